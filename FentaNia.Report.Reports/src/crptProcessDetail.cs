/*
 * Provides a grouped detail listing as a Crystal Reports document class, plus a component that
 * creates instances for cached serving. The layout and data bindings come from the embedded
 * template named by the resource properties. The class's own code only maps ten template sections
 * to named properties. A cache calls the component's CreateReport for each new instance, and the
 * component's fixed settings decide whether and how long those instances are cached.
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
    /// Extends ReportClass, which loads the template named by FullResourceName; nothing is set up
    /// here beyond the base constructor.
    /// </summary>
    public class crptProcessDetail : ReportClass
    {

        public crptProcessDetail()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "crptProcessDetail.rpt";
            }
            set
            {
            }
        }

        public override bool NewGenerator
        {
            get
            {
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
                // Follows the same namespace-plus-file pattern as the other reports in this
                // namespace; keep this string in step with where the embedded file sits.
                return "FentaNia.Report.Reports.crptProcessDetail.rpt";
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

        /// <summary>
        /// Names do not track positions: PageHeaderSection1 returns index 2, the third section,
        /// because Section1 and Section2 take indexes 0 and 1.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageHeaderSection1
        {
            get
            {
                return (base.ReportDefinition.Sections[2]);
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageHeaderSection2
        {
            get
            {
                return (base.ReportDefinition.Sections[3]);
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection1
        {
            get
            {
                return (base.ReportDefinition.Sections[4]);
            }
        }

        /// <summary>
        /// Section3 returns index 5, between the group header at 4 and the group footer at 6; the
        /// number in its name counts only the plainly named sections, not positions.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get
            {
                return (base.ReportDefinition.Sections[5]);
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection1
        {
            get
            {
                return (base.ReportDefinition.Sections[6]);
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                return (base.ReportDefinition.Sections[7]);
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportFooterSection1
        {
            get
            {
                // ReportFooterSection1 is index 8 and Section5, the last accessor, is index 9, so
                // the template must keep ten sections in this exact order.
                return (base.ReportDefinition.Sections[8]);
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get
            {
                return (base.ReportDefinition.Sections[9]);
            }
        }
    }


    [ToolboxBitmapAttribute(typeof(ExportOptions), "report.bmp")]
    public class CachedcrptProcessDetail : Component, ICachedReport
    {

        public CachedcrptProcessDetail()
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
                // The timeout is the shared library default; because the setter is empty, a
                // per-report timeout cannot be set on this component.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }

        public virtual ReportDocument CreateReport()
        {
            // Each call yields a separate report object bound to the same Site as this component,
            // so callers can change one instance without touching others.
            crptProcessDetail rpt = new crptProcessDetail();
            rpt.Site = this.Site;
            return rpt;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;
            return key;
        }
    }
}
