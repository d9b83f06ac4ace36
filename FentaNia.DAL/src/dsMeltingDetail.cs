/*
 * Saves and deletes melting detail rows, each within the caller's transaction, so they can commit
 * together with the dsMelting record they belong to.
 */
using System.Data.Common;
using FentaNiaLib.DAL;

namespace FentaNia.DAL
{
    public class dsMeltingDetail
    {
        GenericDAL GenericDAL = new GenericDAL();
        public void SaveMeltingDetails(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_MeltingDetails", true, param, DbTrans);
        }
        public void DeleteMeltingDetails(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_DeleteMeltingDetails", true, param, DbTrans);
        }
    }
}
