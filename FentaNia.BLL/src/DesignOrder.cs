/*
 * Saves, loads, lists, searches and deletes design orders. SaveDesignOrder reads fields from the
 * DesignOrder passed in, not from the instance it is called on, and writes the new DOID back into
 * that object. Reads hand their parameters to dsDesignOrder, except GetDesignList, which goes to
 * dsDesignMaster. Only the save and delete methods begin and commit a transaction.
 */
using FentaNia.BOProperties;
using FentaNia.DAL;
using System;
using System.Data;
using System.Data.Common;

namespace FentaNia.BLL
{
    public class DesignOrder : FentaNia.BOProperties.DesignOrder
    {
        FentaNiaLib.DAL.GenericDAL GenericDAL = new FentaNiaLib.DAL.GenericDAL();
        /// <summary>
        /// Parameters are prepared before BeginDBTransaction, so a failure while preparing them
        /// leaves tran null and skips the rollback.
        /// </summary>
        public void SaveDesignOrder(DesignOrder obj)
        {
            DbTransaction tran = null;
            try
            {
                int i=0;
                DbParameter[] prm = new DbParameter[13];
                prm[i++] = GenericDAL.PrepareParameter("DOID", DbType.Int64, obj.DOID);
                prm[i++] = GenericDAL.PrepareParameter("OrderNo", DbType.String, obj.OrderNo);
                prm[i++] = GenericDAL.PrepareParameter("OrderDate", DbType.DateTime, obj.OrderDate);
                prm[i++] = GenericDAL.PrepareParameter("CustName", DbType.String, obj.CustName);
                prm[i++] = GenericDAL.PrepareParameter("Touch", DbType.Decimal, obj.Touch);
                prm[i++] = GenericDAL.PrepareParameter("DesignIDs", DbType.String, obj.DesignIDs);
                prm[i++] = GenericDAL.PrepareParameter("NOD", DbType.Int32, obj.NOD);
                prm[i++] = GenericDAL.PrepareParameter("Qty", DbType.Int32, obj.Qty);
                prm[i++] = GenericDAL.PrepareParameter("Per", DbType.Decimal, obj.Per);
                prm[i++] = GenericDAL.PrepareParameter("Total", DbType.Decimal, obj.Total);
                prm[i++] = GenericDAL.PrepareParameter("Remarks", DbType.String, obj.Remarks);
                prm[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, obj.CompID);
                // After eleven increments i is 12, the last slot; it holds the RetDOID output and
                // is read back through the same i.
                prm[i] = GenericDAL.PrepareParameter("RetDOID", DbType.Int64, ParameterDirection.Output, 0);
                tran = GenericDAL.BeginDBTransaction();
                dsDesignOrder ds=new dsDesignOrder();
                ds.SaveDesignOrder(prm, tran);
                // DOID is copied into obj before Commit. If Commit then throws, the catch rolls
                // back, but obj still holds the DOID read from the output parameter.
                obj.DOID = Convert.ToInt64(GenericDAL.GetParameterValue(prm[i], "RetDOID"));
                tran.Commit();
            }
            catch (Exception ex)
            {
                if (tran != null)
                    tran.Rollback();
                throw ex;
            }
        }
        public DataSet GetDesignOrderByID(long DOID)
        {
            DbParameter[] prm = new DbParameter[1];
            prm[0] = GenericDAL.PrepareParameter("DOID", DbType.Int64, DOID);
            dsDesignOrder ds = new dsDesignOrder();
            return ds.GetDesignOrderByID(prm);
        }
        public DataTable GetDesignOrderCustList(int CompID)
        {
            DbParameter[] prm = new DbParameter[1];
            prm[0] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            dsDesignOrder ds = new dsDesignOrder();
            return ds.GetDesignOrderCustList(prm);
        }
        /// <summary>
        /// Design lookups go to dsDesignMaster rather than dsDesignOrder. Status is sent as Byte.
        /// </summary>
        public DataTable GetDesignList(string Design, byte Status, int CompID)
        {
            DbParameter[] prm = new DbParameter[3];
            prm[0] = GenericDAL.PrepareParameter("Design", DbType.String, Design);
            prm[1] = GenericDAL.PrepareParameter("Status", DbType.Byte, Status);
            prm[2] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            DataTable data = new DataTable();
            dsDesignMaster ds = new dsDesignMaster();
            data = ds.GetDesignList(prm);
            return data;
        }
        /// <summary>
        /// FromDate and ToDate are nullable and are handed to PrepareParameter as DateTime? values
        /// without defaults here.
        /// </summary>
        public DataTable GetOrderDesignForSearch(string BarCode, string CustName, DateTime? FromDate, DateTime? ToDate,int CompanyID, long UserID)
        {
            int i=0;
            DbParameter[] prm = new DbParameter[6];
            prm[i++] = GenericDAL.PrepareParameter("BarCode", DbType.String, BarCode);
            prm[i++] = GenericDAL.PrepareParameter("CustName", DbType.String, CustName);
            prm[i++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            prm[i++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            prm[i++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            prm[i++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);
            dsDesignOrder ds = new dsDesignOrder();
            return ds.GetDesignOrderForSearch(prm);
        }
        /// <summary>
        /// The value returned by dsDesignOrder.DeleteDesignOrder is passed back only after Commit
        /// succeeds. Any exception triggers a rollback, provided the transaction was begun, and is
        /// rethrown.
        /// </summary>
        public long DeleteDesignOrder(long DOID)
        {
            DbTransaction tran = null;
            try
            {
                
                tran = GenericDAL.BeginDBTransaction();
                int i = 0;
                DbParameter[] prm = new DbParameter[1];
                prm[i++] = GenericDAL.PrepareParameter("DOID", DbType.Int64, DOID);
                dsDesignOrder ds = new dsDesignOrder();
                long ret = ds.DeleteDesignOrder(prm);
                tran.Commit();
                return ret;
            }
            catch (Exception ex)
            {
                if (tran != null)
                    tran.Rollback();
                throw ex;
            }
        }
    }
}
