using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;

namespace Helper
{
    public static class CreateExcelFile
    {
        /// <summary>A table with a column for each public property of T and a row for each item.</summary>
        public static DataTable ListToDataTable<T>(List<T> list)
        {
            var table = new DataTable();
            var properties = typeof(T).GetProperties();
            foreach (var property in properties)
                table.Columns.Add(property.Name, Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType);
            foreach (var item in list)
                table.Rows.Add(properties.Select(p => p.GetValue(item) ?? DBNull.Value).ToArray());
            return table;
        }

        /// <summary>
        /// Writes an .xlsx with one worksheet for each table, named by its TableName: the column
        /// names in the first row, then the rows, every cell as text.
        /// </summary>
        public static void CreateExcelDocument(DataSet dataSet, string path)
        {
            using (var document = SpreadsheetDocument.Create(path, SpreadsheetDocumentType.Workbook))
            {
                var workbookPart = document.AddWorkbookPart();
                workbookPart.Workbook = new Workbook();
                var sheets = workbookPart.Workbook.AppendChild(new Sheets());
                // Sheet ids start at 1 and are unique per workbook; the sheet name is TableName
                // unchanged.
                uint sheetId = 1;
                foreach (DataTable table in dataSet.Tables)
                {
                    var sheetData = new SheetData();
                    sheetData.AppendChild(NewRow(table.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
                    foreach (DataRow row in table.Rows)
                        sheetData.AppendChild(NewRow(row.ItemArray.Select(v => v.ToString())));

                    var worksheetPart = workbookPart.AddNewPart<WorksheetPart>();
                    worksheetPart.Worksheet = new Worksheet(sheetData);
                    sheets.AppendChild(new Sheet
                    {
                        Id = workbookPart.GetIdOfPart(worksheetPart),
                        SheetId = sheetId++,
                        Name = table.TableName
                    });
                }
            }
        }

        static Row NewRow(IEnumerable<string> values)
        {
            // Inline text with Space preserved keeps leading and trailing spaces, such as " 150".
            return new Row(values.Select(v => new Cell
            {
                DataType = CellValues.InlineString,
                InlineString = new InlineString(new Text(v) { Space = SpaceProcessingModeValues.Preserve })
            }));
        }
    }
}
