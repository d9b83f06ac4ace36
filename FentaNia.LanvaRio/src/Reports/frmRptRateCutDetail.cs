/*
 * Builds and shows a Crystal rate-cut report from values the caller sets in the public fields
 * before the form loads. On load it picks the weight format, then btnPrint_Click fetches rows for
 * FromDate and ToDate and merges them into a typed dataset. It then passes the caption, headers,
 * dates, totals, narration and logo to report formulas as quoted strings and binds the report to
 * the viewer. Keyboard handlers close the form, print, export, or move focus.
 */
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System;
using System.Data;
using System.Windows.Forms;

namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptRateCutDetail : Form
    {
        #region "Class Variables declaration"
        private ReportDocument report = new ReportDocument();
        private DataSet ds = new DataSet();
        public Boolean ShowOnlyReport = false;
        public Boolean IsShowToolbar = false;
        /// <summary>
        /// Together with ToDate, this is the range sent to the query and printed on the report; the
        /// query reads these fields rather than the date pickers.
        /// </summary>
        public DateTime FromDate;
        public DateTime ToDate;
        /// <summary>
        /// The three totals are printed as given by the caller, after rounding to the report's
        /// formats; the report does not compute them from the rows.
        /// </summary>
        public decimal RptTotalFine;
        public decimal RptRateCuttingAmount;
        public decimal RptAverageRate;
        public string Narration;
        /// <summary>
        /// Holds the numeric format string for fine weight: "0" prints whole numbers and "0.000"
        /// prints three decimals.
        /// </summary>
        private string WtDecimal = "0";
        #endregion
      
        #region "Private Functions"
        private bool[] ButtonUserRights = new bool[4];
        private string Title = "Rate Cut Report";
        public frmRptRateCutDetail()
        {
            InitializeComponent();
        }
        private void SetLabelText()
        {
            if (GV.LanguageID == (int)Language.Gujrati)
            {
                lblFormCaption.Text = GujaratiLabel._103;
                lblFromDate.Text = GujaratiLabel._101;
                lblToDate.Text = GujaratiLabel._102;
            }

            if (GV.LanguageID == (int)Language.English)
            {
                lblFormCaption.Text = EnglishLabel._103;
                lblFromDate.Text = EnglishLabel._101;
                lblToDate.Text = EnglishLabel._102;
            }
            if (GV.LanguageID == (int)Language.Hindi)
            {
                lblFormCaption.Text = HindiLabel._103;
                lblFromDate.Text = HindiLabel._101;
                lblToDate.Text = HindiLabel._102;
            }
        }
        #endregion

        #region "Form Events"
        private void frmRptRateCutDetail_Load(object sender, EventArgs e)
        {
            FormBgSettings.SetBg(this, Title,UserMgmt.GetUserRightsforPage(GV.UserRights, 56));
            // The picker defaults to one month before now.
            dtpFromDateSearch.Value = DateTime.Now.AddMonths(-1);
            if (GV.IsMg)
            {
                // This must be set before the first btnPrint_Click below, because the TotalFine
                // and WtDecimal formulas read it.
                WtDecimal = "0.000";
            }
            SetLabelText();
            // Builds the report once at load, with null sender and args, so the viewer is filled
            // before the user acts.
            btnPrint_Click(null, null);
            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            FillComboBoxes();
        }
        private void FillComboBoxes()
        {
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
            try
            {
                Cursor = Cursors.WaitCursor;
                ds = new Receipt().GetRateCutDetailForReport(FromDate, ToDate, GV.CompanyID, GV.UserID);
                // With no rows the report is not rebuilt; when ShowOnlyReport is set the form also
                // closes after the warning.
                if (ds.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    if (ShowOnlyReport)
                    {
                        imgClose_Click(null, null);
                    }
                }
                else if (GV.RateCut == EnRateCut.RateCut.ToString())
                {  
                        FentaNia.Report.Reports.DSRateCutDetail xsdrptECORTA = new FentaNia.Report.Reports.DSRateCutDetail();
                        // Merging copies the rows into the typed table that the rptRateCut layout
                        // is bound to.
                        xsdrptECORTA.tblGetRateCutDetailForReport.Merge(ds.Tables[0]);
                        FentaNia.Report.Reports.rptRateCut rptECORTA = new FentaNia.Report.Reports.rptRateCut();
                        rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                        rptECORTA.DataDefinition.FormulaFields["Title"].Text = "'" + (lblFormCaption.Text ?? "").Replace("'", "''") + "'";
                        rptECORTA.DataDefinition.FormulaFields["Header"].Text = "'" + (GV.BillTitle ?? "").Replace("'", "''") + "'";
                        rptECORTA.DataDefinition.FormulaFields["FromDate"].Text = "'" + FromDate.ToString("dd/MM/yyyy") + "'";
                        rptECORTA.DataDefinition.FormulaFields["ToDate"].Text = "'" + ToDate.ToString("dd/MM/yyyy") + "'";
                        // The value is rounded through WtDecimal, then parsed back: 12.34567 gives
                        // 12.346 with "0.000" and 12 with "0".
                        rptECORTA.DataDefinition.FormulaFields["TotalFine"].Text = "'" + Convert.ToDecimal(RptTotalFine.ToString(WtDecimal)) + "'";
                        // Rounded to whole units: 1234.6 becomes 1235.
                        rptECORTA.DataDefinition.FormulaFields["RateCuttingAmount"].Text = "'" + Convert.ToDecimal(RptRateCuttingAmount.ToString("0")) + "'";
                        rptECORTA.DataDefinition.FormulaFields["AverageRate"].Text = "'" + Convert.ToDecimal(RptAverageRate.ToString("0")) + "'";
                        // Doubling each single quote keeps the text inside the quoted formula
                        // literal, so O'Neil becomes 'O''Neil'; a null narration prints as empty.
                        rptECORTA.DataDefinition.FormulaFields["Narration"].Text = "'" + (Narration ?? "").Replace("'", "''") + "'";
                        rptECORTA.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                        rptECORTA.DataDefinition.FormulaFields["Header2"].Text = "'" + (GV.BillTitle2 ?? "").Replace("'", "''") + "'";
                        rptECORTA.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + (GV.LogoImgUrl ?? "").Replace("'", "''") + "'";
                        rptECORTA.SetDataSource(xsdrptECORTA);
                        rptView.ReportSource = rptECORTA;
                }
                else
                {
                    MessageBox.Show("Report Format Not Available", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // Any failure while querying or building the report is only shown; the viewer
                // keeps its previous source.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                // Runs on every path, so the wait cursor never stays set.
                Cursor = Cursors.Arrow;
            }
        }

        private void cmbAuto_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Blank text is skipped, so clearing a combo does not trigger autocomplete.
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

        private void cmbAuto_Leave(object sender, EventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                // Text that matches no list entry is rejected and focus returns to the combo.
                if (!ComboUtils.CanAutoCompleteCombo((ComboBox)sender))
                {
                    MessageBox.Show("Please Select from List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ((ComboBox)sender).Focus();
                }
            }
        }

        private void frmRptRateCutDetail_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview lets the form see Escape (character 27) before the focused control, so
            // Escape closes the form.
            if (e.KeyChar == 27)
            {
                imgClose_Click(sender, e);
            }
        }

        private void frmRptRateCutDetail_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.P)
            {
                // Printing and exporting use the viewer's current report, which is the one last
                // bound by btnPrint_Click.
                rptView.PrintReport();
            }
            if (e.Control && e.KeyCode == Keys.E)
            {
                rptView.ExportReport();
            }
            if (e.KeyCode == Keys.Enter)
            {
                // Enter moves forward through tab stops, including nested controls, and wraps from
                // the last control back to the first.
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }
        #endregion
    }
}
