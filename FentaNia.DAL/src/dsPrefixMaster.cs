/*
 * Reads the prefixes stored for a company and saves prefix changes. The read returns a DataTable
 * without a transaction. UpdatePrefixMaster writes through the caller's DbTransaction and discards
 * its result.
 */
using FentaNiaLib.DAL;
using System.Data;
using System.Data.Common;
using FentaNiaLib;

namespace FentaNia.DAL
{
    public class dsPrefixMaster
    {
        GenericDAL GenericDAL = new GenericDAL();
        public void UpdatePrefixMaster(DbParameter[] param, DbTransaction Trans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_SavePrefix", true, param, Trans);
        }
        public DataTable GetPrefixMasterByCompanyID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetPrefixByCompID", true, param);
        }
    }
}
