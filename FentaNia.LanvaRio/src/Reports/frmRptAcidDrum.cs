/*
 * Shows the acid/drum slip for the lot in LotID, which the caller sets along with ShowOnlyReport
 * and IsPrintClosingBalance before the form loads. On load the weight format is chosen first, then
 * either the filter panel is hidden and the slip is drawn at once, or the panel stays and the
 * Print button draws it. btnPrint_Click fetches two tables, copies them into the typed report
 * dataset, sets the report's formula fields and hands the report to the viewer. Key handlers close
 * the form, print, export or move focus.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using Microsoft.Reporting.WinForms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using System.Drawing.Printing;
using FentaNia.Report;
using FentaNia.BLL;
using FentaNiaLib.Utilities;

namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptAcidDrum : Form
    {
        /// <summary>
        /// .NET format string for weights: "0" rounds to whole units, "0.000" keeps three decimals,
        /// e.g. 12.3456 becomes "12.346". The report formula and JamaUdarFine both use it.
        /// </summary>
        string WtDecimal = "0";

        public frmRptAcidDrum()
        {
            InitializeComponent();
            this.FormClosed += (s, ev) => CloseReport(rptView.ReportSource as ReportDocument);
        }

        private void CloseReport(ReportDocument doc)
        {
            if (doc != null)
            {
                doc.Close();
                doc.Dispose();
            }
        }

        private void frmRptAcidDrum_Load(object sender, EventArgs e)
        {
            lblFormCaption.Text = "Acid/Drum Slip";
            // Has to run before btnPrint_Click, which may be called below, because the format is
            // copied into the report at that point.
            if (GV.IsMg)
            {
                WtDecimal = "0.000";
            }
            FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, (int)Navigation.TableName.AcidDrum));
            // In report-only mode the viewer moves up to the panel's top and grows by the panel's
            // height, so it fills the freed space. The slip is then drawn without a click; the
            // null arguments are harmless because the handler never reads them.
            if (ShowOnlyReport)
            {
                pnlPrint.Visible = false;
                rptView.Top = pnlPrint.Top;
                rptView.Height = rptView.Height + pnlPrint.Height;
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
                FentaNia.BLL.AcidDrum objBOAcidDrum = new AcidDrum();
                // Only table 0 is checked for rows, so a lot with no rows there gets the warning
                // even if table 1 has data.
                ds = objBOAcidDrum.GetAcidDrumForReport(LotID, GV.IsMg, GV.RoundOffBase);
                if (ds.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else
                {
                    FentaNia.Report.Reports.DSAcidDrum objDsECR = new Report.Reports.DSAcidDrum();
                    objDsECR.AcidDrum.Merge(ds.Tables[0], false);
                    objDsECR.AcidDrumIssue.Merge(ds.Tables[1], false);
                    FentaNia.Report.Reports.rptAcidDrum objReport = new Report.Reports.rptAcidDrum();
                    rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                    // Formula text is a Crystal expression, so each value is wrapped in single
                    // quotes to make it a string literal.
                    objReport.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                    objReport.DataDefinition.FormulaFields["Header"].Text = GM.FormulaText(GV.BillTitle);
                    objReport.DataDefinition.FormulaFields["ClosingOpeningAmt"].Text = "''";
                    objReport.DataDefinition.FormulaFields["ClosingOpeningFine"].Text = "''";
                    objReport.DataDefinition.FormulaFields["OpeningAmt"].Text = "''";
                    objReport.DataDefinition.FormulaFields["OpeningFine"].Text = "''";
                    // A bool concatenated into a string becomes 'True' or 'False'; both formulas
                    // get the same flag.
                    objReport.DataDefinition.FormulaFields["IsPrintLastBalance"].Text = "'" + IsPrintClosingBalance + "'";
                    objReport.DataDefinition.FormulaFields["IsPrintClosingBalance"].Text = "'" + IsPrintClosingBalance + "'";
                    objReport.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                    objReport.DataDefinition.FormulaFields["Header2"].Text = GM.FormulaText(GV.BillTitle2);
                    objReport.DataDefinition.FormulaFields["LogoImgUrl"].Text = GM.FormulaText(GV.LogoImgUrl);
                    // Data is bound after the formulas are set, and the new report replaces the
                    // viewer's designer-assigned source.
                    objReport.SetDataSource(objDsECR);
                    ReportDocument oldReport = rptView.ReportSource as ReportDocument;
                    rptView.ReportSource = objReport;
                    CloseReport(oldReport);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                // Runs on the early return and after errors too, so the wait cursor never sticks.
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Zero and positives get GV.CrTerm, negatives their absolute value with GV.DbTerm; "0"
        /// rounds, so -1250.6 gives "1251" plus the debit term.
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
        /// Same split for weights using WtDecimal, e.g. -2.5 with "0.000" gives "2.500" plus
        /// GV.DbTerm.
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
                // Blank text skips auto-complete, so clearing the box doesn't trigger a lookup.
                if (((ComboBox)sender).Text.Trim() != "")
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
            // Empty text is accepted; only text that matches no list item is refused and focus
            // goes back.
            if (((ComboBox)sender).Text != "" && !ComboUtils.CanAutoCompleteCombo((ComboBox)sender))
            {
                MessageBox.Show("Please Select from List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                ((ComboBox)sender).Focus();
            }
        }

        private void frmRptAcidDrum_KeyPress(object sender, KeyPressEventArgs e)
        {
            // If Esc Key Press Then Close the Form
            if (e.KeyChar == (char)(27))
            {
                // KeyPreview on the form lets it see this key before the focused control.
                imgClose_Click(sender, e);
            }
        }

        private void frmRptAcidDrum_KeyDown(object sender, KeyEventArgs e)
        {
            //CONTROL P then Print
            if (e.Control && e.KeyCode == Keys.P)
            {
                this.rptView.PrintReport();
            }
            // A separate if rather than else-if, so Ctrl+P is still checked first. Enter moves to
            // the next tab-stop control and wraps after the last.
            if (e.Control && e.KeyCode == Keys.E)
            {
                this.rptView.ExportReport();
            }
            else if (e.KeyCode == Keys.Enter)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }
    }
}
