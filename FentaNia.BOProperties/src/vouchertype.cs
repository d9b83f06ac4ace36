/*
 * Voucher kinds with explicit integer codes: StockOP is 13, the rest 21 to 26.
 */
namespace FentaNia.BOProperties
{
    public enum vouchertype
    {
        StockOP = 13,
        Purchase = 21,
        PurchaseReturn = 22,
        Transfer = 23,
        PrCs = 24,
        Sale = 25,
        SaleReturn = 26
    }
}
