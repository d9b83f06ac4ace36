/*
 * Gathers the company-level stored procedure calls: lookups, feature and terms reads, saves,
 * deactivation and logging. Each method passes the caller's parameter array to one named procedure
 * through the per-instance GenericDAL. Writes that take a DbTransaction run inside the caller's
 * transaction and leave commit or rollback to it. DeactivateCompany and all the reads run outside
 * any transaction.
 */
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
namespace FentaNia.DAL
{
    public class dsCompany
    {

        FentaNiaLib.DAL.GenericDAL GenericDAL = new FentaNiaLib.DAL.GenericDAL();

        /// <summary>
        /// This method returns the data table of the  company name
        /// </summary>
        /// <param name="param">parameters of stored procedure</param>
        /// <returns>returns the data table of the  company name</returns>
        public DataTable GetCompanyNamesBySubType(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetCompanyNames", true, param);
        }

        public DataTable GetAppCompany()
        {
            return GenericDAL.ExecuteDataTable("USP_GetAppCompanyList", true);
        }

        public DataSet GetCompanyFetures(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetCompanyFetures", true, param);
        }

        public void DeleteCompanyData(DbParameter[] param, DbTransaction DbTrans)
        {
            // DeleteCompanyData runs USP_DeleteAllTransactionPRO inside the caller's transaction,
            // so a failure here can be rolled back together with the rest of the caller's work.
            GenericDAL.ExecuteNonQuery("USP_DeleteAllTransactionPRO", true, param, DbTrans);
        }

        public DataTable GetCompanyListByParentID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetCompanyListByParentID", true, param);
        }

        public void SaveCompany(DbParameter[] param, DbTransaction Trans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_SaveCompany", true, param, Trans);
        }

        //Poojan

        public void SavePoojan(DbParameter[] param, DbTransaction Trans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_Poojan", true, param, Trans);
        }

        public DataTable GetCompanyForSearch(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetCompanyForSearch", true, param);
        }

        public DataTable GetPoojanByCompID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetPoojanByCompID", true, param);
        }

        public DataSet GetCompanyByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetCompanyByID", true, param);
        }

        public DataTable GetCreditDebitTermsByCompID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetCreditDebitTermsByCompID", true, param);
        }

        public DataSet GetTermsBtLanguage(DbParameter[] param)
        {
            // Runs USP_GetTermsByLanguage and returns a DataSet, so the caller reads each result
            // set by index.
            return GenericDAL.ExecuteDataSet("USP_GetTermsByLanguage", true, param);
        }

        public void UpdateEmailAddress(DbParameter[] param,DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_UpdateEmailAddress", true, param, DbTrans);

        }

        public void SaveLog(DbParameter[] param, DbTransaction Trans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_Log", true, param, Trans);
        }

        public DataTable GetBackUpExistOrNot(DbParameter[] param)
        {
            // Returns the raw rows of USP_GetLogDetailsForBackUp. No bool is derived here, so the
            // caller decides from the row content whether a backup exists.
            return GenericDAL.ExecuteDataTable("USP_GetLogDetailsForBackUp", true, param);
        }

        public void DeactivateCompany(DbParameter[] param)
        {
            // Runs outside any transaction, so its effect stands on its own even if the caller's
            // surrounding work is later rolled back.
            GenericDAL.ExecuteNonQuery("USP_DeactivateCompany", true, param);
        }

        public DataTable GetCompanyForDeactivate(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetCompanyForDeactivate", true, param);
        }

        public DataTable GetPaidFeaturesList()
        {
            return GenericDAL.ExecuteDataTable("USP_GetPaidFeaturesList", true);
        }
    }
}
