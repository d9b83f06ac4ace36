/*
 * Supplies item data for stock summary reports and widgets: item stock, metal stock, not-running
 * items, cash summary and item category names. All methods are reads without a transaction. The
 * metal stock and cash summary widgets come back as DataSets and the rest as single DataTables.
 */
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using FentaNiaLib.DAL;
using FentaNiaLib;

namespace FentaNia.DAL
{
    public class dsEAItems
    {
        GenericDAL GenericDAL = new GenericDAL();

        public DataTable GetReportForItemStockSummaryS(System.Data.Common.DbParameter[] param)
        {
            DataTable dataTable = new DataTable();
            dataTable = GenericDAL.ExecuteDataTable("USP_EAGetItemStockSummary", true, param);
            return dataTable;
        }

        public DataTable GetItemStockFoeWidgets(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_EAGetItemStockForWidgets", true, param);
        }
        public DataTable GetItemCategoryName(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_EAGetItemCategoryName", true, param);
        }
        public DataSet GetItemMetalStockWidget(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_EAGetItemMetalStockWidget", true, param);
        }
        public DataTable GetNotRunningItemsWidget(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_EAGetNotRunningItemsWidget", true, param);
        }
        /// <summary>
        /// Sits beside the item widgets but reads the cash summary command.
        /// </summary>
        public DataSet GetCashSummaryWidget(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_EAGetCashSummaryWidget", true, param);
        }
    }
}
