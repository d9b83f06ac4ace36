// Report class of the crptUpdateSpecialRateCust layout, created by frmRptUpdateSpecialRate; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class crptUpdateSpecialRateCust : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public crptUpdateSpecialRateCust() {
        }

        public override string ResourceName {
            get { return "crptUpdateSpecialRateCust.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.crptUpdateSpecialRateCust.rpt"; }
            set { }
        }
    }
}
