/*
 * Handles the casting entry form's user events: editing the bag-less and silver grids,
 * recalculating silver fine and totals, colouring fields on entry, and running a pop-up panel that
 * creates or edits lots. Grid rows live in the DataTables dtLess and dtSilver. A double-click on a
 * row either deletes it or loads it into the input boxes, and sets IsEditBags/IsEditSilver plus
 * GridBagsIndex/GridSilverIndex so the next add overwrites that row instead of appending. The lot
 * panel handlers share LotID, which is 0 when a new lot is meant and is reset to 0 whenever the
 * panel closes. The send handlers need a 10-character mobile number and a saved record (ID greater
 * than 0).
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FentaNiaLib.Utilities;
using FentaNia.LanvaRio.Reports;
using FentaNia.BLL;
using FentaNia.BOProperties;
using FentaNia.Report;
using WhatsApp;
using Microsoft.Reporting.WinForms;
using Plus = System.Drawing.Image;
using CrystalDecisions.CrystalReports.Engine;
using System.Security.Cryptography;
using System.Net.NetworkInformation;
using System.Management;

namespace FentaNia.LanvaRio
{
    public partial class frmCasting : Form
    {
        private void grdBagWtLess_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // The row index is taken from the DataTable row behind the clicked grid row, not
                // from e.RowIndex, so it points at the right dtLess row even if the grid order
                // differs from the table order.
                int i = dtLess.Rows.IndexOf(((DataRowView)grdBagWtLess.Rows[e.RowIndex].DataBoundItem).Row);
                if (grdBagWtLess.Columns[e.ColumnIndex].Name == "gcDeleteLess")
                {
                    dtLess.Rows.RemoveAt(i);
                    // LessList is removed at the same index as dtLess, so the two stay aligned row
                    // for row.
                    LessList.RemoveAt(i);
                    grdBagWtLess.DataSource = dtLess;
                    // Keeps the edit pointer valid after a delete: deleting the row being edited,
                    // or emptying the table, cancels edit mode. Deleting an earlier row shifts the
                    // edited row up one, so with GridBagsIndex 3 and row 1 deleted the index
                    // becomes 2. Deleting a later row leaves the index as it is.
                    if (dtLess.Rows.Count == 0 || i == GridBagsIndex)
                    {
                        IsEditBags = false;
                    }
                    else if (i < GridBagsIndex)
                    {
                        GridBagsIndex--;
                    }
                }
                else
                {
                    // Any column other than the delete column loads the row into the inputs for
                    // editing. Weights are formatted with 0 decimals when WtDecimal is "0" and 3
                    // decimals otherwise.
                    txtBagsLess.Text = NumChecking.GetFormattedValue(grdBagWtLess.CurrentRow.Cells["gcBagsLess"].Value, (WtDecimal == "0" ? 0 : 3));
                    txtWtPerBagsLess.Text = grdBagWtLess.CurrentRow.Cells["gcWtPerBagLess"].Value.ToString();
                    txtBagWtLess.Text = NumChecking.GetFormattedValue(grdBagWtLess.CurrentRow.Cells["gcBagWtLess"].Value, (WtDecimal == "0" ? 0 : 3));

                    // From here the add button overwrites row GridBagsIndex instead of appending.
                    IsEditBags = true;
                    GridBagsIndex = i;
                }
            }
        }
        private void frmCasting_Activated(object sender, EventArgs e)
        {
            // Pending window messages are processed before focus is set.
            Application.DoEvents();
            // Only when the form was opened for an on-the-fly add does activation move focus. It
            // goes to the date if GV.FocusOnDate is set, else to the item combo once a party is
            // chosen, else to the party combo.
            if (OntheFlyAdd)
            {
                if (GV.FocusOnDate)
                {
                    dtpDate.Focus();
                }
                else if (cmbName.SelectedIndex >= 0)
                {
                    cmbItemName.Focus();
                }
                else
                {
                    cmbName.Focus();
                }
            }
        }
        private ToolTip tipSearch;
        private void btnSearch_MouseHover(object sender, EventArgs e)
        {

            // The tooltip is created on the first hover and reused after that.
            if (tipSearch == null)
                tipSearch = new ToolTip();
            tipSearch.SetToolTip(this.btnSearch, "Search(Alt+F)");
        }
        /// <summary>
        /// Empty text is treated as 0 before formatting as a weight with the GV.IsMg setting. The
        /// total is then recalculated from the normalised value.
        /// </summary>
        private void txtKasarFine_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = CommonFunctions.FormatWt(Convert.ToDecimal(((TextBox)sender).Text == "" ? "0" : ((TextBox)sender).Text), GV.IsMg);
            CalculateTotal();
            txtKasarFine.BackColor = Color.White;
        }
        private void txtKasarAmount_Leave(object sender, EventArgs e)
        {
            CalculateTotal();
            txtKasarAmount.BackColor = Color.White;
        }
        private void txtWtPerBagsLess_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter is let through untouched; every other key is filtered to a decimal number with
            // up to 3 places.
            if (e.KeyChar != ((Char)Keys.Enter))
            {
                NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
            }
        }
        private void chkIsBaldo_CheckedChanged(object sender, EventArgs e)
        {

        }
        private void pnlSearch_Paint(object sender, PaintEventArgs e)
        {

        }
        private void btnSendSMS_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Sending needs three things, checked in order: the trimmed mobile number is
                // exactly 10 characters long, the record has been saved (ID greater than 0), and
                // GV.RemainingMsg is at least 1. Each failure shows its own message.
                if (MobileNumber.Trim().Length == 10)
                {
                    if (ID > 0)
                    {
                        CommonFunctions obj = new CommonFunctions();
                        string sMessage = GV.GetSMSMessage(CastingType, txtCastingNo.Text, dtpDate.Text, txtTotalGrossWt.Text, txtTotalNetWt.Text, txtTotalFine.Text, txtTotalAmt.Text, 1);
                        if (GV.RemainingMsg < 1)
                            MessageBox.Show("Your SMS pack limit is over.", GV.MsgTitle, MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                        else
                        {
                            obj.SendSMS(MobileNumber, sMessage, txtCastingNo.Text, lblFormCaption.Text, GV.CompanyID, GV.UserID, true);
                            MessageBox.Show("SMS send successfully.", GV.MsgTitle, MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                            // The remaining SMS count is lowered locally only after SendSMS
                            // returns without throwing.
                            GV.RemainingMsg -= 1;
                        }
                    }
                    else
                        MessageBox.Show("Please save " + lblFormCaption.Text + " then send SMS.", GV.MsgTitle, MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                }
                else
                    MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK,
                                   MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                // Any exception from building or sending the message is shown to the user. The
                // finally block still restores the arrow cursor.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }
        private void txtPaidAmount_Leave(object sender, EventArgs e)
        {
            CalculateTotal();
            txtPaidAmount.BackColor = Color.White;
        }
        private void txtPaidAmount_TextChanged(object sender, EventArgs e)
        {

        }
        private void label1_Click(object sender, EventArgs e)
        {
        }
        private void txtWeightSilver_Leave(object sender, EventArgs e)
        {
            // Non-numeric text becomes a formatted 0. This keeps the Convert.ToDecimal calls in
            // CalculateSilverFine from seeing bad input.
            if (NumChecking.IsNumeric(((TextBox)sender).Text))
                ((TextBox)sender).Text = CommonFunctions.FormatWt(Convert.ToDecimal(((TextBox)sender).Text), GV.IsMg);
            else
                ((TextBox)sender).Text = CommonFunctions.FormatWt(0, GV.IsMg);

            CalculateSilverFine();
            // A zero weight means there is no silver line to add, so focus skips purity and goes
            // to the remarks. The comparison with WtDecimal catches zero written in the weight
            // format, such as "0.000", as well as "0".
            if (txtWeightSilver.Text.Trim() == "" || txtWeightSilver.Text.Trim() == "0" || txtWeightSilver.Text.Trim() == WtDecimal)
                txtMainRemarks.Focus();
            else if (txtWeightSilver.Text.Trim() != "")
                txtPuritySilver.Focus();

            txtWeightSilver.BackColor = Color.White;
        }
        /// <summary>
        /// Fine is weight times purity percent divided by 100. For example, 250.000 at purity 92.50
        /// gives 250 × 92.5 / 100 = 231.250, formatted with WtDecimal.
        /// </summary>
        private void CalculateSilverFine()
        {
            // An empty weight falls back to WtDecimal, the weight format pattern, which parses as
            // zero. An empty purity falls back to 0.00.
            decimal Weight = Convert.ToDecimal(txtWeightSilver.Text.Trim() == "" ? WtDecimal : txtWeightSilver.Text.Trim());
            decimal Purity = Convert.ToDecimal(txtPuritySilver.Text.Trim() == "" ? "0.00" : txtPuritySilver.Text.Trim());
            decimal Fine = Weight * Purity / 100;
            txtFineSilver.Text = Fine.ToString(WtDecimal);
        }
        private void txtPuritySilver_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text);
            CalculateSilverFine();
            txtPuritySilver.BackColor = Color.White;
        }
        private void btnAddReceivedPieces_Click(object sender, EventArgs e)
        {
            // In edit mode the inputs overwrite dtSilver row GridSilverIndex and edit mode ends.
            // Otherwise a new row is appended. The grid is then rebound, the inputs are cleared
            // and the silver totals are rebuilt.
            if (ValidateSilver())
            {
                if (IsEditSilver == true)
                {
                    dtSilver.Rows[GridSilverIndex]["Weight"] = Convert.ToDecimal(txtWeightSilver.Text.Trim() == "" ? WtDecimal : txtWeightSilver.Text.Trim());
                    dtSilver.Rows[GridSilverIndex]["Purity"] = Convert.ToDecimal(txtPuritySilver.Text.Trim() == "" ? "0.00" : txtPuritySilver.Text.Trim());
                    dtSilver.Rows[GridSilverIndex]["Fine"] = Convert.ToDecimal(txtFineSilver.Text.Trim() == "" ? WtDecimal : txtFineSilver.Text.Trim());
                    IsEditSilver = false;
                }
                else
                {
                    var dr = dtSilver.NewRow();
                    dr["Weight"] = Convert.ToDecimal(txtWeightSilver.Text.Trim() == "" ? WtDecimal : txtWeightSilver.Text.Trim());
                    dr["Purity"] = Convert.ToDecimal(txtPuritySilver.Text.Trim() == "" ? "0.00" : txtPuritySilver.Text.Trim());
                    dr["Fine"] = Convert.ToDecimal(txtFineSilver.Text.Trim() == "" ? WtDecimal : txtFineSilver.Text.Trim());
                    dtSilver.Rows.Add(dr);
                }
                grdSilver.DataSource = dtSilver;

                txtWeightSilver.Text = "";
                txtPuritySilver.Text = "";
                txtFineSilver.Text = "";
                txtWeightSilver.Focus();
                CalculateSilver();
            }
            // Runs even when validation failed, so the grid is scrolled to its end either way.
            DisplayLastRow(grdSilver);
        }
        public void DisplayLastRow(DataGridView grd)
        {
            // Scrolls so the last two rows are in view. With 10 grid rows the first displayed row
            // becomes index 8. Grids with 2 rows or fewer are not scrolled.
            int rCount = grd.Rows.Count;
            if (rCount > 2)
                grd.FirstDisplayedScrollingRowIndex = rCount - 2;
        }
        /// <summary>
        /// Totals come from the grid cells, not from dtSilver, so the grid must be rebound before
        /// this runs. For two rows with fine 10.5 and 4.25 the total fine is 14.750.
        /// </summary>
        private void CalculateSilver()
        {
            try
            {
                txtTotalWeightSilver.Text = "";
                txtTotalFineSilver.Text = "";
                decimal TotalWeight = 0;
                decimal TotalFine = 0;

                for (int i = 0; i <= grdSilver.Rows.Count - 1; i++)
                {
                    TotalWeight += Convert.ToDecimal(grdSilver.Rows[i].Cells["gcWeightSilver"].Value);
                    TotalFine += Convert.ToDecimal(grdSilver.Rows[i].Cells["gcFineSilver"].Value);
                }
                txtTotalWeightSilver.Text = TotalWeight.ToString(WtDecimal);
                txtTotalFineSilver.Text = TotalFine.ToString(WtDecimal);
                // The total silver fine is also written into paid fine, replacing whatever was
                // typed there, before the final total is recomputed.
                txtPaidFine.Text = TotalFine.ToString(WtDecimal);
                CalculateFinalTotal();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Checks weight first, then purity. The first empty field gets an error message and focus,
        /// and the method returns false, so the add does nothing.
        /// </summary>
        private bool ValidateSilver()
        {
            if (txtWeightSilver.Text.Trim() == "")
            {
                MessageBox.Show(PleaseEnterWeight, GV.MsgTitle, MessageBoxButtons.OK,
                   MessageBoxIcon.Error);
                txtWeightSilver.Focus();
                return false;
            }
            if (txtPuritySilver.Text.Trim() == "")
            {
                MessageBox.Show("Please Enter Purity", GV.MsgTitle, MessageBoxButtons.OK,
                   MessageBoxIcon.Error);
                txtPuritySilver.Focus();
                return false;
            }
            return true;
        }
        private void grdSilver_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // Maps the clicked grid row back to its dtSilver row, as in the bag-less grid.
                int i = dtSilver.Rows.IndexOf(((DataRowView)grdSilver.Rows[e.RowIndex].DataBoundItem).Row);
                if (grdSilver.Columns[e.ColumnIndex].Name == "gcDeleteSilver")
                {
                    dtSilver.Rows.RemoveAt(i);
                    grdSilver.DataSource = dtSilver;
                    // Totals are rebuilt right after the delete, before the edit index is
                    // adjusted, so they never include the removed row.
                    CalculateSilver();
                    // Same edit-pointer rule as the bag-less grid: deleting the edited row or the
                    // last row ends editing, and deleting an earlier row moves GridSilverIndex
                    // down by one.
                    if (dtSilver.Rows.Count == 0 || i == GridSilverIndex)
                    {
                        IsEditSilver = false;
                    }
                    else if (i < GridSilverIndex)
                    {
                        GridSilverIndex--;
                    }
                }
                else
                {
                    // Loads the row into the silver inputs; the next add then overwrites row
                    // GridSilverIndex.
                    txtWeightSilver.Text = NumChecking.GetFormattedValue(grdSilver.CurrentRow.Cells["gcWeightSilver"].Value, (WtDecimal == "0" ? 0 : 3));
                    txtPuritySilver.Text = grdSilver.CurrentRow.Cells["gcPuritySilver"].Value.ToString();
                    txtFineSilver.Text = NumChecking.GetFormattedValue(grdSilver.CurrentRow.Cells["gcFineSilver"].Value, (WtDecimal == "0" ? 0 : 3));
                    IsEditSilver = true;
                    GridSilverIndex = i;
                }
            }
        }
        private void txtLabor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != ((Char)Keys.Enter))
            {
                // Allowed decimal places follow the rate format GV.RateDigit: "0.000" gives 3,
                // "0.00" gives 2, "0.0" gives 1, "0.0000" gives 4, and any other value gives 0.
                NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, (GV.RateDigit == "0.000" ? 3 : (GV.RateDigit == "0.00" ? 2 : (GV.RateDigit == "0.0" ? 1 : (GV.RateDigit == "0.0000" ? 4 : 0)))));
            }
        }
        private void cmbWastOrBadlo_Leave(object sender, EventArgs e)
        {
            // When focus leaves the wastage/badlo combo, net weight, ghat, fine and amount are
            // recomputed one after another.
            CalculateNetWt();
            CalculateGhat();
            CalculateFine();
            CalculateAmount();
            cmbWastOrBadlo.BackColor = Color.White;
        }
        private void dtpDate_Leave(object sender, EventArgs e)
        {
            // After the date, focus skips the party combo if a party is already chosen.
            if (cmbName.SelectedIndex >= 0)
            {
                cmbItemName.Focus();
            }
            else
            {
                cmbName.Focus();
            }
        }
        private void cmbAccountType_Enter(object sender, EventArgs e)
        {
            // Entering a field tints it pink for Sales and green for Purchase. Other casting types
            // leave the colour unchanged, and the matching Leave handlers set it back to white.
            if (CastingType == (byte)BOUtilities.CastingType.Sales)
            {
                cmbAccountType.BackColor = Color.FromArgb(255, 192, 192);
            }
            else if (CastingType == (byte)BOUtilities.CastingType.Purchase)
            {
                cmbAccountType.BackColor = Color.FromArgb(192, 255, 192);
            }
        }
        private void cmbName_Enter(object sender, EventArgs e)
        {
            if (CastingType == (byte)BOUtilities.CastingType.Sales)
            {
                cmbName.BackColor = Color.FromArgb(255, 192, 192);
            }
            else if (CastingType == (byte)BOUtilities.CastingType.Purchase)
            {
                cmbName.BackColor = Color.FromArgb(192, 255, 192);
            }
        }
        private void cmbItemName_Enter(object sender, EventArgs e)
        {
            if (CastingType == (byte)BOUtilities.CastingType.Sales)
            {
                cmbItemName.BackColor = Color.FromArgb(255, 192, 192);
            }
            else if (CastingType == (byte)BOUtilities.CastingType.Purchase)
            {
                cmbItemName.BackColor = Color.FromArgb(192, 255, 192);
            }
        }
        private void txtGross_Enter(object sender, EventArgs e)
        {
            if (CastingType == (byte)BOUtilities.CastingType.Sales)
            {
                txtGross.BackColor = Color.FromArgb(255, 192, 192);
            }
            else if (CastingType == (byte)BOUtilities.CastingType.Purchase)
            {
                txtGross.BackColor = Color.FromArgb(192, 255, 192);
            }
        }
        private void txtBagWt_Enter(object sender, EventArgs e)
        {
            if (CastingType == (byte)BOUtilities.CastingType.Sales)
            {
                txtBagWt.BackColor = Color.FromArgb(255, 192, 192);
            }
            else if (CastingType == (byte)BOUtilities.CastingType.Purchase)
            {
                txtBagWt.BackColor = Color.FromArgb(192, 255, 192);
            }
        }
        private void txtNetWt_Enter(object sender, EventArgs e)
        {
            if (CastingType == (byte)BOUtilities.CastingType.Sales)
            {
                txtNetWt.BackColor = Color.FromArgb(255, 192, 192);
            }
            else if (CastingType == (byte)BOUtilities.CastingType.Purchase)
            {
                txtNetWt.BackColor = Color.FromArgb(192, 255, 192);
            }
        }
        private void txtNetWt_Leave(object sender, EventArgs e)
        {
            // Normalises non-numeric input to a formatted 0. Unlike the silver weight, nothing is
            // recalculated here.
            if (NumChecking.IsNumeric(((TextBox)sender).Text))
                ((TextBox)sender).Text = CommonFunctions.FormatWt(Convert.ToDecimal(((TextBox)sender).Text), GV.IsMg);
            else
                ((TextBox)sender).Text = CommonFunctions.FormatWt(0, GV.IsMg);

            txtNetWt.BackColor = Color.White;
        }
        private void txtGhatInKg_Enter(object sender, EventArgs e)
        {
            if (CastingType == (byte)BOUtilities.CastingType.Sales)
            {
                txtGhatInKg.BackColor = Color.FromArgb(255, 192, 192);
            }
            else if (CastingType == (byte)BOUtilities.CastingType.Purchase)
            {
                txtGhatInKg.BackColor = Color.FromArgb(192, 255, 192);
            }
        }
        private void cmbWastOrBadlo_Enter(object sender, EventArgs e)
        {
            if (CastingType == (byte)BOUtilities.CastingType.Sales)
            {
                cmbWastOrBadlo.BackColor = Color.FromArgb(255, 192, 192);
            }
            else if (CastingType == (byte)BOUtilities.CastingType.Purchase)
            {
                cmbWastOrBadlo.BackColor = Color.FromArgb(192, 255, 192);
            }
        }
        private void txtGhat_Enter(object sender, EventArgs e)
        {
            if (CastingType == (byte)BOUtilities.CastingType.Sales)
            {
                txtGhat.BackColor = Color.FromArgb(255, 192, 192);
            }
            else if (CastingType == (byte)BOUtilities.CastingType.Purchase)
            {
                txtGhat.BackColor = Color.FromArgb(192, 255, 192);
            }
        }
        private void txtGhat_Leave(object sender, EventArgs e)
        {
            // Normalises the ghat text the same way as net weight: non-numeric input becomes a
            // formatted 0, with no recalculation.
            if (NumChecking.IsNumeric(((TextBox)sender).Text))
                ((TextBox)sender).Text = CommonFunctions.FormatWt(Convert.ToDecimal(((TextBox)sender).Text), GV.IsMg);
            else
                ((TextBox)sender).Text = CommonFunctions.FormatWt(0, GV.IsMg);

            txtGhat.BackColor = Color.White;
        }
        private void txtTouch_Enter(object sender, EventArgs e)
        {
            if (CastingType == (byte)BOUtilities.CastingType.Sales)
            {
                txtTouch.BackColor = Color.FromArgb(255, 192, 192);
            }
            else if (CastingType == (byte)BOUtilities.CastingType.Purchase)
            {
                txtTouch.BackColor = Color.FromArgb(192, 255, 192);
            }
        }
        private void txtWastage_Enter(object sender, EventArgs e)
        {
            if (CastingType == (byte)BOUtilities.CastingType.Sales)
            {
                txtWastage.BackColor = Color.FromArgb(255, 192, 192);
            }
            else if (CastingType == (byte)BOUtilities.CastingType.Purchase)
            {
                txtWastage.BackColor = Color.FromArgb(192, 255, 192);
            }
        }
        private void txtQty_Enter(object sender, EventArgs e)
        {
            if (CastingType == (byte)BOUtilities.CastingType.Sales)
            {
                txtQty.BackColor = Color.FromArgb(255, 192, 192);
            }
            else if (CastingType == (byte)BOUtilities.CastingType.Purchase)
            {
                txtQty.BackColor = Color.FromArgb(192, 255, 192);
            }
        }
        private void txtLabor_Enter(object sender, EventArgs e)
        {
            if (CastingType == (byte)BOUtilities.CastingType.Sales)
            {
                txtLabor.BackColor = Color.FromArgb(255, 192, 192);
            }
            else if (CastingType == (byte)BOUtilities.CastingType.Purchase)
            {
                txtLabor.BackColor = Color.FromArgb(192, 255, 192);
            }
        }
        private void cmbPer_Enter(object sender, EventArgs e)
        {
            if (CastingType == (byte)BOUtilities.CastingType.Sales)
            {
                cmbPer.BackColor = Color.FromArgb(255, 192, 192);
            }
            else if (CastingType == (byte)BOUtilities.CastingType.Purchase)
            {
                cmbPer.BackColor = Color.FromArgb(192, 255, 192);
            }
        }
        private void txtNarration_Enter(object sender, EventArgs e)
        {
            if (CastingType == (byte)BOUtilities.CastingType.Sales)
            {
                txtNarration.BackColor = Color.FromArgb(255, 192, 192);
            }
            else if (CastingType == (byte)BOUtilities.CastingType.Purchase)
            {
                txtNarration.BackColor = Color.FromArgb(192, 255, 192);
            }
        }
        private void txtNarration_Leave(object sender, EventArgs e)
        {
            txtNarration.BackColor = Color.White;
        }
        private void txtWeightSilver_Enter(object sender, EventArgs e)
        {
            // The silver fields use the reverse colours of the main fields: green for Sales and
            // pink for Purchase.
            if (CastingType == (byte)BOUtilities.CastingType.Sales)
            {
                txtWeightSilver.BackColor = Color.FromArgb(192, 255, 192);
            }
            else if (CastingType == (byte)BOUtilities.CastingType.Purchase)
            {
                txtWeightSilver.BackColor = Color.FromArgb(255, 192, 192);
            }
        }
        private void txtPuritySilver_Enter(object sender, EventArgs e)
        {
            if (CastingType == (byte)BOUtilities.CastingType.Sales)
            {
                txtPuritySilver.BackColor = Color.FromArgb(192, 255, 192);
            }
            else if (CastingType == (byte)BOUtilities.CastingType.Purchase)
            {
                txtPuritySilver.BackColor = Color.FromArgb(255, 192, 192);
            }
        }
        private void txtFineSilver_Enter(object sender, EventArgs e)
        {
            if (CastingType == (byte)BOUtilities.CastingType.Sales)
            {
                txtFineSilver.BackColor = Color.FromArgb(192, 255, 192);
            }
            else if (CastingType == (byte)BOUtilities.CastingType.Purchase)
            {
                txtFineSilver.BackColor = Color.FromArgb(255, 192, 192);
            }
        }
        private void txtFineSilver_Leave(object sender, EventArgs e)
        {
            txtFineSilver.BackColor = Color.White;
        }
        private void txtMainRemarks_Enter(object sender, EventArgs e)
        {
            if (CastingType == (byte)BOUtilities.CastingType.Sales)
            {
                txtMainRemarks.BackColor = Color.FromArgb(255, 192, 192);
            }
            else if (CastingType == (byte)BOUtilities.CastingType.Purchase)
            {
                txtMainRemarks.BackColor = Color.FromArgb(192, 255, 192);
            }
        }
        private void txtMainRemarks_Leave(object sender, EventArgs e)
        {
            txtMainRemarks.BackColor = Color.White;
        }
        private void txtKasarFine_Enter(object sender, EventArgs e)
        {
            if (CastingType == (byte)BOUtilities.CastingType.Sales)
            {
                txtKasarFine.BackColor = Color.FromArgb(255, 192, 192);
            }
            else if (CastingType == (byte)BOUtilities.CastingType.Purchase)
            {
                txtKasarFine.BackColor = Color.FromArgb(192, 255, 192);
            }
        }
        private void txtKasarAmount_Enter(object sender, EventArgs e)
        {
            if (CastingType == (byte)BOUtilities.CastingType.Sales)
            {
                txtKasarAmount.BackColor = Color.FromArgb(255, 192, 192);
            }
            else if (CastingType == (byte)BOUtilities.CastingType.Purchase)
            {
                txtKasarAmount.BackColor = Color.FromArgb(192, 255, 192);
            }
        }
        private void txtPaidAmount_Enter(object sender, EventArgs e)
        {
            if (CastingType == (byte)BOUtilities.CastingType.Sales)
            {
                txtPaidAmount.BackColor = Color.FromArgb(255, 192, 192);
            }
            else if (CastingType == (byte)BOUtilities.CastingType.Purchase)
            {
                txtPaidAmount.BackColor = Color.FromArgb(192, 255, 192);
            }
        }
        private void btnWhatsapp_Click(object sender, EventArgs e)
        {
            // Only the mobile number is checked here. The saved-record check is done by the menu
            // items this context menu opens at the mouse position.
            if (MobileNumber.Trim().Length == 10)
            {
                this.Cursor = Cursors.WaitCursor;
                cmSendWhatsApp.Show(MousePosition);
                this.Cursor = Cursors.Arrow;
            }
            else
                MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK,
                                     MessageBoxIcon.Error);
        }
        private void toolStripMenuSMS_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Sends the same text the SMS button builds, but through WhatsApp and without
                // checking or lowering GV.RemainingMsg.
                if (MobileNumber.Trim().Length == 10)
                {
                    // For an unsaved record (ID 0 or less) nothing is sent and no message is
                    // shown.
                    if (ID > 0)
                    {
                        CommonFunctions obj = new CommonFunctions();
                        string sMessage = GV.GetSMSMessage(CastingType, txtCastingNo.Text, dtpDate.Text, txtTotalGrossWt.Text, txtTotalNetWt.Text, txtTotalFine.Text, txtTotalAmt.Text, 1);
                        obj.WhatsAppSingleMessage(MobileNumber, sMessage, "");
                    }
                }
                else
                    MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK,
                                   MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }
        private void toolStripMenuPDF_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Builds the PDF by driving the report form: it is configured for direct export,
                // shown and hidden so it produces the file, and its FileName is copied before the
                // form is disposed. The file is then sent over WhatsApp with empty text.
                if (ID > 0)
                {
                    frmRptCasting obj = new frmRptCasting();
                    obj.CastID = ID;
                    obj.CastingType = (byte)CastingType;
                    obj.ShowOnlyReport = true;
                    obj.OnTheFlyFromBill = true;
                    // IsGridToReport is a one-shot flag: it is cleared here and, for this one
                    // export, turns OnTheFlyFromBill off.
                    if (IsGridToReport == true)
                    {
                        IsGridToReport = false;
                        obj.OnTheFlyFromBill = false;
                    }
                    obj.DirectExport = true;
                    obj.IsPrintClosingBalance = chkPrintClosingBalance.Checked;
                    obj.Show();
                    obj.Hide();

                    // FileName is read before Dispose, while the report object is still usable.
                    FileName = obj.FileName;
                    obj.Dispose();
                    this.Cursor = Cursors.WaitCursor;
                    CommonFunctions WhatsApp = new CommonFunctions();
                    WhatsApp.WhatsAppSingleMessage(MobileNumber, "", FileName);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        private void txtAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        private void cmbItemName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Pressing Enter on an empty item name skips the item line and jumps straight to the
            // remarks.
            if (e.KeyChar == ((Char)Keys.Enter))
            {
                if (cmbItemName.Text.Trim() == "")
                    txtMainRemarks.Focus();
            }
        }
        private void cmbLotNo_KeyUp(object sender, KeyEventArgs e)
        {
            // F2 toggles the lot panel with whatever LotID is current. Since close and save reset
            // LotID to 0, this normally opens a blank new lot.
            if (e.KeyCode == Keys.F2)
            {
                btnAddItemLot_Click(sender, e);
            }
            else if (e.KeyCode == Keys.F4)
            {
                // F4 edits the selected lot: LotID is set from the combo, or 0 when nothing is
                // selected, before the panel is toggled. If the panel is already open, this closes
                // it instead and resets LotID.
                LotID = Convert.ToInt64(cmbLotNo.SelectedIndex < 0 ? 0 : cmbLotNo.SelectedValue);
                btnAddItemLot_Click(sender, e);
            }
            else if (((ComboBox)sender).Text != "" && GV.AutoFillItem)
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }
        private void btnAddItemLot_Click(object sender, EventArgs e)
        {
            // The panel is placed 60 pixels below the lot combo and aligned with its left edge,
            // every time it is toggled.
            pnlLot.Top = cmbLotNo.Bottom + 60;
            pnlLot.Left = cmbLotNo.Left;
            // Works as a toggle. Closing resets LotID so a later open starts a new lot. Opening
            // with a LotID above 0 fills the panel from the stored lot, provided the lookup
            // returns a row.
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
        private void btnAddItemNewLot_Click(object sender, EventArgs e)
        {
            // Opens the item master as a modal dialog, prefilled with the name typed in the lot
            // panel's item combo.
            frmItem2 frm = new frmItem2();
            frm.OnTheFlyAdd = true;
            frm.ItemName = cmbItemNameNewLot.Text.Trim();
            frm.OntheFlyAddRefType = (int)BOUtilities.OnTheFlyAdd.Lotbalance;
            frm.ShowDialog();
            // Only when the dialog saved an item (ID greater than 0) are both item combos refilled
            // and the new item selected.
            if (frm.ID > 0)
            {
                DataTable dt = GM.GetItemListByCatIDs(1, "", "91", -1);
                // Each combo gets its own copy of the list, so the two combos do not share one
                // data source or its current position.
                ComboUtils.FillComboBox(cmbItemName, dt.Copy(), true, "ItemName", "ItemID");
                ComboUtils.FillComboBox(cmbItemNameNewLot, dt.Copy(), true, "ItemName", "ItemID");
                cmbItemNameNewLot.SelectedValue = frm.ID;
                txtWeightLotNew.Focus();
            }
        }
        private void imgLot_Click(object sender, EventArgs e)
        {
            // Closing the panel through its image resets LotID, like the close button.
            LotID = 0;
            pnlLot.Visible = false;
            cmbLotNo.Focus();
        }
        private void cmbItemNameNewLot_KeyUp(object sender, KeyEventArgs e)
        {
            // F2 opens the item master to add an item; other keys autocomplete when text is
            // present and GV.AutoFillItem is on.
            if (e.KeyCode == Keys.F2)
            {
                btnAddItemNewLot_Click(sender, e);
            }
            else if (((ComboBox)sender).Text != "" && GV.AutoFillItem)
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }
        private void btnLotSave_Click(object sender, EventArgs e)
        {
            // Rules before saving: the lot number must be non-empty and must not already exist for
            // this company. Either failure returns focus to the lot number box.
            if (txtLotNo.Text.Trim() == "")
            {
                MessageBox.Show("Please Enter Lot No.", GV.MsgTitle, MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                txtLotNo.Focus();
            }
            else if (IsDuplicateLotNo())
            {
                MessageBox.Show("Duplicate Lot No Not Allowed", GV.MsgTitle, MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                txtLotNo.Focus();
            }
            else
            {
                // Saves with the current LotID. Empty weight and quantity are sent as 0, and the
                // returned id replaces LotID.
                LotID = new LotSeries().SaveLotSeriesForKarigarIR(LotID, txtLotNo.Text.Trim(), Convert.ToInt64(cmbItemNameNewLot.SelectedValue),
                     Convert.ToDecimal(txtWeightLotNew.Text.Trim() == "" ? "0" : txtWeightLotNew.Text.Trim()), dtpLotDate.Value, 0, GV.CompanyID, Convert.ToInt64(txtQtyLotNew.Text.Trim() == "" ? "0" : txtQtyLotNew.Text.Trim()), null, chkAuto.Checked);


                // Only a returned id above 0 counts as success. The lot combo is then refilled and
                // the new lot selected, and the panel is closed and cleared. On any other result
                // the panel stays open with its entries.
                if (LotID > 0)
                {
                    ComboUtils.FillComboBox(cmbLotNo, new LotSeries().GetProcessLotList(GV.CompanyID, 0, 0), true, "LotNo", "LotID");
                    cmbLotNo.SelectedValue = LotID;
                    pnlLot.Visible = false;
                    cmbLotNo.Focus();
                    //Clear
                    LotID = 0;
                    txtLotNo.Text = "";
                    cmbItemNameNewLot.SelectedValue = -1;
                    txtWeightLotNew.Text = "";
                    txtQtyLotNew.Text = "";

                }
            }
        }
        private bool IsDuplicateLotNo()
        {
            CommonFunctions obj = new CommonFunctions();
            // Checks tblLotSeries for the trimmed lot number within GV.CompanyID. The key column
            // and the current LotID are passed as well, so the check can tell the lot being edited
            // apart from other lots.
            return obj.CheckDuplicate("tblLotSeries", "LotNo", txtLotNo.Text.Trim(), "LotID", LotID, "CompanyID", GV.CompanyID);
        }
        private void btnLotClose_Click(object sender, EventArgs e)
        {
            // Closing without saving discards the panel and resets LotID, so nothing from this
            // edit carries over.
            LotID = 0;
            pnlLot.Visible = false;
            cmbLotNo.Focus();
        }
    }
}
