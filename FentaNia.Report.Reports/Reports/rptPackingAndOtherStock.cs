// Report class of the rptPackingAndOtherStock layout, created by frmRptPackingAndOtherStock; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptPackingAndOtherStock : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptPackingAndOtherStock() {
        }

        public override string ResourceName {
            get { return "rptPackingAndOtherStock.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptPackingAndOtherStock.rpt"; }
            set { }
        }
    }
}
