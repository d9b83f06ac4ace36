using System;
using System.Data.Common;
using System.Data;
using FentaNiaLib.DAL;

namespace FentaNia.DAL
{
    public class dsProcessDetailsNew
    {
        GenericDAL GenericDAL = new GenericDAL();

        public void SaveProcessDetailsNew(DbParameter[] param, DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_ProcessDetailNew", true, param, dbTrans);
        }

        /// <summary>
        /// This method deletes the record 
        /// </summary>
        /// <param name="param">parameters of stored procedure</param>
        /// <param name="dbTrans">DbTransaction Object to perform Transaction</param>
        /// <returns></returns>
        public void DeleteProcessDetailsNew(DbParameter[] param, DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_DeleteProcessDetailNew", true, param, dbTrans);
        }

        public DataTable GetMetalTransByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetMetalTransByID", true, param);
        }
    }
}
