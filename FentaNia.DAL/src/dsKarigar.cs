/*
 * Gives callers karigar records and karigar-related reports by mapping each method to one stored
 * procedure through a single GenericDAL instance. Reads return a DataSet when a procedure's
 * several result sets are wanted and a DataTable otherwise. The two writes take the caller's
 * DbTransaction and return GenericDAL.ExecuteNonQuery's result as Int64. Several report methods
 * call the same procedures as dsProcessRecipe, so changing one of those procedures changes the
 * results of both classes.
 */
using System;
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;
using System.Data.SqlClient;

namespace FentaNia.DAL
{
    public class dsKarigar
    {
        /// <summary>
        /// Created with each dsKarigar object, so every instance holds its own GenericDAL rather
        /// than sharing one.
        /// </summary>
        GenericDAL GenericDAL = new GenericDAL();

        public DataSet GetKarigarByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetKarigarByID", true, param);
        }

        public DataTable GetKarigarForWidget(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetKarigarForWidget", true, param);
        }

        /// <summary>
        /// Same procedure as dsProcessRecipe.GetItemStockTouchWise, returned as a DataSet.
        /// </summary>
        public DataSet GetItemStockTouchWise(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetItemStockTouchWise", true, param);
        }
      
        #region "Report"
        public DataSet GetKarigarByIDForReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetKarigarForReportByID", true, param);
        }

        public DataTable GetKarigarForSearch(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetKarigarForSearch", true, param);
        }

        public DataSet GetKarigarForReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetKarigarForReport", true, param);
        }
        
        public DataTable GetMarkList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetMarkList", true, param);
        }

        public DataTable GetKarigarNoList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetKarigarNoList", true, param);
        }

        public DataSet GetListForKarigar(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetListForKarigar", true, param);
        }

        public DataTable GetLastKarigarByDateAndAccountID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetLastKarigarByDateAndAccountID", true, param);
        }

        /// <summary>
        /// Named exactly like the procedure it runs, so callers find it under that prefixed name.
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
            // The procedure name spells 'for' in lower case, unlike the method name.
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

        public DataTable GetKarigarList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetKarigarList", true, param);
        }

        /// <summary>
        /// Runs the general barcode-status procedure; GetKarigarBarcodeListByStatusIDs below runs a
        /// separate karigar procedure with the same parameter style.
        /// </summary>
        public DataTable GetBarcodeListByStatusIDs(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetBarcodeListByStatus", true, param);
        }

        public DataTable GetKarigarBarcodeListByStatusIDs(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetKarigarBarcodeListByStatus", true, param);
        }
        
        public DataTable GetBarcodeDetailsByBarcode(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetBarcodeDetailsByBarcode", true, param);
        }
        #endregion

        /// <summary>
        /// Returns whatever GenericDAL.ExecuteNonQuery yields, widened to Int64; the caller's
        /// transaction is passed through and left for the caller to commit or roll back.
        /// </summary>
        public Int64 SaveKarigar(DbParameter[] param, DbTransaction DbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_IU_Karigar", true, param, DbTrans);
        }

        /// <summary>
        /// Runs in the caller's transaction like SaveKarigar, so this delete and other writes in
        /// that transaction can be rolled back together.
        /// </summary>
        public Int64 DeleteKarigarByID(DbParameter[] param, DbTransaction DbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_DeleteKarigar", true, param, DbTrans);
        }
    }
}
