/*
 * Saves an app product within the caller's transaction and returns ExecuteNonQuery's result as a
 * long. It also reads a product by ID into a DataTable without a transaction.
 */
using FentaNiaLib.DAL;
using System.Data;
using System.Data.Common;

namespace FentaNia.DAL
{
    public class dsApp_Product
    {
        GenericDAL GenericDAL = new GenericDAL(); 

        public long SaveApp_Item(DbParameter[] param, DbTransaction DbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_IU_App_Product", true, param, DbTrans);
        }
        public DataTable GetProductByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetProductByID", true, param);
        }
    }
}
