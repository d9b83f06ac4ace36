// Report class of the rptBillForFENSAREX layout, created by frmRptBill; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptBillForFENSAREX : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptBillForFENSAREX() {
        }

        public override string ResourceName {
            get { return "rptBillForFENSAREX.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptBillForFENSAREX.rpt"; }
            set { }
        }
    }
}
