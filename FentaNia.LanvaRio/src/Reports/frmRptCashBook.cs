/*
 * Lists the entries of one cash or bank book for an account and date range in a grid with an added
 * total row, or renders the same rows as a Crystal report. On load the form checks a rights flag,
 * sets captions for the chosen language, fills the combos, then runs either btnSearch_Click or
 * btnPrint_Click depending on ShowOnlyReport. btnSearch_Click loads dt and CalculateTotal appends
 * the total, while Print fetches its own table and binds it to a report. Double-clicking a row
 * opens its source voucher by ref type, and btnAddDetail_Click posts a payment or receipt through
 * frmReceipt and then reloads the grid.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using FentaNia.Report.Reports;
using FentaNia.BLL;
using FentaNiaLib.Utilities;
namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptCashBook : Form
    {
        /// <summary>
        /// Picks the book: true gives the cash caption and the CashBook format gate in Print, false
        /// gives "Bank Book" and the bank panel layout. It is passed to both data queries and
        /// turned into OntheFlyPaymentTypeID (true → 0, false → 1). A caller must set it before the
        /// form loads, because Load reads it at once.
        /// </summary>
        public bool CB = true;
        bool AddEdit;
        /// <summary>
        /// When set before showing, Load hides the search and entry panel and goes straight to
        /// Print with FromDate and ToDate. The Escape handler then closes the form instead of
        /// returning to the grid.
        /// </summary>
        public bool ShowOnlyReport;
        /// <summary>
        /// Read only when ShowOnlyReport is true; Load copies it into dtpFromDateSearch after first
        /// setting the picker to today.
        /// </summary>
        public DateTime FromDate;
        /// <summary>
        /// Read only when ShowOnlyReport is true; it replaces the end-of-today default that Load
        /// puts in dtpToDateSearch.
        /// </summary>
        public DateTime ToDate;
        /// <summary>
        /// Chooses the branch query and the branch report in both btnSearch_Click and Print, and
        /// shows the gcBranchName column on load.
        /// </summary>
        public bool IsBranch = false;
        /// <summary>
        /// The grid's bound table; btnSearch_Click replaces it on every search, and CalculateTotal
        /// appends the total row to this same instance.
        /// </summary>
        DataTable dt = new DataTable();
        int CompanyID;
        /// <summary>
        /// Set by a double-click on the print-image column so the dispatch in
        /// grdDetails_CellDoubleClick opens a report instead of the editable form. Every branch
        /// that reads it clears it first, so it does not carry over to the next double-click.
        /// </summary>
        bool IsPrint = false;
        /// <summary>
        /// Filled by SetLabelText in the active language and shown by Print when the query returns
        /// no rows.
        /// </summary>
        string NoRecordMatcheswithSelectedCriteria;
        /// <summary>
        /// Filled by SetLabelText and shown by Print when GV.CashBook does not select the cash book
        /// format.
        /// </summary>
        string ReportFormatNotAvailable;
        /// <summary>
        /// Receives the page rights in EnableDisableButtons and is passed to
        /// FormNavigation.EnableEditing during load.
        /// </summary>
        bool[] ButtonUserRights = new bool[4];
        ReportDocument report = new ReportDocument();
        /// <summary>
        /// Sets captions and message text from the label set for GV.LanguageID 0, 1 or 2. Any other
        /// value leaves the designer text in place. Load calls it before FormBgSettings.SetBg,
        /// because SetBg is given lblFormCaption.Text.
        /// </summary>
        private void SetLabelText()
        {
           
            if (GV.LanguageID == 0)
            {
                lblFormCaption.Text = GujaratiLabel._104; //"Cash Book";
                lblName.Text = GujaratiLabel._19; //"Account Name :";
                lblFromDate.Text = GujaratiLabel._101; //"From Date :";
                lblToDate.Text = GujaratiLabel._102; // "To Date :";
                NoRecordMatcheswithSelectedCriteria = GujaratiLabel._643; //"No Record Matched with Selected Criteria";
                ReportFormatNotAvailable = GujaratiLabel._644; //"Report format is not available for the selected branch"

            }

            else if (GV.LanguageID == 1)
            {
                // Only this branch looks at CB, so the "Bank Book" caption comes from here alone.
                if (CB)
                {
                    lblFormCaption.Text = EnglishLabel._104; //"Cash Book";
                }
                else
                {
                    lblFormCaption.Text = "Bank Book";
                }
                lblName.Text = EnglishLabel._19; //"Account Name :";
                lblFromDate.Text = EnglishLabel._101; //"From Date :";
                lblToDate.Text = EnglishLabel._102; // "To Date :";
                NoRecordMatcheswithSelectedCriteria = EnglishLabel._643; //"No Record Matched with Selected Criteria"
                ReportFormatNotAvailable = EnglishLabel._644; //"Report format is not available for the selected branch"
                // Clearing first keeps the list at two entries when labels are set again. Index 0
                // holds GV.CrTerm and index 1 holds GV.DbTerm; btnAddDetail_Click maps these
                // positions to PRType 6 and 5.
                cmbPayRec.Items.Clear();
                cmbPayRec.Items.Add(GV.CrTerm);
                cmbPayRec.Items.Add(GV.DbTerm);

            }
            else if (GV.LanguageID == 2)
            {
                lblFormCaption.Text = HindiLabel._104; //"Cash Book";
                lblName.Text = HindiLabel._19; //"Account Name :";
                lblFromDate.Text = HindiLabel._101; //"From Date :";
                lblToDate.Text = HindiLabel._102; // "To Date :";
                NoRecordMatcheswithSelectedCriteria = HindiLabel._643; //"No Record Matched with Selected Criteria"
                ReportFormatNotAvailable = HindiLabel._644; //"Report format is not available for the selected branch"
            }
        }
        #region Cunstructor
        public frmRptCashBook()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
        }
        #endregion
        #region  Control Events Handler

        /// <summary>
        /// Needed because the form has no border (FormBorderStyle.None), so picture boxes stand in
        /// for the title bar buttons.
        /// </summary>
        private void imgMin_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Sets the form up in a fixed order: rights check, captions, background, button rights,
        /// cleared controls, default dates, combo data, and then the first search or report. Any
        /// exception is shown in a message box instead of failing the load.
        /// </summary>
        private void frmAccountSummaryCMgmt_Load(object sender, EventArgs e)
        {
            try
            {
                // Character 47 of GV.UserRights goes through UserRightsMgmt.UserRights, and
                // element [3] of the resulting flag array decides whether the form may open. If it
                // is false, the form closes before anything is filled.
                if (!UserRightsMgmt.UserRights(
                    GV.UserRights.Substring(47, 1))[3])
                    Close();
                else
                {
                    // Must run before SetBg, because the caption text set here is what SetBg
                    // receives.
                    SetLabelText();
                    FormBgSettings.SetBg(this, lblFormCaption.Text,
                        UserMgmt.GetUserRightsforPage(GV.UserRights, 48));
                    // Rights for page 48 are turned into a flag array and copied into
                    // ButtonUserRights, which EnableEditing uses two lines below.
                    EnableDisableButtons(UserRightsMgmt.UserRights(
                            UserMgmt.GetUserRightsforPage(GV.UserRights, 48)));
                    FormNavigation.ClearControls(pnlDispControl.Controls); //To be added in case of Rows
                    FentaNiaLib.Utilities.FormNavigation.EnableEditing(this, true, ButtonUserRights);
                    // The range defaults to the whole current day. The start is midnight, and the
                    // next line sets the end to one millisecond before the following midnight,
                    // which is 23:59:59.999 today, so entries at any time of the day fall inside
                    // the range.
                    dtpFromDateSearch.Value = DateTime.Today;
                    dtpToDateSearch.Value = DateTime.Today.AddDays(1).AddMilliseconds(-1);
                    // Must come before the search or print below, because both read
                    // cmbAccountNameSearch.SelectedIndex to build the account ID.
                    FillComboBoxes();
                    // Report-only mode overwrites the default dates with the caller's FromDate and
                    // ToDate before printing, so those two fields must be set before the form is
                    // shown.
                    if (ShowOnlyReport)
                    {
                        pnlDetail.Visible = false;
                        dtpFromDateSearch.Value = FromDate;
                        dtpToDateSearch.Value = ToDate;
                        rptView.Visible = true;
                        // Called with null arguments; btnPrint_Click does not use them.
                        btnPrint_Click(null, null);
                    }
                    else
                    {
                        // Makes the grid almost as wide as the report viewer, 848 − 5 = 843
                        // pixels, in place of its designer width of 498.
                        grdDetails.Width = rptView.Width - 5;
                        rptView.Visible = false;
                        grdDetails.Visible = true;
                        btnSearch_Click(null, null);
                    }
                    // The branch name column is only useful when rows come from the branch query,
                    // so its visibility follows IsBranch.
                    if (!IsBranch)
                        grdDetails.Columns["gcBranchName"].Visible = false;
                    else
                        grdDetails.Columns["gcBranchName"].Visible = true;
                }

           
                // These layout steps sit outside the rights check, so they run on both paths.
                // Print lines up 5 pixels below the to-date picker (31 + 5 = 36) and takes the
                // search button's width of 90.
                btnPrint.Top = dtpToDateSearch.Top + 5;
                btnPrint.Width = btnSearch.Width;
                // Only the bank book changes the entry row layout. The bank picker appears only
                // when GV.IsMultipleBanks is set, and the remarks box shifts right to make room
                // for it.
                if (!CB)
                {
                    if (GV.IsMultipleBanks)
                    {
                        // Both layouts end the remarks box at x 806: 590 + 216 here, and 443 + 363
                        // in the single-bank case below.
                        txtRemarks.Location = new Point(590, 53);
                        txtRemarks.Size = new Size(216, 20);
                        pnlBank.Visible = true;

                    }
                    else
                    {
                        txtRemarks.Location = new Point(443, 53);
                        txtRemarks.Size = new Size(363, 20);
                        pnlBank.Visible = false;


                    }
                }
                // The amount-in-words label stays in the layout but is hidden unless
                // GV.IsAmountInWord is set. Its text is cleared either way, so the designer's
                // placeholder is never shown.
                if (!GV.IsAmountInWord)
                {
                    lblAmtInWord.Visible = false;
                   

                }
                lblAmtInWord.Text = "";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
        /// <summary>
        /// Copies the flags one by one into the fixed four-slot ButtonUserRights. The incoming
        /// array must therefore hold at most four entries, or the loop indexes past the end.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }

        }
        /// <summary>
        /// Autocomplete only runs on non-empty text, so clearing the box does not start a lookup.
        /// </summary>
        private void ComboSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);

        }

        /// <summary>
        /// On leaving a combo, non-empty text that ComboUtils cannot match to a list item is
        /// rejected with a message, and focus goes back to the combo.
        /// </summary>
        private void ComboSearch_KeyLeave(object sender, EventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                if (!ComboUtils.CanAutoCompleteCombo((ComboBox)sender))
                {
                    MessageBox.Show("Please Select From List", GV.MsgTitle, MessageBoxButtons.OK);
                    ((ComboBox)sender).Focus();
                }
            }
        }
        private void RefreshPanel(object sender, EventArgs e)
        {
            pnlDispControl.Refresh();
        }
        #endregion
        #region Functions
        /// <summary>
        /// Builds the printable book and shows it in rptView in place of the grid. It queries again
        /// instead of reusing dt, so the report never contains the TOTAL row that CalculateTotal
        /// adds to the grid. Four report setups follow, chosen by CB and IsBranch; the cash book
        /// ones also depend on GV.CashBook.
        /// </summary>
        private void Print()
        {
            DataTable dtReport = new DataTable();
            CashBook objMaster = new CashBook();
            ReportDocument previousReport = rptView.ReportSource as ReportDocument;
            if (previousReport != null)
            {
                rptView.ReportSource = null;
                previousReport.Close();
                previousReport.Dispose();
            }
            rptView.Visible = true;
            grdDetails.Visible = false;
            if (!IsBranch)
            {
                // With no account selected, SelectedIndex is −1 and the literal "0" is converted,
                // so the query receives account ID 0. Otherwise the selected CustID is used. The
                // same account and date arguments go to the branch variant below.
                dtReport = objMaster.GetCashBookForReport(
                   Convert.ToInt64(cmbAccountNameSearch.SelectedIndex >= 0 ? cmbAccountNameSearch.SelectedValue : "0"),
                   dtpFromDateSearch.Value, dtpToDateSearch.Value, GV.CompanyID, GV.UserID, CB);
            }
            else
            {
                dtReport = objMaster.GetCashBookReportForBranch(
                   Convert.ToInt64(cmbAccountNameSearch.SelectedIndex >= 0 ? cmbAccountNameSearch.SelectedValue : "0"),
                   dtpFromDateSearch.Value, dtpToDateSearch.Value, GV.CompanyID, GV.UserID, CB);
            }


            // An empty result shows the no-match message. In report-only mode there is no grid to
            // fall back to, so the flag is cleared and the form closes.
            if (dtReport.Rows.Count == 0)
            {
                MessageBox.Show(NoRecordMatcheswithSelectedCriteria, GV.MsgTitle, MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                if (ShowOnlyReport)
                {
                    ShowOnlyReport = false;
                    imgClose_Click(null, null);
                }
            }
           


            if (CB)
            {
                if (!IsBranch)
                {
                    // The cash book is rendered only when GV.CashBook holds exactly "CashBook";
                    // any other value shows the format message and closes the form.
                    if (GV.CashBook == "CashBook")
                    {
                        DSCashBook dsReport = new DSCashBook();
                        // Merge copies the fetched rows into the typed table the report was
                        // designed against. The column names from the query must match that table
                        // for the values to land in the report fields.
                        dsReport.tblGetCashBookforReport.Merge(dtReport);
                        rptCashBook rptTrialBal = new rptCashBook();
                        rptView.ToolPanelView = ToolPanelViewType.None;
                        // Each formula value is wrapped in single quotes so the report engine
                        // reads it as a string literal. The caption is whatever SetLabelText chose
                        // for the current language.
                        rptTrialBal.DataDefinition.FormulaFields["Title"].Text = '\'' + lblFormCaption.Text + '\'';
                        rptTrialBal.DataDefinition.FormulaFields["Header"].Text = '\'' + GV.BillTitle.Replace("'", "''") + '\'';
                        rptTrialBal.DataDefinition.FormulaFields["Credit"].Text = '\'' + GV.CrTerm + '\'';
                        rptTrialBal.DataDefinition.FormulaFields["Debit"].Text = '\'' + GV.DbTerm + '\'';
                        // Dates go to the report as day/month/year without leading zeros on day
                        // and month, taken from the picker's date part only, so the 23:59:59.999
                        // end time does not appear.
                        rptTrialBal.DataDefinition.FormulaFields["FromDate"].Text = '\'' + this.dtpFromDateSearch.Value.Date.ToString("d/M/yyyy") + '\'';
                        rptTrialBal.DataDefinition.FormulaFields["ToDate"].Text = '\'' + this.dtpToDateSearch.Value.Date.ToString("d/M/yyyy") + '\'';
                        rptTrialBal.DataDefinition.FormulaFields["Header2"].Text = '\'' + GV.BillTitle2.Replace("'", "''") + '\'';
                        // The data source is set after the formula fields are filled, and the
                        // viewer receives the report last, so it renders with both the titles and
                        // the rows in place.
                        rptTrialBal.SetDataSource(dsReport);
                        rptView.ReportSource = rptTrialBal;



                    }
                    else
                    {
                        MessageBox.Show(ReportFormatNotAvailable, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Close();
                    }
                }
                else
                {
                    if (GV.CashBook == "CashBook")
                    {
                        DSCashBookForBranch dsReport = new DSCashBookForBranch();
                        dsReport.tblGetCashBookforReport.Merge(dtReport);
                        rptCashBookForBranch rptTrialBal = new rptCashBookForBranch();
                        rptView.ToolPanelView = ToolPanelViewType.None;
                        rptTrialBal.DataDefinition.FormulaFields["Title"].Text = '\'' + lblFormCaption.Text + '\'';
                        rptTrialBal.DataDefinition.FormulaFields["Header"].Text = '\'' + GV.BillTitle.Replace("'", "''") + '\'';
                        rptTrialBal.DataDefinition.FormulaFields["Credit"].Text = '\'' + GV.CrTerm + '\'';
                        rptTrialBal.DataDefinition.FormulaFields["Debit"].Text = '\'' + GV.DbTerm + '\'';
                        rptTrialBal.DataDefinition.FormulaFields["FromDate"].Text = '\'' + this.dtpFromDateSearch.Value.Date.ToString("d/M/yyyy") + '\'';
                        rptTrialBal.DataDefinition.FormulaFields["ToDate"].Text = '\'' + this.dtpToDateSearch.Value.Date.ToString("d/M/yyyy") + '\'';
                        rptTrialBal.DataDefinition.FormulaFields["Header2"].Text = '\'' + GV.BillTitle2.Replace("'", "''") + '\'';
                        rptTrialBal.SetDataSource(dsReport);
                        rptView.ReportSource = rptTrialBal;




                    }
                    else
                    {
                        MessageBox.Show(ReportFormatNotAvailable, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Close();
                    }
                }

            }
            else
            {
                // The bank book has no GV.CashBook check and always renders. It also passes
                // GV.LogoImgUrl into a LogoImgUrl formula, which the cash book setups do not set.
                if (!IsBranch)
                {


                    DSCashBook dsReport = new DSCashBook();
                    dsReport.tblGetCashBookforReport.Merge(dtReport);
                    rptCashBook rptTrialBal = new rptCashBook();
                    rptView.ToolPanelView = ToolPanelViewType.None;
                    rptTrialBal.DataDefinition.FormulaFields["Title"].Text = '\'' + lblFormCaption.Text + '\'';
                    rptTrialBal.DataDefinition.FormulaFields["Header"].Text = '\'' + GV.BillTitle.Replace("'", "''") + '\'';
                    rptTrialBal.DataDefinition.FormulaFields["Credit"].Text = '\'' + GV.CrTerm + '\'';
                    rptTrialBal.DataDefinition.FormulaFields["Debit"].Text = '\'' + GV.DbTerm + '\'';
                    rptTrialBal.DataDefinition.FormulaFields["FromDate"].Text = '\'' + this.dtpFromDateSearch.Value.Date.ToString("d/M/yyyy") + '\'';
                    rptTrialBal.DataDefinition.FormulaFields["ToDate"].Text = '\'' + this.dtpToDateSearch.Value.Date.ToString("d/M/yyyy") + '\'';
                    rptTrialBal.DataDefinition.FormulaFields["Header2"].Text = '\'' + GV.BillTitle2.Replace("'", "''") + '\'';
                    rptTrialBal.DataDefinition.FormulaFields["LogoImgUrl"].Text = '\'' + GV.LogoImgUrl.Replace("'", "''") + '\'';
                    rptTrialBal.SetDataSource(dsReport);
                    rptView.ReportSource = rptTrialBal;
                }
                else
                {
                    // Uses the same branch dataset and report as the branch cash book, differing
                    // only in the added logo formula.
                    DSCashBookForBranch dsReport = new DSCashBookForBranch();
                    dsReport.tblGetCashBookforReport.Merge(dtReport);
                    rptCashBookForBranch rptTrialBal = new rptCashBookForBranch();
                    rptView.ToolPanelView = ToolPanelViewType.None;
                    rptTrialBal.DataDefinition.FormulaFields["Title"].Text = '\'' + lblFormCaption.Text + '\'';
                    rptTrialBal.DataDefinition.FormulaFields["Header"].Text = '\'' + GV.BillTitle.Replace("'", "''") + '\'';
                    rptTrialBal.DataDefinition.FormulaFields["Credit"].Text = '\'' + GV.CrTerm + '\'';
                    rptTrialBal.DataDefinition.FormulaFields["Debit"].Text = '\'' + GV.DbTerm + '\'';
                    rptTrialBal.DataDefinition.FormulaFields["FromDate"].Text = '\'' + this.dtpFromDateSearch.Value.Date.ToString("d/M/yyyy") + '\'';
                    rptTrialBal.DataDefinition.FormulaFields["ToDate"].Text = '\'' + this.dtpToDateSearch.Value.Date.ToString("d/M/yyyy") + '\'';
                    rptTrialBal.DataDefinition.FormulaFields["Header2"].Text = '\'' + GV.BillTitle2.Replace("'", "''") + '\'';
                    rptTrialBal.DataDefinition.FormulaFields["LogoImgUrl"].Text = '\'' + GV.LogoImgUrl.Replace("'", "''") + '\'';
                    rptTrialBal.SetDataSource(dsReport);
                    rptView.ReportSource = rptTrialBal;
                }

            }

        }
        /// <summary>
        /// Fills the search and entry account combos from GM.GetCustomerList and the bank combo
        /// from a second list. CustName is shown and CustID is the value. On the first call
        /// SelectedValue is still null, which Convert.ToInt32 turns into 0.
        /// </summary>
        private void FillComboBoxes()
        {
            ComboUtils.FillComboBox(cmbAccountNameSearch,
                               GM.GetCustomerList(Convert.ToInt32(cmbAccountNameSearch.SelectedValue), 0, "", GV.ShowCityWithAccName, 0, false), true,
                               "CustName", "CustID");
            ComboUtils.FillComboBox(cmbAccountName,
                              GM.GetCustomerList(Convert.ToInt32(cmbAccountNameSearch.SelectedValue), 0, "", GV.ShowCityWithAccName, 0, false), true,
                              "CustName", "CustID");
            // A "Default Bank" row with CustID 0 is put at the top of the bank list. Choosing it
            // sends bank ID 0, the same value btnAddDetail_Click sends when no bank is selected at
            // all.
            DataTable dtCust = GM.GetCustomerList(4, 0, "", false, 0);
            DataRow dr = dtCust.NewRow();
            dr["CustID"] = "0";
            dr["CustName"] = "Default Bank";
            dtCust.Rows.InsertAt(dr, 0);
            // The combo is given a copy of the table, so the local dtCust with its inserted row is
            // not the object bound to cmbBank.
            ComboUtils.FillComboBox(cmbBank,
                             dtCust.Copy(), true,
                             "CustName", "CustID");
        }
        #endregion
        #region Button Events Handler

        /// <summary>
        /// Wraps Print with a wait cursor and shows any exception in a message box. The finally
        /// block puts the arrow cursor back even when Print throws or closes the form.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                Print();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
            
                Cursor = Cursors.Arrow;
            }
        }
        #endregion

        private void cmbAccountNameSearch_KeyUp(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// This is the handler the designer attaches to cmbAccountNameSearch.KeyUp; it runs
        /// autocomplete only when the box has text.
        /// </summary>
        private void cmbAccountNameSearch_KeyUp_1(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }

        /// <summary>
        /// KeyPreview is on, so Escape (character 27) reaches the form from any control. In
        /// report-only mode it closes the form. If the report is showing over the grid, it returns
        /// to the grid. Otherwise it closes the form.
        /// </summary>
        private void frmRptCashBook_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == (char)27)
            {
                if (rptView.Visible && ShowOnlyReport)
                {
                    this.imgClose_Click(sender, e);

                }
                else if (rptView.Visible)
                {
                    rptView.Visible = false;
                    grdDetails.Visible = true;
                }
                else
                    this.imgClose_Click(sender, e);
            }


        }

        /// <summary>
        /// Ctrl+P prints and Ctrl+E exports whatever report the viewer currently holds. Enter moves
        /// focus to the next control in tab order, wrapping around and descending into nested
        /// containers.
        /// </summary>
        private void frmRptCashBook_KeyDown(object sender, KeyEventArgs e)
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
                SelectNextControl(ActiveControl, true, true, true, true);
        }
        /// <summary>
        /// Sums the Amount cell of every visible grid row and appends a TOTAL row to dt, then
        /// rebinds and shades that row. Amounts 100 and 250.50 give a TOTAL of 350.50. It counts
        /// whatever rows are in the grid, so it must run right after dt is reloaded. A second call
        /// would add the earlier TOTAL into the new one.
        /// </summary>
        public void CalculateTotal()
        {
            // An empty result adds no total row, so the grid stays empty.
            if (grdDetails.Rows.Count > 0)
            {
                decimal TotalQty = 0;
                for (int i = 0; i < grdDetails.Rows.Count; i++)
                {
                    TotalQty =TotalQty+ Convert.ToDecimal(grdDetails.Rows[i].Cells["gcAmount"].Value);
                }
              
                DataRow dr = dt.NewRow();
                dr["Date"] = DateTime.Now;
                dr["Amount"] = TotalQty;
                dr["Narration"] = "TOTAL";
                // RefType 0 does not match any branch in grdDetails_CellDoubleClick, so
                // double-clicking the total row only clears IsPrint.
                dr["RefType"] = 0;
                dr["RefID"] = 0;
                dr["CustType"] = 0;
                dt.Rows.Add(dr);
                grdDetails.DataSource = dt;
                // The added row is last in the grid, so the final row index gets the shaded
                // background.
                grdDetails.Rows[grdDetails.Rows.Count - 1].DefaultCellStyle.BackColor =
                Color.FromArgb(210, 205, 188);
                grdDetails.Refresh();
            }

        }
        /// <summary>
        /// Rebuilds the grid view: hides the report, reloads dt with the same account and date
        /// arguments Print uses, binds it, and lets CalculateTotal add the total row. Load calls it
        /// with null arguments, and it runs again after each direct entry.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            CashBook objMast = new CashBook();
            rptView.Visible = false;
            grdDetails.Visible = true;
            if (!IsBranch)
            {
                dt = objMast.GetCashBookForReport(
                   Convert.ToInt64(cmbAccountNameSearch.SelectedIndex >= 0 ? cmbAccountNameSearch.SelectedValue : "0"),
                   dtpFromDateSearch.Value, dtpToDateSearch.Value, GV.CompanyID, GV.UserID, CB);
            }
            else
            {
                dt = objMast.GetCashBookReportForBranch(
                   Convert.ToInt64(cmbAccountNameSearch.SelectedIndex >= 0 ? cmbAccountNameSearch.SelectedValue : "0"),
                   dtpFromDateSearch.Value, dtpToDateSearch.Value, GV.CompanyID, GV.UserID, CB);
            }
            grdDetails.DataSource = dt;
            CalculateTotal();
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Opens the voucher behind the current row, chosen by its gcRefType value and identified
        /// by gcRefID. A double-click on the print-image column opens a printable report form; any
        /// other column opens the editing form. All forms are modal, so the grid is not touched
        /// until they close. Errors from any branch end in one message box, and the finally block
        /// restores the cursor.
        /// </summary>
        private void grdDetails_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
               
                // The column lookup sits in its own try because a double-click outside the columns
                // gives an index, such as −1, that Columns rejects. Swallowing that error lets the
                // dispatch below still run on the current row.
                try
                {
                    if (grdDetails.Columns[e.ColumnIndex].Name == "gcPrint")
                    {
                        IsPrint = true;
                    }

                }
                catch (Exception)
                { }
                // Ref type 6 opens the receipt forms with PRType 6: as a report with closing
                // balance when printing, otherwise as the receipt editor.
                if (6 == Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value))
                {
                    if (IsPrint)
                    {
                        IsPrint = false;

                        this.Cursor = Cursors.WaitCursor;
                        frmRptPaymentReceipt frmPaymentReceipt = new frmRptPaymentReceipt();
                        frmPaymentReceipt.RecID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        frmPaymentReceipt.PRType = 6;
                        frmPaymentReceipt.ShowOnlyReport = true;
                        frmPaymentReceipt.IsPrintClosingBalance = true;
                        frmPaymentReceipt.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else if (GV.IsCombinePaymentReceipt)
                    {
                        frmReceipt frmPaymentReceipt = new frmReceipt();
                        frmPaymentReceipt.OntheFly = true;
                        frmPaymentReceipt.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        frmPaymentReceipt.ShowDialog();
                    }
                    else
                    {
                        frmReceipt frmPaymentReceipt = new frmReceipt();
                        frmPaymentReceipt.PRType = 6;
                        frmPaymentReceipt.OntheFly = true;
                        frmPaymentReceipt.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        frmPaymentReceipt.ShowDialog();
                    }
                }
                else if (5 == Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value))
                {
                    if (IsPrint)
                    {
                        IsPrint = false;

                        this.Cursor = Cursors.WaitCursor;
                        frmRptPaymentReceipt frmPaymentReceipt = new frmRptPaymentReceipt();
                        frmPaymentReceipt.RecID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        frmPaymentReceipt.PRType = 5;
                        frmPaymentReceipt.ShowOnlyReport = true;
                        frmPaymentReceipt.IsPrintClosingBalance = true;
                        frmPaymentReceipt.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else if (GV.IsCombinePaymentReceipt)
                    {
                        frmReceipt frmPaymentReceipt = new frmReceipt();
                        frmPaymentReceipt.OntheFly = true;
                        frmPaymentReceipt.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        frmPaymentReceipt.ShowDialog();
                    }
                    else
                    {
                        frmReceipt frmPaymentReceipt = new frmReceipt();
                        frmPaymentReceipt.PRType = 5;
                        frmPaymentReceipt.OntheFly = true;
                        frmPaymentReceipt.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        frmPaymentReceipt.ShowDialog();
                    }
                }
                else if (21 == Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value))
                {
                    if (IsPrint)
                    {
                        IsPrint = false;

                        this.Cursor = Cursors.WaitCursor;
                        frmRptBill frmbill = new frmRptBill();
                        frmbill.BillType = "Purchase Estimate";
                        frmbill.BillID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        frmbill.ShowOnlyReport = true;
                        frmbill.PrintClosingBal = 1;
                        frmbill.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        FentaNia.LanvaRio.frmBill frmbill = new FentaNia.LanvaRio.frmBill();
                        frmbill.BillType = 21;
                        frmbill.OntheFly = true;
                        frmbill.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);

                        frmbill.ShowDialog();
                    }
                }
                else if (25 == Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value))
                {
                    if (IsPrint)
                    {
                        IsPrint = false;

                        this.Cursor = Cursors.WaitCursor;
                        frmRptBill frmbill = new frmRptBill();
                        frmbill.BillType = "Bill";
                        frmbill.BillID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        frmbill.ShowOnlyReport = true;
                        frmbill.PrintClosingBal = 1;
                        frmbill.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        FentaNia.LanvaRio.frmBill frmbill = new FentaNia.LanvaRio.frmBill();
                        frmbill.BillType = 25;
                        frmbill.OntheFly = true;
                        frmbill.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);

                        frmbill.ShowDialog();
                    }
                }
                else if (7 == Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value))
                {
                    if (IsPrint)
                    {
                        IsPrint = false;

                        this.Cursor = Cursors.WaitCursor;
                        frmRptCasting frmCasting = new frmRptCasting();
                        frmCasting.CastingType = 7; //Casting OUT
                        frmCasting.CastID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        frmCasting.ShowOnlyReport = true;
                        frmCasting.OnTheFlyFromBill = false;
                        frmCasting.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        FentaNia.LanvaRio.frmCasting Cast = new FentaNia.LanvaRio.frmCasting();
                        Cast.CastingType = 7;
                        Cast.OntheFly = true;
                        Cast.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        Cast.ShowDialog();
                    }
                }
                else if (15 == Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value))
                {

                    if (IsPrint)
                    {
                        IsPrint = false;

                        this.Cursor = Cursors.WaitCursor;
                        frmRptCasting frmCasting = new frmRptCasting();
                        frmCasting.CastingType = 15; //Casting OUT FH
                        frmCasting.CastID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        frmCasting.ShowOnlyReport = true;
                        frmCasting.OnTheFlyFromBill = false;
                        frmCasting.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        FentaNia.LanvaRio.frmCasting Cast = new FentaNia.LanvaRio.frmCasting();
                        Cast.CastingType = 15;
                        Cast.OntheFly = true;
                        Cast.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        Cast.ShowDialog();
                    }
                }
                else if (8 == Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value) ||
                    9 == Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value))
                {
                    if (IsPrint)
                    {
                        IsPrint = false;

                        this.Cursor = Cursors.WaitCursor;
                        frmRptKarigarIR frmKarigarIR = new frmRptKarigarIR();
                        frmKarigarIR.KarigarIRID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        frmKarigarIR.ShowOnlyReport = true;
                        frmKarigarIR.IsPrintClosingBalance = true;
                        frmKarigarIR.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }

                    else if (Convert.ToInt32(grdDetails.CurrentRow.Cells["gcRPRTypeID"].Value.ToString()) == (int)GV.ProcessType.Cast)
                    {
                        frmKarigarIR frmKarigarIR = new frmKarigarIR();
                        frmKarigarIR.OntheFly = true;
                        frmKarigarIR.KarigarIRTypeID = 1;
                        frmKarigarIR.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);

                        frmKarigarIR.ShowDialog();
                    }
                    else if (Convert.ToInt32(grdDetails.CurrentRow.Cells["gcRPRTypeID"].Value.ToString()) ==
                    (int)GV.ProcessType.Impression)
                    {
                        frmKarigarIR frmKarigarIR = new frmKarigarIR();
                        frmKarigarIR.OntheFly = true;
                        frmKarigarIR.KarigarIRTypeID = 0;
                        frmKarigarIR.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);

                        frmKarigarIR.ShowDialog();
                    }
                    else
                    {
                        frmKarigarIRCombine frmKarigarIR = new frmKarigarIRCombine();
                        frmKarigarIR.OntheFly = true;
                        frmKarigarIR.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        frmKarigarIR.ShowDialog();
                    }

                }
                else if (24 == Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value))
                {
                    if (IsPrint)
                    {
                        IsPrint = false;

                        this.Cursor = Cursors.WaitCursor;
                        frmRptBill frmbill = new frmRptBill();
                        frmbill.BillType = "Branch Purchase";
                        frmbill.BillID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        frmbill.ShowOnlyReport = true;
                        frmbill.PrintClosingBal = 1;
                        frmbill.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        FentaNia.LanvaRio.frmBill frmbill = new FentaNia.LanvaRio.frmBill();
                        frmbill.BillType = 24;
                        frmbill.OntheFly = true;
                        frmbill.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);

                        frmbill.ShowDialog();
                    }
                }
                else if (23 == Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value))
                {
                    if (IsPrint)
                    {
                        IsPrint = false;

                        this.Cursor = Cursors.WaitCursor;
                        frmRptBill frmbill = new frmRptBill();
                        frmbill.BillType = "Branch Transfer";
                        frmbill.BillID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        frmbill.ShowOnlyReport = true;
                        frmbill.PrintClosingBal = 1;
                        frmbill.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        FentaNia.LanvaRio.frmBill frmbill = new FentaNia.LanvaRio.frmBill();
                        frmbill.BillType = 23;
                        frmbill.OntheFly = true;
                        frmbill.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);

                        frmbill.ShowDialog();
                    }
                }
                else if (54 == Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value))
                {
                    if (IsPrint)
                    {
                        IsPrint = false;

                        this.Cursor = Cursors.WaitCursor;
                        frmRptBill frmbill = new frmRptBill();
                        frmbill.BillType = "Branch Purchase RM";
                        frmbill.BillID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        frmbill.ShowOnlyReport = true;
                        frmbill.PrintClosingBal = 1;
                        frmbill.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        FentaNia.LanvaRio.frmRawMaterial frmbill = new FentaNia.LanvaRio.frmRawMaterial();
                        frmbill.BillType = 54;
                        frmbill.OntheFly = true;
                        frmbill.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);

                        frmbill.ShowDialog();
                    }
                }
                else if (53 == Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value))
                {
                    if (IsPrint)
                    {
                        IsPrint = false;

                        this.Cursor = Cursors.WaitCursor;
                        frmRptBill frmbill = new frmRptBill();
                        frmbill.BillType = "Branch Transfer RM";
                        frmbill.BillID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        frmbill.ShowOnlyReport = true;
                        frmbill.PrintClosingBal = 1;
                        frmbill.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        FentaNia.LanvaRio.frmRawMaterial frmbill = new FentaNia.LanvaRio.frmRawMaterial();
                        frmbill.BillType = 53;
                        frmbill.OntheFly = true;
                        frmbill.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);

                        frmbill.ShowDialog();
                    }
                }
                else if (12 == Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value))
                {
                    if (IsPrint)
                    {
                        IsPrint = false;

                        this.Cursor = Cursors.WaitCursor;
                        frmRptMelting frmKarigarIR = new frmRptMelting();
                        frmKarigarIR.LotID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        frmKarigarIR.ShowOnlyReport = true;
                        frmKarigarIR.IsPrintClosingBalance = true;
                        frmKarigarIR.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {

                        frmMelting frmKarigarIR = new frmMelting();
                        frmKarigarIR.OntheFly = true;
                        frmKarigarIR.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);

                        frmKarigarIR.ShowDialog();
                    }
                }
                else if (17 == Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value) ||
                    16 == Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value))
                {
                    if (IsPrint)
                    {
                        IsPrint = false;

                        this.Cursor = Cursors.WaitCursor;
                        frmRptVibratore frmKarigarIR = new frmRptVibratore();
                        frmKarigarIR.VibratoreID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        frmKarigarIR.ShowOnlyReport = true;
                        frmKarigarIR.IsPrintClosingBalance = true;
                        frmKarigarIR.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {

                        frmVibrator frmKarigarIR = new frmVibrator();
                        frmKarigarIR.OntheFly = true;
                        frmKarigarIR.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        frmKarigarIR.ShowDialog();
                    }
                }
                else if (26 == Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value))
                {
                    if (IsPrint)
                    {
                        IsPrint = false;

                        this.Cursor = Cursors.WaitCursor;
                        frmRptBill frmbill = new frmRptBill();
                        frmbill.BillType = "Bill Return";
                        frmbill.BillID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        frmbill.ShowOnlyReport = true;
                        frmbill.PrintClosingBal = 1;
                        frmbill.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        FentaNia.LanvaRio.frmBill frmbill = new FentaNia.LanvaRio.frmBill();
                        frmbill.BillType = 26;
                        frmbill.OntheFly = true;
                        frmbill.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);

                        frmbill.ShowDialog();
                    }
                }
                else if (22 == Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value))
                {
                    if (IsPrint)
                    {
                        IsPrint = false;

                        this.Cursor = Cursors.WaitCursor;
                        frmRptBill frmbill = new frmRptBill();
                        frmbill.BillType = "Purchase Return";
                        frmbill.BillID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        frmbill.ShowOnlyReport = true;
                        frmbill.PrintClosingBal = 1;
                        frmbill.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        FentaNia.LanvaRio.frmBill frmbill = new FentaNia.LanvaRio.frmBill();
                        frmbill.BillType = 22;
                        frmbill.OntheFly = true;
                        frmbill.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);

                        frmbill.ShowDialog();
                    }
                }
                else if (13 == Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value))
                {
                    IsPrint = false;
                }
                else if (40 == Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value))
                {
                    IsPrint = false;
                    frmTourIR frmTourIR = new frmTourIR();
                    frmTourIR.OntheFly = true;
                    frmTourIR.IRType = Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value);
                    frmTourIR.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                    frmTourIR.ShowDialog();
                }
                else if (39 == Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value))
                {
                    IsPrint = false;
                    frmTourIR frmTourIR = new frmTourIR();
                    frmTourIR.OntheFly = true;
                    frmTourIR.IRType = Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value);
                    frmTourIR.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                    frmTourIR.ShowDialog();
                }
                else if (38 == Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value))
                {
                    DataSet dsPN = new DataSet();
                    ProcessNew objPN = new ProcessNew();
                    dsPN = objPN.GetProcessNewByID(Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value), false);
                    DataTable dtPN = dsPN.Tables[0];
                    int ProcessTypeId = Convert.ToInt32(dtPN.Rows[0]["ProcessTypeID"].ToString());
                    long RefIDpn = Convert.ToInt32(dtPN.Rows[0]["RefID"].ToString());
                    // Melting opens frmAdvMelting for editing. GoldBulkInIRReceived and all
                    // remaining process types open frmProcessNew, and Vibratore opens
                    // frmVibratorProcess. Printing always uses frmRptNewProcess, which receives
                    // the looked-up RefID only for GoldBulkInIRReceived.
                    if (ProcessTypeId == (int)GV.ProcessType.Melting)
                    {
                        if (IsPrint)
                        {
                            IsPrint = false;

                            this.Cursor = Cursors.WaitCursor;
                            frmRptNewProcess frmKarigarIR = new frmRptNewProcess();
                            frmKarigarIR.ProcessID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                            frmKarigarIR.ShowOnlyReport = true;
                            frmKarigarIR.IsPrintClosingBalance = true;
                            frmKarigarIR.ShowDialog();
                            this.Cursor = Cursors.Arrow;
                        }
                        else
                        {
                            int Statuspn = Convert.ToInt32(dtPN.Rows[0]["Status"].ToString());
                            frmAdvMelting Melt = new frmAdvMelting();
                            Melt.OnTheFly = true;
                            Melt.ProcessTypeID = ProcessTypeId;
                            Melt.StatusID = Statuspn;
                            Melt.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                            Melt.ShowDialog();
                        }
                    }
                    else if (ProcessTypeId == (int)GV.ProcessType.GoldBulkInIRReceived)
                    {
                        if (IsPrint)
                        {
                            IsPrint = false;

                            this.Cursor = Cursors.WaitCursor;
                            frmRptNewProcess frmKarigarIR = new frmRptNewProcess();
                            frmKarigarIR.ProcessID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                            frmKarigarIR.RefID = RefIDpn;
                            frmKarigarIR.ShowOnlyReport = true;
                            frmKarigarIR.IsPrintClosingBalance = true;
                            frmKarigarIR.ShowDialog();
                            this.Cursor = Cursors.Arrow;
                        }
                        else
                        {
                            int Statuspn = Convert.ToInt32(dtPN.Rows[0]["Status"].ToString());
                            frmProcessNew pn = new frmProcessNew();
                            pn.OnTheFly = true;
                            pn.ProcessTypeID = ProcessTypeId;
                            pn.StatusID = Statuspn;
                            pn.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                            pn.ShowDialog();
                        }
                    }
                    else if (ProcessTypeId == (int)GV.ProcessType.Vibratore)
                    {
                        if (IsPrint)
                        {
                            IsPrint = false;

                            this.Cursor = Cursors.WaitCursor;
                            frmRptNewProcess frmKarigarIR = new frmRptNewProcess();
                            frmKarigarIR.ProcessID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                            frmKarigarIR.ShowOnlyReport = true;
                            frmKarigarIR.IsPrintClosingBalance = true;
                            frmKarigarIR.ShowDialog();
                            this.Cursor = Cursors.Arrow;
                        }
                        else
                        {
                            int Statuspn = Convert.ToInt32(dtPN.Rows[0]["Status"].ToString());
                            frmVibratorProcess pn = new frmVibratorProcess();
                            pn.OnTheFly = true;
                            pn.ProcessTypeID = ProcessTypeId;
                            pn.StatusID = Statuspn;
                            pn.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                            pn.ShowDialog();
                        }
                    }
                    else
                    {
                        if (IsPrint)
                        {
                            IsPrint = false;

                            this.Cursor = Cursors.WaitCursor;
                            frmRptNewProcess frmKarigarIR = new frmRptNewProcess();
                            frmKarigarIR.ProcessID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                            frmKarigarIR.ShowOnlyReport = true;
                            frmKarigarIR.IsPrintClosingBalance = true;
                            frmKarigarIR.ShowDialog();
                            this.Cursor = Cursors.Arrow;
                        }
                        else
                        {
                            int Statuspn = Convert.ToInt32(dtPN.Rows[0]["Status"].ToString());
                            frmProcessNew pn = new frmProcessNew();
                            pn.OnTheFly = true;
                            pn.ProcessTypeID = ProcessTypeId;
                            pn.StatusID = Statuspn;
                            pn.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                            pn.ShowDialog();
                        }
                    }
                }
                else
                {
                    // Any other ref type, including the 0 on the TOTAL row, opens nothing. IsPrint
                    // is cleared so a print click on such a row does not turn the next
                    // double-click into a print.
                    IsPrint = false;
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
            
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Posts one payment or receipt straight from the entry row by filling frmReceipt's
        /// on-the-fly properties and calling its load handler directly, without showing the form.
        /// The grid is then searched again so the new entry appears, and the inputs are cleared for
        /// the next one.
        /// </summary>
        private void btnAddDetail_Click(object sender, EventArgs e)
        {
            if (ValidateDetails())
            {
                frmReceipt frmPaymentReceipt = new frmReceipt();
                frmPaymentReceipt.CustID = Convert.ToInt64(cmbAccountName.SelectedValue);
                // Pay/Rec index 0 (GV.CrTerm) becomes PRType 6 and flag 0, and index 1 (GV.DbTerm)
                // becomes PRType 5 and flag 1. ValidateDetails has already ensured that an index
                // is selected.
                frmPaymentReceipt.PRType = Convert.ToInt32(cmbPayRec.SelectedIndex) == 0 ? 6 : 5;
                frmPaymentReceipt.OntheFlyPaymentPayRec = Convert.ToInt32(cmbPayRec.SelectedIndex) == 0 ? 0 : 1;
                frmPaymentReceipt.OntheFlyPayment = true;
                // CB decides the payment mode passed on: 0 for the cash book, 1 for the bank book.
                frmPaymentReceipt.OntheFlyPaymentTypeID = CB? 0:1;
                // No bank selection sends 0, the same ID as the inserted "Default Bank" row.
                frmPaymentReceipt.OntheFlyPaymentBankID = Convert.ToInt64(cmbBank.SelectedIndex < 0 ? 0 : cmbBank.SelectedValue);
                // Blank text becomes "0" before conversion, although ValidateDetails has already
                // rejected blank and zero amounts.
                frmPaymentReceipt.OntheFlyPaymentAmount = Convert.ToDecimal(txtAmount.Text.Trim()==""?"0":txtAmount.Text.Trim());
                // The entry is not tied to any bill, so the bill ID list is the single value "0".
                frmPaymentReceipt.OntheFlyPaymentBillIDs = "0";
                frmPaymentReceipt.OntheFlyPaymentRemark = txtRemarks.Text.Trim();
                frmPaymentReceipt.frmReceiptMgmt_Load(null, null);
                btnSearch_Click(null, null);
                cmbAccountName.Text = "";
                txtAmount.Text = "";
                cmbBank.Text = "";
                txtRemarks.Text = "";
            }

        }
        /// <summary>
        /// Checks the entry fields in a fixed order: Pay/Rec, then account, then amount. It stops
        /// at the first failure, shows its message and focuses that control, so only one problem is
        /// reported at a time.
        /// </summary>
        private bool ValidateDetails()
        {

            if (cmbPayRec.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Credit or Debit From List", GV.MsgTitle, MessageBoxButtons.OK,
                    MessageBoxIcon.Stop);
                cmbPayRec.Focus();
                return false;
            }
            else if (cmbAccountName.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Name From the List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                cmbAccountName.Focus();
                return false;
            }
            else if (txtAmount.Text.Trim() == "" || Convert.ToDecimal(txtAmount.Text)==0)
            {
                MessageBox.Show("Please Enter Amount", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                txtAmount.Focus();
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Keeps the amount-in-words label in step with the typed amount. A lone "." becomes "0.",
        /// and setting Text raises this handler again. On that second pass "0." is converted as 0,
        /// so the label reads zero.
        /// </summary>
        private void txtAmount_TextChanged(object sender, EventArgs e)
        {
            if (txtAmount.Text.Trim() == ".")
            {
                txtAmount.Text = "0.";

            }
            // Blank text and "0." map to "0"; anything else is converted as typed, so "12.5" gives
            // the words for 12.5.
            lblAmtInWord.Text = new CommonFunctions().Amt2Wrds(Convert.ToDecimal(txtAmount.Text.Trim() == "" ? "0" : txtAmount.Text.Trim()=="0."?"0":txtAmount.Text.Trim()));
            
            // Replacing the text moves the caret, so it is put back after the last character with
            // nothing selected, and typing continues at the end.
            txtAmount.SelectionStart = txtAmount.Text.Length;
            txtAmount.SelectionLength = 0;
        }

      

       


    }
}
