using System.Collections.Generic;

namespace ValidaLayout.Data
{
    public class Partner
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// Formato is "TXT" or "DSV"; Delimiter is read only for DSV.
    /// </summary>
    public class Layout
    {
        public int Id { get; set; }
        public int PartnerId { get; set; }
        public string Name { get; set; }
        public string Formato { get; set; }
        public string Delimiter { get; set; }
        public string EncodingName { get; set; }
        /// <summary>
        /// Starts empty so a new layout can take fields before saving.
        /// </summary>
        public virtual ICollection<LayoutFields> LayoutFields { get; set; } = new HashSet<LayoutFields>();
    }

    /// <summary>
    /// Fields sharing LayoutType form one record type. A non-empty Value must appear at the field's
    /// place for a line to match; Finish is Start + Size - 1, e.g. 2 and 10 give 11.
    /// </summary>
    public class LayoutFields
    {
        public int Id { get; set; }
        public int LayoutId { get; set; }
        public string LayoutType { get; set; }
        public string Description { get; set; }
        public int Start { get; set; }
        public int Size { get; set; }
        public int Finish { get; set; }
        public string FieldType { get; set; }
        public string Position { get; set; }
        public string Value { get; set; }
    }

    public class Configuration
    {
        public int Id { get; set; }
        public string ParameterName { get; set; }
        public string ParameterValue { get; set; }
    }

    public class ErrorList
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
    }
}
