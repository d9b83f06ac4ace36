/*
 * Builds and shows the slip for one process record. btnPrint_Click fetches a DataSet for ProcessID
 * through BLL.ProcessNew and copies its header, detail and previous-balance tables into a typed
 * DSNewProcess. It then rewrites each detail row's order text and sums the metal gross weights by
 * return type. Next it picks a Crystal report by process type, fills the report's formula fields
 * with those totals and shows it in rptView, keeping the chosen document in report for PDF export.
 * The caller sets ProcessID and the flags before the form loads, and RefID, read from the header
 * during a build, is what the two summary menu items pass on.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNia.Report.Reports;
using FentaNiaLib.Utilities;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;

#endregion

namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptNewProcess : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the external rptProcessNew.rpt when it is loaded from disk; the same instance is
        /// reloaded on every build that takes that path.
        /// </summary>
        CrystalDecisions.CrystalReports.Engine.ReportDocument rpt = new ReportDocument();
        /// <summary>
        /// The document currently shown in rptView, replaced on each build and handed to the PDF
        /// export when DirectExport is set.
        /// </summary>
        CrystalDecisions.CrystalReports.Engine.ReportDocument report = new ReportDocument();

        /// <summary>
        /// Key of the process record to print; must be set before the form loads or Print is
        /// pressed.
        /// </summary>
        public long ProcessID;
        public bool ShowOnlyReport;
        public bool IsShowToolbar;
        public bool IsPrintClosingBalance;
        /// <summary>
        /// Format string for weights, "0" by default and "0.000" when GV.IsMg is true; it decides
        /// the decimals used in the order text, the totals and the WtDecimal formula field.
        /// </summary>
        private string WtDecimal = "0";
        private string Item = "0";
        private string Detail = "0";
        private string LessWt;
        private string LessItem;
        private string LessPc;
        private string LessDetail;
        /// <summary>
        /// Set on each build and passed only to the casting-delivery layout.
        /// </summary>
        bool IsOrderDetailWise = false;
        /// <summary>
        /// Set from the header row's RefID on each build; the summary menu items open their reports
        /// only when it is above zero.
        /// </summary>
        public long RefID;
        /// <summary>
        /// When true, each build also exports the shown report to PDF and stores its full path in
        /// FileName for the caller.
        /// </summary>
        public bool DirectExport;
        public string FileName = "";

        public frmRptNewProcess()
        {
            InitializeComponent();
        }

        #region Load
        private void frmRptNewProcess_Load(object sender, EventArgs e)
        {
            lblFormCaption.Text = "Process Slip";

            // Must run before any build, since btnPrint_Click reads WtDecimal when formatting
            // weights.
            if (GV.IsMg)
            {
                WtDecimal = "0.000";
            }          

            FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, (int)PageList.Process));

            // With ShowOnlyReport the filter panel is hidden, the viewer moves up to where the
            // panel started and grows by its height, and the slip is built at once without waiting
            // for the button.
            if (ShowOnlyReport)
            {
                pnlPrint.Visible = false;
                rptView.Top =  pnlPrint.Top;
                rptView.Height = rptView.Height + pnlPrint.Height;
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
        #endregion

        #region Close / Min
        private void imgClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }
        #endregion

        #region Print
        /// <summary>
        /// Table 0 of the fetched set is the header, table 1 the detail rows and table 2 the
        /// previous balance. Any exception, such as an empty header table, an unknown process type
        /// or a non-numeric weight in the order text, stops the build and is shown in a message
        /// box.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;               

                DataSet ds = new DataSet();
                BLL.ProcessNew BP = new BLL.ProcessNew();

                ds = BP.GetProcessNewForReport(ProcessID);

                //Check ds count
                int RecordCount = ds.Tables[1].Rows.Count;

                if (RecordCount < 0)
                {
                    MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                decimal MetalGrs = 0;
                string MetalUnit = "";

                decimal ExScrapGrs = 0;
                string ExScrapUnit = "";

                decimal ReceivedRetGrs = 0;
                string ReceivedRetUnit = "";

                decimal RepairGrs = 0;
                string RepairUnit = "";

                decimal AddlScrapGrs = 0;
                string AddlScrapUnit = "";

                // Added before the merges so the column is in place when table 0 is copied; no
                // value is set in it here.
                ds.Tables[0].Columns.Add("NoOfPrint");
                
                DSNewProcess DSMgmt = new DSNewProcess();
                DSNewProcess dsFromSP = new DSNewProcess();
                // Later code indexes DSMgmt.Tables[1] with the same row number as ds.Tables[1], so
                // it relies on that typed table receiving the detail rows in the same order.
                DSMgmt.ProcessNew.Merge(ds.Tables[0], false);
                DSMgmt.ProcessNewDetail.Merge(ds.Tables[1], false);
                DSMgmt.PreBal.Merge(ds.Tables[2], false);

                dsFromSP.ProcessNew.Merge(ds.Tables[0], false);
                
                int ProcessTypeID = 0;

                // The process type comes from the first header row only, so an empty header table
                // throws and ends the build.
                ProcessTypeID = Convert.ToInt32(ds.Tables[0].Rows[0]["ProcessTypeID"].ToString());

                // Repair processes skip the lookup and are never order-detail wise; for any other
                // type First throws when GV.CompProcessList has no entry with this ProcessTypeID,
                // which stops the build before a report is chosen.
                if (ProcessTypeID == (int)ProcessList.Repair)
                {
                    this.IsOrderDetailWise = false;
                }
                else
                {
                    this.IsOrderDetailWise = GV.CompProcessList.Where(m => m.ProcessTypeID == ProcessTypeID).First().IsOrderDetailWise;
                }

                // Read on every build so the summary menu items follow the last slip built.
                RefID = Convert.ToInt32(ds.Tables[0].Rows[0]["RefID"].ToString());

                string AccessoryDetail = "";

                

                {
                    // With no detail rows both loops are skipped and every total keeps its empty
                    // text, so the weight formula fields receive ''.
                    if (RecordCount > 0)
                    {
                        for (int i = 0; i < RecordCount; i++)
                        {
                            string OrderDetails = ds.Tables[1].Rows[i]["OrderDetails"].ToString();
                            // The order text is split on both '|' and '#', and the parts are read
                            // in groups of five: part 0 of each group is skipped, then order
                            // label, weight, pieces and detail. Example: "0|A12#2.5#3#polish"
                            // gives five parts and one group, producing A12, the weight as
                            // NumChecking formats it with " Gram", then "  3 PC" and "  DETAIL:
                            // polish", ended by a newline.
                            string[] SplitString = OrderDetails.Split(new char[] { '|', '#' });

                            int Start = 0;
                            int LoopCount = 0;

                            // Integer division drops a partial group: seven parts give one group
                            // and the last two are ignored, and fewer than five give none, leaving
                            // the row's LessItem as it came.
                            LoopCount = (SplitString.Length) / 5;

                            if (LoopCount > 0)
                            {
                                string Orders = "";

                                for (int j = 0; j < LoopCount; j++)
                                {
                                    Orders = Orders + SplitString[Start + 1];
                                    // Zero weights and zero piece counts are left out of the line;
                                    // both parts must parse as decimals or the build stops.
                                    if (Convert.ToDecimal(SplitString[Start + 2]) != 0)
                                    {
                                        Orders = Orders + "  " + NumChecking.GetFormattedValue(SplitString[Start + 2], WtDecimal == "0" ? 0 : 3) + " Gram";
                                    }
                                    if (Convert.ToDecimal(SplitString[Start + 3]) != 0)
                                    {
                                        Orders = Orders + "  " + SplitString[Start + 3] + " PC";
                                    }
                                    // A blank detail part adds nothing, so a group can reduce to
                                    // just its order label.
                                    if (SplitString[Start + 4].ToString().Trim() != "")
                                    {
                                        Orders = Orders + "  DETAIL: " + SplitString[Start + 4].ToString();
                                    }
                                    Orders = Orders + Environment.NewLine;
                                    Start = Start + 5;
                                }

                                // Overwrites the LessItem value of the same row in the typed
                                // detail table with the built lines for all of that row's groups.
                                DSMgmt.Tables[1].Rows[i]["LessItem"] = Orders;
                                if (Orders != "")
                                {
                                    AccessoryDetail = AccessoryDetail + "Sr No " + (i + 1) + ": " + Orders;
                                }
                            }
                        }

                        // Only rows whose IRTypeID is Metal are summed, each into one bucket by
                        // RetTypeID, and ExchangeSale and Received share ExScrapGrs. Rows of other
                        // types, or metal rows with any other return type, count in no total.
                        // Example: metal rows of Gross 10 with None, 2 with Received and 1.5 with
                        // Repair give 10, 2 and 1.5 in MetalGrs, ExScrapGrs and RepairGrs.
                        for (int i = 0; i < RecordCount; i++)
                        {                            
                            if  (Convert.ToInt32(DSMgmt.Tables[1].Rows[i]["RetTypeID"]) == (int)RetTypeList.None 
                                && Convert.ToInt32(DSMgmt.Tables[1].Rows[i]["IRTypeID"]) == (int)IRTypeList.Metal)
                            {
                                MetalGrs = MetalGrs + Convert.ToDecimal(DSMgmt.Tables[1].Rows[i]["Gross"]);                                
                            }
                            else if ((Convert.ToInt32(DSMgmt.Tables[1].Rows[i]["RetTypeID"]) == (int)RetTypeList.ExchangeSale 
                                || Convert.ToInt32(DSMgmt.Tables[1].Rows[i]["RetTypeID"]) == (int)RetTypeList.Received) 
                                && Convert.ToInt32(DSMgmt.Tables[1].Rows[i]["IRTypeID"]) == (int)IRTypeList.Metal)
                            {
                                ExScrapGrs = ExScrapGrs + Convert.ToDecimal(DSMgmt.Tables[1].Rows[i]["Gross"]);
                            }
                            else if (Convert.ToInt32(DSMgmt.Tables[1].Rows[i]["RetTypeID"]) == (int)RetTypeList.ReceivedReturn 
                                && Convert.ToInt32(DSMgmt.Tables[1].Rows[i]["IRTypeID"]) == (int)IRTypeList.Metal)
                            {
                                ReceivedRetGrs = ReceivedRetGrs + Convert.ToDecimal(DSMgmt.Tables[1].Rows[i]["Gross"]);
                            }
                            else if (Convert.ToInt32(DSMgmt.Tables[1].Rows[i]["RetTypeID"]) == (int)RetTypeList.Repair 
                                && Convert.ToInt32(DSMgmt.Tables[1].Rows[i]["IRTypeID"]) == (int)IRTypeList.Metal)
                            {
                                RepairGrs = RepairGrs + Convert.ToDecimal(DSMgmt.Tables[1].Rows[i]["Gross"]);
                            }
                            else if (Convert.ToInt32(DSMgmt.Tables[1].Rows[i]["RetTypeID"]) == (int)RetTypeList.Scrap 
                                && Convert.ToInt32(DSMgmt.Tables[1].Rows[i]["IRTypeID"]) == (int)IRTypeList.Metal)
                            {
                                AddlScrapGrs = AddlScrapGrs + Convert.ToDecimal(DSMgmt.Tables[1].Rows[i]["Gross"]);
                            }
                        }

                        // The totals become text here with the precision of WtDecimal, e.g. 10.25
                        // becomes "10.250", or a whole number with the default format; the report
                        // receives these strings, not numbers.
                        if (WtDecimal == "0.000")
                        {
                            MetalUnit = MetalGrs.ToString("0.000");
                            ExScrapUnit = ExScrapGrs.ToString("0.000");
                            ReceivedRetUnit = ReceivedRetGrs.ToString("0.000");
                            RepairUnit = RepairGrs.ToString("0.000");
                            AddlScrapUnit = AddlScrapGrs.ToString("0.000");
                        }
                        else
                        {
                            MetalUnit = MetalGrs.ToString("0");
                            ExScrapUnit = ExScrapGrs.ToString("0");
                            ReceivedRetUnit = ReceivedRetGrs.ToString("0");
                            RepairUnit = RepairGrs.ToString("0");
                            AddlScrapUnit = AddlScrapGrs.ToString("0");
                        }
                    }

                    // Reset before choosing a layout; every branch below replaces it, so the
                    // export always gets the document just shown.
                    if (report != null)
                    {
                        rptView.ReportSource = null;
                        report.Close();
                        if (report != rpt)
                        {
                            report.Dispose();
                        }
                    }
                    report = new CrystalDecisions.CrystalReports.Engine.ReportDocument();

                    // Vibrator processes use the crptVibratore layout, which gets the same formula
                    // fields as the default layout.
                    if (ProcessTypeID == (int)ProcessList.CVibratore)
                    {
                        crptVibratore objReport = new crptVibratore();
                                                
                        
                            rptView.ToolPanelView = ToolPanelViewType.None;
                            // Formula values are wrapped in single quotes so Crystal reads them as
                            // string literals; booleans arrive as 'True' or 'False', and the
                            // opening and closing amount fields are set to empty strings.
                            objReport.DataDefinition.FormulaFields["Header"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";                            
                            objReport.DataDefinition.FormulaFields["ClosingOpeningAmt"].Text = "''";
                            objReport.DataDefinition.FormulaFields["ClosingOpeningFine"].Text = "''";
                            objReport.DataDefinition.FormulaFields["OpeningAmt"].Text = "''";
                            objReport.DataDefinition.FormulaFields["OpeningFine"].Text = "''";
                            objReport.DataDefinition.FormulaFields["IsPrintLastBalance"].Text = "'" + IsPrintClosingBalance + "'";
                            objReport.DataDefinition.FormulaFields["IsPrintClosingBalance"].Text = "'" + IsPrintClosingBalance + "'";

                            objReport.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                            objReport.DataDefinition.FormulaFields["ItemWt"].Text = "'" + MetalUnit + "'";
                            objReport.DataDefinition.FormulaFields["Scrap"].Text = "'" + ExScrapUnit + "'";
                            objReport.DataDefinition.FormulaFields["ExRet"].Text = "'" + ReceivedRetUnit + "'";
                            objReport.DataDefinition.FormulaFields["Repair"].Text = "'" + RepairUnit + "'";
                            objReport.DataDefinition.FormulaFields["AdScrap"].Text = "'" + AddlScrapUnit + "'";

                            // The typed set, including the rewritten LessItem text, is bound as
                            // the data, and the viewer then shows this document.
                            objReport.SetDataSource(DSMgmt);
                            rptView.ReportSource = objReport;
                            report = objReport;                        
                    }
                    else if (ProcessTypeID == (int)ProcessList.CastingDelivery)
                    {
                        // Casting delivery is the only layout that also receives
                        // IsOrderDetailWise.
                        rptProcessNew objReport = new rptProcessNew();
                        
                        rptView.ToolPanelView = ToolPanelViewType.None;
                        objReport.DataDefinition.FormulaFields["Header"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                        objReport.DataDefinition.FormulaFields["ClosingOpeningAmt"].Text = "''";
                        objReport.DataDefinition.FormulaFields["ClosingOpeningFine"].Text = "''";
                        objReport.DataDefinition.FormulaFields["OpeningAmt"].Text = "''";
                        objReport.DataDefinition.FormulaFields["OpeningFine"].Text = "''";
                        objReport.DataDefinition.FormulaFields["IsPrintLastBalance"].Text = "'" + IsPrintClosingBalance + "'";
                        objReport.DataDefinition.FormulaFields["IsPrintClosingBalance"].Text = "'" + IsPrintClosingBalance + "'";

                        objReport.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                        objReport.DataDefinition.FormulaFields["ItemWt"].Text =
                            "'" + MetalUnit + "'";
                        objReport.DataDefinition.FormulaFields["Scrap"].Text =
                            "'" + ExScrapUnit + "'";
                        objReport.DataDefinition.FormulaFields["ExRet"].Text = "'" + ReceivedRetUnit + "'";
                        objReport.DataDefinition.FormulaFields["Repair"].Text =
                            "'" + RepairUnit + "'";
                        objReport.DataDefinition.FormulaFields["AdScrap"].Text = "'" + AddlScrapUnit + "'";
                        objReport.DataDefinition.FormulaFields["IsOrderDetailWise"].Text =
                           "'" + this.IsOrderDetailWise.ToString() + "'";
                        objReport.SetDataSource(DSMgmt);
                        rptView.ReportSource = objReport;
                        report = objReport;                        
                    }
                    else
                    {
                        // Other process types prefer a rptProcessNew.rpt file; the relative path
                        // is resolved against the current working directory, and the embedded
                        // rptProcessNew is used when no such file is found there.
                        if (File.Exists(@"rptProcessNew.rpt"))
                        {
                            rpt.Load(@"rptProcessNew.rpt");
                            rptView.ToolPanelView = ToolPanelViewType.None;

                            rpt.DataDefinition.FormulaFields["Header"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                            rpt.DataDefinition.FormulaFields["ClosingOpeningAmt"].Text = "''";
                            rpt.DataDefinition.FormulaFields["ClosingOpeningFine"].Text = "''";
                            rpt.DataDefinition.FormulaFields["OpeningAmt"].Text = "''";
                            rpt.DataDefinition.FormulaFields["OpeningFine"].Text = "''";
                            rpt.DataDefinition.FormulaFields["IsPrintLastBalance"].Text = "'" + IsPrintClosingBalance + "'";
                            rpt.DataDefinition.FormulaFields["IsPrintClosingBalance"].Text = "'" + IsPrintClosingBalance + "'";

                            rpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                            rpt.DataDefinition.FormulaFields["ItemWt"].Text = "'" + MetalUnit + "'";
                            rpt.DataDefinition.FormulaFields["Scrap"].Text = "'" + ExScrapUnit + "'";
                            rpt.DataDefinition.FormulaFields["ExRet"].Text = "'" + ReceivedRetUnit + "'";
                            rpt.DataDefinition.FormulaFields["Repair"].Text = "'" + RepairUnit + "'";
                            rpt.DataDefinition.FormulaFields["AdScrap"].Text = "'" + AddlScrapUnit + "'";

                            rpt.SetDataSource(DSMgmt);
                            rptView.ReportSource = rpt;
                            report = rpt;
                        }
                        else
                        {
                            rptProcessNew objReport = new rptProcessNew();
                            
                            rptView.ToolPanelView = ToolPanelViewType.None;
                            objReport.DataDefinition.FormulaFields["Header"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                            objReport.DataDefinition.FormulaFields["ClosingOpeningAmt"].Text = "''";
                            objReport.DataDefinition.FormulaFields["ClosingOpeningFine"].Text = "''";
                            objReport.DataDefinition.FormulaFields["OpeningAmt"].Text = "''";
                            objReport.DataDefinition.FormulaFields["OpeningFine"].Text = "''";
                            objReport.DataDefinition.FormulaFields["IsPrintLastBalance"].Text = "'" + IsPrintClosingBalance + "'";
                            objReport.DataDefinition.FormulaFields["IsPrintClosingBalance"].Text = "'" + IsPrintClosingBalance + "'";

                            objReport.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                            objReport.DataDefinition.FormulaFields["ItemWt"].Text = "'" + MetalUnit + "'";
                            objReport.DataDefinition.FormulaFields["Scrap"].Text = "'" + ExScrapUnit + "'";
                            objReport.DataDefinition.FormulaFields["ExRet"].Text = "'" + ReceivedRetUnit + "'";
                            objReport.DataDefinition.FormulaFields["Repair"].Text = "'" + RepairUnit + "'";
                            objReport.DataDefinition.FormulaFields["AdScrap"].Text = "'" + AddlScrapUnit + "'";
                            objReport.SetDataSource(DSMgmt);
                            rptView.ReportSource = objReport;
                            report = objReport;
                        }
                    }
                }
                // The export takes whichever layout was chosen above. FileName is built from the
                // startup path with the same file name, and it keeps its earlier value if the
                // build failed first.
                if (DirectExport)
                {
                    CommonFunctions.ExportToPDF(report, "\\KarigarIR.pdf");
                    FileName = Application.StartupPath + "\\KarigarIR.pdf";
                }                
            }
            catch (Exception ex)
            {
                // Errors from fetching, parsing or report setup are only shown to the user;
                // nothing is rethrown to the caller.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                // Restores the cursor on every path, including the early return.
                this.Cursor = Cursors.Arrow;
            }
        }
        #endregion

        #region Combo Leave/Keyup
        /// <summary>
        /// Autocompletes only when the combo has non-blank text, so clearing it does not trigger a
        /// lookup.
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
        /// Leaving a combo with text that matches no list entry shows a prompt and puts focus back,
        /// so the user must pick an entry or clear the text.
        /// </summary>
        private void cmbAuto_Leave(object sender, EventArgs e)
        {
            if (((ComboBox)sender).Text != "" && !ComboUtils.CanAutoCompleteCombo((ComboBox)sender))
            {
                MessageBox.Show("Please Select from List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                ((ComboBox)sender).Focus();
            }
        }
        #endregion

        /// <summary>
        /// Key 27 is Escape; with KeyPreview on, the form sees it before the focused control and
        /// closes.
        /// </summary>
        private void frmRptNewProcess_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27)
            {
                imgClose_Click(sender, e);
            }
        }

        /// <summary>
        /// Ctrl+P and Ctrl+E print and export through the viewer's own dialogs, and Enter moves
        /// focus forward to the next tab stop, wrapping at the end.
        /// </summary>
        private void frmRptNewProcess_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.P)
            {
                rptView.PrintReport();
            }

            if (e.Control && e.KeyCode == Keys.E)
            {
                rptView.ExportReport();
            }

            if (e.KeyCode == Keys.Enter)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// Opens the diamond-fitting report for RefID as a total summary in a modal window; nothing
        /// happens until a build has set RefID above zero, and the finally block restores the
        /// cursor even if the dialog fails.
        /// </summary>
        private void withSummaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                
                if (RefID > 0)
                {
                    
                    this.Cursor = Cursors.WaitCursor;
                     
                    frmRptDiamFitting frmRpt = new frmRptDiamFitting();
                    frmRpt.ShowOnlyReport = true;
                    frmRpt.IsTotalSummary = true;
                    frmRpt.DiaFittingID = RefID;
                    frmRpt.ShowDialog();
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
        /// Works like the total-summary item but sets IsDiamondSummary instead, so the
        /// diamond-fitting form shows its diamond summary for the same RefID.
        /// </summary>
        private void withDiamondSummaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                if (RefID > 0)
                {

                    this.Cursor = Cursors.WaitCursor;

                    frmRptDiamFitting frmRpt = new frmRptDiamFitting();
                    frmRpt.ShowOnlyReport = true;
                    frmRpt.IsDiamondSummary = true;
                    frmRpt.DiaFittingID = RefID;
                    frmRpt.ShowDialog();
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
