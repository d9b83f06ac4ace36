/*
 * Event handlers for one part of the issue/receive form. When a cell edit ends in the Udhar or
 * Jama grid, that row's net weight, quantity and amount are recalculated. Three SMS menu handlers
 * send issue, receipt or combined totals, each checking the remaining message count before
 * sending. A lot panel creates or edits a lot, with LotID deciding between the two. Active Jama
 * rows can be handed to a new instance of this form for the next process. A multiple-labour table
 * is written to and read back from a '#'- and '|'-delimited string held in MulLabourString.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing.Design;
using System.Management;
using WhatsApp;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.IO.Ports;

using FentaNia;
using FentaNia.LanvaRio;
using FentaNia.BLL;
using FentaNia.Report;
using FentaNiaLib.Utilities;

namespace FentaNia.LanvaRio
{
    public partial class frmKarigarIRCombine : Form
    {
        #region "Code Start"

        /// <summary>
        /// Moves focus only when the form was opened for on-the-fly add, or on-the-fly while no
        /// child on-the-fly dialog is open. The target is the date picker when GV.FocusOnDate is
        /// set, the lot combo when both GV.IsLotNo and GV.IsVetaran are set, and the type combo
        /// otherwise.
        /// </summary>
        private void frmKarigarIRCombine_Activated(object sender, EventArgs e)
        {
            // Processes pending window messages before any Focus call below runs.
            Application.DoEvents();
            // FromTheFly is true only while btnAddItemNewLot_Click shows the item dialog, so
            // closing that dialog and reactivating this form does not pull focus away from
            // txtWeightLotNew.
            if (OntheFlyAdd || (OntheFly && !this.FromTheFly))
            {
                if (GV.FocusOnDate)
                {
                    dtpDate.Focus();
                }
                else if (GV.IsLotNo && GV.IsVetaran)
                {
                    cmbLotNo.Focus();
                }
                else
                {
                    cmbType.Focus();
                }
            }
        }

        private void cmbProcess_SelectedIndexChanged(object sender, EventArgs e)
        {
               

        }
      

        private void lblJamaFine_Click(object sender, EventArgs e)
        {

        }

        private void lblDiffFine_Click(object sender, EventArgs e)
        {

        }

        private void cmbWastType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Net weight is recalculated before the amount, the same order the other handlers in
            // this file use.
            this.CalculateNetWt();
            this.CalculateAmount();

        }

        private void btnSearch_MouseHover(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// One shared ToolTip; each hover call sets btnSearch's text again on the same instance
        /// rather than creating a new tooltip.
        /// </summary>
        private readonly ToolTip hoverToolTip = new ToolTip();

        private void btnSearch_MouseHover_1(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(this.btnSearch, "Search(Alt+F)");
        }

        private void txtWtPerBagsLess_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter passes through unfiltered; any other key is limited by NumChecking to a
            // decimal with at most 3 places.
            if (e.KeyChar == '\r')
                return;

            NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);

        }

        /// <summary>
        /// Recalculates only the current row of the Jama grid after any cell edit: net = gross −
        /// bag weight, qty = net × pc ÷ weight, and amount from CommonFunctions.CalculateAmount,
        /// then refreshes totals. Example: gross 10.500, bag 0.500 gives net 10.000; with pc 2 and
        /// weight 0.250, qty = 10 × 2 ÷ 0.25 = 80.
        /// </summary>
        private void grdDetailsJama_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {

            decimal grossWt = Convert.ToDecimal(grdDetailsJama.CurrentRow.Cells["gcGrossJ"].Value);
            decimal bagWt = Convert.ToDecimal(grdDetailsJama.CurrentRow.Cells["gcBagWtJ"].Value);

            decimal netWt = grossWt - bagWt;
            // The net weight is written as text in the WtDecimal format and read back on the next
            // line, so qty and amount use the formatted value, not the raw difference.
            grdDetailsJama.CurrentRow.Cells["gcNetWtJ"].Value = netWt.ToString(WtDecimal);

            netWt = Convert.ToDecimal(grdDetailsJama.CurrentRow.Cells["gcNetWtJ"].Value);
            long pc = Convert.ToInt64(grdDetailsJama.CurrentRow.Cells["gcPcJ"].Value);
            decimal weight = Convert.ToDecimal(grdDetailsJama.CurrentRow.Cells["gcWeightJ"].Value);
            // A zero weight is replaced by 1 to avoid dividing by zero, so qty becomes net × pc.
            // Convert.ToInt64 on a decimal rounds to the nearest integer with ties to even, so
            // 80.5 gives 80 and 81.5 gives 82.
            long qty = Convert.ToInt64(netWt * pc / (weight == 0 ? 1 : weight));
            grdDetailsJama.CurrentRow.Cells["gcQtyJ"].Value = qty.ToString("0");

            decimal labor = Convert.ToDecimal(grdDetailsJama.CurrentRow.Cells["gcLaborJ"].Value);
            int laborPerid = Convert.ToInt32(grdDetailsJama.CurrentRow.Cells["gcLaborPerIDJ"].Value);
            // Only the local copies change here. The row's gcLaborPerIDJ cell keeps 8, and the
            // amount is computed as per 3 on the Udhar net total instead of this row's net weight.
            if (laborPerid == 8) //Udhar Wt
            {
                netWt = Convert.ToDecimal(txtTotalUdharNet.Text.Trim() == "" ? WtDecimal : txtTotalUdharNet.Text.Trim());
                laborPerid = 3;
            }

            decimal amount = new CommonFunctions().CalculateAmount(qty, labor, GV.RoundOffBase, netWt, laborPerid);

            grdDetailsJama.CurrentRow.Cells["gcAmountJ"].Value = amount.ToString("0");

            // Totals are recomputed after each row so the summary boxes follow every edit.
            this.CalculateTotal();

        }

        private void grdDetailsJama_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        private void btnSendSMS_Click(object sender, EventArgs e)
        {
            // The menu opens at the cursor; its items are handled by cmOnlyIssue_Click,
            // cmOnlyReceipt_Click and forParcelToolStripMenuItem_Click below.
            cmSMS.Show(Control.MousePosition);
        }

      

        private void cmOnlyIssue_Click(object sender, EventArgs e)
        {
            // Checks run in this order: the trimmed mobile number must have exactly 10 characters,
            // the record must be saved (ID > 0), and GV.RemainingMsg must be at least 1. Any
            // exception is shown in a message box, and the cursor is reset in finally.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (MobileNumber.Trim().Length == 10)
                {
                    if (this.ID > 0)
                    {
                        CommonFunctions cf = new CommonFunctions();
                        // Issue totals (Udhar gross, net and amount) are passed. The trailing 1
                        // here, 2 in the receipt handler and 3 in the combined one is the only
                        // argument that differs apart from the figures.
                        string sms = GV.GetSMSMessage((int)GV.KarigarAMT.IssueReceivePop, this.txtNo.Text, this.dtpDate.Text,
                            this.txtTotalUdharGross.Text, this.txtTotalUdharNet.Text, "", this.txtTotalUdharAmount.Text, 1, 0);

                        // The message is built before this check, but nothing is sent when no
                        // messages remain.
                        if (GV.RemainingMsg < 1)
                        {
                            MessageBox.Show("Your SMS pack limit is over.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        cf.SendSMS(MobileNumber, sms, this.txtNo.Text, lblFormCaption.Text, GV.CompanyID, GV.UserID, true);

                        MessageBox.Show("SMS send successfully.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // The local counter drops only after SendSMS returns; an exception from
                        // SendSMS skips both the success box and the decrement.
                        GV.RemainingMsg -= 1;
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
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Same flow as cmOnlyIssue_Click, but with the Jama gross, net and amount totals, "0" in
        /// the sixth argument, and variant 2.
        /// </summary>
        private void cmOnlyReceipt_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (MobileNumber.Trim().Length == 10)
                {
                    if (this.ID > 0)
                    {
                        CommonFunctions cf = new CommonFunctions();

                        string sms = GV.GetSMSMessage((int)GV.KarigarAMT.IssueReceivePop, this.txtNo.Text, this.dtpDate.Text,
                                   this.txtTotalJamaGross.Text, this.txtTotalJamaNet.Text, "0", this.txtTotalJamaAmount.Text, 2, 0);

                        if (GV.RemainingMsg < 1)
                        {
                            MessageBox.Show("Your SMS pack limit is over.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        cf.SendSMS(MobileNumber, sms, this.txtNo.Text, lblFormCaption.Text, GV.CompanyID, GV.UserID, true);

                        MessageBox.Show("SMS send successfully.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        GV.RemainingMsg -= 1;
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
                    if (this.ID > 0)
                    {
                        CommonFunctions cf = new CommonFunctions();
                        // Each figure packs issue, receipt and difference together. Example:
                        // issued 10.000, received 9.500, difference 0.500 gives "(I:10.000 R:9.500
                        // D:0.500)".
                        string grossWt = "(I:" + this.txtTotalUdharGross.Text + " R:" + this.txtTotalJamaGross.Text + " D:" + this.txtDiffGross.Text + ")";
                        string netWt = "(I:" + this.txtTotalUdharNet.Text + " R:" + this.txtTotalJamaNet.Text + " D:" + this.txtDiffNet.Text + ")";
                        string amt = "(I:" + this.txtTotalUdharAmount.Text + " R:" + this.txtTotalJamaAmount.Text + " D:" + this.txtDiffAmount.Text + ")";
                        // Variant 3 receives the packed strings in place of single totals.
                        string sms = GV.GetSMSMessage((int)GV.KarigarAMT.IssueReceivePop, this.txtNo.Text, this.dtpDate.Text, grossWt, netWt, "0", amt, 3, 0);
                        if (GV.RemainingMsg < 1)
                        {
                            MessageBox.Show("Your SMS pack limit is over.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        cf.SendSMS(MobileNumber, sms, this.txtNo.Text, lblFormCaption.Text, GV.CompanyID, GV.UserID, true);

                        MessageBox.Show("SMS send successfully.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        GV.RemainingMsg -= 1;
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
                this.Cursor = Cursors.Arrow;
            }
        }

        private void dtpDate_Leave(object sender, EventArgs e)
        {
            // After the date, focus skips to the type combo if a karigar is already selected, and
            // otherwise goes back to the karigar combo.
            if (cmbKarigar.SelectedIndex >= 0)
            {
                cmbType.Focus();
            }
            else
            {
                cmbKarigar.Focus();
            }
        }

        private void txtQty_Leave(object sender, EventArgs e)
        {
            this.CalculateAmount();
        }

        private void cmbNetPer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A change of net-per value triggers a fresh closing calculation.
            this.CalculateClosing();
        }

        #region "New Lot"

        private void imgLot_Click(object sender, EventArgs e)
        {
            // LotID is reset to 0 so the next opening of the panel starts a new lot instead of
            // editing the last one.
            LotID = 0;
            pnlLot.Visible = false;
            cmbLotNo.Focus();
        }

        private void btnLotClose_Click(object sender, EventArgs e)
        {
            LotID = 0;
            pnlLot.Visible = false;
            cmbLotNo.Focus();
        }

        /// <summary>
        /// Toggles the lot panel under the lot combo. Closing it resets LotID to 0. Opening it with
        /// LotID &gt; 0 (set by F4 in cmbLotNo_KeyUp) loads that lot's number, item, weight and
        /// quantity for editing; with LotID 0 the fields keep whatever text they already hold.
        /// </summary>
        private void btnAddItemLot_Click(object sender, EventArgs e)
        {
            // The panel sits 60 pixels below the lot combo and is left-aligned with it.
            pnlLot.Top = cmbLotNo.Bottom + 60;
            pnlLot.Left = cmbLotNo.Left;
            if (pnlLot.Visible == true)
            {
                LotID = 0;
                pnlLot.Visible = false;
                cmbLotNo.Focus();
            }
            else
            {
                pnlLot.Visible = true;
                if (LotID > 0)
                {
                    DataTable dt = new LotSeries().GetLotByLotID(LotID);
                    if (dt.Rows.Count > 0)
                    {
                        txtLotNo.Text = dt.Rows[0]["LotNo"].ToString();
                        cmbItemNameNewLot.SelectedValue = Convert.ToInt64(dt.Rows[0]["ItemID"]);
                        txtWeightLotNew.Text = dt.Rows[0]["Weight"].ToString();
                        txtQtyLotNew.Text = dt.Rows[0]["LotQty"].ToString();
                    }
                }
                txtLotNo.Focus();
            }

        }

        private void btnLotSave_Click(object sender, EventArgs e)
        {
            // Rejects a blank lot number, then a duplicate one, before any save.
            if (txtLotNo.Text.Trim() == "")
            {
                MessageBox.Show("Please Enter Lot No.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtLotNo.Focus();
                return;
            }
            if (IsDuplicateLotNo())
            {
                MessageBox.Show("Duplicate Lot No Not Allowed", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtLotNo.Focus();
                return;
            }
            // Blank weight or quantity is saved as 0. The returned id is stored in LotID, and a
            // value of 0 or less leaves the panel open with its fields as entered.
            LotID = new LotSeries().SaveLotSeriesForKarigarIR(LotID, txtLotNo.Text.Trim(), Convert.ToInt64(cmbItemNameNewLot.SelectedValue),
                     Convert.ToDecimal(txtWeightLotNew.Text.Trim() == "" ? "0" : txtWeightLotNew.Text.Trim()),
                     dtpLotDate.Value, 0, GV.CompanyID, Convert.ToInt64(txtQtyLotNew.Text.Trim() == "" ? "0" : txtQtyLotNew.Text.Trim()), null, chkAuto.Checked);
            if (LotID > 0)
            {
                // The lot list is reloaded so a new lot appears in the combo and can be selected.
                // LotID is then cleared so the following open of the panel is a new entry.
                ComboUtils.FillComboBox(cmbLotNo, new LotSeries().GetProcessLotList(GV.CompanyID, 0, ((int)GV.LotSeriesType.Regular)), true, "LotNo", "LotID");
                cmbLotNo.SelectedValue = LotID;
                pnlLot.Visible = false;
                cmbLotNo.Focus();
                LotID = 0;
                txtLotNo.Text = "";
                cmbItemNameNewLot.SelectedValue = -1;
                txtWeightLotNew.Text = "";
            }
        }

        /// <summary>
        /// Passes the trimmed lot number, the current LotID and GV.CompanyID to
        /// CommonFunctions.CheckDuplicate, along with the table, column and id-column names.
        /// </summary>
        private bool IsDuplicateLotNo()
        {
            CommonFunctions cf = new CommonFunctions();

            return cf.CheckDuplicate("tblLotSeries", "LotNo", txtLotNo.Text.Trim(), "LotID", LotID, "CompanyID", GV.CompanyID);
        }

        private void cmbLotNo_Leave(object sender, EventArgs e)
        {
            // With no selection the lookup uses id 0. If no row comes back, the item, weight and
            // quantity fields are left unchanged.
            DataTable dt = new LotSeries().GetLotByLotID(Convert.ToInt64(cmbLotNo.SelectedIndex < 0 ? 0 : cmbLotNo.SelectedValue));
            if (dt.Rows.Count > 0)
            {
                cmbItemNameNewLot.SelectedValue = Convert.ToInt64(dt.Rows[0]["ItemID"]);
                txtWeightLotNew.Text = dt.Rows[0]["Weight"].ToString();
                txtQtyLotNew.Text = dt.Rows[0]["LotQty"].ToString();
            }
        }

        /// <summary>
        /// F2 toggles the lot panel with LotID as it stands. F4 first sets LotID to the selected
        /// lot (0 if none) so the panel opens in edit mode. Other keys autocomplete the combo when
        /// it has text and GV.AutoFillItem is set.
        /// </summary>
        private void cmbLotNo_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                btnAddItemLot_Click(sender, e);
                return;
            }
            if (e.KeyCode == Keys.F4)
            {
                LotID = Convert.ToInt64(cmbLotNo.SelectedIndex < 0 ? 0 : cmbLotNo.SelectedValue);
                btnAddItemLot_Click(sender, e);
                return;
            }
            if (((ComboBox)sender).Text != "")
            {
                if (GV.AutoFillItem)
                    ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        #endregion "Code End"

        #region "grdDetailsUdhar cell End Edit"

        /// <summary>
        /// Mirror of grdDetailsJama_CellEndEdit, working on the Udhar grid's U-suffixed columns
        /// with the same net, qty and amount steps and the same per-8 substitution.
        /// </summary>
        private void grdDetailsUdhar_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            decimal grossWt = Convert.ToDecimal(grdDetailsUdhar.CurrentRow.Cells["gcGrossU"].Value);
            decimal bagWt = Convert.ToDecimal(grdDetailsUdhar.CurrentRow.Cells["gcBagWtU"].Value);

            decimal netWt = grossWt - bagWt;
            grdDetailsUdhar.CurrentRow.Cells["gcNetWtU"].Value = netWt.ToString(WtDecimal);

            netWt = Convert.ToDecimal(grdDetailsUdhar.CurrentRow.Cells["gcNetWtU"].Value);
            long pc = Convert.ToInt64(grdDetailsUdhar.CurrentRow.Cells["gcPcU"].Value);
            decimal weight = Convert.ToDecimal(grdDetailsUdhar.CurrentRow.Cells["gcWeightU"].Value);
            // Same zero-weight guard and integer rounding as the Jama handler. Example: net 5.000,
            // pc 3, weight 0.500 gives 30.
            long qty = Convert.ToInt64(netWt * pc / (weight == 0 ? 1 : weight));
            grdDetailsUdhar.CurrentRow.Cells["gcQtyU"].Value = qty.ToString("0");

            decimal labor = Convert.ToDecimal(grdDetailsUdhar.CurrentRow.Cells["gcLaborU"].Value);
            int laborPerid = Convert.ToInt32(grdDetailsUdhar.CurrentRow.Cells["gcLaborPerIDU"].Value);
            if (laborPerid == 8) //Udhar Wt
            {
                netWt = Convert.ToDecimal(txtTotalUdharNet.Text.Trim() == "" ? WtDecimal : txtTotalUdharNet.Text.Trim());
                laborPerid = 3;
            }

            decimal amount = new CommonFunctions().CalculateAmount(qty, labor, GV.RoundOffBase, netWt, laborPerid);

            grdDetailsUdhar.CurrentRow.Cells["gcAmountU"].Value = amount.ToString("0");

            this.CalculateTotal();
        }

        #endregion "Code End"

        #endregion "Event Start"

        #region "New Lot"

        /// <summary>
        /// Opens the item master in on-the-fly mode, prefilled with the typed name. FromTheFly
        /// stays true for the life of the modal dialog so the Activated handler leaves focus alone.
        /// </summary>
        private void btnAddItemNewLot_Click(object sender, EventArgs e)
        {
            frmItem2 frm = new frmItem2();
            frm.OnTheFlyAdd = true;
            frm.ItemName = cmbItemNameNewLot.Text.Trim();
            frm.OntheFlyAddRefType = (int)GV.UserRight.MasterCompany7;
            FromTheFly = true;
            frm.ShowDialog();
            // Only a dialog that ends with an ID greater than 0 causes both item combos to reload
            // and the new item to be selected.
            if (frm.ID > 0)
            {
                DataTable dtPopup = new DataTable();
                dtPopup = GM.GetItemListByCatIDs(1, "", ((int)GV.ItemCategory.Ornament).ToString(), -1);
                // Each combo is given its own copy of the list, so the two bindings never share
                // one DataTable.
                ComboUtils.FillComboBox(cmbItemName, dtPopup.Copy(), true, "ItemName", "ItemID");
                ComboUtils.FillComboBox(cmbItemNameNewLot, dtPopup.Copy(), true, "ItemName", "ItemID");
                cmbItemNameNewLot.SelectedValue = frm.ID;
                dtPopup = null;
                txtWeightLotNew.Focus();

            }
            FromTheFly = false;
        }

        private void cmbItemNameNewLot_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                btnAddItemNewLot_Click(sender, e);
                return;
            }
            if (((ComboBox)sender).Text != "")
            {
                if (GV.AutoFillItem)
                    ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }



        private void btnAddProcessRecipe_Click(object sender, EventArgs e)
        {
            // The recipe dialog needs both an item on the new-lot panel and a process, and is
            // opened for that item and process pair.
            if (cmbItemNameNewLot.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Lot No. From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbLotNo.Focus();
                return;
            }
            if (cmbProcess.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Process From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbProcess.Focus();
                return;
            }
            frmProcessRecipe frm = new frmProcessRecipe();
            frm.ProcessID = Convert.ToInt32(cmbProcess.SelectedValue);
            frm.ItemID = Convert.ToInt64(cmbItemNameNewLot.SelectedValue);
            frm.OntheFlyAdd = true;
            frm.ShowDialog();
            // The id returned by the dialog is read into a local and not used further here.
            long id = frm.ID;
        }


        #endregion "Code End"

        #region "Main Form"

        private void txtWeightLot_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = CommonFunctions.FormatWt(Convert.ToDecimal(((TextBox)sender).Text == "" ? "0" : ((TextBox)sender).Text), GV.IsMg);
        }

        private void txtPc_Leave(object sender, EventArgs e)
        {
            // A piece-count change reruns net weight, then quantity, then amount.
            this.CalculateNetWt();
            this.CalculateQty();
            this.CalculateAmount();
        }

        private void txtWeight_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = CommonFunctions.FormatWt(Convert.ToDecimal(((TextBox)sender).Text == "" ? "0" : ((TextBox)sender).Text), GV.IsMg);
            this.CalculateNetWt();
            this.CalculateQty();
            this.CalculateAmount();
        }

        private void btnpopupQty_Click(object sender, EventArgs e)
        {
            // Opens the pack panel 10 pixels below the top of gbPayRecDetail and focuses the pack
            // box.
            pnlPack.Visible = true;
            pnlPack.Top = gbPayRecDetail.Top + 10;
            txtPack.Focus();
        }

        private void btnQtySave_Click(object sender, EventArgs e)
        {
            // Save and close do the same thing: recalculate, hide the quantity panel and return
            // focus to txtQty.
            this.CalculateNetWt();
            this.CalculateQty();
            this.CalculateAmount();
            pnlQty.Visible = false;
            txtQty.Focus();
        }

        private void btnQtyClose_Click(object sender, EventArgs e)
        {
            this.CalculateNetWt();
            this.CalculateQty();
            this.CalculateAmount();
            pnlQty.Visible = false;
            txtQty.Focus();
        }

        private void imgQty_Click(object sender, EventArgs e)
        {
            this.CalculateNetWt();
            this.CalculateQty();
            this.CalculateAmount();
            pnlQty.Visible = false;
            // After the panel closes, focus goes to labour if its panel is visible, otherwise to
            // stock value if that box is visible, otherwise to remarks.
            if (pnlLabor.Visible)
                txtLabor.Focus();
            else  if (txtStockValue.Visible)
                txtStockValue.Focus();
            else
                txtRemark.Focus();

        }

        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        #endregion "Code End"

        #region "Txt Box Controll "

        private void cmbItemName_Enter(object sender, EventArgs e)
        {
            if (cmbItemName.SelectedIndex < 0)
            {
                if (GV.AutoOpenDropDown == true)
                    ((ComboBox)sender).DroppedDown = true;
            }
        }

        private void cmbItemName_DropDownClosed(object sender, EventArgs e)
        {
            cmbItemName.Focus();
        }

        private void txtLabor_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allowed decimals: 3 when GV.IsDisplayRateWithThreeDigit is set; otherwise
            // GV.LabourDigit "0.00" allows 2, "0.000" allows 3, and any other value allows whole
            // numbers only.
            if (GV.IsDisplayRateWithThreeDigit)
            {
                NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
            }
            else
            {
                if (GV.LabourDigit == "0.00")
                    NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 2);
                else if (GV.LabourDigit == "0.000")
                    NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
                else
                    NumChecking.HandleKeyPressForInteger(e);
            }
        }

        private void txtWeight_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Weights accept up to 4 decimal places.
            NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 4);
        }
        #endregion "Code End"

        #region "Next Process"

        private void btnSend_Click(object sender, EventArgs e)
        {
            // After validation, the Jama rows become Udhar rows for the next process. Type is set
            // to 1/"Udhar" and labour, labour-per and amount are zeroed, so the next process
            // starts with no labour charge.
            if (ValidateDataNextProcess())
            {
                dtNextProcess = dtDetailsJama.Copy();

                for (int i = 0; i < dtNextProcess.Rows.Count; i++)
                {
                    dtNextProcess.Rows[i]["TypeID"] = 1;
                    dtNextProcess.Rows[i]["Type"] = "Udhar";
                    dtNextProcess.Rows[i]["Labor"] = 0;
                    dtNextProcess.Rows[i]["LaborPerID"] = 0;
                    dtNextProcess.Rows[i]["Amount"] = 0;
                }
                DataView dv = new DataView(dtNextProcess);
                // The concatenation produces the filter "(IsActive In (1))", so only rows with
                // IsActive 1 are passed on.
                dv.RowFilter = "(IsActive In (" + 1 + "))";

                frmKarigarIRCombine frm = new frmKarigarIRCombine();
                frm.ProcessID = Convert.ToInt64(cmbNextProcess.SelectedIndex < 0 ? 0 : cmbNextProcess.SelectedValue);
                frm.CustID = Convert.ToInt64(cmbNameNextProcess.SelectedValue);
                frm.OntheFlyNextProcess = true;
                // ToTable copies the filtered rows into a separate table for the new form.
                frm.dtNextProcess = dv.ToTable();
                // The serial port is closed before this form closes and the new instance opens.
                if(_serialPort != null)
                {
                    _serialPort.Close();
                }
                this.Close();
                frm.ShowDialog();

                // Runs only after the new form's modal dialog returns.
                this.CalculateTotal();
            }
        }

        private void imgNextProcess_Click(object sender, EventArgs e)
        {
            pnlNextProcess.Visible = false;
        }


        private void txtQty_Leave_1(object sender, EventArgs e)
        {
            this.CalculateAmount();
            // Recalculates the amount and resets the quantity box's background colour to white.
            txtQty.BackColor = Color.White;
        }

        #endregion

        #region "Multiple Labour"

        // A '|' or '#' in a labour item's name is written as a space, since the reading splits on both.
        private void MakeMulLabourTableToString()
        {
            // Writes dtMulLabour into MulLabourString, one row per '#'-separated segment, with
            // eight '|'-separated fields in this order: ItemID, ItemName, Qty, Rate, Amount,
            // Point, PerID, Per. It also sums the Amount column into txtLabor.
            decimal amt = 0;
            MulLabourString = "";
            for (int i = 0; i < dtMulLabour.Rows.Count; i++)
            {
                // The separator is added only before the second and later rows, so the string
                // never starts with '#'. An empty table leaves the string "" and txtLabor "0".
                if (MulLabourString != "")
                {
                    MulLabourString = MulLabourString + "#" + dtMulLabour.Rows[i]["ItemID"].ToString() + "|" + dtMulLabour.Rows[i]["ItemName"].ToString().Replace("|", " ").Replace("#", " ") + "|"
                        + dtMulLabour.Rows[i]["Qty"].ToString() + "|" + dtMulLabour.Rows[i]["Rate"].ToString() + "|"
                        + dtMulLabour.Rows[i]["Amount"].ToString() + "|" + dtMulLabour.Rows[i]["Point"].ToString() + "|"
                        + dtMulLabour.Rows[i]["PerID"].ToString() + "|" + dtMulLabour.Rows[i]["Per"].ToString();

                }
                else
                {
                    MulLabourString = dtMulLabour.Rows[i]["ItemID"].ToString() + "|" + dtMulLabour.Rows[i]["ItemName"].ToString().Replace("|", " ").Replace("#", " ") + "|"
                        + dtMulLabour.Rows[i]["Qty"].ToString() + "|" + dtMulLabour.Rows[i]["Rate"].ToString() + "|"
                        + dtMulLabour.Rows[i]["Amount"].ToString() + "|" + dtMulLabour.Rows[i]["Point"].ToString() + "|"
                        + dtMulLabour.Rows[i]["PerID"].ToString() + "|" + dtMulLabour.Rows[i]["Per"].ToString();
                }
                // Example: amounts 20.40 and 15.30 total 35.70, which "0" formatting shows as "36"
                // in txtLabor.
                amt += Convert.ToDecimal(dtMulLabour.Rows[i]["Amount"]);
            }
            txtLabor.Text = amt.ToString("0");
        }

        private bool ValidateMulLabour()
        {
            // Checks run in this order: item, then quantity or point, then rate, then rate-per.
            // The first failure shows a message, focuses its control and returns false.
            if (cmbMLItemName.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Item From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbMLItemName.Focus();
                return false;
            }

            if (Convert.ToDecimal(txtMLQty.Text.Trim() == "" ? "0" : txtMLQty.Text.Trim()) == 0)
            {
                // A zero or blank quantity is accepted when the point is non-zero; only both being
                // zero is rejected.
                if (Convert.ToInt64(txtMLPoint.Text.Trim() == "" ? "0" : txtMLPoint.Text.Trim()) == 0)
                {
                    MessageBox.Show("Please Enter Qty/Wt Or Point", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtMLQty.Focus();
                    return false;
                }
            }

            // The rate is rejected when blank, "0", or text equal to WtDecimal.
            if (txtMLRate.Text.Trim() == "" || txtMLRate.Text.Trim() == WtDecimal || txtMLRate.Text.Trim() == "0")
            {
                MessageBox.Show("Please Enter Rate", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtMLRate.Focus();
                return false;
            }

            if (cmbMLPer.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Rate Per From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbMLPer.Focus();
                return false;
            }

            return true;
        }

        private void CalculateMultipleAmount()
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Amount = qty × point × rate, rounded to 2 places. For rate-per id 3 the quantity
                // is divided by 1000 first. Example: qty 2500 with per 3 gives 2.5; point 2 and
                // rate 40 give 2.5 × 2 × 40 = 200.
                decimal qty = Convert.ToDecimal(txtMLQty.Text.Trim() == "" ? "0" : txtMLQty.Text.Trim());
                int perid = Convert.ToInt32(cmbMLPer.SelectedIndex < 0 ? "0" : cmbMLPer.SelectedValue);
                if (perid == 3)
                    qty = qty / 1000;

                // A blank point counts as 1, and the next step also treats 0 as 1, so the point
                // never zeroes the amount.
                decimal point = Convert.ToInt64(txtMLPoint.Text.Trim() == "" ? "1" : txtMLPoint.Text.Trim());

                decimal rate = Convert.ToDecimal(txtMLRate.Text.Trim() == "" ? "0" : txtMLRate.Text.Trim());

                // Math.Round without a mode rounds ties to even, so 12.345 becomes 12.34. The
                // result is then formatted with WtDecimal.
                txtMLAmount.Text = Math.Round(qty * (point == 0 ? 1 : point) * rate, 2).ToString(WtDecimal);

                txtMLRate.BackColor = Color.White;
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

        private void CalMLTotalLabour()
        {
            try
            {
                decimal amt = 0;
                for (int i = 0; i < dtMulLabour.Rows.Count; i++)
                {
                    // Sums every row's Amount; the total is shown with decimal's default ToString,
                    // not a fixed format.
                    amt += Convert.ToDecimal(dtMulLabour.Rows[i]["Amount"]);
                }
                txtMLTotalLabour.Text = amt.ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Reverse of MakeMulLabourTableToString: clears dtMulLabour and rebuilds one row per '#'
        /// segment, reading the same eight fields by position. Each segment must have eight '|'
        /// fields or indexing fails.
        /// </summary>
        private void MakeMulLabourStingToTable()
        {
            dtMulLabour.Rows.Clear();
            if (MulLabourString != "")
            {
                string[] str = MulLabourString.Split('#');
                foreach (string s in str)
                {
                    string[] si = s.Split('|');
                    DataRow dr = dtMulLabour.NewRow();
                    dr["ItemID"] = si[0];
                    dr["ItemName"] = si[1];
                    dr["Qty"] = Convert.ToDecimal(si[2] == "" ? WtDecimal : si[2]);
                    dr["Rate"] = Convert.ToDecimal(si[3] == "" ? WtDecimal : si[3]);
                    dr["Amount"] = Convert.ToDecimal(si[4] == "" ? WtDecimal : si[4]);
                    dr["Point"] = Convert.ToDecimal(si[5] == "" ? WtDecimal : si[5]);
                    // A blank PerID becomes 0 and a blank Per becomes a single space.
                    dr["PerID"] = Convert.ToInt32(si[6] == "" ? "0" : si[6]);
                    dr["Per"] = Convert.ToString(si[7] == "" ? " " : si[7]);
                    dtMulLabour.Rows.Add(dr);
                }
            }

            // The grid is rebound after the rebuild so it shows the restored rows.
            grdMulLabour.DataSource = dtMulLabour;
        }

        private void cmbMLItemName_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on an empty item box moves to button1, leaving the entry fields; otherwise
            // focus moves to the quantity box.
            if (e.KeyCode == Keys.Enter)
            {
                if (cmbMLItemName.Text.Trim() == "")
                {
                    button1.Focus();
                    return;
                }
                txtMLQty.Focus();
            }
        }

        #endregion "Code Start"
    }
}
