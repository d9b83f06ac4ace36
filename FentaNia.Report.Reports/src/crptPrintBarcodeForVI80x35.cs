/*
 * Describes one printable label layout and a companion component that supplies instances of it for
 * cached serving. The report class has no logic of its own: it names an embedded template
 * resource, which the Crystal Reports base class loads, and exposes that template's five sections
 * by position. Callers hand the cached component to a cache, and each CreateReport call builds a
 * new report object from this class. Every property setter in both classes is empty, so assigned
 * values are dropped and the getters' fixed values always apply.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using System;
using System.ComponentModel;
using System.Drawing;

namespace FentaNia.Report.Reports
{
    public class crptPrintBarcodeForVI80x35 : ReportClass
    {

        public crptPrintBarcodeForVI80x35()
        {
        }

        public override string ResourceName
        {
            get
            {
                // Short name of the template; the full manifest name below is what locates it in
                // the assembly.
                return "crptPrintBarcodeForVI80x35.rpt";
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
                // Must equal the manifest name of the embedded .rpt, which is built from the
                // default namespace and the file name; if the template is renamed or moved without
                // changing this string, the layout cannot be found.
                return "FentaNia.Report.Reports.crptPrintBarcodeForVI80x35.rpt";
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
                // Each section property looks up the template's section list again, so these names
                // depend only on position: if sections are added or reordered in the template,
                // Section2 still returns index 1, whatever section now sits there.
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


    [ToolboxBitmapAttribute(typeof(ExportOptions), "report.bmp")]
    public class CachedcrptPrintBarcodeForVI80x35 : Component, ICachedReport
    {

        public CachedcrptPrintBarcodeForVI80x35()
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
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }

        /// <summary>
        /// Builds a new report on every call and copies this component's Site onto it, so the
        /// report joins the same container and sees its services.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            crptPrintBarcodeForVI80x35 rpt = new crptPrintBarcodeForVI80x35();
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
