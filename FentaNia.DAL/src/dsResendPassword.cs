/*
 * Fetches the data for resending a password as a DataSet from one stored procedure.
 */
using System.Data.Common;
using System.Data;

namespace FentaNia.DAL
{
    public class dsResendPassword
    {
        FentaNiaLib.DAL.GenericDAL GenericDAL = new FentaNiaLib.DAL.GenericDAL();
        public DataSet ResendPassword(System.Data.Common.DbParameter[] param)
        {
            // The empty DataSet created here is replaced by the one ExecuteDataSet returns.
            DataSet ds = new DataSet();
            ds = GenericDAL.ExecuteDataSet("USP_GET_ReSendPassword", true, param);
            return ds;
        }
    }
}
