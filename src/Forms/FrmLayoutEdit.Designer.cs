namespace ValidaLayout.Forms
{
    partial class FrmLayoutEdit
    {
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
            this.grid.Location = new System.Drawing.Point(12, 147);
            this.grid.Size = new System.Drawing.Size(760, 300);
            this.grid.TabIndex = 5;
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(616, 453);
            this.btnNew.TabIndex = 6;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(697, 453);
            this.btnSave.TabIndex = 7;
            // 
            // FrmLayoutEdit
            // 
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
            this.Name = "FrmLayoutEdit";
            this.Text = "Cadastrar Layout";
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
    }
}
