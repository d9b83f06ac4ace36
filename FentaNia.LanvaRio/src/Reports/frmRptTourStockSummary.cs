/*
 * Shows a stock summary for one tour in a Crystal Reports viewer, optionally bounded by a from and
 * to date. On load the form fills the tour list, applies language labels, sets default dates and
 * then calls the Print handler once, so a report appears straight away. The Print handler is the
 * single point that reads the filters, fetches the summary table through TourDetails and binds it
 * to a new report object. A caller can preset the public fields and set ShowOnlyReport; the filter
 * panel is then hidden and the caller's tour and dates drive the report.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FentaNia.BLL;

namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptTourStockSummary : System.Windows.Forms.Form
    {
        #region Variable Declaration
        /// <summary>
        /// When true, Load hides the filter panel and copies TourID, FromDate and ToDate into the
        /// controls before the first render.
        /// </summary>
        public bool ShowOnlyReport = false;
        public bool IsShowToolbar = false;
        public int ReportType = 0;
        public bool IncludeOpening = false;
        public long TourID = 0;
        /// <summary>
        /// Null means no bound on that side; btnPrint_Click overwrites both from the pickers before
        /// each query.
        /// </summary>
        public DateTime? FromDate = null;
        public DateTime? ToDate = null;
        public int CustTypeID = 0;
        public int DetailType = 0;
        public bool WithSubTotal = false;
        public int Criteria;
        /// <summary>
        /// Both message strings are set only by SetLabelText, so they hold text only after Load has
        /// run.
        /// </summary>
        string NoRecordMatcheswithSelectedCriteria;
        string ReportFormatNotAvailable;
        CrystalDecisions.CrystalReports.Engine.ReportDocument report =
            new CrystalDecisions.CrystalReports.Engine.ReportDocument();
        public DataSet DS = new DataSet();
        public DataTable dtSummary = new DataTable();
        public DataTable dtReceipt = new DataTable();
        /// <summary>
        /// .NET numeric format string for weights: "0" rounds 12.3456 to "12", while "0.000" (set
        /// when GV.IsMg) gives "12.346".
        /// </summary>
        string WtDecimal = "0";
        public string AccountName = "";
        public string City = "ALL";
        public int Days = 1;
        TourDetails objT = new TourDetails();
        #endregion Variable Declaration

        #region Constructor
        public frmRptTourStockSummary()
        {
            InitializeComponent();
            this.FormClosed += (s, ev) => { report.Close(); report.Dispose(); };
        }
        #endregion Constructor

        #region Function
        private void SetLabelText()
        {
            // Language IDs 0, 1 and 2 select Gujarati, English and Hindi; any other ID keeps the
            // designer text and leaves both message strings null.
            if (GV.LanguageID == 0)
            {
                this.lblAccountName.Text = GujaratiLabel._642;
                this.lblFromDate.Text = GujaratiLabel._101;
                this.lblToDate.Text = GujaratiLabel._102;
                NoRecordMatcheswithSelectedCriteria = GujaratiLabel._643;
                ReportFormatNotAvailable = GujaratiLabel._644;
            }
            else if (GV.LanguageID == 1)
            {
                this.lblAccountName.Text = EnglishLabel._642;
                this.lblFromDate.Text = EnglishLabel._101;
                this.lblToDate.Text = EnglishLabel._102;
                NoRecordMatcheswithSelectedCriteria = EnglishLabel._643;
                ReportFormatNotAvailable = EnglishLabel._644;
            }
            else if (GV.LanguageID == 2)
            {
                this.lblAccountName.Text = HindiLabel._642;
                this.lblFromDate.Text = HindiLabel._101;
                this.lblToDate.Text = HindiLabel._102;
                NoRecordMatcheswithSelectedCriteria = HindiLabel._643;
                ReportFormatNotAvailable = HindiLabel._644;
            }
        }
        #endregion Function

        #region Events
        private void frmRptTourStockSummary_Load(object sender, EventArgs e)
        {
            this.pnlPrint.Visible = true;
            FillComboBoxes();
            this.SetLabelText();
            this.lblFormCaption.Text = "Tour Stock Summary Report";
            FentaNiaLib.Utilities.FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 160), GV.LanguageID);
            // Centres the borderless form on the primary screen's working area, which excludes the
            // taskbar.
            this.Location = new System.Drawing.Point((System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2, (System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2);

            if (GV.IsMg)
                WtDecimal = "0.000";
            if (FromDate.HasValue)
            {
                this.dtFromDate.Checked = true;
                this.dtFromDate.Value = FromDate.Value;
            }
            else
            {
                this.dtFromDate.Checked = false;
                // The three-month default is shown unchecked, so it limits nothing until the user
                // ticks the box.
                this.dtFromDate.Value = System.DateTime.Today.Date.AddMonths(-3);
            }
            // 23:59:59 makes the upper bound cover all of today; the designer leaves this picker
            // unchecked unless a ToDate is supplied below.
            this.dtToDate.Value = System.DateTime.Today.AddHours(23).AddMinutes(59).AddSeconds(59);
            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            if (ShowOnlyReport == true)
            {
                this.pnlPrint.Visible = false;

                if (FromDate.HasValue)
                {
                    this.dtFromDate.Checked = true;
                    this.dtFromDate.Value = FromDate.Value;
                }

                if (ToDate.HasValue)
                {
                    this.dtToDate.Checked = true;
                    this.dtToDate.Value = ToDate.Value;
                }

                // The combo is bound with TourID as its value member, so this selects the matching
                // tour; if no item matches, nothing is selected.
                cmbTourName.SelectedValue = TourID;

            }
            rptView.ShowLogo = false;
            // Renders once on load through the same path as the Print button, with null sender and
            // args.
            btnPrint_Click(null, null);
        }

        private void FillComboBoxes()
        {
            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbTourName, objT.GetTourList(GV.CompanyID, GV.UserID, 2, 1), true, "TourName", "TourID");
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
            // Interactive mode takes both dates from the pickers; the checkbox tests below then
            // clear any side the user left unticked.
            if (!ShowOnlyReport)
            {
                FromDate = this.dtFromDate.Value;
                ToDate = this.dtToDate.Value;
            }

            if (!dtFromDate.Checked)
                FromDate = null;
            if (!dtToDate.Checked)
                ToDate = null;

            this.Cursor = Cursors.Default;
            TourDetails VS = new TourDetails();
            // With no tour selected, SelectedIndex is -1 and tour ID 0 is passed instead of
            // reading SelectedValue.
            dtSummary = VS.GetTourDetailsByIDForEditTour(Convert.ToInt64(cmbTourName.SelectedIndex<0?0:cmbTourName.SelectedValue), GV.CompanyID, GV.UserID, GV.RoundOffBase, 0, 0, 0, FromDate, ToDate).Tables[0];
            
            if (dtSummary.Rows.Count == 0)
            {
                MessageBox.Show(NoRecordMatcheswithSelectedCriteria, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                if (ShowOnlyReport == true)
                {
                    ShowOnlyReport = false;
                    imgClose_Click(null, null);
                }
            }
            else
            {
                decimal NetTotal = 0, FineTotal = 0, AmtTotal = 0;
                FentaNia.Report.Reports.crptTourStockSummary r;
                r = new FentaNia.Report.Reports.crptTourStockSummary();
                rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                // Crystal formula text must be a quoted literal, hence the single quotes around
                // every value.
                r.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                // The printed date range comes from the pickers, not from FromDate and ToDate, and
                // an unticked picker prints as an empty string.
                r.DataDefinition.FormulaFields["FromDate"].Text = "'" + (dtFromDate.Checked ? dtFromDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                r.DataDefinition.FormulaFields["ToDate"].Text = "'" + (dtToDate.Checked ? dtToDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                r.DataDefinition.FormulaFields["Header"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                r.DataDefinition.FormulaFields["CompanyName"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                r.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                r.DataDefinition.FormulaFields["TotalNet"].Text = "'" + NetTotal.ToString(WtDecimal) + "'";
                r.DataDefinition.FormulaFields["TotalFine"].Text = "'" + FineTotal.ToString(WtDecimal) + "'";
                r.DataDefinition.FormulaFields["TotalAmt"].Text = "'" + AmtTotal.ToString(WtDecimal) + "'";
                // The report is rebuilt on every click and bound to the fresh table, so old data
                // is never reused.
                r.SetDataSource(dtSummary);
                rptView.ReportSource = r;
                report.Close();
                report.Dispose();
                report = r;
            }
        }
        private void frmRptTourStockSummary_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape, which closes the form; KeyPreview is set in the designer so
            // the form sees keys before its controls do.
            if (e.KeyChar == 27)
            {
                imgClose_Click(sender, e);
            }
        }

        private void frmRptTourStockSummary_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.P)
            {
                rptView.PrintReport();
            }
            // Enter is tested only when Ctrl+E is not pressed, so plain Enter moves focus to the
            // next control in tab order.
            if (e.Control && (e.KeyCode == Keys.E))
            {
                rptView.ExportReport();
            }
            else if (e.KeyCode == Keys.Enter)
                SelectNextControl(ActiveControl, true, true, true, true);
        }

        private void cmbAccountName_KeyUp(object sender, KeyEventArgs e)
        {
            // The designer wires this handler to cmbTourName; autocomplete runs only while the
            // combo holds some text.
            if (((ComboBox)sender).Text != "")
                FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }
        #endregion Events

    }
}
