/*
 * Saves tax rows within the caller's transaction and reads tax data by company, by ID, as a list
 * and as detail amounts.
 */
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using FentaNiaLib.DAL;
using FentaNiaLib;
namespace FentaNia.DAL
{
    public class dsEATax
    {
        GenericDAL GenericDAL = new GenericDAL();

        public void SaveTax(System.Data.Common.DbParameter[] param, System.Data.Common.DbTransaction Trans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_EASaveTax", true, param, Trans);
        }

        public DataTable GetTaxByCompany(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_EAGetTaxByCompany", true, param);
        }

        /// <summary>
        /// Runs the same command as GetTaxByCompany, so for the same parameters both methods return
        /// the same table. Any search-specific filtering has to come through param.
        /// </summary>
        public DataTable GetTaxByCompanyForSearch(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_EAGetTaxByCompany", true, param);
        }
        /// <summary>
        /// The only tax read that returns a DataSet, so a tax and its related tables can come back
        /// in one call.
        /// </summary>
        public DataSet GetTaxByID(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_EAGetTaxByID", true, param);
        }
        public DataTable GetTaxList(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_EAGetTaxList", true, param);
        }
        public DataTable GetTaxDetailAmount(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_EAGetTaxDetailAmount", true, param);
        }
    }
}
