using System.ComponentModel;
using System.Linq;

namespace ValidaLayout.Forms
{
    /// <summary>
    /// Registers a layout and its fields; FrmEdit opens an existing one in the same form.
    /// </summary>
    public partial class FrmLayoutEdit : FrmGrid
    {
        readonly Data.Layout layout;
        readonly BindingList<Data.LayoutFields> fields;

        public FrmLayoutEdit()
            : this(null)
        {
        }

        /// <summary>Opens the layout with that Id, or a new one when none is given.</summary>
        protected FrmLayoutEdit(int? layoutId)
        {
            InitializeComponent();
            cbPartner.DisplayMember = "Name";
            cbPartner.ValueMember = "Id";
            cbPartner.DataSource = model.Partner.OrderBy(x => x.Name).ToList();
            layout = layoutId == null
                ? new Data.Layout { Formato = "TXT", EncodingName = "utf-8" }
                : model.Layout.Find(layoutId);
            if (layoutId != null)
                cbPartner.SelectedValue = layout.PartnerId;
            txtName.Text = layout.Name;
            cbFormato.Text = layout.Formato;
            txtDelimiter.Text = layout.Delimiter;
            cbEncoding.Text = layout.EncodingName;
            fields = new BindingList<Data.LayoutFields>(layout.LayoutFields.ToList());
            grid.DataSource = fields;
        }

        /// <summary>Puts the controls into the layout and the grid's rows into its fields.</summary>
        protected override void Apply()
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
        }
    }
}
