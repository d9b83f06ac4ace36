// Report class of the rptKarigarIRWithMultipleLabor layout, created by frmRptKarigarIR; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptKarigarIRWithMultipleLabor : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptKarigarIRWithMultipleLabor() {
        }

        public override string ResourceName {
            get { return "rptKarigarIRWithMultipleLabor.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptKarigarIRWithMultipleLabor.rpt"; }
            set { }
        }
    }
}
