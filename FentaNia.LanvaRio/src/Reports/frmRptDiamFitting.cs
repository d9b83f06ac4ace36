/*
 * Shows diamond-fitting reports in an embedded Crystal Reports viewer and can also write the shown
 * report to a PDF file. The caller sets the public fields (report flags, lot details, DiaWtString,
 * DirectExport) before the form loads. Load then either hides the filter panel and builds the
 * report at once, or shows the filters for the monthly summary and waits for Print. btnPrint_Click
 * picks a report from the flags, fills a typed dataset, sets the formula fields and keeps the
 * result in report, which the export step reads. WtDecimal is set once in Load and passed to every
 * report.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FentaNiaLib.Utilities;
using FentaNia.BLL;
using FentaNia.Report.Reports;
using CrystalDecisions;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;

namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptDiamFitting : Form
    {
        /// <summary>
        /// The last report built by btnPrint_Click; each print replaces it, and the PDF export
        /// reads it.
        /// </summary>
        ReportDocument report = new ReportDocument();
        /// <summary>
        /// Key passed to GetDiaFittingReport in the per-lot branch; the monthly summary does not
        /// read it.
        /// </summary>
        public long DiaFittingID;
        /// <summary>
        /// SrNo, LotNo, GrossWt and Piece go into the per-lot reports only, each wrapped in single
        /// quotes as a Crystal string literal.
        /// </summary>
        public string SrNo = "";
        public string LotNo = "";
        public decimal GrossWt ;
        public int Piece ;
        /// <summary>
        /// Flat text for the detail slip: fields split on ',' or '#', read in groups of eleven in
        /// the order ItemID, SizeID, Size, Piece, Weight, DiaBagWt, MeenaID, Meena, HiddenSizeWt,
        /// CatID, CostUnitID (the line's DiaWtString).
        /// </summary>
        public string DiaWtString = "";
        /// <summary>
        /// Selects the per-lot branch; within it IsTotalSummary, IsDiamondSummary and
        /// IsDetailReport are tested in that order, so the first true flag wins.
        /// </summary>
        public bool ShowOnlyReport;
        public bool IsTotalSummary;
        public bool IsDiamondSummary;
        public bool IsDetailReport;
        public bool IsShowToolbar;
        public bool IsPrintClosingBalance;
        /// <summary>
        /// Weight format text handed to every report; "0" unless GV.IsMg is true in Load, then
        /// "0.000".
        /// </summary>
        private string WtDecimal = "0";
        /// <summary>
        /// When true, every print also exports report to PDF and sets FileName to the path under
        /// Application.StartupPath.
        /// </summary>
        public bool DirectExport;
        public string FileName = "";
        #region Form Events

        public frmRptDiamFitting()
        {
            InitializeComponent();
        }

        private void frmRptDiamFitting_Load(object sender, EventArgs e)
        {
            // The caption must be set before the automatic print below, because it becomes the
            // report's Title formula.
            lblFormCaption.Text = "Diamond Fitting Item Detail Slip";
            // Set before btnPrint_Click can run, since every branch copies WtDecimal into a
            // formula.
            if (GV.IsMg)
            {
                WtDecimal = "0.000";
            }
            FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 84));
            if (ShowOnlyReport || IsDetailReport)
            {
                pnlPrint.Visible = false;
                rptView.Top = pnlPrint.Top;
                rptView.Height = rptView.Height + pnlPrint.Height;
                // Builds the report during Load; btnPrint_Click never reads its sender or event
                // arguments, so nulls are fine.
                this.btnPrint_Click(null, null);
            }
            else
            {
                pnlPrint.Visible = true;
                // Default range runs from three months back to now; btnPrint_Click uses only the
                // Date part, so the time of day is dropped.
                dtpFromDateSearch.Value = System.DateTime.Now.AddMonths(-3);
                dtpToDateSearch.Value = DateTime.Now;
            }

            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            FillComboBoxes();
        }

        private void FillComboBoxes()
        {
            // Worker list is loaded with process ID 0; CustName is shown and CustID is the value
            // that btnPrint_Click reads.
            ComboUtils.FillComboBox(cmbPartyName, new ProcessMaster().GetKarigarListByProcessID(0, GV.CompanyID,GV.UserID), true, "CustName", "CustID");
            var BLL = new DiaFitting();
           // One query feeds both lot combos; the second gets a copy so the two lists never share
           // one DataTable instance.
           DataTable dtTemp= BLL.GetDiaFittingList(GV.CompanyID);
            ComboUtils.FillComboBox(cmbFromNoSearch, dtTemp, true, "LotNo", "DiaFittingID");
            ComboUtils.FillComboBox(cmbFromToSearch, dtTemp.Copy(), true, "LotNo", "DiaFittingID");
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            rptView.ReportSource = null;
            report.Close();
            report.Dispose();
        }

        #endregion Form Events

        #region Off Form Control Events

        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        #endregion Off Form Control Events

        #region On Form Control Events

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataSet ds = new DataSet();
                rptView.ReportSource = null;
                report.Close();
                report.Dispose();
                report = new ReportDocument();
                // The monthly branch runs whenever ShowOnlyReport, IsDetailReport, IsTotalSummary
                // and IsDiamondSummary are all false; with ShowOnlyReport set but no lot flag, no
                // report is built.
                if( !ShowOnlyReport && !IsDetailReport && !IsTotalSummary && !IsDiamondSummary)
                {
                     // Worker ID 0 is sent when nothing is selected (SelectedIndex -1). The lot
                     // bounds are the combos' trimmed typed text, not their selected values.
                     ds = new DiaFitting().GetDiaFittingMonthlySummaryReport(Convert.ToInt64(cmbPartyName.SelectedIndex < 0 ? 0 : cmbPartyName.SelectedValue), GV.CompanyID, dtpFromDateSearch.Value.Date, dtpToDateSearch.Value.Date, cmbFromNoSearch.Text.Trim(), cmbFromToSearch.Text.Trim(), GV.UserID);
                    if (ds.Tables[0].Rows.Count == 0)
                    {
                        MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    DSDiaFittingMonthlySummary dsRpt = new DSDiaFittingMonthlySummary();
                    // Merge with preserveChanges false copies the rows into the typed table the
                    // report was designed on; columns match by name.
                    dsRpt.tblDiaFittingMonthlySummaryReport.Merge(ds.Tables[0], false);
                    rptDiaFittingMonthlySummary objRpt = new rptDiaFittingMonthlySummary();
                    rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                    // Formula text is a quoted Crystal literal, e.g. the caption becomes 'Diamond
                    // Fitting Item Detail Slip'. Dates follow as dd/MM/yyyy text.
                    objRpt.DataDefinition.FormulaFields["Title"].Text = @"'" + lblFormCaption.Text + @"'";
                    objRpt.DataDefinition.FormulaFields["Header"].Text = @"'" + GV.BillTitle.Replace("'", "''") + @"'";
                    objRpt.DataDefinition.FormulaFields["ToDate"].Text = @"'" + dtpToDateSearch.Value.Date.ToString("dd/MM/yyyy") + @"'";
                    objRpt.DataDefinition.FormulaFields["FromDate"].Text = @"'" + dtpFromDateSearch.Value.Date.ToString("dd/MM/yyyy") + @"'";
                    objRpt.DataDefinition.FormulaFields["WtDecimal"].Text = @"'" + WtDecimal + @"'";
                    objRpt.SetDataSource(dsRpt);
                    rptView.ReportSource = objRpt;
                    report = objRpt;
                }
                else if (ShowOnlyReport || IsDetailReport)
                {
                    // One call returns both lot tables: Tables[0] feeds the total summary and
                    // Tables[1] the diamond summary. The detail slip ignores this result.
                    ds = new DiaFitting().GetDiaFittingReport(DiaFittingID, GV.CompanyID);
                    if (IsTotalSummary)
                    {
                        if (ds.Tables[0].Rows.Count == 0)
                        {
                            MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        DSDiamFitting dsRpt = new DSDiamFitting();
                        dsRpt.tblDiaFittingReport.Merge(ds.Tables[0], false);
                        crptDiamFittingTotalSummary objRpt = new crptDiamFittingTotalSummary();
                        rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                        objRpt.DataDefinition.FormulaFields["Title"].Text = @"'" + lblFormCaption.Text + @"'";
                        objRpt.DataDefinition.FormulaFields["Header"].Text = @"'" + GV.BillTitle.Replace("'", "''") + @"'";
                        objRpt.DataDefinition.FormulaFields["SrNo"].Text = @"'" + SrNo + @"'";
                        objRpt.DataDefinition.FormulaFields["LotNo"].Text = @"'" + LotNo + @"'";
                        // GrossWt and Piece become text through string concatenation, so the
                        // decimal format follows the current culture.
                        objRpt.DataDefinition.FormulaFields["GrossWt"].Text =@"'" + GrossWt + @"'";
                        objRpt.DataDefinition.FormulaFields["Piece"].Text = @"'" + Piece + @"'";
                        objRpt.DataDefinition.FormulaFields["WtDecimal"].Text = @"'" + WtDecimal + @"'";
                        objRpt.SetDataSource(dsRpt);
                        rptView.ReportSource = objRpt;
                        report = objRpt;
                    }
                    else if (IsDiamondSummary)
                    {
                        if (ds.Tables[1].Rows.Count < 0)
                        {
                            MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        DSDiamFitting dsRpt = new DSDiamFitting();
                        dsRpt.tblDiaFittingReportDetailSummary.Merge(ds.Tables[1], false);
                        crptDiamFittingDiamondSummary objRpt = new crptDiamFittingDiamondSummary();
                        rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                        objRpt.DataDefinition.FormulaFields["Title"].Text = @"'" + lblFormCaption.Text + @"'";
                        objRpt.DataDefinition.FormulaFields["Header"].Text = @"'" + GV.BillTitle.Replace("'", "''") + @"'";
                        objRpt.DataDefinition.FormulaFields["SrNo"].Text = @"'" + SrNo + @"'";
                        objRpt.DataDefinition.FormulaFields["LotNo"].Text = @"'" + LotNo + @"'";
                        objRpt.DataDefinition.FormulaFields["GrossWt"].Text = @"'" + GrossWt + @"'";
                        objRpt.DataDefinition.FormulaFields["Piece"].Text = @"'" + Piece + @"'";
                        objRpt.DataDefinition.FormulaFields["WtDecimal"].Text = @"'" + WtDecimal + @"'"; ;

                        objRpt.SetDataSource(dsRpt);
                        rptView.ReportSource = objRpt;
                        report = objRpt;
                    }
                    else if (IsDetailReport)
                    {
                        DataTable dtDiamFittingDetail = new DataTable();
                        dtDiamFittingDetail = new DataTable();
                        dtDiamFittingDetail.Columns.Add("SizeID", typeof(Int64));
                        dtDiamFittingDetail.Columns.Add("Size", typeof(String));
                        dtDiamFittingDetail.Columns.Add("Piece", typeof(int));
                        dtDiamFittingDetail.Columns.Add("Weight", typeof(decimal));
                        dtDiamFittingDetail.Columns.Add("DiaBagWt", typeof(decimal));
                        dtDiamFittingDetail.Columns.Add("MeenaID", typeof(int));
                        dtDiamFittingDetail.Columns.Add("Meena", typeof(string));
                        dtDiamFittingDetail.Columns.Add("HiddenSizeWt", typeof(decimal));

                        // Both separators are handled in one split, giving a flat array. E.g.
                        // "7,5,2mm,10,0.250,0.300,1,Red,0.050,0,0" gives 11 items, count 1, and
                        // one row with SizeID 5 and Size 2mm.
                        string[] items = DiaWtString.Split(new char[] { ',', '#' });
                        int j = 0;
                        int count = 0;
                        // Integer division drops an incomplete trailing group. A trailing '#' adds
                        // one empty item (23 items still give count 2), and an empty string gives
                        // count 0 and no rows.
                        count = items.Length / 11;
                        if (count != 0)
                        {
                            for (int i = 0; i < count; i++)
                            {
                                DataRow dr = dtDiamFittingDetail.NewRow();
                                // A non-numeric field throws here, and the outer catch shows the
                                // message, so no report is shown.
                                dr["SizeID"] = Convert.ToInt32(items[j + 1]);
                                dr["Size"] = items[j + 2].ToString();
                                dr["Piece"] = Convert.ToInt32(items[j + 3]);
                                dr["Weight"] = Convert.ToDecimal(items[j + 4]);
                                dr["DiaBagWt"] = Convert.ToDecimal(items[j + 5]);
                                dr["MeenaID"] =Convert.ToInt32(items[j + 6]);
                                dr["Meena"] = items[j + 7].ToString();
                                dr["HiddenSizeWt"] = Convert.ToDecimal(items[j + 8]);
                                // j always equals 11 × i at the start of each loop, pointing to the
                                // first field of the group.
                                j = j + 11;
                                dtDiamFittingDetail.Rows.Add(dr);
                            }
                        }
                        if (dtDiamFittingDetail.Rows.Count == 0)
                        {
                            MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        DSDiamFitting dsRpt = new DSDiamFitting();
                        dsRpt.dtDiamFittingDetail.Merge(dtDiamFittingDetail, false);
                        crptDiamFittingDetail objRpt = new crptDiamFittingDetail();
                        rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                        objRpt.DataDefinition.FormulaFields["Title"].Text = @"'" + lblFormCaption.Text + @"'";
                        objRpt.DataDefinition.FormulaFields["Header"].Text = @"'" + GV.BillTitle.Replace("'", "''") + @"'";
                        objRpt.DataDefinition.FormulaFields["SrNo"].Text = @"'" + SrNo + @"'";
                        objRpt.DataDefinition.FormulaFields["LotNo"].Text = @"'" + LotNo + @"'";
                        objRpt.DataDefinition.FormulaFields["GrossWt"].Text = @"'" + GrossWt + @"'";
                        objRpt.DataDefinition.FormulaFields["Piece"].Text = @"'" + Piece + @"'";
                        objRpt.DataDefinition.FormulaFields["WtDecimal"].Text = @"'" + WtDecimal + @"'"; ;

                        objRpt.SetDataSource(dsRpt);
                        rptView.ReportSource = objRpt;
                        report = objRpt;
                    }
                }
                // Runs after whichever branch ran. FileName is set only once ExportToPDF returns,
                // so an exception leaves its earlier value.
                if (DirectExport)
                {
                    CommonFunctions.ExportToPDF(report,"\\DiamongFitting.pdf");
                    FileName = Application.StartupPath + "\\DiamongFitting.pdf";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                // Runs on the early returns and after exceptions too, so the wait cursor never
                // stays.
                this.Cursor = Cursors.Arrow;
            }
        }
        
        #endregion On Form Control Events

        #region CMB Events

        private void cmbAuto_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Blank text skips the autocomplete helper.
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
            // Empty text may leave freely; text the helper cannot match to a list item shows a
            // message and pulls focus back.
            if (((ComboBox)sender).Text != "" && !ComboUtils.CanAutoCompleteCombo((ComboBox)sender))
            {
                MessageBox.Show("Please Select from List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ((ComboBox)sender).Focus();
            }
        }

        #endregion CMB Events

        #region Form KeyDown KeyPress Events

        private void frmRptDiamFitting_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape; KeyPreview lets the form see it before the focused control
            // does.
            if (e.KeyChar == 27)
            {
                imgClose_Click(sender, e);
            }
        }

        private void frmRptDiamFitting_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+P prints and Ctrl+E exports through the viewer's own dialogs; the return after
            // export skips the Enter check.
            if (e.Control && e.KeyCode == Keys.P)
            {
                rptView.PrintReport();
            }
            if (e.Control && e.KeyCode == Keys.E)
            {
                rptView.ExportReport();
                return;
            }
            if (e.KeyCode == Keys.Return)
            {
                // Enter moves focus to the next tab stop, including nested controls and wrapping
                // at the end.
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }
        #endregion Form KeyDown KeyPress Events
    }
}
