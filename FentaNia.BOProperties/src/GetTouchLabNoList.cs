/*
 * Pairs an account ID with a name and has no other members.
 */
namespace FentaNia.BOProperties
{
    public class GetTouchLabNoList
    {
        public long AccID { get; set; }
        public string Name { get; set; }
    }
}
