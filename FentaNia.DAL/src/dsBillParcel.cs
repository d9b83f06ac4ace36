/*
 * Writes and removes bill parcel rows through two stored procedures, each run inside a transaction
 * that the caller opens and must commit or roll back.
 */
using System.Data.Common;
using FentaNiaLib.DAL;

namespace FentaNia.DAL
{
    public class dsBillParcel
    {
        GenericDAL GenericDAL = new GenericDAL();
        public void SaveBillParcel(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_BillParcel", true, param, DbTrans);

        }
        public void DeleteBillParcel(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_DeleteBillParcel", true, param, DbTrans);
        }
    }
}
