/*
 * Wraps tour procedures for customer lists by account type, tour lists and searches, edit and
 * report data, saving and deleting a tour, tour stock details, the linked payments, receipts and
 * bills, and reverting tour stock. One GenericDAL instance serves every call. DeleteTourByID,
 * SaveTourStockDetails and UpdatePayRecBillTourStock take the caller's DbTransaction. SaveTour and
 * Revert_Back take none, so they do not join that transaction.
 */
using System.Data;
using FentaNiaLib.DAL;
using System.Transactions;
using System.Data.Common;

namespace FentaNia.DAL
{
    public class dsTour
    {
        /// <summary>
        /// Each dsTour has its own GenericDAL. The field name matching its type makes the calls
        /// below use this instance.
        /// </summary>
        GenericDAL GenericDAL = new GenericDAL();

        public DataTable GetCustomerTypeByTypeID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetCustomerListByAccType", true, param);
        }

        public DataTable GetTourIDs(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetTour", true, param);
        }

        public DataTable GetTourList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetTourList", true, param);
        }

        /// <summary>
        /// Returns a DataSet so every table the edit form needs comes back from one call.
        /// </summary>
        public DataSet GetTourDetailsByIDForEditTour(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetTourDetailsByIDForEditTour", true, param);
        }

        public DataTable GetTourDetailsForReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetTourDetailForReport", true, param);
        }

        public DataTable GetTourForSearch(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetTourSearch", true, param);
        }

        public DataTable GetTourByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetTourByID", true, param);
        }

        /// <summary>
        /// Returns ExecuteNonQuery's result widened to long and runs inside the caller's DbTrans.
        /// </summary>
        public long DeleteTourByID(DbParameter[] param, DbTransaction DbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_DeleteTour", true, param, DbTrans);
        }

        /// <summary>
        /// Takes no transaction, so this write is not rolled back if a later transactional step
        /// fails.
        /// </summary>
        public long SaveTour(DbParameter[] param)
        {
            return GenericDAL.ExecuteNonQuery("USP_IU_Tour", true, param);
        }

        /// <summary>
        /// Runs in the caller's transaction and returns nothing.
        /// </summary>
        public void SaveTourStockDetails(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_TourStockAddUpdate", true, param, DbTrans);
        }

        /// <summary>
        /// One procedure updates the bill, payment, receipt and tour stock records inside the
        /// caller's transaction.
        /// </summary>
        public void UpdatePayRecBillTourStock(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_UpdateBillPayRecAndTourStock", true, param, DbTrans);
        }

        public DataTable GetPayRecBillByTourID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetPayRecBillByTourId", true, param);
        }


        public DataTable USP_GetTourBillPaymentReceiptDetails(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetTourBillPaymentReceiptDetails", true, param);
        }

        /// <summary>
        /// Runs without a transaction and returns ExecuteNonQuery's result widened to long.
        /// </summary>
        public long Revert_Back(DbParameter[] param)
        {
            
            return GenericDAL.ExecuteNonQuery("USP_RevertBackTourStock", true, param);
        }

    }
}
