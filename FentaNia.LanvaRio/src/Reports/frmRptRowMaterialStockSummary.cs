/*
 * Shows a raw material stock summary in a Crystal Reports viewer. On load the form checks a
 * user-rights flag, sets the localized texts, fills the category and item filter combos and
 * renders the report once at once; the Print button renders it again with the current filters.
 * btnPrint_Click picks one of two stock queries by IsNoBranch, copies the rows into the typed
 * DSStockSummary table and hands captions, the weight format and checkbox states to the report as
 * formula fields. Callers set the public fields ShowOnlyReport and IsNoBranch before showing the
 * form, since Load reads both.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using FentaNia.BLL;
using FentaNia.BOProperties;
using FentaNiaLib.Utilities;
using FentaNia.LanvaRio.Properties;
using FentaNia.Report.Reports;
using Category = FentaNia.BLL.Category;
using ItemStock = FentaNia.BLL.ItemStock;
using UserMgmt = FentaNia.BLL.UserMgmt;

namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptRowMaterialStockSummary : Form
    {
        #region Form Methods
        public frmRptRowMaterialStockSummary()
        {
            InitializeComponent();
        }

        private void frmRptRowMaterialStockSummary_Load(object sender, EventArgs e)
        {
            // If the rights flag taken from this position of GV.UserRights is off, the form closes
            // before any label, combo or report is set up.
            if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(146, 1))[3])
            {
                Close();
                return;
            }
            // Must run before btnPrint_Click, because the report's Title formula is read from
            // lblFormCaption and the message strings are assigned here.
            SetLabelText();
            FormBgSettings.SetBg(this, "Raw Material Stock Summary Report", UserMgmt.GetUserRightsforPage(GV.UserRights, 147));
            pnlPrint.Visible = true;
            // Report-only mode hides the filter panel, moves the viewer up to where the panel was
            // and makes it 70 pixels taller to fill the gap.
            if (ShowOnlyReport == true)
            {
                pnlPrint.Visible = false;
                rptView.Top = pnlPrint.Top;
                rptView.Height = rptView.Height + 70;
            }
            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            FillComboBoxes();
            // The weight format stays "0" unless GV.IsMg is set, in which case weights print with
            // three decimals; it is set before the first render so the report picks it up.
            if (GV.IsMg)
                WtDecimal = "0.000";

            // Renders the report once with whatever the freshly filled combos hold, so the form
            // opens with results.
            btnPrint_Click(null, null);
        }

        private void FillComboBoxes()
        {
            ComboUtils.FillComboBox(cmbCategory, new Category().GetCategory(0, GV.CompanyID, 1, GV.WithMfg, "0", ""), true, "CatName", "CatID");
            ComboUtils.FillComboBox(cmbItemNameSearch, GM.GetItemListByCatIDs(1, "", "11,91", -1), true, "ItemName", "ItemID");
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (IsNoBranch)
                {
                    Cursor = Cursors.WaitCursor;
                    DataTable dt = new DataTable();
                    ItemStock it = new ItemStock();

                    // A combo with no selection (SelectedIndex -1) sends 0 instead of its
                    // SelectedValue. This query also takes GV.StockOnlyInPcAndGm, which the other
                    // branch does not.
                    dt = it.GetItemStockForStockSummaryReport(GV.CompanyID, Convert.ToInt32(cmbItemNameSearch.SelectedIndex >= 0 ? cmbItemNameSearch.SelectedValue : 0), Convert.ToInt32(cmbCategory.SelectedIndex >= 0 ? cmbCategory.SelectedValue : 0), GV.IsItemWiseBarcode, GV.StockOnlyInPcAndGm);
                    if (dt.Rows.Count == 0)
                    {
                        MessageBox.Show(NoRecordMatcheswithSelectedCriteria, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // With the filter panel hidden there is no way to change the criteria, so
                        // report-only mode closes the form after the warning.
                        if (ShowOnlyReport == true)
                            imgClose_Click(null, null);
                        return;
                    }
                    else if (GV.StockSummary == "StockSummary")
                    {
                        DSStockSummary rpt = new DSStockSummary();
                        // Rows are copied into the typed table by column name, so the query's
                        // columns must match tbl_GetItemStockForStockSummary for the report to
                        // show them.
                        rpt.tbl_GetItemStockForStockSummary.Merge(dt, false);

                        rptRowMaterialStockSummary rptSS = new rptRowMaterialStockSummary();
                        rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;

                        // Each value is wrapped in single quotes so the report treats it as a
                        // string literal; the checkbox states below arrive as the text True or
                        // False.
                        rptSS.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text.Replace("'", "''") + "'";
                        rptSS.DataDefinition.FormulaFields["Header"].Text = "'" + (GV.BillTitle ?? "").Replace("'", "''") + "'";
                        rptSS.DataDefinition.FormulaFields["ToDate"].Text = "'" + DateTime.Now.ToString("dd/MM/yyyy") + "'";
                        rptSS.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                        rptSS.DataDefinition.FormulaFields["Header2"].Text = "'" + (GV.BillTitle2 ?? "").Replace("'", "''") + "'";
                        rptSS.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + (GV.LogoImgUrl ?? "").Replace("'", "''") + "'";
                        rptSS.DataDefinition.FormulaFields["WithAmount"].Text = "'" + chkWithAmount.Checked + "'";
                        rptSS.DataDefinition.FormulaFields["WithZeroQty"].Text = "'" + chkIncludingZero.Checked + "'";
                        rptSS.SetDataSource(rpt);
                        ReportDocument oldRpt = rptView.ReportSource as ReportDocument;
                        rptView.ReportSource = rptSS;
                        if (oldRpt != null) { oldRpt.Close(); oldRpt.Dispose(); }
                    }
                    else
                    {
                        // Any GV.StockSummary value other than "StockSummary" has no layout here,
                        // so the form stops and closes.
                        MessageBox.Show(ReportFormatNotAvailable, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        Close();
                        return;
                    }
                }
                else
                {
                    Cursor = Cursors.WaitCursor;
                    DataTable dt = new DataTable();
                    ItemStock it = new ItemStock();

                    // Same filter handling as the other branch, but with a different query and
                    // without the stock-only setting.
                    dt = it.GetRawMaterialItemStockSummary(GV.CompanyID, Convert.ToInt32(cmbItemNameSearch.SelectedIndex >= 0 ? cmbItemNameSearch.SelectedValue : 0), Convert.ToInt32(cmbCategory.SelectedIndex >= 0 ? cmbCategory.SelectedValue : 0), GV.IsItemWiseBarcode);
                    if (dt.Rows.Count == 0)
                    {
                        MessageBox.Show(NoRecordMatcheswithSelectedCriteria, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        if (ShowOnlyReport == true)
                            imgClose_Click(null, null);
                        return;
                    }
                    else if (GV.StockSummary == "StockSummary")
                    {
                        DSStockSummary rpt = new DSStockSummary();
                        rpt.tbl_GetItemStockForStockSummary.Merge(dt, false);

                        rptRowMaterialStockSummary rptSS = new rptRowMaterialStockSummary();
                        rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;

                        // This branch does not set the WithAmount and WithZeroQty formulas, so the
                        // two checkboxes have no effect on it.
                        rptSS.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text.Replace("'", "''") + "'";
                        rptSS.DataDefinition.FormulaFields["Header"].Text = "'" + (GV.BillTitle ?? "").Replace("'", "''") + "'";
                        rptSS.DataDefinition.FormulaFields["ToDate"].Text = "'" + DateTime.Now.ToString("dd/MM/yyyy") + "'";
                        rptSS.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                        rptSS.DataDefinition.FormulaFields["Header2"].Text = "'" + (GV.BillTitle2 ?? "").Replace("'", "''") + "'";
                        rptSS.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + (GV.LogoImgUrl ?? "").Replace("'", "''") + "'";
                        rptSS.SetDataSource(rpt);
                        ReportDocument oldRpt = rptView.ReportSource as ReportDocument;
                        rptView.ReportSource = rptSS;
                        if (oldRpt != null) { oldRpt.Close(); oldRpt.Dispose(); }
                    }
                    else
                    {
                        MessageBox.Show(ReportFormatNotAvailable, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        Close();
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure from the query or report setup is shown as its message and the form
                // stays open.
                MessageBox.Show(ex.Message, GV.MsgTitle);
            }
            finally
            {
                // Runs on every exit path, including the early returns, so the wait cursor never
                // stays on.
                Cursor = Cursors.Arrow; //make sure to put default cursor
            }
        }

        private void cmbAuto_Leave(object sender, EventArgs e)
        {
            // Typed text that does not match a list entry is refused and focus goes back to the
            // combo; an empty box is allowed and means no item filter.
            if (((ComboBox)sender).Text != "" && ComboUtils.CanAutoCompleteCombo((ComboBox)sender) == false)
            {
                MessageBox.Show("Please Select from List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                ((ComboBox)sender).Focus();
                return;
            }
        }

        private void frmRptRowMaterialStockSummary_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape. Because KeyPreview is on, the form sees it even while a
            // child control has focus.
            if (e.KeyChar == (char)27)
            {
                imgClose_Click(sender, e);
                return;

            }
        }

        private void frmRptRowMaterialStockSummary_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.P)
            { //CTRL+P
                // Ctrl+P prints and Ctrl+E exports whatever report the viewer currently holds,
                // which is the last one rendered.
                rptView.PrintReport();
            }
            if (e.Control && e.KeyCode == Keys.E)
            {
                rptView.ExportReport();
                return;
            }
            if (e.KeyCode == Keys.Return)
            {
                // Enter moves focus forward in tab order, wrapping at the end, instead of acting
                // as a default button.
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }


        private void cmbItemNameSearch_KeyUp(object sender, KeyEventArgs e)
        {
            // Autocomplete runs only when there is text, so clearing the box leaves the selection
            // alone.
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        private void chkCheckAll_CheckedChanged(object sender, EventArgs e)
        {
        }
        #endregion

        #region Variable Declaration.
        ReportDocument report = new ReportDocument();
        public long FineItemID = 2;
        public bool ShowOnlyReport = false;
        public bool IsShowToolbar = false;
        /// <summary>
        /// When true, btnPrint_Click uses the stock-summary query with the amount and zero-quantity
        /// options; when false (the default), it uses the raw material query.
        /// </summary>
        public bool IsNoBranch;

        /// <summary>
        /// Assigned only by SetLabelText; for a LanguageID outside 0 to 2 they stay unassigned and
        /// the caption keeps its designer text.
        /// </summary>
        string NoRecordMatcheswithSelectedCriteria, ReportFormatNotAvailable;
        string WtDecimal = "0";
        string Title = "Raw Material Stock Summary Report";
        #endregion

        private void SetLabelText()
        {
            if (GV.LanguageID == 0)
            {
                // Only the Gujarati branch replaces the item-name label; the English and Hindi
                // branches leave the designer text in place.
                lblFormCaption.Text = GujaratiLabel._414;
                lblItemName.Text = GujaratiLabel._36;
                NoRecordMatcheswithSelectedCriteria = GujaratiLabel._643;
                ReportFormatNotAvailable = GujaratiLabel._644;
            }
            else if (GV.LanguageID == 1)
            {
                lblFormCaption.Text = EnglishLabel._414;
                NoRecordMatcheswithSelectedCriteria = EnglishLabel._643;
                ReportFormatNotAvailable = EnglishLabel._644;
            }
            else if (GV.LanguageID == 2)
            {
                lblFormCaption.Text = HindiLabel._414;
                NoRecordMatcheswithSelectedCriteria = HindiLabel._643;
                ReportFormatNotAvailable = HindiLabel._644;
            }
        }
    }
}
