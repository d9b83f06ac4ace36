/*
 * Loads stock-limit rows into the shared table dt and binds them to the grid, adding a summed
 * total row at the end. The rows are chosen by the checked categories, an optional item and a
 * filter choice. On load the form fills the category list and item combo, checks every category
 * and runs one search, so the grid has data before the filter combo gets its selection. The grid
 * and the report viewer occupy the same area: a search shows the grid, and printing shows a report
 * built from the rows of dt whose IsChk is true. Both the grid check boxes and Select All write
 * into dt, so printing reads whatever dt holds from the last search.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using FentaNia.Report.Reports;

namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptStockLimit : Form
    {
        #region Definitions
        CrystalDecisions.CrystalReports.Engine.ReportDocument report = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
        public bool ShowOnlyReport = false;
        public long FineItemID = 2;
        public bool IsShowToolbar = false;
        public bool IsGold = false;
        /// <summary>
        /// Sent to the report's WtDecimal formula as text. It stays "0" unless GV.IsMg is set when
        /// the form loads, which makes it "0.000".
        /// </summary>
        string WtDecimal = "0";
        string Title = "Stock Summary Report";
        string NoRecordMatcheswithSelectedCriteria = "No Record Matches with Selected Criteria", ReportFormatNotAvailable;
        /// <summary>
        /// Holds the result of the last search plus the appended total row. It is the grid's data
        /// source and the table that printing filters, and every search replaces it.
        /// </summary>
        DataTable dt = new DataTable();
        #endregion Definitions
        #region Constructor
        public frmRptStockLimit()
        {
            InitializeComponent();

        }
        #endregion Constructor
        #region Method
        private void SetLabelText()
        {

        }
        #endregion Method
        #region Events

        private void frmRptStockLimit_Load(object sender, EventArgs e)
        {
            SetLabelText();
            // Applies the form's background and caption, using the rights the current user holds
            // for this page.
            FormBgSettings.SetBg(this, "Stock Limit", FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 160));

            pnlPrint.Visible = true;

            // In report-only mode the filter panel is hidden. The viewer moves up into its place
            // and grows 70 pixels taller to fill the freed space.
            if (ShowOnlyReport)
            {
                pnlPrint.Visible = false;
                rptView.Top = pnlPrint.Top;
                rptView.Height = rptView.Height + 70;
            }
            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            FillComboBoxes();
            // Every category is checked before the first search, so the initial grid covers all
            // categories.
            ComboUtils.CheckAllItems(chkCategory, true);
            if (GV.IsMg)
            {
                WtDecimal = "0.000";
            }
            // Fills the grid on open. cmbFilter has no selection yet (SelectedIndex -1), so the
            // filter sent is 0.
            btnSearch_Click(null, null);
            rptView.Visible = false;
            btnSearch.Size = new System.Drawing.Size(77, 25);
            btnPrint.Size = new System.Drawing.Size(77, 25);
            btnPrint.Location = new System.Drawing.Point(788, 48);
            // The filter combo is set only after the first search, so it affects only later
            // searches.
            cmbFilter.SelectedIndex = 0;
        }

        /// <summary>
        /// Recolours each row from its current, minimum and maximum stock, where a limit of zero
        /// means no limit. For example, current 12 with max 10 takes the first colour; current 3,
        /// min 5, max 0 takes the second; current 7, min 5, max 10 turns white.
        /// </summary>
        public void GridRowColor()
        {


            for (int i = 0; i <= grdRegister.Rows.Count - 1; i++)
            {
                // A DBNull cell makes Convert.ToDecimal throw, so every row needs numeric stock
                // and limit values.
                decimal wStockBalance = Convert.ToDecimal(grdRegister.Rows[i].Cells["gcCurrentStock"].Value);
                decimal wMinimumStock = Convert.ToDecimal(grdRegister.Rows[i].Cells["gcMinimumStock"].Value);
                decimal wMaximumStock = Convert.ToDecimal(grdRegister.Rows[i].Cells["gcMaximumStock"].Value);
                if (wStockBalance > wMaximumStock && wMaximumStock != 0)
                {
                    grdRegister.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
                }

                else if (wStockBalance < wMinimumStock && wMinimumStock != 0)
                {
                    grdRegister.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
                }
                else
                {
                    grdRegister.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
                }
            }




        }
        private void FillComboBoxes()
        {
            // The item search combo shows ItemName and carries ItemID as its value; the search
            // reads that value.
            ComboUtils.FillComboBox(cmbItemNameSearch, GM.GetItemListByCatIDs(1, "", "91,12,13,14", -1), true, "ItemName", "ItemID");
            // The category list shows CatName and carries CatID. The search joins the checked IDs
            // into a single string.
            ComboUtils.FillCheckListBox(chkCategory, new Category().GetCategory(0, GV.CompanyID, 1, GV.WithMfg, "0", ""), true, "CatName", "CatID");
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
            DataTable dt2 = new DataTable();
            try
            {
                grdRegister.Visible = false;
                rptView.Visible = true;
                // Commits pending row changes in dt before the checked rows are copied out.
                dt.AcceptChanges();
                // Copies only the rows whose IsChk is true into a new table. Rows where it is
                // false or null are left out.
                dt2 = new DataView(dt) { RowFilter = "IsChk=true" }.ToTable();
                if (dt2.Rows.Count == 0)
                {
                    MessageBox.Show(NoRecordMatcheswithSelectedCriteria, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    if (ShowOnlyReport)
                        imgClose_Click(null, null);
                }
                else
                {

                   DSGetItemStockLimit DSItemJangedLess = new DSGetItemStockLimit();
                    // Rows are merged into the typed ItemStockLimit table by column name, and the
                    // report is bound to that table.
                    DSItemJangedLess.ItemStockLimit.Merge(dt2);

                    rptStockLimit rpt1 = new rptStockLimit();
                    rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                    // Each formula is set to a quoted string literal, so the report receives text;
                    // for example, WtDecimal arrives as '0.000'.
                    rpt1.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                    rpt1.DataDefinition.FormulaFields["Header"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                    // The report date is the current local date, formatted as day/month/year.
                    rpt1.DataDefinition.FormulaFields["ToDate"].Text = "'" + System.DateTime.Now.ToString("dd/MM/yyyy")+ "'";
                    rpt1.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                    rpt1.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                    rpt1.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl + "'";
                    rpt1.DataDefinition.FormulaFields["QtyIn3Digit"].Text = "'" + GV.QtyIn3Digit + "'";
                    rpt1.SetDataSource(DSItemJangedLess);
                    rptView.ReportSource = rpt1;
                    report.Close();
                    report.Dispose();
                    report = rpt1;
                }
            }
            catch (Exception ex)
            {
                // Any failure while building the report is shown in a message box, and the finally
                // block always restores the cursor.
                MessageBox.Show(ex.Message,GV.MsgTitle);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }
        private void cmbAuto_Leave(object sender, EventArgs e)
        {
            // On leaving, text that does not match a list entry brings up a message, and focus is
            // returned to the combo.
            if (((ComboBox)sender).Text != "" && !ComboUtils.CanAutoCompleteCombo(((ComboBox)sender)))
            {
                MessageBox.Show("Please Select from List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ((ComboBox)sender).Focus();
            }
        }
        private void frmRptStockLimit_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape, which closes the form.
            if (e.KeyChar == 27)
            {
                imgClose_Click(sender, e);
            }
        }

        private void frmRptStockLimit_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+P prints and Ctrl+E exports whatever the viewer currently holds. Enter moves
            // focus to the next tab stop, wrapping around at the end.
            if (e.Control && e.KeyCode == Keys.P)
            {
                rptView.PrintReport();
            }
            if (e.Control && e.KeyCode == Keys.E)
            {
                rptView.ExportReport();
            }
            else
                if (e.KeyCode == Keys.Enter)
            {
                SelectNextControl(ActiveControl, true, true, true, true);
            }

        }

        private void cmbItemNameSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }

        private void chkCheckAll_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets every category item to the box's Checked value. Because the box is three-state,
        /// Indeterminate also reports Checked as true and so checks everything.
        /// </summary>
        private void chkCheckAll_CheckStateChanged(object sender, EventArgs e)
        {

            for (int i = 0; i < chkCategory.Items.Count; i++)
            {
                if (chkCheckAll.Checked)
                    chkCategory.SetItemChecked(i, true);
                else
                    chkCategory.SetItemChecked(i, false);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            grdRegister.Visible = true;
            rptView.Visible = false;
            ItemStock itm = new ItemStock();
            // Sends the company, the comma-joined category IDs, the selected item's ID (0 when
            // none is chosen) and the filter index. Both "Out Of Stock" (index 0) and no selection
            // send 0; choosing "Normal" sends 3.
            dt = itm.GetItemStockLimitForReport(GV.CompanyID, ComboUtils.GetIDStringFromChkList(chkCategory), Convert.ToInt32(cmbItemNameSearch.SelectedIndex >= 0 ? cmbItemNameSearch.SelectedValue : 0), Convert.ToInt32(cmbFilter.SelectedIndex > 0 ? cmbFilter.SelectedIndex : 0));
            grdRegister.DataSource = dt;
            // With three-digit quantities, current, over and qty switch to three decimals, while
            // minimum and maximum keep N0.
            if (GV.QtyIn3Digit)
            {
                grdRegister.Columns["gcCurrentStock"].DefaultCellStyle.Format = "0.000";
                grdRegister.Columns["gcStockOver"].DefaultCellStyle.Format = "0.000";
                grdRegister.Columns["gcQty"].DefaultCellStyle.Format = "0.000";
            }
            CalculateTotal();
            Cursor = Cursors.Arrow;
        }
        /// <summary>
        /// Sums current, minimum and maximum stock and Qty over the grid
        /// rows. Rows above their maximum or below their minimum get a colour, and a TOTAL row is
        /// then appended. For example, rows with current 5 and 7.5 give a total of 12.5.
        /// </summary>
        public void CalculateTotal()
        {
            if (grdRegister.Rows.Count > 0)
            {
                decimal wStockBalance = 0;
                decimal wMinimumStock = 0;
                decimal wMaximumStock = 0;
                decimal wQty = 0;
                for (int i = 0; i < grdRegister.Rows.Count; i++)
                {
                    decimal rowStockBalance = Convert.ToDecimal(grdRegister.Rows[i].Cells["gcCurrentStock"].Value);
                    decimal rowMinimumStock = Convert.ToDecimal(grdRegister.Rows[i].Cells["gcMinimumStock"].Value);
                    decimal rowMaximumStock = Convert.ToDecimal(grdRegister.Rows[i].Cells["gcMaximumStock"].Value);
                    wStockBalance = wStockBalance + rowStockBalance;
                    wMinimumStock = wMinimumStock + rowMinimumStock;
                    wMaximumStock = wMaximumStock + rowMaximumStock;
                    // A fractional numeric Qty is added as it is, so 2.5 adds 2.5.
                    wQty = wQty + Convert.ToDecimal(grdRegister.Rows[i].Cells["gcQty"].Value);
                    // No zero-limit exception applies here: a row with maximum 0 and any positive
                    // stock takes this colour.
                    if (rowStockBalance > rowMaximumStock)
                    {
                        grdRegister.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
                    }

                    else if (rowStockBalance < rowMinimumStock)
                    {
                        grdRegister.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
                    }
                }
                // The total row becomes part of dt and is printed too
                // whenever its IsChk is true.
                DataRow totalRow = dt.NewRow();
                totalRow["CatName"] = "";
                totalRow["ItemName"] = "TOTAL";
                totalRow["CurrentStock"] = wStockBalance;
                totalRow["Qty"] = wQty;
                totalRow["MinimumStock"] = wMinimumStock;
                totalRow["MaximumStock"] = wMaximumStock;
                dt.Rows.Add(totalRow);
                grdRegister.DataSource = dt;
                // After rebinding, the last grid row is the total row, which gets its own
                // background colour.
                grdRegister.Rows[grdRegister.Rows.Count - 1].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(210, 205, 188);
                grdRegister.Refresh();
            }
        }

        private void grdRegister_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || Convert.IsDBNull(grdRegister.Rows[e.RowIndex].Cells["gcItemID"].Value))
                return;
            // Opens the register as a modal summary for the clicked row's hidden item ID.
            frmRegister f = new FentaNia.LanvaRio.frmRegister
            {
                BillType = 0,
                Summory = true,
                OnTheFlyFromStock = true,
                OnTheFlyFromStockItemID = Convert.ToInt64(grdRegister.Rows[e.RowIndex].Cells["gcItemID"].Value)
            };
            f.ShowDialog();
            f.Dispose();
        }

        private void ChkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            if (dt != null)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Writes the box's state into IsChk for every row in dt, the total row
                    // included, which printing then filters on.
                    dt.Rows[i]["IsChk"] = ChkSelectAll.Checked;
                }
            }
        }

        private void grdRegister_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

            if (e.RowIndex >= 0 && grdRegister.Columns[e.ColumnIndex].Name == "gcChk")
            {
                // The grid and column are read-only, so a click does not toggle the box by itself.
                // This flips the shown value and writes it through the binding into dt's IsChk.
                if (Convert.ToBoolean(grdRegister.Rows[e.RowIndex].Cells["gcChk"].EditedFormattedValue))
                    grdRegister.Rows[e.RowIndex].Cells["gcChk"].Value = false;
                else
                    grdRegister.Rows[e.RowIndex].Cells["gcChk"].Value = true;
            }

        }
        #endregion Events
    }
}
