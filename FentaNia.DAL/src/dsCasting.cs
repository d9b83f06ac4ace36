/*
 * Casting data access follows the same pattern as the melting class: writes take a caller-owned
 * DbTransaction and return the long from ExecuteNonQuery, while reads run without one and return
 * whatever DataTable or DataSet the shared GenericDAL builds. Parameters pass through untouched,
 * so callers must supply the names each procedure expects. The stock, mark, last-sale, register
 * and barcode lookups call the same procedures as dsAdvMelting, dsNachak and dsPairingAndChecking.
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
    /// Summary description for dsCasting
    /// </summary>
    public class dsCasting
    {
        /// <summary>
        /// One helper per dsCasting instance, shared by all methods below.
        /// </summary>
        GenericDAL GenericDAL = new GenericDAL();
        /// <summary>
        /// Function to Save/Update Casting
        /// </summary>
        /// <param name="param"></param>
        /// <param name="DbTrans"></param>
        public long SaveCasting(DbParameter[] param, DbTransaction DbTrans)
        {
            // Commit or rollback of DbTrans is up to the caller; the returned long is whatever
            // ExecuteNonQuery reports.
            return GenericDAL.ExecuteNonQuery("USP_IU_Casting", true, param, DbTrans);
        }
        /// <summary>
        /// Function to Delete Casting
        /// </summary>
        /// <param name="param"></param>
        /// <param name="DbTrans"></param>
        public long DeleteCastingByID(System.Data.Common.DbParameter[] param, System.Data.Common.DbTransaction DbTrans)
        {
            // Joins a caller transaction like SaveCasting, so a delete and a later save on one
            // transaction succeed or roll back together.
            return GenericDAL.ExecuteNonQuery("USP_DeleteCasting", true, param, DbTrans);
        }
        /// <summary>
        /// Function to get Casting
        /// </summary>
        /// <param name="param"></param>
        public DataSet GetCastingByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetCastingByID", true, param);
        }

        public DataSet GetItemStockTouchWise(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetItemStockTouchWise", true, param);
        }

        /// <summary>
        /// function to Get Casting for Report By ID
        /// </summary>
        /// <param name="param"></param>
        /// <returns>Dataset</returns>
        public DataSet GetCastingByIDForReport(DbParameter[] param)
        {
            // The matching method in the other process classes leaves ByID out of its name; here
            // the name keeps it, like the procedure.
            return GenericDAL.ExecuteDataSet("USP_GetCastingForReportByID", true, param);
        }

        /// <summary>
        /// Function to Get All Casting details For Search
        /// </summary>
        /// <param name="param"></param>
        /// <returns>Datatable</returns>
        public DataTable GetCastingForSearch(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetCastingForSearch", true, param);
        }

        public DataTable GetMarkList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetMarkList", true, param);
        }

        public DataSet GetListForCasting(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetListForCasting", true, param);
        }

        public DataTable GetLastCastingByDateAndAccountID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetLastCastingByDateAndAccountID", true, param);
        }

        /// <summary>
        /// Kept under the procedure's own name; identical calls exist in the other three process
        /// classes.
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
        public DataTable GetCastingList(DbParameter[] param)
        {
            // Reads USP_GetCastingList; the matching method in the melting, nachak and pairing
            // classes is called GetLotNoList instead.
            return GenericDAL.ExecuteDataTable("USP_GetCastingList", true, param);
        }

        public DataTable GetBarcodeListByStatusIDs(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetBarcodeListByStatus", true, param);
        }

        /// <summary>
        /// Casting-only barcode status lookup; GetBarcodeListByStatusIDs above uses the shared
        /// procedure.
        /// </summary>
        public DataTable GetCastingBarcodeListByStatusIDs(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetCastingBarcodeListByStatus", true, param);
        }

        /// <summary>
        /// Shares its procedure with dsBox and the other process classes, so all of them get the
        /// same result for the same parameters.
        /// </summary>
        public DataTable GetBarcodeDetailsByBarcode(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetBarcodeDetailsByBarcode", true, param);
        }
    }
}
