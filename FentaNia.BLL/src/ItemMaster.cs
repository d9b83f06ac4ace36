/*
 * Business layer for item master records: each public method packs its arguments into a
 * DbParameter array through the GenericDAL helper and hands it to a new dsItemMaster data object,
 * returning the DataTable or DataSet that object yields. SaveItem is the one compound flow. Inside
 * a single transaction it offsets the item's previous opening stock, saves the master row through
 * SaveItemMaster, which writes the new ItemID back onto the passed item, then replaces the metal
 * book opening entry and records fresh stock. Write methods that open their own transaction commit
 * on success and roll back and rethrow on any exception. DeleteSystemItem instead joins a
 * transaction the caller supplies.
 */
using System;
using FentaNia.BOProperties;
using System.Data.Common;
using System.Data;
using System.Text;
using FentaNiaLib.Utilities;

namespace FentaNia.BLL
{
    /// <summary>
    /// Inherits the item properties from the BOProperties ItemMaster. SaveItem and SaveItemMaster
    /// read some values from this instance and others from the item passed in, so both objects
    /// matter to a caller.
    /// </summary>
    public class ItemMaster : FentaNia.BOProperties.ItemMaster
    {
        /// <summary>
        /// Builds parameters, reads output values and opens transactions; each ItemMaster object
        /// creates its own helper.
        /// </summary>
        private FentaNiaLib.DAL.GenericDAL GenericDAL = new FentaNiaLib.DAL.GenericDAL();
        private StringBuilder WhereClause = new StringBuilder();
        public ItemMaster()
        { }

        #region Form Methods
        /// <summary>
        /// Saves an item and its opening stock as one unit of work. Any exception in the steps
        /// below rolls back every write made under dbTrans and is rethrown. The return value is
        /// this instance's ItemID, read after SaveItemMaster has set objItem.ItemID.
        /// </summary>
        public long SaveItem(ItemMaster objItem)
        {
            DbTransaction dbTrans = null;
            try
            {
                // The transaction is begun first so the offset, master save, metal book and stock
                // writes all share it and succeed or fail together.
                dbTrans = GenericDAL.BeginDBTransaction();
                FentaNia.BLL.Profit objProfit = new FentaNia.BLL.Profit();
                // The previous opening stock is offset only when this instance already has an
                // ItemID above zero. With an ItemID of 0 the method goes straight to the master
                // save.
                if (base.ItemID > 0)
                {
                    // Only the first returned row is used. An empty table means there is nothing
                    // to offset, so no stock entry is written here.
                    DataTable dtPMGDt = this.GetMetalBookDetailByItemID(base.ItemID);
                    if (dtPMGDt.Rows.Count > 0)
                    {
                        ItemStock clsPrevious = new ItemStock();
                        clsPrevious.ItemID = Convert.ToInt64(dtPMGDt.Rows[0]["ItemID"]);
                        int PrevCostUnitID = Convert.ToInt32(dtPMGDt.Rows[0]["MUID"]);

                        // For cost units 3 and 4 the row's Box figure is carried alongside Qty, so
                        // both are negated; for example Box 2 and Qty 50 become Gross -2 and Qty
                        // -50. Other units carry no box figure, so Gross is 0 and only Qty is
                        // negated.
                        if (PrevCostUnitID == 3 || PrevCostUnitID == 4)
                        {
                            clsPrevious.Gross = Convert.ToDecimal(dtPMGDt.Rows[0]["Box"]) * -1;
                            clsPrevious.Qty = Convert.ToDecimal(dtPMGDt.Rows[0]["Qty"]) * -1;
                        }
                        else
                        {
                            clsPrevious.Gross = 0;
                            clsPrevious.Qty = Convert.ToDecimal(dtPMGDt.Rows[0]["Qty"]) * -1;
                        }

                        // CompID comes from the incoming item, while the unit comes from the
                        // previous row, so the offset is booked in the unit the old figures were
                        // recorded in.
                        clsPrevious.CompID = objItem.CompID;
                        clsPrevious.CostUnitID = PrevCostUnitID;
                        clsPrevious.Date = DateTime.Now;
                        clsPrevious.SaveItemStock(clsPrevious, dbTrans);
                    }
                }

                // This must run before the metal book and stock steps, because it writes the
                // database-assigned ItemID onto objItem and those steps read it.
                this.SaveItemMaster(objItem, dbTrans);

                MetalBook objMG = new MetalBook();
                objMG.ItemID = objItem.ItemID;
                objMG.CustID = 0;
                objMG.CostUnitID = objItem.CostUnitID;
                // For units 3 and 4 the item's Qty becomes the box count and its Pc becomes the
                // quantity. Other units book Qty directly with a box count of 0.
                if (objItem.CostUnitID == 3 || objItem.CostUnitID == 4)
                {
                    objMG.Box = objItem.Qty;
                    objMG.Qty = objItem.Pc;
                }
                else
                {
                    objMG.Box = 0;
                    objMG.Qty = objItem.Qty;
                }

                objMG.Gross = 0;
                objMG.Rate = objItem.Rate;
                objMG.StockValue = 0;
                // StockValue is Value per unit of Qty, with a Qty of 0 treated as 1 so the
                // division never fails. Take Value 5000 and Qty 10: matching stock and cost units
                // give 500, cost unit 3 gives 500 / 1000 = 0.5, and cost unit 4 gives 500 * 1000 =
                // 500000. The branches are tried in order, so a matching stock unit wins even for
                // units 3 and 4. The division runs before Convert.ToDecimal, so its precision
                // follows the types of Value and Qty.
                if (objItem.StockUnitID == objItem.CostUnitID)
                {
                    objMG.StockValue = Convert.ToDecimal(objItem.Value / (objItem.Qty == 0 ? 1 : objItem.Qty));
                }
                else if (objItem.CostUnitID == 3)
                {
                    objMG.StockValue = Convert.ToDecimal(objItem.Value / (objItem.Qty == 0 ? 1 : objItem.Qty) / 1000);
                }
                else if (objItem.CostUnitID == 4)
                {
                    objMG.StockValue = Convert.ToDecimal(objItem.Value / (objItem.Qty == 0 ? 1 : objItem.Qty) * 1000);
                }
                else if (objItem.CostUnitID != 4 && objItem.CostUnitID != 3)
                {
                    objMG.StockValue = Convert.ToDecimal(objItem.Value / (objItem.Qty == 0 ? 1 : objItem.Qty));
                }
                else if (objItem.CostUnitID == 4 || objItem.CostUnitID == 3)
                {
                    objMG.StockValue = Convert.ToDecimal(objItem.Value / (objItem.Pc == 0 ? 1 : objItem.Pc));
                }
                // RefID points back to the item itself, and TransDt uses the item's opening date
                // rather than the current time.
                objMG.RefID = objItem.ItemID;
                objMG.TransDt = objItem.dtOpeningDate;
                objMG.RefType = Convert.ToInt16(13);
                objMG.Narration = "Opening Stock";
                objMG.CompID = objItem.CompID;
                objMG.CatID = objItem.CatID;
                // The delete uses the same item, RefType 13 and company that the new entry
                // carries, and runs before the save within dbTrans.
                objMG.DeleteMetalBook(objItem.ItemID, Convert.ToInt16(13), objItem.CompID, dbTrans);
                objMG.SaveMetalBook(objMG, dbTrans);

                ItemStock objItemStock = new ItemStock();
                objItemStock.ItemID = objItem.ItemID;
                // Same unit split as the metal book entry: for units 3 and 4 Qty goes to Gross and
                // Pc to Qty, otherwise Gross is 0.
                if (objItem.CostUnitID == 3 || objItem.CostUnitID == 4)
                {
                    objItemStock.Gross = objItem.Qty;
                    objItemStock.Qty = Convert.ToDecimal(objItem.Pc);
                }
                else
                {
                    objItemStock.Gross = 0;
                    objItemStock.Qty = objItem.Qty;
                }
                objItemStock.CompID = objItem.CompID;
                objItemStock.CostUnitID = objItem.CostUnitID;
                // Stock rows are stamped with the current time, whereas the metal book entry uses
                // the opening date.
                objItemStock.Date = DateTime.Now;
                objItemStock.SaveItemStock(objItemStock, dbTrans);

                // The commit is reached only after the offset, master, metal book and stock writes
                // have all returned.
                dbTrans.Commit();
            }
            catch (Exception ex)
            {
                // dbTrans is still null if BeginDBTransaction itself threw, and in that case the
                // rollback is skipped.
                if (dbTrans != null)
                    dbTrans.Rollback();
                throw ex;
            }
            finally
            {
            }
            return base.ItemID;
        }

        /// <summary>
        /// Writes the item master row through the data layer inside the caller's transaction and
        /// stores the returned ItemID on objItem. Exceptions are rethrown for the caller to roll
        /// back. The return value is this instance's ItemID.
        /// </summary>
        public long SaveItemMaster(ItemMaster objItem, DbTransaction dbTrans)
        {
            DataTable dt = new DataTable();
            try
            {
                int Count = 0;
                // The array holds 33 inputs plus the RetItemID output at index 33. Adding a
                // parameter means growing this size, and the output must stay last because Count
                // is reused to read it.
                DbParameter[] arrParam = new DbParameter[34];

                arrParam[Count++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, objItem.ItemID);
                arrParam[Count++] = GenericDAL.PrepareParameter("ItemName", DbType.String, objItem.ItemName);
                arrParam[Count++] = GenericDAL.PrepareParameter("CatID", DbType.Int64, objItem.CatID);
                arrParam[Count++] = GenericDAL.PrepareParameter("PurLaborRs", DbType.Decimal, objItem.PurLaborRs);
                arrParam[Count++] = GenericDAL.PrepareParameter("PurMUID", DbType.Int16, objItem.PurMUID);
                arrParam[Count++] = GenericDAL.PrepareParameter("LaborRs", DbType.Decimal, objItem.LaborRs);
                arrParam[Count++] = GenericDAL.PrepareParameter("MUID", DbType.Int16, objItem.MUID);
                arrParam[Count++] = GenericDAL.PrepareParameter("PaidLabor", DbType.Decimal, objItem.PaidLabor);
                arrParam[Count++] = GenericDAL.PrepareParameter("Qty", DbType.Int64, objItem.Qty);
                arrParam[Count++] = GenericDAL.PrepareParameter("Pc", DbType.Int64, objItem.Pc);
                arrParam[Count++] = GenericDAL.PrepareParameter("Value", DbType.Int64, objItem.Value);
                arrParam[Count++] = GenericDAL.PrepareParameter("Weight", DbType.Decimal, objItem.Weight);
                arrParam[Count++] = GenericDAL.PrepareParameter("IsActive", DbType.Boolean, objItem.IsActive);
                arrParam[Count++] = GenericDAL.PrepareParameter("IsSystem", DbType.Boolean, objItem.IsSystem);
                arrParam[Count++] = GenericDAL.PrepareParameter("CostUnitID", DbType.Int32, objItem.CostUnitID);
                arrParam[Count++] = GenericDAL.PrepareParameter("StockUnitID", DbType.Int32, objItem.StockUnitID);
                // When ParentCompID is above zero the item is stored under the parent company. The
                // logged-in company still travels separately as LoginCompID.
                arrParam[Count++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, objItem.ParentCompID > 0 ? objItem.ParentCompID : objItem.CompID);
                // A null CompIDs string is sent as an empty string. The same is done for
                // UserFullName and OldCustomer, while LogNote and ImageName are passed as they
                // are.
                arrParam[Count++] = GenericDAL.PrepareParameter("CompIDs", DbType.String, objItem.CompIDs == null ? "" : objItem.CompIDs);
                arrParam[Count++] = GenericDAL.PrepareParameter("MinRate", DbType.Decimal, objItem.MinRate);
                arrParam[Count++] = GenericDAL.PrepareParameter("PcRate", DbType.Decimal, objItem.PcRate);
                arrParam[Count++] = GenericDAL.PrepareParameter("MinimumStock", DbType.Decimal, objItem.MinimumStock);
                arrParam[Count++] = GenericDAL.PrepareParameter("MaximumStock", DbType.Decimal, objItem.MaximumStock);
                arrParam[Count++] = GenericDAL.PrepareParameter("MinUID", DbType.Int32, objItem.MinUID);
                arrParam[Count++] = GenericDAL.PrepareParameter("MaxUID", DbType.Int32, objItem.MaxUID);
                // UserFullName, LogNote and the Old/New and Opening values below are read from
                // this instance, not from objItem. They must be set on the object whose method is
                // called.
                arrParam[Count++] = GenericDAL.PrepareParameter("UserFullName", DbType.String, UserFullName == null ? "" : UserFullName);
                arrParam[Count++] = GenericDAL.PrepareParameter("LogNote", DbType.String, LogNote);

                arrParam[Count++] = GenericDAL.PrepareParameter("OldCustomer", DbType.String, OldCustomer == null ? "" : OldCustomer);
                arrParam[Count++] = GenericDAL.PrepareParameter("NewQtyTotal", DbType.Int64, NewQtyTotal);
                arrParam[Count++] = GenericDAL.PrepareParameter("OldQtyTotal", DbType.Int64, OldQtyTotal);
                arrParam[Count++] = GenericDAL.PrepareParameter("OpeningNewAmount", DbType.Decimal, OpeningNewAmount);
                arrParam[Count++] = GenericDAL.PrepareParameter("OpeningOldAmount", DbType.Decimal, OpeningOldAmount);
                arrParam[Count++] = GenericDAL.PrepareParameter("ImageName", DbType.String, ImageName);

                arrParam[Count++] = GenericDAL.PrepareParameter("LoginCompID", DbType.Int32, objItem.CompID);
                // Count is not advanced here, so it still indexes this output parameter when the
                // value is read back below.
                arrParam[Count] = GenericDAL.PrepareParameter("RetItemID", DbType.Int64, ParameterDirection.Output, 0);
                
                FentaNia.DAL.dsItemMaster objDAL = new FentaNia.DAL.dsItemMaster();
                objDAL.SaveItem(arrParam, dbTrans);

                // The output value is converted to long and written onto objItem; SaveItem relies
                // on this for every later step.
                objItem.ItemID = Convert.ToInt64(GenericDAL.GetParameterValue(arrParam[Count], "RetItemID"));
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            { }
            return base.ItemID;
        }

        /// <summary>
        /// Sends the stock row ID, item, cost unit and the gross and quantity differences to the
        /// data layer without a transaction, so this write stands on its own. Exceptions are
        /// rethrown. The method returns this instance's ItemID, not a value from the call.
        /// </summary>
        public long SaveStockReconciliation(long ISID, long ItemID, int CostUnitID, decimal DiffGross, long DiffQty, int CompID)
        {
            DataTable dt = new DataTable();
            try
            {
                int Count = 0;
                DbParameter[] arrParam = new DbParameter[6];

                arrParam[Count++] = GenericDAL.PrepareParameter("ISID", DbType.Int64, ISID);
                arrParam[Count++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
                arrParam[Count++] = GenericDAL.PrepareParameter("CostUnitID", DbType.Int32, CostUnitID);
                arrParam[Count++] = GenericDAL.PrepareParameter("DiffGross", DbType.Decimal, DiffGross);
                arrParam[Count++] = GenericDAL.PrepareParameter("DiffQty", DbType.Int64, DiffQty);
                arrParam[Count] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);


                FentaNia.DAL.dsItemMaster objDAL = new FentaNia.DAL.dsItemMaster();
                objDAL.SaveStockReconciliation(arrParam);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {

            }
            return base.ItemID;
        }

        /// <summary>
        /// Deletes an item in its own transaction and passes RefFlag through to the data layer
        /// unchanged. On failure the transaction is rolled back and the exception rethrown.
        /// </summary>
        public void DeleteItem(long ItemID, int RefFlag)
        {
            DbTransaction dbTrans = null;
            try
            {
                int Count = 0;
                DbParameter[] arrParam = new DbParameter[2];

                arrParam[Count++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
                arrParam[Count] = GenericDAL.PrepareParameter("RefFlag", DbType.Int32, RefFlag);


                dbTrans = GenericDAL.BeginDBTransaction();
                FentaNia.DAL.dsItemMaster objDAL = new FentaNia.DAL.dsItemMaster();
                objDAL.DeleteItem(arrParam, dbTrans);
                dbTrans.Commit();
            }
            catch (Exception ex)
            {
                if (dbTrans != null)
                    dbTrans.Rollback();
                throw ex;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Uses the same commit or rollback pattern as DeleteItem, with ItemID as the only
        /// parameter.
        /// </summary>
        public void DeleteItemsFromDetails(long ItemID)
        {
            DbTransaction dbTrans = null;
            try
            {
                int Count = 0;
                DbParameter[] arrParam = new DbParameter[1];

                arrParam[Count] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);

                dbTrans = GenericDAL.BeginDBTransaction();
                FentaNia.DAL.dsItemMaster objDAL = new FentaNia.DAL.dsItemMaster();
                objDAL.DeleteItemsFromDetails(arrParam, dbTrans);
                dbTrans.Commit();
            }
            catch (Exception ex)
            {
                if (dbTrans != null)
                    dbTrans.Rollback();
                throw ex;
            }
            finally
            {
            }
        }

        #endregion Form Methods

        #region Get Methods
        /// <summary>
        /// Lists a company's items filtered by Status and CatID by calling the data layer's
        /// GetItemList.
        /// </summary>
        public DataTable GetItemList1(int CompID, byte Status, int CatID)
        {
            int Count = 0;
            DbParameter[] arrParam = new DbParameter[3];

            arrParam[Count++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            arrParam[Count++] = GenericDAL.PrepareParameter("Status", DbType.Byte, Status);
            arrParam[Count++] = GenericDAL.PrepareParameter("CatID", DbType.Int32, CatID);


            FentaNia.DAL.dsItemMaster objDAL = new FentaNia.DAL.dsItemMaster();
            return objDAL.GetItemList(arrParam);
        }

        /// <summary>
        /// Works like GetItemList1, but takes the category IDs as one string that is passed through
        /// unparsed.
        /// </summary>
        public DataTable GetItemListByCatIDs(int CompID, byte Status, string CatIDs)
        {
            int Count = 0;
            DbParameter[] arrParam = new DbParameter[3];

            arrParam[Count++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            arrParam[Count++] = GenericDAL.PrepareParameter("Status", DbType.Byte, Status);
            arrParam[Count++] = GenericDAL.PrepareParameter("CatIDs", DbType.String, CatIDs);


            FentaNia.DAL.dsItemMaster objDAL = new FentaNia.DAL.dsItemMaster();
            return objDAL.GetItemListByCatIDs(arrParam);
        }

        /// <summary>
        /// IsMG is sent under the parameter name IsMg.
        /// </summary>
        public DataTable GetItemListForTour(int CompID, bool IsMG, bool IssuedItem)
        {
            int Count = 0;
            DbParameter[] arrParam = new DbParameter[3];

            arrParam[Count++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            arrParam[Count++] = GenericDAL.PrepareParameter("IsMg", DbType.Boolean, IsMG);
            arrParam[Count] = GenericDAL.PrepareParameter("IssuedItem", DbType.Boolean, IssuedItem);

            FentaNia.DAL.dsItemMaster objDAL = new FentaNia.DAL.dsItemMaster();
            return objDAL.GetItemListForTour(arrParam);
        }



        /// <summary>
        /// Passes the item together with its old name, opening amount, quantity total, log note and
        /// user name, and returns the table the data layer yields.
        /// </summary>
        public DataTable GetItemListForDelete(long ItemID, string OldCustomer, decimal OpeningOldAmount, long OldQtyTotal, string LogNote, string UserFullName, int CompID)
        {
            int Count = 0;
            DbParameter[] arrParam = new DbParameter[7];

            arrParam[Count++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
            arrParam[Count++] = GenericDAL.PrepareParameter("OldQtyTotal", DbType.Int64, OldQtyTotal);
            arrParam[Count++] = GenericDAL.PrepareParameter("OpeningOldAmount", DbType.Decimal, OpeningOldAmount);
            arrParam[Count++] = GenericDAL.PrepareParameter("OldCustomer", DbType.String, OldCustomer);
            arrParam[Count++] = GenericDAL.PrepareParameter("LogNote", DbType.String, LogNote);
            arrParam[Count++] = GenericDAL.PrepareParameter("UserFullName", DbType.String, UserFullName);
            arrParam[Count] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);

            FentaNia.DAL.dsItemMaster objDAL = new FentaNia.DAL.dsItemMaster();
            return objDAL.GetItemListForDelete(arrParam);
        }

        /// <summary>
        /// Joins the caller's transaction and neither commits nor rolls back, so the caller owns
        /// both.
        /// </summary>
        public void DeleteSystemItem(int CompID, DbTransaction dbTrans)
        {
            int Count = 0;
            DbParameter[] arrParam = new DbParameter[1];

            arrParam[Count++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);

            FentaNia.DAL.dsItemMaster objDAL = new FentaNia.DAL.dsItemMaster();
            objDAL.DeleteSystemItem(arrParam, dbTrans);
        }
        /// <summary>
        /// SaveItem calls this to read the item's existing figures, taking ItemID, MUID, Box and
        /// Qty from the first row.
        /// </summary>
        public DataTable GetMetalBookDetailByItemID(long ItemID)
        {
            int Count = 0;
            DbParameter[] arrParam = new DbParameter[1];

            arrParam[Count++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);

            FentaNia.DAL.dsItemMaster objDAL = new FentaNia.DAL.dsItemMaster();
            return objDAL.GetMetalBookDetailByItemID(arrParam);
        }


        /// <summary>
        /// Sends the status, name and category filters plus both company IDs, in this order.
        /// </summary>
        public DataTable GetItemForSearch(byte Status, string ItemName, string CategoryName, int CompID, int ParentCompID)
        {
            int Count = 0;
            DbParameter[] arrParam = new DbParameter[5];

            arrParam[Count++] = GenericDAL.PrepareParameter("Status", DbType.Byte, Status);
            arrParam[Count++] = GenericDAL.PrepareParameter("ItemName", DbType.String, ItemName);
            arrParam[Count++] = GenericDAL.PrepareParameter("CategoryName", DbType.String, CategoryName);
            arrParam[Count++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            arrParam[Count] = GenericDAL.PrepareParameter("ParentCompID", DbType.Int32, ParentCompID);

            FentaNia.DAL.dsItemMaster objDAL = new FentaNia.DAL.dsItemMaster();
            return objDAL.GetItemForSearch(arrParam);
        }

        /// <summary>
        /// Uses fixed indexes instead of a counter. FromDate and ToDate may be null and are passed
        /// as they are. Exceptions are rethrown unchanged.
        /// </summary>
        public DataTable GetStockDetails(string Item, long CustID, DateTime? FromDate, DateTime? ToDate, int CompID)
        {
            DbParameter[] arrParam = new DbParameter[5];
            DataTable dt = new DataTable();
            try
            {
                arrParam[0] = GenericDAL.PrepareParameter("Item", DbType.String, Item);
                arrParam[1] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
                arrParam[2] = GenericDAL.PrepareParameter("FromDate", DbType.Date, FromDate);
                arrParam[3] = GenericDAL.PrepareParameter("ToDate", DbType.Date, ToDate);
                arrParam[4] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);

                FentaNia.DAL.dsItemMaster objDAL = new FentaNia.DAL.dsItemMaster();
                dt = objDAL.GetStockDetails(arrParam);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
            return dt;
        }

        /// <summary>
        /// Takes only the item ID and returns the data layer's packing table for it.
        /// </summary>
        public DataTable GetItemStockForPacking(long ItemID)
        {
            int Count = 0;
            DbParameter[] arrParam = new DbParameter[1];

            arrParam[Count] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);

            FentaNia.DAL.dsItemMaster objDAL = new FentaNia.DAL.dsItemMaster();
            return objDAL.GetItemStockForPacking(arrParam);
        }

        /// <summary>
        /// Takes the same single ItemID parameter as GetItemStockForPacking but reaches the
        /// item-wise data call.
        /// </summary>
        public DataTable GetItemStockForPackingForItemWise(long ItemID)
        {

            int Count = 0;
            DbParameter[] arrParam = new DbParameter[1];

            arrParam[Count] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);

            FentaNia.DAL.dsItemMaster objDAL = new FentaNia.DAL.dsItemMaster();
            return objDAL.GetItemStockForPackingForItemWise(arrParam);
        }

        /// <summary>
        /// ISIDs is passed as one string, unparsed, next to the item ID.
        /// </summary>
        public DataTable GetItemStockForMerge(long ItemID, string ISIDs)
        {
            int Count = 0;
            DbParameter[] arrParam = new DbParameter[2];

            arrParam[Count++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
            arrParam[Count] = GenericDAL.PrepareParameter("ISIDs", DbType.String, ISIDs);

            FentaNia.DAL.dsItemMaster objDAL = new FentaNia.DAL.dsItemMaster();
            return objDAL.GetItemStockForMerge(arrParam);
        }

        /// <summary>
        /// Takes the same parameters as GetItemStockForMerge but reaches the data layer's Pro
        /// variant.
        /// </summary>
        public DataTable GetItemStockForMergePro(long ItemID, string ISIDs)
        {
            int Count = 0;
            DbParameter[] arrParam = new DbParameter[2];

            arrParam[Count++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
            arrParam[Count] = GenericDAL.PrepareParameter("ISIDs", DbType.String, ISIDs);

            FentaNia.DAL.dsItemMaster objDAL = new FentaNia.DAL.dsItemMaster();
            return objDAL.GetItemStockForMergePro(arrParam);
        }

        /// <summary>
        /// ToDate is sent as DateTime, keeping its time part, whereas GetStockDetails sends its
        /// dates as Date.
        /// </summary>
        public DataTable GetItemByID(long ItemID, int CompID, DateTime ToDate)
        {
            DbParameter[] arrParam = new DbParameter[3];


            int Count = 0;
            arrParam[Count++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
            arrParam[Count++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            arrParam[Count++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);

            FentaNia.DAL.dsItemMaster objDAL = new FentaNia.DAL.dsItemMaster();
            return objDAL.GetItemByID(arrParam);
        }

        /// <summary>
        /// A single-parameter lookup keyed by MUType.
        /// </summary>
        public DataTable GetMUList(int MUType)
        {
            int Count = 0;
            DbParameter[] arrParam = new DbParameter[1];

            arrParam[Count] = GenericDAL.PrepareParameter("MUType", DbType.Int32, MUType);

            FentaNia.DAL.dsItemMaster objDAL = new FentaNia.DAL.dsItemMaster();
            return objDAL.GetMUList(arrParam);
        }

        /// <summary>
        /// Returns a DataSet, which can hold several tables, rather than the single DataTable most
        /// getters here return.
        /// </summary>
        public DataSet GetItemForSale(int CompID, byte Status)
        {
            int Count = 0;
            DbParameter[] arrParam = new DbParameter[2];

            arrParam[Count++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            arrParam[Count] = GenericDAL.PrepareParameter("Status", DbType.Byte, Status);


            FentaNia.DAL.dsItemMaster objDAL = new FentaNia.DAL.dsItemMaster();
            return objDAL.GetItemForSale(arrParam);
        }

        /// <summary>
        /// Adds an ItemFor byte filter to the company and status filters and also returns a
        /// DataSet.
        /// </summary>
        public DataSet GetItemByItemFor(int CompID, byte Status, byte ItemFor)
        {
            int Count = 0;
            DbParameter[] arrParam = new DbParameter[3];

            arrParam[Count++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            arrParam[Count++] = GenericDAL.PrepareParameter("Status", DbType.Byte, Status);
            arrParam[Count] = GenericDAL.PrepareParameter("ItemFor", DbType.Byte, ItemFor);

            FentaNia.DAL.dsItemMaster objDAL = new FentaNia.DAL.dsItemMaster();
            return objDAL.GetItemByItemFor(arrParam);
        }

        /// <summary>
        /// Sends the item names under the OldCustomer and NewCustomer parameter names. The merge
        /// runs in its own transaction, which is rolled back on failure before the exception is
        /// rethrown.
        /// </summary>
        public void MergeItems(long OldItemID, long NewItemID, string NewItemName, string OldItemName, string UserFullName, string LogNote, string Mark, int CompID)
        {
            DbTransaction dbTrans = null;
            try
            {
                dbTrans = GenericDAL.BeginDBTransaction();
                int Count = 0;
                DbParameter[] arrParam = new DbParameter[8];

                arrParam[Count++] = GenericDAL.PrepareParameter("OldItemID", DbType.Int64, OldItemID);
                arrParam[Count++] = GenericDAL.PrepareParameter("NewItemID", DbType.Int64, NewItemID);
                arrParam[Count++] = GenericDAL.PrepareParameter("OldCustomer", DbType.String, OldItemName);
                arrParam[Count++] = GenericDAL.PrepareParameter("NewCustomer", DbType.String, NewItemName);
                arrParam[Count++] = GenericDAL.PrepareParameter("UserFullName", DbType.String, UserFullName);
                arrParam[Count++] = GenericDAL.PrepareParameter("LogNote", DbType.String, LogNote);
                arrParam[Count++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                arrParam[Count] = GenericDAL.PrepareParameter("Mark", DbType.String, Mark);

                FentaNia.DAL.dsItemMaster objDAL = new FentaNia.DAL.dsItemMaster();
                objDAL.MergeItems(arrParam, dbTrans);

                dbTrans.Commit();
            }
            catch (Exception ex)
            {
                if (dbTrans != null)
                    dbTrans.Rollback();
                throw ex;
            }
            finally
            { }
        }

        /// <summary>
        /// Mirrors MergeItems for categories. It reuses the OldCustomer and NewCustomer names for
        /// the category names and has no Mark parameter.
        /// </summary>
        public void MergeCategorys(long OldCatID, long NewCatID, string NewCatName, string OldCatName, string UserFullName, string LogNote, int CompID)
        {
            DbTransaction dbTrans = null;
            try
            {
                dbTrans = GenericDAL.BeginDBTransaction();
                int Count = 0;
                DbParameter[] arrParam = new DbParameter[7];

                arrParam[Count++] = GenericDAL.PrepareParameter("OldCatID", DbType.Int64, OldCatID);
                arrParam[Count++] = GenericDAL.PrepareParameter("NewCatID", DbType.Int64, NewCatID);
                arrParam[Count++] = GenericDAL.PrepareParameter("OldCustomer", DbType.String, OldCatName);
                arrParam[Count++] = GenericDAL.PrepareParameter("NewCustomer", DbType.String, NewCatName);
                arrParam[Count++] = GenericDAL.PrepareParameter("UserFullName", DbType.String, UserFullName);
                arrParam[Count++] = GenericDAL.PrepareParameter("LogNote", DbType.String, LogNote);
                arrParam[Count] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);

                FentaNia.DAL.dsItemMaster objDAL = new FentaNia.DAL.dsItemMaster();
                objDAL.MergeCategorys(arrParam, dbTrans);

                dbTrans.Commit();
            }
            catch (Exception ex)
            {
                if (dbTrans != null)
                    dbTrans.Rollback();
                throw ex;
            }
            finally
            { }
        }

        /// <summary>
        /// Filters by item name and category name. IsWithZero is passed through with DbType.String.
        /// </summary>
        public DataSet GetItemStockForStockReconciliation(int CompID, string ItemName, string CatName, bool IsWithZero)
        {
            int Count = 0;
            DbParameter[] arrParam = new DbParameter[4];

            arrParam[Count++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            arrParam[Count++] = GenericDAL.PrepareParameter("ItemName", DbType.String, ItemName);
            arrParam[Count++] = GenericDAL.PrepareParameter("CatName", DbType.String, CatName);
            arrParam[Count] = GenericDAL.PrepareParameter("IsWithZero", DbType.String, IsWithZero);

            FentaNia.DAL.dsItemMaster objDAL = new FentaNia.DAL.dsItemMaster();
            return objDAL.GetItemStockForStockReconciliation(arrParam);
        }

        /// <summary>
        /// Sends ItemID before CompID.
        /// </summary>
        public DataTable GetItemListForReport(long ItemID, int CompID)
        {
            int Count = 0;
            DbParameter[] arrParam = new DbParameter[2];

            arrParam[Count++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
            arrParam[Count] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);


            FentaNia.DAL.dsItemMaster objDAL = new FentaNia.DAL.dsItemMaster();
            return objDAL.GetItemListForReport(arrParam);
        }

        /// <summary>
        /// Here CompID comes before ItemID in the array, the reverse of GetItemListForReport.
        /// </summary>
        public DataTable GetItemSaleRateForBranch(long ItemID, int CompID)
        {
            int Count = 0;
            DbParameter[] arrParam = new DbParameter[2];

            arrParam[Count++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            arrParam[Count] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);

            FentaNia.DAL.dsItemMaster objDAL = new FentaNia.DAL.dsItemMaster();
            return objDAL.GetItemSaleRateForBranch(arrParam);
        }
        #endregion Get Methods
    }
}
