/*
 * Deletes and saves receipt detail rows. Both calls take the caller's DbTransaction, so details
 * can be cleared and rewritten in the same unit of work as the receipt header in dsReceipt.
 */
using FentaNiaLib.DAL;
using System.Data.Common;

namespace FentaNia.DAL
{
    public class dsReceiptDetail
    {
        GenericDAL GenericDAL = new GenericDAL();
         
        /// <summary>
        /// Neither method here returns a result. A failing procedure surfaces only as whatever
        /// GenericDAL raises.
        /// </summary>
        public void DeleteReceiptDetails(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_DeleteReceiptDetails",true,param,DbTrans);
        }

        public void SaveReceiptDetails(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_ReceiptDetails", true, param, DbTrans);
        }       
    }
}
