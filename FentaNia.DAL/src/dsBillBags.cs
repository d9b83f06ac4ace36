/*
 * Saves and deletes bill bag rows by passing each parameter array, with the caller's transaction,
 * to its routine through GenericDAL. Results are discarded and commit is left to the caller.
 */
using System.Data.Common;
using FentaNiaLib.DAL;

namespace FentaNia.DAL
{
    public class dsBillBags
    {
        private GenericDAL GenericDAL = new GenericDAL();

        public void SaveBillBags(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_BillBags", true, param, DbTrans);
        }

        public void DeleteBillBags(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_DeleteBillBags", true, param, DbTrans);
        }
    }
}
