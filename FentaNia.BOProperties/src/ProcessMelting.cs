/*
 * Holds a lot ID with a required touch and a required weight.
 */
namespace FentaNia.BOProperties
{
    public class ProcessMelting
    {
        public long LotID { get; set; }
        public decimal ReqTouch { get; set; }
        public decimal ReqWeight { get; set; }

    }
}
