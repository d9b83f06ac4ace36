/*
 * Holds one account group's name, nickname, ids and active flag. UnderGroup is a long and AcTypeID
 * an int, so comparing the two widens the int.
 */
using System.Web;

namespace FentaNia.BOProperties
{
    public class AccountGroup
    {
        public string AcTypeName { get; set; }
        public long UnderGroup { get; set; }
        public int CompID { get; set; }
        public int AcTypeID { get; set; }
        public string AppKey { get; set; }
        public bool IsActive { get; set; }
        public string AcTypeNickName { get; set; }
        public long AcTypeIDEasy { get; set; }
    
    }
}
