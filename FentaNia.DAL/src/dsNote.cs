/*
 * Saves a note through one stored procedure and takes no transaction, so no caller's transaction
 * covers it.
 */
using System.Data.Common;
using FentaNiaLib.DAL;

namespace FentaNia.DAL
{
    public class dsNote
    {
        GenericDAL GenericDAL = new GenericDAL();

        public void UpdateNote(DbParameter[] param)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_Note", true, param);
        }
    }
}
