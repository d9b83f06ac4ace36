/*
 * Saves company years and reads them through GenericDAL. The save runs in the caller's transaction
 * and returns ExecuteNonQuery's result as a long. Reads run on their own.
 */
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;

namespace FentaNia.DAL
{
    public class dsCompanyYear
    {
        GenericDAL GenericDAL = new GenericDAL(); 
        public long SaveCompanyYear(DbParameter[] param, DbTransaction DbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_IU_SaveCompanyYear", true, param, DbTrans);
        }
        public DataTable GetCompanyYearForSearch(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetCompanyYearForSearch", true, param);
        }
        /// <summary>
        /// The caller supplies user-name and password parameters. The routine's results return as a
        /// DataSet with one or more tables.
        /// </summary>
        public DataSet GetCompanyYearListByUserNameAndPassword(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetCompanyYearListByUserNameAndPassword", true, param);
        }
        public DataTable GetCompanyYearByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetCompanyYearByID", true, param);
        }
    }
}
