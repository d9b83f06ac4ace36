// Report class of the rptMfgProcessWise layout, created by frmRptMfgProcessWise, frmRptMfgProcessWiseKasar, frmRptProcessWiseItemStockReport; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptMfgProcessWise : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptMfgProcessWise() {
        }

        public override string ResourceName {
            get { return "rptMfgProcessWise.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptMfgProcessWise.rpt"; }
            set { }
        }
    }
}
