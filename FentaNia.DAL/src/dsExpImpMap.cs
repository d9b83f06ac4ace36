/*
 * Inserts and deletes ExpImpMap rows through GenericDAL, passing the caller's parameter array and
 * DbTransaction so both steps can be committed together. Results are discarded.
 */
using System.Data.Common;
using FentaNiaLib.DAL;

namespace FentaNia.DAL
{
    public class dsExpImpMap
    {
        private GenericDAL GenericDAL = new GenericDAL();
        public void SaveExpImpMap(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_I_SaveExpImpMap", true, param, DbTrans);
        }
        public void DeleteExpImpMap(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_DeleteExpImpMap", true, param, DbTrans);
        }
    }
}
