/*
 * Hands the account summary to a viewer as a cacheable source. Each CreateReport call builds a new
 * rptAccountSummary and passes this wrapper's Site to it. The other members return fixed values,
 * and their setters are empty, so the caching behaviour cannot be changed through them.
 */
using CrystalDecisions.ReportSource;

namespace FentaNia.Report.Reports {
    
    /// <summary>
    /// Summary description for CachedrptAccountSummary.
    /// </summary>
    [System.Drawing.ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedrptAccountSummary : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport {
        
        public CachedrptAccountSummary() {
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
                // Constant true; an assigned value is discarded.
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
                // False, so database logon information is kept per cached report rather than
                // shared across copies.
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
                // Uses the library's default timeout constant unchanged.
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
            // A fresh report per call means no two callers share one document object.
            rptAccountSummary rpt = new rptAccountSummary();
            // Through the copied Site, the new report joins the same component container as this
            // wrapper.
            rpt.Site = this.Site;
            return rpt;
        }

        /// <summary>
        /// Gets the customized cache key.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns>System.String.</returns>
        public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request) {
            // Null for every request, since request is never read; no customized cache key is
            // given.
            string key = null;
            return key;
        }
    }
}
