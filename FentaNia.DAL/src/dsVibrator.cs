/*
 * Serves the vibratore screens with the same shape as dsMelting. Readers return tables or DataSets
 * for search, reports, number lists, barcodes and the last transaction, while the save and delete
 * join the caller's transaction. Many readers call procedures that dsKarigarIR and dsMelting also
 * call, so a change to one of those affects all three classes. Vibratore detail rows are written
 * by dsVibratoreDetail.
 */
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;

namespace FentaNia.DAL
{
    public class dsVibrator
    {
        GenericDAL GenericDAL = new GenericDAL();

        /// <summary>
        /// The class is dsVibrator, but this method and its procedure use the spelling Vibratore,
        /// as do the other members; search for that form.
        /// </summary>
        public DataSet GetVibratoreByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetVibratoreByID", true, param);
        }

        /// <summary>
        /// Same USP_GetItemStockTouchWise call as in dsKarigarIR and dsMelting.
        /// </summary>
        public DataSet GetItemStockTouchWise(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetItemStockTouchWise", true, param);
        }

        public System.Data.DataSet GetVibratoreForReport(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetVibratoreForReport", true, param);
        }
        public DataTable GetVibratoreForSearch(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetVibratoreForSearch", true, param);
        }

        public DataTable GetMarkList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetMarkList", true, param);
        }

        public DataSet GetListForVibratore(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetListForVibratore", true, param);
        }

        public DataTable GetLastVibratoreByDateAndAccountID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetLastVibratoreByDateAndAccountID", true, param);
        }
        /// <summary>
        /// Keeps the procedure's own name, prefix included, as in dsKarigarIR and dsMelting.
        /// </summary>
        public DataTable USP_GetLastTransByDateAccountIDAndRefType(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetLastTransByDateAccountIDAndRefType", true, param);
        }
        public DataTable GetLastSale(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetLastSale", true, param);
        }

        /// <summary>
        /// The three register readers share their procedures with dsKarigarIR and dsMelting.
        /// </summary>
        public System.Data.DataTable GetRegisterForReport(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetRegisterforReport", true, param);
        }
        public System.Data.DataTable GetRegisterSummaryForReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetRegisterSummaryForReport", true, param);
        }
        public System.Data.DataTable GetItemRegisterForReport(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetItemRegisterForReport", true, param);
        }

        public System.Data.DataTable GetVibratoreNoList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetVibratoreNoList", true, param);
        }
        public DataTable GetBarcodeListByStatusIDs(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetBarcodeListByStatus", true, param);
        }
        /// <summary>
        /// Vibratore-specific barcode list, unlike GetBarcodeListByStatusIDs above, which calls the
        /// shared USP_GetBarcodeListByStatus.
        /// </summary>
        public DataTable GetVibratoreBarcodeListByStatusIDs(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetVibratoreBarcodeListByStatus", true, param);
        }

        public DataTable GetBarcodeDetailsByBarcode(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetBarcodeDetailsByBarcode", true, param);
        }
        /// <summary>
        /// Returns the ExecuteNonQuery result as a long; commit and rollback of DbTrans stay with
        /// the caller.
        /// </summary>
        public long SaveVibratore(DbParameter[] param, DbTransaction DbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_IU_Vibratore", true, param, DbTrans);
        }
        /// <summary>
        /// Can share one transaction with dsVibratoreDetail.DeleteVibratoreDetails, since both take
        /// a DbTransaction.
        /// </summary>
        public long DeleteVibratoreByID(DbParameter[] param, DbTransaction DbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_DeleteVibratore", true, param, DbTrans);
        }
    }
}
