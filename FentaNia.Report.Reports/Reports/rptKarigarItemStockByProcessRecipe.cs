// Report class of the rptKarigarItemStockByProcessRecipe layout, created by frmRptKarigarStock; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptKarigarItemStockByProcessRecipe : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptKarigarItemStockByProcessRecipe() {
        }

        public override string ResourceName {
            get { return "rptKarigarItemStockByProcessRecipe.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptKarigarItemStockByProcessRecipe.rpt"; }
            set { }
        }
    }
}
