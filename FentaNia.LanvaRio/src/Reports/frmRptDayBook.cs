/*
 * Shows the day book for one account over a date range, either as a grid with a total row appended
 * or as a Crystal report, and lets a double-click on a grid row open or print the voucher behind
 * it. Load checks rights, localises the labels and fills the account list. It then runs the print
 * path when ShowOnlyReport is set, and the search path otherwise. Both paths call the same
 * AccountMaster queries, and use the branch variant when IsNoBranch is true. The search path keeps
 * its result in the shared ds field, which CalculateTotal extends. The double-click handler reads
 * the hidden RefType, RefID and RPRTypeID cells of the current row to choose a form, and the
 * IsPrint flag decides between printing and opening for edit.
 */
using System;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using FentaNia.Report.Reports;
using System.Data;

namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptDayBook : Form
    {
        #region Declaration
        CrystalDecisions.CrystalReports.Engine.ReportDocument report = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
        /// <summary>
        /// When true, Load hides the search panel, copies FromDate and ToDate into the pickers and
        /// goes straight to the report. btnPrint_Click clears it after its first run.
        /// </summary>
        public bool ShowOnlyReport = false;
        /// <summary>
        /// Selects the branch variants: GetDayBookReportForBranch and rptBranchDayBook instead of
        /// the plain ones. It also makes the Branch Name grid column visible.
        /// </summary>
        public bool IsNoBranch = false;
        /// <summary>
        /// Used only when ShowOnlyReport is set: Load copies this and ToDate into the date pickers
        /// before building the report.
        /// </summary>
        public DateTime FromDate = new DateTime();
        public DateTime ToDate = new DateTime();
        public bool IsShowToolbar = false;
        /// <summary>
        /// Decimal pattern passed to the report's WtDecimal formula. Load switches it to "0.000"
        /// when GV.IsMg is set.
        /// </summary>
        string WtDecimal = "0";
        /// <summary>
        /// Result of the latest search. Its first table is the grid's data source, and
        /// CalculateTotal appends the total row to it.
        /// </summary>
        DataSet ds = new DataSet();
        /// <summary>
        /// Set when the double-click landed on the print column. Each voucher branch clears it
        /// before opening its report, so the next double-click opens the voucher for edit instead.
        /// </summary>
        bool IsPrint = false;
        string Title = "Day Book Report";
        /// <summary>
        /// Filled by SetLabelText in the chosen language. It stays null when GV.LanguageID is not
        /// 0, 1 or 2.
        /// </summary>
        private string NoRecordMatcheswithSelectedCriteria;
        private string ReportFormatNotAvailable;

        #endregion

        #region Constructor

        public frmRptDayBook()
        {
            InitializeComponent();
            this.FormClosed += delegate { GM.ShowReport(rptView, null); };
        }

        #endregion

        #region Form Events

        private void frmRptDayBook_Load(object sender, EventArgs e)
        {
            // Closes the form before any setup when the rights check fails. The flag tested is
            // element 3 of what UserRights returns for the one character at position 46 of
            // GV.UserRights.
            if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(46, 1))[3]) { this.Close(); return; }

            // Must run before SetBg, which receives the caption text that this call sets.
            SetLabelText();

            FormBgSettings.SetBg(this, lblFormCaption.Text, BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 47));
            dtpFromDateSearch.Value = DateTime.Now.Date;
            // The pickers show only the date, so the end is pushed to 23:59:59. This keeps entries
            // made at any time today inside the range.
            dtpToDateSearch.Value = DateTime.Now.Date.AddHours(23).AddMinutes(59).AddSeconds(59);
            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            FillComboBoxes();
            // Gives both buttons the same width and stacks Print 3 pixels below Search.
            btnSearch.Width = btnPrint.Width;
            btnPrint.Top = btnSearch.Bottom + 3;
            // The same report formula gets three decimal places when GV.IsMg is set and none
            // otherwise.
            if (GV.IsMg) WtDecimal = "0.000";

            // Report-only mode: the caller's dates replace today's, and the report is built at
            // once without the grid ever being filled.
            if (ShowOnlyReport)
            {
                pnlPrint.Visible = false;
                dtpFromDateSearch.Value = FromDate;
                dtpToDateSearch.Value = ToDate;
                rptView.Visible = true;
                btnPrint_Click(null, null);
            }
            else
            {
                // Grid mode: the grid takes the report viewer's width minus 5 pixels. It is filled
                // by an immediate search with today's range and no account chosen.
                grdDetails.Width = rptView.Width - 5;
                rptView.Visible = false;
                grdDetails.Visible = true;
                btnSearch_Click(null, null);
            }

            // The Branch Name column follows IsNoBranch: hidden for the plain day book and shown
            // for the branch variant.
            if (!IsNoBranch)
            {
                grdDetails.Columns["gcBranchName"].Visible = false;
            }
            else
            {
                grdDetails.Columns["gcBranchName"].Visible = true;
            }
        }

        void SetLabelText()
        {
            // Picks the label table by GV.LanguageID. For any other value the designer texts stay,
            // including the placeholder caption, and the two message strings stay null.
            if (GV.LanguageID == 0)
            {
                lblFormCaption.Text = GujaratiLabel._107;
                lblName.Text = GujaratiLabel._19;
                lblGroup.Text = GujaratiLabel._255;
                lblFromDate.Text = GujaratiLabel._101;
                lblToDate.Text = GujaratiLabel._102;
                NoRecordMatcheswithSelectedCriteria = GujaratiLabel._643;
                ReportFormatNotAvailable = GujaratiLabel._644;
            }
            else if (GV.LanguageID == 1)
            {
                lblFormCaption.Text = EnglishLabel._107;
                lblName.Text = EnglishLabel._19;
                lblGroup.Text = EnglishLabel._255;
                lblFromDate.Text = EnglishLabel._101;
                lblToDate.Text = EnglishLabel._102;
                NoRecordMatcheswithSelectedCriteria = EnglishLabel._643;
                ReportFormatNotAvailable = EnglishLabel._644;
            }
            else if (GV.LanguageID == 2)
            {
                lblFormCaption.Text = HindiLabel._107;
                lblName.Text = HindiLabel._19;
                lblGroup.Text = HindiLabel._255;
                lblFromDate.Text = HindiLabel._101;
                lblToDate.Text = HindiLabel._102;
                NoRecordMatcheswithSelectedCriteria = HindiLabel._643;
                ReportFormatNotAvailable = HindiLabel._644;
            }
        }

        void FillComboBoxes()
        {
            // At load nothing is selected yet, so SelectedValue is null and Convert.ToInt32 passes
            // 0 as the first argument. The list shows CustName and keeps CustID as each item's
            // value, and the searches later send that value to the queries.
            ComboUtils.FillComboBox(cmbAccountNameSearch, GM.GetCustomerList(Convert.ToInt32(cmbAccountNameSearch.SelectedValue), 0, "", false, 0), true, "CustName", "CustID");
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Builds the Crystal report and shows it in place of the grid. Load also calls it directly
        /// with null arguments in report-only mode.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataSet ds1 = new DataSet();
                rptView.Visible = true;
                grdDetails.Visible = false;
                // Uses the same account, dates and session values as btnSearch_Click. With no
                // account chosen SelectedIndex is -1, so the string "0" is converted and 0 is
                // sent.
                if (!IsNoBranch)
                {
                    ds1 = new AccountMaster().GetDayBookForReport(Convert.ToInt64(cmbAccountNameSearch.SelectedIndex >= 0 ? cmbAccountNameSearch.SelectedValue : "0"), dtpFromDateSearch.Value, dtpToDateSearch.Value, GV.CompanyID, GV.RoundOffBase, GV.UserID);
                }
                else
                {
                    ds1 = new AccountMaster().GetDayBookReportForBranch(Convert.ToInt64(cmbAccountNameSearch.SelectedIndex >= 0 ? cmbAccountNameSearch.SelectedValue : "0"), dtpFromDateSearch.Value, dtpToDateSearch.Value, GV.CompanyID, GV.RoundOffBase, GV.UserID);
                }
                // Only Tables[0] is checked for rows. With none, the user is warned and, in
                // report-only mode, the form is asked to close.
                if (ds1.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show(NoRecordMatcheswithSelectedCriteria, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    if (ShowOnlyReport)
                    {
                        imgClose_Click(null, null);
                    }
                }
                // Cleared after the first run. Escape still closes the form while the search panel
                // is hidden.
                ShowOnlyReport = false;


                // Only the "DayBook" format is handled. Any other GV.DayBook value shows a message
                // and closes the form.
                if (GV.DayBook == "DayBook")
                {
                    GM.ShowReport(rptView, null);
                    if (!IsNoBranch)
                    {
                        rptDayBook objDayBook = new rptDayBook();
                        DSDayBook objds = new DSDayBook();
                        // Table 1 of the query result fills the main report table and table 0 the
                        // sub-report table. Merge with preserveChanges false copies the rows into
                        // the typed DSDayBook.
                        objds.tblMainDayBook.Merge(ds1.Tables[1], false);
                        objds.tblGetDayBookforSubReport.Merge(ds1.Tables[0], false);
                        rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                        // Each formula value is wrapped in single quotes so the report treats it
                        // as a string literal.
                        objDayBook.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                        objDayBook.DataDefinition.FormulaFields["Header"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                        objDayBook.DataDefinition.FormulaFields["CrText"].Text = "'" + GV.CrTerm + "'";
                        objDayBook.DataDefinition.FormulaFields["DbText"].Text = "'" + GV.DbTerm + "'";
                        objDayBook.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                        // Only the date part is sent, as d/M/yyyy, so a single-digit day or month
                        // has no leading zero.
                        objDayBook.DataDefinition.FormulaFields["FromDate"].Text = "'" + dtpFromDateSearch.Value.Date.ToString("d/M/yyyy") + "'";
                        objDayBook.DataDefinition.FormulaFields["ToDate"].Text = "'" + dtpToDateSearch.Value.Date.ToString("d/M/yyyy") + "'";
                        objDayBook.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                        objDayBook.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                        objDayBook.SetDataSource(objds);
                        rptView.ReportSource = objDayBook;
                    }
                    else
                    {
                        // Branch layout: the data and formula values are the same as above, and
                        // only the report class differs.
                        rptBranchDayBook objBranchDayBook = new rptBranchDayBook();
                        DSDayBook objds = new DSDayBook();
                        objds.tblMainDayBook.Merge(ds1.Tables[1], false);
                        objds.tblGetDayBookforSubReport.Merge(ds1.Tables[0], false);
                        rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                        objBranchDayBook.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                        objBranchDayBook.DataDefinition.FormulaFields["Header"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                        objBranchDayBook.DataDefinition.FormulaFields["CrText"].Text = "'" + GV.CrTerm + "'";
                        objBranchDayBook.DataDefinition.FormulaFields["DbText"].Text = "'" + GV.DbTerm + "'";
                        objBranchDayBook.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                        objBranchDayBook.DataDefinition.FormulaFields["FromDate"].Text = "'" + dtpFromDateSearch.Value.Date.ToString("d/M/yyyy") + "'";
                        objBranchDayBook.DataDefinition.FormulaFields["ToDate"].Text = "'" + dtpToDateSearch.Value.Date.ToString("d/M/yyyy") + "'";
                        objBranchDayBook.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                        objBranchDayBook.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";

                        objBranchDayBook.SetDataSource(objds);
                        rptView.ReportSource = objBranchDayBook;
                    }

                }
                else
                {
                    MessageBox.Show(ReportFormatNotAvailable, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // Any failure in the query or report setup is shown as a message. The finally
                // block always restores the arrow cursor.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally { this.Cursor = Cursors.Arrow; }
        }

        /// <summary>
        /// Runs the shared autocomplete only when the trimmed text is non-empty, so an empty box or
        /// spaces alone do nothing. Exceptions are shown as a message rather than thrown.
        /// </summary>
        void cmbAuto_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (((ComboBox)sender).Text.Trim() != "")
                {
                    ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// When the box has text and ComboUtils.CanAutoCompleteCombo returns false, a message is
        /// shown and focus goes back to the combo box.
        /// </summary>
        void cmbAuto_Leave(object sender, EventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                if (!ComboUtils.CanAutoCompleteCombo((ComboBox)sender))
                {
                    MessageBox.Show("Please Select from List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ((ComboBox)sender).Focus();
                }
            }
        }

        private void frmRptDayBook_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Escape closes the form in report-only mode or when the grid is showing. With the
            // report visible in grid mode, it switches back to the grid. KeyPreview is set, so
            // this fires whichever control has focus.
            if (e.KeyChar == (char)Keys.Escape)
            {
                if (rptView.Visible && (ShowOnlyReport || !pnlPrint.Visible)) { imgClose_Click(sender, e); }
                else if (rptView.Visible) { rptView.Visible = false; grdDetails.Visible = true; }
                else { imgClose_Click(sender, e); }
            }
        }

        private void frmRptDayBook_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+P prints and Ctrl+E exports through the report viewer, whichever view is
            // showing.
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
                // Enter moves to the next tab stop, entering nested controls and wrapping at the
                // end. It is skipped when the Ctrl+E branch ran.
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        private void cmbAccountTypeSearch_Leave(object sender, EventArgs e)
        {
            // Replaces the account list with an empty table bound to Name and AccID, so the name
            // combo ends up empty. FillComboBoxes binds CustName and CustID instead. The combo box
            // that raises this event is hidden by the designer settings.
            DataTable dt = new DataTable();
            AccountMaster objAccountMaster = new AccountMaster();
            ComboUtils.FillComboBox(cmbAccountNameSearch, dt, true, "Name", "AccID");
        }

        /// <summary>
        /// Appends a TOTAL row holding the sum of the grid's Amount cells. It relies on
        /// ds.Tables[0] being the grid's current data source, as btnSearch_Click sets it. It adds
        /// nothing when the grid has no rows.
        /// </summary>
        public void CalculateTotal()
        {
            DataTable dt = ds.Tables[0];
            if (grdDetails.Rows.Count > 0)
            {
                decimal amount = 0;
                // Every Amount cell must convert to decimal. Example: amounts 100.50, 200 and -50
                // give 250.50, shown as 250.50 by the column's N2 format.
                for (int i = 0; i <= grdDetails.Rows.Count - 1; i++)
                {
                    amount = amount + Convert.ToDecimal(grdDetails.Rows[i].Cells["gcAmount"].Value);
                }

                // The total row has RefType 0, which matches no voucher branch, so double-clicking
                // it only clears IsPrint. Its Date is the current time rather than a date from the
                // range.
                DataRow dr = dt.NewRow();
                dr["No"] = "";
                dr["Date"] = DateTime.Now;
                dr["Amount"] = amount;
                dr["Remark"] = "TOTAL";
                dr["RefType"] = 0;
                dr["RefID"] = 0;
                dr["CustType"] = 0;
                dt.Rows.Add(dr);
                // Rebinding after the add makes the total the last grid row, which the next line
                // shades.
                grdDetails.DataSource = ds.Tables[0];

                grdDetails.Rows[grdDetails.Rows.Count - 1].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(210, 205, 188);
                grdDetails.Refresh();
            }
        }

        /// <summary>
        /// Unlike cmbAuto_KeyUp, the text is not trimmed here, so spaces alone still trigger
        /// autocomplete.
        /// </summary>
        private void cmbAccountNameSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        /// <summary>
        /// Reloads ds, binds its first table to the grid and appends the total. Each search gets a
        /// fresh DataSet from the query, so an earlier total row is dropped along with the old
        /// data.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            rptView.Visible = false;
            grdDetails.Visible = true;

            if (!IsNoBranch)
            {
                ds = new AccountMaster().GetDayBookForReport(Convert.ToInt64(cmbAccountNameSearch.SelectedIndex >= 0 ? cmbAccountNameSearch.SelectedValue : "0"), dtpFromDateSearch.Value, dtpToDateSearch.Value, GV.CompanyID, GV.RoundOffBase, GV.UserID);
            }
            else
            {
                ds = new AccountMaster().GetDayBookReportForBranch(Convert.ToInt64(cmbAccountNameSearch.SelectedIndex >= 0 ? cmbAccountNameSearch.SelectedValue : "0"), dtpFromDateSearch.Value, dtpToDateSearch.Value, GV.CompanyID, GV.RoundOffBase, GV.UserID);
            }
            grdDetails.DataSource = ds.Tables[0];


            CalculateTotal();
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Acts on the grid's current row, which full-row selection moves to the clicked row,
        /// rather than on e.RowIndex. With IsPrint set, each RefType opens a report form in
        /// report-only mode with the closing balance. Otherwise it opens the voucher form on the
        /// fly, with the hidden RefID as its ID.
        /// </summary>
        private void grdDetails_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    // The empty catch absorbs the exception from Columns[-1] when the double-click
                    // is outside any column, and IsPrint keeps its previous value.
                    if (grdDetails.Columns[e.ColumnIndex].Name == "gcPrint") IsPrint = true;
                }
                catch (Exception) { }
                // RefType is read with Convert.ToByte in every test, so a value above 255 throws
                // and reaches the outer catch as a message.
                if (6 == Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value))
                {
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        frmRptPaymentReceipt objBill = new frmRptPaymentReceipt();
                        // RecID comes from the hidden RefID column, and PRType repeats the
                        // RefType, 6 here and 5 in the next branch.
                        objBill.RecID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        objBill.PRType = 6;
                        objBill.ShowOnlyReport = true;
                        objBill.IsPrintClosingBalance = true;
                        objBill.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                        // The early return still passes through the finally block, which restores
                        // the cursor.
                        return;
                    }
                    else
                    {
                        // With combined payment and receipt enabled, frmReceipt opens without a
                        // PRType. Otherwise PRType is set to the RefType.
                        if (GV.IsCombinePaymentReceipt)
                            new frmReceipt { OntheFly = true, ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value) }.ShowDialog();
                        else
                            new frmReceipt { PRType = 6, OntheFly = true, ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value) }.ShowDialog();
                    }
                }
                else if (5 == Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value))
                {
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        frmRptPaymentReceipt objBill = new frmRptPaymentReceipt();
                        objBill.RecID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        objBill.PRType = 5;
                        objBill.ShowOnlyReport = true;
                        objBill.IsPrintClosingBalance = true;
                        objBill.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                        return;
                    }
                    else
                    {
                        if (GV.IsCombinePaymentReceipt)
                            new frmReceipt { OntheFly = true, ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value) }.ShowDialog();
                        else
                            new frmReceipt { PRType = 5, OntheFly = true, ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value) }.ShowDialog();
                    }
                }
                else if (21 == Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value))
                {
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        frmRptBill objBill = new frmRptBill();
                        // The print path names the bill type with a string, while the edit path
                        // below passes the numeric RefType 21 as BillType.
                        objBill.BillType = "Purchase Estimate";
                        objBill.BillID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        objBill.ShowOnlyReport = true;
                        objBill.PrintClosingBal = 1;
                        objBill.ShowDialog();
                        this.Cursor = Cursors.Arrow;

                    }
                    else
                    {
                        new frmBill { BillType = 21, OntheFly = true, ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value) }.ShowDialog();
                    }
                }
                else if (25 == Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value))
                {
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        frmRptBill objBill = new frmRptBill();
                        objBill.BillType = "Bill";
                        objBill.BillID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        objBill.ShowOnlyReport = true;
                        objBill.PrintClosingBal = 1;
                        objBill.ShowDialog();
                        this.Cursor = Cursors.Arrow;

                    }
                    else
                    {
                        new frmBill { BillType = 25, OntheFly = true, ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value) }.ShowDialog();
                    }
                }
                else if (7 == Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value))
                {
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        // RefTypes 7 and 15 share the casting forms and pass the RefType as
                        // CastingType. The report is opened with OnTheFlyFromBill false.
                        frmRptCasting objBill = new frmRptCasting();
                        objBill.CastingType = 7;
                        objBill.CastID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        objBill.ShowOnlyReport = true;
                        objBill.OnTheFlyFromBill = false;
                        objBill.ShowDialog();
                        this.Cursor = Cursors.Arrow;

                    }
                    else
                    {
                        new frmCasting { CastingType = 7, OntheFly = true, ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value) }.ShowDialog();
                    }
                }
                else if (15 == Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value))
                {
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        frmRptCasting objBill = new frmRptCasting();
                        objBill.CastingType = 15;
                        objBill.CastID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        objBill.ShowOnlyReport = true;
                        objBill.OnTheFlyFromBill = false;
                        objBill.ShowDialog();
                        this.Cursor = Cursors.Arrow;

                    }
                    else
                    {
                        new frmCasting { CastingType = 15, OntheFly = true, ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value) }.ShowDialog();
                    }
                }
                else if (8 == Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value) || 9 == Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value))
                {
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        // RefTypes 8 and 9 both print through frmRptKarigarIR, keyed by the RefID.
                        frmRptKarigarIR objBill = new frmRptKarigarIR();
                        objBill.KarigarIRID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        objBill.ShowOnlyReport = true;
                        objBill.IsPrintClosingBalance = true;
                        objBill.ShowDialog();
                        this.Cursor = Cursors.Arrow;

                    }
                    else
                    {
                        // The edit form depends on the hidden RPRTypeID cell. A value of 1 opens
                        // frmKarigarIR with type 1, 2 opens it with type 0, and anything else
                        // opens frmKarigarIRCombine.
                        if (Convert.ToInt32(grdDetails.CurrentRow.Cells["gcRPRTypeID"].Value.ToString()) == 1)
                            new frmKarigarIR { OntheFly = true, KarigarIRTypeID = 1, ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value) }.ShowDialog();


                        else if (Convert.ToInt32(grdDetails.CurrentRow.Cells["gcRPRTypeID"].Value.ToString()) == 2)
                            new frmKarigarIR { OntheFly = true, KarigarIRTypeID = 0, ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value) }.ShowDialog();

                        else new frmKarigarIRCombine { OntheFly = true, ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value) }.ShowDialog();
                    }
                }
                else if (24 == Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value))
                {
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        frmRptBill objBill = new frmRptBill();
                        objBill.BillType = "Branch Purchase";
                        objBill.BillID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        objBill.ShowOnlyReport = true;
                        objBill.PrintClosingBal = 1;
                        objBill.ShowDialog();
                        this.Cursor = Cursors.Arrow;

                    }
                    else
                    {
                        new frmBill { BillType = 24, OntheFly = true, ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value) }.ShowDialog();
                    }
                }
                else if (23 == Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value))
                {
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        frmRptBill objBill = new frmRptBill();
                        objBill.BillType = "Branch Transfer";
                        objBill.BillID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        objBill.ShowOnlyReport = true;
                        objBill.PrintClosingBal = 1;
                        objBill.ShowDialog();
                        this.Cursor = Cursors.Arrow;

                    }
                    else
                    {
                        new frmBill { BillType = 23, OntheFly = true, ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value) }.ShowDialog();
                    }
                }
                else if (54 == Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value))
                {
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        frmRptBill objBill = new frmRptBill();
                        objBill.BillType = "Branch Purchase RM";
                        objBill.BillID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        objBill.ShowOnlyReport = true;
                        objBill.PrintClosingBal = 1;
                        objBill.ShowDialog();
                        this.Cursor = Cursors.Arrow;

                    }
                    else
                    {
                        // RefTypes 54 and 53 print through frmRptBill but are edited in
                        // frmRawMaterial, with the RefType as BillType.
                        new frmRawMaterial { BillType = 54, OntheFly = true, ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value) }.ShowDialog();
                    }
                }
                else if (53 == Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value))
                {
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        frmRptBill objBill = new frmRptBill();
                        // Prints with the same "Branch Transfer" bill type string as RefType 23.
                        objBill.BillType = "Branch Transfer";
                        objBill.BillID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        objBill.ShowOnlyReport = true;
                        objBill.PrintClosingBal = 1;
                        objBill.ShowDialog();
                        this.Cursor = Cursors.Arrow;

                    }
                    else
                    {
                        new frmRawMaterial { BillType = 53, OntheFly = true, ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value) }.ShowDialog();
                    }
                }
                else if (12 == Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value))
                {
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        // RefType 12 passes the RefID as the melting report's LotID.
                        frmRptMelting objBill = new frmRptMelting();
                        objBill.LotID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        objBill.ShowOnlyReport = true;
                        objBill.IsPrintClosingBalance = true;
                        objBill.ShowDialog();
                        this.Cursor = Cursors.Arrow;

                    }
                    else
                    {
                        new frmMelting { OntheFly = true, ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value) }.ShowDialog();
                    }
                }
                else if (17 == Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value) || 16 == Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value))
                {
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        // RefTypes 17 and 16 share the vibrator forms, keyed by the RefID alone.
                        frmRptVibratore objBill = new frmRptVibratore();
                        objBill.VibratoreID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        objBill.ShowOnlyReport = true;
                        objBill.IsPrintClosingBalance = true;
                        objBill.ShowDialog();
                        this.Cursor = Cursors.Arrow;

                    }
                    else
                    {
                        new frmVibrator { OntheFly = true, ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value) }.ShowDialog();
                    }
                }
                else if (26 == Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value))
                {
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        frmRptBill objBill = new frmRptBill();
                        objBill.BillType = "Bill Return";
                        objBill.BillID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        objBill.ShowOnlyReport = true;
                        objBill.PrintClosingBal = 1;
                        objBill.ShowDialog();
                        this.Cursor = Cursors.Arrow;

                    }
                    else
                    {
                        new frmBill { BillType = 26, OntheFly = true, ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value) }.ShowDialog();
                    }
                }
                else if (22 == Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value))
                {
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        frmRptBill objBill = new frmRptBill();
                        objBill.BillType = "Purchase Return";
                        objBill.BillID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        objBill.ShowOnlyReport = true;
                        objBill.PrintClosingBal = 1;
                        objBill.ShowDialog();
                        this.Cursor = Cursors.Arrow;

                    }
                    else
                    {
                        new frmBill { BillType = 22, OntheFly = true, ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value) }.ShowDialog();
                    }
                }
                else if (13 == Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value))
                {
                    IsPrint = false;
                }
                else if (40 == Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value))
                {
                    // RefTypes 40 and 39 have no print path. frmTourIR receives the RefType itself
                    // as its IRType.
                    IsPrint = false;
                    new frmTourIR { OntheFly = true, IRType = Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value), ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value) }.ShowDialog();
                }
                else if (39 == Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value))
                {
                    IsPrint = false;
                    new frmTourIR { OntheFly = true, IRType = Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value), ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value) }.ShowDialog();
                }
                else if (38 == Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value))
                {
                    // RefType 38 loads the process record first. Its ProcessTypeID chooses the
                    // forms, and its Status seeds the edit form.
                    DataSet ds1 = new DataSet();
                    ProcessNew objBLLProcessNew = new ProcessNew();
                    ds1 = objBLLProcessNew.GetProcessNewByID(Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value), false);
                    DataTable dtProcess = ds1.Tables[0];

                    // Row 0 is read directly, so the process query must return at least one row
                    // for this RefID.
                    Int32 ProcessTypeID = Convert.ToInt32(dtProcess.Rows[0]["ProcessTypeID"].ToString());
                    Int64 RefID = Convert.ToInt32(dtProcess.Rows[0]["RefID"].ToString());

                    // ProcessTypeID 4 is edited in frmAdvMelting, 13 in frmProcessNew, 15 in
                    // frmVibratorProcess, and any other in frmProcessNew. All of them print
                    // through frmRptNewProcess.
                    if (ProcessTypeID == 4)
                    {

                        if (IsPrint)
                        {
                            IsPrint = false;
                            this.Cursor = Cursors.WaitCursor;
                            frmRptNewProcess objBill = new frmRptNewProcess();
                            objBill.ProcessID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                            objBill.ShowOnlyReport = true;
                            objBill.IsPrintClosingBalance = true;
                            objBill.ShowDialog();
                            this.Cursor = Cursors.Arrow;

                        }
                        else
                        {
                            // Status is read only on the edit path, so printing does not need that
                            // column.
                            Int32 StatusID = Convert.ToInt32(dtProcess.Rows[0]["Status"].ToString());
                            new frmAdvMelting { OnTheFly = true, ProcessTypeID = ProcessTypeID, StatusID = StatusID, ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value) }.ShowDialog();
                        }
                    }
                    else if (ProcessTypeID == 13)
                    {
                        if (IsPrint)
                        {
                            IsPrint = false;
                            this.Cursor = Cursors.WaitCursor;
                            frmRptNewProcess objBill = new frmRptNewProcess();
                            objBill.ProcessID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                            // Only ProcessTypeID 13 also passes the process record's RefID to the
                            // report.
                            objBill.RefID = RefID;
                            objBill.ShowOnlyReport = true;
                            objBill.IsPrintClosingBalance = true;
                            objBill.ShowDialog();
                            this.Cursor = Cursors.Arrow;

                        }
                        else
                        {
                            Int32 StatusID = Convert.ToInt32(dtProcess.Rows[0]["Status"].ToString());
                            new frmProcessNew { OnTheFly = true, ProcessTypeID = ProcessTypeID, StatusID = StatusID, ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value) }.ShowDialog();

                        }
                    }
                    else if (ProcessTypeID == 15)
                    {
                        if (IsPrint)
                        {
                            IsPrint = false;
                            this.Cursor = Cursors.WaitCursor;
                            frmRptNewProcess objBill = new frmRptNewProcess();
                            objBill.ProcessID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                            objBill.ShowOnlyReport = true;
                            objBill.IsPrintClosingBalance = true;
                            objBill.ShowDialog();
                            this.Cursor = Cursors.Arrow;

                        }
                        else
                        {
                            Int32 StatusID = Convert.ToInt32(dtProcess.Rows[0]["Status"].ToString());
                            new frmVibratorProcess { OnTheFly = true, ProcessTypeID = ProcessTypeID, StatusID = StatusID, ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value) }.ShowDialog();

                        }
                    }
                    else
                    {
                        if (IsPrint)
                        {
                            IsPrint = false;
                            this.Cursor = Cursors.WaitCursor;
                            frmRptNewProcess objBill = new frmRptNewProcess();
                            objBill.ProcessID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                            objBill.ShowOnlyReport = true;
                            objBill.IsPrintClosingBalance = true;
                            objBill.ShowDialog();
                            this.Cursor = Cursors.Arrow;

                        }
                        else
                        {
                            Int32 StatusID = Convert.ToInt32(dtProcess.Rows[0]["Status"].ToString());
                            new frmProcessNew { OnTheFly = true, ProcessTypeID = ProcessTypeID, StatusID = StatusID, ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value) }.ShowDialog();
                        }
                    }
                }
                else
                {
                    // Any other RefType, including the total row's 0, opens nothing and clears
                    // IsPrint. A print-column double-click here therefore does not carry over to
                    // the next row.
                    IsPrint = false;
                }
            }
            catch (Exception ex)
            {
                // Errors from the conversions above or from any opened form are shown as a
                // message. The finally block then restores the cursor.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally { this.Cursor = Cursors.Arrow; }
        }

        #endregion
    }
}
