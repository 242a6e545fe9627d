using System;
using System.Data.Entity;
using System.Windows.Forms;

namespace ValidaLayout.Forms
{
    /// <summary>
    /// Shows rows in a grid where the user adds, changes and deletes them; Salvar writes them to
    /// the database, and closing without it keeps the database as it was.
    /// </summary>
    public partial class FrmGrid : Form
    {
        protected readonly Data.MyDatabaseEntities model = new Data.MyDatabaseEntities();

        public FrmGrid()
        {
            InitializeComponent();
        }

        protected void Bind<T>(DbSet<T> table, string title) where T : class
        {
            Text = title;
            table.Load();
            grid.DataSource = table.Local.ToBindingList();
        }

        /// <summary>Called by Salvar before the changes are written.</summary>
        protected virtual void Apply()
        {
        }

        private void grid_ColumnAdded(object sender, DataGridViewColumnEventArgs e)
        {
            if (e.Column.DataPropertyName == "Id" || e.Column.DataPropertyName == "LayoutId")
                e.Column.Visible = false;
        }

        // New rows come from this button: Mono's grid fails on its own row for new records.
        private void btnNew_Click(object sender, EventArgs e)
        {
            ((System.ComponentModel.IBindingList)grid.DataSource).AddNew();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                Apply();
                model.SaveChanges();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro");
                if (ex.InnerException != null)
                    MessageBox.Show(ex.InnerException.ToString(), "Erro");
            }
        }

        private void FrmGrid_FormClosed(object sender, FormClosedEventArgs e)
        {
            model.Dispose();
        }
    }
}
