/*
 * Records a GST purchase bill and its ledger postings, and also handles purchase lookups and
 * deletion. SaveEAGSTPurchaseWithDetails works inside one database transaction. When the purchase
 * already has an id, it first clears the earlier postings and detail rows through RevertBack. It
 * then writes the header through SavePurchase, then the detail rows, then one account posting per
 * tax line, one for the supplier and one for the purchase account. When needed, it adds a rounding
 * posting so that the signed postings sum to zero. DeleteEAGSTPurchase reuses RevertBack inside
 * its own transaction before removing the header. The read methods only build parameter arrays for
 * the data layer and return its tables.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace FentaNia.BLL.EasyAccount
{
    public class GSTPurchase : FentaNia.BOProperties.GSTPurchase
    {
        /// <summary>
        /// Each instance makes its own data helper. Any transaction it begins is passed down
        /// explicitly to every helper that must join it.
        /// </summary>
        FentaNiaLib.DAL.GenericDAL GenericDAL = new FentaNiaLib.DAL.GenericDAL();

        /// <summary>
        /// Removes the account postings filed under this purchase id with the purchase reference
        /// type, then removes its detail rows. It opens no transaction and does no rollback: the
        /// caller owns dbTrans and rolls it back when the exception comes back up.
        /// </summary>
        private void RevertBack(Int64 PurchaseID, int CompID, int CompanyYearID, System.Data.Common.DbTransaction dbTrans)
        {
            try
            {
                AccountTrans objAcc = new AccountTrans();
                objAcc.DeleteAccountTrans(PurchaseID, CompID, (byte)FentaNia.BOProperties.EARefType.Purchase, CompanyYearID, dbTrans);

                GSTPurchaseDetails objEADetails = new GSTPurchaseDetails();
                objEADetails.DeleteEAGSTPurchaseDetails(PurchaseID, dbTrans);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Saves the header, details and postings as one unit, so any failure rolls back
        /// everything, including the revert of an edited purchase. PurchaseDate, SupplierID,
        /// PurchaseAccountID, KasarAccID, TotalAmount, RndOfAmount, CompanyID and CompanyYearID
        /// must be set on this object first. An empty details or tax list simply writes no rows for
        /// it. Returns the id given back by SavePurchase.
        /// </summary>
        public Int64 SaveEAGSTPurchaseWithDetails(List<GSTPurchaseDetails> PurchaseDetailsList, List<FentaNia.BOProperties.TaxDetails> TaxList)
        {
            AccountTrans objAcc = new AccountTrans();
            System.Data.Common.DbTransaction dbTrans = null;
            try
            {
                dbTrans = GenericDAL.BeginDBTransaction();
                // A non-zero id means an edit. The old postings and details are removed first so
                // the rebuilt ones replace them rather than pile up beside them.
                if (this.PurchaseID != 0)
                {
                    this.RevertBack(this.PurchaseID, this.CompanyID, this.CompanyYearID, dbTrans);
                }

                Int64 retPurchaseID = 0;
                retPurchaseID = SavePurchase(dbTrans);
                // Kept on the object because every posting below is filed under this.PurchaseID.
                this.PurchaseID = retPurchaseID;

                GSTPurchaseDetails objEADetails = new GSTPurchaseDetails();
                // Every row is saved under the returned id, and one helper object is reused for
                // all rows.
                for (int i = 0; i < PurchaseDetailsList.Count; i++)
                {
                    objEADetails.SaveEAGSTPurchaseDetails(retPurchaseID, PurchaseDetailsList[i], dbTrans);
                }

                //Save Taxes
                decimal retTaxAmt = 0, retTotalAmt = 0;
                foreach (FentaNia.BOProperties.TaxDetails obj in TaxList)
                {
                    // Tax amounts are posted negated, opposite in sign to the supplier posting.
                    objAcc.SaveAccountTrans(this.PurchaseDate, obj.AccountID, 0, (obj.Amount * -1), (short)FentaNia.BOProperties.EARefType.Purchase,this.PurchaseID, "",this.CompanyID, this.CompanyYearID, dbTrans);
                    retTaxAmt += obj.Amount;
                    retTotalAmt += (obj.Amount * -1);
                }

                // The supplier gets the bill total rounded to whole units. Math.Round with no mode
                // rounds a .5 to the even neighbour, so 820.5 becomes 820.
                objAcc.SaveAccountTrans(this.PurchaseDate, this.SupplierID, 0, Math.Round(this.TotalAmount, 0), (short)FentaNia.BOProperties.EARefType.Purchase, this.PurchaseID, "", this.CompanyID, this.CompanyYearID, dbTrans);
                retTotalAmt += Math.Round(this.TotalAmount,0);

                // The purchase account takes what remains of the bill after taxes and the caller's
                // round-off, rounded and negated. With TotalAmount 1000.40, two taxes of 90.20 and
                // RndOfAmount 0.40, this posts -round(819.60) = -820.
                objAcc.SaveAccountTrans(this.PurchaseDate, this.PurchaseAccountID, 0, Math.Round(this.TotalAmount - retTaxAmt - this.RndOfAmount, 0) * -1, (short)FentaNia.BOProperties.EARefType.Purchase , this.PurchaseID, "", this.CompanyID, this.CompanyYearID, dbTrans);
                retTotalAmt += Math.Round((this.TotalAmount - retTaxAmt - this.RndOfAmount), 0) * -1;

                // Subtracting the incoming round-off here and adding it back on the next line
                // cancels it. RndOfAmount therefore ends as exactly the signed sum of the postings
                // so far; in the example that is -180.40 + 1000 - 820 = -0.40.
                retTotalAmt += (this.RndOfAmount * -1);
                // This overwrites the field after SavePurchase has already stored the caller's
                // value. The header row keeps the original round-off, while the object now holds
                // the posting gap.
                this.RndOfAmount = this.RndOfAmount + retTotalAmt;

                // A zero gap means the postings already balance, so no rounding row is written.
                // Otherwise the negated gap, +0.40 in the example, goes to KasarAccID and brings
                // the total of all postings to zero.
                if (this.RndOfAmount != 0)
                {
                    objAcc.SaveAccountTrans(this.PurchaseDate, this.KasarAccID, 0, this.RndOfAmount * -1, (short)FentaNia.BOProperties.EARefType.Purchase, this.PurchaseID, "", this.CompanyID, this.CompanyYearID, dbTrans);
                }

                // Commit comes only after every write, so an exception anywhere before it lands in
                // the catch and is rolled back.
                dbTrans.Commit();

                return retPurchaseID;
            }
            catch (Exception ex)
            {
                // dbTrans is still null when BeginDBTransaction itself fails, so there is nothing
                // to roll back.
                if (dbTrans != null)
                    dbTrans.Rollback();
                throw ex;
            }
        }

        /// <summary>
        /// Writes the header row in the caller's transaction without committing. Returns the id the
        /// data layer hands back through the RetPurchaseID output parameter.
        /// </summary>
        public Int64 SavePurchase(System.Data.Common.DbTransaction dbTrans)
        {
            Int64 RetSalesID = 0;
            try
            {
                int i = 0;
                // Holds 27 input values plus the output parameter, which lands in the last slot,
                // 27. Adding an input means growing the array.
                System.Data.Common.DbParameter[] dpc = new System.Data.Common.DbParameter[28];
                dpc[i++] = GenericDAL.PrepareParameter("PurchaseID", DbType.Int64, this.PurchaseID);
                dpc[i++] = GenericDAL.PrepareParameter("PurchaseNo", DbType.String, this.PurchaseNo);
                dpc[i++] = GenericDAL.PrepareParameter("PurchaseDate", DbType.DateTime, this.PurchaseDate);
                dpc[i++] = GenericDAL.PrepareParameter("RefNo", DbType.String, this.RefNo);
                dpc[i++] = GenericDAL.PrepareParameter("RefDate", DbType.DateTime, this.RefDate);
                dpc[i++] = GenericDAL.PrepareParameter("SupplierID", DbType.Int32, this.SupplierID);
                dpc[i++] = GenericDAL.PrepareParameter("IsReverseTax", DbType.Boolean, this.IsReverseTax);
                dpc[i++] = GenericDAL.PrepareParameter("PayMode", DbType.Int32, this.PayMode);
                dpc[i++] = GenericDAL.PrepareParameter("PayAccountID", DbType.Int32, this.PayAccountID);
                dpc[i++] = GenericDAL.PrepareParameter("PurchaseAccountID", DbType.Int32, this.PurchaseAccountID);
                dpc[i++] = GenericDAL.PrepareParameter("Amount", DbType.Decimal, this.Amount);
                dpc[i++] = GenericDAL.PrepareParameter("Discount", DbType.Decimal, this.Discount);
                dpc[i++] = GenericDAL.PrepareParameter("Tax", DbType.Decimal, this.Tax);
                dpc[i++] = GenericDAL.PrepareParameter("TotalAmount", DbType.Decimal, this.TotalAmount);
                dpc[i++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, this.CompanyID);
                dpc[i++] = GenericDAL.PrepareParameter("CreatedBy", DbType.Int32, this.CreatedBy);
                dpc[i++] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int32, this.CompanyYearID);
                // This is the round-off as it stands when the method is called, because
                // SaveEAGSTPurchaseWithDetails calls this before it changes RndOfAmount.
                dpc[i++] = GenericDAL.PrepareParameter("RoundOfAmount", DbType.Decimal, this.RndOfAmount);
                dpc[i++] = GenericDAL.PrepareParameter("Narration", DbType.String, this.Narration);

                dpc[i++] = GenericDAL.PrepareParameter("UserFullName", DbType.String, this.UserFullName);
                dpc[i++] = GenericDAL.PrepareParameter("LogNote", DbType.String, this.LogNote);
                dpc[i++] = GenericDAL.PrepareParameter("OldCustomer", DbType.String, this.OldCustomer);
                dpc[i++] = GenericDAL.PrepareParameter("NewCustomer", DbType.String, this.NewCustomer);        
                dpc[i++] = GenericDAL.PrepareParameter("OldAmount", DbType.Decimal, this.OldAmount);      
               
	            dpc[i++] = GenericDAL.PrepareParameter("TDSID", DbType.Int32, this.TDSID);
                dpc[i++] = GenericDAL.PrepareParameter("TDSPer", DbType.Decimal, this.TDSPer);
		        dpc[i++] = GenericDAL.PrepareParameter("TDSAccID", DbType.Int64, this.TDSAccID);

                // i is not advanced here, so the same index reads the output value back after the
                // call.
                dpc[i] = GenericDAL.PrepareParameter("RetPurchaseID", DbType.Int64, ParameterDirection.Output, 0);

                FentaNia.DAL.EasyAccount.dsGSTPurchase objEAPurchase = new FentaNia.DAL.EasyAccount.dsGSTPurchase();
                objEAPurchase.SaveGSTPurchase(dpc, dbTrans);

                RetSalesID = Convert.ToInt64(GenericDAL.GetParameterValue(dpc[i], "RetPurchaseID"));
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return RetSalesID;
        }

        /// <summary>
        /// Filter values go to the report query as given. The result is a DataSet, which can carry
        /// several tables.
        /// </summary>
        public DataSet GetEAGSTPurchaseForReport(int SupplierID, Int64 PurchaseID, DateTime FromDate, DateTime ToDate,int CompanyID,int CompanyYearID)
        {
            DAL.EasyAccount.dsGSTPurchase objEAPurchase = new FentaNia.DAL.EasyAccount.dsGSTPurchase();

            int i = 0;
            System.Data.Common.DbParameter[] dpc = new System.Data.Common.DbParameter[6];
            dpc[i++] = GenericDAL.PrepareParameter("SupplierID", DbType.Int32, SupplierID);
            dpc[i++] = GenericDAL.PrepareParameter("PurchaseID", DbType.Int64, PurchaseID);
            dpc[i++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            dpc[i++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            dpc[i++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            dpc[i++] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);
            return objEAPurchase.GetGSTPurchaseForReport(dpc);
        }

        public DataTable GetEAGSTPurchaseForSearch(string PurchaseNo, int SupplierID, DateTime FromDate, DateTime ToDate,int CompanyID,int CompanyYearID,Int64 UserID)
        {
            int i = 0;
            System.Data.Common.DbParameter[] dpc = new System.Data.Common.DbParameter[7];
            dpc[i++] = GenericDAL.PrepareParameter("PurchaseNo", DbType.String, PurchaseNo);
            dpc[i++] = GenericDAL.PrepareParameter("SupplierID", DbType.Int32, SupplierID);
            dpc[i++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            dpc[i++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            dpc[i++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            dpc[i++] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);
            dpc[i++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);
            return new FentaNia.DAL.EasyAccount.dsGSTPurchase().GetGSTPurchaseForSearch(dpc);
        }

        public DataTable GetEAGSTPurchaseList(int SupplierID,int CompanyID,int CompanyYearID)
        {
            System.Data.Common.DbParameter[] dpc = new System.Data.Common.DbParameter[3];
            dpc[0] = GenericDAL.PrepareParameter("SupplierID", DbType.Int32, SupplierID);
            dpc[1] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            dpc[2] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);
            FentaNia.DAL.EasyAccount.dsGSTPurchase objEAPurchase = new FentaNia.DAL.EasyAccount.dsGSTPurchase();
            return objEAPurchase.GetGSTPurchaseList(dpc);
        }

        public DataTable GetEAGSTPurchaseItemList(int CompanyID)
        {
            System.Data.Common.DbParameter[] dpc = new System.Data.Common.DbParameter[1];
            dpc[0] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            FentaNia.DAL.EasyAccount.dsGSTPurchase objEAPurchase = new FentaNia.DAL.EasyAccount.dsGSTPurchase();
            return objEAPurchase.GetGSTPurchaseItemList(dpc);
        }

        public DataSet GetEAGSTPurchaseByID(Int64 PurchaseID)
        {
            System.Data.Common.DbParameter[] dpc = new System.Data.Common.DbParameter[1];
            dpc[0] = GenericDAL.PrepareParameter("PurchaseID", DbType.Int64, PurchaseID);
            FentaNia.DAL.EasyAccount.dsGSTPurchase objEAPurchase = new FentaNia.DAL.EasyAccount.dsGSTPurchase();
            return objEAPurchase.GetGSTPurchaseByID(dpc);
        }

        public DataSet GetEAGSTPurchaseCreditForReport(int CompanyID, DateTime FromDate, DateTime ToDate)
        {
            System.Data.Common.DbParameter[] dpc = new System.Data.Common.DbParameter[3];
            dpc[0] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            dpc[1] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            dpc[2] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            FentaNia.DAL.EasyAccount.dsGSTPurchase objEAPurchase = new FentaNia.DAL.EasyAccount.dsGSTPurchase();
            return objEAPurchase.GetGSTPurchaseCreditForReport(dpc);
        }

        /// <summary>
        /// Removes a purchase in one transaction: first the postings and details through
        /// RevertBack, then the header. The name, amount, note and invoice values go to the header
        /// delete together with the id.
        /// </summary>
        public void DeleteEAGSTPurchase(Int64 PurchaseID, int CompanyYearID, string UserFullName, string OldCustomer, decimal OldAmount, string LogNote, string InvoiceNo, DateTime InvoiceDate, int CompanyID)
        {
            System.Data.Common.DbTransaction dbTrans = null;
            try
            {
                dbTrans = GenericDAL.BeginDBTransaction();
                System.Data.Common.DbParameter[] dpc = new System.Data.Common.DbParameter[8];
                dpc[0] = GenericDAL.PrepareParameter("PurchaseID", DbType.Int64, PurchaseID);

                dpc[1] = GenericDAL.PrepareParameter("UserFullName", DbType.String, UserFullName);
                dpc[2] = GenericDAL.PrepareParameter("OldCustomer", DbType.String, OldCustomer);
                dpc[3] = GenericDAL.PrepareParameter("OldAmount", DbType.Decimal, OldAmount);
                dpc[4] = GenericDAL.PrepareParameter("LogNote", DbType.String, LogNote);
                
                
                dpc[5] = GenericDAL.PrepareParameter("InvoiceDate", DbType.DateTime, InvoiceDate);
                dpc[6] = GenericDAL.PrepareParameter("InvoiceNo", DbType.String, InvoiceNo);
                dpc[7] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);

                FentaNia.DAL.EasyAccount.dsGSTPurchase objEAPurchase = new FentaNia.DAL.EasyAccount.dsGSTPurchase();

                // Runs in the same transaction as the header delete, so a failure in either one
                // leaves all three sets of rows in place after rollback.
                this.RevertBack(PurchaseID, CompanyID, CompanyYearID, dbTrans);
                objEAPurchase.DeleteGSTPurchase(dpc, dbTrans);
                dbTrans.Commit();
            }
            catch (Exception ex)
            {
                if (dbTrans != null)
                    dbTrans.Rollback();
                throw ex;
            }
        }
    }
}
