/*
 * Shows a roll-press slip for the lot in LotID inside a Crystal Reports viewer. On load the form
 * sets its caption and weight precision, then either hides the criteria panel and builds the
 * report at once (ShowOnlyReport) or waits for the Print button. btnPrint_Click fetches three
 * tables, merges them into the typed report dataset, fills the report's formula fields and binds
 * the report to the viewer. Callers must set LotID and the flags before the form loads, because
 * the load handler reads them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNia.BOProperties;
using FentaNia.Report.Reports;
using CrystalDecisions.CrystalReports.Engine;
using FentaNiaLib.Utilities;
using RollPress = FentaNia.BLL.RollPress;

namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptRollPress : Form
    {
        ReportDocument report = new ReportDocument();
        public long LotID;
        public Boolean ShowOnlyReport;
        public Boolean IsShowToolbar;
        public Boolean IsPrintClosingBalance;
        /// <summary>
        /// .NET numeric format for weights: "0" rounds to whole units, "0.000" keeps three
        /// decimals. It goes to the report and to JamaUdarFine.
        /// </summary>
        string WtDecimal = "0";

        public frmRptRollPress()
        {
            InitializeComponent();
            this.FormClosed += frmRptRollPress_FormClosed;
        }
        private void frmRptRollPress_Load(object sender, EventArgs e)
        {
            lblFormCaption.Text = "Roll Press Slip";
            // Must run before the automatic print below so that the first report already carries
            // the chosen precision.
            if (GV.IsMg)
                WtDecimal = "0.000";

            FentaNiaLib.Utilities.FormBgSettings.SetBg(this, lblFormCaption.Text, FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 118));
            if (ShowOnlyReport == true)
            {
                pnlPrint.Visible = false;
                // The viewer moves up into the hidden panel's space and grows by its height, for
                // example from 607 to 666 with a 59-high panel.
                rptView.Top = pnlPrint.Top;
                rptView.Height = rptView.Height + pnlPrint.Height;
                // The handler never reads its arguments, so null is safe to pass here.
                btnPrint_Click(null, null);
            }
            else
            {
                pnlPrint.Visible = true;
            }
            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            FillComboBoxes();
        }

        private void FillComboBoxes()
        {
        }
        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmRptRollPress_FormClosed(object sender, FormClosedEventArgs e)
        {
            rptView.ReportSource = null;
            report.Close();
            report.Dispose();
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataSet ds = new DataSet();
                RollPress rp = new RollPress();
                ds = rp.GetRollPressForReport(LotID, GV.IsMg, GV.RoundOffBase);
                // Only the first table decides whether anything is shown; when it is empty, the
                // viewer keeps whatever source it had before.
                if (ds.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    DSRollPress ds1 = new DSRollPress();
                    // Tables are taken by position (0 pressing, 1 issue, 2 order). If a table is
                    // missing, the error is caught below and shown as a message.
                    ds1.RollPress.Merge(ds.Tables[0]);
                    ds1.RollPressIssue.Merge(ds.Tables[1]);
                    ds1.RollPressOrder.Merge(ds.Tables[2]);

                    rptRollPress rptRP = new rptRollPress();

                    rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;

                    // Each value is wrapped in single quotes so that the report formula reads it
                    // as a string literal.
                    rptRP.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                    rptRP.DataDefinition.FormulaFields["Header"].Text = "'" + (GV.BillTitle ?? "").Replace("'", "''") + "'";
                    rptRP.DataDefinition.FormulaFields["ClosingOpeningAmt"].Text = "''";
                    rptRP.DataDefinition.FormulaFields["ClosingOpeningFine"].Text = "''";
                    rptRP.DataDefinition.FormulaFields["OpeningAmt"].Text = "''";
                    rptRP.DataDefinition.FormulaFields["OpeningFine"].Text = "''";

                    // A bool concatenates as True or False, so both formulas receive 'True' or
                    // 'False' from the same field.
                    rptRP.DataDefinition.FormulaFields["IsPrintLastBalance"].Text = "'" + IsPrintClosingBalance + "'";
                    rptRP.DataDefinition.FormulaFields["IsPrintClosingBalance"].Text = "'" + IsPrintClosingBalance + "'";

                    rptRP.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                    rptRP.DataDefinition.FormulaFields["Header2"].Text = "'" + (GV.BillTitle2 ?? "").Replace("'", "''") + "'";
                    rptRP.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + (GV.LogoImgUrl ?? "").Replace("'", "''") + "'";

                    rptRP.SetDataSource(ds1);

                    rptView.ReportSource = rptRP;
                    report.Close();
                    report.Dispose();
                    report = rptRP;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                // Runs on success, on an empty result and on an error, so the wait cursor is
                // always cleared.
                this.Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Rounds to a whole number. Zero or positive gets GV.CrTerm; a negative value drops its
        /// sign and gets GV.DbTerm, so -1250.6 gives "1251 " followed by DbTerm.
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
        /// Same rule as JamaUdarAmount but uses WtDecimal; with "0.000", -2.5 becomes "2.500 "
        /// followed by DbTerm.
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
        #region Comboboxes
        private void cmbAuto_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Autocomplete runs only when something has been typed, so clearing the box does
                // not trigger it.
                if(((ComboBox)sender).Text.Trim()!="")
                {
                    ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }

        private void cmbAuto_Leave(object sender, EventArgs e)
        {
            // Blank text may leave the box. Text that matches no list item keeps the focus here
            // until it is corrected.
            if (((ComboBox)sender).Text != "")
            {
                if (ComboUtils.CanAutoCompleteCombo((ComboBox)sender) == false)
                {
                    MessageBox.Show("Please Select from List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ((ComboBox)sender).Focus();
                }
            }
        }

        #endregion

        private void frmRptRollPress_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The form has KeyPreview set, so Escape closes it even while a child control has
            // focus.
            if (e.KeyChar == (char)Keys.Escape)
            {
                imgClose_Click(sender, e);
            }
        }

        private void frmRptRollPress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control == true && e.KeyCode == Keys.P)
            {
                rptView.PrintReport();
            }

            if (e.Control == true && e.KeyCode == Keys.E)
            {
                rptView.ExportReport();
            }
            // Moves forward through tab-stop controls, including nested ones, and wraps from the
            // last back to the first.
            if (e.KeyCode == Keys.Enter)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }
    }
}
