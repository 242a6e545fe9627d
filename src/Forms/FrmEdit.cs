namespace ValidaLayout.Forms
{
    /// <summary>Opens the layout it is given in the layout form and saves it in place.</summary>
    public class FrmEdit : FrmLayoutEdit
    {
        public FrmEdit(int layoutId)
            : base(layoutId)
        {
            Text = "Editar Layout";
        }
    }
}
