/*
 * Declares data-only classes with no methods that carry receipt, user, company-setting, touch-lab
 * and catalog-contact values as auto-properties. Nothing here validates or links the classes. Each
 * property keeps its type's default (0, false, null, DateTime.MinValue) until a caller or Json.NET
 * sets it. Some names recur with different types across classes, such as PayMode (Int16 vs byte),
 * CompID (int vs long), IsActive (short vs bool) and UserType (string vs int), so moving a value
 * between classes needs an explicit conversion. Many numeric fields sit beside an R-prefixed
 * string that is set on its own.
 */
namespace FentaNia.BOProperties
{
    using System;
    using Newtonsoft.Json;

        /// <summary>
        /// Shares RecID, ItemID, PayMode and Remarks by name with ReceiptDetails, but nothing in
        /// the code makes the two RecID values match.
        /// </summary>
        public class ReceiptDetail
        {
            public long RecID { get; set; }
            public long ItemID { get; set; }
            public Boolean PayRec { get; set; }
            public decimal RecAmt { get; set; }
            /// <summary>
            /// Int16 ranges from -32768 to 32767, while ReceiptDetails.PayMode is a byte (0 to
            /// 255). An unchecked cast of 300 gives 44 (300 - 256), and a checked cast throws
            /// OverflowException.
            /// </summary>
            public Int16 PayMode { get; set; }
            public string Remarks { get; set; }
            public Boolean IsCombinePaymentReceipt { get; set; }
            public Boolean IsMultipleBanks { get; set; }
            public string RecNo { get; set; }
            public int PRType { get; set; }
            /// <summary>
            /// Non-nullable, so a JSON body without this field leaves it at DateTime.MinValue
            /// rather than null.
            /// </summary>
            public DateTime TransDt { get; set; }
            public long CustID { get; set; }
            public string Narration { get; set; }
            public int RefTypeRec { get; set; }
            public int RefTypePay { get; set; }
            public long BankAccID { get; set; }
            public int CompID { get; set; }
            public Boolean IsHavalo { get; set; }
        }
        /// <summary>
        /// Line-level receipt values tied to a header through RecID. RecDetID and SrNo are separate
        /// longs, and this class does not derive one from the other.
        /// </summary>
        public class ReceiptDetails
        {
            public long RecDetID { get; set; }
            public long RecID { get; set; }
            public decimal Gross { get; set; }
            /// <summary>
            /// String companion to Gross. Setting either one leaves the other unchanged, so the two
            /// can disagree unless the caller fills both.
            /// </summary>
            public string RGross { get; set; }
            public decimal TotalFine { get; set; }
            public decimal TotalCash { get; set; }
            public decimal Touch { get; set; }
            public string RTouch { get; set; }
            public decimal Wastage { get; set; }
            public string RWastage { get; set; }
            public decimal Fine { get; set; }
            public string RFine { get; set; }
            public decimal Rate { get; set; }
            public decimal Amount { get; set; }
            public string RAmount { get; set; }
            public long ItemID { get; set; }
            public string ItemName { get; set; }
            public string Remarks { get; set; }
            /// <summary>
            /// Byte-sized, unlike the Int16 PayMode on ReceiptDetail. PayModeLabel is a separate
            /// string that is not computed from this value.
            /// </summary>
            public byte PayMode { get; set; }
            public int CreatedBy { get; set; }
            public DateTime CreatedDate { get; set; }
            public long SrNo { get; set; }
            public string PayModeLabel { get; set; }
            public string RRate { get; set; }
        }
        /// <summary>
        /// This class and the four after it declare no members. Json.NET writes an instance as {}
        /// and, by default, ignores incoming fields when reading into it.
        /// </summary>
        public class ReceiptListBO
        {

        }
        public class ReceiptListByRecIDBO
        {

        }
        public class ReceiptSearchBO
        {

        }
        public class RecptBO
        {

        }
        public class ResendPassword
        {

        }
        /// <summary>
        /// Bundles three objects for one save. Each stays null until assigned, so a consumer must
        /// handle a null part when the JSON omits it.
        /// </summary>
        public class SaveEmployeeDetails
        {
            public AccountMaster ObjEmpAccountDetail { get; set; }
            public AccountDetail ObjEmpPersonalDetail { get; set; }
            public EmployeeMaster ObjEmployeeMaster { get; set; }
        }
        /// <summary>
        /// Fine and Cash are decimals with string twins RFine and RCash. Those twins are stored as
        /// given and are not formatted from the decimals.
        /// </summary>
        public class SearchContactNames
        {
            public int CompID { get; set; }
            public long CustID { get; set; }
            public string CustName { get; set; }
            public decimal Fine { get; set; }
            public decimal Cash { get; set; }
            public string RFine { get; set; }
            public string RCash { get; set; }
        }
        /// <summary>
        /// Options keyed by CompID. Every Boolean defaults to false, so a flag missing from
        /// incoming JSON reads as off, and the header and footer heights read as 0.
        /// </summary>
        public class Setting
        {
            public int CompID { get; set; }
            public Boolean ExtraFieldForBill { get; set; }
            public Boolean ExtraFieldForPurchase { get; set; }
            public Boolean ConvertRtoF { get; set; }
            public Boolean IsExtraInDecimal { get; set; }
            public Boolean IsLessIsExtra { get; set; }
            public Boolean IsSrNoCusWise { get; set; }
            public Boolean IsBarcode { get; set; }
            public Boolean IsPlastic { get; set; }
            public Boolean TaxOnlyFine { get; set; }
            public Boolean WithCheque { get; set; }
            public Boolean WithMfg { get; set; }
            public Boolean GST { get; set; }
            public Boolean Gold { get; set; }
            public Boolean Silver { get; set; }
            public Boolean Imitation { get; set; }
            public Boolean NoTouch { get; set; }
            public Boolean Rateinline { get; set; }
            public Boolean PrintHeaderOnPurJobwork { get; set; }
            public Boolean PrintHeaderOnSaleJobwork { get; set; }
            public Boolean PrintHeaderOnInvoice { get; set; }
            public Boolean PrintHeaderOnVoucher { get; set; }
            public Boolean PrintFooterOnInvoice { get; set; }
            public Boolean PrintFooterOnVoucher { get; set; }
            public string GSTNo { get; set; }
            public string PANNo { get; set; }
            public string Footer1 { get; set; }
            public string Footer2 { get; set; }
            public string Footer3 { get; set; }
            public string Footer4 { get; set; }
            public string Footer5 { get; set; }
            public string InsuranceInformationNote { get; set; }
            public string RateUnit { get; set; }
            public string BillFormatOriginal { get; set; }
            public string BillFormatDuplicate { get; set; }
            public string PurBillFormatOriginal { get; set; }
            public string PurBillFormatDuplicate { get; set; }
            public string JWBillFormat { get; set; }
            public string PurJWBillFormat { get; set; }
            public string FineDepositBIllFormat { get; set; }
            public string FineReceiveBillFormat { get; set; }
            public string VoucherPrintFormat { get; set; }
            public decimal HeaderHeightInInvoice { get; set; }
            public decimal FooterHeightInInvoice { get; set; }
            public decimal HeaderHeightInVoucher { get; set; }
            public decimal FooterHeightInVoucher { get; set; }
            public Boolean IsSaveRatecut { get; set; }
            public Boolean NoPcPair { get; set; }
            /// <summary>
            /// An int whose allowed values are not limited by this class, so any int, including 0,
            /// is accepted.
            /// </summary>
            public int JWCalculationBy { get; set; }
            public Boolean IsMg { get; set; }
            public Boolean IsTaxRndOff { get; set; }
            /// <summary>
            /// Defaults to 0 when unset, and negative values are not rejected here.
            /// </summary>
            public int PrefixLength { get; set; }
            public Boolean IsSalePurchaseCombine { get; set; }
            public Boolean IsKadaliWastage { get; set; }
            public Boolean IsgurrTouch { get; set; }
            public Boolean IsCategoryinBill { get; set; }
            public Boolean IsBagItemWise { get; set; }
        }
        public class SupplierDetailForItem
        {
            public long SupItemID { get; set; }
            public long ItemID { get; set; }
            public long CustID { get; set; }
        }
        /// <summary>
        /// FromDate and ToDate are nullable, so an absent value is null, while JWDate defaults to
        /// DateTime.MinValue. LabCharge is a long, but TouchLabDetail.TouchCharge is a decimal. An
        /// explicit cast of 12.5 to long gives 12.
        /// </summary>
        public class TouchLab
        {
            public long TouchLabTestID { get; set; }
            public long JWID { get; set; }
            public long CustID { get; set; }
            public long TouchLabID { get; set; }
            public long ItemID { get; set; }
            public decimal IssuedGross { get; set; }
            public decimal LabTouch { get; set; }
            public string TouchLabTestNo { get; set; }
            public long TouchTestID { get; set; }
            public decimal RecScrap { get; set; }
            public decimal RecFine { get; set; }
            public long LabCharge { get; set; }
            public string TouchFormNo { get; set; }
            public int AcTypeID { get; set; }
            public int CompID { get; set; }
            public DateTime JWDate { get; set; }
            public string AppKey { get; set; }
            public DateTime? FromDate { get; set; }
            public DateTime? ToDate { get; set; }
            public int AccID { get; set; }
            public int GroupID { get; set; }
        }
        /// <summary>
        /// Per-item rows for a lab test, linked to TouchLab by TouchLabTestID. Each numeric field
        /// has an R-prefixed string that is assigned separately.
        /// </summary>
        public class TouchLabDetail
        {
            public long TouchLabTestID { get; set; }
            public long ItemID { get; set; }
            public string ItemName { get; set; }
            /// <summary>
            /// An int, so lot numbers keep no leading zeros. For example, "007" parsed into this
            /// field becomes 7.
            /// </summary>
            public int LotNo { get; set; }
            public decimal Gross { get; set; }
            public decimal Less { get; set; }
            public decimal Touch { get; set; }
            public decimal Wastage { get; set; }
            public decimal IssuedGross { get; set; }
            public decimal LabTouch { get; set; }
            public decimal ReceivedScrap { get; set; }
            public decimal ReceivedFine { get; set; }
            public decimal TouchCharge { get; set; }
            public string TouchFormNo { get; set; }
            public string RGross { get; set; }
            public string RIssuedGross { get; set; }
            public string RLabTouch { get; set; }
            public string RLess { get; set; }
            public string RReceivedFine { get; set; }
            public string RReceivedScrap { get; set; }
            public string RTouch { get; set; }
            public string RTouchCharge { get; set; }
            public string RWastage { get; set; }

        }
        /// <summary>
        /// IsActive is a short here but a bool on User and UserMgmt. A short can hold any value
        /// from -32768 to 32767, so turning it into a bool needs a rule chosen by the caller.
        /// </summary>
        public class UpdateUser
        {
            public short IsActive { get; set; }
            public long CustID { get; set; }
        }
        /// <summary>
        /// UserID is an int, while UserMgmt.UserId is a long. Copying a long such as 3,000,000,000
        /// into this field overflows, throwing in a checked context and wrapping otherwise.
        /// </summary>
        public class User
        {
            public int UserID { get; set; }
            public string Username { get; set; }
            public string UserPass { get; set; }
            public string FullName { get; set; }
            public string MobileNo { get; set; }
            public string UserType { get; set; }
            public long CustID { get; set; }
            public int CompID { get; set; }
            public bool IsActive { get; set; }
            public string RegistrationID { get; set; }
            /// <summary>
            /// UserRights is a single string, and this class sets no format for it.
            /// </summary>
            public string UserRights { get; set; }
            public Byte LanguageID { get; set; }
            public Boolean IsMobileLogin { get; set; }
            public Boolean IsResetPassword { get; set; }
            public string LogNote { get; set; }
        }
        /// <summary>
        /// UserType is an int here but a string on User. ParentCompID is kept alongside CompID with
        /// no rule tying the two together.
        /// </summary>
        public class UserMgmt
        {
            public long UserId { get; set; }
            public string UserName { get; set; }
            public string UserPassword { get; set; }
            public string FullName { get; set; }
            public string MobileNo { get; set; }
            public bool IsMobileLogin { get; set; }
            public long CustID { get; set; }
            public int CompID { get; set; }
            public int ParentCompID { get; set; }
            public int UserType { get; set; }
            public string UserRights { get; set; }
            public string RegistrationID { get; set; }
            public string Comment { get; set; }
            /// <summary>
            /// WidgetIDs, MacIDs and CompIDs each put several identifiers into one string.
            /// Splitting them depends on a format this class does not fix.
            /// </summary>
            public string WidgetIDs { get; set; }
            public string MacIDs { get; set; }
            public string CompIDs { get; set; }
            public bool IsActive { get; set; }
        }
        /// <summary>
        /// Holds question ids (Question1, Question2, SecurityQueID) beside question texts (Que1,
        /// Que2, SecurityQue). Both kinds can be set independently, and nothing keeps an id
        /// consistent with its text.
        /// </summary>
        public class UserSecurity
        {

            public int SecurityID { get; set; }
            public int UserID { get; set; }
            public int Question1 { get; set; }
            public string Answer1 { get; set; }
            public int Question2 { get; set; }
            public string Answer2 { get; set; }
            public int SecurityQueID { get; set; }
            public string SecurityQue { get; set; }
            /// <summary>
            /// NewUserPass and UserPass are both plain strings. Comparing or replacing them is left
            /// to whatever code consumes this object.
            /// </summary>
            public string NewUserPass { get; set; }
            public string UserPass { get; set; }
            public string UserName { get; set; }
            public string Que2 { get; set; }
            public string Que1 { get; set; }
            public string AppKey { get; set; }

        }
        /// <summary>
        /// CompID is a long here but an int on most other classes. A value above 2,147,483,647
        /// cannot be copied into those int fields without overflow.
        /// </summary>
        public class _CatalogContact
        {
            public long ContactID { get; set; }
            public long CustID { get; set; }
            public string CompanyName { get; set; }
            public string CompanyCode { get; set; }
            public string ContactNo { get; set; }
            public string ContactPersonName { get; set; }
            public string Email { get; set; }
            public string PAN { get; set; }
            public string GSTNumber { get; set; }
            public string SelectGroup { get; set; }
            public string AssignProduct { get; set; }
            public string AssignCategories { get; set; }
            public bool Status { get; set; }
            public bool ShowNewArrivalProduct { get; set; }
            public long CompID { get; set; }
            public long RetContactID { get; set; }
            /// <summary>
            /// Field3 and Field4 are untyped strings with no meaning assigned by this class.
            /// </summary>
            public string Field3 { get; set; }
            public string Field4 { get; set; }
            /// <summary>
            /// ShowOnlyInstock, Status and ShowNewArrivalProduct default to false when a JSON body
            /// leaves them out.
            /// </summary>
            public bool ShowOnlyInstock { get; set; }
        }
}
