/*
 * Holds one dated note for an account, with an IsDone flag and a RefID and RefType pair.
 */
using System;

namespace FentaNia.BOProperties
{
    public class Remainder
    {
        public long RemID { get; set; }
        public long AccID { get; set; }
        public DateTime RemDt { get; set; }
        public string Remarks { get; set; }
        public bool IsDone { get; set; }
        public long RefID { get; set; }
        public int RefType { get; set; }
        public int CompanyID { get; set; }
    }
}
