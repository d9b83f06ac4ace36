// Typed DataSet DSDayBooks of frmEARptCrysDayBook: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.CymeTroSilverPro
{
    public class DSDayBooks : DataSet
    {
        public DSDayBooks() : base("DSDayBooks")
        {
            USP_EAGetDayBookReport = Tables.Add("USP_EAGetDayBookReport");
            tblDayBookOpeningBalance = Tables.Add("tblDayBookOpeningBalance");
        }

        public DataTable USP_EAGetDayBookReport { get; private set; }

        public DataTable tblDayBookOpeningBalance { get; private set; }
    }
}
