/*
 * Saves settings through one stored procedure, inside a transaction that the caller supplies and
 * commits.
 */
using System.Data.Common;


namespace FentaNia.DAL
{
    public class dsSetting
    {
        FentaNiaLib.DAL.GenericDAL GenericDAL = new FentaNiaLib.DAL.GenericDAL();
        public void SaveSettings(System.Data.Common.DbParameter[] param, DbTransaction Trans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_Settings", true, param, Trans);
        }
    }
}
