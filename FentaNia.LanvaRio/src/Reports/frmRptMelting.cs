/*
 * Builds a melting slip for one lot and shows it in a Crystal Reports viewer. Load sets the
 * caption and weight format, then applies the background and user rights. In report-only mode it
 * hides the criteria panel, grows the viewer into that space and runs the print handler at once.
 * The print handler fetches two tables for LotID and the current company, merges them into the
 * typed report dataset, fills the formula fields and binds the report to the viewer. Callers must
 * set LotID and the flags before the form loads, because Load reads them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using FentaNiaLib.Utilities;
using FentaNia.BLL;
using CrystalDecisions.Windows.Forms;

namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptMelting : Form
    {
        ReportDocument report = new ReportDocument();
        /// <summary>
        /// Passed unchanged to the query; if a caller never sets it, the query runs with 0.
        /// </summary>
        public Int64 LotID = 0;

        /// <summary>
        /// Read only in Load, so setting it after the form is shown has no effect.
        /// </summary>
        public bool ShowOnlyReport = false;
        public bool IsShowToolbar = false;
        /// <summary>
        /// Feeds both balance formula fields as the quoted text 'True' or 'False'.
        /// </summary>
        public bool IsPrintClosingBalance = false;
        /// <summary>
        /// Format string for weights. "0" rounds to whole units, and "0.000" keeps three places, so
        /// 12.3456 becomes "12.346".
        /// </summary>
        string WtDecimal = "0";
        public frmRptMelting()
        {
            InitializeComponent();
            this.FormClosed += (s, a) => { report.Close(); report.Dispose(); };
        }

        private void frmRptMelting_Load(object sender, EventArgs e)
        {
            lblFormCaption.Text = "Melting Slip";
            // Must come before the report-only branch below, since the print handler reads
            // WtDecimal when it builds the report.
            if (GV.IsMg)
            {
                WtDecimal = "0.000";
            }
            FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, FormRights.eRptMelting));

            if (ShowOnlyReport == true)
            {
                pnlPrint.Visible = false;
                // Moves the viewer up to the hidden panel's top and adds the panel's height, so
                // the viewer fills the freed space.
                rptView.Top = pnlPrint.Top;
                rptView.Height = rptView.Height + pnlPrint.Height;
                // The handler ignores its arguments, so null is enough here.
                btnPrint_Click(null, null);
            }
            else
            {
                pnlPrint.Visible = true;
            }

            rptView.ToolPanelView = ToolPanelViewType.None;

            FillComboBoxes();
        }

        private void FillComboBoxes()
        {

        }
        #region "Border Panel Events"
        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;

        }

        #endregion


        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                DataSet ds = new DataSet();
                Melting objWCForm = new Melting();
                ds = objWCForm.GetMeltingForReport(LotID, "", GV.CompanyID);
                // An empty first table shows a warning and leaves the viewer's current report in
                // place; the finally block still restores the cursor.
                if (ds.Tables[0].Rows.Count <= 0)
                {
                    MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                Report.Reports.DSMelting ds1 = new Report.Reports.DSMelting();
                // The returned tables are copied into the typed dataset's tables by matching
                // column names; the second table supplies the detail rows.
                ds1.Melting.Merge(ds.Tables[0], false);
                ds1.MeltingDetails.Merge(ds.Tables[1], false);

                Report.Reports.rptMelting rpt = new Report.Reports.rptMelting();
                rptView.ToolPanelView = ToolPanelViewType.None;
                // Each value is wrapped in single quotes so the report formula sees a string
                // literal.
                rpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                rpt.DataDefinition.FormulaFields["Header"].Text = "'" + (GV.BillTitle ?? "").Replace("'", "''") + "'";
                // The opening and closing fields are set to empty literals, so the report prints
                // nothing there.
                rpt.DataDefinition.FormulaFields["ClosingOpeningAmt"].Text = "''";
                rpt.DataDefinition.FormulaFields["ClosingOpeningFine"].Text = "''";
                rpt.DataDefinition.FormulaFields["OpeningAmt"].Text = "''";
                rpt.DataDefinition.FormulaFields["OpeningFine"].Text = "''";
                rpt.DataDefinition.FormulaFields["IsPrintLastBalance"].Text = "'" + IsPrintClosingBalance + "'";
                rpt.DataDefinition.FormulaFields["IsPrintClosingBalance"].Text = "'" + IsPrintClosingBalance + "'";
                rpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";

                rpt.DataDefinition.FormulaFields["Header2"].Text = "'" + (GV.BillTitle2 ?? "").Replace("'", "''") + "'";
                rpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl + "'";
                rpt.DataDefinition.FormulaFields["ShowTimeInReports"].Text = "'" + GV.ShowTimeInReports + "'";

                // Data is bound after the formula fields are set, and only then is the report
                // handed to the viewer.
                rpt.SetDataSource(ds1);
                rptView.ReportSource = rpt;
                report.Close();
                report.Dispose();
                report = rpt;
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
        /// <summary>
        /// The sign chooses the term, and the magnitude is rounded to a whole number. For example,
        /// -150.6 gives "151" followed by the debit term. Zero counts as credit.
        /// </summary>
        private string JamaUdarAmount(decimal Cash)
        {
            if (Cash >= 0)
            {
                return Cash.ToString("0") + " " + GV.CrTerm;
            }
            else
            {
                return (Cash * -1).ToString("0") + " " + GV.DbTerm;
            }
        }

        /// <summary>
        /// Works like JamaUdarAmount but formats with WtDecimal, so with "0.000" a value of -2.5
        /// gives "2.500" followed by the debit term.
        /// </summary>
        private string JamaUdarFine(decimal Fine)
        {
            if (Fine >= 0)
            {
                return Fine.ToString(WtDecimal) + " " + GV.CrTerm;
            }
            else
            {
                return (Fine * -1).ToString(WtDecimal) + " " + GV.DbTerm;
            }
        }

        private void cmbAuto_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (((ComboBox)sender).Text.Trim() != "")
                    ComboUtils.AutoCompleteCombo(((ComboBox)sender), e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }

        private void cmbAuto_Leave(object sender, EventArgs e)
        {
            // Text that does not match a list item triggers a warning and puts focus back on the
            // combo.
            if (((ComboBox)sender).Text != "" && ComboUtils.CanAutoCompleteCombo(((ComboBox)sender)) == false)
            {
                MessageBox.Show("Please Select from List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                ((ComboBox)sender).Focus();
            }
        }
        private void frmRptMelting_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 27 is the Escape character. The form gets it before its controls because KeyPreview
            // is on.
            if (e.KeyChar == 27)
            {
                imgClose_Click(sender, e);
            }
        }

        private void frmRptMelting_KeyDown(object sender, KeyEventArgs e)
        {
            // IF CONTROL AND P KEYS ARE PRESSED
            if (e.Control && e.KeyCode == Keys.P)
            {
                rptView.PrintReport();
            }

            if (e.Control && e.KeyCode == Keys.E)
            {
                rptView.ExportReport();
            }

            if (e.KeyCode == Keys.Return)
            {
                // Enter moves focus to the next tab stop, including nested controls, and wraps
                // around at the end.
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }
    }
}
