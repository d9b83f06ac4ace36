/*
 * Handles pre-costing records: raw material price lists, loading a costing by ID or by item,
 * copy-from sources, search, gross profit, the design number lookup and item lists.
 * SavePreCostingWithDetails and DeletePreCostingByID are the only writes. Both run under the
 * caller's DbTransaction and return the ExecuteNonQuery result as an Int64. There is no separate
 * details method here, so one procedure call performs the save.
 */
using System;
using FentaNiaLib.DAL;
using System.Data;
using System.Data.Common;
using FentaNiaLib;

namespace FentaNia.DAL
{
    public class dsPreCosting
    {
        GenericDAL GenericDAL = new GenericDAL();

        public DataSet GetPriceList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetPriceListForRawMaterial", true, param);
        }

        public DataSet GetPreCostByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetPreCostByID", true, param);
        }
        public DataSet GetPreCostForReportByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetPreCostForReportByID", true, param);
        }
        public DataSet GetPreCostByItemID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetPreCostByItemID", true, param);
        }
        public Int64 SavePreCostingWithDetails(DbParameter[] param, DbTransaction DbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_SavePreCostingWithDetails", true, param, DbTrans);
        }
        public DataTable GetPreCostingForSearch(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetPreCostingForSearch", true, param);
        }
        public DataTable GetGrossProfit(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetGrossProfitForPreCosting", true, param);
        }
        /// <summary>
        /// Pairs with GetPreCostByIDForCopyFrom, which loads a costing by ID through its own
        /// procedure rather than through GetPreCostByID.
        /// </summary>
        public DataTable GetCopyFrom(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetCopyFromForPreCosting", true, param);
        }
        public DataSet GetPreCostByIDForCopyFrom(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("GetPreCostByIDForCopyFrom", true, param);
        }
        /// <summary>
        /// Returns its result as a DataTable, not a scalar, so the caller must read the row and
        /// column itself.
        /// </summary>
        public DataTable MaxDesignNoNew(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_MaxDesignNoNew", true, param);
        }
        public Int64 DeletePreCostingByID(DbParameter[] param, DbTransaction DbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_DeletePreCosting", true, param, DbTrans);
        }

        public DataSet GetPreCostingItemList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetPreCostingItemList", true, param);
        }
        /// <summary>
        /// Loads costing data for an item as a DataSet. It only reads; no write is done in this
        /// method.
        /// </summary>
        public DataSet GetCostingDataByItemIDForUpdateRate(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetCostingDataByItemIDForUpdateRate", true, param);
        }

    }
}
