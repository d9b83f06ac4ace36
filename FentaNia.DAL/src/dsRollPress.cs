/*
 * Thin wrappers over stored procedures: each public method hands one fixed procedure name, the
 * flag true and the caller's parameter array to the GenericDAL helper, and returns the helper's
 * result unchanged. The save and delete methods also take the caller's DbTransaction and return
 * the helper's long result. The other methods take no transaction and return a DataSet or a
 * DataTable, depending on which helper method they call. No parameter is built, checked or ordered
 * here, so the caller must pass exactly what each procedure expects.
 */
#region USING DIRECTIVES
using System.Data;
using FentaNiaLib.DAL;
using System.Data.Common;
#endregion

namespace FentaNia.DAL
{
    /// <summary>
    /// Summary description for dsRollPress
    /// </summary>
    public class dsRollPress
    {
        /// <summary>
        /// Each dsRollPress gets its own helper instance. The field has the same name as its type,
        /// so GenericDAL.X below binds to this instance or to the static member, whichever
        /// GenericDAL declares.
        /// </summary>
        GenericDAL GenericDAL = new GenericDAL();
        /// <summary>
        /// Function to Save/Update RollPress
        /// </summary>
        /// <param name="param"></param>
        /// <param name="DbTrans"></param>
        public long SaveRollPress(DbParameter[] param, DbTransaction DbTrans)
        {
            // The transaction is only passed on. Nothing here begins, commits or rolls it back, so
            // the caller owns its outcome and must keep it open until this call returns.
            return GenericDAL.ExecuteNonQuery("USP_IU_RollPress", true, param, DbTrans);
        }
        /// <summary>
        /// Function to Delete RollPress
        /// </summary>
        /// <param name="param"></param>
        /// <param name="DbTrans"></param>
        public long DeleteRollPressByID(System.Data.Common.DbParameter[] param, System.Data.Common.DbTransaction DbTrans)
        {
            // The transaction works as in SaveRollPress, so a delete can share one transaction
            // with saves and be rolled back with them.
            return GenericDAL.ExecuteNonQuery("USP_DeleteRollPress", true, param, DbTrans);
        }
        /// <summary>
        /// Function to get RollPress
        /// </summary>
        /// <param name="param"></param>
        public DataSet GetRollPressByID(DbParameter[] param)
        {
            // No transaction is passed. A read made through this method cannot join a transaction
            // the caller has open.
            return GenericDAL.ExecuteDataSet("USP_GetRollPressByID", true, param);
        }

        /// <summary>
        /// Methods returning a DataSet keep every result table the helper returns. The DataTable
        /// methods hand back a single table.
        /// </summary>
        public DataSet GetItemStockTouchWise(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetItemStockTouchWise", true, param);
        }

        /// <summary>
        /// function to Get RollPress for Report By ID
        /// </summary>
        /// <param name="param"></param>
        /// <returns>Dataset</returns>
        public DataSet GetRollPressForReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetRollPressForReportByID", true, param);
        }

        /// <summary>
        /// Function to Get All RollPress details For Search
        /// </summary>
        /// <param name="param"></param>
        /// <returns>Datatable</returns>
        public DataTable GetRollPressForSearch(DbParameter[] param)
        {
            // Search, list and report reads share one shape: the parameter array goes in and a
            // DataTable comes out, with no transaction.
            return GenericDAL.ExecuteDataTable("USP_GetRollPressForSearch", true, param);
        }

        public DataTable GetMarkList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetMarkList", true, param);
        }

        public DataSet GetListForRollPress(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetListForRollPress", true, param);
        }

        public DataTable GetLastRollPressByDateAndAccountID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetLastRollPressByDateAndAccountID", true, param);
        }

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
            // The register and its summary are separate calls. A caller wanting both must pass
            // parameters to each.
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

        public DataTable GetLotNoList(DbParameter[] param)
        {
            // This method runs USP_GetRollPressList, so the procedure's parameter set applies
            // here, whatever the method is called.
            return GenericDAL.ExecuteDataTable("USP_GetRollPressList", true, param);
        }

        public DataTable GetBarcodeListByStatusIDs(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetBarcodeListByStatus", true, param);
        }

        public DataTable GetRollPressBarcodeListByStatusIDs(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetRollPressBarcodeListByStatus", true, param);
        }

        public DataTable GetBarcodeDetailsByBarcode(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetBarcodeDetailsByBarcode", true, param);
        }
    }
}
