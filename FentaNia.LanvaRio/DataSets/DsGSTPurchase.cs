// Typed DataSet DsGSTPurchase of frmEARptCrysGSTPurchase: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.LanvaRio
{
    public class DsGSTPurchase : DataSet
    {
        public DsGSTPurchase() : base("DsGSTPurchase")
        {
            tblGSTPurchaseForReport = Tables.Add("tblGSTPurchaseForReport");
            tblTaxDetails = Tables.Add("tblTaxDetails");
        }

        public DataTable tblGSTPurchaseForReport { get; private set; }

        public DataTable tblTaxDetails { get; private set; }
    }
}
