/*
 * Holds one detail line of a master piece process: type codes, item, piece count, rate and amount,
 * minimum weight, amount and rate, and two design references. Amount is stored as assigned, not
 * computed from Pcs and Rate.
 */
using System;

namespace FentaNia.BOProperties
{
    public class MasterPieceDetails
    {
      public long ProcessDetailID { get; set; }
      public long ProcessID { get; set; }
      public int IRTypeID { get; set; }
      public long ISID { get; set; }
      public int RetTypeID { get; set; }
      public DateTime IRDate { get; set; }
      public long ItemID { get; set; }
      public int SglDbl { get; set; }
      public long Pcs { get; set; }
      public decimal Amount { get; set; }
      public decimal Rate { get; set; }
      public decimal MinWt { get; set; }
      public decimal MinAmt { get; set; }
      public decimal MinRate { get; set; }
      public long CatID { get; set; }
      public long CompID { get; set; }
      public string LessString { get; set; }
      public string Note { get; set; }
      public long IssRecDesign { get; set; }
      public long IssRecDesignRet { get; set; }

    }
}
