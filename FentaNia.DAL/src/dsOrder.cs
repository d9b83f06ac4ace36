/*
 * Maps each order-related read or write to one stored procedure run on this object's GenericDAL.
 * The reads include order lookups by ID, item and process, searches, widget and report data,
 * order-number and mark lists, and register reports. Others fetch the last order, transaction or
 * sale, barcode data, purchase-order and costing analysis lists, and results from USP_CAT_
 * procedures. Parameters pass through unchanged, so callers must supply what each procedure
 * expects. Only SaveOrder, SavePurchaseOrderAnalysis and DeleteOrderByID write, and all three take
 * the caller's DbTransaction, leaving commit and rollback to it.
 */
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Odbc;
using System.Data.OracleClient;
namespace FentaNia.DAL
{
    public class dsOrder
    {
        GenericDAL GenericDAL = new GenericDAL();
        /// <summary>
        /// Runs USP_GetOrderByIDNew; GetOrderByIDAPI further down reads by ID through
        /// USP_CAT_GetOrderByID instead.
        /// </summary>
        public DataSet GetOrderByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetOrderByIDNew", true, param);
        }
        public DataSet GetOrderByItemIDAndProcessID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetOrderByItemIDAndProcessID", true, param);
        }
        /// <summary>
        /// This method and the Mfg variant below differ only in the procedure they run, and both
        /// return a DataSet.
        /// </summary>
        public DataSet GetOrderByProcessIDAndItemIDForKarigar(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetOrderByProcessIDAndItemIDForKarigar", true, param);
        }
        public DataSet GetOrderByProcessIDAndItemIDForMfg(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetOrderByProcessIDAndItemIDForMfg", true, param);
        }
        public DataTable GetOrderForWidget(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetOrderForWidget", true, param);
        }
        /// <summary>
        /// A stock query kept with the orders, which returns the DataSet from
        /// USP_GetItemStockTouchWise.
        /// </summary>
        public DataSet GetItemStockTouchWise(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetItemStockTouchWise", true, param);
        }

        public DataSet GetOrderByIDForReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetOrderByIDForReport", true, param);
        }
        
        public DataTable GetOrderForSearch(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetOrderForSearch", true, param);
        }
        public DataSet GetOrderForReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetOrderForReport", true, param);
        }
        public DataTable GetMarkList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetMarkList", true, param);
        }
        public DataTable GetItemListByOrderID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetItemListByOrderID", true, param);
        }
        public DataTable GetOrderNoList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetOrderNoList", true, param);
        }
        public DataTable GetPendingOrderNoList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetPendingOrderNoList", true, param);
        }
        public DataSet GetListForOrder(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetListForOrder", true, param);
        }
        public DataTable GetLastOrderByDateAndAccountID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetLastOrderByDateAndAccountID", true, param);
        }
          /// <summary>
          /// Unlike its neighbours, this method keeps the USP_ prefix in its own name, so callers
          /// refer to it as USP_GetLastTransByDateAccountIDAndRefType.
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
        /// Runs USP_GetRegisterforReport, while the summary and item register methods below each
        /// use their own procedure.
        /// </summary>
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
        public DataTable GetOrderList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetOrderList", true, param);
        }
        
        /// <summary>
        /// Runs USP_GetBarcodeListByStatus; the order variant below runs
        /// USP_GetOrderBarcodeListByStatus.
        /// </summary>
        public DataTable GetBarcodeListByStatusIDs(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetBarcodeListByStatus", true, param);
        }
        public DataTable GetOrderBarcodeListByStatusIDs(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetOrderBarcodeListByStatus", true, param);
        }
        public DataTable GetBarcodeDetailsByBarcode(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetBarcodeDetailsByBarcode", true, param);
        }
        /// <summary>
        /// Returns the ExecuteNonQuery value for USP_IU_Order as a long, as DeleteOrderByID does
        /// for USP_DeleteOrder, while SavePurchaseOrderAnalysis discards its value.
        /// </summary>
        public long SaveOrder(DbParameter[] param, DbTransaction DbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_IU_Order", true, param, DbTrans);
        }
        public void SavePurchaseOrderAnalysis(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_SavePurchaseOrderAnalysis", true, param, DbTrans);
        }
        public long DeleteOrderByID(DbParameter[] param, DbTransaction DbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_DeleteOrder", true, param, DbTrans);
        }
        /// <summary>
        /// The costing and plain purchase-order analysis reads from here on each run a separate
        /// procedure, and none of them takes a transaction.
        /// </summary>
        public DataTable GetSalesOrderListForCostingPurchaseOrderAnalysis(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetSalesOrderListForCostingPurchaseOrderAnalysis", true, param);
        }
        public DataTable GetItemListOfPurchaseOrderForCostingPurchaseOrderAnalysis(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetItemListOfPurchaseOrderForCostingPurchaseOrderAnalysis", true, param);
        }
        public DataTable GetPreCostingItemList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetPreCostingItemList", true, param);
        }
        public DataTable GetSalesOrderListForPurchaseOrderAnalysis(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetSalesOrderListForPurchaseOrderAnalysis", true, param);
        }
        public DataTable GetOrderDetailsForPurchaseOrderAnalysis(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetOrderDetailsForPurchaseOrderAnalysis", true, param);
        }
        public DataTable GetOrderDetailsForCostingPurchaseOrderAnalysis(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetOrderDetailsForCostingPurchaseOrderAnalysis", true, param);
        }

        /// <summary>
        /// Each of the four reads from here on runs a USP_CAT_ procedure; GetOrderByCustID runs
        /// USP_CAT_GetCustID, whose name lacks the method's GetOrderBy wording.
        /// </summary>
        public DataTable GetOrderByStatus(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_CAT_GetOrderByStatus", true, param);
        }
        public DataSet GetOrderByIDAPI(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_CAT_GetOrderByID", true, param);
        }
        public DataTable GetOrderByContact(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_CAT_GetOrderByContact", true, param);
        }
        public DataTable GetOrderByCustID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_CAT_GetCustID", true, param);
        }
    }
}
