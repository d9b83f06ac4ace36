/*
 * Builds a Crystal report of master-piece records from the item and karigar combos, the company
 * and ProcessID. The query's first two tables are merged into the typed DSProcessNew set, and
 * crptProcessDetail is bound to the viewer with header, title and weight-format formulas. Load
 * chooses the path: with ShowOnlyReport the filter panel is hidden and the report is built at
 * once; otherwise only the item combo is filled and the user prints by button. With DirectExport,
 * each build also exports a PDF and leaves its path in FileName.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using FentaNia.BLL;
using FentaNia.Report.Reports;
using FentaNiaLib.Utilities;


namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptMasterPiece : Form
    {
        public frmRptMasterPiece()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Callers set these public fields before showing the form; Load reads ShowOnlyReport and
        /// btnPrint_Click reads the rest.
        /// </summary>
        public bool ShowOnlyReport = false;
        /// <summary>
        /// Holds the last bound report for the export step; until a build succeeds it is an empty
        /// ReportDocument.
        /// </summary>
        ReportDocument report = new ReportDocument();
        public string ProcessType = "Rubber Cutting";
        /// <summary>
        /// Numeric format pattern for weights: 12.3456 prints as "12" with "0" or "12.346" with
        /// "0.000".
        /// </summary>
        private string WtDecimal = "0";
        public string FileName = "";
        public long ProcessID = 0;
        public bool DirectExport = false;
        private void frmRptTourIssue_Load(object sender, EventArgs e)
        {
            pnlPrint.Visible = true;
            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            // Must run before btnPrint_Click below, which copies WtDecimal into the report
            // formula.
            if (GV.IsMg)
            {
                WtDecimal = "0.000";
            }
            if (ShowOnlyReport)
            {
                FormBgSettings.SetBg(this, ProcessType, UserMgmt.GetUserRightsforPage(GV.UserRights, 118));
                this.pnlPrint.Visible = false;
                // Moves the viewer into the hidden panel's space and grows it by the panel height,
                // 601 + 59 = 660 with the designer sizes.
                this.rptView.Top = this.pnlPrint.Top;
                this.rptView.Height = rptView.Height + pnlPrint.Height;
                btnPrint_Click(null, null);
            }
            else
            {
                FillComboBoxes();
            }
        }
        private void FillComboBoxes()
        {
            ComboUtils.FillComboBox(cmbItemName, GM.GetItemListByCatIDs(1, GV.RubberCatID + "," + GV.WaxCatID.ToString(), "", -1), true, "ItemName", "ItemID");
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Convert.ToInt64 turns a null SelectedValue into 0, while a non-numeric one
                // throws into the catch below.
                DataSet ds = new MasterPiece().GetMasterPieceForReport(Convert.ToInt64(cmbItemName.SelectedValue), Convert.ToInt64(cmbKarigar.SelectedValue), GV.CompanyID, ProcessID);
                if (ds.Tables[0].Rows.Count <= 0)
                {
                    MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    if (ShowOnlyReport)
                    {
                        this.imgClose_Click(null, null);
                    }
                    return;
                }
                else
                {
                    DSProcessNew ds1 = new DSProcessNew();
                    // Merge copies the rows into the typed tables the report is designed against:
                    // table 0 into MasterPiece, table 1 into MasterPieceDetail.
                    ds1.MasterPiece.Merge(ds.Tables[0], false);
                    ds1.MasterPieceDetail.Merge(ds.Tables[1], false);
                    crptProcessDetail rpt = new crptProcessDetail();
                    rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                    // Formula text is a Crystal expression, so each value is wrapped in single
                    // quotes to become a string literal, e.g. 'Rubber Cutting'.
                    rpt.DataDefinition.FormulaFields["Header"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";

                    rpt.DataDefinition.FormulaFields["Title"].Text = "'" + ProcessType + "'";
                    rpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                    rpt.SetDataSource(ds1);
                    this.rptView.ReportSource = rpt;
                    this.report.Close();
                    this.report.Dispose();
                    this.report = rpt;
                }
                // Runs only after a build, so it exports the report just bound.
                if (DirectExport)
                {
                    CommonFunctions.ExportToPDF(report, "\\KarigarIR.pdf");
                    FileName = Application.StartupPath + "\\KarigarIR.pdf";
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                // Restored in finally so an exception still leaves the normal cursor.
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Rounds a signed cash balance to a whole number with a term: 250.6 gives "251" plus
        /// GV.CrTerm, -40 gives "40" plus GV.DbTerm, and 0 gives "0" alone.
        /// </summary>
        private string JamaUdarAmount(decimal Cash)
        {
            if (Cash >= 0)
            {
                if (Cash == 0)
                    return Cash.ToString("0");
                else
                    return Cash.ToString("0") + " " + GV.CrTerm;
            }
            else
            {
                return (Cash * -1).ToString("0") + " " + GV.DbTerm;
            }
        }

        /// <summary>
        /// Same sign rule but with WtDecimal, so under "0.000" -1.2 gives "1.200" plus GV.DbTerm;
        /// zero still prints as plain "0".
        /// </summary>
        private string JamaUdarFine(decimal Fine)
        {
            if (Fine >= 0)
            {
                if (Fine == 0)
                    return Fine.ToString("0");
                else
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
                {
                    ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }
        private void cmbAuto_Leave(object sender, EventArgs e)
        {
            // An empty box may be left; typed text that ComboUtils cannot match brings focus back
            // here.
            if (((ComboBox)sender).Text != "")
            {
                if (!ComboUtils.CanAutoCompleteCombo((ComboBox)sender))
                {
                    MessageBox.Show("Please Select from List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ((ComboBox)sender).Focus();
                    return;
                }
            }
        }

        private void frmRptECR_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.rptView.ReportSource = null;
            report.Close();
            report.Dispose();
        }

        private void frmRptTourIssue_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Char 27 is Escape; the designer's KeyPreview lets the form see it before the focused
            // control.
            if (e.KeyChar == (char)27)
            {
                imgClose_Click(sender, e);
            }
        }

        private void frmRptTourIssue_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.P)
            {
                this.rptView.PrintReport();
            }
            if (e.Control && e.KeyCode == Keys.E)
            {
                this.rptView.ExportReport();
                return;
            }
            if (e.KeyCode == Keys.Enter)
            {
                // Enter moves focus to the next tab stop, searching nested controls and wrapping
                // after the last.
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }
    }
}
