/*
 * Shows account balances for a date range and lets the user drill into one account's transactions.
 * BindGrid asks EAAccountDetails for balances filtered by account and group, then splits the rows
 * into a credit grid and a debit grid, with debit amounts negated. Double-clicking a row or
 * pressing Enter on it calls BindAccountDetail, which fills grdAccountDetail on panel1 and its
 * total labels. From that grid, a row opens the matching voucher, invoice, purchase or account
 * form as a dialog, after which both views are re-queried. AccountID, IsCreditAccount and
 * AccountIndex carry the open account between drilling in, re-querying and pressing Escape to
 * return.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using System.Data;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using FentaNia.LanvaRio.Account.Report;
using FentaNia.LanvaRio.Reports;
namespace FentaNia.LanvaRio
{
    public partial class frmEAAccountDetail : Form
    {
        /// <summary>
        /// Type-ahead buffer for the credit grid: each typed letter is appended and rows are
        /// matched against the whole buffer until Escape clears it.
        /// </summary>
        StringBuilder StrCreditAcc = new StringBuilder();
        StringBuilder StrDebitAcc = new StringBuilder();
        /// <summary>
        /// Type-ahead buffer used by the detail grid's KeyPress handler, cleared on Escape there.
        /// </summary>
        StringBuilder StrCrDbAcc = new StringBuilder();
        
        bool[] AddEditDeleteView = new bool[4];
        /// <summary>
        /// Filled from the page's user rights by EnableDisableButtons and passed to every
        /// FormNavigation.EnableEditing call; it holds four entries, so a longer rights array would
        /// overflow it.
        /// </summary>
        bool[] ButtonUserRights = new bool[4];
        bool isToEdit = false;
        /// <summary>
        /// Gets its columns once in MakeAccountDetailTable and is cleared before searches and
        /// detail loads; grdAccountDetail itself is bound to dsDetail.Tables[0].
        /// </summary>
        DataTable dtAccountDetail = new DataTable();
        /// <summary>
        /// Rebuilt row by row in BindGrid from dsMain and bound to grdCreditAccount; its column
        /// names match the grid's DataPropertyName values.
        /// </summary>
        DataTable dtCreditAccount = new DataTable();
        DataTable dtDebitAccount = new DataTable();
        /// <summary>
        /// Result of the last GetAccountByAccID call: table 0 feeds the detail grid and an optional
        /// table 1 row holds CrTotal, DbTotal and GrandTotal.
        /// </summary>
        DataSet dsDetail = new DataSet();
        /// <summary>
        /// Last account balance list; btnPrint_Click hands its first table to the status report, so
        /// BindGrid must have run first, which Load ensures through btnAddNew_Click.
        /// </summary>
        DataSet dsMain = new DataSet();
        public string AccountName="";
        /// <summary>
        /// When a caller sets this before showing the form, btnAddNew_Click preselects AccountID in
        /// the account combo and runs a search.
        /// </summary>
        public bool OntheFly;
        /// <summary>
        /// Starts as the caller's account for on-the-fly opening, then is overwritten by each row
        /// drill-in; detail reloads and both context-menu reports read it.
        /// </summary>
        public int  AccountID;
        /// <summary>
        /// Records which balance grid the open detail came from, so Escape in the detail grid
        /// returns focus and selection there.
        /// </summary>
        public bool IsCreditAccount;
        /// <summary>
        /// Row index in the source balance grid, reselected on Escape if that grid still has that
        /// many rows.
        /// </summary>
        int AccountIndex;
        /// <summary>
        /// Detail row reselected after a source form closes and the detail is reloaded.
        /// </summary>
        int AccountDetailIndex;
        /// <summary>
        /// Set by BindGrid from cmbUnderGroup, or 0 when no group is selected.
        /// </summary>
        public int GroupID;
        public frmEAAccountDetail()
        {
            InitializeComponent();
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Order matters here: rights are applied first, the empty tables get their columns before
        /// btnAddNew_Click runs BindGrid, and the dates are set so the first query covers the
        /// company year.
        /// </summary>
        private void frmEAAccountDetailMaster_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                FormBgSettings.SetBg(this, "Account Detail", EAUserMgmt.GetUserRightsforPage(GV.UserRights, 62));
                EnableDisableButtons(UserRightsMgmt.UserRights(EAUserMgmt.GetUserRightsforPage(GV.UserRights, 62)));
                FormNavigation.EnableEditing(this, false, ButtonUserRights);

                this.KeyPreview = true;

                // pnlSearch is hidden, so pnlMain grows by its height and moves up to take its
                // place.
                pnlMain.Height = pnlMain.Height + pnlSearch.Height;
                pnlMain.Top = pnlSearch.Top;

                grdAccountDetail.Visible = false;
                panel1.Visible = false;
                // Columns are added only here; BindGrid and searches clear rows only, and adding
                // the same columns a second time would throw a duplicate-column error.
                MakeAccountDetailTable();
                MakeDebitAccount();
                MakeCreditAccount();
                FormNavigation.EnableEditing(this, false, ButtonUserRights);

                // The range is the company's financial year, which also keeps the first
                // DateValidation call from failing.
                dtFromDate.Value = GV.CompanyYearStartDate.Date;
                dtToDate.Value = GV.CompanyYearEndDate;
                btnAddNew_Click(sender, e);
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
        /// Copies each rights flag into ButtonUserRights by index.
        /// </summary>
        void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
                ButtonUserRights[i] = buttonEnable[i];
        }
        /// <summary>
        /// The first Cancel closes an open detail panel and re-enables the filter panel; Cancel
        /// with no detail open closes the form.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (panel1.Visible==true)
            {
                panel1.Visible = false;
                pnlDetail.Enabled = true;
            }
            else
                this.Close();
        }

        /// <summary>
        /// Runs auto-complete only when the combo has text, so clearing the box doesn't trigger a
        /// lookup.
        /// </summary>
        private void Combo_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
                ComboUtils.AutoCompleteCombo(((ComboBox)sender), e);
        }

        /// <summary>
        /// Non-empty text that doesn't match a list item shows a message and puts focus back, so
        /// the user can leave only with a valid item or an empty box.
        /// </summary>
        private void Combo_Leave(object sender, EventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                if (!ComboUtils.CanAutoCompleteCombo((ComboBox)sender))
                {
                    MessageBox.Show("Please Select From List", GV.MsgTitle, MessageBoxButtons.OK);
                    ((ComboBox)sender).Focus();
                }
            }
        }

        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            FormBgSettings.SetMandatoryFields(this, e);
        }

        void SaveData()
        {
           
        }
        bool ValidateData()
        {
            return true;
        }
        /// <summary>
        /// Fills the account combo with AccountName/AccountID and the group combo with a copy of
        /// the group list, GrpName/GrpID; the leading true argument is passed to both fills alike.
        /// </summary>
        void FillCombo()
        {
            ComboUtils.FillComboBox(cmbAccountName, new EAAccounts().GetAccountList(2, 0, GV.CompanyID), true, "AccountName", "AccountID");

            DataTable dtGroup = EAGM.GetAccountGroupList();
            ComboUtils.FillComboBox(cmbUnderGroup, dtGroup.Copy(), true, "GrpName", "GrpID");
        }
        /// <summary>
        /// Resets the form for a fresh query and is also run once from Load. On that first run
        /// BindGrid executes before FillCombo, so both combos are empty, their SelectedIndex is -1,
        /// and the query uses account 0 and group 0.
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                //Clear Controls
                FormNavigation.ClearControls(pnlMain.Controls);

                //Enable Controls
                FormNavigation.EnableEditing(this, true, ButtonUserRights);

                //Others
                grdAccountDetail.Visible = false;
                panel1.Visible = false;

                dtAccountDetail.Clear();
                BindGrid();
                grdCreditAccount.Focus();
                this.FillCombo();

                // Runs only after FillCombo, because the account must be in the list before
                // SelectedValue can select it; the search then re-queries for that one account.
                if (OntheFly)
                {
                    this.cmbAccountName.SelectedValue = this.AccountID;
                    this.btnSearch_Click(null, null);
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
        /// KeyPreview lets the form see keys before controls. Alt+A, Alt+E, Alt+F and Escape act
        /// only while pnlSearch is exactly 27 pixels high and the matching button is enabled.
        /// Escape closes the form only while the detail grid is hidden, because the detail grid's
        /// own KeyPress handles Escape when it is shown.
        /// </summary>
        private void frmEAAccountDetail_KeyDown(object sender, KeyEventArgs e)
        {
            if (pnlSearch.Height == 27)
            {
                if (e.Alt && e.KeyCode == Keys.A)
                {
                    if (btnAddNew.Enabled)
                    {
                        btnAddNew_Click(sender, e);
                        return;
                    }
                }

                if (e.Alt && e.KeyCode == Keys.E)
                {
                    if (btnExit.Enabled)
                    {
                        imgClose_Click(sender, e);
                        return;
                    }
                }

                if (e.Alt && e.KeyCode == Keys.F)
                {
                    if (btnSearch.Enabled)
                    {
                        this.btnSearch_Click(sender, e);
                        return;
                    }
                }

                if (e.KeyCode == Keys.Escape)
                {
                    if (btnCancel.Enabled)
                    {
                        if (!this.grdAccountDetail.Visible)
                            imgClose_Click(sender, e);
                    }
                }
            }
        }

        /// <summary>
        /// Columns match the credit grid's ACCOUNTID, ACCOUNTNAME and CrAmount bindings; the grid's
        /// CUSTCATID column has no source column here and stays empty.
        /// </summary>
        void MakeCreditAccount()
        {
            dtCreditAccount.Columns.Add("ACCOUNTID", typeof(int));
            dtCreditAccount.Columns.Add("ACCOUNTNAME");
            dtCreditAccount.Columns.Add("CrAmount",typeof(decimal));

        }

        void MakeDebitAccount()
        {
            dtDebitAccount.Columns.Add("ACCOUNTID", typeof(int));
            dtDebitAccount.Columns.Add("ACCOUNTNAME");
            dtDebitAccount.Columns.Add("DbAmount", typeof(decimal));
        }
        /// <summary>
        /// Rebuilds both balance grids from a fresh query. The end date is widened to the last
        /// second of its day, so a To date of 31/03 becomes 31/03 23:59:59 and that whole day is
        /// included. An account or group combo with nothing selected sends 0.
        /// </summary>
        void BindGrid()

        {
            dtCreditAccount.Rows.Clear();
            dtDebitAccount.Rows.Clear();

            EAAccountDetails bll = new EAAccountDetails();
            GroupID = Convert.ToInt32(cmbUnderGroup.SelectedIndex >= 0 ? cmbUnderGroup.SelectedValue : 0);
            this.dsMain = bll.GetAccountList(dtFromDate.Value.Date, dtToDate.Value.Date.AddDays(1).AddSeconds(-1), Convert.ToInt32(cmbAccountName.SelectedIndex>=0 ? cmbAccountName.SelectedValue : 0), GroupID, GV.CompanyID, GV.CompanyYearID);

             // With Show All checked, zero balances go to the credit grid (>= 0); otherwise they
             // are dropped (> 0). For amounts 150, 0 and -40, Show All gives credit rows 150 and 0
             // and debit row 40; unchecked gives credit 150 and debit 40.
             if(chkSawAllAccount.Checked == true)
             {
                 for(int i=0;i<dsMain.Tables[0].Rows.Count;i++)
                 {
                     if (Convert.ToDecimal(dsMain.Tables[0].Rows[i]["Amount"]) >= 0)
                     {
                         DataRow dtRow = dtCreditAccount.NewRow();

                         dtRow["ACCOUNTID"] = dsMain.Tables[0].Rows[i]["ACCOUNTID"];
                         dtRow["ACCOUNTNAME"] = dsMain.Tables[0].Rows[i]["ACCOUNTNAME"];
                         dtRow["CrAmount"] = dsMain.Tables[0].Rows[i]["Amount"];
                         dtCreditAccount.Rows.Add(dtRow);
                     }
                     else if (Convert.ToDecimal(dsMain.Tables[0].Rows[i]["Amount"]) < 0)
                     {
                         DataRow dtRow = dtDebitAccount.NewRow();
                         dtRow["ACCOUNTID"] = dsMain.Tables[0].Rows[i]["ACCOUNTID"];
                         dtRow["ACCOUNTNAME"] = dsMain.Tables[0].Rows[i]["ACCOUNTNAME"];
                         // Negative amounts are flipped so the debit grid shows positive values,
                         // as in -40 becoming 40.
                         dtRow["DbAmount"] = Convert.ToDecimal(dsMain.Tables[0].Rows[i]["Amount"]) * -1;
                         dtDebitAccount.Rows.Add(dtRow);
                     }
                 }
             }
            else
             {
                 for (int i = 0; i < dsMain.Tables[0].Rows.Count; i++)
                 {
                     if (Convert.ToDecimal(dsMain.Tables[0].Rows[i]["Amount"]) > 0)
                     {
                         DataRow dtRow = dtCreditAccount.NewRow();
                         dtRow["ACCOUNTID"] = dsMain.Tables[0].Rows[i]["ACCOUNTID"];
                         dtRow["ACCOUNTNAME"] = dsMain.Tables[0].Rows[i]["ACCOUNTNAME"];
                         dtRow["CrAmount"] = dsMain.Tables[0].Rows[i]["Amount"];
                         dtCreditAccount.Rows.Add(dtRow);
                     }
                     else if (Convert.ToDecimal(dsMain.Tables[0].Rows[i]["Amount"]) < 0)
                     {
                         DataRow dtRow = dtDebitAccount.NewRow();
                         dtRow["ACCOUNTID"] = dsMain.Tables[0].Rows[i]["ACCOUNTID"];
                         dtRow["ACCOUNTNAME"] = dsMain.Tables[0].Rows[i]["ACCOUNTNAME"];
                         dtRow["DbAmount"] = Convert.ToDecimal(dsMain.Tables[0].Rows[i]["Amount"]) * -1;
                         dtDebitAccount.Rows.Add(dtRow);
                     }

                 }
             }

            // The same table instances are rebound each time, so the grids show the rows just
            // rebuilt.
            grdCreditAccount.DataSource = dtCreditAccount;
            grdDebitAccount.DataSource = dtDebitAccount;

            grdDebitAccount.ClearSelection();
        }
        /// <summary>
        /// Loads account i's transactions for the same widened date range and binds table 0 to the
        /// detail grid. Totals are written only when the result has exactly two tables and the
        /// second has a row; otherwise the labels keep their previous text.
        /// </summary>
        void BindAccountDetail(int i)
        {
            dtAccountDetail.Clear();
            dsDetail = new EAAccountDetails().GetAccountByAccID(this.dtFromDate.Value.Date, this.dtToDate.Value.Date.AddDays(1).AddSeconds(-1), i, GV.CompanyID, GV.CompanyYearID);

            if (dsDetail.Tables.Count > 0)

                grdAccountDetail.DataSource = dsDetail.Tables[0];

            if (dsDetail.Tables.Count == 2)
            {
                if (dsDetail.Tables[1].Rows.Count > 0)
                {
                    // Moves the Total row 5 pixels below the detail grid's bottom and the Grand
                    // Total row directly beneath it, so the labels follow the grid's size.
                    this.lblDbTotal.Top = this.lblCrTotal.Top = this.label2.Top = this.grdAccountDetail.Bottom + 5;
                    this.label1.Top = this.lblGrandTotal.Top = this.lblDbTotal.Bottom;
                    this.lblCrTotal.Text = dsDetail.Tables[1].Rows[0]["CrTotal"].ToString();
                    this.lblDbTotal.Text = dsDetail.Tables[1].Rows[0]["DbTotal"].ToString();
                    // The sign picks the suffix: a GrandTotal of 300 shows "300 Cr", 0 shows "0
                    // Cr", and -250 is negated to show "250 Db".
                    if (Convert.ToDecimal(dsDetail.Tables[1].Rows[0]["GrandTotal"]) >= 0)
                    {
                        this.lblGrandTotal.Text = dsDetail.Tables[1].Rows[0]["GrandTotal"].ToString() + " Cr";
                    }
                    else
                        this.lblGrandTotal.Text = (Convert.ToDecimal(dsDetail.Tables[1].Rows[0]["GrandTotal"]) * -1).ToString() + " Db";

                }
            }
        }
        void MakeAccountDetailTable()
        {
            dtAccountDetail.Columns.Add("ACCOUNTID", typeof(long));
            dtAccountDetail.Columns.Add("ForTheMonth", typeof(DateTime));
            dtAccountDetail.Columns.Add("SalaryHeadName");
            dtAccountDetail.Columns.Add("CrAmount", typeof(decimal));
            dtAccountDetail.Columns.Add("DbAmount", typeof(decimal));
        }

        /// <summary>
        /// KeyPress char 27 is Escape: it hides the detail panel, empties the buffer and clears the
        /// selection. A letter extends the buffer and selects the first row whose account name
        /// starts with it, ignoring case in the invariant culture. Typing "c" then "a" looks for
        /// names starting with "ca".
        /// </summary>
        private void grdCreditAccount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27)
            {
                grdAccountDetail.Visible = false;
                panel1.Visible = false;
                StrCreditAcc.Clear();
                grdCreditAccount.ClearSelection();
            }
            if (Char.IsLetter(e.KeyChar))
            {
                StrCreditAcc.Append(e.KeyChar);

                for (int i = 0; i < grdCreditAccount.Rows.Count; i++)
                    try
                    {
                        if (grdCreditAccount.Rows[i].Cells["gcCreditAccount"].Value.ToString().StartsWith(StrCreditAcc.ToString(), true, System.Globalization.CultureInfo.InvariantCulture))
                        {
                            grdCreditAccount.ClearSelection();
                            grdCreditAccount.Rows[i].Cells["gcCreditAccount"].Selected = true;
                            break;
                        }
                    }
                    catch
                    {
                        // When reading a row's name throws, the last typed letter is dropped from
                        // the buffer and the scan goes on with the shorter prefix.
                        StrCreditAcc.Remove(StrCreditAcc.Length - 1, 1);
                    }
            }
        }

        /// <summary>
        /// Mirrors the credit grid's type-ahead for the debit grid, using StrDebitAcc and the
        /// gcDebitAccount column.
        /// </summary>
        private void grdDebitAccount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27)
            {
                grdAccountDetail.Visible = false;
                panel1.Visible = false;
                StrDebitAcc.Clear();
                grdDebitAccount.ClearSelection();
            }
            if (Char.IsLetter(e.KeyChar))
            {
                StrDebitAcc.Append(e.KeyChar);

                for (int i = 0; i < grdDebitAccount.Rows.Count; i++)
                    try
                    {
                        if (grdDebitAccount.Rows[i].Cells["gcDebitAccount"].Value.ToString().StartsWith(StrDebitAcc.ToString(), true, System.Globalization.CultureInfo.InvariantCulture))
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

        private void grdAccountDetail_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Escape here backs out of the detail view. It reselects row AccountIndex in whichever
            // grid IsCreditAccount names, checking the row count first because a re-query may have
            // shortened that grid, then re-enables the filter panel.
            if (e.KeyChar == 27)
            {
                grdAccountDetail.Visible = false;
                panel1.Visible = false;
                StrCrDbAcc.Clear();
                grdAccountDetail.ClearSelection();
                grdDebitAccount.ClearSelection();
                grdCreditAccount.ClearSelection();
                if (IsCreditAccount == true)
                {
                    if (grdCreditAccount.Rows.Count > 0)
                    {
                        if (grdCreditAccount.Rows.Count > AccountIndex)
                            grdCreditAccount.Rows[AccountIndex].Selected = true;
                        grdCreditAccount.Focus();
                    }
                }
                else
                {
                    if (grdDebitAccount.Rows.Count > 0)
                    {
                        if (grdDebitAccount.Rows.Count > AccountIndex)
                            grdDebitAccount.Rows[AccountIndex].Selected = true;

                        grdDebitAccount.Focus();
                    }
                }
                this.pnlDetail.Enabled = true;
            }
            if (Char.IsLetter(e.KeyChar))
            {
                StrCrDbAcc.Append(e.KeyChar);

                for (int i = 0; i < grdAccountDetail.Rows.Count; i++)
                    try
                    {
                        if (grdAccountDetail.Rows[i].Cells["gcSalaryHeadName"].Value.ToString().StartsWith(StrCrDbAcc.ToString(), true, System.Globalization.CultureInfo.InvariantCulture))
                        {
                            grdAccountDetail.ClearSelection();
                            grdAccountDetail.Rows[i].Cells["gcSalaryHeadName"].Selected = true;
                            break;
                        }
                    }
                    catch
                    {
                        StrCrDbAcc.Remove(StrCrDbAcc.Length - 1, 1);
                    }
            }
        }

        /// <summary>
        /// AccountID is read from the hidden gcCrAccID column before BindAccountDetail uses it.
        /// IsCreditAccount and AccountIndex are saved so Escape can return here, and pnlDetail is
        /// disabled so the filters can't change while a detail is open.
        /// </summary>
        void grdCreditAccountCellDoubleClick(int Index)
        {
            grdAccountDetail.Visible = true;
            panel1.Visible = true;
            // Places the detail panel over the credit grid's position.
            panel1.Location = this.grdCreditAccount.Location;
            this.AccountID = Convert.ToInt32((grdCreditAccount.Rows[Index]).Cells["gcCrAccID"].Value);
            BindAccountDetail(this.AccountID);
            this.AccountName = (grdCreditAccount.Rows[Index]).Cells["gcCreditAccount"].Value.ToString();
            grdAccountDetail.Focus();
            IsCreditAccount = true;
            AccountIndex = Index;
            this.pnlDetail.Enabled = false;
        }

        /// <summary>
        /// Works like the credit version, reading gcDbAccID and gcDebitAccount. panel1 is not
        /// repositioned here, so it keeps whatever location it last had.
        /// </summary>
        void grdDebitAccountCellDoubleClick(int Index)
        {
            grdAccountDetail.Visible = true;
            panel1.Visible = true;

            this.AccountID = Convert.ToInt32((grdDebitAccount.Rows[Index]).Cells["gcDbAccID"].Value);
            BindAccountDetail(this.AccountID);
            this.AccountName = (grdDebitAccount.Rows[Index]).Cells["gcDebitAccount"].Value.ToString();
            grdAccountDetail.Focus();
            IsCreditAccount = false;
            AccountIndex = Index;
            this.pnlDetail.Enabled = false;
        }
        private void grdCreditAccount_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the column header, which has no account.
            if (e.RowIndex < 0)
                return;
            grdCreditAccountCellDoubleClick(e.RowIndex);
        }

        private void grdDebitAccount_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            grdDebitAccountCellDoubleClick(e.RowIndex);
        }
        /// <summary>
        /// Called with null arguments after on-the-fly opening and after source forms close. An
        /// invalid date range leaves the grids unchanged.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (DateValidation() == true)
            {
                dtAccountDetail.Clear();
                dtCreditAccount.Clear();
                dtDebitAccount.Clear();
                BindGrid();
                this.grdDebitAccount.ClearSelection();

            }
        }

        /// <summary>
        /// Both dates must fall within the company's financial year, bounds included, comparing
        /// full date-time values. The From date is checked first, so each call shows at most one
        /// message and focuses the offending picker.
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
        /// While a detail is open, the context menu at the mouse offers the two reports for
        /// AccountID. Otherwise the status report receives the current filters and dsMain's first
        /// table, with account 0 when none is selected.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {

            if (DateValidation() == true)
            {
                if (this.grdAccountDetail.Visible == true)
                {
                    
                    cmPrint.Show(MousePosition);
                    return;
                }
                frmEARptAccountStatus frm = new frmEARptAccountStatus();
                frm.ShowOnlyReport = true;

                frm.ShowAllAccounts = this.chkSawAllAccount.Checked;
                frm.AccountID = Convert.ToInt32(this.cmbAccountName.SelectedIndex < 0 ? 0 : this.cmbAccountName.SelectedValue);
                frm.FromDate = this.dtFromDate.Value;
                frm.ToDate = this.dtToDate.Value;
                frm.AccountName = this.cmbAccountName.Text;
                frm.dt = this.dsMain.Tables[0];
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Chooses a form by the row's TransType: 8 opens the invoice form, reading InvoiceType
        /// from the invoice's first row; 15 opens the GST purchase form; 13 opens the account form,
        /// with AccFlag taken from AccountType; and any value up to 5 opens the voucher form, with
        /// its VouType. Other values open nothing. Convert.ToByte throws for values outside 0 to
        /// 255.
        /// </summary>
        void grdAccountDetailCellDouleClick(int Index)
        {
            AccountDetailIndex = Index;
            if (Convert.ToByte(grdAccountDetail.Rows[Index].Cells["gcTransType"].Value) == 8)
            {
                frmEAInvoice frm = new frmEAInvoice();
                frm.ID = Convert.ToInt64(grdAccountDetail.Rows[Index].Cells["gcRefNo"].Value);
                DataSet ds = new EAInvoice().GetInvoiceByID(frm.ID);
                frm.InvoiceType = Convert.ToInt32(ds.Tables[0].Rows[0]["InvoiceType"]);
                frm.OnTheFly = true;
                frm.ShowDialog();
                // The dialog may have changed amounts, so the balance grids are rebuilt and then
                // the open account's detail is reloaded.
                btnSearch_Click(null,null);
                BindAccountDetail(this.AccountID);

            }
            else if (Convert.ToByte(grdAccountDetail.Rows[Index].Cells["gcTransType"].Value) == 15)
            {
                FentaNia.LanvaRio.EasyAccount.frmEAGSTPurchase frm = new EasyAccount.frmEAGSTPurchase();
                frm.ID = Convert.ToInt64(grdAccountDetail.Rows[Index].Cells["gcRefNo"].Value);
                frm.OnTheFly = true;
                frm.ShowDialog();
                btnSearch_Click(null, null);
                BindAccountDetail(this.AccountID);

            }
            else if (Convert.ToByte(grdAccountDetail.Rows[Index].Cells["gcTransType"].Value) == 13)
            {
                frmEAAccounts frm = new frmEAAccounts();
                frm.AccID = Convert.ToInt32(grdAccountDetail.Rows[Index].Cells["gcRefNo"].Value);
                DataTable dt = new EAAccounts().GetAccountByID(frm.AccID, GV.CompanyYearID, GV.CompanyID);
                frm.AccFlag = Convert.ToInt32(dt.Rows[0]["AccountType"]);
                frm.OnTheFlyUP = true;
                frm.ShowDialog();
                btnSearch_Click(null, null);
                BindAccountDetail(this.AccountID);
            }
           else if (Convert.ToByte(grdAccountDetail.Rows[Index].Cells["gcTransType"].Value) <= 5)
            {
                frmEAVoucher frm = new frmEAVoucher();
                frm.Type = Convert.ToByte(grdAccountDetail.Rows[Index].Cells["gcVouType"].Value);
                frm.ID = Convert.ToInt64(grdAccountDetail.Rows[Index].Cells["gcRefNo"].Value);
                frm.OnTheFly = true;
                frm.ShowDialog();
                btnSearch_Click(null,null);
                BindAccountDetail(this.AccountID);
            }
            this.grdAccountDetail.ClearSelection();
            // The reload can return fewer rows, so the saved index is reselected only if it still
            // exists.
            if (AccountDetailIndex < this.grdAccountDetail.Rows.Count)
                this.grdAccountDetail.Rows[AccountDetailIndex].Selected = true;
            this.grdAccountDetail.Focus();
        }

        private void grdAccountDetail_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            grdAccountDetailCellDouleClick(e.RowIndex);
        }

        /// <summary>
        /// Enter drills into the current row and is suppressed, which keeps the grid from moving to
        /// the next row. The Right arrow moves to the debit grid on the same row index, or to its
        /// first row if the debit grid is shorter: from credit row 5 with three debit rows, debit
        /// row 0 is selected.
        /// </summary>
        private void grdCreditAccount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (grdCreditAccount.CurrentRow != null)
                    grdCreditAccountCellDoubleClick(Convert.ToInt32(grdCreditAccount.CurrentRow.Index));
                e.SuppressKeyPress = true;
            }
            if (e.KeyCode == Keys.Right)
            {
                grdDebitAccount.Focus();

                grdCreditAccount.ClearSelection();
                grdDebitAccount.ClearSelection();

                if (grdDebitAccount.Rows.Count > grdCreditAccount.CurrentRow.Index)
                {
                    grdDebitAccount.Rows[grdCreditAccount.CurrentRow.Index].Selected = true;
                }
                else if (grdDebitAccount.Rows.Count > 0)
                {
                    grdDebitAccount.Rows[0].Selected = true;
                }
            }
        }

        /// <summary>
        /// Mirrors the credit grid: Enter drills in, and the Left arrow selects the same row index
        /// in the credit grid, or its first row if that grid is shorter, before moving focus there.
        /// </summary>
        private void grdDebitAccount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (grdDebitAccount.CurrentRow != null)
                    grdDebitAccountCellDoubleClick(Convert.ToInt32(grdDebitAccount.CurrentRow.Index));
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
                else if (grdCreditAccount.Rows.Count > 0)
                {
                    grdCreditAccount.Rows[0].Selected = true;
                }
                grdCreditAccount.Focus();
                grdDebitAccount.EndEdit();
            }
        }

        /// <summary>
        /// Enter opens the source form for the current detail row, just as a double-click does, and
        /// is suppressed.
        /// </summary>
        private void grdAccountDetail_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (grdAccountDetail.CurrentRow != null)
                    grdAccountDetailCellDouleClick(grdAccountDetail.CurrentRow.Index);
                e.SuppressKeyPress = true;
            }
        }

        private void grdCreditAccount_SelectionChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Toggling re-queries at once with the current filters; DateValidation is not run on this
        /// path.
        /// </summary>
        private void chkSawAllAccount_CheckedChanged(object sender, EventArgs e)
        {
            BindGrid();
        }

        /// <summary>
        /// The summary report covers the account that was drilled into, with both dates reduced to
        /// their date part.
        /// </summary>
        private void cmPrintAll_Click(object sender, EventArgs e)
        {
            frmEARptAccSummary frm = new frmEARptAccSummary();
            frm.ShowOnlyReport = true;
            frm.AccountID = Convert.ToInt32(this.AccountID);
            frm.FromDate = this.dtFromDate.Value.Date;
            frm.ToDate = this.dtToDate.Value.Date;
            frm.ShowDialog();
        }

        /// <summary>
        /// Same inputs as the summary report, opening the all-detail report for the drilled-in
        /// account.
        /// </summary>
        private void cmPrintThisKOT_Click(object sender, EventArgs e)
        {
            frmEARptAccDetails frm = new frmEARptAccDetails();
            frm.ShowOnlyReport = true;
            frm.AccountID = Convert.ToInt32(this.AccountID);
            frm.FromDate = this.dtFromDate.Value.Date;
            frm.ToDate = this.dtToDate.Value.Date;
            frm.ShowDialog();
        }

        /// <summary>
        /// Wired to the Leave event of both date pickers; the result is ignored, and an invalid
        /// date puts focus back on its picker.
        /// </summary>
        private void dtFromDate_Leave(object sender, EventArgs e)
        {
            DateValidation();
        }

        private void pnlDetail_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
