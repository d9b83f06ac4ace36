// Report class of the rptKarigarIROnlyReceipt layout, created by frmRptKarigarIR; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptKarigarIROnlyReceipt : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptKarigarIROnlyReceipt() {
        }

        public override string ResourceName {
            get { return "rptKarigarIROnlyReceipt.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptKarigarIROnlyReceipt.rpt"; }
            set { }
        }
    }
}
