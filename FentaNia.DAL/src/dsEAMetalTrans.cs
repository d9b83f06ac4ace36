/*
 * Writes metal transaction rows: a full save plus two targeted updates by ID, one for Wt and one
 * for CPG. All three run inside the caller's DbTransaction, so they can be combined with other
 * writes in one unit of work.
 */
using System.Data.Common;
using System.Data.SqlClient;
using FentaNiaLib.DAL;
using FentaNiaLib;


namespace FentaNia.DAL
{
    public class dsEAMetalTrans
    {
        GenericDAL GenericDAL = new GenericDAL();

        public void SaveMetalTrans(System.Data.Common.DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_EAMetalTrans", true, param, DbTrans);
        }
        public void UpdateMetalTransWtByID(System.Data.Common.DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_EAUpdateMetalTransWtByID", true, param, DbTrans);
        }
        public void UpdateMetalTransCPGByID(System.Data.Common.DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_EAUpdateMetalTransCPGByID", true, param, DbTrans);
        }
    }
}
