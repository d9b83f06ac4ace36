/*
 * Shows an account statement: the user picks an account and a date range, the business layer
 * returns the statement rows, and an embedded local RDLC report renders them. On load the form
 * applies page rights, points the viewer at the statement report, fills the account list and,
 * unless ShowOnlyReport is set, defaults both dates to the company financial year kept in GV.
 * Printing first checks both dates against that year. It then queries the rows, binds them as the
 * report's data set and passes 22 header, footer and date parameters. Enter moves focus between
 * inputs, Escape closes the form, Alt+P prints, and closing releases the report sandbox.
 */
#region Using Directives

using FentaNia.BLL;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using FentaNiaLib.Utilities;

#endregion

namespace FentaNia.LanvaRio.Account.Report
{
    #region frmEARptAccountStatement
    /// <summary>
    /// Borderless form that draws its own title bar from picture boxes, with click handlers for
    /// minimise and close.
    /// </summary>
    public class frmEARptAccountStatement : Form
    {
        #region Designer Methods

        #region Constructor

        public frmEARptAccountStatement()
        {
            InitializeComponent();
        }

        #endregion

        #region InitializeComponent

        private System.ComponentModel.IContainer components;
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

        /// <summary>
        /// The designer points rptView at a different embedded report, which frmRptECR_Load
        /// replaces. Both date pickers' Leave events run dtFromDate_Leave, so leaving either one
        /// validates both dates. KeyDown on the account combo is handled by cmbInvoiceTo_KeyDown,
        /// which sends Enter to the from-date picker.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEARptAccountStatement));
            this.rptView = new Microsoft.Reporting.WinForms.ReportViewer();
            this.pnlPrint = new System.Windows.Forms.Panel();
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
            this.rptView.LocalReport.ReportEmbeddedResource = "FentaNia.LanvaRio.Account.Report.RptFineDeposit.rdlc";
            this.rptView.Location = new System.Drawing.Point(12, 100);
            this.rptView.Name = "rptView";
            this.rptView.Size = new System.Drawing.Size(711, 551);
            this.rptView.TabIndex = 261;
            // 
            // pnlPrint
            // 
            this.pnlPrint.Controls.Add(this.dtToDate);
            this.pnlPrint.Controls.Add(this.dtFromDate);
            this.pnlPrint.Controls.Add(this.label4);
            this.pnlPrint.Controls.Add(this.label6);
            this.pnlPrint.Controls.Add(this.cmbAccountName);
            this.pnlPrint.Controls.Add(this.label1);
            this.pnlPrint.Controls.Add(this.btnPrint);
            this.pnlPrint.Location = new System.Drawing.Point(12, 34);
            this.pnlPrint.Name = "pnlPrint";
            this.pnlPrint.Size = new System.Drawing.Size(713, 60);
            this.pnlPrint.TabIndex = 76;
            // 
            // dtToDate
            // 
            this.dtToDate.CustomFormat = "dd/MM/yyyy";
            this.dtToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtToDate.Location = new System.Drawing.Point(458, 34);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.Size = new System.Drawing.Size(136, 20);
            this.dtToDate.TabIndex = 221;
            this.dtToDate.Value = new System.DateTime(2007, 12, 26, 0, 0, 0, 0);
            this.dtToDate.ValueChanged += new System.EventHandler(this.dtToDate_ValueChanged);
            this.dtToDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtToDate_KeyDown);
            this.dtToDate.Leave += new System.EventHandler(this.dtFromDate_Leave);
            // 
            // dtFromDate
            // 
            this.dtFromDate.CustomFormat = "dd/MM/yyyy";
            this.dtFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtFromDate.Location = new System.Drawing.Point(171, 34);
            this.dtFromDate.Name = "dtFromDate";
            this.dtFromDate.Size = new System.Drawing.Size(131, 20);
            this.dtFromDate.TabIndex = 220;
            this.dtFromDate.Value = new System.DateTime(2007, 12, 26, 0, 0, 0, 0);
            this.dtFromDate.ValueChanged += new System.EventHandler(this.dtFromDate_ValueChanged);
            this.dtFromDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtFromDate_KeyDown);
            this.dtFromDate.Leave += new System.EventHandler(this.dtFromDate_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(308, 38);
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
            this.cmbAccountName.Location = new System.Drawing.Point(171, 7);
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
            this.label1.Size = new System.Drawing.Size(78, 13);
            this.label1.TabIndex = 210;
            this.label1.Text = "Account Name";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(619, 33);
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
            // frmEARptAccountStatement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(730, 666);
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
            this.Name = "frmEARptAccountStatement";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmRptECR";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRptECR_FormClosing);
            this.Load += new System.EventHandler(this.frmRptECR_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEARptAccDetails_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmEARptAccDetails_KeyPress);
            this.pnlPrint.ResumeLayout(false);
            this.pnlPrint.PerformLayout();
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

        #endregion

        #region Dispose

        /// <summary>
        /// Disposing components also disposes dtECRBindingSource, which was created with that
        /// container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #endregion

        #region CustomMethods
        /// <summary>
        /// Sent to the report as the IsDuplicate parameter.
        /// </summary>
        public string Dupl = "Original";
        private string PageName = "ECR Report";
        /// <summary>
        /// When true, load returns before setting the date pickers, so they keep their designer
        /// values.
        /// </summary>
        public bool ShowOnlyReport = false;
        public long DepositID = 0;
        /// <summary>
        /// Sent as the WtDecimal report parameter; load changes it from "0" to "0.000" when GV.IsMg
        /// is set.
        /// </summary>
        public string WtDecimal = "0";
        public int CustomerID = 0;
        public int DepositType = 0;
        public int AccountID = 0;
        public DateTime FromDate;
        public DateTime ToDate;
        /// <summary>
        /// Set on load and sent as the report's Title parameter.
        /// </summary>
        private string Title = "";
        private void frmRptECR_Load(object sender, System.EventArgs e)
        {
            //User Rights
            FormBgSettings.SetBg(this, "Account Statement", EAUserMgmt.GetUserRightsforPage(GV.UserRights, 86));
            // Prefixing a 14-digit year-to-second timestamp gives each run its own display name.
            rptView.LocalReport.DisplayName = ( DateTime.Now.ToString("yyyyMMddHHmmss") + " Account Statement");
            // Overrides the report resource set in the designer, so this statement report is the
            // one that renders.
            rptView.LocalReport.ReportEmbeddedResource = "FentaNia.LanvaRio.EasyAccount.Report." + "RptAccountStatement.rdlc";
            Title = "Account Statement";
            KeyPreview = true;

            // Runs before the ShowOnlyReport check, so the account list is filled in both modes.
            FillComboBoxes();

            if (GV.IsMg)
            {
                WtDecimal = "0.000";
            }
            if(ShowOnlyReport == true )
                return ;

            // The start date is cut to midnight with .Date; the end date is used exactly as
            // stored.
            dtFromDate.Value  = GV.CompanyYearStartDate.Date;
            dtToDate.Value  = GV.CompanyYearEndDate;
        }
        #region Validations

        /// <summary>
        /// Each picker must fall inside the inclusive range of the financial year start and end
        /// dates. The from-date is checked first. On the first failure the method shows a message,
        /// focuses that picker and returns false, so at most one message appears per call.
        /// </summary>
        private bool DateValidation()
        {
            if (dtFromDate.Value < GV.CompanyYearStartDate || dtFromDate.Value > GV.CompanyYearEndDate)
            {
                MessageBox.Show("Please Enter From Date Between Financial Year Start Date And Financial Year End Date", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                dtFromDate.Focus();
                return false;
            }

            if (dtToDate.Value < GV.CompanyYearStartDate || dtToDate.Value > GV.CompanyYearEndDate)
            {
                MessageBox.Show("Please Enter To Date Between Financial Year Start Date And Financial Year End Date", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                dtToDate.Focus();
                return false;
            }
            return true;
        }

        #endregion

        #region FillComboBoxes

        private void FillComboBoxes()
        {
            EAFineDeposit obj = new EAFineDeposit();
            DataTable dtCollection;

            // Replaces the account list with the rows returned for this company.
            dtCollection = (new EAAccounts()).GetAccountList(2, 0 , GV.CompanyID);
            // A copy of the table is bound, showing ACCOUNTNAME and storing ACCOUNTID as the value
            // read when printing.
            ComboUtils.FillComboBox(cmbAccountName, dtCollection.Copy(), true, "ACCOUNTNAME", "ACCOUNTID");
        }

        #endregion

        #region Form controller methods

        private void imgClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void imgMin_Click(object sender, System.EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        #endregion

         
        #region btnPrint_Click
        /// <summary>
        /// Also called by the Alt+P handler with null arguments, so the code must not depend on
        /// sender or e.
        /// </summary>
        private void btnPrint_Click(object sender, System.EventArgs e)
        {
            if (!DateValidation())
            {
                return;
            }
            try
            {
                this.Cursor = Cursors.WaitCursor;
                
                DataTable dt = new DataTable();

                // If no account is selected, SelectedValue is null and Convert.ToInt32 turns it
                // into 0, which is sent as the account id. Only the first table of the result is
                // used.
                dt = (new EAAccountDetails()).GetAccountStatementForReport(dtFromDate.Value, dtToDate.Value , Convert.ToInt32(cmbAccountName.SelectedValue), GV.CompanyID,GV.CompanyYearID).Tables[0];
                                
                // The return runs inside try, so finally still restores the cursor.
                if (dt.Rows.Count <= 0)
                {
                    MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Clearing first stops repeated prints from piling up data sources on the same
                // viewer.
                rptView.LocalReport.DataSources.Clear();
                // "DataSet1" must match the data set name inside the RDLC, or the report finds no
                // data.
                ReportDataSource rds1 = new ReportDataSource("DataSet1", dt);
                rptView.LocalReport.DataSources.Add(rds1);

                //Report Parameter;

                int Ix = 0;
                // Ix++ fills slots 0 to 21, so the array is exactly full. Adding a parameter
                // without enlarging the array throws IndexOutOfRangeException, which the catch
                // shows as a message.
                ReportParameter[] RptParam = new ReportParameter[22];
                RptParam[Ix++] = new ReportParameter("Title", Title);
                RptParam[Ix++] = new ReportParameter("CompanyName", GV.CompanyName);
                RptParam[Ix++] = new ReportParameter("Header", GV.HeaderText);
                RptParam[Ix++] = new ReportParameter("Address", GV.CompanyAddress);
                RptParam[Ix++] = new ReportParameter("GSTNo", GV.GSTIN);
                RptParam[Ix++] = new ReportParameter("GSTShowHide", GV.GST.ToString() );
                RptParam[Ix++] = new ReportParameter("PANNo", GV.PAN);
                // With state code 24 and state name X the text becomes " STATECODE:24-X", leading
                // space included.
                RptParam[Ix++] = new ReportParameter("State", " STATECODE:" + GV.StateCode + "-" + GV.StateName);
                RptParam[Ix++] = new ReportParameter("Footer1", GV.Footer1);
                RptParam[Ix++] = new ReportParameter("Footer2", GV.Footer2);
                RptParam[Ix++] = new ReportParameter("Footer3", GV.Footer3);
                RptParam[Ix++] = new ReportParameter("Footer4", GV.Footer4);
                RptParam[Ix++] = new ReportParameter("Footer5", GV.Footer5);
                RptParam[Ix++] = new ReportParameter("HeaderHeight", "1.00");
                RptParam[Ix++] = new ReportParameter("FooterHeight", "0.50");
                RptParam[Ix++] = new ReportParameter("HeaderShowHide", "True");
                RptParam[Ix++] = new ReportParameter("FooterShowHide", "True");
                RptParam[Ix++] = new ReportParameter("AmtInWord", "-");
                RptParam[Ix++] = new ReportParameter("IsDuplicate", Dupl);
                // Uses the same dd/MM/yyyy pattern the pickers display.
                RptParam[Ix++] = new ReportParameter("FromDate", dtFromDate.Value.ToString("dd/MM/yyyy"));
                RptParam[Ix++] = new ReportParameter("ToDate", dtToDate.Value.ToString("dd/MM/yyyy"));
                RptParam[Ix++] = new ReportParameter("WtDecimal", WtDecimal);
                
                // Parameters are set before RefreshReport, so the render uses this run's values.
                rptView.LocalReport.SetParameters(RptParam);

                rptView.RefreshReport();

            }
            catch (Exception ex)
            {
                // Any failure in the query or report setup ends as a message box; the cursor is
                // reset in finally.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }


        #endregion
        #region cECRFrom_KeyUp

        private void cECRFrom_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Blank or whitespace-only text skips auto-complete.
                if (((ComboBox)sender).Text.Trim() != "")
                {
                    ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }

        #endregion

        #region cECRFrom_Leave

        /// <summary>
        /// Empty text is allowed. Text that CanAutoCompleteCombo rejects raises a message and
        /// returns focus, holding the user in the combo until the text is fixed or cleared.
        /// </summary>
        private void cECRFrom_Leave(object sender, EventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                if (!ComboUtils.CanAutoCompleteCombo((ComboBox)sender))
                {
                    MessageBox.Show("Please Select from the List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ((ComboBox)sender).Focus();
                }
            }
        }

        #endregion

        #region frmRptECR_FormClosing

        private void frmRptECR_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Releases the sandbox AppDomain the local report uses when the form closes.
            rptView.LocalReport.ReleaseSandboxAppDomain();
        }

        #endregion

        #region cmb Key Ud
        private void cmbInvoiceT_Leave(object sender, EventArgs e)
        {
        }

        private void frmEARptAccDetails_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview is true, so this sees keys typed in child controls first; character 27 is
            // Escape.
            switch ((int)e.KeyChar)
            {
                case 27:
                    {
                        imgClose_Click(sender, e);
                        break;
                    }
            }
        }
        #endregion

        private void frmEARptAccDetails_KeyDown(object sender, KeyEventArgs e)
        {
            // Alt+P runs the same validation and print path as the Print button.
            if (e.Alt && e.KeyCode == Keys.P)
            {
                btnPrint_Click(null, null);
            }
        }
        #region Key Down

        private void cmbInvoiceT_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void cmbAccountName_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void cmbIncoiceFrom_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cmbAccountName.Focus();
            }
        }

        /// <summary>
        /// Enter on the account combo moves to the from-date, then the to-date, then the Print
        /// button, through the handlers below.
        /// </summary>
        private void cmbInvoiceTo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                dtFromDate.Focus();
            }
        }

        private void dtFromDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                dtToDate.Focus();
            }
        }

        private void dtToDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnPrint.Focus();
            }
        }

        #endregion

        private void dtFromDate_ValueChanged(object sender, EventArgs e)
        {

        }



        private void dtToDate_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The result is ignored; only the message and refocus done by DateValidation take effect.
        /// </summary>
        private void dtFromDate_Leave(object sender, EventArgs e)
        {
            DateValidation();
        }

        #endregion
    }
    #endregion
}
