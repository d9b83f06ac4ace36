/*
 * Wraps a single-label barcode layout as a Crystal Reports document class and pairs it with a
 * component that produces instances for a report cache. Control runs from the cache through the
 * component's CreateReport, which constructs the report. The base class then loads the layout from
 * the embedded resource that the report names. Neither class holds state: every getter returns a
 * constant and every setter ignores its value.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using System;
using System.ComponentModel;
using System.Drawing;

namespace FentaNia.Report.Reports
{
    /// <summary>
    /// Layout, fields and formulas live in the embedded template; this class adds only the resource
    /// name and the section accessors.
    /// </summary>
    public class crptPrintBarcodeForElsavikSingle50x30 : ReportClass
    {

        public crptPrintBarcodeForElsavikSingle50x30()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "crptPrintBarcodeForElsavikSingle50x30.rpt";
            }
            set
            {
            }
        }

        public override bool NewGenerator
        {
            get
            {
                // Fixed at true with an empty setter, so the value cannot be switched off from
                // outside.
                return true;
            }
            set
            {
            }
        }
        public override string FullResourceName
        {
            get
            {
                return "FentaNia.Report.Reports.crptPrintBarcodeForElsavikSingle50x30.rpt";
            }
            set
            {
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get
            {
                return (base.ReportDefinition.Sections[0]);
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get
            {
                return (base.ReportDefinition.Sections[1]);
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get
            {
                return (base.ReportDefinition.Sections[2]);
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                return (base.ReportDefinition.Sections[3]);
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get
            {
                // Section5 reads index 4, the last of the five sections these accessors expect; a
                // template with fewer sections would leave this accessor pointing past the end of
                // the list.
                return (base.ReportDefinition.Sections[4]);
            }
        }
    }


    /// <summary>
    /// Registers with the toolbox using the report.bmp icon resource from the assembly that defines
    /// ExportOptions.
    /// </summary>
    [ToolboxBitmapAttribute(typeof(ExportOptions), "report.bmp")]
    public class CachedcrptPrintBarcodeForElsavikSingle50x30 : Component, ICachedReport
    {

        public CachedcrptPrintBarcodeForElsavikSingle50x30()
        {
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                // Fixed at false: database logon details are not marked as shared between the
                // cached report instances.
                return false;
            }
            set
            {
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }

        public virtual ReportDocument CreateReport()
        {
            crptPrintBarcodeForElsavikSingle50x30 rpt = new crptPrintBarcodeForElsavikSingle50x30();
            rpt.Site = this.Site;
            return rpt;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Always null; the request is never read, so nothing request-specific is offered for
            // the cache key.
            string key = null;
            return key;
        }
    }
}
