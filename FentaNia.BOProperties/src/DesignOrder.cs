/*
 * Records one design order whose DesignIDs are packed into a single string beside an int NOD.
 * Total is stored rather than computed, so Qty, Per and Total can disagree unless the caller keeps
 * them in step.
 */
using System;
using System.Web;

namespace FentaNia.BOProperties
{
    public class DesignOrder
    {
        public long DOID { get; set; }
        public string OrderNo { get; set; }
        public DateTime OrderDate { get; set; }
        public string CustName { get; set; }
        public decimal Touch { get; set; }
        public string DesignIDs { get; set; }
        public int NOD { get; set; }
        public int Qty { get; set; }
        public decimal Per { get; set; }
        public decimal Total { get; set; }
        public string Remarks { get; set; }
        public int CompID { get; set; }
    }
}
