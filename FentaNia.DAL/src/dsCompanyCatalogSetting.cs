/*
 * Saves and reads company catalog settings and resolves companies for the catalog API. SaveCatalog
 * runs in the caller's DbTransaction. DaleteRecord runs on its own. The remaining methods are
 * reads returning a DataTable or DataSet, each one GenericDAL call with a fixed routine name and
 * the caller's parameters.
 */
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;

namespace FentaNia.DAL
{
    public class dsCompanyCatalogSetting
    {
        GenericDAL GenericDAL = new GenericDAL(); 
        
        /// <summary>
        /// Passes the caller's transaction through without committing it and returns
        /// ExecuteNonQuery's result as a long.
        /// </summary>
        public long SaveCatalog(DbParameter[] param, DbTransaction DbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_IU_SaveCataloge", true, param, DbTrans);
        }
        /// <summary>
        /// Returns a DataSet, so feature data may span several tables.
        /// </summary>
        public DataSet GetCatalogFetures(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetCompanyFeture", true, param);
        }
        /// <summary>
        /// Also a DataSet, indexed by callers through Tables.
        /// </summary>
        public DataSet GetCatalogSettingByCatalogID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetCatalogSettingByCatalogID", true, param);
        }
        public DataTable GetCatalogForSearch(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_C_GetCatalogForSearch", true, param);
        }
        public DataTable GetCatalogByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetCompCatalogByID", true, param);
        }
        public DataTable GetCompanyNameByCount(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetCatalogByCompanyName", true, param);
        }

        public  DataTable GetCompanyNamesBy(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetCompanyCatalogNames", true, param);
        }
        /// <summary>
        /// Takes no DbTransaction, so the delete stands apart from any transaction the caller
        /// holds; its result comes back as a long.
        /// </summary>
        public long DaleteRecord(DbParameter[] param)
        {
            return GenericDAL.ExecuteNonQuery("USP_DeleteRecord", true, param);
        }
        /// <summary>
        /// This and the next two methods back the catalog API. They look up a company by contact
        /// number, validate it, and fetch its ID, each returning the routine's rows as a DataTable.
        /// </summary>
        public DataTable GetCompanyApiByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_CAT_GetCompanyByContactNum", true, param);
        }
        public DataTable GetCompanyCodeByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_CAT_GetValidateCompany", true, param);
        }
        public DataTable GetCompanyIDByAPI(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_CAT_GetCompanyID", true, param);
        }
    }
}
