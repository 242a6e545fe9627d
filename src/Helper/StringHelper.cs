namespace Helper.Enum
{
    public enum Side
    {
        Left,
        Right
    }
}

namespace Helper.String
{
    public static class StringHelper
    {
        /// <summary>
        /// Fits the text to exactly <paramref name="size"/> characters: longer text is cut to its
        /// first characters, shorter text is filled with <paramref name="fill"/>. Side.Right keeps
        /// the text at the right (fill before it), Side.Left at the left (fill after it).
        /// </summary>
        public static string ForFile(string text, int size, Enum.Side side, char fill)
        {
            if (text.Length >= size)
                return text.Substring(0, size);
            return side == Enum.Side.Right ? text.PadLeft(size, fill) : text.PadRight(size, fill);
        }
    }
}
