/*
 * Saves, edits and deletes purchases with their dependent rows inside one database transaction,
 * and passes parameter arrays to the dsPurchase data layer for reads. SaveRecord opens the
 * transaction and, on edit, calls RevertBackPurchaseTrans to reverse the earlier profit and metal
 * postings and delete child rows. It then writes the header through SavePurchase and uses the
 * returned ID for item lines, metal paid lines, angadia, account and cash-book rows before
 * committing. DeletePurchaseRecord reuses that reversal and then removes the header. Any exception
 * rolls back and is rethrown.
 */
using FentaNia.BOProperties;
using FentaNia.DAL;
using FentaNiaLib.DAL;
using System;
using System.Collections.Generic;
using System.Data;
namespace FentaNia.BLL
{
    //     Description : Use to Manage Purchase Details.

    public class Purchase : BOProperties.Purchase
    {
        /// <summary>
        /// Shared data-access helper that every method here uses to build parameters; SaveRecord
        /// and DeletePurchaseRecord also use it to open their transactions.
        /// </summary>
        FentaNiaLib.DAL.GenericDAL GenericDAL = new FentaNiaLib.DAL.GenericDAL();

        /// <summary>
        /// Returns the purchase ID produced by the header save. AddEdit true means a new purchase;
        /// false means an edit, whose old postings are reversed first. FineItemID is the item that
        /// paid fine metal is posted against.
        /// </summary>
        public Int64 SaveRecord(BOProperties.Purchase objPurchase, bool AddEdit, List<BOProperties.PurchaseTrans> PurchaseTransList, List<BOProperties.PurchaseMetalPaid> PurchaseMetalRecList, PurchaseAngadia objPurchaseAngadia, Account objAcc, DataTable dtOrderDetailID, Int64 FineItemID, decimal GoldRate)
        {
            System.Data.Common.DbTransaction dbTrans = null;   // 'Instance for transaction provider

            try
            {
                //  save record in purchase
                PurchaseTrans ObjTrans = new PurchaseTrans();
                // Only PurchaseID is set on this object; it is paired with each paid-metal list
                // entry when that entry is saved.
                BOProperties.PurchaseMetalPaid objMetalRec = new BOProperties.PurchaseMetalPaid();

                // Every later write takes dbTrans, so all of them commit or roll back together.
                dbTrans = GenericDAL.BeginDBTransaction();

                if (!AddEdit)
                {
                    // The reversal must run before the header save so the old rows are undone and
                    // removed before the new lines are posted under the same ID.
                    RevertBackPurchaseTrans(objPurchase.PurchaseID, objPurchase.CompID, objPurchase.PurchaseType, FineItemID, dbTrans);
                }
                PurchaseID = this.SavePurchase(dbTrans, objPurchase);

                // The new ID is copied into each dependent object before any child row is written,
                // because those rows reference it.
                ObjTrans.PurchaseID = PurchaseID;
                objMetalRec.PurchaseID = PurchaseID;
                objPurchaseAngadia.PurchaseID = PurchaseID;
                objAcc.RefID = PurchaseID;
                for (int i = 0; i < PurchaseTransList.Count; i++)
                {
                    //  save record in PurchaseTrans
                    PurchaseTrans objTrans = new PurchaseTrans();
                    // ObjTrans carries the header ID and receives each saved line's ID in turn;
                    // AddEdit and the purchase type go to the data layer unchanged.
                    ObjTrans.PurchaseTransID = objTrans.SavePurchaseTrans(ObjTrans, PurchaseTransList[i], dbTrans, AddEdit, objPurchase.PurchaseType);
                    Profit objProfit = new Profit();
                    decimal Fine = 0;
                    // Fine is net weight times touch plus wastage as a percentage. With Gross
                    // 10.123, LessWeight 0, Touch 91.6 and Wastage 1, the result is 10.123 × 92.6
                    // / 100 = 9.373898.
                    Fine = (PurchaseTransList[i].Gross - PurchaseTransList[i].LessWeight) * (PurchaseTransList[i].Touch + PurchaseTransList[i].Wastage) / 100;
                    // Keeps three decimals, so 9.373898 becomes 9.374. Math.Round's default sends
                    // exact midpoints to the even digit.
                    Fine = Math.Round(Fine, 3);
                    if (PurchaseType != 3)
                    {
                        // Adds this line's gross, less weight, fine and rupee total to profit
                        // under code 6. RevertBackPurchaseTrans subtracts the same kind of figures
                        // under the same code.
                        objProfit.UpdateProfit(6, PurchaseTransList[i].ItemID, PurchaseTransList[i].Gross, PurchaseTransList[i].LessWeight, Fine, PurchaseTransList[i].TotalRs, dbTrans);
                    }

                    // save record in MetalBook
                    MetalBook objMBook = new MetalBook();
                    objMBook.TransDt = objPurchase.PurchaseDate;
                    objMBook.ItemID = PurchaseTransList[i].ItemID;
                    objMBook.RefID = PurchaseID;
                    objMBook.RefType = Convert.ToInt16(objPurchase.PurchaseType);
                    // Type 2 gives "Pur No: ", type 3 gives "JWR No: ", and any other type gives
                    // "Sales Ret. No: ". For example, type 2 with number 15 gives "Pur No: 15".
                    objMBook.Narration = (objPurchase.PurchaseType == 2 ? "Pur No: " : (objPurchase.PurchaseType == 3 ? "JWR No: " : "Sales Ret. No: ")) + objPurchase.PurchaseNo;
                    objMBook.CompID = objPurchase.CompID;
                    // 'Sales Ret.' 'Pur No.' 'JWR No.'
                    objMBook.SaveMetalBook(objMBook, dbTrans);

                    // save record in MetalTrans
                    decimal CPG = 0;

                    MetalTrans objMTrans = new MetalTrans();
                    objMTrans.MetalTypeID = 1;
                    // The metal entry uses the net weight, gross less LessWeight, and keeps touch
                    // separately instead of posting the computed fine.
                    objMTrans.MetalWt = (PurchaseTransList[i].Gross - PurchaseTransList[i].LessWeight);
                    objMTrans.MetalTouch = PurchaseTransList[i].Touch;
                    objMTrans.ItemID = PurchaseTransList[i].ItemID;
                    objMTrans.CompID = objPurchase.CompID;
                    objMTrans.ProcessID = 0;
                    objMTrans.ProcessTypeID = 0;
                    objMTrans.CPG = CPG;
                    objMTrans.SaveMetalTrans(objMTrans, dbTrans);
                }

                // save record in PurchaseRecd
                for (int i = 0; i < PurchaseMetalRecList.Count; i++)
                {
                    // Save record in purchase Receive
                    PurchaseMetalPaid objRecMetal = new PurchaseMetalPaid();
                    // Each list entry is saved with the shared objMetalRec, which carries the
                    // header ID.
                    objRecMetal.SavePurchaseMetalPaid(objMetalRec, PurchaseMetalRecList[i], dbTrans);

                    // A metal book row for the fine item is written only when the entry's Type is
                    // neither 2 nor 3. The item ledger entry below is written for every entry.
                    if (PurchaseMetalRecList[i].Type != 2 && PurchaseMetalRecList[i].Type != 3)
                    {
                        MetalBook objMBook = new MetalBook();
                        objMBook.TransDt = objPurchase.PurchaseDate;
                        objMBook.ItemID = FineItemID;
                        objMBook.RefID = PurchaseID;
                        objMBook.RefType = Convert.ToInt16(objPurchase.PurchaseType);
                        objMBook.Narration = (objPurchase.PurchaseType == 2 ? "Pur No: " : (objPurchase.PurchaseType == 3 ? "JWR No: " : "Sales Ret. No: ")) + objPurchase.PurchaseNo;
                        objMBook.CompID = objPurchase.CompID;
                        // 'Sales Ret.' 'Pur No.' 'JWR No.'
                        objMBook.SaveMetalBook(objMBook, dbTrans);
                    }

                    // save record in Item Ledger for Fine
                    MetalTrans objMTransFine = new MetalTrans();
                    objMTransFine.MetalTypeID = 1;
                    // PaidWeight goes in as given, with no touch or wastage calculation, and it is
                    // posted to FineItemID rather than to a line item.
                    objMTransFine.MetalWt = PurchaseMetalRecList[i].PaidWeight;
                    objMTransFine.MetalTouch = PurchaseMetalRecList[i].Touch;
                    objMTransFine.ItemID = FineItemID;
                    objMTransFine.ItemFor = 1;
                    objMTransFine.ProcessID = 0;
                    objMTransFine.ProcessTypeID = 0;
                    objMTransFine.CPG = 0;
                    objMTransFine.CompID = objPurchase.CompID;
                    objMTransFine.SaveMetalTrans(objMTransFine, dbTrans);
                }

                // When IsApp is true, no angadia row or angadia cash entry is written here.
                if (objPurchaseAngadia.IsApp == false)    //Angadiya App ki wajah se false anga hai
                {
                    if (objPurchase.IsAngadiyaRequired == true)
                    {
                        // Save record in PurchaseAngadiya only if Angadiya is required
                        objPurchaseAngadia.SavePurchaseAngadia(objPurchaseAngadia, dbTrans);

                        //Save in CashBook when Angadiya amount is paid at the time of Purchase/Returns
                        if (objPurchaseAngadia.IsPaid == true)
                        {
                            CashBook objCashBook = new CashBook();
                            // The charges are written as a negative amount, and AngID takes the
                            // slot where the final cash entry passes CustID.
                            objCashBook.SaveCashBook(objPurchase.PurchaseDate, -1 * objPurchaseAngadia.Charges, PurchaseID, objPurchase.PurchaseType, objPurchase.PurchaseNo, objPurchase.CompID, objPurchaseAngadia.AngID, dbTrans, true);
                        }
                    }
                }

                // save record in cashbook
                objAcc.SaveAccountDetail(objAcc, dbTrans);
                CashBook objCash = new CashBook();

                // The paid amount is negated, so a PaidAmount of 5000 becomes a cash entry of
                // -5000 against the customer.
                objCash.SaveCashBook(objPurchase.PurchaseDate, (-1) * (objPurchase.PaidAmount), PurchaseID, (byte)objPurchase.PurchaseType, objPurchase.PurchaseNo, objPurchase.CompID, objPurchase.CustID, dbTrans, true);

                // Commit happens only after every child write has succeeded; any exception before
                // this point reaches the catch below.
                dbTrans.Commit();
            }
            catch (Exception ex)
            {
                // dbTrans is still null if BeginDBTransaction itself failed, so there is nothing
                // to roll back in that case.
                if (dbTrans != null)
                    dbTrans.Rollback();

                throw ex;
            }
            return PurchaseID;
        }

        /// <summary>
        /// Undoes what SaveRecord posted for an existing purchase by replaying the stored rows with
        /// negated weights and amounts, then deletes the child rows. It writes inside the caller's
        /// dbTrans and does not commit.
        /// </summary>
        private void RevertBackPurchaseTrans(Int64 PurID, int CompID, Int16 PurchaseType, Int64 FineItemID, System.Data.Common.DbTransaction dbTrans)
        {
            //*******Get PurchaseTransFldtail  and Revert back profit qty in Allwt 
            Purchase ObjBOPurchase = new Purchase();
            // Tables[1] holds the stored item lines and Tables[2] holds the stored paid-metal
            // lines; both are read before any delete below removes those rows.
            DataSet dsTrans = ObjBOPurchase.GetPurchaseByID(PurID, CompID);  //'Load old data

            Profit objProfit = new Profit();
            PurchaseTrans objTrans = new PurchaseTrans();
            for (int iTrans = 0; iTrans < dsTrans.Tables[1].Rows.Count; iTrans++)
            {
                if (PurchaseType != 3)
                {
                    // Each stored value is negated to cancel the earlier profit update. A null
                    // Cost counts as 0, so a Gross of 12 is posted as -12 and a missing Cost as 0.
                    objProfit.UpdateProfit(6, Convert.ToInt64(dsTrans.Tables[1].Rows[iTrans]["ItemID"]), -1 * Convert.ToDecimal(dsTrans.Tables[1].Rows[iTrans]["Gross"]),
                        -1 * Convert.ToDecimal(dsTrans.Tables[1].Rows[iTrans]["LessWt"]), -1 * Convert.ToDecimal(dsTrans.Tables[1].Rows[iTrans]["Fine"]),
                    -1 * Convert.ToDecimal(dsTrans.Tables[1].Rows[iTrans]["Cost"] == DBNull.Value ? 0 : dsTrans.Tables[1].Rows[iTrans]["Cost"]), dbTrans);
                }

                // save record in MetalTrans
                decimal CPG = 0;
                MetalTrans objMTrans = new MetalTrans();
                objMTrans.MetalTypeID = 1;
                // The negated net weight cancels the MetalTrans entry that SaveRecord wrote for
                // this line. For example, Gross 12 and LessWt 2 post -10.
                objMTrans.MetalWt = -1 * (Convert.ToDecimal(dsTrans.Tables[1].Rows[iTrans]["Gross"]) - Convert.ToDecimal(dsTrans.Tables[1].Rows[iTrans]["LessWt"]));
                objMTrans.MetalTouch = Convert.ToDecimal(dsTrans.Tables[1].Rows[iTrans]["Touch"]);
                objMTrans.ItemID = Convert.ToInt64(dsTrans.Tables[1].Rows[iTrans]["ItemID"]);
                objMTrans.CompID = CompID;
                objMTrans.ProcessID = 0;
                objMTrans.ProcessTypeID = 0;
                objMTrans.CPG = CPG;
                objMTrans.SaveMetalTrans(objMTrans, dbTrans);
            }

            // save record in PurchaseRecd
            if (dsTrans.Tables[2].Rows.Count > 0)
            {
                for (int i = 0; i < dsTrans.Tables[2].Rows.Count; i++)
                {
                    // save record in Item Ledger for Fine
                    MetalTrans objMTransFine = new MetalTrans();
                    objMTransFine.MetalTypeID = 1;
                    // The negated paid weight cancels the fine-item ledger entry, using the
                    // FineItemID the caller passes in.
                    objMTransFine.MetalWt = -1 * Convert.ToDecimal(dsTrans.Tables[2].Rows[i]["PaidWeight"]);
                    objMTransFine.MetalTouch = Convert.ToDecimal(dsTrans.Tables[2].Rows[i]["Touch"]);
                    objMTransFine.ItemID = FineItemID;
                    objMTransFine.ItemFor = 1;
                    objMTransFine.ProcessID = 0;
                    objMTransFine.ProcessTypeID = 0;
                    objMTransFine.CPG = 0;
                    objMTransFine.CompID = CompID;
                    objMTransFine.SaveMetalTrans(objMTransFine, dbTrans);
                }
            }

            //***** Delete Record in PurchaseTrans if exist
            objTrans.DeletePurchaseTrans(PurID, dbTrans);
            //***** Delete Record in PurchaseAngadiya if exist
            PurchaseAngadia objAng = new PurchaseAngadia();
            objAng.DeletePurchaseAngadia(PurID, dbTrans);
            //***** Delete Record in PurchaseRec if exist
            PurchaseMetalPaid objRecv = new PurchaseMetalPaid();
            objRecv.DeletePurchaseMetalPaid(PurID, dbTrans);

            //***** Delete Record in Account if exist
            Account objAcc = new Account();
            // Account and cash-book rows are matched by purchase ID and type; the metal book
            // delete also filters by company.
            objAcc.AccountDelete(PurID, PurchaseType, dbTrans);

            //***** Delete Record in CashBook if exist
            CashBook objCash = new CashBook();
            objCash.DeleteCashBook(PurID, PurchaseType, dbTrans);

            //***** Delete Record in MetalBook if exist
            MetalBook objMBook = new MetalBook();
            objMBook.DeleteMetalBook(PurID, PurchaseType, CompID, dbTrans);
        }

        /// <summary>
        /// Builds 23 parameters, 22 inputs followed by the RetPurchaseID output, and returns the ID
        /// the data layer writes into that output. The ID is also stored on this instance.
        /// </summary>
        private Int64 SavePurchase(System.Data.Common.DbTransaction dbTrans, BOProperties.Purchase objPurchase)
        {
            // 'prepare parameter array
            int count = 0;
            // The array size must match the number of parameters filled below.
            System.Data.Common.DbParameter[] dbParam = new System.Data.Common.DbParameter[23];
            dbParam[count++] = GenericDAL.PrepareParameter("PurchaseID", DbType.Int64, objPurchase.PurchaseID);
            dbParam[count++] = GenericDAL.PrepareParameter("PurchaseNo", DbType.String, objPurchase.PurchaseNo);
            dbParam[count++] = GenericDAL.PrepareParameter("PurchaseDate", DbType.DateTime, objPurchase.PurchaseDate);
            dbParam[count++] = GenericDAL.PrepareParameter("PurchaseType", DbType.Int16, objPurchase.PurchaseType);
            dbParam[count++] = GenericDAL.PrepareParameter("Jangad", DbType.Boolean, objPurchase.Jangad);
            dbParam[count++] = GenericDAL.PrepareParameter("VoucherID", DbType.Int64, objPurchase.VoucherID);
            dbParam[count++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, objPurchase.CustID);
            dbParam[count++] = GenericDAL.PrepareParameter("Fine", DbType.Decimal, objPurchase.Fine);
            dbParam[count++] = GenericDAL.PrepareParameter("KasarFine", DbType.Decimal, objPurchase.KasarFine);
            dbParam[count++] = GenericDAL.PrepareParameter("Rate", DbType.Decimal, objPurchase.Rate);
            dbParam[count++] = GenericDAL.PrepareParameter("RateForFine", DbType.Decimal, objPurchase.RateForFine);
            dbParam[count++] = GenericDAL.PrepareParameter("Debit", DbType.Boolean, objPurchase.Debit);
            dbParam[count++] = GenericDAL.PrepareParameter("TodayPurchase", DbType.Int64, objPurchase.TodayPurchase);
            dbParam[count++] = GenericDAL.PrepareParameter("PaidFine", DbType.Decimal, objPurchase.PaidFine);            
            dbParam[count++] = GenericDAL.PrepareParameter("TotalLabor", DbType.Decimal, objPurchase.TotalLabor);
            dbParam[count++] = GenericDAL.PrepareParameter("KasarAmt", DbType.Decimal, objPurchase.KasarAmt);
            dbParam[count++] = GenericDAL.PrepareParameter("PaidAmt", DbType.Decimal, objPurchase.PaidAmount);
            // GroupID is sent under the name AccountTypeID.
            dbParam[count++] = GenericDAL.PrepareParameter("AccountTypeID", DbType.Int64, objPurchase.GroupID);
            dbParam[count++] = GenericDAL.PrepareParameter("Remarks", DbType.String, objPurchase.Remarks);
            dbParam[count++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, objPurchase.CompID);
            dbParam[count++] = GenericDAL.PrepareParameter("IsConverted", DbType.Boolean, objPurchase.IsConverted);
            dbParam[count++] = GenericDAL.PrepareParameter("ToDayRate", DbType.Decimal, objPurchase.ToDayRate);
            // count is not incremented on this last parameter, so it still indexes the output
            // slot, index 22, when the value is read back.
            dbParam[count] = GenericDAL.PrepareParameter("RetPurchaseID", DbType.Int64, ParameterDirection.Output, 0);

            FentaNia.DAL.dsPurchase objPurch = new FentaNia.DAL.dsPurchase();
            objPurch.SavePurchase(dbParam, dbTrans);
            // The output value is available only after SavePurchase has run with these parameters.
            PurchaseID = Convert.ToInt64(GenericDAL.GetParameterValue(dbParam[count], "RetPurchaseID"));
            return PurchaseID;
        }

        /// <summary>
        /// Filters by company, account type, user type and user ID; the login user type is sent as
        /// a byte.
        /// </summary>
        public DataTable GetCustomerListByAccGroupID(int CompID, int AcTypeID, int LoginUserType, int UserID)
        {
            // 'prepare parameter array
            System.Data.Common.DbParameter[] dbParam = new System.Data.Common.DbParameter[4];
            dbParam[0] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            dbParam[1] = GenericDAL.PrepareParameter("AcTypeID", DbType.Int32, AcTypeID);
            dbParam[2] = GenericDAL.PrepareParameter("UserType", DbType.Byte, LoginUserType);
            dbParam[3] = GenericDAL.PrepareParameter("UserID", DbType.Int32, UserID);
            FentaNia.DAL.dsPurchase objCustomer = new FentaNia.DAL.dsPurchase();
            return objCustomer.GetCustomerListByAccGroupID(dbParam);
        }

        /// <summary>
        /// Used by RevertBackPurchaseTrans to load the stored header and its line tables.
        /// </summary>
        public DataSet GetPurchaseByID(Int64 PurchaseID, int CompID)
        {
            // 'prepare parameter array
            System.Data.Common.DbParameter[] dbParam = new System.Data.Common.DbParameter[2];
            dbParam[0] = GenericDAL.PrepareParameter("PurchaseID", DbType.Int64, PurchaseID);
            dbParam[1] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            FentaNia.DAL.dsPurchase objPurchase = new FentaNia.DAL.dsPurchase();
            return objPurchase.GetPurchaseByID(dbParam);
        }

        /// <summary>
        /// Unlike the overload above, this one reads PurchaseID and CompID from this instance, so
        /// callers must set both before calling.
        /// </summary>
        public DataSet GetPurchaseByID(Int64 ItemID)
        {
            // 'prepare parameter array
            System.Data.Common.DbParameter[] dbParam = new System.Data.Common.DbParameter[3];
            dbParam[0] = GenericDAL.PrepareParameter("PurchaseID", DbType.Int64, this.PurchaseID);
            dbParam[1] = GenericDAL.PrepareParameter("CompID", DbType.Int32, this.CompID);
            dbParam[2] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
            FentaNia.DAL.dsPurchase objPurchase = new FentaNia.DAL.dsPurchase();
            return objPurchase.GetPurchaseByID(dbParam);
        }

        public DataTable GetPurchaseNoByCustID(int CompID, Int64 CustID, Int16 PurchaseType, int LoginUserType, int UserID)
        {
            // 'prepare parameter array
            System.Data.Common.DbParameter[] dbParam = new System.Data.Common.DbParameter[5];
            dbParam[0] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            dbParam[1] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
            dbParam[2] = GenericDAL.PrepareParameter("PurchaseType", DbType.Int16, PurchaseType);
            dbParam[3] = GenericDAL.PrepareParameter("UserType", DbType.Byte, LoginUserType);
            dbParam[4] = GenericDAL.PrepareParameter("UserID", DbType.Int32, UserID);
            FentaNia.DAL.dsPurchase objPurchase = new FentaNia.DAL.dsPurchase();
            return objPurchase.GetPurchaseNoByCustID(dbParam);
        }

        public DataTable GetPurchase(int CompID, Int64 CustID, Int64 PurchaseID, int AcTypeID, int PageCount, Int16 LangID, Int16 PurchaseType, int LoginUserType, int UserID)
        {
            // 'prepare parameter array
            System.Data.Common.DbParameter[] dbParam = new System.Data.Common.DbParameter[9];
            dbParam[0] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            dbParam[1] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
            dbParam[2] = GenericDAL.PrepareParameter("PurchaseID", DbType.Int64, PurchaseID);
            dbParam[3] = GenericDAL.PrepareParameter("AcTypeID", DbType.Int32, AcTypeID);
            // PageCount is sent as the PageNo parameter.
            dbParam[4] = GenericDAL.PrepareParameter("PageNo", DbType.Int32, PageCount);
            dbParam[5] = GenericDAL.PrepareParameter("LangID", DbType.Int16, LangID);
            dbParam[6] = GenericDAL.PrepareParameter("PurchaseType", DbType.Int16, PurchaseType);
            dbParam[7] = GenericDAL.PrepareParameter("UserType", DbType.Byte, LoginUserType);
            dbParam[8] = GenericDAL.PrepareParameter("UserID", DbType.Int32, UserID);
            FentaNia.DAL.dsPurchase objPurchase = new FentaNia.DAL.dsPurchase();
            return objPurchase.GetPurchase(dbParam);
        }

        /// <summary>
        /// Deletes a purchase in one transaction by running the same reversal as an edit and then
        /// removing the header row. On failure everything rolls back and the exception is rethrown.
        /// </summary>
        public void DeletePurchaseRecord(Int64 PurchaseID, Int16 PurchaseType, Int64 FineItemID, int CompID)
        {
            System.Data.Common.DbTransaction dbTrans = null;   // 'Instance for transaction provider
            try
            {
                dbTrans = GenericDAL.BeginDBTransaction(); // 'CreateDatabaseTransaction

                // 'delete record 

                RevertBackPurchaseTrans(PurchaseID, CompID, PurchaseType, FineItemID, dbTrans);

                System.Data.Common.DbParameter[] dbParam = new System.Data.Common.DbParameter[1];

                // 'prepare parameter array
                dbParam[0] = GenericDAL.PrepareParameter("PurchaseID", DbType.Int64, PurchaseID);
                FentaNia.DAL.dsPurchase objPurchase = new FentaNia.DAL.dsPurchase();
                // The header is removed last, after the reversal and child deletes.
                objPurchase.DeletePurchaseRecord(dbParam, dbTrans);

                dbTrans.Commit();
            }
            catch (Exception ex)
            {
                if (dbTrans != null)
                    dbTrans.Rollback();
                throw ex;
            }
        }

        public DataTable GetPurchaseBillDetailForWidgets(int CompID, int LoginUserType, int UserID, int RefType)
        {
            // 'prepare parameter array
            System.Data.Common.DbParameter[] dbParam = new System.Data.Common.DbParameter[4];
            dbParam[0] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            dbParam[1] = GenericDAL.PrepareParameter("UserType", DbType.Byte, LoginUserType);
            dbParam[2] = GenericDAL.PrepareParameter("UserID", DbType.Int32, UserID);
            dbParam[3] = GenericDAL.PrepareParameter("RefType", DbType.Int32, RefType);
            FentaNia.DAL.dsPurchase objPurchase = new FentaNia.DAL.dsPurchase();
            return objPurchase.GetPurchaseBillDetailForWidgets(dbParam);
        }

        /// <summary>
        /// EditID is passed to the data layer next to company, type and customer.
        /// </summary>
        public DataTable GetVoucherNo(int CompID, Int16 TypeID, Int64 CustID, Int64 EditID)
        {
            //  'prepare parameter array
            int count=0;
            System.Data.Common.DbParameter[] dbParam = new System.Data.Common.DbParameter[4];
            dbParam[count++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            dbParam[count++] = GenericDAL.PrepareParameter("TypeID", DbType.Int16, TypeID);
            dbParam[count++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
            dbParam[count++] = GenericDAL.PrepareParameter("EditID", DbType.Int64, EditID);
            FentaNia.DAL.dsPurchase objPurchase = new FentaNia.DAL.dsPurchase();
            return objPurchase.GetVoucherNo(dbParam);
        }

        public DataTable GetItemsByVoucherNo(int CompID, Int16 TypeID, Int64 ID, Int64 AccountID)
        {
            //  'prepare parameter array
            int count = 0;
            System.Data.Common.DbParameter[] dbParam = new System.Data.Common.DbParameter[4];
            // The parameter order differs from the argument order: AccountID is placed second
            // here.
            dbParam[count++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            dbParam[count++] = GenericDAL.PrepareParameter("AccountID", DbType.Int64, AccountID);
            dbParam[count++] = GenericDAL.PrepareParameter("TypeID", DbType.Int16, TypeID);
            dbParam[count++] = GenericDAL.PrepareParameter("ID", DbType.Int64, ID);
            FentaNia.DAL.dsPurchase objPurchase = new FentaNia.DAL.dsPurchase();
            return objPurchase.GetItemsByVoucherNo(dbParam);
        }

        /// <summary>
        /// Takes only the purchase ID and no company ID.
        /// </summary>
        public DataSet GetPurchaseForReport(Int64 PurchaseID)
        {
            // 'prepare parameter array
            System.Data.Common.DbParameter[] dbParam = new System.Data.Common.DbParameter[1];
            dbParam[0] = GenericDAL.PrepareParameter("PurchaseID", DbType.Int64, PurchaseID);
            FentaNia.DAL.dsPurchase objPurchase = new FentaNia.DAL.dsPurchase();
            return objPurchase.GetPurchaseForReport(dbParam);
        }
    }
}
