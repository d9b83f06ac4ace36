/*
 * Saves, deletes and reads invoices. An invoice save also writes the ledger postings, fine-weight
 * entries, metal-book stock entries and deposit adjustments that hang off it. SaveRecord opens one
 * transaction and calls RevertBack first when editing. It then writes the header through
 * SaveInvoice, which fills InvoiceID, and posts every dependent row against that id before
 * committing. Any exception rolls the whole save back. RevertBack and DeleteInvoiceByID remove the
 * same dependents using the reference types 8 and 4 that SaveRecord writes, so those codes must
 * stay paired. The remaining methods wrap single dsEAInvoice calls with named parameters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using FentaNia.DAL;
using FentaNiaLib.DAL;
namespace FentaNia.BLL
{
    public class EAInvoice : FentaNia.BOProperties.EAInvoice
    {
        /// <summary>
        /// The field shares its type's name. It builds parameters, begins transactions and reads
        /// output parameters.
        /// </summary>
        GenericDAL GenericDAL = new GenericDAL();
        /// <summary>
        /// Takes every header value from this object's own properties and returns InvoiceID as set
        /// by SaveInvoice. Every write below shares DbTrans, so the invoice is saved either
        /// completely or not at all.
        /// </summary>
        public long SaveRecord(List<EAInvoiceDetails> InvoiceDetailsList, List<EAInvoiceDepositMap> InvoiceDepositMapList
           , String Narration, String FromAccName, String ToAccName)
        {
            // Stays null until BeginDBTransaction succeeds, so the catch rolls back only when a
            // transaction was actually opened.
            DbTransaction DbTrans = null;
            try
            {
                EAInvoiceDetails DAL = new EAInvoiceDetails();
                EAInvoiceDepositMap DALMap = new EAInvoiceDepositMap();
                EAAccountTrans DALAccTrans = new EAAccountTrans();
                EAMetalBook DALMetal = new EAMetalBook();
                EAFineTrans DALFine = new EAFineTrans();

                DbTrans = GenericDAL.BeginDBTransaction();

                int i;
                // An edit (InvoiceID > 0) first deletes the old details, postings, metal-book and
                // fine rows and undoes deposit adjustments, so saving again does not post twice. A
                // zero id skips this step.
                if (InvoiceID > 0)
                    RevertBack(InvoiceID, CompanyYearID, DbTrans);

                // Must come before any posting, because it overwrites InvoiceID with the id
                // returned by the database, and every later row uses that id as its reference. The
                // RndOff saved in the header is the value before the tax loops below adjust it.
                SaveInvoice(this, DbTrans);

                // In reverse-charge mode the party account is posted for RecAmt when Amt is
                // non-zero. Tax is posted twice: to each tax row's AccountID and, with the
                // opposite sign, to its RCMAccountID.
                if (ReverseCharge)
                {
                    if (Amt != 0)
                    {
                        // SPTypeID 1 posts the party amount negative and the sales amount
                        // positive; any other value reverses both. Example: RecAmt 500 with
                        // SPTypeID 1 posts -500 to the party and +500 to the sales account.
                        if (SPTypeID == 1)
                            DALAccTrans.SaveAccountTrans(InvoiceDate, Convert.ToInt32(AccID), -1 * RecAmt, 8
                                , InvoiceID, "", CompanyID, CompanyYearID, DbTrans);
                        else
                            DALAccTrans.SaveAccountTrans(InvoiceDate, Convert.ToInt32(AccID), RecAmt, 8
                                , InvoiceID, "", CompanyID, CompanyYearID, DbTrans);
                    }

                        // Tables[1] of the tax lookup holds one row per tax account, and each
                        // row's Amount is a percentage applied to RecAmt. If the table is empty,
                        // no tax is posted.
                        if (VatAmount > 0)
                        {
                            DataSet ds = new EATax().GetTaxByID(Convert.ToInt32(TaxID));
                            DataTable dt = ds.Tables[1];
                            if (dt.Rows.Count > 0)
                            {
                                for (i = 0; i < dt.Rows.Count; i++)
                                {
                                    long InvVatAcID = Convert.ToInt64(dt.Rows[i]["AccountID"]);
                                    Decimal InvVatAmt = Convert.ToDecimal(dt.Rows[i]["Amount"]);
                                    Decimal calAmount = RecAmt * InvVatAmt / 100;

                                    // Each posting is rounded to two places, and the dropped
                                    // fraction is moved into RndOff. Example: RecAmt 1000.05 at
                                    // 2.5 gives 25.00125, which rounds to 25.00, so RndOff rises
                                    // by 0.00125. Math.Round on decimal rounds midpoints to even.
                                    RndOff = RndOff - (Math.Round(calAmount, 2) - calAmount);

                                    if (SPTypeID == 1)
                                        DALAccTrans.SaveAccountTrans(InvoiceDate, Convert.ToInt32(InvVatAcID)
                                          , Math.Round(calAmount, 2), 8
                                        , InvoiceID, "", CompanyID, CompanyYearID, DbTrans);
                                    else
                                        DALAccTrans.SaveAccountTrans(InvoiceDate, Convert.ToInt32(InvVatAcID)
                                           , -1 * Math.Round(calAmount, 2), 8
                                        , InvoiceID, "", CompanyID, CompanyYearID, DbTrans);
                                }
                            }
                        }

                        // Reads the same tax rows again and posts each amount to RCMAccountID with
                        // the sign opposite to the loop above.
                        if (VatAmount > 0)
                        {
                            DataSet ds = new EATax().GetTaxByID(Convert.ToInt32(TaxID));
                            DataTable dt = ds.Tables[1];
                            if (dt.Rows.Count > 0)
                            {
                                for (i = 0; i < dt.Rows.Count; i++)
                                {
                                    long InvVatAcID = Convert.ToInt64(dt.Rows[i]["RCMAccountID"]);
                                    Decimal InvVatAmt = Convert.ToDecimal(dt.Rows[i]["Amount"]);
                                    Decimal calAmount = RecAmt * InvVatAmt / 100;

                                    // Adjusts RndOff in the opposite direction to the first loop,
                                    // so when both lookups return the same rows the rounding
                                    // changes cancel and RndOff ends where it began.
                                    RndOff = RndOff + (Math.Round(calAmount, 2) - calAmount);

                                    if (SPTypeID == 1)
                                        DALAccTrans.SaveAccountTrans(InvoiceDate, Convert.ToInt32(InvVatAcID)
                                          , -1 * Math.Round(calAmount, 2), 8
                                        , InvoiceID, "", CompanyID, CompanyYearID, DbTrans);
                                    else
                                        DALAccTrans.SaveAccountTrans(InvoiceDate, Convert.ToInt32(InvVatAcID)
                                           , Math.Round(calAmount, 2), 8
                                        , InvoiceID, "", CompanyID, CompanyYearID, DbTrans);
                                }
                            }
                        }
                }
                else
                {
                    // Without reverse charge, the party is posted for Amt and tax is posted only
                    // to each row's AccountID.
                    if (Amt != 0)
                    {
                        if (SPTypeID == 1)
                            DALAccTrans.SaveAccountTrans(InvoiceDate, Convert.ToInt32(AccID), -1 * Amt, 8
                                , InvoiceID, "", CompanyID, CompanyYearID, DbTrans);
                        else
                            DALAccTrans.SaveAccountTrans(InvoiceDate, Convert.ToInt32(AccID), Amt, 8
                                , InvoiceID, "", CompanyID, CompanyYearID, DbTrans);
                    }

                        if (VatAmount > 0)
                        {
                            DataSet ds = new EATax().GetTaxByID(Convert.ToInt32(TaxID));
                            DataTable dt = ds.Tables[1];
                            if (dt.Rows.Count > 0)
                            {
                                for (i = 0; i < dt.Rows.Count; i++)
                                {
                                    long InvVatAcID = Convert.ToInt64(dt.Rows[i]["AccountID"]);
                                    Decimal InvVatAmt = Convert.ToDecimal(dt.Rows[i]["Amount"]);
                                    // The tax base is still RecAmt, not Amt.
                                    Decimal calAmount = RecAmt * InvVatAmt / 100;

                                    // The rounding residue is moved into RndOff in the same way as
                                    // in the reverse-charge branch, and nothing cancels it here.
                                    RndOff = RndOff - (Math.Round(calAmount, 2) - calAmount);

                                    if (SPTypeID == 1)
                                        DALAccTrans.SaveAccountTrans(InvoiceDate, Convert.ToInt32(InvVatAcID)
                                          , Math.Round(calAmount, 2), 8
                                        , InvoiceID, "", CompanyID, CompanyYearID, DbTrans);
                                    else
                                        DALAccTrans.SaveAccountTrans(InvoiceDate, Convert.ToInt32(InvVatAcID)
                                           , -1 * Math.Round(calAmount, 2), 8
                                        , InvoiceID, "", CompanyID, CompanyYearID, DbTrans);
                                }
                            }
                        }
                 }
                // Posted in both branches: the full RecAmt goes to SalesAcID, with the sign
                // opposite to the party posting.
                if (SPTypeID == 1)
                    DALAccTrans.SaveAccountTrans(InvoiceDate, Convert.ToInt32(SalesAcID), RecAmt, 8
                        , InvoiceID, "", CompanyID, CompanyYearID, DbTrans);
                else
                    DALAccTrans.SaveAccountTrans(InvoiceDate, Convert.ToInt32(SalesAcID), -1 * RecAmt, 8, InvoiceID, "", CompanyID, CompanyYearID, DbTrans);
                
                // Only invoice types 1 and 11 create a fine-weight entry. Other types skip it.
                if ((InvoiceType == 1) || (InvoiceType == 11))
                {
                    EAFineTrans obj = new EAFineTrans();
                    obj.TransDate = InvoiceDate;
                    obj.AccountID = AccID;
                    obj.ItemID = 0;
                    obj.Remarks = "";
                    // Type 1 records the fine as outgoing (InOut false, weight -Fine), and type 11
                    // as incoming with +Fine. A Fine of 10.5 becomes -10.5 or +10.5.
                    if (InvoiceType == 1)
                    {
                        obj.InOut = Convert.ToBoolean(0);
                        obj.FineWeight = -1 * Fine;
                    }
                    else
                    {
                        obj.InOut = Convert.ToBoolean(1);
                        obj.FineWeight = 1 * Fine;
                    }
                    // RefID and RefDetID both carry the invoice id, and RefType 8 matches the
                    // DeleteFineTrans call in RevertBack.
                    obj.RefID = InvoiceID;
                    obj.RefDetID = InvoiceID;
                    obj.RefType = 8;
                    obj.CompanyID = CompanyID;
                    obj.CompanyYearID = CompanyYearID;
                    obj.SaveFineTrans(obj, DbTrans);
                }
                // Posts the accumulated rounding to the first account returned for group 16. If
                // that group has no accounts, the residue is not posted. SPTypeID 1 posts +RndOff,
                // and any other value posts -RndOff.
                if (RndOff != 0)
                {
                    DataTable dtAcc = new EAAccounts().GetAccountListByGroup(16, CompanyID);
                    if (dtAcc.Rows.Count != 0)
                    {
                        long DiscID = Convert.ToInt64(dtAcc.Rows[0]["AccountID"]);
                        if (SPTypeID == 1)
                            DALAccTrans.SaveAccountTrans(InvoiceDate, Convert.ToInt32(DiscID), RndOff, 8
                                , InvoiceID, "", CompanyID, CompanyYearID, DbTrans);
                        else
                            DALAccTrans.SaveAccountTrans(InvoiceDate, Convert.ToInt32(DiscID),-1 * RndOff, 8
                                , InvoiceID, "", CompanyID, CompanyYearID, DbTrans);
                    }
                }

                // Writes InvoiceID into each detail object of the caller's list before saving it,
                // so the caller's objects are changed too.
                for (i = 0; i < InvoiceDetailsList.Count; i++)
                {
                    InvoiceDetailsList[i].InvoiceID = InvoiceID;
                    DAL.SaveInvoiceDetails(InvoiceDetailsList[i], DbTrans);
                    // Looks up the item inside the transaction. If no row comes back, Rows[0]
                    // throws and the whole save rolls back.
                    DataTable dtItem = new EAItem().GetItemByID(InvoiceDetailsList[i].ItemID, CompanyYearID, DateTime.Now, DbTrans);
                    Boolean CALC = Convert.ToBoolean(dtItem.Rows[0]["StockMaintenance"]);
                    // A metal-book entry is written only for items whose StockMaintenance flag is
                    // set.
                    if (CALC == true)
                    {
                        // One EAMetalBook instance is reused for every detail row. Each pass
                        // reassigns all the fields it uses before saving.
                        DALMetal.ItemID = InvoiceDetailsList[i].ItemID;
                        DALMetal.RefID = InvoiceID;
                        DALMetal.TransDt = InvoiceDate;
                        DALMetal.GrossWt = InvoiceDetailsList[i].Gross;
                        // SPTypeID 1 stores gross and fine weight as negative. Any other type
                        // keeps the detail's values as they are.
                        if (SPTypeID == 1)
                            DALMetal.GrossWt = -1 * InvoiceDetailsList[i].Gross;

                        DALMetal.Touch = InvoiceDetailsList[i].Touch;
                        DALMetal.Wastage = 0;
                        DALMetal.FineWt = InvoiceDetailsList[i].Fine;
                        DALMetal.Rate = InvoiceDetailsList[i].Labor;
                        DALMetal.StockValue = InvoiceDetailsList[i].StockValue;
                        if (SPTypeID == 1)
                            DALMetal.FineWt = -1 * InvoiceDetailsList[i].Fine;
                        // RefType 4 matches the DeleteMetalBook call in RevertBack.
                        DALMetal.RefType = 4;
                        DALMetal.Narration = InvoiceNo;
                        DALMetal.CompID = CompanyID;
                        DALMetal.CompYearID = CompanyYearID;

                        // SPTypeID 1 gives 0, so InOut is false. SPTypeID 2 gives 1, so InOut is
                        // true. Any value other than 1 yields true.
                        DALMetal.InOut = Convert.ToBoolean(SPTypeID - 1);
                        DALMetal.AccID = AccID;
                        DALMetal.SaveMetalBook(DALMetal, DbTrans);
                    }
                }
                // Each deposit map is saved and then applied to its deposit with true. RevertBack
                // undoes this by calling the same method with false.
                for (i = 0; i < InvoiceDepositMapList.Count; i++)
                {
                    InvoiceDepositMapList[i].InvoiceID = InvoiceID;
                    DALMap.SaveInvoiceDepositMap(InvoiceDepositMapList[i], DbTrans);
                    DALMap.UpdateFineDepositForInvoice(InvoiceDepositMapList[i], true, DbTrans);
                }

                // Commits only after every posting has succeeded, then returns the id assigned by
                // SaveInvoice.
                DbTrans.Commit();
                return InvoiceID;
            }
            catch (Exception ex)
            {
                // Rolls back everything written since BeginDBTransaction, including the RevertBack
                // deletions, then rethrows.
                if (DbTrans != null) DbTrans.Rollback();
                throw ex;
            }
        }
        /// <summary>
        /// Reads through dsInvoice, not dsEAInvoice, and takes no parameters.
        /// </summary>
        public DataSet GetMeasurementUnit()
        {
            dsInvoice DAL = new dsInvoice();
            return DAL.GetMeasurementUnit();
        }
        /// <summary>
        /// Sends every header property of obj, but stores the returned id in this instance's
        /// InvoiceID. The two match only when called as SaveInvoice(this, ...), as SaveRecord does.
        /// </summary>
        public void SaveInvoice(EAInvoice obj, DbTransaction DbTrans)
        {
            try
            {
                int i = 0;
                // Holds 32 inputs plus one output. The final assignment leaves i at 32 so the
                // output can be read back below. Adding a column means growing the array.
                DbParameter[] arrPara = new DbParameter[33];
                arrPara[i++] = GenericDAL.PrepareParameter("InvoiceID", DbType.Int64, obj.InvoiceID);
                arrPara[i++] = GenericDAL.PrepareParameter("InvoiceType", DbType.Int32, obj.InvoiceType);
                arrPara[i++] = GenericDAL.PrepareParameter("InvoiceNo", DbType.String, obj.InvoiceNo);
                arrPara[i++] = GenericDAL.PrepareParameter("InvoiceDate", DbType.DateTime, obj.InvoiceDate);
                arrPara[i++] = GenericDAL.PrepareParameter("AccID", DbType.Int64, obj.AccID);
                arrPara[i++] = GenericDAL.PrepareParameter("SPTypeID", DbType.Int32, obj.SPTypeID);
                arrPara[i++] = GenericDAL.PrepareParameter("RefNo", DbType.String, obj.RefNo);
                arrPara[i++] = GenericDAL.PrepareParameter("RefDate", DbType.DateTime, obj.RefDate);
                arrPara[i++] = GenericDAL.PrepareParameter("Fine", DbType.Decimal, obj.Fine);
                arrPara[i++] = GenericDAL.PrepareParameter("RecFine", DbType.Decimal, obj.RecFine);
                arrPara[i++] = GenericDAL.PrepareParameter("IsRetBalFine", DbType.Boolean, obj.IsRetBalFine);
                arrPara[i++] = GenericDAL.PrepareParameter("FineDate", DbType.DateTime, obj.FineDate);
                arrPara[i++] = GenericDAL.PrepareParameter("FineAmount", DbType.Decimal, obj.FineAmount);
                arrPara[i++] = GenericDAL.PrepareParameter("Rate", DbType.Decimal, obj.Rate);
                arrPara[i++] = GenericDAL.PrepareParameter("ReverseCharge", DbType.Boolean, obj.ReverseCharge);
                arrPara[i++] = GenericDAL.PrepareParameter("TaxID", DbType.Int32, obj.TaxID);
                arrPara[i++] = GenericDAL.PrepareParameter("TaxPerc", DbType.Decimal, obj.TaxPerc);
                arrPara[i++] = GenericDAL.PrepareParameter("RndOff", DbType.Decimal, obj.RndOff);
                arrPara[i++] = GenericDAL.PrepareParameter("Amt", DbType.Decimal, obj.Amt);
                arrPara[i++] = GenericDAL.PrepareParameter("RecAmt", DbType.Decimal, obj.RecAmt);
                arrPara[i++] = GenericDAL.PrepareParameter("SalesAcID", DbType.Int64, obj.SalesAcID);
                arrPara[i++] = GenericDAL.PrepareParameter("ByAcType", DbType.Int32, obj.ByAcType);
                arrPara[i++] = GenericDAL.PrepareParameter("ByAcID", DbType.Int32, obj.ByAcID);
                arrPara[i++] = GenericDAL.PrepareParameter("Narration", DbType.String, obj.Narration);
                arrPara[i++] = GenericDAL.PrepareParameter("Mode", DbType.String, obj.Mode);
                arrPara[i++] = GenericDAL.PrepareParameter("Transporter", DbType.String, obj.Transporter);
                arrPara[i++] = GenericDAL.PrepareParameter("VehicleNo", DbType.String, obj.VehicleNo);
                arrPara[i++] = GenericDAL.PrepareParameter("LRNo", DbType.String, obj.LRNo);
                arrPara[i++] = GenericDAL.PrepareParameter("PlaceOfSupplyID", DbType.Int32, obj.PlaceOfSupplyID);
                arrPara[i++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, obj.CompanyID);
                arrPara[i++] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int32, obj.CompanyYearID);
                arrPara[i++] = GenericDAL.PrepareParameter("CreatedBy", DbType.Int32, obj.CreatedBy);
                // RetInvoiceID is an output parameter, seeded with 0, through which the procedure
                // returns the invoice id.
                arrPara[i] = GenericDAL.PrepareParameter("RetInvoiceID", DbType.Int64, ParameterDirection.Output, 0);
                dsEAInvoice DAL = new dsEAInvoice();
                DAL.SaveInvoice(arrPara, DbTrans);
                // Read only after the call completes, and then copied into InvoiceID for the
                // postings that follow.
                InvoiceID = Convert.ToInt64(GenericDAL.GetParameterValue(arrPara[i], "RetInvoiceID"));
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// Lists the invoices of one type for a company and year. Exceptions pass through
        /// unchanged.
        /// </summary>
        public DataTable GetInvoiceListByType(int InvoiceType, int CompanyID, int CompanyYearID)
        {
            dsEAInvoice DAL = new dsEAInvoice();
            DataTable Dt = new DataTable();
            try
            {
                int i = 0;
                DbParameter[] arrPara = new DbParameter[3];
                arrPara[i++] = GenericDAL.PrepareParameter("InvoiceType", DbType.Int32, InvoiceType);
                arrPara[i++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
                arrPara[i++] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);
                Dt = DAL.GetInvoiceListByType(arrPara);
            }
            catch (Exception ex) { throw ex; }
            return Dt;
        }
        /// <summary>
        /// All requested type ids travel as one string parameter, and the data layer interprets the
        /// format.
        /// </summary>
        public DataTable GetInvoiceTypeListByTypeIDs(string InvoiceTypeIDs)
        {
            dsEAInvoice DAL = new dsEAInvoice();
            DataTable Dt = new DataTable();
            try
            {
                int i = 0;
                DbParameter[] arrPara = new DbParameter[1];
                arrPara[i++] = GenericDAL.PrepareParameter("InvoiceTypeIDs", DbType.String, InvoiceTypeIDs);
                Dt = DAL.GetInvoiceTypeListByTypeIDs(arrPara);
            }
            catch (Exception ex) { throw ex; }
            return Dt;
        }
        /// <summary>
        /// Returns a DataSet, possibly with several tables, for the given company.
        /// </summary>
        public DataSet GetDistinctListForInvoice(int CompanyID)
        {
            dsEAInvoice DAL = new dsEAInvoice();
            DataSet Dt = new DataSet();
            try
            {
                int i = 0;
                DbParameter[] arrPara = new DbParameter[1];
                arrPara[i++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
                Dt = DAL.GetDistinctListForInvoice(arrPara);
            }
            catch (Exception ex) { throw ex; }
            return Dt;
        }
        /// <summary>
        /// The search takes seven named filters, and matching on AccountName and InvoiceNo is
        /// decided by the data layer.
        /// </summary>
        public DataTable GetInvoiceForSearch(String AccountName, String InvoiceNo, int InvoiceType, DateTime FromDate, DateTime ToDate,
            int CompanyYearID, int CompanyID)
        {
            int i = 0;
            DbParameter[] arrPara = new DbParameter[7];
            arrPara[i++] = GenericDAL.PrepareParameter("AccountName", DbType.String, AccountName);
            arrPara[i++] = GenericDAL.PrepareParameter("InvoiceNo", DbType.String, InvoiceNo);
            arrPara[i++] = GenericDAL.PrepareParameter("InvoiceType", DbType.Int32, InvoiceType);
            arrPara[i++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            arrPara[i++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            arrPara[i++] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);
            arrPara[i++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            dsEAInvoice DAL = new dsEAInvoice();
            return DAL.GetInvoiceForSearch(arrPara);
        }
        /// <summary>
        /// Same filters as the search, but returns a DataSet from the report query.
        /// </summary>
        public DataSet GetInvoiceForReport(String AccountName, String InvoiceNo, int InvoiceType, DateTime FromDate, DateTime ToDate,
            int CompanyYearID, int CompanyID)
        {
            int i = 0;
            DbParameter[] arrPara = new DbParameter[7];
            arrPara[i++] = GenericDAL.PrepareParameter("AccountName", DbType.String, AccountName);
            arrPara[i++] = GenericDAL.PrepareParameter("InvoiceNo", DbType.String, InvoiceNo);
            arrPara[i++] = GenericDAL.PrepareParameter("InvoiceType", DbType.Int32, InvoiceType);
            arrPara[i++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            arrPara[i++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            arrPara[i++] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);
            arrPara[i++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            dsEAInvoice DAL = new dsEAInvoice();
            return DAL.GetInvoiceForReport(arrPara);
        }
        /// <summary>
        /// Same seven filters, sent to a separate report query.
        /// </summary>
        public DataSet GetInvoiceForNewReport(String AccountName, String InvoiceNo, int InvoiceType, DateTime FromDate, DateTime ToDate,
          int CompanyYearID, int CompanyID)
        {
            int i = 0;
            DbParameter[] arrPara = new DbParameter[7];
            arrPara[i++] = GenericDAL.PrepareParameter("AccountName", DbType.String, AccountName);
            arrPara[i++] = GenericDAL.PrepareParameter("InvoiceNo", DbType.String, InvoiceNo);
            arrPara[i++] = GenericDAL.PrepareParameter("InvoiceType", DbType.Int32, InvoiceType);
            arrPara[i++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            arrPara[i++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            arrPara[i++] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);
            arrPara[i++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            dsEAInvoice DAL = new dsEAInvoice();
            return DAL.GetInvoiceForNewReport(arrPara);
        }
        /// <summary>
        /// Returns every table the data layer provides for one invoice. RevertBack relies on
        /// Tables[2] holding the deposit map rows with DepositID and MinusWt.
        /// </summary>
        public DataSet GetInvoiceByID(long InvoiceID)
        {
            dsEAInvoice DAL = new dsEAInvoice();

            DataSet Ds = new DataSet();
            try
            {
                int i = 0;
                DbParameter[] arrPara = new DbParameter[1];
                arrPara[i++] = GenericDAL.PrepareParameter("InvoiceID", DbType.Int64, InvoiceID);
                Ds = DAL.GetInvoiceByID(arrPara);
            }
            catch (Exception ex) { throw ex; }
            return Ds;
        }
        /// <summary>
        /// Opens its own transaction. RevertBack removes the dependents before the header is
        /// deleted, and a failure in either step rolls both back.
        /// </summary>
        public void DeleteInvoiceByID(long InvoiceID, int CompanyYearID)
        {
            DbTransaction DbTrans = null;
            dsEAInvoice DAL = new dsEAInvoice();
            DataSet Ds = new DataSet();
            try
            {
                DbTrans = GenericDAL.BeginDBTransaction();
                int i = 0;
                DbParameter[] arrPara = new DbParameter[1];
                arrPara[i++] = GenericDAL.PrepareParameter("InvoiceID", DbType.Int64, InvoiceID);
                RevertBack(InvoiceID, CompanyYearID, DbTrans);
                DAL.DeleteInvoiceByID(arrPara, DbTrans);
                DbTrans.Commit();
            }
            catch (Exception ex) { if (DbTrans != null) DbTrans.Rollback(); throw ex; }
        }
        /// <summary>
        /// Runs in the caller's transaction and never commits. Any failure is rethrown so the
        /// caller can roll back.
        /// </summary>
        public void RevertBack(long InvoiceID, int CompanyYearID, DbTransaction DbTrans)
        {
            try
            {
                EAInvoiceDetails DAL = new EAInvoiceDetails();
                EAInvoiceDepositMap DALMap = new EAInvoiceDepositMap();
                EAAccountTrans DALAccTrans = new EAAccountTrans();
                EAMetalBook DALMetal = new EAMetalBook();
                EAFineTrans DALFine = new EAFineTrans();
                // Reads the invoice's current deposit maps before they are deleted below, since
                // afterwards they could no longer be found.
                DataSet Ds = new EAInvoice().GetInvoiceByID(InvoiceID);
                DataTable dt;
                dt = Ds.Tables[2];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    EAInvoiceDepositMap objdepmap = new EAInvoiceDepositMap();
                    objdepmap.DepositID = Convert.ToInt64(dt.Rows[i]["DepositID"]);
                    objdepmap.Minus = Convert.ToDecimal(dt.Rows[i]["MinusWt"]);
                    // Passing false reverses the deposit adjustment that SaveRecord applied with
                    // true, using the stored MinusWt.
                    DALMap.UpdateFineDepositForInvoice(objdepmap, false, DbTrans);
                }
                // Deletes details and maps by invoice id, metal-book rows by reference type 4, and
                // account and fine postings by reference type 8, matching what SaveRecord writes.
                DAL.DeleteInvoiceDetailsByID(InvoiceID, DbTrans);
                DALMap.DeleteInvoiceDepositMapByID(InvoiceID, DbTrans);
                DALMetal.DeleteMetalBook(InvoiceID, 4, CompanyYearID, DbTrans);
                DALAccTrans.DeleteAccountTrans(InvoiceID, 8, CompanyYearID, DbTrans);
                DALFine.DeleteFineTrans(InvoiceID, 8, CompanyYearID, DbTrans);
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// The parameters are named, and they are filled in an order different from the method's
        /// argument order.
        /// </summary>
        public DataTable GetRegisterByTypeForReport(int RegisterType, DateTime FromDate, DateTime ToDate, long AccountID, int InvoiceTypeID, int CompanyID,
            int CompanyYearID)
        {
            DbParameter[] arrPara = new DbParameter[7];
            arrPara[0] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            arrPara[1] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            arrPara[2] = GenericDAL.PrepareParameter("AccountID", DbType.Int64, AccountID);
            arrPara[3] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            arrPara[4] = GenericDAL.PrepareParameter("InvoiceTypeID", DbType.Int32, InvoiceTypeID);
            arrPara[5] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);
            arrPara[6] = GenericDAL.PrepareParameter("RegisterType", DbType.Int32, RegisterType);
            dsEAInvoice DAL = new dsEAInvoice();
            return DAL.GetRegisterByTypeForReport(arrPara);
        }
        /// <summary>
        /// Takes the same seven filters as the register query but returns a detail DataSet.
        /// </summary>
        public DataSet GetSalesRegisterDetailForReport(int RegisterType, DateTime FromDate, DateTime ToDate, long AccountID, int InvoiceTypeID, int CompanyID,
            int CompanyYearID)
        {
            DbParameter[] arrPara = new DbParameter[7];
            arrPara[0] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            arrPara[1] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            arrPara[2] = GenericDAL.PrepareParameter("AccountID", DbType.Int64, AccountID);
            arrPara[3] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            arrPara[4] = GenericDAL.PrepareParameter("InvoiceTypeID", DbType.Int32, InvoiceTypeID);
            arrPara[5] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);
            arrPara[6] = GenericDAL.PrepareParameter("RegisterType", DbType.Int32, RegisterType);
            dsEAInvoice DAL = new dsEAInvoice();
            return DAL.GetSalesRegisterDetailForReport(arrPara);
        }
        /// <summary>
        /// Filters by account and item over a date range for one company year.
        /// </summary>
        public DataTable GetItemRegisterForReport(DateTime FromDate, DateTime ToDate, long AccountID, long ItemID, int CompanyID,
            int CompanyYearID)
        {
            DbParameter[] arrPara = new DbParameter[6];
            arrPara[0] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            arrPara[1] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            arrPara[2] = GenericDAL.PrepareParameter("AccountID", DbType.Int64, AccountID);
            arrPara[3] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
            arrPara[4] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            arrPara[5] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);
            dsEAInvoice DAL = new dsEAInvoice();
            return DAL.GetItemRegisterForReport(arrPara);
        }
    }
}
