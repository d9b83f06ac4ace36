/*
 * Handles the entry screen's events: editing and deleting return-grid rows, keyboard shortcuts on
 * the item, cmbKarigar and lot combos, the opening and closing balance display, a lot panel for
 * creating or editing lots, and sending messages or a PDF to MobileNumber. Most handlers
 * recalculate or refocus by calling the form's Calculate… and Fill… methods, which work on shared
 * fields such as dtReturn, CustID, LotID, ID and MobileNumber. Leaving cmbKarigar fills
 * MobileNumber and the balances, so the send actions depend on a selection having been made there
 * first. LotID carries the lot being edited between the F4 key, the lot panel and the save button,
 * and is reset to 0 after each save.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNiaLib.Utilities;


namespace FentaNia.LanvaRio
{
    public partial class frmMasterPiece : Form
    {
        /// <summary>
        /// Double-clicking the delete column removes the row after confirmation; double-clicking
        /// any other cell copies that row into the return entry controls for editing. A header
        /// double-click gives RowIndex -1 and is ignored.
        /// </summary>
        private void grdReturnDetails_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    if (grdReturnDetails.Columns[e.ColumnIndex].Name == "gcDeleteR")
                    {
                        if (MessageBox.Show("Are You Sure, You Want To Delete " + grdReturnDetails.CurrentRow.Cells["gcItemNameR"].Value.ToString() + " ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // The dtReturn row bound to the clicked grid row is removed, so a
                            // sorted grid removes the row clicked.
                            dtReturn.Rows.Remove(((DataRowView)grdReturnDetails.Rows[e.RowIndex].DataBoundItem).Row);
                            // After rebinding, the row amounts and the return totals are
                            // recalculated so the totals match the shortened table.
                            grdReturnDetails.DataSource = dtReturn;
                            CalculateAmountR();
                            CalculateTotalReturn();
                            CalculateFinal();
                            // Once the table is empty or the edited row is deleted there is no row
                            // left to edit, so edit mode is cleared; deleting an earlier row moves
                            // GridReturnIndex back by one.
                            if (dtReturn.Rows.Count == 0 || e.RowIndex == GridReturnIndex)
                            {
                                IsEditReturn = false;
                            }
                            else if (e.RowIndex < GridReturnIndex)
                            {
                                GridReturnIndex--;
                            }
                        }
                    }
                    else
                    {
                        // Tag values 1 and 2 map to combo indexes 0 and 1; any other value is used
                        // as the index itself, except tag 0 (nothing chosen), which clears the
                        // selection; tag 3 selects index 3.
                        int _tag = Convert.ToInt32(grdReturnDetails.CurrentRow.Cells["gcSglDblR"].Value);
                        if (_tag == 1 || _tag == 2)
                        {
                            cmbSglDblR.SelectedIndex = _tag - 1;
                        }
                        else
                        {
                            cmbSglDblR.SelectedIndex = _tag == 0 ? -1 : _tag;
                        }
                        // WtDecimal acts as the weight format string here; when it equals "0",
                        // values are formatted with no decimals, otherwise with three.
                        dtpDateR.Value = Convert.ToDateTime(grdReturnDetails.CurrentRow.Cells["gcIRDateR"].Value);
                        cmbItemNameR.SelectedValue = Convert.ToInt64(grdReturnDetails.CurrentRow.Cells["gcItemIDR"].Value);
                        cmbSglDblR.Text = NumChecking.GetFormattedValue(grdReturnDetails.CurrentRow.Cells["gcSglDblR"].Value, (WtDecimal == "0" ? 0 : 3));
                        txtDieR.Text = NumChecking.GetFormattedValue(grdReturnDetails.CurrentRow.Cells["gcDieQtyR"].Value, 0);
                        txtRateR.Text = NumChecking.GetFormattedValue(grdReturnDetails.CurrentRow.Cells["gcRateR"].Value, 3);
                        txtAmountR.Text = grdReturnDetails.CurrentRow.Cells["gcAmountR"].Value.ToString();
                        txtWaxRate.Text = NumChecking.GetFormattedValue(grdReturnDetails.CurrentRow.Cells["gcMinRateR"].Value, 3);
                        txtWaxAmt.Text = NumChecking.GetFormattedValue(grdReturnDetails.CurrentRow.Cells["gcMinAmtR"].Value, 3);
                        txtWaxWt.Text = NumChecking.GetFormattedValue(grdReturnDetails.CurrentRow.Cells["gcMinWtR"].Value, 3);
                        // Edit mode and the stored row index tell later code which dtReturn row
                        // the edited controls belong to.
                        IsEditReturn = true;
                        GridReturnIndex = e.RowIndex;
                        cmbItemNameR.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any error while loading the row is shown as a message instead of escaping the
                // event handler; the finally block always restores the arrow cursor.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally { this.Cursor = Cursors.Arrow; }
        }

        private void btnAddItemR_Click(object sender, EventArgs e)
        {
        }

        private void txtRetRubberAmt_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Recalculates the issue rubber amount, then copies the issue wax rate into the return wax
        /// rate so the return side starts with the same rate.
        /// </summary>
        private void txtIssRubberRate_Leave(object sender, EventArgs e)
        {
            CalculateTotalIssueRubberAmount();
            txtRetWaxRate.Text = txtIssWaxRate.Text;
            chkReturn.Focus();
        }

        /// <summary>
        /// Both return rubber fields recalculate the same return wax total when focus leaves them.
        /// </summary>
        private void txtRetRubberWt_Leave_1(object sender, EventArgs e)
        {
            CalculateTotalReturnWaxAmount();             
        }

        private void txtRetRubberRate_Leave(object sender, EventArgs e)
        {
            CalculateTotalReturnWaxAmount();
        }

        /// <summary>
        /// F2 opens the add-party action and returns at once, so the key is not passed on to
        /// auto-complete.
        /// </summary>
        private void cmbKarigar_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                btnAddKarigar_Click(sender, e);
                return;
            }
            // Auto-complete runs only when the combo has text and the global GV.AutoFillItem
            // option is on.
            if (((ComboBox)sender).Text != "" && GV.AutoFillItem)
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        /// <summary>
        /// F2 on the issue item combo goes to the add-item action; other keys feed auto-complete
        /// under the same conditions as cmbKarigar.
        /// </summary>
        private void cmbItemNameI_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                btnAddItemName_Click(sender, e); ;
                return;
            }
            if (((ComboBox)sender).Text != "" && GV.AutoFillItem)
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        /// <summary>
        /// Opens the item form in add mode only when the typed text matches no list entry, and
        /// passes the typed text as the new item name with reference type 12.
        /// </summary>
        private void btnAddItemName_Click(object sender, EventArgs e)
        {
            if (cmbItemNameI.SelectedIndex < 0)
            {
                frmItem2 _frmItem = new frmItem2();
                _frmItem.OnTheFlyAdd = true;
                _frmItem.ItemName = cmbItemNameI.Text.Trim();
                _frmItem.OntheFlyAddRefType = 12;
                _frmItem.ShowDialog();
                // A positive ID means an item was saved; the list is reloaded before selecting the
                // new ID so that ID exists among the combo values.
                if (_frmItem.ID > 0)
                {
                    FillItem();
                    cmbItemNameI.SelectedValue = _frmItem.ID;
                    cmbItemNameI.Focus();
                }
            }
        }

        private void cmbItemNameI_DropDownClosed(object sender, EventArgs e)
        {
            cmbItemNameI.Focus();
        }

        /// <summary>
        /// Opening the drop-down on focus lets the user pick from the list without pressing a key.
        /// </summary>
        private void cmbItemNameI_Enter(object sender, EventArgs e)
        {
            ((ComboBox)sender).DroppedDown = true;
        }

        /// <summary>
        /// F2 here either edits the selected return item or adds a new one, depending on whether
        /// the text matches a list entry.
        /// </summary>
        private void cmbItemNameR_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                btnAddItem_Click_1(sender, e);;
                return;
            }
            if (((ComboBox)sender).Text != "" && GV.AutoFillItem)
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        /// <summary>
        /// With a selection the item form opens in edit mode for that ID; without one it opens in
        /// add mode with the typed text and reference type 9.
        /// </summary>
        private void btnAddItem_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (cmbItemNameR.SelectedIndex >= 0)
                {
                    frmItem2 _frmItem = new frmItem2();
                    _frmItem.OnTheFly = true;
                    _frmItem.ID = Convert.ToInt32(cmbItemNameR.SelectedValue);
                    _frmItem.ShowDialog();
                    if (_frmItem.ID > 0)
                    {
                        // Re-selecting the ID and running the Leave handler with null arguments
                        // reapplies whatever the Leave handler derives from the selected item
                        // after the edit.
                        cmbItemNameR.SelectedValue = _frmItem.ID;
                        cmbItemNameR_Leave(null, null);
                    }
                }
                else
                {

                    frmItem2 _frmItem = new frmItem2();
                    _frmItem.OnTheFlyAdd = true;
                    _frmItem.ItemName = cmbItemNameR.Text.Trim();
                    _frmItem.OntheFlyAddRefType = 9;
                    _frmItem.ShowDialog();
                    if (_frmItem.ID > 0)
                    {
                        ProcessNew _mprocessNew = new ProcessNew();
                        // The return item list is reloaded from the stock list for this process
                        // type so the new item can be selected; only the second table is used.
                        DataSet _dsItemStockR = _mprocessNew.GetItemStockListForProcess(0, GV.CompanyID, this.ProcessTypeID, 0, GV.ParentCompID);
                        // The guard avoids indexing a table that is absent; in that case the combo
                        // keeps its old list and the new ID may not be found.
                        if (_dsItemStockR.Tables.Count > 1)
                        {
                            // The copy is bound, so the combo does not share the DataTable held by
                            // the DataSet; the display column is MetalFrom and the value column is
                            // ItemID.
                            ComboUtils.FillComboBox(cmbItemNameR, _dsItemStockR.Tables[1].Copy(), true, "MetalFrom", "ItemID");
                        }
                        cmbItemNameR.SelectedValue = _frmItem.ID;
                        cmbItemNameR_Leave(null, null);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally { this.Cursor = Cursors.Arrow; }
        }

        private void cmbItemNameR_DropDownClosed(object sender, EventArgs e)
        {
            cmbItemNameR.Focus();
           
        }

        private void cmbItemNameR_Enter(object sender, EventArgs e)
        {
            ((ComboBox)sender).DroppedDown = true;
        }

        /// <summary>
        /// Enter (key char 13) on an empty issue item combo skips straight to the issue wax weight
        /// box.
        /// </summary>
        private void cmbItemNameI_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13 && cmbItemNameI.Text.Trim() == "")
            {
                txtIssWaxWt.Focus();
                
            }

        }

        private void cmbItemNameR_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Enter moves to chkReturn; other keys go through NumChecking's decimal key filter with
        /// the current text and 3.
        /// </summary>
        private void txtIssRubberRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                chkReturn.Focus();
            }
            else
                NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
        }

        /// <summary>
        /// Enter goes to the wax weight box when it is visible, otherwise SendKeys sends Tab to
        /// move to the next control in tab order.
        /// </summary>
        private void txtRateR_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                if (txtWaxWt.Visible==true)
                {
                    txtWaxWt.Focus();

                }
                else
                {
                    SendKeys.Send("{TAB}");
                }
            }
            else
                NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
        }

        private void label3_Click(object sender, EventArgs e)
        {

        }

        private void txtIssDesign_TextChanged(object sender, EventArgs e)
        {

        }

        private void label4_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Both min fields recalculate the return wax amount when focus leaves them.
        /// </summary>
        private void txtMinWt_Leave(object sender, EventArgs e)
        {
            CalculateWaxAmountReturn();
        }

        private void txtMinRate_Leave(object sender, EventArgs e)
        {
            CalculateWaxAmountReturn();
        }

        private void txtMinRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
        }

        private void txtRemarksR_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// CustID is reset to 0 before the check, so clearing the combo does not leave the previous
        /// party's ID behind.
        /// </summary>
        private void cmbKarigar_Leave(object sender, EventArgs e)
        {
            CustID = 0;
            if (cmbKarigar.SelectedIndex >= 0)
            {
                CustID = Convert.ToInt64(cmbKarigar.SelectedValue);
                // Balances and MobileNumber are refreshed only for a real selection; with no
                // selection they keep their previous values.
                CalculateRunningGrossAndCash();
            }
            cmbKarigar.BackColor = Color.White;

        }

        /// <summary>
        /// Reads the opening cash, weight and quantity for the selected party as of dtpDate, adds
        /// this entry's differences to get the closing values, and colours both sets of labels.
        /// Both group boxes stay hidden when nothing is selected.
        /// </summary>
        private void CalculateRunningGrossAndCash()
        {
            gbOpening.Visible = false;
            gbClosing.Visible = false;
            FentaNia.BLL.Customer _mCustomer = new FentaNia.BLL.Customer();
            if (cmbKarigar.SelectedIndex >= 0)
            {               
                    // The first row of the first table supplies the opening figures and the mobile
                    // number; GV.QtyUnitInAcc is passed through to the query.
                    DataSet _ds = _mCustomer.GetAccountSumByDateAndAccountID(dtpDate.Value, Convert.ToInt64(cmbKarigar.SelectedValue), GV.CompanyID, GV.QtyUnitInAcc);
                    DataTable _dt = _ds.Tables[0];
                    MobileNumber = "";
                    if (_dt.Rows.Count > 0)
                    {
                        MobileNumber = _dt.Rows[0]["Mobile"].ToString();
                    }
                    // When the account sum gives no mobile number and the record has an ID, the
                    // customer record is used as a second source.
                    if (MobileNumber == "" && ID > 0)
                    {
                        DataTable _dtCustomer = GM.GetCustomerListByID(Convert.ToInt32(cmbKarigar.SelectedValue));
                        if (_dtCustomer.Rows.Count > 0)
                        {
                            MobileNumber = _dtCustomer.Rows[0]["Mobile"].ToString();
                        }
                    }
               
                gbOpening.Visible = true;
                gbOpening.Text = "";
                gbClosing.Visible = true;
                gbClosing.Text = "";

                // All six balances are zeroed first, so a party with no account row shows zero
                // rather than the previous party's figures.
                OpeningCash = 0;
                OpeningGross = 0;
                OpeningQty = 0;

                ClosingCash = 0;
                ClosingGross = 0;
                ClosingQty = 0;

                if (_dt.Rows.Count > 0)
                {
                    OpeningCash = Convert.ToDecimal(_dt.Rows[0]["Cash"]);
                    OpeningGross = Convert.ToDecimal(_dt.Rows[0]["Gross"]);
                    OpeningQty = Convert.ToInt64(_dt.Rows[0]["Qty"]);
                }


                // Closing = opening + the difference boxes, and an empty box counts as zero.
                // Example: opening cash -250 and txtAmtDiff "100" give closing cash -150.
                ClosingCash = OpeningCash + Convert.ToDecimal(txtAmtDiff.Text.Trim() == "" ? "0.00" : txtAmtDiff.Text.Trim());
                ClosingGross = OpeningGross + Convert.ToDecimal(txtWtDiff.Text.Trim() == "" ? "0" : txtWtDiff.Text.Trim());
                ClosingQty = OpeningQty + Convert.ToInt64(txtQtyDiff.Text.Trim() == "" ? "0" : txtQtyDiff.Text.Trim());


                // Non-negative values get GV.CrTerm in green, zero shows the bare number in blue,
                // and negative values are shown without the sign plus GV.DbTerm in red. Example:
                // -250 shows "250.00" followed by GV.DbTerm.
                if (OpeningCash >= 0)
                {
                    lblOpeningCashCrDb.Text = OpeningCash.ToString("0.00") + " " + GV.CrTerm;
                    lblOpeningCash.ForeColor =
                        lblOpeningCashCrDb.ForeColor = System.Drawing.Color.Green;
                    if (OpeningCash == 0)
                    {
                        lblOpeningCashCrDb.Text = OpeningCash.ToString("0.00");
                        lblOpeningCash.ForeColor =
                         lblOpeningCashCrDb.ForeColor = System.Drawing.Color.Blue;
                    }
                }
                else
                {
                    lblOpeningCashCrDb.Text = (OpeningCash * -1).ToString("0.00") + " " + GV.DbTerm;
                    lblOpeningCash.ForeColor =
                        lblOpeningCashCrDb.ForeColor = System.Drawing.Color.Red;
                }

                // Weight uses WtDecimal as its format string, so 12.5 shows as "12.500" when
                // WtDecimal is "0.000".
                if (OpeningGross >= 0)
                {
                    lblOpeningWeightCrDb.Text = OpeningGross.ToString(WtDecimal) + " " + GV.CrTerm;
                    lblOpeningWeight.ForeColor =
                        lblOpeningWeightCrDb.ForeColor = System.Drawing.Color.Green;
                    if (OpeningGross == 0)
                    {
                        lblOpeningWeightCrDb.Text = OpeningGross.ToString(WtDecimal);
                        lblOpeningWeight.ForeColor =
                        lblOpeningWeightCrDb.ForeColor = System.Drawing.Color.Blue;
                    }
                }
                else
                {
                    lblOpeningWeightCrDb.Text = (OpeningGross * -1).ToString(WtDecimal) + " " + GV.DbTerm;
                    lblOpeningWeight.ForeColor =
                        lblOpeningWeightCrDb.ForeColor = System.Drawing.Color.Red;
                }

                if (OpeningQty >= 0)
                {
                    lblOpeningQtyCrDb.Text = OpeningQty.ToString("0") + " " + GV.CrTerm;
                    lblOpeningQty.ForeColor =
                        lblOpeningQtyCrDb.ForeColor = System.Drawing.Color.Green;
                    if (OpeningQty == 0)
                    {
                        lblOpeningQtyCrDb.Text = OpeningQty.ToString("0");
                        lblOpeningQty.ForeColor =
                        lblOpeningQtyCrDb.ForeColor = System.Drawing.Color.Blue;
                    }
                }
                else
                {
                    lblOpeningQtyCrDb.Text = (OpeningQty * -1).ToString("0") + " " + GV.DbTerm;
                    lblOpeningQty.ForeColor =
                        lblOpeningQtyCrDb.ForeColor = System.Drawing.Color.Red;
                }

                // The closing labels are drawn from the ClosingCash, ClosingGross and ClosingQty
                // fields set above, so those must be assigned before this call.
                CalculateClosing();

            }
        }

        /// <summary>
        /// Formats the three closing balances with the same colour rules as the opening ones: above
        /// zero Cr in green, zero plain in blue, below zero shown as a positive number with Db in
        /// red.
        /// </summary>
        private void CalculateClosing()
        {
            if (ClosingCash > 0)
            {
                lblClosingCashCrDb.Text = Math.Abs(ClosingCash).ToString("0.00") + " " + GV.CrTerm;
                lblClosingCash.ForeColor =
                    lblClosingCashCrDb.ForeColor = System.Drawing.Color.Green;
            }
            else if (ClosingCash == 0)
            {
                lblClosingCashCrDb.Text = Math.Abs(ClosingCash).ToString("0.00");
                lblClosingCash.ForeColor =
                    lblClosingCashCrDb.ForeColor = System.Drawing.Color.Blue;
            }
            else
            {
                // Math.Abs drops the sign, so -150 shows as "150.00" followed by GV.DbTerm.
                lblClosingCashCrDb.Text = Math.Abs(ClosingCash * -1).ToString("0.00") + " " + GV.DbTerm;
                lblClosingCash.ForeColor =
                    lblClosingCashCrDb.ForeColor = System.Drawing.Color.Red;
            }


            if (ClosingGross > 0)
            {
                lblClosingWeightCrDb.Text = Math.Abs(ClosingGross).ToString(WtDecimal) + " " + GV.CrTerm;
                lblClosingWeight.ForeColor =
                    lblClosingWeightCrDb.ForeColor = System.Drawing.Color.Green;
            }
            else if (ClosingGross == 0)
            {
                lblClosingWeightCrDb.Text = Math.Abs(ClosingGross).ToString(WtDecimal);
                lblClosingWeight.ForeColor =
                    lblClosingWeightCrDb.ForeColor = System.Drawing.Color.Blue;
            }
            else
            {
                lblClosingWeightCrDb.Text = Math.Abs(ClosingGross * -1).ToString(WtDecimal) + " " + GV.DbTerm;
                lblClosingWeight.ForeColor =
                    lblClosingWeightCrDb.ForeColor = System.Drawing.Color.Red;
            }


            if (ClosingQty > 0)
            {
                lblClosingQtyCrDb.Text = Math.Abs(ClosingQty).ToString("0") + " " + GV.CrTerm;
                lblClosingQty.ForeColor =
                    lblClosingQtyCrDb.ForeColor = System.Drawing.Color.Green;
            }
            else if (ClosingQty == 0)
            {
                lblClosingQtyCrDb.Text = Math.Abs(ClosingQty).ToString("0");
                lblClosingQty.ForeColor =
                    lblClosingQtyCrDb.ForeColor = System.Drawing.Color.Blue;
            }
            else
            {
                lblClosingQtyCrDb.Text = Math.Abs(ClosingQty * -1).ToString("0") + " " + GV.DbTerm;
                lblClosingQty.ForeColor =
                    lblClosingQtyCrDb.ForeColor = System.Drawing.Color.Red;
            }
        }

        private void cmbKarigar_Enter(object sender, EventArgs e)
        {
            ((ComboBox)sender).DroppedDown = true;
        }

        private void grdReturnDetails_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Handling this event replaces the grid's default data error dialog with this single
        /// message.
        /// </summary>
        private void grdReturnDetails_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("Please Enter Only Digits", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Turning KeyPreview off while the grid has focus stops the form from seeing keys first,
        /// so the grid's own KeyDown handles Return and Tab; the Leave handler turns it back on.
        /// </summary>
        private void grdReturnDetails_Enter(object sender, EventArgs e)
        {
            this.KeyPreview = false;
        }

        private void grdReturnDetails_KeyDown(object sender, KeyEventArgs e)
        {
            // Suppressing the key stops the grid's default move, and the cursor jumps along
            // editable columns 3 → 5 → 6 → 9 and then to column 3 of the next row.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                e.SuppressKeyPress = true;
                int c = grdReturnDetails.CurrentCell.ColumnIndex;
                int r = grdReturnDetails.CurrentCell.RowIndex;
                // In the last row, column 9 has no next row to move to, so the key does nothing
                // there; keys in other columns also do nothing.
                if (r == grdReturnDetails.RowCount - 1 && c == 9)
                {

                }
                else if (c == 3)
                {
                    grdReturnDetails.CurrentCell = grdReturnDetails.Rows[r].Cells[5];
                }
                else if (c == 5)
                {
                    grdReturnDetails.CurrentCell = grdReturnDetails.Rows[r].Cells[6];
                }
                else if (c == 6)
                {
                    grdReturnDetails.CurrentCell = grdReturnDetails.Rows[r].Cells[9];
                }
                else if (c == 9)
                {
                    grdReturnDetails.CurrentCell = grdReturnDetails.Rows[r + 1].Cells[3];
                }
            }

        }

        private void grdReturnDetails_Leave(object sender, EventArgs e)
        {
            this.KeyPreview = true;
        }

        /// <summary>
        /// Toggles the lot panel, positioned 60 pixels below cmbLotNo each time. When opening with
        /// LotID above 0, that lot's number, item and weight are loaded for editing.
        /// </summary>
        private void btnAddLotNo_Click_1(object sender, EventArgs e)
        {
            pnlLot.Top = cmbLotNo.Bottom + 60;
            pnlLot.Left = cmbLotNo.Left;
            if (pnlLot.Visible)
            {
                pnlLot.Visible = false;
                cmbLotNo.Focus();
            }
            else
            {
                pnlLot.Visible = true;
                if (LotID > 0)
                {
                    DataTable _dtLot = new FentaNia.BLL.LotSeries().GetLotByLotID(LotID);
                    if (_dtLot.Rows.Count > 0)
                    {
                        txtLotNo.Text = _dtLot.Rows[0]["LotNo"].ToString();
                        cmbItemNameNewLot.SelectedValue = Convert.ToInt64(_dtLot.Rows[0]["ItemID"]); ;
                        txtWeightLotNew.Text = _dtLot.Rows[0]["Weight"].ToString();
                    }
                }

                txtLotNo.Focus();
            }
            
        }

        private void cmbLotNo_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                btnAddLotNo_Click_1(sender, e);
                return;
            }
            // F4 sets LotID from the selected lot (0 when nothing is selected) before opening the
            // panel, so the panel edits that lot; F2 uses LotID as it stands.
            if (e.KeyCode == Keys.F4)
            {
                LotID = Convert.ToInt64(cmbLotNo.SelectedIndex < 0 ? 0 : cmbLotNo.SelectedValue);
                btnAddLotNo_Click_1(sender, e);
                return;
            }
            if (((ComboBox)sender).Text != "" && GV.AutoFillItem)
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        /// <summary>
        /// Checks run in this order: lot number present, then no duplicate; only then is the lot
        /// saved with the entered item, weight (empty counts as zero) and date, plus the chkAuto
        /// state.
        /// </summary>
        private void btnLotSave_Click(object sender, EventArgs e)
        {
            if (txtLotNo.Text.Trim() == "")
            {
                MessageBox.Show("Please Enter Lot No.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtLotNo.Focus();
                return;
            }

            if (IsDuplicateLotNo() == true)
            {
                MessageBox.Show("Duplicate Lot No Not Allowed", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtLotNo.Focus();
                return;
            }

            // The save returns the lot's ID; a result of 0 or less leaves the panel open with its
            // values unchanged.
            LotID = new FentaNia.BLL.LotSeries().SaveLotSeriesForKarigarIR(LotID, txtLotNo.Text.Trim(),
                                    Convert.ToInt64(cmbItemNameNewLot.SelectedValue),
                                    Convert.ToDecimal(txtWeightLotNew.Text.Trim() == "" ? "0" : txtWeightLotNew.Text.Trim()),
                                    dtpLotDate.Value,0,GV.CompanyID,0,null,chkAuto.Checked);

            if (LotID > 0)
            {
                // The lot list is reloaded before the new ID is selected, so the ID exists among
                // the combo values.
                ComboUtils.FillComboBox(cmbLotNo, new FentaNia.BLL.LotSeries().GetProcessLotList(GV.CompanyID, 0, 0), true, "LotNo","LotID");
                cmbLotNo.SelectedValue = LotID;
                pnlLot.Visible = false;
                cmbLotNo.Focus();
                // Resetting LotID and the fields makes the next F2 open an empty panel for a new
                // lot, and lets chkAuto generate a number again.
                LotID = 0;
                txtLotNo.Text = "";
                cmbItemNameNewLot.SelectedValue = -1;
                txtWeightLotNew.Text = "";
            }
           
        }

        /// <summary>
        /// Checks LotNo in tblLotSeries within the current GV.CompanyID, passing LotID with its
        /// column; LotID is 0 for a new lot and the loaded lot's ID when editing after F4.
        /// </summary>
        private bool IsDuplicateLotNo()
        {
             CommonFunctions cf = new CommonFunctions();
             return cf.CheckDuplicate("tblLotSeries", "LotNo", txtLotNo.Text.Trim(), "LotID", LotID, "CompanyID", GV.CompanyID);
            
        }

        /// <summary>
        /// Same add-on-the-fly flow as the issue item combo, but no reference type is set.
        /// </summary>
        private void btnAddItemNewLot_Click(object sender, EventArgs e)
        {
            if (cmbItemNameNewLot.SelectedIndex < 0)
            {
                frmItem2 _frmItem = new frmItem2();
                _frmItem.OnTheFlyAdd = true;
                _frmItem.ItemName = cmbItemNameNewLot.Text.Trim();
                _frmItem.ShowDialog();
                if (_frmItem.ID > 0)
                {
                    FillItem();
                    cmbItemNameNewLot.SelectedValue = _frmItem.ID;
                    cmbItemNameNewLot.Focus();
                }
            }
        }

        private void btnLotClose_Click(object sender, EventArgs e)
        {
            pnlLot.Visible = false;
            cmbLotNo.Focus();
        }

        private void imgLot_Click(object sender, EventArgs e)
        {
            btnLotClose_Click(null, null);
        }

        /// <summary>
        /// Auto numbering applies only to a new lot (LotID 0); when editing, ticking the box leaves
        /// the existing number alone.
        /// </summary>
        private void chkAuto_CheckedChanged(object sender, EventArgs e)
        {
            if (LotID == 0)
            {
                if (chkAuto.Checked)
                {
                    txtLotNo.Enabled = false;
                    txtLotNo.ReadOnly = true;
                    CommonFunctions _comFunctions = new CommonFunctions();
                  
                     // SetCode builds the next code with prefix "LOT" from tblLotSeries, counting
                     // only this company's auto lots whose number starts with LOT.
                     txtLotNo.Text = _comFunctions.SetCode("LOT", "tblLotSeries", "LotNo", "CompanyID=" + GV.CompanyID +" AND IsAuto=1 AND  Left(tblLotSeries.LotNo,3)='LOT'");
                     
                }
                else
                {
                    txtLotNo.Enabled = true;
                    txtLotNo.ReadOnly = false;
                }
            }
        }

        /// <summary>
        /// The send menu opens at the mouse only when the trimmed MobileNumber is exactly 10
        /// characters long.
        /// </summary>
        private void btnWhatsapp_Click(object sender, EventArgs e)
        {
            if (MobileNumber.Trim().Length == 10)
            {
                this.Cursor = Cursors.WaitCursor;
                cmSendWhatsApp.Show(MousePosition);
                this.Cursor = Cursors.Arrow;
            }
            else { MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        private void btnSendSMS_Click_1(object sender, EventArgs e)
        {
            cmSMS.Show(MousePosition);
        }

        /// <summary>
        /// For a saved record (ID above 0), builds message 38 for this process number and date in
        /// mode 1 and sends it with WhatsAppSingleMessage; when ID is 0 nothing is sent and nothing
        /// is shown.
        /// </summary>
        private void onlyIssueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (MobileNumber.Trim().Length == 10)
                {
                    if (ID > 0)
                    {
                        CommonFunctions _mComFunctions = new CommonFunctions();
                        string _message = GV.GetSMSMessage(38, txtProcessNo.Text, dtpDate.Text, "0", "0", "0", "0", 1, this.ProcessTypeID);                      
                        _mComFunctions.WhatsAppSingleMessage(MobileNumber, _message, "", "");
                        MessageBox.Show("SMS send successfully.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else { MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error); }


            }
            catch (Exception ex) { MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error); }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }


        }

        /// <summary>
        /// Same as the issue-only send but uses mode 2 and shows no success message.
        /// </summary>
        private void onlyReceiptToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (MobileNumber.Trim().Length == 10)
                {
                    if (ID > 0)
                    {

                        CommonFunctions _mComFunctions = new CommonFunctions();
                        string _message = GV.GetSMSMessage(38, txtProcessNo.Text, dtpDate.Text, "0", "0", "0", "0", 2, this.ProcessTypeID);
                        _mComFunctions.WhatsAppSingleMessage(MobileNumber, _message, "", "");

                    }
                }
                else { MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error); }


            }
            catch (Exception ex) { MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error); }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Uses mode 3 and passes a balance string; txtAmtDiff "125.50" gives "(I:0 R:0 D:125.50)".
        /// </summary>
        private void bothToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (MobileNumber.Trim().Length == 10)
                {
                    if (ID > 0)
                    {

                        CommonFunctions _mComFunctions = new CommonFunctions();
                        string _balQty = "(I:0 R:0 D:" + txtAmtDiff.Text + ")";
                        string _message = GV.GetSMSMessage(38, txtProcessNo.Text, dtpDate.Text, "0", "0", "0", _balQty, 3, this.ProcessTypeID);
                        _mComFunctions.WhatsAppSingleMessage(MobileNumber, _message, "", "");
                    }
                }
                else { MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error); }


            }
            catch (Exception ex) { MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error); }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Opens the report form with DirectExport, and Show followed by Hide runs its load, which
        /// sets FileName. That file is then sent to MobileNumber with an empty message text; this
        /// path does not check the length of MobileNumber.
        /// </summary>
        private void toolStripMenuPDF_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                if (ID > 0)
                {
                    FentaNia.LanvaRio.Reports.frmRptMasterPiece RptMaster = new Reports.frmRptMasterPiece();
                    RptMaster.ProcessID = ID;
                    RptMaster.ShowOnlyReport = true;
                    RptMaster.DirectExport = true;
                    RptMaster.Show();
                    RptMaster.Hide();
                    FileName = RptMaster.FileName;
                    RptMaster.Dispose();
                    if (FileName == "")
                        return;
                    this.Cursor = Cursors.WaitCursor;
                    CommonFunctions _mComFunctions = new CommonFunctions();
                    _mComFunctions.WhatsAppSingleMessage(MobileNumber, "", FileName, "");
                    MessageBox.Show("File send successfully.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Cursor = Cursors.Arrow;
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK); }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }


    }
}
