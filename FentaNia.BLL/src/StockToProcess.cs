/*
 * Business-layer class for the stock-to-process record. Each query method packs its arguments into
 * a DbParameter array with GenericDAL.PrepareParameter, hands it to a new dsStockToProcess, and
 * returns the DataTable or DataSet it gets back. Writes go through SaveRecord. It opens one
 * transaction and saves the header through SaveStockToProcess to get the header's database ID. It
 * then stamps that ID on every detail and bag row, saves those rows through StockToProcessDetail
 * and StockToProcessBags on the same transaction, and commits. DeleteStockToProcess makes a single
 * delete call in its own transaction. The only state carried between calls is the inherited header
 * properties: SaveStockToProcess reads them and overwrites StockToProcessID.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;
using FentaNia.DAL;

namespace FentaNia.BLL
{
    /// <summary>
    /// Header fields such as StockToProcessNo, CustID, the totals and StockToProcessID come from
    /// BOProperties.StockToProcess. SaveStockToProcess reads them from this instance, so they must
    /// be set before SaveRecord is called.
    /// </summary>
    public class StockToProcess : BOProperties.StockToProcess
    {
        /// <summary>
        /// Each instance builds its own GenericDAL in the field initializer. It is used here to
        /// build parameters, begin transactions and read output parameter values.
        /// </summary>
        GenericDAL GenericDAL = new GenericDAL();
        /// <summary>
        /// RoundOffBase goes to the DAL together with the ID; this class does no rounding itself.
        /// </summary>
        public DataSet GetStockToProcessByID(long StockToProcessID, decimal RoundOffBase)
        {
            // i is the next free slot. The array length must equal the number of parameters set,
            // so adding a parameter without growing the array makes the extra i++ write throw
            // IndexOutOfRangeException; the same pattern holds in every method below.
            int i = 0;
            DbParameter[] DbParameters = new DbParameter[2];
            DbParameters[i++] = GenericDAL.PrepareParameter("StockToProcessID", DbType.Int64, StockToProcessID);
            DbParameters[i++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);
            dsStockToProcess dsStockToProcess = new dsStockToProcess();
            return dsStockToProcess.GetStockToProcessByID(DbParameters);
        }

        /// <summary>
        /// The KarigarID argument is sent under the parameter name CustID, followed by the
        /// completed-rows flag and the user ID.
        /// </summary>
        public DataTable GetStockToProcessForWidget(long KarigarID, bool IsIncludeCompleted, long UserID)
        {
            int i = 0;
            DbParameter[] DbParameters = new DbParameter[3];
            DbParameters[i++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, KarigarID);
            DbParameters[i++] = GenericDAL.PrepareParameter("IsIncludeCompleted", DbType.Boolean, IsIncludeCompleted);
            DbParameters[i++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);

            dsStockToProcess dsStockToProcess = new dsStockToProcess();
            return dsStockToProcess.GetStockToProcessForWidget(DbParameters);
        }

        /// <summary>
        /// Looks up by item alone and returns the DAL's DataSet as given.
        /// </summary>
        public DataSet GetItemStockTouchWise(long ItemID)
        {
            int i = 0;
            DbParameter[] DbParameters = new DbParameter[1];
            DbParameters[i++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
            dsStockToProcess dsStockToProcess = new dsStockToProcess();
            return dsStockToProcess.GetItemStockTouchWise(DbParameters);
        }

        /// <summary>
        /// Takes the same ID and RoundOffBase as GetStockToProcessByID plus the IsMg flag, which
        /// sits between them in the parameter order, and calls the report query of the DAL.
        /// </summary>
        public DataSet GetStockToProcessByIDForReport(long StockToProcessID, bool IsMg, decimal RoundOffBase)
        {
            int i = 0;
            DbParameter[] DbParameters = new DbParameter[3];
            DbParameters[i++] = GenericDAL.PrepareParameter("StockToProcessID", DbType.Int64, StockToProcessID);
            DbParameters[i++] = GenericDAL.PrepareParameter("IsMg", DbType.Boolean, IsMg);
            DbParameters[i++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);
            dsStockToProcess dsStockToProcess = new dsStockToProcess();
            return dsStockToProcess.GetStockToProcessByIDForReport(DbParameters);
        }
        /// <summary>
        /// The catch block only rethrows, so the caller gets either the DAL's table or the
        /// exception; the DataTable created first is replaced by the DAL result on success.
        /// </summary>
        public DataTable GetLastSale(long CustID, long ItemID, int StockToProcessType)
        {
            DataTable dsLastSale = new DataTable();
            try
            {
                int i = 0;
                DbParameter[] DbParameters = new DbParameter[3];
                DbParameters[i++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
                DbParameters[i++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
                DbParameters[i++] = GenericDAL.PrepareParameter("StockToProcessType", DbType.Int32, StockToProcessType);
                dsStockToProcess dsStockToProcess = new dsStockToProcess();
                dsLastSale = dsStockToProcess.GetLastSale(DbParameters);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dsLastSale;
        }
        /// <summary>
        /// The three text filters are passed exactly as given, with no trimming, wildcard or null
        /// handling here, so a null string reaches PrepareParameter as null.
        /// </summary>
        public DataTable GetStockToProcessForSearch(string StockToProcessNo, string Name, string ProcessName, int CompID, long UserID)
        {
            int i = 0;
            DbParameter[] DbParameters = new DbParameter[5];
            DbParameters[i++] = GenericDAL.PrepareParameter("StockToProcessNo", DbType.String, StockToProcessNo);
            DbParameters[i++] = GenericDAL.PrepareParameter("Name", DbType.String, Name);
            DbParameters[i++] = GenericDAL.PrepareParameter("ProcessName", DbType.String, ProcessName);
            DbParameters[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            DbParameters[i++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);
            dsStockToProcess dsStockToProcess = new dsStockToProcess();
            return dsStockToProcess.GetStockToProcessForSearch(DbParameters);
        }

        /// <summary>
        /// Uses the same text filters as GetStockToProcessForSearch plus a leading
        /// StockToProcessID, but takes no UserID and returns a DataSet instead of a DataTable.
        /// </summary>
        public DataSet GetStockToProcessForReport(long StockToProcessID, string StockToProcessNo, string Name, string ProcessName, int CompID)
        {
            int i = 0;
            DbParameter[] DbParameters = new DbParameter[5];
            DbParameters[i++] = GenericDAL.PrepareParameter("StockToProcessID", DbType.Int64, StockToProcessID);
            DbParameters[i++] = GenericDAL.PrepareParameter("StockToProcessNo", DbType.String, StockToProcessNo);
            DbParameters[i++] = GenericDAL.PrepareParameter("Name", DbType.String, Name);
            DbParameters[i++] = GenericDAL.PrepareParameter("ProcessName", DbType.String, ProcessName);
            DbParameters[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            dsStockToProcess dsStockToProcess = new dsStockToProcess();
            return dsStockToProcess.GetStockToProcessForReport(DbParameters);
        }

        /// <summary>
        /// CompID is the only filter sent.
        /// </summary>
        public DataTable GetMarkList(int CompID)
        {
            int i = 0;
            DbParameter[] DbParameters = new DbParameter[1];
            DbParameters[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            dsStockToProcess dsStockToProcess = new dsStockToProcess();
            return dsStockToProcess.GetMarkList(DbParameters);
        }

        /// <summary>
        /// FromDate and ToDate may be null; they are handed to PrepareParameter unchanged, with no
        /// default date put in their place here.
        /// </summary>
        public DataTable GetKarigarIssueReport(long CustID, int CompID, DateTime? FromDate, DateTime? ToDate)
        {
            int i = 0;
            DbParameter[] DbParameters = new DbParameter[4];
            DbParameters[i++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
            DbParameters[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            DbParameters[i++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            DbParameters[i++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            dsStockToProcess dsStockToProcess = new dsStockToProcess();
            return dsStockToProcess.GetKarigarIssueReport(DbParameters);
        }

        /// <summary>
        /// GetKarigarReceiptReport and GetPackingPendingBarcodeReport build the same two parameters
        /// in the same order and differ only in the DAL method they call.
        /// </summary>
        public DataTable GetKarigarReceiptReport(int CustTypeID, int CompID)
        {
            int i = 0;
            DbParameter[] DbParameters = new DbParameter[2];
            DbParameters[i++] = GenericDAL.PrepareParameter("CustTypeID", DbType.Int32, CustTypeID);
            DbParameters[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            dsStockToProcess dsStockToProcess = new dsStockToProcess();
            return dsStockToProcess.GetKarigarReceiptReport(DbParameters);
        }

        public DataTable GetPackingPendingBarcodeReport(int CustTypeID, int CompID)
        {
            int i = 0;
            DbParameter[] DbParameters = new DbParameter[2];
            DbParameters[i++] = GenericDAL.PrepareParameter("CustTypeID", DbType.Int32, CustTypeID);
            DbParameters[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            dsStockToProcess dsStockToProcess = new dsStockToProcess();
            return dsStockToProcess.GetPackingPendingBarcodeReport(DbParameters);
        }

        /// <summary>
        /// Filters by customer and company and returns the DAL table directly.
        /// </summary>
        public DataTable GetStockToProcessNoList(long CustID, int CompID)
        {
            int i = 0;
            DbParameter[] DbParameters = new DbParameter[2];
            DbParameters[i++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
            DbParameters[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            dsStockToProcess dsStockToProcess = new dsStockToProcess();
            return dsStockToProcess.GetStockToProcessNoList(DbParameters);
        }

        /// <summary>
        /// Looks up by date, account and type ID. The catch only rethrows, so the method either
        /// returns the DAL table or throws.
        /// </summary>
        public DataTable GetLastStockToProcessByDateAndAccountID(DateTime Date, long AccID, int StockToProcessTypeID)
        {
            DataTable dsTable = new DataTable();
            try
            {
                int i = 0;
                DbParameter[] DbParameters = new DbParameter[3];
                DbParameters[i++] = GenericDAL.PrepareParameter("Date", DbType.DateTime, Date);
                DbParameters[i++] = GenericDAL.PrepareParameter("AccID", DbType.Int64, AccID);
                DbParameters[i++] = GenericDAL.PrepareParameter("StockToProcessTypeID", DbType.Int32, StockToProcessTypeID);
                dsStockToProcess dsStockToProcess = new dsStockToProcess();
                dsTable = dsStockToProcess.GetLastStockToProcessByDateAndAccountID(DbParameters);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dsTable;
        }

        /// <summary>
        /// RefTypes is a single string passed unchanged as DbType.String. The DAL method called is
        /// USP_GetLastTransByDateAccountIDAndRefType.
        /// </summary>
        public DataTable USP_GetLastTransByDateAccountIDAndRefTypes(DateTime Date, long AccID, string RefTypes)
        {
            DataTable dsTable = new DataTable();
            try
            {
                int i = 0;
                DbParameter[] DbParameters = new DbParameter[3];
                DbParameters[i++] = GenericDAL.PrepareParameter("Date", DbType.DateTime, Date);
                DbParameters[i++] = GenericDAL.PrepareParameter("AccID", DbType.Int64, AccID);
                DbParameters[i++] = GenericDAL.PrepareParameter("RefTypes", DbType.String, RefTypes);
                dsStockToProcess dsStockToProcess = new dsStockToProcess();
                dsTable = dsStockToProcess.USP_GetLastTransByDateAccountIDAndRefType(DbParameters);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dsTable;
        }

        /// <summary>
        /// PartyID is sent as CustID and CompanyID as CompID. The parameters go in the order
        /// customer, item, from, to, company, type, ID, RoundOffBase, which is not the order of the
        /// method's arguments.
        /// </summary>
        public DataTable GetRegisterForReport(long PartyID, long ItemID, int StockToProcessType, long StockToProcessID, DateTime FromDate, DateTime ToDate, int CompanyID, decimal RoundOffBase)
        {
            int i = 0;
            DbParameter[] DbParameters = new DbParameter[8];
            DbParameters[i++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, PartyID);
            DbParameters[i++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
            DbParameters[i++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            DbParameters[i++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            DbParameters[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompanyID);
            DbParameters[i++] = GenericDAL.PrepareParameter("StockToProcessType", DbType.Int32, StockToProcessType);
            DbParameters[i++] = GenericDAL.PrepareParameter("StockToProcessID", DbType.Int64, StockToProcessID);
            DbParameters[i++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);

            dsStockToProcess dsStockToProcess = new dsStockToProcess();
            return dsStockToProcess.GetRegisterForReport(DbParameters);
        }

        /// <summary>
        /// Builds the same parameters as GetRegisterForReport without ItemID, so the array has
        /// seven slots instead of eight.
        /// </summary>
        public DataTable GetRegisterSummaryForReport(long PartyID, int StockToProcessType, long StockToProcessID, DateTime FromDate, DateTime ToDate, int CompanyID, decimal RoundOffBase)
        {
            int i = 0;
            DbParameter[] DbParameters = new DbParameter[7];
            DbParameters[i++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, PartyID);
            DbParameters[i++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            DbParameters[i++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            DbParameters[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompanyID);
            DbParameters[i++] = GenericDAL.PrepareParameter("StockToProcessType", DbType.Int32, StockToProcessType);
            DbParameters[i++] = GenericDAL.PrepareParameter("StockToProcessID", DbType.Int64, StockToProcessID);
            DbParameters[i++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);

            dsStockToProcess dsStockToProcess = new dsStockToProcess();
            return dsStockToProcess.GetRegisterSummaryForReport(DbParameters);
        }

        /// <summary>
        /// Here CompanyID keeps its own name instead of being sent as CompID, and PartyID is set
        /// before Type although Type comes earlier among the arguments.
        /// </summary>
        public DataTable GetItemRegisterForReport(long StockToProcessID, int CompanyID, int Type, long PartyID)
        {
            int i = 0;
            DbParameter[] DbParameters = new DbParameter[4];
            DbParameters[i++] = GenericDAL.PrepareParameter("StockToProcessID", DbType.Int64, StockToProcessID);
            DbParameters[i++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            DbParameters[i++] = GenericDAL.PrepareParameter("PartyID", DbType.Int64, PartyID);
            DbParameters[i++] = GenericDAL.PrepareParameter("Type", DbType.Int32, Type);
            dsStockToProcess dsStockToProcess = new dsStockToProcess();
            return dsStockToProcess.GetItemRegisterForReport(DbParameters);
        }

        /// <summary>
        /// Nine arguments map one to one, by name and in order, onto nine parameters. WithMfg and
        /// IsBranch go as DbType.Boolean, and the rest go as integers or a decimal.
        /// </summary>
        public DataSet GetListForStockToProcess(int CompID, int Status, int CatID, int AccTypeID, bool WithMfg, bool IsBranch, long AccountID, int StockToProcessType, decimal RoundOffBase)
        {
            int i = 0;
            DbParameter[] DbParameters = new DbParameter[9];
            DbParameters[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            DbParameters[i++] = GenericDAL.PrepareParameter("Status", DbType.Int32, Status);
            DbParameters[i++] = GenericDAL.PrepareParameter("CatID", DbType.Int32, CatID);
            DbParameters[i++] = GenericDAL.PrepareParameter("AccTypeID", DbType.Int32, AccTypeID);
            DbParameters[i++] = GenericDAL.PrepareParameter("WithMfg", DbType.Boolean, WithMfg);
            DbParameters[i++] = GenericDAL.PrepareParameter("IsBranch", DbType.Boolean, IsBranch);
            DbParameters[i++] = GenericDAL.PrepareParameter("AccountID", DbType.Int64, AccountID);
            DbParameters[i++] = GenericDAL.PrepareParameter("StockToProcessType", DbType.Int32, StockToProcessType);
            DbParameters[i++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);
            dsStockToProcess dsStockToProcess = new dsStockToProcess();
            return dsStockToProcess.GetListForStockToProcess(DbParameters);
        }

        /// <summary>
        /// StatusIDs is one string handed over unchanged. GetStockToProcessBarcodeListByStatusIDs
        /// below builds the same single parameter and differs only in the DAL method it calls.
        /// </summary>
        public DataTable GetBarcodeListByStatusIDs(string StatusIDs)
        {
            int i = 0;
            DbParameter[] DbParameters = new DbParameter[1];
            DbParameters[i++] = GenericDAL.PrepareParameter("StatusIDs", DbType.String, StatusIDs);
            dsStockToProcess dsStockToProcess = new dsStockToProcess();
            return dsStockToProcess.GetBarcodeListByStatusIDs(DbParameters);
        }

        public DataTable GetStockToProcessBarcodeListByStatusIDs(string StatusIDs)
        {
            int i = 0;
            DbParameter[] DbParameters = new DbParameter[1];
            DbParameters[i++] = GenericDAL.PrepareParameter("StatusIDs", DbType.String, StatusIDs);
            dsStockToProcess dsStockToProcess = new dsStockToProcess();
            return dsStockToProcess.GetStockToProcessBarcodeListByStatusIDs(DbParameters);
        }

        /// <summary>
        /// Looks up by the barcode text alone.
        /// </summary>
        public DataTable GetBarcodeDetailsByBarcode(string Barcode)
        {
            int i = 0;
            DbParameter[] DbParameters = new DbParameter[1];
            DbParameters[i++] = GenericDAL.PrepareParameter("Barcode", DbType.String, Barcode);
            dsStockToProcess dsStockToProcess = new dsStockToProcess();
            return dsStockToProcess.GetBarcodeDetailsByBarcode(DbParameters);
        }

        /// <summary>
        /// Saves the header, every detail row and every bag row as one unit and returns the header
        /// ID. For example, with two details and one bag the calls run header, detail 0, detail 1,
        /// bag 0, then Commit. If detail 1 throws, the header and detail 0 are rolled back together
        /// and the exception reaches the caller. Empty lists save only the header.
        /// </summary>
        public Int64 SaveRecord(List<StockToProcessDetail> StockToProcessDetailList, List<StockToProcessBags> StockToProcessBagsList, Decimal RoundOffBase, string StockToProcessLaborString)
        {
            // Declared outside the try so the catch can reach it. It stays null if
            // BeginDBTransaction itself throws, and the null check in the catch relies on that.
            DbTransaction DbTrans = null;
            try
            {
                // These helper instances only provide the save methods. The values saved come from
                // each list element passed in as obj, not from the helpers' own fields.
                BLL.StockToProcessDetail BLLStockToProcessDetail = new BLL.StockToProcessDetail();
                BLL.StockToProcessBags BLLStockToProcessBags = new BLL.StockToProcessBags();

                DbTrans = GenericDAL.BeginDBTransaction();

                // The header must be saved first, because SaveStockToProcess sets
                // this.StockToProcessID from the database output and the loops below copy that
                // value onto every child row.
                SaveStockToProcess(StockToProcessLaborString, DbTrans);
                
                for (int i = 0; i < StockToProcessDetailList.Count; i++)
                {
                    // Overwrites any ID the row already carried, so each child row points at the
                    // header just saved.
                    StockToProcessDetailList[i].StockToProcessID = this.StockToProcessID;
                    BLLStockToProcessDetail.SaveStockToProcessDetails(StockToProcessDetailList[i], DbTrans);
                }

                for (int i = 0; i < StockToProcessBagsList.Count; i++)
                {
                    StockToProcessBagsList[i].StockToProcessID = this.StockToProcessID;
                    BLLStockToProcessBags.SaveStockToProcessBags(StockToProcessBagsList[i], DbTrans);
                }

                // Runs only after every child row has been saved; an exception anywhere earlier
                // skips it and goes to the rollback.
                DbTrans.Commit();
                return this.StockToProcessID;
            }
            catch (Exception ex)
            {
                // Rolls back the header and child writes made on this transaction before the
                // exception is rethrown.
                if (DbTrans != null) DbTrans.Rollback();
                throw ex;
            }
        }

        /// <summary>
        /// Writes the header from this instance's properties inside the caller's transaction. It
        /// then replaces this.StockToProcessID with the ID returned in the RetStockToProcessID
        /// output parameter. It does not commit; SaveRecord owns the transaction.
        /// </summary>
        public void SaveStockToProcess(string StockToProcessLaborString, DbTransaction DbTrans)
        {
            try
            {
                int i = 0;
                // 28 slots: 27 input parameters filled with i++ and the output parameter in the
                // last slot.
                DbParameter[] DbParameters = new DbParameter[28];
                DbParameters[i++] = GenericDAL.PrepareParameter("StockToProcessID", DbType.Int64, this.StockToProcessID);
                DbParameters[i++] = GenericDAL.PrepareParameter("StockToProcessNo", DbType.String, StockToProcessNo);
                DbParameters[i++] = GenericDAL.PrepareParameter("StockToProcessDate", DbType.DateTime, StockToProcessDate);
                DbParameters[i++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
                DbParameters[i++] = GenericDAL.PrepareParameter("LotID", DbType.Int64, LotID);
                DbParameters[i++] = GenericDAL.PrepareParameter("ProcID", DbType.Int32, ProcID);
                DbParameters[i++] = GenericDAL.PrepareParameter("NetWt", DbType.Decimal, NetWt);
                DbParameters[i++] = GenericDAL.PrepareParameter("Qty", DbType.Int64, Qty);
                DbParameters[i++] = GenericDAL.PrepareParameter("Amount", DbType.Decimal, Amount);
                DbParameters[i++] = GenericDAL.PrepareParameter("FirstDt", DbType.DateTime, FirstDt);
                DbParameters[i++] = GenericDAL.PrepareParameter("LastDt", DbType.DateTime, LastDt);
                DbParameters[i++] = GenericDAL.PrepareParameter("AmountPerID", DbType.Int32, AmountPerID);
                DbParameters[i++] = GenericDAL.PrepareParameter("NetPerID", DbType.Int32, NetPerID);
                DbParameters[i++] = GenericDAL.PrepareParameter("QtyPerID", DbType.Int32, QtyPerID);
                DbParameters[i++] = GenericDAL.PrepareParameter("KarigarTypeID", DbType.Int32, KarigarTypeID);
                // RefType is fixed at 9 here instead of being read from a property;
                // DeleteStockToProcess sends the same value.
                DbParameters[i++] = GenericDAL.PrepareParameter("RefType", DbType.Int32, 9);
                DbParameters[i++] = GenericDAL.PrepareParameter("IsActive", DbType.Boolean, IsActive);
                DbParameters[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                DbParameters[i++] = GenericDAL.PrepareParameter("UserFullName", DbType.String, UserFullName);
                DbParameters[i++] = GenericDAL.PrepareParameter("Remarks", DbType.String, Remarks);
                DbParameters[i++] = GenericDAL.PrepareParameter("TotalNet", DbType.Decimal, TotalNet);
                DbParameters[i++] = GenericDAL.PrepareParameter("TotalAmount", DbType.Decimal, TotalAmount);
                DbParameters[i++] = GenericDAL.PrepareParameter("LogNote", DbType.String, LogNote);
                DbParameters[i++] = GenericDAL.PrepareParameter("KasarNet", DbType.Decimal, KasarNet);
                DbParameters[i++] = GenericDAL.PrepareParameter("KasarQty", DbType.Int64, KasarQty);
                DbParameters[i++] = GenericDAL.PrepareParameter("KasarAmount", DbType.Decimal, KasarAmount);
                DbParameters[i++] = GenericDAL.PrepareParameter("StockToProcessLaborString", DbType.String, StockToProcessLaborString);


                // Written at DbParameters[i] without incrementing. After the 27 increments above,
                // i is 27, the last slot, and the read below uses the same i to reach this output
                // parameter.
                DbParameters[i] = GenericDAL.PrepareParameter("RetStockToProcessID", DbType.Int64, ParameterDirection.Output, 0);
                dsStockToProcess dsStockToProcess = new dsStockToProcess();
                dsStockToProcess.SaveStockToProcess(DbParameters, DbTrans);
                // Replaces the ID that was sent with the one the DAL returns, so SaveRecord's
                // loops and its return value use the stored ID. Convert.ToInt64 throws if the
                // output value cannot be converted, for example if it is DBNull.
                this.StockToProcessID = Convert.ToInt64(GenericDAL.GetParameterValue(DbParameters[i], "RetStockToProcessID"));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes by the StockToProcessID argument, not this instance's property, in a transaction
        /// of its own. It sends RefType 9 with the voucher, log, user and company details. The
        /// commit follows the single DAL call; on failure the transaction is rolled back and the
        /// exception rethrown.
        /// </summary>
        public void DeleteStockToProcess(long StockToProcessID, long FineItemID, decimal RoundOffBase, string VoucherNo, DateTime VoucherDt, string LogNote, string UserFullName, int CompID)
        {
            DbTransaction DbTrans = null;
            try
            {
                DbTrans = GenericDAL.BeginDBTransaction();
                int i = 0;
                DbParameter[] dbParameters = new DbParameter[7];
                dbParameters[i++] = GenericDAL.PrepareParameter("StockToProcessID", DbType.Int64, StockToProcessID);
                dbParameters[i++] = GenericDAL.PrepareParameter("RefType", DbType.Int32, 9);
                dbParameters[i++] = GenericDAL.PrepareParameter("VoucherNo", DbType.String, VoucherNo);
                dbParameters[i++] = GenericDAL.PrepareParameter("VoucherDt", DbType.DateTime, VoucherDt);
                dbParameters[i++] = GenericDAL.PrepareParameter("LogNote", DbType.String, LogNote);
                dbParameters[i++] = GenericDAL.PrepareParameter("UserFullName", DbType.String, UserFullName);
                dbParameters[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                dsStockToProcess dsStockToProcess = new dsStockToProcess();
                dsStockToProcess.DeleteStockToProcessByID(dbParameters, DbTrans);
                DbTrans.Commit();
            }
            catch (Exception ex)
            {
                if (DbTrans != null) DbTrans.Rollback();
                throw ex;
            }
        }
    }
}
