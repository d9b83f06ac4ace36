/*
 * Lets the user pick one picture for a category or a catalogue item, then saves it to the
 * catalogue FTP server and stores its location in the record. The caller sets the public fields
 * before showing the dialog and reads ImageName and ID after it closes. Browse makes an
 * original-size and a thumbnail copy through frmCatalogItem's savers. Browse and Clear both queue
 * the remote files of a picture already on the server in dtDeleteFtpFile. Save uploads a fresh
 * pick, updates the Category or CatalogItem record, creating the item first when
 * CatItemMasterItemID is zero, and only then deletes the queued remote files.
 */
using FentaNiaLib.Utilities;
using FentaNia.BLL;
using FentaNia.BOProperties;
using FentaNia.LanvaRio.Properties;
using FentaNia.LanvaRio;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Data.Common;
using Category = FentaNia.BLL.Category;
using CatalogItem = FentaNia.BLL.CatalogItem;
using UserMgmt = FentaNia.BLL.UserMgmt;
namespace FentaNia.CymeTro
{
    public partial class frmImageUpload : Form
    {
        #region Variable Declaration.
        /// <summary>
        /// Receives the result of UpdateCategoryImage or UpdateItemCatalogImage; it is left
        /// untouched when Save stores nothing.
        /// </summary>
        public long ID;
        /// <summary>
        /// When true, Load shows Browse, Clear and Save, which the designer hides; otherwise the
        /// dialog only displays the picture.
        /// </summary>
        public bool IsUploadImage = false;
        /// <summary>
        /// Chooses the category branch of Save and the "category" remote folder; false means the
        /// catalogue item branch and the "product" folder.
        /// </summary>
        public bool IsCategory = false;
        /// <summary>
        /// Becomes CatID in the category branch and ItemID in the item branch, both for the new
        /// item and for the photo update.
        /// </summary>
        public long CatID = 0;
        /// <summary>
        /// Copied into Labour only when Save has to create the catalogue item.
        /// </summary>
        public decimal ItemSaleRate = 0;
        /// <summary>
        /// Becomes CategoryID of a catalogue item created by Save.
        /// </summary>
        public long CatID2 = 0;
        bool[] ButtonUserRights = new bool[4];
        /// <summary>
        /// Current picture: a value starting with "http" is a file already on the server, anything
        /// else is the name returned by the original-size saver after Browse, and empty means no
        /// picture. After a successful save it holds the remote URL for the caller.
        /// </summary>
        public string ImageName = "";
        public string ItemName = "";
        public string UniqueName = "";
        public bool IsLocalImage = true;
        /// <summary>
        /// Set by the category branch of Save to the company's category folder; remoteSubfolder is
        /// the same path.
        /// </summary>
        public string mainRemoteDirectory = "";
        public string remoteSubfolder = "";
        /// <summary>
        /// Relative remote path of the last category upload; the item branch uses a local variable
        /// of the same name instead.
        /// </summary>
        public string remoteImagePath = "";
        /// <summary>
        /// File name stored as CatImage or SelectPhoto1; Browse sets it to the saved copy's name
        /// and an upload replaces it with the uploaded file name.
        /// </summary>
        public string txtCatagoryPhoto = "";
        /// <summary>
        /// Base URL plus remote path of the category picture; Browse clears it so a fresh pick gets
        /// a fresh URL.
        /// </summary>
        public string CategoryPhotoFullPath = "";

        /// <summary>
        /// Full URL of the item picture; empty tells the item branch of Save that the picture still
        /// has to be uploaded, and Browse and Clear reset it.
        /// </summary>
        public string SelectPhoto1Path = "";
        /// <summary>
        /// Path of the thumbnail copy made by Browse, later its URL; only its file-name part is
        /// stored as ThumbnailPhoto1.
        /// </summary>
        public string ThumbnailPhoto1Path = "";
        public string ThumbnailPhoto1 = "";
        /// <summary>
        /// Relative remote paths waiting for deletion, one per row in the "FileName" column that
        /// Load adds, so rows can only be added after Load. Save deletes them after the record
        /// update.
        /// </summary>
        public DataTable dtDeleteFtpFile = new DataTable();
        /// <summary>
        /// Passed to UpdateItemCatalogImage as PhotoNo; any value other than 1 is refused while no
        /// catalogue item exists.
        /// </summary>
        public Int16 PhotoNo = 1;
        /// <summary>
        /// Zero means no catalogue item exists yet, so Save creates one before storing the photo.
        /// </summary>
        public long CatItemMasterItemID = 1;
        /// <summary>
        /// SalePackUnitID and MUName become Unit and units of a catalogue item created by Save.
        /// </summary>
        public int SalePackUnitID = 1;
        public string MUName = "Pair";
        public string categoryName = "";
        #endregion
        public frmImageUpload()
        {
            InitializeComponent();
        }
        private void SetLabelText()
        {
        }
        /// <summary>
        /// The rights are fetched for page 1 and copied into ButtonUserRights before EnableEditing
        /// receives that array, so this order must stay.
        /// </summary>
        private void frmImageUpload_Load(object sender, EventArgs e)
        {
            SetLabelText();
            FormBgSettings.SetBg(this, "Image Upload", UserMgmt.GetUserRightsforPage(GV.UserRights, 1));
            EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 1)));
            FillComboBoxes();
            FormNavigation.EnableEditing(this, false, ButtonUserRights);
            btnExit.Top = btnExit.Top - 5;
            // The designer hides the edit buttons, so without this flag the user can only look at
            // the picture.
            if (IsUploadImage)
            {
                btnBrowse.Visible = btnClear.Visible = btnSave.Visible = true;
            }
            // ImageLocation lets the PictureBox load either a local path or an http URL.
            if (ImageName == "")
            {
                pbItemImage.ImageLocation = null;
            }
            else
            {
                pbItemImage.ImageLocation = ImageName;
            }
            // The column is created here only once per dialog; Browse, Clear and Save all read or
            // write rows through "FileName".
            dtDeleteFtpFile.Columns.Add("FileName", typeof(string));
            btnBrowse.Focus();
        }
        #region User Defined Functions.
        private void FillComboBoxes()
        {
        }
        /// <summary>
        /// To Enable /Disble Tool Bar Buttons, According to the User Rights.
        /// </summary>
        /// <param name="buttonEnable"></param>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }

        #endregion
        #region Events Fired.
        private void imgMin_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }
        /// <summary>
        /// Shared close handler: the designer wires the close icon, Exit and Cancel to it, and
        /// Escape reaches it through KeyDown.
        /// </summary>
        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
        #region User Defined Functions.
        private bool Validation()
        {
            return true;
        }
        #endregion
        private void btnCancel_Click(object sender, EventArgs e)
        {
        }
        private readonly ToolTip hoverToolTip = new ToolTip();

        private void btnSave_MouseHover(object sender, EventArgs e)
        {
            // The tooltip text names the Alt shortcut that frmImageUpload_KeyDown handles.
            hoverToolTip.SetToolTip(this.btnSave, "Save(Alt+S)");
        }
        private void btnCancel_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(btnCancel, "Cancel(Alt+C)");
        }

        /// <summary>
        /// KeyPreview is set in the designer, so these keys reach the form before the focused
        /// control.
        /// </summary>
        private void frmImageUpload_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Alt && e.KeyCode == Keys.S)
            {
                // btnSave_Click ignores its arguments, so passing null is enough.
                btnSave_Click(null, null);
            }
            else if (e.Alt && e.KeyCode == Keys.C)
            {
                if (btnCancel.Enabled == true)
                {
                    btnCancel_Click(sender, e);
                }
            }
            else if (e.KeyCode == Keys.Enter)
            {
                // Moves forward through tab stops, including nested controls, and wraps round at
                // the end.
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                imgClose_Click(sender, e);
            }
        }


        /// <summary>
        /// Stores the chosen picture and always closes the dialog at the end, whether it saved,
        /// found no picture, or showed an error. A null ImageLocation, set by Clear or by Load with
        /// an empty ImageName, clears ImageName and stores nothing.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (pbItemImage.ImageLocation == null)
                {
                    ImageName = "";
                }
                else
                {
                    if (IsCategory == true)
                    {
                        // Each company has its own remote folder,
                        // upload/image/category/<CompanyID>, checked and created if missing before
                        // any upload.
                        mainRemoteDirectory = "upload/image/category/" + GV.CompanyID;
                        remoteSubfolder = mainRemoteDirectory;
                        bool DirectoryExists = CommonFunctions.RemoteDirectoryList(GV.CatalogFTPURL + remoteSubfolder, GV.CatalogFTPUN, GV.CatalogFTPPWD);
                        if (DirectoryExists==false)
                        {
                            CommonFunctions.CreateDirectory(remoteSubfolder, GV.CatalogFTPURL, GV.CatalogFTPUN, GV.CatalogFTPPWD);
                        }

                        // An http ImageName is already on the server, so nothing is uploaded and
                        // the current txtCatagoryPhoto and CategoryPhotoFullPath are stored
                        // unchanged.
                        if (ImageName.Trim() != "")
                        {
                            if (ImageName == "")
                            {
                                string LocalFilePath = AppDomain.CurrentDomain.BaseDirectory + "CatalogImage\\" + txtCatagoryPhoto.Trim();
                                string sFileName = System.IO.Path.GetFileName(LocalFilePath);
                                remoteImagePath = remoteSubfolder + "/" + sFileName;
                                CommonFunctions.UploadFileToFTP(LocalFilePath, remoteImagePath, GV.CatalogFTPURL, GV.CatalogFTPUN, GV.CatalogFTPPWD);
                                txtCatagoryPhoto = sFileName;
                                CategoryPhotoFullPath = GV.CatalogFTPImageBaseUrl + remoteImagePath;
                            }
                            else if (ImageName.Substring(0, 4) != "http")
                            {
                                string LocalFilePath = AppDomain.CurrentDomain.BaseDirectory + "CatalogImage\\" + txtCatagoryPhoto.Trim();
                                string sFileName = System.IO.Path.GetFileName(LocalFilePath);
                                remoteImagePath = remoteSubfolder + "/" + sFileName;
                                CommonFunctions.UploadFileToFTP(LocalFilePath, remoteImagePath, GV.CatalogFTPURL, GV.CatalogFTPUN, GV.CatalogFTPPWD);
                                txtCatagoryPhoto = sFileName;
                                CategoryPhotoFullPath = GV.CatalogFTPImageBaseUrl + remoteImagePath;
                            }

                        }

                        // Listc carries the values to store and c only makes the call; both the
                        // company and the category's company are set to the current company.
                        Category c = new Category();
                        Category Listc = new Category();
                        Listc.CatID = CatID;
                        Listc.CompID = GV.CompanyID;
                        Listc.CatCompID = GV.CompanyID;
                        Listc.ParentCompID = GV.ParentCompID;
                        Listc.CatImage = txtCatagoryPhoto.Trim();
                        Listc.CategoryPhotoFullPath = CategoryPhotoFullPath;
                        ID = c.UpdateCategoryImage(Listc);
                        // Hands the stored URL back to the caller through ImageName.
                        ImageName = CategoryPhotoFullPath;

                        #region Delete Ftp File
                        // Deletion follows the record update, so if the update throws, the catch
                        // skips this and the old remote files stay in place.
                        if (dtDeleteFtpFile.Rows.Count > 0)
                        {
                            for (int i = 0; i < dtDeleteFtpFile.Rows.Count; i++)
                            {
                                CommonFunctions.DeleteFileToFTP(GV.CatalogFTPURL, dtDeleteFtpFile.Rows[i]["FileName"].ToString(), GV.CatalogFTPUN, GV.CatalogFTPPWD);
                            }
                        }
                        #endregion
                        MessageBox.Show(EnglishLabel._32, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        #region Check Exits Photo 1 First
                        // Without an existing item only photo 1 may create it; any other slot
                        // closes the dialog without saving.
                        if (CatItemMasterItemID == 0 && PhotoNo != 1)
                        {
                            MessageBox.Show("Upload Photo 1 First..", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            this.Close();
                            return;
                        }
                        #endregion
                        #region Save New Item Master If Not Created
                        CatalogItem ItemMasterSaveCatalog;
                        // A new item is created with default values: SubCategoryID -1,
                        // DisplaySequence 99999, a new-arrival window from midnight today up to
                        // the moment of saving, and all photo fields empty. The photo is stored
                        // afterwards by UpdateItemCatalogImage, which finds the item through
                        // ItemID = CatID.
                        if (CatItemMasterItemID == 0)
                        {
                            ItemMasterSaveCatalog = new CatalogItem();
                            ItemMasterSaveCatalog.CatItemID = 0;
                            ItemMasterSaveCatalog.ItemName = ItemName.Trim();
                            ItemMasterSaveCatalog.ItemID = CatID;
                            ItemMasterSaveCatalog.CategoryID = CatID2;
                            ItemMasterSaveCatalog.categoryName = categoryName.Trim();
                            ItemMasterSaveCatalog.SubCategoryID = -1;
                            ItemMasterSaveCatalog.Description = "";
                            ItemMasterSaveCatalog.ProductKeywords = "";
                            ItemMasterSaveCatalog.DisplaySequence = 99999;
                            ItemMasterSaveCatalog.Touch = 0;
                            ItemMasterSaveCatalog.Wastage = 0;
                            ItemMasterSaveCatalog.Labour = ItemSaleRate;
                            ItemMasterSaveCatalog.IsAvailable = true;
                            ItemMasterSaveCatalog.AvailabelQty = 0;
                            ItemMasterSaveCatalog.Unit = Convert.ToInt64(SalePackUnitID);
                            ItemMasterSaveCatalog.SupplierName = 0;
                            ItemMasterSaveCatalog.NewArrivalStartDate = System.DateTime.Now.Date;
                            ItemMasterSaveCatalog.NewArrivalEndDate = System.DateTime.Now;
                            ItemMasterSaveCatalog.units = MUName;
                            ItemMasterSaveCatalog.SelectPhoto1 = "";
                            ItemMasterSaveCatalog.SelectPhoto1Path = "";
                            ItemMasterSaveCatalog.ThumbnailPhoto1 = "";
                            ItemMasterSaveCatalog.ThumbnailPhoto1Path = "";
                            ItemMasterSaveCatalog.SelectPhoto2 = "";
                            ItemMasterSaveCatalog.SelectPhoto2Path = "";
                            ItemMasterSaveCatalog.ThumbnailPhoto2 = "";
                            ItemMasterSaveCatalog.ThumbnailPhoto2Path = "";
                            ItemMasterSaveCatalog.SelectPhoto3 = "";
                            ItemMasterSaveCatalog.SelectPhoto3Path = "";
                            ItemMasterSaveCatalog.ThumbnailPhoto3 = "";
                            ItemMasterSaveCatalog.ThumbnailPhoto3Path = "";
                            ItemMasterSaveCatalog.SelectPhoto4 = "";
                            ItemMasterSaveCatalog.SelectPhoto4Path = "";
                            ItemMasterSaveCatalog.ThumbnailPhoto4 = "";
                            ItemMasterSaveCatalog.ThumbnailPhoto4Path = "";
                            ItemMasterSaveCatalog.SaveItemCatalog(ItemMasterSaveCatalog, null);
                        }
                        #endregion
                        #region Create Folder
                        // The remote folder upload/image/product/<CompanyID>, created when missing.
                        string RemoteMain1Directory = GV.CompanyID.ToString();
                        string remoteDirectory1 = "upload/image/product/" + RemoteMain1Directory;

                        bool DirectoryExists = CommonFunctions.RemoteDirectoryList(GV.CatalogFTPURL + remoteDirectory1, GV.CatalogFTPUN, GV.CatalogFTPPWD);
                        if (DirectoryExists==false)
                        {
                            CommonFunctions.CreateDirectory(remoteDirectory1, GV.CatalogFTPURL, GV.CatalogFTPUN, GV.CatalogFTPPWD);
                        }
                        #endregion
                        #region Upload Image
                        // With an empty ImageName nothing is uploaded or stored and no message is
                        // shown, but the dialog still closes.
                        if (ImageName.Trim() != "")
                        {
                            // Uploads the thumbnail of a fresh pick (empty SelectPhoto1Path) from
                            // CatalogImage into the same product folder and turns ThumbnailPhoto1Path
                            // into its URL, before the branch below fills SelectPhoto1Path.
                            if (SelectPhoto1Path == "")
                            {
                                string LocalFilePath = AppDomain.CurrentDomain.BaseDirectory + "CatalogImage\\" + Path.GetFileName(ThumbnailPhoto1Path);
                                string sFileName = System.IO.Path.GetFileName(LocalFilePath);
                                string remoteImagePath = remoteDirectory1 + "/" + sFileName;
                                CommonFunctions.UploadFileToFTP(LocalFilePath, remoteImagePath, GV.CatalogFTPURL, GV.CatalogFTPUN, GV.CatalogFTPPWD);
                                ThumbnailPhoto1Path = GV.CatalogFTPImageBaseUrl + remoteImagePath;
                            }
                            // An empty SelectPhoto1Path marks a fresh pick, whose copy is read
                            // from CatalogImage under ImageName's file name. Otherwise ImageName
                            // is already the remote URL and is reused as it stands.
                            if (SelectPhoto1Path == "")
                            {
                                string LocalFilePath = AppDomain.CurrentDomain.BaseDirectory + "CatalogImage\\" + Path.GetFileName(ImageName);
                                string sFileName = System.IO.Path.GetFileName(LocalFilePath);
                                string remoteImagePath = remoteDirectory1 + "/" + sFileName;
                                CommonFunctions.UploadFileToFTP(LocalFilePath, remoteImagePath, GV.CatalogFTPURL, GV.CatalogFTPUN, GV.CatalogFTPPWD);
                                txtCatagoryPhoto = sFileName;
                                SelectPhoto1Path = GV.CatalogFTPImageBaseUrl + remoteImagePath;
                            }
                            else
                            {
                                SelectPhoto1Path = ImageName;
                            }

                            // PhotoNo picks the slot being written. ThumbnailPhoto1 is only the
                            // file-name part, so it comes out the same whether ThumbnailPhoto1Path
                            // is a local path or a URL.
                            CatalogItem ItemMaster1Save = new CatalogItem();
                            CatalogItem ItemMaster1Save1 = new CatalogItem();
                            ItemMaster1Save1.ItemID = CatID;
                            ItemMaster1Save1.SelectPhoto1 = txtCatagoryPhoto.Trim();
                            ItemMaster1Save1.SelectPhoto1Path = SelectPhoto1Path;
                            ItemMaster1Save1.ThumbnailPhoto1 = Path.GetFileName(ThumbnailPhoto1Path);
                            ItemMaster1Save1.ThumbnailPhoto1Path = ThumbnailPhoto1Path;
                            ItemMaster1Save1.PhotoNo = PhotoNo;
                            ID = ItemMaster1Save.UpdateItemCatalogImage(ItemMaster1Save1, null);

                            // Hands the stored URL back to the caller.
                            ImageName = SelectPhoto1Path;

                            #region Delete Ftp File
                            // Same deletion as in the category branch, and for the same reason it
                            // runs only after the update succeeds.
                            if (dtDeleteFtpFile.Rows.Count > 0)
                            {
                                for (int i = 0; i < dtDeleteFtpFile.Rows.Count; i++)
                                {
                                    CommonFunctions.DeleteFileToFTP(GV.CatalogFTPURL, dtDeleteFtpFile.Rows[i]["FileName"].ToString(), GV.CatalogFTPUN, GV.CatalogFTPPWD);
                                }
                            }
                            #endregion
                            MessageBox.Show(EnglishLabel._32, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        #endregion
                    }
                }
            }
            catch (Exception es)
            {
                // Any failure, from FTP, file access or the database, is shown as a message;
                // fields already changed keep their new values for the caller.
                MessageBox.Show(es.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
            // Runs on every path, so the caller always gets control back with whatever ImageName
            // and ID were reached.
            this.Close();
        }

        private void cmbAccountToDelete_KeyUp(object sender, KeyEventArgs e)
        {
            // Autocompletion is skipped while the combo text is empty.
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        private void cmbAccountToMurge_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }


        /// <summary>
        /// Before a new pick replaces a picture that is already on the server, queues that
        /// picture's remote files for deletion, then opens the file dialog and makes the two local
        /// copies.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if (ImageName != "")
            {
                // A local pick was never uploaded, so nothing is queued for it.
                if (ImageName.Substring(0, 4) == "http")   // Other Than Local Disk Files
                {
                    // File Store into FTP, Might we Need to Delete FTP file while change/replace
                    string remoteImagePath = "";
                    if (IsCategory == true)
                    {
                        var files = new[] { ImageName };
                        foreach (var file in files)
                        {
                            // The remote path is rebuilt from the company folder and the URL's
                            // file name; for company 5, a URL ending in "/a.jpg" becomes
                            // "upload/image/category/5/a.jpg".
                            remoteImagePath = "upload/image/category/" + GV.CompanyID + "/" + Path.GetFileName(file);
                            DataRow drs = dtDeleteFtpFile.NewRow();
                            drs["FileName"] = remoteImagePath;
                            dtDeleteFtpFile.Rows.Add(drs);
                            if (ImageName.Trim() != "")
                            {
                                ImageName = String.Empty;
                                pbItemImage.Image = null;
                            }
                            SelectPhoto1Path = "";
                        }
                    }
                    else
                    {
                        // The array holds both values before the loop clears ImageName, so the
                        // picture and its thumbnail are both queued even though ImageName is
                        // emptied on the first pass.
                        var files = new[] { ImageName, ThumbnailPhoto1Path };
                        foreach (var file in files)
                        {
                            remoteImagePath = "upload/image/product/" + GV.CompanyID + "/" + Path.GetFileName(file);
                            DataRow drs = dtDeleteFtpFile.NewRow();
                            drs["FileName"] = remoteImagePath;
                            dtDeleteFtpFile.Rows.Add(drs);
                            if (ImageName.Trim() != "")
                            {
                                ImageName = String.Empty;
                                pbItemImage.Image = null;
                            }
                            SelectPhoto1Path = "";
                        }
                    }
                }
            }
            // Cleared whatever happens next; if the dialog is cancelled, the local path stays
            // empty, both savers return "", and ImageName and txtCatagoryPhoto end up empty.
            ImageName = "";
            String ImageLocalPath = "";
            {
                // No filter is set, so any file can be chosen; the picture box shows it straight
                // from disk.
                OpenFileDialog GetPhotoPath = new OpenFileDialog();   // Open Avaialble Directories/ Files
                if (GetPhotoPath.ShowDialog() == DialogResult.OK)
                {
                    ImageLocalPath = GetPhotoPath.FileName;
                    pbItemImage.ImageLocation = GetPhotoPath.FileName;
                }
                // The name returned by the saver matters because Save later looks for the file
                // under BaseDirectory\CatalogImage by that name.
                ImageName = ChoseImageOriginal(ImageLocalPath);           // Original Size Image
                txtCatagoryPhoto = ImageName;
                ThumbnailPhoto1Path = ChoseImage(ImageLocalPath);        // Thumbnail Size Image
                // Clearing these makes Save build a new URL for the new file.
                CategoryPhotoFullPath = ThumbnailPhoto1 = "";
            }
        }

        /// <summary>
        /// An empty path returns "" without touching the disk. Otherwise it reads the whole file
        /// into memory, converts it to Base64 and passes it, with an empty id, to
        /// frmCatalogItem.ImageSaveOriginal, returning whatever name that gives back.
        /// </summary>
        private string ChoseImageOriginal(string localpath)
        {
            string savedName = "";
            if (localpath != "")
            {
                byte[] imagebytes = File.ReadAllBytes(localpath);
                string base64String = Convert.ToBase64String(imagebytes);
                string id = "";
                savedName = frmCatalogItem.ImageSaveOriginal.Save(base64String, id);
            }
            return savedName;
        }

        /// <summary>
        /// Same as ChoseImageOriginal, but goes through frmCatalogItem.ImageSaveThumbnail to make
        /// the thumbnail copy.
        /// </summary>
        private string ChoseImage(string localpath)
        {
            string savedName = "";
            if (localpath != "")
            {
                byte[] imagebytes = File.ReadAllBytes(localpath);
                string base64String = Convert.ToBase64String(imagebytes);
                string id = "";
                savedName = frmCatalogItem.ImageSaveThumbnail.Save(base64String, id);
            }
            return savedName;
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Disposing releases the bitmap, and clearing ImageLocation makes Save treat the
            // dialog as having no picture; this runs before the confirmation below.
            if (pbItemImage.Image != null)
            {
                pbItemImage.Image.Dispose();
                pbItemImage.Image = null;
                pbItemImage.ImageLocation = null;
            }

            if (ImageName != "")
            {
                // Only pictures already on the server are queued for deletion, and only after the
                // user confirms; a local pick is simply dropped.
                if (ImageName.Substring(0, 4) == "http")   // Other Than Local Disk Files
                {
                    if (MessageBox.Show("Are you sure, you want to Delete Photo 1?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // File Store into FTP, Might we Need to Delete FTP file while change/replace
                        string remoteImagePath = "";
                        if (IsCategory == true)
                        {
                            var files = new[] { ImageName };
                            foreach (var file in files)
                            {
                                remoteImagePath = "upload/image/category/" + GV.CompanyID + "/" + Path.GetFileName(file);
                                DataRow drs = dtDeleteFtpFile.NewRow();
                                drs["FileName"] = remoteImagePath;
                                dtDeleteFtpFile.Rows.Add(drs);
                                if (ImageName.Trim() != "")
                                {
                                    ImageName = String.Empty;
                                    pbItemImage.Image = null;
                                }
                                SelectPhoto1Path = "";
                            }
                        }
                        else
                        {
                            // The item branch queues the picture and its thumbnail, built the same
                            // way as in btnBrowse_Click.
                            var files = new[] { ImageName, ThumbnailPhoto1Path };
                            foreach (var file in files)
                            {
                                remoteImagePath = "upload/image/product/" + GV.CompanyID + "/" + Path.GetFileName(file);
                                DataRow drs = dtDeleteFtpFile.NewRow();
                                drs["FileName"] = remoteImagePath;
                                dtDeleteFtpFile.Rows.Add(drs);
                                if (ImageName.Trim() != "")
                                {
                                    ImageName = String.Empty;
                                    pbItemImage.Image = null;
                                }
                                // The item branch also clears ThumbnailPhoto1, so no stale
                                // thumbnail name is left behind.
                                SelectPhoto1Path = ThumbnailPhoto1 = "";
                            }
                        }
                    }
                }
            }
            else
            {
                // Shown whenever ImageName is empty, even if the picture box was just cleared
                // above.
                MessageBox.Show("You have not selected any image.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

    }
}
