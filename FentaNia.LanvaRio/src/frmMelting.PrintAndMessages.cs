/*
 * Keeps the melting lot screen's totals and outputs in step with what the user enters. Leaving a
 * weight box reformats its text and reruns CalculateTotal, while CalcAvgTouch totals the issue
 * grid and then runs SetCopper, CalcReqFine and CalcFineToAdd in that order. The Add Issue Fine
 * button reuses that chain and then adds the computed top-up as an ordinary issue row. Printing
 * and the three SMS actions work only once the lot has been saved, which they detect by ID greater
 * than zero. They also rely on MobileNumber, which is filled when the worker combo loses focus.
 */
using FentaNia.BLL;
using FentaNia.Report;
using FentaNia.LanvaRio.Reports;
using FentaNia.BOProperties;
using System;
using System.Data;
using System.Drawing.Printing;
using FentaNia.CollapsiblePanel;
using System.Windows.Forms;
using FentaNiaLib.Utilities;
using Customer = FentaNia.BLL.Customer;

namespace FentaNia.LanvaRio
{
    public partial class frmMelting : Form
    {
        /// <summary>
        /// Totals weight and fine over the issue grid and derives the average touch as fine over
        /// weight times 100. For example, rows of 10 and 5 weight with 9 and 3.5 fine give 15
        /// weight, 12.5 fine and a touch of 83.33.
        /// </summary>
        private void CalcAvgTouch()
        {
            try
            {
                // The three boxes are cleared first, so an exception later in the method leaves
                // them empty rather than holding stale totals.
                this.txtTotalIssueWeight.Text = "";
                this.txtAvgIssueTouch.Text = "";
                this.txtTotalIssueFine.Text = "";
                decimal AvgWt = 0, AvgTouch = 0, TotalIssueFine = 0;
                for (int i = 0; i <= this.grdDetails.Rows.Count - 1; i++)
                {
                    // A null cell converts to zero, so a blank row adds nothing to either sum.
                    AvgWt += Convert.ToDecimal(this.grdDetails.Rows[i].Cells["gcWeight"].Value);
                    TotalIssueFine += Convert.ToDecimal(this.grdDetails.Rows[i].Cells["gcFine"].Value);
                }
                this.grdDetails.DataSource = dtDetails;
                // With no issue weight the divisor becomes 1 instead of 0, so the touch shows 0.00
                // and no divide-by-zero exception is raised.
                AvgTouch = TotalIssueFine / ((AvgWt == 0) ? 1 : AvgWt) * 100;
                this.txtTotalIssueWeight.Text = AvgWt.ToString(WtDecimal);
                this.txtAvgIssueTouch.Text = AvgTouch.ToString("0.00");
                this.txtTotalIssueFine.Text = TotalIssueFine.ToString(WtDecimal);
                // These follow the new totals, so they must run after the text boxes above have
                // been refreshed.
                SetCopper();
                CalcReqFine();
                CalcFineToAdd();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void txtTargetGross_TextChanged(object sender, EventArgs e)
        {

        }

        private void pnlSearch_Paint(object sender, PaintEventArgs e)
        {

        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // An unsaved lot has no ID to report on, so the click then does nothing beyond
                // toggling the cursor.
                if (ID > 0)
                {
                    frmRptMelting frm = new frmRptMelting();
                    frm.LotID = ID;
                    frm.ShowOnlyReport = true;
                    frm.IsPrintClosingBalance = true;
                    frm.ShowDialog();
                    frm.Dispose();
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

        private void cmbKarigar_Leave(object sender, EventArgs e)
        {
            // With no worker selected, CustID and MobileNumber keep their earlier values, but
            // SetCode still runs.
            if (cmbKarigar.SelectedIndex >= 0)
            {
                CustID = Convert.ToInt64(cmbKarigar.SelectedValue);

                Customer objCust = new Customer();
                // The account summary is taken as of the form's date, and only its first row
                // supplies the mobile number used by the SMS handlers.
                DataSet dsAccount = objCust.GetAccountSumByDateAndAccountID(dtpDate.Value, CustID, GV.CompanyID, GV.QtyUnitInAcc);
                DataTable dtAccount = dsAccount.Tables[0];
                // If the summary has no rows, MobileNumber is cleared.
                if (dtAccount.Rows.Count > 0)
                {
                    MobileNumber = dtAccount.Rows[0]["Mobile"].ToString();
                }
                else
                {
                    MobileNumber = "";
                }
            }
            SetCode();
        }

        private void cmbLaborRateUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The labour total is recalculated both on selection change and on leave, so a unit
            // picked by mouse or typed in is counted either way.
            CalculateTotal();
        }

        private void cmbLaborRateUnit_Leave(object sender, EventArgs e)
        {
            CalculateTotal();
        }

        private readonly System.Windows.Forms.ToolTip hoverToolTip = new System.Windows.Forms.ToolTip();

        private void btnSearch_MouseHover(object sender, EventArgs e)
        {
            // Each hover attaches the text to the search button through the form's one ToolTip.
            hoverToolTip.SetToolTip(this.btnSearch, "Search(Alt+F)");
        }

        private void btnAddIssueFine_Click(object sender, EventArgs e)
        {
            // The copper and required fine must be up to date before CalcFineToAdd works out the
            // top-up it returns.
            SetCopper();
            CalcReqFine();
            decimal IssueFineToAdd = CalcFineToAdd();
            // Only a zero result is skipped, so a nonzero amount of either sign is posted as an
            // issue row.
            if (IssueFineToAdd != 0)
            {
                // The first type is selected and its leave handler is run as if the user had
                // tabbed out. The amount is then placed in the issue fine box, and the issue-add
                // handler posts it.
                cmbType.SelectedIndex = 0;
                cmbType_Leave(null, null);
                txtIssueFine.Text = CommonFunctions.FormatWt(IssueFineToAdd, GV.IsMg);
                btnAddIssue_Click(null, null);
            }
        }

        private void txtIssueWeight_Enter(object sender, EventArgs e)
        {
            // The item stock panel appears only when the stock grid has at least one row to choose
            // from.
            if (grdItemStock.Rows.Count > 0)
                pnlItemStock.Visible = true;
            else
                pnlItemStock.Visible = false;
        }

        private void txtScrap_Leave(object sender, EventArgs e)
        {
            // Non-numeric text is replaced by a formatted zero rather than rejected, so
            // CalculateTotal always reads a number. The sender is cast to TextBox, so this handler
            // suits text boxes only.
            if (NumChecking.IsNumeric(((TextBox)sender).Text))
            {
                ((TextBox)sender).Text = CommonFunctions.FormatWt(Convert.ToDecimal(((TextBox)sender).Text), GV.IsMg);
            }
            else
            {
                ((TextBox)sender).Text = CommonFunctions.FormatWt(0, GV.IsMg);
            }
            CalculateTotal();
        }

        private void frmMelting_Activated(object sender, EventArgs e)
        {
            // Pending window messages are processed before focus is moved, so the focus call is
            // not overridden by queued activation work.
            Application.DoEvents();
            if (OntheFlyAdd)
            {
                // When opened for an on-the-fly add, GV.FocusOnDate decides whether entry starts
                // at the date or at the required touch.
                if (GV.FocusOnDate)
                    dtpDate.Focus();
                else
                    txtRequireTouch.Focus();
            }
        }

        private void txtBagWtIssue_Leave(object sender, EventArgs e)
        {
            // This uses the same numeric check and zero fallback as the scrap box before the
            // totals are recalculated.
            if (NumChecking.IsNumeric(((TextBox)sender).Text))
            {
                ((TextBox)sender).Text = CommonFunctions.FormatWt(Convert.ToDecimal(((TextBox)sender).Text), GV.IsMg);
            }
            else
            {
                ((TextBox)sender).Text = CommonFunctions.FormatWt(0, GV.IsMg);
            }
            CalculateTotal();
        }

        private void txtRecBagWt_Leave(object sender, EventArgs e)
        {
            // This uses the same numeric check and zero fallback as the issue bag weight before
            // the totals are recalculated.
            if (NumChecking.IsNumeric(((TextBox)sender).Text))
            {
                ((TextBox)sender).Text = CommonFunctions.FormatWt(Convert.ToDecimal(((TextBox)sender).Text), GV.IsMg);
            }
            else
            {
                ((TextBox)sender).Text = CommonFunctions.FormatWt(0, GV.IsMg);
            }
            CalculateTotal();
        }

        private void btnSendSMS_Click(object sender, EventArgs e)
        {
            // The menu opens at the current mouse position, and its items choose which summary is
            // sent.
            cmSMS.Show(System.Windows.Forms.Control.MousePosition);
        }

        private void cmOnlyIssue_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // The number must be exactly 10 characters after trimming, so spaces around it are
                // tolerated but any other length is refused.
                if (MobileNumber.Trim().Length == 10)
                {
                    if (ID > 0)
                    {

                        CommonFunctions objComm = new CommonFunctions();
                        // The message is built from the issue gross, net weight and fine boxes
                        // exactly as they are displayed.
                        string strMsg = GV.GetSMSMessage(12, txtLotNo.Text, dtpDate.Text, txtGrossIssue.Text, txtTotalIssueWeightFinal.Text,
                            txtTotalIssueFineFinal.Text, "0", 1, 0);

                        // The remaining SMS count is checked before sending, and at zero or below
                        // nothing is sent.
                        if (GV.RemainingMsg < 1)
                        {
                            MessageBox.Show("Your SMS pack limit is over.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            return;
                        }
                        else
                        {
                            objComm.SendSMS(MobileNumber, strMsg, txtLotNo.Text, lblFormCaption.Text, GV.CompanyID, GV.UserID, true);
                            MessageBox.Show("SMS send successfully.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Please save " + lblFormCaption.Text + " then send SMS.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                }
                else
                {
                    MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        private void cmOnlyReceipt_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (MobileNumber.Trim().Length == 10)
                {
                    if (ID > 0)
                    {

                        CommonFunctions objComm = new CommonFunctions();
                        // Same flow as the issue message but with the received gross, net and fine
                        // values and a different trailing argument.
                        string strMsg = GV.GetSMSMessage(12, txtLotNo.Text, dtpDate.Text, txtRecGross.Text, txtRecNet.Text,
                            txtReceivedFine.Text, "0", 2, 0);

                        if (GV.RemainingMsg < 1)
                        {
                            MessageBox.Show("Your SMS pack limit is over.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            return;
                        }
                        else
                        {
                            objComm.SendSMS(MobileNumber, strMsg, txtLotNo.Text, lblFormCaption.Text, GV.CompanyID, GV.UserID, true);
                            MessageBox.Show("SMS send successfully.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // After a send, the remaining SMS count held in GV is lowered by one.
                            GV.RemainingMsg--;
                        }
                    }
                    else
                    {
                        MessageBox.Show("Please save " + lblFormCaption.Text + " then send SMS.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                }
                else
                {
                    MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        private void forParcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (MobileNumber.Trim().Length == 10)
                {
                    if (ID > 0)
                    {

                        CommonFunctions objComm = new CommonFunctions();

                        // Each difference is issued minus received, with a blank box read as zero.
                        // For example, 50.000 issued and 48.500 received gives D:1.500.
                        // Non-numeric text throws, and the catch below shows that error to the
                        // user.
                        decimal dGross = Convert.ToDecimal(txtGrossIssue.Text.Trim() == "" ? "0" : txtGrossIssue.Text.Trim()) -
                            Convert.ToDecimal(txtRecGross.Text.Trim() == "" ? "0" : txtRecGross.Text.Trim());
                        string strGross = dGross.ToString(WtDecimal);

                        decimal dNetWeight = Convert.ToDecimal(txtTotalIssueWeightFinal.Text.Trim() == "" ? "0" : txtTotalIssueWeightFinal.Text.Trim()) -
                            Convert.ToDecimal(txtRecNet.Text.Trim() == "" ? "0" : txtRecNet.Text.Trim());
                        string strNetWeight = dNetWeight.ToString(WtDecimal);

                        // Each part reads as issued, received and difference in brackets. The fine
                        // difference is copied as shown in its own box rather than computed here.
                        string strMsgGross = "(I:" + txtGrossIssue.Text + " R:" + txtRecGross.Text + " D:" + strGross + ")";
                        string strMsgNetWt = "(I:" + txtTotalIssueWeightFinal.Text + " R:" + txtRecNet.Text + " D:" + strNetWeight + ")";
                        string strMsgFine = "(I:" + txtTotalIssueFineFinal.Text + " R:" + txtReceivedFine.Text + " D:" + txtFineDifference.Text + ")";
                        // Labour has no issued or received side, so both are sent as 0 and the
                        // total labour appears as the difference.
                        string strMsgLabor = "(I:0 R:0 D:" + txtTotalLabor.Text + ")";
                        string strMsg = GV.GetSMSMessage(12, txtLotNo.Text, dtpDate.Text, strMsgGross, strMsgNetWt,strMsgFine,
                            strMsgLabor, 3, 0);

                        // As in the other SMS actions, a count below one stops the send.
                        if (GV.RemainingMsg < 1)
                        {
                            MessageBox.Show("Your SMS pack limit is over.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            return;
                        }
                        else
                        {
                            objComm.SendSMS(MobileNumber, strMsg, txtLotNo.Text, lblFormCaption.Text, GV.CompanyID, GV.UserID, true);
                            MessageBox.Show("SMS send successfully.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Please save " + lblFormCaption.Text + " then send SMS.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                }
                else
                {
                    MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        private void cmbReturnItem_KeyUp(object sender, KeyEventArgs e)
        {
            // F2 opens the item form prefilled with whatever was typed, letting a missing item be
            // created without leaving this screen.
            if (e.KeyCode == Keys.F2)
            {
                frmItem2 frmItm = new frmItem2();
                frmItm.OnTheFlyAdd = true;
                frmItm.ItemName = cmbReturnItem.Text.Trim();
                frmItm.ShowDialog();
                // Only a saved item, with an ID greater than zero, reloads the list and selects
                // the new entry. Cancelling leaves the combo untouched.
                if (frmItm.ID > 0)
                {
                    // The list is fetched afresh so the new item is included, and a copy of the
                    // table is bound to the combo.
                    DataTable dtItemTable = GM.GetItemListByCatIDs(1, "", "", -1);
                    ComboUtils.FillComboBox(cmbReturnItem, dtItemTable.Copy(), true, "ItemName", "ItemID");
                    cmbReturnItem.SelectedValue = frmItm.ID;
                }
            }
        }

        private void dtpDate_Leave(object sender, EventArgs e)
        {
            // Leaving the date always sends focus to the required touch, whichever control the
            // user tabbed toward.
            txtRequireTouch.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not when called from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
