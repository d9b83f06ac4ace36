/*
 * Shows per-item packing and other stock either as an editable-looking grid with an appended total
 * row (Search) or as a Crystal report (Print), both fed by the same
 * ItemStock.GetPackingAndOtherStockForReport call filtered by the item and category combos. The
 * grid and the report viewer sit at the same spot, and each button shows one and hides the other.
 * Loading sets captions, checks the view right, fills the combos, sets formats and then runs
 * Search so the grid is filled on open. Double-clicking a grid cell opens barcode printing for
 * packing columns or the purchase register for other-stock columns.
 */
using FentaNiaLib.Utilities;
using CrystalDecisions.CrystalReports.Engine;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptPackingAndOtherStock : Form
    {
        /// <summary>
        /// When set, an empty Print result also closes the form after the warning.
        /// </summary>
        public bool ShowOnlyReport;
        public bool IsShowToolbar;
        public bool IsNoBranch;

        /// <summary>
        /// Message texts filled by SetLabelText; they stay null if GV.LanguageID matches none of
        /// the three languages.
        /// </summary>
        private string NoRecordMatcheswithSelectedCriteria;
        private string ReportFormatNotAvailable;
        /// <summary>
        /// Picks the caption and message texts from the label set matching GV.LanguageID; only the
        /// Gujarati branch also relabels lblItemName.
        /// </summary>
        private void SetLabelText()
        {
            if (GV.LanguageID == (int)GV.Language.Gujarati)
            {
                this.lblFormCaption.Text = GujaratiLabel._414;
                this.lblItemName.Text = GujaratiLabel._36;
                NoRecordMatcheswithSelectedCriteria = GujaratiLabel._643;
                ReportFormatNotAvailable = GujaratiLabel._644;
            }
            else if (GV.LanguageID == (int)GV.Language.English)
            {
                this.lblFormCaption.Text = EnglishLabel._414;
                NoRecordMatcheswithSelectedCriteria = EnglishLabel._643;
                ReportFormatNotAvailable = EnglishLabel._644;
            }
            else if (GV.LanguageID == (int)GV.Language.Hindi)
            {
                this.lblFormCaption.Text = HindiLabel._414;
                NoRecordMatcheswithSelectedCriteria = HindiLabel._643;
                ReportFormatNotAvailable = HindiLabel._644;
            }
        }


        ReportDocument report = new ReportDocument();
        public long FineItemID = 2;
        /// <summary>
        /// Number format handed to the report's WtDecimal formula; starts as "0" and becomes
        /// "0.000" in SetWtDecimals when GV.IsMg is set.
        /// </summary>
        string WtDecimal = "0";
        /// <summary>
        /// Passed to FormBgSettings.SetBg as the form's title.
        /// </summary>
        string Title = "Packing And Other Stock Report";

        public frmRptPackingAndOtherStock()
        {
            InitializeComponent();
        }

        private void frmRptBarcodeAndOtherStock_Load(object sender, EventArgs e)
        {
            SetLabelText();
            // Reads the single rights character at position 51 of GV.UserRights; without the View
            // right the form closes before any data is loaded.
            if (UserRightsMgmt.UserRights(GV.UserRights.Substring(51, 1))[(int)UserRightsMgmt.Rights.View] == false) { this.Close(); return; }
            FentaNiaLib.Utilities.FormBgSettings.SetBg(this, Title, FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 52));

            // Places Print 3 pixels below Search.
            btnPrint.Top = btnSearch.Bottom + 3;
            pnlPrint.Visible = true;
            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;

            FillComboBoxes();
            SetWtDecimals();
            // Must run after FillComboBoxes, because the search reads the combos' selection; null
            // arguments are fine since the handler ignores them.
            btnSearch_Click(null, null); //Fill Report
        }
        private void SetWtDecimals()
        {
            // Only the report weight format depends on GV.IsMg; the grid formats below are fixed,
            // so rates show two decimals and boxes, quantities and amounts show none.
            if (GV.IsMg) { WtDecimal = "0.000"; }
            grdStockSummary.Columns["gcCRate"].DefaultCellStyle.Format = "0.00";
            grdStockSummary.Columns["gcMCRate"].DefaultCellStyle.Format = "0.00";
            grdStockSummary.Columns["gcBox"].DefaultCellStyle.Format = "0";
            grdStockSummary.Columns["gcQtyS"].DefaultCellStyle.Format = "0";
            grdStockSummary.Columns["gcAmount"].DefaultCellStyle.Format = "0";
            grdStockSummary.Columns["gcMBox"].DefaultCellStyle.Format = "0";
            grdStockSummary.Columns["gcMQty"].DefaultCellStyle.Format = "0";
            grdStockSummary.Columns["gcMAmount"].DefaultCellStyle.Format = "0";
        }
        private void FillComboBoxes()
        {
            ComboUtils.FillComboBox(cmbCategory, new FentaNia.BLL.Category().GetCategory(0, GV.CompanyID, (byte)FentaNia.BLL.Enumerations.Status.Active, GV.WithMfg, "0", ""), true, "CatName", "CatID");
            // The item list is narrowed by the arguments given here, so the item filter only
            // offers those items.
            ComboUtils.FillComboBox(cmbItemNameSearch, GM.GetItemListByCatIDs(1, "", "11,91", -1), true, "ItemName", "ItemID");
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
                this.Cursor = Cursors.WaitCursor;
                rptView.Visible = true;
                grdStockSummary.Visible = false;
                DataTable dt = new DataTable();
                FentaNia.BLL.ItemStock vItemStockBLLObj = new FentaNia.BLL.ItemStock();

                // A combo with no selection passes 0 for that filter; otherwise its SelectedValue
                // (the ID column bound in FillComboBoxes) is converted to int.
                dt = vItemStockBLLObj.GetPackingAndOtherStockForReport(GV.CompanyID, Convert.ToInt32(cmbItemNameSearch.SelectedIndex >= 0 ? cmbItemNameSearch.SelectedValue : 0), Convert.ToInt32(cmbCategory.SelectedIndex >= 0 ? cmbCategory.SelectedValue : 0));
                // An empty result shows the warning and leaves the viewer visible but with no new
                // report source.
                if (dt.Rows.Count <= 0)
                {
                    MessageBox.Show(NoRecordMatcheswithSelectedCriteria, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    if (ShowOnlyReport) { imgClose_Click(null, null); }
                    return;
                }

                FentaNia.Report.Reports.DSPackingAndOtherStock dsPackingAndOtherStock = new FentaNia.Report.Reports.DSPackingAndOtherStock();
                // Copies the rows into the typed dataset table the report is designed against.
                dsPackingAndOtherStock.tbl_GetPackingAndOtherStockForReport.Merge(dt);

                FentaNia.Report.Reports.rptPackingAndOtherStock report = new FentaNia.Report.Reports.rptPackingAndOtherStock();
                rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                // Each formula value is wrapped in single quotes so Crystal reads it as a string
                // literal.
                report.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text.Replace("'", "''") + "'";
                report.DataDefinition.FormulaFields["Header"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                report.DataDefinition.FormulaFields["ToDate"].Text = "'" + DateTime.Now.ToString("dd/MM/yyyy") + "'";
                report.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                report.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                report.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                // The checkbox states go in as the text 'True' or 'False', e.g. both boxes at
                // their designer defaults give 'True' and 'False'.
                report.DataDefinition.FormulaFields["WithAmount"].Text = "'" + chkWithAmount.Checked + "'";
                report.DataDefinition.FormulaFields["WithZeroQty"].Text = "'" + chkIncludingZero.Checked + "'";
                report.SetDataSource(dsPackingAndOtherStock);
                rptView.ReportSource = report;
                this.report.Close();
                this.report.Dispose();
                this.report = report;
                // The finally block still restores the cursor after this return.
                return;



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
        /// Wired to the item combo's Leave; typed text that matches no list entry is rejected and
        /// focus is sent back to the combo.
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
        /// KeyPreview is on, so Escape closes the form from any control.
        /// </summary>
        private void frmRptBarcodeAndOtherStock_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape) { imgClose_Click(sender, e); }
        }

        private void frmRptBarcodeAndOtherStock_KeyDown(object sender, KeyEventArgs e)
        {
            // Alt+P prints from anywhere; Enter moves focus to the next control in tab order
            // instead of activating a button.
            if (e.Alt == true && e.KeyCode == Keys.P){ btnPrint_Click(null, null); return;}
            if (e.KeyCode == Keys.Enter) { this.SelectNextControl(this.ActiveControl, true, true, true, true); }
        }

        private void cmbItemNameSearch_KeyUp(object sender, KeyEventArgs e)
        {
            // Auto-completion only runs once something has been typed.
            if (((ComboBox)sender).Text != "") { FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo((ComboBox)sender, e); }
        }

        private void chkCheckAll_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Binds the fetched table to the grid and appends the total row; an exception is shown as
        /// a message and the grid keeps whatever it had.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                rptView.Visible = false;
                grdStockSummary.Visible = true;
                DataTable dt = new DataTable();
                FentaNia.BLL.ItemStock vItemStockBLLObj = new FentaNia.BLL.ItemStock();

                dt = vItemStockBLLObj.GetPackingAndOtherStockForReport(GV.CompanyID, Convert.ToInt32(cmbItemNameSearch.SelectedIndex >= 0 ? cmbItemNameSearch.SelectedValue : 0), Convert.ToInt32(cmbCategory.SelectedIndex >= 0 ? cmbCategory.SelectedValue : 0));
                grdStockSummary.DataSource = dt;
                CalculateRegisterTotal(dt);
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
        /// Sums the six quantity and amount columns by reading the bound grid cells, so it must run
        /// after the table is set as DataSource; with no rows it adds nothing. The total goes into
        /// the same table as a new row, e.g. two items with Box 3 and 5 give a total Box of 8, with
        /// ItemID and rates set to 0 and units blank.
        /// </summary>
        private void CalculateRegisterTotal(DataTable St)
        {
            if (grdStockSummary.Rows.Count > 0)
            {
                decimal Qty = 0, BQty = 0, Amount = 0;
                decimal mQty = 0, mBQty = 0, mAmount = 0;
                for (int i = 0; i <= grdStockSummary.Rows.Count - 1; i++)
                {
                    Qty = Qty + Convert.ToDecimal(grdStockSummary.Rows[i].Cells["gcBox"].Value);
                    BQty = BQty + Convert.ToDecimal(grdStockSummary.Rows[i].Cells["gcQtyS"].Value);
                    Amount = Amount + Convert.ToDecimal(grdStockSummary.Rows[i].Cells["gcAmount"].Value);
                    mQty = mQty + Convert.ToDecimal(grdStockSummary.Rows[i].Cells["gcMBox"].Value);
                    mBQty = mBQty + Convert.ToDecimal(grdStockSummary.Rows[i].Cells["gcMQty"].Value);
                    mAmount = mAmount + Convert.ToDecimal(grdStockSummary.Rows[i].Cells["gcMAmount"].Value);
                }

                //Add Total Row...
                DataRow newTotalRow;
                newTotalRow = St.NewRow();
                newTotalRow["ItemID"] = 0;
                newTotalRow["ItemName"] = "TOTAL :";
                newTotalRow["Box"] = Qty;
                newTotalRow["Qty"] = BQty;
                newTotalRow["Unit"] = "";
                newTotalRow["CRate"] = 0;
                newTotalRow["Amount"] = Amount;
                newTotalRow["MBox"] = mQty;
                newTotalRow["MQty"] = mBQty;
                newTotalRow["MUnit"] = "";
                newTotalRow["MCRate"] = 0;
                newTotalRow["MRateUnit"] = "";
                newTotalRow["MAmount"] = mAmount;
                St.Rows.Add(newTotalRow);
                // Rebinding puts the total as the last grid row, which is then tinted to set it
                // apart.
                grdStockSummary.DataSource = St;

                //Add Total Row Color
                grdStockSummary.Rows[grdStockSummary.Rows.Count - 1].DefaultCellStyle.BackColor = Color.FromArgb(210, 205, 188);
                grdStockSummary.Refresh();

            }

        }

        /// <summary>
        /// Header double-clicks (RowIndex -1) are ignored, and columns outside the two groups below
        /// do nothing.
        /// </summary>
        private void grdStockSummary_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (e.RowIndex >= 0)
                {
                    // The item comes from the hidden gcItemID column of the current row; on the
                    // total row this is 0.
                    long ItemId = Convert.ToInt64(grdStockSummary.CurrentRow.Cells["gcItemID"].Value.ToString());
                    // Packing columns open barcode printing for the item, the item-wise form when
                    // GV.IsItemWiseBarcode is set and the general one otherwise.
                    if (grdStockSummary.Columns[e.ColumnIndex].Name == "gcBox" || grdStockSummary.Columns[e.ColumnIndex].Name == "gcQtyS" || grdStockSummary.Columns[e.ColumnIndex].Name == "gcUnit" || grdStockSummary.Columns[e.ColumnIndex].Name == "gcCRate" || grdStockSummary.Columns[e.ColumnIndex].Name == "gcAmount")
                    {
                        if (GV.IsItemWiseBarcode)
                        {
                            frmRptPrintBarcodeItemWiseSingle frm = new frmRptPrintBarcodeItemWiseSingle() { OnTheFly = true, ItemId = ItemId };
                            frm.ShowDialog();
                        }
                        else
                        {
                            frmRptPrintBarcode frmPrnBarcode = new frmRptPrintBarcode() { OnTheFly = true, ItemID = ItemId };
                            frmPrnBarcode.ShowDialog();
                        }
                    }
                    else if (grdStockSummary.Columns[e.ColumnIndex].Name == "gcMBox" || grdStockSummary.Columns[e.ColumnIndex].Name == "gcMQty" || grdStockSummary.Columns[e.ColumnIndex].Name == "gcMUnit" || grdStockSummary.Columns[e.ColumnIndex].Name == "gcMCRate" || grdStockSummary.Columns[e.ColumnIndex].Name == "gcMAmount")
                    {
                        frmRegister frm = new frmRegister() { OnTheFlyFromStock = true, BillType = (int)Register.Type.Purchase, OnTheFlyFromStockItemID = ItemId, Summory = true };
                        frm.ShowDialog();
                    }
                }
                return;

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




    }
}
