/*
 * Maintains the entries of one master list at a time, the list picked by SubMenuItem, through a
 * borderless Windows Forms screen with an editor panel and a collapsible search grid. Loading
 * copies page rights into ButtonUserRights, builds the type list with GetTypeInCombo, then hides
 * the type combo so the screen stays on one type. Whenever a type is applied, GetMasterTypeByID
 * reads its flags into objpro, SetLabelText picks the label for the current language, and
 * SetControls stacks the visible inputs. Saving runs ValidateData and then SaveData, which writes
 * through the business-layer MainMaster and keeps the returned ID. Search rows either reload the
 * editor through FillControls or switch an entry active or inactive, and the shared field dt is
 * reused for both the type list and the search results.
 */
using System;
using System.Windows.Forms;
using FentaNia.CymeTroSilverPro;
using FentaNiaLib.Utilities;
using FentaNia.CymeTroSilverPro.Properties;
using FentaNia.BLL;
using System.Data;
using System.Drawing;
namespace FentaNia.LanvaRio
{
    public partial class frmMainMaster : Form
    {
        /// <summary>
        /// Business-layer object used for every read on this screen: the type list, the type flags,
        /// the parent list, a single record, the search rows and the name list for cmbNameSrch.
        /// </summary>
        private FentaNia.BLL.MainMaster objFormName = new FentaNia.BLL.MainMaster();
        /// <summary>
        /// Trimmed name of the last entry saved. It is public and is set before an on-the-fly
        /// session closes the form, so it can still be read once the form has closed.
        /// </summary>
        public string FieldTxt = "";
        /// <summary>
        /// Four rights flags filled by EnableDisableButtons and also handed to
        /// FormNavigation.EnableEditing. In this file, index 0 gates adding (Save on a new entry,
        /// Add New after saving), index 1 gates updating and reactivating, and index 2 gates
        /// deactivating.
        /// </summary>
        private bool[] ButtonUserRights = new bool[4];
        /// <summary>
        /// Shared table: GetTypeInCombo fills it with the type list and RefreshGridSearch later
        /// replaces it with search rows. Code that needs the type list must therefore reload it
        /// first, as btnAddNew_Click does.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Holds the flags row of the selected master type, as read by GetMasterTypeByID.
        /// </summary>
        DataTable dt1 = new DataTable();
        DataTable dt2 = new DataTable();
        DataTable dtCom = new DataTable();
        /// <summary>
        /// FieldID of the record in the editor. A value of 0 marks a new entry (set by
        /// btnAddNew_Click), and SaveData overwrites it with the ID the save returns. It is public
        /// so it can be set before Load when OnTheFly is used.
        /// </summary>
        public long ID;
        /// <summary>
        /// Index into cmbType of the master type this screen works on. Load, btnAddNew_Click and
        /// the on-the-fly path all force the combo back to it. It must lie within the type list's
        /// rows, and only 0 to 5 give SetLabelText a label.
        /// </summary>
        public int SubMenuItem;
        /// <summary>
        /// When true, Load opens the record in ID for editing, and Save or Cancel close the form
        /// instead of returning to browse mode.
        /// </summary>
        public bool OnTheFly;
        /// <summary>
        /// When true, Load goes straight into Add New with the type combo locked, and Save or
        /// Cancel close the form.
        /// </summary>
        public bool OnTheFlyAdd;
        public int OntheFlyAddType;
        /// <summary>
        /// Carries the state of the current type: the name label and the HasFieldCode,
        /// HasExtraField, IsActive and ParentID flags with their labels. SetControls and both
        /// cmbType handlers read it.
        /// </summary>
        FentaNia.BOProperties.MainMaster objpro = new FentaNia.BOProperties.MainMaster();

        #region Assign Value for Label On Language
        /// <summary>
        /// Sets objpro.NameLabel from the language (0, 1 or 2) and the type combo's index (0 to 5).
        /// Example: LanguageID 1 with SelectedIndex 3 picks GV.MfgNameE. Any other language or
        /// index, including -1 when nothing is selected, leaves the previous NameLabel in place.
        /// The index order here must match the row order written in GetTypeInCombo.
        /// </summary>
        private void SetLabelText()
        {
            if (GV.LanguageID == 0)
            {
                if (cmbType.SelectedIndex == 0)
                {
                    objpro.NameLabel = GV.JewelleryNameG;
                }
                else if (cmbType.SelectedIndex == 1)
                {
                    objpro.NameLabel = GV.ColorG;
                }
                else if (cmbType.SelectedIndex == 2)
                {
                    objpro.NameLabel = GV.DiaColorG;
                }
                else if (cmbType.SelectedIndex == 3)
                {
                    objpro.NameLabel = GV.MfgNameG;
                }
                else if (cmbType.SelectedIndex == 4)
                {
                    objpro.NameLabel = GV.IssuerG;
                }
                else if (cmbType.SelectedIndex == 5)
                {
                    objpro.NameLabel = GV.KarigarG;
                }
            }
            if (GV.LanguageID == 1)
            {
                if (cmbType.SelectedIndex == 0)
                {
                    objpro.NameLabel = GV.JewelleryNameE;
                }
                else if (cmbType.SelectedIndex == 1)
                {
                    objpro.NameLabel = GV.ColorE;
                }
                else if (cmbType.SelectedIndex == 2)
                {
                    objpro.NameLabel = GV.DiaColorE;
                }
                else if (cmbType.SelectedIndex == 3)
                {
                    objpro.NameLabel = GV.MfgNameE;
                }
                else if (cmbType.SelectedIndex == 4)
                {
                    objpro.NameLabel = GV.IssuerE;
                }
                else if (cmbType.SelectedIndex == 5)
                {
                    objpro.NameLabel = GV.KarigarE;
                }
            }
            if (GV.LanguageID == 2)
            {
                if (cmbType.SelectedIndex == 0)
                {
                    objpro.NameLabel = GV.JewelleryNameH;
                }
                else if (cmbType.SelectedIndex == 1)
                {
                    objpro.NameLabel = GV.ColorH;
                }
                else if (cmbType.SelectedIndex == 2)
                {
                    objpro.NameLabel = GV.DiaColorH;
                }
                else if (cmbType.SelectedIndex == 3)
                {
                    objpro.NameLabel = GV.MfgNameH;
                }
                else if (cmbType.SelectedIndex == 4)
                {
                    objpro.NameLabel = GV.IssuerH;
                }
                else if (cmbType.SelectedIndex == 5)
                {
                    objpro.NameLabel = GV.KarigarH;
                }
            }
        }
        #endregion
        /// <summary>
        /// Only builds the designer controls; all data loading waits for the Load event.
        /// </summary>
        public frmMainMaster()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The form is created with FormBorderStyle.None, so these picture-box click handlers take
        /// the place of the window's minimise and close buttons.
        /// </summary>
        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// In an on-the-fly session Cancel clears both flags and closes the form. Otherwise it
        /// returns the editor to read-only browse mode through EnableEditing.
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
        /// Load first applies rights and background with a generic caption, then builds the type
        /// list and selects SubMenuItem. It then rebuilds the caption from the type's label and
        /// applies rights again. CRM builds use the MasterforHUID page rights, and other builds use
        /// the Master page. Any exception is shown in a message box, and the cursor is always
        /// restored.
        /// </summary>
        private void frmSMSMasterMgmt_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (GV.SubType == (int)SoftwareType.CymeTroSilverCRM) //SubType 6 CymeTroSilverCRM
                {
                    FentaNiaLib.Utilities.FormBgSettings.SetBg(this, "Master For HUID", UserMgmt.GetUserRightsforPage(GV.UserRights, (int)Pages.MasterforHUID), GV.LanguageID);
                    EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, (int)Pages.MasterforHUID)));
                }
                else
                {
                    FentaNiaLib.Utilities.FormBgSettings.SetBg(this, "Master", UserMgmt.GetUserRightsforPage(GV.UserRights, (int)Pages.Master), GV.LanguageID);
                    EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, (int)Pages.Master)));
                }
                GetTypeInCombo();
                // Selecting 0 and then SubMenuItem leaves the combo on SubMenuItem; the first
                // selection matters only for the change events it may raise.
                if (!OnTheFlyAdd)
                {
                    if (dt.Rows.Count > 0)
                        cmbType.SelectedIndex = 0;
                }
                cmbType.SelectedIndex = SubMenuItem; //Master For HUID
                // SetLabelText has to follow the selection because it reads cmbType.SelectedIndex
                // to choose the text. The caption then becomes that label plus " Master".
                SetLabelText();
                lblFormCaption.Text = objpro.NameLabel + " Master";
                if (GV.SubType == (int)SoftwareType.CymeTroSilverCRM) //SubType 6 CymeTroSilverCRM
                {
                    FentaNiaLib.Utilities.FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, (int)Pages.MasterforHUID), GV.LanguageID);
                    EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, (int)Pages.MasterforHUID)));
                }
                else
                {
                    FentaNiaLib.Utilities.FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, (int)Pages.Master), GV.LanguageID); //Master For HUID
                    EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, (int)Pages.Master)));
                                   }
                // The type combo is hidden from here on, so the name label and box move up into
                // the combo's own spot (15,19 and 164,16) to close the gap.
                cmbType.SelectedIndex = SubMenuItem;
                cmbType.Visible = false;
                lblType.Visible = false;
                lblFieldText.Location = new Point(15, 19);
                txtFieldText.Location = new Point(164, 16);
                // Called directly because the hidden combo never takes focus, so its Leave event
                // would never fire to apply the type's flags, labels and layout.
                cmbType_Leave(sender, e);
                // The search name list is limited to the current company and the selected type.
                ComboUtils.FillComboBox(cmbNameSrch, objFormName.GetFieldName(GV.CompanyID, Convert.ToInt64(cmbType.SelectedValue)), true, "FieldText", "FieldID");
                // Index 2 is "All" in the designer's Active/Inactive/All list, so the first search
                // returns both states.
                cmbStatus.SelectedIndex = 2;
                // Editing starts locked. It opens through Add New, a grid double-click, or the
                // on-the-fly paths below.
                FentaNiaLib.Utilities.FormNavigation.EnableEditing(this, false, ButtonUserRights);

                // In add-on-the-fly mode the non-CRM branch takes rights from Pages.MainMaster
                // instead of Pages.Master. btnAddNew_Click reloads and reselects the type, so
                // afterwards the combo is set to SubMenuItem again, disabled, and re-applied
                // through cmbType_Leave.
                if (OnTheFlyAdd)
                {
                    cmbType.SelectedIndex = SubMenuItem;
                    SetLabelText();
                    lblFormCaption.Text = objpro.NameLabel + " Master";
                    if (GV.SubType == (int)SoftwareType.CymeTroSilverCRM) //SubType 6 CymeTroSilverCRM
                    {
                        FentaNiaLib.Utilities.FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, (int)Pages.MasterforHUID), GV.LanguageID);
                        EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, (int)Pages.MasterforHUID)));
                    }
                    else
                    {
                        FentaNiaLib.Utilities.FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, (int)Pages.MainMaster), GV.LanguageID);
                        EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, (int)Pages.MainMaster)));
                    }
                    btnAddNew_Click(null, null);
                    cmbType.SelectedIndex = SubMenuItem;
                    cmbType.Enabled = false;
                    cmbType_Leave(sender, e);
                }
                if (OnTheFly)
                {
                    // ID must already hold the record's FieldID when this runs.
                    FillControls();
                }
                // Runs after any record load so the final positions follow the flags of the type
                // now selected. The FieldCode grid column is shown only when the type has a code.
                SetControls();
                grdSearch.Columns["gcFieldCode"].Visible = objpro.HasFieldCode;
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
        /// Copies the computed rights into ButtonUserRights one index at a time. The source may
        /// hold at most four flags, or the loop runs past the array and throws. With fewer flags,
        /// the remaining slots keep their earlier values.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }

        /// <summary>
        /// Replaces the IsActive cell's value with a status icon. The test compares lowercased
        /// text, so only a value that prints as "true" gets the active icon and any other value
        /// gets the inactive one. Null values are left as they are.
        /// </summary>
        private void grdSearch_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if ((this.grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive") && (e.Value != null))
            {
                if (e.Value.ToString().ToLower() == "true")
                {
                    e.Value = GM.ActiveIcon; ;
                }
                else
                {
                    e.Value = GM.InactiveIcon; ;
                }
            }
        }

        /// <summary>
        /// Runs the ComboUtils autocomplete only while the box has text, so emptying the box
        /// triggers no lookup.
        /// </summary>
        private void ComboSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo(((ComboBox)sender), e);
            }

        }

        private void ComboSearch_KeyLeave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter (character 13) passes through unchecked; every other key goes to NumChecking with
        /// a limit of 2 decimal places.
        /// </summary>
        private void TextBox_KeyPressForTwoDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 13)
            {
                NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 2);
            }
        }

        /// <summary>
        /// Same Enter pass-through as the two-decimal handler, with a limit of 3 decimal places.
        /// </summary>
        private void TextBox_KeyPressForThreeDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 13)
            {
                NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
            }
        }

        /// <summary>
        /// Same Enter pass-through as the decimal handlers; other keys go to the integer check.
        /// </summary>
        private void TextBox_KeyPressForInt(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 13)
            {
                NumChecking.HandleKeyPressForInteger(e);
            }
        }

        /// <summary>
        /// On leaving, the text is rewritten through NumChecking.GetFormattedValue with 2 decimal
        /// places; the next handler does the same with 3.
        /// </summary>
        private void TextBox_LeaveForTwoDecimalPlace(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
        }
        private void TextBox_LeaveForThreeDecimalPlace(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 3);
        }

        /// <summary>
        /// Each paint of the panel asks FormBgSettings to draw the mandatory-field marks for this
        /// form.
        /// </summary>
        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            FentaNiaLib.Utilities.FormBgSettings.SetMandatoryFields(this, e);
        }

        /// <summary>
        /// Forces pnlMain to repaint so the marks drawn in pnlMain_Paint follow controls that have
        /// moved or changed.
        /// </summary>
        private void RefreshPanel(object sender, EventArgs e)
        {
            pnlMain.Refresh();
        }

        /// <summary>
        /// Writes the editor's values through a new business object. ID 0 comes from Add New, and
        /// the ID returned by SaveMasterData replaces it, so the next save targets the same record.
        /// A null parent selection converts to 0. Errors are passed back to btnSave_Click, which
        /// shows them.
        /// </summary>
        private void SaveData()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                FentaNia.BLL.MainMaster objMaster = new FentaNia.BLL.MainMaster();
                objMaster.FieldID = ID;
                objMaster.TypeID = Convert.ToInt64(cmbType.SelectedValue);
                objMaster.FieldText = txtFieldText.Text.Trim();
                objMaster.ExtraField = txtExtraField.Text.Trim();
                objMaster.FieldCode = txtFieldCode.Text.Trim();
                objMaster.ParentIDData = Convert.ToInt64(cmbParent.SelectedValue);
                objMaster.IsActiveData = chkIsActive.Checked;
                objMaster.CompID = GV.CompanyID;
                ID = objMaster.SaveMasterData(objMaster);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Loads the master types and adds a TypeName column with the localised names. Writing to
        /// column index 1 relies on the query returning one column (TypeID) before the new one. It
        /// also needs at least six rows, ordered to match the combo indexes in SetLabelText; fewer
        /// rows throw. An unknown LanguageID leaves TypeName empty.
        /// </summary>
        public void GetTypeInCombo()
        {
            dt = objFormName.GetTypeName();
            dt.Columns.Add("TypeName");

            if (GV.LanguageID == 0)
            {
                dt.Rows[0][1] = GV.JewelleryNameG;
                dt.Rows[1][1] = GV.ColorG;
                dt.Rows[2][1] = GV.DiaColorG;
                dt.Rows[3][1] = GV.MfgNameG;
                dt.Rows[4][1] = GV.IssuerG;
                dt.Rows[5][1] = GV.KarigarG;
            }
            if (GV.LanguageID == 1)
            {
                dt.Rows[0][1] = GV.JewelleryNameE;
                dt.Rows[1][1] = GV.ColorE;
                dt.Rows[2][1] = GV.DiaColorE;
                dt.Rows[3][1] = GV.MfgNameE;
                dt.Rows[4][1] = GV.IssuerE;
                dt.Rows[5][1] = GV.KarigarE;
            }
            if (GV.LanguageID == 2)
            {
                dt.Rows[0][1] = GV.JewelleryNameH;
                dt.Rows[1][1] = GV.ColorH;
                dt.Rows[2][1] = GV.DiaColorH;
                dt.Rows[3][1] = GV.MfgNameH;
                dt.Rows[4][1] = GV.IssuerH;
                dt.Rows[5][1] = GV.KarigarH;
            }
            // Binds both type combos to this table and refreshes the parent list.
            FillComboBoxes();
        }

        /// <summary>
        /// Stacks the optional inputs under the name box with a 13-pixel gap, in this order: parent
        /// combo, extra field, code, active box. The first two blocks are followed by blocks that
        /// set the same controls again, so the later blocks decide the final positions. Example:
        /// after Load moves txtFieldText to top 16 with height 20 (bottom 36), a type with a code
        /// but no parent and no extra field puts txtFieldCode.Top at 36 + 13 = 49.
        /// </summary>
        private void SetControls()
        {
            if (objpro.ParentID <= 0)
            {
                if (objpro.HasExtraField)
                {
                    lblExtraField.Top = lblFieldText.Bottom + 13;
                    txtExtraField.Top = txtFieldText.Bottom + 13;
                }
                else if (!objpro.HasExtraField && objpro.HasFieldCode)
                {
                    lblFieldCode.Top = lblFieldText.Bottom + 13;
                    txtFieldCode.Top = txtFieldText.Bottom + 13;
                }
            }
            if (objpro.ParentID > 0)
            {
                if (objpro.HasExtraField)
                {
                    lblExtraField.Top = lblParent.Bottom + 13;
                    txtExtraField.Top = cmbParent.Bottom + 13;
                }
                else if (!objpro.HasExtraField && objpro.HasFieldCode)
                {
                    lblFieldCode.Top = lblParent.Bottom + 13;
                    txtFieldCode.Top = cmbParent.Bottom + 13;
                }
            }
            if (objpro.HasExtraField)
            {
                if (objpro.ParentID > 0)
                {
                    lblExtraField.Top = lblParent.Bottom + 13;
                    txtExtraField.Top = cmbParent.Bottom + 13;
                }
                else
                {
                    lblExtraField.Top = lblFieldText.Bottom + 13;
                    txtExtraField.Top = txtFieldText.Bottom + 13;
                }
            }
            if (objpro.HasFieldCode)
            {
                if (objpro.HasExtraField)
                {
                    lblFieldCode.Top = lblExtraField.Bottom + 13;
                    txtFieldCode.Top = txtExtraField.Bottom + 13;
                }
                else if (!objpro.HasExtraField && objpro.ParentID > 0)
                {
                    lblFieldCode.Top = lblParent.Bottom + 13;
                    txtFieldCode.Top = cmbParent.Bottom + 13;
                }
                else
                {
                    lblFieldCode.Top = lblFieldText.Bottom + 13;
                    txtFieldCode.Top = txtFieldText.Bottom + 13;
                }
            }
            // The active box goes under whichever input ends the stack: the code, else the extra
            // field, else the parent, else the name box. When IsActive is false the box keeps its
            // last position.
            if (objpro.IsActive)
            {
                if (objpro.HasFieldCode)
                {
                    chkIsActive.Top = txtFieldCode.Bottom + 13;
                }
                else if (objpro.HasExtraField && !objpro.HasFieldCode)
                {
                    chkIsActive.Top = txtExtraField.Bottom + 13;
                }
                else if (!objpro.HasExtraField && !objpro.HasFieldCode && objpro.ParentID > 0)
                {
                    chkIsActive.Top = cmbParent.Bottom + 13;
                }
                else if (!objpro.HasExtraField && !objpro.HasFieldCode && objpro.ParentID <= 0)
                {
                    chkIsActive.Top = txtFieldText.Bottom + 13;
                }
            }
        }
        /// <summary>
        /// Loads record ID into the editor. Fields hidden for the current type are not filled and
        /// keep whatever they held before. The search panel then collapses and editing opens;
        /// without update rights (index 1) Save stays disabled. An ID with no row still opens
        /// editing, and exceptions go back to the caller, which reports them.
        /// </summary>
        private void FillControls()
        {
            try
            {
                DataSet ds = objFormName.GetMasterDataByID(ID);
                // This local table shadows the shared dt field, so the type list or search rows
                // held there are not touched.
                DataTable dt = ds.Tables[0];
                if (dt.Rows.Count > 0)
                {
                    // Setting the type may raise cmbType_SelectedIndexChanged, which re-applies
                    // the type's flags before the visibility checks below.
                    cmbType.SelectedValue = Convert.ToInt64(dt.Rows[0]["TypeID"].ToString());
                    txtFieldText.Text = dt.Rows[0]["FieldText"].ToString();
                    if (cmbParent.Visible)
                        cmbParent.SelectedValue = Convert.ToInt64(dt.Rows[0]["ParentID"].ToString());
                    if (txtExtraField.Visible)
                        txtExtraField.Text = dt.Rows[0]["ExtraField"].ToString();
                    if (txtFieldCode.Visible)
                        txtFieldCode.Text = dt.Rows[0]["FieldCode"].ToString();
                    if (chkIsActive.Visible)
                        chkIsActive.Checked = Convert.ToBoolean(dt.Rows[0]["IsActive"].ToString());
                }
                pnlSearch.Collapse = true;
                FentaNiaLib.Utilities.FormNavigation.EnableEditing(this, true, ButtonUserRights);
                if (!ButtonUserRights[1])//This is for Update Button
                    btnSave.Enabled = false;
                cmbType.Focus();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Both type combos take the same dt, so this must run while dt still holds the type list
        /// and not search rows.
        /// </summary>
        private void FillComboBoxes()
        {
            ComboUtils.FillComboBox(cmbType, dt, true, "TypeName", "TypeID");
            ComboUtils.FillComboBox(cmbTypeName, dt, true, "TypeName", "TypeID");
            ComboUtils.FillComboBox(cmbParent, objFormName.GetParentFromMaster(objpro.ParentID), true, "FieldText", "FieldID");
        }

        /// <summary>
        /// Reads HasFieldCode and IsActive for the selected type into objpro; CodeLabel is always
        /// set to "Code". If the type returns no row, objpro keeps the previous type's flags.
        /// Exceptions are rethrown to the caller.
        /// </summary>
        private void GetMasterTypeByID()
        { 
            try
            {
                DataSet ds = objFormName.GetMasterTypeID(Convert.ToInt64(cmbType.SelectedValue));
                dt1 = ds.Tables[0];
                if (dt1.Rows.Count > 0)
                {
                    objpro.HasFieldCode = Convert.ToBoolean(dt1.Rows[0]["HasFieldCode"].ToString());
                    objpro.CodeLabel = "Code";
                    objpro.IsActive = Convert.ToBoolean(dt1.Rows[0]["IsActive"].ToString());
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Runs its checks in order and stops at the first failure: code present (for types with a
        /// code), name present,
        /// name not a duplicate, code not a duplicate. On a duplicate, the offending box is cleared
        /// and focused so the user can type it again.
        /// </summary>
        private bool ValidateData()
        {
           if (objpro.HasFieldCode && txtFieldCode.Text.Trim() == "")
            {
                MessageBox.Show("Please Enter Code", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtFieldCode.Focus();
                return false;
            }

            if (txtFieldText.Text.Trim() == "")
            {
                MessageBox.Show("Please Enter Enter " + lblFieldText.Text, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtFieldText.Focus();
                return false;
            }
            if (IsDuplicateName())
            {
                MessageBox.Show(lblFieldText.Text + " Name Already Exist", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtFieldText.Text = "";
                txtFieldText.Focus();
                return false;
            }
            if (IsDuplicateCode())
            {
                MessageBox.Show(lblFieldCode.Text + " Already Exist", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtFieldCode.Text = "";
                txtFieldCode.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Checks tblMasterData.FieldText for the company, passing the current ID with its key
        /// column. Like IsDuplicateCode, a TypeID condition is added.
        /// </summary>
        private bool IsDuplicateName()
        {
            CommonFunctions objCF = new CommonFunctions();
            return objCF.CheckDuplicate("tblMasterData", "FieldText", txtFieldText.Text.Trim(), "FieldID", ID, "CompID", GV.CompanyID, "TypeID=" + Convert.ToInt64(cmbType.SelectedValue));
        }
        /// <summary>
        /// Adds the extra condition "TypeID=" plus the selected type's value, so a selected value
        /// of 3 sends "TypeID=3".
        /// </summary>
        private bool IsDuplicateCode()
        {
            CommonFunctions objCF = new CommonFunctions();
            return objCF.CheckDuplicate("tblMasterData", "FieldCode", txtFieldCode.Text.Trim(), "FieldID", ID, "CompID", GV.CompanyID,"TypeID=" + Convert.ToInt64(cmbType.SelectedValue));
        }

        /// <summary>
        /// Prepares a blank new entry: clears the panel, opens editing and sets ID to 0. Save is
        /// enabled only with add rights (index 0). The type list is reloaded because dt may hold
        /// search rows by now. The active box defaults to checked, and the combo returns to
        /// SubMenuItem.
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                FentaNiaLib.Utilities.FormNavigation.ClearControls(this.pnlMain.Controls);
                FentaNiaLib.Utilities.FormNavigation.EnableEditing(this, true, ButtonUserRights);
                if (ButtonUserRights[0])
                    btnSave.Enabled = true;
                ID = 0;
                GetTypeInCombo();
                chkIsActive.Checked = true;
                if (!OnTheFlyAdd)
                {
                    if (dt.Rows.Count > 0)
                        cmbType.SelectedIndex = 0;
                }
                cmbType.SelectedIndex = SubMenuItem; //Master For HUID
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
        /// Validation must pass before anything is written. After the save, the trimmed name goes
        /// to FieldTxt. On-the-fly sessions then close the form, and others refresh the search
        /// grid. Editing is locked again with the new ID, and Add New is turned off for users
        /// without add rights.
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
                    if (OnTheFly || OnTheFlyAdd)
                    {
                        OnTheFly = false;
                        OnTheFlyAdd = false;
                        this.Close();
                    }
                    else
                    {
                        RefreshGridSearch();
                    }
                    FentaNiaLib.Utilities.FormNavigation.EnableEditing(this, false, ButtonUserRights, ID);
                    if (!ButtonUserRights[0])
                        btnAddNew.Enabled = false;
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
        /// Searches the company's entries by the selected type and the name text, binds the result
        /// to the grid and replaces the shared dt. The status combo maps to the query flag: index 0
        /// (Active) sends 1, index 1 (Inactive) sends 0, and index 2 (All) sends 2.
        /// </summary>
        private void RefreshGridSearch()
        {
            dt = objFormName.GetMasterDataForSearch(GV.CompanyID, cmbNameSrch.Text.Trim(), Convert.ToInt64(cmbType.SelectedValue),  Convert.ToInt32(cmbStatus.SelectedIndex == 0 ? 1 : cmbStatus.SelectedIndex == 1 ? 0 : 2));
            // TypeName is inserted at ordinal 3 to hold the localised type name, which the grid
            // binds through gcTypeName's DataPropertyName. That column is hidden in the designer.
            DataColumn dcCustomer = dt.Columns.Add("TypeName", typeof(string));
            dcCustomer.SetOrdinal(3);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Type IDs here start at 1, one above the combo indexes in SetLabelText: TypeID 1
                // matches index 0, up to TypeID 6 at index 5. Rows with any other ID, or an
                // unknown LanguageID, keep an empty TypeName.
                if (Convert.ToInt32(dt.Rows[i]["TypeID"].ToString()) == 1)
                {
                    if (GV.LanguageID == 0)
                    {
                        dt.Rows[i]["TypeName"] = GV.JewelleryNameG;
                    }
                    else if (GV.LanguageID == 1)
                    {
                        dt.Rows[i]["TypeName"] = GV.JewelleryNameE;
                    }
                    else if(GV.LanguageID == 2)
                    {
                        dt.Rows[i]["TypeName"] = GV.JewelleryNameH;
                    }
                }
                else if (Convert.ToInt32(dt.Rows[i]["TypeID"].ToString()) == 2)
                {
                    if (GV.LanguageID == 0)
                    {
                        dt.Rows[i]["TypeName"] = GV.ColorG;
                    }
                    else if (GV.LanguageID == 1)
                    {
                        dt.Rows[i]["TypeName"] = GV.ColorE;
                    }
                    else if (GV.LanguageID == 2)
                    {
                        dt.Rows[i]["TypeName"] = GV.ColorH;
                    }
                }
                else if (Convert.ToInt32(dt.Rows[i]["TypeID"].ToString()) == 3)
                {
                    if (GV.LanguageID == 0)
                    {
                        dt.Rows[i]["TypeName"] = GV.DiaColorG;
                    }
                    else if (GV.LanguageID == 1)
                    {
                        dt.Rows[i]["TypeName"] = GV.DiaColorE;
                    }
                    else if (GV.LanguageID == 2)
                    {
                        dt.Rows[i]["TypeName"] = GV.DiaColorH;
                    }
                }
                else if (Convert.ToInt32(dt.Rows[i]["TypeID"].ToString()) == 4)
                {
                    if (GV.LanguageID == 0)
                    {
                        dt.Rows[i]["TypeName"] = GV.MfgNameG;
                    }
                    else if (GV.LanguageID == 1)
                    {
                        dt.Rows[i]["TypeName"] = GV.MfgNameE;
                    }
                    else if (GV.LanguageID == 2)
                    {
                        dt.Rows[i]["TypeName"] = GV.MfgNameH;
                    }
                }
                else if (Convert.ToInt32(dt.Rows[i]["TypeID"].ToString()) == 5)
                {
                    if (GV.LanguageID == 0)
                    {
                        dt.Rows[i]["TypeName"] = GV.IssuerG;
                    }
                    else if (GV.LanguageID == 1)
                    {
                        dt.Rows[i]["TypeName"] = GV.IssuerE;
                    }
                    else if (GV.LanguageID == 2)
                    {
                        dt.Rows[i]["TypeName"] = GV.IssuerH;
                    }
                }
                else if (Convert.ToInt32(dt.Rows[i]["TypeID"].ToString()) == 6)
                {
                    if (GV.LanguageID == 0)
                    {
                        dt.Rows[i]["TypeName"] = GV.KarigarG;
                    }
                    else if (GV.LanguageID == 1)
                    {
                        dt.Rows[i]["TypeName"] = GV.KarigarE;
                    }
                    else if (GV.LanguageID == 2)
                    {
                        dt.Rows[i]["TypeName"] = GV.KarigarH;
                    }
                }
            }
            grdSearch.DataSource = dt;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
        }


        private void grdSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (e.RowIndex >= 0)
                {
                    if (grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive")
                    {
                        if (Convert.ToBoolean(grdSearch.CurrentRow.Cells["gcIsActive"].Value))
                        {
                            if (ButtonUserRights[2])
                            {
                                if (MessageBox.Show("Are you sure you wan to Deactivate" + grdSearch.CurrentRow.Cells["gcServerName"].Value.ToString() + "?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    CommonFunctions objCf = new CommonFunctions();
                                    objCf.ActivateDeactivateRecord(false, "tblServerMaster", "ServerID", Convert.ToInt32(grdSearch.CurrentRow.Cells["gcID"].Value.ToString()));
                                    btnSearch_Click(sender, e);
                                }
                            }
                        }
                        else
                        {
                            if (ButtonUserRights[1])
                            {
                                if (MessageBox.Show("Are you sure you want to Activate" + grdSearch.CurrentRow.Cells["gcServerName"].Value.ToString() + "?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    CommonFunctions objCf = new CommonFunctions();
                                    objCf.ActivateDeactivateRecord(true, "tblServerMaster", "ServerID", Convert.ToInt32(grdSearch.CurrentRow.Cells["gcID"].Value.ToString()));
                                    btnSearch_Click(sender, e);
                                }
                            }
                        }
                    }
                    else
                    {
                        FentaNiaLib.Utilities.FormNavigation.ClearControls(pnlMain.Controls);
                        ID = Convert.ToInt32(grdSearch.CurrentRow.Cells["gcID"].Value.ToString());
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
        /// KeyPreview is set in the designer, so the form sees each key before the focused control
        /// does.
        /// </summary>
        private void frmSMSMaster_KeyDown(object sender, KeyEventArgs e)
        {
            FunctionToAccessKeys(sender, e);
        }

        /// <summary>
        /// Which shortcuts work depends on which button set is live. While Exit is visible and
        /// enabled, Alt+A adds, Alt+E closes, F3 toggles the search panel, and Esc asks before
        /// closing, with No as the default. Otherwise, while Cancel is live, Alt+S saves, Alt+C
        /// cancels, Esc asks and then cancels, and Enter moves focus to the next control. Each
        /// action also checks that its button is enabled, so user rights still apply to the keys.
        /// </summary>
        private void FunctionToAccessKeys(object sender, KeyEventArgs e)
        {
            if (btnExit.Visible && btnExit.Enabled)
            {
                if (e.Alt && e.KeyCode == System.Windows.Forms.Keys.A)
                {
                    if (btnAddNew.Enabled)
                    {
                        btnAddNew_Click(sender, e);
                    }
                }
                else if (e.Alt && e.KeyCode == System.Windows.Forms.Keys.E)
                {
                    if (btnExit.Enabled)
                    {
                        imgClose_Click(sender, e);
                    }
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.F3)
                {
                    pnlSearch.Collapse = !pnlSearch.Collapse;
                    cmbTypeName.Focus();
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.Escape)
                {
                    if (MessageBox.Show("Are You Sure You Want To Exit?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        imgClose_Click(sender, e);
                    }
                }
            }
            else if (btnCancel.Visible && btnCancel.Enabled)
            {
                if (e.Alt && e.KeyCode == System.Windows.Forms.Keys.S)
                {
                    if (btnSave.Enabled)
                    {
                        btnSave_Click(sender, e);
                    }
                }
                else if (e.Alt && e.KeyCode == System.Windows.Forms.Keys.C)
                {
                    if (btnCancel.Enabled)
                    {
                        btnCancel_Click(sender, e);
                    }
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.Escape)
                {
                    if (MessageBox.Show("Are You Sure You Want To Exit?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        btnCancel_Click(sender, e);
                    }
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    SelectNextControl(ActiveControl, true, true, true, true);
                }
            }
        }

        /// <summary>
        /// Enter moves focus to the next control; any other key, while the search panel is
        /// collapsed, sends focus to Add New.
        /// </summary>
        private void cmbSMSNameSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                SelectNextControl(ActiveControl, true, true, true, true);
            }
            else if (pnlSearch.Collapse)
            {
                btnAddNew.Focus();
            }
        }

        private void btnSearch_Leave(object sender, EventArgs e)
        {
            cmbTypeName.Focus();
        }

        private void cmbLocationSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                SelectNextControl(ActiveControl, true, true, true, true);
            }
            else if (pnlSearch.Collapse)
            {
                btnAddNew.Focus();
            }
        }

        private void txtServerName_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Puts the caret at the end of the existing text when the box is entered.
        /// </summary>
        private void txtRemarks_Enter(object sender, EventArgs e)
        {
            ((TextBox)sender).SelectionStart = ((TextBox)sender).Text.Length;
            ((TextBox)sender).SelectionLength = ((TextBox)sender).Text.Length;
        }

        /// <summary>
        /// Swallows Enter so the box never receives it as a character.
        /// </summary>
        private void txtRemarks_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Applies the selected type to the editor. GetMasterTypeByID must run first because
        /// SetLabelText and SetControls read the flags it sets. The field label, the search label
        /// and the grid's name header all take the type's name, and each optional input is shown
        /// only when its flag is set. SetControls runs before these visibility changes, so
        /// positions follow the flags rather than what is visible. cmbType_Leave repeats these
        /// steps and must be kept in step with this handler.
        /// </summary>
        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboUtils.FillComboBox(cmbParent, objFormName.GetParentFromMaster(objpro.ParentID), true, "FieldText", "FieldID");
            if (cmbType.SelectedIndex >= 0)
            {
                GetMasterTypeByID();
                SetLabelText();
                SetControls();
                if (cmbType.Text.Trim() != "")
                {
                    lblFieldText.Text = objpro.NameLabel;
                    lblFieldText.Visible = true;
                    txtFieldText.Visible = true;
                    //Start Set Control for Search
                    lblNameSerch.Text = objpro.NameLabel;
                    grdSearch.Columns["gcFieldText"].HeaderText = objpro.NameLabel;
                    //End Set Control for Search
                }
                else
                {
                    lblFieldText.Visible = false;
                    txtFieldText.Visible = false;
                }
                if (objpro.HasExtraField)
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
                if (objpro.HasFieldCode)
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
                if (objpro.IsActive)
                {
                    chkIsActive.Visible = true;
                }
                else
                {
                    chkIsActive.Visible = false;
                }
            }
        }

        /// <summary>
        /// Same steps as cmbType_SelectedIndexChanged. Load and the add-on-the-fly path call it
        /// directly to apply the type without a selection change.
        /// </summary>
        private void cmbType_Leave(object sender, EventArgs e)
        {
            ComboUtils.FillComboBox(cmbParent, objFormName.GetParentFromMaster(objpro.ParentID), true, "FieldText", "FieldID");
            if (cmbType.SelectedIndex >= 0)
            {
                GetMasterTypeByID();
                SetLabelText();
                SetControls();
                if (cmbType.Text.Trim() != "")
                {
                    lblFieldText.Text = objpro.NameLabel;
                    lblFieldText.Visible = true;
                    txtFieldText.Visible = true;
                    //Start Set Control for Search
                    lblNameSerch.Text = objpro.NameLabel;
                    grdSearch.Columns["gcFieldText"].HeaderText = objpro.NameLabel;
                    //End Set Control for Search
                }
                else
                {
                    lblFieldText.Visible = false;
                    txtFieldText.Visible = false;
                }
                if (objpro.HasExtraField)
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
                if (objpro.HasFieldCode)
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
                if (objpro.IsActive)
                {
                    chkIsActive.Visible = true;
                }
                else
                {
                    chkIsActive.Visible = false;
                }
            }
        }

        private void pnlSearch_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Runs the search with the current name and status filters.
        /// </summary>
        private void btnSearch_Click_1(object sender, EventArgs e)
        {
            RefreshGridSearch();
        }

        /// <summary>
        /// Reacts to a double-click on a data row; index -1 is the header row and is ignored. On
        /// the IsActive column it toggles the state after a confirmation: deactivating needs right
        /// 2, activating needs right 1, and the grid is searched again afterwards. On any other
        /// column, the row's FieldID is loaded into the editor.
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
                        // Value here is the bound boolean, not the icon that CellFormatting shows.
                        if (Convert.ToBoolean(grdSearch.CurrentRow.Cells["gcIsActive"].Value))
                        {
                            if (ButtonUserRights[2])
                            {
                                if (MessageBox.Show("Are you sure you wan to Deactivate " + grdSearch.CurrentRow.Cells["gcFieldText"].Value.ToString() + "?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    CommonFunctions objCf = new CommonFunctions();
                                    objCf.ActivateDeactivateRecord(false, "tblMasterData", "FieldID", Convert.ToInt32(grdSearch.CurrentRow.Cells["gcFieldID"].Value.ToString()));
                                    btnSearch_Click_1(sender, e);
                                }
                            }
                        }
                        else
                        {
                            if (ButtonUserRights[1])
                            {
                                if (MessageBox.Show("Are you sure you want to Activate " + grdSearch.CurrentRow.Cells["gcFieldText"].Value.ToString() + "?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    CommonFunctions objCf = new CommonFunctions();
                                    objCf.ActivateDeactivateRecord(true, "tblMasterData", "FieldID", Convert.ToInt32(grdSearch.CurrentRow.Cells["gcFieldID"].Value.ToString()));
                                    btnSearch_Click_1(sender, e);
                                }
                            }
                        }
                    }
                    else
                    {
                        // The panel is cleared first, so inputs that FillControls skips because
                        // they are hidden keep whatever ClearControls left in them.
                        FentaNiaLib.Utilities.FormNavigation.ClearControls(pnlMain.Controls);
                        ID = Convert.ToInt32(grdSearch.CurrentRow.Cells["gcFieldID"].Value.ToString());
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
        /// This is the formatter wired to the grid: it swaps the IsActive value for the active or
        /// inactive icon by the same text test as grdSearch_CellFormatting.
        /// </summary>
        private void grdSearch_CellFormatting_1(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if ((this.grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive") && (e.Value != null))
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
}
