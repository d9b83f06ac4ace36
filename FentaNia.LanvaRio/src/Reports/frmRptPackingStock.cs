/*
 * Shows a Crystal Reports packing-stock report after checking the user's rights, filtered by the
 * karigar and item combo boxes and the two date pickers. The load handler fills the combos,
 * applies language labels and seeds the dates from public fields a caller may set. It then runs
 * the print handler once, so the report appears without a click. The print handler fetches a table
 * and binds it to the report with formula fields for title, end date, header and weight format, or
 * warns and, in report-only mode, closes the form. Key handlers give Escape, Ctrl+P, Ctrl+E and
 * Enter shortcuts.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FentaNia.Report.Reports;
using CrystalDecisions.CrystalReports.Engine;
using FentaNia.BLL;
using CrystalDecisions.Shared;


namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptPackingStock : Form
    {
        #region Declaration
        /// <summary>
        /// When the caller sets this before showing the form, the filter panel is hidden and the
        /// load handler uses the caller's FromDate, ToDate and AccID instead of the picker
        /// defaults; an empty result then closes the form.
        /// </summary>
        public bool ShowOnlyReport;
        public bool IsShowToolbar;
        public int ReportType;
        public bool IncludeOpening;
        public Int64 AccID;
        public Int64 BillID;
        public DateTime? FromDate;
        public DateTime? ToDate;
        public Int64 CustTypeID;
        public int DetailType;
        public bool WithSubTotal;
        public int Criteria;
        string NoRecordMatcheswithSelectedCriteria;
        string ReportFormatNotAvailable;
        /// <summary>
        /// Picks label and message text by GV.LanguageID 0, 1 or 2; any other value leaves the
        /// designer text on the labels and the two message strings null. Must run before the first
        /// report run, which shows NoRecordMatcheswithSelectedCriteria.
        /// </summary>
        private void SetLabelText()
        {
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

        CrystalDecisions.CrystalReports.Engine.ReportDocument report = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
        public DataSet DS = new DataSet();
        public DataTable dtSummary = new DataTable();
        public DataTable dtReceipt = new DataTable();
        /// <summary>
        /// Number format passed to the report's WtDecimal formula; the load handler switches it to
        /// three decimals when GV.IsMg is true.
        /// </summary>
        string WtDecimal = "0";
        public string AccountName = "";
        public string City = "ALL";
        public int Days = 1;
        #endregion
        #region Constructor
        public frmRptPackingStock()
        {
            InitializeComponent();
            FormClosed += delegate { GM.ShowReport(rptView, null); };
        }

        #endregion
        #region Events

        #region FormEvents

        private void frmRptPackingStock_Load(object sender, EventArgs e)
        {
            // Reads the single rights character at position 180 of GV.UserRights and closes the
            // form at once, before any data is loaded, when the fourth flag of the rights it
            // yields is false.
            if (FentaNiaLib.Utilities.UserRightsMgmt.UserRights(GV.UserRights.Substring(180, 1))[3] == false) { this.Close(); return; }
            pnlPrint.Visible = true;
            FillComboBoxes();
            // Set after FillComboBoxes because SelectedValue can only match an item once the combo
            // has its data source.
            cmbAccountName.SelectedValue = AccID;
            SetLabelText();
            // Set before SetBg and the report run, which both read this caption; the report uses
            // it as its Title formula.
            lblFormCaption.Text = "Karigar Issue Report";
            FentaNiaLib.Utilities.FormBgSettings.SetBg(this, lblFormCaption.Text, FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 181), GV.LanguageID);
            // Centres the form on the primary screen's working area, e.g. a 1920 by 1040 area and
            // the 1182 by 720 form give (369, 160).
            this.Location = new System.Drawing.Point((Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2);
            if ((GV.IsMg == true)) { WtDecimal = "0.000"; }
            if (FromDate != null)
            {
                dtFromDate.Checked = true;
                dtFromDate.Value = (DateTime)FromDate;
            }
            else
            {
                dtFromDate.Checked = false;
                // With no caller date the from picker stays unchecked and defaults to three months
                // before today.
                dtFromDate.Value = DateTime.Today.Date.AddMonths(-3);
            }
            // End of today, 23:59:59, so a to-date filter takes in the whole current day.
            dtToDate.Value = DateTime.Today.AddHours(23).AddMinutes(59).AddSeconds(59);
            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            if (ShowOnlyReport == true)
            {
                pnlPrint.Visible = false;
                if (FromDate != null)
                {
                    dtFromDate.Checked = true;
                    dtFromDate.Value = (DateTime)FromDate;
                }
                if (ToDate != null)
                {
                    dtToDate.Checked = true;
                    dtToDate.Value = (DateTime)ToDate;
                }
                cmbAccountName.SelectedValue = AccID;
            }
            rptView.ShowLogo = false;
            // Runs the report immediately on load with the values set above.
            btnPrint_Click(null, null);
        }
        #endregion

       

        #region Methods

        private void FillComboBoxes()
        {
            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbAccountName,
              new FentaNia.BLL.ProcessMaster().GetKarigarListByProcessID(16, GV.CompanyID,GV.UserID), true, "CustName", "CustID");
              FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbItemName,GM.GetItemListByCatIDs(2,"","",-1), true, "ItemName", "ItemID");

        }
        #endregion

        #region ButtonEvents
        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

       
        #endregion

        #region Reports

        /// <summary>
        /// Shared by the Print button and the load handler. In interactive mode the fields take the
        /// picker values, and in report-only mode the caller's values stay; either way an unchecked
        /// picker turns its field into null.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (ShowOnlyReport == false)
            {
                FromDate = dtFromDate.Value;
                ToDate = dtToDate.Value;
            }
            if (dtFromDate.Checked == false) FromDate = null;
            if (dtToDate.Checked == false) ToDate = null;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            // A combo with nothing selected (index -1) sends 0 as the karigar or item filter.
            CustTypeID = Convert.ToInt64((cmbAccountName.SelectedIndex >= 0) ? cmbAccountName.SelectedValue : 0);
            FentaNia.BLL.ProcessNew obj = new FentaNia.BLL.ProcessNew();
            dtSummary = obj.GetPackingStockReport(CustTypeID, Convert.ToInt64((cmbItemName.SelectedIndex >= 0) ? cmbItemName.SelectedValue : 0), FromDate, ToDate,GV.CompanyID);
            if (dtSummary.Rows.Count == 0)
            {
                MessageBox.Show(NoRecordMatcheswithSelectedCriteria, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // In report-only mode the flag is cleared and the form closes, since there is no
                // filter panel to retry with.
                if (ShowOnlyReport == true)
                {
                    ShowOnlyReport = false;
                    imgClose_Click(null, null);
                }
            }
            else
            {
                FentaNia.Report.Reports.rptPackingStockReport reports = new FentaNia.Report.Reports.rptPackingStockReport();
                rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                // Each formula text is wrapped in single quotes so Crystal Reports reads it as a
                // string literal; an unchecked to-date gives the empty literal ''.
                reports.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text.Replace("'", "''") + "'";
                reports.DataDefinition.FormulaFields["ToDate"].Text = "'" + ((dtToDate.Checked) ? dtToDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                reports.DataDefinition.FormulaFields["Header"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                reports.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                reports.SetDataSource(dtSummary);
                GM.ShowReport(rptView, reports);
            }
        }
        #endregion

        /// <summary>
        /// Character 27 is Escape; KeyPreview on the form lets it close the form from any control.
        /// </summary>
        private void frmRptPackingStock_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)27)
            {
                imgClose_Click(sender, e);
            }
        }
        /// <summary>
        /// Ctrl+P prints and Ctrl+E exports the report shown in the viewer; plain Enter moves focus
        /// to the next tab-stop control, wrapping after the last.
        /// </summary>
        private void frmRptPackingStock_KeyDown(object sender, KeyEventArgs e)
        {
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
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }
        #endregion

        /// <summary>
        /// Runs the shared auto-complete only when the box has text, so an emptied box is left
        /// alone.
        /// </summary>
        private void cmbAccountName_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
                FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }


    }

}
