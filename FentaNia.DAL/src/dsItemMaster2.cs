/*
 * Maps each item-master action to one stored procedure run through the GenericDAL held by this
 * object. These include item saves, deletes and merges, look-up lists for locations, MU, sizes,
 * categories, suppliers and barcodes, and item searches. They also cover stock queries for
 * packing, merging and reconciliation, and metal-book details. Parameters pass through untouched,
 * so each caller must build the array that the named procedure expects. SaveItem, DeleteItemByID,
 * DeleteItem, DeleteSystemItem, MergeItems and DeleteItemsFromDetails take a DbTransaction.
 * GetItemDelete, SaveMultipleItems and SaveStockReconciliation write without being given one.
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
    public class dsItemMaster2
    {
        GenericDAL GenericDAL = new GenericDAL();
        /// <summary>
        /// Returns whatever ExecuteNonQuery yields for USP_IU_SaveItem1 as a long, as DeleteItem
        /// and DeleteItemsFromDetails also do for their procedures.
        /// </summary>
        public long SaveItem(DbParameter[] param, DbTransaction DbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_IU_SaveItem1", true, param, DbTrans);
        }
        public DataTable GetItemLocationList(DbParameter[] param)
        {
            // The empty DataTable made here is replaced by the next assignment, so the method
            // returns exactly what ExecuteDataTable gives, including null if that is what it
            // returns. Several methods below use the same two-step form.
            DataTable dt = new DataTable();
            dt = GenericDAL.ExecuteDataTable("USP_GetItemLocationList", true, param);
            return dt;
        }
        public DataTable GetMUList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetMUList", true, param);
        }
        public DataTable GetSizeList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetSizeList", true, param);
        }
        public DataTable GetItemList(DbParameter[] param)
        {
            DataTable dt = new DataTable();
            dt = GenericDAL.ExecuteDataTable("USP_GetItemList", true, param);
            return dt;
        }

        public DataSet GetItemOpeningByID(DbParameter[] param)
        {
            DataSet ds = new DataSet();
            ds = GenericDAL.ExecuteDataSet("USP_GetItemOpeningByID", true, param);
            return ds;
        }
        public DataTable GetItemRateDetail(DbParameter[] param)
        {
            DataTable dt = new DataTable();
            dt = GenericDAL.ExecuteDataTable("USP_GetItemRateDetail", true, param);
            return dt;
        }
        /// <summary>
        /// Runs USP_DeleteItemByID in the caller's transaction. GetItemDelete below, despite its
        /// name, is also a write, and it returns no result and takes no transaction.
        /// </summary>
        public void DeleteItemByID(DbParameter[] param, DbTransaction dbtrans)
        {
            GenericDAL.ExecuteNonQuery("USP_DeleteItemByID", true, param, dbtrans);
        }
        public void GetItemDelete(DbParameter[] param)
        {
            GenericDAL.ExecuteNonQuery("USP_GetItemDelete", true, param);
        }
        /// <summary>
        /// Searches through USP_GetItemForSearch1, the procedure with the numeric suffix, just as
        /// SaveItem uses USP_IU_SaveItem1.
        /// </summary>
        public DataTable GetItemForSearch(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetItemForSearch1", true, param);
        }
        /// <summary>
        /// A delete that returns rows: USP_DeleteItemByItemIDNotInUse is run with ExecuteDataTable,
        /// so any result set it selects comes back to the caller, and no transaction is passed.
        /// </summary>
        public DataTable DeleteItemFromMultiItemCreation(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_DeleteItemByItemIDNotInUse", true, param);
        }
        /// <summary>
        /// Returns the rows selected by USP_MultiItemValidation. Nothing in this class ties it to
        /// SaveMultipleItems, which writes without a transaction and returns nothing.
        /// </summary>
        public DataTable MultiItemValidation(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_MultiItemValidation", true, param);
        }
        public void SaveMultipleItems(DbParameter[] param)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_SaveMultipleItems", true, param);
        }
        public DataSet GetItemByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetItemByID", true, param);
        }
        public DataTable GetCategoryList(DbParameter[] param)
        {
            DataTable dt = new DataTable();
            dt = GenericDAL.ExecuteDataTable("USP_GetCategoryList", true, param);
            return dt;
        }
        public DataTable GetSupplierList(DbParameter[] param)
        {
            DataTable dt = new DataTable();
            dt = GenericDAL.ExecuteDataTable("USP_GetSupplierList", true, param);
            return dt;
        }
        public DataTable GetBarcodeList(DbParameter[] param)
        {
            DataTable dt = new DataTable();
            dt = GenericDAL.ExecuteDataTable("USP_GetBarcodeList", true, param);
            return dt;
        }
        /// <summary>
        /// Returns the ExecuteNonQuery value for USP_DeleteItem, while DeleteSystemItem and
        /// MergeItems discard theirs; all three run inside the caller's transaction.
        /// </summary>
        public long DeleteItem(DbParameter[] param, DbTransaction DbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_DeleteItem", true, param, DbTrans);
        }
        public void DeleteSystemItem(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_DeleteSystemItem", true, param, DbTrans);
        }
        public void MergeItems(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_MergeItems", true, param, DbTrans);
        }
        public DataTable GetItemListForTour(DbParameter[] param)
        {
            DataTable dt = new DataTable();
            dt = GenericDAL.ExecuteDataTable("USP_GetItemListForTour", true, param);
            return dt;
        }
        public DataTable GetItemListByCatIDs(DbParameter[] param)
        {
            DataTable dt = new DataTable();
            dt = GenericDAL.ExecuteDataTable("USP_GetItemListByCatIDs", true, param);
            return dt;
        }
        public DataTable GetItemListForDelete(DbParameter[] param)
        {
            DataTable dt = new DataTable();
            dt = GenericDAL.ExecuteDataTable("USP_GetItemListForDelete", true, param);
            return dt;
        }
        public DataTable GetMetalBookDetailByItemID(DbParameter[] param)
        {
            DataTable dt = new DataTable();
            dt = GenericDAL.ExecuteDataTable("USP_GetMetalBookDetailByItemID", true, param);
            return dt;
        }
        public DataTable GetMetalBookDetailByID(DbParameter[] param)
        {
            DataTable dt = new DataTable();
            dt = GenericDAL.ExecuteDataTable("USP_GetMetalBookDetailByID", true, param);
            return dt;
        }
        public DataTable GetItemDetail(DbParameter[] param)
        {
            DataTable dt = new DataTable();
            dt = GenericDAL.ExecuteDataTable("USP_GetItemDetail", true, param);
            return dt;
        }
        public DataTable GetItemStockForPacking(DbParameter[] param)
        {
            DataTable dt = new DataTable();
            dt = GenericDAL.ExecuteDataTable("USP_GetItemStockForPacking", true, param);
            return dt;
        }
        /// <summary>
        /// Runs USP_GetItemStockForPackingItemWise, whose name ends in ItemWise rather than the
        /// method's ForItemWise.
        /// </summary>
        public DataTable GetItemStockForPackingForItemWise(DbParameter[] param)
        {
            DataTable dt = new DataTable();
            dt = GenericDAL.ExecuteDataTable("USP_GetItemStockForPackingItemWise", true, param);
            return dt;
        }
        /// <summary>
        /// Reads from USP_GetDataForStockDetailsReport, a procedure not named after the method.
        /// </summary>
        public DataTable GetStockDetails(DbParameter[] param)
        {
            DataTable dt = new DataTable();
            dt = GenericDAL.ExecuteDataTable("USP_GetDataForStockDetailsReport", true, param);
            return dt;
        }
        public DataTable GetItemStockForMerge(DbParameter[] param)
        {
            DataTable dt = new DataTable();
            dt = GenericDAL.ExecuteDataTable("USP_GetItemStockForMerge", true, param);
            return dt;
        }
        /// <summary>
        /// Runs USP_DeleteItemsFromDetails in the caller's transaction and passes back the value
        /// ExecuteNonQuery returns.
        /// </summary>
        public long DeleteItemsFromDetails(DbParameter[] param, DbTransaction DbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_DeleteItemsFromDetails", true, param, DbTrans);
        }
        public DataSet GetItemForSale(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetItemForSale", true, param);
        }
        public DataSet GetItemByItemFor(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetItemByItemFor", true, param);
        }
        /// <summary>
        /// Reconciliation reads come back as a DataSet here, while SaveStockReconciliation writes
        /// through USP_SaveStockReconciliation with no transaction and no return value.
        /// </summary>
        public DataSet GetItemStockForStockReconciliation(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetItemStockForStockReconciliation", true, param);
        }
        public DataTable GetItemListForReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetItemListForReport", true, param);
        }
        /// <summary>
        /// Runs USP_GetBranchItemSaleRateForReport, whose name differs from the method's.
        /// </summary>
        public DataTable GetItemSaleRateForBranch(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetBranchItemSaleRateForReport", true, param);
        }
        public void SaveStockReconciliation(DbParameter[] param)
        {
            GenericDAL.ExecuteNonQuery("USP_SaveStockReconciliation", true, param);
        }
        public DataTable GetItemByParentsCatID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetItemByParentsCatID", true, param);
        }
    }
}
