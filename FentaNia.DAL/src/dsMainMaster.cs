/*
 * Serves generic master data: type names, master type and parent lookups, field names, search and
 * by-ID reads, plus save and delete. Each read returns a DataSet or DataTable straight from one
 * stored procedure. SaveMasterData and DeleteMasterData run under the caller's DbTransaction and
 * drop any ExecuteNonQuery result.
 */
using FentaNiaLib.DAL;
using System.Data;
using System.Data.Common;
using FentaNiaLib;

namespace FentaNia.DAL
{
    public class dsMainMaster
    {
        GenericDAL GenericDAL = new GenericDAL();
        /// <summary>
        /// This is the only call in the class that passes no parameter array, so the procedure runs
        /// with no inputs.
        /// </summary>
        public DataTable GetTypeName()
        {
            return GenericDAL.ExecuteDataTable("USP_GetTypeName", true);
        }
        public DataSet GetMasterTypeID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetMasterTypeByID", true, param);
        }

        public void SaveMasterData(DbParameter[] param, DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_MasterData", true, param, dbTrans);
        }
        public DataSet GetParentFromMaster(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetParentFromMaster", true, param);
        }
        public DataTable GetMasterDataForSearch(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetMasterDataForSearch", true, param);
        }
        public DataSet GetMasterDataByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetMasterDataByID", true, param);
        }
        public void DeleteMasterData(DbParameter[] param,DbTransaction dbTran)
        {
            GenericDAL.ExecuteNonQuery("USP_DeleteMasterData", true, param, dbTran);
        }
        public DataTable GetFieldName(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetFieldName", true, param);
        }
    }
}
