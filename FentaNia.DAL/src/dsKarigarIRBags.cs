/*
 * Saves and deletes karigar IR bag rows through stored procedures, each within the transaction
 * that the caller supplies and later commits or rolls back.
 */
using System.Data.Common;
using FentaNiaLib.DAL;

namespace FentaNia.DAL
{
    public class dsKarigarIRBags
    {
        GenericDAL GenericDAL = new GenericDAL();
        public void SaveKarigarIRBags(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_KarigarIRBags", true, param, DbTrans);
        }
        public void DeleteKarigarIRBags(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_DeleteKarigarIRBags", true, param, DbTrans);
        }
    }
}
