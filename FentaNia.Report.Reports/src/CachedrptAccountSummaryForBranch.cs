/*
 * Offers the per-branch summary as a cacheable report source. CreateReport builds a new
 * rptAccountSummaryForBranch on every call and hands it this wrapper's Site. All other members
 * return constants whose setters ignore assignments.
 */
using CrystalDecisions.ReportSource;

namespace FentaNia.Report.Reports {
    
    /// <summary>
    /// Summary description for CachedrptAccountSummaryForBranch.
    /// </summary>
    [System.Drawing.ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedrptAccountSummaryForBranch : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport {
        
        public CachedrptAccountSummaryForBranch() {
        }
        
        /// <summary>
        /// Gets a value indicating whether this instance is cacheable.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is cacheable; otherwise, <c>false</c>.
        /// </value>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            get {
                // Always true; assigning false leaves it unchanged.
                return true;
            }
            set {
            }
        }
        
        /// <summary>
        /// Gets a value indicating whether this instance is share DB logon info.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is share DB logon info; otherwise, <c>false</c>.
        /// </value>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            get {
                // Always false, so logon details stay with each cached report and are not shared.
                return false;
            }
            set {
            }
        }

        /// <summary>
        /// Gets the cache time out.
        /// </summary>
        /// <value>The cache time out.</value>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut {
            get {
                // Returns the library's default timeout as is.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
            }
        }

        /// <summary>
        /// Creates the report.
        /// </summary>
        /// <returns>CrystalDecisions.CrystalReports.Engine.ReportDocument.</returns>
        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport() {
            // A new document per call; earlier instances are not reused here.
            rptAccountSummaryForBranch rpt = new rptAccountSummaryForBranch();
            // The copied Site places the report in the same component container as the wrapper.
            rpt.Site = this.Site;
            return rpt;
        }

        /// <summary>
        /// Gets the customized cache key.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns>System.String.</returns>
        public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request) {
            // The request is never consulted and null is returned every time, so no customized key
            // is provided.
            string key = null;
            return key;
        }
    }
}
