// Typed DataSet DSReturnOfInvestment of frmRptReturnOfInvestment: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSReturnOfInvestment : DataSet
    {
        public DSReturnOfInvestment() : base("DSReturnOfInvestment")
        {
            tblReturnOfInvestment = Tables.Add("tblReturnOfInvestment");
            tblDiscount = Tables.Add("tblDiscount");
            tblExpenses = Tables.Add("tblExpenses");
        }

        public DataTable tblReturnOfInvestment { get; private set; }

        public DataTable tblDiscount { get; private set; }

        public DataTable tblExpenses { get; private set; }
    }
}
