/*
 * Reads and updates app item mappings through four stored procedures on one GenericDAL instance.
 * SaveRecord and UnMappingAppItem take no DbTransaction, so a caller cannot enlist them in its own
 * transaction through this class.
 */
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;
using System.Data.SqlClient;

namespace FentaNia.DAL
{
    public class dsAppItemMapping
    {
          GenericDAL GenericDAL = new GenericDAL();

        public DataTable GetAppProduct(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetAppProductList", true, param);        
        }

        public DataTable GetAppItemByBID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetAppItemByBID", true, param);        
        }

        public void SaveRecord(DbParameter[] param)
        {
              GenericDAL.ExecuteNonQuery("USP_UpdateItemMapping", true, param);        
        }

        public void UnMappingAppItem(DbParameter[] param)
        {
              GenericDAL.ExecuteNonQuery("USP_UnMappingAppItem", true, param);        
        }
    }
}
