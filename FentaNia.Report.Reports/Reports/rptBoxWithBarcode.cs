// Report class of the rptBoxWithBarcode layout, created by frmRptBoxWithBarcode; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptBoxWithBarcode : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptBoxWithBarcode() {
        }

        public override string ResourceName {
            get { return "rptBoxWithBarcode.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptBoxWithBarcode.rpt"; }
            set { }
        }
    }
}
