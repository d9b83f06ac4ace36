// Report class of the RptPaymentAnalysisReport layout, created by frmRptPaymentAnalysysReport; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class RptPaymentAnalysisReport : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public RptPaymentAnalysisReport() {
        }

        public override string ResourceName {
            get { return "RptPaymentAnalysisReport.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.RptPaymentAnalysisReport.rpt"; }
            set { }
        }
    }
}
