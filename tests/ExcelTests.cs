using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Helper.Enum;
using Helper.String;
using NUnit.Framework;

namespace Tests
{
    public class ExcelTests : TestBase
    {
        [Test]
        public void ForFileCutsAndFillsOnEachSide()
        {
            // Right aligns and fills on the left; Left fills on the right; text longer than the
            // size keeps its first characters.
            Assert.That(StringHelper.ForFile("12", 5, Side.Right, '0'), Is.EqualTo("00012"));
            Assert.That(StringHelper.ForFile("AB", 4, Side.Left, ' '), Is.EqualTo("AB  "));
            Assert.That(StringHelper.ForFile("ABCDEF", 3, Side.Right, '0'), Is.EqualTo("ABC"));
        }

        [Test]
        public void ExportLayoutWritesASheetForEachRecordType()
        {
            OpenMain();
            // Nothing is chosen yet, so the first message is "Nenhum item foi selecionado".
            WithDialogs(() => Click("exportarLayoutToolStripMenuItem_Click"), DialogResult.OK);
            var id = AddLayout("Banco", "Cobranca", "TXT", null, "utf-8",
                "Header|Tipo|1|1|A|E|H", "Header|Nome|2|10|A|E|", "Detail|Valor|2|6|N|D|");
            OpenMain();
            Choose(id);
            WithDialogs(() => Click("exportarLayoutToolStripMenuItem_Click"), DialogResult.OK);
            Assert.That(messages, Is.EqualTo(new[] { "Nenhum item foi selecionado", "Parametro OutputLayoutPath não cadastrado" }));

            SetConfig("outputlayoutpath", Path.Combine(dir, "layouts"));
            // The workbook is written, then opening it fails under Mono and FrmMain shows that error.
            WithDialogs(() => Click("exportarLayoutToolStripMenuItem_Click"), DialogResult.OK);
            // The second export writes _001, leaving _000.
            WithDialogs(() => Click("exportarLayoutToolStripMenuItem_Click"), DialogResult.OK);
            Assert.That(File.Exists(Path.Combine(dir, "layouts", $"Cobranca ({id})_000.xlsx")));
            // With _000 deleted, the next export takes _002 and leaves _001 as it is.
            File.Delete(Path.Combine(dir, "layouts", $"Cobranca ({id})_000.xlsx"));
            WithDialogs(() => Click("exportarLayoutToolStripMenuItem_Click"), DialogResult.OK);
            Assert.That(File.Exists(Path.Combine(dir, "layouts", $"Cobranca ({id})_002.xlsx")));
            var sheets = ReadWorkbook(Path.Combine(dir, "layouts", $"Cobranca ({id})_001.xlsx"));
            Assert.That(sheets.Keys, Is.EqualTo(new[] { "Header", "Detail" }));
            // Headers are field properties; each row is one field of that record type.
            Assert.That(sheets["Header"], Is.EqualTo(new[]
            {
                new[] { "Description", "Size", "Start", "Finish", "FieldType", "Position", "Value" },
                new[] { "Tipo", "1", "1", "1", "A", "E", "H" },
                new[] { "Nome", "10", "2", "11", "A", "E", "" }
            }));
            Assert.That(sheets["Detail"][1], Is.EqualTo(new[] { "Valor", "6", "2", "7", "N", "D", "" }));
        }

        [Test]
        public void ConvertExcelToLayoutWritesTheRecords()
        {
            // Each field reads Type|Description|Start|Size|FieldType|Position|Value.
            var txt = AddLayout("Banco", "Cobranca", "TXT", null, "iso-8859-1",
                "Header|Tipo|1|1|A|E|H", "Header|Nome|2|10|A|E|", "Header|Conta|12|5|N|D|",
                "Detail|Tipo|1|1|A|E|D", "Detail|Valor|2|6|N|D|", "Detail|Descricao|8|8|A||");
            var dsv = AddLayout("Banco", "Extrato", "DSV", ";", "utf-8",
                "H|Tipo|1|1|A|E|H", "H|Lote|2|1|A|E|", "D|Tipo|1|1|A|E|D", "D|Valor|2|1|N|D|", "D|Texto|3|1|A|E|");
            OpenMain();
            Choose(txt);
            WithDialogs(() => Click("converterArquivoExcelParaLayoutToolStripMenuItem_Click"), DialogResult.OK);
            Assert.That(messages, Is.EqualTo(new[] { "Parametro OutputConvertPath não cadastrado" }));
            SetConfig("outputconvertpath", Path.Combine(dir, "conv"));
            // The Header sheet lacks the Conta column, and Descricao has no Position.
            var workbook = Workbook(Path.Combine(dir, "txt.xlsx"), Sheet("Header", 2, new[] { "H", "José" }),
                Sheet("Detail", 3, new[] { "D", " 150", "Maçã" }, new[] { "D", "7", "Descrição longa" }));
            // Without outputpath the dialog opens where it may: under Mono, at the Desktop, which this machine may lack.
            // The file is written, then opening its folder fails under Mono.
            Directory.CreateDirectory(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop));
            Assert.Throws<Win32Exception>(() => WithDialogs(() => Click("converterArquivoExcelParaLayoutToolStripMenuItem_Click"), OpenFile(workbook)));
            // As if an earlier _000 had been deleted, leaving _001: the next file is _002, not _001 again.
            var input = Path.Combine(dir, "conv", "Banco", Get<ComboBox>("cbLayout").Text, "Input");
            // The next written file is _002 rather than _001.
            File.Move(Path.Combine(input, $"Cobranca ({txt})_000.txt"), Path.Combine(input, $"Cobranca ({txt})_001.txt"));
            SetConfig("outputpath", Path.Combine(dir, "out"));

            // Nome fills to 10 with spaces, the missing Conta becomes 00000, " 150" becomes
            // 000150, and "Descrição longa" is cut to its 8 characters.
            Assert.That(ConvertBack(txt, workbook, "iso-8859-1"),
                Is.EqualTo(new[] { "HJosé      00000", "D000150Maçã    ", "D000007Descriçã" }));

            // An empty cell leaves an empty part between delimiters.
            Assert.That(ConvertBack(dsv, Workbook(Path.Combine(dir, "dsv.xlsx"),
                Sheet("H", 2, new[] { "H", "Lote 1" }),
                Sheet("D", 3, new[] { "D", "10", "x" }, new[] { "D", "", "y" }))),
                Is.EqualTo(new[] { "H;Lote 1", "D;10;x", "D;;y" }));
        }
    }
}
