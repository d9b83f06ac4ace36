// Typed DataSet DSBillForReport of frmRptBill: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSBillForReport : DataSet
    {
        public DSBillForReport() : base("DSBillForReport")
        {
            Bill = Tables.Add("Bill");
            BillDetails = Tables.Add("BillDetails");
            tblLabour = Tables.Add("tblLabour");
            Receipt = Tables.Add("Receipt");
        }

        public DataTable Bill { get; private set; }

        public DataTable BillDetails { get; private set; }

        public DataTable tblLabour { get; private set; }

        public DataTable Receipt { get; private set; }
    }
}
