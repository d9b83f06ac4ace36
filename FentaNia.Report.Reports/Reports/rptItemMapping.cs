// Report class of the rptItemMapping layout, created by frmCustItemMapping; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptItemMapping : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptItemMapping() {
        }

        public override string ResourceName {
            get { return "rptItemMapping.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptItemMapping.rpt"; }
            set { }
        }
    }
}
