// Stand-in for LinqToExcel's Row and Cell: a row's cells by column position, each cell's text trimmed as TrimSpaces says.
using System.Collections.Generic;

namespace LinqToExcel
{
    public class Row : List<Cell>
    {
        public Row(IEnumerable<Cell> cells)
            : base(cells)
        {
        }
    }

    public class Cell
    {
        readonly string text;

        public Cell(string text, Query.TrimSpacesType trimSpaces)
        {
            this.text = trimSpaces == Query.TrimSpacesType.Both ? text.Trim()
                : trimSpaces == Query.TrimSpacesType.Start ? text.TrimStart()
                : trimSpaces == Query.TrimSpacesType.End ? text.TrimEnd() : text;
        }

        public override string ToString()
        {
            return text;
        }
    }
}

namespace LinqToExcel.Query
{
    public enum TrimSpacesType
    {
        None,
        Start,
        End,
        Both
    }
}
