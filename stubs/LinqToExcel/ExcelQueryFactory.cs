// Stand-in for the LinqToExcel package, which is not served and needs Windows' ACE OLE DB driver.
// It reads .xlsx workbooks through DocumentFormat.OpenXml, with only the members ValidaLayout calls.
using System.Collections.Generic;
using System.Linq;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;

namespace LinqToExcel
{
    public class ExcelQueryFactory
    {
        readonly string fileName;

        public ExcelQueryFactory(string fileName)
        {
            this.fileName = fileName;
        }

        public Query.TrimSpacesType TrimSpaces { get; set; }

        /// <summary>The rows below the header row of the sheet; throws when the workbook has no such sheet.</summary>
        public IEnumerable<Row> Worksheet(string worksheetName)
        {
            using (var document = SpreadsheetDocument.Open(fileName, false))
            {
                var workbookPart = document.WorkbookPart;
                var sheet = workbookPart.Workbook.Descendants<Sheet>().First(s => s.Name == worksheetName);
                var rows = ((WorksheetPart)workbookPart.GetPartById(sheet.Id)).Worksheet.Descendants<DocumentFormat.OpenXml.Spreadsheet.Row>().ToList();
                var sharedStrings = workbookPart.SharedStringTablePart?.SharedStringTable.Elements<SharedStringItem>().ToList();
                var width = rows.Count == 0 ? 0 : Texts(rows[0], int.MaxValue, sharedStrings).Length;
                return rows.Skip(1).Select(r => new Row(Texts(r, width, sharedStrings).Select(t => new Cell(t, TrimSpaces)))).ToList();
            }
        }

        /// <summary>The row's texts, each in the column its cell reference names; blank cells stay empty.</summary>
        static string[] Texts(DocumentFormat.OpenXml.Spreadsheet.Row row, int width, List<SharedStringItem> sharedStrings)
        {
            var texts = new List<string>();
            foreach (var cell in row.Elements<DocumentFormat.OpenXml.Spreadsheet.Cell>())
            {
                var column = cell.CellReference == null ? texts.Count : ColumnIndex(cell.CellReference.Value);
                if (column >= width)
                    break;
                while (texts.Count <= column)
                    texts.Add("");
                texts[column] = cell.DataType?.Value == CellValues.SharedString
                    ? sharedStrings[int.Parse(cell.CellValue.Text)].InnerText
                    : cell.DataType?.Value == CellValues.InlineString ? cell.InlineString.InnerText : cell.CellValue?.Text ?? "";
            }
            while (width != int.MaxValue && texts.Count < width)
                texts.Add("");
            return texts.ToArray();
        }

        static int ColumnIndex(string reference)
        {
            var index = 0;
            foreach (var letter in reference.TakeWhile(char.IsLetter))
                index = index * 26 + char.ToUpperInvariant(letter) - 'A' + 1;
            return index - 1;
        }
    }
}
