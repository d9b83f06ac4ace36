/*
 * Runs the casting-process form's search grid, its item and lot pop-ups, several amount
 * calculations, and SMS and WhatsApp notices. A double-click in the search grid is routed by
 * column: print, delete after one or two confirmations, or load the clicked entry into the editor
 * through FillControls. Print and delete swap the shared ID field only for the length of the
 * action. Item combos are reloaded from GetItemStockListForProcess: its first table feeds
 * cmbItemNameI and DtMetal, and its second table, when present, feeds cmbItemNameO, cmbItemNameR
 * and dtReturnItem. Lots are saved from pnlLot through LotSeries, with LotID holding the lot in
 * hand and reset to 0 after a successful save or a close. Senders need a 10-character mobile
 * number and, to send, a saved entry (ID above 0).
 */
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using Microsoft.VisualBasic;
using System;
using System.Data;
using System.Windows.Forms;

namespace FentaNia.LanvaRio
{
    public partial class frmCastingProcess : Form
    {
        /// <summary>
        /// Dispatches a double-click on the search grid by the clicked column's Name, so renaming
        /// gcPrint or gcDeleteSearch in the designer sends those clicks to the load-for-edit branch
        /// instead.
        /// </summary>
        private void grdSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header cells report RowIndex -1, so clicks on the column header row do nothing.
                if (e.RowIndex >= 0)
                {
                    if (grdSearch.Columns[e.ColumnIndex].Name == "gcPrint")
                    {
                        // btnPrint_Click reads ID, so ID is pointed at the clicked row's process
                        // for the print and then set back to the entry that was open for editing.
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
                        // Delete only goes ahead when the right at index 2 of ButtonUserRights is
                        // true; otherwise the click just sets ID and restores it.
                        if (ButtonUserRights[2] == true)
                        {
                            if (MessageBox.Show("Are You Sure, You Want To Delete " + grdSearch.CurrentRow.Cells["gcProcessNo"].Value.ToString() + " ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // With GV.DblConfDel on, the same question is asked twice and both
                                // answers must be Yes; with it off, one Yes is enough.
                                if (GV.DblConfDel == true)
                                {
                                    if (MessageBox.Show("Are You Sure, You Want To Delete " + grdSearch.CurrentRow.Cells["gcProcessNo"].Value.ToString() + " ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        // The row supplies everything the delete needs: status ID,
                                        // process number, and the process date parsed back from
                                        // its cell text; the history text joins the form caption
                                        // with the row's karigar name.
                                        CastingProcess processBLL = new CastingProcess();
                                        int statusID = Convert.ToInt32(grdSearch.CurrentRow.Cells["gcStatusID"].Value.ToString());
                                        string fieldsInHistory = lblFormCaption.Text + ", Karigar: " + grdSearch.CurrentRow.Cells["gcName"].Value.ToString();
                                        processBLL.DeleteProcessNew(ID, 42, statusID, grdSearch.CurrentRow.Cells["gcProcessNo"].Value.ToString(), Convert.ToDateTime(grdSearch.CurrentRow.Cells["gcProcessDate"].Value.ToString()), fieldsInHistory, GV.UserFullName, GV.CompanyID);
                                        // After the grid reload, btnSave is disabled when the flag
                                        // at index 1 of ButtonUserRights is false.
                                        RefreshGrid();
                                        if (ButtonUserRights[1] == false)
                                        {
                                            btnSave.Enabled = false;
                                        }
                                    }
                                }
                                else
                                {
                                    // Same delete as the doubly confirmed branch, reached when
                                    // only one confirmation is required.
                                    CastingProcess processBLL = new CastingProcess();
                                    int statusID = Convert.ToInt32(grdSearch.CurrentRow.Cells["gcStatusID"].Value.ToString());
                                    string fieldsInHistory = lblFormCaption.Text + ", Karigar: " + grdSearch.CurrentRow.Cells["gcName"].Value.ToString();
                                    processBLL.DeleteProcessNew(ID, 42, statusID, grdSearch.CurrentRow.Cells["gcProcessNo"].Value.ToString(), Convert.ToDateTime(grdSearch.CurrentRow.Cells["gcProcessDate"].Value.ToString()), fieldsInHistory, GV.UserFullName, GV.CompanyID);
                                    RefreshGrid();
                                    if (ButtonUserRights[1] == false)
                                    {
                                        btnSave.Enabled = false;
                                    }
                                }
                            }
                        }
                        ID = editID;
                    }
                    else
                    {
                        // Any other column loads the entry: controls in pnlMain are cleared first,
                        // then ID is set, then FillControls reads it. So the order matters, or
                        // FillControls would run with the previous entry's ID.
                        FormNavigation.ClearControls(pnlMain.Controls);
                        ID = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcProcessID"].Value.ToString());
                        FillControls();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in the branches, such as a null cell or a date cell that does not
                // parse, ends up here as a message box. Later steps of that branch are skipped.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }

        private void txtIssueWtPerBagsLess_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Uses the same key filter as the other numeric boxes, passing 3 where txtStockValueI
            // passes 4.
            NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
        }

        private void txtReturnWtPerBagsLess_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
        }

        private void cmbItemNameI_KeyUp(object sender, KeyEventArgs e)
        {
            // F2 opens frmItem2 in add mode with the typed text as the new item's name.
            if (e.KeyCode == Keys.F2)
            {
                frmItem2 item = new frmItem2();
                item.OnTheFlyAdd = true;
                item.ItemName = cmbItemNameI.Text.Trim();
                item.OntheFlyAddRefType = 38;
                item.ShowDialog();
                // The list reloads only when the dialog leaves a positive ID. The combo is
                // refilled from the first table, but the new item is not selected.
                if (item.ID > 0)
                {
                    DataSet ds = new CastingProcess().GetItemStockListForProcess(0, GV.CompanyID, ProcessTypeID, 0, GV.ParentCompID);
                    DtMetal = ds.Tables[0];
                    ComboUtils.FillComboBox(cmbItemNameI, ds.Tables[0].Copy(), true, "MetalFrom", "ISID");
                }
            }
            else
            {
                // Other keys autocomplete whenever the box has text; unlike cmbItemNameR, this is
                // not gated on GV.AutoFillItem.
                if (((ComboBox)sender).Text != "")
                {
                    ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
                }
            }
        }

        private void pnlMain_Paint_1(object sender, PaintEventArgs e)
        {
        }

        private void chkAdLess_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cmbItemNameR_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                // F2 here goes through the same add/edit logic as the add button.
                btnAddItem_Click_1(sender, e);
            }
            else
            {
                if (((ComboBox)sender).Text != "" && GV.AutoFillItem)
                {
                    ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
                }
            }
        }

        private void btnAddItem_Click_1(object sender, EventArgs e)
        {
            try
            {
                // A selected item is opened for editing; with nothing selected, the typed text
                // becomes a new item.
                if (cmbItemNameR.SelectedIndex >= 0)
                {
                    frmItem2 item = new frmItem2();
                    item.OnTheFly = true;
                    // After the edit dialog, the item is reselected and cmbItemNameR_Leave is
                    // rerun so anything it derives from the item is refreshed.
                    item.ID = Convert.ToInt32(cmbItemNameR.SelectedValue);
                    item.ShowDialog();
                    if (item.ID > 0)
                    {
                        cmbItemNameR.SelectedValue = item.ID;
                        cmbItemNameR_Leave(null, null);
                    }
                }
                else
                {
                    frmItem2 item = new frmItem2();
                    item.OnTheFlyAdd = true;
                    item.ItemName = cmbItemNameR.Text.Trim();
                    // The new item's name comes from the combo text.
                    item.OntheFlyAddRefType = 9;
                    item.ShowDialog();
                    if (item.ID > 0)
                    {
                        DataSet ds = new CastingProcess().GetItemStockListForProcess(0, GV.CompanyID, ProcessTypeID, 0, GV.ParentCompID);
                        // Without a second table, none of the three combos is refilled, yet the
                        // new ID is still assigned to cmbItemNameR below.
                        if (ds.Tables.Count > 1)
                        {
                            ComboUtils.FillComboBox(cmbItemNameO, ds.Tables[1].Copy(), true, "MetalFrom", "ItemID");
                            dtReturnItem = ds.Tables[1].Copy();
                            ComboUtils.FillComboBox(cmbItemNameR, ds.Tables[1].Copy(), true, "MetalFrom", "ItemID");
                            ComboUtils.FillComboBox(cmbItemNameNewLot, ds.Tables[1].Copy(), true, "MetalFrom", "ItemID");
                        }
                        // The type handler runs before the selection is set, so the new item is
                        // chosen after whatever that handler has done to cmbItemNameR. Then
                        // cmbItemNameR_Leave runs for the new value.
                        cmbTypeR_SelectedIndexChanged(null, null);
                        cmbItemNameR.SelectedValue = item.ID;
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
                // Restores the arrow cursor whether the dialog path succeeded or threw.
                this.Cursor = Cursors.Arrow;
            }
        }

        private void grbReturn_Enter(object sender, EventArgs e)
        {
        }

        private void btnSendSMS_Click(object sender, EventArgs e)
        {
            // Only shows the cmSMS menu at the pointer. The checks and the send happen in the menu
            // item handlers below.
            cmSMS.Show(MousePosition);
        }

        private void cmOnlyIssue_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // The trimmed number must be exactly 10 characters; surrounding spaces are
                // ignored, but a 12-character string with a country prefix fails.
                if (MobileNumber.Trim().Length == 10)
                {
                    // ID above 0 means the entry has been saved; a new, unsaved entry gets the
                    // save-first message.
                    if (ID > 0)
                    {
                        CommonFunctions commonFunctions = new CommonFunctions();
                        // Mode 1 builds the text from issue-side gross and net totals; the receipt
                        // handler passes receipt totals with mode 2.
                        string smsMessage = GV.GetSMSMessage(38, txtProcessNo.Text, dtpDate.Text, txtTotalGrossI.Text, txtTotalNetI.Text, "0", "0", 1, ProcessTypeID);
                        // The quota is checked after the text is built. With GV.RemainingMsg at 0
                        // or below, nothing is sent and the count is left as it is.
                        if (GV.RemainingMsg < 1)
                        {
                            MessageBox.Show("Your SMS pack limit is over.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        else
                        {
                            commonFunctions.SendSMS(MobileNumber, smsMessage, txtProcessNo.Text, lblFormCaption.Text, GV.CompanyID, GV.UserID, true);
                            MessageBox.Show("SMS send successfully.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            // The local count drops by one per send, so a later send in the same
                            // session sees the lower figure.
                            GV.RemainingMsg--;
                        }
                    }
                    else
                    {
                        MessageBox.Show("Please save " + lblFormCaption.Text + " then send SMS.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                else
                {
                    MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        private void cmOnlyReceipt_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (MobileNumber.Trim().Length == 10)
                {
                    if (ID > 0)
                    {
                        CommonFunctions commonFunctions = new CommonFunctions();
                        // Same flow as the issue SMS, but with receipt gross and net totals and
                        // mode 2.
                        string smsMessage = GV.GetSMSMessage(38, txtProcessNo.Text, dtpDate.Text, txtTotalGrossR.Text, txtTotalNetR.Text, "0", "0", 2, ProcessTypeID);
                        if (GV.RemainingMsg < 1)
                        {
                            MessageBox.Show("Your SMS pack limit is over.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        else
                        {
                            commonFunctions.SendSMS(MobileNumber, smsMessage, txtProcessNo.Text, lblFormCaption.Text, GV.CompanyID, GV.UserID, true);
                            MessageBox.Show("SMS send successfully.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            GV.RemainingMsg--;
                        }
                    }
                    else
                    {
                        MessageBox.Show("Please save " + lblFormCaption.Text + " then send SMS.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                else
                {
                    MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        private void forParcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (MobileNumber.Trim().Length == 10)
                {
                    if (ID > 0)
                    {
                        CommonFunctions commonFunctions = new CommonFunctions();
                        // Gross difference is issue minus receipt, with a blank box read as 0. For
                        // example, issue 12.500 and receipt 10.250 give 2.250, formatted with
                        // WtDecimal.
                        decimal TGD = Convert.ToDecimal((txtTotalGrossI.Text.Trim() == "" ? "0" : txtTotalGrossI.Text.Trim())) - Convert.ToDecimal((txtTotalGrossR.Text.Trim() == "" ? "0" : txtTotalGrossR.Text.Trim()));
                        string TGDiff = TGD.ToString(WtDecimal);
                        // Packs the three gross figures into one field, e.g. "(I:12.500 R:10.250
                        // D:2.250)".
                        string TGIssueRecDiff = "(I:" + txtTotalGrossI.Text + " R:" + txtTotalGrossR.Text + " D:" + TGDiff + ")";
                        // Net difference is taken from txtWeightDiff as already shown, not
                        // recomputed here. The amount field carries only txtTotalAmount, with
                        // issue and receipt fixed at 0.
                        string TNIssueRecDiff = "(I:" + txtTotalNetI.Text + " R:" + txtTotalNetR.Text + " D:" + txtWeightDiff.Text + ")";
                        string AmtIssueRecDiff = "(I:0 R:0 D:" + txtTotalAmount.Text + ")";
                        // Mode 3 sends the combined issue/receipt/difference text.
                        string smsMessage = GV.GetSMSMessage(38, txtProcessNo.Text, dtpDate.Text, TGIssueRecDiff, TNIssueRecDiff, "0", AmtIssueRecDiff, 3, ProcessTypeID);
                        if (GV.RemainingMsg < 1)
                        {
                            MessageBox.Show("Your SMS pack limit is over.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        else
                        {
                            commonFunctions.SendSMS(MobileNumber, smsMessage, txtProcessNo.Text, lblFormCaption.Text, GV.CompanyID, GV.UserID, true);
                            MessageBox.Show("SMS send successfully.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            GV.RemainingMsg--;
                        }
                    }
                    else
                    {
                        MessageBox.Show("Please save " + lblFormCaption.Text + " then send SMS.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                else
                {
                    MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        private void cmbKarigar_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                // F2 opens the karigar add dialog through its button handler.
                btnAddKarigar_Click(sender, e);
            }
        }

        private void cmbItemNameO_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                // Adds an item from cmbItemNameO's text. Only cmbItemNameO is refilled and
                // selected afterwards, and only when the second table exists.
                frmItem2 item = new frmItem2();
                item.OnTheFlyAdd = true;
                item.ItemName = cmbItemNameO.Text.Trim();
                item.OntheFlyAddRefType = 38;
                item.ShowDialog();
                if (item.ID > 0)
                {
                    DataSet ds = new CastingProcess().GetItemStockListForProcess(0, GV.CompanyID, ProcessTypeID, 0, GV.ParentCompID);
                    if (ds.Tables.Count > 1)
                    {
                        ComboUtils.FillComboBox(cmbItemNameO, ds.Tables[1].Copy(), true, "MetalFrom", "ItemID");
                        cmbItemNameO.SelectedValue = item.ID;
                    }
                }
            }
        }

        private void cmbLotNo_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                // F2 and F4 both go through btnAddItemLot_Click. They differ only in that F4 first
                // loads LotID with the selected lot (0 when nothing is selected), while F2 leaves
                // LotID as it is.
                btnAddItemLot_Click(sender, e);
            }
            else if (e.KeyCode == Keys.F4)
            {
                LotID = Convert.ToInt64((cmbLotNo.SelectedIndex < 0) ? 0 : cmbLotNo.SelectedValue);
                btnAddItemLot_Click(sender, e);
            }
            else
            {
                if (((ComboBox)sender).Text != "" && GV.AutoFillItem)
                {
                    ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
                }
            }
        }
        /// <summary>
        /// Reloads the item lists for the current ProcessTypeID. DtMetal keeps the first table
        /// itself, while every combo and dtReturnItem get their own Copy, so no two combos share
        /// one DataTable. cmbItemNameNewLot is not refilled here.
        /// </summary>
        private void GetProcessRecipe()
        {
            DataSet ds = new CastingProcess().GetItemStockListForProcess(0, GV.CompanyID, ProcessTypeID, 0, GV.ParentCompID);
            DtMetal = ds.Tables[0];
            ComboUtils.FillComboBox(cmbItemNameI, ds.Tables[0].Copy(), true, "MetalFrom", "ISID");
            if (ds.Tables.Count > 1)
            {
                ComboUtils.FillComboBox(cmbItemNameO, ds.Tables[1].Copy(), true, "MetalFrom", "ItemID");
                dtReturnItem = ds.Tables[1].Copy();
                ComboUtils.FillComboBox(cmbItemNameR, ds.Tables[1].Copy(), true, "MetalFrom", "ItemID");
            }
        }
        private void cmbLotNo_Leave(object sender, EventArgs e)
        {
            // Looks up the chosen lot, or lot 0 when nothing is selected. An empty result leaves
            // every field as it was.
            DataTable dt = new LotSeries().GetLotByLotID(Convert.ToInt64((cmbLotNo.SelectedIndex < 0) ? 0 : cmbLotNo.SelectedValue));
            if (dt.Rows.Count > 0)
            {
                // Both lot item combos take the lot's ItemID and the weight box takes its weight
                // before the item lists reload. GetProcessRecipe does not touch these two combos,
                // so their selections survive it.
                cmbItemNameLot.SelectedValue = Convert.ToInt64(dt.Rows[0]["ItemID"]);
                cmbItemNameNewLot.SelectedValue = Convert.ToInt64(dt.Rows[0]["ItemID"]);
                txtWeightLotNew.Text = dt.Rows[0]["Weight"].ToString();
                GetProcessRecipe();
            }
        }

        private void btnAddItemNewLot_Click(object sender, EventArgs e)
        {
            frmItem2 item = new frmItem2();
            item.OnTheFlyAdd = true;
            item.ItemName = cmbItemNameNewLot.Text.Trim();
            item.OntheFlyAddRefType = 25;
            // FromTheFly is true only while the add dialog is open and is cleared after it
            // returns.
            FromTheFly = true;
            item.ShowDialog();
            if (item.ID > 0)
            {
                DataSet ds = new CastingProcess().GetItemStockListForProcess(0, GV.CompanyID, ProcessTypeID, 0, GV.ParentCompID);
                if (ds.Tables.Count > 1)
                {
                    // This refill shows the ItemName column, whereas the other handlers fill the
                    // same combos with MetalFrom, so the displayed text differs depending on which
                    // path last filled them.
                    ComboUtils.FillComboBox(cmbItemNameO, ds.Tables[1].Copy(), true, "ItemName", "ItemID");
                    dtReturnItem = ds.Tables[1].Copy();
                    ComboUtils.FillComboBox(cmbItemNameR, ds.Tables[1].Copy(), true, "ItemName", "ItemID");
                    ComboUtils.FillComboBox(cmbItemNameNewLot, ds.Tables[1].Copy(), true, "ItemName", "ItemID");
                }
                // Selects the new item and moves the caret to the weight box, the next field to
                // enter.
                cmbItemNameNewLot.SelectedValue = item.ID;
                txtWeightLotNew.Focus();
            }
            FromTheFly = false;
        }

        private void btnLotSave_Click(object sender, EventArgs e)
        {
            // A lot number is required; the check runs on trimmed text.
            if (txtLotNo.Text.Trim() == "")
            {
                MessageBox.Show("Please Enter Lot No.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtLotNo.Focus(); return;
            }
            // The duplicate check runs before saving, so a clash leaves the panel open with focus
            // on the lot number.
            if (IsDuplicateLotNo())
            {
                MessageBox.Show("Duplicate Lot No Not Allowed", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtLotNo.Focus(); return;
            }
            // A blank weight is saved as 0, and only the date part of dtpDate is stored. LotID is
            // passed in and replaced by the ID the save returns.
            LotID = new LotSeries().SaveLotSeriesForKarigarIR(LotID, txtLotNo.Text.Trim(), Convert.ToInt64(cmbItemNameNewLot.SelectedValue), Convert.ToDecimal((txtWeightLotNew.Text.Trim() == "") ? "0" : txtWeightLotNew.Text.Trim()), dtpDate.Value.Date, 0, GV.CompanyID, 0, null, chkAuto.Checked);
            // A non-positive result leaves the panel open with the typed values, and LotID keeps
            // that result.
            if (LotID > 0)
            {
                // The lot list is reloaded before selecting, so a newly created lot is in the list
                // when its ID is assigned.
                ComboUtils.FillComboBox(cmbLotNo, new LotSeries().GetProcessLotList(GV.CompanyID, 0, 0), true, "LotNo", "LotID");
                cmbLotNo.SelectedValue = LotID;
                pnlLot.Visible = false;
                cmbLotNo.Focus();
                // The panel's state is reset, and LotID goes back to 0, so the next lot entry
                // starts as a new one.
                LotID = 0;
                txtLotNo.Text = "";
                cmbItemNameNewLot.SelectedValue = -1;
                txtWeightLotNew.Text = "";
            }
        }

        private bool IsDuplicateLotNo()
        {
            CommonFunctions cff = new CommonFunctions();
            // Checks tblLotSeries for the trimmed LotNo within GV.CompanyID, passing LotID as the
            // key so the lot being edited can be told apart from the others.
            return cff.CheckDuplicate("tblLotSeries", "LotNo", txtLotNo.Text.Trim(), "LotID", LotID, "CompanyID", GV.CompanyID);
        }

        private void btnLotClose_Click(object sender, EventArgs e)
        {
            // Closing discards the edit by clearing LotID, but the panel's text fields keep what
            // was typed.
            LotID = 0;
            pnlLot.Visible = false;
            cmbLotNo.Focus();
        }

        private void cmbItemNameNewLot_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                btnAddItemNewLot_Click(sender, e);
            }
            else if (e.KeyCode == Keys.F3)
            {
                // F3 is swallowed so it does not trigger autocomplete.
                return;
            }
            else
            {
                if (((ComboBox)sender).Text != "" && GV.AutoFillItem)
                {
                    ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
                }
            }
        }

        private void txtStockValueI_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Stock value allows 4 as the last filter argument, against 3 for the per-bag weight
            // boxes.
            NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 4);
        }

        private void txtStockValueI_Leave(object sender, EventArgs e)
        {
        }

        private void grbIssue_Enter(object sender, EventArgs e)
        {

        }

        private void txtProcessNo_TextChanged(object sender, EventArgs e)
        {

        }

        private void lblLotNo_Click(object sender, EventArgs e)
        {

        }

        private void lblLotDate_Click(object sender, EventArgs e)
        {

        }

        private void dtpDate_ValueChanged(object sender, EventArgs e)
        {

        }

        private void lblKarigar_Click(object sender, EventArgs e)
        {

        }

        private void cmbKarigar_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void txtNetRate_Leave(object sender, EventArgs e)
        {
            CalculateMinWeight();
        }

        private void CalculateMinWeight()
        {
            decimal Weight = Convert.ToDecimal((txtNetI.Text.Trim() == "" ? WtDecimal : txtNetI.Text.Trim()));
            decimal Rate = Convert.ToDecimal((txtNetRate.Text.Trim() == "" ? WtDecimal : txtNetRate.Text.Trim()));
            // Amount is weight times rate per 1000 and is written unformatted; for example, 250 ×
            // 6000 / 1000 = 1500.
            decimal Amount = Weight * Rate / 1000;
            txtNetAmount.Text = Amount.ToString();
        }

        private void CalculateMinPiece()
        {
            decimal Rate = 0;
            decimal Weight = 0;
            try
            {
                // A blank box counts as 0. Text that does not parse throws, and the catch below
                // shows it, leaving txtAmountI unchanged.
                Rate = Convert.ToDecimal((txtPcRate.Text.Trim() == "" ? "0" : txtPcRate.Text.Trim()));
                Weight = Convert.ToDecimal((txtPcI.Text.Trim() == "" ? "0" : txtPcI.Text.Trim()));
                // Piece amount is count times rate with no divisor; for example, 12 × 35.5 =
                // 426.0, formatted with GV.AmountDigit.
                decimal Amount = Weight * Rate;
                txtAmountI.Text = Amount.ToString(GV.AmountDigit);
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

        private void txtPcRate_Leave(object sender, EventArgs e)
        {
            CalculateMinPiece();
        }
        private void txtRejectionPc_Leave(object sender, EventArgs e)
        {
            CalculateRejectionAmount();
        }
        private void CalculateRejectionAmount()
        {
            // Both the pieces box and the rate box run this on leave, so editing either one
            // updates the amount.
            decimal Rate = Convert.ToDecimal(txtRejectionRate.Text.Trim() == "" ? "0" : txtRejectionRate.Text.Trim());
            decimal Amount = 0;
            decimal Weight = Convert.ToDecimal(txtRejectionPc.Text.Trim() == "" ? "0" : txtRejectionPc.Text.Trim());
            // Rate is per 1000 and the result is shown rounded to a whole number: 18400 × 123 /
            // 1000 = 2263.2 shows as 2263.
            Amount = Rate * Weight / 1000;
            txtRejectionAmt.Text = Amount.ToString("0");
            // CalculateFinal runs after the rejection amount is written, so it sees the new value.
            CalculateFinal();
        }
        private void txtGayanu_Leave(object sender, EventArgs e)
        {
            // Leaving the gayanu box recalculates the final figures directly.
            CalculateFinal();
        }
        private void txtRejectionRate_Leave(object sender, EventArgs e)
        {
            CalculateRejectionAmount();
        }
        /// <summary>
        /// Entering the return item combo drops its list open at once.
        /// </summary>
        private void cmbItemNameR_Enter(object sender, EventArgs e)
        {
            ((ComboBox)sender).DroppedDown = true;
        }

        private void SetWhatsAppEnableDisableButton()
        {
            // Does anything only when the form was opened in one of the three on-the-fly modes;
            // otherwise it returns at once.
            if (OntheFly == true || OnTheFlyReceipt == true || OnTheFlyIssue == true)
            {
                if (GV.WhatsAppInKarigar == true)
                {
                    // Answering Yes leaves the flags set and the form open so a message can be
                    // sent.
                    if (MessageBox.Show("Do You Want To Send What's App Message?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {                        
                    }
                    else
                    {
                        // The flags are cleared before Close whenever the form closes from here.
                        // That happens on No, or when GV.WhatsAppInKarigar is off.
                        OntheFly = false;
                        OnTheFlyReceipt = false;
                        OnTheFlyIssue = false;
                        Close();
                    }
                }
                else
                {
                    OntheFly = false;
                    OnTheFlyReceipt = false;
                    OnTheFlyIssue = false;
                    Close();
                }
            }
        }

        private void onlyIssueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Same number check as the SMS path. An unsaved entry (ID of 0 or less) simply
                // sends nothing, with no message.
                if (MobileNumber.Trim().Length == 10) 
                {
                    if (ID > 0)
                    {
                        CommonFunctions commonFunctions = new CommonFunctions();
                        string smsMessage = GV.GetSMSMessage(38, txtProcessNo.Text, dtpDate.Text, txtTotalGrossI.Text, txtTotalNetI.Text, "0", "0", 1, ProcessTypeID);
                        // Unlike SMS, the WhatsApp send does not check or reduce GV.RemainingMsg
                        // and shows no success message.
                        commonFunctions.WhatsAppSingleMessage(MobileNumber, smsMessage, "", "");
                        
                    }
                }
                else
                {
                    MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        private void onlyReceiptToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (MobileNumber.Trim().Length == 10)
                {
                    if (ID > 0)
                    {
                        CommonFunctions commonFunctions = new CommonFunctions();
                        // Receipt-only WhatsApp text uses mode 2 with receipt gross and net
                        // totals.
                        string smsMessage = GV.GetSMSMessage(38, txtProcessNo.Text, dtpDate.Text, txtTotalGrossR.Text, txtTotalNetR.Text, "0", "0", 2, ProcessTypeID);
                        commonFunctions.WhatsAppSingleMessage(MobileNumber, smsMessage, "", "");
                        
                    }
                }
                else
                {
                    MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        private void bothToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (MobileNumber.Trim().Length == 10)
                {
                    if (ID > 0)
                    {
                        CommonFunctions commonFunctions = new CommonFunctions();
                        // Builds the same combined gross, net and amount difference text as the
                        // SMS mode 3 handler.
                        decimal TGD = Convert.ToDecimal((txtTotalGrossI.Text.Trim() == "" ? "0" : txtTotalGrossI.Text.Trim())) - Convert.ToDecimal((txtTotalGrossR.Text.Trim() == "" ? "0" : txtTotalGrossR.Text.Trim()));
                        string TGDiff = TGD.ToString(WtDecimal);
                        string TGIssueRecDiff = "(I:" + txtTotalGrossI.Text + " R:" + txtTotalGrossR.Text + " D:" + TGDiff + ")";
                        string TNIssueRecDiff = "(I:" + txtTotalNetI.Text + " R:" + txtTotalNetR.Text + " D:" + txtWeightDiff.Text + ")";
                        string AmtIssueRecDiff = "(I:0 R:0 D:" + txtTotalAmount.Text + ")";
                        string smsMessage = GV.GetSMSMessage(38, txtProcessNo.Text, dtpDate.Text, TGIssueRecDiff, TNIssueRecDiff, "0", AmtIssueRecDiff, 3, ProcessTypeID);
                        commonFunctions.WhatsAppSingleMessage(MobileNumber, smsMessage, "", "");
                        
                    }
                }
                else
                {
                    MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        private void btnWhatsapp_Click(object sender, EventArgs e)
        {
            // The number is checked before the menu opens, whereas the SMS button opens its menu
            // at once and each item checks.
            if (MobileNumber.Trim().Length == 10)
            {
                // The wait cursor covers only the showing of the menu; the sending happens later
                // in an item handler.
                this.Cursor = Cursors.WaitCursor;
                cmSendWhatsApp.Show(MousePosition);
                this.Cursor = Cursors.Arrow;
            }
            else
            {
                MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

    }


}
