// Report class of the rptKarigarAcTFormat layout, created by frmRptKarigarAcTFormat; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptKarigarAcTFormat : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptKarigarAcTFormat() {
        }

        public override string ResourceName {
            get { return "rptKarigarAcTFormat.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptKarigarAcTFormat.rpt"; }
            set { }
        }
    }
}
