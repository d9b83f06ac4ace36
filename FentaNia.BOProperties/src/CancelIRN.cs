/*
 * Carries three string fields with no checks; each one defaults to null.
 */
using System;

namespace FentaNia.BOProperties
{
    public class CancelIRN
    {
        public string Irn { get; set; }
        public String CnlRsn { get; set; }
        public String CnlRem { get; set; }
    }
}
