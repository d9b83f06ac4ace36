/*
 * Runs a filtered scrap (kasar) report for manufacturing processes and lets the user total it,
 * value it, print it and drill into each process. Load checks the user's right and fills the
 * filter combos. It then either waits for a manual search or, when OnTheFly is set, searches one
 * lot at once and hides the filters. btnSearch_Click stores the result in dtSearch, which is the
 * one table that the grid, CalculateTotal and PrintReport all read, so a search must run before
 * totals or printing mean anything. The grid and the Crystal viewer share the same area, and the
 * search and print buttons switch between them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNia.Report.Reports;
using FentaNiaLib.Utilities;
using Microsoft.Reporting.WinForms;
using FentaNia.LanvaRio.Reports;
using CrystalDecisions.CrystalReports.Engine;

namespace FentaNia.LanvaRio
{
    public class frmRptMfgProcessWiseKasar : Form
    {
        #region VariableDecalaration

        /// <summary>
        /// Set by the caller before showing the form: Load then searches the lot given by LotID at
        /// once and hides every filter control, leaving only Print.
        /// </summary>
        public bool OnTheFly = false;
        /// <summary>
        /// Load uses this value only to pick the matching entry in cmbLotNo; the search reads the
        /// lot from that combo, not from this field.
        /// </summary>
        public Int64 LotID;
        /// <summary>
        /// Filled by the caller; it is passed unchanged to the report's LotNo formula and is never
        /// set by this form.
        /// </summary>
        public string LotNo;
        /// <summary>
        /// Last search result, replaced on each search. It is both the grid's data source and the
        /// data merged into the printed report.
        /// </summary>
        public DataTable dtSearch;
        /// <summary>
        /// Number format for the weight columns and the report. It stays "0" (whole numbers) unless
        /// SetWtDecimals switches it to three decimals.
        /// </summary>
        string WtDecimal = "0";
        #endregion VariableDecalaration

        #region Constructor

        /// <summary>
        /// The designer builds every control here, so the grid columns that SetWtDecimals and
        /// CalculateTotal look up by name exist before Load runs.
        /// </summary>
        public frmRptMfgProcessWiseKasar()
        {
            InitializeComponent();
            // On close, the viewer goes back through the same helper that PrintReport uses to show
            // a report, this time with null in place of a document.
            FormClosed += delegate { GM.ShowReport(rptViewer, null); };
        }

        #endregion Constructor

        #region "ControlEvents"
        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            // Escape reaches this handler too, through the form's KeyPress handler.
            this.Close();
        }
        /// <summary>
        /// Wired as the form's Load handler in InitializeComponent. An exception from any step
        /// shows its message and leaves the form open with whatever was set before the failure.
        /// </summary>
        private void frmRptMfgProcessWiseKasarMgmt_Load(object sender, EventArgs e)
        {
            try
            {
                // Reads one character of the rights string and tests its fourth flag. Without that
                // flag the form closes before any data is loaded; the finally block still resets
                // the cursor.
                if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(177, 1))[3])
                {
                    // Closing from inside Load still runs the finally block below.
                    Close();
                    return;
                }

                // Clears the panel's controls before the defaults below are set, so the dates and
                // the silver rate filled in afterwards are not wiped.
                FormNavigation.ClearControls(pnlMain.Controls);
                // Sets the caption and background, and passes in this page's rights taken from the
                // rights string.
                FormBgSettings.SetBg(this, "Process Wise Kasar Report", UserMgmt.GetUserRightsforPage(GV.UserRights, (int)GV.UserListSerial.MFG_ProcessWiseKasar),
                                     GV.LanguageID);
                // Must run before the OnTheFly branch, which selects LotID in cmbLotNo and so
                // needs the lot list already bound.
                FillCombo();
                // Must run after InitializeComponent has created the grid columns, and before any
                // search binds rows, so the first results already use the chosen formats.
                SetWtDecimals();

                // Moves the panel 10 pixels below the title image and makes it 20 pixels taller.
                pnlMain.Top = imgTitle.Bottom + 10;
                pnlMain.Height = pnlMain.Height + 20;
                // The default range runs from one month back to today, both at midnight; for a 15
                // March start it covers 15 February to 15 March.
                dtpToDate.Value = DateTime.Now.Date;
                dtpFromDate.Value = DateTime.Now.AddMonths(-1).Date;
                // The throwaway instance is never shown, so its Load does not run; it only
                // supplies the designer width, and the panel is made 20 pixels narrower than that.
                // The using block disposes it.
                using (frmRptMfgProcessWiseKasar sizeForm = new frmRptMfgProcessWiseKasar()) { pnlMain.Width = sizeForm.Width - 20; }
                // Starts in grid mode; only btnPrint_Click brings the viewer forward.
                rptViewer.Visible = false;
                // The "0" format rounds the rate to a whole number, which matches the integer-only
                // key filter on this box.
                txtSilverRate.Text = GV.SilverRate.ToString("0");
                if (OnTheFly)
                {
                    // Pushes the start date back twenty years so the lot search is in effect not
                    // limited by date.
                    dtpFromDate.Value = DateTime.Now.AddYears(-20).Date;
                    // At 40 pixels the filter panel keeps only the Print row, which is why
                    // btnPrint is moved to the top of the panel just below.
                    pnlDetail.Height = 40;
                    cmbLotNo.SelectedValue = LotID;
                    // Called with null sender and args; btnSearch_Click does not read them.
                    btnSearch_Click(null, null);
                    btnPrint.Visible = true;
                    btnPrint.Top = 1;
                    // Moves the grid and the viewer up under the shrunk panel so both fill the
                    // space freed by the hidden filters.
                    grdProcess.Top = rptViewer.Top = pnlDetail.Bottom;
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
            catch (Exception eh)
            {
                // Shows the error in a message box with the program's common title.
                MessageBox.Show(eh.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                // Restores the normal cursor when Load ends, whether it returned early or failed.
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Overrides the designer formats (N3, N2) on the grid. Touch always shows two decimals,
        /// and weight and fine follow WtDecimal.
        /// </summary>
        private void SetWtDecimals()
        {
            if (GV.IsMg)
            {
                WtDecimal = "0.000";
            }
            // Replaces the designer's N3 format. With the default "0", a weight of 12.6 shows as
            // "13"; with "0.000" it shows as "12.600".
            grdProcess.Columns["gcKasarWt"].DefaultCellStyle.Format = WtDecimal;
            grdProcess.Columns["gcIssueTouch"].DefaultCellStyle.Format = "0.00";
            grdProcess.Columns["gcKasarFine"].DefaultCellStyle.Format = WtDecimal;
        }

        /// <summary>
        /// Wired to txtSilverRate's KeyPress, so the rate box accepts whole numbers only.
        /// </summary>
        private void TextBox_KeyPressForInt(object sender, KeyPressEventArgs e)
        {
            // Enter is let through unchecked; every other key goes to the integer-only check.
            if (e.KeyChar == (char)13)
                return;
            NumChecking.HandleKeyPressForInteger(e);
        }

        private void FillCombo()
        {
            // The lot combo shows LotNo and carries LotID as its value, which is the number
            // btnSearch_Click sends.
            ComboUtils.FillComboBox(cmbLotNo, new LotSeries().GetProcessLotList(GV.CompanyID, 0, 2), true, "LotNo", "LotID");
            // Takes only the first table of the returned data set.
            DataTable dtKarigar = new ProcessMaster().GetKarigarListByProcessID(0, GV.CompanyID, GV.UserID).Tables[0];
            // The karigar table is copied before binding, so the combo does not hold the returned
            // table itself.
            ComboUtils.FillComboBox(cmbKarigar, dtKarigar.Copy(), true, "CustName", "CustID");
            ProcessNew ProcessTrans = new ProcessNew();
            // Binds ProcessNo as the display text, and the search uses that text rather than the
            // ProcessID value.
            ComboUtils.FillComboBox(cmbProcessNo, ProcessTrans.GetProcessList(0, GV.CompanyID), true, "ProcessNo", "ProcessID");
        }

        private void ComboSearch_KeyUp(object sender, KeyEventArgs e)
        {
            // Autocompletes only when the combo already holds some text.
            if (((ComboBox)sender).Text != "") ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }

        /// <summary>
        /// Checks the combo's text against its list items when focus leaves it.
        /// </summary>
        private void ComboSearch_KeyLeave(object sender, EventArgs e)
        {
            // Text that matches no list item is refused and focus is sent back, so the search
            // never runs on a free-typed value from this combo.
            if (((ComboBox)sender).Text != "" && !ComboUtils.CanAutoCompleteCombo((ComboBox)sender))
            {
                MessageBox.Show("Please Select From List", GV.MsgTitle, MessageBoxButtons.OK);
                ((ComboBox)sender).Focus();
            }
        }
        #endregion "Control Events"

        /// <summary>
        /// Repaints the mandatory-field marks each time the main panel paints.
        /// </summary>
        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            FormBgSettings.SetMandatoryFields(this, e);
        }

        /// <summary>
        /// Reached from the Print button and from Enter in either date picker.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The viewer is shown before PrintReport runs, so with no data the user gets the
                // warning and an empty viewer.
                grdProcess.Visible = false;
                rptViewer.Visible = true;
                PrintReport();
                // The totals panel is hidden while the report shows; the next search makes it
                // visible again.
                pnlTotal.Visible = false;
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
        /// Builds a new typed data set and a new report document on every call, so nothing from an
        /// earlier print is carried over.
        /// </summary>
        private void PrintReport()
        {
            // Guards against printing before any search or after a search that returned no rows.
            if (dtSearch == null || dtSearch.Rows.Count <= 0)
            {
                MessageBox.Show("NoRecord", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // A fresh typed data set is filled here on each print, so rows from an earlier print
            // are never added twice.
            DSProcessWiseKasar ds = new DSProcessWiseKasar();
            // Copies the search rows into the typed report table, whose columns the report layout
            // expects.
            ds.tbl_GetProcessWiseKasarReport.Merge(dtSearch);
            rptMfgProcessWiseKasar rptDoc = new rptMfgProcessWiseKasar();
            rptViewer.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            // Formula values are Crystal string literals, so each is wrapped in single quotes; a
            // quote inside the caption or LotNo would end the literal early.
            rptDoc.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text.Replace("'", "''") + "'";
            // Sends an empty Crystal string literal, so the report's Header formula prints
            // nothing.
            rptDoc.DataDefinition.FormulaFields["Header"].Text = "''";
            rptDoc.DataDefinition.FormulaFields["LotNo"].Text = "'" + LotNo + "'";
            // Sends the grid's number format as text, for example '0.000' when three decimals are
            // in use, so the report can format weights the same way as the grid.
            rptDoc.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
            // The report reads the merged typed table, not dtSearch itself.
            rptDoc.SetDataSource(ds);
            GM.ShowReport(rptViewer, rptDoc);
        }

        /// <summary>
        /// KeyPreview is on, so Escape pressed in any control closes the form.
        /// </summary>
        private void frmRptMfgProcessWiseKasar_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)27)
            {
                imgClose_Click(sender, e);
            }
        }

        /// <summary>
        /// Wired to both date pickers: Enter in either one prints rather than searches.
        /// </summary>
        private void dtpFromDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is Enter.
            if (e.KeyChar == (char)13)
            {
                btnPrint_Click(sender, e);
            }
        }

        /// <summary>
        /// Each search replaces dtSearch with a new table and shows the grid again in place of the
        /// viewer.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Hides the viewer first, so a search made after printing shows its results and
                // not the stale report.
                rptViewer.Visible = false;
                grdProcess.Visible = true;
                // Process number and karigar go by their typed text, not by their ids. A lot with
                // no selection (index -1) is sent as 0.
                dtSearch = new ProcessNew().GetProcessWiseKasarReport(cmbProcessNo.Text.Trim(), cmbKarigar.Text.Trim(), Convert.ToInt64(cmbLotNo.SelectedIndex < 0 ? 0 : cmbLotNo.SelectedValue), dtpFromDate.Value, dtpToDate.Value, GV.LanguageID, GV.CompanyID, GV.UserID);
                // Binding the new table replaces all rows from the previous search.
                grdProcess.DataSource = dtSearch;
                // Shows the totals panel again if a print had hidden it.
                pnlTotal.Visible = true;
                // Runs after the grid is bound, because the totals are summed from the grid rows
                // and not from dtSearch.
                CalculateTotal();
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
        /// Sums weight and fine from the bound grid, shows both totals and derives the silver value
        /// from txtSilverRate.
        /// </summary>
        private void CalculateTotal()
        {
            // Forces lblTotals to bold on every call, since CalculateTotal also runs from
            // txtSilverRate_Leave.
            lblTotals.Font = new Font(lblTotals.Font, FontStyle.Bold);
            try
            {
                // Clears the totals first, so an error part-way through leaves blank boxes rather
                // than figures from the last search.
                txtTotalKasarWt.Text = "";
                txtTotalLossFine.Text = "";
                txtFineToAmount.Text = "";
                decimal TotNewWt = 0;
                decimal TotLossFine = 0;
                // AllowUserToAddRows is false, so there is no blank new-row at the end to add in.
                // An empty result leaves both totals at 0.000.
                for (int i = 0; i <= grdProcess.Rows.Count - 1; i++)
                {
                    // A null cell converts to 0 and adds nothing. Example: weights 10.5 and 2.25
                    // give a total of 12.750.
                    TotNewWt += Convert.ToDecimal(grdProcess.Rows[i].Cells["gcKasarWt"].Value);
                    TotLossFine += Convert.ToDecimal(grdProcess.Rows[i].Cells["gcKasarFine"].Value);
                }
                // Binds the grid again to the same dtSearch table after summing.
                grdProcess.DataSource = dtSearch;
                // Totals always show three decimals, whatever WtDecimal is.
                txtTotalKasarWt.Text = TotNewWt.ToString("0.000");
                txtTotalLossFine.Text = TotLossFine.ToString("0.000");
                // An empty rate counts as 0. The rate is applied per 1000 units of fine, then
                // GV.RoundOffBase is added and the result formatted with no decimals. Example:
                // rate 75000 and fine 123.456 give 75000 × 123.456 / 1000 = 9259.2; with a
                // RoundOffBase of 0 the text is "9259".
                txtFineToAmount.Text = (Convert.ToDecimal(txtSilverRate.Text.Trim() == "" ? "0" : txtSilverRate.Text.Trim()) * TotLossFine / 1000 + GV.RoundOffBase).ToString("0");
            }
            catch (Exception ex)
            {
                // Errors go back to the caller. btnSearch_Click and txtSilverRate_Leave show them
                // as a message.
                throw ex;
            }
        }

        /// <summary>
        /// Wired to the grid's CellDoubleClick. The print column opens the process report, and any
        /// other column opens the process for editing.
        /// </summary>
        private void grdReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicks on the header row (index -1) are ignored.
            if (e.RowIndex >= 0)
            {
                DataSet ds = new DataSet();
                // Reads the hidden id column, so it works even though the id is never shown.
                long ProcID = Convert.ToInt64(grdProcess.Rows[e.RowIndex].Cells["gcProcessID"].Value);
                // The process record is loaded before the column is checked, so each double-click
                // on a data row, print column included, makes this call.
                ds = new ProcessNew().GetProcessNewByID(ProcID, false);
                // The process type comes from the first row of the first table returned for the
                // process id. It picks which editing form opens.
                byte ProcTypeID = Convert.ToByte(ds.Tables[0].Rows[0]["ProcessTypeID"]);
                // Compares the column's name, so moving the print column does not change this
                // check.
                if (grdProcess.Columns[e.ColumnIndex].Name == "gcPrint")
                {
                    // Opens the report form in report-only mode with the closing balance printed,
                    // for the single process that was clicked.
                    frmRptNewProcess objReport = new frmRptNewProcess { ProcessID = ProcID, ShowOnlyReport = true, 
                        IsPrintClosingBalance = true };
                    // Modal: this form waits until the report form closes, then disposes it.
                    objReport.ShowDialog();
                    objReport.Dispose();
                }
                else
                {
                    // Cells[0] is the hidden gcProcessID column, the first one added to the grid,
                    // so this is the same id as ProcID.
                    long ProcessID = Convert.ToInt64(grdProcess.Rows[e.RowIndex].Cells[0].Value);
                    // Melt processes open in the melting form; every other type opens in the
                    // general process form. Both are modal, and the grid is not searched again
                    // when they close.
                    if (ProcTypeID == (int)GV.ProcessType.Melt)
                    {
                        // Opens in its OnTheFly mode with the id and type already set, so it shows
                        // this one process.
                        frmAdvMelting objMelt = new frmAdvMelting() { OnTheFly = true, ID = ProcessID, ProcessTypeID = ProcTypeID };
                        objMelt.ShowDialog();
                        objMelt.Dispose();
                    }
                    else
                    {
                        // Receives the same three values as the melting form, including the
                        // process type it was routed on.
                        frmProcessNew obj = new frmProcessNew() { OnTheFly = true, ID = ProcessID, ProcessTypeID = ProcTypeID };
                        obj.ShowDialog();
                        obj.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Wired to txtSilverRate's Leave, so the value updates as soon as focus moves on.
        /// </summary>
        private void txtSilverRate_Leave(object sender, EventArgs e)
        {
            // Recalculates the value from the grid's current rows, so a new rate needs no new
            // search.
            try
            {
                CalculateTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Ctrl+P prints and Ctrl+E exports whatever report the viewer is holding, even when the
        /// grid is the control on show.
        /// </summary>
        private void frmRptMfgProcessWiseKasar_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees Ctrl+P and Ctrl+E before the focused control and
            // sends them to the Crystal viewer.
            if (e.Control && e.KeyCode == Keys.P)
            {
                rptViewer.PrintReport();
            }
            if (e.Control && e.KeyCode == Keys.E)
            {
                rptViewer.ExportReport();
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer container that Dispose releases when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container when the form is disposed, then hands over to the Form
        /// base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls: the filter panel, the grid, the two report viewers and the totals
        /// panel inside pnlMain, with the custom title bar images around them. It also wires every
        /// event handler used above.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRptMfgProcessWiseKasar));
            this.btnSearch = new System.Windows.Forms.Button();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlTotal = new System.Windows.Forms.Panel();
            this.txtFineToAmount = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSilverRate = new System.Windows.Forms.TextBox();
            this.lblDiaRate = new System.Windows.Forms.Label();
            this.lblTotals = new System.Windows.Forms.Label();
            this.txtTotalKasarWt = new System.Windows.Forms.TextBox();
            this.txtTotalLossFine = new System.Windows.Forms.TextBox();
            this.grdProcess = new System.Windows.Forms.DataGridView();
            this.gcProcessID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcProcessNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcProcessDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcKarigar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcKasarWt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcIssueTouch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcKasarFine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPrint = new System.Windows.Forms.DataGridViewImageColumn();
            this.rptViewer = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.rptView = new Microsoft.Reporting.WinForms.ReportViewer();
            this.pnlDetail = new System.Windows.Forms.Panel();
            this.lblKarigar = new System.Windows.Forms.Label();
            this.cmbKarigar = new System.Windows.Forms.ComboBox();
            this.lblProcessNo = new System.Windows.Forms.Label();
            this.cmbProcessNo = new System.Windows.Forms.ComboBox();
            this.lblLotNo = new System.Windows.Forms.Label();
            this.cmbLotNo = new System.Windows.Forms.ComboBox();
            this.dtpToDate = new System.Windows.Forms.DateTimePicker();
            this.dtpFromDate = new System.Windows.Forms.DateTimePicker();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.lblToDate = new System.Windows.Forms.Label();
            this.btnPrint = new System.Windows.Forms.Button();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.imgMin = new System.Windows.Forms.PictureBox();
            this.imgIcon = new System.Windows.Forms.PictureBox();
            this.lblFormCaption = new System.Windows.Forms.Label();
            this.imgBottomLine = new System.Windows.Forms.PictureBox();
            this.imgRightLine = new System.Windows.Forms.PictureBox();
            this.imgBottomRightCorner = new System.Windows.Forms.PictureBox();
            this.imgBottomLeftCorner = new System.Windows.Forms.PictureBox();
            this.imgLeftLine = new System.Windows.Forms.PictureBox();
            this.imgClose = new System.Windows.Forms.PictureBox();
            this.imgTitle = new System.Windows.Forms.PictureBox();
            this.pnlMain.SuspendLayout();
            this.pnlTotal.SuspendLayout();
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
            this.btnSearch.Location = new System.Drawing.Point(682, 9);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(107, 23);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Tag = "3";
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlTotal);
            this.pnlMain.Controls.Add(this.grdProcess);
            this.pnlMain.Controls.Add(this.rptViewer);
            this.pnlMain.Controls.Add(this.rptView);
            this.pnlMain.Controls.Add(this.pnlDetail);
            this.pnlMain.Location = new System.Drawing.Point(3, 27);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(856, 696);
            this.pnlMain.TabIndex = 0;
            this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
            // 
            // pnlTotal
            // 
            this.pnlTotal.Controls.Add(this.txtFineToAmount);
            this.pnlTotal.Controls.Add(this.label1);
            this.pnlTotal.Controls.Add(this.txtSilverRate);
            this.pnlTotal.Controls.Add(this.lblDiaRate);
            this.pnlTotal.Controls.Add(this.lblTotals);
            this.pnlTotal.Controls.Add(this.txtTotalKasarWt);
            this.pnlTotal.Controls.Add(this.txtTotalLossFine);
            this.pnlTotal.Location = new System.Drawing.Point(10, 623);
            this.pnlTotal.Name = "pnlTotal";
            this.pnlTotal.Size = new System.Drawing.Size(808, 54);
            this.pnlTotal.TabIndex = 4;
            // 
            // txtFineToAmount
            // 
            this.txtFineToAmount.Enabled = false;
            this.txtFineToAmount.Location = new System.Drawing.Point(287, 5);
            this.txtFineToAmount.Name = "txtFineToAmount";
            this.txtFineToAmount.ReadOnly = true;
            this.txtFineToAmount.Size = new System.Drawing.Size(55, 20);
            this.txtFineToAmount.TabIndex = 247;
            this.txtFineToAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(166, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 13);
            this.label1.TabIndex = 248;
            this.label1.Text = "Fine To Amount";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtSilverRate
            // 
            this.txtSilverRate.Location = new System.Drawing.Point(93, 5);
            this.txtSilverRate.Name = "txtSilverRate";
            this.txtSilverRate.Size = new System.Drawing.Size(55, 20);
            this.txtSilverRate.TabIndex = 245;
            this.txtSilverRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSilverRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForInt);
            this.txtSilverRate.Leave += new System.EventHandler(this.txtSilverRate_Leave);
            // 
            // lblDiaRate
            // 
            this.lblDiaRate.AutoSize = true;
            this.lblDiaRate.Location = new System.Drawing.Point(13, 9);
            this.lblDiaRate.Name = "lblDiaRate";
            this.lblDiaRate.Size = new System.Drawing.Size(59, 13);
            this.lblDiaRate.TabIndex = 246;
            this.lblDiaRate.Text = "Silver Rate";
            this.lblDiaRate.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblTotals
            // 
            this.lblTotals.AutoSize = true;
            this.lblTotals.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotals.Location = new System.Drawing.Point(495, 5);
            this.lblTotals.Name = "lblTotals";
            this.lblTotals.Size = new System.Drawing.Size(46, 13);
            this.lblTotals.TabIndex = 20;
            this.lblTotals.Text = "Totals:";
            // 
            // txtTotalKasarWt
            // 
            this.txtTotalKasarWt.Enabled = false;
            this.txtTotalKasarWt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalKasarWt.Location = new System.Drawing.Point(560, 1);
            this.txtTotalKasarWt.Name = "txtTotalKasarWt";
            this.txtTotalKasarWt.ReadOnly = true;
            this.txtTotalKasarWt.Size = new System.Drawing.Size(73, 20);
            this.txtTotalKasarWt.TabIndex = 18;
            this.txtTotalKasarWt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTotalLossFine
            // 
            this.txtTotalLossFine.Enabled = false;
            this.txtTotalLossFine.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalLossFine.Location = new System.Drawing.Point(698, 1);
            this.txtTotalLossFine.Name = "txtTotalLossFine";
            this.txtTotalLossFine.ReadOnly = true;
            this.txtTotalLossFine.Size = new System.Drawing.Size(70, 20);
            this.txtTotalLossFine.TabIndex = 16;
            this.txtTotalLossFine.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // grdProcess
            // 
            this.grdProcess.AllowUserToAddRows = false;
            this.grdProcess.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdProcess.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdProcess.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdProcess.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcProcessID,
            this.gcProcessNo,
            this.gcProcessDate,
            this.gcKarigar,
            this.gcKasarWt,
            this.gcIssueTouch,
            this.gcKasarFine,
            this.gcPrint});
            this.grdProcess.Location = new System.Drawing.Point(9, 84);
            this.grdProcess.Name = "grdProcess";
            this.grdProcess.ReadOnly = true;
            this.grdProcess.RowHeadersVisible = false;
            this.grdProcess.RowHeadersWidth = 10;
            this.grdProcess.Size = new System.Drawing.Size(809, 538);
            this.grdProcess.TabIndex = 3;
            this.grdProcess.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdReport_CellDoubleClick);
            // 
            // gcProcessID
            // 
            this.gcProcessID.DataPropertyName = "ProcessID";
            this.gcProcessID.HeaderText = "ProcessID";
            this.gcProcessID.Name = "gcProcessID";
            this.gcProcessID.ReadOnly = true;
            this.gcProcessID.Visible = false;
            // 
            // gcProcessNo
            // 
            this.gcProcessNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcProcessNo.DataPropertyName = "ProcessNo";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcProcessNo.DefaultCellStyle = dataGridViewCellStyle2;
            this.gcProcessNo.HeaderText = "Process No";
            this.gcProcessNo.Name = "gcProcessNo";
            this.gcProcessNo.ReadOnly = true;
            // 
            // gcProcessDate
            // 
            this.gcProcessDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcProcessDate.DataPropertyName = "ProcessDate";
            dataGridViewCellStyle3.Format = "dd/MM/yyyy";
            this.gcProcessDate.DefaultCellStyle = dataGridViewCellStyle3;
            this.gcProcessDate.HeaderText = "Proc. Date";
            this.gcProcessDate.Name = "gcProcessDate";
            this.gcProcessDate.ReadOnly = true;
            this.gcProcessDate.Width = 110;
            // 
            // gcKarigar
            // 
            this.gcKarigar.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcKarigar.DataPropertyName = "Karigar";
            this.gcKarigar.HeaderText = "Karigar";
            this.gcKarigar.Name = "gcKarigar";
            this.gcKarigar.ReadOnly = true;
            // 
            // gcKasarWt
            // 
            this.gcKasarWt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcKasarWt.DataPropertyName = "KasarWt";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N3";
            this.gcKasarWt.DefaultCellStyle = dataGridViewCellStyle4;
            this.gcKasarWt.HeaderText = "Kasar Wt";
            this.gcKasarWt.Name = "gcKasarWt";
            this.gcKasarWt.ReadOnly = true;
            this.gcKasarWt.Width = 70;
            // 
            // gcIssueTouch
            // 
            this.gcIssueTouch.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcIssueTouch.DataPropertyName = "IssueTouch";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.gcIssueTouch.DefaultCellStyle = dataGridViewCellStyle5;
            this.gcIssueTouch.HeaderText = "Issue Touch";
            this.gcIssueTouch.Name = "gcIssueTouch";
            this.gcIssueTouch.ReadOnly = true;
            this.gcIssueTouch.Width = 65;
            // 
            // gcKasarFine
            // 
            this.gcKasarFine.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcKasarFine.DataPropertyName = "KasarFine";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcKasarFine.DefaultCellStyle = dataGridViewCellStyle6;
            this.gcKasarFine.HeaderText = "Kasar Fine";
            this.gcKasarFine.Name = "gcKasarFine";
            this.gcKasarFine.ReadOnly = true;
            this.gcKasarFine.Width = 70;
            // 
            // gcPrint
            // 
            this.gcPrint.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPrint.HeaderText = "";
            this.gcPrint.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.gcPrint.Name = "gcPrint";
            this.gcPrint.ReadOnly = true;
            this.gcPrint.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gcPrint.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.gcPrint.Width = 25;
            // 
            // rptViewer
            // 
            this.rptViewer.ActiveViewIndex = -1;
            this.rptViewer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rptViewer.Cursor = System.Windows.Forms.Cursors.Default;
            this.rptViewer.Location = new System.Drawing.Point(10, 83);
            this.rptViewer.Name = "rptViewer";
            this.rptViewer.Size = new System.Drawing.Size(838, 606);
            this.rptViewer.TabIndex = 1;
            this.rptViewer.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            // 
            // rptView
            // 
            this.rptView.LocalReport.ReportEmbeddedResource = "FentaNia.LanvaRio.Reports.rptMfgMetalInProcess.rdlc";
            this.rptView.Location = new System.Drawing.Point(10, 83);
            this.rptView.Name = "rptView";
            this.rptView.Size = new System.Drawing.Size(800, 450);
            this.rptView.TabIndex = 0;
            this.rptView.Visible = false;
            // 
            // pnlDetail
            // 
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
            this.pnlDetail.Location = new System.Drawing.Point(10, 4);
            this.pnlDetail.Name = "pnlDetail";
            this.pnlDetail.Size = new System.Drawing.Size(804, 73);
            this.pnlDetail.TabIndex = 0;
            // 
            // lblKarigar
            // 
            this.lblKarigar.AutoSize = true;
            this.lblKarigar.Location = new System.Drawing.Point(255, 43);
            this.lblKarigar.Name = "lblKarigar";
            this.lblKarigar.Size = new System.Drawing.Size(46, 13);
            this.lblKarigar.TabIndex = 128;
            this.lblKarigar.Tag = "";
            this.lblKarigar.Text = "Karigar :";
            this.lblKarigar.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbKarigar
            // 
            this.cmbKarigar.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbKarigar.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbKarigar.FormattingEnabled = true;
            this.cmbKarigar.Location = new System.Drawing.Point(340, 41);
            this.cmbKarigar.Name = "cmbKarigar";
            this.cmbKarigar.Size = new System.Drawing.Size(313, 21);
            this.cmbKarigar.TabIndex = 127;
            this.cmbKarigar.Tag = "1";
            // 
            // lblProcessNo
            // 
            this.lblProcessNo.AutoSize = true;
            this.lblProcessNo.Location = new System.Drawing.Point(10, 13);
            this.lblProcessNo.Name = "lblProcessNo";
            this.lblProcessNo.Size = new System.Drawing.Size(68, 13);
            this.lblProcessNo.TabIndex = 126;
            this.lblProcessNo.Tag = "";
            this.lblProcessNo.Text = "Process No :";
            this.lblProcessNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbProcessNo
            // 
            this.cmbProcessNo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbProcessNo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbProcessNo.FormattingEnabled = true;
            this.cmbProcessNo.Location = new System.Drawing.Point(138, 11);
            this.cmbProcessNo.Name = "cmbProcessNo";
            this.cmbProcessNo.Size = new System.Drawing.Size(111, 21);
            this.cmbProcessNo.TabIndex = 125;
            this.cmbProcessNo.Tag = "1";
            // 
            // lblLotNo
            // 
            this.lblLotNo.AutoSize = true;
            this.lblLotNo.Location = new System.Drawing.Point(10, 43);
            this.lblLotNo.Name = "lblLotNo";
            this.lblLotNo.Size = new System.Drawing.Size(45, 13);
            this.lblLotNo.TabIndex = 124;
            this.lblLotNo.Tag = "";
            this.lblLotNo.Text = "Lot No :";
            this.lblLotNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbLotNo
            // 
            this.cmbLotNo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbLotNo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbLotNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLotNo.FormattingEnabled = true;
            this.cmbLotNo.Location = new System.Drawing.Point(138, 41);
            this.cmbLotNo.Name = "cmbLotNo";
            this.cmbLotNo.Size = new System.Drawing.Size(111, 21);
            this.cmbLotNo.TabIndex = 123;
            this.cmbLotNo.Tag = "1";
            // 
            // dtpToDate
            // 
            this.dtpToDate.Checked = false;
            this.dtpToDate.CustomFormat = "dd/MM/yyyy";
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new System.Drawing.Point(542, 11);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(111, 20);
            this.dtpToDate.TabIndex = 1;
            this.dtpToDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpFromDate_KeyPress);
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.Checked = false;
            this.dtpFromDate.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new System.Drawing.Point(340, 11);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(111, 20);
            this.dtpFromDate.TabIndex = 0;
            this.dtpFromDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpFromDate_KeyPress);
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.Location = new System.Drawing.Point(254, 13);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(62, 13);
            this.lblFromDate.TabIndex = 117;
            this.lblFromDate.Tag = "";
            this.lblFromDate.Text = "From Date :";
            this.lblFromDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.Location = new System.Drawing.Point(456, 13);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(52, 13);
            this.lblToDate.TabIndex = 118;
            this.lblToDate.Tag = "";
            this.lblToDate.Text = "To Date :";
            this.lblToDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnPrint
            // 
            this.btnPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.Location = new System.Drawing.Point(682, 42);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(107, 23);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Tag = "";
            this.btnPrint.Text = "&Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewImageColumn1.FillWeight = 20F;
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.Image = global::FentaNia.LanvaRio.Properties.Resources.Edit;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Width = 74;
            // 
            // imgMin
            // 
            this.imgMin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgMin.Location = new System.Drawing.Point(74, 0);
            this.imgMin.Margin = new System.Windows.Forms.Padding(0);
            this.imgMin.Name = "imgMin";
            this.imgMin.Size = new System.Drawing.Size(23, 23);
            this.imgMin.TabIndex = 58;
            this.imgMin.TabStop = false;
            this.imgMin.Click += new System.EventHandler(this.imgMin_Click);
            // 
            // imgIcon
            // 
            this.imgIcon.Image = global::FentaNia.LanvaRio.Properties.Resources.Icon;
            this.imgIcon.Location = new System.Drawing.Point(1, 0);
            this.imgIcon.Margin = new System.Windows.Forms.Padding(0);
            this.imgIcon.Name = "imgIcon";
            this.imgIcon.Size = new System.Drawing.Size(23, 23);
            this.imgIcon.TabIndex = 55;
            this.imgIcon.TabStop = false;
            // 
            // lblFormCaption
            // 
            this.lblFormCaption.AutoSize = true;
            this.lblFormCaption.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFormCaption.ForeColor = System.Drawing.Color.White;
            this.lblFormCaption.Image = global::FentaNia.LanvaRio.Properties.Resources.TitleBar;
            this.lblFormCaption.Location = new System.Drawing.Point(28, 4);
            this.lblFormCaption.Name = "lblFormCaption";
            this.lblFormCaption.Size = new System.Drawing.Size(52, 16);
            this.lblFormCaption.TabIndex = 64;
            this.lblFormCaption.Text = "label8";
            this.lblFormCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // imgBottomLine
            // 
            this.imgBottomLine.Location = new System.Drawing.Point(10, 11);
            this.imgBottomLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomLine.Name = "imgBottomLine";
            this.imgBottomLine.Size = new System.Drawing.Size(5, 5);
            this.imgBottomLine.TabIndex = 63;
            this.imgBottomLine.TabStop = false;
            // 
            // imgRightLine
            // 
            this.imgRightLine.Location = new System.Drawing.Point(13, 1);
            this.imgRightLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgRightLine.Name = "imgRightLine";
            this.imgRightLine.Size = new System.Drawing.Size(5, 23);
            this.imgRightLine.TabIndex = 62;
            this.imgRightLine.TabStop = false;
            // 
            // imgBottomRightCorner
            // 
            this.imgBottomRightCorner.Location = new System.Drawing.Point(24, 11);
            this.imgBottomRightCorner.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomRightCorner.Name = "imgBottomRightCorner";
            this.imgBottomRightCorner.Size = new System.Drawing.Size(5, 5);
            this.imgBottomRightCorner.TabIndex = 61;
            this.imgBottomRightCorner.TabStop = false;
            // 
            // imgBottomLeftCorner
            // 
            this.imgBottomLeftCorner.Location = new System.Drawing.Point(1, 11);
            this.imgBottomLeftCorner.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomLeftCorner.Name = "imgBottomLeftCorner";
            this.imgBottomLeftCorner.Size = new System.Drawing.Size(5, 5);
            this.imgBottomLeftCorner.TabIndex = 60;
            this.imgBottomLeftCorner.TabStop = false;
            // 
            // imgLeftLine
            // 
            this.imgLeftLine.Location = new System.Drawing.Point(1, 1);
            this.imgLeftLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgLeftLine.Name = "imgLeftLine";
            this.imgLeftLine.Size = new System.Drawing.Size(5, 23);
            this.imgLeftLine.TabIndex = 59;
            this.imgLeftLine.TabStop = false;
            // 
            // imgClose
            // 
            this.imgClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgClose.Location = new System.Drawing.Point(95, 0);
            this.imgClose.Margin = new System.Windows.Forms.Padding(0);
            this.imgClose.Name = "imgClose";
            this.imgClose.Size = new System.Drawing.Size(23, 23);
            this.imgClose.TabIndex = 57;
            this.imgClose.TabStop = false;
            this.imgClose.Click += new System.EventHandler(this.imgClose_Click);
            // 
            // imgTitle
            // 
            this.imgTitle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.imgTitle.ErrorImage = ((System.Drawing.Image)(resources.GetObject("imgTitle.ErrorImage")));
            this.imgTitle.Location = new System.Drawing.Point(24, 0);
            this.imgTitle.Margin = new System.Windows.Forms.Padding(0);
            this.imgTitle.Name = "imgTitle";
            this.imgTitle.Size = new System.Drawing.Size(335, 23);
            this.imgTitle.TabIndex = 56;
            this.imgTitle.TabStop = false;
            // 
            // frmRptMfgProcessWiseKasar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(869, 731);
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
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmRptMfgProcessWiseKasar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "";
            this.Text = resources.GetString("$this.Text");
            this.Load += new System.EventHandler(this.frmRptMfgProcessWiseKasarMgmt_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRptMfgProcessWiseKasar_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmRptMfgProcessWiseKasar_KeyPress);
            this.pnlMain.ResumeLayout(false);
            this.pnlTotal.ResumeLayout(false);
            this.pnlTotal.PerformLayout();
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

        #endregion

        /// <summary>
        /// The form has no border, so this image is clicked to minimize it.
        /// </summary>
        private System.Windows.Forms.PictureBox imgMin;
        private System.Windows.Forms.PictureBox imgIcon;
        /// <summary>
        /// Its text becomes the report's Title formula, with single quotes doubled.
        /// </summary>
        private System.Windows.Forms.Label lblFormCaption;
        private System.Windows.Forms.PictureBox imgBottomLine;
        private System.Windows.Forms.PictureBox imgRightLine;
        private System.Windows.Forms.PictureBox imgBottomRightCorner;
        private System.Windows.Forms.PictureBox imgBottomLeftCorner;
        private System.Windows.Forms.PictureBox imgLeftLine;
        /// <summary>
        /// Clicking it closes the form, the same as pressing Escape.
        /// </summary>
        private System.Windows.Forms.PictureBox imgClose;
        private System.Windows.Forms.PictureBox imgTitle;
        /// <summary>
        /// Hidden in OnTheFly mode, where the search runs once from Load.
        /// </summary>
        private System.Windows.Forms.Button btnSearch;
        /// <summary>
        /// Load places it below imgTitle and sizes its width from a fresh instance of the form.
        /// </summary>
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        /// <summary>
        /// Holds the filters and both buttons; OnTheFly shrinks it to 40 pixels so only Print
        /// remains visible.
        /// </summary>
        private System.Windows.Forms.Panel pnlDetail;
        /// <summary>
        /// The ampersand in "&amp;Print" makes Alt+P press this button.
        /// </summary>
        private System.Windows.Forms.Button btnPrint;
        /// <summary>
        /// Points at an embedded report resource and stays hidden; searching and printing only use
        /// rptViewer.
        /// </summary>
        private Microsoft.Reporting.WinForms.ReportViewer rptView;
        /// <summary>
        /// Enter here prints, the same as in dtpFromDate.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtpToDate;
        private System.Windows.Forms.DateTimePicker dtpFromDate;
        private System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.Label lblToDate;
        /// <summary>
        /// Set as a drop-down list, so only listed lots can be picked; with nothing picked the
        /// search sends 0.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbLotNo;
        private System.Windows.Forms.Label lblLotNo;
        private System.Windows.Forms.Label lblKarigar;
        /// <summary>
        /// Editable combo whose typed text, not its CustID value, is sent to the search.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbKarigar;
        private System.Windows.Forms.Label lblProcessNo;
        /// <summary>
        /// Editable combo whose typed text is sent to the search as the process number.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbProcessNo;
        private FentaNia.Report.Reports.rptMfgProcessWise rptMfgProcessWise1;
        /// <summary>
        /// Its column names (gcKasarWt, gcKasarFine, gcProcessID, gcPrint) are looked up as strings
        /// by SetWtDecimals, CalculateTotal and the double-click handler.
        /// </summary>
        private System.Windows.Forms.DataGridView grdProcess;
        /// <summary>
        /// Shown after each search and hidden while the report is on view.
        /// </summary>
        private System.Windows.Forms.Panel pnlTotal;
        private System.Windows.Forms.Label lblTotals;
        /// <summary>
        /// Read-only, disabled total of the weight column, always shown with three decimals.
        /// </summary>
        private System.Windows.Forms.TextBox txtTotalKasarWt;
        /// <summary>
        /// Read-only, disabled total of the fine column, always shown with three decimals.
        /// </summary>
        private System.Windows.Forms.TextBox txtTotalLossFine;
        /// <summary>
        /// Sits at the grid's position. btnSearch_Click hides it and btnPrint_Click shows it,
        /// hiding the grid.
        /// </summary>
        private CrystalDecisions.Windows.Forms.CrystalReportViewer rptViewer;
        private FentaNia.Report.Reports.rptVibratore rptVibratore1;
        /// <summary>
        /// Hidden column holding the process id that the double-click handler reads.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn gcProcessID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcProcessNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcProcessDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcKarigar;
        /// <summary>
        /// Its DataPropertyName binds it to the KasarWt column of dtSearch.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn gcKasarWt;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcIssueTouch;
        /// <summary>
        /// Bound to KasarFine; its total feeds the silver value calculation.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn gcKasarFine;
        /// <summary>
        /// Image column with no data binding; a double-click on it opens the report form rather
        /// than the editing form.
        /// </summary>
        private System.Windows.Forms.DataGridViewImageColumn gcPrint;
        /// <summary>
        /// Read-only and disabled; only CalculateTotal writes it, as a whole number.
        /// </summary>
        private System.Windows.Forms.TextBox txtFineToAmount;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Takes integer key input only. Leaving it recalculates the fine amount, and Load seeds it
        /// from GV.SilverRate with no decimals.
        /// </summary>
        private System.Windows.Forms.TextBox txtSilverRate;
        private System.Windows.Forms.Label lblDiaRate;
    }
}
