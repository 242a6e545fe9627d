using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Packaging;
using NUnit.Framework;
using ValidaLayout;
using ValidaLayout.Data;

[assembly: Apartment(ApartmentState.STA)]

namespace Tests
{
    /// <summary>
    /// Gives each test its own database in a temporary folder and drives the program's forms as a
    /// user does: controls are set, handlers called, and dialogs answered by pressing their buttons.
    /// </summary>
    public abstract class TestBase
    {
        protected string dir;
        protected FrmMain main;
        protected List<string> messages = new List<string>();

        [SetUp]
        public void NewDatabase()
        {
            messages.Clear();
            dir = Path.Combine(Path.GetTempPath(), "valida-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            AppDomain.CurrentDomain.SetData("DataDirectory", dir);
            using (var model = new MyDatabaseEntities())
                model.Database.Initialize(true);
        }

        [TearDown]
        public void CloseWindows()
        {
            main?.Close();
            main = null;
            Directory.Delete(dir, true);
        }

        protected static MyDatabaseEntities Model() => new MyDatabaseEntities();

        protected static void SetConfig(string name, string value)
        {
            using (var model = Model())
            {
                model.Configuration.Add(new Configuration { ParameterName = name, ParameterValue = value });
                model.SaveChanges();
            }
        }

        /// <summary>Adds a layout (and its partner when new); each field is "LayoutType|Description|Start|Size|FieldType|Position|Value", an empty Position left unset.</summary>
        protected static int AddLayout(string partner, string name, string formato, string delimiter, string encoding, params string[] fields)
        {
            using (var model = Model())
            {
                var owner = model.Partner.FirstOrDefault(x => x.Name == partner) ?? model.Partner.Add(new Partner { Name = partner });
                model.SaveChanges();
                var layout = model.Layout.Add(new Layout { PartnerId = owner.Id, Name = name, Formato = formato, Delimiter = delimiter, EncodingName = encoding });
                foreach (var f in fields.Select(x => x.Split('|')))
                    layout.LayoutFields.Add(new LayoutFields { LayoutType = f[0], Description = f[1], Start = int.Parse(f[2]), Size = int.Parse(f[3]), Finish = int.Parse(f[2]) + int.Parse(f[3]) - 1, FieldType = f[4], Position = f[5] == "" ? null : f[5], Value = f[6] });
                model.SaveChanges();
                return layout.Id;
            }
        }

        protected void OpenMain()
        {
            main?.Close();
            main = new FrmMain();
            main.Show();
            Application.DoEvents();
        }

        /// <summary>A private member of the form (main when none is given), declared in its class or a base class.</summary>
        static T Member<T>(object form, string name) where T : MemberInfo
        {
            for (var type = form.GetType(); ; type = type.BaseType)
            {
                var members = type.GetMember(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (members.Length > 0)
                    return (T)members[0];
            }
        }

        protected T Get<T>(string name, object form = null) => (T)Member<FieldInfo>(form ?? main, name).GetValue(form ?? main);

        /// <summary>Answers a file dialog: tells the folder it opened in, then types the path and presses Open.</summary>
        protected Action<Form> OpenFile(string path, Action<string> folder = null) => form =>
        {
            var dialog = Get<CommonDialog>("owner", form);
            var fileView = Get<ListView>("mwfFileView", dialog);
            folder?.Invoke((string)fileView.GetType().GetProperty("CurrentFolder").GetValue(fileView));
            Get<ComboBox>("fileNameComboBox", dialog).Text = path;
            Get<Button>("openSaveButton", dialog).PerformClick();
        };

        protected void Choose(int layoutId)
        {
            using (var model = Model())
                Get<ComboBox>("cbPartner").SelectedValue = model.Layout.Find(layoutId).PartnerId;
            Get<ComboBox>("cbLayout").SelectedValue = layoutId;
        }

        /// <summary>Calls the handler the control calls; the exception it throws comes out as is.</summary>
        protected void Click(string handler, object form = null)
        {
            try
            {
                Member<MethodInfo>(form ?? main, handler).Invoke(form ?? main, new object[] { null, EventArgs.Empty });
            }
            catch (TargetInvocationException ex)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
            }
        }

        /// <summary>
        /// Runs the action and hands each dialog it opens to the next answer: an Action runs in the
        /// dialog; a DialogResult presses that button of a message box and keeps its text in messages.
        /// A dialog with no answer left is closed and fails the test.
        /// </summary>
        protected void WithDialogs(Action action, params object[] answers)
        {
            var pending = new Queue<object>(answers);
            var seen = new List<Form>();
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f != main && f.Visible && !seen.Contains(f));
                if (form == null)
                    return;
                seen.Add(form);
                var answer = pending.Count > 0 ? pending.Dequeue() : null;
                if (answer is Action<Form> work)
                    form.BeginInvoke(work, form); // after this tick, so that the timer answers the dialogs it opens
                else if (answer == null || form.GetType().Name != "MessageBoxForm")
                    form.Close();
                else
                {
                    messages.Add(Get<string>("msgbox_text", form));
                    Get<Button[]>("buttons", form).First(b => b?.Text.Replace("&", "") == answer.ToString()).PerformClick();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            Assert.That(seen.Count, Is.EqualTo(answers.Length), "dialogs shown");
        }

        protected string DataFile(string name, params string[] lines)
        {
            File.WriteAllLines(Path.Combine(dir, name), lines);
            return Path.Combine(dir, name);
        }

        /// <summary>Sets the state Buscar leaves, as btnSearch_Click does, and presses Processar.</summary>
        protected void Process(params string[] files)
        {
            main.fileNames = files;
            Get<TextBox>("txtInputFilePath").Text = files.Length > 1 ? "[Varios Arquivos]" : files[0];
            Get<CheckBox>("ckColumFileName").Checked = files.Length > 1;
            Get<CheckBox>("ckExcel").Checked = false;
            Click("btnProcess_Click");
        }

        protected static string Workbook(string path, params DataTable[] sheets)
        {
            var dataSet = new DataSet();
            dataSet.Tables.AddRange(sheets);
            Helper.CreateExcelFile.CreateExcelDocument(dataSet, path);
            return path;
        }

        protected static DataTable Sheet(string name, int columns, params string[][] rows)
        {
            var table = new DataTable(name);
            for (var i = 1; i <= columns; i++)
                table.Columns.Add(i.ToString());
            foreach (var row in rows)
                table.Rows.Add(row);
            return table;
        }

        /// <summary>Converts the workbook through the menu, checks where its dialog opened, and gives the lines written.</summary>
        protected string[] ConvertBack(int layoutId, string workbook, string encoding = "utf-8")
        {
            Choose(layoutId);
            var output = Path.Combine(dir, "out", "Banco", Get<ComboBox>("cbLayout").Text, "Output");
            Directory.CreateDirectory(output);
            string folder = null;
            // After writing, FrmMain opens the Input folder, which Mono 6.8 cannot do.
            Assert.Throws<Win32Exception>(() => WithDialogs(() => Click("converterArquivoExcelParaLayoutToolStripMenuItem_Click"),
                OpenFile(workbook, opened => folder = opened)));
            Assert.That(folder.Replace('\\', '/').TrimEnd('/'), Is.EqualTo(output));
            var input = Directory.GetFiles(Path.Combine(dir, "conv", "Banco", Get<ComboBox>("cbLayout").Text, "Input")).Max();
            return File.ReadAllLines(input, Encoding.GetEncoding(encoding));
        }

        /// <summary>Types the texts into the visible cells of a grid row, as a user does; null skips a cell.</summary>
        protected static void Type(DataGridView grid, int row, params string[] texts)
        {
            var columns = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            for (var i = 0; i < texts.Length; i++)
            {
                if (texts[i] == null)
                    continue;
                grid.CurrentCell = grid.Rows[row].Cells[columns[i].Index];
                grid.BeginEdit(true);
                grid.EditingControl.Text = texts[i];
                grid.EndEdit();
            }
            grid.CurrentCell = null;
        }

        /// <summary>Each sheet of a workbook by name, as rows of cell texts, the header row first.</summary>
        protected static Dictionary<string, List<string[]>> ReadWorkbook(string path)
        {
            using (var document = SpreadsheetDocument.Open(path, false))
            {
                var workbookPart = document.WorkbookPart;
                return workbookPart.Workbook.Descendants<DocumentFormat.OpenXml.Spreadsheet.Sheet>().ToDictionary(s => s.Name.Value,
                    s => ((WorksheetPart)workbookPart.GetPartById(s.Id)).Worksheet.Descendants<DocumentFormat.OpenXml.Spreadsheet.Row>()
                        .Select(r => r.Elements<DocumentFormat.OpenXml.Spreadsheet.Cell>().Select(c => c.InnerText).ToArray()).ToList());
            }
        }
    }
}
