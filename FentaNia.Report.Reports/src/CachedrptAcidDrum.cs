/*
 * Supplies the acid drum report to a viewer as a cacheable source. Every CreateReport call builds
 * a new rptAcidDrum and gives it this wrapper's Site. The flag and timeout members return
 * constants, and their empty setters leave them unchanged.
 */
using CrystalDecisions.ReportSource;

namespace FentaNia.Report.Reports {
    
    /// <summary>
    /// Summary description for CachedrptAcidDrum.
    /// </summary>
    [System.Drawing.ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedrptAcidDrum : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport {
        
        public CachedrptAcidDrum() {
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
                // Always true, whatever is assigned.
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
                // False, so logon details are not shared between cached copies of the report.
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
                // Returns the library's default timeout constant without change.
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
            rptAcidDrum rpt = new rptAcidDrum();
            // The copied Site places the new report in the wrapper's component container.
            rpt.Site = this.Site;
            return rpt;
        }
        
        /// <summary>
        /// Gets the customized cache key.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns>System.String.</returns>
        public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request) {
            // The request is never read, and null comes back for every call, so no customized
            // cache key is given.
            string key = null;
            return key;
        }
    }
}
