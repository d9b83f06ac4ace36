/*
 * Business-layer wrapper for Karigar records. Each read method packs its arguments into named
 * DbParameters and hands them to a new dsKarigar, returning that call's DataSet or DataTable
 * unchanged. SaveRecord opens one transaction and writes the header through SaveKarigar, which
 * stores the generated ID in the inherited KarigarID property. It then stamps that ID on every
 * detail and bag row before saving them through KarigarDetail and KarigarBags, and commits or
 * rolls back as one unit. DeleteKarigar manages its own transaction, while RevertBack works inside
 * the caller's transaction: it negates the saved figures into Profit, saves stock per item, then
 * removes detail and bag rows.
 */
using System;
using System.Collections.Generic;
using FentaNiaLib.DAL;
using FentaNia.DAL;
using System.Data;
using System.Data.Common;
using System.Web;

namespace FentaNia.BLL
{
    /// <summary>
    /// Header values such as KarigarNo, CustID, NetWt and KarigarID come from the inherited
    /// properties type, and SaveKarigar reads them from this instance.
    /// </summary>
    public class Karigar : FentaNia.BOProperties.Karigar
    {
        /// <summary>
        /// Builds parameters and starts transactions for this object; every method below goes
        /// through it, and each Karigar instance gets its own.
        /// </summary>
        GenericDAL GenericDAL = new GenericDAL();

        #region "GET"

        /// <summary>
        /// RevertBack reads Tables[1] and Tables[2] of this result by position, so the procedure's
        /// result sets must stay in that order.
        /// </summary>
        public DataSet GetKarigarByID(Int64 KarigarID,decimal RoundOffBase)
        {
            Int32 i = 0;
            // The array is sized to exactly the number of parameters and i++ fills the slots in
            // order, so adding a parameter without enlarging the array throws
            // IndexOutOfRangeException.
            DbParameter[] ParamList = new DbParameter[2];
            ParamList[i++] = GenericDAL.PrepareParameter("KarigarID", DbType.Int64, KarigarID);
            ParamList[i++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);
           
            dsKarigar DAL = new dsKarigar();
            return DAL.GetKarigarByID(ParamList);
        }

        /// <summary>
        /// The KarigarID argument is sent under the parameter name CustID, so the procedure
        /// receives it by that name.
        /// </summary>
        public DataTable GetKarigarForWidget(Int64 KarigarID, bool IsIncludeCompleted)
        {
            Int32 i = 0;
            DbParameter[] ParamList = new DbParameter[2];
            ParamList[i++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, KarigarID);
            ParamList[i++] = GenericDAL.PrepareParameter("IsIncludeCompleted", DbType.Boolean, IsIncludeCompleted);

            dsKarigar DAL = new dsKarigar();
            return DAL.GetKarigarForWidget(ParamList);
        }

        /// <summary>
        /// Only the item ID is passed; the grouping of stock by touch is done by the data layer's
        /// query.
        /// </summary>
        public DataSet GetItemStockTouchWise(Int64 ItemID)
        {
            Int32 i = 0;
            DbParameter[] ParamList = new DbParameter[1];
            ParamList[i++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);

            dsKarigar DAL = new dsKarigar();
            return DAL.GetItemStockTouchWise(ParamList);
        }

        /// <summary>
        /// IsMg and RoundOffBase are passed through unchanged alongside the ID; this returns a
        /// DataSet rather than a single table.
        /// </summary>
        public DataSet GetKarigarByIDForReport(Int64 KarigarID,bool IsMg,decimal RoundOffBase)
        {
            Int32 i = 0;
            DbParameter[] ParamList = new DbParameter[3];
            ParamList[i++] = GenericDAL.PrepareParameter("KarigarID", DbType.Int64, KarigarID);
            ParamList[i++] = GenericDAL.PrepareParameter("IsMg", DbType.Boolean, IsMg);
            ParamList[i++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);

            dsKarigar DAL = new dsKarigar();
            return DAL.GetKarigarByIDForReport(ParamList);
        }

        public DataTable GetLastSale(Int64 CustID, Int64 ItemID, Int32 KarigarType)
        {
            // dt starts as an empty table but is replaced by whatever the data layer returns; any
            // exception reaches the caller through the rethrow.
            DataTable dt = new DataTable();
            try
            {
                Int32 i = 0;
                DbParameter[] ParamList = new DbParameter[3];
                ParamList[i++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
                ParamList[i++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
                ParamList[i++] = GenericDAL.PrepareParameter("KarigarType", DbType.Int32, KarigarType);
                
                dsKarigar DAL = new dsKarigar();
                dt = DAL.GetLastSale(ParamList);
            }
            catch(Exception ex)
            {
                throw ex;
            }
            return dt;
        }

        /// <summary>
        /// All four filters are sent unchanged, so how blank or partial text matches is decided by
        /// the procedure, not here.
        /// </summary>
        public DataTable GetKarigarForSearch(string KarigarNo,string Name,String ProcessName,int CompID)
        {
            Int32 i = 0;
            DbParameter[] ParamList = new DbParameter[4];
            ParamList[i++] = GenericDAL.PrepareParameter("KarigarNo", DbType.String, KarigarNo);
            ParamList[i++] = GenericDAL.PrepareParameter("Name", DbType.String, Name);
            ParamList[i++] = GenericDAL.PrepareParameter("ProcessName", DbType.String, ProcessName);
            ParamList[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            
            dsKarigar DAL = new dsKarigar();
            return DAL.GetKarigarForSearch(ParamList);
        }

        /// <summary>
        /// Takes the same filters as GetKarigarForSearch plus a KarigarID, and returns a DataSet
        /// for reporting.
        /// </summary>
        public DataSet GetKarigarForReport(Int64 KarigarID, string KarigarNo, string Name, String ProcessName, int CompID)
        {
            Int32 i = 0;
            DbParameter[] ParamList = new DbParameter[5];
            ParamList[i++] = GenericDAL.PrepareParameter("KarigarID", DbType.Int64, KarigarID);
            ParamList[i++] = GenericDAL.PrepareParameter("KarigarNo", DbType.String, KarigarNo);
            ParamList[i++] = GenericDAL.PrepareParameter("Name", DbType.String, Name);
            ParamList[i++] = GenericDAL.PrepareParameter("ProcessName", DbType.String, ProcessName);
            ParamList[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            
            dsKarigar DAL = new dsKarigar();
            return DAL.GetKarigarForReport(ParamList);
        }

        public DataTable GetMarkList(int CompID)
        {
            Int32 i = 0;
            DbParameter[] ParamList = new DbParameter[1];
            ParamList[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);

            dsKarigar DAL = new dsKarigar();
            return DAL.GetMarkList(ParamList);
        }

        /// <summary>
        /// Both the customer and company IDs are sent as given; no filtering happens in this layer.
        /// </summary>
        public DataTable GetKarigarNoList(Int64 CustID,int CompID)
        {
            Int32 i = 0;
            DbParameter[] ParamList = new DbParameter[2];
            ParamList[i++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
            ParamList[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            
            dsKarigar DAL = new dsKarigar();
            return DAL.GetKarigarNoList(ParamList);
        }

        public DataTable GetLastKarigarByDateAndAccountID(DateTime Date,Int64 AccID,Int32 KarigarTypeID)
        {
            // The lookup key is a date, an account and a Karigar type; an empty table is only
            // returned if the data layer itself returns one.
            DataTable dt = new DataTable();
            try
            {
                Int32 i = 0;
                DbParameter[] ParamList = new DbParameter[3];
                ParamList[i++] = GenericDAL.PrepareParameter("Date", DbType.DateTime, Date);
                ParamList[i++] = GenericDAL.PrepareParameter("AccID", DbType.Int64, AccID);
                ParamList[i++] = GenericDAL.PrepareParameter("KarigarTypeID", DbType.Int32, KarigarTypeID);

                dsKarigar DAL = new dsKarigar();
                dt = DAL.GetLastKarigarByDateAndAccountID(ParamList);
            }
            catch(Exception ex)
            {
                throw ex;
            }
            return dt;
        }

        /// <summary>
        /// RefTypes travels as one string parameter, and the data-layer method it calls is named
        /// USP_GetLastTransByDateAccountIDAndRefType.
        /// </summary>
        public DataTable USP_GetLastTransByDateAccountIDAndRefTypes(DateTime Date, Int64 AccID, string RefTypes)
        {
            DataTable dt = new DataTable();
            try
            {
                Int32 i = 0;
                DbParameter[] ParamList = new DbParameter[3];
                ParamList[i++] = GenericDAL.PrepareParameter("Date", DbType.DateTime, Date);
                ParamList[i++] = GenericDAL.PrepareParameter("AccID", DbType.Int64, AccID);
                ParamList[i++] = GenericDAL.PrepareParameter("RefTypes", DbType.String, RefTypes);

                dsKarigar DAL = new dsKarigar();
                dt = DAL.USP_GetLastTransByDateAccountIDAndRefType(ParamList);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dt;
        }

        /// <summary>
        /// PartyID goes out under the name CustID. The array order (dates, company, then
        /// KarigarType and KarigarID) differs from the argument order, so the parameter names carry
        /// the mapping.
        /// </summary>
        public DataTable GetRegisterForReport(Int64 PartyID, Int64 ItemID, Int32 KarigarType, Int64 KarigarID, DateTime FromDate, DateTime ToDate, Int32 CompanyID,decimal RoundOffBase)
        {
            Int32 i = 0;
            DbParameter[] ParamList = new DbParameter[8];
            ParamList[i++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, PartyID);
            ParamList[i++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
            ParamList[i++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            ParamList[i++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            ParamList[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompanyID);
            ParamList[i++] = GenericDAL.PrepareParameter("KarigarType", DbType.Int32, KarigarType);
            ParamList[i++] = GenericDAL.PrepareParameter("KarigarID", DbType.Int64, KarigarID);
            ParamList[i++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);

            dsKarigar DAL = new dsKarigar();
            return DAL.GetRegisterForReport(ParamList);
        }

        /// <summary>
        /// Same filters as GetRegisterForReport without ItemID; PartyID is again sent as CustID.
        /// </summary>
        public DataTable GetRegisterSummaryForReport(Int64 PartyID, Int32 KarigarType,Int64 KarigarID, DateTime FromDate, DateTime ToDate, Int32 CompanyID,decimal RoundOffBase)
        {
            Int32 i = 0;
            DbParameter[] ParamList = new DbParameter[7];
            ParamList[i++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, PartyID);
            ParamList[i++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            ParamList[i++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            ParamList[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompanyID);
            ParamList[i++] = GenericDAL.PrepareParameter("KarigarType", DbType.Int32, KarigarType);
            ParamList[i++] = GenericDAL.PrepareParameter("KarigarID", DbType.Int64, KarigarID);
            ParamList[i++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);

            dsKarigar DAL = new dsKarigar();
            return DAL.GetRegisterSummaryForReport(ParamList);
        }

        /// <summary>
        /// PartyID is placed before Type in the array, the reverse of their order in the method
        /// signature.
        /// </summary>
        public DataTable GetItemRegisterForReport(Int64 KarigarID, int CompanyID, int Type, long PartyID)
        {
            Int32 i = 0;
            DbParameter[] ParamList = new DbParameter[4];
            ParamList[i++] = GenericDAL.PrepareParameter("KarigarID", DbType.Int64, KarigarID);
            ParamList[i++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            ParamList[i++] = GenericDAL.PrepareParameter("PartyID", DbType.Int64, PartyID);
            ParamList[i++] = GenericDAL.PrepareParameter("Type", DbType.Int32, Type);

            dsKarigar DAL = new dsKarigar();
            return DAL.GetItemRegisterForReport(ParamList);
        }

        /// <summary>
        /// All nine filters, including the WithMfg and IsBranch flags, are forwarded to one
        /// procedure that returns a DataSet.
        /// </summary>
        public DataSet GetListForKarigar(int CompID, int Status, int CatID, int AccTypeID, bool WithMfg, bool IsBranch, long AccountID, int KarigarType,decimal RoundOffBase)
        {
            Int32 i = 0;
            DbParameter[] ParamList = new DbParameter[9];
            ParamList[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            ParamList[i++] = GenericDAL.PrepareParameter("Status", DbType.Int32, Status);
            ParamList[i++] = GenericDAL.PrepareParameter("CatID", DbType.Int32, CatID);
            ParamList[i++] = GenericDAL.PrepareParameter("AccTypeID", DbType.Int32, AccTypeID);
            ParamList[i++] = GenericDAL.PrepareParameter("WithMfg", DbType.Boolean, WithMfg);
            ParamList[i++] = GenericDAL.PrepareParameter("IsBranch", DbType.Boolean, IsBranch);
            ParamList[i++] = GenericDAL.PrepareParameter("AccountID", DbType.Int64, AccountID);
            ParamList[i++] = GenericDAL.PrepareParameter("KarigarType", DbType.Int32, KarigarType);
            ParamList[i++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);

            dsKarigar DAL = new dsKarigar();
            return DAL.GetListForKarigar(ParamList);
        }

        /// <summary>
        /// Takes the same StatusIDs string as GetKarigarBarcodeListByStatusIDs but calls a
        /// different data-layer query.
        /// </summary>
        public DataTable GetBarcodeListByStatusIDs(string StatusIDs)
        {
            Int32 i = 0;
            DbParameter[] ParamList = new DbParameter[1];
            ParamList[i++] = GenericDAL.PrepareParameter("StatusIDs", DbType.String, StatusIDs);

            dsKarigar DAL = new dsKarigar();
            return DAL.GetBarcodeListByStatusIDs(ParamList);
        }


        public DataTable GetKarigarBarcodeListByStatusIDs(string StatusIDs)
        {
            Int32 i = 0;
            DbParameter[] ParamList = new DbParameter[1];
            ParamList[i++] = GenericDAL.PrepareParameter("StatusIDs", DbType.String, StatusIDs);

            dsKarigar DAL = new dsKarigar();
            return DAL.GetKarigarBarcodeListByStatusIDs(ParamList);
        }

        /// <summary>
        /// Looks up one barcode's details; the string is sent exactly as given.
        /// </summary>
        public DataTable GetBarcodeDetailsByBarcode(string Barcode)
        {
            Int32 i = 0;
            DbParameter[] ParamList = new DbParameter[1];
            ParamList[i++] = GenericDAL.PrepareParameter("Barcode", DbType.String, Barcode);

            dsKarigar DAL = new dsKarigar();
            return DAL.GetBarcodeDetailsByBarcode(ParamList);
        }

        #endregion

        #region "SAVE"

        /// <summary>
        /// Saves a header with its detail and bag rows in one transaction and returns the new
        /// KarigarID. A failure at any step rolls back every write made so far.
        /// </summary>
        public Int64 SaveRecord(List<KarigarDetail> KarigarDetailList, List<KarigarBags> KarigarBagsList,Int64 FineItemID,decimal RoundOffBase)
        {
            DbTransaction DbTrans = null;
            try
            {
                KarigarDetail objKarigarDetail = new KarigarDetail();
                KarigarBags objKarigarBags = new KarigarBags();
                // The transaction starts before the header write so the header and all child rows
                // commit or roll back together.
                DbTrans = GenericDAL.BeginDBTransaction();

                 // Must run before the loops because it sets KarigarID, which every child row
                 // needs.
                 SaveKarigar(FineItemID,DbTrans);

                for (int i = 0; i < KarigarDetailList.Count; i++)
                {
                    // Each detail row is stamped with the just-saved header ID, overwriting any ID
                    // it carried.
                    KarigarDetailList[i].KarigarID = KarigarID;
                    // objKarigarDetail only supplies the method; the values written come from the
                    // row object passed in.
                    objKarigarDetail.SaveKarigarDetails(KarigarDetailList[i], DbTrans);
                }
             
                for (int i = 0; i < KarigarBagsList.Count; i++)
                {
                    // Bag rows get the same header ID and go through the same transaction as the
                    // detail rows.
                    KarigarBagsList[i].KarigarID = KarigarID;
                    objKarigarBags.SaveKarigarBags(KarigarBagsList[i], DbTrans);
                }
             
                // Commit happens only after every child row is saved; the returned ID is the one
                // SaveKarigar read back.
                DbTrans.Commit();
                return KarigarID;
            }
            catch (Exception ex)
            {
                // DbTrans is still null if BeginDBTransaction itself failed, so there is nothing
                // to roll back in that case.
                if (DbTrans != null) DbTrans.Rollback();
                throw ex;
            }

        }

        /// <summary>
        /// Writes this instance's header properties using the caller's transaction. It does not
        /// commit; the caller owns commit and rollback.
        /// </summary>
        public void SaveKarigar(Int64 FineItemID, DbTransaction DbTrans)
        {
            try
            {
                Int32 i = 0;
                // There are 19 slots: 18 input values followed by the output parameter
                // RetKarigarID.
                DbParameter[] ParamList = new DbParameter[19];
                ParamList[i++] = GenericDAL.PrepareParameter("KarigarID", DbType.Int64, KarigarID);
                ParamList[i++] = GenericDAL.PrepareParameter("KarigarNo", DbType.String, KarigarNo);
                ParamList[i++] = GenericDAL.PrepareParameter("KarigarDate", DbType.DateTime, KarigarDate);

                ParamList[i++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
                ParamList[i++] = GenericDAL.PrepareParameter("ProcID", DbType.Int32, ProcID);
                ParamList[i++] = GenericDAL.PrepareParameter("TemplateID", DbType.Int32, TemplateID);

                ParamList[i++] = GenericDAL.PrepareParameter("NetWt", DbType.Decimal, NetWt);
                ParamList[i++] = GenericDAL.PrepareParameter("Fine", DbType.Decimal, Fine);
                // The header Amount is sent as Int64, whereas KarigarDetail sends its Amount as
                // Decimal.
                ParamList[i++] = GenericDAL.PrepareParameter("Amount", DbType.Int64, Amount);

                ParamList[i++] = GenericDAL.PrepareParameter("FirstDt", DbType.DateTime, FirstDt);
                ParamList[i++] = GenericDAL.PrepareParameter("LastDt", DbType.DateTime, LastDt);

                ParamList[i++] = GenericDAL.PrepareParameter("AmountPerID", DbType.Int32, AmountPerID);
                ParamList[i++] = GenericDAL.PrepareParameter("FinePerID", DbType.Int32, FinePerID);
                ParamList[i++] = GenericDAL.PrepareParameter("NetPerID", DbType.Int32, NetPerID);
                // RefType is always KarigarInward here, the same value DeleteKarigar sends.
                ParamList[i++] = GenericDAL.PrepareParameter("RefType", DbType.Int32, EnumList.RefType.KarigarInward);

                ParamList[i++] = GenericDAL.PrepareParameter("FineItemID", DbType.Int64, FineItemID);

                ParamList[i++] = GenericDAL.PrepareParameter("IsActive", DbType.Boolean, IsActive);
                ParamList[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                // i is not incremented here, so it still indexes this output slot (18) when the
                // value is read back below.
                ParamList[i] = GenericDAL.PrepareParameter("RetKarigarID", DbType.Int64, ParameterDirection.Output, 0);

                dsKarigar DAL = new dsKarigar();
                DAL.SaveKarigar(ParamList, DbTrans);
               
                // Replaces the KarigarID property with the ID the procedure returned; SaveRecord
                // then copies it into the child rows.
                KarigarID = Convert.ToInt64(GenericDAL.GetParameterValue(ParamList[i], "RetKarigarID"));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        
        #endregion

        #region "DELETE"

        /// <summary>
        /// The KarigarID argument hides the inherited property, so the argument is what gets
        /// deleted. This method runs its own transaction and commits or rolls back itself.
        /// </summary>
        public void DeleteKarigar(Int64 KarigarID, Int64 FineItemID,decimal RoundOffBase)
        {
            DbTransaction DbTrans = null;

            try
            {
                DbTrans = GenericDAL.BeginDBTransaction();

                Int32 i = 0;
                DbParameter[] ParamList = new DbParameter[2];
                ParamList[i++] = GenericDAL.PrepareParameter("KarigarID", DbType.Int64, KarigarID);
                ParamList[i++] = GenericDAL.PrepareParameter("RefType", DbType.Int32, EnumList.RefType.KarigarInward);

                dsKarigar DAL = new dsKarigar();
                DAL.DeleteKarigarByID(ParamList, DbTrans);


                DbTrans.Commit();
            }
            catch (Exception ex)
            {
                if (DbTrans != null) DbTrans.Rollback();
                throw ex;
            }
        }

        #endregion

        #region "Custom Transaction"
        /// <summary>
        /// Reverses a saved record's effects inside the caller's transaction without committing. It
        /// reads the record, posts negated figures to Profit and saves stock for each item, then
        /// deletes detail and bag rows; the header row is not deleted here.
        /// </summary>
        public void RevertBack(Int64 KarigarID,Int64 FineItemID,decimal RoundOffBase, DbTransaction DbTrans)
        {
            try
            {
                Karigar objKarigar = new Karigar();
                KarigarDetail objKarigarDetail = new KarigarDetail();
                KarigarBags objKarigarBags = new KarigarBags();
                ItemStock objItemStock = new ItemStock();
                AccountTrans objAccountTrans = new AccountTrans();
                MetalBook objMetalBook = new MetalBook();
                Profit objProfit = new Profit();
                CashBook objCashBook = new CashBook();
                Remainder objRemainder = new Remainder();

                // The read is made through a separate Karigar instance and without DbTrans. It has
                // to come before the deletes below, because they remove the rows it reads.
                DataSet ds = objKarigar.GetKarigarByID(KarigarID,RoundOffBase);
                // Fewer than three tables in the result throws IndexOutOfRangeException here.
                DataTable dtKarigarDetailList = ds.Tables[1];
                DataTable dtKarigarDetailLessList = ds.Tables[2];
                

                #region "Item Stock"

                // Each detail row reverses the sale side of Profit; the purchase fields are
                // zeroed.
                for (int i = 0; i < dtKarigarDetailList.Rows.Count; i++)
                {
                    objItemStock.ItemID = Convert.ToInt64(dtKarigarDetailList.Rows[i]["ItemID"]);
                    // The same objItemStock instance is reused, and only its ItemID is set before
                    // each save.
                    objItemStock.SaveItemStock(objItemStock, DbTrans);

                    objProfit.ItemID = Convert.ToInt64(dtKarigarDetailList.Rows[i]["ItemID"]);
                    // A row with NetWt 10.5, Amount 500 and Fine 9.8 posts SaleGross -10.5,
                    // SaleAmt -500 and SaleFine -9.8. Convert.ToInt64 rounds a fractional Amount
                    // to the nearest whole number, and a DBNull value throws.
                    objProfit.SaleGross = Convert.ToDecimal(dtKarigarDetailList.Rows[i]["NetWt"]) * -1;
                    objProfit.SaleAmt = Convert.ToInt64(dtKarigarDetailList.Rows[i]["Amount"])* -1;
                    objProfit.SaleFine = Convert.ToDecimal(dtKarigarDetailList.Rows[i]["Fine"]) * -1;
                    objProfit.PurGross = 0;
                    objProfit.PurAmt = 0;
                    objProfit.PurFine = 0;
                    objProfit.SaveProfit(objProfit, DbTrans);
                }

                // Rows in the second table reverse the purchase side instead; all six Profit
                // fields are set on each pass, so nothing carries over from the previous row.
                for (int i = 0; i < dtKarigarDetailLessList.Rows.Count; i++)
                {
                    objItemStock.ItemID = Convert.ToInt64(dtKarigarDetailLessList.Rows[i]["ItemID"]);
                    objItemStock.SaveItemStock(objItemStock, DbTrans);

                    objProfit.ItemID = Convert.ToInt64(dtKarigarDetailLessList.Rows[i]["ItemID"]);
                    objProfit.SaleGross = 0;
                    objProfit.SaleAmt = 0;
                    objProfit.SaleFine = 0;
                    objProfit.PurGross = Convert.ToDecimal(dtKarigarDetailLessList.Rows[i]["NetWt"]) * -1;
                    objProfit.PurAmt = Convert.ToInt64(dtKarigarDetailLessList.Rows[i]["Amount"]) * -1;
                    objProfit.PurFine = Convert.ToDecimal(dtKarigarDetailLessList.Rows[i]["Fine"]) * -1;
                    objProfit.SaveProfit(objProfit, DbTrans);
                }
                #endregion

       
                // The child rows are deleted only after the reversal has used their values; both
                // deletes share the caller's transaction.
                objKarigarDetail.DeleteKarigarDetails(KarigarID, DbTrans);
                objKarigarBags.DeleteKarigarBags(KarigarID, DbTrans);

                

            }
            catch(Exception ex)
            {
                throw ex;
            }

        }

        #endregion
    }

}
