using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ValidaLayout.Data;

namespace ValidaLayout.Class
{
    /// <summary>Turns data files into a workbook with one sheet for each record type of a layout.</summary>
    public class Converter
    {
        /// <summary>
        /// Advanced one step for each line read in Convert.
        /// </summary>
        readonly ProgressBar progressBar;

        public Converter(ProgressBar progressBar)
        {
            this.progressBar = progressBar;
        }

        /// <summary>
        /// Returns the path of the written workbook. The extra columns are added per table in the
        /// order Arquivo, Linha Original, Erro, and each row's cells are appended in that same
        /// order, so the two blocks must change together.
        /// </summary>
        public string Convert(int layoutId, string[] fileNames, string destinationPath, string fileName, int lineNumber,
            bool limitRows, bool maxLength, bool errorList, bool columnName, bool originalFile, bool columnFileName)
        {
            using (var model = new MyDatabaseEntities())
            {
                var layout = model.Layout.Find(layoutId);
                // GroupBy keeps first-appearance order, and table n of the data set is record type
                // n; a line's matched index picks its table.
                var recordTypes = layout.LayoutFields.GroupBy(x => x.LayoutType).ToList();
                var dataSet = new DataSet();
                foreach (var recordType in recordTypes)
                {
                    var table = dataSet.Tables.Add(recordType.Key);
                    var number = 0;
                    foreach (var field in recordType)
                        table.Columns.Add(columnName ? $"{++number} - {field.Description}" : $"{++number}");
                    if (columnFileName)
                        table.Columns.Add("Arquivo");
                    if (originalFile)
                        table.Columns.Add("Linha Original");
                    if (maxLength)
                        table.Columns.Add("Erro");
                }

                var encoding = Encoding.GetEncoding(layout.EncodingName);
                // ToList reads every file first so the bar's Maximum is known; limitRows keeps the
                // first lineNumber lines of each file, not of all files together.
                var lines = fileNames.SelectMany(file =>
                    (limitRows ? File.ReadLines(file, encoding).Take(lineNumber) : File.ReadLines(file, encoding))
                    .Select(line => new { File = Path.GetFileName(file), Line = line })).ToList();
                // At least 1, so an empty run still has a valid bar.
                progressBar.Maximum = Math.Max(lines.Count, 1);
                progressBar.Value = 0;

                foreach (var item in lines)
                {
                    progressBar.Value++;
                    // StringSplitOptions.None keeps empty parts, so field n stays at part n:
                    // "D;;y" splits into three parts.
                    var parts = layout.Formato == "DSV" ? item.Line.Split(new[] { layout.Delimiter }, StringSplitOptions.None) : null;
                    // A line belongs to the first record type whose fixed values all stand at their place.
                    var index = recordTypes.FindIndex(recordType => recordType.Select((field, n) => new { field, n })
                        .All(x => string.IsNullOrEmpty(x.field.Value) || FieldText(item.Line, parts, x.field, x.n) == x.field.Value));
                    // A line that matches no record type is left out of the workbook.
                    if (index < 0)
                        continue;

                    var fields = recordTypes[index].ToList();
                    var cells = fields.Select((field, n) => (object)FieldText(item.Line, parts, field, n)).ToList();
                    if (columnFileName)
                        cells.Add(item.File);
                    if (originalFile)
                        cells.Add(item.Line);
                    if (maxLength)
                    {
                        var length = parts?.Length ?? item.Line.Length;
                        // TXT compares the line length with the largest Finish, DSV the part count
                        // with the field count: with Finish 11, a 12-character line gets the
                        // message.
                        var maximum = parts == null ? fields.Max(x => x.Finish) : fields.Count;
                        cells.Add(length > maximum ? $"Tamanho da linha {length} maior que o máximo {maximum}" : "");
                    }
                    dataSet.Tables[index].Rows.Add(cells.ToArray());
                }

                // The error table is added after the record-type tables so their indices stay
                // aligned.
                if (errorList)
                {
                    var errors = Helper.CreateExcelFile.ListToDataTable(model.ErrorList.Select(x => new { x.Code, x.Description }).ToList());
                    errors.TableName = "Tabela de Erros";
                    dataSet.Tables.Add(errors);
                }

                var layoutName = $"{layout.Name} ({layout.Id})";
                // Without a destination: outputpath lowercased, then partner name, "Name (Id)",
                // Output. First throws when outputpath is not configured.
                var folder = destinationPath ?? Path.Combine(
                    model.Configuration.First(x => x.ParameterName.Equals("outputpath")).ParameterValue.ToLower(),
                    model.Partner.Find(layout.PartnerId).Name, layoutName, "Output");
                Directory.CreateDirectory(folder);
                var name = fileName ?? layoutName;
                // Numbered as FrmMain numbers its files: from the count of earlier ones, skipping numbers in use.
                var fileCount = Directory.GetFiles(folder, name + "_*").Length;
                while (File.Exists(Path.Combine(folder, $"{name}_{fileCount:d3}.xlsx")))
                    fileCount++;
                var newFile = Path.Combine(folder, $"{name}_{fileCount:d3}.xlsx");
                Helper.CreateExcelFile.CreateExcelDocument(dataSet, newFile);
                return newFile;
            }
        }

        /// <summary>The "Layout Modelo": the sheets and field headers of Convert, with no rows, to fill in.</summary>
        public string ConvertToEmpty(int layoutId, string[] fileNames, string destinationPath, string fileName)
        {
            // fileNames is not read; no lines means only headers, numbered with descriptions.
            return Convert(layoutId, new string[0], destinationPath, fileName, 0, false, false, false, true, false, false);
        }

        /// <summary>TXT: Size characters from Start (1-based); DSV: the field's part of the line.</summary>
        static string FieldText(string line, string[] parts, LayoutFields field, int number)
        {
            // DSV takes the field's place in its record type, not Start; a missing part reads as
            // "".
            if (parts != null)
                return number < parts.Length ? parts[number] : "";
            // Cut at the line's end: Start 2, Size 10 on "HAcme" gives "Acme"; Start past the end
            // gives "".
            return field.Start > line.Length ? "" : line.Substring(field.Start - 1, Math.Min(field.Size, line.Length - field.Start + 1));
        }
    }
}
