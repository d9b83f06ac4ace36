/*
 * Pairing-and-checking records follow the process-class pattern shared with dsAdvMelting,
 * dsCasting and dsNachak: the save and delete run inside a DbTransaction that the caller must
 * commit or roll back, and the remaining methods run one stored procedure each without a
 * transaction. Parameters go straight to a shared GenericDAL, and results come back unchanged as a
 * DataTable or DataSet. Many of the lookups call procedures that those classes also use.
 */
#region USING DIRECTIVES
using System.Data;
using FentaNiaLib.DAL;
using System.Data.Common;
#endregion

namespace FentaNia.DAL
{
    /// <summary>
    /// Summary description for dsPairingAndChecking
    /// </summary>
    public class dsPairingAndChecking
    {
        /// <summary>
        /// Constructed with each dsPairingAndChecking and used by all of its methods.
        /// </summary>
        GenericDAL GenericDAL = new GenericDAL();
        /// <summary>
        /// Function to Save/Update PairingAndChecking
        /// </summary>
        /// <param name="param"></param>
        /// <param name="DbTrans"></param>
        public long SavePairingAndChecking(DbParameter[] param, DbTransaction DbTrans)
        {
            // Returns ExecuteNonQuery's long untouched; the write stays pending inside DbTrans
            // until the caller finishes the transaction.
            return GenericDAL.ExecuteNonQuery("USP_IU_PairingAndChecking", true, param, DbTrans);
        }
        /// <summary>
        /// Function to Delete PairingAndChecking
        /// </summary>
        /// <param name="param"></param>
        /// <param name="DbTrans"></param>
        public long DeletePairingAndCheckingByID(System.Data.Common.DbParameter[] param, System.Data.Common.DbTransaction DbTrans)
        {
            // Shares the caller's transaction model with the save, so both can be undone by one
            // rollback.
            return GenericDAL.ExecuteNonQuery("USP_DeletePairingAndChecking", true, param, DbTrans);
        }
        /// <summary>
        /// Function to get PairingAndChecking
        /// </summary>
        /// <param name="param"></param>
        public DataSet GetPairingAndCheckingByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetPairingAndCheckingByID", true, param);
        }

        /// <summary>
        /// Same touch-wise stock procedure as the other three process classes.
        /// </summary>
        public DataSet GetItemStockTouchWise(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetItemStockTouchWise", true, param);
        }

        /// <summary>
        /// function to Get PairingAndChecking for Report By ID
        /// </summary>
        /// <param name="param"></param>
        /// <returns>Dataset</returns>
        public DataSet GetPairingAndCheckingForReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetPairingAndCheckingForReportByID", true, param);
        }

        /// <summary>
        /// Function to Get All PairingAndChecking details For Search
        /// </summary>
        /// <param name="param"></param>
        /// <returns>Datatable</returns>
        public DataTable GetPairingAndCheckingForSearch(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetPairingAndCheckingForSearch", true, param);
        }

        /// <summary>
        /// The mark list comes from the shared USP_GetMarkList, identical to the melting, casting
        /// and nachak versions.
        /// </summary>
        public DataTable GetMarkList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetMarkList", true, param);
        }

        public DataSet GetListForPairingAndChecking(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetListForPairingAndChecking", true, param);
        }

        public DataTable GetLastPairingAndCheckingByDateAndAccountID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetLastPairingAndCheckingByDateAndAccountID", true, param);
        }

        /// <summary>
        /// The method carries the procedure's own name; the other process classes expose the same
        /// one.
        /// </summary>
        public DataTable USP_GetLastTransByDateAccountIDAndRefType(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetLastTransByDateAccountIDAndRefType", true, param);
        }

        /// <summary>
        /// Reads the last sale through the same USP_GetLastSale call the other process classes
        /// make.
        /// </summary>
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
        /// The list comes from USP_GetPairingAndCheckingList, this class's counterpart of the
        /// nachak and melting list procedures.
        /// </summary>
        public DataTable GetLotNoList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetPairingAndCheckingList", true, param);
        }

        public DataTable GetBarcodeListByStatusIDs(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetBarcodeListByStatus", true, param);
        }

        /// <summary>
        /// Pairing-specific barcode status lookup, kept apart from the shared status procedure
        /// above.
        /// </summary>
        public DataTable GetPairingAndCheckingBarcodeListByStatusIDs(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetPairingAndCheckingBarcodeListByStatus", true, param);
        }

        /// <summary>
        /// Same barcode-details procedure as dsBox and the other process classes.
        /// </summary>
        public DataTable GetBarcodeDetailsByBarcode(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetBarcodeDetailsByBarcode", true, param);
        }
    }
}
