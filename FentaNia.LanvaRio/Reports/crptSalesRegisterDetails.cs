// Report class of the crptSalesRegisterDetails layout, created by frmEARptSalesRegisterDetails; the .rpt layout itself is not in the repository.
namespace FentaNia.LanvaRio {

    public class crptSalesRegisterDetails : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public crptSalesRegisterDetails() {
        }

        public override string ResourceName {
            get { return "crptSalesRegisterDetails.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.LanvaRio.crptSalesRegisterDetails.rpt"; }
            set { }
        }
    }
}
