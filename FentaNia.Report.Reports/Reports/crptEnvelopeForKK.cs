// Report class of the crptEnvelopeForKK layout, created by frmRptAddress; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class crptEnvelopeForKK : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public crptEnvelopeForKK() {
        }

        public override string ResourceName {
            get { return "crptEnvelopeForKK.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.crptEnvelopeForKK.rpt"; }
            set { }
        }
    }
}
