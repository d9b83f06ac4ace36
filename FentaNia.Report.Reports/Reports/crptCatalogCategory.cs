// Report class of the crptCatalogCategory layout, created by frmRptCatalogCategory; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class crptCatalogCategory : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public crptCatalogCategory() {
        }

        public override string ResourceName {
            get { return "crptCatalogCategory.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.crptCatalogCategory.rpt"; }
            set { }
        }
    }
}
