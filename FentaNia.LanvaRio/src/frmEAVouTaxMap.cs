/*
 * Lets the user map a tax account and a sales or purchase account to each of eight voucher kinds
 * for the current company: local, O.S. and J/W sales invoices, the same three purchase invoices,
 * and sales and purchase returns. On load, the sixteen combos are filled from a tax list and three
 * account lists, and then set from the saved mapping rows, matched by FuncTypeID. Saving first
 * checks that every combo has a selection. It then builds one mapping object per voucher kind,
 * each with a fixed FuncTypeID and stock direction, and passes all eight to the business layer in
 * a single call before closing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNia.BOProperties;
using System.Data.SqlClient;
using FentaNia.CollapsiblePanel;
using FentaNiaLib.Utilities;
using EAVouTaxMap = FentaNia.BLL.EAVouTaxMap;
using EAUserMgmt = FentaNia.BLL.EAUserMgmt;

namespace FentaNia.LanvaRio
{
    public partial class frmEAVouTaxMap : Form
    {
        private long ID;        
        bool[] ButtonUserRights = new bool[4];
        #region Constructor
        public frmEAVouTaxMap()
        {
            InitializeComponent();
        }
        #endregion
        #region Events
        /// <summary>
        /// Runs once when the form opens. SetBg receives the caption and this user's rights for the
        /// page, looked up by the form's menu ID. FillComboBoxes must run before EditRecord,
        /// because EditRecord selects saved IDs through SelectedValue, which can only match once
        /// each combo holds its list.
        /// </summary>
        private void frmEAVouTaxMap_Load(object sender, EventArgs e)
        {          
            FormBgSettings.SetBg(this, "Voucher Tax Account Mapping", EAUserMgmt.GetUserRightsforPage(GV.UserRights, Convert.ToInt32(FormMenuID.EAVouTaxMap)));
            // Focus goes to the top-left combo, the first field in tab order (TabIndex 1). Rows
            // then run tax combo then account combo, top to bottom.
            cmbSalesTaxInvoiceTaxAcc.Focus();
            FillComboBoxes();
            EditRecord();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Reads the saved mappings for GV.CompanyID and pushes each row's TaxID and AccountID into
        /// the matching pair of combos. The pair is chosen by FuncTypeID. The codes match the ones
        /// SaveData writes: 2 sales local, 3 sales O.S., 1 sales J/W, 12 purchase local, 13
        /// purchase O.S., 11 purchase J/W, 14 sales return, 4 purchase return.
        /// </summary>
        private void EditRecord()
        {
            DataTable dt = new DataTable(); ;
            dt = new EAVouTaxMap().GetVouTaxMapListByCompanyID(GV.CompanyID, 0);
            // With no saved rows, every combo keeps whatever selection FillComboBoxes left, so a
            // first-time user starts from the fill defaults.
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i <= dt.Rows.Count - 1; i++)
                {
                    // Example: a row with FuncTypeID 2, TaxID 5 and AccountID 40 selects tax 5 and
                    // account 40 in the Sales Invoice Local row. Rows with any other code match no
                    // branch and are skipped. If a code appears twice, the later row overwrites
                    // the earlier one.
                    if (Convert.ToInt32(dt.Rows[i]["FuncTypeID"]) == 2)
                    {
                        cmbSalesTaxInvoiceTaxAcc.SelectedValue = Convert.ToInt32(dt.Rows[i]["TaxID"]);
                        cmbSalesTaxInvoiceAccont.SelectedValue = Convert.ToInt64(dt.Rows[i]["AccountID"]);
                    }
                    else if (Convert.ToInt32(dt.Rows[i]["FuncTypeID"]) == 1)
                    {
                        cmbSalesJobworkInvoiceTaxAcc.SelectedValue = Convert.ToInt32(dt.Rows[i]["TaxID"]);
                        cmbSalelsJobworkInvoiceAccount.SelectedValue = Convert.ToInt64(dt.Rows[i]["AccountID"]);
                    }
                    else if (Convert.ToInt32(dt.Rows[i]["FuncTypeID"]) == 4)
                    {
                        cmbPurchaseReturnTaxAcc.SelectedValue = Convert.ToInt32(dt.Rows[i]["TaxID"]);
                        cmbPurchaseReturnAccount.SelectedValue = Convert.ToInt64(dt.Rows[i]["AccountID"]);
                    }
                    else if (Convert.ToInt32(dt.Rows[i]["FuncTypeID"]) == 11)
                    {
                        cmbPurchaseJobWorkInvoiceTaxAcc.SelectedValue = Convert.ToInt32(dt.Rows[i]["TaxID"]);
                        cmbPurchaseJobworkInvoiceAccount.SelectedValue = Convert.ToInt64(dt.Rows[i]["AccountID"]);
                    }
                    else if (Convert.ToInt32(dt.Rows[i]["FuncTypeID"]) == 12)
                    {
                        cmbPurchaseTaxInvoiceTaxAcc.SelectedValue = Convert.ToInt32(dt.Rows[i]["TaxID"]);
                        cmbPurchaseTaxInvoiceAccount.SelectedValue = Convert.ToInt64(dt.Rows[i]["AccountID"]);
                    }
                    else if (Convert.ToInt32(dt.Rows[i]["FuncTypeID"]) == 14)
                    {
                        cmbSalesReturnTaxAcc.SelectedValue = Convert.ToInt32(dt.Rows[i]["TaxID"]);
                        cmbSalesReturnAccount.SelectedValue = Convert.ToInt64(dt.Rows[i]["AccountID"]);
                    }
                    else if (Convert.ToInt32(dt.Rows[i]["FuncTypeID"]) == 3)
                    {
                        cmbSalesRetailInvoiceTaxAcc.SelectedValue = Convert.ToInt32(dt.Rows[i]["TaxID"]);
                        cmbSalesRetailInvoceAccount.SelectedValue = Convert.ToInt64(dt.Rows[i]["AccountID"]);
                    }
                    else if (Convert.ToInt32(dt.Rows[i]["FuncTypeID"]) == 13)
                    {
                        cmbPurchaseRetailInvoiceTaxAcc.SelectedValue = Convert.ToInt32(dt.Rows[i]["TaxID"]);
                        cmbPurchaseRetailInvoiceAccount.SelectedValue = Convert.ToInt64(dt.Rows[i]["AccountID"]);
                    }

                }
            }
        }
        
        /// <summary>
        /// Loads one tax list and three account lists once, then binds them to the sixteen combos.
        /// Tax combos show TaxName with TaxID as the value, and account combos show AccountName
        /// with AccountID as the value, which are the values EditRecord and SaveData read.
        /// </summary>
        private void FillComboBoxes()
        {
            DataTable dtTaxList = EAGM.GetTaxList();
            // The three account lists are fetched with different codes; the statements below set
            // which list feeds which account combo.
            DataTable dtSalesAccountList = EAGM.GetCustomerList("13");
            DataTable dtPurchaseAccountList = EAGM.GetCustomerList("27");
            DataTable dtJobWorkAccountList = EAGM.GetCustomerList("12");


            // Each combo gets its own Copy of the table rather than the shared instance, so no two
            // combos are bound to the same table object. All eight tax combos offer the same set
            // of taxes.
            ComboUtils.FillComboBox(cmbSalesTaxInvoiceTaxAcc, dtTaxList.Copy(), true, "TaxName", "TaxID");
            ComboUtils.FillComboBox(cmbSalesRetailInvoiceTaxAcc, dtTaxList.Copy(), true, "TaxName", "TaxID");
            ComboUtils.FillComboBox(cmbSalesJobworkInvoiceTaxAcc, dtTaxList.Copy(), true, "TaxName", "TaxID");
            ComboUtils.FillComboBox(cmbPurchaseTaxInvoiceTaxAcc, dtTaxList.Copy(), true, "TaxName", "TaxID");
            ComboUtils.FillComboBox(cmbPurchaseRetailInvoiceTaxAcc, dtTaxList.Copy(), true, "TaxName", "TaxID");
            ComboUtils.FillComboBox(cmbPurchaseJobWorkInvoiceTaxAcc, dtTaxList.Copy(), true, "TaxName", "TaxID");
            ComboUtils.FillComboBox(cmbSalesReturnTaxAcc, dtTaxList.Copy(), true, "TaxName", "TaxID");
            ComboUtils.FillComboBox(cmbPurchaseReturnTaxAcc, dtTaxList.Copy(), true, "TaxName", "TaxID");

            // The sales account list feeds the three sales invoice rows and also the sales return
            // row further down.
            ComboUtils.FillComboBox(cmbSalesTaxInvoiceAccont, dtSalesAccountList.Copy(), true, "AccountName", "AccountID");
            ComboUtils.FillComboBox(cmbSalesRetailInvoceAccount, dtSalesAccountList.Copy(), true, "AccountName", "AccountID");
            ComboUtils.FillComboBox(cmbSalelsJobworkInvoiceAccount, dtSalesAccountList.Copy(), true, "AccountName", "AccountID");

            // The purchase account list feeds the purchase return row and the local and O.S.
            // purchase invoice rows.
            ComboUtils.FillComboBox(cmbPurchaseReturnAccount, dtPurchaseAccountList.Copy(), true, "AccountName", "AccountID");
            ComboUtils.FillComboBox(cmbPurchaseTaxInvoiceAccount, dtPurchaseAccountList.Copy(), true, "AccountName", "AccountID");
            ComboUtils.FillComboBox(cmbPurchaseRetailInvoiceAccount, dtPurchaseAccountList.Copy(), true, "AccountName", "AccountID");

            // Only the purchase J/W row uses the job-work list; the sales J/W row uses the sales
            // list above.
            ComboUtils.FillComboBox(cmbPurchaseJobworkInvoiceAccount, dtJobWorkAccountList.Copy(), true, "AccountName", "AccountID");
            ComboUtils.FillComboBox(cmbSalesReturnAccount, dtSalesAccountList.Copy(), true, "AccountName", "AccountID");
        }
        
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }   
       
        /// <summary>
        /// The designer sets FormBorderStyle to None, so the form has no system title bar; this
        /// picture box and imgClose provide minimize and close instead.
        /// </summary>
        private void imgMin_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Character 27 is Escape. KeyPreview is true in the designer, so the form sees the key
        /// before the focused combo does. The close only happens while the Cancel button is
        /// enabled.
        /// </summary>
        private void frmEAVouTaxMap_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27)
            {
                if (btnCancel.Enabled)
                {
                    imgClose_Click(sender, e);
                }
            }
        }

        #endregion

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Keyboard shortcuts apply only while the Cancel button is both visible and enabled. Alt+C
        /// and Escape close the form through btnCancel_Click. Enter moves focus to the next field.
        /// </summary>
        private void frmEAVouTaxMap_KeyDown(object sender, KeyEventArgs e)
        {
            if (btnCancel.Visible && btnCancel.Enabled)
            {
                // Alt+S returns without doing anything, so saving happens only through a click on
                // btnSave.
                if (e.Alt && e.KeyCode == Keys.S)
                {
                    return;
                }
                else if (e.Alt && e.KeyCode == Keys.C)
                {
                    if (btnCancel.Enabled)
                    {
                        btnCancel_Click(sender, e);     // Cancel Option
                        return;
                    }
                }
                else
                {
                    if (e.KeyCode == Keys.Escape)
                    {
                        btnCancel_Click(sender, e);
                        return;
                    }
                    else if (e.KeyCode == Keys.Enter)
                    {
                        // Arguments: forward, tab stops only, nested controls included, wrap to
                        // the start after the last control. Because the tab indexes alternate tax
                        // and account per row, Enter walks the grid row by row and then reaches
                        // the buttons.
                        SelectNextControl(ActiveControl, true, true, true, true);
                    }
                }

            }

        }

        /// <summary>
        /// Saves only when ValidateData passes; otherwise the form stays open with focus on the
        /// first empty combo. On success the user sees a confirmation and the form closes, so a
        /// second save needs the form reopened.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {

            try
            {
                if (ValidateData())
                {
                    Cursor = Cursors.WaitCursor;
                    SaveData();
                    MessageBox.Show("Record Saved Successfully");
                    Close();
                }
            }
            catch (Exception ex)
            {
                // Any exception from validation or SaveData is shown with GV.MsgTitle, and the
                // form stays open with its selections intact so the user can retry.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                // Runs on every path, including after Close, so the wait cursor set before
                // SaveData never stays behind.
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Checks the sixteen combos in screen order, top to bottom and tax before account in each
        /// row. It stops at the first combo with no selection, shows a message and focuses that
        /// combo. It returns true only if all sixteen have a selection.
        /// </summary>
        private bool ValidateData()
        {
            // SelectedIndex is -1 when no item is selected. Only the presence of a selection is
            // checked, not which value it holds.
            if (cmbSalesTaxInvoiceTaxAcc.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Tax Account from List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbSalesTaxInvoiceTaxAcc.Focus();
                return false;
            }
            if (cmbSalesTaxInvoiceAccont.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Sales / Purchase Account From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbSalesTaxInvoiceAccont.Focus();
                return false;
            }
            if (cmbSalesRetailInvoiceTaxAcc.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Tax Account From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbSalesRetailInvoiceTaxAcc.Focus();
                return false;
            }
            if (cmbSalesRetailInvoceAccount.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Sales / Purchase Account From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbSalesRetailInvoceAccount.Focus();
                return false;
            }
            if (cmbSalesJobworkInvoiceTaxAcc.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Tax Account From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbSalesJobworkInvoiceTaxAcc.Focus();
                return false;
            }
            if (cmbSalelsJobworkInvoiceAccount.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Sales / Purchase Account From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbSalelsJobworkInvoiceAccount.Focus();
                return false;
            }
            if (cmbPurchaseTaxInvoiceTaxAcc.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Tax Account From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbPurchaseTaxInvoiceTaxAcc.Focus();
                return false;
            }
            if (cmbPurchaseTaxInvoiceAccount.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Sales / Purchase Account From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbPurchaseTaxInvoiceAccount.Focus();
                return false;
            }
            if (cmbPurchaseRetailInvoiceTaxAcc.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Tax Account From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbPurchaseRetailInvoiceTaxAcc.Focus();
                return false;
            }
            if (cmbPurchaseRetailInvoiceAccount.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Sales / Purchase Account From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbPurchaseRetailInvoiceAccount.Focus();
                return false;
            }
            if (cmbPurchaseJobWorkInvoiceTaxAcc.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Tax Account From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbPurchaseJobWorkInvoiceTaxAcc.Focus();
                return false;
            }
            if (cmbPurchaseJobworkInvoiceAccount.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Sales / Purchase Account From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbPurchaseJobworkInvoiceAccount.Focus();
                return false;
            }
            if (cmbSalesReturnTaxAcc.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Tax Account From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbSalesReturnTaxAcc.Focus();
                return false;
            }
            if (cmbSalesReturnAccount.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Sales / Purchase Account From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbSalesReturnAccount.Focus();
                return false;
            }
            if (cmbPurchaseReturnTaxAcc.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Tax Account From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbPurchaseReturnTaxAcc.Focus();
                return false;
            }
            if (cmbPurchaseReturnAccount.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Sales / Purchase Account From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbPurchaseReturnAccount.Focus();
                return false;
            }
            // Reaching this line means all eight rows have both a tax and an account selected, so
            // SaveData can convert every SelectedValue.
            return true;
        }
        /// <summary>
        /// Builds one mapping object per voucher row and sends the whole list in a single
        /// SaveVouTaxMap call. objEAVouTaxMap is used only to make that call. FuncName is copied
        /// from the row's label Text, so changing a label's caption in the designer changes the
        /// name that is stored.
        /// </summary>
        private void SaveData()
        {
            
            EAVouTaxMap objEAVouTaxMap = new EAVouTaxMap();
            List<EAVouTaxMap> lstEAVouTaxMap = new List<EAVouTaxMap>();
            
            // Each pass fills a fresh object chosen by i, so the list always holds exactly eight
            // entries in screen order, each carrying the same CompanyID and ModifiedBy.
            for (int i = 1; i <= 8; i++)
            {
                EAVouTaxMap objEAVouTaxMap1 = new EAVouTaxMap();

                // Example: i = 1 gives Sales Invoice Local with FuncTypeID 2, the code EditRecord
                // reads back into this same pair of combos.
                if (i == 1)
                {
                    objEAVouTaxMap1.FuncName = lblSalesTaxInvoice.Text;
                    objEAVouTaxMap1.TaxID = Convert.ToInt64(cmbSalesTaxInvoiceTaxAcc.SelectedValue);
                    objEAVouTaxMap1.AccountID = Convert.ToInt64(cmbSalesTaxInvoiceAccont.SelectedValue);
                    objEAVouTaxMap1.FuncTypeID = 2;
                    // Sales invoices and purchase returns are saved as StockDecrease; purchase
                    // invoices and sales returns as StockIncrease.
                    objEAVouTaxMap1.STTypeID = (int)StockTransactionOperation.StockDecrease;
                    objEAVouTaxMap1.CompanyID = GV.CompanyID;
                    objEAVouTaxMap1.ModifiedBy = GV.UserID;     
                }
                 if (i == 2)
                {
                    objEAVouTaxMap1.FuncName = lblSalesRetailInvoice.Text;
                    objEAVouTaxMap1.TaxID = Convert.ToInt64(cmbSalesRetailInvoiceTaxAcc.SelectedValue);
                    objEAVouTaxMap1.AccountID = Convert.ToInt64(cmbSalesRetailInvoceAccount.SelectedValue);
                    objEAVouTaxMap1.FuncTypeID = 3;
                    objEAVouTaxMap1.STTypeID = (int)StockTransactionOperation.StockDecrease;
                    objEAVouTaxMap1.CompanyID = GV.CompanyID;
                    objEAVouTaxMap1.ModifiedBy = GV.UserID;     
                }
                else if (i == 3)
                {
                    objEAVouTaxMap1.FuncName = lblSalesJobworkInvoice.Text;
                    objEAVouTaxMap1.TaxID = Convert.ToInt64(cmbSalesJobworkInvoiceTaxAcc.SelectedValue);
                    objEAVouTaxMap1.AccountID = Convert.ToInt64(cmbSalelsJobworkInvoiceAccount.SelectedValue);
                    objEAVouTaxMap1.FuncTypeID = 1;
                    objEAVouTaxMap1.STTypeID = (int)StockTransactionOperation.StockDecrease;
                    objEAVouTaxMap1.CompanyID = GV.CompanyID;
                    objEAVouTaxMap1.ModifiedBy = GV.UserID;     
                }
                else if (i == 4)
                {
                    objEAVouTaxMap1.FuncName = lblPurchaseTaxInvoice.Text;
                    objEAVouTaxMap1.TaxID = Convert.ToInt64(cmbPurchaseTaxInvoiceTaxAcc.SelectedValue);
                    objEAVouTaxMap1.AccountID = Convert.ToInt64(cmbPurchaseTaxInvoiceAccount.SelectedValue);
                    // Purchase local uses code 12, O.S. uses 13 and J/W uses 11; these must stay
                    // in step with the branches in EditRecord, or saved rows will not reload into
                    // the right combos.
                    objEAVouTaxMap1.FuncTypeID = 12;
                    objEAVouTaxMap1.STTypeID = (int)StockTransactionOperation.StockIncrease;
                    objEAVouTaxMap1.CompanyID = GV.CompanyID;
                    objEAVouTaxMap1.ModifiedBy = GV.UserID;     
                }
                else if (i == 5)
                {
                    objEAVouTaxMap1.FuncName = lblPurchaseRetailInvoice.Text;
                    objEAVouTaxMap1.TaxID = Convert.ToInt64(cmbPurchaseRetailInvoiceTaxAcc.SelectedValue);
                    objEAVouTaxMap1.AccountID = Convert.ToInt64(cmbPurchaseRetailInvoiceAccount.SelectedValue);
                    objEAVouTaxMap1.FuncTypeID = 13;
                    objEAVouTaxMap1.STTypeID = (int)StockTransactionOperation.StockIncrease;
                    objEAVouTaxMap1.CompanyID = GV.CompanyID;
                    objEAVouTaxMap1.ModifiedBy = GV.UserID;     
                }
                else if (i == 6)
                {
                    objEAVouTaxMap1.FuncName = lblPurchaseJobWorkInvoice.Text;
                    objEAVouTaxMap1.TaxID = Convert.ToInt64(cmbPurchaseJobWorkInvoiceTaxAcc.SelectedValue);
                    objEAVouTaxMap1.AccountID = Convert.ToInt64(cmbPurchaseJobworkInvoiceAccount.SelectedValue);
                    objEAVouTaxMap1.FuncTypeID = 11;
                    objEAVouTaxMap1.STTypeID = (int)StockTransactionOperation.StockIncrease;
                    objEAVouTaxMap1.CompanyID = GV.CompanyID;
                    objEAVouTaxMap1.ModifiedBy = GV.UserID;     
                }
                else if (i == 7)
                {
                    objEAVouTaxMap1.FuncName = lblSalesReturn.Text;
                    objEAVouTaxMap1.TaxID = Convert.ToInt64(cmbSalesReturnTaxAcc.SelectedValue);
                    objEAVouTaxMap1.AccountID = Convert.ToInt64(cmbSalesReturnAccount.SelectedValue);
                    objEAVouTaxMap1.FuncTypeID = 14;
                    objEAVouTaxMap1.STTypeID = (int)StockTransactionOperation.StockIncrease;
                    objEAVouTaxMap1.CompanyID = GV.CompanyID;
                    objEAVouTaxMap1.ModifiedBy = GV.UserID;     
                }
                else if (i == 8)
                {
                    objEAVouTaxMap1.FuncName = lblPurchaseReturn.Text;
                    objEAVouTaxMap1.TaxID = Convert.ToInt64(cmbPurchaseReturnTaxAcc.SelectedValue);
                    objEAVouTaxMap1.AccountID = Convert.ToInt64(cmbPurchaseReturnAccount.SelectedValue);
                    objEAVouTaxMap1.FuncTypeID = 4;
                    objEAVouTaxMap1.STTypeID = (int)StockTransactionOperation.StockDecrease;
                    objEAVouTaxMap1.CompanyID = GV.CompanyID;
                    objEAVouTaxMap1.ModifiedBy = GV.UserID;     
                }
                lstEAVouTaxMap.Add(objEAVouTaxMap1);
               }
               // All eight mappings go to the business layer together. Any exception it raises
               // propagates to btnSave_Click, which shows the message and skips the success prompt
               // and Close.
               objEAVouTaxMap.SaveVouTaxMap(lstEAVouTaxMap);

        }

        /// <summary>
        /// Character 13 (Enter) is let through untouched. Every other key is passed to NumChecking,
        /// which handles integer-only input.
        /// </summary>
        private void TextBox_KeyPressForInt(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) return;
            NumChecking.HandleKeyPressForInteger(e);
        }

        /// <summary>
        /// As in the integer handler, Enter passes through. Other keys go to NumChecking with the
        /// box's current text and a limit of 2 decimal places.
        /// </summary>
        private void TextBox_KeyPressForTwoDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) return;
            NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 2);
        }
        /// <summary>
        /// Same as the two-digit handler but with 3 decimal places.
        /// </summary>
        private void TextBox_KeyPressForThreeDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) return;
            NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
        }
        /// <summary>
        /// When focus leaves the box, its text is replaced with NumChecking's 2-decimal formatted
        /// value, cast back to string.
        /// </summary>
        private void TextBox_LeaveForTwoDigit(object sender, EventArgs e)
        {
            object formattedString = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
            ((TextBox)sender).Text = (string)formattedString;
        }
        /// <summary>
        /// Same as the two-digit leave handler but formats to 3 decimal places.
        /// </summary>
        private void TextBox_LeaveForThreeDigit(object sender, EventArgs e)
        {
            object formattedString = NumChecking.GetFormattedValue(((TextBox)sender).Text, 3);
            ((TextBox)sender).Text = (string)formattedString;
        }

        /// <summary>
        /// Wired to the panel's Paint event in the designer; it has no body, so the panel paints
        /// with default behavior.
        /// </summary>
        private void pnladdedit_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
