// Report class of the rptMelting layout, created by frmRptMelting; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptMelting : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptMelting() {
        }

        public override string ResourceName {
            get { return "rptMelting.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptMelting.rpt"; }
            set { }
        }
    }
}
