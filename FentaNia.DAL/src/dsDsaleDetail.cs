/*
 * Saves one sale detail row through a stored procedure inside the transaction the caller passes
 * in.
 */
using System.Data.Common;
using FentaNiaLib.DAL;

namespace FentaNia.DAL
{
    public class dsDsaleDetail
    {
        GenericDAL GenericDAL = new GenericDAL();

        public void SaveSaleDetail(DbParameter[] param, DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_SaveSaleDetail", true, param, dbTrans);
        }
    }
}
