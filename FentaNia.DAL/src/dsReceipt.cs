/*
 * Wraps receipt procedures for fetching by ID, API and search variants, receipt lists, report
 * data, voucher registers, next payment or receipt number, save, and delete. One GenericDAL
 * instance serves them all. Writes and the next-number lookup take the caller's DbTransaction, so
 * numbering a receipt, saving it and reading it back can run as one unit of work. Every other read
 * runs on its own.
 */
using System.Data;
using FentaNiaLib.DAL;
using System.Data.Common;


namespace FentaNia.DAL
{
   public class dsReceipt
   {
       /// <summary>
       /// Each dsReceipt has a private GenericDAL. The matching field and type name makes the calls
       /// below use this instance.
       /// </summary>
       GenericDAL GenericDAL = new GenericDAL();


       /// <summary>
       /// This overload takes no transaction, so rows written in an open transaction are not
       /// visible to it until the caller commits.
       /// </summary>
       public DataSet GetReceiptByID(DbParameter[] param)
       {
           
           return GenericDAL.ExecuteDataSet("USP_GetReceiptByID",true,param);
       }
       public DataSet GetBTRecDetailsByRecID(DbParameter[] param)
       {
           
           return GenericDAL.ExecuteDataSet("USP_GetBTRecDetailsByRecID",true,param);
       }

       public DataSet GetReceiptByIDForAPI(DbParameter[] param)
       {

           return GenericDAL.ExecuteDataSet("USP_GetReceiptByIDForAPI", true, param);
       }
       /// <summary>
       /// Passes dbTrans so the read can run in the same transaction as SaveReceipt. That lets it
       /// return a receipt that has not been committed yet.
       /// </summary>
       public DataSet GetReceiptByID(DbParameter[] param, DbTransaction dbTrans)
       {
           return GenericDAL.ExecuteDataSet("USP_GetReceiptByID",true ,param,dbTrans);
       }
       public DataTable GetReceiptList(DbParameter[] param)
       {
           return GenericDAL.ExecuteDataTable("USP_GetReceiptList", true, param);
       }

       public DataTable GetBTReceiptList(DbParameter[] param)
       {
           return GenericDAL.ExecuteDataTable("USP_GetBTReceiptList", true, param);
       }
       public DataTable GetBTRecList(DbParameter[] param)
       {
           return GenericDAL.ExecuteDataTable("USP_GetBTRecList", true, param);
       }
       public DataSet GetListForReceipt(DbParameter[] param)
       {
           return GenericDAL.ExecuteDataSet("USP_GetListForReceipt", true, param);
       }
       /// <summary>
       /// Runs inside the caller's transaction, so the number is read in the same unit of work as
       /// the SaveReceipt that uses it.
       /// </summary>
       public DataTable NxtPayOrRecptNO(DbParameter[] param, DbTransaction dbTrans)
       {
           return GenericDAL.ExecuteDataTable("USP_GetNextPayRecNo", true, param, dbTrans);
       }
       public DataTable GetReceiptForSearch(DbParameter[] param)
       {
           return GenericDAL.ExecuteDataTable("USP_GetReceiptForSearch", true, param);
       }



       public DataTable GetReceiptForAPISearch(DbParameter[] param)
       {
           return GenericDAL.ExecuteDataTable("USP_GetReceiptForSearchForAPI", true, param);
       }

       public DataTable GetReceiptByFromDateTodateForBill(DbParameter[] param)
       {
           return GenericDAL.ExecuteDataTable("USP_GetReceiptByFromDateTodateForBill", true, param);
       }
           /// <summary>
           /// Returns ExecuteNonQuery's result widened to long. The caller owns DbTrans and decides
           /// commit or rollback.
           /// </summary>
           public long SaveReceipt(DbParameter[] param, DbTransaction DbTrans)
       {
          return GenericDAL.ExecuteNonQuery("USP_IU_Receipt", true, param, DbTrans);
       }

           /// <summary>
           /// Runs in the caller's transaction. Pass the same DbTrans used for the detail deletes
           /// so the header and its lines are removed together.
           /// </summary>
           public long DeleteReceiptByID(DbParameter[] param, DbTransaction DbTrans)
           {
               return GenericDAL.ExecuteNonQuery("USP_DeleteReceipt", true, param, DbTrans);
           }

           public DataTable GetReceiptForReport(DbParameter[] param)
           {
               return GenericDAL.ExecuteDataTable("USP_GetReceiptForReport", true, param);
           }

       public DataSet GetRateCutDetailForReport(DbParameter[] param)
       {
           return GenericDAL.ExecuteDataSet("USP_GetRateCutDetailForReport", true, param);
       }

           public DataTable GetVoucherRegister(DbParameter[] param)
           {
               return GenericDAL.ExecuteDataTable("USP_GetVoucherRegister", true, param);
           }

        /// <summary>
        /// Same shape as GetVoucherRegister, but it calls the branch-level procedure.
        /// </summary>
        public DataTable GetVoucherRegisterForBranch(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetVoucherRegisterForBranch", true, param);
        }
   }
}
