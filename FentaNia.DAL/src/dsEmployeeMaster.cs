/*
 * Wraps the employee master procedures: bank name and ID proof lookups, reads by name, list or ID,
 * and saves of the master record, its communication details and its bank details. Each call goes
 * through the class's own GenericDAL. The three saves take the caller's DbTransaction, so the
 * master and its detail rows can share one transaction. Only SaveEmployeeMaster returns
 * ExecuteNonQuery's value.
 */
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;

namespace FentaNia.DAL
{
    public class dsEmployeeMaster
    {
        GenericDAL GenericDAL = new GenericDAL();

        public DataTable GetBankName()
        {
            // Uses the parameterless overload, so the bank list cannot be filtered through this
            // method.
            return (GenericDAL.ExecuteDataTable("USP_GetBankName", true));
        }

        /// <summary>
        /// Save Employee Master
        /// </summary>
        /// <param name="param">DbParameter[]</param>
        /// <returns>long</returns>
        public long SaveEmployeeMaster(DbParameter[] param, DbTransaction dbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_IU_SaveEmployeeMaster", true, param, dbTrans);
        }

        public void SaveEmployeeCommunicationDetail(DbParameter[] param, DbTransaction dbTrans)
        {
            // Returns nothing; a failure reaches the caller only as an exception from GenericDAL.
            GenericDAL.ExecuteNonQuery("USP_IU_SaveEmployeeCommunicationDetail", true, param, dbTrans);
        }

        public void SaveEmployeeBankDetail(DbParameter[] param, DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_SaveEmployeeBankDetail", true, param, dbTrans);
        }

        /// <summary>
        /// Get Employee Name
        /// </summary>
        /// <param name="param">DbParameter[]</param>
        /// <returns>DataTable</returns>
        public DataTable GetEmployeeName(DbParameter[] param)
        {
            return (GenericDAL.ExecuteDataTable("USP_GetEmployeeName", true, param));
        }

        public DataTable GetEmployeeMaster(DbParameter[] param)
        {
            return (GenericDAL.ExecuteDataTable("USP_GetEmployeeMaster", true, param));
        }

        public DataSet GetEmployeeMasterByID(DbParameter[] param)
        {
            // Returns a DataSet, whereas GetEmployeeMaster returns a single DataTable.
            return (GenericDAL.ExecuteDataSet("USP_GetEmployeeMasterByID", true, param));
        }
        public DataTable GetIDProof()
        {
            return (GenericDAL.ExecuteDataTable("USP_GetIDProof", true));
        }
    }
}
