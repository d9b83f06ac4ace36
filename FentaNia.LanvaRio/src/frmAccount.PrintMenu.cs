/*
 * Opens account report windows from the account form's print menu. Each click handler creates a
 * new frmRptAccountSummary, copies the form's current choices into its properties, and shows it
 * modally. Those choices are the type combo, the current account id and name, the option check
 * boxes and the two date pickers. ReportType 0, 1 or 2 picks summary, compact or detailed, and
 * DetailType picks the detailed variant. The summary handler also writes the combo's type into
 * this.AccTypeID, and the other handlers read that field, so which menu item ran earlier can
 * change later reports.
 */
using FentaNia.BLL;
using FentaNia.LanvaRio.Reports;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FentaNia.LanvaRio
{
    public partial class frmAccount : Form
    {
        #region Form Events

        #endregion

        #region Form Methods
        /// <summary>
        /// Rebinds the account detail when focus leaves the from-date picker, so a newly picked
        /// start date takes effect. Any exception from BindAccountDetail is shown in a message box
        /// rather than thrown on. The finally block restores the arrow cursor whether binding
        /// succeeded or failed.
        /// </summary>
        private void dtpFromDate_Leave(object sender, EventArgs e)
        {

            try
            {
                BindAccountDetail();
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

        #region FormControlEvents


        /// <summary>
        /// Summary report (ReportType 0) for the chosen account type, with AccID 0 and IsBranch
        /// set.
        /// </summary>
        private void summaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmRptAccountSummary fRptAccountSummary = new frmRptAccountSummary();
            fRptAccountSummary.ShowOnlyReport = true;
            // The chained assignment also stores this type in this.AccTypeID, which the compact
            // and detailed handlers read later. When the combo has no selection (SelectedIndex
            // -1), type 0 is used.
            fRptAccountSummary.CustTypeID = this.AccTypeID = Convert.ToInt32(cmbType.SelectedIndex < 0 ? 0 : cmbType.SelectedValue);
            fRptAccountSummary.ReportType = 0;
            fRptAccountSummary.AccID = 0;
            fRptAccountSummary.IsBranch = true;
            // An unchecked picker passes null, so the report gets no bound on that side.
            if (dtpFromDate.Checked)
                fRptAccountSummary.FromDate = dtpFromDate.Value.Date;
            else
                fRptAccountSummary.FromDate = null;
            // The to-date is pushed to the last second of the picked day. Midnight plus one day
            // minus one second gives 23:59:59 of the same day, so entries made during that day
            // still fall inside the range.
            if (dtpToDate.Checked)
                fRptAccountSummary.ToDate = dtpToDate.Value.Date.AddDays(1).AddSeconds(-1);
            else
                fRptAccountSummary.ToDate = null;
            // ShowDialog blocks until the report window is closed, so this handler returns only
            // afterwards.
            fRptAccountSummary.ShowDialog();

        }

        /// <summary>
        /// Compact report (ReportType 1) for the account held in this.AccID, with detail rows when
        /// chkShowDetail is ticked.
        /// </summary>
        private void selectedAccountCompactToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmRptAccountSummary fRptAccountSummary = new frmRptAccountSummary();
            fRptAccountSummary.ShowOnlyReport = true;
            fRptAccountSummary.ReportType = 1; //compact
            fRptAccountSummary.WithDetails = chkShowDetail.Checked;
            // When the search panel is shown, the type comes from the combo. Otherwise an
            // AccTypeID of 44 is kept and every other value becomes 0.
            if (this.pnlSearch.Visible)
                fRptAccountSummary.CustTypeID = Convert.ToInt32(cmbType.SelectedIndex < 0 ? 0 : cmbType.SelectedValue);
            else
                fRptAccountSummary.CustTypeID = this.AccTypeID == 44 ? 44 : 0;  //if Supplier then Common 44 else 0
            fRptAccountSummary.AccID = this.AccID;
            fRptAccountSummary.IncludeOpening = chkIncludeOpening.Checked;
            if (dtpFromDate.Checked)
                fRptAccountSummary.FromDate = dtpFromDate.Value.Date;
            else
                fRptAccountSummary.FromDate = null;
            if (dtpToDate.Checked)
                fRptAccountSummary.ToDate = dtpToDate.Value.Date.AddDays(1).AddSeconds(-1);
            else
                fRptAccountSummary.ToDate = null;
            fRptAccountSummary.ShowDialog();
        }

        /// <summary>
        /// Detailed report (ReportType 2) with DetailType 4, a date-wise sum. The two handlers
        /// after it set the same properties and differ only in DetailType.
        /// </summary>
        private void dateWisePrintAllAccount_Click(object sender, EventArgs e)
        {
            //this is for all customers/all suppliers/all branches
            frmRptAccountSummary fRptAccountSummary = new frmRptAccountSummary();
            fRptAccountSummary.ShowOnlyReport = true;
            fRptAccountSummary.ReportType = 2; //Detailed
            fRptAccountSummary.DetailType = 4; //datewise sum of all customer
            fRptAccountSummary.WithSubTotal = chkWithSubTotal.Checked;
            // An AccTypeID of 44 is sent as 0 and any other value is sent unchanged. The compact
            // handlers do the reverse. For example, AccTypeID 12 is passed as 12 here but as 0 to
            // the compact report when the search panel is hidden.
            fRptAccountSummary.CustTypeID = this.AccTypeID == 44 ? 0 : this.AccTypeID; //To Deteremine All
            fRptAccountSummary.AccountName = AccountName;
            fRptAccountSummary.IncludeOpening = chkIncludeOpening.Checked;
            fRptAccountSummary.AccID = this.AccID;
            if (dtpFromDate.Checked)
                fRptAccountSummary.FromDate = dtpFromDate.Value.Date;
            else
                fRptAccountSummary.FromDate = null;
            if (dtpToDate.Checked)
                fRptAccountSummary.ToDate = dtpToDate.Value.Date.AddDays(1).AddSeconds(-1);
            else
                fRptAccountSummary.ToDate = null;
            fRptAccountSummary.ShowDialog();
        }

        /// <summary>
        /// Same setup as the date-wise handler above, with DetailType 3.
        /// </summary>
        private void UpDownWisePrintAllAccount_Click(object sender, EventArgs e)
        {
            frmRptAccountSummary fRptAccountSummary = new frmRptAccountSummary();
            fRptAccountSummary.ShowOnlyReport = true;
            fRptAccountSummary.ReportType = 2; //Detailed
            fRptAccountSummary.DetailType = 3; //updown sum of all customer
            fRptAccountSummary.WithSubTotal = chkWithSubTotal.Checked;
            fRptAccountSummary.CustTypeID = this.AccTypeID == 44 ? 0 : this.AccTypeID; //To Deteremine All
            fRptAccountSummary.AccountName = AccountName;
            fRptAccountSummary.IncludeOpening = chkIncludeOpening.Checked;
            fRptAccountSummary.AccID = this.AccID;
            if (dtpFromDate.Checked)
                fRptAccountSummary.FromDate = dtpFromDate.Value.Date;
            else
                fRptAccountSummary.FromDate = null;
            if (dtpToDate.Checked)
                fRptAccountSummary.ToDate = dtpToDate.Value.Date.AddDays(1).AddSeconds(-1);
            else
                fRptAccountSummary.ToDate = null;
            fRptAccountSummary.ShowDialog();
        }

        /// <summary>
        /// Same setup again, with DetailType 2.
        /// </summary>
        private void onlyUdharToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmRptAccountSummary fRptAccountSummary = new frmRptAccountSummary();
            fRptAccountSummary.ShowOnlyReport = true;
            fRptAccountSummary.ReportType = 2; //Detailed
            fRptAccountSummary.DetailType = 2; //udhar sum of all customer
            fRptAccountSummary.WithSubTotal = chkWithSubTotal.Checked;
            fRptAccountSummary.CustTypeID = this.AccTypeID == 44 ? 0 : this.AccTypeID; //To Deteremine All
            fRptAccountSummary.AccountName = AccountName;
            fRptAccountSummary.IncludeOpening = chkIncludeOpening.Checked;
            fRptAccountSummary.AccID = this.AccID;
            if (dtpFromDate.Checked)
                fRptAccountSummary.FromDate = dtpFromDate.Value.Date;
            else
                fRptAccountSummary.FromDate = null;
            if (dtpToDate.Checked)
                fRptAccountSummary.ToDate = dtpToDate.Value.Date.AddDays(1).AddSeconds(-1);
            else
                fRptAccountSummary.ToDate = null;
            fRptAccountSummary.ShowDialog();
        }

        /// <summary>
        /// Sets the same properties as the selected-account compact handler. The only difference is
        /// that it passes AccID 0 instead of this.AccID.
        /// </summary>
        private void allAccountsCompactToolStripMenuItem_Click(object sender, EventArgs e)
        {

            frmRptAccountSummary fRptAccountSummary = new frmRptAccountSummary();
            fRptAccountSummary.ShowOnlyReport = true;
            fRptAccountSummary.WithDetails = chkShowDetail.Checked;
            if (this.pnlSearch.Visible)
                fRptAccountSummary.CustTypeID = Convert.ToInt32(cmbType.SelectedIndex < 0 ? 0 : cmbType.SelectedValue);
            else
                fRptAccountSummary.CustTypeID = this.AccTypeID == 44 ? 44 : 0;  //if Supplier then Common 44 else 0
            fRptAccountSummary.ReportType = 1; //compact
            fRptAccountSummary.IncludeOpening = chkIncludeOpening.Checked;
            fRptAccountSummary.AccID = 0;
            if (dtpFromDate.Checked)
                fRptAccountSummary.FromDate = dtpFromDate.Value.Date;
            else
                fRptAccountSummary.FromDate = null;
            if (dtpToDate.Checked)
                fRptAccountSummary.ToDate = dtpToDate.Value.Date.AddDays(1).AddSeconds(-1);
            else
                fRptAccountSummary.ToDate = null;
            fRptAccountSummary.ShowDialog();
        }

        private void dateWisePrintSelectedAccount_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Detailed report with DetailType 1 for the current account. Unlike the other detailed
        /// handlers, it sets neither CustTypeID nor WithSubTotal, so the report keeps its own
        /// values for those.
        /// </summary>
        private void UPDownWisePrintSelectedAccount_Click(object sender, EventArgs e)
        {
            //Print UPDown of selected customer
            frmRptAccountSummary fRptAccountSummary = new frmRptAccountSummary();
            fRptAccountSummary.ShowOnlyReport = true;
            fRptAccountSummary.ReportType = 2; //Detailed
            fRptAccountSummary.DetailType = 1; //updown
            fRptAccountSummary.AccountName = AccountName;
            fRptAccountSummary.IncludeOpening = chkIncludeOpening.Checked;
            fRptAccountSummary.AccID = this.AccID;
            if (dtpFromDate.Checked)
                fRptAccountSummary.FromDate = dtpFromDate.Value.Date;
            else
                fRptAccountSummary.FromDate = null;
            if (dtpToDate.Checked)
                fRptAccountSummary.ToDate = dtpToDate.Value.Date.AddDays(1).AddSeconds(-1);
            else
                fRptAccountSummary.ToDate = null;
            fRptAccountSummary.ShowDialog();
        }


        #endregion


    }
}
