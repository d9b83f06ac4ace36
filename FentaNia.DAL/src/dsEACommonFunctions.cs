/*
 * Exposes one scalar query and returns the raw object from ExecuteScalar unconverted, so callers
 * cast or convert it themselves.
 */
using System.Data.SqlClient;
using FentaNiaLib.DAL;
using FentaNiaLib;


namespace FentaNia.DAL
{
    public class dsEACommonFunctions
    {
        GenericDAL GenericDAL = new GenericDAL();

        public object getMaxCodeFromDB(System.Data.Common.DbParameter[] param)
        {
            return (GenericDAL.ExecuteScalar("USP_EAGetMaxCode", true, param));
        }
    }
}
