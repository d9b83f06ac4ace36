/*
 * Provides the data access behind acid-drum entries: lookups by ID, search, report and register
 * queries, barcode lists, "last" transaction queries, and a save and a delete. Each method makes
 * exactly one GenericDAL call with a fixed routine name and the caller's parameter array. The
 * reads take no transaction and return a DataTable or DataSet as their signature says.
 * SaveAcidDrum and DeleteAcidDrumByID enlist in the caller's DbTransaction, so they can be grouped
 * with dsAcidDrumDetail's calls in one unit of work.
 */
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;


namespace FentaNia.DAL
{
    public class dsAcidDrum
    {
        /// <summary>
        /// The only state the class holds; every method below goes through this one GenericDAL,
        /// created when a dsAcidDrum is constructed.
        /// </summary>
        GenericDAL GenericDAL = new GenericDAL(); 
        public DataSet GetAcidDrumByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetAcidDrumByID", true, param);
        }
        /// <summary>
        /// Returns a DataSet, so the stock result may span several tables; callers read them from
        /// its Tables collection.
        /// </summary>
        public DataSet GetItemStockTouchWise(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetItemStockTouchWise", true, param);
        }
        public DataSet GetAcidDrumForReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetAcidDrumForReportByID", true, param);
        }

        public DataTable GetAcidDrumForSearch(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetAcidDrumForSearch", true, param);
        }
        public DataTable GetMarkList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetMarkList", true, param);
        }
        public DataSet GetListForAcidDrum(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetListForAcidDrum", true, param);
        }
        public DataTable GetLastAcidDrumByDateAndAccountID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetLastAcidDrumByDateAndAccountID", true, param);
        }

        /// <summary>
        /// Unlike its neighbours, the method keeps the routine's own name, USP_ prefix included, so
        /// callers must use that name.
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
            return GenericDAL.ExecuteDataTable("USP_GetItemRegisterForReport", true,param);
        }

        public DataTable GetLotNoList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetAcidDrumList", true, param);
        }
        /// <summary>
        /// Same signature as GetAcidDrumBarcodeListByStatusIDs but a different routine name, so the
        /// caller chooses between them by which routine's rows it needs.
        /// </summary>
        public DataTable GetBarcodeListByStatusIDs(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetBarcodeListByStatus", true, param);
        }
        public DataTable GetAcidDrumBarcodeListByStatusIDs(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetAcidDrumBarcodeListByStatus", true, param);
        }
        public DataTable GetBarcodeDetailsByBarcode(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetBarcodeDetailsByBarcode", true, param);
        }
        /// <summary>
        /// Passes the caller's transaction straight through and neither commits nor rolls it back,
        /// so the caller owns its outcome; ExecuteNonQuery's result comes back unchanged as a long.
        /// </summary>
        public long SaveAcidDrum(DbParameter[] param,DbTransaction DbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_IU_AcidDrum", true, param, DbTrans);
        }
        /// <summary>
        /// Joins the same caller transaction as SaveAcidDrum can, so a delete and a re-save can be
        /// committed or rolled back together.
        /// </summary>
        public long DeleteAcidDrumByID(DbParameter[] param, DbTransaction DbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_DeleteAcidDrum", true, param, DbTrans);
        }
    }
}
