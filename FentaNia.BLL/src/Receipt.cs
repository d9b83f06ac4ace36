/*
 * Business logic for payment and receipt vouchers. Each public method packs its arguments, or the
 * voucher properties it inherits, into named DbParameter arrays through the shared GenericDAL
 * instance. It then hands them to a new dsReceipt, which makes the database call. SaveRecord and
 * DeleteReceipt open their own transaction, commit on success, and roll back and rethrow on any
 * exception. SaveRecord writes the voucher header through SaveReceipt and its lines through
 * ReceiptDetail; when a transfer party is set, it flips the direction, types and amounts on this
 * same object and saves a mirrored voucher in that transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using FentaNia.BOProperties;
using FentaNiaLib.DAL;
using FentaNia.DAL;

namespace FentaNia.BLL
{
    /// <summary>
    /// Inherits the voucher fields from the BOProperties Receipt, so the save methods read and
    /// overwrite this object's own properties instead of taking them as arguments; a caller fills
    /// the properties before SaveRecord and finds them changed afterwards when a mirror was saved.
    /// </summary>
    public class Receipt:FentaNia.BOProperties.Receipt
    {

        /// <summary>
        /// Shared by every method to build parameters, read output values and begin transactions.
        /// </summary>
        GenericDAL GenericDAL = new GenericDAL();

        /// <summary>
        /// Runs outside any transaction; during a save the overload that takes a DbTransaction is
        /// the one used.
        /// </summary>
        public DataSet GetReceiptByID(long RecID)
        {
            int i = 0;
            // i counts the filled slots, so the array length must equal the number of
            // PrepareParameter calls that follow.
            DbParameter[] Param = new DbParameter[1];

            Param[i++] = GenericDAL.PrepareParameter("RecID", DbType.Int64, RecID);

            dsReceipt dsReceipt = new dsReceipt();
            return dsReceipt.GetReceiptByID(Param);
        }

        public DataSet GetBTRecDetailsByRecID(long RecID)
        {
            int i = 0;
            DbParameter[] Param = new DbParameter[1];

            Param[i++] = GenericDAL.PrepareParameter("RecID", DbType.Int64, RecID);
            dsReceipt dsReceipt = new dsReceipt();
            return dsReceipt.GetBTRecDetailsByRecID(Param);
        }

        public DataSet GetReceiptByIDForAPI(long RecID)
        {
            int i = 0;
            DbParameter[] Param = new DbParameter[1];

            Param[i++] = GenericDAL.PrepareParameter("RecID", DbType.Int64, RecID);

            dsReceipt dsReceipt = new dsReceipt();
            return dsReceipt.GetReceiptByIDForAPI(Param);
        }

        /// <summary>
        /// Reads through the given transaction, so SaveRecord can see the voucher it has just
        /// written but not yet committed.
        /// </summary>
        public DataSet GetReceiptByID(long RecID,DbTransaction DbTrans)
        {
            int i = 0;
            DbParameter[] Param = new DbParameter[1];

            Param[i++] = GenericDAL.PrepareParameter("RecID", DbType.Int64, RecID);

            dsReceipt dsReceipt = new dsReceipt();
            return dsReceipt.GetReceiptByID(Param,DbTrans);
        }

        /// <summary>
        /// PayRec goes as a boolean here, while the API search below sends it as an Int32.
        /// </summary>
        public DataTable GetReceiptForSearch(string Name, string RecNo, bool PayRec, DateTime? FromDate, DateTime? ToDate, int CompID,long UserID,bool IsCombinePaymentReceipt)
        {
            int i = 0;
            DbParameter[] Param = new DbParameter[8];

            Param[i++] = GenericDAL.PrepareParameter("Name", DbType.String, Name);
            Param[i++] = GenericDAL.PrepareParameter("RecNo", DbType.String, RecNo);
            Param[i++] = GenericDAL.PrepareParameter("PayRec", DbType.Boolean, PayRec);
            Param[i++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            Param[i++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            Param[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            Param[i++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);
            Param[i++] = GenericDAL.PrepareParameter("IsCombinePaymentReceipt", DbType.Boolean, IsCombinePaymentReceipt);
            dsReceipt dsReceipt = new dsReceipt();
            return dsReceipt.GetReceiptForSearch(Param);
        }

        public DataTable GetReceiptForAPISearch(string Name, string RecNo, int PayRec, DateTime? FromDate, DateTime? ToDate, int CompID, long UserID)
        {
            int i = 0;
            DbParameter[] Param = new DbParameter[7];

            Param[i++] = GenericDAL.PrepareParameter("Name", DbType.String, Name);
            Param[i++] = GenericDAL.PrepareParameter("RecNo", DbType.String, RecNo);
            Param[i++] = GenericDAL.PrepareParameter("PayRec", DbType.Int32, PayRec);
            Param[i++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            Param[i++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            Param[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            Param[i++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);
            dsReceipt dsReceipt = new dsReceipt();
            return dsReceipt.GetReceiptForAPISearch(Param);
        }

        public DataTable GetReceiptList(bool PayRec, int CompID, int GroupID)
        { 

            int i = 0;
            DbParameter[] Param = new DbParameter[3];

            Param[i++] = GenericDAL.PrepareParameter("PayRec", DbType.Boolean, PayRec);
            Param[i++] = GenericDAL.PrepareParameter("GroupID", DbType.Int32, GroupID);
            Param[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);

            dsReceipt DSetRec = new FentaNia.DAL.dsReceipt();

            return DSetRec.GetReceiptList(Param);

        }

        public DataTable GetBTReceiptList(long CustID, long CompAccID, long RecID)
        {

            int i = 0;
            DbParameter[] Param = new DbParameter[3];

            Param[i++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
            Param[i++] = GenericDAL.PrepareParameter("CompAccID", DbType.Int64, CompAccID);
            Param[i++] = GenericDAL.PrepareParameter("RecID", DbType.Int64, RecID);
           
            dsReceipt DSetRec = new FentaNia.DAL.dsReceipt();

            return DSetRec.GetBTReceiptList(Param);

        }

        /// <summary>
        /// PayRec is sent as an integer here, unlike the boolean used by GetReceiptList and
        /// GetListForReceipt.
        /// </summary>
        public DataTable GetBTRecList(long CompAccID,long BranchCompAccID,long BTRecID, int PayRec)
        {

            int i = 0;
            DbParameter[] Param = new DbParameter[4];

            Param[i++] = GenericDAL.PrepareParameter("CompAccID", DbType.Int64, CompAccID);
            Param[i++] = GenericDAL.PrepareParameter("BranchCompAccID", DbType.Int64, BranchCompAccID);
            Param[i++] = GenericDAL.PrepareParameter("BTRecID", DbType.Int64, BTRecID);
            Param[i++] = GenericDAL.PrepareParameter("PayRec", DbType.Int32, PayRec);
            dsReceipt DSetRec = new FentaNia.DAL.dsReceipt();
            return DSetRec.GetBTRecList(Param);
        }

        public DataSet GetListForReceipt(byte Status, int CatID, bool PayRec, int CompID, int GroupID, long UserID)
       
        {
            int i = 0;

            DbParameter[] Param = new DbParameter[6];


            Param[i++] = GenericDAL.PrepareParameter("Status", DbType.Byte, Status);
            Param[i++] = GenericDAL.PrepareParameter("CatID", DbType.Int32, CatID);
            Param[i++] = GenericDAL.PrepareParameter("PayRec", DbType.Boolean, PayRec);
            Param[i++] = GenericDAL.PrepareParameter("GroupID", DbType.Int32, GroupID);
            Param[i++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);
            Param[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);

            dsReceipt dsReceipt = new dsReceipt();
            return dsReceipt.GetListForReceipt(Param);
        }

        /// <summary>
        /// Returns the ID of the primary voucher, never of the mirrored one. All writes, including
        /// the mirror and its number lookup, share one transaction, so a failure anywhere undoes
        /// both vouchers.
        /// </summary>
        public long SaveRecord(List<ReceiptDetail> ReceiptDetailList, bool BillNoClientWise, bool IsCombinePaymentReceipt, long KasarAccountID, string TranporterBillIDs)
        {
            DbTransaction dbTrans = null;
            try
            {
                long RetRecID = 0; ;
                dbTrans = GenericDAL.BeginDBTransaction();
                bool IsUpdate = false;

                #region "Receipt"
                // The RecID the caller set chooses the mirror path: nonzero means the primary
                // already exists, and so does its mirror, whose ID sits in HavaloRecID.
                if (RecID != 0)
                {
                    IsUpdate = true;
                }

                // Without a transfer party no link is stored, whatever HavaloRecID held.
                if (this.HavaloCustID == 0)
                {
                    HavaloRecID = 0;
                }

                // Save replaces this.RecID with the ID returned by the stored call, so a new
                // voucher gets its ID here.
                Save(ReceiptDetailList, IsCombinePaymentReceipt, KasarAccountID, false, this.RecNo,TranporterBillIDs, dbTrans);

                // Captured before the mirror save, which overwrites RecID with the mirror's ID.
                RetRecID = this.RecID;

                // The mirror branch reuses this object, so from here on its properties describe
                // the mirror, not the primary.
                if (this.HavaloCustID != 0)
                {

                    if (IsUpdate == false)
                    {
                        // New mirror: it points back to the primary through HavaloRecID and gets
                        // RecID 0, the same value IsUpdate treats as a voucher not yet stored.
                        HavaloRecID = this.RecID;
                        RecID = 0;
                        CustID = this.HavaloCustID;
                        // Flips the direction: true picks 0 and so false, and false picks 1 and so
                        // true.
                        PayRec = Convert.ToBoolean(this.PayRec == true ? 0 : 1);
                        // 5 becomes 6 and every other value becomes 5, so 6 maps back to 5, but 3
                        // also becomes 5.
                        PRType = Convert.ToByte(this.PRType == 5 ? 6 : 5);
                        RefType = Convert.ToByte(this.RefType == 5 ? 6 : 5);
                        // Amounts are negated for the other party; for example, a RecAmt of 2500
                        // is saved as -2500 on the mirror.
                        AccCash = AccCash * -1;
                        KasarAmount = KasarAmount * -1;
                        KasarFine = KasarFine * -1;
                        RecAmt = RecAmt * -1;
                        BankAmt = BankAmt * -1;

                        // Called after the flip because it reads CompID, PayRec and CustID from
                        // this object, so the number comes from the mirror's party and direction.
                        DataTable dtTable = NxtPayOrRecptNO(dbTrans, BillNoClientWise);
                        // Only the first row is read; an empty result throws here, and the catch
                        // then rolls back the primary as well.
                        RecNo = Convert.ToString(dtTable.Rows[0]["NextRecNo"].ToString());

                        // IsHavalo true makes Save invert each detail's PayRec; TranporterBillIDs
                        // goes empty for the mirror.
                        Save(ReceiptDetailList, IsCombinePaymentReceipt, KasarAccountID, true, this.RecNo,"", dbTrans);
                    }
                    else
                    {

                        // Existing mirror: the stored HavaloRecID is the mirror's ID, so the two
                        // IDs swap, leaving RecID on the mirror and HavaloRecID on the primary.
                        // Example: primary 40 with mirror 41 gives RecID 41 and HavaloRecID 40.
                        long HavaloRecIDNew = this.HavaloRecID;
                        this.HavaloRecID = this.RecID;
                        this.RecID = HavaloRecIDNew;
                        this.CustID = this.HavaloCustID;
                        this.PayRec = Convert.ToBoolean(this.PayRec == true ? 0 : 1);
                        this.PRType = Convert.ToByte(this.PRType == 5 ? 6 : 5);
                        this.RefType = Convert.ToByte(this.RefType == 5 ? 6 : 5);
                        this.AccCash = this.AccCash * -1;
                        this.KasarAmount = this.KasarAmount * -1;
                        this.KasarFine = this.KasarFine * -1;
                        this.RecAmt = this.RecAmt * -1;
                        this.BankAmt = this.BankAmt * -1;

                        // Reads the mirror through the open transaction, so it keeps its own
                        // stored number.
                        DataSet DSetReceipt1 = GetReceiptByID(this.RecID, dbTrans);
                        // The mirror keeps its stored RecNo; one not stored yet (RecID 0: the transfer party is
                        // added on this edit) takes a new one from NxtPayOrRecptNO, as a new mirror does.
                        RecNo = this.RecID != 0 ? Convert.ToString(DSetReceipt1.Tables[0].Rows[0]["RecNo"].ToString())
                            : Convert.ToString(NxtPayOrRecptNO(dbTrans, BillNoClientWise).Rows[0]["NextRecNo"].ToString());

                        Save(ReceiptDetailList, IsCombinePaymentReceipt, KasarAccountID, true, this.RecNo,"", dbTrans);
                    }
                }


                // One commit covers both the primary and the mirror.
                dbTrans.Commit();
                #endregion "Receipt"

                return RetRecID;
            }
            catch (Exception ex)
            {
                // Undoes every write of this call before the exception reaches the caller.
                if (dbTrans != null)
                    dbTrans.Rollback();
                throw ex;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Asks for the next voucher number from this object's CompID, PayRec and CustID plus
        /// BillNoClientWise, inside the caller's transaction; callers read a NextRecNo column from
        /// the first row.
        /// </summary>
        public DataTable NxtPayOrRecptNO(DbTransaction dbTrans, bool BillNoClientWise)
        {
            DataTable dtTable = new DataTable();

            try
            {
                int i = 0;

                DbParameter[] Param = new DbParameter[4];

                Param[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                Param[i++] = GenericDAL.PrepareParameter("PayRec", DbType.Boolean, PayRec);
                Param[i++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
                Param[i++] = GenericDAL.PrepareParameter("BillNoClientWise", DbType.Boolean, BillNoClientWise);

                dsReceipt dsReceipt = new dsReceipt();
                dtTable = dsReceipt.NxtPayOrRecptNO(Param, dbTrans);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {

            }
            return dtTable;
        }

        /// <summary>
        /// Writes the header first because each detail needs the RecID that SaveReceipt sets. The
        /// same detail objects are reused for the mirror, so their RecID, CustID, PRType and
        /// Narration end up holding whichever voucher was saved last.
        /// </summary>
        private void Save(List<ReceiptDetail> ReceiptDetailList, bool IsCombinePaymentReceipt, long KasarAccountID, bool IsHavalo, string RecNo, string TranporterBillIDs, DbTransaction DbTrans)
        {
            // A single instance serves only to call SaveReceiptDetails for every line.
            ReceiptDetail objRecDetail = new ReceiptDetail();

            SaveReceipt(TranporterBillIDs, DbTrans);

            #region "Receipt"
            for (int i = 0; i < ReceiptDetailList.Count; i++)
            {
                ReceiptDetailList[i].RecID = this.RecID;
                ReceiptDetailList[i].CustID = this.CustID;
                ReceiptDetailList[i].PRType = this.PRType;
                // Narration carries the voucher number passed in, which for the mirror is the
                // mirror's RecNo.
                ReceiptDetailList[i].Narration = RecNo;

                if (IsHavalo == true)
                {
                    // Toggled in place, so after a mirrored save the caller's list holds the
                    // inverted PayRec values.
                    ReceiptDetailList[i].PayRec = !ReceiptDetailList[i].PayRec;
                }

                objRecDetail.SaveReceiptDetails(ReceiptDetailList[i], DbTrans);
            }
            #endregion "Receipt"
        }

        /// <summary>
        /// Sends every header property plus TranporterBillIDs, then reads back RetRecID, which
        /// becomes this.RecID for both new and existing vouchers.
        /// </summary>
        public void SaveReceipt( string TranporterBillIDs, DbTransaction DbTrans)
        {
            try
            {
                int i = 0;

                // 27 inputs and one output; the size must grow with any parameter added.
                DbParameter[] Param = new DbParameter[28];

                Param[i++] = GenericDAL.PrepareParameter("RecID", DbType.Int64, this.RecID);
                Param[i++] = GenericDAL.PrepareParameter("RecNo", DbType.String, this.RecNo);
                Param[i++] = GenericDAL.PrepareParameter("RecDt", DbType.DateTime, this.RecDt);
                Param[i++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, this.CustID);
                Param[i++] = GenericDAL.PrepareParameter("HavaloRecID", DbType.Int64, this.HavaloRecID);
                Param[i++] = GenericDAL.PrepareParameter("BTRecID", DbType.Int64, this.BTRecID);
                Param[i++] = GenericDAL.PrepareParameter("PayRec", DbType.Boolean, this.PayRec);
                Param[i++] = GenericDAL.PrepareParameter("GroupID", DbType.Int16, this.GroupID);
                Param[i++] = GenericDAL.PrepareParameter("KasarAmount", DbType.Decimal, this.KasarAmount);
                Param[i++] = GenericDAL.PrepareParameter("IsActive", DbType.Boolean, this.IsActive);
                Param[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, this.CompID);
                Param[i++] = GenericDAL.PrepareParameter("Remarks", DbType.String, this.Remarks);
                Param[i++] = GenericDAL.PrepareParameter("IsCombinePaymentReceipt", DbType.Boolean, this.IsCombinePaymentReceipt);
                Param[i++] = GenericDAL.PrepareParameter("RefType", DbType.Int32, this.RefType);
                Param[i++] = GenericDAL.PrepareParameter("RefTypeRec", DbType.Int32, this.RefTypeRec);
                Param[i++] = GenericDAL.PrepareParameter("RefTypePay", DbType.Int32, this.RefTypePay);
                Param[i++] = GenericDAL.PrepareParameter("KasarAccountID", DbType.Int64, this.KasarAccountID);
                Param[i++] = GenericDAL.PrepareParameter("AccCash", DbType.Decimal, this.AccCash);
                Param[i++] = GenericDAL.PrepareParameter("RecAmt", DbType.Decimal, this.RecAmt);
                Param[i++] = GenericDAL.PrepareParameter("BankAmt", DbType.Decimal, this.BankAmt);
                Param[i++] = GenericDAL.PrepareParameter("UserFullName", DbType.String, this.UserFullName);
                Param[i++] = GenericDAL.PrepareParameter("TotalAmount", DbType.Decimal, this.TotalAmount);
                Param[i++] = GenericDAL.PrepareParameter("OldTotalAmount", DbType.Decimal, this.OldTotalAmount);
                Param[i++] = GenericDAL.PrepareParameter("OldCustomer", DbType.String, this.OldCustomer);
                Param[i++] = GenericDAL.PrepareParameter("NewCustomer", DbType.String, this.NewCustomer);
                Param[i++] = GenericDAL.PrepareParameter("LogNote", DbType.String, this.LogNote);
                Param[i++] = GenericDAL.PrepareParameter("TranporterBillIDs", DbType.String, TranporterBillIDs);
                // No i++ here, so i stays at 27 and still indexes the output parameter when it is
                // read below.
                Param[i] = GenericDAL.PrepareParameter("RetRecID", DbType.Int64, ParameterDirection.Output, 0);

                dsReceipt dsReceipt = new dsReceipt();

                dsReceipt.SaveReceipt(Param, DbTrans);

                // This ID is what Save then stamps on every detail line and what SaveRecord
                // returns or links as HavaloRecID.
                this.RecID = Convert.ToInt64(GenericDAL.GetParameterValue(Param[i], "RetRecID"));
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Deletes by RecID in its own transaction, committing only after DeleteReceiptByID
        /// returns; the other arguments travel with it to the stored call.
        /// </summary>
        public void DeleteReceipt(long RecID, int RefType, int RefTypePay, int RefTypeRec, bool IsCombinePaymentReceipt,string VoucherNo,DateTime VoucherDt,string LogNote,string OldCustomer, string UserFullName,int CompID)
        {
            DbTransaction DbTrans = null;

            try
            {
                DbTrans = GenericDAL.BeginDBTransaction();

                int i = 0;

                DbParameter[] Param = new DbParameter[11];

                Param[i++] = GenericDAL.PrepareParameter("RecID", DbType.Int64, RecID);
                Param[i++] = GenericDAL.PrepareParameter("RefType", DbType.Int32, RefType);
                Param[i++] = GenericDAL.PrepareParameter("RefTypePay", DbType.Int32, RefTypePay);
                Param[i++] = GenericDAL.PrepareParameter("RefTypeRec", DbType.Int32, RefTypeRec);
                Param[i++] = GenericDAL.PrepareParameter("IsCombinePaymentReceipt", DbType.Boolean, IsCombinePaymentReceipt);
                Param[i++] = GenericDAL.PrepareParameter("OldCustomer", DbType.String, OldCustomer);
                Param[i++] = GenericDAL.PrepareParameter("VoucherNo", DbType.String, VoucherNo);
                Param[i++] = GenericDAL.PrepareParameter("VoucherDt", DbType.DateTime, VoucherDt);
                Param[i++] = GenericDAL.PrepareParameter("LogNote", DbType.String, LogNote);
                Param[i++] = GenericDAL.PrepareParameter("UserFullName", DbType.String, UserFullName);
                Param[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);

                dsReceipt dsReceipt = new dsReceipt();

                // Runs inside DbTrans, so a failure here leaves nothing deleted once the catch
                // rolls back.
                dsReceipt.DeleteReceiptByID(Param,DbTrans);



                DbTrans.Commit();
            }
            catch (Exception ex)
            {
                if (DbTrans != null)
                    DbTrans.Rollback();
                throw ex;
            }
            finally
            {
            }
        }

        public void RevertBack(long RecID, int PRType, long FineItemID, long RoopuItemID, bool IsCombinePaymentReceipt, DbTransaction DbTrans)
        {
        }

        /// <summary>
        /// Wraps a single read; the catch rethrows unchanged, so errors reach the caller as
        /// dsReceipt raised them.
        /// </summary>
        public DataTable GetReceiptForReport(long RecID, string Name, DateTime? FromDate, DateTime? ToDate, int CompanyID)
        {
            int i = 0;
            DataTable dt = new DataTable();

            try
            {
                DbParameter[] Param = new DbParameter[5];

                Param[i++] = GenericDAL.PrepareParameter("RecID", DbType.Int64, RecID);
                Param[i++] = GenericDAL.PrepareParameter("Name", DbType.String, Name);
                Param[i++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
                Param[i++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
                Param[i++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);

                dsReceipt DSetRpt = new dsReceipt();
                dt = DSetRpt.GetReceiptForReport(Param);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dt;
        }

        public DataTable GetReceiptByFromDateTodateForBill(long AccID, DateTime FromDate, DateTime ToDate)
        {
            int i = 0;
            DataTable dt = new DataTable();

            try
            {
                DbParameter[] Param = new DbParameter[3];

                Param[i++] = GenericDAL.PrepareParameter("AccID", DbType.Int64, AccID);
                // Sent as DbType.Date, not DateTime as elsewhere, so only the date part of each
                // bound goes to the query.
                Param[i++] = GenericDAL.PrepareParameter("FromDate", DbType.Date, FromDate);
                Param[i++] = GenericDAL.PrepareParameter("ToDate", DbType.Date, ToDate);


                dsReceipt DSetRpt = new dsReceipt();
                dt = DSetRpt.GetReceiptByFromDateTodateForBill(Param);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dt;
        }

        /// <summary>
        /// Returns the whole DataSet from dsReceipt rather than a single table.
        /// </summary>
        public DataSet GetRateCutDetailForReport(DateTime FromDate, DateTime ToDate, int CompanyID, long UserID)
        {
            int i = 0;
            DataSet ds = new DataSet();

            try
            {
                DbParameter[] Param = new DbParameter[4];

                Param[i++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
                Param[i++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
                Param[i++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
                Param[i++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);

                dsReceipt DSetRpt = new dsReceipt();
                ds = DSetRpt.GetRateCutDetailForReport(Param);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ds;
        }

        public DataTable GetVoucherRegister(long CustID, DateTime FromDate, DateTime Todate, int CompID, decimal RoundOffBase,long UserID, bool IsGold)
        {

            DataTable dt = new DataTable();

            try
            {

                int i = 0;

                // Six parameters go out: customer, date range, company, rounding base and user.
                DbParameter[] Param = new DbParameter[6];
                Param[i++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
                Param[i++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
                Param[i++] = GenericDAL.PrepareParameter("Todate", DbType.DateTime, Todate);
                Param[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                Param[i++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);
                Param[i++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);
                dsReceipt dsReceipt = new dsReceipt();
                dt = dsReceipt.GetVoucherRegister(Param);

            }
            catch (Exception ex)
            {
                throw ex;
            }

            return dt;
        }

        public DataTable GetVoucherRegisterForBranch(long CustID, DateTime FromDate, DateTime Todate, int CompID, decimal RoundOffBase, long UserID, bool IsGold, int ParentCompID)
        {

            DataTable dt = new DataTable();

            try
            {

                int i = 0;

                // Sends the same values as GetVoucherRegister plus IsGold and ParentCompID, eight
                // in all.
                DbParameter[] Param = new DbParameter[8];
                Param[i++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
                Param[i++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
                Param[i++] = GenericDAL.PrepareParameter("Todate", DbType.DateTime, Todate);
                Param[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                Param[i++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);
                Param[i++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);
                Param[i++] = GenericDAL.PrepareParameter("IsGold", DbType.Boolean, IsGold);
                Param[i++] = GenericDAL.PrepareParameter("ParentCompID", DbType.Int32, ParentCompID);
                dsReceipt dsReceipt = new dsReceipt();
                dt = dsReceipt.GetVoucherRegisterForBranch(Param);

            }
            catch (Exception ex)
            {
                throw ex;
            }

            return dt;
        }
    }
}
