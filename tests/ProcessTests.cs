/*
 * Processes data files through FrmMain with fixed-width and delimited layouts and reads the
 * workbooks written: record-type sheets, length errors, the row limit, column options,
 * destinations, the checks made before processing, and the empty template and conversion back to
 * lines. Start seeds a Banco layout, sets outputpath to dir/out, opens the main form and chooses
 * the layout; Output then gives the folder where the workbooks land.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace Tests
{
    public class ProcessTests : TestBase
    {
        /// <summary>
        /// Each record type is told apart by its one-character Tipo value H, D or T. Header lines
        /// are at most 6 characters (1 + 5), Detail 5 (1 + 4) and Trailer 4 (1 + 3).
        /// </summary>
        static readonly string[] Cobranca =
        {
            "Header|Tipo|1|1|A|E|H", "Header|Nome|2|5|A|E|",
            "Detail|Tipo|1|1|A|E|D", "Detail|Valor|2|4|N|D|",
            "Trailer|Tipo|1|1|A|E|T", "Trailer|Total|2|3|N|D|"
        };

        /// <summary>
        /// Built from the selected layout's combo text, name and id, so Choose must run first.
        /// </summary>
        string Output(int layoutId) => Path.Combine(dir, "out", "Banco", Get<ComboBox>("cbLayout").Text, "Output");

        int Start(string name, string formato, string delimiter, params string[] fields)
        {
            var id = AddLayout("Banco", name, formato, delimiter, "utf-8", fields);
            SetConfig("outputpath", Path.Combine(dir, "out"));
            OpenMain();
            Choose(id);
            return id;
        }

        [Test]
        public void ProcessPutsEachLineInTheSheetOfItsRecordType()
        {
            var id = Start("Cobranca", "TXT", null, Cobranca);
            // No row limit typed; and of earlier workbooks _000 was deleted, _001 stays.
            Get<TextBox>("txtLineNumber").Text = "";
            // The new workbook takes _002, past this _001, and leaves the older file's text
            // untouched.
            var older = Path.Combine(Directory.CreateDirectory(Output(id)).FullName, $"Cobranca ({id})_001.xlsx");
            File.WriteAllText(older, "older");
            // D0034XX is 7 long against the Detail maximum of 5, so its row carries the error but
            // still reads 0034. D1 is short and gives 1 with no error, and Xlixo matches no type
            // and lands in no sheet.
            Process(DataFile("cobranca.txt", "HAcme ", "D0012", "D0034XX", "D1", "Xlixo", "T002"));

            Assert.That(File.ReadAllText(older), Is.EqualTo("older"));
            var sheets = ReadWorkbook(Path.Combine(Output(id), $"Cobranca ({id})_002.xlsx"));
            // Sheets come in the order Header, Detail, Trailer; without ckColumName the header row
            // names columns by Start and ends with Erro.
            Assert.That(sheets.Keys, Is.EqualTo(new[] { "Header", "Detail", "Trailer" }));
            Assert.That(sheets["Header"], Is.EqualTo(new[] { new[] { "1", "2", "Erro" }, new[] { "H", "Acme ", "" } }));
            Assert.That(sheets["Detail"].Skip(1), Is.EqualTo(new[]
            {
                new[] { "D", "0012", "" },
                new[] { "D", "0034", "Tamanho da linha 7 maior que o máximo 5" },
                new[] { "D", "1", "" }
            }));
            Assert.That(sheets["Trailer"][1], Is.EqualTo(new[] { "T", "002", "" }));
        }

        [Test]
        public void ProcessOptionsChangeTheWorkbook()
        {
            var id = Start("Cobranca", "TXT", null, Cobranca);
            // With 2 typed, D0002 never reaches a sheet, so Detail holds only its header and
            // D0001.
            Get<TextBox>("txtLineNumber").Text = "2";
            // These add the Start - Description headings and a Linha Original column and drop
            // Erro; Arquivo comes from ckColumFileName, which Process checks for two files.
            Get<CheckBox>("ckColumName").Checked = true;
            Get<CheckBox>("ckOriginalFile").Checked = true;
            Get<CheckBox>("ckMaxLength").Checked = false;
            Process(DataFile("a.txt", "HUm", "D0001", "D0002"), DataFile("b.txt", "HDois", "T001"));

            var sheets = ReadWorkbook(Path.Combine(Output(id), $"Cobranca ({id})_000.xlsx"));
            Assert.That(sheets["Header"], Is.EqualTo(new[]
            {
                new[] { "1 - Tipo", "2 - Nome", "Arquivo", "Linha Original" },
                new[] { "H", "Um", "a.txt", "HUm" },
                new[] { "H", "Dois", "b.txt", "HDois" }
            }));
            Assert.That(sheets["Detail"].Count, Is.EqualTo(2));
            Assert.That(sheets["Trailer"][1], Is.EqualTo(new[] { "T", "001", "b.txt", "T001" }));
        }

        [Test]
        public void ProcessDelimitedFileIntoChosenFolder()
        {
            // In the DSV layout, fields follow the delimiter's columns. D;20;y;z has 4 values
            // against D's 3, which gives the error, while its row keeps the first three.
            var id = Start("Extrato", "DSV", ";", "H|Tipo|1|1|A|E|H", "H|Lote|2|1|A|E|", "D|Tipo|1|1|A|E|D", "D|Valor|2|1|N|D|", "D|Texto|3|1|A|E|");
            // With the default destination off, the workbook goes straight into txtDestination,
            // with no partner or layout folders.
            Get<CheckBox>("ckDefaultDestination").Checked = false;
            Get<TextBox>("txtDestination").Text = Path.Combine(dir, "custom");
            Process(DataFile("extrato.csv", "H;Lote 1", "D;10;x", "D;20;y;z"));

            var sheets = ReadWorkbook(Path.Combine(dir, "custom", $"Extrato ({id})_000.xlsx"));
            Assert.That(sheets["H"][1], Is.EqualTo(new[] { "H", "Lote 1", "" }));
            Assert.That(sheets["D"].Skip(1), Is.EqualTo(new[]
            {
                new[] { "D", "10", "x", "" },
                new[] { "D", "20", "y", "Tamanho da linha 4 maior que o máximo 3" }
            }));
        }

        [Test]
        public void ProcessChecksWhatItNeeds()
        {
            OpenMain();
            WithDialogs(() => Click("btnProcess_Click"), DialogResult.OK);
            var id = AddLayout("Banco", "Cobranca", "TXT", null, "utf-8", Cobranca);
            OpenMain();
            Choose(id);
            WithDialogs(() => Click("btnProcess_Click"), DialogResult.OK);
            // Sets the file list and the path box together, as Process does.
            main.fileNames = new[] { Get<TextBox>("txtInputFilePath").Text = DataFile("cobranca.txt", "D0001") };
            Get<CheckBox>("ckDefaultDestination").Checked = false;
            WithDialogs(() => Click("btnProcess_Click"), DialogResult.OK);
            Get<CheckBox>("ckDefaultDestination").Checked = true;
            WithDialogs(() => Click("btnProcess_Click"), DialogResult.OK);
            // The four guards in order: no layout, no file, no destination when the default is
            // off, and no outputpath when it is on.
            Assert.That(messages, Is.EqualTo(new[]
            {
                "Nenhum Layout Selecionado", "Nenhum Arquivo Encontrado",
                "Local de destino precisa ser definido", "Parametro OutputPath não cadastrado"
            }));
        }

        [Test]
        public void EmptyLayoutFilledAndConvertedGivesItsRecords()
        {
            OpenMain();
            WithDialogs(() => Click("gerarLayoutVazioToolStripMenuItem_Click"), DialogResult.OK);
            var id = AddLayout("Banco", "Cobranca", "TXT", null, "utf-8", Cobranca);
            OpenMain();
            // The only layout is selected on opening, so the second try reaches the outputpath
            // check.
            WithDialogs(() => Click("gerarLayoutVazioToolStripMenuItem_Click"), DialogResult.OK);
            Assert.That(messages, Is.EqualTo(new[] { "Nenhum Layout Selecionado", "Parametro OutputPath não cadastrado" }));
            SetConfig("outputpath", Path.Combine(dir, "out"));
            SetConfig("outputconvertpath", Path.Combine(dir, "conv"));
            Get<CheckBox>("ckExcel").Checked = false;
            Click("gerarLayoutVazioToolStripMenuItem_Click");

            var template = ReadWorkbook(Path.Combine(Output(id), $"Layout Modelo Cobranca ({id})_000.xlsx"));
            Assert.That(template.Keys, Is.EqualTo(new[] { "Header", "Detail", "Trailer" }));
            // The template has one header row per sheet; Detail's names its columns Start -
            // Description.
            Assert.That(template["Detail"], Is.EqualTo(new[] { new[] { "1 - Tipo", "2 - Valor" } }));

            var filled = Workbook(Path.Combine(dir, "filled.xlsx"),
                Sheet("Header", 2, new[] { "H", "Acme" }), Sheet("Detail", 2, new[] { "D", "15" }), Sheet("Trailer", 2));
            // Acme fills the five-wide Nome as Acme plus a space, 15 fills the four-wide Valor as
            // 0015, and the empty Trailer sheet writes no line.
            Assert.That(ConvertBack(id, filled), Is.EqualTo(new[] { "HAcme ", "D0015" }));
        }

        [Test]
        public void ProcessedFileConvertsBackToItsLines()
        {
            var id = Start("Cobranca", "TXT", null, Cobranca);
            SetConfig("outputconvertpath", Path.Combine(dir, "conv"));
            var lines = new[] { "HAcme ", "D0012", "D0034", "T002" };
            Process(DataFile("cobranca.txt", lines));

            Assert.That(ConvertBack(id, Path.Combine(Output(id), $"Cobranca ({id})_000.xlsx")), Is.EqualTo(lines));
        }
    }
}
