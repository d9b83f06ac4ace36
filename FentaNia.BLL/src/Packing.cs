/*
 * Business-layer access to packing and barcode records. Each method turns its arguments into a
 * DbParameter array through GenericDAL.PrepareParameter and passes it to a dsPacking (or
 * dsBoxDetails) data call, then returns a DataTable, a DataSet, a record ID or nothing. Queries
 * and single updates run without a transaction on the shared objds field. Multi-step work opens a
 * transaction with GenericDAL.BeginDBTransaction and hands it to the lower-level methods that take
 * a DbTransaction; it commits at the end, or rolls back and rethrows on an exception. The save
 * methods read the new ID from the RetPackingID output parameter and write it back into the passed
 * object's PackingID, where later steps pick it up.
 */
using FentaNia.DAL;
using FentaNiaLib.DAL;
using FentaNiaLib.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Net.Http;
using System.Web;
using System.Web.UI;
using System.Windows.Forms;

namespace FentaNia.BLL
{
	using Msg = MessageBox;


/// <summary>
/// Packing values such as PackingID, Qty, Rate, BoxID and CompID are properties inherited from
/// BOProperties.Packing. The save methods read them from the Packing object passed in, not from
/// this instance; DeletePackingByID is the exception and reads CompID from this instance.
/// </summary>
public class Packing:BOProperties.Packing
    {

        #region =========Fields==========
        /// <summary>
        /// One GenericDAL per Packing instance, used to build parameters, open transactions and
        /// read output values; the field has the same name as its type.
        /// </summary>
        private FentaNiaLib.DAL.GenericDAL GenericDAL = new FentaNiaLib.DAL.GenericDAL();
        /// <summary>
        /// Shared data object used by the query and single-update methods and by both number
        /// generators. The save, delete and rate-update methods declare a local dsPacking with the
        /// same name, which hides this field inside them.
        /// </summary>
        private dsPacking objds = new dsPacking();
        #endregion




        /// <summary>
        /// Updates the status of several packings in one data-layer call with no transaction; the
        /// whole ID list goes as a single string parameter named IDs, so its format is whatever
        /// that call parses.
        /// </summary>
        public void UpdatePackingStatusByIDs(string PackingIDs)
        {
            DbParameter[] Param = new DbParameter[1];
            try
            {
                Param[0] = GenericDAL.PrepareParameter("IDs", DbType.String, PackingIDs);
                objds.UpdatePackingStatusByIDs(Param);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Deletes one box-details row inside the caller's transaction. The BarcodeID argument is
        /// bound to the parameter named BoxDetailsID. Nothing is committed here, so the caller owns
        /// commit or rollback of dbTrans. A fresh dsBoxDetails is used instead of the shared
        /// dsPacking.
        /// </summary>
        public void DeleteBoxDetails(long BarcodeID,DbTransaction dbTrans)
        {
            try
            {
                DbParameter[] Param = new DbParameter[1];
                Param[0] = GenericDAL.PrepareParameter("BoxDetailsID", DbType.Int64, BarcodeID);
                
                new dsBoxDetails().DeleteBoxDetails(Param, dbTrans);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Deletes the packing barcodes named in the ID string through one data-layer call, outside
        /// any transaction.
        /// </summary>
        public void DeletePackingBarcodeByIDs(string PackingIDs)
        {
            DbParameter[] Param = new DbParameter[1];
            try
            {
                Param[0] = GenericDAL.PrepareParameter("IDs", DbType.String, PackingIDs);
                objds.DeletePackingBarcodeByIDs(Param);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Sets the one Rate value on every packing barcode in the ID list, with CompID passed
        /// along as a third parameter, in a single call with no transaction.
        /// </summary>
        public void UpdatePackingBarcodeRateByIDs(string PackingIDs, decimal Rate, int CompID)
        {
            DbParameter[] Param = new DbParameter[3];
            try
            {
                Param[0] = GenericDAL.PrepareParameter("IDs", DbType.String, PackingIDs);
                Param[1] = GenericDAL.PrepareParameter("Rate", DbType.Decimal, Rate);
                Param[2] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                
                objds.UpdatePackingBarcodeRateByIDs(Param);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Sends the ID list together with voucher number, previous customer, log note and user
        /// name, plus CompID, in one call without a transaction; the array order here differs from
        /// the argument order, so a new parameter must take a free index.
        /// </summary>
        public void DeleteStatusBarcodeByIDs(string PackingIDs,string VoucherNo,string OldCustomer,string LogNote,string UserFullName,int CompID)
        {
            DbParameter[] Param = new DbParameter[6];
            try
            {
                Param[0] = GenericDAL.PrepareParameter("IDs", DbType.String, PackingIDs);
                Param[1] = GenericDAL.PrepareParameter("UserFullName", DbType.String, UserFullName);
                Param[2] = GenericDAL.PrepareParameter("LogNote", DbType.String, LogNote);
                Param[3] = GenericDAL.PrepareParameter("OldCustomer", DbType.String, OldCustomer);
                Param[4] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                Param[5] = GenericDAL.PrepareParameter("VoucherNo", DbType.String, VoucherNo);
                
                objds.DeleteStatusBarcodeByIDs(Param);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Updates the status of barcodes tied to the given box through a single call; BoxID is the
        /// only parameter passed.
        /// </summary>
        public void UpdateStatusBarcodeByBoxID(long BoxID)
        {
            DbParameter[] Param = new DbParameter[1];
            try
            {
                Param[0] = GenericDAL.PrepareParameter("BoxID", DbType.Int64, BoxID);
                objds.UpdateStatusBarcodeByBoxID(Param);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Looks up packing rows by barcode, narrowed by item and company. The empty table created
        /// first is replaced by whatever the data layer returns; if the call throws, the error is
        /// rethrown and nothing is returned.
        /// </summary>
        public DataTable GetPackingDetailsByBarcode(string Barcode, long ItemID, int CompID)
        {
            DbParameter[] Param = new DbParameter[3];
            DataTable dt = new DataTable();
            try
            {
                Param[0] = GenericDAL.PrepareParameter("Barcode", DbType.String, Barcode);
                Param[1] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
                Param[2] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                
                dt = objds.GetPackingDetailsByBarcode(Param);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dt;
        }
        /// <summary>
        /// Barcode lookup used for splitting, filtered by barcode and company only, with no item
        /// filter, unlike GetPackingDetailsByBarcode.
        /// </summary>
        public DataTable GetPackingDetailsByBarcodeForSplit(string Barcode, int CompID)
        {
            DbParameter[] Param = new DbParameter[2];
            DataTable dt = new DataTable();
            try
            {
                Param[0] = GenericDAL.PrepareParameter("Barcode", DbType.String, Barcode);
                
                Param[1] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);

                dt = objds.GetPackingDetailsByBarcodeForSplit(Param);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dt;
        }
        /// <summary>
        /// Returns packing rows for one item; only ItemID is passed, so no company filter is sent
        /// from here.
        /// </summary>
        public DataTable GetPackingDetailsByItemID(long ItemID)
        {
            DbParameter[] Param = new DbParameter[1];
            DataTable dt = new DataTable();
            try
            {
                Param[0] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);

                dt = objds.GetPackingDetailsByItemID(Param);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dt;
        }
        /// <summary>
        /// Returns the raw rows matching the packing number for the item and company; what counts
        /// as a duplicate, for example a non-empty table, is decided by the caller.
        /// </summary>
        public DataTable CheckDuplicateBarcode(string PackingNo, long ItemID, int CompID)
        {
            DbParameter[] Param = new DbParameter[3];
            DataTable dt = new DataTable();
            try
            {
                Param[0] = GenericDAL.PrepareParameter("PackingNo", DbType.String, PackingNo);
                Param[1] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
                Param[2] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);

                dt = objds.CheckDuplicateBarcode(Param);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dt;
        }
        /// <summary>
        /// Search by barcode, item and company; the IsBoxPacking flag goes to the data layer
        /// unchanged as a fourth parameter.
        /// </summary>
        public DataTable GetPackingForSearch(string Barcode, long ItemID, int CompID, bool IsBoxPacking)
        {
            DbParameter[] Param = new DbParameter[4];
            DataTable dt = new DataTable();
            try
            {
                Param[0] = GenericDAL.PrepareParameter("Barcode", DbType.String, Barcode);
                Param[1] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
                Param[2] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                Param[3] = GenericDAL.PrepareParameter("IsBoxPacking", DbType.Boolean, IsBoxPacking);
                

                dt = objds.GetPackingForSearch(Param);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dt;
        }
        /// <summary>
        /// Returns the rows of one box within a company, without a transaction.
        /// </summary>
        public DataTable GetBoxPacking(long BoxID, int CompID)
        {
            DbParameter[] Param = new DbParameter[2];
            DataTable dt = new DataTable();
            try
            {
                Param[0] = GenericDAL.PrepareParameter("BoxID", DbType.Int64, BoxID);
                Param[1] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);


                dt = objds.GetBoxPacking(Param);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dt;
        }
        /// <summary>
        /// Report query with eleven filters, all passed as given. The nullable FromDate and ToDate
        /// go to PrepareParameter unchanged, so how a null date or a zero ID is treated is left to
        /// the data layer.
        /// </summary>
        public DataTable GetPackingBarcodeForReport(string FromNo, string ToNo, long BillID, int SrNo, int CompID, long ItemID, long BoxID, long PackingID, bool IsBox,
            DateTime? FromDate, DateTime? ToDate)
        {
            DbParameter[] Param = new DbParameter[11];
            DataTable dt = new DataTable();
            try
            {
                Param[0] = GenericDAL.PrepareParameter("FromNo", DbType.String, FromNo);
                Param[1] = GenericDAL.PrepareParameter("ToNo", DbType.String, ToNo);
                Param[2] = GenericDAL.PrepareParameter("BillID", DbType.Int64, BillID);
                Param[3] = GenericDAL.PrepareParameter("SrNo", DbType.Int32, SrNo);
                Param[4] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                Param[5] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
                Param[6] = GenericDAL.PrepareParameter("BoxID", DbType.Int64, BoxID);
                Param[7] = GenericDAL.PrepareParameter("PackingID", DbType.Int64, PackingID);
                Param[8] = GenericDAL.PrepareParameter("IsBox", DbType.Boolean, IsBox);
                Param[9] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
                Param[10] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);


                dt = objds.GetPackingBarcodeForReport(Param);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dt;
        }

        /// <summary>
        /// Item-wise report. Items arrive as a string ItemIDs bound under the singular name ItemID.
        /// The last argument, PurchaseRateInBarcodeReport, is bound under the name
        /// BarcodeRateFromPurchase, so argument and parameter names do not match one-to-one here.
        /// </summary>
        public DataTable GetItemWisePackingBarcodeForReport(string FromNo, string ToNo, long BillID, int SrNo, int CompID,string ItemIDs, long BoxID,int ParentCompID,string Prefix,bool BarcodeRateFromItemMater,bool PurchaseRateInBarcodeReport)
        {
            DbParameter[] Param = new DbParameter[11];
            DataTable dt = new DataTable();
            try
            {
                Param[0] = GenericDAL.PrepareParameter("FromNo", DbType.String, FromNo);
                Param[1] = GenericDAL.PrepareParameter("ToNo", DbType.String, ToNo);
                Param[2] = GenericDAL.PrepareParameter("BillID", DbType.Int64, BillID);
                Param[3] = GenericDAL.PrepareParameter("SrNo", DbType.Int32, SrNo);
                Param[4] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                Param[5] = GenericDAL.PrepareParameter("ItemID", DbType.String, ItemIDs);                
                Param[6] = GenericDAL.PrepareParameter("BoxID", DbType.Int64, BoxID);
                Param[7] = GenericDAL.PrepareParameter("ParentCompID", DbType.Int64, ParentCompID);
                Param[8] = GenericDAL.PrepareParameter("Prefix", DbType.String, Prefix);
                Param[9] = GenericDAL.PrepareParameter("BarcodeRateFromItemMater", DbType.Boolean, BarcodeRateFromItemMater);
                Param[10] = GenericDAL.PrepareParameter("BarcodeRateFromPurchase", DbType.Boolean, PurchaseRateInBarcodeReport);


                dt = objds.GetItemWisePackingBarcodeForReport(Param);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dt;
        }

        /// <summary>
        /// Barcode history for one item and barcode within a company. There is no try/catch, so
        /// errors from parameter building or the data call reach the caller directly; NoOfParam
        /// sizes the array.
        /// </summary>
        public DataTable GetBarcodeHistroyReport(int CompID,long ItemID, long BarcodeID)
        {
            DataTable dtBarcodeHistroyReport = new DataTable();
            const int NoOfParam = 3;
            DbParameter[] dbPar = new DbParameter[NoOfParam];
            dbPar[0] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
            dbPar[1] = GenericDAL.PrepareParameter("BarcodeID", DbType.Int64, BarcodeID);
            dbPar[2] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            dtBarcodeHistroyReport = objds.GetBarcodeHistroyReport(dbPar);
            return dtBarcodeHistroyReport;
        }

        /// <summary>
        /// Print data for one item's barcodes between FromBarcodeNo and ToBarcodeNo. Both bounds
        /// are strings, so how the range is compared is up to the data layer.
        /// </summary>
        public DataTable GetPackingDetailsForPrint(long ItemID, string FromBarcodeNo, string ToBarcodeNo, int CompID)
        {
            DbParameter[] Param = new DbParameter[4];
            DataTable dt = new DataTable();
            try
            {
                Param[0] = GenericDAL.PrepareParameter("FromBarcodeNo", DbType.String, FromBarcodeNo);
                Param[1] = GenericDAL.PrepareParameter("ToBarcodeNo", DbType.String, ToBarcodeNo);
                Param[2] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
                Param[3] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);


                dt = objds.GetPackingDetailsForPrint(Param);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dt;
        }
        /// <summary>
        /// Returns every packing row the data layer gives for one company.
        /// </summary>
        public DataTable GetPackingList(int CompID)
        {
            DbParameter[] Param = new DbParameter[1];
            DataTable dt = new DataTable();
            try
            {
                Param[0] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                dt = objds.GetPackingList(Param);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dt;
        }
        /// <summary>
        /// Saves a batch of split barcodes all-or-nothing under one transaction. If the third of
        /// five saves throws, the first two roll back as well. An empty list begins and commits a
        /// transaction with no writes. Each element's PackingID is overwritten with the ID returned
        /// by its save.
        /// </summary>
        public void SaveSplitBarcode(List<Packing> objList)
        {
            DbTransaction dbTrans = null;
            try
            {
                dbTrans = GenericDAL.BeginDBTransaction();
                for (int i = 0; i < objList.Count; i++)
                {
                    // Calls the per-row overload, which joins dbTrans and does not commit; the
                    // commit below covers the whole batch.
                    SaveSplitBarcode(objList[i], dbTrans);
                }
                dbTrans.Commit();
            }
            catch (Exception ex)
            {
                // The null check covers a failure inside BeginDBTransaction itself, when no
                // transaction exists yet to roll back.
                if (dbTrans != null)
                    dbTrans.Rollback();
                throw ex;
            }
        }


        /// <summary>
        /// Saves a new packing and points existing packings at it in one transaction, then returns
        /// the new packing's ID.
        /// </summary>
        public long PackingItem(Packing obj, List<ItemStock> IssueList, ItemStock ReturnObj, List<Packing> PackList)
        {



            DbTransaction dbTrans = null;
            try
            {
                dbTrans = GenericDAL.BeginDBTransaction();

                // The ID returned by SavePacking is stored on obj because the loop below uses it
                // as the BoxID for each listed packing.
                obj.PackingID = this.SavePacking(obj, dbTrans);
                if (PackList != null)
                    {
                        foreach (Packing ObjPacking in PackList)
                        {
                            // Sets each listed packing's BoxID to the new packing's ID. A new
                            // Packing is created only to reach UpdateBarcodePacking, and every
                            // update joins dbTrans, so all of them roll back with the save. A null
                            // PackList skips this step.
                            new Packing().UpdateBarcodePacking(ObjPacking.PackingID,obj.PackingID,dbTrans);
                        }
                    }
                if (IssueList != null)
                {
                    foreach (ItemStock ObjItem in IssueList)
                    {
                        ObjItem.Qty = -1 * ObjItem.Qty;
                    }
                }


                if (ReturnObj != null)
                {
                    MetalBook _objMB = new MetalBook();
                    _objMB.TransDt = System.DateTime.Now;
                    _objMB.ItemID = ReturnObj.ItemID;
                    _objMB.Qty = (long)ReturnObj.Qty;
                    _objMB.CostUnitID = ReturnObj.CostUnitID;
                    _objMB.RefID = obj.PackingID;
                    _objMB.RefType = (short)ItemStock.StockType.BarcodePack;
                    _objMB.Narration = "Pack Item Out " + obj.PackingNo;
                    _objMB.CompID = obj.CompID;
                    _objMB.CustID = 0;
                }
                // The commit comes only after the save and every box link have succeeded, so a
                // failure in any of them leaves nothing written.
                dbTrans.Commit();

                return obj.PackingID;
            }
            catch (Exception ex)
            {
                if (dbTrans != null)
                    dbTrans.Rollback();
                // A bare throw keeps the original exception and stack trace for the caller after
                // the rollback.
                throw;
            }
        }

        /// <summary>
        /// Item-wise packing, all in one transaction. It saves the packing row, then writes a stock
        /// entry and a metal-book entry for each issued item, then does the same for the optional
        /// returned item.
        /// </summary>
        public void PackingItemForItemWiseBarcode(Packing obj, List<ItemStock> IssueList, ItemStock ReturnObj)
        {
            DbTransaction dbTrans = null;
            try
            {
                dbTrans = GenericDAL.BeginDBTransaction();
                // The return value is ignored, but the method writes the new ID into
                // obj.PackingID. The metal-book entries below use it as RefID, so this save must
                // run first.
                SavePackingItemWiseBarcode(obj, dbTrans);

                if (IssueList != null)
                {
                    foreach (ItemStock ObjItem in IssueList)
                    {
                        // Qty is negated in place on the caller's object, so an issue of 5 is
                        // saved as -5 in both stock and metal book. The caller sees -5 afterwards,
                        // even if the transaction later rolls back.
                        ObjItem.Qty = -1 * ObjItem.Qty;
                        new ItemStock().SaveItemStock(ObjItem, dbTrans);
                        MetalBook _objMB = new MetalBook();
                        _objMB.TransDt = System.DateTime.Now;
                        _objMB.ItemID = ObjItem.ItemID;
                        // If Qty carries a fraction, the int cast truncates toward zero, so -2.75
                        // becomes -2 in the metal book, while the ItemStock object saved above
                        // held -2.75.
                        _objMB.Qty = (int)ObjItem.Qty;
                        _objMB.CostUnitID = ObjItem.CostUnitID;
                        _objMB.RefID = obj.PackingID;
                        _objMB.RefType = (short)ItemStock.StockType.BarcodePack;
                        // Issued items are recorded with "Pack Item In" plus the packing number,
                        // and the returned item below with "Pack Item Out". Both use RefType
                        // BarcodePack and RefID equal to the new PackingID, which links the
                        // entries to this packing.
                        _objMB.Narration = "Pack Item In " + obj.PackingNo;
                        _objMB.CompID = obj.CompID;
                        _objMB.CustID = 0;
                        _objMB.SaveMetalBook(_objMB, dbTrans);
                    }
                }


                if (ReturnObj != null)
                {

                        // The returned item keeps the sign of its Qty, unlike the issued items,
                        // and its metal-book quantity is cast to long instead of int.
                        new ItemStock().SaveItemStock(ReturnObj, dbTrans);
                        MetalBook _objMB = new MetalBook();
                        _objMB.TransDt = System.DateTime.Now;
                        _objMB.ItemID = ReturnObj.ItemID;
                        _objMB.Qty = (long)ReturnObj.Qty;
                        _objMB.CostUnitID = ReturnObj.CostUnitID;
                        _objMB.RefID = obj.PackingID;
                        _objMB.RefType = (short)ItemStock.StockType.BarcodePack;
                        _objMB.Narration = "Pack Item Out " + obj.PackingNo;
                        _objMB.CompID = obj.CompID;
                        _objMB.CustID = 0;
                        _objMB.SaveMetalBook(_objMB, dbTrans);
                }
                dbTrans.Commit();

            }
            catch (Exception ex)
            {
                if (dbTrans != null)
                    dbTrans.Rollback();
                // A bare throw after the rollback keeps the original stack trace for the caller.
                throw;
            }
        }

        /// <summary>
        /// Builds the next packing number. The highest stored number for Prefix and CompID is read,
        /// inside dbTrans when one is given. The characters after the first three are parsed,
        /// incremented and appended to Prefix as at least five digits.
        /// </summary>
        public string MaxPackNo(string Prefix, int CompID, DbTransaction dbTrans = null)
        {
            int J = 0;
            DbParameter[] Param = new DbParameter[2];
            Param[J++] = GenericDAL.PrepareParameter("Prefix", DbType.String, Prefix);
            Param[J++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            dsCommonFunctions dsCommon = new dsCommonFunctions();
            DataTable dt = objds.MaxPackNo(Param, dbTrans);
            // No rows, or a blank value in the first cell, means no earlier number exists, so
            // numbering starts at Prefix + "00001".
            if (dt.Rows.Count > 0)
            {
                String s = dt.Rows[0][0].ToString();
                if (s.Trim() != "")
                {
                    // For a stored value of "ABC00041", Substring(3) yields "00041", which parses
                    // to 41 and becomes 42, giving Prefix + "00042". A remainder that is not
                    // numeric makes Convert.ToInt32 throw FormatException.
                    int ss = Convert.ToInt32(s.Substring(3));
                    ss += 1;
                    // "00000" sets a minimum width only, so 99999 + 1 prints as 100000.
                    return Prefix + ss.ToString("00000");
                }
                else
                    return Prefix + "00001";
            }
            else
                return Prefix + "00001";

        }
        /// <summary>
        /// Same computation as MaxPackNo through the same objds.MaxPackNo call; the only difference
        /// is that dbTrans is required here.
        /// </summary>
        public string MaxBoxPackingNo(string Prefix,int CompID, DbTransaction dbTrans)
        {
            int J = 0;
            DbParameter[] Param = new DbParameter[2];
            Param[J++] = GenericDAL.PrepareParameter("Prefix", DbType.String, Prefix);
            Param[J++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            dsCommonFunctions dsCommon = new dsCommonFunctions();
            DataTable dt = objds.MaxPackNo(Param, dbTrans);
            if (dt.Rows.Count > 0)
            {
                String s = dt.Rows[0][0].ToString();
                if (s.Trim() != "")
                {
                    int ss = Convert.ToInt32(s.Substring(3));
                    ss += 1;
                    return Prefix + ss.ToString("00000");
                }
                else
                    return Prefix + "00001";
            }
            else
                return Prefix + "00001";

        }

        #region =======Save======
        /// <summary>
        /// Saves one split-barcode row inside the caller's transaction and returns the ID from the
        /// RetPackingID output, also storing it in obj.PackingID. It sends Prefix but not
        /// PackingNo, and adds the user, log note and old customer values for logging.
        /// </summary>
        public long SaveSplitBarcode(Packing obj, DbTransaction dbTrans)
        {
            DataTable dt = new DataTable();
            try
            {
                int J = 0;
                // The array length must equal the J++ assignments plus the output slot, here 21
                // inputs plus 1. A new parameter added without resizing throws
                // IndexOutOfRangeException.
                DbParameter[] Param = new DbParameter[22];


                Param[J++] = GenericDAL.PrepareParameter("PackingID", DbType.Int64, obj.PackingID);
                Param[J++] = GenericDAL.PrepareParameter("BillID", DbType.Int64, obj.BillID);
                Param[J++] = GenericDAL.PrepareParameter("SrNo", DbType.Int32, obj.SrNo);
                Param[J++] = GenericDAL.PrepareParameter("Prefix", DbType.String, obj.Prefix);
                Param[J++] = GenericDAL.PrepareParameter("DesignNo", DbType.String, obj.DesignNo);

                Param[J++] = GenericDAL.PrepareParameter("PackingDate", DbType.DateTime, obj.PackingDate);
                Param[J++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, obj.ItemID);
                Param[J++] = GenericDAL.PrepareParameter("Qty", DbType.Decimal, obj.Qty);
                Param[J++] = GenericDAL.PrepareParameter("CostUnitID", DbType.Int32, obj.CostUnitID);
                Param[J++] = GenericDAL.PrepareParameter("QtyInfo", DbType.Decimal, obj.QtyInfo);
                Param[J++] = GenericDAL.PrepareParameter("CostUnitIDInfo", DbType.Int32, obj.CostUnitIDInfo);
                Param[J++] = GenericDAL.PrepareParameter("Info", DbType.String, obj.Info);
                Param[J++] = GenericDAL.PrepareParameter("Rate", DbType.Decimal, obj.Rate);
                Param[J++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, obj.CompID);
                Param[J++] = GenericDAL.PrepareParameter("IsBox", DbType.Boolean, obj.IsBox);
                Param[J++] = GenericDAL.PrepareParameter("SplitID", DbType.Int64, obj.SplitID);
                Param[J++] = GenericDAL.PrepareParameter("IsDeleted", DbType.Boolean, obj.IsDeleted);
                Param[J++] = GenericDAL.PrepareParameter("BoxID", DbType.Int64, obj.BoxID); 

                Param[J++] = GenericDAL.PrepareParameter("UserFullName", DbType.String, obj.UserFullName);
                Param[J++] = GenericDAL.PrepareParameter("LogNote", DbType.String, obj.LogNote);
                Param[J++] = GenericDAL.PrepareParameter("OldCustomer", DbType.String, obj.OldCustomer);
                // No increment here, so J still indexes the output parameter when it is read after
                // the call.
                Param[J] = GenericDAL.PrepareParameter("RetPackingID", DbType.Int64, ParameterDirection.Output, 0);

                dsPacking objds = new dsPacking();
                objds.SaveSplitBarcode(Param, dbTrans);
                obj.PackingID = Convert.ToInt64(GenericDAL.GetParameterValue(Param[J], "RetPackingID"));
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return obj.PackingID;
        }
        /// <summary>
        /// Changes rate, quantity and info text of one packing in its own transaction, rolling back
        /// and rethrowing if the update fails.
        /// </summary>
        public void UpdateRateByPackingID(long PackingID,decimal NewRate,decimal NewQty,string Info)
        {
            DataTable dt = new DataTable();
            DbTransaction dbTrans = null;
            try
            {
                dbTrans = GenericDAL.BeginDBTransaction();
                int J = 0;
                DbParameter[] Param = new DbParameter[4];


                Param[J++] = GenericDAL.PrepareParameter("PackingID", DbType.Int64, PackingID);
                Param[J++] = GenericDAL.PrepareParameter("NewRate", DbType.Decimal, NewRate);
                Param[J++] = GenericDAL.PrepareParameter("NewQty", DbType.Decimal, NewQty);
                Param[J++] = GenericDAL.PrepareParameter("Info", DbType.String, Info);
                


                dsPacking objds = new dsPacking();
                objds.UpdateRateByPackingID(Param, dbTrans);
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
        /// Saves one packing row inside the caller's transaction and returns the ID from
        /// RetPackingID, also storing it in obj.PackingID. Unlike SaveSplitBarcode it sends
        /// PackingNo, Less, RateUnitID, Gross and Amount, and it does not commit.
        /// </summary>
        public long SavePacking(Packing obj, DbTransaction dbTrans)
        {
            DataTable dt = new DataTable();
            try
            {
                int J = 0;
                // 23 inputs plus the output at index 23; resize this if a parameter is added.
                DbParameter[] Param = new DbParameter[24];


                Param[J++] = GenericDAL.PrepareParameter("PackingID", DbType.Int64, obj.PackingID);
                Param[J++] = GenericDAL.PrepareParameter("BillID", DbType.Int64, obj.BillID);
                Param[J++] = GenericDAL.PrepareParameter("SrNo", DbType.Int32, obj.SrNo);
                Param[J++] = GenericDAL.PrepareParameter("PackingNo", DbType.String, obj.PackingNo);
                Param[J++] = GenericDAL.PrepareParameter("DesignNo", DbType.String, obj.DesignNo);

                Param[J++] = GenericDAL.PrepareParameter("PackingDate", DbType.DateTime, obj.PackingDate);
                Param[J++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, obj.ItemID);
                Param[J++] = GenericDAL.PrepareParameter("Qty", DbType.Decimal, obj.Qty);
                Param[J++] = GenericDAL.PrepareParameter("Less", DbType.Decimal, obj.Less);
                Param[J++] = GenericDAL.PrepareParameter("CostUnitID", DbType.Int32, obj.CostUnitID);

                Param[J++] = GenericDAL.PrepareParameter("QtyInfo", DbType.Decimal, obj.QtyInfo);
                Param[J++] = GenericDAL.PrepareParameter("CostUnitIDInfo", DbType.Int32, obj.CostUnitIDInfo);
                Param[J++] = GenericDAL.PrepareParameter("Info", DbType.String, obj.Info);
                Param[J++] = GenericDAL.PrepareParameter("Rate", DbType.Decimal, obj.Rate);
                Param[J++] = GenericDAL.PrepareParameter("RateUnitID", DbType.Int32, obj.RateUnitID);
                Param[J++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, obj.CompID);
                Param[J++] = GenericDAL.PrepareParameter("IsBox", DbType.Boolean, obj.IsBox);

                Param[J++] = GenericDAL.PrepareParameter("SplitID", DbType.Int64, obj.SplitID);
                Param[J++] = GenericDAL.PrepareParameter("IsDeleted", DbType.Boolean, obj.IsDeleted);
                Param[J++] = GenericDAL.PrepareParameter("BoxID", DbType.Int64, obj.BoxID);
                Param[J++] = GenericDAL.PrepareParameter("Prefix", DbType.String, obj.Prefix);

                Param[J++] = GenericDAL.PrepareParameter("Gross", DbType.Decimal, obj.Gross);
                Param[J++] = GenericDAL.PrepareParameter("Amount", DbType.Decimal, obj.Amount);

                Param[J] = GenericDAL.PrepareParameter("RetPackingID", DbType.Int64, ParameterDirection.Output, 0);

                dsPacking objds = new dsPacking();
                objds.SavePacking(Param, dbTrans);
                obj.PackingID = Convert.ToInt64(GenericDAL.GetParameterValue(Param[J], "RetPackingID"));
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return obj.PackingID;
        }
        /// <summary>
        /// Same parameters as SavePacking plus the BoxDetails string, sent to SaveAllPackings
        /// within the caller's transaction; the sizes are 24 inputs plus the output at index 24.
        /// </summary>
        public long SaveAllPacking(Packing obj,string BoxDetails, DbTransaction dbTrans)
        {
            DataTable dt = new DataTable();
            try
            {
                int J = 0;
                DbParameter[] Param = new DbParameter[25];


                Param[J++] = GenericDAL.PrepareParameter("PackingID", DbType.Int64, obj.PackingID);
                Param[J++] = GenericDAL.PrepareParameter("BillID", DbType.Int64, obj.BillID);
                Param[J++] = GenericDAL.PrepareParameter("SrNo", DbType.Int32, obj.SrNo);
                Param[J++] = GenericDAL.PrepareParameter("PackingNo", DbType.String, obj.PackingNo);
                Param[J++] = GenericDAL.PrepareParameter("DesignNo", DbType.String, obj.DesignNo);

                Param[J++] = GenericDAL.PrepareParameter("PackingDate", DbType.DateTime, obj.PackingDate);
                Param[J++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, obj.ItemID);
                Param[J++] = GenericDAL.PrepareParameter("Qty", DbType.Decimal, obj.Qty);
                Param[J++] = GenericDAL.PrepareParameter("Less", DbType.Decimal, obj.Less);
                Param[J++] = GenericDAL.PrepareParameter("CostUnitID", DbType.Int32, obj.CostUnitID);

                Param[J++] = GenericDAL.PrepareParameter("QtyInfo", DbType.Decimal, obj.QtyInfo);
                Param[J++] = GenericDAL.PrepareParameter("CostUnitIDInfo", DbType.Int32, obj.CostUnitIDInfo);
                Param[J++] = GenericDAL.PrepareParameter("Info", DbType.String, obj.Info);
                Param[J++] = GenericDAL.PrepareParameter("Rate", DbType.Decimal, obj.Rate);
                Param[J++] = GenericDAL.PrepareParameter("RateUnitID", DbType.Int32, obj.RateUnitID);
                Param[J++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, obj.CompID);
                Param[J++] = GenericDAL.PrepareParameter("IsBox", DbType.Boolean, obj.IsBox);

                Param[J++] = GenericDAL.PrepareParameter("SplitID", DbType.Int64, obj.SplitID);
                Param[J++] = GenericDAL.PrepareParameter("IsDeleted", DbType.Boolean, obj.IsDeleted);
                Param[J++] = GenericDAL.PrepareParameter("BoxID", DbType.Int64, obj.BoxID);
                Param[J++] = GenericDAL.PrepareParameter("Prefix", DbType.String, obj.Prefix);

                Param[J++] = GenericDAL.PrepareParameter("Gross", DbType.Decimal, obj.Gross);
                Param[J++] = GenericDAL.PrepareParameter("Amount", DbType.Decimal, obj.Amount);

                Param[J++] = GenericDAL.PrepareParameter("BoxDetails", DbType.String, BoxDetails);
                Param[J] = GenericDAL.PrepareParameter("RetPackingID", DbType.Int64, ParameterDirection.Output, 0);

                dsPacking objds = new dsPacking();
                objds.SaveAllPackings(Param, dbTrans);
                obj.PackingID = Convert.ToInt64(GenericDAL.GetParameterValue(Param[J], "RetPackingID"));
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return obj.PackingID;
        }
        /// <summary>
        /// Item-wise save with a smaller set of 15 inputs: it has PackingNoUpdate but no Less,
        /// RateUnitID, IsBox, Gross or Amount. The output sits at index 15, and the new ID is
        /// written into obj.PackingID for the caller's later steps.
        /// </summary>
        public long SavePackingItemWiseBarcode(Packing obj, DbTransaction dbTrans)
        {
            DataTable dt = new DataTable();
            try
            {
                int J = 0;
                DbParameter[] Param = new DbParameter[16];


                Param[J++] = GenericDAL.PrepareParameter("PackingID", DbType.Int64, obj.PackingID);
                Param[J++] = GenericDAL.PrepareParameter("BillID", DbType.Int64, obj.BillID);
                Param[J++] = GenericDAL.PrepareParameter("SrNo", DbType.Int32, obj.SrNo);
                Param[J++] = GenericDAL.PrepareParameter("PackingNo", DbType.String, obj.PackingNo);
                Param[J++] = GenericDAL.PrepareParameter("DesignNo", DbType.String, obj.DesignNo);

                Param[J++] = GenericDAL.PrepareParameter("PackingDate", DbType.DateTime, obj.PackingDate);
                Param[J++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, obj.ItemID);
                Param[J++] = GenericDAL.PrepareParameter("Qty", DbType.Decimal, obj.Qty);
                Param[J++] = GenericDAL.PrepareParameter("CostUnitID", DbType.Int32, obj.CostUnitID);
                Param[J++] = GenericDAL.PrepareParameter("QtyInfo", DbType.Decimal, obj.QtyInfo);

                Param[J++] = GenericDAL.PrepareParameter("CostUnitIDInfo", DbType.Int32, obj.CostUnitIDInfo);
                Param[J++] = GenericDAL.PrepareParameter("Info", DbType.String, obj.Info);
                Param[J++] = GenericDAL.PrepareParameter("Rate", DbType.Decimal, obj.Rate);
                Param[J++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, obj.CompID);
                Param[J++] = GenericDAL.PrepareParameter("PackingNoUpdate", DbType.String, obj.PackingNoUpdate);
                Param[J] = GenericDAL.PrepareParameter("RetPackingID", DbType.Int64, ParameterDirection.Output, 0);




                dsPacking objds = new dsPacking();
                objds.SavePackingForItemWiseBarcode(Param, dbTrans);
                obj.PackingID = Convert.ToInt64(GenericDAL.GetParameterValue(Param[J], "RetPackingID"));
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return obj.PackingID;
        }
        #endregion



        #region =========Delete==========
        /// <summary>
        /// Deletes one packing in its own transaction and passes the voucher number, voucher date,
        /// note and user name with it for the data layer.
        /// </summary>
        public void DeletePackingByID(long PackingID,string VoucherNo,DateTime VoucherDate,string Note, string UserName)
        {
            DbTransaction dbTrans = null;
            try
            {
                dbTrans = GenericDAL.BeginDBTransaction();
                int J = 0;
                DbParameter[] Param = new DbParameter[6];
                
                Param[J++] = GenericDAL.PrepareParameter("PackingID", DbType.Int64, PackingID);
                Param[J++] = GenericDAL.PrepareParameter("VoucherNo", DbType.String, VoucherNo);
                Param[J++] = GenericDAL.PrepareParameter("VoucherDt", DbType.DateTime, VoucherDate);
                Param[J++] = GenericDAL.PrepareParameter("LogNote", DbType.String, Note);
                Param[J++] = GenericDAL.PrepareParameter("UserFullName", DbType.String, UserName);
                // CompID is this instance's inherited property, not a method argument, so it must
                // be set on the Packing object before calling.
                Param[J++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);

                dsPacking objds = new dsPacking();
                objds.DeletePackingByID(Param, dbTrans);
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
        /// Deletes the packings of one bill line, identified by SrNo and BillID, in its own
        /// transaction, rolling back and rethrowing if the delete fails.
        /// </summary>
        public void DeletePackingBySrNoAndBillID(int SrNo, long BillID)
        {
            DbTransaction dbTrans = null;
            try
            {
                dbTrans = GenericDAL.BeginDBTransaction();
                int J = 0;
                DbParameter[] Param = new DbParameter[2];

                Param[J++] = GenericDAL.PrepareParameter("SrNo", DbType.Int32, SrNo);
                Param[J++] = GenericDAL.PrepareParameter("BillID", DbType.Int64, BillID);

                dsPacking objds = new dsPacking();
                objds.DeletePackingBySrNoAndBillID(Param, dbTrans);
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
        /// <summary>
        /// Returns a DataSet queried by barcode and company only. It runs with no transaction and
        /// no try/catch, so data-layer errors reach the caller as thrown.
        /// </summary>
        public DataSet GetPriceListForBoxPacking(long CustID,string Barcode, long ItemID, int CompID, DateTime ToDate)
        {
            int J = 0;
            DbParameter[] Param = new DbParameter[2];
            Param[J++] = GenericDAL.PrepareParameter("Barcode", DbType.String, Barcode);
            Param[J++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            dsPacking _ds = new dsPacking();
            return _ds.GetPriceListForBoxPacking(Param);
        }
        /// <summary>
        /// Sets BoxID on one packing inside the caller's transaction without committing.
        /// PackingItem calls it with the newly saved packing's ID as BoxID.
        /// </summary>
        public void UpdateBarcodePacking(long PackingID, long BoxID, DbTransaction dbTrans)
        {
            try
            {
                int J = 0;
                DbParameter[] Param = new DbParameter[2];

                Param[J++] = GenericDAL.PrepareParameter("PackingID", DbType.Int64, PackingID);
                Param[J++] = GenericDAL.PrepareParameter("BoxID", DbType.Int64, BoxID);
                dsPacking objds = new dsPacking();
                objds.UpdateBarodePacking(Param, dbTrans);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
