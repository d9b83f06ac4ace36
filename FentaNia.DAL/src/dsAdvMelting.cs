/*
 * Data access for advance melting records: a save and a delete run stored procedures inside a
 * DbTransaction the caller owns, and every other method runs one lookup or report procedure
 * without a transaction, returning a DataTable or DataSet. Each method hands the caller's
 * DbParameter array unchanged to the shared GenericDAL, so parameter names must match the
 * procedure. Several procedures here, such as the stock, mark, register and barcode ones, are
 * called under the same names from dsCasting, dsNachak and dsPairingAndChecking, so changing them
 * affects all four classes.
 */
#region USING DIRECTIVES
using System.Data;
using FentaNiaLib.DAL;
using System.Data.Common;
#endregion

namespace FentaNia.DAL
{
    /// <summary>
    /// Summary description for dsAdvMelting
    /// </summary>
    public class dsAdvMelting
    {
        /// <summary>
        /// Created with each dsAdvMelting and reused by every method; no method here opens or
        /// closes a transaction on it.
        /// </summary>
        GenericDAL GenericDAL = new GenericDAL();
        /// <summary>
        /// Function to Save/Update AdvMelting
        /// </summary>
        /// <param name="param"></param>
        /// <param name="DbTrans"></param>
        public long SaveAdvMelting(DbParameter[] param, DbTransaction DbTrans)
        {
            // Passes ExecuteNonQuery's long through unchanged; because the write joins DbTrans, it
            // is only final once the caller commits.
            return GenericDAL.ExecuteNonQuery("USP_IU_AdvMelting", true, param, DbTrans);
        }
        /// <summary>
        /// Function to Delete AdvMelting
        /// </summary>
        /// <param name="param"></param>
        /// <param name="DbTrans"></param>
        public long DeleteAdvMeltingByID(System.Data.Common.DbParameter[] param, System.Data.Common.DbTransaction DbTrans)
        {
            // Runs in the same caller-owned transaction as the save, so a save and a delete can be
            // grouped and rolled back together.
            return GenericDAL.ExecuteNonQuery("USP_DeleteAdvMelting", true, param, DbTrans);
        }
        /// <summary>
        /// Function to get AdvMelting
        /// </summary>
        /// <param name="param"></param>
        public DataSet GetAdvMeltingByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetAdvMeltingByID", true, param);
        }

        public DataSet GetItemStockTouchWise(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetItemStockTouchWise", true, param);
        }

        /// <summary>
        /// function to Get AdvMelting for Report By ID
        /// </summary>
        /// <param name="param"></param>
        /// <returns>Dataset</returns>
        public DataSet GetAdvMeltingForReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetAdvMeltingForReportByID", true, param);
        }

        /// <summary>
        /// Function to Get All AdvMelting details For Search
        /// </summary>
        /// <param name="param"></param>
        /// <returns>Datatable</returns>
        public DataTable GetAdvMeltingForSearch(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetAdvMeltingForSearch", true, param);
        }

        public DataTable GetMarkList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetMarkList", true, param);
        }

        public DataSet GetListForAdvMelting(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetListForAdvMelting", true, param);
        }

        public DataTable GetLastAdvMeltingByDateAndAccountID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetLastAdvMeltingByDateAndAccountID", true, param);
        }

        /// <summary>
        /// Named after its procedure rather than in the Get style of its neighbours; the same
        /// method exists in the casting, nachak and pairing classes.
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
        /// Lot numbers come from USP_GetAdvMeltingList; the nachak and pairing classes use their
        /// own list procedures for the same method.
        /// </summary>
        public DataTable GetLotNoList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetAdvMeltingList", true, param);
        }

        public DataTable GetBarcodeListByStatusIDs(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetBarcodeListByStatus", true, param);
        }

        /// <summary>
        /// AdvMelting-specific counterpart of GetBarcodeListByStatusIDs, backed by a separate
        /// procedure.
        /// </summary>
        public DataTable GetAdvMeltingBarcodeListByStatusIDs(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetAdvMeltingBarcodeListByStatus", true, param);
        }

        public DataTable GetBarcodeDetailsByBarcode(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetBarcodeDetailsByBarcode", true, param);
        }
    }
}
