// Report class of the rptRowMatrial layout, created by frmRptBill; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptRowMatrial : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptRowMatrial() {
        }

        public override string ResourceName {
            get { return "rptRowMatrial.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptRowMatrial.rpt"; }
            set { }
        }
    }
}
