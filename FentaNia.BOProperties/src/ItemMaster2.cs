/*
 * Describes one item master record: identity and naming, purchase and sale pack and rate settings,
 * opening stock, stock limits, tax codes, wastage and labour settings, pre-cost values, dimensions
 * and six Master*ID links. Every member is a public auto-property with no logic, so pairs such as
 * MinimumStock and MaximumStock or PurRate and SaleRate are never checked against each other.
 * Members such as Qty, Weight, StockValue and the old and new totals sit beside the settings, and
 * they too are stored as assigned rather than computed. Unset strings are null.
 */
using System;

namespace FentaNia.BOProperties
{
    public class ItemMaster2
    {
        public long ItemID { get; set; }

        public long RetItemID { get; set; }

        public string ItemName { get; set; }

        public long CatID { get; set; }

        public long ItemTypeID { get; set; }

        public long SupplierID { get; set; }

        public string Barcode { get; set; }

        public bool IsActive { get; set; }

        /// <summary>
        /// Profit and ProfitPer are independent; ProfitPer is a short, so it ranges from -32768 to
        /// 32767.
        /// </summary>
        public decimal Profit { get; set; }

        public short ProfitPer { get; set; }

        /// <summary>
        /// The purchase group stores pack unit, quantity per pack, quantity unit, rate and a short
        /// per code; no pack-to-quantity conversion happens in this class.
        /// </summary>
        public int PurPackUnitID { get; set; }

        public decimal PurQtyPerPack { get; set; }

        public int PurQtyUnitID { get; set; }

        public decimal PurRate { get; set; }

        public short PurPer { get; set; }

        public int SalePackUnitID { get; set; }

        public decimal SaleQtyPerPack { get; set; }

        public int SaleQtyUnitID { get; set; }

        public decimal SaleRate { get; set; }

        public short SalePer { get; set; }

        public int StockUnitID { get; set; }

        public int StockTypeID { get; set; }

        public int MinRatePer { get; set; }
        public decimal OpeningPack { get; set; }

        public decimal QtyPerPack { get; set; }

        public decimal QtyN { get; set; }

        public decimal Amount { get; set; }

        public string Prefix { get; set; }

        /// <summary>
        /// dtOpeningDate is DateTime.MinValue when never assigned, so an unset date looks the same
        /// as one explicitly set to that value.
        /// </summary>
        public DateTime dtOpeningDate { get; set; }

        public long LocationID { get; set; }

        public string Location { get; set; }

        public decimal MinimumStock { get; set; }

        public decimal MaximumStock { get; set; }

        public int MinStockPer { get; set; }

        public int MaxStockPer { get; set; }

        public string ExtraField1 { get; set; }

        public string ExtraField2 { get; set; }

        public string ExtraField3 { get; set; }

        public string ExtraField4 { get; set; }

        public string HSN { get; set; }

        public int GSTLocalID { get; set; }



        public int GSTOSID { get; set; }

        public bool IsSystem { get; set; }


        /// <summary>
        /// CompID, CompYearID and ParentCompID are int here, while CastingProcess, MasterPiece and
        /// others use long for CompID.
        /// </summary>
        public int CompID { get; set; }
        public int CompYearID { get; set; }
        public int ParentCompID { get; set; }

        public string ImageName { get; set; }

        /// <summary>
        /// The four With* flags are independent booleans; nothing here stops more than one being
        /// true at once.
        /// </summary>
        public bool WithPack { get; set; }
        public bool WithWeight { get; set; }
        public bool WithLess { get; set; }
        public bool WithQtyOnly { get; set; }
        public int MfgOrPurchaseLeadDays { get; set; }
        public int OrderTypeID { get; set; }

        public decimal Touch { get; set; }

        public decimal PurWastage { get; set; }

        public short PurWastType { get; set; }

        public decimal PurLaborRs { get; set; }

        public short PurMUID { get; set; }

        public decimal PurDiaRate { get; set; }

        public decimal Wastage { get; set; }

        public short WastType { get; set; }

        public decimal LaborRs { get; set; }

        public short MUID { get; set; }

        public decimal DiaRate { get; set; }

        public int PaidWastage { get; set; }

        public int PaidLabor { get; set; }

        public decimal MinRate { get; set; }
        public decimal PcRate { get; set; }
        /// <summary>
        /// CompIDs is a string separate from the int CompID, and this class imposes no format on
        /// it.
        /// </summary>
        public String CompIDs { get; set; }

        public int CostUnitID { get; set; }


        /// <summary>
        /// Qty, Pc and Box are long and hold whole counts only, while Weight and FineWeight are
        /// decimal.
        /// </summary>
        public long Qty { get; set; }

        public long Pc { get; set; }

        public decimal Weight { get; set; }

        public long Box { get; set; }

        public decimal Rate { get; set; }

        public decimal StockValue { get; set; }

        public decimal FineWeight { get; set; }

        /// <summary>
        /// Value is a long, so unlike StockValue it cannot carry a fractional part.
        /// </summary>
        public long Value { get; set; }

        public int MinUID { get; set; }

        public int MaxUID { get; set; }

        public string UserFullName { get; set; }
        public string LogNote { get; set; }

        public string OldCustomer { get; set; }

        public long NewQtyTotal { get; set; }


        public long OldQtyTotal { get; set; }

        public decimal OpeningOldAmount { get; set; }

        public decimal OpeningNewAmount { get; set; }

        public long QtyStockC { get; set; }

        public decimal WeightStockC { get; set; }

        public int WtPerQtyID { get; set; }

        public decimal WtPerQty { get; set; }

        /// <summary>
        /// The PreCost values are decimal, their unit members are int and PreCostRatePer is long;
        /// nothing here pairs a value with its unit.
        /// </summary>
        public decimal PreCostRate { get; set; }

        public decimal PreCostLabor { get; set; }

        public decimal PreCostCost { get; set; }

        public int PreCostRateUnit { get; set; }

        public int PreCostLaborUnit { get; set; }

        public int PreCostCostUnit { get; set; }

        public long PreCostRatePer { get; set; }

        public decimal Length { get; set; }
        public decimal Width { get; set; }
        public decimal Thickness { get; set; }
        public string ItemCode { get; set; }


        public long Master1ID { get; set; }

        public long Master2ID { get; set; }

        public long Master3ID { get; set; }

        public long Master4ID { get; set; }

        public long Master5ID { get; set; }

        public long Master6ID { get; set; }

    }
}
