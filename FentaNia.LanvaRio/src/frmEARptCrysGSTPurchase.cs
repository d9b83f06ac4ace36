/*
 * Shows a GST purchase report in a Crystal Reports viewer inside a borderless WinForms window. On
 * load it sets the caption and label strings from GV.LanguageID and IsType, fills the party and
 * purchase-number combo boxes, and lays out the panels. If the caller set IsPrint before showing
 * the form, it then selects InvoiceID, widens the dates to the company year, hides the filter
 * strip and renders at once. Otherwise the Search button validates both dates against the
 * financial year and calls PrintReport. PrintReport fetches two tables, merges them into the typed
 * DsGSTPurchase, fills report formula fields from global settings and hands the report to the
 * viewer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FentaNia.BLL.EasyAccount;
using FentaNia.BLL;
using FentaNiaLib.Utilities;

namespace FentaNia.LanvaRio
{
	public class frmEARptCrysGSTPurchase : Form
	{
		/// <summary>
		/// Set by the caller before showing the form. When true, Load renders straight away without
		/// date validation, and an empty result closes the form. imgClose_Click resets it to false.
		/// </summary>
		public bool IsPrint;

		public long CustID;

		/// <summary>
		/// Used in two places: it is the purchase selected in print mode, and PrintReport falls
		/// back to it whenever the purchase combo has no selection.
		/// </summary>
		public long InvoiceID;

		/// <summary>
		/// Sent unchanged to the report's ReportType formula as a quoted string literal.
		/// </summary>
		public string ReportType = "Original";

		public string ReportFormat = "";

		public string Title = "";

		/// <summary>
		/// Copied from GV.PrintHeaderOnInvoice on load and passed to the report as the text 'True'
		/// or 'False'. The footer flag below works the same way.
		/// </summary>
		private bool HeaderShowHide;

		private bool FooterShowHide;

		/// <summary>
		/// Customer list loaded by FillComboBoxes. The combo is bound to a Copy, so this table and
		/// the combo's data source are separate objects.
		/// </summary>
		private DataTable dtName;

		public bool IsParcelPrint;

		public bool IsEnvelopPrint;

		public int PRType;

		public int InvoiceType;

		/// <summary>
		/// Numeric format string for weights sent to the report. It stays "0" unless GV.IsMg is
		/// set, in which case it becomes "0.000".
		/// </summary>
		public string WtDecimal = "0";

		private string Fine;

		private string Gross;

		private string Touch;

		private string Wastage;

		private string TotalRs;

		/// <summary>
		/// Set only by SetLabelText and shown by PrintReport when the query returns no rows. It
		/// stays null if GV.LanguageID is not 0, 1 or 2.
		/// </summary>
		private string NoRecordFoundMsg;

		/// <summary>
		/// Hides the inherited Control.Name, so the this.Name assignment in InitializeComponent
		/// sets this field. SetLabelText later replaces it with a localized label. Code that holds
		/// the form as a Control or Form reaches the inherited property instead.
		/// </summary>
		public string Name;

		private string Rate;

		private string ClosingBalance;

		private string Date;

		private string No;

		private string Item;

		private string LessWt;

		private string NetWt;

		private string Cost;

		private string Labor;

		private string Per;

		private string PcPair;

		private string ReceiveFine;

		private string BalanceFine;

		private string AmountToReceive;

		private string ReturnRs;

		private string BalanceRs;

		private string Rs;

		private string OpeningBalance;

		private string TotalWeight;

		private string Total;

		private string OpeningFine;

		private string OpeningAmount;

		/// <summary>
		/// Picks the caption label in SetLabelText: 12 and 4 each have their own label, and any
		/// other value uses a third.
		/// </summary>
		public short IsType;

		private IContainer components;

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

		private DataGridViewImageColumn dataGridViewImageColumn1;

		private Panel pnlMain;

		private CrystalDecisions.Windows.Forms.CrystalReportViewer rptView;

		private Panel pnlDetail;

		private FentaNia.CollapsiblePanel.CollapsiblePanel pnlSearch;

		private ComboBox cStatusSearch;

		private Label label18;

		private ComboBox cmbCompanySearch;

		private DataGridView grdSearch;

		private DataGridViewTextBoxColumn gcUserID;

		private DataGridViewImageColumn gcEdit;

		private DataGridViewImageColumn gcIsActive;

		private DataGridViewTextBoxColumn gcResourceName;

		private DataGridViewTextBoxColumn gcMobileNo;

		private DataGridViewTextBoxColumn gcPhone;

		private DataGridViewTextBoxColumn gcCompName;

		private DataGridViewTextBoxColumn gcSubDate;

		private DataGridViewTextBoxColumn gcSubEndDate;

		private Button button1;

		private Label lVehNoSearch;

		private Button btnSearch;

		private DateTimePicker dtpToDate;

		private Label label1;

		private Label lblDepRecNoSearch;

		private DateTimePicker dtpFromDate;

		private ComboBox cmbInvoiceNoSearch;

		private ComboBox cmbNameSearch;

		private Label lblFromDateSearch;

		private Label lblNameSearch;

		public frmEARptCrysGSTPurchase()
		{
			InitializeComponent();
			// When the form closes, GM.ShowReport is called with a null report for rptView, the
			// counterpart of the call at the end of PrintReport.
			FormClosed += delegate { GM.ShowReport(rptView, null); };
		}

		private void imgMin_Click(object sender, EventArgs e)
		{
			base.WindowState = FormWindowState.Minimized;
		}

		private void imgClose_Click(object sender, EventArgs e)
		{
			// Shared exit path, also reached from the Escape key and from PrintReport when print
			// mode finds no rows. Clearing IsPrint first lets a caller that reads it after closing
			// see false.
			IsPrint = false;
			Close();
		}

		private void SetLabelText()
		{
			// Each supported language reads the same label indexes from its own label class. For
			// any other LanguageID nothing is assigned, so the caption keeps its designer text and
			// the strings stay null.
			if (GV.LanguageID == 0)
			{
				if (IsType == 12)
				{
					lblFormCaption.Text = GujaratiLabel._361;
				}
				else if (IsType == 4)
				{
					lblFormCaption.Text = GujaratiLabel._253;
				}
				else
				{
					lblFormCaption.Text = GujaratiLabel._337;
				}
				NoRecordFoundMsg = GujaratiLabel._134;
				Gross = GujaratiLabel._52;
				Touch = GujaratiLabel._53;
				Wastage = GujaratiLabel._397;
				Fine = GujaratiLabel._48;
				No = GujaratiLabel._45;
				Name = GujaratiLabel._19;
				Date = GujaratiLabel._46;
				ClosingBalance = GujaratiLabel._147;
				Rate = GujaratiLabel._56;
				Item = GujaratiLabel._12;
				LessWt = GujaratiLabel._258;
				NetWt = GujaratiLabel._259;
				Cost = GujaratiLabel._55;
				Labor = GujaratiLabel._260;
				Per = GujaratiLabel._276;
				LessWt = GujaratiLabel._258;
				TotalRs = GujaratiLabel._261;
				PcPair = GujaratiLabel._257;
				ReceiveFine = GujaratiLabel._268;
				BalanceFine = GujaratiLabel._279;
				AmountToReceive = GujaratiLabel._269;
				ReturnRs = GujaratiLabel._271;
				BalanceRs = GujaratiLabel._272;
				Rs = GujaratiLabel._131;
				OpeningBalance = GujaratiLabel._146;
				TotalWeight = GujaratiLabel._59;
				Total = GujaratiLabel._122;
				OpeningFine = GujaratiLabel._24;
				OpeningAmount = GujaratiLabel._25;
			}
			else if (GV.LanguageID == 1)
			{
				if (IsType == 12)
				{
					lblFormCaption.Text = EnglishLabel._361;
				}
				else if (IsType == 4)
				{
					lblFormCaption.Text = EnglishLabel._253;
				}
				else
				{
					lblFormCaption.Text = EnglishLabel._337;
				}
				NoRecordFoundMsg = EnglishLabel._134;
				Gross = EnglishLabel._52;
				Touch = EnglishLabel._53;
				Wastage = EnglishLabel._397;
				Fine = EnglishLabel._48;
				No = EnglishLabel._45;
				Name = EnglishLabel._19;
				Date = EnglishLabel._46;
				ClosingBalance = EnglishLabel._147;
				Rate = EnglishLabel._56;
				Item = EnglishLabel._12;
				LessWt = EnglishLabel._258;
				NetWt = EnglishLabel._259;
				Cost = EnglishLabel._55;
				Labor = EnglishLabel._260;
				Per = EnglishLabel._276;
				LessWt = EnglishLabel._258;
				TotalRs = EnglishLabel._261;
				PcPair = EnglishLabel._257;
				ReceiveFine = EnglishLabel._268;
				BalanceFine = EnglishLabel._279;
				AmountToReceive = EnglishLabel._269;
				ReturnRs = EnglishLabel._271;
				BalanceRs = EnglishLabel._272;
				Rs = EnglishLabel._131;
				OpeningBalance = EnglishLabel._146;
				TotalWeight = EnglishLabel._59;
				Total = EnglishLabel._122;
				OpeningFine = EnglishLabel._24;
				OpeningAmount = EnglishLabel._25;
			}
			else if (GV.LanguageID == 2)
			{
				if (IsType == 12)
				{
					lblFormCaption.Text = HindiLabel._361;
				}
				else if (IsType == 4)
				{
					lblFormCaption.Text = HindiLabel._253;
				}
				else
				{
					lblFormCaption.Text = HindiLabel._337;
				}
				NoRecordFoundMsg = HindiLabel._134;
				Gross = HindiLabel._52;
				Touch = HindiLabel._53;
				Wastage = HindiLabel._397;
				Fine = HindiLabel._48;
				No = HindiLabel._45;
				Name = HindiLabel._19;
				Date = HindiLabel._46;
				ClosingBalance = HindiLabel._147;
				Rate = HindiLabel._56;
				Item = HindiLabel._12;
				LessWt = HindiLabel._258;
				NetWt = HindiLabel._259;
				Cost = HindiLabel._55;
				Labor = HindiLabel._260;
				Per = HindiLabel._276;
				LessWt = HindiLabel._258;
				TotalRs = HindiLabel._261;
				PcPair = HindiLabel._257;
				ReceiveFine = HindiLabel._268;
				BalanceFine = HindiLabel._279;
				AmountToReceive = HindiLabel._269;
				ReturnRs = HindiLabel._271;
				BalanceRs = HindiLabel._272;
				Rs = HindiLabel._131;
				OpeningBalance = HindiLabel._146;
				TotalWeight = HindiLabel._59;
				Total = HindiLabel._122;
				OpeningFine = HindiLabel._24;
				OpeningAmount = HindiLabel._25;
			}
		}

		private void frmEARptCrysGSTPurchaseMgmt_Load(object sender, EventArgs e)
		{
			try
			{
				// SetLabelText must run before PrintReport, because PrintReport uses
				// lblFormCaption.Text for the report title and NoRecordFoundMsg for the empty
				// case.
				Cursor = Cursors.WaitCursor;
				SetLabelText();
				// Clearing runs before FillComboBoxes, so the combos are populated after any
				// reset.
				FormNavigation.ClearControls(pnlMain.Controls);
				FormBgSettings.SetBg(this, "Expenses Voucher", EAUserMgmt.GetUserRightsforPage(GV.UserRights, 142), GV.LanguageID);
				// The yyyyMMddHHmmss pattern gives a 14-digit local timestamp that prefixes the
				// fixed title text.
				Title = DateTime.Now.ToString("yyyyMMddHHmmss") + " Expenses Voucher";
				ReportFormat = GV.BillFormatDuplicate;
				HeaderShowHide = GV.PrintHeaderOnInvoice;
				FooterShowHide = GV.PrintFooterOnInvoice;
				FillComboBoxes();
				if (GV.IsMg)
				{
					WtDecimal = "0.000";
				}
				// Fixed layout: the form is 840 wide and pnlMain is 800 wide, placed 20 px below
				// the title image and made 30 px taller.
				base.Width = 840;
				pnlMain.Top = imgTitle.Bottom + 20;
				pnlMain.Height += 30;
				pnlMain.Width = 800;
				rptView.Top = pnlMain.Top + 20;
				// Print mode skips DateValidation. The from date is the start of the company year
				// truncated to midnight, the to date is the year end as stored, and the viewer
				// takes over the hidden filter strip's space.
				if (IsPrint)
				{
					rptView.Location = new Point(4, 45);
					cmbInvoiceNoSearch.SelectedValue = InvoiceID;
					dtpFromDate.Value = GV.CompanyYearStartDate.Date;
					dtpToDate.Value = GV.CompanyYearEndDate;
					pnlDetail.Visible = false;
					rptView.Top = pnlDetail.Top;
					rptView.Height += pnlDetail.Height;
					PrintReport();
				}
			}
			catch (Exception ex)
			{
				// Any failure during load, including one from PrintReport in print mode, is
				// reported in a message box and the form stays open.
				MessageBox.Show(ex.Message, GV.MsgTitle);
			}
			finally
			{
				Cursor = Cursors.Arrow;
			}
		}

		private bool DateValidation()
		{
			// Both checks are inclusive and compare the picker's full DateTime, time of day
			// included, with the company year bounds. The first out-of-range picker gets focus and
			// the method returns false.
			if (dtpFromDate.Value < GV.CompanyYearStartDate || dtpFromDate.Value > GV.CompanyYearEndDate)
			{
				MessageBox.Show("Please Enter From Date Between Financial Year Start Date And Financial Year End Date", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				dtpFromDate.Focus();
				return false;
			}
			if (dtpToDate.Value < GV.CompanyYearStartDate || dtpToDate.Value > GV.CompanyYearEndDate)
			{
				MessageBox.Show("Please Enter To Date Between Financial Year Start Date And Financial Year End Date", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				dtpToDate.Focus();
				return false;
			}
			return true;
		}

		private void FillComboBoxes()
		{
			// Party combo shows ACCOUNTNAME with ACCOUNTID as its value. Purchase combo shows
			// PurchaseNo with PurchaseID as its value, listed for the current company and year.
			dtName = EAGM.GetCustomerList("33");
			ComboUtils.FillComboBox(cmbNameSearch, dtName.Copy(), true, "ACCOUNTNAME", "ACCOUNTID");
			ComboUtils.FillComboBox(cmbInvoiceNoSearch, new EAGSTPurchase().GetEAGSTPurchaseList(0, GV.CompanyID, GV.CompanyYearID), true, "PurchaseNo", "PurchaseID");
		}

		private void PrintReport()
		{
			DataSet dataSet = new DataSet();
			IsParcelPrint = false;
			IsEnvelopPrint = false;
			EAInvoice eAInvoice = new EAInvoice();
			// With no party selected (SelectedIndex -1) the party ID is 0. With no purchase
			// selected the ID falls back to InvoiceID; for example, an index of -1 with InvoiceID
			// 57 queries purchase 57. Both dates are cut to midnight.
			dataSet = new EAGSTPurchase().GetEAGSTPurchaseForReport(Convert.ToInt32((cmbNameSearch.SelectedIndex >= 0) ? cmbNameSearch.SelectedValue : 0), Convert.ToInt64((cmbInvoiceNoSearch.SelectedIndex >= 0) ? cmbInvoiceNoSearch.SelectedValue : InvoiceID), dtpFromDate.Value.Date, dtpToDate.Value.Date, GV.CompanyID, GV.CompanyYearID);
			// Table 0 holds the purchase rows and table 1 the tax details. On no rows the message
			// is shown, and in print mode the form closes so no blank viewer remains.
			if (dataSet.Tables[0].Rows.Count <= 0)
			{
				MessageBox.Show(NoRecordFoundMsg, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				if (IsPrint)
				{
					imgClose_Click(null, null);
				}
				return;
			}
			// The report reads the company address per row, so every row of table 0 gets the same
			// GV.CompanyAddress value before the merge.
			dataSet.Tables[0].Columns.Add("CompanyAddress", typeof(string));
			for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
			{
				dataSet.Tables[0].Rows[i]["CompanyAddress"] = GV.CompanyAddress;
			}
			DsGSTPurchase dsGSTPurchase = new DsGSTPurchase();
			// Merge with preserveChanges false copies the rows into the typed tables. Columns
			// missing from the typed schema are added, as DataTable.Merge does by default.
			dsGSTPurchase.tblGSTPurchaseForReport.Merge(dataSet.Tables[0], false);
			dsGSTPurchase.tblTaxDetails.Merge(dataSet.Tables[1], false);
			// The amount in words is taken from the Amount of the first row only.
			string text = new EACommonFunctions().Amt2Wrds(Convert.ToDecimal(dataSet.Tables[0].Rows[0]["Amount"]));
			rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
			crptGSTPurchase crptGSTPurchase = new crptGSTPurchase();
			// Formula text must be a Crystal string literal: values are wrapped in single quotes
			// and embedded quotes are doubled, so O'Neil becomes 'O''Neil'. Booleans become 'True'
			// or 'False', and numbers use their ToString form.
			crptGSTPurchase.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text.Replace("'", "''") + "'";
			crptGSTPurchase.DataDefinition.FormulaFields["CompanyName"].Text = "'" + ("" + GV.CompanyName).Replace("'", "''") + "'";
			crptGSTPurchase.DataDefinition.FormulaFields["Header"].Text = "'" + GV.HeaderText.Replace("'", "''") + "'";
			crptGSTPurchase.DataDefinition.FormulaFields["Address"].Text = "'" + GV.CompanyAddress.Replace("'", "''") + "'";
			crptGSTPurchase.DataDefinition.FormulaFields["GSTNo"].Text = "'" + GV.GSTIN + "'";
			crptGSTPurchase.DataDefinition.FormulaFields["GSTShowHide"].Text = "'" + GV.GST + "'";
			crptGSTPurchase.DataDefinition.FormulaFields["PANNo"].Text = "'" + GV.PAN + "'";
			// Produces a literal such as ' STATECODE:5-X' for state code 5 and state name X.
			crptGSTPurchase.DataDefinition.FormulaFields["State"].Text = "' STATECODE:" + GV.StateCode + "-" + GV.StateName + "'";
			crptGSTPurchase.DataDefinition.FormulaFields["Footer1"].Text = "'" + GV.Footer1.Replace("'", "''") + "'";
			crptGSTPurchase.DataDefinition.FormulaFields["Footer2"].Text = "'" + GV.Footer2.Replace("'", "''") + "'";
			crptGSTPurchase.DataDefinition.FormulaFields["Footer3"].Text = "'" + GV.Footer3.Replace("'", "''") + "'";
			crptGSTPurchase.DataDefinition.FormulaFields["Footer4"].Text = "'" + GV.Footer4.Replace("'", "''") + "'";
			crptGSTPurchase.DataDefinition.FormulaFields["Footer5"].Text = "'" + GV.Footer5.Replace("'", "''") + "'";
			crptGSTPurchase.DataDefinition.FormulaFields["HeaderHeight"].Text = "'" + GV.HeaderHeightInInvoice + "'";
			crptGSTPurchase.DataDefinition.FormulaFields["FooterHeight"].Text = "'" + GV.FooterHeightInInvoice + "'";
			crptGSTPurchase.DataDefinition.FormulaFields["HeaderShowHide"].Text = "'" + HeaderShowHide + "'";
			crptGSTPurchase.DataDefinition.FormulaFields["FooterShowHide"].Text = "'" + FooterShowHide + "'";
			crptGSTPurchase.DataDefinition.FormulaFields["AmtInWord"].Text = "'" + text + "'";
			crptGSTPurchase.DataDefinition.FormulaFields["ReportType"].Text = "'" + ReportType + "'";
			crptGSTPurchase.DataDefinition.FormulaFields["ImageUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
			crptGSTPurchase.DataDefinition.FormulaFields["InvoiceType"].Text = "'" + InvoiceType + "'";
			crptGSTPurchase.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
			crptGSTPurchase.DataDefinition.FormulaFields["IsTaxRndOff"].Text = "'" + GV.IsTaxRndOff + "'";
			// The data source is attached after all formulas are set, then the report is handed to
			// the viewer and refreshed.
			crptGSTPurchase.SetDataSource(dsGSTPurchase);
			GM.ShowReport(rptView, crptGSTPurchase);
			rptView.RefreshReport();
		}

		private void btnPrint_Click(object sender, EventArgs e)
		{
			// Wired to btnSearch. Validation runs before the try block, so a rejected date shows
			// its own message and no report is built.
			if (DateValidation())
			{
				try
				{
					Cursor = Cursors.WaitCursor;
					PrintReport();
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message, GV.MsgTitle);
				}
				finally
				{
					Cursor = Cursors.Arrow;
				}
			}
		}

		private void frmEARptCrysGSTPurchase_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\u001b')
			{
				imgClose_Click(sender, e);
			}
		}

		/// <summary>
		/// Wired to the Leave event of both date pickers, so leaving either one reports and
		/// refocuses the first out-of-range date. The result is not used here.
		/// </summary>
		private void dtpFromDate_Leave(object sender, EventArgs e)
		{
			DateValidation();
		}

		private void pnlDetail_Paint(object sender, PaintEventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
			// Disposes the designer container only when it exists, then lets Form dispose the
			// controls.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout: pnlMain holds the viewer and the filter strip. pnlSearch starts
		/// hidden and collapsed, btnSearch is wired to btnPrint_Click, and KeyPreview is turned on
		/// for the Escape handler.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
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
			this.pnlMain = new System.Windows.Forms.Panel();
			this.rptView = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
			this.pnlDetail = new System.Windows.Forms.Panel();
			this.btnSearch = new System.Windows.Forms.Button();
			this.dtpToDate = new System.Windows.Forms.DateTimePicker();
			this.label1 = new System.Windows.Forms.Label();
			this.lblDepRecNoSearch = new System.Windows.Forms.Label();
			this.dtpFromDate = new System.Windows.Forms.DateTimePicker();
			this.cmbInvoiceNoSearch = new System.Windows.Forms.ComboBox();
			this.cmbNameSearch = new System.Windows.Forms.ComboBox();
			this.lblFromDateSearch = new System.Windows.Forms.Label();
			this.lblNameSearch = new System.Windows.Forms.Label();
			this.pnlSearch = new FentaNia.CollapsiblePanel.CollapsiblePanel();
			this.cStatusSearch = new System.Windows.Forms.ComboBox();
			this.label18 = new System.Windows.Forms.Label();
			this.cmbCompanySearch = new System.Windows.Forms.ComboBox();
			this.grdSearch = new System.Windows.Forms.DataGridView();
			this.gcUserID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.gcEdit = new System.Windows.Forms.DataGridViewImageColumn();
			this.gcIsActive = new System.Windows.Forms.DataGridViewImageColumn();
			this.gcResourceName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.gcMobileNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.gcPhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.gcCompName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.gcSubDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.gcSubEndDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.button1 = new System.Windows.Forms.Button();
			this.lVehNoSearch = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.imgMin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgIcon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgClose)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgTitle)).BeginInit();
			this.pnlMain.SuspendLayout();
			this.pnlDetail.SuspendLayout();
			this.pnlSearch.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdSearch)).BeginInit();
			this.SuspendLayout();
			// 
			// dataGridViewImageColumn1
			// 
			this.dataGridViewImageColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.dataGridViewImageColumn1.FillWeight = 20F;
			this.dataGridViewImageColumn1.HeaderText = "";
			this.dataGridViewImageColumn1.Image = global::FentaNia.LanvaRio.Properties.Resources.Edit;
			this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
			this.dataGridViewImageColumn1.Width = 74;
			// 
			// imgMin
			// 
			this.imgMin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.imgMin.Location = new System.Drawing.Point(74, 0);
			this.imgMin.Margin = new System.Windows.Forms.Padding(0);
			this.imgMin.Name = "imgMin";
			this.imgMin.Size = new System.Drawing.Size(23, 23);
			this.imgMin.TabIndex = 58;
			this.imgMin.TabStop = false;
			this.imgMin.Click += new System.EventHandler(this.imgMin_Click);
			// 
			// imgIcon
			// 
			this.imgIcon.Image = global::FentaNia.LanvaRio.Properties.Resources.Icon;
			this.imgIcon.Location = new System.Drawing.Point(1, 0);
			this.imgIcon.Margin = new System.Windows.Forms.Padding(0);
			this.imgIcon.Name = "imgIcon";
			this.imgIcon.Size = new System.Drawing.Size(23, 23);
			this.imgIcon.TabIndex = 55;
			this.imgIcon.TabStop = false;
			// 
			// lblFormCaption
			// 
			this.lblFormCaption.AutoSize = true;
			this.lblFormCaption.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFormCaption.ForeColor = System.Drawing.Color.White;
			this.lblFormCaption.Image = global::FentaNia.LanvaRio.Properties.Resources.TitleBar;
			this.lblFormCaption.Location = new System.Drawing.Point(28, 4);
			this.lblFormCaption.Name = "lblFormCaption";
			this.lblFormCaption.Size = new System.Drawing.Size(52, 16);
			this.lblFormCaption.TabIndex = 64;
			this.lblFormCaption.Text = "label8";
			this.lblFormCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// imgBottomLine
			// 
			this.imgBottomLine.Location = new System.Drawing.Point(10, 11);
			this.imgBottomLine.Margin = new System.Windows.Forms.Padding(0);
			this.imgBottomLine.Name = "imgBottomLine";
			this.imgBottomLine.Size = new System.Drawing.Size(5, 5);
			this.imgBottomLine.TabIndex = 63;
			this.imgBottomLine.TabStop = false;
			// 
			// imgRightLine
			// 
			this.imgRightLine.Location = new System.Drawing.Point(13, 1);
			this.imgRightLine.Margin = new System.Windows.Forms.Padding(0);
			this.imgRightLine.Name = "imgRightLine";
			this.imgRightLine.Size = new System.Drawing.Size(5, 23);
			this.imgRightLine.TabIndex = 62;
			this.imgRightLine.TabStop = false;
			// 
			// imgBottomRightCorner
			// 
			this.imgBottomRightCorner.Location = new System.Drawing.Point(24, 11);
			this.imgBottomRightCorner.Margin = new System.Windows.Forms.Padding(0);
			this.imgBottomRightCorner.Name = "imgBottomRightCorner";
			this.imgBottomRightCorner.Size = new System.Drawing.Size(5, 5);
			this.imgBottomRightCorner.TabIndex = 61;
			this.imgBottomRightCorner.TabStop = false;
			// 
			// imgBottomLeftCorner
			// 
			this.imgBottomLeftCorner.Location = new System.Drawing.Point(1, 11);
			this.imgBottomLeftCorner.Margin = new System.Windows.Forms.Padding(0);
			this.imgBottomLeftCorner.Name = "imgBottomLeftCorner";
			this.imgBottomLeftCorner.Size = new System.Drawing.Size(5, 5);
			this.imgBottomLeftCorner.TabIndex = 60;
			this.imgBottomLeftCorner.TabStop = false;
			// 
			// imgLeftLine
			// 
			this.imgLeftLine.Location = new System.Drawing.Point(1, 1);
			this.imgLeftLine.Margin = new System.Windows.Forms.Padding(0);
			this.imgLeftLine.Name = "imgLeftLine";
			this.imgLeftLine.Size = new System.Drawing.Size(5, 23);
			this.imgLeftLine.TabIndex = 59;
			this.imgLeftLine.TabStop = false;
			// 
			// imgClose
			// 
			this.imgClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.imgClose.Location = new System.Drawing.Point(95, 0);
			this.imgClose.Margin = new System.Windows.Forms.Padding(0);
			this.imgClose.Name = "imgClose";
			this.imgClose.Size = new System.Drawing.Size(23, 23);
			this.imgClose.TabIndex = 57;
			this.imgClose.TabStop = false;
			this.imgClose.Click += new System.EventHandler(this.imgClose_Click);
			// 
			// imgTitle
			// 
			this.imgTitle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.imgTitle.ErrorImage = null;
			this.imgTitle.Location = new System.Drawing.Point(24, 0);
			this.imgTitle.Margin = new System.Windows.Forms.Padding(0);
			this.imgTitle.Name = "imgTitle";
			this.imgTitle.Size = new System.Drawing.Size(335, 23);
			this.imgTitle.TabIndex = 56;
			this.imgTitle.TabStop = false;
			// 
			// pnlMain
			// 
			this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlMain.Controls.Add(this.rptView);
			this.pnlMain.Controls.Add(this.pnlDetail);
			this.pnlMain.Location = new System.Drawing.Point(1, 51);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(829, 655);
			this.pnlMain.TabIndex = 315;
			// 
			// rptView
			// 
			this.rptView.ActiveViewIndex = -1;
			this.rptView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.rptView.Cursor = System.Windows.Forms.Cursors.Default;
			this.rptView.Location = new System.Drawing.Point(5, 62);
			this.rptView.Name = "rptView";
			this.rptView.Size = new System.Drawing.Size(819, 591);
			this.rptView.TabIndex = 20;
			this.rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
			this.rptView.ToolPanelWidth = 700;
			// 
			// pnlDetail
			// 
			this.pnlDetail.Controls.Add(this.btnSearch);
			this.pnlDetail.Controls.Add(this.dtpToDate);
			this.pnlDetail.Controls.Add(this.label1);
			this.pnlDetail.Controls.Add(this.lblDepRecNoSearch);
			this.pnlDetail.Controls.Add(this.dtpFromDate);
			this.pnlDetail.Controls.Add(this.cmbInvoiceNoSearch);
			this.pnlDetail.Controls.Add(this.cmbNameSearch);
			this.pnlDetail.Controls.Add(this.lblFromDateSearch);
			this.pnlDetail.Controls.Add(this.lblNameSearch);
			this.pnlDetail.Location = new System.Drawing.Point(5, -1);
			this.pnlDetail.Name = "pnlDetail";
			this.pnlDetail.Size = new System.Drawing.Size(820, 62);
			this.pnlDetail.TabIndex = 18;
			this.pnlDetail.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlDetail_Paint);
			// 
			// btnSearch
			// 
			this.btnSearch.Location = new System.Drawing.Point(651, 34);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(75, 23);
			this.btnSearch.TabIndex = 321;
			this.btnSearch.Tag = "3";
			this.btnSearch.Text = "Search";
			this.btnSearch.UseVisualStyleBackColor = true;
			this.btnSearch.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// dtpToDate
			// 
			this.dtpToDate.CustomFormat = "dd/MM/yyyy";
			this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpToDate.Location = new System.Drawing.Point(512, 34);
			this.dtpToDate.Name = "dtpToDate";
			this.dtpToDate.Size = new System.Drawing.Size(115, 20);
			this.dtpToDate.TabIndex = 325;
			this.dtpToDate.Leave += new System.EventHandler(this.dtpFromDate_Leave);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(436, 36);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(46, 13);
			this.label1.TabIndex = 327;
			this.label1.Text = "To Date";
			// 
			// lblDepRecNoSearch
			// 
			this.lblDepRecNoSearch.AutoSize = true;
			this.lblDepRecNoSearch.Location = new System.Drawing.Point(17, 11);
			this.lblDepRecNoSearch.Name = "lblDepRecNoSearch";
			this.lblDepRecNoSearch.Size = new System.Drawing.Size(59, 13);
			this.lblDepRecNoSearch.TabIndex = 322;
			this.lblDepRecNoSearch.Text = "Invoice No";
			// 
			// dtpFromDate
			// 
			this.dtpFromDate.CustomFormat = "dd/MM/yyyy";
			this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpFromDate.Location = new System.Drawing.Point(122, 34);
			this.dtpFromDate.Name = "dtpFromDate";
			this.dtpFromDate.Size = new System.Drawing.Size(128, 20);
			this.dtpFromDate.TabIndex = 324;
			this.dtpFromDate.Leave += new System.EventHandler(this.dtpFromDate_Leave);
			// 
			// cmbInvoiceNoSearch
			// 
			this.cmbInvoiceNoSearch.FormattingEnabled = true;
			this.cmbInvoiceNoSearch.Location = new System.Drawing.Point(122, 7);
			this.cmbInvoiceNoSearch.Name = "cmbInvoiceNoSearch";
			this.cmbInvoiceNoSearch.Size = new System.Drawing.Size(128, 21);
			this.cmbInvoiceNoSearch.TabIndex = 319;
			// 
			// cmbNameSearch
			// 
			this.cmbNameSearch.FormattingEnabled = true;
			this.cmbNameSearch.Location = new System.Drawing.Point(511, 7);
			this.cmbNameSearch.Name = "cmbNameSearch";
			this.cmbNameSearch.Size = new System.Drawing.Size(215, 21);
			this.cmbNameSearch.TabIndex = 320;
			// 
			// lblFromDateSearch
			// 
			this.lblFromDateSearch.AutoSize = true;
			this.lblFromDateSearch.Location = new System.Drawing.Point(16, 36);
			this.lblFromDateSearch.Name = "lblFromDateSearch";
			this.lblFromDateSearch.Size = new System.Drawing.Size(56, 13);
			this.lblFromDateSearch.TabIndex = 326;
			this.lblFromDateSearch.Text = "From Date";
			// 
			// lblNameSearch
			// 
			this.lblNameSearch.AutoSize = true;
			this.lblNameSearch.Location = new System.Drawing.Point(436, 11);
			this.lblNameSearch.Name = "lblNameSearch";
			this.lblNameSearch.Size = new System.Drawing.Size(35, 13);
			this.lblNameSearch.TabIndex = 323;
			this.lblNameSearch.Text = "Name";
			// 
			// pnlSearch
			// 
			this.pnlSearch.BackColor = System.Drawing.Color.Transparent;
			this.pnlSearch.Collapse = true;
			this.pnlSearch.Controls.Add(this.cStatusSearch);
			this.pnlSearch.Controls.Add(this.label18);
			this.pnlSearch.Controls.Add(this.cmbCompanySearch);
			this.pnlSearch.Controls.Add(this.grdSearch);
			this.pnlSearch.Controls.Add(this.button1);
			this.pnlSearch.Controls.Add(this.lVehNoSearch);
			this.pnlSearch.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.pnlSearch.HeaderImage = null;
			this.pnlSearch.HeaderText = "Search";
			this.pnlSearch.HeaderTextColor = System.Drawing.Color.Black;
			this.pnlSearch.Location = new System.Drawing.Point(1, 26);
			this.pnlSearch.Name = "pnlSearch";
			this.pnlSearch.Size = new System.Drawing.Size(829, 27);
			this.pnlSearch.TabIndex = 316;
			this.pnlSearch.UseAnimation = true;
			this.pnlSearch.Visible = false;
			// 
			// cStatusSearch
			// 
			this.cStatusSearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.cStatusSearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cStatusSearch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cStatusSearch.FormattingEnabled = true;
			this.cStatusSearch.Items.AddRange(new object[] {
            "Active",
            "Inactive",
            "All"});
			this.cStatusSearch.Location = new System.Drawing.Point(570, 33);
			this.cStatusSearch.Name = "cStatusSearch";
			this.cStatusSearch.Size = new System.Drawing.Size(87, 21);
			this.cStatusSearch.TabIndex = 2;
			this.cStatusSearch.Tag = "2";
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(497, 37);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(37, 13);
			this.label18.TabIndex = 197;
			this.label18.Text = "Status";
			this.label18.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cmbCompanySearch
			// 
			this.cmbCompanySearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.cmbCompanySearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbCompanySearch.FormattingEnabled = true;
			this.cmbCompanySearch.Location = new System.Drawing.Point(152, 33);
			this.cmbCompanySearch.Name = "cmbCompanySearch";
			this.cmbCompanySearch.Size = new System.Drawing.Size(282, 21);
			this.cmbCompanySearch.TabIndex = 0;
			this.cmbCompanySearch.Tag = "1";
			// 
			// grdSearch
			// 
			this.grdSearch.AllowUserToAddRows = false;
			this.grdSearch.AllowUserToDeleteRows = false;
			dataGridViewCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.grdSearch.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
			this.grdSearch.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grdSearch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.grdSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.grdSearch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcUserID,
            this.gcEdit,
            this.gcIsActive,
            this.gcResourceName,
            this.gcMobileNo,
            this.gcPhone,
            this.gcCompName,
            this.gcSubDate,
            this.gcSubEndDate});
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grdSearch.DefaultCellStyle = dataGridViewCellStyle3;
			this.grdSearch.Location = new System.Drawing.Point(10, 62);
			this.grdSearch.MultiSelect = false;
			this.grdSearch.Name = "grdSearch";
			this.grdSearch.ReadOnly = true;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grdSearch.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
			this.grdSearch.RowHeadersWidth = 20;
			this.grdSearch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grdSearch.Size = new System.Drawing.Size(795, 305);
			this.grdSearch.TabIndex = 0;
			// 
			// gcUserID
			// 
			this.gcUserID.DataPropertyName = "CompID";
			this.gcUserID.HeaderText = "CompID";
			this.gcUserID.Name = "gcUserID";
			this.gcUserID.ReadOnly = true;
			this.gcUserID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.gcUserID.Visible = false;
			// 
			// gcEdit
			// 
			this.gcEdit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.gcEdit.FillWeight = 20F;
			this.gcEdit.HeaderText = "";
			this.gcEdit.Image = global::FentaNia.LanvaRio.Properties.Resources.Edit;
			this.gcEdit.Name = "gcEdit";
			this.gcEdit.ReadOnly = true;
			this.gcEdit.Width = 25;
			// 
			// gcIsActive
			// 
			this.gcIsActive.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.gcIsActive.DataPropertyName = "IsActive";
			this.gcIsActive.FillWeight = 20F;
			this.gcIsActive.HeaderText = "";
			this.gcIsActive.Name = "gcIsActive";
			this.gcIsActive.ReadOnly = true;
			this.gcIsActive.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.gcIsActive.Width = 25;
			// 
			// gcResourceName
			// 
			this.gcResourceName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.gcResourceName.DataPropertyName = "CompName";
			this.gcResourceName.HeaderText = "Company Name";
			this.gcResourceName.Name = "gcResourceName";
			this.gcResourceName.ReadOnly = true;
			// 
			// gcMobileNo
			// 
			this.gcMobileNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.gcMobileNo.DataPropertyName = "Mobile";
			this.gcMobileNo.HeaderText = "Mobile No.";
			this.gcMobileNo.Name = "gcMobileNo";
			this.gcMobileNo.ReadOnly = true;
			// 
			// gcPhone
			// 
			this.gcPhone.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.gcPhone.DataPropertyName = "Phone";
			this.gcPhone.HeaderText = "Phone";
			this.gcPhone.Name = "gcPhone";
			this.gcPhone.ReadOnly = true;
			// 
			// gcCompName
			// 
			this.gcCompName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.gcCompName.DataPropertyName = "City";
			this.gcCompName.HeaderText = "City";
			this.gcCompName.Name = "gcCompName";
			this.gcCompName.ReadOnly = true;
			// 
			// gcSubDate
			// 
			this.gcSubDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.gcSubDate.DataPropertyName = "SubStartDate";
			this.gcSubDate.HeaderText = "Subcription Date";
			this.gcSubDate.Name = "gcSubDate";
			this.gcSubDate.ReadOnly = true;
			// 
			// gcSubEndDate
			// 
			this.gcSubEndDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.gcSubEndDate.DataPropertyName = "SubEndDate";
			this.gcSubEndDate.HeaderText = "Subcription End Date";
			this.gcSubEndDate.Name = "gcSubEndDate";
			this.gcSubEndDate.ReadOnly = true;
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(688, 32);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(75, 23);
			this.button1.TabIndex = 3;
			this.button1.Tag = "3";
			this.button1.Text = "Search";
			this.button1.UseVisualStyleBackColor = true;
			// 
			// lVehNoSearch
			// 
			this.lVehNoSearch.AutoSize = true;
			this.lVehNoSearch.Location = new System.Drawing.Point(13, 37);
			this.lVehNoSearch.Name = "lVehNoSearch";
			this.lVehNoSearch.Size = new System.Drawing.Size(82, 13);
			this.lVehNoSearch.TabIndex = 106;
			this.lVehNoSearch.Tag = "";
			this.lVehNoSearch.Text = "Company Name";
			this.lVehNoSearch.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// frmEARptCrysGSTPurchase
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(834, 718);
			this.Controls.Add(this.pnlSearch);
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
			this.Controls.Add(this.pnlMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.KeyPreview = true;
			this.Name = "frmEARptCrysGSTPurchase";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "frmEARptCrysGSTPurchaseMgmt";
			this.Load += new System.EventHandler(this.frmEARptCrysGSTPurchaseMgmt_Load);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmEARptCrysGSTPurchase_KeyPress);
			((System.ComponentModel.ISupportInitialize)(this.imgMin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgIcon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgClose)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgTitle)).EndInit();
			this.pnlMain.ResumeLayout(false);
			this.pnlDetail.ResumeLayout(false);
			this.pnlDetail.PerformLayout();
			this.pnlSearch.ResumeLayout(false);
			this.pnlSearch.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdSearch)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
