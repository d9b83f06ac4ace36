/*
 * Wraps the data-access vibratore class for a business layer. Each query method packs its
 * arguments into a DbParameter array sized exactly to the argument count and returns the DataSet
 * or DataTable that the data layer produces. Writes work differently. SaveRecord opens a
 * transaction, saves the header through SaveVibratore, which reads the generated ID back from an
 * output parameter into this object's VibratoreID, then saves each detail row stamped with that ID
 * and commits only after all of them succeed. DeleteVibratore sends its single delete call in a
 * transaction of its own. Header values on save come from this object's inherited properties, so
 * they must be set before SaveRecord is called.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using FentaNiaLib.DAL;
using System.Collections.Generic;
using Newtonsoft.Json;


namespace FentaNia.BLL
{
    public class Vibrator : FentaNia.BOProperties.Vibrator
    {
        #region Implements FentaNiaLib.DAL.GenericDAL class object.
        /// <summary>
        /// This helper is shared by every method on this instance. It is used to build parameters,
        /// open transactions and read output values.
        /// </summary>
        GenericDAL GenericDAL = new GenericDAL();
        #endregion

        /// <summary>
        /// Returns a DataSet for one vibratore. RoundOffBase is passed through to the query
        /// alongside the ID, so the rounding the database applies follows the caller's value.
        /// </summary>
        public DataSet GetVibratorByID(Int64 VibratoreID, decimal RoundOffBase)
        {
            int iIndex = 0;
            DbParameter[] paramVibratore = new DbParameter[2];
            paramVibratore[iIndex++] = GenericDAL.PrepareParameter("VibratoreID", DbType.Int64, VibratoreID);
            paramVibratore[iIndex++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);
            FentaNia.DAL.dsVibrator dsObj = new FentaNia.DAL.dsVibrator();
            return dsObj.GetVibratoreByID(paramVibratore);
        }

        /// <summary>
        /// Takes a single item ID and returns whatever stock DataSet the data layer builds for it.
        /// </summary>
        public DataSet GetItemStockTouchWise(Int64 ItemID)
        {
            int iIndex = 0;
            DbParameter[] paramList = new DbParameter[1];
            paramList[iIndex++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);

            FentaNia.DAL.dsVibrator dsObj = new FentaNia.DAL.dsVibrator();
            return dsObj.GetItemStockTouchWise(paramList);
        }
        /// <summary>
        /// Unlike most lookups here, the company value is sent under the parameter name CompID
        /// while the method argument is called CompanyID.
        /// </summary>
        public DataSet GetVibratoreForReport(Int64 VibratoreID, string AccountName,int CompanyID)
        {
            int iIndex = 0;
            DbParameter[] paramVibratore = new DbParameter[3];
            paramVibratore[iIndex++] = GenericDAL.PrepareParameter("VibratoreID", DbType.Int64, VibratoreID);
            paramVibratore[iIndex++] = GenericDAL.PrepareParameter("AccountName", DbType.String, AccountName);
            paramVibratore[iIndex++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompanyID);
            FentaNia.DAL.dsVibrator dsObj = new FentaNia.DAL.dsVibrator();
            return dsObj.GetVibratoreForReport(paramVibratore);
        }

        /// <summary>
        /// The table starts out empty, but the catch rethrows, so a failed query reaches the caller
        /// as an exception and never as that empty table.
        /// </summary>
        public DataTable GetLastSale(Int64 CustID, Int64 ItemID,int VibratoreType)
        {
            DataTable dt = new DataTable();
            try
            {
                int iIndex = 0;
                DbParameter[] param = new DbParameter[3];
                param[iIndex++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
                param[iIndex++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
                param[iIndex++] = GenericDAL.PrepareParameter("VibratoreType", DbType.Int32, VibratoreType);
                FentaNia.DAL.dsVibrator dsObj = new FentaNia.DAL.dsVibrator();
                dt = dsObj.GetLastSale(param);
            }
            catch (Exception ex) { throw ex; }
            return dt;
        }
        /// <summary>
        /// FromDate and ToDate are nullable and passed as they are, along with the text filters,
        /// rounding base, company and user, seven values in all.
        /// </summary>
        public DataTable GetVibratoreForSearch(string VibratoreNo, string AccName,decimal RoundOffBase, DateTime? FromDate, DateTime? ToDate, int CompanyID, Int64 UserID)
        {
            int iIndex = 0;
            DbParameter[] paramVibratore = new DbParameter[7];
            paramVibratore[iIndex++] = GenericDAL.PrepareParameter("VibratoreNo", DbType.String, VibratoreNo);
            paramVibratore[iIndex++] = GenericDAL.PrepareParameter("AccName", DbType.String, AccName);
            paramVibratore[iIndex++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);
            paramVibratore[iIndex++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            paramVibratore[iIndex++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            paramVibratore[iIndex++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            paramVibratore[iIndex++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);
            FentaNia.DAL.dsVibrator dsObj = new FentaNia.DAL.dsVibrator();
            return dsObj.GetVibratoreForSearch(paramVibratore);
        }
        /// <summary>
        /// Returns the data layer's mark list for one company.
        /// </summary>
        public DataTable GetMarkList(int CompID)
        {
            int iIndex = 0;
            DbParameter[] param = new DbParameter[1];
            param[iIndex++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            FentaNia.DAL.dsVibrator dsObj = new FentaNia.DAL.dsVibrator();
            return dsObj.GetMarkList(param);
        }
        /// <summary>
        /// Filters by both account and company. Both values are sent as given, with no check here
        /// for zero or negative IDs.
        /// </summary>
        public DataTable GetVibratoreNoList(Int64 AccountID, int CompID)
        {
            int iIndex = 0;
            DbParameter[] param = new DbParameter[2];
            param[iIndex++] = GenericDAL.PrepareParameter("AccountID", DbType.Int64, AccountID);
            param[iIndex++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            FentaNia.DAL.dsVibrator dsObj = new FentaNia.DAL.dsVibrator();
            return dsObj.GetVibratoreNoList(param);
        }
        /// <summary>
        /// Sends the date, the account and the vibratore type, in that order, and returns the table
        /// the data layer produces. Errors are rethrown as they are.
        /// </summary>
        public DataTable GetLastVibratoreByDateAndAccountID(DateTime Date, long AccID,int VibratoreTypeID)
        {
            DataTable dt = new DataTable();
            try
            {
                int iIndex = 0;
                DbParameter[] param = new DbParameter[3];
                
                param[iIndex++] = GenericDAL.PrepareParameter("Date", DbType.DateTime, Date);
                param[iIndex++] = GenericDAL.PrepareParameter("AccID", DbType.Int64, AccID);
                param[iIndex++] = GenericDAL.PrepareParameter("VibratoreTypeID", DbType.Int32, VibratoreTypeID);
                FentaNia.DAL.dsVibrator dsObj = new FentaNia.DAL.dsVibrator();
                dt = dsObj.GetLastVibratoreByDateAndAccountID(param);
            }
            catch (Exception ex) { throw ex; }
            return dt;
        }
        /// <summary>
        /// RefTypes is a single string handed straight to the data layer. Any list format it
        /// carries, such as comma-separated codes, is interpreted there and not here.
        /// </summary>
        public DataTable USP_GetLastTransByDateAccountIDAndRefTypes(DateTime Date, long AccID, String RefTypes)
        {
            DataTable dt = new DataTable();
            try
            {
                int iIndex = 0;
                DbParameter[] param = new DbParameter[3];

                param[iIndex++] = GenericDAL.PrepareParameter("Date", DbType.DateTime, Date);
                param[iIndex++] = GenericDAL.PrepareParameter("AccID", DbType.Int64, AccID);
                param[iIndex++] = GenericDAL.PrepareParameter("RefTypes", DbType.String, RefTypes);
                FentaNia.DAL.dsVibrator dsObj = new FentaNia.DAL.dsVibrator();
                dt = dsObj.USP_GetLastTransByDateAccountIDAndRefType(param);
            }
            catch (Exception ex) { throw ex; }
            return dt;
        }
        /// <summary>
        /// PartyID is sent under the name CustID. The array order (party, item, dates, company,
        /// type, ID, rounding) differs from the argument order, so a new value must be added to
        /// both the array size and the sequence.
        /// </summary>
        public DataTable GetRegisterForReport(long PartyID, long ItemID, int VibratoreType, long VibratoreID, DateTime FromDate, DateTime ToDate, int CompanyID, decimal RoundOffBase)
        {
            int iIndex = 0;
            DbParameter[] paramList = new DbParameter[8];

            paramList[iIndex++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, PartyID);
            paramList[iIndex++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
            paramList[iIndex++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            paramList[iIndex++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            paramList[iIndex++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompanyID);
            paramList[iIndex++] = GenericDAL.PrepareParameter("VibratoreType", DbType.Int32, VibratoreType);
            paramList[iIndex++] = GenericDAL.PrepareParameter("VibratoreID", DbType.Int64, VibratoreID);
            paramList[iIndex++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);
            FentaNia.DAL.dsVibrator dsObj = new FentaNia.DAL.dsVibrator();
            return dsObj.GetRegisterForReport(paramList);
        }
        /// <summary>
        /// Matches GetRegisterForReport without the item filter, so the array holds seven values
        /// instead of eight.
        /// </summary>
        public DataTable GetRegisterSummaryForReport(long PartyID, int VibratoreType, long VibratoreID, DateTime FromDate, DateTime ToDate, int CompanyID, decimal RoundOffBase)
        {
            int iIndex = 0;
            DbParameter[] paramList = new DbParameter[7];

            paramList[iIndex++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, PartyID);
            paramList[iIndex++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            paramList[iIndex++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            paramList[iIndex++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompanyID);
            paramList[iIndex++] = GenericDAL.PrepareParameter("VibratoreType", DbType.Int32, VibratoreType);
            paramList[iIndex++] = GenericDAL.PrepareParameter("VibratoreID", DbType.Int64, VibratoreID);
            paramList[iIndex++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);
            FentaNia.DAL.dsVibrator dsObj = new FentaNia.DAL.dsVibrator();
            return dsObj.GetRegisterSummaryForReport(paramList);
        }
        /// <summary>
        /// The array places PartyID before Type, which reverses their order in the method
        /// signature.
        /// </summary>
        public DataTable GetItemRegisterForReport(long VibratoreID, int CompanyID, int Type, long PartyID)
        {
            int iIndex = 0;
            DbParameter[] param = new DbParameter[4];
            param[iIndex++] = GenericDAL.PrepareParameter("VibratoreID", DbType.Int64, VibratoreID);
            param[iIndex++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            param[iIndex++] = GenericDAL.PrepareParameter("PartyID", DbType.Int64, PartyID);
            param[iIndex++] = GenericDAL.PrepareParameter("Type", DbType.Int32, Type);
            FentaNia.DAL.dsVibrator dsObj = new FentaNia.DAL.dsVibrator();
            return dsObj.GetItemRegisterForReport(param);
        }
        /// <summary>
        /// Nine filter values go into a nine-slot array. The two flags are sent as DbType.Boolean,
        /// and the rest are integer IDs plus the rounding base.
        /// </summary>
        public DataSet GetListForVibratore(int CompID,int Status,int CatID,int AccTypeID,bool WithMfg,bool IsBranch,Int64 AccountID,int VibratoreType, decimal RoundOffBase)
        {
            int iIndex = 0;
            DbParameter[] paramList = new DbParameter[9];

            paramList[iIndex++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            paramList[iIndex++] = GenericDAL.PrepareParameter("Status", DbType.Int32, Status);
            paramList[iIndex++] = GenericDAL.PrepareParameter("CatID", DbType.Int32, CatID);
            paramList[iIndex++] = GenericDAL.PrepareParameter("AccTypeID", DbType.Int32, AccTypeID);
            paramList[iIndex++] = GenericDAL.PrepareParameter("WithMfg", DbType.Boolean, WithMfg);
            paramList[iIndex++] = GenericDAL.PrepareParameter("IsBranch", DbType.Boolean, IsBranch);
            paramList[iIndex++] = GenericDAL.PrepareParameter("AccountID", DbType.Int64, AccountID);
            paramList[iIndex++] = GenericDAL.PrepareParameter("VibratoreType", DbType.Int32, VibratoreType);
            paramList[iIndex++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);

            FentaNia.DAL.dsVibrator dsObj = new FentaNia.DAL.dsVibrator();
            return dsObj.GetListForVibratore(paramList);
        }
        /// <summary>
        /// StatusIDs is one string that may hold several IDs. How it is split is left to the data
        /// layer.
        /// </summary>
        public DataTable GetBarcodeListByStatusIDs(String StatusIDs)
        {
            int iIndex = 0;
            DbParameter[] paramList = new DbParameter[1];

            paramList[iIndex++] = GenericDAL.PrepareParameter("StatusIDs", DbType.String, StatusIDs);

            FentaNia.DAL.dsVibrator dsObj = new FentaNia.DAL.dsVibrator();
            return dsObj.GetBarcodeListByStatusIDs(paramList);
        }
        /// <summary>
        /// Same single StatusIDs string as GetBarcodeListByStatusIDs, but it calls a different
        /// data-layer lookup.
        /// </summary>
        public DataTable GetVibratoreBarcodeListByStatusIDs(string StatusIDs)
        {
            int iIndex = 0;
            DbParameter[] paramList = new DbParameter[1];

            paramList[iIndex++] = GenericDAL.PrepareParameter("StatusIDs", DbType.String, StatusIDs);

            FentaNia.DAL.dsVibrator dsObj = new FentaNia.DAL.dsVibrator();
            return dsObj.GetVibratoreBarcodeListByStatusIDs(paramList);
        }
        /// <summary>
        /// Looks up detail rows for one barcode string passed exactly as given.
        /// </summary>
        public DataTable GetBarcodeDetailsByBarcode(String Barcode)
        {
            int iIndex = 0;
            DbParameter[] paramList = new DbParameter[1];

            paramList[iIndex++] = GenericDAL.PrepareParameter("Barcode", DbType.String, Barcode);

            FentaNia.DAL.dsVibrator dsObj = new FentaNia.DAL.dsVibrator();
            return dsObj.GetBarcodeDetailsByBarcode(paramList);
        }

        /// <summary>
        /// Returns the ID the database assigned to the header. With an empty detail list, only the
        /// header is saved and committed.
        /// </summary>
        public Int64 SaveRecord(List<VibratoreDetail> VibratoreDetailList, Int64 FineItemID,decimal RoundOffBase)
        {
            DbTransaction DbTrans = null;
            try
            {
                VibratoreDetail objD = new VibratoreDetail();
                ItemStock objStock = new ItemStock();
                AccountTrans objAccTrans = new AccountTrans();
                MetalBook objMT = new MetalBook();
                Profit objP = new Profit();
                CashBook objCB = new CashBook();
                Remainder objR = new Remainder();
                // The transaction is opened after the helper objects are built. If opening it
                // throws, DbTrans stays null and the catch skips the rollback.
                DbTrans = GenericDAL.BeginDBTransaction();

                // The header must be saved first because SaveVibratore replaces this.VibratoreID
                // with the database-returned ID, which every detail row below needs.
                SaveVibratore(DbTrans);

                for (int index = 0; index < VibratoreDetailList.Count; index++)
                {
                    // The caller's detail objects are modified in place, so after the call they
                    // carry the new header ID.
                    VibratoreDetailList[index].VibratoreID = this.VibratoreID;
                    objD.SaveVibratoreDetails(VibratoreDetailList[index], this.CustID, this.CompID,this.VibratoreNo, DbTrans);
                }
                // A single commit covers the header and all detail rows, so a failure on any row
                // leaves nothing saved.
                DbTrans.Commit();
                return this.VibratoreID;
            }
            catch (Exception ex)
            {
                // Rolls back the header and any details already written, then rethrows for the
                // caller to handle.
                if (DbTrans != null) DbTrans.Rollback();
                throw ex;
            }
        }
        /// <summary>
        /// Must run inside a transaction supplied by the caller. On success it overwrites
        /// this.VibratoreID with the value the database returns.
        /// </summary>
        public void SaveVibratore(DbTransaction DbTrans)
        {
            try
            {
                int iIndex = 0;
                // Twenty-one input values are each followed by iIndex++, which leaves iIndex at 21
                // for the twenty-second slot, the output parameter.
                DbParameter[] parameters = new DbParameter[22];
                parameters[iIndex++] = GenericDAL.PrepareParameter("VibratoreID", DbType.Int64, this.VibratoreID);
                parameters[iIndex++] = GenericDAL.PrepareParameter("VibratoreNo", DbType.String, this.VibratoreNo);
                parameters[iIndex++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, this.CustID);
                parameters[iIndex++] = GenericDAL.PrepareParameter("VibratoreDate", DbType.DateTime, this.VibratoreDate);
                parameters[iIndex++] = GenericDAL.PrepareParameter("FirstDate", DbType.DateTime, this.FirstDate);
                parameters[iIndex++] = GenericDAL.PrepareParameter("LastDate", DbType.DateTime, this.LastDate);
                parameters[iIndex++] = GenericDAL.PrepareParameter("WtDiff", DbType.Decimal, this.WtDiff);
                parameters[iIndex++] = GenericDAL.PrepareParameter("WtDiffPerID", DbType.Int32, this.WtDiffPerID);
                // The QtyDiff and QtyDiffPerID parameters take their values from the Qty and
                // QtyPerID properties.
                parameters[iIndex++] = GenericDAL.PrepareParameter("QtyDiff", DbType.Int64, this.Qty);
                parameters[iIndex++] = GenericDAL.PrepareParameter("QtyDiffPerID", DbType.Int32, this.QtyPerID);
                parameters[iIndex++] = GenericDAL.PrepareParameter("Rate", DbType.Decimal, this.Rate);
                parameters[iIndex++] = GenericDAL.PrepareParameter("RatePerID", DbType.Int32, this.RatePerID);
                parameters[iIndex++] = GenericDAL.PrepareParameter("Amount", DbType.Decimal, this.Amount);
                parameters[iIndex++] = GenericDAL.PrepareParameter("TotalLabourPer", DbType.Int32, this.TotalLabourPer);
                parameters[iIndex++] = GenericDAL.PrepareParameter("IsActive", DbType.Boolean, this.IsActive);
                parameters[iIndex++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, this.CompID);
                parameters[iIndex++] = GenericDAL.PrepareParameter("UserFullName", DbType.String, this.UserFullName);
                parameters[iIndex++] = GenericDAL.PrepareParameter("TotalNet", DbType.Decimal, this.TotalNet);
                parameters[iIndex++] = GenericDAL.PrepareParameter("TotalQty", DbType.Int64, this.TotalQty);
                parameters[iIndex++] = GenericDAL.PrepareParameter("TotalAmount", DbType.Decimal, this.TotalAmount);
                parameters[iIndex++] = GenericDAL.PrepareParameter("LogNote", DbType.String, this.LogNote);
                // iIndex is not incremented here, so it still points at this output slot when the
                // value is read back after the save.
                parameters[iIndex] = GenericDAL.PrepareParameter("RetVibratoreID", DbType.Int64, ParameterDirection.Output, 0);

                FentaNia.DAL.dsVibrator dsObj = new FentaNia.DAL.dsVibrator();
                dsObj.SaveVibratore(parameters, DbTrans);
                // The returned ID is converted to Int64 and stored on this object. SaveRecord
                // relies on that stored ID when it stamps each detail row.
                this.VibratoreID = Convert.ToInt64(GenericDAL.GetParameterValue(parameters[iIndex], "RetVibratoreID"));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Runs in its own transaction, so it must not be called from inside SaveRecord's
        /// transaction. Only six of the arguments are sent to the data layer.
        /// </summary>
        public void DeleteVibratore(Int64 VibratoreID, Int64 FineItemID, decimal RoundOffBase, String VoucherNo, DateTime VoucherDt, String LogNote, string UserFullName, int CompID)
        {
            DbTransaction DbTrans = null;
            try
            {
                DbTrans = GenericDAL.BeginDBTransaction();
                Int32 iIndex = 0;
                // Six slots for six values. The voucher number, voucher date, log note and user
                // name travel with the delete request.
                DbParameter[] parameters = new DbParameter[6];
                parameters[iIndex++] = GenericDAL.PrepareParameter("VibratoreID", DbType.Int64, VibratoreID);
               
                parameters[iIndex++] = GenericDAL.PrepareParameter("VoucherNo", DbType.String, VoucherNo);
                parameters[iIndex++] = GenericDAL.PrepareParameter("VoucherDt", DbType.DateTime, VoucherDt);

                parameters[iIndex++] = GenericDAL.PrepareParameter("LogNote", DbType.String, LogNote);
                parameters[iIndex++] = GenericDAL.PrepareParameter("UserFullName", DbType.String, UserFullName);
                parameters[iIndex++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);

                FentaNia.DAL.dsVibrator obj = new FentaNia.DAL.dsVibrator();
                obj.DeleteVibratoreByID(parameters, DbTrans);

                // The commit happens only after the delete call returns, and any exception before
                // this point rolls the whole delete back.
                DbTrans.Commit();
            }
            catch (System.Exception ex)
            {
                // The rollback is skipped if the transaction was never opened, and the original
                // exception is then rethrown.
                if (DbTrans != null) DbTrans.Rollback();
                throw ex;
            }
        }
    }
}
