/*
 * Defines a five-section Crystal Reports document for a service listing and the component that
 * supplies its instances to a report cache. The report class names the embedded template that the
 * base class loads, and returns sections by their position in it. The component fixes the cache
 * behaviour through constant getters and ignored setters. CreateReport is the single point where
 * new report objects are made.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using System;
using System.ComponentModel;
using System.Drawing;

namespace FentaNia.Report.Reports
{
    public class crptSMSService : ReportClass
    {

        public crptSMSService()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "crptSMSService.rpt";
            }
            // Empty setter: code that assigns ResourceName has no effect, and the constant above
            // is always read back.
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
                return "FentaNia.Report.Reports.crptSMSService.rpt";
            }
            set
            {
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            // Every section accessor reads ReportDefinition.Sections by a fixed index, from 0 here
            // up to 4 for Section5; the mapping holds only while the template keeps its sections
            // in that order.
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
                return (base.ReportDefinition.Sections[4]);
            }
        }
    }


    /// <summary>
    /// Exposes the report to a caching report source through ICachedReport; the component carries
    /// no state, only fixed answers to the cache's questions.
    /// </summary>
    [ToolboxBitmapAttribute(typeof(ExportOptions), "report.bmp")]
    public class CachedcrptSMSService : Component, ICachedReport
    {

        public CachedcrptSMSService()
        {
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                // Always true, so every instance this component produces is eligible for caching.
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
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }

        public virtual ReportDocument CreateReport()
        {
            // Makes a new instance on each call; its Site is copied so it belongs to the same
            // container as the component.
            crptSMSService rpt = new crptSMSService();
            rpt.Site = this.Site;
            return rpt;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // The request argument is unused; the method returns null on every call.
            string key = null;
            return key;
        }
    }
}
