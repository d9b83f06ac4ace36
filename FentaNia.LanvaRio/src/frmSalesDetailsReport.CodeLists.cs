namespace FentaNia.LanvaRio
{
    // Code lists of frmSalesDetailsReport: Language numbers as GV.LanguageID holds them (0 Gujarati, 1 English, 2 Hindi, as the login's language list gives them); RefTypes of FentaNia.BLL.Enumerations.ReferenceType (13 opening, 16 vibrator, 9 karigar issue/receipt); karigar entry kinds as frmAccount passes KarigarIRTypeID (1 karigar, 0 customer).
    public partial class frmSalesDetailsReport
    {
        private enum Language { Gujarati = 0, English = 1, Hindi = 2 }
        private enum EntryType { IssueReceived = 9, Stock_Item = 13, Vibrator = 16 }
        private enum PurchaseReceiveType { Purchase = 1, Receive = 2 }
        private enum KarigarType { Customer = 0, Karigar = 1 }
    }
}
