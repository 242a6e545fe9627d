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
            Assert.That(StringHelper.ForFile("12", 5, Side.Right, '0'), Is.EqualTo("00012"));
            Assert.That(StringHelper.ForFile("AB", 4, Side.Left, ' '), Is.EqualTo("AB  "));
            Assert.That(StringHelper.ForFile("ABCDEF", 3, Side.Right, '0'), Is.EqualTo("ABC"));
        }

        [Test]
        public void ExportLayoutWritesASheetForEachRecordType()
        {
            OpenMain();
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
            WithDialogs(() => Click("exportarLayoutToolStripMenuItem_Click"), DialogResult.OK);
            Assert.That(File.Exists(Path.Combine(dir, "layouts", $"Cobranca ({id})_000.xlsx")));
            var sheets = ReadWorkbook(Path.Combine(dir, "layouts", $"Cobranca ({id})_001.xlsx"));
            Assert.That(sheets.Keys, Is.EqualTo(new[] { "Header", "Detail" }));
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
            var txt = AddLayout("Banco", "Cobranca", "TXT", null, "iso-8859-1",
                "Header|Tipo|1|1|A|E|H", "Header|Nome|2|10|A|E|", "Header|Conta|12|5|N|D|",
                "Detail|Tipo|1|1|A|E|D", "Detail|Valor|2|6|N|D|", "Detail|Descricao|8|8|A|E|");
            var dsv = AddLayout("Banco", "Extrato", "DSV", ";", "utf-8",
                "H|Tipo|1|1|A|E|H", "H|Lote|2|1|A|E|", "D|Tipo|1|1|A|E|D", "D|Valor|2|1|N|D|", "D|Texto|3|1|A|E|");
            OpenMain();
            Choose(txt);
            WithDialogs(() => Click("converterArquivoExcelParaLayoutToolStripMenuItem_Click"), DialogResult.OK);
            Assert.That(messages, Is.EqualTo(new[] { "Parametro OutputConvertPath não cadastrado" }));
            SetConfig("outputconvertpath", Path.Combine(dir, "conv"));
            SetConfig("outputpath", Path.Combine(dir, "out"));

            Assert.That(ConvertBack(txt, Workbook(Path.Combine(dir, "txt.xlsx"),
                Sheet("Header", 3, new[] { "H", "José", " 12" }),
                Sheet("Detail", 3, new[] { "D", "150", "Maçã" }, new[] { "D", "7", "Descrição longa" })), "iso-8859-1"),
                Is.EqualTo(new[] { "HJosé      00012", "D000150Maçã    ", "D000007Descriçã" }));

            Assert.That(ConvertBack(dsv, Workbook(Path.Combine(dir, "dsv.xlsx"),
                Sheet("H", 2, new[] { "H", "Lote 1" }),
                Sheet("D", 3, new[] { "D", "10", "x" }, new[] { "D", "", "y" }))),
                Is.EqualTo(new[] { "H;Lote 1", "D;10;x", "D;;y" }));
        }
    }
}
