/*
 * Builds a fine-deposit voucher report for either the issue or the receipt side, chosen by
 * DepositType. On load it sets the caption and Title, fills the deposit-number and account combos,
 * and sets the date range to the company year. With ShowOnlyReport set, it hides the filter panel
 * and prints DepositID at once. btnPrint_Click checks the dates, fetches matching rows through
 * EAFineDeposit and adds address and weight-in-words values. It then binds them to a
 * crptFineDeposit report in rptView or, for any other format, closes and opens frmEARptFineDeposit
 * instead. Keyboard handlers move focus on Enter, print on Alt+P and close on Esc.
 */
using System;
using FentaNia.BLL;
using CrystalDecisions.Shared;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;

namespace FentaNia.LanvaRio
{
    public partial class frmEARptCrysFineDeposite : Form
    {
        /// <summary>
        /// Sent to the report's IsDuplicate formula and passed on to frmEARptFineDeposit.
        /// </summary>
        public string Dupl = "Original";
        /// <summary>
        /// Number format for the report's WtDecimal formula; Load changes it to "0.000" when
        /// GV.IsMg is set.
        /// </summary>
        public string WtDecimal = "0";
        /// <summary>
        /// Load overwrites this from GV.FineDepositBIllFormat, and btnPrint_Click uses it to pick
        /// the report path.
        /// </summary>
        public string ReportFormat = "";
        /// <summary>
        /// When true, Load hides pnlPrint and prints straight away, and btnPrint_Click keeps
        /// DepositID rather than reading it from the combo.
        /// </summary>
        public bool ShowOnlyReport;
        /// <summary>
        /// The deposit to select and print when ShowOnlyReport is set; otherwise btnPrint_Click
        /// sets it from the combo before handing off to frmEARptFineDeposit.
        /// </summary>
        public long DepositID;
        public int CustomerID;
        /// <summary>
        /// Value 1 means issue and any other value means receipt; it also filters the deposit list
        /// and the report query.
        /// </summary>
        public int DepositType;
        string PageName = "ECR Report";

        public string Title = "";

        public frmEARptCrysFineDeposite()
        {
            InitializeComponent();
            // On close, rptView is handed to GM.ShowReport with a null report.
            FormClosed += delegate { GM.ShowReport(rptView, null); };
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmEARptCryInvoiceMgmt_Load(object sender, EventArgs e)
        {
            // Only the caption, page rights and Title differ between issue and receipt.
            if (DepositType == 1)
            {
                FentaNiaLib.Utilities.FormBgSettings.SetBg(this, "Fine-Deposit Issue", EAUserMgmt.GetUserRightsforPage(GV.UserRights, 83));
                Title = "Fine Deposit Issue Voucher";
            }
            else
            {
                FentaNiaLib.Utilities.FormBgSettings.SetBg(this, "Fine-Deposit Receipt", EAUserMgmt.GetUserRightsforPage(GV.UserRights, 83));
                Title = "Fine Deposit Receipt Voucher";
            }
            if (GV.IsMg)
            {
                WtDecimal = "0.000";
            }
            ReportFormat = GV.FineDepositBIllFormat;
            KeyPreview = true;
            // Must run before SelectedValue is set below, because the deposit combo needs its
            // DepositID value list first.
            FillComboBoxes();
            if (ShowOnlyReport)
            {
                pnlPrint.Visible = false;
                dtFromDate.Value = GV.CompanyYearStartDate.Date;

                dtToDate.Value = GV.CompanyYearEndDate;
                cmbFromFineDepositNo.SelectedValue = DepositID;
                // Prints with the full company year as the date range. The two lines after it then
                // grow rptView into the hidden panel's space, for example Top 65 → 4 and Height
                // 591 + 60 = 651.
                btnPrint_Click(sender, e);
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
        /// Each date must lie within the company year start and end, both ends included. On failure
        /// it shows a message, focuses the bad picker and returns false, so printing stops.
        /// </summary>
        private bool DateValidation()
        {
            // This compares whole DateTime values, time of day included, while Load sets the end
            // limit without trimming the time.
            if (dtFromDate.Value < GV.CompanyYearStartDate || dtFromDate.Value > GV.CompanyYearEndDate)
            {
                MessageBox.Show("Please Enter From Date Between Financial Year Start Date And Financial Year End Date",
                        GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                dtFromDate.Focus();
                return false;
            }
            if (dtToDate.Value < GV.CompanyYearStartDate || dtToDate.Value > GV.CompanyYearEndDate)
            {
                MessageBox.Show("Please Enter To Date Between Financial Year Start Date And Financial Year End Date",
                        GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                dtToDate.Focus();
                return false;
            }
            return true;
        }

        void FillComboBoxes()
        {
            EAFineDeposit ObjFineDeposit = new EAFineDeposit();

            DataTable dtAccounts = new DataTable();
            // The returned table is copied before binding, so the combo does not hold the
            // original.
            dtAccounts = EAGM.GetCustomerList("33");

            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbAccountName, dtAccounts.Copy(), true, "ACCOUNTNAME", "ACCOUNTID");
            // The deposit list is limited to the current DepositType, company and year; it shows
            // DepositNo and uses DepositID as the value.
            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbFromFineDepositNo, ObjFineDeposit.GetDepositListByType(DepositType, GV.CompanyID, GV.CompanyYearID), true, "DepositNo", "DepositID");
        }


        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (DateValidation())
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    DataTable dtReport = new DataTable();
                    EAFineDeposit ObjEAFineDeposit = new EAFineDeposit();
                    // The filter uses the trimmed text of both combos, not their selected values,
                    // and only the date part of each picker.
                    dtReport = ObjEAFineDeposit.GetFineDepositForReport(Convert.ToString(cmbFromFineDepositNo.Text.Trim()), Convert.ToString(cmbAccountName.Text.Trim()),
                       DepositType, dtFromDate.Value.Date, dtToDate.Value.Date, GV.CompanyYearID, GV.CompanyID);
                    // The query result must not already hold a CompanyAddress column, or Add
                    // throws and the catch below shows the error.
                    dtReport.Columns.Add("CompanyAddress", typeof(string));

                    for (int i = 0; i < dtReport.Rows.Count; i++)
                    {
                        dtReport.Rows[i]["CompanyAddress"] = GV.CompanyAddress;
                    }
                    for (int i = 0; i < dtReport.Rows.Count; i++)
                    {
                        // The result must include InWord and Weight1 columns, and each Weight1
                        // must convert to decimal. A DBNull or a missing column throws and ends in
                        // the catch.
                        dtReport.Rows[i]["InWord"] = new EACommonFunctions().Wgt2Wrds(Convert.ToDecimal(dtReport.Rows[i]["Weight1"]));
                    }

                    if (dtReport.Rows.Count <= 0)
                    {

                        MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        switch (ReportFormat)
                        {
                            // Taken for any format other than the two crystal file names. It
                            // closes this form and then shows frmEARptFineDeposit modally for the
                            // same deposit, type and Dupl.
                            default:
                                {
                                    if (!ShowOnlyReport) DepositID = Convert.ToInt64(cmbFromFineDepositNo.SelectedValue);
                                    Close();
                                    using (Account.Report.frmEARptFineDeposit f = new Account.Report.frmEARptFineDeposit { ShowOnlyReport = true, DepositType = DepositType, DepositID = DepositID, Dupl = Dupl }) f.ShowDialog();
                                    break;
                                }

                            case "crptFineDepositSNO.rpt":
                            case "crptFineDeposit.rpt":
                                {
                                    DsFineDeposit rptDs = new DsFineDeposit();
                                    // Merging with preserveChanges false copies the query rows
                                    // into the typed table that the report is bound to.
                                    rptDs.tblGetFineDepositForReport.Merge(dtReport, false);
                                    crptFineDeposit cRpt = new crptFineDeposit();

                                    rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                                    cRpt.DataDefinition.FormulaFields["Title"].Text = "'" + Title + "'";

                                    // Formula text is a quoted string literal, so embedded quotes
                                    // are doubled: a name like O'Neil becomes 'O''Neil'. Prefixing
                                    // "" turns a null company name into an empty string before
                                    // Replace runs.
                                    cRpt.DataDefinition.FormulaFields["CompanyName"].Text = "'" + ("" + GV.CompanyName).Replace("'", "''") + "'";
                                    cRpt.DataDefinition.FormulaFields["Header"].Text = "'" + GV.HeaderText.Replace("'", "''") + "'";
                                    cRpt.DataDefinition.FormulaFields["Address"].Text = "'" + GV.CompanyAddress.Replace("'", "''") + "'";
                                    cRpt.DataDefinition.FormulaFields["GSTNo"].Text = "'" + GV.GSTIN + "'";
                                    cRpt.DataDefinition.FormulaFields["GSTShowHide"].Text = "'" + GV.GST + "'";
                                    cRpt.DataDefinition.FormulaFields["PANNo"].Text = "'" + GV.PAN + "'";
                                    // With state code 24 and name X this yields ' STATECODE:24-X'.
                                    cRpt.DataDefinition.FormulaFields["State"].Text = "' STATECODE:" + GV.StateCode + "-" + GV.StateName + "'";

                                    cRpt.DataDefinition.FormulaFields["Footer1"].Text = "'" + GV.Footer1.Replace("'", "''") + "'";
                                    cRpt.DataDefinition.FormulaFields["Footer2"].Text = "'" + GV.Footer2.Replace("'", "''") + "'";
                                    cRpt.DataDefinition.FormulaFields["Footer3"].Text = "'" + GV.Footer3.Replace("'", "''") + "'";
                                    cRpt.DataDefinition.FormulaFields["Footer4"].Text = "'" + GV.Footer4.Replace("'", "''") + "'";
                                    cRpt.DataDefinition.FormulaFields["Footer5"].Text = "'" + GV.Footer5.Replace("'", "''") + "'";
                                    cRpt.DataDefinition.FormulaFields["HeaderHeight"].Text = "'" + GV.HeaderHeightInInvoice.ToString() + "'";
                                    cRpt.DataDefinition.FormulaFields["FooterHeight"].Text = "'" + GV.FooterHeightInInvoice.ToString() + "'";
                                    cRpt.DataDefinition.FormulaFields["HeaderShowHide"].Text = "'True'";
                                    cRpt.DataDefinition.FormulaFields["FooterShowHide"].Text = "'True '";
                                    cRpt.DataDefinition.FormulaFields["AmtInWord"].Text = "'-'";
                                    cRpt.DataDefinition.FormulaFields["IsDuplicate"].Text = "'" + Dupl + "'";
                                    cRpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";

                                    cRpt.SetDataSource(rptDs);
                                    GM.ShowReport(rptView, cRpt);
                                    break;
                                }
                        }
                    }

                }
                catch (Exception ex)
                {
                    // Any failure while fetching or binding is shown as a message, and finally
                    // always restores the cursor.
                    MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
                }
                finally
                {
                    this.Cursor = Cursors.Arrow;
                }
            }
        }

        private void frmEARptCryInvoiceMgmt_FormClosing(object sender, FormClosingEventArgs e)
        {

        }



        private void cmbInvoiceT_Leave(object sender, EventArgs e)
        {
        }

        private void frmEARptCrysFineDeposite_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\x1b')
            {
                imgClose_Click(sender, e);
            }
        }

        private void frmEARptCrysFineDeposite_KeyDown(object sender, KeyEventArgs e)
        {
            // Because KeyPreview is on, Alt+P is seen even when a child control has focus. Null
            // arguments are passed because btnPrint_Click uses neither of them.
            if (e.Alt && e.KeyCode == Keys.P)
            {
                btnPrint_Click(null, null);
            }
        }

        private void cmbInvoiceT_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void cmbAccountName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cmbFromFineDepositNo.Focus();
            }
        }

        /// <summary>
        /// Enter in the deposit-number combo moves focus on to the account combo.
        /// </summary>
        private void cmbIncoiceFrom_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cmbAccountName.Focus();
            }
        }

        private void cmbInvoiceTo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                dtFromDate.Focus();
            }
        }

        private void dtFromDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                dtToDate.Focus();
            }
        }

        private void dtToDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnPrint.Focus();
            }
        }

        private void dtFromDate_Leave(object sender, EventArgs e)
        {
            DateValidation();
        }

        private void frmEARptCryInvoice_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 0x1B is Esc, which closes the form through the same path as the close
            // image.
            if (e.KeyChar == '\x1b')
            {
                imgClose_Click(sender, e);

            }
        }

        private void cECRFrom_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Autocomplete only runs once the combo holds non-blank text; any error it raises
                // is shown instead of being thrown.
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

        private void cECRFrom_Leave(object sender, EventArgs e)
        {
            // Leaving with blank text is allowed. Text that CanAutoCompleteCombo rejects shows a
            // message and pulls focus back, so the user cannot leave with a value outside the
            // list.
            if (((ComboBox)sender).Text != "" && !FentaNiaLib.Utilities.ComboUtils.CanAutoCompleteCombo((ComboBox)sender))
            {
                MessageBox.Show("Please Select from the List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                ((ComboBox)sender).Focus();
            }
        }

        private void dtpFromDate_Leave(object sender, EventArgs e)
        {
        }
    }
}
