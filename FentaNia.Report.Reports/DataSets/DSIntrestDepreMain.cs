// Typed DataSet DSIntrestDepreMain of frmRptInterestVoucherNew: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSIntrestDepreMain : DataSet
    {
        public DSIntrestDepreMain() : base("DSIntrestDepreMain")
        {
            tblInterestDepreVoucherMain = Tables.Add("tblInterestDepreVoucherMain");
            tblInterestDepreVoucherDetails = Tables.Add("tblInterestDepreVoucherDetails");
        }

        public DataTable tblInterestDepreVoucherMain { get; private set; }

        public DataTable tblInterestDepreVoucherDetails { get; private set; }
    }
}
