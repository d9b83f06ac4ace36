namespace FentaNia.LanvaRio.Reports
{
    // Page numbers of the interest and depreciation vouchers in the user-rights string (ones no other page uses).
    public partial class frmRptInterestVoucherNew
    {
        private enum UserRights { FRMINTRESTVOUCHER = 37, FRMDEPRECIATIONVOUCHER = 40 }
    }
}
