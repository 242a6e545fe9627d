/*
 * Runs the main screen, where the user picks a partner, one of its layouts, one or more input
 * files and a destination, then hands them to Class.Converter for processing. Partner and layout
 * lists come from Data.MyDatabaseEntities, and each handler opens its own context and disposes it.
 * Binding the partner list fires cbPartner_SelectedIndexChanged, which fills the layout combo, so
 * partner and layout selection always move together. Output folders are read from the
 * Configuration table by parameter name. Most actions first run a Validate method that shows a
 * message and returns false when a selection or parameter is missing. Other forms open modally
 * while this one is hidden.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ValidaLayout
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Holds the paths chosen in the last successful file search and is read by
        /// btnProcess_Click and gerarLayoutVazioToolStripMenuItem_Click. It is null until
        /// btnSearch_Click sets it.
        /// </summary>
        public string[] fileNames { get; set; }

        public FrmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// If the partner list can't be loaded, the form is disposed from inside Load, which closes
        /// it, and the entry log line is written only after a successful load.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            //Varre e exibe os parceiros disponíveis e configura o combo
            //caso ocorra erro sai do método e fecha a tela
            if (!RefreshList())
            {
                Dispose();
                return;
            }
            Class.MyLog.WriteLog("Entrou no Valida");
        }

        /// <summary>
        /// Binds every partner, ordered by name, to cbPartner, showing Name and keeping Id as
        /// SelectedValue. Assigning DataSource selects the first partner, which fires
        /// cbPartner_SelectedIndexChanged and reloads the layouts. Rebinding later also moves the
        /// selection back to the first partner. On failure it shows the message and any inner
        /// exception and returns false, which only Form1_Load acts on.
        /// </summary>
        bool RefreshList()
        {
            var model = new Data.MyDatabaseEntities();
            try
            {
                var partners = model.Partner.OrderBy(x => x.Name).Select(x => x).ToList();

                cbPartner.DisplayMember = "Name";
                cbPartner.ValueMember = "Id";
                cbPartner.DataSource = partners;

                model.Dispose();

                return true;
            }
            catch (Exception ex)
            {
                model.Dispose();
                MessageBox.Show(ex.Message, "Erro");
                if (ex.InnerException != null)
                    MessageBox.Show(ex.InnerException.ToString(), "Erro");
                return false;
            }
        }

        /// <summary>
        /// A layout must be selected and the "outputlayoutpath" row must exist, because the export
        /// handler later reads that row with First, which throws when nothing matches.
        /// </summary>
        bool ValidateExportLayout()
        {
            if (cbLayout.SelectedValue == null)
            {
                MessageBox.Show("Nenhum item foi selecionado", "Erro");
                return false;
            }

            var model = new Data.MyDatabaseEntities();

            if (model.Configuration.FirstOrDefault(x => x.ParameterName.Equals("outputlayoutpath")) ==
                null)
            {
                model.Dispose();
                MessageBox.Show("Parametro OutputLayoutPath não cadastrado", "Erro");
                return false;
            }
            model.Dispose();
            return true;
        }

        /// <summary>
        /// Checks only that the "outputpath" row exists; its value is not read here.
        /// </summary>
        bool ValidateOpenDirectory()
        {
            var model = new Data.MyDatabaseEntities();

            if (model.Configuration.FirstOrDefault(x => x.ParameterName.Equals("outputpath")) ==
                null)
            {
                model.Dispose();
                MessageBox.Show("Parametro OutputPath não cadastrado", "Erro");
                return false;
            }

            model.Dispose();
            return true;
        }

        private void exportarLayoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!ValidateExportLayout())
                return;

            // SelectedValue is the layout Id that cbPartner_SelectedIndexChanged bound as
            // ValueMember, parsed back through its string form.
            var layoutId = int.Parse(cbLayout.SelectedValue.ToString());

            var model = new Data.MyDatabaseEntities();

            // Fields are grouped by LayoutType so that each record type becomes its own table. For
            // example, fields with two distinct LayoutType values give two sheets, each named
            // after its key.
            var myLayoutFields = model.Layout.Find(layoutId).LayoutFields.GroupBy(x => x.LayoutType);

            var myDataSet = new DataSet();
            // Table i is named right after it is added, from the same group index, so tables and
            // groups stay in step.
            for (var i = 0; i < myLayoutFields.Count(); i++)
            {
                // Each field is reduced to these seven values before ListToDataTable turns the
                // list into a table.
                var listaCampos = myLayoutFields.ElementAt(i).Select(
                        myItem => new
                        {
                            myItem.Description,
                            myItem.Size,
                            myItem.Start,
                            myItem.Finish,
                            myItem.FieldType,
                            myItem.Position,
                            myItem.Value
                        });

                myDataSet.Tables.Add(
                    Helper.CreateExcelFile.ListToDataTable(listaCampos.ToList()));
                myDataSet.Tables[i].TableName = myLayoutFields.ElementAt(i).Key;
            }
            //Salva o Arquivo
            try
            {
                // Only the configured folder is lowercased. The file name comes from
                // cbLayout.Text, which carries the " (Id)" suffix, so layout "Vendas" with Id 7,
                // exported into an empty folder, becomes "Vendas (7)_000.xlsx".
                var myOutputfilePath =
                    model.Configuration.First(x => x.ParameterName.Equals("outputlayoutpath")).ParameterValue.ToLower();
                if (!System.IO.Directory.Exists(myOutputfilePath))
                    System.IO.Directory.CreateDirectory(myOutputfilePath);
                var myFilePath = System.IO.Path.Combine(myOutputfilePath, cbLayout.Text);
                var fileCount = System.IO.Directory.GetFiles(myOutputfilePath, cbLayout.Text + "_*").Length;
                // The suffix starts at the count of files already starting with the layout name
                // plus "_" and skips numbers in use, so with two earlier exports the new file ends
                // in "_002.xlsx"; d3 pads the number to three digits.
                while (System.IO.File.Exists($@"{myFilePath}_{fileCount:d3}.xlsx"))
                    fileCount++;
                var newFile = $@"{myFilePath}_{fileCount:d3}.xlsx";
                Helper.CreateExcelFile.CreateExcelDocument(myDataSet, newFile);
                // Opens the new workbook with whatever program the shell associates with .xlsx.
                System.Diagnostics.Process.Start(newFile);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro");
            }
            finally
            {
                // Runs whether saving succeeded or threw, so both the context and the DataSet are
                // released in either case.
                model.Dispose();
                myDataSet.Dispose();
            }
        }

        /// <summary>
        /// Used by the file search, layout removal and empty-layout actions; it only checks that a
        /// layout is selected.
        /// </summary>
        bool ValidateSearch()
        {
            //Verifica se o usuário selecionou um layout
            if (cbLayout.SelectedValue == null)
            {
                MessageBox.Show("Nenhum Layout Selecionado", "Erro");
                return false;
            }
            return true;
        }

        /// <summary>
        /// ConvertFileToLayout reads "outputconvertpath" with First and without a check, so the
        /// row's presence is confirmed here for both Excel-to-layout menu items.
        /// </summary>
        bool ValidateSearchConvert()
        {
            //Verifica se o usuário selecionou um layout
            if (cbLayout.SelectedValue == null)
            {
                MessageBox.Show("Nenhum Layout Selecionado", "Erro");
                return false;
            }

            Data.MyDatabaseEntities myDataModel = new Data.MyDatabaseEntities();

            if (myDataModel.Configuration.FirstOrDefault(x => x.ParameterName.Equals("outputconvertpath")) ==
         null)
            {
                myDataModel.Dispose();
                MessageBox.Show("Parametro OutputConvertPath não cadastrado", "Erro");
                return false;
            }

            myDataModel.Dispose();
            return true;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // After validation, the layout's Formato becomes the dialog's first filter; for
            // example, "TXT" offers *.TXT, with an all-files fallback.
            if (!ValidateSearch())
                return;

            //seleciona o layout selecionado
            var layoutId = int.Parse(cbLayout.SelectedValue.ToString());

            //Popula o layout do repository em memoria      
            var myLayout = new Data.MyDatabaseEntities().Layout.Find(layoutId);

            //Monta o OpenFileDialog para pesquisa de arquivos
            var myOpenFileDialog = new OpenFileDialog
            {
                Filter = $@"Arquivo (*.{myLayout.Formato})|*.{myLayout.Formato}|Todos os Arquivos|*.*",
                FilterIndex = 1,
                Multiselect = true
            };

            // Cancelling leaves the earlier path text and fileNames untouched.
            if (myOpenFileDialog.ShowDialog() != DialogResult.OK)
                return;

            // With several files the box shows a placeholder instead of a path and the file-name
            // column option is switched on; with one file the option is switched off. The user can
            // still change it before processing.
            if (myOpenFileDialog.FileNames.Count() > 1)
            {
                txtInputFilePath.Text = "[Varios Arquivos]";
                ckColumFileName.Checked = true;
            }
            else
            {
                txtInputFilePath.Text = myOpenFileDialog.FileName;
                ckColumFileName.Checked = false;
            }
            fileNames = myOpenFileDialog.FileNames;
        }

        /// <summary>
        /// Checks stop at the first failure, in this order: layout, input, destination when the
        /// default is off, and the "outputpath" row. txtInputFilePath is read-only and filled by
        /// btnSearch_Click, so non-empty text means fileNames was set.
        /// </summary>
        bool ValidateProcess()
        {
            //Verifica se o usuário selecionou um arquivo
            if (cbLayout.SelectedValue == null)
            {
                MessageBox.Show("Nenhum Layout Selecionado", "Erro");
                return false;
            }

            if (txtInputFilePath.Text == "")
            {
                MessageBox.Show("Nenhum Arquivo Encontrado", "Erro");
                return false;
            }

            if (!ckDefaultDestination.Checked)
            {
                if (string.IsNullOrWhiteSpace(txtDestination.Text))
                {
                    MessageBox.Show("Local de destino precisa ser definido", "Erro");
                    return false;
                }
            }

            var model = new Data.MyDatabaseEntities();

            if (model.Configuration.FirstOrDefault(x => x.ParameterName.Equals("outputpath")) ==
        null)
            {
                model.Dispose();
                MessageBox.Show("Parametro OutputPath não cadastrado", "Erro");
                return false;
            }

            model.Dispose();
            return true;
        }

        private void btnProcess_Click(object sender, EventArgs e)
        {
            if (!ValidateProcess())
                return;

            int layoutId = int.Parse(cbLayout.SelectedValue.ToString());
            // The destination is null when Destino Padrão is checked, and the row limit is 0 when
            // limiting is off. int.Parse runs only when ckLimitRows is checked, which the two text
            // and check handlers keep tied to non-empty text.
            string filePath = new Class.Converter(pgBar).
                Convert(layoutId, fileNames, ckDefaultDestination.Checked ? null : txtDestination.Text, null,
                    ckLimitRows.Checked ? int.Parse(txtLineNumber.Text) : 0, ckLimitRows.Checked, ckMaxLength.Checked,
                    ckErrorList.Checked, ckColumName.Checked,
                    ckOriginalFile.Checked, ckColumFileName.Checked);

            if (ckExcel.Checked)
                System.Diagnostics.Process.Start(filePath);
        }

        private void configuraçõesToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void editarLayoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (cbLayout.SelectedValue == null)
            {
                MessageBox.Show("Nenhum item foi selecionado", "Erro");
                return;
            }

            var layoutId = int.Parse(cbLayout.SelectedValue.ToString());

            // The form is hidden while FrmEdit runs modally, then shown again; the reload that
            // follows resets the partner selection to the first entry.
            Hide();
            new Forms.FrmEdit(layoutId).ShowDialog();
            Show();
            RefreshList();
        }

        private void removerLayoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!ValidateSearch())
                return;

            DialogResult dialogResult = MessageBox.Show("Deseja realmente remover este Layout?", "Valida Layout", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.No)
                return;

            var layoutId = int.Parse(cbLayout.SelectedValue.ToString());

            Data.MyDatabaseEntities model = new Data.MyDatabaseEntities();
            Data.Layout layout = model.Layout.Find(layoutId);

            //remove os campos
            layout.LayoutFields.ToList().ForEach(x => model.LayoutFields.Remove(x));
            //remove o layout        
            model.Entry(layout).State = EntityState.Deleted;
            // The log line after this still reads layout.Name from the in-memory entity.
            model.SaveChanges();

            //Registra no Log              
            Class.MyLog.WriteLog($"Removeu o layout {layoutId}-{layout.Name}");
            model.Dispose();

            RefreshList();
        }

        private void cadastrarLayoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Hide();
            new Forms.FrmLayoutEdit().ShowDialog();
            RefreshList();
            Show();
        }

        private void abrirPastaDeSaídaToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void converterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //Verifica se o usuário selecionou o layout
            if (!ValidateSearchConvert())
                return;

            //Monta o OpenFileDialog para pesquisa de arquivos
            OpenFileDialog openFileDialog1 = new OpenFileDialog
            {
                Filter = "Excel (*.xlsx)|*.xlsx",
                FilterIndex = 1,
                Multiselect = false
            };
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
                return;

            // Same conversion as the Excel-to-layout menu item, but the dialog opens without a
            // starting folder.
            ConvertFileToLayout(openFileDialog1.FileName);
        }

        /// <summary>
        /// Turns an Excel workbook into a layout file. Each LayoutType group reads the worksheet
        /// with the same name, and each sheet row becomes one record. Output goes to the
        /// "outputconvertpath" folder under partner and layout subfolders, in Input, and the folder
        /// is opened at the end. Callers must have run ValidateSearchConvert, since the selection
        /// and parameter are read unchecked.
        /// </summary>
        private void ConvertFileToLayout(string sourcePath)
        {
            //seleciona o layout selecionado
            var layoutId = int.Parse(cbLayout.SelectedValue.ToString());

            //Popula o layout do repository em memoria      
            var model = new Data.MyDatabaseEntities();

            var layout = model.Layout.Find(layoutId);


            var layoutFields = layout.LayoutFields.GroupBy(x => x.LayoutType);


            string outputPath = model.Configuration.First(x => x.ParameterName.Equals("outputconvertpath")).ParameterValue.ToLower();
            // The trailing backslashes make outputPath end in a separator. For example, "c:\conv"
            // with partner "P1" and layout "Vendas (7)" gives "c:\conv\P1\Vendas (7)\Input\".
            outputPath = System.IO.Path.Combine(outputPath, cbPartner.Text + @"\", cbLayout.Text + @"\Input\");

            if (!System.IO.Directory.Exists(outputPath))
                System.IO.Directory.CreateDirectory(outputPath);
            string filePath = System.IO.Path.Combine(outputPath, cbLayout.Text);
            int fileCount = System.IO.Directory.GetFiles(outputPath, cbLayout.Text + "_*").Length;
            // Numbered like the layout export: with three earlier conversions in the folder the
            // name ends in "_003.txt", and a number in use is skipped.
            while (System.IO.File.Exists($@"{filePath}_{fileCount:d3}.txt"))
                fileCount++;
            var newFileName = $@"{filePath}_{fileCount:d3}.txt";

            // Cells are trimmed on both sides, so all padding in the record comes from ForFile.
            var myQuery = new LinqToExcel.ExcelQueryFactory(sourcePath) { TrimSpaces = LinqToExcel.Query.TrimSpacesType.Both };

            foreach (var myDefinition in layoutFields)
            {
                // The sheet is looked up by the LayoutType key, so the workbook needs one sheet
                // per type, the shape the layout export produces.
                var mySheet = myQuery.Worksheet(myDefinition.Key).ToList();

                foreach (var myrow in mySheet)
                {
                    string newRecord = "";

                    // Formato is compared exactly to "TXT" and "DSV". Any other value leaves
                    // newRecord empty, so nothing is written for that row.
                    if (layout.Formato == "TXT")
                    {
                        int i = -1;
                        foreach (var field in myDefinition)
                        {
                            try
                            {
                                // The counter starts at -1 and is raised before use, so the first
                                // field reads column 0. Columns are taken by position, so the
                                // sheet's column order must match the layout's field order; a
                                // column the sheet lacks counts as an empty cell.
                                string cellText = (i += 1) < myrow.Count ? myrow[i].ToString() : "";
                                // Each cell is fitted to field.Size. Position "D" passes
                                // Side.Right and anything else Side.Left; fields of type "N" pad
                                // with '0' and others with spaces. A field whose conversion throws
                                // adds nothing, and the loop moves on to the next field.
                                newRecord += global::Helper.String.StringHelper.ForFile(
                                   cellText, field.Size,
                                   "D".Equals(field.Position) ? global::Helper.Enum.Side.Right : global::Helper.Enum.Side.Left,
                                   "N".Equals(field.FieldType) ? '0' : ' ');
                            }
                            catch
                            {
                            }
                        }
                    }
                    else if (layout.Formato == "DSV")
                    {
                        // For DSV the whole row is joined with the layout's Delimiter in sheet
                        // column order; the field definitions only choose the sheet.
                        newRecord += String.Join(layout.Delimiter, myrow);
                    }

                    // Each record is appended with a "\n" ending in the layout's EncodingName. A
                    // row that produced no text, such as one where every field failed, adds no
                    // line.
                    if (newRecord != "")
                        System.IO.File.AppendAllText(newFileName, newRecord + "\n", System.Text.Encoding.GetEncoding(layout.EncodingName));
                }
            }


            model.Dispose();

            // Opens the Input folder that holds the new file.
            System.Diagnostics.Process.Start(outputPath);
        }

        private void converterArquivoNoLayoutToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void cadastroToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Hide();
            new Forms.FrmErrorList().ShowDialog();
            Show();
        }

        private void txtLineNumber_TextChanged(object sender, EventArgs e)
        {
            // Together with ckLimitRows_CheckedChanged, this keeps the check box tied to the text:
            // typing a count checks it, clearing the text unchecks it, and checking it by hand
            // while the text is empty is undone at once.
            if (string.IsNullOrWhiteSpace(txtLineNumber.Text))
                ckLimitRows.Checked = false;
            else
                ckLimitRows.Checked = true;
        }

        private void ckLimitRows_CheckedChanged(object sender, EventArgs e)
        {
            if (ckLimitRows.Checked && string.IsNullOrWhiteSpace(txtLineNumber.Text))
                ckLimitRows.Checked = false;
        }

        /// <summary>
        /// Lists the selected partner's layouts by name, each labelled "Name (Id)", for example
        /// "Vendas (7)". That label is what cbLayout.Text returns in the file and folder names
        /// built elsewhere. The partner Id comes from RefreshList's ValueMember.
        /// </summary>
        private void cbPartner_SelectedIndexChanged(object sender, EventArgs e)
        {
            var model = new Data.MyDatabaseEntities();
            try
            {
                var partnerId = int.Parse(cbPartner.SelectedValue.ToString());
               
                var layouts = model.Layout.Where(x => x.PartnerId == partnerId).OrderBy(x => x.Name).
                    Select(x => new
                    {
                        Name = x.Name + " (" + x.Id + ")",
                        Id = x.Id
                    }).ToList();

                cbLayout.DisplayMember = "Name";
                cbLayout.ValueMember = "Id";
                cbLayout.DataSource = layouts;
                

                model.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro");
                if (ex.InnerException != null)
                    MessageBox.Show(ex.InnerException.ToString(), "Erro");
            }
        }

        /// <summary>
        /// Opens the configured "outputpath" folder in the shell; a missing row only shows a
        /// message.
        /// </summary>
        private void abrirPastaDeSaídaToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            var model = new Data.MyDatabaseEntities();

            var myOutputFile =
                model.Configuration.FirstOrDefault(x => x.ParameterName.Equals("outputpath"));
            if (myOutputFile == null)
            {
                MessageBox.Show("Parametro OutputPath não cadastrado", "Erro");
                return;
            }
            System.Diagnostics.Process.Start(myOutputFile.ParameterValue);
            model.Dispose();
        }

        private void menuToolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }

        private void configuraçõesToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Hide();
            new Forms.FrmConfiguration().ShowDialog();
            Show();
        }

        /// <summary>
        /// Runs the same conversion as converterToolStripMenuItem_Click, but the dialog starts in
        /// the layout's Output folder under "outputpath", built the way ConvertFileToLayout builds
        /// its Input folder.
        /// </summary>
        private void converterArquivoExcelParaLayoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //Verifica se o usuário selecionou er um layout
            if (!ValidateSearchConvert())
                return;

            var layoutId = int.Parse(cbLayout.SelectedValue.ToString());

            var model = new Data.MyDatabaseEntities();

            var layout = model.Layout.Find(layoutId);

            var layoutFields = layout.LayoutFields.GroupBy(x => x.LayoutType);

            // The Output folder is only where the dialog opens, so a missing "outputpath" is passed over.
            string outputPath = model.Configuration.FirstOrDefault(x => x.ParameterName.Equals("outputpath"))?.ParameterValue.ToLower();
            // With no "outputpath" row, InitialDirectory stays null and the dialog opens in its
            // usual place.
            if (outputPath != null)
                outputPath = System.IO.Path.Combine(outputPath, cbPartner.Text + @"\", cbLayout.Text + @"\Output\");

            //Monta o OpenFileDialog para pesquisa de arquivos
            OpenFileDialog openFileDialog1 = new OpenFileDialog
            {
                Filter = "Excel (*.xlsx)|*.xlsx",
                FilterIndex = 1,
                Multiselect = false,
                InitialDirectory = outputPath
            };
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
                return;

            ConvertFileToLayout(openFileDialog1.FileName);

        }

        private void cadastrarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Hide();
            new Forms.FrmPartner().ShowDialog();
            Show();
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void ckDefaultDestination_CheckedChanged(object sender, EventArgs e)
        {
            // Checking Destino Padrão clears and locks the destination. Unchecking only unlocks it
            // and keeps any typed text.
            if (ckDefaultDestination.Checked)
            {
                txtDestination.Text = "";
                txtDestination.ReadOnly = true;
            }
            else
            {
                txtDestination.ReadOnly = false;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            DialogResult result = folderBrowserDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                txtDestination.Text = folderBrowserDialog1.SelectedPath;
                txtDestination.ReadOnly = false;
                // Unchecking here fires ckDefaultDestination_CheckedChanged, which only unlocks
                // the box, so the path just set is kept.
                ckDefaultDestination.Checked = false;
            }
        }

        private void FrmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            Class.MyLog.WriteLog("Fechou o Valida");
        }

        private void cbLayout_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void gerarLayoutVazioToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!ValidateSearch() || !ValidateOpenDirectory())
                return;

            int layoutId = int.Parse(cbLayout.SelectedValue.ToString());
            // Produces an empty model file through ConvertToEmpty, titled "Layout Modelo" plus the
            // layout label, for example "Layout Modelo Vendas (7)". fileNames is passed as the
            // last search left it.
            string filePath = new Class.Converter(pgBar).
                ConvertToEmpty(layoutId, fileNames, null, $"Layout Modelo {cbLayout.Text}");

            if (ckExcel.Checked)
                System.Diagnostics.Process.Start(filePath);
        }
    }
}
