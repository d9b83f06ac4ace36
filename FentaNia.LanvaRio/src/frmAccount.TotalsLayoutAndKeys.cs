/*
 * Lays out and fills the account screen, which has three display modes: a searchable account list
 * with totals, one account's receipts and payments side by side, or their detail grids stacked.
 * The load handler sizes the form to the working area and fills the type combo, which runs the
 * first account search. It then applies user rights, column choices and the cash/bank split, and
 * lays the form out. FormLoading, AfterFormLoading, DisplayDetail, DisplayTrans and AccTypeID are
 * shared fields: AccountSearch reads the first two to decide whether to query, and SetLocalLayout
 * reads the rest to choose the mode and panel order. Double-clicking an account, or toggling
 * chkShowDetail, sets the mode flags and then calls BindAccountDetail.
 */
using System;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

using FentaNia;
using WhatsApp;
using FentaNiaLib.Utilities;

namespace FentaNia.LanvaRio
{
    public partial class frmAccount : System.Windows.Forms.Form
    {
        void frmAccountMgmt_Load(object sender, System.EventArgs e)
        {
            // Any exception raised while loading is shown in a message box, and the finally block
            // always restores the arrow cursor.
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // FormLoading lets the first AccountSearch run its query. AfterFormLoading stays
                // false until the end of the load, so searches started during loading do not query
                // a second time.
                FormLoading = true;
                AfterFormLoading = false;
                this.Width = Screen.PrimaryScreen.WorkingArea.Width;
                this.Height = Screen.PrimaryScreen.WorkingArea.Height;
                this.Top = 0;
                this.Left = 0;

                // The range defaults to the last three months, but both pickers are then
                // unchecked.
                dtpFromDate.Value = System.Convert.ToDateTime(DateTime.Now.AddMonths(-3));
                dtpToDate.Value = System.Convert.ToDateTime(DateTime.Now);
                dtpFromDate.Checked = false;
                dtpToDate.Checked = false;
                // FillComboBoxes calls cmbType_Leave, so the first customer query runs here and
                // clears FormLoading.
                FillComboBoxes();
                SetLabelText();
                // Runs after the combo fill so the totals reflect the rows the first search bound
                // to grdCustomer.
                CalculateTotal();
                FormBgSettings.SetBg(this, lblFormCaption.Text, BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, (int)AppLib.PageID.frmAccount), GV.LanguageID);
                FormNavigation.EnableEditing(this, true, ButtonUserRights);
                EnableDisableButtons(UserRightsMgmt.UserRights(BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, (int)AppLib.PageID.frmAccount)));
                SetColumnShowHide();
                lblAccount.Font = new Font("Arial", 12, FontStyle.Bold);
                lblAccount.Left = Screen.PrimaryScreen.WorkingArea.Width/2 - lblAccount.Width;
                chkIncludingZero.Font = new Font(chkIncludingZero.Font, FontStyle.Bold);
                chkIncludingZero.Checked = true;
                lblReceiptJama.Font = new Font("Arial", 12, FontStyle.Bold);
                lblPaymentUdhar.Font = new Font("Arial", 12, FontStyle.Bold);
                chkShowDetail.Font = new Font(chkShowDetail.Font, FontStyle.Bold);
                chkWithSubTotal.Font = new Font(chkWithSubTotal.Font, FontStyle.Bold);
                cmbType.SelectedValue = AccTypeIDOntheFly;
                cmbAccountSearch.Focus();
                grdAccountReminder.Visible = GV.ShowReminder;

                // For account type 44 the type combo is locked. FormLoading is raised again
                // because the earlier search already cleared it, and AfterFormLoading is still
                // false, so without it the second cmbType_Leave would not re-query for the new
                // type.
                if (AccTypeIDOntheFly == 44) {
                    AccTypeID = AccTypeIDOntheFly;
                    cmbType.Enabled = false;
                    FormLoading = true;
                    cmbType_Leave(null, null);
                    cmbAccountSearch.Focus();
                }
                
                // Both mode flags are cleared first, so SetLocalLayout builds the search-list
                // layout.
                SetWeightDecimals();
                DisplayDetail = false;
                DisplayTrans = false;
                SetLocalLayout();
                // Opens straight into one account's transactions: the account ID, type and name
                // come from the OntheFly fields, and transaction mode is selected before
                // BindAccountDetail.
                if (OntheFly)
                {
                    AccID = AccIDOntheFly;
                    AccTypeID = AccTypeIDOntheFly;
                    dtpFromDate.Checked = false;
                    dtpToDate.Checked = false;
                    DisplayDetail = false;
                    DisplayTrans = true;
                    AccountName = AccountNameOnTheFly;
                    lblAccount.Text = AccountName;
                    lblAccount.Left = Screen.PrimaryScreen.WorkingArea.Width / 2 - lblAccount.Width;
                    BindAccountDetail();
                    // Only the first returned row is read for the mobile number. An empty result
                    // leaves MobileNumber unchanged.
                    DataTable dt = GM.GetCustomerListByID(Convert.ToInt32(AccID));
                    if (dt.Rows.Count > 0)
                    {
                        MobileNumber = dt.Rows[0]["Mobile"].ToString();                    
                    }
                }

                // Each menu item shows the configured debit or credit term, then padding spaces
                // and its function-key label.
                paymentToolStripMenuItem.Text = paymentF1ToolStripMenuItem.Text = GV.DbTerm + "                 F4";
                receiptToolStripMenuItem.Text = receiptF2ToolStripMenuItem.Text  = GV.CrTerm + "                  F5";

                if (!GV.WithMfg)
                {
                    grdCustomer.Columns["gcName"].HeaderText = "Customer";
                }
                else
                {
                    grdCustomer.Columns["gcName"].HeaderText = "Customer/Karigar Name";
                }
                jobWorkReceiptToolStripMenuItem.Visible = GV.WithMfg;
                // The separate cash and bank columns in all four transaction grids are shown only
                // when the balance is split into cash and bank.
                grdReceipt.Columns["gcRCash"].Visible = GV.BalancebiFurcation;
                grdReceipt.Columns["gcRBank"].Visible = GV.BalancebiFurcation;
                grdPayment.Columns["gcPCash"].Visible = GV.BalancebiFurcation;
                grdPayment.Columns["gcPBank"].Visible = GV.BalancebiFurcation;
                grdReceiptDetail.Columns["gcCash"].Visible = GV.BalancebiFurcation;
                grdReceiptDetail.Columns["gcBank"].Visible = GV.BalancebiFurcation;
                grdPaymentDetail.Columns["gcPayCash"].Visible = GV.BalancebiFurcation;
                grdPaymentDetail.Columns["gcPayBank"].Visible = GV.BalancebiFurcation;

                // Without the cash/bank split, the four cash and bank total boxes are hidden, and
                // the other six are packed into one row at 88 px width, roughly 97 px apart. The
                // running-cash labels move up to the row of lblRunningCash1.
                if (!GV.BalancebiFurcation)
                {
                    txtUdharNet.Location = new Point(170, 3);
                    txtJamaNet.Location = new Point(267, 3);
                    txtUdharQty.Location = new Point(359, 3);
                    txtJamaQty.Location = new Point(456, 3);
                    txtUdharAmt.Location = new Point(552, 3);
                    txtJamaAmt.Location = new Point(649, 3);
                    
                    lblTotals.Location = new Point(313, 9);
                    txtUdharNet.Width = 88;
                    txtJamaNet.Width = 88;
                    txtUdharQty.Width = 88;
                    txtJamaQty.Width = 88;
                    txtJamaAmt.Width = 88;
                    txtUdharAmt.Width = 88;
                    txtUdharBank.Visible = false;
                    txtJamaBank.Visible = false;
                    txtJamaCash.Visible = false;
                    txtUdharCash.Visible = false;
                    lblRunningCash.Top = lblRunningCash1.Top;
                    lblRunningCashCrDb.Top = lblRunningCash1CrDb.Top;
                }
                btnWhatsapp.Visible = GV.WhatsAppInAccount;
                btnWhatsapp.Size = btnPreview.Size;
                // Set last: from here on, every AccountSearch re-queries using the current
                // filters.
                AfterFormLoading = true;
            }
            catch (Exception exc)
            { MessageBox.Show(exc.Message, GV.MsgTitle, MessageBoxButtons.OK); }
            finally
            { this.Cursor = Cursors.Arrow; }
        }

        /// <summary>
        /// Sums ten numeric columns over every grdCustomer row and writes them to the totals boxes.
        /// An empty grid gives zeros, such as "0.00". The boxes are blanked first, so if a
        /// conversion throws partway, they stay empty.
        /// </summary>
        private void CalculateTotal()
        {
            txtUdharAmt.Text = "";
            txtJamaAmt.Text = "";
            txtUdharNet.Text = "";
            txtJamaNet.Text = "";
            txtUdharQty.Text = "";
            txtJamaQty.Text = "";
            txtUdharBank.Text = "";
            txtJamaBank.Text = "";
            txtUdharCash.Text = "";
            txtJamaCash.Text = "";

            // The ten running totals, one per summed column: cash, net, quantity, bank and the
            // second cash pair, each for Udhar and Jama.
            decimal CashUdharTotal= 0;
            decimal CashJamaTotal=0;
            decimal NetJamaTotal=0;
            decimal NetUdharTotal=0;
            decimal QtyUdharTotal=0;
            decimal QtyJamaTotal=0;
            decimal BankUdharTotal=0;
            decimal BankJamaTotal=0;
            decimal CashUdhar1Total=0;
            decimal CashJama1Total=0;

            for (int i = 0; i< grdCustomer.Rows.Count; i++)
            {
                // Convert.ToDecimal turns a null cell value into 0, so missing cells add nothing.
                CashUdharTotal = CashUdharTotal + System.Convert.ToDecimal(grdCustomer.Rows[i].Cells["gcCashUdhar"].Value);
                CashJamaTotal = CashJamaTotal + System.Convert.ToDecimal(grdCustomer.Rows[i].Cells["gcCashJama"].Value);
                NetUdharTotal = NetUdharTotal + System.Convert.ToDecimal(grdCustomer.Rows[i].Cells["gcNetUdhar"].Value);
                NetJamaTotal = NetJamaTotal + System.Convert.ToDecimal(grdCustomer.Rows[i].Cells["gcNetJama"].Value);
                QtyUdharTotal = QtyUdharTotal + System.Convert.ToDecimal(grdCustomer.Rows[i].Cells["gcQtyUdhar"].Value);
                QtyJamaTotal = QtyJamaTotal + System.Convert.ToDecimal(grdCustomer.Rows[i].Cells["gcQtyJama"].Value);
                BankUdharTotal = BankUdharTotal + System.Convert.ToDecimal(grdCustomer.Rows[i].Cells["gcCustBankUdhar"].Value);
                BankJamaTotal = BankJamaTotal + System.Convert.ToDecimal(grdCustomer.Rows[i].Cells["gcCustBankJama"].Value);
                CashUdhar1Total= CashUdhar1Total + System.Convert.ToDecimal(grdCustomer.Rows[i].Cells["gcCash1Udhar"].Value);
                CashJama1Total= CashJama1Total + System.Convert.ToDecimal(grdCustomer.Rows[i].Cells["gcCash1Jama"].Value);
            }
            // Amounts are shown with two decimals and net values with three. Quantities round to
            // whole numbers, so 3.6 shows as "4".
            txtJamaAmt.Text = CashJamaTotal.ToString("0.00");
            txtUdharAmt.Text = CashUdharTotal.ToString("0.00");
            txtJamaNet.Text = NetJamaTotal.ToString("0.000");
            txtUdharNet.Text = NetUdharTotal.ToString("0.000");
            txtJamaQty.Text = QtyJamaTotal.ToString("0");
            txtUdharQty.Text = QtyUdharTotal.ToString("0");
            txtJamaBank.Text = BankJamaTotal.ToString("0.00");
            txtUdharBank.Text = BankUdharTotal.ToString("0.00");
            txtJamaCash.Text = CashJama1Total.ToString("0.00");
            txtUdharCash.Text = CashUdhar1Total.ToString("0.00");
        }


        #region Utility Functions
        /// <summary>
        /// Fills the account type combobox with the account types from the BLL
        /// </summary>
        private void FillComboBoxes()
        {
            // The type list depends on the manufacturing and branch settings.
            DataTable dtCustType = GM.GetCustomerTypeByTypeID(GV.WithMfg,GV.BranchEnabled);
            DataRow newRow = dtCustType.NewRow();
            // The ALL entry has ID 0. AccountSearch also uses 0 when nothing is selected, so no
            // selection and ALL give the same query.
            newRow["AcTypeID"] = "0";
            newRow["AcTypeNm"] = "ALL";
            dtCustType.Rows.InsertAt(newRow, 0);

            ComboUtils.FillComboBox(cmbType, dtCustType, true, "AcTypeNm", "AcTypeID");
            // Runs the initial account search as though the user had left the type combo.
            cmbType_Leave(null, null);
        }


        /// <summary>
        /// Checks grid-column items from GV.AccountString, one character per checklist item by
        /// position: only '1' checks an item. Missing positions count as '0', and items are never
        /// unchecked here.
        /// </summary>
        private void SetColumnShowHide()
        {
            // An empty setting is replaced with the default pattern and written back to
            // GV.AccountString, so later reads also see the default.
            if (GV.AccountString=="")
            {
                GV.AccountString = "0100010000000";
            }

            string strCtrScreen = GV.AccountString;
            for (int i = 0; i < chkAccountGridCol.Items.Count; i++)
            {
                char ctrdata = '0';
                if (strCtrScreen.Length > i)
                {
                    ctrdata = strCtrScreen[i];
                }
                if (ctrdata == '1')
                { chkAccountGridCol.SetItemChecked(i, true); }
            }
            // Called after all checks are set, as though the user had pressed the done button.
            btnDone_Click(null, null);
        }
        
        /// <summary>
        /// Positions panels for the current mode: detail when DisplayDetail is set, otherwise
        /// transactions when DisplayTrans is set, otherwise the search list. A shared tail then
        /// places totals, buttons and the summary. DisplayDetail wins if both flags are set.
        /// </summary>
        private void SetLocalLayout()
        {
            chkIncludingZero.Font=new Font(chkIncludingZero.Font,FontStyle.Bold);
            if (DisplayDetail)
            {
                // pnlMain fills the form with a 10 px margin. With a form 1040 high, pnlMain is
                // 1003 high, and each detail panel is 1003/2 - 80 = 421 (integer division), with
                // its grid at 386.
                pnlMain.Top = 27; pnlMain.Left = 10;
                pnlMain.Height = this.Height - 37; pnlMain.Width = this.Width - 20;

                chkIncludingZero.Visible = true;
                pnlSearch.Visible = false; 
                chkShowDetail.Visible = true;

                pnlDate.Visible = true;
                pnlDate.Top = lblAccount.Top - 5; pnlDate.Left = pnlPayment.Right - pnlDate.Width;
                lblAccount.Visible = true;
                lblAccount.Left = Screen.PrimaryScreen.WorkingArea.Width / 2 - lblAccount.Width;
                pnlPayment.Visible = false; pnlReceipt.Visible = false; 
                grdCustomer.Visible = false;
                pnlTotal.Visible = false;

                pnlPaymentDetail.Visible = true; pnlReceiptDetail.Visible = true;
                grbSummary.Visible = true;
                grdAccountReminder.Visible = GV.ShowReminder;

                // Account type 44 stacks payment details above receipt details. Every other type
                // puts receipts first. The checkbox and date positions follow whichever panel is
                // first.
                if (AccTypeID == 44)
                {
                    pnlPaymentDetail.Top = grdCustomer.Top;
                    pnlPaymentDetail.Width = pnlMain.Width - 20;
                    grdPaymentDetail.Width = pnlPaymentDetail.Width - 5;
                    pnlPaymentDetail.Height = pnlMain.Height / 2-80;
                    grdPaymentDetail.Height = pnlPaymentDetail.Height - 35;
                    pnlPaymentDetail.Left = grdCustomer.Left;
                    lblPayment.Left = grdPaymentDetail.Left + 550;

                    pnlReceiptDetail.Top = pnlPaymentDetail.Bottom;
                    pnlReceiptDetail.Width = pnlMain.Width - 20;
                    grdReceiptDetail.Width = pnlReceiptDetail.Width - 5;
                    pnlReceiptDetail.Height = pnlMain.Height / 2-80;
                    grdReceiptDetail.Height = pnlReceiptDetail.Height - 35;
                    pnlReceiptDetail.Left = pnlPaymentDetail.Left;
                    lblReceipt.Left = grdReceiptDetail.Left + 550;

                    pnlDate.Top = lblAccount.Top - 5;
                    pnlDate.Left = pnlReceipt.Right - pnlDate.Width;
                    chkShowDetail.Left = pnlPaymentDetail.Left;
                    // In this order the show-detail checkbox sits 5 px lower than in the
                    // receipt-first order.
                    chkShowDetail.Top = pnlPaymentDetail.Top - chkShowDetail.Height+5;
                    chkIncludingZero.Left = chkShowDetail.Right+5;
                    chkIncludingZero.Top = chkShowDetail.Top;
                    pnlSearch.Left = grdCustomer.Left;
                }
                else
                {
                    pnlReceiptDetail.Top = grdCustomer.Top;
                    pnlReceiptDetail.Width = pnlMain.Width - 20;
                    grdReceiptDetail.Width = pnlReceiptDetail.Width - 5;
                    pnlReceiptDetail.Height = pnlMain.Height / 2-80;
                    grdReceiptDetail.Height = pnlReceiptDetail.Height - 35;
                    pnlReceiptDetail.Left = grdCustomer.Left;
                    lblReceipt.Left = grdReceiptDetail.Left + 550;

                    pnlPaymentDetail.Top = pnlReceiptDetail.Bottom;
                    pnlPaymentDetail.Width = pnlMain.Width - 20;
                    grdPaymentDetail.Width = pnlPaymentDetail.Width - 5;
                    pnlPaymentDetail.Height = pnlMain.Height / 2-80;
                    grdPaymentDetail.Height = pnlPaymentDetail.Height - 35;
                    pnlPaymentDetail.Left = pnlReceiptDetail.Left;
                    lblPayment.Left = grdPaymentDetail.Left + 550;

                    pnlDate.Top = lblAccount.Top - 5;
                    pnlDate.Left = pnlPayment.Right - pnlDate.Width;
                    chkShowDetail.Left = pnlReceiptDetail.Left;
                    chkShowDetail.Top = pnlReceiptDetail.Top - chkShowDetail.Height;
                    chkIncludingZero.Left = chkShowDetail.Right + 5;
                    chkIncludingZero.Top = chkShowDetail.Top;
                    pnlSearch.Left = grdCustomer.Left;
                }
            }
            else if (DisplayTrans)
            {
                // Transaction mode places the two panels side by side at grdCustomer's height and
                // 10 px below its top. With pnlMain 1900 wide, the first panel is 1900/2 - 30 =
                // 920 wide and the second 950, starting 10 px after the first ends.
                pnlMain.Top = 27; pnlMain.Left = 10;
                pnlMain.Height = this.Height - 37; pnlMain.Width = this.Width - 20;
                pnlSearch.Visible = false; chkShowDetail.Visible = true;
                chkIncludingZero.Visible = true;
                pnlDate.Visible = true;
                pnlDate.Top = lblAccount.Top - 5;
                lblAccount.Visible = true;
                lblAccount.Left = Screen.PrimaryScreen.WorkingArea.Width / 2 - lblAccount.Width;

                pnlReceipt.Visible = true; pnlPayment.Visible = true; 
                grdCustomer.Visible = false;

                pnlTotal.Visible = false;
                pnlPaymentDetail.Visible = false; pnlReceiptDetail.Visible = false;
                grbSummary.Visible = true;
                grdAccountReminder.Visible = GV.ShowReminder;

                // As in detail mode, type 44 puts payments first (left) and other types put
                // receipts first.
                if (AccTypeID == 44)
                {

                    pnlPayment.Top = grdCustomer.Top+10;
                    pnlPayment.Width = pnlMain.Width / 2-30;
                    grdPayment.Width = pnlPayment.Width - 5;
                    pnlPayment.Height = grdCustomer.Height;
                    pnlPayment.Left = grdCustomer.Left;
                    lblPayment.Left = grdPayment.Left + 250;
                    pnlReceipt.Top = grdCustomer.Top+10;
                    pnlReceipt.Height = grdCustomer.Height;
                    pnlReceipt.Width = pnlMain.Width / 2;
                    grdReceipt.Width = pnlReceipt.Width - 5;
                    pnlReceipt.Left = pnlPayment.Right+10;
                    lblReceipt.Left = grdReceipt.Left + 250;
                    pnlDate.Top = lblAccount.Top - 5;
                    pnlDate.Left = pnlReceipt.Right - pnlDate.Width;
                    chkShowDetail.Left = pnlPayment.Left;
                    chkShowDetail.Top = pnlPayment.Top - chkShowDetail.Height;
                    chkIncludingZero.Left = chkShowDetail.Right + 5;
                    chkIncludingZero.Top = chkShowDetail.Top;
                    pnlSearch.Left = grdCustomer.Left;

                }
                else
                {
                    pnlReceipt.Top = grdCustomer.Top+10;
                    pnlReceipt.Width = pnlMain.Width / 2-30;
                    grdReceipt.Width = pnlReceipt.Width - 5;
                    pnlReceipt.Height = grdCustomer.Height;
                    pnlReceipt.Left = grdCustomer.Left;
                    lblReceipt.Left = grdReceipt.Left + 250;
                    pnlPayment.Top = grdCustomer.Top+10;
                    pnlPayment.Height = grdCustomer.Height;
                    pnlPayment.Width = pnlMain.Width / 2;
                    grdPayment.Width = pnlPayment.Width - 5;
                    pnlPayment.Left = pnlReceipt.Right+10;
                    lblPayment.Left = grdPayment.Left + 250;
                    pnlDate.Top = lblAccount.Top - 5;
                    pnlDate.Left = pnlPayment.Right - pnlDate.Width;
                    chkShowDetail.Left = pnlReceipt.Left;
                    chkShowDetail.Top = pnlReceipt.Top - chkShowDetail.Height;
                    chkIncludingZero.Left = chkShowDetail.Right + 5;
                    chkIncludingZero.Top = chkShowDetail.Top;
                    pnlSearch.Left = grdCustomer.Left;
                }
            }
            else
            {
                // Search-list mode hides the transaction and detail panels, date and account
                // label, and shows the search panel, customer grid and totals.
                pnlPayment.Visible = false; pnlReceipt.Visible = false;
                pnlPaymentDetail.Visible = false; pnlReceiptDetail.Visible = false;
                pnlDate.Visible = false; pnlDate.Top = lblAccount.Top - 5;
                chkShowDetail.Visible = false;
                lblAccount.Visible = false;
                pnlSearch.Visible = true;
                grbSummary.Visible = false;
                grdAccountReminder.Visible = GV.ShowReminder;
                pnlMain.Top = 35; pnlMain.Left = 10;
                pnlMain.Height = this.Height - 37; pnlMain.Width = this.Width - 20;

                // The customer grid starts 25 px below the search panel and is 190 px shorter than
                // pnlMain, leaving room for the totals and buttons.
                grdCustomer.Height = pnlMain.Height - 190;
                grdCustomer.Left = pnlSearch.Left; grdCustomer.Top = pnlSearch.Bottom + 25;
                grdCustomer.Visible = true;
                chkIncludingZero.Left = grdCustomer.Left; chkIncludingZero.Top = grdCustomer.Top - chkIncludingZero.Height;
                pnlTotal.Visible = true;
            }

            // Shared by all modes: the totals panel hangs under grdCustomer even when both are
            // hidden, and the reminder grid sits 50 px below the totals.
            pnlTotal.Top = grdCustomer.Bottom;
            pnlTotal.Left = grdCustomer.Left+20;
            grdAccountReminder.Top = pnlTotal.Bottom + 50;

            // All four buttons share one row near pnlMain's bottom. btnExit's Left is not set
            // here, so it anchors the row, and each button to its left is placed 10 px before the
            // next.
            btnAddNew.Top = btnDelete.Top = btnExit.Top = btnPreview.Top = pnlMain.Height-10;

            btnExit.Visible = btnAddNew.Enabled = true;
            btnDelete.Left = btnExit.Left - btnDelete.Width - 10;
            btnAddNew.Left = btnDelete.Left - btnAddNew.Width - 10;
            btnPreview.Left = btnAddNew.Left - btnPreview.Width - 10;

            pnlDate.Top = lblAccount.Top - 5;
            chkWithSubTotal.Top = btnPreview.Top+5;
            // With WhatsApp enabled, btnWhatsapp goes just left of Preview, and the subtotal
            // checkbox moves one slot further left.
            if (GV.WhatsAppInAccount)
            {
                btnWhatsapp.Top = btnPreview.Top;
                btnWhatsapp.Left = btnPreview.Left-btnWhatsapp.Width-10;
                chkWithSubTotal.Left = btnWhatsapp.Left - chkWithSubTotal.Width - 10;
            }
            else
            {
                chkWithSubTotal.Left = btnPreview.Left - chkWithSubTotal.Width;
            }
            
            // The summary box is kept 5 px above the button row and 20 px in from the form's right
            // edge.
            grbSummary.Top = btnExit.Top - grbSummary.Height - 5;
            grbSummary.Left = this.Right - grbSummary.Width - 20;

            // Runs after the layout so the grids' final sizes are in place before scrolling and
            // refilling the summary.
            ScrollToLastEntry();
            FillPnlSummary();
        }

        /// <summary>
        /// Scrolls each transaction grid so its last row is the first one displayed. Empty grids
        /// are skipped, since RowCount - 1 would be -1.
        /// </summary>
        private void ScrollToLastEntry()
        {
            if (grdReceipt.Rows.Count>0)
            {
                grdReceipt.FirstDisplayedScrollingRowIndex = grdReceipt.RowCount - 1;
            }
            if (grdPayment.Rows.Count > 0)
            {
                grdPayment.FirstDisplayedScrollingRowIndex = grdPayment.RowCount - 1;
            }
            if (grdReceiptDetail.Rows.Count > 0)
            {
                grdReceiptDetail.FirstDisplayedScrollingRowIndex = grdReceiptDetail.RowCount - 1;
            }
            if (grdPaymentDetail.Rows.Count > 0)
            {
                grdPaymentDetail.FirstDisplayedScrollingRowIndex = grdPaymentDetail.RowCount - 1;
            }
        }
        
        /// <summary>
        /// Copies each rights flag by index into ButtonUserRights, which the click handlers read
        /// through AddEditDelete indexes. ButtonUserRights must be at least as long as the input
        /// array.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i=0; i<buttonEnable.Length;i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }

        /// <summary>
        /// Repaints go to FormBgSettings.SetMandatoryFields with this form and the paint arguments.
        /// </summary>
        private void pnlMain_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            FormBgSettings.SetMandatoryFields(this, e);
        }

        /// <summary>
        /// Refresh invalidates pnlMain and repaints it at once, which raises pnlMain_Paint.
        /// </summary>
        private void RefreshPanel(object sender, System.EventArgs e)
        {
            pnlMain.Refresh();
        }

        private void btnExit_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Sends an Escape character (27) to the KeyPress handler, so the button and Alt+E
                // exit through the same path as the Esc key.
                frmAccount_KeyPress(this, new KeyPressEventArgs((char)27));
            }
            catch (Exception exc)
            { MessageBox.Show(exc.Message, GV.MsgTitle, MessageBoxButtons.OK); }
            finally
            { this.Cursor = Cursors.Arrow; }
        }

        /// <summary>
        /// Switches between detail and transaction mode, then rebinds the account. If the checkbox
        /// is hidden, neither branch runs and the mode flags are unchanged, but BindAccountDetail
        /// is still called.
        /// </summary>
        private void chkShowDetail_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Selections are cleared in all four grids before switching, so no stale highlight
                // remains.
                grdReceiptDetail.ClearSelection(); grdPaymentDetail.ClearSelection();
                grdReceipt.ClearSelection(); grdPayment.ClearSelection();
                if (chkShowDetail.Visible && chkShowDetail.Checked)
                {
                    pnlPayment.Visible = false; pnlReceipt.Visible = false;
                    DisplayDetail = true;
                    DisplayTrans = false;
                }
                else if (chkShowDetail.Visible && !chkShowDetail.Checked)
                {
                    DisplayDetail = false;
                    DisplayTrans = true;
                    pnlPaymentDetail.Visible = false; pnlReceiptDetail.Visible = false;
                    pnlPayment.Visible = true; pnlReceipt.Visible = true;
                }
                BindAccountDetail();
            }
            catch (Exception exc)
            { MessageBox.Show(exc.Message, GV.MsgTitle, MessageBoxButtons.OK); }
            finally
            { this.Cursor = Cursors.Arrow; }

        }
        #endregion

        /// <summary>
        /// Leaving the type combo re-runs the search, then recalculates the totals.
        /// </summary>
        private void cmbType_Leave(object sender, System.EventArgs e)
        {
            AccountSearch();
            CalculateTotal();
        }

        /// <summary>
        /// Reads the type and subtype filters, using 0 when nothing is selected, and may reload
        /// dtCustomer. It then binds the result to both the account combo and grdCustomer, and
        /// refreshes the summary and totals. It queries only while FormLoading or AfterFormLoading
        /// is set, and otherwise rebinds the dtCustomer already loaded.
        /// </summary>
        void AccountSearch()
        {
            try
            {
                AccTypeID = System.Convert.ToInt32(cmbType.SelectedIndex < 0 ? 0 : cmbType.SelectedValue);
                SubTypeID = System.Convert.ToInt32(cmbSubType.SelectedIndex < 0 ? 0 : cmbSubType.SelectedValue);
                this.Cursor = Cursors.WaitCursor;
                if (FormLoading)
                {
                    // The query takes the type, subtype, search text, the zero-balance checkbox
                    // and several global settings. Clearing FormLoading afterwards makes this
                    // branch a one-time load query.
                    dtCustomer = new BLL.Customer().GetKarigarListForAccount(
                                            GV.CompanyID,
                                            System.Convert.ToInt32(cmbType.SelectedIndex < 0 ? 0 : cmbType.SelectedValue),
                                            GV.UserID,
                                            cmbAccountSearch.Text.Trim(),
                                            GV.ShowCityWithAccName,
                                            SubTypeID,
                                            GV.QtyUnitInAcc,
                                            GV.ParentCompID,
                                            chkIncludingZero.Checked);
                    FormLoading=false;
                }
                if (AfterFormLoading)
                {
                    dtCustomer = new BLL.Customer().GetKarigarListForAccount(
                                            GV.CompanyID,
                                            System.Convert.ToInt32(cmbType.SelectedIndex < 0 ? 0 : cmbType.SelectedValue),
                                            GV.UserID,
                                            cmbAccountSearch.Text.Trim(),
                                            GV.ShowCityWithAccName,
                                            SubTypeID,
                                            GV.QtyUnitInAcc,
                                            GV.ParentCompID,
                                            chkIncludingZero.Checked);
                }

                // The combo gets a copy of the table, so it and grdCustomer do not share one
                // DataTable object.
                ComboUtils.FillComboBox(cmbAccountSearch, dtCustomer.Copy(), true, "CustName", "CustID");
                grdCustomer.DataSource = dtCustomer;
                // The net and quantity columns are shown only for account type 44 and hidden for
                // every other type, including ALL.
                if (Convert.ToInt32(cmbType.SelectedIndex>=0 ?cmbType.SelectedValue:0) == 44)
                {
                    grdCustomer.Columns["gcNetUdhar"].Visible = true;
                    grdCustomer.Columns["gcNetJama"].Visible = true;
                    grdCustomer.Columns["gcQtyUdhar"].Visible = true;
                    grdCustomer.Columns["gcQtyJama"].Visible = true;
                    
                }
                else
                {
                    AccTypeID = 0;
                    grdCustomer.Columns["gcNetUdhar"].Visible = false;
                    grdCustomer.Columns["gcNetJama"].Visible = false;
                    grdCustomer.Columns["gcQtyUdhar"].Visible = false;
                    grdCustomer.Columns["gcQtyJama"].Visible = false;
                }
                // AccTypeID ends as the selected type, or 0 when nothing is selected.
                AccTypeID = Convert.ToInt32(cmbType.SelectedIndex >= 0 ? cmbType.SelectedValue : 0);
                grdCustomer.ClearSelection();
                FillPnlSummary();
                CalculateTotal();
            }
            catch (Exception exc)
            { MessageBox.Show(exc.Message, GV.MsgTitle, MessageBoxButtons.OK); }
            finally
            { this.Cursor = Cursors.Arrow; }
        }
        /// <summary>
        /// Alt+E exits and Alt+P opens print preview, each returning so no other shortcut is
        /// handled. Ctrl+Shift+R shows pnlAccount.
        /// </summary>
        private void frmAccount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Alt && e.KeyCode == Keys.E)
            {
                this.btnExit_Click(sender, e);
                return;
            }
            if (e.Alt && e.KeyCode == Keys.P)
            {
                this.btnPreview_Click(sender, e);
                return;
            }

            if (e.Control && e.Shift && e.KeyCode == Keys.R)
            {
                pnlAccount.Visible = true;
            }
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {
            // The context menu opens only when the matching user-rights flag is set. Otherwise the
            // click does nothing, and the same rule holds for Delete and Print.
            if (ButtonUserRights[(int)AddEditDelete.AddNew])
            {
                // The menu is shown at a point 10 left and 40 above the button's Left and Top
                // values.
                cmAddNew.Show(new Point(btnAddNew.Left - 10, btnAddNew.Top - 40));
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (ButtonUserRights[(int)AddEditDelete.Delete])
            {
                cmDelete.Show(new Point(btnDelete.Left - 10, btnDelete.Top - 40));
            }
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            if (ButtonUserRights[(int)AddEditDelete.Print])
            {
                cmPrint.Show(btnPreview.Left - 10, btnPreview.Top - 40);
            }
        }

        /// <summary>
        /// Opens the double-clicked account in transaction mode: its ID, type and name come from
        /// the current grid row, and the name is prefixed with AccOf for the heading.
        /// </summary>
        private void grdCustomer_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // With no current row, the handler returns before anything changes, though the
                // finally block still restores the cursor.
                if (grdCustomer.CurrentRow == null) return;
                TempAccID = rowIndex = grdCustomer.CurrentRow.Index;
                if (grdCustomer.Rows.Count > 0)
                {
                    DisplayDetail = false;
                    DisplayTrans = true;
                    AccID = Convert.ToInt64(grdCustomer.Rows[rowIndex].Cells["gcID"].Value);
                    AccTypeID = Convert.ToInt32(grdCustomer.Rows[rowIndex].Cells["gcAccTypeID"].Value);
                    AccountName = AccOf + grdCustomer.Rows[rowIndex].Cells["gcName"].Value.ToString();
                    lblAccount.Text = AccountName;
                    BindAccountDetail();
                }
            }
            catch (Exception exc)
            { MessageBox.Show(exc.Message, GV.MsgTitle, MessageBoxButtons.OK); }
            finally
            { this.Cursor = Cursors.Arrow; }
        }

    }
}
