/*
 * Builds and shows a Crystal Reports register for the BillType a caller sets. On load it checks
 * one character of the user's rights string and closes the form if that check fails. It then fills
 * the party combo from a customer list chosen by BillType and calls btnPrint_Click once, so a
 * report appears without a click. btnPrint_Click fetches a DataTable through Bill or ItemStock
 * according to Summory and BillType, then binds it to one of four report classes whose formula
 * fields receive the caption, date range, company headers and WtDecimal, or, for the stock
 * summary, opens frmRptStockSummary. Callers must set the public fields before showing the form,
 * because Load reads them.
 */
using FentaNia.Report;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FentaNia.Report.Reports;
using CrystalDecisions.CrystalReports.Engine;
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using FentaNia.CollapsiblePanel;
using FentaNia.LanvaRio;

namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptRegister : Form
    {
        /// <summary>
        /// When true, Load hides pnlPrint, stretches rptView over its space and widens the form by
        /// 300 pixels, and an empty result closes the form instead of leaving it open.
        /// </summary>
        public bool ShowOnlyReport = false;
        public bool IsShowToolbar = false;
        /// <summary>
        /// Selects the rights check, caption, customer list and query. 21, 24, 25 and 23 each have
        /// their own branch in Load and FillComboBoxes, and every other value falls to the Item
        /// Register branch. Only 0 takes the stock-summary query when Summory is true.
        /// </summary>
        public int BillType = 0;
        /// <summary>
        /// Category and SearchType reach only the detail query GetRegisterForReport; the summary
        /// queries never receive them.
        /// </summary>
        public int Category = 0;
        public long SearchType = 0;
        /// <summary>
        /// Passed to both register queries, detail and summary.
        /// </summary>
        public long BillID = 0;
        public long AccID = 0;
        public long ItemID = 0;
        /// <summary>
        /// FromDate and ToDate are copied into the pickers only when ShowOnlyReport is true;
        /// otherwise the pickers keep their own values and these fields are not read.
        /// </summary>
        public DateTime FromDate;
        public DateTime ToDate;
        public int SpType = 0;
        /// <summary>
        /// Passed to both register queries as their last argument.
        /// </summary>
        public int SPTypeID = 0;
        public int Type = 0;
        ReportDocument report = new ReportDocument();
        /// <summary>
        /// Holds the latest query result. btnPrint_Click replaces it on every run, and the chosen
        /// report reads from it through SetDataSource or a merge.
        /// </summary>
        public DataTable dt = new DataTable();
        /// <summary>
        /// Reaches only the detail query.
        /// </summary>
        public string ItemName = "";
        /// <summary>
        /// True chooses the summary queries and layouts. False chooses GetRegisterForReport, then
        /// RptRegisterDetails for a non-zero BillType or RptItemRegister for BillType 0.
        /// </summary>
        public bool Summory = true;
        /// <summary>
        /// Sent to every report's WtDecimal formula as quoted text; it stays "0" unless GV.IsMg
        /// sets "0.000" in Load.
        /// </summary>
        string WtDecimal = "0";
        /// <summary>
        /// Reaches only GetRegisterSummaryForReport.
        /// </summary>
        public bool IncludingQty = true;
        public frmRptRegister()
        {
            InitializeComponent();
        }

        private void frmRptRegister_Load(object sender, EventArgs e)
        {
            // Shown by default; the ShowOnlyReport block below hides it again.
            pnlPrint.Visible = true;
            // Runs before ShowOnlyReport assigns SelectedValue, so the combo already has the items
            // that value is matched against.
            FillComboBoxes();
            if (BillType == 21)
            {
                // UserRightsMgmt.UserRights decodes the single character at index 53 of
                // GV.UserRights into an array, and element 3 of it decides whether the form stays
                // open. BillType 21 and 24 read the same character and pass the same page number,
                // 54, to GetUserRightsforPage.
                if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(53, 1))[3]) { Close(); return; }
                else
                {
                    // The caption set here becomes the Title formula in every report and is passed
                    // to SetBg again in report-only mode.
                    FormBgSettings.SetBg(this, "Purchase Estimation Register", UserMgmt.GetUserRightsforPage(GV.UserRights, 54), GV.LanguageID); lblFormCaption.Text = "Purchase Estimation Register";
                }
            }
            else if (BillType == 24)
            {
                if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(53, 1))[3]) { Close(); return; }
                else
                {
                    FormBgSettings.SetBg(this, "Branch Purchase Estimation Register", UserMgmt.GetUserRightsforPage(GV.UserRights, 54), GV.LanguageID); lblFormCaption.Text = "Branch Purchase Estimation Register";
                }
            }
            else if (BillType == 25)
            {
                // BillType 25 and 23 share index 52 and page number 53.
                if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(52, 1))[3]) { Close(); return; }
                else
                {
                    FormBgSettings.SetBg(this, "Sales Estimation Register", UserMgmt.GetUserRightsforPage(GV.UserRights, 53), GV.LanguageID); lblFormCaption.Text = "Sales Estimation Summary";
                }
            }
            else if (BillType == 23)
            {
                if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(52, 1))[3]) { Close(); return; }
                else
                {
                    FormBgSettings.SetBg(this, "Branch Transfer Estimation Register", UserMgmt.GetUserRightsforPage(GV.UserRights, 53), GV.LanguageID); lblFormCaption.Text = "Branch Transfer Estimation Summary";
                }
            }
            else
            {
                // Every other BillType, including 0, uses index 54 and page number 55.
                if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(54, 1))[3]) { Close(); return; }
                else
                {
                    FormBgSettings.SetBg(this, "Item Register", UserMgmt.GetUserRightsforPage(GV.UserRights, 55), GV.LanguageID);
                    lblFormCaption.Text = "Item Register";
                }
            }

            // This is the only step that changes WtDecimal from its initial "0".
            if (GV.IsMg)
            {
                WtDecimal = "0.000";
            }

            if (ShowOnlyReport)
            {
                // rptView moves up to the panel's top and grows by the panel's height, so the
                // viewer fills the space the hidden panel leaves.
                rptView.Top = pnlPrint.Top;
                rptView.Height = rptView.Height + pnlPrint.Height;
                pnlPrint.Visible = false;

                // btnPrint_Click reads its dates from the pickers rather than from FromDate and
                // ToDate, so the caller's range must be copied here first.
                dtpFromDate.Value = FromDate;
                dtpToDate.Value = ToDate;
                // The selection only shows the party; btnPrint_Click passes the AccID field itself
                // to the queries.
                cmbPartyName.SelectedValue = AccID;

                // With the designed width of 904 and no border, the form becomes 1204 wide and
                // rptView 1184.
                Width = Width + 300;
                rptView.Width = Width - 20;
                // SetBg runs a second time, now with page number 5 and the caption already chosen
                // above.
                FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 5), GV.LanguageID);
                // Centring is recomputed because the width has just grown. For example, a
                // 1920-pixel working area and a 1204-pixel form give a left edge of (1920 - 1204)
                // / 2 = 358.
                this.Location = new System.Drawing.Point((Screen.PrimaryScreen.WorkingArea.Width - Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - Height) / 2);
            }
            // Produces the first report straight away; btnPrint_Click never reads its sender or
            // event arguments.
            btnPrint_Click(null, null);
            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
        }

        /// <summary>
        /// Each BillType sends a different first argument to GM.GetCustomerList: 24 and 23 share
        /// 42, and the default sends 0. The combo displays CustName and holds CustID, which is the
        /// value Load matches against AccID.
        /// </summary>
        private void FillComboBoxes()
        {    
            if (BillType == 21) { ComboUtils.FillComboBox(cmbPartyName, GM.GetCustomerList(33, 0, "", GV.ShowCityWithAccName), true, "CustName", "CustID"); }
            else if (BillType == 24) { ComboUtils.FillComboBox(cmbPartyName, GM.GetCustomerList(42, 0, "", GV.ShowCityWithAccName), true, "CustName", "CustID"); }
            else if (BillType == 25) { ComboUtils.FillComboBox(cmbPartyName, GM.GetCustomerList(34, 0, "", GV.ShowCityWithAccName), true, "CustName", "CustID"); }
            else if (BillType == 23) { ComboUtils.FillComboBox(cmbPartyName, GM.GetCustomerList(42, 0, "", GV.ShowCityWithAccName), true, "CustName", "CustID"); }
            else { ComboUtils.FillComboBox(cmbPartyName, GM.GetCustomerList(0, 0, "", GV.ShowCityWithAccName), true, "CustName", "CustID"); }
        }

        /// <summary>
        /// Also reached through Escape, and from btnPrint_Click when report-only mode finds no
        /// rows.
        /// </summary>
        private void imgClose_Click(object sender, EventArgs e) { this.Close(); }

        private void imgMin_Click(object sender, EventArgs e) { WindowState = FormWindowState.Minimized; }

        /// <summary>
        /// Detail mode always uses GetRegisterForReport. Summary mode uses the stock summary for
        /// BillType 0 and GetRegisterSummaryForReport otherwise. Any exception is shown as a
        /// message box, and finally restores the arrow cursor on every path.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // The date range comes from the pickers, and the party comes from the AccID field.
                if (!Summory)
                { dt = new Bill().GetRegisterForReport(AccID, 0, ItemName, BillType, BillID, dtpFromDate.Value, dtpToDate.Value, GV.CompanyID, GV.RoundOffBase, 0, GV.UserID, SearchType, Category, SPTypeID); }
                else
                {
                    if (BillType == 0)
                    {
                        ItemStock OB = new ItemStock();
                        // The stock summary takes neither party nor dates: only the company and
                        // two global stock flags.
                        dt = OB.GetItemStockForStockSummaryReport(GV.CompanyID, 0, 0, GV.IsItemWiseBarcode, GV.StockOnlyInPcAndGm);
                    }
                    else
                    {
                        dt = new Bill().GetRegisterSummaryForReport(AccID, BillType, BillID, dtpFromDate.Value, dtpToDate.Value, GV.CompanyID, GV.RoundOffBase, GV.UserID, IncludingQty, SPTypeID);
                    }
                }

                // An empty table shows a message and binds nothing, so the viewer keeps whatever
                // it showed before.
                if (dt.Rows.Count <= 0)
                {
                    MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // Report-only mode has no filter panel to retry with, so the form closes.
                    if (ShowOnlyReport) { imgClose_Click(null, null); }
                }
                else
                {
                    // Four outcomes follow: a summary register layout, the details layout for any
                    // non-zero BillType, the item register for BillType 0 in detail mode, or the
                    // stock summary form for BillType 0 in summary mode.
                    if (Summory && BillType != 0)
                    {
                        // GV.RegisterSummory must hold exactly this text; any other value shows a
                        // missing-format message and closes the form.
                        if (GV.RegisterSummory == "RegisterSummory")
                        {
                            // GV.WeightInMfg chooses the layout with weight columns; both layouts
                            // receive identical formula values and data.
                            if (GV.WeightInMfg)
                            {
                                RptRegisterSummoryWithWeight rpt = new RptRegisterSummoryWithWeight();
                                rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                                // Single quotes turn each value into a string literal in the
                                // report's formula language. Dates go in as dd/MM/yyyy text,
                                // matching the pickers' display format.
                                rpt.DataDefinition.FormulaFields["Title"].Text = GM.FormulaText(this.lblFormCaption.Text);
                                rpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + dtpFromDate.Value.ToString("dd/MM/yyyy") + "'";
                                rpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + dtpToDate.Value.ToString("dd/MM/yyyy") + "'";
                                rpt.DataDefinition.FormulaFields["CompanyName"].Text = GM.FormulaText(GV.BillTitle);
                                rpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                                rpt.DataDefinition.FormulaFields["Header2"].Text = GM.FormulaText(GV.BillTitle2);
                                rpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = GM.FormulaText(GV.LogoImgUrl);
                                // Formulas are set first, then the DataTable is bound directly
                                // before the viewer gets the report.
                                rpt.SetDataSource(dt);
                                rptView.BackColor = System.Drawing.Color.Red;
                                GM.ShowReport(rptView, rpt);
                            }
                            else
                            {
                                RptRegisterSummory rpt = new RptRegisterSummory();
                                rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                                rpt.DataDefinition.FormulaFields["Title"].Text = GM.FormulaText(this.lblFormCaption.Text);
                                rpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + dtpFromDate.Value.ToString("dd/MM/yyyy") + "'";
                                rpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + dtpToDate.Value.ToString("dd/MM/yyyy") + "'";
                                rpt.DataDefinition.FormulaFields["CompanyName"].Text = GM.FormulaText(GV.BillTitle);
                                rpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                                rpt.DataDefinition.FormulaFields["Header2"].Text = GM.FormulaText(GV.BillTitle2);
                                rpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = GM.FormulaText(GV.LogoImgUrl);
                                rpt.SetDataSource(dt);
                                rptView.BackColor = System.Drawing.Color.Red;
                                GM.ShowReport(rptView, rpt);
                            }
                        }
                        else
                        { MessageBox.Show("Report Format Not Available", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error); Close(); }
                    }
                    else if (BillType != 0)
                    {
                        // Same exact-text rule as the summary branch, using GV.RegisterDetails.
                        if (GV.RegisterDetails == "RegisterDetails")
                        {
                            RptRegisterDetails rpt = new RptRegisterDetails();
                            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                            rpt.DataDefinition.FormulaFields["Title"].Text = GM.FormulaText(this.lblFormCaption.Text);
                            rpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + dtpFromDate.Value.ToString("dd/MM/yyyy") + "'";
                            rpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + dtpToDate.Value.ToString("dd/MM/yyyy") + "'";
                            rpt.DataDefinition.FormulaFields["CompanyName"].Text = GM.FormulaText(GV.BillTitle);
                            rpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                            rpt.DataDefinition.FormulaFields["Header2"].Text = GM.FormulaText(GV.BillTitle2);
                            rpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = GM.FormulaText(GV.LogoImgUrl);
                            rpt.SetDataSource(dt);
                            rptView.BackColor = System.Drawing.Color.Red;
                            GM.ShowReport(rptView, rpt);
                        }
                        else { MessageBox.Show("Report Format Not Available", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error); Close(); }
                    }
                    else if (!Summory)
                    {
                        // Same exact-text rule, using GV.ItemRegister.
                        if (GV.ItemRegister == "ItemRegister")
                        {
                            RptItemRegister rpt = new RptItemRegister();
                            // This report is bound to a typed dataset instead of the raw table.
                            DSRegisterDetails ds1 = new DSRegisterDetails();
                            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                            rpt.DataDefinition.FormulaFields["Title"].Text = GM.FormulaText(this.lblFormCaption.Text);
                            rpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + dtpFromDate.Value.ToString("dd/MM/yyyy") + "'";
                            rpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + dtpToDate.Value.ToString("dd/MM/yyyy") + "'";
                            rpt.DataDefinition.FormulaFields["CompanyName"].Text = GM.FormulaText(GV.BillTitle);
                            rpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                            rpt.DataDefinition.FormulaFields["Header2"].Text = GM.FormulaText(GV.BillTitle2);
                            rpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = GM.FormulaText(GV.LogoImgUrl);
                            // Only the item register receives QtyIn3Digit.
                            rpt.DataDefinition.FormulaFields["QtyIn3Digit"].Text = "'" + GV.QtyIn3Digit + "'";
                            rptView.BackColor = System.Drawing.Color.Red;

                            // Merge copies dt's rows into the typed table with preserveChanges
                            // false. Under the default MissingSchemaAction, columns absent from
                            // the typed schema are added rather than dropped.
                            ds1.tbl_GetRegisterforReport.Merge(dt, false);
                            rpt.SetDataSource(ds1);
                            GM.ShowReport(rptView, rpt);
                        }
                        else { MessageBox.Show("Report Format Not Available", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error); Close(); }
                    }
                    else
                    {
                        // The stock summary of BillType 0 is shown by the stock summary form,
                        // which this form waits for and then closes.
                        frmRptStockSummary frm = new frmRptStockSummary();
                        frm.IsNoBranch = true;
                        frm.ShowDialog();
                        Close();
                    }
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK); }
            finally { Cursor = Cursors.Arrow; }
        }

        #region EVENTS

        /// <summary>
        /// Trims before testing, so text made only of spaces does not trigger autocomplete; errors
        /// are shown rather than thrown.
        /// </summary>
        private void cmbAuto_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (((ComboBox)sender).Text.Trim() != "") { ComboUtils.AutoCompleteCombo((ComboBox)sender, e); }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK); }
        }

        /// <summary>
        /// Keeps focus on the combo while its non-empty text can't be matched to a list item; empty
        /// text is accepted.
        /// </summary>
        private void cmbAuto_Leave(object sender, EventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                if (!ComboUtils.CanAutoCompleteCombo((ComboBox)sender))
                {
                    MessageBox.Show("Please Select from List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ((ComboBox)sender).Focus();
                }
            }
        }

        /// <summary>
        /// KeyPreview is on, so Escape closes the form whatever control has focus.
        /// </summary>
        private void frmRptRegister_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape) { imgClose_Click(sender, e); }
        }

        /// <summary>
        /// Ctrl+P prints and Ctrl+E exports the report in the viewer. Enter moves focus to the next
        /// tab stop, including nested controls, and wraps at the end.
        /// </summary>
        private void frmRptRegister_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.P) { rptView.PrintReport(); }
            if (e.Control && e.KeyCode == Keys.E) { rptView.ExportReport(); }
            else if (e.KeyCode == Keys.Enter) { this.SelectNextControl(this.ActiveControl, true, true, true, true); }
        }

        /// <summary>
        /// This is the handler wired to cmbPartyName; unlike cmbAuto_KeyUp, it neither trims the
        /// text nor catches errors.
        /// </summary>
        private void cmbPartyName_KeyUp(object sender, KeyEventArgs e)
        { if (((ComboBox)sender).Text != "") { ComboUtils.AutoCompleteCombo((ComboBox)sender, e); } }
        #endregion

        #region Designer

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && rptView != null && rptView.ReportSource is ReportDocument) { ((ReportDocument)rptView.ReportSource).Close(); ((ReportDocument)rptView.ReportSource).Dispose(); }
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires the Print button to btnPrint_Click and Load, KeyDown and KeyPress to this form. It
        /// also sets KeyPreview so the form's key handlers run before the focused control's. The
        /// form has no border, so imgClose, imgMin and lblFormCaption stand in for its title bar.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRptRegister));
            this.pnlPrint = new System.Windows.Forms.Panel();
            this.cmbPartyName = new System.Windows.Forms.ComboBox();
            this.lblItemGroupName = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpToDate = new System.Windows.Forms.DateTimePicker();
            this.dtpFromDate = new System.Windows.Forms.DateTimePicker();
            this.lblType = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.imgMin = new System.Windows.Forms.PictureBox();
            this.imgIcon = new System.Windows.Forms.PictureBox();
            this.lblFormCaption = new System.Windows.Forms.Label();
            this.imgBottomLine = new System.Windows.Forms.PictureBox();
            this.imgRightLine = new System.Windows.Forms.PictureBox();
            this.imgBottomRightCorner = new System.Windows.Forms.PictureBox();
            this.imgBottomLeftCorner = new System.Windows.Forms.PictureBox();
            this.imgLeftLine = new System.Windows.Forms.PictureBox();
            this.imgClose = new System.Windows.Forms.PictureBox();
            this.imgTitle = new System.Windows.Forms.PictureBox();
            this.rptView = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.lblTransactionType = new System.Windows.Forms.Label();
            this.cmbSPType = new System.Windows.Forms.ComboBox();
            this.pnlPrint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlPrint
            // 
            this.pnlPrint.Controls.Add(this.lblTransactionType);
            this.pnlPrint.Controls.Add(this.cmbSPType);
            this.pnlPrint.Controls.Add(this.cmbPartyName);
            this.pnlPrint.Controls.Add(this.lblItemGroupName);
            this.pnlPrint.Controls.Add(this.label1);
            this.pnlPrint.Controls.Add(this.dtpToDate);
            this.pnlPrint.Controls.Add(this.dtpFromDate);
            this.pnlPrint.Controls.Add(this.lblType);
            this.pnlPrint.Controls.Add(this.btnSearch);
            this.pnlPrint.Location = new System.Drawing.Point(12, 26);
            this.pnlPrint.Name = "pnlPrint";
            this.pnlPrint.Size = new System.Drawing.Size(878, 59);
            this.pnlPrint.TabIndex = 2;
            // 
            // cmbPartyName
            // 
            this.cmbPartyName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbPartyName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbPartyName.FormattingEnabled = true;
            this.cmbPartyName.Location = new System.Drawing.Point(130, 6);
            this.cmbPartyName.Name = "cmbPartyName";
            this.cmbPartyName.Size = new System.Drawing.Size(156, 21);
            this.cmbPartyName.TabIndex = 308;
            this.cmbPartyName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbPartyName_KeyUp);
            // 
            // lblItemGroupName
            // 
            this.lblItemGroupName.AutoSize = true;
            this.lblItemGroupName.Location = new System.Drawing.Point(7, 9);
            this.lblItemGroupName.Name = "lblItemGroupName";
            this.lblItemGroupName.Size = new System.Drawing.Size(80, 13);
            this.lblItemGroupName.TabIndex = 307;
            this.lblItemGroupName.Text = "Customer/Party";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(317, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 306;
            this.label1.Text = "To Date :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dtpToDate
            // 
            this.dtpToDate.CustomFormat = "dd/MM/yyyy";
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new System.Drawing.Point(404, 32);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(149, 20);
            this.dtpToDate.TabIndex = 305;
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new System.Drawing.Point(130, 32);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(156, 20);
            this.dtpFromDate.TabIndex = 304;
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(5, 36);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(59, 13);
            this.lblType.TabIndex = 303;
            this.lblType.Text = "From Date:";
            this.lblType.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(628, 31);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 6;
            this.btnSearch.Text = "Print";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // imgMin
            // 
            this.imgMin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgMin.Location = new System.Drawing.Point(73, 1);
            this.imgMin.Margin = new System.Windows.Forms.Padding(0);
            this.imgMin.Name = "imgMin";
            this.imgMin.Size = new System.Drawing.Size(23, 23);
            this.imgMin.TabIndex = 68;
            this.imgMin.TabStop = false;
            this.imgMin.Click += new System.EventHandler(this.imgMin_Click);
            // 
            // imgIcon
            // 
            this.imgIcon.Image = global::FentaNia.LanvaRio.Properties.Resources.Icon;
            this.imgIcon.Location = new System.Drawing.Point(0, 1);
            this.imgIcon.Margin = new System.Windows.Forms.Padding(0);
            this.imgIcon.Name = "imgIcon";
            this.imgIcon.Size = new System.Drawing.Size(23, 23);
            this.imgIcon.TabIndex = 65;
            this.imgIcon.TabStop = false;
            // 
            // lblFormCaption
            // 
            this.lblFormCaption.AutoSize = true;
            this.lblFormCaption.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFormCaption.ForeColor = System.Drawing.Color.White;
            this.lblFormCaption.Image = global::FentaNia.LanvaRio.Properties.Resources.TitleBar;
            this.lblFormCaption.Location = new System.Drawing.Point(27, 5);
            this.lblFormCaption.Name = "lblFormCaption";
            this.lblFormCaption.Size = new System.Drawing.Size(52, 16);
            this.lblFormCaption.TabIndex = 0;
            this.lblFormCaption.Text = "label8";
            this.lblFormCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // imgBottomLine
            // 
            this.imgBottomLine.Location = new System.Drawing.Point(9, 12);
            this.imgBottomLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomLine.Name = "imgBottomLine";
            this.imgBottomLine.Size = new System.Drawing.Size(5, 5);
            this.imgBottomLine.TabIndex = 73;
            this.imgBottomLine.TabStop = false;
            // 
            // imgRightLine
            // 
            this.imgRightLine.Location = new System.Drawing.Point(12, 2);
            this.imgRightLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgRightLine.Name = "imgRightLine";
            this.imgRightLine.Size = new System.Drawing.Size(5, 23);
            this.imgRightLine.TabIndex = 72;
            this.imgRightLine.TabStop = false;
            // 
            // imgBottomRightCorner
            // 
            this.imgBottomRightCorner.Location = new System.Drawing.Point(23, 12);
            this.imgBottomRightCorner.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomRightCorner.Name = "imgBottomRightCorner";
            this.imgBottomRightCorner.Size = new System.Drawing.Size(5, 5);
            this.imgBottomRightCorner.TabIndex = 71;
            this.imgBottomRightCorner.TabStop = false;
            // 
            // imgBottomLeftCorner
            // 
            this.imgBottomLeftCorner.Location = new System.Drawing.Point(0, 12);
            this.imgBottomLeftCorner.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomLeftCorner.Name = "imgBottomLeftCorner";
            this.imgBottomLeftCorner.Size = new System.Drawing.Size(5, 5);
            this.imgBottomLeftCorner.TabIndex = 70;
            this.imgBottomLeftCorner.TabStop = false;
            // 
            // imgLeftLine
            // 
            this.imgLeftLine.Location = new System.Drawing.Point(0, 2);
            this.imgLeftLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgLeftLine.Name = "imgLeftLine";
            this.imgLeftLine.Size = new System.Drawing.Size(5, 23);
            this.imgLeftLine.TabIndex = 69;
            this.imgLeftLine.TabStop = false;
            // 
            // imgClose
            // 
            this.imgClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgClose.Location = new System.Drawing.Point(94, 1);
            this.imgClose.Margin = new System.Windows.Forms.Padding(0);
            this.imgClose.Name = "imgClose";
            this.imgClose.Size = new System.Drawing.Size(23, 23);
            this.imgClose.TabIndex = 67;
            this.imgClose.TabStop = false;
            this.imgClose.Click += new System.EventHandler(this.imgClose_Click);
            // 
            // imgTitle
            // 
            this.imgTitle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.imgTitle.ErrorImage = ((System.Drawing.Image)(resources.GetObject("imgTitle.ErrorImage")));
            this.imgTitle.Location = new System.Drawing.Point(23, 1);
            this.imgTitle.Margin = new System.Windows.Forms.Padding(0);
            this.imgTitle.Name = "imgTitle";
            this.imgTitle.Size = new System.Drawing.Size(335, 23);
            this.imgTitle.TabIndex = 66;
            this.imgTitle.TabStop = false;
            // 
            // rptView
            // 
            this.rptView.ActiveViewIndex = -1;
            this.rptView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rptView.Cursor = System.Windows.Forms.Cursors.Default;
            this.rptView.DisplayStatusBar = false;
            this.rptView.Location = new System.Drawing.Point(9, 87);
            this.rptView.Name = "rptView";
            this.rptView.Size = new System.Drawing.Size(881, 607);
            this.rptView.TabIndex = 74;
            this.rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            // 
            // lblTransactionType
            // 
            this.lblTransactionType.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblTransactionType.AutoSize = true;
            this.lblTransactionType.Location = new System.Drawing.Point(360, 10);
            this.lblTransactionType.Name = "lblTransactionType";
            this.lblTransactionType.Size = new System.Drawing.Size(31, 13);
            this.lblTransactionType.TabIndex = 534;
            this.lblTransactionType.Tag = "*";
            this.lblTransactionType.Text = "Type";
            this.lblTransactionType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbSPType
            // 
            this.cmbSPType.DropDownWidth = 200;
            this.cmbSPType.FormattingEnabled = true;
            this.cmbSPType.Location = new System.Drawing.Point(416, 6);
            this.cmbSPType.Name = "cmbSPType";
            this.cmbSPType.Size = new System.Drawing.Size(114, 21);
            this.cmbSPType.TabIndex = 533;
            // 
            // frmRptRegister
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(904, 695);
            this.Controls.Add(this.rptView);
            this.Controls.Add(this.pnlPrint);
            this.Controls.Add(this.imgMin);
            this.Controls.Add(this.imgIcon);
            this.Controls.Add(this.lblFormCaption);
            this.Controls.Add(this.imgBottomLine);
            this.Controls.Add(this.imgRightLine);
            this.Controls.Add(this.imgBottomRightCorner);
            this.Controls.Add(this.imgBottomLeftCorner);
            this.Controls.Add(this.imgLeftLine);
            this.Controls.Add(this.imgClose);
            this.Controls.Add(this.imgTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmRptRegister";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmRptECR";
            this.Load += new System.EventHandler(this.frmRptRegister_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRptRegister_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmRptRegister_KeyPress);
            this.pnlPrint.ResumeLayout(false);
            this.pnlPrint.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox imgMin;
        private System.Windows.Forms.PictureBox imgIcon;
        private System.Windows.Forms.Label lblFormCaption;
        private System.Windows.Forms.PictureBox imgBottomLine;
        private System.Windows.Forms.PictureBox imgRightLine;
        private System.Windows.Forms.PictureBox imgBottomRightCorner;
        private System.Windows.Forms.PictureBox imgBottomLeftCorner;
        private System.Windows.Forms.PictureBox imgLeftLine;
        private System.Windows.Forms.PictureBox imgClose;
        private System.Windows.Forms.PictureBox imgTitle;
        private System.Windows.Forms.Panel pnlPrint;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label lblType;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer rptView;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpToDate;
        private System.Windows.Forms.DateTimePicker dtpFromDate;
        private System.Windows.Forms.ComboBox cmbPartyName;
        private System.Windows.Forms.Label lblItemGroupName;
        private FentaNia.Report.Reports.RptRegisterDetails RptRegisterDetails1;
        private System.Windows.Forms.Label lblTransactionType;
        private System.Windows.Forms.ComboBox cmbSPType;
    }
}
