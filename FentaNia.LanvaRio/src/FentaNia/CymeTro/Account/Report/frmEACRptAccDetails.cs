/*
 * Shows one account's transactions between two dates as a Crystal report, after checking that both
 * dates fall inside the current financial year. On Load the date pickers default to the
 * financial-year bounds. When a caller sets ShowOnlyReport, Load instead copies the caller's
 * FromDate, ToDate and AccountID into the controls, builds the report straight away and hides the
 * input panel. btnPrint_Click fetches rows through AccountDetails and always filters them by the
 * AccountID field. It merges them into a DSEAAccDetails dataset and fills the report's formula
 * fields from the GV company settings. Keys drive the form: Enter moves focus, Ctrl+P prints,
 * Ctrl+E exports and Escape closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using FentaNia.LanvaRio;
using FentaNia.BLL;
using FentaNia.Report.Reports;
using CrystalDecisions.CrystalReports.Engine;
using FentaNia.LanvaRio.Properties;
using FentaNiaLib.Utilities;

namespace FentaNia.CymeTro.Account.Report
{
    public partial class frmEACRptAccDetails : Form
    {
        /// <summary>
        /// When true, the caller must set FromDate, ToDate and AccountID before the form loads,
        /// because Load copies them into the controls and prints at once.
        /// </summary>
        public bool ShowOnlyReport;
        public long DepositID;
        public int CustomerID;
        public int DepositType;
        public int AccountID;
        public DateTime FromDate;
        public DateTime ToDate;

        public string Dupl = "Original";
        public string WtDecimal = "0";
        string PageName = "ECR Report";
        public frmEACRptAccDetails()
        {
            InitializeComponent();
        }

        private void frmRptECR_Load(object sender, EventArgs e)
        {
            FormBgSettings.SetBg(this, "Account Detail", UserMgmt.GetUserRightsforPage(GV.UserRights, 83));
            KeyPreview = true;
            // This only resets both pickers to the financial-year bounds; the ShowOnlyReport
            // branch below then overwrites them.
            FillComboBoxes();
            if (GV.IsMg) { WtDecimal = "0.000"; }
            // The pickers are set before btnPrint_Click because it reads them rather than the
            // FromDate and ToDate fields. The viewer then takes over the panel's space. With the
            // designer's sizes (panel top 34, height 60; viewer top 100, height 551) it ends at
            // top 34 with height 611. The layout change runs even if date validation rejected the
            // report.
            if (ShowOnlyReport)
            {
                pnlPrint.Visible = false;
                dtFromDate.Value = FromDate;
                dtToDate.Value = ToDate;
                cmbAccountName.SelectedValue = AccountID;
                btnPrint_Click(sender, e);
                rptView.Top = pnlPrint.Top;
                rptView.Height = rptView.Height + pnlPrint.Height;
            }
            else
            {
                // The start is cut to midnight with Date, while the end keeps whatever time GV
                // holds.
                dtFromDate.Value = GV.CompanyYearStartDate.Date;
                dtToDate.Value = GV.CompanyYearEndDate;
            }
        }
        /// <summary>
        /// Each picker is checked on its own against the inclusive year bounds; their order is not
        /// compared here. On failure it shows a message, focuses the offending picker and returns
        /// false.
        /// </summary>
        private bool DateValidation()
        {
            if (dtFromDate.Value < GV.CompanyYearStartDate || dtFromDate.Value > GV.CompanyYearEndDate)
            {
                MessageBox.Show("Please Enter From Date Between Financial Year Start Date And " +
                       "Financial Year End Date", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                dtFromDate.Focus();
                return false;
            }
            if (dtToDate.Value < GV.CompanyYearStartDate || dtToDate.Value > GV.CompanyYearEndDate)
            {
                MessageBox.Show("Please Enter To Date Between Financial Year Start Date And " +
                      "Financial Year End Date", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                dtToDate.Focus();
                return false;
            }
            return true;
        }
        private void FillComboBoxes()
        {
            dtFromDate.Value = GV.CompanyYearStartDate.Date;
            dtToDate.Value = GV.CompanyYearEndDate;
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
            // Validation runs before the try, so a rejected date never sets the wait cursor.
            if (!DateValidation()) { return; }
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (!ShowOnlyReport && cmbAccountName.SelectedValue != null)
                {
                    AccountID = Convert.ToInt32(cmbAccountName.SelectedValue);
                }
                DataTable dtbl = new DataTable();
                AccountDetails objBLL = new AccountDetails();

                dtbl = objBLL.GetEAAccountDetailsForReport(dtFromDate.Value, dtToDate.Value, AccountID,
                    GV.CompanyID, GV.CompanyYearID).Tables[0];

                DataView dv = new DataView(dtbl);
                // With AccountID 12 the filter reads (AccID in (12) ), keeping only that account's
                // rows.
                dv.RowFilter = "(AccID in (" + AccountID + ") )";
                // The true argument makes ToTable return distinct rows over these ten columns, so
                // identical rows collapse into one.
                DataTable dtbl2 = dv.ToTable (true, "No", "AccountName", "TransDt", "CreditAmount", "DebitAmount", "TransType", "AccID", "Amount", "RefID", "RefType");

                // The emptiness test uses the unfiltered table dtbl, not dtbl2. This return sits
                // inside try, so finally still restores the cursor.
                if (dtbl.Rows.Count <= 0)
                {
                    MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                DSEAAccDetails Ds = new DSEAAccDetails();
                // The filtered rows feed the main report table, and the full result goes to
                // table2.
                Ds.tbl_A_GetAccountDetailsForReport.Merge(dtbl2);
                Ds.table2.Merge(dtbl);
                CrptAccDetails rpt = new CrptAccDetails();
                rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                // String formulas must be quoted Crystal literals, so each value is wrapped in
                // single quotes; for example a CrTerm of Cr becomes 'Cr'. AccountID is numeric and
                // stays unquoted. The dates are sent as dd/MM/yyyy text.
                rpt.DataDefinition.FormulaFields["Title"].Text = GM.FormulaText(lblFormCaption.Text);
                rpt.DataDefinition.FormulaFields["Header"].Text = GM.FormulaText(GV.BillTitle);
                rpt.DataDefinition.FormulaFields["Credit"].Text = GM.FormulaText(GV.CrTerm);
                rpt.DataDefinition.FormulaFields["Debit"].Text = GM.FormulaText(GV.DbTerm);
                rpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + dtFromDate.Value.Date.ToString("dd/MM/yyyy") + "'";
                rpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + dtToDate.Value.Date.ToString("dd/MM/yyyy") + "'";

                rpt.DataDefinition.FormulaFields["Header2"].Text = GM.FormulaText(GV.BillTitle2);
                rpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = GM.FormulaText(GV.LogoImgUrl);
                rpt.DataDefinition.FormulaFields["GSTNO"].Text = GM.FormulaText(GV.GSTIN);
                rpt.DataDefinition.FormulaFields["PAN"].Text = GM.FormulaText(GV.PAN);
                rpt.DataDefinition.FormulaFields["Address"].Text = GM.FormulaText(GV.CompanyAddress);
                rpt.DataDefinition.FormulaFields["AccountID"].Text = AccountID.ToString();
                // Formula fields are set before the data source and the viewer assignment.
                // Clearing rpt drops only the local reference; the viewer still holds the report.
                rpt.SetDataSource(Ds);
                ReportDocument oldRpt = rptView.ReportSource as ReportDocument;
                rptView.ReportSource = rpt;
                if (oldRpt != null && oldRpt != rpt) { oldRpt.Close(); oldRpt.Dispose(); }
                rpt = null;
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Autocomplete runs only when the combo's text is not blank.
        /// </summary>
        private void cECRFrom_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (((ComboBox)(sender)).Text.Trim() != "")
                {
                    ComboUtils.AutoCompleteCombo(((ComboBox)sender), e);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }

        private void cECRFrom_Leave(object sender, EventArgs e)
        {
            // Blank text is allowed. Any text that cannot complete to a list item shows a message
            // and pulls focus back.
            if (((ComboBox)(sender)).Text != "" && !ComboUtils.CanAutoCompleteCombo(((ComboBox)(sender))))
            {
                MessageBox.Show("Please Select from the List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                ((ComboBox)(sender)).Focus();
            }

        }

        private void frmRptECR_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The viewer is disposed here on closing, and a full collection is then forced.
            ReportDocument shownRpt = this.rptView.ReportSource as ReportDocument;
            if (shownRpt != null) { shownRpt.Close(); shownRpt.Dispose(); }
            this.rptView.Dispose();
            GC.Collect();

        }

        private void cmbInvoiceT_Leave(object sender, EventArgs e)
        {

        }

        private void frmEARptAccSummary_KeyPress(object sender, KeyPressEventArgs e)
        {
            // This fires from any control because KeyPreview is on.
            if (e.KeyChar == (char)Keys.Escape)
            {
                imgClose_Click(sender, e);
            }
        }

        private void frmEARptAccSummary_KeyDown(object sender, KeyEventArgs e)
        {
            // Both shortcuts act on whatever report the viewer currently holds.
            if (e.Control && e.KeyCode == Keys.P)
                rptView.PrintReport();

            if (e.Control && e.KeyCode == Keys.E)
                rptView.ExportReport();
        }

        private void cmbInvoiceT_KeyDown(object sender, KeyEventArgs e)
        {
           
        }

        private void cmbAccountName_KeyDown(object sender, KeyEventArgs e)
        {
      
        }

        private void cmbIncoiceFrom_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                cmbAccountName.Focus();
            }
        }

        /// <summary>
        /// The designer wires this to the account combo's KeyDown. Enter therefore steps from the
        /// account combo to the from date, then to the to date, then to Print.
        /// </summary>
        private void cmbInvoiceTo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                dtFromDate.Focus();
            }
        }

        private void dtFromDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                dtToDate.Focus();
            }
        }

        private void dtToDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnPrint.Focus();
            }
        }

        private void dtFromDate_ValueChanged(object sender, EventArgs e)
        {
           
        }

        private void dtToDate_ValueChanged(object sender, EventArgs e)
        {
            
        }

        private void dtFromDate_Layout(object sender, LayoutEventArgs e)
        {
            
        }

        /// <summary>
        /// The designer wires this to the Leave event of both pickers, so leaving either one
        /// rechecks both dates. The return value is ignored; the message and refocus are the only
        /// effect.
        /// </summary>
        private void dtFromDate_Leave(object sender, EventArgs e)
        {
           if(DateValidation() == false ) { return; }
        }


    }
}
