/*
 * Saves SMS templates and reads template lists and details, each through one stored procedure.
 */
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;
using System.Data.SqlClient;

namespace FentaNia.DAL
{
    public class dsSMSTemplateMaster
    {
        GenericDAL GenericDAL = new GenericDAL();

        /// <summary>
        /// Returns GenericDAL.ExecuteNonQuery's result as int and takes the caller's transaction,
        /// which it neither commits nor rolls back.
        /// </summary>
        public int SaveSMSTemplateDetail(DbParameter[] param, DbTransaction dbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_IU_SMSTemplate", true, param, dbTrans);

        }

        public DataTable GetSMSTemplate(DbParameter[] param)
        {
            DataTable dtDetail = new DataTable();
            dtDetail = GenericDAL.ExecuteDataTable("USP_GetSMSTemplate", true, param);

            return dtDetail;
        }

        /// <summary>
        /// Reads from USP_GetSMSTemplateDetails rather than USP_GetSMSTemplate, so its columns come
        /// from that procedure.
        /// </summary>
        public DataTable GetSMSTemplateDetails(DbParameter[] param)
        {
            DataTable dtDetail = new DataTable();
            dtDetail = GenericDAL.ExecuteDataTable("USP_GetSMSTemplateDetails", true, param);
            return dtDetail;
        }
    }
}
