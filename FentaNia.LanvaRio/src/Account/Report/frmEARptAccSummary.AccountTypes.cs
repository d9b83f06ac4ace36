namespace FentaNia.LanvaRio.Account.Report
{
    public partial class frmEARptAccSummary
    {
        // The account list the party reports offer (EAAccounts.GetAccountList's first argument, as frmEARptAccDetails passes it).
        private static class AEAccounttypes { public const byte YourParties = 2; }
    }
}
