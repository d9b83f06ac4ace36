/*
 * Saves an app order under the caller's DbTransaction, returning ExecuteNonQuery's result as a
 * long. It also loads an order by ID into a DataSet, which can hold more than one table.
 */
using FentaNiaLib.DAL;
using System.Data;
using System.Data.Common;

namespace FentaNia.DAL
{
    public class dsApp_Order
    {
        GenericDAL GenericDAL = new GenericDAL(); 

        public long SaveApp_Order(DbParameter[] param, DbTransaction DbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_IU_App_OrderWithDetails", true, param, DbTrans);
        }
        public DataSet GetOrderByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_Get_App_OrderByID", true, param);
        }
    }
}
