/*
 * Carries one customer or account record as plain settable properties with no validation or
 * behaviour. It covers identity and grouping IDs, address and contact text, pricing and credit
 * settings, tax fields, opening balances, parent and branch links, and seven free-form Extra
 * strings. Numeric and bool members default to zero or false and strings to null. The two DateTime
 * members default to DateTime.MinValue because neither is nullable.
 */
using System;

namespace FentaNia.BOProperties
{
    public class Customer
    {
        public Int64 CustID { get; set; }
        public Int32 UnderGroupID { get; set; }
        public string Code { get; set; }         
        public string CustName { get; set; }
        public string ContPer { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Address3 { get; set; }
        public string City { get; set; }
        public string PinCode { get; set; }
        public decimal SrMargin { get; set; }
        public string Phone { get; set; }
        public string Mobile { get; set; }
        public Int32 CustType { get; set; }
        public bool PrintBal { get; set; }
        public decimal ParcelExp { get; set; }
        public decimal DiaRate { get; set; }
        public decimal Ghat { get; set; }
        public Int32 CreditDays { get; set; }
        public bool IsAutoAdd { get; set; }
        public bool IsActive { get; set; }
        public Int64 PriceListID { get; set; }
        public Int32 CompID { get; set; }
        public Int32 SubCustType { get; set; }
        public int AccountID { get; set; }
        public string Remarks { get; set; }
        public decimal CreditLimit { get; set; }
        public Int64 TransporNameID { get; set; }
        public int UnitID { get; set; }
        public int PaymodeID { get; set; }
        public bool AddToBill { get; set; }
        public bool ShowCatalog { get; set; }
        /// <summary>
        /// UserFullName, LogNote and OldCustomer are plain strings carried alongside the record;
        /// nothing here fills them.
        /// </summary>
        public string UserFullName { get; set; }
        public string LogNote { get; set; }
        public string OldCustomer { get; set; }
        /// <summary>
        /// Opening balances come in separate groups: OpeningOldAmount and OpeningNewAmount here,
        /// and OpeningCash and OpeningBank with OpeningDate further down. They are independent
        /// fields, and no link between them is kept here.
        /// </summary>
        public decimal OpeningOldAmount { get; set; }
        public decimal OpeningNewAmount { get; set; }
        public string AccountNickname { get; set; }

        public string Email { get; set; }
        /// <summary>
        /// StateID is Int64 here while Company.StateID is int, so copying a value from a Customer
        /// to a Company needs a narrowing cast.
        /// </summary>
        public Int64 StateID { get; set; }
        public string GSTIN { get; set; }
        public string PANNo { get; set; }
        public Int64 TDSID { get; set; }
        public Int64 TDSAccID { get; set; }
        public decimal TDSPer { get; set; }
        /// <summary>
        /// ROI is decimal while ROIPer is int, so a fractional value fits only ROI.
        /// </summary>
        public decimal ROI { get; set; }
        public int ROIPer { get; set; }
        public Int64 SalesmanID { get; set; }
        public int CalBase { get; set; }
        public decimal CommPer { get; set; }
        public decimal AfterSalesAmt { get; set; }
        public string Extra1 { get; set; }
        public string Extra2 { get; set; }
        public string Extra3 { get; set; }
        public string Extra4 { get; set; }
        public string Extra5 { get; set; }
        public string Extra6 { get; set; }
        public string Extra7 { get; set; }
        public Int64 RetAccountID { get; set; }
        public decimal CustDisc { get; set; }
        public Int32 CompYearID { get; set; }
        public Decimal OpeningCash { get; set; }
        public Decimal OpeningBank { get; set; }
        public DateTime OpeningDate { get; set; }
        public Int32 ParentCompID { get; set; }
        public Int64 ParentAccID { get; set; }
        public Int64 BranchCompID { get; set; }
        public Int64 BranchAccountID { get; set; }
        public string BranchMapList { get; set; }

        /// <summary>
        /// Non-nullable, so this reads DateTime.MinValue until a value is assigned.
        /// </summary>
        public DateTime LastWhatsappDate { get; set; }
    }
}
