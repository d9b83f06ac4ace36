/*
 * Loads the per-document numbering setup for the current company (a prefix and a first number for
 * each of thirteen document types), shows it as text-box pairs, and writes every pair back on
 * save. On load the form is styled, some rows are hidden and restacked for one company sub-type,
 * and EditRecord fills the boxes from the stored rows or from built-in defaults. Saving runs
 * ValidateData and then SaveData, which reads each box pair by a fixed index and passes one list
 * to SaveEAPrefixMaster. The index suffixes 1, 2, 4, 5, 6 and 8 through 15 tie each text box to an
 * InvoiceType, and EditRecord and SaveData must agree on that mapping.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNiaLib.Utilities;


namespace FentaNia.LanvaRio
{
    public partial class frmEAPrefixMaster : Form
    {
        /// <summary>
        /// Builds the designer controls; the data is loaded later in the Load handler, not here.
        /// </summary>
        public frmEAPrefixMaster()
        {
            InitializeComponent();
        }

        #region Events

        private long ID;

        /// <summary>
        /// Runs once when the form is shown: styling first, then the sub-type layout, then
        /// EditRecord, so the boxes are filled after their panels are placed.
        /// </summary>
        private void frmEAPrefixMaster_Load(object sender, EventArgs e)
        {

            // Passes the caption and the user's rights for the Prefix page, looked up from
            // GV.UserRights, to the shared form background helper.
            FormBgSettings.SetBg(this, "Prefix Master", EAUserMgmt.GetUserRightsforPage(GV.UserRights, (int) EAEnumerations.UserPageList.Prefix));
            txtPrefix1.Focus();
            // These Arial 12 bold fonts replace the 8.25 point fonts the designer gave the three
            // column headers.
            lblType.Font = new Font("Arial", 12, FontStyle.Bold);
            lblPrefix.Font = new Font("Arial", 12, FontStyle.Bold);
            lblFirstNo.Font = new Font("Arial", 12, FontStyle.Bold);

            // For this sub-type only four rows stay visible. The hidden text boxes keep their
            // values, and SaveData still reads and saves them.
            if (GV.SubType==(int)EAEnumerations.CompSubType.MfgWithStock)
            {
                pnlJobWorkInvoice.Visible = false;
                pnlPurchaseReturn.Visible = false;
                pnlJobworkReciept.Visible = false;
                pnlSalesReturn.Visible = false;
                pnlGSTPurchase.Visible = false;
                pnlFineDepositReceipt.Visible = false;
                pnlFineDepositIssue.Visible = false;
                pnlBankVoucher.Visible = false;
                pnlJournal.Visible = false;

                pnlSalesInvoice.Visible = true;
                pnlPurchaseInvoice.Visible = true;
                pnlPayment.Visible = true;
                pnlReceipt.Visible = true;

                // Restacks the visible rows with no gaps. With the designer values, Sales Invoice
                // sits at Top 63 with height 30, so its Bottom is 93. Purchase Invoice then spans
                // 93 to 123, Payment 123 to 153 and Receipt 153 to 183.
                pnlPurchaseInvoice.Top = pnlSalesInvoice.Bottom;
                pnlPayment.Top = pnlPurchaseInvoice.Bottom;
                pnlReceipt.Top = pnlPayment.Bottom;

            }


            EditRecord();
        }

        /// <summary>
        /// Fills the text boxes from the company's stored prefix rows, or writes defaults when the
        /// company has none.
        /// </summary>
        private void EditRecord()
        {
            var dtable = new DataTable();
            // The DataTable assigned on the line above is replaced by this result. The second
            // argument is passed as 0, and each row is read through its TypeID, Prefix and FNo
            // columns.
            dtable = new EAPrefixMaster().GetPrefixMasterByCompanyID(GV.CompanyID, 0);
            if (dtable.Rows.Count > 0)
            {
                // Each row goes to the box pair whose InvoiceType matches its TypeID. A row whose
                // TypeID matches none of the branches is ignored. If two rows share a TypeID, the
                // later row's values stay in the boxes. A type with no row keeps the designer's
                // empty text.
                for (int i = 0; i < dtable.Rows.Count; i++)
                {
                    if (Convert.ToInt32(dtable.Rows[i]["TypeID"]) == (int) EAEnumerations.InvoiceType.JobWorkInvoice)
                    {
                        // Convert.ToString turns a DBNull value into an empty string, so a null
                        // Prefix or FNo leaves the box blank instead of throwing.
                        txtPrefix1.Text = Convert.ToString(dtable.Rows[i]["Prefix"]);
                        txtFirstNo1.Text = Convert.ToString(dtable.Rows[i]["FNo"]);
                    }

                    else if (Convert.ToInt32(dtable.Rows[i]["TypeID"]) == (int) EAEnumerations.InvoiceType.SalesInvoice)
                    {
                        txtPrefix2.Text = Convert.ToString(dtable.Rows[i]["Prefix"]);
                        txtFirstNo2.Text = Convert.ToString(dtable.Rows[i]["FNo"]);

                    }

                    else if (Convert.ToInt32(dtable.Rows[i]["TypeID"]) == (int) EAEnumerations.InvoiceType.PurchaseReturn)
                    {
                        txtPrefix4.Text = Convert.ToString(dtable.Rows[i]["Prefix"]);
                        txtFirstNo4.Text = Convert.ToString(dtable.Rows[i]["FNo"]);
                    }

                    else if (Convert.ToInt32(dtable.Rows[i]["TypeID"]) ==
                             (int) EAEnumerations.InvoiceType.JobWorkReceipt)
                    {
                        txtPrefix5.Text = Convert.ToString(dtable.Rows[i]["Prefix"]);
                        txtFirstNo5.Text = Convert.ToString(dtable.Rows[i]["FNo"]);
                    }
                    else if (Convert.ToInt32(dtable.Rows[i]["TypeID"]) ==
                             (int) EAEnumerations.InvoiceType.PurchaseInvoice)
                    {
                        txtPrefix6.Text = Convert.ToString(dtable.Rows[i]["Prefix"]);
                        txtFirstNo6.Text = Convert.ToString(dtable.Rows[i]["FNo"]);
                    }

                    else if (Convert.ToInt32(dtable.Rows[i]["TypeID"]) == (int) EAEnumerations.InvoiceType.SalesReturn)
                    {
                        txtPrefix8.Text = Convert.ToString(dtable.Rows[i]["Prefix"]);
                        txtFirstNo8.Text = Convert.ToString(dtable.Rows[i]["FNo"]);
                    }
                    else if (Convert.ToInt32(dtable.Rows[i]["TypeID"]) == (int) EAEnumerations.InvoiceType.GSTPurchase)
                    {
                        txtPrefix9.Text = Convert.ToString(dtable.Rows[i]["Prefix"]);
                        txtFirstNo9.Text = Convert.ToString(dtable.Rows[i]["FNo"]);
                    }
                    else if (Convert.ToInt32(dtable.Rows[i]["TypeID"]) ==
                             (int) EAEnumerations.InvoiceType.FineDepositReceipt)
                    {
                        txtPrefix10.Text = Convert.ToString(dtable.Rows[i]["Prefix"]);
                        txtFirstNo10.Text = Convert.ToString(dtable.Rows[i]["FNo"]);
                    }
                    else if (Convert.ToInt32(dtable.Rows[i]["TypeID"]) ==
                             (int) EAEnumerations.InvoiceType.FineDepositIssue)
                    {
                        txtPrefix11.Text = Convert.ToString(dtable.Rows[i]["Prefix"]);
                        txtFirstNo11.Text = Convert.ToString(dtable.Rows[i]["FNo"]);
                    }
                    else if (Convert.ToInt32(dtable.Rows[i]["TypeID"]) == (int) EAEnumerations.InvoiceType.Payment)
                    {
                        txtPrefix12.Text = Convert.ToString(dtable.Rows[i]["Prefix"]);
                        txtFirstNo12.Text = Convert.ToString(dtable.Rows[i]["FNo"]);
                    }
                    else if (Convert.ToInt32(dtable.Rows[i]["TypeID"]) == (int) EAEnumerations.InvoiceType.Reciept)
                    {
                        txtPrefix13.Text = Convert.ToString(dtable.Rows[i]["Prefix"]);
                        txtFirstNo13.Text = Convert.ToString(dtable.Rows[i]["FNo"]);
                    }
                    else if (Convert.ToInt32(dtable.Rows[i]["TypeID"]) ==
                             (int) EAEnumerations.InvoiceType.BankVoucher)
                    {
                        txtPrefix14.Text = Convert.ToString(dtable.Rows[i]["Prefix"]);
                        txtFirstNo14.Text = Convert.ToString(dtable.Rows[i]["FNo"]);
                    }
                    else if (Convert.ToInt32(dtable.Rows[i]["TypeID"]) ==
                             (int) EAEnumerations.InvoiceType.JournalVoucher)
                    {
                        txtPrefix15.Text = Convert.ToString(dtable.Rows[i]["Prefix"]);
                        txtFirstNo15.Text = Convert.ToString(dtable.Rows[i]["FNo"]);
                    }
                }
            }
            else
            {
                // An empty result gives every pair a default prefix and a first number of 1. Where
                // one box is assigned twice, as txtPrefix2 and txtPrefix6 are, the second value
                // ("STX", "PTX") is what the box shows.
                txtPrefix1.Text = "SJK";
                txtFirstNo1.Text = "1";

                txtPrefix2.Text = "SRL";
                txtFirstNo2.Text = "1";

                txtPrefix2.Text = "STX";
                txtFirstNo2.Text = "1";

                txtPrefix4.Text = "PRN";
                txtFirstNo4.Text = "1";

                txtPrefix5.Text = "PJK";
                txtFirstNo5.Text = "1";

                txtPrefix6.Text = "PRL";
                txtFirstNo6.Text = "1";

                txtPrefix6.Text = "PTX";
                txtFirstNo6.Text = "1";

                txtPrefix8.Text = "SRN";
                txtFirstNo8.Text = "1";

                txtPrefix9.Text = "GSP";
                txtFirstNo9.Text = "1";

                txtPrefix10.Text = "FDR";
                txtFirstNo10.Text = "1";

                txtPrefix11.Text = "FDI";
                txtFirstNo11.Text = "1";

                txtPrefix12.Text = "PMV";
                txtFirstNo12.Text = "1";

                txtPrefix13.Text = "RPV";
                txtFirstNo13.Text = "1";

                txtPrefix14.Text = "BNV";
                txtFirstNo14.Text = "1";

                txtPrefix15.Text = "JNV";
                txtFirstNo15.Text = "1";
            }
        }

        /// <summary>
        /// Cancel, the title-bar close image and the hidden Exit button all just close the form
        /// without saving.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Minimizes the form from its own title-bar image. The form has no system border, because
        /// FormBorderStyle is None in the designer.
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
        /// KeyChar 27 is the Escape character. It closes the form only while Cancel is enabled.
        /// </summary>
        private void frmEAPrefixMaster_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27 && btnCancel.Enabled)
            {
                imgClose_Click(sender, e);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The designer sets KeyPreview, so these shortcuts reach the form before the focused text
        /// box. They work only while Cancel is both visible and enabled.
        /// </summary>
        private void frmEAPrefixMaster_KeyDown(object sender, KeyEventArgs e)
        {
            if ((btnCancel.Visible && btnCancel.Enabled))
            {
                // Alt+S returns at once and skips the Cancel, Escape and Return branches below.
                if (e.Alt && e.KeyCode == Keys.S)
                {
                    return;
                }
                if (e.Alt && e.KeyCode == Keys.C)
                {
                    if (btnCancel.Enabled)
                    {
                        btnCancel_Click(sender, e);
                        return;
                    }
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    // Escape closes through the same path as the Cancel button.
                    btnCancel_Click(sender, e);
                    return;
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // Enter moves focus to the next tab stop, going forward, including nested
                    // controls and wrapping from the last control back to the first.
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                    return;
                }
            }
            
        }


        #endregion

        #region Save 


        /// <summary>
        /// Validates, saves, confirms and closes. Any exception from SaveData or the data layer is
        /// shown in a message box with GV.MsgTitle, and the form stays open so the values can be
        /// corrected.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData())
                {
                    SaveData();
                    MessageBox.Show("Record Saved Successfully");
                    // Disabling Save and the input panel before Close blocks a second save while
                    // the form is shutting down.
                    btnSave.Enabled = false;
                    pnlMain.Enabled = false;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }

        private bool ValidateData()
        {
            return true;
        }

        /// <summary>
        /// Builds one EAPrefixMaster per box pair and hands the whole list to SaveEAPrefixMaster in
        /// a single call.
        /// </summary>
        private void SaveData()
        {
            var objPrefix = new EAPrefixMaster();
            var prefixList = new List<EAPrefixMaster>();
            // Indexes 1 through 15, minus 3 and 7, give thirteen entries, one for each text-box
            // suffix on the form. Adding a new type needs a new index here, a new branch below,
            // and the matching branch in EditRecord.
            for (int i = 1; i <= 15; i++)
            {
                if (i == 3 || i == 7)
                    continue;
                var objData = new EAPrefixMaster();
                // This test is a separate if, not the start of the else-if chain. For i equal to
                // 1, the chain below is still evaluated, but none of its branches match, so the
                // JobWorkInvoice values set here are kept.
                if (i == 1)
                {
                    objData.TypeID = Convert.ToInt32(EAEnumerations.InvoiceType.JobWorkInvoice);
                    objData.Prefix = Convert.ToString(txtPrefix1.Text);
                    // Convert.ToInt32 throws a FormatException for empty or non-numeric text and
                    // an OverflowException for values outside the Int32 range. This happens before
                    // SaveEAPrefixMaster runs, so nothing from this list is saved and
                    // btnSave_Click reports the error.
                    objData.FNo = Convert.ToInt32(txtFirstNo1.Text);
                    objData.CompanyID = GV.CompanyID;
                }
                if (i == 2)
                {
                    objData.TypeID = Convert.ToInt32(EAEnumerations.InvoiceType.SalesInvoice);
                    objData.Prefix = Convert.ToString(txtPrefix2.Text);
                    objData.FNo = Convert.ToInt32(txtFirstNo2.Text);
                    objData.CompanyID = GV.CompanyID;
                }
                else if (i==4)
                {
                    objData.TypeID = Convert.ToInt32(EAEnumerations.InvoiceType.PurchaseReturn);
                    objData.Prefix = Convert.ToString(txtPrefix4.Text);
                    objData.FNo = Convert.ToInt32(txtFirstNo4.Text);
                    objData.CompanyID = GV.CompanyID;
                }
                else if (i == 5)
                {
                    objData.TypeID = Convert.ToInt32(EAEnumerations.InvoiceType.JobWorkReceipt);
                    objData.Prefix = Convert.ToString(txtPrefix5.Text);
                    objData.FNo = Convert.ToInt32(txtFirstNo5.Text);
                    objData.CompanyID = GV.CompanyID;
                }
                else if (i == 6)
                {
                    objData.TypeID = Convert.ToInt32(EAEnumerations.InvoiceType.PurchaseInvoice);
                    objData.Prefix = Convert.ToString(txtPrefix6.Text);
                    objData.FNo = Convert.ToInt32(txtFirstNo6.Text);
                    objData.CompanyID = GV.CompanyID;
                }
                else if (i == 8)
                {
                    objData.TypeID = Convert.ToInt32(EAEnumerations.InvoiceType.SalesReturn);
                    objData.Prefix = Convert.ToString(txtPrefix8.Text);
                    objData.FNo = Convert.ToInt32(txtFirstNo8.Text);
                    objData.CompanyID = GV.CompanyID;
                }
                else if (i == 9)
                {
                    objData.TypeID = Convert.ToInt32(EAEnumerations.InvoiceType.GSTPurchase);
                    objData.Prefix = Convert.ToString(txtPrefix9.Text);
                    objData.FNo = Convert.ToInt32(txtFirstNo9.Text);
                    objData.CompanyID = GV.CompanyID;
                }
                else if (i == 10)
                {
                    objData.TypeID = Convert.ToInt32(EAEnumerations.InvoiceType.FineDepositReceipt);
                    objData.Prefix = Convert.ToString(txtPrefix10.Text);
                    objData.FNo = Convert.ToInt32(txtFirstNo10.Text);
                    objData.CompanyID = GV.CompanyID;
                }
                else if (i == 11)
                {
                    objData.TypeID = Convert.ToInt32(EAEnumerations.InvoiceType.FineDepositIssue);
                    objData.Prefix = Convert.ToString(txtPrefix11.Text);
                    objData.FNo = Convert.ToInt32(txtFirstNo11.Text);
                    objData.CompanyID = GV.CompanyID;
                }
                else if (i == 12)
                {
                    objData.TypeID = Convert.ToInt32(EAEnumerations.InvoiceType.Payment);
                    objData.Prefix = Convert.ToString(txtPrefix12.Text);
                    objData.FNo = Convert.ToInt32(txtFirstNo12.Text);
                    objData.CompanyID = GV.CompanyID;
                }
                else if (i == 13)
                {
                    objData.TypeID = Convert.ToInt32(EAEnumerations.InvoiceType.Reciept);
                    objData.Prefix = Convert.ToString(txtPrefix13.Text);
                    objData.FNo = Convert.ToInt32(txtFirstNo13.Text);
                    objData.CompanyID = GV.CompanyID;
                }
                else if (i == 14)
                {
                    objData.TypeID = Convert.ToInt32(EAEnumerations.InvoiceType.BankVoucher);
                    objData.Prefix = Convert.ToString(txtPrefix14.Text);
                    objData.FNo = Convert.ToInt32(txtFirstNo14.Text);
                    objData.CompanyID = GV.CompanyID;
                }
                else if (i == 15)
                {
                    objData.TypeID = Convert.ToInt32(EAEnumerations.InvoiceType.JournalVoucher);
                    objData.Prefix = Convert.ToString(txtPrefix15.Text);
                    objData.FNo = Convert.ToInt32(txtFirstNo15.Text);
                    objData.CompanyID = GV.CompanyID;
                }
                // Every index that reaches this line has a matching branch, so each list entry
                // carries a TypeID, a Prefix, an FNo and the current GV.CompanyID.
                prefixList.Add(objData);
            }
            // The list is passed through the separate EAPrefixMaster instance created at the top
            // of the method, not through any of the entries.
            objPrefix.SaveEAPrefixMaster(prefixList);
        }
        #endregion

        /// <summary>
        /// Lets Enter through unchanged, so the form's KeyDown handler can still move focus to the
        /// next field. Every other key goes to the shared integer-only key filter.
        /// </summary>
        private void TextBox_KeyPressForInt(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Return)
                NumChecking.HandleKeyPressForInteger(e);
        }
    }
}
