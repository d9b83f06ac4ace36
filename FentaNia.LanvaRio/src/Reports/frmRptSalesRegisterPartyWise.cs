/*
 * Shows each customer's total sales for a date range, which can be narrowed by state and city, and
 * opens a bill-wise breakdown when a row is double-clicked. On load the form applies the page's
 * user rights, fills the state list, copies the caller's public filter fields into the controls
 * and runs the search at once. The search asks Bill.GetRegisterSummaryParty for the rows, binds
 * them to the grid and adds a "Total" row summed from the amount column. A double-click passes
 * that row's hidden state, city and customer id, with both dates, to frmRptSalesRegisterBillWise,
 * which is shown modally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using FentaNia.BOProperties;
using CrystalDecisions.CrystalReports.Engine;
using System.Drawing;
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using Newtonsoft.Json;
using WhatsApp;
using Microsoft.VisualBasic;
using Bill = FentaNia.BLL.Bill;
using CustomerMasterExte = FentaNia.BLL.CustomerMasterExte;
using UserMgmt = FentaNia.BLL.UserMgmt;

namespace FentaNia.LanvaRio.Reports
{
    public class frmRptSalesRegisterPartyWise : Form
    {
        public long LotID = 0;
        public long YearType;

        ReportDocument report = new ReportDocument();

        public string Title = "";
        /// <summary>
        /// Passed unchanged as the first argument of the register query, so callers can set it
        /// before the form loads.
        /// </summary>
        public int BillType = 25;

        /// <summary>
        /// Filled by EnableDisableButtons from the rights read in the Load handler.
        /// </summary>
        bool[] ButtonUserRights = new bool[4];
        public bool ShowOnlyReport;
        DataTable dtSaleItem = new DataTable();
        DataTable dtRegister = new DataTable();

        public bool IsShowToolbar;
        public bool IsPrintClosingBalance;

        public int ReportType = 0;
        public int NCType = 0;
        public long YearID = 0;
        /// <summary>
        /// The caller sets StateID, City, FromDate and ToDate before showing the form, and Load
        /// copies them into the filter controls, so setting them after Load does not change the
        /// first search.
        /// </summary>
        public long StateID;
        public string City = "";
        public DateTime FromDate;
        public DateTime ToDate;
        public bool OntheFly = false;

        private System.ComponentModel.IContainer components;
        private BindingSource dtECRBindingSource;
        private PictureBox imgMin;
        private PictureBox imgIcon;
        private Label lblFormCaption;
        private PictureBox imgBottomLine;
        private PictureBox imgRightLine;
        private PictureBox imgBottomRightCorner;
        private PictureBox imgBottomLeftCorner;
        private PictureBox imgLeftLine;
        private PictureBox imgClose;
        private PictureBox imgTitle;
        private Panel cmbFrom;
        private BindingSource tableBindingSource;
        private FentaNia.Report.Reports.rptPayReceipt rptPayReceipt1;
        private FentaNia.Report.Reports.rptPayReceipt rptPayReceipt2;
        private FentaNia.Report.Reports.rptPayReceipt rptPayReceipt3;
        private FentaNia.Report.Reports.rptPayReceipt rptPayReceipt4;
        private FentaNia.Report.Reports.rptPayReceipt rptPayReceipt5;
        private FentaNia.Report.Reports.rptKarigarIR rptKarigarIR1;
        private Button btnSearch;
        private DataGridView grdYear;
        private Label label3;
        private Label label2;
        private DateTimePicker dtpToDate;
        private DateTimePicker dtpFromDate;
        private ComboBox cmbState;
        private ComboBox cmbCity;
        private Label label1;
        private Label lblType;
        private DataGridViewTextBoxColumn gcSTATEID;
        private DataGridViewTextBoxColumn gcCustName;
        private DataGridViewTextBoxColumn gcCustID;
        private DataGridViewTextBoxColumn gcTotalAmount;
        private DataGridViewTextBoxColumn gcCity;

        public frmRptSalesRegisterPartyWise()
        {
            InitializeComponent();
        }

        private void FillComboBoxes()
        {
            CustomerMasterExte cus = new CustomerMasterExte();
            DataTable dtState = cus.GetState();
            // Binds a copy of the state table, with STATENAME shown and STATEID as the value that
            // the search later reads through SelectedValue.
            ComboUtils.FillComboBox(cmbState, dtState.Copy(), true, "STATENAME", "STATEID");
        }

        private void frmRptSalesRegisterMonthWise_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                FormBgSettings.SetBg(this, "Party Wise Sales Report", UserMgmt.GetUserRightsforPage(GV.UserRights, 144), GV.LanguageID);
                EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 144)));
                FillComboBoxes();

                // FillComboBoxes has to run before this step, because SelectedValue can only
                // select a state that is already in the list.
                dtpToDate.Value = ToDate;
                dtpFromDate.Value = FromDate;
                cmbState.SelectedValue = StateID;
                // When City is "Other", cmbCity is left as it is, so at load the search gets an
                // empty city string after Trim.
                if (City != "Other")
                {
                    cmbCity.Text = City;
                }
                // The search does not read its sender or args, so passing nulls runs the same
                // query as clicking Search.
                btnSearch_Click(null, null);
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// buttonEnable may hold at most four entries; a longer array throws
        /// IndexOutOfRangeException, which the Load handler's catch shows in a message box.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }

        #region "Grid Events"

        /// <summary>
        /// Adds up the amount column of the bound grid rows and appends a row named "Total" to the
        /// same table. Example: amounts of 1200.50 and 799.50 give a Total row of 2000.00.
        /// </summary>
        private void CalcuLateTotal(DataTable dt)
        {
            if (grdYear.Rows.Count > 0)
            {
                decimal TotalAmount = 0;

                for (int i = 0; i <= grdYear.Rows.Count - 1; i++)
                {
                    TotalAmount += Convert.ToDecimal(grdYear.Rows[i].Cells["gcTotalAmount"].Value);
                }
                DataRow NewRow = dt.NewRow();
                NewRow["TotalAmount"] = TotalAmount;
                NewRow["CustName"] = "Total";
                dt.Rows.Add(NewRow);
                grdYear.DataSource = dt;
                // The new total row is the last one added, so the last grid row gets the highlight
                // colour.
                grdYear.Rows[grdYear.Rows.Count - 1].DefaultCellStyle.BackColor = Color.FromArgb(210, 205, 188);
                grdYear.Refresh();
            }
        }
        #endregion

        private void frmRptSalesRegisterMonthWise_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape. KeyPreview is on, so the form gets the key before the
            // focused control does.
            if (e.KeyChar == 27)
            {
                this.Close();
            }
        }

        private void frmRptSalesRegisterMonthWise_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.Control == true) && (e.KeyCode == Keys.E))
            {
                return;
            }

            if (e.KeyCode == Keys.Return)
            {
                // Enter moves the focus to the next tab stop and wraps around at the end, instead
                // of acting on the control.
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                DataTable dt = new DataTable();
                Bill bill = new Bill();
                // If no state is selected, 0 is passed as the state id. The city is sent as
                // whatever text is typed, trimmed.
                dt = bill.GetRegisterSummaryParty(BillType, GV.CompanyID, GV.UserID, dtpFromDate.Value, dtpToDate.Value, Convert.ToInt32(cmbState.SelectedIndex >= 0 ? cmbState.SelectedValue : 0), cmbCity.Text.Trim());
                if (dt.Rows.Count == 0)
                {
                    // An empty result is still bound so that rows from the previous search are
                    // cleared; no total row is added.
                    grdYear.DataSource = dt;
                    MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else
                {

                    grdYear.DataSource = dt;
                    CalcuLateTotal(dt);
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        private void grdYear_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                frmRptSalesRegisterBillWise Bill = new frmRptSalesRegisterBillWise();
                // STATEID, City and CustID come from hidden grid columns. The Total row has none
                // of them, so double-clicking it ends in the catch block.
                Bill.StateID = Convert.ToInt64(grdYear.CurrentRow.Cells["gcSTATEID"].Value.ToString());
                Bill.City = grdYear.CurrentRow.Cells["gcCity"].Value.ToString();
                Bill.CustID = Convert.ToInt64(grdYear.CurrentRow.Cells["gcCustID"].Value.ToString());
                Bill.FromDate = dtpFromDate.Value;
                Bill.ToDate = dtpToDate.Value;
                Bill.OntheFly = true;
                // ShowDialog blocks until the breakdown form closes. A form shown modally is not
                // disposed when it closes, so it is disposed here.
                Bill.ShowDialog();
                Bill.Dispose();
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        private void grdYear_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                // The ReportDocument field belongs to this form rather than to components, so it
                // is disposed separately.
                report.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The hidden grid columns carry the keys used for the drill-down, and
        /// each DataPropertyName must match a column name returned by the register query.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRptSalesRegisterPartyWise));
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle custIdStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle totalAmountStyle = new DataGridViewCellStyle();
            this.tableBindingSource = new BindingSource(this.components);
            this.cmbFrom = new Panel();
            this.label3 = new Label();
            this.label2 = new Label();
            this.dtpToDate = new DateTimePicker();
            this.dtpFromDate = new DateTimePicker();
            this.cmbState = new ComboBox();
            this.cmbCity = new ComboBox();
            this.label1 = new Label();
            this.lblType = new Label();
            this.btnSearch = new Button();
            this.imgMin = new PictureBox();
            this.imgIcon = new PictureBox();
            this.lblFormCaption = new Label();
            this.imgBottomLine = new PictureBox();
            this.imgRightLine = new PictureBox();
            this.imgBottomRightCorner = new PictureBox();
            this.imgBottomLeftCorner = new PictureBox();
            this.imgLeftLine = new PictureBox();
            this.imgClose = new PictureBox();
            this.imgTitle = new PictureBox();
            this.dtECRBindingSource = new BindingSource(this.components);
            this.grdYear = new DataGridView();
            this.gcSTATEID = new DataGridViewTextBoxColumn();
            this.gcCustName = new DataGridViewTextBoxColumn();
            this.gcCustID = new DataGridViewTextBoxColumn();
            this.gcTotalAmount = new DataGridViewTextBoxColumn();
            this.gcCity = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.tableBindingSource)).BeginInit();
            this.cmbFrom.SuspendLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.grdYear)).BeginInit();
            this.SuspendLayout();
            // 
            // tableBindingSource
            // 
            this.tableBindingSource.DataMember = "table";
            // 
            // cmbFrom
            // 
            this.cmbFrom.Controls.Add(this.label3);
            this.cmbFrom.Controls.Add(this.label2);
            this.cmbFrom.Controls.Add(this.dtpToDate);
            this.cmbFrom.Controls.Add(this.dtpFromDate);
            this.cmbFrom.Controls.Add(this.cmbState);
            this.cmbFrom.Controls.Add(this.cmbCity);
            this.cmbFrom.Controls.Add(this.label1);
            this.cmbFrom.Controls.Add(this.lblType);
            this.cmbFrom.Controls.Add(this.btnSearch);
            this.cmbFrom.Location = new Point(5, 26);
            this.cmbFrom.Name = "cmbFrom";
            this.cmbFrom.Size = new Size(1164, 72);
            this.cmbFrom.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(9, 30);
            this.label3.Name = "label3";
            this.label3.Size = new Size(35, 13);
            this.label3.TabIndex = 322;
            this.label3.Text = "State:";
            this.label3.TextAlign = ContentAlignment.TopRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(223, 30);
            this.label2.Name = "label2";
            this.label2.Size = new Size(27, 13);
            this.label2.TabIndex = 321;
            this.label2.Text = "City:";
            this.label2.TextAlign = ContentAlignment.TopRight;
            // 
            // dtpToDate
            // 
            this.dtpToDate.Location = new Point(824, 26);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new Size(200, 20);
            this.dtpToDate.TabIndex = 320;
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.Location = new Point(517, 26);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new Size(200, 20);
            this.dtpFromDate.TabIndex = 319;
            // 
            // cmbState
            // 
            this.cmbState.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbState.FormattingEnabled = true;
            this.cmbState.Location = new Point(73, 26);
            this.cmbState.Name = "cmbState";
            this.cmbState.Size = new Size(121, 21);
            this.cmbState.TabIndex = 318;
            // 
            // cmbCity
            // 
            this.cmbCity.FormattingEnabled = true;
            this.cmbCity.Location = new Point(279, 26);
            this.cmbCity.Name = "cmbCity";
            this.cmbCity.Size = new Size(121, 21);
            this.cmbCity.TabIndex = 317;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(746, 30);
            this.label1.Name = "label1";
            this.label1.Size = new Size(49, 13);
            this.label1.TabIndex = 316;
            this.label1.Text = "To Date:";
            this.label1.TextAlign = ContentAlignment.TopRight;
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new Point(429, 30);
            this.lblType.Name = "lblType";
            this.lblType.Size = new Size(59, 13);
            this.lblType.TabIndex = 315;
            this.lblType.Text = "From Date:";
            this.lblType.TextAlign = ContentAlignment.TopRight;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new Point(1047, 24);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(107, 23);
            this.btnSearch.TabIndex = 5;
            this.btnSearch.Tag = "3";
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            // 
            // imgMin
            // 
            this.imgMin.BackgroundImageLayout = ImageLayout.Center;
            this.imgMin.Location = new Point(73, 1);
            this.imgMin.Margin = new Padding(0);
            this.imgMin.Name = "imgMin";
            this.imgMin.Size = new Size(23, 23);
            this.imgMin.TabIndex = 68;
            this.imgMin.TabStop = false;
            this.imgMin.Click += new EventHandler(this.imgMin_Click);
            // 
            // imgIcon
            // 
            this.imgIcon.Image = ((Image)(resources.GetObject("imgIcon.Image")));
            this.imgIcon.Location = new Point(0, 1);
            this.imgIcon.Margin = new Padding(0);
            this.imgIcon.Name = "imgIcon";
            this.imgIcon.Size = new Size(23, 23);
            this.imgIcon.TabIndex = 65;
            this.imgIcon.TabStop = false;
            // 
            // lblFormCaption
            // 
            this.lblFormCaption.AutoSize = true;
            this.lblFormCaption.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblFormCaption.ForeColor = Color.White;
            this.lblFormCaption.Image = ((Image)(resources.GetObject("lblFormCaption.Image")));
            this.lblFormCaption.Location = new Point(27, 5);
            this.lblFormCaption.Name = "lblFormCaption";
            this.lblFormCaption.Size = new Size(52, 16);
            this.lblFormCaption.TabIndex = 0;
            this.lblFormCaption.Text = "label8";
            this.lblFormCaption.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // imgBottomLine
            // 
            this.imgBottomLine.Location = new Point(9, 12);
            this.imgBottomLine.Margin = new Padding(0);
            this.imgBottomLine.Name = "imgBottomLine";
            this.imgBottomLine.Size = new Size(5, 5);
            this.imgBottomLine.TabIndex = 73;
            this.imgBottomLine.TabStop = false;
            // 
            // imgRightLine
            // 
            this.imgRightLine.Location = new Point(12, 2);
            this.imgRightLine.Margin = new Padding(0);
            this.imgRightLine.Name = "imgRightLine";
            this.imgRightLine.Size = new Size(5, 23);
            this.imgRightLine.TabIndex = 72;
            this.imgRightLine.TabStop = false;
            // 
            // imgBottomRightCorner
            // 
            this.imgBottomRightCorner.Location = new Point(23, 12);
            this.imgBottomRightCorner.Margin = new Padding(0);
            this.imgBottomRightCorner.Name = "imgBottomRightCorner";
            this.imgBottomRightCorner.Size = new Size(5, 5);
            this.imgBottomRightCorner.TabIndex = 71;
            this.imgBottomRightCorner.TabStop = false;
            // 
            // imgBottomLeftCorner
            // 
            this.imgBottomLeftCorner.Location = new Point(0, 12);
            this.imgBottomLeftCorner.Margin = new Padding(0);
            this.imgBottomLeftCorner.Name = "imgBottomLeftCorner";
            this.imgBottomLeftCorner.Size = new Size(5, 5);
            this.imgBottomLeftCorner.TabIndex = 70;
            this.imgBottomLeftCorner.TabStop = false;
            // 
            // imgLeftLine
            // 
            this.imgLeftLine.Location = new Point(0, 2);
            this.imgLeftLine.Margin = new Padding(0);
            this.imgLeftLine.Name = "imgLeftLine";
            this.imgLeftLine.Size = new Size(5, 23);
            this.imgLeftLine.TabIndex = 69;
            this.imgLeftLine.TabStop = false;
            // 
            // imgClose
            // 
            this.imgClose.BackgroundImageLayout = ImageLayout.Center;
            this.imgClose.Location = new Point(94, 1);
            this.imgClose.Margin = new Padding(0);
            this.imgClose.Name = "imgClose";
            this.imgClose.Size = new Size(23, 23);
            this.imgClose.TabIndex = 67;
            this.imgClose.TabStop = false;
            this.imgClose.Click += new EventHandler(this.imgClose_Click);
            // 
            // imgTitle
            // 
            this.imgTitle.BackgroundImageLayout = ImageLayout.Stretch;
            this.imgTitle.ErrorImage = ((Image)(resources.GetObject("imgTitle.ErrorImage")));
            this.imgTitle.Location = new Point(23, 1);
            this.imgTitle.Margin = new Padding(0);
            this.imgTitle.Name = "imgTitle";
            this.imgTitle.Size = new Size(335, 23);
            this.imgTitle.TabIndex = 66;
            this.imgTitle.TabStop = false;
            // 
            // dtECRBindingSource
            // 
            this.dtECRBindingSource.DataMember = "dsECR";
            // 
            // grdYear
            // 
            this.grdYear.AllowUserToAddRows = false;
            this.grdYear.AllowUserToResizeRows = false;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.grdYear.ColumnHeadersDefaultCellStyle = headerStyle;
            this.grdYear.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdYear.Columns.AddRange(new DataGridViewColumn[] {
            this.gcSTATEID,
            this.gcCustName,
            this.gcCustID,
            this.gcTotalAmount,
            this.gcCity});
            this.grdYear.Location = new Point(5, 103);
            this.grdYear.Name = "grdYear";
            this.grdYear.ReadOnly = true;
            this.grdYear.RowHeadersVisible = false;
            this.grdYear.Size = new Size(1163, 586);
            this.grdYear.TabIndex = 75;
            this.grdYear.CellContentClick += new DataGridViewCellEventHandler(this.grdYear_CellContentClick);
            this.grdYear.CellDoubleClick += new DataGridViewCellEventHandler(this.grdYear_CellDoubleClick);
            // 
            // gcSTATEID
            // 
            this.gcSTATEID.DataPropertyName = "STATEID";
            this.gcSTATEID.HeaderText = "STATEID";
            this.gcSTATEID.Name = "gcSTATEID";
            this.gcSTATEID.ReadOnly = true;
            this.gcSTATEID.Visible = false;
            // 
            // gcCustName
            // 
            this.gcCustName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.gcCustName.DataPropertyName = "CustName";
            this.gcCustName.HeaderText = "Customer Name";
            this.gcCustName.Name = "gcCustName";
            this.gcCustName.ReadOnly = true;
            // 
            // gcCustID
            // 
            this.gcCustID.DataPropertyName = "CustID";
            custIdStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.gcCustID.DefaultCellStyle = custIdStyle;
            this.gcCustID.HeaderText = "CustID";
            this.gcCustID.Name = "gcCustID";
            this.gcCustID.ReadOnly = true;
            this.gcCustID.Visible = false;
            // 
            // gcTotalAmount
            // 
            this.gcTotalAmount.DataPropertyName = "TotalAmount";
            totalAmountStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.gcTotalAmount.DefaultCellStyle = totalAmountStyle;
            this.gcTotalAmount.FillWeight = 500F;
            this.gcTotalAmount.HeaderText = "Total Amount";
            this.gcTotalAmount.Name = "gcTotalAmount";
            this.gcTotalAmount.ReadOnly = true;
            this.gcTotalAmount.Width = 600;
            // 
            // gcCity
            // 
            this.gcCity.DataPropertyName = "City";
            this.gcCity.HeaderText = "City";
            this.gcCity.Name = "gcCity";
            this.gcCity.ReadOnly = true;
            this.gcCity.Visible = false;
            // 
            // frmRptSalesRegisterPartyWise
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1171, 695);
            this.Controls.Add(this.cmbFrom);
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
            this.Controls.Add(this.grdYear);
            this.FormBorderStyle = FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmRptSalesRegisterPartyWise";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "frmRptECR";
            this.Load += new EventHandler(this.frmRptSalesRegisterMonthWise_Load);
            this.KeyDown += new KeyEventHandler(this.frmRptSalesRegisterMonthWise_KeyDown);
            this.KeyPress += new KeyPressEventHandler(this.frmRptSalesRegisterMonthWise_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.tableBindingSource)).EndInit();
            this.cmbFrom.ResumeLayout(false);
            this.cmbFrom.PerformLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.grdYear)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
