namespace FentaNia.LanvaRio
{
    partial class frmDesignOrder
    {
        private void SetLabelText()
        {
            switch (GV.LanguageID)
            {
                case 0:
                    lblCustomer.Text = GujaratiLabel._36;
                    lblDate.Text = GujaratiLabel._304;
                    lblTotal.Text = GujaratiLabel._122;
                    grdDetails.Columns["gcSrNo"].HeaderText = GujaratiLabel._398;
                    pnlSearch.HeaderText = GujaratiLabel._85;
                    break;
                case 1:
                    lblTotal.Text = EnglishLabel._122;
                    grdDetails.Columns["gcSrNo"].HeaderText = EnglishLabel._398;
                    break;
                case 2:
                    lblTotal.Text = HindiLabel._122;
                    grdDetails.Columns["gcSrNo"].HeaderText = HindiLabel._398;
                    break;
            }
        }
    }
}
