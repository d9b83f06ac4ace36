/*
 * Lets a user pick an item, a party and a date range, then shows sales, purchase, issue or receipt
 * figures either in a grid or as a Crystal report. ReportType, set by the caller before the form
 * is shown, chooses the caption, the visible grid columns, the business-layer query and the report
 * layout. Load fills both filter combos, sets the date range and column formats, then runs a
 * search so the grid is filled on opening. Each search replaces the shared dt table, binds it to
 * grdSalesItem and has CalculateTotal append one coloured TOTAL row. Print re-runs the matching
 * query into a fresh local table and merges it into a typed dataset for the viewer, so the
 * printout never carries that totals row. Double-clicking a grid row loads register entries for
 * its item and customer, and double-clicking a register entry opens the item or bill it refers to.
 */
using CrystalDecisions.Shared;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptSalesDetails : Form
    {
        public long LotID = 0;
        /// <summary>
        /// When true, Load hides the filter panel and stretches the report viewer up into the space
        /// the panel used.
        /// </summary>
        public Boolean ShowOnlyReport = false;
        public Boolean IsShowToolbar = false;
        public Boolean IsPrintClosingBalance = false;
        /// <summary>
        /// Drives every branch in the form: the handled values are 0 to 6 and 8 to 13, and any
        /// other value keeps the designer caption and falls through to the item-register query in
        /// btnSearch_Click.
        /// </summary>
        public int ReportType = 0;
        /// <summary>
        /// Passed unchanged to the register queries and to the drill-down; the ReportType 8 query
        /// passes 0 in the positions where the other queries take BillType and the labour flag.
        /// </summary>
        public int BillType = 0;
        /// <summary>
        /// Item list loaded by FillComboBoxes; the item combo is bound to a copy, so this table and
        /// the combo's data are separate objects.
        /// </summary>
        DataTable dtItem;
        public int NCType;

        #region Global/Class Level declaration
        CrystalDecisions.CrystalReports.Engine.ReportDocument report = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
        public string Title = "";
        string WtDecimal = "0";
        /// <summary>
        /// Filled by EnableDisableButtons; it has exactly four slots, so a rights array with more
        /// than four flags would throw during the copy.
        /// </summary>
        bool[] ButtonUserRights = new bool[4];

        #endregion
        public frmRptSalesDetails()
        {
            InitializeComponent();
        }
        #region Form Load,Close Events
        /// <summary>
        /// Order matters here: combos, dates and column formats are all set before the closing
        /// search call, because that search reads the combo values and date pickers and formats the
        /// grid it fills.
        /// </summary>
        private void frmRptSalesDetails_Load(object sender, EventArgs e)
        {
            // Starts unchecked even though the designer checks the box, so the first search and
            // print run without labour charges until the user ticks it.
            chkLabor.Checked = false;
            // Must run before the search at the end of Load, since every query reads SelectedValue
            // from both combos.
            FillComboBoxes();
            // Each branch sets the caption, applies page rights and shows the grid columns for its
            // layout: detail layouts (0, 10, 2, 12) show bill date, bill number, item and
            // customer, issue/receipt summaries hide the bill columns, party-only layouts also
            // hide the item, and item-only layouts hide the customer.
            if (ReportType == 0)
            {
                lblFormCaption.Text = "Party & Item Wise Issue Detail";
                FentaNiaLib.Utilities.FormBgSettings.SetBg(this, lblFormCaption.Text, FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 144), GV.LanguageID);
                EnableDisableButtons(FentaNiaLib.Utilities.UserRightsMgmt.UserRights(FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 144)));
                grdSalesItem.Columns["gcBillDt"].Visible = true;
                grdSalesItem.Columns["gcBillNoR"].Visible = true;
                grdSalesItem.Columns["gcItemName"].Visible = true;
                grdSalesItem.Columns["gcCustomer"].Visible = true;
            }
            else if (ReportType == 10)
            {
                lblFormCaption.Text = "Party & Item Wise Purchase Detail ";
                FentaNiaLib.Utilities.FormBgSettings.SetBg(this, lblFormCaption.Text, FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 144), GV.LanguageID);
                EnableDisableButtons(FentaNiaLib.Utilities.UserRightsMgmt.UserRights(FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 144)));
                grdSalesItem.Columns["gcBillDt"].Visible = true;
                grdSalesItem.Columns["gcBillNoR"].Visible = true;
                grdSalesItem.Columns["gcItemName"].Visible = true;
                grdSalesItem.Columns["gcCustomer"].Visible = true;
            }
            else if (ReportType == 2)
            {
                lblFormCaption.Text = "Party Wise/Group Wise Sales";
                FentaNiaLib.Utilities.FormBgSettings.SetBg(this, lblFormCaption.Text, FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 144), GV.LanguageID);
                EnableDisableButtons(FentaNiaLib.Utilities.UserRightsMgmt.UserRights(FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 144)));
                grdSalesItem.Columns["gcBillDt"].Visible = true;
                grdSalesItem.Columns["gcBillNoR"].Visible = true;
                grdSalesItem.Columns["gcItemName"].Visible = true;
                grdSalesItem.Columns["gcCustomer"].Visible = true;
            }
            else if (ReportType == 12)
            {
                lblFormCaption.Text = "Party Wise/Group Wise Purchase";
                FentaNiaLib.Utilities.FormBgSettings.SetBg(this, lblFormCaption.Text, FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 144), GV.LanguageID);
                EnableDisableButtons(FentaNiaLib.Utilities.UserRightsMgmt.UserRights(FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 144)));
                grdSalesItem.Columns["gcBillDt"].Visible = true;
                grdSalesItem.Columns["gcBillNoR"].Visible = true;
                grdSalesItem.Columns["gcItemName"].Visible = true;
                grdSalesItem.Columns["gcCustomer"].Visible = true;
            }
            else if (ReportType == 1)
            {
                lblFormCaption.Text = "Party Wise Issue";
                FentaNiaLib.Utilities.FormBgSettings.SetBg(this, lblFormCaption.Text, FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 144), GV.LanguageID);
                EnableDisableButtons(FentaNiaLib.Utilities.UserRightsMgmt.UserRights(FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 144)));
                grdSalesItem.Columns["gcBillDt"].Visible = false;
                grdSalesItem.Columns["gcBillNoR"].Visible = false;
            }
            else if (ReportType == 11)
            {
                lblFormCaption.Text = "Party Wise Receipt";
                FentaNiaLib.Utilities.FormBgSettings.SetBg(this, lblFormCaption.Text, FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 144), GV.LanguageID);
                EnableDisableButtons(FentaNiaLib.Utilities.UserRightsMgmt.UserRights(FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 144)));
                grdSalesItem.Columns["gcBillDt"].Visible = false;
                grdSalesItem.Columns["gcBillNoR"].Visible = false;
            }
            else if (ReportType == 3)
            {
                lblFormCaption.Text = "Party Wise Sale";
                FentaNiaLib.Utilities.FormBgSettings.SetBg(this, lblFormCaption.Text, FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 144), GV.LanguageID);
                EnableDisableButtons(FentaNiaLib.Utilities.UserRightsMgmt.UserRights(FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 144)));
                grdSalesItem.Columns["gcBillDt"].Visible = false;
                grdSalesItem.Columns["gcBillNoR"].Visible = false;
                grdSalesItem.Columns["gcItemName"].Visible = false;
            }
            else if (ReportType == 9)
            {
                lblFormCaption.Text = "Party Wise Purchase";
                FentaNiaLib.Utilities.FormBgSettings.SetBg(this, lblFormCaption.Text, FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 144), GV.LanguageID);
                EnableDisableButtons(FentaNiaLib.Utilities.UserRightsMgmt.UserRights(FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 144)));
                grdSalesItem.Columns["gcBillDt"].Visible = false;
                grdSalesItem.Columns["gcBillNoR"].Visible = false;
                grdSalesItem.Columns["gcItemName"].Visible = false;
            }
            else if (ReportType == 4)
            {
                lblFormCaption.Text = "Item Wise Sale";
                FentaNiaLib.Utilities.FormBgSettings.SetBg(this, lblFormCaption.Text, FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 144), GV.LanguageID);
                EnableDisableButtons(FentaNiaLib.Utilities.UserRightsMgmt.UserRights(FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 144)));
                grdSalesItem.Columns["gcBillDt"].Visible = false;
                grdSalesItem.Columns["gcBillNoR"].Visible = false;
                grdSalesItem.Columns["gcCustomer"].Visible = false;
            }
            else if (ReportType == 8)
            {
                lblFormCaption.Text = "Item Wise Purchase";
                FentaNiaLib.Utilities.FormBgSettings.SetBg(this, lblFormCaption.Text, FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 144), GV.LanguageID);
                EnableDisableButtons(FentaNiaLib.Utilities.UserRightsMgmt.UserRights(FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 144)));
                grdSalesItem.Columns["gcBillDt"].Visible = false;
                grdSalesItem.Columns["gcBillNoR"].Visible = false;
                grdSalesItem.Columns["gcCustomer"].Visible = false;
            }
            else if (ReportType == 5)
            {
                // Month-wise layouts show only the customer among the text columns; their grid
                // still comes from the issue-summary query in btnSearch_Click.
                lblFormCaption.Text = "Party Wise Month Wise Sales";
                FentaNiaLib.Utilities.FormBgSettings.SetBg(this, lblFormCaption.Text, FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 144), GV.LanguageID);
                EnableDisableButtons(FentaNiaLib.Utilities.UserRightsMgmt.UserRights(FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 144)));
                grdSalesItem.Columns["gcBillDt"].Visible = false;
                grdSalesItem.Columns["gcBillNoR"].Visible = false;
                grdSalesItem.Columns["gcCustomer"].Visible = true;
                grdSalesItem.Columns["gcItemName"].Visible = false;
            }
            else if (ReportType == 13)
            {
                lblFormCaption.Text = "Party Wise Month Wise Purchase";
                FentaNiaLib.Utilities.FormBgSettings.SetBg(this, lblFormCaption.Text, FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 144), GV.LanguageID);
                EnableDisableButtons(FentaNiaLib.Utilities.UserRightsMgmt.UserRights(FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 144)));
                grdSalesItem.Columns["gcBillDt"].Visible = false;
                grdSalesItem.Columns["gcBillNoR"].Visible = false;
                grdSalesItem.Columns["gcCustomer"].Visible = true;
                grdSalesItem.Columns["gcItemName"].Visible = false;
            }
            else if (ReportType == 6)
            {
                // The non-moving layout hides the grid and the viewer's side panel and shows the
                // viewer.
                lblFormCaption.Text = "Non-Moving Item Detail";
                FentaNiaLib.Utilities.FormBgSettings.SetBg(this, lblFormCaption.Text, FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 144), GV.LanguageID);
                EnableDisableButtons(FentaNiaLib.Utilities.UserRightsMgmt.UserRights(FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 144)));
                rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                grdSalesItem.Visible = false;
                rptView.Visible = true;
            }
            // The range runs from midnight one month before today to 23:59:59 today, so entries
            // made later today still fall inside it.
            dtpFromDateSearch.Value = System.DateTime.Now.Date.AddMonths(-1);
            dtpToDateSearch.Value = System.DateTime.Today.Date.AddHours(23).AddMinutes(59).AddSeconds(59);
            if (ShowOnlyReport)
            {
                pnlPrint.Visible = false;
                // Moves the viewer up to where the hidden panel was and adds the panel's height,
                // so the viewer fills the freed space.
                rptView.Top = pnlPrint.Top;
                rptView.Height = rptView.Height + pnlPrint.Height;
            }
            else
            {
                pnlPrint.Visible = true;
            }
            // Formats are set before the first search so the grid shows them as soon as it is
            // bound.
            SetWtDecimals();

            // Runs the initial search; the handler never reads its arguments, so passing nulls is
            // fine.
            btnSearch_Click(null, null);
            // The register grid stays hidden after this first search.
            grdRegister.Visible = false;
            if (ReportType == 6)
            {
                grdSalesItem.Visible = false;
                rptView.Visible = true;
            }
            // Gives Print the same width as Search and places it three pixels below it.
            btnPrint.Width = btnSearch.Width;
            btnPrint.Top = btnSearch.Bottom + 3;
        }
        /// <summary>
        /// Sets display formats only: amounts show two decimals, while quantity, weight and box
        /// show as whole numbers, so a weight of 12.6 displays as 13 but CalculateTotal still adds
        /// the underlying 12.6 from the cell value.
        /// </summary>
        private void SetWtDecimals()
        {
            grdSalesItem.Columns["gcAmount"].DefaultCellStyle.Format = "0.00";
            grdSalesItem.Columns["gcQty"].DefaultCellStyle.Format = "0";
            grdSalesItem.Columns["gcWeight"].DefaultCellStyle.Format = "0";
            grdSalesItem.Columns["SBox"].DefaultCellStyle.Format = "0";
        }
        private void FillComboBoxes()
        {
            // Kept in dtItem; only a copy is bound to the combo.
            dtItem = GM.GetItemListByCatIDs(1, "", "", -1);
            // Both combos show the name and return the ID as SelectedValue; with nothing selected
            // SelectedValue is null and Convert.ToInt64 turns that into 0 for the queries.
            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbName, dtItem.Copy(), true, "ItemName", "ItemID");
            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbCustName, GM.GetCustomerList(0, 0, "", false, 0), true, "CustName", "CustID");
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
        /// Copies the rights flags one by one into ButtonUserRights, by index.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }
        #endregion
        /// <summary>
        /// Re-runs the query for the current ReportType into a local table, then binds the matching
        /// Crystal report; the grid field dt and its totals row are not touched, so the printout
        /// shows only query rows.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Both grids are hidden before the query runs, so even when nothing is found the
                // viewer is the visible control.
                grdSalesItem.Visible = false;
                grdRegister.Visible = false;
                rptView.Visible = true;
                // Stays an empty table when ReportType matches no branch below, which ends in the
                // no-records message.
                DataTable dt = new DataTable();
                // Party and item detail plus group-wise layouts share one register query; the
                // labour box and BillType are passed through.
                if (ReportType == 0 || ReportType == 2 || ReportType == 10 || ReportType == 12)
                {
                    dt = new FentaNia.BLL.Bill().GetSaleRegisterForParty(Convert.ToInt64(cmbName.SelectedValue), Convert.ToInt64(cmbCustName.SelectedValue), dtpFromDateSearch.Value, dtpToDateSearch.Value, GV.CompanyID, GV.RoundOffBase, GV.UserID, BillType, chkLabor.Checked, 0);
                }
                else  if (ReportType == 5 || ReportType == 13)
                {
                    // Month-wise printouts use their own query, while the on-screen grid for 5 and
                    // 13 comes from the issue-summary query, so grid and printout can differ in
                    // columns.
                    dt = new FentaNia.BLL.Bill().GetPartyWiseGroupWiseMonthWise(Convert.ToInt64(cmbName.SelectedValue), Convert.ToInt64(cmbCustName.SelectedValue), dtpFromDateSearch.Value, dtpToDateSearch.Value, GV.CompanyID, GV.RoundOffBase, GV.UserID, BillType, chkLabor.Checked);
                }
                else if (ReportType == 1 || ReportType == 3 || ReportType == 9 || ReportType == 11)
                {
                    dt = new FentaNia.BLL.Bill().GetPartyWiseIssueSummary(Convert.ToInt64(cmbName.SelectedValue), Convert.ToInt64(cmbCustName.SelectedValue), dtpFromDateSearch.Value, dtpToDateSearch.Value, GV.CompanyID, GV.RoundOffBase, GV.UserID, BillType, chkLabor.Checked, 0);
                }
                else if (ReportType == 4)
                {
                    dt = new FentaNia.BLL.Bill().GetPartyWiseIssueSummaryForItem(Convert.ToInt64(cmbName.SelectedValue), Convert.ToInt64(cmbCustName.SelectedValue), dtpFromDateSearch.Value, dtpToDateSearch.Value, GV.CompanyID, GV.RoundOffBase, GV.UserID, BillType, chkLabor.Checked, 0);
                }
                else if (ReportType == 8)
                {
                    // The item-purchase query gets zeros in the positions where the other queries
                    // take BillType and the labour flag.
                    dt = new FentaNia.BLL.Bill().GetPartyWiseIssueSummaryForItemPurchase(Convert.ToInt64(cmbName.SelectedValue), Convert.ToInt64(cmbCustName.SelectedValue), dtpFromDateSearch.Value, dtpToDateSearch.Value, GV.CompanyID, GV.RoundOffBase, GV.UserID, 0, 0);
                }
                else if (ReportType == 6)
                {
                    dt = new FentaNia.BLL.Bill().GetSaleRegisterForItem(Convert.ToInt64(cmbName.SelectedValue), Convert.ToInt64(cmbCustName.SelectedValue), dtpFromDateSearch.Value, dtpToDateSearch.Value, GV.CompanyID, GV.RoundOffBase, GV.UserID);
                }
                // On an empty result the viewer stays visible with whatever report it already
                // held.
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // Every layout below does the same steps: merge the rows into the typed
                    // dataset table the report was built on, create the report, fill its formula
                    // fields, then bind it to the viewer.
                    // The non-moving detail (6) has the register rows of the detail layouts.
                    if (ReportType == 0 || ReportType == 10 || ReportType == 6)
                    {
                        FentaNia.Report.Reports.DSSalesRegisterForPartyAndItemWise ds = new FentaNia.Report.Reports.DSSalesRegisterForPartyAndItemWise();
                        ds.tblGetSalesRegisterForCustomer.Merge(dt, false);
                        FentaNia.Report.Reports.rptSalesRegisterPartyAndItemWise rpt = new FentaNia.Report.Reports.rptSalesRegisterPartyAndItemWise();
                        rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                        // Each formula value is wrapped in single quotes so Crystal Reports reads
                        // it as a string literal; dates print as dd/MM/yyyy only when the picker
                        // reports Checked, otherwise as an empty string, and the labour flag
                        // prints as True or False.
                        rpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                        rpt.DataDefinition.FormulaFields["Header"].Text = "'" + (GV.BillTitle ?? "").Replace("'", "''") + "'";
                        rpt.DataDefinition.FormulaFields["Header2"].Text = "'" + (GV.BillTitle2 ?? "").Replace("'", "''") + "'";
                        rpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + (GV.LogoImgUrl ?? "").Replace("'", "''") + "'";
                        rpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + (dtpFromDateSearch.Checked ? (dtpFromDateSearch.Value.Date.ToString("dd/MM/yyyy")) : "") + "'";
                        rpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + (dtpToDateSearch.Checked ? (dtpToDateSearch.Value.Date.ToString("dd/MM/yyyy")) : "") + "'";
                        rpt.DataDefinition.FormulaFields["WithLabor"].Text = "'" + (chkLabor.Checked) + "'";
                        rpt.SetDataSource(ds);
                        // Assigning ReportSource is what makes the viewer render the new report in
                        // place of any earlier one.
                        rptView.ReportSource = rpt;
                    }
                    else if (ReportType == 1 || ReportType == 11)
                    {
                        // Issue and receipt summaries merge into the summary table of the same
                        // typed dataset the detail layouts use, and print through the
                        // issue-summary report.
                        FentaNia.Report.Reports.DSSalesRegisterForPartyAndItemWise ds = new FentaNia.Report.Reports.DSSalesRegisterForPartyAndItemWise();
                        ds.tblGetPartyWiseIssueSummary.Merge(dt, false);
                        FentaNia.Report.Reports.rptPartyWiseIssueSummary rpt = new FentaNia.Report.Reports.rptPartyWiseIssueSummary();
                        rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                        rpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                        rpt.DataDefinition.FormulaFields["Header"].Text = "'" + (GV.BillTitle ?? "").Replace("'", "''") + "'";
                        rpt.DataDefinition.FormulaFields["Header2"].Text = "'" + (GV.BillTitle2 ?? "").Replace("'", "''") + "'";
                        rpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + (GV.LogoImgUrl ?? "").Replace("'", "''") + "'";
                        rpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + (dtpFromDateSearch.Checked ? (dtpFromDateSearch.Value.Date.ToString("dd/MM/yyyy")) : "") + "'";
                        rpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + (dtpToDateSearch.Checked ? (dtpToDateSearch.Value.Date.ToString("dd/MM/yyyy")) : "") + "'";
                        rpt.DataDefinition.FormulaFields["WithLabor"].Text = "'" + (chkLabor.Checked) + "'";
                        rpt.SetDataSource(ds);
                        rptView.ReportSource = rpt;
                    }
                    else if (ReportType == 2 || ReportType == 12)
                    {
                        // Group-wise layouts reuse the detail register table but print through the
                        // group-wise report.
                        FentaNia.Report.Reports.DSSalesRegisterForPartyAndItemWise ds = new FentaNia.Report.Reports.DSSalesRegisterForPartyAndItemWise();
                        ds.tblGetSalesRegisterForCustomer.Merge(dt, false);
                        FentaNia.Report.Reports.rptPartyWiseGroupWiseSales rpt = new FentaNia.Report.Reports.rptPartyWiseGroupWiseSales();
                        rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                        rpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                        rpt.DataDefinition.FormulaFields["Header"].Text = "'" + (GV.BillTitle ?? "").Replace("'", "''") + "'";
                        rpt.DataDefinition.FormulaFields["Header2"].Text = "'" + (GV.BillTitle2 ?? "").Replace("'", "''") + "'";
                        rpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + (GV.LogoImgUrl ?? "").Replace("'", "''") + "'";
                        rpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + (dtpFromDateSearch.Checked ? (dtpFromDateSearch.Value.Date.ToString("dd/MM/yyyy")) : "") + "'";
                        rpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + (dtpToDateSearch.Checked ? (dtpToDateSearch.Value.Date.ToString("dd/MM/yyyy")) : "") + "'";
                        rpt.DataDefinition.FormulaFields["WithLabor"].Text = "'" + (chkLabor.Checked) + "'";
                        rpt.SetDataSource(ds);
                        rptView.ReportSource = rpt;
                    }
                    else if (ReportType == 3 || ReportType == 9)
                    {
                        // Party-only sale and purchase reuse the issue-summary table with the
                        // party-wise register report.
                        FentaNia.Report.Reports.DSSalesRegisterForPartyAndItemWise ds = new FentaNia.Report.Reports.DSSalesRegisterForPartyAndItemWise();
                        ds.tblGetPartyWiseIssueSummary.Merge(dt, false);
                        FentaNia.Report.Reports.rptSalesRegisterPartyWise rpt = new FentaNia.Report.Reports.rptSalesRegisterPartyWise();
                        rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                        rpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                        rpt.DataDefinition.FormulaFields["Header"].Text = "'" + (GV.BillTitle ?? "").Replace("'", "''") + "'";
                        rpt.DataDefinition.FormulaFields["Header2"].Text = "'" + (GV.BillTitle2 ?? "").Replace("'", "''") + "'";
                        rpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + (GV.LogoImgUrl ?? "").Replace("'", "''") + "'";
                        rpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + (dtpFromDateSearch.Checked ? (dtpFromDateSearch.Value.Date.ToString("dd/MM/yyyy")) : "") + "'";
                        rpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + (dtpToDateSearch.Checked ? (dtpToDateSearch.Value.Date.ToString("dd/MM/yyyy")) : "") + "'";
                        rpt.DataDefinition.FormulaFields["WithLabor"].Text = "'" + (chkLabor.Checked) + "'";
                        rpt.SetDataSource(ds);
                        rptView.ReportSource = rpt;
                    }
                    else if (ReportType == 4 || ReportType == 8)
                    {
                        // Item-wise sale and purchase merge into the item summary table of the
                        // shared dataset.
                        FentaNia.Report.Reports.DSSalesRegisterForPartyAndItemWise ds = new FentaNia.Report.Reports.DSSalesRegisterForPartyAndItemWise();
                        ds.GetPartyWiseIssueSummaryForItem.Merge(dt, false);
                        FentaNia.Report.Reports.rptSalesRegisterItemWise rpt = new FentaNia.Report.Reports.rptSalesRegisterItemWise();
                        rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                        rpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                        rpt.DataDefinition.FormulaFields["Header"].Text = "'" + (GV.BillTitle ?? "").Replace("'", "''") + "'";
                        rpt.DataDefinition.FormulaFields["Header2"].Text = "'" + (GV.BillTitle2 ?? "").Replace("'", "''") + "'";
                        rpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + (GV.LogoImgUrl ?? "").Replace("'", "''") + "'";
                        rpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + (dtpFromDateSearch.Checked ? (dtpFromDateSearch.Value.Date.ToString("dd/MM/yyyy")) : "") + "'";
                        rpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + (dtpToDateSearch.Checked ? (dtpToDateSearch.Value.Date.ToString("dd/MM/yyyy")) : "") + "'";
                        rpt.DataDefinition.FormulaFields["WithLabor"].Text = "'" + (chkLabor.Checked) + "'";
                        rpt.SetDataSource(ds);
                        rptView.ReportSource = rpt;
                    }
                    else if (ReportType == 5 || ReportType == 13)
                    {
                        // Month-wise layouts use their own typed dataset and report, fed by the
                        // month-wise query chosen above.
                        FentaNia.Report.Reports.DSPartyWiseGroupWiseMonthWiseVelveTia ds = new FentaNia.Report.Reports.DSPartyWiseGroupWiseMonthWiseVelveTia();
                        ds.USP_GetPartyWiseGroupWiseMonthWise.Merge(dt, false);
                        FentaNia.Report.Reports.rptPartyWiseGroupWiseMonthWiseVelveTia rpt = new FentaNia.Report.Reports.rptPartyWiseGroupWiseMonthWiseVelveTia();
                        rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                        rpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                        rpt.DataDefinition.FormulaFields["Header"].Text = "'" + (GV.BillTitle ?? "").Replace("'", "''") + "'";
                        rpt.DataDefinition.FormulaFields["Header2"].Text = "'" + (GV.BillTitle2 ?? "").Replace("'", "''") + "'";
                        rpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + (GV.LogoImgUrl ?? "").Replace("'", "''") + "'";
                        rpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + (dtpFromDateSearch.Checked ? (dtpFromDateSearch.Value.Date.ToString("dd/MM/yyyy")) : "") + "'";
                        rpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + (dtpToDateSearch.Checked ? (dtpToDateSearch.Value.Date.ToString("dd/MM/yyyy")) : "") + "'";
                        rpt.DataDefinition.FormulaFields["WithLabor"].Text = "'" + (chkLabor.Checked) + "'";
                        rpt.SetDataSource(ds);
                        rptView.ReportSource = rpt;
                    }
                    CrystalDecisions.CrystalReports.Engine.ReportDocument shown = rptView.ReportSource as CrystalDecisions.CrystalReports.Engine.ReportDocument;
                    if (shown != null && shown != report)
                    {
                        report.Close();
                        report.Dispose();
                        report = shown;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in the query, merge or report setup is shown as a plain message, and
                // the viewer keeps its earlier state.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);

            }
            finally
            {
                // Runs whether or not an error was raised, so the cursor always returns to the
                // arrow.
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Wired in the designer only to cmbName; empty or blank text is skipped so clearing the
        /// box starts no completion.
        /// </summary>
        private void cmbAuto_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Errors from the completion helper are caught and shown instead of escaping the
                // key event.
                if (((System.Windows.Forms.ComboBox)(sender)).Text.Trim() != "")
                {
                    FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo((ComboBox)(sender), e);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// Keeps the rule that non-empty combo text must match a list entry; otherwise it warns and
        /// puts focus back in the combo.
        /// </summary>
        private void cmbAuto_Leave(object sender, EventArgs e)
        {
            ComboBox Combo = (ComboBox)sender;
            if (Combo.Text != "")
            {
                if (!FentaNiaLib.Utilities.ComboUtils.CanAutoCompleteCombo(Combo))
                {
                    MessageBox.Show("Please Select from List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Combo.Focus();
                }
            }
        }

        /// <summary>
        /// The form has KeyPreview set, so Escape reaches this handler even while a child control
        /// has focus.
        /// </summary>
        private void frmRptSalesDetails_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)
            {
                // The first Escape goes from the report back to the grid, and a second Escape
                // closes the form.
                if (rptView.Visible == true)
                {
                    rptView.Visible = false;
                    grdSalesItem.Visible = true;
                }
                else
                {
                    imgClose_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Ctrl+P prints and Ctrl+E exports whatever report the viewer currently holds, even when
        /// the grid is showing.
        /// </summary>
        private void frmRptSalesDetails_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.P)
            {
                this.rptView.PrintReport();
            }
            if (e.Control && e.KeyCode == Keys.E)
            {
                this.rptView.ExportReport();
            }
            if (e.KeyCode == Keys.Enter)
            {
                // Enter acts like Tab: it moves forward to the next tab stop, looks into nested
                // controls, and wraps at the end.
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }
        /// <summary>
        /// Last search result bound to grdSalesItem; btnSearch_Click replaces it and CalculateTotal
        /// appends a totals row to it.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Fetches data for the current filters into dt, binds it to the summary grid and adds the
        /// totals row; it is also the first step of Load.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // A search always switches the view back to the summary grid, hiding the report and
            // register.
            rptView.Visible = false;
            grdRegister.Visible = false;
            grdSalesItem.Visible = true;
            if (ReportType == 0 || ReportType == 2 || ReportType == 10 || ReportType == 12)
            {
                dt = new FentaNia.BLL.Bill().GetSaleRegisterForParty(Convert.ToInt64(cmbName.SelectedValue), Convert.ToInt64(cmbCustName.SelectedValue), dtpFromDateSearch.Value, dtpToDateSearch.Value, GV.CompanyID, GV.RoundOffBase, GV.UserID, BillType, chkLabor.Checked, 0);
                grdSalesItem.DataSource = dt;
            }
            else if (ReportType == 1 || ReportType == 3 || ReportType == 5 || ReportType == 9 || ReportType == 11 || ReportType == 13)
            {
                dt = new FentaNia.BLL.Bill().GetPartyWiseIssueSummary(Convert.ToInt64(cmbName.SelectedValue), Convert.ToInt64(cmbCustName.SelectedValue), dtpFromDateSearch.Value, dtpToDateSearch.Value, GV.CompanyID, GV.RoundOffBase, GV.UserID, BillType, chkLabor.Checked, 0);
                grdSalesItem.DataSource = dt;
            }
            else if (ReportType == 4)
            {
                dt = new FentaNia.BLL.Bill().GetPartyWiseIssueSummaryForItem(Convert.ToInt64(cmbName.SelectedValue), Convert.ToInt64(cmbCustName.SelectedValue), dtpFromDateSearch.Value, dtpToDateSearch.Value, GV.CompanyID, GV.RoundOffBase, GV.UserID, BillType, chkLabor.Checked, 0);
                grdSalesItem.DataSource = dt;
            }
            else if (ReportType == 8)
            {
                dt = new FentaNia.BLL.Bill().GetPartyWiseIssueSummaryForItemPurchase(Convert.ToInt64(cmbName.SelectedValue), Convert.ToInt64(cmbCustName.SelectedValue), dtpFromDateSearch.Value, dtpToDateSearch.Value, GV.CompanyID, GV.RoundOffBase, GV.UserID, 0, 0);
                grdSalesItem.DataSource = dt;
            }
            else 
            {
                dt = new FentaNia.BLL.Bill().GetSaleRegisterForItem(Convert.ToInt64(cmbName.SelectedValue), Convert.ToInt64(cmbCustName.SelectedValue), dtpFromDateSearch.Value, dtpToDateSearch.Value, GV.CompanyID, GV.RoundOffBase, GV.UserID);
                grdSalesItem.DataSource = dt;
                grdSalesItem.Columns["gcCustomer"].Visible = false;
            }
            // A fresh dt has no totals row yet, so each search ends with exactly one.
            CalculateTotal();
        }
        /// <summary>
        /// Adds up amount, weight and quantity (and box for item layouts) over every grid row, then
        /// appends the sums as a TOTAL row to dt. The grid is bound to dt, so that row shows up as
        /// its last line.
        /// </summary>
        public void CalculateTotal()
        {
            decimal dcAmt = 0;
            decimal dcWeight = 0;
            long lQty = 0;
            long Box = 0;
            // The new row takes dt's current columns, so every column named below must be in the
            // query result or the assignment throws.
            DataRow newRow = dt.NewRow();
            // An empty result gets no totals row; the created row is never added.
            if (grdSalesItem.Rows.Count > 0)
            {
                // Branches follow the column set of each query: summaries set customer and item,
                // detail layouts also set bill fields, item purchase sets no customer, and the
                // rest add Box.
                if (ReportType == 1 || ReportType == 3 || ReportType == 5 || ReportType == 9 || ReportType == 11 || ReportType == 13)
                {
                    // Every summed cell must convert to a number; for example, two rows with
                    // amounts 100.50 and 200.25, weights 1.5 and 2, and quantities 3 and 4 give a
                    // TOTAL of 300.75, 3.5 and 7.
                    for (int i = 0; i < grdSalesItem.Rows.Count; i++)
                    {
                        dcAmt = dcAmt + Convert.ToDecimal(grdSalesItem.Rows[i].Cells["gcAmount"].Value);
                        dcWeight = dcWeight + Convert.ToDecimal(grdSalesItem.Rows[i].Cells["gcWeight"].Value);
                        lQty = lQty + Convert.ToInt64(grdSalesItem.Rows[i].Cells["gcQty"].Value);
                    }
                    newRow["CustName"] = "";
                    newRow["ItemName"] = "TOTAL";
                    newRow["Qty"] = lQty;
                    newRow["Amount"] = dcAmt;
                    newRow["Weight"] = dcWeight;
                    // Labour is not summed, so the totals row always shows 0 in that column.
                    newRow["Labor"] = 0;

                }
                else
                {
                    if (ReportType == 0 || ReportType == 2 || ReportType == 10 || ReportType == 12)
                    {
                        for (int i = 0; i < grdSalesItem.Rows.Count; i++)
                        {
                            dcAmt = dcAmt + Convert.ToDecimal(grdSalesItem.Rows[i].Cells["gcAmount"].Value);
                            dcWeight = dcWeight + Convert.ToDecimal(grdSalesItem.Rows[i].Cells["gcWeight"].Value);
                            lQty = lQty + Convert.ToInt64(grdSalesItem.Rows[i].Cells["gcQty"].Value);
                        }
                        newRow["BillNo"] = "";
                        // The totals row carries today's date and an empty bill number in the bill
                        // columns.
                        newRow["BillDt"] = DateTime.Now.Date;
                        newRow["CustName"] = "";
                        newRow["ItemName"] = "TOTAL";
                        newRow["Qty"] = lQty;
                        newRow["Amount"] = dcAmt;
                        newRow["Weight"] = dcWeight;
                        newRow["Labor"] = 0;
                    }
                    else if (ReportType == 8)
                    {
                        for (int i = 0; i < grdSalesItem.Rows.Count; i++)
                        {
                            dcAmt = dcAmt + Convert.ToDecimal(grdSalesItem.Rows[i].Cells["gcAmount"].Value);
                            dcWeight = dcWeight + Convert.ToDecimal(grdSalesItem.Rows[i].Cells["gcWeight"].Value);
                            lQty = lQty + Convert.ToInt64(grdSalesItem.Rows[i].Cells["gcQty"].Value);
                        }
                        newRow["ItemName"] = "TOTAL";
                        newRow["Qty"] = lQty;
                        newRow["Amount"] = dcAmt;
                        newRow["Weight"] = dcWeight;
                        newRow["Labor"] = 0;
                    }
                    else
                    {
                        for (int i = 0; i < grdSalesItem.Rows.Count; i++)
                        {
                            dcAmt = dcAmt + Convert.ToDecimal(grdSalesItem.Rows[i].Cells["gcAmount"].Value);
                            dcWeight = dcWeight + Convert.ToDecimal(grdSalesItem.Rows[i].Cells["gcWeight"].Value);
                            lQty = lQty + Convert.ToInt64(grdSalesItem.Rows[i].Cells["gcQty"].Value);
                            Box = Box + Convert.ToInt64(grdSalesItem.Rows[i].Cells["SBox"].Value);
                        }
                        newRow["ItemName"] = "TOTAL";
                        newRow["Qty"] = lQty;
                        newRow["Amount"] = dcAmt;
                        newRow["Weight"] = dcWeight;
                        newRow["Box"] = Box;
                        newRow["Labor"] = 0;
                    }
                }
                // Adding the row to dt changes the bound table; reassigning DataSource and
                // refreshing redraws the grid with it.
                dt.Rows.Add(newRow);
                grdSalesItem.DataSource = dt;
                // The last grid row is the one just added, so only the totals row gets the beige
                // background.
                grdSalesItem.Rows[grdSalesItem.Rows.Count - 1].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(210, 205, 188);
                grdSalesItem.Refresh();
            }
        }
      
        /// <summary>
        /// Drill-down from a summary row: puts the row's item and customer into the filter combos,
        /// looks up their IDs through the combos' selection, and loads the matching register
        /// entries into grdRegister.
        /// </summary>
        private void grdSalesItem_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
           
            // This local table hides the dt field, so the search result and its totals row are
            // left as they were.
            DataTable dt = new DataTable();
            grdSalesItem.Visible = false;
            // Setting Text selects the list entry with that name; when none matches, SelectedIndex
            // is -1 and the ID becomes 0.
            cmbName.Text = Convert.ToString(grdSalesItem.CurrentRow.Cells["gcItemName"].Value);
          
            Int64 ItemID = Convert.ToInt64(cmbName.SelectedIndex >= 0 ? cmbName.SelectedValue : 0);
            // The combos keep these values afterwards, so the next Search or Print is filtered by
            // the drilled item and customer.
            cmbCustName.Text = Convert.ToString(grdSalesItem.CurrentRow.Cells["gcCustomer"].Value);
            Int64 CustID = Convert.ToInt64(cmbCustName.SelectedIndex >= 0 ? cmbCustName.SelectedValue : 0);
            // The item name text is passed along with its ID, together with BillType and the
            // current date range.
            dt = new FentaNia.BLL.Bill().GetRegisterForReport(CustID, ItemID, cmbName.Text.Trim(), BillType, 0, dtpFromDateSearch.Value, dtpToDateSearch.Value, GV.CompanyID, GV.RoundOffBase, 0, GV.UserID, 0,0);
            grdRegister.DataSource = dt;
            grdRegister.Visible = true;
           
            
        }
       
        /// <summary>
        /// Opens the item or bill behind a register entry, using the hidden RefType and gcRefID
        /// columns.
        /// </summary>
        private void grdRegister_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            byte bRefType = 0;
            try
            {
                // A negative RowIndex means the header was clicked, so nothing opens.
                if (e.RowIndex >= 0)
                {
                    // RefType must convert to a byte; a missing or out-of-range value throws and
                    // is shown by the catch below.
                    bRefType = Convert.ToByte(grdRegister.CurrentRow.Cells["RefType"].Value.ToString());
                    switch (bRefType)
                    {
                        // RefType 13 opens the item form as a modal dialog for the referenced ID.
                        case 13:
                            using (frmItem2 frm = new frmItem2 { ID = Convert.ToInt64(grdRegister.CurrentRow.Cells["gcRefID"].Value.ToString()), OnTheFly = true }) frm.ShowDialog();
                            break;
                        // RefTypes 21 to 26 open the bill form modally, passing the RefType itself
                        // as its BillType; any other RefType does nothing.
                        case 21:
                        case 22:
                        case 23:
                        case 24:
                        case 25:
                        case 26:
                            using (frmBill frm = new frmBill { ID = Convert.ToInt64(grdRegister.CurrentRow.Cells["gcRefID"].Value.ToString()), BillType = bRefType, OntheFly = true }) frm.ShowDialog();
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }

        private void chkLabor_CheckedChanged(object sender, EventArgs e)
        {
        }
    }
}
