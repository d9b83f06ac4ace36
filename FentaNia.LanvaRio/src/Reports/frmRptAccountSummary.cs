/*
 * Builds account reports for a chosen report type, account and date range. It shows them either in
 * a Crystal Reports viewer or in a grid that drills down to single accounts. Callers set the
 * public fields (ReportType, CustTypeID, DetailType, IsBranch, ShowOnlyReport, DirectExport and
 * the filter values) before the form is shown or before btnPrint_Click is called. Load applies
 * labels and rights, then calls btnPrint_Click for a rendered report or btnSearch_Click for the
 * grid. Both fetch the same table into dtSummary through the Customer and AccountMaster calls.
 * btnPrint_Click also picks a layout from GV settings, fills its formula fields and can export the
 * result to PDF.
 */
using FentaNia.BLL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.IO;
using FentaNiaLib.Utilities;
using FentaNia.BOProperties;
using CrystalDecisions.Windows.Forms;
using AccountMaster = FentaNia.BLL.AccountMaster;
using Customer = FentaNia.BLL.Customer;
using UserMgmt = FentaNia.BLL.UserMgmt;
namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptAccountSummary : Form
    {
        /// <summary>
        /// Holds the document built by the compact (type 1) and detail (type 2) branches of
        /// btnPrint_Click. The DirectExport step at the end of that method reads it. Those two
        /// branches reset it before choosing a layout; the type 0 and type 3 branches never assign
        /// it.
        /// </summary>
        ReportDocument report = new ReportDocument();

        public DataSet DS = new DataSet();
        public DataTable dtSummary = new DataTable();
        public DataTable dtReceipt = new DataTable();
        /// <summary>
        /// When true, Load hides the filter panel, copies FromDate and ToDate into the pickers and
        /// renders at once. btnPrint_Click then keeps the caller's dates instead of reading the
        /// pickers.
        /// </summary>
        public bool ShowOnlyReport = false;
        public bool IsShowToolbar = false;
        /// <summary>
        /// Selects the report: 0 uses GetRptAccountSummary, 1 the compact account details, 2 the
        /// date-wise or credit/debit details, and 3 the carried-forward account. Each value has its
        /// own rights check, data call and layout. Any other value loads no data and builds no
        /// layout.
        /// </summary>
        public int ReportType = 0;
        /// <summary>
        /// Forwarded to the compact, detail and carried-forward data calls. The grid drill-down
        /// always opens its report with this set to false.
        /// </summary>
        public bool IncludeOpening;
        /// <summary>
        /// Forwarded only to GetAccountDetailsCompact, so it has no effect when CustTypeID is 44.
        /// </summary>
        public bool WithDetails = true;
        /// <summary>
        /// Account to preselect in cmbAccountName. It only takes effect after FillComboBoxes has
        /// loaded the list; 0 leaves the picker as it is.
        /// </summary>
        public Int64 AccID = 0;
        public Int64 BillID = 0;
        /// <summary>
        /// In report-only mode these two bound the data calls unchanged; otherwise btnPrint_Click
        /// overwrites them from the pickers. A null FromDate leaves the from-picker unchecked, at a
        /// default three months back.
        /// </summary>
        public DateTime? FromDate;
        public DateTime? ToDate;
        /// <summary>
        /// The value 44 switches every report type to its Karigar data call and Karigar layout; any
        /// other value uses the general variants.
        /// </summary>
        public int CustTypeID = 0;
        public int SubTypeID = 0;
        /// <summary>
        /// Sent to the summary and compact data calls. When empty, the first print or search fills
        /// it with the selected account's value as text, and it is kept unchanged on later calls.
        /// </summary>
        public string CustTypeIDs = "";
        /// <summary>
        /// Read only by type 2. Values 0 and 1 choose the date-wise layouts. Values 2 and 3 choose
        /// the credit/debit layouts and append " - Udhar" or " - Jama" to the caption. The value
        /// also goes to each layout's DetailType formula as text, so 3 prints as '3'.
        /// </summary>
        public int DetailType = 0;
        /// <summary>
        /// Printed through the WithSubTotal formula of the credit/debit layouts, where
        /// bool.ToString gives 'True' or 'False'.
        /// </summary>
        public bool WithSubTotal = false;
        /// <summary>
        /// True keeps the company summary and the report view. False makes Load show the grid with
        /// its branch column, and makes type 0 use the branch summary call and layout.
        /// </summary>
        public bool IsBranch = true;
        /// <summary>
        /// Passed only to the IsBranchWise formula of the branch summary layout.
        /// </summary>
        public bool IsBranchWise = false;
        bool IsPrint;

        /// <summary>
        /// Weight format pattern sent to the data calls and to each layout's WtDecimal formula. "0"
        /// shows whole units; Load switches it to "0.000", three decimals, when GV.IsMg is set.
        /// </summary>
        string WtDecimal = "0";

        /// <summary>
        /// Together with City, Days and Criteria, these values are only forwarded to the data
        /// calls. AccountName also fills the AccountName formula of the type 2 layouts.
        /// </summary>
        public string AccountName = "";
        public string City = "ALL";
        public int Days = 1;
        public int Criteria = 0;
        /// <summary>
        /// Used only by the summary call in btnPrint_Click; btnSearch_Click passes 0 in its place.
        /// </summary>
        public decimal CreditLimit = 0;
        /// <summary>
        /// When true, btnPrint_Click repeats Load's label and rights setup for types 1 and 2. After
        /// binding, it writes the document in the report field to a PDF.
        /// </summary>
        public bool DirectExport = false;

        /// <summary>
        /// Message texts in the current language, filled by SetLabelText. They stay null when
        /// GV.LanguageID is not 0, 1 or 2.
        /// </summary>
        private string NoRecordMatcheswithSelectedCriteria;
        private string ReportFormatNotAvailable;

        /// <summary>
        /// Set only after a PDF export: the application's startup folder plus the trimmed caption
        /// and ".pdf".
        /// </summary>
        public string WhatsappFileName = "";
        private string FileName = "";
        public frmRptAccountSummary()
        {
            // Creates the controls and wires every handler below. Anything that touches a control
            // must run after this call.
            InitializeComponent();
        }

        /// <summary>
        /// Picks one of three label sets by GV.LanguageID (0, 1 or 2) and writes the caption, the
        /// field labels and the two message texts. Any other ID leaves the designer's texts, such
        /// as the caption "label8". The caption depends on ReportType, so ReportType must be set
        /// before this runs. Type 3 gets no caption here; Load writes it later.
        /// </summary>
        private void SetLabelText()
        {
            if (GV.LanguageID == 0)
            {
                // Every language block uses the same numeric label keys, so a new report type
                // needs its caption key added in all three blocks.
                if (ReportType == 0)
                    lblFormCaption.Text = GujaratiLabel._100;
                else if (ReportType == 1)
                    lblFormCaption.Text = GujaratiLabel._641;
                else if (ReportType == 2)
                    lblFormCaption.Text = GujaratiLabel._640;
                lblAccountName.Text = GujaratiLabel._642;
                lblFromDate.Text = GujaratiLabel._101;
                lblToDate.Text = GujaratiLabel._102;
                NoRecordMatcheswithSelectedCriteria = GujaratiLabel._643;
                ReportFormatNotAvailable = GujaratiLabel._644;
            }
            else if (GV.LanguageID == 1)
            {
                if (ReportType == 0)
                    lblFormCaption.Text = EnglishLabel._100;
                else if (ReportType == 1)
                    lblFormCaption.Text = EnglishLabel._641;
                else if (ReportType == 2)
                    lblFormCaption.Text = EnglishLabel._640;
                lblAccountName.Text = EnglishLabel._642;
                lblFromDate.Text = EnglishLabel._101;
                lblToDate.Text = EnglishLabel._102;
                NoRecordMatcheswithSelectedCriteria = EnglishLabel._643;
                ReportFormatNotAvailable = EnglishLabel._644;
            }
            else if (GV.LanguageID == 2)
            {
                if (ReportType == 0)
                    lblFormCaption.Text = HindiLabel._100;
                else if (ReportType == 1)
                    lblFormCaption.Text = HindiLabel._641;
                else if (ReportType == 2)
                    lblFormCaption.Text = HindiLabel._640;
                lblAccountName.Text = HindiLabel._642;
                lblFromDate.Text = HindiLabel._101;
                lblToDate.Text = HindiLabel._102;
                NoRecordMatcheswithSelectedCriteria = HindiLabel._643;
                ReportFormatNotAvailable = HindiLabel._644;
            }
        }

        /// <summary>
        /// Runs when the form is shown. It fills the account list, applies labels, checks rights
        /// for the report type, centres the form, seeds the date pickers and then loads data by one
        /// of three paths. The order matters: the list must be filled before AccID can be selected,
        /// and SetLabelText must run before SetBg, which receives the caption text.
        /// </summary>
        private void frmRptAccountSummary_Load(object sender, EventArgs e)
        {

            // Shown here; the report-only branch below hides it again.
            pnlPrint.Visible = true;
            FillComboBoxes();
            // The account is selected only after FillComboBoxes has bound the list above, so the
            // value can be matched.
            if (AccID != 0)
            {
                cmbAccountName.SelectedValue = AccID;
            }

            SetLabelText();
            // Each type reads one character of GV.UserRights at a fixed position and expands it
            // through UserRightsMgmt.UserRights. The form closes when the fourth flag is false.
            // Otherwise SetBg draws the frame with the page rights taken from the next position
            // (44 then 45, 42 then 43, 197 then 198). Types 1 and 3 share the same positions.
            if (ReportType == 0)
            {
                if (UserRightsMgmt.UserRights(GV.UserRights.Substring(44, 1))[3] == false)
                {
                    Close();
                }
                else
                {
                    FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 45), GV.LanguageID);
                }
            }
            else if (ReportType == 1)
            {
                if (UserRightsMgmt.UserRights(GV.UserRights.Substring(42, 1))[3] == false)
                {
                    Close();
                }
                else
                {
                    FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 43), GV.LanguageID);
                }
            }
            else if (ReportType == 2)
            {
                if (UserRightsMgmt.UserRights(GV.UserRights.Substring(197, 1))[3] == false)
                {
                    Close();
                }
                else
                {
                    FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 198), GV.LanguageID);
                }
            }
            else if (ReportType == 3)
            {
                if (UserRightsMgmt.UserRights(GV.UserRights.Substring(42, 1))[3] == false)
                {
                    Close();
                }
                else
                {
                    FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 43), GV.LanguageID);
                // Type 3 has no localised caption, so this fixed text is written after SetBg has
                // already been given the label's earlier text.
                lblFormCaption.Text = "Carry Forwarded Account Statement";
                }
            }


            // Centres on the primary screen's working area. For example, a 1920 × 1040 working
            // area and this 1182 × 720 borderless form give a location of (369, 160).
            this.Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2);

            if (GV.IsMg)
                WtDecimal = "0.000";
            // Seeds the from-picker from FromDate, or leaves it unchecked three months back.
            // AddMonths clamps the day, so starting from the 31st it lands on the last day of a
            // shorter month.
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

            // Today at 23:59:59, so the upper bound reaches the last second of today. Only the
            // report-only branch below replaces it with ToDate.
            dtToDate.Value = DateTime.Today.AddHours(23).AddMinutes(59).AddSeconds(59);
            rptView.ToolPanelView = ToolPanelViewType.None;
            // Report-only mode, used by the grid drill-down: the filter panel is hidden and the
            // pickers are checked and set from the caller's dates, so the printed dates match the
            // data. The report is then rendered immediately.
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
                // Reselected here because this branch renders right away and the data calls read
                // the account from the picker.
                cmbAccountName.SelectedValue = AccID;
                rptView.Visible = true;
                btnPrint_Click(null, null);
            }
            else if (!IsBranch)
            {
                grdDetails.Width = rptView.Width - 5;
                rptView.Visible = false;
                grdDetails.Visible = true;
                btnSearch_Click(null, null);
            }
            else
            {
                // Default path: render the report straight away using the pickers' values.
                btnPrint_Click(null, null);
            }
            rptView.ShowLogo = false;

            // Branch names only come from the branch summary, so the column is shown just when
            // IsBranch is false.
            if (IsBranch)
            {
                grdDetails.Columns["gcBranchName"].Visible = false;
            }
            else
            {
                grdDetails.Columns["gcBranchName"].Visible = true;
            }

            // Print takes Search's size and top (80 × 23, top 9) so the two buttons line up in the
            // panel.
            btnPrint.Size = btnSearch.Size;
            btnPrint.Top = btnSearch.Top;
        }

        /// <summary>
        /// Loads the customer list into cmbAccountName, showing CustName and using CustID as the
        /// value; GV.ShowCityWithAccName is forwarded to the list call.
        /// </summary>
        private void FillComboBoxes()
        {
            ComboUtils.FillComboBox(cmbAccountName, GM.GetCustomerList(0, 0, "", GV.ShowCityWithAccName, 0), true, "CustName", "CustID");
        }
        /// <summary>
        /// Common close path, also used by the Escape handler.
        /// </summary>
        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Fetches the table for ReportType into dtSummary, picks a Crystal layout from the
        /// matching GV format setting, fills its formula fields, binds it to rptView and, with
        /// DirectExport, saves it as PDF. It is public so another form can call it directly. Any
        /// exception is shown as a message, and the cursor is always restored.
        /// </summary>
        public void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // A direct-export caller may reach this without Load having run. So the list, the
                // account selection, the labels and the rights check for types 1 and 2 are
                // repeated here.
                if (DirectExport)
                {
                    if (AccID != 0)
                    {
                        FillComboBoxes();
                        cmbAccountName.SelectedValue = AccID;
                    }

                    SetLabelText();
                    if (ReportType == 1)
                    {
                        if (UserRightsMgmt.UserRights(GV.UserRights.Substring(42, 1))[3] == false)
                        {
                            Close();
                            return;
                        }
                        else
                        {
                            FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 43), GV.LanguageID);
                        }
                    }
                    else if (ReportType == 2)
                    {
                        if (UserRightsMgmt.UserRights(GV.UserRights.Substring(197, 1))[3] == false)
                        {
                            Close();
                            return;
                        }
                        else
                        {
                            FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 198), GV.LanguageID);
                        }
                    }
                }

                // In report-only mode the caller's dates are kept. Otherwise the pickers' values
                // replace them; an unchecked from-picker gives no from-date, as its blank heading
                // says.
                if (!ShowOnlyReport)
                {
                    FromDate = dtFromDate.Value;
                    ToDate = dtToDate.Value;
                    if (!dtFromDate.Checked)
                        FromDate = null;
                }

                this.Cursor = Cursors.WaitCursor;
                rptView.Visible = true;
                grdDetails.Visible = false;
                // When empty, CustTypeIDs takes the selected account's value as text (an account
                // value of 17 gives "17"), or "" when nothing is selected. A non-empty value is
                // left unchanged.
                CustTypeIDs = CustTypeIDs == "" ?
                    (cmbAccountName.SelectedIndex < 0 ? "" : cmbAccountName.SelectedValue).ToString() : CustTypeIDs;
                // Type 0 needs only an end date. The from-date and account controls are hidden,
                // and the to-date controls move into the from-date slot: lblToDate to 408 and
                // dtToDate to its right edge (408 + 52 = 460).
                if (ReportType == 0)
                {
                    pnlPrint.Visible = true;
                    dtFromDate.Visible = false;
                    lblFromDate.Visible = false;
                    cmbAccountName.Visible = false;
                    lblAccountName.Visible = false;
                    lblToDate.Left = lblFromDate.Left;
                    dtToDate.Left = lblToDate.Right;
                    // ToDate becomes null unless the to-picker is checked, while both summary
                    // calls below receive dtToDate.Value directly.
                    ToDate = null;
                    if (dtToDate.Checked)
                        ToDate = dtToDate.Value;
                    // IsBranch picks the company summary, which also takes the quantity unit,
                    // CustTypeIDs and CreditLimit, or the branch summary, which takes fewer
                    // arguments.
                    if (IsBranch)
                    {
                        dtSummary = new Customer().GetRptAccountSummary(GV.CompanyID, CustTypeID, SubTypeID, FromDate, dtToDate.Value,
                                                                         AccountName, City, Days, Criteria, GV.UserID, GV.QtyUnitInAcc, CustTypeIDs, CreditLimit);
                    }
                    else
                    {
                        dtSummary = new Customer().GetRptAccountSummaryForBranch(GV.CompanyID, CustTypeID, SubTypeID, FromDate, dtToDate.Value,
                                                                         AccountName, City, Days, Criteria, GV.UserID);
                    }
                }
                else if (ReportType == 1)
                {
                    // With no selection, account 0 goes through Convert.ToInt64. The 44 variant
                    // takes GV.QtyUnitInAcc in place of WithDetails and CustTypeIDs.
                    if (CustTypeID == 44)
                    {
                        dtSummary = new Customer().GetAccountDetailsCompactForKarigar(Convert.ToInt64(cmbAccountName.SelectedIndex >= 0 ? cmbAccountName.SelectedValue : 0), GV.CompanyID, FromDate, ToDate, WtDecimal, IncludeOpening,
                                            AccountName, City, Days, Criteria, GV.UserID, GV.QtyUnitInAcc);
                    }
                    else
                    {
                        dtSummary = new Customer().GetAccountDetailsCompact(Convert.ToInt64(cmbAccountName.SelectedIndex >= 0 ? cmbAccountName.SelectedValue : 0), GV.CompanyID, FromDate, ToDate, WtDecimal, IncludeOpening,
                                            AccountName, City, Days, Criteria, GV.UserID, WithDetails, CustTypeIDs);
                    }
                }
                else if (ReportType == 2)
                {
                    // Both detail calls return a set, and only its first table is used.
                    if (CustTypeID == 44)
                    {
                        dtSummary = new AccountMaster().GetAccDetailForReportForKarigar(GV.CompanyID, Convert.ToInt64(cmbAccountName.SelectedIndex >= 0 ? cmbAccountName.SelectedValue : 0), FromDate, ToDate, IncludeOpening, WtDecimal,
                                            GV.UserID, GV.QtyUnitInAcc, false).Tables[0];
                    }
                    else
                    {
                        dtSummary = new AccountMaster().GetAccDetailForReport(GV.CompanyID, Convert.ToInt64(cmbAccountName.SelectedIndex >= 0 ? cmbAccountName.SelectedValue : 0), FromDate, ToDate, IncludeOpening, WtDecimal,
                                            GV.UserID, GV.QtyUnitInAcc, GV.StockOnlyInPcAndGm, false).Tables[0];
                    }
                    // Scales each row's Labour and Amount by GV.AmountPer percent before binding;
                    // with AmountPer 50, an Amount of 2000 becomes 1000. Both columns must exist
                    // in the table, and a DBNull value makes Convert.ToDecimal throw, which ends
                    // in the catch below.
                    for (int i = 0; i <= dtSummary.Rows.Count - 1; i++)
                    {
                        dtSummary.Rows[i]["Labour"] = Convert.ToDecimal(dtSummary.Rows[i]["Labour"]) * GV.AmountPer / 100;
                        dtSummary.Rows[i]["Amount"] = Convert.ToDecimal(dtSummary.Rows[i]["Amount"]) * GV.AmountPer / 100;
                    }
                }
                else if (ReportType == 3)
                {
                    // Carried-forward data uses the compact call's filters, without WithDetails or
                    // CustTypeIDs.
                    dtSummary = new Customer().GetCarryForwordAccount(Convert.ToInt64(cmbAccountName.SelectedIndex >= 0 ? cmbAccountName.SelectedValue : 0), GV.CompanyID, FromDate, ToDate, WtDecimal, IncludeOpening,
                                            AccountName, City, Days, Criteria, GV.UserID);
                }

                if (dtSummary.Rows.Count == 0)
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
                    // From here each branch creates one layout and sets the shared formula fields
                    // (title, dates, company headers, logo, weight format, credit and debit
                    // terms). It then binds dtSummary and hands the layout to rptView. Values are
                    // wrapped in single quotes so Crystal reads each formula as a string literal.
                    ReportDocument previous = rptView.ReportSource as ReportDocument;
                    if (previous != null)
                    {
                        rptView.ReportSource = null;
                        previous.Close();
                        previous.Dispose();
                    }
                    if (ReportType == 0)
                    {
                        // Type 0 requires GV.AccountSummary to be exactly "AccountSummary"; any
                        // other value shows the format message and closes the form.
                        if (GV.AccountSummary == "AccountSummary")
                        {
                            if (IsBranch)
                            {
                                FentaNia.Report.Reports.DSForAccountSummary DSStockWiseLedger = new FentaNia.Report.Reports.DSForAccountSummary();
                                if (CustTypeID == 44)
                                {
                                    // The 44 summary layout prints a fixed title instead of the
                                    // caption.
                                    FentaNia.Report.Reports.rptAccountSummaryForKarigar rpt = new FentaNia.Report.Reports.rptAccountSummaryForKarigar();
                                    rptView.ToolPanelView = ToolPanelViewType.None;
                                    rpt.DataDefinition.FormulaFields["Title"].Text = "'Karigar Account Summary'";
                                    // A checked picker prints its date as dd/MM/yyyy, so the 7th
                                    // of March prints as '07/03/' followed by the year. An
                                    // unchecked picker prints ''.
                                    rpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + (dtFromDate.Checked ? dtFromDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                                    rpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + (dtToDate.Checked ? dtToDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                                    rpt.DataDefinition.FormulaFields["CompanyName"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                                    rpt.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                                    rpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                                    rpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                                    rpt.DataDefinition.FormulaFields["CrTerm"].Text = "'" + GV.CrTerm + "'";
                                    rpt.DataDefinition.FormulaFields["DbTerm"].Text = "'" + GV.DbTerm + "'";
                                    rpt.SetDataSource(dtSummary);
                                    rptView.ReportSource = rpt;
                                }
                                else if (File.Exists("rptAccountSummary.rpt"))
                                {
                                    ReportDocument report = new ReportDocument();
                                    report.Load("rptAccountSummary.rpt");
                                    rptView.ToolPanelView = ToolPanelViewType.None;
                                    report.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                                    report.DataDefinition.FormulaFields["FromDate"].Text = "'" + (dtFromDate.Checked ? dtFromDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                                    report.DataDefinition.FormulaFields["ToDate"].Text = "'" + (dtToDate.Checked ? dtToDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                                    report.DataDefinition.FormulaFields["CompanyName"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                                    report.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                                    report.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                                    report.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                                    report.DataDefinition.FormulaFields["CrTerm"].Text = "'" + GV.CrTerm + "'";
                                    report.DataDefinition.FormulaFields["DbTerm"].Text = "'" + GV.DbTerm + "'";
                                    report.SetDataSource(dtSummary);
                                    rptView.ReportSource = report;
                                }
                                else
                                {
                                    // Built-in layout, used when no external file is present.
                                    FentaNia.Report.Reports.rptAccountSummary rpt = new FentaNia.Report.Reports.rptAccountSummary();
                                    rptView.ToolPanelView = ToolPanelViewType.None;
                                    rpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                                    rpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + (dtFromDate.Checked ? dtFromDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                                    rpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + (dtToDate.Checked ? dtToDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                                    rpt.DataDefinition.FormulaFields["CompanyName"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                                    rpt.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                                    rpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                                    rpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                                    rpt.DataDefinition.FormulaFields["CrTerm"].Text = "'" + GV.CrTerm + "'";
                                    rpt.DataDefinition.FormulaFields["DbTerm"].Text = "'" + GV.DbTerm + "'";
                                    rpt.SetDataSource(dtSummary);
                                    rptView.ReportSource = rpt;
                                }
                            }
                            else
                            {
                                // Branch summary layout. It takes the same fields plus
                                // IsBranchWise, which prints as 'True' or 'False'.
                                FentaNia.Report.Reports.rptAccountSummaryForBranch rpt = new FentaNia.Report.Reports.rptAccountSummaryForBranch();
                                rptView.ToolPanelView = ToolPanelViewType.None;
                                rpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                                rpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + (dtFromDate.Checked ? dtFromDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                                rpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + (dtToDate.Checked ? dtToDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                                rpt.DataDefinition.FormulaFields["CompanyName"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                                rpt.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                                rpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                                rpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                                rpt.DataDefinition.FormulaFields["CrTerm"].Text = "'" + GV.CrTerm + "'";
                                rpt.DataDefinition.FormulaFields["DbTerm"].Text = "'" + GV.DbTerm + "'";
                                rpt.DataDefinition.FormulaFields["IsBranchWise"].Text = "'" + IsBranchWise + "'";
                                rpt.SetDataSource(dtSummary);
                                rptView.ReportSource = rpt;
                            }
                        }
                        else
                        {
                            MessageBox.Show(ReportFormatNotAvailable, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            Close();
                        }
                    }
                    else if (ReportType == 1)
                    {
                        // Reset first, so a format miss leaves an empty document in the report
                        // field rather than the previous one.
                        report = new ReportDocument();
                        if (CustTypeID == 44)
                        {
                            FentaNia.Report.Reports.DSAccountDetailsCompactForKarigar DSStockWiseLedger = new FentaNia.Report.Reports.DSAccountDetailsCompactForKarigar();
                        }
                        else
                        {
                            FentaNia.Report.Reports.DSAccountDetailsCompact DSStockWiseLedger = new FentaNia.Report.Reports.DSAccountDetailsCompact();
                        }
                        // GV.AccountDetailsCompact names the layout family: the plain one (with
                        // its 44 variant), a Elsanix one or a VelveTia one. Any other value shows
                        // the format message and closes the form.
                        if (GV.AccountDetailsCompact == "AccountDetailsCompact")
                        {
                            if (CustTypeID == 44)
                            {
                                FentaNia.Report.Reports.rptAccountDetailsCompactForKarigar rpt = new FentaNia.Report.Reports.rptAccountDetailsCompactForKarigar();
                                rptView.ToolPanelView = ToolPanelViewType.None;
                                // The 44 compact layout prints a fixed title instead of the
                                // caption.
                                rpt.DataDefinition.FormulaFields["Title"].Text = "'Karigar Account'";
                                rpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + (dtFromDate.Checked ? dtFromDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                                rpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + (dtToDate.Checked ? dtToDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                                rpt.DataDefinition.FormulaFields["CompanyName"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                                rpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                                rpt.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                                rpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                                rpt.DataDefinition.FormulaFields["crterm"].Text = "'" + GV.CrTerm + "'";
                                rpt.DataDefinition.FormulaFields["DbTerm"].Text = "'" + GV.DbTerm + "'";
                                rpt.SetDataSource(dtSummary);
                                rptView.ReportSource = rpt;
                                report = rpt;
                            }
                            else 
                            {
                                FentaNia.Report.Reports.rptAccountDetailsCompact rpt = new FentaNia.Report.Reports.rptAccountDetailsCompact();
                                rptView.ToolPanelView = ToolPanelViewType.None;
                                rpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                                rpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + (dtFromDate.Checked ? dtFromDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                                rpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + (dtToDate.Checked ? dtToDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                                rpt.DataDefinition.FormulaFields["CompanyName"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                                rpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                                rpt.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                                rpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                                rpt.DataDefinition.FormulaFields["CrTerm"].Text = "'" + GV.CrTerm + "'";
                                rpt.DataDefinition.FormulaFields["DbTerm"].Text = "'" + GV.DbTerm + "'";
                                rpt.SetDataSource(dtSummary);
                                rptView.ReportSource = rpt;
                                report = rpt;
                            }
                        }
                        else if (GV.AccountDetailsCompact == "AccountDetailsCompactElsanix")
                        {
                            // The Elsanix compact layout is used for every customer type, 44
                            // included.
                            FentaNia.Report.Reports.rptAccountDetailsCompactElsanix rpt = new FentaNia.Report.Reports.rptAccountDetailsCompactElsanix();
                            rptView.ToolPanelView = ToolPanelViewType.None;
                            rpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                            rpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + (dtFromDate.Checked ? dtFromDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                            rpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + (dtToDate.Checked ? dtToDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                            rpt.DataDefinition.FormulaFields["CompanyName"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                            rpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                            rpt.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                            rpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                            rpt.DataDefinition.FormulaFields["CrTerm"].Text = "'" + GV.CrTerm + "'";
                            rpt.DataDefinition.FormulaFields["DbTerm"].Text = "'" + GV.DbTerm + "'";
                            rpt.SetDataSource(dtSummary);
                            rptView.ReportSource = rpt;
                            report = rpt;
                        }
                        else if (GV.AccountDetailsCompact == "AccountDetailsCompactForVelveTia")
                        {
                            // The VelveTia setting maps to the
                            // rptAccountDetailsCompactForVelveTiaNew layout.
                            FentaNia.Report.Reports.rptAccountDetailsCompactForVelveTiaNew rpt = new FentaNia.Report.Reports.rptAccountDetailsCompactForVelveTiaNew();
                            rptView.ToolPanelView = ToolPanelViewType.None;
                            rpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                            rpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + (dtFromDate.Checked ? dtFromDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                            rpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + (dtToDate.Checked ? dtToDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                            rpt.DataDefinition.FormulaFields["CompanyName"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                            rpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                            rpt.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                            rpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                            rpt.DataDefinition.FormulaFields["CrTerm"].Text = "'" + GV.CrTerm + "'";
                            rpt.DataDefinition.FormulaFields["DbTerm"].Text = "'" + GV.DbTerm + "'";
                            // Subreports keep their own formula fields, so the terms are set on
                            // the Credit and Debit subreports separately; the Debit one takes only
                            // DbTerm.
                            rpt.Subreports["Credit"].DataDefinition.FormulaFields["CrTerm"].Text = "'" + GV.CrTerm + "'";
                            rpt.Subreports["Credit"].DataDefinition.FormulaFields["DbTerm"].Text = "'" + GV.DbTerm + "'";
                            rpt.Subreports["Debit"].DataDefinition.FormulaFields["DbTerm"].Text = "'" + GV.DbTerm + "'";
                            rpt.SetDataSource(dtSummary);
                            rptView.ReportSource = rpt;
                            report = rpt;
                        }
                        else
                        {
                            MessageBox.Show(ReportFormatNotAvailable, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            Close();
                        }
                    }
                    else if (ReportType == 3)
                    {
                        // The carried-forward type uses one layout for every customer type and
                        // leaves the report field as it was.
                        FentaNia.Report.Reports.DSAccountDetails DSStockWiseLedger = new FentaNia.Report.Reports.DSAccountDetails();
                        FentaNia.Report.Reports.rptCarryForwordAccount rpt = new FentaNia.Report.Reports.rptCarryForwordAccount();
                        rptView.ToolPanelView = ToolPanelViewType.None;
                        rpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                        rpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + (dtFromDate.Checked ? dtFromDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                        rpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + (dtToDate.Checked ? dtToDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                        rpt.DataDefinition.FormulaFields["CompanyName"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                        rpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                        rpt.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                        rpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                        rpt.DataDefinition.FormulaFields["CrTerm"].Text = "'" + GV.CrTerm + "'";
                        rpt.DataDefinition.FormulaFields["DbTerm"].Text = "'" + GV.DbTerm + "'";
                        rpt.SetDataSource(dtSummary);
                        rptView.ReportSource = rpt;
                    }
                    else if (ReportType == 2)
                    {
                        // Type 2 resets the exported document in the same way before choosing a
                        // layout.
                        report = new ReportDocument();
                        // DetailType 3 and 2 only extend the caption, and the extended text then
                        // reaches the Title formula and the PDF file name.
                        if (DetailType == 3 && !lblFormCaption.Text.EndsWith(" - Jama"))
                        {
                            lblFormCaption.Text = lblFormCaption.Text + " - Jama";
                        }
                        else if (DetailType == 2 && !lblFormCaption.Text.EndsWith(" - Udhar"))
                        {
                            lblFormCaption.Text = lblFormCaption.Text + " - Udhar";
                        }

                        // DetailType 0 or 1 prints the date-wise statement chosen by
                        // GV.AccountDetailsForAccountDateWise. Any other value goes to the
                        // credit/debit statement chosen by GV.AccountDetailStatementCrDb.
                        if (DetailType == 0 || DetailType == 1)
                        {
                            if (GV.AccountDetailsForAccountDateWise == "AccountDetailsForAccountDateWise")
                            {
                                if (CustTypeID == 44)
                                {
                                    FentaNia.Report.Reports.DSAccountDetailsForKarigar DSStockWiseLedger = new FentaNia.Report.Reports.DSAccountDetailsForKarigar();
                                }
                                else 
                                {
                                    FentaNia.Report.Reports.DSAccountDetailsForAccounts DSStockWiseLedger = new FentaNia.Report.Reports.DSAccountDetailsForAccounts();
                                }
                                // Within the standard date-wise family, the 44 layout comes first,
                                // then GV.SubType 6 picks the Casting layout, and everything else
                                // gets the general layout, which also takes the Pack, Rate and
                                // Labour digit settings.
                                if (CustTypeID == 44)
                                {
                                    FentaNia.Report.Reports.rptAccountDetailsDateWiseForKarigar rpt = new FentaNia.Report.Reports.rptAccountDetailsDateWiseForKarigar();
                                    rptView.ToolPanelView = ToolPanelViewType.None;
                                    rpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                                    rpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + (dtFromDate.Checked ? dtFromDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                                    rpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + (dtToDate.Checked ? dtToDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                                    rpt.DataDefinition.FormulaFields["CompanyName"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                                    rpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                                    rpt.DataDefinition.FormulaFields["AccountName"].Text = "'" + AccountName + "'";
                                    rpt.DataDefinition.FormulaFields["DetailType"].Text = "'" + DetailType + "'";
                                    rpt.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                                    rpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                                    rpt.DataDefinition.FormulaFields["CrTerm"].Text = "'" + GV.CrTerm + "'";
                                    rpt.DataDefinition.FormulaFields["DbTerm"].Text = "'" + GV.DbTerm + "'";

                                    rpt.SetDataSource(dtSummary);
                                    rptView.ReportSource = rpt;
                                    report = rpt;

                                }
                                else if (GV.SubType == 6)
                                {
                                    FentaNia.Report.Reports.rptAccountDetailsDateWiseForCasting rpt = new FentaNia.Report.Reports.rptAccountDetailsDateWiseForCasting();
                                    rptView.ToolPanelView = ToolPanelViewType.None;
                                    rpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                                    rpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + (dtFromDate.Checked ? dtFromDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                                    rpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + (dtToDate.Checked ? dtToDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                                    rpt.DataDefinition.FormulaFields["CompanyName"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                                    rpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                                    rpt.DataDefinition.FormulaFields["AccountName"].Text = "'" + AccountName + "'";
                                    rpt.DataDefinition.FormulaFields["DetailType"].Text = "'" + DetailType + "'";
                                    rpt.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                                    rpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                                    rpt.DataDefinition.FormulaFields["CrTerm"].Text = "'" + GV.CrTerm + "'";
                                    rpt.DataDefinition.FormulaFields["DbTerm"].Text = "'" + GV.DbTerm + "'";
                                    rpt.SetDataSource(dtSummary);
                                    rptView.ReportSource = rpt;
                                    report = rpt;
                                }
                                else
                                {
                                    FentaNia.Report.Reports.rptAccountDetailsDateWise rpt = new FentaNia.Report.Reports.rptAccountDetailsDateWise();
                                    rptView.ToolPanelView = ToolPanelViewType.None;
                                    rpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                                    rpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + (dtFromDate.Checked ? dtFromDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                                    rpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + (dtToDate.Checked ? dtToDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                                    rpt.DataDefinition.FormulaFields["CompanyName"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                                    rpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                                    rpt.DataDefinition.FormulaFields["PackDigit"].Text = "'" + GV.PackDigit + "'";
                                    rpt.DataDefinition.FormulaFields["RateDigit"].Text = "'" + GV.RateDigit + "'";
                                    rpt.DataDefinition.FormulaFields["LabourDigit"].Text = "'" + GV.LabourDigit + "'";
                                    rpt.DataDefinition.FormulaFields["AccountName"].Text = "'" + AccountName + "'";
                                    rpt.DataDefinition.FormulaFields["DetailType"].Text = "'" + DetailType + "'";
                                    rpt.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                                    rpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                                    rpt.DataDefinition.FormulaFields["CrTerm"].Text = "'" + GV.CrTerm + "'";
                                    rpt.DataDefinition.FormulaFields["DbTerm"].Text = "'" + GV.DbTerm + "'";
                                    rpt.SetDataSource(dtSummary);
                                    rptView.ReportSource = rpt;
                                    report = rpt;
                                }
                            }
                            else if (GV.AccountDetailsForAccountDateWise == "AccountDetailsDateWiseForTorsaBexWt")
                            {
                                // The TorsaBexWt date-wise layout is used for every customer type
                                // and takes no digit settings.
                                FentaNia.Report.Reports.rptAccountDetailsDateWiseForTorsaBexWt rpt = new FentaNia.Report.Reports.rptAccountDetailsDateWiseForTorsaBexWt();
                                rptView.ToolPanelView = ToolPanelViewType.None;
                                rpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                                rpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + (dtFromDate.Checked ? dtFromDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                                rpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + (dtToDate.Checked ? dtToDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                                rpt.DataDefinition.FormulaFields["CompanyName"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                                rpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                                rpt.DataDefinition.FormulaFields["AccountName"].Text = "'" + AccountName + "'";
                                rpt.DataDefinition.FormulaFields["DetailType"].Text = "'" + DetailType + "'";
                                rpt.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                                rpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                                rpt.DataDefinition.FormulaFields["CrTerm"].Text = "'" + GV.CrTerm + "'";
                                rpt.DataDefinition.FormulaFields["DbTerm"].Text = "'" + GV.DbTerm + "'";
                                rpt.SetDataSource(dtSummary);
                                rptView.ReportSource = rpt;
                                report = rpt;
                            }
                            else if (GV.AccountDetailsForAccountDateWise == "AccountDetailsForAccountDateWiseElsanix")
                            {
                                // The Elsanix date-wise layout is given no credit or debit terms.
                                FentaNia.Report.Reports.DSAccountDetailsForAccounts DSStockWiseLedger = new FentaNia.Report.Reports.DSAccountDetailsForAccounts();
                                FentaNia.Report.Reports.rptAccountDetailsDateWiseElsanix rpt = new FentaNia.Report.Reports.rptAccountDetailsDateWiseElsanix();
                                rptView.ToolPanelView = ToolPanelViewType.None;
                                rpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                                rpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + (dtFromDate.Checked ? dtFromDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                                rpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + (dtToDate.Checked ? dtToDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                                rpt.DataDefinition.FormulaFields["CompanyName"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                                rpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                                rpt.DataDefinition.FormulaFields["AccountName"].Text = "'" + AccountName + "'";
                                rpt.DataDefinition.FormulaFields["DetailType"].Text = "'" + DetailType + "'";
                                rpt.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                                rpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                                rpt.SetDataSource(dtSummary);
                                rptView.ReportSource = rpt;
                                report = rpt;
                            }
                            else
                            {
                                MessageBox.Show(ReportFormatNotAvailable, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                Close();
                            }
                        }
                        else if (GV.AccountDetailStatementCrDb == "AccountDetailStatementCrDb")
                        {
                            FentaNia.Report.Reports.DSAccountDetailsForAccounts DSStockWiseLedger = new FentaNia.Report.Reports.DSAccountDetailsForAccounts();
                           
                            // Credit/debit layouts are tried in the order 44, GV.SubType 6,
                            // GV.WeightInMfg, then the general one, and the first match wins. An
                            // account of type 44 with WeightInMfg set still gets the 44 layout.
                            if (CustTypeID == 44)
                            {
                                FentaNia.Report.Reports.rptAccountDetailStatementCrDbForKarigar rpt = new FentaNia.Report.Reports.rptAccountDetailStatementCrDbForKarigar();
                                rptView.ToolPanelView = ToolPanelViewType.None;
                                rpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                                rpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + (dtFromDate.Checked ? dtFromDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                                rpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + (dtToDate.Checked ? dtToDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                                rpt.DataDefinition.FormulaFields["CompanyName"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                                rpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                                rpt.DataDefinition.FormulaFields["AccountName"].Text = "'" + AccountName + "'";
                                rpt.DataDefinition.FormulaFields["DetailType"].Text = "'" + DetailType + "'";
                                rpt.DataDefinition.FormulaFields["WithSubTotal"].Text = "'" + WithSubTotal + "'";
                                rpt.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                                rpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                                rpt.DataDefinition.FormulaFields["CrTerm"].Text = "'" + GV.CrTerm + "'";
                                rpt.DataDefinition.FormulaFields["DbTerm"].Text = "'" + GV.DbTerm + "'";
                                rpt.SetDataSource(dtSummary);
                                rptView.ReportSource = rpt;
                                report = rpt;
                            }
                            else if (GV.SubType == 6)
                            {
                                FentaNia.Report.Reports.rptAccountDetailStatementCrDbForCasting rpt = new FentaNia.Report.Reports.rptAccountDetailStatementCrDbForCasting();
                                rptView.ToolPanelView = ToolPanelViewType.None;
                                rpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                                rpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + (dtFromDate.Checked ? dtFromDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                                rpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + (dtToDate.Checked ? dtToDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                                rpt.DataDefinition.FormulaFields["CompanyName"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                                rpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                                rpt.DataDefinition.FormulaFields["AccountName"].Text = "'" + AccountName + "'";
                                rpt.DataDefinition.FormulaFields["DetailType"].Text = "'" + DetailType + "'";
                                rpt.DataDefinition.FormulaFields["WithSubTotal"].Text = "'" + WithSubTotal + "'";
                                rpt.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                                rpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                                rpt.DataDefinition.FormulaFields["CrTerm"].Text = "'" + GV.CrTerm + "'";
                                rpt.DataDefinition.FormulaFields["DbTerm"].Text = "'" + GV.DbTerm + "'";
                                rpt.SetDataSource(dtSummary);
                                rptView.ReportSource = rpt;
                                report = rpt;
                            }
                            else if (GV.WeightInMfg)
                            {
                                // The weight layout adds the Pack, Rate and Labour digit settings,
                                // like the general credit/debit layout.
                                FentaNia.Report.Reports.rptAccountDetailStatementCrDbWithWeight rpt = new FentaNia.Report.Reports.rptAccountDetailStatementCrDbWithWeight();
                                rptView.ToolPanelView = ToolPanelViewType.None;
                                rpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                                rpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + (dtFromDate.Checked ? dtFromDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                                rpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + (dtToDate.Checked ? dtToDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                                rpt.DataDefinition.FormulaFields["CompanyName"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                                rpt.DataDefinition.FormulaFields["PackDigit"].Text = "'" + GV.PackDigit + "'";
                                rpt.DataDefinition.FormulaFields["RateDigit"].Text = "'" + GV.RateDigit + "'";
                                rpt.DataDefinition.FormulaFields["LabourDigit"].Text = "'" + GV.LabourDigit + "'";
                                rpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                                rpt.DataDefinition.FormulaFields["AccountName"].Text = "'" + AccountName + "'";
                                rpt.DataDefinition.FormulaFields["DetailType"].Text = "'" + DetailType + "'";
                                rpt.DataDefinition.FormulaFields["WithSubTotal"].Text = "'" + WithSubTotal + "'";
                                rpt.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                                rpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                                rpt.DataDefinition.FormulaFields["CrTerm"].Text = "'" + GV.CrTerm + "'";
                                rpt.DataDefinition.FormulaFields["DbTerm"].Text = "'" + GV.DbTerm + "'";
                                rpt.SetDataSource(dtSummary);
                                rptView.ReportSource = rpt;
                                report = rpt;
                            }
                            else
                            {
                                FentaNia.Report.Reports.rptAccountDetailStatementCrDb rpt = new FentaNia.Report.Reports.rptAccountDetailStatementCrDb();
                                rptView.ToolPanelView = ToolPanelViewType.None;
                                rpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                                rpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + (dtFromDate.Checked ? dtFromDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                                rpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + (dtToDate.Checked ? dtToDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                                rpt.DataDefinition.FormulaFields["CompanyName"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                                rpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                                rpt.DataDefinition.FormulaFields["PackDigit"].Text = "'" + GV.PackDigit + "'";
                                rpt.DataDefinition.FormulaFields["RateDigit"].Text = "'" + GV.RateDigit + "'";
                                rpt.DataDefinition.FormulaFields["LabourDigit"].Text = "'" + GV.LabourDigit + "'";
                                rpt.DataDefinition.FormulaFields["AccountName"].Text = "'" + AccountName + "'";
                                rpt.DataDefinition.FormulaFields["DetailType"].Text = "'" + DetailType + "'";
                                rpt.DataDefinition.FormulaFields["WithSubTotal"].Text = "'" + WithSubTotal + "'";
                                rpt.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                                rpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                                rpt.DataDefinition.FormulaFields["CrTerm"].Text = "'" + GV.CrTerm + "'";
                                rpt.DataDefinition.FormulaFields["DbTerm"].Text = "'" + GV.DbTerm + "'";
                                rpt.SetDataSource(dtSummary);
                                rptView.ReportSource = rpt;
                                report = rpt;
                            }
                        }
                        else if (GV.AccountDetailStatementCrDb == "AccountDetailStatementCrDbElsanix")
                        {
                            // The Elsanix credit/debit layout is used for every customer type and
                            // is given no WithSubTotal formula.
                            FentaNia.Report.Reports.DSAccountDetailsForAccounts DSStockWiseLedger = new FentaNia.Report.Reports.DSAccountDetailsForAccounts();
                            FentaNia.Report.Reports.rptAccountDetailStatementCrDbElsanix rpt = new FentaNia.Report.Reports.rptAccountDetailStatementCrDbElsanix();
                            rptView.ToolPanelView = ToolPanelViewType.None;
                            rpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                            rpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + (dtFromDate.Checked ? dtFromDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                            rpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + (dtToDate.Checked ? dtToDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                            rpt.DataDefinition.FormulaFields["CompanyName"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                            rpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                            rpt.DataDefinition.FormulaFields["AccountName"].Text = "'" + AccountName + "'";
                            rpt.DataDefinition.FormulaFields["DetailType"].Text = "'" + DetailType + "'";
                            rpt.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                            rpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                            rpt.DataDefinition.FormulaFields["CrTerm"].Text = "'" + GV.CrTerm + "'";
                            rpt.DataDefinition.FormulaFields["DbTerm"].Text = "'" + GV.DbTerm + "'";
                            rpt.SetDataSource(dtSummary);
                            rptView.ReportSource = rpt;
                            report = rpt;
                        }
                        else
                        {
                            // An unknown credit/debit format shows the message and closes the
                            // form, leaving the empty document from the reset in the report field.
                            MessageBox.Show(ReportFormatNotAvailable, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            Close();
                        }

                    }
                    // The export reads the report field, so it writes the type 1 or type 2
                    // document built above. For a caption "Account Detail - Jama",
                    // WhatsappFileName becomes the startup folder plus "\Account Detail -
                    // Jama.pdf".
                    if (DirectExport)
                    {
                        CommonFunctions.ExportToPDF(report, "\\" + lblFormCaption.Text.Trim() + ".pdf");
                        WhatsappFileName = Application.StartupPath + @"\" + lblFormCaption.Text.Trim() + ".pdf";
                    }
                }
            }
            catch (Exception exc)
            {
                // A failure in fetching, layout lookup or export ends here as a message box, and
                // the form stays open.
                MessageBox.Show(exc.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                // Runs on both success and failure, so the wait cursor set above is always
                // cleared.
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Autocompletes a combo box as the user types. Text that is empty after trimming is
        /// skipped, and errors from the helper are shown instead of thrown.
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
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// On leaving, a non-empty text that ComboUtils.CanAutoCompleteCombo rejects shows a prompt
        /// and puts focus back, so the user cannot move on with free text.
        /// </summary>
        private void cmbAuto_Leave(object sender, EventArgs e)
        {

            if (((ComboBox)sender).Text != "")
            {
                if (ComboUtils.CanAutoCompleteCombo((ComboBox)sender) != true)
                {
                    MessageBox.Show("Please Select from List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ((ComboBox)sender).Focus();
                }
            }
        }

        /// <summary>
        /// Escape (char 27) steps back. In report-only mode it closes the form; with IsBranch false and
        /// the report showing, it swaps to the grid; otherwise it closes the form. KeyPreview is
        /// on, so this fires whichever control has focus.
        /// </summary>
        private void frmRptAccountSummary_KeyPress(object sender, KeyPressEventArgs e)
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
        /// Ctrl+P prints and Ctrl+E exports whatever rptView currently holds. Enter moves focus to
        /// the next tab stop, wrapping after the last one.
        /// </summary>
        private void frmRptAccountSummary_KeyDown(object sender, KeyEventArgs e)
        {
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

        /// <summary>
        /// Empty handler subscribed in InitializeComponent; removing it means removing that
        /// subscription too.
        /// </summary>
        private void pnlPrint_Paint(object sender, PaintEventArgs e)
        {

        }
        /// <summary>
        /// Empty, like the other designer-wired handlers in this file.
        /// </summary>
        private void tableBindingSource_CurrentChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Empty; drill-down is handled by the double-click handler instead.
        /// </summary>
        private void grdDetails_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// The handler the designer attaches to cmbAccountName. It autocompletes like
        /// cmbAuto_KeyUp, but without trimming or catching errors.
        /// </summary>
        private void cmbAccountName_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }
        /// <summary>
        /// Grid counterpart of btnPrint_Click. It runs the same data call for ReportType and binds
        /// dtSummary to grdDetails, whose columns take their fields by DataPropertyName (CustID,
        /// CustName, City, PayCash, RecCash and others). It uses FromDate and ToDate as they stand
        /// instead of copying the pickers, and passes 0 as the credit limit.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            rptView.Visible = false;
            grdDetails.Visible = true;
            // Same fallback as in btnPrint_Click: an empty CustTypeIDs takes the selected
            // account's value, and a non-empty one is kept.
            CustTypeIDs = CustTypeIDs == "" ?
                (cmbAccountName.SelectedIndex < 0 ? "" : cmbAccountName.SelectedValue).ToString() : CustTypeIDs;
            if (ReportType == 0)
            {
                pnlPrint.Visible = true;
                dtFromDate.Visible = false;
                lblFromDate.Visible = false;
                cmbAccountName.Visible = false;
                lblAccountName.Visible = false;
                lblToDate.Left = lblFromDate.Left;
                dtToDate.Left = lblToDate.Right;
                // As in the print path, ToDate is cleared unless the picker is checked, but the
                // calls still receive dtToDate.Value.
                ToDate = null;
                if (dtToDate.Checked)
                    ToDate = dtToDate.Value;
                if (IsBranch)
                {
                    dtSummary = new Customer().GetRptAccountSummary(GV.CompanyID, CustTypeID, SubTypeID, FromDate, dtToDate.Value,
                                                                     AccountName, City, Days, Criteria, GV.UserID, GV.QtyUnitInAcc, CustTypeIDs, 0);
                }
                else
                {
                    dtSummary = new Customer().GetRptAccountSummaryForBranch(GV.CompanyID, CustTypeID, SubTypeID, FromDate, dtToDate.Value,
                                                                     AccountName, City, Days, Criteria, GV.UserID);
                }
            }
            else if (ReportType == 1)
            {
                if (CustTypeID == 44)
                {
                    dtSummary = new Customer().GetAccountDetailsCompactForKarigar(Convert.ToInt64(cmbAccountName.SelectedIndex >= 0 ? cmbAccountName.SelectedValue : 0), GV.CompanyID, FromDate, ToDate, WtDecimal, IncludeOpening,
                                        AccountName, City, Days, Criteria, GV.UserID, GV.QtyUnitInAcc);
                }
                else
                {
                    dtSummary = new Customer().GetAccountDetailsCompact(Convert.ToInt64(cmbAccountName.SelectedIndex >= 0 ? cmbAccountName.SelectedValue : 0), GV.CompanyID, FromDate, ToDate, WtDecimal, IncludeOpening,
                                        AccountName, City, Days, Criteria, GV.UserID, WithDetails, CustTypeIDs);
                }
            }
            else if (ReportType == 2)
            {
                if (CustTypeID == 44)
                {
                    dtSummary = new AccountMaster().GetAccDetailForReportForKarigar(GV.CompanyID, Convert.ToInt64(cmbAccountName.SelectedIndex >= 0 ? cmbAccountName.SelectedValue : 0), FromDate, ToDate, IncludeOpening, WtDecimal,
                                        GV.UserID, GV.QtyUnitInAcc, false).Tables[0];
                }
                else
                {
                    dtSummary = new AccountMaster().GetAccDetailForReport(GV.CompanyID, Convert.ToInt64(cmbAccountName.SelectedIndex >= 0 ? cmbAccountName.SelectedValue : 0), FromDate, ToDate, IncludeOpening, WtDecimal,
                                        GV.UserID, GV.QtyUnitInAcc, GV.StockOnlyInPcAndGm, false).Tables[0];
                }
                // Applies the same GV.AmountPer percentage to Labour and Amount as the print path,
                // so the grid and the printed report show matching figures.
                for (int i = 0; i <= dtSummary.Rows.Count - 1; i++)
                {
                    dtSummary.Rows[i]["Labour"] = Convert.ToDecimal(dtSummary.Rows[i]["Labour"]) * GV.AmountPer / 100;
                    dtSummary.Rows[i]["Amount"] = Convert.ToDecimal(dtSummary.Rows[i]["Amount"]) * GV.AmountPer / 100;
                }
            }
            else if (ReportType == 3)
            {
                dtSummary = new Customer().GetCarryForwordAccount(Convert.ToInt64(cmbAccountName.SelectedIndex >= 0 ? cmbAccountName.SelectedValue : 0), GV.CompanyID, FromDate, ToDate, WtDecimal, IncludeOpening,
                                        AccountName, City, Days, Criteria, GV.UserID);
            }
            // Binding replaces the grid's rows, and designer columns whose DataPropertyName
            // matches a field show that field.
            grdDetails.DataSource = dtSummary;
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Drill-down on a data row; the header row, index -1, is ignored. The print column opens a
        /// report, and any other column opens the account form.
        /// </summary>
        private void grdDetails_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    if (grdDetails.Columns[e.ColumnIndex].Name == "gcPrint")
                    {
                        // A new instance in report-only mode shows compact details (type 1) for
                        // the row's CustID with no date limits. Its Load renders immediately, and
                        // ShowDialog blocks until that window closes.
                        frmRptAccountSummary frm = new frmRptAccountSummary()
                        {
                            ShowOnlyReport = true,
                            ReportType = 1,
                            CustTypeID = 0,
                            AccID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcCustID"].Value.ToString()),
                            IncludeOpening = false,
                            FromDate = null,
                            ToDate = null,
                            AccountName = "",
                            City = "",
                            Days = 1,
                            Criteria = 0
                        };
                        frm.ShowDialog();
                    }
                    else
                    {
                        // Looks up the row's CustID in the first table of GV.dsInitial to get its
                        // AccTypeID; for CustID 17 the filter is "(CustID=17)". With no matching
                        // row, dv[0] throws and the catch below shows the message.
                        DataView dv = new DataView(GV.dsInitial.Tables[0]);
                        dv.RowFilter = "(CustID=" + Convert.ToInt64(grdDetails.CurrentRow.Cells["gcCustID"].Value.ToString()) + ")";
                        int AccTypeID = Convert.ToInt32(dv[0]["AccTypeID"].ToString());
                        // Opens frmAccount in its on-the-fly mode for this account, titled "A/c Of
                        // :" followed by the row's name.
                        frmAccount frm = new frmAccount()
                        {
                            OntheFly = true,
                            AccTypeIDOntheFly = AccTypeID,
                            AccIDOntheFly = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcCustID"].Value.ToString()),
                            AccountNameOnTheFly = "A/c Of :" + Convert.ToString(grdDetails.CurrentRow.Cells["gcCustName"].Value.ToString())
                        };
                        frm.ShowDialog();
                    }
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Empty, like the label, picker and frame handlers below; each one is subscribed in
        /// InitializeComponent.
        /// </summary>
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

        /// <summary>
        /// Empty handler for the viewer's Load event, subscribed in InitializeComponent.
        /// </summary>
        private void rptView_Load(object sender, EventArgs e)
        {

        }
    }
}
