// Typed DataSet DSSalesRegisterDetails of frmEARptSalesRegisterDetails: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.LanvaRio
{
    public class DSSalesRegisterDetails : DataSet
    {
        public DSSalesRegisterDetails() : base("DSSalesRegisterDetails")
        {
            tblEASalesRegisterDetails = Tables.Add("tblEASalesRegisterDetails");
        }

        public DataTable tblEASalesRegisterDetails { get; private set; }
    }
}
