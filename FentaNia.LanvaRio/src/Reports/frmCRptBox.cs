/*
 * Shows the box report screen and fills it with records for one item between two barcodes. On
 * load, the form closes unless the user holds the right read from one rights character. Otherwise
 * it sets the captions, the background and the button rights, then fills the combo lists. Print
 * passes the typed text of the item and barcode combos to the Box report query. It then binds the
 * rows to the CrptBox report through the typed DSBox dataset. When the caller sets ShowOnlyReport,
 * and usually BoxNo, before showing the form, load hides the filter row and prints at once.
 */
namespace FentaNia.LanvaRio.Reports
{
    using FentaNia.BLL;
    using FentaNia.Report.Reports;
    using FentaNiaLib.Utilities;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using CrystalDecisions.Windows.Forms;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmCRptBox : Form
    {
        private DSBox DSBox;
        private bool AddEdit;
        /// <summary>
        /// One flag per button, copied from the page rights by EnableDisableButtons and handed to
        /// FormNavigation.EnableEditing.
        /// </summary>
        private bool[] ButtonUserRights = new bool[4];
        public string BoxNo = "";
        public string Barcode = "";
        private int CompanyID;
        private IContainer components;
        private ComboBox cmbBox;
        private ComboBox cmbFromBarcode;
        private ComboBox cmbItemName;
        private ComboBox cmbToBarcode;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        public decimal Gross;
        public decimal Less;
        public decimal Net;
        private Panel pnlDetail;
        private Panel pnlMain;
        private Button btnPrint;
        private Label lblBox;
        private Label lblFormCaption;
        private Label lblFromCaption;
        private Label lblItem;
        private Label lblToCaption;
        private CrystalReportViewer rptView;
        /// <summary>
        /// Set by the caller before the form loads. Print clears it after the first report, so it
        /// only affects that opening call.
        /// </summary>
        public bool ShowOnlyReport;
        private PictureBox imgBottomLeftCorner;
        private PictureBox imgBottomLine;
        private PictureBox imgBottomRightCorner;
        private PictureBox imgClose;
        private PictureBox imgIcon;
        private PictureBox imgLeftLine;
        private PictureBox imgMin;
        private PictureBox imgRightLine;
        private PictureBox imgTitle;
        private string Date;
        private string GrandTotal;
        private string No;
        private string NoRecord;
        private string Narration;
        private string Paid;
        private string Received;
        private string Rs;
        private string Total;

        public frmCRptBox()
        {
            this.InitializeComponent();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                base.Cursor = Cursors.WaitCursor;
                this.Print();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                base.Cursor = Cursors.Arrow;
            }
        }
        private void cmbBox_Leave(object sender, EventArgs e)
        {
            // With no box selected the query gets id 0. SelectedValue is converted with
            // Convert.ToInt64, so a non-numeric value member would throw here.
            DataTable barcodeList = new FentaNia.BLL.Box().GetBarcodeList(Convert.ToInt64((this.cmbBox.SelectedIndex >= 0) ? this.cmbBox.SelectedValue : "0"), GV.CompanyID);
            // Each combo gets its own copy. Two ComboBoxes bound to one DataTable share a binding
            // position, so choosing a From barcode would also move To.
            FentaNiaLib.Utilities.ComboUtils.FillComboBox(this.cmbFromBarcode, barcodeList.Copy(), true, "Barcode", "BoxDetailsID");
            FentaNiaLib.Utilities.ComboUtils.FillComboBox(this.cmbToBarcode, barcodeList.Copy(), true, "Barcode", "BoxDetailsID");
        }

        private void ComboSearch_KeyLeave(object sender, EventArgs e)
        {
            // Non-empty text that ComboUtils.CanAutoCompleteCombo rejects keeps the focus in the
            // combo until a listed entry is chosen or the text is cleared.
            if (((sender as ComboBox).Text != "") && !ComboUtils.CanAutoCompleteCombo(sender as ComboBox))
            {
                MessageBox.Show("Please Select From List", GV.MsgTitle, MessageBoxButtons.OK);
                (sender as ComboBox).Focus();
            }
        }

        private void ComboSearch_KeyUp(object sender, KeyEventArgs e)
        {
            // Empty text skips auto-complete, so clearing the combo with Backspace is not
            // re-filled.
            if ((sender as ComboBox).Text != "")
            {
                ComboUtils.AutoCompleteCombo(sender as ComboBox, e);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.rptView != null))
            {
                ReportDocument shownReport = this.rptView.ReportSource as ReportDocument;
                if (shownReport != null)
                {
                    shownReport.Close();
                    shownReport.Dispose();
                }
            }
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void EnableDisableButtons(bool[] buttonEnable)
        {
            // Copies by the input's length. More than four flags throws IndexOutOfRangeException,
            // and fewer leave the remaining rights as they were.
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                this.ButtonUserRights[i] = buttonEnable[i];
            }
        }

        private void FillComboBoxes()
        {
            ComboUtils.FillComboBox(this.cmbItemName, new ItemMaster().GetItemForSale(GV.CompanyID, 1), true, "ItemName", "ItemID");
            // The barcode list is fetched once and copied into both range combos, so each has an
            // independent binding. Leaving cmbBox later replaces both lists with that box's
            // barcodes.
            DataTable packingBarcodeList = new FentaNia.BLL.Box().GetPackingBarcodeList(GV.CompanyID);
            ComboUtils.FillComboBox(this.cmbBox, new FentaNia.BLL.Box().GetBoxList(GV.CompanyID), true, "PackingNo", "PackingID");
            ComboUtils.FillComboBox(this.cmbFromBarcode, packingBarcodeList.Copy(), true, "PackingNo", "PackingID");
            ComboUtils.FillComboBox(this.cmbToBarcode, packingBarcodeList.Copy(), true, "PackingNo", "PackingID");
        }

        private void frmCRptBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+P prints and Ctrl+E exports the report shown in the viewer. If nothing has been
            // printed yet, the viewer has no source.
            if (e.Control && (e.KeyCode == Keys.P))
            {
                this.rptView.PrintReport();
            }
            if (e.Control && (e.KeyCode == Keys.E))
            {
                this.rptView.ExportReport();
            }
        }

        private void frmCRptBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape, which closes the form the same way as the close image.
            if (e.KeyChar == '\x001b')
            {
                this.imgClose_Click(sender, e);
            }
        }

        private void frmEAAccountsummaryCMgmt_Load(object sender, EventArgs e)
        {
            try
            {
                // When the tested flag is false, the form closes during Load and nothing else
                // runs.
                if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(0x3a, 1))[3])
                {
                    base.Close();
                }
                else
                {
                    // Captions are set before FormBgSettings and EnableEditing run, so later steps
                    // see the language text.
                    this.SetLabelText();
                    FormBgSettings.SetBg(this, "Box", UserMgmt.GetUserRightsforPage(GV.UserRights, 0x3b));
                    this.EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 0x3b)));
                    // Controls are cleared before the lists are filled. Clearing afterwards would
                    // wipe the selections that FillComboBoxes sets up.
                    FormNavigation.ClearControls(this.pnlMain.Controls);
                    FormNavigation.EnableEditing(this, true, this.ButtonUserRights);
                    this.FillComboBoxes();
                    if (this.ShowOnlyReport)
                    {
                        this.pnlDetail.Visible = false;
                        // Moves the viewer up into the space left by the hidden filter panel.
                        this.rptView.Top = this.pnlDetail.Top;
                        // The box number goes into cmbBox. Print builds its query only from the
                        // item and barcode combos.
                        this.cmbBox.Text = this.BoxNo;
                        this.Print();
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            base.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// The form has no border and draws its own title bar from images, so imgClose and imgMin
        /// handle closing and minimising. pnlMain holds the filter strip pnlDetail above rptView.
        /// cmbBox and lblBox start hidden, and Load, KeyDown and KeyPress are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmCRptBox));
            this.dataGridViewImageColumn1 = new DataGridViewImageColumn();
            this.imgMin = new PictureBox();
            this.imgIcon = new PictureBox();
            this.lblFormCaption = new Label();
            this.imgBottomLine = new PictureBox();
            this.imgRightLine = new PictureBox();
            this.imgBottomRightCorner = new PictureBox();
            this.imgBottomLeftCorner = new PictureBox();
            this.imgLeftLine = new PictureBox();
            this.imgClose = new PictureBox();
            this.imgTitle = new PictureBox();
            this.pnlMain = new Panel();
            this.rptView = new CrystalReportViewer();
            this.pnlDetail = new Panel();
            this.cmbItemName = new ComboBox();
            this.lblItem = new Label();
            this.cmbBox = new ComboBox();
            this.lblBox = new Label();
            this.cmbToBarcode = new ComboBox();
            this.cmbFromBarcode = new ComboBox();
            this.lblFromCaption = new Label();
            this.lblToCaption = new Label();
            this.btnPrint = new Button();
            ((ISupportInitialize) this.imgMin).BeginInit();
            ((ISupportInitialize) this.imgIcon).BeginInit();
            ((ISupportInitialize) this.imgBottomLine).BeginInit();
            ((ISupportInitialize) this.imgRightLine).BeginInit();
            ((ISupportInitialize) this.imgBottomRightCorner).BeginInit();
            ((ISupportInitialize) this.imgBottomLeftCorner).BeginInit();
            ((ISupportInitialize) this.imgLeftLine).BeginInit();
            ((ISupportInitialize) this.imgClose).BeginInit();
            ((ISupportInitialize) this.imgTitle).BeginInit();
            this.pnlMain.SuspendLayout();
            this.pnlDetail.SuspendLayout();
            base.SuspendLayout();
            this.dataGridViewImageColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewImageColumn1.FillWeight = 20f;
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.Image = FentaNia.LanvaRio.Properties.Resources.Edit;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Width = 0x4a;
            this.imgMin.BackgroundImageLayout = ImageLayout.Center;
            this.imgMin.Location = new Point(0x4a, 0);
            this.imgMin.Margin = new Padding(0);
            this.imgMin.Name = "imgMin";
            this.imgMin.Size = new Size(0x17, 0x17);
            this.imgMin.TabIndex = 0x3a;
            this.imgMin.TabStop = false;
            this.imgMin.Click += new EventHandler(this.imgMin_Click);
            this.imgIcon.Image = FentaNia.LanvaRio.Properties.Resources.Icon;
            this.imgIcon.Location = new Point(1, 0);
            this.imgIcon.Margin = new Padding(0);
            this.imgIcon.Name = "imgIcon";
            this.imgIcon.Size = new Size(0x17, 0x17);
            this.imgIcon.TabIndex = 0x37;
            this.imgIcon.TabStop = false;
            this.lblFormCaption.AutoSize = true;
            this.lblFormCaption.Font = new Font("Verdana", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblFormCaption.ForeColor = Color.White;
            this.lblFormCaption.Image = FentaNia.LanvaRio.Properties.Resources.TitleBar;
            this.lblFormCaption.Location = new Point(0x1c, 4);
            this.lblFormCaption.Name = "lblFormCaption";
            this.lblFormCaption.Size = new Size(0x34, 0x10);
            this.lblFormCaption.TabIndex = 0x40;
            this.lblFormCaption.Text = "label8";
            this.lblFormCaption.TextAlign = ContentAlignment.MiddleLeft;
            this.imgBottomLine.Location = new Point(10, 11);
            this.imgBottomLine.Margin = new Padding(0);
            this.imgBottomLine.Name = "imgBottomLine";
            this.imgBottomLine.Size = new Size(5, 5);
            this.imgBottomLine.TabIndex = 0x3f;
            this.imgBottomLine.TabStop = false;
            this.imgRightLine.Location = new Point(13, 1);
            this.imgRightLine.Margin = new Padding(0);
            this.imgRightLine.Name = "imgRightLine";
            this.imgRightLine.Size = new Size(5, 0x17);
            this.imgRightLine.TabIndex = 0x3e;
            this.imgRightLine.TabStop = false;
            this.imgBottomRightCorner.Location = new Point(0x18, 11);
            this.imgBottomRightCorner.Margin = new Padding(0);
            this.imgBottomRightCorner.Name = "imgBottomRightCorner";
            this.imgBottomRightCorner.Size = new Size(5, 5);
            this.imgBottomRightCorner.TabIndex = 0x3d;
            this.imgBottomRightCorner.TabStop = false;
            this.imgBottomLeftCorner.Location = new Point(1, 11);
            this.imgBottomLeftCorner.Margin = new Padding(0);
            this.imgBottomLeftCorner.Name = "imgBottomLeftCorner";
            this.imgBottomLeftCorner.Size = new Size(5, 5);
            this.imgBottomLeftCorner.TabIndex = 60;
            this.imgBottomLeftCorner.TabStop = false;
            this.imgLeftLine.Location = new Point(1, 1);
            this.imgLeftLine.Margin = new Padding(0);
            this.imgLeftLine.Name = "imgLeftLine";
            this.imgLeftLine.Size = new Size(5, 0x17);
            this.imgLeftLine.TabIndex = 0x3b;
            this.imgLeftLine.TabStop = false;
            this.imgClose.BackgroundImageLayout = ImageLayout.Center;
            this.imgClose.Location = new Point(0x5f, 0);
            this.imgClose.Margin = new Padding(0);
            this.imgClose.Name = "imgClose";
            this.imgClose.Size = new Size(0x17, 0x17);
            this.imgClose.TabIndex = 0x39;
            this.imgClose.TabStop = false;
            this.imgClose.Click += new EventHandler(this.imgClose_Click);
            this.imgTitle.BackgroundImageLayout = ImageLayout.Stretch;
            this.imgTitle.ErrorImage = (Image) resources.GetObject("imgTitle.ErrorImage");
            this.imgTitle.Location = new Point(0x18, 0);
            this.imgTitle.Margin = new Padding(0);
            this.imgTitle.Name = "imgTitle";
            this.imgTitle.Size = new Size(0x14f, 0x17);
            this.imgTitle.TabIndex = 0x38;
            this.imgTitle.TabStop = false;
            this.pnlMain.Controls.Add(this.rptView);
            this.pnlMain.Controls.Add(this.pnlDetail);
            this.pnlMain.Location = new Point(10, 0x22);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new Size(0x367, 570);
            this.pnlMain.TabIndex = 0x41;
            this.rptView.ActiveViewIndex = -1;
            this.rptView.BorderStyle = BorderStyle.FixedSingle;
            this.rptView.Cursor = Cursors.Default;
            this.rptView.Location = new Point(6, 0x31);
            this.rptView.Name = "rptView";
            this.rptView.Size = new Size(0x356, 500);
            this.rptView.TabIndex = 0x13;
            this.pnlDetail.Controls.Add(this.cmbItemName);
            this.pnlDetail.Controls.Add(this.lblItem);
            this.pnlDetail.Controls.Add(this.cmbBox);
            this.pnlDetail.Controls.Add(this.lblBox);
            this.pnlDetail.Controls.Add(this.cmbToBarcode);
            this.pnlDetail.Controls.Add(this.cmbFromBarcode);
            this.pnlDetail.Controls.Add(this.lblFromCaption);
            this.pnlDetail.Controls.Add(this.lblToCaption);
            this.pnlDetail.Controls.Add(this.btnPrint);
            this.pnlDetail.Location = new Point(6, 4);
            this.pnlDetail.Name = "pnlDetail";
            this.pnlDetail.Size = new Size(0x356, 0x27);
            this.pnlDetail.TabIndex = 0x12;
            this.cmbItemName.AutoCompleteCustomSource.AddRange(new string[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12" });
            this.cmbItemName.FormattingEnabled = true;
            this.cmbItemName.Location = new Point(580, 10);
            this.cmbItemName.Name = "cmbItemName";
            this.cmbItemName.Size = new Size(0x7f, 0x15);
            this.cmbItemName.TabIndex = 0x7c;
            this.lblItem.AutoSize = true;
            this.lblItem.Location = new Point(0x217, 13);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new Size(0x21, 13);
            this.lblItem.TabIndex = 0x7b;
            this.lblItem.Text = "Item :";
            this.cmbBox.FormattingEnabled = true;
            this.cmbBox.Location = new Point(0x2f, 10);
            this.cmbBox.Name = "cmbBox";
            this.cmbBox.Size = new Size(130, 0x15);
            this.cmbBox.TabIndex = 0x7a;
            this.cmbBox.Visible = false;
            this.cmbBox.Leave += new EventHandler(this.cmbBox_Leave);
            this.lblBox.AutoSize = true;
            this.lblBox.Location = new Point(7, 13);
            this.lblBox.Name = "lblBox";
            this.lblBox.Size = new Size(0x22, 13);
            this.lblBox.TabIndex = 0x79;
            this.lblBox.Tag = "";
            this.lblBox.Text = "Box  :";
            this.lblBox.TextAlign = ContentAlignment.TopRight;
            this.lblBox.Visible = false;
            this.cmbToBarcode.FormattingEnabled = true;
            this.cmbToBarcode.Location = new Point(0x18f, 10);
            this.cmbToBarcode.Name = "cmbToBarcode";
            this.cmbToBarcode.Size = new Size(130, 0x15);
            this.cmbToBarcode.TabIndex = 120;
            this.cmbFromBarcode.FormattingEnabled = true;
            this.cmbFromBarcode.Location = new Point(0xe4, 10);
            this.cmbFromBarcode.Name = "cmbFromBarcode";
            this.cmbFromBarcode.Size = new Size(130, 0x15);
            this.cmbFromBarcode.TabIndex = 0x77;
            this.lblFromCaption.AutoSize = true;
            this.lblFromCaption.Location = new Point(0xb7, 13);
            this.lblFromCaption.Name = "lblFromCaption";
            this.lblFromCaption.Size = new Size(0x27, 13);
            this.lblFromCaption.TabIndex = 0x75;
            this.lblFromCaption.Tag = "";
            this.lblFromCaption.Text = "From  :";
            this.lblFromCaption.TextAlign = ContentAlignment.TopRight;
            this.lblToCaption.AutoSize = true;
            this.lblToCaption.Location = new Point(0x16c, 13);
            this.lblToCaption.Name = "lblToCaption";
            this.lblToCaption.Size = new Size(0x1d, 13);
            this.lblToCaption.TabIndex = 0x76;
            this.lblToCaption.Tag = "";
            this.lblToCaption.Text = "To  :";
            this.lblToCaption.TextAlign = ContentAlignment.TopRight;
            this.btnPrint.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnPrint.Location = new Point(0x2c9, 8);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(0x5d, 0x17);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Tag = "";
            this.btnPrint.Text = "&Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x381, 0x254);
            base.Controls.Add(this.pnlMain);
            base.Controls.Add(this.imgMin);
            base.Controls.Add(this.imgIcon);
            base.Controls.Add(this.lblFormCaption);
            base.Controls.Add(this.imgBottomLine);
            base.Controls.Add(this.imgRightLine);
            base.Controls.Add(this.imgBottomRightCorner);
            base.Controls.Add(this.imgBottomLeftCorner);
            base.Controls.Add(this.imgLeftLine);
            base.Controls.Add(this.imgClose);
            base.Controls.Add(this.imgTitle);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "frmCRptBox";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "frmEAAccountsummaryCMgmt";
            base.Load += new EventHandler(this.frmEAAccountsummaryCMgmt_Load);
            base.KeyPreview = true;
            base.KeyDown += new KeyEventHandler(this.frmCRptBox_KeyDown);
            base.KeyPress += new KeyPressEventHandler(this.frmCRptBox_KeyPress);
            ((ISupportInitialize) this.imgMin).EndInit();
            ((ISupportInitialize) this.imgIcon).EndInit();
            ((ISupportInitialize) this.imgBottomLine).EndInit();
            ((ISupportInitialize) this.imgRightLine).EndInit();
            ((ISupportInitialize) this.imgBottomRightCorner).EndInit();
            ((ISupportInitialize) this.imgBottomLeftCorner).EndInit();
            ((ISupportInitialize) this.imgLeftLine).EndInit();
            ((ISupportInitialize) this.imgClose).EndInit();
            ((ISupportInitialize) this.imgTitle).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlDetail.ResumeLayout(false);
            this.pnlDetail.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void Print()
        {
            DataTable dataTable = new DataTable();
            // The query takes the combos' Text, not their SelectedValue. Typed text that matches
            // no list entry is sent as it is, and empty text is sent as an empty string.
            DataTable boxReport = new FentaNia.BLL.Box().GetBoxReport(GV.CompanyID, (this.cmbItemName.Text.Trim() == null) ? "" : this.cmbItemName.Text.Trim(), this.cmbFromBarcode.Text.Trim(), this.cmbToBarcode.Text.Trim());
            if (this.ShowOnlyReport)
            {
                this.ShowOnlyReport = false;
            }
            if (boxReport.Rows.Count > 0)
            {
                DSBox rptDataSet = new DSBox();
                // Merge copies the rows into the typed table the report is designed on, matching
                // columns by name. Passing false means the incoming rows overwrite any existing
                // row with the same key.
                rptDataSet.tblGetBoxReport.Merge(boxReport, false);
                CrptBox document = new CrptBox();
                this.rptView.ToolPanelView = ToolPanelViewType.None;
                // Crystal formula text is a formula expression, so the caption is wrapped in
                // single quotes to make it a string literal.
                document.DataDefinition.FormulaFields["Title"].Text = "'" + this.lblFormCaption.Text + "'";
                document.DataDefinition.FormulaFields["Header"].Text = "'" + GV.BillTitle + "'";
                document.SetDataSource(rptDataSet);
                // Assigning ReportSource replaces any earlier report in the viewer, so each Print
                // shows only the latest range.
                ReportDocument previousReport = this.rptView.ReportSource as ReportDocument;
                this.rptView.ReportSource = document;
                if (previousReport != null)
                {
                    previousReport.Close();
                    previousReport.Dispose();
                }
            }
            else
            {
                // With no rows the viewer keeps its previous report, if any, and only this message
                // appears.
                MessageBox.Show("No Record Found", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void RefreshPanel(object sender, EventArgs e)
        {
            this.pnlMain.Refresh();
        }

        private void SetLabelText()
        {
            // Language 0 loads Gujarati captions. Language 1 and any other value keep the English
            // text set in InitializeComponent.
            if (GV.LanguageID == 0)
            {
                this.lblBox.Text = GujaratiLabel._830;
                this.lblFromCaption.Text = GujaratiLabel._831;
                this.lblToCaption.Text = GujaratiLabel._833;
                this.lblItem.Text = GujaratiLabel._208;
            }
            else if (GV.LanguageID == 1)
            {
            }
       
        }

        /// <summary>
        /// Besides the From and To captions and the form title, this overload fills the string
        /// fields Date, Rs, No, Paid, Received, Narration, Total, GrandTotal and NoRecord for
        /// languages 0, 1 and 2. Any other value leaves every caption and field unchanged, so the
        /// string fields stay null.
        /// </summary>
        private void SetLabelText(byte LanguageID)
        {
            if (LanguageID == 0)
            {
                this.lblFromCaption.Text = GujaratiLabel._101;
                this.lblToCaption.Text = GujaratiLabel._102;
                this.Date = GujaratiLabel._46;
                this.Rs = GujaratiLabel._57;
                this.No = GujaratiLabel._45;
                this.Paid = GujaratiLabel._132;
                this.Received = GujaratiLabel._133;
                this.Narration = GujaratiLabel._130;
                this.Total = GujaratiLabel._122;
                this.GrandTotal = GujaratiLabel._135;
                this.NoRecord = GujaratiLabel._134;
                this.lblFormCaption.Text = GujaratiLabel._104;
            }
            else if (LanguageID == 1)
            {
                this.lblFromCaption.Text = EnglishLabel._101;
                this.lblToCaption.Text = EnglishLabel._102;
                this.Date = EnglishLabel._46;
                this.Rs = EnglishLabel._57;
                this.No = EnglishLabel._45;
                this.Paid = EnglishLabel._132;
                this.Received = EnglishLabel._133;
                this.Narration = EnglishLabel._130;
                this.Total = EnglishLabel._122;
                this.GrandTotal = EnglishLabel._135;
                this.NoRecord = EnglishLabel._134;
                this.lblFormCaption.Text = EnglishLabel._104;
            }
            else if (LanguageID == 2)
            {
                this.lblFromCaption.Text = HindiLabel._101;
                this.lblToCaption.Text = HindiLabel._102;
                this.Date = HindiLabel._46;
                this.Rs = HindiLabel._57;
                this.No = HindiLabel._45;
                this.Paid = HindiLabel._132;
                this.Received = HindiLabel._133;
                this.Narration = HindiLabel._130;
                this.Total = HindiLabel._122;
                this.GrandTotal = HindiLabel._135;
                this.NoRecord = HindiLabel._134;
                this.lblFormCaption.Text = HindiLabel._104;
            }
        }
    }
}
