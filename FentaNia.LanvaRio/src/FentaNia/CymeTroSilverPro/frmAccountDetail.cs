/*
 * Shows each account's balance for a chosen date range, split into a credit grid and a debit grid,
 * and lets the user drill into one account's transactions. A search runs BindGrid, which fills
 * dtCreditAccount and dtDebitAccount from dsPrint. Double-clicking a summary row stores that
 * account in the shared AccountID, GroupID and City fields and opens the detail view, where
 * BindAccountDetail loads the account's rows. From a detail row the user opens or deletes a
 * voucher or bill, and every dialog or deletion ends by reloading the grids. Escape and Cancel
 * step back from the detail view to the summary, or close the form when OntheFly says it was
 * opened for one account.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using FentaNia.BLL;
using System.Drawing.Drawing2D;
using System.Text;
using FentaNiaLib.Utilities;
using System.Linq;
using FentaNia.CymeTro.Account.Report;
using FentaNia.CymeTro.Reports;
using System.Data.SqlTypes;
using FentaNia.LanvaRio;

namespace FentaNia.CymeTroSilverPro
{
    public partial class frmAccountDetail : Form
    {
        /// <summary>
        /// Type-ahead buffers for the credit summary, debit summary and detail grids. Letters typed
        /// into a grid collect here, and the first row whose name starts with the buffer, ignoring
        /// case, gets selected. Only Escape clears a buffer, so typing "r", "a", "j" searches for
        /// "raj".
        /// </summary>
        StringBuilder StrCreditAcc = new StringBuilder();
        StringBuilder StrDebitAcc = new StringBuilder();
        StringBuilder StrCrDbAcc = new StringBuilder();

        private bool isToEdit = false;
        private bool[] AddEditDeleteView = new bool[4];
        /// <summary>
        /// Four rights flags copied from the page rights by EnableDisableButtons and passed to
        /// FormNavigation.EnableEditing. Index 0 also decides whether the add-new menu may appear.
        /// </summary>
        private bool[] ButtonUserRights = new bool[4];
        public bool OntheFlyDetails = false;
        /// <summary>
        /// Account shown in the detail view. A caller sets it along with OntheFly and GroupID
        /// before showing the form; otherwise a double-click on a summary row sets it. Escape from
        /// the detail grids puts it back to 0.
        /// </summary>
        public long AccountID = 0;
        /// <summary>
        /// Tells the detail grids' Escape handler which summary grid gets focus and selection back.
        /// </summary>
        public bool IsCreditAccount = false;
        /// <summary>
        /// True when another screen opened this form for a single account. Escape and Cancel then
        /// close the whole form instead of stepping back to the summary.
        /// </summary>
        public bool OntheFly = false;
        /// <summary>
        /// Gets its columns from MakeAccountDetailTable and is cleared before each search. The
        /// detail grids bind to filtered copies of dsDetail, not to this table.
        /// </summary>
        private DataTable dtAccountDetail = new DataTable();
        /// <summary>
        /// Rows rebuilt by BindGrid on every search; the credit and debit summary grids bind to
        /// these two tables.
        /// </summary>
        DataTable dtCreditAccount = new DataTable();
        DataTable dtDebitAccount = new DataTable();
        /// <summary>
        /// Latest result of GetAccountByAccID for the account in AccountID; each BindAccountDetail
        /// call replaces it.
        /// </summary>
        DataSet dsDetail = new DataSet();
        DataSet dsMain = new DataSet();
        /// <summary>
        /// Summary-grid row that was double-clicked, reselected when the user leaves the detail
        /// view with Escape. Its users check the grid's row count first, since the grid may hold
        /// fewer rows by then.
        /// </summary>
        private int AccountIndex;
        /// <summary>
        /// Detail-grid row opened last, reselected after the customer, bill or voucher dialog
        /// closes.
        /// </summary>
        private int AccountDetailIndex;
        /// <summary>
        /// Copied from the double-clicked summary row. GroupID and City are pushed back into the
        /// filter combos while the detail view is open, and BindGrid overwrites GroupID with the
        /// group combo's value on every search.
        /// </summary>
        public string AccountName = "";
        public string City = "";
        public int GroupID = 0;
        /// <summary>
        /// Result of the latest GetAccountList call. It feeds both summary grids and is handed to
        /// the account status report, and it holds no table until BindGrid has run once.
        /// </summary>
        DataSet dsPrint = new DataSet();
        string WtDecimal = "0";
        public frmAccountDetail()
        {
            InitializeComponent();
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            OntheFly = false;
            this.Close();
        }

        /// <summary>
        /// The order of set-up matters. The combos are filled before their SelectedValue is set,
        /// and the three tables get their columns before any search can add rows. The date range
        /// starts as the whole financial year.
        /// </summary>
        private void frmEAAccountDetailMaster_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The same page rights drive both the background helper and the ButtonUserRights
                // copy that EnableEditing reads.
                FormBgSettings.SetBg(this, "Account Detail", UserMgmt.GetUserRightsforPage(GV.UserRights, 34));
                EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 34)));
                FormNavigation.EnableEditing(this, false, ButtonUserRights);
                this.KeyPreview = true;
                // The search panel stays hidden, so pnlMain grows by its height and moves up into
                // its place. Print and Cancel move 25 pixels down and sit side by side.
                btnPrint.Width = btnCancel.Width;
                btnPrint.Top = btnCancel.Top = btnCancel.Top + 25;
                btnCancel.Left = btnPrint.Right + 15;
                pnlMain.Height = pnlMain.Height + pnlSearch.Height;
                pnlMain.Top = pnlSearch.Top;
                grdCreditAccountDetail.Visible = false;
                grdDebitAccountDetail.Visible = false;
                btnAddNew.Visible = false;
                FillCombo();
                panel1.Visible = false;
                txtTotalDbAmount.Visible = true;
                txtTotalCrAmount.Visible = true;
                MakeAccountDetailTable();
                MakeDebitAccount();
                MakeCreditAccount();
                SetWtDecimals();
                FormNavigation.EnableEditing(this, false, this.ButtonUserRights);
                dtFromDate.Value = GV.CompanyYearStartDate.Date;
                dtToDate.Value = GV.CompanyYearEndDate;
                // Opened for one account: the filters are preset from the public fields and the
                // summaries are searched. With a positive AccountID the form then goes straight
                // into the same detail view a double-click opens.
                if (OntheFly)
                {
                    FormNavigation.EnableEditing(this, true, this.ButtonUserRights);
                    cmbUnderGroup.SelectedValue = GroupID;
                    cmbAccountName.SelectedValue = AccountID;
                    btnSearch_Click(sender, e);
                    if (AccountID > 0)
                    {
                        grdCreditAccountDetail.Visible = true;
                        grdDebitAccountDetail.Visible = true;
                        btnAddNew.Width = btnCancel.Width;
                        btnAddNew.Top = btnCancel.Top;
                        btnAddNew.Left = pnlMain.Left + 5;
                        btnAddNew.Visible = true;
                        panel1.Visible = true;
                        txtTotalDbAmount.Visible = false;
                        txtTotalCrAmount.Visible = false;
                        panel1.Location = grdCreditAccount.Location;
                        BindAccountDetail(AccountID);
                        grdCreditAccountDetail.Focus();
                        IsCreditAccount = true;
                        pnlDetail.Enabled = false;
                    }
                }
                else
                {
                    // Opened standalone: btnAddNew_Click clears the panel's controls, enables
                    // editing and, with the add right, pops up the add-new menu.
                    btnAddNew_Click(sender, e);
                }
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
        /// The amount columns get the fixed "0.00" pattern. On the summary columns this replaces
        /// the designer's "N2", so group separators are dropped: 12345.6 shows as 12345.60 rather
        /// than 12,345.60.
        /// </summary>
        private void SetWtDecimals()
        {
            if (GV.IsMg)
            {
                WtDecimal = "0.000";
            }
            grdCreditAccountDetail.Columns["gcCreditAccountAmount"].DefaultCellStyle.Format = "0.00";
            grdCreditAccountDetail.Columns["gcDebitAccountAmount"].DefaultCellStyle.Format = "0.00";
            grdDebitAccount.Columns["gcDbAmount"].DefaultCellStyle.Format = "0.00";
            grdCreditAccount.Columns["gcCrAmount"].DefaultCellStyle.Format = "0.00";
        }

        /// <summary>
        /// Copies the rights flags into ButtonUserRights one by one. It expects at most four
        /// entries, the fixed length of ButtonUserRights.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
                ButtonUserRights[i] = buttonEnable[i];
        }

        /// <summary>
        /// In the detail view of a standalone form, Cancel steps back. It unlocks and clears the
        /// account, group and city filters, then searches again with no account or group. In every
        /// other state Cancel closes the form.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (panel1.Visible && !OntheFly)
            {
                panel1.Visible = false;
                pnlDetail.Enabled = true;
                btnAddNew.Visible = false;
                panel1.Visible = false;
                txtTotalDbAmount.Visible = true;
                txtTotalCrAmount.Visible = true;
                cmbCitySearch.Enabled = true;
                cmbCitySearch.Text = "";
                cmbAccountName.Enabled = true;
                cmbUnderGroup.Enabled = true;
                cmbUnderGroup.SelectedIndex = -1;
                cmbAccountName.SelectedIndex = -1;
                btnSearch_Click(null, null);
                return;
            }
            OntheFly = false;
            this.Close();
        }

        /// <summary>
        /// Shared by the account and contact person combos; typing completes from the list only
        /// while the text is not empty.
        /// </summary>
        private void Combo_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }

        /// <summary>
        /// Free text that matches no list entry brings up a message and takes focus back, so a
        /// filter combo is never left holding text outside its list. An empty combo may be left.
        /// </summary>
        private void Combo_Leave(object sender, EventArgs e)
        {
            if (((ComboBox)sender).Text != "" && ComboUtils.CanAutoCompleteCombo((ComboBox)sender) == false)
            {
                MessageBox.Show("Please Select From List", GV.MsgTitle, MessageBoxButtons.OK);
                ((ComboBox)sender).Focus();
            }
        }

        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            FormBgSettings.SetMandatoryFields(this, e);
        }

        private void SaveData()
        {
           
        }

        private bool ValidateData()
        {

            return true;
        }

        /// <summary>
        /// An empty group string asks for the accounts of all groups. The city combo uses CityName
        /// as both text and value, and the contact person combo has no value member, so these two
        /// filters are later sent as text.
        /// </summary>
        private void FillCombo()
        {
            ComboUtils.FillComboBox(this.cmbAccountName, GM.GetCustomerListByGroupID(""), true, "CustName", "CustID");
            ComboUtils.FillComboBox(this.cmbUnderGroup, GM.GetAccountGroupList(), true, "GroupName", "GroupID");
            ComboUtils.FillComboBox(this.cmbCitySearch, GM.GetCityListForAccount(), true, "CityName", "CityName");
            ComboUtils.FillComboBox(this.cmbContactPerson, new AccountDetails().GetContactPersonList(GV.CompanyID), true, "ContactPerson", "");
        }

        /// <summary>
        /// In single-account mode the account combo is set back to AccountID after the clear, and
        /// the summaries are searched again. The add-new menu appears only when the first rights
        /// flag is set, and it is placed from the button's Left and Top values.
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                FormNavigation.ClearControls(this.pnlMain.Controls);
                FormNavigation.EnableEditing(this, true, this.ButtonUserRights);
                if (OntheFly)
                {
                    cmbAccountName.SelectedValue = AccountID;
                    btnSearch_Click(null, null);
                }
                if (ButtonUserRights[0])
                    cmAddNew.Show(new Point(btnAddNew.Left - 10, btnAddNew.Top - 40));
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
        /// With KeyPreview on, the form sees these shortcuts before the focused control. Alt+A
        /// adds, Alt+E exits, Ctrl+P prints, and Alt+F searches and then moves focus to the debit
        /// grid. Each action runs only while its button is enabled.
        /// </summary>
        private void frmEAAccountDetail_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Alt == true && e.KeyCode == Keys.A)
            {
                if (btnAddNew.Enabled) btnAddNew_Click(sender, e);
            }
            else if (e.Alt == true && e.KeyCode == Keys.E)
            {
                if (btnExit.Enabled) imgClose_Click(sender, e);
            }
            else if (e.Control == true && e.KeyCode == Keys.P)
            {
                if (btnPrint.Enabled) btnPrint_Click(sender, e);
            }
            else if (e.Alt == true && e.KeyCode == Keys.F)
            {
                if (btnSearch.Enabled) btnSearch_Click(sender, e);
                grdDebitAccount.Focus();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // In single-account mode Escape closes the form at once. Otherwise it closes only
                // while the detail grid is hidden; in the detail view the grids' own KeyPress
                // handlers step back to the summary instead.
                if (OntheFly)
                {
                    OntheFly = false;
                    Close();
                }
                if (btnCancel.Enabled && !grdCreditAccountDetail.Visible) imgClose_Click(sender, e);
            }
        }

        /// <summary>
        /// Column names must match the DataPropertyName values of the summary grid columns. The
        /// amount column is named CrAmount here and DbAmount in the debit table, so each grid binds
        /// its own amount.
        /// </summary>
        private void MakeCreditAccount()
        {
            dtCreditAccount.Columns.Add("ACCOUNTID", typeof(int));
            dtCreditAccount.Columns.Add("ACCOUNTNAME", typeof(string));
            dtCreditAccount.Columns.Add("CrAmount", typeof(decimal));
            dtCreditAccount.Columns.Add("LastTransDate", typeof(string));
            dtCreditAccount.Columns.Add("GroupID", typeof(int));
            dtCreditAccount.Columns.Add("City", typeof(string));
        }

        /// <summary>
        /// Same layout as the credit table, with the amount column named DbAmount to match the
        /// debit grid.
        /// </summary>
        private void MakeDebitAccount()
        {
            dtDebitAccount.Columns.Add("ACCOUNTID", typeof(int));
            dtDebitAccount.Columns.Add("ACCOUNTNAME", typeof(string));
            dtDebitAccount.Columns.Add("DbAmount", typeof(decimal));
            dtDebitAccount.Columns.Add("LastTransDate", typeof(string));
            dtDebitAccount.Columns.Add("GroupID", typeof(int));
            dtDebitAccount.Columns.Add("City", typeof(string));
        }

        /// <summary>
        /// Queries account balances for the current filters and splits them by sign into the credit
        /// and debit summary tables. When no account or group is selected, 0 is sent for it; the
        /// city and contact person filters go as their text.
        /// </summary>
        private void BindGrid()
        {
            dtCreditAccount.Rows.Clear();
            dtDebitAccount.Rows.Clear();
            AccountDetails ad = new AccountDetails();
            GroupID = Convert.ToInt32(cmbUnderGroup.SelectedIndex >= 0 ? cmbUnderGroup.SelectedValue : 0);
            dsMain = ad.GetAccountList(dtFromDate.Value.Date, dtToDate.Value.Date.AddDays(1).AddSeconds(-1), Convert.ToInt32(cmbAccountName.SelectedIndex >= 0 ? cmbAccountName.SelectedValue : 0), GroupID, GV.CompanyID, GV.CompanyYearID, GV.UserID, cmbCitySearch.Text, cmbContactPerson.Text);
            // Only this result feeds the summary grids and the status reports.
            dsPrint = ad.GetAccountList(dtFromDate.Value, dtToDate.Value, Convert.ToInt32(cmbAccountName.SelectedIndex >= 0 ? cmbAccountName.SelectedValue : 0), GroupID, GV.CompanyID, GV.CompanyYearID, GV.UserID, cmbCitySearch.Text, cmbContactPerson.Text);
            // With Show All Account checked, a zero balance counts as credit, so every returned
            // account appears. Without it, accounts at exactly zero appear in neither grid.
            if (chkSawAllAccount.Checked)
            {
                for (int i = 0; i < dsPrint.Tables[0].Rows.Count; i++)
                {
                    if (Convert.ToDecimal(dsPrint.Tables[0].Rows[i]["Amount"]) >= 0)
                    {
                        DataRow dr = dtCreditAccount.NewRow();
                        dr["ACCOUNTID"] = dsPrint.Tables[0].Rows[i]["ACCOUNTID"];
                        dr["ACCOUNTNAME"] = dsPrint.Tables[0].Rows[i]["ACCOUNTNAME"];
                        dr["CrAmount"] = dsPrint.Tables[0].Rows[i]["Amount"];
                        dr["LastTransDate"] = dsPrint.Tables[0].Rows[i]["LastTransDate"];
                        dr["GroupID"] = dsPrint.Tables[0].Rows[i]["GroupID"];
                        dr["City"] = dsPrint.Tables[0].Rows[i]["City"];
                        dtCreditAccount.Rows.Add(dr);
                    }
                    else if (Convert.ToDecimal(dsPrint.Tables[0].Rows[i]["Amount"]) < 0)
                    {
                        DataRow dr1 = dtDebitAccount.NewRow();
                        dr1["ACCOUNTID"] = dsPrint.Tables[0].Rows[i]["ACCOUNTID"];
                        dr1["ACCOUNTNAME"] = dsPrint.Tables[0].Rows[i]["ACCOUNTNAME"];
                        // Debit balances arrive negative and are stored positive: an Amount of
                        // -250.50 becomes a DbAmount of 250.50.
                        dr1["DbAmount"] = Convert.ToDecimal(dsPrint.Tables[0].Rows[i]["Amount"]) * -1;
                        dr1["LastTransDate"] = dsPrint.Tables[0].Rows[i]["LastTransDate"];
                        dr1["GroupID"] = dsPrint.Tables[0].Rows[i]["GroupID"];
                        dr1["City"] = dsPrint.Tables[0].Rows[i]["City"];
                        dtDebitAccount.Rows.Add(dr1);
                    }
                }
            }
            else
            {
                decimal Ttot = 0;
                decimal DbTot = 0;
                for (int i = 0; i < dsPrint.Tables[0].Rows.Count; i++)
                {
                    if (Convert.ToDecimal(dsPrint.Tables[0].Rows[i]["Amount"]) > 0)
                    {
                        DataRow dr = dtCreditAccount.NewRow();
                        dr["ACCOUNTID"] = dsPrint.Tables[0].Rows[i]["ACCOUNTID"];
                        dr["ACCOUNTNAME"] = dsPrint.Tables[0].Rows[i]["ACCOUNTNAME"];
                        dr["CrAmount"] = dsPrint.Tables[0].Rows[i]["Amount"];
                        dr["LastTransDate"] = dsPrint.Tables[0].Rows[i]["LastTransDate"];
                        dr["GroupID"] = dsPrint.Tables[0].Rows[i]["GroupID"];
                        dr["City"] = dsPrint.Tables[0].Rows[i]["City"];
                        dtCreditAccount.Rows.Add(dr);
                        Ttot += Convert.ToDecimal(dsPrint.Tables[0].Rows[i]["Amount"]);
                    }
                    else if (Convert.ToDecimal(dsPrint.Tables[0].Rows[i]["Amount"]) < 0)
                    {
                        DataRow dr1 = dtDebitAccount.NewRow();
                        dr1["ACCOUNTID"] = dsPrint.Tables[0].Rows[i]["ACCOUNTID"];
                        dr1["ACCOUNTNAME"] = dsPrint.Tables[0].Rows[i]["ACCOUNTNAME"];
                        dr1["DbAmount"] = Convert.ToDecimal(dsPrint.Tables[0].Rows[i]["Amount"]) * -1;
                        dr1["LastTransDate"] = dsPrint.Tables[0].Rows[i]["LastTransDate"];
                        dr1["GroupID"] = dsPrint.Tables[0].Rows[i]["GroupID"];
                        dr1["City"] = dsPrint.Tables[0].Rows[i]["City"];
                        dtDebitAccount.Rows.Add(dr1);
                        DbTot += Convert.ToDecimal(dsPrint.Tables[0].Rows[i]["Amount"])*-1;
                    }
                }
            }
            // Totals are added up from the grids after binding, so they always match what is
            // shown.
            grdCreditAccount.DataSource = dtCreditAccount;
            grdDebitAccount.DataSource = dtDebitAccount;
            CalculateTotal();
            grdDebitAccount.ClearSelection();
        }

        /// <summary>
        /// Adds the amount cells of every row in both summary grids and writes each sum with two
        /// decimals; credit rows of 100 and 50.5 give 150.50.
        /// </summary>
        private void CalculateTotal()
        {
            try
            {
                // The boxes are blanked first, so an exception partway through leaves them empty
                // rather than showing old totals.
                txtTotalCrAmount.Text = "";
                txtTotalDbAmount.Text = "";
                decimal CrTot = 0;
                decimal DbTot = 0;
                for (int i = 0; i < grdCreditAccount.Rows.Count; i++)
                {
                    CrTot += Convert.ToDecimal(grdCreditAccount.Rows[i].Cells["gcCrAmount"].Value);
                }

                for (int i = 0; i < grdDebitAccount.Rows.Count; i++)
                {
                    DbTot += Convert.ToDecimal(grdDebitAccount.Rows[i].Cells["gcDbAmount"].Value);
                }
                txtTotalCrAmount.Text = CrTot.ToString("0.00");
                txtTotalDbAmount.Text =DbTot.ToString("0.00");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Loads one account's transactions for the picked dates, splits them into the credit and
        /// debit detail grids, and fills the Cr, Db and balance labels. When the query returns no
        /// rows, the grids and labels keep whatever they showed before.
        /// </summary>
        private void BindAccountDetail(Int64 AccID)
        {
            dtAccountDetail.Clear();
            dsDetail = new AccountDetails().GetAccountByAccID(dtFromDate.Value, dtToDate.Value, AccID, GV.CompanyID, GV.CompanyYearID, GV.UserID);
            int i = dsDetail.Tables[0].Rows.Count;
            if (i > 0)
            {
                if (chkSawAllAccount.Checked)
                {
                    // Both views are the table's one DefaultView, so setting the second filter
                    // replaces the first; each ToTable copies its rows before that happens. With
                    // Show All Account checked, the credit side keeps rows with CrAmount zero or
                    // more, otherwise only those above zero. The debit side always takes DbAmount
                    // above zero.
                    DataView dv = dsDetail.Tables[0].DefaultView;
                    dv.RowFilter = "CrAmount >=0";
                    DataTable dt = dv.ToTable();
                    grdCreditAccountDetail.DataSource = dt;
                    DataView dv1 = dsDetail.Tables[0].DefaultView;
                    dv1.RowFilter = "DbAmount >0";
                    DataTable dt1 = dv1.ToTable();
                    grdDebitAccountDetail.DataSource = dt1;
                }
                else
                {
                    DataView dv = dsDetail.Tables[0].DefaultView;
                    dv.RowFilter = "CrAmount >0";
                    DataTable dt = dv.ToTable();
                    grdCreditAccountDetail.DataSource = dt;
                    DataView dv1 = dsDetail.Tables[0].DefaultView;
                    dv1.RowFilter = "DbAmount >0";
                    DataTable dt1 = dv1.ToTable();
                    grdDebitAccountDetail.DataSource = dt1;
                }
                // These totals run over the table's Rows, which a view filter does not hide. They
                // therefore cover every transaction in the range, however the grids split them.
                decimal tot = 0;
                decimal Dtot = 0;
                for (int j = 0; j < i; j++)
                {
                    tot += Convert.ToDecimal(dsDetail.Tables[0].Rows[j]["CrAmount"]);
                    Dtot += Convert.ToDecimal(dsDetail.Tables[0].Rows[j]["DbAmount"]);
                }
                // The total labels go just below the credit detail grid, with the balance row
                // beneath them.
                lblDbTotal.Top = lblCrTotal.Top = label2.Top = grdCreditAccountDetail.Bottom + 5;
                lblGrandTotal.Top = label1.Top = lblDbTotal.Bottom;
                lblCrTotal.Text = tot.ToString("0.00");
                lblDbTotal.Text = Dtot.ToString("0.00");
                // The balance is credit minus debit, labelled Cr when zero or more and Db
                // otherwise. Credits of 1000 and debits of 1250.75 give -250.75, shown as 250.75
                // Db.
                decimal gtot = tot - Dtot;
                if (gtot >= 0)
                {
                    lblGrandTotal.Text = gtot.ToString("0.00") + " Cr";
                }
                else
                {
                    lblGrandTotal.Text = (new decimal(-1) * gtot).ToString("0.00") + " Db";
                }
            }
        }

        /// <summary>
        /// Columns for dtAccountDetail; each search clears its rows.
        /// </summary>
        private void MakeAccountDetailTable()
        {
            dtAccountDetail.Columns.Add("ACCOUNTID", typeof(Int64));
            dtAccountDetail.Columns.Add("ForTheMonth", typeof(DateTime));
            dtAccountDetail.Columns.Add("SalaryHeadName", typeof(string));
            dtAccountDetail.Columns.Add("CrAmount", typeof(decimal));
            dtAccountDetail.Columns.Add("DbAmount", typeof(decimal));
        }

        /// <summary>
        /// Escape (character 27) hides the detail view and clears this grid's buffer and selection;
        /// in single-account mode it closes the form first. A letter extends the type-ahead buffer
        /// and selects the first Credit Account cell that starts with it.
        /// </summary>
        private void grdCreditAccount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27)
            {
                if (OntheFly)
                {
                    OntheFly = false;
                    Close();
                }
                grdCreditAccountDetail.Visible = false;
                grdDebitAccountDetail.Visible = false;
                btnAddNew.Visible = false;
                panel1.Visible = false;
                txtTotalDbAmount.Visible = true;
                txtTotalCrAmount.Visible = true;
                StrCreditAcc.Clear();
                grdCreditAccount.ClearSelection();
                return;
            }
            if (Char.IsLetter(e.KeyChar))
            {
                StrCreditAcc.Append(e.KeyChar);

                for (int i = 0; i < grdCreditAccount.Rows.Count; i++)
                {
                    try
                    {
                        if (grdCreditAccount.Rows[i].Cells["gcCreditAccount"].Value.ToString().StartsWith(this.StrCreditAcc.ToString(), true, System.Globalization.CultureInfo.InvariantCulture))
                        {
                            grdCreditAccount.ClearSelection();
                            grdCreditAccount.Rows[i].Cells["gcCreditAccount"].Selected = true;
                            break;
                        }
                    }
                    catch
                    {
                        StrCreditAcc.Remove(StrCreditAcc.Length - 1, 1);
                    }
                }
            }
        }

        /// <summary>
        /// Same handling as the credit summary grid, using its own buffer and the Debit Account
        /// column.
        /// </summary>
        private void grdDebitAccount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27)
            {
                if (OntheFly)
                {
                    OntheFly = false;
                    Close();
                }
                grdCreditAccountDetail.Visible = false;
                grdDebitAccountDetail.Visible = false;
                btnAddNew.Visible = false;
                panel1.Visible = false;
                txtTotalDbAmount.Visible = true;
                txtTotalCrAmount.Visible = true;
                StrDebitAcc.Clear();
                grdDebitAccount.ClearSelection();
                return;
            }
            if (Char.IsLetter(e.KeyChar))
            {
                StrDebitAcc.Append(e.KeyChar);

                for (int i = 0; i < grdDebitAccount.Rows.Count; i++)
                {
                    try
                    {
                        if (grdDebitAccount.Rows[i].Cells["gcDebitAccount"].Value.ToString().StartsWith(this.StrDebitAcc.ToString(), true, System.Globalization.CultureInfo.InvariantCulture))
                        {
                            grdDebitAccount.ClearSelection();
                            grdDebitAccount.Rows[i].Cells["gcDebitAccount"].Selected = true;
                            break;
                        }
                    }
                    catch
                    {
                        StrDebitAcc.Remove(StrDebitAcc.Length - 1, 1);
                    }
                }
            }
        }

        /// <summary>
        /// Shared by both detail grids. Escape leaves the detail view: AccountID goes back to 0,
        /// the filters are unlocked and cleared, and the summary row last opened is reselected in
        /// the grid that IsCreditAccount names. The summary grids keep the rows from their last
        /// search, and the search panel is enabled again.
        /// </summary>
        private void grdAccountDetail_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27)
            {
                if (OntheFly)
                {
                    OntheFly = false;
                    Close();
                }
                AccountID = 0;
                grdCreditAccountDetail.Visible = false;
                grdDebitAccountDetail.Visible = false;
                btnAddNew.Visible = false;
                panel1.Visible = false;
                txtTotalDbAmount.Visible = true;
                txtTotalCrAmount.Visible = true;
                cmbCitySearch.Enabled = true;
                cmbCitySearch.Text = "";
                cmbAccountName.Enabled = true;
                cmbUnderGroup.Enabled = true;
                cmbUnderGroup.SelectedIndex = -1;
                cmbAccountName.SelectedIndex = -1;
                StrCrDbAcc.Clear();
                grdCreditAccountDetail.ClearSelection();
                grdDebitAccountDetail.ClearSelection();
                grdDebitAccount.ClearSelection();
                grdCreditAccount.ClearSelection();
                if (IsCreditAccount)
                {
                    if (grdCreditAccount.Rows.Count > 0)
                    {
                        // The stored index is used only while it still falls inside the grid.
                        if (grdCreditAccount.Rows.Count > AccountIndex)
                        {
                            grdCreditAccount.Rows[AccountIndex].Selected = true;
                        }
                        grdCreditAccount.Focus();
                    }
                }
                else
                {
                    if (grdDebitAccount.Rows.Count > 0)
                    {
                        if (grdDebitAccount.Rows.Count > AccountIndex)
                        {
                            grdDebitAccount.Rows[AccountIndex].Selected = true;
                        }
                        grdDebitAccount.Focus();
                    }
                }
                pnlDetail.Enabled = true;
                return;
            }
            if (Char.IsLetter(e.KeyChar))
            {
                StrCrDbAcc.Append(e.KeyChar);

                for (int i = 0; i < grdCreditAccountDetail.Rows.Count; i++)
                {
                    try
                    {
                        if (grdCreditAccountDetail.Rows[i].Cells["gcSalaryHeadName"].Value.ToString().StartsWith(this.StrCrDbAcc.ToString(), true, System.Globalization.CultureInfo.InvariantCulture))
                        {
                            grdCreditAccountDetail.ClearSelection();
                            grdCreditAccountDetail.Rows[i].Cells["gcSalaryHeadName"].Selected = true;
                            break;
                        }
                    }
                    catch
                    {
                        StrCrDbAcc.Remove(StrCrDbAcc.Length - 1, 1);
                    }
                }
            }
        }

        /// <summary>
        /// Switches to the detail view for AccountID. The detail panel is laid over the credit
        /// summary grid, Add New appears beside Cancel, the transactions load and the search panel
        /// is disabled. The account, group and city filters are set to the chosen account and
        /// locked, so Print and Add New act on that account until Escape or Cancel unlocks them.
        /// </summary>
        private void grdCrDbAccountCellDoubleClick()
        {
            grdCreditAccountDetail.Visible = true;
            grdDebitAccountDetail.Visible = true;
            btnAddNew.Width = btnCancel.Width;
            btnAddNew.Top = btnCancel.Top;
            btnAddNew.Left = pnlMain.Left + 5;
            btnAddNew.Visible = true;
            panel1.Visible = true;
            txtTotalDbAmount.Visible = false;
            txtTotalCrAmount.Visible = false;
            panel1.Location = grdCreditAccount.Location;
            BindAccountDetail(AccountID);
            grdCreditAccountDetail.Focus();
            pnlDetail.Enabled = false;
            cmbAccountName.SelectedValue = AccountID;
            cmbAccountName.Enabled = false;
            cmbUnderGroup.SelectedValue = GroupID;
            cmbUnderGroup.Enabled = false;
            cmbCitySearch.Text = City;
            cmbCitySearch.Enabled = false;
        }

        /// <summary>
        /// Copies the account, group and city from the double-clicked row into the shared fields
        /// before opening the detail view.
        /// </summary>
        private void grdCreditAccount_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            AccountID = Convert.ToInt32(grdCreditAccount.Rows[e.RowIndex].Cells["gcCrAccID"].Value);
            AccountIndex = e.RowIndex;
            AccountName = grdCreditAccount.Rows[e.RowIndex].Cells["gcCreditAccount"].Value.ToString();
            GroupID = Convert.ToInt32(grdCreditAccount.Rows[e.RowIndex].Cells["gcCrGroupID"].Value);
            City = grdCreditAccount.Rows[e.RowIndex].Cells["gcCrCity"].Value.ToString();
            IsCreditAccount = true;
            grdCrDbAccountCellDoubleClick();
        }

        /// <summary>
        /// Same as the credit summary handler, reading the debit grid's own ID, group and city
        /// columns.
        /// </summary>
        private void grdDebitAccount_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            AccountID = Convert.ToInt32(grdDebitAccount.Rows[e.RowIndex].Cells["gcDbAccID"].Value);
            AccountIndex = e.RowIndex;
            AccountName = grdDebitAccount.Rows[e.RowIndex].Cells["gcDebitAccount"].Value.ToString();
            GroupID = Convert.ToInt32(grdDebitAccount.Rows[e.RowIndex].Cells["gcGroupID"].Value);
            City = grdDebitAccount.Rows[e.RowIndex].Cells["gcCity"].Value.ToString();
            IsCreditAccount = false;
            grdCrDbAccountCellDoubleClick();
        }

        /// <summary>
        /// Rebuilds the summaries only when both dates pass DateValidation; otherwise the grids
        /// keep their rows.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (DateValidation())
            {
                dtAccountDetail.Clear();
                dtCreditAccount.Clear();
                dtDebitAccount.Clear();
                BindGrid();
                grdDebitAccount.ClearSelection();
            }
        }

        /// <summary>
        /// Each date must lie within the financial year bounds, inclusive, compared including time
        /// of day. The From date is checked first. On failure the method shows a message, focuses
        /// the offending picker and returns false.
        /// </summary>
        private bool DateValidation()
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

        /// <summary>
        /// The detail view offers the account compact and account detail reports; the summary view
        /// offers the account summary menu. Either menu opens at the mouse pointer, also when
        /// Ctrl+P calls this handler.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (DateValidation())
            {
                if (grdCreditAccountDetail.Visible)
                {
                    cmPrint.Show(MousePosition);
                }
                else
                {
                    contextMenuStrip1.Show(MousePosition);
                }
            }
        }

        /// <summary>
        /// Opens the record behind a transaction row by its RefType. 13 opens frmCustomer2 with the
        /// row's RefID; 21 to 26 open frmBill with BillType equal to RefType; anything up to 5
        /// opens frmVoucher with the row's VouType; other types do nothing. The detail grids reload
        /// after each dialog. The row index is stored first so the caller can reselect it.
        /// </summary>
        private void grdAccountDetailCellDouleClick(int Index, Int64 RefID, int RefType, int VouType)
        {
            AccountDetailIndex = Index;
            if (RefType == 13)
            {
                frmCustomer2 objfrm = new frmCustomer2 { ID = Convert.ToInt32(RefID), OnTheFly = true };
                objfrm.ShowDialog();
                BindAccountDetail(AccountID);
            }
            else if (RefType == 21 || RefType == 22 || RefType == 23 || RefType == 24 || RefType == 25 ||RefType==26)
            {
                new frmBill { OntheFly = true, ID = RefID, BillType = (byte)RefType }.ShowDialog();
                BindAccountDetail(AccountID);
            }
            else if (RefType <= 5)
            {
                new frmVoucher { Type = (byte)VouType, ID = RefID, OnTheFly = true }.ShowDialog();
                BindAccountDetail(AccountID);
            }
        }

        /// <summary>
        /// A double-click on the image column gcDel deletes the row's record. Anywhere else opens
        /// the record, then reselects that row and gives the grid focus again. RefType is read from
        /// the clicked row and the other values from CurrentRow, which the double-click has already
        /// moved there.
        /// </summary>
        private void grdCreditAccountDetail_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            if (grdCreditAccountDetail.Columns[e.ColumnIndex].Name == "gcDel")
            {
                int RefType;
                long ID;
                int VouType;
                string Narration;
                DateTime ForTheMonth;
                RefType = Convert.ToByte(grdCreditAccountDetail.Rows[e.RowIndex].Cells["gcTransType"].Value);
                ID = Convert.ToInt64(grdCreditAccountDetail.CurrentRow.Cells["gcRefNo"].Value.ToString());
                VouType = Convert.ToInt32(grdCreditAccountDetail.CurrentRow.Cells["gcVouType"].Value.ToString());
                Narration = grdCreditAccountDetail.CurrentRow.Cells["gcNarration"].Value.ToString();
                ForTheMonth = Convert.ToDateTime(grdCreditAccountDetail.CurrentRow.Cells["gcForTheMonth"].Value.ToString());
                AccountDetailsDelete(RefType, ID, VouType, Narration, ForTheMonth);
            }
            else
            {
                Int64 RefID = Convert.ToInt64(grdCreditAccountDetail.Rows[e.RowIndex].Cells["gcRefNo"].Value);
                int RefType = Convert.ToInt32(grdCreditAccountDetail.Rows[e.RowIndex].Cells["gcTransType"].Value);
                int VouType = Convert.ToByte(grdCreditAccountDetail.Rows[e.RowIndex].Cells["gcVouType"].Value);
                grdAccountDetailCellDouleClick(e.RowIndex, RefID, RefType, VouType);
                grdCreditAccountDetail.ClearSelection();
                if (AccountDetailIndex < grdCreditAccountDetail.Rows.Count)
                    grdCreditAccountDetail.Rows[AccountDetailIndex].Selected = true;
                grdCreditAccountDetail.Focus();
            }
        }

        /// <summary>
        /// Mirror of the credit detail handler, reading the debit grid's gcR columns.
        /// </summary>
        private void grdDebitAccountDetail_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            if (grdDebitAccountDetail.Columns[e.ColumnIndex].Name == "gcRDel")
            {
                int RefType;
                long ID;
                int VouType;
                string Narration;
                DateTime ForTheMonth;
                RefType = Convert.ToByte(grdDebitAccountDetail.Rows[e.RowIndex].Cells["gcRTransType"].Value);
                ID = Convert.ToInt64(grdDebitAccountDetail.CurrentRow.Cells["gcRRefNo"].Value.ToString());
                VouType = Convert.ToInt32(grdDebitAccountDetail.CurrentRow.Cells["gcRVouType"].Value.ToString());
                Narration = grdDebitAccountDetail.CurrentRow.Cells["gcRNarration"].Value.ToString();
                ForTheMonth = Convert.ToDateTime(grdDebitAccountDetail.CurrentRow.Cells["gcRForTheMonth"].Value.ToString());
                AccountDetailsDelete(RefType, ID, VouType, Narration, ForTheMonth);
            }
            else
            {
                Int64 RefID = Convert.ToInt64(grdDebitAccountDetail.Rows[e.RowIndex].Cells["gcRRefNo"].Value);
                int RefType = Convert.ToInt32(grdDebitAccountDetail.Rows[e.RowIndex].Cells["gcRTransType"].Value);
                int VouType = Convert.ToByte(grdDebitAccountDetail.Rows[e.RowIndex].Cells["gcRVouType"].Value);
                grdAccountDetailCellDouleClick(e.RowIndex, RefID, RefType, VouType);
                grdDebitAccountDetail.ClearSelection();
                if (AccountDetailIndex < grdDebitAccountDetail.Rows.Count)
                    grdDebitAccountDetail.Rows[AccountDetailIndex].Selected = true;
                grdDebitAccountDetail.Focus();
            }
        }

        /// <summary>
        /// Deletes the record behind a detail row once the user answers Yes. For RefType 1 and 2
        /// the voucher is read first and refused when its IsEdit flag is false; if the lookup finds
        /// no row, deletion is still offered. RefType 21 to 26 delete a bill under the current
        /// user's name. Any other type deletes nothing.
        /// </summary>
        private void AccountDetailsDelete(int RefType, Int64 ID, int VouType, string Narration,DateTime ForTheMonth)
        {
            if (RefType == 1 || RefType == 2)//Voucher
            {
                Voucher v = new global::FentaNia.BLL.Voucher();
                DataSet ds1 = v.GetVoucherByID(ID, GV.CompanyID, GV.CompanyYearID, VouType, GV.CompAccID, GV.FinStartDate, GV.FinEndDate, GV.UserID);
                bool IsEdit = true;
                if (ds1.Tables[0].Rows.Count > 0)
                {
                    IsEdit = Convert.ToBoolean(ds1.Tables[0].Rows[0]["IsEdit"]);
                    if (!IsEdit)
                    {
                        MessageBox.Show("You can not delete this record.", GV.MsgTitle, MessageBoxButtons.OK);
                        return;
                    }
                }
                if (MessageBox.Show("Are you sure, you want to delete this record?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    v.DeleteVoucher(ID, Convert.ToByte(VouType), GV.CompanyYearID);
                    GV.IsChangeReceipt = true;
                    GV.IsChangePayment = true;
                    GV.IsChangeStock = true;
                }
            }
            else if (RefType == 21 || RefType == 22 || RefType == 23 || RefType == 24 || RefType == 25 || RefType == 26)
            {
                if (MessageBox.Show("Are you sure, you want to delete this record?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    new Bill().DeleteBill(ID,RefType,"",null,"","",null,0,GV.UserFullName,GV.CompanyID,false);
                }
            }
            // Whatever the outcome, including a No answer or an unsupported type, the summaries
            // and the detail grids reload so the balances show the current state.
            btnSearch_Click(null, null);
            BindAccountDetail(AccountID);
        }

        /// <summary>
        /// Right arrow moves to the debit grid and selects the row with the same index, or the
        /// first row when the debit grid is shorter.
        /// </summary>
        private void grdCreditAccount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Right)
            {
                grdDebitAccount.Focus();
                grdCreditAccount.ClearSelection();
                grdDebitAccount.ClearSelection();
                if (grdDebitAccount.Rows.Count > grdCreditAccount.CurrentRow.Index)
                {
                    grdDebitAccount.Rows[grdCreditAccount.CurrentRow.Index].Selected = true;
                }
                else
                {
                    if (grdDebitAccount.Rows.Count > 0)
                    {
                        grdDebitAccount.Rows[0].Selected = true;
                    }
                }
            }
        }

        /// <summary>
        /// Enter opens the detail view through the same path as a double-click, using the
        /// AccountID, GroupID and City fields as they stand. SuppressKeyPress keeps the grid from
        /// also moving down a row. Left arrow mirrors the credit grid's Right arrow.
        /// </summary>
        private void grdDebitAccount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                grdCrDbAccountCellDoubleClick();
                e.SuppressKeyPress = true;
            }
            if (e.KeyCode == Keys.Left)
            {
                grdCreditAccount.ClearSelection();
                grdDebitAccount.ClearSelection();
                if (grdCreditAccount.Rows.Count > grdDebitAccount.CurrentRow.Index)
                {
                    grdCreditAccount.Rows[grdDebitAccount.CurrentRow.Index].Selected = true;
                }
                else
                {
                    if (grdCreditAccount.Rows.Count > 0)
                    {
                        grdCreditAccount.Rows[0].Selected = true;
                    }
                }
                grdCreditAccount.Focus();
                grdDebitAccount.EndEdit();
            }
        }

        /// <summary>
        /// Enter opens the current row's record the same way a double-click does. Suppressing the
        /// key press stops the grid from moving to the next row first.
        /// </summary>
        private void grdCreditAccountDetail_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Int64 RefID = Convert.ToInt64(grdCreditAccountDetail.CurrentRow.Cells["gcRefNo"].Value);
                int RefType = Convert.ToInt32(grdCreditAccountDetail.CurrentRow.Cells["gcTransType"].Value);
                int VouType = Convert.ToByte(grdCreditAccountDetail.CurrentRow.Cells["gcVouType"].Value);
                grdAccountDetailCellDouleClick(grdCreditAccountDetail.CurrentRow.Index, RefID, RefType, VouType);
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Same Enter handling for the debit detail grid, reading its gcR columns.
        /// </summary>
        private void grdDebitAccountDetail_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Int64 RefID = Convert.ToInt64(grdDebitAccountDetail.CurrentRow.Cells["gcRRefNo"].Value);
                int RefType = Convert.ToInt32(grdDebitAccountDetail.CurrentRow.Cells["gcRTransType"].Value);
                int VouType = Convert.ToByte(grdDebitAccountDetail.CurrentRow.Cells["gcRVouType"].Value);
                grdAccountDetailCellDouleClick(grdDebitAccountDetail.CurrentRow.Index, RefID, RefType, VouType);
                e.SuppressKeyPress = true;
            }
        }

        private void grdCreditAccount_SelectionChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Toggling Show All Account rebuilds the summaries with the current filters, without
        /// running DateValidation.
        /// </summary>
        private void chkSawAllAccount_CheckedChanged(object sender, EventArgs e)
        {
            BindGrid();
        }

        /// <summary>
        /// Account compact report for AccountID, with the time cut from both dates.
        /// </summary>
        private void cmPrintAll_Click(object sender, EventArgs e)
        {
            new frmEACRptAccSummary
            {
                ShowOnlyReport = true,
                AccountID = Convert.ToInt32(AccountID),
                FromDate = this.dtFromDate.Value.Date,
                ToDate = this.dtToDate.Value.Date
            }.ShowDialog();
        }

        /// <summary>
        /// Account detail report for the same account and date-only range.
        /// </summary>
        private void cmPrintThisKOT_Click(object sender, EventArgs e)
        {
            frmEACRptAccDetails frm = new frmEACRptAccDetails
            {
                ShowOnlyReport = true,
                AccountID = Convert.ToInt32(AccountID),
                FromDate = this.dtFromDate.Value.Date,
                ToDate = this.dtToDate.Value.Date
            };
            frm.ShowDialog();
        }

        /// <summary>
        /// Wired to the Leave event of both date pickers, so a date outside the year is flagged as
        /// soon as focus leaves.
        /// </summary>
        private void dtFromDate_Leave(object sender, EventArgs e)
        {
            DateValidation();
        }

        /// <summary>
        /// The account summary report receives dsPrint's first table, so it prints the same
        /// balances as the grids. It also gets the Show All flag and the account filter, which is 0
        /// when none is chosen. The three summary items differ only in ReportType: this one sends
        /// "2", Only Jama "0", Only Udhar "1". They rely on BindGrid having run, so that dsPrint
        /// holds a table.
        /// </summary>
        private void allToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new frmEACRptAccountStatus
            {
                ShowOnlyReport = true,
                ShowAllAccounts = chkSawAllAccount.Checked,
                AccountID = Convert.ToInt32(cmbAccountName.SelectedIndex<0?0:cmbAccountName.SelectedValue),
                FromDate = dtFromDate.Value,
                ToDate = dtToDate.Value,
                AccountName = cmbAccountName.Text,
                ReportType = "2",
                dt=dsPrint.Tables[0]
            }.ShowDialog();       
        }

        private void onlyJamaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new frmEACRptAccountStatus
            {
                ShowOnlyReport = true,
                ShowAllAccounts = chkSawAllAccount.Checked,
                AccountID = Convert.ToInt32(cmbAccountName.SelectedIndex<0?0:cmbAccountName.SelectedValue),
                FromDate = dtFromDate.Value,
                ToDate = dtToDate.Value,
                AccountName = cmbAccountName.Text,
                ReportType = "0",
                dt = dsPrint.Tables[0]
            }.ShowDialog(); 
        }

        private void onlyUdharToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new frmEACRptAccountStatus
            {
                ShowOnlyReport = true,
                ShowAllAccounts = chkSawAllAccount.Checked,
                AccountID = Convert.ToInt32(cmbAccountName.SelectedIndex < 0 ? 0 : cmbAccountName.SelectedValue),
                FromDate = dtFromDate.Value,
                ToDate = dtToDate.Value,
                AccountName = cmbAccountName.Text,
                ReportType = "1",
                dt = dsPrint.Tables[0]
            }.ShowDialog();
        }

        private void billToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataView dv = new DataView(GM.GetCustomerListByGroupID("33,34,42,44"));    
                btnSearch_Click(null, null);
                BindAccountDetail(AccountID);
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

        private void purchaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataView dv = new DataView(GV.dsInitial.Tables[0]);
                dv.RowFilter = "(AccountID=" + AccountID + ")";
                btnSearch_Click(null, null);
                BindAccountDetail(AccountID);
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
        /// Opens a new payment voucher (type 1) preset to AccountID. Afterwards the summaries are
        /// searched again and the detail grids reloaded, so the new entry shows; this refresh runs
        /// however the dialog was closed.
        /// </summary>
        private void paymentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
               new frmVoucher { Type = 1, AccountID = AccountID, OnTheFlyAdd = true}.ShowDialog();
                btnSearch_Click(null, null);
                BindAccountDetail(AccountID);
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
        /// Same as the payment item, but it opens a receipt voucher (type 2).
        /// </summary>
        private void receiptToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                new frmVoucher { Type = 2, AccountID = AccountID, OnTheFlyAdd = true}.ShowDialog();
                btnSearch_Click(null, null);
                BindAccountDetail(AccountID);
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
        /// Moving focus off Search lands on the debit summary grid rather than the next control in
        /// tab order.
        /// </summary>
        private void btnSearch_Leave(object sender, EventArgs e)
        {
            grdDebitAccount.Focus();
        }

        private void grdCreditAccountDetail_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void cmbCitySearch_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void accountTriToolStripMenuItem_Click(object sender, EventArgs e)
        {
          
        }

    }
}
