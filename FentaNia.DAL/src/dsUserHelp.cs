/*
 * Reads the help details for a user as a DataSet from one stored procedure.
 */
using System.Data.Common;
using FentaNiaLib.DAL;
using System.Data;

namespace FentaNia.DAL
{
   public class dsUserHelp
    {
       GenericDAL GenericDAL = new GenericDAL();
        public DataSet GetUserHelp(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetUserHelpDetail", true, param);
        }
    }
}
