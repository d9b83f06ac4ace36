/*
 * Holds one order row with numeric gross, fine and amount, string twins prefixed R, and paging and
 * key fields. Nothing links the numeric and string pairs.
 */
namespace FentaNia.BOProperties
{
    public class GetOrderDetail
    {
        public long OrderID { get; set; }
        public long OrderNo { get; set; }
        public string OrderDate { get; set; }
        public string AcTypeName { get; set; }
        public string Name { get; set; }
        public string RFine { get; set; }
        public string RAmount { get; set; }
        public decimal Gross { get; set; }
        public string RGross { get; set; }
        public decimal Fine { get; set; }
        public decimal Amount { get; set; }
        public string AppKey { get; set; }
        public int CompID { get; set; }
        public long CustID { get; set; }
        /// <summary>
        /// This is a short, so copying a long AcTypeID into it needs an explicit cast, and values
        /// above 32767 do not fit.
        /// </summary>
        public short AcTypeID { get; set; }
        public int PageNo { get; set; }
        public short RefType { get; set; }
    }
}
