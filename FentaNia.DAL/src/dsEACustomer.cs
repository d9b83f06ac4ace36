/*
 * Reads the creditors and debitors table for the given parameters in a single GenericDAL call,
 * without a transaction.
 */
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using FentaNiaLib.DAL;
using FentaNiaLib;


namespace FentaNia.DAL
{
    public class dsEACustomer
    {
        GenericDAL GenericDAL = new GenericDAL();

        public DataTable GetCreditorsDebitors(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_EAGetCreditorsDebitors", true, param);
        }
    }
}
