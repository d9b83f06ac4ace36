/*
 * Builds and shows a day book report for a date range inside the current company's financial year,
 * as held in GV. On load the form applies its background and page rights and sets the pickers to
 * the year's start and end. Print, by button or Alt+P, first checks both dates against that year.
 * It then fetches a two-table DataSet from EAAccounts, copies the tables into a typed DSDayBooks,
 * fills the report's formula fields with company details and hands the report to the viewer,
 * disposing the report it replaces. Escape closes the form, and the viewer's last report is
 * disposed on close.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using FentaNia.LanvaRio;
namespace FentaNia.CymeTroSilverPro
{
    public partial class frmEARptCrysDayBook : Form
    {
        /// <summary>
        /// Set in Load, which runs before any print, and sent to the report as its Title formula.
        /// </summary>
        public string Title = "";
        public frmEARptCrysDayBook()
        {
            this.InitializeComponent();
            // btnPrint_Click disposes a report only when a newer one replaces it, so the one still
            // shown is released here.
            this.FormClosed += delegate { IDisposable shown = rptView.ReportSource as IDisposable; if (shown != null) shown.Dispose(); };
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmEARptCryInvoiceMgmt_Load(object sender, EventArgs e)
        {
            FormBgSettings.SetBg(this, "Day Book Report", EAUserMgmt.GetUserRightsforPage(GV.UserRights, 82));
            Title = "Day Book Report";
            this.KeyPreview = true;
            this.FillComboBoxes();
            dtFromDate.Value = GV.CompanyYearStartDate.Date;
            dtToDate.Value = GV.CompanyYearEndDate;
        }
        /// <summary>
        /// Returns false and focuses the first picker whose full DateTime, time of day included,
        /// lies outside the inclusive range from year start to year end. For example, a to-date
        /// equal to the year end passes, and one a day later fails with a message.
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

        private void btnPrint_Click(object sender, EventArgs e)
        {
            
            if (DateValidation())
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    // Time of day is stripped before the query, so each bound is a whole day.
                    // Table 0 holds the day book rows and table 1 the opening balance.
                    DataSet sResult = new EAAccounts().GetDayBookReport(0, dtFromDate.Value.Date, dtToDate.Value.Date, GV.CompanyYearID, GV.CompanyID);
                    // Only table 0 decides "no records", so an opening balance alone never
                    // produces a report.
                    if (sResult.Tables[0].Rows.Count <= 0)
                    {
                        MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        DSDayBooks DSValueReturn = new DSDayBooks();
                        // Merge copies the rows into the typed tables that the report is bound to
                        // by name.
                        DSValueReturn.USP_EAGetDayBookReport.Merge(sResult.Tables[0]);
                        DSValueReturn.tblDayBookOpeningBalance.Merge(sResult.Tables[1]);
                        
                        crptDayBook oRpt = new crptDayBook();
                        
                        rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                        // Crystal string formulas need quoted literals, so embedded single quotes
                        // are doubled; a name like O'Neil becomes 'O''Neil'.
                        oRpt.DataDefinition.FormulaFields["Title"].Text = "'" + Title.Replace("'", "''") + "'";
                        oRpt.DataDefinition.FormulaFields["CompanyName"].Text = "'" + GV.CompanyName.Replace("'", "''") + "'";
                        oRpt.DataDefinition.FormulaFields["Header"].Text = "'" + GV.HeaderText.Replace("'", "''") + "'";
                        oRpt.DataDefinition.FormulaFields["Address"].Text = "'" + GV.CompanyAddress.Replace("'", "''") + "'";
                        oRpt.DataDefinition.FormulaFields["GSTNo"].Text = "'" + GV.GSTIN + "'";
                        oRpt.DataDefinition.FormulaFields["GSTShowHide"].Text = "'" + GV.GST.ToString() + "'";
                        oRpt.DataDefinition.FormulaFields["PANNo"].Text = "'" + GV.PAN + "'";
                        oRpt.DataDefinition.FormulaFields["State"].Text = "' STATECODE:" + GV.StateCode + "-" + GV.StateName + "'";
                        oRpt.SetDataSource(DSValueReturn);
                        // The old source is captured before the swap, so it is disposed only after
                        // the viewer has moved to the new report. The reference check keeps a
                        // report from being disposed while it is still shown.
                        IDisposable oldRpt = rptView.ReportSource as IDisposable;
                        rptView.ReportSource = oRpt;
                        if (oldRpt != null && !ReferenceEquals(oldRpt, oRpt))
                        {
                            oldRpt.Dispose();
                        }
                    }
                    
                }
                catch (Exception ex)
                {
                    // A failure in the fetch or in report building ends up here; the finally block
                    // restores the cursor on every path.
                    MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
                }
                finally
                {
                    this.Cursor = Cursors.Arrow;
                }
            }
        }
        private void frmEARptCrysDayBook_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27)
            {
                this.imgClose_Click(sender, e);
            }
        }
        private void frmEARptCrysDayBook_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.Alt == true) && (e.KeyCode == Keys.P))
            {
                // Passes nulls because the handler never reads its sender or arguments.
                this.btnPrint_Click(null, null);
            }
        }

        private void cmbInvoiceTo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                dtFromDate.Focus();
            }
        }

        private void dtFromDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                dtToDate.Focus();
            }
        }

        private void dtToDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnPrint.Focus();
            }
        }

        private void dtFromDate_Leave(object sender, EventArgs e)
        {
            // The result is ignored here; the message and the refocus are the only effects.
            this.DateValidation();
        }

        private void frmEARptCryInvoice_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27)
            {
                this.imgClose_Click(sender, e);
            }
        }

        private void cECRFrom_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Blank text skips auto-completion, so clearing the box raises no lookup.
                if (((ComboBox)sender).Text.Trim() != "")
                    ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }

        private void cECRFrom_Leave(object sender, EventArgs e)
        {
            // Text that matches no list item keeps focus in the box until it is corrected or
            // cleared.
            if (((ComboBox)sender).Text != "" && ComboUtils.CanAutoCompleteCombo((ComboBox)sender) == false)
            {
                MessageBox.Show("Please Select from the List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ((ComboBox)sender).Focus();
            }
        }
    }
}
