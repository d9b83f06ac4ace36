/*
 * Holds a stock-to-process header; StockToProcessBags and StockToProcessDetail rows carry the same
 * long StockToProcessID. Totals and Kasar fields are stored values, and nothing here sums the
 * detail rows into them.
 */
using System;

namespace FentaNia.BOProperties
{
    public class StockToProcess
    {
        public long StockToProcessID { get; set; }
        public string StockToProcessNo { get; set; }
        public DateTime StockToProcessDate { get; set; }
        public long CustID { get; set; }
        public long LotID { get; set; }
        public int ProcID { get; set; }
        public decimal NetWt { get; set; }
        public String Remarks { get; set; }
        /// <summary>
        /// Qty and KasarQty are long while the weights and amounts are decimal.
        /// </summary>
        public long Qty { get; set; }
        public decimal Amount { get; set; }
        public DateTime FirstDt { get; set; }
        public DateTime LastDt { get; set; }
        public bool IsActive { get; set; }
        /// <summary>
        /// AmountPerID, NetPerID and QtyPerID are plain ints with no range check.
        /// </summary>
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
    }
}
