/*
 * Angadia bill-receipt data access: two list reads return DataTables built by a shared GenericDAL,
 * and one status write runs inside the caller's transaction.
 */
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;
namespace FentaNia.DAL
{
public class dsAngadiaBillReceipt
    {
        private GenericDAL GenericDAL = new GenericDAL();

        #region "Bill Receipt Start"
        public DataTable GetAngadiaList(DbParameter[] param)
        {
            DataTable dt = new DataTable();

            dt = this.GenericDAL.ExecuteDataTable("USP_GetCustomerListByAccGroupID", true, param);

            return dt;
        }
        public DataTable GetAngadiaBillDetails(DbParameter[] param)
        {
            DataTable dt = new DataTable();

            dt = this.GenericDAL.ExecuteDataTable("USP_GetAngadiaBillDetails", true, param);

            return dt;
        }
        /// <summary>
        /// Takes the transaction before the parameters, the reverse of the other write methods in
        /// this namespace.
        /// </summary>
        public long UpdateAngdiaReceivedStatus(DbTransaction DbTrans,DbParameter[] param)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_AngdiaStatus", true, param, DbTrans);
            // Always returns 1; the result of ExecuteNonQuery is discarded.
            return 1;
        }

        #endregion
    }
}
