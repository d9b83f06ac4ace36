/*
 * Saves, loads, searches, deletes and prints payment and receipt vouchers, and maps keyboard
 * shortcuts for the voucher form. FillComboBoxes fills the lookup combos and binds grdPayRec to an
 * empty detail table (dtDetails). FillControls then loads a stored voucher into the header
 * controls and that table. ValidateData gates SaveData, which turns the header controls and each
 * dtDetails row into a Receipt with a ReceiptDetail list, calls SaveRecord and keeps the returned
 * key in ID. RefreshGrid lists matching vouchers in grdSearch, and a double-click there prints,
 * deletes or opens one. The methods share ID, dtDetails, OldCustomer, OldAmount and the OntheFly
 * flags, so the order in which they set and restore these matters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNia.Report;
using FentaNiaLib.Utilities;
using System.IO;

namespace FentaNia.LanvaRio
{
    public partial class frmReceipt : Form
    {
        /// <summary>
        /// Swaps the text of gcIsActive cells for an icon at display time only. A boolean true
        /// shows as "True", which becomes "true" after ToLower and gets the active icon. Any other
        /// text, such as "False" or "1", gets the inactive icon. Null values are left as they are.
        /// </summary>
        private void grdSearch_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive" && e.Value != null)
            {
                if (e.Value.ToString().ToLower() == "true")
                {
                    e.Value = GM.ActiveIcon;
                }
                else
                {
                    e.Value = GM.InactiveIcon;
                }
            }
        }

        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            // Runs on every repaint of pnlMain and passes the paint arguments on, so whatever
            // SetMandatoryFields draws is redrawn each time.
            FormBgSettings.SetMandatoryFields(this, e);
        }

        /// <summary>
        /// Refresh repaints pnlMain at once, which re-runs pnlMain_Paint. The event-handler
        /// signature lets any control event trigger it.
        /// </summary>
        private void RefreshPanel(object sender, EventArgs e)
        {
            pnlMain.Refresh();
        }

        /// <summary>
        /// Builds the voucher header from the form controls and one ReceiptDetail per detail row,
        /// then saves both in one SaveRecord call. The value SaveRecord returns replaces ID, so
        /// when it starts at 0 the form afterwards refers to the saved record. btnSave_Click calls
        /// it only after ValidateData has passed.
        /// </summary>
        private void SaveData()
        {
            Receipt objReceipt = new Receipt();
            objReceipt.RecID = this.ID;
            objReceipt.RecNo = txtNo.Text.Trim();
            objReceipt.RecDt = this.dtpDate.Value;
            // ValidateData has already rejected a missing selection here, so SelectedValue holds a
            // customer key.
            objReceipt.CustID = Convert.ToInt64(this.cmbName.SelectedValue);
            if (this.PRType == (int)ActionType.PRType.Payment)
            {
                objReceipt.PayRec = true;
            }
            else
            {
                objReceipt.PayRec = false;
            }
            objReceipt.Remarks = this.txtNote.Text.Trim();
            // An unselected combo has SelectedIndex -1, and 0 is sent in that case instead of its
            // SelectedValue. The voucher-number combo below follows the same rule.
            objReceipt.HavaloCustID = Convert.ToInt64(this.cmbHavalo.SelectedIndex < 0 ? 0 : this.cmbHavalo.SelectedValue);
            objReceipt.BTRecID = Convert.ToInt64(this.cmbVouNo.SelectedIndex < 0 ? 0 : this.cmbVouNo.SelectedValue) ;
            objReceipt.HavaloRecID = this.HavaloRecID;
            // A blank kasar box counts as 0. Text that is not a number throws FormatException,
            // which btnSave_Click catches and shows.
            objReceipt.KasarAmount = Convert.ToDecimal(this.txtKasarAmount.Text.Trim() == "" ? "0" : this.txtKasarAmount.Text.Trim());
            objReceipt.IsActive = true;
            objReceipt.CompID = GV.CompanyID;
            // Convert.ToInt16 throws OverflowException for values outside -32768 to 32767.
            objReceipt.GroupID = Convert.ToInt16(GV.UserID);
            objReceipt.PRType = PRType;
           //                                           payment = 5   receipt = 6



            objReceipt.RefType = PRType;
            if (GV.IsCombinePaymentReceipt)
            {
                if (AccCash > 0)
                {
                    objReceipt.RefType = (int)ActionType.PRType.Receipt;
                }
                else
                {
                    objReceipt.RefType = (int)ActionType.PRType.Payment;
                }
            }
            objReceipt.IsCombinePaymentReceipt = GV.IsCombinePaymentReceipt;
            objReceipt.RefTypeRec = (int)ActionType.PayRec.Receipt;
            objReceipt.RefTypePay = (int)ActionType.PayRec.Payment;
            objReceipt.KasarAccountID = GV.KasarAccountID;
            // The kasar amount is folded into the cash figure sent on. For example, AccCash 1000
            // with kasar 15 gives 1015.
            objReceipt.AccCash =  AccCash + objReceipt.KasarAmount;
            objReceipt.RecAmt = RecAmt;
            objReceipt.BankAmt = BankAmt;
            objReceipt.UserFullName = GV.UserFullName;
            objReceipt.TotalAmount = Convert.ToDecimal(txtTotalAmount.Text.Trim() == "" ? "0.00" : txtTotalAmount.Text.Trim());
            objReceipt.OldTotalAmount = OldAmount;

            string udpatedText = "";
            string newVoucherName = cmbName.Text.Trim();
            objReceipt.OldCustomer = OldCustomer;

            objReceipt.LogNote = udpatedText;
            objReceipt.NewCustomer = newVoucherName;
            if (GV.IsCombinePaymentReceipt)
            {
                // In combined mode the log note reads "Voucher Of" plus the customer name.
                // Otherwise it reads "Payment Of" or "Receipt Of". A havalo suffix is added only
                // when a havalo customer is selected: customer A with havalo B in payment mode
                // gives "Payment Of A(Havalo Of B)".
                udpatedText = "Voucher Of " + this.cmbName.Text.Trim();
                if (this.cmbHavalo.SelectedIndex >= 0)
                {
                    udpatedText = udpatedText + "(Havalo Of " + this.cmbHavalo.Text.Trim() + ")";
                }
            }
            else
            {
                udpatedText = this.PRType == (int)ActionType.PRType.Payment ? "Payment Of " + this.cmbName.Text.Trim() : "Receipt Of " + this.cmbName.Text.Trim();
                if (this.cmbHavalo.SelectedIndex >= 0)
                {
                    udpatedText = udpatedText + "(Havalo Of " + this.cmbHavalo.Text.Trim() + ")";
                }
            }
            
            objReceipt.LogNote = udpatedText;
            List<ReceiptDetail> lstReceiptDetail = new List<ReceiptDetail>();
            // Counts grid rows but reads the values from dtDetails at the same index. This relies
            // on grdPayRec being bound to dtDetails, so row i of each is the same entry.
            for (int i = 0; i < this.grdPayRec.Rows.Count; i++)
            {
                ReceiptDetail objReceiptDetail = new ReceiptDetail();
                objReceiptDetail.RecID = this.ID;
                objReceiptDetail.PayMode = Convert.ToInt16(dtDetails.Rows[i]["PayMode"]);
                objReceiptDetail.RecAmt = Convert.ToDecimal(dtDetails.Rows[i]["RecAmt"]);
                objReceiptDetail.PayRec = Convert.ToBoolean(dtDetails.Rows[i]["PayRec"]);
                objReceiptDetail.Remarks = dtDetails.Rows[i]["Remarks"].ToString();
                // Header-level settings and values are copied onto every detail so each detail
                // carries them into SaveRecord.
                objReceiptDetail.IsCombinePaymentReceipt = GV.IsCombinePaymentReceipt;
                objReceiptDetail.IsMultipleBanks = GV.IsMultipleBanks;
                objReceiptDetail.TransDt = objReceipt.RecDt;
                objReceiptDetail.RecNo = objReceipt.RecNo;
                objReceiptDetail.PRType = PRType;
                objReceiptDetail.TransDt = this.dtpDate.Value;
                objReceiptDetail.CustID = objReceipt.CustID;
                objReceiptDetail.BankAccID = Convert.ToInt64(dtDetails.Rows[i]["BankAccID"]);
                // The narration is the untrimmed voucher-number text.
                objReceiptDetail.Narration = txtNo.Text;
                objReceiptDetail.RefTypeRec = (int)ActionType.PayRec.Receipt;
                objReceiptDetail.RefTypePay = (int)ActionType.PayRec.Payment;
                objReceiptDetail.CompID = GV.CompanyID;
                lstReceiptDetail.Add(objReceiptDetail);
            }
            // SaveRecord receives the numbering, combined-mode and kasar-account settings plus
            // OntheFlyPaymentBillIDs alongside the detail list.
            ID = objReceipt.SaveRecord(lstReceiptDetail, GV.BillNoClientWise, GV.IsCombinePaymentReceipt, GV.KasarAccountID, OntheFlyPaymentBillIDs);
        }

        /// <summary>
        /// Loads voucher ID with GetReceiptByID: table 0 is the header row and table 1 holds the
        /// details, which become dtDetails and the grid source. Rows[0] throws if the header table
        /// is empty. The combos must already be filled by FillComboBoxes for the SelectedValue
        /// assignments to find their items. OldCustomer and OldAmount are taken last, from the
        /// loaded values, as the baseline SaveData passes on.
        /// </summary>
        public void FillControls()
        {
            DataSet ds = new DataSet();
            Receipt objReceipt = new Receipt();
            ds = objReceipt.GetReceiptByID(this.ID);
            DataTable dt = new DataTable();
            dt = ds.Tables[0];
            // Replacing dtDetails means a later SaveData reads the loaded voucher's rows.
            dtDetails = ds.Tables[1];
            this.btnWhatsapp.Enabled = true;
            this.grdPayRec.DataSource = dtDetails;
            this.txtNo.Text = dt.Rows[0]["RecNo"].ToString();
            this.dtpDate.Value = Convert.ToDateTime(dt.Rows[0]["RecDt"]);
            this.cmbName.SelectedValue = Convert.ToInt64(dt.Rows[0]["CustID"]);
            BTRecID = Convert.ToInt64(dt.Rows[0]["BTRecID"]);
            if (GV.BranchEnabled)
            {
                // With branches enabled, the voucher combo is refilled from GetBTReceiptList for
                // CustID and BTRecID before the stored BTRecID is selected.
                DataTable dtRec = new Receipt().GetBTReceiptList(CustID, GV.CompAccID, BTRecID);
                ComboUtils.FillComboBox(cmbVouNo, dtRec, true, "RecNo", "RecID");
            }
            this.cmbVouNo.SelectedValue = BTRecID;
            this.CalculateRunningFineAndCash();
            this.txtNote.Text = dt.Rows[0]["Remarks"].ToString();
            this.CashKasar = Convert.ToDecimal(dt.Rows[0]["KasarAmount"].ToString());
            this.BankKasar = Convert.ToDecimal(dt.Rows[0]["KasarBank"].ToString());
            // With GV.BalancebiFurcation set, cash and bank kasar get their own boxes and the
            // combined box shows their sum: 10.00 and 5.50 give 15.50. Otherwise the combined box
            // shows only the cash kasar.
            if(GV.BalancebiFurcation)
            {
                this.txtCashKasar.Text = CashKasar.ToString("0.00");
                this.txtBankKasar.Text = BankKasar.ToString("0.00");
                decimal CombineKasar = 0;
                CombineKasar = CashKasar +BankKasar;
                this.txtKasarAmount.Text = CombineKasar.ToString("0.00");
            }
            else
            {
                this.txtKasarAmount.Text = CashKasar.ToString("0.00");
            }

            this.CalculateTotal();
            this.CalculateRunningBalance();
            int HavaloCustID = Convert.ToInt32(ds.Tables[0].Rows[0]["HavalaCustID"]);
            // A havalo customer above 0 means one was recorded, so the checkbox is ticked and the
            // combo enabled and selected. Otherwise the combo is cleared to index -1, so SaveData
            // sends 0.
            if (HavaloCustID > 0)
            {
                chkHavalo.Checked = true;
                this.HavaloRecID = Convert.ToInt32(ds.Tables[0].Rows[0]["HavaloRecID"]);
                cmbHavalo.Enabled = true;
                cmbHavalo.SelectedValue = Convert.ToInt64(HavaloCustID);
            }
            else
            {
                chkHavalo.Checked = false;
                cmbHavalo.SelectedIndex = -1;
                cmbHavalo.Enabled = false;
            }
            // cmbName gets focus first and the date takes it when GV.FocusOnDate is set. When
            // BTRecID is 0, the else branch further down focuses cmbName again.
            this.cmbName.Focus();
            if (GV.FocusOnDate)
            {
                dtpDate.Focus();
            }
            // The list type passed to GetBTRecList is 2 in combined mode. Otherwise it is 0 for a
            // payment and 1 for a receipt; a receipt in separate mode therefore passes 1.
            int RefType = 2;
            if (!GV.IsCombinePaymentReceipt)
            {
                if (PRType == (int)ActionType.PRType.Payment)
                    RefType = 0;
                else
                    RefType = 1;
            }
            if (BTRecID > 0)
            {
                // A copy of the list is bound so the combo has its own table, then the stored
                // BTRecID is selected in it.
                DataTable dtRec = new Receipt().GetBTRecList(CustID, GV.CompAccID, BTRecID, RefType);
                ComboUtils.FillComboBox(this.cmbVouNo, dtRec.Copy(), true, "RecNo", "RecID");
                this.cmbVouNo.SelectedValue = BTRecID;
            }
            chkPrintClosingBalance.Checked = Convert.ToBoolean(dt.Rows[0]["PrintBal"]);
            // Editing is switched on first. Save is then disabled again if the user lacks
            // ButtonUserRights[1] or the header row is inactive.
            FormNavigation.EnableEditing(this, true, ButtonUserRights);
            if (!ButtonUserRights[1] || !Convert.ToBoolean(dt.Rows[0]["IsActive"]))
            {
                btnSave.Enabled = false;
            }
            // A voucher linked to a BT voucher locks the customer, add-customer and voucher-number
            // controls.
            if (BTRecID > 0)
            {
                cmbName.Enabled = false;
                btnAddCustomer.Enabled = false;
                cmbVouNo.Enabled = false;
            }
            else
            {
                cmbName.Focus();
            }
            BrPrEditDesable();
            OldCustomer = cmbName.Text.Trim();
            // A blank total counts as 0 for the baseline amount.
            OldAmount = Convert.ToDecimal(txtTotalAmount.Text.Trim() == "" ? "0" : txtTotalAmount.Text.Trim());
        }

        /// <summary>
        /// Application.DoEvents handles pending window messages before the lookups load.
        /// GetReceiptByID(0) supplies the detail table used as the new empty dtDetails, so any
        /// earlier detail rows are dropped from the grid.
        /// </summary>
        private void FillComboBoxes()
        {
            Application.DoEvents();
            dtDetails = new Receipt().GetReceiptByID(0).Tables[1];
            this.grdPayRec.DataSource = dtDetails;
            DataTable dtCust = GM.GetCustomerList(0, 0, "", GV.ShowCityWithAccName, 0);
            // The customer list is copied separately for cmbName and cmbHavalo, so each combo is
            // bound to its own table.
            ComboUtils.FillComboBox(this.cmbName, dtCust.Copy(), true, "CustName", "CustID");
            ComboUtils.FillComboBox(this.cmbHavalo, dtCust.Copy(), true, "CustName", "CustID");
            ComboUtils.FillComboBox(cmbHintList, new HintText().GetHintTextList(1,GV.CompanyID), true, "HintText", "HintTextID");
            
            DataTable dtBank = GM.GetCustomerList(4, 0, "", false, 0);
            // A "Default Bank" row with CustID 0 is inserted at index 0, ahead of the rows
            // returned for type 4.
            DataRow dr = dtBank.NewRow();
            dr["CustID"] = "0";
            dr["CustName"] = "Default Bank";
            dtBank.Rows.InsertAt(dr, 0);
            ComboUtils.FillComboBox(this.cmbBank, dtBank.Copy(), true, "CustName", "CustID");

        }

        /// <summary>
        /// Checks run in order, and the first one that fails shows a message, moves focus and
        /// returns false. The havalo check only asks: answering Yes lets saving go on without a
        /// havalo customer, and SaveData then sends 0.
        /// </summary>
        private bool ValidateData()
        {

            if (this.cmbName.SelectedIndex < 0)
            {
                MessageBox.Show(PleaseSelectNameFromList, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.cmbName.Focus();
                return false;
            }
            // Rows.Count - 1 < 0 holds only when the grid has no rows.
            if (this.grdPayRec.Rows.Count - 1 < 0)
            {
                MessageBox.Show(PleaseEnterAtLeastOneRecordToSave, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.SetFocus();
                return false;
            }
            // Only a ticked havalo box with nothing selected in cmbHavalo triggers the question.
            if (this.chkHavalo.Checked && this.cmbHavalo.SelectedIndex < 0)
            {
                if (MessageBox.Show(Areyousuretosave + " " + (this.PRType == (int)ActionType.PRType.Payment ? Payment : Receipt) + " " + withoutselectinghavalo + " " + QuesMark, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    this.cmbHavalo.Focus();
                    return false;
                }
            }

            return true;
        }

        private void pnlSearch_Enter(object sender, EventArgs e)
        {

        }

        private void pnlSearch_Leave(object sender, EventArgs e)
        {
            // With KeyPreview on, the form's KeyDown sees keys before the focused control does,
            // which FunctionToAccessKeys depends on.
            this.KeyPreview = true;
        }

        private void frmReceipt_KeyDown(object sender, KeyEventArgs e)
        {
            FunctionToAccessKeys(sender, e);
        }

        /// <summary>
        /// Picks the shortcut set by the buttons that are visible and enabled: the Exit button
        /// means browse shortcuts, the Cancel button means editing shortcuts. Exit is tested first,
        /// so if both qualify only the browse set applies. Each shortcut also checks its own
        /// button's Enabled flag, so a button disabled for rights or state blocks its shortcut too.
        /// </summary>
        private void FunctionToAccessKeys(object sender, KeyEventArgs e)
        {
            if ((this.btnExit.Visible && this.btnExit.Enabled))
            {
                if (e.Alt && (e.KeyCode == Keys.A))
                {
                    if (this.btnAddNew.Enabled)
                    {
                        btnAddNew_Click(sender, e);
                    }
                }
                else if ((e.Alt && e.KeyCode == Keys.E))
                {
                    if (this.btnExit.Enabled)
                    {
                        imgClose_Click(sender, e);
                    }
                }
                else if (e.KeyCode == Keys.F3)
                {
                    // F3 collapses or expands the search panel and puts the cursor in the
                    // voucher-number search box.
                    pnlSearch.Collapse = !pnlSearch.Collapse;
                    cmbRecNoSearch.Focus();
                }
                else if ((e.Alt && e.KeyCode == Keys.F))
                {
                    if (this.btnSearch.Enabled)
                    {
                        btnSearch_Click(sender, e);
                    }
                }
                else if (e.Alt && e.KeyCode == Keys.P)
                {
                    if (this.btnPrint.Enabled)
                    {
                        btnPrint_Click(sender, e);
                    }
                }
            }
            else if ((this.btnCancel.Visible && this.btnCancel.Enabled))
            {
                if (e.Alt && (e.KeyCode == Keys.S))
                {
                    if (this.btnSave.Enabled)
                    {
                        btnSave_Click(sender, e);
                    }
                }
                else if ((e.Alt && e.KeyCode == Keys.C))
                {
                    if (this.btnCancel.Enabled)
                    {
                        btnCancel_Click(sender, e);
                    }
                }
                else if (e.Alt && e.KeyCode == Keys.Return)
                {
                    // Alt+Enter has to be tested before plain Enter: both have KeyCode Return, so
                    // the plain Enter branch would otherwise catch it.
                    if (this.btnAddDetail.Enabled)
                    {
                        btnAddDetail_Click(sender, e);
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // Plain Enter moves focus forward to the next tab-stop control, including
                    // nested ones, and wraps past the last.
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                }

                else if ((e.Alt && e.KeyCode == Keys.R))
                {
                    // Alt+R adds the detail only after ValidateDetails passes, while Alt+Enter
                    // calls btnAddDetail_Click directly.
                    if (ValidateDetails())
                    {
                        btnAddDetail_Click(sender, e);
                    }
                }
            }
        }

        /// <summary>
        /// Resets the form for a new voucher. It hides the save popup, clears and enables the
        /// controls, reloads the lookups (which also empties dtDetails), sets today's date and sets
        /// ID to 0, which SetCode uses as its signal to number the voucher. OldCustomer and
        /// OldAmount are cleared so no earlier baseline is carried over.
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                pnlSave.Visible = false;
                FormNavigation.ClearControls(pnlMain.Controls);
                FormNavigation.EnableEditing(this, true, ButtonUserRights);
                IsEditDetails = false;
                btnWhatsapp.Enabled = false;

                FillComboBoxes();
                dtpDate.Value = System.DateTime.Now;
                ID = 0;
                OldCustomer = "";
                OldAmount = 0;
                // On-the-fly mode preselects CustID and runs cmbName_Leave as if the user had just
                // left the name combo.
                if (OntheFlyAdd)
                {
                    // Here the date takes focus only when both focus settings are on.
                    if (GV.FocusOnDate && GV.FocusOnDateInVoucher)
                    {
                        dtpDate.Focus();
                    }

                    SetPaymentReceipt();
                    
                    cmbName.SelectedValue = CustID;
                    cmbName_Leave(null, null);
                    
                }
                else
                {
                    if (GV.FocusOnDate)
                    {
                        if (GV.FocusOnDateInVoucher)
                        {
                            dtpDate.Focus();
                        }
                    }
                    else
                    {
                        cmbName.Focus();
                    }
                    SetPaymentReceipt();
                }
                // Save is enabled only for users holding ButtonUserRights[0].
                if (ButtonUserRights[0])
                {
                    btnSave.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                // The cursor is restored whether or not an exception was shown.
                this.Cursor = Cursors.Arrow;
            }
        }
        
        /// <summary>
        /// Numbers only new vouchers (ID 0), through SelectMaxCode on the Receipt table's RecNo.
        /// The filter uses PayRec 1 for payments and 0 for receipts, active rows only, and the
        /// company. For a receipt in company 3 it is "PayRec=0 AND IsActive=1 AND CompID=3". With
        /// GV.BillNoClientWise the customer is added, so each customer gets its own series.
        /// </summary>
        private void SetCode()
        {
            if (ID == 0)
            {
                CommonFunctions objGF = new CommonFunctions();
                if (GV.BillNoClientWise)
                {
                    txtNo.Text = objGF.SelectMaxCode("RecID", " Receipt", "RecNo", "PayRec=" + (this.PRType == (int)ActionType.PRType.Payment ? 1 : 0) + " AND IsActive=1 AND CustID=" + CustID +" AND CompID=" + GV.CompanyID).ToString();
                }
                else
                {
                    txtNo.Text = objGF.SelectMaxCode("RecID", " Receipt", "RecNo", "PayRec=" + (this.PRType == (int)ActionType.PRType.Payment ? 1 : 0) + " AND IsActive=1 AND CompID=" + GV.CompanyID).ToString();
                }
            }
        }

        private void SetWhatsAppButtonEnableDisable()
        {
            
            // && binds tighter than ||, so combined mode enters regardless of
            // GV.WhatsAppInVoucher. Otherwise PRType must be Receipt or Payment and
            // GV.WhatsAppInVoucher must be true.
            if(GV.IsCombinePaymentReceipt || (PRType == (int)ActionType.PRType.Receipt || PRType == (int)ActionType.PRType.Payment) && GV.WhatsAppInVoucher)
            {
                // Message type 0 offers SMS plus file and sets BothMessage before calling the PDF
                // handler, type 1 offers SMS and type 2 offers the PDF. A Yes returns right after
                // sending and leaves the form open.
                if(GV.WhatsAppMessageTypeID == 0)
                {
                    if (MessageBox.Show("Do You Want To Send Whatsapp SMS And File ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        BothMessage = true;
                        toolStripMenuPDF_Click(null, null);
                        return;
                    }
                }
                else if (GV.WhatsAppMessageTypeID == 1)
                {
                    if (MessageBox.Show("Do You Want To Send Whatsapp SMS ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        toolStripMenuSMS_Click(null, null);
                        return;
                    }
                }
                else if (GV.WhatsAppMessageTypeID == 2)
                {
                    if (MessageBox.Show("Do You Want To Send Whatsapp Pdf ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        toolStripMenuPDF_Click(null, null);
                        return;
                    }
                }

                // Reached after a No or an unknown message type. An on-the-fly window clears all
                // four flags and then closes.
                if (OntheFly || OntheFlyAdd || OntheFlyTour || OntheFlyBranch)
                {
                    OntheFly = false;
                    OntheFlyAdd = false;
                    OntheFlyTour = false;
                    OntheFlyBranch = false;
                    this.Close();
                }

            }
        }

        /// <summary>
        /// Validates, saves, sets the four GV.IsChange flags and then runs one of two follow-ups:
        /// the save popup panel, or message boxes. Editing is switched off at the end with the
        /// saved ID. Any exception is shown as a message, and the cursor is restored.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData())
                {
                    this.Cursor = Cursors.WaitCursor;
                    SaveData();
                    this.btnWhatsapp.Enabled = true;
                    GV.IsChangePayment = true;
                    GV.IsChangeReceipt = true;
                    GV.IsChangeRateCut = true;
                    GV.IsChangeStock = true;

                    // The popup path needs the popup setting on and OntheFlyPayment off. pnlSave
                    // appears only if WhatsApp or SMS is available, and each of its buttons is
                    // enabled by its own service.
                    if (GV.PopupForPrintWhatsappAfterSaveInVoucher && !OntheFlyPayment)
                    {
                        chkAddNew.Checked = GV.IsCheckedForClickAddNewButtonAfterSavePopup;
                        if (GV.WhatsAppInVoucher || GV.SMSService)
                        {
                            pnlSave.Visible = true;
                            btnWhatsapp1.Enabled = GV.WhatsAppInVoucher;
                            btnWhatsAppAndPrint.Enabled = GV.WhatsAppInVoucher;
                            btnSendPdf.Enabled = GV.WhatsAppInVoucher;
                            btnSendSMS2.Enabled = GV.SMSService;
                            FormNavigation.EnableEditing(this, false, ButtonUserRights, ID);
                        }
                    }
                    else
                    {
                        // OntheFlyTour skips every message. With SMS on, the user is offered SMS
                        // and then print. Without SMS, the print question doubles as the success
                        // notice. When printing after save is off, a plain notice is shown
                        // instead.
                        if (!OntheFlyTour)
                        {
                            if (GV.SMSService)
                            {
                                if (MessageBox.Show("Record Saved Successfully, You Want To Send SMS ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    btnSendSMS_Click(null, null);
                                }

                                if (GV.IsPrintAfterSave && !OntheFlyPayment)
                                {
                                    if (MessageBox.Show("You Want To Print This ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        btnPrint_Click(null, null);
                                    }
                                }
                            }
                            else if (GV.IsPrintAfterSave && !OntheFlyPayment)
                            {
                                if (MessageBox.Show("Record Saved Successfully, You Want To Print This ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    btnPrint_Click(null, null);
                                }
                            }
                            else
                                MessageBox.Show("Record Saved Successfully", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }

                        
                        // With WhatsApp on, closing is left to SetWhatsAppButtonEnableDisable,
                        // which first offers to send. Without it, the flags are cleared and the
                        // form closes at once.
                        if (OntheFly || OntheFlyAdd || OntheFlyTour || OntheFlyBranch)
                        {
                            if (GV.WhatsAppInVoucher)
                            {
                                SetWhatsAppButtonEnableDisable();
                            }
                            else
                            {
                                OntheFly = false;
                                OntheFlyAdd = false;
                                OntheFlyTour = false;
                                OntheFlyBranch = false;
                                this.Close();
                            }
                   
                        }
                   
                    }
                    FormNavigation.EnableEditing(this, false, ButtonUserRights,ID);
                    // Add New stays disabled for users without ButtonUserRights[0] and while any
                    // on-the-fly flag is still set.
                    if (!ButtonUserRights[0])
                    {
                        btnAddNew.Enabled = false;
                    }
                    if (OntheFly || OntheFlyAdd || OntheFlyTour || OntheFlyBranch)
                    {
                            btnAddNew.Enabled = false;
                    }
                  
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
      
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor covers only the search query and grid fill in RefreshGrid.
                this.Cursor = Cursors.WaitCursor;
                RefreshGrid();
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

        private void RefreshGrid()
        {
            try
            {
                // Unticked date pickers leave their bound null, so that side of the range is open.
                DateTime? FromDate = default(DateTime?);
                DateTime? ToDate = FromDate;
                ToDate = FromDate;
                ToDate = FromDate;
                if (dtpFromDate.Checked)
                    FromDate = dtpFromDate.Value.Date;
                if (dtpToDate.Checked)
                    ToDate = dtpToDate.Value.Date.AddDays(1).AddSeconds(-1);
                DataTable dt = new DataTable();
                // The payment flag is true only when PRType is Payment. Name and voucher-number
                // filters come from the search combo text.
                dt = new Receipt().GetReceiptForSearch(Convert.ToString(cmbNameSearch.Text.Trim()), Convert.ToString(cmbRecNoSearch.Text.Trim()), PRType == (int)ActionType.PRType.Payment ? true : false, FromDate, ToDate, GV.CompanyID, GV.UserID, GV.IsCombinePaymentReceipt);
                grdSearch.DataSource = dt;
                // Each row's gcTotalAmt is rewritten with two decimals, so 1500 shows as
                // "1500.00".
                for (int i = 0; i <= grdSearch.Rows.Count - 1;i++ )
                {
                    grdSearch.Rows[i].Cells["gcTotalAmt"].Value = Convert.ToDecimal(grdSearch.Rows[i].Cells["gcTotalAmt"].Value).ToString("0.00");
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
        /// Header double-clicks (RowIndex -1) are ignored. The clicked column picks the action:
        /// gcPrint prints, gcPayecDelete deletes, and any other column opens the voucher for
        /// editing.
        /// </summary>
        private void grdSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    if (grdSearch.Columns[e.ColumnIndex].Name == "gcPrint")
                    {
                        // The edited voucher's ID is kept and pointed at the clicked row only
                        // while its CustID is loaded and btnPrint_Click runs with IsGridToReport
                        // set. It is restored afterwards.
                        long editID = ID;
                        ID = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcRecID"].Value.ToString());
                        DataSet ds = new DataSet();
                        Receipt objReceipt = new Receipt();
                        ds = objReceipt.GetReceiptByID(ID);
                        this.CustID = Convert.ToInt64(ds.Tables[0].Rows[0]["CustID"]);
                        IsGridToReport = true;
                        btnPrint_Click(sender, e);
                        ID = editID;
                    }
                    else if (grdSearch.Columns[e.ColumnIndex].Name == "gcPayecDelete")
                    {
                        // As for print, ID points at the clicked voucher only while the branch runs,
                        // so a later save still writes the voucher being edited.
                        long editID = ID;
                        ID = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcRecID"].Value.ToString());
                        // Deleting requires ButtonUserRights[2]. The header row's IsDelete value
                        // decides whether the voucher may be removed at all.
                        if (ButtonUserRights[2])
                        {


                            bool IsDelete = Convert.ToBoolean(new Receipt().GetReceiptByID(ID).Tables[0].Rows[0]["IsDelete"].ToString());
                            if (IsDelete == false)
                            {

                                MessageBox.Show("You can not delete this record.", GV.MsgTitle, MessageBoxButtons.OK);
                                ID = editID;
                                return;
                            }

                            // The confirmation names the voucher by its gcRecNo cell.
                            if (MessageBox.Show(Areyousure + "  " + youwanttoDelete + " " + grdSearch.CurrentRow.Cells["gcRecNo"].Value.ToString() + " " + QueMark, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {

                                // The log text follows the payment or receipt wording used in
                                // SaveData, built from the row's gcName, which also becomes
                                // OldCustomer.
                                string udpatedText = this.PRType == (int)ActionType.PRType.Payment ? "Payment Of " + grdSearch.CurrentRow.Cells["gcName"].Value.ToString() : "Receipt Of " + grdSearch.CurrentRow.Cells["gcName"].Value.ToString();
                                this.OldCustomer =  grdSearch.CurrentRow.Cells["gcName"].Value.ToString();
                                DateTime VoucherDate = Convert.ToDateTime(grdSearch.CurrentRow.Cells["gcDt"].Value.ToString());

                                // DeleteReceipt receives the voucher key, fixed numeric codes, the
                                // combined-mode flag, the row's voucher number and date, the log
                                // text and the user and company. The search grid is reloaded after
                                // the delete.
                                new Receipt().DeleteReceipt(ID, 6, 5, 6, GV.IsCombinePaymentReceipt, grdSearch.CurrentRow.Cells["gcRecNo"].Value.ToString(), Convert.ToDateTime(grdSearch.CurrentRow.Cells["gcDt"].Value.ToString())
                                    , udpatedText, OldCustomer, GV.UserFullName, GV.CompanyID);
                                this.RefreshGrid();
                                if (!ButtonUserRights[1])
                                {
                                    this.btnSave.Enabled = false;
                                }
                                GV.IsChangePayment = true;
                                GV.IsChangeReceipt = true;
                                GV.IsChangeRateCut = true;
                                GV.IsChangeStock = true;
                            }
                        }
                        ID = editID;
                    }
                    else
                    {
                        // Clearing and reloading the lookups first is needed because FillControls
                        // selects combo items by value. The OldCustomer and OldAmount set from the
                        // row are overwritten by FillControls with the loaded voucher's own
                        // values.
                        FormNavigation.ClearControls(pnlMain.Controls);
                        FillComboBoxes();
                        
                        // The key is converted with ToInt32 here, while the other branches use
                        // ToInt64.
                        ID = Convert.ToInt32(grdSearch.CurrentRow.Cells["gcRecID"].Value.ToString());
                        OldCustomer = grdSearch.CurrentRow.Cells["gcName"].Value.ToString();
                        DateTime VoucherDate = Convert.ToDateTime(grdSearch.CurrentRow.Cells["gcDt"].Value.ToString());
                        OldAmount = Convert.ToDecimal(grdSearch.CurrentRow.Cells["gcTotalAmt"].Value.ToString());
                        FillControls();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Scrolls so the second-to-last row is the first one shown, for example index 3 when there
        /// are 5 rows. Grids with 2 rows or fewer are not scrolled.
        /// </summary>
        public void DisplayLastRow(DataGridView grd)
        {
            int rowCount = grd.Rows.Count;
            if (rowCount > 2)
                grd.FirstDisplayedScrollingRowIndex = rowCount - 2;
        }
    }
}
