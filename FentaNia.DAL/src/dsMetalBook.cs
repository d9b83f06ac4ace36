/*
 * Saves, deletes and reports metal book entries through stored procedures on a per-instance
 * GenericDAL. Save and delete run on the caller's transaction and hand back the ExecuteNonQuery
 * result widened to long. The opening save discards that result. The three report methods each
 * return one DataTable and run outside any transaction.
 */
using System.Data.Common;
using FentaNiaLib.DAL;
using System.Data;

namespace FentaNia.DAL
{
    public class dsMetalBook
    {
        GenericDAL GenericDAL = new GenericDAL();

        public long SaveMetalBook(DbParameter[] param, DbTransaction DbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_IU_MetalBook", true, param, DbTrans);
        }

        public long DeleteMetalBook(DbParameter[] param, DbTransaction DbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_DeleteMetalBook", true, param, DbTrans);
        }

        public DataTable GetMetalBookForReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetMetalBookforReport", true, param);

        }


        public DataTable GetOrnamentBookForReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetOrnamentBookforReport", true, param);

        }

        public DataTable GetItemTransactionSummary(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetItemTransactionSummary", true, param);

        }

        public void SaveMetalBookForOpening(DbParameter[] param, DbTransaction DbTrans)
        {
            // Unlike SaveMetalBook, this method returns nothing, so the caller cannot read the
            // ExecuteNonQuery result.
            GenericDAL.ExecuteNonQuery("USP_SaveMetalBookForOpening", true, param, DbTrans);
        }
    }
}
