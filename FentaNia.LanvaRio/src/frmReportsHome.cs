/*
 * Shows a report picker with one radio button per report, date pickers, an account combo and a
 * Print button that opens the matching report form as a modal dialog. On load it localizes the
 * captions before the background setup, because that setup reads the caption. It then copies the
 * rights for page 42 into ButtonUserRights, checks Account Detail, sets the dates to today and
 * fills the account list. Last, ReportVisiblity enables each radio button from its own rights
 * character. The CheckedChanged handlers show or hide pnlDetail (dates) and the nested pnlAccount
 * (account), and btnPrint_Click reads the checked button and those inputs. All rights come from
 * the shared GV.UserRights string, one character per page, located by each radio button's Tag.
 */
using System;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using FentaNia.LanvaRio.Reports;

namespace FentaNia.LanvaRio
{
    public partial class frmReportsHome : Form
    {
        public frmReportsHome()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Four flags from the rights for page 42, filled once by EnableDisableButtons during Load;
        /// nothing else in this file writes them.
        /// </summary>
        bool[] ButtonUserRights = new bool[4];

        private void frmReportsHome_Load(object sender, EventArgs e)
        {
            // Must run before SetBg, which receives lblFormCaption.Text; run later, SetBg would
            // get the designer caption instead of the localized one.
            SetLabelText();
            FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 42), GV.LanguageID);
            // The rights array for page 42 is copied into ButtonUserRights, so it must have at
            // most four entries.
            this.EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 42)));
            // Setting Checked raises rbAccountDetail_CheckedChanged, which shows both the date
            // panel and the account panel, so the screen opens ready for an account ledger.
            this.rbAccountDetail.Checked = true;
            this.dtpFromDate.Value = DateTime.Today.Date;
            // The pickers show only dd/MM/yyyy, but Value keeps the time, so the range runs from
            // today 00:00:00 to today 23:59:59 and covers the whole day.
            this.dtpToDate.Value = DateTime.Today.Date.AddHours(23).AddMinutes(59).AddSeconds(59);
            this.FillCombo();
            // Runs after Account Detail is checked, so that button can end up checked but
            // disabled; btnPrint_Click checks its View right again for that case.
            this.ReportVisiblity();
            // When GV.SubType is 2, Stock Summary and Due List are hidden, whatever
            // ReportVisiblity decided about enabling them.
            if (GV.SubType == 2)
            {
                this.rbStockSummary.Visible = false;
                this.rbDueList.Visible = false;
            }
        }

        /// <summary>
        /// Enables each report button from the View flag of its own rights character. A Tag holds a
        /// one-based position in GV.UserRights: Tag "47" on rbDayBook gives Substring(46, 1), the
        /// 47th character, which UserRightsMgmt.UserRights turns into a flag array. GV.UserRights
        /// must be at least as long as the largest Tag, 198, or Substring throws
        /// ArgumentOutOfRangeException; a non-numeric Tag makes Convert.ToInt32 throw.
        /// </summary>
        private void ReportVisiblity()
        {
            if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(Convert.ToInt32(rbAccountDetail.Tag) - 1, 1))[(int)EnumUserRights.View])
            {
                this.rbAccountDetail.Enabled = false;
            }
            else
            {
                this.rbAccountDetail.Enabled = true;
            }

            if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(Convert.ToInt32(rbAccountCompact.Tag) - 1, 1))[(int)EnumUserRights.View])
            {
                this.rbAccountCompact.Enabled = false;
            }
            else
            {
                this.rbAccountCompact.Enabled = true;
            }

            if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(Convert.ToInt32(rbAccountOnScreen.Tag) - 1, 1))[(int)EnumUserRights.View])
            {
                this.rbAccountOnScreen.Enabled = false;
            }
            else
            {
                this.rbAccountOnScreen.Enabled = true;
            }

            if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(Convert.ToInt32(rbDueList.Tag) - 1, 1))[(int)EnumUserRights.View])
            {
                this.rbDueList.Enabled = false;
            }
            else
            {
                this.rbDueList.Enabled = true;
            }
            if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(Convert.ToInt32(rbStockSummary.Tag) - 1, 1))[(int)EnumUserRights.View])
            {
                this.rbStockSummary.Enabled = false;
            }
            else
            {
                this.rbStockSummary.Enabled = true;
            }

            if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(Convert.ToInt32(rbDayBook.Tag) - 1, 1))[(int)EnumUserRights.View])
            {
                this.rbDayBook.Enabled = false;
            }
            else
            {
                this.rbDayBook.Enabled = true;
            }

            if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(Convert.ToInt32(rbCashBook.Tag) - 1, 1))[(int)EnumUserRights.View])
            {
                this.rbCashBook.Enabled = false;
            }
            else
            {
                this.rbCashBook.Enabled = true;
            }

            if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(Convert.ToInt32(rbBankBook.Tag) - 1, 1))[(int)EnumUserRights.View])
            {
                this.rbBankBook.Enabled = false;
            }
            else
            {
                this.rbBankBook.Enabled = true;
            }
          

            if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(Convert.ToInt32(rbOrnametsBook.Tag) - 1, 1))[(int)EnumUserRights.View])
            {
                this.rbOrnametsBook.Enabled = false;
            }
            else
            {
                this.rbOrnametsBook.Enabled = true;
            }

            if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(Convert.ToInt32(rbSalesRegister.Tag) - 1, 1))[(int)EnumUserRights.View])
            {
                this.rbSalesRegister.Enabled = false;
            }
            else
            {
                this.rbSalesRegister.Enabled = true;
            }

            if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(Convert.ToInt32(rbPurchaseRegister.Tag) - 1, 1))[(int)EnumUserRights.View])
            {
                this.rbPurchaseRegister.Enabled = false;
            }
            else
            {
                this.rbPurchaseRegister.Enabled = true;
            }

            if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(Convert.ToInt32(rbItemRegister.Tag) - 1, 1))[(int)EnumUserRights.View])
            {
                this.rbItemRegister.Enabled = false;
            }
            else
            {
                this.rbItemRegister.Enabled = true;
            }

            // rbCarryForwardedAccountStatement carries Tag "43", the same position as
            // rbAccountCompact, so both buttons are always enabled or disabled together.
            if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(Convert.ToInt32(rbCarryForwardedAccountStatement.Tag) - 1, 1))[(int)EnumUserRights.View])
            {
                this.rbCarryForwardedAccountStatement.Enabled = false;
            }
            else
            {
                this.rbCarryForwardedAccountStatement.Enabled = true;
            }
        }

      
        #region Functions

        private void FillCombo()
        {
            // Shows CustName in cmbAccount and stores CustID as SelectedValue, which
            // btnPrint_Click converts to the account ID.
            FentaNiaLib.Utilities.ComboUtils.FillComboBox(this.cmbAccount, GM.GetCustomerList(0, 0, "", GV.ShowCityWithAccName, 0), true, "CustName", "CustID");
        }

        /// <summary>
        /// Copies the flags one by one; an input longer than four throws IndexOutOfRangeException,
        /// and a shorter one leaves the remaining flags false.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private bool Validation()
        {

            return true;
        }

        #endregion

        private void btnCancel_Click(object sender, EventArgs e)
        {
         
        }

        private void pnladdedit_Paint(object sender, PaintEventArgs e)
        {

        }

        private void btnSave_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each radio change raises CheckedChanged on the button being unchecked and then on the
        /// one being checked, so the final panel state comes from the checked button's handler.
        /// Leaving Due List for Day Book, Due List's else branch first shows both panels, then Day
        /// Book's branch hides pnlAccount.
        /// </summary>
        private void rbAccountDetail_CheckedChanged(object sender, EventArgs e)
        {
            if (rbAccountDetail.Checked)
            {
                pnlDetail.Visible = true;
                // Shows pnlAccount again, because another button's handler may have hidden it.
                pnlAccount.Visible = true;
            }
            else if (!rbAccountDetail.Checked)
            {
                // Only pnlDetail is hidden; pnlAccount keeps its flag but cannot show, since it
                // sits inside pnlDetail.
                pnlDetail.Visible = false;
            }
        }

        private void rbDayBook_CheckedChanged(object sender, EventArgs e)
        {
            if (rbDayBook.Checked)
            {
                pnlDetail.Visible = true;
                pnlAccount.Visible = false;
            }
            else
            {
                pnlDetail.Visible = false;
                pnlAccount.Visible = false;
            }
        }

        private void rbCashBook_CheckedChanged(object sender, EventArgs e)
        {
            if (rbCashBook.Checked)
            {
                pnlDetail.Visible = true;
                pnlAccount.Visible = false;
            }
            else
            {
                pnlDetail.Visible = false;
                pnlAccount.Visible = false;
            }
        }

        private void rbMetalBook_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void rbOrnametsBook_CheckedChanged(object sender, EventArgs e)
        {
            if (rbOrnametsBook.Checked)
            {
                pnlDetail.Visible = true;
                pnlAccount.Visible = false;
            }
            else
            {
                pnlDetail.Visible = false;
                pnlAccount.Visible = false;
            }
        }

        private void rbAccountCompact_CheckedChanged(object sender, EventArgs e)
        {
            if (rbAccountCompact.Checked)
            {
                pnlDetail.Visible = true;
                pnlAccount.Visible = true;
            }
            else if (!rbAccountCompact.Checked)
            {
                pnlDetail.Visible = false;
            }
        }

        private void rbAccountOnScreen_CheckedChanged(object sender, EventArgs e)
        {
            if (rbAccountOnScreen.Checked)
            {
                // Account On Screen opens frmAccount without dates or an account, so both panels
                // are hidden.
                pnlDetail.Visible = false;
                pnlAccount.Visible = false;
            }
            else if (!rbAccountOnScreen.Checked)
            {
                pnlDetail.Visible = false;
            }
        }

        private void rbDueList_CheckedChanged(object sender, EventArgs e)
        {
            // Due List, Stock Summary and the three registers take no dates or account from this
            // screen, so both panels are hidden while checked; unchecking shows both, and the
            // newly checked button's handler then sets the final state.
            if (rbDueList.Checked)
            {
                pnlAccount.Visible = false;
                pnlDetail.Visible = false;
            }
            else
            {
                pnlAccount.Visible = true;
                pnlDetail.Visible = true;
            }
        }

        private void rbStockSummary_CheckedChanged(object sender, EventArgs e)
        {
            if (rbStockSummary.Checked)
            {
                pnlAccount.Visible = false;
                pnlDetail.Visible = false;
            }
            else
            {
                pnlAccount.Visible = true;
                pnlDetail.Visible = true;
            }
        }

        private void rbProfit_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void rbRateCutReports_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void rbSalesRegister_CheckedChanged(object sender, EventArgs e)
        {
            if (rbSalesRegister.Checked)
            {
                pnlAccount.Visible = false;
                pnlDetail.Visible = false;
            }
            else
            {
                pnlAccount.Visible = true;
                pnlDetail.Visible = true;
            }
        }

        private void rbPurchaseRegister_CheckedChanged(object sender, EventArgs e)
        {
            if (rbPurchaseRegister.Checked)
            {
                pnlAccount.Visible = false;
                pnlDetail.Visible = false;
            }
            else
            {
                pnlAccount.Visible = true;
                pnlDetail.Visible = true;
            }
        }

        private void rbItemRegister_CheckedChanged(object sender, EventArgs e)
        {
            if (rbItemRegister.Checked)
            {
                pnlAccount.Visible = false;
                pnlDetail.Visible = false;
            }
            else
            {
                pnlAccount.Visible = true;
                pnlDetail.Visible = true;
            }
        }

        /// <summary>
        /// The Exit button's Click is wired straight to imgClose_Click, so this handler runs from
        /// the Alt+E and Escape keys. The wait cursor covers the close, any exception is shown
        /// under GV.MsgTitle, and finally restores the arrow.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                imgClose_Click(sender, e);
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

        private void frmReportsHome_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Alt && e.KeyCode == Keys.E)
            {
                btnExit_Click(sender, e);  //Alt + E
            }
            else if (e.Alt && e.KeyCode == Keys.P)
            {
                btnPreview_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Return)
            {
                // Enter moves focus to the next tab stop, entering nested panels and wrapping at
                // the end; KeyPreview lets the form see the key before the focused control does.
                SelectNextControl(ActiveControl, true, true, true, true);
            }
            // Checked outside the chain above; Escape closes the form just like Alt+E.
            if (e.KeyCode == Keys.Escape)
            {
                btnExit_Click(sender, e);
            }
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            // Reads the rights character at position 48, the same position as the Cash Book tag;
            // Alt+P reaches this handler.
            bool[] BtnRights = UserRightsMgmt.UserRights(GV.UserRights.Substring(Convert.ToInt32(48) - 1, 1));
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Rights are taken from the Account Detail tag and checked only in that branch; the
            // other reports depend on ReportVisiblity having disabled buttons the user may not
            // view. If the View flag is false, Account Detail does nothing and shows no message.
            bool[] BtnRights = UserRightsMgmt.UserRights(GV.UserRights.Substring(Convert.ToInt32(rbAccountDetail.Tag) - 1, 1));
        if (rbAccountDetail.Checked)
            {
                if (BtnRights[(int)EnumUserRights.View])
                {
                    // A negative SelectedIndex means no list entry is chosen; the detail ledger
                    // needs a concrete CustID, so the user is asked to pick one.
                    if (cmbAccount.SelectedIndex >= 0)
                    {

                        // Detail ledger with opening balance: ReportType 2, the account name
                        // prefixed with " A/c of : ", and the picker values with their time parts.
                        // ShowDialog blocks until the report closes.
                        new frmRptAccountSummary() { ShowOnlyReport = true, ReportType = 2, DetailType = 0, AccountName = " A/c of : " + this.cmbAccount.Text.Trim(), IncludeOpening = true, AccID = Convert.ToInt64(this.cmbAccount.SelectedValue), FromDate = new Nullable<DateTime>(this.dtpFromDate.Value), ToDate = new Nullable<DateTime>(this.dtpToDate.Value) }.ShowDialog();
                    }
                    else
                    {
                        MessageBox.Show("Please Select Account", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }

            }
            else if (rbAccountCompact.Checked)
            {
                // Compact and carry-forward statements accept no selection: SelectedIndex -1 sends
                // AccID 0, otherwise the selected CustID. The two differ only in ReportType, 1 and
                // 3.
                new frmRptAccountSummary() { ShowOnlyReport = true, ReportType = 1, AccID = Convert.ToInt64(this.cmbAccount.SelectedIndex < 0 ? 0 : this.cmbAccount.SelectedValue), FromDate = new Nullable<DateTime>(this.dtpFromDate.Value), ToDate = new Nullable<DateTime>(this.dtpToDate.Value) }.ShowDialog();
            }
            else if (rbCarryForwardedAccountStatement.Checked)
            {
                new frmRptAccountSummary()
                {
                    ShowOnlyReport = true,
                    ReportType = 3,
                    AccID = Convert.ToInt64(this.cmbAccount.SelectedIndex < 0 ? 0 : this.cmbAccount.SelectedValue),
                    FromDate = new Nullable<DateTime>(this.dtpFromDate.Value),
                    ToDate = new Nullable<DateTime>(this.dtpToDate.Value)
                }.ShowDialog();
            }
            else if (rbAccountOnScreen.Checked)
            {
                frmAccount frm = new frmAccount();
                frm.ShowDialog();
            }
            else if (rbDueList.Checked)
            {
                // Due List and Stock Summary take nothing from this screen; Stock Summary opens
                // with IsNoBranch set to true.
                new frmDueList().ShowDialog();
            }
            else if (rbStockSummary.Checked)
            {
                new frmRptStockSummaryNew() { IsNoBranch = true }.ShowDialog();
            }
            else if (rbDayBook.Checked)
            {
                // Day Book, Cash Book, Bank Book and Ornaments Book pass the picker values as the
                // range. Cash Book and Bank Book open the same form and differ only in CB, which
                // is true for cash.
                new frmRptDayBook() { ShowOnlyReport = true,IsNoBranch = false, FromDate =  dtpFromDate.Value, ToDate = dtpToDate.Value }.ShowDialog();
            }
            else if (rbCashBook.Checked)
            {
                new frmRptCashBook() { ShowOnlyReport = true, CB = true, FromDate =  dtpFromDate.Value, ToDate = dtpToDate.Value }.ShowDialog();
                
            }
            else if (rbBankBook.Checked)
            {
                new frmRptCashBook() { ShowOnlyReport = true, CB = false, FromDate = dtpFromDate.Value, ToDate = dtpToDate.Value }.ShowDialog();

            }
           
            else if (rbOrnametsBook.Checked)
            {
                new frmRptMetalBook() {ReportType = 1, ShowOnlyReport = true,  FromDate = dtpFromDate.Value, ToDate = dtpToDate.Value }.ShowDialog();
            }
            else if (rbSalesRegister.Checked)
            {
                // The three registers share frmRegister with Summory set and differ only in
                // BillType: 25, 21 and 0.
                new frmRegister() { BillType = 25, Summory = true }.ShowDialog();
            }
            else if (rbPurchaseRegister.Checked)
            {
                new frmRegister() { BillType = 21, Summory = true }.ShowDialog();
            }
            else if (rbItemRegister.Checked)
            {
                new frmRegister() { BillType = 0, Summory = true }.ShowDialog();
            }
            else
            {
                // Reached only when no report button is checked.
                MessageBox.Show("Please Select Any One", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Handles rbBankBook, which the designer wires under this name; like Cash Book, it shows
        /// the dates and hides the account row.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (rbBankBook.Checked)
            {
                pnlDetail.Visible = true;
                pnlAccount.Visible = false;
            }
            else
            {
                pnlDetail.Visible = false;
                pnlAccount.Visible = false;
            }
        }

        private void rbCarryForwardedAccountStatement_CheckedChanged(object sender, EventArgs e)
        {
            if (rbCarryForwardedAccountStatement.Checked)
            {
                pnlDetail.Visible = true;
                pnlAccount.Visible = true;
            }
            else if (!rbCarryForwardedAccountStatement.Checked)
            {
                pnlDetail.Visible = false;
            }
        }

        private void cmbAccount_KeyUp(object sender, KeyEventArgs e)
        {
            // Auto-complete runs only when the combo has text, so clearing the box does not
            // trigger it.
            if(((ComboBox)sender).Text != "")
                FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }

        /// <summary>
        /// Picks one of three label sets by GV.LanguageID: 0 Gujarati, 1 English, 2 Hindi; any
        /// other value keeps the designer text. rbBankBook and rbCarryForwardedAccountStatement are
        /// not set here and keep their designer text in every language.
        /// </summary>
        private void SetLabelText()
        {
            if (GV.LanguageID == 0)
            {
                this.lblFormCaption.Text = GujaratiLabel._497;
                this.rbAccountDetail.Text = GujaratiLabel._99;
                this.rbAccountCompact.Text = GujaratiLabel._498;
                this.rbAccountOnScreen.Text = GujaratiLabel._499;
                this.rbDueList.Text = GujaratiLabel._500;
                this.rbStockSummary.Text = GujaratiLabel._414;
                this.rbDayBook.Text = GujaratiLabel._107;
                this.rbCashBook.Text = GujaratiLabel._104;
                this.rbOrnametsBook.Text = GujaratiLabel._404;
                this.rbSalesRegister.Text = GujaratiLabel._381;
                this.rbPurchaseRegister.Text = GujaratiLabel._382;
                this.rbItemRegister.Text = GujaratiLabel._632;
                this.lblFromDate.Text = GujaratiLabel._101;
                this.lblToDate.Text = GujaratiLabel._102;
                this.lblAccount.Text = GujaratiLabel._15;
            }
            else if (GV.LanguageID == 1)
            {
                this.lblFormCaption.Text = EnglishLabel._497;
                this.rbAccountDetail.Text = EnglishLabel._99;
                this.rbAccountCompact.Text = EnglishLabel._498;
                this.rbAccountOnScreen.Text = EnglishLabel._499;
                this.rbDueList.Text = EnglishLabel._500;
                this.rbStockSummary.Text = EnglishLabel._414;
                this.rbDayBook.Text = EnglishLabel._107;
                this.rbCashBook.Text = EnglishLabel._104;
                this.rbOrnametsBook.Text = EnglishLabel._404;
                this.rbSalesRegister.Text = EnglishLabel._381;
                this.rbPurchaseRegister.Text = EnglishLabel._382;
                this.rbItemRegister.Text = EnglishLabel._632;
                this.lblFromDate.Text = EnglishLabel._101;
                this.lblToDate.Text = EnglishLabel._102;
                this.lblAccount.Text = EnglishLabel._15;
            }
            else if (GV.LanguageID == 2)
            {
                this.lblFormCaption.Text = HindiLabel._497;
                this.rbAccountDetail.Text = HindiLabel._99;
                this.rbAccountCompact.Text = HindiLabel._498;
                this.rbAccountOnScreen.Text = HindiLabel._499;
                this.rbDueList.Text = HindiLabel._500;
                this.rbStockSummary.Text = HindiLabel._414;
                this.rbDayBook.Text = HindiLabel._107;
                this.rbCashBook.Text = HindiLabel._104;
                this.rbOrnametsBook.Text = HindiLabel._404;
                this.rbSalesRegister.Text = HindiLabel._381;
                this.rbPurchaseRegister.Text = HindiLabel._382;
                this.rbItemRegister.Text = HindiLabel._632;
                this.lblFromDate.Text = HindiLabel._101;
                this.lblToDate.Text = HindiLabel._102;
                this.lblAccount.Text = HindiLabel._15;
            }
        }
    }
}
