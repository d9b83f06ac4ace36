/*
 * Turns clicks on the main dashboard's buttons, grids, menus and panels into modal child forms,
 * setting each form's properties before calling ShowDialog. The selections in cmbKarigarName and
 * cmbAccountName supply the ids for new receipts, account forms and account statements, and the
 * KarigarPrint flag decides which combo the statement menus read. The today grids read a record id
 * and a type code from the current row: the print column opens a report-only view, any other
 * column opens the record for on-the-fly editing, and bill types 7 and 15 go to casting forms
 * instead of bill forms. A search panel filters customers and writes the chosen id back into
 * cmbAccountName. Note and panel handlers update GV.IsChangeNote and panel visibility, then call
 * the class's layout methods.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Configuration;
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using Newtonsoft.Json;
using Microsoft.VisualBasic;
using CrystalDecisions.Windows.Forms;
using FentaNia.BOProperties;
using CrystalDecisions.Shared;


using WhatsApp;
using FentaNia.LanvaRio.Reports;
using Customer = FentaNia.BLL.Customer;
namespace FentaNia.LanvaRio
{
    public partial class frmMainLiteV : Form
    {

        #region "Create Voucher"
        /// <summary>
        /// Opens a new receipt for the selected karigar with PRType 5. CustID together with
        /// OntheFlyAdd starts a fresh entry for that customer, while the grid handlers below pass
        /// an existing ID with OntheFly. With nothing selected in cmbKarigarName the click does
        /// nothing.
        /// </summary>
        private void btnUdhar_Click(object sender, EventArgs e) {
            try {
                // ShowDialog blocks, so the wait cursor stays on this form until the receipt
                // closes. The finally block then restores the arrow, whether the dialog closed
                // normally or an error was shown.
                Cursor = Cursors.WaitCursor;
                if (cmbKarigarName.SelectedIndex >= 0) {
                    frmReceipt frm = new frmReceipt();
                    // SelectedValue is the id bound to the combo item. If it cannot be converted,
                    // Convert.ToInt64 throws, the catch shows the message and no form opens.
                    frm.CustID = Convert.ToInt64(cmbKarigarName.SelectedValue);
                    frm.PRType = 5; // For Udhar to Karigar
                    frm.OntheFlyAdd = true;
                    frm.ShowDialog();
                }
            }
            catch (Exception Ex) { System.Windows.Forms.MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK); }
            finally { Cursor = Cursors.Arrow; }
        }

        /// <summary>
        /// Same flow as btnUdhar_Click but with PRType 6, the value that
        /// grdTodaysJamas_CellDoubleClick also uses. Both kinds of karigar entry therefore go
        /// through frmReceipt, and only the PRType differs.
        /// </summary>
        private void btnJama_Click(object sender, EventArgs e) {
            try {
                Cursor = Cursors.WaitCursor;
                if (cmbKarigarName.SelectedIndex >= 0) {
                    frmReceipt frm = new frmReceipt();
                    frm.CustID = Convert.ToInt64(cmbKarigarName.SelectedValue);
                    frm.PRType = 6;
                    frm.OntheFlyAdd = true;
                    frm.ShowDialog();
                }
            }
            catch (Exception Ex) { System.Windows.Forms.MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK); }
            finally { Cursor = Cursors.Arrow; }
        }

        #endregion

        #region "Account Master"
        /// <summary>
        /// Widens the search panel and centres it on the primary screen's working area, using the
        /// panel's current height. For example, with a 1920-pixel-wide working area and the
        /// 760-pixel width set here, X = (1920 - 760) / 2 = 580.
        /// </summary>
        private void btnAddDetail_Click(object sender, EventArgs e) {
            pnlSearchAccount.Width = 760;
            pnlSearchAccount.Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - pnlSearchAccount.Width) / 2,
                                                     (Screen.PrimaryScreen.WorkingArea.Height - pnlSearchAccount.Height) / 2);
            pnlSearchAccount.Visible = true;
            // Focus goes to the name box, so the search in txtName_Leave runs as soon as the user
            // moves on from it.
            txtName.Focus();
        }

        private void pnlSubAccountSummary_Paint(object sender, PaintEventArgs e) {

        }

        /// <summary>
        /// Only hides the panel. The search fields and grid keep their contents, so reopening the
        /// panel shows the last search.
        /// </summary>
        private void imgClosePnlAccount_Click(object sender, EventArgs e) {
            pnlSearchAccount.Visible = false;
        }
        #endregion

        #region "Account Serach"
        private void label2_Click(object sender, EventArgs e) {

        }

        private void txtContact_TextChanged(object sender, EventArgs e) {

        }

        private void label4_Click(object sender, EventArgs e) {

        }
        /// <summary>
        /// Opens the account form for the account selected in cmbAccountName. There is no try/catch
        /// here, so a conversion error in SelectedValue is not caught in this handler.
        /// </summary>
        private void btnAddAccount_Click(object sender, EventArgs e) {
            if (cmbAccountName.SelectedIndex >= 0) {
                frmAccount frm = new frmAccount();
                frm.OntheFly = true;
                frm.AccIDOntheFly = Convert.ToInt64(cmbAccountName.SelectedValue);
                // The caption is built from the combo's trimmed display text, not from the id.
                frm.AccountNameOnTheFly = "A/c Of :" + cmbAccountName.Text.Trim();
                frm.ShowDialog();
            }
        }
        //Key Down For Numeric
        private void TextBox_KeyPressForInt(object sender, KeyPressEventArgs e) {
            // Enter (char 13) is let through untouched so it can still act on the form. Every
            // other key goes to NumChecking.HandleKeyPressForInteger, which can reject it through
            // the event args.
            if (e.KeyChar == (char)13) { } else {
                NumChecking.HandleKeyPressForInteger(e);
            }
        }

        /// <summary>
        /// Runs the customer search each time focus leaves the name box. All four filter boxes are
        /// read at that moment, so changing contact, mobile or city alone does not refresh the grid
        /// until the name box is left again.
        /// </summary>
        private void txtName_Leave(object sender, EventArgs e) {
            // Besides the typed filters, the query gets the session context from GV: company,
            // user, the WithMfg flag and the BranchEnabled flag.
            DataTable dt = new Customer().GetCustomerForSearchForMain
                (txtName.Text.Trim(), txtContact.Text.Trim(), txtMobile.Text.Trim(), cmbCity.Text.Trim(), GV.CompanyID, 
                GV.UserID, GV.WithMfg, GV.BranchEnabled);
            // Rebinding replaces the previous results each time. An empty table leaves the grid
            // with no rows.
            grdAccountSearch.DataSource = dt;
        }

        /// <summary>
        /// Copies the chosen search result into cmbAccountName and closes the search panel, so
        /// later actions such as btnAddAccount_Click and the statement menus work on that account.
        /// </summary>
        private void grdAccountSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            // RowIndex is -1 for a header double-click, and CurrentRow is null when the grid has
            // no rows. Both cases return before any cell is read.
            if (e.RowIndex < 0 || grdAccountSearch.CurrentRow == null) return;
            // The account id is taken from the gcAccountID cell of CurrentRow and assigned as
            // SelectedValue, so the combo selects the item carrying that value.
            this.cmbAccountName.SelectedValue = Convert.ToInt32(grdAccountSearch.CurrentRow.Cells["gcAccountID"].Value.ToString());
            this.cmbAccountName.Focus();
            pnlSearchAccount.Visible = false;
        }
        #endregion

        #region "Grid Row Double Click Event for Edit
        /// <summary>
        /// Opens the bill or casting behind a row of today's sales, either as a print preview or
        /// for editing. The row's bill type decides which form family is used, and the clicked
        /// column decides between report and edit.
        /// </summary>
        private void grdTodaySale_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            try {
                Cursor = Cursors.WaitCursor;
                String msg = "";
                // Stays 0 until the row is read, and neither 7 nor 15 is 0, so an unread type can
                // never select the casting path.
                Byte BTypeTemp = 0;
                // The inner catch reports failures while reading the row or opening the forms. The
                // outer try covers the cursor change, and the finally always restores the arrow.
                try {
                    if (e.RowIndex >= 0) {
                        // The type is read from the gcBillBillType cell through its text. A
                        // non-numeric value throws FormatException, and a value such as "300"
                        // throws OverflowException because it is above Byte's maximum of 255;
                        // either way the inner catch shows the message.
                        BTypeTemp = Convert.ToByte(grdTodaySale.CurrentRow.Cells[this.gcBillBillType.Name].Value.ToString());
                        Boolean IsCasting = false;
                        // Types 7 and 15 are the only ones marked as casting. The listed sale-side
                        // types set a title for the report, and any other type leaves msg empty.
                        switch (BTypeTemp) {
                            case 7: { IsCasting = true; break; }
                            case 15: { IsCasting = true; break; }
                            case (Byte)Common.BillTypes.PurchaseReturn: { //22
                                msg = "Purchase Return";
                                break;
                            }
                            case (Byte)Common.BillTypes.BranchTransfer: { //23
                                msg = "Branch Transfer";
                                break;
                            }
                            case (Byte)Common.BillTypes.SaleEstimate: { //25
                                msg = "Sales Estimate";
                                break;
                            }
                        }
                        // Non-casting rows open the bill report or frmBill; casting rows open
                        // frmRptCasting or frmCasting. In each family, a double-click on the print
                        // column previews the report only, and any other column opens the record
                        // for editing.
                        if (!IsCasting) {
                            // Columns are matched by Name, so renaming gcBillPrint in the designer
                            // changes which clicks produce a report.
                            if(grdTodaySale.Columns[e.ColumnIndex].Name == gcBillPrint.Name) {
                                frmRptBill frm = new frmRptBill();
                                // frmRptBill receives the text title from the switch, while
                                // frmBill further down receives the numeric type. For a sale of
                                // type 22 this passes "Purchase Return"; for an unlisted type it
                                // passes an empty string.
                                frm.BillType = msg;
                                frm.BillID = Convert.ToInt64(grdTodaySale.CurrentRow.Cells[this.gcSaleRecID.Name].Value.ToString());
                                frm.ShowOnlyReport = true;
                                frm.ShowDialog();
                            } else {
                                frmBill frm = new frmBill();
                                // The record id comes from the gcSaleRecID cell of CurrentRow, not
                                // from e.RowIndex.
                                frm.ID = Convert.ToInt64(grdTodaySale.CurrentRow.Cells[this.gcSaleRecID.Name].Value.ToString());
                                frm.BillType = BTypeTemp;               //have to get from row bill-type
                                frm.OntheFly = true;
                                frm.ShowDialog();
                            }
                        } else {
                            if(grdTodaySale.Columns[e.ColumnIndex].Name == gcBillPrint.Name) {
                                frmRptCasting frm = new frmRptCasting();
                                // The raw type byte (7 or 15) is passed straight through, so the
                                // casting forms tell the two casting kinds apart themselves.
                                frm.CastingType = BTypeTemp;
                                frm.CastID = Convert.ToInt64(grdTodaySale.CurrentRow.Cells[this.gcSaleRecID.Name].Value.ToString());
                                frm.ShowOnlyReport = true;
                                frm.ShowDialog();
                            } else {
                                frmCasting frm = new frmCasting();
                                frm.ID = Convert.ToInt64(grdTodaySale.CurrentRow.Cells[this.gcSaleRecID.Name].Value.ToString());
                                frm.CastingType = BTypeTemp;              //have to get from row bill-type
                                frm.OntheFly = true;
                                frm.ShowDialog();
                            }
                        }
                    }
                }
                catch (Exception Ex) {
                    System.Windows.Forms.MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
                }
            }
            catch (Exception Ex) {
                System.Windows.Forms.MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally { Cursor = Cursors.Arrow; }

        }


        /// <summary>
        /// Mirrors grdTodaySale_CellDoubleClick for the purchase grid. It uses the gcPurchase
        /// columns and gives report titles to the purchase-side types 21, 24 and 26, while types 7
        /// and 15 again go to the casting forms.
        /// </summary>
        private void grdTodayPurchase_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            try {
                Cursor = Cursors.WaitCursor;
                String msg = "";
                Byte BTypeTemp = 0;
                try {
                    if (e.RowIndex >= 0) {
                        // Same conversion rules as the sale grid. A missing or out-of-range type
                        // in gcPurchaseBillType ends in the inner catch message.
                        BTypeTemp = Convert.ToByte(grdTodayPurchase.CurrentRow.Cells[this.gcPurchaseBillType.Name].Value.ToString());
                        Boolean IsCasting = false;
                        switch (BTypeTemp) {
                            case 7: { IsCasting = true; break; }
                            case 15: { IsCasting = true; break; }
                            // Only these three types get a title for frmRptBill. Any other
                            // non-casting purchase type reaches the report with an empty title.
                            case (Byte)Common.BillTypes.PurchaseEstimate: { //21
                                msg = "Purchase Estimate";
                                break;
                            }
                            case (Byte)Common.BillTypes.BranchTransferReturn: { //24
                                msg = "Branch Transfer Return";
                                break;
                            }
                            case (Byte)Common.BillTypes.SaleReturn: { //26
                                msg = "Sales Return";
                                break;
                            }
                        }
                        if (!IsCasting) {
                            // The print column is matched by Name against gcPurchasePrint, and any
                            // other column opens frmBill for editing.
                            if(grdTodayPurchase.Columns[e.ColumnIndex].Name == gcPurchasePrint.Name) {
                                frmRptBill frm = new frmRptBill();
                                frm.BillType = msg;
                                frm.BillID = Convert.ToInt64(grdTodayPurchase.CurrentRow.Cells[this.gcPurchaseRecID.Name].Value.ToString());
                                frm.ShowOnlyReport = true;
                                frm.ShowDialog();
                            } else {
                                frmBill frm = new frmBill();
                                frm.ID = Convert.ToInt64(grdTodayPurchase.CurrentRow.Cells[this.gcPurchaseRecID.Name].Value.ToString());
                                frm.BillType = BTypeTemp;             //have to get from row bill-type
                                frm.OntheFly = true;
                                frm.ShowDialog();
                            }
                        } else {
                            // Casting rows in the purchase grid open the same casting forms as in
                            // the sale grid, keyed by gcPurchaseRecID.
                            if(grdTodayPurchase.Columns[e.ColumnIndex].Name == gcPurchasePrint.Name) {
                                frmRptCasting frm = new frmRptCasting();
                                frm.CastingType = BTypeTemp;
                                frm.CastID = Convert.ToInt64(grdTodayPurchase.CurrentRow.Cells[this.gcPurchaseRecID.Name].Value.ToString());
                                frm.ShowOnlyReport = true;
                                frm.ShowDialog();
                            } else {
                                frmCasting frm = new frmCasting();
                                frm.ID = Convert.ToInt64(grdTodayPurchase.CurrentRow.Cells[this.gcPurchaseRecID.Name].Value.ToString());
                                frm.CastingType = BTypeTemp;             //have to get from row bill-type
                                frm.OntheFly = true;
                                frm.ShowDialog();
                            }
                        }
                    }
                }
                catch (Exception Ex) {
                    System.Windows.Forms.MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
                }
            }
            catch (Exception Ex) {
                System.Windows.Forms.MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally { Cursor = Cursors.Arrow; }
        }

        /// <summary>
        /// Opens a row of today's Udhar entries either as a payment receipt report or in frmReceipt
        /// for editing. Both paths use PRType 5, the same type btnUdhar_Click uses for new entries.
        /// </summary>
        private void grdTodayUdhars_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            try {
                Cursor = Cursors.WaitCursor;
                try {
                    if (e.RowIndex >= 0) {
                        // A double-click on the print column previews the report; any other column
                        // edits the record.
                        if(grdTodayUdhars.Columns[e.ColumnIndex].Name == gcPaymentPrint.Name) {
                            frmRptPaymentReceipt frm = new frmRptPaymentReceipt();
                            frm.RecID = Convert.ToInt64(grdTodayUdhars.CurrentRow.Cells[this.gcPaymentRecID.Name].Value.ToString());
                            // The report form takes the id as RecID, while frmReceipt below takes
                            // it as ID. Both read it from gcPaymentRecID.
                            frm.PRType = 5;
                            frm.ShowOnlyReport = true;
                            frm.ShowDialog();
                        } else {
                            // Passing ID with OntheFly opens the existing record. The voucher
                            // buttons instead pass CustID with OntheFlyAdd to create one.
                            frmReceipt frm = new frmReceipt();
                            frm.ID = Convert.ToInt64(grdTodayUdhars.CurrentRow.Cells[this.gcPaymentRecID.Name].Value.ToString());
                            frm.PRType = 5;
                            frm.OntheFly = true;
                            frm.ShowDialog();
                        }
                    }
                }
                catch (Exception Ex) {
                    System.Windows.Forms.MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
                }
            }
            catch (Exception Ex) {
                System.Windows.Forms.MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally { Cursor = Cursors.Arrow; }
        }

        /// <summary>
        /// Jama counterpart of grdTodayUdhars_CellDoubleClick. It reads gcReceiptRecID, uses
        /// gcReceiptPrint as the report column, and passes PRType 6 on both paths, matching
        /// btnJama_Click.
        /// </summary>
        private void grdTodaysJamas_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            try {
                Cursor = Cursors.WaitCursor;
                try {
                    if (e.RowIndex >= 0) {
                        if(grdTodaysJamas.Columns[e.ColumnIndex].Name == gcReceiptPrint.Name) {
                            frmRptPaymentReceipt frm = new frmRptPaymentReceipt();
                            frm.RecID = Convert.ToInt64(grdTodaysJamas.CurrentRow.Cells[this.gcReceiptRecID.Name].Value.ToString());
                            // Keeping PRType at 6 here and in frmReceipt below keeps the report
                            // and the edit form consistent with how the entry was created.
                            frm.PRType = 6;
                            frm.ShowOnlyReport = true;
                            frm.ShowDialog();
                        } else {
                            frmReceipt frm = new frmReceipt();
                            frm.ID = Convert.ToInt64(grdTodaysJamas.CurrentRow.Cells[this.gcReceiptRecID.Name].Value.ToString());
                            frm.PRType = 6;
                            frm.OntheFly = true;
                            frm.ShowDialog();
                        }
                    }
                }
                catch (Exception Ex) {
                    System.Windows.Forms.MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
                }
            }
            catch (Exception Ex) {
                System.Windows.Forms.MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally { Cursor = Cursors.Arrow; }
        }

        /// <summary>
        /// A double-click on the add column creates a new reminder for the row's customer. Any
        /// other column opens the row's existing reminder.
        /// </summary>
        private void grdReminder_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            try {
                Cursor = Cursors.WaitCursor;
                try {
                    if (e.RowIndex >= 0) {
                        // Matched by Name against gcReminderAdd. Every other column falls through
                        // to the edit path.
                        if(grdReminder.Columns[e.ColumnIndex].Name == gcReminderAdd.Name) {
                            frmReminder frm1 = new frmReminder();
                            // The customer id is converted to Int32 here, while the reminder id
                            // below is Int64. The two are read from different cells,
                            // gcReminderCustID and gcReminderID.
                            frm1.CustID = Convert.ToInt32(grdReminder.CurrentRow.Cells[this.gcReminderCustID.Name].Value.ToString());
                            frm1.OntheFlyAdd = true;
                            frm1.ShowDialog();
                        } else {
                            // Edit mode pairs ID with OntheFly, following the same pattern as the
                            // receipt and bill grids.
                            frmReminder frm1 = new frmReminder();
                            frm1.ID = Convert.ToInt64(grdReminder.CurrentRow.Cells[this.gcReminderID.Name].Value.ToString());
                            frm1.OntheFly = true;
                            frm1.ShowDialog();
                        }
                    }
                }
                catch (Exception Ex) {
                    System.Windows.Forms.MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
                }
            }
            catch (Exception Ex) {
                System.Windows.Forms.MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally { Cursor = Cursors.Arrow; }
        }

        private void mnuReport_Click(object sender, EventArgs e) {

        }
        #endregion

        #region "Note Pad"
        /// <summary>
        /// Delegates to SetNote; its hover text describes it as clearing characters that have not
        /// been saved.
        /// </summary>
        private void btnAddUnlike_Click(object sender, EventArgs e) {
            SetNote();
        }

        /// <summary>
        /// Saves the trimmed note text for the current company and then sets GV.IsChangeNote.
        /// </summary>
        private void btnAddLike_Click(object sender, EventArgs e) {
            Note NT = new Note();
            NT.UpdateNote(txtNote.Text.Trim(), GV.CompanyID);
            GV.IsChangeNote = true;
        }

        /// <summary>
        /// Any key press in the note box, even one that does not change the text, sets the shared
        /// GV.IsChangeNote flag.
        /// </summary>
        private void txtNote_KeyPress(object sender, KeyPressEventArgs e) {
            GV.IsChangeNote = true;
        }
        #endregion

        #region "Hide Unhide Panel - Dock Undock"
        //Dock Undock All Small Panels
        private void imgTodaysSales_Click(object sender, EventArgs e) {
            // Flips the panel's visibility on each click of its image.
            if (pnlTodaysSell.Visible) {
                pnlTodaysSell.Visible = false;
            } else {
                pnlTodaysSell.Visible = true;
            }
            // Runs after the change, so the left-side layout is computed from the new visibility
            // of the sales panel.
            SetLeftSideWidgetLocation();
        }

        private void imgTodaysPurchase_Click(object sender, EventArgs e) {
            // Same toggle for the purchase panel, which also sits in the left-side layout.
            if (pnlTodayPurchase.Visible) {
                pnlTodayPurchase.Visible = false;
            } else {
                pnlTodayPurchase.Visible = true;
            }
            SetLeftSideWidgetLocation();
        }

        /// <summary>
        /// The karigar issue panel belongs to the centre layout, so after the toggle it calls
        /// SetCenterWidgetLocation rather than the left-side method.
        /// </summary>
        private void imgKarigarIssue_Click(object sender, EventArgs e) {
            if (pnlKarigarIssue.Visible) {
                pnlKarigarIssue.Visible = false;
            } else {
                pnlKarigarIssue.Visible = true;
            }
            SetCenterWidgetLocation();
        }
        #endregion
       
        #region "Reports"
        private void mnuOutward_Click(object sender, EventArgs e) {

        }

        private void mnuInward_Click(object sender, EventArgs e) {

        }

        /// <summary>
        /// Opens the balance sheet report with no parameters set.
        /// </summary>
        private void balanceSheetToolStripMenuItem_Click_1(object sender, EventArgs e) {
            frmRptBalanceSheet frm = new frmRptBalanceSheet();
            frm.ShowDialog();
        }

        /// <summary>
        /// Account statement with subtotals. This handler and the four after it differ only in
        /// DetailType: 0 here, 1 without subtotal, 2 only Udhar, 3 only Jama and 4 with transfers.
        /// Every other setting is the same in all five.
        /// </summary>
        private void withSubtotalToolStripMenuItem_Click(object sender, EventArgs e) {
            // KarigarPrint picks the source combo: cmbKarigarName when true, cmbAccountName
            // otherwise. If the chosen combo has no selection, nothing opens, even when the other
            // combo has one.
            if (KarigarPrint) { //Karigar A/c Stat
                if (this.cmbKarigarName.SelectedIndex >= 0) {
                    frmRptAccountSummary frm = new frmRptAccountSummary();
                    frm.ShowOnlyReport = true;
                    // ReportType 2 with IncludeOpening is shared by all five statement menus.
                    frm.ReportType = 2;
                    frm.DetailType = 0;
                    // The header text is built from the combo's trimmed display text.
                    frm.AccountName = " A/c of : " + this.cmbKarigarName.Text.Trim();
                    frm.IncludeOpening = true;
                    frm.AccID = Convert.ToInt64(this.cmbKarigarName.SelectedValue);
                    // Both dates are left null, so the statement form receives no date range from
                    // here.
                    frm.FromDate = null;
                    frm.ToDate = null;
                    frm.ShowDialog();
                }
            } else { //AccountName
                if (this.cmbAccountName.SelectedIndex >= 0) {
                    frmRptAccountSummary frm = new frmRptAccountSummary();
                    frm.ShowOnlyReport = true;
                    frm.ReportType = 2;
                    frm.DetailType = 0;
                    frm.AccountName = " A/c of : " + this.cmbAccountName.Text.Trim();
                    frm.IncludeOpening = true;
                    frm.AccID = Convert.ToInt64(this.cmbAccountName.SelectedValue);
                    frm.FromDate = null;
                    frm.ToDate = null;
                    frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Same as the subtotal statement, except DetailType 1.
        /// </summary>
        private void withoutSubtotalToolStripMenuItem_Click(object sender, EventArgs e) {
            if (KarigarPrint) { //Karigar A/c Stat
                if (this.cmbKarigarName.SelectedIndex >= 0) {
                    frmRptAccountSummary frm = new frmRptAccountSummary();
                    frm.ShowOnlyReport = true;
                    frm.ReportType = 2;
                    frm.DetailType = 1;
                    frm.AccountName = " A/c of : " + this.cmbKarigarName.Text.Trim();
                    frm.IncludeOpening = true;
                    frm.AccID = Convert.ToInt64(this.cmbKarigarName.SelectedValue);
                    frm.FromDate = null;
                    frm.ToDate = null;
                    frm.ShowDialog();
                }
            } else {
                // Account branch, used when KarigarPrint is false, reading cmbAccountName.
                if (this.cmbAccountName.SelectedIndex >= 0) {
                    frmRptAccountSummary frm = new frmRptAccountSummary();
                    frm.ShowOnlyReport = true;
                    frm.ReportType = 2;
                    frm.DetailType = 1;
                    frm.AccountName = " A/c of : " + this.cmbAccountName.Text.Trim();
                    frm.IncludeOpening = true;
                    frm.AccID = Convert.ToInt64(this.cmbAccountName.SelectedValue);
                    frm.FromDate = null;
                    frm.ToDate = null;
                    frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Statement restricted to Jama entries, DetailType 3, for whichever combo KarigarPrint
        /// selects.
        /// </summary>
        private void onlyJamaToolStripMenuItem_Click(object sender, EventArgs e) {
            if (KarigarPrint) { //Karigar A/c Stat
                if (this.cmbKarigarName.SelectedIndex >= 0) {
                    frmRptAccountSummary frm = new frmRptAccountSummary();
                    frm.ShowOnlyReport = true;
                    frm.ReportType = 2;
                    frm.DetailType = 3;
                    frm.AccountName = " A/c of : " + this.cmbKarigarName.Text.Trim();
                    frm.IncludeOpening = true;
                    frm.AccID = Convert.ToInt64(this.cmbKarigarName.SelectedValue);
                    frm.FromDate = null;
                    frm.ToDate = null;
                    frm.ShowDialog();
                }
            } else {    //Account Stat
                if (this.cmbAccountName.SelectedIndex >= 0) {
                    frmRptAccountSummary frm = new frmRptAccountSummary();
                    frm.ShowOnlyReport = true;
                    frm.ReportType = 2;
                    frm.DetailType = 3;                  //Only Jama
                    frm.AccountName = " A/c of : " + this.cmbAccountName.Text.Trim();
                    frm.IncludeOpening = true;
                    frm.AccID = Convert.ToInt64(this.cmbAccountName.SelectedValue);
                    frm.FromDate = null;
                    frm.ToDate = null;
                    frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Statement restricted to Udhar entries, DetailType 2.
        /// </summary>
        private void onlyUdharToolStripMenuItem_Click(object sender, EventArgs e) {
            if (KarigarPrint) { //Karigar A/c Stat
                if (this.cmbKarigarName.SelectedIndex >= 0) {
                    frmRptAccountSummary frm = new frmRptAccountSummary();
                    frm.ShowOnlyReport = true;
                    frm.ReportType = 2;
                    frm.DetailType = 2;                  //Only Udhar
                    frm.AccountName = " A/c of : " + this.cmbKarigarName.Text.Trim();
                    frm.IncludeOpening = true;
                    frm.AccID = Convert.ToInt64(this.cmbKarigarName.SelectedValue);
                    frm.FromDate = null;
                    frm.ToDate = null;
                    frm.ShowDialog();
                }
            } else {
                if (this.cmbAccountName.SelectedIndex >= 0) {
                    frmRptAccountSummary frm = new frmRptAccountSummary();
                    frm.ShowOnlyReport = true;
                    frm.ReportType = 2;
                    frm.DetailType = 2;
                    frm.AccountName = " A/c of : " + this.cmbAccountName.Text.Trim();
                    frm.IncludeOpening = true;
                    frm.AccID = Convert.ToInt64(this.cmbAccountName.SelectedValue);
                    frm.FromDate = null;
                    frm.ToDate = null;
                    frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Statement including transfers, DetailType 4, the highest DetailType these menus send.
        /// </summary>
        private void allToolStripMenuItem_Click(object sender, EventArgs e) {
            if (KarigarPrint) { //Karigar A/c Stat
                if (this.cmbKarigarName.SelectedIndex >= 0) {
                    frmRptAccountSummary frm = new frmRptAccountSummary();
                    frm.ShowOnlyReport = true;
                    frm.ReportType = 2;
                    frm.DetailType = 4;                 //With Transfers
                    frm.AccountName = " A/c of : " + this.cmbKarigarName.Text.Trim();
                    frm.IncludeOpening = true;
                    frm.AccID = Convert.ToInt64(this.cmbKarigarName.SelectedValue);
                    frm.FromDate = null;
                    frm.ToDate = null;
                    frm.ShowDialog();
                }
            } else {   // Account A/c
                if (this.cmbAccountName.SelectedIndex >= 0) {
                    frmRptAccountSummary frm = new frmRptAccountSummary();
                    frm.ShowOnlyReport = true;
                    frm.ReportType = 2;
                    frm.DetailType = 4;                 //With Transfers
                    frm.AccountName = " A/c of : " + this.cmbAccountName.Text.Trim();
                    frm.IncludeOpening = true;
                    frm.AccID = Convert.ToInt64(this.cmbAccountName.SelectedValue);
                    frm.FromDate = null;
                    frm.ToDate = null;
                    frm.ShowDialog();
                }
            }
        }
        #endregion

        #region "Tool Tip Add"
        /// <summary>
        /// The tooltip text is set again on every hover, which replaces any earlier text for this
        /// button.
        /// </summary>
        private void btnAddAccountSearch_MouseHover(object sender, EventArgs e) {
            hoverToolTip.SetToolTip(this.btnAddAccountSearch, "Account Search");
        }

        private void btnShowAccount_MouseHover(object sender, EventArgs e) {
            hoverToolTip.SetToolTip(this.btnShowAccount, "Show Account");
        }

        private void btnAddKarigarAccount_MouseHover(object sender, EventArgs e) {
            hoverToolTip.SetToolTip(this.btnAddKarigarAccount, "Show Account");
        }

        /// <summary>
        /// The note buttons' hover texts describe btnAddLike_Click as saving and btnAddUnlike_Click
        /// as clearing.
        /// </summary>
        private void btnAddLike_MouseHover(object sender, EventArgs e) {
            hoverToolTip.SetToolTip(this.btnAddLike, "Save Notes");
        }

        private void btnAddUnlike_MouseHover(object sender, EventArgs e) {
            hoverToolTip.SetToolTip(this.btnAddUnlike, "Clear UnSaved Characters");
        }
        #endregion

        #region "Account Master"
        private void mnuMaster_Click_1(object sender, EventArgs e) {
        }
        #endregion

        #region "Account Summary"
        private void lblAccountSummary_Click(object sender, EventArgs e) {

        }

        private void pnlSubRateCutAverages_Paint(object sender, PaintEventArgs e) {

        }

        //RateCut Detail
        private void lblNarration_DoubleClick(object sender, EventArgs e) {
            // This label, lblShowAvgBasedOnLastMonthTras and the averages panel all open the same
            // rate cut detail form on double-click, passing no parameters.
            frmRateCutDetail frm = new frmRateCutDetail();
            frm.ShowDialog();
        }
        private void lblShowAvgBasedOnLastMonthTras_DoubleClick(object sender, EventArgs e) {
            frmRateCutDetail frm = new frmRateCutDetail();
            frm.ShowDialog();
        }

        private void pnlSubRateCutAverages_DoubleClick(object sender, EventArgs e) {
            frmRateCutDetail frm = new frmRateCutDetail();
            frm.ShowDialog();
        }
        #endregion

        #region "Others Not in Use*******"
        private void grdTodaysJamas_CellContentClick(object sender, DataGridViewCellEventArgs e) { }
        private void grdTodaysJamas_DoubleClick(object sender, EventArgs e) { }
        private void grdStockSummary_CellContentClick(object sender, DataGridViewCellEventArgs e) { }

        #endregion

        /// <summary>
        /// Maps a double-click on the stock summary grid to a report. The column picks the metal
        /// (silver or ornaments) or cash, and for metal columns the row index picks the report.
        /// </summary>
        private void grdStockSummary_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            try {
                Cursor = Cursors.WaitCursor;
                // Rows are chosen purely by position (0 to 3). Reordering the grid rows changes
                // which report each row opens, and rows from 4 on do nothing.
                if (e.RowIndex >= 0) {
                    //Silver
                    if (this.grdStockSummary.Columns[e.ColumnIndex].Name == this.gcSilverWt.Name || this.grdStockSummary.Columns[e.ColumnIndex].Name == this.gcSilverFine.Name) {
                        // Row 0, marked as balance, and row 3, marked as stock, both open the
                        // stock summary report.
                        if (e.RowIndex == 0) { // balance
                            frmRptStockSummary frm = new frmRptStockSummary();
                            // The silver columns pass GV.SilverItemID, while the ornaments columns
                            // below pass 0 for FineItemID.
                            frm.FineItemID = GV.SilverItemID;
                            frm.ShowOnlyReport = true;
                            frm.ShowDialog();
                        } else if (e.RowIndex == 1) { //Metal Purchase
                            // Rows 1 and 2 both open the metal book with ReportType 0 for the
                            // silver columns.
                            frmRptMetalBook frm = new frmRptMetalBook();
                            // The range starts at today's midnight through DateTime.Today and ends
                            // at the current moment through DateTime.Now.
                            frm.FromDate = DateTime.Today;
                            frm.ToDate = DateTime.Now;
                            frm.ShowOnlyReport = true;
                            frm.ReportType = 0;
                            frm.ShowDialog();
                        } else if (e.RowIndex == 2) { //Metal Sale
                            frmRptMetalBook frm = new frmRptMetalBook();
                            frm.FromDate = DateTime.Today;
                            frm.ToDate = DateTime.Now;
                            frm.ShowOnlyReport = true;
                            frm.ReportType = 0;
                            frm.ShowDialog();
                        } else if (e.RowIndex == 3) { //Stock
                            frmRptStockSummary frm = new frmRptStockSummary();
                            frm.FineItemID = GV.SilverItemID;
                            frm.ShowOnlyReport = true;
                            frm.ShowDialog();
                        }
                    } else if (this.grdStockSummary.Columns[e.ColumnIndex].Name == this.gcOrnamentsWt.Name || this.grdStockSummary.Columns[e.ColumnIndex].Name == this.gcOrnamentsFine.Name) {
                        // Ornaments columns follow the same row mapping as silver.
                        if (e.RowIndex == 0) { // balance
                            frmRptStockSummary frm = new frmRptStockSummary();
                            // FineItemID 0 is what separates the ornaments stock report from the
                            // silver one.
                            frm.FineItemID = 0;
                            frm.ShowOnlyReport = true;
                            frm.ShowDialog();
                        } else if (e.RowIndex == 1) { //Metal Purchase
                            frmRptMetalBook frm = new frmRptMetalBook();
                            frm.FromDate = DateTime.Today;
                            frm.ToDate = DateTime.Now;
                            frm.ShowOnlyReport = true;
                            // ReportType 1 is the ornaments counterpart of the silver metal book's
                            // 0.
                            frm.ReportType = 1;
                            frm.ShowDialog();
                        } else if (e.RowIndex == 2) { //Metal Sale
                            frmRptMetalBook frm = new frmRptMetalBook();
                            frm.FromDate = DateTime.Today;
                            frm.ToDate = DateTime.Now;
                            frm.ShowOnlyReport = true;
                            frm.ReportType = 1;
                            frm.ShowDialog();
                        } else if (e.RowIndex == 3) { //Stock
                            frmRptStockSummary frm = new frmRptStockSummary();
                            frm.FineItemID = 0;
                            frm.ShowOnlyReport = true;
                            frm.ShowDialog();
                        }
                    } else if (this.grdStockSummary.Columns[e.ColumnIndex].Name == this.gcAmount.Name) {
                        // The amount column ignores the row index and always opens the cash book
                        // for the current day.
                        frmRptCashBook frm = new frmRptCashBook();
                        frm.ShowOnlyReport = true;
                        frm.FromDate = DateTime.Today;
                        // Today plus one day minus one millisecond gives 23:59:59.999 of the
                        // current day, so the range covers the whole day without reaching the next
                        // midnight.
                        frm.ToDate = DateTime.Today.AddDays(1).AddMilliseconds(-1);
                        frm.ShowDialog();
                    }
                }
            }

            catch (Exception Ex) { System.Windows.Forms.MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK); }
            finally { Cursor = Cursors.Arrow; }
        }

        private void mnuAccountSubGroup_Click(object sender, EventArgs e) {
            // Opens the account sub group form with no parameters.
            frmAccountSubGroup frm = new frmAccountSubGroup();
            frm.ShowDialog();
        }

        private void pnlSubRateCutAverages_Paint_1(object sender, PaintEventArgs e) {

        }

        private void lblShowAvgBasedOnLastMonthTras_Click(object sender, EventArgs e) {

        }

        //Reminder
        private void reminderToolStripMenuItem_Click(object sender, EventArgs e) {
            // Opened without an ID or CustID, unlike the reminder grid, which always sets one of
            // the two.
            frmReminder frm = new frmReminder();
            frm.ShowDialog();
        }

        private void mnuMergeItems_Click(object sender, EventArgs e) {

        }

        private void mnuStockReconciliation_Click(object sender, EventArgs e) {

        }

        #region "Setting"
        private void mnuCompanySetting_Click(object sender, EventArgs e) {
            // Opens the company setting form with no parameters.
            frmCompanySetting frm = new frmCompanySetting();
            frm.ShowDialog();
        }

        private void advanceMeltingToolStripMenuItem_Click(object sender, EventArgs e) {

        }

        private void rateCalulatorToolStripMenuItem_Click(object sender, EventArgs e) {

        }
        #endregion


        #region "Important methods, Mouse hover and Click Events*************"
       
        private void grdStockSummary_CellContentClick_1(object sender, DataGridViewCellEventArgs e) {

        }
        #endregion

    }
}
