/*
 * Checks FrmMain by itself: the partner and layout lists it fills at start, the log lines it
 * writes, and the guards and confirmation around removing a layout and opening the output folder.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace Tests
{
    public class MainTests : TestBase
    {
        /// <summary>
        /// The log is ValidaLayout.log in the test run's base directory; only its newest line is
        /// checked.
        /// </summary>
        static string LastLogLine() =>
            File.ReadLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ValidaLayout.log")).Last();

        /// <summary>
        /// Gives the texts as the combo displays them, not the bound items.
        /// </summary>
        static string[] Items(ComboBox combo) => combo.Items.Cast<object>().Select(combo.GetItemText).ToArray();

        [Test]
        public void StartListsPartnersAndTheirLayouts()
        {
            OpenMain();
            // The window title and the log lines written on opening and on closing are checked
            // before any data exists.
            Assert.That(main.Text, Is.EqualTo("Valida Layout"));
            Assert.That(Get<ComboBox>("cbPartner").Items, Is.Empty);
            Assert.That(LastLogLine(), Does.EndWith("Entrou no Valida"));
            main.Close();
            Assert.That(LastLogLine(), Does.EndWith("Fechou o Valida"));

            var first = AddLayout("Zeta", "Cobranca", "TXT", null, "utf-8");
            var second = AddLayout("Alfa", "Retorno", "TXT", null, "utf-8");
            AddLayout("Zeta", "Arquivo", "DSV", ";", "utf-8");
            OpenMain();
            Assert.That(Items(Get<ComboBox>("cbPartner")), Is.EqualTo(new[] { "Alfa", "Zeta" }));
            // Partners are sorted, and the first, Alfa, is selected at start, so only its layout
            // is listed.
            Assert.That(Items(Get<ComboBox>("cbLayout")), Is.EqualTo(new[] { $"Retorno ({second})" }));
            Get<ComboBox>("cbPartner").SelectedIndex = 1;
            // The third layout added takes the id two above the first; Zeta's layouts are listed
            // by name, Arquivo before Cobranca.
            Assert.That(Items(Get<ComboBox>("cbLayout")), Is.EqualTo(new[] { $"Arquivo ({first + 2})", $"Cobranca ({first})" }));
        }

        [Test]
        public void RemoveLayoutAsksFirst()
        {
            OpenMain();
            WithDialogs(() => Click("removerLayoutToolStripMenuItem_Click"), DialogResult.OK);
            Assert.That(messages, Is.EqualTo(new[] { "Nenhum Layout Selecionado" }));
            var id = AddLayout("Banco", "Cobranca", "TXT", null, "utf-8", "Header|Tipo|1|1|A|E|H");
            var other = AddLayout("Banco", "Retorno", "TXT", null, "utf-8");
            OpenMain();
            Choose(id);

            // Answering No leaves the layout and its field.
            WithDialogs(() => Click("removerLayoutToolStripMenuItem_Click"), DialogResult.No);
            using (var model = Model())
                Assert.That(model.LayoutFields.Count(x => x.LayoutId == id), Is.EqualTo(1));

            // Yes removes the layout with its field and logs the removal with id and name.
            WithDialogs(() => Click("removerLayoutToolStripMenuItem_Click"), DialogResult.Yes);
            using (var model = Model())
            {
                Assert.That(model.Layout.Find(id), Is.Null);
                Assert.That(model.LayoutFields.Count(), Is.Zero);
            }
            Assert.That(LastLogLine(), Does.EndWith($"Removeu o layout {id}-Cobranca"));
            // The list is reloaded, leaving only the other layout.
            Assert.That(Items(Get<ComboBox>("cbLayout")), Is.EqualTo(new[] { $"Retorno ({other})" }));
        }

        [Test]
        public void OpenOutputFolderNeedsItsParameter()
        {
            OpenMain();
            WithDialogs(() => Click("abrirPastaDeSaídaToolStripMenuItem1_Click"), DialogResult.OK);
            Assert.That(messages, Is.EqualTo(new[] { "Parametro OutputPath não cadastrado" }));

            SetConfig("outputpath", dir);
            // Mono 6.8 cannot hand a folder to another program; the folder reaches Process.Start.
            Assert.Throws<Win32Exception>(() => Click("abrirPastaDeSaídaToolStripMenuItem1_Click"));
        }
    }
}
