/*
 * Runs the catalog-contact screen: a collapsible search grid sits above an entry panel where a
 * customer is picked, contact details and optional fields are filled, categories and products are
 * ticked and approval is set. Load copies the user's page rights into ButtonUserRights, fills
 * every combo and checklist, may preselect a customer passed in by the caller, then reads an OTP
 * time and lays out the optional fields. Leaving the customer combo prefills from the customer
 * record and sets IsEdit when a catalog contact already exists for it. Save validates the form and
 * writes the contact through _CatalogContact; a contact that is approved and not in IsEdit also
 * gets an approved OTP request. Grid double-clicks activate, deactivate, delete or load a row for
 * editing, all keyed by contact ID.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FentaNia.BLL;

using FentaNia.LanvaRio;
using FentaNiaLib.Utilities;

using System.Data.SqlClient;

using System.Data.Common;

namespace FentaNia.CymeTro
{
    public partial class frm_CatalogContact : Form
    {
        #region Variables
        /// <summary>
        /// Four permission flags filled by EnableDisableButtons. In this form [0] allows saving a
        /// new record, [1] allows saving an edit and activating a contact, and [2] allows
        /// deactivating one.
        /// </summary>
        private bool[] ButtonUserRights = new bool[4];
        public int AcTypeID;
        private bool AddEdit;
        /// <summary>
        /// Shared business object used by the grid handlers to activate, deactivate and delete
        /// contacts by ID.
        /// </summary>
        _CatalogContact objf = new _CatalogContact();
        _CatalogContact objfe = new _CatalogContact();
        public bool IsItem;
        private int PageNo;
        /// <summary>
        /// Contact ID of the record being edited, or 0 for a new one. SaveData overwrites it with
        /// the ID returned by SaveContact, and the grid handlers set it from the gcContactID cell.
        /// </summary>
        public long ID=0;
        /// <summary>
        /// ID returned when the OTP row is stored for a newly approved contact; it is then reused
        /// to mark that OTP request as approved.
        /// </summary>
        public long OtpID=0;
        public long objfp;
        /// <summary>
        /// IsSave is raised after a successful save, so a caller can read it once the form closes.
        /// IsEdit is set by EditRecord, and by cmbCompanyName_Leave when the chosen customer already
        /// has a catalog contact, and while it is true SaveData skips creating an OTP.
        /// </summary>
        public bool IsSave, IsEdit;
        /// <summary>
        /// Set by a caller that opens this form to add a contact in passing; the form then starts
        /// in add mode and closes itself after Save or Cancel.
        /// </summary>
        public bool OnTheFlyAdd;
        /// <summary>
        /// Group (account type) to preselect when the form opens in add mode; it is also reapplied
        /// after the group pop-up closes.
        /// </summary>
        public byte AccountTypeID;
        public int available = 0;
        /// <summary>
        /// Text copied into the first optional field when that field is shown.
        /// </summary>
        public string CustName;
        /// <summary>
        /// Customer ID preselected in cmbCompanyName when the form opens in add mode.
        /// </summary>
        public long CustID;
        /// <summary>
        /// Set from the expiry picker during an approved save, or null when the picker's check box
        /// is cleared.
        /// </summary>
        public DateTime? AttendedDate = null;

        private string SaveMsg;
        private string SearchMsg;
        private string AreyousureyouwantoDeactivate;
        private string AreyousureyouwanttoActivate;
        private string AreyousureyouwanttoDeactivateLast;
        private string AreyousureyouwanttoActivatelast;
        private string QuestionMark;
        private string PleaseSelectTypeFromList;
        private string PleaseEnterCategoryName;
        private string NoRecordsFound;
        private ToolTip hoverToolTip = new ToolTip();
        #endregion Variables

        #region Constructor

        public frm_CatalogContact()
        {
            InitializeComponent();
            this.Disposed += (s, ev) => hoverToolTip.Dispose();
        }

        #endregion Constructor

        private void SetLabelText()
        {
            if (GV.LanguageID == 0)
            {
            }
            else if (GV.LanguageID == 1)
            {
            }
            else if (GV.LanguageID == 2)
            {
            }
        }

        #region Controlls Events


        private void imgMin_Click(object sender, EventArgs e)
        {
            // Minimises the form from the custom title-bar image; the form has no system border.
            this.WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// Asks for confirmation. An on-the-fly add closes the form; otherwise the entry panel goes
        /// back to read-only.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to Cancel?", "Confirm exit", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            if (OnTheFlyAdd)
            {
                OnTheFlyAdd = false;
                this.Close();

            }

            FormNavigation.EnableEditing(this, false, ButtonUserRights);
            AddEdit = false;
        }

        /// <summary>
        /// Order matters here. FillComboBoxe must run before SelectedValue is set, or the
        /// preselected IDs would not be found in the lists. GetOTPExpiryDate then reads the
        /// preselected customer, and SetEntryFieldLayout uses CustName. Any exception is shown in a
        /// message box and the cursor is always reset.
        /// </summary>
        private void frmCategoryGroupMgmt_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                SetLabelText();

                // Page rights are looked up with page key 2 both for the background setup and for
                // the button flags below.
                FormBgSettings.SetBg(this, "Contact Master Catalog", UserMgmt.GetUserRightsforPage(GV.UserRights, 2), GV.LanguageID);

                EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 2)));
                FillComboBoxe();




                FormNavigation.EnableEditing(this, true, ButtonUserRights);


                // When the caller asks for an item, an edit or an on-the-fly add, the form enters
                // add mode straight away, disables Add New, and keeps Save disabled without right
                // [0].
                if (IsItem == true || IsEdit == true || OnTheFlyAdd == true)
                {
                    btnAddNew_Click(sender, e);
                    if (ButtonUserRights[0] == false)
                        btnSave.Enabled = false;
                    btnAddNew.Enabled = false;

                    cmbCompanyName.SelectedValue = Convert.ToInt64(CustID);
                    cmbSelectGroup.SelectedValue = Convert.ToInt32(AccountTypeID);
                }
                GetOTPExpiryDate();
                SetEntryFieldLayout();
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

        /// <summary>
        /// Fills the expiry picker with a stored OTP creation time. It runs only when the company
        /// has at least one OTP request row. It reads the selected customer's mobile number, which
        /// is also copied into txtContactNo, and looks up the OTP request for that mobile. If the
        /// first result table is empty it falls back to the first row of the second table. With no
        /// customer selected, Convert.ToInt64(null) gives 0, so customer 0 is looked up; with no
        /// customer row, or no OTP row at all, the picker is left as it is.
        /// </summary>
        void GetOTPExpiryDate()
        {
           
          
            CatalogOtpRequest f = new CatalogOtpRequest();
            DataTable dtOtpRequest = f.GetOtpRequest(GV.CompanyID);
            if (dtOtpRequest.Rows.Count > 0)
            {
                DataSet ds = new DataSet();
                ds = new Customer().getCustomerByID(Convert.ToInt64(cmbCompanyName.SelectedValue), GV.CompanyID, GV.ParentCompID);
                if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                    return;

                DateTime otpCreationTime = Convert.ToDateTime(dtOtpRequest.Rows[0]["CreationTime"].ToString());
                // The mobile number from the customer record replaces whatever is in the contact
                // box, so this lookup and the box stay in step.
                string mobile = txtContactNo.Text = ds.Tables[0].Rows[0]["Mobile"].ToString();

                CatalogOtpRequest c = new CatalogOtpRequest();
                DataSet ds2 = new DataSet();
                ds2 = c.GetOtpRequestDate(0, mobile);
                if (ds2.Tables[0].Rows.Count > 0)
                {
                    DateTime mobilecreationtime = Convert.ToDateTime(ds2.Tables[0].Rows[0]["CreationTime"].ToString());
                    dtpExpiryDate.Value = Convert.ToDateTime(mobilecreationtime);
                }
                else if (ds2.Tables.Count > 1 && ds2.Tables[1].Rows.Count > 0)
                {
                    DateTime mobilecreationtime = Convert.ToDateTime(ds2.Tables[1].Rows[0]["CreationTime"].ToString());
                    dtpExpiryDate.Value = Convert.ToDateTime(mobilecreationtime);
                }
            }

        }

        /// <summary>
        /// Moves the category and product blocks and the status row down for each optional field
        /// the company has switched on. The four checks run in order and each one that is true
        /// overwrites the positions set before it, so the last shown field decides the layout. For
        /// example, with fields 1 and 3 on and 2 and 4 off, the panels end at y=234 and the status
        /// row at y=410. With no settings row, all four fields are hidden and the compact layout is
        /// used.
        /// </summary>
        void SetEntryFieldLayout()
        {
            CatalogItem catalogitem = new CatalogItem();
            DataTable dt = catalogitem.GetCompanyCode(GV.CompanyID);
            if (dt.Rows.Count > 0)
            {

                string companyCode = dt.Rows[0]["CompanyCode"].ToString();
                Boolean field1 = Convert.ToBoolean(dt.Rows[0]["ShowField1"]);
                Boolean field2 = Convert.ToBoolean(dt.Rows[0]["ShowField2"]);
                Boolean field3 = Convert.ToBoolean(dt.Rows[0]["ShowField3"]);
                Boolean field4 = Convert.ToBoolean(dt.Rows[0]["ShowField4"]);


                if (field1 == true)
                {
                    txtFieldLabel1.Visible = true;
                    // The first optional field is prefilled with the customer name the caller
                    // passed in.
                    txtFieldLabel1.Text = CustName;

                    lblFieldLabel1.Text = dt.Rows[0]["FieldLabel1"].ToString();

                    // Positions for the layout where only field 1 is on: the panels start at y=173
                    // and the status row sits at y=350.
                    txtSearchAssignCategory.Location = new Point(202, 178);
                    txtSearchCheckList1.Location = new Point(525, 178);
                    lblAssignCategory.Location = new Point(31, 173);
                    lblAssignProduct.Location = new Point(388, 173);
                    pnlCategory.Location = new Point(178, 173);
                    pnlProduct.Location = new Point(502, 173);
                    cbShowNewArrivalProduct.Location = new Point(178, 320);
                    lblStatus.Location = new Point(31, 350);
                    rbtnApproved.Location = new Point(178, 350);
                    dtpExpiryDate.Location = new Point(280, 350);

                }
                else
                {
                    // Field 1 is off: this sets the base layout that a later field may still push
                    // down.
                    txtFieldLabel1.Visible = false;

                    txtSearchAssignCategory.Location = new Point(202, 155);
                    txtSearchCheckList1.Location = new Point(525, 155);
                    lblAssignCategory.Location = new Point(31, 150);
                    lblAssignProduct.Location = new Point(388, 150);
                    pnlCategory.Location = new Point(178, 150);
                    pnlProduct.Location = new Point(502, 150);
                    cbShowNewArrivalProduct.Location = new Point(178, 295);
                    lblStatus.Location = new Point(31, 325);
                    rbtnApproved.Location = new Point(178, 325);
                    dtpExpiryDate.Location = new Point(280, 325);
                }
                // Field 2 moves the panels to y=204 and the status row to y=380, overriding the
                // field 1 positions.
                if (field2 == true)
                {
                    txtFieldLabel2.Visible = true;

                    lblFieldLabel2.Text = dt.Rows[0]["FieldLabel2"].ToString();
                    txtSearchAssignCategory.Location = new Point(202, 208);
                    txtSearchCheckList1.Location = new Point(525, 208);
                    lblAssignCategory.Location = new Point(31, 208);
                    lblAssignProduct.Location = new Point(388, 208);
                    pnlCategory.Location = new Point(178, 204);
                    pnlProduct.Location = new Point(502, 204);
                    cbShowNewArrivalProduct.Location = new Point(178, 350);
                    lblStatus.Location = new Point(31, 380);
                    rbtnApproved.Location = new Point(178, 380);
                    dtpExpiryDate.Location = new Point(280, 380);
                }
                else
                {
                    txtFieldLabel2.Visible = false;
                }
                // Field 3 moves the panels to y=234 and the status row to y=410.
                if (field3 == true)
                {
                    txtFieldLabel3.Visible = true;

                    lblFieldLabel3.Text = dt.Rows[0]["FieldLabel3"].ToString();
                    pnlCategory.Location = new Point(178, 234);
                    pnlProduct.Location = new Point(502, 234);
                    txtSearchAssignCategory.Location = new Point(202, 238);
                    txtSearchCheckList1.Location = new Point(525, 238);
                    lblAssignCategory.Location = new Point(31, 234);
                    lblAssignProduct.Location = new Point(388, 234);
                    cbShowNewArrivalProduct.Location = new Point(178, 380);
                    lblStatus.Location = new Point(31, 410);
                    rbtnApproved.Location = new Point(178, 410);
                    dtpExpiryDate.Location = new Point(280, 410);
                }
                else
                {
                    txtFieldLabel3.Visible = false;
                }

                // Field 4 gives the lowest layout: panels at y=268 and status at y=449, which
                // matches the designer's starting positions.
                if (field4 == true)

                {
                    txtSearchAssignCategory.Location = new Point(202, 273);
                    txtSearchCheckList1.Location = new Point(526, 272);
                    lblAssignCategory.Location = new Point(31, 272);
                    lblAssignProduct.Location = new Point(388, 272);
                    txtFieldLabel4.Visible = true;
                    lblFieldLabel4.Text = dt.Rows[0]["FieldLabel4"].ToString();
                    pnlCategory.Location = new Point(178, 268);
                    pnlProduct.Location = new Point(502, 268);
                    cbShowNewArrivalProduct.Location = new Point(178, 419);
                    lblStatus.Location = new Point(31, 449);
                    rbtnApproved.Location = new Point(178, 449);
                    dtpExpiryDate.Location = new Point(280, 449);
                }
                else
                {
                    txtFieldLabel4.Visible = false;

                }
            }
            else
            {
                // With no company settings row, every optional field is hidden and the compact
                // layout is used.
                txtFieldLabel1.Visible = false;
                txtFieldLabel2.Visible = false;
                txtFieldLabel3.Visible = false;
                txtFieldLabel4.Visible = false;

                txtSearchAssignCategory.Location = new Point(202, 155);
                txtSearchCheckList1.Location = new Point(525, 155);
                lblAssignCategory.Location = new Point(31, 150);
                lblAssignProduct.Location = new Point(388, 150);
                pnlCategory.Location = new Point(178, 150);
                pnlProduct.Location = new Point(502, 150);
                cbShowNewArrivalProduct.Location = new Point(178, 295);
                lblStatus.Location = new Point(31, 325);
                rbtnApproved.Location = new Point(178, 325);
                dtpExpiryDate.Location = new Point(280, 325);
            }
        }

        /// <summary>
        /// Copies the rights array element by element into ButtonUserRights. The source must not be
        /// longer than four entries, or the index goes past the end of the fixed array.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }

        /// <summary>
        /// Turns the IsActive cell value into an icon. Any value whose text is "true", in any
        /// letter case, shows the active image; any other non-null value shows the inactive image.
        /// A null value is left as it is.
        /// </summary>
        private void grdSearch_CellFormatting(object sender,
            DataGridViewCellFormattingEventArgs e)
        {
            if (grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive")
            {
                if (e.Value != null)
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
        }
        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            // Lets the shared helper paint the mandatory-field markers on the entry panel every
            // time it repaints.
            FormBgSettings.SetMandatoryFields(this, e);
        }

        private void RefreshPanel(object sender, EventArgs e)
        {
            pnlMain.Refresh();
        }

        /// <summary>
        /// Builds a contact from the form and saves it, and ID takes the returned key. The PAN and
        /// GST properties get the generic optional-field boxes 1 and 2. The assigned products and
        /// categories are stored as ID strings built from the ticked items. CustID is 0 when no
        /// customer is selected. An exception from SaveContact propagates to btnSave_Click, so a
        /// failed save shows an error and skips the OTP step below.
        /// </summary>
        private void SaveData()
        {
            this.Cursor = Cursors.WaitCursor;
            _CatalogContact objF = new _CatalogContact();
            
            objF.ContactID = ID;
            objF.CompanyName = cmbCompanyName.Text.ToString();
            objF.CustID = Convert.ToInt64(cmbCompanyName.SelectedIndex < 0 ? "0" : cmbCompanyName.SelectedValue.ToString());
            objF.ContactNo = txtContactNo.Text.Trim();
            objF.ContactPersonName = txtContactPersonName.Text.Trim();
            objF.Email = txtEmail.Text.Trim();
            objF.PAN = txtFieldLabel1.Text.Trim();
            objF.GSTNumber = txtFieldLabel2.Text.Trim();
            objF.Field3 = txtFieldLabel3.Text.Trim();
            objF.Field4 = txtFieldLabel4.Text.Trim();
            objF.SelectGroup = cmbSelectGroup.Text.Trim();
            objF.AssignProduct = (ComboUtils.GetIDStringFromChkList(clbAssignProduct)).ToString();
            objF.AssignCategories = (ComboUtils.GetIDStringFromChkList(clbAssignCategory)).ToString();
            objF.Status = status();

            objF.ShowNewArrivalProduct = Convert.ToBoolean(cbShowNewArrivalProduct.Checked);
            objF.ShowOnlyInstock = chkShowOnlyInstock.Checked;
            objF.CompID = GV.CompanyID;
           
            ID = objF.SaveContact(objF);

            // An OTP is created only for an approved contact that is not in IsEdit, that is, only
            // when no catalog contact existed for the chosen customer.
            if(rbtnApproved.Checked==true && IsEdit==false)
            {
                CatalogItem catItm = new CatalogItem();
                catItm.CompanyID = GV.CompanyID.ToString();
                catItm.MobileNumber = txtContactNo.Text.Trim();
                catItm.CreationTime = DateTime.Now.ToString();
                   // The first call stores an OTP row for the mobile number and returns its ID.
                   // The second call marks that same request Approved and saves the expiry shown
                   // in the picker.
                   OtpID = catItm.SaveOtpFromCatalogContact(catItm);
                CatalogOtpRequest optRequest = new CatalogOtpRequest();
                optRequest.Id = Convert.ToInt32(OtpID);
                optRequest.CreationTime = DateTime.Now.ToString();               
                optRequest.Status = "Approved";
                AttendedDate = dtpExpiryDate.Value;                
                if (dtpExpiryDate.Checked == false)
                    AttendedDate = null;
                // The expiry is taken from the picker's text in its custom dd/MM/yyyy HH:mm
                // format, whether or not the picker's check box is ticked.
                optRequest.ExpiryDate = dtpExpiryDate.Text;
                optRequest.RequestOTPSave(optRequest);

                // Errors from here on are shown in a message box and do not undo the contact and
                // OTP rows already saved above.
                try
                {
                    var MobileNumber = txtContactNo.Text.Trim();
                    CatalogOtpRequest c = new CatalogOtpRequest();
                    DataSet ds = new DataSet();
                    // Reads the stored request back by mobile number to get the company name and
                    // OTP for the welcome text. A mobile number that is not exactly 10 characters
                    // long shows an error instead.
                    ds = c.GetOtpRequestDate(0, MobileNumber);

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        var CompanyName = ds.Tables[0].Rows[0]["CompanyName"].ToString();
                        var Message = "Congratulations! "+ CompanyName + " welcomes you to explore latest Jewellery Designs. Please use your mobile number and "+ ds.Tables[0].Rows[0]["OTP"].ToString() + " as OTP to Login";

                        if (MobileNumber.Trim().Length == 10)
                        {
                            if (Message != "" && Message != null)
                            {
                                if (ID > 0)
                                {
                                    CommonFunctions objCom = new CommonFunctions();
                                    this.Cursor = Cursors.WaitCursor;
                                    this.Cursor = Cursors.Arrow;
                                }
                            }
                            else
                            {
                                MessageBox.Show("Otp Not Generated", GV.MsgTitle, MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
                finally
                {
                    this.Cursor = Cursors.Arrow;
                }
            }
        }


        /// <summary>
        /// Reloads the stored contact by ID and saves it again with only the two checklists taken
        /// from the screen; every other field comes from the database row. It needs a row to exist
        /// for ID, because Rows[0] is read without a count check.
        /// </summary>
        private void SaveContact()
        {
            _CatalogContact objF = new _CatalogContact();
            DataTable dt = objF.GetContactByID(ID);
            objF.CustID = Convert.ToInt64(dt.Rows[0]["CustID"].ToString());
            objF.CompanyName = dt.Rows[0]["CompanyName"].ToString();
            objF.ContactPersonName = dt.Rows[0]["ContactPersonName"].ToString();
            objF.ContactNo = dt.Rows[0]["ContactNo"].ToString();
            objF.Email = dt.Rows[0]["Email"].ToString();
            objF.PAN = dt.Rows[0]["PAN"].ToString();
            objF.GSTNumber = dt.Rows[0]["GSTNumber"].ToString();
            objF.Field3 = dt.Rows[0]["Field3"].ToString();
            objF.Field4 = dt.Rows[0]["Field4"].ToString();
            objF.SelectGroup = dt.Rows[0]["SelectGroup"].ToString();
            objF.AssignProduct = (ComboUtils.GetIDStringFromChkList(clbAssignProduct)).ToString();
            objF.AssignCategories = (ComboUtils.GetIDStringFromChkList(clbAssignCategory)).ToString();
            objF.Status = Convert.ToBoolean(dt.Rows[0]["Status"]);
            objF.ShowNewArrivalProduct = Convert.ToBoolean(dt.Rows[0]["ShowNewArrivalProduct"]);
            objF.CompID = Convert.ToInt64(dt.Rows[0]["CompID"].ToString());
            ID = objF.SaveContact(objF);

        }

        /// <summary>
        /// Maps the approval controls to a flag: true only when Approved is ticked, otherwise
        /// false.
        /// </summary>
        bool status()
        {
            bool catstatus = false;
            if (rbtnApproved.Checked == true)
            {
                catstatus = true;
            }
            else if (rbtnNotApproved.Checked == true)
            {
                catstatus = false;
            }
            return catstatus;
        }

        private void RefreshCombo()
        {
            

            FillComboBoxe();
           
        }

        /// <summary>
        /// Stops the save and moves focus to the first missing input. A customer must be chosen and
        /// the contact number must not be blank. One of the two approval controls must also be set;
        /// Not Approved is hidden in the designer and is set in code only by EditRecord.
        /// </summary>
        private bool ValidateData()
        {
            if (cmbCompanyName.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Company Name", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbCompanyName.Focus();
                return false;
            }
            else if (txtContactNo.Text.Trim() == "")
            {
                MessageBox.Show("Please Enter Mobile No.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtContactNo.Focus();
                return false;

            }

            if((rbtnApproved.Checked==false)&&(rbtnNotApproved.Checked==false))
            {
                MessageBox.Show("Please select  status.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        #endregion Controlls Events


        #region KeyBoard Access

        private void frmCategory_KeyDown(object sender, KeyEventArgs e)
        {
            FunctionToAccessKeys(sender, e);
        }

        /// <summary>
        /// The form works in two modes, told apart by which button is enabled. In browse mode Exit
        /// is enabled, and Alt+A adds, Alt+E exits, Alt+F searches and F3 toggles the search panel.
        /// In edit mode Cancel is enabled, and Alt+S saves and Alt+C cancels. In both modes Enter
        /// moves focus to the next control. KeyPreview is on, so these keys reach the form before
        /// the focused control.
        /// </summary>
        private void FunctionToAccessKeys(object sender, KeyEventArgs e)
        {
            if (btnExit.Visible == true && btnExit.Enabled == true)
            {
                if (e.Alt == true && e.KeyCode == Keys.A)
                {
                    if (btnAddNew.Enabled == true)
                    {
                        btnAddNew.Focus();
                        btnAddNew_Click(sender, e);
                    }
                }
                else if (e.Alt == true && e.KeyCode == Keys.E)
                {
                    if (btnExit.Enabled == true)
                    {
                        imgClose_Click(sender, e);
                    }
                }
                else if (e.KeyCode == Keys.F3)
                {
                    // F3 focuses the grid when it has a current row, otherwise the company search
                    // box, and flips the panel open or closed either way.
                    if (grdSearch.CurrentRow == null)
                    {
                        cmbCompanyNameSearch.Focus();
                        pnlSearch.Collapse = !pnlSearch.Collapse;
                    }
                    else if (grdSearch.CurrentRow != null)
                    {
                        grdSearch.Focus();
                        pnlSearch.Collapse = !pnlSearch.Collapse;
                    }

                }
                else if (e.Alt == true && e.KeyCode == Keys.F)
                {
                    if (btnSearch.Enabled == true)
                    {
                        btnSearch_Click(sender, e);
                    }
                }
                else if (e.KeyCode == Keys.Enter)
                {
                    SelectNextControl(this.ActiveControl, true, true, true, true);
                }

            }
            else if (btnCancel.Visible == true && btnCancel.Enabled == true)
            {
                if (e.Alt == true && e.KeyCode == Keys.S)
                {
                    btnSave.Focus();
                    if (btnSave.Enabled == true)
                    {
                        btnSave_Click(sender, e);
                    }
                }
                else if (e.Alt == true && e.KeyCode == Keys.C)
                {
                    if (btnCancel.Enabled == true)
                    {
                        btnCancel_Click(sender, e);
                    }
                }
                else if (e.KeyCode == Keys.Enter)
                {
                    SelectNextControl(this.ActiveControl, true, true, true, true);
                }
            }
        }

        private void frmCategory_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Escape (character 27) cancels while editing, otherwise closes the form.
            if (e.KeyChar == 27)
            {
                if (btnCancel.Enabled == true)
                {
                    btnCancel_Click(sender, e);
                }
                else if (btnExit.Enabled == true)
                {
                    imgClose_Click(sender, e);
                }
            }
        }

        #endregion KeyBoard Access

        #region Button Events

        /// <summary>
        /// Clears every control in the entry panel and unlocks it. Save is enabled only when right
        /// [0] allows adding.
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            FormNavigation.ClearControls(pnlMain.Controls);
            FormNavigation.EnableEditing(this, true, ButtonUserRights);

            if (ButtonUserRights[0] == true)
                btnSave.Enabled = true;


            ID = 0;
            AddEdit = false;
        }

        /// <summary>
        /// Save flow: validate, save, lock the panel and set IsSave. A form opened for an item or
        /// an on-the-fly add then closes. Otherwise the combos are reloaded twice (FillComboBoxe,
        /// then RefreshCombo, which calls it again) and the grid is refreshed so the new contact
        /// can be found. IsSave is set only after SaveData returns, so a failed save leaves it
        /// unchanged.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData() == false)
                    return;
                this.Cursor = Cursors.WaitCursor;
                string auditTrailStr = string.Empty;
               

                SaveData();

                FormNavigation.EnableEditing(this, false, ButtonUserRights);
                IsSave = true;

                MessageBox.Show("Record Saved Successfully", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);


                if (IsItem || OnTheFlyAdd)
                {
                    OnTheFlyAdd = false;

                    Close();
                    return;
                }

                AddEdit = false;
                if (ButtonUserRights[0] == false)
                    btnAddNew.Enabled = false;
                FillComboBoxe();
                RefreshCombo();
                RefreshGrid();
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

        /// <summary>
        /// Runs the search and selects the first result; an empty result shows "No Records Found".
        /// RefreshGrid handles its own errors.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                RefreshGrid();

                if (grdSearch.Rows.Count > 0)
                {
                    grdSearch.Rows[0].Selected = true;
                    grdSearch.Focus();
                }
                else
                    MessageBox.Show("No Records Found", GV.MsgTitle, MessageBoxButtons.OK,
                                   MessageBoxIcon.Information);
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

        /// <summary>
        /// Queries contacts for the current company by the trimmed texts of the three search
        /// combos. An empty box is passed as an empty string.
        /// </summary>
        private void RefreshGrid()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                _CatalogContact objF = new _CatalogContact();
                DataTable dt = new DataTable();
                dt = objF.GetCompanyContactForSearch(cmbCompanyNameSearch.Text.Trim(),cmbSearchContact.Text.Trim(),cmbSearchName.Text.Trim(), GV.CompanyID);
                grdSearch.DataSource = dt;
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

        /// <summary>
        /// Fills the entry panel from the stored contact with the current ID and ticks only the
        /// stored items in both checklists. With no matching row the fields are left as the caller
        /// cleared them, but editing is still enabled. Save stays disabled unless right [1] allows editing.
        /// </summary>
        private void EditRecord()
        {
           
            _CatalogContact objF = new _CatalogContact();
            DataTable dt = objF.GetContactByID(ID);
            if (dt.Rows.Count > 0)
            {
                cmbCompanyName.SelectedValue = Convert.ToInt64(dt.Rows[0]["CustID"].ToString());
                txtContactPersonName.Text = dt.Rows[0]["ContactPersonName"].ToString();
                txtContactNo.Text = dt.Rows[0]["ContactNo"].ToString();
                txtEmail.Text = dt.Rows[0]["Email"].ToString();
                txtFieldLabel1.Text = dt.Rows[0]["PAN"].ToString();
                txtFieldLabel2.Text = dt.Rows[0]["GSTNumber"].ToString();
                txtFieldLabel3.Text = dt.Rows[0]["Field3"].ToString();
                txtFieldLabel4.Text = dt.Rows[0]["Field4"].ToString();

                cmbSelectGroup.Text = dt.Rows[0]["SelectGroup"].ToString();
                string productLists = dt.Rows[0]["AssignProduct"].ToString();
                ComboUtils.CheckAllItems(clbAssignProduct, false);
                if (productLists != "")
                    ComboUtils.CheckItemsInListBoxByIDs(clbAssignProduct, productLists);
                string categoriesLists = dt.Rows[0]["AssignCategories"].ToString();
                ComboUtils.CheckAllItems(clbAssignCategory, false);
                if (categoriesLists != "")
                    ComboUtils.CheckItemsInListBoxByIDs(clbAssignCategory, categoriesLists);
                Boolean stat;
                stat = Convert.ToBoolean(dt.Rows[0]["Status"]);
                // The stored status sets Approved and, as its opposite, the hidden Not Approved
                // button, so ValidateData passes for either value.
                rbtnApproved.Checked = stat;
                rbtnNotApproved.Checked = !stat;

                cbShowNewArrivalProduct.Checked = Convert.ToBoolean(dt.Rows[0]["ShowNewArrivalProduct"]);
                chkShowOnlyInstock.Checked = Convert.ToBoolean(dt.Rows[0]["ShowOnlyInstock"]);
                IsEdit = true;
            }
            FormNavigation.EnableEditing(this, true, ButtonUserRights);
            if (ButtonUserRights[1] == false)
                btnSave.Enabled = false;
        }

        /// <summary>
        /// Reloads every list control from the database: the customer combo, the three search
        /// combos, the group combo, the category checklist and the product checklist. Items whose
        /// CatType is -1 are filtered out of the product list. If that leaves no rows, the product
        /// checklist is not refilled and keeps its previous items. Copies of the tables are bound.
        /// </summary>
        private void FillComboBoxe()
        {
            ComboUtils.FillComboBox(cmbCompanyName, GM.GetCustomerList(0, 0, "", false, 0), true, "CustName", "CustID");
            ComboUtils.FillComboBox(cmbCompanyNameSearch, new _CatalogContact().GetNameforfillcmb("", GV.CompanyID), true, "CompanyName", "CompID");
            ComboUtils.FillComboBox(cmbSearchName, new _CatalogContact().GetContactPersonNameList("", 0, GV.CompanyID), true, "ContactPersonName", "ContactID");
            ComboUtils.FillComboBox(cmbSearchContact, new _CatalogContact().GetContactNolist("", 0, GV.CompanyID), true, "ContactNo", "ContactID");
            ComboUtils.FillComboBox(cmbSelectGroup, GM.GetCustomerTypeByTypeID(GV.WithMfg, GV.BranchEnabled), true, "AcTypeNm", "AcTypeID");
            DataTable dt = new DataTable();
            dt = new Category().GetAllCatList(GV.CompanyID);
            ComboUtils.FillCheckListBox(clbAssignCategory, dt.Copy(), true, "CatName", "CatID");

            DataTable dt2 = new DataTable();
            dt2 = GM.GetItemListByCatIDs(1, "", "");
            DataView dv = new DataView(dt2);
            dv.RowFilter = "CatType <> -1";
            dt2 = dv.ToTable();

            if (dt2.Rows.Count > 0)
            {
                ComboUtils.FillCheckListBox(clbAssignProduct, dt2.Copy(), true, "ItemName", "ItemID");
            }
        }
        /// <summary>
        /// Acts on a double-clicked cell; a click on a header (RowIndex -1) is ignored. The
        /// IsActive column toggles the contact's state. Deactivating needs right [2] and activating
        /// needs right [1]. The Del column deletes the contact after confirmation. Any other column
        /// loads the row for editing. Errors are shown in a message box.
        /// </summary>
        private void grdSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    if (grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive")
                    {



                        if (Convert.ToBoolean(grdSearch.CurrentRow.Cells["gcIsActive"].Value) == true) //deactivate
                        {
                            if (ButtonUserRights[2] == true)
                            {
                                if (MessageBox.Show("Are you sure, you want to Deactivate  " + grdSearch.CurrentRow.Cells["gcCompanyName"].Value.ToString() + " " + QuestionMark + " " + AreyousureyouwanttoDeactivateLast, GV.MsgTitle,
                                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    // This local ID hides the form's ID field, so toggling the
                                    // active state does not change which record the entry panel is
                                    // tied to.
                                    int ID = Convert.ToInt32(grdSearch.CurrentRow.Cells["gcContactID"].Value.ToString());
                                    objf.ActivateDeactivateContact(ID, false);
                                    btnSearch_Click(sender, e);
                                }
                            }
                        }
                        else  //activate
                        {
                            if (ButtonUserRights[1] == true)
                            {
                                if (MessageBox.Show("Are you sure, you want to Activate  " + grdSearch.CurrentRow.Cells["gcCompanyName"].Value.ToString() + " " + QuestionMark + " " + AreyousureyouwanttoActivatelast, GV.MsgTitle,
                                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    int ID = Convert.ToInt32(grdSearch.CurrentRow.Cells["gcContactID"].Value.ToString());
                                    objf.ActivateDeactivateContact(ID, true);
                                    btnSearch_Click(sender, e);
                                }
                            }
                        }
                    }
                    else if (grdSearch.Columns[e.ColumnIndex].Name == "gcDel")
                    {
                        if (MessageBox.Show("Are You Sure Detail will Delete Permanentely?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            return;
                        // Unlike the toggle branches, delete writes the form's ID field, so ID is
                        // left pointing at the deleted contact.
                        ID = Convert.ToInt32(grdSearch.CurrentRow.Cells["gcContactID"].Value.ToString());
                        objf.DeleteContactByID(ID);


                        RefreshGrid();
                        RefreshCombo();
                    }
                    else
                    {
                        // Clears the panel before EditRecord so that fields missing from the
                        // stored row do not keep values from the previous record.
                        FormNavigation.ClearControls(pnlMain.Controls);
                       
                        ID = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcContactID"].Value.ToString());
                        EditRecord();

                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }

        private void btnAddNew_MouseHover(object sender, EventArgs e)
        {
            // A shared ToolTip object shows the shortcut hint on each hover.
            hoverToolTip.SetToolTip(btnAddNew, "Add New(Alt+A)");
        }

        private void btnSave_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(btnSave, "Save(Alt+S)");
        }

        private void btnExit_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(btnExit, "Exit(Alt+E)");
        }

        private void btnCancel_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(btnCancel, "Cancel(Alt+C)");
        }

        private void cmbCategoryNameSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves to the next control; any other key moves focus to Add New while the
            // search panel is collapsed.
            if (e.KeyCode == Keys.Enter)
            {
                SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            else if (pnlSearch.Collapse == true)
            {
                btnAddNew.Focus();
            }
        }

        private void btnSearch_Leave(object sender, EventArgs e)
        {
            grdSearch.Focus();
        }

        private void btnSearch_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(btnSearch, "Search(Alt+F)");
        }

        private void cmbCategoryType_KeyUp(object sender, KeyEventArgs e)
        {
            // Auto-completion runs only when the combo already holds some text.
            if (((ComboBox)sender).Text != "")
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }

        private void cmbCategoryNameSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }

        /// <summary>
        /// Enter loads the current row for editing. SuppressKeyPress stops the grid moving down a
        /// row and keeps the key from reaching the form's KeyPress handler.
        /// </summary>
        private void grdSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (grdSearch.CurrentRow != null)
                {
                  
                    FormNavigation.ClearControls(pnlMain.Controls);
                    ID = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcContactID"].Value.ToString());
                    EditRecord();



                }
                e.SuppressKeyPress = true;
            }
        }

        private void pnlSearch_Leave(object sender, EventArgs e)
        {
            // Turns the form's key preview back on after focus leaves the search panel, so the
            // shortcut keys work again.
            KeyPreview = true;
        }

        private void btnSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 on the Search button collapses the search panel.
            if (e.KeyCode == Keys.F3)
            {
                pnlSearch.Collapse = true;
            }
        }
        #endregion Events

        private void frm_CatalogContact_Activated(object sender, EventArgs e)
        {
            // Puts the cursor in the contact name box for an on-the-fly add, otherwise in the
            // group combo.
            if (OnTheFlyAdd)
                txtContactPersonName.Focus();
            else
                cmbSelectGroup.Focus();

        }
        /// <summary>
        /// Resets the main inputs. Setting SelectedIndex to -1 on the checklists only removes the
        /// highlight; ticked items stay ticked.
        /// </summary>
        private void ClearFields()
        {
            cmbCompanyName.SelectedIndex = -1;
            txtContactPersonName.Text = string.Empty;
            txtContactNo.Text = string.Empty;
            txtEmail.Text = string.Empty;
            txtFieldLabel1.Text = string.Empty;
            txtFieldLabel2.Text = string.Empty;
            cmbSelectGroup.SelectedIndex = -1;
            clbAssignProduct.SelectedIndex = -1;
            clbAssignCategory.SelectedIndex = -1;
            rbtnApproved.Checked = false;
            rbtnNotApproved.Checked = false;
            cbShowNewArrivalProduct.Checked = false;


        }

        /// <summary>
        /// Digits and control keys such as Backspace are the only keys allowed, and input stops at
        /// 10 characters. Pasted text does not raise KeyPress; the designer's MaxLength of 10 still
        /// caps its length.
        /// </summary>
        private void txtContactNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
            if (this.txtContactNo.Text.Length >= 10 && !Char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Same digits-only, 10-character rule for the contact-number search box.
        /// </summary>
        private void cmbSearchContact_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
            if (this.cmbSearchContact.Text.Length >= 10 && !Char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Letters only. The first letter typed into an empty box becomes upper case and every
        /// later letter lower case, so typing "rAJ" gives "Raj". Spaces, digits and punctuation are
        /// blocked, so names are single words.
        /// </summary>
        private void txtContactPersonName_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox t = (TextBox)sender;

            if (Char.IsLetter(e.KeyChar))
            {
                char ch = char.ToLower(e.KeyChar);
                if (t.Text.Length == 0)
                    e.KeyChar = char.ToUpper(e.KeyChar);
                else
                    e.KeyChar = ch;
            }
            else if (!Char.IsControl(e.KeyChar))
            {
                e.Handled = false;
            }
            if (!Char.IsLetter(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }

        }

        /// <summary>
        /// Letters typed into optional field 1 are forced to upper case; other characters pass
        /// through unchanged.
        /// </summary>
        private void txtPAN_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (Char.IsLetter(e.KeyChar))
                e.KeyChar = char.ToUpper(e.KeyChar);
        }

        /// <summary>
        /// Letters typed into optional field 2 are forced to upper case in the same way.
        /// </summary>
        private void txtGSTNumber_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (Char.IsLetter(e.KeyChar))
                e.KeyChar = char.ToUpper(e.KeyChar);
        }

        /// <summary>
        /// Prefills the panel when a customer is chosen. The customer's mobile, contact person,
        /// type and email are copied first. Then an existing catalog contact is looked up by the
        /// customer's name and ID. If one is found, IsEdit and ID are set and its optional fields,
        /// ticked categories and products, approval and display flags are loaded. If none is found,
        /// IsEdit is cleared and ID reset, so the next save adds a contact and, if approved, an OTP.
        /// The customer table is assumed to have a row whenever it exists.
        /// </summary>
        private void cmbCompanyName_Leave(object sender, EventArgs e)
        {
            if (cmbCompanyName.SelectedValue != null)
            {
                _CatalogContact objCont = new _CatalogContact();
                DataSet ds = new DataSet();
                ds = new Customer().getCustomerByID(Convert.ToInt64(cmbCompanyName.SelectedValue), GV.CompanyID, GV.ParentCompID);
                if (ds.Tables.Count > 0)
                {
                    txtContactNo.Text = ds.Tables[0].Rows[0]["Mobile"].ToString();
                    txtContactPersonName.Text = ds.Tables[0].Rows[0]["ContPer"].ToString();
                    cmbSelectGroup.SelectedValue = Convert.ToInt32(ds.Tables[0].Rows[0]["CustType"]);
                    txtEmail.Text = ds.Tables[0].Rows[0]["Email"].ToString();
                    long custID = Convert.ToInt64(ds.Tables[0].Rows[0]["CustID"]);
               
                    DataTable dt = new DataTable();
                   
                    dt = objCont.GetCatalogContactForSearch(cmbCompanyName.Text.Trim(),custID);
                    if(dt.Rows.Count>0)
                    {
                        IsEdit = true;
                        ID = Convert.ToInt64(dt.Rows[0]["ContactID"]);
                        txtFieldLabel1.Text = dt.Rows[0]["PAN"].ToString();
                        txtFieldLabel2.Text = dt.Rows[0]["GSTNumber"].ToString();
                        txtFieldLabel3.Text = dt.Rows[0]["Field3"].ToString();
                        txtFieldLabel4.Text = dt.Rows[0]["Field4"].ToString();
                        string productLists = dt.Rows[0]["AssignProduct"].ToString();
                        // Both checklists are unticked first so that ticks from a previously
                        // chosen customer do not carry over; stored ID lists are then applied only
                        // when they are not empty.
                        ComboUtils.CheckAllItems(clbAssignProduct, false);
                        if (productLists != "")
                        {
                            ComboUtils.CheckItemsInListBoxByIDs(clbAssignProduct, productLists);
                        }
                        string categoriesLists = dt.Rows[0]["AssignCategories"].ToString();
                        ComboUtils.CheckAllItems(clbAssignCategory, false);
                        if (categoriesLists != "")
                        {
                            ComboUtils.CheckItemsInListBoxByIDs(clbAssignCategory, categoriesLists);
                        }
                      
                        rbtnApproved.Checked = Convert.ToBoolean(dt.Rows[0]["Status"]);
                        cbShowNewArrivalProduct.Checked = Convert.ToBoolean(dt.Rows[0]["ShowNewArrivalProduct"]);
                        chkShowOnlyInstock.Checked = Convert.ToBoolean(dt.Rows[0]["ShowOnlyInstock"]);
                    }
                    else
                    {
                        IsEdit=false;
                        ID = 0;
                    }
                   

                }
            }
        }

        private void txtContactNo_Enter(object sender, EventArgs e)
        {
            // Fields turn light pink while they have focus and white again when focus leaves; the
            // five Enter and Leave handlers below work in pairs.
            txtContactNo.BackColor = Color.FromArgb(255, 192, 192);
        }

        private void txtContactPersonName_Enter(object sender, EventArgs e)
        {
            txtContactPersonName.BackColor = Color.FromArgb(255, 192, 192);
        }

        private void txtEmail_Enter(object sender, EventArgs e)
        {
            txtEmail.BackColor = Color.FromArgb(255, 192, 192);
        }

        private void txtPAN_Enter(object sender, EventArgs e)
        {
            txtFieldLabel1.BackColor = Color.FromArgb(255, 192, 192);
        }

        private void txtGSTNumber_Enter(object sender, EventArgs e)
        {
            txtFieldLabel2.BackColor = Color.FromArgb(255, 192, 192);
        }

        private void txtContactNo_Leave(object sender, EventArgs e)
        {
            txtContactNo.BackColor = Color.White;
        }

        private void txtContactPersonName_Leave(object sender, EventArgs e)
        {
            txtContactPersonName.BackColor = Color.White;
        }

        private void txtEmail_Leave(object sender, EventArgs e)
        {
            txtEmail.BackColor = Color.White;
        }

        private void txtPAN_Leave(object sender, EventArgs e)
        {
            txtFieldLabel1.BackColor = Color.White;
        }

        private void txtGSTNumber_Leave(object sender, EventArgs e)
        {
            txtFieldLabel2.BackColor = Color.White;
        }

        /// <summary>
        /// Leaving the product search box hands focus to the product checklist.
        /// </summary>
        private void txtSearchCheckList1_Leave(object sender, EventArgs e)
        {
            clbAssignProduct.Focus();
        }

        private void txtSearchAssignCategory_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// The category Select all box ticks or unticks every category to match its own state.
        /// </summary>
        private void checkBox4_CheckedChanged(object sender, EventArgs e)
        {
            bool Select = chkSelectAll.Checked;

            for (int i = 0; i < clbAssignCategory.Items.Count; i++)
            {
                clbAssignCategory.SetItemChecked(i, Select);
            }
        }

        /// <summary>
        /// The product Select all box ticks or unticks every product to match its own state.
        /// </summary>
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            bool Selects = ckhSelectAll.Checked;

            for (int i = 0; i < clbAssignProduct.Items.Count; i++)
            {
                clbAssignProduct.SetItemChecked(i, Selects);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            txtSearchAssignCategory.Clear();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            txtSearchCheckList1.Clear();
        }

        private void txtSearchCheckList1_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Opens the account-group form modally and reloads the group combo afterwards so that a
        /// newly added group appears. AcTypeID takes the current selection, or 0 with none. If the
        /// dialog reports a new type ID above 0, that group is selected and AcTypeID is refreshed
        /// through the Leave handler. Errors are shown in a message box and the cursor is always
        /// reset.
        /// </summary>
        private void btnPopUpAddNewGroup_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                frmAccountGroup frmAcg = new frmAccountGroup();

                frmAcg.IsAccLedger = true;
                frmAcg.ShowDialog();
                cmbSelectGroup.Focus();
                cmbSelectGroup.SelectedValue = Convert.ToInt32(AccountTypeID);
                ComboUtils.FillComboBox(cmbSelectGroup, GM.GetCustomerTypeByTypeID(GV.WithMfg, GV.BranchEnabled), true, "AcTypeNm", "AcTypeID");
                AcTypeID = Convert.ToInt32(cmbSelectGroup.SelectedIndex < 0 ? 0 : (cmbSelectGroup.SelectedValue));
                if (frmAcg.AcTypeID > 0)
                {
                    cmbSelectGroup.SelectedValue = frmAcg.AcTypeID;


                    cmbSelectGroup_Leave(null, null);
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

        private void cmbSelectGroup_Leave(object sender, EventArgs e)
        {
            // Stores the chosen group's ID, or 0 when nothing is selected.
            AcTypeID = Convert.ToInt32(cmbSelectGroup.SelectedIndex < 0 ? 0 : (cmbSelectGroup.SelectedValue));
        }
    }
}
