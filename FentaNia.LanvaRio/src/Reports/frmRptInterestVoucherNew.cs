/*
 * Shows one interest or depreciation voucher in a Crystal Reports viewer on a borderless window.
 * The caller sets VoucherID, Type and the display flags before showing the form. The Load handler
 * then fetches the voucher's two-table data set for the current company, copies it into a typed
 * data set, fills the report's formula fields and binds the report to the viewer. With KeyPreview
 * on, Ctrl+P and Ctrl+E print or export from any focused control.
 */
using System;
using System.Windows.Forms;
using System.Data;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using FentaNiaLib.Utilities;
using System.Drawing.Printing;
using FentaNia.LanvaRio.Reports;
using FentaNia.Report.Reports;
using FentaNia.BLL;
namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptInterestVoucherNew : Form
    {
        public string Header1, Header2, Details;

        CrystalDecisions.CrystalReports.Engine.ReportDocument report = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
        public string ReportType = "";
        public byte CastingType;
        public bool ShowOnlyReport = false;
        public bool OnTheFlyFromBill = false;
        public bool IsShowToolbar = false;
        public bool IsPrintClosingBalance = false;
        public long VoucherID = 0;
        public byte Type = 0;

        public frmRptInterestVoucherNew()
        {
            InitializeComponent();
            FormClosed += delegate { ReportDocument shown = rptView.ReportSource as ReportDocument; if (shown != null) { shown.Close(); shown.Dispose(); } };
        }

        private void frmRptInterestVoucherNew_Load(object sender, EventArgs e)
        {
            // Type 9 gives the interest caption and rights and 10 the depreciation ones. Any other
            // value skips SetBg entirely.
            if (Type == 9)
                FormBgSettings.SetBg(this, "Interest Voucher", FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, (int)UserRights.FRMINTRESTVOUCHER));
            else if(Type == 10)
                FormBgSettings.SetBg(this, "Depreciation Voucher", FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, (int)UserRights.FRMDEPRECIATIONVOUCHER));


            // The print panel is hidden, and the viewer moves up to the panel's top and grows by
            // the panel's height, so its bottom edge stays where it was.
            if (ShowOnlyReport)
            {
                pnlPrint.Visible = false;
                rptView.Top = pnlPrint.Top;
                rptView.Height += pnlPrint.Height;
                btnPrint_Click(null, null);
            }
            else
            {
                pnlPrint.Visible = true;
            }

              
            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;

            FentaNia.BLL.IntVoucher objIV = new IntVoucher();
            // Table 0 holds the voucher header and table 1 its detail lines. Their column names
            // must match the typed tables or the values will not reach the report.
            DataSet dsReport = objIV.GetVoucherReport(VoucherID, GV.CompanyID);
            DataTable dtM = dsReport.Tables[0];
            DataTable dtD = dsReport.Tables[1];

            CrptInterestVoucher objrpt = new CrptInterestVoucher();
            DSIntrestDepreMain objds = new DSIntrestDepreMain();

            objds.tblInterestDepreVoucherMain.Merge(dtM, false);
            objds.tblInterestDepreVoucherDetails.Merge(dtD, false);
            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;

            // Text values pass through FormulaText so that a quote in a name or address cannot
            // break the formula syntax.
            objrpt.DataDefinition.FormulaFields["ReportType"].Text = GM.FormulaText(ReportType);
            objrpt.DataDefinition.FormulaFields["CompanyName"].Text = GM.FormulaText(GV.CompanyName);
            // For any Type other than 9 or 10, Title keeps the formula text stored in the report.
            if (Type == 9)
                objrpt.DataDefinition.FormulaFields["Title"].Text = "'Intrest Voucher'";
            else if (Type == 10)
                objrpt.DataDefinition.FormulaFields["Title"].Text = "'Depreciation Voucher'";

            objrpt.DataDefinition.FormulaFields["Address"].Text = GM.FormulaText(GV.CompanyAddress);

            // The data is bound before ReportSource is set, so the viewer's first render already
            // has the rows and formulas.
            objrpt.SetDataSource(objds);

            rptView.ReportSource = objrpt;

        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {

        }

        private void frmRptInterestVoucherNew_KeyDown_1(object sender, KeyEventArgs e)
        {
            // The two checks are independent, and only Ctrl with P or E does anything.
            if (e.Control && e.KeyCode == Keys.P)
            {
                rptView.PrintReport();
            }
            if (e.Control && e.KeyCode == Keys.E)
            {
                rptView.ExportReport();
            }
        }
    }
}
