/*
 * Serves the karigar issue and receipt screens. It fetches process numbers, receipt items,
 * barcodes, stock by touch and the last transaction for an account, builds search, widget and
 * report data, and saves or deletes a karigar IR record within the caller's transaction. Several
 * readers call the same procedures as dsMelting and dsVibrator, so a change to those procedures
 * affects all three classes. Detail and bag rows are written by dsKarigarIRDetail and
 * dsKarigarIRBags, which also take a DbTransaction, so a caller can commit a record and its rows
 * together.
 */
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;

namespace FentaNia.DAL
{
    public class dsKarigarIR
    {
        /// <summary>
        /// Each instance owns one GenericDAL, used by all its methods.
        /// </summary>
        GenericDAL GenericDAL = new GenericDAL();

        public DataTable GetProcessNoListByProcessTypeIDForPro(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetProcessNoListByProcessTypeIDForPro", true, param);
        }
        /// <summary>
        /// The procedure is USP_GetReceiptItemsByRetProcessIDFroPro, spelled differently from the
        /// method name, which matters when searching for it.
        /// </summary>
        public DataTable GetReceiptItemsByRetProcessID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetReceiptItemsByRetProcessIDFroPro", true, param);
        }

        public DataSet GetKarigarIRByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetKarigarIRByID", true, param);
        }

        public DataTable GetKarigarIRForWidget(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetKarigarIRForWidget", true, param);
        }

        /// <summary>
        /// Same procedure as GetItemStockTouchWise in dsMelting and dsVibrator.
        /// </summary>
        public DataSet GetItemStockTouchWise(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetItemStockTouchWise", true, param);
        }

        public System.Data.DataSet GetKarigarIRByIDForReport(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetKarigarIRForReportByID", true, param);
        }
        public DataTable GetKarigarIRForSearch(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetKarigarIRForSearch", true, param);
        }

        public System.Data.DataSet GetKarigarIRForReport(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetKarigarIRForReport", true, param);
        }

        /// <summary>
        /// USP_GetMarkList is shared with dsMelting and dsVibrator.
        /// </summary>
        public System.Data.DataTable GetMarkList(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetMarkList", true, param);
        }

        /// <summary>
        /// Calls USP_GetKarigarIssueSummary, whose name does not match the method's.
        /// </summary>
        public System.Data.DataTable GetKarigarIssueReport(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetKarigarIssueSummary", true, param);
        }
        public System.Data.DataTable GetKarigarReceiptReport(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetKarigarReceiptReport", true, param);
        }
        /// <summary>
        /// Calls USP_GetPackingBarcodeStockReport, whatever the method's name suggests.
        /// </summary>
        public System.Data.DataTable GetPackingPendingBarcodeReport(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetPackingBarcodeStockReport", true, param);
        }

        public System.Data.DataTable GetKarigarIRNoList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetKarigarIRNoList", true, param);
        }
        public DataSet GetListForKarigarIR(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetListForKarigarIR", true, param);
        }

        public DataTable GetLastKarigarIRByDateAndAccountID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetLastKarigarIRByDateAndAccountID", true, param);
        }
        /// <summary>
        /// The method keeps the procedure's USP_ prefix in its name; it is the same call as in
        /// dsMelting and dsVibrator.
        /// </summary>
        public DataTable USP_GetLastTransByDateAccountIDAndRefType(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetLastTransByDateAccountIDAndRefType", true, param);
        }
        /// <summary>
        /// Same USP_GetLastSale call as in dsMelting and dsVibrator.
        /// </summary>
        public DataTable GetLastSale(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetLastSale", true, param);
        }

        /// <summary>
        /// The register readers here call USP_GetRegisterforReport, USP_GetRegisterSummaryForReport
        /// and USP_GetItemRegisterForReport, which dsMelting and dsVibrator also use.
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
        public DataTable GetKarigarIRList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetKarigarIRList", true, param);
        }
        /// <summary>
        /// Calls USP_GetBarcodeListByStatus, not a procedure ending in StatusIDs; the next method
        /// is the karigar-specific variant.
        /// </summary>
        public DataTable GetBarcodeListByStatusIDs(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetBarcodeListByStatus", true, param);
        }
        public DataTable GetKarigarIRBarcodeListByStatusIDs(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetKarigarIRBarcodeListByStatus", true, param);
        }

        public DataTable GetBarcodeDetailsByBarcode(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetBarcodeDetailsByBarcode", true, param);
        }
        /// <summary>
        /// Writes the karigar IR record inside the caller's transaction and returns the
        /// ExecuteNonQuery result as a long.
        /// </summary>
        public long SaveKarigarIR(DbParameter[] param, DbTransaction DbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_IU_KarigarIR", true, param, DbTrans);
        }

        /// <summary>
        /// Also returns the ExecuteNonQuery result as a long, and leaves commit or rollback to the
        /// caller.
        /// </summary>
        public long DeleteKarigarIRByID(DbParameter[] param, DbTransaction DbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_DeleteKarigarIR", true, param, DbTrans);
        }
    }
}
