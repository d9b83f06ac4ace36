/*
 * Reads app contacts and changes their mappings through GenericDAL. Both reads return a DataTable.
 * SaveRecord and UnMappingAppItem take no DbTransaction, so each write stands apart from any
 * transaction the caller holds.
 */
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;

namespace FentaNia.DAL
{
    public class dsAppContactMapping
    {
        GenericDAL GenericDAL = new GenericDAL(); 
        public DataTable GetAppContact(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetAppContactList", true, param);
        }
        public DataTable GetAppContactByBID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetAppContactByBID", true, param);
        }

        /// <summary>
        /// The three-argument ExecuteNonQuery overload is used, so this write cannot be enlisted in
        /// a caller's transaction through this method.
        /// </summary>
        public void SaveRecord(DbParameter[] param)
        {
            GenericDAL.ExecuteNonQuery("USP_UpdateContactMapping", true, param);
        }
        public void UnMappingAppItem(DbParameter[] param)
        {
            GenericDAL.ExecuteNonQuery("USP_UnMappingAppContact", true, param);
        }
        
    }
}
