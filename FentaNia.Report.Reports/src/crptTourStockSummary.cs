/*
 * Holds a grouped stock summary layout as a Crystal Reports document class together with a
 * component that hands new instances to a report cache. The base class loads the layout from the
 * embedded resource named by FullResourceName. This class maps the template's seven sections to
 * properties by index. The component answers the cache's questions with constants and creates each
 * report through CreateReport.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using System;
using System.ComponentModel;
using System.Drawing;

namespace FentaNia.Report.Reports
{
    public class crptTourStockSummary : ReportClass
    {

        public crptTourStockSummary()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "crptTourStockSummary.rpt";
            }
            set
            {
            }
        }

        public override bool NewGenerator
        {
            get
            {
                // Always true; the empty setter keeps callers from changing it.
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
                return "FentaNia.Report.Reports.crptTourStockSummary.rpt";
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
        public Section GroupHeaderSection1
        {
            get
            {
                // GroupHeaderSection1 is index 2, right after Section1 and Section2; Section3 at
                // index 3 lies between the group header and the group footer.
                return (base.ReportDefinition.Sections[2]);
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get
            {
                return (base.ReportDefinition.Sections[3]);
            }
        }

        /// <summary>
        /// The two attributes are listed in the other order from the other accessors; their order
        /// has no effect, and the property is hidden from the designer like the rest.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section GroupFooterSection1
        {
            get
            {
                return (base.ReportDefinition.Sections[4]);
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                return (base.ReportDefinition.Sections[5]);
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get
            {
                // Section5 reads index 6, the seventh and last section this class expects.
                return (base.ReportDefinition.Sections[6]);
            }
        }
    }


    /// <summary>
    /// Shown in the toolbox with the report.bmp icon from the assembly that defines ExportOptions;
    /// the class has no fields.
    /// </summary>
    [ToolboxBitmapAttribute(typeof(ExportOptions), "report.bmp")]
    public class CachedcrptTourStockSummary : Component, ICachedReport
    {

        public CachedcrptTourStockSummary()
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
                // Uses the library's default timeout; assignments to CacheTimeOut are ignored, so
                // the value cannot be changed on this component.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }

        public virtual ReportDocument CreateReport()
        {
            // Each call returns a new report that shares this component's Site; the component
            // keeps no reference to it.
            crptTourStockSummary rpt = new crptTourStockSummary();
            rpt.Site = this.Site;
            return rpt;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Null on every call; the request is never inspected.
            string key = null;
            return key;
        }
    }
}
