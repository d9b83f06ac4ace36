/*
 * Groups several account shapes in one namespace. AccountDetail holds an account's opening and
 * credit settings. AccountMaster is a wide record mixing ledger entry, paging and receipt fields.
 * AccountReceiptDetailBO is one receipt line, and Accounts holds master data. Each is a bag of
 * auto-properties with no methods, so every rule about these values lives in whatever code fills
 * them. Several decimals have a string twin whose name starts with R, and the two are stored
 * independently.
 */
using System;
using System.Web;

namespace FentaNia.BOProperties
{
    public class AccountDetail
    {
        public long AccDetailID { get; set; }
        public long CustID { get; set; }
        public long AccID { get; set; }
        public decimal Amount { get; set; }
        public decimal Fine { get; set; }
        public DateTime DateOfOpening { get; set; }
        public int CreditPeriod { get; set; }
        public decimal CreditLimit { get; set; }
        public int ReminderDays { get; set; }
        public string CSTTIN { get; set; }
        public string VATTIN { get; set; }
        public string PANNo { get; set; }
        public string Remarks { get; set; }
        public int AccountTypeID { get; set; }
        /// <summary>
        /// AmountCrDbType and FineCrDbType are bytes, so they hold 0 to 255; nothing here limits
        /// them to particular values.
        /// </summary>
        public byte AmountCrDbType { get; set; }
        public byte FineCrDbType { get; set; }
        public int CompID { get; set; }
        /// <summary>
        /// RFine, RDateOfOpening and RCreditLimit are strings separate from Fine, DateOfOpening and
        /// CreditLimit. An unset DateOfOpening reads as DateTime.MinValue, while an unset
        /// RDateOfOpening reads as null.
        /// </summary>
        public string RFine { get; set; }
        public string RDateOfOpening { get; set; }
        public string RCreditLimit { get; set; }
    }

    public class AccountRcpt
    {

    }

    public class AccountMaster
    {

        public long CustID { get; set; }
        public decimal Fine { get; set; }
        public decimal Cash { get; set; }
        public long RefID { get; set; }
        public byte RefType { get; set; }
        public string Narration { get; set; }
        public int CompID { get; set; }
        public long RefDetID { get; set; }
        public bool CarryForward { get; set; }
        /// <summary>
        /// Version is a decimal, so comparing two versions is a plain numeric comparison.
        /// </summary>
        public decimal Version { get; set; }
        /// <summary>
        /// FromDate and ToDate are independent; nothing here checks that FromDate falls on or
        /// before ToDate.
        /// </summary>
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        /// <summary>
        /// IsVerified is a short rather than a bool, so it can hold values other than 0 and 1.
        /// </summary>
        public short IsVerified { get; set; }
        public DateTime TransDt { get; set; }
        public long AccID { get; set; }
        public string AccNo { get; set; }
        public string Name { get; set; }
        public int AccountTypeID { get; set; }
        public int AccountSubTypeID { get; set; }
        public string Mobile { get; set; }
        public bool IsActive { get; set; }
        public bool Flag { get; set; }
        public decimal TotalFine { get; set; }
        public decimal TotalCash { get; set; }
        public string strSearch { get; set; }
        public string Advertise { get; set; }
        public string RTotalCash { get; set; }
        public string RTotalFine { get; set; }
        /// <summary>
        /// RowNo and PageCount sit on each record, so a paged list repeats its page count on every
        /// row instead of keeping it in a wrapper.
        /// </summary>
        public long RowNo { get; set; }
        public int PageCount { get; set; }
        public DateTime RecDt { get; set; }
        public decimal Gross { get; set; }
        public string RGross { get; set; }
        public string PayModeLabel { get; set; }
        public decimal Touch { get; set; }
        public string RTouch { get; set; }
        public decimal Wastage { get; set; }
        public string RWastage { get; set; }
        public decimal Amount { get; set; }
        public string RAmount { get; set; }
        public string RFine { get; set; }
        public string CustName { get; set; }
        public string RRecDt { get; set; }
        public string AppKey { get; set; }
    }

    public class AccountDetailList
    {

    }

    public class AccountReceiptDetailBO
    {

        public decimal Gross { get; set; }

        public decimal Touch { get; set; }
        public decimal Wastage { get; set; }
        public string RFine { get; set; }

        public decimal Fine { get; set; }
        public decimal Rate { get; set; }
        public bool Status { get; set; }
        public decimal Amount { get; set; }
        /// <summary>
        /// PayMode is an int and PayModeLabel a separate string; this class does not derive the
        /// label from the code.
        /// </summary>
        public int PayMode { get; set; }
        public long RecDetID { get; set; }
        public long RecID { get; set; }
        /// <summary>
        /// RecDt is a string here, but AccountMaster.RecDt is a DateTime, so moving a value between
        /// the two needs explicit formatting or parsing.
        /// </summary>
        public string RecDt { get; set; }
        public long RecNo { get; set; }
        public string RGross { get; set; }
        public byte PRType { get; set; }
        public string RTouch { get; set; }
        public string RWastage { get; set; }
        public string RAmount { get; set; }
        public long ItemID { get; set; }

        public string Remarks { get; set; }

        public string PayModeLabel { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public string RRate { get; set; }
        public string AppKey { get; set; }
    }

    public class Accounts
    {
        /// <summary>
        /// Accounts uses int ids for AccountID, GroupID and CompanyID, while AccountMaster uses a
        /// long AccID and Account a long GroupID. Copying ids across these classes therefore needs
        /// casts.
        /// </summary>
        public int AccountID { get; set; }
        public byte AccountType { get; set; }
        public string AccountNo { get; set; }
        public string AccountName { get; set; }
        public string AccountNickname { get; set; }
        public int DistributorID { get; set; }
        public int DealerID { get; set; }
        public string VATNo { get; set; }
        public string CSTNo { get; set; }
        public string PANNo { get; set; }
        public int GroupID { get; set; }
        public int TaxTypeID { get; set; }
        public decimal OpeningBalance { get; set; }
        public decimal OpeningFine { get; set; }
        public DateTime OpeningDate { get; set; }
        public bool IsActive { get; set; }
        public int UserID { get; set; }
        public int CompanyID { get; set; }
        public string Remarks { get; set; }

    }

    public class AccountsSearchByCustID 
    {
    
    }

    public class AccountSearchBO
    {
    
    }
}
