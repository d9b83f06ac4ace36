/*
 * Builds an age-wise outstanding-balance list for customers and shows it either as a grid or as a
 * Crystal report. Both paths read the filters (group, name, city, bracket day limits, as-on date
 * and Cr/Db type) and call GetAgeWiseDueList with them. GetData then moves any negative TotalJama
 * amount into the brackets, oldest first, and sets the Cr/Db term. The grid path (Search button,
 * and once on load) then appends a total row through CalculateTotal. The report path (Print
 * button) merges the rows into the typed dataset and binds them to a loaded or built-in report.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using FentaNiaLib.Utilities;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using FentaNia.Report.Reports;
using PdfSharp.Pdf.IO;
using PdfSharp.Pdf;
using System.Drawing.Printing;

namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptAgeWiseDueList : Form
    {
        /// <summary>
        /// When true, Load hides the filter panel and gives its space to the report viewer.
        /// </summary>
        public bool ShowOnlyReport = false; // Show the report form directly
        public bool IsShowToolbar = false;
        public bool IsNoBranch = false; // Print the report without branch
        /// <summary>
        /// Shared by both query paths: the last second of the picked as-on day, or null when the
        /// picker is unchecked.
        /// </summary>
        public DateTime? Fromdate;
        /// <summary>
        /// LanguageID 0, 1 and 2 pick the Gujarati, English and Hindi label sets; any other value
        /// leaves the caption and both message strings unset.
        /// </summary>
        private void SetLabelText()
        {
            if (GV.LanguageID == 0)
            {
                this.lblFormCaption.Text = GujaratiLabel._414;
                this.NoRecordMatcheswithSelectedCriteria = GujaratiLabel._643;
                this.ReportFormatNotAvailable = GujaratiLabel._644;
            }
            else if (GV.LanguageID == 1)
            {
                this.lblFormCaption.Text = EnglishLabel._414;
                this.NoRecordMatcheswithSelectedCriteria = EnglishLabel._643;
                this.ReportFormatNotAvailable = EnglishLabel._644;
            }
            else if (GV.LanguageID == 2)
            {
                this.lblFormCaption.Text = HindiLabel._414;
                this.NoRecordMatcheswithSelectedCriteria = HindiLabel._643;
                this.ReportFormatNotAvailable = HindiLabel._644;
            }
        }



        ReportDocument report = new ReportDocument();
        public long FineItemID = 2;

        /// <summary>
        /// Passed to the report's WtDecimal formula; Load sets it to "0.000" when GV.IsMg is true.
        /// </summary>
        string WtDecimal = "0";
        string NoRecordMatcheswithSelectedCriteria;
        string ReportFormatNotAvailable;

        string Title = "Stock Summary Report";
        public frmRptAgeWiseDueList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to the form's Load event; it sets up the controls and then runs one search so the
        /// grid opens already filled.
        /// </summary>
        private void frmRptAgeWiseDueList_Load(object sender, EventArgs e)
        {
            // Closes the form before any setup when the user's rights lack View for this screen.
            if (!FentaNiaLib.Utilities.UserRightsMgmt.UserRights(GV.UserRights.Substring(125, 1))[(int)Entry.View])
            {
                this.Close();
                return;
            }
            this.SetLabelText();
            FormBgSettings.SetBg(this, "AgeWise DueList", FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 126));
            txtDays30.Text = "30";
            txtDaysNew45.Text = "45";
            txtDays60.Text = "60";
            // The grid is given the viewer's exact bounds, so the two are switched by Visible
            // alone and never by layout.
            this.grdDetails.Top = rptView.Top;
            grdDetails.Size = rptView.Size;
            pnlPrint.Visible = true;
            FillComboBoxes();
            this.cmbCity.SelectedIndex = 0;
            cmbAccountType.SelectedValue = 1;
            txtDays30.Text = "30";
            txtDaysNew45.Text = "45";
            cmbType.Items.Add("All");
            cmbType.Items.Add(GV.CrTerm);
            cmbType.Items.Add(GV.DbTerm);
            // Items are All, CrTerm, DbTerm in that order, so index 2 starts the screen on the
            // debit term.
            cmbType.SelectedIndex = 2;
            cmbAccountType.Focus();
            // In report-only mode the viewer moves up to the panel's top and grows by 70 pixels to
            // fill the freed space.
            if (ShowOnlyReport)
            {
                pnlPrint.Visible = false;
                rptView.Top = pnlPrint.Top;
                rptView.Height = rptView.Height + 70;
            }
            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;

            btnPrint.Size = btnSearch.Size;
            btnPrint.Top = txtDays60.Top;
            btnSearch.Top = cmbCity.Top;
            if (GV.IsMg)
            {
                WtDecimal = "0.000";
            }
            // Runs the grid search once with the defaults: 30/45/60 days, city ALL, the group with
            // id 1 and the debit type.
            this.btnPrint_Click(null, null);
        }

        /// <summary>
        /// Puts an "ALL" row first in each list. Group ALL carries id 0, which is also the group
        /// sent when nothing is selected; city ALL is sent as its text.
        /// </summary>
        private void FillComboBoxes()
        {
            DataTable dt = GM.GetCustomerTypeByTypeID(GV.WithMfg, GV.BranchEnabled);
            DataRow dr1 = dt.NewRow();
            dr1["AcTypeID"] = "0";
            dr1["AcTypeNm"] = "ALL";
            dt.Rows.InsertAt(dr1, 0);
            DataTable dtCity = new FentaNia.BLL.Customer().GetAllCities(GV.CompanyID);
            DataRow newcitydr = dtCity.NewRow();
            newcitydr["City"] = "ALL";
            newcitydr["City"] = "ALL";
            dtCity.Rows.InsertAt(newcitydr, 0);
            ComboUtils.FillComboBox(cmbAccountType, dt.Copy(), true, "AcTypeNm", "AcTypeID");
            ComboUtils.FillComboBox(cmbCity, dtCity.Copy(), false, "City", "City");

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
        /// Handler of the Search button and the load-time search; fills the grid rather than the
        /// report viewer.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            try
            {
                Cursor = Cursors.WaitCursor;

                rptView.Visible = false;
                grdDetails.Visible = true;

                // Example: any time on the picked day becomes that day at 23:59:59, so the whole
                // day counts.
                if (dtpFromDate.Checked)
                {
                    Fromdate = dtpFromDate.Value.Date.AddDays(1).AddSeconds(-1);
                }
                else
                {
                    Fromdate = null; ;
                }
                // Day limits that are not integers fall back to 1 (for example "abc" becomes 1);
                // an unselected group or name sends 0, and an unselected type sends index 2.
                dt = new FentaNia.BLL.Customer().GetAgeWiseDueList(Convert.ToInt32(cmbAccountType.SelectedIndex < 0 ? 0 : cmbAccountType.SelectedValue), GV.CompanyID, GV.UserID, Convert.ToInt32(NumChecking.IsInteger(txtDays30.Text) ? txtDays30.Text : "1"), Convert.ToInt32(NumChecking.IsInteger(txtDaysNew45.Text) ? txtDaysNew45.Text : "1"), cmbCity.Text.Trim(), Convert.ToInt64(cmbName.SelectedIndex < 0 ? 0 : cmbName.SelectedValue), Convert.ToInt32(NumChecking.IsInteger(txtDays60.Text) ? txtDays60.Text : "1"), Fromdate, Convert.ToInt32(cmbType.SelectedIndex < 0 ? 2 : cmbType.SelectedIndex));

                if (dt.Rows.Count < 0)
                {
                    MessageBox.Show(NoRecordMatcheswithSelectedCriteria, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    if (ShowOnlyReport)
                    {
                        imgClose_Click(null, null);
                    }
                    return;
                }

                // GetData must run before CalculateTotal, so the totals add up the reallocated
                // brackets and the total row, which has no TotalJama value, is never reallocated.
                GetData(dt);
                CalculateTotal(dt);
                grdDetails.DataSource = dt;
                // The last row is always the total row, even for an empty result, because
                // CalculateTotal always appends one; here it is tinted and locked.
                grdDetails.Rows[grdDetails.Rows.Count - 1].DefaultCellStyle.BackColor = Color.FromArgb(210, 205, 188);
                grdDetails.Rows[grdDetails.Rows.Count - 1].ReadOnly = true;
                SetColumnHeader();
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

        /// <summary>
        /// Adds each bracket and CBal over all rows and appends one row, named "    Total", with
        /// those sums; TotalJama and CrDb stay empty in it.
        /// </summary>
        private static void CalculateTotal(DataTable dt)
        {
            decimal Bal60 = 0, Bal45 = 0, Bal30 = 0, BalL30 = 0, CBal = 0;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                Bal60 = Bal60 + Convert.ToDecimal(dt.Rows[i]["Bal60"]);
                Bal45 = Bal45 + Convert.ToDecimal(dt.Rows[i]["Bal45"]);
                Bal30 = Bal30 + Convert.ToDecimal(dt.Rows[i]["Bal30"]);
                BalL30 = BalL30 + Convert.ToDecimal(dt.Rows[i]["BalL30"]);
                CBal = CBal + Convert.ToDecimal(dt.Rows[i]["CBal"]);
            }

            DataRow dr = dt.NewRow();
            dr["CustName"] = "    Total";
            dr["Bal60"] = Bal60;
            dr["Bal45"] = Bal45;
            dr["Bal30"] = Bal30;
            dr["BalL30"] = BalL30;
            dr["CBal"] = CBal;
            dt.Rows.Add(dr);
        }

        /// <summary>
        /// For each row, a negative TotalJama is spent against the brackets from oldest (Bal60) to
        /// newest (BalL30). Each bracket drops to zero while credit is left over, and the first
        /// bracket that can absorb the rest keeps the difference. Example: Bal60=100, Bal45=50,
        /// Bal30=40, BalL30=30, TotalJama=-170 gives 0, 0, 20, 30. Credit still left after BalL30
        /// is not written back to the row.
        /// </summary>
        private static void GetData(DataTable dt)
        {
            decimal Bal60, Bal45, Bal30, BalL30, CBal, TotalJama;
            decimal BalA;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                Bal60 = Convert.ToDecimal(dt.Rows[i]["Bal60"]);
                Bal45 = Convert.ToDecimal(dt.Rows[i]["Bal45"]);
                Bal30 = Convert.ToDecimal(dt.Rows[i]["Bal30"]);
                BalL30 = Convert.ToDecimal(dt.Rows[i]["BalL30"]);
                CBal = Convert.ToDecimal(dt.Rows[i]["CBal"]);
                TotalJama = Convert.ToDecimal(dt.Rows[i]["TotalJama"]);
                // A zero or positive TotalJama leaves all four brackets as the query returned
                // them.
                if (TotalJama < 0)
                {
                    if (Bal60 + TotalJama < 0)
                    {
                        BalA = Bal60 + TotalJama;
                        dt.Rows[i]["Bal60"] = 0;
                    }
                    else
                    {
                        dt.Rows[i]["Bal60"] = Bal60 + TotalJama;
                        BalA = 0;
                    }

                    if (BalA + Bal45 < 0)
                    {
                        BalA = Bal45 + BalA;
                        dt.Rows[i]["Bal45"] = 0;
                    }
                    else
                    {
                        dt.Rows[i]["Bal45"] = Bal45 + BalA;
                        BalA = 0;
                    }

                    if (BalA + Bal30 < 0)
                    {
                        BalA = Bal30 + BalA;
                        dt.Rows[i]["Bal30"] = 0;
                    }
                    else
                    {
                        dt.Rows[i]["Bal30"] = Bal30 + BalA;
                        BalA = 0;
                    }

                    if (BalA + BalL30 < 0)
                    {
                        BalA = BalL30 + BalA;
                        dt.Rows[i]["BalL30"] = 0;
                    }
                    else
                    {
                        dt.Rows[i]["BalL30"] = BalL30 + BalA;
                        BalA = 0;
                    }
                }
                // Negative CBal is shown with the credit term, positive with the debit term, and
                // zero with an empty string.
                if (CBal < 0)
                {
                    dt.Rows[i]["CrDb"] = GV.CrTerm;
                }
                else if (CBal > 0)
                {
                    dt.Rows[i]["CrDb"] = GV.DbTerm;
                }
                else
                {
                    dt.Rows[i]["CrDb"] = "";
                }
            }
        }
         
        /// <summary>
        /// A non-empty text that matches no list entry gets a warning, and focus returns to the
        /// combo.
        /// </summary>
        private void cmbAuto_Leave(object sender, EventArgs e)
        {
            if (((ComboBox)sender).Text != "" && !ComboUtils.CanAutoCompleteCombo((ComboBox)sender))
            {
                MessageBox.Show("Please Select from List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ((ComboBox)sender).Focus();
            }
        }

        private void frmRptAgeWiseDueList_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)(Keys.Escape))
                imgClose_Click(sender, e);
        }

        /// <summary>
        /// Ctrl+P and Ctrl+E act on the report viewer. Enter moves to the next control in tab
        /// order.
        /// </summary>
        private void frmRptAgeWiseDueList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.P)
                rptView.PrintReport();
            if (e.Control && e.KeyCode == Keys.E)
                rptView.ExportReport();
            if (e.KeyCode == Keys.Enter)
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

        // Shows the Crystal Report.
        private void button1_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            try
            {
                Cursor = Cursors.WaitCursor;
                pnlPrint.Visible = true;
                rptView.Visible = true;
                grdDetails.Visible = false;
                if (dtpFromDate.Checked)
                {
                    Fromdate = dtpFromDate.Value.Date.AddDays(1).AddSeconds(-1);
                }
                else
                {
                    Fromdate = null; ;
                }
                // The type is sent as the raw SelectedIndex here, so All=0, CrTerm=1, DbTerm=2.
                dt = new FentaNia.BLL.Customer().GetAgeWiseDueList(Convert.ToInt32(cmbAccountType.SelectedIndex < 0 ? 0 : cmbAccountType.SelectedValue), GV.CompanyID, GV.UserID, Convert.ToInt32(NumChecking.IsInteger(txtDays30.Text) ? txtDays30.Text : "1"), Convert.ToInt32(NumChecking.IsInteger(txtDaysNew45.Text) ? txtDaysNew45.Text : "1"), cmbCity.Text.Trim(), Convert.ToInt64(cmbName.SelectedIndex < 0 ? 0 : cmbName.SelectedValue), Convert.ToInt32(NumChecking.IsInteger(txtDays60.Text) ? txtDays60.Text : "1"), Fromdate, cmbType.SelectedIndex);


                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show(NoRecordMatcheswithSelectedCriteria, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    if (ShowOnlyReport)
                    {
                        imgClose_Click(null, null);
                    }
                    return;
                }

                GetData(dt);

                DSAgeWiseDueList DS = new DSAgeWiseDueList();
                // Rows are merged into the typed table, so their column names must match
                // tblAgeWiseDueList for the values to land.
                DS.tblAgeWiseDueList.Merge(dt);

                ReportDocument oldReport = rptView.ReportSource as ReportDocument;
                rptView.ReportSource = null;
                if (oldReport != null)
                {
                    oldReport.Close();
                    oldReport.Dispose();
                }

                // Use the client specific report if it exists
                if (File.Exists("AgeWiseDueList.rpt"))
                {
                    ReportDocument rptAgeWiseDueList1 = new ReportDocument();
                    rptAgeWiseDueList1.Load("AgeWiseDueList.rpt");

                    rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                    // Each formula value is wrapped in single quotes so the report reads it as a
                    // string literal. ToDate is today's date, not the as-on date.
                    rptAgeWiseDueList1.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                    rptAgeWiseDueList1.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                    rptAgeWiseDueList1.DataDefinition.FormulaFields["ToDate"].Text = "'" + DateTime.Now.ToString("dd/MM/yyyy") + "'";
                    rptAgeWiseDueList1.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                    rptAgeWiseDueList1.DataDefinition.FormulaFields["Days"].Text = "'" + txtDays30.Text.Trim() + "'";
                    rptAgeWiseDueList1.DataDefinition.FormulaFields["NewDays"].Text = "'" + txtDaysNew45.Text.Trim() + "'";
                    rptAgeWiseDueList1.DataDefinition.FormulaFields["Days60"].Text = "'" + txtDays60.Text.Trim() + "'";
                    rptAgeWiseDueList1.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                    rptAgeWiseDueList1.SetDataSource(DS);
                    rptView.ReportSource = rptAgeWiseDueList1;
                }
                else
                {
                    // Sets the same formula fields as the file-based branch; a new field must be
                    // added to both branches.
                    rptAgeWiseDueList r = new rptAgeWiseDueList();
                    rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                    r.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                    r.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                    r.DataDefinition.FormulaFields["ToDate"].Text = "'" + DateTime.Now.ToString("dd/MM/yyyy") + "'";
                    r.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                    r.DataDefinition.FormulaFields["Days"].Text = "'" + txtDays30.Text.Trim() + "'";
                    r.DataDefinition.FormulaFields["NewDays"].Text = "'" + txtDaysNew45.Text.Trim() + "'";
                    r.DataDefinition.FormulaFields["Days60"].Text = "'" + txtDays60.Text.Trim() + "'";
                    r.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                
                    r.SetDataSource(DS);
                    rptView.ReportSource = r;
                }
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

        /// <summary>
        /// Headers are built from the day boxes as typed. Example: 30/45/60 gives "Balance &gt; =
        /// 60", "&lt; 60 Balance &gt; = 45", "&lt; 45 Balance &gt; = 30", "Balance &lt; 30".
        /// </summary>
        private void SetColumnHeader()
        {
            grdDetails.Columns["gcBal60"].HeaderText = "Balance > = " + txtDays60.Text;
            grdDetails.Columns["gcBal45"].HeaderText = "< " + txtDays60.Text + " Balance > = " + txtDaysNew45.Text;
            grdDetails.Columns["gcBal30"].HeaderText = "< " + txtDaysNew45.Text + " Balance > = " + txtDays30.Text;
            grdDetails.Columns["gcBalL30"].HeaderText = "Balance < " + txtDays30.Text;

        }

        /// <summary>
        /// Reloads the name list for the chosen group; its CustID values are what the query
        /// receives as the customer filter.
        /// </summary>
        private void cmbAccountType_Leave(object sender, EventArgs e)
        {
            if (cmbAccountType.SelectedIndex >= 0)
                ComboUtils.FillComboBox(cmbName, GM.GetCustomerList(Convert.ToInt32(cmbAccountType.SelectedValue), 0, "", false, 0), true, "CustName", "CustID");
        }

        /// <summary>
        /// Typing in the name or city combo runs ComboUtils autocomplete, but only while the text
        /// is non-empty.
        /// </summary>
        private void cmbName_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }

        private void cmbCity_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }
    }
}
