// Typed DataSet DsFineDeposit of frmEARptCrysFineDeposite: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.LanvaRio
{
    public class DsFineDeposit : DataSet
    {
        public DsFineDeposit() : base("DsFineDeposit")
        {
            tblGetFineDepositForReport = Tables.Add("tblGetFineDepositForReport");
        }

        public DataTable tblGetFineDepositForReport { get; private set; }
    }
}
