/*
 * Shows each craftsman's item stock, filtered by a process combo and a craftsman combo, and
 * renders the same rows as a Crystal report. On load the form checks the user's rights, fills both
 * combos, then runs one search so the grid is filled before the user acts. Search fetches a table
 * from the account layer into DtKarigarStock and binds it to the grid. Print reads that same
 * table, so it always reflects the last search. The grid and report viewer occupy the same area,
 * so Search hides the viewer and Print shows it.
 */
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace FentaNia.LanvaRio
{
	public class frmProcessWiseKarigarStock : Form
	{
		/// <summary>
		/// Last search result, shared by the grid binding and the report data source. Every search
		/// replaces it, and it stays null until a search returns.
		/// </summary>
		private DataTable DtKarigarStock;

		public DateTime? Fromdate;

		public DateTime? Todate;

		private decimal Cash;

		private decimal CashPayment;

		private decimal CashReceipt;

		private decimal Net;

		private decimal NetPayment;

		private decimal NetReceipt;

		private long Qty;

		private long QtyPayment;

		private long QtyReceipt;

		/// <summary>
		/// Format text passed to the report's WtDecimal formula: "0" unless GV.IsMg is set at load,
		/// then "0.000".
		/// </summary>
		private string WtDecimal = "0";

		private string Name = "";

		private string Process = "";

		/// <summary>
		/// EnableDisableButtons fills these four flags from the page rights, and the same array
		/// instance is handed to FormNavigation.EnableEditing.
		/// </summary>
		private bool[] ButtonUserRights = new bool[4];

		private SMSTemplateMaster objTemp = new SMSTemplateMaster();

		private IContainer components = null;

		private Panel pnlMain;

		private DataGridView grdIssue;

		private Button btnSearch;

		private Button btnPrint;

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

		private Label lblProcess;

		private ComboBox cmbProcess;

		private Label lblKarigarName;

		private ComboBox cmbKarigarName;

		private CrystalDecisions.Windows.Forms.CrystalReportViewer rptView;

		private DataGridViewTextBoxColumn gcItemIDI;

		private DataGridViewTextBoxColumn gcItemNameI;

		private DataGridViewTextBoxColumn gcNetI;

		private DataGridViewTextBoxColumn gcQtyI;

		public frmProcessWiseKarigarStock()
		{
			InitializeComponent();
			FormClosed += delegate { GM.ShowReport(rptView, null); };
		}

		private void frmProcessWiseKarigarStock_Load(object sender, EventArgs e)
		{
			// Reads the single character at index 118 of GV.UserRights, expands it to flags and
			// closes the form when flag 3 is false, so none of the setup below runs.
			if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(118, 1))[3])
			{
				Close();
			}
			else
			{
				FormBgSettings.SetBg(this, "Process Wise Karigar Stock Summary", UserMgmt.GetUserRightsforPage(GV.UserRights, 119), GV.LanguageID);
				// Centres the form on the primary screen's working area. For example, a 720x696
				// form on a 1920x1040 area lands at (600, 172).
				base.Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - base.Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - base.Height) / 2);
				FormNavigation.EnableEditing(this, enable: true, ButtonUserRights);
				EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 119)));
				FillComboBoxes();
				// Puts Print beside Search, with the same width and top and a 5-pixel gap,
				// overriding the designer position.
				btnPrint.Width = btnSearch.Width;
				btnPrint.Top = btnSearch.Top;
				btnPrint.Left = btnSearch.Right + 5;
				if (GV.IsMg)
				{
					WtDecimal = "0.000";
				}
				// The net column gets the WtDecimal format chosen above and the qty column a
				// whole-number format; the report gets WtDecimal as well.
				SetWtDecimals();
				// Searches once with the combos as FillComboBoxes left them, so the grid has rows
				// before any filter is picked.
				btnSearch_Click(null, null);
				cmbProcess.Focus();
				// Hidden after the search so the grid, which has the viewer's location and size,
				// is what shows.
				rptView.Visible = false;
			}
		}

		/// <summary>
		/// Copies the flags position by position, so the input must not have more than four entries
		/// or the loop throws IndexOutOfRangeException.
		/// </summary>
		private void EnableDisableButtons(bool[] buttonEnable)
		{
			for (int i = 0; i < buttonEnable.Length; i++)
			{
				ButtonUserRights[i] = buttonEnable[i];
			}
		}

		private void SetWtDecimals()
		{
			grdIssue.Columns["gcNetI"].DefaultCellStyle.Format = WtDecimal;
			grdIssue.Columns["gcQtyI"].DefaultCellStyle.Format = "0";
		}

		private void FillComboBoxes()
		{
			Customer obj = new Customer();
			DataTable KarigarList = obj.GetKarigarList(GV.CompanyID, 44, GV.UserID, "", GV.ShowCityWithAccName, 0, GV.QtyUnitInAcc, GV.ParentCompID, false);
			// Binds a copy of the craftsman table with a blank first entry, showing CustName and
			// using CustID as the selected value.
			ComboUtils.FillComboBox(cmbKarigarName, KarigarList.Copy(), blankfirst: true, "CustName", "CustID");
			ProcessMaster obj2 = new ProcessMaster();
			DataTable processListForReport = obj2.GetProcessListForReport(1, GV.CompanyID, GV.SubType);
			// The process combo likewise gets a blank first entry, with ProcName as text and
			// ProcID as value.
			ComboUtils.FillComboBox(cmbProcess, processListForReport, blankfirst: true, "ProcName", "ProcID");
		}

		private void SetLabelText()
		{
			// Chooses caption and header texts by GV.LanguageID (0, 1 or 2); any other value
			// leaves the designer texts in place.
			if (GV.LanguageID == 0)
			{
				lblFormCaption.Text = GujaratiLabel._500;
				grdIssue.Columns["gcCFDate"].HeaderText = GujaratiLabel._634;
				grdIssue.Columns["gcLastTransDate"].HeaderText = GujaratiLabel._635;
				grdIssue.Columns["gcUdharFine"].HeaderText = GujaratiLabel._636;
				grdIssue.Columns["gcJamaFine"].HeaderText = GujaratiLabel._637;
				grdIssue.Columns["gcUdharRs"].HeaderText = GujaratiLabel._638;
				grdIssue.Columns["gcJamaRs"].HeaderText = GujaratiLabel._639;
				grdIssue.Columns["gcContactNo"].HeaderText = GujaratiLabel._235;
				grdIssue.Columns["gcCity"].HeaderText = GujaratiLabel._22;
			}
			else if (GV.LanguageID == 1)
			{
				lblFormCaption.Text = EnglishLabel._500;
				grdIssue.Columns["gcCFDate"].HeaderText = EnglishLabel._634;
				grdIssue.Columns["gcLastTransDate"].HeaderText = EnglishLabel._635;
				grdIssue.Columns["gcUdharRs"].HeaderText = EnglishLabel._638;
				grdIssue.Columns["gcJamaRs"].HeaderText = EnglishLabel._639;
				grdIssue.Columns["gcContactNo"].HeaderText = EnglishLabel._235;
			}
			else if (GV.LanguageID == 2)
			{
				lblFormCaption.Text = HindiLabel._500;
				grdIssue.Columns["gcCFDate"].HeaderText = HindiLabel._634;
				grdIssue.Columns["gcLastTransDate"].HeaderText = HindiLabel._635;
				grdIssue.Columns["gcUdharFine"].HeaderText = HindiLabel._636;
				grdIssue.Columns["gcJamaFine"].HeaderText = HindiLabel._637;
				grdIssue.Columns["gcUdharRs"].HeaderText = HindiLabel._638;
				grdIssue.Columns["gcJamaRs"].HeaderText = HindiLabel._639;
				grdIssue.Columns["gcContactNo"].HeaderText = HindiLabel._235;
			}
		}

		private void imgMin_Click(object sender, EventArgs e)
		{
			base.WindowState = FormWindowState.Minimized;
		}

		private void imgClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void btnExit_Click(object sender, EventArgs e)
		{
			try
			{
				base.Cursor = Cursors.WaitCursor;
				imgClose_Click(sender, e);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
			}
			finally
			{
				base.Cursor = Cursors.Arrow;
			}
		}

		private void frmProcessWiseKarigarStock_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview is on, so these keys work whichever control has focus: Ctrl+P prints and
			// Ctrl+E exports the viewer's current report, Enter moves to the next tab stop with
			// wraparound, and Escape closes the form.
			if (e.Control && e.KeyCode == Keys.P)
			{
				rptView.PrintReport();
			}
			if (e.Control && e.KeyCode == Keys.E)
			{
				rptView.ExportReport();
			}
			if (e.KeyCode == Keys.Return)
			{
				SelectNextControl(ActiveControl, forward: true, tabStopOnly: true, nested: true, wrap: true);
			}
			if (e.KeyCode == Keys.Escape)
			{
				btnExit_Click(sender, e);
			}
		}

		private void cmbName_KeyUp(object sender, KeyEventArgs e)
		{
			// Autocompletes only when the combo has text, so an emptied box is left alone.
			if (((ComboBox)sender).Text != "")
			{
				ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
			}
		}

		private void btnPrint_Click(object sender, EventArgs e)
		{
			FentaNia.Report.Reports.rptKarigarStockSummary rptKarigarStockSummary = null;
			try
			{
				base.Cursor = Cursors.WaitCursor;
				rptView.Visible = true;
				// Name and Process come from the current combo text, while the rows come from the
				// last search; changing a combo without searching gives headers that differ from
				// the data.
				Name = cmbKarigarName.Text.Trim();
				Process = cmbProcess.Text.Trim();
				if (DtKarigarStock.Rows.Count <= 0)
				{
					// An empty result only shows this message, and the viewer has already been
					// made visible above.
					MessageBox.Show("NoRecord", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
				else
				{
					rptKarigarStockSummary = new FentaNia.Report.Reports.rptKarigarStockSummary();
					rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
					// Formula texts are Crystal string literals, so each value is wrapped in
					// single quotes. Name and Process double any embedded quote, so O'Neil becomes
					// 'O''Neil'.
					rptKarigarStockSummary.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text.Replace("'", "''") + "'";
					rptKarigarStockSummary.DataDefinition.FormulaFields["Header"].Text = "''";
					rptKarigarStockSummary.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
					rptKarigarStockSummary.DataDefinition.FormulaFields["Name"].Text = "'" + Name.Replace("'", "''") + "'";
					rptKarigarStockSummary.DataDefinition.FormulaFields["Process"].Text = "'" + Process.Replace("'", "''") + "'";
					rptKarigarStockSummary.SetDataSource(DtKarigarStock);
					GM.ShowReport(rptView, rptKarigarStockSummary);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
			}
			finally
			{
				base.Cursor = Cursors.Arrow;
			}
		}

		private void btnSearch_Click(object sender, EventArgs e)
		{
			try
			{
				rptView.Visible = false;
				base.Cursor = Cursors.WaitCursor;
				AccountMaster accountMaster = new AccountMaster();
				// A combo with SelectedIndex below 0 is sent as 0. Otherwise SelectedValue is
				// converted to long for the craftsman and int for the process, passed together
				// with GV.SubType.
				DtKarigarStock = accountMaster.GetProcessWiseKarigarStockSummary(Convert.ToInt64((cmbKarigarName.SelectedIndex < 0) ? 0 : cmbKarigarName.SelectedValue), Convert.ToInt32((cmbProcess.SelectedIndex < 0) ? 0 : cmbProcess.SelectedValue), GV.SubType);
				// Rebinding replaces all rows; the designer columns map by DataPropertyName to
				// ItemID, ItemName, Net and Qty, and ItemID is hidden.
				grdIssue.DataSource = DtKarigarStock;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
			}
			finally
			{
				base.Cursor = Cursors.Arrow;
			}
		}

		private void cmbProcess_Leave(object sender, EventArgs e)
		{
		}

		private void cmbProcess_KeyUp(object sender, KeyEventArgs e)
		{
			if (((ComboBox)sender).Text != "")
			{
				ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
			}
		}

		private void cmbKarigarName_KeyUp(object sender, KeyEventArgs e)
		{
			if (((ComboBox)sender).Text != "")
			{
				ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: the grid and report viewer share location (14, 53) and size 676x559
		/// inside pnlMain. The borderless form draws its own title bar from picture boxes, and
		/// KeyPreview routes keys to the form's KeyDown first.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FentaNia.LanvaRio.frmProcessWiseKarigarStock));
			this.pnlMain = new System.Windows.Forms.Panel();
			this.rptView = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
			this.lblProcess = new System.Windows.Forms.Label();
			this.cmbProcess = new System.Windows.Forms.ComboBox();
			this.lblKarigarName = new System.Windows.Forms.Label();
			this.cmbKarigarName = new System.Windows.Forms.ComboBox();
			this.btnSearch = new System.Windows.Forms.Button();
			this.btnPrint = new System.Windows.Forms.Button();
			this.grdIssue = new System.Windows.Forms.DataGridView();
			this.gcItemIDI = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.gcItemNameI = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.gcNetI = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.gcQtyI = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
			this.pnlMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdIssue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgMin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgIcon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgClose)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgTitle)).BeginInit();
			base.SuspendLayout();
			this.pnlMain.Controls.Add(this.rptView);
			this.pnlMain.Controls.Add(this.lblProcess);
			this.pnlMain.Controls.Add(this.cmbProcess);
			this.pnlMain.Controls.Add(this.lblKarigarName);
			this.pnlMain.Controls.Add(this.cmbKarigarName);
			this.pnlMain.Controls.Add(this.btnSearch);
			this.pnlMain.Controls.Add(this.btnPrint);
			this.pnlMain.Controls.Add(this.grdIssue);
			this.pnlMain.Location = new System.Drawing.Point(8, 29);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(700, 656);
			this.pnlMain.TabIndex = 0;
			this.rptView.ActiveViewIndex = -1;
			this.rptView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.rptView.Cursor = System.Windows.Forms.Cursors.Default;
			this.rptView.Location = new System.Drawing.Point(14, 53);
			this.rptView.Name = "rptView";
			this.rptView.Size = new System.Drawing.Size(676, 559);
			this.rptView.TabIndex = 231;
			this.rptView.Visible = false;
			this.lblProcess.AutoSize = true;
			this.lblProcess.Location = new System.Drawing.Point(17, 14);
			this.lblProcess.Name = "lblProcess";
			this.lblProcess.Size = new System.Drawing.Size(45, 13);
			this.lblProcess.TabIndex = 230;
			this.lblProcess.Text = "Process";
			this.cmbProcess.DropDownWidth = 150;
			this.cmbProcess.FormattingEnabled = true;
			this.cmbProcess.Location = new System.Drawing.Point(81, 13);
			this.cmbProcess.Name = "cmbProcess";
			this.cmbProcess.Size = new System.Drawing.Size(81, 21);
			this.cmbProcess.TabIndex = 1;
			this.cmbProcess.KeyUp += new System.Windows.Forms.KeyEventHandler(cmbProcess_KeyUp);
			this.cmbProcess.Leave += new System.EventHandler(cmbProcess_Leave);
			this.lblKarigarName.AutoSize = true;
			this.lblKarigarName.Location = new System.Drawing.Point(173, 14);
			this.lblKarigarName.Name = "lblKarigarName";
			this.lblKarigarName.Size = new System.Drawing.Size(35, 13);
			this.lblKarigarName.TabIndex = 229;
			this.lblKarigarName.Text = "Name";
			this.cmbKarigarName.FormattingEnabled = true;
			this.cmbKarigarName.Location = new System.Drawing.Point(221, 13);
			this.cmbKarigarName.Name = "cmbKarigarName";
			this.cmbKarigarName.Size = new System.Drawing.Size(235, 21);
			this.cmbKarigarName.TabIndex = 2;
			this.cmbKarigarName.KeyUp += new System.Windows.Forms.KeyEventHandler(cmbKarigarName_KeyUp);
			this.btnSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.btnSearch.Location = new System.Drawing.Point(469, 13);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(107, 23);
			this.btnSearch.TabIndex = 3;
			this.btnSearch.Tag = "";
			this.btnSearch.Text = "&Search";
			this.btnSearch.UseVisualStyleBackColor = true;
			this.btnSearch.Click += new System.EventHandler(btnSearch_Click);
			this.btnPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.btnPrint.Location = new System.Drawing.Point(580, 13);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(107, 23);
			this.btnPrint.TabIndex = 4;
			this.btnPrint.Tag = "";
			this.btnPrint.Text = "&Print";
			this.btnPrint.UseVisualStyleBackColor = true;
			this.btnPrint.Click += new System.EventHandler(btnPrint_Click);
			this.grdIssue.AllowUserToAddRows = false;
			this.grdIssue.AllowUserToDeleteRows = false;
			this.grdIssue.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grdIssue.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
			this.grdIssue.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.grdIssue.Columns.AddRange(this.gcItemIDI, this.gcItemNameI, this.gcNetI, this.gcQtyI);
			this.grdIssue.Location = new System.Drawing.Point(14, 53);
			this.grdIssue.Name = "grdIssue";
			this.grdIssue.RowHeadersVisible = false;
			this.grdIssue.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grdIssue.Size = new System.Drawing.Size(676, 559);
			this.grdIssue.TabIndex = 139;
			this.grdIssue.TabStop = false;
			this.gcItemIDI.DataPropertyName = "ItemID";
			this.gcItemIDI.HeaderText = "ItemID";
			this.gcItemIDI.Name = "gcItemIDI";
			this.gcItemIDI.Visible = false;
			this.gcItemNameI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.gcItemNameI.DataPropertyName = "ItemName";
			this.gcItemNameI.HeaderText = "Item Name";
			this.gcItemNameI.Name = "gcItemNameI";
			this.gcItemNameI.ReadOnly = true;
			this.gcNetI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.gcNetI.DataPropertyName = "Net";
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.gcNetI.DefaultCellStyle = dataGridViewCellStyle2;
			this.gcNetI.HeaderText = "Net";
			this.gcNetI.Name = "gcNetI";
			this.gcNetI.ReadOnly = true;
			this.gcQtyI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.gcQtyI.DataPropertyName = "Qty";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.gcQtyI.DefaultCellStyle = dataGridViewCellStyle3;
			this.gcQtyI.HeaderText = "Qty";
			this.gcQtyI.Name = "gcQtyI";
			this.gcQtyI.ReadOnly = true;
			this.imgMin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.imgMin.Location = new System.Drawing.Point(79, 2);
			this.imgMin.Margin = new System.Windows.Forms.Padding(0);
			this.imgMin.Name = "imgMin";
			this.imgMin.Size = new System.Drawing.Size(23, 23);
			this.imgMin.TabIndex = 47;
			this.imgMin.TabStop = false;
			this.imgMin.Click += new System.EventHandler(imgMin_Click);
			this.imgIcon.Image = FentaNia.LanvaRio.Properties.Resources.Icon;
			this.imgIcon.Location = new System.Drawing.Point(6, 2);
			this.imgIcon.Margin = new System.Windows.Forms.Padding(0);
			this.imgIcon.Name = "imgIcon";
			this.imgIcon.Size = new System.Drawing.Size(23, 23);
			this.imgIcon.TabIndex = 44;
			this.imgIcon.TabStop = false;
			this.lblFormCaption.AutoSize = true;
			this.lblFormCaption.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblFormCaption.ForeColor = System.Drawing.Color.White;
			this.lblFormCaption.Image = FentaNia.LanvaRio.Properties.Resources.TitleBar;
			this.lblFormCaption.Location = new System.Drawing.Point(33, 6);
			this.lblFormCaption.Name = "lblFormCaption";
			this.lblFormCaption.Size = new System.Drawing.Size(52, 16);
			this.lblFormCaption.TabIndex = 53;
			this.lblFormCaption.Text = "label8";
			this.lblFormCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.imgBottomLine.Location = new System.Drawing.Point(15, 13);
			this.imgBottomLine.Margin = new System.Windows.Forms.Padding(0);
			this.imgBottomLine.Name = "imgBottomLine";
			this.imgBottomLine.Size = new System.Drawing.Size(5, 5);
			this.imgBottomLine.TabIndex = 52;
			this.imgBottomLine.TabStop = false;
			this.imgRightLine.Location = new System.Drawing.Point(18, 3);
			this.imgRightLine.Margin = new System.Windows.Forms.Padding(0);
			this.imgRightLine.Name = "imgRightLine";
			this.imgRightLine.Size = new System.Drawing.Size(5, 23);
			this.imgRightLine.TabIndex = 51;
			this.imgRightLine.TabStop = false;
			this.imgBottomRightCorner.Location = new System.Drawing.Point(29, 13);
			this.imgBottomRightCorner.Margin = new System.Windows.Forms.Padding(0);
			this.imgBottomRightCorner.Name = "imgBottomRightCorner";
			this.imgBottomRightCorner.Size = new System.Drawing.Size(5, 5);
			this.imgBottomRightCorner.TabIndex = 50;
			this.imgBottomRightCorner.TabStop = false;
			this.imgBottomLeftCorner.Location = new System.Drawing.Point(6, 13);
			this.imgBottomLeftCorner.Margin = new System.Windows.Forms.Padding(0);
			this.imgBottomLeftCorner.Name = "imgBottomLeftCorner";
			this.imgBottomLeftCorner.Size = new System.Drawing.Size(5, 5);
			this.imgBottomLeftCorner.TabIndex = 49;
			this.imgBottomLeftCorner.TabStop = false;
			this.imgLeftLine.Location = new System.Drawing.Point(6, 3);
			this.imgLeftLine.Margin = new System.Windows.Forms.Padding(0);
			this.imgLeftLine.Name = "imgLeftLine";
			this.imgLeftLine.Size = new System.Drawing.Size(5, 23);
			this.imgLeftLine.TabIndex = 48;
			this.imgLeftLine.TabStop = false;
			this.imgClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.imgClose.Location = new System.Drawing.Point(100, 2);
			this.imgClose.Margin = new System.Windows.Forms.Padding(0);
			this.imgClose.Name = "imgClose";
			this.imgClose.Size = new System.Drawing.Size(23, 23);
			this.imgClose.TabIndex = 46;
			this.imgClose.TabStop = false;
			this.imgClose.Click += new System.EventHandler(imgClose_Click);
			this.imgTitle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.imgTitle.ErrorImage = (System.Drawing.Image)resources.GetObject("imgTitle.ErrorImage");
			this.imgTitle.Location = new System.Drawing.Point(29, 2);
			this.imgTitle.Margin = new System.Windows.Forms.Padding(0);
			this.imgTitle.Name = "imgTitle";
			this.imgTitle.Size = new System.Drawing.Size(335, 23);
			this.imgTitle.TabIndex = 45;
			this.imgTitle.TabStop = false;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(720, 696);
			base.Controls.Add(this.imgMin);
			base.Controls.Add(this.imgIcon);
			base.Controls.Add(this.lblFormCaption);
			base.Controls.Add(this.imgBottomLine);
			base.Controls.Add(this.imgRightLine);
			base.Controls.Add(this.imgBottomRightCorner);
			base.Controls.Add(this.imgBottomLeftCorner);
			base.Controls.Add(this.imgLeftLine);
			base.Controls.Add(this.imgClose);
			base.Controls.Add(this.imgTitle);
			base.Controls.Add(this.pnlMain);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			base.KeyPreview = true;
			base.MaximizeBox = false;
			base.Name = "frmProcessWiseKarigarStock";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Login";
			base.Load += new System.EventHandler(frmProcessWiseKarigarStock_Load);
			base.KeyDown += new System.Windows.Forms.KeyEventHandler(frmProcessWiseKarigarStock_KeyDown);
			this.pnlMain.ResumeLayout(false);
			this.pnlMain.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdIssue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgMin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgIcon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgClose)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgTitle)).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
