/*
 * Depending on ReportType, which the caller sets before showing the form, it lists sale or
 * purchase figures by party, item, group or month for a date range in a summary grid, a
 * transaction register grid and a Crystal report viewer. Load sets the caption and visible
 * columns, fills the item, customer and category combos and runs one search. Search reloads
 * whichever grid is visible from the Bill business layer, and CalculateTotal appends a shaded
 * TOTAL row to that grid's DataTable. Double-clicking a summary row drills into the register, and
 * double-clicking a register row opens the source item or bill. Print loads the same filters into
 * a typed dataset for the viewer, and Esc steps back from viewer to register to summary, using
 * GridVisible and ReportVisible to know where to return.
 */
using System;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using FentaNia.BLL;
using System.IO;
using FentaNiaLib.Utilities;
using FentaNia.Report.Reports;

namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptSalesRegisterItemWise : Form
    {
        ReportDocument report = new ReportDocument();


        public long LotID;
        public bool ShowOnlyReport;
        public bool IsShowToolbar;
        public bool IsPrintClosingBalance;
        public string Title = "";
        /// <summary>
        /// Read in Load, Search, Print and CalculateTotal to choose the caption, the fetch method,
        /// the report class and the total-row layout, so it must be set before the form loads.
        /// </summary>
        public int ReportType;
        /// <summary>
        /// Passed to every fetch except the one used for ReportType 6 and the non-matching search
        /// branch.
        /// </summary>
        public int BillType;
        string WtDecimal = "0";
        /// <summary>
        /// Which grid Search and Esc return to: 0 is the summary grid (grdSalesItem), 1 is the
        /// register grid (grdRegister); it is set to 1 when a summary row is double-clicked.
        /// </summary>
        private short GridVisible;
        /// <summary>
        /// Set to 1 the first time Print shows the viewer and never reset in this class; once it is
        /// 1, every Search re-shows the grid named by GridVisible before reloading.
        /// </summary>
        private short ReportVisible;

        /// <summary>
        /// Bound to the summary grid; CalculateTotal adds its TOTAL row to this same table, so each
        /// reload replaces it with a fresh table before totals are added again.
        /// </summary>
        DataTable dtSaleItem = new DataTable();
        /// <summary>
        /// Bound to the register grid and replaced on every drill-down or register search, which
        /// keeps the TOTAL row from piling up.
        /// </summary>
        private DataTable dtRegister = new DataTable();
        /// <summary>
        /// Holds four button-right flags copied in by EnableDisableButtons; nothing else in this
        /// class reads them.
        /// </summary>
        private bool[] ButtonUserRights = new bool[4];
        /// <summary>
        /// Item list kept after FillComboBoxes; the item combo gets a copy of it, not this table.
        /// </summary>
        private DataTable dtItem;
        public int NCType;

        public frmRptSalesRegisterItemWise()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the form opens; the order matters because the combos and number formats
        /// must exist before the first search reads SelectedValue and column formats.
        /// </summary>
        private void frmRptSalesRegisterItemWise_Load(object sender, EventArgs e)
        {
            // Overrides the designer's checked default, so first searches and prints run with
            // labor off until the user ticks it.
            chkLabor.Checked = false;

            // Fills the combos before any fetch; with nothing selected, SelectedValue is null and
            // Convert.ToInt64 turns that into 0 for the first search.
            FillComboBoxes();
            // Each ReportType branch sets the caption, which later becomes the report's Title
            // formula, applies the form background and rights for the same page, and chooses which
            // summary-grid columns show; a ReportType with no branch keeps the designer's caption
            // and columns.
            if (ReportType == 0)
            {
                lblFormCaption.Text = "Party & Item Wise Issue Detail";
                // Both calls use the rights for page 144 in every branch, so the same rights apply
                // whatever the report type.
                FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 144), GV.LanguageID);
                EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 144)));
                // The detail types show bill date and bill number because their rows are single
                // bill lines rather than grouped totals.
                grdSalesItem.Columns["gcBillDt"].Visible = true;
                grdSalesItem.Columns["gcBillNoR"].Visible = true;
                grdSalesItem.Columns["gcItemName"].Visible = true;
                grdSalesItem.Columns["gcCustomer"].Visible = true;
            }
            else if (ReportType == 10)
            {
                lblFormCaption.Text = "Party & Item Wise " + GV.PurchaseTerm + " Detail";
                FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 144), GV.LanguageID);
                EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 144)));
                grdSalesItem.Columns["gcBillDt"].Visible = true;
                grdSalesItem.Columns["gcBillNoR"].Visible = true;
                grdSalesItem.Columns["gcItemName"].Visible = true;
                grdSalesItem.Columns["gcCustomer"].Visible = true;
            }
            else if (ReportType == 2)
            {
                lblFormCaption.Text = "Party Wise/Group Wise " + GV.SaleTerm;
                FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 144), GV.LanguageID);
                EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 144)));
                grdSalesItem.Columns["gcBillDt"].Visible = false;
                grdSalesItem.Columns["gcBillNoR"].Visible = false;
                grdSalesItem.Columns["gcItemName"].Visible = true;
                grdSalesItem.Columns["gcCustomer"].Visible = true;
                // Only this branch hides the box column; the matching purchase type 12 keeps it.
                grdSalesItem.Columns["SBox"].Visible = false;
            }
            else if (ReportType == 12)
            {
                lblFormCaption.Text = "Party Wise/Group Wise " + GV.PurchaseTerm;
                FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 144), GV.LanguageID);
                EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 144)));
                grdSalesItem.Columns["gcBillDt"].Visible = false;
                grdSalesItem.Columns["gcBillNoR"].Visible = false;
                grdSalesItem.Columns["gcItemName"].Visible = true;
                grdSalesItem.Columns["gcCustomer"].Visible = true;
            }
            else if (ReportType == 1)
            {
                lblFormCaption.Text = "Party Wise Issue";
                FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 144), GV.LanguageID);
                EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 144)));
                // Item and customer columns keep their designer visibility here, so both show for
                // the party-wise issue and receipt types.
                grdSalesItem.Columns["gcBillDt"].Visible = false;
                grdSalesItem.Columns["gcBillNoR"].Visible = false;
            }
            else if (ReportType == 11)
            {
                lblFormCaption.Text = "Party Wise Receipt";
                FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 144), GV.LanguageID);
                EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 144)));
                grdSalesItem.Columns["gcBillDt"].Visible = false;
                grdSalesItem.Columns["gcBillNoR"].Visible = false;
            }
            else if (ReportType == 3)
            {
                lblFormCaption.Text = "Party Wise " + GV.SaleTerm;
                FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 144), GV.LanguageID);
                EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 144)));
                grdSalesItem.Columns["gcBillDt"].Visible = false;
                grdSalesItem.Columns["gcBillNoR"].Visible = false;
                // Party-only sale and purchase lists hide the item column because their rows are
                // per party.
                grdSalesItem.Columns["gcItemName"].Visible = false;
            }
            else if (ReportType == 9)
            {
                lblFormCaption.Text = "Party Wise " + GV.PurchaseTerm;
                FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 144), GV.LanguageID);
                EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 144)));
                grdSalesItem.Columns["gcBillDt"].Visible = false;
                grdSalesItem.Columns["gcBillNoR"].Visible = false;
                grdSalesItem.Columns["gcItemName"].Visible = false;
            }
            else if (ReportType == 4)
            {
                lblFormCaption.Text = "Item Wise " + GV.SaleTerm;
                FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 144), GV.LanguageID);
                EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 144)));
                grdSalesItem.Columns["gcBillDt"].Visible = false;
                grdSalesItem.Columns["gcBillNoR"].Visible = false;
                // Item-wise lists hide the customer column because their rows are per item.
                grdSalesItem.Columns["gcCustomer"].Visible = false;
            }
            else if (ReportType == 8)
            {
                lblFormCaption.Text = "Item Wise " + GV.PurchaseTerm;
                FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 144), GV.LanguageID);
                EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 144)));
                grdSalesItem.Columns["gcBillDt"].Visible = false;
                grdSalesItem.Columns["gcBillNoR"].Visible = false;
                grdSalesItem.Columns["gcCustomer"].Visible = false;
            }
            else if (ReportType == 5)
            {
                lblFormCaption.Text = "Party Wise Month Wise " + GV.SaleTerm;
                FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 144), GV.LanguageID);
                EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 144)));
                grdSalesItem.Columns["gcBillDt"].Visible = false;
                grdSalesItem.Columns["gcBillNoR"].Visible = false;
                grdSalesItem.Columns["gcCustomer"].Visible = true;
                grdSalesItem.Columns["gcItemName"].Visible = false;
            }
            else if (ReportType == 13)
            {
                lblFormCaption.Text = "Party Wise Month Wise " + GV.PurchaseTerm;
                FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 144), GV.LanguageID);
                EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 144)));
                grdSalesItem.Columns["gcBillDt"].Visible = false;
                grdSalesItem.Columns["gcBillNoR"].Visible = false;
                grdSalesItem.Columns["gcCustomer"].Visible = true;
                grdSalesItem.Columns["gcItemName"].Visible = false;
            }
            else if (ReportType == 6)
            {
                lblFormCaption.Text = "Non-Moving Item Detail";
                FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 144), GV.LanguageID);
                EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 144)));
                // For this type the summary grid is hidden and the viewer shown, so the Search
                // call below finds neither grid visible and loads no grid data; output comes only
                // from Print.
                rptView.ToolPanelView = ToolPanelViewType.None;
                grdSalesItem.Visible = false;
                rptView.Visible = true;
            }

            // The range starts at midnight one month before today; if today is the 15th, it starts
            // on the 15th of the previous month at 00:00.
            dtpFromDateSearch.Value = DateTime.Now.Date.AddMonths(-1);
            // The end is pushed to 23:59:59 today so bills timed later in the day still fall
            // inside the range.
            dtpToDateSearch.Value = DateTime.Today.Date.AddHours(23).AddMinutes(59).AddSeconds(59);

            // In report-only mode the filter panel is hidden and the viewer is moved up and
            // stretched by the panel's height, so it fills the freed space.
            if (ShowOnlyReport)
            {
                pnlPrint.Visible = false;
                rptView.Top = pnlPrint.Top;
                rptView.Height = rptView.Height + pnlPrint.Height;
            }
            else
            {
                pnlPrint.Visible = true;
            }
            // Sets display formats before the first data bind so the initial grid already shows
            // them.
            SetWtDecimals();
            // Runs the search with empty filters, so the form opens with data for the default
            // range.
            btnSearch_Click(null, null);
            // Runs after the search so the register grid is hidden no matter what the search left
            // visible.
            grdRegister.Visible = false;

            // Places Print under Search at the same width, three pixels below its bottom edge.
            btnPrint.Width = btnSearch.Width;
            btnPrint.Top = btnSearch.Bottom + 3;
        }

        /// <summary>
        /// Display formats only; the underlying values keep their precision, so a weight of 12.6
        /// shows as 13 while totals still add 12.6.
        /// </summary>
        private void SetWtDecimals()
        {
            grdSalesItem.Columns["gcAmount"].DefaultCellStyle.Format = "0.00";
            grdSalesItem.Columns["gcQty"].DefaultCellStyle.Format = "0";
            grdSalesItem.Columns["gcWeight"].DefaultCellStyle.Format = "0";
            grdSalesItem.Columns["SBox"].DefaultCellStyle.Format = "0";
        }

        /// <summary>
        /// Each combo shows a name and carries the matching ID as its value, which is what the
        /// fetch calls convert to long.
        /// </summary>
        private void FillComboBoxes()
        {
            dtItem = GM.GetItemListByCatIDs(1, "", "", -1);

            // The combo gets its own copy of the item table, so changes made through the combo
            // binding do not reach dtItem.
            ComboUtils.FillComboBox(cmbName, dtItem.Copy(), true, "ItemName", "ItemID");
            ComboUtils.FillComboBox(cmbCustName, GM.GetCustomerList(0, 0, "", false, 0), true, "CustName", "CustID");
            ComboUtils.FillComboBox(cmbCategory, new Category().GetCategory(0, GV.CompanyID, 1, GV.WithMfg, "0", ""), true, "CatName", "CatID");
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
        /// Copies flags by index; buttonEnable must have at most four entries, or the write past
        /// ButtonUserRights' end throws.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)//static loop on number of button available
            {
                ButtonUserRights[i] = buttonEnable[i];//assign fixed button to user rts button
            }
        }

        /// <summary>
        /// Runs the same filters as Search through a report-specific fetch, then shows the viewer
        /// instead of a grid; any exception is shown in a message box and the cursor is reset in
        /// finally.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                FentaNia.BLL.Bill bl = new FentaNia.BLL.Bill();
                // Both grids are hidden so only the viewer is visible; Esc or Search later brings
                // back the grid recorded in GridVisible.
                grdSalesItem.Visible = false;
                grdRegister.Visible = false;
                rptView.Visible = true;
                ReportVisible = 1;
                DataTable dt = new DataTable();
                // Picks the fetch by ReportType; types 5 and 13 use the month-wise query here
                // while their grid uses the party summary query, and type 8 takes the category
                // before BillType, unlike the others. A type matching no branch leaves dt empty,
                // which takes the no-record message below.
                if (ReportType == 0 || ReportType == 10)
                    dt = bl.GetSaleRegisterForParty(Convert.ToInt64(cmbName.SelectedValue), Convert.ToInt64(cmbCustName.SelectedValue), dtpFromDateSearch.Value, dtpToDateSearch.Value, GV.CompanyID, GV.RoundOffBase, GV.UserID, BillType, chkLabor.Checked, Convert.ToInt64(cmbCategory.SelectedValue));
                else if (ReportType == 5 || ReportType == 13)
                    dt = bl.GetPartyWiseGroupWiseMonthWise(Convert.ToInt64(cmbName.SelectedValue), Convert.ToInt64(cmbCustName.SelectedValue), dtpFromDateSearch.Value, dtpToDateSearch.Value, GV.CompanyID, GV.RoundOffBase, GV.UserID, BillType, chkLabor.Checked);
                else if (ReportType == 1 || ReportType == 3 || ReportType == 9 || ReportType == 11)
                    dt = bl.GetPartyWiseIssueSummary(Convert.ToInt64(cmbName.SelectedValue), Convert.ToInt64(cmbCustName.SelectedValue), dtpFromDateSearch.Value, dtpToDateSearch.Value, GV.CompanyID, GV.RoundOffBase, GV.UserID, BillType, chkLabor.Checked, Convert.ToInt64(cmbCategory.SelectedValue));
                else if (ReportType == 4)
                    dt = bl.GetPartyWiseIssueSummaryForItem(Convert.ToInt64(cmbName.SelectedValue), Convert.ToInt64(cmbCustName.SelectedValue), dtpFromDateSearch.Value, dtpToDateSearch.Value, GV.CompanyID, GV.RoundOffBase, GV.UserID, BillType, chkLabor.Checked, Convert.ToInt64(cmbCategory.SelectedValue));
                else if (ReportType == 8)
                    dt = bl.GetPartyWiseIssueSummaryForItemPurchase(Convert.ToInt64(cmbName.SelectedValue), Convert.ToInt64(cmbCustName.SelectedValue), dtpFromDateSearch.Value, dtpToDateSearch.Value, GV.CompanyID, GV.RoundOffBase, GV.UserID, Convert.ToInt64(cmbCategory.SelectedValue), BillType);
                else if (ReportType == 6)
                    dt = bl.GetSaleRegisterForItem(Convert.ToInt64(cmbName.SelectedValue), Convert.ToInt64(cmbCustName.SelectedValue), dtpFromDateSearch.Value, dtpToDateSearch.Value, GV.CompanyID, GV.RoundOffBase, GV.UserID);
                else if (ReportType == 2 || ReportType == 12)
                    dt = bl.GetSalesRegisterForPartyGroupByCustomer(Convert.ToInt64(cmbName.SelectedValue), Convert.ToInt64(cmbCustName.SelectedValue), Convert.ToInt64(cmbCategory.SelectedValue), dtpFromDateSearch.Value, dtpToDateSearch.Value, GV.CompanyID, GV.RoundOffBase, GV.UserID, BillType, chkLabor.Checked);


                // An empty result leaves the viewer visible with whatever report it held before,
                // so only the message tells the user nothing matched.
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    ReportDocument oldRpt = rptView.ReportSource as ReportDocument;

                    // Each branch fills the typed table its report expects, sets the same seven
                    // formula fields, binds the dataset and hands the report to the viewer. The
                    // non-moving detail (6) has the register rows of the detail types.
                    if (ReportType == 0 || ReportType == 10 || ReportType == 6)
                    {
                        DSSalesRegisterForPartyAndItemWise ds = new DSSalesRegisterForPartyAndItemWise();
                        // Turned off so rows from the fetch that break the typed table's keys or
                        // null rules do not throw during the merge.
                        ds.EnforceConstraints = false;
                        // Merge with preserveChanges false copies the fetched rows into the typed
                        // table whose column names the report is bound to.
                        ds.tblGetSalesRegisterForCustomer.Merge(dt, false);
                        rptSalesRegisterPartyAndItemWise rpt = new rptSalesRegisterPartyAndItemWise();
                        rptView.ToolPanelView = ToolPanelViewType.None;
                        // Crystal formula text must be a string literal, so each value is wrapped
                        // in single quotes; a quote inside the caption or bill titles would end
                        // the literal early.
                        rpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                        rpt.DataDefinition.FormulaFields["Header"].Text = "'" + (GV.BillTitle ?? "").Replace("'", "''") + "'";
                        rpt.DataDefinition.FormulaFields["Header2"].Text = "'" + (GV.BillTitle2 ?? "").Replace("'", "''") + "'";
                        rpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + (GV.LogoImgUrl ?? "").Replace("'", "''") + "'";
                        // A date prints only when the picker reports Checked; otherwise an empty
                        // string is sent, as dd/MM/yyyy text with the time dropped.
                        rpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + (dtpFromDateSearch.Checked ? dtpFromDateSearch.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                        rpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + (dtpToDateSearch.Checked ? dtpToDateSearch.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                        // The bool becomes the text True or False inside quotes, so the report
                        // compares it as a string.
                        rpt.DataDefinition.FormulaFields["WithLabor"].Text = "'" + chkLabor.Checked + "'";
                        // The data source is set after the formulas and before the viewer gets the
                        // report, so the first render already has both.
                        rpt.SetDataSource(ds);
                        rptView.ReportSource = rpt;
                    }
                    else if (ReportType == 1 || ReportType == 11)
                    {
                        DSSalesRegisterForPartyAndItemWise ds = new DSSalesRegisterForPartyAndItemWise();
                        ds.EnforceConstraints = false;
                        // Issue and receipt summaries load the party summary table, not the
                        // customer register table used by the detail types.
                        ds.tblGetPartyWiseIssueSummary.Merge(dt, false);
                        rptPartyWiseIssueSummary rpt = new rptPartyWiseIssueSummary();
                        rptView.ToolPanelView = ToolPanelViewType.None;
                        rpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                        rpt.DataDefinition.FormulaFields["Header"].Text = "'" + (GV.BillTitle ?? "").Replace("'", "''") + "'";
                        rpt.DataDefinition.FormulaFields["Header2"].Text = "'" + (GV.BillTitle2 ?? "").Replace("'", "''") + "'";
                        rpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + (GV.LogoImgUrl ?? "").Replace("'", "''") + "'";
                        rpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + (dtpFromDateSearch.Checked ? dtpFromDateSearch.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                        rpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + (dtpToDateSearch.Checked ? dtpToDateSearch.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                        rpt.DataDefinition.FormulaFields["WithLabor"].Text = "'" + chkLabor.Checked + "'";
                        rpt.SetDataSource(ds);
                        rptView.ReportSource = rpt;
                    }
                    else if (ReportType == 2 || ReportType == 12)
                    {
                        DSSalesRegisterForPartyAndItemWise ds = new DSSalesRegisterForPartyAndItemWise();
                        ds.EnforceConstraints = false;
                        ds.tblGetSalesRegisterForCustomer.Merge(dt, false);
                        // Group-wise types reuse the customer register table but render through
                        // the party and group report.
                        rptPartyWiseGroupWiseSales rpt = new rptPartyWiseGroupWiseSales();
                        rptView.ToolPanelView = ToolPanelViewType.None;
                        rpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                        rpt.DataDefinition.FormulaFields["Header"].Text = "'" + (GV.BillTitle ?? "").Replace("'", "''") + "'";
                        rpt.DataDefinition.FormulaFields["Header2"].Text = "'" + (GV.BillTitle2 ?? "").Replace("'", "''") + "'";
                        rpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + (GV.LogoImgUrl ?? "").Replace("'", "''") + "'";
                        rpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + (dtpFromDateSearch.Checked ? dtpFromDateSearch.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                        rpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + (dtpToDateSearch.Checked ? dtpToDateSearch.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                        rpt.DataDefinition.FormulaFields["WithLabor"].Text = "'" + chkLabor.Checked + "'";
                        rpt.SetDataSource(ds);
                        rptView.ReportSource = rpt;
                    }
                    else if (ReportType == 3 || ReportType == 9)
                    {
                        DSSalesRegisterForPartyAndItemWise ds = new DSSalesRegisterForPartyAndItemWise();
                        ds.EnforceConstraints = false;
                        // Party-only sale and purchase share the summary table with the issue
                        // types but use a different layout.
                        ds.tblGetPartyWiseIssueSummary.Merge(dt, false);
                        rptSalesRegisterPartyWise rpt = new rptSalesRegisterPartyWise();
                        rptView.ToolPanelView = ToolPanelViewType.None;
                        rpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                        rpt.DataDefinition.FormulaFields["Header"].Text = "'" + (GV.BillTitle ?? "").Replace("'", "''") + "'";
                        rpt.DataDefinition.FormulaFields["Header2"].Text = "'" + (GV.BillTitle2 ?? "").Replace("'", "''") + "'";
                        rpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + (GV.LogoImgUrl ?? "").Replace("'", "''") + "'";
                        rpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + (dtpFromDateSearch.Checked ? dtpFromDateSearch.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                        rpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + (dtpToDateSearch.Checked ? dtpToDateSearch.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                        rpt.DataDefinition.FormulaFields["WithLabor"].Text = "'" + chkLabor.Checked + "'";
                        rpt.SetDataSource(ds);
                        rptView.ReportSource = rpt;
                    }
                    else if (ReportType == 4 || ReportType == 8)
                    {
                        DSSalesRegisterForPartyAndItemWise ds = new DSSalesRegisterForPartyAndItemWise();
                        ds.EnforceConstraints = false;
                        // Fill this table before choosing the report, because both the file-based
                        // and the compiled report receive the same dataset.
                        ds.GetPartyWiseIssueSummaryForItem.Merge(dt, false);
                        // A report file with this name in the working directory takes precedence
                        // over the compiled report, so its layout can be swapped without
                        // rebuilding; it must use the same formula names and table.
                        if (File.Exists("rptSalesRegisterItemWise.rpt"))
                        {
                            ReportDocument rpt = new ReportDocument();
                            // Load reads the file at print time, so a missing formula field in it
                            // throws here and is caught below.
                            rpt.Load("rptSalesRegisterItemWise.rpt");
                            rptView.ToolPanelView = ToolPanelViewType.None;
                            rpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                            rpt.DataDefinition.FormulaFields["Header"].Text = "'" + (GV.BillTitle ?? "").Replace("'", "''") + "'";
                            rpt.DataDefinition.FormulaFields["Header2"].Text = "'" + (GV.BillTitle2 ?? "").Replace("'", "''") + "'";
                            rpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + (GV.LogoImgUrl ?? "").Replace("'", "''") + "'";
                            rpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + (dtpFromDateSearch.Checked ? dtpFromDateSearch.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                            rpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + (dtpToDateSearch.Checked ? dtpToDateSearch.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                            rpt.DataDefinition.FormulaFields["WithLabor"].Text = "'" + chkLabor.Checked + "'";
                            rpt.SetDataSource(ds);
                            rptView.ReportSource = rpt;
                        }
                        else
                        {
                            // Fallback when no external file exists: the report class built into
                            // the assembly.
                            rptSalesRegisterItemWise rpt = new rptSalesRegisterItemWise();
                            rptView.ToolPanelView = ToolPanelViewType.None;
                            rpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                            rpt.DataDefinition.FormulaFields["Header"].Text = "'" + (GV.BillTitle ?? "").Replace("'", "''") + "'";
                            rpt.DataDefinition.FormulaFields["Header2"].Text = "'" + (GV.BillTitle2 ?? "").Replace("'", "''") + "'";
                            rpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + (GV.LogoImgUrl ?? "").Replace("'", "''") + "'";
                            rpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + (dtpFromDateSearch.Checked ? dtpFromDateSearch.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                            rpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + (dtpToDateSearch.Checked ? dtpToDateSearch.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                            rpt.DataDefinition.FormulaFields["WithLabor"].Text = "'" + chkLabor.Checked + "'";
                            rpt.SetDataSource(ds);
                            rptView.ReportSource = rpt;
                        }
                    }
                    else if (ReportType == 5 || ReportType == 13)
                    {
                        // Month-wise types use their own dataset and report; the table name must
                        // match the columns the month-wise query returns.
                        var ds = new DSPartyWiseGroupWiseMonthWiseVelveTia();
                        ds.EnforceConstraints = false;
                        ds.USP_GetPartyWiseGroupWiseMonthWise.Merge(dt, false);
                        var rpt = new rptPartyWiseGroupWiseMonthWiseVelveTia();
                        rptView.ToolPanelView = ToolPanelViewType.None;
                        rpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                        rpt.DataDefinition.FormulaFields["Header"].Text = "'" + (GV.BillTitle ?? "").Replace("'", "''") + "'";
                        rpt.DataDefinition.FormulaFields["Header2"].Text = "'" + (GV.BillTitle2 ?? "").Replace("'", "''") + "'";
                        rpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + (GV.LogoImgUrl ?? "").Replace("'", "''") + "'";
                        rpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + (dtpFromDateSearch.Checked ? dtpFromDateSearch.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                        rpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + (dtpToDateSearch.Checked ? dtpToDateSearch.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                        rpt.DataDefinition.FormulaFields["WithLabor"].Text = "'" + chkLabor.Checked + "'";
                        rpt.SetDataSource(ds);
                        rptView.ReportSource = rpt;
                    }
                    if (oldRpt != null && !ReferenceEquals(oldRpt, rptView.ReportSource))
                    {
                        oldRpt.Close();
                        oldRpt.Dispose();
                    }
                }//else of no records

            }
            catch (Exception ee)
            {
                // Shows only the exception message; the view has already been switched to the
                // viewer by then.
                MessageBox.Show(ee.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }//catch of try 
            finally
            {
                // Restores the arrow cursor on every path, including the no-record and error
                // paths.
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Auto-complete for the item combo; it only runs when there is non-blank text, so clearing
        /// the box does not trigger a lookup.
        /// </summary>
        private void cmbAuto_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (((ComboBox)sender).Text.Trim() != "")
                {
                    ComboUtils.AutoCompleteCombo(((ComboBox)sender), e);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Wired to the item combo's Leave: text that does not match a list entry brings up a
        /// message and sends focus back, so the item filter is either blank or a list item.
        /// </summary>
        private void cmbAuto_Leave(object sender, EventArgs e)
        {
            if (((ComboBox)sender).Text != "" && !ComboUtils.CanAutoCompleteCombo(((ComboBox)sender)))
            {
                MessageBox.Show("Please Select from List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                ((ComboBox)sender).Focus();
                return;
            }
        }

        /// <summary>
        /// Esc walks back one level: viewer to the last grid, register grid to summary grid,
        /// summary grid to closing the form; KeyPreview lets the form see the key first.
        /// </summary>
        private void frmRptSalesRegisterItemWise_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 27 is the Escape character.
            if (e.KeyChar == 27)
            {
                // Leaving the viewer clears all three filters, so the next Search runs without
                // item, customer or category.
                if (rptView.Visible == true)
                {
                    rptView.Visible = false;
                    cmbCustName.SelectedIndex = -1;
                    cmbName.SelectedIndex = -1;
                    cmbCategory.SelectedIndex = -1;
                    // Shows the grid recorded by GridVisible and leaves the flag at that value, so
                    // a later Search keeps reloading the same grid.
                    if (GridVisible == 1)
                    {
                        grdRegister.Visible = true;
                        GridVisible = 1;
                        grdRegister.Focus();
                        return;
                    }
                    else
                    {
                        grdSalesItem.Visible = true;
                        GridVisible = 0;
                        grdSalesItem.Focus();
                        return;
                    }
                }
                else
                {
                    // From the register grid, Esc returns to the summary grid and clears the
                    // filters the drill-down had copied into the combos.
                    if (grdRegister.Visible == true)
                    {
                        // Each Focus call tries to move focus and returns whether it succeeded, so
                        // the chain stops at the first control that accepts focus; the grid switch
                        // runs only if one of them did.
                        if (cmbName.Focus() || cmbCustName.Focus() || cmbCategory.Focus() || grdRegister.Focus() || dtpFromDateSearch.Focus() || dtpToDateSearch.Focus())
                        {
                            grdRegister.Visible = false;
                            grdSalesItem.Visible = true;
                            GridVisible = 0;
                            cmbCustName.SelectedIndex = -1;
                            cmbName.SelectedIndex = -1;
                            cmbCategory.SelectedIndex = -1;
                            grdSalesItem.Focus();
                            return;
                        }
                    }
                    else
                    {
                        // From the summary grid the same focus chain gates closing the form.
                        if (cmbName.Focus() || cmbCustName.Focus() || cmbCategory.Focus() || grdSalesItem.Focus() || dtpFromDateSearch.Focus() || dtpToDateSearch.Focus())
                        {
                            imgClose_Click(sender, e);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Ctrl+P and Ctrl+E go straight to the viewer's own print and export, whatever report it
        /// currently holds.
        /// </summary>
        private void frmRptSalesRegisterItemWise_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control == true && e.KeyCode == Keys.P) { rptView.PrintReport(); }
            if (e.Control == true && e.KeyCode == Keys.E)
            {
                rptView.ExportReport();
                return;
            }

            // Enter moves to the next tab-stop control, wrapping at the end, so filters can be
            // filled in from the keyboard.
            if (e.KeyCode == Keys.Return)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// Reloads only the grid that is visible: the summary grid is checked first and returns
        /// after totals; the register grid is used only when the summary grid is hidden.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            FentaNia.BLL.Bill bl = new FentaNia.BLL.Bill();
            // Hiding the viewer first means Search always returns to a grid view.
            rptView.Visible = false;

            // After a print, both grids are hidden, so this brings back the one recorded in
            // GridVisible before the visibility checks below.
            if (ReportVisible == 1)
            {
                if (GridVisible == 1)
                {
                    grdRegister.Visible = true;
                    GridVisible = 1;
                }
                else
                {
                    grdSalesItem.Visible = true;
                    GridVisible = 0;
                }
            }

            if (grdSalesItem.Visible)
            {
                if (ReportType == 0 || ReportType == 10)
                {
                    // An empty combo has a null SelectedValue, which Convert.ToInt64 turns into 0
                    // before it is sent to the fetch.
                    dtSaleItem = bl.GetSaleRegisterForParty(Convert.ToInt64(cmbName.SelectedValue), Convert.ToInt64(cmbCustName.SelectedValue), dtpFromDateSearch.Value, dtpToDateSearch.Value, GV.CompanyID, GV.RoundOffBase, GV.UserID, BillType, chkLabor.Checked, Convert.ToInt64(cmbCategory.SelectedValue));

                    // The labor format comes from GV.RateDigit and is set again before each bind,
                    // since SetWtDecimals leaves labor unformatted.
                    grdSalesItem.Columns["gcLabor"].DefaultCellStyle.Format = GV.RateDigit;
                    grdSalesItem.DataSource = dtSaleItem;
                }
                else if (ReportType == 1 || ReportType == 3 || ReportType == 5 || ReportType == 9 || ReportType == 11 || ReportType == 13)
                {
                    // All party-level types, including month-wise 5 and 13, use the party summary
                    // query for the grid.
                    dtSaleItem = bl.GetPartyWiseIssueSummary(Convert.ToInt64(cmbName.SelectedValue), Convert.ToInt64(cmbCustName.SelectedValue), dtpFromDateSearch.Value, dtpToDateSearch.Value, GV.CompanyID, GV.RoundOffBase, GV.UserID, BillType, chkLabor.Checked, Convert.ToInt64(cmbCategory.SelectedValue));

                    grdSalesItem.Columns["gcLabor"].DefaultCellStyle.Format = GV.RateDigit;
                    grdSalesItem.DataSource = dtSaleItem;
                }
                else if (ReportType == 4)
                {
                    dtSaleItem = bl.GetPartyWiseIssueSummaryForItem(Convert.ToInt64(cmbName.SelectedValue), Convert.ToInt64(cmbCustName.SelectedValue), dtpFromDateSearch.Value, dtpToDateSearch.Value, GV.CompanyID, GV.RoundOffBase, GV.UserID, BillType, chkLabor.Checked, Convert.ToInt64(cmbCategory.SelectedValue));

                    grdSalesItem.Columns["gcLabor"].DefaultCellStyle.Format = GV.RateDigit;
                    grdSalesItem.DataSource = dtSaleItem;
                }
                else if (ReportType == 8)
                {
                    // This purchase fetch takes category before BillType and has no labor flag,
                    // unlike the sale item fetch above.
                    dtSaleItem = bl.GetPartyWiseIssueSummaryForItemPurchase(Convert.ToInt64(cmbName.SelectedValue), Convert.ToInt64(cmbCustName.SelectedValue), dtpFromDateSearch.Value, dtpToDateSearch.Value, GV.CompanyID, GV.RoundOffBase, GV.UserID, Convert.ToInt64(cmbCategory.SelectedValue), BillType);

                    grdSalesItem.Columns["gcLabor"].DefaultCellStyle.Format = GV.RateDigit;
                    grdSalesItem.DataSource = dtSaleItem;
                }
                else if (ReportType == 2 || ReportType == 12)
                {
                    // The group-by-customer fetch takes the category third, before the dates.
                    dtSaleItem = bl.GetSalesRegisterForPartyGroupByCustomer(Convert.ToInt64(cmbName.SelectedValue), Convert.ToInt64(cmbCustName.SelectedValue), Convert.ToInt64(cmbCategory.SelectedValue), dtpFromDateSearch.Value, dtpToDateSearch.Value, GV.CompanyID, GV.RoundOffBase, GV.UserID, BillType, chkLabor.Checked);

                    grdSalesItem.Columns["gcLabor"].DefaultCellStyle.Format = GV.RateDigit;
                    grdSalesItem.DataSource = dtSaleItem;
                }
                else
                {
                    // Every type not listed above, ReportType 6 among them, uses the item register
                    // fetch and hides the customer column after binding.
                    dtSaleItem = bl.GetSaleRegisterForItem(Convert.ToInt64(cmbName.SelectedValue), Convert.ToInt64(cmbCustName.SelectedValue), dtpFromDateSearch.Value, dtpToDateSearch.Value, GV.CompanyID, GV.RoundOffBase, GV.UserID);

                    grdSalesItem.Columns["gcLabor"].DefaultCellStyle.Format = GV.RateDigit;
                    grdSalesItem.DataSource = dtSaleItem;
                    grdSalesItem.Columns["gcCustomer"].Visible = false;
                }
                // Totals are built from the rows just bound; the return keeps the register branch
                // from also running.
                CalculateTotal();
                return;
            }
            else if (grdRegister.Visible)
            {
                // Group-wise types move the date column to the front and show it, since the
                // register rows are bills on different dates.
                if (ReportType == 2 || ReportType == 12)
                {
                    grdRegister.Columns["gcDate"].DisplayIndex = 0;
                    grdRegister.Columns["gcDate"].Visible = true;
                }
                // A combo with no selected entry sends 0 rather than stale text.
                long partyID = Convert.ToInt64(cmbCustName.SelectedIndex >= 0 ? cmbCustName.SelectedValue : 0), itemID = Convert.ToInt64(cmbName.SelectedIndex >= 0 ? cmbName.SelectedValue : 0);

                // The item text is passed as well as its ID, so free-typed item text reaches the
                // register query even when it matched no list entry.
                dtRegister = bl.GetRegisterforPartyWiseSaleOrPurchase(partyID, itemID, cmbName.Text.Trim(), BillType, 0, dtpFromDateSearch.Value, dtpToDateSearch.Value, GV.CompanyID, GV.RoundOffBase, 0, GV.UserID, 0, Convert.ToInt32(cmbCategory.SelectedValue));
                grdRegister.DataSource = dtRegister;
                CalculateTotal();
            }
        }

        /// <summary>
        /// Sums the bound grid's rows and appends one TOTAL row to the same DataTable, then rebinds
        /// and shades the last row; with no rows it adds nothing.
        /// </summary>
        public void CalculateTotal()
        {
            decimal Amount = 0, Gross = 0;
            long Qty = 0;
            long Box = 0;
            decimal Labor = 0;
            // Only the visible grid is totalled; if neither is visible, as for ReportType 6 at
            // load, nothing happens.
            if (grdSalesItem.Visible)
            {
                // The row is created from the table's schema before the count check; it is only
                // added when the grid has rows.
                DataRow newRow = dtSaleItem.NewRow();
                if (grdSalesItem.Rows.Count > 0)
                {
                    // Each branch fills only columns its query returns; writing a column name the
                    // table lacks throws.
                    if (ReportType == 1 || ReportType == 3 || ReportType == 5 || ReportType == 9 || ReportType == 11 || ReportType == 13)
                    {
                        for (int i = 0; i <= grdSalesItem.Rows.Count - 1; i++)
                        {
                            // Example: two rows with amounts 1500.50 and 2499.50, weights 10.2 and
                            // 4.8 and quantities 3 and 2 give a TOTAL row of amount 4000.00,
                            // weight 15.0 and quantity 5.
                            Amount = Amount + Convert.ToDecimal(grdSalesItem.Rows[i].Cells["gcAmount"].Value);
                            Gross = Gross + Convert.ToDecimal(grdSalesItem.Rows[i].Cells["gcWeight"].Value);
                            Qty = Qty + Convert.ToInt64(grdSalesItem.Rows[i].Cells["gcQty"].Value);
                        }
                        newRow["CustName"] = "";
                        newRow["ItemName"] = "TOTAL";
                        newRow["Qty"] = Qty;
                        newRow["Amount"] = Amount;
                        newRow["Weight"] = Gross;
                        // Labor is not summed in the summary grid; the TOTAL row always shows 0
                        // labor.
                        newRow["Labor"] = 0;
                    }
                    else if (ReportType == 0 || ReportType == 10)
                    {
                        for (int i = 0; i <= grdSalesItem.Rows.Count - 1; i++)
                        {
                            Amount = Amount + Convert.ToDecimal(grdSalesItem.Rows[i].Cells["gcAmount"].Value);
                            Gross = Gross + Convert.ToDecimal(grdSalesItem.Rows[i].Cells["gcWeight"].Value);
                            Qty = Qty + Convert.ToInt64(grdSalesItem.Rows[i].Cells["gcQty"].Value);
                        }
                        newRow["BillNo"] = "";
                        // The date column gets today's date because it is shown for the detail
                        // types and a typed date column is filled rather than left empty.
                        newRow["BillDt"] = DateTime.Now.Date;
                        newRow["CustName"] = "";
                        newRow["ItemName"] = "TOTAL";
                        newRow["Qty"] = Qty;
                        newRow["Amount"] = Amount;
                        newRow["Weight"] = Gross;
                        newRow["Labor"] = 0;
                    }
                    else if (ReportType == 2 || ReportType == 12)
                    {
                        for (int i = 0; i <= grdSalesItem.Rows.Count - 1; i++)
                        {
                            Amount = Amount + Convert.ToDecimal(grdSalesItem.Rows[i].Cells["gcAmount"].Value);
                            Gross = Gross + Convert.ToDecimal(grdSalesItem.Rows[i].Cells["gcWeight"].Value);
                            Qty = Qty + Convert.ToInt64(grdSalesItem.Rows[i].Cells["gcQty"].Value);
                        }
                        newRow["CustName"] = "";
                        newRow["ItemName"] = "TOTAL";
                        newRow["Qty"] = Qty;
                        newRow["Amount"] = Amount;
                        newRow["Weight"] = Gross;
                        newRow["Labor"] = 0;
                    }
                    else if (ReportType == 8)
                    {
                        for (int i = 0; i <= grdSalesItem.Rows.Count - 1; i++)
                        {
                            Amount = Amount + Convert.ToDecimal(grdSalesItem.Rows[i].Cells["gcAmount"].Value);
                            Gross = Gross + Convert.ToDecimal(grdSalesItem.Rows[i].Cells["gcWeight"].Value);
                            Qty = Qty + Convert.ToInt64(grdSalesItem.Rows[i].Cells["gcQty"].Value);
                        }
                        // Item-wise purchase rows have no customer column to fill, so only item,
                        // amounts and labor are set.
                        newRow["ItemName"] = "TOTAL";
                        newRow["Qty"] = Qty;
                        newRow["Amount"] = Amount;
                        newRow["Weight"] = Gross;
                        newRow["Labor"] = 0;
                    }
                    else
                    {
                        // The remaining types also add the box column from SBox, which is bound to
                        // the Box field.
                        for (int i = 0; i <= grdSalesItem.Rows.Count - 1; i++)
                        {
                            Amount = Amount + Convert.ToDecimal(grdSalesItem.Rows[i].Cells["gcAmount"].Value);
                            Gross = Gross + Convert.ToDecimal(grdSalesItem.Rows[i].Cells["gcWeight"].Value);
                            Qty = Qty + Convert.ToInt64(grdSalesItem.Rows[i].Cells["gcQty"].Value);
                            Box = Box + Convert.ToInt64(grdSalesItem.Rows[i].Cells["SBox"].Value);
                        }
                        newRow["ItemName"] = "TOTAL";
                        newRow["Qty"] = Qty;
                        newRow["Amount"] = Amount;
                        newRow["Weight"] = Gross;
                        newRow["Box"] = Box;
                        newRow["Labor"] = 0;
                    }
                    // The TOTAL row becomes part of dtSaleItem, so a later Print does not see it,
                    // since Print fetches its own table.
                    dtSaleItem.Rows.Add(newRow);
                    grdSalesItem.Columns["gcLabor"].DefaultCellStyle.Format = GV.RateDigit;
                    grdSalesItem.DataSource = dtSaleItem;
                    // The last grid row is the TOTAL row just added, so it gets the shaded
                    // background.
                    grdSalesItem.Rows[grdSalesItem.Rows.Count - 1].DefaultCellStyle.BackColor = Color.FromArgb(210, 205, 188);
                    grdSalesItem.Refresh();
                }
            }
            else if (grdRegister.Visible)
            {
                // The register total is built the same way on dtRegister, using the register
                // grid's own column names.
                DataRow newRow = dtRegister.NewRow();
                if (grdRegister.Rows.Count > 0)
                {
                    // Only group-wise types fill the sums; for other types the appended row
                    // carries just the table's column defaults.
                    if (ReportType == 2 || ReportType == 12)
                    {
                        for (int i = 0; i <= grdRegister.Rows.Count - 1; i++)
                        {
                            Amount = Amount + Convert.ToDecimal(grdRegister.Rows[i].Cells["Amount"].Value);
                            Gross = Gross + Convert.ToDecimal(grdRegister.Rows[i].Cells["Gross"].Value);
                            Qty = Qty + Convert.ToInt64(grdRegister.Rows[i].Cells["Qty"].Value);
                            Box = Box + Convert.ToInt64(grdRegister.Rows[i].Cells["Box"].Value);
                            Labor = Labor + Convert.ToDecimal(grdRegister.Rows[i].Cells["Labor"].Value);
                        }
                        // Summing labor here differs from the summary grid, where the total labor
                        // is fixed at 0.
                        newRow["Date"] = DateTime.Now.Date;
                        newRow["CustName"] = "";
                        newRow["ItemName"] = "TOTAL";
                        newRow["Qty"] = Qty;
                        newRow["Amount"] = Amount;
                        newRow["Gross"] = Gross;
                        newRow["Labor"] = Labor;
                        newRow["Box"] = Box;
                    }
                    // Adding the row then re-setting DataSource makes the grid show it as the last
                    // row for shading.
                    dtRegister.Rows.Add(newRow);
                    grdRegister.DataSource = dtRegister;
                    grdRegister.Rows[grdRegister.Rows.Count - 1].DefaultCellStyle.BackColor = Color.FromArgb(210, 205, 188);
                    grdRegister.Refresh();
                }
            }
        }

        /// <summary>
        /// Drill-down: loads the register for the clicked row's item, customer and category and
        /// switches to the register grid, recording that in GridVisible.
        /// </summary>
        private void grdSalesItem_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            FentaNia.BLL.Bill bl = new FentaNia.BLL.Bill();

            // Recording 1 here makes Esc from the viewer and a later Search return to the register
            // rather than the summary.
            GridVisible = 1;
            grdRegister.Visible = true;
            grdSalesItem.Visible = false;
            // Same date-column setup as Search uses for group-wise register loads.
            if (ReportType == 2 || ReportType == 12)
            {
                grdRegister.Columns["gcDate"].DisplayIndex = 0;
                grdRegister.Columns["gcDate"].Visible = true;
            }
            // Setting Text selects the list entry with that exact text; the TOTAL row's item text
            // matches no entry, so its ID becomes 0.
            cmbName.Text = Convert.ToString(grdSalesItem.CurrentRow.Cells["gcItemName"].Value);
            // SelectedIndex below 0 means the text matched no entry, and the ID sent is 0.
            long itemID = Convert.ToInt64(cmbName.SelectedIndex >= 0 ? cmbName.SelectedValue : 0);

            cmbCustName.Text = Convert.ToString(grdSalesItem.CurrentRow.Cells["gcCustomer"].Value);
            long partyID = Convert.ToInt64(cmbCustName.SelectedIndex >= 0 ? cmbCustName.SelectedValue : 0);

            // The category ID is not checked here; an unmatched name leaves SelectedValue null,
            // which Convert.ToInt32 turns into 0.
            cmbCategory.Text = Convert.ToString(grdSalesItem.CurrentRow.Cells["gcCatName"].Value);

            // Customer ID goes first and item ID second, matching the order Search uses for this
            // fetch.
            dtRegister = bl.GetRegisterforPartyWiseSaleOrPurchase(partyID, itemID, cmbName.Text.Trim(), BillType, 0, dtpFromDateSearch.Value, dtpToDateSearch.Value, GV.CompanyID, GV.RoundOffBase, 0, GV.UserID, 0, Convert.ToInt32(cmbCategory.SelectedValue));

            grdRegister.DataSource = dtRegister;
            // Totals run after the switch, so CalculateTotal sees the register grid as visible and
            // totals it.
            CalculateTotal();
            grdRegister.Focus();
        }

        /// <summary>
        /// Opens the source document of a register row in a modal form chosen by the row's RefType;
        /// errors, such as a row with no usable RefType, show as a message.
        /// </summary>
        private void grdRegister_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            byte BilllType = 0;
            try
            {
                // A negative row index is the header row, so header double-clicks do nothing.
                if (e.RowIndex >= 0)
                {
                    // The appended TOTAL row has no RefType and opens nothing.
                    if (Convert.ToString(grdRegister.CurrentRow.Cells["RefType"].Value) == "")
                        return;
                    // The row's RefType must parse as a byte; the hidden RefType column keeps it
                    // on every other row.
                    BilllType = Convert.ToByte(grdRegister.CurrentRow.Cells["RefType"].Value.ToString());
                    // These two types have no source form, so the double-click is ignored.
                    if (BilllType == 7 || BilllType == 15)
                    {
                        return;
                    }
                    // Type 13 opens the item form for the row's RefID.
                    if (BilllType == 13)  //Item Master
                    {
                        frmItem2 frmItem = new frmItem2();
                        frmItem.ID = Convert.ToInt64(grdRegister.CurrentRow.Cells["gcRefID"].Value.ToString());
                        frmItem.OnTheFly = true;
                        frmItem.ShowDialog();
                        frmItem.Dispose();
                    }
                    else if (BilllType == 21 || BilllType == 22 || BilllType == 23 || BilllType == 24 || BilllType == 25 || BilllType == 26)
                    {
                        // These six types open the bill form with the row's RefType as its bill
                        // type, so it can load the matching kind of bill.
                        frmBill frmBillIss = new frmBill();
                        frmBillIss.ID = Convert.ToInt64(grdRegister.CurrentRow.Cells["gcRefID"].Value.ToString());
                        frmBillIss.BillType = BilllType;
                        frmBillIss.OntheFly = true;
                        // ShowDialog blocks until the bill form closes; the register is not
                        // reloaded afterwards, so edits made there show only after the next
                        // Search.
                        frmBillIss.ShowDialog();
                        frmBillIss.Dispose();
                    }
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }

        }

        /// <summary>
        /// The labor flag is read only when a fetch runs, so toggling it takes effect at the next
        /// Search or Print.
        /// </summary>
        private void chkLabor_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Same auto-complete as the item combo, but with no Leave check, so unmatched category
        /// text stays in the box and converts to 0.
        /// </summary>
        private void cmbCategory_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (((ComboBox)sender).Text.Trim() != "")
                {
                    ComboUtils.AutoCompleteCombo(((ComboBox)sender), e);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Auto-complete for the customer combo; like category it has no Leave check, and an
        /// unmatched name sends customer ID 0.
        /// </summary>
        private void cmbCustName_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (((ComboBox)sender).Text.Trim() != "")
                {
                    ComboUtils.AutoCompleteCombo(((ComboBox)sender), e);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }
    }
}
