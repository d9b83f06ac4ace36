/*
 * Maps process recipe reads, report queries and writes to stored procedures through a single
 * GenericDAL instance. Many of its report methods run the same procedures as dsKarigar, so those
 * return the same data whichever class a caller uses. The three writes take the caller's
 * DbTransaction and return GenericDAL.ExecuteNonQuery's result as Int64.
 */
using System;
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;
using System.Data.SqlClient;

namespace FentaNia.DAL
{
    public class dsProcessRecipe
    {
        GenericDAL GenericDAL = new GenericDAL();

        /// <summary>
        /// GetProcessRecipeByIDNEW below runs a separate procedure, so the two may return different
        /// tables for the same ID parameter.
        /// </summary>
        public DataSet GetProcessRecipeByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetProcessRecipeByID", true, param);
        }

        public DataSet GetProcessRecipeByIDNEW(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetProcessRecipeByIDNEW", true, param);
        }

        /// <summary>
        /// Three lookups by item and process follow, each on its own procedure: this general one
        /// and the ForKarigar and ForMfg variants, chosen by the caller.
        /// </summary>
        public DataSet GetProcessRecipeByItemIDAndProcessID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetProcessRecipeByItemIDAndProcessID", true, param);
        }

        public DataSet GetProcessRecipeByProcessIDAndItemIDForKarigar(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetProcessRecipeByProcessIDAndItemIDForKarigar", true, param);
        }
        public DataSet GetProcessRecipeByProcessIDAndItemIDForMfg(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetProcessRecipeByProcessIDAndItemIDForMfg", true, param);
        }

        public DataTable GetProcessRecipeForWidget(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetProcessRecipeForWidget", true, param);
        }

        /// <summary>
        /// Identical to dsKarigar.GetItemStockTouchWise: same procedure, same DataSet result.
        /// </summary>
        public DataSet GetItemStockTouchWise(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetItemStockTouchWise", true, param);
        }
      
        #region "Report"
        /// <summary>
        /// Uses USP_GetProcessRecipeForReportByID, a separate procedure from GetProcessRecipeByID,
        /// so the two can return different tables.
        /// </summary>
        public DataSet GetProcessRecipeByIDForReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetProcessRecipeForReportByID", true, param);
        }

        public DataTable GetProcessRecipeForSearch(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetProcessRecipeForSearch", true, param);
        }

        public DataSet GetProcessRecipeForReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetProcessRecipeForReport", true, param);
        }
        
        /// <summary>
        /// Same procedure as dsKarigar.GetMarkList; the later methods whose names do not mention
        /// ProcessRecipe likewise share their procedures with dsKarigar.
        /// </summary>
        public DataTable GetMarkList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetMarkList", true, param);
        }

        public DataTable GetProcessRecipeNoList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetProcessRecipeNoList", true, param);
        }

        public DataSet GetListForProcessRecipe(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetListForProcessRecipe", true, param);
        }

        public DataTable GetLastProcessRecipeByDateAndAccountID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetLastProcessRecipeByDateAndAccountID", true, param);
        }

        /// <summary>
        /// Named like the procedure it runs, as in dsKarigar.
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

        public DataTable GetProcessRecipeList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetProcessRecipeList", true, param);
        }

        public DataTable GetBarcodeListByStatusIDs(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetBarcodeListByStatus", true, param);
        }

        public DataTable GetProcessRecipeBarcodeListByStatusIDs(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetProcessRecipeBarcodeListByStatus", true, param);
        }
        
        public DataTable GetBarcodeDetailsByBarcode(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetBarcodeDetailsByBarcode", true, param);
        }
        #endregion

        /// <summary>
        /// Returns GenericDAL.ExecuteNonQuery's result widened to Int64; the transaction stays open
        /// for the caller to commit or roll back.
        /// </summary>
        public Int64 SaveProcessRecipe(DbParameter[] param, DbTransaction DbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_IU_ProcessRecipe", true, param, DbTrans);
        }

        /// <summary>
        /// Saves through USP_IU_ProcessRecipeNEW instead of USP_IU_ProcessRecipe, so its parameters
        /// must match that procedure; it pairs by name with GetProcessRecipeByIDNEW.
        /// </summary>
        public Int64 SaveProcessRecipeNew(DbParameter[] param, DbTransaction DbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_IU_ProcessRecipeNEW", true, param, DbTrans);
        }

        /// <summary>
        /// Runs in the caller's transaction, so deletes from dsProcessRecipeDetail can be placed in
        /// the same one.
        /// </summary>
        public Int64 DeleteProcessRecipeByID(DbParameter[] param, DbTransaction DbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_DeleteProcessRecipe", true, param, DbTrans);
        }
    }
}
