namespace FentaNia.LanvaRio.Reports
{
    // The purchase register's BillType as frmRegister takes it (21).
    public partial class frmRptPackingAndOtherStock
    {
        private static class Register { public enum Type { Purchase = 21 } }
    }
}
