/*
 * Wraps the GST purchase stored procedures. Each method forwards the caller's parameter array
 * unchanged to one named procedure through this instance's GenericDAL and returns that procedure's
 * DataSet or DataTable. Reads run outside any transaction. SaveGSTPurchase and DeleteGSTPurchase
 * run inside the DbTransaction the caller passes in. No method here commits or rolls back, so the
 * caller owns the transaction.
 */
using FentaNiaLib.DAL;
using System.Data.Common;
using System.Data;

namespace FentaNia.DAL.EasyAccount
{
    public class dsGSTPurchase
    {
        GenericDAL GenericDAL = new GenericDAL();
        public DataSet GetGSTPurchaseByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetGSTPurchaseByID", true, param);
        }
        public DataSet GetGSTPurchaseCreditForReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetGSTPurchaseCreditForReport", true, param);
        }
        public DataTable GetGSTPurchaseForSearch(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetGSTPurchaseForSearch", true, param);
        }
        public DataTable GetGSTPurchaseList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetGSTPurchaseForList", true, param);
        }
        public DataTable GetGSTPurchaseItemList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetGSTPurchaseItemList", true, param);
        }
        public void DeleteGSTPurchase(DbParameter[] param, DbTransaction Trans)
        {
            GenericDAL.ExecuteNonQuery("USP_DeleteGSTPurchase", true, param, Trans);
        }
        /// <summary>
        /// Takes the caller's transaction, so the same transaction can also be passed to
        /// dsGSTPurchaseDetails to keep a purchase and its detail rows in one unit of work. Any
        /// value ExecuteNonQuery returns is dropped.
        /// </summary>
        public void SaveGSTPurchase(DbParameter[] param, DbTransaction Trans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_GSTPurchase", true, param, Trans);
        }
        public DataSet GetGSTPurchaseForReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetGSTPurchaseForReport", true, param);
        }
    }
}
