// Report class of the rptCompanyPositionReport layout, created by frmRptCompanyPositionReport; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptCompanyPositionReport : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptCompanyPositionReport() {
        }

        public override string ResourceName {
            get { return "rptCompanyPositionReport.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptCompanyPositionReport.rpt"; }
            set { }
        }
    }
}
