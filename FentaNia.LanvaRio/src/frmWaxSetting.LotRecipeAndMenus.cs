/*
 * Drives the interactive parts of the wax setting form: key handlers on the item, craftsman and
 * lot combo boxes, adding items and lots on the fly, recipe checking, per-row return calculations
 * and SMS sending. Item additions go through frmItem2. After that, the stock list for the current
 * process type is read again from the business layer and a copy goes into each dependent combo
 * box. Choosing a lot fills the item, weight and quantity fields. The recipe dataset
 * DsProcessRecipe is shared by GetProcessRecipe, ReceipeItemFilter and CalculateTotalRecipe, which
 * must run in that order. The three SMS handlers share the same mobile, saved-record and
 * pack-limit checks, and each lowers the global message counter after a send.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FentaNiaLib.Utilities;
using FentaNia.BOProperties;

namespace FentaNia.LanvaRio
{
    public partial class frmWaxSetting : Form
    {
        /// <summary>
        /// F2 opens frmItem2 in add mode with the typed text and reference type 38; any other key
        /// autocompletes the combo when it holds text. After a successful add (ID above 0) the
        /// stock list is read again with lot 0. Its first table replaces DtMetal and refills the
        /// issue combo, keyed by ISID, so the new item can be picked.
        /// </summary>
        private void cmbItemNameI_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                frmItem2 frm = new frmItem2();
                frm.OnTheFlyAdd = true;
                frm.ItemName = cmbItemNameI.Text.Trim();
                frm.OntheFlyAddRefType = 38;
                frm.ShowDialog();
                if (frm.ID > 0)
                {
                    DataSet ds = new BLL.CastingProcess().GetItemStockListForProcess(0, GV.CompanyID, ProcessTypeID, 0, GV.ParentCompID);
                    DtMetal = ds.Tables[0];
                    // The combo is bound to a copy, so it does not share the DataTable that
                    // DtMetal now holds.
                    ComboUtils.FillComboBox(cmbItemNameI, ds.Tables[0].Copy(), true, "MetalFrom", "ISID");
                }
            }
            else
            {
                if (((ComboBox)sender).Text != "")
                    ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        private void pnlMain_Paint_1(object sender, PaintEventArgs e)
        {

        }
       
        private void chkAdLess_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// F2 hands off to btnAddItem_Click_1 and returns at once, so the key is not also used for
        /// autocomplete. Autocomplete here also depends on the global GV.AutoFillItem switch.
        /// </summary>
        private void cmbItemNameR_KeyUp(object sender, KeyEventArgs e)
        {
            
            if (e.KeyCode == Keys.F2)
            {
                btnAddItem_Click_1(sender,e);
                return;
            }
            else
            {
                if (((ComboBox)sender).Text != "" && GV.AutoFillItem)
                    ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        /// <summary>
        /// Either edits the selected return item or creates one from the typed text. An index of 0
        /// or more means an existing item, so frmItem2 opens in on-the-fly edit mode with that
        /// item's ID; otherwise it opens in add mode with reference type 9. Any exception is shown
        /// in a message box, and the finally block restores the arrow cursor in every case.
        /// </summary>
        private void btnAddItem_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (cmbItemNameR.SelectedIndex >= 0)
                {
                    frmItem2 frm = new frmItem2();
                    frm.OnTheFly = true;
                    frm.ID = Convert.ToInt32(cmbItemNameR.SelectedValue);
                    frm.ShowDialog();
                    if (frm.ID > 0)
                    {
                        cmbItemNameR.SelectedValue = frm.ID;
                        // Passing null for sender and args runs the Leave logic as if focus had
                        // left the combo, so the item's dependent fields follow the new selection.
                        cmbItemNameR_Leave(null, null);
                    }
                }
                else
                {
                    frmItem2 frm = new frmItem2();
                    frm.OnTheFlyAdd = true;
                    frm.ItemName = cmbItemNameR.Text.Trim();
                    frm.OntheFlyAddRefType = 9;
                    frm.ShowDialog();
                    if (frm.ID > 0)
                    {

                        // The ID of the item in cmbItemNameLot, or 0 when none is selected, is
                        // passed as the lot argument of the stock query.
                        DataSet ds = new BLL.ProcessNew().GetItemStockListForProcess(0, GV.CompanyID, ProcessTypeID, Convert.ToInt64(cmbItemNameLot.SelectedIndex < 0 ? 0 : cmbItemNameLot.SelectedValue), GV.ParentCompID);                        
                        // The second table holds the return-side items; when the result has only
                        // one table, all four combos keep their old lists. Each combo gets its own
                        // copy, so their bindings and selections stay independent.
                        if (ds.Tables.Count > 1)
                        {
                            ComboUtils.FillComboBox(cmbItemNameO, ds.Tables[1].Copy(), true, "MetalFrom", "ItemID");
                            dtReturnItem = ds.Tables[1].Copy();
                            ComboUtils.FillComboBox(cmbItemNameR, ds.Tables[1].Copy(), true, "MetalFrom", "ItemID");
                            ComboUtils.FillComboBox(cmbItemNameLot, ds.Tables[1].Copy(), true, "MetalFrom", "ItemID");
                            ComboUtils.FillComboBox(cmbItemNameNewLot, ds.Tables[1].Copy(), true, "MetalFrom", "ItemID");
                        }
                        // The type handler runs on the refreshed lists before the new item is
                        // selected, so the selection is made last.
                        cmbTypeR_SelectedIndexChanged(null, null);
                        cmbItemNameR.SelectedValue = frm.ID;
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
        /// The SMS choices sit in the cmSMS context menu, which opens where the mouse pointer is.
        /// </summary>
        private void btnSendSMS_Click(object sender, EventArgs e)
        {
            cmSMS.Show(Control.MousePosition);

        }

        /// <summary>
        /// Sends the issue summary (mode 1), built from the process number, the date and the issue
        /// gross and net totals. Sending needs a mobile number of exactly 10 characters after
        /// trimming and a saved record (ID above 0). The pack check comes after the message is
        /// built. GV.RemainingMsg drops only when SendSMS returns; an exception skips the decrement
        /// and lands in the catch.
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
                        BLL.CommonFunctions obj = new BLL.CommonFunctions();
                        string SMS = GV.GetSMSMessage(38, txtProcessNo.Text, dtpDate.Text, txtTotalGrossI.Text, txtTotalNetI.Text, "0", "0", 1, ProcessTypeID);
                        
                        if (GV.RemainingMsg < 1)
                        {
                            MessageBox.Show("Your SMS pack limit is over.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        obj.SendSMS(MobileNumber, SMS, txtProcessNo.Text, lblFormCaption.Text, GV.CompanyID, GV.UserID, true);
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

        /// <summary>
        /// Same flow as the issue SMS, but with mode 2 and the receipt gross and net totals.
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
                        BLL.CommonFunctions obj = new BLL.CommonFunctions();
                        string SMS = GV.GetSMSMessage(38, txtProcessNo.Text, dtpDate.Text, txtTotalGrossR.Text, txtTotalNetR.Text, "0", "0", 2, ProcessTypeID);
                        if (GV.RemainingMsg < 1)
                        {
                            MessageBox.Show("Your SMS pack limit is over.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        obj.SendSMS(MobileNumber, SMS, txtProcessNo.Text, lblFormCaption.Text, GV.CompanyID, GV.UserID, true);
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

        /// <summary>
        /// Sends a combined summary (mode 3) that holds issue, receipt and difference figures in
        /// one message. It follows the same mobile, saved-record and pack-limit rules as the other
        /// SMS handlers.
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
                        BLL.CommonFunctions obj = new BLL.CommonFunctions();
                        // The gross difference is issue minus receipt, with blank boxes read as 0.
                        // For example, 10.500 issued and 9.800 received gives 0.700, formatted
                        // with WtDecimal.
                        decimal WD = Convert.ToDecimal(txtTotalGrossI.Text.Trim() == "" ? "0" : txtTotalGrossI.Text.Trim()) - Convert.ToDecimal(txtTotalGrossR.Text.Trim() == "" ? "0" : txtTotalGrossR.Text.Trim());
                        string strWtDiff = WD.ToString(WtDecimal);
                        string strI = "(I:" + txtTotalGrossI.Text + " R:" + txtTotalGrossR.Text + " D:" + strWtDiff + ")";
                        // The net difference is taken from txtWeightDiff as shown, not recomputed.
                        // The amount part has zero issue and receipt figures and the total amount
                        // as its difference.
                        string strN = "(I:" + txtTotalNetI.Text + " R:" + txtTotalNetR.Text + " D:" + txtWeightDiff.Text + ")";
                        string strA = "(I:0" + " R:0" + " D:" + txtTotalAmount.Text + ")";

                        string SMS = GV.GetSMSMessage(38, txtProcessNo.Text, dtpDate.Text, strI, strN, "0", strA, 3, ProcessTypeID);
                        if (GV.RemainingMsg < 1)
                        {
                            MessageBox.Show("Your SMS pack limit is over.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        obj.SendSMS(MobileNumber, SMS, txtProcessNo.Text, lblFormCaption.Text, GV.CompanyID, GV.UserID, true);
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

        /// <summary>
        /// F2 opens the craftsman add handler. Other keys autocomplete only when the box has text
        /// and GV.AutoFillItem is on.
        /// </summary>
        private void cmbKarigar_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                btnAddKarigar_Click(sender, e);
            }
            else
            {
                if (((ComboBox)sender).Text != "" && GV.AutoFillItem)
                    ComboUtils.AutoCompleteCombo((ComboBox)sender, e);

            }
        }

        /// <summary>
        /// Unlike the other item combos, this one autocompletes whatever GV.AutoFillItem says and
        /// has no F2 shortcut.
        /// </summary>
        private void cmbItemNameO_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }

        /// <summary>
        /// F2 and F4 both open the lot handler. F4 first copies the selected lot's ID, or 0 when
        /// none is selected, into LotID. btnLotSave_Click passes LotID to SaveLotSeriesForKarigarIR
        /// and IsDuplicateLotNo passes it to the duplicate check, so a save after F4 carries that
        /// lot's ID instead of 0.
        /// </summary>
        private void cmbLotNo_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                btnAddItemLot_Click(sender, e);
                return;
            }
            else if (e.KeyCode == Keys.F4)
            {
                LotID = Convert.ToInt64(cmbLotNo.SelectedIndex < 0 ? 0 : cmbLotNo.SelectedValue);
                btnAddItemLot_Click(sender,e);
                return;
            }
            else
            {
                if (((ComboBox)sender).Text != "" && GV.AutoFillItem)
                    ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        /// <summary>
        /// Loads the recipe dataset for the item in cmbItemNameNewLot into DsProcessRecipe, which
        /// ReceipeItemFilter and CalculateTotalRecipe then read. Table 1 lists the stock items and
        /// fills cmbItemStock, whose first entry is then selected; table 0 holds the recipe lines.
        /// When table 1 has no rows, the combo keeps its previous list.
        /// </summary>
        private void GetProcessRecipe()
        {

            decimal WtReq = Convert.ToDecimal(txtWeightLotNew.Text.Trim() == "" ? GV.WtDecimalPlaces : txtWeightLotNew.Text.Trim());
            long QtyReq = Convert.ToInt64(txtQtyLotNew.Text.Trim() == "" ? "0" : txtQtyLotNew.Text.Trim());
            
            DsProcessRecipe = new BLL.ProcessNew().GetItemStockListForProcessNew(0, GV.CompanyID, ProcessTypeID, Convert.ToInt64(cmbItemNameNewLot.SelectedIndex < 0 ? 0 : cmbItemNameNewLot.SelectedValue),GV.ParentCompID, 0, WtReq, QtyReq);
            if (DsProcessRecipe.Tables[1].Rows.Count > 0)
            {
                ComboUtils.FillComboBox(cmbItemStock, DsProcessRecipe.Tables[1].Copy(), true, "ItemName", "ItemID");
                cmbItemStock.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Narrows the recipe lines in table 0 to the item selected in cmbItemStock, binds it to
        /// grdRecipe and recalculates the totals. It needs DsProcessRecipe filled by
        /// GetProcessRecipe, an Int64 ItemID column for Field&lt;Int64&gt; and at least one
        /// matching row, because CopyToDataTable throws on an empty sequence. When nothing is
        /// selected, the grid and dtFilter stay as they were.
        /// </summary>
        private void ReceipeItemFilter()
        {
            long ItemID = Convert.ToInt64(cmbItemStock.SelectedIndex < 0 ? 0 : cmbItemStock.SelectedValue);
            if (DsProcessRecipe.Tables[0].Rows.Count > 0 && ItemID > 0)
            {

                dtFilter = (from r in DsProcessRecipe.Tables[0].AsEnumerable()
                            where (r.Field<Int64>("ItemID") == ItemID)
                            select r).CopyToDataTable();
                // The grid rows follow dtFilter's order. CalculateTotalRecipe relies on this when
                // it colours grdRecipe.Rows[i] by dtFilter.Rows[i].
                grdRecipe.DataSource = dtFilter;
                CalculateTotalRecipe();

            }
        }

        /// <summary>
        /// Compares what the recipe needs for the selected stock item with what its active lines
        /// use, and shows both along with the difference. The needed totals add UsedWeight and
        /// UsedQty over the table 1 rows whose ItemID matches cmbItemStock. The used totals add up
        /// only the dtFilter rows with IsActive 1.
        /// </summary>
        private void CalculateTotalRecipe()
        {
            //CalculateTotal
            lblReqWtText.Text="0.000";
            lblReqQtyText.Text="0";
            decimal totalweightReq = 0;
            Int64 totalQtyReq = 0;
            decimal totalweight = 0;
            Int64 totalQty = 0;
            decimal difreq = 0;
            Int64 difqtyreq = 0;
            if (dtFilter != null)
            {
                for (int i = 0; i < DsProcessRecipe.Tables[1].Rows.Count; i++)
                {
                    if (Convert.ToInt32(DsProcessRecipe.Tables[1].Rows[i]["ItemID"]) == Convert.ToInt64(cmbItemStock.SelectedIndex < 0 ? 0 : cmbItemStock.SelectedValue))
                    {
                        totalweightReq += Convert.ToDecimal(DsProcessRecipe.Tables[1].Rows[i]["UsedWeight"]);
                        totalQtyReq += Convert.ToInt64(DsProcessRecipe.Tables[1].Rows[i]["UsedQty"]);
                    }
                }

                for (int i = 0; i < dtFilter.Rows.Count; i++)
                {
                    if (Convert.ToInt32(dtFilter.Rows[i]["IsActive"]) == 1)
                    {
                        totalweight += Convert.ToDecimal(dtFilter.Rows[i]["UsedWeight"]);
                        totalQty += Convert.ToInt64(dtFilter.Rows[i]["UsedQty"]);
                    }
                    // The difference is a running one, updated after each row. A row turns red
                    // once the running use passes the requirement in weight or in quantity.
                    // Example: a requirement of 5.000 with active rows of 3.000 and 2.500 leaves
                    // 2.000 after the first row (white) and -0.500 after the second (red).
                    // Inactive rows always stay white.
                    difreq = totalweightReq - totalweight;
                    difqtyreq = totalQtyReq - totalQty;
                    if (difreq < 0 || difqtyreq < 0)
                    {
                        if (Convert.ToInt32(dtFilter.Rows[i]["IsActive"]) == 1)
                        {
                            grdRecipe.Rows[i].DefaultCellStyle.BackColor = Color.Red;
                            continue;
                        }
                    }
                    grdRecipe.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
            }
            // When dtFilter is null, all totals stay 0. The difference shown is the one left after
            // the last row, or 0 when there are no rows.
            lblReqWtText.Text = totalweightReq.ToString(WtDecimal);
            lblReqQtyText.Text = totalQtyReq.ToString("0");
            txtTotalWeight.Text = totalweight.ToString(WtDecimal);
            txtTotalQty.Text = totalQty.ToString("0");
            txtDifferenceWt.Text = difreq.ToString(WtDecimal);
            txtDifferenceQty.Text = difqtyreq.ToString("0");
            
        }
        /// <summary>
        /// Repeats the recipe check for the lines in dtOrderToIssue. It reads the needed weight and
        /// quantity back from the labels that CalculateTotalRecipe fills, so those labels must
        /// already hold numbers; a blank label counts as 0. It colours grdRecipe by the same
        /// running-difference rule, which assumes the grid shows dtOrderToIssue in the same row
        /// order. Weights are formatted with a fixed three decimals instead of WtDecimal.
        /// </summary>
        private void CalculateTotalRecipeForOrderToIssue()
        {
            //CalculateTotal
            decimal totalweightReq =Convert.ToDecimal( lblReqWtText.Text=="" ? "0":lblReqWtText.Text);
            Int64 totalQtyReq = Convert.ToInt64(lblReqQtyText.Text == "" ? "0" : lblReqQtyText.Text);
            decimal totalweight = 0;
            Int64 totalQty = 0;
            decimal difreq = 0;
            Int64 difqtyreq = 0;
            if (dtOrderToIssue != null)
            {

                for (int i = 0; i < dtOrderToIssue.Rows.Count; i++)
                {
                    if (Convert.ToInt32(dtOrderToIssue.Rows[i]["IsActive"]) == 1)
                    {
                        totalweight += Convert.ToDecimal(dtOrderToIssue.Rows[i]["UsedWeight"]);
                        totalQty += Convert.ToInt64(dtOrderToIssue.Rows[i]["UsedQty"]);
                    }
                    difreq = totalweightReq - totalweight;
                    difqtyreq = totalQtyReq - totalQty;
                    if ((difreq < 0 || difqtyreq < 0) )
                    {
                        if (Convert.ToInt32(dtOrderToIssue.Rows[i]["IsActive"]) == 1)
                        {
                            grdRecipe.Rows[i].DefaultCellStyle.BackColor = Color.Red;
                            continue;
                        }
                    }
                    grdRecipe.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
            }
            txtTotalWeight.Text = totalweight.ToString("0.000");
            txtTotalQty.Text = totalQty.ToString("0");
            txtDifferenceWt.Text = difreq.ToString("0.000");
            txtDifferenceQty.Text = difqtyreq.ToString("0");

        }
        /// <summary>
        /// Refills the issue combo from table 0 (keyed by ISID) and the return-side lists from
        /// table 1 (keyed by ItemID). The query is filtered by the lot item, or 0 when none is
        /// chosen. dtReturnItem receives its own copy of table 1.
        /// </summary>
        private void GetIssueItem()
        {
           DataSet ds = new BLL.ProcessNew().GetItemStockListForProcess(0, GV.CompanyID, ProcessTypeID, Convert.ToInt64(cmbItemNameLot.SelectedIndex < 0 ? 0 : cmbItemNameLot.SelectedValue), GV.ParentCompID);
           ComboUtils.FillComboBox(cmbItemNameI, ds.Tables[0].Copy(), true, "MetalFrom", "ISID");
            if (ds.Tables.Count > 1)
            {
                ComboUtils.FillComboBox(cmbItemNameO, ds.Tables[1].Copy(), true, "MetalFrom", "ItemID");
                dtReturnItem = ds.Tables[1].Copy();
                ComboUtils.FillComboBox(cmbItemNameR, ds.Tables[1].Copy(), true, "MetalFrom", "ItemID");

            }
        }

        /// <summary>
        /// Looks up the chosen lot, copies its item into both lot item combos and puts its weight
        /// and quantity into the new-lot fields. DetailsByLotOrIssuedItem runs after this, so it
        /// sees the lot's values. When no lot row is found, nothing changes.
        /// </summary>
        private void cmbLotNo_Leave(object sender, EventArgs e)
        {
            DataTable dt = new BLL.LotSeries().GetLotByLotID(Convert.ToInt64(cmbLotNo.SelectedIndex < 0 ? 0 : cmbLotNo.SelectedValue));
            if (dt.Rows.Count > 0)
            {
                cmbItemNameLot.SelectedValue = Convert.ToInt64(dt.Rows[0]["ItemID"]);
                cmbItemNameNewLot.SelectedValue = Convert.ToInt64(dt.Rows[0]["ItemID"]);
                txtWeightLotNew.Text = dt.Rows[0]["Weight"].ToString();
                txtQtyLotNew.Text = dt.Rows[0]["LotQty"].ToString();
                DetailsByLotOrIssuedItem();                
            }
        }

        /// <summary>
        /// Adds an item from the new-lot panel with reference type 25. FromTheFly stays true only
        /// while the dialog is open and the lists reload. It is cleared afterwards, whether or not
        /// an item was created.
        /// </summary>
        private void btnAddItemNewLot_Click(object sender, EventArgs e)
        {
            frmItem2 frm = new frmItem2();
            frm.OnTheFlyAdd = true;
            frm.ItemName = cmbItemNameNewLot.Text.Trim();
            frm.OntheFlyAddRefType = 25;
            FromTheFly = true;
            frm.ShowDialog();
            if (frm.ID > 0)
            {
                DataSet ds = new BLL.ProcessNew().GetItemStockListForProcess(0, GV.CompanyID, ProcessTypeID, Convert.ToInt64(cmbItemNameLot.SelectedIndex < 0 ? 0 : cmbItemNameLot.SelectedValue), GV.ParentCompID);
                if (ds.Tables.Count > 1)
                {
                    ComboUtils.FillComboBox(cmbItemNameO, ds.Tables[1].Copy(), true, "MetalFrom", "ItemID");
                    dtReturnItem = ds.Tables[1].Copy();
                    ComboUtils.FillComboBox(cmbItemNameR, ds.Tables[1].Copy(), true, "MetalFrom", "ItemID");
                    ComboUtils.FillComboBox(cmbItemNameLot, ds.Tables[1].Copy(), true, "MetalFrom", "ItemID");
                    // Unlike GetIssueItem, this refresh leaves cmbItemNameI alone and also refills
                    // both lot item combos, so the new item can be selected in them next.
                    ComboUtils.FillComboBox(cmbItemNameNewLot, ds.Tables[1].Copy(), true, "MetalFrom", "ItemID");
                }
                cmbItemNameNewLot.SelectedValue = frm.ID;
                cmbItemNameLot.SelectedValue = frm.ID;
                // Focus moves to the weight field so the user can go on filling in the new lot.
                txtWeightLotNew.Focus();
            }
            FromTheFly = false;
        }

        /// <summary>
        /// Saves the lot from the lot panel. The lot number must not be blank and must not already
        /// be used. Blank weight and quantity are sent as 0, and the state of chkAuto is passed
        /// along.
        /// </summary>
        private void btnLotSave_Click(object sender, EventArgs e)
        {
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
            LotID = new BLL.LotSeries().SaveLotSeriesForKarigarIR(LotID, txtLotNo.Text.Trim(), Convert.ToInt64(cmbItemNameNewLot.SelectedValue), Convert.ToDecimal(txtWeightLotNew.Text.Trim() == "" ? "0" : txtWeightLotNew.Text.Trim()), dtpLotDate.Value, 0, GV.CompanyID, Convert.ToInt64(txtQtyLotNew.Text.Trim() == "" ? "0" : txtQtyLotNew.Text.Trim()), null, chkAuto.Checked);

            // A returned ID above 0 means the save succeeded. The lot list is then reloaded for
            // this process type, the saved lot is selected, and the panel is hidden and cleared.
            // LotID goes back to 0, so the next save does not carry this lot's ID. On 0, the panel
            // stays open with its values.
            if (LotID > 0)
            {
                ComboUtils.FillComboBox(cmbLotNo, new BLL.LotSeries().GetProcessLotList(GV.CompanyID, 0, ProcessTypeID), true, "LotNo", "LotID");
                cmbLotNo.SelectedValue = LotID;
                pnlLot.Visible = false;
                cmbLotNo.Focus();
                LotID = 0;
                txtLotNo.Text = "";
                cmbItemNameNewLot.SelectedValue = -1;
                txtWeightLotNew.Text = "";
                txtQtyLotNew.Text = "";
            }
        }
        /// <summary>
        /// Calls the common duplicate check for tblLotSeries.LotNo with the trimmed lot number. It
        /// passes the LotID key with the current LotID and limits the check by CompanyID.
        /// </summary>
        private bool IsDuplicateLotNo()
        {
            BLL.CommonFunctions objcommon = new BLL.CommonFunctions();
            return objcommon.CheckDuplicate("tblLotSeries", "LotNo", txtLotNo.Text.Trim(), "LotID", LotID, "CompanyID", GV.CompanyID);
        }

        /// <summary>
        /// Hides the lot panel without saving; LotID and the panel fields keep whatever they held.
        /// </summary>
        private void btnLotClose_Click(object sender, EventArgs e)
        {
            LotID = 0;
            pnlLot.Visible = false;
            cmbLotNo.Focus();
        }

        /// <summary>
        /// F2 adds an item. F3 returns with no action, so it never reaches autocomplete.
        /// </summary>
        private void cmbItemNameNewLot_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                btnAddItemNewLot_Click(sender, e);
                return;
            }
            else if (e.KeyCode == Keys.F3)
            {
                return;
            }
            else
            {
                if (((ComboBox)sender).Text != "" && GV.AutoFillItem)
                    ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        private void txtStockValueI_KeyPress(object sender, KeyPressEventArgs e)
        {
           
        }

        private void txtStockValueI_Leave(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// Opening the drop-down on entry shows the list as soon as the combo gets focus.
        /// </summary>
        private void cmbKarigar_Enter(object sender, EventArgs e)
        {
            ((ComboBox)sender).DroppedDown = true;
        }

        private void cmbItemNameR_Enter(object sender, EventArgs e)
        {
            ((ComboBox)sender).DroppedDown = true;
        }

        /// <summary>
        /// Recalculates the edited return row whenever a cell edit ends, using CurrentRow rather
        /// than e.RowIndex. Net is gross minus less; for example 12.500 - 0.300 = 12.200, and null
        /// cells convert to 0 through Convert.ToDecimal. The ghat and labour cells follow the unit
        /// combos, and CalculateTotalReturn refreshes the totals at the end.
        /// </summary>
        private void grdReturn_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            decimal GrossWtR= Convert.ToDecimal(grdReturn.CurrentRow.Cells["gcGrossR"].Value);
            decimal LessWtR = Convert.ToDecimal(grdReturn.CurrentRow.Cells["gcLessR"].Value);
            decimal NetWtR = GrossWtR - LessWtR;
            grdReturn.CurrentRow.Cells["gcNetR"].Value = NetWtR.ToString(WtDecimal);

            // Labour on net weight reads back the value just written, so it uses the net rounded
            // to WtDecimal.
            decimal NetWtRComm = Convert.ToDecimal(grdReturn.CurrentRow.Cells["gcNetR"].Value);
            lblGhatSujj.Text = "";

            decimal GhatR = Convert.ToDecimal(grdReturn.CurrentRow.Cells["gcGhatInMLR"].Value == "" ? "0" : grdReturn.CurrentRow.Cells["gcGhatInMLR"].Value);
            decimal LW = Convert.ToDecimal(txtWeightDiff.Text.Trim() == "" ? WtDecimal : txtWeightDiff.Text.Trim());
            decimal GhatDifference = 0;
            // Remain is the weight difference minus this row's gross, shown as a whole number in
            // lblGhatSujj as a suggested fixed value.
            decimal Remain = LW - GrossWtR;
            decimal DiffWt = Convert.ToDecimal(grdReturn.CurrentRow.Cells["gcPcsR"].Value);

            // Ghat by the cmbGhatUnitR index: 0 and 1 both take GhatR times the gross weight over
            // 1000, rounded to a whole number with Math.Round's round-to-even rule (5 on 250 gives
            // 1.25, stored as 1). Index 2 is GhatR as a fixed amount, and 3 is GhatR times the
            // pieces in gcPcsR. Any other index leaves 0.
            if (cmbGhatUnitR.SelectedIndex == 0)
                GhatDifference = Math.Round(GhatR * GrossWtR / 1000);
            else if (cmbGhatUnitR.SelectedIndex == 1)
                GhatDifference = Math.Round(GhatR * GrossWtR / 1000);
            else if (cmbGhatUnitR.SelectedIndex == 3)
                GhatDifference = GhatR * DiffWt;
            else if (cmbGhatUnitR.SelectedIndex == 2)
                GhatDifference = GhatR;
            lblGhatSujj.Text = Remain.ToString("0") + " As Fix";
            grdReturn.CurrentRow.Cells["gcGhatR"].Value = GhatDifference.ToString(WtDecimal);
            decimal Labour = Convert.ToDecimal(grdReturn.CurrentRow.Cells["gcLabourR"].Value == "" ? "0" : grdReturn.CurrentRow.Cells["gcLabourR"].Value);
            decimal LabourAmount = 0;
            // Labour by the cmbLaborPerR index: 0 charges Labour per 1000 of gross, 1 per 1000 of
            // net, 2 a flat Labour and 3 Labour per piece. For example, 200 on a net of 150 with
            // index 1 gives 30. The amount is stored rounded to a whole number.
            if (cmbLaborPerR.SelectedIndex == 0)
            {
                LabourAmount = Labour * GrossWtR / 1000;
            }
            else if (cmbLaborPerR.SelectedIndex == 1)
            {
                LabourAmount = Labour * NetWtRComm / 1000;
            }
            else if (cmbLaborPerR.SelectedIndex == 3)
                LabourAmount = Labour * DiffWt;
            else if (cmbLaborPerR.SelectedIndex == 2)
                LabourAmount = Labour;
            grdReturn.CurrentRow.Cells["gcAmountR"].Value = LabourAmount.ToString("0");
            CalculateTotalReturn();
        }
        /// <summary>
        /// F4 in the pieces box runs the pieces conversion.
        /// </summary>
        private void txtPcR_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4)
            {
                PcToDozConvert();
            }
        }
        /// <summary>
        /// Converts txtPcR according to cmbUnitR: the divisor is 12 for unit 6 and 6 for unit 14,
        /// and a blank box is read as 0. When cmbTypeR's index is 3, only the remainder is kept and
        /// the unit is set to 2, so 30 under unit 6 becomes 6. Otherwise the whole-number quotient
        /// is kept, so 30 under unit 6 becomes 2 and the unit is left as it was. Non-numeric text
        /// throws.
        /// </summary>
        private void PcToDozConvert()
        {
            if (cmbTypeR.SelectedIndex == 3)
            {
                if (Convert.ToInt32(cmbUnitR.SelectedValue) == 6)
                {
                    txtPcR.Text = (Convert.ToInt64(txtPcR.Text.Trim() == "" ? "0" : txtPcR.Text.Trim()) % 12).ToString("0");
                }
                if (Convert.ToInt32(cmbUnitR.SelectedValue) == 14)
                {
                    txtPcR.Text = (Convert.ToInt64(txtPcR.Text.Trim() == "" ? "0" : txtPcR.Text.Trim()) % 6).ToString("0");
                }
                cmbUnitR.SelectedValue = 2;
            }
            else
            {
                if (Convert.ToInt32(cmbUnitR.SelectedValue) == 6)
                {
                    txtPcR.Text = (Convert.ToInt64(txtPcR.Text.Trim() == "" ? "0" : txtPcR.Text.Trim()) / 12).ToString("0");
                }
                if (Convert.ToInt32(cmbUnitR.SelectedValue) == 14)
                {
                    txtPcR.Text = (Convert.ToInt64(txtPcR.Text.Trim() == "" ? "0" : txtPcR.Text.Trim()) / 6).ToString("0");
                }
            }
        }
        /// <summary>
        /// F4 here runs the same conversion from the unit combo.
        /// </summary>
        private void cmbUnitR_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4)
            {
                PcToDozConvert();
            }
        }

        /// <summary>
        /// Enter with a blank item name skips the quantity and moves focus to button1; otherwise
        /// focus goes to txtMLQty.
        /// </summary>
        private void cmbMLItemName_KeyDown(object sender, KeyEventArgs e)
        {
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

        /// <summary>
        /// Autocompletes on every key while text is present, without the GV.AutoFillItem check.
        /// </summary>
        private void cmbMLItemName_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }

    }
}
