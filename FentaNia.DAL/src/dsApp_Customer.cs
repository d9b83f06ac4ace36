/*
 * Saves an app customer under the caller's transaction and returns ExecuteNonQuery's result as a
 * long. It also reads an app contact by ID into a DataSet outside any transaction.
 */
using FentaNiaLib.DAL;
using System.Data;
using System.Data.Common;

namespace FentaNia.DAL
{
    public class dsApp_Customer
    {
        GenericDAL GenericDAL = new GenericDAL(); 
        public long SaveApp_Customer(DbParameter[] param, DbTransaction DbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_IU_App_Customer", true, param, DbTrans);
        }
        public DataSet GetContactByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_Get_App_ContactByID", true, param);
        }
    }
}
