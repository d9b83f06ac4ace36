/*
 * Loads recorded stock for the chosen item and the checked categories into an editable grid. The
 * user types counted figures into the Current columns, adds rows for items not listed, or zeroes
 * the checked rows, and the checked rows are then sent as one JSON array and the grid is reloaded.
 * dtDetails is the shared state: btnPreview_Click replaces it, btnAdd_Click inserts into it, a
 * double-click removes unsaved rows, and CalculateStockSummaryTotal rebuilds its TOTAL row after
 * every change. btnPrint_Click swaps the grid for a Crystal Reports viewer. Load must run first,
 * and stock is only queried when the caller has set IsNoBranch.
 */
using FentaNia.Report.Reports;
using CrystalDecisions.CrystalReports.Engine;
using FentaNiaLib.Utilities;
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNia.BOProperties;
using CrystalDecisions.Windows.Forms;
using System.Data;
using CrystalDecisions.Shared;
using Category = FentaNia.BLL.Category;
using CompanyProcess = FentaNia.BLL.CompanyProcess;
using CompanySetting = FentaNia.BLL.CompanySetting;
using ItemStock = FentaNia.BLL.ItemStock;
using UserMgmt = FentaNia.BLL.UserMgmt;

namespace FentaNia.LanvaRio.Reports
{
    public partial class frmStockReconciliationNewForUlti : Form
    {
        ReportDocument report = new ReportDocument();
        /// <summary>
        /// The caller sets this before the form loads. When true, Load hides the entry panel and
        /// moves the viewer up into its space.
        /// </summary>
        public bool ShowOnlyReport = false;
        public bool IsShowToolbar = false;
        /// <summary>
        /// Both btnPreview_Click and btnPrint_Click query stock only when this is true. With the
        /// default false they only switch which of the grid and the viewer is visible.
        /// </summary>
        public bool IsNoBranch = false;

        public long FineItemID = 2;
        /// <summary>
        /// Load sets this to "0.000" when GV.IsMg is set. The report's WtDecimal formula reads it, as
        /// a quoted string, and CalculateNet formats the net weight with it.
        /// </summary>
        string WtDecimal = "0";
        /// <summary>
        /// SetLabelText fills these two messages for the current language. For a LanguageID outside
        /// the three handled, they stay null.
        /// </summary>
        string NoRecordMatcheswithSelectedCriteria;
        string ReportFormatNotAvailable;
        string Title = "Stock Summary Report";
        /// <summary>
        /// EnableDisableButtons copies the first four rights flags into this array.
        /// </summary>
        bool[] ButtonUserRights = new bool[4];
        string HexRights = "";
        /// <summary>
        /// This table backs the grid. Each search replaces it, btnAdd_Click inserts rows at its
        /// top, and CalculateStockSummaryTotal keeps exactly one TOTAL row at its end.
        /// </summary>
        DataTable dtDetails = new DataTable();
        /// <summary>
        /// Holds the item list behind the entry combo cmbItemName. It is refilled whenever
        /// cmbCategory loses focus.
        /// </summary>
        DataTable dtItem = new DataTable();
        
        /// <summary>
        /// Picks the caption and the two messages from the label set that matches GV.LanguageID.
        /// Only the Gujarati branch sets lblItemName, and Load later overwrites that text with
        /// GV.Item in every case.
        /// </summary>
        private void SetLabelText()
        {
            if (GV.LanguageID == (byte)enmLanguage.Guajarati)
            {
                lblFormCaption.Text = GujaratiLabel._414; lblItemName.Text = GujaratiLabel._36; NoRecordMatcheswithSelectedCriteria = GujaratiLabel._643; ReportFormatNotAvailable = GujaratiLabel._644;
            }
            else if (GV.LanguageID == (byte)enmLanguage.English)
            {
                lblFormCaption.Text = EnglishLabel._414; NoRecordMatcheswithSelectedCriteria = EnglishLabel._643; ReportFormatNotAvailable = EnglishLabel._644;
            }
            else if (GV.LanguageID == (byte)enmLanguage.Hindi)
            {
 lblFormCaption.Text = HindiLabel._414; NoRecordMatcheswithSelectedCriteria = HindiLabel._643; ReportFormatNotAvailable = HindiLabel._644;
            }
        }

        public frmStockReconciliationNewForUlti()
        {
            InitializeComponent();
            grdDetails.Leave += delegate { KeyPreview = true; };
            FormClosed += delegate { GM.ShowReport(rptView, null); };
        }

        /// <summary>
        /// Sets every numeric column to the fixed format "0", so cells show whole numbers: 12.4
        /// displays as 12. WtDecimal is not read here. This replaces the designer's "N0" on
        /// gcCurrentPack, but gcCurrentStockValue and gcCurrentValue keep "N0".
        /// </summary>
        public void SetWeightDecimal()
        {
            grdDetails.Columns["gcGross"].DefaultCellStyle.Format = "0";
            grdDetails.Columns["gcCurrentGross"].DefaultCellStyle.Format = "0";
            grdDetails.Columns["gcLess"].DefaultCellStyle.Format = "0";
            grdDetails.Columns["gcCurrentLess"].DefaultCellStyle.Format = "0";
            grdDetails.Columns["gcNet"].DefaultCellStyle.Format = "0";
            grdDetails.Columns["gcCurrentNet"].DefaultCellStyle.Format = "0";
            grdDetails.Columns["gcPack"].DefaultCellStyle.Format = "0";
            grdDetails.Columns["gcCurrentPack"].DefaultCellStyle.Format = "0";
            grdDetails.Columns["gcQtyPerPack"].DefaultCellStyle.Format = "0";
            grdDetails.Columns["gcQty"].DefaultCellStyle.Format = "0";
            grdDetails.Columns["gcValue"].DefaultCellStyle.Format = "0";
            grdDetails.Columns["gcStockValue"].DefaultCellStyle.Format = "0";
           
        }

        /// <summary>
        /// Setup order matters here. The rights check comes first, then labels and rights, then
        /// layout and combos, then column formats and headers, and the initial search runs last so
        /// it binds into a fully configured grid.
        /// </summary>
        private void frmStockReconciliationNewForUlti_Load(object sender, EventArgs e)
        {
            // Reads one character of GV.UserRights and decodes it with UserRightsMgmt.UserRights.
            // Returning right after Close skips all setup, so no query runs without the View
            // right.
            if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(73, 1))[(byte)enmUserRifhts.View])
            {
                this.Close(); return;
            }
            SetLabelText();

            // The same page rights string drives both the background setup and the button rights
            // array.
            FormBgSettings.SetBg(this, "Stock Reconciliation", UserMgmt.GetUserRightsforPage(GV.UserRights, 74));
            EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 74)));

            pnlPrint.Visible = true;           
            // Gives Save the size of Exit and places it 5 px to Exit's left. With Exit at Left 507
            // and Width 95, Save lands at Left 407.
            btnRecSave.Top = btnExit.Top;
            btnRecSave.Height = btnExit.Height;
            btnRecSave.Width = btnExit.Width;
            btnRecSave.Left = btnExit.Left - btnRecSave.Width - 5;




            // In report-only mode the viewer takes the hidden panel's top position and grows by 70
            // px. With the designer values it moves from Top 176 to Top 26, and its height goes
            // from 543 to 613.
            if (ShowOnlyReport == true)
            {
                pnlPrint.Visible = false;
                rptView.Top = pnlPrint.Top;
                rptView.Height = rptView.Height + 70;
            }


            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            FillComboBoxes();
            if (GV.IsMg == true)
            {
                WtDecimal = "0.000";
            }
            SetWeightDecimal();
            
            // The designer already has chkCheckAll checked, so setting Checked to true raises no
            // event. The handler is therefore called directly, which ticks every category just
            // loaded by FillComboBoxes before the first search.
            chkCheckAll.Checked = true;
            chkCheckAll_CheckedChanged(null, null);
            // Column visibility and header texts come from GV settings. The Gross, Less and Net
            // entry labels share the grid's header texts.
            grdDetails.Columns["gcCatName"].Visible = GV.WithCategory;
            grdDetails.Columns["gcCatName"].HeaderText = GV.Category;
            lblItemName.Text = grdDetails.Columns["gcItemName"].HeaderText = GV.Item;
            grdDetails.Columns["gcPack"].HeaderText = GV.Pack;
            grdDetails.Columns["gcQtyPerPack"].HeaderText = GV.QtyPerPkt;
            grdDetails.Columns["gcQty"].HeaderText = GV.Qty;
            // The five value-related columns are shown or hidden together by the single
            // GV.DisplayStockValue flag.
            grdDetails.Columns["gcStockValue"].Visible = GV.DisplayStockValue;
            grdDetails.Columns["gcCurrentStockValue"].Visible = GV.DisplayStockValue;
            grdDetails.Columns["gcStockUnit"].Visible = GV.DisplayStockValue;
            grdDetails.Columns["gcValue"].Visible = GV.DisplayStockValue;
            grdDetails.Columns["gcCurrentValue"].Visible = GV.DisplayStockValue;
            lblGross.Text = gcGross.HeaderText = GV.Gross;
            gcCurrentGross.HeaderText = "Current " + GV.Gross;
            lblLess.Text = gcLess.HeaderText = GV.Less;
            gcCurrentLess.HeaderText = "Current " + GV.Less;
            lblNet.Text = gcNet.HeaderText = GV.Net;
            gcCurrentNet.HeaderText = "Current " + GV.Net;
            // Runs the initial search only after formats and headers are in place, so the first
            // binding already looks final.
            btnPreview_Click(null, null);
            
        }

        /// <summary>
        /// Shows a digits-only message when a typed value cannot be stored in one of the listed
        /// editable Current columns. Because the handler exists, the grid does not raise its own
        /// error dialog, and for any other column the error passes without a message.
        /// </summary>
        private void grdDetails_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            if (grdDetails.Columns[e.ColumnIndex].Name == "gcCurrentGross" || grdDetails.Columns[e.ColumnIndex].Name == "gcCurrentLess" || grdDetails.Columns[e.ColumnIndex].Name == "gcCurrentNet" || grdDetails.Columns[e.ColumnIndex].Name == "gcCurrentPack" || grdDetails.Columns[e.ColumnIndex].Name == "gcCurrentStockValue" || grdDetails.Columns[e.ColumnIndex].Name == "gcCurrentValue")
            {
                MessageBox.Show("Please Enter Only Digits", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Copies the flags into ButtonUserRights in order. An input longer than four entries
        /// throws IndexOutOfRangeException at the fifth.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }

        /// <summary>
        /// Fills the category check list, the search and entry item combos, the entry category
        /// combo, and the process-type combo.
        /// </summary>
        private void FillComboBoxes()
        {
            DataTable dtCategory = new Category().GetCategory(0, GV.CompanyID, (byte)enmCategoryType.Regular, GV.WithMfg, "0", "");
            ComboUtils.FillCheckListBox(chkCategory, dtCategory.Copy(), true,  "CatName", "CatID");
            // The search combo's item list is fetched with the fixed argument "11,91". The entry
            // list below is fetched without it, so the two lists can differ.
            ComboUtils.FillComboBox(cmbItemNameSearch, GM.GetItemListByCatIDs((byte)CRUtility.Item_Fine_Cust.Item ,"" ,"11,91" , -1), true, "ItemName", "ItemID");
            dtItem = GM.GetItemListByCatIDs((byte)CRUtility.Item_Fine_Cust.Item, "", "", -1).Copy();
            ComboUtils.FillComboBox(cmbItemName, dtItem.Copy(), true, "ItemName", "ItemID");
            ComboUtils.FillComboBox(cmbCategory, new Category().GetCategory(0, GV.CompanyID, (byte)enmCategoryType.Regular, GV.WithMfg, "0", ""), true, "CatName", "CatID");
            DataTable dtProssType = new CompanyProcess().GetProcessTypeListForCompanyProcess(GV.CompanyID);
            // Puts a "Stock" entry with ProcessTypeID 0 at the top of the process list, so a new
            // row without another choice carries process ID 0.
            DataRow drProssType = dtProssType.NewRow();
            drProssType["ProcessTypeID"] = 0;
            drProssType["ProcessNameE"] = "Stock"; dtProssType.Rows.InsertAt(drProssType, 0);
            ComboUtils.FillComboBox(cmbProcessType, dtProssType.Copy(), true, "ProcessNameE", "ProcessTypeID");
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
        /// Hides the grid, shows the viewer, and binds one of four stock summary layouts to freshly
        /// queried stock. Any failure is reported in a message box, and the cursor is always reset.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                
                grdDetails.Visible = false;
                rptView.Visible = true;
                CompanySetting CS = new CompanySetting();
                
                // Passes the current GV stock-summary flags for the company to CompanySetting
                // before any data is loaded.
                CS.UpdateCompSettingForStockSummary(GV.CompanyID, GV.WithCategory, GV.WithQtyPerPackTickInStockSummory, GV.WithPackTickInStockSummory, GV.WithBarcodeTickInStockSummory, GV.WithQtyUnitTickInStockSummory);
                if (IsNoBranch == true)
                {
                    this.Cursor = Cursors.WaitCursor;
                    DataTable dt = new DataTable();

                    ItemStock ItemStockBLL = new ItemStock();
                    // When no item is picked in the search combo, 0 is sent as the item ID.
                    // Category IDs come from the ticked entries of chkCategory.
                    dt = ItemStockBLL.GetItemStockForReconciliation(GV.CompanyID, Convert.ToInt32(cmbItemNameSearch.SelectedIndex >= 0 ? cmbItemNameSearch.SelectedValue : 0), ComboUtils.GetIDStringFromChkList(chkCategory), true);
                   
                    if (dt.Rows.Count == 0)
                    {
                        MessageBox.Show(NoRecordMatcheswithSelectedCriteria, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        if (ShowOnlyReport == true)
                        {
                            imgClose_Click(null, null);
                        }
                    }
                    else
                    {
                        // GV.StockSummary must equal "StockSummary" exactly. Any other value shows
                        // the format-unavailable message and closes the form.
                        if (GV.StockSummary == "StockSummary")
                        {
                            DSStockSummary dTable = new DSStockSummary();
                            // Merge copies the queried rows, matched by column name, into the
                            // typed table that the report layouts are bound to.
                            dTable.tbl_GetItemStockForStockSummaryNEW.Merge(dt, false);
                            // The layout depends on two flags. For example, WithCategory true with
                            // DisplayStockValue false uses rptStockSummaryWithCategoryNew, and
                            // both false uses rptStockSummaryNew.
                            if (GV.WithCategory == true)
                            {
                                if (GV.DisplayStockValue == true)
                                {
                                    rptStockSummaryWithCategoryWithStockValueNew rpt = new rptStockSummaryWithCategoryWithStockValueNew();
                                    rptView.ToolPanelView = ToolPanelViewType.None;
                                    // Each formula is given a Crystal string literal, so every
                                    // value is wrapped in single quotes, and a quote inside a text
                                    // is doubled. The booleans below become 'False'.
                                    rpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text.Replace("'", "''") + "'";
                                    rpt.DataDefinition.FormulaFields["Header"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                                    // The report date is the current machine date in the
                                    // day/month/year form, for example 05/03/2024.
                                    rpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + DateTime.Now.ToString("dd/MM/yyyy") + "'";
                                    rpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                                    rpt.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                                    rpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                                    rpt.DataDefinition.FormulaFields["WithAmount"].Text = "'" + false + "'";
                                    rpt.DataDefinition.FormulaFields["WithZeroQty"].Text = "'" + false + "'";

                                    rpt.SetDataSource(dTable);
                                    GM.ShowReport(rptView, rpt);
                                }
                                else
                                {
                                    rptStockSummaryWithCategoryNew rpt = new rptStockSummaryWithCategoryNew();
                                    rptView.ToolPanelView = ToolPanelViewType.None;
                                    rpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text.Replace("'", "''") + "'";
                                    rpt.DataDefinition.FormulaFields["Header"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                                    rpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + DateTime.Now.ToString("dd/MM/yyyy") + "'";
                                    rpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                                    rpt.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                                    rpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                                    rpt.DataDefinition.FormulaFields["WithAmount"].Text = "'" + false + "'";
                                    rpt.DataDefinition.FormulaFields["WithZeroQty"].Text = "'" + false + "'";

                                    rpt.SetDataSource(dTable);
                                    GM.ShowReport(rptView, rpt);
                                }
                            }
                            else
                            {
                                if (GV.DisplayStockValue == true)
                                {
                                    rptStockSummaryWithStockValueNew rpt = new rptStockSummaryWithStockValueNew();
                                    rptView.ToolPanelView = ToolPanelViewType.None;
                                    rpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text.Replace("'", "''") + "'";
                                    rpt.DataDefinition.FormulaFields["Header"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                                    rpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + DateTime.Now.ToString("dd/MM/yyyy") + "'";
                                    rpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                                    rpt.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                                    rpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                                    rpt.DataDefinition.FormulaFields["WithAmount"].Text = "'" + false + "'";
                                    rpt.DataDefinition.FormulaFields["WithZeroQty"].Text = "'" + false + "'";

                                    rpt.SetDataSource(dTable);
                                    GM.ShowReport(rptView, rpt);
                                }
                                else
                                {
                                    rptStockSummaryNew rpt = new rptStockSummaryNew();
                                    rptView.ToolPanelView = ToolPanelViewType.None;
                                    rpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text.Replace("'", "''") + "'";
                                    rpt.DataDefinition.FormulaFields["Header"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                                    rpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + DateTime.Now.ToString("dd/MM/yyyy") + "'";
                                    rpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                                    rpt.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                                    rpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                                    rpt.DataDefinition.FormulaFields["WithAmount"].Text = "'" + false + "'";
                                    rpt.DataDefinition.FormulaFields["WithZeroQty"].Text = "'" + false + "'";

                                    rpt.SetDataSource(dTable);
                                    GM.ShowReport(rptView, rpt);
                                }
                            }

                          
                        }
                        else
                        {
                            MessageBox.Show(ReportFormatNotAvailable, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            this.Close();
                        }
                        // Rebuilds the TOTAL row of dtDetails from the grid's rows and keeps
                        // dtDetails bound to the grid, which is hidden at this point.
                        CalculateStockSummaryTotal(dtDetails);
                    }
                }


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Leaving a search combo with text that matches no list entry shows a message and returns
        /// focus to it. Empty text is accepted.
        /// </summary>
        private void cmbAuto_Leave(object sender, EventArgs e)
        {
            if (((ComboBox)sender).Text != "" && !ComboUtils.CanAutoCompleteCombo((ComboBox)sender))
            {
                MessageBox.Show("Please Select from List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                ((ComboBox)sender).Focus();
            }
        }

        /// <summary>
        /// The form receives Escape through KeyPreview, which the designer sets to true.
        /// </summary>
        private void frmStockReconciliationNewForUlti_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)
            {
                imgClose_Click(sender, e);
            }
        }

        /// <summary>
        /// The shortcuts are Ctrl+P to print the report, Alt+S to save the reconciliation, Ctrl+E
        /// to export, and Enter to move to the next control.
        /// </summary>
        private void frmStockReconciliationNewForUlti_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.Control && e.KeyCode == Keys.P)
            {
                this.rptView.PrintReport();
            }
            else if (e.Alt && e.KeyCode == Keys.S)
            {
                btnRecSave_Click(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.E)
            {
                rptView.ExportReport();
            }
            else if (e.KeyCode == Keys.Enter)
            {
                // Moves forward in tab order, includes nested controls, and wraps from the last
                // control back to the first.
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            
        }

        /// <summary>
        /// The auto-complete helper runs only once some text has been typed.
        /// </summary>
        private void cmbItemNameSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }


        private void cmbPriceList_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }

        private void lblItemName_Click(object sender, EventArgs e)
        {

        }

        private void lblCategory_Click(object sender, EventArgs e)
        {

        }

        private void cmbItemNameSearch_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This handler and chkCheckAll_CheckStateChanged are both wired, so one click runs the
        /// same loop twice. The result is the same: every category is ticked or unticked to match
        /// the box.
        /// </summary>
        private void chkCheckAll_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < chkCategory.Items.Count; i++)
            {
                if (chkCheckAll.Checked )
                {
                    chkCategory.SetItemChecked(i, true);
                }
                else
                {
                    chkCategory.SetItemChecked(i, false);
                }
            }
        }

        private void chkCheckAll_CheckStateChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < chkCategory.Items.Count; i++)
            {
                if (chkCheckAll.Checked)
                {
                    chkCategory.SetItemChecked(i, true);
                }
                else
                {
                    chkCategory.SetItemChecked(i, false);
                }
            }
        }

        private void chkWithCategory_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds the report so it reflects the option change.
        /// </summary>
        private void chkWithAmount_CheckedChanged(object sender, EventArgs e)
        {
            btnPrint_Click(null, null);
        }

        private void chkIncludingZero_CheckedChanged(object sender, EventArgs e)
        {
            btnPrint_Click(null, null);
        }

        /// <summary>
        /// Also wired to the Search button. It shows the grid and replaces dtDetails with fresh
        /// stock for the current filters.
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            rptView.Visible = false;
            grdDetails.Visible = true;
            CompanySetting CS = new CompanySetting();
            CS.UpdateCompSettingForStockSummary(GV.CompanyID, GV.WithCategory, GV.WithQtyPerPackTickInStockSummory, GV.WithPackTickInStockSummory, GV.WithBarcodeTickInStockSummory, GV.WithQtyUnitTickInStockSummory);
            // Keeps the category column in line with GV.WithCategory on every search.
            grdDetails.Columns["gcCatName"].Visible = GV.WithCategory;
            try
            {

                this.Cursor = Cursors.WaitCursor;
                CS.UpdateCompSettingForStockSummary(GV.CompanyID, GV.WithCategory, GV.WithQtyPerPackTickInStockSummory, GV.WithPackTickInStockSummory, GV.WithBarcodeTickInStockSummory, GV.WithQtyUnitTickInStockSummory);

                if (IsNoBranch == true)
                {
                    this.Cursor = Cursors.WaitCursor;
                    ItemStock ItemStockBLL = new ItemStock();
                    // Assigning a new table drops any rows added with btnAdd_Click that were not
                    // saved.
                    dtDetails = ItemStockBLL.GetItemStockForReconciliationForUlti(GV.CompanyID, Convert.ToInt32(cmbItemNameSearch.SelectedIndex >= 0 ? cmbItemNameSearch.SelectedValue : 0), ComboUtils.GetIDStringFromChkList(chkCategory));

                    if (dtDetails.Rows.Count == 0)
                    {
                        MessageBox.Show(NoRecordMatcheswithSelectedCriteria, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        if (ShowOnlyReport == true)
                        {
                            imgClose_Click(null, null);
                        }
                    }
                // The table must be bound before the total is calculated, because
                // CalculateStockSummaryTotal reads its sums from the grid rows and not from the
                // table.
                grdDetails.DataSource = dtDetails;
                    CalculateStockSummaryTotal(dtDetails);
            }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Only rows whose ISID is "0", meaning rows added on screen, can be removed. The TOTAL row
        /// never sets ISID, so its DBNull turns into "" and it stays. The row is the table row bound
        /// to the clicked grid row, so a sorted grid removes the row clicked; a header does nothing.
        /// </summary>
        private void grdDetails_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            if (grdDetails.Columns[e.ColumnIndex].Name == "gcDelete")
            {
                DataRow dr = ((DataRowView)grdDetails.Rows[e.RowIndex].DataBoundItem).Row;
                if (dr["ISID"].ToString() == "0")
                {
                    dtDetails.Rows.Remove(dr);
                    grdDetails.DataSource = dtDetails;
                    CalculateStockSummaryTotal(dtDetails);
                }

            }
        }


        /// <summary>
        /// Rebuilds the single TOTAL row. Old TOTAL rows are removed first so repeated calls never
        /// stack them, then sums are read from the grid and a new TOTAL row is appended to the end
        /// of St.
        /// </summary>
        private void CalculateStockSummaryTotal(DataTable St)
        {   
            // Select returns an array snapshot, so removing rows inside the loop does not disturb
            // the iteration.
            DataRow[] drTemp = St.Select("ItemName = 'TOTAL'");
            foreach (DataRow dr in drTemp)
            {
                if (dr["ItemName"].ToString().Trim().ToUpper().Contains("TOTAL"))
                {
                    St.Rows.Remove(dr);
                }
            }
           

            // When the grid is empty, no TOTAL row is added.
            if (grdDetails.Rows.Count > 0)
            {
                // Each cell is added as it is: Gross cells of 10.4 and 5.6 add as 16.0. A DBNull
                // cell throws InvalidCastException.
                decimal Gross = 0; decimal Less = 0; decimal Net = 0; decimal Pack = 0, Qty = 0, Amount = 0; 
                

                for (Int32 i = 0; i <= (grdDetails.Rows.Count - 1); i++)
                {
                    // Rows added on screen carry ISID 0 and are ticked here, so the next save
                    // includes them.
                    if (Convert.ToInt64(grdDetails.Rows[i].Cells["gcISID"].Value) == 0)
                    {
                        grdDetails.Rows[i].Cells["gcChk"].Value = true;
                    }
                    Gross = Gross + Convert.ToDecimal(grdDetails.Rows[i].Cells["gcGross"].Value);
                    Less = Less + Convert.ToDecimal(grdDetails.Rows[i].Cells["gcLess"].Value);
                    Net = Net + Convert.ToDecimal(grdDetails.Rows[i].Cells["gcNet"].Value);
                     Pack = Pack + Convert.ToDecimal(grdDetails.Rows[i].Cells["gcPack"].Value);

                    Qty = Qty + Convert.ToDecimal(grdDetails.Rows[i].Cells["gcQty"].Value);
                    Amount = Amount + Convert.ToDecimal(grdDetails.Rows[i].Cells["gcValue"].Value);
                }
                // The TOTAL row has ItemID 0, which is what makes the ItemID > 0 test in
                // btnReconcilation_Click and btnReconcilationZero_Click skip it. Its Current
                // columns stay empty.
                DataRow dr = St.NewRow();
                dr["CatName"] = ""; dr["ItemID"] = 0;
                dr["ItemName"] = "TOTAL";
                dr["Gross"] = Gross;
                dr["Less"] = Less;
                dr["Net"] = Net;
                dr["Pack"] = Pack;
                dr["Qty"] = Qty;
                dr["Value"] = Amount;
                St.Rows.Add(dr);
                grdDetails.DataSource = St;
                // The TOTAL row is always the grid's last row, so it is the one that gets the
                // shaded background.
                grdDetails.Rows[grdDetails.Rows.Count - 1].DefaultCellStyle.BackColor = Color.FromArgb(210, 205, 188);
                grdDetails.Refresh();
            }
        }

        /// <summary>
        /// Ticks or unticks every grid row, including TOTAL. The TOTAL row is still left out of
        /// saving by its ItemID of 0.
        /// </summary>
        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSelectAll.Checked)
            {
                foreach (DataGridViewRow r in grdDetails.Rows)
                {
                    r.Cells["gcChk"].Value = true;
                }
            }
            else
            {
                foreach (DataGridViewRow r in grdDetails.Rows)
                {
                    r.Cells["gcChk"].Value = false;
                }
            }
        }

        /// <summary>
        /// Once the grid gets focus, the form stops previewing keys. Escape, Ctrl+P, Alt+S, Ctrl+E
        /// and Enter then no longer reach the form's handlers until focus leaves the grid and
        /// KeyPreview is turned back on.
        /// </summary>
        private void grdDetails_Enter(object sender, EventArgs e)
        {
            KeyPreview = false;
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {
            
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Builds one StockReconciliationNew per checked row that has a positive ItemID, serializes
        /// the list to JSON, and sends it with GV.UserFullName. It then reloads the grid. Any
        /// exception skips the reload and the success message and is shown in a message box
        /// instead.
        /// </summary>
        private void btnReconcilation_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                List<FentaNia.BLL.StockReconciliationNew> AllDets = new List<FentaNia.BLL.StockReconciliationNew>();
                for (int i = 0; i < grdDetails.Rows.Count; i++)
                {
                    // A check cell that was never touched holds null, and Convert.ToBoolean turns
                    // null into false, so that row is skipped.
                    if (Convert.ToInt64(grdDetails.Rows[i].Cells["gcItemID"].Value) >0 &&  Convert.ToBoolean(grdDetails.Rows[i].Cells["gcChk"].Value))
                    {
                        FentaNia.BLL.StockReconciliationNew St = new FentaNia.BLL.StockReconciliationNew();
                        St.CatID = Convert.ToInt32(grdDetails.Rows[i].Cells["gcCatID"].Value);
                        St.ItemName = Convert.ToString(grdDetails.Rows[i].Cells["gcItemName"].Value);
                        St.ItemID = Convert.ToInt32(grdDetails.Rows[i].Cells["gcItemID"].Value);
                         // The weight, pack, quantity and value figures go through
                         // Convert.ToDecimal, so their decimals are kept.
                         St.Gross = Convert.ToDecimal(grdDetails.Rows[i].Cells["gcGross"].Value);
                        St.CurrentGross = Convert.ToDecimal(grdDetails.Rows[i].Cells["gcCurrentGross"].Value);
                        St.Less = Convert.ToDecimal(grdDetails.Rows[i].Cells["gcLess"].Value);
                        St.CurrentLess = Convert.ToDecimal(grdDetails.Rows[i].Cells["gcCurrentLess"].Value);
                        St.Net = Convert.ToDecimal(grdDetails.Rows[i].Cells["gcNet"].Value);
                        St.CurrentNet = Convert.ToDecimal(grdDetails.Rows[i].Cells["gcCurrentNet"].Value);
                        St.Pack = Convert.ToDecimal(grdDetails.Rows[i].Cells["gcPack"].Value);
                        St.CurrentPack = Convert.ToDecimal(grdDetails.Rows[i].Cells["gcCurrentPack"].Value); 
                        // The pack unit and the quantity-per-pack unit are always sent as PCS.
                        St.PackUnitID = (Byte)CRUtility.PackQtyType.PCS;
                          St.QtyPerPack = Convert.ToDecimal(grdDetails.Rows[i].Cells["gcQtyPerPack"].Value);
                        St.QtyPerPackUnitID = (Byte)CRUtility.PackQtyType.PCS;
                        St.Qty = Convert.ToDecimal(grdDetails.Rows[i].Cells["gcQty"].Value);
                        St.CurrentQty = Convert.ToDecimal(grdDetails.Rows[i].Cells["gcCurrentQty"].Value);
                        St.StockValue = Convert.ToDecimal(grdDetails.Rows[i].Cells["gcStockValue"].Value);
                        St.CurrentStockValue = Convert.ToDecimal(grdDetails.Rows[i].Cells["gcCurrentStockValue"].Value);
                        St.Value = Convert.ToDecimal(grdDetails.Rows[i].Cells["gcValue"].Value);
                        St.CurrentValue = Convert.ToDecimal(grdDetails.Rows[i].Cells["gcCurrentValue"].Value);
                        St.CompID = GV.CompanyID;
                        // ISID is 0 for rows that were added on screen and came from no stored
                        // stock record.
                        St.ISID = Convert.ToInt64(grdDetails.Rows[i].Cells["gcISID"].Value);
                        St.ProcessTypeID = Convert.ToInt32(grdDetails.Rows[i].Cells["gcProcessTypeID"].Value);
                        AllDets.Add(St);
                    }
                }
                // An empty selection serializes to "[]", which is not an empty string, so the call
                // below is still made.
                string dets = Newtonsoft.Json.JsonConvert.SerializeObject(AllDets);
                FentaNia.BLL.StockReconciliationNew StBll = new FentaNia.BLL.StockReconciliationNew();
                    if (dets != "")
                    {
                        StBll.StockReconciliationForUlti(dets, GV.UserFullName);
                           // The reload replaces dtDetails, so the saved state and a fresh TOTAL
                           // row come from the query.
                           btnPreview_Click(null, null);
                    }

                MessageBox.Show("Item Stock Update Successfully", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Sets every Current column to 0 for the checked item rows and then saves at once, with no
        /// confirmation step.
        /// </summary>
        private void btnReconcilationZero_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < grdDetails.Rows.Count; i++)
            {
                if (Convert.ToInt64(grdDetails.Rows[i].Cells["gcItemID"].Value) > 0 && Convert.ToBoolean(grdDetails.Rows[i].Cells["gcChk"].Value))
                {
                    grdDetails.Rows[i].Cells["gcCurrentGross"].Value = 0;
                    grdDetails.Rows[i].Cells["gcCurrentLess"].Value = 0;
                    grdDetails.Rows[i].Cells["gcCurrentNet"].Value = 0;
                    grdDetails.Rows[i].Cells["gcCurrentPack"].Value = 0;
                    grdDetails.Rows[i].Cells["gcCurrentQty"].Value = 0;
                    grdDetails.Rows[i].Cells["gcCurrentStockValue"].Value =0;
                    grdDetails.Rows[i].Cells["gcCurrentValue"].Value = 0;
                    

                }
            }
            btnReconcilation_Click(null,null);
        }

        /// <summary>
        /// Refills the entry item list for the chosen category ID. When no category is selected,
        /// "0" is passed.
        /// </summary>
        private void cmbCategory_Leave(object sender, EventArgs e)
        {
            dtItem = GM.GetItemListByCatIDs((Byte)CRUtility.Item_Fine_Cust.Item, (cmbCategory.SelectedIndex < 0 ? 0 : cmbCategory.SelectedValue).ToString(), "", -1);
            ComboUtils.FillComboBox(cmbItemName,  dtItem.Copy(), true, "ItemName", "ItemID");
        }

        /// <summary>
        /// Runs a box's Leave calculation; text that is not a number is answered with a message
        /// and the focus goes back to the box left, so the text cannot reach Add.
        /// </summary>
        private void CalculateOnLeave(Action calculate, object sender)
        {
            try
            {
                calculate();
            }
            catch (FormatException)
            {
                MessageBox.Show("Please Enter Only Digits", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ((TextBox)sender).Focus();
            }
        }

        private void txtLess_Leave(object sender, EventArgs e)
        {
            CalculateOnLeave(CalculateNet, sender);
        }

        /// <summary>
        /// Net is Gross minus Less, with blank boxes read as 0 and the result shown in the weight
        /// format: 12.6 − 2.3 = 10.3 shows as "10", or as "10.300" when GV.IsMg is set. Text that is
        /// not a number makes Convert.ToDecimal throw FormatException, which CalculateOnLeave answers.
        /// </summary>
        private void CalculateNet()
        {
            txtNet.Text = (Convert.ToDecimal(txtGross.Text.Trim() == "" ? "0" : txtGross.Text.Trim()) - Convert.ToDecimal(txtLess.Text.Trim() == "" ? "0" : txtLess.Text.Trim())).ToString(WtDecimal);
        }

        private void txtGross_Leave(object sender, EventArgs e)
        {
            CalculateOnLeave(CalculateNet, sender);
        }


        private void txtPack_Leave(object sender, EventArgs e)
        {
            CalculateOnLeave(CalTotalQty, sender);
        }

        /// <summary>
        /// Total quantity is Pack times QtyPerPack, with blanks read as 0 and the result rounded to
        /// a whole number: 3 × 2.5 = 7.5, which shows as "8".
        /// </summary>
        private void CalTotalQty()
        {
            decimal Pack = Convert.ToDecimal(txtPack.Text.Trim() == "" ? "0" : txtPack.Text.Trim());
            decimal QtyPerPack = Convert.ToDecimal(txtQtyPerPack.Text.Trim() == "" ? "0" : txtQtyPerPack.Text.Trim());
            txtTotalQty.Text = (Pack * QtyPerPack).ToString("0");
        }

        private void txtQtyPerPack_Leave(object sender, EventArgs e)
        {
            CalculateOnLeave(CalTotalQty, sender);
        }

        /// <summary>
        /// Adds a row for an item missing from the list. Its recorded columns are 0 and only the
        /// Current columns carry the typed figures. ISID 0 lets the recalculated total tick the row
        /// for saving and lets a double-click remove it.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (ValidateDetails())
            {
                DataRow dr = dtDetails.NewRow();
                dr["CatID"] = Convert.ToInt64(cmbCategory.SelectedIndex < 0 ? 0 : cmbCategory.SelectedValue);
                dr["CatName"] = cmbCategory.Text.Trim();
                dr["ItemID"] = Convert.ToInt64(cmbItemName.SelectedIndex < 0 ? 0 : cmbItemName.SelectedValue);
                dr["ItemName"] = cmbItemName.Text.Trim();
                dr["Gross"] = 0;
                dr["CurrentGross"] = Convert.ToDecimal(txtGross.Text.Trim() == "" ? "0" : txtGross.Text.Trim());
                dr["Less"] = 0;
                dr["CurrentLess"] = Convert.ToDecimal(txtLess.Text.Trim() == "" ? "0" : txtLess.Text.Trim());
                dr["Net"] = 0;
                dr["CurrentNet"] = Convert.ToDecimal(txtNet.Text.Trim() == "" ? "0" : txtNet.Text.Trim());
                dr["Pack"] = 0;
                dr["CurrentPack"] = Convert.ToDecimal(txtPack.Text.Trim() == "" ? "0" : txtPack.Text.Trim());
                dr["QtyPerPack"] = Convert.ToDecimal(txtQtyPerPack.Text.Trim() == "" ? "0" : txtQtyPerPack.Text.Trim());
                dr["Qty"] = 0;
                // txtTotalQty always holds a whole-number string produced by CalTotalQty, so it
                // parses as Int64.
                dr["CurrentQty"] = Convert.ToInt64(txtTotalQty.Text.Trim() == "" ? "0" : txtTotalQty.Text.Trim());
                dr["StockValue"] = 0;
                dr["CurrentStockValue"] = 0;
                dr["StockUnit"] = 0;
                dr["Value"] = 0;
                dr["CurrentValue"] = 0;
                dr["ProcessTypeID"] = Convert.ToInt32(cmbProcessType.SelectedIndex < 0 ? 0 : cmbProcessType.SelectedValue);
                dr["ProcessTypeName"] = cmbProcessType.Text.Trim();
                dr["ISID"] = 0;
                // Inserting at index 0 keeps new rows at the top. CalculateStockSummaryTotal then
                // removes the old TOTAL and appends a fresh one at the bottom.
                dtDetails.Rows.InsertAt(dr, 0);
                CalculateStockSummaryTotal(dtDetails);
            }
        }

        /// <summary>
        /// Only checks that a category and an item are selected from their lists. The numeric boxes
        /// are not checked here.
        /// </summary>
        private bool ValidateDetails()
        {
            if (cmbCategory.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Category From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbCategory.Focus();
                return false;
            }
            if (cmbItemName.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Item From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbItemName.Focus();
                return false;
            }
            return true;
        }

        private void cmbCategory_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }

        private void cmbItemName_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }

        private void cmbProcessType_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }

        /// <summary>
        /// The Save button and Alt+S both route to the same reconciliation save.
        /// </summary>
        private void btnRecSave_Click(object sender, EventArgs e)
        {
            btnReconcilation_Click(null, null);
        }

       
    }
}
