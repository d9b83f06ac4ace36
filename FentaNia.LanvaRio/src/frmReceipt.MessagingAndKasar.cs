/*
 * Handles the receipt screen's after-save actions: sending the receipt by message or as an
 * exported PDF, printing, the write-off (kasar) panel and the note hint list. The buttons on the
 * save popup (pnlSave) call the main print, message and PDF handlers directly, then hide the popup
 * and lock editing for the current record. The flags BothMessage and AddNewFromPopup are set by
 * one handler and read and cleared by the PDF handler, so they carry a choice between calls.
 * Write-off entry sums the cash and bank parts into txtKasarAmount and recalculates the running
 * balance.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNia.BOProperties;
using System.Data.Sql;
using System.Data.SqlClient;
using FentaNia.LanvaRio.Reports;
using FentaNiaLib.Utilities;


namespace FentaNia.LanvaRio
{
    public partial class frmReceipt : Form
    {
        private void toolStripMenuSMS_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
               
                    // Nothing is sent unless the trimmed number has exactly 10 characters, and a
                    // record must already have a positive ID; with no saved record the handler
                    // returns silently.
                    if (MobileNumber.Trim().Length == 10)
                    {
                        if (ID > 0)
                        {
                            CommonFunctions CFun = new CommonFunctions();

                            // The message kind passed to GetSMSMessage depends only on the sign of
                            // AccCash: a negative value picks 5, zero or positive picks 6. Only
                            // the total amount is sent here, without the write-off.
                            string smstxt = GV.GetSMSMessage(AccCash < 0 ? (byte)5 : (byte)6, txtNo.Text, dtpDate.Text, "", "", "", txtTotalAmount.Text, 1, 0);
                            CFun.WhatsAppSingleMessage(MobileNumber, smstxt, "", "");
                        }
                    }
                    else
                    {
                        MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
               
               
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs after errors too, so the wait cursor is always cleared.
                this.Cursor = Cursors.Arrow;
            }
        }

        private void toolStripMenuPDF_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
               
                    if (MobileNumber.Trim().Length == 10)
                    {
                        if (ID > 0)
                        {
                            // The report form is set up to export rather than display. It is shown
                            // and at once hidden, and its FileName is read only after Show has run
                            // it, so the export path is taken after that run.
                            frmRptPaymentReceipt frmRpt = new frmRptPaymentReceipt();

                            frmRpt.RecID = ID;
                            frmRpt.PRType = (byte)this.PRType;
                            frmRpt.ShowOnlyReport = true;
                            frmRpt.OnTheFlyPaymentReceipt = true;
                            frmRpt.IsPrintClosingBalance = chkPrintClosingBalance.Checked;
                            frmRpt.DirectExport = true;
                            frmRpt.Show();
                            frmRpt.Hide();
                            FileName = frmRpt.FileName;
                            frmRpt.Dispose();
                            this.Cursor = Cursors.WaitCursor;
                            CommonFunctions CFun = new CommonFunctions();

                            string smstxt = "";
                            string Totamount = "";
                            // Blank fields count as 0, so the message amount is the total plus the
                            // write-off; for example, a total of 1000 and a write-off of 15 give
                            // "1015".
                            Totamount = (Convert.ToDecimal(txtTotalAmount.Text.Trim() == "" ? "0" : txtTotalAmount.Text.Trim()) + Convert.ToDecimal(txtKasarAmount.Text.Trim() == "" ? "0" : txtKasarAmount.Text.Trim())).ToString();
                            // Without BothMessage the text stays empty and only the file is sent;
                            // mnuboth sets the flag to send both.
                            if (BothMessage)
                            {
                                smstxt = GV.GetSMSMessage((AccCash < 0 ? (byte)5 : (byte)6), txtNo.Text, dtpDate.Text, "", "", "", Totamount, 1, 0);
                            }
                            CFun.WhatsAppSingleMessage(MobileNumber, smstxt, FileName, "");
                        }
                    }
                    else
                    {
                        MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                
                // Stores the checkbox state globally, even when nothing was sent because the
                // number was invalid.
                GV.IsCheckedForClickAddNewButtonAfterSavePopup = chkAddNew.Checked;
                // AddNewFromPopup is set only by the popup buttons, so a PDF sent from the menu
                // never starts a new entry; the flag is then cleared for the next call.
                if (AddNewFromPopup && chkAddNew.Checked)
                {
                    btnAddNew_Click(null, null);
                }
                AddNewFromPopup = false;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Cleared after each call, sent or not, so that a later plain PDF send goes
                // without text.
                BothMessage = false;
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Clicking this image closes the write-off panel without applying values.
        /// </summary>
        private void imgBarcode_Click(object sender, EventArgs e)
        {
            pnlKasar.Visible = false;
        }

        private void btnKasarSave_Click(object sender, EventArgs e)
        {
            // Blank fields count as 0. For example, a cash write-off of 10 and a bank write-off of
            // 2.50 give 12.50, which is shown before the running balance is recalculated.
            // Non-numeric text makes Convert.ToDecimal throw before the panel is hidden.
            txtKasarAmount.Text = "";
            CashKasar = 0;
            BankKasar = 0;
            decimal KasarAmount = 0;

            CashKasar = Convert.ToDecimal(txtCashKasar.Text.Trim() == "" ? "0" : txtCashKasar.Text.Trim());
            BankKasar = Convert.ToDecimal(txtBankKasar.Text.Trim() == "" ? "0" : txtBankKasar.Text.Trim());
            KasarAmount = CashKasar + BankKasar;
            txtKasarAmount.Text = KasarAmount.ToString();
            CalculateRunningBalance();
            pnlKasar.Visible = false;
        }

        private void btnKasarClose_Click(object sender, EventArgs e)
        {
            pnlKasar.Visible = false;
        }

        private void btnKasarAdd_Click(object sender, EventArgs e)
        {
            // The same button toggles the panel; focus moves to the cash field only when the panel
            // opens.
            if (pnlKasar.Visible == true)
            {
                pnlKasar.Visible = false;
                return;
            }
            pnlKasar.Visible = true;
            txtCashKasar.Focus();

        }

        public void SetOpeningClosingPanle()
        {
            // When balances are not split into cash and bank, the amount labels are moved up to
            // the rows of the cash labels, so the single balance sits in the first position.
            if (GV.BalancebiFurcation == false)
            {
                LBLRUNNINGAMOUNT.Top = LBLRUNNINGCASH.Top;
                lblRunningAmountCrDb.Top = lblRunningCashCrDb.Top;
                LBLCLOSINGAMOUNT.Top = LBLCLOSINGCASH.Top;
                LBLCLOSINGAMOUNTCRDB.Top = LBLCLOSINGCASHCRDB.Top;
            }
        }

        private void btnHint_Click(object sender, EventArgs e)
        {
            if (pnlHint.Visible == true)
            {
                pnlHint.Visible = false;
                return;
            }
            pnlHint.Visible = true;
            cmbHintList.Focus();
        }

        private void cmbHintList_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (Char)Keys.Enter)
            {
                // The chosen hint is appended to the note with no separator, then the selection is
                // reset so the list starts empty next time.
                txtNote.Text = txtNote.Text + cmbHintList.Text;
                cmbHintList.SelectedIndex = -1;

                pnlHint.Visible = false;
                txtNote.Focus();
            }
        }

        private void cmbHintList_KeyUp(object sender, KeyEventArgs e)
        {
            // Auto-complete runs only when the combo has text, so clearing the combo does not
            // trigger it.
            if (((ComboBox)sender).Text != "")
            {
                FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }

        }

        private void dtpDate_ValueChanged(object sender, EventArgs e)
        {

        }
        private void lblAmount_Click(object sender, EventArgs e)
        {

        }
        private void lblRemarks_Click(object sender, EventArgs e)
        {

        }
      

      private void cmbBank_Enter(object sender, EventArgs e)
        {
          // The colour while editing depends on PRType: light red (255,192,192) when it is 5,
          // light green (192,255,192) otherwise. Leaving the combo restores white.
          if (PRType == (int)ActionType.PRType.Payment)
          {
              cmbBank.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
          }
          else
          {
              cmbBank.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
          }

        }

        private void cmbBank_Leave(object sender, EventArgs e)
        {
            cmbBank.BackColor = System.Drawing.Color.White;
            // Leaving the bank combo always sends focus to the remarks field.
            txtRemarks.Focus();
        }

        private void txtAmount_TextChanged(object sender, EventArgs e)
        {
            // A lone "." becomes "0.". Setting Text fires this handler again, and on that pass
            // "0." is read as 0 for the amount in words. Blank text also reads as 0.
            if (txtAmount.Text.Trim() == ".")
                txtAmount.Text = "0.";
            lblAmtInWord.Text = new CommonFunctions().Amt2Wrds(Convert.ToDecimal(txtAmount.Text.Trim() == "" ? "0" : (txtAmount.Text.Trim() == "0." ? "0" : txtAmount.Text.Trim())));
            // Replacing Text moves the caret, so it is put back at the end for continued typing.
            txtAmount.SelectionStart = txtAmount.Text.Length;
            txtAmount.SelectionLength = 0;
        }

        private void btnPrint1_Click(object sender, EventArgs e)
        {
            btnPrint_Click(null, null);
            pnlSave.Hide();
            // Each popup action hides the popup and turns editing off for the current record with
            // the user's button rights.
            FormNavigation.EnableEditing(this, false, ButtonUserRights, ID);
            GV.IsCheckedForClickAddNewButtonAfterSavePopup = chkAddNew.Checked;
            if (chkAddNew.Checked)
            {
                btnAddNew_Click(null, null);
            }
        }

        private void btnWhatsAppAndPrint_Click(object sender, EventArgs e)
        {
            btnPrint_Click(null, null);
            toolStripMenuSMS_Click(null, null);
            pnlSave.Hide();
            FormNavigation.EnableEditing(this, false, ButtonUserRights, ID);
            GV.IsCheckedForClickAddNewButtonAfterSavePopup = chkAddNew.Checked;
            if (chkAddNew.Checked)
            {
                btnAddNew_Click(null, null);
            }
        }

        private void btnSendSMS2_Click(object sender, EventArgs e)
        {
            // The message and print variants start a new entry here when chkAddNew is checked; the
            // PDF variants leave that to the PDF handler.
            btnSendSMS_Click(null, null);
            pnlSave.Hide();
            FormNavigation.EnableEditing(this, false, ButtonUserRights, ID);
            GV.IsCheckedForClickAddNewButtonAfterSavePopup = chkAddNew.Checked;
            if (chkAddNew.Checked)
            {
                btnAddNew_Click(null, null);
            }
        }

        private void btnSendPdf_Click(object sender, EventArgs e)
        {
            AddNewFromPopup = true;
            toolStripMenuPDF_Click(null, null);
            pnlSave.Hide();
            FormNavigation.EnableEditing(this, false, ButtonUserRights, ID);
        }

        private void btnWhatsapp1_Click(object sender, EventArgs e)
        {
            AddNewFromPopup = true;
            btnWhatsapp_Click(null, null);
            pnlSave.Hide();
            FormNavigation.EnableEditing(this, false, ButtonUserRights, ID);
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            // Closing the popup still starts a new entry when chkAddNew is checked.
            pnlSave.Visible = false;
            if (chkAddNew.Checked)
            {
                btnAddNew_Click(null, null);
            }
        }

        private void mnuboth_Click(object sender, EventArgs e)
        {
            // Set before the PDF handler runs so that it sends both the file and the message text.
            BothMessage = true;
            toolStripMenuPDF_Click(sender, e);
            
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
