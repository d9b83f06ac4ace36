/*
 * Saves taxes and reads them by company, by ID, as a list and as detail amounts. SaveTax runs
 * under the caller's DbTransaction and drops any result, while the reads run without a
 * transaction.
 */
using System.Data.Common;
using FentaNiaLib.DAL;
using FentaNiaLib;
using System.Data;

namespace FentaNia.DAL
{
    public class dsTax
    {
        GenericDAL GenericDAL = new GenericDAL();
        public void SaveTax(DbParameter[] param, DbTransaction Trans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_SaveTax",true, param, Trans);
        }
        public DataTable GetTaxByCompany(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetTaxByCompany", true, param);
        }
        /// <summary>
        /// Runs the same procedure as GetTaxByCompany, so both methods return the same table for
        /// the same parameters.
        /// </summary>
        public DataTable GetTaxByCompanyForSearch(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetTaxByCompany", true, param);
        }
        public DataSet GetTaxByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetTaxByID", true, param);
        }
        public DataTable GetTaxList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetTaxList", true, param);
        }
        public DataTable GetTaxDetailAmount(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetTaxDetailAmount", true, param);
        }
    }
}
