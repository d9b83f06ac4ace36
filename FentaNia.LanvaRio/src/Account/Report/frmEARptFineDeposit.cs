/*
 * Shows a fine-deposit issue or receipt report in a ReportViewer, filtered by deposit number,
 * account name and a date range. On load, DepositType chooses the caption and the report display
 * name, the combo boxes are filled, and both dates default to the company year. When
 * ShowOnlyReport is set, the filter panel is hidden, DepositID is selected and btnPrint_Click runs
 * at once. btnPrint_Click checks the dates with DateValidation, fetches the rows, fills each row's
 * InWord from its Fine value, picks the report format by DepositType and passes twenty report
 * parameters. Enter moves focus from field to field, Esc closes the form and Alt+P prints.
 */
using FentaNiaLib.Utilities;
using Microsoft.Reporting.WinForms;
using System;
using System.Data;
using System.Windows.Forms;

namespace FentaNia.LanvaRio.Account.Report
{
    public partial class frmEARptFineDeposit : Form
    {
        #region Attribute
        /// <summary>
        /// frmRptECR_Load reads these public fields, so the caller must set them before the form
        /// loads; DepositID is only used to preselect the deposit combo.
        /// </summary>
        public bool ShowOnlyReport; public long DepositID;
        public int CustomerID;
        /// <summary>
        /// Only the value 1 takes the issue path for caption and report format; any other value
        /// takes the receipt path. It is also passed on to both deposit queries.
        /// </summary>
        public int DepositType;//1 Deposit / 2 Receipt
        /// <summary>
        /// Sent unchanged to the report as the IsDuplicate parameter.
        /// </summary>
        public string Dupl = "Original";
        /// <summary>
        /// Sent as the WtDecimal report parameter; the load handler changes it to "0.000" when
        /// GV.IsMg is set.
        /// </summary>
        public string WtDecimal = "0";
        string PageName = "ECR Report";
        #endregion
        #region Event
        public frmEARptFineDeposit()
        {
            InitializeComponent();
        }
        private void frmRptECR_Load(object sender, EventArgs e)
        {
            // The display name starts with a 14-digit timestamp, so each load gives it a different
            // name.
            if (DepositType == 1)
            {
                FormBgSettings.SetBg(this, "Fine-Deposit Issue", BLL.EAUserMgmt.GetUserRightsforPage(GV.UserRights, 83));
                rptView.LocalReport.DisplayName = System.DateTime.Now.ToString("yyyyMMddHHmmss") + " Fine-Deposit Issue";
            }
            else
            {
                FormBgSettings.SetBg(this, "Fine-Deposit Receipt", BLL.EAUserMgmt.GetUserRightsforPage(GV.UserRights, 83));
                rptView.LocalReport.DisplayName = System.DateTime.Now.ToString("yyyyMMddHHmmss") + " Fine-Deposit Receipt";
            }
            if (GV.IsMg)
            {
                WtDecimal = "0.000";
            }
            KeyPreview = true;
            // The combos must be filled before SelectedValue is set below, because the value is
            // matched against the DepositID column of the bound list.
            FillComboBoxes();
            if (ShowOnlyReport)
            {
                pnlPrint.Visible = false;
                dtFromDate.Value = GV.CompanyYearStartDate.Date;
                dtToDate.Value = GV.CompanyYearEndDate;
                cmbFromFineDepositNo.SelectedValue = DepositID;
                // The dates are set just above, so DateValidation sees the company year range when
                // this direct call prints.
                btnPrint_Click(sender, e);
                // The viewer takes over the hidden panel's space: with the designer sizes, Top
                // goes from 100 to 34 and Height from 551 to 611.
                rptView.Top = pnlPrint.Top;
                rptView.Height = rptView.Height + pnlPrint.Height;
            }
            else
            {
                dtFromDate.Value = GV.CompanyYearStartDate.Date;
                dtToDate.Value = GV.CompanyYearEndDate;
            }
        }
        /// <summary>
        /// Both dates must lie inclusively within the company year. The first failing date shows
        /// its message, takes focus and makes the method return false, so the to-date is not
        /// checked in that case.
        /// </summary>
        bool DateValidation()
        {
            if (dtFromDate.Value < GV.CompanyYearStartDate || dtFromDate.Value > GV.CompanyYearEndDate)
            {
                MessageBox.Show("Please Enter From Date Between Financial Year Start Date And Financial Year End Date", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                dtFromDate.Focus();
                return false;
            }

            // The non-short-circuit | gives the same result as || here, since both operands are
            // plain comparisons.
            if (dtToDate.Value < GV.CompanyYearStartDate | dtToDate.Value > GV.CompanyYearEndDate)
            {
                MessageBox.Show("Please Enter To Date Between Financial Year Start Date And Financial Year End Date", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                dtToDate.Focus();
                return false;
            }

            return true;
        }
        private void FillComboBoxes()
        {
            BLL.EAFineDeposit Ddeposit = new BLL.EAFineDeposit();
            DataTable dt = EAGM.GetCustomerList("33");
            // The account combo is filled from a copy of the customer table, with ACCOUNTNAME
            // shown and ACCOUNTID as the value.
            ComboUtils.FillComboBox(cmbAccountName, dt.Copy(), true, "ACCOUNTNAME", "ACCOUNTID");
            // Only deposits of the current DepositType, company and year are listed, with
            // DepositNo shown and DepositID as the value.
            ComboUtils.FillComboBox(cmbFromFineDepositNo, Ddeposit.GetDepositListByType(DepositType, GV.CompanyID, GV.CompanyYearID), true, "DepositNo", "DepositID");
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
            

            if (DateValidation() == true)
            {

                Cursor = Cursors.WaitCursor;
                try
                {
                    int i = 0;
                    DataTable dt = new DataTable();
                    BLL.EAFineDeposit ECR = new BLL.EAFineDeposit();
                    // The filters are the trimmed combo texts, not their selected values, and the
                    // dates are cut to midnight.
                    dt = ECR.GetFineDepositForReport(cmbFromFineDepositNo.Text.Trim(), cmbAccountName.Text.Trim(),
                        DepositType, dtFromDate.Value.Date, dtToDate.Value.Date, GV.CompanyYearID, GV.CompanyID);

                    // InWord is filled for every row before the empty check. A Fine value that
                    // Convert.ToDecimal cannot convert throws, and the catch below shows the
                    // message.
                    for (i = 0; i < dt.Rows.Count; i++)
                    {
                        dt.Rows[i]["InWord"] = new BLL.EACommonFunctions().Wgt2Wrds(Convert.ToDecimal(dt.Rows[i]["Fine"]));
                    }

                    if ((dt.Rows.Count) <= 0)
                    {
                        MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        if (DepositType == 1)
                        {
                            // The resource name is a fixed namespace prefix plus a format name
                            // held in GV, so the choice between issue and receipt layouts comes
                            // from settings.
                            rptView.LocalReport.ReportEmbeddedResource = "FentaNia.LanvaRio.EasyAccount.Report." + GV.FineDepositBIllFormat;
                        }
                        else
                        {
                            rptView.LocalReport.ReportEmbeddedResource = "FentaNia.LanvaRio.EasyAccount.Report." + GV.FineReceiveBillFormat;
                        }
                        // Clearing first keeps repeated prints from adding a second data source;
                        // "DataSet1" has to match the dataset name used in the report definition.
                        rptView.LocalReport.DataSources.Clear();
                        ReportDataSource dsRepDataSet = new ReportDataSource("DataSet1", dt);
                        rptView.LocalReport.DataSources.Add(dsRepDataSet);

                        i = 0;
                        // The array holds exactly the twenty parameters set below; adding another
                        // one without enlarging it raises IndexOutOfRangeException.
                        ReportParameter[] RptParam = new ReportParameter[20];
                        RptParam[i++] = new ReportParameter("Title", "-");
                        RptParam[i++] = new ReportParameter("CompanyName", GV.CompanyName);
                        RptParam[i++] = new ReportParameter("Header", GV.HeaderText);
                        RptParam[i++] = new ReportParameter("Address", GV.CompanyAddress);
                        RptParam[i++] = new ReportParameter("GSTNo", GV.GSTIN);
                        RptParam[i++] = new ReportParameter("GSTShowHide", GV.GST.ToString());
                        RptParam[i++] = new ReportParameter("PANNo", GV.PAN);
                        // For example, code "24" and name "X" give " STATECODE:24-X".
                        RptParam[i++] = new ReportParameter("State", " STATECODE:" + GV.StateCode + "-" + GV.StateName);

                        RptParam[i++] = new ReportParameter("Footer1", GV.Footer1);
                        RptParam[i++] = new ReportParameter("Footer2", GV.Footer2);
                        RptParam[i++] = new ReportParameter("Footer3", GV.Footer3);
                        RptParam[i++] = new ReportParameter("Footer4", GV.Footer4);
                        RptParam[i++] = new ReportParameter("Footer5", GV.Footer5);

                        RptParam[i++] = new ReportParameter("HeaderHeight", "1.00");
                        RptParam[i++] = new ReportParameter("FooterHeight", "0.50");
                        RptParam[i++] = new ReportParameter("HeaderShowHide", "True");
                        RptParam[i++] = new ReportParameter("FooterShowHide", "True");
                        RptParam[i++] = new ReportParameter("AmtInWord", "-");
                        RptParam[i++] = new ReportParameter("IsDuplicate", Dupl);
                        RptParam[i++] = new ReportParameter("WtDecimal", WtDecimal);

                        // Parameters are set after the report resource is chosen, so they apply to
                        // the chosen layout.
                        rptView.LocalReport.SetParameters(RptParam);
                        this.rptView.RefreshReport();
                    }

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
                }
                finally
                {
                    // The cursor is restored whether the print succeeded, found no rows or threw.
                    Cursor = Cursors.Arrow;
                }
            }
        }

        private void cECRFrom_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                ComboBox cb = default(ComboBox);
                cb = (ComboBox)sender;
                // Autocomplete runs only when the combo has non-blank text.
                if (cb.Text.Trim() != "")
                {
                    FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo(cb, e);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }

        private void cECRFrom_Leave(object sender, EventArgs e)
        {
            ComboBox cb = default(ComboBox);
            cb = (ComboBox)sender;
            // Empty text is accepted; any other text that cannot be matched to a list entry keeps
            // focus on the combo until it is corrected.
            if (cb.Text != "" && !ComboUtils.CanAutoCompleteCombo(cb))
            {
                MessageBox.Show("Please Select from the List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                cb.Focus();
            }
        }
        private void frmRptECR_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Frees the sandbox AppDomain that LocalReport uses for processing, so it is not kept
            // after the form closes.
            rptView.LocalReport.ReleaseSandboxAppDomain();
        }

        private void cmbInvoiceT_Leave(object sender, EventArgs e)
        {

        }

        private void frmEARptFineDeposit_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character code 27 is Escape.
            if (e.KeyChar == 27)
                imgClose_Click(sender, e);
        }

        private void frmEARptFineDeposit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Alt == true && e.KeyCode == Keys.P)
            {
                // btnPrint_Click ignores its arguments, so passing null is harmless here.
                btnPrint_Click(null, null);
            }
        }

        private void cmbInvoiceT_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void cmbAccountName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                cmbFromFineDepositNo.Focus();
        }

        /// <summary>
        /// Enter moves from the deposit number to the account name; cmbInvoiceTo_KeyDown then moves
        /// on to the from-date.
        /// </summary>
        private void cmbIncoiceFrom_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                cmbAccountName.Focus();
        }

        private void cmbInvoiceTo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                dtFromDate.Focus();
        }

        private void dtFromDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                dtToDate.Focus();
        }

        private void dtToDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btnPrint.Focus();
        }

        /// <summary>
        /// Both date pickers' Leave events use this handler, so leaving either one runs the full
        /// validation and may show an error.
        /// </summary>
        private void dtFromDate_Leave(object sender, EventArgs e)
        {
            DateValidation();
        }
        #endregion
    }
}
