/*
 * Shows a Crystal account-status report built from a DataTable the caller supplies in dt, after
 * checking that both chosen dates fall inside the company financial year held in GV. The caller
 * sets dt, ShowAllAccounts, ReportType and, for report-only mode, ShowOnlyReport with FromDate,
 * ToDate and AccountName before the form loads, because the Load handler reads them.
 * btnPrint_Click validates the dates, can drop zero-amount rows, and fills the report's header
 * formula fields. It loads the report from AccountStatus.rpt when that file exists and otherwise
 * uses the embedded CrptAccountStatus. With KeyPreview on, Esc closes the form, Ctrl+P prints,
 * Ctrl+E exports, and Enter moves focus from field to field.
 */
using System;
using System.Windows.Forms;
using FentaNia.CymeTroSilverPro;
using System.Data;
using CrystalDecisions.Shared;
using Microsoft.Reporting.WinForms;
using FentaNiaLib.Utilities;
using System.Collections.Generic;
using FentaNia.Report.Reports;
using FentaNia.LanvaRio;

namespace FentaNia.CymeTro.Reports
{
    public partial class frmEACRptAccountStatus : Form
    {
        public string VoucherNo = "";
        public bool ShowOnlyReport;
        public int CustomerID;
        public DateTime FromDate, ToDate;
        public int AccountID;
        
        public byte VoucherType = 1;
        
        private string PageName = "ECR Report";
        /// <summary>
        /// The rows the report shows; btnPrint_Click never changes this table and only reads it
        /// through a DataView, so one table can be printed again with other filters.
        /// </summary>
        public DataTable dt = new DataTable();
        /// <summary>
        /// When false, rows whose Amount is zero are left out of the report; when true, every row
        /// in dt is shown.
        /// </summary>
        public bool ShowAllAccounts = true;
        /// <summary>
        /// Read only in report-only mode, where it is copied into cmbName.
        /// </summary>
        public string AccountName = "";
        /// <summary>
        /// Starts as "0" and becomes "0.000" in the Load handler when GV.IsMg is set.
        /// </summary>
        public string WtDecimal = "0";
        /// <summary>
        /// Passed to the report's ReportType formula as a quoted string literal.
        /// </summary>
        public string ReportType = "2";

        /// <summary>
        /// One document for the whole life of the form; each print with the external file calls
        /// Load on it again before the fields are set.
        /// </summary>
        CrystalDecisions.CrystalReports.Engine.ReportDocument rpt = new CrystalDecisions.CrystalReports.Engine.ReportDocument();

        public frmEACRptAccountStatus()
        {
            InitializeComponent();
        }

        private void frmRptECR_Load(object sender, EventArgs e)
        {
            FentaNiaLib.Utilities.FormBgSettings.SetBg(this, "Account Summary", BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, Forms.frmRptAccountStatus));
            // The form must see keys before the focused control does, or the Esc, Ctrl+P and
            // Ctrl+E handlers would not fire.
            this.KeyPreview = true;
            if (GV.IsMg)
            {
                WtDecimal = "0.000";
            }
            if (ShowOnlyReport)
            {
                pnlPrint.Visible = false;
                // The pickers must hold the caller's dates before btnPrint_Click runs, because
                // DateValidation and the FromDate and ToDate formulas read the pickers, not these
                // fields.
                dtFromDate.Value = Convert.ToDateTime(FromDate);
                dtToDate.Value = Convert.ToDateTime(ToDate);
                cmbName.Text = AccountName;
                // The report is built at once, so any date or empty-data message appears while the
                // form is still loading.
                btnPrint_Click(sender, e);
                // The viewer takes over the hidden panel's space, for example top 149 and height
                // 504 become top 34 and height 614, using the panel's top of 34 and height of 110.
                rptView.Top = pnlPrint.Top;
                rptView.Height = rptView.Height + pnlPrint.Height;
            }
            else
            {
                FillComboBoxes();
                // Defaults to the whole financial year, with the start date cut to midnight so it
                // never fails the lower bound check.
                dtFromDate.Value = GV.CompanyYearStartDate.Date;
                dtToDate.Value = GV.CompanyYearEndDate;
            }
        }

        /// <summary>
        /// Checks each picker on its own against the inclusive year bounds, time of day included.
        /// On the first failure it shows a message, moves focus to that picker and returns false.
        /// </summary>
        private bool DateValidation()
        {
            if (dtFromDate.Value < GV.CompanyYearStartDate || dtFromDate.Value > GV.CompanyYearEndDate)
            {
                MessageBox.Show("Please Enter From Date Between Financial Year Start Date And Financial Year End Date", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                dtFromDate.Focus();
                return false;
            }
            if (dtToDate.Value < GV.CompanyYearStartDate || dtToDate.Value > GV.CompanyYearEndDate)
            {
                MessageBox.Show("Please Enter To Date Between Financial Year Start Date And Financial Year End Date", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                dtToDate.Focus();
                return false;
            }
            return true;
        }
        private void FillComboBoxes()
        {
        }
        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (DateValidation())
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    // With no rows, only a message is shown, and the viewer keeps whatever report
                    // it showed before.
                    if (dt.Rows.Count <= 0)
                    {
                        MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        DataView dtView = new DataView(dt);
                        if (!ShowAllAccounts)
                        {
                            // DataView filter syntax that needs an Amount column in dt. For
                            // example, amounts 500, 0 and -200 leave 500 and -200.
                            dtView.RowFilter = "(Amount <> 0)";
                        }
                        
                        // The relative path is resolved against the process's current directory,
                        // so a file placed there takes the place of the embedded report.
                        if (System.IO.File.Exists("AccountStatus.rpt"))
                        {
                            rpt.Load("AccountStatus.rpt");
                            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                            // Each value is wrapped in single quotes so the report treats it as a
                            // string literal. The same set of fields is set again in the embedded
                            // branch below, and the two lists must stay the same.
                            rpt.DataDefinition.FormulaFields["Title"].Text = GM.FormulaText(this.lblFormCaption.Text);
                            rpt.DataDefinition.FormulaFields["Header"].Text = GM.FormulaText(GV.BillTitle);
                            rpt.DataDefinition.FormulaFields["Credit"].Text = GM.FormulaText(GV.CrTerm);
                            rpt.DataDefinition.FormulaFields["Debit"].Text = GM.FormulaText(GV.DbTerm);
                            // The dates are formatted day first, and the "/" in the format string
                            // is replaced by the current culture's date separator.
                            rpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + this.dtFromDate.Value.Date.ToString("dd/MM/yyyy") + "'";
                            rpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + this.dtToDate.Value.Date.ToString("dd/MM/yyyy") + "'";
                            rpt.DataDefinition.FormulaFields["Header2"].Text = GM.FormulaText(GV.BillTitle2);
                            rpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = GM.FormulaText(GV.LogoImgUrl);
                            rpt.DataDefinition.FormulaFields["ShowPageNoAndPrintDate"].Text = "'" + GV.ShowPageNoAndPrintDate + "'";
                            rpt.DataDefinition.FormulaFields["GSTNO"].Text = GM.FormulaText(GV.GSTIN);
                            rpt.DataDefinition.FormulaFields["PAN"].Text = GM.FormulaText(GV.PAN);
                            rpt.DataDefinition.FormulaFields["Address"].Text = GM.FormulaText(GV.CompanyAddress);
                            rpt.DataDefinition.FormulaFields["ReportType"].Text = GM.FormulaText(ReportType);
                            // ToTable copies only the rows that pass the filter into a new table,
                            // which becomes the report's data.
                            rpt.SetDataSource(dtView.ToTable());
                            rptView.ReportSource = rpt;
                        }
                        else
                        {
                            // Embedded report class, used only when AccountStatus.rpt is not
                            // found.
                            CrystalDecisions.CrystalReports.Engine.ReportDocument previous = rptView.ReportSource as CrystalDecisions.CrystalReports.Engine.ReportDocument;
                            CrptAccountStatus s = new CrptAccountStatus();
                            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                            s.DataDefinition.FormulaFields["Title"].Text = GM.FormulaText(this.lblFormCaption.Text);
                            s.DataDefinition.FormulaFields["Header"].Text = GM.FormulaText(GV.BillTitle);
                            s.DataDefinition.FormulaFields["Credit"].Text = GM.FormulaText(GV.CrTerm);
                            s.DataDefinition.FormulaFields["Debit"].Text = GM.FormulaText(GV.DbTerm);
                            s.DataDefinition.FormulaFields["FromDate"].Text = "'" + this.dtFromDate.Value.Date.ToString("dd/MM/yyyy") + "'";
                            s.DataDefinition.FormulaFields["ToDate"].Text = "'" + this.dtToDate.Value.Date.ToString("dd/MM/yyyy") + "'";
                            s.DataDefinition.FormulaFields["Header2"].Text = GM.FormulaText(GV.BillTitle2);
                            s.DataDefinition.FormulaFields["LogoImgUrl"].Text = GM.FormulaText(GV.LogoImgUrl);
                            s.DataDefinition.FormulaFields["ShowPageNoAndPrintDate"].Text = "'" + GV.ShowPageNoAndPrintDate + "'";
                            s.DataDefinition.FormulaFields["GSTNO"].Text = GM.FormulaText(GV.GSTIN);
                            s.DataDefinition.FormulaFields["PAN"].Text = GM.FormulaText(GV.PAN);
                            s.DataDefinition.FormulaFields["Address"].Text = GM.FormulaText(GV.CompanyAddress);
                            s.DataDefinition.FormulaFields["ReportType"].Text = GM.FormulaText(ReportType);
                            s.SetDataSource(dtView.ToTable());
                            rptView.ReportSource = s;
                            if (previous != null && previous != rpt)
                            {
                                previous.Close();
                                previous.Dispose();
                            }
                            // Clears only the local variable; the viewer still holds and shows the
                            // report.
                            s = null;
                        }
                    }
                }
                catch (System.Exception Ex)
                {
                    // Any failure while loading or filling the report ends here as a message box,
                    // and the finally block still restores the cursor.
                    MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
                }
                finally
                {
                    this.Cursor = Cursors.Arrow;
                }
            }
        }

        private void cECRFrom_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Autocomplete runs only when the box holds non-blank text.
                if (((ComboBox)sender).Text.Trim() != "")
                {
                    ComboUtils.AutoCompleteCombo(((ComboBox)sender), e);
                }
            }
            catch (System.Exception Ex)
            {
                MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }

        private void cECRFrom_Leave(object sender, EventArgs e)
        {
            // Text that ComboUtils cannot match to the list is not accepted, and focus goes back
            // to the box until it is changed or cleared.
            if (((ComboBox)sender).Text != "" && !ComboUtils.CanAutoCompleteCombo(((ComboBox)sender)))
            {
                MessageBox.Show("Please Select from the List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                ((ComboBox)sender).Focus();
            }
        }

        private void frmRptECR_FormClosing(object sender, FormClosingEventArgs e)
        {

            // The viewer is disposed here, before the form itself, and GC.Collect then forces a
            // full collection at once.
            CrystalDecisions.CrystalReports.Engine.ReportDocument shown = this.rptView.ReportSource as CrystalDecisions.CrystalReports.Engine.ReportDocument;
            this.rptView.Dispose();
            if (shown != null && shown != rpt)
            {
                shown.Close();
                shown.Dispose();
            }
            GC.Collect();
        }

        private void cmbInvoiceT_Leave(object sender, EventArgs e)
        {

        }

        private void frmEACRptAccountStatus_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character code 27 is Escape, which closes the form the same way the close image
            // does.
            if (e.KeyChar==27)
            {
                imgClose_Click(sender, e);
            }
        }

        private void frmEACRptAccountStatus_KeyDown(object sender, KeyEventArgs e)
        {
            // Both shortcuts act on whatever report the viewer holds at that moment, even when it
            // holds none.
            if (e.Control && e.KeyCode == Keys.P)
            {
                rptView.PrintReport();
            }
            if (e.Control && e.KeyCode == Keys.E)
            {
                rptView.ExportReport();
            }
        }

        private void cmbInvoiceT_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void cmbAccountName_KeyDown(object sender, KeyEventArgs e)
        {
 
        }

        private void cmbIncoiceFrom_KeyDown(object sender, KeyEventArgs e)
        {
          
        }

        /// <summary>
        /// Part of the Enter-key chain: Sales or Repairing, then Estimate To, Name, Estimate No,
        /// Status, From Date, To Date and finally the Print button.
        /// </summary>
        private void cmbEstimateTo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                cmbName.Focus();
            }
        }

        private void cmbName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                cmbEstimateNo.Focus();
            }
        }

        private void cmbEstimateNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                cmbStatus.Focus();
            }
        }

        private void cmbStatus_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                dtFromDate.Focus();
            }
        }

        private void dtFromDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                dtToDate.Focus();
            }
        }

        private void dtToDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnPrint.Focus();
            }
        }

        private void rbSales_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                cmbEstimateTo.Focus();
            }
        }

        private void rbRepairing_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                cmbEstimateTo.Focus();
            }
        }

        /// <summary>
        /// Wired to the Leave event of both date pickers. Its result is ignored, so a bad date only
        /// shows a message and takes focus back.
        /// </summary>
        private void dtFromDate_Leave(object sender, EventArgs e)
        {
            DateValidation();
        }
    }
}
