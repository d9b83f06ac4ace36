// Typed DataSet DSProcessNew of frmRptMasterPiece: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSProcessNew : DataSet
    {
        public DSProcessNew() : base("DSProcessNew")
        {
            MasterPiece = Tables.Add("MasterPiece");
            MasterPieceDetail = Tables.Add("MasterPieceDetail");
        }

        public DataTable MasterPiece { get; private set; }

        public DataTable MasterPieceDetail { get; private set; }
    }
}
