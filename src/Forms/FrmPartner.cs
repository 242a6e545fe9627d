namespace ValidaLayout.Forms
{
    public class FrmPartner : FrmGrid
    {
        public FrmPartner()
        {
            // Partner names become folders under outputpath in Convert.
            Bind(model.Partner, "Parceiros");
        }
    }
}
