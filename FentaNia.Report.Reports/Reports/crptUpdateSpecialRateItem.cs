// Report class of the crptUpdateSpecialRateItem layout, created by frmRptUpdateSpecialRate; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class crptUpdateSpecialRateItem : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public crptUpdateSpecialRateItem() {
        }

        public override string ResourceName {
            get { return "crptUpdateSpecialRateItem.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.crptUpdateSpecialRateItem.rpt"; }
            set { }
        }
    }
}
