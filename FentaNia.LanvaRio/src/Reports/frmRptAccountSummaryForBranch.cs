/*
 * Shows party account reports in a borderless form, either as a Crystal Reports document in
 * rptView or as a grid of balances per branch in grdDetails. Callers set the public fields first:
 * ReportType, IsBranch, ShowOnlyReport, the date range, the filters and, for non-summary types,
 * dtSummary itself. The Load handler then sets captions for GV.LanguageID, checks the page right
 * for the report type, and runs either btnPrint_Click or btnSearch_Click. btnPrint_Click fetches
 * summary data, chooses a report class from ReportType, CustTypeID and the format strings in GV,
 * fills its formula fields, binds dtSummary and can hand the report to a PDF export.
 * btnSearch_Click fills the same dtSummary but binds it to the grid, whose double-click opens a
 * nested copy of this form or the account editor.
 */
using System;
using System.Windows.Forms;

namespace FentaNia.LanvaRio.Reports
{
    #region Used Namespace
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using FentaNia.BLL;

    using FentaNiaLib.Utilities;
    #endregion

    public partial class frmRptAccountSummaryForBranch : System.Windows.Forms.Form
    {

        #region Delcaration

        #region Parameters
        /// <summary>
        /// When true, Load hides the filter panel, copies FromDate and ToDate into the pickers and
        /// goes straight to btnPrint_Click. btnPrint_Click then keeps the caller's dates instead of
        /// reading the pickers, and Esc closes the whole form rather than switching to the grid.
        /// </summary>
        public bool ShowOnlyReport = false;
        public bool IsShowToolbar = false;
        /// <summary>
        /// Drives the caption, the rights page and the report branch: 0 summary, 1 account details,
        /// 2 account statement, 3 carry-forward statement. Type 3 gets its caption text in Load,
        /// not in SetLabelText.
        /// </summary>
        public int ReportType = 0;
        // 0 - Account Summary
        public bool IncludeOpening = false;
        /// <summary>
        /// In DirectExport mode a non-zero value makes btnPrint_Click call FillComboBoxes again.
        /// The grid's print column sets it from gcCustID on the nested form it opens.
        /// </summary>
        public long AccID = 0;
        public long BillID = 0;
        /// <summary>
        /// When null, Load leaves the from-date picker unchecked and shows a date three months
        /// back. Unless ShowOnlyReport is set, btnPrint_Click overwrites it from the picker, so its
        /// value is sent to the summary queries even when the picker is unchecked.
        /// </summary>
        public DateTime? FromDate = null;
        /// <summary>
        /// Each summary fetch resets this to null and sets it only when the to-date picker is
        /// checked. The queries themselves receive dtToDate.Value, not this field.
        /// </summary>
        public DateTime? ToDate = null;
        /// <summary>
        /// Value 3 selects the Karigar variant of the summary, account-details and statement
        /// reports. The value is also passed to both summary queries.
        /// </summary>
        public int CustTypeID = 0;
        public int SubTypeID = 0;
        /// <summary>
        /// For ReportType 2, DetailType 3 or 2 adds a suffix to the caption. Values 0 and 1 use the
        /// date-wise formats, and any other value uses the Cr/Db statement formats. Criteria is
        /// passed only to the summary queries.
        /// </summary>
        public int DetailType = 0, Criteria = 0;
        /// <summary>
        /// Reaches only the WithSubTotal formula of the Cr/Db statement reports, as the text 'True'
        /// or 'False'.
        /// </summary>
        public bool WithSubTotal = false;
        /// <summary>
        /// Reaches only the IsBranchWise formula of rptAccountSummaryForBranch, as 'True' or
        /// 'False' from bool.ToString.
        /// </summary>
        public bool IsBranchWise = false;
        private bool IsPrint = false;
        /// <summary>
        /// Text sent to every report's WtDecimal formula. Load changes it from "0" to "0.000" when
        /// GV.IsMg is true, so it must be set before any report is built.
        /// </summary>
        private string WtDecimal = "0";
        /// <summary>
        /// Holds the last document built for ReportType 1 or 2, and this is what DirectExport
        /// passes to CommonFunctions.ExportToPDF. The ReportType 0 and 3 branches never assign it,
        /// so it keeps its earlier value there.
        /// </summary>
        private CrystalDecisions.CrystalReports.Engine.ReportDocument report = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
        public DataSet DS = new DataSet();
        /// <summary>
        /// The one table behind both views. For ReportType 0 the summary queries replace it; for
        /// the other types the caller supplies it before the form loads. It is bound to the Crystal
        /// report and to grdDetails.
        /// </summary>
        public DataTable dtSummary = new DataTable();
        public DataTable dtReceipt = new DataTable();
        public bool WithDetails = true;
        /// <summary>
        /// Passed only to GetRptAccountSummary (the IsBranch path), not to
        /// GetRptAccountSummaryForBranch.
        /// </summary>
        public string CustTypeIDs = "";
        /// <summary>
        /// True means GetRptAccountSummary, the rptAccountSummary or Karigar report, and a hidden
        /// Branchnm column. False means GetRptAccountSummaryForBranch, rptAccountSummaryForBranch,
        /// and the grid shown first at load with Branchnm visible.
        /// </summary>
        public bool IsBranch = true;
        /// <summary>
        /// A filter for both summary queries. It is also printed through the AccountName formula of
        /// the ReportType 2 reports.
        /// </summary>
        public string AccountName = "";
        /// <summary>
        /// Passed as is to the summary queries. The nested form opened from the grid sets it to an
        /// empty string instead of "ALL".
        /// </summary>
        public string City = "ALL";
        public int Days = 1;
        /// <summary>
        /// When true, btnPrint_Click first repeats the captions and the rights check, and after
        /// building it exports the report and fills WhatsappFileName.
        /// </summary>
        public bool DirectExport=false;
        /// <summary>
        /// Filled only on export as Application.StartupPath + "\" + trimmed caption + ".pdf". For
        /// example, the caption "Account Details " gives "&lt;startup&gt;\Account Details.pdf". The
        /// caller reads it after btnPrint_Click returns.
        /// </summary>
        public string WhatsappFileName = "";
        #endregion

        #region Variables
        /// <summary>
        /// Localized by SetLabelText and null until that runs. Its use sits under the row-count
        /// check in btnPrint_Click.
        /// </summary>
        private string NoRecordMatcheswithSelectedCriteria;
        /// <summary>
        /// Localized by SetLabelText. It is shown just before the form closes whenever the GV
        /// format string for the chosen report type matches none of the known values.
        /// </summary>
        private string ReportFormatNotAvailable;
        #endregion
        #region Controls
        private System.Windows.Forms.BindingSource dtECRBindingSource;
        private System.Windows.Forms.PictureBox imgMin;
        private System.Windows.Forms.PictureBox imgIcon;
        private System.Windows.Forms.Label lblFormCaption;
        private System.Windows.Forms.PictureBox imgBottomLine;
        private System.Windows.Forms.PictureBox imgRightLine;
        private System.Windows.Forms.PictureBox imgBottomRightCorner;
        private System.Windows.Forms.PictureBox imgBottomLeftCorner;
        private System.Windows.Forms.PictureBox imgLeftLine;
        private System.Windows.Forms.PictureBox imgClose;
        private System.Windows.Forms.PictureBox imgTitle;
        private System.Windows.Forms.Panel pnlPrint;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.BindingSource tableBindingSource;
        private System.Windows.Forms.Label lblFromDate;
        /// <summary>
        /// Shares its area with grdDetails. Every handler sets one visible and hides the other, so
        /// only one view shows at a time.
        /// </summary>
        private CrystalDecisions.Windows.Forms.CrystalReportViewer rptView;
        private System.Windows.Forms.Label lblToDate;
        /// <summary>
        /// Has a check box. Checked decides whether the to-date is printed in the report header,
        /// and on summary fetches whether ToDate is kept.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtToDate;
        /// <summary>
        /// Has a check box, unchecked in the designer. Checked decides whether the from-date is
        /// printed in the report header.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtFromDate;
        private FentaNia.Report.Reports.rptProfit crptProfit2;
        private FentaNia.Report.Reports.rptProfit crptProfit1;
        private System.Windows.Forms.Label lblAccountName;
        private FentaNia.Report.Reports.RptRegisterDetails RptRegisterDetails1;
        private FentaNia.Report.Reports.RptRegisterDetails RptRegisterDetails2;
        private FentaNia.Report.Reports.rptAccountSummary rptAccountSummary1;
        private Button btnSearch;
        /// <summary>
        /// Its columns bind by DataPropertyName to dtSummary columns such as CustID, CustName, B0F
        /// to B10A, TotalFine and TotalCash. A table without one of these names leaves that column
        /// empty.
        /// </summary>
        private DataGridView grdDetails;
        private DataGridViewCheckBoxColumn gcSelect;
        private DataGridViewTextBoxColumn gcCustID;
        private DataGridViewTextBoxColumn gcCustType;
        private DataGridViewTextBoxColumn gcCustName;
        private DataGridViewTextBoxColumn gcCode;
        private DataGridViewTextBoxColumn gcContactPerson;
        private DataGridViewTextBoxColumn gcAddress1;
        private DataGridViewTextBoxColumn gcAddress2;
        private DataGridViewTextBoxColumn gcAddress3;
        private DataGridViewTextBoxColumn gcCity;
        private DataGridViewTextBoxColumn gcPincode;
        private DataGridViewTextBoxColumn gcPhone;
        private DataGridViewTextBoxColumn gcMobile;
        private DataGridViewTextBoxColumn gcRemarks;
        private DataGridViewTextBoxColumn gcCreditLimitFine;
        private DataGridViewTextBoxColumn gcCreditDays;
        private DataGridViewTextBoxColumn gcCrTerm;
        private DataGridViewTextBoxColumn gcDbTerm;
        /// <summary>
        /// Load flips its Visible flag from IsBranch: hidden for the single-branch summary, shown
        /// for the per-branch grid.
        /// </summary>
        private DataGridViewTextBoxColumn Branchnm;
        private DataGridViewTextBoxColumn ParentAccID;
        /// <summary>
        /// gcBr0 to gcBr10 come in pairs per branch index: Fine columns use format N3 and Amount
        /// columns N2, with "0" for nulls. Only the index-0 pair and the totals are visible from
        /// the designer.
        /// </summary>
        private DataGridViewTextBoxColumn gcBr0Fine;
        private DataGridViewTextBoxColumn gcBr0Amount;
        private DataGridViewTextBoxColumn gcBr1Fine;
        private DataGridViewTextBoxColumn gcBr1Amount;
        private DataGridViewTextBoxColumn gcBr2Fine;
        private DataGridViewTextBoxColumn gcBr2Amount;
        private DataGridViewTextBoxColumn gcBr3Fine;
        private DataGridViewTextBoxColumn gcBr3Amount;
        private DataGridViewTextBoxColumn gcBr4Fine;
        private DataGridViewTextBoxColumn gcBr4Amount;
        private DataGridViewTextBoxColumn gcBr5Fine;
        private DataGridViewTextBoxColumn gcBr5Amount;
        private DataGridViewTextBoxColumn gcBr6Fine;
        private DataGridViewTextBoxColumn gcBr6Amount;
        private DataGridViewTextBoxColumn gcBr7Fine;
        private DataGridViewTextBoxColumn gcBr7Amount;
        private DataGridViewTextBoxColumn gcBr8Fine;
        private DataGridViewTextBoxColumn gcBr8Amount;
        private DataGridViewTextBoxColumn gcBr9Fine;
        private DataGridViewTextBoxColumn gcBr9Amount;
        private DataGridViewTextBoxColumn gcBr10Fine;
        private DataGridViewTextBoxColumn gcBr10Amount;
        private DataGridViewTextBoxColumn gcTotalFine;
        private DataGridViewTextBoxColumn gcTotalAmount;
        private DataGridViewTextBoxColumn AcTypeID;
        /// <summary>
        /// A double-click on this column opens an account-details report for the row instead of the
        /// account editor.
        /// </summary>
        private DataGridViewImageColumn gcPrint;
        private TextBox txtSearch;
        private CheckedListBox chkBranchList;
        #endregion
        #endregion

        /// <summary>
        /// Chooses the label table from GV.LanguageID: 0 GujaratiLabel, 1 EnglishLabel, 2
        /// HindiLabel. Any other value leaves the designer caption and both message fields null. It
        /// must run before a report is built, because lblFormCaption.Text becomes the Title formula
        /// and the export file name.
        /// </summary>
        private void SetLabelText()
        {
            if (GV.LanguageID == 0)
            {
                // Only ReportTypes 0 to 2 have captions here. Type 3 keeps the previous caption
                // text until Load sets its own text.
                if (ReportType == 0)
                {
                    lblFormCaption.Text = GujaratiLabel._100; //"Account Summary"
                }
                else if (ReportType == 1)
                {
                    lblFormCaption.Text = GujaratiLabel._641; // Account Details
                }
                else if (ReportType == 2)
                {
                    lblFormCaption.Text = GujaratiLabel._640; //Account Statement
                }

                lblAccountName.Text = GujaratiLabel._642; //"Account Name :"
                lblFromDate.Text = GujaratiLabel._101; // "From Date :"
                lblToDate.Text = GujaratiLabel._102; // "To Date :
                // These two message texts come from the same table as the captions, so prompts
                // follow the chosen language.
                NoRecordMatcheswithSelectedCriteria = GujaratiLabel._643;
                ReportFormatNotAvailable = GujaratiLabel._644;
            }
            else if (GV.LanguageID == 1)
            {
                if (ReportType == 0)
                {
                    lblFormCaption.Text = EnglishLabel._100; //"Account Summary"
                }
                else if (ReportType == 1)
                {
                    lblFormCaption.Text = EnglishLabel._641; // Account Details
                }
                else if (ReportType == 2)
                {
                    lblFormCaption.Text = EnglishLabel._640; //Account Statement
                }

                lblAccountName.Text = EnglishLabel._642; //"Account Name :"
                lblFromDate.Text = EnglishLabel._101; // "From Date :"
                lblToDate.Text = EnglishLabel._102; // "To Date :
                NoRecordMatcheswithSelectedCriteria = EnglishLabel._643;
                ReportFormatNotAvailable = EnglishLabel._644;
            }
            else if (GV.LanguageID == 2)
            {
                if (ReportType == 0)
                {
                    lblFormCaption.Text = HindiLabel._100; //"Account Summary"
                }
                else if (ReportType == 1)
                {
                    lblFormCaption.Text = HindiLabel._641; // Account Details
                }
                else if (ReportType == 2)
                {
                    lblFormCaption.Text = HindiLabel._640; //Account Statement
                }

                lblAccountName.Text = HindiLabel._642; //"Account Name :"
                lblFromDate.Text = HindiLabel._101; // "From Date :"
                lblToDate.Text = HindiLabel._102; // "To Date :
                NoRecordMatcheswithSelectedCriteria = HindiLabel._643;
                ReportFormatNotAvailable = HindiLabel._644;
            }
        }

        /// <summary>
        /// Only builds the controls. All set-up waits for Load, so callers can set the public
        /// fields between construction and ShowDialog.
        /// </summary>
        public frmRptAccountSummaryForBranch()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Order matters here. SetLabelText runs before the rights check because
        /// FormBgSettings.SetBg receives lblFormCaption.Text, and the rights check comes before any
        /// data is fetched.
        /// </summary>
        private void frmRptAccountSummaryForBranch_Load(object sender, System.EventArgs e)
        {
            pnlPrint.Visible = true;
            FillComboBoxes();
            SetLabelText();
            if (ReportType == 0)
            {
                // GV.UserRights holds one character per page. Substring(45 - 1, 1) takes the 45th
                // character (index 44), and element 3 of what UserRightsMgmt.UserRights returns
                // for it decides whether the form stays open.
                if (UserRightsMgmt.UserRights(GV.UserRights.Substring(45 - 1, 1))[3])
                {
                    FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 45), GV.LanguageID);

                }
                else
                    Close();
            }
            else if (ReportType == 1)
            {
                // ReportType 1 checks page 43 in the same way. Type 2 uses page 198 and type 3
                // reuses page 43.
                if (UserRightsMgmt.UserRights(GV.UserRights.Substring(43 - 1, 1))[3])
                {
                    FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 43), GV.LanguageID);

                }
                else
                    Close();
            }
            else if (ReportType == 2)
            {
                if (UserRightsMgmt.UserRights(GV.UserRights.Substring(198 - 1, 1))[3])
                {
                    FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 198), GV.LanguageID);

                }
                else
                    Close();
            }
            else if (ReportType == 3)
            {
                if (UserRightsMgmt.UserRights(GV.UserRights.Substring(43 - 1, 1))[3])
                {
                    FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 43), GV.LanguageID);
                    // SetLabelText has no caption for type 3, so SetBg received the earlier text.
                    // This fixed English text is what the report Title formula then uses.
                    lblFormCaption.Text = "Carry Forwarded Account Statement";

                }
                else
                    Close();
            }


            // Centre The Form 

            this.Location = new Point(
               (System.Windows.Forms.Screen.PrimaryScreen.
               WorkingArea.Width - this.Width) / 2,
               (System.Windows.Forms.Screen.PrimaryScreen.
               WorkingArea.Height - this.Height) / 2);

            // GV.IsMg switches the weight format passed to every report from whole numbers to
            // three decimals.
            if (GV.IsMg)
            {
                WtDecimal = "0.000";
            }

            // A supplied FromDate checks the picker. Otherwise the picker is unchecked and shows
            // today less three months; AddMonths keeps the day of month and clamps it to the last
            // day of a shorter month.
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
            // Today at 23:59:59, so when this value is sent as the upper bound, entries made at
            // any time today are inside the range.
            dtToDate.Value = DateTime.Today.AddHours(23).AddMinutes(59).AddSeconds(59);
            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;

            // There are three start-up modes. ShowOnlyReport prints at once with no filter panel;
            // a false IsBranch opens on the grid; anything else prints the report with the panel
            // visible.
            if (ShowOnlyReport)
            {
                pnlPrint.Visible = false;
                // These repeat the date copy above, but also check the to-date picker when ToDate
                // was supplied. That way the header formulas print both dates.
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
                rptView.Visible = true;
                // Passing null sender and args is fine because btnPrint_Click reads neither of
                // them.
                this.btnPrint_Click(null, null);
            }
            else if (!IsBranch)
            {
                // The grid is made 5 pixels narrower than the viewer area it replaces. For
                // example, a 1162-pixel viewer gives a 1157-pixel grid.
                grdDetails.Width = rptView.Width-5;
                rptView.Visible = false;
                grdDetails.Visible = true;
                this.btnSearch_Click(null, null);
            }
            else
            {
                // Here the report opens first.
                this.btnPrint_Click(null, null);
            }
            rptView.ShowLogo = false;

            if (IsBranch)
            {
                this.grdDetails.Columns["Branchnm"].Visible = false;
            }
            else
            {
                this.grdDetails.Columns["Branchnm"].Visible = true;
            }

            // Gives Print the size and row of Search: 80 by 23 at the top of 9 in the designer.
            btnPrint.Size = btnSearch.Size;
            btnPrint.Top = btnSearch.Top;



        }

        private void FillComboBoxes()
        {
        }

       
        /// <summary>
        /// Also reached from the Esc key and from the no-records path of btnPrint_Click.
        /// </summary>
        private void imgClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void imgMin_Click(object sender, System.EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Public, so it can be called from outside the form. It builds the report named by
        /// ReportType and the GV format strings and binds dtSummary. Any exception is shown in a
        /// message box, and the finally block always restores the cursor.
        /// </summary>
        public void btnPrint_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Repeats what Load does for ReportType 1 and 2, so captions, message texts and
                // the rights check are in place when this handler is the entry point.
                if (DirectExport)
                {
                    if (AccID != 0)
                    {
                        FillComboBoxes();
                    }

                    SetLabelText();
                    if (ReportType == 1)
                    {
                        if (UserRightsMgmt.UserRights(GV.UserRights.Substring(43 - 1, 1))[3])
                        {
                            FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 43), GV.LanguageID);

                        }
                        else
                            Close();
                    }
                    else if (ReportType == 2)
                    {
                        if (UserRightsMgmt.UserRights(GV.UserRights.Substring(198 - 1, 1))[3])
                        {
                            FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 198), GV.LanguageID);
                        }
                        else
                            Close();
                    }
                }

                // In normal mode the pickers' values win over whatever the caller set; an
                // unchecked from-picker gives no from-date, as its blank heading says.
                if (ShowOnlyReport == false)
                {
                    FromDate = dtFromDate.Value;
                    ToDate = dtToDate.Value;
                    if (!dtFromDate.Checked)
                        FromDate = null;
                }
                // Reset in the finally block, so even a failed build does not leave the wait
                // cursor showing.
                this.Cursor = Cursors.WaitCursor;
                rptView.Visible = true;
                grdDetails.Visible = false;
                
               


                // Only the summary type fetches its own data. Types 1 to 3 use the dtSummary the
                // caller filled in.
                if (ReportType == 0)
                {
                    if (IsBranch)
                    {
                        pnlPrint.Visible = true;

                        // The summary shows a balance up to a date only. The from-date controls
                        // are hidden, and the to-date pair moves left into their place.
                        dtFromDate.Visible = false;
                        lblFromDate.Visible = false;
                        lblAccountName.Visible = false;

                        // The label takes the from-label's x, and the picker starts at the label's
                        // right edge. With the designer values, lblToDate moves to 329 and
                        // dtToDate to 329 + 52 = 381.
                        lblToDate.Left = lblFromDate.Left;
                        dtToDate.Left = lblToDate.Right;


                        ToDate = null;
                        if (dtToDate.Checked)
                        {
                            ToDate = dtToDate.Value;
                        }

                        // Replaces dtSummary with the query result. The trailing 0,
                        // GV.QtyUnitInAcc and CustTypeIDs are sent only on this path, not to the
                        // branch query.
                        dtSummary = new Customer().GetRptAccountSummary(GV.CompanyID, CustTypeID, SubTypeID, FromDate, dtToDate.Value, AccountName, City, Days, Criteria, GV.UserID, GV.QtyUnitInAcc, CustTypeIDs,0);
                    }
                    else
                    {
                        pnlPrint.Visible = true;

                        dtFromDate.Visible = false;
                        lblFromDate.Visible = false;
                        lblAccountName.Visible = false;

                        lblToDate.Left = lblFromDate.Left;
                        dtToDate.Left = lblToDate.Right;


                        ToDate = null;
                        if (dtToDate.Checked)
                        {
                            ToDate = dtToDate.Value;
                        }

                        // The per-branch query returns the table bound later to
                        // rptAccountSummaryForBranch and, through btnSearch_Click, to the B0 to
                        // B10 grid columns.
                        dtSummary = new Customer().GetRptAccountSummaryForBranch(GV.CompanyID, CustTypeID, SubTypeID, FromDate, dtToDate.Value, AccountName, City, Days, Criteria, GV.UserID);
                    }
                }
                else if (ReportType == 2)
                {
                    // Each row's Labour and Amount are scaled by GV.AmountPer percent. For
                    // example, Amount 2500 with AmountPer 40 becomes 2500 * 40 / 100 = 1000. A
                    // DBNull cell or a missing column throws, and the catch below shows the
                    // message.
                    for (int i = 0; i <= dtSummary.Rows.Count - 1; i++)
                    {
                        dtSummary.Rows[i]["Labour"] = (Convert.ToDecimal(dtSummary.Rows[i]["Labour"]) * GV.AmountPer) / 100;
                        dtSummary.Rows[i]["Amount"] = (Convert.ToDecimal(dtSummary.Rows[i]["Amount"]) * GV.AmountPer) / 100;
                    }
                }

                if (dtSummary.Rows.Count <= 0)
                {
                    MessageBox.Show(NoRecordMatcheswithSelectedCriteria, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    if (ShowOnlyReport)
                    {
                        ShowOnlyReport = false;
                        imgClose_Click(null, null);
                    }
                }
                else
                {
                    CrystalDecisions.CrystalReports.Engine.ReportDocument previous = rptView.ReportSource as CrystalDecisions.CrystalReports.Engine.ReportDocument;
                    if (previous != null)
                    {
                        rptView.ReportSource = null;
                        previous.Close();
                        previous.Dispose();
                    }
                    // A GV format string must match exactly, or the error message shows and the
                    // form closes.
                    if (ReportType == 0)
                    {
                        if (GV.AccountSummary == "AccountSummary")
                        {
                            if (IsBranch)
                            {
                                FentaNia.Report.Reports.DSForAccountSummary ds = new FentaNia.Report.Reports.DSForAccountSummary();
                                // Karigar accounts get their own layout and a fixed English title
                                // instead of lblFormCaption.Text.
                                if (CustTypeID == 3)
                                {
                                    FentaNia.Report.Reports.rptAccountSummaryForKarigar oRpt = new FentaNia.Report.Reports.rptAccountSummaryForKarigar();

                                    rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                                    // Each formula text is wrapped in single quotes to make a
                                    // Crystal string literal. For example, WtDecimal "0.000"
                                    // becomes '0.000'.
                                    oRpt.DataDefinition.FormulaFields["Title"].Text = "'Karigar Account Summary'";
                                    // A checked picker prints its date part as dd/MM/yyyy. An
                                    // unchecked one prints '' so the header date stays blank.
                                    oRpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + (dtFromDate.Checked ? dtFromDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                                    oRpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + (dtToDate.Checked ? dtToDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                                    oRpt.DataDefinition.FormulaFields["CompanyName"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                                    oRpt.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                                    oRpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";

                                    oRpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                                    oRpt.DataDefinition.FormulaFields["CrTerm"].Text = "'" + GV.CrTerm + "'";
                                    oRpt.DataDefinition.FormulaFields["DbTerm"].Text = "'" + GV.DbTerm + "'";
                                    // Formulas are set before SetDataSource, and the viewer gets
                                    // the report only once it is fully prepared.
                                    oRpt.SetDataSource(dtSummary);
                                    rptView.ReportSource = oRpt;
                                }
                                else
                                {
                                    FentaNia.Report.Reports.rptAccountSummary oRpt = new FentaNia.Report.Reports.rptAccountSummary();


                                    rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                                    oRpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                                    oRpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + (dtFromDate.Checked ? dtFromDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                                    oRpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + (dtToDate.Checked ? dtToDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                                    oRpt.DataDefinition.FormulaFields["CompanyName"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                                    oRpt.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                                    oRpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                                    oRpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                                    oRpt.DataDefinition.FormulaFields["CrTerm"].Text = "'" + GV.CrTerm + "'";
                                    oRpt.DataDefinition.FormulaFields["DbTerm"].Text = "'" + GV.DbTerm + "'";
                                    oRpt.SetDataSource(dtSummary);
                                    rptView.ReportSource = oRpt;
                                }
                                

                            }
                            else
                            {
                                // This is the only report that gets the IsBranchWise formula. It
                                // binds the table from GetRptAccountSummaryForBranch.
                                FentaNia.Report.Reports.rptAccountSummaryForBranch oRpt = new FentaNia.Report.Reports.rptAccountSummaryForBranch();

                                rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                                oRpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                                oRpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + (dtFromDate.Checked ? dtFromDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                                oRpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + (dtToDate.Checked ? dtToDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                                oRpt.DataDefinition.FormulaFields["CompanyName"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                                oRpt.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                                oRpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";

                                oRpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                                oRpt.DataDefinition.FormulaFields["CrTerm"].Text = "'" + GV.CrTerm + "'";
                                oRpt.DataDefinition.FormulaFields["DbTerm"].Text = "'" + GV.DbTerm + "'";
                                oRpt.DataDefinition.FormulaFields["IsBranchWise"].Text = "'" + IsBranchWise + "'";
                                oRpt.SetDataSource(dtSummary);
                                rptView.ReportSource = oRpt;
                            }
                            
                        }
                        else
                        {
                            MessageBox.Show(ReportFormatNotAvailable, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            this.Close();
                        }
                    }
                    else if (ReportType == 1)
                    {
                        // A fresh document each time, so an export from this run does not reuse a
                        // report built by an earlier run.
                        report = new CrystalDecisions.CrystalReports.Engine.ReportDocument();

                        if (CustTypeID == 3)
                        {
                            FentaNia.Report.Reports.DSAccountDetailsCompactForKarigar ds = new FentaNia.Report.Reports.DSAccountDetailsCompactForKarigar();
                        }
                        else
                        {
                            FentaNia.Report.Reports.DSAccountDetailsCompact ds = new FentaNia.Report.Reports.DSAccountDetailsCompact();
                        }
                        // GV.AccountDetailsCompact picks one of three layouts. Only the plain
                        // "AccountDetailsCompact" value has a Karigar variant.
                        if (GV.AccountDetailsCompact == "AccountDetailsCompact")
                        {
                            if (CustTypeID == 3)
                            {
                                FentaNia.Report.Reports.rptAccountDetailsCompactForKarigar oRpt = new FentaNia.Report.Reports.rptAccountDetailsCompactForKarigar();

                                rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                                // The Karigar layout uses a fixed title, so the export file name
                                // still comes from the caption, not from this title.
                                oRpt.DataDefinition.FormulaFields["Title"].Text = "'Karigar Account'";
                                oRpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + (dtFromDate.Checked ? dtFromDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                                oRpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + (dtToDate.Checked ? dtToDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                                oRpt.DataDefinition.FormulaFields["CompanyName"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";

                                oRpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                                oRpt.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                                oRpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                                oRpt.DataDefinition.FormulaFields["crterm"].Text = "'" + GV.CrTerm + "'";
                                oRpt.DataDefinition.FormulaFields["DbTerm"].Text = "'" + GV.DbTerm + "'";

                                oRpt.SetDataSource(dtSummary);
                                rptView.ReportSource = oRpt;

                                // Kept in report so the DirectExport step at the end exports the
                                // same object the viewer shows.
                                report = oRpt;
                            }
                            else
                            {
                                FentaNia.Report.Reports.rptAccountDetailsCompact oRpt = new FentaNia.Report.Reports.rptAccountDetailsCompact();

                                rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                                oRpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                                oRpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + (dtFromDate.Checked ? dtFromDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                                oRpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + (dtToDate.Checked ? dtToDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                                oRpt.DataDefinition.FormulaFields["CompanyName"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                                oRpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                                oRpt.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                                oRpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                                oRpt.DataDefinition.FormulaFields["CrTerm"].Text = "'" + GV.CrTerm + "'";
                                oRpt.DataDefinition.FormulaFields["DbTerm"].Text = "'" + GV.DbTerm + "'";

                                oRpt.SetDataSource(dtSummary);
                                rptView.ReportSource = oRpt;

                                report = oRpt;
                            }
                            
                        }
                        else if (GV.AccountDetailsCompact == "AccountDetailsCompactElsanix")
                        {
                            // The Elsanix layout gets the same header formulas as the plain
                            // compact report but has no Karigar split.
                            FentaNia.Report.Reports.rptAccountDetailsCompactElsanix oRpt = new FentaNia.Report.Reports.rptAccountDetailsCompactElsanix();

                            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                            oRpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                            oRpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + (dtFromDate.Checked ? dtFromDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                            oRpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + (dtToDate.Checked ? dtToDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                            oRpt.DataDefinition.FormulaFields["CompanyName"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                            oRpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                            oRpt.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                            oRpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                            oRpt.DataDefinition.FormulaFields["CrTerm"].Text = "'" + GV.CrTerm + "'";
                            oRpt.DataDefinition.FormulaFields["DbTerm"].Text = "'" + GV.DbTerm + "'";

                            oRpt.SetDataSource(dtSummary);
                            rptView.ReportSource = oRpt;
                            report = oRpt;
                        }
                        else if (GV.AccountDetailsCompact == "AccountDetailsCompactForVelveTia")
                        {
                            // This layout has Credit and Debit subreports with their own formula
                            // sets. The term texts must be set on each subreport as well as on the
                            // main report.
                            FentaNia.Report.Reports.rptAccountDetailsCompactForVelveTiaNew oRpt = new FentaNia.Report.Reports.rptAccountDetailsCompactForVelveTiaNew();

                            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                            oRpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                            oRpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + (dtFromDate.Checked ? dtFromDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                            oRpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + (dtToDate.Checked ? dtToDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                            oRpt.DataDefinition.FormulaFields["CompanyName"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                            oRpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                            oRpt.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                            oRpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                            oRpt.DataDefinition.FormulaFields["CrTerm"].Text = "'" + GV.CrTerm + "'";
                            oRpt.DataDefinition.FormulaFields["DbTerm"].Text = "'" + GV.DbTerm + "'";

                            // The Credit subreport gets both term formulas, and the Debit
                            // subreport only DbTerm.
                            oRpt.Subreports["Credit"].DataDefinition.FormulaFields["CrTerm"].Text = "'" + GV.CrTerm + "'";
                            oRpt.Subreports["Credit"].DataDefinition.FormulaFields["DbTerm"].Text = "'" + GV.DbTerm + "'";
                            oRpt.Subreports["Debit"].DataDefinition.FormulaFields["DbTerm"].Text = "'" + GV.DbTerm + "'";


                            oRpt.SetDataSource(dtSummary);
                            rptView.ReportSource = oRpt;
                            report = oRpt;
                        }
                        else
                        {
                            MessageBox.Show(ReportFormatNotAvailable, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            this.Close();
                        }
                    }
                    else if (ReportType == 3)
                    {
                        // The carry-forward statement always uses one layout and does not assign
                        // report, so DirectExport exports whatever report held before.
                        FentaNia.Report.Reports.DSAccountDetails ds = new FentaNia.Report.Reports.DSAccountDetails();

                        FentaNia.Report.Reports.rptCarryForwordAccount oRpt = new FentaNia.Report.Reports.rptCarryForwordAccount();

                        rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                        oRpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                        oRpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + (dtFromDate.Checked ? dtFromDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                        oRpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + (dtToDate.Checked ? dtToDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                        oRpt.DataDefinition.FormulaFields["CompanyName"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                        oRpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                        oRpt.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                        oRpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                        oRpt.DataDefinition.FormulaFields["CrTerm"].Text = "'" + GV.CrTerm + "'";
                        oRpt.DataDefinition.FormulaFields["DbTerm"].Text = "'" + GV.DbTerm + "'";

                        oRpt.SetDataSource(dtSummary);
                        rptView.ReportSource = oRpt;
                    }
                    else if (ReportType == 2)
                    {
                        report = new CrystalDecisions.CrystalReports.Engine.ReportDocument();

                        // The suffix is added before any report is built, so both the Title
                        // formula and the export file name carry it. For example, DetailType 3
                        // turns "Account Statement" into "Account Statement - Jama".
                        if (DetailType == 3)
                            lblFormCaption.Text = lblFormCaption.Text + " - Jama";
                        else if (DetailType == 2)
                            lblFormCaption.Text = lblFormCaption.Text + " - Udhar";

                        // DetailType 0 or 1 uses the date-wise formats from
                        // GV.AccountDetailsForAccountDateWise. Other values fall through to the
                        // Cr/Db statement formats.
                        if (DetailType == 0 || DetailType == 1)
                        {
                            if (GV.AccountDetailsForAccountDateWise == "AccountDetailsForAccountDateWise")
                            {

                                if (CustTypeID == 3)
                                {
                                    FentaNia.Report.Reports.DSAccountDetailsForKarigar ds = new FentaNia.Report.Reports.DSAccountDetailsForKarigar();
                                }
                                else
                                {
                                    FentaNia.Report.Reports.DSAccountDetailsForAccounts ds = new FentaNia.Report.Reports.DSAccountDetailsForAccounts();
                                }

                                if (CustTypeID == 3)
                                {
                                    // Karigar accounts take this layout before the GV.SubType
                                    // check is reached.
                                    FentaNia.Report.Reports.rptAccountDetailsDateWiseForKarigar oRpt = new FentaNia.Report.Reports.rptAccountDetailsDateWiseForKarigar();
                                    rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                                    oRpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                                    oRpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + (dtFromDate.Checked ? dtFromDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                                    oRpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + (dtToDate.Checked ? dtToDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                                    oRpt.DataDefinition.FormulaFields["CompanyName"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                                    oRpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                                    oRpt.DataDefinition.FormulaFields["AccountName"].Text = "'" + AccountName + "'";

                                    // DetailType reaches the report as quoted text, for example
                                    // '1', so the report formula compares strings.
                                    oRpt.DataDefinition.FormulaFields["DetailType"].Text = "'" + DetailType + "'";

                                    oRpt.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                                    oRpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                                    oRpt.DataDefinition.FormulaFields["CrTerm"].Text = "'" + GV.CrTerm + "'";
                                    oRpt.DataDefinition.FormulaFields["DbTerm"].Text = "'" + GV.DbTerm + "'";
                                    oRpt.SetDataSource(dtSummary);
                                    rptView.ReportSource = oRpt;
                                    report = oRpt;
                                }
                                else
                                {
                                    // For non-Karigar accounts, GV.SubType 6 selects the Casting
                                    // layout. Any other subtype gets the plain date-wise layout.
                                    if(GV.SubType==6)
                                    {
                                        FentaNia.Report.Reports.rptAccountDetailsDateWiseForCasting oRpt = new FentaNia.Report.Reports.rptAccountDetailsDateWiseForCasting();

                                        rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                                        oRpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                                        oRpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + (dtFromDate.Checked ? dtFromDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                                        oRpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + (dtToDate.Checked ? dtToDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                                        oRpt.DataDefinition.FormulaFields["CompanyName"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                                        oRpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                                        oRpt.DataDefinition.FormulaFields["AccountName"].Text = "'" + AccountName + "'";

                                        oRpt.DataDefinition.FormulaFields["DetailType"].Text = "'" + DetailType + "'";

                                        oRpt.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                                        oRpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                                        oRpt.DataDefinition.FormulaFields["CrTerm"].Text = "'" + GV.CrTerm + "'";
                                        oRpt.DataDefinition.FormulaFields["DbTerm"].Text = "'" + GV.DbTerm + "'";
                                        oRpt.SetDataSource(dtSummary);
                                        rptView.ReportSource = oRpt;
                                        report = oRpt;
                                    }
                                    else
                                    {
                                        FentaNia.Report.Reports.rptAccountDetailsDateWise oRpt = new FentaNia.Report.Reports.rptAccountDetailsDateWise();

                                        rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                                        oRpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                                        oRpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + (dtFromDate.Checked ? dtFromDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                                        oRpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + (dtToDate.Checked ? dtToDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                                        oRpt.DataDefinition.FormulaFields["CompanyName"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                                        oRpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                                        oRpt.DataDefinition.FormulaFields["AccountName"].Text = "'" + AccountName + "'";

                                        oRpt.DataDefinition.FormulaFields["DetailType"].Text = "'" + DetailType + "'";

                                        oRpt.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                                        oRpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                                        oRpt.DataDefinition.FormulaFields["CrTerm"].Text = "'" + GV.CrTerm + "'";
                                        oRpt.DataDefinition.FormulaFields["DbTerm"].Text = "'" + GV.DbTerm + "'";
                                        oRpt.SetDataSource(dtSummary);
                                        rptView.ReportSource = oRpt;
                                        report = oRpt;
                                    }
                                    
                                }
                            }
                            else if (GV.AccountDetailsForAccountDateWise == "AccountDetailsDateWiseForTorsaBexWt")
                            {
                                // This format has no Karigar or Casting split; every account type
                                // uses this one layout.
                                FentaNia.Report.Reports.rptAccountDetailsDateWiseForTorsaBexWt oRpt = new FentaNia.Report.Reports.rptAccountDetailsDateWiseForTorsaBexWt();

                                rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                                oRpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                                oRpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + (dtFromDate.Checked ? dtFromDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                                oRpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + (dtToDate.Checked ? dtToDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                                oRpt.DataDefinition.FormulaFields["CompanyName"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                                oRpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                                oRpt.DataDefinition.FormulaFields["AccountName"].Text = "'" + AccountName + "'";

                                oRpt.DataDefinition.FormulaFields["DetailType"].Text = "'" + DetailType + "'";

                                oRpt.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                                oRpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                                oRpt.DataDefinition.FormulaFields["CrTerm"].Text = "'" + GV.CrTerm + "'";
                                oRpt.DataDefinition.FormulaFields["DbTerm"].Text = "'" + GV.DbTerm + "'";
                                oRpt.SetDataSource(dtSummary);
                                rptView.ReportSource = oRpt;
                                report = oRpt;
                            }
                            else if (GV.AccountDetailsForAccountDateWise == "AccountDetailsForAccountDateWiseElsanix")
                            {
                                FentaNia.Report.Reports.DSAccountDetailsForAccounts ds = new FentaNia.Report.Reports.DSAccountDetailsForAccounts();
                                // This layout gets no CrTerm or DbTerm formula texts, unlike the
                                // other date-wise layouts.
                                FentaNia.Report.Reports.rptAccountDetailsDateWiseElsanix oRpt = new FentaNia.Report.Reports.rptAccountDetailsDateWiseElsanix();
                                
                                rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                                oRpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                                oRpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + (dtFromDate.Checked ? dtFromDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                                oRpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + (dtToDate.Checked ? dtToDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                                oRpt.DataDefinition.FormulaFields["CompanyName"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                                oRpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                                oRpt.DataDefinition.FormulaFields["AccountName"].Text = "'" + AccountName + "'";

                                oRpt.DataDefinition.FormulaFields["DetailType"].Text = "'" + DetailType + "'";

                                oRpt.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                                oRpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                                oRpt.SetDataSource(dtSummary);
                                rptView.ReportSource = oRpt;
                                report = oRpt;

                            }
                            else
                            {
                                MessageBox.Show(ReportFormatNotAvailable, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                this.Close();
                            }

                        }
                        else if (GV.AccountDetailStatementCrDb == "AccountDetailStatementCrDb")
                        {
                            FentaNia.Report.Reports.DSAccountDetailsForAccounts ds = new FentaNia.Report.Reports.DSAccountDetailsForAccounts();

                            if (CustTypeID == 3)
                            {
                                FentaNia.Report.Reports.rptAccountDetailStatementCrDbForKarigar oRpt = new FentaNia.Report.Reports.rptAccountDetailStatementCrDbForKarigar();
                                rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                                oRpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                                oRpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + (dtFromDate.Checked ? dtFromDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                                oRpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + (dtToDate.Checked ? dtToDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                                oRpt.DataDefinition.FormulaFields["CompanyName"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                                oRpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                                oRpt.DataDefinition.FormulaFields["AccountName"].Text = "'" + AccountName + "'";

                                oRpt.DataDefinition.FormulaFields["DetailType"].Text = "'" + DetailType + "'";
                                // WithSubTotal arrives as 'True' or 'False', the text of the bool.
                                oRpt.DataDefinition.FormulaFields["WithSubTotal"].Text = "'" + WithSubTotal + "'";
                                oRpt.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                                oRpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                                oRpt.DataDefinition.FormulaFields["CrTerm"].Text = "'" + GV.CrTerm + "'";
                                oRpt.DataDefinition.FormulaFields["DbTerm"].Text = "'" + GV.DbTerm + "'";
                                oRpt.SetDataSource(dtSummary);
                                rptView.ReportSource = oRpt;
                                report = oRpt;
                            }
                            else
                            {
                                // The checks run in this order: Karigar first, then GV.SubType 6,
                                // then GV.WeightInMfg. An account matching several gets the first
                                // match.
                                if (GV.SubType == 6)
                                {
                                    FentaNia.Report.Reports.rptAccountDetailStatementCrDbForCasting oRpt = new FentaNia.Report.Reports.rptAccountDetailStatementCrDbForCasting();
                                    rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                                    oRpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                                    oRpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + (dtFromDate.Checked ? dtFromDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                                    oRpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + (dtToDate.Checked ? dtToDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                                    oRpt.DataDefinition.FormulaFields["CompanyName"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                                    oRpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                                    oRpt.DataDefinition.FormulaFields["AccountName"].Text = "'" + AccountName + "'";

                                    oRpt.DataDefinition.FormulaFields["DetailType"].Text = "'" + DetailType + "'";
                                    oRpt.DataDefinition.FormulaFields["WithSubTotal"].Text = "'" + WithSubTotal + "'";
                                    oRpt.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                                    oRpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                                    oRpt.DataDefinition.FormulaFields["CrTerm"].Text = "'" + GV.CrTerm + "'";
                                    oRpt.DataDefinition.FormulaFields["DbTerm"].Text = "'" + GV.DbTerm + "'";
                                    oRpt.SetDataSource(dtSummary);
                                    rptView.ReportSource = oRpt;
                                    report = oRpt;
                                }
                                else if (GV.WeightInMfg)
                                {
                                    // Selected when GV.WeightInMfg is true and neither the Karigar
                                    // nor the Casting case applies.
                                    FentaNia.Report.Reports.rptAccountDetailStatementCrDbWithWeight oRpt = new FentaNia.Report.Reports.rptAccountDetailStatementCrDbWithWeight();
                                    rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                                    oRpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                                    oRpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + (dtFromDate.Checked ? dtFromDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                                    oRpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + (dtToDate.Checked ? dtToDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                                    oRpt.DataDefinition.FormulaFields["CompanyName"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                                    oRpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                                    oRpt.DataDefinition.FormulaFields["AccountName"].Text = "'" + AccountName + "'";

                                    oRpt.DataDefinition.FormulaFields["DetailType"].Text = "'" + DetailType + "'";
                                    oRpt.DataDefinition.FormulaFields["WithSubTotal"].Text = "'" + WithSubTotal + "'";
                                    oRpt.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                                    oRpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                                    oRpt.DataDefinition.FormulaFields["CrTerm"].Text = "'" + GV.CrTerm + "'";
                                    oRpt.DataDefinition.FormulaFields["DbTerm"].Text = "'" + GV.DbTerm + "'";
                                    oRpt.SetDataSource(dtSummary);
                                    rptView.ReportSource = oRpt;
                                    report = oRpt;
                                }
                                else
                                {
                                    FentaNia.Report.Reports.rptAccountDetailStatementCrDb oRpt = new FentaNia.Report.Reports.rptAccountDetailStatementCrDb();
                                    rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                                    oRpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                                    oRpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + (dtFromDate.Checked ? dtFromDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                                    oRpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + (dtToDate.Checked ? dtToDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                                    oRpt.DataDefinition.FormulaFields["CompanyName"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                                    oRpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                                    oRpt.DataDefinition.FormulaFields["AccountName"].Text = "'" + AccountName + "'";

                                    oRpt.DataDefinition.FormulaFields["DetailType"].Text = "'" + DetailType + "'";
                                    oRpt.DataDefinition.FormulaFields["WithSubTotal"].Text = "'" + WithSubTotal + "'";
                                    oRpt.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                                    oRpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                                    oRpt.DataDefinition.FormulaFields["CrTerm"].Text = "'" + GV.CrTerm + "'";
                                    oRpt.DataDefinition.FormulaFields["DbTerm"].Text = "'" + GV.DbTerm + "'";
                                    oRpt.SetDataSource(dtSummary);
                                    rptView.ReportSource = oRpt;
                                    report = oRpt;
                                }
                            }
                        }
                        else if (GV.AccountDetailStatementCrDb == "AccountDetailStatementCrDbElsanix")
                        {
                            FentaNia.Report.Reports.DSAccountDetailsForAccounts ds = new FentaNia.Report.Reports.DSAccountDetailsForAccounts();
                            
                                // The Elsanix statement gets the same formulas as the plain Cr/Db
                                // statement except WithSubTotal.
                                FentaNia.Report.Reports.rptAccountDetailStatementCrDbElsanix oRpt = new FentaNia.Report.Reports.rptAccountDetailStatementCrDbElsanix();
                                rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                                oRpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                                oRpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + (dtFromDate.Checked ? dtFromDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                                oRpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + (dtToDate.Checked ? dtToDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                                oRpt.DataDefinition.FormulaFields["CompanyName"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                                oRpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                                oRpt.DataDefinition.FormulaFields["AccountName"].Text = "'" + AccountName + "'";

                                oRpt.DataDefinition.FormulaFields["DetailType"].Text = "'" + DetailType + "'";
                            oRpt.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                                oRpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                                oRpt.DataDefinition.FormulaFields["CrTerm"].Text = "'" + GV.CrTerm + "'";
                                oRpt.DataDefinition.FormulaFields["DbTerm"].Text = "'" + GV.DbTerm + "'";
                                oRpt.SetDataSource(dtSummary);
                                rptView.ReportSource = oRpt;
                                report = oRpt;
                            
                        }
                        else
                        {
                            MessageBox.Show(ReportFormatNotAvailable, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            this.Close();
                        }
                    }



                    // This runs after every branch, including one that closed the form, and only
                    // when the caller asked for a direct export.
                    if (DirectExport)
                    {
                        // The file name comes from the trimmed caption, so language and the
                        // DetailType suffix both change it. The path passed begins with a
                        // backslash.
                        CommonFunctions.ExportToPDF(report, @"\" + lblFormCaption.Text.Trim() + ".pdf");
                        // Built the same way as the export argument, with the startup folder added
                        // in front.
                        WhatsappFileName = Application.StartupPath + @"\" + lblFormCaption.Text.Trim() + ".pdf";
                    }
                }
                
            }
            catch (Exception exc)
            {
                // This covers failed queries, missing formula or subreport names, and conversion
                // errors. The user sees the exception message, and the form stays open.
                MessageBox.Show(exc.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Autocompletes only when the trimmed text is non-blank, and shows any exception from
        /// ComboUtils in a message box.
        /// </summary>
        private void cmbAuto_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (((ComboBox)sender).Text.Trim() != "")
                    ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }

        }

        /// <summary>
        /// Non-empty text that ComboUtils.CanAutoCompleteCombo rejects triggers a prompt, and focus
        /// returns to the combo box so the user must pick from the list.
        /// </summary>
        private void cmbAuto_Leave(object sender, System.EventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                if (!ComboUtils.CanAutoCompleteCombo((ComboBox)sender))
                {
                    MessageBox.Show("Please Select from List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ((ComboBox)sender).Focus();
                }
            }
        }

        /// <summary>
        /// KeyChar 27 is Esc. With ShowOnlyReport the form closes. With IsBranch false and the
        /// report showing, it switches back to the grid. Otherwise the form closes.
        /// </summary>
        private void frmRptAccountSummaryForBranch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27)
            {
                if (rptView.Visible && ShowOnlyReport)
                {
                    imgClose_Click(sender, e);
                }
                else if (rptView.Visible && !IsBranch)
                {
                    rptView.Visible = false;
                    grdDetails.Visible = true;
                }
                else
                {
                    imgClose_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// KeyPreview is true in the designer, so these keys reach the form before the focused
        /// control. Ctrl+P and Ctrl+E use the viewer's own print and export dialogs.
        /// </summary>
        private void frmRptAccountSummaryForBranch_KeyDown(object sender, KeyEventArgs e)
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

        /// <summary>
        /// Same autocomplete as cmbAuto_KeyUp, but it tests untrimmed text and has no exception
        /// handling.
        /// </summary>
        private void cmbAccountName_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }

        /// <summary>
        /// Fills dtSummary the same way as btnPrint_Click and binds it to the grid instead of a
        /// report. It has no try block, so an exception from the query goes to the caller.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            rptView.Visible = false;
            grdDetails.Visible = true;

            if (ReportType == 0)
            {
                if (IsBranch)
                {
                    // This repeats the filter-panel layout from btnPrint_Click, so the grid view
                    // shows the same to-date-only controls.
                    pnlPrint.Visible = true;

                    dtFromDate.Visible = false;
                    lblFromDate.Visible = false;
                    lblAccountName.Visible = false;

                    lblToDate.Left = lblFromDate.Left;
                    dtToDate.Left = lblToDate.Right;


                    ToDate = null;
                    if (dtToDate.Checked)
                    {
                        ToDate = dtToDate.Value;
                    }

                    dtSummary = new Customer().GetRptAccountSummary(GV.CompanyID, CustTypeID, SubTypeID, FromDate, dtToDate.Value, AccountName, City, Days, Criteria, GV.UserID, GV.QtyUnitInAcc, CustTypeIDs,0);
                }
                else
                {
                    pnlPrint.Visible = true;

                    dtFromDate.Visible = false;
                    lblFromDate.Visible = false;
                    lblAccountName.Visible = false;

                    lblToDate.Left = lblFromDate.Left;
                    dtToDate.Left = lblToDate.Right;


                    ToDate = null;
                    if (dtToDate.Checked)
                    {
                        ToDate = dtToDate.Value;
                    }

                    dtSummary = new Customer().GetRptAccountSummaryForBranch(GV.CompanyID, CustTypeID, SubTypeID, FromDate, dtToDate.Value, AccountName, City, Days, Criteria, GV.UserID);
                }
            }
            else if (ReportType == 2)
            {
                // For ReportType 2, the caller's table is scaled by GV.AmountPer percent here too.
                // For example, Labour 500 with AmountPer 50 becomes 250.
                for (int i = 0; i <= dtSummary.Rows.Count - 1; i++)
                {
                    dtSummary.Rows[i]["Labour"] = (Convert.ToDecimal(dtSummary.Rows[i]["Labour"]) * GV.AmountPer) / 100;
                    dtSummary.Rows[i]["Amount"] = (Convert.ToDecimal(dtSummary.Rows[i]["Amount"]) * GV.AmountPer) / 100;
                }
            }


            // Binding to the DataTable fills columns by DataPropertyName. With the DataGridView
            // default AutoGenerateColumns, any extra table columns are added at the end.
            grdDetails.DataSource = dtSummary;
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// RowIndex is -1 for a header double-click, and the check below ignores that case.
        /// </summary>
        private void grdDetails_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    // The print column opens a new instance of this form in ShowOnlyReport mode as
                    // an account-details report for the clicked account. The other filters are
                    // reset to their blank values.
                    if (grdDetails.Columns[e.ColumnIndex].Name == "gcPrint")
                    {
                        frmRptAccountSummaryForBranch f = new frmRptAccountSummaryForBranch();
                        f.ShowOnlyReport = true;
                        f.ReportType = 1;
                        f.CustTypeID = 0;
                        // CurrentRow is the clicked row because a cell click moves the current
                        // cell there. The hidden gcCustID cell supplies the account id.
                        f.AccID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcCustID"].Value.ToString());
                        f.IncludeOpening = false;
                        f.FromDate = null;
                        f.ToDate = null;
                        f.AccountName = "";
                        f.City = "";
                        f.Days =1;
                        f.Criteria = 0;
                        f.ShowDialog();
                    }
                    else
                    {
                        // The account type comes from GV.dsInitial.Tables[0], not from the grid.
                        // If no row matches, dv[0] throws and the catch shows the message.
                        DataView dv = new DataView(GV.dsInitial.Tables[0]);

                        // Convert.ToInt64 keeps the filter numeric. For example, CustID 125 gives
                        // "(CustID=125)".
                        dv.RowFilter = "(CustID=" + Convert.ToInt64(grdDetails.CurrentRow.Cells["gcCustID"].Value.ToString()) + ")";

                        int AType = Convert.ToInt32(dv[0]["AccTypeID"].ToString());

                        // Opens the account editor modally for this account. The summary grid is
                        // not refreshed when the editor closes.
                        frmAccount objfrmAccount = new frmAccount();
                        objfrmAccount.OntheFly = true;
                        objfrmAccount.AccTypeIDOntheFly = AType;
                        objfrmAccount.AccIDOntheFly = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcCustID"].Value.ToString());
                        // The editor shows the title as "A/c Of :" followed by the grid's name
                        // cell.
                        objfrmAccount.AccountNameOnTheFly = "A/c Of :" + Convert.ToString(grdDetails.CurrentRow.Cells["gcCustName"].Value.ToString());
                        objfrmAccount.ShowDialog();
                    }
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// This and the empty handlers below are subscribed in InitializeComponent, so removing one
        /// also means removing its subscription there.
        /// </summary>
        private void pnlPrint_Paint(object sender, PaintEventArgs e)
        {

        }

        private void tableBindingSource_CurrentChanged(object sender, EventArgs e)
        {

        }

        private void grdDetails_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void cmbAccountName_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void lblAccountName_Click(object sender, EventArgs e)
        {

        }

        private void lblToDate_Click(object sender, EventArgs e)
        {

        }

        private void dtToDate_ValueChanged(object sender, EventArgs e)
        {

        }

        private void dtFromDate_ValueChanged(object sender, EventArgs e)
        {

        }

        private void lblFromDate_Click(object sender, EventArgs e)
        {

        }

        private void imgIcon_Click(object sender, EventArgs e)
        {

        }

        private void lblFormCaption_Click(object sender, EventArgs e)
        {

        }

        private void imgBottomLine_Click(object sender, EventArgs e)
        {

        }

        private void imgRightLine_Click(object sender, EventArgs e)
        {

        }

        private void imgBottomRightCorner_Click(object sender, EventArgs e)
        {

        }

        private void imgBottomLeftCorner_Click(object sender, EventArgs e)
        {

        }

        private void imgLeftLine_Click(object sender, EventArgs e)
        {

        }

        private void imgTitle_Click(object sender, EventArgs e)
        {

        }

        private void dtECRBindingSource_CurrentChanged(object sender, EventArgs e)
        {

        }

        private void rptView_Load(object sender, EventArgs e)
        {

        }
    }
}
