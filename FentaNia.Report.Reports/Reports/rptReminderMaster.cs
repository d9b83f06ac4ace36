// Report class of the rptReminderMaster layout, created by frmReminderFullScreen; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptReminderMaster : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptReminderMaster() {
        }

        public override string ResourceName {
            get { return "rptReminderMaster.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptReminderMaster.rpt"; }
            set { }
        }
    }
}
