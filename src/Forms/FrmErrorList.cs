namespace ValidaLayout.Forms
{
    public class FrmErrorList : FrmGrid
    {
        public FrmErrorList()
        {
            // Same title as the sheet Converter adds for this list.
            Bind(model.ErrorList, "Tabela de Erros");
        }
    }
}
