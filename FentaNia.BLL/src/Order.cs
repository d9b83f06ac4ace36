/*
 * Turns order-related arguments into named database parameters and forwards them to a new dsOrder
 * on each call, which runs the reads and writes. Each method fills a fixed-size parameter array
 * through a running counter and returns the DataSet or DataTable the data layer gives back. The
 * three write paths open a transaction before building parameters, pass it to dsOrder, commit on
 * success, and roll back and rethrow on any exception. SaveRecord also reads an output parameter
 * after the write and stores the new order id in this instance's OrderID property.
 */
using FentaNia.DAL;
using FentaNiaLib.DAL;
using System;
using System.Data;
using System.Data.Common;

namespace FentaNia.BLL
{
    public class Order : FentaNia.BOProperties.Order
    {
        /// <summary>
        /// Builds every parameter and opens every transaction used by this class.
        /// </summary>
        GenericDAL GenericDAL = new GenericDAL();
        #region Get

        #region Get By PK

        /// <summary>
        /// Sends the single id as an Int64 parameter named OrderID and returns the DataSet from
        /// dsOrder.GetOrderByID.
        /// </summary>
        public DataSet GetOrderByID(Int64 OrderID)
        {
            int iCntr = 0;
            DbParameter[] objParam = new DbParameter[1];
            objParam[iCntr++] = GenericDAL.PrepareParameter("OrderID", DbType.Int64, OrderID);

            dsOrder ds = new dsOrder();

            return ds.GetOrderByID(objParam);
        }

        public DataSet GetOrderByItemIDAndProcessID(Int64 ItemID, int ProcessID)
        {
            int iCntr = 0;
            DbParameter[] objParam = new DbParameter[2];
            objParam[iCntr++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
            objParam[iCntr++] = GenericDAL.PrepareParameter("ProcessID", DbType.Int32, ProcessID);

            dsOrder ds = new dsOrder();

            return ds.GetOrderByItemIDAndProcessID(objParam);
        }

        public DataSet GetOrderByIDForReport(Int64 OrderID)
        {
            int iCntr = 0;
            DbParameter[] objParam = new DbParameter[1];
            objParam[iCntr++] = GenericDAL.PrepareParameter("OrderID", DbType.Int64, OrderID);

            dsOrder ds = new dsOrder();

            return ds.GetOrderByIDForReport(objParam);
        }

        /// <summary>
        /// The array holds ProcessID, CustID, ItemID, Weight and CompID in that order, which
        /// differs from the argument order where ItemID comes before CustID. Keep the two orders
        /// apart when adding a parameter.
        /// </summary>
        public DataSet GetOrderByProcessIDAndItemIDForKarigar(int ProcessID, Int64 ItemID, Int64 CustID, decimal Weight, int CompID)
        {
            int iCntr = 0;
            DbParameter[] objParam = new DbParameter[5];
            objParam[iCntr++] = GenericDAL.PrepareParameter("ProcessID", DbType.Int32, ProcessID);
            objParam[iCntr++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
            objParam[iCntr++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
            objParam[iCntr++] = GenericDAL.PrepareParameter("Weight", DbType.Decimal, Weight);
            objParam[iCntr++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);

            dsOrder ds = new dsOrder();

            return ds.GetOrderByProcessIDAndItemIDForKarigar(objParam);
        }

        /// <summary>
        /// Builds the same five parameters in the same order as the Karigar variant and differs
        /// only in the dsOrder method it calls.
        /// </summary>
        public DataSet GetOrderByProcessIDAndItemIDForMfg(int ProcessID, Int64 ItemID, Int64 CustID, decimal Weight, int CompID)
        {
            int iCntr = 0;
            DbParameter[] objParam = new DbParameter[5];
            objParam[iCntr++] = GenericDAL.PrepareParameter("ProcessID", DbType.Int32, ProcessID);
            objParam[iCntr++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
            objParam[iCntr++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
            objParam[iCntr++] = GenericDAL.PrepareParameter("Weight", DbType.Decimal, Weight);
            objParam[iCntr++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);

            dsOrder ds = new dsOrder();

            return ds.GetOrderByProcessIDAndItemIDForMfg(objParam);
        }

        /// <summary>
        /// The KarigarID argument is sent under the parameter name CustID.
        /// </summary>
        public DataTable GetOrderForWidget(Int64 KarigarID, bool IsIncludeCompleted, Int64 UserID)
        {
            int iCntr = 0;
            DbParameter[] objParam = new DbParameter[3];
            objParam[iCntr++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, KarigarID);
            objParam[iCntr++] = GenericDAL.PrepareParameter("IsIncludeCompleted", DbType.Boolean, IsIncludeCompleted);
            objParam[iCntr++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);

            dsOrder ds = new dsOrder();

            return ds.GetOrderForWidget(objParam);
        }

        #endregion Get By PK

        public DataSet GetItemStockTouchWise(Int64 ItemID)
        {
            int iCntr = 0;
            DbParameter[] objParam = new DbParameter[1];
            objParam[iCntr++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);

            dsOrder ds = new dsOrder();
            return ds.GetItemStockTouchWise(objParam);
        }

        /// <summary>
        /// Overload of the one-argument GetOrderByIDForReport. It adds IsMg and RoundOffBase and
        /// passes a three-parameter array to the same dsOrder method.
        /// </summary>
        public DataSet GetOrderByIDForReport(Int64 OrderID, bool IsMg, decimal RoundOffBase)
        {
            int iCntr = 0;
            DbParameter[] objParam = new DbParameter[3];
            objParam[iCntr++] = GenericDAL.PrepareParameter("OrderID", DbType.Int64, OrderID);
            objParam[iCntr++] = GenericDAL.PrepareParameter("IsMg", DbType.Boolean, IsMg);
            objParam[iCntr++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);

            dsOrder ds = new dsOrder();
            return ds.GetOrderByIDForReport(objParam);
        }

        #region GetLastSale
        /// <summary>
        /// The catch only rethrows; dt is returned only when the data layer call succeeds.
        /// </summary>
        public DataTable GetLastSale(Int64 CustID, Int64 ItemID, int OrderType)
        {
            DataTable dt = new DataTable();
            try
            {
                int iCntr = 0;
                DbParameter[] objParam = new DbParameter[3];
                objParam[iCntr++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
                objParam[iCntr++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
                objParam[iCntr++] = GenericDAL.PrepareParameter("OrderType", DbType.Int32, OrderType);


                dsOrder ds = new dsOrder();
                dt = ds.GetLastSale(objParam);
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
            return dt;
        }

        #endregion GetLastSale

        /// <summary>
        /// Delegates to the four-argument overload with a null OrderDate, so the Date parameter is
        /// built from null.
        /// </summary>
        public DataTable GetOrderForSearch(int OrderType, string Name, int CompID)
        {
            return GetOrderForSearch(OrderType, Name, CompID, null);
        }

        /// <summary>
        /// Whatever OrderDate holds, including null, is passed to PrepareParameter unchanged as the
        /// Date parameter.
        /// </summary>
        public DataTable GetOrderForSearch(int OrderType, string Name, int CompID, DateTime? OrderDate)
        {
            int iCntr = 0;
            DbParameter[] objParam = new DbParameter[4];
            objParam[iCntr++] = GenericDAL.PrepareParameter("Name", DbType.String,Name);
            objParam[iCntr++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            objParam[iCntr++] = GenericDAL.PrepareParameter("OrderType", DbType.Int32, OrderType);
            objParam[iCntr++] = GenericDAL.PrepareParameter("Date", DbType.DateTime, OrderDate);

            dsOrder ds = new dsOrder();
            return ds.GetOrderForSearch(objParam);
        }

        /// <summary>
        /// Five parameters at indices 0 to 4: the order id, three strings and the company id,
        /// passed as they are without trimming or null checks.
        /// </summary>
        public DataSet GetOrderForReport(long OrderID, string OrderNo, string Name, string ProcessName, int CompID)
        {
            int iCntr = 0;
            DbParameter[] objParam = new DbParameter[5];
            objParam[iCntr++] = GenericDAL.PrepareParameter("OrderID", DbType.Int64, OrderID);
            objParam[iCntr++] = GenericDAL.PrepareParameter("OrderNo", DbType.String,OrderNo);
            objParam[iCntr++] = GenericDAL.PrepareParameter("Name", DbType.String,Name);
            objParam[iCntr++] = GenericDAL.PrepareParameter("ProcessName", DbType.String,ProcessName);
            objParam[iCntr++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);

            dsOrder ds = new dsOrder();
            return ds.GetOrderForReport(objParam);
        }

        public DataTable GetItemListByOrderID(Int64 OrderID)
        {
            int iCntr = 0;
            DbParameter[] objParam = new DbParameter[1];
            // OrderID is declared here as DbType.Int32 although the argument is Int64.
            objParam[iCntr++] = GenericDAL.PrepareParameter("OrderID", DbType.Int32, OrderID);

            dsOrder ds = new dsOrder();
            return ds.GetItemListByOrderID(objParam);
        }

        public DataTable GetOrderNoList(int CompID)
        {
            int iCntr = 0;
            DbParameter[] objParam = new DbParameter[1];
            objParam[iCntr++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);

            dsOrder ds = new dsOrder();
            return ds.GetOrderNoList(objParam);
        }

        /// <summary>
        /// FromDate and ToDate default to null when left out, and these values reach
        /// PrepareParameter unchanged.
        /// </summary>
        public DataTable GetPendingOrderNoList(int BillType, long CustID, long BillID, DateTime? FromDate = null, DateTime? ToDate = null)
        {
            int iCntr = 0;
            DbParameter[] objParam = new DbParameter[5];
            objParam[iCntr++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
            objParam[iCntr++] = GenericDAL.PrepareParameter("BillID", DbType.Int64, BillID);
            objParam[iCntr++] = GenericDAL.PrepareParameter("BillType", DbType.Int32, BillType);
            objParam[iCntr++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            objParam[iCntr++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);

            dsOrder ds = new dsOrder();
            return ds.GetPendingOrderNoList(objParam);
        }

        /// <summary>
        /// The catch only rethrows; the DataTable is returned only when
        /// dsOrder.GetLastOrderByDateAndAccountID succeeds.
        /// </summary>
        public DataTable GetLastOrderByDateAndAccountID(DateTime Date, Int64 AccID, int OrderTypeID)
        {
            DataTable dt = new DataTable();
            try
            {
                int iCntr = 0;
                DbParameter[] objParam = new DbParameter[3];
                objParam[iCntr++] = GenericDAL.PrepareParameter("Date", DbType.DateTime, Date);
                objParam[iCntr++] = GenericDAL.PrepareParameter("AccID", DbType.Int64, AccID);
                objParam[iCntr++] = GenericDAL.PrepareParameter("OrderTypeID", DbType.Int32, OrderTypeID);


                dsOrder ds = new dsOrder();
                dt = ds.GetLastOrderByDateAndAccountID(objParam);
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
            return dt;
        }

        /// <summary>
        /// Sends RefTypes as one string parameter and calls
        /// dsOrder.USP_GetLastTransByDateAccountIDAndRefType, whose name ends in RefType rather
        /// than RefTypes.
        /// </summary>
        public DataTable USP_GetLastTransByDateAccountIDAndRefTypes(DateTime Date, Int64 AccID, string RefTypes)
        {
            DataTable dt = new DataTable();
            try
            {
                int iCntr = 0;
                DbParameter[] objParam = new DbParameter[3];
                objParam[iCntr++] = GenericDAL.PrepareParameter("Date", DbType.DateTime, Date);
                objParam[iCntr++] = GenericDAL.PrepareParameter("AccID", DbType.Int64, AccID);
                objParam[iCntr++] = GenericDAL.PrepareParameter("RefTypes", DbType.String, RefTypes);


                dsOrder ds = new dsOrder();
                dt = ds.USP_GetLastTransByDateAccountIDAndRefType(objParam);
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
            return dt;
        }

        /// <summary>
        /// PartyID is sent as CustID and CompanyID as CompID. Eight parameters fill indices 0 to 7
        /// in the order CustID, ItemID, FromDate, ToDate, CompID, OrderType, OrderID, RoundOffBase.
        /// </summary>
        public DataTable GetRegisterForReport(Int64 PartyID, Int64 ItemID, int OrderType, Int64 OrderID, DateTime FromDate, DateTime ToDate, int CompanyID, decimal RoundOffBase)
        {
            int iCntr = 0;
            DbParameter[] objParam = new DbParameter[8];
            objParam[iCntr++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, PartyID);
            objParam[iCntr++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
            objParam[iCntr++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            objParam[iCntr++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            objParam[iCntr++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompanyID);
            objParam[iCntr++] = GenericDAL.PrepareParameter("OrderType", DbType.Int32, OrderType);
            objParam[iCntr++] = GenericDAL.PrepareParameter("OrderID", DbType.Int64, OrderID);
            objParam[iCntr++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);

            dsOrder ds = new dsOrder();
            return ds.GetRegisterForReport(objParam);
        }

        /// <summary>
        /// Builds the same parameters as GetRegisterForReport except ItemID, so the array has seven
        /// slots.
        /// </summary>
        public DataTable GetRegisterSummaryForReport(Int64 PartyID, int OrderType, Int64 OrderID, DateTime FromDate, DateTime ToDate, int CompanyID, decimal RoundOffBase)
        {
            int iCntr = 0;
            DbParameter[] objParam = new DbParameter[7];
            objParam[iCntr++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, PartyID);
            objParam[iCntr++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            objParam[iCntr++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            objParam[iCntr++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompanyID);
            objParam[iCntr++] = GenericDAL.PrepareParameter("OrderType", DbType.Int32, OrderType);
            objParam[iCntr++] = GenericDAL.PrepareParameter("OrderID", DbType.Int64, OrderID);
            objParam[iCntr++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);

            dsOrder ds = new dsOrder();
            return ds.GetRegisterSummaryForReport(objParam);
        }

        /// <summary>
        /// The array puts PartyID before Type, which reverses their order in the argument list.
        /// </summary>
        public DataTable GetItemRegisterForReport(Int64 OrderID, int CompanyID, int Type, Int64 PartyID)
        {
            int iCntr = 0;
            DbParameter[] objParam = new DbParameter[4];
            objParam[iCntr++] = GenericDAL.PrepareParameter("OrderID", DbType.Int64, OrderID);
            objParam[iCntr++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            objParam[iCntr++] = GenericDAL.PrepareParameter("PartyID", DbType.Int64, PartyID);
            objParam[iCntr++] = GenericDAL.PrepareParameter("Type", DbType.Int32, Type);

            dsOrder ds = new dsOrder();
            return ds.GetItemRegisterForReport(objParam);
        }

        /// <summary>
        /// Nine parameters fill the nine slots, indices 0 to 8, one for each argument in argument
        /// order.
        /// </summary>
        public DataSet GetListForOrder(int CompID, int Status, int CatID, int AccTypeID, bool WithMfg, bool IsBranch, Int64 AccountID, int OrderType, decimal RoundOffBase)
        {
            int iCntr = 0;
            DbParameter[] objParam = new DbParameter[9];
            objParam[iCntr++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            objParam[iCntr++] = GenericDAL.PrepareParameter("Status", DbType.Int32, Status);
            objParam[iCntr++] = GenericDAL.PrepareParameter("CatID", DbType.Int32, CatID);
            objParam[iCntr++] = GenericDAL.PrepareParameter("AccTypeID", DbType.Int32, AccTypeID);
            objParam[iCntr++] = GenericDAL.PrepareParameter("WithMfg", DbType.Boolean, WithMfg);
            objParam[iCntr++] = GenericDAL.PrepareParameter("IsBranch", DbType.Boolean, IsBranch);
            objParam[iCntr++] = GenericDAL.PrepareParameter("AccountID", DbType.Int64, AccountID);
            objParam[iCntr++] = GenericDAL.PrepareParameter("OrderType", DbType.Int32, OrderType);
            objParam[iCntr++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);

            dsOrder ds = new dsOrder();
            return ds.GetListForOrder(objParam);
        }

        /// <summary>
        /// The StatusIDs string is passed through unchanged.
        /// </summary>
        public DataTable GetBarcodeListByStatusIDs(string StatusIDs)
        {
            int iCntr = 0;
            DbParameter[] objParam = new DbParameter[1];
            objParam[iCntr++] = GenericDAL.PrepareParameter("StatusIDs", DbType.String, StatusIDs);

            dsOrder ds = new dsOrder();
            return ds.GetBarcodeListByStatusIDs(objParam);
        }

        /// <summary>
        /// Same single StatusIDs parameter as GetBarcodeListByStatusIDs, sent to a different
        /// dsOrder method.
        /// </summary>
        public DataTable GetOrderBarcodeListByStatusIDs(string StatusIDs)
        {
            int iCntr = 0;
            DbParameter[] objParam = new DbParameter[1];
            objParam[iCntr++] = GenericDAL.PrepareParameter("StatusIDs", DbType.String,StatusIDs);

            dsOrder ds = new dsOrder();
            return ds.GetOrderBarcodeListByStatusIDs(objParam);
        }

        /// <summary>
        /// FromDate, ToDate, CompID and CustID fill the four slots in argument order.
        /// </summary>
        public DataTable GetSalesOrderListForCostingPurchaseOrderAnalysis(DateTime FromDate, DateTime ToDate, int CompID, Int64 CustID)
        {
            int iCntr = 0;
            DbParameter[] objParam = new DbParameter[4];
            objParam[iCntr++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            objParam[iCntr++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            objParam[iCntr++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            objParam[iCntr++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);

            dsOrder ds = new dsOrder();
            return ds.GetSalesOrderListForCostingPurchaseOrderAnalysis(objParam);
        }

        /// <summary>
        /// The OrderIDs string is sent as one parameter.
        /// </summary>
        public DataTable GetItemListOfPurchaseOrderForCostingPurchaseOrderAnalysis(string OrderIDs)
        {
            int iCntr = 0;
            DbParameter[] objParam = new DbParameter[1];
            objParam[iCntr++] = GenericDAL.PrepareParameter("OrderIDs", DbType.String, OrderIDs);

            dsOrder ds = new dsOrder();
            return ds.GetItemListOfPurchaseOrderForCostingPurchaseOrderAnalysis(objParam);
        }

        public DataTable GetPreCostingItemList(Int64 ItemID)
        {
            int iCntr = 0;
            DbParameter[] objParam = new DbParameter[1];
            objParam[iCntr++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);

            dsOrder ds = new dsOrder();
            return ds.GetPreCostingItemList(objParam);
        }
        /// <summary>
        /// Same as the costing variant minus CustID, so it uses a three-slot array.
        /// </summary>
        public DataTable GetSalesOrderListForPurchaseOrderAnalysis(DateTime FromDate, DateTime ToDate, int CompID)
        {
            int iCntr = 0;
            DbParameter[] objParam = new DbParameter[3];
            objParam[iCntr++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            objParam[iCntr++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            objParam[iCntr++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);

            dsOrder ds = new dsOrder();
            return ds.GetSalesOrderListForPurchaseOrderAnalysis(objParam);
        }

        /// <summary>
        /// The OrderIDs string and FromDate are sent as two parameters.
        /// </summary>
        public DataTable GetOrderDetailsForPurchaseOrderAnalysis(string OrderIDs, DateTime FromDate)
        {
            int iCntr = 0;
            DbParameter[] objParam = new DbParameter[2];
            objParam[iCntr++] = GenericDAL.PrepareParameter("OrderIDs", DbType.String, OrderIDs);
            objParam[iCntr++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);

            dsOrder ds = new dsOrder();
            return ds.GetOrderDetailsForPurchaseOrderAnalysis(objParam);
        }

        /// <summary>
        /// The JSON string is sent as one string parameter alongside the date range.
        /// </summary>
        public DataTable GetOrderDetailsForCostingPurchaseOrderAnalysis(string JSON, DateTime FromDate, DateTime ToDate)
        {
            int iCntr = 0;
            DbParameter[] objParam = new DbParameter[3];
            objParam[iCntr++] = GenericDAL.PrepareParameter("JSON", DbType.String, JSON);
            objParam[iCntr++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            objParam[iCntr++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);

            dsOrder ds = new dsOrder();
            return ds.GetOrderDetailsForCostingPurchaseOrderAnalysis(objParam);
        }
        #region SaveRecord
        /// <summary>
        /// Saves the order header with the OrderDetail string inside one transaction and returns
        /// the id read back from the RetOrderID output parameter.
        /// </summary>
        public Int64 SaveRecord(Order obj, string OrderDetail)
        {
            // Null until BeginDBTransaction succeeds, so the catch rolls back only a transaction
            // that was really opened.
            DbTransaction Trans = null;
            try
            {
                // The transaction opens before any parameter is built, so an exception while
                // building parameters is also followed by Rollback.
                Trans = GenericDAL.BeginDBTransaction();
                int iCntr = 0;
                // Eighteen slots: seventeen inputs fill indices 0 to 16 through iCntr++, and the
                // output parameter takes index 17.
                DbParameter[] objParam = new DbParameter[18];
                objParam[iCntr++] = GenericDAL.PrepareParameter("OrderID", DbType.Int64, obj.OrderID);
                objParam[iCntr++] = GenericDAL.PrepareParameter("OrderNo", DbType.String,obj.OrderNo);
                objParam[iCntr++] = GenericDAL.PrepareParameter("OrderDate", DbType.DateTime, obj.OrderDate);
                objParam[iCntr++] = GenericDAL.PrepareParameter("GroupID", DbType.Int32, obj.GroupID);
                objParam[iCntr++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, obj.CustID);
                objParam[iCntr++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, obj.CompID);
                objParam[iCntr++] = GenericDAL.PrepareParameter("Remarks", DbType.String,obj.Remarks);
                objParam[iCntr++] = GenericDAL.PrepareParameter("IsActive", DbType.Boolean, obj.IsActive);
                objParam[iCntr++] = GenericDAL.PrepareParameter("PackTotal", DbType.Decimal, obj.PackTotal);
                objParam[iCntr++] = GenericDAL.PrepareParameter("QtyTotal", DbType.Decimal, obj.QtyTotal);
                objParam[iCntr++] = GenericDAL.PrepareParameter("AmountTotal", DbType.Decimal, obj.AmountTotal);
                objParam[iCntr++] = GenericDAL.PrepareParameter("AdvanceAmount", DbType.Decimal, obj.AdvanceAmount);
                objParam[iCntr++] = GenericDAL.PrepareParameter("IsForceClose", DbType.Boolean, obj.IsForceClose);
                // OrderDetail is the separate string argument, not a property of obj, and travels
                // as one string parameter.
                objParam[iCntr++] = GenericDAL.PrepareParameter("OrderDetail", DbType.String,OrderDetail);
                objParam[iCntr++] = GenericDAL.PrepareParameter("OrderType", DbType.Int32, obj.OrderType);
                objParam[iCntr++] = GenericDAL.PrepareParameter("IsCreatePO", DbType.Int32, obj.IsCreatePO);
                objParam[iCntr++] = GenericDAL.PrepareParameter("IsReadOnly", DbType.Int32, obj.IsReadOnly);
                // No increment here, so iCntr stays at 17 and still points at the output parameter
                // when its value is read after the save.
                objParam[iCntr] = GenericDAL.PrepareParameter("RetOrderID", DbType.Int64, ParameterDirection.Output, 0);

                dsOrder ds = new dsOrder();
                ds.SaveOrder(objParam, Trans);

                // The value is read from objParam[17] after SaveOrder and stored in this
                // instance's OrderID property, not in obj.OrderID. Convert.ToInt64 throws if the
                // value cannot be converted, and the catch then rolls back.
                OrderID = Convert.ToInt64(GenericDAL.GetParameterValue(objParam[iCntr], "RetOrderID"));

                // Commit runs only after the output id was read and converted, so a failed
                // conversion leaves nothing committed.
                Trans.Commit();

                return OrderID;
            }
            catch (Exception Ex)
            {
                // Rolls back an open transaction and rethrows, so the caller gets no return value
                // on failure.
                if (Trans != null)
                    Trans.Rollback();
                throw Ex;
            }
        }
        #endregion


        #region DeleteOrder
        /// <summary>
        /// Deletes one order inside a transaction and passes the old customer, net amount,
        /// quantity, log note and user name along with the OrderID.
        /// </summary>
        public void DeleteOrder(Int64 OrderID, string OldCustomer, string LogNote, string UserFullName, int CompID, decimal OldNet, Int64 OldQty)
        {
            DbTransaction Trans = null;
            try
            {
                // The transaction opens before the parameters are built, so any later exception
                // leads to Rollback in the catch.
                Trans = GenericDAL.BeginDBTransaction();

                int iCntr = 0;
                // Seven slots filled at indices 0 to 6; the array order puts LogNote before
                // OldCustomer, unlike the argument order.
                DbParameter[] objParam = new DbParameter[7];
                objParam[iCntr++] = GenericDAL.PrepareParameter("OrderID", DbType.Int64, OrderID);
                objParam[iCntr++] = GenericDAL.PrepareParameter("LogNote", DbType.String, LogNote);
                objParam[iCntr++] = GenericDAL.PrepareParameter("OldCustomer", DbType.String, OldCustomer);
                objParam[iCntr++] = GenericDAL.PrepareParameter("UserFullName", DbType.String, UserFullName);
                objParam[iCntr++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                objParam[iCntr++] = GenericDAL.PrepareParameter("OldNet", DbType.Decimal, OldNet);
                objParam[iCntr++] = GenericDAL.PrepareParameter("OldQty", DbType.Int64, OldQty);

                dsOrder ds = new dsOrder();
                // The delete runs on Trans, so it becomes permanent only when Commit below
                // succeeds.
                ds.DeleteOrderByID(objParam, Trans);
                
                Trans.Commit();

            }
            catch (Exception Ex)
            {
                // Rollback happens only when BeginDBTransaction returned, and the exception is
                // then rethrown.
                if (Trans != null)
                    Trans.Rollback();
                throw Ex;
            }
        }
        #endregion

        /// <summary>
        /// Saves the whole PurchaseOrderAnalysis string as one parameter inside its own
        /// transaction, committing on success and rolling back and rethrowing on failure.
        /// </summary>
        public void SavePurchaseOrderAnalysis(string PurchaseOrderAnalysis)
        {
            DbTransaction Trans = null;
            try
            {
                Trans = GenericDAL.BeginDBTransaction();
                int iCntr = 0;
                DbParameter[] objParam = new DbParameter[1];
                objParam[iCntr++] = GenericDAL.PrepareParameter("PurchaseOrderAnalysis", DbType.String, PurchaseOrderAnalysis);

                dsOrder ds = new dsOrder();
                ds.SavePurchaseOrderAnalysis(objParam, Trans);

                Trans.Commit();
            }
            catch (Exception Ex)
            {
                if (Trans != null)
                    Trans.Rollback();
                throw Ex;
            }
        }

        /// <summary>
        /// The status string is passed unchanged as the parameter named status.
        /// </summary>
        public DataTable GetOrderByStatus(string status)
        {
            int iCntr = 0;
            DbParameter[] objParam = new DbParameter[1];
            objParam[iCntr++] = GenericDAL.PrepareParameter("status", DbType.String, status);

            dsOrder ds = new dsOrder();
            return ds.GetOrderByStatus(objParam);
        }

        /// <summary>
        /// Unlike GetOrderByID, the order id arrives as a string and is sent as DbType.String.
        /// </summary>
        public DataSet GetOrderByIDAPI(string orderID)
        {
            int iCntr = 0;
            DbParameter[] objParam = new DbParameter[1];
            objParam[iCntr++] = GenericDAL.PrepareParameter("OrderID", DbType.String, orderID);

            dsOrder ds = new dsOrder();
            return ds.GetOrderByIDAPI(objParam);
        }

        /// <summary>
        /// ContactID is sent under the parameter name CustID.
        /// </summary>
        public DataTable GetOrderByContact(long ContactID)
        {
            int iCntr = 0;
            DbParameter[] objParam = new DbParameter[1];
            objParam[iCntr++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, ContactID);

            dsOrder ds = new dsOrder();
            return ds.GetOrderByContact(objParam);
        }

        /// <summary>
        /// Filters by CompID, sent as Int64 here, and by ContactNo. No customer id parameter is
        /// built, and ContactNo is passed without trimming.
        /// </summary>
        public DataTable GetOrderByCustID(long CompID, string ContactNo)
        {
            int iCntr = 0;
            DbParameter[] objParam = new DbParameter[2];
            objParam[iCntr++] = GenericDAL.PrepareParameter("CompID", DbType.Int64, CompID);
            objParam[iCntr++] = GenericDAL.PrepareParameter("ContactNo", DbType.String, ContactNo);

            dsOrder ds = new dsOrder();
            return ds.GetOrderByCustID(objParam);
        }
        #endregion Get
    }
}
