/*
 * Reads and writes account sub-group records by passing a fixed routine name and caller-built
 * parameters to one GenericDAL instance. The save joins the caller's transaction, while the three
 * reads each return a DataTable and take no transaction.
 */
using FentaNiaLib.DAL;
using System.Data;
using System.Data.Common;

namespace FentaNia.DAL
{
    public class dsAccountSubGroup
    {
        GenericDAL GenericDAL = new GenericDAL(); 
        public void SaveAccountSubGroup(DbParameter[] param, DbTransaction dbTrans)
        {
             // ExecuteNonQuery's result is dropped, so a caller gets no count or key back from a
             // save and must run a read, such as GetAccountSubGroupByID, to see what was stored.
             GenericDAL.ExecuteNonQuery("USP_IU_SaveAccountSubGroup", true, param, dbTrans);
        }
        public DataTable GetAccountSubGroupNameForSearch(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetAccountSubGroupNameForSearch", true, param);
        }
        public DataTable GetAccountSubGroupList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetAccountSubGroupList", true, param);
        }
        public DataTable GetAccountSubGroupByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetAccountSubGroupByID", true, param);
        }
    }
}
