/*
 * Screen that shows a profit and loss report for a chosen date range. When it loads, it either
 * hides the input panel and builds the report at once from the public FromDate and ToDate fields,
 * or it fills the date pickers with the financial year for the user to change before pressing
 * Print. Printing checks both dates against the GV financial year, loads two tables through
 * EAAccounts, and adds a balancing Net Profit row when their totals differ. It then binds the
 * tables to DataSet1 and DataSet2 of the viewer's local report and sets its parameters. Callers
 * must set ShowOnlyReport, FromDate and ToDate before the form loads.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using System.Linq;
using Microsoft.Reporting.WinForms;
using Microsoft.VisualBasic;
using System.Data.SqlClient;

namespace FentaNia.LanvaRio.Reports
{
    public partial class frmEARptProfit : Form
    {
        /// <summary>
        /// When true, Load hides the date panel and runs the print path itself, using FromDate and
        /// ToDate.
        /// </summary>
        public bool ShowOnlyReport = false;
        public DateTime FromDate, ToDate;
        public int CustomerID;
        /// <summary>
        /// Passed to the report as the WtDecimal parameter. Load changes it to "0.000" when GV.IsMg
        /// is set.
        /// </summary>
        public string WtDecimal = "0";
        private string PageName = "ECR Report";


        public frmEARptProfit()
        {
            InitializeComponent();
        }

        #region "Function"
        /// <summary>
        /// Checks only that each picker lies within GV.CompanyYearStartDate to
        /// GV.CompanyYearEndDate, inclusive. On the first failure it shows an error, moves focus to
        /// that picker and returns false.
        /// </summary>
        bool DateValidation()
        {
            if (dtFromDate.Value < GV.CompanyYearStartDate || dtFromDate.Value > GV.CompanyYearEndDate)
            {
                MessageBox.Show("Please Enter From Date Between Financial Year Start Date And Financial Year End Date", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                dtFromDate.Focus();
                return false;
            }
            if (dtToDate.Value < GV.CompanyYearStartDate || dtToDate.Value > GV.CompanyYearEndDate)
            {
                MessageBox.Show("Please Enter To Date Between Financial Year Start Date And Financial Year End Date", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                dtToDate.Focus();
                return false;
            }
            return true;
        }
        private void FillComboBoxes()
        {
        }

        #endregion

        #region "Button Click Event"

        private void imgClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void imgMin_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (DateValidation() == true)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;

                    EAAccounts objEAAccounts = new EAAccounts();
                    // Table 0 supplies DataSet1 and table 1 supplies DataSet2. Both are read by
                    // the column SumOfAmt, and table 1 also needs GrpName and GroupID.
                    DataSet ds = objEAAccounts.GetDataForProfitLoss(dtFromDate.Value, dtToDate.Value, GV.CompanyYearID, GV.CompanyID);
                    // Only an empty table 0 stops the report here. An empty table 1 just totals to
                    // zero. The finally block still restores the cursor after this return.
                    if (ds.Tables[0].Rows.Count <= 0)
                    {
                        MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    else
                    {
                        decimal Debit = 0, Credit = 0;

                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            Debit = Debit + Convert.ToDecimal(ds.Tables[0].Rows[i]["SumOfAmt"]);
                        }
                        for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                        {
                            Credit = Credit + Convert.ToDecimal(ds.Tables[1].Rows[i]["SumOfAmt"]);
                        }

                        // The difference is added to table 1 so that both sides total the same.
                        // For example, Debit 1500 and Credit 1200 add a Net Profit row of 300.
                        // Debit 1000 and Credit 1200 add a row of -200. Equal totals add no row.
                        if (Debit - Credit != 0)
                        {
                            DataRow dtRow = ds.Tables[1].NewRow();
                            dtRow["GrpName"] = "Net Profit";
                            dtRow["SumOfAmt"] = Debit - Credit;
                            dtRow["GroupID"] = 0;
                            ds.Tables[1].Rows.Add(dtRow);
                        }

                        // Replaces the embedded report that the designer assigned.
                        rptView.LocalReport.ReportEmbeddedResource = "FentaNia.AEJewelSilverPro.EasyAccount.Report.RptProfitLoss.rdlc";
                        // Clears the sources the designer added under the same names, so DataSet1
                        // and DataSet2 each appear only once.
                        rptView.LocalReport.DataSources.Clear();
                        ReportDataSource rds = new ReportDataSource("DataSet1", ds.Tables[0]);
                        ReportDataSource rds2 = new ReportDataSource("DataSet2", ds.Tables[1]);
                        rptView.LocalReport.DataSources.Add(rds);
                        rptView.LocalReport.DataSources.Add(rds2);
                        int iCount = 0;
                        // Exactly 25 parameters are filled below, so adding one means enlarging
                        // this array. Otherwise the overflow is caught below and shown only as a
                        // message.
                        ReportParameter[] RPs = new ReportParameter[25];
                        RPs[iCount++] = new ReportParameter("Title", "Profit Loss");
                        RPs[iCount++] = new ReportParameter("CompanyName", GV.CompanyName);
                        RPs[iCount++] = new ReportParameter("Header", GV.HeaderText);
                        RPs[iCount++] = new ReportParameter("Address", GV.CompanyAddress);
                        RPs[iCount++] = new ReportParameter("GSTNo", GV.GSTIN);
                        RPs[iCount++] = new ReportParameter("GSTShowHide", GV.GST.ToString());
                        RPs[iCount++] = new ReportParameter("PANNo", GV.PAN);
                        RPs[iCount++] = new ReportParameter("State", " STATECODE:" + GV.StateCode + "-" + GV.StateName);
                        RPs[iCount++] = new ReportParameter("Footer1", GV.Footer1);
                        RPs[iCount++] = new ReportParameter("Footer2", GV.Footer2);
                        RPs[iCount++] = new ReportParameter("Footer3", GV.Footer3);
                        RPs[iCount++] = new ReportParameter("Footer4", GV.Footer4);
                        RPs[iCount++] = new ReportParameter("Footer5", GV.Footer5);
                        RPs[iCount++] = new ReportParameter("HeaderHeight", "1.00");
                        RPs[iCount++] = new ReportParameter("FooterHeight", "0.50");
                        RPs[iCount++] = new ReportParameter("HeaderShowHide", "True");
                        RPs[iCount++] = new ReportParameter("FooterShowHide", "True");
                        RPs[iCount++] = new ReportParameter("AmtInWord", "-");

                        RPs[iCount++] = new ReportParameter("IsDuplicate","");
                        RPs[iCount++] = new ReportParameter("FromDate", dtFromDate.Value.ToString("dd/MM/yyyy"));
                        RPs[iCount++] = new ReportParameter("ToDate", dtToDate.Value.ToString("dd/MM/yyyy"));
                        RPs[iCount++] = new ReportParameter("AccountName", "");
                        RPs[iCount++] = new ReportParameter("AccountID", "");
                        // Uses the same Debit - Credit value as the Net Profit row, formatted to
                        // two decimals.
                        RPs[iCount++] = new ReportParameter("NetProfit", (Debit - Credit).ToString("0.00"));
                        RPs[iCount++] = new ReportParameter("WtDecimal", WtDecimal);
                        rptView.LocalReport.SetParameters(RPs);
                        rptView.RefreshReport();
                    }
                }
                catch (Exception ex)
                {
                    // Any failure from loading, conversion or report setup ends up here as a plain
                    // message box.
                    MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
                }
                finally
                {
                    Cursor = Cursors.Arrow;
                }
            }
        }
        #endregion

        #region "Other Events"
        /// <summary>
        /// Runs auto-completion on the combo box that raised the event, but only while its text is
        /// not blank. The handler casts sender, so it must be attached to a ComboBox.
        /// </summary>
        private void cECRFrom_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (((ComboBox)sender).Text.Trim() != "")
                {
                    FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// Non-empty text that ComboUtils cannot match to an item keeps focus on the combo box
        /// until the user picks from the list.
        /// </summary>
        private void cECRFrom_Leave(object sender, EventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                if (ComboUtils.CanAutoCompleteCombo((ComboBox)sender) == false)
                {
                    MessageBox.Show("Please Select from the List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ((ComboBox)sender).Focus();
                    return;
                }
            }
        }
        private void frmRptECR_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Releases the separate application domain that local report processing uses, when the
            // form closes.
            rptView.LocalReport.ReleaseSandboxAppDomain();           
        }
        #endregion

        public bool IsCustomerCopy = true;

        private void cmbInvoiceT_Leave(object sender, EventArgs e)
        {
  
        }

        /// <summary>
        /// Escape closes the form by going through the same handler as the close image.
        /// </summary>
        private void frmEARptProfit_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)
            {
                imgClose_Click(sender, e);
            }
        }

        /// <summary>
        /// Alt+P runs the print path. Passing null is fine because btnPrint_Click never reads its
        /// arguments.
        /// </summary>
        private void frmEARptProfit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Alt && e.KeyCode == Keys.P)
            {
                btnPrint_Click(null, null);
                return;
            }
        }

        /// <summary>
        /// Enter moves focus from the from-date to the to-date picker.
        /// </summary>
        private void dSFromDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                dtToDate.Focus();
            }
        }

        /// <summary>
        /// Enter on the to-date moves focus to the Print button.
        /// </summary>
        private void dSToDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnPrint.Focus();
            } 
        }

        private void pnlPrint_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// The designer attaches this handler to the form's KeyPress. The form has KeyPreview set,
        /// so Escape closes it from any control.
        /// </summary>
        private void frmEARptProfit_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)
            {
                imgClose_Click(sender, e);
            }
        }

        /// <summary>
        /// The designer attaches this to the Leave event of both date pickers, so leaving either
        /// one re-checks both dates.
        /// </summary>
        private void dtFromDate_Leave(object sender, EventArgs e)
        {
            DateValidation();
        }

        /// <summary>
        /// The designer attaches this handler to both the form's Load and the report viewer's Load
        /// events.
        /// </summary>
        private void frmEARptProfit_Load(object sender, EventArgs e)
        {
            FentaNiaLib.Utilities.FormBgSettings.SetBg(this, "Profit Loss", FentaNia.BLL.EAUserMgmt.GetUserRightsforPage(GV.UserRights, 66));
            // The report display name starts with a timestamp formatted as yyyyMMddHHmmss.
            rptView.LocalReport.DisplayName = DateTime.Now.ToString("yyyyMMddHHmmss") + " Profit Loss"; 

            // This runs before the print call below, so an automatic report already receives the
            // three-decimal format.
            if (GV.IsMg)
            {
                WtDecimal = "0.000";
            }
            // The pickers are given the caller's dates before printing, because btnPrint_Click
            // reads the pickers and not the fields.
            if (ShowOnlyReport)
            {
                pnlPrint.Visible = false;
                dtFromDate.Value = FromDate;
                dtToDate.Value = ToDate;
                btnPrint_Click(sender, e);
                // Moves the viewer up into the hidden panel's place and grows it by the panel's
                // height to fill the gap.
                rptView.Top = pnlPrint.Top;
                rptView.Height = rptView.Height + pnlPrint.Height;
            }
            else
            {
                rptView.Height = rptView.Height + pnlPrint.Height + 5;
                FillComboBoxes();
                // Without a caller, the range defaults to the whole financial year. The start date
                // has its time part stripped.
                dtFromDate.Value = GV.CompanyYearStartDate.Date;
                dtToDate.Value = GV.CompanyYearEndDate;
            }
        }
    }
}
