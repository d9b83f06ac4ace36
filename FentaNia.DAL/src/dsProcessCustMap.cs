/*
 * Maintains rows that link processes to customers: one save and two deletes, one keyed from the
 * customer side and one from the process side, all inside the caller's transaction.
 */
using System.Data.Common;
using FentaNiaLib.DAL;

namespace FentaNia.DAL
{
    public class dsProcessCustMap
    {
        GenericDAL GenericDAL = new GenericDAL();

        public void SaveProcessCustMap(DbParameter[] param, DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_ProcessCustMap", true, param, dbTrans);
        }
        public void DeleteProcessCustMapFromCustomer(DbParameter[] param, DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_DeleteProcessCustMapFromCustomer", true, param, dbTrans);
        }
        public void DeleteProcessCustMapFromProcess(DbParameter[] param, DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_DeleteProcessCustMapFromProcess", true, param, dbTrans);
        }
    }
}
