namespace FentaNia.LanvaRio.Reports
{
    // Code lists of frmRptTransporterRegister: its page number (one no other page uses) and the payment PRType (5, as frmReceipt takes it).
    public partial class frmRptTransporterRegister
    {
        private enum Modules { Reports = 32 }
        private enum EnumPRType { PaymentTransporter = 5 }
    }
}
