/*
 * Loads a chosen account's opening balances, transaction history and stored defaults into the bill
 * form, then works out and shows the closing balance. It also rebuilds the item-entry row for each
 * newly chosen item and shows hints about that item's recent bills. Leaving the account combo sets
 * CustID and runs the pieces in a fixed order. CalculateRunningFineAndCash fills OpeningCash,
 * OpeningBank and OpeningAmount through out parameters. CalculateRunningBalance then combines
 * those values with the balance text boxes. Leaving the item combo compares the selection with
 * OldItemID and reloads the entry layout, stock, last-sale hint and price list only when the item
 * has changed.
 */
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Management;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Windows.Forms;
namespace FentaNia.LanvaRio
{
    public partial class frmBill : Form
    {
        #region "Opening & Closing Balance"
        /// <summary>
        /// Fetches a balance DataSet and fills the form from it. Tables[0] gives the print flag,
        /// credit days, mobile and cash. Tables[2] gives the history rows and Tables[4] gives the
        /// transporter defaults. A cached dsBalance is reused only when OntheFlyAdd is set, CustID
        /// is nonzero and dsBalance is already loaded. Any other case fetches it again.
        /// </summary>
        private void CalculateOpeningFineAndCash()
        {
            gbRunning.Visible = false;
            grdHistory.Visible = false;
            if (cmbName.SelectedIndex >= 0)
            {
                if (!OntheFlyAdd || CustID == 0 || dsBalance == null)
                {
                    // The last argument is 0 here, while CalculateRunningFineAndCash passes
                    // BillType. The three out values land in OpeningSilverFine, OpeningGoldFine
                    // and OpeningCash.
                    dsBalance = objHelp.SetOpeningBalanceControlsInPanel(dtpDate.Value, gbRunning, Convert.ToInt64(cmbName.SelectedValue), out OpeningSilverFine, out OpeningGoldFine, out OpeningCash, 0);
                }
                DataTable dt1 = dsBalance.Tables[0];
                if (dsBalance.Tables[0].Rows.Count > 0)
                {
                    chkPrintClosingBalance.Checked = Convert.ToBoolean(dsBalance.Tables[0].Rows[0]["PrintBal"]);

                    // Credit days are copied only when ID is 0. For a nonzero ID the box keeps
                    // whatever text it already holds.
                    if (ID == 0)
                    {
                        txtCreditDays.Text = Convert.ToString(dsBalance.Tables[0].Rows[0]["CreditDays"]);
                    }
                    MobileNumber = txtPhone.Text = dsBalance.Tables[0].Rows[0]["Mobile"].ToString();
                }
                // Falls back to the customer record when the balance row gave no mobile number and
                // ID is above 0.
                if (MobileNumber == "" && ID > 0)
                {
                    DataTable dt = GM.GetCustomerListByID(Convert.ToInt32(cmbName.SelectedValue));
                    if (dt.Rows.Count > 0)
                    {
                        MobileNumber = dt.Rows[0]["Mobile"].ToString();
                    }
                }
                // The history grid is bound and shown even when Tables[2] is empty, unless the
                // global setting turns history off.
                if (!GV.WithoutTransactionHistoryInBill)
                {
                    grdHistory.DataSource = dsBalance.Tables[2];
                    grdHistory.Visible = true;
                    if (grdHistory.Rows.Count > 0)
                    {
                        // Clears the grid's default selection of the first cell so the first row
                        // is not drawn highlighted.
                        grdHistory.Rows[0].Cells[0].Selected = false;
                    }
                    for (int i = 0; i < grdHistory.Rows.Count; i++)
                    {
                        // The gcColor column drives the row colour: "R" gives red text, "G" gives
                        // green, and any other value keeps the grid's default colour.
                        if (grdHistory.Rows[i].Cells["gcColor"].Value.ToString() == "R")
                        {
                            grdHistory.Rows[i].DefaultCellStyle.ForeColor = Color.Red;
                        }
                        else if (grdHistory.Rows[i].Cells["gcColor"].Value.ToString() == "G")
                        {
                            grdHistory.Rows[i].DefaultCellStyle.ForeColor = Color.Green;
                        }
                    }
                }
                gbRunning.Text = "";
                // Whatever the out parameter above put into OpeningCash is replaced. It becomes 0,
                // or the Cash column of the first row when Tables[0] has one.
                OpeningCash = 0m;
                OpeningCash = 0m;
                if (dt1.Rows.Count > 0)
                {
                    OpeningCash = Convert.ToDecimal(dt1.Rows[0]["Cash"]);
                    MobileNumber = txtPhone.Text = dt1.Rows[0]["Mobile"].ToString();
                }
                //for Default Transporter
                if (dsBalance.Tables[4].Rows.Count > 0)
                {
                    // The transporter unit and pay mode IDs are used directly as SelectedIndex
                    // values. Each stored ID must therefore equal the item's position in its
                    // combo.
                    cmbTransporterName.SelectedValue = Convert.ToInt64(dsBalance.Tables[4].Rows[0]["TranspoterID"]);
                    txtParcelRate.Text = Convert.ToString(dsBalance.Tables[4].Rows[0]["ParcelExp"]);
                    cmbUnitP.SelectedIndex = Convert.ToInt32(dsBalance.Tables[4].Rows[0]["TransUnitID"]);
                    cmbPayMode.SelectedIndex = Convert.ToInt32(dsBalance.Tables[4].Rows[0]["PaymodeID"]);
                    chkAddToBilled.Checked = System.Convert.ToBoolean(dsBalance.Tables[4].Rows[0]["AddToBill"]);
                }
            }
        }
        /// <summary>
        /// Application.DoEvents lets pending UI messages run before the form reads the selection.
        /// CustID is reset first so it stays 0 when no account is selected.
        /// CalculateRunningFineAndCash must run before CalculateRunningBalance, because it supplies
        /// the opening values that the balance calculation reads.
        /// </summary>
        private void cmbName_Leave(object sender, EventArgs e)
        {
            Application.DoEvents();
            CustID = 0;
            if (cmbName.SelectedIndex >= 0)
            {
                CustID = Convert.ToInt64(cmbName.SelectedValue);
                CalculateRunningFineAndCash();
                CalculateRunningBalance();
                SetCode();
                PriceList();
                // For BillType 24 the cmbBTNo list is filled with bills returned by GetBTList for
                // this account and company.
                if (BillType == 24)
                {
                    Bill objBill = new Bill();
                    DataTable dt = objBill.GetBTList(CustID, GV.CompAccID, 0, Convert.ToInt32(BillType));
                    ComboUtils.FillComboBox(cmbBTNo, dt.Copy(), true, "BillNo", "BillID");
                }
                // For BillType 25 the same combo lists estimates, fetched with 45 as the type
                // argument. The panel stays hidden and the phone box is resized unless at least
                // one estimate comes back.
                if (BillType == 25)
                {
                    lblBtNo.Text = "SE No.";
                    pnlBranchTransfer.Visible = false;
                    // When cmbSalesManMain is visible the phone box takes cmbAccountType's width,
                    // otherwise cmbSalesManMain's width. Once estimates exist it always takes
                    // cmbSalesManMain's width.
                    txtPhone.Width = cmbSalesManMain.Visible ? cmbAccountType.Width : cmbSalesManMain.Width;
                    Bill objBill = new Bill();
                    DataTable dt = objBill.GetEstimateList(CustID, 45, GV.CompanyID);
                    ComboUtils.FillComboBox(cmbBTNo, dt.Copy(), true, "BillNo", "BillID");
                    if (cmbBTNo.Items.Count > 0)
                    {
                        pnlBranchTransfer.Visible = true;
                        txtPhone.Width = cmbSalesManMain.Width;
                    }
                }
                // Pending orders are offered only for types 21, 25 and 45. The bill must also have
                // ID 0 and GV.SubType must be anything but 2.
                if (BillType == 21 || BillType == 25 || BillType == 45)
                {
                    if (ID == 0 && GV.SubType != 2)
                    {
                        FillOrderList();
                    }
                }
            }
            // Restores a white background whether or not an account was chosen.
            cmbName.BackColor = Color.White;
        }

        /// <summary>
        /// Lists pending orders for the current BillType, CustID and ID, optionally limited by the
        /// two order date pickers. An unchecked picker passes null, which leaves that side of the
        /// range open.
        /// </summary>
        private void FillOrderList()
        {
            Order objOrder = new Order();
            DateTime? FromDt = null, ToDt = null;
            if (dtpFromDateOrder.Checked)
            {
                FromDt = dtpFromDateOrder.Value.Date;
            }
            else
            {
                FromDt = null;
            }
            if (dtpToDateOrder.Checked)
            {
                // The upper bound is pushed to the last second of the chosen day. A value at 10:30
                // becomes that same day at 23:59:59, so orders from late that day are included.
                ToDt = dtpToDateOrder.Value.Date.AddDays(1).AddSeconds(-1);
            }
            else
            {
                ToDt = null;
            }
            DataTable dt = objOrder.GetPendingOrderNoList(Convert.ToInt32(BillType), CustID, ID, FromDt, ToDt);
            ComboUtils.FillComboBox(cmbOrderNoNew, dt.Copy(), true, "OrderNo", "OrderID");


            // When orders exist, the first one is selected and cmbOrderNo_Leave is called directly
            // to load it. With no orders the combo's visibility is left as it was.
            if (dt.Rows.Count > 0)
            {
                cmbOrderNoNew.SelectedIndex = 0;
                cmbOrderNoNew.Visible = true;
                cmbOrderNo_Leave(null, null);
            }
        }
        /// <summary>
        /// Hides the balance controls first, so they stay hidden when no account is selected. It
        /// then loads a fresh DataSet and fills the phone, tax IDs and customer defaults from
        /// Tables[4]. The local dsBalance hides the form field of the same name, so the copy cached
        /// by CalculateOpeningFineAndCash is not changed here.
        /// </summary>
        private void CalculateRunningFineAndCash()
        {
            chkPrintClosingBalance.Visible = false;
            gbRunning.Visible = false;
            grdHistory.Visible = false;
            if (cmbName.SelectedIndex >= 0)
            {
                frmHelp objHelp = new frmHelp();
                // Passes BillType and receives OpeningCash, OpeningBank and OpeningAmount.
                // CalculateRunningBalance reads these three values next.
                DataSet dsBalance = objHelp.SetOpeningBalanceControlsInPanel(dtpDate.Value, gbRunning, Convert.ToInt64(cmbName.SelectedValue), out OpeningCash, out OpeningBank, out OpeningAmount, Convert.ToInt32(BillType));
                DataTable dt1 = dsBalance.Tables[0];
                if (dsBalance.Tables[0].Rows.Count > 0)
                {
                    chkPrintClosingBalance.Checked = Convert.ToBoolean(dsBalance.Tables[0].Rows[0]["PrintBal"]);
                }
                // The print-balance checkbox is shown for any selected account, even when
                // Tables[0] has no row and its checked state was not set.
                chkPrintClosingBalance.Visible = true;
                gbRunning.Text = "";
                if (dt1.Rows.Count > 0)
                {
                    Convert.ToDecimal(dt1.Rows[0]["Cash"]);
                    MobileNumber = dt1.Rows[0]["Mobile"].ToString();
                }
                if (MobileNumber == "" && ID > 0)
                {
                    DataTable dt = GM.GetCustomerListByID(Convert.ToInt32(cmbName.SelectedValue));
                    if (dt.Rows.Count > 0)
                    {
                        MobileNumber = dt.Rows[0]["Mobile"].ToString();
                    }
                }

                //for history
                if (!GV.WithoutTransactionHistoryInBill)
                {
                    grdHistory.DataSource = dsBalance.Tables[2];
                    // Unlike CalculateOpeningFineAndCash, the grid becomes visible only when the
                    // history table has rows.
                    if (dsBalance.Tables[2].Rows.Count > 0)
                    {
                        grdHistory.Visible = true;
                    }
                }
                // Phone, GSTIN, PAN and SPAccID are refreshed for every bill. The remaining
                // defaults, such as discount, kasar, transport, salesman, TCS, credit days and
                // GST, are applied only when ID is 0, so existing values are not overwritten.
                if (dsBalance.Tables[4].Rows.Count > 0)
                {
                    txtPhone.Text = dsBalance.Tables[4].Rows[0]["Mobile"].ToString();
                    txtGst.Text = dsBalance.Tables[4].Rows[0]["GSTIN"].ToString();
                    txtPan.Text = dsBalance.Tables[4].Rows[0]["PANNo"].ToString();
                    cmbSPAccID.SelectedValue = Convert.ToInt64(dsBalance.Tables[4].Rows[0]["SPAccID"]);
                    if (ID == 0)
                    {
                        txtDiscPerMain.Text = Convert.ToString(dsBalance.Tables[4].Rows[0]["CustDisc"]);
                        cmbDiscountMain.SelectedValue = Convert.ToInt64(dsBalance.Tables[4].Rows[0]["DiscountAccID"]);
                        cmbKasar.SelectedValue = Convert.ToInt64(dsBalance.Tables[4].Rows[0]["KasarAccID"]);
                        cmbTransporterName.SelectedValue = Convert.ToInt64(dsBalance.Tables[4].Rows[0]["TranspoterID"]);
                        txtParcelRate.Text = Convert.ToString(dsBalance.Tables[4].Rows[0]["ParcelExp"]);
                        // As in CalculateOpeningFineAndCash, the unit and pay mode IDs are used as
                        // combo positions.
                        cmbUnitP.SelectedIndex = Convert.ToInt32(dsBalance.Tables[4].Rows[0]["TransUnitID"]);
                        cmbPayMode.SelectedIndex = Convert.ToInt32(dsBalance.Tables[4].Rows[0]["PaymodeID"]);
                        chkAddToBilled.Checked = Convert.ToBoolean(dsBalance.Tables[4].Rows[0]["AddToBill"]);
                        cmbSalesManMain.SelectedValue = dsBalance.Tables[4].Rows[0]["SalesmanID"];
                        chkIsTCS.Checked = Convert.ToBoolean(dsBalance.Tables[4].Rows[0]["TCSEligible"]);
                        cmbTCS.SelectedValue = Convert.ToInt64(dsBalance.Tables[4].Rows[0]["TCSAccID"]);
                        txtCreditDays.Text = Convert.ToString(dsBalance.Tables[4].Rows[0]["CreditDays"]);
                        cmbGSTMain.SelectedValue = Convert.ToInt32(dsBalance.Tables[4].Rows[0]["GSTTaxID"]);
                        // The cash account combo is pointed at the same account as the name combo.
                        cmbCashAccount.SelectedValue = cmbName.SelectedValue;

                        // The two Leave handlers are called with null arguments so their dependent
                        // logic runs for the TCS and GST values just set, as if the user had left
                        // those combos.
                        cmbTCS_Leave(null, null);
                        cmbGSTMain_Leave(null, null);
                    }
                }
                SetOpeningClosingPanle();
            }
        }
        /// <summary>
        /// Parses the cash, bank and balance-amount boxes, treating a blank box as 0. Any other
        /// text must be a valid decimal. For BillType 25, 22 and 23 all three signs are flipped
        /// first, so a cash box of "150" enters the calculation as -150. CommonFunctions combines
        /// each value with its opening counterpart, and the results are drawn in gbClosing.
        /// </summary>
        private void CalculateRunningBalance()
        {
            decimal TempCash = 0, TempRunningCash = 0, CurrCash = 0;
            TempCash = Convert.ToDecimal(txtCashBal.Text.Trim() == "" ? "0" : txtCashBal.Text.Trim());
            TempRunningCash = Convert.ToDecimal(txtBankBal.Text.Trim() == "" ? "0" : txtBankBal.Text.Trim());
            CurrCash = Convert.ToDecimal(txtBalanceAmount.Text.Trim() == "" ? "0" : txtBalanceAmount.Text.Trim());
            if (BillType == 25 || BillType == 22 || BillType == 23)
            {
                TempCash *= -1;
                TempRunningCash *= -1;
                CurrCash *= -1;
            }
            decimal CLBalCash, CLBalBank, CLBalAmount;
            CommonFunctions objCommon = new CommonFunctions();
            objCommon.CalculateRunningBalanceOnlyCash(OpeningCash, TempCash, out CLBalCash, OpeningBank, TempRunningCash, out CLBalBank, OpeningAmount, CurrCash, out CLBalAmount);
            gbClosing.Visible = true;
            gbClosing.Text = "";
            frmHelp objHelp = new frmHelp();
            objHelp.SetColsingBalanceControlsInPanel(gbClosing, CLBalCash, CLBalBank, CLBalAmount);
            // RunningCashCL keeps only the size of the closing cash: -150 and 150 both store 150.
            // The credit or debit side is shown only by the closing panel.
            RunningCashCL = CLBalCash;
            RunningCashCL = Math.Abs(RunningCashCL);
            SetOpeningClosingPanle();
        }
        /// <summary>
        /// When GV.BalancebiFurcation is off, the amount labels and their Cr/Db labels move up to
        /// the Top of the cash rows. The amount line then takes the cash line's place. Both balance
        /// methods end with this call.
        /// </summary>
        public void SetOpeningClosingPanle()
        {
            if (!GV.BalancebiFurcation)
            {
                LBLRUNNINGAMOUNT.Top = LBLRUNNINGCASH.Top;
                lblRunningAmountCrDb.Top = lblRunningCashCrDb.Top;
                LBLCLOSINGAMOUNT.Top = LBLCLOSINGCASH.Top;
                LBLCLOSINGAMOUNTCRDB.Top = LBLCLOSINGCASHCRDB.Top;
            }
        }
        /// <summary>
        /// Reloads the name search combo with customers of the selected account type. Nothing
        /// happens while no type is selected.
        /// </summary>
        private void cmbAccTypeSearch_Leave(object sender, EventArgs e)
        {
            if (cmbAccTypeSearch.SelectedIndex >= 0)
            {
                ComboUtils.FillComboBox(cmbNameSearch, GM.GetCustomerList(Convert.ToInt32(cmbAccTypeSearch.SelectedIndex < 0 ? 0 : cmbAccTypeSearch.SelectedValue), 0, "", GV.ShowCityWithAccName, 0), true, "CustName", "CustID");
            }
        }
        /// <summary>
        /// Needs an account type to be selected. It opens the customer form modally in on-the-fly
        /// mode for that type. When the form returns an ID above 0, the name list is reloaded, the
        /// new customer is selected, and cmbName_Leave runs so its balances and defaults load at
        /// once.
        /// </summary>
        private void btnAddCustomer_Click(object sender, EventArgs e)
        {
            if (cmbAccountType.SelectedIndex >= 0)
            {
                frmCustomer2 frm = new frmCustomer2();
                frm.OnTheFlyAdd = true;
                frm.AccountTypeID = Convert.ToByte(cmbAccountType.SelectedValue);
                frm.ShowDialog();
                if (frm.ID > 0)
                {
                    ComboUtils.FillComboBox(cmbName, GM.GetCustomerList(Convert.ToInt32(cmbAccountType.SelectedValue), 0, "", GV.ShowCityWithAccName, 0), true, "CustName", "CustID");
                    cmbName.SelectedValue = frm.ID;
                    cmbName_Leave(null, null);
                }
            }
        }
        #endregion "Opening & Closing Balance"
        #region "Item Master"
        /// <summary>
        /// When advance search is on and the typed text matches no list item, the handler opens the
        /// multiple-item search or the single search panel and returns. Unmatched text otherwise
        /// triggers an offer to add the item. A selection different from OldItemID rebuilds the
        /// entry row.
        /// </summary>
        private void cmbItemName_Leave(object sender, EventArgs e)
        {
            Application.DoEvents();
            if (GV.AdvanceSearchItemInBill && cmbItemName.SelectedIndex < 0 && cmbItemName.Text.Trim() != "")
            {
                if (GV.IsCreateMultipleItems)
                {
                    OpenMultipleItemSearch();
                    return;
                }
                else
                {
                    OpenItemSearchPanel();
                    return;
                }
            }
            // With no valid item, the stock grid, stock panel and LWT panel are hidden. A blank
            // text box then raises no prompt at all.
            if (cmbItemName.SelectedIndex < 0)
            {
                grdItemMultipleStock.Visible = false;
                pnlItemStock.Visible = false;
                pnlLWT.Visible = false;
                if (cmbItemName.Text.Trim() != "")
                {
                    if (MessageBox.Show(ItemdoesnotExistDoyouwanttoAdd, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        btnAddItemName_Click(null, null);
                    }
                    else
                    {
                        MessageBox.Show(PleaseSelectItemNameFromList, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        cmbItemName.Focus();
                    }
                }
            }
            else if (Convert.ToInt64(cmbItemName.SelectedValue) != OldItemID)
            {
                // The layout must be rebuilt before stock, hints and prices are loaded for the new
                // item.
                EntryControlSetByItem();
                EntryControlSetByItem();
                pnlDetail.Refresh();
                // Stock is fetched only for bill types 25, 45, 23, 22 and 21.
                if (BillType == 25 || BillType == 45 || BillType == 23 || BillType == 22 || BillType == 21)
                {
                    GetItemStock();
                }
                GetItemLastSale();
                // MinRate is cleared before PriceList runs for the new item.
                MinRate = 0;
                PriceList();
                // Remembering the item means leaving the combo again with the same item skips the
                // whole reload.
                OldItemID = Convert.ToInt64(cmbItemName.SelectedValue);
                // Focus goes to the first visible quantity field, checked in this order: gross,
                // LWT button, pack, total quantity.
                if (txtGross.Visible)
                {
                    txtGross.Focus();
                }
                else if (btnAddLWT.Visible)
                {
                    btnAddLWT.Focus();
                }
                else if (txtPack.Visible)
                {
                    txtPack.Focus();
                }
                else if (txtTotalQty.Visible)
                {
                    txtTotalQty.Focus();
                }
            }
            cmbItemName.BackColor = Color.White;
        }
        /// <summary>
        /// Looks up the selected item's entry type, CatID and WithLWT, then resets every entry
        /// control to the full layout. Each entry type then hides its unused fields and adds their
        /// widths to the narration box. Left edges are chained so the visible controls sit edge to
        /// edge. The rate-per combo is refilled with the unit IDs allowed for that entry type.
        /// </summary>
        private void EntryControlSetByItem()
        {
            if (cmbItemName.SelectedIndex >= 0)
            {
                ItemEntryType = GM.GetItemEntryTypeByItemID(Convert.ToInt64(cmbItemName.SelectedValue));
                // Rows[0] assumes the item has a details row; an empty table throws here.
                CatID = Convert.ToInt32(GM.GetItemDetailsByItemID(Convert.ToInt64(cmbItemName.SelectedValue)).Rows[0]["CatID"]);
                WithLWT = Convert.ToBoolean(GM.GetItemDetailsByItemID(Convert.ToInt64(cmbItemName.SelectedValue)).Rows[0]["WithLWT"]);
                // The narration width is reset to 220 on every call, so repeated calls do not keep
                // adding hidden-field widths.
                txtNarration.Width = 220;
                lblPack.Visible = txtPack.Visible = lblPackUnit.Visible = cmbPackUnit.Visible = lblQtyPerPack.Visible = txtQtyPerPack.Visible = lblQtyPerPackUnit.Visible = cmbQtyPerPackUnit.Visible = true;
                lblLess.Visible = txtLess.Visible = lblNet.Visible = txtNet.Visible = true;
                lblGross.Visible = txtGross.Visible = true;
                lblTotalQty.Visible = txtTotalQty.Visible = true;
                btnAddLWT.Visible = false;
                txtPack.Enabled = true;
                txtPack.ReadOnly = false;
                txtQtyPerPack.Enabled = true;
                txtQtyPerPack.ReadOnly = false;
                if (GV.DetailsQtyEditableInBill == false)
                {
                    txtTotalQty.Enabled = false;
                    txtTotalQty.ReadOnly = true;
                }
                if (GV.DoNotChangeQtyAndPackUnitInBill == false)
                {
                    cmbQtyPerPackUnit.Enabled = true;
                }
                // The default chain runs item, add button, then category or a 3-pixel gap, then
                // gross, less, net, pack, pack unit, quantity per pack, its unit, total quantity,
                // rate, rate per, amount and narration.
                btnAddItem.Left = cmbItemName.Right + 2;
                if (GV.CategoryAfterItemInBill && cmbCategory.Visible)
                {
                    txtGross.Left = cmbCategory.Right;
                }
                else
                {
                    txtGross.Left = btnAddItem.Right + 3;
                }
                txtLess.Left = txtGross.Right;
                txtNet.Left = txtLess.Right;
                txtPack.Left = txtNet.Right;
                cmbPackUnit.Left = txtPack.Right;
                txtQtyPerPack.Left = cmbPackUnit.Right;
                cmbQtyPerPackUnit.Left = txtQtyPerPack.Right;
                txtTotalQty.Left = cmbQtyPerPackUnit.Right;
                txtRate.Left = txtTotalQty.Right;
                cmbRatePer.Left = txtRate.Right;
                txtAmount.Left = cmbRatePer.Right;
                txtNarration.Left = txtAmount.Right;
                // The quantity-per-pack unit comes before total quantity in the tab order. The
                // net-based entry types below swap these two, because there total quantity is
                // placed before the unit.
                cmbQtyPerPackUnit.TabIndex = 11;
                txtTotalQty.TabIndex = 12;
                // This entry type keeps only pack count and pack unit before the rate. Quantity
                // per pack is fixed at "1" and cannot be edited, and rate units are limited to IDs
                // 0, 1 and 3.
                if (ItemEntryType == (int)ItemEntryTypeNLP.WithNetLaborPcs)
                {
                    lblGross.Visible = txtGross.Visible = lblLess.Visible = txtLess.Visible = lblNet.Visible = txtNet.Visible = lblQtyPerPack.Visible = txtQtyPerPack.Visible = lblQtyPerPackUnit.Visible = cmbQtyPerPackUnit.Visible = lblTotalQty.Visible = txtTotalQty.Visible = false;
                    txtNarration.Width = txtNarration.Width + txtGross.Width + txtLess.Width + txtNet.Width + txtQtyPerPack.Width + cmbQtyPerPackUnit.Width + txtTotalQty.Width;
                    txtQtyPerPack.Enabled = false;
                    txtQtyPerPack.ReadOnly = true;
                    cmbQtyPerPackUnit.Enabled = false;
                    txtTotalQty.Enabled = false;
                    txtTotalQty.ReadOnly = true;
                    txtQtyPerPack.Text = "1";
                    btnAddItem.Left = cmbItemName.Right + 2;
                    // The LWT button appears only when both the item and the global setting allow
                    // it. The pack box then becomes read-only and is placed 3 pixels to the right
                    // of the button.
                    if (WithLWT && GV.WithLengthWidthThickness)
                    {
                        btnAddLWT.Visible = true;
                        txtPack.Enabled = false;
                        txtPack.ReadOnly = true;
                        if (GV.CategoryAfterItemInBill && cmbCategory.Visible)
                        {
                            btnAddLWT.Left = cmbCategory.Right;
                        }
                        else
                        {
                            btnAddLWT.Left = btnAddItem.Right + 3;
                        }
                        txtPack.Left = btnAddLWT.Right + 3;
                    }
                    else
                    {
                        if (GV.CategoryAfterItemInBill && cmbCategory.Visible)
                        {
                            txtPack.Left = cmbCategory.Right;
                        }
                        else
                        {
                            txtPack.Left = btnAddItem.Right + 3;
                        }
                    }
                    cmbPackUnit.Left = txtPack.Right;
                    txtRate.Left = cmbPackUnit.Right;
                    cmbRatePer.Left = txtRate.Right;
                    txtAmount.Left = cmbRatePer.Right;
                    txtNarration.Left = txtAmount.Right;
                    ComboUtils.FillComboBox(cmbRatePer, GM.FillRateUnitByIDs("0,1,3").Copy(), true, "RateUnit", "RateUnitID");
                    // The rate unit comes from Rate_Pkt_Qty in the first price-list row, or the
                    // first option when the price list is empty.
                    if (dtPriceList.Rows.Count > 0)
                    {
                        cmbRatePer.SelectedValue = Convert.ToInt32(dtPriceList.Rows[0]["Rate_Pkt_Qty"]);
                    }
                    else
                    {
                        cmbRatePer.SelectedIndex = 0;
                    }
                }
                else if (ItemEntryType == (int)ItemEntryTypeNLP.WithNetLabor)
                {
                    // This entry type shows gross, less, net, total quantity and its unit, all
                    // pack fields are hidden, and total quantity is editable. Example: narration
                    // becomes 220 plus the pack, pack-unit and quantity-per-pack widths.
                    txtTotalQty.Enabled = true;
                    txtTotalQty.ReadOnly = false;
                    lblPack.Visible = txtPack.Visible = lblPackUnit.Visible = cmbPackUnit.Visible = lblQtyPerPack.Visible = txtQtyPerPack.Visible = false;
                    txtNarration.Width = txtNarration.Width + txtPack.Width + cmbPackUnit.Width + txtQtyPerPack.Width;
                    btnAddItem.Left = cmbItemName.Right + 2;
                    if (GV.CategoryAfterItemInBill && cmbCategory.Visible)
                    {
                        txtGross.Left = cmbCategory.Right;
                    }
                    else
                    {
                        txtGross.Left = btnAddItem.Right + 3;
                    }
                    txtLess.Left = txtGross.Right;
                    txtNet.Left = txtLess.Right;
                    txtTotalQty.Left = txtNet.Right;
                    cmbQtyPerPackUnit.Left = txtTotalQty.Right;
                    txtRate.Left = cmbQtyPerPackUnit.Right;
                    cmbRatePer.Left = txtRate.Right;
                    txtAmount.Left = cmbRatePer.Right;
                    txtNarration.Left = txtAmount.Right;
                    cmbQtyPerPackUnit.TabIndex = 12;
                    txtTotalQty.TabIndex = 11;
                    ComboUtils.FillComboBox(cmbRatePer, GM.FillRateUnitByIDs("1,2,3").Copy(), true, "RateUnit", "RateUnitID");
                    if (dtPriceList.Rows.Count > 0)
                    {
                        cmbRatePer.SelectedValue = Convert.ToInt32(dtPriceList.Rows[0]["Rate_Pkt_Qty"]);
                    }
                    else
                    {
                        cmbRatePer.SelectedIndex = 0;
                    }
                }
                else if (ItemEntryType == (int)ItemEntryTypeNLP.WithNet)
                {
                    // This entry type goes further and also hides less and net, leaving gross,
                    // total quantity and its unit before the rate.
                    txtTotalQty.Enabled = true;
                    txtTotalQty.ReadOnly = false;
                    lblPack.Visible = txtPack.Visible = lblPackUnit.Visible = cmbPackUnit.Visible = lblQtyPerPack.Visible = txtQtyPerPack.Visible = false;
                    lblLess.Visible = txtLess.Visible = lblNet.Visible = txtNet.Visible = false;
                    txtNarration.Width = txtNarration.Width + txtPack.Width + cmbPackUnit.Width + txtQtyPerPack.Width + txtLess.Width + txtNet.Width;
                    btnAddItem.Left = cmbItemName.Right + 2;
                    if (GV.CategoryAfterItemInBill && cmbCategory.Visible)
                    {
                        txtGross.Left = cmbCategory.Right;
                    }
                    else
                    {
                        txtGross.Left = btnAddItem.Right + 3;
                    }
                    txtTotalQty.Left = txtGross.Right;
                    cmbQtyPerPackUnit.Left = txtTotalQty.Right;
                    txtRate.Left = cmbQtyPerPackUnit.Right;
                    cmbRatePer.Left = txtRate.Right;
                    txtAmount.Left = cmbRatePer.Right;
                    txtNarration.Left = txtAmount.Right;
                    cmbQtyPerPackUnit.TabIndex = 12;
                    txtTotalQty.TabIndex = 11;
                    ComboUtils.FillComboBox(cmbRatePer, GM.FillRateUnitByIDs("1,2,3").Copy(), true, "RateUnit", "RateUnitID");
                    if (dtPriceList.Rows.Count > 0)
                    {
                        cmbRatePer.SelectedValue = Convert.ToInt32(dtPriceList.Rows[0]["Rate_Pkt_Qty"]);
                    }
                    else
                    {
                        cmbRatePer.SelectedIndex = 0;
                    }
                }
                else
                {
                    // This is the pack-based layout, with gross, less and net hidden. Total
                    // quantity is editable only when the details-quantity setting allows it.
                    if (GV.DetailsQtyEditableInBill)
                    {
                        txtTotalQty.Enabled = true;
                        txtTotalQty.ReadOnly = false;
                    }
                    lblGross.Visible = txtGross.Visible = lblLess.Visible = txtLess.Visible = lblNet.Visible = txtNet.Visible = false;
                    txtNarration.Width = txtNarration.Width + txtGross.Width + txtLess.Width + txtNet.Width;
                    btnAddItem.Left = cmbItemName.Right + 2;
                    if (WithLWT && GV.WithLengthWidthThickness)
                    {
                        btnAddLWT.Visible = true;
                        txtPack.Enabled = false;
                        txtPack.ReadOnly = true;
                        if (GV.CategoryAfterItemInBill && cmbCategory.Visible)
                        {
                            btnAddLWT.Left = cmbCategory.Right;
                        }
                        else
                        {
                            btnAddLWT.Left = btnAddItem.Right + 3;
                        }
                        txtPack.Left = btnAddLWT.Right + 3;
                    }
                    else
                    {
                        if (GV.CategoryAfterItemInBill && cmbCategory.Visible)
                        {
                            txtPack.Left = cmbCategory.Right;
                        }
                        else
                        {
                            txtPack.Left = btnAddItem.Right + 3;
                        }
                    }
                    cmbPackUnit.Left = txtPack.Right;
                    txtQtyPerPack.Left = cmbPackUnit.Right;
                    cmbQtyPerPackUnit.Left = txtQtyPerPack.Right;
                    txtTotalQty.Left = cmbQtyPerPackUnit.Right;
                    txtRate.Left = txtTotalQty.Right;
                    cmbRatePer.Left = txtRate.Right;
                    txtAmount.Left = cmbRatePer.Right;
                    txtNarration.Left = txtAmount.Right;
                    ComboUtils.FillComboBox(cmbRatePer, GM.FillRateUnitByIDs("0,1,3").Copy(), true, "RateUnit", "RateUnitID");
                    if (dtPriceList.Rows.Count > 0)
                    {
                        cmbRatePer.SelectedValue = Convert.ToInt32(dtPriceList.Rows[0]["Rate_Pkt_Qty"]);
                    }
                    else
                    {
                        cmbRatePer.SelectedIndex = 0;
                    }
                }
                // Each label is repositioned against its control after the controls have moved.
                GM.LablePosition(lblBarcode, cmbBarcode, 0);
                GM.LablePosition(lblItemName, cmbItemName, 0);
                GM.LablePosition(lblCategory, cmbCategory, 0);
                GM.LablePosition(lblGross, txtGross, 0);
                GM.LablePosition(lblLess, txtLess, 0);
                GM.LablePosition(lblNet, txtNet, 0);
                GM.LablePosition(lblPack, txtPack, 0);
                GM.LablePosition(lblPackUnit, cmbPackUnit, 0);
                GM.LablePosition(lblQtyPerPack, txtQtyPerPack, 0);
                GM.LablePosition(lblQtyPerPackUnit, cmbQtyPerPackUnit, 0);
                GM.LablePosition(lblTotalQty, txtTotalQty, 0);
                GM.LablePosition(lblRate, txtRate, 0);
                GM.LablePosition(lblRatePer, cmbRatePer, 0);
                GM.LablePosition(lblAmount, txtAmount, 0);
                GM.LablePosition(lblNarration, txtNarration, 0);
            }
            // This runs even when no item is selected, keeping the multiple-labour button aligned
            // with the rate box.
            btnAddMulLab.Left = txtRate.Left;
        }
        /// <summary>
        /// Holds the font currently given to lblLastSale, so it can be disposed when
        /// SetLastSaleFont replaces it.
        /// </summary>
        private System.Drawing.Font lblLastSaleFont;
        /// <summary>
        /// Creates a bold Segoe UI font of the given size and assigns it to the label. Only after
        /// that is the previous font disposed, so the label never holds a disposed font.
        /// </summary>
        private void SetLastSaleFont(float size)
        {
            System.Drawing.Font oldFont = lblLastSaleFont;
            lblLastSaleFont = new System.Drawing.Font("Segoe UI", size, System.Drawing.FontStyle.Bold);
            lblLastSale.Font = lblLastSaleFont;
            if (oldFont != null)
            {
                oldFont.Dispose();
            }
        }
        /// <summary>
        /// Resets the hint label to blue 9-point text. When rate hints are on, it reads three
        /// tables for this account and item: the last bill of this form's type, the last purchase
        /// and the last sale. Each line shows the customer, the date as dd/MM/yyyy and the labour
        /// value in GV.RateDigit format. Account 0 is passed when no account is selected.
        /// </summary>
        private void GetItemLastSale()
        {
            lblLastSale.Text = "";
            lblLastSale.ForeColor = System.Drawing.Color.Blue;
            SetLastSaleFont(9);
            if (GV.WithItemRateHintInBill)
            {
                DataSet ds = new Bill().GetLastSale(Convert.ToInt64(cmbName.SelectedIndex < 0 ? 0 : cmbName.SelectedValue), Convert.ToInt64(cmbItemName.SelectedValue), Convert.ToInt32(BillType));
                if (ds.Tables[0].Rows.Count > 0)
                {
                    var LastSDate = Convert.ToDateTime(ds.Tables[0].Rows[0]["BillDt"]).Date;
                    var LastSDt = LastSDate.ToString("dd/MM/yyyy");
                    var LastLab = Convert.ToDecimal(ds.Tables[0].Rows[0]["Labor"]);
                    var LastCustomer = ds.Tables[0].Rows[0]["CustName"].ToString();
                    lblLastSale.Text = "Last " + lblFormCaption.Text + " Of " + LastCustomer + " Dt:" + LastSDt + " L:" + LastLab.ToString(GV.RateDigit);
                }
                if (ds.Tables[1].Rows.Count > 0)
                {
                    var LastSDate = Convert.ToDateTime(ds.Tables[1].Rows[0]["BillDt"]).Date;
                    var LastSDt = LastSDate.ToString("dd/MM/yyyy");
                    var LastLab = Convert.ToDecimal(ds.Tables[1].Rows[0]["Labor"]);
                    var LastCustomer = ds.Tables[1].Rows[0]["CustName"].ToString();
                    if (lblLastSale.Text == "")
                    {
                        lblLastSale.Text = "Last Purchase From " + LastCustomer + " Dt:" + LastSDt + " L:" + LastLab.ToString(GV.RateDigit);
                    }
                    else
                    {
                        // Adding a second line shrinks the font by one point, from 9 to 8.
                        SetLastSaleFont(lblLastSale.Font.Size - 1);
                        lblLastSale.Text = lblLastSale.Text + System.Environment.NewLine + "Last Purchase From " + LastCustomer + " Dt:" + LastSDt + " L:" + LastLab.ToString(GV.RateDigit);
                    }
                }
                if (ds.Tables[2].Rows.Count > 0)
                {
                    var LastSDate = Convert.ToDateTime(ds.Tables[2].Rows[0]["BillDt"]).Date;
                    var LastSDt = LastSDate.ToString("dd/MM/yyyy");
                    var LastLab = Convert.ToDecimal(ds.Tables[2].Rows[0]["Labor"]);
                    var LastCustomer = ds.Tables[2].Rows[0]["CustName"].ToString();
                    if (lblLastSale.Text == "")
                    {
                        lblLastSale.Text = "Last Sale To " + LastCustomer + "  Dt:" + LastSDt + " L:" + LastLab.ToString(GV.RateDigit);
                    }
                    else
                    {
                        // The 9-point check decides the separator. When only tables 0 and 2 have
                        // rows, the font is still 9 and the sale goes on a new line. When all
                        // three have rows, the font is already 8 and the sale follows ", " on the
                        // second line, so the label never exceeds two lines.
                        lblLastSale.Text = lblLastSale.Text + (lblLastSale.Font.Size == 9f ? System.Environment.NewLine : ", ") + "Last Sale To " + LastCustomer + "  Dt:" + LastSDt + " L:" + LastLab.ToString(GV.RateDigit);
                    }
                }
            }
        }
        #endregion "Item Master"
    }
}
