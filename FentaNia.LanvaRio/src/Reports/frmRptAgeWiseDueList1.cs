/*
 * Shows an age-wise due list in a Crystal Reports viewer. On load it checks a user-rights flag,
 * sets language-specific captions and fills the account-type and city filters, each with an "ALL"
 * entry. It then sets the three day thresholds to 30, 45 and 60 and runs the report at once.
 * Printing checks that the thresholds rise in order and fetches rows through
 * Customer.GetAgeWiseDueList. It merges them into a typed dataset, sets the report's formula
 * fields and binds the result to the viewer. It also keeps the shown report so it can be disposed
 * when replaced.
 */
using FentaNia.BLL;
using FentaNia.Report;
using FentaNia.Report.Reports;
using FentaNiaLib.Utilities;
using CrystalDecisions.CrystalReports.Engine;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptAgeWiseDueList1 : Form
    {
        /// <summary>
        /// When true, Load hides the filter panel and enlarges the viewer, and an empty result
        /// closes the form instead of leaving an empty viewer.
        /// </summary>
        public bool ShowOnlyReport = false;
        public bool IsShowToolbar = false;
        public bool IsNoBranch = false;
        /// <summary>
        /// Filled by SetLabelText; if GV.LanguageID is not 0, 1 or 2 these stay null and the
        /// caption keeps its designer text.
        /// </summary>
        private string NoRecordMatcheswithSelectedCriteria;
        private string ReportFormatNotAvailable;
        /// <summary>
        /// Picks caption and message texts from the Gujarati, English or Hindi label set by
        /// GV.LanguageID; Load calls it before the caption is copied into the report title.
        /// </summary>
        private void SetLabelText()
        {
            if (GV.LanguageID == 0)
            {
                lblFormCaption.Text = GujaratiLabel._414;
                NoRecordMatcheswithSelectedCriteria = GujaratiLabel._643;
                ReportFormatNotAvailable = GujaratiLabel._644;
            }
            else if (GV.LanguageID == 1)
            {
                lblFormCaption.Text = EnglishLabel._414;
                NoRecordMatcheswithSelectedCriteria = EnglishLabel._643;
                ReportFormatNotAvailable = EnglishLabel._644;
            }
            else if (GV.LanguageID == 2)
            {
                lblFormCaption.Text = HindiLabel._414;
                NoRecordMatcheswithSelectedCriteria = HindiLabel._643;
                ReportFormatNotAvailable = HindiLabel._644;
            }
        }
        /// <summary>
        /// The report currently bound to the viewer; each successful print closes and disposes it
        /// before holding the new one, starting with this empty document.
        /// </summary>
        ReportDocument report = new ReportDocument();

        public long FineItemID = 2;
        /// <summary>
        /// Passed to the report's WtDecimal formula; it becomes "0.000" in Load when GV.IsMg is
        /// set.
        /// </summary>
        private string WtDecimal = "0";
        private string Title = "Stock Summary Report";
        public frmRptAgeWiseDueList1()
        {
            InitializeComponent();
        }

        private void frmRptAgeWiseDueList1_Load(object sender, EventArgs e)
        {
            // Reads the character at index 125 of GV.UserRights and requires the fourth flag
            // decoded from it; otherwise the form closes before any data is loaded.
            if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(125, 1))[3]) { this.Close(); return; }
            this.SetLabelText();
            FormBgSettings.SetBg(this, "AgeWise DueList", UserMgmt.GetUserRightsforPage(GV.UserRights, 126));
            pnlPrint.Visible = true;
            FillComboBoxes();
            // Must follow FillComboBoxes; index 0 selects the first entry, which FillComboBoxes
            // inserted as the ALL row of its source table.
            cmbCity.SelectedIndex = 0;
            cmbAccountType.SelectedIndex = 0;
            // Defaults 30 < 45 < 60 satisfy the ascending order ValidateDetails demands, so the
            // automatic first run passes validation.
            txtDays.Text = "30";
            txtDaysNew.Text = "45";
            txtDaysNew2.Text = "60";

            cmbAccountType.Focus();
            if (ShowOnlyReport)
            {
                pnlPrint.Visible = false;
                // The viewer moves up to where the panel was and grows by 70 pixels to fill the
                // freed space.
                rptView.Top = pnlPrint.Top;
                rptView.Height = rptView.Height + 70;
            }
            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            if (GV.IsMg) { WtDecimal = "0.000"; }

            // Runs the report immediately with the default filters.
            btnPrint_Click(null, null);
        }
        private void FillComboBoxes()
        {
            #region CustomerType Combo

            // AcTypeID "0" marks ALL; when it is selected, 0 is sent as the account type to
            // GetAgeWiseDueList.
            DataTable dt = GM.GetCustomerTypeByTypeID(GV.WithMfg, GV.BranchEnabled);

            DataRow dr1 = dt.NewRow();
            dr1["AcTypeID"] = "0";
            dr1["AcTypeNm"] = "ALL";
            dt.Rows.InsertAt(dr1, 0);

            #endregion

            #region City Combo

            // The city value member is the city name itself, so selecting ALL passes the literal
            // text "ALL" to the query.
            DataTable dt1 = new FentaNia.BLL.Customer().GetAllCities(GV.CompanyID);
            DataRow dr = dt1.NewRow();
            dr["City"] = "ALL";
            dr["City"] = "ALL";
            dt1.Rows.InsertAt(dr, 0);

            #endregion

            ComboUtils.FillComboBox(cmbAccountType, dt.Copy(), true, "AcTypeNm", "AcTypeID");
            ComboUtils.FillComboBox(cmbCity, dt1.Copy(), false, "City", "City");
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Requires Day1 &lt;= Day2 &lt;= Day3, reading blanks as 0. For example, 30, 45 and 40
        /// fail the first check and focus the middle box. Non-numeric text makes Convert.ToDecimal
        /// throw, which btnPrint_Click's catch shows as a message.
        /// </summary>
        private Boolean ValidateDetails()
        {
            decimal Day1 = 0, Day2 = 0, Day3 = 0;

            Day3 = Convert.ToDecimal(txtDaysNew2.Text.Trim() == "" ? "0" : txtDaysNew2.Text.Trim());
            Day2 = Convert.ToDecimal(txtDaysNew.Text.Trim() == "" ? "0" : txtDaysNew.Text.Trim());
            Day1 = Convert.ToDecimal(txtDays.Text.Trim() == "" ? "0" : txtDays.Text.Trim());

            if (Day3 < Day2)
            {
                MessageBox.Show("Please Enter Day Less Then " + txtDaysNew2.Text, GV.MsgTitle, MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                txtDaysNew.Focus();
                return false;
            }
            if (Day2 < Day1)
            {
                MessageBox.Show("Please Enter Day Less Then " + txtDaysNew.Text, GV.MsgTitle, MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                txtDays.Focus();
                return false;
            }

            return true;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = System.Windows.Forms.Cursors.WaitCursor;

                var dt = new System.Data.DataTable();
                if (ValidateDetails())
                {
                    // A negative SelectedIndex sends 0 as the account type. Day text that is not
                    // an integer falls back to 1, so "30.5" passes validation but is queried as 1.
                    dt = new Customer().GetAgeWiseDueList(Convert.ToInt32(cmbAccountType.SelectedIndex < 0 ? 0 : cmbAccountType.SelectedValue), GV.CompanyID, GV.UserID, Convert.ToInt32(NumChecking.IsInteger(txtDays.Text) ? txtDays.Text : "1"), Convert.ToInt32(NumChecking.IsInteger(txtDaysNew.Text) ? txtDaysNew.Text : "1"), cmbCity.Text.Trim(), 0, Convert.ToInt32(NumChecking.IsInteger(txtDaysNew2.Text) ? txtDaysNew2.Text : "1"));
                }
                else
                {
                    return;
                }

                // An empty result shows the no-record message and leaves the previous report in
                // the viewer.
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show(NoRecordMatcheswithSelectedCriteria, GV.MsgTitle, MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                    if (ShowOnlyReport)
                        imgClose_Click(null, null);
                }
                else
                {
                    DSAgeWiseDueListNew ds = new DSAgeWiseDueListNew();
                    ds.tblAgeWiseDueList.Merge(dt);
                    rptAgeWiseDueListNew ageReport = new rptAgeWiseDueListNew();
                    rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;

                    // Each formula is wrapped in single quotes as a Crystal string literal.
                    // Apostrophes in BillTitle and LogoImgUrl are doubled so they do not end the
                    // literal early.
                    ageReport.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                    ageReport.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                    // The report date is always today's date in dd/MM/yyyy form, not a chosen
                    // date.
                    ageReport.DataDefinition.FormulaFields["ToDate"].Text = "'" + DateTime.Now.ToString("dd/MM/yyyy") + "'";
                    ageReport.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                    ageReport.DataDefinition.FormulaFields["Days"].Text = "'" + txtDays.Text.Trim() + "'";
                    ageReport.DataDefinition.FormulaFields["NewDays"].Text = "'" + txtDaysNew.Text.Trim() + "'";
                    ageReport.DataDefinition.FormulaFields["NewDays2"].Text = "'" + txtDaysNew2.Text.Trim() + "'";
                    ageReport.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";

                    ageReport.SetDataSource(ds);
                    rptView.ReportSource = ageReport;
                    // The old report is released only after the viewer points at the new one.
                    report.Close();
                    report.Dispose();
                    report = ageReport;
                }
            }
            catch (System.Exception ex)
            {
                // Any failure in fetching or building the report is shown as its message; finally
                // restores the cursor either way.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = System.Windows.Forms.Cursors.Arrow;
            }
        }

        private void cmbAuto_Leave(object sender, EventArgs e)
        {
            if (!((((ComboBox)sender).Text == "") || (ComboUtils.CanAutoCompleteCombo((ComboBox)sender))))
            {
                MessageBox.Show("Please Select from List", GV.MsgTitle, MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                ((ComboBox)sender).Focus();
            }
        }

        private void frmRptAgeWiseDueList1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape, which closes the form.
            if (e.KeyChar == 27)
                imgClose_Click(sender, e);
        }

        private void frmRptAgeWiseDueList1_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+P prints and Ctrl+E exports the viewer's report. Enter moves focus to the next
            // tab stop, wrapping around, through the else branch of the Ctrl+E test.
            if (e.Control && e.KeyCode == Keys.P)
                rptView.PrintReport();
            if (e.Control && e.KeyCode == Keys.E)
                rptView.ExportReport();
            else if (e.KeyCode == Keys.Enter)
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
        }

        private void cmbItemNameSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }

        private void chkCheckAll_CheckedChanged(object sender, EventArgs e)
        {

        }

    }
}
