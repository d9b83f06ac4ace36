/*
 * Business-layer access to item master records, sitting between callers and the dsItemMaster2 data
 * class. Each method packs its arguments into a DbParameter array built by GenericDAL and hands
 * that array to one dsItemMaster2 method (GetItemListForDelete uses dsItemMaster). It then returns
 * that method's DataTable or DataSet, or nothing. SaveItem, DeleteItem, DeleteItemsFromDetails and
 * MergeItems open their own transaction, commit it on success, and roll back and rethrow on
 * failure. SaveItemMaster2 and DeleteSystemItem take the caller's transaction and leave commit and
 * rollback to the caller. Every other call runs without a transaction.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Text;
using FentaNia.DAL;
using FentaNiaLib.DAL;
using FentaNia.BOProperties;
using FentaNiaLib.Utilities;

namespace FentaNia.BLL
{
    /// <summary>
    /// Derives from the property class of the same name in FentaNia.BOProperties, so ItemID,
    /// ImageName, UserFullName and the other values read during a save are inherited properties.
    /// Inside this class, the parameter type ItemMaster2 names this derived class itself.
    /// </summary>
    public class ItemMaster2 : FentaNia.BOProperties.ItemMaster2
    {
        #region Var Declaration
        /// <summary>
        /// Per-instance helper used by every method here to build parameters, open transactions and
        /// read output values. The field shares its name with its type, so each use of GenericDAL
        /// below goes through this instance.
        /// </summary>
        GenericDAL GenericDAL = new GenericDAL();
        StringBuilder WhereClause = new StringBuilder();
        #endregion
        #region Save/Update
        /// <summary>
        /// Saves one item as a single unit of work by wrapping SaveItemMaster2 in a transaction
        /// opened and committed here. Any exception rolls everything back and is passed on to the
        /// caller.
        /// </summary>
        public long SaveItem(ItemMaster2 objItem)
        {
            DbTransaction dbTrans = null;
            Profit objProfit = new Profit();
            try
            {
                // The transaction is opened inside the try, so a failure while opening it still
                // reaches the catch. There dbTrans is still null and no rollback is attempted.
                dbTrans = GenericDAL.BeginDBTransaction();

                // SaveItemMaster2 does no commit or rollback of its own, so this method is what
                // makes the save atomic.
                SaveItemMaster2(objItem, dbTrans);
                // Commit only after the data call returns, so a failed save never leaves a partial
                // row committed.
                dbTrans.Commit();
            }
            catch (Exception ex)
            {
                // The null check covers a failure in BeginDBTransaction itself, where there is no
                // transaction to roll back.
                if (dbTrans != null)
                    dbTrans.Rollback();
                // After the rollback the exception is rethrown, so callers still see the failure
                // and get no ID back.
                throw ex;
            }
            // Returns this instance's own ItemID property. SaveItemMaster2 writes the saved key
            // into objItem.ItemID, so the two agree when objItem is the same object this method is
            // called on.
            return ItemID;
        }

        #endregion

        #region Save
        /// <summary>
        /// Sends every field of objItem to the item save in the data layer, using the caller's
        /// transaction. It then copies the key from the RetItemID output parameter back into
        /// objItem.ItemID. It neither commits nor rolls back, so the caller must supply an open
        /// transaction and finish it, as SaveItem does. Exceptions are rethrown with nothing undone
        /// here.
        /// </summary>
        public long SaveItemMaster2(ItemMaster2 objItem, DbTransaction dbTrans)
        {
            DataTable dtPurRate = new DataTable();
            try
            {
                int Index = 0;
                // The array size must match the parameters added below. There are 82 input
                // parameters filling slots 0 to 81, and slot 82 holds the RetItemID output, giving
                // 83 in all. Adding a parameter without enlarging the array throws
                // IndexOutOfRangeException.
                DbParameter[] Parameter = new DbParameter[83];
                Parameter[Index++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, objItem.ItemID);
                Parameter[Index++] = GenericDAL.PrepareParameter("ItemName", DbType.String, objItem.ItemName);
                Parameter[Index++] = GenericDAL.PrepareParameter("CatID", DbType.Int64, objItem.CatID);
                Parameter[Index++] = GenericDAL.PrepareParameter("IsActive", DbType.Boolean, objItem.IsActive);
                Parameter[Index++] = GenericDAL.PrepareParameter("IsSystem", DbType.Boolean, objItem.IsSystem);
                // A positive ParentCompID wins over CompID. For example, ParentCompID 5 and CompID
                // 12 send 5, while ParentCompID 0 sends 12.
                Parameter[Index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, (objItem.ParentCompID > 0) ? objItem.ParentCompID : objItem.CompID);
                Parameter[Index++] = GenericDAL.PrepareParameter("Qty", DbType.Int64, objItem.Qty);
                Parameter[Index++] = GenericDAL.PrepareParameter("Weight", DbType.Decimal, objItem.Weight);
                // A null CompIDs is sent as an empty string, whereas most other string fields,
                // such as Barcode or Location, are passed as they are, null included.
                Parameter[Index++] = GenericDAL.PrepareParameter("CompIDs", DbType.String, (objItem.CompIDs == null) ? "" : objItem.CompIDs);

                Parameter[Index++] = GenericDAL.PrepareParameter("Value", DbType.Int64, objItem.Value);
                Parameter[Index++] = GenericDAL.PrepareParameter("PcRate", DbType.Decimal, objItem.PcRate);
                Parameter[Index++] = GenericDAL.PrepareParameter("MinRate", DbType.Decimal, objItem.MinRate);
                Parameter[Index++] = GenericDAL.PrepareParameter("StockUnitID", DbType.Int32, objItem.StockUnitID);
                // ImageName is read from this instance, not from objItem. The caller must set it
                // on the object whose SaveItemMaster2 is called.
                Parameter[Index++] = GenericDAL.PrepareParameter("ImageName", DbType.String, ImageName);
                Parameter[Index++] = GenericDAL.PrepareParameter("SupplierID", DbType.Int64, objItem.SupplierID);
                Parameter[Index++] = GenericDAL.PrepareParameter("ItemTypeID", DbType.Int64, objItem.ItemTypeID);
                Parameter[Index++] = GenericDAL.PrepareParameter("Barcode", DbType.String, objItem.Barcode);
                Parameter[Index++] = GenericDAL.PrepareParameter("Profit", DbType.Decimal, objItem.Profit);
                Parameter[Index++] = GenericDAL.PrepareParameter("ProfitPer", DbType.Int16, objItem.ProfitPer);
                Parameter[Index++] = GenericDAL.PrepareParameter("PurPackUnitID", DbType.Int32, objItem.PurPackUnitID);
                Parameter[Index++] = GenericDAL.PrepareParameter("PurQtyPerPack", DbType.Decimal, objItem.PurQtyPerPack);
                Parameter[Index++] = GenericDAL.PrepareParameter("PurQtyUnitID", DbType.Int32, objItem.PurQtyUnitID);
                Parameter[Index++] = GenericDAL.PrepareParameter("PurRate", DbType.Decimal, objItem.PurLaborRs);
                Parameter[Index++] = GenericDAL.PrepareParameter("PurPer", DbType.Int16, objItem.PurPer);
                Parameter[Index++] = GenericDAL.PrepareParameter("SalePackUnitID", DbType.Int32, objItem.SalePackUnitID);
                Parameter[Index++] = GenericDAL.PrepareParameter("SaleQtyPerPack", DbType.Decimal, objItem.SaleQtyPerPack);
                Parameter[Index++] = GenericDAL.PrepareParameter("SaleQtyUnitID", DbType.Int32, objItem.SaleQtyUnitID);
                Parameter[Index++] = GenericDAL.PrepareParameter("SaleRate", DbType.Decimal, objItem.LaborRs);
                Parameter[Index++] = GenericDAL.PrepareParameter("SalePer", DbType.Int16, objItem.SalePer);
                Parameter[Index++] = GenericDAL.PrepareParameter("OpeningPack", DbType.Decimal, objItem.OpeningPack);
                Parameter[Index++] = GenericDAL.PrepareParameter("QtyPerPack", DbType.Decimal, objItem.QtyPerPack);
                Parameter[Index++] = GenericDAL.PrepareParameter("QtyN", DbType.Decimal, objItem.QtyN);
                Parameter[Index++] = GenericDAL.PrepareParameter("Amount", DbType.Decimal, objItem.Amount);
                Parameter[Index++] = GenericDAL.PrepareParameter("Date", DbType.DateTime, objItem.dtOpeningDate);
                Parameter[Index++] = GenericDAL.PrepareParameter("LocationID", DbType.Int64, objItem.LocationID);
                Parameter[Index++] = GenericDAL.PrepareParameter("Location", DbType.String, objItem.Location);
                Parameter[Index++] = GenericDAL.PrepareParameter("MinimumStock", DbType.Decimal, objItem.MinimumStock);
                Parameter[Index++] = GenericDAL.PrepareParameter("MinStockPer", DbType.Int32, objItem.MinStockPer);
                Parameter[Index++] = GenericDAL.PrepareParameter("MaximumStock", DbType.Decimal, objItem.MaximumStock);
                Parameter[Index++] = GenericDAL.PrepareParameter("MaxStockPer", DbType.Int32, objItem.MaxStockPer);
                Parameter[Index++] = GenericDAL.PrepareParameter("ExtraField1", DbType.String, objItem.ExtraField1);
                Parameter[Index++] = GenericDAL.PrepareParameter("ExtraField2", DbType.String, objItem.ExtraField2);
                Parameter[Index++] = GenericDAL.PrepareParameter("ExtraField3", DbType.String, objItem.ExtraField3);
                Parameter[Index++] = GenericDAL.PrepareParameter("ExtraField4", DbType.String, objItem.ExtraField4);
                Parameter[Index++] = GenericDAL.PrepareParameter("HSNCode", DbType.String, objItem.HSN);
                Parameter[Index++] = GenericDAL.PrepareParameter("GSTLocalID", DbType.Int32, objItem.GSTLocalID);
                Parameter[Index++] = GenericDAL.PrepareParameter("GSTOSID", DbType.Int32, objItem.GSTOSID);
                Parameter[Index++] = GenericDAL.PrepareParameter("CompYearID", DbType.Int32, objItem.CompYearID);
                // UserFullName and the log values that follow, through OpeningOldAmount, also come
                // from this instance rather than objItem. UserFullName and OldCustomer fall back
                // to an empty string when null, but LogNote is sent as it is.
                Parameter[Index++] = GenericDAL.PrepareParameter("UserFullName", DbType.String, UserFullName == null ? "" : UserFullName);
                Parameter[Index++] = GenericDAL.PrepareParameter("LogNote", DbType.String, LogNote);
                Parameter[Index++] = GenericDAL.PrepareParameter("OldCustomer", DbType.String, OldCustomer == null ? "" : OldCustomer);
                Parameter[Index++] = GenericDAL.PrepareParameter("NewQtyTotal", DbType.Int64, NewQtyTotal);
                Parameter[Index++] = GenericDAL.PrepareParameter("OldQtyTotal", DbType.Int64, OldQtyTotal);
                Parameter[Index++] = GenericDAL.PrepareParameter("OpeningNewAmount", DbType.Decimal, OpeningNewAmount);
                Parameter[Index++] = GenericDAL.PrepareParameter("OpeningOldAmount", DbType.Decimal, OpeningOldAmount);
                Parameter[Index++] = GenericDAL.PrepareParameter("PaidLabor", DbType.Int32, objItem.PaidLabor);
                Parameter[Index++] = GenericDAL.PrepareParameter("MUID", DbType.Int32, objItem.MUID);
                Parameter[Index++] = GenericDAL.PrepareParameter("PurMUID", DbType.Int32, objItem.PurMUID);
                Parameter[Index++] = GenericDAL.PrepareParameter("SaleProfitPer", DbType.Decimal, objItem.PaidLabor);
                Parameter[Index++] = GenericDAL.PrepareParameter("StockTypeID", DbType.Int32, objItem.StockTypeID);
                Parameter[Index++] = GenericDAL.PrepareParameter("MinRatePer", DbType.Int32, objItem.MinRatePer);
                Parameter[Index++] = GenericDAL.PrepareParameter("WithPack", DbType.Boolean, objItem.WithPack);
                Parameter[Index++] = GenericDAL.PrepareParameter("WithLess", DbType.Boolean, objItem.WithLess);
                Parameter[Index++] = GenericDAL.PrepareParameter("WithWeight", DbType.Boolean, objItem.WithWeight);
                Parameter[Index++] = GenericDAL.PrepareParameter("QtyStockC", DbType.Int64, objItem.QtyStockC);
                Parameter[Index++] = GenericDAL.PrepareParameter("WeightStockC", DbType.Decimal, objItem.WeightStockC);
                Parameter[Index++] = GenericDAL.PrepareParameter("WtPerQtyID", DbType.Int32, objItem.WtPerQtyID);
                Parameter[Index++] = GenericDAL.PrepareParameter("WtPerQty", DbType.Decimal, objItem.WtPerQty);

                Parameter[Index++] = GenericDAL.PrepareParameter("MfgOrPurchaseLeadDays", DbType.Int32, objItem.MfgOrPurchaseLeadDays);

                Parameter[Index++] = GenericDAL.PrepareParameter("PreCostRate", DbType.Decimal, objItem.PreCostRate);
                Parameter[Index++] = GenericDAL.PrepareParameter("PreCostRatePer", DbType.Decimal, objItem.PreCostRatePer);
                Parameter[Index++] = GenericDAL.PrepareParameter("PreCostRateUnit", DbType.Int32, objItem.PreCostRateUnit);
                Parameter[Index++] = GenericDAL.PrepareParameter("PreCostLabor", DbType.Decimal, objItem.PreCostLabor);
                Parameter[Index++] = GenericDAL.PrepareParameter("PreCostLaborUnit", DbType.Int32, objItem.PreCostLaborUnit);
                Parameter[Index++] = GenericDAL.PrepareParameter("PreCostCost", DbType.Decimal, objItem.PreCostCost);
                Parameter[Index++] = GenericDAL.PrepareParameter("PreCostCostUnit", DbType.Int32, objItem.PreCostCostUnit);

                Parameter[Index++] = GenericDAL.PrepareParameter("Length", DbType.Decimal, objItem.Length);
                Parameter[Index++] = GenericDAL.PrepareParameter("Width", DbType.Decimal, objItem.Width);
                Parameter[Index++] = GenericDAL.PrepareParameter("Thickness", DbType.Decimal, objItem.Thickness);


                Parameter[Index++] = GenericDAL.PrepareParameter("ItemCode", DbType.String, objItem.ItemCode);

                Parameter[Index++] = GenericDAL.PrepareParameter("WithQtyOnly", DbType.Boolean, objItem.WithQtyOnly);
                Parameter[Index++] = GenericDAL.PrepareParameter("OrderTypeID", DbType.Int32, objItem.OrderTypeID);

                // Index is not incremented here, so it stays at 82 and still points at this output
                // slot when the returned value is read after the call.
                Parameter[Index] = 
                GenericDAL.PrepareParameter("RetItemID", System.Data.DbType.Int64, ParameterDirection.Output, 0);


                dsItemMaster2 objDS = new dsItemMaster2();
                // The data call runs on the caller's transaction, so its changes become visible
                // only when that transaction is committed.
                objDS.SaveItem(Parameter, dbTrans);
                {
                    // Reads the key produced by the save from the output slot and converts it to
                    // long. It is stored on objItem, which lets a caller that passed another
                    // instance read the new ID from that object.
                    objItem.ItemID = Convert.ToInt64(GenericDAL.GetParameterValue(Parameter[Index], "RetItemID"));
                }

            }
            catch (Exception ex)
            {
                // The exception is rethrown without touching the transaction. Rolling back is the
                // caller's job.
                throw ex;
            }
            // As in SaveItem, this returns the ItemID of the instance the method runs on, not
            // objItem's.
            return ItemID;
        }

        #endregion
        #region Delete
        /// <summary>
        /// Deletes an item in its own transaction, passing ItemID and RefFlag unchanged. RefFlag is
        /// not checked here, and the data layer decides what it means.
        /// </summary>
        public void DeleteItem(long ItemID, int RefFlag)
        {
            DbTransaction dbTrans = null;
            try
            {
                int Index = 0;
                DbParameter[] Parameter = new DbParameter[2];
                Parameter[Index++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
                Parameter[Index++] = GenericDAL.PrepareParameter("RefFlag", DbType.Int32, RefFlag);

                // The parameters are built before the transaction opens, so a failure while
                // building them leaves dbTrans null and skips the rollback.
                dbTrans = GenericDAL.BeginDBTransaction();

                dsItemMaster2 objDS = new dsItemMaster2();
                objDS.DeleteItem(Parameter, dbTrans);
                // Commit happens only after the data call returns. Any exception rolls back and is
                // rethrown below.
                dbTrans.Commit();
            }
            catch (Exception ex)
            {
                if (dbTrans != null)
                    dbTrans.Rollback();
                throw ex;
            }
        }
        /// <summary>
        /// Same transaction pattern as DeleteItem, but it sends only ItemID to the data method that
        /// removes the item's detail rows.
        /// </summary>
        public void DeleteItemsFromDetails(long ItemID)
        {
            DbTransaction dbTrans = null;
            try
            {
                int Index = 0;
                DbParameter[] Parameter = new DbParameter[1];
                Parameter[Index++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);

                dbTrans = GenericDAL.BeginDBTransaction();

                dsItemMaster2 objDS = new dsItemMaster2();
                objDS.DeleteItemsFromDetails(Parameter, dbTrans);
                dbTrans.Commit();
            }
            catch (Exception ex)
            {
                if (dbTrans != null)
                    dbTrans.Rollback();
                throw ex;
            }
        }
        #endregion

        #region Select
        /// <summary>
        /// Lists items for one company and status. The same CompID is also sent as ParentCompID, so
        /// the data layer gets the company under both names.
        /// </summary>
        public DataTable GetItemList(int CompID, byte Status)
        {
            int Index = 0;
            DbParameter[] Parameter = new DbParameter[3];
            Parameter[Index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            Parameter[Index++] = GenericDAL.PrepareParameter("Status", DbType.Byte, Status);
            Parameter[Index++] = GenericDAL.PrepareParameter("ParentCompID", DbType.Int32, CompID);

            dsItemMaster2 objDS = new dsItemMaster2();
            return objDS.GetItemList(Parameter);
        }


        /// <summary>
        /// Builds a seven-parameter call carrying the delete log values (old name, old totals, note
        /// and user) together with ItemID and CompID, and returns the resulting table. Unlike the
        /// rest of this class, it goes through dsItemMaster, and it runs without a transaction.
        /// </summary>
        public DataTable GetItemListForDelete(long ItemID, string OldCustomer, decimal OpeningOldAmount, long OldQtyTotal, string LogNote, string UserFullName,
            int CompID)
        {
            int Index = 0;
            DbParameter[] Parameter = new DbParameter[7];
            Parameter[Index++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
            Parameter[Index++] = GenericDAL.PrepareParameter("OldQtyTotal", DbType.Int64, OldQtyTotal);
            Parameter[Index++] = GenericDAL.PrepareParameter("OpeningOldAmount", DbType.Decimal, OpeningOldAmount);
            Parameter[Index++] = GenericDAL.PrepareParameter("OldCustomer", DbType.String, OldCustomer);
            Parameter[Index++] = GenericDAL.PrepareParameter("LogNote", DbType.String, LogNote);
            Parameter[Index++] = GenericDAL.PrepareParameter("UserFullName", DbType.String, UserFullName);
            Parameter[Index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            dsItemMaster objDS = new dsItemMaster();
            return objDS.GetItemListForDelete(Parameter);
        }


        /// <summary>
        /// Runs the item delete call with no transaction and discards any result. CompID is sent
        /// both as CompID and as parentCompID.
        /// </summary>
        public void GetItemDelete(long ItemID, int CompID)
        {
            int Index = 0;
            DbParameter[] Parameter = new DbParameter[3];
            Parameter[Index++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
            Parameter[Index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            Parameter[Index++] = GenericDAL.PrepareParameter("parentCompID", DbType.Int32, CompID);
            dsItemMaster2 objDS = new dsItemMaster2();
            objDS.GetItemDelete(Parameter);

        }

        /// <summary>
        /// Passes the search filters unchanged and returns the matching rows. CompID is sent twice,
        /// as CompID and ParentCompID. Status, names and barcode are not validated here.
        /// </summary>
        public DataTable GetItemForSearch(byte Status, string ItemName, string CategoryName, int CompID, string Barcode)
        {
            int Index = 0;
            DbParameter[] Parameter = new DbParameter[6];
            Parameter[Index++] = GenericDAL.PrepareParameter("Status", DbType.Byte, Status);
            Parameter[Index++] = GenericDAL.PrepareParameter("ItemName", DbType.String, ItemName);
            Parameter[Index++] = GenericDAL.PrepareParameter("CategoryName", DbType.String, CategoryName);
            Parameter[Index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            Parameter[Index++] = GenericDAL.PrepareParameter("ParentCompID", DbType.Int32, CompID);
            Parameter[Index++] = GenericDAL.PrepareParameter("Barcode", DbType.String, Barcode);
            dsItemMaster2 objDS = new dsItemMaster2();
            return objDS.GetItemForSearch(Parameter);
        }

        /// <summary>
        /// Sends a JSON text of candidate items and the company ID, and returns whatever rows the
        /// data layer produces for them. The JSON is passed on without parsing or checking.
        /// </summary>
        public DataTable MultiItemValidation(string JSON, int CompID)
        {
            int Index = 0;
            DbParameter[] Parameter = new DbParameter[2];
            Parameter[Index++] = GenericDAL.PrepareParameter("JSON", DbType.String, JSON);
            Parameter[Index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);

            dsItemMaster2 objDS = new dsItemMaster2();
            return objDS.MultiItemValidation(Parameter);
        }

        /// <summary>
        /// Removes one item by ID through the multi-item creation data call and returns the table
        /// it gives back. No transaction is opened here.
        /// </summary>
        public DataTable DeleteItemFromMultiItemCreation(long ItemID)
        {
            int Index = 0;
            DbParameter[] Parameter = new DbParameter[1];
            Parameter[Index++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);

            dsItemMaster2 objDS = new dsItemMaster2();
            return objDS.DeleteItemFromMultiItemCreation(Parameter);
        }

        /// <summary>
        /// Forwards the JSON item list, the company ID and fourteen flags, making sixteen
        /// parameters that fill the array exactly. For the category and each of Mas1 to Mas6, one
        /// flag is for the item name and one for the item code. All are passed through unchanged,
        /// and no transaction is opened here.
        /// </summary>
        public void SaveMultipleItems(string JSON, int CompID, bool IsCatCodeInItemName, bool IsCatCodeInItemCode, bool IsMas1CodeInItemName, bool IsMas1CodeInItemCode, bool IsMas2CodeInItemName, bool IsMas2CodeInItemCode, bool IsMas3CodeInItemName, bool IsMas3CodeInItemCode, bool IsMas4CodeInItemName, bool IsMas4CodeInItemCode, bool IsMas5CodeInItemName, bool IsMas5CodeInItemCode, bool IsMas6CodeInItemName, bool IsMas6CodeInItemCode)
        {
            int Index = 0;
            DbParameter[] Parameter = new DbParameter[16];
            Parameter[Index++] = GenericDAL.PrepareParameter("JSON", DbType.String, JSON);
            Parameter[Index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            Parameter[Index++] = GenericDAL.PrepareParameter("IsCatCodeInItemName", DbType.Boolean, IsCatCodeInItemName);
            Parameter[Index++] = GenericDAL.PrepareParameter("IsCatCodeInItemCode", DbType.Boolean, IsCatCodeInItemCode);

            Parameter[Index++] = GenericDAL.PrepareParameter("IsMas1CodeInItemName", DbType.Boolean, IsMas1CodeInItemName);
            Parameter[Index++] = GenericDAL.PrepareParameter("IsMas1CodeInItemCode", DbType.Boolean, IsMas1CodeInItemCode);
            Parameter[Index++] = GenericDAL.PrepareParameter("IsMas2CodeInItemName", DbType.Boolean, IsMas2CodeInItemName);
            Parameter[Index++] = GenericDAL.PrepareParameter("IsMas2CodeInItemCode", DbType.Boolean, IsMas2CodeInItemCode);

            Parameter[Index++] = GenericDAL.PrepareParameter("IsMas3CodeInItemName", DbType.Boolean, IsMas3CodeInItemName);
            Parameter[Index++] = GenericDAL.PrepareParameter("IsMas3CodeInItemCode", DbType.Boolean, IsMas3CodeInItemCode);
            Parameter[Index++] = GenericDAL.PrepareParameter("IsMas4CodeInItemName", DbType.Boolean, IsMas4CodeInItemName);
            Parameter[Index++] = GenericDAL.PrepareParameter("IsMas4CodeInItemCode", DbType.Boolean, IsMas4CodeInItemCode);

            Parameter[Index++] = GenericDAL.PrepareParameter("IsMas5CodeInItemName", DbType.Boolean, IsMas5CodeInItemName);
            Parameter[Index++] = GenericDAL.PrepareParameter("IsMas5CodeInItemCode", DbType.Boolean, IsMas5CodeInItemCode);
            Parameter[Index++] = GenericDAL.PrepareParameter("IsMas6CodeInItemName", DbType.Boolean, IsMas6CodeInItemName);
            Parameter[Index++] = GenericDAL.PrepareParameter("IsMas6CodeInItemCode", DbType.Boolean, IsMas6CodeInItemCode);
            dsItemMaster2 objDS = new dsItemMaster2();
            objDS.SaveMultipleItems(Parameter);
        }

        /// <summary>
        /// Fetches the location list for one company through GetItemLocationList. A single CompID
        /// parameter is the only filter.
        /// </summary>
        public DataTable GetLocationList(int CompID)
        {
            DbParameter[] Parameter = new DbParameter[1];
            Parameter[0] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            dsItemMaster2 objDS = new dsItemMaster2();
            return objDS.GetItemLocationList(Parameter);
        }


        /// <summary>
        /// Returns a DataSet, which can hold several result tables, for one item of one company.
        /// ToDate is sent as a DateTime, time part included.
        /// </summary>
        public DataSet GetItemByID(long ItemID, int CompID, DateTime ToDate)
        {
            int Index = 0;
            DbParameter[] Parameter = new DbParameter[3];
            Parameter[Index++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
            Parameter[Index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            Parameter[Index++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            dsItemMaster2 objDS = new dsItemMaster2();
            return objDS.GetItemByID(Parameter);
        }
        /// <summary>
        /// Passes MUType through unchanged and returns the list. There is no company or status
        /// filter.
        /// </summary>
        public DataTable GetMUList(int MUType)
        {
            int Index = 0;
            DbParameter[] Parameter = new DbParameter[1];
            Parameter[Index++] = GenericDAL.PrepareParameter("MUType", DbType.Int32, MUType);

            dsItemMaster2 objDS = new dsItemMaster2();
            return objDS.GetMUList(Parameter);
        }

        /// <summary>
        /// CompID here is a long sent as Int64, while most methods in this class send CompID as
        /// Int32.
        /// </summary>
        public DataTable GetSizeList(int TypeID, long CompID)
        {
            int Index = 0;
            DbParameter[] Parameter = new DbParameter[2];
            Parameter[Index++] = GenericDAL.PrepareParameter("TypeID", DbType.Int32, TypeID);
            Parameter[Index++] = GenericDAL.PrepareParameter("CompID", DbType.Int64, CompID);

            dsItemMaster2 objDS = new dsItemMaster2();
            return objDS.GetSizeList(Parameter);
        }
        /// <summary>
        /// Sends CompID under both CompID and parentCompID. The empty DataTable created first is
        /// replaced by the data layer's result, so the returned table is whatever that call yields.
        /// </summary>
        public DataTable GetCategoryList(byte Status, int CompID)
        {
            DbParameter[] Parameter = new DbParameter[3];
            Parameter[0] = GenericDAL.PrepareParameter("Status", DbType.Byte, Status);
            Parameter[1] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            Parameter[2] = GenericDAL.PrepareParameter("parentCompID", DbType.Int32, CompID);

            DataTable dt = new DataTable();
            dt = new dsItemMaster2().GetCategoryList(Parameter);
            return dt;
        }

        /// <summary>
        /// Filters suppliers by status and company only. As in the other list methods, the first
        /// DataTable is discarded once the data call returns.
        /// </summary>
        public DataTable GetSupplierList(byte Status, int CompID)
        {
            DbParameter[] Parameter = new DbParameter[2];
            Parameter[0] = GenericDAL.PrepareParameter("Status", DbType.Byte, Status);
            Parameter[1] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);

            DataTable dt = new DataTable();
            dt = new dsItemMaster2().GetSupplierList(Parameter);
            return dt;
        }
        /// <summary>
        /// Returns the barcode list for one company through a single CompID parameter.
        /// </summary>
        public DataTable GetBarcodeList(int CompID)
        {
            DbParameter[] Parameter = new DbParameter[1];
            Parameter[0] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);

            DataTable dt = new DataTable();
            dt = new dsItemMaster2().GetBarcodeList(Parameter);
            return dt;
        }

        /// <summary>
        /// Calls the same dsItemMaster2.GetItemList as GetItemList, but sends CatID in the third
        /// slot instead of ParentCompID. The two methods therefore reach the data layer with
        /// different parameter sets.
        /// </summary>
        public DataTable GetItemList1(int CompID, byte Status, int CatID)
        {
            int Index = 0;
            DbParameter[] Parameter = new DbParameter[3];
            Parameter[Index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            Parameter[Index++] = GenericDAL.PrepareParameter("Status", DbType.Byte, Status);
            Parameter[Index++] = GenericDAL.PrepareParameter("CatID", DbType.Int32, CatID);

            dsItemMaster2 objDS = new dsItemMaster2();
            return objDS.GetItemList(Parameter);
        }

        /// <summary>
        /// CatIDs is one string holding several category IDs. It is sent as it is, with no
        /// splitting or checking here.
        /// </summary>
        public DataTable GetItemListByCatIDs(int CompID, byte Status, string CatIDs)
        {
            int Index = 0;
            DbParameter[] Parameter = new DbParameter[3];
            Parameter[Index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            Parameter[Index++] = GenericDAL.PrepareParameter("Status", DbType.Byte, Status);
            Parameter[Index++] = GenericDAL.PrepareParameter("CatIDs", DbType.String, CatIDs);

            dsItemMaster2 objDS = new dsItemMaster2();
            return objDS.GetItemListByCatIDs(Parameter);
        }

        /// <summary>
        /// Passes the company ID and two flags. IsMG is sent under the parameter name IsMg.
        /// </summary>
        public DataTable GetItemListForTour(int CompID, bool IsMG, bool IssuedItem)
        {
            int Index = 0;
            DbParameter[] Parameter = new DbParameter[3];
            Parameter[Index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            Parameter[Index++] = GenericDAL.PrepareParameter("IsMg", DbType.Boolean, IsMG);
            Parameter[Index++] = GenericDAL.PrepareParameter("IssuedItem", DbType.Boolean, IssuedItem);

            dsItemMaster2 objDS = new dsItemMaster2();
            return objDS.GetItemListForTour(Parameter);
        }

        /// <summary>
        /// Runs on the caller's transaction and neither commits nor rolls back, so it can be part
        /// of a larger unit of work owned by the caller.
        /// </summary>
        public void DeleteSystemItem(int CompID, DbTransaction dbTrans)
        {
            int Index = 0;
            DbParameter[] Parameter = new DbParameter[1];
            Parameter[Index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);

            dsItemMaster2 objDS = new dsItemMaster2();
            objDS.DeleteSystemItem(Parameter, dbTrans);
        }

        /// <summary>
        /// Sends only ItemID. It differs from GetMetalBookDetailByID just in the data method
        /// called.
        /// </summary>
        public DataTable GetMetalBookDetailByItemID(long ItemID)
        {
            int Index = 0;
            DbParameter[] Parameter = new DbParameter[1];
            Parameter[Index++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);

            dsItemMaster2 objDS = new dsItemMaster2();
            return objDS.GetMetalBookDetailByItemID(Parameter);
        }

        /// <summary>
        /// Takes the same single ItemID parameter as GetMetalBookDetailByItemID but calls a
        /// different data method.
        /// </summary>
        public DataTable GetMetalBookDetailByID(long ItemID)
        {
            int Index = 0;
            DbParameter[] Parameter = new DbParameter[1];
            Parameter[Index++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);

            dsItemMaster2 objDS = new dsItemMaster2();
            return objDS.GetMetalBookDetailByID(Parameter);
        }
        /// <summary>
        /// Builds a five-parameter stock query. Any exception is rethrown, so the empty table
        /// created first is returned only when no exception was thrown.
        /// </summary>
        public DataTable GetStockDetails(string Item, long CustID, DateTime? FromDate, DateTime? ToDate, int CompID)
        {
            DbParameter[] Parameter = new DbParameter[5];
            DataTable dt = new DataTable();
            try
            {
                Parameter[0] = GenericDAL.PrepareParameter("Item", DbType.String, Item);
                Parameter[1] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
                // FromDate and ToDate are nullable and are sent as DbType.Date, so only the date
                // part is kept. A null value is handed to PrepareParameter as it is.
                Parameter[2] = GenericDAL.PrepareParameter("FromDate", DbType.Date, FromDate);
                Parameter[3] = GenericDAL.PrepareParameter("ToDate", DbType.Date, ToDate);
                Parameter[4] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                dsItemMaster2 objDS = new dsItemMaster2();
                dt = objDS.GetStockDetails(Parameter);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dt;
        }

        /// <summary>
        /// Returns packing stock for one item. GetItemStockForPackingForItemWise takes the same
        /// ItemID but calls a different data method.
        /// </summary>
        public DataTable GetItemStockForPacking(long ItemID)
        {
            int Index = 0;
            DbParameter[] Parameter = new DbParameter[1];
            Parameter[Index++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);

            dsItemMaster2 objDS = new dsItemMaster2();
            return objDS.GetItemStockForPacking(Parameter);
        }

        /// <summary>
        /// Same single ItemID parameter as GetItemStockForPacking, routed to the item-wise data
        /// call.
        /// </summary>
        public DataTable GetItemStockForPackingForItemWise(long ItemID)
        {
            int Index = 0;
            DbParameter[] Parameter = new DbParameter[1];
            Parameter[Index++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);

            dsItemMaster2 objDS = new dsItemMaster2();
            return objDS.GetItemStockForPackingForItemWise(Parameter);
        }

        /// <summary>
        /// ISIDs is a single string passed as it is next to ItemID. It is not parsed here.
        /// </summary>
        public DataTable GetItemStockForMerge(long ItemID, string ISIDs)
        {
            int Index = 0;
            DbParameter[] Parameter = new DbParameter[2];
            Parameter[Index++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
            Parameter[Index++] = GenericDAL.PrepareParameter("ISIDs", DbType.String, ISIDs);

            dsItemMaster2 objDS = new dsItemMaster2();
            return objDS.GetItemStockForMerge(Parameter);
        }

        /// <summary>
        /// Returns a DataSet for the company and status, so more than one table may come back.
        /// </summary>
        public DataSet GetItemForSale(int CompID, byte Status)
        {
            int Index = 0;
            DbParameter[] Parameter = new DbParameter[2];
            Parameter[Index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            Parameter[Index++] = GenericDAL.PrepareParameter("Status", DbType.Byte, Status);
            dsItemMaster2 objDS = new dsItemMaster2();
            return objDS.GetItemForSale(Parameter);

        }

        /// <summary>
        /// Adds an ItemFor byte to the company and status filters and returns the data layer's
        /// DataSet.
        /// </summary>
        public DataSet GetItemByItemFor(int CompID, byte Status, byte ItemFor)
        {
            int Index = 0;
            DbParameter[] Parameter = new DbParameter[3];
            Parameter[Index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            Parameter[Index++] = GenericDAL.PrepareParameter("Status", DbType.Byte, Status);
            Parameter[Index++] = GenericDAL.PrepareParameter("ItemFor", DbType.Byte, ItemFor);

            dsItemMaster2 objDS = new dsItemMaster2();
            return objDS.GetItemByItemFor(Parameter);

        }

        /// <summary>
        /// Merges OldItemID into NewItemID inside a transaction opened here. On any exception it
        /// rolls back and rethrows, so a merge is either committed in full or not at all.
        /// </summary>
        public void MergeItems(long OldItemID, long NewItemID, string NewItemName, string OldItemName, string UserFullName, string LogNote, string Mark, int CompID)
        {
            DbTransaction dbTrans = null;
            try
            {
                #region SAVE
                dbTrans = GenericDAL.BeginDBTransaction();

                int Index = 0;
                DbParameter[] Parameter = new DbParameter[8];
                Parameter[Index++] = GenericDAL.PrepareParameter("OldItemID", DbType.Int64, OldItemID);
                Parameter[Index++] = GenericDAL.PrepareParameter("NewItemID", DbType.Int64, NewItemID);
                // The item names are sent under the parameter names OldCustomer and NewCustomer,
                // which are the names the merge call receives.
                Parameter[Index++] = GenericDAL.PrepareParameter("OldCustomer", DbType.String, OldItemName);
                Parameter[Index++] = GenericDAL.PrepareParameter("NewCustomer", DbType.String, NewItemName);
                Parameter[Index++] = GenericDAL.PrepareParameter("UserFullName", DbType.String, UserFullName);
                Parameter[Index++] = GenericDAL.PrepareParameter("LogNote", DbType.String, LogNote);

                Parameter[Index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                Parameter[Index++] = GenericDAL.PrepareParameter("Mark", DbType.String, Mark);

                dsItemMaster2 objDS = new dsItemMaster2();
                objDS.MergeItems(Parameter, dbTrans);
                dbTrans.Commit();
                #endregion
            }
            catch (Exception ex)
            {
                if (dbTrans != null)
                    dbTrans.Rollback();
                throw ex;
            }
        }
        #region ItemStockReconciliation
        /// <summary>
        /// Returns stock rows for reconciliation, filtered by company, item name and category name.
        /// IsWithZero is passed along with them.
        /// </summary>
        public DataSet GetItemStockForStockReconciliation(int CompID, string ItemName, string CatName, bool IsWithZero)
        {
            int Index = 0;
            DbParameter[] Parameter = new DbParameter[4];
            Parameter[Index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            Parameter[Index++] = GenericDAL.PrepareParameter("ItemName", DbType.String, ItemName);
            Parameter[Index++] = GenericDAL.PrepareParameter("CatName", DbType.String, CatName);
            Parameter[Index++] = GenericDAL.PrepareParameter("IsWithZero", DbType.String, IsWithZero);
            dsItemMaster2 objDS = new dsItemMaster2();
            return objDS.GetItemStockForStockReconciliation(Parameter);
        }
        #endregion
        /// <summary>
        /// Fetches report rows for one item of one company. As elsewhere, the initial DataTable is
        /// replaced by the data call's result.
        /// </summary>
        public DataTable GetItemListForReport(long ItemID, int CompID)
        {
            DbParameter[] Parameter = new DbParameter[2];
            Parameter[0] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
            Parameter[1] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);

            DataTable dt = new DataTable();
            dt = new dsItemMaster2().GetItemListForReport(Parameter);
            return dt;
        }

        /// <summary>
        /// The parameter order here is CompID, then ItemID, the reverse of the method's own
        /// argument order.
        /// </summary>
        public DataTable GetItemSaleRateForBranch(long ItemID, int CompID)
        {
            DbParameter[] Parameter = new DbParameter[2];
            Parameter[0] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            Parameter[1] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);

            DataTable dt = new DataTable();
            dt = new dsItemMaster2().GetItemSaleRateForBranch(Parameter);
            return dt;
        }
        /// <summary>
        /// Filters by status, company, category and parent category. The one CompID is sent as both
        /// ParentCompID and CompID.
        /// </summary>
        public DataTable GetItemByParentsCatID(byte Status, int CompID, long CatID, long ParentsCatID)
        {
            DbParameter[] Parameter = new DbParameter[5];
            Parameter[0] = GenericDAL.PrepareParameter("Status", DbType.Byte, Status);
            Parameter[1] = GenericDAL.PrepareParameter("ParentCompID", DbType.Int32, CompID);
            Parameter[2] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            Parameter[3] = GenericDAL.PrepareParameter("CatID", DbType.Int64, CatID);
            Parameter[4] = GenericDAL.PrepareParameter("ParentsCatID", DbType.Int64, ParentsCatID);

            DataTable dt = new DataTable();
            dt = new dsItemMaster2().GetItemByParentsCatID(Parameter);
            return dt;
        }
        #endregion
    }
}
