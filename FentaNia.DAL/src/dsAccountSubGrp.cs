/*
 * Saves and reads sub-groups through GenericDAL, each method being one call with a fixed routine
 * name. Only the save takes a DbTransaction; the lookups run on their own and return either a
 * DataSet or a DataTable.
 */
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;

namespace FentaNia.DAL
{
    public class dsAccountSubGrp
    {
        GenericDAL GenericDAL = new GenericDAL(); 
        public void SaveSubGroup(DbParameter[] param, DbTransaction Trans)
        {
            GenericDAL.ExecuteNonQuery("USP_SaveSubGroup", true, param, Trans);
        }
        public DataSet GetSubGroupByID(DbParameter[] param)
        {
            // Returns a DataSet rather than a DataTable, so callers index its Tables collection to
            // get the routine's results.
            return GenericDAL.ExecuteDataSet("USP_GetSubGroupByID", true, param);
        }
        public DataTable GetSubGroupForSearch(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetSubGroupForSearch", true, param);
        }
        public DataTable GetGrpType(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetGrpTypeForSubGrp", true, param);
        }
    }
}
