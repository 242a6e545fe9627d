using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace ValidaLayout.Forms
{
    /// <summary>
    /// Registers a layout and its fields; FrmEdit opens an existing one in the same form.
    /// </summary>
    public partial class FrmLayoutEdit : Form
    {
        protected readonly Data.MyDatabaseEntities model = new Data.MyDatabaseEntities();
        Data.Layout layout;
        BindingList<Data.LayoutFields> fields;

        public FrmLayoutEdit()
        {
            InitializeComponent();
            cbPartner.DisplayMember = "Name";
            cbPartner.ValueMember = "Id";
            cbPartner.DataSource = model.Partner.OrderBy(x => x.Name).ToList();
            Open(new Data.Layout { Formato = "TXT", EncodingName = "utf-8" });
        }

        protected void Open(Data.Layout layout)
        {
            this.layout = layout;
            if (layout.Id != 0)
                cbPartner.SelectedValue = layout.PartnerId;
            txtName.Text = layout.Name;
            cbFormato.Text = layout.Formato;
            txtDelimiter.Text = layout.Delimiter;
            cbEncoding.Text = layout.EncodingName;
            fields = new BindingList<Data.LayoutFields>(layout.LayoutFields.ToList());
            grid.DataSource = fields;
        }

        private void grid_ColumnAdded(object sender, DataGridViewColumnEventArgs e)
        {
            if (e.Column.DataPropertyName == "Id" || e.Column.DataPropertyName == "LayoutId")
                e.Column.Visible = false;
        }

        // New rows come from this button: Mono's grid fails on its own row for new records.
        private void btnNew_Click(object sender, EventArgs e)
        {
            fields.AddNew();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            layout.PartnerId = (int?)cbPartner.SelectedValue ?? 0;
            layout.Name = txtName.Text;
            layout.Formato = cbFormato.Text;
            layout.Delimiter = txtDelimiter.Text;
            layout.EncodingName = cbEncoding.Text;
            if (layout.Id == 0)
                model.Layout.Add(layout);
            foreach (var field in layout.LayoutFields.Except(fields).ToList())
            {
                model.LayoutFields.Remove(field);
                layout.LayoutFields.Remove(field);
            }
            foreach (var field in fields.Except(layout.LayoutFields).ToList())
                layout.LayoutFields.Add(field);
            try
            {
                model.SaveChanges();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro");
                if (ex.InnerException != null)
                    MessageBox.Show(ex.InnerException.ToString(), "Erro");
            }
        }

        private void FrmLayoutEdit_FormClosed(object sender, FormClosedEventArgs e)
        {
            model.Dispose();
        }
    }
}
