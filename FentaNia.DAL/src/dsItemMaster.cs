/*
 * Wraps the item master procedures: saving, deleting and merging items and categories, and reading
 * item lists, details, stock for packing, merging and reconciliation, and branch sale rates. Each
 * method passes one fixed procedure name and the caller's parameters to the class's own
 * GenericDAL, then returns the result unchanged. Most writes run inside a DbTransaction the caller
 * supplies, so related changes can be committed together. SaveStockReconciliation takes no
 * transaction. Nothing here validates the parameters.
 */
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;


namespace FentaNia.DAL
{
    public class dsItemMaster
    {
        GenericDAL GenericDAL = new GenericDAL();

        /// <summary>
        /// Save Item Master
        /// </summary>
        /// <param name="param">DbParameter[]</param>
        /// <returns>long</returns>
        public long SaveItem(DbParameter[] param, DbTransaction DbTrans)
        {
            // Returns ExecuteNonQuery's value as a long. DeleteItem and DeleteItemsFromDetails do
            // the same, while DeleteSystemItem and the merges return nothing.
            return GenericDAL.ExecuteNonQuery("USP_IU_SaveItem", true, param, DbTrans);
        }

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
            // Each merge is one procedure call inside the caller's transaction. Every row the
            // merge changes is handled by the procedure, and nothing here checks the items named
            // in param.
            GenericDAL.ExecuteNonQuery("USP_MergeItems", true, param, DbTrans);
        }

        public void MergeCategorys(DbParameter[] param, DbTransaction DbTrans)
        {
            // The spelling Categorys is also used in the procedure name, so search the database
            // with it.
            GenericDAL.ExecuteNonQuery("USP_MergeCategorys", true, param, DbTrans);
        }

        public DataTable GetMUList(DbParameter[] param)
        {
            return (GenericDAL.ExecuteDataTable("USP_GetMUList", true, param));
        }


        /// <summary>
        /// Get Item List
        /// </summary>
        /// <param name="param">DbParameter[]</param>
        /// <returns>DataTable</returns>
        public DataTable GetItemList(DbParameter[] param)
        {
            DataTable dt = new DataTable();
            dt = GenericDAL.ExecuteDataTable("USP_GetItemList", true, param);

            return dt;
        }

        /// <summary>
        /// The Tour, ByCatIDs and ForDelete lists each run their own procedure. Changes to
        /// GetItemList's procedure do not carry over to them.
        /// </summary>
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

        public DataTable GetItemForSearch(DbParameter[] param)
        {
            return (GenericDAL.ExecuteDataTable("USP_GetItemForSearch", true, param));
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

        public DataTable GetItemStockForPackingForItemWise(DbParameter[] param)
        {
            DataTable dt = new DataTable();
            // The procedure is USP_GetItemStockForPackingItemWise, which lacks the For that the
            // method name adds.
            dt = GenericDAL.ExecuteDataTable("USP_GetItemStockForPackingItemWise", true, param);

            return dt;
        }
        public DataTable GetStockDetails(DbParameter[] param)
        {
            DataTable dt = new DataTable();
            // Runs USP_GetDataForStockDetailsReport; the method name is much shorter than the
            // procedure name.
            dt = GenericDAL.ExecuteDataTable("USP_GetDataForStockDetailsReport", true, param);

            return dt;
        }
        public DataTable GetItemStockForMerge(DbParameter[] param)
        {
            DataTable dt = new DataTable();
            dt = GenericDAL.ExecuteDataTable("USP_GetItemStockForMerge", true, param);

            return dt;
        }

        public DataTable GetItemStockForMergePro(DbParameter[] param)
        {
            DataTable dt = new DataTable();
            // Runs a Pro variant of the merge stock procedure, separate from the one behind
            // GetItemStockForMerge.
            dt = GenericDAL.ExecuteDataTable("USP_GetItemStockForMergePro", true, param);

            return dt;
        }

        public DataTable GetItemByID(DbParameter[] param)
        {
            return (GenericDAL.ExecuteDataTable("USP_GetItemByID", true, param));
        }
        public long DeleteItemsFromDetails(DbParameter[] param, DbTransaction DbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_DeleteItemsFromDetails", true, param, DbTrans);
        }
        public DataSet GetItemForSale(DbParameter[] param)
        {
            // This method, GetItemByItemFor and the reconciliation read all return DataSets, so
            // each can deliver several tables from one call.
            return (GenericDAL.ExecuteDataSet("USP_GetItemForSale", true, param));
        }
        public DataSet GetItemByItemFor(DbParameter[] param)
        {
            return (GenericDAL.ExecuteDataSet("USP_GetItemByItemFor", true, param));
        }
        public DataSet GetItemStockForStockReconciliation(DbParameter[] param)
        {
            return (GenericDAL.ExecuteDataSet("USP_GetItemStockForStockReconciliation", true, param));
        }

        public DataTable GetItemListForReport(DbParameter[] param)
        {
            return (GenericDAL.ExecuteDataTable("USP_GetItemListForReport", true, param));
        }

        public DataTable GetItemSaleRateForBranch(DbParameter[] param)
        {
            // The procedure is USP_GetBranchItemSaleRateForReport, worded differently from the
            // method name.
            return (GenericDAL.ExecuteDataTable("USP_GetBranchItemSaleRateForReport", true, param));
        }

        public void SaveStockReconciliation(DbParameter[] param)
        {
            // Uses the three-argument ExecuteNonQuery with no transaction, so this write stands
            // alone. Its result is dropped.
            GenericDAL.ExecuteNonQuery("USP_SaveStockReconciliation", true, param);
        }

    }
}
