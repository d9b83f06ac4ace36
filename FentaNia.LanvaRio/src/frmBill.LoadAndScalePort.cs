/*
 * Sets up the bill form when it loads. It gives three in-memory tables their columns and picks the
 * caption, grid colour, narration prefix, category list and user rights for the current BillType.
 * It then shows or hides controls based on GV settings, and finally acts on the flag that says how
 * the form was opened: fill, add, edit, delete or branch. SetNarrationByInvoiceType runs after the
 * bill-type block and can replace the narration prefix that block set. For raw-material purchases
 * with a weight scale, InitialWeightScalePort reads the serial settings from app config, but only
 * if IsPortAvailable finds the configured port, and records the outcome in IsComAvailable.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.IO.Ports;
using System.Management;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNia.BOProperties;
using FentaNiaLib.Utilities;
using System.Drawing.Printing;
using System.Net.Http;
using System.Diagnostics.Eventing.Reader;
using Shell32;
using Microsoft.VisualBasic;
using UserMgmt = FentaNia.BLL.UserMgmt;


namespace FentaNia.LanvaRio
{
    public partial class frmBill : Form
    {
        #region Events
        /// <summary>
        /// Order matters here. The bill-type block must set InvoiceType and Narration before
        /// SetNarrationByInvoiceType reads them, and FillComboBoxes runs before any opening-mode
        /// branch sets SelectedValue on cmbName or cmbBTNo.
        /// </summary>
        private void frmBillMgmt_Load(object sender, EventArgs e)
        {
            // An exception stops setup at the step that failed and is shown in a message box. The
            // finally block resets the cursor in every case.
            try
            {
                #region Access Control
                Cursor = Cursors.WaitCursor;
                SetLabelText();
                btnAddMulLab.Left = txtRate.Left;
                chkPrintClosingBalance.BringToFront();

                #region Update Rate
                // DataTable.Columns.Add throws DuplicateNameException for a name that already
                // exists, so these three tables must have no columns when load runs.
                dtUpdateRate.Columns.Add("SrNoItem", typeof(int));
                dtUpdateRate.Columns.Add("ItemID", typeof(long));
                dtUpdateRate.Columns.Add("ItemName", typeof(string));
                dtUpdateRate.Columns.Add("Box", typeof(long));
                dtUpdateRate.Columns.Add("Rate", typeof(decimal));
                #endregion

                #region Multiple Labor
                // Schema for the multiple-labour lines; each row holds its own quantity, rate,
                // unit (PerID and Per) and amount.
                dtMulLabour.Columns.Add("Remarks", typeof(string));
                dtMulLabour.Columns.Add("Qty", typeof(decimal));
                dtMulLabour.Columns.Add("Rate", typeof(decimal));
                dtMulLabour.Columns.Add("PerID", typeof(int));
                dtMulLabour.Columns.Add("Per", typeof(string));
                dtMulLabour.Columns.Add("Amount", typeof(decimal));
                #endregion

                #region Master Sticker
                // Schema for serial-number-wise stickers; IsChk and IsPrinted are bool columns,
                // and MRP is kept as a string, not a decimal.
                dtSrNoWiseSticker.Columns.Add("IsChk", typeof(bool));
                dtSrNoWiseSticker.Columns.Add("NoOfPages", typeof(int));
                dtSrNoWiseSticker.Columns.Add("PackingID", typeof(long));
                dtSrNoWiseSticker.Columns.Add("PackingNo", typeof(string));
                dtSrNoWiseSticker.Columns.Add("ItemName", typeof(string));
                dtSrNoWiseSticker.Columns.Add("PackingDate", typeof(DateTime));
                dtSrNoWiseSticker.Columns.Add("Info", typeof(string));
                dtSrNoWiseSticker.Columns.Add("Qty", typeof(decimal));
                dtSrNoWiseSticker.Columns.Add("MUName", typeof(string));
                dtSrNoWiseSticker.Columns.Add("Rate", typeof(decimal));
                dtSrNoWiseSticker.Columns.Add("MRP", typeof(string));
                dtSrNoWiseSticker.Columns.Add("IsPrinted", typeof(bool));
                dtSrNoWiseSticker.Columns.Add("DesignNo", typeof(string));
                #endregion

                #region If Puchahse
                // Only one branch of this if/else-if chain runs. A BillType that matches none of
                // them leaves the caption, grid colours, Narration and CatIDs as they were.
                if (BillType == (byte)GV.BillType.Purchase)
                {
                    // A travelling invoice keeps the type its menu gives, and SetLabelText's caption for it.
                    bool Travelling = InvoiceType == (int)Enumerations.ReferenceType.PurchaseTravellingInvoiceEA;
                    // In double-entry mode a non-travelling purchase becomes PurchaseInvoice.
                    // Example: Narration is first set to "Pur: " below, and
                    // SetNarrationByInvoiceType then replaces it with "PI: ".
                    if (GV.IsDoubleEntryAccounting && !Travelling)
                    {
                        InvoiceType = (int)GV.InvoiceType.PurchaseInvoice;
                    }
                    // For raw material, the prefix is added to the caption before SetBg, so SetBg
                    // receives the prefixed text. The other path calls SetBg with the existing
                    // caption first and only then swaps in GV.PurchaseTerm.
                    if (IsRawMaterial)
                    {
                        lblFormCaption.Text = "Raw Material " + lblFormCaption.Text;
                        FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, GV.PurchasePage), GV.LanguageID);
                        EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, GV.PurchasePage)));
                    }
                    else
                    {
                        FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, GV.PurchasePage), GV.LanguageID);
                        if (!Travelling) lblFormCaption.Text = GV.PurchaseTerm;
                        EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, GV.PurchasePage)));
                    }

                    // The green tint (0xc0, 0xff, 0xc0) is used for purchase, sale return and
                    // branch purchase grids. Sale, purchase return, estimate and branch transfer
                    // grids get the red tint (0xff, 0xc0, 0xc0).
                    grdDetails.BackgroundColor = Color.FromArgb(0xc0, 0xff, 0xc0);
                    grdDetails.DefaultCellStyle.BackColor = Color.FromArgb(0xc0, 0xff, 0xc0);
                    Narration = "Pur: ";
                    // CatIDs is a comma-separated string of category IDs. Purchase uses eight IDs,
                    // purchase return and branch purchase use five, and every other bill type uses
                    // "1".
                    CatIDs = "1,2,10,91,129,11,12,13";
                    // This second SetBg call runs after the first one and passes the order-form
                    // page rights along with the caption as it now stands.
                    FormBgSettings.SetBg(this, lblFormCaption.Text 
                        , UserMgmt.GetUserRightsforPage(GV.UserRights, GV.OrderFormPage), GV.LanguageID);
                    // Centres the form in the primary screen's working area. Example: a 1920x1040
                    // area and a 1366x700 form give a location of (277, 170).
                    Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - Height) / 2);
                    // Purchase-side types show the multiple-labour button according to
                    // GV.MultipleLaborInPurchase, sale-side types according to
                    // GV.MultipleLaborInSale. The button is lined up with txtRate.
                    btnAddMulLab.Visible = GV.MultipleLaborInPurchase;
                    btnAddMulLab.Left = txtRate.Left;
                }
                #endregion

                #region If PurchaseReturn
                else if (BillType == (byte)GV.BillType.PurchaseReturn)
                {
                    // In double-entry mode a purchase return becomes PurchaseReceipt, so the "Pur
                    // Ret: " set below ends up as "PR: ".
                    if (GV.IsDoubleEntryAccounting)
                    {
                        InvoiceType = (int)GV.InvoiceType.PurchaseReceipt;
                    }
                    FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, GV.PReturnPage), GV.LanguageID);
                    lblFormCaption.Text = GV.PurchaseTerm + " Return";
                    EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, GV.PReturnPage)));
                    grdDetails.BackgroundColor = Color.FromArgb(0xff, 0xc0, 0xc0);
                    grdDetails.DefaultCellStyle.BackColor = Color.FromArgb(0xff, 0xc0, 0xc0);
                    Narration = "Pur Ret: ";
                    CatIDs = "1,2,10,91,129";
                    FormBgSettings.SetBg(this, lblFormCaption.Text
                        , UserMgmt.GetUserRightsforPage(GV.UserRights, GV.OrderFormPage), GV.LanguageID);
                    Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - Height) / 2);
                    btnAddMulLab.Visible = GV.MultipleLaborInPurchase;
                    btnAddMulLab.Left = txtRate.Left;
                }
                #endregion

                #region If SaleReturn
                else if (BillType == (byte)GV.BillType.SaleReturn)
                {
                    // A sale return becomes SalesReturn. Both this branch and
                    // SetNarrationByInvoiceType give "SR: ", so the prefix stays the same.
                    if (GV.IsDoubleEntryAccounting)
                    {
                        InvoiceType = (int)GV.InvoiceType.SalesReturn;
                    }
                    FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, GV.SReturnPage), GV.LanguageID);
                    lblFormCaption.Text = GV.SaleTerm + " Return";
                    EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, GV.SReturnPage)));
                    grdDetails.BackgroundColor = Color.FromArgb(0xc0, 0xff, 0xc0);
                    grdDetails.DefaultCellStyle.BackColor = Color.FromArgb(0xc0, 0xff, 0xc0);
                    Narration = "SR: ";
                    CatIDs = "1";
                    FormBgSettings.SetBg(this, lblFormCaption.Text
                        , UserMgmt.GetUserRightsforPage(GV.UserRights, GV.OrderFormPage), GV.LanguageID);
                    Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - Height) / 2);
                    btnAddMulLab.Visible = GV.MultipleLaborInSale;
                    btnAddMulLab.Left = txtRate.Left;
                }
                #endregion

                #region If Sales
                else if (BillType == (byte)GV.BillType.Sale)
                {
                    // Same travelling check as the purchase branch: a SalesTravellingInvoiceEA
                    // keeps its InvoiceType and its caption.
                    bool Travelling = InvoiceType == (int)Enumerations.ReferenceType.SalesTravellingInvoiceEA;
                    if (GV.IsDoubleEntryAccounting && !Travelling)
                    {
                        InvoiceType = (int)GV.InvoiceType.SalesInvoice;
                    }
                    FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, GV.SalePage), GV.LanguageID);
                    if (!Travelling) lblFormCaption.Text = GV.SaleTerm;
                    EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, GV.SalePage)));
                    grdDetails.BackgroundColor = Color.FromArgb(0xff, 0xc0, 0xc0);
                    grdDetails.DefaultCellStyle.BackColor = Color.FromArgb(0xff, 0xc0, 0xc0);
                    Narration = "Bill: ";
                    CatIDs = "1";
                    FormBgSettings.SetBg(this, lblFormCaption.Text
                        , UserMgmt.GetUserRightsforPage(GV.UserRights, GV.OrderFormPage), GV.LanguageID);
                    Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - Height) / 2);
                    btnAddMulLab.Visible = GV.MultipleLaborInSale;
                    btnAddMulLab.Left = txtRate.Left;
                }
                #endregion

                #region If Sales Estimate
                else if (BillType == (byte)GV.BillType.SalesEstimate)
                {
                    // An estimate also becomes SalesInvoice in double-entry mode, so its "Sales
                    // Estimate: " narration ends up as "SI: ". This branch has no travelling check
                    // and does not touch btnAddMulLab.
                    if (GV.IsDoubleEntryAccounting)
                    {
                        InvoiceType = (int)GV.InvoiceType.SalesInvoice;
                    }
                    // SetBg is given the fixed text "Sales Estimate" rather than the current
                    // caption.
                    FormBgSettings.SetBg(this, "Sales Estimate", UserMgmt.GetUserRightsforPage(GV.UserRights, GV.SalePage), GV.LanguageID);
                    lblFormCaption.Text = GV.SaleTerm + " Estimate";
                    EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, GV.SalePage)));
                    grdDetails.BackgroundColor = Color.FromArgb(0xff, 0xc0, 0xc0);
                    grdDetails.DefaultCellStyle.BackColor = Color.FromArgb(0xff, 0xc0, 0xc0);
                    Narration = "Sales Estimate: ";
                    CatIDs = "1";
                    FormBgSettings.SetBg(this, lblFormCaption.Text
                        , UserMgmt.GetUserRightsforPage(GV.UserRights, GV.OrderFormPage), GV.LanguageID);
                    Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - Height) / 2);
                }
                #endregion

                #region If Branch Transfer
                else if (BillType == (byte)GV.BillType.BranchTransfer)
                {
                    // Branch transfer does not change InvoiceType or the caption. Its "BT: "
                    // prefix changes only if InvoiceType already holds one of the six types
                    // SetNarrationByInvoiceType maps.
                    FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, GV.BranchTransfer), GV.LanguageID);
                    EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, GV.BranchTransfer)));
                    grdDetails.BackgroundColor = Color.FromArgb(0xff, 0xc0, 0xc0);
                    grdDetails.DefaultCellStyle.BackColor = Color.FromArgb(0xff, 0xc0, 0xc0);
                    Narration = "BT: ";
                    CatIDs = "1";
                    FormBgSettings.SetBg(this, lblFormCaption.Text
                        , UserMgmt.GetUserRightsforPage(GV.UserRights, GV.OrderFormPage), GV.LanguageID);
                    Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - Height) / 2);
                }
                #endregion


                #region If Branch Purchase
                // This is a separate if, not part of the chain above, so it is tested even after a
                // chain branch has run. It also shows the branch-transfer panel and widens
                // txtPhone to match cmbSalesManMain.
                if (BillType == (byte)GV.BillType.BranchPurchase)
                {
                    FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, GV.BranchPurchase), GV.LanguageID);
                    EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, GV.BranchPurchase)));
                    grdDetails.BackgroundColor = Color.FromArgb(0xc0, 0xff, 0xc0);
                    grdDetails.DefaultCellStyle.BackColor = Color.FromArgb(0xc0, 0xff, 0xc0);
                    Narration = "BrPur: ";
                    CatIDs = "1,2,10,91,129";
                    FormBgSettings.SetBg(this, lblFormCaption.Text
                        , UserMgmt.GetUserRightsforPage(GV.UserRights, GV.OrderFormPage), GV.LanguageID);
                    Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - Height) / 2);
                    pnlBranchTransfer.Visible = true;
                    txtPhone.Width = cmbSalesManMain.Width;
                }
                #endregion




                // Hides the account-details tab when bills are set to show no transaction history.
                if (GV.WithoutTransactionHistoryInBill)
                {
                    tbAccDetails.Visible = false;
                }

                #region If Purchase Puchahse
                // For purchases the received amount is money paid out, so the label reads "Paid
                // Amt".
                if (BillType == (byte)GV.BillType.Purchase)
                {
                    lblReceivedAmount.Text = "Paid Amt";
                }
                #endregion

                #region ColumnsPosition
                // Without packs, the display positions of total quantity and unit are swapped
                // through i, then Delete is moved to the last position. Example: gcTotalQty at 4
                // and gcUnit at 5 end up at 5 and 4.
                if (!GV.WithPack)
                {
                    int i = 0;
                    i = grdDetails.Columns["gcTotalQty"].DisplayIndex;
                    grdDetails.Columns["gcTotalQty"].DisplayIndex = grdDetails.Columns["gcUnit"].DisplayIndex;
                    grdDetails.Columns["gcUnit"].DisplayIndex = i;
                    grdDetails.Columns["gcDelete"].DisplayIndex = grdDetails.Columns.Count - 1;
                }
                #endregion
                #endregion

                // These calls depend on the BillType and InvoiceType settings made above.
                FillComboBoxes();
                SetNarrationByInvoiceType();
                SetEntryFieldLayout();
                // The SMS button goes 5 px to the right of Print, with the same top and height.
                if (GV.SMSService)
                {
                    btnSendSMS.Visible = true;
                    btnSendSMS.Top = btnPrint.Top;
                    btnSendSMS.Height = btnPrint.Height;
                    btnSendSMS.Left = btnPrint.Right + 5;
                }

                // When dates carry no time, the picker shows day/month/year only and gets a fixed
                // 124x20 size.
                if (!GV.IsDateWithTime)
                {
                    dtpDate.Format = DateTimePickerFormat.Custom;
                    dtpDate.CustomFormat = "dd/MM/yyyy";
                    dtpDate.Size = new Size(124, 20);
                }
                SetWtDecimals();
                SetInitialValues();
                gbRunning.Visible = false;
                // Editing is switched off here with false, before any opening-mode branch runs.
                FormNavigation.EnableEditing(this, false, ButtonUserRights);

                // Only the first matching flag is acted on, tested in this order: OntheFly,
                // OntheFlyAdd, IsEdit, OntheFlyDelete, then OntheFlyBranch.
                if (OntheFly)
                {
                    FillControls();
                    // FillControls has already loaded the bill. A non-empty IRNNo locks Add, the
                    // party, both dates, the IRN checkbox and whatever DisableControls covers. A
                    // null IRNNo also differs from "", so it locks the same way.
                    if (IRNNo != "")
                    {
                        btnAdd.Enabled = false;
                        cmbName.Enabled = false;
                        dtpDate.Enabled = false;
                        dtpRefDate.Enabled = false;

                        DisableControls();
                        chkGenerateIRN.Enabled = false; 

                    }
                    else
                    {
                        btnAdd.Enabled = true; ;
                        cmbName.Enabled = true;
                        dtpDate.Enabled = true;
                        dtpRefDate.Enabled = true;

                    }
                    // When an e-way bill number is present, Save and the e-way checkbox are
                    // disabled and Exit stays enabled. Then ID and every IRN and e-way value, both
                    // on the form and in GV, are cleared.
                    if (EWayBillNo != "")
                    {
                        btnExit.Enabled = true;
                        btnSave.Enabled = false;
                        chkGenerateEWayBill.Enabled = false;

                         ID = 0;
                        IRNNo = "";
                        SignedQR = "";
                        IRNResponce = "";
                        GV.IRNNo = "";
                        GV.SignedQR = "";
                        GV.IRNResponce = "";
                        EWayBillNo = "";
                        EWayBillValidUpto = "";
                    }
                    
                }
                else if (OntheFlyAdd)
                {
                    // A CustID passed in locks the party combo, its add button and the account
                    // type before a new bill is started.
                    if (CustID != 0)
                    {
                        cmbName.Enabled = btnAddCustomer.Enabled = cmbAccountType.Enabled = false;
                    }
                    // Starts a new entry through the Add New button handler, passing null for the
                    // sender and arguments.
                    btnAddNew_Click(null, null);
                    
                }
                else if (IsEdit)
                {
                    btnAddNew_Click(null, null);
                }
                else if (OntheFlyDelete)
                {
                    // The flag is cleared first. The bill is deleted only with the Delete right
                    // and a Yes answer, and the form closes whatever the answer.
                    OntheFlyDelete = false;
                    if (ButtonUserRights[(int)GV.ButtonRights.Delete])
                    {
                        if (MessageBox.Show(Areyousure + "  " + youwanttoDelete + " " + BillNo + QueMark, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            FentaNia.BLL.Bill objBill = new FentaNia.BLL.Bill();
                            objBill.CompID = GV.CompanyID;
                            // Example: Narration "SI: " gives "Delete SI:  From Account", with two
                            // spaces because the prefix ends in a space.
                            string LogMsg = "Delete " + Narration + " From Account"; ;
                            objBill.DeleteBill(ID, BillType, BillNo, DateTime.Now, LogMsg, OldCustomer, DateTime.Now,
                              0, GV.UserFullName, GV.CompanyID, GV.StockOnlyInPcAndGm);
                        }

                    }
                    Close();
                }
                else if (OntheFlyBranch && BillType == (byte)GV.BillType.BranchTransfer)
                {
                    FillControls();
                }
                else if (OntheFlyBranch && BillType == (byte)GV.BillType.BranchPurchase)
                {
                    // The incoming ID identifies the branch transfer, so it is moved to BranchID
                    // and ID is reset to 0 for a new bill. Each Leave handler is then called as if
                    // the user had left that combo.
                    BranchID = ID;
                    ID = 0;
                    btnAddNew_Click(null, null);
                    cmbName.SelectedValue = CustID;
                    cmbName_Leave(null, null);
                    cmbBTNo.SelectedValue = BranchID;
                    cmbBTNo_Leave(null, null);
                }

                // The scale port is prepared only for raw-material purchases when bills use a
                // weight scale.
                if (IsRawMaterial && GV.IsWeightScaleInBill && BillType == (byte)GV.BillType.Purchase)
                {
                    InitialWeightScalePort();
                }

                // Runs after SetWtDecimals, so when IsMg is set, three weight decimals apply
                // regardless of what that call chose.
                if (GV.IsMg)
                {
                    WtDecimal = "0.000";
                }

                if (!GV.IsAmountInWord)
                {
                    lblAmtInWord.Visible = false;
                }

                // Without barcode sales, every barcode and sticker print menu item and cmPrintAll
                // are hidden.
                if(!GV.IsBarcodeForSale)
                {
                    toolStripMenuItem2.Visible = false;
                    printWithBarcodeToolStripMenuItem.Visible = false;
                    toolStripMenuItem4.Visible = false;
                    printSrNoWiseStickerToolStripMenuItem.Visible = false;
                    toolStripMenuItem6.Visible = false;
                    printWithBarcodeA42ToolStripMenuItem.Visible = false;
                    toolStripMenuItem7.Visible = false;
                    printWithBarcodeA4ToolStripMenuItem.Visible = false;


                    printWithBarcodeA4ToolStripMenuItem.Visible = false;
                    cmPrintAll.Visible = false;

                }

                BrPrEditDesable();
                SetWhatsAppButton();
                // Subtype 2 without reminders hides the due-days label and the credit-days box.
                if (GV.SubType == 2 && !GV.IsReminderInNewImitationLite)
                {
                    lblDueDays.Visible = false;
                    txtCreditDays.Visible = false;
                }

                // The IRN checkbox sits 2 px left of Save and the e-way checkbox 170 px further
                // left. Example: Save.Left 800, IRN width 100 and e-way width 120 give 698 and
                // 510, so the two do not overlap.
                if (GV.IsGenerateEInvoice && BillType == (byte)GV.BillType.Sale && GV.IsDoubleEntryAccounting)
                {
                    chkGenerateIRN.Visible = true;
                    chkGenerateIRN.Top = btnSave.Top + 1;
                    chkGenerateIRN.Left = btnSave.Left - chkGenerateIRN.Width - 2;
                }

                if (GV.IsGenerateEWayBill && BillType == (byte)GV.BillType.Sale && GV.IsDoubleEntryAccounting)
                {
                    chkGenerateEWayBill.Visible = true;
                    chkGenerateEWayBill.Top = btnSave.Top + 1;
                    chkGenerateEWayBill.Left = btnSave.Left - chkGenerateEWayBill.Width - 170;
                }
                #region Multi Master

                // Each master label and combo pair is shown only when its GV.WithMaster flag is
                // set.
                lblMaster1.Visible = cmbMaster1.Visible = GV.WithMaster1;
                lblMaster2.Visible = cmbMaster2.Visible = GV.WithMaster2;
                lblMaster3.Visible = cmbMaster3.Visible = GV.WithMaster3;
                lblMaster4.Visible = cmbMaster4.Visible = GV.WithMaster4;
                lblMaster5.Visible = cmbMaster5.Visible = GV.WithMaster5;
                lblMaster6.Visible = cmbMaster6.Visible = GV.WithMaster6;
                // The search panel gets a fixed 863x319 size, and pnlOrder is stretched to cover
                // the whole form.
                pnlMultipleItemSearch.Size = new Size(863, 319);
                pnlOrder.Top = 0;
                pnlOrder.Left = 0;
                pnlOrder.Height = this.Height;
                pnlOrder.Width = this.Width;
                #endregion
            }
            catch (Exception ex)
            {
                // Shows only the exception message; the finally block still restores the arrow
                // cursor.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Maps six InvoiceType values to short prefixes that each end in a space. Any other value
        /// keeps the Narration set by the bill-type block.
        /// </summary>
        private void SetNarrationByInvoiceType()
        {
            if (InvoiceType == (int)GV.InvoiceType.SalesInvoice)
            {
                Narration = "SI: ";
            }
            else if (InvoiceType == (int)GV.InvoiceType.SalesTaxInvoice)
            {
                Narration = "STI: ";
            }
            else if (InvoiceType == (int)GV.InvoiceType.PurchaseReceipt)
            {
                Narration = "PR: ";
            }
            else if (InvoiceType == (int)GV.InvoiceType.PurchaseInvoice)
            {
                Narration = "PI: ";
            }
            else if (InvoiceType == (int)GV.InvoiceType.SalesReturn)
            {
                Narration = "SR: ";
            }
            else if (InvoiceType == (int)GV.InvoiceType.PurchaseTaxInvoice)
            {
                Narration = "PTI: ";
            }
        }

        /// <summary>
        /// Limits the text box to three decimals through NumChecking. Enter is passed through
        /// untouched, and txtKasarNet gets the extra true argument.
        /// </summary>
        private void TextBox_KeyPressForThreeDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Enter)
            {
                if ((sender as TextBox).Name == "txtKasarNet")
                {
                    NumChecking.HandleKeyPressForFloatDecimal(sender as TextBox, e, (sender as TextBox).Text, 3, true);
                }
                else
                {
                    NumChecking.HandleKeyPressForFloatDecimal(sender as TextBox, e, (sender as TextBox).Text, 3);
                }
            }
        } 
        #endregion

        #region Methods
        /// <summary>
        /// Tests whether the "Port" app setting exactly matches one of the serial port names. The
        /// comparison is case-sensitive and a missing setting never matches. The loop checks every
        /// name, which gives the same result as stopping at the first match.
        /// </summary>
        private bool IsPortAvailable()
        {
            bool flag = false;
            string comPort = ConfigurationManager.AppSettings["Port"];
            string[] ports = SerialPort.GetPortNames();
            foreach (string port in ports)
            {
                if (port == comPort)
                {
                    flag = true;
                }
            }

            return flag;
        }

        /// <summary>
        /// Convert.ToInt32 returns 0 for a missing setting and throws FormatException for
        /// non-numeric text. Such an exception is caught below and leaves IsComAvailable as it was.
        /// </summary>
        private void InitialWeightScalePort()
        {
            try
            {
                if (IsPortAvailable())
                {

                    SI = Convert.ToInt32(ConfigurationManager.AppSettings["SI"]);
                    SL = Convert.ToInt32(ConfigurationManager.AppSettings["SL"]);
                    Port = ConfigurationManager.AppSettings["Port"];
                    BitRate = Convert.ToInt32(ConfigurationManager.AppSettings["BitRate"]);
                    Bit = Convert.ToInt32(ConfigurationManager.AppSettings["Bit"]);
                    parity = ConfigurationManager.AppSettings["parity"];
                    inKg = ConfigurationManager.AppSettings["inKg"];
                    
                    // Closes any port that is still open before disposing of the existing
                    // SerialPort instance.
                    if (_serialPort != null && _serialPort.IsOpen)
                    {
                        _serialPort.Close();
                    }
                    if (_serialPort != null)
                    {
                        _serialPort.Dispose();
                    }
                    // Set only after every setting has been read without error.
                    IsComAvailable = true;
                }
                else
                {
                    IsComAvailable = false;
                    // When the configured port is absent, IsComAvailable is false and the user is
                    // told.
                    MessageBox.Show("Port is not avilable", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        } 
        #endregion
    }
}
