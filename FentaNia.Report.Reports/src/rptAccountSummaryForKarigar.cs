/*
 * Typed Crystal Reports document for the Karigar account summary. It points the engine at the
 * embedded layout resource and exposes seven sections by position. Each section property reads
 * ReportDefinition.Sections at a fixed index from 0 to 6. The properties keep no state and return
 * the intended band only while the layout keeps its stored section order. The companion cached
 * wrapper creates instances of this class.
 */
namespace FentaNia.Report.Reports {
    
    /// <summary>
    /// &lt;summary&gt;
    /// Class rptAccountSummaryForKarigar.
    /// &lt;implements&gt;
    ///	The Class can be used as ReportSource.
    ///	Example:
    ///			rptAccountSummaryForKarigar rpt = new rptAccountSummaryForKarigar();
    ///			CrystalReportViewer viewer = new CrystalReportViewer();
    ///			viewer.ReportSource = rpt;
    /// &lt;/implements&gt;
    /// &lt;/summary&gt;
    public class rptAccountSummaryForKarigar : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        /// <summary>
        /// Sets nothing itself; the base class works from the resource names below.
        /// </summary>
        public rptAccountSummaryForKarigar() {
        }
        
        /// <summary>
        /// Gets the name of the resource.
        /// </summary>
        /// <value>The name of the resource.</value>
        public override string ResourceName {
            get {
                // The file name alone, without the namespace that FullResourceName prepends.
                return "rptAccountSummaryForKarigar.rpt";
            }
            // The setter is empty, so the name cannot be changed at run time.
            set {
            }
        }

        /// <summary>
        /// Gets a value indicating whether [new generator].
        /// </summary>
        /// <value><c>true</c> if [new generator]; otherwise, <c>false</c>.</value>
        public override bool NewGenerator {
            get {
                // Constant true; any assigned value is dropped.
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
                // Namespace plus file name of the embedded layout. It must change together with
                // ResourceName if the .rpt is renamed or moved.
                return "FentaNia.Report.Reports.rptAccountSummaryForKarigar.rpt";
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
                // Index 1, the band just before the group header.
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
                // The single group header is at index 2, and its footer is at index 4, around
                // Section3.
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
                // Section3 at index 3 is the only band inside the group.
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
                // Section4 at index 5 and Section5 at index 6 follow the group footer.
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
                // Index 6 is the last one read, so the layout needs at least seven sections for
                // every property to resolve.
                return this.ReportDefinition.Sections[6];
            }
        }
    }
}
