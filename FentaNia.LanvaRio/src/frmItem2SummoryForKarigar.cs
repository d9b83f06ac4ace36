/*
 * Shows, for one account picked in cmbName and an optional date range, two tables from
 * AccountMaster: table 0 is bound to grdIssue and table 1 to grdReceipt. FillPnlSummary then
 * totals both into a signed cash, weight and quantity balance. Editing a rate in either grid
 * recalculates that row's amount, saves the rate through UpdateRateOfKarigar and re-totals. Print
 * fetches a separate report dataset and opens the report form modally. Every handler rebuilds the
 * Fromdate and Todate fields from the pickers, and FillPnlSummary needs dsAccount from an earlier
 * search, so Load always runs a search first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using WhatsApp;

namespace FentaNia.LanvaRio
{
    public partial class frmItem2SummoryForKarigar : Form
    {
        #region Variable Decralation
        private long ID;
        private int SendSMSCount;
        private int FailSMSCount;

        /// <summary>
        /// Result of the last search. FillPnlSummary reads its two tables directly, not the grids,
        /// so it is null until btnSearch_Click has succeeded once.
        /// </summary>
        private DataSet dsAccount;
        /// <summary>
        /// Kept apart from dsAccount, so printing never replaces the data bound to the grids.
        /// </summary>
        private DataSet dsAccountPrint;
        DataTable DtIssue;
        DataTable DtReceipt;
        /// <summary>
        /// Account, range and Include Opening state of the last successful search, which the
        /// grid rows belong to. Rate saves use these values.
        /// </summary>
        private long SearchedAccID;
        private DateTime? SearchedFromdate, SearchedTodate;
        private bool SearchedIncludeOpening;
        /// <summary>
        /// Rebuilt from the pickers in every handler. Null means no bound on that side, and Todate
        /// is always the last second of the chosen day.
        /// </summary>
        public DateTime? Fromdate, Todate;
        /// <summary>
        /// Cash is the signed balance, where table 1 rows add and table 0 rows subtract.
        /// CashReceipt totals table 0 and CashPayment totals table 1. Net and Qty below follow the
        /// same pattern.
        /// </summary>
        private decimal Cash, CashPayment, CashReceipt;
        private decimal Net, NetPayment, NetReceipt;
        private long Qty, QtyPayment, QtyReceipt;
        /// <summary>
        /// Read only in Load, and only when OnTheFly is true, to preselect an account before the
        /// first search.
        /// </summary>
        public long AcccID = 0;
        public bool OnTheFly = false;
        /// <summary>
        /// Passed unchanged to the report form in btnPrint_Click.
        /// </summary>
        public bool DirectExport = false;
        #endregion
        /// <summary>
        /// Picks texts by GV.LanguageID, so 0, 1 and 2 each have a branch and any other value
        /// changes nothing. The English branch sets fewer grid headers than the other two, so those
        /// headers keep their earlier text.
        /// </summary>
        private void SetLabelText()
        {
            if (GV.LanguageID == 0)
            {
                lblFormCaption.Text = GujaratiLabel._500;
                // The chained assignment gives the name label and the grid header the same text.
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
        #region Form Events
        public frmItem2SummoryForKarigar()
        {
            InitializeComponent();
        }
        private string TempateName = "";
        private string WtDecimal = "0";
        public string WhatsappFileName = "";
        private FentaNia.BLL.SMSTemplateMaster objTemp = new FentaNia.BLL.SMSTemplateMaster();
        /// <summary>
        /// Four flags filled by EnableDisableButtons. Load passes this array to
        /// FormNavigation.EnableEditing before filling it, so during that call every element is
        /// still false.
        /// </summary>
        bool[] ButtonUserRights = new bool[4];

        private void frmItem2SummoryForKarigar_Load(object sender, EventArgs e)
        {
            #region Validate User Rights
            // Reads the single character at position 117 of GV.UserRights and lets UserRightsMgmt
            // turn it into flags. The form closes at once unless element 3 is true. A rights
            // string shorter than 118 characters makes Substring throw.
            bool[] viewValidate = UserRightsMgmt.UserRights(GV.UserRights.Substring(117, 1));
            if (viewValidate[3] == false)
            {
                this.Close();
                return;
            }
            #endregion

            this.Width = Screen.PrimaryScreen.WorkingArea.Width;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height;
            

            FormBgSettings.SetBg(this, "Item Wise Summary For Karigar", UserMgmt.GetUserRightsforPage(GV.UserRights, 118), GV.LanguageID);
            this.Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2);

            #region Enable UserRights
            FormNavigation.EnableEditing(this, true, ButtonUserRights);
            // Page 118's rights decide the ButtonUserRights flags.
            EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 118)));
            #endregion

            pnlMain.Width = this.Right - 20;

            FillComboBoxes();
            btnPrint.Width = btnSearch.Width;
            btnPrint.Top = btnSearch.Bottom + 5;
            btnPrint.Left = btnSearch.Left;

            lblReceiptJama.Font = new Font("Arial", 12, FontStyle.Bold);
            lblPaymentUdhar.Font = new Font("Arial", 12, FontStyle.Bold);

            // When GV.IsMg is set, weights show three decimals. Otherwise the "0" format rounds
            // them to whole numbers in the grids and in the summary labels.
            if (GV.IsMg) { WtDecimal = "0.000"; }
            SetWtDecimals();

            // Must run after FillComboBoxes, because SelectedValue only selects an item whose
            // CustID equals AcccID.
            if (OnTheFly)
            {
                cmbName.SelectedValue = AcccID;
            }

            // Loads the data at once. With nothing selected, the search is made for account ID 0.
            btnSearch_Click(null, null);

            cmbName.Focus();
        }

        /// <summary>
        /// Copies the rights flags into ButtonUserRights. Assumes buttonEnable has at most four
        /// entries, because a longer array runs past the end of ButtonUserRights and throws.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }

        /// <summary>
        /// Sets display formats only. The stored values keep their precision: rates show three or
        /// two decimals by GV.IsDisplayRateWithThreeDigit, and quantities show no decimals.
        /// </summary>
        private void SetWtDecimals()
        {
            grdIssue.Columns["gcNetI"].DefaultCellStyle.Format = WtDecimal;
            grdIssue.Columns["gcQtyI"].DefaultCellStyle.Format = "0";
            if (GV.IsDisplayRateWithThreeDigit)
            { grdIssue.Columns["gcRateI"].DefaultCellStyle.Format = "0.000"; }
            else { grdIssue.Columns["gcRateI"].DefaultCellStyle.Format = "0.00"; }
            grdIssue.Columns["gcAmountI"].DefaultCellStyle.Format = "0.00";

            grdReceipt.Columns["gcNetR"].DefaultCellStyle.Format = WtDecimal;
            grdReceipt.Columns["gcQtyR"].DefaultCellStyle.Format = "0";
            if (GV.IsDisplayRateWithThreeDigit)
            { grdReceipt.Columns["gcRateR"].DefaultCellStyle.Format = "0.000"; }
            else { grdReceipt.Columns["gcRateR"].DefaultCellStyle.Format = "0.00"; }
            grdReceipt.Columns["gcAmountR"].DefaultCellStyle.Format = "0.00";
        }

        private void FillComboBoxes()
        {
            // The list shows CustName, and CustID becomes SelectedValue, which the search, print
            // and rate updates all use as the account ID.
            ComboUtils.FillComboBox(cmbName, GM.GetCustomerList(3, 0, "", GV.ShowCityWithAccName, 0), true, "CustName", "CustID");
        }

        #endregion

        #region Form Controls Events
        #region Button Controls
        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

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
            {
                this.Cursor = Cursors.Arrow;
            }

        }

        /// <summary>
        /// KeyPreview is on, so the form sees these keys before the focused control. Return moves
        /// focus to the next tab stop, and Escape closes the form through btnExit_Click.
        /// </summary>
        private void frmItem2SummoryForKarigar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) { this.SelectNextControl(this.ActiveControl, true, true, true, true); }
            if (e.KeyCode == Keys.Escape) { btnExit_Click(sender, e); }
        }

        #endregion

        /// <summary>
        /// Autocomplete runs only when the box has text, so clearing it does not trigger a lookup.
        /// </summary>
        private void cmbName_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }

        /// <summary>
        /// Public, so other code can print without a click. It recomputes the dates the same way
        /// the search does, fetches the report's own dataset and opens the report form modally. The
        /// on-screen totals are not passed on.
        /// </summary>
        public void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Without a from date the Include Opening box is hidden and unchecked, so an
                // opening balance is never requested for an open-ended range.
                if (dtpFromDate.Checked)
                {
                    Fromdate = dtpFromDate.Value.Date;
                    chkIncludeOpening.Visible = true;
                }
                else
                { Fromdate = null; chkIncludeOpening.Visible = false; chkIncludeOpening.Checked = false; }

                // Extends the end date to the close of that day, so that day's entries are
                // included. For example, choosing 15/03 gives 15/03 23:59:59.
                if (dtpToDate.Checked)
                { Todate = dtpToDate.Value.Date.AddDays(1).AddSeconds(-1); }
                else
                { Todate = null; }

                // A negative SelectedIndex sends account ID 0 instead of reading SelectedValue.
                dsAccountPrint = new AccountMaster().GetItemWiseSummaryForKarigarForReport(GV.CompanyID, Convert.ToInt64(cmbName.SelectedIndex < 0 ? 0 : cmbName.SelectedValue), Fromdate, Todate, chkIncludeOpening.Checked);
                FentaNia.LanvaRio.Reports.frmRptItemWiseSummaryForKarigar objfrm = new FentaNia.LanvaRio.Reports.frmRptItemWiseSummaryForKarigar();
                objfrm.Ds = dsAccountPrint;
                objfrm.ShowOnlyReport = true;
                objfrm.AccountName = cmbName.Text.Trim();
                objfrm.FromDate = Fromdate;
                objfrm.ToDate = Todate;
                objfrm.DirectExport = DirectExport;
                objfrm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Reloads both grids and the summary for the current account and range. Any failure,
        /// including a result with fewer than two tables, ends in the message box and leaves the
        /// earlier binding in place.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (dtpFromDate.Checked)
                {
                    Fromdate = dtpFromDate.Value.Date;
                    chkIncludeOpening.Visible = true;
                }
                else
                { Fromdate = null; chkIncludeOpening.Visible = false; chkIncludeOpening.Checked = false; }

                if (dtpToDate.Checked)
                { Todate = dtpToDate.Value.Date.AddDays(1).AddSeconds(-1); }
                else
                { Todate = null; }

                dsAccount = new AccountMaster().GetItemWiseSummaryForKarigar(GV.CompanyID, Convert.ToInt64(cmbName.SelectedIndex < 0 ? 0 : cmbName.SelectedValue), Fromdate, Todate, chkIncludeOpening.Checked);
                // DtIssue and DtReceipt are the same table objects held in dsAccount, so grid
                // edits and FillPnlSummary work on the same rows.
                DtIssue = dsAccount.Tables[0];
                DtReceipt = dsAccount.Tables[1];
                grdIssue.DataSource = DtIssue;
                grdReceipt.DataSource = DtReceipt;
                SearchedAccID = Convert.ToInt64(cmbName.SelectedIndex < 0 ? 0 : cmbName.SelectedValue);
                SearchedFromdate = Fromdate;
                SearchedTodate = Todate;
                SearchedIncludeOpening = chkIncludeOpening.Checked;
                FillPnlSummary();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Recomputes every total from scratch on each call, rounding each row before adding it:
        /// amounts to 2 decimals and weights to 3. A DBNull in Amount, Net or Qty makes Convert
        /// throw, and the message box shows the error. Example: one table 0 row with Amount 500.00
        /// and one table 1 row with Amount 800.00 give Cash = 300.00, shown in green under Jama.
        /// </summary>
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

                // Table 0 rows (the issue grid) lower the balance and build the CashReceipt,
                // NetReceipt and QtyReceipt totals.
                for (int i = 0; i <= dsAccount.Tables[0].Rows.Count - 1; i++)
                {
                    Cash -= Math.Round(Convert.ToDecimal(dsAccount.Tables[0].Rows[i]["Amount"]), 2);
                    Net -= Math.Round(Convert.ToDecimal(dsAccount.Tables[0].Rows[i]["Net"]), 3);
                    Qty -= Convert.ToInt64(dsAccount.Tables[0].Rows[i]["Qty"]);

                    CashReceipt = Math.Round(CashReceipt + Convert.ToDecimal(dsAccount.Tables[0].Rows[i]["Amount"]), 2);
                    NetReceipt = Math.Round(NetReceipt + Convert.ToDecimal(dsAccount.Tables[0].Rows[i]["Net"]), 3);
                    QtyReceipt += Convert.ToInt64(dsAccount.Tables[0].Rows[i]["Qty"]);
                }

                // Table 1 rows (the receipt grid) raise the balance and build the CashPayment,
                // NetPayment and QtyPayment totals.
                for (int i = 0; i <= dsAccount.Tables[1].Rows.Count - 1; i++)
                {
                    Cash += Math.Round(Convert.ToDecimal(dsAccount.Tables[1].Rows[i]["Amount"]), 2);
                    Net += Math.Round(Convert.ToDecimal(dsAccount.Tables[1].Rows[i]["Net"]), 3);
                    Qty += Convert.ToInt64(dsAccount.Tables[1].Rows[i]["Qty"]);

                    CashPayment = Math.Round(CashPayment + Convert.ToDecimal(dsAccount.Tables[1].Rows[i]["Amount"]), 2);
                    NetPayment = Math.Round(NetPayment + Convert.ToDecimal(dsAccount.Tables[1].Rows[i]["Net"]), 3);
                    QtyPayment += Convert.ToInt64(dsAccount.Tables[1].Rows[i]["Qty"]);
                }


                lblOpeningCash.Text = "Cash :";
                // The Cr labels sit under the Jama heading and the Db labels under Udhar. A
                // positive balance goes to Cr in green, zero goes to Cr in blue, and a negative
                // balance goes to Db in red as its absolute value. Each time, the other label is
                // blanked.
                if (Cash >= 0)
                {
                    lblOpeningCashCr.Text = Cash.ToString("0.00");
                    lblOpeningCash.ForeColor = lblOpeningCashCr.ForeColor = Color.Green;
                    if (Cash == 0)
                    {
                        lblOpeningCashCr.Text = Cash.ToString("0.00");
                        lblOpeningCash.ForeColor = lblOpeningCashCr.ForeColor = Color.Blue;
                    }
                    lblOpeningCashDb.Text = "";
                }
                else
                {
                    lblOpeningCashDb.Text = (Cash * -1).ToString("0.00");
                    lblOpeningCash.ForeColor = lblOpeningCashDb.ForeColor = Color.Red;
                    lblOpeningCashCr.Text = "";
                }
                lblOpeningNet.Text = "Net :";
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
                lblOpeningQty.Text = "Qty :";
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


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Runs after any cell edit ends in the issue grid. Rate is the only visible column that is
        /// not read-only, so in practice it handles rate changes. The edit is refused when no
        /// account is selected from the list.
        /// </summary>
        private void grdIssue_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (cmbName.SelectedIndex < 0)
                {
                    MessageBox.Show("Please Select Name From List And Try Again", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cmbName.Focus();
                    return;
                }
                this.Cursor = Cursors.WaitCursor;

                long ItemID = Convert.ToInt64(grdIssue.CurrentRow.Cells["gcItemIDI"].Value);
                // These locals hide the Net and Qty fields. The fields change only inside
                // FillPnlSummary.
                decimal Net = Convert.ToDecimal(grdIssue.CurrentRow.Cells["gcNetI"].Value);
                long Qty = Convert.ToInt64(grdIssue.CurrentRow.Cells["gcQtyI"].Value);
                decimal Rate = Convert.ToDecimal(grdIssue.CurrentRow.Cells["gcRateI"].Value);
                int RateUnitID = Convert.ToInt32(grdIssue.CurrentRow.Cells["gcRateUnitIDI"].Value);

                // The new amount comes from the row's quantity, weight, rate unit and the edited
                // rate. It is written back to the row as text with two decimals.
                decimal Amount = new CommonFunctions().CalculateAmount(Qty, Rate, GV.RoundOffBase, Net, RateUnitID);
                grdIssue.CurrentRow.Cells["gcAmountI"].Value = Amount.ToString("0.00");
                // This is the amount per piece. A quantity of zero divides by 1 instead, so it
                // never throws. Example: Amount 1200.00 and Qty 4 give 300.00.
                decimal pRate = Amount / (Qty == 0 ? 1 : Qty);

                // The false flag marks the issue side. The save uses the account and range of the
                // last search, which the grid rows belong to.
                new AccountMaster().UpdateRateOfKarigar(GV.CompanyID, SearchedAccID, SearchedFromdate, SearchedTodate, SearchedIncludeOpening, false, ItemID, RateUnitID, Rate, pRate);

                // Re-totals from the bound rows, so the summary follows the edited row.
                FillPnlSummary();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Mirrors grdIssue_CellEndEdit for the receipt grid, including the account check.
        /// </summary>
        private void grdReceipt_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (cmbName.SelectedIndex < 0)
                {
                    MessageBox.Show("Please Select Name From List And Try Again", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cmbName.Focus();
                    return;
                }
                this.Cursor = Cursors.WaitCursor;

                long ItemID = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcItemIDR"].Value);
                decimal Net = Convert.ToDecimal(grdReceipt.CurrentRow.Cells["gcNetR"].Value);
                long Qty = Convert.ToInt64(grdReceipt.CurrentRow.Cells["gcQtyR"].Value);
                decimal Rate = Convert.ToDecimal(grdReceipt.CurrentRow.Cells["gcRateR"].Value);
                int RateUnitID = Convert.ToInt32(grdReceipt.CurrentRow.Cells["gcRateUnitIDR"].Value);

                decimal Amount = new CommonFunctions().CalculateAmount(Qty, Rate, GV.RoundOffBase, Net, RateUnitID);
                grdReceipt.CurrentRow.Cells["gcAmountR"].Value = Amount.ToString("0.00");
                decimal pRate = Amount / (Qty == 0 ? 1 : Qty);

                // The true flag marks the receipt side. All other arguments match the issue save.
                new AccountMaster().UpdateRateOfKarigar(GV.CompanyID, SearchedAccID, SearchedFromdate, SearchedTodate, SearchedIncludeOpening, true, ItemID, RateUnitID, Rate, pRate);

                FillPnlSummary();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Keeps Fromdate, Todate and the Include Opening box in step with the pickers without
        /// reloading. The grids change only when Search is pressed.
        /// </summary>
        private void dtpFromDate_ValueChanged(object sender, EventArgs e)
        {
            if (dtpFromDate.Checked)
            {
                Fromdate = dtpFromDate.Value.Date;
                chkIncludeOpening.Visible = true;
            }
            else
            { Fromdate = null; chkIncludeOpening.Visible = false; chkIncludeOpening.Checked = false; }

            if (dtpToDate.Checked)
            { Todate = dtpToDate.Value.Date.AddDays(1).AddSeconds(-1); }
            else
            { Todate = null; }
        }

        /// <summary>
        /// Same as dtpFromDate_ValueChanged, because either picker can change the range or its
        /// checked state.
        /// </summary>
        private void dtpToDate_ValueChanged(object sender, EventArgs e)
        {
            if (dtpFromDate.Checked)
            {
                Fromdate = dtpFromDate.Value.Date;
                chkIncludeOpening.Visible = true;
            }
            else
            { Fromdate = null; chkIncludeOpening.Visible = false; chkIncludeOpening.Checked = false; }

            if (dtpToDate.Checked)
            { Todate = dtpToDate.Value.Date.AddDays(1).AddSeconds(-1); }
            else
            { Todate = null; }
        }

        private void grdIssue_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
    }
}
