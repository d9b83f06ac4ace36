/*
 * Sends an artisan account's ledger or item-wise report to the account's mobile number. Each menu
 * handler checks the stored number and builds a hidden report form. It copies this screen's
 * filters onto that form and runs its print path with direct export on. It then passes the
 * exported file name to CommonFunctions.WhatsAppSingleMessage. The ledger handlers differ only in
 * ReportType, DetailType and how they map the account type, and share the date, opening-balance
 * and subtotal settings. A checkbox change reloads either the search list or the single-account
 * detail, depending on which panel is showing.
 */
using FentaNia.BLL;
using FentaNia.Report;
using System;
using System.Windows.Forms;

namespace FentaNia.LanvaRio
{
    public partial class frmAccountKarigar : Form
    {
        /// <summary>
        /// Sends the summary report (ReportType 1). Unlike the detail handlers, it sets no
        /// AccountName or DetailType, and it takes the account type from the search combo when the
        /// search panel is open.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // The wait cursor is set before the try, so the finally restores it even when the
            // number is rejected or the report throws.
            Cursor = Cursors.WaitCursor;
            try
            {

                // Only the length after trimming is tested, so exactly 10 characters pass, while a
                // number written with a leading 0 or a country code (11 or more characters) is
                // rejected.
                if (MobileNumber.Trim().Length == 10)
                {
                    using FentaNia.LanvaRio.Reports.frmRptAccountSummary frm = new Reports.frmRptAccountSummary();
                    // ShowOnlyReport and DirectExport are set before btnPrint_Click is called
                    // directly with null arguments, so that handler must not rely on sender or
                    // event args.
                    frm.ShowOnlyReport = true;
                    frm.ReportType = 1;
                    // With the search panel open, the combo's value is used, or 0 when nothing is
                    // selected (SelectedIndex -1). Otherwise type 3 stays 3 and every other type
                    // becomes 0.
                    if (pnlSearch.Visible)
                        frm.CustTypeID = Convert.ToInt32(cmbType.SelectedIndex >= 0 ? cmbType.SelectedValue : 0);
                    else
                        frm.CustTypeID = (AccTypeID == 3 ? 3 : 0);
                    frm.AccID = AccID;
                    frm.IncludeOpening = chkIncludeOpening.Checked;
                    // An unchecked picker sends null, which leaves that end of the range open.
                    if (dtpFromDate.Checked)
                        frm.FromDate = dtpFromDate.Value.Date;
                    else
                        frm.FromDate = null;
                    // The end is widened to the last second of the chosen day: day D plus one day
                    // minus one second gives D 23:59:59, so entries timed later that day are still
                    // included.
                    if (dtpToDate.Checked)
                        frm.ToDate = dtpToDate.Value.Date.AddDays(1).AddSeconds(-1);
                    else
                        frm.ToDate = null;

                    frm.DirectExport = true;
                    // WhatsappFileName is read only after this call returns, so sending depends on
                    // btnPrint_Click having exported the file and set that name.
                    frm.btnPrint_Click(null, null);
                    CommonFunctions objCommon = new CommonFunctions();
                    objCommon.WhatsAppSingleMessage(MobileNumber, "", frm.WhatsappFileName, "");
                }
                else
                {
                    MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                // Any failure, including one from export or sending, is shown as a message rather
                // than rethrown.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Detail report (ReportType 2) whose DetailType comes from the subtotal checkbox: checked
        /// gives 0 and unchecked gives 1. WithSubTotal itself is not set here.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {

                if (MobileNumber.Trim().Length == 10)
                {
                    using FentaNia.LanvaRio.Reports.frmRptAccountSummary frm = new Reports.frmRptAccountSummary();
                    frm.ShowOnlyReport = true;
                    frm.ReportType = 2;
                    if (chkWithSubTotal.Checked)
                        frm.DetailType = 0;
                    else
                        frm.DetailType = 1;
                    // Unlike the summary handler, this passes the account's own type unchanged.
                    frm.CustTypeID = AccTypeID;
                    frm.AccountName = AccountName;
                    frm.IncludeOpening = chkIncludeOpening.Checked;
                    frm.AccID = AccID;
                    if (dtpFromDate.Checked)
                        frm.FromDate = dtpFromDate.Value.Date;
                    else
                        frm.FromDate = null;
                    if (dtpToDate.Checked)
                        frm.ToDate = dtpToDate.Value.Date.AddDays(1).AddSeconds(-1);
                    else
                        frm.ToDate = null;
                    frm.DirectExport = true;
                    frm.btnPrint_Click(null, null);
                    CommonFunctions objCommon = new CommonFunctions();
                    objCommon.WhatsAppSingleMessage(MobileNumber, "", frm.WhatsappFileName, "");
                }
                else
                {
                    MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Detail variant with a fixed DetailType 4. Here the subtotal choice travels in
        /// WithSubTotal instead of selecting the DetailType.
        /// </summary>
        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {

                if (MobileNumber.Trim().Length == 10)
                {
                    using FentaNia.LanvaRio.Reports.frmRptAccountSummary frm = new Reports.frmRptAccountSummary();
                    frm.ShowOnlyReport = true;
                    frm.ReportType = 2;
                    frm.DetailType = 4;
                    frm.WithSubTotal = chkWithSubTotal.Checked;
                    frm.CustTypeID = AccTypeID;
                    frm.AccountName = AccountName;
                    frm.IncludeOpening = chkIncludeOpening.Checked;
                    frm.AccID = AccID;
                    if (dtpFromDate.Checked)
                        frm.FromDate = dtpFromDate.Value.Date;
                    else
                        frm.FromDate = null;
                    if (dtpToDate.Checked)
                        frm.ToDate = dtpToDate.Value.Date.AddDays(1).AddSeconds(-1);
                    else
                        frm.ToDate = null;
                    frm.DirectExport = true;
                    frm.btnPrint_Click(null, null);
                    CommonFunctions objCommon = new CommonFunctions();
                    objCommon.WhatsAppSingleMessage(MobileNumber, "", frm.WhatsappFileName, "");
                }
                else
                {
                    MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Detail variant with DetailType 3. Its type mapping is the reverse of the summary
        /// handler's: it sends 0 for type 3 and the account's type otherwise.
        /// </summary>
        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {

                if (MobileNumber.Trim().Length == 10)
                {
                    using FentaNia.LanvaRio.Reports.frmRptAccountSummary frm = new Reports.frmRptAccountSummary();
                    frm.ShowOnlyReport = true;
                    frm.ReportType = 2;
                    frm.DetailType = 3;
                    frm.WithSubTotal = chkWithSubTotal.Checked;
                    // Example: AccTypeID 3 gives 0, and AccTypeID 2 gives 2.
                    frm.CustTypeID = (AccTypeID == 3 ? 0 : AccTypeID);
                    frm.AccountName = AccountName;
                    frm.IncludeOpening = chkIncludeOpening.Checked;
                    frm.AccID = AccID;
                    if (dtpFromDate.Checked)
                        frm.FromDate = dtpFromDate.Value.Date;
                    else
                        frm.FromDate = null;
                    if (dtpToDate.Checked)
                        frm.ToDate = dtpToDate.Value.Date.AddDays(1).AddSeconds(-1);
                    else
                        frm.ToDate = null;
                    frm.DirectExport = true;
                    frm.btnPrint_Click(null, null);
                    CommonFunctions objCommon = new CommonFunctions();
                    objCommon.WhatsAppSingleMessage(MobileNumber, "", frm.WhatsappFileName, "");
                }
                else
                {
                    MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Detail variant with DetailType 2, filled the same way as the DetailType 4 handler.
        /// </summary>
        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {

                if (MobileNumber.Trim().Length == 10)
                {
                    using FentaNia.LanvaRio.Reports.frmRptAccountSummary frm = new Reports.frmRptAccountSummary();
                    frm.ShowOnlyReport = true;
                    frm.ReportType = 2;
                    frm.DetailType = 2;
                    frm.WithSubTotal = chkWithSubTotal.Checked;
                    frm.CustTypeID = AccTypeID;
                    frm.AccountName = AccountName;
                    frm.IncludeOpening = chkIncludeOpening.Checked;
                    frm.AccID = AccID;
                    if (dtpFromDate.Checked)
                        frm.FromDate = dtpFromDate.Value.Date;
                    else
                        frm.FromDate = null;
                    if (dtpToDate.Checked)
                        frm.ToDate = dtpToDate.Value.Date.AddDays(1).AddSeconds(-1);
                    else
                        frm.ToDate = null;
                    frm.DirectExport = true;
                    frm.btnPrint_Click(null, null);
                    CommonFunctions objCommon = new CommonFunctions();
                    objCommon.WhatsAppSingleMessage(MobileNumber, "", frm.WhatsappFileName, "");
                }
                else
                {
                    MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Sends the item-wise summary through a different report form. It uses this form's
        /// Fromdate and Todate values rather than the date pickers, and it sets no opening or
        /// subtotal options.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                if (MobileNumber.Trim().Length == 10)
                {
                    using var f = new Reports.frmRptItemWiseSummaryForKarigar();
                    f.AccID = AccID;
                    f.DirectExport = true;
                    f.ShowOnlyReport = true;
                    f.FromDate = Fromdate;
                    f.ToDate = Todate;
                    // The form's Load handler is called directly with nulls instead of showing the
                    // form, so the export and WhatsappFileName must come from that call.
                    f.frmRptItemWiseSummoryForKarigar_Load(null, null);
                    CommonFunctions objCommon = new CommonFunctions();
                    if (f.WhatsappFileName != "")
                        objCommon.WhatsAppSingleMessage(MobileNumber, "", f.WhatsappFileName, "");
                }
                else
                {
                    MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Reloads the visible list so the change takes effect at once: the search results when the
        /// search panel shows, otherwise the single account's detail.
        /// </summary>
        private void chkIncludingZero_CheckedChanged(object sender, EventArgs e)
        {
            if (pnlSearch.Visible)
                AccountSearch();
            else
                BindAccountDetail();
        }

        /// <summary>
        /// Disposes the designer's component container only on explicit disposal. When disposing is
        /// false, only the base cleanup runs.
        /// </summary>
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
