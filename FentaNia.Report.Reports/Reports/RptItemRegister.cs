// Report class of the RptItemRegister layout, created by frmRptRegister, frmRptRegisterForBranch; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class RptItemRegister : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public RptItemRegister() {
        }

        public override string ResourceName {
            get { return "RptItemRegister.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.RptItemRegister.rpt"; }
            set { }
        }
    }
}
