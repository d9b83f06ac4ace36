/*
 * Exposes the Karigar summary as a cacheable Crystal Reports source. A viewer calls CreateReport
 * to get a fresh rptAccountSummaryForKarigar carrying this wrapper's Site. The remaining members
 * are fixed values that assignments cannot change.
 */
using CrystalDecisions.ReportSource;

namespace FentaNia.Report.Reports {
    
    /// <summary>
    /// Summary description for CachedrptAccountSummaryForKarigar.
    /// </summary>
    [System.Drawing.ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedrptAccountSummaryForKarigar : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport {
        
        public CachedrptAccountSummaryForKarigar() {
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
                // Always true; the setter is empty.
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
                // False, so database logon information is kept separately for each cached report.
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
                // The library's default timeout constant is passed through unchanged.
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
            // A new report object is built per call, never a shared one.
            rptAccountSummaryForKarigar rpt = new rptAccountSummaryForKarigar();
            // Copying Site puts the report into the same component container as this wrapper.
            rpt.Site = this.Site;
            return rpt;
        }

        /// <summary>
        /// Gets the customized cache key.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns>System.String.</returns>
        public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request) {
            // Always null, and request is ignored; no customized cache key is supplied.
            string key = null;
            return key;
        }
    }
}
