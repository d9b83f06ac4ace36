/*
 * Holds a Karigar header, its KarigarBags rows and its KarigarDetail lines, each as a plain class
 * of auto-properties. All three share a long KarigarID, and the two child classes add an int SrNo.
 * Nothing here links instances or checks that KarigarID values match. The header totals NetWt,
 * Fine and Amount are stored values, not sums of detail rows computed here.
 */
using System;

namespace FentaNia.BOProperties
{
    public class Karigar
    {
        public long KarigarID { get; set; }
        public string KarigarNo { get; set; }
        public DateTime KarigarDate { get; set; }
        public long CustID { get; set; }
        public int ProcID { get; set; }
        public long TemplateID { get; set; }
        public decimal NetWt { get; set; }
        public decimal Fine { get; set; }
        public decimal Amount { get; set; }
        public DateTime FirstDt { get; set; }
        public DateTime LastDt { get; set; }
        public bool IsActive { get; set; }
        public int AmountPerID { get; set; }
        public int FinePerID { get; set; }
        public int NetPerID { get; set; }
        public int CompID {get;set;}
    }

    public class KarigarBags
    {
        public long KarigarID { get; set; }
        public int SrNo { get; set; }
        public int Bags { get; set; }
        /// <summary>
        /// No member holds the product of Bags and WtPerBag, such as 3 × 0.5 = 1.5; any such total
        /// is computed elsewhere, if at all.
        /// </summary>
        public decimal WtPerBag { get; set; }
    }

    public class KarigarDetail
    {
        public long KarigarID { get; set; }
        public int SrNo { get; set; }
        public int KarigarType { get; set; }
        public DateTime KarigarDt { get; set; }
        public long ItemID { get; set; }
        public decimal Gross { get; set; }
        public decimal BagWt { get; set; }
        /// <summary>
        /// NetWt is stored beside Gross and BagWt rather than derived from them in this class.
        /// </summary>
        public decimal NetWt { get; set; }
        public decimal Touch { get; set; }
        public decimal Wastage { get; set; }
        public int WastType { get; set; }
        public decimal Fine { get; set; }
        public decimal Qty { get; set; }
        public decimal Labor { get; set; }
        public int LaborPer { get; set; }
        public decimal Amount { get; set; }
        public string Remarks { get; set; }
        public string BagInfo { get; set; }
        
        public long CustID { get; set; }
        public string Narration { get; set; }
        public int RefType { get; set; }
        public int CompID { get; set; }
    }
}
