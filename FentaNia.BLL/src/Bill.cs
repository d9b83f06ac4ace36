/*
 * Turns bill, invoice, price, stock and register requests into DbParameter arrays built by
 * GenericDAL.PrepareParameter and passes each array to a fresh dsBill, returning its DataSet or
 * DataTable as received. Most methods only pass filters through and use no transaction. The saves
 * differ in who owns the transaction. SaveRecord, DeleteBill and the five-argument
 * SaveBillWithDetails begin, commit and roll back their own. The twelve-argument
 * SaveBillWithDetails and SaveBill join one the caller passes. SaveRecord, both
 * SaveBillWithDetails overloads and SaveBill write the RetBillID output back into the inherited
 * BillID, so the instance holds the stored bill's id afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using FentaNia.BOProperties;
using FentaNia.DAL;
using FentaNiaLib.DAL;
 
namespace FentaNia.BLL
{
    /// <summary>
    /// Inherits the bill's fields from BOProperties.Bill. The save methods read them as this.X or
    /// as bare names, so a caller fills the instance before saving and finds BillID updated after a
    /// save.
    /// </summary>
    public class Bill : FentaNia.BOProperties.Bill
    {
        /// <summary>
        /// Shared by every method of the instance for building parameters and beginning
        /// transactions; dsBill objects are created per call instead.
        /// </summary>
        FentaNiaLib.DAL.GenericDAL GenericDAL = new FentaNiaLib.DAL.GenericDAL();

        public DataSet GetBillByID(long BillID, decimal RoundOffBase, bool IsRawMaterial)
        {
            // Shorthand for the four-argument overload with CompID 0, so GetBillByID(7, 1m, false)
            // sends BillID 7, RoundOffBase 1, IsRawMaterial false and CompID 0.
            return GetBillByID(BillID,RoundOffBase, IsRawMaterial , 0);
        }

        public DataSet GetBillByID(long BillID, decimal RoundOffBase, bool IsRawMaterial , int CompID)
        {
            int I = 0;
            // Exactly four slots for four post-increments. Adding a parameter means growing the
            // array too, or the extra assignment throws IndexOutOfRangeException; the same holds
            // for every array in this class.
            DbParameter[] paramArray = new DbParameter[4];
            paramArray[I++] = GenericDAL.PrepareParameter("BillID", DbType.Int64, BillID);
            paramArray[I++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);
            paramArray[I++] = GenericDAL.PrepareParameter("IsRawMaterial", DbType.Boolean, IsRawMaterial);
            paramArray[I++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);

            dsBill ObjDsBill = new dsBill();

            return ObjDsBill.GetBillByID(paramArray);
        }
        
        public DataTable GetTCSAccountList()
        {
            dsBill ObjDsBill = new dsBill();
            // Takes no filters and passes through whatever dsBill.GetTCSAccountList returns.
            return ObjDsBill.GetTCSAccountList();
        }
        public DataTable GetEAAccountGroupList() 
        {
            dsBill ObjDsBill = new dsBill();

            // Returns the table from dsBill.GetEAAccountSubGroupList, with no filters sent.
            return ObjDsBill.GetEAAccountSubGroupList();
        }
        //to get invoice list by invoice ids
        public DataSet GetInvoiceListByInvoiceIDs(string InvoiceIDs, int CompanyID, int Type)
        {
            dsBill ObjDsBill = new dsBill();
            DataSet DS = new DataSet();
            try
            {
                int I = 0;
                // Type goes first, then the ids and CompanyID. InvoiceIDs is passed as one string
                // and is not split or checked here.
                DbParameter[] paramArray = new DbParameter[3];
                paramArray[I++] = GenericDAL.PrepareParameter("Type", DbType.Int32, Type);
                paramArray[I++] = GenericDAL.PrepareParameter("InvoiceIDs", DbType.String, InvoiceIDs);
                paramArray[I++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);

                DS = ObjDsBill.GetInvoiceListByInvoiceIDs(paramArray);
            }
            catch (Exception ex)
            {
                // Rethrown as is; DS is returned only when the call succeeds.
                throw ex;
            }

            return DS;
        }
        public DataSet GetPriceListForPurchase(long CustID, string Barcode, long ItemID, int CompID, DateTime ToDate, int BillType, int ParentCompID, bool BarcodeRateFromItemMater)
        {
            int I = 0;
            // Eight values in eight slots: customer, barcode or item, company, cut-off date, bill
            // type, parent company and the BarcodeRateFromItemMater switch, all for
            // dsBill.GetPriceListForBillPurchase.
            DbParameter[] paramArray = new DbParameter[8];
            paramArray[I++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
            paramArray[I++] = GenericDAL.PrepareParameter("Barcode", DbType.String, Barcode);
            paramArray[I++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
            paramArray[I++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            paramArray[I++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            paramArray[I++] = GenericDAL.PrepareParameter("BillType", DbType.Int32, BillType);
            paramArray[I++] = GenericDAL.PrepareParameter("ParentCompID", DbType.Int32, ParentCompID);
            paramArray[I++] = GenericDAL.PrepareParameter("BarcodeRateFromItemMater", DbType.Boolean, BarcodeRateFromItemMater);

            dsBill ObjDsBill = new dsBill();

            return ObjDsBill.GetPriceListForBillPurchase(paramArray);
        }
        public DataSet GetPriceListByBarcodeOrItem(long CustID, string Barcode, long ItemID, int CompID, int BillType, int ParentCompID, DateTime ToDate)
        {
            int I = 0;
            // The same lookup keys as the purchase variant without the item-master switch; ToDate
            // is written last here, after ParentCompID, in seven slots.
            DbParameter[] paramArray = new DbParameter[7];
            paramArray[I++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
            paramArray[I++] = GenericDAL.PrepareParameter("Barcode", DbType.String, Barcode);
            paramArray[I++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
            paramArray[I++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            paramArray[I++] = GenericDAL.PrepareParameter("BillType", DbType.Int32, BillType);
            paramArray[I++] = GenericDAL.PrepareParameter("ParentCompID", DbType.Int32, ParentCompID);
            paramArray[I++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            dsBill ObjDsBill = new dsBill();

            return ObjDsBill.GetPriceListByBarcodeOrItem(paramArray);
        }
        public DataSet GetPriceListForBill(long CustID, string Barcode, long ItemID, int CompID, DateTime ToDate, int BillType, bool BarcodeRateFromItemMater)
        {
            int I = 0;
            // Sale-side counterpart of GetPriceListForPurchase, with the same values minus
            // ParentCompID, for dsBill.GetPriceListForBill.
            DbParameter[] paramArray = new DbParameter[7];
            paramArray[I++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
            paramArray[I++] = GenericDAL.PrepareParameter("Barcode", DbType.String, Barcode);
            paramArray[I++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
            paramArray[I++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            paramArray[I++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            paramArray[I++] = GenericDAL.PrepareParameter("BillType", DbType.Int32, BillType);
            paramArray[I++] = GenericDAL.PrepareParameter("BarcodeRateFromItemMater", DbType.Boolean, BarcodeRateFromItemMater);

            dsBill ObjDsBill = new dsBill();

            return ObjDsBill.GetPriceListForBill(paramArray);
        }
        public DataSet GetItemStockUnitWise(long ItemID)
        {
            int I = 0;
            // The counter, still 0, is passed as CompID, so this overload always asks for CompID
            // 0.
            return GetItemStockUnitWise(ItemID, I);
        }

        public DataSet GetItemStockUnitWise(long ItemID,int CompID)
        {
            int I = 0;
            DbParameter[] paramArray = new DbParameter[2];
            paramArray[I++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
            paramArray[I++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);

            dsBill ObjDsBill = new dsBill();

            // Item and company go to dsBill.GetItemStockUnithWise.
            return ObjDsBill.GetItemStockUnithWise(paramArray);
        }

        /// <summary>
        /// ItemEntryType defaults to 3 when omitted; GetItemStockForBill(5, 1) sends ItemID 5,
        /// CompID 1 and ItemEntryType 3.
        /// </summary>
        public DataSet GetItemStockForBill(long ItemID ,int CompID,int ItemEntryType = 3)
        {
            int I = 0;
            DbParameter[] paramArray = new DbParameter[3];
            paramArray[I++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
            paramArray[I++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            paramArray[I++] = GenericDAL.PrepareParameter("ItemEntryType", DbType.Int32, ItemEntryType);

            dsBill ObjDsBill = new dsBill();

            return ObjDsBill.GetItemStockForBill(paramArray);
        }

        public DataSet GetMarko(int CompID)
        {
            int I = 0;
            DbParameter[] paramArray = new DbParameter[1];
            // CompID is the only value sent to dsBill.GetMarko.
            paramArray[I++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            dsBill ObjDsBill = new dsBill();

            return ObjDsBill.GetMarko(paramArray);
        }
        //to get bill by id for report
        public DataSet GetBillByIDForReport(long BillID, string BillFormate, bool IsMg, decimal RoundOffBase,
            bool IsItemWiseBarcode, bool SelectCategoryFromItem, bool IsPrintWithBarcode)
        {
            int I = 0;
            // Seven values for one bill's report. The format string and the barcode and category
            // switches go through untouched, and IsMg is written second, before RoundOffBase.
            DbParameter[] paramArray = new DbParameter[7];
            paramArray[I++] = GenericDAL.PrepareParameter("BillID", DbType.Int64, BillID);
            paramArray[I++] = GenericDAL.PrepareParameter("IsMg", DbType.Boolean, IsMg);
            paramArray[I++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);
            paramArray[I++] = GenericDAL.PrepareParameter("BillFormate", DbType.String, BillFormate);

            paramArray[I++] = GenericDAL.PrepareParameter("IsItemWiseBarcode", DbType.Boolean, IsItemWiseBarcode);
            paramArray[I++] = GenericDAL.PrepareParameter("SelectCategoryFromItem", DbType.Boolean, SelectCategoryFromItem);
            paramArray[I++] = GenericDAL.PrepareParameter("IsPrintWithBarcode", DbType.Boolean, IsPrintWithBarcode);

            dsBill ObjDsBill = new dsBill();

            return ObjDsBill.GetBillByIDForReport(paramArray);
        }
        //to get bill by id for invoice
        public DataSet GetInvoiceForReportByID(long BillID, string BillFormate, bool IsMg, decimal RoundOffBase,
            bool IsItemWiseBarcode, bool SelectCategoryFromItem, bool IsPrintWithBarcode)
        {
            int I = 0;
            DbParameter[] paramArray = new DbParameter[7];
            // The same seven values as GetBillByIDForReport, except BillID goes out as InvoiceID
            // and BillFormate as InvoiceFormate, for dsBill.GetInvoiceForReportByID.
            paramArray[I++] = GenericDAL.PrepareParameter("InvoiceID", DbType.Int64, BillID);
            paramArray[I++] = GenericDAL.PrepareParameter("IsMg", DbType.Boolean, IsMg);
            paramArray[I++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);
            paramArray[I++] = GenericDAL.PrepareParameter("InvoiceFormate", DbType.String, BillFormate);

            paramArray[I++] = GenericDAL.PrepareParameter("IsItemWiseBarcode", DbType.Boolean, IsItemWiseBarcode);
            paramArray[I++] = GenericDAL.PrepareParameter("SelectCategoryFromItem", DbType.Boolean, SelectCategoryFromItem);
            paramArray[I++] = GenericDAL.PrepareParameter("IsPrintWithBarcode", DbType.Boolean, IsPrintWithBarcode);

            dsBill ObjDsBill = new dsBill();

            return ObjDsBill.GetInvoiceForReportByID(paramArray);
        }
        public DataSet GetLastSale(long CustID, long ItemID, int BillType)
        {

            DataSet DS = new DataSet();
            try
            {
                int I = 0;

                DbParameter[] paramArray = new DbParameter[3];

                // Customer, item and bill type select the last sale; any failure is rethrown and
                // DS is returned only on success.
                paramArray[I++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
                paramArray[I++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
                paramArray[I++] = GenericDAL.PrepareParameter("BillType", DbType.Int32, BillType);

                dsBill ObjDsBill = new dsBill();

                DS = ObjDsBill.GetLastSale(paramArray);
            }
            catch (Exception ex)
            {

                throw ex;
            }

            return DS;
        }
        //to get dat for bill search
        public System.Data.DataTable GetBillForSearch(string BillNo, int BillType, string AccName, decimal RoundOffBase, DateTime? FromDate, DateTime? ToDate, int CompanyID, long UserID, bool IsRawMaterialPurchase)
        {
            int I = 0;
            // Nine search filters; FromDate and ToDate are nullable and passed exactly as given.
            DbParameter[] paramArray = new DbParameter[9];

            paramArray[I++] = GenericDAL.PrepareParameter("BillNo", DbType.String, BillNo);
            paramArray[I++] = GenericDAL.PrepareParameter("BillType", DbType.Int32, BillType);
            paramArray[I++] = GenericDAL.PrepareParameter("AccName", DbType.String, AccName);
            paramArray[I++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);
            paramArray[I++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            paramArray[I++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            paramArray[I++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            paramArray[I++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);
            paramArray[I++] = GenericDAL.PrepareParameter("IsRawMaterialPurchase", DbType.Int64, IsRawMaterialPurchase);

            dsBill ObjDsBill = new dsBill();

            return ObjDsBill.GetBillForSearch(paramArray);
        }
        public System.Data.DataTable GetBarcodeDetailsByBarcodeList(string Barcodes, int CompID, long CustID, long BillID, int BillType)
        {
            int I = 0;
            DbParameter[] paramArray = new DbParameter[5];
            // The Barcodes argument is one string sent under the name Barcode, together with
            // company, customer, bill and bill type.
            paramArray[I++] = GenericDAL.PrepareParameter("Barcode", DbType.String, Barcodes);
            paramArray[I++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            paramArray[I++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
            paramArray[I++] = GenericDAL.PrepareParameter("BillID", DbType.Int64, BillID);
            paramArray[I++] = GenericDAL.PrepareParameter("BillType", DbType.Int32, BillType);

            dsBill ObjDsBill = new dsBill();

            return ObjDsBill.GetBarcodeDetailsByBarcodeList(paramArray);
        }

        public System.Data.DataTable GetMarkList(int CompID)
        {
            int I = 0;
            DbParameter[] paramArray = new DbParameter[1];
            // The single CompID filter for dsBill.GetMarkList.
            paramArray[I++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);

            dsBill ObjDsBill = new dsBill();

            return ObjDsBill.GetMarkList(paramArray);
        }

        //to get bill list for searching
        public System.Data.DataTable GetBillList(long AccountID, int BillType, int CompID) 
        {
            int I = 0;
            DbParameter[] paramArray = new DbParameter[3];
            // CompanyID is written first here, ahead of AccountID and BillType. GetEstimateList
            // sends the same three values and differs only in the dsBill method it calls.
            paramArray[I++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompID);
            paramArray[I++] = GenericDAL.PrepareParameter("AccountID", DbType.Int64, AccountID);
            paramArray[I++] = GenericDAL.PrepareParameter("BillType", DbType.Int32, BillType);

            dsBill ObjDsBill = new dsBill();

            return ObjDsBill.GetBillList(paramArray);
        }
        //to get estimate list
        public System.Data.DataTable GetEstimateList(long AccountID, int BillType, int CompID)
        {
            int I = 0;
            DbParameter[] paramArray = new DbParameter[3];
            paramArray[I++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompID);
            paramArray[I++] = GenericDAL.PrepareParameter("AccountID", DbType.Int64, AccountID);
            paramArray[I++] = GenericDAL.PrepareParameter("BillType", DbType.Int32, BillType);

            dsBill ObjDsBill = new dsBill();

            return ObjDsBill.GetEstimateList(paramArray);
        }
        public System.Data.DataTable GetBTList(long CustID,int CompAccID,long BillID,int BillType)
        {
            int I = 0;
            // Customer, company account, bill and bill type, four values for dsBill.GetBTList.
            DbParameter[] paramArray = new DbParameter[4];
            paramArray[I++] = GenericDAL.PrepareParameter("CustID", DbType.Int32, CustID);
            paramArray[I++] = GenericDAL.PrepareParameter("CompAccID", DbType.Int64, CompAccID);
            paramArray[I++] = GenericDAL.PrepareParameter("BillID", DbType.Int64, BillID);
            paramArray[I++] = GenericDAL.PrepareParameter("BillType", DbType.Int32, BillType);

            dsBill ObjDsBill = new dsBill();

            return ObjDsBill.GetBTList(paramArray);
        }
        public DataTable GetLastBillByDateAndAccountID(DateTime Date, Int64 AccID, int BillTypeID)
        {
            DataTable DT = new DataTable();

            try
            {
                int I = 0;

                DbParameter[] paramArray = new DbParameter[3];

                // The bill type goes out under the name BillTypeID, after the date and account.
                paramArray[I++] = GenericDAL.PrepareParameter("BillDate", DbType.DateTime, Date);
                paramArray[I++] = GenericDAL.PrepareParameter("AccID", DbType.Int64, AccID);
                paramArray[I++] = GenericDAL.PrepareParameter("BillTypeID", DbType.Int32, BillTypeID);

                dsBill ObjDsBill = new dsBill();

                DT = ObjDsBill.GetLastBillByDateAndAccountID(paramArray);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return DT;
        }

        public DataTable USP_GetLastTransByDateAccountIDAndRefTypes(DateTime Date, Int64 AccID, string RefTypes)
        {
            DataTable DT = new DataTable();

            try
            {
                int I = 0;

                DbParameter[] paramArray = new DbParameter[3];

                paramArray[I++] = GenericDAL.PrepareParameter("Date", DbType.DateTime, Date);
                paramArray[I++] = GenericDAL.PrepareParameter("AccID", DbType.Int64, AccID);
                // RefTypes is one string, so several reference types travel together. The dsBill
                // method called is USP_GetLastTransByDateAccountIDAndRefType.
                paramArray[I++] = GenericDAL.PrepareParameter("RefTypes", DbType.String, RefTypes);

                dsBill ObjDsBill = new dsBill();

                DT = ObjDsBill.USP_GetLastTransByDateAccountIDAndRefType(paramArray);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return DT;
        }
        //to get register for report
        public DataTable GetRegisterForReport(long PartyID, long ItemID, string ItemName, int BillType, long BillID, DateTime FromDate, DateTime ToDate, int CompanyID,
            decimal RoundOffBase, int Type, long UserID,long SearchType,int ProcesTypeID)
        {
            // Delegates to the fourteen-value overload with Category 0, keeping ProcesTypeID last.
            // A call with ProcesTypeID 4 therefore sends Category 0 and TypeID 4.
            return GetRegisterForReport(PartyID, ItemID, ItemName, BillType, BillID, FromDate, ToDate, CompanyID,
            RoundOffBase, Type, UserID, SearchType,0, ProcesTypeID);
        }

        public DataTable GetRegisterForReport(long PartyID, long ItemID, string ItemName, int BillType, long BillID, DateTime FromDate, DateTime ToDate, int CompanyID,
            decimal RoundOffBase, int Type, long UserID,long SearchType,int Category, int ProcesTypeID)
        {
            int I = 0;
            // Fourteen values in fourteen slots; PartyID is sent as CustID and ProcesTypeID as
            // TypeID.
            DbParameter[] paramArray = new DbParameter[14];

            paramArray[I++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, PartyID);
            paramArray[I++] = GenericDAL.PrepareParameter("ItemName", DbType.String, ItemName);
            paramArray[I++] = GenericDAL.PrepareParameter("ItemID", DbType.String, ItemID);
            paramArray[I++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            paramArray[I++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            paramArray[I++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompanyID);
            paramArray[I++] = GenericDAL.PrepareParameter("BillType", DbType.Int32, BillType);
            paramArray[I++] = GenericDAL.PrepareParameter("BillID", DbType.Int64, BillID);
            paramArray[I++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);
            paramArray[I++] = GenericDAL.PrepareParameter("Type", DbType.Int32, Type);
            paramArray[I++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);
            paramArray[I++] = GenericDAL.PrepareParameter("SearchType", DbType.Int64, SearchType);
            paramArray[I++] = GenericDAL.PrepareParameter("Category", DbType.Int32, Category);
            paramArray[I++] = GenericDAL.PrepareParameter("TypeID", DbType.Int32, ProcesTypeID);

            dsBill ObjDsBill = new dsBill();

            return ObjDsBill.GetRegisterForReport(paramArray);
        }
        public DataTable GetRegisterforPartyWiseSaleOrPurchase(long PartyID, long ItemID, string ItemName, int BillType, long BillID, DateTime FromDate, DateTime ToDate, int CompanyID,
            decimal RoundOffBase, int Type, long UserID, long SearchType, int Category)
        {
            int I = 0;
            // The first thirteen values of GetRegisterForReport, without TypeID, for
            // dsBill.GetRegisterforPartyWiseSaleOrPurchase.
            DbParameter[] paramArray = new DbParameter[13];

            paramArray[I++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, PartyID);
            paramArray[I++] = GenericDAL.PrepareParameter("ItemName", DbType.String, ItemName);
            paramArray[I++] = GenericDAL.PrepareParameter("ItemID", DbType.String, ItemID);
            paramArray[I++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            paramArray[I++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            paramArray[I++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompanyID);
            paramArray[I++] = GenericDAL.PrepareParameter("BillType", DbType.Int32, BillType);
            paramArray[I++] = GenericDAL.PrepareParameter("BillID", DbType.Int64, BillID);
            paramArray[I++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);
            paramArray[I++] = GenericDAL.PrepareParameter("Type", DbType.Int32, Type);
            paramArray[I++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);
            paramArray[I++] = GenericDAL.PrepareParameter("SearchType", DbType.Int64, SearchType);
            paramArray[I++] = GenericDAL.PrepareParameter("Category", DbType.Int32, Category);

            dsBill ObjDsBill = new dsBill();

            return ObjDsBill.GetRegisterforPartyWiseSaleOrPurchase(paramArray);
        }

        public DataSet GetItemStockTouchWise(long ItemID, long CompanyID, long CompanyUserID)
        {
            int I = 0;
            // Stock of one item for a company; the third argument goes out under the name
            // CompanyYearID.
            DbParameter[] paramArray = new DbParameter[3];
            paramArray[I++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
            paramArray[I++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int64, CompanyID);
            paramArray[I++] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int64, CompanyUserID);

            dsBill ObjDsBill = new dsBill();

            return ObjDsBill.GetItemStockTouchWise(paramArray);
        }

        public DataTable GetRegisterReportForBranch(long PartyID, long ItemID, string ItemName, int BillType, long BillID, DateTime FromDate, DateTime ToDate, int CompanyID,
            decimal RoundOffBase, int Type, long UserID, long SearchType)
        {
            int I = 0;
            // Branch form of the register: the first twelve values of GetRegisterForReport, with
            // neither Category nor TypeID.
            DbParameter[] paramArray = new DbParameter[12];

            paramArray[I++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, PartyID);
            paramArray[I++] = GenericDAL.PrepareParameter("ItemName", DbType.String, ItemName);
            paramArray[I++] = GenericDAL.PrepareParameter("ItemID", DbType.String, ItemID);
            paramArray[I++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            paramArray[I++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            paramArray[I++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompanyID);
            paramArray[I++] = GenericDAL.PrepareParameter("BillType", DbType.Int32, BillType);
            paramArray[I++] = GenericDAL.PrepareParameter("BillID", DbType.Int64, BillID);
            paramArray[I++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);
            paramArray[I++] = GenericDAL.PrepareParameter("Type", DbType.Int32, Type);
            paramArray[I++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);
            paramArray[I++] = GenericDAL.PrepareParameter("SearchType", DbType.Int64, SearchType);

            dsBill ObjDsBill = new dsBill();

            return ObjDsBill.GetRegisterReportForBranch(paramArray);
        }
        //to get bill summary for report
        public DataTable GetRegisterSummaryForReport(long PartyID, int BillType, long BillID, DateTime FromDate, DateTime ToDate, int CompanyID,
            decimal RoundOffBase, long UserID,bool IncludingQty,int ProcesTypeID)
        {
            int I = 0;
            // Ten values; IncludingQty and ProcesTypeID are the two that the branch summary below
            // leaves out.
            DbParameter[] paramArray = new DbParameter[10];

            paramArray[I++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, PartyID);
            paramArray[I++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            paramArray[I++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            paramArray[I++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompanyID);
            paramArray[I++] = GenericDAL.PrepareParameter("BillType", DbType.Int32, BillType);
            paramArray[I++] = GenericDAL.PrepareParameter("BillID", DbType.Int64, BillID);
            paramArray[I++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);
            paramArray[I++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);
            paramArray[I++] = GenericDAL.PrepareParameter("IncludingQty", DbType.Boolean, IncludingQty);
            paramArray[I++] = GenericDAL.PrepareParameter("ProcesTypeID", DbType.Int32, ProcesTypeID);

            dsBill ObjDsBill = new dsBill();

            return ObjDsBill.GetRegisterSummaryForReport(paramArray);
        }

        public DataTable GetRegisterSummaryReportForBranch(long PartyID, int BillType, long BillID, DateTime FromDate, DateTime ToDate, int CompanyID,
            decimal RoundOffBase, long UserID)
        {
            int I = 0;
            // Eight values: the summary filters without IncludingQty and ProcesTypeID, for
            // dsBill.GetRegisterSummaryReportForBranch.
            DbParameter[] paramArray = new DbParameter[8];

            paramArray[I++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, PartyID);
            paramArray[I++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            paramArray[I++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            paramArray[I++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompanyID);
            paramArray[I++] = GenericDAL.PrepareParameter("BillType", DbType.Int32, BillType);
            paramArray[I++] = GenericDAL.PrepareParameter("BillID", DbType.Int64, BillID);
            paramArray[I++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);
            paramArray[I++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);

            dsBill ObjDsBill = new dsBill();

            return ObjDsBill.GetRegisterSummaryReportForBranch(paramArray);
        }
        // Sales registers summed by year, month, date, state, city and party (frmRptSalesRegister*).
        private DbParameter[] RegisterSummaryParams(int BillType, int CompanyID, long UserID, long YearType, DateTime FromDate, DateTime ToDate)
        {
            // Builds the six values shared by the year, month, date and day summaries, so those
            // four stay in step when a filter changes; each call returns a new array.
            int I = 0;
            DbParameter[] paramArray = new DbParameter[6];

            paramArray[I++] = GenericDAL.PrepareParameter("BillType", DbType.Int32, BillType);
            paramArray[I++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompanyID);
            paramArray[I++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);
            paramArray[I++] = GenericDAL.PrepareParameter("YearType", DbType.Int64, YearType);
            paramArray[I++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            paramArray[I++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            return paramArray;
        }

        public DataTable GetRegisterSummaryYear(int BillType, int CompanyID, long UserID, long YearType, DateTime FromDate, DateTime ToDate)
        {
            // Each of the four period summaries builds a fresh dsBill and a fresh parameter array
            // per call; only the dsBill method differs.
            return new dsBill().GetRegisterSummaryYear(RegisterSummaryParams(BillType, CompanyID, UserID, YearType, FromDate, ToDate));
        }

        public DataTable GetRegisterSummaryMonth(int BillType, int CompanyID, long UserID, long YearType, DateTime FromDate, DateTime ToDate)
        {
            return new dsBill().GetRegisterSummaryMonth(RegisterSummaryParams(BillType, CompanyID, UserID, YearType, FromDate, ToDate));
        }

        public DataTable GetRegisterSummaryDate(int BillType, int CompanyID, long UserID, long YearType, DateTime FromDate, DateTime ToDate)
        {
            return new dsBill().GetRegisterSummaryDate(RegisterSummaryParams(BillType, CompanyID, UserID, YearType, FromDate, ToDate));
        }

        public DataTable GetRegisterSummaryDay(int BillType, int CompanyID, long UserID, long YearType, DateTime FromDate, DateTime ToDate)
        {
            return new dsBill().GetRegisterSummaryDay(RegisterSummaryParams(BillType, CompanyID, UserID, YearType, FromDate, ToDate));
        }

        public DataTable GetRegisterSummaryState(int BillType, int CompanyID, long UserID, int StateID, DateTime FromDate, DateTime ToDate)
        {
            int I = 0;
            // The state summary sends StateID where the period summaries send YearType, so it
            // builds its own six values instead of calling RegisterSummaryParams.
            DbParameter[] paramArray = new DbParameter[6];

            paramArray[I++] = GenericDAL.PrepareParameter("BillType", DbType.Int32, BillType);
            paramArray[I++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompanyID);
            paramArray[I++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);
            paramArray[I++] = GenericDAL.PrepareParameter("StateID", DbType.Int32, StateID);
            paramArray[I++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            paramArray[I++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);

            dsBill ObjDsBill = new dsBill();

            return ObjDsBill.GetRegisterSummaryState(paramArray);
        }

        public DataTable GetRegisterSummaryCity(int BillType, int CompanyID, long UserID, long StateID, long DisctrictID, DateTime FromDate, DateTime ToDate, string City)
        {
            int I = 0;
            // Eight values: state and district ids as Int64, the dates, then City as a string.
            DbParameter[] paramArray = new DbParameter[8];

            paramArray[I++] = GenericDAL.PrepareParameter("BillType", DbType.Int32, BillType);
            paramArray[I++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompanyID);
            paramArray[I++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);
            paramArray[I++] = GenericDAL.PrepareParameter("StateID", DbType.Int64, StateID);
            paramArray[I++] = GenericDAL.PrepareParameter("DisctrictID", DbType.Int64, DisctrictID);
            paramArray[I++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            paramArray[I++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            paramArray[I++] = GenericDAL.PrepareParameter("City", DbType.String, City);

            dsBill ObjDsBill = new dsBill();

            return ObjDsBill.GetRegisterSummaryCity(paramArray);
        }

        public DataTable GetRegisterSummaryParty(int BillType, int CompanyID, long UserID, DateTime FromDate, DateTime ToDate, int StateID, string City)
        {
            int I = 0;
            // The party summary puts StateID and City after the dates, seven values in all.
            DbParameter[] paramArray = new DbParameter[7];

            paramArray[I++] = GenericDAL.PrepareParameter("BillType", DbType.Int32, BillType);
            paramArray[I++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompanyID);
            paramArray[I++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);
            paramArray[I++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            paramArray[I++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            paramArray[I++] = GenericDAL.PrepareParameter("StateID", DbType.Int32, StateID);
            paramArray[I++] = GenericDAL.PrepareParameter("City", DbType.String, City);

            dsBill ObjDsBill = new dsBill();

            return ObjDsBill.GetRegisterSummaryParty(paramArray);
        }

        public DataTable GetRegisterSummaryBillWise(int BillType, int CompanyID, long UserID, int StateID, DateTime FromDate, DateTime ToDate, string City, int CustID)
        {
            int I = 0;
            // The party summary's filters plus CustID as the eighth value, for the bill-wise
            // breakdown.
            DbParameter[] paramArray = new DbParameter[8];

            paramArray[I++] = GenericDAL.PrepareParameter("BillType", DbType.Int32, BillType);
            paramArray[I++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompanyID);
            paramArray[I++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);
            paramArray[I++] = GenericDAL.PrepareParameter("StateID", DbType.Int32, StateID);
            paramArray[I++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            paramArray[I++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            paramArray[I++] = GenericDAL.PrepareParameter("City", DbType.String, City);
            paramArray[I++] = GenericDAL.PrepareParameter("CustID", DbType.Int32, CustID);

            dsBill ObjDsBill = new dsBill();

            return ObjDsBill.GetRegisterSummaryBillWise(paramArray);
        }

        //to get kasar for report
        public DataTable GetKasarForReport(int PartyID, DateTime? FromDate, DateTime? ToDate, int CompanyID, bool IsCombinePayRec)
        {
            int I = 0;
            // Optional dates are passed as given; PartyID goes out as CustID and IsCombinePayRec
            // as a bool.
            DbParameter[] paramArray = new DbParameter[5];

            paramArray[I++] = GenericDAL.PrepareParameter("CustID", DbType.Int32, PartyID);
            paramArray[I++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            paramArray[I++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            paramArray[I++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompanyID);
            paramArray[I++] = GenericDAL.PrepareParameter("IsCombinePayRec", DbType.Boolean, IsCombinePayRec);

            dsBill ObjDsBill = new dsBill();

            return ObjDsBill.GetKasarForReport(paramArray);
        }
        //to get due list for report
        public DataTable GetDueListForReport(int PartyID, DateTime? FromDate, DateTime? ToDate, int CompanyID, int Days, int UserID, int SPTypeID)
        {
            int I = 0;
            // Seven values: party, date range, company, Days, UserID and SPTypeID.
            DbParameter[] paramArray = new DbParameter[7];

            paramArray[I++] = GenericDAL.PrepareParameter("CustID", DbType.Int32, PartyID);
            paramArray[I++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            paramArray[I++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            paramArray[I++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompanyID);
            paramArray[I++] = GenericDAL.PrepareParameter("Days", DbType.Int32, Days);
            paramArray[I++] = GenericDAL.PrepareParameter("UserID", DbType.Int32, UserID);
            paramArray[I++] = GenericDAL.PrepareParameter("SPTypeID", DbType.Int32, SPTypeID);

            dsBill ObjDsBill = new dsBill();

            return ObjDsBill.GetDueListForReport(paramArray);
        }
        public DataTable GetItemRegisterForReport(long BillID, int CompanyID, int Type, long PartyID)
        {
            int I = 0;
            DbParameter[] paramArray = new DbParameter[4];

            // PartyID is written before Type, the reverse of the argument order; the procedure
            // receives them by name.
            paramArray[I++] = GenericDAL.PrepareParameter("BillID", DbType.Int64, BillID);
            paramArray[I++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            paramArray[I++] = GenericDAL.PrepareParameter("PartyID", DbType.Int64, PartyID);
            paramArray[I++] = GenericDAL.PrepareParameter("Type", DbType.Int32, Type);
            dsBill ObjDsBill = new dsBill();

            return ObjDsBill.GetItemRegisterForReport(paramArray);
        }

        public DataSet GetListForBill(int CompID,int Status,string CatIDs, int AccTypeID, bool WithMfg, bool IsBranch, long AccountID, int BillType, decimal RoundOffBase)
        {
            int I = 0;
            // Nine values. CatIDs is one string, and the rest are the filters and switches the
            // bill screen needs, ending with RoundOffBase.
            DbParameter[] paramArray = new DbParameter[9];
            paramArray[I++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            paramArray[I++] = GenericDAL.PrepareParameter("Status", DbType.Int32, Status);
            paramArray[I++] = GenericDAL.PrepareParameter("CatIDs", DbType.String, CatIDs);
            paramArray[I++] = GenericDAL.PrepareParameter("AccTypeID", DbType.Int32, AccTypeID);
            paramArray[I++] = GenericDAL.PrepareParameter("WithMfg", DbType.Boolean, WithMfg);
            paramArray[I++] = GenericDAL.PrepareParameter("IsBranch", DbType.Boolean, IsBranch);
            paramArray[I++] = GenericDAL.PrepareParameter("AccountID", DbType.Int64, AccountID);
            paramArray[I++] = GenericDAL.PrepareParameter("BillType", DbType.Int32, BillType);
            paramArray[I++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);

            dsBill ObjDsBill = new dsBill();

            return ObjDsBill.GetListForBill(paramArray);
        }

        public DataTable GetBarcodeListByStatusIDs(string StatusIDs)
        {
            int I = 0;
            DbParameter[] paramArray = new DbParameter[1];
            // StatusIDs is passed as one string, not split here; GetBillBarcodeListByStatusIDs
            // does the same for dsBill.GetBillBarcodeListByStatusIDs.
            paramArray[I++] = GenericDAL.PrepareParameter("StatusIDs", DbType.String, StatusIDs);

            dsBill ObjDsBill = new dsBill();

            return ObjDsBill.GetBarcodeListByStatusIDs(paramArray);
        }

        public DataTable GetBillNoByBillType(int BillType, int CompID)
        {
            int I = 0;
            DbParameter[] paramArray = new DbParameter[2];
            // Bill type and company for dsBill.GetBillNoByBillType.
            paramArray[I++] = GenericDAL.PrepareParameter("BillType", DbType.Int32, BillType);
            paramArray[I++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);

            dsBill ObjDsBill = new dsBill();

            return ObjDsBill.GetBillNoByBillType(paramArray);
        }
        public DataTable GetItemListForPacking(long BillID)
        {
            int I = 0;
            DbParameter[] paramArray = new DbParameter[1];
            // The bill id alone selects the items for packing.
            paramArray[I++] = GenericDAL.PrepareParameter("BillID", DbType.Int64, BillID);

            dsBill ObjDsBill = new dsBill();

            return ObjDsBill.GetItemListForPacking(paramArray);
        }
        public DataTable GetBillBarcodeListByStatusIDs(string StatusIDs) 
        {
            int I = 0;
            DbParameter[] paramArray = new DbParameter[1];
            paramArray[I++] = GenericDAL.PrepareParameter("StatusIDs", DbType.String, StatusIDs);

            dsBill ObjDsBill = new dsBill();

            return ObjDsBill.GetBillBarcodeListByStatusIDs(paramArray);
        }
        public DataTable GetBarcodeDetailsByBarcode(string Barcode)
        {
            int I = 0;
            DbParameter[] paramArray = new DbParameter[1];
            // A single barcode string for dsBill.GetBarcodeDetailsByBarcode.
            paramArray[I++] = GenericDAL.PrepareParameter("Barcode", DbType.String, Barcode);

            dsBill ObjDsBill = new dsBill();

            return ObjDsBill.GetBarcodeDetailsByBarcode(paramArray);
        }

        //to save bill
        public long SaveRecord(List<BillDetail> BillDetailList,BillParcel BillParcel, decimal RoundOffBase,
            long KasarAccountID, string Narration, string Prefix, bool IsMakeBarcode, string BillDetails, string BillBarcode,bool StockOnlyInPc,
            string BillPayment, bool IsDoubleEntryAccounting, string BillLabor)
        {
            // Stays null until a transaction starts, so an exception before that is rethrown
            // without a rollback.
            DbTransaction DbTrans = null;
            try
            {
                BillDetail ObjBillDetail = new BillDetail();
                BillBags ObjBillBags = new BillBags();

                // Begins the one transaction the whole bill save runs in; SaveBillWithDetails only
                // joins it.
                DbTrans = GenericDAL.BeginDBTransaction();

                // Header, details, barcodes, payments and labour go in one procedure call. The
                // per-row data arrives as the BillDetails, BillBarcode, BillPayment and BillLabor
                // strings, and this.BillID is set from the output parameter.
                this.SaveBillWithDetails(RoundOffBase,  Narration, KasarAccountID,
                    BillDetails, BillBarcode, Prefix, BillParcel, StockOnlyInPc, BillPayment, IsDoubleEntryAccounting, DbTrans, BillLabor);


                // Committed only after SaveBillWithDetails returns, so a failure anywhere inside
                // it leaves nothing saved.
                DbTrans.Commit();

                // For a new bill this is the id the database assigned, read back inside
                // SaveBillWithDetails.
                return this.BillID;
            }
            catch (Exception ex)
            {
                // Rolls back the whole save before the exception is rethrown.
                if (DbTrans != null)
                    DbTrans.Rollback();
                throw ex;
            }
        }

        //to save bill & details
        public void SaveBillWithDetails(decimal RoundOffBase, string Narration,
            long KasarAccountID, string BillDetails, string BillBarcode, string Prefix, BillParcel BillParcel,bool StockOnlyInPc,
            string BillPayment ,bool IsDoubleEntryAccounting, DbTransaction DbTrans, string BillLabor)
        {
            // Joins the caller's transaction and neither commits nor rolls back; SaveRecord does
            // both around this call.
            try
            {
                int I = 0;
                DbParameter[] paramArray = new DbParameter[95];
                paramArray[I++] = GenericDAL.PrepareParameter("BillID", DbType.Int64, this.BillID);
                paramArray[I++] = GenericDAL.PrepareParameter("BillNo", DbType.String, this.BillNo);
                paramArray[I++] = GenericDAL.PrepareParameter("BillDt", DbType.DateTime, this.BillDate);
                paramArray[I++] = GenericDAL.PrepareParameter("BillTime", DbType.String, this.BillTime);
                paramArray[I++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, this.CustID);
                paramArray[I++] = GenericDAL.PrepareParameter("BTID", DbType.Int64, this.BTID);
                paramArray[I++] = GenericDAL.PrepareParameter("Jangad", DbType.Boolean, this.Jangad);
                paramArray[I++] = GenericDAL.PrepareParameter("BillType", DbType.Int32, this.BillType);
                paramArray[I++] = GenericDAL.PrepareParameter("Amt", DbType.Decimal, this.Amt);
                paramArray[I++] = GenericDAL.PrepareParameter("RecAmt", DbType.Decimal, this.RecAmt);
                paramArray[I++] = GenericDAL.PrepareParameter("ParcelExp", DbType.Decimal, this.ParcelExp);
                paramArray[I++] = GenericDAL.PrepareParameter("TaxAmount", DbType.Decimal, this.TaxAmount);
                paramArray[I++] = GenericDAL.PrepareParameter("RefNo", DbType.String, this.RefNo);
                paramArray[I++] = GenericDAL.PrepareParameter("KasarAmount", DbType.Decimal, this.KasarAmount);
                paramArray[I++] = GenericDAL.PrepareParameter("Remarks", DbType.String, this.Remarks);
                paramArray[I++] = GenericDAL.PrepareParameter("IsActive", DbType.Boolean, this.IsActive);
                paramArray[I++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, this.CompID);
                paramArray[I++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);
                paramArray[I++] = GenericDAL.PrepareParameter("Narration", DbType.String, Narration);
                paramArray[I++] = GenericDAL.PrepareParameter("KasarAccountID", DbType.Int64, KasarAccountID);
                paramArray[I++] = GenericDAL.PrepareParameter("UserFullName", DbType.String, this.UserFullName);
                paramArray[I++] = GenericDAL.PrepareParameter("TotalAmount", DbType.Decimal, this.TotalAmount);
                paramArray[I++] = GenericDAL.PrepareParameter("TotalNet", DbType.Decimal, this.TotalNet);
                // Parcel weight and rate, and later transporter, quantity, unit, pay mode,
                // add-to-bill flag and amount, come from the BillParcel argument, so a null
                // BillParcel throws NullReferenceException here.
                paramArray[I++] = GenericDAL.PrepareParameter("ParcelWt", DbType.Decimal, BillParcel.ParcelWt);
                paramArray[I++] = GenericDAL.PrepareParameter("ParcelRate", DbType.Decimal, BillParcel.ParcelRate);

                // From here on, bare names such as CreditDays read the same inherited fields as
                // the this. values above.
                paramArray[I++] = GenericDAL.PrepareParameter("CreditDays", DbType.Decimal, CreditDays);
                paramArray[I++] = GenericDAL.PrepareParameter("LogNote", DbType.String, LogNote);
                paramArray[I++] = GenericDAL.PrepareParameter("OldCustomer", DbType.String, OldCustomer);
                paramArray[I++] = GenericDAL.PrepareParameter("NewCustomer", DbType.String, NewCustomer);
                paramArray[I++] = GenericDAL.PrepareParameter("QtyTotal", DbType.Decimal, QtyTotal);
                paramArray[I++] = GenericDAL.PrepareParameter("OldQtyTotal", DbType.Decimal, OldQtyTotal);
                paramArray[I++] = GenericDAL.PrepareParameter("OldTotalAmount", DbType.Decimal, OldTotalAmount);
                // Detail, labour and barcode rows go as single strings prepared by the caller.
                paramArray[I++] = GenericDAL.PrepareParameter("BillDetails", DbType.String, BillDetails);
                paramArray[I++] = GenericDAL.PrepareParameter("BillLabor", DbType.String, BillLabor);
                paramArray[I++] = GenericDAL.PrepareParameter("BillBarcode", DbType.String, BillBarcode);
                paramArray[I++] = GenericDAL.PrepareParameter("Prefix", DbType.String, Prefix);
                paramArray[I++] = GenericDAL.PrepareParameter("UpdateCustRate", DbType.Boolean, UpdateCustRate);
                paramArray[I++] = GenericDAL.PrepareParameter("IsRawMaterialPurchase", DbType.Boolean, IsRawMaterialPurchase);
                paramArray[I++] = GenericDAL.PrepareParameter("DiscPer", DbType.Decimal, DiscPer);
                paramArray[I++] = GenericDAL.PrepareParameter("Discount", DbType.Decimal, Discount);
                paramArray[I++] = GenericDAL.PrepareParameter("IsDeleteEstimate", DbType.Boolean, IsDeleteEstimate);
                // StockOnlyInPc is the method argument, not an inherited field.
                paramArray[I++] = GenericDAL.PrepareParameter("StockOnlyInPc", DbType.Boolean, StockOnlyInPc);


                paramArray[I++] = GenericDAL.PrepareParameter("TranspoterID", DbType.Int64, BillParcel.TranspoterID);
                paramArray[I++] = GenericDAL.PrepareParameter("ParcelQty", DbType.Decimal, BillParcel.ParcelQty);
                paramArray[I++] = GenericDAL.PrepareParameter("ParcelUnitID", DbType.Int32, BillParcel.ParcelUnitID);
                paramArray[I++] = GenericDAL.PrepareParameter("PayModeID", DbType.Int32, BillParcel.PayModeID);
                paramArray[I++] = GenericDAL.PrepareParameter("AddToBill", DbType.Boolean, BillParcel.AddToBill);
                paramArray[I++] = GenericDAL.PrepareParameter("ParcelAmount", DbType.Decimal, BillParcel.ParcelAmount);

                paramArray[I++] = GenericDAL.PrepareParameter("RefDate", DbType.DateTime, RefDate);
                paramArray[I++] = GenericDAL.PrepareParameter("NoPrefix", DbType.String, NoPrefix);
                paramArray[I++] = GenericDAL.PrepareParameter("SalesManID", DbType.Int64, SalesManID);

                paramArray[I++] = GenericDAL.PrepareParameter("BillLocationID", DbType.Int32, BillLocationID);
                paramArray[I++] = GenericDAL.PrepareParameter("BillDeliveryAddress", DbType.String, BillDeliveryAddress);
                paramArray[I++] = GenericDAL.PrepareParameter("BillExtFld1", DbType.String, BillExtFld1);
                paramArray[I++] = GenericDAL.PrepareParameter("BillExtFld2", DbType.String, BillExtFld2);

                paramArray[I++] = GenericDAL.PrepareParameter("GSTGroupID", DbType.Int64, GSTGroupID);
                paramArray[I++] = GenericDAL.PrepareParameter("GSTPer", DbType.Decimal, GSTPer);
                paramArray[I++] = GenericDAL.PrepareParameter("BillIsGSTRounded", DbType.Boolean, BillIsGSTRounded);
                paramArray[I++] = GenericDAL.PrepareParameter("GSTBaseAmt", DbType.Decimal, GSTBaseAmt);
                paramArray[I++] = GenericDAL.PrepareParameter("GSTAmt", DbType.Decimal, GSTAmt);

                paramArray[I++] = GenericDAL.PrepareParameter("BillIsTCS", DbType.Boolean, BillIsTCS);
                paramArray[I++] = GenericDAL.PrepareParameter("TCSAccID", DbType.Int32, TCSAccID);
                paramArray[I++] = GenericDAL.PrepareParameter("TCSPer", DbType.Decimal, TCSPer);
                paramArray[I++] = GenericDAL.PrepareParameter("BillIsTCSRounded", DbType.Boolean, BillIsTCSRounded);
                paramArray[I++] = GenericDAL.PrepareParameter("TCSBaseAmt", DbType.Decimal, TCSBaseAmt);
                paramArray[I++] = GenericDAL.PrepareParameter("TCSAmt", DbType.Decimal, TCSAmt);

                paramArray[I++] = GenericDAL.PrepareParameter("BillCashBal", DbType.Decimal, BillCashBal);
                paramArray[I++] = GenericDAL.PrepareParameter("BillCashAccID", DbType.Int32, BillCashAccID);
                paramArray[I++] = GenericDAL.PrepareParameter("BillBankBal ", DbType.Decimal, BillBankBal);
                paramArray[I++] = GenericDAL.PrepareParameter("BillBankAccID ", DbType.Int32, BillBankAccID);
                paramArray[I++] = GenericDAL.PrepareParameter("BalanceAmount ", DbType.Decimal, BalanceAmount);
                paramArray[I++] = GenericDAL.PrepareParameter("SpRateFromFirstBill", DbType.Boolean, SpRateFromFirstBill);
                // The BillPayment argument goes out under the name BillPayRec.
                paramArray[I++] = GenericDAL.PrepareParameter("BillPayRec", DbType.String, BillPayment);

                paramArray[I++] = GenericDAL.PrepareParameter("DiscountMainAccID", DbType.Int32, DiscountMainAccID);
                paramArray[I++] = GenericDAL.PrepareParameter("KasarAccID", DbType.Int32, KasarAccID);
                paramArray[I++] = GenericDAL.PrepareParameter("SPAccID", DbType.Int32, SPAccID);
                // IsDoubleEntryAccounting is the argument, not a field.
                paramArray[I++] = GenericDAL.PrepareParameter("IsDoubleEntryAccounting", DbType.Boolean, IsDoubleEntryAccounting);

                paramArray[I++] = GenericDAL.PrepareParameter("BillOrderID", DbType.Int32, BillOrderID);

                paramArray[I++] = GenericDAL.PrepareParameter("CompYearID", DbType.Int32, CompYearID);
                paramArray[I++] = GenericDAL.PrepareParameter("InvoiceType", DbType.Int32, InvoiceType);
                {
                    // The bare braces only scope these lines and add no condition, so the tax, IRN
                    // and e-way bill values are always sent.
                    paramArray[I++] = GenericDAL.PrepareParameter("TaxPer", DbType.Decimal, TaxPer);
                    paramArray[I++] = GenericDAL.PrepareParameter("TaxbleAmt", DbType.Decimal, TaxbleAmt);
                    {
                        paramArray[I++] = GenericDAL.PrepareParameter("IRNNo", DbType.String, IRNNo);
                        paramArray[I++] = GenericDAL.PrepareParameter("SignedQR", DbType.String, SignedQR);
                        paramArray[I++] = GenericDAL.PrepareParameter("IRNResponce", DbType.String, IRNResponce);
                        paramArray[I++] = GenericDAL.PrepareParameter("IsGenerateIRN", DbType.Boolean, IsGenerateIRN);
                        paramArray[I++] = GenericDAL.PrepareParameter("IsCancelInvoice", DbType.Boolean, IsCancelInvoice);
                        paramArray[I++] = GenericDAL.PrepareParameter("EWayBillNo", DbType.String, EWayBillNo);
                        paramArray[I++] = GenericDAL.PrepareParameter("EWayBillDate", DbType.String, EWayBillDate);
                        paramArray[I++] = GenericDAL.PrepareParameter("EWayBillValidUpto", DbType.String, EWayBillValidUpto);
                        paramArray[I++] = GenericDAL.PrepareParameter("EWayBillAlert", DbType.String, EWayBillAlert);
                        paramArray[I++] = GenericDAL.PrepareParameter("EWayBillResponce", DbType.String, EWayBillResponce);
                        paramArray[I++] = GenericDAL.PrepareParameter("IsGenerateEWayBill", DbType.Boolean, IsGenerateEWayBill);
                        paramArray[I++] = GenericDAL.PrepareParameter("IsCancelEWayBill", DbType.Boolean, IsCancelEWayBill);
                    }
                }
               
                // Output at index 94, starting at 0; the procedure fills it with the saved bill's
                // id.
                paramArray[I] = GenericDAL.PrepareParameter("RetBillID", DbType.Int64, ParameterDirection.Output, 0);
                
                dsBill ObjDsBill = new dsBill();

                ObjDsBill.SaveBillWithDetails(paramArray, DbTrans);

                // Overwrites BillID with that id, so the instance points at the stored row once
                // the call returns.
                this.BillID  = Convert.ToInt64(GenericDAL.GetParameterValue(paramArray[I], "RetBillID"));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sends this instance's BillID with its IRN and e-way bill fields, eleven values, as one
        /// call with no transaction; everything is read from the instance the method is called on.
        /// </summary>
        public void USP_U_UpdateForCancelInvoiceOREWayBill(BLL.Bill obj)
        {
            int I = 0;
            DbParameter[] paramArray = new DbParameter[11];
            paramArray[I++] = GenericDAL.PrepareParameter("BillID", DbType.Int64, BillID);
            paramArray[I++] = GenericDAL.PrepareParameter("IRNNo", DbType.String, IRNNo);
            paramArray[I++] = GenericDAL.PrepareParameter("SignedQR", DbType.String, SignedQR);
            paramArray[I++] = GenericDAL.PrepareParameter("IRNResponce", DbType.String, IRNResponce);
            paramArray[I++] = GenericDAL.PrepareParameter("IsGenerateIRN", DbType.Boolean, IsGenerateIRN);
            paramArray[I++] = GenericDAL.PrepareParameter("IsCancelInvoice", DbType.Boolean, IsCancelInvoice);
            paramArray[I++] = GenericDAL.PrepareParameter("EWayBillNo", DbType.String, EWayBillNo);
            paramArray[I++] = GenericDAL.PrepareParameter("EWayBillDate", DbType.String, EWayBillDate);
            paramArray[I++] = GenericDAL.PrepareParameter("EWayBillResponce", DbType.String, EWayBillResponce);
            paramArray[I++] = GenericDAL.PrepareParameter("IsGenerateEWayBill", DbType.Boolean, IsGenerateEWayBill);
            paramArray[I++] = GenericDAL.PrepareParameter("IsCancelEWayBill", DbType.Boolean, IsCancelEWayBill);

            dsBill ObjDsBill = new dsBill();

            ObjDsBill.USP_U_UpdateForCancelInvoiceOREWayBill(paramArray);
        }

        //to save bill details
        public void SaveBillWithDetails(decimal RoundOffBase, string Narration,
            long KasarAccountID, string BillDetails, string Prefix)
        {
            // This five-argument save opens, commits and rolls back its own transaction, unlike
            // the twelve-argument overload.
            DbTransaction DbTrans = null;
            try
            {
                int I = 0;
                // 25 slots: 24 inputs, then RetBillID at index 24.
                DbParameter[] paramArray = new DbParameter[25];
                paramArray[I++] = GenericDAL.PrepareParameter("BillID", DbType.Int64, this.BillID);
                paramArray[I++] = GenericDAL.PrepareParameter("BillNo", DbType.String, this.BillNo);
                paramArray[I++] = GenericDAL.PrepareParameter("BillDt", DbType.DateTime, this.BillDate);
                paramArray[I++] = GenericDAL.PrepareParameter("BillTime", DbType.String, this.BillTime);
                paramArray[I++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, this.CustID);
                paramArray[I++] = GenericDAL.PrepareParameter("Jangad", DbType.Boolean, this.Jangad);
                paramArray[I++] = GenericDAL.PrepareParameter("BillType", DbType.Int32, this.BillType);
                paramArray[I++] = GenericDAL.PrepareParameter("Amt", DbType.Decimal, this.Amt);
                paramArray[I++] = GenericDAL.PrepareParameter("RecAmt", DbType.Decimal, this.RecAmt);
                paramArray[I++] = GenericDAL.PrepareParameter("ParcelExp", DbType.Decimal, this.ParcelExp);
                paramArray[I++] = GenericDAL.PrepareParameter("TaxAmount", DbType.Decimal, this.TaxAmount);
                paramArray[I++] = GenericDAL.PrepareParameter("RefNo", DbType.String, this.RefNo);
                paramArray[I++] = GenericDAL.PrepareParameter("KasarAmount", DbType.Decimal, this.KasarAmount);
                paramArray[I++] = GenericDAL.PrepareParameter("Remarks", DbType.String, this.Remarks);
                paramArray[I++] = GenericDAL.PrepareParameter("IsActive", DbType.Boolean, this.IsActive);
                paramArray[I++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, this.CompID);
                paramArray[I++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);
                paramArray[I++] = GenericDAL.PrepareParameter("Narration", DbType.String, Narration);
                paramArray[I++] = GenericDAL.PrepareParameter("KasarAccountID", DbType.Int64, KasarAccountID);
                paramArray[I++] = GenericDAL.PrepareParameter("UserFullName", DbType.String, this.UserFullName);
                paramArray[I++] = GenericDAL.PrepareParameter("TotalAmount", DbType.Decimal, this.TotalAmount);
                paramArray[I++] = GenericDAL.PrepareParameter("LogNote", DbType.String, LogNote);
                paramArray[I++] = GenericDAL.PrepareParameter("BillDetails", DbType.String, BillDetails);
                paramArray[I++] = GenericDAL.PrepareParameter("Prefix", DbType.String, Prefix);
                paramArray[I] = GenericDAL.PrepareParameter("RetBillID", DbType.Int64, ParameterDirection.Output, 0);
                
                // The transaction begins only after all parameters are built, so a failure while
                // building them skips the rollback.
                DbTrans = GenericDAL.BeginDBTransaction();
                dsBill ObjDsBill = new dsBill();
                // Uses dsBill.SaveBill, the call SaveBill makes, with BillDetails and Prefix as
                // extra inputs.
                ObjDsBill.SaveBill(paramArray, DbTrans);

                DbTrans.Commit();

                // BillID takes the output value after the commit.
                this.BillID = Convert.ToInt64(GenericDAL.GetParameterValue(paramArray[I], "RetBillID"));
            }
            catch (Exception ex)
            {
                if (DbTrans != null)
                    DbTrans.Rollback();
                throw ex;
            }
        }

        /// <summary>
        /// Header-only save inside the caller's transaction: 22 inputs and RetBillID at index 22 of
        /// 23 slots, with no detail string or prefix.
        /// </summary>
        public void SaveBill(decimal RoundOffBase, string Narration, long KasarAccountID, DbTransaction DbTrans)
        {
            try
            {
                int I = 0;
                DbParameter[] paramArray = new DbParameter[23];
                paramArray[I++] = GenericDAL.PrepareParameter("BillID", DbType.Int64, this.BillID);
                paramArray[I++] = GenericDAL.PrepareParameter("BillNo", DbType.String, this.BillNo);
                paramArray[I++] = GenericDAL.PrepareParameter("BillDt", DbType.DateTime, this.BillDate);
                paramArray[I++] = GenericDAL.PrepareParameter("BillTime", DbType.String, this.BillTime);
                paramArray[I++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, this.CustID);
                paramArray[I++] = GenericDAL.PrepareParameter("Jangad", DbType.Boolean, this.Jangad);
                paramArray[I++] = GenericDAL.PrepareParameter("BillType", DbType.Int32, this.BillType);
                paramArray[I++] = GenericDAL.PrepareParameter("Amt", DbType.Decimal, this.Amt);
                paramArray[I++] = GenericDAL.PrepareParameter("RecAmt", DbType.Decimal, this.RecAmt);
                paramArray[I++] = GenericDAL.PrepareParameter("ParcelExp", DbType.Decimal, this.ParcelExp);
                paramArray[I++] = GenericDAL.PrepareParameter("TaxAmount", DbType.Decimal, this.TaxAmount);
                paramArray[I++] = GenericDAL.PrepareParameter("RefNo", DbType.String, this.RefNo);
                paramArray[I++] = GenericDAL.PrepareParameter("KasarAmount", DbType.Decimal, this.KasarAmount);
                paramArray[I++] = GenericDAL.PrepareParameter("Remarks", DbType.String, this.Remarks);
                paramArray[I++] = GenericDAL.PrepareParameter("IsActive", DbType.Boolean, this.IsActive);
                paramArray[I++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, this.CompID);
                paramArray[I++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);
                paramArray[I++] = GenericDAL.PrepareParameter("Narration", DbType.String, Narration);
                paramArray[I++] = GenericDAL.PrepareParameter("KasarAccountID", DbType.Int64, KasarAccountID);
                paramArray[I++] = GenericDAL.PrepareParameter("UserFullName", DbType.String, this.UserFullName);
                paramArray[I++] = GenericDAL.PrepareParameter("TotalAmount", DbType.Decimal, this.TotalAmount);
                paramArray[I++] = GenericDAL.PrepareParameter("LogNote", DbType.String, LogNote);
                paramArray[I] = GenericDAL.PrepareParameter("RetBillID", DbType.Int64, ParameterDirection.Output, 0);

                new dsBill().SaveBill(paramArray, DbTrans);

                // Updates BillID in place, the same way the other saves do.
                this.BillID = Convert.ToInt64(GenericDAL.GetParameterValue(paramArray[I], "RetBillID"));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Deletes a bill in its own transaction, sending the old customer, date and quantity along
        /// with LogNote and UserFullName.
        /// </summary>
        public void DeleteBill(long BillID,int BillType,string VoucherNo,DateTime? VoucherDt,
            string LogNote, string OldCustomer, DateTime? OldDate, decimal OldQty, string UserFullName,
            int CompID,bool StockOnlyInPc)
        {
            DbTransaction DbTrans = null;
            try
            {
                DbTrans = GenericDAL.BeginDBTransaction();

                int I = 0;
                DbParameter[] paramArray = new DbParameter[11];
                paramArray[I++] = GenericDAL.PrepareParameter("BillID", DbType.Int64, BillID);
                // The BillType argument goes out as RefType.
                paramArray[I++] = GenericDAL.PrepareParameter("RefType", DbType.Int64, BillType);
                paramArray[I++] = GenericDAL.PrepareParameter("VoucherNo", DbType.String, VoucherNo);
                paramArray[I++] = GenericDAL.PrepareParameter("VoucherDt", DbType.DateTime, VoucherDt);
                paramArray[I++] = GenericDAL.PrepareParameter("OldQty", DbType.Decimal, OldQty);
                paramArray[I++] = GenericDAL.PrepareParameter("OldCustomer", DbType.String, OldCustomer);
                paramArray[I++] = GenericDAL.PrepareParameter("OldDate", DbType.DateTime, OldDate);
                paramArray[I++] = GenericDAL.PrepareParameter("LogNote", DbType.String, LogNote);
                paramArray[I++] = GenericDAL.PrepareParameter("UserFullName", DbType.String, UserFullName);
                paramArray[I++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                paramArray[I++] = GenericDAL.PrepareParameter("StockOnlyInPc", DbType.Boolean, StockOnlyInPc);

                dsBill ObjDsBill = new dsBill();

                // Runs inside the transaction begun above; the commit follows only if this call
                // returns.
                ObjDsBill.DeleteBillByID(paramArray, DbTrans);

                DbTrans.Commit();
            }
            catch (Exception ex)
            {
                // Rolls back the delete before rethrowing, so no partial removal is kept.
                if (DbTrans != null)
                    DbTrans.Rollback();
                throw ex;
            }
        }

        public DataTable GetBranchTransferDetails(int CompAccID,int CompID,int ParentCompID)
        {
            int I = 0;
            // Company account, company and parent company select the branch transfer details.
            DbParameter[] paramArray = new DbParameter[3];
            paramArray[I++] = GenericDAL.PrepareParameter("CompAccID", DbType.Int32, CompAccID);
            paramArray[I++] = GenericDAL.PrepareParameter("CompID", DbType.Int64, CompID);
            paramArray[I++] = GenericDAL.PrepareParameter("ParentCompID", DbType.Int64, ParentCompID);


            dsBill ObjDsBill = new dsBill();

            return ObjDsBill.GetBranchTransferDetails(paramArray);
        }

        #region New Sales Register

        //New Searches
        public DataTable GetSaleRegisterForItem(long ItemID, long CustID, DateTime FromDate, DateTime ToDate, int CompanyID, 
            decimal RoundOffBase, long UserID)
        {
            int I = 0;
            // Seven values for the item sales register, with ItemID and CustID declared as
            // strings.
            DbParameter[] paramArray = new DbParameter[7];

            paramArray[I++] = GenericDAL.PrepareParameter("ItemID", DbType.String, ItemID);
            paramArray[I++] = GenericDAL.PrepareParameter("CustID", DbType.String, CustID);
            paramArray[I++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            paramArray[I++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            paramArray[I++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompanyID);
            paramArray[I++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);
            paramArray[I++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);

            dsBill ObjDsBill = new dsBill();

            return ObjDsBill.GetSalesRegisterForItem(paramArray);
        }
        public DataTable GetSaleRegisterForParty(long ItemID, long CustID, DateTime FromDate, DateTime ToDate, int CompanyID,
            decimal RoundOffBase, long UserID, int BillType, bool WithLabor, long CatID)
        {
            int I = 0;
            // Ten values: the item register filters plus BillType, WithLabor and CatID.
            DbParameter[] paramArray = new DbParameter[10];

            paramArray[I++] = GenericDAL.PrepareParameter("ItemID", DbType.String, ItemID);
            paramArray[I++] = GenericDAL.PrepareParameter("CustID", DbType.String, CustID);
            paramArray[I++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            paramArray[I++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            paramArray[I++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompanyID);
            paramArray[I++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);
            paramArray[I++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);
            paramArray[I++] = GenericDAL.PrepareParameter("BillType", DbType.Int32, BillType);
            paramArray[I++] = GenericDAL.PrepareParameter("WithLabor", DbType.Int32, WithLabor);
            paramArray[I++] = GenericDAL.PrepareParameter("CatID", DbType.Int64, CatID);

            dsBill ObjDsBill = new dsBill();

            return ObjDsBill.GetSalesRegisterForParty(paramArray);
        }

        public DataTable GetSalesRegisterForPartyGroupByCustomer(long ItemID, long CustID,long CatID, DateTime FromDate, DateTime ToDate, int CompanyID,
            decimal RoundOffBase, long UserID, int BillType, bool WithLabor)

        {
            int I = 0;
            // Ten values with CatID third, right after CustID; here ItemID and CustID go out as
            // Int64.
            DbParameter[] paramArray = new DbParameter[10];

            paramArray[I++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
            paramArray[I++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
            paramArray[I++] = GenericDAL.PrepareParameter("CatID", DbType.Int64, CatID);
            paramArray[I++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            paramArray[I++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            paramArray[I++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompanyID);
            paramArray[I++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);
            paramArray[I++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);
            paramArray[I++] = GenericDAL.PrepareParameter("BillType", DbType.Int32, BillType);
            paramArray[I++] = GenericDAL.PrepareParameter("WithLabor", DbType.Int32, WithLabor);

            dsBill ObjDsBill = new dsBill();

            return ObjDsBill.GetSalesRegisterForPartyGroupByCustomer(paramArray);
        }
        public DataTable GetPartyWiseGroupWiseMonthWise(long ItemID, long CustID, DateTime FromDate, DateTime ToDate, int CompanyID,
            decimal RoundOffBase, long UserID, int BillType, bool WithLabor)
        {
            int I = 0;
            // The party register's filters without CatID, nine values, for the party, group and
            // month breakdown.
            DbParameter[] paramArray = new DbParameter[9];

            paramArray[I++] = GenericDAL.PrepareParameter("ItemID", DbType.String, ItemID);
            paramArray[I++] = GenericDAL.PrepareParameter("CustID", DbType.String, CustID);
            paramArray[I++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            paramArray[I++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            paramArray[I++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompanyID);
            paramArray[I++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);
            paramArray[I++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);
            paramArray[I++] = GenericDAL.PrepareParameter("BillType", DbType.Int32, BillType);
            paramArray[I++] = GenericDAL.PrepareParameter("WithLabor", DbType.Int32, WithLabor);

            dsBill ObjDsBill = new dsBill();

            return ObjDsBill.GetPartyWiseGroupWiseMonthWise(paramArray);
        }
        
        public DataTable GetPartyWiseIssueSummary(long ItemID, long CustID, DateTime FromDate, DateTime ToDate, int CompanyID,
            decimal RoundOffBase, long UserID, int BillType, bool WithLabor, long CatID)
        {
            int I = 0;
            // The same ten values, in the same order, as GetSaleRegisterForParty, for
            // dsBill.GetPartyWiseIssueSummary.
            DbParameter[] paramArray = new DbParameter[10];

            paramArray[I++] = GenericDAL.PrepareParameter("ItemID", DbType.String, ItemID);
            paramArray[I++] = GenericDAL.PrepareParameter("CustID", DbType.String, CustID);
            paramArray[I++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            paramArray[I++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            paramArray[I++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompanyID);
            paramArray[I++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);
            paramArray[I++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);
            paramArray[I++] = GenericDAL.PrepareParameter("BillType", DbType.Int32, BillType);
            paramArray[I++] = GenericDAL.PrepareParameter("WithLabor", DbType.Int32, WithLabor);
            paramArray[I++] = GenericDAL.PrepareParameter("CatID", DbType.Int64, CatID);

            dsBill ObjDsBill = new dsBill();

            return ObjDsBill.GetPartyWiseIssueSummary(paramArray);
        }
        public DataTable GetPartyWiseIssueSummaryForItem(long ItemID, long CustID, DateTime FromDate, DateTime ToDate, int CompanyID,
            decimal RoundOffBase, long UserID, int BillType, bool WithLabor, long CatID)
        {
            int I = 0;
            // Identical to GetPartyWiseIssueSummary except for the dsBill method called.
            DbParameter[] paramArray = new DbParameter[10];

            paramArray[I++] = GenericDAL.PrepareParameter("ItemID", DbType.String, ItemID);
            paramArray[I++] = GenericDAL.PrepareParameter("CustID", DbType.String, CustID);
            paramArray[I++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            paramArray[I++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            paramArray[I++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompanyID);
            paramArray[I++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);
            paramArray[I++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);
            paramArray[I++] = GenericDAL.PrepareParameter("BillType", DbType.Int32, BillType);
            paramArray[I++] = GenericDAL.PrepareParameter("WithLabor", DbType.Int32, WithLabor);
            paramArray[I++] = GenericDAL.PrepareParameter("CatID", DbType.Int64, CatID);

            dsBill ObjDsBill = new dsBill();

            return ObjDsBill.GetPartyWiseIssueSummaryForItem(paramArray);
        }

        public DataTable GetPartyWiseIssueSummaryForItemPurchase(long ItemID, long CustID, DateTime FromDate, DateTime ToDate, int CompanyID,
            decimal RoundOffBase, long UserID, long CatID, int BillType)
        {
            int I = 0;
            // Purchase form: CatID comes before BillType and WithLabor is not sent, nine values.
            DbParameter[] paramArray = new DbParameter[9];

            paramArray[I++] = GenericDAL.PrepareParameter("ItemID", DbType.String, ItemID);
            paramArray[I++] = GenericDAL.PrepareParameter("CustID", DbType.String, CustID);
            paramArray[I++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            paramArray[I++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            paramArray[I++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompanyID);
            paramArray[I++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);
            paramArray[I++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);
            paramArray[I++] = GenericDAL.PrepareParameter("CatID", DbType.Int64, CatID);
            paramArray[I++] = GenericDAL.PrepareParameter("BillType", DbType.Int32, BillType);
            dsBill ObjDsBill = new dsBill();

            return ObjDsBill.GetPartyWiseIssueSummaryForItemPurchase(paramArray);
        }




        /// New get bill parcel report
        
        public DataSet GetBillParcelReport(DateTime? FromDate, DateTime? ToDate, long TranspoterId , long PayModeId, long PartyId , string City)
        {
            int I = 0;
            // Optional dates plus transporter, pay mode, party and city filters, six values; the
            // result is a DataSet.
            DbParameter[] paramArray = new DbParameter[6];

            paramArray[I++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            paramArray[I++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            paramArray[I++] = GenericDAL.PrepareParameter("TranspoterId", DbType.Int64, TranspoterId);
            paramArray[I++] = GenericDAL.PrepareParameter("PayModeId", DbType.Int32, PayModeId);
            paramArray[I++] = GenericDAL.PrepareParameter("PartyId", DbType.Int64, PartyId);
            paramArray[I++] = GenericDAL.PrepareParameter("City", DbType.String, City);

            dsBill ObjDsBill = new dsBill();

            return ObjDsBill.GetBillParcelReport(paramArray);

        }
        #endregion

        public DataTable GetRegisterSummaryDisctrict(int BillType, int CompanyID, long UserID, long StateID, long DisctrictID, DateTime FromDate, DateTime ToDate)
        {
            int I = 0;
            // Seven values: the city summary's filters without City, for
            // dsBill.GetRegisterSummaryDisctrict.
            DbParameter[] paramArray = new DbParameter[7];

            paramArray[I++] = GenericDAL.PrepareParameter("BillType", DbType.Int32, BillType);
            paramArray[I++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompanyID);
            paramArray[I++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);
            paramArray[I++] = GenericDAL.PrepareParameter("StateID", DbType.Int64, StateID);
            paramArray[I++] = GenericDAL.PrepareParameter("DisctrictID", DbType.Int64, DisctrictID);
            paramArray[I++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            paramArray[I++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);

            dsBill ObjDsBill = new dsBill();

            return ObjDsBill.GetRegisterSummaryDisctrict(paramArray);
        }
    }
}
