/*
 * Holds a melting lot in Melting and its input rows in MeltingDetail, linked only by equal LotID
 * values. All fields are mutable auto-properties with no computation, so TotalWt, TotalFine,
 * RecFine and Amount are stored values, not derived from the rows, Touch or Labor.
 */
using System;

namespace FentaNia.BOProperties
{
        public class MeltingDetail
        {
            public long LotID { get; set; }
            public long ItemID { get; set; }
            public int TypeID { get; set; }
            public decimal Gross { get; set; }
            public decimal Touch { get; set; }
            /// <summary>
            /// Fine is stored beside Gross and Touch and is not recomputed when either of them
            /// changes.
            /// </summary>
            public decimal Fine { get; set; }
        }

        public class Melting
        {
            public long LotID { get; set; }
            public string LotNo { get; set; }
            public DateTime LotDt { get; set; }
            public long CustID { get; set; }
            public decimal ReqTouch { get; set; }
            public decimal OrderTouch { get; set; }
            public decimal ReqWt { get; set; }
            public decimal TotalWt { get; set; }
            public decimal IssueBagWt { get; set; }
            public decimal RecBagWt { get; set; }
            public decimal TotalFine { get; set; }
            /// <summary>
            /// RecDt is a non-nullable DateTime, so a lot that has not been received still carries
            /// DateTime.MinValue unless set.
            /// </summary>
            public DateTime RecDt { get; set; }
            public decimal RecWt { get; set; }
            public decimal RecFine { get; set; }
            public decimal Scrap { get; set; }
            public long ReturnItemID { get; set; }
            public decimal IssueTouch { get; set; }
            public decimal LabTouch { get; set; }
            /// <summary>
            /// DiffMode, LaborPer and AmtMode are plain ints with no enum, so any value is
            /// accepted.
            /// </summary>
            public int DiffMode { get; set; }
            public decimal Labor { get; set; }
            public int LaborPer { get; set; }
            public decimal Amount { get; set; }
            public int AmtMode { get; set; }
            public string Remarks { get; set; }
            public bool IsActive { get; set; }
            public int CompID { get; set; }
            public string UserFullName { get; set; }
            public decimal TotalNet { get; set; }
            public decimal LogFine { get; set; }
            public decimal TotalAmount { get; set; }
            public string LogNote { get; set; }
        }

 
}
