/*
 * Pairs an int ProcessID with a long CustID, and nothing prevents duplicate pairs.
 */
namespace FentaNia.BOProperties
{
    public class ProcessCustMap
    {
        public int ProcessID { get; set; }
        public long CustID { get; set; }
    }
}
