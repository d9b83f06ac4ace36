/*
 * Presents the debit/credit statement as a cacheable Crystal Reports source. A viewer reads the
 * fixed flags below and calls CreateReport whenever it needs a document. Each call builds a fresh
 * report object that inherits this wrapper's Site. Database logon details are not shared between
 * cached copies.
 */
using CrystalDecisions.ReportSource;

namespace FentaNia.Report.Reports {
    
    /// <summary>
    /// Summary description for CachedrptAccountDetailStatementCrDbElsanix.
    /// </summary>
    [System.Drawing.ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedrptAccountDetailStatementCrDbElsanix : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport {
        
        public CachedrptAccountDetailStatementCrDbElsanix() {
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
            // Always true. The empty setter ignores assignments, so caching cannot be switched off
            // through this property.
            get {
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
            // Always false, so each cached report keeps its own database logon settings instead of
            // sharing them.
            get {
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
                // The timeout is taken unchanged from the library's
                // CachedReportConstants.DEFAULT_TIMEOUT; this class sets no value of its own.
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
            // A new instance is made on every call, so callers never receive a report object that
            // another caller already holds.
            rptAccountDetailStatementCrDbElsanix rpt = new rptAccountDetailStatementCrDbElsanix();
            // Copying Site passes this wrapper's component container on to the new report. A
            // report created at design time therefore sits in the same container as its wrapper.
            rpt.Site = this.Site;
            return rpt;
        }

        /// <summary>
        /// Gets the customized cache key.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns>System.String.</returns>
        public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request) {
            // The request argument is never read and the key is always null, so no customized
            // cache key is supplied for any request.
            string key = null;
            return key;
        }
    }
}
