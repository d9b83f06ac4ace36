/*
 * Holds a stock entry with account, item, category and process fields and an issue weight, rate
 * and amount. IssAmount is stored, not derived from IssWt and IssRate.
 */
namespace FentaNia.BOProperties
{
    public class MasterPieceStock
    {
    public long ID { get; set; }
    public long AccountID { get; set; }
    public long ItemID { get; set; }
    public string ProcessName { get; set; }
    public int ProcessTypeID { get; set; }
    public long CompID { get; set; }
    public long CreatedBy { get; set; }
    public decimal IssWt { get; set; }
    public decimal IssRate { get; set; }
    public decimal IssAmount { get; set; }
    public long CatID { get; set; }
    }
}
