// Report class of the rptKarigarReceipt layout, created by frmRptKarigarReceipt; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptKarigarReceipt : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptKarigarReceipt() {
        }

        public override string ResourceName {
            get { return "rptKarigarReceipt.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptKarigarReceipt.rpt"; }
            set { }
        }
    }
}
