/*
 * Typed Crystal Reports document for the acid drum report. It names the embedded layout the engine
 * loads and exposes seven sections by position. Unlike the summary reports, the layout has no
 * group bands, only a page header, a report footer and plain sections. Each property reads
 * ReportDefinition.Sections at a fixed index from 0 to 6, so it stays correct only while the
 * layout keeps that order. The companion cached wrapper creates instances of this class.
 */
namespace FentaNia.Report.Reports {
    
    /// <summary>
    /// &lt;summary&gt;
    /// Class rptAcidDrum.
    /// &lt;implements&gt;
    ///	The Class can be used as ReportSource.
    ///	Example:
    ///			rptAcidDrum rpt = new rptAcidDrum();
    ///			CrystalReportViewer viewer = new CrystalReportViewer();
    ///			viewer.ReportSource = rpt;
    /// &lt;/implements&gt;
    /// &lt;/summary&gt;
    public class rptAcidDrum : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        /// <summary>
        /// No state is set; loading is driven by the resource-name overrides.
        /// </summary>
        public rptAcidDrum() {
        }
        
        /// <summary>
        /// Gets the name of the resource.
        /// </summary>
        /// <value>The name of the resource.</value>
        public override string ResourceName {
            get {
                // The bare layout file name; FullResourceName adds the namespace.
                return "rptAcidDrum.rpt";
            }
            // Ignored writes keep the name constant.
            set {
            }
        }

        /// <summary>
        /// Gets a value indicating whether [new generator].
        /// </summary>
        /// <value><c>true</c> if [new generator]; otherwise, <c>false</c>.</value>
        public override bool NewGenerator {
            get {
                // Fixed at true; assignments have no effect.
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
                // Must match the embedded resource's manifest name, so it changes with any rename
                // or move of the .rpt file.
                return "FentaNia.Report.Reports.rptAcidDrum.rpt";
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
                // Index 0 is the layout's first section.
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
                return this.ReportDefinition.Sections[1];
            }
        }
        
        /// <summary>
        /// Gets a section of the report.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection4 {
            get {
                // PageHeaderSection4 is index 2. The number in its name does not match its
                // position, so go by the index.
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
                // Section3 and Section4, at indexes 3 and 4, sit between the page header and the
                // report footer.
                return this.ReportDefinition.Sections[3];
            }
        }
        
        /// <summary>
        /// Gets a section of the report.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4 {
            get {
                return this.ReportDefinition.Sections[4];
            }
        }
        
        /// <summary>
        /// Gets a section of the report.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection3 {
            get {
                // ReportFooterSection3 is index 5, just before the final Section5.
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
                // Index 6 is the highest used, so the layout must have at least seven sections.
                return this.ReportDefinition.Sections[6];
            }
        }
    }
}
