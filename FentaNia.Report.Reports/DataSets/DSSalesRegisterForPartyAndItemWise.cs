// Typed DataSet DSSalesRegisterForPartyAndItemWise of frmRptSalesDetails, frmRptSalesRegisterItemWise: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSSalesRegisterForPartyAndItemWise : DataSet
    {
        public DSSalesRegisterForPartyAndItemWise() : base("DSSalesRegisterForPartyAndItemWise")
        {
            tblGetSalesRegisterForCustomer = Tables.Add("tblGetSalesRegisterForCustomer");
            tblGetPartyWiseIssueSummary = Tables.Add("tblGetPartyWiseIssueSummary");
            GetPartyWiseIssueSummaryForItem = Tables.Add("GetPartyWiseIssueSummaryForItem");
        }

        public DataTable tblGetSalesRegisterForCustomer { get; private set; }

        public DataTable tblGetPartyWiseIssueSummary { get; private set; }

        public DataTable GetPartyWiseIssueSummaryForItem { get; private set; }
    }
}
