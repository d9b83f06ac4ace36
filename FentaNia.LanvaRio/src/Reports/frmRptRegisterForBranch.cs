/*
 * Shows a Crystal report of register or stock data, built from the filter controls and from public
 * fields the caller sets before the form loads. Load sets the caption from BillType, fills the
 * party list, sets the date range and then runs btnPrint_Click at once, so the report shows
 * without a click. btnPrint_Click chooses one of three data queries from Summory and BillType, and
 * a non-empty result picks the report class. It passes header values to the report as quoted
 * formula text, binds dt, and shows the report in rptView. If the required report-format setting
 * is missing, or no rows come back in ShowOnlyReport mode, the form closes itself.
 */
using FentaNia.LanvaRio;
using FentaNia.BLL;
using FentaNia.Report.Reports;
using FentaNiaLib.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptRegisterForBranch : Form
    {
        /// <summary>
        /// Read only in Load, so it must be set before the form is shown; when true the filter
        /// panel is hidden and FromDate, ToDate and AccID fill the controls instead.
        /// </summary>
        public bool ShowOnlyReport = false;
        public bool IsShowToolbar = false;
        /// <summary>
        /// 21, 24, 25 and 23 pick the caption and party list; any other value gets the "Item
        /// Register" caption, and 0 also sends btnPrint_Click down the stock and item register
        /// paths.
        /// </summary>
        public int BillType = 0;
        /// <summary>
        /// Passed only to the detail query, so it has no effect while Summory is true.
        /// </summary>
        public long SearchType = 0;
        public long BillID = 0;
        public long AccID = 0;
        public long ItemID = 0;
        public DateTime FromDate = DateTime.Now;
        public DateTime ToDate = DateTime.Now;
        ReportDocument report = new ReportDocument();
        /// <summary>
        /// Replaced by every btnPrint_Click call; its row count alone decides whether any report is
        /// shown.
        /// </summary>
        public DataTable dt = new DataTable();
        public string ItemName = "";
        /// <summary>
        /// True selects the summary query, or stock data when BillType is 0; false selects the
        /// detail query for every BillType, including 0.
        /// </summary>
        public bool Summory = true;
        /// <summary>
        /// Sent to every report as the WtDecimal formula; it stays "0" unless GV.IsMg switches it
        /// to "0.000" in Load.
        /// </summary>
        string WtDecimal = "0";
        public frmRptRegisterForBranch()
        {
            InitializeComponent();
            this.FormClosed += (s, args) => ReplaceReport(null);
        }

        private void ReplaceReport(ReportDocument newReport)
        {
            ReportDocument old = report;
            report = newReport;
            if (old != null && old != newReport)
            {
                old.Close();
                old.Dispose();
            }
        }

        private void frmRptRegisterForBranch_Load(object sender, EventArgs e)
        {
            pnlPrint.Visible = true;
            // Must run before the ShowOnlyReport block, because setting SelectedValue to AccID
            // only matches once the list is bound.
            FillComboBoxes();
            if (BillType == 21)
            {
                FormBgSettings.SetBg(this, "Purchase Estimation Register", UserMgmt.GetUserRightsforPage(GV.UserRights, 5), GV.LanguageID);
                lblFormCaption.Text = "Purchase Estimation Register";
            }
            else if (BillType == 24)
            {
                FormBgSettings.SetBg(this, "Branch Purchase Estimation Register", UserMgmt.GetUserRightsforPage(GV.UserRights, 5), GV.LanguageID);
                lblFormCaption.Text = "Branch Purchase Estimation Register";
            }
            else if (BillType == 25)
            {
                FormBgSettings.SetBg(this, "Sales Estimation Register", UserMgmt.GetUserRightsforPage(GV.UserRights, 5), GV.LanguageID);
                // The caption passed to SetBg says "Register" but lblFormCaption says "Summary",
                // and the report Title formula is taken from lblFormCaption.
                lblFormCaption.Text = "Sales Estimation Summary";
            }
            else if (BillType == 23)
            {
                FormBgSettings.SetBg(this, "Branch Transfer Estimation Register", UserMgmt.GetUserRightsforPage(GV.UserRights, 5), GV.LanguageID);
                lblFormCaption.Text = "Branch Transfer Estimation Summary";
            }
            else
            {
                FormBgSettings.SetBg(this, "Item Register", UserMgmt.GetUserRightsforPage(GV.UserRights, 5), GV.LanguageID);
                lblFormCaption.Text = "Item Register";
            }
            if (GV.IsMg)
            {
                WtDecimal = "0.000";
            }
            if (ShowOnlyReport)
            {
                // The viewer moves up to the panel's top and grows by the panel's height (59 in
                // the designer), so it fills the space the hidden panel leaves.
                rptView.Top = pnlPrint.Top;
                rptView.Height = rptView.Height + pnlPrint.Height;
                pnlPrint.Visible = false;
                dtpFromDate.Value = FromDate;
                dtpToDate.Value = ToDate;
                cmbPartyName.SelectedValue = AccID;
                this.Width = this.Width + 300;
                rptView.Width = this.Width - 20;
                // SetBg is called again after the width grows by 300, so the border and title
                // images are laid out for the new size.
                FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 5), GV.LanguageID);
                // Centres the widened form on the primary screen: with a 1204-pixel width on a
                // 1920-pixel working area, Left becomes (1920 - 1204) / 2 = 358.
                this.Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2);
            }
            if (!ShowOnlyReport)
            {
                // The default range runs from midnight one month before today to 23:59:59 today,
                // so records from any time today are included.
                dtpFromDate.Value = DateTime.Today.Date.AddMonths(-1);
                dtpToDate.Value = DateTime.Today.Date.AddHours(23).AddMinutes(59).AddSeconds(59);
            }
            // Runs the report straight from Load with null arguments; this can close the form
            // before it first appears.
            btnPrint_Click(null, null);
            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
        }
        
        /// <summary>
        /// BillType 24 and 23 pass the same list argument, so both show the same parties; unknown
        /// types pass 0.
        /// </summary>
        private void FillComboBoxes()
        {
            if (BillType == 21)
            {
                ComboUtils.FillComboBox(cmbPartyName, GM.GetCustomerList(33, 0, "", GV.ShowCityWithAccName), true, "CustName", "CustID");
            }
            else if (BillType == 24)
            {
                ComboUtils.FillComboBox(cmbPartyName, GM.GetCustomerList(42, 0, "", GV.ShowCityWithAccName), true, "CustName", "CustID");
            }
            else if (BillType == 25)
            {
                ComboUtils.FillComboBox(cmbPartyName, GM.GetCustomerList(34, 0, "", GV.ShowCityWithAccName), true, "CustName", "CustID");
            }
            else if (BillType == 23)
            {
                ComboUtils.FillComboBox(cmbPartyName, GM.GetCustomerList(42, 0, "", GV.ShowCityWithAccName), true, "CustName", "CustID");
            }
            else
            {
                ComboUtils.FillComboBox(cmbPartyName, GM.GetCustomerList(0, 0, "", GV.ShowCityWithAccName), true, "CustName", "CustID");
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
        
        /// <summary>
        /// A negative SelectedIndex sends party 0 to the queries instead of reading SelectedValue.
        /// Every branch ends with a report bound to rptView, a message, or the form closing.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (!Summory)
                {
                    dt = new Bill().GetRegisterReportForBranch(Convert.ToInt64(cmbPartyName.SelectedIndex >= 0 ? cmbPartyName.SelectedValue : 0), 0, ItemName, BillType, BillID, dtpFromDate.Value, dtpToDate.Value, GV.CompanyID, GV.RoundOffBase, 0, GV.UserID, SearchType);
                }
                else if (BillType == 0)
                {
                    // With Summory true and BillType 0, the stock rows are only checked for being
                    // non-empty; the else branch at the end then opens frmRptStockSummary rather
                    // than binding them.
                    ItemStock I = new ItemStock();
                    dt = I.GetItemStockForStockSummaryReport(GV.CompanyID, 0, 0, GV.IsItemWiseBarcode, GV.StockOnlyInPcAndGm);
                }
                else
                {
                    dt = new Bill().GetRegisterSummaryReportForBranch(Convert.ToInt64(cmbPartyName.SelectedIndex >= 0 ? cmbPartyName.SelectedValue : 0), BillType, BillID, dtpFromDate.Value, dtpToDate.Value, GV.CompanyID, GV.RoundOffBase, GV.UserID);
                }
                if (dt.Rows.Count > 0)
                {
                    // Summory with a non-zero BillType gives the summary report, and not Summory
                    // with a non-zero BillType gives the detail report. Not Summory with BillType
                    // 0 gives the item register, and the last case hands off to the stock summary
                    // form.
                    if (Summory && BillType != 0)
                    {
                        // The configured format must equal this exact text; any other value shows
                        // a message and closes the form.
                        if (GV.RegisterSummory == "RegisterSummory")
                        {
                            rptRegisterSummoryForBranch report = new rptRegisterSummoryForBranch();
                            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;

                            // Each value is wrapped in single quotes so the report reads it as a
                            // string literal; the dates are fixed to dd/MM/yyyy whatever the
                            // culture.
                            report.DataDefinition.FormulaFields["Title"].Text = GM.FormulaText(lblFormCaption.Text);
                            report.DataDefinition.FormulaFields["FromDate"].Text = "'" + dtpFromDate.Value.ToString("dd/MM/yyyy") + "'";
                            report.DataDefinition.FormulaFields["ToDate"].Text = "'" + dtpToDate.Value.ToString("dd/MM/yyyy") + "'";
                            report.DataDefinition.FormulaFields["CompanyName"].Text = GM.FormulaText(GV.BillTitle);
                            report.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                            report.DataDefinition.FormulaFields["Header2"].Text = GM.FormulaText(GV.BillTitle2);
                            report.DataDefinition.FormulaFields["LogoImgUrl"].Text = GM.FormulaText(GV.LogoImgUrl);
                            // Formulas are set before the data source and ReportSource, so the
                            // viewer renders the report with its header already filled.
                            report.SetDataSource(dt);
                            rptView.BackColor = Color.Red;
                            rptView.ReportSource = report;
                            ReplaceReport(report);
                        }
                        else
                        {
                            MessageBox.Show("Report Format Not Available", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            // Close can run during Load here, because Load calls this method.
                            this.Close();
                        }

                    }
                    else if (BillType != 0)
                    {
                        if (GV.RegisterDetails == "RegisterDetails")
                        {
                            rptRegisterDetailsForBranch report = new rptRegisterDetailsForBranch();
                            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;

                            report.DataDefinition.FormulaFields["Title"].Text = GM.FormulaText(lblFormCaption.Text);
                            report.DataDefinition.FormulaFields["FromDate"].Text = "'" + dtpFromDate.Value.ToString("dd/MM/yyyy") + "'";
                            report.DataDefinition.FormulaFields["ToDate"].Text = "'" + dtpToDate.Value.ToString("dd/MM/yyyy") + "'";
                            report.DataDefinition.FormulaFields["CompanyName"].Text = GM.FormulaText(GV.BillTitle);
                            report.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                            report.DataDefinition.FormulaFields["Header2"].Text = GM.FormulaText(GV.BillTitle2);
                            report.DataDefinition.FormulaFields["LogoImgUrl"].Text = GM.FormulaText(GV.LogoImgUrl);
                            report.SetDataSource(dt);
                            rptView.BackColor = Color.Red;
                            rptView.ReportSource = report;
                            ReplaceReport(report);
                        }
                        else
                        {
                            MessageBox.Show("Report Format Not Available", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            this.Close();
                        }
                    }
                    else if (!Summory)
                    {
                        if (GV.ItemRegister == "ItemRegister")
                        {
                            RptItemRegister report = new RptItemRegister();
                            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;                           

                            report.DataDefinition.FormulaFields["Title"].Text = GM.FormulaText(lblFormCaption.Text);
                            report.DataDefinition.FormulaFields["FromDate"].Text = "'" + dtpFromDate.Value.ToString("dd/MM/yyyy") + "'";
                            report.DataDefinition.FormulaFields["ToDate"].Text = "'" + dtpToDate.Value.ToString("dd/MM/yyyy") + "'";
                            report.DataDefinition.FormulaFields["CompanyName"].Text = GM.FormulaText(GV.BillTitle);
                            report.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                            report.DataDefinition.FormulaFields["Header2"].Text = GM.FormulaText(GV.BillTitle2);
                            report.DataDefinition.FormulaFields["LogoImgUrl"].Text = GM.FormulaText(GV.LogoImgUrl);

                            report.SetDataSource(dt);
                            rptView.BackColor = Color.Red;
                            rptView.ReportSource = report;
                            ReplaceReport(report);
                        }
                        else
                        {
                            MessageBox.Show("Report Format Not Available", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            this.Close();
                        }
                    }
                    else
                    {
                        frmRptStockSummary frm = new frmRptStockSummary();
                        frm.IsNoBranch = true;
                        // ShowDialog blocks until the stock summary form closes, and only then is
                        // this form closed.
                        frm.ShowDialog();
                        this.Close();
                    }
                }
                else
                {
                    MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle
                        , MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Closes only in ShowOnlyReport mode, because there the filter panel is hidden
                    // and the user has no way to change the criteria.
                    if (ShowOnlyReport)
                    {
                        imgClose_Click(null, null);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in a query or report setup shows only its message; the viewer keeps
                // whatever it showed before.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.None);
            }
            finally
            {
                // Runs after exceptions too, so the wait cursor is always cleared.
                this.Cursor = Cursors.Arrow;
            }
        }
        
        private void cmbAuto_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Text made only of spaces counts as empty after Trim, so auto-complete is
                // skipped.
                if (((ComboBox)sender).Text.Trim() != "")
                {
                    ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.None);
            }
        }

        private void cmbAuto_Leave(object sender, EventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                // Returns focus to the combo when its text has no match in the list, so the user
                // must pick an existing entry.
                if (ComboUtils.CanAutoCompleteCombo((ComboBox)sender) == false)
                {
                    MessageBox.Show("Please Select from List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ((ComboBox)sender).Focus();
                }
            }
        }

        private void frmRptRegisterForBranch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape; since KeyPreview is true, the form sees it before the
            // focused control does.
            if (e.KeyChar == 27)
            {
                imgClose_Click(sender, e);
            }
        }

        private void frmRptRegisterForBranch_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+P prints and Ctrl+E exports the current viewer content; Enter moves focus to
            // the next tab stop and wraps around at the end.
            if (e.Control && e.KeyCode == Keys.P)
                rptView.PrintReport();

            if (e.Control && e.KeyCode == Keys.E)
            {
                rptView.ExportReport();
            }
            else if (e.KeyCode == Keys.Enter)
            {
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        private void cmbPartyName_KeyUp(object sender, KeyEventArgs e)
        {
            // Unlike cmbAuto_KeyUp, this check does not trim the text and has no try/catch, so
            // text made only of spaces still reaches AutoCompleteCombo and any exception escapes
            // the handler.
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

    }
}
