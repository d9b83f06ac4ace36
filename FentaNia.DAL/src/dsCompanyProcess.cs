/*
 * Reads process type lists and saves or deletes company process rows through a private GenericDAL.
 * Save and delete take the caller's DbTransaction, so a caller can remove a company's processes
 * and write new ones in one transaction. Reads run outside any transaction.
 */
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;
namespace FentaNia.DAL
{
public class dsCompanyProcess
    {
        private GenericDAL GenericDAL = new GenericDAL();

        #region "Company Process"

        public DataTable GetProcessTypeList(DbParameter[] param)
        {
            return this.GenericDAL.ExecuteDataTable("USP_GetProcessTypeList", true, param);
        }


        public DataTable GetProcessTypeListForCompanyProcess(DbParameter[] param)
        {
            return this.GenericDAL.ExecuteDataTable("USP_GetProcessTypeListForCompanyProcess", true, param);
        }

        /// <summary>
        /// The only call in this class with no parameter array; only the procedure name and the
        /// flag true are passed.
        /// </summary>
        public DataTable GetScrapTypeList()
        {
            return this.GenericDAL.ExecuteDataTable("USP_GetScrapTypeList", true);
        }

        public void SaveCompanyProcess(DbParameter[] param, DbTransaction Trans)
        {
            this.GenericDAL.ExecuteNonQuery("USP_IU_SaveCompanyProcess", true, param, Trans);
        }

        /// <summary>
        /// Runs USP_DeleteComapanyProcessByCompanyID inside Trans. Together with
        /// SaveCompanyProcess, this lets a caller replace a company's processes atomically.
        /// </summary>
        public void DeleteComapanyProcessByCompanyID(DbParameter[] param, DbTransaction Trans)
        {
            this.GenericDAL.ExecuteNonQuery("USP_DeleteComapanyProcessByCompanyID", true, param, Trans);
        }
        public DataTable GetCompanyProcessByID(DbParameter[] param)
        {
            return this.GenericDAL.ExecuteDataTable("USP_GetCompanyProcessByID", true, param);
        }

        /// <summary>
        /// Returns the DataTable from USP_GetProcessNameByIDs for the IDs the caller puts in the
        /// parameters.
        /// </summary>
        public DataTable GetProcessNameByIDs(DbParameter[] param)
        {
            return this.GenericDAL.ExecuteDataTable("USP_GetProcessNameByIDs", true, param);
        }

        #endregion
    }
}
