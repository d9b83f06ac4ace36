/*
 * Saves template master detail rows within the caller's transaction and reads template and process
 * lists. GetTemplateList and the parameterless GetProcessListByTemplateID call the same procedures
 * as the methods of those names in dsTemplateMaster.
 */
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;
using System.Data.SqlClient;

namespace FentaNia.DAL
{
    public class dsTemplateMasterDetail
    {
        GenericDAL GenericDAL = new GenericDAL();

        public int SaveTemplateDetail(DbParameter[] param, DbTransaction dbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_IU_SaveTemplateMasterDetail", true, param, dbTrans);
           
        }

        public DataTable GetTemplateList(DbParameter[] param)
        {
           return GenericDAL.ExecuteDataTable("USP_GetTemplateList", true, param);           
        }
        
        public DataTable GetProcessListByTemplateID()
        {
            return GenericDAL.ExecuteDataTable("USP_GetProcessesList", true);
        }

        public DataTable GetTemplateMasterDetailForSearch(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetTemplateMasterDetailForSearch", true, param);
        }

        /// <summary>
        /// The procedure name is wrapped in square brackets, the T-SQL identifier delimiters, which
        /// no other name in these classes uses.
        /// </summary>
        public DataSet GetTemplateMasterDetailByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("[USP_GetTemplateMasterDetailByID]", true, param);
        }


    }
}
