/*
 * Extends Invoice with a place-of-supply id and a ReverseCharge flag.
 */
namespace FentaNia.BOProperties
{
    public class EAInvoice : Invoice
    {
        public int PlaceOfSupplyID { get; set; }
        public bool ReverseCharge { get; set; }
    }
}
