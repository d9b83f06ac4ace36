// Report class of the crptLog layout, created by frmRptItemInProcessReport, frmRptLog; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class crptLog : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public crptLog() {
        }

        public override string ResourceName {
            get { return "crptLog.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.crptLog.rpt"; }
            set { }
        }
    }
}
