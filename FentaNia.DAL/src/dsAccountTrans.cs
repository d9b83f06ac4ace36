/*
 * Writes account transaction data. Each method hands its parameter array and the caller's
 * DbTransaction to one routine through GenericDAL and discards the result. None of the methods
 * returns a value, so a caller learns of a failure only through whatever GenericDAL throws. Commit
 * or rollback of the group is left to the caller.
 */
using FentaNiaLib.DAL;
using System.Data.Common;

namespace FentaNia.DAL
{
    public class dsAccountTrans
    {
        /// <summary>
        /// Created per dsAccountTrans instance and used by all six methods.
        /// </summary>
        GenericDAL GenericDAL = new GenericDAL();
        public void SaveAccountTrans(DbParameter[] param, DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_SaveAccountTrans", true, param,dbTrans); 
        }
        public void UpdateOpeningBalance(DbParameter[] param, DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_UpdateOpeningBalance", true, param, dbTrans);
        }
        public void DeleteAccountTrans(DbParameter[] param, DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_DeleteAccountTrans", true, param, dbTrans);
        }
        public void DeleteAndCarryForwordAccount(DbParameter[] param, DbTransaction dbtrans)
        {
            GenericDAL.ExecuteNonQuery("USP_DeleteAndCarryForwordAccount", true, param, dbtrans);
        }
        public void DeleteAndCarryForwordAll(DbParameter[] param, DbTransaction dbtrans)
        {
            GenericDAL.ExecuteNonQuery("USP_DeleteAndCarryForwordAll", true, param, dbtrans);
        }
        public void MergeAccounts(DbParameter[] param, DbTransaction dbtrans)
        {
            GenericDAL.ExecuteNonQuery("USP_MergeAccounts", true, param, dbtrans);
        }
    }
}
