namespace FentaNia.LanvaRio
{
    public partial class frmEAVouTaxMap
    {
        // User-rights page (menu Tag 7) and the stock direction a voucher type moves.
        private enum FormMenuID { EAVouTaxMap = 7 }
        private enum StockTransactionOperation { StockIncrease = 1, StockDecrease = 2 }
    }
}
