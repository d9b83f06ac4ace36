// Report class of the rptSalesRegisterItemWise layout, created by frmRptSalesDetails, frmRptSalesRegisterItemWise; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptSalesRegisterItemWise : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptSalesRegisterItemWise() {
        }

        public override string ResourceName {
            get { return "rptSalesRegisterItemWise.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptSalesRegisterItemWise.rpt"; }
            set { }
        }
    }
}
