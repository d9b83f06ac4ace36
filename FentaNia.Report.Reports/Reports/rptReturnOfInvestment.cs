// Report class of the rptReturnOfInvestment layout, created by frmRptReturnOfInvestment; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptReturnOfInvestment : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptReturnOfInvestment() {
        }

        public override string ResourceName {
            get { return "rptReturnOfInvestment.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptReturnOfInvestment.rpt"; }
            set { }
        }
    }
}
