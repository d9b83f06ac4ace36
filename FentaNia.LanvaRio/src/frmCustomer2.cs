/*
 * Collects everything typed or picked on the account form into one Customer2 record and one
 * opening-balance AccountTrans, then saves both with a single SaveRecord call. That call also
 * carries user links, process links and a JSON list of branch mappings. FillComboBoxes must run
 * before SaveData, because several combos are read by position and the opening-balance sign combos
 * only get their two entries there. The key-press and leave handlers keep the numeric text boxes
 * parseable. If a numeric box held anything other than digits, a separator or whitespace, its
 * Convert.ToDecimal or Convert.ToInt32 in SaveData would throw. SaveData then writes the id
 * returned by the save back into ID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNia.BOProperties;
using CrystalDecisions.CrystalReports.Engine;
using FentaNia.Report;
using FentaNiaLib.Utilities;
using System.Globalization;
using Newtonsoft.Json;
using CustRate = FentaNia.BLL.CustRate;
using ProcessMaster = FentaNia.BLL.ProcessMaster;
using User = FentaNia.BLL.User;
using PriceList = FentaNia.BLL.PriceList;
namespace FentaNia.LanvaRio
{
    public partial class frmCustomer2 : Form
    {
        /// <summary>
        /// Shared by every instance because it is static, and fixed to the en-IN culture instead of
        /// the machine's current culture.
        /// </summary>
        public static CultureInfo culture_info = new System.Globalization.CultureInfo("en-IN");

        /// <summary>
        /// These public flags and ids are set from outside before the form is used. Of them, only
        /// ID is read by the save code.
        /// </summary>
        public bool AddEdit;
        public bool OnTheFlyAdd;
        public bool OnTheFly;
        public bool IsEdit;
        public int OntheFlyAddRefType;
        public byte AccountTypeID;
        public long ID;
        public long OntheFlyAddProcessID;
        DataTable dtSalesman, dtTdsType, dtCustType;
        decimal OpeningOldAmount;
        /// <summary>
        /// Holds four rights flags. EnableDisableButtons fills it by position, so a longer input
        /// array cannot fit.
        /// </summary>
        bool[] ButtonUserRights = new bool[4];
        public bool IsSystem = true;
        long AccountID = 0;
        public int AcTypeID;
        string SaveMsg;
        string SearchMsg;
        /// <summary>
        /// Built from the static en-IN culture, so any casing done through it follows that
        /// culture's rules.
        /// </summary>
        public TextInfo text_info = culture_info.TextInfo;
        public string OnTheFlyAddAccountName = "";
        /// <summary>
        /// Confirmation and validation texts are kept in fields so that one string can be reused
        /// wherever it is shown.
        /// </summary>
        private string AreyousureyouwantoDeactivate = "Are you sure you want to deactive";
        private string AreyousureyouwanttoActivate = "Are you sure you want to active"; 
        private string AreyousureyouwanttoDeactivateLast = "Are you sure you want to DeactivateLast";
        private string AreyousureyouwanttoActivatelast = "Are you sure you want to Activatelast ";
        private string QuestionMark = "?";
        private string PleaseSelectTypeFromList = "Please select type From List";
        private string PleaseEnterName = "Please Enter Name";
        private string PleaseSelectPriceListFromList = "Please select Pricelist From List";
        private string ContactNameIsAlreadyExists = " Account name is already exists";
        private string PleaseEnterOnlyDigits = "Please Enter only Digits";
        /// <summary>
        /// Starts empty. SaveData passes it both as the transaction narration and as a separate
        /// SaveRecord argument.
        /// </summary>
        string Narration = "";
        private byte SRType;
        /// <summary>
        /// Starts empty and is passed unchanged to Customer2.OldCustomer on every save.
        /// </summary>
        string OldCustomer = "";
        DataTable dtMap = new DataTable();
        private System.ComponentModel.IContainer components;
        private Panel pnlMain;
        private Label lblCode;
        private TextBox txtCode;
        private TextBox txtAddress3;
        private TextBox txtAddress2;
        private Label lblPin;
        private TextBox txtPin;
        private ComboBox cmbGroup;
        private TextBox txtNickName;
        private Label lblNickName;
        private TextBox txtMobile;
        private Label lblGroup;
        private ComboBox cmbCity;
        private DateTimePicker dtpOpeningAmtDate;
        private Label lblOpeningDt;
        private Label lblOpeningAmt;
        private TextBox txtOpeningAmt;
        private Label lblAddress1;
        private Label lblCity;
        private TextBox txtContactPerson;
        private Label lblContactPerson;
        private TextBox txtName;
        private TextBox txtAddress1;
        private TextBox txtPhone;
        private Label lblMobile;
        private Label lblName;
        private Button btnCancel;
        private Button btnSave;
        private Button btnAddSubGroup;
        private Button btnAddOpeningAmt;
        private Label lblState;
        private ComboBox cmbState;
        private TabControl tbctrl;
        private TabPage tabStatutory;
        private TabPage tabSpecialRate;
        private TabPage tabTransportation;
        private TabPage tabOthers;
        private TextBox txtRemarks;
        private Label lblRemarks;
        private TextBox txtExtra3;
        private Label lblExtra3;
        private TextBox txtExtra2;
        private Label lblExtra2;
        private TextBox txtExtra1;
        private Label lblExtra1;
        private ComboBox cmbTdsAc;
        private ComboBox cmbTdsType;
        private Label lblTDSAC;
        private Label lblTDStype;
        private Label lblTdspercent;
        private TextBox txtTdsPercent;
        private TextBox txtGSTIN;
        private TextBox txtPAN;
        private Label lblGSTIN;
        private Label lblPAN;
        private ComboBox cmbPriceList;
        private TextBox txtDiscount;
        private Label lblParcelRateSlash;
        private ComboBox cmbParcelRatePer;
        private Label lblTransporter;
        private TextBox txtParcelRate;
        private Label lblParcelRate;
        private TextBox txtExtra7;
        private Label lblExtra7;
        private TextBox txtExtra6;
        private Label lblExtra6;
        private TextBox txtExtra5;
        private Label lblExtra5;
        private TextBox txtExtra4;
        private Label lblExtra4;
        private CheckBox chkIsActive;
        private TabPage tabAddress;
        private TabPage tabCredit;
        private TabPage tabSalesman;
        private Button btnExit;
        private TextBox txtSalesmanMob;
        private TextBox txtsalesmanComm;
        private TextBox txtAftersaleAmt;
        private Label lblCommision;
        private Label lblAfterSaleAmt;
        private Label lblSalesmanMob;
        private Label lblSalesmanName;
        private Label lblCommissionPer;
        private Label lblRatePerSlash;
        private ComboBox cmbRatePerOfInt;
        private TextBox txtRateOfInt;
        private Label lblRateOfInt;
        private TextBox txtCreditDays;
        private Label lblCreditDays;
        private Label lblCreditLimit;
        private TextBox txtCreditLimit;
        private CheckBox chkTobebilled;
        private ComboBox cmbCalBase;
        private Label lblCalBase;
        private Label lblEmail;
        private ComboBox cmbAmtudharjma;
        private ComboBox cmbSalesmanName;
        private PictureBox imgMin;
        private PictureBox imgIcon;
        private Label lblFormCaption;
        private PictureBox imgBottomLine;
        private PictureBox imgRightLine;
        private PictureBox imgBottomRightCorner;
        private PictureBox imgClose;
        private PictureBox imgTitle;
        private Button btnAddNew;
        private GroupBox pnlCashBank;
        private PictureBox imgParcelCharge;
        private ComboBox cmbtotalUdharJama;
        private TextBox txtTotal;
        private Label lblTotl;
        private ComboBox cmbbank;
        private ComboBox cmbcash;
        private Label lblBank;
        private Label lblCash;
        private TextBox txtOpeningBankAmt;
        private TextBox txtOpeningCashAmt;
        private Button btnOpningsave;
        private Label lblOpningpnl;
        private ComboBox cmbPayMode;
        private Label lblPaymode;
        private Label lblDiaRate;
        private CheckBox chkprintclosingbalance;
        private TextBox txtDiaRate;
        private CheckBox chkAddReminderAutomatically;
        private Label lblNameSearch;
        private Button btnSearch;
        private ComboBox cmbNameSearch;
        private Label lblStatusSearch;
        private ComboBox cmbStatus;
        private Label lblType;
        private ComboBox cmbType;
        private DataGridView grdSearch;
        private ComboBox cmbCityForSearch;
        private Label lblCityForSearch;
        private FentaNia.CollapsiblePanel.CollapsiblePanel pnlSearch;
        private ComboBox cmbTransporter;
        private Button btnItemWiseRate;
        private PictureBox imgLeftLine;
        private PictureBox imgBottomLeftCorner;
        private TextBox txtEmail;
        private GroupBox grbProcess;
        private CheckedListBox chkProcess;
        private GroupBox grbUsers;
        private CheckedListBox chkUsers;
        private ContextMenuStrip contextMenuStripPrint;
        private ToolStripMenuItem parcelLabelToolStripMenuItem;
        private ToolStripMenuItem parcelLabelWithNameToolStripMenuItem;
        private ToolStripMenuItem listToolStripMenuItem;
        private ToolStripMenuItem allToolStripMenuItem;
        private ToolStripMenuItem customerToolStripMenuItem;
        private ToolStripMenuItem supplierToolStripMenuItem;
        private ToolStripMenuItem envelopToolStripMenuItem;
        private Label lblPhone;
        private Panel pnlMapping;
        private Panel pnlBranch;
        private Button btnDone;
        private Label lblBranchName;
        private Label lblCustName;
        private DataGridView grdBranchMap;
        private ComboBox cmbMapCustList;
        private ComboBox cmbBranchList;
        private Label lblBranchMappingtitle;
        private Button btnAddCust;
        private Button btnAdd;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private DataGridViewImageColumn dataGridViewImageColumn2;
        private DataGridViewImageColumn dataGridViewImageColumn3;
        private CheckBox chkBranchMapping;
        private DataGridViewTextBoxColumn BranchCompID;
        private DataGridViewTextBoxColumn BranchName;
        private DataGridViewTextBoxColumn BranchAccountID;
        private DataGridViewTextBoxColumn CustName;
        private DataGridViewImageColumn Delete;
        private Button btnAddPriceList;
        private Label lblDiscount;
        private Label lblSpecialRate;
        private Label lblPriceList;
        private DataGridViewImageColumn gcEdit;
        private DataGridViewImageColumn gcIsActive;
        private DataGridViewImageColumn gcPrint;
        private DataGridViewTextBoxColumn gcCustIDSearch;
        private DataGridViewTextBoxColumn gcName;
        private DataGridViewTextBoxColumn Type;
        private DataGridViewTextBoxColumn gcCellPhone;
        private DataGridViewTextBoxColumn gcCompanyID;
        private DataGridViewTextBoxColumn gcAmount;
        private DataGridViewTextBoxColumn gcCash;
        private DataGridViewTextBoxColumn gcBank;
        private Button btnContact;
        private Label label1;
        private TextBox txtSaleMargin;
        #region Constructor
        public frmCustomer2()
        {
            InitializeComponent();
        }

        #endregion
        #region Main Code

        #region Save Function

        #region Param

        /// <summary>
        /// Builds the account and its opening transaction from the controls and saves them. It then
        /// overwrites ID with the returned id, so a later save from the same form uses that id
        /// instead of 0. When ID is 0, the record is new and the branch rows are included.
        /// </summary>
        private void SaveData()
        {
            Customer2 c = new Customer2();

            // CompID is assigned from the same source again before the save, so both assignments
            // give the same value.
            c.CompID = GV.CompanyID;
            c.CustID = ID;
            // A negative SelectedIndex means nothing is picked, so 0 is passed instead of reading
            // SelectedValue. The same guard feeds CustType below, so both fields come from the one
            // group selection.
            c.UnderGroupID = GM.GetCustomerGroupTypeTypeID(Convert.ToInt32((cmbGroup.SelectedIndex < 0 ? 0 : cmbGroup.SelectedValue)));
            c.Code = txtCode.Text.Trim();
            c.CustName = txtName.Text.Trim();
            c.CustType = Convert.ToInt32((cmbGroup.SelectedIndex < 0 ? 0 : cmbGroup.SelectedValue));
            c.AccountNickname = txtNickName.Text.Trim();
            c.ContPer = txtContactPerson.Text.Trim();
            c.Mobile = txtMobile.Text.Trim();
            // A blank or all-space box becomes "0" before conversion. For example, "  " trims to
            // "", which maps to "0" and gives 0m.
            c.SrMargin = Convert.ToDecimal(txtSaleMargin.Text.Trim() == "" ? "0" : txtSaleMargin.Text.Trim());
            c.Email = txtEmail.Text.Trim();
            c.Phone = txtPhone.Text.Trim();
            c.Address1 = txtAddress1.Text.Trim();
            c.Address2 = txtAddress2.Text.Trim();
            c.Address3 = txtAddress3.Text.Trim();
            c.City = cmbCity.Text.Trim();
            c.PinCode = txtPin.Text.Trim();
            // Unlike the other combos, this one has no index guard. Convert.ToInt64 returns 0 for
            // a null SelectedValue.
            c.StateID = Convert.ToInt64(cmbState.SelectedValue);
            c.Remarks = txtRemarks.Text.Trim();
            c.IsActive = chkIsActive.Checked;
            c.GSTIN = txtGSTIN.Text.Trim();
            c.PANNo = txtPAN.Text.Trim();
            c.TDSID = Convert.ToInt64((cmbTdsType.SelectedIndex < 0 ? 0 : cmbTdsType.SelectedValue));
            c.TDSAccID = Convert.ToInt64((cmbTdsAc.SelectedIndex < 0 ? 0 : cmbTdsAc.SelectedValue));
            // Each numeric box is trimmed and converted with the current culture's number format.
            // Anything the key-press handlers let through that is not a number throws here and
            // stops the save.
            c.TDSPer = Convert.ToDecimal(txtTdsPercent.Text.Trim() == "" ? "0" : txtTdsPercent.Text.Trim());
            c.CreditLimit = Convert.ToDecimal(txtCreditLimit.Text.Trim() == "" ? "0" : txtCreditLimit.Text.Trim());
            c.CreditDays = Convert.ToInt32(txtCreditDays.Text.Trim() == "" ? "0" : txtCreditDays.Text.Trim());
            c.ROI = Convert.ToDecimal(txtRateOfInt.Text.Trim() == "" ? "0" : txtRateOfInt.Text.Trim());
            // Stores the position in the list, not a value. Picking the second entry gives 1, and
            // no selection gives 0.
            c.ROIPer = Convert.ToInt32((cmbRatePerOfInt.SelectedIndex < 0 ? 0 : cmbRatePerOfInt.SelectedIndex));
            c.TransporNameID = Convert.ToInt64((cmbTransporter.SelectedIndex < 0 ? 0 : cmbTransporter.SelectedValue));
            c.ParcelExp = Convert.ToDecimal(txtParcelRate.Text.Trim() == "" ? "0" : txtParcelRate.Text.Trim());
            // The items come from FillComboBoxes in a fixed order, so UnitID is 0 for the first
            // parcel unit and 1 for the second.
            c.UnitID = Convert.ToInt32((cmbParcelRatePer.SelectedIndex < 0 ? 0 : cmbParcelRatePer.SelectedIndex));
            // There is no guard here, so an empty selection is stored as -1.
            c.PaymodeID = cmbPayMode.SelectedIndex;
            c.AddToBill = chkTobebilled.Checked;
            c.SalesmanID = Convert.ToInt64((cmbSalesmanName.SelectedIndex < 0 ? 0 : cmbSalesmanName.SelectedValue));
            c.CommPer = Convert.ToDecimal(txtsalesmanComm.Text.Trim() == "" ? "0" : txtsalesmanComm.Text.Trim());
            c.AfterSalesAmt = Convert.ToDecimal(txtAftersaleAmt.Text.Trim() == "" ? "0" : txtAftersaleAmt.Text.Trim());
            // Stores the list position, going through Int16 and then back to int.
            c.CalBase = Convert.ToInt16((cmbCalBase.SelectedIndex < 0 ? 0 : cmbCalBase.SelectedIndex));
            c.Extra1 = txtExtra1.Text.Trim();
            c.Extra2 = txtExtra2.Text.Trim();
            c.Extra3 = txtExtra3.Text.Trim();
            c.Extra4 = txtExtra4.Text.Trim();
            c.Extra5 = txtExtra5.Text.Trim();
            c.Extra6 = txtExtra6.Text.Trim();
            c.Extra7 = txtExtra7.Text.Trim();
            c.CustDisc = Convert.ToDecimal(txtDiscount.Text.Trim() == "" ? "0" : txtDiscount.Text.Trim());
            c.PriceListID = Convert.ToInt64((cmbPriceList.SelectedIndex < 0 ? 0 : cmbPriceList.SelectedValue));
            c.PrintBal = chkprintclosingbalance.Checked;
            c.DiaRate = Convert.ToDecimal(txtDiaRate.Text.Trim() == "" ? "0.00" : txtDiaRate.Text.Trim());
            c.IsAutoAdd = chkAddReminderAutomatically.Checked;
            c.CompID = GV.CompanyID;
            c.CompYearID = GV.CompanyYearID;

            FentaNia.BLL.AccountTrans t = new FentaNia.BLL.AccountTrans();

            // All three opening amounts are first read unsigned. The sign is applied separately
            // below, from the matching credit/debit combo.
            t.Cash = Convert.ToDecimal(txtOpeningAmt.Text.Trim() == "" ? "0.00" : txtOpeningAmt.Text.Trim());
            t.Cash1 = Convert.ToDecimal(txtOpeningCashAmt.Text.Trim() == "" ? "0.00" : txtOpeningCashAmt.Text.Trim());
            t.Bank = Convert.ToDecimal(txtOpeningBankAmt.Text.Trim() == "" ? "0.00" : txtOpeningBankAmt.Text.Trim());

            // Index 1 is the second entry FillComboBoxes adds, so that choice negates the amount.
            // For example, 500 with index 1 is stored as -500, and with index 0 it stays 500.
            if (cmbAmtudharjma.SelectedIndex == 1)
            {
                t.Cash = t.Cash * -1;
            }
            else
            {
                t.Cash = t.Cash;
            }
            if (cmbbank.SelectedIndex == 1)
            {
                t.Bank = t.Bank * -1;
            }
            else
            {
                t.Bank = t.Bank;
            }
            // Cash1 is parsed again from the text box rather than reused from the value read
            // above, with the same empty-to-zero rule.
            if (cmbcash.SelectedIndex == 1)
            {
                t.Cash1 = Convert.ToDecimal(txtOpeningCashAmt.Text.Trim() == "" ? "0" : txtOpeningCashAmt.Text.Trim()) * -1;
            }
            else
            {
                t.Cash1 = Convert.ToDecimal(txtOpeningCashAmt.Text.Trim() == "" ? "0" : txtOpeningCashAmt.Text.Trim());
            }
            // The opening entry is dated by the picker and carries the form-level Narration.
            t.TransDt = dtpOpeningAmtDate.Value;
            t.Narration = Narration;
            // This list is created empty and passed to SaveRecord with no entries added.
            List<CustRate> lstRate = new List<CustRate>();
            #region List for User Cust Map

            List<FentaNia.BLL.UserCustMap> lstUserCustMap = new List<FentaNia.BLL.UserCustMap>();
            #region Auto Add Login User

            //In This Block, A List object is created and created user should be added to this List.
            FentaNia.BLL.UserCustMap objUser = new FentaNia.BLL.UserCustMap();
            // The current login user is always the first entry, whatever is checked. If that same
            // user is also checked in chkUsers, a second entry with the same ids is added. CustID
            // is the current ID, which is 0 while adding.
            objUser.CustID = ID;
            objUser.UserID = GV.UserID;
            lstUserCustMap.Add(objUser);
            #endregion

            // CheckedItems holds the bound rows, so each item is read as a DataRowView with a
            // "UserID" column, the value member FillComboBoxes binds.
            foreach (object row in this.chkUsers.CheckedItems)
            {
                #region UserCustMap

                objUser = new FentaNia.BLL.UserCustMap();

                DataRowView dr = row as DataRowView;

                objUser.CustID = ID;
                objUser.UserID = Convert.ToInt32(dr["UserID"]);

                lstUserCustMap.Add(objUser);
                #endregion
            }

            #endregion
            #region List for Process Cust Map

            List<FentaNia.BLL.ProcessCustMap> lstProcessCustMap = new List<FentaNia.BLL.ProcessCustMap>();
            // Process links are gathered only when the selected group value equals 44. For any
            // other group, an empty list is passed, even if boxes are ticked in chkProcess.
            if (Convert.ToInt32(cmbGroup.SelectedValue) == 44)
            {
                foreach (var item in this.chkProcess.CheckedItems)
                {
                    FentaNia.BLL.ProcessCustMap objProcessCustMap = new FentaNia.BLL.ProcessCustMap();

                    DataRowView dr = item as DataRowView;

                    objProcessCustMap.CustID = ID;
                    // "ProcID" is the value member bound to chkProcess in FillComboBoxes.
                    objProcessCustMap.ProcessID = Convert.ToInt32(dr["ProcID"]);

                    lstProcessCustMap.Add(objProcessCustMap);
                }
            }
            #endregion

            List<FentaNia.BLL.Customer> lstbrnch = new List<FentaNia.BLL.Customer>();

            #region Branch Map
            // Branch mappings are read only for a new account (ID 0). On an edit, the list stays
            // empty, so the JSON below is "[]".
            if (ID == 0) //Add
            {
                // Every grid row is taken, and each must have both the BranchCompID and
                // BranchAccountID cells filled. A null cell value throws at ToString, and
                // non-numeric text throws in Convert.ToInt64.
                for (int i = 0; i < grdBranchMap.Rows.Count; i++)
                {
                    FentaNia.BLL.Customer obj = new FentaNia.BLL.Customer();
                    obj.ParentCompID = GV.CompanyID;
                    obj.BranchCompID = Convert.ToInt64(grdBranchMap.Rows[i].Cells["BranchCompID"].Value.ToString());
                    obj.BranchAccountID = Convert.ToInt64(grdBranchMap.Rows[i].Cells["BranchAccountID"].Value.ToString());
                    lstbrnch.Add(obj);
                }
            }

            #endregion

            string cunList;
            // The branch list travels to SaveRecord as a JSON string rather than as a list object.
            cunList = JsonConvert.SerializeObject(lstbrnch);

            c.UserFullName = GV.UserFullName;
            // The log note joins the form caption and the trimmed name. A caption "Accounts" with
            // name "Ram" gives "Accounts, Account Of: Ram".
            string OldDataStr = lblFormCaption.Text.Trim() + ", Account Of: " + txtName.Text.Trim();
            c.OldCustomer = OldCustomer;
            c.LogNote = OldDataStr;
            // The new opening amount is the unsigned text box value, taken before the credit/debit
            // sign above. The old amount comes from the OpeningOldAmount field.
            c.OpeningNewAmount = Convert.ToDecimal(txtOpeningAmt.Text.Trim() == "" ? "0.00" : txtOpeningAmt.Text.Trim());
            c.OpeningOldAmount = OpeningOldAmount;
            // Everything is saved through one call, and its return value becomes the form's ID.
            ID = c.SaveRecord(t, lstRate, lstUserCustMap, lstProcessCustMap, cunList, Narration);
        }

        #endregion

        #endregion

        #region Fill Comboboxes

        /// <summary>
        /// Loads every lookup list and the fixed two-entry combos. SaveData relies on the order of
        /// the entries filled here.
        /// </summary>
        private void FillComboBoxes()
        {
            // The type codes passed here choose which account lists fill the transporter and
            // salesman combos. Both combos show CustName and use CustID as the value.
            ComboUtils.FillComboBox(cmbTransporter, GM.GetCustomerList(46, 0, "", false, 0), true, "CustName", "CustID");

            ComboUtils.FillComboBox(cmbSalesmanName, GM.GetCustomerList(45, 0, "", false, 0), true, "CustName", "CustID");

            ComboUtils.FillCheckListBox(chkProcess, new ProcessMaster().GetProcessList(1, GV.CompanyID, GV.SubType), true, "ProcName", "ProcID");
            // The user list is chosen by the current user's id. Its "UserID" value member is what
            // SaveData reads from each checked row.
            ComboUtils.FillCheckListBox(chkUsers, new User().GetUserListByUserID(GV.UserID), true, "FullName", "UserID");

            ComboUtils.FillComboBox(cmbCity, new Customer2().GetCityNameList(GV.CompanyID), true, "City", "City");
            ComboUtils.FillComboBox(cmbCityForSearch, new Customer2().GetCityNameList(GV.CompanyID), true, "City", "City");
            ComboUtils.FillComboBox(cmbState, new Customer2().GetStateName("Y"), true, "StateName", "StateID");

            // One query serves both type combos. Each combo gets its own Copy, so binding or
            // sorting one table does not change the other.
            dtCustType = GM.GetCustomerTypeByTypeID(GV.WithMfg, GV.BranchEnabled);
            ComboUtils.FillComboBox(cmbType, dtCustType.Copy(), true, "AcTypeNm", "AcTypeID");
            ComboUtils.FillComboBox(cmbGroup, dtCustType.Copy(), true, "AcTypeNm", "AcTypeID");

            // Read right after cmbGroup is filled, so it reflects whatever selection the fill
            // left. With nothing selected, it is 0.
            AcTypeID = Convert.ToInt32(cmbGroup.SelectedIndex >= 0 ? cmbGroup.SelectedValue : 0);

            ComboUtils.FillComboBox(cmbPriceList, new PriceList().GetPriceList(1, GV.CompanyID), true, "PriceListName", "PriceListID");

            // cmbTdsType and cmbTdsAc are bound to copies of this one table and both use TDSID as
            // their value. They differ only in the column they show.
            dtTdsType = new Customer2().GetTDSTypeList();
            ComboUtils.FillComboBox(cmbTdsType, dtTdsType.Copy(), true, "TDSName", "TDSID");
            ComboUtils.FillComboBox(cmbTdsAc, dtTdsType.Copy(), true, "CustName", "TDSID");

            ComboUtils.FillComboBox(cmbNameSearch, GM.GetCustomerList(0, 0, "", false, 0), true, "CustName", "CustID");

            // Clearing first means a repeated call does not double the entries. Index 0 is
            // GV.CrTerm and index 1 is GV.DbTerm, and SaveData negates an amount when index 1 is
            // chosen.
            cmbcash.Items.Clear();
            cmbcash.Items.Add(GV.CrTerm);
            cmbcash.Items.Add(GV.DbTerm);

            cmbbank.Items.Clear();
            cmbbank.Items.Add(GV.CrTerm);
            cmbbank.Items.Add(GV.DbTerm);

            cmbtotalUdharJama.Items.Clear();
            cmbtotalUdharJama.Items.Add(GV.CrTerm);
            cmbtotalUdharJama.Items.Add(GV.DbTerm);

            cmbAmtudharjma.Items.Clear();
            cmbAmtudharjma.Items.Add(GV.CrTerm);
            cmbAmtudharjma.Items.Add(GV.DbTerm);

            // Two fixed entries, whose position SaveData stores as UnitID.
            cmbParcelRatePer.Items.Clear();
            cmbParcelRatePer.Items.Add(GV.ParcelRatePer1);
            cmbParcelRatePer.Items.Add(GV.ParcelRatePer2);
        }

        #endregion

        #region Button Rights

        /// <summary>
        /// Copies the given flags into ButtonUserRights position by position. A shorter array
        /// leaves the remaining flags unchanged. An array longer than four throws
        /// IndexOutOfRangeException when it reaches index 4.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }
        #endregion

        #region Interger Template

        /// <summary>
        /// Key-press handler for whole-number boxes. It lets Enter through untouched and passes
        /// every other key to NumChecking for integer filtering.
        /// </summary>
        private void TextBox_KeyPressForInt(object sender, KeyPressEventArgs e)
        {
            // Character 13 is the carriage return that Enter produces, so it is skipped rather
            // than filtered.
            if (e.KeyChar != 13)
            {
                NumChecking.HandleKeyPressForInteger(e);
            }
        }
        #endregion

        #region Two Digit Template

        /// <summary>
        /// Passes the box and its current text so that NumChecking can limit the value to two
        /// decimal places. The sender must be a TextBox, or the cast throws.
        /// </summary>
        private void TextBox_KeyPressForTwoDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 13)
            {
                NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 2);
            }
        }

        /// <summary>
        /// Same as the two-digit handler, but it allows three decimal places.
        /// </summary>
        private void TextBox_KeyPressForThreeDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 13)
            {
                NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
            }
        }

        /// <summary>
        /// When focus leaves the box, its text is rewritten to NumChecking's two-decimal format, so
        /// SaveData later reads an already normalized value.
        /// </summary>
        private void TextBox_LeaveForTwoDigit(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
        }
        /// <summary>
        /// Same as the two-digit leave handler, but it formats to three decimal places.
        /// </summary>
        private void TextBox_LeaveForThreeDigit(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 3);
        }

        #endregion

        #endregion
    }
}
