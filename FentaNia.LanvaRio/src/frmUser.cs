/*
 * Manages user accounts: a collapsible search panel lists users, and a detail panel adds or edits
 * one user with module rights, widgets, MAC entries, branches and contact mapping. Module rights
 * live in HexValues, one hex digit per module at index module ID minus 1, whose four bits are Add,
 * Modify, Delete and View. BindRightsGrid builds the rights grid from that array, and
 * SetRightArray writes each grid row back into it. Choosing a company (cmbCompanyName_Leave)
 * points GV at that company and reloads the module, widget, MAC and branch lists, so it must run
 * before a stored user's selections are ticked. Save validates the form, gathers the checked IDs
 * and mapped contacts, and passes PrepareUserObject's result to SaveUser.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNia.CollapsiblePanel;
using FentaNia.LanvaRio.Properties;
using FentaNiaLib.Utilities;
using Microsoft.VisualBasic.CompilerServices;
using Color = System.Drawing.Color;

namespace FentaNia.LanvaRio
{
    public partial class frmUser : Form
    {
        /// <summary>
        /// True while a new user is being entered, false while an existing one is edited or nothing
        /// is open; it decides the duplicate check in btnSave_Click and the password rule in
        /// ValidateData.
        /// </summary>
        bool AddEdit;
        int ContID;
        bool isLoading;
        bool Loading;
        public bool Onthefly;
        /// <summary>
        /// Record being edited; btnAddNew_Click sets it to 0, and IsDuplicate and the contact query
        /// both pass this value.
        /// </summary>
        int UserID = GV.UserID;
        int SubScribedUser;
        /// <summary>
        /// Set by SetMacAddressList when the MAC entry with ID -1 is ticked, then copied into the
        /// saved user object.
        /// </summary>
        bool IsMobileLogin;
        /// <summary>
        /// When set by the caller, Load opens a blank add form prefilled from CompID and MobileNo;
        /// Onthefly instead opens user ID for editing.
        /// </summary>
        public bool OntheflyAdd;
        public int CompID;
        public int ID = GV.UserID;
        /// <summary>
        /// Company passed to GetUsers by RefreshGrid; cmbCompanyName_Leave sets it to GV.CompanyID
        /// just before overwriting GV.
        /// </summary>
        public int LoginCompID;
        /// <summary>
        /// Four rights flags for this screen, copied in Load by EnableDisableButtons; by their use,
        /// [0] allows add, [1] allows modify and activate, and [2] allows deactivate.
        /// </summary>
        bool[] ButtonUserRights = new bool[4];
        string HexRights = "";
        /// <summary>
        /// One single-character hex digit per module, indexed by module ID minus 1; concatenated,
        /// it is the rights string that PrepareUserObject saves.
        /// </summary>
        string[] HexValues = new string[Program.TotalModule];
        /// <summary>
        /// Filled in Load with "F" (all four rights) and "0" (none) for every module; chkAll and
        /// chkCheckAllModule bind from these, and PrepareUserObject takes its network-admin tail
        /// from HexFalse, so Load must run before either.
        /// </summary>
        string[] HexTrue = new string[Program.TotalModule];
        string[] HexFalse = new string[Program.TotalModule];
        DataTable dtCompanyList = new DataTable();
        Company objCompany = new Company();
        UserMgmt objuser = new UserMgmt();
        /// <summary>
        /// Contacts table behind grdContacts; btnSave_Click reads IsShow from this table, not from
        /// the filtered view, so rows hidden by the account-type filter still count.
        /// </summary>
        DataTable dtContacs = new DataTable();

        /// <summary>
        /// Comma-joined IDs of the ticked widgets and MAC entries, collected in btnSave_Click just
        /// before PrepareUserObject reads them.
        /// </summary>
        string WidgetIDs = "";
        string MacIDs = "";
        public string MobileNo = "";

        /// <summary>
        /// Builds the controls first, then snapshots GV's company state so this screen can switch
        /// companies freely.
        /// </summary>
        public frmUser()
        {
            InitializeComponent();
            // cmbCompanyName_Leave points GV at the chosen company for this screen; the login's is back when it closes
            int compID = GV.CompanyID, parentCompID = GV.ParentCompID;
            byte subType = GV.SubType;
            // The lambda captures the locals, so the values restored on close are the ones taken
            // here at construction, whatever cmbCompanyName_Leave sets later.
            FormClosed += (s, e) => { GV.CompanyID = compID; GV.ParentCompID = parentCompID; GV.SubType = subType; };
        }

        #region FormMethods

        private void imgMin_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmUserMgmt_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // The page's rights string for the User Master form drives both the background
                // setup and the button rights below.
                FormBgSettings.SetBg(this, "User", UserMgmt.GetUserRightsforPage(GV.UserRights, (int)GV.Forms.UserMaster));
                // Rights
                EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, (int)GV.Forms.UserMaster)));
                // Only a login of type 1 sees the Reset Password column (index 7, gcResetpass) and
                // the comment box.
                if (GV.UserType == 1)
                {
                    grdSearch.Columns[7].Visible = true;
                    lblComment.Visible = true;
                    txtComment.Visible = true;
                }
                // Taken before FillComboBoxes or any company switch, so the search lists users of
                // the login's company.
                LoginCompID = GV.CompanyID;
                isLoading = true;
                // Set Default IsActive as True
                chkIsActive.Checked = true;
                // Fill ComboBoxes
                FillComboBoxes();
                grdCompanyList.DataSource = dtCompanyList;
                cmbCompanyName.Focus();
                // Bind User Rights Gird
                for (int i = 0, loopTo = HexTrue.Length - 1; i <= loopTo; i++)
                {
                    HexTrue[i] = "F";
                }

                for (int i = 0, loopTo1 = HexFalse.Length - 1; i <= loopTo1; i++)
                {
                    HexFalse[i] = "0";
                }

                FormNavigation.EnableEditing(this, false, ButtonUserRights);
                // A login not of type 1 can only create users at combo index 3, stored as user
                // type 4 by PrepareUserObject.
                if (GV.UserType != 1)
                {
                    cmbUserType.Enabled = false;
                    cmbUserType.SelectedIndex = 3;
                    if (GV.SubType == 4 || GV.SubType == 1)
                    {
                        tabDetails.TabPages.Remove(tbContactMapping);
                    }
                }

                btnAddNew.Focus();
                // btnAddNew_Click resets UserID to 0, so the ID to edit is assigned only after it,
                // and BindRecord then loads that user.
                if (Onthefly)
                {
                    btnAddNew_Click(sender, e);
                    UserID = ID;
                    BindRecord();
                    FormNavigation.EnableEditing(this, true, ButtonUserRights);
                    if (!ButtonUserRights[1])
                        btnSave.Enabled = false;
                    // Marks this as an edit so save takes the update path without the username
                    // lookup.
                    AddEdit = false;
                }
                else if (OntheflyAdd)
                {
                    btnAddNew_Click(sender, e);
                    cmbUserType.SelectedIndex = 1;
                    // Leave does not fire without focus, so the handler is called directly to load
                    // that company's lists and GV state.
                    cmbCompanyName.SelectedValue = CompID;
                    cmbCompanyName_Leave(null, null);
                    txtMobileNo.Text = MobileNo;
                    // Setting this fires chkCheckAllModule_CheckedChanged when the value changes,
                    // granting every right in every module to the new user.
                    chkCheckAllModule.Checked = true;
                    txtFullName.Focus();
                }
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
        /// Rebuilds grdRights for the module selected in cmbModName: when ParentID is nonzero the
        /// first row is that module itself, then one row per module GetModuleNamesByRoot returns
        /// under it (root -1 when nothing is selected). Each row's four checkboxes come from the
        /// HexRights digit at position ID minus 1; an empty HexRights gives all unchecked. Grid
        /// columns follow the table order ID, Module Name, Add, Modify, Delete, View, which
        /// SetRightArray relies on by index.
        /// </summary>
        private void BindRightsGrid(string HexRights, int ParentID)
        {
            bool[] buttonEnable = new bool[4];
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            dt.Columns.Add("ID", typeof(long));
            dt.Columns.Add("Module Name", typeof(string));
            dt.Columns.Add("Add", typeof(bool));
            dt.Columns.Add("Modify", typeof(bool));
            dt.Columns.Add("Delete", typeof(bool));
            dt.Columns.Add("View", typeof(bool));
            DataSet dsModuleNames = new DataSet();
            dsModuleNames =
                objuser.GetModuleNamesByRoot(cmbModName.SelectedIndex >= 0 ? Convert.ToInt32(cmbModName.SelectedValue) : -1, GV.SubType);
            if (ParentID != 0)
            {
                DataRow dRow = dt.NewRow();
                dRow["ID"] = Convert.ToInt32(cmbModName.SelectedValue);
                dRow["Module Name"] = cmbModName.Text;
                // Set Rights
                if (HexRights != "")
                {
                    // For module ID 3 and HexRights "0F7…", Substring(2, 1) is "7";
                    // UserRightsMgmt.UserRights turns that digit into the four flags stored below.
                    // HexRights must be at least as long as the highest module ID.
                    buttonEnable = UserRightsMgmt.UserRights(HexRights.Substring(Convert.ToInt32(dRow["ID"]) - 1, 1));
                    dRow["Add"] = buttonEnable[0];
                    dRow["Modify"] = buttonEnable[1];
                    dRow["Delete"] = buttonEnable[2];
                    dRow["View"] = buttonEnable[3];
                }
                else
                {
                    dRow["Add"] = 0;
                    dRow["Modify"] = 0;
                    dRow["Delete"] = 0;
                    dRow["View"] = 0;
                }

                dt.Rows.Add(dRow);
            }

            for (int i = 0, loopTo = dsModuleNames.Tables[0].Rows.Count - 1; i <= loopTo; i++)
            {
                DataRow dRow = dt.NewRow();
                dRow["ID"] = dsModuleNames.Tables[0].Rows[i]["MODULEID"].ToString();
                dRow["Module Name"] = dsModuleNames.Tables[0].Rows[i]["MODULENAME"].ToString();
                // Set Rights
                if (HexRights != "")
                {
                    buttonEnable = UserRightsMgmt.UserRights(HexRights.Substring(Convert.ToInt32(dRow["ID"]) - 1, 1));
                    dRow["Add"] = buttonEnable[0];
                    dRow["Modify"] = buttonEnable[1];
                    dRow["Delete"] = buttonEnable[2];
                    dRow["View"] = buttonEnable[3];
                }
                else
                {
                    dRow["Add"] = 0;
                    dRow["Modify"] = 0;
                    dRow["Delete"] = 0;
                    dRow["View"] = 0;
                }

                dt.Rows.Add(dRow);
            }

            ds.Tables.Add(dt);
            grdRights.DataSource = ds.Tables[0];
            // The ID column stays hidden but is read by SetRightArray to find the HexValues slot.
            grdRights.Columns[0].Visible = false;
            grdRights.Columns[1].ReadOnly = true;
            grdRights.Columns[1].Width = 535;
            grdRights.Columns[2].Width = 60;
            grdRights.Columns[3].Width = 60;
            grdRights.Columns[4].Width = 60;
            grdRights.Columns[5].Width = 60;
            for (int i = 0, loopTo1 = grdRights.Rows.Count - 1; i <= loopTo1; i++)
            {
                // Rows with a blank module name are hidden; they still sit in the table, so
                // SetRightArray loops also touch them.
                if (grdRights.Rows[i].Cells["Module Name"].Value.ToString().Trim() == "")
                    grdRights.Rows[i].Visible = false;
            }
        }
        /// <summary>
        /// Copies the rights flags into ButtonUserRights; an input longer than four entries would
        /// run past that array.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0, loopTo = buttonEnable.Length - 1; i <= loopTo; i++)
                ButtonUserRights[i] = buttonEnable[i];
        }

        /// <summary>
        /// Reloads every list on the form for the login's company; run from Load and again on each
        /// Add New so lists reflect the current GV state.
        /// </summary>
        private void FillComboBoxes()
        {
            try
            {
                ComboUtils.FillComboBox(cUserSearch, objuser.GetUsersInCombo(GV.CompanyID), true, "FullName", "UserID");
                ComboUtils.FillComboBox(cmbModName, objuser.GetModuleNamesByRoot(0, GV.SubType), true, "ModuleName", "ModuleID");
                ComboUtils.FillListBox(clbWidgetList, objuser.GetWidgetNameList(0, 0), true, "WidgetName", "WidgetID");
                // Contacts for the ticked branch companies plus the parent company (or the company
                // itself when there is no parent); for ticked IDs "12,15", parent 0 and company 7
                // the list is "12,15,7". It is bound before cmbAccountType is filled because that
                // combo's handler casts grdContacts.DataSource to DataTable.
                grdContacts.DataSource = dtContacs = new Customer().GetCustomerListForUser((ComboUtils.GetIDStringFromChkList(chkCompanyListCM) == "" ? "" : ComboUtils.GetIDStringFromChkList(chkCompanyListCM) + ",") + Conversions.ToString(GV.ParentCompID == 0 ? GV.CompanyID : GV.ParentCompID), 0, UserID, "", GV.ShowCityWithAccName, 0, 0);
                DataTable dtCustomerType = GM.GetCustomerTypeByTypeID(GV.WithMfg, GV.UserType == 1 || GV.BranchEnabled);
                var drType = dtCustomerType.NewRow();
                // A synthetic ALL entry with ID 0 heads the account types;
                // cmbAccountType_SelectedIndexChanged treats ID 0 as no filter.
                drType["AcTypeID"] = "0";
                drType["AcTypeNm"] = "ALL";
                dtCustomerType.Rows.InsertAt(drType, 0);
                ComboUtils.FillComboBox(cmbAccountType, dtCustomerType, true, "AcTypeNm", "AcTypeID");
                cmbAccountType.SelectedIndex = 0;
                ComboUtils.FillComboBox(cmbCompanyName, new Company().GetCompanyNamesBySubType(0), true, "CompName", "CompID");
                ComboUtils.FillCheckListBox(chkCompanyList, new Company().GetCompanyListByParentID(GV.CompanyID), true, "CompName", "CompID");
                ComboUtils.FillCheckListBox(chkCompanyListCM, new Company().GetCompanyListByParentID(GV.CompanyID), true, "CompName", "CompID");

                // Fill MacAddress list
                ComboUtils.FillListBox(clbMacList, objuser.GetMacAddressNameList(GV.CompanyID), true, "MacName", "MacID");

                // Fill User Type combo
                ComboUtils.FillComboBox(cmbUserType, System.Enum.GetValues(typeof(UserType)), true, "UserType", "UserType");
                // Company Rights is off by default; cmbUserType_SelectedIndexChanged adds it back
                // for the user types that need it.
                tabDetails.TabPages.Remove(tbCompanyRights);
                // Users below type 1 can only create users in their own company, so the company
                // box is fixed to it.
                if (GV.UserType != 1)
                {
                    cmbCompanyName.SelectedValue = GV.CompanyID;
                    cmbCompanyName.Enabled = false;
                }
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

        #endregion

        #region SearchMethods

        #endregion

        #region DetailMethods

        /// <summary>
        /// Prepares a blank add: clears fields and rights, reloads lists, ticks all widgets,
        /// rebuilds the rights grid, then applies user-type limits. A sales login is refused before
        /// anything is cleared.
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            // 21/03/2015 If Login User Sales Then Not Save User
            if (GV.UserName.ToUpper() == GV.SalesUser.ToUpper())
            {
                MessageBox.Show("You Can Not Add New User", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            FormNavigation.ClearControls(pnlMain.Controls);
            // Resets every HexValues digit to "0", so a new user starts with no module rights
            // until boxes are ticked.
            ClearRightsGrid();
            FormNavigation.EnableEditing(this, true, ButtonUserRights);
            // Fill GridView
            FillComboBoxes();
            for (int i = 0, loopTo = clbWidgetList.Items.Count - 1; i <= loopTo; i++)
                clbWidgetList.SetItemCheckState(i, CheckState.Checked);
            // Called directly to rebuild the rights grid from the now zeroed HexValues.
            cmbModName_SelectedIndexChanged(sender, e);
            SetControlsAccordingToUserType();
            if (ButtonUserRights[0])
                btnSave.Enabled = true;
            cmbUserType.Focus();
            if (GV.UserType != 1)
            {
                // The count checked against GV.SubUser is the number of rows GetUsers returns for
                // the current search filters and LoginCompID; at or above the limit, editing is
                // switched off again.
                RefreshGrid();
                if (grdSearch.Rows.Count >= GV.SubUser)
                {
                    MessageBox.Show("Maximum " + GV.SubUser + " user allowed.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    FormNavigation.EnableEditing(this, false, ButtonUserRights);
                }

                cmbUserType.SelectedIndex = 3;
            }

            AddEdit = true;
            // Zero marks a new record: IsDuplicate and the contact query then use 0 as the user
            // ID.
            UserID = 0;
            grdCompanyList.DataSource = dtCompanyList;
            ContID = 0;
            // Set Default IsActive as True
            chkIsActive.Checked = true;
            txtFullName.Focus();
        }

        /// <summary>
        /// Only a network admin may choose the company; everyone else is fixed to GV.CompanyID and
        /// the Company Name column is hidden in the search grid.
        /// </summary>
        private void SetControlsAccordingToUserType()
        {
            // Enable Control for NW
            if (GV.UserType == (byte)UserType.NetworkAdmin)
            {
                cmbCompanyName.Enabled = true;
            }
            else
            {
                cmbCompanyName.SelectedValue = GV.CompanyID;
                cmbCompanyName.Enabled = false;
                grdSearch.Columns["gcCompanyName"].Visible = false;
            }
        }

        private void ClearRightsGrid()
        {
            grdRights.DataSource = null; // "" under Mono throws "Type cannot be bound"
            // HexValues is reset to "0" for every module, matching no rights.
            for (int i = 0, loopTo = HexValues.Length - 1; i <= loopTo; i++)
                HexValues[i] = "0";
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            FormNavigation.EnableEditing(this, false, ButtonUserRights);
            AddEdit = false;
            // In on-the-fly mode the form was opened for one record only, so cancelling closes it;
            // the flags are cleared after Close returns.
            if (Onthefly || OntheflyAdd)
            {
                Close();
                Onthefly = false;
                OntheflyAdd = false;
            }
        }

        /// <summary>
        /// Fills the shared objuser instance from the form and returns it as a one-item list;
        /// fields that the form does not set keep what FindRecord last put there.
        /// </summary>
        private List<FentaNia.BOProperties.UserMgmt> PrepareUserObject()
        {
            var lstUsers = new List<FentaNia.BOProperties.UserMgmt>();
            objuser.UserId = UserID;
            objuser.UserPassword = txtPassword.Text;
            objuser.FullName = txtFullName.Text;
            objuser.MobileNo = txtMobileNo.Text;
            objuser.IsMobileLogin = IsMobileLogin;
            objuser.UserName = txtUserName.Text;
            // Combo index maps to stored type by adding one; BindRecord reverses this with
            // UserType - 1.
            objuser.UserType = cmbUserType.SelectedIndex + 1;
            objuser.WidgetIDs = WidgetIDs;
            objuser.MacIDs = MacIDs;
            objuser.CompIDs = ComboUtils.GetIDStringFromChkList(chkCompanyList);
            objuser.Comment = txtComment.Text;
            // The rights string is the module digits in ID order, one character per module.
            objuser.UserRights = string.Concat(HexValues);
            if (objuser.UserType == (int)UserType.NetworkAdmin)
            {
                // Super User
                objuser.UserRights = "FFFFFF" + string.Concat(HexFalse).Substring(6, string.Concat(HexFalse).Length - 6);
            }
            else if (objuser.UserType == (int)UserType.ClientAdmin)
            {
                // Admin User
                objuser.UserRights = objuser.UserRights.Substring(0, 64) + "FF" + objuser.UserRights.Substring(66, objuser.UserRights.Length - 66);
            }
            else
            {
                // Demo, User, Sales User
                objuser.UserRights = objuser.UserRights.Substring(0, 64) + "00" + objuser.UserRights.Substring(66, objuser.UserRights.Length - 66);
            }

            // Company comes from the combo, not GV, so a user can be saved under a company other
            // than the login's.
            objuser.CompID = Conversions.ToInteger(cmbCompanyName.SelectedValue);
            objuser.ParentCompID = GV.ParentCompID;
            objuser.IsActive = Conversions.ToBoolean(chkIsActive.Checked);
            lstUsers.Add(objuser);
            return lstUsers;
        }

        /// <summary>
        /// Builds a filter fragment starting with AND for the username lookup; apostrophes are
        /// doubled, so O'Neil becomes " AND Username = 'O''Neil'".
        /// </summary>
        private string CreateWhereCaluse()
        {
            string whereClause = string.Empty;
            whereClause = whereClause + " AND Username = '" + txtUserName.Text.Replace("'", "''") + "'";
            return whereClause;
        }

        /// <summary>
        /// Sets IsMobileLogin when the ticked MAC list contains the entry whose MacID is -1; for
        /// ticked IDs "3,-1" it becomes true, for "3,4" false.
        /// </summary>
        private void SetMacAddressList()
        {
            long MacID = 0L;
            IsMobileLogin = false;
            // Split on comma and space because the ID string may carry either separator.
            MacIDs = ComboUtils.GetIDStringFromChkList(clbMacList);
            string[] idList = MacIDs.Split(',', ' ');
            foreach (string id in idList)
            {
                for (int i = 0, loopTo = clbMacList.Items.Count - 1; i <= loopTo; i++)
                {
                    if (!string.IsNullOrEmpty(MacIDs))
                    {
                        DataRowView hRow = clbMacList.Items[i] as DataRowView;
                        MacID = Convert.ToInt64(hRow["MacID"]);
                        if (MacID == -1L && Conversions.ToString(hRow["MacID"]) == id)
                            IsMobileLogin = true;
                    }
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // ValidateData shows its own message and focus, so a false result just ends the
                // click.
                if (ValidateData())
                {
                    Cursor = Cursors.WaitCursor;
                    string whereClause = string.Empty;
                    // Both ID strings are rebuilt from the checklists on each save, so earlier
                    // values are never reused.
                    WidgetIDs = MacIDs = "";
                    WidgetIDs = ComboUtils.GetIDStringFromChkList(clbWidgetList);
                    SetMacAddressList();
                    // Reread after SetMacAddressList so PrepareUserObject gets the checklist's
                    // string directly.
                    MacIDs = ComboUtils.GetIDStringFromChkList(clbMacList);

                    if (AddEdit)
                    {
                        // Only a new user goes through the username lookup; any row returned means
                        // that username exists and no save is made.
                        whereClause = CreateWhereCaluse();
                        var ds = objuser.VerifyDataForSave(whereClause);
                        if (ds.Tables[0].Rows.Count < 1)
                        {
                            string custIDForMapping = "";
                            // Builds a comma-joined list of CustID values whose IsShow is 1, e.g.
                            // "101,205"; it is empty when no contact is ticked.
                            for (int i = 0; i <= dtContacs.Rows.Count - 1; i++)
                            {
                                if (Conversions.ToInteger(dtContacs.Rows[i]["IsShow"]) == 1)
                                {
                                    if (custIDForMapping == "")
                                    {
                                        custIDForMapping = dtContacs.Rows[i]["CustID"].ToString();
                                    }
                                    else
                                    {
                                        custIDForMapping = custIDForMapping + "," + dtContacs.Rows[i]["CustID"].ToString();
                                    }
                                }
                            }

                            objuser.SaveUser(PrepareUserObject(), null, custIDForMapping);
                        }
                        else
                            MessageBox.Show("User is already created You can not create duplicate user", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        string custIDForMapping = "";
                        for (int i = 0; i <= dtContacs.Rows.Count - 1; i++)
                        {
                            if (Conversions.ToInteger(dtContacs.Rows[i]["IsShow"]) == 1)
                            {
                                if (custIDForMapping == "")
                                {
                                    custIDForMapping = dtContacs.Rows[i]["CustID"].ToString();
                                }
                                else
                                {
                                    custIDForMapping = custIDForMapping + "," + dtContacs.Rows[i]["CustID"].ToString();
                                }
                            }
                        }

                        // An edit saves through the same call; UserID is nonzero here, which is
                        // what PrepareUserObject passes as UserId.
                        objuser.SaveUser(PrepareUserObject(), null, custIDForMapping);
                    }

                    isLoading = true;
                    isLoading = false;
                    MessageBox.Show("Record Save Successfully", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    FormNavigation.EnableEditing(this, false, ButtonUserRights);
                    AddEdit = false;
                    if (!ButtonUserRights[0])
                        btnAddNew.Enabled = false;
                    // Reruns the search so the grid shows the saved user, then closes if the form
                    // was opened on the fly.
                    btnSearch_Click(sender, e);
                    btnAddNew.Focus();
                    if (Onthefly || OntheflyAdd)
                    {
                        Onthefly = false;
                        Close();
                    }
                }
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
        /// Unticks every widget before a record is loaded, since BindRecord only ticks the stored
        /// ones and never clears.
        /// </summary>
        private void ClearWidgetRights()
        {
            for (int i = 0, loopTo = clbWidgetList.Items.Count - 1; i <= loopTo; i++)
                clbWidgetList.SetItemCheckState(i, CheckState.Unchecked);
        }

        private bool CheckIsPendingUserforAdd()
        {
            bool IsPendingUser = true;
            var ds = new User().CheckIsPendingUserforAdd(Conversions.ToInteger(cmbCompanyName.SelectedIndex == 0 ? 0 : cmbCompanyName.SelectedValue));
            if (ds.Rows.Count > 0)
            {
                IsPendingUser = Conversions.ToBoolean(ds.Rows[0]["IsPendingUser"]);
                SubScribedUser = Conversions.ToInteger(ds.Rows[0]["SubUsers"]);
            }

            return IsPendingUser;
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, focusing the offending control: sales
        /// login, user type, company, full name, mobile length, username, password, confirmation,
        /// duplicate username.
        /// </summary>
        private bool ValidateData()
        {
            if (GV.UserName.ToUpper() == GV.SalesUser.ToUpper())
            {
                MessageBox.Show("You Can Not Save/Modify User", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (cmbUserType.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select User Type", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbUserType.Focus();
                return false;
            }

            if (cmbCompanyName.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Company Name", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbCompanyName.Focus();
                return false;
            }

            if (txtFullName.Text.Trim() == "")
            {
                MessageBox.Show("Please Enter Full Name", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtFullName.Focus();
                return false;
            }

            // The trimmed mobile number must be exactly 10 characters; "98765 4321" has 10
            // characters and passes, "987654321" fails.
            if (txtMobileNo.Text.Trim().Length < 10 || txtMobileNo.Text.Trim().Length > 10)
            {
                MessageBox.Show("Please Enter Valid Mobile Number.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtMobileNo.Focus();
                return false;
            }

            if (txtUserName.Text.Trim() == "")
            {
                MessageBox.Show("Please Enter User Name", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtUserName.Focus();
                return false;
            }

            // A blank password is rejected only when editing; while adding it passes here and then
            // only has to match a blank confirmation.
            if (txtPassword.Text.Trim() == "" && !AddEdit)
            {
                MessageBox.Show("Please Enter Password", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtPassword.Focus();
                return false;
            }

            if (txtMobileNo.Text.Trim() == "")
            {
                MessageBox.Show("Please Enter Mobile No.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtMobileNo.Focus();
                return false;
            }

            // Compared untrimmed, so a trailing space in one box makes them differ.
            if ((txtPassword.Text ?? "") != (txtCpass.Text ?? ""))
            {
                MessageBox.Show("Password and Confirm Password Should be same.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtPassword.Focus();
                return false;
            }
            // Check for Duplicate Entry
            if (IsDuplicate())
            {
                MessageBox.Show("This UserName is Already Exists.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtUserName.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Looks up Username in tblUser via CommonFunctions.CheckDuplicate, passing UserID as the
        /// ID argument, which is 0 while adding.
        /// </summary>
        private bool IsDuplicate()
        {
            var cmnFuns = new CommonFunctions();
            return cmnFuns.CheckDuplicate("tblUser", "Username", txtUserName.Text.Trim(), "UserID", UserID, null, null);
        }

        private bool IsDuplicateMobileNo()
        {
            var cmnFuns = new CommonFunctions();
            return cmnFuns.CheckDuplicate("tblUser", "MobileNo", txtMobileNo.Text.Trim(), "UserID", UserID, null, null);
        }

        /// <summary>
        /// Status index 0 (Active) sends 1, index 1 (Inactive) sends 0, and index 2 (All) or no
        /// selection sends 2; an empty user selection converts to 0.
        /// </summary>
        private void RefreshGrid()
        {
            // Set Grid Columns
            var dt = new DataTable();
            dt = objuser.GetUsers(Conversions.ToInteger(cUserSearch.SelectedValue), cStatusSearch.SelectedIndex == 0 ? 1 : cStatusSearch.SelectedIndex == 1 ? 0 : 2, LoginCompID).Tables[0];
            grdSearch.DataSource = dt;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                RefreshGrid();
                // Selecting and focusing the first row lets Enter open it at once through
                // grdSearch_KeyDown.
                if (grdSearch.Rows.Count > 0)
                {
                    grdSearch.Rows[0].Selected = true;
                    grdSearch.Focus();
                }
                else
                    MessageBox.Show("No Record Found.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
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
        /// Only the displayed value is swapped for an icon; the cell still holds the boolean that
        /// grdSearch_CellDoubleClick reads.
        /// </summary>
        private void grdSearch_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive" & e.Value != null)
            {
                if (e.Value.ToString().ToLower() == "true")
                    e.Value = GM.ActiveIcon;
                else
                    e.Value = GM.InactiveIcon;
            }
        }

        /// <summary>
        /// Loads UserID's record into the form: FindRecord fills objuser and returns a set whose
        /// first table holds the comma-separated WidgetIDs, MacIDs and CompIDs, and whose second
        /// holds the company rights list.
        /// </summary>
        private void BindRecord()
        {
            objuser.UserId = UserID;
            objuser.CompID = GV.CompanyID;
            objuser.ParentCompID = GV.ParentCompID;
            DataSet dsEditRecord = objuser.FindRecord();
            dtCompanyList = dsEditRecord.Tables[1];
            grdCompanyList.DataSource = dtCompanyList;
            // Parent Data
            txtFullName.Text = objuser.FullName;
            txtUserName.Text = objuser.UserName;
            // The decrypted password fills both boxes, so ValidateData's confirmation check passes
            // if neither is touched.
            txtPassword.Text = objuser.DecryptPassword(objuser.UserPassword);
            txtCpass.Text = objuser.DecryptPassword(objuser.UserPassword);
            txtMobileNo.Text = objuser.MobileNo;
            txtComment.Text = objuser.Comment;
            cmbCompanyName.SelectedValue = objuser.CompID;
            // Must come before the lists are ticked below, since it refills the module, widget,
            // MAC and branch lists for the user's company and points GV at it.
            cmbCompanyName_Leave(null, null);
            cmbUserType.SelectedIndex = objuser.UserType - 1;
            if (cmbUserType.SelectedIndex == 1)
            {
                ComboUtils.CheckAllItems(chkCompanyList, true);
                ComboUtils.CheckAllItems(chkCompanyListCM, true);
            }

            // Copies the stored rights one digit per module into HexValues; positions past the
            // stored string's length keep what HexValues already held, and a stored string longer
            // than HexValues throws.
            HexRights = objuser.UserRights.Trim();
            for (int i = 0, loopTo = HexRights.Length - 1; i <= loopTo; i++)
            {
                HexValues[i] = HexRights.Substring(i, 1);
            }

            // bind Grid Rights
            BindRightsGrid(string.Concat(HexValues), 0);
            // Set HexRights For Sub Module Rights
            for (int i = 0, loopTo1 = HexRights.Length - 1; i <= loopTo1; i++)
            {
                HexValues[i] = HexRights.Substring(i, 1);
            }

            chkIsActive.Checked = Conversions.ToBoolean(objuser.IsActive);

            // Bind Widget List
            string[] idList;
            if (dsEditRecord.Tables[0].Rows[0]["WidgetIDs"] != "")
            {
                // Each stored ID is matched against every item's WidgetID; an ID with no item is
                // skipped.
                idList = dsEditRecord.Tables[0].Rows[0]["WidgetIDs"].ToString().Split(',', ' ');
                foreach (string id in idList)
                {
                    for (int i = 0, loopTo2 = clbWidgetList.Items.Count - 1; i <= loopTo2; i++)
                    {
                        DataRowView hRow = clbWidgetList.Items[i] as DataRowView;
                        if (hRow != null && Conversions.ToString(hRow["WidgetID"]) == id)
                            clbWidgetList.SetItemChecked(i, true);
                    }
                }
            }

            // Bind Mac List
            if (dsEditRecord.Tables[0].Rows[0]["MacIDs"] != "")
            {
                // A stored MacIDs of "0" means every MAC entry, so all are ticked.
                if (dsEditRecord.Tables[0].Rows[0]["MacIDs"].ToString() == "0")
                {
                    for (int i = 0, loopTo3 = clbMacList.Items.Count - 1; i <= loopTo3; i++)
                    {
                        clbMacList.SetItemChecked(i, true);
                    }
                }
                else
                {
                    idList = dsEditRecord.Tables[0].Rows[0]["MacIDs"].ToString().Split(',', ' ');
                    foreach (string id in idList)
                    {
                        for (int i = 0, loopTo4 = clbMacList.Items.Count - 1; i <= loopTo4; i++)
                        {
                            DataRowView hRow = clbMacList.Items[i] as DataRowView;
                            if (hRow != null && Conversions.ToString(hRow["MacID"]) == id)
                                clbMacList.SetItemChecked(i, true);
                        }
                    }
                }
            }
               
            // Both branch lists are cleared and then ticked from CompIDs by the same index, which
            // relies on them holding the same companies in the same order, as cmbCompanyName_Leave
            // fills both from one query.
            ComboUtils.CheckAllItems(chkCompanyList, false);
            ComboUtils.CheckAllItems(chkCompanyListCM, false);
            idList = dsEditRecord.Tables[0].Rows[0]["CompIDs"].ToString().Split(',', ' ');
            foreach (string id in idList)
            {
                for (int i = 0, loopTo5 = chkCompanyList.Items.Count - 1; i <= loopTo5; i++)
                {
                    DataRowView hRow = chkCompanyList.Items[i] as DataRowView;
                    if (hRow != null && Conversions.ToString(hRow["CompID"]) == id)
                    {
                        chkCompanyList.SetItemChecked(i, true);
                        chkCompanyListCM.SetItemChecked(i, true);
                    }
                }
            }

            DataTable dtCustomerType = GM.GetCustomerTypeByTypeID(GV.WithMfg, GV.UserType == 1 || GV.BranchEnabled);
            var drType = dtCustomerType.NewRow();
            drType["AcTypeID"] = "0";
            drType["AcTypeNm"] = "ALL";
            dtCustomerType.Rows.InsertAt(drType, 0);
            ComboUtils.FillComboBox(cmbAccountType, dtCustomerType, true, "AcTypeNm", "AcTypeID");
            cmbAccountType.SelectedIndex = 0;
            // Reloads contacts after the branch ticks are set, so the company list passed reflects
            // this user's branches; UserID lets the query mark the contacts already mapped.
            grdContacts.DataSource = dtContacs = new Customer().GetCustomerListForUser((ComboUtils.GetIDStringFromChkList(chkCompanyListCM) == "" ? "" : ComboUtils.GetIDStringFromChkList(chkCompanyListCM) + ",") + Conversions.ToString(GV.ParentCompID == 0 ? GV.CompanyID : GV.ParentCompID), 0, UserID, "", GV.ShowCityWithAccName, 0, 0);
        }

        /// <summary>
        /// Double-click action depends on the column: the status icon toggles activation, Reset
        /// Password issues a new password, any other cell opens the user for editing.
        /// </summary>
        private void grdSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (e.RowIndex >= 0)
                {
                    // If Check Activate Deactivate Button Clicked
                    if (grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive")
                    {
                        if (Conversions.ToBoolean(grdSearch.CurrentRow.Cells["gcIsActive"].Value))
                        {
                            // Deactivating needs rights flag [2]; activating below needs flag [1];
                            // both ask for confirmation and then rerun the search.
                            if (ButtonUserRights[2])
                            {
                                if (MessageBox.Show("Are you sure, you want to Deactivate " + grdSearch.CurrentRow.Cells["gcResourceName"].Value + "?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    var cmnFun = new CommonFunctions();
                                    cmnFun.ActivateDeactivateRecord(Convert.ToBoolean(0), "tblUser", "UserID", Convert.ToInt32(grdSearch.CurrentRow.Cells["gcUserID"].Value));
                                    btnSearch_Click(sender, e);
                                }
                            }
                        }
                        else if (ButtonUserRights[1] && MessageBox.Show("Are you sure, you want to Activate " + grdSearch.CurrentRow.Cells["gcResourceName"].Value + "?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            var cmnFun = new CommonFunctions();
                            cmnFun.ActivateDeactivateRecord(Convert.ToBoolean(1), "tblUser", "UserID", Convert.ToInt32(grdSearch.CurrentRow.Cells["gcUserID"].Value));
                            btnSearch_Click(sender, e);
                        }
                    }
                    else if (grdSearch.Columns[e.ColumnIndex].Name == "gcResetpass")
                    {
                        CommonFunctions objCom = new CommonFunctions();
                        int value;
                        using (var rng = new System.Security.Cryptography.RNGCryptoServiceProvider())
                        {
                            byte[] bytes = new byte[4];
                            rng.GetBytes(bytes);
                            // Four random bytes taken modulo 999999 give a number from 0 to
                            // 999998; it is sent as plain digits without padding, so 4821 stays
                            // four characters.
                            value = (int)(BitConverter.ToUInt32(bytes, 0) % 999999);
                        }
                        var user = new UserSecurity();
                        user.ResetPassword(Convert.ToInt32(grdSearch.CurrentRow.Cells["gcUserID"].Value.ToString()), value.ToString());
                        string contactNo = grdSearch.CurrentRow.Cells["gcMobileNo"].Value.ToString();
                        if (contactNo != "")
                        {
                            // The SMS template with SmsID 2 must exist; if it does not,
                            // FirstOrDefault returns null, the Template read throws and the catch
                            // below shows the message.
                            string messageText = GV.SMSMasterList.Where(m => m.SmsID == 2).FirstOrDefault().Template;
                            messageText = messageText.Replace("<PASSWORD>", value.ToString());
                            messageText = messageText.Replace("<COMPANY>", GV.CompanyName);
                            objCom.SendSMS(contactNo, messageText, "0", lblFormCaption.Text, GV.CompanyID, GV.UserID);
                        }

                        MessageBox.Show("Your Password is Successfully Reset.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        FormNavigation.ClearControls(pnlMain.Controls);
                        ClearWidgetRights();
                        UserID = Conversions.ToInteger(grdSearch.CurrentRow.Cells["gcUserID"].Value.ToString());
                        BindRecord();
                        // Collapsing the search panel brings the detail panel into view for the
                        // loaded record.
                        pnlSearch.Collapse = true;
                        FormNavigation.EnableEditing(this, true, ButtonUserRights);
                        if (!ButtonUserRights[1])
                            btnSave.Enabled = false;
                        AddEdit = false;
                    }
                }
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

        #endregion

        #region CommonMethods

        /// <summary>
        /// Any typed text that does not match a list item is refused and focus returns to the
        /// combo.
        /// </summary>
        private void ComboSearch_KeyLeave(object sender, EventArgs e)
        {
            if ((((ComboBox)sender).Text ?? "") != "" && !ComboUtils.CanAutoCompleteCombo((ComboBox)sender))
            {
                MessageBox.Show("Please Select From List", GV.MsgTitle, MessageBoxButtons.OK);
                ((ComboBox)sender).Focus();
            }
        }

        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            // Runs on every repaint of pnlMain, letting FormBgSettings draw over the panel's
            // controls.
            FormBgSettings.SetMandatoryFields(this, e);
        }

        private void pnlSearch_Enter(object sender, EventArgs e)
        {
            KeyPreview = false;
        }

        private void pnlSearch_Leave(object sender, EventArgs e)
        {
            KeyPreview = true;
        }

        private void RefreshPanel(object sender, EventArgs e)
        {
            pnlMain.Refresh();
        }
        #endregion

        private void tTicketPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChecking.HandleKeyPressForInteger(e);
        }

        #region Shortcut Keys

        /// <summary>
        /// Esc (27) cancels an open edit when Cancel is enabled; otherwise it closes the form
        /// through Exit.
        /// </summary>
        private void frmUser_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27 && btnCancel.Enabled)
            {
                btnCancel_Click(sender, e);
            }
            else if (e.KeyChar == 27 && btnExit.Enabled)
            {
                imgClose_Click(sender, e);
            }
        }

        #endregion

        #region Rights Gird

        private void grdRights_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Commits the checkbox edit first; without it the clicked cell's Value would still
            // hold the old state when SetRightArray reads it.
            grdRights.EndEdit();
            SetRightArray(e.RowIndex);
        }

        #endregion

        #region Module Name Event

        /// <summary>
        /// Rebinds the rights grid from HexValues: for a selected module with that module as the
        /// first row, otherwise the top-level list with chkAll hidden.
        /// </summary>
        private void cmbModName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!Loading)
            {
                if (cmbModName.SelectedIndex >= 0)
                {
                    BindRightsGrid(string.Concat(HexValues), Convert.ToInt32(cmbModName.SelectedValue));
                    chkAll.Visible = true;
                }
                else
                {
                    BindRightsGrid(string.Concat(HexValues), 0);
                    chkAll.Visible = false;
                }

                // Hide Add for Modules, Billing , Reports and Help
                for (int i = 0, loopTo = grdRights.Rows.Count - 1; i <= loopTo; i++)
                {
                    // Blank-named rows also get zero height, on top of being hidden by
                    // BindRightsGrid.
                    if (grdRights.Rows[i].Cells["Module Name"].Value.ToString().Trim() == "")
                        grdRights.Rows[i].Height = 0;
                }
            }
        }

        /// <summary>
        /// Rebinds the selected module's rows as all ticked or all clear, then writes each row back
        /// into HexValues; without the SetRightArray loop the grid would change but save would not.
        /// </summary>
        private void chkAll_CheckedChanged_1(object sender, EventArgs e)
        {
            if (cmbModName.SelectedIndex >= 0)
            {
                if (chkAll.Checked)
                {
                    BindRightsGrid(string.Concat(HexTrue), Convert.ToInt32(cmbModName.SelectedValue));
                }
                else
                {
                    BindRightsGrid(string.Concat(HexFalse), Convert.ToInt32(cmbModName.SelectedValue));
                }

                for (int i = 0, loopTo = grdRights.RowCount - 1; i <= loopTo; i++)
                    SetRightArray(i);
            }
        }

        /// <summary>
        /// Reads the row's Add, Modify, Delete and View boxes as a four-bit binary string and
        /// stores it as one lowercase hex digit at HexValues[ID - 1]; ticks 1,0,1,0 give "1010",
        /// which is 10, stored as "a", and all clear gives "0".
        /// </summary>
        private void SetRightArray(int i)
        {
            string hexString = "";
            hexString += Convert.ToString(Convert.ToInt32(grdRights.Rows[i].Cells[2].Value));
            hexString += Convert.ToString(Convert.ToInt32(grdRights.Rows[i].Cells[3].Value));
            hexString += Convert.ToString(Convert.ToInt32(grdRights.Rows[i].Cells[4].Value));
            hexString += Convert.ToString(Convert.ToInt32(grdRights.Rows[i].Cells[5].Value));
            HexValues[Conversions.ToInteger(grdRights.Rows[i].Cells["ID"].Value) - 1] = Convert.ToString(Convert.ToInt64(hexString, 2), 16);
        }

        private void SetSalesRights()
        {
            if (GV.UserName.ToUpper() == GV.SalesUser.ToUpper())
            {
                btnAddNew.Enabled = false;
                btnSave.Enabled = false;
            }
        }

        #endregion

        #region ShortCutKey

        /// <summary>
        /// Shortcut set depends on which button is usable: with Exit enabled, Alt+A adds, Alt+E
        /// exits and F3 toggles the search panel; otherwise, while Cancel is enabled, Alt+S saves,
        /// Alt+C cancels and Enter moves to the next control.
        /// </summary>
        private void frmUser_KeyDown(object sender, KeyEventArgs e)
        {
            if (btnExit.Visible && btnExit.Enabled)
            {
                if (e.Alt && e.KeyCode == Keys.A)
                {
                    if (btnAddNew.Enabled)
                        btnAddNew_Click(sender, e);
                }
                // Add
                else if (e.Alt && e.KeyCode == Keys.E)
                {
                    if (btnExit.Enabled)
                        imgClose_Click(sender, e);
                }
                // Exit
                else if (e.KeyCode == Keys.F3)
                {
                    pnlSearch.Collapse = !pnlSearch.Collapse;
                    cUserSearch.Focus();
                } // Search/Show
            }
            else if (btnCancel.Visible && btnCancel.Enabled)
            {
                if (e.Alt && e.KeyCode == Keys.S)
                {
                    btnSave_Click(sender, e);
                }
                // Save
                else if (e.Alt && e.KeyCode == Keys.C)
                {
                    if (btnCancel.Enabled)
                        btnCancel_Click(sender, e);
                }
                // Cancel
                else if (e.KeyCode == Keys.Return)
                    SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        #endregion

        #region ToolTips

        /// <summary>
        /// One tooltip is shared by every hover handler; each hover resets the text for the button
        /// under the mouse.
        /// </summary>
        private readonly ToolTip hoverToolTip = new ToolTip();

        private void btnAddNew_MouseHover(object sender, EventArgs e)
        {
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

        private void pnlSearch_SizeChanged(object sender, EventArgs e)
        {
            // 27 is the panel's collapsed height as set in the designer, so collapsing sends focus
            // to Add New.
            if (pnlSearch.Size.Height == 27)
                btnAddNew.Focus();
        }

        #endregion

        private void txtMobileNo_Leave(object sender, EventArgs e)
        {
            // Only warns; focus is not held, and ValidateData enforces the same 10-character rule
            // at save.
            if ((txtMobileNo.Text ?? "") != "" && txtMobileNo.Text.Trim().Length < 10 | txtMobileNo.Text.Trim().Length > 10)
            {
                MessageBox.Show("Please Enter Valid Mobile Number.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtUserName_Leave(object sender, EventArgs e)
        {
            // Checked on leaving the box so a taken username is caught before save; focus stays in
            // the box.
            if ((txtUserName.Text ?? "") != "" && IsDuplicate())
            {
                MessageBox.Show("This User Name is Already Exists..", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtUserName.Focus();
            }
        }

        private void cUserSearch_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter runs the search; any other key with text present drives the combo's
            // autocomplete.
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_Click(sender, e);
            }
            else if ((((ComboBox)sender).Text ?? "") != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        private void cmbUserType_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter moves through the detail fields in a fixed chain: user type, company if enabled or
        /// else full name, then mobile, active, username, password, confirmation, tabs, module,
        /// Check All if visible, and the rights grid.
        /// </summary>
        private void cmbUserType_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13 && cmbCompanyName.Enabled)
            {
                cmbCompanyName.Focus();
            }
            else if (e.KeyChar == 13)
            {
                txtFullName.Focus();
            }
        }

        private void cmbCompanyName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtFullName.Focus();
            }
        }

        private void txtFullName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtMobileNo.Focus();
            }
        }

        private void txtUserName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtPassword.Focus();
            }
        }

        private void txtPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtCpass.Focus();
            }
        }

        private void txtCpass_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                tabDetails.Focus();
            }
        }

        private void tabDetails_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbModName.Focus();
            }
        }

        private void cmbModName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13 && chkAll.Visible)
            {
                chkAll.Focus();
            }
            else if (e.KeyChar == 13)
            {
                grdRights.Focus();
            }
        }

        private void txtMobileNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                chkIsActive.Focus();
            }
        }

        private void chkIsActive_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtUserName.Focus();
            }
        }

        private void chkAll_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                grdRights.Focus();
            }
        }

        /// <summary>
        /// Enter opens the current row like a double-click; SuppressKeyPress keeps the grid from
        /// also moving to the next row.
        /// </summary>
        private void grdSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                FormNavigation.ClearControls(pnlMain.Controls);
                UserID = Conversions.ToInteger(grdSearch.CurrentRow.Cells["gcUserID"].Value.ToString());
                BindRecord();
                pnlSearch.Collapse = true;
                FormNavigation.EnableEditing(this, true, ButtonUserRights);
                if (!ButtonUserRights[1])
                    btnSave.Enabled = false;
                AddEdit = false;
                e.SuppressKeyPress = true;
            }
        }

        private void cUserSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// The search panel turns off KeyPreview, so the form's shortcuts do not fire here and
        /// these handlers supply Enter and F3 themselves.
        /// </summary>
        private void cUserSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SelectNextControl(ActiveControl, true, true, true, true);
            }
            else if (e.KeyCode == Keys.F3)
            {
                btnAddNew.Focus();
                pnlSearch.Collapse = !pnlSearch.Collapse;
            }
        }

        private void cStatusSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SelectNextControl(ActiveControl, true, true, true, true);
            }
            else if (e.KeyCode == Keys.F3)
            {
                btnAddNew.Focus();
                pnlSearch.Collapse = !pnlSearch.Collapse;
            }
        }

        /// <summary>
        /// KeyPreview is off while focus is inside the search panel and back on when it leaves,
        /// keeping the form's Enter and Esc handling away from the search controls.
        /// </summary>
        private void pnlSearch_Enter_1(object sender, EventArgs e)
        {
            KeyPreview = false;
        }

        private void pnlSearch_Leave_1(object sender, EventArgs e)
        {
            KeyPreview = true;
        }

        /// <summary>
        /// Walks every module: setting SelectedIndex fires cmbModName_SelectedIndexChanged, then
        /// the module's rows are rebound from HexTrue or HexFalse and written into HexValues. At
        /// the end the top-level view is rebound from HexValues and the selection cleared.
        /// </summary>
        private void chkCheckAllModule_CheckedChanged(object sender, EventArgs e)
        {
            if (cmbModName.Items.Count > 0)
            {
                if (chkCheckAllModule.Checked)
                {
                    for (int i = 0, loopTo = cmbModName.Items.Count - 1; i <= loopTo; i++)
                    {
                        cmbModName.SelectedIndex = i;
                        BindRightsGrid(string.Concat(HexTrue), Convert.ToInt32(cmbModName.SelectedValue));
                        for (int j = 0, loopTo1 = grdRights.RowCount - 1; j <= loopTo1; j++)
                            SetRightArray(j);
                    }
                }
                else
                {
                    for (int i = 0, loopTo2 = cmbModName.Items.Count - 1; i <= loopTo2; i++)
                    {
                        cmbModName.SelectedIndex = i;
                        BindRightsGrid(string.Concat(HexFalse), Convert.ToInt32(cmbModName.SelectedValue));
                        for (int j = 0, loopTo3 = grdRights.RowCount - 1; j <= loopTo3; j++)
                            SetRightArray(j);
                    }
                }

                BindRightsGrid(string.Concat(HexValues), 0);
                cmbModName.SelectedIndex = -1;
            }
        }

        private void tabWidget_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Company Rights is removed first so it is never added twice, then shown only for combo
        /// index 4 or 5 when the login is type 1.
        /// </summary>
        private void cmbUserType_SelectedIndexChanged(object sender, EventArgs e)
        {
            tabDetails.TabPages.Remove(tbCompanyRights);
            if (cmbUserType.SelectedIndex == 4 || cmbUserType.SelectedIndex == 5)
            {
                if (GV.UserType == 1)
                {
                    tabDetails.TabPages.Add(tbCompanyRights);
                }
            }
        }

        private void cmbCompanyName_Leave(object sender, EventArgs e)
        {
            // The Widgets tab is dropped on every leave and re-added only for company subtypes 1,
            // 3, 4, 5 and 6.
            tabDetails.TabPages.Remove(tabProWidget);
            if (cmbCompanyName.SelectedIndex >= 0)
            {

                // LoginCompID takes GV.CompanyID as it stands before the lines below overwrite it;
                // the constructor's FormClosed handler restores GV afterwards.
                LoginCompID = GV.CompanyID;
                DataSet dsCompInfo = new Company().GetCompanyByID(Convert.ToInt32(cmbCompanyName.SelectedValue));
                GV.SubType = Convert.ToByte(dsCompInfo.Tables[0].Rows[0]["SubType"]);
                GV.CompanyID = Convert.ToInt32(dsCompInfo.Tables[0].Rows[0]["CompID"]);
                GV.ParentCompID = Convert.ToInt32(dsCompInfo.Tables[0].Rows[0]["ParentCompID"]);
                if (GV.SubType == 3 || GV.SubType == 6 || GV.SubType == 5 || GV.SubType == 1 || GV.SubType == 4)
                {
                    tabDetails.TabPages.Remove(tabProWidget);
                    tabDetails.TabPages.Add(tabProWidget);
                }
                ComboUtils.FillComboBox(cmbModName, objuser.GetModuleNamesByRoot(0, GV.SubType), true, "ModuleName", "ModuleID");
                // An empty rights string shows the new company's modules all unchecked; HexValues
                // itself is left unchanged.
                BindRightsGrid("", 0);
                ComboUtils.FillListBox(clbWidgetList, objuser.GetWidgetNameList(0, GV.SubType), true, "WidgetName", "WidgetID");

                ComboUtils.FillListBox(clbMacList, objuser.GetMacAddressNameList(GV.CompanyID), true, "MacName", "MacID");

                // Logins of type 1 or 2 see branches under the parent company (or the company
                // itself when it has no parent); others see branches under the chosen company.
                if ((GV.UserType == 1 || GV.UserType == 2) )
                {
                    ComboUtils.FillCheckListBox(chkCompanyList, new Company().GetCompanyListByParentID(GV.ParentCompID == 0 ? GV.CompanyID : GV.ParentCompID), true, "CompName", "CompID");
                    ComboUtils.FillCheckListBox(chkCompanyListCM, new Company().GetCompanyListByParentID(GV.ParentCompID == 0 ? GV.CompanyID : GV.ParentCompID), true, "CompName", "CompID");
                }
                else
                {
                    ComboUtils.FillCheckListBox(chkCompanyList, new Company().GetCompanyListByParentID(GV.CompanyID), true, "CompName", "CompID");
                    ComboUtils.FillCheckListBox(chkCompanyListCM, new Company().GetCompanyListByParentID(GV.CompanyID), true, "CompName", "CompID");
                }
            }

        }

        private void btnSearch_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(btnSearch, "Search(Alt+F)");
        }

        #region For Contact Mapping

        /// <summary>
        /// With ALL (ID 0) selected every row is set; otherwise only rows whose account type
        /// matches the selection.
        /// </summary>
        private void chkCheckAllContact_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i <= grdContacts.Rows.Count - 1; i++)
            {
                if (Conversions.ToInteger(cmbAccountType.SelectedValue) == 0)
                {
                    grdContacts.Rows[i].Cells["gcIsShow"].Value = chkCheckAllContact.Checked;
                }
                else if (Conversions.ToInteger(grdContacts.Rows[i].Cells["gcAccTypeID"].Value) == Conversions.ToInteger(cmbAccountType.SelectedValue))
                {
                    grdContacts.Rows[i].Cells["gcIsShow"].Value = chkCheckAllContact.Checked;
                }
            }
        }

        /// <summary>
        /// Filters contacts to the chosen account type, e.g. "AccTypeID =3"; for ALL the extra "OR
        /// 1=1" makes every row pass.
        /// </summary>
        private void cmbAccountType_SelectedIndexChanged(object sender, EventArgs e)
        {
            (grdContacts.DataSource as DataTable).DefaultView.RowFilter = string.Format("AccTypeID ={0}", Conversions.ToInteger(cmbAccountType.SelectedValue));
            if (cmbAccountType.SelectedIndex == 0)
            {
                (grdContacts.DataSource as DataTable).DefaultView.RowFilter = string.Format("AccTypeID ={0} OR 1=1", Conversions.ToInteger(cmbAccountType.SelectedValue));
            }
        }

        private void chkCompanyListCM_SelectedValueChanged(object sender, EventArgs e)
        {
            // Replaces the contacts table for the ticked branches, dropping any unsaved IsShow
            // ticks; the filter is applied again because the new table's view starts unfiltered.
            grdContacts.DataSource = dtContacs = new Customer().GetCustomerListForUser((ComboUtils.GetIDStringFromChkList(chkCompanyListCM) == "" ? "" : ComboUtils.GetIDStringFromChkList(chkCompanyListCM) + ",") + Conversions.ToString(GV.ParentCompID == 0 ? GV.CompanyID : GV.ParentCompID), 0, UserID, "", GV.ShowCityWithAccName, 0, 0);
            cmbAccountType_SelectedIndexChanged(null, null);
        }

        #endregion
    }
}
