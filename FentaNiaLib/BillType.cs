namespace FentaNiaLib
{
    /// <summary>
    /// Bill types as the bills' BillType column holds them (the same values as GV.BillType).
    /// </summary>
    public enum BillType
    {
        Purchase = 21,
        Sales = 25
    }
}
