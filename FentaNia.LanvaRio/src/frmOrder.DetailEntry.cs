/*
 * Handles the item-entry part of the order form and the search grid. Leaving the item combo on a
 * new item reads the item's entry type, category and LWT flag, then lays out the entry row through
 * EntryControlSetByItem, then fills size, pack, quantity and rate from the customer's price list.
 * ItemEntryType, WithLWT and the rate-unit list loaded here decide which fields ValidateDetails
 * requires and where focus goes. CustID comes from cmbName_Leave and feeds the price lookup.
 * OldItemID stops a second reload for the same item. CalculateTotal renumbers DtDetails and
 * recomputes the footer totals and AutoSrNo. The search grid deletes, prints or opens an order by
 * swapping the form's ID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FentaNia.BLL;
using CrystalDecisions.CrystalReports.Engine;
using FentaNia.Report;
using WhatsApp;
using FentaNiaLib.Utilities;
using FentaNia.CollapsiblePanel;

namespace FentaNia.LanvaRio
{
    public partial class frmOrder : Form
    {
        /// <summary>
        /// Sets the cell in column 0 of every detail row to the header checkbox's state. The cast
        /// assumes that column holds a checkbox cell.
        /// </summary>
        private void chkSekectAll_CheckedChanged(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dr in grdDetails.Rows)
            {
                DataGridViewCheckBoxCell chk = (DataGridViewCheckBoxCell)dr.Cells[0];
                chk.Value = ((CheckBox)sender).Checked;
            }
        }

        private void btnAddItem_Click(object sender, EventArgs e)
        {
            // Acts only when the typed text matches no list entry. The text is passed to frmItem2,
            // which is shown modally.
            if (cmbItemName.SelectedIndex < 0)
            {
                // The flag stays true only while the dialog is open and is cleared whether or not
                // an item was added.
                OntheFlyAddFromBill = true;
                frmItem2 objfrm = new frmItem2();
                objfrm.OnTheFlyAdd = true;
                objfrm.ItemName = cmbItemName.Text.Trim();
                objfrm.ShowDialog();
                if (objfrm.ID > 0)
                {
                    // The new item is not in dtItem yet, so the list is reloaded before selecting
                    // it by the returned ID. A closed dialog with ID 0 or less leaves the list
                    // untouched.
                    dtItem = GM.GetItemListByCatIDs(1, "1,24", "", -1);
                    ComboUtils.FillComboBox(cmbItemName, dtItem.Copy(), true, "ItemName", "ItemID");
                    cmbItemName.SelectedValue = objfrm.ID;
                    cmbItemName.Focus();
                }
                OntheFlyAddFromBill = false;
            }
        }

        private void cmbItemName_Leave(object sender, EventArgs e)
        {
            // Lets pending window messages run before the selection is read.
            Application.DoEvents();
            if (cmbItemName.SelectedIndex < 0)
            {
                // With no item matched, the stock grid and LWT panel are hidden so they do not
                // show data of a previous item.
                grdItemMultipleStock.Visible = false;
                pnlLWT.Visible = false;
                if (cmbItemName.Text.Trim() != "")
                {
                    if (MessageBox.Show("Item does not Exist Do you want to Add", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        btnAddItemName_Click(null, null);
                    }
                    else
                    {
                        MessageBox.Show("Please Select Item Name From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        cmbItemName.Focus();
                    }
                }
                // If no item is selected afterwards, because the user declined or nothing was
                // added, focus moves on to txtAdtAmount.
                if (cmbItemName.SelectedIndex < 0)
                {
                    txtAdtAmount.Focus();
                    return;
                }
            }
            else
            {
                // Reloads only when the item differs from the last loaded one. Leaving the combo
                // again on the same item keeps the pack, quantity and rate the user has edited.
                if (Convert.ToInt64(cmbItemName.SelectedValue) != OldItemID)
                {
                    EntryControlSetByItem();
                    EntryControlSetByItem();
                    pnlDetail.Refresh();

                    if (Convert.ToInt64(cmbItemName.SelectedValue) != OldItemID)
                    {
                        // Passes 25 when OrderType is 1 and 21 otherwise, with the customer from
                        // cmbName_Leave and the order date. Only the first row of the first table
                        // is read.
                        DataSet ds1 = new Bill().GetPriceListByBarcodeOrItem(CustID, "", Convert.ToInt64(cmbItemName.SelectedValue), GV.CompanyID, OrderType == 1 ? 25 : 21, GV.ParentCompID, dtpDate.Value);
                        DataTable dt1 = ds1.Tables[0];

                        txtLenght.Text = Convert.ToDecimal(dt1.Rows[0]["Length"]).ToString("0.00");
                        txtWidth.Text = Convert.ToDecimal(dt1.Rows[0]["Width"]).ToString("0.00");
                        txtThickness.Text = Convert.ToDecimal(dt1.Rows[0]["Thickness"]).ToString("0.00");
                        // A zero pack, quantity per pack or rate is shown as empty text rather
                        // than "0".
                        if (Convert.ToDecimal(dt1.Rows[0]["Pack"]) == 0) txtPack.Text = "";
                        else txtPack.Text = Convert.ToDecimal(dt1.Rows[0]["Pack"]).ToString("0");
                        cmbPackUnit.SelectedValue = Convert.ToInt32(dt1.Rows[0]["PackUnitID"]);

                        if (Convert.ToDecimal(dt1.Rows[0]["QtyPerPack"]) == 0) txtQtyPerPack.Text = "";
                        else txtQtyPerPack.Text = Convert.ToDecimal(dt1.Rows[0]["QtyPerPack"]).ToString("0");
                        cmbQtyPerPackUnit.SelectedValue = Convert.ToInt32(dt1.Rows[0]["QtyUnitID"]);

                        // Shows the rate with three decimals when GV.IsDisplayRateWithThreeDigit
                        // is set, and otherwise uses the GV.RateDigit format.
                        if (Convert.ToDecimal(dt1.Rows[0]["Rate"]) == 0) txtRate.Text = "";
                        else if (GV.IsDisplayRateWithThreeDigit) txtRate.Text = Convert.ToDecimal(dt1.Rows[0]["Rate"]).ToString("0.000");
                        else txtRate.Text = Convert.ToDecimal(dt1.Rows[0]["Rate"]).ToString(GV.RateDigit);
                        // Rate_Pkt_Qty is used as a position, not a value. It indexes the
                        // rate-unit list that EntryControlSetByItem has just loaded for this
                        // item's entry type.
                        cmbRatePer.SelectedIndex = Convert.ToInt32(dt1.Rows[0]["Rate_Pkt_Qty"]);
                        ImagePath = dt1.Rows[0]["ImagePath"].ToString();
                    }
                    // Recorded after the fill so the next Leave on the same item skips the reload.
                    // Focus then goes to the first entry field the layout left visible.
                    OldItemID = Convert.ToInt64(cmbItemName.SelectedValue);
                    if (txtGross.Visible)
                        txtGross.Focus();
                    else if (btnAddLWT.Visible)
                        btnAddLWT.Focus();
                    else if (txtPack.Visible)
                        txtPack.Focus();
                    else if (txtTotalQty.Visible)
                        txtTotalQty.Focus();
                }
                cmbItemName.BackColor = Color.White;
            }
        }

        private void EntryControlSetByItem()
        {
            // Does nothing when no item is selected, so the previous layout stays.
            if (cmbItemName.SelectedIndex >= 0)
            {
                // The row is first reset to the full layout with every field visible and chained
                // left to right. The branches below then hide the fields an entry type does not
                // use and re-chain the rest.
                ItemEntryType = GM.GetItemEntryTypeByItemID(Convert.ToInt64(cmbItemName.SelectedValue));//1,2,3
                CatID = Convert.ToInt32(GM.GetItemDetailsByItemID(Convert.ToInt64(cmbItemName.SelectedValue)).Rows[0]["CatID"]);
                WithLWT = Convert.ToBoolean(GM.GetItemDetailsByItemID(Convert.ToInt64(cmbItemName.SelectedValue)).Rows[0]["WithLWT"]);

                // Reset on every call so the widening done in the branches starts from 250 and
                // does not pile up over repeated calls.
                txtNarration.Width = 250;

                lblPack.Visible = txtPack.Visible = lblPackUnit.Visible = cmbPackUnit.Visible = lblQtyPerPack.Visible = txtQtyPerPack.Visible = lblQtyPerPackUnit.Visible = cmbQtyPerPackUnit.Visible = true;
                lblTotalQty.Visible = txtTotalQty.Visible = true;
                lblLess.Visible = txtLess.Visible = lblNet.Visible = txtNet.Visible = true;
                lblGross.Visible = txtGross.Visible = true;

                txtTotalQty.Enabled = false;
                txtTotalQty.ReadOnly = true;
                btnAddLWT.Visible = false;

                txtPack.Enabled = true;
                txtPack.ReadOnly = false;
                txtQtyPerPack.Enabled = true;
                txtQtyPerPack.ReadOnly = false;
                cmbQtyPerPackUnit.Enabled = true;

                // Each control's Left is the previous one's Right, so there are no gaps. The chain
                // starts 3 pixels after btnAddItem, or right after cmbCategory when the category
                // follows the item and is visible.
                btnAddItem.Left = cmbItemName.Right + 2;
                if (GV.CategoryAfterItemInBill && cmbCategory.Visible)
                    txtGross.Left = cmbCategory.Right;
                else
                    txtGross.Left = btnAddItem.Right + 3;
                txtLess.Left = txtGross.Right;
                txtNet.Left = txtLess.Right;
                txtPack.Left = txtNet.Right;
                cmbPackUnit.Left = txtPack.Right;
                txtQtyPerPack.Left = cmbPackUnit.Right;
                cmbQtyPerPackUnit.Left = txtQtyPerPack.Right;
                txtTotalQty.Left = cmbQtyPerPackUnit.Right;
                txtRate.Left = txtTotalQty.Right;
                cmbRatePer.Left = txtRate.Right;
                txtAmount.Left = cmbRatePer.Right;
                txtNarration.Left = txtAmount.Right;
                dtpDDate.Left = txtNarration.Right;

                txtTotalQty.Enabled = false;
                txtTotalQty.ReadOnly = true;

                // By default the quantity-per-pack unit is tabbed before total quantity. Types 1
                // and 2 swap these two tab indexes.
                cmbQtyPerPackUnit.TabIndex = 11;
                txtTotalQty.TabIndex = 12;

                // Type 3 keeps only packs, the rate and the amount. Quantity per pack is fixed at
                // "1" and locked, and rate units 0, 1 and 3 are loaded.
                if (ItemEntryType == 3)
                {
                    lblGross.Visible = txtGross.Visible = lblLess.Visible = txtLess.Visible = lblNet.Visible = txtNet.Visible = lblQtyPerPack.Visible = txtQtyPerPack.Visible = lblQtyPerPackUnit.Visible = cmbQtyPerPackUnit.Visible = lblTotalQty.Visible = txtTotalQty.Visible = false;
                    // The narration grows by the widths of the hidden fields, less the barcode
                    // width. For example, with six hidden fields 60 wide each and a barcode 100
                    // wide, the width becomes 250 + 360 − 100 = 510.
                    txtNarration.Width = txtNarration.Width + txtGross.Width + txtLess.Width + txtNet.Width + txtQtyPerPack.Width + cmbQtyPerPackUnit.Width + txtTotalQty.Width - cmbBarcode.Width;
                    txtQtyPerPack.Enabled = false;
                    txtQtyPerPack.ReadOnly = true;
                    cmbQtyPerPackUnit.Enabled = false;
                    txtTotalQty.Enabled = false;
                    txtTotalQty.ReadOnly = true;
                    txtQtyPerPack.Text = "1";
                    btnAddItem.Left = cmbItemName.Right + 2;
                    // The LWT button is shown only when both the item and the global setting allow
                    // it. It then sits before the pack box, and the pack box is locked against
                    // typing.
                    if (WithLWT && GV.WithLengthWidthThickness)
                    {
                        btnAddLWT.Visible = true;
                        txtPack.Enabled = false;
                        txtPack.ReadOnly = true;
                        if (GV.CategoryAfterItemInBill && cmbCategory.Visible)
                            btnAddLWT.Left = cmbCategory.Right;
                        else
                            btnAddLWT.Left = btnAddItem.Right + 3;
                        txtPack.Left = btnAddLWT.Right + 3;
                    }
                    else
                    {
                        if (GV.CategoryAfterItemInBill && cmbCategory.Visible)
                            txtPack.Left = cmbCategory.Right;
                        else
                            txtPack.Left = btnAddItem.Right + 3;
                    }

                    cmbPackUnit.Left = txtPack.Right;
                    txtRate.Left = cmbPackUnit.Right;
                    cmbRatePer.Left = txtRate.Right;
                    txtAmount.Left = cmbRatePer.Right;
                    txtNarration.Left = txtAmount.Right;
                    dtpDDate.Left = txtNarration.Right;

                    ComboUtils.FillComboBox(cmbRatePer, GM.FillRateUnitByIDs("0,1,3").Copy(), true, "RateUnit", "RateUnitID");
                    cmbRatePer.SelectedIndex = 0;
                }
                else if (ItemEntryType == 2)
                {
                    txtTotalQty.Enabled = true;
                    txtTotalQty.ReadOnly = false;

                    lblPack.Visible = txtPack.Visible = lblPackUnit.Visible = cmbPackUnit.Visible = lblQtyPerPack.Visible = txtQtyPerPack.Visible = false;
                    txtNarration.Width = txtNarration.Width + txtPack.Width + cmbPackUnit.Width + txtQtyPerPack.Width - cmbBarcode.Width;

                    btnAddItem.Left = cmbItemName.Right + 2;
                    if (GV.CategoryAfterItemInBill && cmbCategory.Visible)
                        txtGross.Left = cmbCategory.Right;
                    else
                        txtGross.Left = btnAddItem.Right + 3;
                    txtLess.Left = txtGross.Right;
                    txtNet.Left = txtLess.Right;
                    txtTotalQty.Left = txtNet.Right;
                    cmbQtyPerPackUnit.Left = txtTotalQty.Right;
                    txtRate.Left = cmbQtyPerPackUnit.Right;
                    cmbRatePer.Left = txtRate.Right;
                    txtAmount.Left = cmbRatePer.Right;
                    txtNarration.Left = txtAmount.Right;
                    dtpDDate.Left = txtNarration.Right;

                    cmbQtyPerPackUnit.TabIndex = 12;
                    txtTotalQty.TabIndex = 11;

                    ComboUtils.FillComboBox(cmbRatePer, GM.FillRateUnitByIDs("1,2,3").Copy(), true, "RateUnit", "RateUnitID");
                    cmbRatePer.SelectedIndex = 0;
                }
                else if (ItemEntryType == 1)
                {
                    txtTotalQty.Enabled = true;
                    txtTotalQty.ReadOnly = false;

                    lblPack.Visible = txtPack.Visible = lblPackUnit.Visible = cmbPackUnit.Visible = lblQtyPerPack.Visible = txtQtyPerPack.Visible = false;
                    lblLess.Visible = txtLess.Visible = lblNet.Visible = txtNet.Visible = false;

                    txtNarration.Width = txtNarration.Width + txtPack.Width + cmbPackUnit.Width + txtQtyPerPack.Width + txtLess.Width + txtNet.Width - cmbBarcode.Width;

                    btnAddItem.Left = cmbItemName.Right + 2;
                    if (GV.CategoryAfterItemInBill && cmbCategory.Visible)
                        txtGross.Left = cmbCategory.Right;
                    else
                        txtGross.Left = btnAddItem.Right + 3;
                    txtTotalQty.Left = txtGross.Right;
                    cmbQtyPerPackUnit.Left = txtTotalQty.Right;
                    txtRate.Left = cmbQtyPerPackUnit.Right;
                    cmbRatePer.Left = txtRate.Right;
                    txtAmount.Left = cmbRatePer.Right;
                    txtNarration.Left = txtAmount.Right;
                    dtpDDate.Left = txtNarration.Right;

                    cmbQtyPerPackUnit.TabIndex = 12;
                    txtTotalQty.TabIndex = 11;

                    ComboUtils.FillComboBox(cmbRatePer, GM.FillRateUnitByIDs("1,2,3").Copy(), true, "RateUnit", "RateUnitID");
                    cmbRatePer.SelectedIndex = 0;
                }
                else
                {
                    lblGross.Visible = txtGross.Visible = lblLess.Visible = txtLess.Visible = lblNet.Visible = txtNet.Visible = false;
                    txtNarration.Width = txtNarration.Width + txtGross.Width + txtLess.Width + txtNet.Width - cmbBarcode.Width;

                    btnAddItem.Left = cmbItemName.Right + 2;
                    if (WithLWT && GV.WithLengthWidthThickness)
                    {
                        btnAddLWT.Visible = true;
                        txtPack.Enabled = false;
                        txtPack.ReadOnly = true;
                        if (GV.CategoryAfterItemInBill && cmbCategory.Visible)
                            btnAddLWT.Left = cmbCategory.Right;
                        else
                            btnAddLWT.Left = btnAddItem.Right + 3;
                        txtPack.Left = btnAddLWT.Right + 3;
                    }
                    else
                    {
                        if (GV.CategoryAfterItemInBill && cmbCategory.Visible)
                            txtPack.Left = cmbCategory.Right;
                        else
                            txtPack.Left = btnAddItem.Right + 3;
                    }
                    cmbPackUnit.Left = txtPack.Right;

                    txtQtyPerPack.Left = cmbPackUnit.Right;
                    cmbQtyPerPackUnit.Left = txtQtyPerPack.Right;
                    txtTotalQty.Left = cmbQtyPerPackUnit.Right;
                    txtRate.Left = txtTotalQty.Right;
                    cmbRatePer.Left = txtRate.Right;
                    txtAmount.Left = cmbRatePer.Right;
                    txtNarration.Left = txtAmount.Right;
                    dtpDDate.Left = txtNarration.Right;
                    ComboUtils.FillComboBox(cmbRatePer, GM.FillRateUnitByIDs("0,1,3").Copy(), true, "RateUnit", "RateUnitID");
                    cmbRatePer.SelectedIndex = 0;
                }
                // Runs after every Left is final, since each label is placed against the control
                // beside it.
                GM.LablePosition(lblBarcode, cmbBarcode, 0);
                GM.LablePosition(lblItemName, cmbItemName, 0);
                GM.LablePosition(lblCategory, cmbCategory, 0);
                GM.LablePosition(lblGross, txtGross, 0);
                GM.LablePosition(lblLess, txtLess, 0);
                GM.LablePosition(lblNet, txtNet, 0);
                GM.LablePosition(lblPack, txtPack, 0);
                GM.LablePosition(lblPackUnit, cmbPackUnit, 0);
                GM.LablePosition(lblQtyPerPack, txtQtyPerPack, 0);
                GM.LablePosition(lblQtyPerPackUnit, cmbQtyPerPackUnit, 0);
                GM.LablePosition(lblTotalQty, txtTotalQty, 0);
                GM.LablePosition(lblRate, txtRate, 0);
                GM.LablePosition(lblRatePer, cmbRatePer, 0);
                GM.LablePosition(lblAmount, txtAmount, 0);
                GM.LablePosition(lblNarration, txtNarration, 0);

                GM.LablePosition(label4, dtpDDate, 0);
            }
        }

        private void grdDetails_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Clears the on-the-fly flag before closing.
            if (OntheFly) OntheFly = false;
            this.Close();
        }

        private void grdSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Clicks on the header row, index below 0, are ignored.
                if (e.RowIndex >= 0)
                {
                    // The clicked order; the form's ID (what Save writes) becomes it only when it is opened.
                    long SearchID = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcOrderIDS"].Value.ToString());
                    string UserDesc = lblFormCaption.Text + " OrderOf " + grdSearch.CurrentRow.Cells["gcNameS"].Value.ToString();
                    if (grdSearch.Columns[e.ColumnIndex].Name == "gcDeleteS")
                    {
                        // Without this right, a click on delete does nothing and shows no message.
                        // With it, a row not marked deletable only gets a message.
                        if (ButtonUserRights[2])
                        {
                            if (Convert.ToBoolean(grdSearch.CurrentRow.Cells["gcIsDelete"].Value))
                            {
                                if (MessageBox.Show("Are you sure you wan to Delete Order No." + grdSearch.CurrentRow.Cells["gcOrderNoS"].Value.ToString() + " ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    Order objOrder = new Order();
                                    // The delete is followed by a new search, so the grid no
                                    // longer lists the removed order.
                                    objOrder.DeleteOrder(SearchID, grdSearch.CurrentRow.Cells["gcNameS"].Value.ToString(), UserDesc, GV.UserFullName, GV.CompanyID, OldNet, OldTotalQty);
                                    btnSearch_Click(sender, e);
                                }
                            }
                            else
                                MessageBox.Show("You can not delete this record.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    else if (grdSearch.Columns[e.ColumnIndex].Name == "gcPrint")
                    {
                        // ID is swapped to the clicked order only for the print call and then
                        // restored. The order open in the form stays the one Save writes.
                        long EditID = ID;
                        ID = SearchID;
                        btnPrint_Click(null, null);//Print
                        ID = EditID;
                    }
                    else
                    {
                        ID = SearchID;
                        // Clears the entry controls before FillControls loads the order for the
                        // new ID, so no field of the previous order is left behind.
                        FormNavigation.ClearControls(pnlMain.Controls);
                        UserDesc = "OrderOf " + grdSearch.CurrentRow.Cells["gcNameS"].Value.ToString();
                        OldCustomer = grdSearch.CurrentRow.Cells["gcNameS"].Value.ToString();
                        FillControls();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in opening, printing or deleting is shown as a message and leaves
                // the form open.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }

        #region Details
        private void cmbName_Leave(object sender, EventArgs e)
        {
            ControlLeaveColor(sender, e);
            // Reset first so that a name not picked from the list leaves no customer from before
            // for the price lookup.
            CustID = 0;
            if (cmbName.SelectedIndex >= 0)
            {
                CustID = Convert.ToInt64(cmbName.SelectedValue);
                SetCode();
            }
        }

        private void cmbName_KeyUp(object sender, KeyEventArgs e)
        {
            // F2 opens the add-customer form. Other keys autocomplete only while the combo has
            // text.
            if (e.KeyCode == Keys.F2)
            {
                btnAddCustomer_Click(sender, e);
            }
            else if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }
        #endregion Details

        private void btnAddDetails_Click(object sender, EventArgs e)
        {
        }

        private bool ValidateDetails()
        {
            // Checks run in order, and the first failure shows its message, focuses the field and
            // returns false.
            if (cmbName.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Name From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbName.Focus();
                return false;
            }
            if (cmbItemName.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Item From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbItemName.Focus();
                return false;
            }

            // When editing a row that already has dispatched (DPack) or received (DPackP) packs,
            // its item cannot change. The item is compared by the text of the IDs.
            if (IsEditDetails && Convert.ToDecimal(DtDetails.Rows[GridDetailsIndex]["DPack"]) > 0 && cmbItemName.SelectedValue.ToString() != DtDetails.Rows[GridDetailsIndex]["ItemID"].ToString())
            {
                MessageBox.Show("You Can Not Change Item, " + Convert.ToDecimal(Convert.ToDecimal(DtDetails.Rows[GridDetailsIndex]["DPack"])).ToString() + " " + lblPack.Text + " Already Dispatch.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbItemName.Focus();
                return false;
            }
            if (IsEditDetails && Convert.ToDecimal(DtDetails.Rows[GridDetailsIndex]["DPackP"]) > 0 && cmbItemName.SelectedValue.ToString() != DtDetails.Rows[GridDetailsIndex]["ItemID"].ToString())
            {
                MessageBox.Show("You Can Not Change Item, " + Convert.ToDecimal(Convert.ToDecimal(DtDetails.Rows[GridDetailsIndex]["DPackP"])).ToString() + " " + lblPack.Text + " Already Received.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbItemName.Focus();
                return false;
            }

            if (IsEditDetails)
            {
                // Empty text counts as 0, and text that is not a number makes Convert.ToDecimal
                // throw. For example, a row with 3 packs dispatched rejects an entry of 2 packs.
                if (Convert.ToDecimal(txtPack.Text.Trim() == "" ? "0" : txtPack.Text.Trim()) < Convert.ToDecimal(DtDetails.Rows[GridDetailsIndex]["DPack"]))
                {
                    MessageBox.Show("Please Enter Proper " + lblPack.Text + ", " + Convert.ToDecimal(Convert.ToDecimal(DtDetails.Rows[GridDetailsIndex]["DPack"])).ToString() + " " + lblPack.Text + " Already Dispatch.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    txtPack.Focus();
                    return false;
                }
            }
            if (IsEditDetails)
            {
                if (Convert.ToDecimal(txtPack.Text.Trim() == "" ? "0" : txtPack.Text.Trim()) < Convert.ToDecimal(DtDetails.Rows[GridDetailsIndex]["DPackP"]))
                {
                    MessageBox.Show("Please Enter Proper " + lblPack.Text + ", " + Convert.ToDecimal(Convert.ToDecimal(DtDetails.Rows[GridDetailsIndex]["DPackP"])).ToString() + " " + lblPack.Text + " Already Received.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    txtPack.Focus();
                    return false;
                }
            }

            // Total quantity may not fall below the quantity already dispatched (DQty) or received
            // (DQtyP).
            if (IsEditDetails)
            {
                if (Convert.ToDecimal(txtTotalQty.Text.Trim() == "" ? "0" : txtTotalQty.Text.Trim()) < Convert.ToDecimal(DtDetails.Rows[GridDetailsIndex]["DQty"]))
                {
                    MessageBox.Show("Please Enter Proper " + lblQtyPerPack.Text + ", " + Convert.ToDecimal(Convert.ToDecimal(DtDetails.Rows[GridDetailsIndex]["DQty"])).ToString() + " " + lblTotalQty.Text + " Already Dispatch.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    txtQtyPerPack.Focus();
                    return false;
                }
            }
            if (IsEditDetails)
            {
                if (Convert.ToDecimal(txtTotalQty.Text.Trim() == "" ? "0" : txtTotalQty.Text.Trim()) < Convert.ToDecimal(DtDetails.Rows[GridDetailsIndex]["DQtyP"]))
                {
                    MessageBox.Show("Please Enter Proper " + lblQtyPerPack.Text + ", " + Convert.ToDecimal(Convert.ToDecimal(DtDetails.Rows[GridDetailsIndex]["DQtyP"])).ToString() + " " + lblTotalQty.Text + " Already Received.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    txtQtyPerPack.Focus();
                    return false;
                }
            }

            // The quantity unit is required only while visible, so type 3, which hides it, passes
            // this check.
            if (cmbQtyPerPackUnit.SelectedIndex < 0 && cmbQtyPerPackUnit.Visible)
            {
                MessageBox.Show("Please Select " + GV.QtyUnit + " From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbQtyPerPackUnit.Focus();
                return false;
            }
            // A rate unit is required for every entry type.
            if (cmbRatePer.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Rate Unit From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbRatePer.Focus();
                return false;
            }
            return true;
        }

        private void CalculateTotal()
        {
            // Gross, less and net are summed from grid cells at the same index as the DtDetails
            // row, so the grid must list the rows in the same order and number. Amount, pack and
            // quantity come from the table.
            AutoSrNo = 1;
            decimal dTotalQty = 0; decimal dTotalGross = 0; decimal dTotalLess = 0; decimal dTotalNet = 0; decimal dTotalPack = 0; decimal dTotalRate = 0; MaxDetailNo = 0;
            for (int i = 0; i < DtDetails.Rows.Count; i++)
            {
                // Serial numbers are rewritten as 1 to n on every call, so deleting a row closes
                // the gap.
                DtDetails.Rows[i]["SrNo"] = i + 1;
                if (MaxDetailNo < Convert.ToInt32(DtDetails.Rows[i]["OrderSrNo"])) MaxDetailNo = Convert.ToInt32(DtDetails.Rows[i]["OrderSrNo"]);
                dTotalRate += Convert.ToDecimal(DtDetails.Rows[i]["Amount"]);
                dTotalGross += Convert.ToDecimal(grdDetails.Rows[i].Cells["gcGross"].Value);
                dTotalLess += Convert.ToDecimal(grdDetails.Rows[i].Cells["gcLess"].Value);
                dTotalNet += Convert.ToDecimal(grdDetails.Rows[i].Cells["gcNet"].Value);
                dTotalPack += Convert.ToDecimal(DtDetails.Rows[i]["Pack"]);
                dTotalQty += Convert.ToDecimal(DtDetails.Rows[i]["Qty"]);
                // A blank AutoSrNo becomes i + 2. AutoSrNo ends one past the largest value. For
                // example, values 1, 4 and a blank third row give 1, 4, 4, so AutoSrNo is 5. An
                // empty table gives 2.
                if (string.IsNullOrEmpty(DtDetails.Rows[i]["AutoSrNo"].ToString())) DtDetails.Rows[i]["AutoSrNo"] = i + 2;
                if (Convert.ToInt32(DtDetails.Rows[i]["AutoSrNo"]) > AutoSrNo)
                    AutoSrNo = Convert.ToInt32(DtDetails.Rows[i]["AutoSrNo"]);
            }
            AutoSrNo++;
            txtTotalAmt.Text = dTotalRate.ToString(GV.AmountDigit);
            // Gross, less and net are shown rounded to whole numbers.
            txtTotalGross.Text = dTotalGross.ToString("0");
            txtTotalLess.Text = dTotalLess.ToString("0");
            txtTotalNet.Text = dTotalNet.ToString("0");
            // With length, width and thickness enabled, packs are shown with four decimals and
            // quantity with three. Otherwise both are rounded to whole numbers.
            if (GV.WithLengthWidthThickness)
            {
                txtTotalBox.Text = dTotalPack.ToString("0.0000");
                txtTotalQtyy.Text = dTotalQty.ToString("0.000");
            }
            else
            {
                txtTotalBox.Text = dTotalPack.ToString("0");
                txtTotalQtyy.Text = dTotalQty.ToString("0");
            }
        }

    }
}
