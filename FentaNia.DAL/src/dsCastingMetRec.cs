/*
 * Writes and deletes casting metal receipt rows. Each method is one GenericDAL call enlisted in
 * the caller's DbTransaction, and the caller commits or rolls back.
 */
using FentaNiaLib.DAL;
using System.Data.Common;


namespace FentaNia.DAL
{
    public class dsCastingMetRec
    {
        GenericDAL GenericDAL = new GenericDAL(); 
        public void SaveCastingMetRec(DbParameter[] param, DbTransaction DbTrans)
        {
             GenericDAL.ExecuteNonQuery("USP_IU_CastingMetRec", true, param, DbTrans);
        }
        public void DeleteCastingMetRec(DbParameter[] param, DbTransaction DbTrans)
        {
             GenericDAL.ExecuteNonQuery("USP_DeleteCastingMetRec", true, param, DbTrans);
        }
    }
}
