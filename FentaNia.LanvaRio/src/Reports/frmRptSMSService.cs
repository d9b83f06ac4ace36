/*
 * Lists logged text messages for a date range, voucher and status, and can show the same rows as a
 * printable report. On load it fills the voucher and status combos, runs one search straight away,
 * and then lays out the grid and the report viewer in the same slot under the filter panel.
 * dtSearch is the state they share: btnSearch_Click replaces it and binds it to the grid, and
 * PrintReport binds that same table to the report. The initial search runs before the date pickers
 * are set to today, so it uses whatever values they hold at that moment.
 */
using FentaNia.BLL;
using FentaNia.BOProperties;
using FentaNia.Report.Reports;
using FentaNiaLib.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports;
using CrystalDecisions.Shared;
using UserMgmt = FentaNia.BLL.UserMgmt;

namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptSMSService : Form
    {
        /// <summary>
        /// Holds the last search result. It stays null until btnSearch_Click completes without an
        /// exception, and PrintReport reads it without searching again.
        /// </summary>
        public DataTable dtSearch;
        #region"Form Events ====================================================="
        public frmRptSMSService()
        {
            InitializeComponent();
        }

        #region "Minimize and Close button"
        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }
        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region " formevents "
        private void frmRptSMSServiceMgmt_Load(object sender, EventArgs e)
        {
            try
            {
                // Makes the form the working area's height less 5 pixels and pins it to the top
                // edge of the screen.
                this.Height = Screen.PrimaryScreen.WorkingArea.Height - 5;

                this.Top = 0;

                SetLabelText();
                FormNavigation.ClearControls(this.pnlMain.Controls);

                FormBgSettings.SetBg(this, "SMS  Report", UserMgmt.GetUserRightsforPage(GV.UserRights, 185), GV.LanguageID);

                // The combos are filled before the search because btnSearch_Click passes their
                // Text as filters.
                FillCombo();
                btnSearch_Click(null, null);

                pnlMain.Top = imgTitle.Bottom + 10;
                // These run after the initial search, so they only affect later searches.
                dtpToDate.Value = DateTime.Now.Date;
                dtpFromDate.Value = DateTime.Now.Date;

                grdSMS.Left = rptView.Left = pnlMain.Left;
                pnlMain.Height = pnlMain.Height + 27;
                // A new instance has the designer's borderless size, 1034 pixels wide, so the
                // panel becomes 1014 wide.
                using (frmRptSMSService frmSize = new frmRptSMSService())
                    pnlMain.Width = (frmSize.Width - 20);

                // The grid and viewer share one area below pnlDetail. With designer sizes, 551 +
                // 27 = 578, minus 73 and 15, gives 490.
                grdSMS.Height = rptView.Height = pnlMain.Height - pnlDetail.Height - 15;
                // With pnlDetail at top 4 and height 73, its bottom is 77, so the grid and viewer
                // start at 82.
                grdSMS.Top = rptView.Top = pnlDetail.Bottom + 5;
                // The grid is shown first, and the viewer appears only after a print.
                rptView.Visible = false;
            }
            catch (Exception ex)
            {
                // Any failure during load is shown as a message, and the form stays open.
                MessageBox.Show(ex.Message, GV.MsgTitle);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }
        private void FillCombo()
        {
            DataSet dsCombo = new UserMgmt().GetVoucherList(GV.CompanyID);
            // Depends on GetVoucherList returning vouchers in its first table and statuses in its
            // second.
            ComboUtils.FillComboBox(cmbVoucher, dsCombo.Tables[0], false, "Form");
            ComboUtils.FillComboBox(cmbStatus, dsCombo.Tables[1], false, "Status");

        }
        #endregion

        #region "Auto Combo"
        private void ComboSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo(((ComboBox)sender), e);
            }
        }

        private void ComboSearch_KeyLeave(object sender, EventArgs e)
        {
            // Empty text passes. Any other text that can't be matched to a list item keeps the
            // user in the combo.
            if (((ComboBox)sender).Text != "" && (ComboUtils.CanAutoCompleteCombo(((ComboBox)sender)) == false))
            {
                MessageBox.Show("Please Select From List", GV.MsgTitle);
                ((ComboBox)sender).Focus();
            }
        }
        #endregion

        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            FentaNiaLib.Utilities.FormBgSettings.SetMandatoryFields(this, e);
        }
        #endregion

        #region "Button Events ========================================================="
       
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Visibility is swapped before binding, so the viewer stays visible even when
                // PrintReport finds no rows.
                grdSMS.Visible = false;
                rptView.Visible = true;
                PrintReport();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        #endregion

        #region "Methods ================================================================"
        private void SetLabelText()
        {
            // Only language 0 relabels controls, and other language IDs keep the designer text.
            if (GV.LanguageID == 0)
            {
                lblVoucher.Text = GujaratiLabel._19;
                lblFromDate.Text = GujaratiLabel._101;
                lblToDate.Text = GujaratiLabel._102;
                
                grdSMS.Columns["gcLogDate"].HeaderText = GujaratiLabel._835;
                grdSMS.Columns["gcOperation"].HeaderText = GujaratiLabel._836;
                grdSMS.Columns["gcVocherNo"].HeaderText = GujaratiLabel._837;
                grdSMS.Columns["gcVoucherDate"].HeaderText = GujaratiLabel._838;
                grdSMS.Columns["gcNewFine"].HeaderText = GujaratiLabel._48;
                grdSMS.Columns["gcNewNet"].HeaderText = GujaratiLabel._175;
                grdSMS.Columns["gcNewAmount"].HeaderText = GujaratiLabel._49;
                grdSMS.Columns["gcNote"].HeaderText = GujaratiLabel._58;
                grdSMS.Columns["gcUserName"].HeaderText = GujaratiLabel._19;
                
            }
            else if (GV.LanguageID == 1)
            {
            }
            else
            {
            }
        }

        private void PrintReport()
        {
            DateTime FromDate = dtpFromDate.Value;
            DateTime ToDate = dtpToDate.Value;

            // With no rows, the user sees a message and the viewer keeps whatever report it had
            // before.
            if (dtSearch.Rows.Count > 0)
            {
                crptSMSService crptSMSService1 = new crptSMSService();

                rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                // The report shows the rows from the last search, even if the filters were changed
                // after it.
                crptSMSService1.SetDataSource(dtSearch);
                CrystalDecisions.CrystalReports.Engine.ReportDocument oldReport = rptView.ReportSource as CrystalDecisions.CrystalReports.Engine.ReportDocument;
                rptView.ReportSource = crptSMSService1;
                if (oldReport != null)
                {
                    oldReport.Close();
                    oldReport.Dispose();
                }
            }
            else
            {
                MessageBox.Show("NoRecord", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void frmRptSMSService_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape. Because the form has KeyPreview, Escape from any control
            // closes the form.
            if (e.KeyChar == 27)
            {
                imgClose_Click(sender, e);
            }
        }

        #endregion

        private void dtpFromDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Both date pickers use this handler, so Enter in either one prints rather than
            // searches.
            if (e.KeyChar == '\r')
            {
                btnPrint_Click(sender, e);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                rptView.Visible = false;
                grdSMS.Visible = true;

                // The combos' Text is passed as typed, so text that isn't in the list still
                // reaches the query.
                dtSearch = new UserMgmt().GetSMSLogReport(dtpFromDate.Value, dtpToDate.Value, cmbVoucher.Text.ToString(), cmbStatus.Text.ToString(), GV.CompanyID);
                grdSMS.DataSource = dtSearch;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        private void grdReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void grdLog_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void frmRptSMSService_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+P and Ctrl+E go to the viewer whether or not it is visible, because KeyPreview
            // sends them to the form first.
            if (e.Control && e.KeyCode == Keys.P)
                rptView.PrintReport();
            if (e.Control && e.KeyCode == Keys.E)
                rptView.ExportReport();
        }
    }
}
