/*
 * Item access through GenericDAL: lists, item numbers, search, single-item reads, saves and
 * touch-wise stock. Several operations come in two forms, one running the regular command and one
 * running an API command, so the two paths can differ in parameters and output. Only SaveItem,
 * SaveItemApi and GetItemByID take a transaction.
 */
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using FentaNiaLib.DAL;
using FentaNiaLib;

namespace FentaNia.DAL
{
    public class dsEAItem
    {
        GenericDAL GenericDAL = new GenericDAL();

        public DataTable GetItemList(System.Data.Common.DbParameter[] param)
        {
            DataTable dataTable = new DataTable();
            dataTable = GenericDAL.ExecuteDataTable("USP_EAGetItemList", true, param);
            return dataTable;
        }
        public DataTable GetItemNoList(System.Data.Common.DbParameter[] param)
        {
            DataTable dataTable = new DataTable();
            dataTable = GenericDAL.ExecuteDataTable("USP_EAGetItemNoList", true, param);
            return dataTable;
        }
        public DataTable GetItemForSearch(System.Data.Common.DbParameter[] param)
        {
            DataTable dataTable = new DataTable();
            dataTable = GenericDAL.ExecuteDataTable("USP_EAGetItemForSearch", true, param);
            return dataTable;
        }
        /// <summary>
        /// Same shape as GetItemForSearch but runs the API command, so the parameter array must
        /// match what that command expects.
        /// </summary>
        public DataTable GetItemForSearchApi(System.Data.Common.DbParameter[] param)
        {
            DataTable dataTable = new DataTable();
            dataTable = GenericDAL.ExecuteDataTable("USP_API_EAGetItemForSearch", true, param);
            return dataTable;
        }
        /// <summary>
        /// The only read here that takes a DbTransaction, so it runs within the caller's open
        /// transaction, for example right after a SaveItem call on the same transaction.
        /// </summary>
        public DataTable GetItemByID(System.Data.Common.DbParameter[] param, DbTransaction DbTrans)
        {
            DataTable dataTable = new DataTable();
            dataTable = GenericDAL.ExecuteDataTable("USP_EAGetItemByID", true, param,DbTrans);
            return dataTable;
        }
        public DataTable GetItemByIDApi(System.Data.Common.DbParameter[] param)
        {
            DataTable dataTable = new DataTable();
            dataTable = GenericDAL.ExecuteDataTable("USP_API_EAGetItemByID", true, param);
            return dataTable;
        }
        public long SaveItem(System.Data.Common.DbParameter[] param, DbTransaction DbTrans)
        {
            return (GenericDAL.ExecuteNonQuery("USP_IU_EASaveItem", true, param, DbTrans));
        }
        /// <summary>
        /// Runs the API save command within DbTrans and returns its ExecuteNonQuery result as a
        /// long, like SaveItem.
        /// </summary>
        public long SaveItemApi(System.Data.Common.DbParameter[] param, DbTransaction DbTrans)
        {
            return (GenericDAL.ExecuteNonQuery("USP_API_IU_EASaveItem", true, param, DbTrans));
        }
        public DataSet GetItemStockTouchWise(System.Data.Common.DbParameter[] param)
        {
            DataSet dataSet = new DataSet();
            dataSet = GenericDAL.ExecuteDataSet("USP_GetEAItemStockTouchWise", true, param);
            return dataSet;
        }
    }
}
