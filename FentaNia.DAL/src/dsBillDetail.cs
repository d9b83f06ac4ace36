/*
 * Saves and deletes bill detail rows under the caller's DbTransaction, so they can be written in
 * the same transaction as SaveBill in dsBill. Results are discarded.
 */
using FentaNiaLib.DAL;
using System.Data.Common;

namespace FentaNia.DAL
{
    public class dsBillDetail
    {
        private GenericDAL GenericDAL = new GenericDAL();

        public void SaveBillDetails(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_BillDetails", true, param, DbTrans);
        }

        public void DeleteBillDetails(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_DeleteBillDetails", true, param, DbTrans);
        }
    }
}
