/*
 * Shows a stock summary. It queries item stock using the chosen item, categories, rate source,
 * stock source and supplier, then shows the result either as a grid with an appended TOTAL row or
 * as a Crystal report. Load checks a user right, fills the lists, restores the saved tick boxes
 * from GV and runs one grid search. By the designer wiring, the Search button runs
 * btnPreview_Click (grid) and the Preview button runs btnPrint_Click (report). Both paths save the
 * ticks through CompanySetting and query only when IsNoBranch is set. The grid's bound DataTable
 * is the state that the total row, the barcode filter, the Excel export and the double-click
 * handler all read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Text;
using System.Windows.Forms;

using FentaNia.BLL;
using FentaNia.Report;
using FentaNia.Report.Reports;
using FentaNiaLib.Utilities;

using Microsoft.Reporting.WinForms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptStockSummaryNew : System.Windows.Forms.Form
    {
        /// <summary>
        /// When true, Load hides the filter panel and stretches the report viewer over its space.
        /// If a report search finds no rows, the form also closes itself.
        /// </summary>
        public bool ShowOnlyReport = false;
        public bool IsShowToolbar = false;
        /// <summary>
        /// Both search handlers query stock only when this is true. When it is false, a search
        /// changes the visible view and saves the ticks, but it loads no data and leaves the grid's
        /// previous table in place.
        /// </summary>
        public bool IsNoBranch = false;
        /// <summary>
        /// When true, Load clears every category tick and then ticks only the IDs listed in
        /// OntheFlyCatID before the first search runs.
        /// </summary>
        public bool OntheFly = false;
        /// <summary>
        /// Filled by SetLabelText for language IDs 0, 1 and 2. For any other language ID it stays
        /// null.
        /// </summary>
        private string NoRecordMatcheswithSelectedCriteria;
        private string ReportFormatNotAvailable;
        public frmRptStockSummaryNew()
        {
            InitializeComponent();
            FormClosed += delegate { ShowReport(null); rpt.Close(); rpt.Dispose(); };
        }

        /// <summary>
        /// Shows doc in the viewer and closes and disposes the report it replaces, except the
        /// form-level rpt, which the external layout reuses and the form's close releases.
        /// </summary>
        private void ShowReport(ReportDocument doc)
        {
            ReportDocument old = rptView.ReportSource as ReportDocument;
            rptView.ReportSource = doc;
            if (old != null && old != doc && old != rpt) { old.Close(); old.Dispose(); }
        }
        /// <summary>
        /// Sets display formats for the numeric grid columns from GV settings. Later assignments
        /// win. For example, with WithLengthWidthThickness false and QtyIn3Digit true, gcQty first
        /// gets "0" and then "0.000". gcRate is formatted only in the else branch, so when
        /// WithLengthWidthThickness is true it keeps whatever format it already had.
        /// </summary>
        public void SetWeightDecimal()
        {
            grdDetails.Columns["gcGross"].DefaultCellStyle.Format = "0";
            grdDetails.Columns["gcLess"].DefaultCellStyle.Format = "0";
            grdDetails.Columns["gcNet"].DefaultCellStyle.Format = "0";

            if (GV.WithLengthWidthThickness)
            {
                grdDetails.Columns["gcPack"].DefaultCellStyle.Format = "0.0000";
                grdDetails.Columns["gcQty"].DefaultCellStyle.Format = "0.000";
            }
            else
            {
                grdDetails.Columns["gcPack"].DefaultCellStyle.Format = GV.PackDigit;

                grdDetails.Columns["gcQty"].DefaultCellStyle.Format = "0";
                grdDetails.Columns["gcRate"].DefaultCellStyle.Format = GV.RateDigit;
            }

            if (GV.QtyIn3Digit == true)
            {
                this.grdDetails.Columns["gcQty"].DefaultCellStyle.Format = "0.000";
            }

            grdDetails.Columns["gcQtyPerPack"].DefaultCellStyle.Format = "0";

            grdDetails.Columns["gcValue"].DefaultCellStyle.Format = "0";
            grdDetails.Columns["gcStockValue"].DefaultCellStyle.Format = "0";
            grdDetails.Columns["gcAmount"].DefaultCellStyle.Format = "0";
        }

        /// <summary>
        /// The whole setup runs only if the user-rights check passes. Otherwise the form closes,
        /// although the button and supplier layout lines at the end of the method still run in both
        /// cases.
        /// </summary>
        private void frmRptStockSummaryNew_Load(object sender, EventArgs e)
        {
            if (UserRightsMgmt.UserRights(GV.UserRights.Substring(45, 1))[3] == true)
            {
                SetLabelText();
                FormBgSettings.SetBg(this, GV.Item + " " + lblFormCaption.Text, FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 46));

                pnlPrint.Visible = true;
                if (ShowOnlyReport == true)
                {
                    pnlPrint.Visible = false;
                    // Moves the viewer up into the hidden panel's position and makes it 70 pixels
                    // taller to use the freed space.
                    rptView.Top = pnlPrint.Top;
                    rptView.Height = rptView.Height + 70;
                }

                rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;

                // Converts the bool to 0 or 1 to pick item 0 "Packing Barcode" or item 1
                // "Transactions". The search handlers turn this index back into a bool with
                // Convert.ToBoolean.
                cmbStockFrom.SelectedIndex = Convert.ToInt32(GV.IsItemWiseBarcode);
                // Must run before the price list value and the category ticks below are set,
                // because both depend on the items this method loads.
                FillComboBoxes();

                chkWithCategory.Checked = GV.WithCategory;
                chkWithBarcode.Checked = GV.WithBarcodeTickInStockSummory;
                chkWithPack.Checked = GV.WithPackTickInStockSummory;
                chkWithQtyPerPack.Checked = GV.WithQtyPerPackTickInStockSummory;
                chkWithQtyUnit.Checked = GV.WithQtyUnitTickInStockSummory;
                // The barcode box is the input for txtBarcode_KeyUp's row filter, so hiding it
                // removes the filter from the screen.
                if (GV.IsBarcodeForSale == false) { txtBarcode.Visible = false; }
                if (GV.IsMg == true)
                {
                    // WtDecimal is sent only to the Crystal report formula fields. The grid's
                    // weight columns keep the "0" format set by SetWeightDecimal.
                    WtDecimal = "0.000";
                }
                if (GV.SupplierWiseStockInStockSummary == false)
                {
                    lblSupplier.Visible = false;
                    cmbSupplier.Visible = false;
                }

                SetWeightDecimal();

                // The value matches the row with PriceListID "-3" that FillComboBoxes inserts, so
                // that row is the default rate source.
                cmbPriceList.SelectedValue = -3; //ItemMaster-->PurchaseRate 

                // The designer starts chkCheckAll as checked, so setting Checked to true raises no
                // event. The handler is called directly so that every category really gets ticked.
                chkCheckAll.Checked = true; chkCheckAll_CheckedChanged(null, null);
                // Clears all ticks first, so that only the IDs in OntheFlyCatID are ticked when
                // the first search runs.
                if (OntheFly == true)
                { chkCheckAll.Checked = false; chkCheckAll_CheckedChanged(null, null); FentaNiaLib.Utilities.ComboUtils.CheckItemsInListBoxByIDs(chkCategory, OntheFlyCatID); }
                // Runs the first grid search with the filters set above. The header texts and the
                // visibility rules that follow are applied after the data is already bound.
                btnPreview_Click(null, null);

                // These configuration-driven visibility rules apply only at load time. Each later
                // Search click resets the same columns from the tick boxes in btnPreview_Click.
                grdDetails.Columns["gcCatName"].Visible = GV.WithCategory;
                chkWithCategory.Text = "With " + GV.Category;
                grdDetails.Columns["gcCatName"].HeaderText = GV.Category;
                lblItemName.Text = grdDetails.Columns["gcItemName"].HeaderText = GV.Item;
                grdDetails.Columns["gcPack"].HeaderText = GV.Pack;
                grdDetails.Columns["gcPackUnit"].HeaderText = GV.PacketUnit;
                grdDetails.Columns["gcQtyPerPack"].HeaderText = GV.QtyPerPkt;
                grdDetails.Columns["gcQtyPerPackUnit"].HeaderText = GV.QtyUnit;
                grdDetails.Columns["gcQty"].HeaderText = GV.Qty;
                grdDetails.Columns["gcGross"].HeaderText = GV.Gross;
                grdDetails.Columns["gcLess"].HeaderText = GV.Less;
                grdDetails.Columns["gcNet"].HeaderText = GV.Net;

                if (GV.WithLess == false)
                {
                    grdDetails.Columns["gcLess"].Visible = grdDetails.Columns["gcNet"].Visible = false;
                }
                if (GV.WithWeight == false)
                {
                    grdDetails.Columns["gcGross"].Visible = grdDetails.Columns["gcLess"].Visible = grdDetails.Columns["gcNet"].Visible = false;
                }
                if (GV.WithPack == false)
                {
                    grdDetails.Columns["gcPack"].Visible = grdDetails.Columns["gcPackUnit"].Visible = grdDetails.Columns["gcQtyPerPack"].Visible = false;
                    grdDetails.Columns["gcQtyPerPackUnit"].Visible = true;
                }
                // The qty-only mode hides every weight and quantity column and forces the Pack and
                // Pack Unit columns to show. It runs last, so it overrides the WithPack rule
                // above.
                if (GV.WithQtyOnly == true)
                {
                    grdDetails.Columns["gcGross"].Visible = grdDetails.Columns["gcLess"].Visible = grdDetails.Columns["gcNet"].Visible = grdDetails.Columns["gcQtyPerPack"].Visible = grdDetails.Columns["gcQtyPerPackUnit"].Visible = grdDetails.Columns["gcQty"].Visible = false;
                    grdDetails.Columns["gcPack"].Visible = grdDetails.Columns["gcPackUnit"].Visible = true;
                }
            }
            else
            {
                Close();
            }
            // Gives all three buttons the Search button's size and stacks Preview and then Export
            // under it, with a 2-pixel gap each.
            btnPreview.Size = btnExport.Size = btnSearch.Size;
            btnPreview.Top = btnSearch.Bottom + 2;
            btnExport.Top = btnPreview.Bottom + 2;

            // Puts the supplier controls where the hidden Stock From label and combo sit. This
            // reuses their row instead of the designer position.
            lblSupplier.Location = label1.Location;
            cmbSupplier.Location = cmbStockFrom.Location;
        }
        private void FillComboBoxes()
        {
            // Fills both the category checklist and the hidden category combo. Each one gets its
            // own Copy of the table, so the two bindings do not share a DataTable.
            DataTable dtCategory = new Category().GetCategory(0, GV.CompanyID, 1, GV.WithMfg, "0", "");
            ComboUtils.FillCheckListBox(chkCategory, dtCategory.Copy(), true, "CatName", "CatID");
            ComboUtils.FillComboBox(cmbCategory, dtCategory.Copy(), true, "CatName", "CatID");

            string catIDs = "11,91";
            ComboUtils.FillComboBox(cmbItemNameSearch, GM.GetItemListByCatIDs(1, "", catIDs, -1), true, "ItemName", "ItemID");

            // Each InsertAt(0) below pushes the earlier rows down. The final order is 0 PURCHASE
            // AVG RATE, -1 LAST PURCHASE RATE, -2 LAST SALE RATE, -3 ITEM MASTER PURCHASE RATE and
            // -4 ITEM MASTER SALE RATE, followed by the price lists from the database.
            DataTable priceList = new PriceList().GetPriceList(1, GV.CompanyID);

            DataRow itemMasterSaleRate = priceList.NewRow();
            itemMasterSaleRate["PriceListID"] = "-4";
            itemMasterSaleRate["PriceListName"] = "ITEM MASTER SALE RATE";
            priceList.Rows.InsertAt(itemMasterSaleRate, 0);

            DataRow itemMasterPurchaseRate = priceList.NewRow();
            itemMasterPurchaseRate["PriceListID"] = "-3";
            itemMasterPurchaseRate["PriceListName"] = "ITEM MASTER PURCHASE RATE";
            priceList.Rows.InsertAt(itemMasterPurchaseRate, 0);

            DataRow LastSaleRate = priceList.NewRow();
            LastSaleRate["PriceListID"] = "-2";
            LastSaleRate["PriceListName"] = "LAST SALE RATE";
            priceList.Rows.InsertAt(LastSaleRate, 0);


            DataRow lastPurchaseRate = priceList.NewRow();
            lastPurchaseRate["PriceListID"] = "-1";
            lastPurchaseRate["PriceListName"] = "LAST PURCHASE RATE";
            priceList.Rows.InsertAt(lastPurchaseRate, 0);

            DataRow avgPurchaseRate = priceList.NewRow();
            avgPurchaseRate["PriceListID"] = "0";
            avgPurchaseRate["PriceListName"] = "PURCHASE AVG RATE";
            priceList.Rows.InsertAt(avgPurchaseRate, 0);

            ComboUtils.FillComboBox(cmbPriceList, priceList.Copy(), true, "PriceListName", "PriceListID");
            ComboUtils.FillComboBox(cmbSupplier, GM.GetCustomerList(33, 0, "", false, 0), true, "CustName", "CustID");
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
        /// Handles the Preview button. It runs the same stock query as the grid search, but shows
        /// the result in the Crystal viewer. The report class is chosen by GV.StockSummary,
        /// GV.WithCategory, GV.DisplayStockValue and the Qty Per Pack tick. Any exception is shown
        /// as a message, and the cursor is reset in the finally block.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                grdDetails.Visible = false;
                rptView.Visible = true;

                CompanySetting CompSett = new CompanySetting();
                // Only the category tick is copied from its checkbox here. The other four ticks
                // are saved with their current GV values, which are updated only by the grid
                // search.
                GV.WithCategory = chkWithCategory.Checked;
                CompSett.UpdateCompSettingForStockSummary(GV.CompanyID, GV.WithCategory, GV.WithQtyPerPackTickInStockSummory, GV.WithPackTickInStockSummory, GV.WithBarcodeTickInStockSummory, GV.WithQtyUnitTickInStockSummory);
                if (IsNoBranch)//isnobranch
                {
                    this.Cursor = Cursors.WaitCursor;
                    DataTable dtItemStock = new DataTable();
                    ItemStock itemStock = new ItemStock();

                    // A negative SelectedIndex means nothing is chosen. In that case the item,
                    // price list and supplier are each sent as 0, and the stock source falls back
                    // to GV.IsItemWiseBarcode. The category argument is the ID string built from
                    // the ticked boxes.
                    dtItemStock = itemStock.GetItemStockForStockSummaryReportNew(
                        GV.CompanyID,
                        Convert.ToInt32(cmbItemNameSearch.SelectedIndex < 0 ? 0 : cmbItemNameSearch.SelectedValue),
                        ComboUtils.GetIDStringFromChkList(chkCategory),
                        Convert.ToBoolean(cmbStockFrom.SelectedIndex < 0 ? Convert.ToInt32(GV.IsItemWiseBarcode) : cmbStockFrom.SelectedIndex),
                        GV.StockOnlyInPcAndGm,
                        Convert.ToInt32(cmbPriceList.SelectedIndex < 0 ? 0 : cmbPriceList.SelectedValue),
                        chkWithQtyPerPack.Checked,
                        chkIncludingZero.Checked,
                        Convert.ToInt64(cmbSupplier.SelectedIndex < 0 ? 0 : cmbSupplier.SelectedValue)
                    );

                    if (dtItemStock.Rows.Count == 0)
                    {
                        MessageBox.Show(NoRecordMatcheswithSelectedCriteria, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);


                        if (ShowOnlyReport == true) { imgClose_Click(null, null); }
                    }
                    else
                    {
                        DSStockSummary dsStockSummary = new DSStockSummary();
                        // Constraints are turned off before Merge so that the query's rows can
                        // load into the typed report table even if they do not satisfy its
                        // declared constraints.
                        dsStockSummary.EnforceConstraints = false;
                        dsStockSummary.tbl_GetItemStockForStockSummaryNEW.Merge(dtItemStock);
                        // "StockSummary" selects one of the built-in report classes.
                        // "CommonStockSummary" loads an external .rpt file. Any other value shows
                        // an error and closes the form.
                        if (GV.StockSummary == "StockSummary")
                        {
                            if (GV.WithCategory == true)
                            {
                                if (GV.DisplayStockValue == true)
                                {
                                    FentaNia.Report.Reports.rptStockSummaryWithCategoryWithStockValueNew rptStockSummaryWithCategoryWithStockValueNew;
                                    rptStockSummaryWithCategoryWithStockValueNew = new Report.Reports.rptStockSummaryWithCategoryWithStockValueNew();
                                    rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                                    // Crystal formula text is a formula expression, so each value
                                    // is wrapped in single quotes as a string literal, with a
                                    // quote inside a text doubled. For
                                    // example, chkIncludingZero checked becomes 'True' and the
                                    // date becomes 'dd/MM/yyyy' text.
                                    rptStockSummaryWithCategoryWithStockValueNew.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text.Replace("'", "''") + "'";//'Title
                                    rptStockSummaryWithCategoryWithStockValueNew.DataDefinition.FormulaFields["Header"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";//'Bill Title
                                    rptStockSummaryWithCategoryWithStockValueNew.DataDefinition.FormulaFields["ToDate"].Text = "'" + DateTime.Now.ToString("dd/MM/yyyy") + "'";//'Date
                                    rptStockSummaryWithCategoryWithStockValueNew.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                                    rptStockSummaryWithCategoryWithStockValueNew.DataDefinition.FormulaFields["RateDigit"].Text = "'" + GV.RateDigit + "'";
                                    rptStockSummaryWithCategoryWithStockValueNew.DataDefinition.FormulaFields["PackDigit"].Text = "'" + GV.PackDigit + "'";
                                    rptStockSummaryWithCategoryWithStockValueNew.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";//'Bill Title
                                    rptStockSummaryWithCategoryWithStockValueNew.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                                    rptStockSummaryWithCategoryWithStockValueNew.DataDefinition.FormulaFields["WithAmount"].Text = "'" + true + "'";
                                    rptStockSummaryWithCategoryWithStockValueNew.DataDefinition.FormulaFields["WithZeroQty"].Text = "'" + chkIncludingZero.Checked + "'";
                                    rptStockSummaryWithCategoryWithStockValueNew.SetDataSource(dsStockSummary);
                                    ShowReport(rptStockSummaryWithCategoryWithStockValueNew);
                                }
                                else
                                {
                                    FentaNia.Report.Reports.rptStockSummaryWithCategoryNew rptStockSummaryWithCategoryNew = new FentaNia.Report.Reports.rptStockSummaryWithCategoryNew();
                                    rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                                    rptStockSummaryWithCategoryNew.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text.Replace("'", "''") + "'";//'Title
                                    rptStockSummaryWithCategoryNew.DataDefinition.FormulaFields["Header"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";//'Bill Title
                                    rptStockSummaryWithCategoryNew.DataDefinition.FormulaFields["ToDate"].Text = "'" + DateTime.Now.ToString("dd/MM/yyyy") + "'";//'Date
                                    rptStockSummaryWithCategoryNew.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                                    rptStockSummaryWithCategoryNew.DataDefinition.FormulaFields["RateDigit"].Text = "'" + GV.RateDigit + "'";
                                    rptStockSummaryWithCategoryNew.DataDefinition.FormulaFields["PackDigit"].Text = "'" + GV.PackDigit + "'";
                                    rptStockSummaryWithCategoryNew.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";//'Bill Title
                                    rptStockSummaryWithCategoryNew.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                                    rptStockSummaryWithCategoryNew.DataDefinition.FormulaFields["WithAmount"].Text = "'" + true + "'";
                                    rptStockSummaryWithCategoryNew.DataDefinition.FormulaFields["WithZeroQty"].Text = "'" + chkIncludingZero.Checked + "'";
                                    rptStockSummaryWithCategoryNew.SetDataSource(dsStockSummary);
                                    ShowReport(rptStockSummaryWithCategoryNew);
                                }
                            }
                            else
                            {
                                if (GV.DisplayStockValue == true)
                                {
                                    FentaNia.Report.Reports.rptStockSummaryWithStockValueNew rptStockSummaryWithStockValueNew;
                                    rptStockSummaryWithStockValueNew = new Report.Reports.rptStockSummaryWithStockValueNew();
                                    rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                                    rptStockSummaryWithStockValueNew.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text.Replace("'", "''") + "'";//'Title
                                    rptStockSummaryWithStockValueNew.DataDefinition.FormulaFields["Header"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";//'Bill Title
                                    rptStockSummaryWithStockValueNew.DataDefinition.FormulaFields["ToDate"].Text = "'" + DateTime.Now.ToString("dd/MM/yyyy") + "'";//'Date
                                    rptStockSummaryWithStockValueNew.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                                    rptStockSummaryWithStockValueNew.DataDefinition.FormulaFields["RateDigit"].Text = "'" + GV.RateDigit + "'";
                                    rptStockSummaryWithStockValueNew.DataDefinition.FormulaFields["PackDigit"].Text = "'" + GV.PackDigit + "'";
                                    rptStockSummaryWithStockValueNew.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";//'Bill Title
                                    rptStockSummaryWithStockValueNew.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                                    rptStockSummaryWithStockValueNew.DataDefinition.FormulaFields["WithAmount"].Text = "'" + true + "'";
                                    rptStockSummaryWithStockValueNew.DataDefinition.FormulaFields["WithZeroQty"].Text = "'" + chkIncludingZero.Checked + "'";
                                    rptStockSummaryWithStockValueNew.SetDataSource(dsStockSummary);
                                    ShowReport(rptStockSummaryWithStockValueNew);
                                }
                                else if (chkWithQtyPerPack.Checked == true)
                                {
                                    FentaNia.Report.Reports.rptStockSummaryWithQtyPerPack rptStockSummaryWithQtyPerPack = new FentaNia.Report.Reports.rptStockSummaryWithQtyPerPack();
                                    rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                                    rptStockSummaryWithQtyPerPack.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text.Replace("'", "''") + "'";//'Title
                                    rptStockSummaryWithQtyPerPack.DataDefinition.FormulaFields["Header"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";//'Bill Title
                                    rptStockSummaryWithQtyPerPack.DataDefinition.FormulaFields["ToDate"].Text = "'" + DateTime.Now.ToString("dd/MM/yyyy") + "'";//'Date
                                    rptStockSummaryWithQtyPerPack.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                                    rptStockSummaryWithQtyPerPack.DataDefinition.FormulaFields["RateDigit"].Text = "'" + GV.RateDigit + "'";
                                    rptStockSummaryWithQtyPerPack.DataDefinition.FormulaFields["PackDigit"].Text = "'" + GV.PackDigit + "'";
                                    rptStockSummaryWithQtyPerPack.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";//'Bill Title
                                    rptStockSummaryWithQtyPerPack.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                                    rptStockSummaryWithQtyPerPack.DataDefinition.FormulaFields["WithAmount"].Text = "'" + true + "'";
                                    rptStockSummaryWithQtyPerPack.DataDefinition.FormulaFields["WithZeroQty"].Text = "'" + chkIncludingZero.Checked + "'";
                                    rptStockSummaryWithQtyPerPack.SetDataSource(dsStockSummary);
                                    ShowReport(rptStockSummaryWithQtyPerPack);
                                }
                                else
                                {
                                    FentaNia.Report.Reports.rptStockSummaryNew rptStockSummary = new FentaNia.Report.Reports.rptStockSummaryNew();

                                    rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                                    rptStockSummary.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text.Replace("'", "''") + "'";//'Title
                                    rptStockSummary.DataDefinition.FormulaFields["Header"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";//'Bill Title
                                    rptStockSummary.DataDefinition.FormulaFields["ToDate"].Text = "'" + DateTime.Now.ToString("dd/MM/yyyy") + "'";//'Date
                                    rptStockSummary.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                                    rptStockSummary.DataDefinition.FormulaFields["RateDigit"].Text = "'" + GV.RateDigit + "'";
                                    rptStockSummary.DataDefinition.FormulaFields["PackDigit"].Text = "'" + GV.PackDigit + "'";
                                    rptStockSummary.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";//'Bill Title
                                    rptStockSummary.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                                    rptStockSummary.DataDefinition.FormulaFields["WithAmount"].Text = "'" + true + "'";
                                    rptStockSummary.DataDefinition.FormulaFields["WithZeroQty"].Text = "'" + chkIncludingZero.Checked + "'";
                                    rptStockSummary.SetDataSource(dsStockSummary);
                                    ShowReport(rptStockSummary);
                                }
                            }
                        }
                        else if (GV.StockSummary == "CommonStockSummary")//commonstocksummary
                        {
                            // The external report path is GV.StockSummaryFormat with ".rpt"
                            // appended. If that file does not exist, the built-in
                            // rptStockSummaryNew is used. Unlike the built-in branch above, this
                            // branch does not set the RateDigit or PackDigit formulas.
                            if (File.Exists(GV.StockSummaryFormat + ".rpt"))
                            {
                                // The form-level rpt document is reused, and Load runs again on
                                // every click.
                                rpt.Load(GV.StockSummaryFormat + ".rpt");
                                rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                                rpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text.Replace("'", "''") + "'";//'Title
                                rpt.DataDefinition.FormulaFields["Header"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";//'Bill Title
                                rpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + DateTime.Now.ToString("dd/MM/yyyy") + "'";//'Date
                                rpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                                rpt.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";//'Bill Title
                                rpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                                rpt.DataDefinition.FormulaFields["WithAmount"].Text = "'" + true + "'";
                                rpt.DataDefinition.FormulaFields["WithZeroQty"].Text = "'" + chkIncludingZero.Checked + "'";
                                rpt.SetDataSource(dsStockSummary);
                                ShowReport(rpt);
                            }
                            else
                            {
                                FentaNia.Report.Reports.rptStockSummaryNew rptStockSummary = new FentaNia.Report.Reports.rptStockSummaryNew();
                                rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                                rptStockSummary.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text.Replace("'", "''") + "'";//'Title
                                rptStockSummary.DataDefinition.FormulaFields["Header"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";//'Bill Title
                                rptStockSummary.DataDefinition.FormulaFields["ToDate"].Text = "'" + DateTime.Now.ToString("dd/MM/yyyy") + "'";//'Date
                                rptStockSummary.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                                rptStockSummary.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";//'Bill Title
                                rptStockSummary.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                                rptStockSummary.DataDefinition.FormulaFields["WithAmount"].Text = "'" + true + "'";
                                rptStockSummary.DataDefinition.FormulaFields["WithZeroQty"].Text = "'" + chkIncludingZero.Checked + "'";
                                rptStockSummary.SetDataSource(dsStockSummary);
                                ShowReport(rptStockSummary);
                            }
                        }
                        else
                        {
                            MessageBox.Show(ReportFormatNotAvailable, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            Close();
                        }
                    }
                    // By this point the report already holds its merged copy of the rows. The
                    // TOTAL row appended here goes only into dtItemStock, bound first to the
                    // hidden grid so that its sums are of these rows.
                    grdDetails.DataSource = dtItemStock;
                    CalculateStockSummaryTotal(dtItemStock);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally { Cursor = Cursors.Arrow; }
        }
        /// <summary>
        /// Wired to the item name combo. If text is left in it that CanAutoCompleteCombo rejects,
        /// the user gets a message and focus returns to the combo. An empty box passes.
        /// </summary>
        private void cmbAuto_Leave(object sender, EventArgs e)
        {
            if (((ComboBox)(sender)).Text != "")
            {
                if (!ComboUtils.CanAutoCompleteCombo((ComboBox)(sender)))
                {
                    MessageBox.Show("Please Select from List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ((ComboBox)(sender)).Focus();
                }
            }
        }
        /// <summary>
        /// KeyPreview is set on the form, so Escape closes the form whichever control has focus.
        /// </summary>
        private void frmRptStockSummaryNew_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)
            {
                imgClose_Click(sender, e);
            }
        }
        /// <summary>
        /// Ctrl+P and Ctrl+E act on the report viewer even while the grid is the visible view.
        /// Enter moves focus to the next control in tab order, wrapping at the end.
        /// </summary>
        private void frmRptStockSummaryNew_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.P)
            {
                rptView.PrintReport();
            }
            if (e.Control && e.KeyCode == Keys.E)
            {
                rptView.ExportReport();
            }
            if (e.KeyCode == Keys.Return)
            {
                SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }
        /// <summary>
        /// Autocomplete is skipped while the box is empty, so clearing the text leaves the list
        /// alone.
        /// </summary>
        private void cmbItemNameSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)(sender)).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)(sender), e);
            }
        }
        private void cmbPriceList_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)(sender)).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)(sender), e);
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
        /// <summary>
        /// Sets every category entry to the Check All state. chkCheckAll_CheckStateChanged below
        /// runs the same loop, so a user toggle sets each entry twice to the same value.
        /// </summary>
        private void chkCheckAll_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < chkCategory.Items.Count; i++)
            {
                if (chkCheckAll.Checked == true)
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
                if (chkCheckAll.Checked == true)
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

        private void chkWithAmount_CheckedChanged(object sender, EventArgs e)
        {
            btnPrint_Click(null, null);
        }

        private void chkIncludingZero_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handles the Search button. It copies all five ticks into GV, saves them, sets the grid
        /// column visibility from them, runs the stock query and binds the result. Gross, Pack Unit
        /// and Qty Per Pack visibility follow the ticks: Pack Unit and Qty Per Pack share the Qty
        /// Per Pack tick.
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            rptView.Visible = false;
            grdDetails.Visible = true;
            CompanySetting CompSett = new CompanySetting();
            GV.WithCategory = chkWithCategory.Checked;
            GV.WithBarcodeTickInStockSummory = chkWithBarcode.Checked;
            GV.WithPackTickInStockSummory = chkWithPack.Checked;
            GV.WithQtyPerPackTickInStockSummory = chkWithQtyPerPack.Checked;
            GV.WithQtyUnitTickInStockSummory = chkWithQtyUnit.Checked;
            CompSett.UpdateCompSettingForStockSummary(GV.CompanyID, GV.WithCategory, GV.WithQtyPerPackTickInStockSummory, GV.WithPackTickInStockSummory, GV.WithBarcodeTickInStockSummory, GV.WithQtyUnitTickInStockSummory);
            grdDetails.Columns["gcCatName"].Visible = GV.WithCategory;
            grdDetails.Columns["gcBarcode"].Visible = GV.WithBarcodeTickInStockSummory;
            grdDetails.Columns["gcPack"].Visible = GV.WithPackTickInStockSummory;
            grdDetails.Columns["gcPackUnit"].Visible = grdDetails.Columns["gcQtyPerPack"].Visible = GV.WithQtyPerPackTickInStockSummory;
            grdDetails.Columns["gcQtyPerPackUnit"].Visible = GV.WithQtyUnitTickInStockSummory;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (IsNoBranch)
                {
                    this.Cursor = Cursors.WaitCursor;
                    DataTable dtItemStock = new DataTable();
                    ItemStock itemStock = new ItemStock();
                    // Takes the same arguments as the report path in btnPrint_Click. A negative
                    // SelectedIndex sends 0, or sends the GV.IsItemWiseBarcode fallback for the
                    // stock source.
                    dtItemStock = itemStock.GetItemStockForStockSummaryReportNew(
                        GV.CompanyID,
                        Convert.ToInt32(cmbItemNameSearch.SelectedIndex < 0 ? 0 : cmbItemNameSearch.SelectedValue),
                        ComboUtils.GetIDStringFromChkList(chkCategory),
                        Convert.ToBoolean(cmbStockFrom.SelectedIndex < 0 ? Convert.ToInt32(GV.IsItemWiseBarcode) : cmbStockFrom.SelectedIndex),
                        GV.StockOnlyInPcAndGm,
                        Convert.ToInt32(cmbPriceList.SelectedIndex < 0 ? 0 : cmbPriceList.SelectedValue),
                        chkWithQtyPerPack.Checked,
                        chkIncludingZero.Checked,
                        Convert.ToInt64(cmbSupplier.SelectedIndex < 0 ? 0 : cmbSupplier.SelectedValue)
                    );

                    if (dtItemStock.Rows.Count == 0)
                    {
                        MessageBox.Show(NoRecordMatcheswithSelectedCriteria, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        if (ShowOnlyReport == true) { imgClose_Click(null, null); }
                    }
                    // Binding first matters because CalculateStockSummaryTotal sums the grid's
                    // rows, not the table it is passed. After this line the grid rows come from
                    // dtItemStock.
                    grdDetails.DataSource = dtItemStock;
                    CalculateStockSummaryTotal(dtItemStock);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally { Cursor = Cursors.Arrow; }
        }

        /// <summary>
        /// Opens the register for the item in the current row. The TOTAL row is recognised by its
        /// ItemName text and skipped, because its ItemID is 0.
        /// </summary>
        private void grdDetails_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (e.RowIndex >= 0)
                {
                    // The row is read from CurrentRow, not from e.RowIndex. The Int32 conversion
                    // is widened into the long ItemID.
                    long ItemID = Convert.ToInt32(grdDetails.CurrentRow.Cells["gcItemID"].Value);
                    string ItemName = Convert.ToString(grdDetails.CurrentRow.Cells["gcItemName"].Value);
                    if (ItemName != "TOTAL :")
                    {
                        using (frmRegister register = new frmRegister())
                        {
                            register.OnTheFlyFromStock = true;
                            register.OnTheFlyFromStockItemID = ItemID;
                            register.ShowDialog();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally { Cursor = Cursors.Arrow; }
        }
        /// <summary>
        /// Sums the rows now shown in grdDetails, appends a TOTAL row to St and binds St to the
        /// grid. The last grid row is then shaded to mark it. With no grid rows, nothing is added.
        /// </summary>
        private void CalculateStockSummaryTotal(DataTable St)
        {
            if (grdDetails.Rows.Count > 0)
            {
                // Every column is added with its decimals. For example, Qty 1.6 and 2.6 give 4.2.
                decimal Gross = 0, Less = 0, Net = 0;
                decimal Pack = 0;
                decimal Qty = 0, Value = 0;
                decimal Amount = 0;

                for (int i = 0; i <= grdDetails.Rows.Count - 1; i++)
                {
                    Gross = Gross + Convert.ToDecimal(grdDetails.Rows[i].Cells["gcGross"].Value);
                    Less = Less + Convert.ToDecimal(grdDetails.Rows[i].Cells["gcLess"].Value);
                    Net = Net + Convert.ToDecimal(grdDetails.Rows[i].Cells["gcNet"].Value);
                    Pack = Pack + Convert.ToDecimal(grdDetails.Rows[i].Cells["gcPack"].Value);
                    Qty = Qty + Convert.ToDecimal(grdDetails.Rows[i].Cells["gcQty"].Value);
                    Value = Value + Convert.ToDecimal(grdDetails.Rows[i].Cells["gcValue"].Value);
                    Amount = Amount + Convert.ToDecimal(grdDetails.Rows[i].Cells["gcAmount"].Value);
                }

                DataRow drReceipt = St.NewRow();
                drReceipt["CatName"] = "";
                // ItemID 0 and the "TOTAL :" text are what grdDetails_CellDoubleClick checks to
                // ignore this row. Barcode, Rate and the other unset columns stay DBNull.
                drReceipt["ItemID"] = 0;
                drReceipt["ItemName"] = "TOTAL :";
                drReceipt["Gross"] = Gross;
                drReceipt["Less"] = Less;
                drReceipt["Net"] = Net;
                drReceipt["Pack"] = Pack;
                drReceipt["PackUnitID"] = 0;
                drReceipt["PackUnit"] = "";
                drReceipt["QtyPerPack"] = 0;
                drReceipt["QtyPerPackUnitID"] = 0;
                drReceipt["QtyPerPackUnit"] = "";
                drReceipt["Qty"] = Qty;
                drReceipt["Value"] = Value;
                drReceipt["Amount"] = Amount;

                St.Rows.Add(drReceipt);

                grdDetails.DataSource = St;
                // After rebinding, the newly added total row is the last grid row, unless a
                // RowFilter from txtBarcode_KeyUp hides it.
                grdDetails.Rows[grdDetails.Rows.Count - 1].DefaultCellStyle.BackColor = Color.FromArgb(210, 205, 188);
                grdDetails.Refresh();
            }
        }

        /// <summary>
        /// Chooses the caption and the two message texts by GV.LanguageID: 0, 1 or 2. Only language
        /// 0 also sets lblItemName, and Load later replaces that label with GV.Item anyway.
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
        #region code DownloadExcel
        /// <summary>
        /// Exports a copy of the bound table, so removing columns here does not touch the grid. The
        /// copy holds every row, including the TOTAL row and rows hidden by the barcode filter. It
        /// throws if no table has been bound yet.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            DataTable dt = (grdDetails.DataSource as DataTable).Copy();
            dt.Columns.Remove("ItemID");
            dt.Columns.Remove("PackUnitID");
            dt.Columns.Remove("QtyPerPackUnitID");
            if (!chkWithCategory.Checked)
            {
                dt.Columns.Remove("CatName");
            }

            // Removes the columns the current settings hide. Remove throws for a column that is
            // already gone, so each column is removed at most once. With WithLess true and
            // WithWeight false, the inner check removes Less and Net, and then Gross. With both
            // false, Less and Net go in the first block and only Gross in the second.
            if (GV.WithQtyOnly)
            {
                dt.Columns.Remove("Gross");
                dt.Columns.Remove("Less");
                dt.Columns.Remove("Net");
                dt.Columns.Remove("QtyPerPack");
                dt.Columns.Remove("QtyPerPackUnit");
            }
            else
            {
                if (!GV.WithLess)
                {
                    dt.Columns.Remove("Less");
                    dt.Columns.Remove("Net");
                }
                if (!GV.WithWeight)
                {
                    if (GV.WithLess)
                    {
                        dt.Columns.Remove("Less");
                        dt.Columns.Remove("Net");
                    }
                    dt.Columns.Remove("Gross");
                }
                if (!GV.WithPack)
                {
                    dt.Columns.Remove("Pack");
                    dt.Columns.Remove("PackUnit");
                    dt.Columns.Remove("QtyPerPack");
                    dt.Columns.Remove("QtyPerPackUnit");
                }
            }
            frmHelp h = new frmHelp();
            h.ExportToExcel(dt);
        }
        #endregion
        private void pnlPrint_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Filters the bound table's default view as the user types. AND binds tighter than OR in
        /// the expression, so it reads as (item matches AND ItemName like text) OR Barcode like
        /// text. For example, if item 5 is chosen and the text is "RG", rows of other items whose
        /// barcode contains "RG" still show. The TOTAL row shows only if "TOTAL :" contains the
        /// text.
        /// </summary>
        private void txtBarcode_KeyUp(object sender, KeyEventArgs e)
        {
            string s = string.Format("(ItemID = {0} OR {0} = 0 ) " + "AND ItemName like '%{1}%' or Barcode like '%{1}%'", Convert.ToInt64(cmbItemNameSearch.SelectedIndex < 0 ? 0 : cmbItemNameSearch.SelectedValue), EscapeLikeValue(txtBarcode.Text.Trim()));
            (grdDetails.DataSource as DataTable).DefaultView.RowFilter = s;
        }

        /// <summary>
        /// Makes user text literal inside a DataView LIKE pattern. The wildcards and brackets are
        /// wrapped in brackets, and a single quote is doubled so it does not end the string
        /// literal. For example, "50%" becomes "50[%]" and "O'R" becomes "O''R".
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            StringBuilder escaped = new StringBuilder();
            foreach (char c in value)
            {
                if (c == '*' || c == '%' || c == '[' || c == ']') { escaped.Append('[').Append(c).Append(']'); }
                else if (c == '\'') { escaped.Append("''"); }
                else { escaped.Append(c); }
            }
            return escaped.ToString();
        }

        /// <summary>
        /// Same autocomplete rule as the item and price list combos: nothing happens while the box
        /// is empty.
        /// </summary>
        private void cmbSupplier_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)(sender)).Text != "")
            {
                FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo((ComboBox)(sender), e);
            }
        }
    }
}
