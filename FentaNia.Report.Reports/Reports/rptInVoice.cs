// Report class of the rptInVoice layout, created by frmRptBill; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptInVoice : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptInVoice() {
        }

        public override string ResourceName {
            get { return "rptInVoice.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptInVoice.rpt"; }
            set { }
        }
    }
}
