// Report class of the RptSalePurOrderAnalysis layout, created by frmRptSalePurOrder; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class RptSalePurOrderAnalysis : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public RptSalePurOrderAnalysis() {
        }

        public override string ResourceName {
            get { return "RptSalePurOrderAnalysis.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.RptSalePurOrderAnalysis.rpt"; }
            set { }
        }
    }
}
