/*
 * Windows Forms screen that loads the current company's Chopda Poojan rows through BLL.Company,
 * copies them into a typed DSPoojan dataset and binds a rptPoojan Crystal report to the viewer.
 * btnPrint_Click is the one loading path: the Load handler calls it directly when ShowOnlyReport
 * is set, and the Print button calls it otherwise. When no row comes back, it warns and closes the
 * form. Ctrl+P and Ctrl+E hand printing and exporting to the viewer, and KeyPreview lets the form
 * see those keys first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FentaNia.Report.Reports;

namespace FentaNia.LanvaRio.Reports
{
    /// <summary>
    /// The form has no border, so the picture boxes along the top act as its title bar. imgMin and
    /// imgClose are wired to minimise and close it.
    /// </summary>
    public class frmRptPoojan : Form
    {
        /// <summary>
        /// Holds the report the form currently owns. It starts as an empty ReportDocument, so the
        /// Close and Dispose calls in btnPrint_Click and Dispose always have an object to act on,
        /// even before the first load.
        /// </summary>
        private CrystalDecisions.CrystalReports.Engine.ReportDocument report = new CrystalDecisions.CrystalReports.Engine.ReportDocument();



        /// <summary>
        /// Custom numeric format used by JamaUdarFine; "0" prints whole numbers, so a fine of 12.6
        /// shows as "13".
        /// </summary>
        private string WtDecimal = "0";




        public string Header1;
        public string Header2;
        public string Details;
        public byte CastingType;
        /// <summary>
        /// Read only in the Load handler, so a caller must set it before the form is shown.
        /// Changing it later has no effect on layout or loading.
        /// </summary>
        public bool ShowOnlyReport;
        public bool OnTheFlyFromBill;
        public bool IsShowToolbar = false;
        public bool IsPrintClosingBalance = false;
        public frmRptPoojan()
        {
            InitializeComponent();
        }

        private void frmRptPoojan_Load(object sender, EventArgs e)
        {

            // Hands the screen caption and the current user's rights for the Chopda Poojan page to
            // the shared background setup, before any data is loaded.
            FentaNiaLib.Utilities.FormBgSettings.SetBg(this, "Chopda Poojan",
                      BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, (int)GV.Pages.ChopdaPoojan.ChopdaPoojan));

            // Hides the criteria panel and gives its height to the viewer: with the designer
            // sizes, top 87 becomes 26 and height 607 becomes 666.
            if (ShowOnlyReport == true)
            {
                pnlPrint.Visible = false;
                rptView.Top = pnlPrint.Top;
                rptView.Height = rptView.Height + pnlPrint.Height;
                // Loads at once; sender and args are unused, so nulls are fine. If no row exists,
                // the form closes from inside Load.
                btnPrint_Click(null, null);
            }
            else
            {
                // With the panel visible, nothing is loaded yet. The viewer has no report until
                // the Print button runs btnPrint_Click.
                pnlPrint.Visible = true;
            }
            // None hides the viewer's side group-tree panel.
            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
        }


        #region Functions



        private void FillComboBoxes()
        {

        }

        #endregion
        Report.Reports.rptPayReceipt rptPayReceipt1;
        Report.Reports.rptPayReceipt rptPayReceipt2;
        Report.Reports.rptPayReceipt rptPayReceipt3;
        Report.Reports.rptPayReceipt rptPayReceipt4;
        Report.Reports.rptPayReceipt rptPayReceipt5;

        #region TitlebarEvents
        /// <summary>
        /// Also reached from the Escape handling in frmRptPoojan_KeyPress.
        /// </summary>
        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }
        #endregion

        #region Print & Back

        /// <summary>
        /// Every call queries again and builds a fresh rptPoojan, so repeated clicks reload instead
        /// of reusing the last report. Sender and e are never read, which is why Load and the key
        /// handler can pass null.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Only GV.CompanyID is passed to the query.
                DataTable dtb = new BLL.Company().GetPoojanByCompID(GV.CompanyID);
                // An empty result warns and closes, and return skips binding an empty report.
                if (dtb.Rows.Count < 1)
                {
                    // The warning is shown before Close. When this runs from Load, the form closes
                    // during its own Load event.
                    MessageBox.Show("No Record Matches", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Close();
                    return;
                }

                DSPoojan ds = new DSPoojan();
                // preserveChanges false copies the rows in as given, with columns matched by name
                // to tbl_GetPoojanByCompID.
                ds.tbl_GetPoojanByCompID.Merge(dtb, false);

                rptPoojan rNobar = new rptPoojan();
                rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                // The data source is set before the report is handed to the viewer, so the viewer
                // renders with data.
                rNobar.SetDataSource(ds);
                rptView.ReportSource = rNobar;
                // The previous report is closed and disposed only after the viewer has been
                // switched to the new one, so the viewer is never left holding a disposed
                // document. On the first call this releases the empty initial document. If an
                // exception is thrown earlier, report keeps the old one.
                report.Close();
                report.Dispose();
                report = rNobar;
            }
            catch (Exception ex)
            {
                // A failure in the query or report is shown as a message, and the form stays open.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                // Runs on every path, including the early close, so the cursor is always reset.
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// A zero or positive value gets GV.CrTerm, and a negative one is flipped and gets
        /// GV.DbTerm: -250.4 gives "250" plus DbTerm.
        /// </summary>
        private string JamaUdarAmount(decimal Cash)
        {
            if (Cash >= 0)
            {
                return Cash.ToString("0") + " " + GV.CrTerm;
            }
            else
            {
                // Negating before formatting keeps the minus sign out of the text, because the
                // side is carried by DbTerm. For example, -7.8 gives "8" plus DbTerm.
                return (Cash * -1).ToString("0") + " " + GV.DbTerm;
            }
        }
        /// <summary>
        /// Follows the same sign rule as JamaUdarAmount, but the number format comes from
        /// WtDecimal, so changing that field changes fines only. With WtDecimal set to "0.000",
        /// -1.2 would give "1.200" plus DbTerm.
        /// </summary>
        private string JamaUdarFine(decimal Fine)
        {
            if (Fine >= 0)
            {
                return Fine.ToString(WtDecimal) + " " + GV.CrTerm;
            }
            else
            {
                return (Fine * -1).ToString(WtDecimal) + " " + GV.DbTerm;
            }
        }

        #endregion

        #region ComboBoxKeyEvents
        /// <summary>
        /// Shared by cmbName and cmbRecNo. Sender is cast to ComboBox, so this handler may only be
        /// attached to combo boxes; here a bad cast would be caught and shown by the catch below.
        /// </summary>
        private void cmbAuto_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Auto-completion runs only on non-blank text, and errors are shown rather than
                // escaping the key event.
                if (((ComboBox)sender).Text.Trim() != "")
                {
                    FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo(((ComboBox)sender), e);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Unlike cmbAuto_KeyUp, the test here doesn't trim, so text made only of spaces is still
        /// checked against the list. There is no try block, so an exception from the cast or the
        /// check escapes the Leave event.
        /// </summary>
        private void cmbAuto_Leave(object sender, EventArgs e)
        {
            // Empty text may be left as it is; any other text that the list can't match keeps
            // focus on the combo until a list value is chosen.
            if (((ComboBox)sender).Text != "")
            {
                if (FentaNiaLib.Utilities.ComboUtils.CanAutoCompleteCombo(((ComboBox)sender)) == false)
                {
                    MessageBox.Show("Please Select from List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ((ComboBox)sender).Focus();
                }
            }
        }
        #endregion

        #region Key Event

        private void frmRptPoojan_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape, which closes the form through the title-bar close handler.
            if (e.KeyChar == (char)27)
            {
                // The key args are passed on as plain EventArgs, which imgClose_Click ignores.
                imgClose_Click(sender, e);
            }
        }

        /// <summary>
        /// Alt+P runs the same load as the Print button. Enter is tested only when that first check
        /// doesn't match.
        /// </summary>
        private void frmRptPoojan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Alt == true && e.KeyCode == Keys.P)
            {
                btnPrint_Click(null, null);
            }
            else if (e.KeyCode == Keys.Enter)
            {
                // Moves focus forward through tab stops, entering nested controls and wrapping
                // past the last one.
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }
        #endregion

        /// <summary>
        /// Attached to the form's KeyDown. With KeyPreview on, it fires even while the viewer has
        /// focus. Both checks run independently on the report already in the viewer.
        /// </summary>
        private void frmRptPoojan_KeyDown_1(object sender, KeyEventArgs e)
        {
            // e.Control is true whenever Ctrl is held, so Ctrl+Shift+P also prints and
            // Ctrl+Shift+E also exports.
            if (e.Control == true && e.KeyCode == Keys.P)
            {
                rptView.PrintReport();
            }
            if (e.Control == true && e.KeyCode == Keys.E)
            {
                rptView.ExportReport();
            }

        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Owns the two binding sources created with it and is disposed in Dispose. The visible
        /// controls are released through the form's own Controls collection.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource dtECRBindingSource;
        private System.Windows.Forms.PictureBox imgMin;
        private System.Windows.Forms.PictureBox imgIcon;
        private System.Windows.Forms.Label lblFormCaption;
        private System.Windows.Forms.PictureBox imgBottomLine;
        private System.Windows.Forms.PictureBox imgRightLine;
        private System.Windows.Forms.PictureBox imgBottomRightCorner;
        private System.Windows.Forms.PictureBox imgBottomLeftCorner;
        private System.Windows.Forms.PictureBox imgLeftLine;
        private System.Windows.Forms.PictureBox imgClose;
        private System.Windows.Forms.PictureBox imgTitle;
        /// <summary>
        /// The designer places this panel at top 26 with height 59, just under the 23-pixel title
        /// row. Load reuses these numbers when it hides the panel.
        /// </summary>
        private System.Windows.Forms.Panel pnlPrint;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label lblFromBarcodeNo;
        private System.Windows.Forms.ComboBox cmbName;
        private System.Windows.Forms.Label cmbMarkSearch;
        private System.Windows.Forms.ComboBox cmbRecNo;
        private System.Windows.Forms.BindingSource tableBindingSource;
        private System.Windows.Forms.Label lblType;
        /// <summary>
        /// The designer leaves the viewer at top 87, two pixels below pnlPrint's bottom edge at 85,
        /// and 607 high inside a 695-high client area. Load moves and stretches it when the panel
        /// is hidden.
        /// </summary>
        private CrystalDecisions.Windows.Forms.CrystalReportViewer rptView;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpToDateSearch;
        private System.Windows.Forms.DateTimePicker dtpFromDateSearch;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The report isn't part of components, so it is released here separately. It is
            // touched only when disposing is true, because managed objects must not be used from
            // the finalizer path.
            if (disposing)
            {
                report.Close();
                report.Dispose();
            }
            // Base disposal runs last, after the form's own resources are released.
            base.Dispose(disposing);
        }

        /// <summary>
        /// btnSearch, captioned "Print", and btnPrint_Click share one path. Both combos share the
        /// auto-complete handlers, and only frmRptPoojan_KeyDown_1 is attached to the form's
        /// KeyDown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRptPoojan));
            this.tableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pnlPrint = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpToDateSearch = new System.Windows.Forms.DateTimePicker();
            this.dtpFromDateSearch = new System.Windows.Forms.DateTimePicker();
            this.lblType = new System.Windows.Forms.Label();
            this.cmbMarkSearch = new System.Windows.Forms.Label();
            this.cmbRecNo = new System.Windows.Forms.ComboBox();
            this.lblFromBarcodeNo = new System.Windows.Forms.Label();
            this.cmbName = new System.Windows.Forms.ComboBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.imgMin = new System.Windows.Forms.PictureBox();
            this.imgIcon = new System.Windows.Forms.PictureBox();
            this.lblFormCaption = new System.Windows.Forms.Label();
            this.imgBottomLine = new System.Windows.Forms.PictureBox();
            this.imgRightLine = new System.Windows.Forms.PictureBox();
            this.imgBottomRightCorner = new System.Windows.Forms.PictureBox();
            this.imgBottomLeftCorner = new System.Windows.Forms.PictureBox();
            this.imgLeftLine = new System.Windows.Forms.PictureBox();
            this.imgClose = new System.Windows.Forms.PictureBox();
            this.imgTitle = new System.Windows.Forms.PictureBox();
            this.dtECRBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rptView = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            ((System.ComponentModel.ISupportInitialize)(this.tableBindingSource)).BeginInit();
            this.pnlPrint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtECRBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // tableBindingSource
            // 
            this.tableBindingSource.DataMember = "table";
            // 
            // pnlPrint
            // 
            this.pnlPrint.Controls.Add(this.label1);
            this.pnlPrint.Controls.Add(this.dtpToDateSearch);
            this.pnlPrint.Controls.Add(this.dtpFromDateSearch);
            this.pnlPrint.Controls.Add(this.lblType);
            this.pnlPrint.Controls.Add(this.cmbMarkSearch);
            this.pnlPrint.Controls.Add(this.cmbRecNo);
            this.pnlPrint.Controls.Add(this.lblFromBarcodeNo);
            this.pnlPrint.Controls.Add(this.cmbName);
            this.pnlPrint.Controls.Add(this.btnSearch);
            this.pnlPrint.Location = new System.Drawing.Point(1, 26);
            this.pnlPrint.Name = "pnlPrint";
            this.pnlPrint.Size = new System.Drawing.Size(901, 59);
            this.pnlPrint.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(317, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 306;
            this.label1.Text = "To Date :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dtpToDateSearch
            // 
            this.dtpToDateSearch.CustomFormat = "dd/MM/yyyy";
            this.dtpToDateSearch.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDateSearch.Location = new System.Drawing.Point(404, 32);
            this.dtpToDateSearch.Name = "dtpToDateSearch";
            this.dtpToDateSearch.Size = new System.Drawing.Size(149, 20);
            this.dtpToDateSearch.TabIndex = 305;
            // 
            // dtpFromDateSearch
            // 
            this.dtpFromDateSearch.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDateSearch.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDateSearch.Location = new System.Drawing.Point(130, 31);
            this.dtpFromDateSearch.Name = "dtpFromDateSearch";
            this.dtpFromDateSearch.Size = new System.Drawing.Size(156, 20);
            this.dtpFromDateSearch.TabIndex = 304;
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(5, 35);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(59, 13);
            this.lblType.TabIndex = 303;
            this.lblType.Text = "From Date:";
            this.lblType.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbMarkSearch
            // 
            this.cmbMarkSearch.AutoSize = true;
            this.cmbMarkSearch.Location = new System.Drawing.Point(585, 39);
            this.cmbMarkSearch.Name = "cmbMarkSearch";
            this.cmbMarkSearch.Size = new System.Drawing.Size(44, 13);
            this.cmbMarkSearch.TabIndex = 301;
            this.cmbMarkSearch.Text = "Rec No";
            this.cmbMarkSearch.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.cmbMarkSearch.Visible = false;
            // 
            // cmbRecNo
            // 
            this.cmbRecNo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbRecNo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbRecNo.FormattingEnabled = true;
            this.cmbRecNo.Location = new System.Drawing.Point(672, 35);
            this.cmbRecNo.Name = "cmbRecNo";
            this.cmbRecNo.Size = new System.Drawing.Size(148, 21);
            this.cmbRecNo.TabIndex = 3;
            this.cmbRecNo.Visible = false;
            this.cmbRecNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbAuto_KeyUp);
            this.cmbRecNo.Leave += new System.EventHandler(this.cmbAuto_Leave);
            // 
            // lblFromBarcodeNo
            // 
            this.lblFromBarcodeNo.AutoSize = true;
            this.lblFromBarcodeNo.Location = new System.Drawing.Point(5, 8);
            this.lblFromBarcodeNo.Name = "lblFromBarcodeNo";
            this.lblFromBarcodeNo.Size = new System.Drawing.Size(35, 13);
            this.lblFromBarcodeNo.TabIndex = 297;
            this.lblFromBarcodeNo.Text = "Name";
            this.lblFromBarcodeNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbName
            // 
            this.cmbName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbName.FormattingEnabled = true;
            this.cmbName.Location = new System.Drawing.Point(130, 4);
            this.cmbName.Name = "cmbName";
            this.cmbName.Size = new System.Drawing.Size(156, 21);
            this.cmbName.TabIndex = 2;
            this.cmbName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbAuto_KeyUp);
            this.cmbName.Leave += new System.EventHandler(this.cmbAuto_Leave);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(794, 4);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 6;
            this.btnSearch.Text = "Print";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // imgMin
            // 
            this.imgMin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgMin.Location = new System.Drawing.Point(73, 1);
            this.imgMin.Margin = new System.Windows.Forms.Padding(0);
            this.imgMin.Name = "imgMin";
            this.imgMin.Size = new System.Drawing.Size(23, 23);
            this.imgMin.TabIndex = 68;
            this.imgMin.TabStop = false;
            this.imgMin.Click += new System.EventHandler(this.imgMin_Click);
            // 
            // imgIcon
            // 
            this.imgIcon.Image = global::FentaNia.LanvaRio.Properties.Resources.Icon;
            this.imgIcon.Location = new System.Drawing.Point(0, 1);
            this.imgIcon.Margin = new System.Windows.Forms.Padding(0);
            this.imgIcon.Name = "imgIcon";
            this.imgIcon.Size = new System.Drawing.Size(23, 23);
            this.imgIcon.TabIndex = 65;
            this.imgIcon.TabStop = false;
            // 
            // lblFormCaption
            // 
            this.lblFormCaption.AutoSize = true;
            this.lblFormCaption.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFormCaption.ForeColor = System.Drawing.Color.White;
            this.lblFormCaption.Image = global::FentaNia.LanvaRio.Properties.Resources.TitleBar;
            this.lblFormCaption.Location = new System.Drawing.Point(27, 5);
            this.lblFormCaption.Name = "lblFormCaption";
            this.lblFormCaption.Size = new System.Drawing.Size(52, 16);
            this.lblFormCaption.TabIndex = 0;
            this.lblFormCaption.Text = "label8";
            this.lblFormCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // imgBottomLine
            // 
            this.imgBottomLine.Location = new System.Drawing.Point(9, 12);
            this.imgBottomLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomLine.Name = "imgBottomLine";
            this.imgBottomLine.Size = new System.Drawing.Size(5, 5);
            this.imgBottomLine.TabIndex = 73;
            this.imgBottomLine.TabStop = false;
            // 
            // imgRightLine
            // 
            this.imgRightLine.Location = new System.Drawing.Point(12, 2);
            this.imgRightLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgRightLine.Name = "imgRightLine";
            this.imgRightLine.Size = new System.Drawing.Size(5, 23);
            this.imgRightLine.TabIndex = 72;
            this.imgRightLine.TabStop = false;
            // 
            // imgBottomRightCorner
            // 
            this.imgBottomRightCorner.Location = new System.Drawing.Point(23, 12);
            this.imgBottomRightCorner.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomRightCorner.Name = "imgBottomRightCorner";
            this.imgBottomRightCorner.Size = new System.Drawing.Size(5, 5);
            this.imgBottomRightCorner.TabIndex = 71;
            this.imgBottomRightCorner.TabStop = false;
            // 
            // imgBottomLeftCorner
            // 
            this.imgBottomLeftCorner.Location = new System.Drawing.Point(0, 12);
            this.imgBottomLeftCorner.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomLeftCorner.Name = "imgBottomLeftCorner";
            this.imgBottomLeftCorner.Size = new System.Drawing.Size(5, 5);
            this.imgBottomLeftCorner.TabIndex = 70;
            this.imgBottomLeftCorner.TabStop = false;
            // 
            // imgLeftLine
            // 
            this.imgLeftLine.Location = new System.Drawing.Point(0, 2);
            this.imgLeftLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgLeftLine.Name = "imgLeftLine";
            this.imgLeftLine.Size = new System.Drawing.Size(5, 23);
            this.imgLeftLine.TabIndex = 69;
            this.imgLeftLine.TabStop = false;
            // 
            // imgClose
            // 
            this.imgClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgClose.Location = new System.Drawing.Point(94, 1);
            this.imgClose.Margin = new System.Windows.Forms.Padding(0);
            this.imgClose.Name = "imgClose";
            this.imgClose.Size = new System.Drawing.Size(23, 23);
            this.imgClose.TabIndex = 67;
            this.imgClose.TabStop = false;
            this.imgClose.Click += new System.EventHandler(this.imgClose_Click);
            // 
            // imgTitle
            // 
            this.imgTitle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.imgTitle.ErrorImage = ((System.Drawing.Image)(resources.GetObject("imgTitle.ErrorImage")));
            this.imgTitle.Location = new System.Drawing.Point(23, 1);
            this.imgTitle.Margin = new System.Windows.Forms.Padding(0);
            this.imgTitle.Name = "imgTitle";
            this.imgTitle.Size = new System.Drawing.Size(335, 23);
            this.imgTitle.TabIndex = 66;
            this.imgTitle.TabStop = false;
            // 
            // dtECRBindingSource
            // 
            this.dtECRBindingSource.DataMember = "dsECR";
            // 
            // rptView
            // 
            this.rptView.ActiveViewIndex = -1;
            this.rptView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rptView.Cursor = System.Windows.Forms.Cursors.Default;
            this.rptView.DisplayStatusBar = false;
            this.rptView.Location = new System.Drawing.Point(0, 87);
            this.rptView.Name = "rptView";
            this.rptView.Size = new System.Drawing.Size(904, 607);
            this.rptView.TabIndex = 74;
            this.rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            // 
            // frmRptPoojan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(904, 695);
            this.Controls.Add(this.rptView);
            this.Controls.Add(this.pnlPrint);
            this.Controls.Add(this.imgMin);
            this.Controls.Add(this.imgIcon);
            this.Controls.Add(this.lblFormCaption);
            this.Controls.Add(this.imgBottomLine);
            this.Controls.Add(this.imgRightLine);
            this.Controls.Add(this.imgBottomRightCorner);
            this.Controls.Add(this.imgBottomLeftCorner);
            this.Controls.Add(this.imgLeftLine);
            this.Controls.Add(this.imgClose);
            this.Controls.Add(this.imgTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmRptPoojan";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmRptECR";
            this.Load += new System.EventHandler(this.frmRptPoojan_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRptPoojan_KeyDown_1);
            ((System.ComponentModel.ISupportInitialize)(this.tableBindingSource)).EndInit();
            this.pnlPrint.ResumeLayout(false);
            this.pnlPrint.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtECRBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
