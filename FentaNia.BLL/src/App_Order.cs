/*
 * Saves an order header together with its detail lines, and reads an order back by id. SaveRecord
 * wraps SaveApp_Order in a transaction from GenericDAL, committing on success and rolling back and
 * rethrowing on any exception. SaveApp_Order sends this instance's header fields plus the caller's
 * detail string to dsApp_Order in one call. It then stores the id returned through an output
 * parameter in orderID.
 */
using FentaNia.DAL;
using System;
using System.Data;
using System.Data.SqlClient;

namespace FentaNia.BLL
{
    public class App_Order : BOProperties.App_Order
    {
        private FentaNiaLib.DAL.GenericDAL GenericDAL = new FentaNiaLib.DAL.GenericDAL();

        public long SaveRecord(string OrderDetailList)
        {
            System.Data.Common.DbTransaction dbTrans = null;
            try
            {
                dbTrans = GenericDAL.BeginDBTransaction();
                // Header and details are sent in the same call under dbTrans, so an exception from
                // the save rolls back everything done within this transaction.
                this.orderID = SaveApp_Order(OrderDetailList, dbTrans);
                dbTrans.Commit();
                return this.orderID;
            }
            catch (Exception exc)
            {
                // dbTrans is still null if BeginDBTransaction itself threw, in which case nothing
                // is rolled back before the exception is rethrown.
                if (dbTrans != null)
                    dbTrans.Rollback();
                throw exc;
            }
        }

        public long SaveApp_Order(string OrderDetails, System.Data.Common.DbTransaction dbTrans)
        {
            int i = 0;
            // There are 18 slots: 17 inputs, then the output at index 17, which is where i stops
            // after the last increment.
            System.Data.Common.DbParameter[] dbParam = new System.Data.Common.DbParameter[18];
            dbParam[i++] = GenericDAL.PrepareParameter("orderID", System.Data.DbType.Int64, this.orderID);
            dbParam[i++] = GenericDAL.PrepareParameter("orderDate", System.Data.DbType.DateTime, this.orderDate);
            dbParam[i++] = GenericDAL.PrepareParameter("orderBy", System.Data.DbType.Int32, this.orderBy);
            dbParam[i++] = GenericDAL.PrepareParameter("totalQty", System.Data.DbType.Decimal, this.totalQty);
            dbParam[i++] = GenericDAL.PrepareParameter("status", System.Data.DbType.String, this.status);
            dbParam[i++] = GenericDAL.PrepareParameter("duedate", System.Data.DbType.DateTime, this.duedate);
            dbParam[i++] = GenericDAL.PrepareParameter("notes", System.Data.DbType.String, this.notes);
            dbParam[i++] = GenericDAL.PrepareParameter("modifiedBy", System.Data.DbType.Int32, this.modifiedBy);
            dbParam[i++] = GenericDAL.PrepareParameter("modifiedDate", System.Data.DbType.DateTime, this.modifiedDate);
            dbParam[i++] = GenericDAL.PrepareParameter("unit", System.Data.DbType.String, this.unit);
            dbParam[i++] = GenericDAL.PrepareParameter("isDelete", System.Data.DbType.Int16, this.isDelete);
            dbParam[i++] = GenericDAL.PrepareParameter("companyID", System.Data.DbType.Int32, this.companyID);
            dbParam[i++] = GenericDAL.PrepareParameter("totalAmount", System.Data.DbType.Decimal, this.totalAmount);
            dbParam[i++] = GenericDAL.PrepareParameter("totalDiscount", System.Data.DbType.Decimal, this.totalDiscount);
            dbParam[i++] = GenericDAL.PrepareParameter("totalTax", System.Data.DbType.Decimal, this.totalTax);
            dbParam[i++] = GenericDAL.PrepareParameter("grandTotal", System.Data.DbType.Decimal, this.grandTotal);
            // The detail lines travel as one string parameter, passed through exactly as the
            // caller supplied it.
            dbParam[i++] = GenericDAL.PrepareParameter("OrderDetails", System.Data.DbType.String, OrderDetails);
            dbParam[i] = GenericDAL.PrepareParameter("RetOrderID", System.Data.DbType.Int64, System.Data.ParameterDirection.Output, 0);
            dsApp_Order objDB = new dsApp_Order();
            objDB.SaveApp_Order(dbParam, dbTrans);
            // Converted with ToInt64, matching the Int64 output, and written back so later calls
            // on this instance send the saved id.
            this.orderID = Convert.ToInt64(GenericDAL.GetParameterValue(dbParam[i], "RetOrderID"));
            return this.orderID;
        }

        /// <summary>
        /// Fetches one order scoped to a company and returns the DataSet from the data layer.
        /// </summary>
        public DataSet GetOrderByID(long OrderID, int CompID)
        {
            int i = 0;
            System.Data.Common.DbParameter[] dbParam = new System.Data.Common.DbParameter[2];
            dbParam[i++] = GenericDAL.PrepareParameter("OrderID", System.Data.DbType.Int64, OrderID);
            dbParam[i++] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompID);
            dsApp_Order objDB = new dsApp_Order();
            return objDB.GetOrderByID(dbParam);
        }
    }
}
