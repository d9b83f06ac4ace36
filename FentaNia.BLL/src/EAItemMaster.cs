/*
 * Wraps a set of stock, category and cash queries used for reports and dashboard widgets. Each
 * method packs its arguments into named DbParameters through the shared GenericDAL, creates a
 * fresh dsEAItems and returns its DataTable or DataSet unchanged. No method takes a transaction or
 * changes the class's fields, so the calls can be made in any order.
 */
using System;
using System.Text;
using FentaNiaLib.DAL;
using System.Data.Common;
using System.Data;
using FentaNia.DAL;
using FentaNiaLib.Utilities;
using CrystalDecisions.CrystalReports.Engine;

namespace FentaNia.BLL
{
    public class EAItemMaster:FentaNia.BOProperties.EAItemMaster
    {
        GenericDAL GenericDAL = new GenericDAL();
        StringBuilder WhereClause = new StringBuilder();
        CommonFunctions objcf = new CommonFunctions();

        /// <summary>
        /// Sends all four values as given. Nothing here checks for zero or negative IDs.
        /// </summary>
        public DataTable GetReportForItemStockSummarys(Int64 ItemID, int CategoryID, int CompID, int CompYearID)
        {
            int i = 0;
            DbParameter[] arrPara = new DbParameter[4];
            arrPara[i++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
            arrPara[i++] = GenericDAL.PrepareParameter("CategoryID", DbType.Int32, CategoryID);
            arrPara[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            arrPara[i++] = GenericDAL.PrepareParameter("CompYearID", DbType.Int32, CompYearID);
            dsEAItems obj = new dsEAItems();
            return (obj.GetReportForItemStockSummaryS(arrPara));
        }

        public DataTable GetItemStockFoeWidgets(int CompID)
        {
            int i = 0;
            DbParameter[] arrPara = new DbParameter[1];
            arrPara[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            dsEAItems obj = new dsEAItems();
            return (obj.GetItemStockFoeWidgets(arrPara));
        }
             
        /// <summary>
        /// Type is sent as DbType.String. A null Type is handed to PrepareParameter as it is.
        /// </summary>
        public DataTable GetItemCategoryName(String Type)
        {
            dsEAItems obj = new dsEAItems();
            int i = 0;
            DbParameter[] arrPara = new DbParameter[1];
            arrPara[i++] = GenericDAL.PrepareParameter("Type", DbType.String, Type);
            return (obj.GetItemCategoryName(arrPara));
        }

        
        /// <summary>
        /// Returns a DataSet rather than a DataTable, so callers may receive several result tables.
        /// The array lists CompID before FineItemID, the reverse of the argument order.
        /// </summary>
        public DataSet GetItemMetalStockWidget(Int64 FineItemID, int CompID)
        {
            int i = 0;
            DbParameter[] arrPara = new DbParameter[2];
            arrPara[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            arrPara[i++] = GenericDAL.PrepareParameter("FineItemID", DbType.Int64, FineItemID);
            dsEAItems obj = new dsEAItems();
            return (obj.GetItemMetalStockWidget(arrPara));
        }


        /// <summary>
        /// FromDate and ToDate are passed as given. Nothing here checks that FromDate is not later
        /// than ToDate.
        /// </summary>
        public DataTable GetNotRunningItemsWidget(int CompID, DateTime FromDate, DateTime ToDate)
        {
            dsEAItems obj = new dsEAItems();
            int i = 0;
            DbParameter[] arrPara = new DbParameter[3];
            arrPara[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            arrPara[i++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            arrPara[i++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            return (obj.GetNotRunningItemsWidget(arrPara));
        }

        /// <summary>
        /// Only the company ID scopes this query. Like GetItemMetalStockWidget, it returns a whole
        /// DataSet.
        /// </summary>
        public DataSet GetCashSummaryWidget(int CompID)
        {
            int i = 0;
            DbParameter[] arrPara = new DbParameter[1];
            arrPara[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            dsEAItems obj = new dsEAItems();
            return (obj.GetCashSummaryWidget(arrPara));
        }

       
    }
}
