/*
 * Holds one dated balance sheet for a company with its LessItem, Rate and FineRate.
 * BalanceSheetDetails rows refer to it by BSID.
 */
using System;

namespace FentaNia.BOProperties
{
    public class BalanceSheet
    {
        public int BSID { get; set; }
        public DateTime BSDate { get; set; }
        public decimal LessItem { get; set; }
        public decimal Rate { get; set; }
        public decimal FineRate { get; set; }
        public int CompID { get; set; }
    }
}
