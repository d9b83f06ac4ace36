/*
 * Item data access for the business layer. The read methods pack their arguments into DbParameter
 * arrays, pass them to a new dsEAItem and return its DataTable or DataSet unchanged. SaveRecord
 * and SaveRecordApi each open one transaction and write the item through SaveItem or SaveItemApi,
 * which copy the database-assigned ID back into ItemID. When StockMaintenance is true, they also
 * delete and rewrite the item's opening-stock entry through EAMetalBook, then commit. All saved
 * values come from properties inherited from the BOProperties base class, so callers fill the
 * object before saving.
 */
using System;
using FentaNiaLib.DAL;
using System.Data.Common;
using System.Data;
using FentaNia.DAL;
using FentaNiaLib.Utilities;
using CrystalDecisions.CrystalReports.Engine;

namespace FentaNia.BLL
{
    /// <summary>
    /// Adds database access to the inherited item fields (ItemID, NetWt, Fine, StockMaintenance and
    /// the rest); one instance holds the values being saved.
    /// </summary>
    public class EAItem : FentaNia.BOProperties.EAItem
    {
        /// <summary>
        /// The field has the same name as its type, so under C# member lookup calls such as
        /// GenericDAL.PrepareParameter go through this instance, including the transaction the save
        /// methods begin.
        /// </summary>
        GenericDAL GenericDAL = new GenericDAL();

        /// <summary>
        /// Both arguments become named parameters. IsActive is sent as DbType.Byte here, whereas
        /// SaveItem sends IsActive as DbType.Boolean.
        /// </summary>
        public DataTable GetItemList(Byte IsActive,int CompanyID)
        {
            DbParameter[] arrPara = new DbParameter[2];
            arrPara[0] = GenericDAL.PrepareParameter("IsActive", DbType.Byte, IsActive);
            arrPara[1] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            dsEAItem objitem = new dsEAItem();
            return (objitem.GetItemList(arrPara));
        }

        public DataTable GetItemNoList(int CompanyID)
        {
            DbParameter[] arrPara = new DbParameter[1];
            arrPara[0] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            dsEAItem objitem = new dsEAItem();
            return (objitem.GetItemNoList(arrPara));
        }

        /// <summary>
        /// All five filters are passed as given; this method does no trimming or null checks on the
        /// strings.
        /// </summary>
        public DataTable GetItemForSearch(String ItemName,String ItemNo,String CategoryName,byte Status,int CompanyID)
        {
            DbParameter[] arrPara = new DbParameter[5];
            arrPara[0] = GenericDAL.PrepareParameter("ItemName", DbType.String, ItemName);
            arrPara[1] = GenericDAL.PrepareParameter("ItemNo", DbType.String, ItemNo);
            arrPara[2] = GenericDAL.PrepareParameter("CategoryName", DbType.String, CategoryName);
            arrPara[3] = GenericDAL.PrepareParameter("Status", DbType.Byte, Status);
            arrPara[4] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            dsEAItem objitem = new dsEAItem();
            return (objitem.GetItemForSearch(arrPara));
        }

        public DataTable GetItemForSearchApi(String StrSearch, byte Status, int CompanyID)
        {
            DbParameter[] arrPara = new DbParameter[3];
            arrPara[0] = GenericDAL.PrepareParameter("StrSearch", DbType.String, StrSearch);
            arrPara[1] = GenericDAL.PrepareParameter("Status", DbType.Byte, Status);
            arrPara[2] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            dsEAItem objitem = new dsEAItem();
            return (objitem.GetItemForSearchApi(arrPara));
        }

        /// <summary>
        /// Unlike the other reads, this one takes the caller's transaction and hands it to the data
        /// layer, so it can run inside a save in progress; commit and rollback stay with the
        /// caller.
        /// </summary>
        public DataTable GetItemByID(Int64 ItemID, int CompYearID, DateTime ToDate, DbTransaction dbtrans)
        {
            DbParameter[] arrPara = new DbParameter[3];
            arrPara[0] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
            arrPara[1] = GenericDAL.PrepareParameter("CompYearID", DbType.Int32, CompYearID);
            arrPara[2] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            dsEAItem objInvoice = new dsEAItem();
            return objInvoice.GetItemByID(arrPara, dbtrans);
        }
        
        /// <summary>
        /// Returns a DataSet, so callers may get more than one table. The index i advances after
        /// each assignment and ends at 3, the array size.
        /// </summary>
        public DataSet GetItemStockTouchWise(Int64 ItemID, int CompanyID, int CompanyYearID)
        {
            int i = 0;
            DbParameter[] arrPara = new DbParameter[3];
            arrPara[i++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
            arrPara[i++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            arrPara[i++] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);
            dsEAItem objitem = new dsEAItem();
            return (objitem.GetItemStockTouchWise(arrPara));
        }

        

        public DataTable GetItemByIDApi(Int64 ItemID)
        {
            DbParameter[] arrPara = new DbParameter[1];
            arrPara[0] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
            dsEAItem objitem = new dsEAItem();
            return objitem.GetItemByIDApi(arrPara);
        }

        /// <summary>
        /// Saves the item and, when stock is maintained, its opening stock in one transaction, then
        /// returns ItemID as set by SaveItem.
        /// </summary>
        public Int64 SaveRecord()
        {
            DbTransaction dbTran = null;
            try
            {
                dbTran = GenericDAL.BeginDBTransaction();
                // Must run first: SaveItem overwrites ItemID with the RetItemID output, and the
                // metal-book entry below uses that ID for both ItemID and RefID.
                SaveItem(dbTran);
                if (this.StockMaintenance == true)
                {
                    // The opening-stock entry mirrors the item: GrossWt from NetWt, Touch from
                    // PurchaseTouch, FineWt from Fine and Rate from PurchaseLaborRs, with Wastage
                    // and AccID 0 and InOut true. For example, NetWt 10 and Fine 9.2 give GrossWt
                    // 10 and FineWt 9.2.
                    EAMetalBook objMetalBook = new EAMetalBook();
                    objMetalBook.ItemID = ItemID;
                    objMetalBook.RefID = ItemID;
                    objMetalBook.TransDt = Date;
                    objMetalBook.GrossWt = NetWt;
                    objMetalBook.Touch = PurchaseTouch;
                    objMetalBook.Wastage = 0;
                    objMetalBook.FineWt = Fine;
                    objMetalBook.Rate = PurchaseLaborRs;
                    objMetalBook.StockValue = StockValue;
                    objMetalBook.RefType = Convert.ToInt16(EAEnumeration.RefTypeForDB.ItemMaster);
                    objMetalBook.Narration = "Opening Stock";
                    objMetalBook.CompID = CompanyID;
                    objMetalBook.CompYearID = CompYearID;
                    objMetalBook.AccID = 0;
                    objMetalBook.InOut = true;

                    // The delete uses the same item, ItemMaster reference type and year as the
                    // entry being saved, and runs before it. Both calls share dbTran, so they
                    // commit or roll back together with the item row.
                    objMetalBook.DeleteMetalBook(ItemID, (Int16)EAEnumeration.RefTypeForDB.ItemMaster, CompYearID, dbTran);
                    objMetalBook.SaveMetalBook(objMetalBook, dbTran);
                }
                dbTran.Commit();
                return this.ItemID;
            }
            catch (Exception e)
            {
                // If BeginDBTransaction itself threw, dbTran is still null and nothing is rolled
                // back. The exception is rethrown in every case, so callers see the failure.
                if (dbTran != null)
                    dbTran.Rollback();
                throw e;
            }
        }

        /// <summary>
        /// Writes the item row on the caller's transaction and stores the returned ID in ItemID. It
        /// neither commits nor rolls back; that is left to SaveRecord or another caller.
        /// </summary>
        public void SaveItem(DbTransaction DbTrans)
        {
            dsEAItem obj = new dsEAItem();
            try
            {
                int i = 0;
                // Twenty slots: nineteen inputs at indexes 0 to 18 and the RetItemID output at 19.
                // Adding a field means enlarging the array and keeping the output last.
                DbParameter[] arrPara = new DbParameter[20];
                arrPara[i++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
                arrPara[i++] = GenericDAL.PrepareParameter("ItemNo", DbType.String, ItemNo);
                arrPara[i++] = GenericDAL.PrepareParameter("ItemName", DbType.String, ItemName);
                arrPara[i++] = GenericDAL.PrepareParameter("CategoryID", DbType.Int32, CategoryID);
                arrPara[i++] = GenericDAL.PrepareParameter("HSNCode", DbType.String, HSNCode);
                arrPara[i++] = GenericDAL.PrepareParameter("SaleTouch", DbType.Decimal, SaleTouch);
                arrPara[i++] = GenericDAL.PrepareParameter("LaborRs", DbType.Decimal, LaborRs);
                arrPara[i++] = GenericDAL.PrepareParameter("LaborRsUnit", DbType.Int32, LaborRsUnit);
                arrPara[i++] = GenericDAL.PrepareParameter("PurchaseTouch", DbType.Decimal, PurchaseTouch);
                arrPara[i++] = GenericDAL.PrepareParameter("PurchaseLaborRs", DbType.Decimal, PurchaseLaborRs);
                arrPara[i++] = GenericDAL.PrepareParameter("PurchaseLaborRsUnit", DbType.Int32, PurchaseLaborRsUnit);
                arrPara[i++] = GenericDAL.PrepareParameter("NetWt", DbType.Decimal, NetWt);
                arrPara[i++] = GenericDAL.PrepareParameter("Fine", DbType.Decimal, Fine);
                arrPara[i++] = GenericDAL.PrepareParameter("TaxID", DbType.Int32, TaxID);
                arrPara[i++] = GenericDAL.PrepareParameter("StockMaintenance", DbType.Boolean, StockMaintenance);
                arrPara[i++] = GenericDAL.PrepareParameter("IsActive", DbType.Boolean, IsActive);
                arrPara[i++] = GenericDAL.PrepareParameter("Date", DbType.DateTime, Date);
                arrPara[i++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
                arrPara[i++] = GenericDAL.PrepareParameter("CreatedBy", DbType.Int32, CreatedBy);
                // i is not incremented here, so after the call arrPara[i] still refers to this
                // output parameter, which the line below reads to replace ItemID.
                arrPara[i] = GenericDAL.PrepareParameter("RetItemID", DbType.Int64, ParameterDirection.Output, 0);
                obj.SaveItem(arrPara, DbTrans);
                ItemID = Convert.ToInt64(GenericDAL.GetParameterValue(arrPara[i], "RetItemID"));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        
        /// <summary>
        /// API counterpart of SaveRecord, with the same transaction and order of calls. The item
        /// goes through SaveItemApi, and the opening-stock entry is built differently.
        /// </summary>
        public Int64 SaveRecordApi()
        {
            DbTransaction dbTran = null;
            try
            {
                dbTran = GenericDAL.BeginDBTransaction();
                SaveItemApi(dbTran);
                if (this.StockMaintenance == true)
                {
                    EAMetalBook objMetalBook = new EAMetalBook();
                    objMetalBook.ItemID = ItemID;
                    objMetalBook.RefID = ItemID;
                    objMetalBook.TransDt = Date;
                    // GrossWt and Touch are 0, and Rate and StockValue are never assigned, so only
                    // FineWt carries quantity. For example, Fine 9.2 gives GrossWt 0 and FineWt
                    // 9.2.
                    objMetalBook.GrossWt = 0;
                    objMetalBook.Touch = 0;
                    objMetalBook.Wastage = 0;
                    objMetalBook.FineWt = Fine;
                    objMetalBook.RefType = Convert.ToInt16(EAEnumeration.RefTypeForDB.ItemMaster);
                    objMetalBook.Narration = "Opening Stock";
                    objMetalBook.CompID = CompanyID;
                    objMetalBook.CompYearID = CompYearID;
                    objMetalBook.AccID = 0;
                    objMetalBook.InOut = true;
                    objMetalBook.DeleteMetalBook(ItemID, (Int16)EAEnumeration.RefTypeForDB.ItemMaster, CompYearID, dbTran);
                    objMetalBook.SaveMetalBook(objMetalBook, dbTran);
                }
                dbTran.Commit();
                return this.ItemID;
            }
            catch (Exception e)
            {
                if (dbTran != null)
                    dbTran.Rollback();
                throw e;
            }
        }

        /// <summary>
        /// Same parameter layout as SaveItem, with the RetItemID output at index 19, but handed to
        /// dsEAItem.SaveItemApi. Any change to the item fields has to be made in both methods.
        /// </summary>
        public void SaveItemApi(DbTransaction DbTrans)
        {
            dsEAItem obj = new dsEAItem();
            try
            {
                int i = 0;
                DbParameter[] arrPara = new DbParameter[20];
                arrPara[i++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
                arrPara[i++] = GenericDAL.PrepareParameter("ItemNo", DbType.String, ItemNo);
                arrPara[i++] = GenericDAL.PrepareParameter("ItemName", DbType.String, ItemName);
                arrPara[i++] = GenericDAL.PrepareParameter("CategoryID", DbType.Int32, CategoryID);
                arrPara[i++] = GenericDAL.PrepareParameter("HSNCode", DbType.String, HSNCode);
                arrPara[i++] = GenericDAL.PrepareParameter("SaleTouch", DbType.Decimal, SaleTouch);
                arrPara[i++] = GenericDAL.PrepareParameter("LaborRs", DbType.Decimal, LaborRs);
                arrPara[i++] = GenericDAL.PrepareParameter("LaborRsUnit", DbType.Int32, LaborRsUnit);
                arrPara[i++] = GenericDAL.PrepareParameter("PurchaseTouch", DbType.Decimal, PurchaseTouch);
                arrPara[i++] = GenericDAL.PrepareParameter("PurchaseLaborRs", DbType.Decimal, PurchaseLaborRs);
                arrPara[i++] = GenericDAL.PrepareParameter("PurchaseLaborRsUnit", DbType.Int32, PurchaseLaborRsUnit);
                arrPara[i++] = GenericDAL.PrepareParameter("NetWt", DbType.Decimal, NetWt);
                arrPara[i++] = GenericDAL.PrepareParameter("Fine", DbType.Decimal, Fine);
                arrPara[i++] = GenericDAL.PrepareParameter("TaxID", DbType.Int32, TaxID);
                arrPara[i++] = GenericDAL.PrepareParameter("StockMaintenance", DbType.Boolean, StockMaintenance);
                arrPara[i++] = GenericDAL.PrepareParameter("IsActive", DbType.Boolean, IsActive);
                arrPara[i++] = GenericDAL.PrepareParameter("Date", DbType.DateTime, Date);
                arrPara[i++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
                arrPara[i++] = GenericDAL.PrepareParameter("CreatedBy", DbType.Int32, CreatedBy);
                arrPara[i] = GenericDAL.PrepareParameter("RetItemID", DbType.Int64, ParameterDirection.Output, 0);
                obj.SaveItemApi(arrPara, DbTrans);
                ItemID = Convert.ToInt64(GenericDAL.GetParameterValue(arrPara[i], "RetItemID"));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }




    }
}
