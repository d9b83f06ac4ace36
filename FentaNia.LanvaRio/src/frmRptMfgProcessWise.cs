/*
 * Lists manufacturing process rows in a grid, filtered by worker, lot, process number and date
 * range, adds a totals row, and works out per-kilogram and per-item costing from that total.
 * btnSearch_Click loads a DataSet with two tables. The first becomes dtSearch, which the grid
 * binds to and CalculateTotal extends with its totals row. The second gives the finished item, net
 * weight and quantity for the costing panel. Printing swaps the grid for a Crystal Reports viewer
 * fed from that same dtSearch once the totals row is removed, so a search has to run before a
 * print. Callers set OnTheFly and LotID before showing the form to open it on one lot with the
 * filters hidden.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using FentaNia.LanvaRio.Reports;

namespace FentaNia.LanvaRio
{
    /// <summary>
    /// The form has no border (FormBorderStyle.None). The picture boxes along the top and edges
    /// stand in for a title bar and frame, and imgMin and imgClose handle minimize and close.
    /// KeyPreview lets the form-level key handlers see keys typed into any control.
    /// </summary>
    public class frmRptMfgProcessWise : Form
    {
        /// <summary>
        /// When true, the Load handler searches at once for LotID over a twenty-year range and
        /// hides every filter control, leaving only the Print button above the results.
        /// </summary>
        public bool OnTheFly = false;
        /// <summary>
        /// Lot selected into cmbLotNo when OnTheFly is set; it has no effect on a normal search,
        /// which reads the combo instead.
        /// </summary>
        public long LotID = 0;
        /// <summary>
        /// Only passed to the printed report's LotNo formula; the lot combo's text is never copied
        /// here, so it stays empty unless the caller sets it.
        /// </summary>
        public string LotNo = "";
        /// <summary>
        /// Shared by search, totals and print: it holds the fetched rows plus the totals row that
        /// CalculateTotal appends as its last row.
        /// </summary>
        public DataTable dtSearch;
        /// <summary>
        /// Number format for the weight columns and the report, "0" unless SetWtDecimals switches
        /// it to three decimals.
        /// </summary>
        string WtDecimal = "0";

        private System.ComponentModel.IContainer components = null;
        private PictureBox imgMin;
        private PictureBox imgIcon;
        private Label lblFormCaption;
        private PictureBox imgBottomLine;
        private PictureBox imgRightLine;
        private PictureBox imgBottomRightCorner;
        private PictureBox imgBottomLeftCorner;
        private PictureBox imgLeftLine;
        private PictureBox imgClose;
        private PictureBox imgTitle;
        private Button btnSearch;
        private Panel pnlMain;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private Panel pnlDetail;
        private Button btnPrint;
        /// <summary>
        /// Report Viewer control with an embedded report resource. The search keeps its height in
        /// step with the Crystal viewer's height.
        /// </summary>
        private Microsoft.Reporting.WinForms.ReportViewer rptView;
        private DateTimePicker dtpToDate;
        private DateTimePicker dtpFromDate;
        private Label lblFromDate;
        private Label lblToDate;
        private ComboBox cmbLotNo;
        private Label lblLotNo;
        private Label lblKarigar;
        private ComboBox cmbKarigar;
        private Label lblProcessNo;
        private ComboBox cmbProcessNo;
        private FentaNia.Report.Reports.rptMfgProcessWise rptMfgProcessWise1;
        private DataGridView grdProcess;
        /// <summary>
        /// Crystal Reports viewer placed over the same area as grdProcess. Search shows the grid
        /// and hides this viewer, and Print does the reverse, so only one of the two is visible at
        /// a time.
        /// </summary>
        private CrystalDecisions.Windows.Forms.CrystalReportViewer rptViewer;
        private Button btnReCalc;
        private Panel pnlCosting;
        private TextBox txtStockValuePerQty;
        private TextBox txtTotalQty;
        private TextBox txtWtPerQty;
        private TextBox txtCostAmount;
        private TextBox txtStockValuePerKG;
        private TextBox txtNetWt;
        private Label label8;
        private Label label7;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label3;
        private Label label2;
        private ComboBox cmbFinishedItem;
        private Label label1;
        private ComboBox cmbDateFilterOn;
        /// <summary>
        /// Hidden key column. The double-click handler opens the record whose ID is held here.
        /// </summary>
        private DataGridViewTextBoxColumn gcProcessID;
        private DataGridViewTextBoxColumn gcProcessName;
        private DataGridViewTextBoxColumn gcProcessNo;
        private DataGridViewTextBoxColumn gcProcessDate;
        private DataGridViewTextBoxColumn gcKarigar;
        private DataGridViewTextBoxColumn gcIssueWt;
        private DataGridViewTextBoxColumn gcIssuePcs;
        private DataGridViewTextBoxColumn gcReturnWt;
        private DataGridViewTextBoxColumn gcReturnPcs;
        private DataGridViewTextBoxColumn gcExRet;
        private DataGridViewTextBoxColumn ExRetPc;
        private DataGridViewTextBoxColumn gcScrap;
        private DataGridViewTextBoxColumn gcLoss;
        private DataGridViewTextBoxColumn gcKasar;
        private DataGridViewTextBoxColumn gcLabor;
        private DataGridViewTextBoxColumn gcCost;
        /// <summary>
        /// Hidden column whose value decides which screen a double-click opens.
        /// </summary>
        private DataGridViewTextBoxColumn gcRefType;
        /// <summary>
        /// Unbound image column. A double-click in it opens only the printable report for that row,
        /// not the editor.
        /// </summary>
        private DataGridViewImageColumn gcPrint;

        public frmRptMfgProcessWise()
        {
            InitializeComponent();
            // On close the Crystal viewer is handed a null report through GM.ShowReport, the same
            // helper PrintReport uses to attach a report.
            FormClosed += delegate { GM.ShowReport(rptViewer, null); };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs the setup in order: rights check, filter lists, formats, layout, then default dates
        /// of one month back to today.
        /// </summary>
        private void frmRptMfgProcessWiseMgmt_Load(object sender, EventArgs e)
        {
            // Any exception during setup is shown as a message, and the form stays open with
            // whatever had been loaded up to that point.
            try
            {
                // One character of the user-rights string is turned into a flag array, and its
                // fourth flag must be set; otherwise the form closes before anything is loaded.
                if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(148, 1))[3])
                    Close();
                else
                {
                    FormNavigation.ClearControls(pnlMain.Controls);
                    // Page rights for the background setup come from GetUserRightsforPage at index
                    // 149. This is separate from the one-character check above.
                    FormBgSettings.SetBg(this, "Process Summary", UserMgmt.GetUserRightsforPage(GV.UserRights, 149), GV.LanguageID);
                    // Must run before the OnTheFly branch, because selecting LotID in cmbLotNo
                    // only works once the lot list has been loaded.
                    FillCombo();
                    // Index 0 is "Voucher Date", the first entry of the date filter list.
                    cmbDateFilterOn.SelectedIndex = 0;
                    // Called after InitializeComponent has created the columns that it looks up by
                    // name. A column name not present in the grid throws here.
                    SetWtDecimals();
                    // Places the main panel 10 pixels below the title image and makes it 20 pixels
                    // taller.
                    pnlMain.Top = imgTitle.Bottom + 10;
                    pnlMain.Height = pnlMain.Height + 20;
                    // AddMonths keeps the day of the month where it can and clamps to the last day
                    // otherwise, so a 31st gives the last day of the previous month. .Date drops
                    // the time, so the range starts at midnight.
                    dtpToDate.Value = DateTime.Now.Date;
                    dtpFromDate.Value = DateTime.Now.AddMonths(-1).Date;
                    // Width is read from a new instance of this form, so it is the designer width;
                    // with no border and the designer client width of 1360 this gives 1340.
                    using (frmRptMfgProcessWise sizeForm = new frmRptMfgProcessWise()) { pnlMain.Width = sizeForm.Width - 20; }
                    // The viewer starts hidden. Both it and the grid grow by 70 pixels, which
                    // makes the viewer 450 + 70 = 520 high.
                    rptViewer.Visible = false;
                    rptViewer.Height = rptViewer.Height + 70;
                    grdProcess.Height = grdProcess.Height + 70;
                    // The search below runs after the lot is selected but before the filters are
                    // hidden, so it uses the twenty-year start date already set.
                    if (OnTheFly)
                    {
                        dtpFromDate.Value = DateTime.Now.AddYears(-20).Date;

                        // Shrinks the filter strip to a 40-pixel bar that holds the Print button
                        // moved to its top.
                        pnlDetail.Height = 40;
                        // If LotID is not in the list, SelectedIndex stays -1, and the search
                        // below sends lot 0 instead.
                        cmbLotNo.SelectedValue = LotID;
                        // The handler ignores its sender and event arguments, so null is passed
                        // for both.
                        btnSearch_Click(null, null);
                        btnPrint.Visible = true;
                        btnPrint.Top = 1;
                        // The chained assignment gives the grid and the viewer the same top,
                        // directly below the shrunk filter strip.
                        grdProcess.Top = rptViewer.Top = pnlDetail.Bottom;
                        // Overrides the 535 or 465 that the search just set. With the viewer at
                        // 520, the grid becomes 550 high.
                        grdProcess.Height = rptViewer.Height + 30;
                        cmbProcessNo.Visible = false;
                        btnSearch.Visible = false;
                        lblProcessNo.Visible = false;
                        lblLotNo.Visible = false;
                        cmbLotNo.Visible = false;
                        lblFromDate.Visible = false;
                        lblKarigar.Visible = false;
                        dtpFromDate.Visible = false;
                        cmbKarigar.Visible = false;
                        lblToDate.Visible = false;
                        dtpToDate.Visible = false;
                    }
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
        /// Enter is let through so it can trigger actions; every other key goes to the integer-only
        /// check.
        /// </summary>
        private void TextBox_KeyPressForInt(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r')
                NumChecking.HandleKeyPressForInteger(e);
        }

        /// <summary>
        /// Replaces the designer's N3/N2 formats: a weight of 12.3456 shows as "12" by default and
        /// as "12.346" when GV.IsMg is true. Piece and cost columns always show whole numbers.
        /// </summary>
        private void SetWtDecimals()
        {
            // Only ever switches WtDecimal to three decimals, never back. The same string is later
            // passed to the printed report.
            if (GV.IsMg == true)
                WtDecimal = "0.000";
            grdProcess.Columns["gcIssueWt"].DefaultCellStyle.Format = WtDecimal;
            grdProcess.Columns["gcReturnWt"].DefaultCellStyle.Format = WtDecimal;
            grdProcess.Columns["gcExRet"].DefaultCellStyle.Format = WtDecimal;
            grdProcess.Columns["gcScrap"].DefaultCellStyle.Format = WtDecimal;
            grdProcess.Columns["gcLoss"].DefaultCellStyle.Format = WtDecimal;
            grdProcess.Columns["gcKasar"].DefaultCellStyle.Format = WtDecimal;
            // Labor follows the global rate format, for example "0.00". CalculateTotal also uses
            // that format to round each labor value before adding it.
            grdProcess.Columns["gcLabor"].DefaultCellStyle.Format = GV.RateDigit;
            // Piece counts and cost display as whole numbers, so a cost of 1234.6 shows as 1235.
            // The cell value itself keeps its decimals, and that is what gets summed.
            grdProcess.Columns["ExRetPc"].DefaultCellStyle.Format = "0";
            grdProcess.Columns["gcIssuePcs"].DefaultCellStyle.Format = "0";
            grdProcess.Columns["gcReturnPcs"].DefaultCellStyle.Format = "0";
            grdProcess.Columns["gcCost"].DefaultCellStyle.Format = "0";
        }

        /// <summary>
        /// Loads the lot, worker, process and finished-item lists. Display and value members are
        /// given by name, so the tables returned must have those columns.
        /// </summary>
        private void FillCombo()
        {
            // cmbLotNo is a drop-down list, so only these lots can be chosen. Its LotID values are
            // what Search and ReCalculate send.
            ComboUtils.FillComboBox(cmbLotNo, new LotSeries().GetProcessLotList(GV.CompanyID, 0, 2), true, "LotNo", "LotID");
            DataTable dt = new Customer().GetKarigarList(GV.CompanyID, 44, GV.UserID, "", GV.ShowCityWithAccName, 0, GV.QtyUnitInAcc, GV.ParentCompID, false);
            // A copy of the worker table is bound, so the combo does not share the DataTable that
            // GetKarigarList returned.
            ComboUtils.FillComboBox(cmbKarigar, dt.Copy(), true, "CustName", "CustID");
            ProcessNew objProcess = new ProcessNew();
            // ProcessID is set as the value member, but only the displayed text of this box is
            // read later.
            ComboUtils.FillComboBox(cmbProcessNo, objProcess.GetProcessList(0, GV.CompanyID), true, "ProcessNo", "ProcessID");
            // cmbFinishedItem must hold the item later named by the search's second table, or the
            // costing panel stays hidden.
            ComboUtils.FillComboBox(cmbFinishedItem, GM.GetItemListByCatIDs(1, "1", "91", -1), true, "ItemName", "ItemID");
        }

        /// <summary>
        /// Autocomplete is skipped while the box is empty so clearing a filter does not pick an
        /// entry.
        /// </summary>
        private void ComboSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if ((sender as ComboBox).Text != "")
                ComboUtils.AutoCompleteCombo(sender as ComboBox, e);
        }

        /// <summary>
        /// Text that matches no list entry keeps focus in the box until it is fixed or cleared.
        /// </summary>
        private void ComboSearch_KeyLeave(object sender, EventArgs e)
        {
            if ((sender as ComboBox).Text != "" && ComboUtils.CanAutoCompleteCombo(sender as ComboBox) == false)
            {
                MessageBox.Show("Please Select From List", GV.MsgTitle, MessageBoxButtons.OK);
                (sender as ComboBox).Focus();
            }
        }

        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            // Runs on every repaint of pnlMain and hands the paint event to the shared
            // mandatory-field drawing.
            FormBgSettings.SetMandatoryFields(this, e);
        }

        /// <summary>
        /// Hides the grid and costing panel and shows the report viewer; any failure in PrintReport
        /// is shown as a message.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Set before the report is built so the wait cursor shows during the build. The
                // finally block restores the cursor even if PrintReport throws.
                this.Cursor = Cursors.WaitCursor;
                pnlCosting.Visible = false;
                grdProcess.Visible = false;
                rptViewer.Visible = true;
                PrintReport();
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
        /// Feeds dtSearch to a new Crystal report and shows it. It removes the totals row from
        /// dtSearch itself, and the grid binds to that same table, so the totals row also
        /// disappears from the grid until CalculateTotal runs again.
        /// </summary>
        private void PrintReport()
        {
            // With no rows the viewer stays shown but empty.
            if (dtSearch == null || dtSearch.Rows.Count <= 0)
            {
                MessageBox.Show("NoRecord", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Removes the totals row that CalculateTotal appended, if it is still there, so the
            // report gets only data rows.
            if (Convert.ToString(dtSearch.Rows[dtSearch.Rows.Count - 1]["Karigar"]) == "TOTAL :")
                dtSearch.Rows.RemoveAt(dtSearch.Rows.Count - 1);
            // A new report object is built for every print, so formula values from an earlier
            // print do not carry over.
            FentaNia.Report.Reports.rptMfgProcessWise rpt = new FentaNia.Report.Reports.rptMfgProcessWise();
            rptViewer.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            // Formula text is wrapped in single quotes so Crystal Reports reads each value as a
            // string literal.
            rpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text.Replace("'", "''") + "'";
            // Header is set to an empty string literal. In the Title above, each single quote is
            // doubled, so a caption such as Lot's Summary becomes 'Lot''s Summary' and stays one
            // literal.
            rpt.DataDefinition.FormulaFields["Header"].Text = "''";
            rpt.DataDefinition.FormulaFields["LotNo"].Text = "'" + LotNo + "'";
            // WtDecimal is either "0" or "0.000", so the report gets the same weight format as the
            // grid.
            rpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
            // The report reads its rows from dtSearch, so the fields it uses must be columns of
            // the search table.
            rpt.SetDataSource(dtSearch);
            GM.ShowReport(rptViewer, rpt);
        }

        /// <summary>
        /// KeyPreview is on, so Escape (27) closes the form from any control.
        /// </summary>
        private void frmRptMfgProcessWise_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27)
                imgClose_Click(sender, e);
        }

        /// <summary>
        /// Bound to both date pickers: Enter in either runs Print, not Search.
        /// </summary>
        private void dtpFromDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                btnPrint_Click(sender, e);
        }

        /// <summary>
        /// An empty lot selection is sent as ID 0, and process number and worker are sent as the
        /// typed text.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Search always switches from the report back to the grid, even when Print was
                // showing the report.
                this.Cursor = Cursors.WaitCursor;
                rptViewer.Visible = false;
                grdProcess.Visible = true;
                decimal totratesale = 0;
                // Filter texts are trimmed before sending. cmbDateFilterOn's index (0 Voucher
                // Date, 1 Issue Date, 2 Return Date) is passed as the date-filter choice, together
                // with both picker values.
                DataSet ds = new ProcessNew().GetProcessWiseReport(cmbProcessNo.Text.Trim(), cmbKarigar.Text.Trim(), Convert.ToInt64(cmbLotNo.SelectedIndex < 0 ? 0 : cmbLotNo.SelectedValue), dtpFromDate.Value, dtpToDate.Value, GV.LanguageID, GV.CompanyID, GV.UserID, cmbDateFilterOn.SelectedIndex);
                // Each search replaces dtSearch with a new table, so any totals row from an
                // earlier search is left behind with the old table.
                dtSearch = ds.Tables[0];
                grdProcess.DataSource = dtSearch;
                // Must follow the binding, because the totals are summed from the grid rows.
                CalculateTotal();

                // If the result has fewer than two tables, this line throws after the grid has
                // already been filled, and the catch shows the message.
                DataTable dtfin = ds.Tables[1];
                // Default layout with no costing panel; the branch below takes 70 pixels from the
                // grid (535 to 465) to make room for the panel.
                rptView.Height = rptViewer.Height;
                grdProcess.Height = 535;
                pnlCosting.Visible = false;
                if (dtfin.Rows.Count > 0)
                {
                    cmbFinishedItem.SelectedValue = Convert.ToInt64(dtfin.Rows[0]["ItemID"]);
                    // The selection sticks only when the item ID is in the list loaded by
                    // FillCombo; otherwise the index stays negative and costing is not shown.
                    if (cmbFinishedItem.SelectedIndex >= 0)
                    {
                        rptView.Height = rptViewer.Height - 70;
                        grdProcess.Height = 465;
                        pnlCosting.Visible = true;
                        // Net weight and quantity are shown as the raw text from the result, and
                        // that text is parsed again below.
                        txtNetWt.Text = dtfin.Rows[0]["NetWt"].ToString();
                        txtTotalQty.Text = dtfin.Rows[0]["Qty"].ToString();
                        // The last grid row is the totals row, so this is the total cost of all
                        // listed processes.
                        txtCostAmount.Text = NumChecking.GetFormattedValue(grdProcess.Rows.Count > 0 ? grdProcess.Rows[grdProcess.Rows.Count - 1].Cells["gcCost"].Value.ToString() : "0");
                        // An empty or zero net weight or quantity is replaced by 1 so the
                        // divisions below cannot divide by zero.
                        decimal NetWt = Convert.ToDecimal(txtNetWt.Text.Trim() == "" ? "0" : txtNetWt.Text.Trim()) == 0 ? 1 : Convert.ToDecimal(txtNetWt.Text.Trim() == "" ? "0" : txtNetWt.Text.Trim());
                        // Quantity must be whole-number text. A value such as "2.5" makes
                        // Convert.ToInt64 throw, and the catch shows the error.
                        long TotalQty = Convert.ToInt64(txtTotalQty.Text.Trim() == "" ? "0" : txtTotalQty.Text.Trim()) == 0 ? 1 : Convert.ToInt64(txtTotalQty.Text.Trim() == "" ? "0" : txtTotalQty.Text.Trim());
                        // Reads the same totals-row cost as txtCostAmount, through the same
                        // formatting, so both figures agree.
                        decimal CostAmt = Convert.ToDecimal(NumChecking.GetFormattedValue(grdProcess.Rows.Count > 0 ? grdProcess.Rows[grdProcess.Rows.Count - 1].Cells["gcCost"].Value.ToString() : "0"));
                        // Per-kg value assumes net weight in grams. Example: cost 50000 and net
                        // weight 2500 give 50000 / 2500 × 1000 = 20000; with quantity 100, weight
                        // per item is 25.000 and value per item is 500.
                        txtStockValuePerKG.Text = ((CostAmt / NetWt) * 1000).ToString("0");
                        txtWtPerQty.Text = (NetWt / TotalQty).ToString("0.000");
                        txtStockValuePerQty.Text = (CostAmt / TotalQty).ToString("0");
                    }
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
        /// Sums every row now in the grid, including any totals row already appended, so it expects
        /// dtSearch to hold only fetched rows. A DBNull cell makes Convert.ToDecimal throw.
        /// </summary>
        public void CalculateTotal()
        {
            // With no fetched rows nothing is summed and no totals row is added, so the grid stays
            // empty.
            if (grdProcess.Rows.Count > 0)
            {
                decimal TotalIssueWt = 0;
                decimal TotalIssuePcs = 0;
                decimal TotalReturnWt = 0;
                decimal TotalExRetWt = 0;
                decimal TotalReturnPcs = 0;
                decimal TotalExRetPc = 0;
                decimal TotalScrapWt = 0;
                decimal TotalLossWt = 0;
                decimal TotalKasarWt = 0;
                decimal TotalLaborRs = 0;
                decimal TotalCost = 0;
                for (int i = 0; i <= grdProcess.Rows.Count - 1; i++)
                {
                    // Every value column, including the piece counts, is summed as decimal and
                    // written back into the matching column of the totals row.
                    TotalIssueWt = TotalIssueWt + Convert.ToDecimal(grdProcess.Rows[i].Cells["gcIssueWt"].Value);
                    TotalIssuePcs = TotalIssuePcs + Convert.ToDecimal(grdProcess.Rows[i].Cells["gcIssuePcs"].Value);
                    TotalReturnWt = TotalReturnWt + Convert.ToDecimal(grdProcess.Rows[i].Cells["gcReturnWt"].Value);
                    TotalReturnPcs = TotalReturnPcs + Convert.ToDecimal(grdProcess.Rows[i].Cells["gcReturnPcs"].Value);
                    TotalExRetWt = TotalExRetWt + Convert.ToDecimal(grdProcess.Rows[i].Cells["gcExRet"].Value);
                    TotalExRetPc = TotalExRetPc + Convert.ToDecimal(grdProcess.Rows[i].Cells["ExRetPc"].Value);
                    TotalScrapWt = TotalScrapWt + Convert.ToDecimal(grdProcess.Rows[i].Cells["gcScrap"].Value);
                    TotalLossWt = TotalLossWt + Convert.ToDecimal(grdProcess.Rows[i].Cells["gcLoss"].Value);
                    TotalKasarWt = TotalKasarWt + Convert.ToDecimal(grdProcess.Rows[i].Cells["gcKasar"].Value);
                    // The digit count follows GV.RateDigit: "0.00" gives 2 and any unlisted
                    // pattern gives 0.
                    TotalLaborRs = TotalLaborRs + Convert.ToDecimal(NumChecking.GetFormattedValue(grdProcess.Rows[i].Cells["gcLabor"].Value,
                        GV.RateDigit == "0.0000" ? 4 :
                        GV.RateDigit == "0.000" ? 3 :
                        GV.RateDigit == "0.00" ? 2 :
                        GV.RateDigit == "0.0" ? 1 : 0));
                    TotalCost = TotalCost + Convert.ToDecimal(grdProcess.Rows[i].Cells["gcCost"].Value);
                }
                // The totals row keeps ProcessID and RefType empty. ProcessDate is set to now
                // because the date column is formatted and shows that value.
                DataRow drTotal = dtSearch.NewRow();
                drTotal["ProcessNo"] = "";
                drTotal["ProcessDate"] = DateTime.Now;
                // PrintReport looks for this exact text to find and remove the totals row, so the
                // two strings must stay the same.
                drTotal["Karigar"] = "TOTAL :";
                drTotal["IssueWt"] = TotalIssueWt;
                drTotal["IssuePcs"] = TotalIssuePcs;
                drTotal["ReturnWt"] = TotalReturnWt;
                drTotal["ReturnPcs"] = TotalReturnPcs;
                drTotal["ExRet"] = TotalExRetWt;
                drTotal["ExRetPc"] = TotalExRetPc;
                drTotal["Scrap"] = TotalScrapWt;
                drTotal["Loss"] = TotalLossWt;
                drTotal["Kasar"] = TotalKasarWt;
                drTotal["Labor"] = TotalLaborRs;
                drTotal["Cost"] = TotalCost;
                // Adding the row to the bound table also adds it to the grid, which is why it is
                // the grid's last row two lines below.
                dtSearch.Rows.Add(drTotal);
                grdProcess.DataSource = dtSearch;
                // The grid's last row is the new totals row, tinted so it stands apart from the
                // data rows.
                grdProcess.Rows[grdProcess.Rows.Count - 1].DefaultCellStyle.BackColor = Color.FromArgb(210, 205, 188);
                // Repaints the grid so the tint on the totals row shows at once.
                grdProcess.Refresh();
            }
        }

        /// <summary>
        /// A negative row index means the header was clicked, and nothing happens, nor on the TOTAL
        /// row, which has no process ID. The reference type decides which editor or report opens
        /// for the row's ID.
        /// </summary>
        private void grdReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && !Convert.IsDBNull(grdProcess.Rows[e.RowIndex].Cells["gcProcessID"].Value))
            {
                DataSet ds = new DataSet();
                long ID = Convert.ToInt64(grdProcess.Rows[e.RowIndex].Cells["gcProcessID"].Value);
                long RefType = Convert.ToInt64(grdProcess.Rows[e.RowIndex].Cells["gcRefType"].Value);
                // Only reference types 38, 15 and 7 open anything. A row with any other type does
                // nothing on double-click.
                if (RefType == 38)
                {
                    // The process record is loaded before the print-column check, so even a print
                    // click fetches it to read its process type.
                    ds = new ProcessNew().GetProcessNewByID(ID, false);
                    // Takes the first row of the fetched record, so the fetch must return at least
                    // one row for the ID.
                    int ProcessTypeID = Convert.ToByte(ds.Tables[0].Rows[0]["ProcessTypeID"]);

                    // A click in the print column opens the report only and skips the editor.
                    if (grdProcess.Columns[e.ColumnIndex].Name == "gcPrint")
                    {
                        // The dialog is modal and is disposed when it closes. The return stops the
                        // editor from opening afterwards.
                        using (frmRptNewProcess dlg = new frmRptNewProcess() { ProcessID = ID, ShowOnlyReport = true, IsPrintClosingBalance = true }) dlg.ShowDialog();
                        return;
                    }
                    // Process type 1 opens frmAdvMelting, and every other type opens
                    // frmProcessNew. Both open in OnTheFly mode with the same ID and type.
                    if (ProcessTypeID == 1)//Advance Melting
                        using (frmAdvMelting dlg = new frmAdvMelting() { OnTheFly = true, ID = ID, ProcessTypeID = ProcessTypeID }) dlg.ShowDialog();
                    else
                        using (frmProcessNew dlg = new frmProcessNew() { OnTheFly = true, ID = ID, ProcessTypeID = ProcessTypeID }) dlg.ShowDialog();
                }
                else if (RefType == 15 || RefType == 7)
                {
                    // Both reference types share the casting screens, with the type passed through
                    // as the casting type.
                    if (grdProcess.Columns[e.ColumnIndex].Name == "gcPrint")
                    {
                        // The report form takes the casting type as a byte and the editor below
                        // takes it as an int. The values 15 and 7 fit both.
                        using (FentaNia.LanvaRio.Reports.frmRptCasting dlg = new FentaNia.LanvaRio.Reports.frmRptCasting() { CastID = ID, CastingType = (byte)RefType, ShowOnlyReport = true }) dlg.ShowDialog();
                        return;
                    }
                    // The grid is not reloaded when the editor closes, so changes show only after
                    // another search.
                    using (frmCasting dlg = new frmCasting() { ID = ID, CastingType = (int)RefType, OntheFly = true }) dlg.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Adds another totals row from the current grid contents each time it runs.
        /// </summary>
        private void txtDiaRate_Leave(object sender, EventArgs e)
        {
            CalculateTotal();
        }

        /// <summary>
        /// Ctrl+P and Ctrl+E act on the Crystal viewer, so they only have content after Print has
        /// filled it.
        /// </summary>
        private void frmRptMfgProcessWise_KeyDown(object sender, KeyEventArgs e)
        {
            // Both shortcuts go to the Crystal viewer even while the grid is the control being
            // shown.
            if (e.Control == true && e.KeyCode == Keys.P)
                rptViewer.PrintReport();
            if (e.Control == true && e.KeyCode == Keys.E)
                rptViewer.ExportReport();
        }

        /// <summary>
        /// Needs a lot from the list. The confirmation defaults to No, and after recalculating, the
        /// search reruns so grid and costing show the new figures.
        /// </summary>
        private void btnReCalc_Click(object sender, EventArgs e)
        {
            if (cmbLotNo.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Lot No From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (MessageBox.Show("Note:- If you have modified price or quantity of any previous purchase bill, then only recalculation is required. If you will proceed further, you have to wait for some time. Are you sure, you want to Recalculate?",
                GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                return;
            // A lot is known to be selected at this point, so its LotID is the one recalculated.
            new ProcessNew().ReCalculateCosting(Convert.ToInt64(cmbLotNo.SelectedIndex < 0 ? 0 : cmbLotNo.SelectedValue));
            MessageBox.Show("Costing Updated", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            // The search reruns with all the current filters, not only the lot.
            btnSearch_Click(null, null);
        }

        /// <summary>
        /// Grid columns bind to dtSearch through DataPropertyName, so the search table's column
        /// names must match. The column formats set here are replaced by SetWtDecimals at load. The
        /// Report Viewer control stays hidden and only its height is adjusted elsewhere.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRptMfgProcessWise));
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            this.btnSearch = new Button();
            this.pnlMain = new Panel();
            this.pnlCosting = new Panel();
            this.txtStockValuePerQty = new TextBox();
            this.txtTotalQty = new TextBox();
            this.txtWtPerQty = new TextBox();
            this.txtCostAmount = new TextBox();
            this.txtStockValuePerKG = new TextBox();
            this.txtNetWt = new TextBox();
            this.label8 = new Label();
            this.label7 = new Label();
            this.label6 = new Label();
            this.label5 = new Label();
            this.label4 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.cmbFinishedItem = new ComboBox();
            this.grdProcess = new DataGridView();
            this.rptViewer = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.rptView = new Microsoft.Reporting.WinForms.ReportViewer();
            this.pnlDetail = new Panel();
            this.label1 = new Label();
            this.cmbDateFilterOn = new ComboBox();
            this.btnReCalc = new Button();
            this.lblKarigar = new Label();
            this.cmbKarigar = new ComboBox();
            this.lblProcessNo = new Label();
            this.cmbProcessNo = new ComboBox();
            this.lblLotNo = new Label();
            this.cmbLotNo = new ComboBox();
            this.dtpToDate = new DateTimePicker();
            this.dtpFromDate = new DateTimePicker();
            this.lblFromDate = new Label();
            this.lblToDate = new Label();
            this.btnPrint = new Button();
            this.dataGridViewImageColumn1 = new DataGridViewImageColumn();
            this.imgMin = new PictureBox();
            this.imgIcon = new PictureBox();
            this.lblFormCaption = new Label();
            this.imgBottomLine = new PictureBox();
            this.imgRightLine = new PictureBox();
            this.imgBottomRightCorner = new PictureBox();
            this.imgBottomLeftCorner = new PictureBox();
            this.imgLeftLine = new PictureBox();
            this.imgClose = new PictureBox();
            this.imgTitle = new PictureBox();
            this.gcProcessID = new DataGridViewTextBoxColumn();
            this.gcProcessName = new DataGridViewTextBoxColumn();
            this.gcProcessNo = new DataGridViewTextBoxColumn();
            this.gcProcessDate = new DataGridViewTextBoxColumn();
            this.gcKarigar = new DataGridViewTextBoxColumn();
            this.gcIssueWt = new DataGridViewTextBoxColumn();
            this.gcIssuePcs = new DataGridViewTextBoxColumn();
            this.gcReturnWt = new DataGridViewTextBoxColumn();
            this.gcReturnPcs = new DataGridViewTextBoxColumn();
            this.gcExRet = new DataGridViewTextBoxColumn();
            this.ExRetPc = new DataGridViewTextBoxColumn();
            this.gcScrap = new DataGridViewTextBoxColumn();
            this.gcLoss = new DataGridViewTextBoxColumn();
            this.gcKasar = new DataGridViewTextBoxColumn();
            this.gcLabor = new DataGridViewTextBoxColumn();
            this.gcCost = new DataGridViewTextBoxColumn();
            this.gcRefType = new DataGridViewTextBoxColumn();
            this.gcPrint = new DataGridViewImageColumn();
            this.pnlMain.SuspendLayout();
            this.pnlCosting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdProcess)).BeginInit();
            this.pnlDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new Point(1085, 9);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(107, 23);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Tag = "3";
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlCosting);
            this.pnlMain.Controls.Add(this.grdProcess);
            this.pnlMain.Controls.Add(this.rptViewer);
            this.pnlMain.Controls.Add(this.rptView);
            this.pnlMain.Controls.Add(this.pnlDetail);
            this.pnlMain.Location = new Point(4, 27);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new Size(1348, 654);
            this.pnlMain.TabIndex = 0;
            this.pnlMain.Paint += new PaintEventHandler(this.pnlMain_Paint);
            // 
            // pnlCosting
            // 
            this.pnlCosting.Controls.Add(this.txtStockValuePerQty);
            this.pnlCosting.Controls.Add(this.txtTotalQty);
            this.pnlCosting.Controls.Add(this.txtWtPerQty);
            this.pnlCosting.Controls.Add(this.txtCostAmount);
            this.pnlCosting.Controls.Add(this.txtStockValuePerKG);
            this.pnlCosting.Controls.Add(this.txtNetWt);
            this.pnlCosting.Controls.Add(this.label8);
            this.pnlCosting.Controls.Add(this.label7);
            this.pnlCosting.Controls.Add(this.label6);
            this.pnlCosting.Controls.Add(this.label5);
            this.pnlCosting.Controls.Add(this.label4);
            this.pnlCosting.Controls.Add(this.label3);
            this.pnlCosting.Controls.Add(this.label2);
            this.pnlCosting.Controls.Add(this.cmbFinishedItem);
            this.pnlCosting.Location = new Point(304, 549);
            this.pnlCosting.Name = "pnlCosting";
            this.pnlCosting.Size = new Size(741, 72);
            this.pnlCosting.TabIndex = 264;
            this.pnlCosting.Visible = false;
            // 
            // txtStockValuePerQty
            // 
            this.txtStockValuePerQty.Enabled = false;
            this.txtStockValuePerQty.Location = new Point(670, 44);
            this.txtStockValuePerQty.MaxLength = 20;
            this.txtStockValuePerQty.Name = "txtStockValuePerQty";
            this.txtStockValuePerQty.ReadOnly = true;
            this.txtStockValuePerQty.Size = new Size(66, 20);
            this.txtStockValuePerQty.TabIndex = 276;
            this.txtStockValuePerQty.TabStop = false;
            this.txtStockValuePerQty.Tag = "*";
            this.txtStockValuePerQty.TextAlign = HorizontalAlignment.Right;
            // 
            // txtTotalQty
            // 
            this.txtTotalQty.Enabled = false;
            this.txtTotalQty.Location = new Point(580, 44);
            this.txtTotalQty.MaxLength = 20;
            this.txtTotalQty.Name = "txtTotalQty";
            this.txtTotalQty.ReadOnly = true;
            this.txtTotalQty.Size = new Size(66, 20);
            this.txtTotalQty.TabIndex = 275;
            this.txtTotalQty.TabStop = false;
            this.txtTotalQty.Tag = "*";
            this.txtTotalQty.TextAlign = HorizontalAlignment.Right;
            // 
            // txtWtPerQty
            // 
            this.txtWtPerQty.Location = new Point(492, 44);
            this.txtWtPerQty.MaxLength = 20;
            this.txtWtPerQty.Name = "txtWtPerQty";
            this.txtWtPerQty.Size = new Size(66, 20);
            this.txtWtPerQty.TabIndex = 274;
            this.txtWtPerQty.TabStop = false;
            this.txtWtPerQty.Tag = "*";
            this.txtWtPerQty.TextAlign = HorizontalAlignment.Right;
            // 
            // txtCostAmount
            // 
            this.txtCostAmount.Enabled = false;
            this.txtCostAmount.Location = new Point(404, 44);
            this.txtCostAmount.MaxLength = 20;
            this.txtCostAmount.Name = "txtCostAmount";
            this.txtCostAmount.ReadOnly = true;
            this.txtCostAmount.Size = new Size(66, 20);
            this.txtCostAmount.TabIndex = 273;
            this.txtCostAmount.TabStop = false;
            this.txtCostAmount.Tag = "*";
            this.txtCostAmount.TextAlign = HorizontalAlignment.Right;
            // 
            // txtStockValuePerKG
            // 
            this.txtStockValuePerKG.Enabled = false;
            this.txtStockValuePerKG.Location = new Point(318, 44);
            this.txtStockValuePerKG.MaxLength = 20;
            this.txtStockValuePerKG.Name = "txtStockValuePerKG";
            this.txtStockValuePerKG.ReadOnly = true;
            this.txtStockValuePerKG.Size = new Size(66, 20);
            this.txtStockValuePerKG.TabIndex = 272;
            this.txtStockValuePerKG.TabStop = false;
            this.txtStockValuePerKG.Tag = "*";
            this.txtStockValuePerKG.TextAlign = HorizontalAlignment.Right;
            // 
            // txtNetWt
            // 
            this.txtNetWt.Enabled = false;
            this.txtNetWt.Location = new Point(232, 44);
            this.txtNetWt.MaxLength = 20;
            this.txtNetWt.Name = "txtNetWt";
            this.txtNetWt.ReadOnly = true;
            this.txtNetWt.Size = new Size(66, 20);
            this.txtNetWt.TabIndex = 271;
            this.txtNetWt.TabStop = false;
            this.txtNetWt.Tag = "*";
            this.txtNetWt.TextAlign = HorizontalAlignment.Right;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(664, 3);
            this.label8.Name = "label8";
            this.label8.Size = new Size(65, 26);
            this.label8.TabIndex = 270;
            this.label8.Text = "Stock Value\r\nPer Qty";
            this.label8.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(580, 12);
            this.label7.Name = "label7";
            this.label7.Size = new Size(50, 13);
            this.label7.TabIndex = 269;
            this.label7.Text = "Total Qty";
            this.label7.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(496, 3);
            this.label6.Name = "label6";
            this.label6.Size = new Size(42, 26);
            this.label6.TabIndex = 268;
            this.label6.Text = "Weight\r\nPer Qty";
            this.label6.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(408, 3);
            this.label5.Name = "label5";
            this.label5.Size = new Size(43, 26);
            this.label5.TabIndex = 267;
            this.label5.Text = "Cost\r\nAmount";
            this.label5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(310, 3);
            this.label4.Name = "label4";
            this.label4.Size = new Size(65, 26);
            this.label4.TabIndex = 266;
            this.label4.Text = "Stock Value\r\n Per Kg";
            this.label4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(238, 12);
            this.label3.Name = "label3";
            this.label3.Size = new Size(41, 13);
            this.label3.TabIndex = 265;
            this.label3.Text = "Net Wt";
            this.label3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(68, 12);
            this.label2.Name = "label2";
            this.label2.Size = new Size(69, 13);
            this.label2.TabIndex = 264;
            this.label2.Text = "Finished Item";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // cmbFinishedItem
            // 
            this.cmbFinishedItem.DropDownWidth = 500;
            this.cmbFinishedItem.Enabled = false;
            this.cmbFinishedItem.FormattingEnabled = true;
            this.cmbFinishedItem.Location = new Point(6, 43);
            this.cmbFinishedItem.Name = "cmbFinishedItem";
            this.cmbFinishedItem.Size = new Size(219, 21);
            this.cmbFinishedItem.TabIndex = 263;
            // 
            // grdProcess
            // 
            this.grdProcess.AllowUserToAddRows = false;
            this.grdProcess.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.grdProcess.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdProcess.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdProcess.Columns.AddRange(new DataGridViewColumn[] {
            this.gcProcessID,
            this.gcProcessName,
            this.gcProcessNo,
            this.gcProcessDate,
            this.gcKarigar,
            this.gcIssueWt,
            this.gcIssuePcs,
            this.gcReturnWt,
            this.gcReturnPcs,
            this.gcExRet,
            this.ExRetPc,
            this.gcScrap,
            this.gcLoss,
            this.gcKasar,
            this.gcLabor,
            this.gcCost,
            this.gcRefType,
            this.gcPrint});
            this.grdProcess.Location = new Point(13, 84);
            this.grdProcess.Name = "grdProcess";
            this.grdProcess.ReadOnly = true;
            this.grdProcess.RowHeadersVisible = false;
            this.grdProcess.RowHeadersWidth = 10;
            this.grdProcess.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdProcess.Size = new Size(1326, 447);
            this.grdProcess.TabIndex = 3;
            this.grdProcess.CellDoubleClick += new DataGridViewCellEventHandler(this.grdReport_CellDoubleClick);
            // 
            // rptViewer
            // 
            this.rptViewer.ActiveViewIndex = -1;
            this.rptViewer.BorderStyle = BorderStyle.FixedSingle;
            this.rptViewer.Cursor = Cursors.Default;
            this.rptViewer.Location = new Point(8, 83);
            this.rptViewer.Name = "rptViewer";
            this.rptViewer.Size = new Size(1336, 450);
            this.rptViewer.TabIndex = 1;
            this.rptViewer.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            // 
            // rptView
            // 
            this.rptView.LocalReport.ReportEmbeddedResource = "FentaNia.AEJewelSilverPro.Reports.rptMfgMetalInProcess.rdlc";
            this.rptView.Location = new Point(10, 83);
            this.rptView.Name = "rptView";
            this.rptView.Size = new Size(800, 450);
            this.rptView.TabIndex = 0;
            this.rptView.Visible = false;
            // 
            // pnlDetail
            // 
            this.pnlDetail.Controls.Add(this.label1);
            this.pnlDetail.Controls.Add(this.cmbDateFilterOn);
            this.pnlDetail.Controls.Add(this.btnReCalc);
            this.pnlDetail.Controls.Add(this.lblKarigar);
            this.pnlDetail.Controls.Add(this.cmbKarigar);
            this.pnlDetail.Controls.Add(this.lblProcessNo);
            this.pnlDetail.Controls.Add(this.cmbProcessNo);
            this.pnlDetail.Controls.Add(this.lblLotNo);
            this.pnlDetail.Controls.Add(this.cmbLotNo);
            this.pnlDetail.Controls.Add(this.dtpToDate);
            this.pnlDetail.Controls.Add(this.dtpFromDate);
            this.pnlDetail.Controls.Add(this.btnSearch);
            this.pnlDetail.Controls.Add(this.lblFromDate);
            this.pnlDetail.Controls.Add(this.lblToDate);
            this.pnlDetail.Controls.Add(this.btnPrint);
            this.pnlDetail.Location = new Point(10, 4);
            this.pnlDetail.Name = "pnlDetail";
            this.pnlDetail.Size = new Size(1211, 73);
            this.pnlDetail.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(409, 44);
            this.label1.Name = "label1";
            this.label1.Size = new Size(76, 13);
            this.label1.TabIndex = 253;
            this.label1.Tag = "";
            this.label1.Text = "Date Filter on :";
            this.label1.TextAlign = ContentAlignment.TopRight;
            // 
            // cmbDateFilterOn
            // 
            this.cmbDateFilterOn.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.cmbDateFilterOn.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbDateFilterOn.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDateFilterOn.FormattingEnabled = true;
            this.cmbDateFilterOn.Items.AddRange(new object[] {
            "Voucher Date",
            "Issue Date ",
            "Return Date"});
            this.cmbDateFilterOn.Location = new Point(513, 40);
            this.cmbDateFilterOn.Name = "cmbDateFilterOn";
            this.cmbDateFilterOn.Size = new Size(111, 21);
            this.cmbDateFilterOn.TabIndex = 252;
            this.cmbDateFilterOn.Tag = "1";
            // 
            // btnReCalc
            // 
            this.btnReCalc.Location = new Point(921, 7);
            this.btnReCalc.Name = "btnReCalc";
            this.btnReCalc.Size = new Size(145, 27);
            this.btnReCalc.TabIndex = 251;
            this.btnReCalc.Tag = "*";
            this.btnReCalc.Text = "ReCalculate Costing";
            this.btnReCalc.UseVisualStyleBackColor = true;
            this.btnReCalc.Click += new EventHandler(this.btnReCalc_Click);
            // 
            // lblKarigar
            // 
            this.lblKarigar.AutoSize = true;
            this.lblKarigar.Location = new Point(13, 14);
            this.lblKarigar.Name = "lblKarigar";
            this.lblKarigar.Size = new Size(46, 13);
            this.lblKarigar.TabIndex = 128;
            this.lblKarigar.Tag = "";
            this.lblKarigar.Text = "Karigar :";
            this.lblKarigar.TextAlign = ContentAlignment.TopRight;
            // 
            // cmbKarigar
            // 
            this.cmbKarigar.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.cmbKarigar.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbKarigar.FormattingEnabled = true;
            this.cmbKarigar.Location = new Point(116, 10);
            this.cmbKarigar.Name = "cmbKarigar";
            this.cmbKarigar.Size = new Size(277, 21);
            this.cmbKarigar.TabIndex = 127;
            this.cmbKarigar.Tag = "1";
            // 
            // lblProcessNo
            // 
            this.lblProcessNo.AutoSize = true;
            this.lblProcessNo.Location = new Point(646, 14);
            this.lblProcessNo.Name = "lblProcessNo";
            this.lblProcessNo.Size = new Size(68, 13);
            this.lblProcessNo.TabIndex = 126;
            this.lblProcessNo.Tag = "";
            this.lblProcessNo.Text = "Process No :";
            this.lblProcessNo.TextAlign = ContentAlignment.TopRight;
            // 
            // cmbProcessNo
            // 
            this.cmbProcessNo.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.cmbProcessNo.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbProcessNo.FormattingEnabled = true;
            this.cmbProcessNo.Location = new Point(750, 10);
            this.cmbProcessNo.Name = "cmbProcessNo";
            this.cmbProcessNo.Size = new Size(111, 21);
            this.cmbProcessNo.TabIndex = 125;
            this.cmbProcessNo.Tag = "1";
            // 
            // lblLotNo
            // 
            this.lblLotNo.AutoSize = true;
            this.lblLotNo.Location = new Point(409, 14);
            this.lblLotNo.Name = "lblLotNo";
            this.lblLotNo.Size = new Size(45, 13);
            this.lblLotNo.TabIndex = 124;
            this.lblLotNo.Tag = "";
            this.lblLotNo.Text = "Lot No :";
            this.lblLotNo.TextAlign = ContentAlignment.TopRight;
            // 
            // cmbLotNo
            // 
            this.cmbLotNo.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.cmbLotNo.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbLotNo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbLotNo.FormattingEnabled = true;
            this.cmbLotNo.Location = new Point(513, 10);
            this.cmbLotNo.Name = "cmbLotNo";
            this.cmbLotNo.Size = new Size(111, 21);
            this.cmbLotNo.TabIndex = 123;
            this.cmbLotNo.Tag = "1";
            // 
            // dtpToDate
            // 
            this.dtpToDate.Checked = false;
            this.dtpToDate.CustomFormat = "dd/MM/yyyy";
            this.dtpToDate.Format = DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new Point(286, 42);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new Size(108, 20);
            this.dtpToDate.TabIndex = 1;
            this.dtpToDate.KeyPress += new KeyPressEventHandler(this.dtpFromDate_KeyPress);
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.Checked = false;
            this.dtpFromDate.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDate.Format = DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new Point(116, 42);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new Size(108, 20);
            this.dtpFromDate.TabIndex = 0;
            this.dtpFromDate.KeyPress += new KeyPressEventHandler(this.dtpFromDate_KeyPress);
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.Location = new Point(13, 45);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new Size(62, 13);
            this.lblFromDate.TabIndex = 117;
            this.lblFromDate.Tag = "";
            this.lblFromDate.Text = "From Date :";
            this.lblFromDate.TextAlign = ContentAlignment.TopRight;
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.Location = new Point(228, 45);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new Size(52, 13);
            this.lblToDate.TabIndex = 118;
            this.lblToDate.Tag = "";
            this.lblToDate.Text = "To Date :";
            this.lblToDate.TextAlign = ContentAlignment.TopRight;
            // 
            // btnPrint
            // 
            this.btnPrint.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.Location = new Point(1085, 39);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(107, 23);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Tag = "";
            this.btnPrint.Text = "&Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewImageColumn1.FillWeight = 20F;
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.Image = Properties.Resources.Edit;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Width = 74;
            // 
            // imgMin
            // 
            this.imgMin.BackgroundImageLayout = ImageLayout.Center;
            this.imgMin.Location = new Point(74, 0);
            this.imgMin.Margin = new Padding(0);
            this.imgMin.Name = "imgMin";
            this.imgMin.Size = new Size(23, 23);
            this.imgMin.TabIndex = 58;
            this.imgMin.TabStop = false;
            this.imgMin.Click += new EventHandler(this.imgMin_Click);
            // 
            // imgIcon
            // 
            this.imgIcon.Image = Properties.Resources.Icon;
            this.imgIcon.Location = new Point(1, 0);
            this.imgIcon.Margin = new Padding(0);
            this.imgIcon.Name = "imgIcon";
            this.imgIcon.Size = new Size(23, 23);
            this.imgIcon.TabIndex = 55;
            this.imgIcon.TabStop = false;
            // 
            // lblFormCaption
            // 
            this.lblFormCaption.AutoSize = true;
            this.lblFormCaption.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblFormCaption.ForeColor = Color.White;
            this.lblFormCaption.Image = Properties.Resources.TitleBar;
            this.lblFormCaption.Location = new Point(28, 4);
            this.lblFormCaption.Name = "lblFormCaption";
            this.lblFormCaption.Size = new Size(52, 16);
            this.lblFormCaption.TabIndex = 64;
            this.lblFormCaption.Text = "label8";
            this.lblFormCaption.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // imgBottomLine
            // 
            this.imgBottomLine.Location = new Point(10, 11);
            this.imgBottomLine.Margin = new Padding(0);
            this.imgBottomLine.Name = "imgBottomLine";
            this.imgBottomLine.Size = new Size(5, 5);
            this.imgBottomLine.TabIndex = 63;
            this.imgBottomLine.TabStop = false;
            // 
            // imgRightLine
            // 
            this.imgRightLine.Location = new Point(13, 1);
            this.imgRightLine.Margin = new Padding(0);
            this.imgRightLine.Name = "imgRightLine";
            this.imgRightLine.Size = new Size(5, 23);
            this.imgRightLine.TabIndex = 62;
            this.imgRightLine.TabStop = false;
            // 
            // imgBottomRightCorner
            // 
            this.imgBottomRightCorner.Location = new Point(24, 11);
            this.imgBottomRightCorner.Margin = new Padding(0);
            this.imgBottomRightCorner.Name = "imgBottomRightCorner";
            this.imgBottomRightCorner.Size = new Size(5, 5);
            this.imgBottomRightCorner.TabIndex = 61;
            this.imgBottomRightCorner.TabStop = false;
            // 
            // imgBottomLeftCorner
            // 
            this.imgBottomLeftCorner.Location = new Point(1, 11);
            this.imgBottomLeftCorner.Margin = new Padding(0);
            this.imgBottomLeftCorner.Name = "imgBottomLeftCorner";
            this.imgBottomLeftCorner.Size = new Size(5, 5);
            this.imgBottomLeftCorner.TabIndex = 60;
            this.imgBottomLeftCorner.TabStop = false;
            // 
            // imgLeftLine
            // 
            this.imgLeftLine.Location = new Point(1, 1);
            this.imgLeftLine.Margin = new Padding(0);
            this.imgLeftLine.Name = "imgLeftLine";
            this.imgLeftLine.Size = new Size(5, 23);
            this.imgLeftLine.TabIndex = 59;
            this.imgLeftLine.TabStop = false;
            // 
            // imgClose
            // 
            this.imgClose.BackgroundImageLayout = ImageLayout.Center;
            this.imgClose.Location = new Point(95, 0);
            this.imgClose.Margin = new Padding(0);
            this.imgClose.Name = "imgClose";
            this.imgClose.Size = new Size(23, 23);
            this.imgClose.TabIndex = 57;
            this.imgClose.TabStop = false;
            this.imgClose.Click += new EventHandler(this.imgClose_Click);
            // 
            // imgTitle
            // 
            this.imgTitle.BackgroundImageLayout = ImageLayout.Stretch;
            this.imgTitle.ErrorImage = ((Image)(resources.GetObject("imgTitle.ErrorImage")));
            this.imgTitle.Location = new Point(24, 0);
            this.imgTitle.Margin = new Padding(0);
            this.imgTitle.Name = "imgTitle";
            this.imgTitle.Size = new Size(335, 23);
            this.imgTitle.TabIndex = 56;
            this.imgTitle.TabStop = false;
            // 
            // gcProcessID
            // 
            this.gcProcessID.DataPropertyName = "ProcessID";
            this.gcProcessID.HeaderText = "ProcessID";
            this.gcProcessID.Name = "gcProcessID";
            this.gcProcessID.ReadOnly = true;
            this.gcProcessID.Visible = false;
            // 
            // gcProcessName
            // 
            this.gcProcessName.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.gcProcessName.DataPropertyName = "ProcessName";
            this.gcProcessName.HeaderText = "Proc. Name";
            this.gcProcessName.Name = "gcProcessName";
            this.gcProcessName.ReadOnly = true;
            // 
            // gcProcessNo
            // 
            this.gcProcessNo.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.gcProcessNo.DataPropertyName = "ProcessNo";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.gcProcessNo.DefaultCellStyle = dataGridViewCellStyle2;
            this.gcProcessNo.HeaderText = "Proc. No";
            this.gcProcessNo.Name = "gcProcessNo";
            this.gcProcessNo.ReadOnly = true;
            this.gcProcessNo.Width = 80;
            // 
            // gcProcessDate
            // 
            this.gcProcessDate.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.gcProcessDate.DataPropertyName = "ProcessDate";
            dataGridViewCellStyle3.Format = "dd/MM/yyyy";
            this.gcProcessDate.DefaultCellStyle = dataGridViewCellStyle3;
            this.gcProcessDate.HeaderText = "Proc. Date";
            this.gcProcessDate.Name = "gcProcessDate";
            this.gcProcessDate.ReadOnly = true;
            // 
            // gcKarigar
            // 
            this.gcKarigar.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.gcKarigar.DataPropertyName = "Karigar";
            this.gcKarigar.HeaderText = "Karigar";
            this.gcKarigar.Name = "gcKarigar";
            this.gcKarigar.ReadOnly = true;
            // 
            // gcIssueWt
            // 
            this.gcIssueWt.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.gcIssueWt.DataPropertyName = "IssueWt";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N3";
            this.gcIssueWt.DefaultCellStyle = dataGridViewCellStyle4;
            this.gcIssueWt.HeaderText = "Issue Wt";
            this.gcIssueWt.Name = "gcIssueWt";
            this.gcIssueWt.ReadOnly = true;
            this.gcIssueWt.Width = 85;
            // 
            // gcIssuePcs
            // 
            this.gcIssuePcs.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.gcIssuePcs.DataPropertyName = "IssuePcs";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.gcIssuePcs.DefaultCellStyle = dataGridViewCellStyle5;
            this.gcIssuePcs.HeaderText = "Issue Pcs";
            this.gcIssuePcs.Name = "gcIssuePcs";
            this.gcIssuePcs.ReadOnly = true;
            this.gcIssuePcs.Width = 85;
            // 
            // gcReturnWt
            // 
            this.gcReturnWt.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.gcReturnWt.DataPropertyName = "ReturnWt";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.gcReturnWt.DefaultCellStyle = dataGridViewCellStyle6;
            this.gcReturnWt.HeaderText = "Ret. Wt";
            this.gcReturnWt.Name = "gcReturnWt";
            this.gcReturnWt.ReadOnly = true;
            this.gcReturnWt.Width = 85;
            // 
            // gcReturnPcs
            // 
            this.gcReturnPcs.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.gcReturnPcs.DataPropertyName = "ReturnPcs";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.gcReturnPcs.DefaultCellStyle = dataGridViewCellStyle7;
            this.gcReturnPcs.HeaderText = "Ret. Pcs";
            this.gcReturnPcs.Name = "gcReturnPcs";
            this.gcReturnPcs.ReadOnly = true;
            this.gcReturnPcs.Width = 85;
            // 
            // gcExRet
            // 
            this.gcExRet.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.gcExRet.DataPropertyName = "ExRet";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.gcExRet.DefaultCellStyle = dataGridViewCellStyle8;
            this.gcExRet.HeaderText = "Ex Ret.";
            this.gcExRet.Name = "gcExRet";
            this.gcExRet.ReadOnly = true;
            this.gcExRet.Width = 85;
            // 
            // ExRetPc
            // 
            this.ExRetPc.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.ExRetPc.DataPropertyName = "ExRetPc";
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.ExRetPc.DefaultCellStyle = dataGridViewCellStyle9;
            this.ExRetPc.HeaderText = "ExRetPc";
            this.ExRetPc.Name = "ExRetPc";
            this.ExRetPc.ReadOnly = true;
            this.ExRetPc.Width = 80;
            // 
            // gcScrap
            // 
            this.gcScrap.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.gcScrap.DataPropertyName = "Scrap";
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.gcScrap.DefaultCellStyle = dataGridViewCellStyle10;
            this.gcScrap.HeaderText = "Scrap";
            this.gcScrap.Name = "gcScrap";
            this.gcScrap.ReadOnly = true;
            this.gcScrap.Width = 85;
            // 
            // gcLoss
            // 
            this.gcLoss.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.gcLoss.DataPropertyName = "Loss";
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.gcLoss.DefaultCellStyle = dataGridViewCellStyle11;
            this.gcLoss.HeaderText = "Loss Wt";
            this.gcLoss.Name = "gcLoss";
            this.gcLoss.ReadOnly = true;
            this.gcLoss.Width = 85;
            // 
            // gcKasar
            // 
            this.gcKasar.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.gcKasar.DataPropertyName = "Kasar";
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.gcKasar.DefaultCellStyle = dataGridViewCellStyle12;
            this.gcKasar.HeaderText = "Kasar";
            this.gcKasar.Name = "gcKasar";
            this.gcKasar.ReadOnly = true;
            this.gcKasar.Width = 85;
            // 
            // gcLabor
            // 
            this.gcLabor.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.gcLabor.DataPropertyName = "Labor";
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            dataGridViewCellStyle13.NullValue = null;
            this.gcLabor.DefaultCellStyle = dataGridViewCellStyle13;
            this.gcLabor.HeaderText = "Labor";
            this.gcLabor.Name = "gcLabor";
            this.gcLabor.ReadOnly = true;
            this.gcLabor.Width = 85;
            // 
            // gcCost
            // 
            this.gcCost.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.gcCost.DataPropertyName = "Cost";
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.gcCost.DefaultCellStyle = dataGridViewCellStyle14;
            this.gcCost.HeaderText = "Cost";
            this.gcCost.Name = "gcCost";
            this.gcCost.ReadOnly = true;
            this.gcCost.Width = 85;
            // 
            // gcRefType
            // 
            this.gcRefType.DataPropertyName = "RefType";
            this.gcRefType.HeaderText = "RefType";
            this.gcRefType.Name = "gcRefType";
            this.gcRefType.ReadOnly = true;
            this.gcRefType.Visible = false;
            // 
            // gcPrint
            // 
            this.gcPrint.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.gcPrint.HeaderText = "";
            this.gcPrint.Image = Properties.Resources.print;
            this.gcPrint.Name = "gcPrint";
            this.gcPrint.ReadOnly = true;
            this.gcPrint.Resizable = DataGridViewTriState.True;
            this.gcPrint.SortMode = DataGridViewColumnSortMode.Automatic;
            this.gcPrint.Width = 25;
            // 
            // frmRptMfgProcessWise
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1360, 686);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.imgMin);
            this.Controls.Add(this.imgIcon);
            this.Controls.Add(this.lblFormCaption);
            this.Controls.Add(this.imgBottomLine);
            this.Controls.Add(this.imgRightLine);
            this.Controls.Add(this.imgBottomRightCorner);
            this.Controls.Add(this.imgBottomLeftCorner);
            this.Controls.Add(this.imgLeftLine);
            this.Controls.Add(this.imgClose);
            this.Controls.Add(this.imgTitle);
            this.FormBorderStyle = FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmRptMfgProcessWise";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Tag = "";
            this.Text = resources.GetString("$this.Text");
            this.Load += new EventHandler(this.frmRptMfgProcessWiseMgmt_Load);
            this.KeyDown += new KeyEventHandler(this.frmRptMfgProcessWise_KeyDown);
            this.KeyPress += new KeyPressEventHandler(this.frmRptMfgProcessWise_KeyPress);
            this.pnlMain.ResumeLayout(false);
            this.pnlCosting.ResumeLayout(false);
            this.pnlCosting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdProcess)).EndInit();
            this.pnlDetail.ResumeLayout(false);
            this.pnlDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
