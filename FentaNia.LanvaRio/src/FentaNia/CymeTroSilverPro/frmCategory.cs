/*
 * Maintains category records on one form: a collapsible search panel lists categories in a grid,
 * and the edit panel below loads, validates and saves one record at a time. On load the form sets
 * its labels, copies the user's rights into ButtonUserRights and fills the combos. Add New or a
 * grid double-click then puts the panel into editing, and Save runs ValidateData, then SaveData,
 * then refreshes the lists and grid. The ID field links these steps: it is 0 for a new record, the
 * selected row's CatID while editing, and the value SaveCategory returns after a save. When
 * GV.WithCatalogApplication is on, a chosen photo is first stored locally and then uploaded by FTP
 * inside SaveData. CategoryPhotoFullPath records whether that upload has already happened.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FentaNiaLib.Utilities;
using FentaNia.BLL;
using FentaNia.BOProperties;
using FentaNia.LanvaRio;
using Category = FentaNia.BLL.Category;
using UserMgmt = FentaNia.BLL.UserMgmt;


namespace FentaNia.CymeTroSilverPro
{
    public partial class frmCategory : Form
    {
        #region Variable Declaration
        bool AddEdit = false;
        /// <summary>
        /// Set by the caller to open the form straight into adding a category. Load then starts a
        /// new record and disables Add New, and both Save and Cancel close the form.
        /// </summary>
        public bool IsItem;
        private int PageNo = 0;
        /// <summary>
        /// Key of the record in the edit panel, where 0 means a new record. It is set by Add New,
        /// by a grid double-click and by the return value of every save.
        /// </summary>
        public Int64 ID = 0;
        /// <summary>
        /// Set to true after a successful save, so the code that opened the form can tell that a
        /// category was written.
        /// </summary>
        public Boolean IsSave;

        /// <summary>
        /// True while the loaded record has CompID 0. SaveData then writes CompID 0, ParentCompID 0
        /// and CatType -1 instead of the user's company and chosen type.
        /// </summary>
        public bool IsSystemGroup = false;

        /// <summary>
        /// Filled in by SaveData during a photo upload. remoteImagePath is the FTP path relative to
        /// GV.CatalogFTPURL.
        /// </summary>
        public string mainRemoteDirectory, subfolderName, remoteSubfolder, remoteImagePath, CompanyCode;

        /// <summary>
        /// Message texts picked by SetLabelText for the current language. Each activate or
        /// deactivate prompt is built from a prefix, the category name, QuestionMark and a trailing
        /// part.
        /// </summary>
        string SaveMsg, SearchMsg, AreyousureyouwantoDeactivate,
        AreyousureyouwanttoActivate, AreyousureyouwanttoDeactivateLast,
        AreyousureyouwanttoActivatelast, QuestionMark, PleaseSelectTypeFromList, PleaseEnterCategoryName;

        /// <summary>
        /// Rights for this page in a fixed order, as the handlers below use them: index 0 allows
        /// adding, 1 allows saving edits and reactivating, and 2 allows deactivating.
        /// </summary>
        bool[] ButtonUserRights = new bool[4];
        /// <summary>
        /// Empty while the photo exists only on this machine, and the public image URL once it has
        /// been uploaded. SaveData uploads whenever this value is empty or does not start with
        /// "http".
        /// </summary>
        string CategoryPhotoFullPath = "";
        private readonly Bitmap IsActiveIcon = new Bitmap(CymeTroSilverPro.Properties.Resources.IsActive);
        private readonly Bitmap InactiveIcon = new Bitmap(CymeTroSilverPro.Properties.Resources.Inactive);
        private readonly ToolTip buttonToolTip = new ToolTip();
        #endregion Variable Declaration

        #region FormLevel Events
        public frmCategory()
        {
            InitializeComponent();
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult res = MessageBox.Show("Are you sure you want to Cancel?", "Confirm exit", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (res == DialogResult.No) return;
            // When the form was opened for a single item, confirming Cancel closes it; otherwise
            // the panel returns to read-only using the stored rights.
            if (IsItem)
                Close();
            FormNavigation.EnableEditing(this, false ,ButtonUserRights);
            AddEdit = false;
        }
        private void frmCategoryGroupMgmt_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // SetLabelText runs first. The category-name labels, the grid header and the
                // item-suffix label are then overwritten below with GV.Category and GV.Item text,
                // so those later assignments are what the user sees.
                SetLabelText();
                // The same page number, 4, is passed to both rights lookups, so the background
                // settings and the button rights always come from the same slot of GV.UserRights.
                FormBgSettings.SetBg(this, GV.Category, UserMgmt.GetUserRightsforPage(GV.UserRights, 4),GV.LanguageID);
                EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 4)));
                FillComboBoxes();
                FormNavigation.EnableEditing(this, false,  ButtonUserRights);
                // Index 2 is "All" in the designer's status list, so the first search returns both
                // active and inactive categories.
                cmbStatusSearch.SelectedIndex = 2;
                lblItemSuffix.Text = GV.Item + "Suffix";
                grdSearch.Columns["gcCatName"].HeaderText =
                lblCategoryNameSrch.Text =
                lblCategoryName.Text = GV.Category + " Name";
                chkWithLWT.Visible = GV.WithLengthWidthThickness;
                // The item path reuses the Add New handler so the panel is cleared, unlocked and
                // set to ID 0 before focus moves to the name box.
                if (IsItem)
                {
                    btnAddNew_Click(sender, e);
                    btnAddNew.Enabled = false;
                    txtCategoryName.Focus();
                }
                // The photo row, catalog flag and photo buttons appear only when the catalog
                // application is enabled.
                if (GV.WithCatalogApplication)
                {
                    lblCategoryPhoto.Visible = true;
                    lblCategoryPhoto.Visible = true;
                    txtCatagoryPhoto.Visible = true;
                    chkCatalogActive.Visible = true;
                    lblCatalogActive.Visible = true;
                    btnShowCompanyLogoFile.Visible = true;
                    btnUpload.Visible = true;
                    btnCancelImage.Visible = true;
                }
                else
                {
                    lblCategoryPhoto.Visible = false;
                    lblCategoryPhoto.Visible = false;
                    txtCatagoryPhoto.Visible = false;
                    chkCatalogActive.Visible = false;
                    lblCatalogActive.Visible = false;
                    btnShowCompanyLogoFile.Visible = false;
                    btnUpload.Visible = false;
                    btnCancelImage.Visible = false;
                    // With the photo row hidden, the option checkboxes move up from their designer
                    // positions to close the gap. For example, chkIsActive goes from y 168 to 103
                    // and chkWithLWT from 259 to 194, a shift of 65 pixels each.
                    chkIsActive.Location = new Point(152, 103);
                    chkWithPack.Location = new Point(152, 126);
                    chkWithWeight.Location = new Point(152, 149);
                    chkWithLess.Location = new Point(152, 172);
                    chkWithLWT.Location = new Point(152, 194);

                }


            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK); }
            finally { Cursor = Cursors.Arrow; }
        }
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            // Copies by index into ButtonUserRights, which every later EnableEditing call and
            // every rights check reads.
            for (int ix = 0; ix < buttonEnable.Length; ix++)
            {
                ButtonUserRights[ix] = buttonEnable[ix];
            }
        }
        private void grdSearch_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The IsActive column is bound to a boolean, and this swaps the shown value for an
            // icon. The value is compared as lower-case text, so a bool's "True" becomes "true"
            // and matches.
            if (grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive" && e.Value != null)
            {
                if (e.Value.ToString().ToLower() == "true")
                    e.Value = IsActiveIcon;
                else
                    e.Value = InactiveIcon;
            }
        }
        #endregion FormLevel Events

        #region UI Operation

        /// <summary>
        /// Set Mandatory Fields Color
        /// </summary>
        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            FormBgSettings.SetMandatoryFields(this, e);
        }

        private void RefreshPanel(object sender, EventArgs e)//It will refresh the panel
        {
            pnlMain.Refresh();
        }


        private void SaveData()
        {
            // objCategory performs the save and the combo queries, while objBOCategory only
            // carries the field values to it.
            Category objCategory = new Category();
            BOProperties.Category objBOCategory = new BOProperties.Category();
            objBOCategory.CatID = ID;
            objBOCategory.CatName = txtCategoryName.Text.Trim();
            // CatType and ParentCatID both come from the type combo's selected value. For a system
            // group, CatType is then forced to -1, while ParentCatID keeps the combo value.
            objBOCategory.CatType = Convert.ToInt32(cmbCategoryType.SelectedValue);
            objBOCategory.IsActive = Convert.ToBoolean(chkIsActive.Checked);
            if (IsSystemGroup)
            {
                objBOCategory.CompID = 0;
                objBOCategory.ParentCompID = 0;
                objBOCategory.CatType = -1;

            }
            else
            {
                objBOCategory.CompID = GV.CompanyID;
                objBOCategory.ParentCompID = GV.ParentCompID;
            }
            objBOCategory.ParentCatID = Convert.ToInt64(cmbCategoryType.SelectedValue);
            objBOCategory.IsStockMaintenance = false;
            if (GV.WithCatalogApplication)
            {
                // Each company has its own remote folder; CompanyID 7, for example, gives
                // upload/image/category/7. The folder is created on the FTP server when the
                // listing check reports that it is missing.
                mainRemoteDirectory = "upload/image/category/" + GV.CompanyID; ;
                remoteSubfolder = mainRemoteDirectory;
                bool isExists = CommonFunctions.RemoteDirectoryList(GV.CatalogFTPURL + remoteSubfolder, GV.CatalogFTPUN, GV.CatalogFTPPWD);
                if (!isExists)
                {
                    CommonFunctions.CreateDirectory(remoteSubfolder, GV.CatalogFTPURL, GV.CatalogFTPUN, GV.CatalogFTPPWD);
                }
                // An empty photo box means there is nothing to upload, but CatImage below is still
                // written, as an empty string.
                if (txtCatagoryPhoto.Text.Trim() != "")
                {
                    // An empty full path means the photo was just picked with Upload Photo. The
                    // file is read by the name in the text box from the CatalogImage folder under
                    // the application directory.
                    if (CategoryPhotoFullPath == "")
                    {
                        string localFilepath = AppDomain.CurrentDomain.BaseDirectory + "CatalogImage\\" + txtCatagoryPhoto.Text.Trim();
                        string localFileName = System.IO.Path.GetFileName(localFilepath);
                        // With file abc.jpg and CompanyID 7, the remote path is
                        // upload/image/category/7/abc.jpg. The stored full path is
                        // GV.CatalogFTPImageBaseUrl followed by that path.
                        remoteImagePath = remoteSubfolder + "/" + localFileName;
                        CommonFunctions.UploadFileToFTP(localFilepath, remoteImagePath, GV.CatalogFTPURL, GV.CatalogFTPUN, GV.CatalogFTPPWD);
                        txtCatagoryPhoto.Text = localFileName;
                        CategoryPhotoFullPath = GV.CatalogFTPImageBaseUrl + remoteImagePath;
                    }
                    else
                    {
                        // A full path that already starts with "http" means the photo was uploaded
                        // on an earlier save, so it is not sent again.
                        if (CategoryPhotoFullPath.Substring(0, 4) != "http")
                        {                           
                            string localFilepath = AppDomain.CurrentDomain.BaseDirectory + "CatalogImage\\" + txtCatagoryPhoto.Text.Trim();
                            string localFileName = System.IO.Path.GetFileName(localFilepath);
                            remoteImagePath = remoteSubfolder + "/" + localFileName;
                            CommonFunctions.UploadFileToFTP(localFilepath, remoteImagePath, GV.CatalogFTPURL, GV.CatalogFTPUN, GV.CatalogFTPPWD);
                            txtCatagoryPhoto.Text = localFileName;
                            CategoryPhotoFullPath = GV.CatalogFTPImageBaseUrl + remoteImagePath;
                        }
                    }
                }
                // CatImage is assigned only in catalog mode; otherwise this object's CatImage is
                // left unset.
                objBOCategory.CatImage = txtCatagoryPhoto.Text.Trim();
            }
            // The full path and the catalog flag are sent even when catalog mode is off. They
            // carry whatever EditRecord loaded, or an empty path for a new record.
            objBOCategory.CategoryPhotoFullPath = CategoryPhotoFullPath;
            objBOCategory.CatalogCategory = chkCatalogActive.Checked;
            objBOCategory.Suffix = txtSuffix.Text.Trim();
            objBOCategory.CatCompID = GV.CompanyID;
            objBOCategory.WithPack = Convert.ToBoolean(chkWithPack.Checked);
            objBOCategory.WithWeight = Convert.ToBoolean(chkWithWeight.Checked);
            objBOCategory.WithLess = Convert.ToBoolean(chkWithLess.Checked);
            objBOCategory.WithLWT = Convert.ToBoolean(chkWithLWT.Checked);
            // SaveCategory's return value becomes ID, so a further save from the same panel sends
            // that key as CatID.
            ID=objCategory.SaveCategory(objBOCategory);
        }
        private void FillComboBoxes()
        {
            // The type combo is filled from the same list call that RefreshCombo uses for the name
            // search combo.
            ComboUtils.FillComboBox(cmbCategoryType, new Category().GetSystemCategoryList(0, 2, GV.WithMfg, "0", GV.CompanyID), true, "CatName", "CatID");
            RefreshCombo();
        }
        private void RefreshCombo()
        {
            ComboUtils.FillComboBox(cmbCategoryNameSearch, new Category().GetSystemCategoryList(0, 2, GV.WithMfg, "0", GV.CompanyID), true, "CatName", "CatID");
            // The suffix search combo lists prefixes, showing Prefix and keyed by CatPrefixID.
            ComboUtils.FillComboBox(cmbitemsuffix, new Category().GetPrefixList(GV.CompanyID), true, "Prefix", "CatPrefixID");
        }
        /// <summary>
        /// Checks run in this order: name, type, duplicate name, duplicate suffix. The first
        /// failure shows a message, focuses its field and returns false, so SaveData is not
        /// reached.
        /// </summary>
        private bool ValidateData()
        {
            if (txtCategoryName.Text.Trim() == "")
            {
                MessageBox.Show("Please Enter " + lblCategoryName.Text, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtCategoryName.Focus();
                return false;
            }
            // A SelectedIndex of -1 means no listed type is selected.
            if (cmbCategoryType.SelectedIndex < 0)
            {
                MessageBox.Show(PleaseSelectTypeFromList, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbCategoryType.Focus();
                return false;
            }
            // A duplicate name is rejected even though the name box may be disabled for a system
            // group.
            if (IsDuplicateItem())
            {
                MessageBox.Show("Duplicate " + lblCategoryName.Text + " Not Allowed", GV.MsgTitle, MessageBoxButtons.OK);
                txtCategoryName.Focus();
                return false;
            }
            //suffix validation
            if (IsDuplicateCategory() && txtSuffix.Text.Trim() != "")
            {
                // Reached only when the suffix is not empty and CheckDuplicate reports it in
                // CategoryPrefix; the lookup itself runs even for an empty suffix.
                MessageBox.Show("Duplicate Prefix Name Not Allowed", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtSuffix.Focus();
                return false;
            }
            return true;
        }
        private bool IsDuplicateItem()
        {
            CommonFunctions objCmnFunctions = new CommonFunctions();
            // The company scope is the parent company when there is one. With ParentCompID 0 and
            // CompanyID 5 the check looks in company 5; with ParentCompID 3 it looks in company 3.
            // The current ID is passed alongside the CatID key column.
            return objCmnFunctions.CheckDuplicate("Category", "CatName", txtCategoryName.Text.Trim(), "CatID", this.ID, "CompID", GV.ParentCompID == 0 ? GV.CompanyID : GV.ParentCompID);
        }
        private bool IsDuplicateCategory()//Suffix validation
        {
            CommonFunctions objCmnFunctions = new CommonFunctions();
            // Same scope rule as the name check, applied to the Prefix column of CategoryPrefix.
            return objCmnFunctions.CheckDuplicate("CategoryPrefix", "Prefix", txtSuffix.Text.Trim(), "CatID", this.ID, "CompID", GV.ParentCompID == 0 ? GV.CompanyID : GV.ParentCompID);
        }
        private void frmCategory_KeyDown(object sender, KeyEventArgs e)
        {
            FunctionToAccessKeys(sender, e);
        }

        /// <summary>
        /// Function To Access KeyBoard Keys
        /// </summary>
        private void FunctionToAccessKeys(object sender, KeyEventArgs e)
        {
            // The set of shortcuts depends on which button is usable. Exit is tested first, giving
            // Alt+A, Alt+E, F3 and Alt+F; otherwise, if Cancel is usable, Alt+S, Alt+C and Enter
            // apply.
            if (btnExit.Visible && btnExit.Enabled)
            {
                if (e.Alt && e.KeyCode == Keys.A)
                {
                    if (btnAddNew.Enabled)
                    {
                        btnAddNew.Focus();
                        btnAddNew_Click(sender, e);
                    }
                }
                else if ((e.Alt && e.KeyCode == Keys.E))
                {
                    if (btnExit.Enabled)
                        imgClose_Click(sender, e);
                }
                else if (e.KeyCode == Keys.F3)
                {
                    // F3 toggles the search panel and puts focus in the name search box.
                    pnlSearch.Collapse = !pnlSearch.Collapse;
                    cmbCategoryNameSearch.Focus();
                }
                else if (e.Alt && e.KeyCode == Keys.F && btnSearch.Enabled)
                {
                    btnSearch_Click(sender, e);
                }
            }
            else if (btnCancel.Visible && btnCancel.Enabled)
            {
                if (e.Alt && e.KeyCode == Keys.S)
                {
                    // Focus moves to Save before the click so any pending edit in the active
                    // control is finished first.
                    btnSave.Focus();
                    if (btnSave.Enabled)
                        btnSave_Click(sender, e);
                }
                else if (e.Alt && e.KeyCode == Keys.C)
                {
                    if (btnCancel.Enabled)
                        btnCancel_Click(sender, e);
                }
                else if (e.KeyCode == Keys.Enter)
                {
                    // While editing, Enter moves focus to the next control in tab order, wrapping
                    // at the end.
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                }

            }
        }

        private void frmCategory_KeyPress(object sender, KeyPressEventArgs e)
        {
            //ESC - Close.
            if ((e.KeyChar == (char)(Keys.Escape)) && btnCancel.Enabled)
            {
                // Escape cancels an edit when Cancel is enabled; otherwise it closes the form,
                // just like the title-bar close image.
                btnCancel_Click(sender, e);
            }
            else if ((e.KeyChar == (char)(Keys.Escape)) && btnExit.Enabled)
            {
                imgClose_Click(sender, e);
            }
        }
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            // Clears every control in the edit panel, switches it to editing and reloads the
            // combos so a newly saved category shows in the type list.
            FormNavigation.ClearControls(pnlMain.Controls);
            FormNavigation.EnableEditing(this, true, ButtonUserRights); 
            FillComboBoxes();
            // Save is enabled only for users with the add right in slot 0.
            if (ButtonUserRights[0])
            {
                btnSave.Enabled = true;
            }
            AddEdit = false;
            txtCategoryName.Enabled = true;
            cmbCategoryType.Enabled = true;
            chkIsActive.Enabled = true;
            chkIsActive.Checked = true;
            // Clears the system-group flag left by an earlier edit, so SaveData writes the user's
            // company and chosen type.
            IsSystemGroup = false;
            txtSuffix.Focus();
            // Resetting ID to 0 makes the next SaveData send CatID 0.
            ID = 0;
            CategoryPhotoFullPath = "";
            // With GV.WithPack the pack option starts checked, and its CheckedChanged handler then
            // clears weight and less.
            if (GV.WithPack)
            {
                chkWithPack.Checked = true;
            }
            
        }

        private void SetLabelText()
        {
            // LanguageID 0, 1 and 2 select the Gujarati, English and Hindi label sets. Any other
            // value leaves the designer texts in place and the message strings null.
            if (GV.LanguageID == 0)
            {
                //Muliti Language-Implementation
                lblFormCaption.Text = GujaratiLabel._451;
                lblCategoryName.Text =
                lblCategoryNameSrch.Text =
                grdSearch.Columns["gcCatName"].HeaderText = GujaratiLabel._452; //"Category Name";
                lblType.Text =
                grdSearch.Columns["gcType"].HeaderText = GujaratiLabel._27;
                chkIsActive.Text = GujaratiLabel._30;
                pnlSearch.HeaderText = GujaratiLabel._85;
                lblStatusSearch.Text = GujaratiLabel._44;
                SaveMsg = GujaratiLabel._32;
                SearchMsg = GujaratiLabel._137;
                AreyousureyouwantoDeactivate = GujaratiLabel._96;
                AreyousureyouwanttoDeactivateLast = GujaratiLabel._97;
                AreyousureyouwanttoActivate = GujaratiLabel._96;
                AreyousureyouwanttoActivatelast = GujaratiLabel._434;
                PleaseSelectTypeFromList = GujaratiLabel._66;
                PleaseEnterCategoryName = GujaratiLabel._453;
            }
            else if (GV.LanguageID == 1)
            {
                lblFormCaption.Text = EnglishLabel._451;
                lblCategoryName.Text =
                lblCategoryNameSrch.Text =
                grdSearch.Columns["gcCatName"].HeaderText = EnglishLabel._452;
                lblType.Text =
                grdSearch.Columns["gcType"].HeaderText = EnglishLabel._27;
                chkIsActive.Text = EnglishLabel._30;
                pnlSearch.HeaderText = EnglishLabel._85;
                lblStatusSearch.Text = EnglishLabel._44;
                SaveMsg = EnglishLabel._32;
                SearchMsg = EnglishLabel._137;
                // The English set builds each prompt prefix from two label strings and sets
                // QuestionMark, while the two trailing prompt parts stay null. String
                // concatenation treats null as empty, and the other languages likewise leave
                // QuestionMark null.
                AreyousureyouwantoDeactivate = EnglishLabel._96 + EnglishLabel._97;
                AreyousureyouwanttoActivate = EnglishLabel._96 + EnglishLabel._434;
                QuestionMark = EnglishLabel._605;
                PleaseSelectTypeFromList = EnglishLabel._66;
                PleaseEnterCategoryName = EnglishLabel._453;
            }
            else if (GV.LanguageID == 2)
            {
                lblFormCaption.Text = HindiLabel._451;
                lblCategoryName.Text =
                lblCategoryNameSrch.Text =
                grdSearch.Columns["gcCatName"].HeaderText = HindiLabel._452;
                lblType.Text =
                grdSearch.Columns["gcType"].HeaderText = HindiLabel._27;
                chkIsActive.Text = HindiLabel._30;
                pnlSearch.HeaderText = HindiLabel._85;
                lblStatusSearch.Text = HindiLabel._44;
                SaveMsg = HindiLabel._32;
                SearchMsg = HindiLabel._137;
                AreyousureyouwantoDeactivate = HindiLabel._96;
                AreyousureyouwanttoDeactivateLast = HindiLabel._97;
                AreyousureyouwanttoActivate = HindiLabel._96;
                AreyousureyouwanttoActivatelast = HindiLabel._434;
                PleaseSelectTypeFromList = HindiLabel._66;
                PleaseEnterCategoryName = HindiLabel._453;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is saved, and the panel stays in editing, unless every check in
                // ValidateData passes.
                if (ValidateData())
                {
                    Cursor = Cursors.WaitCursor;
                    SaveData();
                    FormNavigation.EnableEditing(this, false, ButtonUserRights);
                    // IsSave is for the caller, and GV.IsChangeCategory is left set for other code
                    // to read. The system-group flag is cleared so the next record starts fresh.
                    IsSave = true;
                     IsSystemGroup = false;
                     GV.IsChangeCategory = true;
                    MessageBox.Show(SaveMsg, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    if (IsItem)
                    {
                        Close();
                    }
                    else
                    {
                        
                        AddEdit = false;
                        // Without the add right, Add New stays disabled after the save re-enables
                        // buttons.
                        if (!ButtonUserRights[0])
                        {
                            btnAddNew.Enabled = false;
                        }
                        // The combos and the grid are rebound so a new or renamed category appears
                        // in the type list, the search lists and the results.
                        FillComboBoxes();
                        RefreshCombo();
                        RefreshGrid();
                    }
                }

            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK); }
            finally { Cursor = Cursors.Arrow; }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                RefreshGrid();
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK); }
            finally { Cursor = Cursors.Arrow; }
        }
        private void RefreshGrid()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                DataTable dtbl = new DataTable();
                // An unselected name or suffix combo sends an empty string. The status index is
                // remapped: Active (0) sends 1, Inactive (1) sends 0 and All (2) sends 2.
                dtbl = new Category().GetCategoryForSearch(cmbCategoryNameSearch.SelectedIndex < 0 ? "" : cmbCategoryNameSearch.Text.Trim(), Convert.ToByte(cmbStatusSearch.SelectedIndex == 0 ? 1 :
                       cmbStatusSearch.SelectedIndex == 1 ? 0 : 2), GV.CompanyID, GV.ParentCompID, GV.WithMfg, cmbitemsuffix.SelectedIndex < 0 ? "" : cmbitemsuffix.Text.Trim());
                // Grid columns pick their values from the table by DataPropertyName: IsActive,
                // CatID, CatName, CatType, CatTypeID and ItemPrefix.
                grdSearch.DataSource = dtbl;
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK); }
            finally { Cursor = Cursors.Arrow; }
        }


        #endregion

        #region Grid Events

        private void EditRecord()
        {
            Category objCat = new Category();

            // Reads one record by the current ID, within the user's company, into the edit
            // controls.
            DataTable dtbl = objCat.GetCategoryByID(ID, GV.CompanyID);
            if (dtbl.Rows.Count > 0)
            {              
                txtCategoryName.Text = dtbl.Rows[0]["CatName"].ToString();
                // A CatType of -1 marks a system category, which is selected in the type combo by
                // its own ID.
                cmbCategoryType.SelectedValue = Convert.ToInt32(dtbl.Rows[0]["CatType"]) == -1 ? (int)ID : Convert.ToInt32(dtbl.Rows[0]["CatType"]);
                txtCatagoryPhoto.Text = dtbl.Rows[0]["CategoryPhotoPath"].ToString();
                chkCatalogActive.Checked = Convert.ToBoolean(dtbl.Rows[0]["IsCatalogCategory"].ToString());
                chkIsActive.Checked = Convert.ToBoolean(dtbl.Rows[0]["IsActive"]);
                chkWithPack.Checked = Convert.ToBoolean(dtbl.Rows[0]["WithPack"]);
                chkWithWeight.Checked = Convert.ToBoolean(dtbl.Rows[0]["WithWeight"]);
                chkWithLess.Checked = Convert.ToBoolean(dtbl.Rows[0]["WithLess"]);
                chkWithLWT.Checked = Convert.ToBoolean(dtbl.Rows[0]["WithLWT"]);
                txtSuffix.Text = dtbl.Rows[0]["Prefix"].ToString();
                // The loaded full path decides whether the next SaveData uploads the photo again.
                CategoryPhotoFullPath = dtbl.Rows[0]["CategoryPhotoFullPath"].ToString();
            }
            
            if (dtbl.Rows.Count == 0)
                return;
            // A CompID of 0 means a system default record. Name, type and active state are locked,
            // and the flag makes SaveData keep it company-less.
            if (Convert.ToInt32(dtbl.Rows[0]["CompID"]) == 0)
            {
                //This group Mgmt is Default
                txtCategoryName.Enabled = false;
                cmbCategoryType.Enabled = false;
                chkIsActive.Enabled = false;
                IsSystemGroup = true;

            }
            else
            {
                txtCategoryName.Enabled = true;
                cmbCategoryType.Enabled = true;
                chkIsActive.Enabled = true;
                IsSystemGroup = false;
            }
            FormNavigation.EnableEditing(this, true, ButtonUserRights);
            // Editing an existing record needs the edit right in slot 1; without it, Save stays
            // disabled.
            if (!ButtonUserRights[1])
                btnSave.Enabled = false;
            txtSuffix.Focus();
        }
        private void grdSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Row index -1 is the header row, so double-clicks there are ignored.
                if (e.RowIndex >= 0)
                {
                    // Double-clicking the status icon toggles the row's active state, and
                    // double-clicking any other cell loads the row for editing.
                    if (grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive")
                    {
                        if (Convert.ToBoolean(grdSearch.CurrentRow.Cells["gcIsActive"].Value) == true)
                        {
                            if (ButtonUserRights[2])
                            {
                                Int32 CatCompID = Convert.ToInt32(grdSearch.CurrentRow.Cells["gcCatTypeID"].Value.ToString());
                                // A CatTypeID of -1 marks a system default category, which this
                                // handler never deactivates.
                                if (CatCompID == -1)
                                {
                                    MessageBox.Show("System Default Category Can't Deactive", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                                else
                                {
                                    DialogResult res = MessageBox.Show(AreyousureyouwantoDeactivate + "  " + grdSearch.CurrentRow.Cells["gcCatName"].Value.ToString() + " " + QuestionMark + " " + AreyousureyouwanttoDeactivateLast, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                    if (res == DialogResult.Yes)
                                    {
                                        CommonFunctions objCFunctions = new CommonFunctions();
                                        // After the change, the search re-runs so the row's icon
                                        // and the status filter reflect the new state.
                                        objCFunctions.ActivateDeactivateRecord(false, "Category", "CatID", Convert.ToInt32(grdSearch.CurrentRow.Cells["gcCatID"].Value.ToString()));
                                        btnSearch_Click(sender, e);
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (ButtonUserRights[1])
                            {
                                Int32 CatCompID = Convert.ToInt32(grdSearch.CurrentRow.Cells["gcCatTypeID"].Value.ToString());
                                // For an inactive system default row, no activation is offered;
                                // only the edit fields are locked.
                                if (CatCompID == -1)
                                {
                                    txtCategoryName.Enabled = false;
                                    cmbCategoryType.Enabled = false;
                                    chkIsActive.Enabled = false;
                                }
                                else
                                {
                                    DialogResult res = MessageBox.Show(AreyousureyouwanttoActivate + "  " + grdSearch.CurrentRow.Cells["gcCatName"].Value.ToString() + " " + QuestionMark + " " + AreyousureyouwanttoActivatelast, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                    if (res == DialogResult.Yes)
                                    {
                                        CommonFunctions objCFunctions = new CommonFunctions();
                                        objCFunctions.ActivateDeactivateRecord(true, "Category", "CatID", Convert.ToInt32(grdSearch.CurrentRow.Cells["gcCatID"].Value.ToString()));
                                        btnSearch_Click(sender, e);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // The key comes from the hidden gcCatID column, and the panel is cleared
                        // before EditRecord fills it.
                        ID = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcCatID"].Value.ToString());
                        Int32 CatCompID = Convert.ToInt32(grdSearch.CurrentRow.Cells["gcCatTypeID"].Value.ToString());
                        FormNavigation.ClearControls(pnlMain.Controls);
                        EditRecord();
                    }

                }
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK); }
        }

        #endregion Grid Events

        #region Button Tooltip Settings

        private void btnAddNew_MouseHover(object sender, EventArgs e)
        {
            // One shared ToolTip serves every hover.
            buttonToolTip.SetToolTip(btnAddNew, "Add New(Alt+A)");
        }

        private void btnSave_MouseHover(object sender, EventArgs e)
        {
            buttonToolTip.SetToolTip(btnSave, "Save(Alt+S)");
        }

        private void btnExit_MouseHover(object sender, EventArgs e)
        {
            buttonToolTip.SetToolTip(btnExit, "Exit(Alt+E)");
        }

        private void btnCancel_MouseHover(object sender, EventArgs e)
        {
            buttonToolTip.SetToolTip(btnCancel, "Cancel(Alt+C)");
        }

        private void cmbCategoryNameSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Shared by the name and status search combos. Enter moves focus to the next
                // control, and any other key moves focus to Add New when the search panel is
                // collapsed.
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }

            else
            {
                if (pnlSearch.Collapse)
                    btnAddNew.Focus();
            }
        }

        private void btnSearch_Leave(object sender, EventArgs e)
        {
            // Leaving Search returns focus to the name search box, keeping Tab inside the search
            // panel.
            cmbCategoryNameSearch.Focus();
        }

        private void btnSearch_MouseHover(object sender, EventArgs e)
        {
            buttonToolTip.SetToolTip(btnSearch, "Search(Alt+F)");
        }

        #endregion

        private void chkWithPack_CheckedChanged(object sender, EventArgs e)
        {
            // Pack excludes weight and less. Checking it clears both, and those handlers do
            // nothing when unchecking.
            if (chkWithPack.Checked)
            {
                chkWithWeight.Checked = false;
                chkWithLess.Checked = false;
            }
        }

        private void chkWithWeight_CheckedChanged(object sender, EventArgs e)
        {
            if (chkWithWeight.Checked)
            {
                // Weight excludes pack, but unchecking weight leaves less as it is.
                chkWithPack.Checked = false;
            }
        }

        private void chkWithLess_CheckedChanged(object sender, EventArgs e)
        {
            if (chkWithLess.Checked)
            {
                // Less needs weight and excludes pack. Checking less clears pack, then checks
                // weight, whose handler clears pack again.
                chkWithPack.Checked = false;
                chkWithWeight.Checked = true;
            }
        }
        private void btnUpload_Click(object sender, EventArgs e)
        {
            string localpath = "";
            string savepath = "";
            OpenFileDialog open = new OpenFileDialog();
            if (open.ShowDialog() == DialogResult.OK)
            {
                // If the dialog is cancelled, localpath stays empty, the savers below are skipped
                // and the photo box is cleared.
                localpath = open.FileName;

            }

            // The image is stored twice, as an original and as a thumbnail. Only the original's
            // returned file name goes into the photo box, and SaveData later uploads it.
            savepath = ChoseImageOriginal(localpath);
            txtCatagoryPhoto.Text = savepath;
            ChoseImage(localpath);
            // Clearing the full path marks the photo as not yet uploaded, so the next SaveData
            // sends it.
            CategoryPhotoFullPath = "";
        }
        private string ChoseImageOriginal(string localpath)
        {
            string fileName = "";
            if (localpath != "")
            {
                // The whole file is read into memory and passed as Base64, with an empty old file
                // name, to the saver, which returns the stored file name.
                byte[] imageArray = System.IO.File.ReadAllBytes(localpath);
                string base64ImageRepresentation = Convert.ToBase64String(imageArray);


                String oldfilename = "";

                fileName = CymeTro.frmCatalogItem.ImageSaveOriginal.Save(base64ImageRepresentation, oldfilename);
            }
            return fileName;
        }
        private string ChoseImage(string localpath)
        {
            string fileName = "";
            if (localpath != "")
            {
                byte[] imageArray = System.IO.File.ReadAllBytes(localpath);
                string base64ImageRepresentation = Convert.ToBase64String(imageArray);
                String oldfilename = "";
                // Same as ChoseImageOriginal, but through the thumbnail saver; the returned name
                // is not used by btnUpload_Click.
                fileName = CymeTro.frmCatalogItem.ImageSaveThumbnail.Save(base64ImageRepresentation, oldfilename);
            }
            return fileName;
        }
        private void btnCancelImage_Click(object sender, EventArgs e)
        {
            if (txtCatagoryPhoto.Text != "")
            {
                // A value not starting with "http" has not been published, so it is only cleared
                // locally along with the full path.
                if (txtCatagoryPhoto.Text.Trim().ToString().Substring(0, 4) != "http")
                {
                    txtCatagoryPhoto.Text = "";
                    CategoryPhotoFullPath = "";
                }
                else
                {
                    DialogResult res = MessageBox.Show("Are you sure, you want to Delete Photo 1?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (res == DialogResult.Yes)
                    {
                        string ImagePath = txtCatagoryPhoto.Text;
                        if (ImagePath.Trim().ToString().Substring(0, 4) == "http")
                        {
                            // The file name is taken from the end of the URL and deleted by FTP
                            // from the company folder with GV.CatalogFTPUN and GV.CatalogFTPPWD.
                            // The photo box is cleared before the request is sent.
                            string fileName = System.IO.Path.GetFileName(ImagePath);
                            System.Net.FtpWebRequest request = (System.Net.FtpWebRequest)
                          System.Net.WebRequest.Create(GV.CatalogFTPURL + "upload/image/category/" + GV.CompanyID + "/" + fileName);
                            request.Method = System.Net.WebRequestMethods.Ftp.DeleteFile;
                            request.Credentials = new System.Net.NetworkCredential(GV.CatalogFTPUN, GV.CatalogFTPPWD);
                            txtCatagoryPhoto.Text = "";
                            // GetResponse sends the delete, and the success message appears only
                            // after the server answers.
                            using (var resp = (System.Net.FtpWebResponse)request.GetResponse())
                            {
                                MessageBox.Show("Successfully Deleted.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        else
                            txtCatagoryPhoto.Text = "";
                    }
                }
            }
            else
            {
                MessageBox.Show("You have not selected any image.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void btnShowCompanyLogoFile_Click(object sender, EventArgs e)
        {
            if (txtCatagoryPhoto.Text.Trim() != "")
            {
                // Opens the local copy from the CatalogImage folder when there is no full path;
                // otherwise it opens the uploaded URL. Process.Start hands either one to the
                // shell's default viewer.
                string strFilename = CategoryPhotoFullPath == "" ?
                    AppDomain.CurrentDomain.BaseDirectory + "CatalogImage\\" + txtCatagoryPhoto.Text : CategoryPhotoFullPath;
                System.Diagnostics.Process.Start(strFilename);

            }
            else
            {
                MessageBox.Show("You have not selected any image.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
      
    }
}
