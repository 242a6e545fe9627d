namespace ValidaLayout.Forms
{
    public class FrmConfiguration : FrmGrid
    {
        public FrmConfiguration()
        {
            // Converter reads the "outputpath" row from this table.
            Bind(model.Configuration, "Configurações");
        }
    }
}
