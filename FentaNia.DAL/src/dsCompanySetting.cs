/*
 * Reads and updates company settings through one GenericDAL. Reads return a DataTable, or a
 * DataSet for GetCompanySettingByCompID. Every write takes the caller's DbTransaction and passes
 * it through, so several setting updates can be committed together. Only UpdateCompanySetting
 * returns the ExecuteNonQuery result; the other writes discard it.
 */
using FentaNiaLib.DAL;
using System.Data;
using System.Data.Common;

namespace FentaNia.DAL
{
    public class dsCompanySetting
    {
        private GenericDAL GenericDAL = new GenericDAL();
        public DataTable GetCompanySettingList(DbParameter[] param)
        {
            DataTable dtCompanySetting = new DataTable();
            dtCompanySetting = GenericDAL.ExecuteDataTable("USP_GetCompanySettingList", true, param);

            return dtCompanySetting;
        }

        public DataTable GetCompanySettingForSearch(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetCompanySettingForSearch", true, param);
        }

        public void SaveCompanySetting(DbParameter[] param, DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_CompanySetting", true, param, dbTrans);
        }

        /// <summary>
        /// This method and the other UpdateCompSettingFor methods each run their own routine; which
        /// settings change is set by that routine and param, not here.
        /// </summary>
        public void UpdateCompSettingForStockSummary(DbParameter[] param,DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_UpdateCompSettingForStockSummary", true, param, DbTrans);
        }

        public void UpdateCompSettingForProcessSummary(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_UpdateCompSettingForProcessSummary", true, param, DbTrans);
        }

        /// <summary>
        /// Returns the whole DataSet so callers can read more than one table.
        /// </summary>
        public DataSet GetCompanySettingByCompID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetCompanySettingByCompID", true, param);
        }

        public int UpdateCompanySetting(DbParameter[] param,DbTransaction dbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_U_CompanySetting",true, param,dbTrans);
        }
        /// <summary>
        /// Runs USP_IU_CompanyFeaturesFromSuperAdmin, a routine whose name does not follow the
        /// method name.
        /// </summary>
        public void UpdateCompSettingByCFID(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_CompanyFeaturesFromSuperAdmin", true, param, DbTrans);
        }
        public void UpdateCompSettingForAccount(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_UpdateCompSettingForAccount", true, param, DbTrans);
        }
        public void UpdateDateFilterForSalesDetailsReport(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_UpdateDateFilterForSalesDetailsReport", true, param, DbTrans);
        }
    }
}
