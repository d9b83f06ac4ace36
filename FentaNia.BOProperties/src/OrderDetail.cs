/*
 * Holds one order line: item, category and barcode, gross, less and net weights, pack and quantity
 * with unit codes, rate and amount, delivery date, and a set of D, C and P pack, quantity and net
 * figures. The class has no logic, so Net is not Gross minus Less and Amount is not Qty times Rate
 * unless the caller sets them that way. OrderID has the same name and long type as on Order.
 */
using System;

namespace FentaNia.BOProperties
{
    public class OrderDetail
    {
        public long OrderID { get; set; }
        public int OrderSrNo { get; set; }

        public long ItemID { get; set; }

        public string Category { get; set; }

        public string Barcode { get; set; }

        public decimal Gross { get; set; }

        public decimal Less { get; set; }

        public decimal Net { get; set; }

        public decimal Pack { get; set; }

        public int PkgUnitID { get; set; }

        /// <summary>
        /// QtyPerPack is long, so a pack size here is a whole number, unlike the decimal Pack.
        /// </summary>
        public long QtyPerPack { get; set; }

        public int QtyPerPackUnitID { get; set; }

        public decimal Qty { get; set; }

        public Decimal Rate { get; set; }

        public int RatePer { get; set; }

        public Decimal Amount { get; set; }

        public DateTime DDate { get; set; }

        public string ImagePath { get; set; }

        public string Narration { get; set; }

        public bool IsForceClose { get; set; }

        public bool IsPO { get; set; }

        /// <summary>
        /// Each D, C and P pack and quantity figure has a paired member ending in P; all twelve are
        /// independent decimals.
        /// </summary>
        public decimal DPack { get; set; }

        public decimal DPackP { get; set; }

        public decimal CPack { get; set; }

        public decimal CPackP { get; set; }

        public decimal PPack { get; set; }

        public decimal PPackP { get; set; }

        public decimal DQty { get; set; }

        public decimal DQtyP { get; set; }

        public decimal CQty { get; set; }

        public decimal CQtyP { get; set; }

        public decimal PQty { get; set; }

        public decimal PQtyP { get; set; }

        public int AutoSrNo { get; set; }


        public decimal Length { get; set; }


        public decimal Width { get; set; }

        public decimal Thickness { get; set; }


        public decimal PNet { get; set; }

        public decimal DNet { get; set; }

        public decimal CNet { get; set; }

        public string Design { get; set; }

        public string Size { get; set; }

        public string Color { get; set; }

        public decimal Weight { get; set; }

        public int UnitID { get; set; }

        public string Status { get; set; }

    }
}
