/*
 * Holds a recipe header, ProcessRecipe, and its lines, ProcessRecipeDetail, as plain
 * auto-properties. Both carry a long PRID, ProcessID and ItemID. Nothing here ties a detail to its
 * header or checks that their PRID values agree.
 */
namespace FentaNia.BOProperties
{
    public class ProcessRecipeDetail
    {
        public long PRID { get; set; }
        public int IRTypeID { get; set; }
        public long ItemID { get; set; }
        public long Pc { get; set; }
        public int MUID { get; set; }
        public decimal Weight { get; set; }
        public long ProcessID { get; set; }
        public string Remark { get; set; }
        public long QtyStockC { get; set; }
        public decimal WeightStockC { get; set; }
        public int WtPerQtyID { get; set; }
        public decimal WtPerQty { get; set; }
    }

    public class ProcessRecipe
    {
        public long PRID { get; set; }
        public long ItemID { get; set; }
        public long ProcessID { get; set; }
        public bool IsActive { get; set; }
        public int CompID { get; set; }
        public int UnitID { get; set; }
    }
}
