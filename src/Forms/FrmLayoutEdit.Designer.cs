namespace ValidaLayout.Forms
{
    partial class FrmLayoutEdit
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
            this.lblPartner = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.lblFormato = new System.Windows.Forms.Label();
            this.lblDelimiter = new System.Windows.Forms.Label();
            this.lblEncoding = new System.Windows.Forms.Label();
            this.cbPartner = new System.Windows.Forms.ComboBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.cbFormato = new System.Windows.Forms.ComboBox();
            this.txtDelimiter = new System.Windows.Forms.TextBox();
            this.cbEncoding = new System.Windows.Forms.ComboBox();
            this.grid = new System.Windows.Forms.DataGridView();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPartner
            // 
            this.lblPartner.AutoSize = true;
            this.lblPartner.Location = new System.Drawing.Point(12, 15);
            this.lblPartner.Name = "lblPartner";
            this.lblPartner.Text = "Parceiro";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(12, 42);
            this.lblName.Name = "lblName";
            this.lblName.Text = "Nome";
            // 
            // lblFormato
            // 
            this.lblFormato.AutoSize = true;
            this.lblFormato.Location = new System.Drawing.Point(12, 69);
            this.lblFormato.Name = "lblFormato";
            this.lblFormato.Text = "Formato";
            // 
            // lblDelimiter
            // 
            this.lblDelimiter.AutoSize = true;
            this.lblDelimiter.Location = new System.Drawing.Point(12, 96);
            this.lblDelimiter.Name = "lblDelimiter";
            this.lblDelimiter.Text = "Delimitador";
            // 
            // lblEncoding
            // 
            this.lblEncoding.AutoSize = true;
            this.lblEncoding.Location = new System.Drawing.Point(12, 123);
            this.lblEncoding.Name = "lblEncoding";
            this.lblEncoding.Text = "Codificação";
            // 
            // cbPartner
            // 
            this.cbPartner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPartner.Location = new System.Drawing.Point(90, 12);
            this.cbPartner.Name = "cbPartner";
            this.cbPartner.Size = new System.Drawing.Size(416, 21);
            this.cbPartner.TabIndex = 0;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(90, 39);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(416, 21);
            this.txtName.TabIndex = 1;
            // 
            // cbFormato
            // 
            this.cbFormato.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFormato.Items.AddRange(new object[] {
            "TXT",
            "DSV"});
            this.cbFormato.Location = new System.Drawing.Point(90, 66);
            this.cbFormato.Name = "cbFormato";
            this.cbFormato.Size = new System.Drawing.Size(416, 21);
            this.cbFormato.TabIndex = 2;
            // 
            // txtDelimiter
            // 
            this.txtDelimiter.Location = new System.Drawing.Point(90, 93);
            this.txtDelimiter.Name = "txtDelimiter";
            this.txtDelimiter.Size = new System.Drawing.Size(416, 21);
            this.txtDelimiter.TabIndex = 3;
            // 
            // cbEncoding
            // 
            this.cbEncoding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cbEncoding.Items.AddRange(new object[] {
            "utf-8",
            "iso-8859-1"});
            this.cbEncoding.Location = new System.Drawing.Point(90, 120);
            this.cbEncoding.Name = "cbEncoding";
            this.cbEncoding.Size = new System.Drawing.Size(416, 21);
            this.cbEncoding.TabIndex = 4;
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.BackgroundColor = System.Drawing.Color.White;
            this.grid.Location = new System.Drawing.Point(12, 147);
            this.grid.Name = "grid";
            this.grid.Size = new System.Drawing.Size(760, 300);
            this.grid.TabIndex = 5;
            this.grid.ColumnAdded += new System.Windows.Forms.DataGridViewColumnEventHandler(this.grid_ColumnAdded);
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(616, 453);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(75, 23);
            this.btnNew.TabIndex = 6;
            this.btnNew.Text = "&Novo";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(697, 453);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "&Salvar";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // FrmLayoutEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(784, 488);
            this.Controls.Add(this.lblPartner);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblFormato);
            this.Controls.Add(this.lblDelimiter);
            this.Controls.Add(this.lblEncoding);
            this.Controls.Add(this.cbPartner);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.cbFormato);
            this.Controls.Add(this.txtDelimiter);
            this.Controls.Add(this.cbEncoding);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLayoutEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastrar Layout";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmLayoutEdit_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblPartner;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblFormato;
        private System.Windows.Forms.Label lblDelimiter;
        private System.Windows.Forms.Label lblEncoding;
        private System.Windows.Forms.ComboBox cbPartner;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.ComboBox cbFormato;
        private System.Windows.Forms.TextBox txtDelimiter;
        private System.Windows.Forms.ComboBox cbEncoding;
        private System.Windows.Forms.DataGridView grid;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnSave;
    }
}
