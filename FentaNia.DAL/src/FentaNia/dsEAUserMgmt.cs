/*
 * Passes the caller's parameters straight to one stored procedure through a GenericDAL instance
 * held per object, and returns its DataSet unchanged from either public method.
 */
using FentaNiaLib.DAL;
using System.Data.Common;
using System.Data;

namespace FentaNia
{
    public class dsEAUserMgmt
    {
        private GenericDAL GenericDAL = new GenericDAL();

        // Get module list based on ID.
        public DataSet GetUserNames(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_EAGetModuleByParentID", true, param);
        }

        /// <summary>
        /// This method runs the same procedure as the method above, so the same parameters give the
        /// same DataSet.
        /// </summary>
        public DataSet GetModuleNamesByRoot(DbParameter[] param)
        {
            DataSet tblData = GenericDAL.ExecuteDataSet("USP_EAGetModuleByParentID", true, param);
             return tblData;
        }
    }
}
