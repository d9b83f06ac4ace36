/*
 * Drives the workshop's main screen: choosing a process refills the worker combo, leaving the
 * worker combo loads that worker's issue and receipt rows into a grid, and double-clicking a row
 * opens the matching entry form for that row. The add handlers and context menus open casting,
 * melting and report forms preset with the worker or account currently chosen in cmbKarigarName or
 * cmbAccountName, and do nothing when no item is selected. The remaining menu handlers open
 * stand-alone dialogs modally, each on a new form instance. cmbProcess must be left before
 * cmbKarigarName holds the workers for that process, and chkIncludeCompleted reshapes the grid by
 * re-running the worker Leave handler.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNia.BOProperties;
using KarigarIR = FentaNia.BLL.KarigarIR;
using FentaNia.LanvaRio.Reports;
using Microsoft.Win32;
using Shell32;

namespace FentaNia.LanvaRio
{
    public partial class frmMainCasting : Form
    {
        #region Control events

        /// <summary>
        /// Rebuilds the worker list every time focus leaves the process combo, even if the process
        /// did not change, so the worker selection is replaced by a fresh list.
        /// </summary>
        private void cmbProcess_Leave(object sender, EventArgs e)
        {
            try
            {
                // With no process chosen, SelectedIndex is -1 and 0 is passed instead of
                // SelectedValue. For example, leaving an empty process combo still fills workers,
                // with 0 as the process argument. Rows are shown by "CustName" and carry "CustID"
                // as the value read later through SelectedValue.
                FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbKarigarName, GM.GetCustomerList(44, Convert.ToInt32(cmbProcess.SelectedIndex < 0 ? 0 : cmbProcess.SelectedValue), "", GV.ShowCityWithAccName, 0), true, "CustName", "CustID");
            }
            catch (Exception ex)
            {
                // Failures end in a message box rather than an exception, so the main form stays
                // open.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Loads the grid for the chosen worker and is also called directly by
        /// chkIncludeCompleted_CheckedChanged with null arguments, so it must never read sender or
        /// e.
        /// </summary>
        private void cmbKarigarName_Leave(object sender, EventArgs e)
        {
            // Hiding first means a cleared selection or a worker with no rows leaves no earlier
            // worker's rows on view.
            grdKarigarIssueReceipt.Visible = false;
            if (cmbKarigarName.SelectedIndex >= 0)
            {
                DataTable dt = new KarigarIR().GetKarigarIRForWidget(Convert.ToInt64(cmbKarigarName.SelectedValue),chkIncludeCompleted.Checked, GV.UserID);
                // On zero rows the grid stays hidden, but its DataSource still holds the previous
                // table until a non-empty result replaces it.
                if (dt.Rows.Count > 0)
                {
                    grdKarigarIssueReceipt.Visible = true;
                    grdKarigarIssueReceipt.DataSource = dt;
                    // Clears the automatic first-row selection so no entry looks picked before the
                    // user chooses one.
                    grdKarigarIssueReceipt.ClearSelection();
                }
            }
            // Runs on every path, including the checkbox call, so focus always lands on
            // btnAddKarigarAccount afterwards.
            btnAddKarigarAccount.Focus();
        }

        private void grdKarigarIssueReceipt_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void cmbKarigarName_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
    
        /// <summary>
        /// Opens the entry behind a grid row, picking the form by the row's gcRefType and loading
        /// it by gcKarigarIRID. Types other than the three checked do nothing. Nothing here reloads
        /// the grid after the dialog closes, so edits appear only after cmbKarigarName_Leave runs
        /// again.
        /// </summary>
        private void grdKarigarIssueReceipt_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                try
                {
                    // Double-clicking a column header gives RowIndex -1, which is skipped.
                    if (e.RowIndex >= 0)
                    {
                        // The cell value goes through ToString before Convert.ToInt32; an empty
                        // cell throws, and the inner catch turns that into a message box.
                        if (Convert.ToInt32(grdKarigarIssueReceipt.CurrentRow.Cells["gcRefType"].Value.ToString()) == (Int32)IRType.Casting)
                        {
                            frmKarigarIRCombine myForm = new frmKarigarIRCombine();
                            myForm.ID = Convert.ToInt64(grdKarigarIssueReceipt.CurrentRow.Cells["gcKarigarIRID"].Value.ToString());
                            // Each branch pairs ID with OntheFly, whereas the add handlers below
                            // pair CustID with OntheFlyAdd.
                            myForm.OntheFly = true;
                            myForm.ShowDialog();
                        }
                        else if (Convert.ToInt32(grdKarigarIssueReceipt.CurrentRow.Cells["gcRefType"].Value.ToString()) == (Int32)(IRType.MeltingKarigar))
                        {
                            frmMelting myForm = new frmMelting();
                            myForm.ID = Convert.ToInt64(grdKarigarIssueReceipt.CurrentRow.Cells["gcKarigarIRID"].Value.ToString());
                            myForm.OntheFly = true;
                            myForm.ShowDialog();

                        }
                        else if (Convert.ToInt32(grdKarigarIssueReceipt.CurrentRow.Cells["gcRefType"].Value.ToString()) == (Int32)(IRType.VibratorClippingKarigar))
                        {
                            frmVibrator myForm = new frmVibrator();
                            myForm.ID = Convert.ToInt64(grdKarigarIssueReceipt.CurrentRow.Cells["gcKarigarIRID"].Value.ToString());
                            myForm.OntheFly = true;
                            myForm.ShowDialog();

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
                // Runs after either catch, so the wait cursor set above never stays on after an
                // error.
                Cursor = Cursors.Arrow;
            }
        }

        private void lblKarigarName_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens casting with CastingTag and no worker preset, the same as
        /// saleToolStripMenuItem1_Click.
        /// </summary>
        private void castingIssueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmCasting frmcasting = new frmCasting();
            frmcasting.CastingType = (int)Casting.CastingTag;
            frmcasting.ShowDialog();
        }

        private void cmbAccountName_Enter(object sender, EventArgs e)
        {
           
        }

        private void companyYearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEACompanyYear frmEntry = new frmEACompanyYear();
            frmEntry.ShowDialog();
        }

        private void vibratorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmVibrator frmVibrator = new frmVibrator();
            frmVibrator.ShowDialog();
        }

        private void advanceMeltingToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmAdvMelting frAdvMelting = new frmAdvMelting();
            frAdvMelting.ShowDialog();
        }

        private void mnPaymentReceipt_Click(object sender, EventArgs e)
        {
            frmReceipt frReceipt = new frmReceipt();
            frReceipt.ShowDialog();
        }


        /// <summary>
        /// Enter in the account combo jumps to btnShowAccount instead of being typed into the text.
        /// </summary>
        private void cmbAccountName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnShowAccount.Focus();
            }
        }

        /// <summary>
        /// Re-running the Leave handler reloads the grid with the new include-completed flag for
        /// the worker already selected.
        /// </summary>
        private void chkIncludeCompleted_CheckedChanged(object sender, EventArgs e)
        {
            cmbKarigarName_Leave(null, null);
        }

        /// <summary>
        /// Adds a combined entry for the chosen worker; the process falls back to 0 the same way as
        /// in cmbProcess_Leave when none is selected.
        /// </summary>
        private void toolStripMenuItem1_Click_1(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (cmbKarigarName.SelectedIndex >= 0)
                {
                    frmKarigarIRCombine myForm = new frmKarigarIRCombine();
                    myForm.ProcessID = Convert.ToInt64(cmbProcess.SelectedIndex < 0?0:cmbProcess.SelectedValue);
                    myForm.CustID = Convert.ToInt64(cmbKarigarName.SelectedValue);
                    myForm.OntheFlyAdd = true;
                    myForm.ShowDialog();               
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

        /// <summary>
        /// Unlike the combined entry above, melting is given only the worker, not the process.
        /// </summary>
        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (cmbKarigarName.SelectedIndex >= 0)
                {
                    frmMelting myForm = new frmMelting();
                    myForm.CustID = Convert.ToInt64(cmbKarigarName.SelectedValue);
                    myForm.OntheFlyAdd = true;
                    myForm.ShowDialog();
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

        /// <summary>
        /// The casting menu pops up at the cursor only when a worker is selected; otherwise the
        /// click is ignored.
        /// </summary>
        private void btnKarigarCasting_Click(object sender, EventArgs e)
        {
            if (cmbKarigarName.SelectedIndex >= 0)
            {
                this.mnuKarigarCasting.Show(Control.MousePosition);
            }
        }

        /// <summary>
        /// Worker casting with CastingTag; toolStripMenuItem6_Click is identical except for
        /// FineTag.
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (cmbKarigarName.SelectedIndex >= 0)
                {
                    frmCasting myForm = new frmCasting();
                    myForm.CastingType = (Int32)Casting.CastingTag;
                    myForm.CustID = Convert.ToInt64(cmbKarigarName.SelectedValue);
                    myForm.OntheFlyAdd = true;
                    myForm.ShowDialog();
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

        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (cmbKarigarName.SelectedIndex >= 0)
                {
                    frmCasting myForm = new frmCasting();
                    myForm.CastingType = (Int32)Casting.FineTag;
                    myForm.CustID = Convert.ToInt64(cmbKarigarName.SelectedValue);
                    myForm.OntheFlyAdd = true;
                    myForm.ShowDialog();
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

        /// <summary>
        /// Same as the worker casting handlers, but the customer comes from cmbAccountName, so
        /// these two items belong on mnuAccountCasting.
        /// </summary>
        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (cmbAccountName.SelectedIndex >= 0)
                {
                    frmCasting myForm = new frmCasting();
                    myForm.CastingType = (Int32)Casting.CastingTag;
                    myForm.CustID = Convert.ToInt64(cmbAccountName.SelectedValue);
                    myForm.OntheFlyAdd = true;
                    myForm.ShowDialog();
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

        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (cmbAccountName.SelectedIndex >= 0)
                {
                    frmCasting myForm = new frmCasting();
                    myForm.CastingType = (Int32)Casting.FineTag;
                    myForm.CustID = Convert.ToInt64(cmbAccountName.SelectedValue);
                    myForm.OntheFlyAdd = true;
                    myForm.ShowDialog();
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

        /// <summary>
        /// Mirrors btnKarigarCasting_Click for the account combo.
        /// </summary>
        private void btnAccountCasting_Click(object sender, EventArgs e)
        {
            if (cmbAccountName.SelectedIndex >= 0)
            {
                this.mnuAccountCasting.Show(Control.MousePosition);
            }
        }


        private void mnuHelp_Click(object sender, EventArgs e)
        {
            frmHelp frm = new frmHelp();
            frm.ShowDialog();
        }

        private void mnuMergeAccounts_Click(object sender, EventArgs e)
        {
            frmMergeAccount frmMergeAccount = new frmMergeAccount();
            frmMergeAccount.ShowDialog();
        }

        private void mnuCarryForwardAll_Click(object sender, EventArgs e)
        {
            frmCarryForwardAll frmCF = new frmCarryForwardAll();
            frmCF.ShowDialog();
        }

        private void mnuPoojan_Click(object sender, EventArgs e)
        {
            frmPoojan frmPoojan = new frmPoojan();

            frmPoojan.ShowDialog();
        }


        /// <summary>
        /// backUpToolStripMenuItem1_Click opens the same backup form, so both menu items behave
        /// alike.
        /// </summary>
        private void backUpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmBackUp myForm = new frmBackUp();
            myForm.ShowDialog();
        }

        /// <summary>
        /// Enter in the worker combo moves on to btnAddKarigarAccount, as cmbKarigarName_Leave also
        /// does.
        /// </summary>
        private void cmbKarigarName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnAddKarigarAccount.Focus();
            }
        }

        private void backUpToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmBackUp myForm = new frmBackUp();
            myForm.ShowDialog();
        }

        private void userToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            frmUser frmUser = new frmUser();
            frmUser.ShowDialog();
        }

        private void kasarReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmRptKasar frmrptkasar = new frmRptKasar();
            frmrptkasar.ShowDialog();
        }

        private void logReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmRptLog myForm = new frmRptLog();
            myForm.ShowDialog();
        }

        private void sMSReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmRptSMSService myForm = new frmRptSMSService();
            myForm.ShowDialog();
        }

        private void tourToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmTourMaster myForm = new frmTourMaster();
            myForm.ShowDialog();
        }

        /// <summary>
        /// Tour receipt and tour issue share frmTourIR and differ only in the IRType set before the
        /// dialog opens.
        /// </summary>
        private void tourReceiptToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmTourIR myForm = new frmTourIR();
            myForm.IRType = (Int32)IRType.TourReceipt;
            myForm.ShowDialog();
        }

        private void tourIssueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmTourIR myForm = new frmTourIR();
            myForm.IRType = (Int32)IRType.TourIssue;
            myForm.ShowDialog();
        }

        /// <summary>
        /// CB is set false before ShowDialog, so the flag is already in place when the form's Load
        /// runs.
        /// </summary>
        private void bankBookToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmRptCashBook frmRptCashBook = new frmRptCashBook();
            frmRptCashBook.CB = false;
            frmRptCashBook.ShowDialog();
        }

        /// <summary>
        /// Purchase opens casting with FineTag, while sale below uses CastingTag.
        /// </summary>
        private void purchaseToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            frmCasting frmcasting = new frmCasting();
            frmcasting.CastingType = (int)Casting.FineTag;
            frmcasting.ShowDialog();
        }

        private void saleToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmCasting frmcasting = new frmCasting();
            frmcasting.CastingType = (int)Casting.CastingTag;
            frmcasting.ShowDialog();
        }

        /// <summary>
        /// Opens report type 3 for AccID 0 over the last year up to now; opened at 10:00, the range
        /// starts at 10:00 on the same day one year earlier. Convert.ToDateTime on a DateTime
        /// returns it unchanged.
        /// </summary>
        private void accountStatementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmRptAccountSummary frmRptAccountSummary = new frmRptAccountSummary();
            frmRptAccountSummary.ReportType = 3;
            frmRptAccountSummary.AccID = 0;
            frmRptAccountSummary.FromDate = Convert.ToDateTime(DateTime.Now.AddYears(-1));
            frmRptAccountSummary.ToDate = Convert.ToDateTime(DateTime.Now);
            frmRptAccountSummary.ShowDialog();
        }

        private void mnuAskSilverRate_Click(object sender, EventArgs e)
        {
            frmSilverRate myForm = new frmSilverRate();
            myForm.ShowDialog();
        }

        private void mergeItemStockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmMergeItemStock myForm = new frmMergeItemStock();
            myForm.ShowDialog();
        }

        /// <summary>
        /// KarigarPrint decides which combo supplies the account; there is no fallback, so with the
        /// chosen combo empty nothing opens even if the other combo has a selection.
        /// </summary>
        private void accountCompactToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KarigarPrint)
            {
                if (cmbKarigarName.SelectedIndex >= 0)
                {
        
                    // Worker statements are limited to the Karigar customer type, the account
                    // branch uses UserType.All; both use report type 1 with no opening balance and
                    // null dates.
                    frmRptAccountSummary frmRptAccountSummary = new frmRptAccountSummary();
                    frmRptAccountSummary.ShowOnlyReport = true;
                    frmRptAccountSummary.ReportType = 1;
                    frmRptAccountSummary.CustTypeID = (Int32)UserType.Karigar;
                    frmRptAccountSummary.AccID = Convert.ToInt64(cmbKarigarName.SelectedValue);
                    frmRptAccountSummary.IncludeOpening = false;
                    frmRptAccountSummary.FromDate = null;
                    frmRptAccountSummary.ToDate = null;
                    frmRptAccountSummary.ShowDialog();
                    // Returning here changes nothing, as the else branch cannot run anyway.
                    return;
                }
            }
            else
            {
                if (cmbAccountName.SelectedIndex >= 0)
                {
                    frmRptAccountSummary frmRptAccountSummary = new frmRptAccountSummary();
                    frmRptAccountSummary.ShowOnlyReport = true;
                    frmRptAccountSummary.ReportType = 1;
                    frmRptAccountSummary.CustTypeID = (Int32)UserType.All;
                    frmRptAccountSummary.AccID = Convert.ToInt64(cmbAccountName.SelectedValue);
                    frmRptAccountSummary.IncludeOpening = false;
                    frmRptAccountSummary.FromDate = null;
                    frmRptAccountSummary.ToDate = null;
                    frmRptAccountSummary.ShowDialog();
                }
            }
        }

        private void accountOpeningBalanceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmAccOpeningStock frmAccOpeningStock = new frmAccOpeningStock();
            frmAccOpeningStock.ShowDialog();
        }

        /// <summary>
        /// The design master item opens the barcode print form, not a design editor.
        /// </summary>
        private void designMasterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmRptPrintBarcode frmRptPrintBarcode = new frmRptPrintBarcode();
            frmRptPrintBarcode.ShowDialog();
        }

        private void designOrderToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmDesignOrder frmDesignOrder = new frmDesignOrder();
            frmDesignOrder.ShowDialog();
        }

        /// <summary>
        /// Same as designOrderToolStripMenuItem1_Click, so the button and menu open the same order
        /// form.
        /// </summary>
        private void btnOrder_Click_1(object sender, EventArgs e)
        {
            frmDesignOrder frmDesignOrder = new frmDesignOrder();
            frmDesignOrder.ShowDialog();
        }

        #endregion

        /// <summary>
        /// Designer components are released only when disposing is true; base.Dispose always runs
        /// so the window handle is freed on both paths.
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
