/*
 * Shows a stock reconciliation grid and a printable stock summary, both filled from
 * ItemStock.GetItemStockForReconciliation using the item and category filters on the panel. Search
 * binds the rows to the grid, and print builds one of four Crystal report variants from the same
 * data. After either one, CalculateStockSummaryTotal appends a TOTAL row with ItemID 0, and the
 * save loops skip it because they only take rows whose ItemID is above zero. Saving turns every
 * ticked item row into a StockReconciliationNew, serializes the list to JSON and passes it to
 * SaveRecord. The zero action first clears the Current columns of the ticked rows and then runs
 * the same save.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FentaNia.LanvaRio.Properties;
using FentaNia.BLL;
using FentaNia.Report.Reports;
using FentaNiaLib.Utilities;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Newtonsoft.Json;

#endregion

namespace FentaNia.LanvaRio.Reports
{
    public partial class frmStockReconciliationNew : Form
    {
        #region Variable(s) Declaration

        /// <summary>
        /// Read during Load to hide the filter panel and enlarge the report viewer, so a caller
        /// must set it before the form is shown; when it is true, a failed lookup also closes the
        /// form.
        /// </summary>
        public bool ShowOnlyReport;
        public bool IsShowToolbar;
        /// <summary>
        /// Gates all data loading: when false, Search and Print still swap views and store the
        /// category setting, but fetch nothing, and the grid stays empty.
        /// </summary>
        public bool IsNoBranch;
        public long FineItemID = 2;
        private readonly ReportDocument report = new ReportDocument();
        private string NoRecordMatcheswithSelectedCriteria;
        private string ReportFormatNotAvailable;
        /// <summary>
        /// Number format passed to the report's WtDecimal formula; Load switches it to three
        /// decimals when GV.IsMg is set, while the grid columns keep their own "0" format.
        /// </summary>
        private string WtDecimal = "0";
        private string Title = "Stock Summary Report";

        /// <summary>
        /// Holds up to four rights flags copied in by EnableDisableButtons; nothing else in this
        /// form reads them.
        /// </summary>
        bool[] ButtonUserRights = new bool[4];
        string HexRights = "";


        #endregion

        public frmStockReconciliationNew()
        {
            InitializeComponent();
            grdDetails.Leave += delegate { KeyPreview = true; };
        }

        /// <summary>
        /// Chooses the caption and message texts by GV.LanguageID (0, 1 or 2); any other value
        /// leaves the designer caption and leaves both message strings null. Only the first branch
        /// sets lblItemName, and Load overwrites that label with GV.Item afterwards anyway.
        /// </summary>
        private void SetLabelText()
        {
            if (GV.LanguageID == 0)
            {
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

        /// <summary>
        /// Every weight, pack, quantity and value column is shown with no decimals, whatever
        /// WtDecimal holds; the Current columns for pack, stock value and value also keep their
        /// designer "N0" format, which this method does not touch.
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

        #region Event(s)

        /// <summary>
        /// The order matters here: rights check, texts, rights-based background, layout, list
        /// filling, formats, and then the column headers, which come from the configurable GV
        /// names.
        /// </summary>
        private void frmStockReconciliationNew_Load(object sender, EventArgs e)
        {
            // UserRightsMgmt.UserRights decodes the single character at index 73 of GV.UserRights
            // into flags; if flag 3 is false the form closes before anything is loaded.
            if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(73, 1))[3]) { Close(); return; }

            SetLabelText();

            // The same rights string, sliced for page 74 by UserMgmt, drives both the background
            // setup and the flags kept in ButtonUserRights.
            FentaNiaLib.Utilities.FormBgSettings.SetBg(this, "Stock Reconciliation", UserMgmt.GetUserRightsforPage(GV.UserRights, 74));
            EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 74)));
            pnlPrint.Visible = true;
            rptView.Visible = false;
            grdDetails.Visible = true;

            // Places Save just left of Exit with a 5 px gap and gives it Exit's size; with the
            // designer's Exit at left 507 and width 95, Save lands at 507 - 95 - 5 = 407.
            btnRecSave.Top = btnExit.Top;
            btnRecSave.Height = btnExit.Height;
            btnRecSave.Width = btnExit.Width;
            btnRecSave.Left = btnExit.Left - btnRecSave.Width - 5;


            // In report-only mode the filter panel disappears, and the viewer moves up into its
            // place and grows by 70 px.
            if (ShowOnlyReport)
            {
                pnlPrint.Visible = false;
                rptView.Top = pnlPrint.Top;
                rptView.Height = rptView.Height + 70;
            }
            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;

            // The category checklist must be filled here before the Check All step below, or there
            // would be no items to tick.
            FillComboBoxes();
            if (GV.IsMg)
                WtDecimal = "0.000";

            SetWeightDecimal();

            chkWithCategory.Checked = GV.WithCategory;

            // The designer already starts Check All as checked, so assigning true raises no change
            // event; the explicit call is what ticks every category that was just loaded.
            chkCheckAll.Checked = true;
            chkCheckAll_CheckedChanged(null, null);

            // Category column visibility and both its labels follow the company-wide setting, and
            // the checkbox text uses the configurable category name.
            grdDetails.Columns["gcCatName"].Visible = GV.WithCategory;
            chkWithCategory.Text = "With " + GV.Category;
            grdDetails.Columns["gcCatName"].HeaderText = GV.Category;

            lblItemName.Text = grdDetails.Columns["gcItemName"].HeaderText = GV.Item;
            grdDetails.Columns["gcPack"].HeaderText = GV.Pack;
            grdDetails.Columns["gcPackUnit"].HeaderText = GV.PacketUnit;
            grdDetails.Columns["gcQtyPerPack"].HeaderText = GV.QtyPerPkt;
            grdDetails.Columns["gcQtyPerPackUnit"].HeaderText = GV.QtyUnit;
            grdDetails.Columns["gcQty"].HeaderText = GV.Qty;

            // All five value-related columns are shown or hidden together by GV.DisplayStockValue,
            // which also chooses the stock-value report variants in btnPrint_Click.
            grdDetails.Columns["gcStockValue"].Visible = GV.DisplayStockValue;
            grdDetails.Columns["gcCurrentStockValue"].Visible = GV.DisplayStockValue;
            grdDetails.Columns["gcStockUnit"].Visible = GV.DisplayStockValue;
            grdDetails.Columns["gcValue"].Visible = GV.DisplayStockValue;
            grdDetails.Columns["gcCurrentValue"].Visible = GV.DisplayStockValue;

            gcGross.HeaderText = GV.Gross;
            gcCurrentGross.HeaderText = "Current " + GV.Gross;
            gcLess.HeaderText = GV.Less;
            gcCurrentLess.HeaderText = "Current " + GV.Less;
            gcNet.HeaderText = GV.Net;
            gcCurrentNet.HeaderText = "Current " + GV.Net;
        }
        #endregion

        /// <summary>
        /// Attaching this handler stops the grid's own error dialog, so a bad entry in one of the
        /// six editable Current columns gets this message, and format errors in any other column
        /// pass without a prompt.
        /// </summary>
        private void grdDetails_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            if (grdDetails.Columns[e.ColumnIndex].Name == "gcCurrentGross" || grdDetails.Columns[e.ColumnIndex].Name == "gcCurrentLess" || grdDetails.Columns[e.ColumnIndex].Name == "gcCurrentNet" || grdDetails.Columns[e.ColumnIndex].Name == "gcCurrentPack" || grdDetails.Columns[e.ColumnIndex].Name == "gcCurrentStockValue" || grdDetails.Columns[e.ColumnIndex].Name == "gcCurrentValue")
            {
                MessageBox.Show("Please Enter Only Digits", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// EnableDisableButtons
        /// </summary>
        /// <param name="buttonEnable"></param>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            // Copies the flags one by one into the four-slot array; an input longer than four
            // entries would throw IndexOutOfRangeException, while a shorter one leaves the
            // remaining slots false.
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }

        /// <summary>
        /// FillComboBoxes()
        /// </summary>
        private void FillComboBoxes()
        {
            // A single category query feeds two controls, and each control gets its own Copy of
            // the table so the two bindings don't share rows.
            DataTable CategoryTable = new Category().GetCategory(0, GV.CompanyID, 1, GV.WithMfg, "0", "");
            ComboUtils.FillCheckListBox(chkCategory, CategoryTable.Copy(), true, "CatName", "CatID");
            ComboUtils.FillComboBox(cmbCategory, CategoryTable.Copy(), true, "CatName", "CatID");
            // The item list comes from GM.GetItemListByCatIDs with fixed arguments, so it does not
            // follow the category ticks; the category filter is applied only when the stock query
            // runs.
            ComboUtils.FillComboBox(cmbItemNameSearch, GM.GetItemListByCatIDs(1, "", "11,91", -1L), true, "ItemName", "ItemID");
        }

        #region Common Function

        /// <summary>
        /// IMG Close Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void imgClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        ///  IMG MIN Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void imgMin_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        #endregion

        /// <summary>
        /// btnPrint_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Shared by the hidden Preview button and the With Amount checkbox. It swaps the grid
            // for the viewer, stores the category choice, fetches stock and binds one of four
            // report classes.
            try
            {
                grdDetails.Visible = false;
                rptView.Visible = true;

                CompanySetting CS = new CompanySetting();
                // The checkbox value is written both to GV and to the company settings, so later
                // screens and later sessions open with the same choice.
                GV.WithCategory = chkWithCategory.Checked;
                CS.UpdateCompSettingForStockSummary(GV.CompanyID, GV.WithCategory,
                    GV.WithQtyPerPackTickInStockSummory, GV.WithPackTickInStockSummory,
                    GV.WithBarcodeTickInStockSummory, GV.WithQtyUnitTickInStockSummory);

                // The wait cursor set here is reset in the finally block, and that block also runs
                // when this branch is skipped or throws.
                if (IsNoBranch)
                {
                    
                    Cursor = Cursors.WaitCursor;
                    DataTable StockTable = new DataTable();
                    ItemStock _ItmStk = new ItemStock();
                    // With no item selected, SelectedIndex is -1 and 0 is passed as the item ID;
                    // the category filter is the ID string built from the ticked checklist
                    // entries.
                    StockTable = _ItmStk.GetItemStockForReconciliation(GV.CompanyID,
                          Convert.ToInt32(cmbItemNameSearch.SelectedIndex >= 0 ? cmbItemNameSearch.SelectedValue : 0), ComboUtils.GetIDStringFromChkList(chkCategory), chkIncludingZero.Checked);

                    if (StockTable.Rows.Count == 0)
                    {
                        MessageBox.Show(NoRecordMatcheswithSelectedCriteria, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        if (ShowOnlyReport)
                            imgClose_Click(null, null);
                    }
                    else if (GV.StockSummary == "StockSummary")
                    {
                        // Merge copies the fetched rows into the typed dataset table the reports
                        // are designed against; false means incoming values overwrite any matching
                        // rows.
                        ReportDocument oldReport = rptView.ReportSource as ReportDocument;
                        if (oldReport != null)
                        {
                            rptView.ReportSource = null;
                            oldReport.Close();
                            oldReport.Dispose();
                        }
                        DSStockSummary ob = new DSStockSummary();
                        ob.tbl_GetItemStockForStockSummaryNEW.Merge(StockTable, false);
                       
                        // The variant comes from two flags: for example, WithCategory true and
                        // DisplayStockValue false gives rptStockSummaryWithCategoryNew, and both
                        // false gives rptStockSummaryNew.
                        if (GV.WithCategory)
                        {
                            if (GV.DisplayStockValue)
                            {
                                rptStockSummaryWithCategoryWithStockValueNew RPT1 = new rptStockSummaryWithCategoryWithStockValueNew();
                                rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                                // Each formula value is wrapped in single quotes so Crystal reads
                                // it as a string literal; the title is the localized caption set
                                // in SetLabelText.
                                RPT1.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                                RPT1.DataDefinition.FormulaFields["Header"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                                // The report date is always the current machine date in dd/MM/yyyy
                                // form; there is no date filter on this screen.
                                RPT1.DataDefinition.FormulaFields["ToDate"].Text = "'" + DateTime.Now.ToString("dd/MM/yyyy") + "'";
                                RPT1.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                                RPT1.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                                RPT1.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl + "'";
                                // A bool concatenated into a string becomes True or False, so
                                // these formulas receive 'True' or 'False' as text.
                                RPT1.DataDefinition.FormulaFields["WithAmount"].Text = "'" + chkWithAmount.Checked + "'";
                                RPT1.DataDefinition.FormulaFields["WithZeroQty"].Text = "'" + chkIncludingZero.Checked + "'";
                                RPT1.SetDataSource(ob);
                                rptView.ReportSource = RPT1;
                            }
                            else
                            {
                                rptStockSummaryWithCategoryNew RPT1 = new rptStockSummaryWithCategoryNew();
                                rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                                RPT1.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                                RPT1.DataDefinition.FormulaFields["Header"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                                RPT1.DataDefinition.FormulaFields["ToDate"].Text = "'" + DateTime.Now.ToString("dd/MM/yyyy") + "'";
                                RPT1.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                                RPT1.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                                RPT1.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl + "'";
                                RPT1.DataDefinition.FormulaFields["WithAmount"].Text = "'" + chkWithAmount.Checked + "'";
                                RPT1.DataDefinition.FormulaFields["WithZeroQty"].Text = "'" + chkIncludingZero.Checked + "'";
                                RPT1.SetDataSource(ob);
                                rptView.ReportSource = RPT1;
                            }
                        }
                        else
                        {
                            if (GV.DisplayStockValue)
                            {
                                rptStockSummaryWithStockValueNew RPT2 = new rptStockSummaryWithStockValueNew();
                                rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                                RPT2.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                                RPT2.DataDefinition.FormulaFields["Header"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                                RPT2.DataDefinition.FormulaFields["ToDate"].Text = "'" + DateTime.Now.ToString("dd/MM/yyyy") + "'";
                                RPT2.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                                RPT2.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                                RPT2.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl + "'";
                                RPT2.DataDefinition.FormulaFields["WithAmount"].Text = "'" + chkWithAmount.Checked + "'";
                                RPT2.DataDefinition.FormulaFields["WithZeroQty"].Text = "'" + chkIncludingZero.Checked + "'";
                                RPT2.SetDataSource(ob);
                                rptView.ReportSource = RPT2;
                            }
                            else
                            {
                                rptStockSummaryNew RPT3 = new rptStockSummaryNew();
                                rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                                RPT3.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                                RPT3.DataDefinition.FormulaFields["Header"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                                RPT3.DataDefinition.FormulaFields["ToDate"].Text = "'" + DateTime.Now.ToString("dd/MM/yyyy") + "'";
                                RPT3.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                                RPT3.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                                RPT3.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl + "'";
                                RPT3.DataDefinition.FormulaFields["WithAmount"].Text = "'" + chkWithAmount.Checked + "'";
                                RPT3.DataDefinition.FormulaFields["WithZeroQty"].Text = "'" + chkIncludingZero.Checked + "'";
                                RPT3.SetDataSource(ob);
                                rptView.ReportSource = RPT3;
                            }
                        }
                    }
                    else
                    {
                        // Any GV.StockSummary value other than "StockSummary" counts as an
                        // unsupported format: the user is told, and the whole form closes.
                        MessageBox.Show(ReportFormatNotAvailable, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        Close();
                    }

                    // StockTable is bound to the grid first, then the total is worked out from its
                    // rows and appended to it. The
                    // report already holds its merged copy, so the total row never reaches it.
                    grdDetails.DataSource = StockTable;
                    CalculateStockSummaryTotal(StockTable);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }


        #region GridEvents

        #region Other Control Event

        /// <summary>
        /// Non-empty text that ComboUtils cannot match to a list entry triggers the prompt, and
        /// focus goes back to the combo; empty text is accepted, and the search then means all
        /// items.
        /// </summary>
        private void cmbAuto_Leave(object sender, EventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                if (ComboUtils.CanAutoCompleteCombo((ComboBox)sender) == false)
                {
                    MessageBox.Show("Please Select from List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ((ComboBox)sender).Focus();
                }
            }
        }

        #endregion

        /// <summary>
        /// Key Press Event
        /// </summary>
        /// <param name="sender"></param>/// <param name="e"></param>
        private void frmStockReconciliationNew_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape, so Esc closes the form the same way the close image does,
            // while KeyPreview is still on.
            if (e.KeyChar == 27)
                imgClose_Click(sender, e);
        }

        private void frmStockReconciliationNew_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+P prints and Ctrl+E exports whatever the viewer holds, and Alt+S runs the same
            // save as the Save button.
            if (e.Control && e.KeyCode == Keys.P) rptView.PrintReport();
            if (e.Alt && e.KeyCode == Keys.S)
            {
                btnRecSave_Click(null, null);
            }
            if (e.Control && e.KeyCode == Keys.E) rptView.ExportReport();
            // Enter moves focus to the next control in tab order, wrapping around and stepping
            // into nested containers.
            if (e.KeyCode == Keys.Enter)
                SelectNextControl(ActiveControl, true, true, true, true);
        }

        /// <summary>
        /// Autocompletion runs only while there is text, so clearing the box leaves the list as it
        /// is.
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
        #endregion


    

        /// <summary>
        /// Sets every category entry to the Check All state, so turning it off clears all ticks and
        /// the stock query gets an empty category list.
        /// </summary>
        private void chkCheckAll_CheckedChanged(object sender, EventArgs e)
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

        /// <summary>
        /// The designer wires both this and CheckedChanged to Check All, so one click runs the same
        /// loop twice with the same result.
        /// </summary>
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
        /// Changing With Amount rebuilds the whole report at once, refetching the stock and writing
        /// the category setting again.
        /// </summary>
        private void chkWithAmount_CheckedChanged(object sender, EventArgs e)
        {

            btnPrint_Click(null, null);
        }

        private void chkIncludingZero_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Wired to the Search button. It brings the grid back in front of the viewer, stores the
        /// category choice, and reloads the grid rows from the stock query.
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            rptView.Visible = false;
            grdDetails.Visible = true;
            CompanySetting CS = new CompanySetting();
            GV.WithCategory = chkWithCategory.Checked;
            CS.UpdateCompSettingForStockSummary(GV.CompanyID, GV.WithCategory,
                GV.WithQtyPerPackTickInStockSummory, GV.WithPackTickInStockSummory,
                GV.WithBarcodeTickInStockSummory, GV.WithQtyUnitTickInStockSummory);
            // Showing the category column here keeps the grid in step with the checkbox even when
            // IsNoBranch is false and no data is fetched.
            grdDetails.Columns["gcCatName"].Visible = GV.WithCategory;
            try
            {
                Cursor = Cursors.WaitCursor;

                GV.WithCategory = chkWithCategory.Checked;
                // The setting is written a second time inside the try block, so a failure on this
                // write is caught and shown; a failure on the first write, above, is not.
                CS.UpdateCompSettingForStockSummary(GV.CompanyID, GV.WithCategory,
                    GV.WithQtyPerPackTickInStockSummory, GV.WithPackTickInStockSummory,
                    GV.WithBarcodeTickInStockSummory, GV.WithQtyUnitTickInStockSummory);
                if (IsNoBranch)
                {
                    
                    Cursor = Cursors.WaitCursor;
                    DataTable StockTable1 = new DataTable();
                    ItemStock _ItmStk = new ItemStock();
                    // Uses the same filters as btnPrint_Click, so the grid and the report show the
                    // same item set.
                    StockTable1 = _ItmStk.GetItemStockForReconciliation(GV.CompanyID,
                          Convert.ToInt32(cmbItemNameSearch.SelectedIndex >= 0 ? cmbItemNameSearch.SelectedValue : 0), ComboUtils.GetIDStringFromChkList(chkCategory), chkIncludingZero.Checked);

                    if (StockTable1.Rows.Count == 0)
                    {
                        MessageBox.Show(NoRecordMatcheswithSelectedCriteria, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        if (ShowOnlyReport)
                            imgClose_Click(null, null);
                    }

                    // The table must be bound before the totals are worked out, because
                    // CalculateStockSummaryTotal sums the grid rows, not the table it is given.
                    grdDetails.DataSource = StockTable1;
                    CalculateStockSummaryTotal(StockTable1);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Header clicks give RowIndex -1 and are ignored.
        /// </summary>
        private void grdDetails_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // Double-clicks on the editable Current columns and on the tick column return at
                // once, so that editing and ticking work as usual.
                if (grdDetails.Columns[e.ColumnIndex].Name == "gcCurrentGross" || grdDetails.Columns[e.ColumnIndex].Name == "gcCurrentLess" || grdDetails.Columns[e.ColumnIndex].Name == "gcCurrentNet" || grdDetails.Columns[e.ColumnIndex].Name == "gcCurrentPack" || grdDetails.Columns[e.ColumnIndex].Name == "gcCurrentStockValue" || grdDetails.Columns[e.ColumnIndex].Name == "gcCurrentValue")
                    return;
                if (grdDetails.Columns[e.ColumnIndex].Name == "gcChk")
                    return;

                try
                {
                    Cursor = Cursors.WaitCursor;
                    int ItemID;
                    string sItemname;

                    if (e.RowIndex >= 0)
                    {
                        // Reads the item ID and name of CurrentRow, which in full-row selection
                        // mode is the clicked row; a DBNull ID throws and the catch shows the
                        // message.
                        ItemID = Convert.ToInt32(grdDetails.CurrentRow.Cells["gcItemID"].Value);
                        sItemname = Convert.ToString(grdDetails.CurrentRow.Cells["gcItemName"].Value);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
                }
                finally
                {
                    Cursor = Cursors.Arrow;
                }
            }
        }

        /// <summary>
        ///     Function to Calculate Sum of each category before Summary calculation
        /// </summary>
        private void CalculateStockSummaryTotal(DataTable St)
        {
            // Does nothing on an empty grid, which means no TOTAL row is added and the grid is not
            // rebound.
            if (grdDetails.Rows.Count > 0)
            {
                decimal TotalGross = 0, TotalLess = 0, TotalNet = 0, TotalPack = 0, TotalQty = 0, TotalValue = 0;
                for (int RowIndex = 0; RowIndex <= (grdDetails.Rows.Count) - 1; RowIndex++)
                {
                    // Each cell is added as it is, so rows with Gross 2.5 and 2.5 give a TOTAL Gross
                    // of 5.
                    TotalGross += Convert.ToDecimal(grdDetails.Rows[RowIndex].Cells["gcGross"].Value);
                    TotalLess += Convert.ToDecimal(grdDetails.Rows[RowIndex].Cells["gcLess"].Value);
                    TotalNet += Convert.ToDecimal(grdDetails.Rows[RowIndex].Cells["gcNet"].Value);
                    TotalPack += Convert.ToDecimal(grdDetails.Rows[RowIndex].Cells["gcPack"].Value);
                    TotalQty += Convert.ToDecimal(grdDetails.Rows[RowIndex].Cells["gcQty"].Value);
                    TotalValue += Convert.ToDecimal(grdDetails.Rows[RowIndex].Cells["gcValue"].Value);
                }

                // The total row has ItemID 0, which is what the save and zero loops use to skip
                // it; St must have every column assigned here, or the assignment throws
                // ArgumentException.
                DataRow newRow = St.NewRow();
                newRow["CatName"] = "";
                newRow["ItemID"] = 0;
                newRow["ItemName"] = "TOTAL :";
                newRow["Gross"] = TotalGross;
                newRow["Less"] = TotalLess;
                newRow["Net"] = TotalNet;
                newRow["Pack"] = TotalPack;
                newRow["PackUnitID"] = 0;
                newRow["QtyPerPackUnitID"] = 0;
                newRow["QtyPerPackUnit"] = "";
                newRow["Qty"] = TotalQty;
                newRow["Value"] = TotalValue;
                St.Rows.Add(newRow);

                // After rebinding, the added row is the last one, and it gets a fixed background
                // colour so it stands out from the item rows.
                grdDetails.DataSource = St;
                grdDetails.Rows[grdDetails.Rows.Count - 1].DefaultCellStyle.BackColor = Color.FromArgb(210, 205, 188);
                grdDetails.Refresh();

            }
        }

        /// <summary>
        /// Ticks or clears every row, the TOTAL row included; the save loops ignore that row anyway
        /// because its ItemID is 0.
        /// </summary>
        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSelectAll.Checked)
            {
                foreach (DataGridViewRow Drow in grdDetails.Rows)
                {
                    Drow.Cells["gcChk"].Value = true;
                }
            }
            else
            {
                foreach (DataGridViewRow Drow in grdDetails.Rows)
                {
                    Drow.Cells["gcChk"].Value = false;
                }
            }
        }

        /// <summary>
        /// Once the grid has focus, the form no longer previews keys, so Esc, Enter and the
        /// Ctrl/Alt shortcuts stop working there until focus leaves the grid and KeyPreview is turned back on.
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
            Close();
        }

        /// <summary>
        /// Wired to the hidden Selected Reconcilation button, and also called by Save, by Alt+S and
        /// by the zero action.
        /// </summary>
        private void btnReconcilation_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                List<StockReconciliationNew> stockListForReconciliation = new List<StockReconciliationNew>();

                for (int i = 0; i < grdDetails.Rows.Count; i++)
                {
                    // Rows with ItemID 0 or less, such as the TOTAL row, are never sent.
                    if(Convert.ToInt64(grdDetails.Rows[i].Cells["gcItemID"].Value) > 0)
                    {
                        // Only ticked rows are collected; a null tick cell converts to false.
                        if (Convert.ToBoolean(grdDetails.Rows[i].Cells["gcChk"].Value))
                        {
                            StockReconciliationNew StkRec = new StockReconciliationNew();
                            StkRec.CatID = Convert.ToInt32(grdDetails.Rows[i].Cells["gcCatID"].Value);
                            StkRec.ItemName = Convert.ToString(grdDetails.Rows[i].Cells["gcItemName"].Value);
                            StkRec.ItemID = Convert.ToInt32(grdDetails.Rows[i].Cells["gcItemID"].Value);
                            StkRec.Gross = Convert.ToDecimal(grdDetails.Rows[i].Cells["gcGross"].Value);
                            // Each cell goes through Convert, so null gives 0, while a DBNull or
                            // non-numeric text throws and aborts the whole save before SaveRecord
                            // runs; fractional weights are kept as they are.
                            StkRec.CurrentGross = Convert.ToDecimal(grdDetails.Rows[i].Cells["gcCurrentGross"].Value);
                            StkRec.Less = Convert.ToDecimal(grdDetails.Rows[i].Cells["gcLess"].Value);
                            StkRec.CurrentLess = Convert.ToDecimal(grdDetails.Rows[i].Cells["gcCurrentLess"].Value);
                            StkRec.Net = Convert.ToDecimal(grdDetails.Rows[i].Cells["gcNet"].Value);
                            StkRec.CurrentNet = Convert.ToDecimal(grdDetails.Rows[i].Cells["gcCurrentNet"].Value);
                            StkRec.Pack = Convert.ToDecimal(grdDetails.Rows[i].Cells["gcPack"].Value);
                            StkRec.CurrentPack = Convert.ToDecimal(grdDetails.Rows[i].Cells["gcCurrentPack"].Value);
                            StkRec.PackUnitID = Convert.ToInt32(grdDetails.Rows[i].Cells["gcPackUnitID"].Value);
                            // QtyPerPack, too, is sent with its fraction unchanged.
                            StkRec.QtyPerPack = Convert.ToDecimal(grdDetails.Rows[i].Cells["gcQtyPerPack"].Value);
                            StkRec.QtyPerPackUnitID = Convert.ToInt32(grdDetails.Rows[i].Cells["gcQtyPerPackUnitID"].Value);
                            StkRec.Qty = Convert.ToDecimal(grdDetails.Rows[i].Cells["gcQty"].Value);
                            StkRec.CurrentQty = Convert.ToDecimal(grdDetails.Rows[i].Cells["gcCurrentQty"].Value);
                            StkRec.StockValue = Convert.ToDecimal(grdDetails.Rows[i].Cells["gcStockValue"].Value);
                            StkRec.CurrentStockValue = Convert.ToDecimal(grdDetails.Rows[i].Cells["gcCurrentStockValue"].Value);
                            StkRec.Value = Convert.ToDecimal(grdDetails.Rows[i].Cells["gcValue"].Value);
                            StkRec.CurrentValue = Convert.ToDecimal(grdDetails.Rows[i].Cells["gcCurrentValue"].Value);
                            // Every record carries the current company ID, so one save always
                            // belongs to a single company.
                            StkRec.CompID = GV.CompanyID;
                            stockListForReconciliation.Add(StkRec);
                        }
                    }
                   
                }

                // The list is sent as one JSON array, with property names taken from
                // StockReconciliationNew, together with the user's full name.
                String stockListJson = JsonConvert.SerializeObject(stockListForReconciliation);
                StockReconciliationNew obj = new StockReconciliationNew();

                // SaveRecord is called only when at least one row is ticked.
                if( stockListForReconciliation.Count > 0)
                {
                    obj.SaveRecord(stockListJson, GV.UserFullName);

                    // The success message follows any save that did not throw.
                    MessageBox.Show("Item Stock Update Successfully", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK );
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Wired to the Selected Stock Zero button. For each ticked item row it sets every Current
        /// field to 0 and then saves at once, with no confirmation.
        /// </summary>
        private void btnReconcilationZero_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < grdDetails.Rows.Count; i++)
            {
                if (Convert.ToInt64(grdDetails.Rows[i].Cells["gcItemID"].Value) > 0)
                {
                    if (Convert.ToBoolean(grdDetails.Rows[i].Cells["gcChk"].Value))
                    {
                        grdDetails.Rows[i].Cells["gcCurrentGross"].Value = 0;
                        grdDetails.Rows[i].Cells["gcCurrentLess"].Value = 0;
                        grdDetails.Rows[i].Cells["gcCurrentNet"].Value = 0;
                        grdDetails.Rows[i].Cells["gcCurrentPack"].Value = 0;
                        grdDetails.Rows[i].Cells["gcCurrentQty"].Value = 0;
                        grdDetails.Rows[i].Cells["gcCurrentStockValue"].Value = 0;
                        grdDetails.Rows[i].Cells["gcCurrentValue"].Value = 0;
                        // QtyPerPack is cleared as well, although it is not a Current column, so
                        // the saved record has 0 for it too.
                        grdDetails.Rows[i].Cells["gcQtyPerPack"].Value = 0;
                    }
                }
            }
            // The zeroed cells are read back by the save loop, so these values are exactly what
            // SaveRecord receives.
            btnReconcilation_Click(null, null);
        }

        /// <summary>
        /// Save has no logic of its own: it runs the same collection and save as the reconciliation
        /// button.
        /// </summary>
        private void btnRecSave_Click(object sender, EventArgs e)
        {
            btnReconcilation_Click(null, null);
        }
    }
}
