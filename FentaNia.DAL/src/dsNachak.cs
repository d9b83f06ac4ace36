/*
 * Nachak records are read and written through stored procedures in the same way as the melting and
 * casting classes: the save and delete enlist in a DbTransaction that the caller supplies and
 * finishes, and all other methods query without a transaction. Every method forwards the caller's
 * DbParameter array to a shared GenericDAL and returns its result as is. Several lookups reuse
 * procedures also called from dsAdvMelting, dsCasting and dsPairingAndChecking.
 */
#region USING DIRECTIVES
using System.Collections.Generic;
using System.Data;
using FentaNiaLib.DAL;
using System.Data.Common;
#endregion

namespace FentaNia.DAL
{
    /// <summary>
    /// Summary description for dsNachak
    /// </summary>
    public class dsNachak
    {
        /// <summary>
        /// Instance-level helper; every call in this class goes through it with the flag true.
        /// </summary>
        GenericDAL GenericDAL = new GenericDAL();
        /// <summary>
        /// Function to Save/Update Nachak
        /// </summary>
        /// <param name="param"></param>
        /// <param name="DbTrans"></param>
        public long SaveNachak(DbParameter[] param, DbTransaction DbTrans)
        {
            // No commit happens here; the long from ExecuteNonQuery is returned to the caller,
            // which owns DbTrans.
            return GenericDAL.ExecuteNonQuery("USP_IU_Nachak", true, param, DbTrans);
        }
        /// <summary>
        /// Function to Delete Nachak
        /// </summary>
        /// <param name="param"></param>
        /// <param name="DbTrans"></param>
        public long DeleteNachakByID(System.Data.Common.DbParameter[] param, System.Data.Common.DbTransaction DbTrans)
        {
            // Uses the same caller-owned transaction model as SaveNachak, so nothing is final
            // until DbTrans commits.
            return GenericDAL.ExecuteNonQuery("USP_DeleteNachak", true, param, DbTrans);
        }
        /// <summary>
        /// Function to get Nachak
        /// </summary>
        /// <param name="param"></param>
        public DataSet GetNachakByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetNachakByID", true, param);
        }

        /// <summary>
        /// Touch-wise stock comes from the same procedure the melting, casting and pairing classes
        /// call; parameter changes there reach all four.
        /// </summary>
        public DataSet GetItemStockTouchWise(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetItemStockTouchWise", true, param);
        }

        /// <summary>
        /// function to Get Nachak for Report By ID
        /// </summary>
        /// <param name="param"></param>
        /// <returns>Dataset</returns>
        public DataSet GetNachakForReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetNachakForReportByID", true, param);
        }

        /// <summary>
        /// Function to Get All Nachak details For Search
        /// </summary>
        /// <param name="param"></param>
        /// <returns>Datatable</returns>
        public DataTable GetNachakForSearch(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetNachakForSearch", true, param);
        }

        public DataTable GetMarkList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetMarkList", true, param);
        }

        /// <summary>
        /// Returns a DataSet, so several result sets from USP_GetListForNachak can reach the caller
        /// in one call.
        /// </summary>
        public DataSet GetListForNachak(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetListForNachak", true, param);
        }

        public DataTable GetLastNachakByDateAndAccountID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetLastNachakByDateAndAccountID", true, param);
        }

        /// <summary>
        /// Keeps the procedure's name as its method name, matching the other process classes.
        /// </summary>
        public DataTable USP_GetLastTransByDateAccountIDAndRefType(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetLastTransByDateAccountIDAndRefType", true, param);
        }

        public DataTable GetLastSale(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetLastSale", true, param);
        }

        public DataTable GetRegisterForReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetRegisterforReport", true, param);
        }
        public DataTable GetRegisterSummaryForReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetRegisterSummaryForReport", true, param);
        }

        public DataTable GetItemRegisterForReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetItemRegisterForReport", true, param);
        }

        /// <summary>
        /// Function to Get Lot No List
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public DataTable GetLotNoList(DbParameter[] param)
        {
            // Lot numbers here come from USP_GetNachakList, the nachak counterpart of the list
            // procedures in the melting and pairing classes.
            return GenericDAL.ExecuteDataTable("USP_GetNachakList", true, param);
        }

        public DataTable GetBarcodeListByStatusIDs(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetBarcodeListByStatus", true, param);
        }

        /// <summary>
        /// Nachak-specific barcode status lookup, separate from the shared
        /// USP_GetBarcodeListByStatus above.
        /// </summary>
        public DataTable GetNachakBarcodeListByStatusIDs(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetNachakBarcodeListByStatus", true, param);
        }

        /// <summary>
        /// Also defined, with the same procedure, in dsBox and the other process classes.
        /// </summary>
        public DataTable GetBarcodeDetailsByBarcode(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetBarcodeDetailsByBarcode", true, param);
        }
    }
}
