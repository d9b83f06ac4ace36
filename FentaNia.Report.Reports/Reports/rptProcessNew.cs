// Report class of the rptProcessNew layout, created by frmRptCastingProcess, frmRptNewProcess; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptProcessNew : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptProcessNew() {
        }

        public override string ResourceName {
            get { return "rptProcessNew.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptProcessNew.rpt"; }
            set { }
        }
    }
}
