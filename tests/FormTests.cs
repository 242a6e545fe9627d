/*
 * Drives the partner, configuration, error-code and layout forms that FrmMain opens from its
 * menus, typing into their grids and pressing save, then checks the database, the main form's
 * lists and the workbooks processing writes. Each test seeds rows with AddLayout or SetConfig,
 * opens the main form and passes the form's work to InForm, whose queued answers let WithDialogs
 * run that work and answer every message box in order.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace Tests
{
    public class FormTests : TestBase
    {
        /// <summary>Opens a form through FrmMain's handler and lets the test work in it before it is closed.</summary>
        void InForm(string handler, Action<Form> work, params object[] moreDialogs)
        {
            // The first answer runs the work and then closes the form so the handler returns;
            // moreDialogs answer the message boxes raised meanwhile, and their count must match
            // exactly or WithDialogs fails the test.
            WithDialogs(() => Click(handler), new object[] { (Action<Form>)(form => { work(form); form.Close(); }) }.Concat(moreDialogs).ToArray());
        }

        /// <summary>Presses Novo and types the row.</summary>
        void AddRow(Form form, params string[] texts)
        {
            Click("btnNew_Click", form);
            // Types into the last row, taken to be the one Novo just added.
            Type(Get<DataGridView>("grid", form), Get<DataGridView>("grid", form).Rows.Count - 1, texts);
        }

        /// <summary>Selects the row and presses Delete.</summary>
        static void Delete(DataGridView grid, int row)
        {
            grid.ClearSelection();
            grid.Rows[row].Selected = true;
            // Clearing the selection first leaves the chosen row alone selected; the non-public
            // ProcessDeleteKey, reached by reflection, then runs the grid's own Delete-key
            // handling.
            typeof(DataGridView).GetMethod("ProcessDeleteKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { Keys.Delete });
        }

        [Test]
        public void PartnersAreSavedAndListedAtTheNextStart()
        {
            AddLayout("Antigo", "Cobranca", "TXT", null, "utf-8");
            using (var model = Model())
            {
                model.Partner.Add(new ValidaLayout.Data.Partner { Name = "Velho" });
                model.SaveChanges();
            }
            OpenMain();
            InForm("cadastrarToolStripMenuItem_Click", form =>
            {
                var grid = Get<DataGridView>("grid", form);
                AddRow(form, "Zeta");
                AddRow(form, "Beta");
                // Rows 0 and 1 hold the two seeded partners. Renaming row 0 to Alfa and deleting
                // row 1 leaves neither seeded name, so the saved names are Alfa, Beta and Zeta.
                Type(grid, 0, "Alfa");
                Delete(grid, 1);
                Click("btnSave_Click", form);
            });
            using (var model = Model())
                Assert.That(model.Partner.Select(x => x.Name).OrderBy(x => x).ToArray(), Is.EqualTo(new[] { "Alfa", "Beta", "Zeta" }));
            OpenMain();
            // A fresh FrmMain lists the partners by name.
            Assert.That(Get<ComboBox>("cbPartner").Items.Cast<object>().Select(Get<ComboBox>("cbPartner").GetItemText), Is.EqualTo(new[] { "Alfa", "Beta", "Zeta" }));

            InForm("cadastrarToolStripMenuItem_Click", form =>
            {
                var grid = Get<DataGridView>("grid", form);
                // A blank name makes the save fail with two message boxes, the second holding the
                // database's NOT NULL or CHECK text; the grid keeps the blank.
                Type(grid, 0, "");
                Click("btnSave_Click", form);
                Assert.That(grid.Rows[0].Cells[1].Value, Is.Empty.Or.Null);
            }, DialogResult.OK, DialogResult.OK);
            Assert.That(messages[1], Does.Contain("NOT NULL").Or.Contain("CHECK"));
            using (var model = Model())
                Assert.That(model.Partner.Count(x => x.Name == "Alfa"), Is.EqualTo(1));
        }

        [Test]
        public void ConfigurationIsFoundByExportAndOpenFolder()
        {
            var id = AddLayout("Banco", "Cobranca", "TXT", null, "utf-8", "Header|Tipo|1|1|A|E|H");
            OpenMain();
            Choose(id);
            InForm("configuraçõesToolStripMenuItem1_Click", form =>
            {
                var grid = Get<DataGridView>("grid", form);
                AddRow(form, "outputlayoutpath", Path.Combine(dir, "layouts"));
                AddRow(form, "outputpath", Path.Combine(dir, "out"));
                Click("btnSave_Click", form);
            });
            WithDialogs(() => Click("exportarLayoutToolStripMenuItem_Click"), DialogResult.OK);
            // Exporting writes the layout's workbook, named by its combo text plus _000, into the
            // outputlayoutpath folder saved above.
            Assert.That(File.Exists(Path.Combine(dir, "layouts", $"Cobranca ({id})_000.xlsx")));
            // On Mono a folder cannot be handed to another program, so this Win32Exception shows
            // that the outputpath row was found.
            Assert.Throws<System.ComponentModel.Win32Exception>(() => Click("abrirPastaDeSaídaToolStripMenuItem1_Click"));
        }

        [Test]
        public void ErrorTableGoesIntoTheProcessedWorkbook()
        {
            var id = AddLayout("Banco", "Cobranca", "TXT", null, "utf-8", "Header|Tipo|1|1|A|E|H");
            SetConfig("outputpath", dir);
            OpenMain();
            Choose(id);
            InForm("cadastroToolStripMenuItem_Click", form =>
            {
                var grid = Get<DataGridView>("grid", form);
                AddRow(form, "E01", "Campo vazio");
                AddRow(form, "E02", "Data inválida");
                Click("btnSave_Click", form);
            });
            // When checked, processing adds a Tabela de Erros sheet with a Code, Description
            // header followed by the saved rows in order.
            Get<CheckBox>("ckErrorList").Checked = true;
            Process(DataFile("a.txt", "H"));

            var sheets = ReadWorkbook(Path.Combine(dir, "Banco", $"Cobranca ({id})", "Output", $"Cobranca ({id})_000.xlsx"));
            Assert.That(sheets["Tabela de Erros"], Is.EqualTo(new[]
            {
                new[] { "Code", "Description" }, new[] { "E01", "Campo vazio" }, new[] { "E02", "Data inválida" }
            }));
        }

        [Test]
        public void RegisteredLayoutIsListedAndProcesses()
        {
            // Alfa sorts before Banco, so in the form Banco has to be picked by its text.
            AddLayout("Alfa", "Outro", "TXT", null, "utf-8");
            AddLayout("Banco", "Outro", "TXT", null, "utf-8");
            SetConfig("outputpath", dir);
            OpenMain();
            InForm("cadastrarLayoutToolStripMenuItem_Click", form =>
            {
                Get<ComboBox>("cbPartner", form).SelectedIndex = Get<ComboBox>("cbPartner", form).FindStringExact("Banco");
                Get<TextBox>("txtName", form).Text = "Novo";
                Get<ComboBox>("cbFormato", form).SelectedItem = "TXT";
                Get<ComboBox>("cbEncoding", form).Text = "utf-8";
                AddRow(form, "Header", "Tipo", "1", "1", "1", "A", "E", "H");
                // Nome starts at 2 with size 4 and ends at 5, as 2 + 4 - 1, so it reads Acme from
                // HAcme.
                AddRow(form, "Header", "Nome", "2", "4", "5", "A", "E", "");
                AddRow(form, "Detail", "Tipo", "1", "1", "1", "A", "E", "D");
                AddRow(form, "Detail", "Valor", "2", "3", "4", "N", "D", "");
                Click("btnSave_Click", form);
            });
            int id;
            using (var model = Model())
                id = model.Layout.Single(x => x.Name == "Novo").Id;
            Choose(id);
            Assert.That(Get<ComboBox>("cbLayout").Text, Is.EqualTo($"Novo ({id})"));

            Process(DataFile("a.txt", "HAcme", "D012"));
            var sheets = ReadWorkbook(Path.Combine(dir, "Banco", $"Novo ({id})", "Output", $"Novo ({id})_000.xlsx"));
            // Row 1 is the first data row under the header; the trailing empty cell is the error
            // column, blank when the line fits.
            Assert.That(sheets["Header"][1], Is.EqualTo(new[] { "H", "Acme", "" }));
            Assert.That(sheets["Detail"][1], Is.EqualTo(new[] { "D", "012", "" }));
        }

        [Test]
        public void EditedLayoutIsSavedInPlace()
        {
            OpenMain();
            WithDialogs(() => Click("editarLayoutToolStripMenuItem_Click"), DialogResult.OK);
            Assert.That(messages, Is.EqualTo(new[] { "Nenhum item foi selecionado" }));
            var id = AddLayout("Banco", "Cobranca", "TXT", null, "utf-8", "Header|Tipo|1|1|A|E|H", "Header|Nome|2|5|A|E|", "Header|Fim|7|1|A|E|");
            OpenMain();
            Choose(id);
            InForm("editarLayoutToolStripMenuItem_Click", form =>
            {
                Get<TextBox>("txtName", form).Text = "Renomeado";
                // The nulls skip three visible cells, so 8 goes into the fourth, which the check
                // below shows is the Nome field's Size.
                Type(Get<DataGridView>("grid", form), 1, null, null, null, "8");
                Delete(Get<DataGridView>("grid", form), 2);
                Click("btnSave_Click", form);
            });
            using (var model = Model())
            {
                Assert.That(model.Layout.Find(id).Name, Is.EqualTo("Renomeado"));
                // In id order only Tipo and Nome remain, with Nome now of size 8; Find(id) shows
                // the layout kept its id under the new name.
                Assert.That(model.LayoutFields.OrderBy(x => x.Id).Select(x => x.Description + x.Size).ToArray(), Is.EqualTo(new[] { "Tipo1", "Nome8" }));
            }
            Assert.That(Get<ComboBox>("cbLayout").Text, Is.EqualTo($"Renomeado ({id})"));
        }

        [Test]
        public void LayoutWithoutNameOrPartnerIsRefused()
        {
            AddLayout("Banco", "Outro", "TXT", null, "utf-8");
            OpenMain();
            InForm("cadastrarLayoutToolStripMenuItem_Click", form =>
            {
                // The first save runs before any name is typed; the second has a name but no
                // partner.
                AddRow(form, "Header", "Tipo", "1", "1", "1", "A", "E", "H");
                Click("btnSave_Click", form);
                Get<TextBox>("txtName", form).Text = "Novo";
                Get<ComboBox>("cbPartner", form).SelectedIndex = -1;
                Click("btnSave_Click", form);
            }, DialogResult.OK, DialogResult.OK, DialogResult.OK, DialogResult.OK);
            // Of the four message boxes, the second carries the CHECK error and the fourth the
            // FOREIGN KEY error.
            Assert.That(messages[1], Does.Contain("CHECK"));
            Assert.That(messages[3], Does.Contain("FOREIGN KEY"));
            using (var model = Model())
            {
                // Only the seeded layout remains, and since it has no fields, neither refused save
                // stored a field row.
                Assert.That(model.Layout.Count(), Is.EqualTo(1));
                Assert.That(model.LayoutFields.Count(), Is.Zero);
            }
        }
    }
}
