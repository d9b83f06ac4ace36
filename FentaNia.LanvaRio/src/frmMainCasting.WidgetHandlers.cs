/*
 * Event handlers for the main form that turn clicks on combo boxes, grids, menus and dashboard
 * panels into modal dialogs and reports. A grid double-click reads a type code and a record ID
 * from the row's cells. It then opens either a report viewer, when the print column was hit, or
 * the matching edit form in OntheFly mode. The account-summary menu handlers read the KarigarPrint
 * flag to choose between cmbKarigarName and cmbAccountName, and btnKarigarPrint_Click sets that
 * flag true before it shows ContextAccount. Company, user and feature settings are read from GV;
 * several handlers show a wait cursor and restore the arrow in a finally block.
 */
using FentaNia.LanvaRio.Reports;
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace FentaNia.LanvaRio
{
    public partial class frmMainCasting : Form
    {
        /// <summary>
        /// Opens frmReceipt to add an entry for the karigar picked in cmbKarigarName, passing the
        /// selected value as CustID, PRType 6 and OntheFlyAdd true. With no selection
        /// (SelectedIndex -1) nothing happens. A failed conversion or a failure in the dialog is
        /// shown in a message box, and the finally block puts the cursor back either way.
        /// </summary>
        private void btnJama_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor stays on the main form for as long as the modal receipt dialog
                // is open, because the finally block only runs after ShowDialog returns.
                this.Cursor = Cursors.WaitCursor;

                if (cmbKarigarName.SelectedIndex >= 0)
                {
                
                        frmReceipt objfrmReceipt = new frmReceipt();

                        // SelectedValue is the combo's value member for the chosen item;
                        // Convert.ToInt64 throws if it is not numeric, and the catch below then
                        // reports the error.
                        objfrmReceipt.CustID = Convert.ToInt64 (cmbKarigarName.SelectedValue);
                        objfrmReceipt.PRType=6;

                        objfrmReceipt.OntheFlyAdd = true;
                        objfrmReceipt.ShowDialog();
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
        /// Resizes the account-search panel and centres it on the primary screen's working area,
        /// then shows it with focus in the name box. For example, with a 1366x728 working area, a
        /// width of 760 and a panel height of 400, the location becomes ((1366-760)/2, (728-400)/2)
        /// = (303, 164).
        /// </summary>
        private void btnAddDetail_Click(object sender, EventArgs e)
        {
            
            // The width is set before the location is computed, so the horizontal centring uses
            // 760 and not the panel's previous width.
            pnlSearchAccount.Width = 760;
            pnlSearchAccount.Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - pnlSearchAccount.Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - pnlSearchAccount.Height) / 2);

            pnlSearchAccount.Visible = true;

            // Focus starts in txtName; the search itself runs in txtName_Leave, when focus moves
            // away from this box.
            txtName.Focus();
        }

        private void pnlSubAccountSummary_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Only hides the panel; the search boxes and the grid keep their contents for the next
        /// time the panel is shown.
        /// </summary>
        private void imgClosePnlAccount_Click(object sender, EventArgs e)
        {
            pnlSearchAccount.Visible = false;
        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void txtContact_TextChanged(object sender, EventArgs e)
        {

        }

        private void label4_Click(object sender, EventArgs e)
        {

        }

        #region "AccountSearch"

        /// <summary>
        /// Opens frmAccount in OntheFly mode for the account chosen in cmbAccountName, with a
        /// caption built as "A/c Of :" plus the trimmed combo text. Nothing happens when no account
        /// is selected. btnAddKarigarAccount_Click does the same for the karigar combo and also
        /// sets an account type ID.
        /// </summary>
        private void btnAddAccount_Click(object sender, EventArgs e)
        {

            if (cmbAccountName.SelectedIndex >= 0)
            {
                frmAccount objfrmAccount = new frmAccount();
                objfrmAccount.OntheFly = true;
                objfrmAccount.AccIDOntheFly = Convert.ToInt64(cmbAccountName.SelectedValue);
                objfrmAccount.AccountNameOnTheFly = "A/c Of :" + cmbAccountName.Text.Trim();
                objfrmAccount.ShowDialog();
            }
        }

        /// <summary>
        /// Shared KeyPress handler for integer-only text boxes. The Enter key ('\r') is let through
        /// untouched, so it is not put through the integer check; every other key is handed, with
        /// its event args, to NumChecking.HandleKeyPressForInteger.
        /// </summary>
        private void TextBox_KeyPressForInt(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar!='\r') {
                NumChecking.HandleKeyPressForInteger(e);
        }
        }

        /// <summary>
        /// Runs the customer search every time focus leaves txtName, even if nothing was typed. The
        /// trimmed name, contact, mobile and city texts are sent together with GV.CompanyID,
        /// GV.UserID, GV.WithMfg and GV.BranchEnabled. The filters are read at that moment, so
        /// changing contact or city afterwards has no effect until txtName loses focus again. There
        /// is no try/catch, so a failing query propagates out of the event handler.
        /// </summary>
        private void txtName_Leave(object sender, EventArgs e)
        {

            DataTable dt= new Customer().GetCustomerForSearchForMain(txtName.Text.Trim(),txtContact.Text.Trim(),txtMobile.Text.Trim(),cmbCity.Text.Trim(),GV.CompanyID,GV.UserID
                        ,GV.WithMfg,GV.BranchEnabled);
            // Binding the new table replaces whatever rows the grid showed from the previous
            // search.
            grdAccountSearch.DataSource = dt;
            
        }

        #endregion

        #region "Today Sales"
        /// <summary>
        /// Copies the account ID from the double-clicked search row into cmbAccountName, then
        /// focuses the combo and hides the search panel. A RowIndex of -1 is a header double-click
        /// and is ignored. The combo only changes its selection when one of its items has a value
        /// equal to this ID.
        /// </summary>
        private void grdAccountSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || grdAccountSearch.CurrentRow == null)
                return;
            cmbAccountName.SelectedValue = Convert.ToInt32(grdAccountSearch.CurrentRow.Cells["gcAccountID"].Value.ToString());
            cmbAccountName.Focus();
            pnlSearchAccount.Visible = false;
        }

        /// <summary>
        /// Routes a double-click on today's sales grid. The bill type byte is read from
        /// gcBillBillType. Types 7 and 15 go to the casting forms and every other type goes to the
        /// bill forms. Within each pair, the gcBillPrint column opens a report-only viewer and any
        /// other column opens the edit form in OntheFly mode. For example, type 23 clicked in
        /// gcBillPrint opens frmRptBill with BillType "Branch Transfer", while type 7 clicked
        /// elsewhere opens frmCasting with CastingType 7.
        /// </summary>
        private void grdTodaySale_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                
                
                this.Cursor = Cursors.WaitCursor;
                string strType = "";
                Byte Btype = 0;

                // The inner catch reports failures from reading the row or running a dialog; the
                // outer catch covers the cursor change and the setup before it, and the finally
                // restores the cursor after either one.
                try
                {
                    if (e.RowIndex >= 0)
                    {
                        // The cell value goes through ToString and Convert.ToByte, so text that is
                        // not a number, or a value above 255, throws and is reported by the inner
                        // catch.
                        Btype = Convert.ToByte(grdTodaySale.CurrentRow.Cells["gcBillBillType"].Value.ToString());

                        // These checks are independent. Any type other than 22, 23 or 25 leaves
                        // strType empty, and that empty string is what frmRptBill receives.
                        // strType is only used by the frmRptBill branch.
                        if (Btype == 22)
                        {
                            strType = "Purchase Return";
                        }
                        if (Btype == 23)
                        {
                            strType = "Branch Transfer";
                        }
                        if (Btype == 25)
                        {
                            strType = "Sales Estimate";
                        }

                        // The casting check comes before the column check, so types 7 and 15 never
                        // reach frmRptBill or frmBill, whatever column was clicked.
                        if (Btype == 7 || Btype == 15)
                        {

                            // The column comes from e.ColumnIndex, but the cell values below are
                            // read from CurrentRow and not from e.RowIndex.
                            if (grdTodaySale.Columns[e.ColumnIndex].Name == "gcBillPrint")
                            {
                                frmRptCasting objRpt1 = new frmRptCasting();
                                objRpt1.CastingType = Btype;
                                objRpt1.CastID = Convert.ToInt64(grdTodaySale.CurrentRow.Cells["gcSaleRecID"].Value.ToString());
                                objRpt1.ShowOnlyReport = true;
                                objRpt1.ShowDialog();

                            }
                            else
                            {
                                // Edit path for casting types: the record ID and the type are
                                // passed, and OntheFly is set before the form is shown modally.
                                frmCasting objCastingBill = new frmCasting();
                                objCastingBill.ID = Convert.ToInt64(grdTodaySale.CurrentRow.Cells["gcSaleRecID"].Value.ToString());
                                objCastingBill.CastingType = Btype;
                                objCastingBill.OntheFly = true;
                                objCastingBill.ShowDialog();
                            }
                        }
                        else if (  grdTodaySale.Columns[e.ColumnIndex].Name == "gcBillPrint")
                        {

                            frmRptBill objRpt = new frmRptBill();
                            objRpt.BillType = strType;
                            objRpt.BillID = Convert.ToInt64(grdTodaySale.CurrentRow.Cells["gcSaleRecID"].Value.ToString());
                            objRpt.ShowOnlyReport = true;
                            objRpt.ShowDialog();

                        }
                        else
                        {
                            // Edit path for every other bill type: frmBill receives the numeric
                            // type directly and not the strType text.
                            frmBill objBill = new frmBill();
                            objBill.ID = Convert.ToInt64(grdTodaySale.CurrentRow.Cells["gcSaleRecID"].Value.ToString());
                            objBill.BillType = Btype;
                            objBill.OntheFly = true;
                            objBill.ShowDialog();
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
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
        /// Counterpart of grdTodaySale_CellDoubleClick for today's purchase grid. It reads
        /// gcPurchaseBillType and gcPurchaseRecID and uses gcPurchasePrint as the print column.
        /// Types 7 and 15 again go to the casting forms. The text passed to frmRptBill comes from a
        /// different mapping: 21 is "Purchase Estimate", 24 is "Branch Transfer Return" and 26 is
        /// "Sales Return"; any other type gets an empty string.
        /// </summary>
        private void grdTodayPurchase_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                string strType = "";
                Byte Btype = 0;

                try
                {
                    if (e.RowIndex >= 0)
                    {
                        // Same byte conversion as the sales grid: a non-numeric cell or a value
                        // above 255 throws and is reported by the inner catch.
                        Btype = Convert.ToByte(grdTodayPurchase.CurrentRow.Cells["gcPurchaseBillType"].Value.ToString());

                        if (Btype == 21)
                        {
                            strType = "Purchase Estimate";
                        }
                        if (Btype == 24)
                        {
                            strType = "Branch Transfer Return";
                        }

                        if (Btype == 26)
                        {
                            strType = "Sales Return";
                        }

                        // Types 7 and 15 are checked first, so they always get frmRptCasting or
                        // frmCasting, whichever column was clicked.
                        if (Btype == 7 || Btype == 15)
                        {

                            if (grdTodayPurchase.Columns[e.ColumnIndex].Name == "gcPurchasePrint")
                            {
                                frmRptCasting objRpt1 = new frmRptCasting();
                                objRpt1.CastingType = Btype;
                                objRpt1.CastID = Convert.ToInt64(grdTodayPurchase.CurrentRow.Cells["gcPurchaseRecID"].Value.ToString());
                                objRpt1.ShowOnlyReport = true;
                                objRpt1.ShowDialog();

                            }
                            else
                            {
                                frmCasting objCastingBill = new frmCasting();
                                objCastingBill.ID = Convert.ToInt64(grdTodayPurchase.CurrentRow.Cells["gcPurchaseRecID"].Value.ToString());
                                objCastingBill.CastingType = Btype;
                                objCastingBill.OntheFly = true;
                                objCastingBill.ShowDialog();
                            }
                        }
                        else if (grdTodayPurchase.Columns[e.ColumnIndex].Name == "gcPurchasePrint")
                        {
                            frmRptBill objRpt = new frmRptBill();
                            objRpt.BillType = strType;
                            objRpt.BillID = Convert.ToInt64(grdTodayPurchase.CurrentRow.Cells["gcPurchaseRecID"].Value.ToString());
                            // Two statements share this line: the report is set to report-only
                            // mode and is then shown modally.
                            objRpt.ShowOnlyReport = true; objRpt.ShowDialog();
                        }
                        else
                        {
                            frmBill objBill = new frmBill();
                            objBill.ID = Convert.ToInt64(grdTodayPurchase.CurrentRow.Cells["gcPurchaseRecID"].Value.ToString());
                            objBill.BillType = Btype;
                            objBill.OntheFly = true;
                            objBill.ShowDialog();
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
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
        /// Handles a double-click on today's Udhar grid, keyed by gcPaymentRecID. The
        /// gcPaymentPrint column opens frmRptPaymentReceipt with PRType 5 in report-only mode. Any
        /// other column opens frmReceipt for that record in OntheFly mode.
        /// </summary>
        private void grdTodayUdhars_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    if (e.RowIndex >= 0)
                    {

                        if (grdTodayUdhars.Columns[e.ColumnIndex].Name == "gcPaymentPrint")
                        {
                            frmRptPaymentReceipt objRpt = new frmRptPaymentReceipt();
                            objRpt.RecID = Convert.ToInt64(grdTodayUdhars.CurrentRow.Cells["gcPaymentRecID"].Value.ToString());
                            objRpt.PRType = 5;
                            objRpt.ShowOnlyReport = true;
                            objRpt.ShowDialog();
                        }
                        else
                        {
                            // When GV.IsCombinePaymentReceipt is true, PRType is not set, so
                            // frmReceipt keeps whatever default it has. When the flag is false,
                            // PRType 5 is passed explicitly. The ID and OntheFly settings are the
                            // same in both branches.
                            if (GV.IsCombinePaymentReceipt)
                            {
                                frmReceipt objBill = new frmReceipt();
                                objBill.ID = Convert.ToInt64(grdTodayUdhars.CurrentRow.Cells["gcPaymentRecID"].Value.ToString());
                                objBill.OntheFly = true;
                                objBill.ShowDialog();
                            }
                            else
                            {
                                frmReceipt objBill = new frmReceipt();
                                objBill.ID = Convert.ToInt64(grdTodayUdhars.CurrentRow.Cells["gcPaymentRecID"].Value.ToString());
                                objBill.PRType = 5;
                                objBill.OntheFly = true;
                                objBill.ShowDialog();
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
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
        /// Mirror of grdTodayUdhars_CellDoubleClick for today's Jama grid. It uses gcReceiptRecID,
        /// the gcReceiptPrint column and PRType 6, which is the same PRType btnJama_Click uses.
        /// Both edit branches also set CustID to 0, because the record is found by ID and not by a
        /// customer.
        /// </summary>
        private void grdTodaysJamas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    if (e.RowIndex >= 0)
                    {

                        if (grdTodaysJamas.Columns[e.ColumnIndex].Name == "gcReceiptPrint")
                        {
                            frmRptPaymentReceipt objRpt = new frmRptPaymentReceipt();
                            objRpt.RecID = Convert.ToInt64(grdTodaysJamas.CurrentRow.Cells["gcReceiptRecID"].Value.ToString());
                            objRpt.PRType = 6;
                            objRpt.ShowOnlyReport = true;
                            objRpt.ShowDialog();

                        }
                        else
                        {
                            // As in the Udhar handler, PRType 6 is only passed when
                            // GV.IsCombinePaymentReceipt is false; otherwise frmReceipt's own
                            // default applies.
                            if (GV.IsCombinePaymentReceipt)
                            {
                                frmReceipt objBill = new frmReceipt();
                                objBill.ID = Convert.ToInt64(grdTodaysJamas.CurrentRow.Cells["gcReceiptRecID"].Value.ToString());
                                objBill.CustID = 0;
                                objBill.OntheFly = true;
                                objBill.ShowDialog();
                            }
                            else
                            {
                                frmReceipt objBill = new frmReceipt();
                                objBill.ID = Convert.ToInt64(grdTodaysJamas.CurrentRow.Cells["gcReceiptRecID"].Value.ToString());
                                objBill.CustID = 0;
                                objBill.PRType = 6;
                                objBill.OntheFly = true;
                                objBill.ShowDialog();
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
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

        /// <summary>
        /// Handles a double-click on the reminder grid. The gcReminderAdd column opens frmReminder
        /// to add a new reminder for the row's customer, taken from gcReminderCustID through
        /// Convert.ToInt32 with OntheFlyAdd set. Any other column opens the existing reminder whose
        /// ID is in gcReminderID, with OntheFly set. Header rows are ignored, and errors are shown
        /// in a message box before the cursor is reset.
        /// </summary>
        private void grdReminder_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    if (e.RowIndex >= 0)
                    {
                        if (grdReminder.Columns[e.ColumnIndex].Name == "gcReminderAdd")
                        {
                            frmReminder objRpt = new frmReminder();
                            objRpt.CustID = Convert.ToInt32(grdReminder.CurrentRow.Cells["gcReminderCustID"].Value.ToString());
                            objRpt.OntheFlyAdd = true; objRpt.ShowDialog();
                        }
                        else
                        {
                            frmReminder objRpt = new frmReminder();
                            objRpt.ID = Convert.ToInt64(grdReminder.CurrentRow.Cells["gcReminderID"].Value.ToString());
                            objRpt.OntheFly = true; objRpt.ShowDialog();

                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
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
        /// Only calls SetNote; it neither reads the note box here nor sets GV.IsChangeNote.
        /// </summary>
        private void btnAddUnlike_Click(object sender, EventArgs e)
        {
            SetNote();
        }

        /// <summary>
        /// Saves the trimmed text of txtNote for GV.CompanyID through Note.UpdateNote, then sets
        /// GV.IsChangeNote to true. The extra pair of braces only opens a nested block and does not
        /// change what runs.
        /// </summary>
        private void btnAddLike_Click(object sender, EventArgs e)
        {
            {
                Note objNote = new Note();
                // GV.IsChangeNote is only set after UpdateNote returns; if the save throws, the
                // flag is left as it was and there is no catch here.
                objNote.UpdateNote(txtNote.Text.Trim(), GV.CompanyID);
                GV.IsChangeNote = true;
            }
        }

        /// <summary>
        /// Any character key pressed in txtNote, Enter included, sets GV.IsChangeNote true, whether
        /// or not the text actually changes.
        /// </summary>
        private void txtNote_KeyPress(object sender, KeyPressEventArgs e)
        {
            GV.IsChangeNote = true;
        }

        /// <summary>
        /// Shows or hides today's sales panel and then re-runs the left-column layout. Visibility
        /// is flipped first, so SetLeftSideWidgetLocation runs with the panel already in its new
        /// state.
        /// </summary>
        private void imgTodaysSales_Click(object sender, EventArgs e)
        {
            if (pnlTodaysSell.Visible)
            {
                pnlTodaysSell.Visible = false;
            }
            else
            {
                pnlTodaysSell.Visible = true;
            }
            SetLeftSideWidgetLocation();
        }

        /// <summary>
        /// Same toggle for today's purchase panel, followed by the same left-column layout call.
        /// </summary>
        private void imgTodaysPurchase_Click(object sender, EventArgs e)
        {
            if (pnlTodayPurchase.Visible)
            {
                pnlTodayPurchase.Visible = false;
            }
            else
            {
                pnlTodayPurchase.Visible = true;
            }
            SetLeftSideWidgetLocation();
        }

        /// <summary>
        /// Toggles the karigar issue panel. Because this panel belongs to the centre area,
        /// SetCenterWidgetLocation is called instead of the left-side layout.
        /// </summary>
        private void imgKarigarIssue_Click(object sender, EventArgs e)
        {
            if (pnlKarigarIssue.Visible)
            {
                pnlKarigarIssue.Visible = false;
            }
            else
            {
                pnlKarigarIssue.Visible = true;
            }

            SetCenterWidgetLocation();
        }

        private void mnuReport_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the balance sheet report as a modal dialog without passing any parameters.
        /// </summary>
        private void balanceSheetToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            frmRptBalanceSheet obj = new frmRptBalanceSheet();
            obj.ShowDialog();
        }

        /// <summary>
        /// Opens the account summary report (ReportType 2) with DetailType 0 for one account,
        /// including the opening balance. KarigarPrint decides which combo supplies the account:
        /// cmbKarigarName when it is true, cmbAccountName otherwise. If the chosen combo has no
        /// selection, nothing opens. The four sibling menu handlers are identical except for
        /// DetailType: 1 without subtotal, 3 only Jama, 2 only Udhar and 4 all.
        /// </summary>
        private void withSubtotalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // These menu handlers only read KarigarPrint; btnKarigarPrint_Click sets it true just
            // before it shows ContextAccount.
            if (KarigarPrint)
            {
                if (cmbKarigarName.SelectedIndex >= 0)
                {
                    frmRptAccountSummary objfrmRptAccountSummary = new frmRptAccountSummary();
                    objfrmRptAccountSummary.ShowOnlyReport = true;
                    objfrmRptAccountSummary.ReportType = 2;
                    objfrmRptAccountSummary.DetailType = 0;
                    // The display name is " A/c of : " plus the trimmed combo text, so it has a
                    // leading space and differs from the "A/c Of :" caption used for frmAccount.
                    objfrmRptAccountSummary.AccountName = " A/c of : " + cmbKarigarName.Text.Trim();
                    objfrmRptAccountSummary.IncludeOpening = true;
                    objfrmRptAccountSummary.AccID = Convert.ToInt64(cmbKarigarName.SelectedValue);
                    // Both dates are passed as null, so this handler supplies no date range to the
                    // report.
                    objfrmRptAccountSummary.FromDate = null;
                    objfrmRptAccountSummary.ToDate = null;
                    objfrmRptAccountSummary.ShowDialog();
                }

            }
            else
            {
                if (cmbAccountName.SelectedIndex >= 0)
                {
                    frmRptAccountSummary objfrmRptAccountSummary = new frmRptAccountSummary();
                    objfrmRptAccountSummary.ShowOnlyReport = true;
                    objfrmRptAccountSummary.ReportType = 2;
                    objfrmRptAccountSummary.DetailType = 0;
                    objfrmRptAccountSummary.AccountName = " A/c of : " + cmbAccountName.Text.Trim();
                    objfrmRptAccountSummary.IncludeOpening = true;
                    objfrmRptAccountSummary.AccID = Convert.ToInt64(cmbAccountName.SelectedValue);
                    objfrmRptAccountSummary.FromDate = null;
                    objfrmRptAccountSummary.ToDate = null;
                    objfrmRptAccountSummary.ShowDialog();
                }
            }
           

        }

        /// <summary>
        /// Same as the with-subtotal handler, with DetailType 1 and the same KarigarPrint choice of
        /// combo.
        /// </summary>
        private void withoutSubtotalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KarigarPrint)
            {
                if (cmbKarigarName.SelectedIndex >= 0)
                {
                    frmRptAccountSummary objfrmRptAccountSummary = new frmRptAccountSummary();
                    objfrmRptAccountSummary.ShowOnlyReport = true;
                    objfrmRptAccountSummary.ReportType = 2;
                    objfrmRptAccountSummary.DetailType = 1;
                    objfrmRptAccountSummary.AccountName = " A/c of : " + cmbKarigarName.Text.Trim();
                    objfrmRptAccountSummary.IncludeOpening = true;
                    objfrmRptAccountSummary.AccID = Convert.ToInt64(cmbKarigarName.SelectedValue);
                    objfrmRptAccountSummary.FromDate = null;
                    objfrmRptAccountSummary.ToDate = null;
                    objfrmRptAccountSummary.ShowDialog();
                }

            }
            else
            {
                if (cmbAccountName.SelectedIndex >= 0)
                {
                    frmRptAccountSummary objfrmRptAccountSummary = new frmRptAccountSummary();
                    objfrmRptAccountSummary.ShowOnlyReport = true;
                    objfrmRptAccountSummary.ReportType = 2;
                    objfrmRptAccountSummary.DetailType = 1;
                    objfrmRptAccountSummary.AccountName = " A/c of : " + cmbAccountName.Text.Trim();
                    objfrmRptAccountSummary.IncludeOpening = true;
                    objfrmRptAccountSummary.AccID = Convert.ToInt64(cmbAccountName.SelectedValue);
                    objfrmRptAccountSummary.FromDate = null;
                    objfrmRptAccountSummary.ToDate = null;
                    objfrmRptAccountSummary.ShowDialog();
                }


            }
        }

        /// <summary>
        /// Same pattern with DetailType 3; the combo is chosen by KarigarPrint, and nothing opens
        /// when that combo has no selection.
        /// </summary>
        private void onlyJamaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KarigarPrint)
            {
                if (cmbKarigarName.SelectedIndex >= 0)
                {
                    frmRptAccountSummary objfrmRptAccountSummary = new frmRptAccountSummary();
                    objfrmRptAccountSummary.ShowOnlyReport = true;
                    objfrmRptAccountSummary.ReportType = 2;
                    objfrmRptAccountSummary.DetailType = 3;
                    objfrmRptAccountSummary.AccountName = " A/c of : " + cmbKarigarName.Text.Trim();
                    objfrmRptAccountSummary.IncludeOpening = true;
                    objfrmRptAccountSummary.AccID = Convert.ToInt64(cmbKarigarName.SelectedValue);
                    objfrmRptAccountSummary.FromDate = null;
                    objfrmRptAccountSummary.ToDate = null;
                    objfrmRptAccountSummary.ShowDialog();
                }

            }
            else
            {
                if (cmbAccountName.SelectedIndex >= 0)
                {
                    frmRptAccountSummary objfrmRptAccountSummary = new frmRptAccountSummary();
                    objfrmRptAccountSummary.ShowOnlyReport = true;
                    objfrmRptAccountSummary.ReportType = 2;
                    objfrmRptAccountSummary.DetailType = 3;
                    objfrmRptAccountSummary.AccountName = " A/c of : " + cmbAccountName.Text.Trim();
                    objfrmRptAccountSummary.IncludeOpening = true;
                    objfrmRptAccountSummary.AccID = Convert.ToInt64(cmbAccountName.SelectedValue);
                    objfrmRptAccountSummary.FromDate = null;
                    objfrmRptAccountSummary.ToDate = null;
                    objfrmRptAccountSummary.ShowDialog();
                }
            }

        }

        /// <summary>
        /// Same pattern with DetailType 2.
        /// </summary>
        private void onlyUdharToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KarigarPrint)
            {
                if (cmbKarigarName.SelectedIndex >= 0)
                {
                    frmRptAccountSummary objfrmRptAccountSummary = new frmRptAccountSummary();
                    objfrmRptAccountSummary.ShowOnlyReport = true;
                    objfrmRptAccountSummary.ReportType = 2;
                    objfrmRptAccountSummary.DetailType = 2;
                    objfrmRptAccountSummary.AccountName = " A/c of : " + cmbKarigarName.Text.Trim();
                    objfrmRptAccountSummary.IncludeOpening = true;
                    objfrmRptAccountSummary.AccID = Convert.ToInt64(cmbKarigarName.SelectedValue);
                    objfrmRptAccountSummary.FromDate = null;
                    objfrmRptAccountSummary.ToDate = null;
                    objfrmRptAccountSummary.ShowDialog();
                }
            }
            else
            {
                if (cmbAccountName.SelectedIndex >= 0)
                {
                    frmRptAccountSummary objfrmRptAccountSummary = new frmRptAccountSummary();
                    objfrmRptAccountSummary.ShowOnlyReport = true;
                    objfrmRptAccountSummary.ReportType = 2;
                    objfrmRptAccountSummary.DetailType = 2;
                    objfrmRptAccountSummary.AccountName = " A/c of : " + cmbAccountName.Text.Trim();
                    objfrmRptAccountSummary.IncludeOpening = true;
                    objfrmRptAccountSummary.AccID = Convert.ToInt64(cmbAccountName.SelectedValue);
                    objfrmRptAccountSummary.FromDate = null;
                    objfrmRptAccountSummary.ToDate = null;
                    objfrmRptAccountSummary.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Same pattern with DetailType 4, the last of the five detail types these menu handlers
        /// use (0 to 4).
        /// </summary>
        private void allToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KarigarPrint)
            {
                if (cmbKarigarName.SelectedIndex >= 0)
                {
                    frmRptAccountSummary objfrmRptAccountSummary = new frmRptAccountSummary();
                    objfrmRptAccountSummary.ShowOnlyReport = true;
                    objfrmRptAccountSummary.ReportType = 2;
                    objfrmRptAccountSummary.DetailType = 4;
                    objfrmRptAccountSummary.AccountName = " A/c of : " + cmbKarigarName.Text.Trim();
                    objfrmRptAccountSummary.IncludeOpening = true;
                    objfrmRptAccountSummary.AccID = Convert.ToInt64(cmbKarigarName.SelectedValue);
                    objfrmRptAccountSummary.FromDate = null;
                    objfrmRptAccountSummary.ToDate = null;
                    objfrmRptAccountSummary.ShowDialog();
                }
            }
            else
            {
                if (cmbAccountName.SelectedIndex >= 0)
                {
                    frmRptAccountSummary objfrmRptAccountSummary = new frmRptAccountSummary();
                    objfrmRptAccountSummary.ShowOnlyReport = true;
                    objfrmRptAccountSummary.ReportType = 2;
                    objfrmRptAccountSummary.DetailType = 4;
                    objfrmRptAccountSummary.AccountName = " A/c of : " + cmbAccountName.Text.Trim();
                    objfrmRptAccountSummary.IncludeOpening = true;
                    objfrmRptAccountSummary.AccID = Convert.ToInt64 (cmbAccountName.SelectedValue);
                    objfrmRptAccountSummary.FromDate = null;
                    objfrmRptAccountSummary.ToDate = null;
                    objfrmRptAccountSummary.ShowDialog();
                }
            }
        }

        /// <summary>
        /// The tooltip text is set again on every hover; each SetToolTip call replaces any earlier
        /// text for that control.
        /// </summary>
        private void btnAddAccountSearch_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(btnAddAccountSearch, "Account Search");
        }

        private void btnShowAccount_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(btnShowAccount, "Show Account");
        }

        private void btnAddKarigarAccount_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(btnAddKarigarAccount, "Show Account");
        }

        /// <summary>
        /// Hovering over btnAddLike sets the "Save Notes" tooltip on btnSave, not on the button
        /// that raised the event.
        /// </summary>
        private void btnAddLike_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(btnSave, "Save Notes");
        }

        /// <summary>
        /// Hovering over btnAddUnlike sets the tooltip on btnCancel.
        /// </summary>
        private void btnAddUnlike_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(btnCancel, "Clear UnSaved Characters");
        }

        /// <summary>
        /// A double-click on the narration label opens the rate cut detail form modally, without
        /// passing any parameters.
        /// </summary>
        private void lblNarration_DoubleClick(object sender, EventArgs e)
        {
            frmRateCutDetail objfrmRateCutDetail = new frmRateCutDetail();
            objfrmRateCutDetail.ShowDialog();
        }

        /// <summary>
        /// Maps a double-click on the stock summary grid to a report chosen by column and row. The
        /// silver columns (weight or fine) open frmRptStockSummary for GV.SilverItemID on rows 0
        /// and 3, and frmRptMetalBook with ReportType 0 on rows 1 and 2. The ornament columns do
        /// the same with FineItemID 0 and ReportType 1. gcAmount opens the cash book with CB true
        /// and the Bank column opens it with CB false. Other columns, and rows above 3 in the metal
        /// columns, open nothing.
        /// </summary>
        private void grdStockSummary_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (e.RowIndex >= 0)
                {
                    if (grdStockSummary.Columns[e.ColumnIndex].Name == "gcSilverWt" 
                        || grdStockSummary.Columns[e.ColumnIndex].Name == "gcSilverFine")
                    {
                        // Rows are picked by position, so this mapping depends on the grid always
                        // listing its rows in the same order.
                        if (e.RowIndex == 0)
                        {
                            frmRptStockSummary objfrmRptStockSummary = new frmRptStockSummary();
                            objfrmRptStockSummary.FineItemID = GV.SilverItemID;
                            objfrmRptStockSummary.ShowOnlyReport = true;
                            objfrmRptStockSummary.ShowDialog();
                        }
                        else if (e.RowIndex == 1)
                        {
                            frmRptMetalBook objfrmRptMetalBook = new frmRptMetalBook();
                            // The metal book range runs from midnight today (DateTime.Today) up to
                            // the moment of the click (DateTime.Now).
                            objfrmRptMetalBook.FromDate = DateTime.Today;
                            objfrmRptMetalBook.ToDate = DateTime.Now;
                            objfrmRptMetalBook.ShowOnlyReport = true;
                            objfrmRptMetalBook.ReportType = 0;
                            objfrmRptMetalBook.ShowDialog();
                        }
                        else if (e.RowIndex == 2)
                        {
                            frmRptMetalBook objfrmRptMetalBook = new frmRptMetalBook();
                            objfrmRptMetalBook.FromDate = DateTime.Today;
                            objfrmRptMetalBook.ToDate = DateTime.Now;
                            objfrmRptMetalBook.ShowOnlyReport = true;
                            objfrmRptMetalBook.ReportType = 0;
                            objfrmRptMetalBook.ShowDialog();
                        }
                        else if (e.RowIndex == 3)
                        {
                            frmRptStockSummary objfrmRptStockSummary = new frmRptStockSummary();
                            objfrmRptStockSummary.FineItemID = GV.SilverItemID;
                            objfrmRptStockSummary.ShowOnlyReport = true;
                            objfrmRptStockSummary.ShowDialog();
                        }
                    }
                    else if (grdStockSummary.Columns[e.ColumnIndex].Name == "gcOrnamentsWt" 
                        || grdStockSummary.Columns[e.ColumnIndex].Name == "gcOrnamentsFine")
                    {
                        if (e.RowIndex == 0)
                        {
                            frmRptStockSummary objfrmRptStockSummary = new frmRptStockSummary();
                            // FineItemID 0 is what separates the ornament stock report from the
                            // silver one, which passes GV.SilverItemID.
                            objfrmRptStockSummary.FineItemID = 0;
                            objfrmRptStockSummary.ShowOnlyReport = true;
                            objfrmRptStockSummary.ShowDialog();
                        }
                        else if (e.RowIndex == 1)
                        {
                            frmRptMetalBook objfrmRptMetalBook = new frmRptMetalBook();
                            objfrmRptMetalBook.FromDate = DateTime.Today;
                            objfrmRptMetalBook.ToDate = DateTime.Now;
                            objfrmRptMetalBook.ShowOnlyReport = true;
                            // ReportType 1 is the only setting that differs from the silver rows'
                            // metal book call.
                            objfrmRptMetalBook.ReportType = 1;
                            objfrmRptMetalBook.ShowDialog();
                        }
                        else if (e.RowIndex == 2)
                        {
                            frmRptMetalBook objfrmRptMetalBook = new frmRptMetalBook();
                            objfrmRptMetalBook.FromDate = DateTime.Today;
                            objfrmRptMetalBook.ToDate = DateTime.Now;
                            objfrmRptMetalBook.ShowOnlyReport = true;
                            objfrmRptMetalBook.ReportType = 1;
                            objfrmRptMetalBook.ShowDialog();
                        }
                        else if (e.RowIndex == 3)
                        {
                            frmRptStockSummary objfrmRptStockSummary = new frmRptStockSummary();
                            objfrmRptStockSummary.FineItemID = 0;
                            objfrmRptStockSummary.ShowOnlyReport = true;
                            objfrmRptStockSummary.ShowDialog();
                        }
                    }
                    else if (grdStockSummary.Columns[e.ColumnIndex].Name == "gcAmount") 
                    {
                       frmRptCashBook objfrmRptCashBook = new frmRptCashBook();
                            objfrmRptCashBook.ShowOnlyReport = true;
                            objfrmRptCashBook.CB = true;// For Cash Book
                            objfrmRptCashBook.FromDate  = DateTime.Today;
                            // The end of the day is computed as tomorrow's midnight minus one
                            // millisecond: with Today at 00:00:00, this gives 23:59:59.999 of the
                            // same date. So the cash book covers the whole day, unlike the metal
                            // book, which stops at DateTime.Now.
                            objfrmRptCashBook.ToDate = DateTime.Today.AddDays(1).AddMilliseconds(-1);
                            objfrmRptCashBook.ShowDialog();
                    }
                    else if (grdStockSummary.Columns[e.ColumnIndex].Name == "Bank")
                    {
                        frmRptCashBook objfrmRptCashBook = new frmRptCashBook();
                        objfrmRptCashBook.ShowOnlyReport = true;
                        // CB false is the only setting that differs from the gcAmount branch; the
                        // date range is the same full day.
                        objfrmRptCashBook.CB = false;
                        objfrmRptCashBook.FromDate = DateTime.Today;
                        objfrmRptCashBook.ToDate = DateTime.Today.AddDays(1).AddMilliseconds(-1);
                        objfrmRptCashBook.ShowDialog();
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

        /// <summary>
        /// The menu handlers from here to mnuCompanySetting_Click each create a fresh form and show
        /// it modally, without passing any parameters.
        /// </summary>
        private void mnuAccountSubGroup_Click(object sender, EventArgs e)
        {
            frmAccountSubGroup objfrmAccountSubGroup = new frmAccountSubGroup();
            objfrmAccountSubGroup.ShowDialog();
        }

        private void reminderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmReminder objFrm=new frmReminder();
            objFrm.ShowDialog();
        }

        private void mnuMergeItems_Click(object sender, EventArgs e)
        {
            frmMergeItems objfrmMergeItems = new frmMergeItems();
            objfrmMergeItems.ShowDialog();

        }

        private void mnuStockReconciliation_Click(object sender, EventArgs e)
        {
            frmStockReconciliation obj = new frmStockReconciliation();
            obj.ShowDialog();
        }

        private void mnuCompanySetting_Click(object sender, EventArgs e)
        {
            frmCompanySetting obj = new frmCompanySetting();
            obj.ShowDialog();
        }
        
        /// <summary>
        /// Same as btnAddAccount_Click, but the account comes from cmbKarigarName and
        /// AccTypeIDOntheFly is also set to 3 before the form opens.
        /// </summary>
        private void btnAddKarigarAccount_Click(object sender, EventArgs e)
        {
            if (cmbKarigarName.SelectedIndex >= 0)
            {
                frmAccount objfrmAccount = new frmAccount();
                objfrmAccount.OntheFly = true;
                objfrmAccount.AccIDOntheFly = Convert.ToInt64(cmbKarigarName.SelectedValue);
                objfrmAccount.AccTypeIDOntheFly = 3;
                objfrmAccount.AccountNameOnTheFly = "A/c Of :" + cmbKarigarName.Text.Trim();
                objfrmAccount.ShowDialog();
            }
        }

        /// <summary>
        /// Sets KarigarPrint to true before showing ContextAccount, so the account-summary item
        /// picked from that menu reads cmbKarigarName. With no karigar selected, neither the flag
        /// nor the menu changes.
        /// </summary>
        private void btnKarigarPrint_Click(object sender, EventArgs e)
        {
            if (cmbKarigarName.SelectedIndex >= 0)
            {
                KarigarPrint = true;
                // Control.MousePosition gives screen coordinates, so the menu appears where the
                // pointer is at the time of the click.
                ContextAccount.Show(Control.MousePosition);
            }
        }

        private void pnlSubKarigar_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
