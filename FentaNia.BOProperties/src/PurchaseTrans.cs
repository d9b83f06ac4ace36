/*
 * Holds one purchase line: item, gross, less and net weights, touch, wastage, fine, pieces, labor
 * and total. Less items are held both as a list and as LessItemString, alongside string twins
 * prefixed R. None of these values is derived from another here.
 */
using System.Collections.Generic;

namespace FentaNia.BOProperties
{
    public class PurchaseTrans
    {
        public decimal Extra { get; set; }
        public decimal Rate { get; set; }
        public string Narration { get; set; }
        public long PurchaseID { get; set; }
        public long PurchaseTransID { get; set; }
        public long VoucherID { get; set; }
        public int SrNo { get; set; }
        public long ItemID { get; set; }
        public decimal Gross { get; set; }
        /// <summary>
        /// LessWt and LessWeight are two separate decimals, so setting one leaves the other
        /// unchanged.
        /// </summary>
        public decimal LessWt { get; set; }
        public decimal NetWt { get; set; }
        public decimal Touch { get; set; }
        public decimal Cost { get; set; }
        public decimal Fine { get; set; }
        public decimal Wastage { get; set; }
        public int Piece { get; set; }
        public short MUID { get; set; }
        public decimal Labor { get; set; }
        public int PerID { get; set; }
        public decimal TotalRs { get; set; }
        public long DetailID { get; set; }
        public int LotNo { get; set; }
        public string ItemName { get; set; }
        /// <summary>
        /// Lowercase per is a string kept apart from the int PerID.
        /// </summary>
        public string per { get; set; }
        public bool IsActive { get; set; }
        public decimal LessWeight { get; set; }
        /// <summary>
        /// LessItemList is null until assigned, so iterate it only after a list has been set.
        /// </summary>
        public List<LessItem> LessItemList { get; set; }
        public string RWastage { get; set; }
        public string RTouch { get; set; }
        public string RNetWt { get; set; }
        public string RLessWt { get; set; }
        public string RTotalRs { get; set; }
        public string RLabor { get; set; }
        public string RGross { get; set; }
        public string LessItemString { get; set; }
    }
}
