/*
 * Opens the account summary report form as a modal dialog, with settings taken from this account
 * screen. Each print menu handler builds a fresh report form and sets its report and detail codes.
 * It copies the account, the opening-balance and subtotal check boxes, and an optional date range
 * from the two date pickers. The compact all-accounts variant clears the account so that every
 * account of a type is covered.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using FentaNia.LanvaRio.Reports;

namespace FentaNia.LanvaRio
{
    public partial class frmAccountKarigar : Form
    {
        /// <summary>
        /// Report form with ReportType 2 and DetailType 3 for the current AccID, including the
        /// subtotal option and the account type.
        /// </summary>
        private void UpDownWisePrintAllAccount_Click(object sender, EventArgs e)
        {
            frmRptAccountSummary objfrm = new frmRptAccountSummary();
            objfrm.ShowOnlyReport = true;
            objfrm.ReportType = 2;
            objfrm.DetailType = 3;
            objfrm.WithSubTotal = chkWithSubTotal.Checked;
            objfrm.CustTypeID = AccTypeID;
            objfrm.AccountName = AccountName;
            objfrm.IncludeOpening = chkIncludeOpening.Checked;

            objfrm.AccID = AccID;
            // An unchecked date picker passes null rather than a date, so that end of the range is
            // left open.
            if (dtpFromDate.Checked)
                objfrm.FromDate = dtpFromDate.Value.Date;
            else
                objfrm.FromDate = null;

            // Moves the end date to the last second of that day so entries on it are included; for
            // example, 5 March 00:00 plus one day minus one second gives 5 March 23:59:59.
            if (dtpToDate.Checked)
                objfrm.ToDate = dtpToDate.Value.Date.AddDays(1).AddSeconds(-1);
            else
                objfrm.ToDate = null;

            objfrm.ShowDialog();

        }

        /// <summary>
        /// Same as the handler above except DetailType 2.
        /// </summary>
        private void onlyUdharToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmRptAccountSummary objfrm = new frmRptAccountSummary();
            objfrm.ShowOnlyReport = true;
            objfrm.ReportType = 2;
            objfrm.DetailType = 2;
            objfrm.WithSubTotal = chkWithSubTotal.Checked;
            objfrm.CustTypeID = AccTypeID;
            objfrm.AccountName = AccountName;
            objfrm.IncludeOpening = chkIncludeOpening.Checked;
            objfrm.AccID = AccID;

            if (dtpFromDate.Checked)
                objfrm.FromDate = dtpFromDate.Value.Date;
            else
                objfrm.FromDate = null;

            if (dtpToDate.Checked)
                objfrm.ToDate = dtpToDate.Value.Date.AddDays(1).AddSeconds(-1);
            else
                objfrm.ToDate = null;

            objfrm.ShowDialog();
        }

        private void allAccountsCompactToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmRptAccountSummary objfrm = new frmRptAccountSummary();
            objfrm.ShowOnlyReport = true;
            // With the search panel shown, the type comes from the combo box, or 0 when nothing is
            // selected. Otherwise it is 3 only when AccTypeID is 3, and 0 for any other type.
            if (pnlSearch.Visible)
            {
                objfrm.CustTypeID = Convert.ToInt32(cmbType.SelectedIndex >= 0 ? cmbType.SelectedValue : 0);
            }
            else
            {
                objfrm.CustTypeID = AccTypeID == 3 ? 3 : 0;
            }

            objfrm.ReportType = 1;
            objfrm.IncludeOpening = chkIncludeOpening.Checked;
            // AccID 0, with ReportType 1 and no account name, asks for every account rather than
            // the current one.
            objfrm.AccID = 0;
            if (dtpFromDate.Checked)
                objfrm.FromDate = dtpFromDate.Value.Date;
            else
                objfrm.FromDate = null;

            if (dtpToDate.Checked)
                objfrm.ToDate = dtpToDate.Value.Date.AddDays(1).AddSeconds(-1);
            else
                objfrm.ToDate = null;
            objfrm.ShowDialog();
        }

        private void dateWisePrintSelectedAccount_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// DetailType 1 for the current account; unlike the two other ReportType 2 handlers it
        /// passes no subtotal flag and no account type.
        /// </summary>
        private void UPDownWisePrintSelectedAccount_Click(object sender, EventArgs e)
        {
            frmRptAccountSummary objfrm = new frmRptAccountSummary();
            objfrm.ShowOnlyReport = true;
            objfrm.ReportType = 2;
            objfrm.DetailType = 1;
            objfrm.AccountName = AccountName;
            objfrm.IncludeOpening = chkIncludeOpening.Checked;

            objfrm.AccID = AccID;
            if (dtpFromDate.Checked)
                objfrm.FromDate = dtpFromDate.Value.Date;
            else
                objfrm.FromDate = null;

            if (dtpToDate.Checked)
                objfrm.ToDate = dtpToDate.Value.Date.AddDays(1).AddSeconds(-1);
            else
                objfrm.ToDate = null;
            objfrm.ShowDialog();
        }
    }
}
