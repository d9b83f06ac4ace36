/*
 * Shows the voucher audit log for a chosen user, operation, branch and date range, first in a grid
 * and, on Print, as a Crystal report built from the same table. Load checks the view right, sets
 * labels, combo lists, weight format and layout, seeds the date pickers from FromDate and ToDate,
 * then runs a search so the grid opens already filled. The search stores its rows in dtSearch, and
 * PrintReport binds that same table to the report without querying again. The grid and the viewer
 * sit in the same place, and each button shows one and hides the other.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FentaNiaLib.Utilities;
using FentaNia.Report.Reports;

namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptLog : Form
    {
        /// <summary>
        /// Weight format sent to the report's WtDecimal formula: "0" by default, "0.000" when
        /// GV.IsMg is set.
        /// </summary>
        private string WtDecimal = "0";

        /// <summary>
        /// Rows of the last search. The grid shows them and PrintReport prints them, so a print
        /// reflects the last search, not filter edits made after it.
        /// </summary>
        public DataTable dtSearch;
        private DateTime searchFromDate, searchToDate;
        
        /// <summary>
        /// Set by the caller before showing. Load uses FromDate to seed the from-picker, and uses
        /// ToDate only when ShowOnlyReport is true. PrintReport overwrites both from the pickers
        /// and nulls them when a picker is unchecked.
        /// </summary>
        public DateTime? FromDate;
        public DateTime? ToDate;
        /// <summary>
        /// When true, Load applies both caller dates with the pickers checked, and PrintReport
        /// keeps them instead of reading the pickers.
        /// </summary>
        public bool ShowOnlyReport;

        public frmRptLog()
        {
            InitializeComponent();            
        }
        
        #region Control Events
        
        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmRptLogMgmt_Load(object sender, EventArgs e)
        {
            try
            {
                // Turns one character of GV.UserRights into a rights array indexed by
                // enmUserRights. Without the view flag the form closes before any query runs.
                if (UserRightsMgmt.UserRights(GV.UserRights.Substring(142, 1))[(int)(enmUserRights.enmView)] != true)
                    this.Close();
                else
                {
                    this.Height = Screen.PrimaryScreen.WorkingArea.Height - 5;
                    this.Top = 0;
                    SetLabelText();
                    FormNavigation.ClearControls(pnlMain.Controls);
                    FormBgSettings.SetBg(this, "Log  Report",
                        FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, (int)enmRPT.RptLog), GV.LanguageID);
                    FillCombo();
                    SetWtDecimals();
                    pnlMain.Top = imgTitle.Bottom + 10;
                    // With no caller date, the from-picker is left unchecked and set one month
                    // back, e.g. from the 15th of a month to the 15th of the previous one.
                    if (FromDate != null)
                    {
                        dtpFromDate.Checked = true;
                        dtpFromDate.Value = (DateTime)FromDate;
                    }
                    else
                    {
                        dtpFromDate.Checked = false;
                        dtpFromDate.Value = DateTime.Today.Date.AddMonths(-1);
                    }
                    // Ends at 23:59:59 today so a search includes every entry logged today.
                    dtpToDate.Value = DateTime.Today.AddHours(23).AddMinutes(59).AddSeconds(59);                    
                    rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                    // The caller's ToDate replaces the end-of-day value above.
                    if (ShowOnlyReport == true)
                    {
                        if (FromDate != null)
                        {
                            dtpFromDate.Checked = true;
                            dtpFromDate.Value = FromDate.Value;
                        }
                        if (ToDate != null)
                        {
                            dtpToDate.Checked = true;
                            dtpToDate.Value = ToDate.Value;
                        }
                    }
                    // Stacks the grid and the viewer in the same area below pnlDetail. With
                    // designer sizes, the panel height becomes 551+27=578, the grid height
                    // 578−73−15=490, and the top pnlDetail.Bottom+5=77+5=82. The width is read
                    // from a fresh instance's designer width minus 20.
                    grdLog.Left = rptView.Left = pnlMain.Left;
                    pnlMain.Height = pnlMain.Height + 27;
                    using (frmRptLog frmSize = new frmRptLog()) pnlMain.Width = frmSize.Width - 20;
                    grdLog.Height = rptView.Height = pnlMain.Height - pnlDetail.Height - 15;
                    grdLog.Top = rptView.Top = pnlDetail.Bottom + 5;                    
                    // The viewer starts hidden, and the search that follows fills the grid before
                    // the form appears.
                    rptView.Visible = false;
                    btnSearch_Click(null, null);
                }
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK); }
            finally { this.Cursor = Cursors.Arrow; }

        }

        /// <summary>
        /// Only WtDecimal depends on IsMg. The quantity columns always show whole numbers.
        /// </summary>
        private void SetWtDecimals()
        {
            if (GV.IsMg)
                WtDecimal = "0.000";
            grdLog.Columns["gcOldQty"].DefaultCellStyle.Format = "0";
            grdLog.Columns["gcNewQty"].DefaultCellStyle.Format = "0";            
        }

        /// <summary>
        /// Table 1 of the operation list feeds the user names and table 0 the operations. The
        /// branch combo shows CompName and holds CompID, and preselects the current company. It is
        /// hidden when branches are off or this company has a parent, but searches still read its
        /// value.
        /// </summary>
        private void FillCombo()
        {
            DataSet logDs = new FentaNia.BLL.UserMgmt().GetOperationList(GV.CompanyID);
            ComboUtils.FillComboBox(cmbUser, logDs.Tables[1], false, "UserName");
            ComboUtils.FillComboBox(cmbOperation, logDs.Tables[0], false, "Operation");
            ComboUtils.FillComboBox(cmbCompany, GM.GetBranchList(),true, "CompName", "CompID");
            cmbCompany.SelectedValue = GV.CompanyID;
            if (!GV.BranchEnabled || GV.ParentCompID > 0)
            {
                cmbCompany.Visible = false;
                lblCompany.Visible = false;
            }
        }

        /// <summary>
        /// Autocomplete runs only while the combo has text.
        /// </summary>
        private void ComboSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }

        /// <summary>
        /// Empty text passes unchecked. Text not matching a list item shows a message and returns
        /// focus to the combo.
        /// </summary>
        private void ComboSearch_KeyLeave(object sender, EventArgs e)
        {
            if (((ComboBox)sender).Text != "")
                if (!ComboUtils.CanAutoCompleteCombo((ComboBox)sender))
                {
                    MessageBox.Show("Please Select From List", GV.MsgTitle, MessageBoxButtons.OK);
                    ((ComboBox)sender).Focus();
                }
        }

        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            FormBgSettings.SetMandatoryFields(this, e);
        }

        /// <summary>
        /// Swaps the grid for the viewer before building the report. The cursor is reset in finally
        /// even if the report fails.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                grdLog.Visible = false;
                rptView.Visible = true;
                PrintReport();
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK); }
            finally { this.Cursor = Cursors.Arrow; }
        }

        /// <summary>
        /// Only Gujarati replaces texts. Hindi and English keep the designer captions.
        /// </summary>
        private void SetLabelText()
        {
            if (GV.LanguageID == (int)enmLanguage.enmGujarati)
            {
                label1.Text = GujaratiLabel._19;
                lblFromDate.Text = GujaratiLabel._101;
                lblToDate.Text = GujaratiLabel._102;
                grdLog.Columns["gcLogDate"].HeaderText = GujaratiLabel._835;
                grdLog.Columns["gcOperation"].HeaderText = GujaratiLabel._836;
                grdLog.Columns["gcVocherNo"].HeaderText = GujaratiLabel._837;
                grdLog.Columns["gcVoucherDate"].HeaderText = GujaratiLabel._838;                
                grdLog.Columns["gcNewFine"].HeaderText = GujaratiLabel._48;
                grdLog.Columns["gcNewNet"].HeaderText = GujaratiLabel._175;
                grdLog.Columns["gcNewAmount"].HeaderText = GujaratiLabel._49;
                grdLog.Columns["gcNote"].HeaderText = GujaratiLabel._58;                
                grdLog.Columns["gcUserName"].HeaderText = GujaratiLabel._19;                
                return;
            }
            if (GV.LanguageID == (int)enmLanguage.enmHindi)
                return;
            if (GV.LanguageID == (int)enmLanguage.enmEnglish)
                return;
        }

        private void PrintReport()
        {            
            // Unless in report-only mode, the picker values replace the caller's dates. An
            // unchecked picker then clears its date.
            if (ShowOnlyReport == false)
            {
                FromDate = dtpFromDate.Value;
                ToDate = dtpToDate.Value;
            }
            if (dtpFromDate.Checked == false)
                FromDate = null;
            if (dtpToDate.Checked == false)
                ToDate = null;
            // dtSearch must already be filled, which Load does through its initial search. An
            // empty result leaves the viewer shown but with no report bound.
            if (dtSearch.Rows.Count <= 0)
            {
                MessageBox.Show("NoRecord", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            crptLog rpt = new crptLog();
            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            // Each formula gets a quoted string literal so the report treats it as text. The dates
            // are the last search's; an unchecked picker gives '' and the report prints no date.
            rpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text.Replace("'", "''") + "'";
            rpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + (dtpFromDate.Checked == true ? searchFromDate.Date.ToString("dd/MM/yyyy") : "") + "'";
            rpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + (dtpToDate.Checked == true ? searchToDate.Date.ToString("dd/MM/yyyy") : "") + "'";
            rpt.DataDefinition.FormulaFields["Header2"].Text = "'" + (GV.BillTitle2 ?? "").Replace("'", "''") + "'";
            rpt.DataDefinition.FormulaFields["CompanyName"].Text = "'" + (GV.BillTitle ?? "").Replace("'", "''") + "'";
            rpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
            rpt.SetDataSource(dtSearch);
            CrystalDecisions.CrystalReports.Engine.ReportDocument oldReport = rptView.ReportSource as CrystalDecisions.CrystalReports.Engine.ReportDocument;
            rptView.ReportSource = rpt;
            if (oldReport != null)
            {
                oldReport.Close();
                oldReport.Dispose();
            }
        }
        
        /// <summary>
        /// Esc closes the form through the close image handler. This works from any control because
        /// KeyPreview is on.
        /// </summary>
        private void frmRptLog_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)27)
                imgClose_Click(sender, e);
        }

        /// <summary>
        /// Both date pickers use this handler, so Enter in either one prints rather than searches.
        /// </summary>
        private void dtpFromDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                btnPrint_Click(sender, e);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                rptView.Visible = false;
                grdLog.Visible = true;
                // An unchecked picker sends no date, so that end of the range is open. User and
                // operation are sent as typed text. The company falls back to GV.CompanyID when
                // nothing is selected.
                dtSearch = new FentaNia.BLL.UserMgmt().GetLogReport(dtpFromDate.Checked ? dtpFromDate.Value : (DateTime?)null, dtpToDate.Checked ? dtpToDate.Value : (DateTime?)null, cmbUser.Text.ToString(), cmbOperation.Text.ToString(), Convert.ToInt32(cmbCompany.SelectedIndex < 0 ? GV.CompanyID : cmbCompany.SelectedValue));                
                searchFromDate = dtpFromDate.Value;
                searchToDate = dtpToDate.Value;
                // Old amounts get two decimals on every search. New amounts get N2 from the
                // designer.
                grdLog.Columns["gcOldAmount"].DefaultCellStyle.Format = "0.00";                
                grdLog.DataSource = dtSearch;
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK); }
            finally { this.Cursor = Cursors.Arrow; }
        }

        /// <summary>
        /// Ctrl+P and Ctrl+E act on the viewer even while the grid is shown, using whatever report
        /// was last bound.
        /// </summary>
        private void frmRptLog_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control == true && e.KeyCode == Keys.P)
                rptView.PrintReport();
            if (e.Control == true && e.KeyCode == Keys.E)
                rptView.ExportReport();
        }
        #endregion
    }
}
