// Typed DataSet DSMasterPieceStock of frmRptMasterPieceStcok: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSMasterPieceStock : DataSet
    {
        public DSMasterPieceStock() : base("DSMasterPieceStock")
        {
            tblMasterPieceStock = Tables.Add("tblMasterPieceStock");
        }

        public DataTable tblMasterPieceStock { get; private set; }
    }
}
