/*
 * Handles the billing form's pop-up panels and sub-grids: payment and receipt lines, transport
 * charges, GST and TCS fields, the discount and kasar panels, pulling selected order rows into the
 * item grid, printing, and a multiple-labour breakdown. Many handlers end by calling
 * CalculateFinalTotal, CalculatePayment or a local calculator, so the form's totals follow each
 * edit. Payment lines are kept in dtPayment and shown in grdPRDetails. IsEditPayment and
 * GridPaymentIndex together mark which row the entry fields are editing. The labour breakdown
 * moves between dtMulLabour and the LaborString text, which splits records on '#' and fields on
 * '|'; the breakdown's amount total becomes the item rate.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNia.BOProperties;
using FentaNiaLib.Utilities;
using System.IO.Ports;
using System.Management;
using CrystalDecisions.Shared;
using PriceList = FentaNia.BLL.PriceList;


namespace FentaNia.LanvaRio
{
    public partial class frmBill : Form
    {
        #region "Pay/Receive"

        /// <summary>
        /// Toggles the pay/receive panel. A second click only hides it. Otherwise the other panels
        /// are hidden, and the panel is sized by which of the account and bank combos are visible.
        /// The panel is then placed so that it ends at the left edge of pnlPaidReceived.
        /// </summary>
        private void btnRecAmtAdd_Click(object sender, System.EventArgs e)
        {
            if (pnlPayRec.Visible)
            {
                pnlPayRec.Visible = false;
                return;
            }
            else
            {
                HideAllPanel();
                pnlPayRec.Visible = true;
                pnlPayRec.BringToFront();
                // The image starts at full width here; only the layout with a bank combo and no
                // account combo narrows it.
                imgPayRec.Width = 772;

                if (cmbPRAccount.Visible)
                {
                    if (cmbBank.Visible)
                        pnlPayRec.Width = 772;
                    else
                        pnlPayRec.Width = 672;
                    // The grid is kept 10 pixels narrower than the panel, e.g. a panel 772 wide
                    // gives a grid 762 wide.
                    grdPRDetails.Width = pnlPayRec.Width - 10;
                }
                else
                {
                    if (cmbBank.Visible)
                    {
                        // With the account combo hidden, the narration box and the add button are
                        // moved so each sits 2 pixels after the control to its left.
                        txtPRNarration.Left = cmbBank.Right + 2;
                        btnAddPR.Left = txtPRNarration.Right + 2;
                        imgPayRec.Width = 585;
                        pnlPayRec.Width = 585;
                        grdPRDetails.Width = pnlPayRec.Width - 10;
                    }
                    else
                    {
                        pnlPayRec.Width = 495;
                        grdPRDetails.Width = 475;
                    }
                }

                pnlPayRec.Top = pnlPaidReceived.Top;
                // Left is set so that the panel's right edge meets pnlPaidReceived's left edge,
                // e.g. pnlPaidReceived.Left 900 with width 672 gives Left 228.
                pnlPayRec.Left = pnlPaidReceived.Left - pnlPayRec.Width;
                pnlPayRec.Visible = true;
                cmbPRType.Focus();
            }
        }

        /// <summary>
        /// Turns a typed lower-case ASCII letter into upper case by subtracting 32 from its code,
        /// e.g. 'a' (97) becomes 'A' (65). Any other character passes unchanged.
        /// </summary>
        private void cmbNoPrefix_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar >= 'a' && e.KeyChar <= 'z')
            {
                e.KeyChar = (char)(e.KeyChar - 32);
            }
        }
        #endregion

        #region "Transport"

        /// <summary>
        /// A transporter is required only when the parcel charge is non-zero. After that check, the
        /// panel closes, the total is recalculated, and the charge is copied into txtTrasportAmount
        /// only when chkAddToBilled is checked; otherwise txtTrasportAmount is set to 0.
        /// </summary>
        private void btnParcelSave_Click(object sender, EventArgs e)
        {
            if (cmbTransporterName.SelectedIndex < 0)
            {
                // Blank charge text counts as 0, so an empty charge with no transporter selected
                // passes the check.
                if (Convert.ToDecimal(txtParcelChargeP.Text.Trim() == "" ? "0" : txtParcelChargeP.Text.Trim()) != 0)
                {
                    MessageBox.Show("Please Select Transporter From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cmbTransporterName.Focus();
                    return;
                }
            }
            pnlTransport.Visible = false;
            CalculateFinalTotal();
            if (chkAddToBilled.Checked)
            {
                txtTrasportAmount.Text = txtParcelChargeP.Text;
            }
            else
            {
                txtTrasportAmount.Text = "0";
            }
            // Focus goes to the received amount if it is editable, otherwise to the button that
            // opens the pay/receive panel.
            if (txtReceivedAmount.Enabled)
                txtReceivedAmount.Focus();
            else
                btnRecAmtAdd.Focus();
        }
        #endregion

        #region "GST"
        private void txtTCSAmount_Leave(object sender, EventArgs e)
        {
            CalculateFinalTotal();
        }
        /// <summary>
        /// Shows the selected tax's EffectiveTax to 2 decimals, or 0.00 when nothing is selected.
        /// dtTax is read by the combo's SelectedIndex, so its rows must be in the same order as the
        /// combo items.
        /// </summary>
        private void cmbGSTMain_Leave(object sender, EventArgs e)
        {
            cmbGSTMain.BackColor = Color.White;
            if (cmbGSTMain.SelectedIndex < 0)
            {
                txtGSTPerMain.Text = "0.00";
            }
            else
            {
                txtGSTPerMain.Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(dtTax.Rows[cmbGSTMain.SelectedIndex]["EffectiveTax"].ToString(), 2);
            }
            // IsCalcTCSBase is set before recalculating, as in the GST base amount handler; the
            // TCS handlers do not set it.
            IsCalcTCSBase = true;
            CalculateFinalTotal();
        }

        private void txtGSTBaseAmount_Leave(object sender, EventArgs e)
        {
            IsCalcTCSBase = true;
            CalculateFinalTotal();
        }

        /// <summary>
        /// Reads TaxPerc from dtTCS at the combo's index and shows it to 3 decimals, or 0.000 when
        /// nothing is selected. This relies on row order matching the combo order, like the GST
        /// combo.
        /// </summary>
        private void cmbTCS_Leave(object sender, EventArgs e)
        {
            if (cmbTCS.SelectedIndex < 0)
                txtTCSPer.Text = "0.000";
            else
                txtTCSPer.Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(dtTCS.Rows[cmbTCS.SelectedIndex]["TaxPerc"].ToString(), 3);
            CalculateFinalTotal();

        }

        private void chkIsTCS_CheckedChanged(object sender, EventArgs e)
        {
            CalculateFinalTotal();
        }

        private void txtTCSBaseAmount_Leave(object sender, EventArgs e)
        {
            CalculateFinalTotal();
        }
        #endregion

        #region "Master Funciton"

        /// <summary>
        /// Recalculates the running balance after the cash balance is edited; the bank balance
        /// field below does the same.
        /// </summary>
        private void txtCashBal_Leave(object sender, EventArgs e)
        {
            CalculateRunningBalance();
        }

        private void txtBankBal_Leave(object sender, EventArgs e)
        {
            CalculateRunningBalance();
        }
        #endregion

        #region "Common"

        /// <summary>
        /// Regenerates the code once the number prefix has been chosen or typed.
        /// </summary>
        private void cmbNoPrefix_Leave(object sender, EventArgs e)
        {
            SetCode();
        }

        private void pnlTransport_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Recomputes the parcel charge after the quantity changes and sets the field's background
        /// back to white.
        /// </summary>
        private void txtParcelQty_Leave(object sender, EventArgs e)
        {
            CalculateParcelCharge();
            txtParcelQty.BackColor = Color.White;
        }
        #endregion


        /// <summary>
        /// Auto-completion runs only while the combo has text, so clearing the combo does not
        /// trigger a lookup.
        /// </summary>
        private void cmbCashAccount_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
                FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }

        private void cmbPRAccount_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
                FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }

        #region PayRec


        /// <summary>
        /// Runs only after ValidatePayment passes. In edit mode the entry fields overwrite the row
        /// at GridPaymentIndex; otherwise a new dtPayment row is added. The grid is then rebound,
        /// the totals are recomputed, and the amount, narration and both account combos are cleared
        /// for the next line.
        /// </summary>
        private void btnAddPR_Click(object sender, EventArgs e)
        {
            if (ValidatePayment())
            {
                if (IsEditPayment)
                {
                    // PayRecID and ByID store the combos' SelectedIndex, not a value. The
                    // double-click handler restores them through SelectedIndex, so the order of
                    // the combo items must stay fixed.
                    dtPayment.Rows[GridPaymentIndex]["PayRecID"] = cmbPRType.SelectedIndex;
                    dtPayment.Rows[GridPaymentIndex]["PayRec"] = cmbPRType.Text.Trim();
                    dtPayment.Rows[GridPaymentIndex]["Amount"] = Convert.ToDecimal(txtPRAmount.Text.Trim() == "" ? "0" : txtPRAmount.Text.Trim());
                    dtPayment.Rows[GridPaymentIndex]["ByID"] = cmbPRBy.SelectedIndex;
                    dtPayment.Rows[GridPaymentIndex]["By"] = cmbPRBy.Text.Trim();
                    // Account IDs come from SelectedValue, and become 0 when nothing is selected.
                    // The bank is not checked by ValidatePayment, so BankAccID 0 is a normal
                    // value.
                    dtPayment.Rows[GridPaymentIndex]["AccID"] = Convert.ToInt64(cmbPRAccount.SelectedIndex < 0 ? 0 : cmbPRAccount.SelectedValue);
                    dtPayment.Rows[GridPaymentIndex]["AccountName"] = cmbPRAccount.Text.Trim();
                    dtPayment.Rows[GridPaymentIndex]["BankAccName"] = cmbBank.Text.Trim();
                    dtPayment.Rows[GridPaymentIndex]["Narration"] = txtPRNarration.Text.Trim();
                    dtPayment.Rows[GridPaymentIndex]["BankAccID"] = Convert.ToInt64(cmbBank.SelectedIndex < 0 ? 0 : cmbBank.SelectedValue);
                    // Edit mode ends here, so the next add appends a new row.
                    IsEditPayment = false;
                }
                else
                {
                    DataRow dr = dtPayment.NewRow();
                    dr["PayRecID"] = cmbPRType.SelectedIndex;
                    dr["PayRec"] = cmbPRType.Text.Trim();
                    dr["Amount"] = Convert.ToDecimal(txtPRAmount.Text.Trim() == "" ? "0" : txtPRAmount.Text.Trim());
                    dr["ByID"] = cmbPRBy.SelectedIndex;
                    dr["By"] = cmbPRBy.Text.Trim();
                    dr["AccID"] = Convert.ToInt64(cmbPRAccount.SelectedIndex < 0 ? 0 : cmbPRAccount.SelectedValue);
                    dr["AccountName"] = cmbPRAccount.Text.Trim();
                    dr["BankAccName"] = cmbBank.Text.Trim();
                    dr["Narration"] = txtPRNarration.Text.Trim();
                    dr["BankAccID"] = Convert.ToInt64(cmbBank.SelectedIndex < 0 ? 0 : cmbBank.SelectedValue);
                    dtPayment.Rows.Add(dr);
                }
                grdPRDetails.DataSource = dtPayment;
                CalculatePayment();
                txtPRAmount.Text = "";
                txtPRNarration.Text = "";
                // Both account combos are reset, so the next line starts with no accounts chosen.
                cmbPRAccount.SelectedValue = -1;
                cmbBank.SelectedValue = -1;
                cmbPRType.Focus();
            }
        }

        /// <summary>
        /// Builds a signed net amount by summing the grid rows. For BillType 25, 45, 23 and 22,
        /// rows with PayRecID 0 subtract and other rows add; for every other bill type the signs
        /// are reversed. For example, a PayRecID 0 row of 500 and a PayRecID 1 row of 200 give -300
        /// for those four types and 300 otherwise.
        /// </summary>
        private void CalculatePayment()
        {
            try
            {
                txtReceivedAmount.Text = "";
                decimal amt = 0;
                // Reads grdPRDetails, not dtPayment, so it must run after the grid has been
                // rebound to the current table.
                for (int i = 0; i <= grdPRDetails.Rows.Count - 1; i++)
                {
                    if (BillType == 25 || BillType == 45 || BillType == 23 || BillType == 22)
                    {
                        if (Convert.ToInt32(grdPRDetails.Rows[i].Cells["gcPRPayRecID"].Value) == 0)
                            amt = amt - Convert.ToDecimal(grdPRDetails.Rows[i].Cells["gcPRAmount"].Value);
                        else
                            amt = amt + Convert.ToDecimal(grdPRDetails.Rows[i].Cells["gcPRAmount"].Value);
                    }
                    else
                    {
                        if (Convert.ToInt32(grdPRDetails.Rows[i].Cells["gcPRPayRecID"].Value) == 0)
                            amt = amt + Convert.ToDecimal(grdPRDetails.Rows[i].Cells["gcPRAmount"].Value);
                        else
                            amt = amt - Convert.ToDecimal(grdPRDetails.Rows[i].Cells["gcPRAmount"].Value);

                    }
                }
                // Written as a whole number, e.g. a net of 299.6 shows as 300, then the final
                // total is recalculated from it.
                txtReceivedAmount.Text = amt.ToString("0");
                CalculateFinalTotal();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Checks, in this order, the pay/receive type, a non-blank amount, the payment mode, and
        /// (only under double-entry accounting) the account. The first failure shows a message,
        /// focuses that control and returns false.
        /// </summary>
        private bool ValidatePayment()
        {
            if (cmbPRType.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Pay/Rec From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbPRType.Focus();
                return false;
            }
            if (txtPRAmount.Text.Trim() == "")
            {
                MessageBox.Show("Please Enter Amount", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtPRAmount.Focus();
                return false;
            }
            if (cmbPRBy.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Payment Mode From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbPRBy.Focus();
                return false;
            }
            if (cmbPRAccount.SelectedIndex < 0 && GV.IsDoubleEntryAccounting)
            {
                MessageBox.Show("Please Select Account From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbPRAccount.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// A double-click in the delete column removes that row. A double-click anywhere else loads
        /// the row into the entry fields and enters edit mode for it. Header double-clicks
        /// (RowIndex -1) are ignored.
        /// </summary>
        private void grdPRDetails_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (grdPRDetails.Columns[e.ColumnIndex].Name == "gcPRDelete")
                {
                    // dtPayment is indexed by the grid row number, so grid order must match table
                    // order. Deleting a row above the edited row moves the edited row's index down
                    // by one, e.g. editing row 3 and deleting row 1 leaves GridPaymentIndex at 2.
                    // Deleting the edited row itself ends edit mode.
                    dtPayment.Rows.RemoveAt(e.RowIndex);
                    if (IsEditPayment && e.RowIndex < GridPaymentIndex)
                        GridPaymentIndex--;
                    else if (IsEditPayment && e.RowIndex == GridPaymentIndex)
                        IsEditPayment = false;
                    grdPRDetails.DataSource = dtPayment;
                    CalculatePayment();
                    if (grdPRDetails.Rows.Count == 0)
                        IsEditPayment = false;
                }
                else
                {
                    cmbPRType.SelectedIndex = Convert.ToInt32(grdPRDetails.CurrentRow.Cells["gcPRPayRecID"].Value);
                    txtPRAmount.Text = grdPRDetails.CurrentRow.Cells["gcPRAmount"].Value.ToString();
                    cmbPRBy.SelectedIndex = Convert.ToInt32(grdPRDetails.CurrentRow.Cells["gcPRByID"].Value);
                    txtPRNarration.Text = grdPRDetails.CurrentRow.Cells["gcPRNarration"].Value.ToString();
                    cmbPRAccount.SelectedValue = Convert.ToInt64(grdPRDetails.CurrentRow.Cells["gcPRAccID"].Value);
                    // Both account IDs are restored through SelectedValue, matching how
                    // btnAddPR_Click stored them.
                    cmbBank.SelectedValue = Convert.ToInt64(grdPRDetails.CurrentRow.Cells["gcBankAccIDP"].Value);
                    IsEditPayment = true;
                    GridPaymentIndex = e.RowIndex;
                }
            }
        }

        /// <summary>
        /// Pressing Enter on a blank amount ends payment entry: the panel closes and focus jumps to
        /// the kasar amount.
        /// </summary>
        private void txtPRAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                if (txtPRAmount.Text.Trim() == "")
                {
                    pnlPayRec.Visible = false;
                    txtKasarAmount.Focus();
                }
            }
        }
        #endregion

        #region "Discount"
        /// <summary>
        /// Toggles the discount panel at a fixed 385 by 70 size, placed to the left of
        /// pnlPaidReceived in the same way as the pay/receive panel.
        /// </summary>
        private void btnDiscountAmt_Click(object sender, System.EventArgs e)
        {
            if (pnlDiscount.Visible)
            {
                pnlDiscount.Visible = false;
                return;
            }
            else
            {
                HideAllPanel();
                pnlDiscount.Width = 385;
                pnlDiscount.Height = 70;
                pnlDiscount.Top = pnlPaidReceived.Top;
                pnlDiscount.Left = pnlPaidReceived.Left - pnlDiscount.Width;
                pnlDiscount.Visible = true;
                cmbDiscountMain.Focus();
            }
        }
        #endregion

        #region "Kasar"
        /// <summary>
        /// Toggles the kasar panel with the same fixed size and placement as the discount panel.
        /// </summary>
        private void btnKasarAmt_Click(object sender, System.EventArgs e)
        {
            if (pnlKasar.Visible)
            {
                pnlKasar.Visible = false;
                return;
            }
            else
            {
                HideAllPanel();
                pnlKasar.Width = 385;
                pnlKasar.Height = 70;
                pnlKasar.Top = pnlPaidReceived.Top;
                pnlKasar.Left = pnlPaidReceived.Left - pnlKasar.Width;
                pnlKasar.Visible = true;
                cmbKasar.Focus();
            }
        }
        #endregion

        #region "Order Details"
        private void grdOrderDetails_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (e.RowIndex < 0)
                    return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Each dtOrder row with IsSelect set is loaded into the item entry fields and passed
        /// through the same calculators as a manually entered line. OrderID and OrderSrNo are then
        /// set, and btnAdd_Click is called, so each selected order row becomes one item line.
        /// </summary>
        private void btnAddOrder_Click(object sender, EventArgs e)
        {

            for (int i = 0; i < dtOrder.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dtOrder.Rows[i]["IsSelect"]) == true)
                {
                    cmbItemName.SelectedValue = Convert.ToInt64(dtOrder.Rows[i]["ItemID"].ToString());
                    // The item's leave logic runs first, so the order's own values written after
                    // it replace whatever that logic sets.
                    cmbItemName_Leave(null, null);
                    cmbCategory.Text = dtOrder.Rows[i]["Category"].ToString();
                    txtQtyPerPack.Text = dtOrder.Rows[i]["QtyPerPack"].ToString();
                    txtPack.Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(dtOrder.Rows[i]["PPack"], 0);
                    if (GV.WithLengthWidthThickness)
                    {
                        txtLenght.Text = dtOrder.Rows[i]["Length"].ToString();
                        txtWidth.Text = dtOrder.Rows[i]["Width"].ToString();
                        txtThickness.Text = dtOrder.Rows[i]["Thickness"].ToString();
                        // Pack is recalculated from the dimensions only when length, width and
                        // thickness are in use.
                        CalPack();
                    }
                    cmbQtyPerPackUnit.SelectedValue = dtOrder.Rows[i]["QtyPerPackUnitID"];
                    cmbPackUnit.SelectedValue = dtOrder.Rows[i]["PkgUnitID"];
                    // The rate's decimal places follow the GV.RateDigit pattern, e.g. "0.000"
                    // gives 3 places. Any pattern not listed gives 0 places.
                    txtRate.Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(dtOrder.Rows[i]["Rate"].ToString(),
                        GV.RateDigit == "0.0000" ? 4 : GV.RateDigit == "0.000" ? 3 : GV.RateDigit == "0.00" ? 2 : GV.RateDigit == "0.0" ? 1 : 0); ;
                    cmbRatePer.SelectedValue = Convert.ToInt32(dtOrder.Rows[i]["RatePerID"]);
                    txtTotalQty.Text = dtOrder.Rows[i]["PQty"].ToString();
                    // Without the pack-based order cycle, PPack is shown as the total quantity,
                    // and packs are derived by dividing it by QtyPerPack. For example, PPack 125
                    // and QtyPerPack 12 give a total of 125 and packs of "10".
                    if (!GV.OrderCycleWithPack)
                    {
                        txtTotalQty.Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(dtOrder.Rows[i]["PPack"], 0);
                        txtPack.Text = (Convert.ToDecimal(dtOrder.Rows[i]["PPack"]) /
                            Convert.ToDecimal(dtOrder.Rows[i]["QtyPerPack"])).ToString("0");
                    }
                    CalTotalQty();
                    CalculateAmount();
                    // The amount in words is refreshed from the freshly calculated amount, with
                    // blank counted as 0.
                    lblAmtInWord.Text = new CommonFunctions().Amt2Wrds(Convert.ToDecimal(txtAmount.Text.Trim() == "" ? "0" : txtAmount.Text.Trim()));
                    txtNarration.Text = dtOrder.Rows[i]["Narration"].ToString();

                    // Set just before btnAdd_Click, so these hold this order row's values while
                    // the line is added.
                    OrderID = Convert.ToInt64(dtOrder.Rows[i]["OrderID"].ToString());
                    OrderSrNo = Convert.ToInt32(dtOrder.Rows[i]["OrderSrNo"].ToString());
                    btnAdd_Click(null, null);
                }
            }
        }

        private void chkIsSelectO_CheckedChanged(object sender, EventArgs e)
        {
            int k = dtOrder.Rows.Count;
        }

        private void grdOrderDetails_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// While the per-pack unit combo is disabled, it follows the pack unit combo by index, so
        /// both lists must hold the same items in the same order.
        /// </summary>
        private void cmbPackUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbQtyPerPackUnit.Enabled == false)
            {
                cmbQtyPerPackUnit.SelectedIndex = cmbPackUnit.SelectedIndex;
            }
        }

        /// <summary>
        /// The quantity is rounded to a whole number before the amount is recalculated from it.
        /// </summary>
        private void txtTotalQty_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(((TextBox)sender).Text, 0);
            CalculateAmount();
        }

        private void txtLess_Leave(object sender, EventArgs e)
        {
            CalculateNet();
        }

        /// <summary>
        /// Net is gross minus less, with blank fields as 0, written as a whole number, e.g. 1000.4
        /// minus 50 shows as 950.
        /// </summary>
        private void CalculateNet()
        {
            txtNet.Text = (Convert.ToDecimal(txtGross.Text.Trim() == "" ? "0" : txtGross.Text.Trim()) - Convert.ToDecimal(txtLess.Text.Trim() == "" ? "0" : txtLess.Text.Trim())).ToString("0");
        }

        private void txtGross_Leave(object sender, EventArgs e)
        {
            CalculateNet();
        }
        #endregion


        #region "Print"
        /// <summary>
        /// Toggles the hint list panel and puts focus on the list when it opens.
        /// </summary>
        private void btnHint_Click(object sender, System.EventArgs e)
        {
            if (pnlHint.Visible)
            {
                pnlHint.Visible = false;
                return;
            }

            pnlHint.Visible = true;
            cmbHintList.Focus();

        }

        /// <summary>
        /// Enter appends the chosen hint straight onto the end of the remarks with no separator,
        /// e.g. "Fragile" plus "Urgent" gives "FragileUrgent". It then clears the selection and
        /// hides the panel.
        /// </summary>
        private void cmbHintList_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtRemarks.Text = txtRemarks.Text + cmbHintList.Text;
                cmbHintList.SelectedIndex = -1;
                pnlHint.Visible = false;
            }
        }

        private void cmbHintList_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
                FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }


        /// <summary>
        /// Sets the copy label to "Original" before printing; the "Duplicate" item below differs
        /// only in this label.
        /// </summary>
        private void toolStripMenuItem10_Click(object sender, EventArgs e)
        {
            ReportType = "Original";
            PrintEasy();
        }

        /// <summary>
        /// Unsaved bills (ID 0) are refused with a message. For any bill type other than 21, or
        /// when item-wise barcodes are on, a report dialog is opened for the bill. For BillType 21
        /// without item-wise barcodes, a print context menu is shown at the mouse position instead.
        /// </summary>
        void PrintEasy()
        {
            if (ID == 0)
            {
                MessageBox.Show("You Can Print Only Saved Records", GV.MsgTitle);
            }
            else if (BillType != 21 || GV.IsItemWiseBarcode)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    if (ID > 0)
                    {
                        Cursor = Cursors.WaitCursor;
                        Reports.frmRptBill rptBill = new Reports.frmRptBill();
                        // The report caption comes from the form caption, except that types 25 and
                        // 45 become "Sales Estimate" and type 21 becomes "Purchase Estimate". Type
                        // 21 reaches this branch only when item-wise barcodes are on.
                        rptBill.BillType = lblFormCaption.Text.Trim();
                        rptBill.DirectPrint = DirectPrint;
                        if (BillType == 25 || BillType == 45)
                            rptBill.BillType = "Sales Estimate";
                        else if (BillType == 21)
                            rptBill.BillType = "Purchase Estimate";
                        rptBill.BillID = ID;
                        rptBill.ReportType = ReportType;
                        rptBill.ShowOnlyReport = true;
                        rptBill.OnTheFlyBill = true;
                        rptBill.IsPrintWithBarcode = IsPrintWithBarcode;
                        rptBill.PrintOriginalWithDuplicateAndTriplicate = PrintOriginalWithDuplicateAndTriplicate;
                        // IsGridToReport works once: it is cleared, then the customer's PrintBal
                        // flag from the first row of the first table of getCustomerByID sets the
                        // closing-balance checkbox.
                        if (IsGridToReport)
                        {
                            IsGridToReport = false;
                            DataSet dsCust = new FentaNia.BLL.Customer().getCustomerByID(CustID, GV.CompanyID, GV.ParentCompID);
                            chkPrintClosingBalance.Checked = Convert.ToBoolean(dsCust.Tables[0].Rows[0]["PrintBal"]);
                        }
                        // PrintClosingBal is set to 1 only when the box is checked; otherwise it
                        // keeps the report form's own value.
                        if (chkPrintClosingBalance.Checked)
                            rptBill.PrintClosingBal = 1;
                        rptBill.ShowDialog();
                        Cursor = Cursors.Default;
                    }
                    // In on-the-fly mode the flags are cleared and the form closes after the
                    // report dialog returns.
                    if (OntheFly || OntheFlyAdd)
                    {
                        OntheFly = false;
                        OntheFlyAdd = false;
                        this.Close();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }
            else
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    if (ID > 0)
                    {
                        Cursor = Cursors.WaitCursor;
                        // Two specific company IDs get cmPrintPurchase; all others get cmPrint.
                        // Either menu opens at the current mouse position.
                        if (GV.CompanyID == 5062 || GV.CompanyID == 4021)
                            cmPrintPurchase.Show(Control.MousePosition);
                        else
                            cmPrint.Show(Control.MousePosition);

                        Cursor = Cursors.Default;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }

            // Clears the on-the-fly flags and closes the form after every path above, including
            // the refusal for unsaved bills.
            if (OntheFly || OntheFlyAdd)
            {
                OntheFly = false;
                OntheFlyAdd = false;
                this.Close();
            }
        }

        private void toolStripMenuItem11_Click(object sender, EventArgs e)
        {
            ReportType = "Duplicate";
            PrintEasy();
        }


        #endregion

        /// <summary>
        /// Only for BillType 21: Alt+U on a grid row opens frmUpdateSpecialRate as a modal dialog,
        /// with Type 1 and the current row's labour value and item ID.
        /// </summary>
        private void grdDetails_KeyDown(object sender, KeyEventArgs e)
        {
            if (BillType == 21)
            {
                if (e.Alt == true && e.KeyCode == Keys.U && grdDetails.Rows.Count > 0)
                {
                    frmUpdateSpecialRate frmUpdateSpecialRate = new frmUpdateSpecialRate();
                    frmUpdateSpecialRate.Type = 1;
                    frmUpdateSpecialRate.OntheFly = true;
                    frmUpdateSpecialRate.OntheFlyRate = grdDetails.CurrentRow.Cells["gcLabor"].Value.ToString();
                    frmUpdateSpecialRate.OntheFlyID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcItemNameID"].Value.ToString());
                    frmUpdateSpecialRate.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Same Alt+U shortcut as the grid, taking the typed rate and the selected item, with item
        /// ID 0 when none is selected.
        /// </summary>
        private void txtRate_KeyDown(object sender, KeyEventArgs e)
        {
            if (BillType == 21)
            {
                if (e.Alt == true && e.KeyCode == Keys.U)
                {
                    frmUpdateSpecialRate frmUpdateSpecialRate = new frmUpdateSpecialRate();
                    frmUpdateSpecialRate.Type = 1;
                    frmUpdateSpecialRate.OntheFly = true;
                    frmUpdateSpecialRate.OntheFlyRate = txtRate.Text.Trim();
                    frmUpdateSpecialRate.OntheFlyID = Convert.ToInt64(cmbItemName.SelectedIndex < 0 ? 0 : cmbItemName.SelectedValue);
                    frmUpdateSpecialRate.ShowDialog();
                }
            }
        }

        #region Labour Multiple

        /// <summary>
        /// Toggles the multiple-labour panel. On close, focus returns to the rate-per combo if it
        /// is enabled, otherwise to the narration. On both open and close, dtMulLabour is rebuilt
        /// from LaborString, so the grid shows the breakdown as it was last written to that string.
        /// </summary>
        private void btnAddMulLab_Click(object sender, EventArgs e)
        {
            if (pnlLabourMultiple.Visible == true)
            {
                pnlLabourMultiple.Visible = false;
                if(cmbRatePer.Enabled == true)
                    cmbRatePer.Focus();
                else
                    txtNarration.Focus();
            }
            else
            {
                pnlLabourMultiple.Visible = true;
                cmbRemarksL.Focus();
            }
            MakeMulLabourStingToTable();
        }

        /// <summary>
        /// Parses LaborString into dtMulLabour: records are split on '#', and fields on '|' in the
        /// order Remarks, Qty, Rate, PerID, Per, Amount, with blank numeric fields read as zero.
        /// For example, "Cutting|2.000|15.00|1|Kg|30.00" becomes one row. Each record must carry
        /// all six fields. An empty string leaves the table empty. The grid is then rebound and the
        /// labour total recalculated.
        /// </summary>
        private void MakeMulLabourStingToTable()
        {
            dtMulLabour.Rows.Clear();
            if (LaborString != "")
            {
                foreach (string item in LaborString.Split('#'))
                {
                    var spltItem = item.Split('|');
                    DataRow dr = dtMulLabour.NewRow();
                    dr["Remarks"] = spltItem[0];
                    dr["Qty"] = Convert.ToDecimal(spltItem[1] == "" ? "0.000" : spltItem[1]);
                    dr["Rate"] = Convert.ToDecimal(spltItem[2] == "" ? "0.00" : spltItem[2]);
                    dr["PerID"] = Convert.ToInt32(spltItem[3] == "" ? "0" : spltItem[3]);
                    dr["Per"] = Convert.ToString(spltItem[4] == "" ? "" : spltItem[4]);
                    dr["Amount"] = Convert.ToDecimal(spltItem[5] == "" ? "0" : spltItem[5]);
                    dtMulLabour.Rows.Add(dr);
                }
            }
            grdLabourMultiple.DataSource = dtMulLabour;
            CalculateMulLabour();
        }

        /// <summary>
        /// Writes dtMulLabour back into LaborString in the same six-field layout, with '#' only
        /// between records. It also sums Amount into the item rate. For example, rows of 30 and 20
        /// give a rate of 50.00 under "0.00", or 50.000 in three-digit mode.
        /// </summary>
        private void MakeMulLabourTableToString()
        {
            decimal total = 0;
            LaborString = "";
            for (int i = 0; i < dtMulLabour.Rows.Count; i++)
            {
                if (LaborString != "")
                {
                    LaborString = LaborString + "#" + dtMulLabour.Rows[i]["Remarks"].ToString() + "|" +
                                 dtMulLabour.Rows[i]["Qty"].ToString() + "|" +
                                 dtMulLabour.Rows[i]["Rate"].ToString() + "|" +
                                 dtMulLabour.Rows[i]["PerID"].ToString() + "|" +
                                 dtMulLabour.Rows[i]["Per"].ToString() + "|" +
                                 dtMulLabour.Rows[i]["Amount"].ToString();
                }
                else
                {
                    LaborString = dtMulLabour.Rows[i]["Remarks"].ToString() + "|" +
                                 dtMulLabour.Rows[i]["Qty"].ToString() + "|" +
                                 dtMulLabour.Rows[i]["Rate"].ToString() + "|" +
                                 dtMulLabour.Rows[i]["PerID"].ToString() + "|" +
                                 dtMulLabour.Rows[i]["Per"].ToString() + "|" +
                                 dtMulLabour.Rows[i]["Amount"].ToString();
                }
                total += Convert.ToDecimal(dtMulLabour.Rows[i]["Amount"]);
            }
            if (GV.IsDisplayRateWithThreeDigit == true)
                txtRate.Text = total.ToString("0.000");
            else
                txtRate.Text = total.ToString(GV.RateDigit);

            // Once a breakdown exists, the rate box stays enabled but read-only and the rate-per
            // combo is disabled, so the rate can only come from the breakdown total.
            if(dtMulLabour.Rows.Count > 0)
            {
                txtRate.Enabled = true;
                txtRate.ReadOnly = true;
                cmbRatePer.Enabled = false;
            }
        }

        /// <summary>
        /// Enter on blank remarks ends labour entry by moving focus to btnDone.
        /// </summary>
        private void cmbRemarksL_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                if (cmbRemarksL.Text.Trim() == "")
                { btnDone.Focus(); }
            }
        }

        private void cmbRemarksL_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
                FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }
        /// <summary>
        /// When remarks are entered and IsEditDetailsMulLabour is not set, this looks up the price
        /// list for the party in cmbName and the labour item chosen in cmbRemarksL, as of the bill
        /// date. The first row of the second table supplies the rate (LaborRs) and the unit (MUID).
        /// If there is no row, the fields are left as they are.
        /// </summary>
        private void cmbRemarksL_Leave(object sender, EventArgs e)
        {
            DataSet dsL = new DataSet();
            if (cmbRemarksL.Text.Trim() != "" && !IsEditDetailsMulLabour)
            {
                dsL = new PriceList().GetPriceListDetailsByAccountAndItemID(Convert.ToInt64(cmbName.SelectedValue), Convert.ToInt64(cmbRemarksL.SelectedValue), GV.CompanyID, dtpDate.Value, false);
                if (dsL.Tables[1].Rows.Count > 0)
                {
                    txtRateL.Text = dsL.Tables[1].Rows[0]["LaborRs"].ToString();
                    cmbPerL.SelectedValue = Convert.ToInt32(dsL.Tables[1].Rows[0]["MUID"]);
                }
            }
        }

        /// <summary>
        /// Limits quantity typing to numbers with 3 decimals. Enter is not filtered, so it still
        /// reaches the form's navigation.
        /// </summary>
        private void txtQtyL_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r')
                FentaNiaLib.Utilities.NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
        }

        /// <summary>
        /// Formats the quantity to 3 decimals before recalculating the amount.
        /// </summary>
        private void txtQtyL_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(((TextBox)sender).Text, 3);
            CalculateAmountL();
        }

        /// <summary>
        /// Amount is quantity times rate, with blank fields as zero, e.g. quantity 2.500 and rate
        /// 12.00 give 30.00 under "0.00", or 30.000 in three-digit mode.
        /// </summary>
        private void CalculateAmountL()
        {
            decimal qty = Convert.ToDecimal(txtQtyL.Text.Trim() == "" ? "0.000" : txtQtyL.Text.Trim());
            decimal rate = Convert.ToDecimal(txtRateL.Text.Trim() == "" ? "0.00" : txtRateL.Text.Trim());
            decimal amt = qty * rate;
            if (GV.IsDisplayRateWithThreeDigit == true)
                txtAmountL.Text = amt.ToString("0.000");
            else
                txtAmountL.Text = amt.ToString(GV.RateDigit);
        }

        /// <summary>
        /// Three-digit display mode allows 3 decimals. Otherwise the GV.RateDigit pattern allows 1
        /// to 4 decimals, and any other pattern allows integers only.
        /// </summary>
        private void txtRateL_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (GV.IsDisplayRateWithThreeDigit == true)
                FentaNiaLib.Utilities.NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
            else
            {
                if (GV.RateDigit == "0.00")
                    FentaNiaLib.Utilities.NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 2);
                else if (GV.RateDigit == "0.000")
                    FentaNiaLib.Utilities.NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
                else if (GV.RateDigit == "0.0000")
                    FentaNiaLib.Utilities.NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 4);
                else if (GV.RateDigit == "0.0")
                    FentaNiaLib.Utilities.NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 1);
                else
                    FentaNiaLib.Utilities.NumChecking.HandleKeyPressForInteger(e);
            }
        }

        /// <summary>
        /// Formats the rate with the same decimal rules as key entry, then recalculates the amount.
        /// </summary>
        private void txtRateL_Leave(object sender, EventArgs e)
        {
            if (GV.IsDisplayRateWithThreeDigit == true)
                ((TextBox)sender).Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(((TextBox)sender).Text, 3);
            else
                ((TextBox)sender).Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(((TextBox)sender).Text,
                    GV.RateDigit == "0.000" ? 3 : GV.RateDigit == "0.00" ? 2 : GV.RateDigit == "0.0" ? 1 : GV.RateDigit == "0.0000" ? 4 : 0);

            CalculateAmountL();
        }
        #endregion
    }
}
