/*
 * Handles the invoice form's grid clicks, running totals, print menu, focus moves and the
 * group-to-account cascade. A double-click on the item grid either deletes a row or copies it into
 * the entry controls for editing. It keeps IsEditInvoiceDetails and GridInvoiceDetailsIndex in
 * step with dtInvoiceDetails, so a later add or update goes to the right row. Ticking deposit rows
 * sums the received fine and weight and then calls CalculateStockValue. Every print choice opens
 * frmEARptCryInvoice for the saved invoice ID and disposes it once the dialog closes.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using FentaNia.BOProperties;
using FentaNiaLib.Utilities;
using System.Data;
using FentaNia.Report;

namespace FentaNia.LanvaRio
{
    public partial class frmEAInvoice : Form
    {
        /// <summary>
        /// The delete column removes the row, and any other column loads the row into the entry
        /// controls for editing. Either way the grid row is mapped back to its DataRow through
        /// DataBoundItem, so the index is the row's position in dtInvoiceDetails, not its position
        /// in the grid.
        /// </summary>
        private void grdInvoiceDetails_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give a negative RowIndex and are ignored.
            if (e.RowIndex >= 0)
            {
                if (this.grdInvoiceDetails.Columns[e.ColumnIndex].Name == "gcInvoiceDelete")
                {
                    int i = dtInvoiceDetails.Rows.IndexOf(((DataRowView)grdInvoiceDetails.Rows[e.RowIndex].DataBoundItem).Row);
                    dtInvoiceDetails.Rows.RemoveAt(i);
                    grdInvoiceDetails.DataSource = dtInvoiceDetails;
                    CalculateTotal();

                    // Deleting the row under edit ends edit mode. Deleting an earlier row shifts
                    // the edited row up one place: when editing index 3 and index 1 is deleted,
                    // the index becomes 2, so the later update still hits the same DataRow.
                    if (IsEditInvoiceDetails && GridInvoiceDetailsIndex == i)
                        IsEditInvoiceDetails = false;
                    else if (IsEditInvoiceDetails && GridInvoiceDetailsIndex > i)
                        GridInvoiceDetailsIndex--;

                    // Serial numbers are renumbered after removal, and the method returns so the
                    // deleted row is not loaded for editing.
                    CalculateSrNo();
                    return;
                }

                // The values are read from CurrentRow, which the double-click has just made the
                // clicked row.
                cmbItemName.SelectedValue = grdInvoiceDetails.CurrentRow.Cells["gcItemID"].Value;
                txtPairs.Text = grdInvoiceDetails.CurrentRow.Cells["gcPairs"].Value.ToString();
                cmbPer.SelectedValue = grdInvoiceDetails.CurrentRow.Cells["gcPer"].Value;
                txtWeight.Text = grdInvoiceDetails.CurrentRow.Cells["gcWeight"].Value.ToString();
                txtTouch.Text = grdInvoiceDetails.CurrentRow.Cells["gcTouch"].Value.ToString();
                txtFine.Text = grdInvoiceDetails.CurrentRow.Cells["gcFine"].Value.ToString();
                txtLabor.Text = grdInvoiceDetails.CurrentRow.Cells["gcLabor"].Value.ToString();
                txtAmount.Text = grdInvoiceDetails.CurrentRow.Cells["gcAmount"].Value.ToString();
                txtStockValue.Text = grdInvoiceDetails.CurrentRow.Cells["gcStockValue"].Value.ToString();

                // The stored index is later used to write the edited values back into this DataRow
                // rather than adding a new one.
                IsEditInvoiceDetails = true;
                GridInvoiceDetailsIndex = dtInvoiceDetails.Rows.IndexOf(((DataRowView)grdInvoiceDetails.Rows[e.RowIndex].DataBoundItem).Row);
            }
        }

        /// <summary>
        /// Rebuilds the received totals from scratch on every call, so unticking a deposit is
        /// handled the same way as ticking one. WtDecimal serves both as the reset value and as the
        /// output format.
        /// </summary>
        private void CalculateBalanceFineAndReceivedFine()
        {
            txtBalanceFine.Text = WtDecimal;
            txtReceivedFine.Text = WtDecimal;
            txtReceivedWeight.Text = WtDecimal;

            // Only ticked deposit rows add their remaining fine and remaining weight. With two
            // ticked rows whose remaining weights are 10 and 5, the received weight is 15.
            for (int i = 0; i <= grdDeposit.Rows.Count - 1; i++)
            {
                if (Convert.ToBoolean(grdDeposit.Rows[i].Cells["gcRecChk"].Value) == true)
                {
                    txtReceivedFine.Text = (Convert.ToDecimal(txtReceivedFine.Text == "" ? WtDecimal : txtReceivedFine.Text) + Convert.ToDecimal(grdDeposit.Rows[i].Cells["gcRemainFine"].Value)).ToString(WtDecimal);
                    txtReceivedWeight.Text = (Convert.ToDecimal(txtReceivedWeight.Text == "" ? WtDecimal : txtReceivedWeight.Text) + Convert.ToDecimal(grdDeposit.Rows[i].Cells["gcRemainWeight"].Value)).ToString(WtDecimal);
                }
            }
            // Balance weight is received weight minus the invoice's total weight. With 15 received
            // and 12 invoiced it is 3, and it goes negative when the deposits fall short.
            txtBalanceWeight.Text = (Convert.ToDecimal(txtReceivedWeight.Text == "" ? WtDecimal : txtReceivedWeight.Text) - Convert.ToDecimal(txtTotalWeight.Text == "" ? WtDecimal : txtTotalWeight.Text)).ToString(WtDecimal);
            CalculateStockValue();
        }

        /// <summary>
        /// CellValidated fires once focus leaves the cell, so a tick or untick only changes the
        /// totals after the user moves off the checkbox.
        /// </summary>
        private void grdDeposit_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (this.grdDeposit.Columns[e.ColumnIndex].Name == "gcRecChk")
                {
                    CalculateBalanceFineAndReceivedFine();
                }
            }
        }

        private void cmbTax_KeyUp(object sender, KeyEventArgs e)
        {
            // Autocomplete runs only when the combo already has text to match.
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        private void cmbNameSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        /// <summary>
        /// Enter moves focus to the next tab stop, wrapping around and including nested controls.
        /// </summary>
        private void cmbInvoiceNoSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        private void cmbNameSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            cmPrint.Show(Control.MousePosition);
        }

        /// <summary>
        /// KeyPreview is switched off while focus is inside the search panel, so the form's KeyDown
        /// handler (FunctionToAccessKeys) does not get keys before the search controls do. It is
        /// switched back on when focus leaves the panel.
        /// </summary>
        private void pnlSearch_Leave(object sender, EventArgs e)
        {
            this.KeyPreview = true;
        }

        private void pnlSearch_Enter(object sender, EventArgs e)
        {
            this.KeyPreview = false;
        }

        /// <summary>
        /// ID 0 marks an invoice that has not been saved yet, so there is nothing to print. This
        /// print path is the only one that sends the "Original" report type, while the other three
        /// send "Duplicate".
        /// </summary>
        private void cmPrintAll_Click(object sender, EventArgs e)
        {
            if (ID == 0)
            {
                MessageBox.Show("You Can Print Only Saved Records", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Open the form
            frmEARptCryInvoice frmForm = new frmEARptCryInvoice();
            frmForm.IsPrint = true;
            frmForm.InvoiceType = this.InvoiceType;
            frmForm.ReportType = "Original";
            frmForm.InvoiceID = this.ID;
            frmForm.ShowDialog();
            frmForm.Dispose();

        }

        private void tabPage2_Click(object sender, EventArgs e)
        {

        }

        private void txtNarration_Leave(object sender, EventArgs e)
        {
            // Moves to the next tab and stays on the last one. With 2 tabs and index 1 selected, 2
            // is not less than 2, so the index stays 1.
            tabDetails.SelectedIndex = tabDetails.SelectedIndex + 1 < tabDetails.TabCount ? tabDetails.SelectedIndex + 1 : tabDetails.SelectedIndex;
        }

        private void cmPrintThisKOT_Click(object sender, EventArgs e)
        {
            if (ID == 0)
            {
                MessageBox.Show("You Can Print Only Saved Records", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            frmEARptCryInvoice frmForm = new frmEARptCryInvoice();
            frmForm.IsPrint = true;
            frmForm.InvoiceType = this.InvoiceType;
            frmForm.ReportType = "Duplicate";
            frmForm.InvoiceID = this.ID;
            frmForm.ShowDialog();
            frmForm.Dispose();
        }

        private void dtpDate_Leave(object sender, EventArgs e)
        {
            DateValidation();
        }

        private void dtpFromDate_Leave(object sender, EventArgs e)
        {
            DateValidation();
        }

        /// <summary>
        /// Opens the rate calculator only when an item is chosen, seeding it with the current
        /// weight, touch, unit and ItemCatID. Blank weight falls back to WtDecimal and blank touch
        /// to "0".
        /// </summary>
        private void btnPopUpAddNewRateCalc_Click(object sender, EventArgs e)
        {
            if (cmbItemName.SelectedIndex >= 0)
            { 
                frmEARateCalc Rate = new frmEARateCalc();
                Rate.OnTheFly = true;
                Rate.Weight = Convert.ToDecimal(txtWeight.Text.Trim() == "" ? WtDecimal : txtWeight.Text.Trim());
                Rate.Touch = Convert.ToDecimal(txtTouch.Text.Trim() == "" ? "0" : txtTouch.Text.Trim());
                Rate.PerID = Convert.ToInt32(cmbPer.SelectedValue);
                Rate.CatID = ItemCatID;
                Rate.ShowDialog();

                // Once the dialog closes, its rate, weight and unit are copied back whatever
                // button closed it. Fine and amount are then recalculated from the new values
                // before focus goes to Add.
                txtLabor.Text = Rate.RateToBill.ToString("0.00");
                txtWeight.Text = Rate.Weight.ToString("0.000");
                cmbPer.Text = Rate.RateToUnit;
                CalculateFine();
                CalculateAmount();
                btnAdd.Focus();
            }
        }

        private void forParcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ID == 0)
            {
                MessageBox.Show("You Can Print Only Saved Records", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            frmEARptCryInvoice frmForm = new frmEARptCryInvoice();
            frmForm.IsPrint = true;
            frmForm.InvoiceType = this.InvoiceType;
            frmForm.ReportType = "Duplicate";
            frmForm.InvoiceID = this.ID;
            // Same as the duplicate print, but with the parcel flag set. The envelope handler
            // below sets IsEnvelopPrint instead.
            frmForm.IsParcelPrint = true;
            frmForm.ShowDialog();
            frmForm.Dispose();
        }

        private void forEnvelopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ID == 0)
            {
                MessageBox.Show("You Can Print Only Saved Records", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            frmEARptCryInvoice frmForm = new frmEARptCryInvoice();
            frmForm.IsPrint = true;
            frmForm.InvoiceType = this.InvoiceType;
            frmForm.ReportType = "Duplicate";
            frmForm.InvoiceID = this.ID;
            frmForm.IsEnvelopPrint = true;
            frmForm.ShowDialog();
            frmForm.Dispose();
        }

        /// <summary>
        /// Reloads the account-name combo with the accounts of the chosen group. btnAddNew_Click
        /// also calls this with null arguments after setting the group in code.
        /// </summary>
        private void cmbUnderGroup_Leave(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (cmbUnderGroup.SelectedIndex >= 0)
                {
                    System.Data.DataTable dtCustomer = EAGM.GetCustomerList(cmbUnderGroup.SelectedValue.ToString());
                    ComboUtils.FillComboBox(cmbName, dtCustomer, true, "ACCOUNTNAME", "ACCOUNTID");
                    if (cmbUnderGroup.SelectedIndex >= 0)
                        btnPopUpAddNewAccount.Visible = true;
                    else
                        btnPopUpAddNewAccount.Visible = false;
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                // The cursor is restored and focus moves to the name combo even when loading
                // fails.
                this.Cursor = Cursors.Arrow;
                cmbName.Focus();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
