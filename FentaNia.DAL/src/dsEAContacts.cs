/*
 * Saves contact rows through GenericDAL inside the caller's transaction; this class has no read or
 * delete counterpart.
 */
using System.Data.SqlClient;
using FentaNiaLib.DAL;
using FentaNiaLib;


namespace FentaNia.DAL
{
    public class dsEAContacts
    {
        GenericDAL GenericDAL = new GenericDAL();
        public void SaveContacts(System.Data.Common.DbParameter[] param, System.Data.Common.DbTransaction Trans)
        {
            GenericDAL.ExecuteNonQuery("USP_EASaveContacts", true, param, Trans);
        }
    }
}
