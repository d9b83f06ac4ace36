/*
 * Shows manufacturing movements either in a grid or in a Crystal report, and lets users choose
 * which grid columns appear. ProcessSearch queries ProcessNew.GetProcessWiseReportForPro with the
 * current filters and binds a copy of the first table. CalculateTotal then appends a totals row to
 * dtSearch and rebinds the grid, and the second table drives the lot costing panel. PrintReport
 * runs the same query again, rewrites each row's packed labour string into readable lines and
 * hands the result to the Crystal viewer. Column visibility is a string of '1'/'0' characters in
 * GV.SummaryString; FillCombo applies it at load, and the checklist panel rewrites and saves it.
 */
namespace FentaNia.LanvaRio
{
    using FentaNia.LanvaRio.Properties;
    using FentaNia.LanvaRio.Reports;
    using FentaNia.BLL;
    using FentaNia.Report.Reports;
    using FentaNiaLib.Utilities;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Windows.Forms;
    using Microsoft.Reporting.WinForms;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Callers set OnTheFly, LotNo and IsGold before showing the form. Load and PrintReport read
    /// them, so assigning them after the form has loaded has no effect on the first search.
    /// </summary>
    public class frmRptMfgProcessWiseForPro : Form
    {
        /// <summary>
        /// When true, Load pushes the from date back twenty years and runs the search at once. It
        /// also hides the filter controls, leaving only the Print button in a shortened detail
        /// panel.
        /// </summary>
        public bool OnTheFly;
        public long LotID;
        /// <summary>
        /// Used only as the LotNo formula text in the printed report. It is never passed to the
        /// query as a filter.
        /// </summary>
        public string LotNo;
        /// <summary>
        /// Holds the latest query result. After a grid search it also carries the appended totals
        /// row and is the grid's data source.
        /// </summary>
        public DataTable dtSearch;
        /// <summary>
        /// Passed to every report query. Together with GV.IsMg, it switches weight formatting to
        /// three decimals in SetWtDecimals.
        /// </summary>
        public bool IsGold;
        private IContainer components;
        /// <summary>
        /// Scratch table for one row's labour entries, refilled for each row parsed. Its columns
        /// are added only in Load, so the double-click parser and PrintReport rely on Load having
        /// run.
        /// </summary>
        private DataTable dtMulLabour = new DataTable();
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
        /// A second, RDLC-based viewer that stays hidden; ProcessSearch still sets its height in
        /// step with the grid's, so the two keep matching sizes.
        /// </summary>
        private ReportViewer rptView;
        private DateTimePicker dtpToDate;
        private DateTimePicker dtpFromDate;
        private Label lblFromDate;
        private Label lblToDate;
        private Label lblKarigar;
        /// <summary>
        /// The karigar filter sends its trimmed Text, not its selected ID, to every report query,
        /// so typed text that matches no list item is still sent as the filter.
        /// </summary>
        private ComboBox cmbKarigar;
        private Label lblProcessNo;
        /// <summary>
        /// Its trimmed Text is sent as the process number filter; FillCombo fills no list for it,
        /// so the filter is whatever the user types.
        /// </summary>
        private ComboBox cmbProcessNo;
        /// <summary>
        /// The data grid that shares its area with rptViewer; ProcessSearch shows it and
        /// btnPrint_Click hides it. Its column order, fixed in InitializeComponent, is what the
        /// visibility string's character positions refer to.
        /// </summary>
        private DataGridView grdProcess;
        /// <summary>
        /// The Crystal viewer; the FormClosed handler and PrintReport both pass it to
        /// GM.ShowReport, and the Ctrl+P and Ctrl+E shortcuts act on whatever report it currently
        /// holds.
        /// </summary>
        private CrystalReportViewer rptViewer;
        private Label label1;
        /// <summary>
        /// Holds the fetched processes plus four fixed rows with negative IDs; its SelectedValue,
        /// or 0 when nothing is selected, goes to the queries as the process filter.
        /// </summary>
        private ComboBox cmbProcessName;
        private Label lblLotNo;
        /// <summary>
        /// Lot filter and the lot that btnReCalc_Click recalculates; its SelectedValue is converted
        /// to int for the queries but to long for ReCalculateCosting.
        /// </summary>
        private ComboBox cmbLotNo;
        /// <summary>
        /// Hidden by default and shown by ProcessSearch only when the costing table has a row whose
        /// ItemID matches an entry in cmbFinishedItem.
        /// </summary>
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
        /// <summary>
        /// Disabled, so it only displays the finished item that ProcessSearch selects from the
        /// costing table's ItemID.
        /// </summary>
        private ComboBox cmbFinishedItem;
        private Button btnReCalc;
        private Panel pnlMulLabour;
        /// <summary>
        /// Bound to dtMulLabour; its columns pick Remarks, Qty, Point, Rate and Amount by
        /// DataPropertyName, so renaming a dtMulLabour column leaves the matching grid column
        /// empty.
        /// </summary>
        private DataGridView grdMulLabour;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn gcPoint;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn gcMulLabAmount;
        private PictureBox imgMetalInProcess;
        private Label lblMetalInProcess;
        private Panel pnlRegister;
        /// <summary>
        /// Filled by FillCombo with one item per displayable query column; item i pairs with
        /// character i of the visibility string.
        /// </summary>
        private CheckedListBox chkSummary;
        private PictureBox pictureBox1;
        private Label lblProcessSummary;
        private Button btnProcessPnlSave;
        private DataGridViewTextBoxColumn gcProcessName;
        private DataGridViewTextBoxColumn gcProcessNo;
        private DataGridViewTextBoxColumn gcProcessDate;
        private DataGridViewTextBoxColumn gcKarigar;
        private DataGridViewTextBoxColumn gcIssueGross;
        private DataGridViewTextBoxColumn gcReturnGross;
        private DataGridViewTextBoxColumn gcDiffGross;
        private DataGridViewTextBoxColumn gcIssueLess;
        private DataGridViewTextBoxColumn gcReturnLess;
        private DataGridViewTextBoxColumn gcIssueNet;
        private DataGridViewTextBoxColumn gcReturnNet;
        private DataGridViewTextBoxColumn gcDiffNet;
        private DataGridViewTextBoxColumn gcNetUnit;
        private DataGridViewTextBoxColumn gcKasarNet;
        private DataGridViewTextBoxColumn gcIssueQty;
        private DataGridViewTextBoxColumn gcReturnQty;
        private DataGridViewTextBoxColumn gcDiffQty;
        private DataGridViewTextBoxColumn gcKasarQty;
        private DataGridViewTextBoxColumn gcIssueLabor;
        private DataGridViewTextBoxColumn gcReturnLabor;
        private DataGridViewTextBoxColumn gcDiffLabor;
        private DataGridViewTextBoxColumn gcLaborUnit;
        private DataGridViewTextBoxColumn gcKasarAmount;
        private DataGridViewTextBoxColumn gcCostAmount;
        /// <summary>
        /// Hidden helper columns: the packed labour string read by the gcLD branch, and the process
        /// ID and type ID that decide which screen a double-click opens.
        /// </summary>
        private DataGridViewTextBoxColumn gcMulLabourString;
        private DataGridViewTextBoxColumn gcProcessID;
        private DataGridViewTextBoxColumn gcProcessTypeID;
        /// <summary>
        /// Image columns with no data binding; the double-click handler recognises them by Name,
        /// gcLD for the labour panel and gcPrint for a report preview.
        /// </summary>
        private DataGridViewImageColumn gcLD;
        private DataGridViewImageColumn gcPrint;
        /// <summary>
        /// Format string for the weight columns and the report's WtDecimal formula. It is "0"
        /// unless SetWtDecimals changes it to "0.000". PrintReport also uses it as the default text
        /// for empty labour numbers.
        /// </summary>
        private string WtDecimal = "0";
        public static string SummaryString = "";

        /// <summary>
        /// Only builds the controls; filter lists, the rights check, the date range and the search
        /// all wait for Load.
        /// </summary>
        public frmRptMfgProcessWiseForPro()
        {
            this.InitializeComponent();
            // When the form closes, the viewer is passed to GM.ShowReport with a null report, the
            // same call PrintReport makes with a built one.
            this.FormClosed += delegate { GM.ShowReport(this.rptViewer, null); };
        }

        /// <summary>
        /// Swaps the grid for the Crystal viewer before building the report, so the viewer shows
        /// even when the query finds no rows. Errors become a message box, and the cursor is always
        /// restored.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Set before the swap and the query, since PrintReport runs synchronously on the
                // UI thread while it queries and builds the report.
                this.Cursor = Cursors.WaitCursor;
                this.grdProcess.Visible = false;
                this.rptViewer.Visible = true;
                // Any exception from the query, the labour parsing or the report setup lands in
                // the catch below, leaving the viewer visible and the grid hidden.
                this.PrintReport();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Encodes the checklist as one character per item, '1' for checked and '0' for unchecked.
        /// Checked, unchecked, checked gives "101". The string is saved for the company and then
        /// applied to the grid.
        /// </summary>
        private void btnProcessPnlSave_Click(object sender, EventArgs e)
        {
            // Persists the choice through CompanySetting under GV.CompanyID.
            CompanySetting setting = new CompanySetting();
            string summaryString = "";
            // Builds one character per checklist item, so the string's length equals the item
            // count that FillCombo produced from the query columns.
            for (int i = 0; i < this.chkSummary.Items.Count; i++)
            {
                if (this.chkSummary.GetItemCheckState(i) == CheckState.Checked)
                {
                    summaryString = summaryString + "1";
                }
                else
                {
                    summaryString = summaryString + "0";
                }
            }
            // With the checklist hidden, the string built above is discarded and the current
            // setting is saved unchanged.
            if (!this.chkSummary.Visible)
            {
                // Example: with the checklist hidden and "110" stored, "110" is saved again
                // whatever the items show.
                summaryString = GV.SummaryString;
            }
            GV.SummaryString = summaryString;
            // The in-memory GV.SummaryString is updated before saving, so the rest of this method
            // works from the value just written.
            setting.UpdateCompSettingForProcessSummary(GV.CompanyID, GV.SummaryString);
            MessageBox.Show("Record Saved Successfully", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // Hiding the panel raises pnlRegister_VisibleChanged, which re-checks items from the
            // saved string before the loop below runs.
            this.pnlRegister.Visible = false;
            // Reread after the panel hides so the loops below use the saved value.
            summaryString = GV.SummaryString;
            // Only sets checks for '1' characters and never clears an item. Items the user
            // unchecked therefore stay unchecked.
            for (int j = 0; j < this.chkSummary.Items.Count; j++)
            {
                // Indexing assumes the saved string has at least one character per checklist item;
                // a shorter string throws an IndexOutOfRangeException here.
                char ch = summaryString[j];
                if (ch == '1')
                {
                    this.chkSummary.SetItemChecked(j, true);
                }
            }
            // An empty setting falls back to 24 '1' characters, one per data column, so every data
            // column is shown.
            if (GV.SummaryString == "")
            {
                GV.SummaryString = "111111111111111111111111";
            }
            int summaryLength = GV.SummaryString.Length;
            if (summaryLength > 0)
            {
                // Position k in the string controls the grid column whose DisplayIndex is k. Here
                // the string follows on-screen order, while FillCombo applies it by Columns index.
                for (int k = 0; k < summaryLength; k++)
                {
                    // Example: with "101", k = 0 and k = 2 show the columns displayed first and
                    // third, and k = 1 hides the column displayed second.
                    char ch2 = summaryString[k];
                    if (ch2 == '1')
                    {
                        for (int m = 0; m < this.grdProcess.Columns.Count; m++)
                        {
                            // DisplayIndex values are unique within a grid, so each k matches at
                            // most one column; a k beyond the last DisplayIndex matches none and
                            // changes nothing.
                            if (this.grdProcess.Columns[m].DisplayIndex == k)
                            {
                                this.grdProcess.Columns[m].Visible = true;
                            }
                        }
                    }
                    else
                    {
                        for (int n = 0; n < this.grdProcess.Columns.Count; n++)
                        {
                            if (this.grdProcess.Columns[n].DisplayIndex == k)
                            {
                                this.grdProcess.Columns[n].Visible = false;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Needs a lot picked from the list and a Yes on a prompt that defaults to No. After
        /// ProcessNew.ReCalculateCosting returns, the search reruns so the grid and costing panel
        /// show the recalculated costs.
        /// </summary>
        private void btnReCalc_Click(object sender, EventArgs e)
        {
            // SelectedIndex is below zero both when the box is empty and when its text matches no
            // list item.
            if (this.cmbLotNo.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Lot No From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (MessageBox.Show("Note:- If you have modified price or quantity of any previous purchase bill, then only recalculation is required. If you will proceed further, you have to wait for some time. Are you sure, you want to Recalculate?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // Runs synchronously on the UI thread, so the form does not respond until the
                // recalculation returns.
                new ProcessNew().ReCalculateCosting(Convert.ToInt64(this.cmbLotNo.SelectedIndex < 0 ? 0 : cmbLotNo.SelectedValue));
                MessageBox.Show("Costing Updated", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Reruns the search with the current filters through the click handler, so any
                // query error becomes a message box.
                this.btnSearch_Click(null, null);
            }
        }

        /// <summary>
        /// Wraps ProcessSearch so any failure becomes a message box. The finally block restores the
        /// arrow cursor.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Errors from the query and from CalculateTotal's conversions surface in the catch
                // below.
                this.ProcessSearch();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Sums eighteen numeric columns over every grid row and appends one row labelled "TOTAL :"
        /// to dtSearch. ProcessSearch bound a copy, so the grid is rebound to dtSearch here and the
        /// totals row becomes the last grid row. A second call on the same data would count the
        /// first totals row and add another one.
        /// </summary>
        private void CalculateTotal()
        {
            // An empty result gets no totals row, and the grid stays bound to the empty copy.
            if (this.grdProcess.Rows.Count > 0)
            {
                // One accumulator per summed column; NetUnit and LaborUnit are not summed and get
                // empty text in the totals row.
                decimal totalIssueGross = 0M;
                decimal totalIssueLess = 0M;
                decimal totalIssueNet = 0M;
                decimal totalReturnGross = 0M;
                decimal totalDiffGross = 0M;
                decimal totalReturnLess = 0M;
                decimal totalReturnNet = 0M;
                decimal totalDiffNet = 0M;
                decimal totalKasarNet = 0M;
                decimal totalIssueQty = 0M;
                decimal totalReturnQty = 0M;
                decimal totalDiffQty = 0M;
                decimal totalKasarQty = 0M;
                decimal totalIssueLabor = 0M;
                decimal totalReturnLabor = 0M;
                decimal totalDiffLabor = 0M;
                decimal totalKasarAmount = 0M;
                decimal totalCostAmount = 0M;
                // Walks every grid row, which at this point are exactly the copied query rows. A
                // null cell adds 0, while a DBNull cell makes Convert.ToDecimal throw. Example:
                // IssueGross values 10.5 and 4.5 give 15.0.
                for (int i = 0; i <= (this.grdProcess.Rows.Count - 1); i++)
                {
                    totalIssueGross += Convert.ToDecimal(this.grdProcess.Rows[i].Cells["gcIssueGross"].Value);
                    totalIssueLess += Convert.ToDecimal(this.grdProcess.Rows[i].Cells["gcIssueLess"].Value);
                    totalIssueNet += Convert.ToDecimal(this.grdProcess.Rows[i].Cells["gcIssueNet"].Value);
                    totalReturnGross += Convert.ToDecimal(this.grdProcess.Rows[i].Cells["gcReturnGross"].Value);
                    totalDiffGross += Convert.ToDecimal(this.grdProcess.Rows[i].Cells["gcDiffGross"].Value);
                    totalReturnLess += Convert.ToDecimal(this.grdProcess.Rows[i].Cells["gcReturnLess"].Value);
                    totalReturnNet += Convert.ToDecimal(this.grdProcess.Rows[i].Cells["gcReturnNet"].Value);
                    totalDiffNet += Convert.ToDecimal(this.grdProcess.Rows[i].Cells["gcDiffNet"].Value);
                    totalKasarNet += Convert.ToDecimal(this.grdProcess.Rows[i].Cells["gcKasarNet"].Value);
                    totalIssueQty += Convert.ToDecimal(this.grdProcess.Rows[i].Cells["gcIssueQty"].Value);
                    totalReturnQty += Convert.ToDecimal(this.grdProcess.Rows[i].Cells["gcReturnQty"].Value);
                    totalDiffQty += Convert.ToDecimal(this.grdProcess.Rows[i].Cells["gcDiffQty"].Value);
                    totalKasarQty += Convert.ToDecimal(this.grdProcess.Rows[i].Cells["gcKasarQty"].Value);
                    totalIssueLabor += Convert.ToDecimal(this.grdProcess.Rows[i].Cells["gcIssueLabor"].Value);
                    totalReturnLabor += Convert.ToDecimal(this.grdProcess.Rows[i].Cells["gcReturnLabor"].Value);
                    totalDiffLabor += Convert.ToDecimal(this.grdProcess.Rows[i].Cells["gcDiffLabor"].Value);
                    totalKasarAmount += Convert.ToDecimal(this.grdProcess.Rows[i].Cells["gcKasarAmount"].Value);
                    totalCostAmount += Convert.ToDecimal(this.grdProcess.Rows[i].Cells["gcCostAmount"].Value);
                }
                // Text columns get empty strings and ProcessDate gets the current time. The totals
                // row therefore shows only the summed figures under the Karigar label.
                DataRow row = this.dtSearch.NewRow();
                // ProcessTypeID and MulLabourString are not set, so they stay DBNull; the
                // double-click handler's DBNull test on the type is what makes the totals row
                // ignore clicks.
                row["ProcessID"] = 0;
                row["ProcessName"] = "";
                row["ProcessNo"] = "";
                row["ProcessDate"] = DateTime.Now;
                row["Karigar"] = "TOTAL :";
                row["IssueGross"] = totalIssueGross;
                row["IssueLess"] = totalIssueLess;
                row["IssueNet"] = totalIssueNet;
                row["ReturnNet"] = totalReturnNet;
                row["ReturnGross"] = totalReturnGross;
                row["DiffGross"] = totalDiffGross;
                row["ReturnLess"] = totalReturnLess;
                row["DiffNet"] = totalDiffNet;
                row["NetUnit"] = "";
                row["KasarNet"] = totalKasarNet;
                row["IssueQty"] = totalIssueQty;
                row["IssueLabor"] = totalIssueLabor;
                row["ReturnQty"] = totalReturnQty;
                row["DiffQty"] = totalDiffQty;
                row["KasarQty"] = totalKasarQty;
                row["ReturnLabor"] = totalReturnLabor;
                row["DiffLabor"] = totalDiffLabor;
                row["LaborUnit"] = "";
                row["KasarAmount"] = totalKasarAmount;
                row["CostAmount"] = totalCostAmount;
                // Adding to dtSearch does not touch the copy bound to the grid, which is why the
                // grid is rebound next.
                this.dtSearch.Rows.Add(row);
                // After rebinding, the grid shows dtSearch itself with the totals row last;
                // ProcessSearch reads that last row's cost as the total.
                this.grdProcess.DataSource = this.dtSearch;
                // Shades the totals row so it stands apart from the data rows.
                this.grdProcess.Rows[this.grdProcess.Rows.Count - 1].DefaultCellStyle.BackColor = Color.FromArgb(210, 205, 188);
                this.grdProcess.Refresh();
            }
        }

        private void cmbItemName_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Autocompletes only while the box holds text, leaving an empty box untouched.
        /// </summary>
        private void cmbKarigar_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        /// <summary>
        /// Lot number autocomplete also requires the GV.AutoFillItem setting to be on.
        /// </summary>
        private void cmbLotNo_KeyUp(object sender, KeyEventArgs e)
        {
            if ((((ComboBox)sender).Text != "") && GV.AutoFillItem)
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        /// <summary>
        /// Same rule as the karigar box: autocomplete only while there is text, with no
        /// AutoFillItem check.
        /// </summary>
        private void cmbProcessName_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        private void cmbProcessNo_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Text that ComboUtils.CanAutoCompleteCombo does not accept triggers a warning and returns
        /// focus to the box.
        /// </summary>
        private void ComboSearch_KeyLeave(object sender, EventArgs e)
        {
            if ((((ComboBox)sender).Text != "") && !ComboUtils.CanAutoCompleteCombo((ComboBox)sender))
            {
                MessageBox.Show("Please Select From List", GV.MsgTitle, MessageBoxButtons.OK);
                ((ComboBox)sender).Focus();
            }
        }

        private void ComboSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        /// <summary>
        /// Both date pickers use this handler, so pressing Enter in either one builds the printed
        /// report.
        /// </summary>
        private void dtpFromDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            // '\r' is the character Enter produces in KeyPress.
            if (e.KeyChar == '\r')
            {
                // Goes to the print path, not the search, so the grid is hidden and the Crystal
                // viewer shown.
                this.btnPrint_Click(sender, e);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Loads the filter lists and builds the column checklist. Four fixed process rows are each
        /// inserted at index 0, so the final order is Packing (-5), Casting (-4), Vibratore (-2),
        /// Melting (-1), then the fetched processes. These IDs match the process type values the
        /// double-click handler tests.
        /// </summary>
        private void FillCombo()
        {
            // The karigar list shows CustName and carries CustID, but only its Text is used as a
            // filter.
            ComboUtils.FillComboBox(this.cmbKarigar, GM.GetCustomerList(0x2c, 0, "", false, 0), true, "CustName", "CustID");
            // The returned table must have ProcID and ProcName columns for the fixed rows added
            // below.
            DataTable processList = GM.GetProcessList(1, "");
            // NewRow takes the fetched table's schema; the string IDs are converted to the ProcID
            // column's type on assignment.
            DataRow row = processList.NewRow();
            row["ProcID"] = "-1";
            row["ProcName"] = "Melting";
            processList.Rows.InsertAt(row, 0);
            DataRow row2 = processList.NewRow();
            row2["ProcID"] = "-2";
            row2["ProcName"] = "Vibratore";
            processList.Rows.InsertAt(row2, 0);
            DataRow row3 = processList.NewRow();
            row3["ProcID"] = "-4";
            row3["ProcName"] = "Casting";
            processList.Rows.InsertAt(row3, 0);
            DataRow row4 = processList.NewRow();
            row4["ProcID"] = "-5";
            row4["ProcName"] = "Packing";
            processList.Rows.InsertAt(row4, 0);
            // A copy goes to the box, so later changes to processList do not reach the list.
            ComboUtils.FillComboBox(this.cmbProcessName, processList.Copy(), true, "ProcName", "ProcID");
            ComboUtils.FillComboBox(this.cmbLotNo, new LotSeries().GetProcessLotList(GV.CompanyID, 0L, 2), true, "LotNo", "LotID");
            // Finished items carry ItemID values that ProcessSearch matches against the costing
            // table's ItemID to decide whether to show the costing panel.
            ComboUtils.FillComboBox(this.cmbFinishedItem, GM.GetItemListByCatIDs(1, "1", "91", -1L), true, "ItemName", "ItemID");
            // This query runs only to read the result's column names; its rows are never shown.
            // The three helper columns are removed first so the checklist lists only displayable
            // columns.
            DataSet set = new ProcessNew().GetProcessWiseReportForPro(this.cmbProcessNo.Text.Trim(), this.cmbKarigar.Text.Trim(), this.dtpFromDate.Value, this.dtpToDate.Value, 0, GV.UserID, Convert.ToInt32(this.cmbProcessName.SelectedIndex < 0 ? 0 : cmbProcessName.SelectedValue), this.IsGold, Convert.ToInt32(this.cmbLotNo.SelectedIndex < 0 ? 0 : cmbLotNo.SelectedValue));
            DataTable table = set.Tables[0];
            // Remove throws if a named column is missing, so the result must carry all three
            // helper columns; a failure here ends Load in its catch block.
            table.Columns.Remove("ProcessID");
            table.Columns.Remove("ProcessTypeID");
            table.Columns.Remove("MulLabourString");
            // Counts items as they are added, giving each ListItem its position as its value.
            int columnIndex = 0;
            foreach (DataColumn column in table.Columns)
            {
                // Each item shows its column name. Item i corresponds to character i of the
                // visibility string.
                System.Web.UI.WebControls.ListItem item = new System.Web.UI.WebControls.ListItem(column.ToString(), columnIndex.ToString());
                this.chkSummary.Items.Add(item);
                columnIndex++;
            }
            // Same fallback as the save handler, but applied only in memory; nothing is saved from
            // here.
            if (GV.SummaryString == "")
            {
                GV.SummaryString = "111111111111111111111111";
            }
            string text = GV.SummaryString;
            int length = GV.SummaryString.Length;
            if (length > 0)
            {
                // Applies the string by Columns index: character i shows or hides grid column i.
                // The first 24 grid columns are the data columns ProcessName through CostAmount,
                // so the 24-character default covers exactly those. The helper and icon columns
                // keep their designer visibility.
                for (int i = 0; i < length; i++)
                {
                    char ch = text[i];
                    if (ch == '1')
                    {
                        // A string longer than the grid's column count indexes past the last
                        // column and throws, ending Load in its catch block.
                        this.grdProcess.Columns[i].Visible = true;
                    }
                    else
                    {
                        this.grdProcess.Columns[i].Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts work from any control. Ctrl+P prints and Ctrl+E
        /// exports whatever the Crystal viewer holds, and Alt+P opens the column checklist. Alt+P
        /// is only tested when the key was not Ctrl+E.
        /// </summary>
        private void frmRptMfgProcessWiseForPro_KeyDown(object sender, KeyEventArgs e)
        {
            // rptViewer.PrintReport is the Crystal viewer's own print, not this form's PrintReport
            // method, so no new query runs.
            if ((e.Control && (e.KeyCode == Keys.P)))
            {
                this.rptViewer.PrintReport();
            }
            // A separate if: Ctrl+Alt+P first prints, then fails the Ctrl+E test and reaches the
            // Alt+P branch, so it also opens the checklist.
            if ((e.Control && (e.KeyCode == Keys.E)))
            {
                this.rptViewer.ExportReport();
            }
            else if ((e.Alt && (e.KeyCode == Keys.P)))
            {
                // Showing the panel raises pnlRegister_VisibleChanged, which re-checks items from
                // GV.SummaryString.
                this.pnlRegister.Visible = true;
            }
        }

        /// <summary>
        /// Escape closes the form through the same path as the close image.
        /// </summary>
        private void frmRptMfgProcessWiseForPro_KeyPress(object sender, KeyPressEventArgs e)
        {
            // '\x001b' is the Escape character.
            if (e.KeyChar == '\x001b')
            {
                this.imgClose_Click(sender, e);
            }
        }

        /// <summary>
        /// Closes at once when element 3 of the rights array for this screen is false. Otherwise it
        /// clears inputs, fills the lists, sets weight formats and defaults the range to the month
        /// ending today. It then adds the labour table's columns and, for OnTheFly, searches
        /// immediately.
        /// </summary>
        private void frmRptMfgProcessWiseForProMgmt_Load(object sender, EventArgs e)
        {
            try
            {
                // Takes the single character at position 0x94 of GV.UserRights; position 0x95 goes
                // to FormBgSettings in the next step.
                if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(0x94, 1))[3])
                {
                    base.Close();
                    return;
                }
                FormNavigation.ClearControls(this.pnlMain.Controls);
                FormBgSettings.SetBg(this, "Process Summary Report", UserMgmt.GetUserRightsforPage(GV.UserRights, 0x95), GV.LanguageID);
                // FillCombo runs before the dates below are set, so its column-name query uses the
                // pickers' values at this point.
                this.FillCombo();
                this.SetWtDecimals();
                // Places the main panel 10 pixels below the title image and makes it 20 pixels
                // taller.
                this.pnlMain.Top = this.imgTitle.Bottom + 10;
                this.pnlMain.Height += 20;
                this.dtpToDate.Value = DateTime.Now.Date;
                // AddMonths clamps to the month's last day, so a 31st as to-date gives the 30th of
                // a 30-day previous month as from-date.
                this.dtpFromDate.Value = DateTime.Now.AddMonths(-1).Date;
                // Reads the width of a newly built instance of this form, keeping the main panel
                // 20 pixels narrower than the form's default width.
                using (frmRptMfgProcessWiseForPro sizeForm = new frmRptMfgProcessWiseForPro()) { this.pnlMain.Width = sizeForm.Width - 20; }
                this.rptViewer.Visible = false;
                // Both grow by 70 pixels; ProcessSearch later sets fixed heights that replace
                // these.
                this.rptViewer.Height += 70;
                this.grdProcess.Height += 70;
                // Both the double-click parser and PrintReport add rows that need these columns.
                DataColumnCollection columns = this.dtMulLabour.Columns;
                columns.Add("Remarks", typeof(string));
                columns.Add("Qty", typeof(decimal));
                columns.Add("Point", typeof(long));
                columns.Add("Rate", typeof(decimal));
                // Amount is a string column, so parsed decimal amounts are stored as text; Point
                // is a long column, so parsed point values are converted to long when assigned.
                columns.Add("Amount", typeof(string));
                // The search runs only after dtMulLabour has its columns and the date range has
                // been widened.
                if (this.OnTheFly)
                {
                    // Twenty years back, so the immediate search covers older movements too.
                    this.dtpFromDate.Value = DateTime.Now.AddYears(-20).Date;
                    this.pnlDetail.Height = 40;
                    // Searches before the controls are hidden and the grid is moved, so the layout
                    // steps below resize the already filled grid.
                    this.btnSearch_Click(null, null);
                    this.btnPrint.Visible = true;
                    this.btnPrint.Top = 1;
                    // Chained assignment: the viewer's Top becomes pnlDetail.Bottom, and the
                    // grid's Top takes the same value.
                    this.grdProcess.Top = this.rptViewer.Top = this.pnlDetail.Bottom;
                    // Grid height becomes the viewer's height plus 30 pixels, replacing the height
                    // the search just set.
                    this.grdProcess.Height = this.rptViewer.Height + 30;
                    // Process name, lot number and the recalculation button are not among the
                    // controls hidden here.
                    this.cmbProcessNo.Visible = false;
                    this.btnSearch.Visible = false;
                    this.lblProcessNo.Visible = false;
                    this.lblFromDate.Visible = false;
                    this.lblKarigar.Visible = false;
                    this.dtpFromDate.Visible = false;
                    this.cmbKarigar.Visible = false;
                    this.lblToDate.Visible = false;
                    this.dtpToDate.Visible = false;
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Header clicks (row -1 or column -1) and the TOTAL row, which has no process type, are
        /// ignored. The row's hidden gcProcessID and gcProcessTypeID
        /// cells decide what opens. The print column opens a report preview, the gcLD column opens
        /// the multiple-labour panel, and any other column opens the entry's edit form. Types -1,
        /// -2, -4 and -5 map to the melting, vibrator, casting and process screens, -3 opens
        /// nothing, and any other type opens the frmKarigarIR screens.
        /// </summary>
        private void grdReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && !Convert.IsDBNull(this.grdProcess.Rows[e.RowIndex].Cells["gcProcessTypeID"].Value))
            {
                long result = 0L;
                // The DBNull test above has excluded the totals row, so this ID belongs to a data
                // row and is the record ID handed to whichever screen opens.
                result = Convert.ToInt64(this.grdProcess.Rows[e.RowIndex].Cells["gcProcessID"].Value);
                new ProcessNew().GetProcessNewByID(result, false);
                int processTypeID = Convert.ToInt32(this.grdProcess.Rows[e.RowIndex].Cells["gcProcessTypeID"].Value);
                if (this.grdProcess.Columns[e.ColumnIndex].Name == "gcPrint")
                {
                    if (processTypeID == -1)
                    {
                        this.Cursor = Cursors.WaitCursor;
                        // Each preview opens modally and is disposed when it closes; the wait
                        // cursor spans its construction and its time on screen.
                        using (frmRptMelting dlg = new frmRptMelting { LotID = result, ShowOnlyReport = true, IsPrintClosingBalance = true }) dlg.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else if (processTypeID == -2)
                    {
                        this.Cursor = Cursors.WaitCursor;
                        using (frmRptVibratore dlg = new frmRptVibratore { VibratoreID = result, ShowOnlyReport = true, IsPrintClosingBalance = true }) dlg.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else if (processTypeID == -4)
                    {
                        // The casting preview needs the casting type, read from the first row of
                        // the casting record.
                        DataTable castingTable = new Casting().GetCastingByID(result, GV.RoundOffBase).Tables[0];
                        // Reads row 0 without a count check, so a missing casting record throws
                        // here.
                        int castType = Convert.ToInt32(castingTable.Rows[0]["CastType"]);
                        this.Cursor = Cursors.WaitCursor;
                        // The cast type goes in as a byte here, while the edit branch below passes
                        // it as an int.
                        using (frmRptCasting dlg = new frmRptCasting { CastID = result, CastingType = (byte)castType, ShowOnlyReport = true, IsPrintClosingBalance = true }) dlg.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else if (processTypeID == -5)
                    {
                        this.Cursor = Cursors.WaitCursor;
                        using (frmRptNewProcess dlg = new frmRptNewProcess { ProcessID = result, ShowOnlyReport = true, IsPrintClosingBalance = true }) dlg.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else if (processTypeID != -3)
                    {
                        this.Cursor = Cursors.WaitCursor;
                        // Types other than -1 to -5 all open this preview with the row's ID as the
                        // KarigarIR record.
                        using (frmRptKarigarIR dlg = new frmRptKarigarIR { KarigarIRID = result, ShowOnlyReport = true, IsPrintClosingBalance = true }) dlg.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                }
                else if (this.grdProcess.Columns[e.ColumnIndex].Name == "gcLD")
                {
                    // Entries are split by '#' and fields by '|'. Field 0 is skipped, fields 1 to
                    // 4 are remarks, quantity, rate and amount, and an optional field 5 is the
                    // point value; empty numbers become 0. For example, "a|Polish|2|50|100|3"
                    // yields Remarks Polish, Qty 2, Rate 50, Amount 100 and Point 3.
                    string labourString = this.grdProcess.Rows[e.RowIndex].Cells["gcMulLabourString"].Value.ToString();
                    // Clears only rows; the columns added in Load stay.
                    this.dtMulLabour.Rows.Clear();
                    if (labourString != "")
                    {
                        // Split keeps empty pieces, so a trailing '#' or an entry with fewer than
                        // five fields makes the fields[1] to fields[4] indexing throw.
                        foreach (string entry in labourString.Split(new char[] { '#' }))
                        {
                            string[] fields = entry.Split(new char[] { '|' });
                            DataRow row = this.dtMulLabour.NewRow();
                            row["Remarks"] = fields[1];
                            // Convert.ToDecimal parses with the current culture, so the decimal
                            // separator in the string must match it.
                            row["Qty"] = Convert.ToDecimal((fields[2] == "") ? "0" : fields[2]);
                            row["Rate"] = Convert.ToDecimal((fields[3] == "") ? "0" : fields[3]);
                            row["Amount"] = Convert.ToDecimal((fields[4] == "") ? "0" : fields[4]);
                            // Example: "a|Polish|2|50|100" has five fields, so Point is 0.
                            row["Point"] = (fields.Length < 6) ? 0M : Convert.ToDecimal((fields[5] == "") ? "0" : fields[5]);
                            this.dtMulLabour.Rows.Add(row);
                        }
                    }
                    // Rows are cleared first, so the panel only ever shows the clicked row. It is
                    // then placed relative to the current mouse position.
                    this.grdMulLabour.DataSource = this.dtMulLabour;
                    this.pnlMulLabour.Visible = true;
                    // Cursor.Position is in screen coordinates; the panel is placed 420 pixels
                    // left of and 50 above those values as a location inside pnlMain.
                    this.pnlMulLabour.Location = new Point(Cursor.Position.X - 420, Cursor.Position.Y - 50);
                }
                else if (processTypeID == -1)
                {
                    // The edit forms open modally and the grid is not searched again afterwards,
                    // so changes appear after the next search.
                    using (frmMelting dlg = new frmMelting { OntheFly = true, ID = result }) dlg.ShowDialog();
                }
                else if (processTypeID == -2)
                {
                    using (frmVibrator dlg = new frmVibrator { OntheFly = true, ID = result }) dlg.ShowDialog();
                }
                else if (processTypeID == -4)
                {
                    DataTable castingTable = new Casting().GetCastingByID(result, GV.RoundOffBase).Tables[0];
                    int castType = Convert.ToInt32(castingTable.Rows[0]["CastType"]);
                    using (frmCasting dlg = new frmCasting { OntheFly = true, ID = result, CastingType = castType }) dlg.ShowDialog();
                }
                else if (processTypeID == -5)
                {
                    // Passes 0x10 as ProcessTypeID whatever the row holds, since only type -5
                    // reaches this branch.
                    using (frmProcessNew dlg = new frmProcessNew { OnTheFly = true, ID = result, ProcessTypeID = 0x10 }) dlg.ShowDialog();
                }
                else if (processTypeID != -3)
                {
                    // This branch catches its own errors and restores the cursor, covering both
                    // the lookup and the form it opens.
                    try
                    {
                        this.Cursor = Cursors.WaitCursor;
                        // Reads row 0 for the karigar type, so a missing record throws into the
                        // catch below.
                        DataTable karigarIRTable = new KarigarIR().GetKarigarIRByID(result, GV.RoundOffBase).Tables[0];
                        // KarigarTypeID 1 opens frmKarigarIR with type 1, and 2 opens it with type
                        // 0. Any other value opens the combined form.
                        int karigarTypeID = Convert.ToInt32(karigarIRTable.Rows[0]["KarigarTypeID"]);
                        if (karigarTypeID == 1)
                        {
                            using (frmKarigarIR dlg = new frmKarigarIR { ID = result, KarigarIRTypeID = 1, OntheFly = true }) dlg.ShowDialog();
                        }
                        else if (karigarTypeID == 2)
                        {
                            using (frmKarigarIR dlg = new frmKarigarIR { ID = result, KarigarIRTypeID = 0, OntheFly = true }) dlg.ShowDialog();
                        }
                        else
                        {
                            using (frmKarigarIRCombine dlg = new frmKarigarIRCombine { ID = result, OntheFly = true }) dlg.ShowDialog();
                        }
                    }
                    catch (Exception exception)
                    {
                        MessageBox.Show(exception.Message, GV.MsgTitle, MessageBoxButtons.OK);
                    }
                    finally
                    {
                        this.Cursor = Cursors.Arrow;
                    }
                }
            }
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, which runs the handler attached in the constructor.
            base.Close();
        }

        private void imgMetalInProcess_Click(object sender, EventArgs e)
        {
            // Hides the labour panel; nothing else in this form sets it hidden once it is shown.
            this.pnlMulLabour.Visible = false;
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            // The form has no border, so this image provides the minimise action.
            base.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// The order of grdProcess.Columns.AddRange fixes the indexes that the visibility string
        /// depends on. The 24 data columns come first, followed by the three hidden helper columns
        /// and the two icon columns.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frmRptMfgProcessWiseForPro));
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            DataGridViewCellStyle style4 = new DataGridViewCellStyle();
            DataGridViewCellStyle style5 = new DataGridViewCellStyle();
            DataGridViewCellStyle style6 = new DataGridViewCellStyle();
            DataGridViewCellStyle style7 = new DataGridViewCellStyle();
            DataGridViewCellStyle style8 = new DataGridViewCellStyle();
            DataGridViewCellStyle style9 = new DataGridViewCellStyle();
            DataGridViewCellStyle style10 = new DataGridViewCellStyle();
            DataGridViewCellStyle style11 = new DataGridViewCellStyle();
            DataGridViewCellStyle style12 = new DataGridViewCellStyle();
            DataGridViewCellStyle style13 = new DataGridViewCellStyle();
            DataGridViewCellStyle style14 = new DataGridViewCellStyle();
            DataGridViewCellStyle style15 = new DataGridViewCellStyle();
            DataGridViewCellStyle style16 = new DataGridViewCellStyle();
            DataGridViewCellStyle style17 = new DataGridViewCellStyle();
            DataGridViewCellStyle style18 = new DataGridViewCellStyle();
            DataGridViewCellStyle style19 = new DataGridViewCellStyle();
            DataGridViewCellStyle style20 = new DataGridViewCellStyle();
            DataGridViewCellStyle style21 = new DataGridViewCellStyle();
            DataGridViewCellStyle style22 = new DataGridViewCellStyle();
            DataGridViewCellStyle style23 = new DataGridViewCellStyle();
            DataGridViewCellStyle style24 = new DataGridViewCellStyle();
            DataGridViewCellStyle style25 = new DataGridViewCellStyle();
            DataGridViewCellStyle style26 = new DataGridViewCellStyle();
            DataGridViewCellStyle style27 = new DataGridViewCellStyle();
            DataGridViewCellStyle style28 = new DataGridViewCellStyle();
            this.btnSearch = new Button();
            this.pnlMain = new Panel();
            this.pnlRegister = new Panel();
            this.chkSummary = new CheckedListBox();
            this.pictureBox1 = new PictureBox();
            this.lblProcessSummary = new Label();
            this.btnProcessPnlSave = new Button();
            this.pnlMulLabour = new Panel();
            this.grdMulLabour = new DataGridView();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.gcPoint = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            this.gcMulLabAmount = new DataGridViewTextBoxColumn();
            this.imgMetalInProcess = new PictureBox();
            this.lblMetalInProcess = new Label();
            this.grdProcess = new DataGridView();
            this.rptViewer = new CrystalReportViewer();
            this.rptView = new ReportViewer();
            this.pnlDetail = new Panel();
            this.btnReCalc = new Button();
            this.lblLotNo = new Label();
            this.cmbLotNo = new ComboBox();
            this.label1 = new Label();
            this.cmbProcessName = new ComboBox();
            this.lblKarigar = new Label();
            this.cmbKarigar = new ComboBox();
            this.lblProcessNo = new Label();
            this.cmbProcessNo = new ComboBox();
            this.dtpToDate = new DateTimePicker();
            this.dtpFromDate = new DateTimePicker();
            this.lblFromDate = new Label();
            this.lblToDate = new Label();
            this.btnPrint = new Button();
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
            this.gcProcessName = new DataGridViewTextBoxColumn();
            this.gcProcessNo = new DataGridViewTextBoxColumn();
            this.gcProcessDate = new DataGridViewTextBoxColumn();
            this.gcKarigar = new DataGridViewTextBoxColumn();
            this.gcIssueGross = new DataGridViewTextBoxColumn();
            this.gcReturnGross = new DataGridViewTextBoxColumn();
            this.gcDiffGross = new DataGridViewTextBoxColumn();
            this.gcIssueLess = new DataGridViewTextBoxColumn();
            this.gcReturnLess = new DataGridViewTextBoxColumn();
            this.gcIssueNet = new DataGridViewTextBoxColumn();
            this.gcReturnNet = new DataGridViewTextBoxColumn();
            this.gcDiffNet = new DataGridViewTextBoxColumn();
            this.gcNetUnit = new DataGridViewTextBoxColumn();
            this.gcKasarNet = new DataGridViewTextBoxColumn();
            this.gcIssueQty = new DataGridViewTextBoxColumn();
            this.gcReturnQty = new DataGridViewTextBoxColumn();
            this.gcDiffQty = new DataGridViewTextBoxColumn();
            this.gcKasarQty = new DataGridViewTextBoxColumn();
            this.gcIssueLabor = new DataGridViewTextBoxColumn();
            this.gcReturnLabor = new DataGridViewTextBoxColumn();
            this.gcDiffLabor = new DataGridViewTextBoxColumn();
            this.gcLaborUnit = new DataGridViewTextBoxColumn();
            this.gcKasarAmount = new DataGridViewTextBoxColumn();
            this.gcCostAmount = new DataGridViewTextBoxColumn();
            this.gcMulLabourString = new DataGridViewTextBoxColumn();
            this.gcProcessID = new DataGridViewTextBoxColumn();
            this.gcProcessTypeID = new DataGridViewTextBoxColumn();
            this.gcLD = new DataGridViewImageColumn();
            this.gcPrint = new DataGridViewImageColumn();
            this.pnlMain.SuspendLayout();
            this.pnlRegister.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pnlMulLabour.SuspendLayout();
            ((ISupportInitialize)(this.grdMulLabour)).BeginInit();
            ((ISupportInitialize)(this.imgMetalInProcess)).BeginInit();
            ((ISupportInitialize)(this.grdProcess)).BeginInit();
            this.pnlDetail.SuspendLayout();
            this.pnlCosting.SuspendLayout();
            ((ISupportInitialize)(this.imgMin)).BeginInit();
            ((ISupportInitialize)(this.imgIcon)).BeginInit();
            ((ISupportInitialize)(this.imgBottomLine)).BeginInit();
            ((ISupportInitialize)(this.imgRightLine)).BeginInit();
            ((ISupportInitialize)(this.imgBottomRightCorner)).BeginInit();
            ((ISupportInitialize)(this.imgBottomLeftCorner)).BeginInit();
            ((ISupportInitialize)(this.imgLeftLine)).BeginInit();
            ((ISupportInitialize)(this.imgClose)).BeginInit();
            ((ISupportInitialize)(this.imgTitle)).BeginInit();
            base.SuspendLayout();
            this.btnSearch.Location = new Point(0x2a2, 0x2b);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(0x6b, 0x17);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Tag = "3";
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            this.pnlMain.Controls.Add(this.pnlRegister);
            this.pnlMain.Controls.Add(this.pnlMulLabour);
            this.pnlMain.Controls.Add(this.grdProcess);
            this.pnlMain.Controls.Add(this.rptViewer);
            this.pnlMain.Controls.Add(this.rptView);
            this.pnlMain.Controls.Add(this.pnlDetail);
            this.pnlMain.Controls.Add(this.pnlCosting);
            this.pnlMain.Location = new Point(4, 0x1b);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new Size(0x54c, 0x29b);
            this.pnlMain.TabIndex = 0;
            this.pnlMain.Paint += new PaintEventHandler(this.pnlMain_Paint);
            this.pnlRegister.BorderStyle = BorderStyle.Fixed3D;
            this.pnlRegister.Controls.Add(this.chkSummary);
            this.pnlRegister.Controls.Add(this.pictureBox1);
            this.pnlRegister.Controls.Add(this.lblProcessSummary);
            this.pnlRegister.Controls.Add(this.btnProcessPnlSave);
            this.pnlRegister.Location = new Point(0x3a7, 0xbf);
            this.pnlRegister.Name = "pnlRegister";
            this.pnlRegister.Size = new Size(0xcd, 270);
            this.pnlRegister.TabIndex = 0x232;
            this.pnlRegister.Visible = false;
            this.pnlRegister.VisibleChanged += new EventHandler(this.pnlRegister_VisibleChanged);
            this.chkSummary.FormattingEnabled = true;
            this.chkSummary.Location = new Point(5, 0x21);
            this.chkSummary.Name = "chkSummary";
            this.chkSummary.Size = new Size(0xc0, 0xc7);
            this.chkSummary.TabIndex = 0x228;
            this.pictureBox1.BackgroundImageLayout = ImageLayout.Center;
            this.pictureBox1.Image = Resources.Inactive;
            this.pictureBox1.Location = new Point(0xb0, 2);
            this.pictureBox1.Margin = new Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(0x17, 0x15);
            this.pictureBox1.TabIndex = 550;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new EventHandler(this.pictureBox1_Click);
            this.lblProcessSummary.Font = new Font("Verdana", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblProcessSummary.ForeColor = Color.White;
            this.lblProcessSummary.Image = (Image) manager.GetObject("lblProcessSummary.Image");
            this.lblProcessSummary.Location = new Point(0, 1);
            this.lblProcessSummary.Name = "lblProcessSummary";
            this.lblProcessSummary.Size = new Size(0xc5, 0x16);
            this.lblProcessSummary.TabIndex = 0x225;
            this.lblProcessSummary.Text = "Process Summary";
            this.lblProcessSummary.TextAlign = ContentAlignment.MiddleCenter;
            this.btnProcessPnlSave.Location = new Point(0x2c, 0xeb);
            this.btnProcessPnlSave.Name = "btnProcessPnlSave";
            this.btnProcessPnlSave.Size = new Size(0x5f, 0x17);
            this.btnProcessPnlSave.TabIndex = 0x224;
            this.btnProcessPnlSave.Tag = "*";
            this.btnProcessPnlSave.Text = "Save";
            this.btnProcessPnlSave.UseVisualStyleBackColor = true;
            this.btnProcessPnlSave.Click += new EventHandler(this.btnProcessPnlSave_Click);
            this.pnlMulLabour.BorderStyle = BorderStyle.FixedSingle;
            this.pnlMulLabour.Controls.Add(this.grdMulLabour);
            this.pnlMulLabour.Controls.Add(this.imgMetalInProcess);
            this.pnlMulLabour.Controls.Add(this.lblMetalInProcess);
            this.pnlMulLabour.Location = new Point(0x1bf, 0xf4);
            this.pnlMulLabour.Name = "pnlMulLabour";
            this.pnlMulLabour.Size = new Size(0x1cf, 0xaa);
            this.pnlMulLabour.TabIndex = 0x231;
            this.pnlMulLabour.Visible = false;
            this.grdMulLabour.AllowUserToAddRows = false;
            this.grdMulLabour.AllowUserToDeleteRows = false;
            style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style.BackColor = SystemColors.Control;
            style.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            style.ForeColor = SystemColors.WindowText;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.HighlightText;
            style.WrapMode = DataGridViewTriState.True;
            this.grdMulLabour.ColumnHeadersDefaultCellStyle = style;
            this.grdMulLabour.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdMulLabour.Columns.AddRange(new DataGridViewColumn[] { this.dataGridViewTextBoxColumn1, this.dataGridViewTextBoxColumn2, this.gcPoint, this.dataGridViewTextBoxColumn3, this.gcMulLabAmount });
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = SystemColors.Window;
            style2.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            style2.ForeColor = SystemColors.ControlText;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.HighlightText;
            style2.WrapMode = DataGridViewTriState.False;
            this.grdMulLabour.DefaultCellStyle = style2;
            this.grdMulLabour.Location = new Point(4, 0x1b);
            this.grdMulLabour.Name = "grdMulLabour";
            this.grdMulLabour.ReadOnly = true;
            this.grdMulLabour.RowHeadersVisible = false;
            this.grdMulLabour.Size = new Size(0x1c5, 0x85);
            this.grdMulLabour.TabIndex = 0xf1;
            this.grdMulLabour.TabStop = false;
            this.dataGridViewTextBoxColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Remarks";
            style3.Alignment = DataGridViewContentAlignment.TopLeft;
            style3.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            style3.NullValue = null;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = style3;
            this.dataGridViewTextBoxColumn1.HeaderText = "Remarks";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Qty";
            style4.Alignment = DataGridViewContentAlignment.MiddleRight;
            style4.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            style4.Format = "N3";
            style4.NullValue = null;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = style4;
            this.dataGridViewTextBoxColumn2.HeaderText = "Qty";
            this.dataGridViewTextBoxColumn2.MinimumWidth = 80;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 80;
            this.gcPoint.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.gcPoint.DataPropertyName = "Point";
            style5.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.gcPoint.DefaultCellStyle = style5;
            this.gcPoint.HeaderText = "Point";
            this.gcPoint.Name = "gcPoint";
            this.gcPoint.ReadOnly = true;
            this.gcPoint.Width = 80;
            this.dataGridViewTextBoxColumn3.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn3.DataPropertyName = "Rate";
            style6.Alignment = DataGridViewContentAlignment.MiddleRight;
            style6.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            style6.Format = "N3";
            style6.NullValue = null;
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = style6;
            this.dataGridViewTextBoxColumn3.HeaderText = "Rate";
            this.dataGridViewTextBoxColumn3.MinimumWidth = 80;
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 80;
            this.gcMulLabAmount.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.gcMulLabAmount.DataPropertyName = "Amount";
            style7.Alignment = DataGridViewContentAlignment.TopRight;
            style7.Format = "N2";
            this.gcMulLabAmount.DefaultCellStyle = style7;
            this.gcMulLabAmount.HeaderText = "Amount";
            this.gcMulLabAmount.Name = "gcMulLabAmount";
            this.gcMulLabAmount.ReadOnly = true;
            this.gcMulLabAmount.Width = 80;
            this.imgMetalInProcess.BackgroundImageLayout = ImageLayout.Center;
            this.imgMetalInProcess.Image = Resources.Inactive;
            this.imgMetalInProcess.Location = new Point(0x1b1, 3);
            this.imgMetalInProcess.Margin = new Padding(0);
            this.imgMetalInProcess.Name = "imgMetalInProcess";
            this.imgMetalInProcess.Size = new Size(0x17, 0x15);
            this.imgMetalInProcess.TabIndex = 0xf0;
            this.imgMetalInProcess.TabStop = false;
            this.imgMetalInProcess.Click += new EventHandler(this.imgMetalInProcess_Click);
            this.lblMetalInProcess.Font = new Font("Verdana", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblMetalInProcess.ForeColor = Color.White;
            this.lblMetalInProcess.Image = (Image) manager.GetObject("lblMetalInProcess.Image");
            this.lblMetalInProcess.Location = new Point(5, 3);
            this.lblMetalInProcess.Name = "lblMetalInProcess";
            this.lblMetalInProcess.Size = new Size(0x1c4, 0x15);
            this.lblMetalInProcess.TabIndex = 0xef;
            this.lblMetalInProcess.Text = "Multiple Labor Detail";
            this.lblMetalInProcess.TextAlign = ContentAlignment.MiddleCenter;
            this.grdProcess.AllowUserToAddRows = false;
            this.grdProcess.AllowUserToDeleteRows = false;
            style8.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style8.BackColor = SystemColors.Control;
            style8.Font = new Font("Segoe UI", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            style8.ForeColor = SystemColors.WindowText;
            style8.SelectionBackColor = SystemColors.Highlight;
            style8.SelectionForeColor = SystemColors.HighlightText;
            style8.WrapMode = DataGridViewTriState.True;
            this.grdProcess.ColumnHeadersDefaultCellStyle = style8;
            this.grdProcess.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdProcess.Columns.AddRange(new DataGridViewColumn[] { 
                this.gcProcessName, this.gcProcessNo, this.gcProcessDate, this.gcKarigar, this.gcIssueGross, this.gcReturnGross, this.gcDiffGross, this.gcIssueLess, this.gcReturnLess, this.gcIssueNet, 
                this.gcReturnNet, this.gcDiffNet, this.gcNetUnit, this.gcKasarNet, this.gcIssueQty, this.gcReturnQty, this.gcDiffQty, this.gcKasarQty, this.gcIssueLabor, this.gcReturnLabor, 
                this.gcDiffLabor, this.gcLaborUnit, this.gcKasarAmount, this.gcCostAmount, this.gcMulLabourString, this.gcProcessID, this.gcProcessTypeID, this.gcLD, this.gcPrint
             });
            this.grdProcess.Location = new Point(13, 0x54);
            this.grdProcess.Name = "grdProcess";
            this.grdProcess.ReadOnly = true;
            this.grdProcess.RowHeadersWidth = 0x19;
            this.grdProcess.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdProcess.Size = new Size(0x527, 0x1e4);
            this.grdProcess.TabIndex = 3;
            this.grdProcess.CellDoubleClick += new DataGridViewCellEventHandler(this.grdReport_CellDoubleClick);
            this.rptViewer.ActiveViewIndex = -1;
            this.rptViewer.BorderStyle = BorderStyle.FixedSingle;
            this.rptViewer.Cursor = Cursors.Default;
            this.rptViewer.Location = new Point(8, 0x53);
            this.rptViewer.Name = "rptViewer";
            this.rptViewer.Size = new Size(0x52d, 0x1e6);
            this.rptViewer.TabIndex = 1;
            this.rptViewer.ToolPanelView = ToolPanelViewType.None;
            this.rptView.LocalReport.ReportEmbeddedResource = "FentaNia.LanvaRio.Reports.rptMfgMetalInProcess.rdlc";
            this.rptView.Location = new Point(10, 0x53);
            this.rptView.Name = "rptView";
            this.rptView.Size = new Size(800, 450);
            this.rptView.TabIndex = 0;
            this.rptView.Visible = false;
            this.pnlDetail.Controls.Add(this.btnReCalc);
            this.pnlDetail.Controls.Add(this.lblLotNo);
            this.pnlDetail.Controls.Add(this.cmbLotNo);
            this.pnlDetail.Controls.Add(this.label1);
            this.pnlDetail.Controls.Add(this.cmbProcessName);
            this.pnlDetail.Controls.Add(this.lblKarigar);
            this.pnlDetail.Controls.Add(this.cmbKarigar);
            this.pnlDetail.Controls.Add(this.lblProcessNo);
            this.pnlDetail.Controls.Add(this.cmbProcessNo);
            this.pnlDetail.Controls.Add(this.dtpToDate);
            this.pnlDetail.Controls.Add(this.dtpFromDate);
            this.pnlDetail.Controls.Add(this.btnSearch);
            this.pnlDetail.Controls.Add(this.lblFromDate);
            this.pnlDetail.Controls.Add(this.lblToDate);
            this.pnlDetail.Controls.Add(this.btnPrint);
            this.pnlDetail.Location = new Point(10, 4);
            this.pnlDetail.Name = "pnlDetail";
            this.pnlDetail.Size = new Size(0x4c1, 0x49);
            this.pnlDetail.TabIndex = 0;
            this.btnReCalc.Location = new Point(0x343, 11);
            this.btnReCalc.Name = "btnReCalc";
            this.btnReCalc.Size = new Size(0x91, 0x1b);
            this.btnReCalc.TabIndex = 0xfa;
            this.btnReCalc.Tag = "*";
            this.btnReCalc.Text = "ReCalculate Costing";
            this.btnReCalc.UseVisualStyleBackColor = true;
            this.btnReCalc.Click += new EventHandler(this.btnReCalc_Click);
            this.lblLotNo.AutoSize = true;
            this.lblLotNo.Location = new Point(0x26f, 12);
            this.lblLotNo.Name = "lblLotNo";
            this.lblLotNo.Size = new Size(0x27, 13);
            this.lblLotNo.TabIndex = 0xf9;
            this.lblLotNo.Text = "Lot No";
            this.lblLotNo.TextAlign = ContentAlignment.MiddleCenter;
            this.cmbLotNo.FormattingEnabled = true;
            this.cmbLotNo.Location = new Point(0x2ac, 10);
            this.cmbLotNo.Name = "cmbLotNo";
            this.cmbLotNo.Size = new Size(0x8f, 0x15);
            this.cmbLotNo.TabIndex = 0xf8;
            this.cmbLotNo.Tag = "";
            this.cmbLotNo.KeyUp += new KeyEventHandler(this.cmbLotNo_KeyUp);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(10, 13);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x52, 13);
            this.label1.TabIndex = 130;
            this.label1.Tag = "";
            this.label1.Text = "Process Name :";
            this.label1.TextAlign = ContentAlignment.TopRight;
            this.cmbProcessName.FormattingEnabled = true;
            this.cmbProcessName.Location = new Point(0x70, 11);
            this.cmbProcessName.Name = "cmbProcessName";
            this.cmbProcessName.Size = new Size(0x6b, 0x15);
            this.cmbProcessName.TabIndex = 0x81;
            this.cmbProcessName.Tag = "1";
            this.cmbProcessName.KeyUp += new KeyEventHandler(this.cmbProcessName_KeyUp);
            this.lblKarigar.AutoSize = true;
            this.lblKarigar.Location = new Point(0xea, 12);
            this.lblKarigar.Name = "lblKarigar";
            this.lblKarigar.Size = new Size(0x2e, 13);
            this.lblKarigar.TabIndex = 0x80;
            this.lblKarigar.Tag = "";
            this.lblKarigar.Text = "Karigar :";
            this.lblKarigar.TextAlign = ContentAlignment.TopRight;
            this.cmbKarigar.FormattingEnabled = true;
            this.cmbKarigar.Location = new Point(0x13f, 10);
            this.cmbKarigar.Name = "cmbKarigar";
            this.cmbKarigar.Size = new Size(0x119, 0x15);
            this.cmbKarigar.TabIndex = 0x7f;
            this.cmbKarigar.Tag = "1";
            this.cmbKarigar.KeyUp += new KeyEventHandler(this.cmbKarigar_KeyUp);
            this.lblProcessNo.AutoSize = true;
            this.lblProcessNo.Location = new Point(10, 0x2d);
            this.lblProcessNo.Name = "lblProcessNo";
            this.lblProcessNo.Size = new Size(0x44, 13);
            this.lblProcessNo.TabIndex = 0x7e;
            this.lblProcessNo.Tag = "";
            this.lblProcessNo.Text = "Process No :";
            this.lblProcessNo.TextAlign = ContentAlignment.TopRight;
            this.cmbProcessNo.FormattingEnabled = true;
            this.cmbProcessNo.Location = new Point(0x70, 0x2b);
            this.cmbProcessNo.Name = "cmbProcessNo";
            this.cmbProcessNo.Size = new Size(0x6b, 0x15);
            this.cmbProcessNo.TabIndex = 0x7d;
            this.cmbProcessNo.Tag = "1";
            this.cmbProcessNo.KeyUp += new KeyEventHandler(this.cmbProcessNo_KeyUp);
            this.dtpToDate.Checked = false;
            this.dtpToDate.CustomFormat = "dd/MM/yyyy";
            this.dtpToDate.Format = DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new Point(0x1f1, 0x2b);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new Size(0x67, 20);
            this.dtpToDate.TabIndex = 1;
            this.dtpToDate.KeyPress += new KeyPressEventHandler(this.dtpFromDate_KeyPress);
            this.dtpFromDate.Checked = false;
            this.dtpFromDate.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDate.Format = DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new Point(0x13f, 0x2b);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new Size(0x67, 20);
            this.dtpFromDate.TabIndex = 0;
            this.dtpFromDate.KeyPress += new KeyPressEventHandler(this.dtpFromDate_KeyPress);
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.Location = new Point(0xe9, 0x2d);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new Size(0x3e, 13);
            this.lblFromDate.TabIndex = 0x75;
            this.lblFromDate.Tag = "";
            this.lblFromDate.Text = "From Date :";
            this.lblFromDate.TextAlign = ContentAlignment.TopRight;
            this.lblToDate.AutoSize = true;
            this.lblToDate.Location = new Point(0x1ac, 0x2d);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new Size(0x34, 13);
            this.lblToDate.TabIndex = 0x76;
            this.lblToDate.Tag = "";
            this.lblToDate.Text = "To Date :";
            this.lblToDate.TextAlign = ContentAlignment.TopRight;
            this.btnPrint.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnPrint.Location = new Point(0x330, 0x2a);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(0x6b, 0x17);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Tag = "";
            this.btnPrint.Text = "&Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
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
            this.pnlCosting.Location = new Point(0x138, 0x23c);
            this.pnlCosting.Name = "pnlCosting";
            this.pnlCosting.Size = new Size(0x2e5, 0x48);
            this.pnlCosting.TabIndex = 0x107;
            this.pnlCosting.Visible = false;
            this.pnlCosting.Paint += new PaintEventHandler(this.panel1_Paint);
            this.txtStockValuePerQty.Enabled = false;
            this.txtStockValuePerQty.Location = new Point(670, 0x2c);
            this.txtStockValuePerQty.MaxLength = 20;
            this.txtStockValuePerQty.Name = "txtStockValuePerQty";
            this.txtStockValuePerQty.ReadOnly = true;
            this.txtStockValuePerQty.Size = new Size(0x42, 20);
            this.txtStockValuePerQty.TabIndex = 0x114;
            this.txtStockValuePerQty.TabStop = false;
            this.txtStockValuePerQty.Tag = "*";
            this.txtStockValuePerQty.TextAlign = HorizontalAlignment.Right;
            this.txtStockValuePerQty.TextChanged += new EventHandler(this.txtStockValuePerQty_TextChanged);
            this.txtTotalQty.Enabled = false;
            this.txtTotalQty.Location = new Point(580, 0x2c);
            this.txtTotalQty.MaxLength = 20;
            this.txtTotalQty.Name = "txtTotalQty";
            this.txtTotalQty.ReadOnly = true;
            this.txtTotalQty.Size = new Size(0x42, 20);
            this.txtTotalQty.TabIndex = 0x113;
            this.txtTotalQty.TabStop = false;
            this.txtTotalQty.Tag = "*";
            this.txtTotalQty.TextAlign = HorizontalAlignment.Right;
            this.txtTotalQty.TextChanged += new EventHandler(this.txtTotalQty_TextChanged);
            this.txtWtPerQty.Location = new Point(0x1ec, 0x2c);
            this.txtWtPerQty.MaxLength = 20;
            this.txtWtPerQty.Name = "txtWtPerQty";
            this.txtWtPerQty.Size = new Size(0x42, 20);
            this.txtWtPerQty.TabIndex = 0x112;
            this.txtWtPerQty.TabStop = false;
            this.txtWtPerQty.Tag = "*";
            this.txtWtPerQty.TextAlign = HorizontalAlignment.Right;
            this.txtWtPerQty.TextChanged += new EventHandler(this.txtWtPerQty_TextChanged_1);
            this.txtWtPerQty.KeyPress += new KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtWtPerQty.Leave += new EventHandler(this.txtWtPerQty_Leave);
            this.txtCostAmount.Enabled = false;
            this.txtCostAmount.Location = new Point(0x194, 0x2c);
            this.txtCostAmount.MaxLength = 20;
            this.txtCostAmount.Name = "txtCostAmount";
            this.txtCostAmount.ReadOnly = true;
            this.txtCostAmount.Size = new Size(0x42, 20);
            this.txtCostAmount.TabIndex = 0x111;
            this.txtCostAmount.TabStop = false;
            this.txtCostAmount.Tag = "*";
            this.txtCostAmount.TextAlign = HorizontalAlignment.Right;
            this.txtStockValuePerKG.Enabled = false;
            this.txtStockValuePerKG.Location = new Point(0x13e, 0x2c);
            this.txtStockValuePerKG.MaxLength = 20;
            this.txtStockValuePerKG.Name = "txtStockValuePerKG";
            this.txtStockValuePerKG.ReadOnly = true;
            this.txtStockValuePerKG.Size = new Size(0x42, 20);
            this.txtStockValuePerKG.TabIndex = 0x110;
            this.txtStockValuePerKG.TabStop = false;
            this.txtStockValuePerKG.Tag = "*";
            this.txtStockValuePerKG.TextAlign = HorizontalAlignment.Right;
            this.txtNetWt.Enabled = false;
            this.txtNetWt.Location = new Point(0xe8, 0x2c);
            this.txtNetWt.MaxLength = 20;
            this.txtNetWt.Name = "txtNetWt";
            this.txtNetWt.ReadOnly = true;
            this.txtNetWt.Size = new Size(0x42, 20);
            this.txtNetWt.TabIndex = 0x10f;
            this.txtNetWt.TabStop = false;
            this.txtNetWt.Tag = "*";
            this.txtNetWt.TextAlign = HorizontalAlignment.Right;
            this.label8.AutoSize = true;
            this.label8.Location = new Point(0x298, 3);
            this.label8.Name = "label8";
            this.label8.Size = new Size(0x41, 0x1a);
            this.label8.TabIndex = 270;
            this.label8.Text = "Stock Value\r\nPer Qty";
            this.label8.TextAlign = ContentAlignment.MiddleCenter;
            this.label8.Click += new EventHandler(this.label8_Click);
            this.label7.AutoSize = true;
            this.label7.Location = new Point(0x244, 12);
            this.label7.Name = "label7";
            this.label7.Size = new Size(50, 13);
            this.label7.TabIndex = 0x10d;
            this.label7.Text = "Total Qty";
            this.label7.TextAlign = ContentAlignment.MiddleCenter;
            this.label6.AutoSize = true;
            this.label6.Location = new Point(0x1f0, 3);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x2a, 0x1a);
            this.label6.TabIndex = 0x10c;
            this.label6.Text = "Weight\r\nPer Qty";
            this.label6.TextAlign = ContentAlignment.MiddleCenter;
            this.label6.Click += new EventHandler(this.label6_Click_1);
            this.label5.AutoSize = true;
            this.label5.Location = new Point(0x198, 3);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x2b, 0x1a);
            this.label5.TabIndex = 0x10b;
            this.label5.Text = "Cost\r\nAmount";
            this.label5.TextAlign = ContentAlignment.MiddleCenter;
            this.label4.AutoSize = true;
            this.label4.Location = new Point(0x136, 3);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x41, 0x1a);
            this.label4.TabIndex = 0x10a;
            this.label4.Text = "Stock Value\r\n Per Kg";
            this.label4.TextAlign = ContentAlignment.MiddleCenter;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(0xee, 12);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x29, 13);
            this.label3.TabIndex = 0x109;
            this.label3.Text = "Net Wt";
            this.label3.TextAlign = ContentAlignment.MiddleCenter;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0x44, 12);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x45, 13);
            this.label2.TabIndex = 0x108;
            this.label2.Text = "Finished Item";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            this.cmbFinishedItem.DropDownWidth = 500;
            this.cmbFinishedItem.Enabled = false;
            this.cmbFinishedItem.FormattingEnabled = true;
            this.cmbFinishedItem.Location = new Point(6, 0x2b);
            this.cmbFinishedItem.Name = "cmbFinishedItem";
            this.cmbFinishedItem.Size = new Size(219, 0x15);
            this.cmbFinishedItem.TabIndex = 0x107;
            this.dataGridViewImageColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewImageColumn1.FillWeight = 20f;
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.Image = Resources.Edit;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Width = 0x4a;
            this.imgMin.BackgroundImageLayout = ImageLayout.Center;
            this.imgMin.Location = new Point(0x4a, 0);
            this.imgMin.Margin = new Padding(0);
            this.imgMin.Name = "imgMin";
            this.imgMin.Size = new Size(0x17, 0x17);
            this.imgMin.TabIndex = 0x3a;
            this.imgMin.TabStop = false;
            this.imgMin.Click += new EventHandler(this.imgMin_Click);
            this.imgIcon.Image = Resources.Icon;
            this.imgIcon.Location = new Point(1, 0);
            this.imgIcon.Margin = new Padding(0);
            this.imgIcon.Name = "imgIcon";
            this.imgIcon.Size = new Size(0x17, 0x17);
            this.imgIcon.TabIndex = 0x37;
            this.imgIcon.TabStop = false;
            this.lblFormCaption.AutoSize = true;
            this.lblFormCaption.Font = new Font("Verdana", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblFormCaption.ForeColor = Color.White;
            this.lblFormCaption.Image = Resources.TitleBar;
            this.lblFormCaption.Location = new Point(0x1c, 4);
            this.lblFormCaption.Name = "lblFormCaption";
            this.lblFormCaption.Size = new Size(0x34, 0x10);
            this.lblFormCaption.TabIndex = 0x40;
            this.lblFormCaption.Text = "label8";
            this.lblFormCaption.TextAlign = ContentAlignment.MiddleLeft;
            this.imgBottomLine.Location = new Point(10, 11);
            this.imgBottomLine.Margin = new Padding(0);
            this.imgBottomLine.Name = "imgBottomLine";
            this.imgBottomLine.Size = new Size(5, 5);
            this.imgBottomLine.TabIndex = 0x3f;
            this.imgBottomLine.TabStop = false;
            this.imgRightLine.Location = new Point(13, 1);
            this.imgRightLine.Margin = new Padding(0);
            this.imgRightLine.Name = "imgRightLine";
            this.imgRightLine.Size = new Size(5, 0x17);
            this.imgRightLine.TabIndex = 0x3e;
            this.imgRightLine.TabStop = false;
            this.imgBottomRightCorner.Location = new Point(0x18, 11);
            this.imgBottomRightCorner.Margin = new Padding(0);
            this.imgBottomRightCorner.Name = "imgBottomRightCorner";
            this.imgBottomRightCorner.Size = new Size(5, 5);
            this.imgBottomRightCorner.TabIndex = 0x3d;
            this.imgBottomRightCorner.TabStop = false;
            this.imgBottomLeftCorner.Location = new Point(1, 11);
            this.imgBottomLeftCorner.Margin = new Padding(0);
            this.imgBottomLeftCorner.Name = "imgBottomLeftCorner";
            this.imgBottomLeftCorner.Size = new Size(5, 5);
            this.imgBottomLeftCorner.TabIndex = 60;
            this.imgBottomLeftCorner.TabStop = false;
            this.imgLeftLine.Location = new Point(1, 1);
            this.imgLeftLine.Margin = new Padding(0);
            this.imgLeftLine.Name = "imgLeftLine";
            this.imgLeftLine.Size = new Size(5, 0x17);
            this.imgLeftLine.TabIndex = 0x3b;
            this.imgLeftLine.TabStop = false;
            this.imgClose.BackgroundImageLayout = ImageLayout.Center;
            this.imgClose.Location = new Point(0x5f, 0);
            this.imgClose.Margin = new Padding(0);
            this.imgClose.Name = "imgClose";
            this.imgClose.Size = new Size(0x17, 0x17);
            this.imgClose.TabIndex = 0x39;
            this.imgClose.TabStop = false;
            this.imgClose.Click += new EventHandler(this.imgClose_Click);
            this.imgTitle.BackgroundImageLayout = ImageLayout.Stretch;
            this.imgTitle.ErrorImage = (Image) manager.GetObject("imgTitle.ErrorImage");
            this.imgTitle.Location = new Point(0x18, 0);
            this.imgTitle.Margin = new Padding(0);
            this.imgTitle.Name = "imgTitle";
            this.imgTitle.Size = new Size(0x14f, 0x17);
            this.imgTitle.TabIndex = 0x38;
            this.imgTitle.TabStop = false;
            this.gcProcessName.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.gcProcessName.DataPropertyName = "ProcessName";
            this.gcProcessName.HeaderText = "Process Name";
            this.gcProcessName.Name = "gcProcessName";
            this.gcProcessName.ReadOnly = true;
            this.gcProcessName.Width = 90;
            this.gcProcessNo.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.gcProcessNo.DataPropertyName = "ProcessNo";
            style9.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.gcProcessNo.DefaultCellStyle = style9;
            this.gcProcessNo.HeaderText = "Process No";
            this.gcProcessNo.Name = "gcProcessNo";
            this.gcProcessNo.ReadOnly = true;
            this.gcProcessNo.Width = 90;
            this.gcProcessDate.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.gcProcessDate.DataPropertyName = "ProcessDate";
            style10.Format = "dd/MM/yyyy";
            this.gcProcessDate.DefaultCellStyle = style10;
            this.gcProcessDate.HeaderText = "Proc. Date";
            this.gcProcessDate.Name = "gcProcessDate";
            this.gcProcessDate.ReadOnly = true;
            this.gcKarigar.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.gcKarigar.DataPropertyName = "Karigar";
            this.gcKarigar.HeaderText = "Karigar";
            this.gcKarigar.Name = "gcKarigar";
            this.gcKarigar.ReadOnly = true;
            this.gcKarigar.Width = 150;
            this.gcIssueGross.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.gcIssueGross.DataPropertyName = "IssueGross";
            style11.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.gcIssueGross.DefaultCellStyle = style11;
            this.gcIssueGross.HeaderText = "Issue Gross";
            this.gcIssueGross.Name = "gcIssueGross";
            this.gcIssueGross.ReadOnly = true;
            this.gcIssueGross.Width = 70;
            this.gcReturnGross.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.gcReturnGross.DataPropertyName = "ReturnGross";
            style12.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.gcReturnGross.DefaultCellStyle = style12;
            this.gcReturnGross.HeaderText = "Return Gross";
            this.gcReturnGross.Name = "gcReturnGross";
            this.gcReturnGross.ReadOnly = true;
            this.gcReturnGross.Width = 70;
            this.gcDiffGross.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.gcDiffGross.DataPropertyName = "DiffGross";
            style13.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.gcDiffGross.DefaultCellStyle = style13;
            this.gcDiffGross.HeaderText = "Diff Gross";
            this.gcDiffGross.Name = "gcDiffGross";
            this.gcDiffGross.ReadOnly = true;
            this.gcDiffGross.Width = 70;
            this.gcIssueLess.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.gcIssueLess.DataPropertyName = "IssueLess";
            style14.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.gcIssueLess.DefaultCellStyle = style14;
            this.gcIssueLess.HeaderText = "Issue Less";
            this.gcIssueLess.Name = "gcIssueLess";
            this.gcIssueLess.ReadOnly = true;
            this.gcIssueLess.Width = 70;
            this.gcReturnLess.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.gcReturnLess.DataPropertyName = "ReturnLess";
            style15.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.gcReturnLess.DefaultCellStyle = style15;
            this.gcReturnLess.HeaderText = "Return Less";
            this.gcReturnLess.Name = "gcReturnLess";
            this.gcReturnLess.ReadOnly = true;
            this.gcReturnLess.Width = 70;
            this.gcIssueNet.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.gcIssueNet.DataPropertyName = "IssueNet";
            style16.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.gcIssueNet.DefaultCellStyle = style16;
            this.gcIssueNet.HeaderText = "Issue Net";
            this.gcIssueNet.Name = "gcIssueNet";
            this.gcIssueNet.ReadOnly = true;
            this.gcIssueNet.Width = 70;
            this.gcReturnNet.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.gcReturnNet.DataPropertyName = "ReturnNet";
            style17.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.gcReturnNet.DefaultCellStyle = style17;
            this.gcReturnNet.HeaderText = "Return Net";
            this.gcReturnNet.Name = "gcReturnNet";
            this.gcReturnNet.ReadOnly = true;
            this.gcReturnNet.Width = 70;
            this.gcDiffNet.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.gcDiffNet.DataPropertyName = "DiffNet";
            style18.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.gcDiffNet.DefaultCellStyle = style18;
            this.gcDiffNet.HeaderText = "Diff Net";
            this.gcDiffNet.Name = "gcDiffNet";
            this.gcDiffNet.ReadOnly = true;
            this.gcDiffNet.Width = 70;
            this.gcNetUnit.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.gcNetUnit.DataPropertyName = "NetUnit";
            this.gcNetUnit.HeaderText = "Net Unit";
            this.gcNetUnit.Name = "gcNetUnit";
            this.gcNetUnit.ReadOnly = true;
            this.gcNetUnit.Width = 70;
            this.gcKasarNet.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.gcKasarNet.DataPropertyName = "KasarNet";
            style19.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.gcKasarNet.DefaultCellStyle = style19;
            this.gcKasarNet.HeaderText = "Kasar Net";
            this.gcKasarNet.Name = "gcKasarNet";
            this.gcKasarNet.ReadOnly = true;
            this.gcKasarNet.Width = 70;
            this.gcIssueQty.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.gcIssueQty.DataPropertyName = "IssueQty";
            style20.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.gcIssueQty.DefaultCellStyle = style20;
            this.gcIssueQty.HeaderText = "Issue Qty";
            this.gcIssueQty.Name = "gcIssueQty";
            this.gcIssueQty.ReadOnly = true;
            this.gcIssueQty.Width = 70;
            this.gcReturnQty.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.gcReturnQty.DataPropertyName = "ReturnQty";
            style21.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.gcReturnQty.DefaultCellStyle = style21;
            this.gcReturnQty.HeaderText = "Return Qty";
            this.gcReturnQty.Name = "gcReturnQty";
            this.gcReturnQty.ReadOnly = true;
            this.gcReturnQty.Width = 70;
            this.gcDiffQty.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.gcDiffQty.DataPropertyName = "DiffQty";
            style22.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.gcDiffQty.DefaultCellStyle = style22;
            this.gcDiffQty.HeaderText = "Diff Qty";
            this.gcDiffQty.Name = "gcDiffQty";
            this.gcDiffQty.ReadOnly = true;
            this.gcDiffQty.Width = 70;
            this.gcKasarQty.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.gcKasarQty.DataPropertyName = "KasarQty";
            style23.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.gcKasarQty.DefaultCellStyle = style23;
            this.gcKasarQty.HeaderText = "Kasar Qty";
            this.gcKasarQty.Name = "gcKasarQty";
            this.gcKasarQty.ReadOnly = true;
            this.gcKasarQty.Width = 70;
            this.gcIssueLabor.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.gcIssueLabor.DataPropertyName = "IssueLabor";
            style24.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.gcIssueLabor.DefaultCellStyle = style24;
            this.gcIssueLabor.HeaderText = "Issue Labor";
            this.gcIssueLabor.Name = "gcIssueLabor";
            this.gcIssueLabor.ReadOnly = true;
            this.gcIssueLabor.Width = 70;
            this.gcReturnLabor.DataPropertyName = "ReturnLabor";
            style25.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.gcReturnLabor.DefaultCellStyle = style25;
            this.gcReturnLabor.HeaderText = "Return Labor";
            this.gcReturnLabor.Name = "gcReturnLabor";
            this.gcReturnLabor.ReadOnly = true;
            this.gcDiffLabor.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.gcDiffLabor.DataPropertyName = "DiffLabor";
            style26.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.gcDiffLabor.DefaultCellStyle = style26;
            this.gcDiffLabor.HeaderText = "Diff Labor";
            this.gcDiffLabor.Name = "gcDiffLabor";
            this.gcDiffLabor.ReadOnly = true;
            this.gcDiffLabor.Width = 70;
            this.gcLaborUnit.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.gcLaborUnit.DataPropertyName = "LaborUnit";
            this.gcLaborUnit.HeaderText = "Labor Unit";
            this.gcLaborUnit.Name = "gcLaborUnit";
            this.gcLaborUnit.ReadOnly = true;
            this.gcLaborUnit.Width = 70;
            this.gcKasarAmount.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.gcKasarAmount.DataPropertyName = "KasarAmount";
            style27.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.gcKasarAmount.DefaultCellStyle = style27;
            this.gcKasarAmount.HeaderText = "Kasar Amount";
            this.gcKasarAmount.Name = "gcKasarAmount";
            this.gcKasarAmount.ReadOnly = true;
            this.gcKasarAmount.Width = 70;
            this.gcCostAmount.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.gcCostAmount.DataPropertyName = "CostAmount";
            style28.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.gcCostAmount.DefaultCellStyle = style28;
            this.gcCostAmount.HeaderText = "Cost Amount";
            this.gcCostAmount.Name = "gcCostAmount";
            this.gcCostAmount.ReadOnly = true;
            this.gcCostAmount.Width = 70;
            this.gcMulLabourString.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.gcMulLabourString.DataPropertyName = "MulLabourString";
            this.gcMulLabourString.HeaderText = "MulLabourString";
            this.gcMulLabourString.Name = "gcMulLabourString";
            this.gcMulLabourString.ReadOnly = true;
            this.gcMulLabourString.Visible = false;
            this.gcProcessID.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.gcProcessID.DataPropertyName = "ProcessID";
            this.gcProcessID.HeaderText = "ProcessID";
            this.gcProcessID.Name = "gcProcessID";
            this.gcProcessID.ReadOnly = true;
            this.gcProcessID.Visible = false;
            this.gcProcessID.Width = 5;
            this.gcProcessTypeID.DataPropertyName = "ProcessTypeID";
            this.gcProcessTypeID.HeaderText = "ProcessTypeID";
            this.gcProcessTypeID.Name = "gcProcessTypeID";
            this.gcProcessTypeID.ReadOnly = true;
            this.gcProcessTypeID.Visible = false;
            this.gcLD.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.gcLD.HeaderText = "";
            this.gcLD.Image = Resources.Barcode;
            this.gcLD.Name = "gcLD";
            this.gcLD.ReadOnly = true;
            this.gcLD.Width = 0x19;
            this.gcPrint.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.gcPrint.HeaderText = "";
            this.gcPrint.Image = Resources.print;
            this.gcPrint.Name = "gcPrint";
            this.gcPrint.ReadOnly = true;
            this.gcPrint.Resizable = DataGridViewTriState.True;
            this.gcPrint.SortMode = DataGridViewColumnSortMode.Automatic;
            this.gcPrint.Width = 0x19;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x558, 0x2bf);
            base.Controls.Add(this.pnlMain);
            base.Controls.Add(this.imgMin);
            base.Controls.Add(this.imgIcon);
            base.Controls.Add(this.lblFormCaption);
            base.Controls.Add(this.imgBottomLine);
            base.Controls.Add(this.imgRightLine);
            base.Controls.Add(this.imgBottomRightCorner);
            base.Controls.Add(this.imgBottomLeftCorner);
            base.Controls.Add(this.imgLeftLine);
            base.Controls.Add(this.imgClose);
            base.Controls.Add(this.imgTitle);
            this.FormBorderStyle = FormBorderStyle.None;
            base.KeyPreview = true;
            base.Name = "frmRptMfgProcessWiseForPro";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Tag = "";
            this.Text = manager.GetString("$this.Text");
            base.Load += new EventHandler(this.frmRptMfgProcessWiseForProMgmt_Load);
            base.KeyDown += new KeyEventHandler(this.frmRptMfgProcessWiseForPro_KeyDown);
            base.KeyPress += new KeyPressEventHandler(this.frmRptMfgProcessWiseForPro_KeyPress);
            this.pnlMain.ResumeLayout(false);
            this.pnlRegister.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnlMulLabour.ResumeLayout(false);
            ((ISupportInitialize)(this.grdMulLabour)).EndInit();
            ((ISupportInitialize)(this.imgMetalInProcess)).EndInit();
            ((ISupportInitialize)(this.grdProcess)).EndInit();
            this.pnlDetail.ResumeLayout(false);
            this.pnlDetail.PerformLayout();
            this.pnlCosting.ResumeLayout(false);
            this.pnlCosting.PerformLayout();
            ((ISupportInitialize)(this.imgMin)).EndInit();
            ((ISupportInitialize)(this.imgIcon)).EndInit();
            ((ISupportInitialize)(this.imgBottomLine)).EndInit();
            ((ISupportInitialize)(this.imgRightLine)).EndInit();
            ((ISupportInitialize)(this.imgBottomRightCorner)).EndInit();
            ((ISupportInitialize)(this.imgBottomLeftCorner)).EndInit();
            ((ISupportInitialize)(this.imgLeftLine)).EndInit();
            ((ISupportInitialize)(this.imgClose)).EndInit();
            ((ISupportInitialize)(this.imgTitle)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void label4_Click(object sender, EventArgs e)
        {
        }

        private void label6_Click(object sender, EventArgs e)
        {
        }

        private void label6_Click_1(object sender, EventArgs e)
        {
        }

        private void label8_Click(object sender, EventArgs e)
        {
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Closing the checklist panel this way leaves GV.SummaryString and the grid columns
        /// unchanged.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            this.pnlRegister.Visible = false;
        }

        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            // Runs on every repaint of the main panel, passing the paint arguments through to
            // FormBgSettings.
            FormBgSettings.SetMandatoryFields(this, e);
        }

        /// <summary>
        /// Runs whenever the panel is shown or hidden. It checks every item whose character in
        /// GV.SummaryString is '1' and never unchecks any item.
        /// </summary>
        private void pnlRegister_VisibleChanged(object sender, EventArgs e)
        {
            // Runs both when the panel opens and when it closes, including the hide in the save
            // handler.
            string summaryString = GV.SummaryString;
            for (int i = 0; i < this.chkSummary.Items.Count; i++)
            {
                // Reads GV.SummaryString by item position, so it needs at least one character per
                // checklist item or it throws.
                char ch = summaryString[i];
                if (ch == '1')
                {
                    this.chkSummary.SetItemChecked(i, true);
                }
            }
        }

        /// <summary>
        /// Reruns the query with the current filters instead of reusing the grid data, so the
        /// printout has no totals row. An empty result shows a message and leaves the viewer's
        /// previous report in place.
        /// </summary>
        private void PrintReport()
        {
            // Passes GV.CompanyID, where FillCombo's column query passed 0; the other filters
            // match ProcessSearch's.
            DataSet processWiseReportForPro = new ProcessNew().GetProcessWiseReportForPro(this.cmbProcessNo.Text.Trim(), this.cmbKarigar.Text.Trim(), this.dtpFromDate.Value, this.dtpToDate.Value, GV.CompanyID, GV.UserID, Convert.ToInt32(this.cmbProcessName.SelectedIndex < 0 ? 0 : cmbProcessName.SelectedValue), this.IsGold, Convert.ToInt32(this.cmbLotNo.SelectedIndex < 0 ? 0 : cmbLotNo.SelectedValue));
            // dtSearch now refers to this fresh table, while the grid stays bound to the table
            // from the last search.
            this.dtSearch = processWiseReportForPro.Tables[0];
            if (this.dtSearch.Rows.Count <= 0)
            {
                // The message text is "NoRecord" exactly as written.
                MessageBox.Show("NoRecord", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                DSMfgProcessWiseForPro dsReport = new DSMfgProcessWiseForPro();
                // The rows are merged into the typed dataset the report is designed against.
                // Later, row i of that table is updated from dtSearch row i by position.
                dsReport.GetProcessWiseReportForPro.Merge(this.dtSearch, false);
                int rowCount = this.dtSearch.Rows.Count;
                if (rowCount > 0)
                {
                    for (int i = 0; i < rowCount; i++)
                    {
                        // Parses each row's labour string into dtMulLabour as the double-click
                        // does, except that empty numbers default to WtDecimal. The entries are
                        // then re-joined in Remarks|Qty|Rate|Amount|Point order, dropping the
                        // skipped leading field.
                        string labourString = this.dtSearch.Rows[i]["MulLabourString"].ToString();
                        this.dtMulLabour.Rows.Clear();
                        if (labourString != "")
                        {
                            foreach (string entry in labourString.Split(new char[] { '#' }))
                            {
                                string[] fields = entry.Split(new char[] { '|' });
                                DataRow row = this.dtMulLabour.NewRow();
                                row["Remarks"] = fields[1];
                                // Empty numbers fall back to WtDecimal, which parses to zero but
                                // keeps its scale: with "0.000" an empty Qty prints as Q=0.000,
                                // and with "0" as Q=0.
                                row["Qty"] = Convert.ToDecimal((fields[2] == "") ? this.WtDecimal : fields[2]);
                                row["Rate"] = Convert.ToDecimal((fields[3] == "") ? this.WtDecimal : fields[3]);
                                row["Amount"] = Convert.ToDecimal((fields[4] == "") ? this.WtDecimal : fields[4]);
                                // Point goes into a long column, so its re-joined text has no
                                // decimal places.
                                row["Point"] = (fields.Length < 6) ? 0M : Convert.ToDecimal((fields[5] == "") ? this.WtDecimal : fields[5]);
                                this.dtMulLabour.Rows.Add(row);
                            }
                        }
                        // Reset so the string can be rebuilt from the parsed rows.
                        labourString = "";
                        for (int j = 0; j < this.dtMulLabour.Rows.Count; j++)
                        {
                            // The first entry gets no leading '#', so '#' appears only between
                            // entries.
                            if (labourString != "")
                            {
                                // Re-joins fields in Remarks|Qty|Rate|Amount|Point order; the
                                // leading field the parser skipped does not come back.
                                labourString = labourString + "#" + this.dtMulLabour.Rows[j]["Remarks"].ToString() + "|" + this.dtMulLabour.Rows[j]["Qty"].ToString() + "|" + this.dtMulLabour.Rows[j]["Rate"].ToString() + "|" + this.dtMulLabour.Rows[j]["Amount"].ToString() + "|" + this.dtMulLabour.Rows[j]["Point"].ToString();
                            }
                            else
                            {
                                labourString = this.dtMulLabour.Rows[j]["Remarks"].ToString() + "|" + this.dtMulLabour.Rows[j]["Qty"].ToString() + "|" + this.dtMulLabour.Rows[j]["Rate"].ToString() + "|" + this.dtMulLabour.Rows[j]["Amount"].ToString() + "|" + this.dtMulLabour.Rows[j]["Point"].ToString();
                            }
                        }
                        if (labourString != "")
                        {
                            // Splitting on both separators gives a flat list with five fields per
                            // entry, so entry k starts at index 5k. Each entry becomes a line
                            // "Remarks: Q=qty X P=point X R=rate = amount", e.g. "Polish: Q=2 X
                            // P=3 X R=50 = 100". The grouping holds only while no remark contains
                            // '|' or '#'.
                            string[] parts = labourString.Split(new char[] { '|', '#' });
                            int index = 0;
                            int entryCount = 0;
                            // Integer division: 11 parts give 2 entries, and the extra part is
                            // dropped.
                            entryCount = parts.Length / 5;
                            if (entryCount != 0)
                            {
                                string labourText = "";
                                for (int k = 0; k < entryCount; k++)
                                {
                                    labourText = labourText + parts[index] + ": ";
                                    labourText = labourText + "Q=" + parts[index + 1];
                                    // Part index+4 is Point and index+2 is Rate, so the printed
                                    // order Q, P, R differs from the joined order.
                                    labourText = labourText + " X P=" + parts[index + 4];
                                    labourText = labourText + " X R=" + parts[index + 2];
                                    labourText = labourText + " = " + parts[index + 3];
                                    labourText = labourText + Environment.NewLine;
                                    index += 5;
                                }
                                // Rows whose labour string is empty keep the value merged from
                                // dtSearch.
                                dsReport.GetProcessWiseReportForPro.Rows[i]["MulLabourString"] = labourText;
                            }
                        }
                    }
                }
                rptMfgProcessWiseForPro report = new rptMfgProcessWiseForPro();
                this.rptViewer.ToolPanelView = ToolPanelViewType.None;
                // Crystal formula text must be a string literal, so each value is wrapped in
                // single quotes. Header is an empty literal.
                report.DataDefinition.FormulaFields["Title"].Text = "'" + this.lblFormCaption.Text.Replace("'", "''") + "'";
                report.DataDefinition.FormulaFields["Header"].Text = "''";
                report.DataDefinition.FormulaFields["LotNo"].Text = "'" + this.LotNo + "'";
                // The report receives the same format string the grid uses for weights.
                report.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + this.WtDecimal + "'";
                // The report reads the typed dataset with the rewritten labour lines, not
                // dtSearch.
                report.SetDataSource(dsReport);
                GM.ShowReport(this.rptViewer, report);
            }
        }

        /// <summary>
        /// Shows the grid in place of the report viewer and binds a copy of the first result table.
        /// CalculateTotal then adds the totals row to dtSearch and rebinds the grid to it.
        /// </summary>
        private void ProcessSearch()
        {
            this.rptViewer.Visible = false;
            this.grdProcess.Visible = true;
            // Same filters as PrintReport, including GV.CompanyID.
            DataSet processWiseReportForPro = new ProcessNew().GetProcessWiseReportForPro(this.cmbProcessNo.Text.Trim(), this.cmbKarigar.Text.Trim(), this.dtpFromDate.Value, this.dtpToDate.Value, GV.CompanyID, GV.UserID, Convert.ToInt32(this.cmbProcessName.SelectedIndex < 0 ? 0 : cmbProcessName.SelectedValue), this.IsGold, Convert.ToInt32(this.cmbLotNo.SelectedIndex < 0 ? 0 : cmbLotNo.SelectedValue));
            this.dtSearch = processWiseReportForPro.Tables[0];
            // Binding a copy means CalculateTotal's loop sees only query rows, not the totals row
            // it is about to append.
            this.grdProcess.DataSource = this.dtSearch.Copy();
            this.CalculateTotal();
            // The second table holds lot costing data. When it has no rows, the costing panel
            // stays hidden and the grid keeps its taller height.
            DataTable table = processWiseReportForPro.Tables[1];
            // 0x22b is 555 pixels; when the costing panel shows, the height drops to 0x1e5, 485
            // pixels, freeing 70 pixels for it.
            this.rptView.Height = 0x22b;
            this.grdProcess.Height = 0x22b;
            this.pnlCosting.Visible = false;
            if (table.Rows.Count > 0)
            {
                // If the returned ItemID is not in the finished-item list, SelectedIndex stays
                // below zero and the panel stays hidden. The text boxes below are still filled.
                this.cmbFinishedItem.SelectedValue = Convert.ToInt64(table.Rows[0]["ItemID"]);
                if (this.cmbFinishedItem.SelectedIndex >= 0)
                {
                    this.rptView.Height = 0x1e5;
                    this.grdProcess.Height = 0x1e5;
                    this.pnlCosting.Visible = true;
                }
                // NetWt and Qty text come straight from the costing row and feed the three derived
                // boxes below.
                this.txtNetWt.Text = table.Rows[0]["NetWt"].ToString();
                this.txtTotalQty.Text = table.Rows[0]["Qty"].ToString();
                // The last grid row is the totals row appended by CalculateTotal, so this is the
                // summed cost of all listed movements.
                this.txtCostAmount.Text = NumChecking.GetFormattedValue((this.grdProcess.Rows.Count > 0) ? this.grdProcess.Rows[this.grdProcess.Rows.Count - 1].Cells["gcCostAmount"].Value.ToString() : "0", 0);
                // Reparses the formatted cost, so the divisions below use what the box displays.
                decimal costAmount = Convert.ToDecimal((this.txtCostAmount.Text.Trim() == "") ? "0" : this.txtCostAmount.Text.Trim());
                // Empty or zero net weight divides by 1 instead. Value per kg is cost / net weight
                // × 1000, so 50000 and 250 give 200000. Weight per quantity is net weight /
                // quantity to three decimals (250 / 100 = 2.500). Value per quantity is cost /
                // quantity in whole units (50000 / 100 = 500), and empty or "0" quantity divides
                // by 1.
                decimal netWt = (Convert.ToDecimal((this.txtNetWt.Text.Trim() == "") ? "0" : this.txtNetWt.Text.Trim()) == 0M) ? 1M : Convert.ToDecimal((this.txtNetWt.Text.Trim() == "") ? "0" : this.txtNetWt.Text.Trim());
                // The "0" format shows a whole number, e.g. 1234.6 per kg displays as 1235.
                this.txtStockValuePerKG.Text = ((costAmount / netWt) * 1000M).ToString("0");
                this.txtWtPerQty.Text = (Convert.ToDecimal((this.txtNetWt.Text.Trim() == "") ? "0" : this.txtNetWt.Text.Trim()) / ((Convert.ToDecimal((this.txtTotalQty.Text.Trim() == "") ? "0" : this.txtTotalQty.Text.Trim()) == 0M) ? 1M : Convert.ToDecimal((this.txtTotalQty.Text.Trim() == "") ? "0" : this.txtTotalQty.Text.Trim()))).ToString("0.000");
                // Reparses txtCostAmount and txtTotalQty from their text rather than reusing
                // costAmount.
                this.txtStockValuePerQty.Text = (Convert.ToDecimal((this.txtCostAmount.Text.Trim() == "") ? "0" : this.txtCostAmount.Text.Trim()) / Convert.ToDecimal((this.txtTotalQty.Text.Trim() == "") ? "1" : ((this.txtTotalQty.Text.Trim() == "0") ? "1" : this.txtTotalQty.Text.Trim()))).ToString("0");
            }
        }

        /// <summary>
        /// Weight columns take WtDecimal, while quantity, labour and amount columns always show
        /// whole numbers. Load calls this after FillCombo, and PrintReport relies on the WtDecimal
        /// value set here.
        /// </summary>
        private void SetWtDecimals()
        {
            if (GV.IsMg || this.IsGold)
            {
                // Only ever moves from "0" to "0.000"; each new form instance starts at "0".
                this.WtDecimal = "0.000";
            }
            // Example: with "0.000", 12.3456 displays as 12.346; with "0", as 12.
            this.grdProcess.Columns["gcIssueGross"].DefaultCellStyle.Format = this.WtDecimal;
            this.grdProcess.Columns["gcIssueLess"].DefaultCellStyle.Format = this.WtDecimal;
            this.grdProcess.Columns["gcIssueNet"].DefaultCellStyle.Format = this.WtDecimal;
            this.grdProcess.Columns["gcReturnGross"].DefaultCellStyle.Format = this.WtDecimal;
            this.grdProcess.Columns["gcDiffGross"].DefaultCellStyle.Format = this.WtDecimal;
            this.grdProcess.Columns["gcReturnLess"].DefaultCellStyle.Format = this.WtDecimal;
            this.grdProcess.Columns["gcReturnNet"].DefaultCellStyle.Format = this.WtDecimal;
            this.grdProcess.Columns["gcDiffNet"].DefaultCellStyle.Format = this.WtDecimal;
            this.grdProcess.Columns["gcKasarNet"].DefaultCellStyle.Format = this.WtDecimal;
            // Quantity, labour and amount columns use "0" in every mode, e.g. 12.6 shows as 13.
            this.grdProcess.Columns["gcIssueQty"].DefaultCellStyle.Format = "0";
            this.grdProcess.Columns["gcReturnQty"].DefaultCellStyle.Format = "0";
            this.grdProcess.Columns["gcDiffQty"].DefaultCellStyle.Format = "0";
            this.grdProcess.Columns["gcKasarQty"].DefaultCellStyle.Format = "0";
            this.grdProcess.Columns["gcIssueLabor"].DefaultCellStyle.Format = "0";
            this.grdProcess.Columns["gcReturnLabor"].DefaultCellStyle.Format = "0";
            this.grdProcess.Columns["gcDiffLabor"].DefaultCellStyle.Format = "0";
            this.grdProcess.Columns["gcKasarAmount"].DefaultCellStyle.Format = "0";
            this.grdProcess.Columns["gcCostAmount"].DefaultCellStyle.Format = "0";
        }

        private void TextBox_KeyPressForInt(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Enter passes through untouched. With GV.IsMg the key goes to NumChecking's decimal
        /// handler with 3 as the digit argument; otherwise it goes to the integer handler. A box
        /// named txtKasarNet passes the extra true flag in both cases.
        /// </summary>
        private void TextBox_KeyPressForThreeDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r')
            {
                if (GV.IsMg)
                {
                    if (((TextBox) sender).Name == "txtKasarNet")
                    {
                        NumChecking.HandleKeyPressForFloatDecimal((TextBox) sender, e, ((TextBox) sender).Text, 3, true);
                    }
                    else
                    {
                        NumChecking.HandleKeyPressForFloatDecimal((TextBox) sender, e, ((TextBox) sender).Text, 3);
                    }
                }
                else if (((TextBox) sender).Name == "txtKasarNet")
                {
                    NumChecking.HandleKeyPressForInteger((TextBox) sender, e, ((TextBox) sender).Text, true);
                }
                else
                {
                    // The integer handler here takes only the event arguments, unlike the other
                    // three calls.
                    NumChecking.HandleKeyPressForInteger(e);
                }
            }
        }

        private void txtCostAmount_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Recomputes totals; a repeated call adds a further totals row, as CalculateTotal
        /// describes.
        /// </summary>
        private void txtDiaRate_Leave(object sender, EventArgs e)
        {
            this.CalculateTotal();
        }

        private void txtStockValuePerQty_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtTotalQty_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reformats the entered weight, then recomputes quantity as net weight / weight per
        /// quantity, rounded to a whole number, and value per quantity from that quantity. Net
        /// weight 250 with 2.5 entered gives quantity 100, and cost 50000 then gives 500. An empty
        /// box or the exact text "0" divides by 1.
        /// </summary>
        private void txtWtPerQty_Leave(object sender, EventArgs e)
        {
            ((TextBox) sender).Text = CommonFunctions.FormatWt(Convert.ToDecimal((((TextBox) sender).Text == "") ? "0" : ((TextBox) sender).Text), GV.IsMg);
            // Divides using the text the previous statement has just reformatted, not what the
            // user typed.
            this.txtTotalQty.Text = (Convert.ToDecimal((this.txtNetWt.Text.Trim() == "") ? "0" : this.txtNetWt.Text.Trim()) / Convert.ToDecimal((this.txtWtPerQty.Text.Trim() == "") ? "1" : ((this.txtWtPerQty.Text.Trim() == "0") ? "1" : this.txtWtPerQty.Text.Trim()))).ToString("0");
            // Reads the quantity just written, so the rounded quantity feeds this division: net
            // weight 250 and 3 per quantity give 83, and cost 50000 then gives 602.
            this.txtStockValuePerQty.Text = (Convert.ToDecimal((this.txtCostAmount.Text.Trim() == "") ? "0" : this.txtCostAmount.Text.Trim()) / Convert.ToDecimal((this.txtTotalQty.Text.Trim() == "") ? "1" : ((this.txtTotalQty.Text.Trim() == "0") ? "1" : this.txtTotalQty.Text.Trim()))).ToString("0");
        }

        private void txtWtPerQty_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtWtPerQty_TextChanged_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the stock-to-process entry prefilled with the selected lot, process and karigar
        /// IDs, each 0 when nothing is selected. The search then reruns so a new entry appears in
        /// the grid.
        /// </summary>
        private void btnMeltingIssue_Click(object sender, EventArgs e)
        {
            // The lot ID is converted to int, while the process and karigar IDs are converted to
            // long.
            using (frmStockToProcess dlg = new frmStockToProcess { OntheFlyAdd = true, OntheFlyLotID = Convert.ToInt32(this.cmbLotNo.SelectedIndex < 0 ? 0 : this.cmbLotNo.SelectedValue), OntheFlyProcessID = Convert.ToInt64(this.cmbProcessName.SelectedIndex < 0 ? 0 : this.cmbProcessName.SelectedValue), OntheFlyCustID = Convert.ToInt64(this.cmbKarigar.SelectedIndex < 0 ? 0 : this.cmbKarigar.SelectedValue) }) dlg.ShowDialog();
            this.btnSearch_Click(null, null);
        }
    }
}
