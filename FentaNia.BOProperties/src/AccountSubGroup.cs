/*
 * Holds one sub-group row as settable properties: a long AccSubGroupID, an int GrpID, the SubGroup
 * name, an active flag and an int CompID.
 */
using System.Web;

namespace FentaNia.BOProperties
{
        public class AccountSubGroup
    {
            public long AccSubGroupID { get; set; }
            public int GrpID { get; set; }
            public string SubGroup { get; set; }
            public bool IsActive { get; set; }
            public int CompID { get; set; }
    }
}
