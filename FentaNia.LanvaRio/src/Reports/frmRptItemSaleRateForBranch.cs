/*
 * Loads item sale rates per branch for the current company and shows them in a Crystal report
 * viewer. The Load handler checks rights, sets the weight format and can hide the filter panel to
 * open straight into the report. The Print button handler queries, fills the typed dataset, sets
 * the report formulas and binds the viewer. Form-level key handlers close, print, export or move
 * focus.
 */
using FentaNia.BLL;
using FentaNia.Report.Reports;
using FentaNiaLib.Utilities;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using System;
using System.Data;
using System.Windows.Forms;

namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptItemSaleRateForBranch : Form
    {
        public bool ShowOnlyReport = false;
        public long DOID = 0;

        private ReportDocument report = new ReportDocument();

        private string WtDecimal = "0";

        string Barcode = "";
        public frmRptItemSaleRateForBranch()
        {
            InitializeComponent();
            this.FormClosed += (s, a) => { report.Close(); report.Dispose(); };

        }

        private void frmRptTourIssue_Load(object sender, EventArgs e)
        {
            // If the rights check fails, the form closes before any layout or data work runs.
            if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(67, 1))[3])
            {
                this.Close();
                return;
            }
            pnlPrint.Visible = true;
            rptView.ToolPanelView = ToolPanelViewType.None;
            if (GV.IsMg)
            {
                // Passed to the report's WtDecimal formula; otherwise it stays "0".
                WtDecimal = "0.000";
            }
            if (ShowOnlyReport)
            {
                FormBgSettings.SetBg(this, "Item Sale Rate Report", UserMgmt.GetUserRightsforPage(GV.UserRights, 68));
                pnlPrint.Visible = false;
                // The viewer takes over the hidden panel's space. With the designer sizes, top
                // moves from 97 to 34 and height grows from 606 to 665.
                rptView.Top = pnlPrint.Top;
                rptView.Height = rptView.Height+pnlPrint.Height;
                // Builds the report at once, so report-only callers never need the Print button.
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
                ItemMaster _clsItemMaster = new ItemMaster();
                this.Cursor = Cursors.WaitCursor;

                System.Data.DataTable tbl = _clsItemMaster.GetItemSaleRateForBranch(cmbItemNameSearch.SelectedIndex<0?0: Convert.ToInt32(cmbItemNameSearch.SelectedValue), GV.CompanyID);
                if (tbl.Rows.Count == 0)
                {
                    MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // In report-only mode there is no filter panel to retry with, so an empty
                    // result closes the form.
                    if (ShowOnlyReport)
                    {
                        imgClose_Click(null, null);
                    }
                }
                else
                {
                    DSItemSaleRateForBranch DS_Barcode = new DSItemSaleRateForBranch();
                    // Merge copies the rows into the typed table that the report's schema is built
                    // on.
                    DS_Barcode.tblItemSaleRateForBranch.Merge(tbl);

                    this.rptView.ReportSource = null;
                    report.Close();
                    report.Dispose();
                    crptItemSaleRateForBranch rptItemSales = new crptItemSaleRateForBranch();
                    report = rptItemSales;

                    rptView.ToolPanelView = ToolPanelViewType.None;

                    // Formula text is a Crystal expression, so string values need single quotes;
                    // "''" gives an empty header.
                    rptItemSales.DataDefinition.FormulaFields["Header"].Text = "''";
                    rptItemSales.DataDefinition.FormulaFields["Title"].Text = "'Item Sale Rate Report'";
                    rptItemSales.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                    rptItemSales.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.DesignOrderLogoImgUrl.Replace("'", "''") + "'"; 
                    rptItemSales.SetDataSource(DS_Barcode);
                    this.rptView.ReportSource = rptItemSales;

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                // Runs after the empty, filled and failed paths, so the wait cursor never stays
                // on.
                this.Cursor = Cursors.Arrow;
            }

        }

        private void frmRptTourIssue_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape.
            if (e.KeyChar == Convert.ToChar(27))
            {
                this.imgClose_Click(sender, e);
            }
        }

        private void frmRptTourIssue_KeyDown(object sender, KeyEventArgs e)
        {
            // The form gets these keys first because KeyPreview is set in the designer.
            if (e.Control && e.KeyCode == Keys.P)
            {
                rptView.PrintReport();
            }
            if (e.Control && e.KeyCode == Keys.E)
            {
                rptView.ExportReport();
            }
            if (e.KeyCode == Keys.Enter)
            {
                // Enter moves focus to the next tab stop and wraps past the last one.
                this.SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        }
}
