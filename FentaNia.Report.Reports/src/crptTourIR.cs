/*
 * Describes a nine-section invoice layout as a Crystal Reports document, with a component that
 * creates instances of it for a report cache. The layout itself lives in the embedded template.
 * This code only supplies the resource names the base class uses to load it, plus named accessors
 * for its sections. Instances reach callers only through the component's CreateReport, which
 * copies the component's Site onto each new report. The settings exposed here are constants whose
 * setters discard assignments.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using System;
using System.ComponentModel;
using System.Drawing;

namespace FentaNia.Report.Reports
{
    public class crptTourIR : ReportClass
    {

        public crptTourIR()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "crptTourIR.rpt";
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
                // Must match the embedded resource name exactly, including case; otherwise the
                // template cannot be loaded.
                return "FentaNia.Report.Reports.crptTourIR.rpt";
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
        public Section PageHeaderSection4
        {
            get
            {
                // PageHeaderSection4 is the third section (index 2); the digit in its name is not
                // its position.
                return (base.ReportDefinition.Sections[2]);
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get
            {
                // Section3 and Section4 sit at indexes 3 and 4, after the page header, and the
                // report footer follows at 5.
                return (base.ReportDefinition.Sections[3]);
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                return (base.ReportDefinition.Sections[4]);
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportFooterSection3
        {
            get
            {
                return (base.ReportDefinition.Sections[5]);
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageFooterSection1
        {
            get
            {
                // Three page footer accessors take indexes 6, 7 and 8, so the template must end
                // with these three sections in this order for the names to stay correct.
                return (base.ReportDefinition.Sections[6]);
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageFooterSection2
        {
            get
            {
                return (base.ReportDefinition.Sections[7]);
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageFooterSection3
        {
            get
            {
                return (base.ReportDefinition.Sections[8]);
            }
        }


    }


    [ToolboxBitmapAttribute(typeof(ExportOptions), "report.bmp")]
    public class CachedcrptTourIR : Component, ICachedReport
    {

        public CachedcrptTourIR()
        {
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                // Constant true: the cache is always told this report may be cached.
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
                // Fixed at false and not settable, so database logon details are not shared across
                // cached instances of this report.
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
            crptTourIR rpt = new crptTourIR();
            rpt.Site = this.Site;
            return rpt;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;
            // Returns null without reading the request, so no customised key is supplied.
            return key;
        }
    }
}
