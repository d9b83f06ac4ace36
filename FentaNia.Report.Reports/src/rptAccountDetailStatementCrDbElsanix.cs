/*
 * Ties a typed Crystal Reports document to the embedded layout for the detailed debit/credit
 * statement and exposes that layout's seventeen sections as properties. The engine finds the
 * layout through ResourceName and FullResourceName, so both strings must match the resource
 * compiled into the assembly. The section properties hold no state. Each one reads
 * ReportDefinition.Sections at a fixed index from 0 to 16, so each returns the intended band only
 * while the layout keeps its stored section order. The cached wrapper in the companion file builds
 * a new instance of this class every time it is asked for a report.
 */
namespace FentaNia.Report.Reports {
    
    /// <summary>
    /// &lt;summary&gt;
    /// Class rptAccountDetailStatementCrDbElsanix.
    /// &lt;implements&gt;
    ///	The Class can be used as ReportSource.
    ///	Example:
    ///			rptAccountDetailStatementCrDbElsanix rpt = new rptAccountDetailStatementCrDbElsanix();
    ///			CrystalReportViewer viewer = new CrystalReportViewer();
    ///			viewer.ReportSource = rpt;
    /// &lt;/implements&gt;
    /// &lt;/summary&gt;
    public class rptAccountDetailStatementCrDbElsanix : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        /// <summary>
        /// Sets no state of its own; the base ReportClass locates the layout through the
        /// resource-name overrides below.
        /// </summary>
        public rptAccountDetailStatementCrDbElsanix() {
        }
        
        /// <summary>
        /// Gets the name of the resource.
        /// </summary>
        /// <value>The name of the resource.</value>
        public override string ResourceName {
            // This is the bare file name of the layout, without the namespace prefix that
            // FullResourceName adds. Renaming the .rpt file means changing both strings together.
            get {
                return "rptAccountDetailStatementCrDbElsanix.rpt";
            }
            // The setter is empty, so assigning a name has no effect and the getter keeps
            // returning the fixed name.
            set {
            }
        }

        /// <summary>
        /// Gets a value indicating whether [new generator].
        /// </summary>
        /// <value><c>true</c> if [new generator]; otherwise, <c>false</c>.</value>
        public override bool NewGenerator {
            // Always true for this class; the empty setter below ignores any assigned value.
            get {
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
            // This is the namespace joined to the file name: "FentaNia.Report.Reports" + "." +
            // "rptAccountDetailStatementCrDbElsanix.rpt". That is the form a manifest resource
            // name takes for a file embedded from the Reports folder of the FentaNia.Report project,
            // so moving the file changes the name.
            get {
                return "FentaNia.Report.Reports.rptAccountDetailStatementCrDbElsanix.rpt";
            }
            // As with the other overrides, writes are discarded.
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
                // Index 0 is the first section in the layout's stored order.
                return this.ReportDefinition.Sections[0];
            }
        }
        
        /// <summary>
        /// Gets a section of the report.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection1 {
            get {
                // ReportHeaderSection1 and ReportHeaderSection2 sit at indexes 1 and 2, between
                // Section1 and Section2, so this layout carries two report header bands.
                return this.ReportDefinition.Sections[1];
            }
        }
        
        /// <summary>
        /// Gets a section of the report.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection2 {
            get {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        /// <summary>
        /// Gets a section of the report.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2 {
            get {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        /// <summary>
        /// Gets a section of the report.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection1 {
            get {
                // PageHeaderSection1 and PageHeaderSection2 occupy indexes 4 and 5. Inserting a
                // band earlier in the layout would shift these and every later index by one, and
                // each property would then return its neighbour's section.
                return this.ReportDefinition.Sections[4];
            }
        }
        
        /// <summary>
        /// Gets a section of the report.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection2 {
            get {
                return this.ReportDefinition.Sections[5];
            }
        }
        
        /// <summary>
        /// Gets a section of the report.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1 {
            get {
                // GroupHeaderSection1 at index 6 and GroupFooterSection1 at index 11 enclose
                // Section3 at 7 and the three detail bands.
                return this.ReportDefinition.Sections[6];
            }
        }
        
        /// <summary>
        /// Gets a section of the report.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3 {
            get {
                return this.ReportDefinition.Sections[7];
            }
        }
        
        /// <summary>
        /// Gets a section of the report.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection1 {
            get {
                // The detail bands take the consecutive indexes 8, 9 and 10 and are reached as
                // DetailSection1 to DetailSection3.
                return this.ReportDefinition.Sections[8];
            }
        }
        
        /// <summary>
        /// Gets a section of the report.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection2 {
            get {
                return this.ReportDefinition.Sections[9];
            }
        }
        
        /// <summary>
        /// Gets a section of the report.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection3 {
            get {
                return this.ReportDefinition.Sections[10];
            }
        }
        
        /// <summary>
        /// Gets a section of the report.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1 {
            get {
                // The two group footers follow the detail bands directly, at 11 and 12, and
                // Section4 comes after them at 13.
                return this.ReportDefinition.Sections[11];
            }
        }
        
        /// <summary>
        /// Gets a section of the report.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection2 {
            get {
                return this.ReportDefinition.Sections[12];
            }
        }
        
        /// <summary>
        /// Gets a section of the report.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4 {
            get {
                return this.ReportDefinition.Sections[13];
            }
        }
        
        /// <summary>
        /// Gets a section of the report.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection1 {
            get {
                // ReportFooterSection1 and ReportFooterSection2 are at 14 and 15, just before the
                // final Section5.
                return this.ReportDefinition.Sections[14];
            }
        }
        
        /// <summary>
        /// Gets a section of the report.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection2 {
            get {
                return this.ReportDefinition.Sections[15];
            }
        }
        
        /// <summary>
        /// Gets a section of the report.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5 {
            get {
                // Index 16 is the highest one read here, so the layout must hold at least
                // seventeen sections for every property in this class to resolve.
                return this.ReportDefinition.Sections[16];
            }
        }
    }
}
