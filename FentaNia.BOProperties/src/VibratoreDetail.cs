/*
 * Holds a vibrator header in Vibrator and its rows in VibratoreDetail, linked only by equal
 * VibratoreID values. Both are mutable auto-properties with no computation, so TotalNet, TotalQty,
 * TotalAmount and each row's Net stay as stored and do not follow Gross, Less or the rows.
 */
using System;

namespace FentaNia.BOProperties
{
  public class VibratoreDetail
  {
      public long VibratoreDetailID { get; set; }
      public long VibratoreID { get; set; }
      public int VibratoreTypeID { get; set; }
      public DateTime Date { get; set; }
      public long ItemID { get; set; }
      public decimal Gross { get; set; }
      public decimal Less { get; set; }
      public decimal Net { get; set; }
      public int UnitID { get; set; }
      public long Qty { get; set; }
    }
  public class Vibrator
  {
      public long VibratoreID { get; set; }
      public string VibratoreNo { get; set; }
      public long CustID { get; set; }
      public DateTime VibratoreDate { get; set; }
      /// <summary>
      /// FirstDate and LastDate are not kept in order, and unset dates read DateTime.MinValue.
      /// </summary>
      public DateTime FirstDate { get; set; }
      public DateTime LastDate { get; set; }
      public decimal WtDiff { get; set; }
      /// <summary>
      /// The PerID fields are plain ints with no enum, so any value is accepted.
      /// </summary>
      public int WtDiffPerID { get; set; }
      public long Qty { get; set; }
      public int QtyPerID { get; set; }
      public decimal Rate { get; set; }
      public int RatePerID { get; set; }
      public decimal Amount { get; set; }
      public bool IsActive { get; set; }
      public int CompID { get; set; }
      public int TotalLabourPer { get; set; }
      public string UserFullName { get; set; }
      public decimal TotalNet { get; set; }
      public long TotalQty { get; set; }
      public decimal TotalAmount { get; set; }
      public string LogNote { get; set; }
  }
}
