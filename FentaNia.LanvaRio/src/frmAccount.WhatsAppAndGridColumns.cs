/*
 * Sends account statement and item summary reports for the current account to its mobile number
 * over WhatsApp, and lets staff choose which customer grid columns are shown. Each send handler
 * checks that the trimmed mobile number is ten characters long. It then copies the form's date
 * pickers, check boxes and account fields into a hidden report form set for direct export, runs
 * that form's print or load handler itself, and passes the resulting file name to
 * CommonFunctions.WhatsAppSingleMessage. The column panel turns checklist items into grid column
 * visibility, stores the choice as a string of 1 and 0 characters in GV.AccountString and the
 * company settings, and then resizes and shifts the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNia.BOProperties;
using FentaNia.LanvaRio.Reports;
using CompanySetting = FentaNia.BLL.CompanySetting;

namespace FentaNia.LanvaRio
{
    public partial class frmAccount : Form
    {
        /// <summary>
        /// Sends the ReportType 1 statement. The finally block restores the cursor after a send,
        /// after an invalid number and after any exception, whose message is shown instead of
        /// leaving the handler.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // A number is accepted only when it is exactly ten characters after trimming; its
                // characters are not checked here.
                if (MobileNumber.Trim().Length == 10)
                {
                    // The report form is created but never shown. ShowOnlyReport and DirectExport
                    // are set before the print call, so the form exports instead of waiting for
                    // the user.
                    frmRptAccountSummary rpt = new frmRptAccountSummary();
                    rpt.ShowOnlyReport = true;
                    rpt.ReportType = 1;
                    rpt.WithDetails = this.chkShowDetail.Checked;
                    if (pnlSearch.Visible == true)
                    {
                        // With no combo selection the type is 0. Otherwise the selected value is
                        // converted, so a SelectedValue that is not numeric throws and is reported
                        // by the catch.
                        rpt.CustTypeID = Convert.ToInt32(cmbType.SelectedIndex < 0 ? 0 : cmbType.SelectedValue);
                    }
                    else
                    {
                        // Without the search panel, only the value 44 is passed on and every other
                        // AccTypeID becomes 0. The other statement handlers map the same field the
                        // opposite way.
                        rpt.CustTypeID = AccTypeID == 44 ? 44 : 0;
                    }
                    rpt.AccID = AccID;
                    rpt.IncludeOpening = chkIncludeOpening.Checked;
                    // An unchecked picker sends null, which leaves the report without that bound.
                    if (dtpFromDate.Checked == true)
                        rpt.FromDate = dtpFromDate.Value.Date;
                    else
                        rpt.FromDate = null;
                    // The end date is moved to the last second of the chosen day, so entries timed
                    // later that day stay inside the range. A picker set to any hour of a day
                    // yields that day at 23:59:59.
                    if (dtpToDate.Checked == true)
                        rpt.ToDate = dtpToDate.Value.Date.AddDays(1).AddSeconds(-1);
                    else
                        rpt.ToDate = null;
                    rpt.DirectExport = true;
                    // The print handler is called directly with a null sender and null args.
                    // WhatsappFileName is read only after it returns, so this call must stay
                    // before the send.
                    rpt.btnPrint_Click(null, null);
                    CommonFunctions cf = new CommonFunctions();
                    cf.WhatsAppSingleMessage(MobileNumber, "", rpt.WhatsappFileName, "");
                    rpt.Dispose();
                }
                else
                    MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally { this.Cursor = Cursors.Arrow; }
        }

        /// <summary>
        /// Opens the menu that holds the send handlers below, 10 left of and 40 above the button's
        /// Left and Top values. The same ten-character check runs here and again in each handler.
        /// </summary>
        private void btnWhatsapp_Click(object sender, EventArgs e)
        {
            if (MobileNumber.Trim().Length == 10)
                cmWhatsapp.Show(btnWhatsapp.Left - 10, btnWhatsapp.Top - 40);
            else
                MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Sends a ReportType 2 report. The subtotal box picks DetailType 0 when checked and 1 when
        /// not, rather than setting WithSubTotal as the next three handlers do.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (MobileNumber.Trim().Length == 10)
                {
                    frmRptAccountSummary rpt = new frmRptAccountSummary();
                    rpt.ShowOnlyReport = true;
                    rpt.ReportType = 2;
                    if (chkWithSubTotal.Checked)
                    {
                        rpt.DetailType = 0;
                    }
                    else
                    {
                        rpt.DetailType = 1;
                    }
                    // Here 44 becomes 0, and any other AccTypeID is passed on unchanged.
                    rpt.CustTypeID = AccTypeID == 44 ? 0 : AccTypeID;
                    rpt.AccountName = AccountName;
                    rpt.IncludeOpening = chkIncludeOpening.Checked;
                    rpt.AccID = AccID;
                    if (dtpFromDate.Checked == true)
                        rpt.FromDate = dtpFromDate.Value.Date;
                    else
                        rpt.FromDate = null;
                    if (dtpToDate.Checked == true)
                        rpt.ToDate = dtpToDate.Value.Date.AddDays(1).AddSeconds(-1);
                    else
                        rpt.ToDate = null;
                    rpt.DirectExport = true;
                    rpt.btnPrint_Click(null, null);
                    CommonFunctions cf = new CommonFunctions();
                    cf.WhatsAppSingleMessage(MobileNumber, "", rpt.WhatsappFileName, "");
                    rpt.Dispose();
                }
                else
                    MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally { this.Cursor = Cursors.Arrow; }
        }

        /// <summary>
        /// Works like the handler above, except that DetailType is fixed at 4 and the subtotal box
        /// goes to WithSubTotal.
        /// </summary>
        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (MobileNumber.Trim().Length == 10)
                {
                    frmRptAccountSummary rpt = new frmRptAccountSummary();
                    rpt.ShowOnlyReport = true;
                    rpt.ReportType = 2;
                    rpt.DetailType = 4;
                    rpt.WithSubTotal = chkWithSubTotal.Checked;
                    rpt.CustTypeID = AccTypeID == 44 ? 0 : AccTypeID;
                    rpt.AccountName = AccountName;
                    rpt.IncludeOpening = chkIncludeOpening.Checked;
                    rpt.AccID = AccID;
                    if (dtpFromDate.Checked == true)
                        rpt.FromDate = dtpFromDate.Value.Date;
                    else
                        rpt.FromDate = null;
                    if (dtpToDate.Checked == true)
                        rpt.ToDate = dtpToDate.Value.Date.AddDays(1).AddSeconds(-1);
                    else
                        rpt.ToDate = null;
                    rpt.DirectExport = true;
                    rpt.btnPrint_Click(null, null);
                    CommonFunctions cf = new CommonFunctions();
                    cf.WhatsAppSingleMessage(MobileNumber, "", rpt.WhatsappFileName, "");
                    rpt.Dispose();
                }
                else
                    MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally { this.Cursor = Cursors.Arrow; }
        }

        /// <summary>
        /// Same flow, with DetailType 3.
        /// </summary>
        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (MobileNumber.Trim().Length == 10)
                {
                    frmRptAccountSummary rpt = new frmRptAccountSummary();
                    rpt.ShowOnlyReport = true;
                    rpt.ReportType = 2;
                    rpt.DetailType = 3;
                    rpt.WithSubTotal = chkWithSubTotal.Checked;
                    rpt.CustTypeID = AccTypeID == 44 ? 0 : AccTypeID;
                    rpt.AccountName = AccountName;
                    rpt.IncludeOpening = chkIncludeOpening.Checked;
                    rpt.AccID = AccID;
                    if (dtpFromDate.Checked == true)
                        rpt.FromDate = dtpFromDate.Value.Date;
                    else
                        rpt.FromDate = null;
                    if (dtpToDate.Checked == true)
                        rpt.ToDate = dtpToDate.Value.Date.AddDays(1).AddSeconds(-1);
                    else
                        rpt.ToDate = null;
                    rpt.DirectExport = true;
                    rpt.btnPrint_Click(null, null);
                    CommonFunctions cf = new CommonFunctions();
                    cf.WhatsAppSingleMessage(MobileNumber, "", rpt.WhatsappFileName, "");
                    rpt.Dispose();
                }
                else
                    MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally { this.Cursor = Cursors.Arrow; }
        }

        /// <summary>
        /// Same flow, with DetailType 2.
        /// </summary>
        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (MobileNumber.Trim().Length == 10)
                {
                    frmRptAccountSummary rpt = new frmRptAccountSummary();
                    rpt.ShowOnlyReport = true;
                    rpt.ReportType = 2;
                    rpt.DetailType = 2;
                    rpt.WithSubTotal = chkWithSubTotal.Checked;
                    rpt.CustTypeID = AccTypeID == 44 ? 0 : AccTypeID;
                    rpt.AccountName = AccountName;
                    rpt.IncludeOpening = chkIncludeOpening.Checked;
                    rpt.AccID = AccID;
                    if (dtpFromDate.Checked == true)
                        rpt.FromDate = dtpFromDate.Value.Date;
                    else
                        rpt.FromDate = null;
                    if (dtpToDate.Checked == true)
                        rpt.ToDate = dtpToDate.Value.Date.AddDays(1).AddSeconds(-1);
                    else
                        rpt.ToDate = null;
                    rpt.DirectExport = true;
                    rpt.btnPrint_Click(null, null);
                    CommonFunctions cf = new CommonFunctions();
                    cf.WhatsAppSingleMessage(MobileNumber, "", rpt.WhatsappFileName, "");
                    rpt.Dispose();
                }
                else
                    MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally { this.Cursor = Cursors.Arrow; }
        }

        /// <summary>
        /// Sends the item-wise summary. Its range comes from the Fromdate and Todate fields, not
        /// from the date pickers, and the include-opening, detail and subtotal boxes play no part.
        /// </summary>
        private void itemWiseSummaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (MobileNumber.Trim().Length == 10)
                {
                    frmRptItemWiseSummaryForKarigar rpt = new frmRptItemWiseSummaryForKarigar();
                    rpt.AccID = AccID;
                    rpt.DirectExport = true;
                    rpt.ShowOnlyReport = true;
                    rpt.FromDate = Fromdate;
                    rpt.ToDate = Todate;
                    // The form's Load handler is invoked directly, so the report is built and
                    // exported without the form being shown; WhatsappFileName is read afterwards.
                    rpt.frmRptItemWiseSummoryForKarigar_Load(null, null);
                    CommonFunctions cf = new CommonFunctions();
                    if (rpt.WhatsappFileName != "")
                        cf.WhatsAppSingleMessage(MobileNumber, "", rpt.WhatsappFileName, "");
                    rpt.Dispose();
                }
                else
                    MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally { this.Cursor = Cursors.Arrow; }
        }

        /// <summary>
        /// Hides the column panel without applying or saving the checklist; only btnDone does that.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            pnlAccount.Visible = false;
        }

        /// <summary>
        /// Checklist indexes 0 to 10 map to fixed columns, and item 4 controls both cash columns.
        /// The checklist must have at least eleven items, or GetItemChecked throws.
        /// </summary>
        private void btnDone_Click(object sender, EventArgs e)
        {
            grdCustomer.Columns["gcGroupName"].Visible = chkAccountGridCol.GetItemChecked(0);
            grdCustomer.Columns["gcName"].Visible = chkAccountGridCol.GetItemChecked(1); 
            grdCustomer.Columns["gcContactPerson"].Visible = chkAccountGridCol.GetItemChecked(2); 
            grdCustomer.Columns["gcMobile"].Visible = chkAccountGridCol.GetItemChecked(3);
            grdCustomer.Columns["gcCashUdhar"].Visible = chkAccountGridCol.GetItemChecked(4);
            grdCustomer.Columns["gcCashJama"].Visible = chkAccountGridCol.GetItemChecked(4);
            grdCustomer.Columns["gcPhone"].Visible = chkAccountGridCol.GetItemChecked(5);
            grdCustomer.Columns["gcAddress"].Visible = chkAccountGridCol.GetItemChecked(6);
            grdCustomer.Columns["gcCity"].Visible = chkAccountGridCol.GetItemChecked(7);
            grdCustomer.Columns["gcRemark"].Visible = chkAccountGridCol.GetItemChecked(8);
            grdCustomer.Columns["gcCreditDays"].Visible = chkAccountGridCol.GetItemChecked(9);
            grdCustomer.Columns["gcCreditLimit"].Visible = chkAccountGridCol.GetItemChecked(10);
            CompanySetting cm = new CompanySetting();
            string AccountString = "";
            // Writes one character per checklist item, in item order, so the saved string lines up
            // with the indexes used above.
            for (int i = 0; i < chkAccountGridCol.Items.Count; i++)
            {
                // Only CheckState.Checked gives 1; an indeterminate item counts as 0.
                if (chkAccountGridCol.GetItemCheckState(i) == CheckState.Checked)
                {
                    AccountString += "1";
                }
                else
                {
                    AccountString += "0";
                }
            }
            // Nine 0 characters follow the item flags. With eleven items and the first three
            // checked, the result is 11100000000 followed by 000000000, twenty characters in all.
            AccountString += "000000000";
            // The in-memory GV.AccountString is set first, and the same string is then written to
            // the company settings for GV.CompanyID.
            GV.AccountString = AccountString;
            cm.UpdateCompSettingForAccount(GV.CompanyID, GV.AccountString);    
            // Resizing runs after the column visibility has changed, and the panel closes last.
            GridWidth();
            pnlAccount.Visible = false;
        }

        /// <summary>
        /// Widens and shifts the grid once for each checked checklist item, skipping the last two
        /// items. Each change builds on the grid's current size and position, not on a fixed base.
        /// </summary>
        private void GridWidth()
        {
            // grdCustomer.DataSource must be a DataTable here. Any other source makes the cast
            // yield null, and DefaultView then throws.
            var view = (grdCustomer.DataSource as DataTable).DefaultView;
            DataTable dt = view.ToTable().Clone();
            int width = 0;

            for (var i = 0; i < chkAccountGridCol.Items.Count-2; i++)
            {
                if (chkAccountGridCol.GetItemChecked(i) == true)
                {
                    width += 1;

                    // While the grid's right edge is within pnlMain, the grid grows by 80. Once a
                    // step carries it past that edge, the next check sets the width to 1325.
                    if (grdCustomer.Right <= pnlMain.Right)
                    {
                        grdCustomer.Width = grdCustomer.Width + 80;
                    }
                    if (grdCustomer.Right > pnlMain.Right)
                    {
                        grdCustomer.Width = 1325;
                    }

                    // The grid moves 40 left for each checked item while its left edge is not left
                    // of pnlMain, and it never goes below 10. Starting at Left 100 with pnlMain at
                    // 0, three checked items give 60, then 20, then 10.
                    if (grdCustomer.Left >= pnlMain.Left)
                    {
                        grdCustomer.Left=grdCustomer.Left - 40;
                         if(grdCustomer.Left<10)
                    {
                        grdCustomer.Left = 10;
                    }
                    }
                }
            }
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            pnlAccount.Visible = false;
        }

        /// <summary>
        /// Reloads the list through AccountSearch when the search panel is visible and through
        /// BindAccountDetail otherwise, the same panel test the statement handler uses.
        /// </summary>
        private void chkIncludingZero_CheckedChanged(object sender, EventArgs e)
        {
            if (pnlSearch.Visible == true)
                AccountSearch();
            else
                BindAccountDetail();
        }

        /// <summary>
        /// Disposes the designer's component container only on an explicit dispose and only if one
        /// was created, then lets the base form release its controls.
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
