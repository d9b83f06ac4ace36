/*
 * Writes and removes company terms through two stored procedures. Each one runs on the caller's
 * DbTransaction, so it joins the unit of work the caller has opened, and the caller must commit or
 * roll back.
 */
using System.Data.Common;
using System.Data.SqlClient;
using FentaNiaLib.DAL;


namespace FentaNia.DAL
{
    public class dsCompTerms
    {
        GenericDAL GenericDAL = new GenericDAL();
        /// <summary>
        /// This method save company Terms 
        /// </summary>
        /// <param name="param"></param>
        /// <param name="Trans"></param>
        public void SaveCompTerms(DbParameter[] param, DbTransaction Trans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_CompTerms", true, param, Trans);
        }

        public void DeleteCompTerms(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_DeleteCompTerms", true, param, DbTrans);
        }
    }
}
