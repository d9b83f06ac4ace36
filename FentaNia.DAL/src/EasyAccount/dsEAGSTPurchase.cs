/*
 * Wraps the database commands for GST purchase records. Each public method hands its parameter
 * array and a fixed command name to one GenericDAL instance and returns the result unchanged. Some
 * reads return a DataSet and others a single DataTable. The save and delete methods take the
 * caller's DbTransaction, so a purchase header write can be grouped with the detail rows written
 * through dsEAGSTPurchaseDetails.
 */
using System.Data;
using System.Data.SqlClient;
using FentaNiaLib.DAL;
using FentaNiaLib;


namespace FentaNia.DAL.EasyAccount
{
    public class dsEAGSTPurchase
    {
        /// <summary>
        /// Each dsEAGSTPurchase instance gets its own GenericDAL. Inside the methods, the name
        /// GenericDAL binds to this field rather than the type, because C# resolves a field named
        /// after its own type to the instance member.
        /// </summary>
        GenericDAL GenericDAL = new GenericDAL();

        public DataSet GetEAGSTPurchaseByID(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetEAGSTPurchaseByID", true, param);
        }

        public DataSet GetEAGSTPurchaseCreditForReport(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetEAGSTPurchaseCreditForReport", true, param);
        }

        public DataTable GetEAGSTPurchaseForSearch(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetEAGSTPurchaseForSearch", true, param);
        }

        public DataTable GetEAGSTPurchaseList(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetEAGSTPurchaseForList", true, param);
        }
        public DataTable GetEAGSTPurchaseItemList(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetEAGSTPurchaseItemList", true, param);
        }

        /// <summary>
        /// Runs inside the caller's transaction, so committing or rolling back is left to the
        /// caller.
        /// </summary>
        public void DeleteEAGSTPurchase(System.Data.Common.DbParameter[] param, System.Data.Common.DbTransaction Trans)
        {
            GenericDAL.ExecuteNonQuery("USP_DeleteEAGSTPurchase", true, param, Trans);
        }

        public void SaveEAGSTPurchase(System.Data.Common.DbParameter[] param, System.Data.Common.DbTransaction Trans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_EAGSTPurchase", true, param, Trans);
        }

        public DataSet GetEAGSTPurchaseForReport(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetEAGSTPurchaseForReport", true, param);
        }
    }
}
