/*
 * Declares three small string-based types under the names as written; documentdetails is the type
 * of InvoiceJson.DocDtls, and refDetails nests a list of DocPerdDt.
 */
using System.Collections.Generic;

namespace FentaNia.BOProperties
{
    public class documentdetails
    {
        public string Typ { get; set; }
        public string No { get; set; }
        public string Dt { get; set; }
    }
    public class refDetails
    {
        public string InvRm { get; set; }
        public List<DocPerdDt> DocPerdDtls { get; set; }
    }
    public class DocPerdDt
    {
        /// <summary>
        /// Both dates are plain strings, so their format is never checked here.
        /// </summary>
        public string InvEndDt { get; set; }
        public string InvStDt { get; set; }
    }



}
