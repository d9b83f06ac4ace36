// Report class of the rptAdvMelting layout, created by frmRptAdvMelting; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptAdvMelting : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptAdvMelting() {
        }

        public override string ResourceName {
            get { return "rptAdvMelting.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptAdvMelting.rpt"; }
            set { }
        }
    }
}
