/*
 * Builds a payment/receipt voucher for one customer account as a list of detail lines held in
 * dtDetails and shown in grdPayRec. Choosing a customer loads opening cash, bank and amount
 * balances into form fields; each add, edit, delete or voucher load then recomputes the totals and
 * running balances in sequence: CalculateTotal, then CalculateRunningBalance. RunningCashCL, set
 * by that recalculation, feeds the credit-limit prompt in ValidateDetails. Focus handling and
 * enter/leave colouring drive keyboard entry. The saved voucher ID gates printing and SMS, and
 * MobileNumber gates SMS and WhatsApp.
 */
using System;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNia.BOProperties;
using System.Data;
using System.Drawing.Printing;
using System.Drawing;
using FentaNiaLib.Utilities;
using FentaNia.LanvaRio.Reports;
using Newtonsoft.Json;
using System.Management;
using Receipt = FentaNia.BLL.Receipt;
namespace FentaNia.LanvaRio
{
    public partial class frmReceipt : Form
    {
        /// <summary>
        /// Adds a new detail row, or overwrites the row at GridDetailsIndex when IsEditDetails was
        /// set by a grid double-click. Totals and balances are recomputed even when validation
        /// fails. A non-numeric amount makes Convert.ToDecimal throw, and the catch below reports
        /// it.
        /// </summary>
        void btnAddDetail_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateDetails())
                {
                    // GridDetailsIndex must still point at the row loaded for editing; a deletion
                    // in between adjusts it or leaves edit mode.
                    if (IsEditDetails == true)
                    {
                        // Each line stores the selected indexes of cmbPayRec and cmbType, not
                        // their values. CalculateTotal and the double-click editor read these
                        // indexes back, so the combo item order must stay fixed.
                        dtDetails.Rows[GridDetailsIndex]["PayRec"] = Convert.ToInt32(cmbPayRec.SelectedIndex);
                        dtDetails.Rows[GridDetailsIndex]["PayRecName"] = cmbPayRec.Text.Trim();
                        dtDetails.Rows[GridDetailsIndex]["PayMode"] = cmbType.SelectedIndex;
                        dtDetails.Rows[GridDetailsIndex]["Type"] = cmbType.Text.Trim();
                        dtDetails.Rows[GridDetailsIndex]["RecAmt"] = Convert.ToDecimal(txtAmount.Text.Trim() == "" ? "0" : txtAmount.Text.Trim());
                        dtDetails.Rows[GridDetailsIndex]["Remarks"] = txtRemarks.Text.Trim();
                        // A bank account ID of 0 is stored for a cash line or when no bank is
                        // selected.
                        dtDetails.Rows[GridDetailsIndex]["BankAccID"] = (cmbType.SelectedIndex != (int)PaymentMode.Bank || cmbBank.SelectedIndex < 0) ? 0 : cmbBank.SelectedValue;

                    }
                    else
                    {
                        DataRow dr = dtDetails.NewRow();
                        dr["PayRec"] = Convert.ToInt32(cmbPayRec.SelectedIndex);
                        dr["PayRecName"] = cmbPayRec.Text.Trim();
                        dr["PayMode"] = cmbType.SelectedIndex;
                        dr["Type"] = cmbType.Text.Trim();
                        dr["RecAmt"] = Convert.ToDecimal(txtAmount.Text.Trim() == "" ? "0" : txtAmount.Text.Trim());
                        dr["Remarks"] = txtRemarks.Text.Trim();
                        dr["BankAccID"] = (cmbType.SelectedIndex != (int)PaymentMode.Bank || cmbBank.SelectedIndex < 0) ? 0 : cmbBank.SelectedValue;
                        dtDetails.Rows.Add(dr);
                    }
                    // Only type, amount and remarks are cleared, so the payment/receipt choice
                    // carries over to the next line.
                    cmbType.SelectedIndex = -1;
                    txtAmount.Text = "";
                    txtRemarks.Text = "";
                    // In combined mode each line may be a payment or a receipt, so focus returns
                    // to that choice first; otherwise it starts at the type.
                    if (GV.IsCombinePaymentReceipt == true)
                    {
                        cmbPayRec.Focus();
                    }
                    else
                    {
                        cmbType.Focus();
                    }
                    grdPayRec.DataSource = dtDetails;
                    // Always leaves edit mode after a successful add, so the next add appends a
                    // new row.
                    IsEditDetails = false;
                }
                DisplayLastRow(grdPayRec);
                CalculateTotal();
                CalculateRunningBalance();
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
        /// Sums the grid rows. Rows whose PayRec index is 1 are subtracted and all others are
        /// added. Cash and bank rows are also summed separately into RecAmt and BankAmt, and both
        /// go into AccCash. Example: a cash line of 1000 at index 0 and a bank line of 300 at index
        /// 1 give a total of 700, RecAmt 1000, BankAmt -300 and AccCash 700. The results are the
        /// inputs to CalculateRunningBalance, which it calls at the end.
        /// </summary>
        private void CalculateTotal()
        {
            try
            {
                AccCash = 0;
                RecAmt = 0;
                BankAmt = 0;
                txtTotalAmount.Text = "";
                decimal TotalAmt = 0;
                for (int i = 0; i <= grdPayRec.Rows.Count - 1; i++)
                {
                    // Rewrites each amount cell as two-decimal text so the grid shows, for
                    // example, 1000 as 1000.00.
                    grdPayRec.Rows[i].Cells["gcAmount"].Value = Convert.ToDecimal(grdPayRec.Rows[i].Cells["gcAmount"].Value).ToString("0.00");
                    int PayMode = Convert.ToInt32(grdPayRec.Rows[i].Cells["gcPayMode"].Value);
                    int PayRec = Convert.ToInt32(grdPayRec.Rows[i].Cells["gcPayRec"].Value);
                    int Mul = 1;
                    if (Convert.ToInt32(grdPayRec.Rows[i].Cells["gcPayRec"].Value) == 1)
                    {
                        Mul = -1;
                    }
                    else
                    {
                        // IsReceipt is only ever set to true here, never back to false, so it
                        // stays true once any non-index-1 line has been summed.
                        IsReceipt = true;
                    }
                    TotalAmt = TotalAmt + (Convert.ToDecimal(grdPayRec.Rows[i].Cells["gcAmount"].Value)) * Mul;
                    // Rows whose mode is neither Cash nor Bank still count in TotalAmt, but not in
                    // RecAmt, BankAmt or AccCash.
                    if (PayMode == (int)PaymentMode.Cash)
                    {
                        RecAmt = RecAmt + (Convert.ToDecimal(grdPayRec.Rows[i].Cells["gcAmount"].Value)) * Mul;
                        AccCash = AccCash + (Convert.ToDecimal(grdPayRec.Rows[i].Cells["gcAmount"].Value)) * Mul;
                    }
                    if (PayMode == (int)PaymentMode.Bank)
                    {
                        BankAmt = BankAmt + (Convert.ToDecimal(grdPayRec.Rows[i].Cells["gcAmount"].Value)) * Mul;
                        AccCash = AccCash + (Convert.ToDecimal(grdPayRec.Rows[i].Cells["gcAmount"].Value)) * Mul;
                    }
                }
                txtTotalAmount.Text = TotalAmt.ToString("0.00");
                CalculateRunningBalance();
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Returns false and moves focus to the offending control on the first failing check. The
        /// credit limit is looked up by Custid in the first initial-data table; a limit of 0, or no
        /// matching row, skips the limit check.
        /// </summary>
        private bool ValidateDetails()
        {
            int CustomerID = Convert.ToInt32(cmbName.SelectedValue);
            DataTable dtCustomerMasterGetCH = GV.dsInitial.Tables[0];
            DataView dv = new DataView(dtCustomerMasterGetCH);
            dv.RowFilter = "(Custid=" + CustomerID + ")";
            dtCustomerMasterGetCH = dv.ToTable();
            decimal CreditLimit = 0;
            if (dtCustomerMasterGetCH.Rows.Count > 0)
            {
                CreditLimit = Convert.ToDecimal(dtCustomerMasterGetCH.Rows[0]["CreditLimit"]);
            }
            if (cmbType.SelectedIndex < 0)
            {
                MessageBox.Show(PleaseSelectTypeFromtheList, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbType.Focus();
                return false;
            }
            // An empty amount or a zero amount is rejected. A non-numeric amount throws here
            // instead of returning false.
            if (txtAmount.Text.Trim() == "" || Convert.ToDecimal(txtAmount.Text) == 0)
            {
                MessageBox.Show(PleaseEnterAmount, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtAmount.Focus();
                return false;
            }
            // RunningCashCL is the absolute running cash from the last recalculation, so it does
            // not yet include the line being added. When it exceeds a non-zero limit on a
            // "Payment" line, the user can still go on by answering Yes.
            if (CreditLimit != 0 && CreditLimit < RunningCashCL && cmbPayRec.Text == "Payment")
            {
                if (MessageBox.Show("Credit limit " + CreditLimit + " is over.Are you sure you want to continue?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    txtAmount.Focus();
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Opens the customer form modally for a quick add. A positive ID afterwards means a
        /// customer was created: the name list is reloaded, the new customer is selected, and
        /// cmbName_Leave is run to load that customer's balances and codes.
        /// </summary>
        void btnAddCustomer_Click(object sender, EventArgs e)
        {
            frmCustomer2 objFrm = new frmCustomer2();
            objFrm.OnTheFlyAdd = true;
            objFrm.AccountTypeID = 0;
            objFrm.ShowDialog();
            if (objFrm.ID > 0)
            {
                ComboUtils.FillComboBox(cmbName, GM.GetCustomerList((byte)GV.MasterList.PaymentReceipt, 0, "", GV.ShowCityWithAccName), true, "CustName", "CustID");
                cmbName.SelectedValue = objFrm.ID;
                cmbName_Leave(null, null);
            }
            objFrm.Dispose();
        }

        private readonly ToolTip hoverToolTip = new ToolTip();

        /// <summary>
        /// Hover handlers attach a tooltip naming each button's keyboard shortcut.
        /// </summary>
        void btnAddNew_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(this.btnAddNew, "Add New(Alt+A)");
        }

        void btnSave_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(this.btnSave, "Save(Alt+S)");
        }

        void btnExit_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(this.btnExit, "Exit(Alt+E)");
        }

        void btnCancel_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(this.btnCancel, "Cancel(Alt+C)");
        }

        void btnPrint_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(this.btnPrint, "Print(Alt+P)");
        }

        /// <summary>
        /// Printing is offered only for a saved voucher (ID above 0). IsGridToReport is a one-shot
        /// flag: when set, it switches the report out of on-the-fly mode for this print and is then
        /// cleared.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (ID > 0)
            {
                FentaNia.LanvaRio.Reports.frmRptPaymentReceipt objFrm = new FentaNia.LanvaRio.Reports.frmRptPaymentReceipt();
                objFrm.RecID = ID;
                objFrm.PRType = (byte)PRType;
                objFrm.ShowOnlyReport = true;
                objFrm.OnTheFlyPaymentReceipt = true;
                if (IsGridToReport)
                {
                    IsGridToReport = false;
                    objFrm.OnTheFlyPaymentReceipt = false;
                }
                objFrm.IsPrintClosingBalance = chkPrintClosingBalance.Checked;
                objFrm.ShowDialog();
                objFrm.Dispose();
            }
        }
        /// <summary>
        /// Enter in remarks is swallowed and moves focus to Save instead of being typed.
        /// </summary>
        private void txtRemarks_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                btnSave.Focus();
            }
        }

        /// <summary>
        /// F2 opens the quick customer add; any other key with text present runs the combo's
        /// autocomplete.
        /// </summary>
        private void cmbName_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                btnAddCustomer_Click(sender, e);
                return;
            }
            if (((ComboBox)sender).Text != "")//For Autocomplete property
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        /// <summary>
        /// The reference comparison with GV.Bank decides layout. With multiple banks, remarks is
        /// narrowed and moved right so the bank panel fits beside it. Any other type restores the
        /// full-width remarks and hides the panel. Bank without multiple banks leaves the layout as
        /// it was.
        /// </summary>
        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbType.SelectedItem == GV.Bank)
            {
                if (GV.IsMultipleBanks)
                {
                    txtRemarks.Location = new Point(556, 53);
                    txtRemarks.Size = new Size(216, 20);
                    pnlBank.Visible = true;
                }
            }
            else
            {
                txtRemarks.Location = new Point(409, 53);
                txtRemarks.Size = new Size(363, 20);
                pnlBank.Visible = false;
            }
        }

        /// <summary>
        /// Clears amount and remarks when adding a new line, or when editing and the type differs
        /// from the one loaded in EditTypeIndex. An edit that keeps its type keeps its values. An
        /// empty type skips ahead to the chkHavalo checkbox.
        /// </summary>
        private void cmbType_Leave(object sender, EventArgs e)
        {
            if (IsEditDetails == true)
            {
                if (EditTypeIndex != cmbType.SelectedIndex)
                {
                    ClearDetails();
                }
            }
            else
            {
                ClearDetails();
            }
            if (cmbType.SelectedIndex == -1)
            {
                chkHavalo.Focus();
            }
            
            cmbType.BackColor = Color.White;
        }
        private void ClearDetails()
        {
            txtAmount.Text = "";
            txtRemarks.Text = "";
        }

        private void txtRemark_Leave(object sender, EventArgs e)
        {
            txtRemarks.BackColor = Color.White;
        }

        private void cmbAccountType_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter is let through untouched. txtKasarAmount uses the overload that takes its current
        /// text and a true flag; other boxes use the plain integer filter.
        /// </summary>
        private void TextBox_KeyPressForInt(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)13)
            {
                if (((TextBox)sender).Name == "txtKasarAmount")
                {
                    FentaNiaLib.Utilities.NumChecking.HandleKeyPressForInteger((TextBox)sender, e, ((TextBox)sender).Text, true);
                }
                else
                {
                    FentaNiaLib.Utilities.NumChecking.HandleKeyPressForInteger(e);
                }
            }
        }

        /// <summary>
        /// The amount-in-words label always reads txtAmount, whatever box raised the event. It uses
        /// the text as it stands before this keystroke is applied, because KeyPress fires before
        /// the character is inserted.
        /// </summary>
        private void TextBox_KeyPressForTwoDigit(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar != (char)13)
                {
                    NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 2);
                }
                lblAmtInWord.Text = new CommonFunctions().Amt2Wrds(Convert.ToDecimal(txtAmount.Text.Trim() == "" ? "0" : txtAmount.Text.Trim()));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// GV.IsMg selects three-decimal entry, otherwise integer entry. txtKasarFine and
        /// txtWeightSilver use the overload that also takes the current text and a true flag.
        /// </summary>
        private void TextBox_KeyPressForThreeDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)13)
            {
                if (GV.IsMg)
                {
                    if (((TextBox)sender).Name == "txtKasarFine" || ((TextBox)sender).Name == "txtWeightSilver")
                    {
                        FentaNiaLib.Utilities.NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3, true);
                    }
                    else
                    {
                        FentaNiaLib.Utilities.NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
                    }
                }
                else
                {
                    if (((TextBox)sender).Name == "txtKasarFine" || ((TextBox)sender).Name == "txtWeightSilver")
                    {
                        NumChecking.HandleKeyPressForInteger((TextBox)sender, e, ((TextBox)sender).Text, true);
                    }
                    else
                    {
                        NumChecking.HandleKeyPressForInteger(e);
                    }
                }
            }
        }

        private void TextBox_LeaveForTwoDigit(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
        }

        /// <summary>
        /// An empty box is formatted as 0 through FormatWt, with GV.IsMg passed to control the
        /// weight format.
        /// </summary>
        private void TextBox_LeaveForThreeDigit(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = CommonFunctions.FormatWt(Convert.ToDecimal(((TextBox)sender).Text == "" ? "0" : ((TextBox)sender).Text), GV.IsMg);
        }

        /// <summary>
        /// DoEvents lets pending UI messages settle before the selection is read. CustID is reset
        /// to 0 and stays 0 when no customer is selected. Balances and codes are refreshed, and the
        /// order matters: CalculateRunningFineAndCash sets the opening values that
        /// CalculateRunningBalance reads.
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

                // RecAccType is 2 in combined mode; otherwise it is 0 when PRType is 5 and 1 for
                // any other PRType. It filters the vouchers returned for cmbVouNo.
                int RecAccType = 2;
                if (!GV.IsCombinePaymentReceipt)
                {
                    if (PRType == (int)ActionType.PRType.Payment)
                    {
                        RecAccType = 0;
                    }
                    else
                    {
                        RecAccType = 1;
                    }
                }

                if (GV.BranchEnabled == true)
                {
                    DataTable dtBTmp = new Receipt().GetBTRecList(GV.CompAccID, CustID, 0, RecAccType);
                    // With no matching vouchers the combo is only disabled; its previous items are
                    // not cleared here.
                    if (dtBTmp.Rows.Count > 0)
                    {
                        FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbVouNo, dtBTmp, true, "RecNo", "RecID");
                        cmbVouNo.Enabled = true;
                    }
                    else
                    {
                        cmbVouNo.Enabled = false;

                    }
                }
            }
            cmbName.BackColor = Color.White;
        }
        /// <summary>
        /// Hides the running panel when no customer is selected. Otherwise frmHelp fills the panel
        /// for the chosen date and customer and returns OpeningCash, OpeningBank and OpeningAmount
        /// through out parameters. CalculateRunningBalance depends on those three values.
        /// </summary>
        private void CalculateRunningFineAndCash()
        {
            gbRunning.Visible = false;
            if (cmbName.SelectedIndex >= 0)
            {
                frmHelp OBJ = new frmHelp();
                gbRunning.Visible = true;
                DataSet ds = OBJ.SetOpeningBalanceControlsInPanel(dtpDate.Value, gbRunning, Convert.ToInt64(cmbName.SelectedValue), out OpeningCash, out OpeningBank, out OpeningAmount);
                DataTable dtOpnBal = ds.Tables[0];
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // The PrintBal flag of the first opening-balance row sets the default for
                    // printing the closing balance.
                    chkPrintClosingBalance.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["PrintBal"]);
                }
                gbRunning.Text = "";
                MobileNumber = "";
                if (dtOpnBal.Rows.Count > 0)
                {
                    decimal CashBalance = Convert.ToDecimal(dtOpnBal.Rows[0]["Cash"]);
                    MobileNumber = dtOpnBal.Rows[0]["Mobile"].ToString();
                }
                // The customer-master lookup for the mobile number runs only for a saved voucher
                // whose number is still empty after the opening-balance read.
                if (MobileNumber == "" && ID > 0)
                {
                    DataTable dtCustMobile = GM.GetCustomerListByID(Convert.ToInt32(cmbName.SelectedValue));
                    if (dtCustMobile.Rows.Count > 0)
                    {
                        MobileNumber = dtCustMobile.Rows[0]["Mobile"].ToString();
                    }

                }
                SetOpeningClosingPanle();
            }
        }

        /// <summary>
        /// Combines opening balances with this voucher's totals and shows the closing figures in
        /// gbClosing. RunningCashCL is then set to the absolute running cash for the credit-limit
        /// check.
        /// </summary>
        private void CalculateRunningBalance()
        {
            decimal CashTotal = 0;
            decimal RecCashTotal = 0;

            // With bifurcation, the separate cash and kasar fields are used. Example: AccCash 700,
            // RecAmt 1000, CashKasar 10 and BankKasar 5 give CashTotal 715 and RecCashTotal 1010.
            // Without it, both totals are the total box plus the kasar box, for example 700 plus
            // 10 gives 710, and non-numeric text counts as 0.00.
            if (GV.BalancebiFurcation)
            {
                CashTotal = AccCash + CashKasar + BankKasar;
                RecCashTotal = RecAmt + CashKasar;
            }
            else
            {
                RecCashTotal = Convert.ToDecimal(NumChecking.IsNumeric(txtTotalAmount.Text.Trim()) ? txtTotalAmount.Text.Trim() : "0.00");
                RecCashTotal += Convert.ToDecimal(Convert.ToDecimal(NumChecking.IsNumeric(txtKasarAmount.Text.Trim()) ? txtKasarAmount.Text.Trim() : "0.00"));
                CashTotal = RecCashTotal;
            }

            // The bank total is always BankAmt plus BankKasar, in either mode.
            decimal RecBankTotal = BankAmt;
            RecBankTotal += BankKasar;

            decimal RunningCash, RunningBank, RunningAmount;
            CommonFunctions objRunningCash = new CommonFunctions();
            objRunningCash.CalculateRunningBalanceOnlyCash(OpeningCash, RecCashTotal, out RunningCash, OpeningBank, RecBankTotal, out RunningBank, OpeningAmount, CashTotal, out RunningAmount);
            gbClosing.Visible = true;

            gbClosing.Text = "";
            frmHelp OBJ = new frmHelp();
            OBJ.SetColsingBalanceControlsInPanel(gbClosing, RunningCash, RunningBank, RunningAmount);
            RunningCashCL = RunningCash;
            RunningCashCL = Math.Abs(RunningCashCL);
            SetOpeningClosingPanle();
        }

        /// <summary>
        /// Only the opening panel refreshes on selection change; codes and the voucher list wait
        /// for cmbName_Leave.
        /// </summary>
        private void cmbName_SelectedIndexChanged(object sender, EventArgs e)
        {
            CalculateRunningFineAndCash();
        }

        /// <summary>
        /// A double-click on the delete column removes the dtDetails row bound to the clicked grid row,
        /// so a sorted grid removes the row clicked, and recomputes. A double-click on any other column
        /// loads the current row into the editors and enters edit mode. The stored indexes are
        /// written back to the combos, and the loaded type is remembered so cmbType_Leave can tell
        /// whether it changed.
        /// </summary>
        private void grdPayRec_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (grdPayRec.Columns[e.ColumnIndex].Name == "gcDelete")
                {
                    dtDetails.Rows.Remove(((DataRowView)grdPayRec.Rows[e.RowIndex].DataBoundItem).Row);
                    grdPayRec.DataSource = dtDetails;
                    CalculateTotal();
                    // Removing a row before the edited one shifts GridDetailsIndex; emptying the
                    // grid or removing the edited row drops edit mode, so no stale GridDetailsIndex
                    // is used afterwards.
                    if (dtDetails.Rows.Count == 0 || e.RowIndex == GridDetailsIndex)
                    {
                        IsEditDetails = false;
                    }
                    else if (e.RowIndex < GridDetailsIndex)
                    {
                        GridDetailsIndex--;
                    }
                }
                else
                {
                    int PayMode = Convert.ToInt32(grdPayRec.CurrentRow.Cells["gcPayMode"].Value);
                    int PayRec = Convert.ToInt32(grdPayRec.CurrentRow.Cells["gcPayRec"].Value);
                    cmbPayRec.SelectedIndex = PayRec;
                    cmbType.SelectedIndex = PayMode;
                    txtAmount.Text = grdPayRec.CurrentRow.Cells["gcAmount"].Value.ToString();
                    lblAmtInWord.Text = new CommonFunctions().Amt2Wrds(Convert.ToDecimal(txtAmount.Text.Trim() == "" ? "0" : txtAmount.Text.Trim()));
                    txtRemarks.Text = grdPayRec.CurrentRow.Cells["gcRemarks"].Value.ToString();
                    cmbBank.SelectedValue = Convert.ToInt64(grdPayRec.CurrentRow.Cells["gcBankAccID"].Value);
                    IsEditDetails = true;
                    EditTypeIndex = cmbType.SelectedIndex;
                    GridDetailsIndex = e.RowIndex;
                    cmbType.Focus();
                }
            }
        }

        /// <summary>
        /// Formats the amount to two decimals, then sends focus to the bank combo when the bank
        /// panel is showing.
        /// </summary>
        private void txtAmount_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
            if (pnlBank.Visible == true)
            {
                cmbBank.Focus();
            }
            txtAmount.BackColor = Color.White;
        }

        private void cmbNo_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")//For Autocomplete property
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        private void cmbAccTypeSearch_SelectedIndexChanged(object sender, EventArgs e)
        {
        }



        private void cmbAccountType_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void dtpDate_Leave(object sender, EventArgs e)
        {
            CalculateRunningFineAndCash();
            if (cmbName.SelectedIndex >= 0)
            {
                cmbPayRec.Focus();
            }
            else
            {
                cmbName.Focus();
            }

        }

        /// <summary>
        /// Esc cancels when Cancel is enabled, otherwise it closes the form when Exit is enabled.
        /// When the save panel is showing, an Esc not handled by those checks goes to
        /// pictureBox2_Click.
        /// </summary>
        private void frmReceipt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27 && btnCancel.Enabled == true)
            {
                btnCancel_Click(sender, e);
            }
            else if (e.KeyChar == 27 && btnExit.Enabled == true)
            {
                imgClose_Click(sender, e);
            }
            else if (e.KeyChar == 27 && pnlSave.Visible == true)
            {
                pictureBox2_Click(sender, e);
            }

            else if (e.KeyChar == 27 && btnExit.Enabled == true)
            {
                if (pnlSave.Visible == true)
                {
                    pictureBox2_Click(sender, e);
                }
                else
                {
                    imgClose_Click(sender, e);
                }

            }
        }

        /// <summary>
        /// Unchecking disables the second-party combo and clears its selection, so no stale choice
        /// stays behind.
        /// </summary>
        private void chkHavalo_CheckedChanged(object sender, EventArgs e)
        {
            if (chkHavalo.Checked == true)
            {
                cmbHavalo.Enabled = true;
            }
            else
            {
                cmbHavalo.Enabled = false;
                cmbHavalo.SelectedValue = -1;
            }
        }

        /// <summary>
        /// Autocomplete runs before the F2 check. F2 opens the quick customer add, which refreshes
        /// and selects in cmbName.
        /// </summary>
        private void cmbHavalo_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")//For Autocomplete property
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
            if (e.KeyCode == Keys.F2)
            {
                btnAddCustomer_Click(sender, e);
                return;
            }
        }

        /// <summary>
        /// For on-the-fly use, activation puts focus on the date or on the payment/receipt choice
        /// according to GV.FocusOnDate.
        /// </summary>
        private void frmReceipt_Activated(object sender, EventArgs e)
        {
            Application.DoEvents();
            if (this.OntheFlyAdd == true)
            {
                if (GV.FocusOnDate == true)
                {
                    dtpDate.Focus();
                }
                else
                {
                    cmbPayRec.Focus();
                }
            }
        }

        private void pnlSearch_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Enter moves to the next control in tab order. When the search panel is collapsed, focus
        /// moves to Add New.
        /// </summary>
        private void cmbRecNoSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
                return;
            }
            if (pnlSearch.Collapse == true)
            {
                btnAddNew.Focus();
            }
        }

        private void btnSearch_Leave(object sender, EventArgs e)
        {
            cmbRecNoSearch.Focus();
        }

        private void txtKasarAmount_Leave(object sender, EventArgs e)
        {
            CalculateRunningBalance();
            ((TextBox)sender).Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
            txtKasarAmount.BackColor = Color.White;
        }

        private void btnSearch_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(this.btnSearch, "Search(Alt+F)");
        }

        /// <summary>
        /// Entry controls use a light red background for payment vouchers (PRType 5) and light green
        /// for all other types; each Leave handler restores white.
        /// </summary>
        private void cmbName_Enter(object sender, EventArgs e)
        {
            if (PRType == (int)GV.ReceiptType.DebitNote)
            {
                cmbName.BackColor = Color.FromArgb(255, 192, 192);
            }
            else
            {
                cmbName.BackColor = Color.FromArgb(192, 255, 192);
            }
        }

        private void cmbType_Enter(object sender, EventArgs e)
        {
            if (PRType == (int)GV.ReceiptType.DebitNote)
            {
                cmbType.BackColor = Color.FromArgb(255, 192, 192);
            }
            else
            {
                cmbType.BackColor = Color.FromArgb(192, 255, 192);
            }
        }

        private void txtAmount_Enter(object sender, EventArgs e)
        {
            if (PRType == (int)GV.ReceiptType.DebitNote)
            {
                txtAmount.BackColor = Color.FromArgb(255, 192, 192);
            }
            else
            {
                txtAmount.BackColor = Color.FromArgb(192, 255, 192);
            }
        }

        private void txtRemarks_Enter(object sender, EventArgs e)
        {
            if (PRType == (int)GV.ReceiptType.DebitNote)
            {
                txtRemarks.BackColor = Color.FromArgb(255, 192, 192);
            }
            else
            {
                txtRemarks.BackColor = Color.FromArgb(192, 255, 192);
            }
        }

        private void btnAddDetail_Enter(object sender, EventArgs e)
        {
            if (PRType == (int)GV.ReceiptType.DebitNote)
            {
                btnAddDetail.BackColor = Color.FromArgb(255, 192, 192);
            }
            else
            {
                btnAddDetail.BackColor = Color.FromArgb(192, 255, 192);
            }
        }

        private void cmbHavalo_Enter(object sender, EventArgs e)
        {
            if (PRType == (int)GV.ReceiptType.DebitNote)
            {
                cmbHavalo.BackColor = Color.FromArgb(255, 192, 192);
            }
            else
            {
                cmbHavalo.BackColor = Color.FromArgb(192, 255, 192);
            }
        }

        private void txtKasarAmount_Enter(object sender, EventArgs e)
        {
            if (PRType == (int)GV.ReceiptType.DebitNote)
            {
                txtKasarAmount.BackColor = Color.FromArgb(255, 192, 192);
            }
            else
            {
                txtKasarAmount.BackColor = Color.FromArgb(192, 255, 192);
            }
        }

        private void txtNote_Enter(object sender, EventArgs e)
        {
            if (PRType == (int)GV.ReceiptType.DebitNote)
            {
                txtNote.BackColor = Color.FromArgb(255, 192, 192);
            }
            else
            {
                txtNote.BackColor = Color.FromArgb(192, 255, 192);
            }
        }

        private void cmbHavalo_Leave(object sender, EventArgs e)
        {
            cmbHavalo.BackColor = Color.White;
        }

        private void txtNote_Leave(object sender, EventArgs e)
        {
            txtNote.BackColor = Color.White;
        }
        /// <summary>
        /// In both modes the outcome is the same: focus is left where it is when GV.FocusOnDate is
        /// set, and otherwise moves to cmbPayRec.
        /// </summary>
        private void SetFocus()
        {
            if (GV.IsCombinePaymentReceipt == true)
            {
                if (GV.FocusOnDate == true)
                {
                    return;
                }
                cmbPayRec.Focus();
                return;
            }
            if (GV.FocusOnDate == true)
            {
                return;
            }
            else
            {
                cmbPayRec.Focus();
            }
        }
        private void cmbName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                SetFocus();
            }
        }
        /// <summary>
        /// Sets the default payment/receipt index: 0 in combined mode, otherwise 1 for payment
        /// vouchers (PRType 5) and 0 for all other types.
        /// </summary>
        private void SetPaymentReceipt()
        {
            if (GV.IsCombinePaymentReceipt == true)
            {
                cmbPayRec.SelectedIndex = 0;
            }
            else
            {
                if (PRType == (int)GV.ReceiptType.DebitNote)
                {
                    cmbPayRec.SelectedIndex = 1;
                }
                else
                {
                    cmbPayRec.SelectedIndex = 0;
                }
            }
        }
        /// <summary>
        /// Enter runs SetFocus and then always moves focus to cmbName, so cmbName is where focus
        /// ends.
        /// </summary>
        private void dtpDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                SetFocus();
            }
            if (e.KeyChar == (char)13)
            {
                cmbName.Focus();
            }
        }

        /// <summary>
        /// Enter on an empty type jumps to the chkHavalo checkbox. For Cash or Bank, judged by
        /// SelectedValue, it moves to the amount.
        /// </summary>
        private void cmbType_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                if (cmbType.Text == "")
                {
                    chkHavalo.Focus();
                    return;
                }
                else if (Convert.ToInt32(cmbType.SelectedValue) == (int)PaymentMode.Cash || Convert.ToInt32(cmbType.SelectedValue) == (int)PaymentMode.Bank)
                {
                    txtAmount.Focus();
                }
            }
        }

        /// <summary>
        /// Sends an SMS only when the mobile number is exactly 10 characters after trimming, the
        /// voucher is saved, and the pack count is above 0. A negative AccCash selects the debit
        /// template, and zero or positive selects the credit template. The remaining count is
        /// decremented only in memory, after a send that did not throw.
        /// </summary>
        private void btnSendSMS_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (MobileNumber.Trim().Length == 10)
                {
                    //to send SMS
                    if (ID > 0)
                    {
                        CommonFunctions objCom = new CommonFunctions();
                        string message = GV.GetSMSMessage(AccCash < 0 ? (int)GV.SMSTemplates.PaymentReceiptDR : (int)GV.SMSTemplates.PaymentReceiptCR, txtNo.Text, dtpDate.Text, "", "", "", txtTotalAmount.Text, 1);
                        if (GV.RemainingMsg < 1)
                        {
                            MessageBox.Show("Your SMS pack limit is over.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            objCom.SendSMS(MobileNumber, message, txtNo.Text, lblFormCaption.Text, GV.CompanyID, GV.UserID, true);
                            MessageBox.Show("SMS send successfully.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            GV.RemainingMsg--;
                        }
                    }
                    else
                    {
                        MessageBox.Show("Please save " + lblFormCaption.Text + " then send SMS.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                }
                else
                {
                    MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        private void txtAmount_Enter_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Loads the chosen voucher's detail lines, replacing dtDetails with the returned table,
        /// then recomputes totals and balances.
        /// </summary>
        private void cmbVouNo_Leave(object sender, EventArgs e)
        {
            if (cmbVouNo.SelectedIndex >= 0)
            {
                long BTRecID = Convert.ToInt64(cmbVouNo.SelectedValue);
                DataSet ds = new Receipt().GetBTRecDetailsByRecID(BTRecID);
                grdPayRec.DataSource = (dtDetails = ds.Tables[0]);
                CalculateTotal();
                CalculateRunningBalance();
            }
        }

        /// <summary>
        /// Requires a 10-character mobile number, then shows the WhatsApp context menu at the mouse
        /// position; sending happens from that menu.
        /// </summary>
        private void btnWhatsapp_Click(object sender, EventArgs e)
        {
            if (MobileNumber.Trim().Length == 10)
            {
                this.Cursor = Cursors.WaitCursor;
                //to send Whatsapp
                cmSendWhatsApp.Show(MousePosition);
                this.Cursor = Cursors.Arrow;
            }
            else
            {
                MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
