/*
 * Saves template masters and reads templates, their items and their processes through stored
 * procedures on one GenericDAL instance. Only the save takes a DbTransaction; every read runs
 * without one.
 */
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;
using System.Data.SqlClient;

namespace FentaNia.DAL
{
    public class dsTemplateMaster
    {
        GenericDAL GenericDAL = new GenericDAL();

        public int SaveTemplateDetail(DbParameter[] param, DbTransaction dbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_IU_SaveTemplateMaster", true, param, dbTrans);

        }
        
        /// <summary>
        /// This overload takes no parameters and calls USP_GetProcessesList, a different procedure
        /// from the overload below, so the two may return different lists despite sharing a name.
        /// </summary>
        public DataTable GetProcessListByTemplateID()
        {
            return GenericDAL.ExecuteDataTable("USP_GetProcessesList", true);
        }

        public DataTable GetTemplateMasterForSearch(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetTemplateMasterForSearch", true, param);
        }

        public DataSet GetTemplateMasterByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetTemplateMasterByID", true, param);
        }

        public DataTable GetTemplateListByProcessID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetTemplateListByProcessID", true, param);   
        }

        public DataTable GetTemplateList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetTemplateList", true, param);
        }


        /// <summary>
        /// Returns a DataSet from USP_GetItemListByTemplateID, so each result set arrives as its
        /// own table.
        /// </summary>
        public DataSet GetItemByTemplateID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetItemListByTemplateID", true, param);
        }

        /// <summary>
        /// Parameterised overload that runs USP_GetProcessListByTemplateID.
        /// </summary>
        public DataTable GetProcessListByTemplateID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetProcessListByTemplateID", true, param);
        }

    }
}
