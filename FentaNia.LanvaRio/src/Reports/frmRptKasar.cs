/*
 * Shows the kasar entries of one customer account in an embedded Crystal Reports viewer. On load
 * the form checks the user's rights, fills the account list and localises the labels. It then sets
 * the date pickers from the caller's FromDate, ToDate and AccID, or from defaults, and at once
 * runs the same handler the Print button uses. That handler turns the pickers into nullable bounds
 * and asks Bill for the rows. If none come back it shows a warning; otherwise it binds a new
 * crptKasar report with title, date and company formula fields. A caller can preset the public
 * fields before showing the form, and ShowOnlyReport hides the filter panel so only the report
 * appears.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FentaNiaLib.Utilities;
using FentaNia.BLL;
using FentaNia.CollapsiblePanel;
using FentaNiaLib;
using FentaNia.BOProperties;
using Bill = FentaNia.BLL.Bill;
using UserMgmt = FentaNia.BLL.UserMgmt;

namespace FentaNia.LanvaRio.Reports
{
    public class frmRptKasar : Form
    {


        private CrystalDecisions.CrystalReports.Engine.ReportDocument report = new CrystalDecisions.CrystalReports.Engine.ReportDocument();

        public DataSet DS = new DataSet();
        public DataTable dtSummary = new DataTable();
        public DataTable dtReceipt = new DataTable();
        /// <summary>
        /// Format passed to the report's WtDecimal formula; it stays "0" unless GV.IsMg is set on
        /// load, when it becomes "0.000".
        /// </summary>
        private string WtDecimal = "0";
        public string AccountName = "";
        public string City = "ALL";
        public int Days = 1;
        /// <summary>
        /// When set before the form loads, the filter panel is hidden and the preset dates and
        /// account drive the report; an empty result then closes the form after the warning.
        /// </summary>
        public bool ShowOnlyReport;
        public bool IsShowToolbar;
        public int ReportType;
        public bool IncludeOpening;
        public long AccID;
        public long BillID;
        /// <summary>
        /// Nullable query bounds where null means that side of the range is open; btnPrint_Click
        /// overwrites them from the pickers unless ShowOnlyReport is set.
        /// </summary>
        public DateTime? FromDate;
        public DateTime? ToDate;
        /// <summary>
        /// Overwritten by btnPrint_Click with the selected combo value and passed as the first
        /// argument to GetKasarForReport.
        /// </summary>
        public int CustTypeID;
        public int DetailType;
        public bool WithSubTotal;
        public int Criteria;

        private IContainer components;
        private BindingSource dtECRBindingSource;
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
        private Panel pnlPrint;
        private Button btnSearch;
        private BindingSource tableBindingSource;
        private Label lblFromDate;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer rptView;
        private Label lblToDate;
        private DateTimePicker dtToDate;
        private DateTimePicker dtFromDate;
        private ComboBox cmbAccountName;
        private Label lblAccountName;
        private FentaNia.Report.Reports.RptRegisterDetails RptRegisterDetails1;
        private FentaNia.Report.Reports.RptRegisterDetails RptRegisterDetails2;
        private FentaNia.Report.Reports.crptKasar crptKasar1;

        public frmRptKasar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Picks the label set by GV.LanguageID (0, 1 or 2); any other value keeps the designer
        /// texts and leaves both message strings null.
        /// </summary>
        private void SetLabelText()
        {
            if (GV.LanguageID == 0) // Gujarati
            {
                lblAccountName.Text = GujaratiLabel._642;
                lblFromDate.Text = GujaratiLabel._101;
                lblToDate.Text = GujaratiLabel._102;
                NoRecordMatcheswithSelectedCriteria = GujaratiLabel._643;
                ReportFormatNotAvailable = GujaratiLabel._644;
            }
            else if (GV.LanguageID == 1) // English
            {
                lblAccountName.Text = EnglishLabel._642;
                lblFromDate.Text = EnglishLabel._101;
                lblToDate.Text = EnglishLabel._102;
                NoRecordMatcheswithSelectedCriteria = EnglishLabel._643;
                ReportFormatNotAvailable = EnglishLabel._644;
            }
            else if (GV.LanguageID == 2) // Hindi
            {
                lblAccountName.Text = HindiLabel._642;
                lblFromDate.Text = HindiLabel._101;
                lblToDate.Text = HindiLabel._102;
                NoRecordMatcheswithSelectedCriteria = HindiLabel._643;
                ReportFormatNotAvailable = HindiLabel._644;
            }
        }
        /// <summary>
        /// Filled by SetLabelText; NoRecordMatcheswithSelectedCriteria is the warning
        /// btnPrint_Click shows when no rows come back.
        /// </summary>
        private string NoRecordMatcheswithSelectedCriteria, ReportFormatNotAvailable;

        private void frmRptKasar_Load(object sender, EventArgs e)
        {
            // The rights string is tested at a fixed position; if that flag is false the form
            // closes and returns before anything is loaded.
            if (!FentaNiaLib.Utilities.UserRightsMgmt.UserRights(GV.UserRights.Substring(186, 1))[3])
            {
                Close(); return;
            }
            pnlPrint.Visible = true;
            FillComboBoxes();
            // Set after FillComboBoxes so the list is already bound when the preselection is
            // applied.
            cmbAccountName.SelectedValue = AccID;
            SetLabelText();
            lblFormCaption.Text = "Kasar Report" ;

            FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 187), GV.LanguageID);

            // Centres the borderless form in the primary screen's working area, e.g. a working
            // width of 1366 and a form width of 1182 give x = (1366 - 1182) / 2 = 92.
            this.Location = new System.Drawing.Point((Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2);

            if (GV.IsMg) WtDecimal = "0.000";
            // With no preset start the picker is unticked, giving an open lower bound, but it
            // still shows three months back as a ready default if the user ticks it.
            if (FromDate.HasValue)
            {
                dtFromDate.Checked = true;
                dtFromDate.Value = FromDate.Value;
            }
            else
            {
                dtFromDate.Checked = false;
                dtFromDate.Value = DateTime.Today.Date.AddMonths(-3);
            }
            // End of today at 23:59:59, so entries made later today still fall inside the range.
            if (ToDate.HasValue)
            {
                dtToDate.Checked = true;
                dtToDate.Value = ToDate.Value;
            }
            else
                dtToDate.Value = DateTime.Today.AddHours(23).AddMinutes(59).AddSeconds(59);

            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            // Where the caller gave dates, the pickers are ticked so btnPrint_Click keeps those
            // dates instead of nulling them.
            if (ShowOnlyReport)
            {
                pnlPrint.Visible = false;
                if (FromDate.HasValue)
                {
                    dtFromDate.Checked = true;
                    dtFromDate.Value = FromDate.Value;
                }
                if (ToDate.HasValue)
                {
                    dtToDate.Checked = true;
                    dtToDate.Value = ToDate.Value;
                }
                cmbAccountName.SelectedValue = AccID;
            }

            rptView.ShowLogo = false;

            // Runs the report at once with the initial filters; btnPrint_Click does not use its
            // sender or args.
            btnPrint_Click(null, null);
    
        }

        private void FillComboBoxes()
        {
            // Loads the customer list, passing GV.ShowCityWithAccName through; CustName is
            // displayed and CustID is the value.
            DataTable dtCustomers = GM.GetCustomerList(0, 0, "", GV.ShowCityWithAccName, 0);
            ComboUtils.FillComboBox(cmbAccountName, dtCustomers, true, "CustName", "CustID");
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
            // In normal mode the pickers supply the dates; in ShowOnlyReport mode the caller's
            // values are kept.
            if (!ShowOnlyReport)
            {
                FromDate = dtFromDate.Value; ToDate = dtToDate.Value;
            }
            // An unticked picker always clears its bound, even in ShowOnlyReport mode, so the
            // query receives null for that open side.
            if (!dtFromDate.Checked) FromDate = null;
            if (!dtToDate.Checked) ToDate = null;
          

            this.Cursor = Cursors.Default;
      
            // With nothing selected (index -1), 0 is passed; otherwise the combo's CustID value is
            // used.
            CustTypeID = Convert.ToInt32((cmbAccountName.SelectedIndex >= 0) ? cmbAccountName.SelectedValue : 0);

            dtSummary = new Bill().GetKasarForReport(CustTypeID, FromDate, ToDate, GV.CompanyID, GV.IsCombinePaymentReceipt);

            if (dtSummary.Rows.Count == 0)
            {
                MessageBox.Show(NoRecordMatcheswithSelectedCriteria, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // In ShowOnlyReport mode there is no filter panel to retry with, so the flag is
                // cleared and the form closes.
                if (this.ShowOnlyReport) { ShowOnlyReport = false; imgClose_Click(null, null); }
            }
            else
            {
                report.Close();
                report.Dispose();
                report = new FentaNia.Report.Reports.crptKasar();
                rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                // Formula fields take Crystal formula text, so each value is wrapped in single
                // quotes to become a string literal; an unticked picker yields '' as an empty
                // literal.
                report.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                // Whether a date is printed follows the picker's Checked state, not FromDate.
                report.DataDefinition.FormulaFields["FromDate"].Text = "'" + (dtFromDate.Checked ? dtFromDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                report.DataDefinition.FormulaFields["ToDate"].Text = "'" + (dtToDate.Checked ? dtToDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                report.DataDefinition.FormulaFields["Header"].Text = "'" + (GV.BillTitle2 ?? "").Replace("'", "''") + "'";
                report.DataDefinition.FormulaFields["CompanyName"].Text = "'" + (GV.BillTitle ?? "").Replace("'", "''") + "'";
                report.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";

                // A new report instance is bound on every run, replacing the designer's crptKasar1
                // as the viewer source.
                report.SetDataSource(dtSummary);
                rptView.ReportSource = report;
            }
        }


       
      
        /// <summary>
        /// KeyPreview is on, so Escape (char 27) closes the form from whichever control has focus.
        /// </summary>
        private void frmRptKasar_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27)
            {
                imgClose_Click(sender, e);
            }
        }

        /// <summary>
        /// Ctrl+P prints and Ctrl+E exports the viewer's current report; Enter moves focus to the
        /// next tab stop, wrapping at the end.
        /// </summary>
        private void frmRptKasar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.P) rptView.PrintReport();
            else if (e.Control && e.KeyCode == Keys.E) rptView.ExportReport();
            if (e.KeyCode == Keys.Enter)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        private void cmbAccountName_KeyUp(object sender, KeyEventArgs e)
        {
            // Auto-completion runs only when the combo holds text.
            if (((ComboBox)sender).Text != "")
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            if (disposing)
            {
                report.Close();
                report.Dispose();
            }
        }

        /// <summary>
        /// Lays out the filter panel above the viewer and the custom title-bar images. It also
        /// wires the Print button to btnPrint_Click and hooks up the Load and key handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRptKasar));
            this.tableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pnlPrint = new System.Windows.Forms.Panel();
            this.cmbAccountName = new System.Windows.Forms.ComboBox();
            this.lblAccountName = new System.Windows.Forms.Label();
            this.lblToDate = new System.Windows.Forms.Label();
            this.dtToDate = new System.Windows.Forms.DateTimePicker();
            this.dtFromDate = new System.Windows.Forms.DateTimePicker();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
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
            this.dtECRBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rptView = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.crptKasar1 = new FentaNia.Report.Reports.crptKasar();
            this.RptRegisterDetails2 = new FentaNia.Report.Reports.RptRegisterDetails();
            this.RptRegisterDetails1 = new FentaNia.Report.Reports.RptRegisterDetails();
            ((System.ComponentModel.ISupportInitialize)(this.tableBindingSource)).BeginInit();
            this.pnlPrint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtECRBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // tableBindingSource
            // 
            this.tableBindingSource.DataMember = "table";
            // 
            // pnlPrint
            // 
            this.pnlPrint.Controls.Add(this.cmbAccountName);
            this.pnlPrint.Controls.Add(this.lblAccountName);
            this.pnlPrint.Controls.Add(this.lblToDate);
            this.pnlPrint.Controls.Add(this.dtToDate);
            this.pnlPrint.Controls.Add(this.dtFromDate);
            this.pnlPrint.Controls.Add(this.lblFromDate);
            this.pnlPrint.Controls.Add(this.btnSearch);
            this.pnlPrint.Location = new System.Drawing.Point(12, 26);
            this.pnlPrint.Name = "pnlPrint";
            this.pnlPrint.Size = new System.Drawing.Size(1159, 66);
            this.pnlPrint.TabIndex = 2;
            // 
            // cmbAccountName
            // 
            this.cmbAccountName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbAccountName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAccountName.FormattingEnabled = true;
            this.cmbAccountName.Location = new System.Drawing.Point(162, 3);
            this.cmbAccountName.Name = "cmbAccountName";
            this.cmbAccountName.Size = new System.Drawing.Size(259, 21);
            this.cmbAccountName.TabIndex = 308;
            this.cmbAccountName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbAccountName_KeyUp);
            // 
            // lblAccountName
            // 
            this.lblAccountName.AutoSize = true;
            this.lblAccountName.Location = new System.Drawing.Point(7, 6);
            this.lblAccountName.Name = "lblAccountName";
            this.lblAccountName.Size = new System.Drawing.Size(78, 13);
            this.lblAccountName.TabIndex = 307;
            this.lblAccountName.Text = "Account Name";
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.Location = new System.Drawing.Point(465, 36);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(52, 13);
            this.lblToDate.TabIndex = 306;
            this.lblToDate.Text = "To Date :";
            this.lblToDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dtToDate
            // 
            this.dtToDate.Checked = false;
            this.dtToDate.CustomFormat = "dd/MM/yyyy";
            this.dtToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtToDate.Location = new System.Drawing.Point(563, 32);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.ShowCheckBox = true;
            this.dtToDate.Size = new System.Drawing.Size(149, 20);
            this.dtToDate.TabIndex = 305;
            // 
            // dtFromDate
            // 
            this.dtFromDate.Checked = false;
            this.dtFromDate.CustomFormat = "dd/MM/yyyy";
            this.dtFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtFromDate.Location = new System.Drawing.Point(163, 32);
            this.dtFromDate.Name = "dtFromDate";
            this.dtFromDate.ShowCheckBox = true;
            this.dtFromDate.Size = new System.Drawing.Size(156, 20);
            this.dtFromDate.TabIndex = 304;
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.Location = new System.Drawing.Point(5, 36);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(59, 13);
            this.lblFromDate.TabIndex = 303;
            this.lblFromDate.Text = "From Date:";
            this.lblFromDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(776, 31);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 6;
            this.btnSearch.Text = "Print";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // imgMin
            // 
            this.imgMin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgMin.Location = new System.Drawing.Point(73, 1);
            this.imgMin.Margin = new System.Windows.Forms.Padding(0);
            this.imgMin.Name = "imgMin";
            this.imgMin.Size = new System.Drawing.Size(23, 23);
            this.imgMin.TabIndex = 68;
            this.imgMin.TabStop = false;
            this.imgMin.Click += new System.EventHandler(this.imgMin_Click);
            // 
            // imgIcon
            // 
            this.imgIcon.Image = global::FentaNia.LanvaRio.Properties.Resources.Icon;
            this.imgIcon.Location = new System.Drawing.Point(0, 1);
            this.imgIcon.Margin = new System.Windows.Forms.Padding(0);
            this.imgIcon.Name = "imgIcon";
            this.imgIcon.Size = new System.Drawing.Size(23, 23);
            this.imgIcon.TabIndex = 65;
            this.imgIcon.TabStop = false;
            // 
            // lblFormCaption
            // 
            this.lblFormCaption.AutoSize = true;
            this.lblFormCaption.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFormCaption.ForeColor = System.Drawing.Color.White;
            this.lblFormCaption.Image = global::FentaNia.LanvaRio.Properties.Resources.TitleBar;
            this.lblFormCaption.Location = new System.Drawing.Point(27, 5);
            this.lblFormCaption.Name = "lblFormCaption";
            this.lblFormCaption.Size = new System.Drawing.Size(52, 16);
            this.lblFormCaption.TabIndex = 0;
            this.lblFormCaption.Text = "label8";
            this.lblFormCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // imgBottomLine
            // 
            this.imgBottomLine.Location = new System.Drawing.Point(9, 12);
            this.imgBottomLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomLine.Name = "imgBottomLine";
            this.imgBottomLine.Size = new System.Drawing.Size(5, 5);
            this.imgBottomLine.TabIndex = 73;
            this.imgBottomLine.TabStop = false;
            // 
            // imgRightLine
            // 
            this.imgRightLine.Location = new System.Drawing.Point(12, 2);
            this.imgRightLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgRightLine.Name = "imgRightLine";
            this.imgRightLine.Size = new System.Drawing.Size(5, 23);
            this.imgRightLine.TabIndex = 72;
            this.imgRightLine.TabStop = false;
            // 
            // imgBottomRightCorner
            // 
            this.imgBottomRightCorner.Location = new System.Drawing.Point(23, 12);
            this.imgBottomRightCorner.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomRightCorner.Name = "imgBottomRightCorner";
            this.imgBottomRightCorner.Size = new System.Drawing.Size(5, 5);
            this.imgBottomRightCorner.TabIndex = 71;
            this.imgBottomRightCorner.TabStop = false;
            // 
            // imgBottomLeftCorner
            // 
            this.imgBottomLeftCorner.Location = new System.Drawing.Point(0, 12);
            this.imgBottomLeftCorner.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomLeftCorner.Name = "imgBottomLeftCorner";
            this.imgBottomLeftCorner.Size = new System.Drawing.Size(5, 5);
            this.imgBottomLeftCorner.TabIndex = 70;
            this.imgBottomLeftCorner.TabStop = false;
            // 
            // imgLeftLine
            // 
            this.imgLeftLine.Location = new System.Drawing.Point(0, 2);
            this.imgLeftLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgLeftLine.Name = "imgLeftLine";
            this.imgLeftLine.Size = new System.Drawing.Size(5, 23);
            this.imgLeftLine.TabIndex = 69;
            this.imgLeftLine.TabStop = false;
            // 
            // imgClose
            // 
            this.imgClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgClose.Location = new System.Drawing.Point(94, 1);
            this.imgClose.Margin = new System.Windows.Forms.Padding(0);
            this.imgClose.Name = "imgClose";
            this.imgClose.Size = new System.Drawing.Size(23, 23);
            this.imgClose.TabIndex = 67;
            this.imgClose.TabStop = false;
            this.imgClose.Click += new System.EventHandler(this.imgClose_Click);
            // 
            // imgTitle
            // 
            this.imgTitle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.imgTitle.ErrorImage = ((System.Drawing.Image)(resources.GetObject("imgTitle.ErrorImage")));
            this.imgTitle.Location = new System.Drawing.Point(23, 1);
            this.imgTitle.Margin = new System.Windows.Forms.Padding(0);
            this.imgTitle.Name = "imgTitle";
            this.imgTitle.Size = new System.Drawing.Size(423, 23);
            this.imgTitle.TabIndex = 66;
            this.imgTitle.TabStop = false;
            // 
            // dtECRBindingSource
            // 
            this.dtECRBindingSource.DataMember = "dsECR";
            // 
            // rptView
            // 
            this.rptView.ActiveViewIndex = 0;
            this.rptView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rptView.Cursor = System.Windows.Forms.Cursors.Default;
            this.rptView.DisplayStatusBar = false;
            this.rptView.Location = new System.Drawing.Point(9, 96);
            this.rptView.Name = "rptView";
            this.rptView.ReportSource = this.crptKasar1;
            this.rptView.Size = new System.Drawing.Size(1162, 634);
            this.rptView.TabIndex = 74;
            this.rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            // 
            // frmRptKasar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1182, 720);
            this.Controls.Add(this.rptView);
            this.Controls.Add(this.pnlPrint);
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
            this.Name = "frmRptKasar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmRptECR";
            this.Load += new System.EventHandler(this.frmRptKasar_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRptKasar_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmRptKasar_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.tableBindingSource)).EndInit();
            this.pnlPrint.ResumeLayout(false);
            this.pnlPrint.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtECRBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
