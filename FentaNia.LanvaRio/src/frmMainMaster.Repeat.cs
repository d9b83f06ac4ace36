/*
 * Runs a WinForms screen for keeping master data records grouped by type, where the chosen type
 * decides which inputs appear and where they sit. On load the form puts the type list into dt and
 * the type combos, selects the type given by SubMenuItem, and reads that type's settings into
 * objpro through GetMasterTypeByID. Those settings drive the labels (SetLabelText), the visibility
 * code in cmbType_SelectedIndexChanged and cmbType_Leave, and the vertical layout (SetControls).
 * Saving runs ValidateData and then SaveData, and keeps the ID that the business layer returns.
 * Grid double-clicks either switch a row's active state or load the row for editing.
 * ButtonUserRights, copied from the user's page rights, gates the add, edit and deactivate
 * actions, and the OnTheFly flags make the form close after a save or cancel.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace FentaNia.LanvaRio
{
public partial class frmMainMaster: Form
    {

        #region Declaration
        /// <summary>
        /// Business-layer object that most data calls share; SaveData and IsDuplicateName each
        /// declare a local of the same name that hides it inside those methods.
        /// </summary>
        private FentaNia.BLL.MainMaster objFormName = new FentaNia.BLL.MainMaster();
        /// <summary>
        /// Holds the trimmed field text of the last saved record, set in btnSave_Click just before
        /// an on-the-fly close, so a caller can read what was entered.
        /// </summary>
        public string FieldTxt = "";
        /// <summary>
        /// Filled by EnableDisableButtons; the code reads index 0 to allow add and save, index 1 to
        /// allow edit and activation, and index 2 to allow deactivation.
        /// </summary>
        bool[] ButtonUserRights = new bool[4];     // 1)Is_Add 2)Is_Edit 3)Is_Delete                              
        /// <summary>
        /// Shared table that holds the type list after GetTypeInCombo and the search result after
        /// RefreshGridSearch; each of these replaces the other's contents.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Last type-settings table read by GetMasterTypeByID; only its first row is used.
        /// </summary>
        DataTable dt1 = new DataTable();
        DataTable dt2 = new DataTable();
        /// <summary>
        /// Key of the record being edited: btnAddNew_Click sets it to 0 for a new record, grid
        /// double-clicks set it from the row, and SaveData overwrites it with the key the save
        /// returns.
        /// </summary>
        public long ID;
        DataTable dtCom = new DataTable();
        /// <summary>
        /// Settings of the currently selected type plus the caption text in NameLabel;
        /// SetLabelText, SetControls and the visibility code all read from it, so it must be
        /// refreshed before they run.
        /// </summary>
        BOProperties.MainMaster objpro = new BOProperties.MainMaster();
        /// <summary>
        /// Index into cmbType that load and add-new apply last, so it wins over any earlier
        /// selection; it must be a valid index because setting SelectedIndex out of range throws.
        /// </summary>
        public int SubMenuItem;
        /// <summary>
        /// When set by the caller, load calls FillControls for the current ID, and save or cancel
        /// clear the flag and close the form.
        /// </summary>
        public bool OnTheFly = false;
        /// <summary>
        /// When set by the caller, load opens a blank record at once and locks the type combo; save
        /// or cancel then close the form.
        /// </summary>
        public bool OnTheFlyAdd = false;
        /// <summary>
        /// Type value that btnAddNew_Click selects when OnTheFlyAdd is set, before SubMenuItem is
        /// applied.
        /// </summary>
        public int OntheFlyAddType = 0;
        #endregion Declaration

        public frmMainMaster()
        {
            InitializeComponent();
        }

        #region ExtractRegiondData
        /// <summary>
        /// Sets objpro.NameLabel from the selected type index for language IDs 0, 1 and 2; only
        /// indexes 0 and 1 assign a label, so any other index or language keeps the previous
        /// NameLabel. For example, index 1 gives "District" in all three language branches.
        /// </summary>
        void SetLabelText()
        {
            #region English

            if (GV.LanguageID == 0)
            {
                if (cmbType.SelectedIndex == 0)
                {
                    objpro.NameLabel = "State";
                }
                else if (cmbType.SelectedIndex == 1)
                {
                    objpro.NameLabel = "District";
                }
                else if (cmbType.SelectedIndex == 2)
                { 
                }
                else if (cmbType.SelectedIndex == 3)
                { 
                }
                else if (cmbType.SelectedIndex == 4)
                { 
                }
            }

            #endregion English

            #region Gujarati

            if (GV.LanguageID == 1)
            {
                if (cmbType.SelectedIndex == 0)
                {
                     objpro.NameLabel=("State");
                }
                else if (cmbType.SelectedIndex == 1)
                {
                    objpro.NameLabel = ("District");
                }
                else if (cmbType.SelectedIndex == 2)
                { 
                }
                else if (cmbType.SelectedIndex == 3)
                { 
                }
                else if (cmbType.SelectedIndex == 4)
                { 
                }
            }

            #endregion Gujarati

            #region Hindi
            if (GV.LanguageID == 2)
            {
                if (cmbType.SelectedIndex == 0)
                {
                    objpro.NameLabel = "State";
                }
                else if (cmbType.SelectedIndex == 1)
                {
                    objpro.NameLabel =("District");
                }
                else if (cmbType.SelectedIndex == 2)
                {
                }
                else if (cmbType.SelectedIndex == 3)
                {
                }
                else if (cmbType.SelectedIndex == 4)
                {
                }
            }
            #endregion Hindi


        }

        #endregion ExtractRegiondData

        #region Events
        /// <summary>
        /// Minimizes the form.
        /// </summary>
        private void imgMin_Click(object sender, EventArgs e)
		{
			this.WindowState = FormWindowState.Minimized;
		}

		/// <summary>
		/// Closes the form; the Alt+E and Escape shortcuts in browse mode also come through here.
		/// </summary>
		private void imgClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// In on-the-fly mode both flags are cleared and the form closes. The EnableEditing call
		/// that follows still runs on the closing form, and outside that mode it is the only step,
		/// returning the form to read-only browse state.
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
            if (OnTheFlyAdd || OnTheFly)
            {
                OnTheFlyAdd = false;
                OnTheFly = false;
                this.Close();
            }
            FentaNiaLib.Utilities.FormNavigation.EnableEditing(this, false, ButtonUserRights);
		}
        /// <summary>
        /// Load sequence: apply the background and rights, fill the types, select the SubMenuItem
        /// type so its settings load, set the caption, hide the type picker, fill the search combo,
        /// and enter browse mode. On-the-fly modes then open a new record or load ID, and
        /// SetControls lays out the inputs for the final type. Any exception is shown in a message
        /// box and the cursor is always reset.
        /// </summary>
        private void frmSMSMasterMgmt_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // First pass uses a fixed caption for page 2; it is repeated once the caption is
                // known from the selected type.
                FentaNiaLib.Utilities.FormBgSettings.SetBg(this, "Master For HUID", FentaNia.BLL.UserMgmt.GetUserRightsforPage( GV.UserRights,2), GV.LanguageID);
                EnableDisableButtons(FentaNiaLib.Utilities.UserRightsMgmt.UserRights(FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 2)));

                #region Events

                // GetTypeInCombo fills dt and binds the combos; index 0 is chosen only outside
                // on-the-fly add and when rows exist, and SubMenuItem then replaces that choice.
                this.GetTypeInCombo();
                if (!OnTheFlyAdd && dt.Rows.Count > 0)
                {
                    cmbType.SelectedIndex = 0;
                }

                // Setting SelectedIndex raises SelectedIndexChanged, which reads the type settings
                // into objpro before SetLabelText runs.
                cmbType.SelectedIndex = SubMenuItem;

                SetLabelText();

                // Caption is the type label plus " Master", for example "State Master" when index
                // 0 is selected.
                lblFormCaption.Text =objpro.NameLabel + " Master";

                FentaNiaLib.Utilities.FormBgSettings.SetBg(this, lblFormCaption.Text, FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 2), GV.LanguageID);
                EnableDisableButtons(FentaNiaLib.Utilities.UserRightsMgmt.UserRights(FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 2)));
                cmbType.SelectedIndex = SubMenuItem;
                // The type is fixed by SubMenuItem, so the picker and its label are hidden and the
                // field text label and box move up to the top row.
                cmbType.Visible = false;
                lblType.Visible = false;
                lblFieldText.Location = (new Point(15, 19));
                txtFieldText.Location = (new Point(164, 16));
                // Called directly, without a focus change, to refill the parent combo and apply
                // the visibility and layout for the chosen type.
                this.cmbType_Leave(sender, e);

                #endregion Events

                #region SetcmbItemName
                // Search name combo lists the field texts already stored for the selected type in
                // the current company.
                FentaNiaLib.Utilities.ComboUtils.FillComboBox(this.cmbNameSrch, this.objFormName.GetFieldName(GV.CompanyID, Convert.ToInt64(this.cmbType.SelectedValue)), true, "FieldText", "FieldID");
                #endregion SetcmbItemName

                // Index 2 maps to filter value 2 in RefreshGridSearch, where index 0 sends 1 and
                // index 1 sends 0.
                cmbStatus.SelectedIndex = 2;


                FentaNiaLib.Utilities.FormNavigation.EnableEditing(this, false, ButtonUserRights);
                // On-the-fly add takes its caption and rights from page 141 when GV.SubType is
                // Brand and from page 19 otherwise, then opens a new record.
                if (OnTheFlyAdd)
                {
                    cmbType.SelectedIndex = SubMenuItem;
                    SetLabelText();
                    lblFormCaption.Text = objpro.NameLabel + " Master";
                    if (GV.SubType == GEnums.SystemSubMenu.Brand)
                    {
                        FentaNiaLib.Utilities.FormBgSettings.SetBg(this, lblFormCaption.Text, FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 141), GV.LanguageID);
                        EnableDisableButtons(FentaNiaLib.Utilities.UserRightsMgmt.UserRights(FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 141)));
                    }
                    else
                    {
                        FentaNiaLib.Utilities.FormBgSettings.SetBg(this, lblFormCaption.Text, FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 19), GV.LanguageID);
                        EnableDisableButtons(FentaNiaLib.Utilities.UserRightsMgmt.UserRights(FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 19)));
                    }

                    // Passing nulls is enough here because btnAddNew_Click does not read its
                    // arguments; it clears the controls and sets ID to 0, so the type is selected
                    // again afterwards and locked.
                    btnAddNew_Click(null, null);
                    cmbType.SelectedIndex = SubMenuItem;
                    cmbType.Enabled = false;
                    this.cmbType_Leave(sender, e);
                }
                // The caller must have set ID before showing the form, because FillControls loads
                // that record.
                if (OnTheFly)
                {
                    FillControls();
                }
                // Runs last so the layout uses objpro from the finally selected type.
                SetControls();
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
        /// Copies each incoming flag by position into ButtonUserRights; an array longer than four
        /// entries would throw IndexOutOfRangeException.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }
        /// <summary>
        /// For the gcIsActive column, a value whose text is "true" in any case shows the IsActive
        /// image and anything else shows Inactive; a null value is left as is. A new Bitmap is
        /// created each time a cell is formatted.
        /// </summary>
        private void grdSearch_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive")
            {
                if (e.Value != null)
                {
                    if (e.Value.ToString().ToLower() == "true")
                        e.Value = new Bitmap(Properties.Resources.IsActive);
                    else
                        e.Value = new Bitmap(Properties.Resources.Inactive);
                }
            }
        }

        /// <summary>
        /// Runs auto-completion only when the combo has text, so clearing the combo does not
        /// trigger a lookup.
        /// </summary>
        private void ComboSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if ((sender as ComboBox).Text != "")
            {
                FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        private void ComboSearch_KeyLeave(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Enter (character 13) is let through untouched so it can move focus; every other key is
        /// filtered as a decimal with at most two places.
        /// </summary>
        private void TextBox_KeyPressForTwoDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            { }
            else
                FentaNiaLib.Utilities.NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 2);
        }

        /// <summary>
        /// Same as the two-place handler but allows three decimal places.
        /// </summary>
        private void TextBox_KeyPressForThreeDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            { }
            else
                FentaNiaLib.Utilities.NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
        }
        /// <summary>
        /// Enter is let through; other keys are filtered to integer input.
        /// </summary>
        private void TextBox_KeyPressForInt(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            { }
            else
                FentaNiaLib.Utilities.NumChecking.HandleKeyPressForInteger(e);
        }

        /// <summary>
        /// On leaving the box, rewrites its text in the library's two-decimal format.
        /// </summary>
        private void TextBox_LeaveForTwoDecimalPlace(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(((TextBox)sender).Text, 2).ToString();
        }

        /// <summary>
        /// On leaving the box, rewrites its text in the three-decimal format.
        /// </summary>
        private void TextBox_LeaveForThreeDecimalPlace(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(((TextBox)sender).Text, 3).ToString();
        }

        /// <summary>
        /// The library draws the mandatory-field markers each time the main panel paints.
        /// </summary>
        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            FentaNiaLib.Utilities.FormBgSettings.SetMandatoryFields(this, e);
        }

        /// <summary>
        /// Forces a repaint of the main panel so the mandatory markers are redrawn after a change.
        /// </summary>
        private void RefreshPanel(object sender, EventArgs e)
        {
            pnlMain.Refresh();
        }
        #endregion Events



        #region Methods
        /// <summary>
        /// Builds a fresh business object from the inputs and saves it; an ID of 0 marks a new
        /// record. With no parent selected, SelectedValue is null and Convert.ToInt64 gives 0. The
        /// hidden active checkbox is still read, so it saves whatever value it holds. The wait
        /// cursor set here is reset by btnSave_Click's finally block.
        /// </summary>
        private void SaveData()
        {
            this.Cursor = Cursors.WaitCursor;
            FentaNia.BLL.MainMaster objFormName = new FentaNia.BLL.MainMaster();
            objFormName.FieldID = ID;
            objFormName.TypeID = Convert.ToInt64(cmbType.SelectedValue);
            objFormName.FieldText = txtFieldText.Text.Trim();
            objFormName.ExtraField = txtExtraField.Text.Trim();
            objFormName.FieldCode = txtFieldCode.Text.Trim();
            objFormName.ParentIDData = Convert.ToInt64(cmbParent.SelectedValue);
            objFormName.IsActiveData = chkIsActive.Checked;
            objFormName.CompID = GV.CompanyID;
            // The returned key is kept in ID so the later EnableEditing call and any further save
            // use it.
            ID = objFormName.SaveMasterData(objFormName);
        }
        /// <summary>
        /// Reloads the type list into the shared dt, adds a TypeName column, and rebinds the combos
        /// through FillComboBoxes. Only language 1 writes names, into column 1 of the first two
        /// rows, which needs at least two rows; otherwise the row indexer throws.
        /// </summary>
        public void GetTypeInCombo()
        {
            dt = objFormName.GetTypeName();
            dt.Columns.Add("TypeName");
            if (GV.LanguageID == 1)
            {
                dt.Rows[0][1] = "State";
                dt.Rows[1][1] = "District";
            }

            FillComboBoxes();
        }

        /// <summary>
        /// Stacks the optional inputs under the field text in this order: parent (when ParentID
        /// &gt; 0), extra field, field code, then the active checkbox, each 13 pixels below the
        /// bottom of the control above. Labels follow label bottoms and boxes follow box bottoms.
        /// Later blocks overwrite earlier ones, so the final position comes from the HasExtraField
        /// and HasFieldCode blocks. For example, with a parent, an extra field and a code, the
        /// extra field goes under cmbParent, the code under txtExtraField, and the checkbox under
        /// txtFieldCode.
        /// </summary>
        private void SetControls()
        {
            //By below Means Parent is Present on the Master sp We have to Shift the Controls by rightside

            #region Without Parent

            if (objpro.ParentID <= 0)
            {
                if (objpro.HasExtraField)
                {
                    lblExtraField.Top = lblFieldText.Bottom + 13;//40
                    txtExtraField.Top = txtFieldText.Bottom + 13;//35
                }
                else if (objpro.HasExtraField == false && objpro.HasFieldCode)
                {
                    lblFieldCode.Top = lblFieldText.Bottom + 13;//40
                    txtFieldCode.Top = txtFieldText.Bottom + 13;//35
                }

            }
            #endregion Without Parent

            #region With Parent

            if (objpro.ParentID > 0)
            {
                if (objpro.HasExtraField)
                {
                    lblExtraField.Top = lblParent.Bottom + 13;//63
                    txtExtraField.Top = cmbParent.Bottom + 13;//58
                }

                else if (objpro.HasExtraField == false && objpro.HasFieldCode)
                {
                    lblFieldCode.Top = lblParent.Bottom + 13;//63
                    txtFieldCode.Top = cmbParent.Bottom + 13;//58
                }

            }
            #endregion With Parent

            // Final placement of the extra field: under the parent combo when the type has a
            // parent, otherwise directly under the field text.
            if (objpro.HasExtraField)
            {
                if (objpro.ParentID > 0)
                {
                    lblExtraField.Top = lblParent.Bottom + 13;//63
                    txtExtraField.Top = cmbParent.Bottom + 13;//58
                }
                else
                {
                    lblExtraField.Top = lblFieldText.Bottom + 13;//40
                    txtExtraField.Top = txtFieldText.Bottom + 13;//35
                }

            }
            // Field code goes under the extra field when there is one; otherwise it goes under the
            // parent, or under the field text when there is no parent either.
            if (objpro.HasFieldCode)
            {
                if (objpro.HasExtraField)
                {
                    lblFieldCode.Top = lblExtraField.Bottom + 13;//86
                    txtFieldCode.Top = txtExtraField.Bottom + 13;//81
                }
                else if (objpro.HasExtraField == false && objpro.ParentID > 0)
                {
                    lblFieldCode.Top = lblParent.Bottom + 13;//63
                    txtFieldCode.Top = cmbParent.Bottom + 13;//58
                }
                else
                {
                    lblFieldCode.Top = lblFieldText.Bottom + 13;//40
                    txtFieldCode.Top = txtFieldText.Bottom + 13;//35
                }

            }

            // The checkbox moves only when the type uses it, and goes under the lowest input the
            // type shows: code, then extra field, then parent, then field text.
            if (objpro.IsActive)
            {
                if (objpro.HasFieldCode)
                {
                    chkIsActive.Top = txtFieldCode.Bottom + 13;//110
                }

                else if (objpro.HasExtraField && objpro.HasFieldCode == false)
                {
                    chkIsActive.Top = txtExtraField.Bottom + 13;
                }

                else if (objpro.HasExtraField == false && objpro.HasFieldCode == false && objpro.ParentID > 0)
                {
                    chkIsActive.Top = cmbParent.Bottom + 13;
                }
                else if (objpro.HasExtraField == false && objpro.HasFieldCode == false && objpro.ParentID <= 0)
                {
                    chkIsActive.Top = txtFieldText.Bottom + 13;
                }
            }
        }

        /// <summary>
        /// Loads record ID into the inputs. Each optional value is copied only into a visible
        /// control, so a hidden input keeps its cleared value. Setting cmbType.SelectedValue first
        /// can raise SelectedIndexChanged, which sets that visibility for the record's type before
        /// the checks below. It then collapses the search panel, enters editing mode, and disables
        /// Save without the edit right. Errors are rethrown so the caller shows them.
        /// </summary>
        private void FillControls()
        {
            try
            {
                DataSet ds = new DataSet();
                ds = objFormName.GetMasterDataByID(ID);
                // This local dt hides the shared field, so the type list and search table held
                // there are left alone.
                DataTable dt = ds.Tables[0];
                if (dt.Rows.Count > 0)
                {
                    // Reads each column through ToString and converts it, so a column that is
                    // empty in the data would make the conversion throw.
                    cmbType.SelectedValue = Convert.ToInt64(dt.Rows[0]["TypeID"].ToString());
                    txtFieldText.Text = dt.Rows[0]["FieldText"].ToString();
                    if (cmbParent.Visible == true)
                    {
                        cmbParent.SelectedValue = Convert.ToInt64(dt.Rows[0]["ParentID"].ToString()); 
                    }
                    if (txtExtraField.Visible == true)
                    { 
                        txtExtraField.Text = dt.Rows[0]["ExtraField"].ToString();
                    }
                    if (txtFieldCode.Visible == true)
                    { 
                        txtFieldCode.Text = dt.Rows[0]["FieldCode"].ToString();
                    }
                    if (chkIsActive.Visible == true)
                    { 
                        chkIsActive.Checked = Convert.ToBoolean((dt.Rows[0]["IsActive"].ToString()));
                    }
                }

                // Collapsing the search panel gives the editor the room, and the form switches
                // into editing mode.
                pnlSearch.Collapse = true;
                FentaNiaLib.Utilities.FormNavigation.EnableEditing(this, true, ButtonUserRights);
                if (ButtonUserRights[1] == false)
                {
                    btnSave.Enabled = false;
                }
                cmbType.Focus();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Binds dt to both type combos and fills the parent combo with records of the type in
        /// objpro.ParentID, so dt and objpro must be loaded first. GetTypeInCombo ends by calling
        /// this as well.
        /// </summary>
        private void FillComboBoxes()
        {
            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbType, dt, true, "TypeName", "TypeID");
            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbTypeName, dt, true, "TypeName", "TypeID");
            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbParent, objFormName.GetParentFromMaster(objpro.ParentID, GV.CompanyID), true, "FieldText", "FieldID");
        }

        /// <summary>
        /// Reads the settings of the selected type into objpro. An empty result leaves objpro
        /// holding the previous type's settings. Errors are rethrown to the calling event.
        /// </summary>
        private void GetMasterTypeByID()
        {
            try
            {
                DataSet ds = new DataSet();
                ds = objFormName.GetMasterTypeID(Convert.ToInt64(cmbType.SelectedValue));
                dt1 = ds.Tables[0];
                if (dt1.Rows.Count > 0)
                {
                    objpro.TypeID = Convert.ToInt64(dt1.Rows[0]["TypeID"].ToString());
                    objpro.TypeName = dt1.Rows[0]["TypeName"].ToString();
                    objpro.HasExtraField = Convert.ToBoolean(dt1.Rows[0]["HasExtraField"].ToString());
                    objpro.HasFieldCode = Convert.ToBoolean(dt1.Rows[0]["HasFieldCode"].ToString());
                    // A database null turns into an empty string through ToString, which maps to
                    // ParentID 0, meaning the type has no parent.
                    if (dt1.Rows[0]["ParentTypeID"].ToString() == "")
                    {
                        objpro.ParentID = 0;
                    }
                    else
                    {
                        objpro.ParentID = Convert.ToInt64(dt1.Rows[0]["ParentTypeID"].ToString());
                    }
                    objpro.IsActive = Convert.ToBoolean(dt1.Rows[0]["IsActive"].ToString());
                    objpro.CompID = Convert.ToInt64(dt1.Rows[0]["CompID"].ToString());
                    objpro.ParentLabel = dt1.Rows[0]["ParentText"].ToString();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Checks the inputs in this order: code as an email when not blank, field text required,
        /// duplicate name, parent chosen. It stops at the first failure, shows a message, focuses
        /// the control at fault, and returns false.
        /// </summary>
        bool ValidateData()
        {
            #region For Email Validation
            string strSpecial = txtFieldCode.Text;
            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"^[a-zA-Z][\w\.-]{2,28}[a-zA-Z0-9]@[a-zA-Z0-9][\w\.-]*[a-zA-Z0-9]\.[a-zA-Z][a-zA-Z\.]*[a-zA-Z]$");
            if (txtFieldCode.Text.Trim() != "")
            {
                if (!regex.IsMatch(strSpecial))
                {
                    MessageBox.Show("Not Valid Email", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtFieldCode.Focus();
                    return false;
                }
            }
            #endregion For Email Validation

            if (txtFieldText.Text.Trim() == "")
            {
                MessageBox.Show("Please Enter Enter " + lblFieldText.Text, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtFieldText.Focus();
                return false;
            }

            // On a duplicate the box is also emptied before it gets focus.
            if (IsDuplicateName())
            {
                MessageBox.Show(lblFieldText.Text + " Name Already Exist", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtFieldText.Text = "";
                txtFieldText.Focus();
                return false;
            }
            // A parent is required only when its combo is visible, which happens when the type's
            // ParentID is above 0.
            if (cmbParent.Visible == true && cmbParent.SelectedIndex < 0)
            {
                MessageBox.Show(" Plas Select'" + lblParent.Text + "'", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbParent.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Asks the common layer whether the trimmed field text already exists in tblMasterData for
        /// the same company, with a TypeID filter, passing the key column and the current ID. The
        /// local object here is a CommonFunctions and hides the MainMaster field.
        /// </summary>
        private bool IsDuplicateName()
        {
            FentaNia.BLL.CommonFunctions objFormName = new FentaNia.BLL.CommonFunctions();
            return objFormName.CheckDuplicate("tblMasterData", "FieldText", txtFieldText.Text.Trim(), "FieldID", ID, "CompID", GV.CompanyID, "TypeID=" + Convert.ToInt64(cmbType.SelectedValue).ToString());
        }


        #endregion Methods

        #region Controls_Events

        /// <summary>
        /// Starts a blank record: clears the main panel, enters editing mode, enables Save only
        /// with the add right, sets ID to 0, and reloads the types. It checks the active box by
        /// default, picks a type, applies SubMenuItem last, and refreshes the caption label.
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                FentaNiaLib.Utilities.FormNavigation.ClearControls(pnlMain.Controls);

                FentaNiaLib.Utilities.FormNavigation.EnableEditing(this, true, ButtonUserRights);
                if (ButtonUserRights[0] == true)
                {
                    btnSave.Enabled = true;
                }
                ID = 0;

                // This local table is used only for its row count when choosing the default type;
                // the shared dt is refilled by GetTypeInCombo.
                DataTable dt = new DataTable();
                dt = objFormName.GetTypeName();
                FillComboBoxes();
                GetTypeInCombo();
                chkIsActive.Checked = true;
                if(OnTheFlyAdd)
                {
                    cmbType.SelectedValue = OntheFlyAddType;
                }
                else if (dt.Rows.Count > 0)
                {
                    cmbType.SelectedIndex = 0;
                }

                // Applied after the on-the-fly or default choice, so SubMenuItem decides the type
                // that ends up selected.
                cmbType.SelectedIndex = SubMenuItem;

                SetLabelText();
                cmbType.Focus();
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
        /// Validates, saves, confirms, and keeps the saved text in FieldTxt. In on-the-fly mode it
        /// closes the form; otherwise it refreshes the search grid. It then returns to browse mode
        /// for the saved ID and disables Add New without the add right. A failure from the save is
        /// shown as a message and the form stays in editing mode.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (ValidateData())
                {
                    SaveData();
                    MessageBox.Show("Record Save Successfully.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    FieldTxt = txtFieldText.Text.Trim();
                    // The lines after Close still run, on the closing form.
                    if (OnTheFly || OnTheFlyAdd)
                    {
                        OnTheFly = false;
                        OnTheFlyAdd = false;
                        Close();
                    }
                    else
                    {
                        RefreshGridSearch();
                    }
                    FentaNiaLib.Utilities.FormNavigation.EnableEditing(this, false, ButtonUserRights, ID);
                    if (ButtonUserRights[0] == false)
                    {
                        btnAddNew.Enabled = false;
                    }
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

        private void RefreshGridSearch()
        {
            // Status index 0 sends filter 1, index 1 sends 0, and any other index sends 2; the
            // search text comes from cmbNameSrch and the type from cmbType. The result replaces
            // the shared dt.
            dt = objFormName.GetMasterDataForSearch(GV.CompanyID, cmbNameSrch.Text.Trim(), Convert.ToInt64(cmbType.SelectedValue), Convert.ToInt32(cmbStatus.SelectedIndex == 0 ? 1 : cmbStatus.SelectedIndex == 1 ? 0 : 2));
            // Adds a TypeName column and moves it to position 3, the fourth column of the result.
            DataColumn dc = dt.Columns.Add("TypeName", typeof(string));
            dc.SetOrdinal(3);

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (Convert.ToInt32(dt.Rows[i]["TypeID"].ToString()) == 1)
                {
                }
                else if (Convert.ToInt32(dt.Rows[i]["TypeID"].ToString()) == 2)
                {
                }
                else if (Convert.ToInt32(dt.Rows[i]["TypeID"].ToString()) == 3)
                {
                }
                else if (Convert.ToInt32(dt.Rows[i]["TypeID"].ToString()) == 4)
                {
                }
                else if (Convert.ToInt32(dt.Rows[i]["TypeID"].ToString()) == 5)
                {
                }
            }
            // Binding replaces the grid contents with the new result table.
            grdSearch.DataSource = dt;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// For a double-click on the status column, asks for confirmation, then deactivates an
        /// active row with the delete right or activates an inactive row with the edit right, and
        /// calls btnSearch_Click. This handler uses the gcServerName and gcID cells and
        /// tblServerMaster. A double-click on any other cell clears the inputs, sets ID from gcID
        /// and reloads the types. Header double-clicks have RowIndex -1 and are ignored.
        /// </summary>
        private void grdSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (e.RowIndex >= 0)
                {
                    if (grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive")
                    {
                        //1=Active 2= In Active  
                        if (Convert.ToBoolean(grdSearch.CurrentRow.Cells["gcIsActive"].Value) == true)
                        {
                            if (ButtonUserRights[2] == true)
                            {
                                if (MessageBox.Show("Are you sure you wan to Deactivate" + grdSearch.CurrentRow.Cells["gcServerName"].Value.ToString() + "?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    FentaNia.BLL.CommonFunctions obj = new FentaNia.BLL.CommonFunctions();
                                    obj.ActivateDeactivateRecord(false, "tblServerMaster", "ServerID", Convert.ToInt32(grdSearch.CurrentRow.Cells["gcID"].Value.ToString()));
                                    btnSearch_Click(sender, e);

                                }
                            }
                        }

                        else if (Convert.ToBoolean(grdSearch.CurrentRow.Cells["gcIsActive"].Value) == false)
                        {
                            if (ButtonUserRights[1] == true)
                            {
                                if (MessageBox.Show("Are you sure you want to Activate" + grdSearch.CurrentRow.Cells["gcServerName"].Value.ToString() + "?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    FentaNia.BLL.CommonFunctions obj = new FentaNia.BLL.CommonFunctions();
                                    obj.ActivateDeactivateRecord(true, "tblServerMaster", "ServerID", Convert.ToInt32(grdSearch.CurrentRow.Cells["gcID"].Value.ToString()));
                                    btnSearch_Click(sender, e);
                                }
                            }
                        }
                    }
                    else
                    {
                        FentaNiaLib.Utilities.FormNavigation.ClearControls(pnlMain.Controls);
                        // The row key is converted with Convert.ToInt32 before being stored in the
                        // long ID.
                        ID = Convert.ToInt32(grdSearch.CurrentRow.Cells["gcID"].Value.ToString());
                        GetTypeInCombo();
                    }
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
        #endregion Controls_Events

        #region FunctionToAccessKeys
        /// <summary>
        /// Passes every form key press to the shortcut handler.
        /// </summary>
        private void frmSMSMaster_KeyDown(object sender, KeyEventArgs e)
        {
            FunctionToAccessKeys(sender, e);
        }

        /// <summary>
        /// Shortcuts depend on the form state. In browse mode, when Exit is visible and enabled,
        /// Alt+A adds, Alt+E closes, F3 toggles the search panel, and Escape closes after
        /// confirmation, with No as the default. In editing mode, when Cancel is visible and
        /// enabled, Alt+S saves, Alt+C cancels, Escape cancels after confirmation, and Enter moves
        /// to the next control. The browse check comes first, so browse keys win when both buttons
        /// are usable.
        /// </summary>
        void FunctionToAccessKeys(object sender, KeyEventArgs e)
        {
            if (btnExit.Visible == true && btnExit.Enabled == true)
            {
                if (e.Alt == true && e.KeyCode == Keys.A)
                {
                    if (btnAddNew.Enabled)
                    {
                        btnAddNew_Click(sender, e);
                    }
                }
                else if (e.Alt == true && e.KeyCode == Keys.E)
                {
                    if (btnExit.Enabled)
                    {
                        imgClose_Click(sender, e);
                    }
                }
                else if (e.KeyCode == Keys.F3)
                {
                    // F3 toggles the search panel and puts focus on the type name combo inside it.
                    pnlSearch.Collapse = !pnlSearch.Collapse;
                    cmbTypeName.Focus();
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    if (MessageBox.Show("Are You Sure You Want To Exit?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        imgClose_Click(sender, e);
                    }
                }
            }
            else if (btnCancel.Visible == true && btnCancel.Enabled == true)
            {
                if (e.Alt == true && e.KeyCode == Keys.S)
                {
                    if (btnSave.Enabled)
                    {
                        btnSave_Click(sender, e);
                    }
                }
                else if (e.Alt == true && e.KeyCode == Keys.C)
                {
                    if (btnCancel.Enabled)
                    {
                        btnCancel_Click(sender, e);
                    }
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    if (MessageBox.Show("Are You Sure You Want To Exit?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        btnCancel_Click(sender, e);
                    }
                }
                else if (e.KeyCode == Keys.Enter)
                {
                    // Moves forward in tab order, wrapping past the last control and into nested
                    // containers.
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                }
            }
        }
        #endregion FunctionToAccessKeys

        #region Nagative
        /// <summary>
        /// Enter moves focus to the next control in tab order; any other key sends focus to Add New
        /// when the search panel is collapsed.
        /// </summary>
        private void cmbSMSNameSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            else
            {
                if (pnlSearch.Collapse == true)
                {
                    btnAddNew.Focus();
                }
                
            }
        }

        /// <summary>
        /// Leaving the search button returns focus to the type name combo, so focus stays inside
        /// the search panel.
        /// </summary>
        private void btnSearch_Leave(object sender, EventArgs e)
        {
            cmbTypeName.Focus();
        }

        /// <summary>
        /// Same handling as the name search combo: Enter moves forward, other keys send focus to
        /// Add New when the panel is collapsed.
        /// </summary>
        private void cmbLocationSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            else
            {
                if (pnlSearch.Collapse == true)
                {
                    btnAddNew.Focus();
                }
            }
        }
        private void txtServerName_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        /// <summary>
        /// On entering the box, places the caret after the existing text.
        /// </summary>
        private void txtRemarks_Enter(object sender, EventArgs e)
        {
            ((TextBox)sender).SelectionStart = ((TextBox)sender).Text.Length;
            ((TextBox)sender).SelectionLength = ((TextBox)sender).Text.Length;
        }
        /// <summary>
        /// Marks Enter as handled so the box never receives that character.
        /// </summary>
        private void txtRemarks_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
            }
        }
        #endregion Nagative

        #region AutoComboBox
        /// <summary>
        /// Reacts to a new type only for a real selection; index -1 from clearing or rebinding is
        /// ignored. GetMasterTypeByID must run first so the parent list, the labels, the layout and
        /// the visibility below all use the new type's settings. SetControls runs before the
        /// visibility changes because positions do not depend on visibility.
        /// </summary>
        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (cmbType.SelectedIndex >= 0)
            {
                GetMasterTypeByID();
                FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbParent, objFormName.GetParentFromMaster(objpro.ParentID, GV.CompanyID), true, "FieldText", "FieldID");
                SetLabelText();
                SetControls();
                
                #region Set field Text label

                // With a blank type text the field text input is hidden; otherwise its label, the
                // search label and the grid header all take the type label.
                if (cmbType.Text.Trim() != "")
                {
                    lblFieldText.Text = objpro.NameLabel;
                    lblFieldText.Visible = true;
                    txtFieldText.Visible = true;

                    lblNameSerch.Text = objpro.NameLabel;
                    grdSearch.Columns["gcFieldText"].HeaderText = objpro.NameLabel;
                }
                else
                {
                    lblFieldText.Visible = false;
                    txtFieldText.Visible = false;
                }
                #endregion Set field Text label

                #region Set Extra Field label

                // Extra field is shown with its label from objpro only when the type has one.
                if (objpro.HasExtraField == true)
                {
                    lblExtraField.Text = objpro.ExtraFieldLabel;
                    lblExtraField.Visible = true;
                    txtExtraField.Visible = true;
                }
                else
                {
                    lblExtraField.Visible = false;
                    txtExtraField.Visible = false;
                }

                #endregion Set Extra Field label

                #region Set Field Field Code label

                // Field code is shown only when the type has one; ValidateData checks a non-blank
                // code as an email.
                if (objpro.HasFieldCode == true)
                {
                    lblFieldCode.Text = objpro.CodeLabel;
                    lblFieldCode.Visible = true;
                    txtFieldCode.Visible = true;
                }
                else
                {
                    lblFieldCode.Visible = false;
                    txtFieldCode.Visible = false;
                }
                #endregion Set Field Field Code label

                #region Set Parent label

                // Parent picker is shown when the type's ParentID is above 0, which is also the
                // condition under which ValidateData requires a parent.
                if (objpro.ParentID > 0)
                {
                    lblParent.Text = objpro.ParentLabel;
                    lblParent.Visible = true;
                    cmbParent.Visible = true;
                }
                else
                {
                    lblParent.Visible = false;
                    cmbParent.Visible = false;
                }

                #endregion Set Parent label

                #region Set IsActive check box
                // Active checkbox is shown only when the type uses it; SaveData still reads its
                // value when it is hidden.
                if (objpro.IsActive == true)
                {
                    chkIsActive.Visible = true;
                }
                else
                {
                    chkIsActive.Visible = false;
                }
                #endregion Set IsActive check box
            }
        }

        /// <summary>
        /// Does the same work as cmbType_SelectedIndexChanged, but refills the parent combo before
        /// reloading the type settings, so that list uses objpro.ParentID from the previous
        /// settings read. Load calls it directly after selecting the type.
        /// </summary>
        private void cmbType_Leave(object sender, EventArgs e)
        {
            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbParent, objFormName.GetParentFromMaster(objpro.ParentID, GV.CompanyID), true, "FieldText", "FieldID");

            if (cmbType.SelectedIndex >= 0)
            {
                GetMasterTypeByID();
                SetLabelText();
                SetControls();

                #region Set field Text label

                if (cmbType.Text.Trim() != "")
                {
                    lblFieldText.Text = objpro.NameLabel;
                    lblFieldText.Visible = true;
                    txtFieldText.Visible = true;

                    lblNameSerch.Text = objpro.NameLabel;
                    grdSearch.Columns["gcFieldText"].HeaderText = objpro.NameLabel;
                }
                else
                {
                    lblFieldText.Visible = false;
                    txtFieldText.Visible = false;
                }
                #endregion Set field Text label

                #region Set Extra Field label

                if (objpro.HasExtraField == true)
                {
                    lblExtraField.Text = objpro.ExtraFieldLabel;
                    lblExtraField.Visible = true;
                    txtExtraField.Visible = true;
                }
                else
                {
                    lblExtraField.Visible = false;
                    txtExtraField.Visible = false;
                }

                #endregion Set Extra Field label

                #region Set Field Field Code label

                if (objpro.HasFieldCode == true)
                {
                    lblFieldCode.Text = objpro.CodeLabel;
                    lblFieldCode.Visible = true;
                    txtFieldCode.Visible = true;
                }
                else
                {
                    lblFieldCode.Visible = false;
                    txtFieldCode.Visible = false;
                }
                #endregion Set Field Field Code label

                #region Set Parent label

                if (objpro.ParentID > 0)
                {
                    lblParent.Text = objpro.ParentLabel;
                    lblParent.Visible = true;
                    cmbParent.Visible = true;
                }
                else
                {
                    lblParent.Visible = false;
                    cmbParent.Visible = false;
                }

                #endregion Set Parent label

                #region Set IsActive check box
                if (objpro.IsActive == true)
                {
                    chkIsActive.Visible = true;
                }
                else
                {
                    chkIsActive.Visible = false;
                }
                #endregion Set IsActive check box
            }
        }
        #endregion AutoComboBox

        private void pnlSearch_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Whatever the sender, this ends by refreshing the grid with RefreshGridSearch; the status
        /// toggle also calls it, with the grid as sender.
        /// </summary>
        private void btnSearch_Click_1(object sender, EventArgs e)
        {
            if (sender.GetType().ToString() == "System.Windows.Forms.Button")
            {
                if (((Button)sender).Name == "btnSearch")
                {
                    if (cmbTypeName.Text.Trim() == "")
                    {
                    }
                }
            }
            RefreshGridSearch();
        }

        /// <summary>
        /// For a double-click on the status column, toggles a tblMasterData row by its gcFieldID
        /// after confirmation: deactivation needs the delete right (index 2) and activation the
        /// edit right (index 1). The grid is then searched again so it shows the new state. A
        /// double-click on any other cell loads that row for editing. Header double-clicks, with
        /// RowIndex -1, are ignored.
        /// </summary>
        private void grdSearch_CellDoubleClick_1(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (e.RowIndex >= 0)
                {
                    if (grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive")
                    {
                        //1=Active 2= In Active  
                        if (Convert.ToBoolean(grdSearch.CurrentRow.Cells["gcIsActive"].Value) == true)
                        {
                            if (ButtonUserRights[2] == true)
                            {
                                if (MessageBox.Show("Are you sure you wan to Deactivate " + grdSearch.CurrentRow.Cells["gcFieldText"].Value.ToString() + "?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    FentaNia.BLL.CommonFunctions obj = new FentaNia.BLL.CommonFunctions();
                                    obj.ActivateDeactivateRecord(false, "tblMasterData", "FieldID", Convert.ToInt32(grdSearch.CurrentRow.Cells["gcFieldID"].Value.ToString()));
                                    btnSearch_Click_1(sender, e);

                                }
                            }


                        }

                        else if (Convert.ToBoolean(grdSearch.CurrentRow.Cells["gcIsActive"].Value) == false)
                        {
                            if (ButtonUserRights[1] == true)
                            {
                                if (MessageBox.Show("Are you sure you want to Activate " + grdSearch.CurrentRow.Cells["gcFieldText"].Value.ToString() + "?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    FentaNia.BLL.CommonFunctions obj = new FentaNia.BLL.CommonFunctions();
                                    obj.ActivateDeactivateRecord(true, "tblMasterData", "FieldID", Convert.ToInt32(grdSearch.CurrentRow.Cells["gcFieldID"].Value.ToString()));
                                    btnSearch_Click_1(sender, e);
                                }
                            }
                        }
                    }
                    else
                    {
                        // Clears the inputs first, so fields the record's type does not show stay
                        // blank after FillControls.
                        FentaNiaLib.Utilities.FormNavigation.ClearControls(pnlMain.Controls);
                        ID = Convert.ToInt32(grdSearch.CurrentRow.Cells["gcFieldID"].Value.ToString());
                        // dt is reloaded with the type list before rebinding, because
                        // RefreshGridSearch had replaced it with the search result.
                        dt = objFormName.GetTypeName();
                        FillComboBoxes();
                        FillControls();
                    }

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

        /// <summary>
        /// Same rule as grdSearch_CellFormatting: text "true" in any case shows the active icon and
        /// anything else the inactive one. It reuses the shared GM icons instead of creating new
        /// bitmaps.
        /// </summary>
        private void grdSearch_CellFormatting_1(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive")
            {
                if (e.Value != null)
                {
                    if (e.Value.ToString().ToLower() == "true")
                        e.Value = GM.ActiveIcon;
                    else
                        e.Value = GM.InactiveIcon;
                }
            }
        }




    }
}
