namespace ValidaLayout
{
    partial class FrmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ckColumFileName = new System.Windows.Forms.CheckBox();
            this.ckExcel = new System.Windows.Forms.CheckBox();
            this.ckColumName = new System.Windows.Forms.CheckBox();
            this.ckMaxLength = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtLineNumber = new System.Windows.Forms.TextBox();
            this.ckLimitRows = new System.Windows.Forms.CheckBox();
            this.ckErrorList = new System.Windows.Forms.CheckBox();
            this.ckOriginalFile = new System.Windows.Forms.CheckBox();
            this.btnProcess = new System.Windows.Forms.Button();
            this.cbLayout = new System.Windows.Forms.ComboBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.txtInputFilePath = new System.Windows.Forms.TextBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.menuToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.abrirPastaDeSaídaToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.configuraçõesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.converterArquivoExcelParaLayoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.parceirosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cadastrarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cadastrarLayoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editarLayoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportarLayoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removerLayoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabelaDeErrosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cadastroToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.ckDefaultDestination = new System.Windows.Forms.CheckBox();
            this.txtDestination = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cbPartner = new System.Windows.Forms.ComboBox();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.pgBar = new System.Windows.Forms.ProgressBar();
            this.gerarLayoutVazioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ckColumFileName);
            this.groupBox1.Controls.Add(this.ckExcel);
            this.groupBox1.Controls.Add(this.ckColumName);
            this.groupBox1.Controls.Add(this.ckMaxLength);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtLineNumber);
            this.groupBox1.Controls.Add(this.ckLimitRows);
            this.groupBox1.Controls.Add(this.ckErrorList);
            this.groupBox1.Controls.Add(this.ckOriginalFile);
            this.groupBox1.Location = new System.Drawing.Point(12, 276);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(494, 131);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "4º Etapa - Processamento";
            // 
            // ckColumFileName
            // 
            this.ckColumFileName.AutoSize = true;
            this.ckColumFileName.Location = new System.Drawing.Point(9, 99);
            this.ckColumFileName.Name = "ckColumFileName";
            this.ckColumFileName.Size = new System.Drawing.Size(206, 17);
            this.ckColumFileName.TabIndex = 7;
            this.ckColumFileName.Text = "Adicionar Coluna de Nome do Arquivo";
            this.ckColumFileName.UseVisualStyleBackColor = true;
            // 
            // ckExcel
            // 
            this.ckExcel.AutoSize = true;
            this.ckExcel.Checked = true;
            this.ckExcel.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckExcel.Location = new System.Drawing.Point(269, 76);
            this.ckExcel.Name = "ckExcel";
            this.ckExcel.Size = new System.Drawing.Size(144, 17);
            this.ckExcel.TabIndex = 6;
            this.ckExcel.Text = "Abrir Excel Após Concluir";
            this.ckExcel.UseVisualStyleBackColor = true;
            // 
            // ckColumName
            // 
            this.ckColumName.AutoSize = true;
            this.ckColumName.Location = new System.Drawing.Point(9, 76);
            this.ckColumName.Name = "ckColumName";
            this.ckColumName.Size = new System.Drawing.Size(254, 17);
            this.ckColumName.TabIndex = 2;
            this.ckColumName.Text = "Adicionar Nome/Número dos Campos do Layout";
            this.ckColumName.UseVisualStyleBackColor = true;
            this.ckColumName.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // ckMaxLength
            // 
            this.ckMaxLength.AutoSize = true;
            this.ckMaxLength.Checked = true;
            this.ckMaxLength.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckMaxLength.Location = new System.Drawing.Point(269, 52);
            this.ckMaxLength.Name = "ckMaxLength";
            this.ckMaxLength.Size = new System.Drawing.Size(191, 17);
            this.ckMaxLength.TabIndex = 5;
            this.ckMaxLength.Text = "Erro de Tamanho Maximo da Linha";
            this.ckMaxLength.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(164, 53);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "linha(s)";
            // 
            // txtLineNumber
            // 
            this.txtLineNumber.Location = new System.Drawing.Point(117, 50);
            this.txtLineNumber.Name = "txtLineNumber";
            this.txtLineNumber.Size = new System.Drawing.Size(41, 20);
            this.txtLineNumber.TabIndex = 3;
            this.txtLineNumber.Text = "0";
            this.txtLineNumber.TextChanged += new System.EventHandler(this.txtLineNumber_TextChanged);
            // 
            // ckLimitRows
            // 
            this.ckLimitRows.AutoSize = true;
            this.ckLimitRows.Location = new System.Drawing.Point(9, 52);
            this.ckLimitRows.Name = "ckLimitRows";
            this.ckLimitRows.Size = new System.Drawing.Size(111, 17);
            this.ckLimitRows.TabIndex = 1;
            this.ckLimitRows.Text = "Processar apenas";
            this.ckLimitRows.UseVisualStyleBackColor = true;
            this.ckLimitRows.CheckedChanged += new System.EventHandler(this.ckLimitRows_CheckedChanged);
            // 
            // ckErrorList
            // 
            this.ckErrorList.AutoSize = true;
            this.ckErrorList.Location = new System.Drawing.Point(269, 29);
            this.ckErrorList.Name = "ckErrorList";
            this.ckErrorList.Size = new System.Drawing.Size(132, 17);
            this.ckErrorList.TabIndex = 4;
            this.ckErrorList.Text = "Incluir Tabela de Erros";
            this.ckErrorList.UseVisualStyleBackColor = true;
            // 
            // ckOriginalFile
            // 
            this.ckOriginalFile.AutoSize = true;
            this.ckOriginalFile.Location = new System.Drawing.Point(9, 29);
            this.ckOriginalFile.Name = "ckOriginalFile";
            this.ckOriginalFile.Size = new System.Drawing.Size(178, 17);
            this.ckOriginalFile.TabIndex = 0;
            this.ckOriginalFile.Text = "Incluir Linhas Originais na Saída";
            this.ckOriginalFile.UseVisualStyleBackColor = true;
            // 
            // btnProcess
            // 
            this.btnProcess.Location = new System.Drawing.Point(425, 413);
            this.btnProcess.Name = "btnProcess";
            this.btnProcess.Size = new System.Drawing.Size(81, 23);
            this.btnProcess.TabIndex = 4;
            this.btnProcess.Text = "&Processar";
            this.btnProcess.UseVisualStyleBackColor = true;
            this.btnProcess.Click += new System.EventHandler(this.btnProcess_Click);
            // 
            // cbLayout
            // 
            this.cbLayout.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLayout.FormattingEnabled = true;
            this.cbLayout.Location = new System.Drawing.Point(9, 29);
            this.cbLayout.Name = "cbLayout";
            this.cbLayout.Size = new System.Drawing.Size(479, 21);
            this.cbLayout.TabIndex = 0;
            this.cbLayout.SelectedIndexChanged += new System.EventHandler(this.cbLayout_SelectedIndexChanged);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(413, 27);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "&Buscar";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtInputFilePath
            // 
            this.txtInputFilePath.Location = new System.Drawing.Point(9, 29);
            this.txtInputFilePath.Name = "txtInputFilePath";
            this.txtInputFilePath.ReadOnly = true;
            this.txtInputFilePath.Size = new System.Drawing.Size(398, 20);
            this.txtInputFilePath.TabIndex = 0;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuToolStripMenuItem1,
            this.parceirosToolStripMenuItem,
            this.menuToolStripMenuItem,
            this.tabelaDeErrosToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(518, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // menuToolStripMenuItem1
            // 
            this.menuToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.abrirPastaDeSaídaToolStripMenuItem1,
            this.configuraçõesToolStripMenuItem1,
            this.converterArquivoExcelParaLayoutToolStripMenuItem});
            this.menuToolStripMenuItem1.Name = "menuToolStripMenuItem1";
            this.menuToolStripMenuItem1.Size = new System.Drawing.Size(50, 20);
            this.menuToolStripMenuItem1.Text = "&Menu";
            this.menuToolStripMenuItem1.Click += new System.EventHandler(this.menuToolStripMenuItem1_Click);
            // 
            // abrirPastaDeSaídaToolStripMenuItem1
            // 
            this.abrirPastaDeSaídaToolStripMenuItem1.Name = "abrirPastaDeSaídaToolStripMenuItem1";
            this.abrirPastaDeSaídaToolStripMenuItem1.Size = new System.Drawing.Size(265, 22);
            this.abrirPastaDeSaídaToolStripMenuItem1.Text = "Abrir Pasta de Saída";
            this.abrirPastaDeSaídaToolStripMenuItem1.Click += new System.EventHandler(this.abrirPastaDeSaídaToolStripMenuItem1_Click);
            // 
            // configuraçõesToolStripMenuItem1
            // 
            this.configuraçõesToolStripMenuItem1.Name = "configuraçõesToolStripMenuItem1";
            this.configuraçõesToolStripMenuItem1.Size = new System.Drawing.Size(265, 22);
            this.configuraçõesToolStripMenuItem1.Text = "Configurações";
            this.configuraçõesToolStripMenuItem1.Click += new System.EventHandler(this.configuraçõesToolStripMenuItem1_Click);
            // 
            // converterArquivoExcelParaLayoutToolStripMenuItem
            // 
            this.converterArquivoExcelParaLayoutToolStripMenuItem.Name = "converterArquivoExcelParaLayoutToolStripMenuItem";
            this.converterArquivoExcelParaLayoutToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
            this.converterArquivoExcelParaLayoutToolStripMenuItem.Text = "Converter Arquivo Excel para Layout";
            this.converterArquivoExcelParaLayoutToolStripMenuItem.Click += new System.EventHandler(this.converterArquivoExcelParaLayoutToolStripMenuItem_Click);
            // 
            // parceirosToolStripMenuItem
            // 
            this.parceirosToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cadastrarToolStripMenuItem});
            this.parceirosToolStripMenuItem.Name = "parceirosToolStripMenuItem";
            this.parceirosToolStripMenuItem.Size = new System.Drawing.Size(76, 20);
            this.parceirosToolStripMenuItem.Text = "&1.Parceiros";
            // 
            // cadastrarToolStripMenuItem
            // 
            this.cadastrarToolStripMenuItem.Name = "cadastrarToolStripMenuItem";
            this.cadastrarToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.cadastrarToolStripMenuItem.Text = "1.&1.Cadastrar";
            this.cadastrarToolStripMenuItem.Click += new System.EventHandler(this.cadastrarToolStripMenuItem_Click);
            // 
            // menuToolStripMenuItem
            // 
            this.menuToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cadastrarLayoutToolStripMenuItem,
            this.editarLayoutToolStripMenuItem,
            this.exportarLayoutToolStripMenuItem,
            this.removerLayoutToolStripMenuItem,
            this.gerarLayoutVazioToolStripMenuItem});
            this.menuToolStripMenuItem.Name = "menuToolStripMenuItem";
            this.menuToolStripMenuItem.Size = new System.Drawing.Size(64, 20);
            this.menuToolStripMenuItem.Text = "&2.Layout";
            // 
            // cadastrarLayoutToolStripMenuItem
            // 
            this.cadastrarLayoutToolStripMenuItem.Name = "cadastrarLayoutToolStripMenuItem";
            this.cadastrarLayoutToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.cadastrarLayoutToolStripMenuItem.Text = "2.&1.Cadastrar Layout";
            this.cadastrarLayoutToolStripMenuItem.Click += new System.EventHandler(this.cadastrarLayoutToolStripMenuItem_Click);
            // 
            // editarLayoutToolStripMenuItem
            // 
            this.editarLayoutToolStripMenuItem.Name = "editarLayoutToolStripMenuItem";
            this.editarLayoutToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.editarLayoutToolStripMenuItem.Text = "2.&2.Editar Layout";
            this.editarLayoutToolStripMenuItem.Click += new System.EventHandler(this.editarLayoutToolStripMenuItem_Click);
            // 
            // exportarLayoutToolStripMenuItem
            // 
            this.exportarLayoutToolStripMenuItem.Name = "exportarLayoutToolStripMenuItem";
            this.exportarLayoutToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.exportarLayoutToolStripMenuItem.Text = "2.&3.Exportar Layout";
            this.exportarLayoutToolStripMenuItem.Click += new System.EventHandler(this.exportarLayoutToolStripMenuItem_Click);
            // 
            // removerLayoutToolStripMenuItem
            // 
            this.removerLayoutToolStripMenuItem.Name = "removerLayoutToolStripMenuItem";
            this.removerLayoutToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.removerLayoutToolStripMenuItem.Text = "2.&4.Remover Layout";
            this.removerLayoutToolStripMenuItem.Click += new System.EventHandler(this.removerLayoutToolStripMenuItem_Click);
            // 
            // tabelaDeErrosToolStripMenuItem
            // 
            this.tabelaDeErrosToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cadastroToolStripMenuItem});
            this.tabelaDeErrosToolStripMenuItem.Name = "tabelaDeErrosToolStripMenuItem";
            this.tabelaDeErrosToolStripMenuItem.Size = new System.Drawing.Size(108, 20);
            this.tabelaDeErrosToolStripMenuItem.Text = "&3.Tabela de Erros";
            // 
            // cadastroToolStripMenuItem
            // 
            this.cadastroToolStripMenuItem.Name = "cadastroToolStripMenuItem";
            this.cadastroToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.cadastroToolStripMenuItem.Text = "3.&1.Cadastro";
            this.cadastroToolStripMenuItem.Click += new System.EventHandler(this.cadastroToolStripMenuItem_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cbLayout);
            this.groupBox2.Location = new System.Drawing.Point(12, 108);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(494, 61);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "2º Etapa - Selecione o Layout";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnSave);
            this.groupBox3.Controls.Add(this.ckDefaultDestination);
            this.groupBox3.Controls.Add(this.txtDestination);
            this.groupBox3.Controls.Add(this.txtInputFilePath);
            this.groupBox3.Controls.Add(this.btnSearch);
            this.groupBox3.Location = new System.Drawing.Point(12, 175);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(494, 85);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "3º Etapa - Selecione o Arquivo e seu destino";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(413, 57);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "&Salvar";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // ckDefaultDestination
            // 
            this.ckDefaultDestination.AutoSize = true;
            this.ckDefaultDestination.Checked = true;
            this.ckDefaultDestination.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckDefaultDestination.Location = new System.Drawing.Point(308, 61);
            this.ckDefaultDestination.Name = "ckDefaultDestination";
            this.ckDefaultDestination.Size = new System.Drawing.Size(99, 17);
            this.ckDefaultDestination.TabIndex = 5;
            this.ckDefaultDestination.Text = "Destino Padrão";
            this.ckDefaultDestination.UseVisualStyleBackColor = true;
            this.ckDefaultDestination.CheckedChanged += new System.EventHandler(this.ckDefaultDestination_CheckedChanged);
            // 
            // txtDestination
            // 
            this.txtDestination.Location = new System.Drawing.Point(9, 58);
            this.txtDestination.Name = "txtDestination";
            this.txtDestination.ReadOnly = true;
            this.txtDestination.Size = new System.Drawing.Size(293, 20);
            this.txtDestination.TabIndex = 2;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cbPartner);
            this.groupBox4.Location = new System.Drawing.Point(12, 41);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(494, 61);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "1º Etapa - Selecione o Parceiro";
            // 
            // cbPartner
            // 
            this.cbPartner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPartner.FormattingEnabled = true;
            this.cbPartner.Location = new System.Drawing.Point(9, 29);
            this.cbPartner.Name = "cbPartner";
            this.cbPartner.Size = new System.Drawing.Size(479, 21);
            this.cbPartner.TabIndex = 0;
            this.cbPartner.SelectedIndexChanged += new System.EventHandler(this.cbPartner_SelectedIndexChanged);
            // 
            // pgBar
            // 
            this.pgBar.Location = new System.Drawing.Point(12, 413);
            this.pgBar.Name = "pgBar";
            this.pgBar.Size = new System.Drawing.Size(401, 23);
            this.pgBar.TabIndex = 5;
            // 
            // gerarLayoutVazioToolStripMenuItem
            // 
            this.gerarLayoutVazioToolStripMenuItem.Name = "gerarLayoutVazioToolStripMenuItem";
            this.gerarLayoutVazioToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.gerarLayoutVazioToolStripMenuItem.Text = "2.&5.Gerar Layout Vazio";
            this.gerarLayoutVazioToolStripMenuItem.Click += new System.EventHandler(this.gerarLayoutVazioToolStripMenuItem_Click);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(518, 446);
            this.Controls.Add(this.pgBar);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.btnProcess);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Valida Layout";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmMain_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.TextBox txtInputFilePath;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem menuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cadastrarLayoutToolStripMenuItem;
        private System.Windows.Forms.ComboBox cbLayout;
        private System.Windows.Forms.ToolStripMenuItem exportarLayoutToolStripMenuItem;
        private System.Windows.Forms.Button btnProcess;
        private System.Windows.Forms.ToolStripMenuItem editarLayoutToolStripMenuItem;
        private System.Windows.Forms.CheckBox ckOriginalFile;
        private System.Windows.Forms.ToolStripMenuItem removerLayoutToolStripMenuItem;
        private System.Windows.Forms.CheckBox ckErrorList;
        private System.Windows.Forms.ToolStripMenuItem tabelaDeErrosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cadastroToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtLineNumber;
        private System.Windows.Forms.CheckBox ckLimitRows;
        private System.Windows.Forms.CheckBox ckMaxLength;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ComboBox cbPartner;
        private System.Windows.Forms.ToolStripMenuItem menuToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem parceirosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cadastrarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem abrirPastaDeSaídaToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem configuraçõesToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem converterArquivoExcelParaLayoutToolStripMenuItem;
        private System.Windows.Forms.CheckBox ckColumName;
        private System.Windows.Forms.CheckBox ckExcel;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.CheckBox ckDefaultDestination;
        private System.Windows.Forms.TextBox txtDestination;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.ProgressBar pgBar;
        private System.Windows.Forms.CheckBox ckColumFileName;
        private System.Windows.Forms.ToolStripMenuItem gerarLayoutVazioToolStripMenuItem;
    }
}
