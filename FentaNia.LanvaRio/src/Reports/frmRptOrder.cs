/*
 * Loads one order by OrderID, copies its two result tables into the typed DSOrder dataset and
 * binds them to a Crystal report shown in rptView. A CrptOrder.rpt layout file found on disk is
 * preferred over the compiled CrptOrder class. Callers set the public fields before the form
 * loads, because the Load handler reads OrderType, ShowOnlyReport and DirectExport and may render
 * at once. Both report branches receive the same formula fields, built from the caption, GV header
 * settings and the two format strings. Whichever report is built is kept in the report field for
 * export and for the Ctrl+P and Ctrl+E shortcuts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNia.Report.Reports;
using FentaNiaLib.Utilities;

namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptOrder : Form
    {
        #region Public and Private Variable
        /// <summary>
        /// Must be set before the form is shown, because btnPrint_Click passes it to
        /// Order.GetOrderByIDForReport.
        /// </summary>
        public long OrderID;
        public bool ShowOnlyReport;
        public bool IsShowToolbar;
        public bool IsPrintClosingBalance;
        public bool DirectExport;
        /// <summary>
        /// A value of 1 selects the Sales Order caption and any other value gives Purchase Order;
        /// the caption also becomes the report's Title formula.
        /// </summary>
        public int OrderType;
        /// <summary>
        /// Holds the last report handed to rptView so the direct PDF export uses that same
        /// document; btnPrint_Click replaces it on every run.
        /// </summary>
        CrystalDecisions.CrystalReports.Engine.ReportDocument report = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
        /// <summary>
        /// Numeric format string for weights, passed to the report's WtDecimal formula and used by
        /// JamaUdarFine; it stays at whole numbers unless GV.IsMg switches it to three decimals on
        /// load.
        /// </summary>
        string WtDecimal = "0";
        /// <summary>
        /// After a direct export, holds the application startup folder joined with the PDF name, so
        /// the caller can read it once printing has run.
        /// </summary>
        public string FileName = "";
        public string AmountDigit = "00";
        #endregion
        #region Constructor
        public frmRptOrder()
        {
            InitializeComponent();
        }
        #endregion

        #region Events

        private void frmRptOrder_Load(object sender, EventArgs e)
        {
            if (OrderType == 1)
            {
                lblFormCaption.Text = "Sales Order";
            }
            else
            {
                lblFormCaption.Text = "Purchase Order";
            }
            // The caption and weight format are set before any print below, because btnPrint_Click
            // copies both into the report formulas.
            if (GV.IsMg)
            {
                WtDecimal = "0.000";
            }
            FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 92));
            // In report-only mode the filter panel is hidden, and the viewer moves up and grows by
            // the panel's height to fill the gap. The report is then built at once, without
            // waiting for the Print button.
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
            Close();
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void ReleaseReport()
        {
            if (report != null)
            {
                report.Close();
                report.Dispose();
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            rptView.ReportSource = null;
            ReleaseReport();
            base.OnFormClosed(e);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataSet ds = new DataSet();
                Order objOrder = new Order();
                ds = objOrder.GetOrderByIDForReport(OrderID);
                rptView.ReportSource = null;
                ReleaseReport();
                report = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                if (ds.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // EnforceConstraints is turned off so that merging the untyped result tables
                    // into the typed DSOrder tables does not throw on key or constraint
                    // mismatches; table 0 and table 1 fill the two report tables in that order.
                    DSOrder ObjDataSetOrder = new DSOrder();
                    ObjDataSetOrder.EnforceConstraints = false;
                    ObjDataSetOrder.USP_GetOrderByIDForReport.Merge(ds.Tables[0], false);
                    ObjDataSetOrder.USP_GetOrderByIDForReport1.Merge(ds.Tables[1], false);
                    // The relative path resolves against the process's current directory, so a
                    // CrptOrder.rpt placed there replaces the built-in layout. That file must
                    // define every formula field named below, or the indexer lookup throws and the
                    // catch shows the message.
                    if (System.IO.File.Exists("CrptOrder.rpt"))
                    {
                        CrystalDecisions.CrystalReports.Engine.ReportDocument Report = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                        Report.Load("CrptOrder.rpt");
                        rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                        // Each value is wrapped in single quotes to form a Crystal string literal,
                        // so booleans reach the report as 'True' or 'False'.
                        Report.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                        Report.DataDefinition.FormulaFields["Header"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                        Report.DataDefinition.FormulaFields["ClosingOpeningAmt"].Text = "''";
                        Report.DataDefinition.FormulaFields["ClosingOpeningFine"].Text = "''";
                        Report.DataDefinition.FormulaFields["OpeningAmt"].Text = "''";
                        Report.DataDefinition.FormulaFields["OpeningFine"].Text = "''";
                        Report.DataDefinition.FormulaFields["IsPrintLastBalance"].Text = "'" + IsPrintClosingBalance + "'";
                        Report.DataDefinition.FormulaFields["IsPrintClosingBalance"].Text = "'" + IsPrintClosingBalance + "'";
                        Report.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                        Report.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                        Report.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                        Report.DataDefinition.FormulaFields["AmountDigit"].Text = "'" + AmountDigit + "'";
                        Report.DataDefinition.FormulaFields["ShowTimeInReports"].Text = "'" + GV.ShowTimeInReports + "'";
                        Report.SetDataSource(ObjDataSetOrder);
                        rptView.ReportSource = Report;
                        report = Report;
                    }
                    else
                    {
                        // Uses the same formula set as the file branch, so any change to one
                        // formula list must be made in both.
                        CrptOrder rptObj = new CrptOrder();
                        rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                        rptObj.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                        rptObj.DataDefinition.FormulaFields["Header"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                        rptObj.DataDefinition.FormulaFields["ClosingOpeningAmt"].Text = "''";
                        rptObj.DataDefinition.FormulaFields["ClosingOpeningFine"].Text = "''";
                        rptObj.DataDefinition.FormulaFields["OpeningAmt"].Text = "''";
                        rptObj.DataDefinition.FormulaFields["OpeningFine"].Text = "''";
                        rptObj.DataDefinition.FormulaFields["IsPrintLastBalance"].Text = "'" + IsPrintClosingBalance + "'";
                        rptObj.DataDefinition.FormulaFields["IsPrintClosingBalance"].Text = "'" + IsPrintClosingBalance + "'";
                        rptObj.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                        rptObj.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                        rptObj.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                        rptObj.DataDefinition.FormulaFields["AmountDigit"].Text = "'" + AmountDigit + "'";
                        rptObj.DataDefinition.FormulaFields["ShowTimeInReports"].Text = "'" + GV.ShowTimeInReports + "'";
                        rptObj.SetDataSource(ObjDataSetOrder);
                        rptView.ReportSource = rptObj;
                        report = rptObj;
                    }
                }
                // Runs after either branch and exports whatever report now holds. ExportToPDF is
                // given only the file name with a leading backslash, while FileName records the
                // full path under the startup folder.
                if (DirectExport)
                {
                    CommonFunctions.ExportToPDF(report, @"\Vibrator.pdf");
                    FileName = Application.StartupPath + @"\Vibrator.pdf";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                // The finally block restores the normal cursor even when loading or export throws.
                this.Cursor = Cursors.Arrow;
            }

        }
        /// <summary>
        /// Formats a signed amount as a whole number with a suffix: zero and positive values get
        /// GV.CrTerm, while negatives are flipped positive and get GV.DbTerm, so -1250 gives "1250
        /// " followed by the debit term.
        /// </summary>
        string JamaUdarAmount(decimal Cash)
        {
            if (Cash >= 0)
                return Cash.ToString("0") + " " + GV.CrTerm;
            else
                return (Cash * -1).ToString("0") + " " + GV.DbTerm;
        }

        /// <summary>
        /// Applies the same rule to weights using the WtDecimal format; with three decimals, -2.5
        /// gives "2.500" plus the debit term and 0 gives "0.000" plus the credit term.
        /// </summary>
        string JamaUdarFine(decimal Fine)
        {
            if (Fine >= 0)
                return (Fine).ToString(WtDecimal) + " " + GV.CrTerm;
            else
                return (Fine * -1).ToString(WtDecimal) + " " + GV.DbTerm;
        }
        #endregion
        #region KeyEvents
        private void cmbAuto_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                ComboBox comboBox = (ComboBox)sender;
                // Blank text is skipped, so clearing the combo does not trigger autocomplete.
                if (comboBox.Text.Trim() != "")
                {
                    ComboUtils.AutoCompleteCombo(comboBox, e);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }

        private void cmbAuto_Leave(object sender, EventArgs e)
        {
            ComboBox cmbSearchName = (ComboBox)sender;
            // Empty text is allowed, but any other text that CanAutoCompleteCombo rejects keeps
            // focus in the combo until a list value is chosen.
            if (cmbSearchName.Text != "" && !ComboUtils.CanAutoCompleteCombo(cmbSearchName))
            {
                MessageBox.Show("Please Select from List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                cmbSearchName.Focus();
            }
        }

        private void frmRptOrder_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape; the form sees it before child controls because KeyPreview is
            // on.
            if (e.KeyChar == 27)
            {
                imgClose_Click(sender, e);
            }
        }

        private void frmRptOrder_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+P and Ctrl+E act on whatever report rptView currently shows, so they do nothing
            // useful before a print has run.
            if (e.Control && e.KeyCode == Keys.P)
            {
                rptView.PrintReport();
            }
            if (e.Control && e.KeyCode == Keys.E)
            {
                rptView.ExportReport();
            }
            else if (e.KeyCode == Keys.Return)
            {
                // Moves focus forward to the next tab-stop control, including nested ones, and
                // wraps from the last control back to the first.
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }
        #endregion
    }
}
