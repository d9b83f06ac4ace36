/*
 * Shows a report layout picker for one of four categories (bill, purchase, raw material or
 * barcode), chosen from BillType and IsRawMaterial. On load it fills the combo box with that
 * company's layouts for the category and preselects the one stored in GV. Print copies the chosen
 * ID into the matching GV field, sets GV.IsReportPrint and closes the form. Save does the same in
 * GV, then writes it to the company settings through CompanySetting.UpdateComanySetting, which is
 * told by one IsEdit flag which category changed.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using ReportBLL = FentaNia.BLL.ReportMaster;
using FentaNia.BLL;
using FentaNia.BOProperties;
using CrystalDecisions.CrystalReports.Engine;
using System.IO;
using System.Drawing.Printing;
using FentaNiaLib.Utilities;
using Microsoft.Reporting.WinForms;
using CrystalDecisions.Shared;
using FontSize = CrystalDecisions.Shared.FontSize;
using UserMgmt = FentaNia.BLL.UserMgmt;

namespace FentaNia.LanvaRio
{
    public partial class frmDirectPrint : Form
    {
        /// <summary>
        /// Load and the button handlers read BillType and IsRawMaterial, so they must be set before
        /// the form is shown.
        /// </summary>
        public int BillType;
        /// <summary>
        /// When true, this takes precedence over BillType in every branch: the form always works on
        /// the raw material layout.
        /// </summary>
        public Boolean IsRawMaterial;
        /// <summary>
        /// SaveData overwrites these four flags on every save, so any value set beforehand is
        /// discarded.
        /// </summary>
        public bool IsEditBill;
        public bool IsEditPurchase;
        public bool IsEditRawMaterial;
        public bool IsEditBarcode;

        /// <summary>
        /// Filled by EnableDisableButtons from the page's user rights; its fixed length of four
        /// caps how many rights it can hold.
        /// </summary>
        Boolean[] ButtonUserRights = new Boolean[4];
        DataTable dt = new DataTable();
        DataTable dtSummary = new DataTable();
        DataSet ds = new DataSet();
        string FilePath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName());

        CrystalDecisions.CrystalReports.Engine.ReportDocument rptdoc = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
        string Date = DateTime.Now.Date.ToString();

        #region FormAttributes

        public frmDirectPrint()
        {
            InitializeComponent();
        }

        #endregion

        #region PrivateMethods

        /// <summary>
        /// Every handled language ID gives the same caption; any other ID leaves the designer text
        /// on the label.
        /// </summary>
        private void SetLabelText()
        {
            if (GV.LanguageID == 0)
            {
                lblFormCaption.Text = "Report Settings";
            }
            else if (GV.LanguageID == 1)
            {
                lblFormCaption.Text = "Report Settings";
            }
            else if (GV.LanguageID == 2)
            {
                lblFormCaption.Text = "Report Settings";
            }
            else if (GV.LanguageID == 3)
            {
                lblFormCaption.Text = "Report Settings";
            }
        }

        #endregion
        #region FormEvents

        private void frmDirectPrint_Load(object sender, EventArgs e)
        {            
            // The caption must be set first, because SetBg is passed lblFormCaption.Text.
            SetLabelText();
            // The rights come from GV.UserRights for page 79, and the same lookup feeds
            // EnableDisableButtons on the next line.
            FormBgSettings.SetBg(this,lblFormCaption.Text ,UserMgmt.GetUserRightsforPage(GV.UserRights, 79), GV.LanguageID);
            EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 79)));
            this.CenterToScreen();

            // The branch picks the category name passed to GetReportFormatNameList and the GV
            // field used to preselect an item. With BillType 25 and IsRawMaterial false, the
            // "Bill" list loads with GV.BillReportID selected.
            if ((BillType == 25 || BillType == 28 || BillType == 23 || BillType == 61) && IsRawMaterial == false)
            {
                ComboUtils.FillComboBox(cmbSilverBill, new FentaNia.BLL.ReportMaster().GetReportFormatNameList(GV.CompanyID, "Bill"), true, "ReportName", "ReportID");
                // If the stored ID is not in the list, nothing is selected and SelectedIndex stays
                // -1, which ValidateData rejects on Print and Save.
                cmbSilverBill.SelectedValue = GV.BillReportID;
                cmbSilverBill.Focus();
            }
            else if ((BillType == 21 || BillType == 29 || BillType == 26 || BillType == 24) && IsRawMaterial == false)
            {
                // FillComboBox runs on the next line, so this text is set before the list is
                // bound.
                cmbSilverBill.Text = "Purchase";
                ComboUtils.FillComboBox(cmbSilverBill, new FentaNia.BLL.ReportMaster().GetReportFormatNameList(GV.CompanyID, "Purchase"), true, "ReportName", "ReportID");
                cmbSilverBill.SelectedValue = GV.PurchaseReportID;
                cmbSilverBill.Focus();
            }
            else if (IsRawMaterial == true)
            {
                cmbSilverBill.Text = "Raw Material";
                ComboUtils.FillComboBox(cmbSilverBill, new FentaNia.BLL.ReportMaster().GetReportFormatNameList(GV.CompanyID, "RawMaterial"), true, "ReportName", "ReportID");
                cmbSilverBill.SelectedValue = GV.RawMaterialReportID;
                cmbSilverBill.Focus();
            }
            else if (BillType == 0)
            {
                // Opened from the menu (no bill): the formats of the sale and purchase bills, whose Ctrl+P opens this with their
                // type; the format picked gives the type.
                DataTable dtFormat = new DataTable();
                dtFormat.Columns.Add("ReportID", typeof(long));
                dtFormat.Columns.Add("ReportName", typeof(string));
                dtFormat.Columns.Add("BillType", typeof(int));
                foreach (DataRow dr in new FentaNia.BLL.ReportMaster().GetReportFormatNameList(GV.CompanyID, "Bill").Rows)
                    dtFormat.Rows.Add(dr["ReportID"], dr["ReportName"] + " (" + GV.SaleTerm + ")", 25);
                foreach (DataRow dr in new FentaNia.BLL.ReportMaster().GetReportFormatNameList(GV.CompanyID, "Purchase").Rows)
                    dtFormat.Rows.Add(dr["ReportID"], dr["ReportName"] + " (" + GV.PurchaseTerm + ")", 21);
                ComboUtils.FillComboBox(cmbSilverBill, dtFormat, true, "ReportName", "ReportID");
                cmbSilverBill.SelectedIndexChanged += (s, a) => BillType = cmbSilverBill.SelectedIndex < 0 ? 0 : Convert.ToInt32(((DataRowView)cmbSilverBill.SelectedItem)["BillType"]);
                cmbSilverBill.Focus();
            }
            else
            {
                cmbSilverBill.Text = "Barcode";
                ComboUtils.FillComboBox(cmbSilverBill, new FentaNia.BLL.ReportMaster().GetReportFormatNameList(GV.CompanyID, "Barcode"), true, "ReportName", "ReportID");
                cmbSilverBill.SelectedValue = GV.BarcodeReportID;
                cmbSilverBill.Focus();
            }
         
            // Print takes Save's size, then Save and Cancel each sit 5 px to the right of the
            // previous button. With Print at x 44 and width 108, Save starts at 157 and Cancel at
            // 270.
            btnPrint.Size = btnSave.Size;
            btnSave.Left = btnPrint.Right + 5;
            btnCancel.Left = btnSave.Right + 5;
          
        }

        /// <summary>
        /// Returns false only when the combo box is visible and has no selection, which in
        /// DropDownList style means the list had no match or was empty.
        /// </summary>
        private bool ValidateData()
        {
            if (cmbSilverBill.SelectedIndex < 0 && cmbSilverBill.Visible == true)
            {
                MessageBox.Show("Please Select Format", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbSilverBill.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Only call this after ValidateData passes. Otherwise SelectedValue can be null, and
        /// Convert.ToInt64 turns null into 0.
        /// </summary>
        public void SaveData()
        {
            FentaNia.BLL.CompanySetting compnSetting = new FentaNia.BLL.CompanySetting();
            FentaNia.BLL.CompanySetting props = new FentaNia.BLL.CompanySetting();
            // The selected ID is placed in BillReportID whatever the category; the IsEdit flags
            // below name the category.
            props.BillReportID = Convert.ToInt64(cmbSilverBill.SelectedValue);

            // All four flags are cleared first, so exactly one is true when the settings are
            // updated.
            IsEditBill = false;
            IsEditPurchase = false;
            IsEditRawMaterial = false;
            IsEditBarcode = false;

            // IsRawMaterial is tested before BillType, so a raw material form never updates the
            // bill, purchase or barcode ID.
            if (IsRawMaterial == true)
            {
                IsEditRawMaterial = true;
                // GV is updated along with the stored setting, so later prints in this session use
                // the new layout without reloading settings.
                GV.RawMaterialReportID = Convert.ToInt64(cmbSilverBill.SelectedValue);
            }
            else if (BillType == 25 || BillType == 28 || BillType == 23 || BillType == 61)
            {
                IsEditBill = true;
                GV.BillReportID = Convert.ToInt64(cmbSilverBill.SelectedValue);
            }
            else if (BillType == 21 || BillType == 29 || BillType == 26 || BillType == 24)
            {
                IsEditPurchase = true;
                GV.PurchaseReportID = Convert.ToInt64(cmbSilverBill.SelectedValue);
            }
            else
            {
                IsEditBarcode = true;
                GV.BarcodeReportID = Convert.ToInt64(cmbSilverBill.SelectedValue);
            }
            props.CompID = GV.CompanyID;
            props.IsEditBill = IsEditBill;
            props.IsEditPurchase = IsEditPurchase;
            props.IsEditRawMaterial = IsEditRawMaterial;
            props.IsEditBarcode = IsEditBarcode;
            compnSetting.UpdateComanySetting(props);
        }

        private void FillComboBoxes()
        {
        }

        /// <summary>
        /// buttonEnable must have at most four entries, the length of ButtonUserRights; a longer
        /// array throws on the copy.
        /// </summary>
        private void EnableDisableButtons(Boolean[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }

        #endregion

        #region FormControlEvents

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            // Closing by this route always marks the print as not requested; Cancel, Escape and
            // Exit all come through here.
            GV.IsReportPrint = false;
            this.Close();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is reset to the arrow in finally, even when closing throws.
                Cursor = Cursors.WaitCursor;
                imgClose_Click(sender, e);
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
        /// Save leaves the form open and shows a confirmation. A failed check sets IsReportPrint to
        /// false and returns without writing.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (ValidateData() == true)
            {
                SaveData();
                GV.IsReportPrint = true;
                MessageBox.Show("Record Saved Successfully", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                GV.IsReportPrint = false;
            }
            this.Cursor = Cursors.Default;
        }

        private void frmDirectPrint_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape. KeyPreview is on, so the form sees it before the focused
            // control.
            if (e.KeyChar == 27)
            {
                imgClose_Click(sender, e);
            }
        }

        private void frmDirectPrint_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the next control in tab order rather than pressing a button.
            if (e.KeyCode == Keys.Return)
            {
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        private void btnPdf_Click(object sender, EventArgs e)
        {
            if ((BillType == 25 || BillType == 28 || BillType == 23 || BillType == 61) && IsRawMaterial == false)            
            {
                GV.BillReportID = Convert.ToInt64(cmbSilverBill.SelectedValue);
            }
            else if ((BillType == 21 || BillType == 29 || BillType == 26 || BillType == 24) && IsRawMaterial == false)            
            {
                GV.PurchaseReportID = Convert.ToInt64(cmbSilverBill.SelectedValue);
            }
            else if (IsRawMaterial == true)            
            {
                GV.RawMaterialReportID = Convert.ToInt64(cmbSilverBill.SelectedValue);
            }           
            else
            {
                GV.BarcodeReportID = Convert.ToInt64(cmbSilverBill.SelectedValue);
            }
            this.Close();
        }

        /// <summary>
        /// Print only updates GV for this session and never calls SaveData, so the company default
        /// stays as it was. With no format selected it asks for one, as Save does, and the form stays open.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (ValidateData() == false)
            {
                return;
            }
            if ((BillType == 25 || BillType == 28 || BillType == 23 || BillType == 61) && IsRawMaterial == false)            
            {
                GV.BillReportID = Convert.ToInt64(cmbSilverBill.SelectedValue);
            }
            else if ((BillType == 21 || BillType == 29 || BillType == 26 || BillType == 24) && IsRawMaterial == false)            
            {
                GV.PurchaseReportID = Convert.ToInt64(cmbSilverBill.SelectedValue);
            }
            else if (IsRawMaterial == true)            
            {
                GV.RawMaterialReportID = Convert.ToInt64(cmbSilverBill.SelectedValue);
            }
            else
            {
                GV.BarcodeReportID = Convert.ToInt64(cmbSilverBill.SelectedValue);
            }
            // Print sets IsReportPrint to true; Cancel and Close set it to false.
            GV.IsReportPrint = true;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            GV.IsReportPrint = false;
            imgClose_Click(sender, e);
        }

        private void txtBillTitle_TextChanged(object sender, EventArgs e)
        {

        }

        private void lblFooterNote_Click(object sender, EventArgs e)
        {

        }

        private void lblBillTitle_Click(object sender, EventArgs e)
        {

        }

        private void lblReportName_Click(object sender, EventArgs e)
        {

        }

        private void txtFooterNote_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift)
            {
                e.Equals(e.KeyCode);
            
            }
        }

        private void txtFooterNote_Enter(object sender, EventArgs e)
        {

        }

        private void txtFooterNote_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (int)Keys.Shift)
            {
                e.Equals(e.KeyChar);
            }
        }

        #endregion
    }
}
