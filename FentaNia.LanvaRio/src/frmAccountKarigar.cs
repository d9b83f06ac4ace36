/*
 * Runs the artisan account screen in three modes: an account list, one account's transactions, or
 * one account's detail entries. AccountSearch loads accounts for the selected type into
 * grdCustomer and the search combo, and CalculateTotal sums their columns into the total boxes.
 * Double-clicking a row stores AccID, AccTypeID and AccountName, switches to the transaction mode
 * and calls BindAccountDetail. BindAccountDetail turns the date pickers into Fromdate and Todate,
 * loads the dataset for the current mode, then calls SetLocalLayout. The DisplayDetail and
 * DisplayTrans flags are set here and by chkShowDetail, and they decide both which data is loaded
 * and how the panels are arranged.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNiaLib;
using System.Data.SqlClient;
using FentaNiaLib.Utilities;
using System.Drawing;

namespace FentaNia.LanvaRio
{
    public partial class frmAccountKarigar : Form
    {
        #region Total Summary
        /// <summary>
        /// Sums ten grdCustomer columns over every row into five Udhar/Jama box pairs. Cash, bank
        /// and second cash totals show two decimals, net weight uses WtDecimal and quantity shows
        /// none. For example, gcCashJama values 100.5 and 20 give "120.50". With no rows, every box
        /// shows a zero such as "0.00" or "0".
        /// </summary>
        private void CalculateTotal()
        {
            try
            {
                // The boxes are cleared first, so if a later step throws they stay blank rather
                // than showing old totals.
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

                // Each of the ten running totals pairs with one grid column and one text box
                // below.
                decimal saucashudhar = 0, saucashjama = 0, saunetudhar = 0, saunetjama = 0, sauqtyudhar = 0, sauqtyjama = 0, saubankudhar = 0, saubankjama = 0, saucash1udhar = 0, saucash1jama = 0;

                for (int i = 0; i <= grdCustomer.Rows.Count - 1; i++)
                {
                    saucashudhar += Convert.ToDecimal(grdCustomer.Rows[i].Cells["gcCashUdhar"].Value);
                    saucashjama += Convert.ToDecimal(grdCustomer.Rows[i].Cells["gcCashJama"].Value);
                    saunetudhar += Convert.ToDecimal(grdCustomer.Rows[i].Cells["gcNetUdhar"].Value);
                    saunetjama += Convert.ToDecimal(grdCustomer.Rows[i].Cells["gcNetJama"].Value);
                    sauqtyudhar += Convert.ToDecimal(grdCustomer.Rows[i].Cells["gcQtyUdhar"].Value);
                    sauqtyjama += Convert.ToDecimal(grdCustomer.Rows[i].Cells["gcQtyJama"].Value);
                    saubankudhar += Convert.ToDecimal(grdCustomer.Rows[i].Cells["gcCustBankUdhar"].Value);
                    saubankjama += Convert.ToDecimal(grdCustomer.Rows[i].Cells["gcCustBankJama"].Value);
                    saucash1udhar += Convert.ToDecimal(grdCustomer.Rows[i].Cells["gcCash1Udhar"].Value);
                    saucash1jama += Convert.ToDecimal(grdCustomer.Rows[i].Cells["gcCash1Jama"].Value);
                }

                // Net weight follows WtDecimal, so SetWeightDecimals must have set it for these
                // boxes to match the grid's own formatting.
                txtJamaAmt.Text = saucashjama.ToString("0.00");
                txtUdharAmt.Text = saucashudhar.ToString("0.00");
                txtJamaNet.Text = saunetjama.ToString(WtDecimal);
                txtUdharNet.Text = saunetudhar.ToString(WtDecimal);
                txtJamaQty.Text = sauqtyjama.ToString("0");
                txtUdharQty.Text = sauqtyudhar.ToString("0");
                txtJamaBank.Text = saubankjama.ToString("0.00");
                txtUdharBank.Text = saubankudhar.ToString("0.00");
                txtJamaCash.Text = saucash1jama.ToString("0.00");
                txtUdharCash.Text = saucash1udhar.ToString("0.00");
            }
            catch (Exception ex)
            {
                // Failures pass to the caller. When the call comes from AccountSearch, its catch
                // shows them as a message.
                throw ex;
            }
        }
        #endregion

        #region combobox
        /// <summary>
        /// Puts an "ALL" row with ID 0 at index 0 of the type list, which is the same 0 that
        /// AccountSearch sends when nothing is selected. It then calls cmbType_Leave with nulls to
        /// run the first search and totals.
        /// </summary>
        private void FillComboBoxes()
        {
            DataTable dtType = GM.GetCustomerTypeByTypeID(GV.WithMfg, GV.BranchEnabled);
            DataRow dr = dtType.NewRow();
            dr["AcTypeID"] = "0";
            dr["AcTypeNm"] = "ALL";
            dtType.Rows.InsertAt(dr, 0);

            ComboUtils.FillComboBox(cmbType, dtType, true, "AcTypeNm", "AcTypeID");
            cmbType_Leave(null, null);
        }
        #endregion

        /// <summary>
        /// Arranges the form for detail mode (DisplayDetail), transaction mode (DisplayTrans) or
        /// list mode (neither). DisplayDetail is tested first, so it wins if both flags are true.
        /// In both single-account modes a bank account (np_AccType.atBank) puts its payment side
        /// first and every other type puts receipts first. All modes end with the shared button
        /// placement, ScrollToLastEntry and FillPnlSummary.
        /// </summary>
        private void SetLocalLayout()
        {
            chkIncludingZero.Font = new Font(chkIncludingZero.Font, FontStyle.Bold);
            if (DisplayDetail == true)
            {
                // pnlMain fills the form, less 10 px on each side. For example, an 800x600 form
                // gives a 780-wide, 563-high panel.
                pnlMain.Top = 27;
                pnlMain.Left = 10;
                pnlMain.Height = Height - 37;
                pnlMain.Width = Width - 20;

                pnlSearch.Visible = false;

                chkShowDetail.Visible = true;

                pnlDate.Visible = true;
                pnlDate.Top = lblAccount.Top - 5;
                pnlDate.Left = pnlPayment.Right - pnlDate.Width;

                lblAccount.Visible = true;
                // Subtracting the label width from half the screen width puts the label's right
                // edge at the screen centre. With a 1366 px working area and a 300 px label, Left
                // is 383.
                lblAccount.Left = Screen.PrimaryScreen.WorkingArea.Width / 2 - lblAccount.Width;

                //manage window
                pnlPayment.Visible = false;
                pnlReceipt.Visible = false;
                grdCustomer.Visible = false;
                pnlTotal.Visible = false;

                pnlPaymentDetail.Visible = true;
                pnlReceiptDetail.Visible = true;
                grdAccountReminder.Visible = GV.ShowReminder;

                // Bank detail stacks payments above receipts, and each panel gets half of
                // pnlMain's height minus 80. With pnlMain 563 high, 563 / 2 = 281 in integer
                // division, so each panel is 201 high and its grid 166.
                if (AccTypeID == (int)np_AccType.atBank)
                {
                    pnlPaymentDetail.Top = grdCustomer.Top;
                    pnlPaymentDetail.Width = pnlMain.Width - 20;
                    grdPaymentDetail.Width = pnlPaymentDetail.Width - 5;
                    pnlPaymentDetail.Height = pnlMain.Height / 2 - 80;
                    grdPaymentDetail.Height = pnlPaymentDetail.Height - 35;
                    pnlPaymentDetail.Left = grdCustomer.Left;
                    lblPayment.Left = grdPaymentDetail.Left + 550;

                    // The receipt panel starts at the payment panel's Bottom, so it must be sized
                    // after the payment panel.
                    pnlReceiptDetail.Top = pnlPaymentDetail.Bottom;
                    pnlReceiptDetail.Width = pnlMain.Width - 20;
                    grdReceiptDetail.Width = pnlReceiptDetail.Width - 5;
                    pnlReceiptDetail.Height = pnlMain.Height / 2 - 80;
                    grdReceiptDetail.Height = pnlReceiptDetail.Height - 35;
                    pnlReceiptDetail.Left = pnlPaymentDetail.Left;
                    lblReceipt.Left = grdReceiptDetail.Left + 550;

                    pnlDate.Top = lblAccount.Top - 5;
                    pnlDate.Left = pnlReceipt.Right - pnlDate.Width;

                    // The detail checkbox sits just above the top panel, and chkIncludingZero sits
                    // 5 px to its right on the same row.
                    chkShowDetail.Left = pnlPaymentDetail.Left;
                    chkShowDetail.Top = pnlPaymentDetail.Top - chkShowDetail.Height;
                    chkIncludingZero.Left = chkShowDetail.Right + 5;
                    chkIncludingZero.Top = chkShowDetail.Top;

                    pnlSearch.Left = grdCustomer.Left;
                }
                else
                {
                    // Non-bank detail reverses the stack: receipts on top and payments below, with
                    // the same half-height sizing.
                    pnlReceiptDetail.Top = grdCustomer.Top;
                    pnlReceiptDetail.Width = pnlMain.Width - 20;
                    grdReceiptDetail.Width = pnlReceiptDetail.Width - 5;
                    pnlReceiptDetail.Height = pnlMain.Height / 2 - 80;
                    grdReceiptDetail.Height = pnlReceiptDetail.Height - 35;
                    pnlReceiptDetail.Left = grdCustomer.Left;
                    lblReceipt.Left = grdReceiptDetail.Left + 550;
                    pnlPaymentDetail.Top = pnlReceiptDetail.Bottom;
                    pnlPaymentDetail.Width = pnlMain.Width - 20;
                    grdPaymentDetail.Width = pnlPaymentDetail.Width - 5;
                    pnlPaymentDetail.Height = pnlMain.Height / 2 - 80;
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

            else if (DisplayTrans == true)
            {
                // Transaction mode uses the same pnlMain margins but shows pnlPayment and
                // pnlReceipt side by side instead of the detail panels.
                pnlMain.Top = 27;
                pnlMain.Left = 10;
                pnlMain.Height = Height - 37;
                pnlMain.Width = Width - 20;
                chkIncludingZero.Visible = true;

                pnlSearch.Visible = false;

                chkShowDetail.Visible = true;

                pnlDate.Visible = true;
                pnlDate.Top = lblAccount.Top - 5;

                lblAccount.Visible = true;
                lblAccount.Left = Screen.PrimaryScreen.WorkingArea.Width / 2 - lblAccount.Width;

                //manage window
                pnlReceipt.Visible = true;
                pnlPayment.Visible = true;
                grdCustomer.Visible = false;
                pnlTotal.Visible = false;
                pnlPaymentDetail.Visible = false;
                pnlReceiptDetail.Visible = false;
                grdAccountReminder.Visible = GV.ShowReminder;


                if (AccTypeID == (int)np_AccType.atBank)
                {
                    // Bank accounts put payments on the left, at half of pnlMain's width minus 30,
                    // and receipts 10 px to their right at a full half. With pnlMain 780 wide,
                    // payments are 360 wide and receipts 390.
                    pnlPayment.Top = grdCustomer.Top + 10;
                    pnlPayment.Width = (pnlMain.Width / 2) - 30;
                    grdPayment.Width = pnlPayment.Width - 5;
                    pnlPayment.Height = grdCustomer.Height;
                    pnlPayment.Left = grdCustomer.Left;
                    lblPayment.Left = grdPayment.Left + 250;

                    pnlReceipt.Top = grdCustomer.Top + 10;
                    pnlReceipt.Height = grdCustomer.Height;
                    pnlReceipt.Width = pnlMain.Width / 2;
                    grdReceipt.Width = pnlReceipt.Width - 5;
                    pnlReceipt.Left = pnlPayment.Right + 10;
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
                    // Non-bank accounts mirror the bank layout, with receipts on the left and
                    // payments to their right.
                    pnlReceipt.Top = grdCustomer.Top + 10;
                    pnlReceipt.Width = (pnlMain.Width / 2) - 30;
                    grdReceipt.Width = pnlReceipt.Width - 5;
                    pnlReceipt.Height = grdCustomer.Height;
                    pnlReceipt.Left = grdCustomer.Left;
                    lblReceipt.Left = grdReceipt.Left + 250;
                    pnlPayment.Top = grdCustomer.Top + 10;
                    pnlPayment.Height = grdCustomer.Height;
                    pnlPayment.Width = pnlMain.Width / 2;
                    grdPayment.Width = pnlPayment.Width - 5;
                    pnlPayment.Left = pnlReceipt.Right + 10;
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
                // List mode hides every single-account panel and shows the search panel with
                // grdCustomer below it.
                pnlPayment.Visible = false;
                pnlReceipt.Visible = false;
                pnlPaymentDetail.Visible = false;
                pnlReceiptDetail.Visible = false;

                pnlDate.Visible = false;
                pnlDate.Top = lblAccount.Top - 5;

                chkShowDetail.Visible = false;

                lblAccount.Visible = false;

                pnlSearch.Visible = true;

                grdAccountReminder.Visible = GV.ShowReminder;

                // The list layout starts pnlMain at 35 rather than the 27 used by the
                // single-account modes.
                pnlMain.Top = 35;
                pnlMain.Left = 10;
                pnlMain.Height = Height - 37;
                pnlMain.Width = Width - 20;


                // With GV.BalancebiFurcation on, the grid extends 325 px past half of pnlMain
                // instead of 100. With pnlMain 780 wide, that gives a width of 715 instead of 490.
                if (GV.BalancebiFurcation)
                    grdCustomer.Width = (pnlMain.Width / 2) + 325;
                else
                    grdCustomer.Width = (pnlMain.Width / 2) + 100;

                grdCustomer.Left = pnlSearch.Left;
                // The grid sits 25 px below the search panel, and chkIncludingZero sits directly
                // above the grid's top edge.
                grdCustomer.Top = pnlSearch.Bottom + 25;
                grdCustomer.Visible = true;
                chkIncludingZero.Left = grdCustomer.Left;
                chkIncludingZero.Top = grdCustomer.Top - chkIncludingZero.Height;


                pnlTotal.Visible = true;
            }

            // The totals panel always follows grdCustomer's bottom, even in modes where it is
            // hidden.
            pnlTotal.Top = grdCustomer.Bottom;
            pnlTotal.Left = grdCustomer.Left + 20;
            grdAccountReminder.Top = pnlTotal.Bottom + 50;

            // The four buttons share one row 10 px above pnlMain's bottom edge. They are laid out
            // leftward from btnExit with 10 px gaps, so btnExit's position sets all the others.
            btnAddNew.Top = btnDelete.Top = btnExit.Top = btnPreview.Top = pnlMain.Height - 10;
            btnExit.Visible = btnAddNew.Enabled = true;

            btnDelete.Left = btnExit.Left - btnDelete.Width - 10;
            btnAddNew.Left = btnDelete.Left - btnAddNew.Width - 10;
            btnPreview.Left = btnAddNew.Left - btnPreview.Width - 10;

            pnlDate.Top = lblAccount.Top - 5;
            chkWithSubTotal.Top = btnPreview.Top +5;
            // With GV.WhatsAppInAccount on, the WhatsApp button goes left of Preview and the
            // subtotal checkbox left of that. Otherwise the checkbox touches Preview's left edge
            // with no gap.
            if (GV.WhatsAppInAccount)
            {
                btnWhatsapp.Top = btnPreview.Top;
                btnWhatsapp.Left = btnPreview.Left - btnWhatsapp.Width - 10;
                chkWithSubTotal.Left = btnWhatsapp.Left - chkWithSubTotal.Width - 10;
            }
            else
                chkWithSubTotal.Left = btnPreview.Left - chkWithSubTotal.Width;
            
            // This runs after binding and layout, so each grid opens scrolled to its newest rows.
            ScrollToLastEntry();
            FillPnlSummary();

        }

        /// <summary>
        /// Scrolls each of the four account grids so its last row is the first one displayed,
        /// whether or not that grid is visible. Empty grids are skipped, because RowCount - 1 would
        /// be -1.
        /// </summary>
        private void ScrollToLastEntry()
        {
            if (grdReceipt.Rows.Count > 0)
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
        /// Copies rights flags into ButtonUserRights by position. Entries past the input's length
        /// keep their values, and an input longer than ButtonUserRights would throw.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {

            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }
        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            FormBgSettings.SetMandatoryFields(this, e);
        }
        /// <summary>
        /// Forces pnlMain to repaint, which runs pnlMain_Paint again.
        /// </summary>
        private void RefreshPanel(object sender, EventArgs e)
        {
            this.pnlMain.Refresh();
        }

        

        #region toggle
        /// <summary>
        /// Exit goes through the form's KeyPress handler as an Escape key, so the mouse button and
        /// Alt+E close the form by the same path.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            try
            {
                frmAccountKarigar_KeyPress(this, new KeyPressEventArgs((char)Keys.Escape));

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
        #endregion

        #region chkShowDetails_CheckedChanged
        /// <summary>
        /// Clears the selection in all four grids, then switches to detail mode when the box is
        /// checked and to transaction mode when it is not. A hidden checkbox changes neither flag,
        /// yet BindAccountDetail still reloads the data and rebuilds the layout for the current
        /// mode.
        /// </summary>
        private void chkShowDetail_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                grdReceiptDetail.ClearSelection();
                grdPaymentDetail.ClearSelection();
                grdPayment.ClearSelection();
                grdReceipt.ClearSelection();


                if (chkShowDetail.Visible == true && chkShowDetail.Checked == true)
                {
                    pnlPayment.Visible = false;
                    pnlReceipt.Visible = false;
                    DisplayDetail = true;
                    DisplayTrans = false;
                }
                else if (chkShowDetail.Visible == true && chkShowDetail.Checked == false)
                {
                    DisplayDetail = false;
                    DisplayTrans = true;
                    pnlPaymentDetail.Visible = false;
                    pnlReceiptDetail.Visible = false;
                    pnlPayment.Visible = true;
                    pnlReceipt.Visible = true;
                }

                BindAccountDetail();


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
        #endregion
        /// <summary>
        /// Runs when focus leaves the type combo, and FillComboBoxes also calls it for the first
        /// load.
        /// </summary>
        private void cmbType_Leave(object sender, EventArgs e)
        {
            AccountSearch();
            CalculateTotal();
        }
        
        #region AccountSearch
        /// <summary>
        /// Overwrites the shared AccTypeID and SubTypeID with the combo selections, using 0 when a
        /// combo has nothing selected. Because AccTypeID is also read by the detail loads and the
        /// WhatsApp sends, a search changes what those use. The name filter is the trimmed text of
        /// cmbAccountSearch.
        /// </summary>
        private void AccountSearch()
        {
            try
            {
                AccTypeID = Convert.ToInt32(cmbType.SelectedIndex < 0 ? 0 : cmbType.SelectedValue);
                SubTypeID = Convert.ToInt32(cmbSubType.SelectedIndex < 0 ? 0 : cmbSubType.SelectedValue);
                Cursor = Cursors.WaitCursor;
                dtCustomer = new Customer().GetKarigarList(GV.CompanyID, AccTypeID, GV.UserID, cmbAccountSearch.Text.Trim(), GV.ShowCityWithAccName, SubTypeID, GV.QtyUnitInAcc, GV.ParentCompID, chkIncludingZero.Checked);
                // The search combo is given a copy, so it and grdCustomer are bound to separate
                // tables.
                ComboUtils.FillComboBox(cmbAccountSearch, dtCustomer.Copy(), true, "CustName", "CustID");
                grdCustomer.DataSource = dtCustomer;
                grdCustomer.ClearSelection();
                FillPnlSummary();
                CalculateTotal();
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
        #endregion
        /// <summary>
        /// Alt+E triggers exit and Alt+P opens the print menu, through the same handlers as the
        /// buttons.
        /// </summary>
        private void frmAccountKarigar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Alt && e.KeyCode == Keys.E)
            {
                btnExit_Click(sender, e);
            }
            else if (e.Alt && e.KeyCode == Keys.P)
            {
                btnPreview_Click(sender, e);
            }
        }

        #region btnAddNew_Click
        /// <summary>
        /// Opens the add-new menu 10 px left of and 40 px above the button's Left and Top, and only
        /// when the add-new right is set. Otherwise the click does nothing.
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            if (ButtonUserRights[(int)np_ButtonUserRightIndexes.INDEX_ADD_NEW])
                cmAddNew.Show(new Point((btnAddNew.Left - 10), (btnAddNew.Top - 40)));
            else
                return;
        }
        #endregion

        #region btnDelete_Click
        /// <summary>
        /// Same pattern as add-new, using the delete right and the cmDelete menu.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (ButtonUserRights[(int)np_ButtonUserRightIndexes.INDEX_DELETE])
                cmDelete.Show(new Point((btnDelete.Left - 10), (btnDelete.Top - 40)));
            else
                return;
        }
        #endregion

        #region btnPreview_Click
        /// <summary>
        /// Same pattern, using the print right and the cmPrint menu. Alt+P also arrives here.
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            if (ButtonUserRights[(int)np_ButtonUserRightIndexes.INDEX_PRINT])
                cmPrint.Show((btnPreview.Left - 10), (btnPreview.Top - 40));
            else
                return;
        }
        #endregion
        /// <summary>
        /// Opens the double-clicked account in transaction mode. It stores the row index in both
        /// TempRowID and rowIndex and takes AccID, AccTypeID and the name from that row. The
        /// displayed name is AccOf followed by the grid name. BindAccountDetail then hides
        /// pnlSearch through SetLocalLayout, so later chkIncludingZero changes reload this account
        /// instead of the list.
        /// </summary>
        private void grdCustomer_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (grdCustomer.CurrentRow == null) return;
                TempRowID = rowIndex = grdCustomer.CurrentRow.Index;

                if (grdCustomer.Rows.Count > 0)
                {
                    //manage window
                    DisplayDetail = false;
                    DisplayTrans = true;

                    AccID = Convert.ToInt64(grdCustomer.Rows[rowIndex].Cells["gcID"].Value);
                    AccTypeID = Convert.ToInt32(grdCustomer.Rows[rowIndex].Cells["gcAccTypeID"].Value);
                    AccountName = AccOf + grdCustomer.Rows[rowIndex].Cells["gcName"].Value.ToString();
                    lblAccount.Text = AccountName;

                    BindAccountDetail();
                }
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
        #region BindAccountDetail
        /// <summary>
        /// Loads the current account's data for whichever mode flag is set, then rebuilds the
        /// layout. The Fromdate and Todate fields set here are also what the item-wise WhatsApp
        /// send reads, so they reflect the pickers as of the last bind.
        /// </summary>
        private void BindAccountDetail()
        {
            grdAccountReminder.Visible = GV.ShowReminder;

            if (dtpFromDate.Checked == true)
            {
                Fromdate = dtpFromDate.Value.Date;
                chkIncludeOpening.Visible = true;
            }
            else
            {
                // Without a start date, the opening-balance box is hidden and unchecked, so
                // neither load below asks for an opening balance.
                Fromdate = null;
                chkIncludeOpening.Visible = false;
                chkIncludeOpening.Checked = false;
            }

            if (dtpToDate.Checked == true)
            {
                // A chosen end day D becomes D 23:59:59, which keeps entries made later that day.
                Todate = dtpToDate.Value.Date.AddDays(1).AddSeconds(-1);
            }
            else
            {
                Todate = null;

            }

            if (DisplayTrans)
            {
                // Table 0 holds receipts, table 1 payments and table 2 the reminder rows.
                dsAccount = objACC.GetAccTransForAccountsForKarigar(GV.CompanyID, AccID, Fromdate, Todate, chkIncludeOpening.Checked, AccTypeID, GV.QtyUnitInAcc, chkIncludingZero.Checked);
                if (dsAccount.Tables.Count > 0)
                {
                    grdReceipt.DataSource = dsAccount.Tables[0];
                    grdPayment.DataSource = dsAccount.Tables[1];
                }

                DataTable dtExtra = dsAccount.Tables[2];
                // The reminder grid is rebound only when table 2 has rows. Otherwise it keeps
                // whatever it was bound to before.
                if (dtExtra.Rows.Count > 0)
                {
                    grdAccountReminder.DataSource = dtExtra;
                    grdAccountReminder.Visible = GV.ShowReminder;
                    grdAccountReminder.Left = gbRunning.Right;
                }
            }
            else if (DisplayDetail)
            {
                // Detail mode gets one table and splits it by PayMode: 'Cr' rows go to the receipt
                // grid and 'Db' rows to the payment grid, and rows with any other value appear in
                // neither. A new DataView is made for the second filter so that changing RowFilter
                // does not alter the view already bound to the receipt grid.
                dsAccount = objACC.GetAccDetailForReportForKarigar(GV.CompanyID, AccID, Fromdate, Todate, chkIncludeOpening.Checked, WtDecimal, GV.UserID, GV.QtyUnitInAcc, chkIncludingZero.Checked);
                DataView dvDetails = new DataView(dsAccount.Tables[0]);

                #region Fill Details

                dvDetails.RowFilter = "PayMode='Cr'";
                grdReceiptDetail.DataSource = dvDetails;
                // ToTable keeps a separate snapshot of the filtered rows in dtReceiptDetail, apart
                // from the grid's view.
                dtReceiptDetail = dvDetails.ToTable();

                dvDetails = new DataView(dsAccount.Tables[0]);
                dvDetails.RowFilter = "PayMode='Db'";
                grdPaymentDetail.DataSource = dvDetails;
                dtPaymentDetail = dvDetails.ToTable();
                #endregion
            }
            // Layout runs after binding, so the scroll step inside it sees the newly loaded rows.
            SetLocalLayout();
            FillPnlSummary();

        }
        #endregion
        #region SetWeightDecimals
        /// <summary>
        /// Sets WtDecimal to three decimals when GV.IsMg is on and otherwise leaves its current
        /// value. It then applies it to every net, gross and less weight column, with "0" for
        /// quantities and "0.00" for amounts. Labour rate columns get "0.000" when
        /// GV.IsDisplayRateWithThreeDigit is on and GV.RateDigit otherwise. Running this before
        /// CalculateTotal keeps the total boxes in step with the grid formats.
        /// </summary>
        private void SetWeightDecimals()
        {
            if (GV.IsMg)
            {
                
                WtDecimal = "0.000";
            }
            //grdCustomer
            grdCustomer.Columns["gcCustNet"].DefaultCellStyle.Format = WtDecimal;
            grdCustomer.Columns["gcNetUdhar"].DefaultCellStyle.Format = WtDecimal;
            grdCustomer.Columns["gcNetJama"].DefaultCellStyle.Format = WtDecimal;
            grdCustomer.Columns["gcCustQty"].DefaultCellStyle.Format = "0";
            grdCustomer.Columns["gcQtyUdhar"].DefaultCellStyle.Format = "0";
            grdCustomer.Columns["gcQtyJama"].DefaultCellStyle.Format = "0";
            grdCustomer.Columns["gcCustCash"].DefaultCellStyle.Format = "0.00";
            grdCustomer.Columns["gcCashUdhar"].DefaultCellStyle.Format = "0.00";
            grdCustomer.Columns["gcCashJama"].DefaultCellStyle.Format = "0.00";

            //Receipt
            grdReceipt.Columns["gcRNet"].DefaultCellStyle.Format = WtDecimal;
            grdReceipt.Columns["gcRQty"].DefaultCellStyle.Format = "0";
            grdReceipt.Columns["gcRAmount"].DefaultCellStyle.Format = "0.00";
            //Payment
            grdPayment.Columns["gcPNet"].DefaultCellStyle.Format = WtDecimal;
            grdPayment.Columns["gcPQty"].DefaultCellStyle.Format = "0";
            grdPayment.Columns["gcPAmount"].DefaultCellStyle.Format = "0.00";

            //ReceiptDetail
            if (GV.IsDisplayRateWithThreeDigit == true)
            {
                grdReceiptDetail.Columns["gcLabour"].DefaultCellStyle.Format = "0.000";
            }
            else
            {
                grdReceiptDetail.Columns["gcLabour"].DefaultCellStyle.Format = GV.RateDigit;
            }
            
            grdReceiptDetail.Columns["gcGross"].DefaultCellStyle.Format = WtDecimal;
            grdReceiptDetail.Columns["gcLess"].DefaultCellStyle.Format = WtDecimal;
            grdReceiptDetail.Columns["gcNet"].DefaultCellStyle.Format = WtDecimal;
            grdReceiptDetail.Columns["gcQty"].DefaultCellStyle.Format = "0";
            grdReceiptDetail.Columns["gcAmount"].DefaultCellStyle.Format = "0.00";
            //PaymentDetail
            if (GV.IsDisplayRateWithThreeDigit == true)
            {
                grdPaymentDetail.Columns["gcLabour1"].DefaultCellStyle.Format = "0.000";
            }
            else
            {
                grdPaymentDetail.Columns["gcLabour1"].DefaultCellStyle.Format = GV.RateDigit;
            }
            grdPaymentDetail.Columns["gcGross1"].DefaultCellStyle.Format = WtDecimal;
            grdPaymentDetail.Columns["gcLess1"].DefaultCellStyle.Format = WtDecimal;
            grdPaymentDetail.Columns["gcNet1"].DefaultCellStyle.Format = WtDecimal;
            grdPaymentDetail.Columns["gcQty1"].DefaultCellStyle.Format = "0";
            grdPaymentDetail.Columns["gcPayAmount"].DefaultCellStyle.Format = "0.00";
        }
       
        #endregion

    }
}
