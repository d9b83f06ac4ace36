/*
 * Shows one design order as a Crystal report: the order rows and detail rows are fetched by DOID,
 * merged into a typed dataset and bound to the viewer. The detail codes are joined into one
 * barcode text. Formula fields carry the header, title, weight format, barcode text and logo path
 * into the report. DOID and ShowOnlyReport must be set before the form loads. With ShowOnlyReport
 * set, the report builds at once; otherwise the Print button builds it.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using FentaNia.BLL;
using FentaNia.Report.Reports;
using System.Drawing.Printing;

namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptDesignOrderBarcode : System.Windows.Forms.Form
    {
        public frmRptDesignOrderBarcode()
        {
            InitializeComponent();
            this.FormClosed += frmRptDesignOrderBarcode_FormClosed;
        }

        private void frmRptDesignOrderBarcode_FormClosed(object sender, FormClosedEventArgs e)
        {
            GM.ShowReport(rptView, null);
            report.Dispose();
        }

        /// <summary>
        /// When true, Load hides the print panel, lets the viewer take its space and builds the
        /// report at once; an empty result then also closes the form.
        /// </summary>
        public bool ShowOnlyReport = false;
        CrystalDecisions.CrystalReports.Engine.ReportDocument report = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
        /// <summary>
        /// Number format passed to the report's WtDecimal formula; Load switches it to three
        /// decimals when GV.IsMg is set.
        /// </summary>
        string WtDecimal = "0";
        /// <summary>
        /// Order to load; btnPrint_Click reads it, so set it before the form is shown.
        /// </summary>
        public long DOID = 0;
        string Barcode = "";
        private void frmRptTourIssue_Load(object sender, EventArgs e)
        {
            pnlPrint.Visible = true;
            this.rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            if (GV.IsMg)
            {
                WtDecimal = "0.000";
            }
            if (ShowOnlyReport)
            {
                FentaNiaLib.Utilities.FormBgSettings.SetBg(this, "Design Order", FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 118));
                pnlPrint.Visible = false;
                // Moves the viewer up into the panel's place and adds the panel's height, so it
                // fills the freed space.
                this.rptView.Top = pnlPrint.Top;
                this.rptView.Height = this.rptView.Height + pnlPrint.Height;
                btnPrint_Click(null, null);
            }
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
            try
            {
                FentaNia.BLL.DesignOrder designorderbal = new FentaNia.BLL.DesignOrder();
                this.Cursor = Cursors.WaitCursor;
                DataSet ds = designorderbal.GetDesignOrderByID(DOID);
                DataTable dt = ds.Tables[0];
                DataTable dt1 = ds.Tables[1];
                // Only the order table is checked; an order with no detail rows still prints, with
                // an empty barcode text.
                if (ds.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    if (ShowOnlyReport)
                        imgClose_Click(null, null);
                    return;
                }

                Barcode = "";
                // Codes are joined with a comma and four spaces. For A1 and B2 this builds "A1,
                // B2,    ", TrimEnd leaves "A1,    B2," and Remove drops the last comma to give
                // "A1,    B2".
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    Barcode = Barcode + dt1.Rows[i]["DesignIDs"].ToString()+",    ";
                }
                // With no detail rows the text stays empty and this step is skipped, so Remove
                // never gets a negative index.
                if (Barcode.TrimEnd().Length > 0)
                    Barcode = Barcode.TrimEnd().Remove(Barcode.TrimEnd().Length - 1);
                DSDesignOrderBarcode crpt = new DSDesignOrderBarcode();
                crpt.Design_Order.Merge(ds.Tables[0]);
                crpt.DesignDetails.Merge(ds.Tables[1]);

                // The header is blank when a logo path is set, so the report shows either the logo
                // or GV.BillTitle.
                string DisableHeader = GV.DesignOrderLogoImgUrl.Trim() != "" ? "" : GV.BillTitle;

                Report.Reports.crptDesignOrderBarcode _crpt = new Report.Reports.crptDesignOrderBarcode();
                rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;

                // Formula texts are Crystal string literals, so each value is wrapped in single
                // quotes.
                _crpt.DataDefinition.FormulaFields["Header"].Text = GM.FormulaText(DisableHeader);
                _crpt.DataDefinition.FormulaFields["Title"].Text = "'Design Order'";
                _crpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                _crpt.DataDefinition.FormulaFields["BarcodeDesign"].Text = GM.FormulaText(Barcode);
                _crpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = GM.FormulaText(GV.DesignOrderLogoImgUrl);
                _crpt.SetDataSource(crpt);
                GM.ShowReport(rptView, _crpt);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                // Runs after success, an empty result or an error alike, so the wait cursor is
                // always reset.
                this.Cursor = Cursors.Arrow;
            }
        }

        private void frmRptTourIssue_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // 27 is the Escape character; KeyPreview, set in the designer, lets the form see it
            // before the focused control.
            if (e.KeyChar == 27)
                imgClose_Click(sender, e);
        }

        private void frmRptTourIssue_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.P)
                rptView.PrintReport();
            // The else pairs only with the Ctrl+E test, so Enter moves focus to the next control.
            if (e.Control && e.KeyCode == Keys.E)
                rptView.ExportReport();
            else
            {
                if (e.KeyCode == Keys.Return)
                {
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                }
            }
        }

    }

}
