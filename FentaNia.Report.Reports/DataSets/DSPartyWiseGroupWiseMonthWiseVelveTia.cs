// Typed DataSet DSPartyWiseGroupWiseMonthWiseVelveTia of frmRptSalesDetails, frmRptSalesRegisterItemWise: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSPartyWiseGroupWiseMonthWiseVelveTia : DataSet
    {
        public DSPartyWiseGroupWiseMonthWiseVelveTia() : base("DSPartyWiseGroupWiseMonthWiseVelveTia")
        {
            USP_GetPartyWiseGroupWiseMonthWise = Tables.Add("USP_GetPartyWiseGroupWiseMonthWise");
        }

        public DataTable USP_GetPartyWiseGroupWiseMonthWise { get; private set; }
    }
}
