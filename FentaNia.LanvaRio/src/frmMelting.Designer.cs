using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Runtime;
namespace FentaNia.LanvaRio
{
	public partial class frmMelting : Form
	{
		void SetLabelText()
		{
			if (GV.LanguageID == 0) {
				this.lblFormCaption.Text = GujaratiLabel._281;
				this.lblLotNo.Text = this.lblLotNoSearch.Text = this.grdSearch.Columns["gcLotNo"].HeaderText = GujaratiLabel._256;
				this.lblReqTouch.Text = GujaratiLabel._503;
				this.lblKarigar.Text = this.lblKarigarSearch.Text = this.grdSearch.Columns["gcKarigar"].HeaderText = GujaratiLabel._502;
				this.lblDate.Text = this.grdSearch.Columns["gcLotDate"].HeaderText = GujaratiLabel._304;
				this.lblTargetLoss.Text = GujaratiLabel._702;
				lblType.Text = grdDetails.Columns["gcType"].HeaderText = GujaratiLabel._27;
				lblWeight.Text = grdDetails.Columns["gcWeight"].HeaderText = GujaratiLabel._274;
				lblTouch.Text = grdDetails.Columns["gcTouch"].HeaderText = GujaratiLabel._53;
				lblFine.Text = grdDetails.Columns["gcFine"].HeaderText = GujaratiLabel._48;
				lblReqFine.Text = GujaratiLabel._501;
				lblPureCoperWeight.Text = GujaratiLabel._703;
				lblFinalTotal.Text = GujaratiLabel._122;
				lblTotal.Text = GujaratiLabel._122;
				ChkReceived.Text = GujaratiLabel._133;
				lblReceivedDate.Text = GujaratiLabel._304;
				lblBagWt.Text = GujaratiLabel._811;
				lblFineToAdd.Text = GujaratiLabel._812;
				lblLabTouch.Text = GujaratiLabel._295;
				lblReceivedFine.Text = GujaratiLabel._48;
				lblFineDifference.Text = GujaratiLabel._705;
				lblLaborRate.Text = GujaratiLabel._706;
				lblTotalLabor.Text = GujaratiLabel._707;
				lblRemarks.Text = GujaratiLabel._58;
				lblFromDateSearch.Text = GujaratiLabel._101;
				lblToDateSearch.Text = GujaratiLabel._102;
				pnlSearch.HeaderText = GujaratiLabel._85;
				grdItemStock.Columns["gcItemGross"].HeaderText = GujaratiLabel._52;
				grdSearch.Columns["gcReqTouch"].HeaderText = GujaratiLabel._503;
				grdSearch.Columns["gcReqWeight"].HeaderText = GujaratiLabel._504;
				lblGross.Text = GujaratiLabel._52;
				lblReqFine.Text = GujaratiLabel._501;
				RecordSavedSuccessfully = GujaratiLabel._32;
				SearchMsg = GujaratiLabel._137;
				this.PleaseEnterRequireTouch = GujaratiLabel._722;
				this.PleaseEnterTargetGross = GujaratiLabel._723;
				this.PleaseSelectKarigarNameFromList = GujaratiLabel._724;
				PleaseEnterAtLeastOneRecordToSave = GujaratiLabel._91;
				this.PleaseSelectTypeFromList = GujaratiLabel._66;
				this.PleaseEnterFine = GujaratiLabel._69;
				PleaseEnterRequiredTouchtoCalculateWeight = GujaratiLabel._727;
				PleaseEnterCopperTouchtoCalculateWeight = GujaratiLabel._728;
				PleaseEnterEitherWeightorPerofZinc = GujaratiLabel._733;
				Areyousure = GujaratiLabel._96;
				QueMark = GujaratiLabel._446 + "  " + GujaratiLabel._605;
			}
			if (GV.LanguageID == 1) {
				this.lblFormCaption.Text = EnglishLabel._281;
				this.lblLotNo.Text = this.lblLotNoSearch.Text = this.grdSearch.Columns["gcLotNo"].HeaderText = EnglishLabel._256;
				this.lblReqTouch.Text = EnglishLabel._503;
				this.lblKarigar.Text = this.lblKarigarSearch.Text = this.grdSearch.Columns["gcKarigar"].HeaderText = EnglishLabel._502;
				this.lblDate.Text = this.grdSearch.Columns["gcLotDate"].HeaderText = EnglishLabel._304;
				this.lblTargetLoss.Text = EnglishLabel._702;
				lblType.Text = grdDetails.Columns["gcType"].HeaderText = EnglishLabel._27;
				lblWeight.Text = grdDetails.Columns["gcWeight"].HeaderText = EnglishLabel._274;
				lblTouch.Text = grdDetails.Columns["gcTouch"].HeaderText = EnglishLabel._53;
				lblFine.Text = grdDetails.Columns["gcFine"].HeaderText = EnglishLabel._48;
				lblReqFine.Text = EnglishLabel._501;
				lblPureCoperWeight.Text = EnglishLabel._703;
				lblFinalTotal.Text = EnglishLabel._122;
				lblTotal.Text = EnglishLabel._122;
				ChkReceived.Text = EnglishLabel._133;
				lblReceivedDate.Text = EnglishLabel._304;
				lblLabTouch.Text = EnglishLabel._295;
				lblReceivedFine.Text = EnglishLabel._48;
				lblFineDifference.Text = EnglishLabel._705;
				lblLaborRate.Text = EnglishLabel._706;
				lblTotalLabor.Text = EnglishLabel._707;
				lblRemarks.Text = EnglishLabel._58;
				pnlSearch.HeaderText = EnglishLabel._85;
				lblFromDateSearch.Text = EnglishLabel._101;
				lblToDateSearch.Text = EnglishLabel._102;
				pnlSearch.HeaderText = EnglishLabel._85;
				grdItemStock.Columns["gcItemGross"].HeaderText = EnglishLabel._52;
				grdSearch.Columns["gcReqTouch"].HeaderText = EnglishLabel._503;
				grdSearch.Columns["gcReqWeight"].HeaderText = EnglishLabel._504;
				RecordSavedSuccessfully = EnglishLabel._32;
				SearchMsg = EnglishLabel._137;
				this.PleaseEnterRequireTouch = EnglishLabel._722;
				this.PleaseEnterTargetGross = EnglishLabel._723;
				this.PleaseSelectKarigarNameFromList = EnglishLabel._724;
				PleaseEnterAtLeastOneRecordToSave = EnglishLabel._91;
				this.PleaseSelectTypeFromList = EnglishLabel._66;
				this.PleaseEnterFine = EnglishLabel._69;
				PleaseEnterRequiredTouchtoCalculateWeight = EnglishLabel._727;
				PleaseEnterCopperTouchtoCalculateWeight = EnglishLabel._728;
				PleaseEnterEitherWeightorPerofZinc = EnglishLabel._733;
				Areyousure = EnglishLabel._96;
				youwanttoDelete = EnglishLabel._446;
				QueMark = EnglishLabel._605;
			}
			if (GV.LanguageID == 2) {
				this.lblFormCaption.Text = HindiLabel._281;
				this.lblLotNo.Text = this.lblLotNoSearch.Text = this.grdSearch.Columns["gcLotNo"].HeaderText = HindiLabel._256;
				this.lblReqTouch.Text = HindiLabel._503;
				this.lblKarigar.Text = this.lblKarigarSearch.Text = this.grdSearch.Columns["gcKarigar"].HeaderText = HindiLabel._502;
				this.lblDate.Text = this.grdSearch.Columns["gcLotDate"].HeaderText = HindiLabel._304;
				this.lblTargetLoss.Text = HindiLabel._702;
				lblType.Text = grdDetails.Columns["gcType"].HeaderText = HindiLabel._27;
				lblWeight.Text = grdDetails.Columns["gcWeight"].HeaderText = HindiLabel._274;
				lblTouch.Text = grdDetails.Columns["gcTouch"].HeaderText = grdItemStock.Columns["gcItemTouch"].HeaderText = HindiLabel._53;
				lblFine.Text = grdDetails.Columns["gcFine"].HeaderText = HindiLabel._48;
				lblReqFine.Text = HindiLabel._501;
				lblPureCoperWeight.Text = HindiLabel._703;
				lblFinalTotal.Text = HindiLabel._122;
				lblTotal.Text = HindiLabel._122;
				ChkReceived.Text = HindiLabel._133;
				lblReceivedDate.Text = HindiLabel._304;
				lblLabTouch.Text = HindiLabel._295;
				lblReceivedFine.Text = HindiLabel._48;
				lblFineDifference.Text = HindiLabel._705;
				lblLaborRate.Text = HindiLabel._706;
				lblTotalLabor.Text = HindiLabel._707;
				lblRemarks.Text = HindiLabel._58;
				pnlSearch.HeaderText = HindiLabel._85;
				lblFromDateSearch.Text = HindiLabel._101;
				lblToDateSearch.Text = HindiLabel._102;
				pnlSearch.HeaderText = HindiLabel._85;
				grdItemStock.Columns["gcItemGross"].HeaderText = HindiLabel._52;
				grdSearch.Columns["gcReqTouch"].HeaderText = HindiLabel._503;
				grdSearch.Columns["gcReqWeight"].HeaderText = HindiLabel._504;
				RecordSavedSuccessfully = HindiLabel._32;
				SearchMsg = HindiLabel._137;
				this.PleaseEnterRequireTouch = HindiLabel._722;
				this.PleaseEnterTargetGross = HindiLabel._723;
				this.PleaseSelectKarigarNameFromList = HindiLabel._724;
				PleaseEnterAtLeastOneRecordToSave = HindiLabel._91;
				this.PleaseSelectTypeFromList = HindiLabel._66;
				this.PleaseEnterFine = HindiLabel._69;
				PleaseEnterCopperTouchtoCalculateWeight = HindiLabel._728;
				PleaseEnterRequiredTouchtoCalculateWeight = HindiLabel._727;
				PleaseEnterEitherWeightorPerofZinc = HindiLabel._733;
				Areyousure = HindiLabel._96;
				QueMark = HindiLabel._446 + "  " + HindiLabel._605;
			}
		}
		#region Fields

		public long ID;
		public long CustID;
		public long ProcessID;
		private DataTable dtDetails;
		private bool IsEditDetails;
		private int GridDetailsIndex;
		private long ItemID;
		bool[] ButtonUserRights = new bool[4];
		public bool OntheFly = false;
		public bool OntheFlyAdd = false;
		public bool OntheFlyDelete = false;
		private string WtDecimal = "0";
		string RecordSavedSuccessfully;
		string SearchMsg;
		public string LotNo = "";
		string PleaseEnterRequireTouch;
		string PleaseEnterTargetGross;
		string PleaseSelectKarigarNameFromList;
		string PleaseEnterAtLeastOneRecordToSave;
		string PleaseSelectTypeFromList;
		string PleaseEnterFine;
		string PleaseEnterCopperTouchtoCalculateWeight;
		string PleaseEnterRequiredTouchtoCalculateWeight;
		string PleaseEnterEitherWeightorPerofZinc;
		string Areyousure;
		string youwanttoDelete;
		string QueMark;
		string MobileNumber = "";
		#endregion

		#region Controls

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
		private FentaNia.CollapsiblePanel.CollapsiblePanel pnlSearch;
		private Button btnSearch;
		private Panel pnlMain;
		private Button btnSave;
		private Button btnAddNew;
		private Button btnCancel;
		private DataGridViewImageColumn dataGridViewImageColumn1;
		private Button btnExit;
		private TextBox txtLotNo;
		private Label lblLotNo;
		private ComboBox cmbKarigar;
		private Label lblKarigar;
		private TextBox txtTargetGross;
		private Label lblTargetLoss;
		private TextBox txtRequireTouch;
		private Label lblReqTouch;
		private DateTimePicker dtpDate;
		private Label lblDate;
		private GroupBox gbIssue;
		private GroupBox gbReceived;
		private Panel pnlReceived;
		private ComboBox cmbLaborUnit;
		private TextBox txtTotalLabor;
		private Label lblTotalLabor;
		private ComboBox cmbLaborRateUnit;
		private TextBox txtLaborRate;
		private Label lblLaborRate;
		private ComboBox cmbFineDiff;
		private TextBox txtFineDifference;
		private Label lblFineDifference;
		private TextBox txtReceivedFine;
		private Label lblReceivedFine;
		private TextBox txtLabTouch;
		private Label lblLabTouch;
		private TextBox txtRecGross;
		private Label lblReceivedWeight;
		private DateTimePicker dtpReceivedDate;
		private Label lblReceivedDate;
		private CheckBox ChkReceived;
		private Label lblFinalTotal;
		private TextBox txtCopperWeight;
		private Label lblPureCoperWeight;
		private Label lblTotal;
		private Label lblType;
		private ComboBox cmbType;
		private TextBox txtTotalIssueFine;
		private TextBox txtAvgIssueTouch;
		private TextBox txtTotalIssueWeight;
		private DataGridView grdDetails;
		private TextBox txtIssueFine;
		private TextBox txtIssueTouch;
		private TextBox txtIssueWeight;
		private Button btnAddIssue;
		private Label lblFine;
		private Label lblTouch;
		private Label lblWeight;
		private DataGridView grdSearch;
		private DateTimePicker dtpToDateSearch;
		private Label lblToDateSearch;
		private DateTimePicker dtpFromDateSearch;
		private Label lblFromDateSearch;
		private ComboBox cmbKarigarSearch;
		private Label lblKarigarSearch;
		private ComboBox cmbLotNoSearch;
		private Label lblLotNoSearch;
		private Label lblReqFine;
		private TextBox txtRemarks;
		private Label lblRemarks;
		private Panel pnlWeightAndTouch;
		private Button btnPrint;
		private TextBox txtTotalIssueFineFinal;
		private TextBox txtAvgIssueTouchFinal;
		private TextBox txtTotalIssueWeightFinal;
		private Label lblFineToAdd;
		private DataGridViewImageColumn gcEdit;
		private DataGridViewImageColumn gcDeleteSearch;
		private DataGridViewTextBoxColumn gcLotID;
		private DataGridViewTextBoxColumn gcLotNo;
		private DataGridViewTextBoxColumn gcLotDate;
		private DataGridViewTextBoxColumn gcKarigar;
		private DataGridViewTextBoxColumn gcReqTouch;
		private DataGridViewTextBoxColumn gcReqWeight;
		private DataGridViewImageColumn gcPrint;
		private DataGridViewTextBoxColumn gcItemID;
		private DataGridViewTextBoxColumn gcTypeID;
		private DataGridViewTextBoxColumn gcType;
		private DataGridViewTextBoxColumn gcWeight;
		private DataGridViewTextBoxColumn gcTouch;
		private DataGridViewTextBoxColumn gcFine;
		private DataGridViewImageColumn gcDelete;
		private Panel pnlItemStock;
		private Label label10;
		private TextBox txtItemStockTotal;
		private DataGridView grdItemStock;
		private DataGridViewTextBoxColumn gcItemTouch;
		private DataGridViewTextBoxColumn gcItemGross;
		private DataGridViewTextBoxColumn gcItemStockColor;
		private Button btnAddIssueFine;
		private TextBox txtScrap;
		private Label label1;
		private Label label2;
		private ComboBox cmbReturnItem;
		private TextBox txtBagWtIssue;
		private Label lblBagWt;
		private TextBox txtRecNet;
		private Label label5;
		private TextBox txtRecBagWt;
		private Label label4;
		private Label lblGross;
		private TextBox txtGrossIssue;
		private ContextMenuStrip cmSMS;
		private ToolStripMenuItem cmOnlyIssue;
		private ToolStripMenuItem cmOnlyReceipt;
		private ToolStripMenuItem forParcelToolStripMenuItem;
		private Button btnSendSMS;
		private TextBox txtOrderTouch;
		private Label lblOrderTouch;
		#endregion

		#region Methods

		/// <summary>
		/// Constructor
		/// </summary>
		public frmMelting()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Event will minimize Window
		/// </summary>
		private void imgMin_Click(object sender, EventArgs e)
		{
			//Minimize the Window
			this.WindowState = FormWindowState.Minimized;
		}

		/// <summary>
		/// Event will close the Form
		/// </summary>
		private void imgClose_Click(object sender, EventArgs e)
		{
			//Close the Window
			this.Close();
		}

		/// <summary>
		/// Cancel the current entry
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show("Are you sure you want to Cancel?", "Confirm exit", 
				MessageBoxButtons.YesNo,
				MessageBoxIcon.Question) == DialogResult.No) 
			{
				return;
			}

			pnlItemStock.Visible = false;

			if (this.OntheFly == true || this.OntheFlyAdd == true) {
				this.OntheFly = false;
				this.OntheFlyAdd = false;
				this.Close();
				return;
			}
			//Disable Editing on all controls.
			FentaNiaLib.Utilities.FormNavigation.EnableEditing(this, false, ButtonUserRights, ID);
		}

		/// <summary>
		/// Form Load Event
		/// </summary>
		private void frmMeltingMgmt_Load(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				SetLabelText();
				FentaNiaLib.Utilities.FormBgSettings.SetBg(this, lblFormCaption.Text, FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 26), GV.LanguageID);
				//Enable Disable controls according to User Rights
				EnableDisableButtons(FentaNiaLib.Utilities.UserRightsMgmt.UserRights(FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 26)));
				pnlReceived.Visible = false;
				//Fill all the ComboBoxes
				FillComboBoxes();
				MakeDataTables();
				//Set Initial Values of controls
				SetInitialValues();
				SetWtDecimals();

				if (GV.SMSService) {
					this.btnSendSMS.Visible = true;
					this.btnSendSMS.Top = btnPrint.Top;
					this.btnSendSMS.Height = btnPrint.Height;
					this.btnSendSMS.Left = btnPrint.Right + 5;
				}

				if (GV.SubType == 6) {
					lblOrderTouch.Visible = true;
					txtOrderTouch.Visible = true;
				}

				FentaNiaLib.Utilities.FormNavigation.EnableEditing(this, false, ButtonUserRights);

				if (this.OntheFly == true) {
					FillControls();
				} else if (this.OntheFlyAdd == true) {
					btnAddNew_Click(null, null);
				} else if (this.OntheFlyDelete == true) {
					this.OntheFlyDelete = false;
					if (ButtonUserRights[2] == true) {
						if (MessageBox.Show(this.Areyousure + " " + this.youwanttoDelete + " " + LotNo + this.QueMark, GV.MsgTitle,
										MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
							FentaNia.BLL.Melting objMeltingBLL = new FentaNia.BLL.Melting();
							objMeltingBLL.CompID = GV.CompanyID;
							String EntryType = "Delete Melting From Account";
							objMeltingBLL.DeleteMelting(this.ID, GV.SilverItemID,GV.ScrapItemID1, GV.RoundOffBase, GV.IsMg, this.LotNo, System.DateTime.Now, EntryType, GV.UserFullName, GV.CompanyID);                                             
						}
					}
					this.Close();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
			}
			finally
			{
				this.Cursor = Cursors.Arrow;
			}
		}

    void SetInitialValues()
		{
			cmbLaborRateUnit.SelectedIndex = 0;
			cmbFineDiff.SelectedIndex = 0;
			cmbLaborUnit.SelectedIndex = 0;
			dtpDate.Value = System.DateTime.Now;
			dtpReceivedDate.Value = DateTime.Now;
			dtpFromDateSearch.Value = System.DateTime.Today.AddMonths(-1);
			dtpToDateSearch.Value = System.DateTime.Today.AddHours(23).AddMinutes(59).AddSeconds(59);
			cmbKarigar.Enabled = true;
		}

		void SetWtDecimals()
		{
			if (GV.IsMg) {
				WtDecimal = "0.000";
			}
			grdSearch.Columns["gcReqTouch"].DefaultCellStyle.Format = "0.00";
			grdSearch.Columns["gcReqWeight"].DefaultCellStyle.Format = WtDecimal;
			grdDetails.Columns["gcWeight"].DefaultCellStyle.Format = WtDecimal;
			grdDetails.Columns["gcTouch"].DefaultCellStyle.Format = "0.00";
			grdDetails.Columns["gcFine"].DefaultCellStyle.Format = WtDecimal;
		}

		/// <summary>
		/// Get initial DataSet
		/// </summary>
		void MakeDataTables()
		{
			FentaNia.BLL.Melting objMeltingBLL = new FentaNia.BLL.Melting();
			DataSet ds = objMeltingBLL.GetMeltingByID(0, GV.RoundOffBase);
			dtDetails = ds.Tables[1];
            grdDetails.DataSource = dtDetails;
		}

		/// <summary>
		/// Store the user rights for the buttons of the current Form
		/// </summary>
		private void EnableDisableButtons(bool[] buttonEnable)
		{
			for (int i = 0; i < buttonEnable.Length; i++) {
				ButtonUserRights[i] = buttonEnable[i];
			}
		}

		void pnlMain_Paint(object sender, PaintEventArgs e)
		{	
			FentaNiaLib.Utilities.FormBgSettings.SetMandatoryFields(this, e);
		}

		/// <summary>
		/// Repaint the Panel
		/// </summary>
		void RefreshPanel(object sender, System.EventArgs e)
		{
			pnlMain.Refresh();
		}

		void ComboSearch_KeyUp(object sender, KeyEventArgs e)
		{
			if (((ComboBox) sender).Text != "") {
				FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo((ComboBox) sender, e);
			}

            if (e.KeyCode == Keys.F2) {
				using (frmCustomer2 frmCustomer2Child = new frmCustomer2()) {
				frmCustomer2Child.OnTheFlyAdd = true;
				frmCustomer2Child.AccountTypeID = 3;
				frmCustomer2Child.ShowDialog();
				if (frmCustomer2Child.ID > 0) {
					FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbKarigar, new FentaNia.BLL.ProcessMaster().GetKarigarListByProcessID(0, GV.CompanyID, GV.UserID), true, "CustName", "CustID");
                    cmbKarigar.SelectedValue = frmCustomer2Child.ID;
                    cmbKarigar_Leave(null, null);
                }
				}
			}
		}

		void TextBox_KeyPressForInt(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar != (char) 13) {
                if (((TextBox)sender).Name == "txtKasarAmount") {
                    FentaNiaLib.Utilities.NumChecking.HandleKeyPressForInteger((TextBox)sender, e, ((TextBox)sender).Text, true);
                } else {
                    FentaNiaLib.Utilities.NumChecking.HandleKeyPressForInteger(e);
                }
            }
		}

		void TextBox_KeyPressForTwoDigit(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar != (char) 13) {
				FentaNiaLib.Utilities.NumChecking.HandleKeyPressForFloatDecimal((TextBox) sender, e, ((TextBox) sender).Text, 2);
			}
		}

		void TextBox_KeyPressForThreeDigit(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar != (char) 13) {
				if (GV.IsMg) {
					if (((TextBox)sender).Name == "txtKasarFine" || ((TextBox)sender).Name == "txtWeightSilver") {
						FentaNiaLib.Utilities.NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3, true);
					} else {
						FentaNiaLib.Utilities.NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
					}
				} else {
					if (((TextBox)sender).Name == "txtKasarFine" || ((TextBox)sender).Name == "txtWeightSilver") {
						FentaNiaLib.Utilities.NumChecking.HandleKeyPressForInteger((TextBox)sender, e, ((TextBox)sender).Text, true);
					} else {
						FentaNiaLib.Utilities.NumChecking.HandleKeyPressForInteger(e);
					}
				}
			}
		}

		void TextBox_LeaveForTwoDigit(object sender, EventArgs e)
		{
			((TextBox)sender).Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
		}

		void TextBox_LeaveForThreeDigit(object sender, EventArgs e)
		{
			if (FentaNiaLib.Utilities.NumChecking.IsNumeric(((TextBox) sender).Text)) {
				((TextBox) sender).Text = FentaNia.BLL.CommonFunctions.FormatWt(Convert.ToDecimal(((TextBox) sender).Text), GV.IsMg);
			} else {
				((TextBox) sender).Text = FentaNia.BLL.CommonFunctions.FormatWt(0, GV.IsMg);
			}            
		}
		
		#endregion
    }
}
