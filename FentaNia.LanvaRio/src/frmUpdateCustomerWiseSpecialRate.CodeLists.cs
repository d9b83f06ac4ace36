namespace FentaNia.LanvaRio
{
    // The active-item status GM.GetItemListByCatIDs takes.
    public partial class frmUpdateCustomerWiseSpecialRate
    {
        private static class EnumItemType { public const byte Metal = 1; }
    }
}
