/*
 * Declares plain data classes for bags, a diamond total summary, a pairing-and-checking header
 * with its detail lines, and a Nachak header with its detail lines. The header types keep issue
 * and return totals, average touch, differences and labour figures, while the detail types keep
 * per-line weights, touch and fine. The bag and detail classes carry a long LotID matching the one
 * on the headers, but nothing here links instances or checks that values agree. No class computes
 * anything, so every total and average is whatever a caller assigns.
 */
using System;

namespace FentaNia.BOProperties
{
    public class NachakBags
    {
        public long LotID { get; set; }
        public int SrNo { get; set; }
        public int Bags { get; set; }
        /// <summary>
        /// As with KarigarBags, no member holds Bags times WtPerBag.
        /// </summary>
        public decimal WtPerBag { get; set; }
    }

    /// <summary>
    /// TotalWt is stored, not summed here from DiamWt, ExtWt, DiaBagWt or RetWt, and the piece
    /// counts are likewise independent.
    /// </summary>
    public class DiamTotalSummary
    {
        public long DiamSummaryID { get; set; }
        public long DiamFittingID { get; set; }
        public long DiamID { get; set; }
        public decimal DiamWt { get; set; }
        public int Piece { get; set; }
        public decimal ExtWt { get; set; }
        public int ExtPcs { get; set; }
        public decimal DiaBagWt { get; set; }
        public decimal RetWt { get; set; }
        public int RetPcs { get; set; }
        public decimal TotalWt { get; set; }
    }

    public class PairingAndCheckingDetail
    {
        public long LotID { get; set; }
        public int DetailTypeID { get; set; }
        public DateTime Date { get; set; }
        public long ItemID { get; set; }
        public decimal Qty { get; set; }
        public int UnitPerID { get; set; }
        public decimal Gross { get; set; }
        public decimal RetWt { get; set; }
        public decimal BagWt { get; set; }
        public decimal NetWt { get; set; }
        public decimal Touch { get; set; }
        public decimal Fine{ get; set; }
        public string Remarks { get; set; }
        public long CustID { get; set; }
        public string Narration { get; set; }
        public int RefType { get; set; }
        public int CompID { get; set; }

        /// <summary>
        /// LessString sits apart from the numeric weights; nothing here turns it into BagWt or
        /// NetWt.
        /// </summary>
        public string LessString { get; set; }
    }

    public class PairingAndChecking
    {
        public long LotID {get;set;}
        public string LotNo {get;set;}
        public int PCTypeID {get;set;}
        public long CustID {get;set;}
        public DateTime Date {get;set;}
        public decimal TotalIssueQty {get;set;}
        public decimal TotalIssueGross {get;set;}
        public decimal TotalIssueBagWt {get;set;}
        public decimal TotalIssueNetWt {get;set;}
        public decimal TotalIssueFine {get;set;}
        public decimal TotalReturnQty {get;set;}
        public decimal TotalReturnRetWt {get;set;}
        public decimal TotalReturnBagWt {get;set;}
        public decimal TotalReturnNetWt {get;set;}
        public decimal TotalReturnFine {get;set;}
        public decimal AvgIssueTouch {get;set;}
        public decimal AvgReturnTouch {get;set;}
        public decimal WtDiff {get;set;}
        public decimal FineDiff {get;set;}
        /// <summary>
        /// FineDiffPer is decimal here but int on Nachak, so copying it there needs an explicit
        /// cast, which drops any fractional part.
        /// </summary>
        public decimal FineDiffPer { get;set;}
        public decimal Ghat {get;set;}
        public decimal Labour {get;set;}
        public int LabourPerID {get;set;}
        public decimal TotalLabor {get;set;}
        public int TotalLabourPer {get;set;}
        public int CompID {get;set;}
        public int RefType {get;set;}
        public bool IsActive {get;set;}
        /// <summary>
        /// IsActive and IsReceived are independent flags with no enforced relation.
        /// </summary>
        public bool IsReceived { get; set; }
    }

    public class Nachak
    {
        public int RefType { get; set; }

        public long LotID{ get; set; }
        public string LotNo{ get; set; }
        public DateTime Date{ get; set; }
        public int NCTypeID{ get; set; }
        public long CustID{ get; set; }
        public bool IsReceived{ get; set; }
        public decimal TotalIssueQty{ get; set; }
        public decimal TotalIssueWeight{ get; set; }
        public decimal TotalIssueBagWt{ get; set; }
        public decimal TotalIssueNetWt{ get; set; }
        public decimal TotalIssueFine{ get; set; }
        public decimal AvgIssueTouch{ get; set; }
        public decimal TotalReturnQty{ get; set; }
        public decimal TotalReturnRetWt{ get; set; }
        /// <summary>
        /// Return totals are split into RetWt, Rejection, Scrap, Fine, BagWt and NetWt; none is
        /// computed from the others here.
        /// </summary>
        public decimal TotalReturnRejection{ get; set; }
        public decimal TotalReturnScrap{ get; set; }
        public decimal TotalReturnFine{ get; set; }
        public decimal TotalReturnBagWt{ get; set; }
        public decimal TotalReturnNetWt{ get; set; }
        public decimal AvgReturnTouch{ get; set; }
        public decimal Ghat{ get; set; }
        public decimal WtDiff{ get; set; }
        public decimal FineDiff{ get; set; }
        public int FineDiffPer{ get; set; }
        /// <summary>
        /// Labour with LabourPerID and TotalLabor with TotalLaborPerID form two independent
        /// value-and-code pairs.
        /// </summary>
        public decimal Labour{ get; set; }
        public int LabourPerID{ get; set; }
        public decimal TotalLabor{ get; set; }
        public int TotalLaborPerID{ get; set; }
        public bool IsActive{ get; set; }
        public int CompID{ get; set; }
    }

    public class NachakDetail
    {
        public long LotID { get; set; }
        /// <summary>
        /// Unlike PairingAndCheckingDetail, NachakDetail has an int SrNo, which can tell rows under
        /// one LotID apart if callers fill it.
        /// </summary>
        public int SrNo { get; set; }
        public int DetailTypeID { get; set; }
        public DateTime Date { get; set; }
        public long ItemID { get; set; }
        public decimal Qty { get; set; }
        public int UnitPerID { get; set; }
        public decimal Weight { get; set; }
        public decimal RetWt { get; set; }
        public decimal BagWt { get; set; }
        public decimal NetWt { get; set; }
        /// <summary>
        /// Rejection and Scrap are per-line values, like TotalReturnRejection and TotalReturnScrap
        /// on Nachak, but nothing here sums them.
        /// </summary>
        public decimal Rejection { get; set; }
        public decimal Scrap { get; set; }
        public decimal Touch { get; set; }
        public decimal Fine { get; set; }
        public string Remarks { get; set; }
        public string LessString { get; set; }
        public long CustID { get; set; }
        public string Narration { get; set; }
        public int RefType { get; set; }
        public int CompID { get; set; }
    }
}
