/*
 * Builds and shows a printable slip for one casting process. A caller sets ProcessID, and
 * optionally ShowOnlyReport, DirectExport and IsPrintClosingBalance, before showing the form. On
 * load, ShowOnlyReport runs the print handler at once; otherwise the user presses Print. The
 * handler fetches four tables through CastingProcess and merges them into a DSCastingProcess
 * dataset. It then turns each detail line's packed OrderDetails text into a readable note, sums
 * gross weights by return type, and passes the totals to a Crystal report as string formula
 * fields. RefID, read from the header row, later drives the two summary menu items.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FentaNia.BLL;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using FentaNia.Report.Reports;
using FentaNiaLib.Utilities;
namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptCastingProcess : Form
    {
        /// <summary>
        /// Holds the report loaded from rptCastingProcess.rpt when that file exists in the working
        /// directory.
        /// </summary>
        ReportDocument rpt = new ReportDocument();
        /// <summary>
        /// Whichever report ends up in the viewer is stored here, so the PDF export always acts on
        /// what is shown.
        /// </summary>
        ReportDocument report = new ReportDocument();
        /// <summary>
        /// WtDecimal is either "0" (whole-number weights) or "0.000" (three decimals). Both the
        /// detail notes and the totals read it, and it is also sent to the report.
        /// </summary>
        string WtDecimal = "0", Item = "0", Detail = "0";
        /// <summary>
        /// Must be set before the form loads when ShowOnlyReport is true, because Load prints
        /// straight away.
        /// </summary>
        public long ProcessID = 0;
        public bool ShowOnlyReport = false, IsShowToolbar = false,IsPrintClosingBalance=false;
        string LessWt, LessItem, LessPc, LessDetail;
        bool IsOrderDetailWise = false;
        /// <summary>
        /// Filled from the header row by btnPrint_Click. Both summary menu items do nothing while
        /// it is still 0.
        /// </summary>
        public long RefID = 0;
        public bool DirectExport = false;
        /// <summary>
        /// Set only after a direct export, to the startup-path location of the PDF, so the caller
        /// can pick up the file.
        /// </summary>
        public string FileName = "";
        public frmRptCastingProcess()
        {
            InitializeComponent();
            FormClosed += (s, ev) => { rptView.ReportSource = null; report.Dispose(); rpt.Dispose(); };
        }

        private void frmRptCastingProcess_Load(object sender, EventArgs e)
        {
            lblFormCaption.Text = "Process Slip";
            // Switches every weight on the slip to three decimals; otherwise weights stay whole
            // numbers.
            if (GV.IsMg)
            {
                WtDecimal = "0.000";
            }
            FormBgSettings.SetBg(this, lblFormCaption.Text, FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 118));

            // In report-only mode the filter panel is hidden and the viewer grows upward into its
            // space. The print handler is then called directly with null arguments, which it never
            // reads.
            if (ShowOnlyReport)
            {
                pnlPrint.Visible = false;
                rptView.Top = pnlPrint.Top;
                rptView.Height += pnlPrint.Height;
                btnPrint_Click(null, null);
            }
            else
            {
                pnlPrint.Visible = true;
            }

            FillComboBoxes();
        }

        private void FillComboBoxes()
        {
        }

        /// <summary>
        /// The form has no system border, so these picture boxes act as its close and minimise
        /// buttons.
        /// </summary>
        private void imgClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Loads the order and fills the report in one pass. Any exception, including a missing
        /// header row or a non-numeric weight in OrderDetails, is caught and shown as a message
        /// box. The cursor is reset in finally either way.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataSet dsReport = new DataSet();
                CastingProcess objBLL = new CastingProcess();
                // The returned tables are expected in this order: header, detail lines, previous
                // balance, then balance after entry. The merges below depend on that order.
                dsReport = objBLL.GetCastingOrderForReport(ProcessID);

                int Length = dsReport.Tables[1].Rows.Count;
                if (Length < 0)
                {
                    MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle,MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Decimal Fitting = 0; Decimal Return = 0, Scrap = 0, Meena = 0, ExRet = 0;
                string TotalFitting = "";
                string TReturn = "", TScrap = "", TMeena = "", TExRet = "";

                // Added to the source header table before the merge so the column exists on the
                // merged rows. No value is set for it here.
                dsReport.Tables[0].Columns.Add("NoOfPrint");

                DSCastingProcess ds = new DSCastingProcess();
                ds.CastingOrderMain.Merge(dsReport.Tables[0]);
                ds.CastingOrderDetail.Merge(dsReport.Tables[1]);
                ds.PrvsBalanceBeforeEntry.Merge(dsReport.Tables[2]);
                ds.BalanceAfterEntry.Merge(dsReport.Tables[3]);
                
                int Print = 0;
                // Convert.ToInt32 throws if the header table has no rows or if RefID is outside
                // the int range; the outer catch reports either case.
                RefID = Convert.ToInt32(dsReport.Tables[0].Rows[0]["RefID"].ToString());

                String LessItem = "";

                if (Length > 0)
                {
                    for (int i = 0; i < Length; i++)
                    {
                        // OrderDetails is split on both '|' and '#' and read in groups of five
                        // tokens. Within each group, token 0 is skipped, token 1 is the name,
                        // token 2 is the weight, token 3 is the piece count and token 4 is a
                        // free-text detail.
                        string orderDetails = dsReport.Tables[1].Rows[i]["OrderDetails"].ToString();
                        string[] DArr = orderDetails.Split('|', '#');
                        int index = 0;
                        int groupCount = 0;
                        // Whole groups only. Seven tokens give groupCount = 1 and the last two are ignored.
                        // An empty string gives one token, so groupCount = 0 and the row's LessItem stays
                        // untouched.
                        groupCount = DArr.Length / 5;
                        if (groupCount != 0)
                        {
                            string Details = "";
                            for (int j = 0; j < groupCount; j++)
                            {
                                // Example: "A|Stone|1.5|2|oval" becomes "Stone", then the weight
                                // with " Gram", then "  2 PC", then "  DETAIL: oval", then a line
                                // break.
                                Details = Details + DArr[index + 1];

                                // Weight and pieces are parsed with Convert.ToDecimal, so "0" and
                                // "0.00" are both left out. Any non-numeric token throws here.
                                if (Convert.ToDecimal(DArr[index + 2]) != 0)
                                {
                                    Details = Details + "  " + NumChecking.GetFormattedValue(DArr[index + 2], WtDecimal == "0" ? 0 : 3) + " Gram";
                                }
                                if (Convert.ToDecimal(DArr[index + 3]) != 0)
                                {
                                    Details = Details + "  " + DArr[index + 3] + " PC";
                                }
                                if (DArr[index + 4].ToString().Trim() != "")
                                {
                                    Details = Details + "  DETAIL: " + DArr[index + 4];
                                }

                                Details = Details + System.Environment.NewLine;
                                index = index + 5;
                            }

                            // Writes row i of ds.Tables[1], which relies on that row lining up
                            // with row i of the source detail table after the merge.
                            ds.Tables[1].Rows[i]["LessItem"] = Details;
                            if (Details != "")
                            {
                                LessItem += "Sr No " + (i + 1) + ": " + Details;
                            }
                        }
                    }

                    // Only rows with IRTypeID 1 are summed, and each row's RetTypeID decides the
                    // bucket: 0 goes to Fitting, 1 or 2 to Return, 3 to Scrap, 4 to ExRet, and 5
                    // to Meena. For example, rows (0,1,10.5), (2,1,3), (2,0,4) and (3,1,1.25) give
                    // Fitting 10.5, Return 3 and Scrap 1.25. The (2,0,4) row is skipped.
                    for (int i = 0; i < Length; i++)
                    {
                        if (Convert.ToInt32(ds.Tables[1].Rows[i]["RetTypeID"]) == 0 &&
                            Convert.ToInt32(ds.Tables[1].Rows[i]["IRTypeID"]) == 1)
                        {
                            Fitting += Convert.ToDecimal(ds.Tables[1].Rows[i]["Gross"]);
                        }
                        else if (Convert.ToInt32(ds.Tables[1].Rows[i]["RetTypeID"]) == 1 ||
                            Convert.ToInt32(ds.Tables[1].Rows[i]["RetTypeID"]) == 2)
                        {
                            if (Convert.ToInt32(ds.Tables[1].Rows[i]["IRTypeID"]) == 1)
                            {
                                Return += Convert.ToDecimal(ds.Tables[1].Rows[i]["Gross"]);
                            }
                        }
                        else if (Convert.ToInt32(ds.Tables[1].Rows[i]["RetTypeID"]) == 3 && Convert.ToInt32(ds.Tables[1].Rows[i]["IRTypeID"]) == 1)
                        {
                            Scrap += Convert.ToDecimal(ds.Tables[1].Rows[i]["Gross"]);
                        }
                        else if (Convert.ToInt32(ds.Tables[1].Rows[i]["RetTypeID"]) == 4 && Convert.ToInt32(ds.Tables[1].Rows[i]["IRTypeID"]) == 1)
                        {
                            ExRet += Convert.ToDecimal(ds.Tables[1].Rows[i]["Gross"]);
                        }
                        else if (Convert.ToInt32(ds.Tables[1].Rows[i]["RetTypeID"]) == 5 && Convert.ToInt32(ds.Tables[1].Rows[i]["IRTypeID"]) == 1)
                        {
                            Meena += Convert.ToDecimal(ds.Tables[1].Rows[i]["Gross"]);
                        }
                    }

                    // The totals are turned into fixed strings here, so the report receives text
                    // rather than numbers. For example, 12.345 becomes "12.345" in three-decimal
                    // mode and "12" otherwise.
                    if (WtDecimal == "0.000")
                    {
                        TotalFitting = Fitting.ToString("0.000");
                        TScrap = Return.ToString("0.000");
                        TExRet = Scrap.ToString("0.000");
                        TReturn = ExRet.ToString("0.000");
                        TMeena = Meena.ToString("0.000");
                    }
                    else
                    {
                        TotalFitting = Fitting.ToString("0");
                        TScrap = Return.ToString("0");
                        TExRet = Scrap.ToString("0");
                        TReturn = ExRet.ToString("0");
                        TMeena = Meena.ToString("0");
                    }
                }

                // Reset before choosing a report, so an earlier run's report is not exported by
                // mistake if no branch assigns one.
                if (report != rpt)
                {
                    rptView.ReportSource = null;
                    report.Dispose();
                }
                report = new ReportDocument();

                if (Print == 4)
                {
                    rptProcessNew r = new rptProcessNew();

                    rptView.ToolPanelView = ToolPanelViewType.None;
                    // Every formula value is wrapped in single quotes so Crystal reads it as a
                    // string literal. Booleans arrive as 'True' or 'False' through string
                    // concatenation.
                    r.DataDefinition.FormulaFields["Header"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                    r.DataDefinition.FormulaFields["ClosingOpeningAmt"].Text = "''";
                    r.DataDefinition.FormulaFields["ClosingOpeningFine"].Text = "''";
                    r.DataDefinition.FormulaFields["OpeningAmt"].Text = "''";
                    r.DataDefinition.FormulaFields["OpeningFine"].Text = "''";
                    r.DataDefinition.FormulaFields["IsPrintLastBalance"].Text = "'" + IsPrintClosingBalance + "'";
                    r.DataDefinition.FormulaFields["IsPrintClosingBalance"].Text = "'" + IsPrintClosingBalance + "'";
                    r.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                    r.DataDefinition.FormulaFields["ItemWt"].Text = "'" + TotalFitting + "'";
                    r.DataDefinition.FormulaFields["Scrap"].Text = "'" + TScrap + "'";
                    r.DataDefinition.FormulaFields["ExRet"].Text = "'" + TExRet + "'";
                    r.DataDefinition.FormulaFields["Repair"].Text = "'" + TReturn + "'";
                    r.DataDefinition.FormulaFields["AdScrap"].Text = "'" + TMeena + "'";
                    r.DataDefinition.FormulaFields["IsOrderDetailWise"].Text = "'" + IsOrderDetailWise.ToString() + "'";
                    // The data source is set after the formula fields, on the fully populated
                    // dataset, including the LessItem text written above.
                    r.SetDataSource(ds);
                    rptView.ReportSource = r;
                    report = r;
                }
                else if (Print == 15)
                {

                    crptVibratore crptVibratore = new crptVibratore();

                    rptView.ToolPanelView = ToolPanelViewType.None;
                    crptVibratore.DataDefinition.FormulaFields["Header"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                    crptVibratore.DataDefinition.FormulaFields["ClosingOpeningAmt"].Text = "''";
                    crptVibratore.DataDefinition.FormulaFields["ClosingOpeningFine"].Text = "''";
                    crptVibratore.DataDefinition.FormulaFields["OpeningAmt"].Text = "''";
                    crptVibratore.DataDefinition.FormulaFields["OpeningFine"].Text = "''";
                    crptVibratore.DataDefinition.FormulaFields["IsPrintLastBalance"].Text = "'" + IsPrintClosingBalance + "'";
                    crptVibratore.DataDefinition.FormulaFields["IsPrintClosingBalance"].Text = "'" + IsPrintClosingBalance + "'";
                    crptVibratore.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                    crptVibratore.DataDefinition.FormulaFields["ItemWt"].Text = "'" + TotalFitting + "'";
                    crptVibratore.DataDefinition.FormulaFields["Scrap"].Text = "'" + TScrap + "'";
                    crptVibratore.DataDefinition.FormulaFields["ExRet"].Text = "'" + TExRet + "'";
                    crptVibratore.DataDefinition.FormulaFields["Repair"].Text = "'" + TReturn + "'";
                    crptVibratore.DataDefinition.FormulaFields["AdScrap"].Text = "'" + TMeena + "'";

                    crptVibratore.SetDataSource(ds);
                    rptView.ReportSource = crptVibratore;
                    report = crptVibratore;
                }
                else if (System.IO.File.Exists("rptCastingProcess.rpt"))
                {
                    rpt.Load("rptCastingProcess.rpt");

                    rptView.ToolPanelView = ToolPanelViewType.None;
                    rpt.DataDefinition.FormulaFields["Header"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                    rpt.DataDefinition.FormulaFields["ClosingOpeningAmt"].Text = "''";
                    rpt.DataDefinition.FormulaFields["ClosingOpeningFine"].Text = "''";
                    rpt.DataDefinition.FormulaFields["OpeningAmt"].Text = "''";
                    rpt.DataDefinition.FormulaFields["OpeningFine"].Text = "''";
                    rpt.DataDefinition.FormulaFields["IsPrintLastBalance"].Text = "'" + IsPrintClosingBalance + "'";
                    rpt.DataDefinition.FormulaFields["IsPrintClosingBalance"].Text = "'" + IsPrintClosingBalance + "'";
                    rpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                    rpt.DataDefinition.FormulaFields["ItemWt"].Text = "'" + TotalFitting + "'";
                    rpt.DataDefinition.FormulaFields["Scrap"].Text = "'" + TScrap + "'";
                    rpt.DataDefinition.FormulaFields["ExRet"].Text = "'" + TExRet + "'";
                    rpt.DataDefinition.FormulaFields["Repair"].Text = "'" + TReturn + "'";
                    rpt.DataDefinition.FormulaFields["AdScrap"].Text = "'" + TMeena + "'";
                    rpt.SetDataSource(ds);
                    rptView.ReportSource = rpt;
                    report = rpt;
                }
                else
                {
                    // The compiled report is the fallback when no .rpt file is present. It gets
                    // the same formula fields as the file-loaded report.
                    rptCastingProcess r = new rptCastingProcess();
                    rptView.ToolPanelView = ToolPanelViewType.None;
                    r.DataDefinition.FormulaFields["Header"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                    r.DataDefinition.FormulaFields["ClosingOpeningAmt"].Text = "''";
                    r.DataDefinition.FormulaFields["ClosingOpeningFine"].Text = "''";
                    r.DataDefinition.FormulaFields["OpeningAmt"].Text = "''";
                    r.DataDefinition.FormulaFields["OpeningFine"].Text = "''";
                    r.DataDefinition.FormulaFields["IsPrintLastBalance"].Text = "'" + IsPrintClosingBalance + "'";
                    r.DataDefinition.FormulaFields["IsPrintClosingBalance"].Text = "'" + IsPrintClosingBalance + "'";
                    r.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                    r.DataDefinition.FormulaFields["ItemWt"].Text = "'" + TotalFitting + "'";
                    r.DataDefinition.FormulaFields["Scrap"].Text = "'" + TScrap + "'";
                    r.DataDefinition.FormulaFields["ExRet"].Text = "'" + TExRet + "'";
                    r.DataDefinition.FormulaFields["Repair"].Text = "'" + TReturn + "'";
                    r.DataDefinition.FormulaFields["AdScrap"].Text = "'" + TMeena + "'";
                    r.SetDataSource(ds);
                    rptView.ReportSource = r;
                    report = r;
                }
                // The export uses the report just bound, not the viewer. FileName is set only if
                // ExportToPDF returns without throwing.
                if (DirectExport)
                {
                    FentaNia.BLL.CommonFunctions.ExportToPDF(report, "\\KarigarIR.pdf");
                    FileName = Application.StartupPath + "\\KarigarIR.pdf";
                }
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
        /// Autocomplete runs only when the combo holds non-blank text, so clearing the box does not
        /// trigger a lookup.
        /// </summary>
        private void cmbAuto_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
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

        /// <summary>
        /// When the user leaves a combo whose text does not match its list, a message is shown and
        /// focus is pulled back. An empty combo is allowed.
        /// </summary>
        private void cmbAuto_Leave(object sender, EventArgs e)
        {
            if (((ComboBox)sender).Text != "" && !ComboUtils.CanAutoCompleteCombo((ComboBox)sender))
            {

                MessageBox.Show("Please Select from List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                ((ComboBox)sender).Focus();
            }
        }

        /// <summary>
        /// The form has KeyPreview on, so Escape closes it even while a child control has focus.
        /// </summary>
        private void frmRptCastingProcess_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)
                imgClose_Click(sender, e);
        }

        private void frmRptCastingProcess_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+P and Ctrl+E open the viewer's own print and export dialogs for whatever report
            // it currently shows.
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
                SelectNextControl(ActiveControl, true, true, true, true);
            }

        }

        /// <summary>
        /// Needs a prior print to have set RefID. It opens frmRptDiamFitting modally in report-only
        /// mode with the total summary, keyed by RefID.
        /// </summary>
        private void withSummaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (RefID > 0)
                {
                    this.Cursor = Cursors.WaitCursor;
                    frmRptDiamFitting r = new frmRptDiamFitting();
                    r.ShowOnlyReport = true;
                    r.IsTotalSummary = true;
                    r.DiaFittingID = RefID;
                    r.ShowDialog();
                    this.Cursor = Cursors.Arrow;
                }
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
        /// Works the same as the summary item, but asks frmRptDiamFitting for the diamond summary
        /// instead of the total summary.
        /// </summary>
        private void withDiamondSummaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (RefID > 0)
                {
                    this.Cursor = Cursors.WaitCursor;
                    frmRptDiamFitting r = new frmRptDiamFitting();
                    r.ShowOnlyReport = true;
                    r.IsDiamondSummary = true;
                    r.DiaFittingID = RefID;
                    r.ShowDialog();
                    this.Cursor = Cursors.Arrow;
                }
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

    }
}
