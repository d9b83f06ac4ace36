/*
 * Collects one item's catalogue details and an optional photo, then saves them as a CatalogItem.
 * Browse only records and previews the chosen file; the file is first read when Save is pressed.
 * Save encodes it as Base64 and writes it twice through SaveImage, once full size and once as a
 * thumbnail. It then uploads both files and builds their public URLs before SaveItemCatalog runs.
 * Photo slots 2 to 4 are always sent empty.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNia.LanvaRio;
using CatalogItem = FentaNia.BLL.CatalogItem;

namespace FentaNia.CymeTro
{
    /// <summary>
    /// Catalogue entry of an item (ItemID, ItemName, category as CustID, Labor and UnitID set by the caller):
    /// description, keywords, touch, wastage, labour, availability and one photo. The photo is copied into
    /// CatalogImage under the application folder as an original and a thumbnail (ImageSaveOriginal and
    /// ImageSaveThumbnail, also used by frmCategory and frmImageUpload), both uploaded by FTP to
    /// upload/image/product/&lt;CompanyID&gt; as frmImageUpload does, and the entry is saved through
    /// CatalogItem.SaveItemCatalog.
    /// </summary>
    public partial class frmCatalogItem : Form
    {
        /// <summary>
        /// When true, the form closes after a successful save; otherwise it stays open for further
        /// edits.
        /// </summary>
        public bool OnTheFlyAdd;
        /// <summary>
        /// Sent to the catalogue as CategoryID.
        /// </summary>
        public long CustID;
        public long ItemID;
        public string ItemName = "";
        public decimal Labor;
        public long UnitID;
        /// <summary>
        /// Stays empty until a file is chosen in Browse; while empty, Save sends all photo fields
        /// as empty strings.
        /// </summary>
        private string ImageLocalPath = "";

        /// <summary>Writes a Base64 image into CatalogImage as it is and returns the new file name.</summary>
        public static class ImageSaveOriginal
        {
            /// <summary>
            /// oldFileName is not read; each call writes a new file.
            /// </summary>
            public static string Save(string base64Image, string oldFileName)
            {
                return SaveImage(base64Image, 0);
            }
        }

        /// <summary>Writes a Base64 image into CatalogImage scaled to at most 200 px a side and returns the new file name.</summary>
        public static class ImageSaveThumbnail
        {
            public static string Save(string base64Image, string oldFileName)
            {
                return SaveImage(base64Image, 200);
            }
        }

        /// <summary>
        /// A maxSide of 0 keeps the original size. Each call writes a new GUID-named file, prefixed
        /// thumb_ for thumbnails, so saves never overwrite each other. The output is re-encoded as
        /// JPEG whatever the source format.
        /// </summary>
        private static string SaveImage(string base64Image, int maxSide)
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CatalogImage");
            Directory.CreateDirectory(folder);
            string fileName = (maxSide > 0 ? "thumb_" : "") + Guid.NewGuid().ToString("N") + ".jpg";
            using (MemoryStream ms = new MemoryStream(Convert.FromBase64String(base64Image)))
            using (Image img = Image.FromStream(ms))
            {
                // An 800×600 image with maxSide 200 gives scale 0.25 and a 200×150 thumbnail. A
                // 150×100 image gives Math.Min(1, 1.33) = 1, so small images are never enlarged.
                double scale = maxSide > 0 ? Math.Min(1.0, (double)maxSide / Math.Max(img.Width, img.Height)) : 1.0;
                // Math.Max keeps each side at least 1 px: a 1000×3 image scaled by 0.2 would
                // otherwise get a height of 0.
                using (Bitmap bmp = new Bitmap(img, Math.Max(1, (int)(img.Width * scale)), Math.Max(1, (int)(img.Height * scale))))
                    bmp.Save(Path.Combine(folder, fileName), ImageFormat.Jpeg);
            }
            return fileName;
        }

        private Label lblItem;
        private TextBox txtDescription;
        private TextBox txtKeywords;
        private TextBox txtTouch;
        private TextBox txtWastage;
        private TextBox txtLabour;
        private TextBox txtAvailableQty;
        private CheckBox chkIsAvailable;
        private PictureBox pbItemImage;
        private Button btnBrowse;
        private Button btnSave;
        private Button btnClose;

        public frmCatalogItem()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblItem = new Label();
            this.txtDescription = new TextBox();
            this.txtKeywords = new TextBox();
            this.txtTouch = new TextBox();
            this.txtWastage = new TextBox();
            this.txtLabour = new TextBox();
            this.txtAvailableQty = new TextBox();
            this.chkIsAvailable = new CheckBox();
            this.pbItemImage = new PictureBox();
            this.btnBrowse = new Button();
            this.btnSave = new Button();
            this.btnClose = new Button();
            this.lblItem.Location = new Point(12, 12);
            this.lblItem.Size = new Size(400, 20);
            this.Controls.Add(this.lblItem);
            TextBox[] boxes = { this.txtDescription, this.txtKeywords, this.txtTouch, this.txtWastage, this.txtLabour, this.txtAvailableQty };
            string[] labels = { "Description", "Keywords", "Touch", "Wastage", "Labour", "Available Qty" };
            for (int i = 0; i < boxes.Length; i++)
            {
                Label lbl = new Label();
                lbl.Location = new Point(12, 43 + i * 28);
                lbl.Size = new Size(100, 20);
                lbl.Text = labels[i];
                boxes[i].Location = new Point(115, 40 + i * 28);
                boxes[i].Size = new Size(200, 20);
                this.Controls.Add(lbl);
                this.Controls.Add(boxes[i]);
            }
            this.chkIsAvailable.Location = new Point(115, 210);
            this.chkIsAvailable.Text = "Available";
            this.chkIsAvailable.Checked = true;
            this.pbItemImage.Location = new Point(330, 40);
            this.pbItemImage.Size = new Size(160, 160);
            this.pbItemImage.BorderStyle = BorderStyle.FixedSingle;
            this.pbItemImage.SizeMode = PictureBoxSizeMode.Zoom;
            this.btnBrowse.Location = new Point(330, 207);
            this.btnBrowse.Text = "&Browse";
            this.btnBrowse.Click += new EventHandler(this.btnBrowse_Click);
            this.btnSave.Location = new Point(334, 245);
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnClose.Location = new Point(415, 245);
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.Controls.AddRange(new Control[] { this.chkIsAvailable, this.pbItemImage, this.btnBrowse, this.btnSave, this.btnClose });
            this.ClientSize = new Size(504, 280);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Catalog Item";
            this.Load += new EventHandler(this.frmCatalogItem_Load);
        }

        private void frmCatalogItem_Load(object sender, EventArgs e)
        {
            lblItem.Text = ItemName;
            // Pre-fills labour from the caller's Labor with two decimals, e.g. 12.5 shows as
            // "12.50".
            txtLabour.Text = Labor.ToString("0.00");
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "Images|*.jpg;*.jpeg;*.png;*.bmp";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                ImageLocalPath = dlg.FileName;
                // The preview loads from the path; the file is not read again until Save.
                pbItemImage.ImageLocation = ImageLocalPath;
            }
        }

        private static decimal Dec(string s)
        {
            decimal d;
            // Blank or unparseable text becomes 0 instead of raising an error, e.g. "abc" gives 0.
            // Parsing follows the current culture.
            return decimal.TryParse(s.Trim(), out d) ? d : 0;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                CatalogItem obj = new CatalogItem();
                obj.ItemID = ItemID;
                obj.ItemName = ItemName;
                obj.CategoryID = CustID;
                obj.Description = txtDescription.Text.Trim();
                obj.ProductKeywords = txtKeywords.Text.Trim();
                obj.Touch = Dec(txtTouch.Text);
                obj.Wastage = Dec(txtWastage.Text);
                obj.Labour = Dec(txtLabour.Text);
                obj.IsAvailable = chkIsAvailable.Checked;
                // The cast truncates toward zero, so "3.9" is stored as 3.
                obj.AvailabelQty = (long)Dec(txtAvailableQty.Text);
                obj.Unit = UnitID;
                // The new-arrival window starts and ends on the day of saving.
                obj.NewArrivalStartDate = DateTime.Today;
                obj.NewArrivalEndDate = DateTime.Today;
                // Cleared first so that a save without a chosen photo still sends empty strings.
                obj.SelectPhoto1 = obj.ThumbnailPhoto1 = obj.SelectPhoto1Path = obj.ThumbnailPhoto1Path = "";
                if (ImageLocalPath != "")
                {
                    string base64 = Convert.ToBase64String(File.ReadAllBytes(ImageLocalPath));
                    obj.SelectPhoto1 = ImageSaveOriginal.Save(base64, "");
                    obj.ThumbnailPhoto1 = ImageSaveThumbnail.Save(base64, "");
                    string remoteDirectory = "upload/image/product/" + GV.CompanyID;
                    // The company's remote folder is created only when the listing check returns
                    // false.
                    if (!CommonFunctions.RemoteDirectoryList(GV.CatalogFTPURL + remoteDirectory, GV.CatalogFTPUN, GV.CatalogFTPPWD))
                        CommonFunctions.CreateDirectory(remoteDirectory, GV.CatalogFTPURL, GV.CatalogFTPUN, GV.CatalogFTPPWD);
                    string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CatalogImage");
                    CommonFunctions.UploadFileToFTP(Path.Combine(folder, obj.SelectPhoto1), remoteDirectory + "/" + obj.SelectPhoto1, GV.CatalogFTPURL, GV.CatalogFTPUN, GV.CatalogFTPPWD);
                    CommonFunctions.UploadFileToFTP(Path.Combine(folder, obj.ThumbnailPhoto1), remoteDirectory + "/" + obj.ThumbnailPhoto1, GV.CatalogFTPURL, GV.CatalogFTPUN, GV.CatalogFTPPWD);
                    // A stored path is the base URL plus the remote path, e.g. CompanyID 4 and
                    // file thumb_x.jpg give the base URL followed by
                    // "upload/image/product/4/thumb_x.jpg".
                    obj.SelectPhoto1Path = GV.CatalogFTPImageBaseUrl + remoteDirectory + "/" + obj.SelectPhoto1;
                    obj.ThumbnailPhoto1Path = GV.CatalogFTPImageBaseUrl + remoteDirectory + "/" + obj.ThumbnailPhoto1;
                }
                obj.SelectPhoto2 = obj.ThumbnailPhoto2 = obj.SelectPhoto2Path = obj.ThumbnailPhoto2Path = "";
                obj.SelectPhoto3 = obj.ThumbnailPhoto3 = obj.SelectPhoto3Path = obj.ThumbnailPhoto3Path = "";
                obj.SelectPhoto4 = obj.ThumbnailPhoto4 = obj.SelectPhoto4Path = obj.ThumbnailPhoto4Path = "";
                // Any exception from reading, writing, uploading or saving goes to the catch
                // below. Local files already written are not removed.
                obj.SaveItemCatalog(obj, null);
                MessageBox.Show("Catalog item saved.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                if (OnTheFlyAdd)
                    this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
