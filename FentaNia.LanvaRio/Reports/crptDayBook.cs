// Report class of the crptDayBook layout, created by frmEARptCrysDayBook; the .rpt layout itself is not in the repository.
namespace FentaNia.CymeTroSilverPro {

    public class crptDayBook : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public crptDayBook() {
        }

        public override string ResourceName {
            get { return "crptDayBook.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.CymeTroSilverPro.crptDayBook.rpt"; }
            set { }
        }
    }
}
