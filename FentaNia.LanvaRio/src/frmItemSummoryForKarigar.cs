/*
 * Loads item-wise issue and receipt totals for the chosen account and optional date range, shows
 * them in two grids, lets the user change rates, and keeps a balance panel in step. On load the
 * form checks the user's rights, fills the name list and runs a first search. btnSearch_Click
 * calls GetItemWiseSummaryForKarigar and binds its first table to grdIssue and its second to
 * grdReceipt. It also saves the filters it used in the Searched* fields and then calls
 * FillPnlSummary. A rate edit in either grid recomputes that row's amount, sends it through
 * UpdateRateOfKarigar using the saved filters, and refreshes the panel. Print makes its own report
 * query from the current filters and opens the report form.
 */
using FentaNia.BLL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using FentaNiaLib.Utilities;
using System.Drawing;

namespace FentaNia.LanvaRio
{
    public partial class frmItemSummoryForKarigar : Form
    {
        long ID = 0;
        private string TempateName = "";
        public string Address1 = "";
        public string Address2 = "";
        public string Address3 = "";
        public string Mobile = "";
        int SendSMSCount = 0;
        int FailSMSCount = 0;
        /// <summary>
        /// Number format used for every Net value, in both grids and in the summary panel. It stays
        /// "0" (whole numbers) unless GV.IsMg is set at load, which switches it to "0.000".
        /// </summary>
        private string WtDecimal = "0";

        /// <summary>
        /// Four permission flags, copied one by one from the page rights by EnableDisableButtons.
        /// </summary>
        private bool[] ButtonUserRights = new bool[4];
        /// <summary>
        /// Result of the last search. Tables[0] is the issue (Payment-Udhar) side and Tables[1] is
        /// the receipt (Receipt-Jama) side. FillPnlSummary reads both.
        /// </summary>
        private DataSet dsAccount;
        /// <summary>
        /// Result of the separate report query made by btnPrint_Click. It is only handed to the
        /// report form and never bound to the grids.
        /// </summary>
        private DataSet dsAccountPrint;
        /// <summary>
        /// The same DataTable objects as dsAccount.Tables[0] and [1]. Because the grids are bound
        /// to them, FillPnlSummary reads from the tables behind what the grids show.
        /// </summary>
        private DataTable DtIssue;
        private DataTable DtReceipt;

        /// <summary>
        /// Filter dates rebuilt from the pickers by both buttons and both picker handlers. Null
        /// means that end of the range is open. Todate is pushed to the last second of the chosen
        /// day.
        /// </summary>
        public DateTime? Fromdate;
        public DateTime? Todate;
        /// <summary>
        /// Filters captured at the last successful search. The CellEndEdit handlers send these, not
        /// the current picker state, so a rate change applies to the rows actually shown even if
        /// the dates were changed since.
        /// </summary>
        private long SearchedAccID;
        private DateTime? SearchedFromdate, SearchedTodate;
        private bool SearchedIncludeOpening;

        /// <summary>
        /// Running balances rebuilt from zero on each FillPnlSummary call. Issue rows subtract and
        /// receipt rows add, so a positive Cash, Net or Qty is shown on the Jama side of the panel.
        /// </summary>
        decimal Cash = 0;
        decimal CashPayment = 0;
        decimal CashReceipt = 0;
        decimal Net = 0;
        decimal NetPayment = 0;
        decimal NetReceipt = 0;
        long Qty = 0;
        long QtyPayment = 0;
        long QtyReceipt = 0;

        SMSTemplateMaster objTemp = new SMSTemplateMaster();
        /// <summary>
        /// When OnTheFly is true, the caller sets AcccID before the form loads, and Load preselects
        /// that account in cmbName.
        /// </summary>
        public long AcccID = 0;
        public bool OnTheFly = false;

        #region "Language"
        /// <summary>
        /// Chooses caption texts by GV.LanguageID: 0, 1 or 2. Any other value leaves the designer
        /// texts in place.
        /// </summary>
        void SetLabelText()
        {
            if (GV.LanguageID == 0)
            {
                lblFormCaption.Text = GujaratiLabel._500;
                lblName.Text = grdIssue.Columns["gcCustName"].HeaderText = GujaratiLabel._47;
                grdIssue.Columns["gcCFDate"].HeaderText = GujaratiLabel._634;
                grdIssue.Columns["gcLastTransDate"].HeaderText = GujaratiLabel._635;
                grdIssue.Columns["gcUdharFine"].HeaderText = GujaratiLabel._636;
                grdIssue.Columns["gcJamaFine"].HeaderText = GujaratiLabel._637;
                grdIssue.Columns["gcUdharRs"].HeaderText = GujaratiLabel._638;
                grdIssue.Columns["gcJamaRs"].HeaderText = GujaratiLabel._639;
                grdIssue.Columns["gcContactNo"].HeaderText = GujaratiLabel._235;
                grdIssue.Columns["gcCity"].HeaderText = GujaratiLabel._22;
            }
            else if (GV.LanguageID == 1)
            {
                lblFormCaption.Text = EnglishLabel._500;
                lblName.Text = grdIssue.Columns["gcCustName"].HeaderText = EnglishLabel._47;
                grdIssue.Columns["gcCFDate"].HeaderText = EnglishLabel._634;
                grdIssue.Columns["gcLastTransDate"].HeaderText = EnglishLabel._635;
                grdIssue.Columns["gcUdharRs"].HeaderText = EnglishLabel._638;
                grdIssue.Columns["gcJamaRs"].HeaderText = EnglishLabel._639;
                grdIssue.Columns["gcContactNo"].HeaderText = EnglishLabel._235;
            }
            else if (GV.LanguageID == 2)
            {
                lblFormCaption.Text = HindiLabel._500;
                lblName.Text = grdIssue.Columns["gcCustName"].HeaderText = HindiLabel._47;
                grdIssue.Columns["gcCFDate"].HeaderText = HindiLabel._634;
                grdIssue.Columns["gcLastTransDate"].HeaderText = HindiLabel._635;
                grdIssue.Columns["gcUdharFine"].HeaderText = HindiLabel._636;
                grdIssue.Columns["gcJamaFine"].HeaderText = HindiLabel._637;
                grdIssue.Columns["gcUdharRs"].HeaderText = HindiLabel._638;
                grdIssue.Columns["gcJamaRs"].HeaderText = HindiLabel._639;
                grdIssue.Columns["gcContactNo"].HeaderText = HindiLabel._235;
            }
        }
        #endregion

        public frmItemSummoryForKarigar()
        {
            InitializeComponent();
        }

        private void frmItemSummoryForKarigar_Load(object sender, EventArgs e)
        {
            // Reads one character of the user's rights string, at index 117, and checks flag [3]
            // of its decoded rights. Without that right the form closes before any data is loaded.
            if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(117, 1))[3])
            {
                this.Close();
                return;
            }

            this.Width = Screen.PrimaryScreen.WorkingArea.Width;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height;
            FormBgSettings.SetBg(this, "Item Wise Summary For Karigar", UserMgmt.GetUserRightsforPage(GV.UserRights, 118), GV.LanguageID);
            // The form has just been sized to the full working area, so this centring works out to
            // (W - W) / 2 = 0, placing the form at the top-left of the working area.
            this.Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2);

            FormNavigation.EnableEditing(this, true, ButtonUserRights);
            EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 118)));

            pnlMain.Width = this.Right - 20;
            FillComboBoxes();
            this.btnPrint.Width = this.btnSearch.Width;
            this.btnPrint.Top = this.btnSearch.Bottom + 5;
            this.btnPrint.Left = this.btnSearch.Left;
            this.lblReceiptJama.Font = new Font("Arial", 12, FontStyle.Bold);
            this.lblPaymentUdhar.Font = new Font("Arial", 12, FontStyle.Bold);

            // Must run before SetWtDecimals, which copies WtDecimal into the Net column formats.
            if (GV.IsMg)
            {
                WtDecimal = "0.000";
            }
            SetWtDecimals();

            // The combo must already be filled by FillComboBoxes for this SelectedValue to match
            // an entry.
            if (OnTheFly == true)
            {
                cmbName.SelectedValue = AcccID;
            }

            // Runs a search right away. If no name is selected, SelectedIndex is below 0 and
            // account 0 is passed.
            btnSearch_Click(null, null);
            cmbName.Focus();
        }

        private void EnableDisableButtons(bool[] buttonEnable)
        {
            // Copies one flag per entry. The source array must not be longer than the four slots
            // in ButtonUserRights.
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                this.ButtonUserRights[i] = buttonEnable[i];
            }
        }

        /// <summary>
        /// Quantities show as whole numbers and amounts with two decimals. Rates use three decimals
        /// when GV.IsDisplayRateWithThreeDigit is set, otherwise two. Both grids get the same
        /// formats.
        /// </summary>
        private void SetWtDecimals()
        {
            grdIssue.Columns["gcNetI"].DefaultCellStyle.Format = WtDecimal;
            grdIssue.Columns["gcQtyI"].DefaultCellStyle.Format = "0";
            if (GV.IsDisplayRateWithThreeDigit)
            {
                grdIssue.Columns["gcRateI"].DefaultCellStyle.Format = "0.000";
            }
            else
            {
                grdIssue.Columns["gcRateI"].DefaultCellStyle.Format = "0.00";
            }

            grdIssue.Columns["gcAmountI"].DefaultCellStyle.Format = "0.00";

            grdReceipt.Columns["gcNetR"].DefaultCellStyle.Format = WtDecimal;
            grdReceipt.Columns["gcQtyR"].DefaultCellStyle.Format = "0";
            if (GV.IsDisplayRateWithThreeDigit)
            {
                grdReceipt.Columns["gcRateR"].DefaultCellStyle.Format = "0.000";
            }
            else
            {
                grdReceipt.Columns["gcRateR"].DefaultCellStyle.Format = "0.00";
            }
            grdReceipt.Columns["gcAmountR"].DefaultCellStyle.Format = "0.00";
        }

        private void FillComboBoxes()
        {
            // Shows CustName and stores CustID as the value. Every later read of
            // cmbName.SelectedValue uses it as the account ID.
            ComboUtils.FillComboBox(cmbName, GM.GetCustomerList(3, 0, "", GV.ShowCityWithAccName, 0), true, "CustName", "CustID");
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Not bound to any control in the designer. It is reached only through Escape in the
        /// form's KeyDown handler.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                this.imgClose_Click(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            { this.Cursor = Cursors.Arrow; }
        }

        private void frmItemSummoryForKarigar_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees keys before the focused control. Enter moves to
            // the next control in tab order, wrapping at the end.
            if (e.KeyCode == Keys.Return)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }

            if (e.KeyCode == Keys.Escape)
            {
                this.btnExit_Click(sender, e);
            }
        }

        private void cmbName_KeyUp(object sender, KeyEventArgs e)
        {
            // Autocomplete runs only when there is text, so clearing the box does not trigger a
            // lookup.
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // The same date handling as the search. The include-opening box is offered only
                // when a start date is set, and it is cleared when the start date is dropped.
                if (dtpFromDate.Checked == true)
                {
                    Fromdate = dtpFromDate.Value.Date;
                    chkIncludeOpening.Visible = true;
                }
                else
                {
                    Fromdate = null;
                    chkIncludeOpening.Visible = false;
                    chkIncludeOpening.Checked = false;
                }

                // Extends the end date to its last second. For example, picking 15/03 gives 15/03
                // 00:00:00 + 1 day - 1 second = 15/03 23:59:59, so that whole day is included.
                if (dtpToDate.Checked == true)
                    Todate = dtpToDate.Value.Date.AddDays(1).AddSeconds(-1);
                else Todate = null;

                AccountMaster objAccountMaster = new AccountMaster();
                // Uses the current pickers rather than the Searched* values, so the report follows
                // whatever the filters show now, even if the grids have not been searched again.
                dsAccountPrint = objAccountMaster.GetItemWiseSummaryForKarigarForReport(GV.CompanyID, Convert.ToInt64(cmbName.SelectedIndex < 0 ? 0 : cmbName.SelectedValue), Fromdate, Todate, chkIncludeOpening.Checked);

                Customer objCust = new Customer();
                // The 3 here matches the account type used to fill cmbName.
                DataTable Dt = objCust.GetAddressForReport(Convert.ToInt64(cmbName.SelectedIndex < 0 ? 0 : cmbName.SelectedValue), cmbName.Text.Trim(), 3, GV.CompanyID);
                // If no address row comes back, the Address and Mobile fields keep whatever values
                // they held before and are passed to the report as they are.
                if (Dt.Rows.Count > 0)
                {
                    Address1 = Dt.Rows[0]["Address1"].ToString();
                    Address2 = Dt.Rows[0]["Address2"].ToString();
                    Address3 = Dt.Rows[0]["Address3"].ToString();
                    Mobile = Dt.Rows[0]["Mobile"].ToString();
                }

                // Opened modally, so the wait cursor stays until the report window is closed.
                Reports.frmRptItemWiseSummaryForKarigar o = new Reports.frmRptItemWiseSummaryForKarigar();
                o.Ds = dsAccountPrint;
                o.ShowOnlyReport = true;
                o.AccountName = cmbName.Text.Trim();
                o.Address1 = Address1;
                o.Address2 = Address2;
                o.Address3 = Address3;
                o.Mobile = Mobile;
                o.FromDate = Fromdate;
                o.ToDate = Todate;
                o.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            { this.Cursor = Cursors.Arrow; }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                if (dtpFromDate.Checked == true)
                {
                    Fromdate = dtpFromDate.Value.Date;
                    chkIncludeOpening.Visible = true;
                }
                else
                {
                    Fromdate = null;
                    chkIncludeOpening.Visible = false;
                    chkIncludeOpening.Checked = false;
                }

                if (dtpToDate.Checked == true)
                    Todate = dtpToDate.Value.Date.AddDays(1).AddSeconds(-1);
                else Todate = null;

                AccountMaster objAccountMaster = new AccountMaster();
                // With no name selected, account 0 is sent. The call must return at least two
                // tables, or the next two lines throw and the error is shown in a message box.
                dsAccount = objAccountMaster.GetItemWiseSummaryForKarigar(GV.CompanyID, Convert.ToInt64(cmbName.SelectedIndex < 0 ? 0 : cmbName.SelectedValue), Fromdate, Todate, chkIncludeOpening.Checked);
                DtIssue = dsAccount.Tables[0];
                DtReceipt = dsAccount.Tables[1];
                grdIssue.DataSource = DtIssue;
                grdReceipt.DataSource = DtReceipt;
                // Recorded only after the query succeeds, so a failed search leaves the previous
                // snapshot for later rate updates.
                SearchedAccID = Convert.ToInt64(cmbName.SelectedIndex < 0 ? 0 : cmbName.SelectedValue);
                SearchedFromdate = Fromdate;
                SearchedTodate = Todate;
                SearchedIncludeOpening = chkIncludeOpening.Checked;
                // Must follow the new dsAccount assignment, because the summary reads dsAccount
                // directly.
                FillPnlSummary();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally { this.Cursor = Cursors.Arrow; }
        }

        private void FillPnlSummary()
        {
            try
            {
                gbRunning.Visible = true;
                gbRunning.Text = "";

                Cash = 0;
                CashPayment = 0;
                CashReceipt = 0;
                Net = 0;
                NetPayment = 0;
                NetReceipt = 0;
                Qty = 0;
                QtyPayment = 0;
                QtyReceipt = 0;

                // Each issue row is rounded (Amount to 2 places, Net to 3) and then subtracted.
                // For example, amounts 100.456 and 50 take Cash to -100.46 - 50 = -150.46. A null
                // Amount, Net or Qty makes the conversion throw, and the catch below reports it.
                for (int iRowCounter = 0; iRowCounter <= (dsAccount.Tables[0].Rows.Count - 1); iRowCounter++)
                {
                    Cash = Cash - Math.Round(Convert.ToDecimal(dsAccount.Tables[0].Rows[iRowCounter]["Amount"]), 2);
                    Net = Net - Math.Round(Convert.ToDecimal(dsAccount.Tables[0].Rows[iRowCounter]["Net"]), 3);
                    Qty = Qty - Convert.ToInt64(dsAccount.Tables[0].Rows[iRowCounter]["Qty"]);

                    CashReceipt = Math.Round((CashReceipt + Convert.ToDecimal(dsAccount.Tables[0].Rows[iRowCounter]["Amount"])), 2);
                    NetReceipt = Math.Round((NetReceipt + Convert.ToDecimal(dsAccount.Tables[0].Rows[iRowCounter]["Net"])), 3);
                    QtyReceipt = QtyReceipt + Convert.ToInt64(dsAccount.Tables[0].Rows[iRowCounter]["Qty"]);
                }

                // Receipt rows are added back. Continuing the example, a receipt Amount of 200
                // brings Cash to -150.46 + 200 = 49.54.
                for (int iRowCounter = 0; iRowCounter <= (dsAccount.Tables[1].Rows.Count - 1); iRowCounter++)
                {
                    Cash = Cash + Math.Round(Convert.ToDecimal(dsAccount.Tables[1].Rows[iRowCounter]["Amount"]), 2);
                    Net = Net + Math.Round(Convert.ToDecimal(dsAccount.Tables[1].Rows[iRowCounter]["Net"]), 3);
                    Qty = Qty + Convert.ToInt64(dsAccount.Tables[1].Rows[iRowCounter]["Qty"]);

                    CashPayment = Math.Round((CashPayment + Convert.ToDecimal(dsAccount.Tables[1].Rows[iRowCounter]["Amount"])), 2);
                    NetPayment = Math.Round((NetPayment + Convert.ToDecimal(dsAccount.Tables[1].Rows[iRowCounter]["Net"])), 3);
                    QtyPayment = QtyPayment + Convert.ToInt64(dsAccount.Tables[1].Rows[iRowCounter]["Qty"]);
                }

                #region "Cash Calculation"

                lblOpeningCash.Text = "Cash :";
                // Zero or above goes in the Cr label (the Jama column) in green. 49.54 shows as
                // "49.54" and the Db label is blanked.
                if (Cash >= 0)
                {
                    lblOpeningCashCr.Text = Cash.ToString("0.00");
                    lblOpeningCash.ForeColor = lblOpeningCashCr.ForeColor = Color.Green;
                    // An exact zero is still shown in the Cr label but coloured blue, so a settled
                    // balance stands out.
                    if (Cash == 0)
                    {
                        lblOpeningCashCr.Text = Cash.ToString("0.00");
                        lblOpeningCash.ForeColor = lblOpeningCashCr.ForeColor = Color.Blue;
                    }
                    lblOpeningCashDb.Text = "";
                }
                else
                {
                    // A negative balance goes in the Db label (the Udhar column) in red, as its
                    // absolute value. For example, -150.46 shows as "150.46".
                    lblOpeningCashDb.Text = (Cash * -1).ToString("0.00");
                    lblOpeningCash.ForeColor = lblOpeningCashDb.ForeColor = Color.Red;
                    lblOpeningCashCr.Text = "";
                }

                #endregion

                #region "Net Calculation"

                lblOpeningNet.Text = "Net :";
                // Net follows the same Cr/Db and colour rules as Cash, formatted with WtDecimal.
                if (Net >= 0)
                {
                    lblOpeningNetCr.Text = Net.ToString(WtDecimal);
                    lblOpeningNet.ForeColor = lblOpeningNetCr.ForeColor = Color.Green;
                    if (Net == 0)
                    {
                        lblOpeningNetCr.Text = Net.ToString(WtDecimal);
                        lblOpeningNet.ForeColor = lblOpeningNetCr.ForeColor = Color.Blue;
                    }
                    lblOpeningNetDb.Text = "";
                }
                else
                {
                    lblOpeningNetDb.Text = (Net * -1).ToString(WtDecimal);
                    lblOpeningNet.ForeColor = lblOpeningNetDb.ForeColor = Color.Red;
                    lblOpeningNetCr.Text = "";
                }

                #endregion

                #region "Qty Calculation"

                lblOpeningQty.Text = "Qty :";
                // Qty follows the same rules, always as a whole number.
                if (Qty >= 0)
                {
                    lblOpeningQtyCr.Text = Qty.ToString("0");
                    lblOpeningQty.ForeColor = lblOpeningQtyCr.ForeColor = Color.Green;
                    if (Qty == 0)
                    {
                        lblOpeningQtyCr.Text = Qty.ToString("0");
                        lblOpeningQty.ForeColor = lblOpeningQtyCr.ForeColor = Color.Blue;
                    }

                    lblOpeningQtyDb.Text = "";
                }
                else
                {
                    lblOpeningQtyDb.Text = (Qty * -1).ToString("0");
                    lblOpeningQty.ForeColor = lblOpeningQtyDb.ForeColor = Color.Red;
                    lblOpeningQtyCr.Text = "";
                }

                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void grdIssue_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A rate update needs an account. With nothing selected the edit is not saved, and
                // focus goes back to the name box.
                if (cmbName.SelectedIndex < 0)
                {
                    MessageBox.Show("Please Select Name From List And Try Again", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    cmbName.Focus();
                    return;
                }

                this.Cursor = Cursors.WaitCursor;

                // Only the Rate column is editable by the user, so this handler in effect reacts
                // to rate changes. The other values are read from the same row as inputs.
                Int64 lItemID = Convert.ToInt64(grdIssue.CurrentRow.Cells["gcItemIDI"].Value);
                decimal lNet = Convert.ToDecimal(grdIssue.CurrentRow.Cells["gcNetI"].Value);
                long lQty = Convert.ToInt64(grdIssue.CurrentRow.Cells["gcQtyI"].Value);
                decimal lRate = Convert.ToDecimal(grdIssue.CurrentRow.Cells["gcRateI"].Value);
                int lRateUnitID = Convert.ToInt32(grdIssue.CurrentRow.Cells["gcRateUnitIDI"].Value);

                // The amount is derived from qty, rate, net, rate unit and GV.RoundOffBase. It is
                // written back as text with two decimals.
                decimal lAmount = new CommonFunctions().CalculateAmount(lQty, lRate, GV.RoundOffBase, lNet, lRateUnitID);
                grdIssue.CurrentRow.Cells["gcAmountI"].Value = lAmount.ToString("0.00");
                // Amount per piece, with qty 0 treated as 1 to avoid dividing by zero. For
                // example, 250.00 over 4 pieces gives 62.5, and over 0 pieces gives 250.00.
                decimal lSingleAmount = lAmount / (lQty == 0 ? 1 : lQty);
                // The false flag marks the issue side. It uses the snapshot filters from the last
                // search together with the row's item and rate unit.
                new AccountMaster().UpdateRateOfKarigar(GV.CompanyID, SearchedAccID, SearchedFromdate, SearchedTodate, SearchedIncludeOpening, false, lItemID, lRateUnitID, lRate, lSingleAmount);
                // Recomputes the panel so the balances include the new amount.
                FillPnlSummary();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally { this.Cursor = Cursors.Arrow; }
        }

        private void grdReceipt_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (cmbName.SelectedIndex < 0)
                {
                    MessageBox.Show("Please Select Name From List And Try Again", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    cmbName.Focus();
                    return;
                }

                this.Cursor = Cursors.WaitCursor;

                Int64 lItemID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcItemIDR"].Value);
                decimal lNet = Convert.ToDecimal(grdReceipt.CurrentRow.Cells["gcNetR"].Value);
                long lQty = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcQtyR"].Value);
                decimal lRate = Convert.ToDecimal(grdReceipt.CurrentRow.Cells["gcRateR"].Value);
                int lRateUnitID = Convert.ToInt32(grdReceipt.CurrentRow.Cells["gcRateUnitIDR"].Value);

                decimal lAmount = new CommonFunctions().CalculateAmount(lQty, lRate, GV.RoundOffBase, lNet, lRateUnitID);
                grdReceipt.CurrentRow.Cells["gcAmountR"].Value = lAmount.ToString("0.00");
                decimal lSingleAmount = lAmount / (lQty == 0 ? 1 : lQty);
                // The true flag marks the receipt side. Otherwise this is the same update as the
                // issue grid's.
                new AccountMaster().UpdateRateOfKarigar(GV.CompanyID, SearchedAccID, SearchedFromdate, SearchedTodate, SearchedIncludeOpening, true, lItemID, lRateUnitID, lRate, lSingleAmount);
                FillPnlSummary();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally { this.Cursor = Cursors.Arrow; }
        }

        private void dtpFromDate_ValueChanged(object sender, EventArgs e)
        {
            // Keeps Fromdate, Todate and the include-opening box in step whenever the start date
            // changes, using the same rules as the buttons.
            if (dtpFromDate.Checked == true)
            {
                Fromdate = dtpFromDate.Value.Date;
                chkIncludeOpening.Visible = true;
            }
            else
            {
                Fromdate = null;
                chkIncludeOpening.Visible = false;
                chkIncludeOpening.Checked = false;
            }
            if (dtpToDate.Checked == true)
            {
                Todate = dtpToDate.Value.Date.AddDays(1).AddSeconds(-1);
            }
            else
            {
                Todate = null;
            }
        }

        private void dtpToDate_ValueChanged(object sender, EventArgs e)
        {
            // Repeats the start-date handling as well, so changing either picker leaves both dates
            // and the include-opening box consistent.
            if (dtpFromDate.Checked == true)
            {
                Fromdate = dtpFromDate.Value.Date;
                chkIncludeOpening.Visible = true;
            }
            else
            {
                Fromdate = null;
                chkIncludeOpening.Visible = false;
                chkIncludeOpening.Checked = false;
            }
            if (dtpToDate.Checked == true)
                Todate = dtpToDate.Value.Date.AddDays(1).AddSeconds(-1);
            else Todate = null;

        }

        private void grdIssue_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
    }
}
