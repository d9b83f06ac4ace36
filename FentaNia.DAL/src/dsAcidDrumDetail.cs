/*
 * Saves and deletes acid-drum detail rows, each through one GenericDAL call that enlists in the
 * caller's DbTransaction, so detail writes can share one transaction with dsAcidDrum's save or
 * delete.
 */
using FentaNiaLib.DAL;
using System.Data.Common;

namespace FentaNia.DAL
{
    public class dsAcidDrumDetail
    {
        GenericDAL GenericDAL = new GenericDAL(); 
        public void SaveAcidDrumDetail(DbParameter[] param, DbTransaction DbTrans)
        {
             GenericDAL.ExecuteNonQuery("USP_IU_AcidDrumDetail", true, param, DbTrans);
        }
        public void DeleteAcidDrumDetail(DbParameter[] param, DbTransaction DbTrans)
        {
             GenericDAL.ExecuteNonQuery("USP_DeleteAcidDrumDetail", true, param, DbTrans);
        }
    }
}
