/*
 * Builds the parcel report from the filters on the screen. On load, the form sets up its frame and
 * rights, selects the first payment term and fills the carrier, party and city lists. The Print
 * button sends the filters to the bill layer and copies the rows into a typed dataset. It also
 * totals the paid freight and passes that total to the report as a formula field. Keyboard
 * handlers close the form on Escape and print or export on Ctrl+P or Ctrl+E.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FentaNia.BLL;
using CrystalDecisions.CrystalReports.Engine;
using FentaNiaLib.Utilities;
using FentaNia.Report.Reports;
using CrystalDecisions.Shared;


namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptTranspoter : Form
    {
        private ReportDocument report = new ReportDocument();
        public DateTime? FromDate = null;
        public DateTime? ToDate = null;
        /// <summary>
        /// Reset on every Print, then set to the sum of column 6 over rows whose column 7 is "1".
        /// </summary>
        public int PaidAmtTotal = 0;
        public frmRptTranspoter()
        {
            InitializeComponent();
        }

        public string Transpoter = "Transporter";
        private string WtDecimal = "0";

        private void frmRptTranspoter_Load(object sender, System.EventArgs e)
        {
            pnlPrint.Visible = true;
            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            FormBgSettings.SetBg(this, Transpoter, UserMgmt.GetUserRightsforPage(GV.UserRights, 57));
            // Index 0 is "ALL". The index itself is sent as the payment filter, so reordering the
            // designer items changes what each choice means.
            cmbPayMode.SelectedIndex = 0;
            FillComboBoxes(); 
            if (GV.IsMg)
            {
                WtDecimal = "0.000";
            }
           

        }
        private void FillComboBoxes()
        {
            // The carrier list uses the single code 22, and the party list the codes "1,2,22".
            ComboUtils.FillComboBox(cmbTranspoterName, GM.GetCustomerList(Convert.ToInt32(22), 0, "", false, 0), true, "CustName", "CustID");
            ComboUtils.FillComboBox(cmbPartyName, GM.GetCustomerList("1,2,22", 0, "", false, 0), true, "CustName", "CustID");
            ComboUtils.FillComboBox(cmbCity, GM.GetCityListForAccount(), true, "CityName", "CityName");
           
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

                // An unchecked date picker clears that bound to null, so the query runs without
                // it.
                if (!dtpFromDate.Checked)
                {
                    FromDate = null;
                }
                else
                {
                    FromDate = dtpFromDate.Value;
                }
                if (!dtpToDate.Checked)
                {
                    ToDate = null;
                }
                else
                {
                    ToDate = dtpToDate.Value;
                }
                PaidAmtTotal = 0;
                decimal paidTotal = 0;

                // A combo with nothing selected has index -1, so 0 is sent in place of an id.
                DataSet ds = new Bill().GetBillParcelReport(FromDate, ToDate, Convert.ToInt64(cmbTranspoterName.SelectedIndex < 0 ? 0 : cmbTranspoterName.SelectedValue), Convert.ToInt32(cmbPayMode.SelectedIndex < 0 ? 0 : cmbPayMode.SelectedIndex), Convert.ToInt64(cmbPartyName.SelectedIndex < 0 ? 0 : cmbPartyName.SelectedValue), Convert.ToString(cmbCity.SelectedValue == "" ? "" : cmbCity.Text));

                if (ds.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // The finally block still restores the cursor after this early return.
                    return;
                }
                
                    DSTranspoter g = new DSTranspoter();
                    // Only the columns that exist in the typed table are copied.
                    // MissingSchemaAction.Ignore drops the others instead of adding them.
                    g.Transpoter.Merge(ds.Tables[0], false, MissingSchemaAction.Ignore);
                // Example: three rows with column 7 of "1", "0" and "1" and column 6 of 150, 90
                // and 200 give a total of 350.
                for (int i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
                {
                    if (ds.Tables[0].Rows[i][7].ToString() == "1" && ds.Tables[0].Rows[i][6] != DBNull.Value)
                    {
                        paidTotal = paidTotal + Convert.ToDecimal(ds.Tables[0].Rows[i][6]);
                    }
                }
                PaidAmtTotal = Convert.ToInt32(paidTotal);
                ReportDocument oldReport = report;
                report = new rptTranspoter();
                rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                report.DataDefinition.FormulaFields["Title"].Text = "'Parcel Details'";
                // The quotes make the value a string literal in the formula, for example '350'.
                report.DataDefinition.FormulaFields["PaidAmtTotal"].Text = "'" + paidTotal.ToString() + "'";
                report.SetDataSource(g);
                rptView.ReportSource = report;
                oldReport.Dispose();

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

        private void frmRptTranspoter_FormClosing(object sender, FormClosingEventArgs e)
        {
           
        }

        private void frmRptTranspoter_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape, which closes the form like the close image does.
            if (e.KeyChar == 27)
            {
                imgClose_Click(sender, e);
            }

        }

        private void frmRptTranspoter_KeyDown(object sender, KeyEventArgs e)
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
    }
}
