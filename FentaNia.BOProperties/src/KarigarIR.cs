/*
 * Holds a karigar transaction header in KarigarIR, its item rows in KarigarIRDetail and its bag
 * rows in KarigarIRBags, all mutable auto-properties tied only by equal KarigarIRID values. Every
 * total, issue and return figure on the header is stored as set rather than summed from detail
 * rows, so it does not change when rows change. Dates are non-nullable DateTime, so an unset date
 * reads DateTime.MinValue.
 */
using System;

namespace FentaNia.BOProperties
{
    public class KarigarIRDetail
    {
        public long KarigarIRID { get; set; }
        public int SrNo { get; set; }
        public int KarigarIRType { get; set; }
        public DateTime KarigarIRDt { get; set; }
        public long ItemID { get; set; }
        public decimal Gross { get; set; }
        public decimal BagWt { get; set; }
        public decimal NetWt { get; set; }
        public int UnitID { get; set; }
        /// <summary>
        /// Pc and Qty are long while Weight, Pack and QtyPerPack are decimal, so only the decimal
        /// fields can hold fractional amounts.
        /// </summary>
        public long Pc { get; set; }
        public decimal Weight { get; set; }
        public long Qty { get; set; }
        public decimal Labor { get; set; }
        public int LaborPer { get; set; }
        public decimal Amount { get; set; }
        public string Remarks { get; set; }
        /// <summary>
        /// BagInfo and MulLabourString are single strings that the class neither parses nor checks,
        /// and BagInfo is not tied to KarigarIRBags rows.
        /// </summary>
        public string BagInfo { get; set; }
        public string MulLabourString { get; set; }
        public long CustID { get; set; }
        public string Narration { get; set; }
        public int RefType { get; set; }
        public int CompID { get; set; }
        public string LogNote { get; set; }
        public bool UpdateCustRate { get; set; }
        public decimal StockValue { get; set; }
        public long LotItemID { get; set; }
        public long LotID { get; set; }
        public decimal Pack { get; set; }
        public int PackUnitID { get; set; }
        public decimal QtyPerPack { get; set; }
        public int QtyPerPackID { get; set; }
    }
    public class KarigarIRBags
    {
        public long KarigarIRID { get; set; }
        public int SrNo { get; set; }
        public int Bags { get; set; }
        public decimal WtPerBag { get; set; }
    }
    public class KarigarIR
    {
        public long KarigarIRID { get; set; }
        public string KarigarIRNo { get; set; }
        public DateTime KarigarIRDate { get; set; }
        public long CustID { get; set; }
        public long LotID { get; set; }
        public int ProcID { get; set; }
        public decimal NetWt { get; set; }
        public string Remarks { get; set; }
        public long Qty { get; set; }
        public decimal Amount { get; set; }
        /// <summary>
        /// This class does not keep FirstDt and LastDt in order, so LastDt can be earlier than
        /// FirstDt if set that way.
        /// </summary>
        public DateTime FirstDt { get; set; }
        public DateTime LastDt { get; set; }
        public bool IsActive { get; set; }
        public int AmountPerID { get; set; }
        public int NetPerID { get; set; }
        public int QtyPerID { get; set; }
        public int CompID { get; set; }
        public int KarigarTypeID { get; set; }
        public string UserFullName { get; set; }
        public decimal TotalNet { get; set; }
        public decimal TotalAmount { get; set; }
        public string LogNote { get; set; }
        public decimal KasarNet { get; set; }
        public long KasarQty { get; set; }
        public decimal KasarAmount { get; set; }
        public decimal ProcessCostAmount { get; set; }

        
        public int LotStatusID { get; set; }
        public int ProcessStatusID { get; set; }
        
        public int DueDays { get; set; }

        public decimal TotalNetIssue { get; set; }

        public decimal TotalAmountIssue { get; set; }

        /// <summary>
        /// TotalQtyIssue and TotalQtyReturn are decimal while Qty and KasarQty are long, so
        /// assigning a total to Qty needs an explicit cast, and that cast drops any fraction.
        /// </summary>
        public decimal TotalQtyIssue { get; set; }

        public decimal TotalNetReturn { get; set; }

        public decimal TotalAmountReturn { get; set; }

        public decimal TotalQtyReturn { get; set; }
    }
}
