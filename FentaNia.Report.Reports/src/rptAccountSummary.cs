/*
 * Typed Crystal Reports document for the overall account summary. It names the embedded layout
 * resource the engine loads and exposes the layout's seven sections as properties. The properties
 * hold no state: each reads ReportDefinition.Sections at a fixed index from 0 to 6, so each stays
 * correct only while the layout keeps that section order. The companion cached wrapper creates
 * instances of this class.
 */
namespace FentaNia.Report.Reports {
    
    /// <summary>
    /// &lt;summary&gt;
    /// Class rptAccountSummary.
    /// &lt;implements&gt;
    ///	The Class can be used as ReportSource.
    ///	Example:
    ///			rptAccountSummary rpt = new rptAccountSummary();
    ///			CrystalReportViewer viewer = new CrystalReportViewer();
    ///			viewer.ReportSource = rpt;
    /// &lt;/implements&gt;
    /// &lt;/summary&gt;
    public class rptAccountSummary : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        /// <summary>
        /// Sets no state of its own; the layout is located through the resource-name overrides.
        /// </summary>
        public rptAccountSummary() {
        }
        
        /// <summary>
        /// Gets the name of the resource.
        /// </summary>
        /// <value>The name of the resource.</value>
        public override string ResourceName {
            get {
                // Only the file name. FullResourceName supplies the same name prefixed with the
                // FentaNia.Report.Reports namespace.
                return "rptAccountSummary.rpt";
            }
            // Empty setter: a new name is dropped and the getter keeps its constant.
            set {
            }
        }

        /// <summary>
        /// Gets a value indicating whether [new generator].
        /// </summary>
        /// <value><c>true</c> if [new generator]; otherwise, <c>false</c>.</value>
        public override bool NewGenerator {
            get {
                // Fixed at true, whatever is assigned.
                return true;
            }
            set {
            }
        }

        /// <summary>
        /// Gets the full name of the resource.
        /// </summary>
        /// <value>The full name of the resource.</value>
        public override string FullResourceName {
            get {
                // Must equal the manifest name the embedded .rpt actually has, so renaming or
                // moving the layout file requires changing this string and ResourceName together.
                return "FentaNia.Report.Reports.rptAccountSummary.rpt";
            }
            set {
            }
        }
        
        /// <summary>
        /// Gets a section of the report.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1 {
            get {
                // Index 0 is the first section in the layout.
                return this.ReportDefinition.Sections[0];
            }
        }
        
        /// <summary>
        /// Gets a section of the report.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2 {
            get {
                // Index 1 lies between Section1 and the group header.
                return this.ReportDefinition.Sections[1];
            }
        }
        
        /// <summary>
        /// Gets a section of the report.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1 {
            get {
                // The group header at index 2 and the group footer at index 4 bracket Section3 at
                // index 3, the only band between them.
                return this.ReportDefinition.Sections[2];
            }
        }
        
        /// <summary>
        /// Gets a section of the report.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3 {
            get {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        /// <summary>
        /// Gets a section of the report.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1 {
            get {
                return this.ReportDefinition.Sections[4];
            }
        }
        
        /// <summary>
        /// Gets a section of the report.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4 {
            get {
                // Section4 and Section5, at 5 and 6, follow the group footer. Index 6 is the
                // highest one read, so the layout needs at least seven sections.
                return this.ReportDefinition.Sections[5];
            }
        }
        
        /// <summary>
        /// Gets a section of the report.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5 {
            get {
                return this.ReportDefinition.Sections[6];
            }
        }
    }
}
