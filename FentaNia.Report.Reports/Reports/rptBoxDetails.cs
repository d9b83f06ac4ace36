// Report class of the rptBoxDetails layout, created by frmRptItemBarcode; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptBoxDetails : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptBoxDetails() {
        }

        public override string ResourceName {
            get { return "rptBoxDetails.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptBoxDetails.rpt"; }
            set { }
        }
    }
}
