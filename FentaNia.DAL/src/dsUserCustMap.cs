/*
 * Maintains the user-to-customer map through a save and two deletes, each handing its parameters
 * and the caller's transaction to one routine through GenericDAL.
 */
using System.Data.Common;
using FentaNiaLib.DAL;

namespace FentaNia.DAL
{
    public class dsUserCustMap
    {
        private GenericDAL GenericDAL = new GenericDAL();
        public void SaveUserCustMap(DbParameter[] param, DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_UserCustMap", true, param, dbTrans);
        }
        /// <summary>
        /// Despite the ByCustID suffix, this runs USP_DeleteUserCustMap; the key used is set by
        /// that routine and param.
        /// </summary>
        public void DeleteUserCustMapByCustID(DbParameter[] param, DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_DeleteUserCustMap", true, param, dbTrans);
        }
        public void DeleteUserCustMapByUserID(DbParameter[] param, DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_DeleteUserCustMapByUserID", true, param, dbTrans);
        }

     }
}
