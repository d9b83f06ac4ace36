/*
 * Typed Crystal Reports document for the per-branch account summary. It names the embedded layout
 * the engine loads and exposes its nine sections by position. Each section property reads
 * ReportDefinition.Sections at a fixed index from 0 to 8. The property names do not follow index
 * order: GroupHeaderSection2 comes before GroupHeaderSection1. Anyone editing the layout or these
 * properties must therefore check the indexes, not the names. The companion cached wrapper creates
 * instances of this class.
 */
namespace FentaNia.Report.Reports {
    
    /// <summary>
    /// &lt;summary&gt;
    /// Class rptAccountSummaryForBranch.
    /// &lt;implements&gt;
    ///	The Class can be used as ReportSource.
    ///	Example:
    ///			rptAccountSummaryForBranch rpt = new rptAccountSummaryForBranch();
    ///			CrystalReportViewer viewer = new CrystalReportViewer();
    ///			viewer.ReportSource = rpt;
    /// &lt;/implements&gt;
    /// &lt;/summary&gt;
    public class rptAccountSummaryForBranch : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        /// <summary>
        /// No state is set here; the base class finds the layout through the resource-name
        /// overrides.
        /// </summary>
        public rptAccountSummaryForBranch() {
        }
        
        /// <summary>
        /// Gets the name of the resource.
        /// </summary>
        /// <value>The name of the resource.</value>
        public override string ResourceName {
            get {
                // The plain file name. FullResourceName adds the namespace prefix, and the two
                // must name the same file.
                return "rptAccountSummaryForBranch.rpt";
            }
            // Writes are ignored, so the constant above is always returned.
            set {
            }
        }

        /// <summary>
        /// Gets a value indicating whether [new generator].
        /// </summary>
        /// <value><c>true</c> if [new generator]; otherwise, <c>false</c>.</value>
        public override bool NewGenerator {
            get {
                // Fixed at true; the setter below discards assigned values.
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
                // Namespace plus file name, matching how the .rpt is embedded from the Reports
                // folder. Moving or renaming the layout means updating this string and
                // ResourceName together.
                return "FentaNia.Report.Reports.rptAccountSummaryForBranch.rpt";
            }
            // Empty setter, like the other overrides.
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
                // Index 0 is the first stored section.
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
                // Index 1 sits between Section1 and the first group header.
                return this.ReportDefinition.Sections[1];
            }
        }
        
        /// <summary>
        /// Gets a section of the report.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection2 {
            get {
                // This is index 2, although the name ends in 2. Outer group header comes first in
                // the stored order here, then GroupHeaderSection1 at index 3. Swapping the two
                // indexes would hand each caller the other group's header.
                return this.ReportDefinition.Sections[2];
            }
        }
        
        /// <summary>
        /// Gets a section of the report.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1 {
            get {
                // Index 3 is the header directly above Section3 at index 4, the only band between
                // the group headers and the group footers.
                return this.ReportDefinition.Sections[3];
            }
        }
        
        /// <summary>
        /// Gets a section of the report.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3 {
            get {
                return this.ReportDefinition.Sections[4];
            }
        }
        
        /// <summary>
        /// Gets a section of the report.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1 {
            get {
                // GroupFooterSection1 at 5 and GroupFooterSection2 at 6 close the two groups.
                // Their order is the reverse of the headers: 2 opens first, and 1 closes first.
                return this.ReportDefinition.Sections[5];
            }
        }
        
        /// <summary>
        /// Gets a section of the report.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection2 {
            get {
                return this.ReportDefinition.Sections[6];
            }
        }
        
        /// <summary>
        /// Gets a section of the report.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4 {
            get {
                // Section4 and Section5 are at 7 and 8 after the group footers. Index 8 is the
                // highest one read, so the layout must hold at least nine sections.
                return this.ReportDefinition.Sections[7];
            }
        }
        
        /// <summary>
        /// Gets a section of the report.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5 {
            get {
                return this.ReportDefinition.Sections[8];
            }
        }
    }
}
