/*
 * Handles the issue-grid and popup events of the stone-setting entry form: a double-click on a row
 * deletes it, prints it or loads it back into the detail panel for editing. Each row's stone
 * breakdown travels as one delimited string, which is parsed into dtDiaFittingString for the popup
 * grid. The Leave and edit handlers recompute derived weights, totals and the return summary as
 * values change, and they move focus along a fixed entry chain. Print and notification handlers
 * work only on a saved record, one whose DiaFittingID is above zero, and the SMS handlers also
 * check the remaining message count before sending.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FentaNiaLib.Utilities;
using FentaNia.LanvaRio.Reports;
using CrystalDecisions.CrystalReports.Engine;
using FentaNia.BLL;

namespace FentaNia.LanvaRio
{
    public partial class frmDiamondFitting : Form
    {      
        /// <summary>
        /// The grid wired here is grdIssue, and its rows line up with dtIssue by index. The column
        /// clicked picks the action: gcDelete removes the row, gcPrint opens a one-row report, and
        /// any other column loads the row into the detail panel for editing.
        /// </summary>
        private void grdDetail_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    if (grdIssue.Columns[e.ColumnIndex].Name == "gcDelete")
                    {
                        // Deleting needs a Yes in the dialog, and header clicks (RowIndex -1) are
                        // skipped by the check above.
                        if (MessageBox.Show("Are you sure want to delete this row?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            dtIssue.Rows.Remove(((DataRowView)grdIssue.Rows[e.RowIndex].DataBoundItem).Row);
                            // AcceptChanges marks the remaining rows unchanged, so the table holds
                            // only committed rows when it is rebound.
                            dtIssue.AcceptChanges();
                            grdIssue.DataSource = dtIssue;
                            // The summary string, serial numbers and totals are all derived from
                            // dtIssue, so they must be rebuilt after every removal. Serial numbers
                            // close up, so deleting row 2 of 3 turns the old row 3 into row 2.
                            MakeGlobalDiamondSummaryString();
                            SetSerialNo();
                            CalculateTotal();
                            // The craftsman combo is disabled only while rows remain and a
                            // craftsman is selected in it. In every other case it stays editable.
                            if (dtIssue.Rows.Count > 0 && cmbKarigar.SelectedIndex >= 0)
                            { cmbKarigar.Enabled = false; }
                            else { cmbKarigar.Enabled = true; }
                            // Resetting the edit index means the next detail add is treated as a
                            // new row, not as a replacement for the deleted one.
                            DetailGridRowIndex = -1;
                        }
                    }
                    else if (grdIssue.Columns[e.ColumnIndex].Name == "gcPrint")
                    {
                        try
                        {
                            this.Cursor = Cursors.WaitCursor;
                            frmRptDiamFitting frmReport = new frmRptDiamFitting();
                            frmReport.IsDetailReport = true;
                            frmReport.ShowOnlyReport = true;
                            // The detail report gets only this row's serial number, the lot
                            // number, gross weight, quantity and stone string, not the saved
                            // record ID.
                            frmReport.SrNo = dtIssue.Rows[e.RowIndex]["SrNo"].ToString();
                            frmReport.LotNo = txtProcessNo.Text.Trim();
                            frmReport.GrossWt = Convert.ToDecimal(dtIssue.Rows[e.RowIndex]["GrossWt"]);
                            frmReport.Piece = Convert.ToInt32(dtIssue.Rows[e.RowIndex]["Qty"]);
                            frmReport.DiaWtString = dtIssue.Rows[e.RowIndex]["DiaWtString"].ToString();
                            frmReport.ShowDialog();
                            this.Cursor = Cursors.Arrow;
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
                        }
                        finally { this.Cursor = Cursors.Arrow; }
                    }
                    else
                    {
                        FormNavigation.ClearControls(pnlDetails.Controls);
                        // This index marks which dtIssue row the panel is editing. Other code
                        // reads it to replace that row and not append a new one.
                        DetailGridRowIndex = e.RowIndex;
                        // FilldtDiaWt only appends, so the old stone rows have to be cleared first
                        // or they would mix with this row's stones.
                        dtDiaFittingString.Rows.Clear();

                        ProcessNew objBLL = new ProcessNew();
                        DataTable dtStock = objBLL.GetItemStockListForProcess(0, GV.CompanyID, ProcessTypeID, 0, GV.ParentCompID).Tables[0];
                        // The row's own item is appended to the stock list so the combo can select
                        // it even when the stock query no longer returns it. The seven values must
                        // follow the column order of the stock table. These values come from
                        // grdIssue.CurrentRow, while the others come from dtIssue at e.RowIndex,
                        // so grid order and table order must match.
                        dtStock.Rows.Add(new object[] { grdIssue.CurrentRow.Cells["gcDetailsItemID"].Value, grdIssue.CurrentRow.Cells["gcItem"].Value, 0, grdIssue.CurrentRow.Cells["gcGross"].Value, 0, 0, 0 });
                        ComboUtils.FillComboBox(cmbItemNameI, dtStock, true, "MetalFrom", "ItemID");
                        txtItemIDI.Text = grdIssue.CurrentRow.Cells["gcItemID"].Value.ToString();

                        cmbItemNameI.SelectedValue = Convert.ToInt64(dtIssue.Rows[e.RowIndex]["ItemID"]);
                        // Weights show with 0 decimals when WtDecimal is "0" and with 3 otherwise.
                        txtGross.Text = NumChecking.GetFormattedValue(dtIssue.Rows[e.RowIndex]["GrossWt"], WtDecimal == "0" ? 0 : 3);
                        txtNet.Text = NumChecking.GetFormattedValue(dtIssue.Rows[e.RowIndex]["NetWt"], WtDecimal == "0" ? 0 : 3);
                        txtBag.Text = NumChecking.GetFormattedValue(dtIssue.Rows[e.RowIndex]["BagWt"], WtDecimal == "0" ? 0 : 3);
                        txtPcs.Text = dtIssue.Rows[e.RowIndex]["Qty"].ToString();
                        cmbUnit.SelectedValue = Convert.ToInt32(dtIssue.Rows[e.RowIndex]["UnitID"]);
                        txtDiaWt.Text = dtIssue.Rows[e.RowIndex]["DiamWt"].ToString();
                        txtHiddenDiamPiece.Text = dtIssue.Rows[e.RowIndex]["DiamPc"].ToString();
                        txtRemarks.Text = dtIssue.Rows[e.RowIndex]["Remarks"].ToString();
                        // The saved stone string for this row is parsed back into the popup grid
                        // by the call below.
                        DiaFittingString = dtIssue.Rows[e.RowIndex]["DiaWtString"].ToString();
                        FilldtDiaWt();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in this handler is shown in a message box.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// Rebuilds the stone rows from DiaFittingString. Records are separated by '#' and fields
        /// by ',', so each record has exactly 11 fields in a fixed order. Splitting on both
        /// characters gives one flat array. Integer division by 11 counts whole records, and a
        /// trailing '#' adds one empty element that is dropped. For example, two records plus a
        /// trailing '#' give 23 elements, which makes 2 records. A record with a non-numeric field
        /// throws from Convert.
        /// </summary>
        private void FilldtDiaWt()
        {
            string[] strDiaWt = DiaFittingString.Split(',', '#');
            int y = 0, cnt = 0;
            cnt = strDiaWt.Length / 11;
            if (cnt != 0)
            {
                for (int i = 0; i < cnt; i++)
                {
                    DataRow dr = dtDiaFittingString.NewRow();
                    dr["ItemID"] = Convert.ToInt64(strDiaWt[y]);
                    dr["SizeID"] = Convert.ToInt64(strDiaWt[y + 1]);
                    dr["Size"] = strDiaWt[y + 2];
                    dr["Piece"] = Convert.ToInt32(strDiaWt[y + 3]);
                    dr["Weight"] = Convert.ToDecimal(strDiaWt[y + 4]);
                    dr["DiaBagWt"] = Convert.ToDecimal(strDiaWt[y + 5]);
                    dr["MeenaID"] = Convert.ToInt32(strDiaWt[y + 6]);
                    dr["Meena"] = strDiaWt[y + 7];
                    dr["HiddenSizeWt"] = Convert.ToDecimal(strDiaWt[y + 8]);
                    dr["CatID"] = Convert.ToInt32(strDiaWt[y + 9]);
                    dr["CostUnitID"] = Convert.ToInt32(strDiaWt[y + 10]);
                    // y advances to the first field of the next record. Fields are read by
                    // position, so the order must match the code that builds the string.
                    y = y + 11;
                    dtDiaFittingString.Rows.Add(dr);
                }
            }
            grdDiaWt.DataSource = dtDiaFittingString;
        }

        /// <summary>
        /// Net is recomputed from the raw gross text before that text is reformatted.
        /// </summary>
        private void txtGross_Leave(object sender, EventArgs e)
        {
            CalculateNet();
            TextBoxThreeDigit_Leave(sender, e);
        }

        private void cmbBoxNo_KeyPress_2(object sender, KeyPressEventArgs e)
        {
            // Strips every character that is not a letter or digit from the craftsman combo's text
            // each time a key is pressed in the sender.
            cmbKarigar.Text = new string((cmbKarigar.Text.Where(char.IsLetterOrDigit).ToArray()));
        }
        private void txtPlastic_Leave(object sender, EventArgs e)
        {
            TextBoxThreeDigit_Leave(sender, e);
            CalculateNet();
        }
        private System.Windows.Forms.ToolTip searchToolTip;
        private void btnSearch_MouseHover(object sender, EventArgs e)
        {
            // One ToolTip object is created on the first hover and reused for btnSearch.
            if (searchToolTip == null) { searchToolTip = new System.Windows.Forms.ToolTip(); }
            searchToolTip.SetToolTip(btnSearch, @"Search(Alt+F)");
        }
        private void TextBox_LeaveForThreeDigit(object sender, EventArgs e)
        {
            // Non-numeric text, including an empty box, is replaced by a formatted zero. GV.IsMg
            // is passed through to FormatWt.
            if (NumChecking.IsNumeric(((TextBox)sender).Text))
                ((TextBox)sender).Text =FentaNia.BLL.CommonFunctions.FormatWt(Convert.ToDecimal(((TextBox)sender).Text), GV.IsMg);
            else
                ((TextBox)sender).Text = FentaNia.BLL.CommonFunctions.FormatWt(0, GV.IsMg);
        }
        private void btnDiaWtClose_Click(object sender, EventArgs e)
        {
            pnlDiaWt.Visible = false;
            txtRemarks.Focus();
        }

        private void txtDiaPiece_Leave(object sender, EventArgs e)
        {
            TextBoxZeroDigit_Leave(sender, e);
            CalculateDiaWeight();
            txtDiaBagWt.Focus();
        }
        private void CalculateDiaWeight()
        {
            // Stone weight is computed as item pieces × stones per piece × size weight, and an
            // empty box counts as 0. For example, 10 pieces × 4 stones × 0.0125 gives 0.5,
            // formatted with WtDecimal. Pieces and stones are parsed as whole numbers, so a
            // decimal entry throws.
            txtDiaWeight.Text = (((((Convert.ToInt64(txtPcs.Text == "" ? "0" : txtPcs.Text.Trim())) * (Convert.ToInt64((txtDiaPiece.Text == "" ? "0" : txtDiaPiece.Text.Trim())))) * Convert.ToDecimal(txtSizeWt.Text == "" ? "0" : txtSizeWt.Text.Trim())))).ToString(WtDecimal);
        }

        private void txtDiaWeight_TextChanged(object sender, EventArgs e)
        {
            // Runs the three-digit formatting each time the computed stone weight is written into
            // the box.
            TextBoxThreeDigit_Leave(sender, e);
        }

        /// <summary>
        /// Shows a digits-only message when a bad value is entered in one of the four numeric
        /// receipt or extra columns. Data errors in other columns are not reported here.
        /// </summary>
        private void grdDiamondSummary_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            {
                if (grdDiaIR.Columns[e.ColumnIndex].Name == "gcReceiptWt" || grdDiaIR.Columns[e.ColumnIndex].Name == "gcReceiptPcs" || grdDiaIR.Columns[e.ColumnIndex].Name == "ExtraWt" || grdDiaIR.Columns[e.ColumnIndex].Name == "ExtraPcs")
                {

                    MessageBox.Show("Please Enter Only Digits", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK); 
            }
        }

        /// <summary>
        /// Recomputes a row's total after one of its weight or piece columns is edited, then
        /// refreshes the stone summary and the form totals.
        /// </summary>
        private void grdDiamondSummary_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (grdDiaIR.Columns[e.ColumnIndex].Name == "gcReceiptWt" || grdDiaIR.Columns[e.ColumnIndex].Name == "gcReceiptPcs" || grdDiaIR.Columns[e.ColumnIndex].Name == "ExtraWt" || grdDiaIR.Columns[e.ColumnIndex].Name == "ExtraPcs" || grdDiaIR.Columns[e.ColumnIndex].Name == "gcDiamBagWt")
                {
                    if (grdDiaIR.Rows.Count > 0)
                    {
                        // TotalWt = issue value × DiamWt + ExtraWt + gcDiamBagWt. For example, 20
                        // × 0.01 + 0.05 + 0.10 gives 0.35. Empty cells are replaced by WtDecimal
                        // before conversion, and any conversion error is shown by the catch below.
                        grdDiaIR.Rows[e.RowIndex].Cells["TotalWt"].Value = Convert.ToDecimal(grdDiaIR.Rows[e.RowIndex].Cells["gcIssueWt"].Value.ToString() == "" ? WtDecimal : grdDiaIR.Rows[e.RowIndex].Cells["gcIssueWt"].Value.ToString()) * Convert.ToDecimal(grdDiaIR.Rows[e.RowIndex].Cells["DiamWt"].Value.ToString() == "" ? WtDecimal : grdDiaIR.Rows[e.RowIndex].Cells["DiamWt"].Value.ToString())
                        + Convert.ToDecimal(grdDiaIR.Rows[e.RowIndex].Cells["ExtraWt"].Value.ToString() == "" ? WtDecimal : grdDiaIR.Rows[e.RowIndex].Cells["ExtraWt"].Value.ToString())
                         + Convert.ToDecimal(grdDiaIR.Rows[e.RowIndex].Cells["gcDiamBagWt"].Value.ToString() == "" ? WtDecimal : grdDiaIR.Rows[e.RowIndex].Cells["gcDiamBagWt"].Value.ToString());
                    }
                    // The summary and totals come after the row total because they read it.
                    CalculateDiamondSummary();
                    CalculateTotal();
                }

            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK); 
            }
            
        }

        /// <summary>
        /// Each return-side field recalculates the return summary on leave. Some format their text
        /// first and some after, so the summary sees either raw or formatted text.
        /// </summary>
        private void txtJamaWt_Leave(object sender, EventArgs e)
        {
            TextBoxThreeDigit_Leave(sender, e);
            CalculateReturnSummary();
        }

        private void txtRejectionPcs_Leave(object sender, EventArgs e)
        {
            CalculateReturnSummary();
            TextBoxZeroDigit_Leave(sender, e);
        }

        private void txtMinanoVadharo_Leave(object sender, EventArgs e)
        {
            TextBoxThreeDigit_Leave(sender, e);
            CalculateReturnSummary();
        }

        private void txtLaborPerPiece_Leave(object sender, EventArgs e)
        {
            CalculateReturnSummary();
        }

        private void chkReceived_CheckedChanged(object sender, EventArgs e)
        {
            // The received group is editable only while chkReturn is checked. Unchecking clears
            // cmbAmountPer so no stale rate remains.
            if (chkReturn.Checked)
            {
                gbReceived.Enabled = true;
                CalculateReturnSummary();
            }
            else
            {
                gbReceived.Enabled = false;
                cmbAmountPer.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// The entry the search grid's print chose for the print menu; 0 when the menu prints the
        /// open entry (DiaFittingID), which the search's print leaves as it is.
        /// </summary>
        long SearchPrintID = 0;
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Opens the print menu at the mouse pointer. The menu items choose the report type.
            SearchPrintID = 0;
            cmPrint.Show(System.Windows.Forms.Control.MousePosition);
        }

        private void withSummaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Summary reports are built from the saved record ID, so nothing opens until the
                // record is saved. In that case no message is shown either.
                long printID = SearchPrintID > 0 ? SearchPrintID : DiaFittingID;
                if (printID > 0)
                {
                    this.Cursor = Cursors.WaitCursor;
                    frmRptDiamFitting frmReport = new frmRptDiamFitting();
                    frmReport.ShowOnlyReport = true;
                    frmReport.IsTotalSummary = true;
                    frmReport.DiaFittingID = printID;
                    frmReport.ShowDialog();
                    this.Cursor = Cursors.Arrow;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally { this.Cursor = Cursors.Arrow; }
        }

        private void pnlDetails_Enter(object sender, EventArgs e)
        {

        }

        private void withDiamondSummaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Same flow as the total summary, but this one requests the stone summary view of
                // the saved record.
                long printID = SearchPrintID > 0 ? SearchPrintID : DiaFittingID;
                if (printID > 0)
                {
                    this.Cursor = Cursors.WaitCursor;
                    frmRptDiamFitting frmReport = new frmRptDiamFitting();
                    frmReport.ShowOnlyReport = true;
                    frmReport.IsDiamondSummary = true;
                    frmReport.DiaFittingID = printID;
                    frmReport.ShowDialog();
                    this.Cursor = Cursors.Arrow;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally { this.Cursor = Cursors.Arrow; }
        }



        private void btnpopupAddDia_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Pieces are stored as whole numbers, and focus then moves to the stone popup button.
        /// </summary>
        private void txtPcs_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 0);
            btnpopupDiaWt.Focus();
        }

        /// <summary>
        /// Size weight keeps four decimals because it is multiplied by pieces and stones. Stone
        /// weight is then recomputed, and focus continues along the entry chain: stones, bag
        /// weight, then the next field, then the add button.
        /// </summary>
        private void txtSizeWt_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 4);
            CalculateDiaWeight();
            txtDiaPiece.Focus();
        }

        private void cmbDiaMina_Leave(object sender, EventArgs e)
        {
            btnAddDetail.Focus();
        }

        private void txtTotDiamSummWt_TextChanged(object sender, EventArgs e)
        {

        }

        private void grdDiamondSummary_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void txtDiaBagWt_Leave(object sender, EventArgs e)
        {
            TextBoxThreeDigit_Leave(sender, e);
            cmbDiaMina.Focus();
        }

        private void lblReturnPcs_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Recalculates the return summary from the raw text, then rounds the box to a whole
        /// number.
        /// </summary>
        private void txtChotadelaDiamond_Leave(object sender, EventArgs e)
        {
            CalculateReturnSummary();
           ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 0);
        }

        /// <summary>
        /// Loads rate, item ID and category for the selected item as of the chosen date. If no row
        /// comes back, the lookup of row 0 throws and the message box shows the error.
        /// </summary>
        void GetMetalCpg()
        {
            try
            {
                ProcessNew objBLLPS = new ProcessNew();
                DataTable dt = objBLLPS.GetItemStockByID(Convert.ToInt64(cmbItemNameI.SelectedValue), dtpDate.Value);
                txtCpgI.Text = dt.Rows[0]["CPG"].ToString();
                txtItemIDI.Text = dt.Rows[0]["ItemID"].ToString();
                txtCatIDI.Text = dt.Rows[0]["CatID"].ToString();
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK); }
            finally { this.Cursor = Cursors.Arrow; }
        }
        /// <summary>
        /// On leaving the item combo, it fills gross and pieces from stock and records
        /// availableWeight. An empty combo moves focus to chkReturn.
        /// </summary>
        private void cmbItemName_Leave(object sender, EventArgs e)
        {
            try
            {
                if (cmbItemNameI.Text.Trim() == "")
                { chkReturn.Focus(); }
                else
                {
                    // The value is reset first so a stale amount from an earlier item does not
                    // survive when no stock row is found.
                    availableWeight = 0;
                    if (cmbItemNameI.SelectedIndex >= 0)
                    {
                        ProcessNew objBLLPS = new ProcessNew();
                        DataTable dt = new DataTable();
                        // A saved record (DiaFittingID > 0) reads stock through the edit query
                        // tied to RefProcessID. A new record reads the general list for this
                        // process type.
                        if (DiaFittingID > 0)
                        {
                            dt = objBLLPS.GetItemStockListForEditProcess(Convert.ToInt32(cmbItemNameI.SelectedValue), RefProcessID).Tables[0];
                        }
                        else
                        {
                            dt = objBLLPS.GetItemStockListForProcess(Convert.ToInt64(cmbItemNameI.SelectedValue), GV.CompanyID, ProcessTypeID, 0, GV.ParentCompID).Tables[0];
                        }

                        if (dt.Rows.Count > 0)
                        {
                            availableWeight = Convert.ToDecimal(dt.Rows[0]["Gross"].ToString());
                            txtGross.Text = dt.Rows[0]["Gross"].ToString();
                            txtPcs.Text = dt.Rows[0]["Qty"].ToString();
                        }
                        // Net is recomputed even when no stock row was found, so it follows
                        // whatever gross text is left in the box.
                        CalculateNet();
                    }
                }

            }
            catch (Exception ex) { MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK); }
            finally { this.Cursor = Cursors.Arrow; }
        }

        private void cmbReturnableItem_KeyUp(object sender, KeyEventArgs e)
        {
            // F2 opens the item add or edit dialog. Otherwise autocomplete runs only when
            // GV.AutoFillItem is set.
            if (e.KeyCode == Keys.F2) { btnAddItem_Click_1(sender, e); return; }
            if (((ComboBox)sender).Text != "" && GV.AutoFillItem)
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        private void btnAddItem_Click_1(object sender, EventArgs e)
        {
            try
            {
                ProcessNew objBLL = new ProcessNew();

                // If an item is selected, the dialog opens in edit mode for that ID. Otherwise it
                // opens in add mode with the typed name as the default.
                if (cmbItemNameR.SelectedIndex >= 0)
                {
                    frmItem2 frmItems = new frmItem2();
                    frmItems.OnTheFly = true;
                    frmItems.ID = Convert.ToInt32(cmbItemNameR.SelectedValue);
                    frmItems.ShowDialog();
                    if (frmItems.ID > 0)
                    {
                        cmbItemNameR.SelectedValue = frmItems.ID;
                    }
                }
                else
                {
                    frmItem2 frmItems = new frmItem2();
                    frmItems.OnTheFlyAdd = true;
                    frmItems.ItemName = cmbItemNameR.Text.Trim();
                    frmItems.OntheFlyAddRefType = 9;
                    frmItems.ShowDialog();
                    if (frmItems.ID > 0)
                    {
                        // After an add, the list is reloaded from the second table of the stock
                        // dataset and the new ID is selected. Nothing is refreshed if that table
                        // is absent.
                        DataSet ds = objBLL.GetItemStockListForProcess(0, GV.CompanyID, ProcessTypeID, 0, GV.ParentCompID);
                        if (ds.Tables.Count > 1)
                        {
                            ComboUtils.FillComboBox(cmbItemNameR, ds.Tables[1].Copy(), true, "ItemName", "ItemID");
                            cmbItemNameR.SelectedValue = frmItems.ID;
                        }

                    }
                }



            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK); }
            finally { this.Cursor = Cursors.Arrow; }
        }

        private void btnSendSMS_Click(object sender, EventArgs e)
        {
            cmSMS.Show(System.Windows.Forms.Control.MousePosition);
        }

        private void cmOnlyIssue_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // SMS is sent only when the trimmed number is exactly 10 characters and the record
                // is saved.
                if (MobileNumber.Trim().Length == 10)
                {
                    if (DiaFittingID > 0)
                    {
                        CommonFunctions objBLLCommon = new CommonFunctions();
                        // The issue message carries the total gross and net, with zeros for the
                        // two remaining values.
                        string message = GV.GetSMSMessage((int)SMSTemplateType.DeliveryChallanAndReceipt, txtProcessNo.Text, dtpDate.Text, txtTotalGross.Text, txtTotalNet.Text, "0", "0",
                              (int)SMSFlag.OnlyIssue, ProcessTypeID);
                        // The message is built before the remaining count is checked, and it is
                        // discarded when the count is below 1.
                        if (GV.RemainingMsg < 1)
                        {
                            MessageBox.Show("Your SMS pack limit is over.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        else
                        {
                            objBLLCommon.SendSMS(this.MobileNumber, message, txtProcessNo.Text, lblFormCaption.Text, GV.CompanyID, GV.UserID, true);
                            MessageBox.Show("SMS send successfully.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // The count is decremented only after the send call returns without
                            // throwing.
                            GV.RemainingMsg--;
                        }
                    }
                    else
                    { MessageBox.Show("Please save " + lblFormCaption.Text + " then send SMS.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error); }
                }
                else
                { MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error); }

            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error); }
            finally { this.Cursor = Cursors.Arrow; }
        }

        private void cmOnlyReceipt_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (MobileNumber.Trim().Length == 10)
                {
                    if (DiaFittingID > 0)
                    {
                        CommonFunctions objBLLCommon = new CommonFunctions();
                        // The receipt message carries the returned gross and net weights, not the
                        // issue totals.
                        string message = GV.GetSMSMessage((int)SMSTemplateType.DeliveryChallanAndReceipt, txtProcessNo.Text, dtpDate.Text, txtJamaWt.Text, txtNetJamaWt.Text, "0", "0",
                       (int)SMSFlag.OnlyReceipt, ProcessTypeID);

                        if (GV.RemainingMsg < 1)
                        {
                            MessageBox.Show("Your SMS pack limit is over.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        else
                        {
                            objBLLCommon.SendSMS(MobileNumber, message, txtProcessNo.Text, lblFormCaption.Text, GV.CompanyID, GV.UserID, true);
                            MessageBox.Show("SMS send successfully.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    { MessageBox.Show("Please save " + lblFormCaption.Text + " then send SMS.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error); }
                }
                else
                { MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error); }

            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error); }
            finally { this.Cursor = Cursors.Arrow; }
        }

        private void forParcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (MobileNumber.Trim().Length == 10)
                {
                    if (DiaFittingID > 0)
                    {
                        CommonFunctions objBLLCommon = new CommonFunctions();
                        // Each value is shown as issued, received and the difference between them,
                        // and empty boxes count as 0. For example, 10.500 issued and 9.800
                        // received give (I:10.500 R:9.800 D:0.700), with D formatted by WtDecimal.
                        string grossPcs = "(I:" + txtTotalGross.Text + " R:" + txtJamaWt.Text + " D:" + (Convert.ToDecimal(txtTotalGross.Text.Trim() == "" ? "0" : txtTotalGross.Text.Trim()) - Convert.ToDecimal(txtJamaWt.Text.Trim() == "" ? "0" : txtJamaWt.Text.Trim())).ToString(WtDecimal) + ")";
                        string netWtStr = "(I:" + txtTotalNet.Text + " R:" + txtNetJamaWt.Text + " D:" + (Convert.ToDecimal(txtTotalNet.Text.Trim() == "" ? "0" : txtTotalNet.Text.Trim()) - Convert.ToDecimal(txtNetJamaWt.Text.Trim() == "" ? "0" : txtNetJamaWt.Text.Trim())).ToString(WtDecimal) + ")";
                        string cpgPcs = "(I:0 R:0 D:0)";
                        // Labour total goes only in the difference slot. The issued and received
                        // slots stay 0.
                        string amountvalue = "(I:0 R:0 D:" + txtTotalLabor.Text + ")";
                        string message = GV.GetSMSMessage((int)SMSTemplateType.DeliveryChallanAndReceipt, txtProcessNo.Text, dtpDate.Text, grossPcs, netWtStr, cpgPcs, amountvalue,
                        (int)SMSFlag.ForParcel, ProcessTypeID);

                        if (GV.RemainingMsg < 1)
                        {
                            MessageBox.Show("Your SMS pack limit is over.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        else
                        {
                            objBLLCommon.SendSMS(MobileNumber, message, txtProcessNo.Text, lblFormCaption.Text, GV.CompanyID, GV.UserID, true);
                            MessageBox.Show("SMS send successfully.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    { MessageBox.Show("Please save " + lblFormCaption.Text + " then send SMS.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error); }
                }
                else
                { MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error); }

            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error); }
            finally { this.Cursor = Cursors.Arrow; }
        }

        /// <summary>
        /// Opens the account dialog in add mode for this process. When it returns a new ID, the
        /// craftsman list is reloaded and that ID is selected.
        /// </summary>
        private void btnAddKarigar_Click(object sender, EventArgs e)
        {
            try
            {
                frmCustomer2 frmKarigar = new frmCustomer2();
                frmKarigar.OnTheFlyAdd = true;
                frmKarigar.AccountTypeID = 3;
                frmKarigar.OntheFlyAddProcessID = ProcessTypeID;
                frmKarigar.ShowDialog();
                if (frmKarigar.ID > 0)
                {
                    ProcessMaster objBLL = new ProcessMaster();
                    ComboUtils.FillComboBox(cmbKarigar, objBLL.GetKarigarListByProcessID(ProcessTypeID, GV.CompanyID, GV.UserID), true, "CustName", "CustID");
                    cmbKarigar.SelectedValue = frmKarigar.ID;
                    // The Leave handler is called directly so the usual follow-up for a selected
                    // craftsman runs. It receives null arguments, so it must not depend on sender
                    // or e.
                    cmbKarigar_Leave(null, null);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally { this.Cursor = Cursors.Arrow; }
        }

        private void cmbItemNameI_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                // Unlike the returnable item combo, this autocomplete does not check
                // GV.AutoFillItem.
                FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        private void cmbDiaSize_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sends the issue message by WhatsApp instead of SMS. This path does not check or
        /// decrement the remaining SMS count.
        /// </summary>
        private void onlyIssueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
                {
                    if (MobileNumber.Trim().Length == 10)
                    {
                        // For an unsaved record nothing is sent and no message is shown, unlike
                        // the SMS handlers.
                        if (DiaFittingID > 0)
                        {
                            CommonFunctions objBLLCommon = new CommonFunctions();
                            string message = GV.GetSMSMessage((int)SMSTemplateType.DeliveryChallanAndReceipt, txtProcessNo.Text, dtpDate.Text, txtTotalGross.Text, txtTotalNet.Text, "0", "0",
                                  (int)SMSFlag.OnlyIssue, ProcessTypeID);

                            objBLLCommon.WhatsAppSingleMessage(MobileNumber, message, "", "");

                            MessageBox.Show("SMS send successfully.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);                            
                        }
                    }
                    else
                    { MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error); }
                }
                catch (Exception ex)
                { MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error); }
                finally { this.Cursor = Cursors.Arrow; }
        }
    }
}
