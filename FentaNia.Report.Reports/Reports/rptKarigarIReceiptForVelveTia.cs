// Report class of the rptKarigarIReceiptForVelveTia layout, created by frmRptKarigarIR; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptKarigarIReceiptForVelveTia : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptKarigarIReceiptForVelveTia() {
        }

        public override string ResourceName {
            get { return "rptKarigarIReceiptForVelveTia.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptKarigarIReceiptForVelveTia.rpt"; }
            set { }
        }
    }
}
