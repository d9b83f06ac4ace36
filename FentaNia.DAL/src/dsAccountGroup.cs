/*
 * Reads and saves account group data by passing parameter arrays to named routines through one
 * GenericDAL. Every method except GetAccountGroupByAccID takes the caller's DbTransaction. That
 * lets the group lookups share a transaction with SaveAccountGroupType.
 */
using FentaNiaLib.DAL;
using System.Data;
using System.Data.Common;

namespace FentaNia.DAL
{
    public class dsAccountGroup
    {

        private GenericDAL GenericDAL = new GenericDAL();

        /// <summary>
        /// The ExecuteNonQuery result is returned to the caller as a long.
        /// </summary>
        public long SaveAccountGroupType(DbParameter[] param, DbTransaction DbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_IU_SaveAccountGroupType", true, param, DbTrans);
        }
        public DataTable GetAccountGroupNameList(DbParameter[] param, DbTransaction DbTrans)
        {
            return GenericDAL.ExecuteDataTable("USP_GetAccountGroupNameList", true, param, DbTrans);

        }

        public DataTable GetAccountUnderGroupName(DbParameter[] param, DbTransaction DbTrans)
        {
            return GenericDAL.ExecuteDataTable("USP_GetAccountUnderGroupName", true, param, DbTrans);

        }
        public DataTable GetAccountGroupNameListByID(DbParameter[] param, DbTransaction DbTrans)
        {
            return GenericDAL.ExecuteDataTable("USP_GetAccountGroupNameListByID", true, param, DbTrans);
        }
        public DataTable GetAccountGroupByAccID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetAccountGroupByAccID", true, param);
        }


    }
}
