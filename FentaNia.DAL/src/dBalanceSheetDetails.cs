/*
 * Saves and deletes balance sheet detail rows by passing each parameter array to its routine
 * through GenericDAL with the caller's transaction, so commit or rollback stays with the caller.
 */
using System.Data.Common;
using FentaNiaLib.DAL;

namespace FentaNia.DAL
{
    public class dBalanceSheetDetails
    {
        private GenericDAL GenericDAL = new GenericDAL();

        public void SaveBalanceSheetDetails(DbParameter[] param, DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_BalanceSheetDetails", true,param,dbTrans);
        }
        public void DeleteBalanceSheetDetails(DbParameter[] param, DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_DeleteBalanceSheetDetails", true, param, dbTrans);
        }
    }
}
