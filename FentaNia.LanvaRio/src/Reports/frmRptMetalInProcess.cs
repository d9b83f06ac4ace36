/*
 * Checks one read-right flag on load, loads the customer list into the account combo, copies
 * caller-supplied dates and account into the pickers, and then renders the report at once by
 * calling the print handler. The print handler takes its dates from the pickers unless
 * ShowOnlyReport is set, fetches the summary table and binds it to a new rptMetalInProcess report,
 * passing the title, end date, heading and weight format through formula fields. KeyPreview lets
 * the form's key handlers see keys before the focused control, which is how the Esc, Ctrl+P,
 * Ctrl+E and Enter shortcuts work.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNia.Report.Reports;
using FentaNiaLib.Utilities;
using CrystalDecisions.CrystalReports.Engine;

namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptMetalInProcess : Form
    {
        
        private readonly ReportDocument report = new ReportDocument();
        public DataSet DS = new DataSet();
        public DataTable dtSummary = new DataTable();
        public DataTable dtReceipt = new DataTable();
        /// <summary>
        /// When set by the caller, FromDate and ToDate are kept as given instead of being read back
        /// from the pickers.
        /// </summary>
        public bool ShowOnlyReport;
        public bool IsShowToolbar;
        public int ReportType;
        public bool IncludeOpening;

        /// <summary>
        /// Format string handed to the report's WtDecimal formula; it stays "0" unless GV.IsMg
        /// switches it to "0.000" during load.
        /// </summary>
        private string WtDecimal = "0";

        public string AccountName = "";
        public string City = "ALL";
        public long AccID;
        public DateTime? FromDate;
        public DateTime? ToDate;
        public long BillID;

        public int CustTypeID;
        public int Days = 1;
        public int DetailType;
        public bool WithSubTotal;
        public int Criteria ;
        public int SubTypeID;

        /// <summary>
        /// Passed unchanged to GetRecieptMetalByProcessID; an empty string is what the query
        /// receives when the caller sets nothing.
        /// </summary>
        public string ProcessTypeIDs = "";

       


        #region Localization Work

        private string NoRecordMatcheswithSelectedCriteria;
        private string ReportFormatNotAvailable;

        
        #endregion

        public frmRptMetalInProcess()
        {
            InitializeComponent();
            FormClosed += (s, ev) => GM.ShowReport(rptView, null);
        }

        private void frmRptMetalInProcess_Load(object sender, EventArgs e)
        {
            // Runs before any control is filled, so a user without this right never triggers the
            // customer or report queries.
            if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(178, 1))[3]) // No Read Access
            {
                Close();
                return;
            }

            pnlPrint.Visible = false;
            // The combo must be bound first, because setting SelectedValue on an empty list
            // selects nothing.
            FillComboBoxes();

            cmbAccountName.SelectedValue = AccID;
            SetLabelText();

            FormBgSettings.SetBg(this, "Metal In Process Report",
                                 UserMgmt.GetUserRightsforPage(GV.UserRights, 179), GV.LanguageID);
            Location = new System.Drawing.Point((Screen.PrimaryScreen.WorkingArea.Width - Width)/2,
                                                (Screen.PrimaryScreen.WorkingArea.Height - Height)/2);

            if (GV.IsMg)
            {
                WtDecimal = "0.000";
            }

            if (FromDate.HasValue)
            {
                dtFromDate.Checked = true;
                dtFromDate.Value = FromDate.Value;
            }
            else
            {
                dtFromDate.Checked = false;
                // The start picker still gets a value three months back so it shows a sensible
                // date, but being unchecked it yields a null FromDate.
                dtFromDate.Value = DateTime.Today.Date.AddMonths(-3);
            }
            // The time of 23:59:59 makes the end picker cover the whole of today; the report's
            // ToDate formula uses only the date part.
            dtToDate.Value = DateTime.Today.AddHours(23).AddMinutes(59).AddSeconds(59);

         
            // Code to set Tooltip Panel visible or not

            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;

            if (ShowOnlyReport)
            {
                pnlPrint.Visible = false;
                // These assignments run after the defaults above, so caller-supplied dates take
                // precedence.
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

            // Called with null arguments so the report is built as soon as the form loads, without
            // a button press.
            btnPrint_Click(null, null);
        }

        private void FillComboBoxes()
        {
            ComboUtils.FillComboBox(cmbAccountName, GM.GetCustomerList(0, 0, "", GV.ShowCityWithAccName, 0), true, "CustName", "CustID");
        }

        

        private void imgClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void SetLabelText()
        {
            if (GV.LanguageID == 0)
                NoRecordMatcheswithSelectedCriteria = GujaratiLabel._643;
            else if (GV.LanguageID == 1)
                NoRecordMatcheswithSelectedCriteria = EnglishLabel._643;
            else if (GV.LanguageID == 2)
                NoRecordMatcheswithSelectedCriteria = HindiLabel._643;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (!ShowOnlyReport)
            {
                FromDate = dtFromDate.Value;
                ToDate = dtToDate.Value;
            
            }

            // An unchecked picker nulls its date in both modes, even when the caller supplied one
            // under ShowOnlyReport.
            if (!dtFromDate.Checked)
                FromDate = null;
            if (!dtToDate.Checked)
                ToDate = null;

            Cursor = Cursors.Default;
            
            // SelectedIndex is -1 when nothing is chosen, so CustTypeID becomes 0 instead of
            // converting a null SelectedValue.
            CustTypeID = Convert.ToInt32(cmbAccountName.SelectedIndex >= 0 ? cmbAccountName.SelectedValue : 0);
            
            ProcessNew objRpt = new ProcessNew();
            // The query receives only the company, the language and ProcessTypeIDs; the dates and
            // account set above are not among its arguments.
            dtSummary= objRpt.GetRecieptMetalByProcessID(0, 0, GV.CompanyID, GV.LanguageID, ProcessTypeIDs);
          
           
            if (dtSummary.Rows.Count == 0)
            {
                MessageBox.Show(NoRecordMatcheswithSelectedCriteria, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                if (ShowOnlyReport)
                {
                    ShowOnlyReport = false;
                    imgClose_Click(null, null);
                }
            }
            else if (SubTypeID == 8)
            {
                return;
            }
            else if (SubTypeID == 9)
            {
                return;
            }  

            else if (SubTypeID == 10)
            {
                return;
            }

            else  
            {
                    GM.ShowReport(rptView, null);
                    rptMetalInProcess report1 = new rptMetalInProcess();
                    rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                    // Each value is wrapped in single quotes so Crystal treats it as a string
                    // literal, e.g. WtDecimal "0.000" becomes the formula text '0.000'.
                    report1.DataDefinition.FormulaFields["Title"].Text = "'Metal In Process Report'";
                    // An unchecked end picker sends an empty string, so no end date is printed.
                    report1.DataDefinition.FormulaFields["ToDate"].Text = "'" + (dtToDate.Checked ? dtToDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                    report1.DataDefinition.FormulaFields["Header"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                   report1.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                    report1.SetDataSource(dtSummary);
                    rptView.ReportSource = report1;
            }
        }

        private void frmRptMetalInProcess_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27)
                imgClose_Click(sender, e);
        }

        private void frmRptMetalInProcess_KeyDown(object sender, KeyEventArgs e)
        {
            // Because this check is a separate if, Ctrl+P also falls through to the Enter test
            // below, which it never matches.
            if (e.Control && (e.KeyCode == Keys.P))
                rptView.PrintReport();
            
            if (e.Control && (e.KeyCode == Keys.E))
                rptView.ExportReport();
            
            else if (e.KeyCode == Keys.Return)
                SelectNextControl(ActiveControl, true, true, true, true);
        }
        
        private void cmbAccountName_KeyUp(object sender, KeyEventArgs e)
        {
            // Autocomplete is skipped on an empty combo so that clearing the text does not trigger
            // a lookup.
            if (((ComboBox) sender).Text != "")
                ComboUtils.AutoCompleteCombo((ComboBox) sender, e);
        }

       
    }
}
