// Report class of the rptContactList layout, created by frmRptAddress; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptContactList : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptContactList() {
        }

        public override string ResourceName {
            get { return "rptContactList.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptContactList.rpt"; }
            set { }
        }
    }
}
