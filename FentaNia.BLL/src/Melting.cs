/*
 * Business layer for melting lots: the query methods wrap stored procedures through
 * GenericDAL-built parameter arrays and a new dsMelting instance, returning DataSets or DataTables
 * for lookups, searches and reports. SaveRecord and DeleteMelting own a database transaction: they
 * open it, call RevertBack to undo the stock, ledger and detail effects of an already saved lot,
 * then either rewrite the lot through SaveMelting and MeltingDetail or delete it, and finally
 * commit or roll back. Header fields come from this object's inherited properties, and SaveMelting
 * writes the database-assigned LotID back into this.LotID, which SaveRecord then stamps on every
 * detail row and posting.
 */
using System;
using System.Data.Common;
using FentaNiaLib.DAL;
using System.Collections.Generic;
using System.Data;
using FentaNia;

namespace FentaNia.BLL
{
    /// <remarks>
    /// This Business Object class is used to talk to the dataservices(Dataservice object) layer 
    /// and also provides an abstraction over the dataservice object.
    /// This object has all the methods needed to accomplish the operations 
    /// as required by the application.
    /// Calling Database Stored Procedures for operations. 
    /// Note: The methods in this Application are organized in the Order of the Database Table Operations
    /// </remarks>
    public class Melting : FentaNia.BOProperties.Melting
    {

        // Class level variable, instance of the GenericDataAccess class.
        // The GenericDataAccess is within the DataAccessLayer
        private GenericDAL GenericDAL=new GenericDAL();

        // Declare the Constructor of the class
        public Melting()
        {
        }
        
        /// <summary>
        /// Returns a DataSet for one lot; RevertBack relies on its second table (index 1) holding
        /// the lot's item rows with an ItemID column. RoundOffBase is passed to the procedure
        /// unchanged.
        /// </summary>
        public DataSet GetMeltingByID(long LotID,decimal RoundOffBase)
        {
            int ParamCounter = 0;
            DbParameter[] param = new DbParameter[2];

            param[ParamCounter++] = GenericDAL.PrepareParameter("LotID",DbType.Int64,LotID);
            param[ParamCounter++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);

            FentaNia.DAL.dsMelting dsMelting=new FentaNia.DAL.dsMelting();
            return dsMelting.GetMeltingByID(param);
        }

        /// <summary>
        /// Looks up stock of one item, passing only ItemID; no transaction is used.
        /// </summary>
        public DataSet GetItemStockTouchWise(long ItemID)
        {
            int ParamCounter = 0;
            DbParameter[] param = new DbParameter[1];

            param[ParamCounter++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);

            FentaNia.DAL.dsMelting dsMelting = new FentaNia.DAL.dsMelting();
            return dsMelting.GetItemStockTouchWise(param);
        }

        /// <summary>
        /// Report query for one lot; the CompanyID argument is sent under the parameter name
        /// CompID.
        /// </summary>
        public DataSet GetMeltingForReport(long LotID, string AccountName,int CompanyID)
        {
            int ParamCounter = 0;
            DbParameter[] param = new DbParameter[3];

            param[ParamCounter++] = GenericDAL.PrepareParameter("LotID", DbType.Int64, LotID);
            param[ParamCounter++] = GenericDAL.PrepareParameter("AccountName", DbType.String, AccountName);
            param[ParamCounter++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompanyID);

            FentaNia.DAL.dsMelting dsMelting = new FentaNia.DAL.dsMelting();
            return dsMelting.GetMeltingForReport(param);
        }

        /// <summary>
        /// dtReturn starts as an empty table and is replaced by the data-service result; on failure
        /// the exception propagates, so nothing is returned from the catch path.
        /// </summary>
        public DataTable GetLastSale(long CustID, long ItemID, int MeltingType)
        {
            DataTable dtReturn = new DataTable();
            try
            {
                int ParamCounter = 0;
                DbParameter[] param = new DbParameter[3];
                param[ParamCounter++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
                param[ParamCounter++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
                param[ParamCounter++] = GenericDAL.PrepareParameter("MeltingType", DbType.Int32, MeltingType);

                FentaNia.DAL.dsMelting dsMelting = new FentaNia.DAL.dsMelting();
                dtReturn = dsMelting.GetLastSale(param);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dtReturn;
        }

        /// <summary>
        /// FromDate and ToDate are nullable and are handed to PrepareParameter as they are; what a
        /// null date does is decided by GenericDAL and the procedure, not here.
        /// </summary>
        public DataTable GetMeltingForSearch(string LotNo, string AccName, decimal RoundOffBase, DateTime? FromDate, DateTime? ToDate, int CompanyID, long UserID)
        {
            int intCounter = 0;
            DbParameter[] paramArray = new DbParameter[7];

            paramArray[intCounter++] = GenericDAL.PrepareParameter("LotNo", DbType.String, LotNo);
            paramArray[intCounter++] = GenericDAL.PrepareParameter("AccName", DbType.String, AccName);
            paramArray[intCounter++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);
            paramArray[intCounter++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            paramArray[intCounter++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            paramArray[intCounter++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            paramArray[intCounter++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);

            FentaNia.DAL.dsMelting dsMelting = new FentaNia.DAL.dsMelting();
            return dsMelting.GetMeltingForSearch(paramArray);
        }

        /// <summary>
        /// Only CompID filters this list.
        /// </summary>
        public DataTable GetMarkList(int CompID)
        {
            int intCounter = 0;
            DbParameter[] paramArray = new DbParameter[1];

            paramArray[intCounter++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);

            FentaNia.DAL.dsMelting dsMelting = new FentaNia.DAL.dsMelting();
            return dsMelting.GetMarkList(paramArray);
        }

        /// <summary>
        /// Parameters are added CompanyID first, then AccountID, the reverse of the argument order.
        /// </summary>
        public DataTable GetLotNoList(long AccountID, int CompID)
        {
            int intCounter = 0;
            DbParameter[] paramArray = new DbParameter[2];

            paramArray[intCounter++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompID);
            paramArray[intCounter++] = GenericDAL.PrepareParameter("AccountID", DbType.Int64, AccountID);

            FentaNia.DAL.dsMelting dsMelting = new FentaNia.DAL.dsMelting();
            return dsMelting.GetLotNoList(paramArray);
        }
        
        /// <summary>
        /// Same wrapper shape as GetLastSale: builds three parameters, calls the data service and
        /// returns its table, rethrowing any failure.
        /// </summary>
        public DataTable GetLastMeltingByDateAndAccountID(DateTime Date, long AccID, int MeltingTypeID)
        {
            DataTable dtReturn = new DataTable();
            try
            {
                int ParamCounter = 0;
                DbParameter[] param = new DbParameter[3];
                param[ParamCounter++] = GenericDAL.PrepareParameter("Date", DbType.DateTime, Date);
                param[ParamCounter++] = GenericDAL.PrepareParameter("AccID", DbType.Int64, AccID);
                param[ParamCounter++] = GenericDAL.PrepareParameter("MeltingTypeID", DbType.Int32, MeltingTypeID);

                FentaNia.DAL.dsMelting dsMelting = new FentaNia.DAL.dsMelting();
                dtReturn = dsMelting.GetLastMeltingByDateAndAccountID(param);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dtReturn;
        }

        /// <summary>
        /// RefTypes is sent as one String parameter and is not split or checked here; the call goes
        /// to the data-service method USP_GetLastTransByDateAccountIDAndRefType.
        /// </summary>
        public DataTable USP_GetLastTransByDateAccountIDAndRefTypes(DateTime Date, long AccID, string RefTypes)
        {
            DataTable dtReturn = new DataTable();
            try
            {
                int ParamCounter = 0;
                DbParameter[] param = new DbParameter[3];
                param[ParamCounter++] = GenericDAL.PrepareParameter("Date", DbType.DateTime, Date);
                param[ParamCounter++] = GenericDAL.PrepareParameter("AccID", DbType.Int64, AccID);
                param[ParamCounter++] = GenericDAL.PrepareParameter("RefTypes", DbType.String, RefTypes);

                FentaNia.DAL.dsMelting dsMelting = new FentaNia.DAL.dsMelting();
                dtReturn = dsMelting.USP_GetLastTransByDateAccountIDAndRefType(param);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dtReturn;
        }

        /// <summary>
        /// PartyID is sent under the name CustID, and the eight parameters are added in an order
        /// different from the argument list.
        /// </summary>
        public DataTable GetRegisterForReport(long PartyID, long ItemID, int MeltingType, long LotID, DateTime FromDate, DateTime ToDate, int CompanyID, decimal RoundOffBase)
        {
            int ParamCounter = 0;
            DbParameter[] param = new DbParameter[8];

            param[ParamCounter++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, PartyID);
            param[ParamCounter++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
            param[ParamCounter++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            param[ParamCounter++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            param[ParamCounter++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompanyID);
            param[ParamCounter++] = GenericDAL.PrepareParameter("MeltingType", DbType.Int32, MeltingType);
            param[ParamCounter++] = GenericDAL.PrepareParameter("LotID", DbType.Int64, LotID);
            param[ParamCounter++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);

            FentaNia.DAL.dsMelting dsMelting = new FentaNia.DAL.dsMelting();
            return dsMelting.GetRegisterForReport(param);
        }

        /// <summary>
        /// Summary counterpart of GetRegisterForReport: the same filters except ItemID, so seven
        /// parameters.
        /// </summary>
        public DataTable GetRegisterSummaryForReport(long PartyID, int MeltingType, long LotID, DateTime FromDate, DateTime ToDate, int CompanyID, decimal RoundOffBase)
        {
            int ParamCounter = 0;
            DbParameter[] param = new DbParameter[7];

            param[ParamCounter++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, PartyID);
            param[ParamCounter++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            param[ParamCounter++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            param[ParamCounter++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompanyID);
            param[ParamCounter++] = GenericDAL.PrepareParameter("MeltingType", DbType.Int32, MeltingType);
            param[ParamCounter++] = GenericDAL.PrepareParameter("LotID", DbType.Int64, LotID);
            param[ParamCounter++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);

            FentaNia.DAL.dsMelting dsMelting = new FentaNia.DAL.dsMelting();
            return dsMelting.GetRegisterSummaryForReport(param);
        }

        /// <summary>
        /// PartyID is added before Type, the reverse of the argument order.
        /// </summary>
        public DataTable GetItemRegisterForReport(long LotID, int CompanyID,int Type, long PartyID)
        {
            int ParamCounter = 0;
            DbParameter[] param = new DbParameter[4];

            param[ParamCounter++] = GenericDAL.PrepareParameter("LotID", DbType.Int64, LotID);
            param[ParamCounter++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            param[ParamCounter++] = GenericDAL.PrepareParameter("PartyID", DbType.Int64, PartyID);
            param[ParamCounter++] = GenericDAL.PrepareParameter("Type", DbType.Int32, Type);
            
            FentaNia.DAL.dsMelting dsMelting = new FentaNia.DAL.dsMelting();
            return dsMelting.GetItemRegisterForReport(param);
        }

        /// <summary>
        /// Passes nine filter values, two of them as DbType.Boolean flags, and returns the
        /// procedure's DataSet.
        /// </summary>
        public DataSet GetListForMelting(int CompID, int Status, int CatID, int AccTypeID, bool WithMfg, bool IsBranch, long AccountID, int MeltingType, decimal RoundOffBase)
        {
            int ParamCounter = 0;
            DbParameter[] param = new DbParameter[9];

            param[ParamCounter++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            param[ParamCounter++] = GenericDAL.PrepareParameter("Status", DbType.Int32, Status);
            param[ParamCounter++] = GenericDAL.PrepareParameter("CatID", DbType.Int32, CatID);
            param[ParamCounter++] = GenericDAL.PrepareParameter("AccTypeID", DbType.Int32, AccTypeID);
            param[ParamCounter++] = GenericDAL.PrepareParameter("WithMfg", DbType.Boolean, WithMfg);
            param[ParamCounter++] = GenericDAL.PrepareParameter("IsBranch", DbType.Boolean, IsBranch);
            param[ParamCounter++] = GenericDAL.PrepareParameter("AccountID", DbType.Int64, AccountID);
            param[ParamCounter++] = GenericDAL.PrepareParameter("MeltingType", DbType.Int32, MeltingType);
            param[ParamCounter++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);

            FentaNia.DAL.dsMelting dsMelting = new FentaNia.DAL.dsMelting();
            return dsMelting.GetListForMelting(param);
        }

        /// <summary>
        /// StatusIDs goes to the procedure as one string, unparsed here;
        /// GetMeltingBarcodeListByStatusIDs below takes the same input but calls a different
        /// data-service method.
        /// </summary>
        public DataTable GetBarcodeListByStatusIDs(string StatusIDs)
        {
            int ParamCounter = 0;
            DbParameter[] param = new DbParameter[1];

            param[ParamCounter++] = GenericDAL.PrepareParameter("StatusIDs", DbType.String, StatusIDs);

            FentaNia.DAL.dsMelting dsMelting = new FentaNia.DAL.dsMelting();
            return dsMelting.GetBarcodeListByStatusIDs(param);
        }

        public DataTable GetMeltingBarcodeListByStatusIDs(string StatusIDs)
        {
            int ParamCounter = 0;
            DbParameter[] param = new DbParameter[1];

            param[ParamCounter++] = GenericDAL.PrepareParameter("StatusIDs", DbType.String, StatusIDs);

            FentaNia.DAL.dsMelting dsMelting = new FentaNia.DAL.dsMelting();
            return dsMelting.GetMeltingBarcodeListByStatusIDs(param);
        }

        /// <summary>
        /// Looks up one barcode's details by its string value.
        /// </summary>
        public DataTable GetBarcodeDetailsByBarcode(string Barcode)
        {
            int ParamCounter = 0;
            DbParameter[] param = new DbParameter[1];

            param[ParamCounter++] = GenericDAL.PrepareParameter("Barcode", DbType.String, Barcode);

            FentaNia.DAL.dsMelting dsMelting = new FentaNia.DAL.dsMelting();
            return dsMelting.GetBarcodeDetailsByBarcode(param);
        }

        /// <summary>
        /// Saves the lot held in this object together with MeltingDetailList in one transaction and
        /// returns the LotID. The order is fixed: for an existing lot (LotID &gt; 0) RevertBack
        /// first removes the old details, account and cash-book entries, then SaveMelting writes
        /// the header and sets LotID, then each detail is saved with that LotID; reversing the
        /// first two would delete the freshly saved details. Any exception rolls the whole
        /// transaction back and is rethrown.
        /// </summary>
        public long SaveRecord(List<MeltingDetail> MeltingDetailList, long FineItemID, long ScrapItemID, decimal RoundOffBase, bool IsMg)
        {
            // Declared outside the try so the catch block can roll back only when
            // BeginDBTransaction actually succeeded.
            DbTransaction DbTrans = null;

            try
            {
                MeltingDetail MeltingDetail = new MeltingDetail();
                ItemStock ItemStock = new ItemStock();
                FentaNia.BLL.AccountTrans AccountTrans = new FentaNia.BLL.AccountTrans();
                FentaNia.BLL.MetalBook MetalBook = new FentaNia.BLL.MetalBook();
                FentaNia.BLL.Profit Profit = new FentaNia.BLL.Profit();
                FentaNia.BLL.CashBook CashBook = new FentaNia.BLL.CashBook();
                FentaNia.BLL.Remainder Remainder = new FentaNia.BLL.Remainder();

                //first begins a transaction and fire all the commands with the same transaction object
                DbTrans = GenericDAL.BeginDBTransaction();


                // A LotID not above 0 is treated as a new lot, so there is nothing to undo;
                // SaveMelting will obtain the new ID.
                if (this.LotID > 0)
                    RevertBack(this.LotID, FineItemID, ScrapItemID, RoundOffBase, IsMg,DbTrans);
                //saves details in melting table and gets the LotID
                SaveMelting(DbTrans);
                for (int i = 0; i < MeltingDetailList.Count; i++)
                {
                    // Each detail row is stamped with the LotID just returned by SaveMelting,
                    // which for a new lot did not exist before.
                    MeltingDetailList[i].LotID = this.LotID;
                    MeltingDetail.SaveMeltingDetails(MeltingDetailList[i], DbTrans);
                }

                decimal TotalMetalFine = 0;
                decimal TotalMetalAmt = 0;
                // Lab touch takes priority; a LabTouch of 0 is treated as absent, so the issue
                // touch is used. Example: LabTouch 0 and IssueTouch 91.6 give Touch 91.6.
                decimal Touch = this.LabTouch == 0 ? this.IssueTouch : this.LabTouch;
                
                // The metal fine is posted only when RecWt is 0 or DiffMode is 1; otherwise
                // TotalMetalFine stays 0. Both branches subtract from TotalFine the fine of RecWt
                // minus RecBagWt at Touch, e.g. TotalFine 10 with a computed fine of 7.5 leaves
                // 2.5; with RecWt 0 the weight passed is -RecBagWt.
                if (this.RecWt == 0)
                {
                    TotalMetalFine = this.TotalFine - new CommonFunctions().CalculateFine(this.RecWt-this.RecBagWt, 0, Touch,RoundOffBase,IsMg);
                }
                else if (this.DiffMode == 1)
                {
                    TotalMetalFine = this.TotalFine - new CommonFunctions().CalculateFine(this.RecWt - this.RecBagWt, 0, Touch, RoundOffBase, IsMg);
                }

                // AmtMode 0 adds the amount to the party's account posting; any other value
                // records it as paid through the cash book instead, so it is not added to
                // TotalMetalAmt.
                if (this.AmtMode == 0) //Add
                {
                    TotalMetalAmt = this.Amount;
                }
                else //Paid
                {
                    // The cash-book entry is keyed by LotID and the Melting master-table code, the
                    // same keys RevertBack uses to delete it on a later edit or delete.
                    CashBook.SaveCashBook(this.LotDt, this.Amount, this.LotID, (int)FentaNia.BOProperties.MasterTables.Melting, "Paid Amount Of Melting: " + this.LotNo, this.CompID, this.CustID, DbTrans, true);
                }

                // No account entry is written when both fine and amount are zero. The fine is
                // posted negated, so the 2.5 of the example above becomes -2.5, while the amount
                // keeps its sign.
                if (TotalMetalFine != 0 || TotalMetalAmt != 0)
                {
                    AccountTrans.SaveAccountTrans(this.LotDt, this.CustID, TotalMetalFine * -1, TotalMetalAmt, (Int16)FentaNia.BOProperties.MasterTables.Melting
                          , this.LotID, "Melting: " + this.LotNo, this.CompID, 0, DbTrans);
                }
                // Commit happens only after every step has succeeded; the returned LotID is the
                // one set by SaveMelting.
                DbTrans.Commit();
                return this.LotID;
            }

            catch (Exception ex)
            {
                // A null DbTrans means the failure came from BeginDBTransaction itself, so there
                // is nothing to roll back.
                if (DbTrans != null)
                    DbTrans.Rollback();
                throw ex;
            }
        }

        /// <summary>	
        /// This method saves the current object in the Melting table and sets LotID to the saved record's ID.	
        /// </summary>	
        /// <param name="DbTrans">The transaction in which the record is saved</param>
        public void SaveMelting(DbTransaction DbTrans)
        {
            try
            {
                //Create instance of Data Access Layer - Melting Object
                FentaNia.DAL.dsMelting dsMelting = new FentaNia.DAL.dsMelting();

                //Declare the param array
                DbParameter[] paramArray = new DbParameter[31];

                //build the param array to be passed to the data access layer
                int ParamCounter = 0;
                // Carries the current LotID, which SaveRecord has already reverted when it is
                // above 0; the procedure's resulting ID comes back through RetLotID.
                paramArray[ParamCounter++] = GenericDAL.PrepareParameter("LotID", DbType.Int64, this.LotID);
                paramArray[ParamCounter++] = GenericDAL.PrepareParameter("LotNo", DbType.String, this.LotNo);
                paramArray[ParamCounter++] = GenericDAL.PrepareParameter("LotDt", DbType.DateTime, this.LotDt);
                paramArray[ParamCounter++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, this.CustID);
                paramArray[ParamCounter++] = GenericDAL.PrepareParameter("ReqTouch", DbType.Decimal, this.ReqTouch);
                paramArray[ParamCounter++] = GenericDAL.PrepareParameter("OrderTouch", DbType.Decimal, this.OrderTouch);
                paramArray[ParamCounter++] = GenericDAL.PrepareParameter("ReqWt", DbType.Decimal, this.ReqWt);
                paramArray[ParamCounter++] = GenericDAL.PrepareParameter("TotalWt", DbType.Decimal, this.TotalWt);
                paramArray[ParamCounter++] = GenericDAL.PrepareParameter("IssueBagWt", DbType.Decimal, this.IssueBagWt);
                paramArray[ParamCounter++] = GenericDAL.PrepareParameter("RecBagWt", DbType.Decimal, this.RecBagWt);
                paramArray[ParamCounter++] = GenericDAL.PrepareParameter("TotalFine", DbType.Decimal, this.TotalFine);
                paramArray[ParamCounter++] = GenericDAL.PrepareParameter("RecDt", DbType.DateTime, this.RecDt);
                paramArray[ParamCounter++] = GenericDAL.PrepareParameter("RecWt", DbType.Decimal, this.RecWt);
                paramArray[ParamCounter++] = GenericDAL.PrepareParameter("RecFine", DbType.Decimal, this.RecFine);
                paramArray[ParamCounter++] = GenericDAL.PrepareParameter("Scrap", DbType.Decimal, this.Scrap);
                paramArray[ParamCounter++] = GenericDAL.PrepareParameter("ReturnItemID", DbType.Int64, this.ReturnItemID);
                paramArray[ParamCounter++] = GenericDAL.PrepareParameter("LabTouch", DbType.Decimal, this.LabTouch);
                paramArray[ParamCounter++] = GenericDAL.PrepareParameter("DiffMode", DbType.Int32, this.DiffMode);
                paramArray[ParamCounter++] = GenericDAL.PrepareParameter("Labor", DbType.Decimal, this.Labor);
                paramArray[ParamCounter++] = GenericDAL.PrepareParameter("LaborPer", DbType.Int32, this.LaborPer);
                paramArray[ParamCounter++] = GenericDAL.PrepareParameter("Amount", DbType.Decimal, this.Amount);
                paramArray[ParamCounter++] = GenericDAL.PrepareParameter("AmtMode", DbType.Int32, this.AmtMode);
                paramArray[ParamCounter++] = GenericDAL.PrepareParameter("Remarks", DbType.String, this.Remarks);
                paramArray[ParamCounter++] = GenericDAL.PrepareParameter("IsActive", DbType.Boolean, this.IsActive);
                paramArray[ParamCounter++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, this.CompID);
                paramArray[ParamCounter++] = GenericDAL.PrepareParameter("UserFullName", DbType.String, this.UserFullName);

                paramArray[ParamCounter++] = GenericDAL.PrepareParameter("TotalNet", DbType.Decimal, this.TotalNet);
                paramArray[ParamCounter++] = GenericDAL.PrepareParameter("LogFine", DbType.Decimal, this.LogFine);
                paramArray[ParamCounter++] = GenericDAL.PrepareParameter("TotalAmount", DbType.Decimal, this.TotalAmount);
                paramArray[ParamCounter++] = GenericDAL.PrepareParameter("LogNote", DbType.String, this.LogNote);

                // The output parameter goes in the last slot, index 30, without incrementing
                // ParamCounter, so the same index reads the value back after the call; the array
                // holds exactly 30 inputs plus this one.
                paramArray[ParamCounter] = GenericDAL.PrepareParameter("RetLotID", DbType.Int64, System.Data.ParameterDirection.Output, 0);

                dsMelting.SaveMelting(paramArray, DbTrans);

                // Overwrites this.LotID with the ID the procedure returned, which the later steps
                // of SaveRecord depend on.
                this.LotID = Convert.ToInt64(GenericDAL.GetParameterValue(paramArray[ParamCounter], "RetLotID"));                
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes a lot in its own transaction: RevertBack first undoes the stock, account,
        /// cash-book and detail records, then the header is deleted with the voucher and log
        /// values. RevertBack matches account entries by this object's CompID, while the CompID
        /// argument only reaches the delete procedure.
        /// </summary>
        public void DeleteMelting(long LotID,long FineItemID, long ScrapItemID,decimal RoundOffBase, bool IsMg,string VoucherNo,DateTime VoucherDt
            ,string LogNote, string UserFullName, int CompID)
        {
            DbTransaction DbTrans = null;
            try
            {
                //first begins a transaction and fire all the commands with the same transaction object
                DbTrans = GenericDAL.BeginDBTransaction();

                // The parameter array is built before RevertBack runs but is used only by
                // DeleteMeltingByID afterwards.
                int ParamCounter = 0;
                DbParameter[] paramArray = new DbParameter[6];
                paramArray[ParamCounter++] = GenericDAL.PrepareParameter("LotID", DbType.Int64, LotID);
                paramArray[ParamCounter++] = GenericDAL.PrepareParameter("VoucherNo", DbType.String, VoucherNo);
                paramArray[ParamCounter++] = GenericDAL.PrepareParameter("VoucherDt", DbType.DateTime, VoucherDt);
                paramArray[ParamCounter++] = GenericDAL.PrepareParameter("LogNote", DbType.String, LogNote);
                paramArray[ParamCounter++] = GenericDAL.PrepareParameter("UserFullName", DbType.String, UserFullName);
                paramArray[ParamCounter++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);

                // Runs before the header is deleted, so GetMeltingByID can still return the lot's
                // items for the stock refresh.
                RevertBack(LotID, FineItemID,ScrapItemID,RoundOffBase, IsMg, DbTrans);

                //Create instance of Data Access Layer - Melting Object
                FentaNia.DAL.dsMelting dsMelting = new FentaNia.DAL.dsMelting();
                dsMelting.DeleteMeltingByID(paramArray,DbTrans);

                DbTrans.Commit();
            }

            catch (Exception ex)
            {
                // Rollback also undoes the writes RevertBack made in this transaction, so a failed
                // delete leaves the lot's stock and ledger entries as they were.
                if (DbTrans != null)
                    DbTrans.Rollback();
                throw ex;
            }
        }

        /// <summary>
        /// Undoes the effects of a saved lot inside the caller's transaction without deleting the
        /// Melting header row. It loads the lot through a separate Melting instance, calls
        /// SaveItemStock for each item row's ItemID, and then deletes the lot's account entries,
        /// cash-book entries and detail rows by LotID and the Melting master-table code.
        /// </summary>
        public void RevertBack(long LotID,long FineItemID,long ScrapItemID, decimal RoundOffBase, bool IsMg, DbTransaction DbTrans)
        {
            try
            {
                FentaNia.BLL.Melting Melting = new FentaNia.BLL.Melting();
                FentaNia.BLL.MeltingDetail MeltingDetail = new FentaNia.BLL.MeltingDetail();
                FentaNia.BLL.ItemStock ItemStock = new FentaNia.BLL.ItemStock();
                FentaNia.BLL.AccountTrans AccountTrans = new FentaNia.BLL.AccountTrans();
                FentaNia.BLL.MetalBook MetalBook = new FentaNia.BLL.MetalBook();
                FentaNia.BLL.Profit Profit = new FentaNia.BLL.Profit();
                FentaNia.BLL.CashBook CashBook = new FentaNia.BLL.CashBook();
                FentaNia.BLL.Remainder Remainder = new FentaNia.BLL.Remainder();

                DataSet LotDetail = Melting.GetMeltingByID(LotID,RoundOffBase);
                // Table index 1 of the GetMeltingByID result is expected to hold the item rows; if
                // it is missing, the access throws and the caller rolls back.
                DataTable LotItems = LotDetail.Tables[1];

                for (int i = 0; i < LotItems.Rows.Count; i++)
                {
                    // One ItemStock object is reused, and only ItemID changes between iterations,
                    // so every other property keeps whatever value the new instance started with.
                    ItemStock.ItemID = Convert.ToInt64(LotItems.Rows[i]["ItemID"]);
                    ItemStock.SaveItemStock(ItemStock, DbTrans);
                }

                // Uses this.CompID rather than a parameter, so the instance must carry the company
                // for the entries to be matched.
                AccountTrans.DeleteAccountTrans(LotID,this.CompID, (int)FentaNia.BOProperties.MasterTables.Melting,0, DbTrans);
                CashBook.DeleteCashBook(LotID, (int)FentaNia.BOProperties.MasterTables.Melting,DbTrans);
                // Details are deleted last; SaveRecord then saves the new detail list after this
                // returns.
                MeltingDetail.DeleteMeltingDetails(LotID,DbTrans);                
            }

            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
