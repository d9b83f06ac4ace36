/*
 * Menu and button click handlers for the main window. Nearly every handler creates a dialog form,
 * sets the properties that choose its mode (register, invoice, GST report or voucher type), and
 * shows it with ShowDialog, which blocks until the dialog closes. The summary-panel buttons act on
 * the account selected in cmbName and look up its row in the first table of GV.dsInitial, a shared
 * dataset that SetNote can replace. Saving a note sets GV.IsChangeNoteForEasy, which SetNote reads
 * to decide whether to refetch data and then clears. The print handlers read the form's ID,
 * InvoiceType and VoucherType values.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FentaNia.LanvaRio.EasyAccount;
using FentaNia.LanvaRio.Account.Report;
using FentaNia.BLL;

namespace FentaNia.LanvaRio
{
    public partial class frmMainEasy : Form
    {
        #region " Register Form "
        /// <summary>
        /// Opens the register dialog in purchase-register mode, with the enum cast to the int that
        /// RegisterType takes. The property is set before ShowDialog because ShowDialog does not
        /// return until the dialog is closed.
        /// </summary>
        private void purchaseRegisterToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmEARegister frmERegister = new frmEARegister();
            frmERegister.RegisterType = (int)EARegisterType.PURCHASEREGISTER;
            frmERegister.ShowDialog();
        }
        /// <summary>
        /// Opens the register dialog in item-register mode.
        /// </summary>
        private void itemRegisterToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmEARegister frmERegister = new frmEARegister();
            frmERegister.RegisterType = (int)EARegisterType.ITEMREGISTER;
            frmERegister.ShowDialog();
        }
        /// <summary>
        /// A second menu entry that opens the same item-register mode as the handler above, so both
        /// entries behave identically.
        /// </summary>
        private void itemRegisterToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            frmEARegister frmERegister = new frmEARegister();
            frmERegister.RegisterType = (int)EARegisterType.ITEMREGISTER;
            frmERegister.ShowDialog();
        }
        #endregion

        #region " Open Forms For Invoice "
        /// <summary>
        /// Opens the company year dialog without setting any mode property.
        /// </summary>
        private void companyYearToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            frmEACompanyYear frmECompanyYear = new frmEACompanyYear();
            frmECompanyYear.ShowDialog();
        }
        /// <summary>
        /// Opens the invoice form with InvoiceType 12. Other entries use 11, 1 and the Invoicetype
        /// enum values, so editing one of these numbers changes which invoice mode that menu entry
        /// opens.
        /// </summary>
        private void mnuPurchase_Click(object sender, EventArgs e)
        {
            frmEAInvoice frmInv = new frmEAInvoice();
            frmInv.InvoiceType =12;
            frmInv.ShowDialog();
        }
        /// <summary>
        /// Opens the invoice form with InvoiceType 11.
        /// </summary>
        private void jobworkInvoiceToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            frmEAInvoice frmInv = new frmEAInvoice();
            frmInv.InvoiceType = 11;
            frmInv.ShowDialog();
        }
        /// <summary>
        /// Opens the invoice form with InvoiceType 1.
        /// </summary>
        private void jobworkInvoiceToolStripMenuItem1_Click_1(object sender, EventArgs e)
        {
            frmEAInvoice frmInv = new frmEAInvoice();
            frmInv.InvoiceType = 1;
            frmInv.ShowDialog();
        }
        #endregion

        #region " Third Party Transaction "
        /// <summary>
        /// Opens the rate calculator as a modal dialog.
        /// </summary>
        private void rateCalculatorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEARateCalc frmERateCalc = new frmEARateCalc();
            frmERateCalc.ShowDialog();
        }
        private void tredingAccountToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region " GST Report "
        /// <summary>
        /// Opens the GSTR-3B report dialog without setting a Type.
        /// </summary>
        private void gSTR3BToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEARptGSTR3 frmEReport = new frmEARptGSTR3();
            frmEReport.ShowDialog();
        }
        /// <summary>
        /// The frmEAGSTR1 entries differ only in the Type they pass: 1 to 4 here, and 5 and 6 in
        /// the CDNR and CDNUR handlers further down.
        /// </summary>
        private void gSTR1ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmEAGSTR1 frmEGSTR = new frmEAGSTR1();
            frmEGSTR.Type = 1;
            frmEGSTR.ShowDialog();
        }
        private void gSTR1ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            frmEAGSTR1 frmEGSTR = new frmEAGSTR1();
            frmEGSTR.Type = 2;
            frmEGSTR.ShowDialog();
        }
        private void gSTR1ToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            frmEAGSTR1 frmEGSTR = new frmEAGSTR1();
            frmEGSTR.Type = 3;
            frmEGSTR.ShowDialog();
        }
        private void gSTR1ToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            frmEAGSTR1 frmEGSTR = new frmEAGSTR1();
            frmEGSTR.Type = 4;
            frmEGSTR.ShowDialog();
        }
        /// <summary>
        /// The frmEAGSTR2 entries pass Type 1, 2 or 5, each value set before the dialog is shown.
        /// </summary>
        private void gSTR2ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmEAGSTR2 frmEGSTR = new frmEAGSTR2();
            frmEGSTR.Type = 1;
            frmEGSTR.ShowDialog();
        }
        private void gSTR2ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            frmEAGSTR2 frmEGSTR = new frmEAGSTR2();
            frmEGSTR.Type = 2;
            frmEGSTR.ShowDialog();
        }
        private void gSTR2ToolStripMenuItem3_Click(object sender, EventArgs e)
        {
        }
        private void gSTR2ToolStripMenuItem4_Click(object sender, EventArgs e)
        {
        }
        private void gSTR2ToolStripMenuItem5_Click(object sender, EventArgs e)
        {
            frmEAGSTR2 frmEGSTR = new frmEAGSTR2();
            frmEGSTR.Type = 5;
            frmEGSTR.ShowDialog();
        }
        /// <summary>
        /// The frmEAGSTR4 dialog is shared by both ITC-04 directions, with Type 1 for this entry
        /// and Type 2 for the reverse entry below.
        /// </summary>
        private void iTC4MFGTOJBToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEAGSTR4 frmEGSTR = new frmEAGSTR4();
            frmEGSTR.Type = 1;
            frmEGSTR.ShowDialog();
        }
        private void iTC4JBTOMFGToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEAGSTR4 frmEGSTR = new frmEAGSTR4();
            frmEGSTR.Type = 2;
            frmEGSTR.ShowDialog();
        }
        /// <summary>
        /// Opens the prefix master dialog.
        /// </summary>
        private void preToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEAPrefixMaster frmPrefix = new frmEAPrefixMaster();
            frmPrefix.ShowDialog();
        }
        /// <summary>
        /// Reuses frmEAGSTR1 with Type 5.
        /// </summary>
        private void gSTR1CDNRToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEAGSTR1 frmEGSTR = new frmEAGSTR1();
            frmEGSTR.Type =5;
            frmEGSTR.ShowDialog();
        }
        /// <summary>
        /// Reuses frmEAGSTR1 with Type 6.
        /// </summary>
        private void gSTR1CDNURToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEAGSTR1 frmEGSTR = new frmEAGSTR1();
            frmEGSTR.Type = 6;
            frmEGSTR.ShowDialog();
        }
        /// <summary>
        /// Opens the other GST purchase report dialog.
        /// </summary>
        private void otherGSTPurchaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEAGSTPurchase frmEReport = new frmEAGSTPurchase();
            frmEReport.ShowDialog();
        }
        /// <summary>
        /// Opens the sales register details report dialog.
        /// </summary>
        private void salesRegisterDetailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEARptSalesRegisterDetails frmEReport = new frmEARptSalesRegisterDetails();
            frmEReport.ShowDialog();
        }
        #endregion

        #region " Transaction "
        /// <summary>
        /// Opens the interest voucher form in interest-paid mode. The handler below opens the same
        /// form with INTERESTRECEIVED.
        /// </summary>
        private void interestVoucherToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEAInterestVoucher frmEIntrest = new frmEAInterestVoucher();
            frmEIntrest.Type = (int)EAVoucherType.INTERESTPAY;
            frmEIntrest.ShowDialog();
        }
        private void deToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEAInterestVoucher frmEIntrest = new frmEAInterestVoucher();
            frmEIntrest.Type = (int)EAVoucherType.INTERESTRECEIVED;
            frmEIntrest.ShowDialog();
        }
        #endregion

        #region " Menu Item "
        /// <summary>
        /// The DialogResult is turned into a string and compared with "OK", which matches only
        /// DialogResult.OK, because the enum name is "OK". On OK, frmMainEasy_Load runs again with
        /// this handler's sender and args. Cancel, or closing the dialog, leaves the window as it
        /// was.
        /// </summary>
        private void fToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEAChangeFinYear frmECompanyYear = new frmEAChangeFinYear();
            DialogResult dialogResult =frmECompanyYear.ShowDialog();
            if (dialogResult.ToString().ToUpper() == "OK")
            {
                frmMainEasy_Load(sender, e);
            }
        }
        private void hintTextMasterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEAHintTextMaster frmHint = new frmEAHintTextMaster();
            frmHint.ShowDialog();
        }
        #endregion

        #region " Summary Visibility "
        /// <summary>
        /// Hides the stock panel first and then recomputes the centre widget positions, so the
        /// layout call runs after the visibility change.
        /// </summary>
        private void viewStockSummary_Click(object sender, EventArgs e)
        {
            IsVisibleItemStockPanel(false);
            SetCenterWidgetLocation();
        }
        /// <summary>
        /// Notes and reminders both use SetRightWidgetLocation, so hiding either panel re-lays out
        /// the right-hand column.
        /// </summary>
        private void viewNotesSummary_Click(object sender, EventArgs e)
        {
            IsVisibleNotes(false);
            SetRightWidgetLocation();
        }
        /// <summary>
        /// Does the same as imgReminder_Click below: hides the reminder panel and re-lays out the
        /// right column.
        /// </summary>
        private void viewReminderSummary_Click(object sender, EventArgs e)
        {
            IsVisibleRemainderPanel(false);
            SetRightWidgetLocation();
        }
        private void gSTR3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region " S/R Button "
        /// <summary>
        /// Clicking the reminder image hides the reminder panel, matching
        /// viewReminderSummary_Click.
        /// </summary>
        private void imgReminder_Click(object sender, EventArgs e)
        {
            IsVisibleRemainderPanel(false);
            SetRightWidgetLocation();
        }
        /// <summary>
        /// Opens the account detail dialog for the account chosen in cmbName. Nothing happens when
        /// SelectedIndex is -1 (no selection). Any exception is shown in a message box, and the
        /// cursor is restored in finally either way.
        /// </summary>
        private void btnAccountDetail_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                if (this.cmbName.SelectedIndex >= 0)
                {
                    // Filters the first table of GV.dsInitial on the selected AccountID. For a
                    // SelectedValue of 42 the RowFilter is "(AccountID=42)". If no row matches,
                    // indexing [0] throws, and the catch below reports it.
                    int GroupId = Convert.ToInt32(new DataView(GV.dsInitial.Tables[0]) { RowFilter = "(AccountID=" + Convert.ToInt64(this.cmbName.SelectedValue) + ")" }[0]["GroupID"].ToString());
                    // OntheFly is set together with the account's ID and its trimmed display name.
                    new frmEAAccountDetail { OntheFly = true, AccountID = Convert.ToInt32(this.cmbName.SelectedValue), AccountName = this.cmbName.Text.Trim() }.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                // Shows the exception message using the application's message title.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                // Runs even when an exception occurred, so the wait cursor is never left on.
                this.Cursor = Cursors.Arrow;
            }
        }
        private void imgMain_Click(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Opens a sales invoice for the selected account, with GroupID read from that account's
        /// row in GV.dsInitial. Nothing happens without a selection, and errors are reported the
        /// same way as in btnAccountDetail_Click.
        /// </summary>
        private void btnSales_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                if (this.cmbName.SelectedIndex >= 0)
                {
                    // The first table of GV.dsInitial serves as the account lookup. Its contents
                    // change whenever SetNote replaces the dataset.
                    DataView dvDetail = new DataView(GV.dsInitial.Tables[0]);
                    dvDetail.RowFilter = "(AccountID=" + Convert.ToInt64(this.cmbName.SelectedValue) + ")";
                    // Reads GroupID from the first row that matches. The value goes through
                    // ToString before being converted to int.
                    int GroupId = Convert.ToInt32(dvDetail[0]["GroupID"].ToString());
                    new frmEAInvoice
                    {
                        // AccountID, invoice type, creator type, GroupID and OnTheFlyAdd are all
                        // set through the object initializer before ShowDialog runs.
                        AccountID = Convert.ToInt64(this.cmbName.SelectedValue),
                        InvoiceType = (int)Invoicetype.SALES,
                        SPTypeID = (int)InvoiceCreatedBy.Sales,
                        GroupID = GroupId,
                        OnTheFlyAdd = true
                    }.ShowDialog();
                }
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
        /// <summary>
        /// Mirrors btnSales_Click, but opens the invoice form in PURCHASE mode with SPTypeID set to
        /// Purchase.
        /// </summary>
        private void btnPurchases_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                if (this.cmbName.SelectedIndex >= 0)
                {
                   DataView dvDetail = new DataView(GV.dsInitial.Tables[0]);
                    dvDetail.RowFilter = "(AccountID=" + Convert.ToInt64(this.cmbName.SelectedValue) + ")";
                    int GroupId = Convert.ToInt32(dvDetail[0]["GroupID"].ToString());

                    new frmEAInvoice
                    {
                        AccountID = Convert.ToInt64(this.cmbName.SelectedValue),
                        InvoiceType = (int)Invoicetype.PURCHASE,
                        SPTypeID =(int)InvoiceCreatedBy.Purchase,
                        GroupID = GroupId,
                        OnTheFlyAdd=true
                    }.ShowDialog();
                }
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
        /// <summary>
        /// A selection in cmbName is required, but only Type PAYMENT and OnTheFlyAdd are passed to
        /// the voucher form. The selected account itself is not given to it.
        /// </summary>
        private void btnPayments_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                if (this.cmbName.SelectedIndex >= 0)
                {
                    new frmEAVoucher
                    {
                        Type = (int)EAVoucherType.PAYMENT,
                        OnTheFlyAdd = true
                    }.ShowDialog();
                }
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
        /// <summary>
        /// Mirrors btnPayments_Click, but sets the voucher Type to RECEIPT.
        /// </summary>
        private void btnReceipts_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                if (this.cmbName.SelectedIndex >= 0)
                {
                    new frmEAVoucher
                    { 
                        Type = (int)EAVoucherType.RECEIPT,
                        OnTheFlyAdd = true
                    }.ShowDialog();
                }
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
        /// <summary>
        /// Opens the reminder form without setting an ID or customer.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            frmEAReminder frmEReminder = new frmEAReminder();
            frmEReminder.ShowDialog();
        }
        /// <summary>
        /// Saves the trimmed note text for GV.CompanyID, then sets the note change flag so the next
        /// SetNote call reloads from the data layer.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            new Note().UpdateNote(txtNote.Text.Trim(),GV.CompanyID);
            GV.IsChangeNoteForEasy = true;
        }
        /// <summary>
        /// Reverts the note box through SetNote. The box is reloaded only if the note flag is set
        /// at that moment; otherwise the text is left as it is and the flag stays cleared.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            SetNote();
        }
        /// <summary>
        /// When GV.IsChangeNoteForEasy is true, SetNote refetches the whole widget dataset into
        /// GV.dsInitial and fills txtNote from table 7. The flag is cleared in every case, so a
        /// later call refetches only after another save sets it again.
        /// </summary>
        public void SetNote()
        {
            if (GV.IsChangeNoteForEasy == true)
            {
                DateTime ToDate, FromDate;
                // FromDate starts at midnight one month before today, because Today has no time
                // part. ToDate is the current time, including the time of day.
                FromDate = System.DateTime.Today.AddMonths(-1);
                ToDate = DateTime.Now;

                #region " Change Flag "
                // Builds an eight-character string of 0s and 1s, one per change flag, in this
                // order: sales, purchase, stock, receipt, payment, cash, note, reminder. For
                // example, if only the note flag is true the result is "00000010". In this branch
                // the seventh character is always 1, because the note flag was checked just above.
                string ChangeFlag = "";
                ChangeFlag += Convert.ToByte(GV.IsChangeSalesForEasy).ToString();
                ChangeFlag += Convert.ToByte(GV.IsChangePurchaseForEasy).ToString();
                ChangeFlag += Convert.ToByte(GV.IsChangeStockForEasy).ToString();
                ChangeFlag += Convert.ToByte(GV.IsChangeReceiptForEasy).ToString();
                ChangeFlag += Convert.ToByte(GV.IsChangePaymentForEasy).ToString();
                ChangeFlag += Convert.ToByte(GV.IsChangeCashForEasy).ToString();
                ChangeFlag += Convert.ToByte(GV.IsChangeNoteForEasy).ToString();
                ChangeFlag += Convert.ToByte(GV.IsChangeReminderForEasy).ToString();
                #endregion
                // Replaces GV.dsInitial as a whole. The account lookups in the button handlers
                // read from this new dataset afterwards.
                GV.dsInitial = new EAAccountDetails().GetWidgetDetailsForMainEasy(FromDate, ToDate, GV.UserType, GV.UserID, GV.CompanyID, GV.CompanyYearID, GV.SubType, ChangeFlag);

                // Table 7 of the returned dataset holds the note. If it has no rows, txtNote keeps
                // its current text.
                DataTable dt = GV.dsInitial.Tables[7];
                if (dt.Rows.Count > 0)
                {
                    txtNote.Text = dt.Rows[0]["Notes"].ToString();
                }
            }
            // Cleared after both paths, including when no refetch took place.
            GV.IsChangeNoteForEasy = false;
        }
        private void mnuOutward_Click(object sender, EventArgs e)
        {
        }
        private void mnuMainMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }
        #endregion

        #region Print Forms
        /// <summary>
        /// Printing is refused while this.ID is 0, which the message treats as an unsaved record.
        /// Otherwise the invoice report opens in print mode with the "Original" copy type.
        /// </summary>
        private void cmPrintAll_Click(object sender, EventArgs e)
        {
            if (this.ID == 0 )
            {
                MessageBox.Show("You Can Print Only Saved Records", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            frmEARptCryInvoice frmReport = new frmEARptCryInvoice();
            frmReport.IsPrint = true;
            frmReport.InvoiceType = this.InvoiceType;
            frmReport.ReportType = "Original";
            frmReport.InvoiceID = this.ID;
            frmReport.ShowDialog();
        }
        /// <summary>
        /// Same guard as cmPrintAll_Click, but prints with the "Duplicate" copy type.
        /// </summary>
        private void cmPrintThisKOT_Click(object sender, EventArgs e)
        {
            if (this.ID == 0)
            {
                MessageBox.Show("You Can Print Only Saved Records", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            frmEARptCryInvoice frmReport = new frmEARptCryInvoice();
            frmReport.IsPrint = true;
            frmReport.InvoiceType = this.InvoiceType;
            frmReport.ReportType = "Duplicate";
            frmReport.InvoiceID = this.ID;
            frmReport.ShowDialog();
        }
        /// <summary>
        /// Prints a "Duplicate" copy with IsParcelPrint set, after the same check that ID is not 0.
        /// </summary>
        private void forParcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.ID == 0)
            {
                MessageBox.Show("You Can Print Only Saved Records", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            frmEARptCryInvoice frmReport = new frmEARptCryInvoice();
            frmReport.IsPrint = true;
            frmReport.InvoiceType = this.InvoiceType;
            frmReport.ReportType = "Duplicate";
            frmReport.InvoiceID = this.ID;
            frmReport.IsParcelPrint = true;
            frmReport.ShowDialog();
        }
        /// <summary>
        /// Prints a "Duplicate" copy with IsEnvelopPrint set, after the same check that ID is not
        /// 0.
        /// </summary>
        private void forEnvelopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.ID == 0)
            {
                MessageBox.Show("You Can Print Only Saved Records", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            frmEARptCryInvoice frmReport = new frmEARptCryInvoice();
            frmReport.IsPrint = true;
            frmReport.InvoiceType = this.InvoiceType;
            frmReport.ReportType = "Duplicate";
            frmReport.InvoiceID = this.ID;
            frmReport.IsEnvelopPrint = true;
            frmReport.ShowDialog();
        }
        #endregion

        #region " Print "
        /// <summary>
        /// Opens the voucher report for this form's ID and VoucherType as an "Original" copy with
        /// ShowOnlyReport on. The flag is switched back off once the modal dialog returns.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            frmEARptCryVoucher frmReport = new frmEARptCryVoucher();
            frmReport.VoucherID = ID;
            frmReport.VoucherType = VoucherType;
            frmReport.ReportType = "Original";
            frmReport.ShowOnlyReport = true;
            frmReport.ShowDialog();
            frmReport.ShowOnlyReport = false;
            this.Cursor = Cursors.Arrow;
        }
        /// <summary>
        /// Same as the handler above, but uses the "Duplicate" copy type.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            frmEARptCryVoucher frmReport = new frmEARptCryVoucher();
            frmReport.VoucherID = ID;
            frmReport.VoucherType = VoucherType;
            frmReport.ReportType = "Duplicate";
            frmReport.ShowOnlyReport = true;
            frmReport.ShowDialog();
            frmReport.ShowOnlyReport = false;
            this.Cursor = Cursors.Arrow;
        }
        #endregion

        #region " Reminder "
        /// <summary>
        /// Double-clicking a reminder row opens the reminder form in one of two ways. On the
        /// gcReminderAdd column it opens a new reminder for that row's customer ID. On any other
        /// column it opens the existing reminder by gcReminderID.
        /// </summary>
        private void grdReminder_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // RowIndex is -1 for the header row, so double-clicking a column header does
                // nothing.
                if (e.RowIndex >= 0)
                {
                    if (grdReminder.Columns[e.ColumnIndex].Name == "gcReminderAdd")
                    {
                        // The ID values are read from CurrentRow. A missing cell value throws, and
                        // the catch below reports it in a message box.
                        new frmEAReminder { CustID = Convert.ToInt32(grdReminder.CurrentRow.Cells["gcReminderCustID"].Value.ToString()), OntheFlyAdd = true }.ShowDialog();
                    }
                    else
                    {
                        new frmEAReminder { ID = Convert.ToInt64(grdReminder.CurrentRow.Cells["gcReminderID"].Value.ToString()), OntheFly = true }.ShowDialog();
                    }
                }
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
        #endregion

        #region " Combo "
        private void cmbName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is the Enter key. Pressing Enter in the name combo moves focus to the
            // account detail button.
            if (e.KeyChar == (char)13)
            {
                this.btnAccountDetail.Focus();
            }
        }
        #endregion

        /// <summary>
        /// Disposes the designer's components container only when called with disposing true, and
        /// then always calls the base Form's Dispose.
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
