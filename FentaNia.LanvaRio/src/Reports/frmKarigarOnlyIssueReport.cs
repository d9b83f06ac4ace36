/*
 * Lists issued material for a chosen process, artisan and date range, either in a grid with an
 * appended totals row or as a Crystal report in the viewer. Load checks the access flag, sets
 * labels, rights and default dates, and fills the combos. It then either runs Print straight away,
 * using the caller's FromDate and ToDate, or runs the grid search. Print and btnSearch_Click fetch
 * the same rows into the shared field dt, and CalculateTotal appends to that same table, so it
 * must follow a fresh fetch and bind. Escape steps back from report to grid or closes the form,
 * and double-clicking a row opens that entry or its printout.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using FentaNia.BLL;
using FentaNiaLib.Utilities;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.Shared;
using FentaNia.Report.Reports;

namespace FentaNia.LanvaRio.Reports
{
    public partial class frmKarigarOnlyIssueReport : Form
    {
        /// <summary>
        /// Filled by EnableDisableButtons and passed to EnableEditing; a rights array longer than
        /// four entries would overflow this copy.
        /// </summary>
        private bool[] ButtonUserRights = new bool[4];
        private bool AddEdit;
        private int CompanyID;
        public bool CB = true;
        public bool ShowOnlyReport;
        public DateTime FromDate;
        public DateTime ToDate;
        public bool IsBranch;
        private bool IsPrint;
        private string NoRecordMatcheswithSelectedCriteria;
        private string ReportFormatNotAvailable;
        ReportDocument report = new ReportDocument();
        /// <summary>
        /// Shared by search, print and CalculateTotal; each fetch replaces it, so a totals row
        /// never carries over to the next search.
        /// </summary>
        DataTable dt = new DataTable();
        
        public frmKarigarOnlyIssueReport()
        {
            InitializeComponent();
            this.FormClosed += (s, ev) => { report.Close(); report.Dispose(); };
        }

        /// <summary>
        /// Language 0, 1 and 2 each set the date labels and both message strings; any other value
        /// leaves the messages null. Only the English branch sets the caption, and the caption is
        /// reused as the report title.
        /// </summary>
        private void SetLabelText()
        {
            if (GV.LanguageID == 0)
            {
                lblFromDate.Text = GujaratiLabel._101;
                lblToDate.Text = GujaratiLabel._102;
                NoRecordMatcheswithSelectedCriteria = GujaratiLabel._643;
                ReportFormatNotAvailable = GujaratiLabel._644;
            }
            else if (GV.LanguageID == 1)
            {
                lblFormCaption.Text = "Karigar Issue Report";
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

        //Screen Control Buttons
        private void imgMin_Click(object sender, System.EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }
        private void imgClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void SetWtDecimal()
        {
            // Format "0" shows Gross and Pcs as whole numbers in the grid, including the totals
            // row.
            grdDetails.Columns["gcGross"].DefaultCellStyle.Format = "0";
            grdDetails.Columns["gcPcs"].DefaultCellStyle.Format = "0";
        }
        
        //Event Handler
        private void frmAccountSummaryCMgmt_Load(object sender, EventArgs e)
        {
            try
            {
                // UserRights turns the single character at position 143 of the rights string into
                // flags. When its fourth flag is false, the form closes before any other setup
                // runs.
                if (FentaNiaLib.Utilities.UserRightsMgmt.UserRights(GV.UserRights.Substring(143, 1))[3] == false)
                {
                    Close();
                    return;
                }
                else
                {
                    SetLabelText();
                    FentaNiaLib.Utilities.FormBgSettings.SetBg(this, lblFormCaption.Text, BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 144));
                    EnableDisableButtons(FentaNiaLib.Utilities.UserRightsMgmt.UserRights(BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 144)));
                    FentaNiaLib.Utilities.FormNavigation.ClearControls(pnlDispControl.Controls);
                    FentaNiaLib.Utilities.FormNavigation.EnableEditing(this, true, ButtonUserRights);
                    // The range runs from midnight one month back to 23:59:59 today, so entries
                    // made later on the current day still fall inside it.
                    dtpFromDateSearch.Value = DateTime.Now.Date.AddMonths(-1);
                    dtpToDateSearch.Value = DateTime.Now.Date.AddHours(23).AddMinutes(59).AddSeconds(59);
                    dtpFromDateSearch.Focus();

                    FillComboBoxes();
                    SetWtDecimal();

                    // A caller that wants only the report sets ShowOnlyReport together with
                    // FromDate and ToDate. These replace the defaults above and the filter panel
                    // is hidden.
                    if (ShowOnlyReport)
                    {
                        pnlDetail.Visible = false;
                        dtpFromDateSearch.Value = FromDate;
                        dtpToDateSearch.Value = ToDate;
                        rptView.Visible = true;
                        btnPrint_Click(null, null);
                    }
                    else
                    {
                        // The designer viewer width of 848 gives the grid a width of 843.
                        grdDetails.Width = rptView.Width - 5;
                        rptView.Visible = false;
                        grdDetails.Visible = true;
                        btnSearch_Click(null, null);
                    }
                    btnPrint.Width = btnSearch.Width;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        //Methods
        private void EnableDisableButtons(Boolean[] buttonEnable)
        {
            // Copies flag by flag into the fixed four-slot array rather than replacing it, so its
            // length stays four.
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }
        private void ComboSearch_KeyUp(object sender, KeyEventArgs e)
        {

            if (((ComboBox)sender).Text != "")
            {
                FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }

        }

        private void ComboSearch_KeyLeave(object sender, EventArgs e)
        {
            // Empty text is allowed, but typed text that matches no list item keeps focus in the
            // combo until it is cleared or a listed item is chosen.
            if (((ComboBox)sender).Text != "" && !ComboUtils.CanAutoCompleteCombo((ComboBox)sender))
            {
                MessageBox.Show("Please Select From List", GV.MsgTitle, MessageBoxButtons.OK);
                ((ComboBox)sender).Focus();
            }

        }
       private void RefreshPanel(Object sender, EventArgs e)
        {
            pnlDispControl.Refresh();
        }
        void Print()
        {
            Cursor = Cursors.WaitCursor;
            rptView.Visible = true;
            grdDetails.Visible = false;

            // Convert turns a null SelectedValue into 0, so an empty process or artisan choice is
            // passed as 0.
            dt = new FentaNia.BLL.ProcessNew().GetKarigarOnlyIssueReport(Convert.ToInt32(cmbProcess.SelectedValue), Convert.ToInt64(cmbKarigarName.SelectedValue), dtpFromDateSearch.Value, dtpToDateSearch.Value, GV.CompanyID, GV.LanguageID);

            // After the warning the report is still built from the empty table. In report-only
            // mode the flag is cleared first and the form is closed.
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show(NoRecordMatcheswithSelectedCriteria, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                if (ShowOnlyReport)
                {
                    this.ShowOnlyReport = false;
                    imgClose_Click(null, null);
                }
            }

            DSKarigarOnlyIssue ds = new DSKarigarOnlyIssue();
            // Merge with preserveChanges false copies the rows into the typed table, matching
            // columns by name.
            ds.tblKarigarIssue.Merge(dt, false);
            report.Close();
            report.Dispose();
            FentaNia.Report.Reports.rptKarigarOnlyIssue_ rpt = new FentaNia.Report.Reports.rptKarigarOnlyIssue_();
            report = rpt;

            rptView.ToolPanelView = ToolPanelViewType.None;
            // Formula fields take formula text, so each value is wrapped in single quotes to
            // become a string literal.
            rpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
            rpt.DataDefinition.FormulaFields["Header"].Text = "'" + GV.BillTitle + "'";
            // Format d/M/yyyy prints day and month without leading zeros, for example 5/3 followed
            // by the year.
            rpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + dtpToDateSearch.Value.Date.ToString("d/M/yyyy") + "'";
            rpt.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2 + "'";

            rpt.SetDataSource(ds);
            rptView.ReportSource = rpt;
        }
        private void FillComboBoxes()
        {
            DataTable dt = new FentaNia.BLL.CompanyProcess().GetProcessTypeList(GV.CompanyID, GV.LanguageID);
            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbProcess, dt.Copy(), true, "ProcessNameE", "ProcessTypeID");
            // The artisan list is filtered by the process chosen at fill time, or by 0 when the
            // process combo has no selection.
            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbKarigarName, GM.GetCustomerList(44, Convert.ToInt32(cmbProcess.SelectedIndex < 0 ? 0 : cmbProcess.SelectedValue), "", false, 0), true, "CustName", "CustID");
            
            
        }
        /// <summary>
        /// Print Button
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Print sets the wait cursor but never restores it, so the finally block does.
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
        private void cmbAccountNameSearch_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void cmbAccountNameSearch_KeyUp_1(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        private void frmKarigarOnlyIssueReport_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Character 27 is Escape; the form's KeyPreview lets it arrive here before the focused
            // control.
            if (e.KeyChar == 27)
            {

                // Escape on a report that a caller opened closes the form. Escape on a report
                // reached through Print returns to the grid, and Escape on the grid closes the
                // form.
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

        private void frmKarigarOnlyIssueReport_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.P)
            {
                rptView.PrintReport();
            }
            if (e.Control && e.KeyCode == Keys.E)
            {
                rptView.ExportReport();
            }
            if (e.KeyCode == Keys.Return)
            {
                // Enter moves focus forward in tab order, wrapping after the last control.
                this.SelectNextControl(this.ActiveControl, true, true, true, true);

            }
        }
        private void btnSearch_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            rptView.Visible = false;
            grdDetails.Visible = true;

            dt = new FentaNia.BLL.ProcessNew().GetKarigarOnlyIssueReport(Convert.ToInt32(cmbProcess.SelectedValue), Convert.ToInt64(cmbKarigarName.SelectedValue), dtpFromDateSearch.Value, dtpToDateSearch.Value, GV.CompanyID, GV.LanguageID);
            // Binding the freshly fetched table first means CalculateTotal sums only the new rows.
            grdDetails.DataSource = dt;
            CalculateTotal();
            Cursor = Cursors.Arrow;

        }

        private void grdDetails_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                // A header double-click gives row index -1, which throws here; the empty catch
                // swallows it, so nothing opens.
                long id = Convert.ToInt64(this.grdDetails.Rows[e.RowIndex].Cells["gcProcessID"].Value);
                int processTypeID = Convert.ToInt32(this.grdDetails.Rows[e.RowIndex].Cells["gcProcessTypeID"].Value);

                // The print-icon column opens the printout of the entry, and any other column
                // opens the entry itself with its process type.
                if (grdDetails.Columns[e.ColumnIndex].Name == "gcPrint")
                {
                    frmRptNewProcess obj = new frmRptNewProcess();
                    obj.ProcessID = id;
                    obj.ShowOnlyReport = true;
                    obj.IsPrintClosingBalance = true;
                    obj.ShowDialog();
                }
                else
                {
                    frmProcessNew obj = new frmProcessNew();
                    obj.OnTheFly = true;
                    obj.ID = id;
                    obj.ProcessTypeID = processTypeID;
                    obj.ShowDialog();
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        public void CalculateTotal()
        {
            // With no rows, no totals row is added.
            if (grdDetails.Rows.Count > 0)
            {
                decimal Gross = 0;
                long Pcs = 0;

                // Sums every grid row, so running it again on the same table would count the
                // earlier totals row as well. For example, Gross 10 and 15 with Pcs 2 and 3 give a
                // totals row of 25 and 5.
                for (int i = 0; i <= grdDetails.Rows.Count - 1; i++)
                {
                    Gross = Gross + Convert.ToDecimal(this.grdDetails.Rows[i].Cells["gcGross"].Value);
                    Pcs = Pcs + Convert.ToInt64(this.grdDetails.Rows[i].Cells["gcPcs"].Value);
                }

                DataRow row = dt.NewRow();

                // The totals row needs every column the fetched table defines, so the zero IDs,
                // empty texts and the TOTAL label fill them. A double-click on it passes ID 0.
                row["ProcessID"] = 0;
                row["ProcessTypeID"] = 0;
                row["Date"] = DateTime.Now;
                row["ProcessNo"] = "";
                row["Process"] = "";
                row["Karigar"] = "TOTAL";
                row["ItemName"] = "";
                row["Gross"] = Gross;
                row["Pcs"] = Pcs;

                dt.Rows.Add(row);
                grdDetails.DataSource = dt;
                // After rebinding, the last grid row is the new totals row, which is why only that
                // row is shaded.
                grdDetails.Rows[grdDetails.Rows.Count - 1].DefaultCellStyle.BackColor = Color.FromArgb(210, 205, 188);
                grdDetails.Refresh();
            }
        }

    }
}
