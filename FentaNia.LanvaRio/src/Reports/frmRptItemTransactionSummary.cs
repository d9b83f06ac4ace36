/*
 * Shows one item's stock movement over a date range, either as a grid with a totals row or as a
 * Crystal report, depending on how the form is opened. On load the form checks the user's rights,
 * localises its labels, fills the item list and sets a default range ending today. It then runs
 * either the search (grid) or the print (report) path. Both paths fetch the same table from
 * MetalBook.GetItemTransactionSummary into the shared dt field. Only the grid path appends a
 * totals row, and Escape steps back from the report to the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using FentaNia.BLL;
using FentaNia.Report.Reports;
using FentaNia.Report;
using FentaNiaLib.Utilities;

namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptItemTransactionSummary : Form
    {
        /// <summary>
        /// Four flags copied from the page's rights array by EnableDisableButtons and passed to
        /// FormNavigation.EnableEditing, so they must be filled before that call.
        /// </summary>
        bool[] ButtonUserRights = new bool[4];

        bool AddEdit;
        int CompanyID = 0;

        /// <summary>
        /// When a caller sets this together with FromDate and ToDate before showing the form, load
        /// skips the grid and goes straight to the report for that range.
        /// </summary>
        public bool ShowOnlyReport = false;
        public bool CB = true;
        public DateTime FromDate;
        public DateTime ToDate;
        public bool IsBranch = false;

        ReportDocument report = new ReportDocument();
        bool IsPrint;

        /// <summary>
        /// Holds the last fetched table; each search or print replaces it, and CalculateTotal
        /// appends its totals row to this same table.
        /// </summary>
        DataTable dt = new DataTable();

        /// <summary>
        /// Set by SetLabelText in the user's language; stays null if LanguageID is not 0, 1 or 2.
        /// </summary>
        string NoRecordMatcheswithSelectedCriteria;
        string ReportFormatNotAvailable;

        public frmRptItemTransactionSummary()
        {
            InitializeComponent();
            this.FormClosed += delegate
            {
                ReportDocument shownRpt = rptView.ReportSource as ReportDocument;
                rptView.ReportSource = null;
                if (shownRpt != null)
                {
                    shownRpt.Close();
                    shownRpt.Dispose();
                }
            };
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        private void SetWtDecimal()
        {
            // Format "0" shows the four quantity columns with no decimals; a value of 12.6 would
            // display as 13.
            grdDetails.Columns["gcOpeningQty"].DefaultCellStyle.Format = "0";
            grdDetails.Columns["gcIssueQty"].DefaultCellStyle.Format = "0";
            grdDetails.Columns["gcReceivedQty"].DefaultCellStyle.Format = "0";
            grdDetails.Columns["gcClosingQty"].DefaultCellStyle.Format = "0";
        }

        private void frmAccountSummaryCMgmt_Load(object sender, EventArgs e)
        {
            try
            {

                // The fourth flag decoded from one character of the rights string must be set, or
                // the form closes before any data is loaded.
                if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(189, 1))[3])
                {
                    Close();
                    return;
                }
                SetLabelText();
                FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 190));

                EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 190)));
                FormNavigation.ClearControls(pnlDispControl.Controls);
                FormNavigation.EnableEditing(this, true, ButtonUserRights);


                // The default range runs from midnight one month ago to 23:59:59 today, so
                // transactions from later today still fall inside it.
                dtpFromDateSearch.Value = System.DateTime.Now.Date.AddMonths(-1);
                dtpToDateSearch.Value = DateTime.Now.Date.AddHours(23).AddMinutes(59).AddSeconds(59);

                dtpFromDateSearch.Focus();
                FillComboBoxes();
                // Formats are set before the first search so the initial grid already shows whole
                // numbers.
                SetWtDecimal();
               

                if (ShowOnlyReport)
                {
                    pnlDetail.Visible = false;
                    // Caller-supplied dates overwrite the defaults set above, so FromDate and
                    // ToDate must be assigned before Show.
                    dtpFromDateSearch.Value = FromDate;
                    dtpToDateSearch.Value = ToDate;
                    this.rptView.Visible = true;
                    btnPrint_Click(null, null);
                }
                else
                {
                    grdDetails.Width = rptView.Width - 5;
                    this.rptView.Visible = false;
                    grdDetails.Visible = true;
                    btnSearch_Click(null, null);
                }

                // Aligns the date picker and Print button with Search after any layout changes
                // made at runtime.
                btnPrint.Width = btnSearch.Width;
                dtpFromDateSearch.Top = btnPrint.Top = btnSearch.Top;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }

        private void ComboSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        private void ComboSearch_KeyLeave(object sender, EventArgs e)
        {
            if (((ComboBox)sender).Text != "" && ComboUtils.CanAutoCompleteCombo((ComboBox)sender) == false)
            {
                MessageBox.Show("Please Select From List", GV.MsgTitle, MessageBoxButtons.OK);
                ((ComboBox)sender).Focus();
            }
        }

        void RefreshPanel(object sender, EventArgs e)
        {
            this.pnlDispControl.Refresh();
        }

        /// <summary>
        /// Shows the report instead of the grid, builds the typed dataset from a fresh fetch and
        /// binds it with header formulas. With no rows it warns and, in report-only mode, closes
        /// the form, but it still binds an empty report.
        /// </summary>
        void Print()
        {
            CashBook cashBook = new CashBook();
            
                this.rptView.Visible = true;
            grdDetails.Visible = false;

            dt = new MetalBook().GetItemTransactionSummary(Convert.ToInt64(cmbItemNameSearch.SelectedValue), GV.CompanyID, dtpFromDateSearch.Value, dtpToDateSearch.Value, GV.UserID, GV.ParentCompID);

            if (dt.Rows.Count == 0)
            {
                MessageBox.Show(NoRecordMatcheswithSelectedCriteria, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                if (ShowOnlyReport == true)
                {
                    ShowOnlyReport = false;
                    imgClose_Click(null, null);
                }
            }

            DSItemTransactionSummary dsItemTransactionSummary = new DSItemTransactionSummary();
            // Constraints are turned off so merging the untyped table into the typed one does not
            // throw on rows that break the dataset's keys or null rules.
            dsItemTransactionSummary.EnforceConstraints = false;
            dsItemTransactionSummary.GetItemTransactionSummary.Merge(dt, false);

            rptItemTransactionSummary rpt = new rptItemTransactionSummary();
            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;


            // Crystal formula text must be a literal, so each value is wrapped in single quotes;
            // only the date part is printed, in d/M/yyyy form.
            rpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
            rpt.DataDefinition.FormulaFields["Header"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
            rpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + dtpFromDateSearch.Value.Date.ToString("d/M/yyyy") + "'";
            rpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + dtpToDateSearch.Value.Date.ToString("d/M/yyyy") + "'";
            rpt.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";

            // Formulas are set before the data source and viewer binding so the first render
            // already carries the titles and range.
            rpt.SetDataSource(dsItemTransactionSummary);
            ReportDocument previousReport = rptView.ReportSource as ReportDocument;
            rptView.ReportSource = rpt;
            if (previousReport != null)
            {
                previousReport.Close();
                previousReport.Dispose();
            }

        }

        private void FillComboBoxes()
        {
            // ItemID becomes the combo's value, and search and print pass it to the query through
            // Convert.ToInt64(SelectedValue).
            ComboUtils.FillComboBox(cmbItemNameSearch, GM.GetItemListByCatIDs(1, "", "", -1), true, "ItemName", "ItemID");
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Print();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                // Runs even when Print throws, so the wait cursor never sticks.
                this.Cursor = Cursors.Arrow;
            }
        }

        private void cmbAccountNameSearch_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Wired to the item combo in the designer; autocomplete runs only once some text has been
        /// typed.
        /// </summary>
        private void cmbAccountNameSearch_KeyUp_1(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        private void frmRptItemTransactionSummary_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Escape (char 27) works in three steps: it closes the form if it was opened
            // report-only, returns to the grid if the report came from the grid, and closes the
            // form from the grid.
            if (e.KeyChar == 27)
            {
                if (rptView.Visible && ShowOnlyReport)
                {
                    imgClose_Click(sender, e);
                }
                else if (rptView.Visible)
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

        private void frmRptItemTransactionSummary_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these shortcuts reach the form from any control; Ctrl+P and
            // Ctrl+E act on the viewer even while it is hidden.
            if (e.Control && e.KeyCode == Keys.P)
            {
                rptView.PrintReport();
            }

            if (e.Control && e.KeyCode == Keys.E)
            {
                rptView.ExportReport();
            }
            else if (e.KeyCode == Keys.Enter)
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
        }

        private void SetLabelText()
        {
            if (GV.LanguageID == 0)
            {
                // Only the English branch sets the caption; in the other languages it keeps its
                // designer text, which then also becomes the report title.
                lblFromDate.Text = GujaratiLabel._101;
                lblToDate.Text = GujaratiLabel._102;
                NoRecordMatcheswithSelectedCriteria = GujaratiLabel._643;
                ReportFormatNotAvailable = GujaratiLabel._644;
            }
            else if (GV.LanguageID == 1)
            {
                lblFormCaption.Text = "Item Transaction Summary";


                lblFromDate.Text = EnglishLabel._101;
                lblToDate.Text = EnglishLabel._102;
                NoRecordMatcheswithSelectedCriteria = EnglishLabel._643;
                ReportFormatNotAvailable = EnglishLabel._644;
            }

            else if (GV.LanguageID == 2)
            {
                lblFromDate.Text = HindiLabel._101;
                lblToDate.Text = HindiLabel._102;
                NoRecordMatcheswithSelectedCriteria = HindiLabel._643;
                ReportFormatNotAvailable = HindiLabel._644;
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            CashBook cashBook = new CashBook();

            this.rptView.Visible = false;
            grdDetails.Visible = true;
            // Each search fetches again, so the old totals row is discarded before CalculateTotal
            // adds a new one.
            dt = new MetalBook().GetItemTransactionSummary(Convert.ToInt64(cmbItemNameSearch.SelectedValue), GV.CompanyID, dtpFromDateSearch.Value, dtpToDateSearch.Value, GV.UserID, GV.ParentCompID);

            grdDetails.DataSource = dt;
            CalculateTotal();
            this.Cursor = Cursors.Arrow;
        }

        private void grdDetails_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            this.Cursor = Cursors.WaitCursor;
            try
            {
                frmRegister frm = new frmRegister();
                frm.BillType = 0;
                frm.Summory = true;
                // Passes the name in the double-clicked row; on the totals row this is "Total".
                // Any error is shown in a message box, and the cursor is reset.
                frm.ItemName = grdDetails.CurrentRow.Cells["gcName"].Value.ToString();
                frm.ShowDialog();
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
        /// Sums the four quantity columns over every grid row and appends the results as a "Total"
        /// row with ItemID 0. Rows with OPENING 5 and 3 give a total of 8. Fractional cells are
        /// rounded to the nearest whole number before adding, with halves going to the even number
        /// (2.5 gives 2). With no rows, no total row is added.
        /// </summary>
        public void CalculateTotal()
        {
            if (grdDetails.Rows.Count > 0)
            {
                long OpeningQty = 0;
                long IssueQty = 0;
                long ReceivedQty = 0;
                long ClosingQty = 0;

                for (int i = 0; i <= grdDetails.Rows.Count - 1; i++)
                {
                    OpeningQty = OpeningQty + Convert.ToInt64(grdDetails.Rows[i].Cells["gcOpeningQty"].Value);
                    IssueQty = IssueQty + Convert.ToInt64(grdDetails.Rows[i].Cells["gcIssueQty"].Value);
                    ReceivedQty = ReceivedQty + Convert.ToInt64(grdDetails.Rows[i].Cells["gcReceivedQty"].Value);
                    ClosingQty = ClosingQty + Convert.ToInt64(grdDetails.Rows[i].Cells["gcClosingQty"].Value);
                }
                DataRow dr = dt.NewRow();
                dr["ItemID"] = 0;
                dr["ItemName"] = "Total";
                dr["OPENING"] = OpeningQty;
                // The IN and OUT grid columns are bound to the IssueQty and ReceivedQty columns,
                // so each sum goes back to the field it was read from.
                dr["IN"] = IssueQty;
                dr["OUT"] = ReceivedQty;
                dr["CLOSING"] = ClosingQty;
                dt.Rows.Add(dr);
                grdDetails.DataSource = dt;
                // Colours the last grid row, which is the totals row just appended, to set it
                // apart from the item rows.
                this.grdDetails.Rows[this.grdDetails.Rows.Count - 1].DefaultCellStyle.BackColor = Color.FromArgb(210, 205, 188);
                grdDetails.Refresh();
            }
        }
    }
}
