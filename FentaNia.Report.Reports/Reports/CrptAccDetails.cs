// Report class of the CrptAccDetails layout, created by frmEACRptAccDetails; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class CrptAccDetails : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public CrptAccDetails() {
        }

        public override string ResourceName {
            get { return "CrptAccDetails.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.CrptAccDetails.rpt"; }
            set { }
        }
    }
}
