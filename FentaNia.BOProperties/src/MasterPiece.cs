/*
 * Holds a master piece process record: identifiers, account, issue and return rubber weights,
 * rates and amounts, quantity and die totals, and differences. Every member is an auto-property
 * with no logic. As a result, QtyDiff, WtDiff and AmtDiff are stored as given rather than computed
 * from the issue and return pairs.
 */
using System;

namespace FentaNia.BOProperties
{
    public class MasterPiece
    {
      public long ProcessID { get; set; }
      public string ProcessNo { get; set; }
      public DateTime ProcessDate { get; set; }
      public int ProcessTypeID { get; set; }
      public int DueDays { get; set; }
      public long AccountID { get; set; }
      public string Remarks { get; set; }
      public bool IsReturned { get; set; }
      public bool IsProcessFinish { get; set; }
      public decimal IssRubberWt { get; set; }
      public decimal RetRubberWt { get; set; }
      public decimal IssRubberAmt { get; set; }
      public decimal RetRubberAmt { get; set; }
      public decimal IssRubberRate { get; set; }
      public decimal RetRubberRate { get; set; }
      public decimal TotalAmount { get; set; }
      public decimal TotalMinWt { get; set; }
      public long CompID { get; set; }
      public long CreatedBy { get; set; }
      public bool IsActive { get; set; }
      public string UserFullName { get; set; }
      public long CatID { get; set; }
      public int RefType { get; set; }
      public long ItemID { get; set; }
      public string LogNote { get; set; }
      /// <summary>
      /// OldCustomer, NewCustomer, OldTotalNet and OldTotalAmount are separate members; this class
      /// never copies current values into them.
      /// </summary>
      public string OldCustomer { get; set; }
      public string NewCustomer { get; set; }
      public decimal OldTotalNet { get; set; }
      public decimal OldTotalAmount { get; set; }
      public decimal IssTotalQty { get; set; }
      public decimal RetTotalQty { get; set; }
      public decimal IssTotalDie { get; set; }
      public decimal RetTotalDie { get; set; }
      public decimal QtyDiff { get; set; }
      public decimal WtDiff { get; set; }
      public decimal AmtDiff { get; set; }
      /// <summary>
      /// RefLotID is int here, while CastingProcess declares RefLotID as long.
      /// </summary>
      public int RefLotID { get; set; }
    }
}
