/*
 * Saves and deletes vibratore detail rows, each inside the caller's transaction, so they can
 * commit together with the dsVibrator record.
 */
using System.Data.Common;
using FentaNiaLib.DAL;

namespace FentaNia.DAL
{
    public class dsVibratoreDetail
    {
        GenericDAL GenericDAL = new GenericDAL();
        public void SaveVibratoreDetails(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_VibratoreDetails", true, param, DbTrans);
        }
        public void DeleteVibratoreDetails(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_DeleteVibratoreDetails", true, param, DbTrans);
        }
    }
}
