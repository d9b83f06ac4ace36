/*
 * Displays a sales, purchase or item register in an embedded report viewer, with the kind picked
 * by RegisterType before the form loads. On load, the public fields set the caption, hide either
 * the item or the invoice-type filter panel, and fill the filter combos. In ShowOnlyReport mode
 * the same fields preset the filters, the report runs at once and the filter panel is hidden.
 * btnPrint_Click checks that both dates fall within the company financial year, fetches a
 * DataTable through EAInvoice, and binds it with header, footer and filter parameters to an RDLC
 * layout. Keyboard handlers move focus with Enter, print on Alt+P and close on Escape.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using FentaNia.BLL;
using System.Data;
using FentaNiaLib.Utilities;

namespace FentaNia.LanvaRio.Account.Report
{
    public class frmEARptRegister : Form
    {      
        #region "Local Variables"
        /// <summary>
        /// When true, Load copies FromDate, ToDate, AccountID, ItemID and InvoiceTypeID into the
        /// filters, runs the report and hides the filter panel, so these fields must be set before
        /// the form is shown.
        /// </summary>
        public bool ShowOnlyReport;
        /// <summary>
        /// 1 selects the sales register, 2 the purchase register and 3 the item register; Load,
        /// FillComboBoxes and btnPrint_Click all branch on this value.
        /// </summary>
        public int RegisterType=1;
       
        /// <summary>
        /// Sent as the WtDecimal report parameter; Load replaces it with "0.000" when GV.IsMg is
        /// set.
        /// </summary>
        public String WtDecimal = "0";
        /// <summary>
        /// Passed unchanged as the IsDuplicate report parameter.
        /// </summary>
        public String Dupl = "Original";
        /// <summary>
        /// Preset filter values used only in ShowOnlyReport mode, each assigned to the matching
        /// combo's SelectedValue.
        /// </summary>
        public long AccountID;
        public long ItemID;
        public long InvoiceTypeID;
        public DateTime FromDate;
        public DateTime ToDate;

        String PageName = "ECR Report";
        #endregion


        #region "Form Events"
        public frmEARptRegister()
        {
            InitializeComponent();           
        }
        /// <summary>
        /// Sets the caption through FormBgSettings, using rights for page 83 in every branch, and
        /// then fills the combos. After that it either runs the report straight away or sets the
        /// pickers to the financial year bounds.
        /// </summary>
        private void frmRptECR_Load(object sender, EventArgs e)
        {
            if (RegisterType == 1)
            {
                FormBgSettings.SetBg(this, "Sales Register", 
                    EAUserMgmt.GetUserRightsforPage(GV.UserRights, 83));
                // ReportViewer uses DisplayName as the default export file name, so the 14-digit
                // yyyyMMddHHmmss prefix gives each run a different name.
                this.rptView.LocalReport.DisplayName = DateTime.Now.ToString("yyyyMMddHHmmss") + " Sales Register";
                // Only the item register uses the item filter, so types 1 and 2 hide it and keep
                // the invoice-type panel.
                this.pnlItem.Visible = false;
            }
            else if (RegisterType == 2)
            {
                FormBgSettings.SetBg(this, "Purchase Register",
                    EAUserMgmt.GetUserRightsforPage(GV.UserRights, 83));
                this.rptView.LocalReport.DisplayName = DateTime.Now.ToString("yyyyMMddHHmmss") + " Purchase Register";
                this.pnlItem.Visible = false;
            }
            else if (RegisterType == 3)
            {
                FormBgSettings.SetBg(this, "Item Register",
                    EAUserMgmt.GetUserRightsforPage(GV.UserRights, 83));
                this.rptView.LocalReport.DisplayName = DateTime.Now.ToString("yyyyMMddHHmmss") + " Item Register";
                // The item register hides the invoice-type panel instead.
                this.pnlInvoceType.Visible = false;
            }

            this.KeyPreview = true;
            // The lists must be filled before the ShowOnlyReport branch sets SelectedValue, or
            // those assignments would have no items to match.
            FillComboBoxes();
            // This must come before the report run below, because btnPrint_Click reads WtDecimal.
            if (GV.IsMg)
            { 
                WtDecimal = "0.000"; 
            }
            if (ShowOnlyReport)
            {
                this.pnlPrint.Visible = false;
                this.dtFromDate.Value = FromDate;
                this.dtToDate.Value = ToDate;
                this.cmbAccountName.SelectedValue = AccountID;
                this.cmbItemName.SelectedValue = ItemID;
                this.cmbInvoiceType.SelectedValue = InvoiceTypeID;
                // If either preset date lies outside the financial year, the validation message
                // shows instead of a report.
                btnPrint_Click(sender, e);
                // With the filter panel hidden, the viewer moves up into its space. Using the
                // layout sizes, the top goes from 100 to 34, the height from 551 to 611 and the
                // width to 1119.
                this.rptView.Top = this.pnlPrint.Top;
                this.rptView.Height = this.rptView.Height + this.pnlPrint.Height;
                this.rptView.Width = this.pnlPrint.Width;
            }
            else
            {

                rptView.Width = pnlPrint.Width;
                dtFromDate.Value = GV.CompanyYearStartDate.Date;
                dtToDate.Value = GV.CompanyYearEndDate;
            }
        }
        /// <summary>
        /// Returns false at the first picker outside the range from CompanyYearStartDate to
        /// CompanyYearEndDate, inclusive at both ends and including time of day, after a message
        /// and a focus move. The from date is checked first. The two dates are never compared with
        /// each other.
        /// </summary>
        private Boolean DateValidation()
        {
            if ((this.dtFromDate.Value < GV.CompanyYearStartDate ||
                this.dtFromDate.Value > GV.CompanyYearEndDate))
            {
                MessageBox.Show("Please Enter From Date Between Financial Year Start Date And Financial Year End Date"
                     , GV.MsgTitle, MessageBoxButtons.OK,
                         MessageBoxIcon.Hand);
                dtFromDate.Focus();
                return false;
            }
            if ((this.dtToDate.Value < GV.CompanyYearStartDate ||
                this.dtToDate.Value > GV.CompanyYearEndDate))
            {
                MessageBox.Show("Please Enter To Date Between Financial Year Start Date And Financial Year End Date"
                     , GV.MsgTitle, MessageBoxButtons.OK,
                         MessageBoxIcon.Hand);
                dtToDate.Focus();
                return false;
            }
            return true;
        }

        #endregion
        /// <summary>
        /// Fills the account combo from EAGM.GetCustomerList with a different code per type, plus
        /// one second list: invoice types "1,2,14" for sales, "4,11,12" for purchase, or items of
        /// category 2 for the item register. Any other RegisterType leaves every combo unfilled.
        /// </summary>
        private void FillComboBoxes()
        {
            
            if (RegisterType == 1)
            {
                ComboUtils.FillComboBox(this.cmbAccountName, EAGM.GetCustomerList("34"), true, "AccountName", "AccountID");
                ComboUtils.FillComboBox(this.cmbInvoiceType, new EAInvoice().GetInvoiceTypeListByTypeIDs("1,2,14"), true , "InvoiceTypeName", "InvoiceTypeID");
            }
            else if (RegisterType == 2)
            {
                ComboUtils.FillComboBox(this.cmbAccountName, EAGM.GetCustomerList("33"), true, "AccountName", "AccountID");
                ComboUtils.FillComboBox(this.cmbInvoiceType, new EAInvoice().GetInvoiceTypeListByTypeIDs("4,11,12"), true, "InvoiceTypeName", "InvoiceTypeID");
            }
            else if (RegisterType == 3)
            {
                ComboUtils.FillComboBox(this.cmbAccountName, EAGM.GetCustomerList("0"), true, "AccountName", "AccountID");
                ComboUtils.FillComboBox(this.cmbItemName, EAGM.GetItemListByCatIDs(2), true, "ItemName", "ItemID");
            }
        }

        #region "Normal_Basic_Events"

        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        #endregion
             
        #region "Report Print Events"

        /// <summary>
        /// Does nothing unless DateValidation passes. Any exception from fetching or binding is
        /// shown in a message box, and the finally block restores the cursor.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (DateValidation())
            {
                try
                {
                    String Title;
                    // Any RegisterType other than 1 or 2 gets the Item Register title.
                    if (RegisterType == 1)
                    {
                        Title = "Sales Register";
                    }
                    else if (RegisterType == 2)
                    {
                        Title = "Purchase Register";
                    }
                    else
                    {
                        Title = "Item Register";
                    }
                    Cursor = Cursors.WaitCursor;
                    DataTable dt = new DataTable();
                    // A combo with nothing selected (SelectedIndex -1) sends 0 as its ID. Type 3
                    // filters by item, while the other types pass RegisterType and the
                    // invoice-type ID to GetRegisterByTypeForReport.
                    if (RegisterType ==3) { 
                         dt = new EAInvoice().GetItemRegisterForReport(dtFromDate.Value, dtToDate.Value, Convert.ToInt64(this.cmbAccountName.SelectedIndex < 0 ? 0 : this.cmbAccountName.SelectedValue) , Convert.ToInt64(this.cmbItemName.SelectedIndex < 0 ? 0 : this.cmbItemName.SelectedValue ),GV.CompanyID, GV.CompanyYearID);
                    }
                    else { 
                        dt = new EAInvoice().GetRegisterByTypeForReport(RegisterType, dtFromDate.Value, dtToDate.Value, Convert.ToInt64(this.cmbAccountName.SelectedIndex < 0 ? 0 : this.cmbAccountName.SelectedValue) ,
                            Convert.ToInt32(this.cmbInvoiceType.SelectedIndex < 0 ? 0 : this.cmbInvoiceType.SelectedValue) ,
                            GV.CompanyID, GV.CompanyYearID);
                    }
                    // An empty result only shows a warning, leaving whatever the viewer showed
                    // before untouched.
                    if (dt.Rows.Count > 0)
                    {
                        // The item register uses its own layout; both other types share
                        // RptRegister.
                        if (RegisterType == 3) { 
                            rptView.LocalReport.ReportEmbeddedResource = "FentaNia.AEJewelSilverPro.EasyAccount.Report.RptItemRegister.rdlc";
                        }
                        else { 
                            rptView.LocalReport.ReportEmbeddedResource = "FentaNia.AEJewelSilverPro.EasyAccount.Report.RptRegister.rdlc";
                        }
                        // Clearing before Add keeps a rerun from stacking a second DataSet1
                        // source.
                        this.rptView.LocalReport.DataSources.Clear();
                        ReportDataSource reportDataSource1 = new ReportDataSource("DataSet1", dt);
                        this.rptView.LocalReport.DataSources.Add(reportDataSource1);
                        // i advances once per parameter, and each name must match a parameter
                        // declared in the RDLC layout.
                        int i = 0;
                        ReportParameter[] param = new ReportParameter[24];
                        param[i++] = new ReportParameter("Title",Title);
                        param[i++] = new ReportParameter("CompanyName", GV.CompanyName);
                        param[i++] = new ReportParameter("Header", GV.HeaderText);
                        param[i++] = new ReportParameter("Address", GV.CompanyAddress);
                        param[i++] = new ReportParameter("GSTNo", GV.GSTIN);
                        param[i++] = new ReportParameter("GSTShowHide", GV.GST.ToString());
                        param[i++] = new ReportParameter("PANNo", GV.PAN);
                        // Formatted as " STATECODE:" followed by code and name, so code 24 with
                        // name X gives " STATECODE:24-X".
                        param[i++] = new ReportParameter("State", " STATECODE:" + GV.StateCode + "-" + GV.StateName);
                        param[i++] = new ReportParameter("Footer1", GV.Footer1);
                        param[i++] = new ReportParameter("Footer2", GV.Footer2);
                        param[i++] = new ReportParameter("Footer3", GV.Footer3);
                        param[i++] = new ReportParameter("Footer4", GV.Footer4);
                        param[i++] = new ReportParameter("Footer5", GV.Footer5);
                        param[i++] = new ReportParameter("HeaderHeight", "1.00");
                        param[i++] = new ReportParameter("FooterHeight", "0.50");
                        param[i++] = new ReportParameter("HeaderShowHide", "True");
                        param[i++] = new ReportParameter("FooterShowHide", "True");
                        param[i++] = new ReportParameter("AmtInWord", "-");
                        param[i++] = new ReportParameter("IsDuplicate", Dupl);
                        param[i++] = new ReportParameter("FromDate", dtFromDate.Value.ToString("dd/MM/yyyy"));
                        param[i++] = new ReportParameter("ToDate", this.dtToDate.Value.ToString("dd/MM/yyyy"));
                        // Sends the combo's trimmed visible text and its SelectedValue as a
                        // string; Convert.ToString gives an empty string when nothing is selected.
                        param[i++] = new ReportParameter("AccountName", this.cmbAccountName.Text.Trim());
                        param[i++] = new ReportParameter("AccountID", Convert.ToString(this.cmbAccountName.SelectedValue));
                        
                        param[i++] = new ReportParameter("WtDecimal", WtDecimal);

                        // Parameters are set before RefreshReport so the render uses this run's
                        // values.
                        this.rptView.LocalReport.SetParameters(param);
                        this.rptView.RefreshReport();
                    }
                    else
                    {
                        MessageBox.Show("No Record Matches with Selected Criteria",GV.MsgTitle,MessageBoxButtons.OK,MessageBoxIcon.Warning);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message,GV.MsgTitle,MessageBoxButtons.OK);
                }
                finally
                {
                    Cursor = Cursors.Arrow;
                }
            }
        }
        #endregion


        #region "Common Routines"
        /// <summary>
        /// Handles the account combo's KeyUp and calls ComboUtils autocomplete only when the
        /// trimmed text is non-empty, so clearing the box does not trigger it.
        /// </summary>
        private void cECRFrom_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (((ComboBox)sender).Text.Trim() != "")
                {
                    ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
                }


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message,GV.MsgTitle,MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// When the combo is left with text that CanAutoCompleteCombo rejects, a message shows and
        /// focus returns to the combo. Empty text passes.
        /// </summary>
        private void cECRFrom_Leave(object sender, EventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                if (!ComboUtils.CanAutoCompleteCombo((ComboBox)sender))
                {
                    MessageBox.Show("Please Select from the List",GV.MsgTitle,MessageBoxButtons.OK,MessageBoxIcon.Information);
                    ((ComboBox)sender).Focus();
                }
            }
        }
               /// <summary>
               /// Releases the sandbox AppDomain the viewer's LocalReport uses when the form
               /// closes.
               /// </summary>
               private void frmRptECR_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.rptView.LocalReport.ReleaseSandboxAppDomain();
        }

        #endregion

        private void cmbInvoiceT_Leave(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// Character 27 is Escape. KeyPreview lets the form receive it from whichever control has
        /// focus.
        /// </summary>
        private void frmEARptAccSummary_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27)
            {
                imgClose_Click(sender, e); 
            }
        }

       

        /// <summary>
        /// Alt+P runs the report with null sender and args, which btnPrint_Click never reads.
        /// </summary>
        private void frmEARptAccSummary_KeyDown(object sender, KeyEventArgs e)
        {
           
            
            if (e.Alt == true && e.KeyCode == System.Windows.Forms.Keys.P)
            {
                btnPrint_Click(null, null);
            }

        }

        private void cmbInvoiceT_KeyDown(object sender, KeyEventArgs e)
        {
         
        }

        private void cmbAccountName_KeyDown(object sender, KeyEventArgs e)
        {
           
        }

        private void cmbIncoiceFrom_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                cmbAccountName.Focus();
        }

        /// <summary>
        /// Handles the account combo's KeyDown, where Enter moves focus to the from date.
        /// </summary>
        private void cmbInvoiceTo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                dtFromDate.Focus();
        }

        /// <summary>
        /// Enter moves on to the to date.
        /// </summary>
        private void dtFromDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                dtToDate.Focus();
            
        }

        /// <summary>
        /// Enter moves on to the Print button.
        /// </summary>
        private void dtToDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btnPrint.Focus();
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Both pickers' Leave events use this handler. The boolean result is discarded, so only
        /// the message and refocus take effect.
        /// </summary>
        private void dtFromDate_Leave(object sender, EventArgs e)
        {
            DateValidation();
        }

        #region "Designer"

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the filter panel at (12,34) with two 26-pixel subpanels at x=400, item above
        /// and invoice type below, and the viewer at (12,100). btnPrint_Click replaces the report
        /// resource set here before every render.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEARptRegister));
            this.rptView = new Microsoft.Reporting.WinForms.ReportViewer();
            this.pnlPrint = new System.Windows.Forms.Panel();
            this.pnlInvoceType = new System.Windows.Forms.Panel();
            this.cmbInvoiceType = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pnlItem = new System.Windows.Forms.Panel();
            this.cmbItemName = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dtToDate = new System.Windows.Forms.DateTimePicker();
            this.dtFromDate = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbAccountName = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnPrint = new System.Windows.Forms.Button();
            this.imgMin = new System.Windows.Forms.PictureBox();
            this.imgIcon = new System.Windows.Forms.PictureBox();
            this.lblFormCaption = new System.Windows.Forms.Label();
            this.imgBottomLine = new System.Windows.Forms.PictureBox();
            this.imgRightLine = new System.Windows.Forms.PictureBox();
            this.imgBottomRightCorner = new System.Windows.Forms.PictureBox();
            this.imgBottomLeftCorner = new System.Windows.Forms.PictureBox();
            this.imgLeftLine = new System.Windows.Forms.PictureBox();
            this.imgClose = new System.Windows.Forms.PictureBox();
            this.imgTitle = new System.Windows.Forms.PictureBox();
            this.dtECRBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pnlPrint.SuspendLayout();
            this.pnlInvoceType.SuspendLayout();
            this.pnlItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtECRBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // rptView
            // 
            this.rptView.LocalReport.ReportEmbeddedResource = "FentaNia.AEJewelSilverPro.Account.Report.RptFineDeposit.rdlc";
            this.rptView.Location = new System.Drawing.Point(12, 100);
            this.rptView.Name = "rptView";
            this.rptView.Size = new System.Drawing.Size(711, 551);
            this.rptView.TabIndex = 261;
            // 
            // pnlPrint
            // 
            this.pnlPrint.Controls.Add(this.pnlInvoceType);
            this.pnlPrint.Controls.Add(this.pnlItem);
            this.pnlPrint.Controls.Add(this.dtToDate);
            this.pnlPrint.Controls.Add(this.dtFromDate);
            this.pnlPrint.Controls.Add(this.label4);
            this.pnlPrint.Controls.Add(this.label6);
            this.pnlPrint.Controls.Add(this.cmbAccountName);
            this.pnlPrint.Controls.Add(this.label1);
            this.pnlPrint.Controls.Add(this.btnPrint);
            this.pnlPrint.Location = new System.Drawing.Point(12, 34);
            this.pnlPrint.Name = "pnlPrint";
            this.pnlPrint.Size = new System.Drawing.Size(1119, 60);
            this.pnlPrint.TabIndex = 76;
            // 
            // pnlInvoceType
            // 
            this.pnlInvoceType.Controls.Add(this.cmbInvoiceType);
            this.pnlInvoceType.Controls.Add(this.label3);
            this.pnlInvoceType.Location = new System.Drawing.Point(400, 33);
            this.pnlInvoceType.Name = "pnlInvoceType";
            this.pnlInvoceType.Size = new System.Drawing.Size(399, 26);
            this.pnlInvoceType.TabIndex = 227;
            // 
            // cmbInvoiceType
            // 
            this.cmbInvoiceType.FormattingEnabled = true;
            this.cmbInvoiceType.Location = new System.Drawing.Point(107, 3);
            this.cmbInvoiceType.Name = "cmbInvoiceType";
            this.cmbInvoiceType.Size = new System.Drawing.Size(210, 21);
            this.cmbInvoiceType.TabIndex = 226;
            this.cmbInvoiceType.Tag = "0";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 13);
            this.label3.TabIndex = 227;
            this.label3.Text = "Type";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pnlItem
            // 
            this.pnlItem.Controls.Add(this.cmbItemName);
            this.pnlItem.Controls.Add(this.label2);
            this.pnlItem.Location = new System.Drawing.Point(400, 5);
            this.pnlItem.Name = "pnlItem";
            this.pnlItem.Size = new System.Drawing.Size(399, 26);
            this.pnlItem.TabIndex = 226;
            // 
            // cmbItemName
            // 
            this.cmbItemName.FormattingEnabled = true;
            this.cmbItemName.Location = new System.Drawing.Point(107, 3);
            this.cmbItemName.Name = "cmbItemName";
            this.cmbItemName.Size = new System.Drawing.Size(287, 21);
            this.cmbItemName.TabIndex = 226;
            this.cmbItemName.Tag = "0";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 227;
            this.label2.Text = "Item Name";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dtToDate
            // 
            this.dtToDate.CustomFormat = "dd/MM/yyyy";
            this.dtToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtToDate.Location = new System.Drawing.Point(299, 34);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.Size = new System.Drawing.Size(95, 20);
            this.dtToDate.TabIndex = 221;
            this.dtToDate.Value = new System.DateTime(2007, 12, 26, 0, 0, 0, 0);
            this.dtToDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtToDate_KeyDown);
            this.dtToDate.Leave += new System.EventHandler(this.dtFromDate_Leave);
            // 
            // dtFromDate
            // 
            this.dtFromDate.CustomFormat = "dd/MM/yyyy";
            this.dtFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtFromDate.Location = new System.Drawing.Point(108, 34);
            this.dtFromDate.Name = "dtFromDate";
            this.dtFromDate.Size = new System.Drawing.Size(95, 20);
            this.dtFromDate.TabIndex = 220;
            this.dtFromDate.Value = new System.DateTime(2007, 12, 26, 0, 0, 0, 0);
            this.dtFromDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtFromDate_KeyDown);
            this.dtFromDate.Leave += new System.EventHandler(this.dtFromDate_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(212, 38);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 13);
            this.label4.TabIndex = 223;
            this.label4.Text = "To Date";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 38);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 13);
            this.label6.TabIndex = 222;
            this.label6.Text = "From Date";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbAccountName
            // 
            this.cmbAccountName.FormattingEnabled = true;
            this.cmbAccountName.Location = new System.Drawing.Point(108, 7);
            this.cmbAccountName.Name = "cmbAccountName";
            this.cmbAccountName.Size = new System.Drawing.Size(287, 21);
            this.cmbAccountName.TabIndex = 1;
            this.cmbAccountName.Tag = "0";
            this.cmbAccountName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbInvoiceTo_KeyDown);
            this.cmbAccountName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cECRFrom_KeyUp);
            this.cmbAccountName.Leave += new System.EventHandler(this.cECRFrom_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 210;
            this.label1.Text = "Name";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(1015, 33);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // imgMin
            // 
            this.imgMin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgMin.Location = new System.Drawing.Point(73, 1);
            this.imgMin.Margin = new System.Windows.Forms.Padding(0);
            this.imgMin.Name = "imgMin";
            this.imgMin.Size = new System.Drawing.Size(23, 23);
            this.imgMin.TabIndex = 68;
            this.imgMin.TabStop = false;
            this.imgMin.Click += new System.EventHandler(this.imgMin_Click);
            // 
            // imgIcon
            // 
            this.imgIcon.Image = global::FentaNia.LanvaRio.Properties.Resources.Icon;
            this.imgIcon.Location = new System.Drawing.Point(0, 1);
            this.imgIcon.Margin = new System.Windows.Forms.Padding(0);
            this.imgIcon.Name = "imgIcon";
            this.imgIcon.Size = new System.Drawing.Size(23, 23);
            this.imgIcon.TabIndex = 65;
            this.imgIcon.TabStop = false;
            // 
            // lblFormCaption
            // 
            this.lblFormCaption.AutoSize = true;
            this.lblFormCaption.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFormCaption.ForeColor = System.Drawing.Color.White;
            this.lblFormCaption.Image = global::FentaNia.LanvaRio.Properties.Resources.TitleBar;
            this.lblFormCaption.Location = new System.Drawing.Point(27, 5);
            this.lblFormCaption.Name = "lblFormCaption";
            this.lblFormCaption.Size = new System.Drawing.Size(52, 16);
            this.lblFormCaption.TabIndex = 74;
            this.lblFormCaption.Text = "label8";
            this.lblFormCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // imgBottomLine
            // 
            this.imgBottomLine.Location = new System.Drawing.Point(9, 12);
            this.imgBottomLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomLine.Name = "imgBottomLine";
            this.imgBottomLine.Size = new System.Drawing.Size(5, 5);
            this.imgBottomLine.TabIndex = 73;
            this.imgBottomLine.TabStop = false;
            // 
            // imgRightLine
            // 
            this.imgRightLine.Location = new System.Drawing.Point(12, 2);
            this.imgRightLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgRightLine.Name = "imgRightLine";
            this.imgRightLine.Size = new System.Drawing.Size(5, 23);
            this.imgRightLine.TabIndex = 72;
            this.imgRightLine.TabStop = false;
            // 
            // imgBottomRightCorner
            // 
            this.imgBottomRightCorner.Location = new System.Drawing.Point(23, 12);
            this.imgBottomRightCorner.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomRightCorner.Name = "imgBottomRightCorner";
            this.imgBottomRightCorner.Size = new System.Drawing.Size(5, 5);
            this.imgBottomRightCorner.TabIndex = 71;
            this.imgBottomRightCorner.TabStop = false;
            // 
            // imgBottomLeftCorner
            // 
            this.imgBottomLeftCorner.Location = new System.Drawing.Point(0, 12);
            this.imgBottomLeftCorner.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomLeftCorner.Name = "imgBottomLeftCorner";
            this.imgBottomLeftCorner.Size = new System.Drawing.Size(5, 5);
            this.imgBottomLeftCorner.TabIndex = 70;
            this.imgBottomLeftCorner.TabStop = false;
            // 
            // imgLeftLine
            // 
            this.imgLeftLine.Location = new System.Drawing.Point(0, 2);
            this.imgLeftLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgLeftLine.Name = "imgLeftLine";
            this.imgLeftLine.Size = new System.Drawing.Size(5, 23);
            this.imgLeftLine.TabIndex = 69;
            this.imgLeftLine.TabStop = false;
            // 
            // imgClose
            // 
            this.imgClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgClose.Location = new System.Drawing.Point(94, 1);
            this.imgClose.Margin = new System.Windows.Forms.Padding(0);
            this.imgClose.Name = "imgClose";
            this.imgClose.Size = new System.Drawing.Size(23, 23);
            this.imgClose.TabIndex = 67;
            this.imgClose.TabStop = false;
            this.imgClose.Click += new System.EventHandler(this.imgClose_Click);
            // 
            // imgTitle
            // 
            this.imgTitle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.imgTitle.ErrorImage = ((System.Drawing.Image)(resources.GetObject("imgTitle.ErrorImage")));
            this.imgTitle.Location = new System.Drawing.Point(23, 1);
            this.imgTitle.Margin = new System.Windows.Forms.Padding(0);
            this.imgTitle.Name = "imgTitle";
            this.imgTitle.Size = new System.Drawing.Size(335, 23);
            this.imgTitle.TabIndex = 66;
            this.imgTitle.TabStop = false;
            // 
            // dtECRBindingSource
            // 
            this.dtECRBindingSource.DataMember = "dsECR";
            // 
            // frmEARptRegister
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1143, 666);
            this.Controls.Add(this.pnlPrint);
            this.Controls.Add(this.imgMin);
            this.Controls.Add(this.imgIcon);
            this.Controls.Add(this.lblFormCaption);
            this.Controls.Add(this.imgBottomLine);
            this.Controls.Add(this.imgRightLine);
            this.Controls.Add(this.imgBottomRightCorner);
            this.Controls.Add(this.imgBottomLeftCorner);
            this.Controls.Add(this.imgLeftLine);
            this.Controls.Add(this.imgClose);
            this.Controls.Add(this.imgTitle);
            this.Controls.Add(this.rptView);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmEARptRegister";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmRptECR";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRptECR_FormClosing);
            this.Load += new System.EventHandler(this.frmRptECR_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEARptAccSummary_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmEARptAccSummary_KeyPress);
            this.pnlPrint.ResumeLayout(false);
            this.pnlPrint.PerformLayout();
            this.pnlInvoceType.ResumeLayout(false);
            this.pnlInvoceType.PerformLayout();
            this.pnlItem.ResumeLayout(false);
            this.pnlItem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtECRBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The viewer whose LocalReport btnPrint_Click binds and refreshes, and which Load resizes
        /// in ShowOnlyReport mode.
        /// </summary>
        private Microsoft.Reporting.WinForms.ReportViewer rptView;
        private System.Windows.Forms.BindingSource dtECRBindingSource;
        private System.Windows.Forms.PictureBox imgMin;
        private System.Windows.Forms.PictureBox imgIcon;
        private System.Windows.Forms.Label lblFormCaption;
        private System.Windows.Forms.PictureBox imgBottomLine;
        private System.Windows.Forms.PictureBox imgRightLine;
        private System.Windows.Forms.PictureBox imgBottomRightCorner;
        private System.Windows.Forms.PictureBox imgBottomLeftCorner;
        private System.Windows.Forms.PictureBox imgLeftLine;
        private System.Windows.Forms.PictureBox imgClose;
        private System.Windows.Forms.PictureBox imgTitle;
        private System.Windows.Forms.Panel pnlPrint;
        private System.Windows.Forms.ComboBox cmbAccountName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.DateTimePicker dtToDate;
        private System.Windows.Forms.DateTimePicker dtFromDate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel pnlItem;
        private System.Windows.Forms.ComboBox cmbItemName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel pnlInvoceType;
        private System.Windows.Forms.ComboBox cmbInvoiceType;
        private System.Windows.Forms.Label label3;

        #endregion
    }
}
