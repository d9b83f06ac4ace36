/*
 * Builds the stock summary report shown in the embedded Crystal viewer, from filters the user sets
 * on the top panel. Load checks the user's rights, localizes captions, fills the combos, ticks all
 * categories and builds the report once. btnPrint_Click does all fetching and rendering. It runs
 * from the Search button and from every option checkbox, so any change rebuilds the report at
 * once. IsNoBranch picks one of two data sources, and the global GV.StockSummary value picks the
 * layout. An empty result or an unknown layout stops at a message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using FentaNia.Report.Reports;
namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptStockSummary : Form
    {
        /// <summary>
        /// When true, Load hides the filter panel and stretches the viewer into its space, and an
        /// empty result closes the form instead of leaving it open.
        /// </summary>
        public bool ShowOnlyReport = false;
        public bool IsShowToolbar;
        /// <summary>
        /// Chooses the data path in btnPrint_Click: true uses the company query with the stock-from
        /// and rate-source filters, and the default false uses the branch query, which takes
        /// neither.
        /// </summary>
        public bool IsNoBranch = false;
        private void SetLabelText()
        {
            // Only language IDs 0, 1 and 2 are handled; any other ID leaves the caption as
            // designed and both message fields null. English and Hindi leave lblItemName with its
            // designer text.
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
        /// Localized texts for the two stop messages in btnPrint_Click, filled by SetLabelText.
        /// </summary>
        private string NoRecordMatcheswithSelectedCriteria;
        private string ReportFormatNotAvailable;
        ReportDocument report = new ReportDocument();
        public long FineItemID = 2;
        /// <summary>
        /// Number format passed to every report as the WtDecimal formula; it stays "0" unless
        /// GV.IsMg switches it to three decimals in Load.
        /// </summary>
        private string WtDecimal = "0";
        private string Title = "Stock Summary Report";

        public frmRptStockSummary()
        {
            InitializeComponent();
        }

        private void frmRptStockSummary_Load(object sender, EventArgs e)
        {
            // The rights string is read at position 45 and expanded into flags; if the fourth flag
            // is false, the form closes before anything is loaded or queried.
            bool[] Add_View_Modify_Delete = FentaNiaLib.Utilities.UserRightsMgmt.UserRights(GV.UserRights.Substring(45,1));
            if (!Add_View_Modify_Delete[3])
            {
                this.Close();
                return;
            }

            SetLabelText();
            // Runs after SetLabelText so the background helper receives the localized caption, not
            // the designer text.
            FentaNiaLib.Utilities.FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 46));

            pnlPrint.Visible = true;
            // The boolean setting becomes index 0 or 1, so false preselects "Packing Barcode" and
            // true preselects "Transactions"; btnPrint_Click turns the index back into a boolean.
            cmbStockFrom.SelectedIndex = Convert.ToInt32(GV.IsItemWiseBarcode);

            if (ShowOnlyReport)
            {
                pnlPrint.Visible = false;
                rptView.Top = pnlPrint.Top;
                // The extra 70 pixels roughly take up the hidden panel's 97-pixel height, less the
                // gap below it.
                rptView.Height = rptView.Height + 70;
            }
            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            // Must run before the price list index is set below, since the list is empty until
            // then.
            FillComboBoxes();
            if (GV.IsMg)
            {
                WtDecimal = "0.000";
            }

            cmbPriceList.SelectedIndex = 0;

            // If this changes the box's state, its CheckedChanged handler builds the report once
            // before the explicit call below.
            chkWithCategory.Checked = GV.WithCategory;
            // The designer already sets this box checked, so the assignment raises no event; the
            // direct handler call is what ticks every category item.
            chkCheckAll.Checked = true;
            chkCheckAll_CheckedChanged(null, null);
            // Builds the first report right away with the default filters, so the form opens
            // showing data.
            btnPrint_Click(null, null);
        }

        private void FillComboBoxes()
        {
            // The category table is fetched once, and each control gets its own copy, so the
            // controls never share one DataTable.
            DataTable catTable = new Category().GetCategory(0, GV.CompanyID, Convert.ToByte(1), GV.WithMfg, "0", "");
            ComboUtils.FillCheckListBox(chkCategory, catTable.Copy(), true, "CatName", "CatID");
            ComboUtils.FillComboBox(cmbCategory, catTable.Copy(), true, "CatName", "CatID");
            ComboUtils.FillComboBox(cmbItemNameSearch, GM.GetItemListByCatIDs(1, "", "11,91"), true, "ItemName", "ItemID");

            DataTable tbl = new PriceList().GetPriceList(Convert.ToByte(1), GV.CompanyID);

            // Each fixed rate source is inserted at index 0, so the last insert ends up first.
            // Before binding, the rows read: 0 LAST PURCHASE RATE, -1 LAST SALE RATE, -2, -3, -4,
            // then the stored price lists with their own IDs.
            DataRow Row3 = tbl.NewRow();
            Row3["PriceListID"] = "-4";
            Row3["PriceListName"] = "PACKING BARCODE RATE";
            tbl.Rows.InsertAt(Row3, 0);

            DataRow Row2 = tbl.NewRow();
            Row2["PriceListID"] = "-3";
            Row2["PriceListName"] = "ITEM MASTER SALE RATE";
            tbl.Rows.InsertAt(Row2, 0);

            DataRow Row1 = tbl.NewRow();
            Row1["PriceListID"] = "-2";
            Row1["PriceListName"] = "ITEM MASTER PURCHASE RATE";
            tbl.Rows.InsertAt(Row1, 0);

            DataRow Row = tbl.NewRow();
            Row["PriceListID"] = "-1";
            Row["PriceListName"] = "LAST SALE RATE";
            tbl.Rows.InsertAt(Row, 0);

            DataRow Row0 = tbl.NewRow();
            Row0["PriceListID"] = "0";
            Row0["PriceListName"] = "LAST PURCHASE RATE";
            tbl.Rows.InsertAt(Row0, 0);

            // The selected PriceListID goes straight to the stock query, so the fixed sources are
            // told apart from real price lists only by their zero or negative IDs.
            ComboUtils.FillComboBox(cmbPriceList, tbl.Copy(), true, "PriceListName", "PriceListID");
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void ShowReport(ReportDocument rpt)
        {
            ReportDocument old = report;
            rptView.ReportSource = rpt;
            report = rpt;
            if (old != null && old != rpt)
            {
                old.Close();
                old.Dispose();
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                CompanySetting companySetting = new CompanySetting();
                // The With Category choice is saved to the company settings on every build, so it
                // becomes the default the next time Load runs.
                GV.WithCategory = chkWithCategory.Checked;
                companySetting.UpdateCompSettingForStockSummary(GV.CompanyID, GV.WithCategory, GV.WithQtyPerPackTickInStockSummory, GV.WithPackTickInStockSummory, GV.WithBarcodeTickInStockSummory, GV.WithQtyUnitTickInStockSummory);
                if (IsNoBranch)
                {
                    Cursor = Cursors.WaitCursor;
                    DataTable tbl = new DataTable();
                    ItemStock item = new ItemStock();
                    // Any combo with no selection sends 0. Stock-from falls back to the global
                    // setting when nothing is picked; otherwise index 0 becomes false and index 1
                    // becomes true.
                    tbl = item.GetItemStockForStockSummaryReport(GV.CompanyID, Convert.ToInt32(cmbItemNameSearch.SelectedIndex >= 0 ? cmbItemNameSearch.SelectedValue : 0), Convert.ToInt32(cmbCategory.SelectedIndex >= 0 ? cmbCategory.SelectedValue : 0), Convert.ToBoolean(cmbStockFrom.SelectedIndex < 0 ? Convert.ToInt32(GV.IsItemWiseBarcode) : cmbStockFrom.SelectedIndex), GV.StockOnlyInPcAndGm, Convert.ToInt32(cmbPriceList.SelectedIndex >= 0 ? cmbPriceList.SelectedValue : 0));
                    if (tbl.Rows.Count == 0)
                    {
                        MessageBox.Show(NoRecordMatcheswithSelectedCriteria, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // With the filter panel hidden there is nothing to change, so the form
                        // closes after the warning.
                        if (ShowOnlyReport)
                        {
                            imgClose_Click(null, null);
                        }
                    }

                    else if (GV.StockSummary == "StockSummary")
                    {
                        // Rows are merged into the typed dataset table the layout was designed
                        // against; values reach report fields only through matching column names.
                        DSStockSummary ds = new DSStockSummary();
                        ds.tbl_GetItemStockForStockSummary.Merge(tbl, false);
                        // Category grouping uses a separate layout; both layouts receive the same
                        // formula fields and data.
                        if (GV.WithCategory)
                        {
                            rptStockSummaryWithCategory rpt = new rptStockSummaryWithCategory();
                            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;

                            #region "Add formula fields"

                            // Each value is wrapped in single quotes so Crystal reads it as a
                            // string literal; the date is fixed to day/month/year.
                            rpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                            rpt.DataDefinition.FormulaFields["Header"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                            rpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + DateTime.Now.ToString("dd/MM/yyyy") + "'";
                            rpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                            rpt.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                            rpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl + "'";
                            // A boolean concatenates as 'True' or 'False', and the layout reads
                            // these strings to show amounts or zero-quantity rows.
                            rpt.DataDefinition.FormulaFields["WithAmount"].Text = "'" + chkWithAmount.Checked + "'";
                            rpt.DataDefinition.FormulaFields["WithZeroQty"].Text = "'" + chkIncludingZero.Checked + "'";
                            
                            #endregion
                            rpt.SetDataSource(ds);
                            ShowReport(rpt);
                        }
                        else
                        {
                            rptStockSummary rpt;
                            rpt = new rptStockSummary();
                            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;

                            #region "Add formula fields"

                            rpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                            rpt.DataDefinition.FormulaFields["Header"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                            rpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + DateTime.Now.ToString("dd/MM/yyyy") + "'";
                            rpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                            rpt.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                            rpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl + "'";
                            rpt.DataDefinition.FormulaFields["WithAmount"].Text = "'" + chkWithAmount.Checked + "'";
                            rpt.DataDefinition.FormulaFields["WithZeroQty"].Text = "'" + chkIncludingZero.Checked + "'";

                            #endregion
                            rpt.SetDataSource(ds);
                            ShowReport(rpt);
                        }
                    }
                    else if (GV.StockSummary == "StockInDoz")
                    {
                        DSStockSummary ds = new DSStockSummary();
                        ds.tbl_GetItemStockForStockSummary.Merge(tbl, false);

                        // This layout is chosen only by the global format value and ignores the
                        // With Category box.
                        rptStockSummaryInDoz rpt;
                        rpt = new rptStockSummaryInDoz();
                        rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;

                        #region "Add formula fields"

                        rpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                        rpt.DataDefinition.FormulaFields["Header"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                        rpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + DateTime.Now.ToString("dd/MM/yyyy") + "'";
                        rpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                        rpt.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                        rpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl + "'";
                        rpt.DataDefinition.FormulaFields["WithAmount"].Text = "'" + chkWithAmount.Checked + "'";
                        rpt.DataDefinition.FormulaFields["WithZeroQty"].Text = "'" + chkIncludingZero.Checked + "'";
                               
                        #endregion
                        rpt.SetDataSource(ds);
                        ShowReport(rpt);

                    }
                    else
                    {

                        // Any other format value has no matching layout in this path, so the form
                        // closes after the message.
                        MessageBox.Show(ReportFormatNotAvailable, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        this.Close();
                    }
                }
                else
                {
                    Cursor = Cursors.WaitCursor;
                    DataTable tbl = new DataTable();
                    ItemStock item = new ItemStock();
                    // The branch query has no stock-from or price-list arguments and always uses
                    // the global barcode setting, whatever the combos show.
                    tbl = item.GetItemStockSummaryForBranch(GV.CompanyID, Convert.ToInt32(cmbItemNameSearch.SelectedIndex >= 0 ? cmbItemNameSearch.SelectedValue : 0), Convert.ToInt32(cmbCategory.SelectedIndex >= 0 ? cmbCategory.SelectedValue : 0), GV.IsItemWiseBarcode);
                    if (tbl.Rows.Count == 0)
                    {
                        MessageBox.Show(NoRecordMatcheswithSelectedCriteria, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        if (ShowOnlyReport)
                        {
                            imgClose_Click(null, null);
                        }
                    }

                    else if (GV.StockSummary == "StockSummary")
                    {
                        // The branch path has its own typed dataset and layout and supports only
                        // the "StockSummary" format.
                        DSStockSummaryForBranch ds = new DSStockSummaryForBranch();
                        ds.tbl_GetItemStockForStockSummary.Merge(tbl, false);
                        rptStockSummaryForBranch rpt = new rptStockSummaryForBranch();
                        rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;

                        #region "Add formula fields"

                        rpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                        rpt.DataDefinition.FormulaFields["Header"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                        rpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + DateTime.Now.ToString("dd/MM/yyyy") + "'";
                        rpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                        rpt.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                        rpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl + "'";
                        rpt.DataDefinition.FormulaFields["WithAmount"].Text = "'" + chkWithAmount.Checked + "'";
                        rpt.DataDefinition.FormulaFields["WithZeroQty"].Text = "'" + chkIncludingZero.Checked + "'";

                        #endregion
                        rpt.SetDataSource(ds);
                        ShowReport(rpt);
                    }
                    else
                    {
                        MessageBox.Show(ReportFormatNotAvailable, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        this.Close();
                    }
                }
            }
            catch (Exception exp)
            {
                // Any failure in querying, merging or setting formulas only shows its message; the
                // viewer keeps whatever report it last showed.
                MessageBox.Show(exp.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                // Runs even after an exception or an early Close, so the wait cursor never stays
                // set.
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// An empty box is accepted and later sends 0; typed text that matches no list item keeps
        /// the focus here until it is fixed.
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

        private void frmRptStockSummary_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape; the designer sets KeyPreview, so this fires even while a
            // child control has focus.
            if (e.KeyChar == 27)
            {
                imgClose_Click(sender, e);
            }
        }

        private void frmRptStockSummary_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+P and Ctrl+E act on whatever report the viewer holds at that moment.
            if (e.Control && e.KeyCode == Keys.P)
            {
                rptView.PrintReport();
            }
            if (e.Control && e.KeyCode == Keys.E)
            {
                rptView.ExportReport();
            }
            else if (e.KeyCode == Keys.Enter)
            {
                // Enter moves focus forward through tab stops, going into nested controls and
                // wrapping at the end.
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        private void cmbItemNameSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                // Autocomplete runs only on non-empty text, so clearing the box leaves the
                // selection logic alone.
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        private void cmbPriceList_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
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

        private void chkCheckAll_CheckedChanged(object sender, EventArgs e)
        {
            // Sets every category item's check to match the Check All box.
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

        private void chkCheckAll_CheckStateChanged(object sender, EventArgs e)
        {
            // Runs the same loop on CheckStateChanged, which the designer wires in addition to
            // CheckedChanged.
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
            // Each output option rebuilds the report at once, saving the category choice each time
            // through btnPrint_Click.
            btnPrint_Click(null, null);
        }                            

        private void chkWithAmount_CheckedChanged(object sender, EventArgs e)
        {
            btnPrint_Click(null, null);
        }
        
        private void chkIncludingZero_CheckedChanged(object sender, EventArgs e)
        {
            btnPrint_Click(null, null);
        }
    }
}
