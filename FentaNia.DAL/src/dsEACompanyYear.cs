/*
 * Saves company year rows within the caller's transaction. Reads them for search, by ID, and by
 * user name and password parameters.
 */
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using FentaNiaLib.DAL;
using FentaNiaLib;


namespace FentaNia.DAL
{
    public class dsEACompanyYear
    {
        GenericDAL GenericDAL = new GenericDAL();
        public long SaveEACompanyYear(System.Data.Common.DbParameter[] param, DbTransaction DbTrans)
        {
            return (GenericDAL.ExecuteNonQuery("USP_IU_EASaveCompanyYear", true, param, DbTrans));
        }

        public DataTable GetCompanyYearForSearch(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_EAGetCompanyYearForSearch", true, param);
        }

        /// <summary>
        /// Returns a DataSet selected by the user name and password supplied in param. The
        /// credentials travel only as parameters, since the command text is a fixed name.
        /// </summary>
        public DataSet GetCompanyYearListByUserNameAndPassword(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetCompanyYearListByUserNameAndPassword", true, param);
        }

        public DataTable GetCompanyYearByID(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_EAGetCompanyYearByID", true, param);
        }
    }
}
