// Typed DataSet DSSalePurchaseDetails of frmSalesDetailsReport: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSSalePurchaseDetails : DataSet
    {
        public DSSalePurchaseDetails() : base("DSSalePurchaseDetails")
        {
            tblDetailsSalesPurchaseReport = Tables.Add("tblDetailsSalesPurchaseReport");
            tblCustomerWiseSalesPurchase = Tables.Add("tblCustomerWiseSalesPurchase");
            tblMonthWiseSalesPurchase = Tables.Add("tblMonthWiseSalesPurchase");
        }

        public DataTable tblDetailsSalesPurchaseReport { get; private set; }

        public DataTable tblCustomerWiseSalesPurchase { get; private set; }

        public DataTable tblMonthWiseSalesPurchase { get; private set; }
    }
}
