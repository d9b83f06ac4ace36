/*
 * Holds MacID and UUID strings with an owner name and a long AMID id, and nothing more.
 */
namespace FentaNia.BOProperties
{
    public class AddMacAddress
    {
        public string MacID { get; set; }
        public string NameOfOwner { get; set; }
        public string UUID { get; set; }
        public long AMID { get; set; }
    }
}
