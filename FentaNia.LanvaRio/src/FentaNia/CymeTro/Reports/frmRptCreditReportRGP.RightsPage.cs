namespace FentaNia.CymeTro.Reports
{
    // Page number of the credit report in the user-rights string (one no other page uses).
    public partial class frmRptCreditReportRGP
    {
        private enum AppModule { CreditReport = 60 }
    }
}
