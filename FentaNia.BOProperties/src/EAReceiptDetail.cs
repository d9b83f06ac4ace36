/*
 * One line of a receipt, linked to its header by RecID, holding weights, touch, wastage, fine,
 * rate and amount, plus an item and a pay mode. Numeric fields sit beside R-prefixed string
 * fields. The class does not compute either form from the other, and it does not derive NetWt from
 * Gross and LessWt.
 */
using System;

namespace FentaNia.BOProperties
{
    public class EAReceiptDetail
    {
        public long RecDetID { get; set; }
        public long RecID { get; set; }
        public decimal Gross { get; set; }
        public decimal LessWt { get; set; }
        public decimal NetWt { get; set; }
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
        /// Raw byte code; PayModeLabel holds separate text and is not filled from this value here.
        /// </summary>
        public byte PayMode { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public long SrNo { get; set; }
        public string PayModeLabel { get; set; }

        public string RRate { get; set; }
    }
}
