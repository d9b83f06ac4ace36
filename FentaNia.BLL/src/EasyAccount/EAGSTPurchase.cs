/*
 * Records GST purchase bills and their ledger postings. SaveEAGSTPurchaseWithDetails does
 * everything in one transaction. For an existing purchase it first clears the old postings and
 * detail lines through RevertBack. It then saves the header through SavePurchase and each detail
 * line, sums tax per tax account from the tax definitions, and posts supplier, purchase, tax and
 * round-off entries through EAAccountTrans. DeleteEAGSTPurchase reuses RevertBack before removing
 * the header. The remaining methods wrap dsEAGSTPurchase reads and reports.
 */
using FentaNia.BOProperties;
using FentaNia.BOProperties.EasyAccount;
using System;
using FentaNiaLib.DAL;
using System.Data;
using System.Data.Common;
using FentaNia.DAL.EasyAccount;
using System.Linq;
using System.Collections.Generic;

namespace FentaNia.BLL.EasyAccount
{
    /// <summary>
    /// Header fields such as PurchaseID, amounts, accounts, IsReverseTax, RndOfAmount and Kasar are
    /// inherited; the save path reads them from, and writes them back to, this instance.
    /// </summary>
    public class EAGSTPurchase : FentaNia.BOProperties.EAGSTPurchase
    {
        GenericDAL GenericDAL = new GenericDAL();

        #region Revert Back

        /// <summary>
        /// Revert Back for Purchase
        /// </summary>
        private void RevertBack(long PurchaseID, int CompanyYearID, DbTransaction dbTrans)
        {
            // Deletes the account postings recorded under this purchase and year, then its detail
            // lines, on the caller's transaction. The header row is left in place, so this serves
            // both the edit path and DeleteEAGSTPurchase.
            try
            {
                //For Account Trans
                EAAccountTrans EAAT = new EAAccountTrans();
                EAAT.DeleteAccountTrans(PurchaseID, (int)EAReferenceTypes.Purchase, CompanyYearID, dbTrans);

                //For Purchase Details
                EAGSTPurchaseDetails EAPD = new EAGSTPurchaseDetails();
                EAPD.DeleteEAGSTPurchaseDetails(PurchaseID, dbTrans);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        #endregion

        #region Save

        /// <summary>
        /// Saves the header, the detail lines and all postings as one unit and returns the purchase
        /// ID. Header totals come from this instance's properties and are not recomputed from
        /// PurchaseDetailsList.
        /// </summary>
        public long SaveEAGSTPurchaseWithDetails(List<EAGSTPurchaseDetails> PurchaseDetailsList)
        {
            EAAccountTrans EAAT = new EAAccountTrans();
            DbTransaction DbTrans = null;
            try
            {
                DbTrans = GenericDAL.BeginDBTransaction();
                // A nonzero PurchaseID means an edit: old postings and lines are removed first so
                // that the rewrite below does not add to them.
                if (this.PurchaseID != 0)
                {
                    RevertBack(this.PurchaseID, this.CompanyYearID, DbTrans);
                }
                long RetPurchaseID = this.SavePurchase(DbTrans);
                // Set before posting, because every SaveAccountTrans call below uses PurchaseID as
                // its reference.
                this.PurchaseID = RetPurchaseID;


                EAGSTPurchaseDetails objDA = new EAGSTPurchaseDetails();
                List<EATaxDetails> AccountTaxList = new List<EATaxDetails>();
                for (int i = 0; i < PurchaseDetailsList.Count; i++)
                {
                    objDA.SaveEAGSTPurchaseDetails(RetPurchaseID, PurchaseDetailsList[i], DbTrans);
                    // Lines with a TaxID of 0 or less are saved but add no tax. For taxed lines,
                    // each row of table 1 of the tax lookup supplies an AccountID, an RCMAccountID
                    // and a percentage.
                    if (PurchaseDetailsList[i].TaxID > 0)
                    {
                        EATax objTax = new EATax();
                        DataSet dsTax = objTax.GetTaxByID(PurchaseDetailsList[i].TaxID);
                        decimal EffectiveTax = Convert.ToDecimal(dsTax.Tables[0].Rows[0]["EffectiveTax"]);
                        // Taxable value is Rate × Qty minus the line Discount; for example, Rate
                        // 100, Qty 5 and Discount 50 give 450.
                        decimal TaxableAmount = (PurchaseDetailsList[i].Rate * PurchaseDetailsList[i].Qty) - PurchaseDetailsList[i].Discount;
                        for (int j = 0; j < dsTax.Tables[1].Rows.Count; j++)
                        {
                            int AccountID = Convert.ToInt32(dsTax.Tables[1].Rows[j]["AccountID"]);
                            int RCMAccountID = Convert.ToInt32(dsTax.Tables[1].Rows[j]["RCMAccountID"]);
                            decimal Per = Convert.ToDecimal(dsTax.Tables[1].Rows[j]["Amount"]);
                            // Each component is rounded to two decimals per line, before summing,
                            // using Math.Round's default round-half-to-even. A 9% component on 450
                            // gives 40.50.
                            decimal Amount = Math.Round(TaxableAmount * Per / 100, 2);
                            EATaxDetails dTax = new EATaxDetails();
                            dTax.AccountID = AccountID;
                            dTax.RCMAccountID = RCMAccountID;
                            dTax.Amount = Amount;
                            // Components with the same AccountID are merged. Two lines posting
                            // 40.50 and 18.00 to account 10 become one entry of 58.50, which keeps
                            // the RCMAccountID of the first entry.
                            if (AccountTaxList.Where(m => m.AccountID == dTax.AccountID).Count() > 0)
                            {
                                AccountTaxList.Where(m => m.AccountID == dTax.AccountID).ToList().ForEach(m => m.Amount += dTax.Amount);
                            }
                            else
                            {
                                AccountTaxList.Add(dTax);
                            }
                        }
                    }
                }
                EAAccounts accnt = new EAAccounts();
                // The first account in the Roundoff group becomes Kasar; if the group is empty,
                // Kasar keeps its current value.
                DataTable dt = accnt.GetAccountListByGroup((int)EAAccountGroups.Roundoff, CompanyID);
                if (dt.Rows.Count != 0)
                {
                    this.Kasar = Convert.ToInt64(dt.Rows[0]["AccountID"]);
                }
                decimal TaxTotalAmount = 0;
                if (this.IsReverseTax == true)
                {
                    // Reverse charge: the purchase account takes −Amount rounded to whole units.
                    // Each RCM account gets +tax and each tax account −tax, so the tax sides
                    // cancel, and the supplier is posted the rounded Amount, not TotalAmount.
                    EAAT.SaveAccountTrans(this.PurchaseDate, this.PurchaseAccountID, Math.Round(this.Amount, 0) * -1, (int)EAReferenceTypes.Purchase, this.PurchaseID, "", CompanyID, CompanyYearID, DbTrans);
                    foreach (var TaxAcc in AccountTaxList)
                    {
                        EAAT.SaveAccountTrans(this.PurchaseDate, TaxAcc.RCMAccountID, TaxAcc.Amount, (int)EAReferenceTypes.Purchase, PurchaseID, "", CompanyID, CompanyYearID, DbTrans);
                        TaxTotalAmount += TaxAcc.Amount;
                    }
                    foreach (var TaxAcc in AccountTaxList)
                    {
                        EAAT.SaveAccountTrans(this.PurchaseDate, TaxAcc.AccountID, TaxAcc.Amount * -1, (int)EAReferenceTypes.Purchase, PurchaseID, "", CompanyID, CompanyYearID, DbTrans);
                        TaxTotalAmount += TaxAcc.Amount;
                    }
                    EAAT.SaveAccountTrans(this.PurchaseDate, this.SupplierID, Math.Round(this.Amount, 0), (int)EAReferenceTypes.Purchase, PurchaseID, "", CompanyID, CompanyYearID, DbTrans);
                }
                else
                {
                    // Normal tax: each tax account gets its summed amount negated, and the
                    // supplier gets the rounded TotalAmount.
                    foreach (var TaxAcc in AccountTaxList)
                    {
                        EAAT.SaveAccountTrans(this.PurchaseDate, TaxAcc.AccountID, TaxAcc.Amount * -1, (int)EAReferenceTypes.Purchase, PurchaseID, "", CompanyID, CompanyYearID, DbTrans);
                        TaxTotalAmount += TaxAcc.Amount;
                    }
                    EAAT.SaveAccountTrans(this.PurchaseDate, this.SupplierID, Math.Round(this.TotalAmount, 0), (int)EAReferenceTypes.Purchase, PurchaseID, "", CompanyID, CompanyYearID, DbTrans);
                    // The purchase account gets the remainder, negated: TotalAmount 1062 with tax
                    // totalling 81 posts −981.
                    EAAT.SaveAccountTrans(this.PurchaseDate, this.PurchaseAccountID, Math.Round(this.TotalAmount - TaxTotalAmount, 0) * -1, (int)EAReferenceTypes.Purchase, PurchaseID, "", CompanyID, CompanyYearID, DbTrans);
                }
                // Round-off is posted to Kasar, negated and cast to int, only when it is nonzero.
                if (this.RndOfAmount != 0)
                {
                    EAAT.SaveAccountTrans(this.PurchaseDate, (int)Kasar, this.RndOfAmount * -1, (int)EAReferenceTypes.Purchase, PurchaseID, "", CompanyID, CompanyYearID, DbTrans);
                }

                // Every delete, save and posting above shares DbTrans, so a failure anywhere also
                // undoes RevertBack's deletions.
                DbTrans.Commit();
                return RetPurchaseID;
            }
            catch (Exception e)
            {
                if (DbTrans != null)
                    DbTrans.Rollback();
                throw e;
            }
        }

        /// <summary>
        /// Writes the header on the caller's transaction and returns the RetPurchaseID output. It
        /// does not set PurchaseID itself.
        /// </summary>
        public long SavePurchase(DbTransaction dbTrans)
        {
            long RetPurchaseID = 0;
            try
            {
                int IParam = 0;
                // Nineteen inputs at indexes 0 to 18 and the output at 19. The last assignment
                // leaves IParam unchanged, so DbParam[IParam] is the output after the call;
                // RndOfAmount is sent as RoundOfAmount.
                DbParameter[] DbParam = new DbParameter[20];

                DbParam[IParam++] = GenericDAL.PrepareParameter("PurchaseID", System.Data.DbType.Int64, PurchaseID);
                DbParam[IParam++] = GenericDAL.PrepareParameter("PurchaseNo", System.Data.DbType.String, PurchaseNo);
                DbParam[IParam++] = GenericDAL.PrepareParameter("PurchaseDate", System.Data.DbType.DateTime, PurchaseDate);
                DbParam[IParam++] = GenericDAL.PrepareParameter("RefNo", System.Data.DbType.String, RefNo);
                DbParam[IParam++] = GenericDAL.PrepareParameter("RefDate", System.Data.DbType.DateTime, RefDate);
                DbParam[IParam++] = GenericDAL.PrepareParameter("SupplierID", System.Data.DbType.Int32, SupplierID);
                DbParam[IParam++] = GenericDAL.PrepareParameter("IsReverseTax", System.Data.DbType.Boolean, IsReverseTax);
                DbParam[IParam++] = GenericDAL.PrepareParameter("PayMode", System.Data.DbType.Int32, PayMode);
                DbParam[IParam++] = GenericDAL.PrepareParameter("PayAccountID", System.Data.DbType.Int32, PayAccountID);
                DbParam[IParam++] = GenericDAL.PrepareParameter("PurchaseAccountID", System.Data.DbType.Int32, PurchaseAccountID);
                DbParam[IParam++] = GenericDAL.PrepareParameter("Amount", System.Data.DbType.Decimal, Amount);
                DbParam[IParam++] = GenericDAL.PrepareParameter("Discount", System.Data.DbType.Decimal, Discount);
                DbParam[IParam++] = GenericDAL.PrepareParameter("Tax", System.Data.DbType.Decimal, Tax);
                DbParam[IParam++] = GenericDAL.PrepareParameter("TotalAmount", System.Data.DbType.Decimal, TotalAmount);
                DbParam[IParam++] = GenericDAL.PrepareParameter("CompanyID", System.Data.DbType.Int32, CompanyID);
                DbParam[IParam++] = GenericDAL.PrepareParameter("CreatedBy", System.Data.DbType.Int32, CreatedBy);
                DbParam[IParam++] = GenericDAL.PrepareParameter("CompanyYearID", System.Data.DbType.Int32, CompanyYearID);
                DbParam[IParam++] = GenericDAL.PrepareParameter("RoundOfAmount", System.Data.DbType.Decimal, RndOfAmount);
                DbParam[IParam++] = GenericDAL.PrepareParameter("Narration", System.Data.DbType.String, Narration);
                DbParam[IParam] = GenericDAL.PrepareParameter("RetPurchaseID", System.Data.DbType.Int64, ParameterDirection.Output, 0);

                dsEAGSTPurchase EAGenericDAL = new dsEAGSTPurchase();
                EAGenericDAL.SaveEAGSTPurchase(DbParam, dbTrans);
                RetPurchaseID = Convert.ToInt64(GenericDAL.GetParameterValue(DbParam[IParam], "RetPurchaseID"));
            }
            catch (Exception e)
            {
                throw e;
            }
            return RetPurchaseID;
        }

        #endregion

        #region PuchaseBill

        /// <summary>
        /// Report filtered by supplier, purchase, date range, company and year; the DataSet may
        /// carry several tables.
        /// </summary>
        public DataSet GetEAGSTPurchaseForReport(int SupplierID, long PurchaseID, DateTime FromDate, DateTime ToDate, int CompanyID, int CompanyYearID)
        {
            int IParam = 0;
            DbParameter[] DbParam = new DbParameter[6];

            DbParam[IParam++] = GenericDAL.PrepareParameter("SupplierID", System.Data.DbType.Int32, SupplierID);
            DbParam[IParam++] = GenericDAL.PrepareParameter("PurchaseID", System.Data.DbType.Int64, PurchaseID);
            DbParam[IParam++] = GenericDAL.PrepareParameter("FromDate", System.Data.DbType.DateTime, FromDate);
            DbParam[IParam++] = GenericDAL.PrepareParameter("ToDate", System.Data.DbType.DateTime, ToDate);
            DbParam[IParam++] = GenericDAL.PrepareParameter("CompanyID", System.Data.DbType.Int32, CompanyID);
            DbParam[IParam++] = GenericDAL.PrepareParameter("CompanyYearID", System.Data.DbType.Int32, CompanyYearID);

            dsEAGSTPurchase EAGenericDAL = new dsEAGSTPurchase();
            return EAGenericDAL.GetEAGSTPurchaseForReport(DbParam);
        }

        /// <summary>
        /// Search by purchase number and supplier within a date range for one company and year.
        /// </summary>
        public DataTable GetEAGSTPurchaseForSearch(string PurchaseNo, int SupplierID, DateTime FromDate, DateTime ToDate, int CompanyID, int CompanyYearID)
        {
            int IParam = 0;
            DbParameter[] DbParam = new DbParameter[6];

            DbParam[IParam++] = GenericDAL.PrepareParameter("PurchaseNo", System.Data.DbType.String, PurchaseNo);
            DbParam[IParam++] = GenericDAL.PrepareParameter("SupplierID", System.Data.DbType.Int32, SupplierID);
            DbParam[IParam++] = GenericDAL.PrepareParameter("FromDate", System.Data.DbType.DateTime, FromDate);
            DbParam[IParam++] = GenericDAL.PrepareParameter("ToDate", System.Data.DbType.DateTime, ToDate);
            DbParam[IParam++] = GenericDAL.PrepareParameter("CompanyID", System.Data.DbType.Int32, CompanyID);
            DbParam[IParam++] = GenericDAL.PrepareParameter("CompanyYearID", System.Data.DbType.Int32, CompanyYearID);

            dsEAGSTPurchase EAGenericDAL = new dsEAGSTPurchase();
            return EAGenericDAL.GetEAGSTPurchaseForSearch(DbParam);
        }

        #endregion

        #region Fill Grid

        public DataTable GetEAGSTPurchaseList(int SupplierID, int CompanyID, int CompanyYearID)
        {
            DbParameter[] DbParam = new DbParameter[3];

            DbParam[0] = GenericDAL.PrepareParameter("SupplierID", System.Data.DbType.Int32, SupplierID);
            DbParam[1] = GenericDAL.PrepareParameter("CompanyID", System.Data.DbType.Int32, CompanyID);
            DbParam[2] = GenericDAL.PrepareParameter("CompanyYearID", System.Data.DbType.Int32, CompanyYearID);

            dsEAGSTPurchase EAGenericDAL = new dsEAGSTPurchase();
            return EAGenericDAL.GetEAGSTPurchaseList(DbParam);
        }

        /// <summary>
        /// Scoped only by company.
        /// </summary>
        public DataTable GetEAGSTPurchaseItemList(int CompanyID)
        {
            DbParameter[] DbParam = new DbParameter[1];

            DbParam[0] = GenericDAL.PrepareParameter("CompanyID", System.Data.DbType.Int32, CompanyID);

            dsEAGSTPurchase EAGenericDAL = new dsEAGSTPurchase();
            return EAGenericDAL.GetEAGSTPurchaseItemList(DbParam);
        }

        #endregion

        #region View

        /// <summary>
        /// Looks up by PurchaseID alone, with no company or year filter.
        /// </summary>
        public DataSet GetEAGSTPurchaseByID(long PurchaseID)
        {
            DbParameter[] DbParam = new DbParameter[1];

            DbParam[0] = GenericDAL.PrepareParameter("PurchaseID", System.Data.DbType.Int64, PurchaseID);

            dsEAGSTPurchase EAGenericDAL = new dsEAGSTPurchase();
            return EAGenericDAL.GetEAGSTPurchaseByID(DbParam);
        }

        #endregion

        #region Report

        /// <summary>
        /// Parameters are sent in the order FromDate, ToDate, CompanyID, which differs from the
        /// argument order.
        /// </summary>
        public DataSet GetEAGSTPurchaseCreditForReport(int CompanyID, DateTime FromDate, DateTime ToDate)

        {
            dsEAGSTPurchase EAGenericDAL = new dsEAGSTPurchase();
            DbParameter[] DbParam = new DbParameter[3];

            DbParam[0] = GenericDAL.PrepareParameter("FromDate", System.Data.DbType.DateTime, FromDate);
            DbParam[1] = GenericDAL.PrepareParameter("ToDate", System.Data.DbType.DateTime, ToDate);
            DbParam[2] = GenericDAL.PrepareParameter("CompanyID", System.Data.DbType.Int32, CompanyID);
            return EAGenericDAL.GetEAGSTPurchaseCreditForReport(DbParam); ;
        }

        #endregion

        #region  Delete

        /// <summary>
        /// One transaction: RevertBack clears the purchase's postings for the given year and its
        /// detail lines, and the header is deleted last. A failure in any step rolls back all of
        /// them.
        /// </summary>
        public void DeleteEAGSTPurchase(long PurchaseID, int CompanyYearID)
        {
            DbTransaction DbTrans = null;
            try
            {
                DbTrans = GenericDAL.BeginDBTransaction();
                DbParameter[] DbParam = new DbParameter[1];

                DbParam[0] = GenericDAL.PrepareParameter("PurchaseID", System.Data.DbType.Int64, PurchaseID);
                dsEAGSTPurchase EAGenericDAL = new dsEAGSTPurchase();
                RevertBack(PurchaseID, CompanyYearID, DbTrans);
                EAGenericDAL.DeleteEAGSTPurchase(DbParam, DbTrans);



                DbTrans.Commit();
            }
            catch (Exception e)
            {
                if (DbTrans != null)
                    DbTrans.Rollback();
                throw e;
            }
        }

        #endregion
    }
}
