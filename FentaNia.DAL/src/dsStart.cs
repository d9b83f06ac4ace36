/*
 * Reads the latest version record through a procedure that takes no parameters.
 */
using System.Data.Common;
using System.Data;

namespace FentaNia.DAL
{
    public class dsStart
    {
        FentaNiaLib.DAL.GenericDAL GenericDAL = new FentaNiaLib.DAL.GenericDAL();
        public DataTable GetLatestVersion()
        {
            // This overload passes no parameter array.
            DataTable dt = GenericDAL.ExecuteDataTable("USP_GetLatestVersion", true);
            return dt;
        }
    }
}
