// Report class of the CrptItemInProcess layout, created by frmRptItemInProcessReport; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class CrptItemInProcess : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public CrptItemInProcess() {
        }

        public override string ResourceName {
            get { return "CrptItemInProcess.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.CrptItemInProcess.rpt"; }
            set { }
        }
    }
}
