/*
 * Sets up the raw-material bill form for whichever bill type it was opened with, and supplies the
 * small helpers that setup relies on. The Load handler chooses captions, page rights, grid colour,
 * a narration prefix and a category ID list from BillType, then fills the combo boxes, applies
 * starting values and display formats, and finally acts on whichever on-the-fly flag was passed in
 * (open, add, delete, branch transfer). The combos must be filled before SetInitialValues selects
 * values in them, and ButtonUserRights is filled from page rights before editing is switched off.
 * Other members here handle serial weight-scale settings, leave-time number formatting and the
 * checks run before a save.
 */
#region References
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using Microsoft.Reporting.WinForms;
using FentaNiaLib.Utilities;
using FentaNia.BLL;
using FentaNia.BOProperties;
using System.ComponentModel;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using System.Configuration;
using System.IO.Ports;
using Newtonsoft.Json;
using PdfSharp;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using WhatsApp;
using System.IO.Compression;
using Shell32;
#endregion
namespace FentaNia.LanvaRio
{
    public partial class frmRawMaterial : Form
    {
        #region Numeric Field Veriables

        /// <summary>
        /// Shared Leave handler that rewrites the box as a value with two decimals through
        /// NumChecking.GetFormattedValue, then recalculates the amount so totals follow the
        /// corrected text. The sender is cast to TextBox, so wiring it to any other control type
        /// throws InvalidCastException.
        /// </summary>
        private void TextBox_LeaveForTwoDigit(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
            CalculateAmount();
        }

        /// <summary>
        /// Weight Leave handler: numeric text is reformatted by CommonFunctions.FormatWt with the
        /// GV.IsMg setting, and anything non-numeric is thrown away and replaced by a formatted
        /// zero. CalculateAmount runs in both cases, so a bad entry counts as zero weight.
        /// </summary>
        private void TextBox_LeaveForThreeDigit(object sender, EventArgs e)
        {
            if (NumChecking.IsNumeric(((TextBox)sender).Text))
            {
                ((TextBox)sender).Text = CommonFunctions.FormatWt(Convert.ToDecimal(((TextBox)sender).Text), GV.IsMg);
            }
            else
            {
                ((TextBox)sender).Text = CommonFunctions.FormatWt(0, GV.IsMg);
            }
            CalculateAmount();
        }

        #endregion

        /// <summary>
        /// Any exception during setup is shown in a message box instead of closing the form, and
        /// the finally block puts the wait cursor back in every case.
        /// </summary>
        private void frmRawMaterialMgmt_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                SetLabelText();

                //For update rate
                dtUpdateRate.Columns.Add("SrNoItem", typeof(int));
                dtUpdateRate.Columns.Add("ItemID", typeof(long));
                dtUpdateRate.Columns.Add("ItemName", typeof(string));
                dtUpdateRate.Columns.Add("Box", typeof(long));
                dtUpdateRate.Columns.Add("Rate", typeof(decimal));

                // IsRawMaterial is set before the branches below because the PURCHASE branch, the
                // GetBillByID call in FillComboBoxes and the weight-scale check near the end all
                // read it.
                IsRawMaterial = true;
                #region SetFrmForm
                // Each bill-type branch follows the same order: background and title with the
                // type's own page rights, then those rights are copied into ButtonUserRights, then
                // the grid colour, Narration prefix and CatIDs list, a second SetBg using
                // GV.FormRM, and centring on the primary screen.
                if (BillType == Variables.Module.TRANSACTION_MODULE.PURCHASE)
                {
                    if (IsRawMaterial)
                    {
                        // The caption is extended before SetBg so the background is drawn with the
                        // " With Weight" title.
                        lblFormCaption.Text = lblFormCaption.Text + " With Weight";
                        FormBgSettings.SetBg(this, lblFormCaption.Text, FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, GV.WithWeightSaleRM), GV.LanguageID);
                        EnableDisableButtons(UserRightsMgmt.UserRights(FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, GV.WithWeightSaleRM)));
                    }
                    else
                    {
                        FormBgSettings.SetBg(this, lblFormCaption.Text, FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, GV.ReportFormRM), GV.LanguageID);
                        EnableDisableButtons(UserRightsMgmt.UserRights(FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, GV.ReportFormRM)));
                    }
                    grdDetails.BackgroundColor = Color.FromArgb(192, 255, 192);
                    grdDetails.DefaultCellStyle.BackColor = Color.FromArgb(192, 255, 192);
                    Narration = "Pur With Weight: ";
                    CatIDs = "1,2,10,91,129,11,12,13";
                    // This second SetBg call does not touch ButtonUserRights; the buttons keep the
                    // rights copied from the type-specific page above.
                    FormBgSettings.SetBg(this, lblFormCaption.Text, FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, GV.FormRM), GV.LanguageID);
                    // Centres the form in the primary screen's working area; for a 1920x1040
                    // working area and a 1000x700 form the location is (460, 170).
                    Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2);
                }
                else if (BillType == Variables.Module.TRANSACTION_MODULE.PURCHASE_RETURN)
                {
                    FormBgSettings.SetBg(this, lblFormCaption.Text, FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, GV.ReturnFormRM), GV.LanguageID);
                    EnableDisableButtons(UserRightsMgmt.UserRights(FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, GV.ReturnFormRM)));
                    grdDetails.BackgroundColor = Color.FromArgb(255, 192, 192);
                    grdDetails.DefaultCellStyle.BackColor = Color.FromArgb(255, 192, 192);
                    // The Narration prefix is later put into the text passed to DeleteBill, e.g.
                    // "Delete Pur Ret:  From Account".
                    Narration = "Pur Ret: ";
                    CatIDs = "1,2,10,91,129";
                    FormBgSettings.SetBg(this, lblFormCaption.Text, FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, GV.FormRM), GV.LanguageID);
                    Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2);
                }
                else if (BillType == Variables.Module.TRANSACTION_MODULE.SALE_RETURN)
                {
                    FormBgSettings.SetBg(this, lblFormCaption.Text, FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, GV.SRReportForm), GV.LanguageID);
                    EnableDisableButtons(UserRightsMgmt.UserRights(FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, GV.SRReportForm)));
                    grdDetails.BackgroundColor = Color.FromArgb(192, 255, 192);
                    grdDetails.DefaultCellStyle.BackColor = Color.FromArgb(192, 255, 192);
                    Narration = "SR: ";
                    // CatIDs here lists a single category, while the purchase branches list
                    // several.
                    CatIDs = "1";
                    FormBgSettings.SetBg(this, lblFormCaption.Text, FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights,GV.FormRM), GV.LanguageID);
                    Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2);
                }
                else if (BillType == Variables.Module.TRANSACTION_MODULE.SALE)
                {
                    lblFormCaption.Text = lblFormCaption.Text + " With Weight";
                    FormBgSettings.SetBg(this, lblFormCaption.Text, FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, GV.SaleBillOnlyWithWt), GV.LanguageID);
                    EnableDisableButtons(UserRightsMgmt.UserRights(FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, GV.SaleBillOnlyWithWt)));
                    grdDetails.BackgroundColor = Color.FromArgb(255, 192, 192);
                    grdDetails.DefaultCellStyle.BackColor = Color.FromArgb(255, 192, 192);
                    Narration = "Bill With Weight: ";
                    CatIDs = "1";
                    FormBgSettings.SetBg(this, lblFormCaption.Text, FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, GV.FormRM), GV.LanguageID);
                    Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2);
                }
                else if (BillType == Variables.Module.TRANSACTION_MODULE.BROKEN)
                {
                    FormBgSettings.SetBg(this, lblFormCaption.Text, FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, GV.OldBrokenRM), GV.LanguageID);
                    EnableDisableButtons(UserRightsMgmt.UserRights(FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, GV.OldBrokenRM)));
                    grdDetails.BackgroundColor = Color.FromArgb(255, 192, 192);
                    grdDetails.DefaultCellStyle.BackColor = Color.FromArgb(255, 192, 192);
                    Narration = "BT: ";
                    CatIDs = "1";
                    FormBgSettings.SetBg(this, lblFormCaption.Text, FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, GV.FormRM), GV.LanguageID);
                    Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2);
                }
                else if (BillType == Variables.Module.TRANSACTION_MODULE.BROKEN_REFINERY_METAL)
                {
                    FormBgSettings.SetBg(this, lblFormCaption.Text, FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, GV.OldBrokenRM), GV.LanguageID);
                    EnableDisableButtons(UserRightsMgmt.UserRights(FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, GV.OldBrokenRM)));
                    grdDetails.BackgroundColor = Color.FromArgb(255, 192, 192);
                    grdDetails.DefaultCellStyle.BackColor = Color.FromArgb(255, 192, 192);
                    Narration = "BTRM: ";
                    // Refinery-metal types leave CatIDs empty instead of listing categories.
                    CatIDs = "";
                    FormBgSettings.SetBg(this, lblFormCaption.Text, FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, GV.FormRM), GV.LanguageID);
                    Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2);
                }

                // The two branch-transfer types are tested with separate if statements after the
                // else-if chain. A BillType that matches none of the checks leaves
                // ButtonUserRights, Narration and CatIDs as they were.
                if (BillType == Variables.Module.TRANSACTION_MODULE.BRANCH_TRASFER_PURCHASE)
                {
                    FormBgSettings.SetBg(this, lblFormCaption.Text, FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, GV.QtyPurchaseFormRM), GV.LanguageID);
                    EnableDisableButtons(UserRightsMgmt.UserRights(FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, GV.QtyPurchaseFormRM)));

                    grdDetails.BackgroundColor = Color.FromArgb(192, 255, 192);
                    grdDetails.DefaultCellStyle.BackColor = Color.FromArgb(192, 255, 192);
                    Narration = "BrPur: ";
                    CatIDs = "1,2,10,91,129";
                    FormBgSettings.SetBg(this, lblFormCaption.Text, FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, GV.FormRM), GV.LanguageID);
                    Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2);
                    // Only the plain branch-transfer purchase shows the branch-transfer panel; the
                    // refinery-metal variant below leaves it as it is.
                    pnlBranchTransfer.Visible = true;
                }
                if (BillType == Variables.Module.TRANSACTION_MODULE.BRANCH_TRASFER_PURCHASE_REFINERY_METAL)
                {
                    FormBgSettings.SetBg(this, lblFormCaption.Text, FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, GV.QtyPurchaseFormRM), GV.LanguageID);
                    EnableDisableButtons(UserRightsMgmt.UserRights(FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, GV.QtyPurchaseFormRM)));

                    grdDetails.BackgroundColor = Color.FromArgb(192, 255, 192);
                    grdDetails.DefaultCellStyle.BackColor = Color.FromArgb(192, 255, 192);
                    Narration = "BrPurRM: ";
                    CatIDs = "";
                    FormBgSettings.SetBg(this, lblFormCaption.Text, FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, GV.FormRM), GV.LanguageID);
                    Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2);
                }
                #endregion

                // When SMS is enabled, the SMS button is shown at the print button's top and
                // height, 5 pixels to its right.
                if (GV.SMSService)
                {
                    btnSendSMS.Visible = true;
                    btnSendSMS.Top = btnPrint.Top;
                    btnSendSMS.Height = btnPrint.Height;
                    btnSendSMS.Left = btnPrint.Right + 5;
                }

                // Without time in dates, the picker shows only day/month/year and is shrunk to
                // 108x20 to fit that shorter text.
                if (!GV.IsDateWithTime)
                {
                    dtpDate.Format = DateTimePickerFormat.Custom;
                    dtpDate.CustomFormat = "dd/MM/yyyy";
                    dtpDate.Size = new Size(108, 20);
                }

                // FillComboBoxes must come before SetInitialValues, which selects values and
                // indexes in cmbAccountType, cmbAccTypeSearch and cmbPer. Editing is then switched
                // off using the ButtonUserRights filled above.
                FillComboBoxes();
                SetInitialValues();
                SetWtDecimals();
                gbOpening.Visible = false;
                FormNavigation.EnableEditing(this, false, ButtonUserRights);
                // Only the first matching mode flag is handled. OntheFly loads an existing bill,
                // re-enables the name combo, then locks the form for branch-transfer types.
                if (OntheFly)
                {
                    FillControls();
                    cmbName.Enabled = true;
                    BrPrEditDesable();
                }
                else if (OntheFlyAdd || IsEdit)
                {
                    // With a known customer, the name, add-customer and account-type controls are
                    // locked so the new bill stays on that customer.
                    if (CustID != 0)
                    {
                        cmbName.Enabled =btnAddCustomer.Enabled= cmbAccountType.Enabled= false;
                    }
                    // Starts a new bill exactly as the Add New button does; null sender and args
                    // are passed.
                    btnAddNew_Click(null, null);
                }
                else if (OntheFlyDelete)
                {
                    // The flag is cleared first. The bill is deleted only if the user has delete
                    // rights and answers Yes, and the form closes whatever happens.
                    OntheFlyDelete = false;
                    if (ButtonUserRights[(int)DetailForm.Delete])
                    {
                        if (MessageBox.Show(Areyousure + "  " + youwanttoDelete + " " + BillNo + QueMark, GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            FentaNia.BLL.Bill objDelete = new FentaNia.BLL.Bill();
                            objDelete.CompID=GV.CompanyID;
                            // This local hides the Narration field, so this.Narration is needed to
                            // read the prefix chosen above.
                            string Narration = "Delete " + this.Narration + " From Account";
                            // Both date arguments get the current time.
                            objDelete.DeleteBill(ID, BillType, BillNo, DateTime.Now, Narration, CustName, DateTime.Now, 0, GV.UserFullName, GV.CompanyID, GV.StockOnlyInPcAndGm);
                        }
                    }
                    Close();
                }
                else if (OntheFlyBranch && BillType == 53)
                {
                    // For BillType 53 opened from a branch, the existing bill is loaded without
                    // the add-new path.
                    FillControls();
                }
                else if (OntheFlyBranch && BillType == 54)
                {
                    // For BillType 54 the ID passed in is the branch-transfer entry: it moves to
                    // BranchID and ID is reset to 0 so that a new bill is started instead of an
                    // existing one being loaded.
                    BranchID = ID;
                    ID = 0;

                    btnAddNew_Click(null, null);
                    // Each selection is followed by its Leave handler so the form reacts as if the
                    // user had picked the customer and then the transfer number; the customer has
                    // to be applied before the transfer number.
                    cmbName.SelectedValue = CustID;
                    cmbName_Leave(null, null);
                    cmbBTNo.SelectedValue = BranchID;
                    cmbBTNo_Leave(null, null);
                    BrPrEditDesable();
                }
                
                
                // The weight-scale port is set up only for raw-material purchase bills when
                // weighing in bills is turned on.
                if (IsRawMaterial && GV.IsWeightScaleInBill && BillType == Variables.Module.TRANSACTION_MODULE.PURCHASE)
                {
                    InitialWeightScalePort();
                }
                if (GV.IsMg)
                {
                    // Set after SetWtDecimals and the mode handling, so milligram mode gives three
                    // weight decimals from here on.
                    WtDecimal = "0.000";
                }
                SetWhatsAppButton();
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

        /// <summary>
        /// For BillType 54 or 24, disables every TextBox, ComboBox, CheckBox, Button and DataGrid
        /// that is a direct child of the four panels; text boxes are also made read-only. Controls
        /// nested inside child containers are not reached.
        /// </summary>
        private void BrPrEditDesable()
        {
            if (BillType == 54 || BillType == 24)
            {
                foreach (Control ctrl in pnlMain.Controls)
                {
                    if (ctrl is TextBox)
                    {
                        ((TextBox)ctrl).Enabled = false;
                        ((TextBox)ctrl).ReadOnly = true;
                    }
                    if (ctrl is ComboBox)
                    {
                        ((ComboBox)ctrl).Enabled = false;
                    }
                    if (ctrl is CheckBox)
                    {
                        ((CheckBox)ctrl).Enabled = false;
                    }
                    if (ctrl is Button)
                    {
                        ((Button)ctrl).Enabled = false;
                    }
                    if (ctrl is DataGrid)
                    {
                        ((DataGrid)ctrl).Enabled = false;
                        ((DataGrid)ctrl).ReadOnly = false;
                    }
                }
                foreach (Control ctrl in pnlPaidReceived.Controls)
                {
                    if (ctrl is TextBox)
                    {
                        ((TextBox)ctrl).Enabled = false;
                        ((TextBox)ctrl).ReadOnly = true;
                    }
                    if (ctrl is ComboBox)
                    {
                        ((ComboBox)ctrl).Enabled = false;
                    }
                    if (ctrl is CheckBox)
                    {
                        ((CheckBox)ctrl).Enabled = false;
                    }
                    if (ctrl is Button)
                    {
                        ((Button)ctrl).Enabled = false;
                    }
                    if (ctrl is DataGrid)
                    {
                        ((DataGrid)ctrl).Enabled = false;
                        ((DataGrid)ctrl).ReadOnly = false;
                    }
                }
                foreach (Control ctrl in pnlPaidReceivedSilver.Controls)
                {
                    if (ctrl is TextBox)
                    {
                        ((TextBox)ctrl).Enabled = false;
                        ((TextBox)ctrl).ReadOnly = true;
                    }
                    if (ctrl is ComboBox)
                    {
                        ((ComboBox)ctrl).Enabled = false;
                    }
                    if (ctrl is CheckBox)
                    {
                        ((CheckBox)ctrl).Enabled = false;
                    }
                    if (ctrl is Button)
                    {
                        ((Button)ctrl).Enabled = false;
                    }
                    if (ctrl is DataGrid)
                    {
                        ((DataGrid)ctrl).Enabled = false;
                        ((DataGrid)ctrl).ReadOnly = false;
                    }
                }
                foreach (Control ctrl in pnlDetail.Controls)
                {
                    if (ctrl is TextBox)
                    {
                        ((TextBox)ctrl).Enabled = false;
                        ((TextBox)ctrl).ReadOnly = true;
                    }
                    if (ctrl is ComboBox)
                    {
                        ((ComboBox)ctrl).Enabled = false;
                    }
                    if (ctrl is CheckBox)
                    {
                        ((CheckBox)ctrl).Enabled = false;
                    }
                    if (ctrl is Button)
                    {
                        ((Button)ctrl).Enabled = false;
                    }
                    if (ctrl is DataGrid)
                    {
                        ((DataGrid)ctrl).Enabled = false;
                        ((DataGrid)ctrl).ReadOnly = false;
                    }
                }
                // Cancel and Save are switched back on after the loops so the user can still save
                // or leave even if the loops disabled those buttons, and the details grid is
                // disabled directly.
                btnCancel.Enabled = true;
                btnSave.Enabled = true;
                grdDetails.Enabled = false;
            }
        }

        /// <summary>
        /// Returns true when any serial port name reported by SerialPort.GetPortNames equals the
        /// "Port" app setting. The string comparison is exact and case-sensitive, and a missing
        /// setting never matches.
        /// </summary>
        private bool IsPortAvailable()
        {
            bool IsIsPortAvailable = false;
            string PortNm = ConfigurationSettings.AppSettings["Port"];
            string[] ports = SerialPort.GetPortNames();
            foreach (string port in ports)
            {
                if (port == PortNm)
                {
                    IsIsPortAvailable = true;
                }
            }
            return IsIsPortAvailable;
        }

        /// <summary>
        /// Copies the scale settings from app config into the form's fields and releases any serial
        /// port already held. No new port is opened here; IsComAvailable records whether the
        /// configured port exists.
        /// </summary>
        private void InitialWeightScalePort()
        {
            try
            {
                if (IsPortAvailable())
					{
                        // Convert.ToInt32 gives 0 for a missing setting and throws FormatException
                        // for non-numeric text; the catch below shows that message.
                        SI = Convert.ToInt32(ConfigurationSettings.AppSettings["SI"]);
                        SL = Convert.ToInt32(ConfigurationSettings.AppSettings["SL"]);
                        Port = ConfigurationSettings.AppSettings["Port"];
                        BitRate = Convert.ToInt32(ConfigurationSettings.AppSettings["BitRate"]);
                        Bit = Convert.ToInt32(ConfigurationSettings.AppSettings["Bit"]);
                        parity =ConfigurationSettings.AppSettings["parity"];
                        inKg = ConfigurationSettings.AppSettings["inKg"];
                    
                // An open port is closed before it is disposed.
                if (_serialPort != null && _serialPort.IsOpen)
                {
                    _serialPort.Close();
                }
                if (_serialPort != null)
                {
                    _serialPort.Dispose();
                }
                IsComAvailable = true;
					}
				else
					{
                        // When the configured port is not installed, IsComAvailable is cleared and
                        // the user is told; no settings are read.
                        IsComAvailable = false;
                        MessageBox.Show("Port is not avilable", GV.MsgTitle, MessageBoxButtons.OK,MessageBoxIcon.Hand);
					}
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Picks the default account type from the numeric BillType: 21 and 22 use 33, 25 and 26
        /// use 34, and 23, 24, 53 and 54 use 6. Each selection is followed by its Leave handler so
        /// dependent controls update. Every type except 21 and 26 also resets cmbPer to its first
        /// unit.
        /// </summary>
        private void SetInitialValues()
        {
            if (BillType == 21)
            {
                cmbAccountType.SelectedValue = 33;
                cmbAccountType_Leave(null, null);
                cmbAccTypeSearch.SelectedValue = 33;
                cmbAccTypeSearch_Leave(null, null);
            }
            else if (BillType == 22)
            {
                cmbAccountType.SelectedValue = 33;
                cmbAccountType_Leave(null, null);
                cmbAccTypeSearch.SelectedValue = 33;
                cmbAccTypeSearch_Leave(null, null);
                cmbPer.SelectedIndex = 0;
            }
            else if (BillType == 25)
            {
                cmbAccountType.SelectedValue = 34;
                cmbAccountType_Leave(null, null);
                cmbAccTypeSearch.SelectedValue = 34;
                cmbAccTypeSearch_Leave(null, null);
                cmbPer.SelectedIndex = 0;
            }
            else if (BillType == 26)
            {
                cmbAccountType.SelectedValue = 34;
                cmbAccountType_Leave(null, null);
                cmbAccTypeSearch.SelectedValue = 34;
                cmbAccTypeSearch_Leave(null, null);
            }
            else if (BillType == 23)
            {
                cmbAccountType.SelectedValue = 6;
                cmbAccountType_Leave(null, null);
                cmbAccTypeSearch.SelectedValue = 6;
                cmbAccTypeSearch_Leave(null, null);
                cmbPer.SelectedIndex = 0;
            }
            else if (BillType == 24)
            {
                cmbAccountType.SelectedValue = 6;
                cmbAccountType_Leave(null, null);
                cmbAccTypeSearch.SelectedValue = 6;
                cmbAccTypeSearch_Leave(null, null);
                cmbPer.SelectedIndex = 0;
            }
            else if (BillType == 53)
            {
                cmbAccountType.SelectedValue = 6;
                cmbAccountType_Leave(null, null);
                cmbAccTypeSearch.SelectedValue = 6;
                cmbAccTypeSearch_Leave(null, null);
                cmbPer.SelectedIndex = 0;
            }
            else if (BillType == 54)
            {
                cmbAccountType.SelectedValue = 6;
                cmbAccountType_Leave(null, null);
                cmbAccTypeSearch.SelectedValue = 6;
                cmbAccTypeSearch_Leave(null, null);
                cmbPer.SelectedIndex = 0;
            }
            dtpDate.Value = DateTime.Now;
            // The search range runs from today at midnight one month back to 23:59:59 today; when
            // the previous month is shorter, AddMonths moves the start to its last day.
            dtpFromDate.Value = DateTime.Today.AddMonths(-1);
            dtpToDate.Value = DateTime.Today.AddHours(23).AddMinutes(59).AddSeconds(59);
            lblLastSale.Text = "";
            pnlParcel.Visible = false;
            IsEditDetails = false;
            // Each label gets a new bold Font built from its current font, so family and size stay
            // the same.
            lblOpeningCash.Font = new Font(lblOpeningCash.Font, FontStyle.Bold);
            lblOpeningCashCrDb.Font = new Font(lblOpeningCashCrDb.Font, FontStyle.Bold);
            lblClosingCash.Font = new Font(lblClosingCash.Font, FontStyle.Bold);
            lblClosingCashCrDb.Font = new Font(lblClosingCashCrDb.Font, FontStyle.Bold);
            chkPrintClosingBalance.Font = new Font(chkPrintClosingBalance.Font, FontStyle.Bold);
            PackingID = 0;

            pnlItemStock.Visible = false;
            // Clearing rows keeps the column schema; dtDetails and dtBarcodes are bound to grids
            // in FillComboBoxes, so those grids empty too.
            if (dtDetails.Rows.Count > 0)
            {
                dtDetails.Rows.Clear();
            }
            if (dtBarcodes.Rows.Count > 0)
            {
                dtBarcodes.Rows.Clear();
            }
            if (dtUpdateRate.Rows.Count > 0)
            {
                dtUpdateRate.Rows.Clear();
            }

        }

        /// <summary>
        /// Sets display formats only; stored values keep their precision. Gross, less, net and
        /// quantity show as whole numbers, so 12.6 is displayed as 13. Any column name not present
        /// makes the indexer return null and the line throws.
        /// </summary>
        private void SetWtDecimals()
        {
            grdSearch.Columns["gcTotalAmountSearch"].DefaultCellStyle.Format = "0.00";
            grdDetails.Columns["gcGross"].DefaultCellStyle.Format = "0";
            grdDetails.Columns["gcLess"].DefaultCellStyle.Format = "0";
            grdDetails.Columns["gcNet"].DefaultCellStyle.Format = "0";
            grdDetails.Columns["gcQty"].DefaultCellStyle.Format = "0";
            
            grdBarcode.Columns["gcQtyB"].DefaultCellStyle.Format = "0";
            grdBarcode.Columns["gcTotalQtyB"].DefaultCellStyle.Format = "0";
            // Labour and sale rate show three or two decimals; 45.6789 displays as 45.679 or
            // 45.68.
            if (GV.IsDisplayRateWithThreeDigit)
            {
                grdDetails.Columns["gcLabor"].DefaultCellStyle.Format = "0.000";
                grdDetails.Columns["gcSaleRate"].DefaultCellStyle.Format = "0.000";
                grdBarcode.Columns["gcLaborB"].DefaultCellStyle.Format = "0.000";
            }
            else
            {
                grdDetails.Columns["gcLabor"].DefaultCellStyle.Format = "0.00";
                grdDetails.Columns["gcSaleRate"].DefaultCellStyle.Format = "0.00";
                grdBarcode.Columns["gcLaborB"].DefaultCellStyle.Format = "0.00";
            }
            grdDetails.Columns["gcAmount"].DefaultCellStyle.Format = "0.00";
            grdBarcode.Columns["gcAmountB"].DefaultCellStyle.Format = "0.00";
            grdHistory.Columns["dataGridViewTextBoxColumn2"].DefaultCellStyle.Format = "0";
        }

        /// <summary>
        /// Copies rights into ButtonUserRights position by position, so indexes such as
        /// (int)DetailForm.Delete line up with the rights array. ButtonUserRights must be at least
        /// as long as the input or an IndexOutOfRangeException is thrown.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }

        /// <summary>
        /// In the gcIsActive column, text equal to "true" in any letter case shows the active icon
        /// and any other non-null value shows the inactive icon. Null values are left as they are.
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

        /// <summary>
        /// DoEvents lets pending window messages run before the data calls. Tables 1 and 2 of the
        /// GetBillByID result become the details and barcode tables, and both grids are bound to
        /// them.
        /// </summary>
        private void FillComboBoxes()
        {
            Application.DoEvents();
            FentaNia.BLL.Bill objGetBill = new FentaNia.BLL.Bill();
            DataSet ds = objGetBill.GetBillByID(0, GV.RoundOffBase, IsRawMaterial);
            dtDetails = ds.Tables[1];
            grdDetails.DataSource = dtDetails;
            DisplayLastRow(grdDetails);
            // dtBarcodes and dtSubDetails refer to the same DataTable, so a change through either
            // name shows in grdBarcode.
            dtBarcodes = dtSubDetails = ds.Tables[2];
            grdBarcode.DataSource = dtBarcodes;

            dtItem = GM.GetItemListByCatIDs(1, "", "", -1);
            // The combo and the item search grid each get their own copy of the item list, so
            // filtering or editing one does not change the other or dtItem.
            ComboUtils.FillComboBox(cmbItemName, dtItem.Copy(), true, "ItemName", "ItemID");
            ComboUtils.FillComboBox(cmbMark, objGetBill.GetMarko(GV.CompanyID), false, "Mark", "");
            grdItemSearch.DataSource = dtItem.Copy();

            ComboUtils.FillComboBox(cmbPer, GM.FillRateUnitByIDs("1,2,3").Copy(), true, "RateUnit", "RateUnitID");

            DataTable dtAccountType = GM.GetCustomerTypeByTypeID(GV.WithMfg,GV.BranchEnabled);

           
            // An "ALL" row with ID 0 is put first. The search combo gets a copy so both combos
            // list ALL without sharing one DataTable.
            DataRow dr = dtAccountType.NewRow();
            dr["AcTypeID"] = "0";
            dr["AcTypeNm"] = "ALL";
            dtAccountType.Rows.InsertAt(dr, 0);
            ComboUtils.FillComboBox(cmbAccountType, dtAccountType, true, "AcTypeNm", "AcTypeID");

            ComboUtils.FillComboBox(cmbAccTypeSearch, dtAccountType.Copy(), true, "AcTypeNm", "AcTypeID");
        }

        /// <summary>
        /// Checks run in order, and the first failure shows a message, moves focus to the field
        /// concerned and returns false; true means every check passed.
        /// </summary>
        private bool ValidateData()
        {
            if (cmbName.SelectedIndex < 0)
            {
                MessageBox.Show(PleaseSelectNameFromList, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbName.Focus();
                return false;
            }
            // Rows.Count - 1 < 0 is true only when the grid has no rows at all.
            if (grdDetails.Rows.Count - 1 < 0)
            {
                MessageBox.Show(PleaseEnterAtLeastOneRecordToSave, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbItemName.Focus();
                return false;
            }
            // Branch-transfer purchases (24) and their refinery-metal form (54) cannot be saved
            // without a selected transfer number.
            if (BillType == 24 && cmbBTNo.SelectedIndex < 0)
            {
                MessageBox.Show("Plese Select Branch Transfer No.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbBTNo.Focus();
                return false;
            }
            if (BillType == 54 && cmbBTNo.SelectedIndex < 0)
            {
                MessageBox.Show("Plese Select Branch Transfer RM No.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbBTNo.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Every key press on the form is passed to FunctionToAccessKeys, which handles the form's
        /// shortcut keys.
        /// </summary>
        private void frmRawMaterial_KeyDown(object sender, KeyEventArgs e)
        {
            FunctionToAccessKeys(sender, e);
        }
    }
}
