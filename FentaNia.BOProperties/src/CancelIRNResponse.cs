/*
 * Returns the cancelled IRN number and its cancel date, both as strings.
 */
namespace FentaNia.BOProperties
{
    public class CancelIRNResponse
    {
        public string IRNNo { get; set; }
        public string CancelDate { get; set; }
    }
}
