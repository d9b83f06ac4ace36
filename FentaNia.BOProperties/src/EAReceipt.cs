/*
 * Carries a customer receipt together with fields for its lines, totals, opening and closing
 * balances, paging, app version data and the caller's login. This lets one object serve as header,
 * line, request or response. It holds no logic, so which fields are filled depends on the caller.
 * Several names differ only by letter case, such as strSearch and StrSearch or RecNo and RecNO; C#
 * treats these as distinct properties, and each must be set on its own.
 */
using System;
using System.Collections.Generic;

namespace FentaNia.BOProperties
{
    public class EAReceipt
    {
        public long RecID { get; set; }
        public byte PRType { get; set; }
        public long RecNo { get; set; }
        public DateTime RecDt { get; set; }
        public string ReceiptDate { get; set; }
        public string RegistrationID { get; set; }
        public long CustID { get; set; }
        public decimal TotalFine { get; set; }
        public string RTotalFine { get; set; }
        /// <summary>
        /// Declared as a long, so unlike TotalFine and TotalCash it cannot hold a fractional part.
        /// </summary>
        public long TotalAmt { get; set; }
        public string RTotalCash { get; set; }
        public string ReceiptNotes { get; set; }
        public string Remarks { get; set; }
        public int CompID { get; set; }
        public bool IsActive { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int ModifiedBy { get; set; }
        public DateTime ModifiedDate { get; set; }
        public string strSearch { get; set; }
        public string CustName { get; set; }
        public string Mobile { get; set; }
        /// <summary>
        /// The opening and closing balances are stored as strings rather than decimals, and each
        /// has an R-prefixed string counterpart beside it.
        /// </summary>
        public string ClosingFine { get; set; }
        public string RClosingFine { get; set; }
        public string ClosingCash { get; set; }
        public string RClosingCash { get; set; }
        public string OpeningFine { get; set; }
        public string ROpeningFine { get; set; }
        public string OpeningCash { get; set; }
        public string ROpeningCash { get; set; }

        /// <summary>
        /// Three lists of EAReceiptDetail exist: ReceiptDetailList, Datails and Details. They are
        /// separate properties, and each stays null until it is assigned.
        /// </summary>
        public List<EAReceiptDetail> ReceiptDetailList { get; set; }

        public List<EAReceiptDetail> Datails { get; set; }
        /// <summary>
        /// From here to PayMode the fields mirror a single receipt line, so a receipt object can
        /// also carry one detail's values directly.
        /// </summary>
        public long RecDetID { get; set; }
        public decimal Gross { get; set; }
        public decimal Touch { get; set; }
        public decimal Wastage { get; set; }
        public decimal Fine { get; set; }
        public decimal Rate { get; set; }
        public decimal Amount { get; set; }


        public long ItemID { get; set; }
        public string Remark { get; set; }
        public byte PayMode { get; set; }

        /// <summary>
        /// A list of this same type, which lets one instance wrap several receipts, for example a
        /// page of results.
        /// </summary>
        public List<EAReceipt> ReceiptList { get; set; }
        public string ReceiptNote { get; set; }
        public string StrSearch { get; set; }

        public string RGross { get; set; }
        public string PayModeLabel { get; set; }
        public string RTouch { get; set; }
        public string RWastage { get; set; }
        public string RFine { get; set; }
        public string RAmount { get; set; }
        public string AppKey { get; set; }
        public decimal Version { get; set; }
        public string TYpe { get; set; }
        public long RecNO { get; set; }
        public bool AddEdit { get; set; }
        public string ItemTransObj { get; set; }
        public List<EAReceiptDetail> Details { get; set; }
        public int PageCount { get; set; }
        public string VersionMessage { get; set; }
        public short VersionCode { get; set; }
        public string VersionGujMessage { get; set; }

        public long HavaloRecID { get; set; }
        public long HavaloCustID { get; set; }
        /// <summary>
        /// Defaults to DateTime.MinValue when not set, as do the other DateTime fields.
        /// </summary>
        public DateTime OpeningDate { get; set; }
        public string StringObj { get; set; }
        public bool Flag { get; set; }
        public string Name { get; set; }
        public decimal TotalCash { get; set; }
        public decimal Cash { get; set; }
        public string Narration { get; set; }
        public string Advertise { get; set; }
        public long RowNo { get; set; }
        public short IsVerified { get; set; }
        public bool CarryForward { get; set; }
        public short AcTypeID { get; set; }

        public int LoginUserType { get; set; }
        public int UserID { get; set; }
    }
}
