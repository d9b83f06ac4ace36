/*
 * Handles the user's actions on the vibrator process form. These cover editing and deleting lines
 * in the return grid, and opening, printing or deleting saved entries from the search grid. They
 * also tidy weight and value inputs, add or edit items and craftsmen without leaving the form, and
 * send an entry's totals by SMS or WhatsApp or its report as a PDF. The handlers share form
 * fields: ID must hold a saved entry's ID (above zero) before anything is sent, and IsEditReturn
 * with GridReturnIndex mark the return row loaded for editing. Messages are built from the total
 * text boxes as they stand on screen, and most errors end in a message box instead of propagating.
 */
using FentaNia.LanvaRio.Properties;
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FentaNia.LanvaRio
{
    public partial class frmVibratorProcess : Form
    {
        #region Events
        /// <summary>
        /// A double click on a return row either deletes that line, if the delete column was
        /// clicked, or loads the line back into the return entry controls for editing. Header
        /// clicks (row index -1) are ignored.
        /// </summary>
        private void grdReturn_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    int i = dtReturn.Rows.IndexOf(((DataRowView)grdReturn.Rows[e.RowIndex].DataBoundItem).Row);
                    if (grdReturn.Columns[e.ColumnIndex].Name == "gcDeleteR")
                    {
                        // The item name from the clicked row goes into the confirmation text, so a
                        // null cell there would throw and be reported by the catch below.
                        if (MessageBox.Show("Are You Sure, You Want To Delete " + grdReturn.CurrentRow.Cells["gcItemNameR"].Value.ToString() + " ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // The row is removed from the backing table and the table is re-bound.
                            // CalculateTotalReturn then recomputes the return totals without the
                            // deleted line.
                            dtReturn.Rows.RemoveAt(i);
                            grdReturn.DataSource = dtReturn;
                            CalculateTotalReturn();

                            // With no return lines left there is nothing to edit, so the edit flag
                            // is cleared and the next entry is handled as a new line.
                            if (dtReturn.Rows.Count == 0)
                                IsEditReturn = false;
                        }
                    }
                    else
                    {

                        dtpDateR.Value = Convert.ToDateTime(grdReturn.CurrentRow.Cells["gcIRDateR"].Value);

                        // The stored return type ID is used directly as the combo's position. This
                        // holds only while the combo's item order matches those IDs.
                        cmbTypeR.SelectedIndex = Convert.ToInt32(grdReturn.CurrentRow.Cells["gcRetTypeIDR"].Value.ToString());

                        ProcessNew Process = new ProcessNew();
                        // The item list is fetched fresh from the stock list, and the edited row's
                        // own item is appended to it. The selection below can then succeed even
                        // when that item no longer appears in the fetched list.
                        DataTable dtbl = Process.GetItemStockListForProcess(0, GV.CompanyID, ProcessTypeID, 0, GV.ParentCompID).Tables[1];
                        dtbl.Rows.Add(grdReturn.CurrentRow.Cells["gcItemIDR"].Value, grdReturn.CurrentRow.Cells["gcItemNameR"].Value, grdReturn.CurrentRow.Cells["gcCatIDR"].Value);
                        ComboUtils.FillComboBox(cmbItemNameR, dtbl.Copy(), true, "ItemName", "ItemID");
                        cmbItemNameR.SelectedValue = Convert.ToInt64(grdReturn.CurrentRow.Cells["gcItemIDR"].Value);

                        // Weights are shown with no decimals when WtDecimal is "0" and with three
                        // otherwise. For example, 12.5 shows as "12.500" in the three-decimal
                        // case.
                        txtGrossR.Text = NumChecking.GetFormattedValue(grdReturn.CurrentRow.Cells["gcGrossR"].Value, WtDecimal == "0" ? 0 : 3);
                        txtBagWtR.Text = NumChecking.GetFormattedValue(grdReturn.CurrentRow.Cells["gcLessR"].Value, WtDecimal == "0" ? 0 : 3);
                        // The less breakdown string is kept in a field rather than a control, so
                        // it travels with the line when it is saved again.
                        ReturnLessString = grdReturn.CurrentRow.Cells["gcLessStringR"].Value.ToString();
                        txtNetR.Text = NumChecking.GetFormattedValue(grdReturn.CurrentRow.Cells["gcNetR"].Value, WtDecimal == "0" ? 0 : 3);
                        txtGhat.Text = NumChecking.GetFormattedValue(grdReturn.CurrentRow.Cells["gcGhatR"].Value, WtDecimal == "0" ? 0 : 3);

                        cmbLaborPerR.SelectedValue = Convert.ToInt32(grdReturn.CurrentRow.Cells["gcLabourPerIDR"].Value.ToString());
                        txtAmountR.Text = grdReturn.CurrentRow.Cells["gcAmountR"].Value.ToString();
                        txtPcR.Text = grdReturn.CurrentRow.Cells["gcPcsR"].Value.ToString();
                        txtCatIDR.Text = grdReturn.CurrentRow.Cells["gcCatIDR"].Value.ToString();
                        txtCostUnitID.Text = grdReturn.CurrentRow.Cells["gcCostUnitIDR"].Value.ToString();
                        // Stock value and its measure unit are also held in fields, not controls,
                        // to carry the line's stock details through the edit.
                        StockValueR = Convert.ToDecimal(grdReturn.CurrentRow.Cells["gcStockValueR"].Value);
                        StockMUIDR = Convert.ToInt32(grdReturn.CurrentRow.Cells["gcStockMUIDR"].Value);

                        // These two fields together record that the entry controls now hold this
                        // grid row and which row it is.
                        IsEditReturn = true;
                        GridReturnIndex = i;
                        cmbItemNameR.Focus();

                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                // The cursor is reset in every case, including after an exception.
                Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// On leaving the field, the text is rewritten as a formatted weight, with anything
        /// non-numeric becoming a formatted zero. CalculateFinal then runs so the final figures
        /// reflect the new value.
        /// </summary>
        private void txtKasar_Leave(object sender, EventArgs e)
        {
            if (NumChecking.IsNumeric(((TextBox)sender).Text))
            {
                ((TextBox)sender).Text = CommonFunctions.FormatWt(Convert.ToDecimal(((TextBox)sender).Text), GV.IsMg);
            }
            else
            {
                ((TextBox)sender).Text = CommonFunctions.FormatWt(0, GV.IsMg);
            }
            CalculateFinal();
        }
        /// <summary>
        /// Same normalisation as txtKasar_Leave, also followed by CalculateFinal.
        /// </summary>
        private void txtVadharo_Leave(object sender, EventArgs e)
        {
            if (NumChecking.IsNumeric(((TextBox)sender).Text))
            {
                ((TextBox)sender).Text = CommonFunctions.FormatWt(Convert.ToDecimal(((TextBox)sender).Text), GV.IsMg);
            }
            else
            {
                ((TextBox)sender).Text = CommonFunctions.FormatWt(0, GV.IsMg);
            }
            CalculateFinal();
        }
        /// <summary>
        /// A double click on a saved entry prints it, deletes it, or loads it into the form,
        /// depending on the clicked column.
        /// </summary>
        private void grdSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    if (grdSearch.Columns[e.ColumnIndex].Name == "gcPrint")
                    {
                        // btnPrint_Click reads ID, so ID must be set to this row's entry before
                        // the call.
                        long editID = ID;
                        ID = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcProcessID"].Value.ToString());
                        btnPrint_Click(sender, e);
                        ID = editID;
                    }
                    else if (grdSearch.Columns[e.ColumnIndex].Name == "gcDeleteSearch")
                    {
                        // As for print, ID points at the clicked entry only while it is deleted, so
                        // a later save still writes the entry being edited.
                        long editID = ID;
                        ID = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcProcessID"].Value.ToString());
                        // Deletion requires the rights flag at index 2; without it the click does
                        // nothing.
                        if (ButtonUserRights[2])
                        {
                            if (MessageBox.Show("Are You Sure, You Want To Delete " + grdSearch.CurrentRow.Cells["gcProcessNo"].Value.ToString() + " ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                ProcessNew Process = new ProcessNew();
                                int StatusID = Convert.ToInt32(grdSearch.CurrentRow.Cells["gcStatusID"].Value.ToString());
                                // The description, craftsman name, total amount, entry number and
                                // date from the grid row are all passed to DeleteProcessNew along
                                // with the status, for its own use.
                                string Desc = lblFormCaption.Text + ", Karigar: " + grdSearch.CurrentRow.Cells["gcName"].Value.ToString();
                                OldCustomer = grdSearch.CurrentRow.Cells["gcName"].Value.ToString();
                                OldTotalAmount = Convert.ToDecimal(grdSearch.CurrentRow.Cells["gcTotalAmount"].Value.ToString());
                                string referanceno = grdSearch.CurrentRow.Cells["gcProcessNo"].Value.ToString();
                                DateTime entrydate = Convert.ToDateTime(grdSearch.CurrentRow.Cells["gcProcessDate"].Value.ToString());
                                Process.DeleteProcessNew(ID, 38, StatusID, referanceno, entrydate, Desc, OldCustomer, OldTotalAmount, GV.UserFullName, GV.CompanyID);
                                // The search grid is reloaded after the delete. The save button is
                                // turned off if the user lacks the rights flag at index 1.
                                RefreshGrid();
                                if (!ButtonUserRights[1])
                                    btnSave.Enabled = false;
                            }
                        }
                        ID = editID;
                    }
                    else
                    {
                        // The panel is cleared first so values from the previously shown entry
                        // cannot mix with the one about to be loaded.
                        FentaNiaLib.Utilities.FormNavigation.ClearControls(pnlMain.Controls);
                        ID = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcProcessID"].Value.ToString());
                        // The craftsman name and total amount are captured from the grid before
                        // FillControls loads the entry, keeping the values as they were before any
                        // edit.
                        OldCustomer = grdSearch.CurrentRow.Cells["gcName"].Value.ToString();
                        OldTotalAmount = Convert.ToDecimal(grdSearch.CurrentRow.Cells["gcTotalAmount"].Value.ToString());
                        FillControls();
                    }
                }


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// Limits typing in the issue per-bag less field to a decimal number with up to three
        /// places.
        /// </summary>
        private void txtIssueWtPerBagsLess_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
        }
        /// <summary>
        /// Same three-decimal limit for the return per-bag less field.
        /// </summary>
        private void txtReturnWtPerBagsLess_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
        }
        /// <summary>
        /// Auto-completes the issue item combo as the user types, skipping it while the text is
        /// empty.
        /// </summary>
        private void cmbItemNameI_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }
        private void pnlMain_Paint_1(object sender, PaintEventArgs e)
        {

        }

        private void chkAdLess_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// F2 opens the item form for the return item combo. Other keys auto-complete only when the
        /// AutoFillItem setting is on and text has been typed.
        /// </summary>
        private void cmbItemNameR_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                btnAddItem_Click_1(sender, e);
            else
            {
                if (((ComboBox)sender).Text != "" && GV.AutoFillItem)
                    ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        /// <summary>
        /// Opens the item form from the return side. It edits the selected item if one is chosen;
        /// otherwise it adds a new item named from the typed text.
        /// </summary>
        private void btnAddItem_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (cmbItemNameR.SelectedIndex >= 0)
                {
                    frmItem2 frmItem = new frmItem2();
                    frmItem.OnTheFly = true;
                    frmItem.ID = Convert.ToInt32(cmbItemNameR.SelectedValue);
                    frmItem.ShowDialog();
                    // The item form reports the saved item through its ID. A value above zero
                    // means an item was saved, so it is selected and processed as though the user
                    // had left the combo.
                    if (frmItem.ID > 0)
                    {
                        cmbItemNameR.SelectedValue = frmItem.ID;
                        // The leave handler is called with null sender and args, so it must not
                        // rely on either.
                        cmbItemNameR_Leave(null, null);
                    }
                }
                else
                {
                    frmItem2 frmItem = new frmItem2();
                    frmItem.OnTheFlyAdd = true;
                    frmItem.ItemName = cmbItemNameR.Text.Trim();
                    // The typed name is trimmed before it pre-fills the new item form.
                    frmItem.OntheFlyAddRefType = 9;
                    frmItem.ShowDialog();
                    if (frmItem.ID > 0)
                    {
                        // After an add, the stock item list is fetched again so the new item
                        // appears. Table index 1 holds the items, hence the check that at least
                        // two tables came back.
                        DataSet dsGrp = new ProcessNew().GetItemStockListForProcess(0, GV.CompanyID, ProcessTypeID, 0, GV.ParentCompID);
                        if (dsGrp.Tables.Count > 1)
                        {
                            ComboUtils.FillComboBox(cmbItemNameO, dsGrp.Tables[1].Copy(), true, "ItemName", "ItemID");
                            // The same fresh item table refills the other item combo and the
                            // return item table too, keeping all three in step.
                            dtReturnItem = dsGrp.Tables[1].Copy();
                            ComboUtils.FillComboBox(cmbItemNameR, dsGrp.Tables[1].Copy(), true, "ItemName", "ItemID");
                        }
                        // The type change handler runs again before the new item is selected, with
                        // nulls, so whatever it sets for the current type applies to the refreshed
                        // list.
                        cmbTypeR_SelectedIndexChanged(null, null);
                        cmbItemNameR.SelectedValue = frmItem.ID;
                        cmbItemNameR_Leave(null, null);
                    }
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

        private void grbReturn_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Normalises the fine difference text like the other weight fields, but without
        /// recalculating anything afterwards.
        /// </summary>
        private void txtFineDiff_Leave(object sender, EventArgs e)
        {
            if (NumChecking.IsNumeric(((TextBox)sender).Text))
            {
                ((TextBox)sender).Text = CommonFunctions.FormatWt(Convert.ToDecimal(((TextBox)sender).Text), GV.IsMg);
            }
            else
            {
                ((TextBox)sender).Text = CommonFunctions.FormatWt(0, GV.IsMg);
            }
        }
        /// <summary>
        /// Opens the SMS options menu at the mouse pointer; the menu items do the sending.
        /// </summary>
        private void btnSendSMS_Click(object sender, EventArgs e)
        {
            cmSMS.Show(Control.MousePosition);
        }
        /// <summary>
        /// Sends the issue totals by SMS. It needs a 10-character mobile number after trimming and
        /// a saved entry (ID above zero).
        /// </summary>
        private void cmOnlyIssue_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                if (MobileNumber.Trim().Length == 10)
                {
                    if (ID > 0)
                    {
                        CommonFunctions cf = new CommonFunctions();
                        // Message kind 1 is built from the issue gross, net and fine totals, with
                        // "0" in the amount position.
                        string Message = GV.GetSMSMessage(38,txtProcessNo.Text, dtpDate.Text, txtTotalGrossI.Text, txtTotalNetI.Text, txtTotalFineI.Text, "0", 1, ProcessTypeID);
                        // The pack balance is checked after the message is built but before
                        // sending. When none remain, nothing is sent and the counter is left as
                        // is.
                        if (GV.RemainingMsg < 1)
                        {
                            MessageBox.Show("Your SMS pack limit is over.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        cf.SendSMS(MobileNumber, Message, txtProcessNo.Text, lblFormCaption.Text, GV.CompanyID, GV.UserID, true);
                        MessageBox.Show("SMS send successfully.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // The in-memory count of remaining messages drops by one after each
                        // successful send.
                        GV.RemainingMsg--;
                    }
                    else
                    {
                        MessageBox.Show("Please save " + lblFormCaption.Text + " then send SMS.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Sends the receipt totals by SMS under the same mobile number and saved-entry checks as
        /// cmOnlyIssue_Click.
        /// </summary>
        private void cmOnlyReceipt_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                if (MobileNumber.Trim().Length == 10)
                {
                    if (ID > 0)
                    {
                        CommonFunctions cf = new CommonFunctions();
                        // Message kind 2 uses the return gross, net and fine totals.
                        string Message = GV.GetSMSMessage(38, txtProcessNo.Text, dtpDate.Text, txtTotalGrossR.Text, txtTotalNetR.Text, txtTotalFineR.Text, "0", 2, ProcessTypeID);
                        if (GV.RemainingMsg < 1)
                        {
                            MessageBox.Show("Your SMS pack limit is over.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        // This handler sends without changing GV.RemainingMsg afterwards.
                        cf.SendSMS(MobileNumber, Message, txtProcessNo.Text, lblFormCaption.Text, GV.CompanyID, GV.UserID, true);
                        MessageBox.Show("SMS send successfully.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show("Please save " + lblFormCaption.Text + " then send SMS.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Sends a combined SMS with issue, return and difference figures for gross, net and fine,
        /// plus the labour amount.
        /// </summary>
        private void forParcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                if (MobileNumber.Trim().Length == 10)
                {
                    if (ID > 0)
                    {
                        CommonFunctions cf = new CommonFunctions();

                        // Only the gross difference is computed here. Empty totals count as zero,
                        // and text that is not a number throws, which ends in the error box. For
                        // example, 120.500 issued minus 118.250 returned gives 2.250.
                        decimal gross = Convert.ToDecimal(txtTotalGrossI.Text.Trim() == "" ? "0" : txtTotalGrossI.Text.Trim()) - Convert.ToDecimal(txtTotalGrossR.Text.Trim() == "" ? "0" : txtTotalGrossR.Text.Trim());
                        // WtDecimal doubles as the format string for the gross difference, so its
                        // value sets how many decimals appear in the message.
                        string gwt = gross.ToString(WtDecimal);
                        string grossstr = "(I:" + txtTotalGrossI.Text + " R:" + txtTotalGrossR.Text + " D:" + gwt + ")";
                        // Net and fine differences are taken as already shown in their text boxes
                        // rather than recomputed.
                        string netstr = "(I:" + txtTotalNetI.Text + " R:" + txtTotalNetR.Text + " D:" + txtWeightDiff.Text + ")";
                        string finestr = "(I:" + txtTotalFineI.Text + " R:" + txtTotalFineR.Text + " D:" + txtFineDiff.Text + ")";
                        // Only the difference position carries a value here, the total amount;
                        // issue and return are fixed at 0.
                        string payoutstr = "(I:0 R:0 D:" + txtTotalAmount.Text + ")";
                        // Message kind 3 takes these bracketed strings, e.g. "(I:120.500 R:118.250
                        // D:2.250)", in place of plain totals.
                        string Message = GV.GetSMSMessage(38, txtProcessNo.Text, dtpDate.Text, grossstr, netstr, finestr, payoutstr, 3, ProcessTypeID);
                        if (GV.RemainingMsg < 1)
                        {
                            MessageBox.Show("Your SMS pack limit is over.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        cf.SendSMS(MobileNumber, Message, txtProcessNo.Text, lblFormCaption.Text, GV.CompanyID, GV.UserID, true);
                        MessageBox.Show("SMS send successfully.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        GV.RemainingMsg--;
                    }
                    else
                    {
                        MessageBox.Show("Please save " + lblFormCaption.Text + " then send SMS.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }
        #endregion

        /// <summary>
        /// F2 in the craftsman combo opens the craftsman add button's handler.
        /// </summary>
        private void cmbKarigar_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                btnAddKarigar_Click(sender, e);
        }

        /// <summary>
        /// F2 in this item combo edits the selected item or adds one from the typed text, as on the
        /// return side.
        /// </summary>
        private void cmbItemNameO_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                if (cmbItemNameO.SelectedIndex >= 0)
                {
                    frmItem2 fi = new frmItem2();
                    fi.OnTheFly = true;
                    fi.ID = Convert.ToInt32(cmbItemNameO.SelectedValue);
                    fi.ShowDialog();
                    if (fi.ID > 0)
                    {
                        cmbItemNameO.SelectedValue = fi.ID;
                    }
                }
                else
                {
                    frmItem2 fi = new frmItem2();
                    fi.OnTheFlyAdd = true;
                    fi.ItemName = cmbItemNameO.Text.Trim();
                    fi.ShowDialog();
                    if (fi.ID > 0)
                    {
                        // After an add, this combo is refilled from GM.GetItemListByCatIDs rather
                        // than the stock list used in btnAddItem_Click_1, so its contents can
                        // differ from the return item list.
                        DataTable dt = GM.GetItemListByCatIDs(1, "", "", -1);
                        ComboUtils.FillComboBox(cmbItemNameO, dt.Copy(), true, "ItemName", "ItemID");
                        cmbItemNameO.SelectedValue = fi.ID;
                    }
                }
            }
        }

        private void cmbFineDiffPer_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Allows up to four decimal places in the issue stock value.
        /// </summary>
        private void txtStockValueI_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 4);
        }

        /// <summary>
        /// Saves the typed stock value into StockValueI on leaving, with an empty box read as zero.
        /// </summary>
        private void txtStockValueI_Leave(object sender, EventArgs e)
        {
            string s4 = NumChecking.GetFormattedValue(Math.Round(Convert.ToDecimal(txtStockValueI.Text.Trim() == "" ? "0" : txtStockValueI.Text.Trim()), 4), 4);
            StockValueI = Convert.ToDecimal(txtStockValueI.Text.Trim() == "" ? "0" : txtStockValueI.Text.Trim());
        }

        /// <summary>
        /// Sends the issue totals by WhatsApp. Unlike the SMS path there is no pack check, and an
        /// unsaved entry is skipped without any message.
        /// </summary>
        private void onlyIssueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                if (MobileNumber.Trim().Length == 10)
                {
                    if (ID > 0)
                    {
                        CommonFunctions cf = new CommonFunctions();
                        // The message is the same kind-1 text the SMS path builds; the two empty
                        // strings leave the file and extra arguments unused.
                        string Message = GV.GetSMSMessage(38, txtProcessNo.Text, dtpDate.Text, txtTotalGrossI.Text, txtTotalNetI.Text, txtTotalFineI.Text, "0", 1, ProcessTypeID);
                        cf.WhatsAppSingleMessage(MobileNumber, Message, "", "");
                    }
                }
                else
                {
                    MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// WhatsApp version of the receipt message; it also does nothing when the entry is unsaved.
        /// </summary>
        private void onlyReceiptToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                if (MobileNumber.Trim().Length == 10)
                {
                    if (ID > 0)
                    {
                        CommonFunctions cf = new CommonFunctions();
                        string Message = GV.GetSMSMessage(38, txtProcessNo.Text, dtpDate.Text, txtTotalGrossR.Text, txtTotalNetR.Text, txtTotalFineR.Text, "0", 2, ProcessTypeID);
                        cf.WhatsAppSingleMessage(MobileNumber, Message, "", "");
                    }
                }
                else
                {
                    MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// WhatsApp version of the combined issue, return and difference message.
        /// </summary>
        private void bothToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                if (MobileNumber.Trim().Length == 10)
                {
                    if (ID > 0)
                    {
                        CommonFunctions cf = new CommonFunctions();

                        // Same gross difference rule as the SMS path: empty totals are zero and
                        // WtDecimal sets the format.
                        decimal gross = Convert.ToDecimal(txtTotalGrossI.Text.Trim() == "" ? "0" : txtTotalGrossI.Text.Trim()) - Convert.ToDecimal(txtTotalGrossR.Text.Trim() == "" ? "0" : txtTotalGrossR.Text.Trim());
                        string gwt = gross.ToString(WtDecimal);
                        string grossstr = "(I:" + txtTotalGrossI.Text + " R:" + txtTotalGrossR.Text + " D:" + gwt + ")";
                        string netstr = "(I:" + txtTotalNetI.Text + " R:" + txtTotalNetR.Text + " D:" + txtWeightDiff.Text + ")";
                        string finestr = "(I:" + txtTotalFineI.Text + " R:" + txtTotalFineR.Text + " D:" + txtFineDiff.Text + ")";
                        string payoutstr = "(I:0 R:0 D:" + txtTotalAmount.Text + ")";
                        string Message = GV.GetSMSMessage(38, txtProcessNo.Text, dtpDate.Text, grossstr, netstr, finestr, payoutstr, 3, ProcessTypeID);
                        cf.WhatsAppSingleMessage(MobileNumber, Message, "", "");
                    }
                }
                else
                {
                    MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// The mobile number is checked before the WhatsApp menu opens, which is why the PDF item
        /// below does not check it again.
        /// </summary>
        private void btnWhatsapp_Click(object sender, EventArgs e)
        {
            if (MobileNumber.Trim().Length == 10)
            {
                Cursor = Cursors.WaitCursor;
                cmSendWhatsApp.Show(Control.MousePosition);
                Cursor = Cursors.Arrow;
            }
            else
            {
                MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Builds the entry's report as a file and sends it by WhatsApp. Nothing happens when the
        /// entry is unsaved.
        /// </summary>
        private void toolStripMenuPDF_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (ID > 0)
                {
                    FentaNia.LanvaRio.Reports.frmRptVibratore frm = new Reports.frmRptVibratore();
                    frm.VibratoreID = ID;
                    // These flags make the report form produce and export the report without being
                    // shown for viewing.
                    frm.ShowOnlyReport = true;
                    frm.IsPrintClosingBalance = true;
                    frm.DirectExport = true;
                    // Show is needed so the report form's loading runs and writes the file. Hide
                    // then takes it off screen, and FileName is read only after this point.
                    frm.Show();
                    frm.Hide();
                    FileName = frm.FileName;
                    frm.Dispose();
                    Cursor = Cursors.WaitCursor;
                    CommonFunctions cf = new CommonFunctions();
                    // The exported file goes out with an empty text.
                    cf.WhatsAppSingleMessage(MobileNumber, "", FileName, "");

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
        /// Applies when the form was opened on the fly for a full entry, a receipt or an issue. If
        /// WhatsApp for craftsmen is off, or the user declines to send, all three flags are cleared
        /// and the form closes; otherwise it stays open for sending.
        /// </summary>
        private void SetWhatsAppEnableDisableButton()
        {
            if (OnTheFly || OnTheFlyReceipt || OnTheFlyIssue)
            {
                if (GV.WhatsAppInKarigar)
                {
                    if (MessageBox.Show("Do You Want To Send What's App Message?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    {
                        OnTheFly = false;
                        OnTheFlyReceipt = false;
                        OnTheFlyIssue = false;
                        Close();
                    }
                }
                else
                {
                    OnTheFly = false;
                    OnTheFlyReceipt = false;
                    OnTheFlyIssue = false;
                    Close();
                }
            }
        }

        /// <summary>
        /// Disposes the designer's component container when disposing is true, then lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
