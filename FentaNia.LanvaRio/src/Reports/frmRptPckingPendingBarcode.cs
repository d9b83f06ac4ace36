/*
 * Shows a Crystal report of items still pending packing for one worker account chosen in a combo
 * box, with captions in the selected language. Callers set the public fields, then show the form.
 * Load fills the account list, sets the captions and date pickers, then calls btnPrint_Click
 * itself, so the report renders without a click. btnPrint_Click reads the combo selection, fetches
 * a DataTable through KarigarIR and binds it to a new report in the viewer. When ShowOnlyReport is
 * set, the criteria panel is hidden and an empty result closes the form.
 */
namespace FentaNia.LanvaRio.Reports
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using FentaNia.LanvaRio;
    using FentaNia.BLL;
    using FentaNia.Report.Reports;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using FentaNiaLib.Utilities;

    public partial class frmRptPckingPendingBarcode : Form
    {
        /// <summary>
        /// The public fields are set by the opening code before Load runs; Load and btnPrint_Click
        /// read ShowOnlyReport, AccID, FromDate and ToDate.
        /// </summary>
        public bool ShowOnlyReport=false;
        public bool IsShowToolbar=false;
        public int ReportType=0;
        public bool IncludeOpening=false;
        public long AccID=0;
        public long BillID=0;
        public DateTime? FromDate=null;
        public DateTime? ToDate=null;
        public int CustTypeID=0;
        public int DetailType=0;
        public bool WithSubTotal=false;
        public int Criteria=0;
        /// <summary>
        /// Both messages are filled by SetLabelText, which Load calls before btnPrint_Click, so the
        /// no-record message is ready on the first render.
        /// </summary>
        private string NoRecordMatcheswithSelectedCriteria;
        private string ReportFormatNotAvailable;
        private void SetLabelText()
        {
            // LanguageID 0 is Gujarati, 1 English and 2 Hindi; any other value keeps the designer
            // captions and leaves both message strings null.
            if (GV.LanguageID == 0)
            {
                ////Gujarati Labels
                lblAccountName.Text = GujaratiLabel._642;

                lblFromDate.Text=GujaratiLabel._101;
                lblToDate.Text=GujaratiLabel._102;

                NoRecordMatcheswithSelectedCriteria = GujaratiLabel._643;
                ReportFormatNotAvailable = GujaratiLabel._644;
            }
            else if (GV.LanguageID == 1)
            {
                ////English Labels
                lblAccountName.Text = EnglishLabel._642;

                lblFromDate.Text = EnglishLabel._101;
                lblToDate.Text = EnglishLabel._102;
                NoRecordMatcheswithSelectedCriteria = EnglishLabel._643;
                ReportFormatNotAvailable = EnglishLabel._644;
            }
            else if (GV.LanguageID == 2)
            {
                //Hindi Labels
                lblAccountName.Text = HindiLabel._642;

                lblFromDate.Text = HindiLabel._101;
                lblToDate.Text = HindiLabel._102;
                NoRecordMatcheswithSelectedCriteria = HindiLabel._643;
                ReportFormatNotAvailable = HindiLabel._644;
            }
            
        }
        private ReportDocument report = new ReportDocument();
        public System.Data.DataSet DS = new System.Data.DataSet();
        public System.Data.DataTable dtSummary = new System.Data.DataTable();
        public System.Data.DataTable dtReceipt = new System.Data.DataTable();
        /// <summary>
        /// Sent to the report as the WtDecimal formula: "0" by default, "0.000" when GV.IsMg is
        /// set.
        /// </summary>
        private string WtDecimal = "0";
        public string AccountName="";
        public string City = "ALL";
        public int Days = 1;
        public frmRptPckingPendingBarcode()
        {
            InitializeComponent();
            this.FormClosed += (s, ev) =>
            {
                ReportDocument shown = rptView.ReportSource as ReportDocument;
                if (shown != null)
                {
                    shown.Close();
                    shown.Dispose();
                }
            };
        }
        private void frmRptPckingPendingBarcode_Load(object sender, EventArgs e)
        {
            pnlPrint.Visible = true;

            FillComboBoxes();
            // Must follow FillComboBoxes, because SelectedValue can only match an item once the
            // list is bound.
            cmbAccountName.SelectedValue = AccID;

            SetLabelText();
            this.lblFormCaption.Text = "Packing Pending Barcode Report";
            FentaNiaLib.Utilities.FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 146), GV.LanguageID);

            // Centres the form on the primary working area, e.g. (1920 - 1182) / 2 = 369 pixels
            // from the left.
            this.Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2);

            if (GV.IsMg)
            {
                WtDecimal = "0.000";
            }

            if (FromDate != null)
            {
                dtFromDate.Checked = true;
                dtFromDate.Value = FromDate.Value;
            }
            else
            {
                dtFromDate.Checked = false;
                // With no caller date, the picker shows three months back but stays unchecked, so
                // btnPrint_Click turns it into null.
                dtFromDate.Value = DateTime .Today.Date.AddMonths(-3);
            }
           
            // 23:59:59 makes a checked to-date cover the whole of today.
            dtToDate.Value = DateTime.Today.AddHours(23).AddMinutes(59).AddSeconds(59);

            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            if (ShowOnlyReport)
            {
                pnlPrint.Visible = false;

                // In report-only mode, the caller's dates are applied again, and this is the only
                // place ToDate reaches the picker.
                if (FromDate != null)
                {
                    dtFromDate.Checked = true;
                    dtFromDate.Value = FromDate.Value;
                }

                if (ToDate != null)
                {
                    dtToDate.Checked = true;
                    dtToDate.Value = ToDate.Value;
                }

                cmbAccountName.SelectedValue = AccID;
            }
            rptView.ShowLogo = false;

            // Renders right away with null arguments, as the handler does not use its sender.
            btnPrint_Click(null, null);
        }

        private void FillComboBoxes()
        {
            ComboUtils.FillComboBox(cmbAccountName, new ProcessMaster().GetKarigarListByProcessID(0, GV.CompanyID, GV.UserID), true, "CustName", "CustID");
        }

        private void imgClose_Click(object sender,EventArgs e)
        {
            this.Close();
        }
        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // In report-only mode the caller's dates are kept; otherwise they are read from the
            // pickers.
            if (!ShowOnlyReport)
            {
                FromDate = dtFromDate.Value;
                ToDate = dtToDate.Value;
            }
            
                // An unchecked picker clears its date in both modes.
                if (!dtFromDate.Checked)
                    FromDate =null;
                if (!dtToDate.Checked)
                    ToDate = null;
                
            this.Cursor = Cursors.Default;
            
            // SelectedIndex is -1 when AccID or typed text matches no item; the account id then
            // falls back to 0.
            CustTypeID = Convert .ToInt32(cmbAccountName.SelectedIndex>=0?cmbAccountName.SelectedValue:0);

            FentaNia.BLL.KarigarIR bll = new KarigarIR();

            // The query gets only the account and the company.
            dtSummary = bll.GetPackingPendingBarcodeReport(CustTypeID, GV.CompanyID);

            if (dtSummary.Rows.Count == 0)
            {    
                MessageBox.Show(NoRecordMatcheswithSelectedCriteria, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // The panel is hidden in this mode, so the flag is cleared and the form closes
                // instead of showing an empty viewer.
                if (ShowOnlyReport)
                {
                    ShowOnlyReport = false;
                    this.imgClose_Click(null, null);
                }
                return;
            }

            rptPackingPendingBarcodeNew r = new rptPackingPendingBarcodeNew();

            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            // Each formula value is wrapped in single quotes so Crystal reads it as a string
            // literal; ToDate is blank when unchecked, else dd/MM/yyyy.
            r.DataDefinition.FormulaFields["Title"].Text = "'" + this.lblFormCaption.Text + "'";
            r.DataDefinition.FormulaFields["ToDate"].Text = "'" + (dtToDate.Checked ? dtToDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
            r.DataDefinition.FormulaFields["Header"].Text = "'" + (GV.BillTitle2 ?? "").Replace("'", "''") + "'";
            r.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
            // The formulas are set first, then the data, and the viewer is given the finished
            // report last.
            r.SetDataSource(dtSummary);
            ReportDocument previous = rptView.ReportSource as ReportDocument;
            rptView.ReportSource = r;
            if (previous != null)
            {
                previous.Close();
                previous.Dispose();
            }
        }

        private void frmRptPckingPendingBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Char 27 is Escape; KeyPreview lets the form see it before the focused control does.
            if (e.KeyChar == 27)
            {
                this.imgClose_Click(sender, e);
            }
        }
        private void frmRptPckingPendingBarcode_KeyDown(object sender, KeyEventArgs e)
        {

            // Ctrl+P and Ctrl+E are tested separately; Enter moves focus like Tab only when Ctrl+E
            // did not match.
            if (e.Control && e.KeyCode == Keys.P)
            {
                rptView.PrintReport();
            }
            if (e.Control && e.KeyCode == Keys.E)
            {
                rptView.ExportReport();
            }
            else if (e.KeyCode == Keys.Enter)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        private void cmbAccountName_KeyUp(object sender, KeyEventArgs e)
        {
            // Autocomplete is skipped while the text is empty.
            if (((ComboBox)sender).Text != "")
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }
    }
}
