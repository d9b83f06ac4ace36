/*
 * Maps customers to items: it lists and searches mappings, loads mapping details by account and
 * item, by ID or by customer, and saves and deletes mappings. A supplier-mapping report read is
 * also included. Writes enlist in the caller's DbTransaction, and reads return a DataTable or
 * DataSet without one. Every method is a single GenericDAL call.
 */
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;

namespace FentaNia.DAL
{
    public class dsCustItemMapping
    {
        GenericDAL GenericDAL = new GenericDAL();

        public DataTable GetCustItemMapping(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetCustItemMapping", true, param);

        }
        /// <summary>
        /// The three detail lookups return a DataSet and differ only in routine name and the key
        /// the caller puts in the parameters.
        /// </summary>
        public DataSet GetCustItemMappingDetailsByAccountAndItemID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetCustItemMappingDetailsByAccountAndItemID", true, param);
        }
        public DataTable GetCustItemMappingForSearch(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetCustItemMappingForSearch", true, param);
        }
        public DataSet GetCustItemMappingDetailsByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetCustItemMappingDetailsByID", true, param);
        }
        public DataSet GetCustItemMappingDetailsByCustID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetCustItemMappingDetailsByCustID", true, param);
        }

        /// <summary>
        /// Delete and save both take the caller's transaction, so a caller can remove old mappings
        /// and write new ones as one unit; neither reports ExecuteNonQuery's result.
        /// </summary>
        public void DeleteCustItemMapping(DbParameter[] param, DbTransaction dbTrans)
        {
             GenericDAL.ExecuteNonQuery("USP_DeleteCustItemMapping", true, param, dbTrans);
        }
        
        public void SaveCustItemMapping(DbParameter[] param, DbTransaction dbTrans)
        {
             GenericDAL.ExecuteNonQuery("USP_IU_CustItemMapping", true, param, dbTrans);
        }

        /// <summary>
        /// A report read that takes no transaction and returns a DataTable.
        /// </summary>
        public DataTable GetItemSupplierMappingForReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetItemSupplierMappingForReport", true, param);
        }

    }
}
