/*
 * Shows a Crystal Reports barcode label for one design inside a borderless form. Callers set
 * DesignID, Barcode and OnTheFly before showing it. On load, OnTheFly hides the filter controls,
 * runs the design lookup and then builds the report at once. Building the report creates a new
 * crptDesignBarcode, writes Barcode into its Barcode formula field and gives it to the viewer.
 * KeyPreview lets the form's key handlers see keys first: Escape closes the form, Ctrl+P prints
 * and Ctrl+E exports.
 */
using FentaNia.BLL;
using FentaNia.Report.Reports;
using FentaNiaLib;
using FentaNiaLib.Utilities;
using CrystalDecisions.Windows.Forms;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace FentaNia.LanvaRio.Reports
{
	/// <summary>
	/// Turns the caller's barcode string into a Crystal Reports label shown in an embedded viewer,
	/// and stores the design lookup in the public dtSearch field rather than passing it to the
	/// report. Control runs from Load through btnSearch_Click and btnPrint_Click to PrintReport.
	/// Each of those handlers catches its own exceptions, shows them in a message box and resets
	/// the cursor. The form holds at most one live report object: PrintReport swaps in a new one
	/// and then disposes the old one, and Dispose releases whichever is current.
	/// </summary>
	public class frmRptDesignBarcode : Form
	{
		/// <summary>
		/// Replaced with the table GetDesignByID returns on each successful lookup; if the lookup
		/// throws, the earlier table stays.
		/// </summary>
		public DataTable dtSearch;

		/// <summary>
		/// Passed to GetDesignByID in btnSearch_Click and read nowhere else.
		/// </summary>
		public long DesignID;

		/// <summary>
		/// Read only in the Load handler, so it must be set before the form is shown.
		/// </summary>
		public bool OnTheFly;

		/// <summary>
		/// The label prints "0" unless a caller sets this first.
		/// </summary>
		public string Barcode = "0";

		private IContainer components;

		private PictureBox imgMin;

		private PictureBox imgIcon;

		private Label lblFormCaption;

		private PictureBox imgBottomLine;

		private PictureBox imgRightLine;

		private PictureBox imgBottomRightCorner;

		private PictureBox imgBottomLeftCorner;

		private PictureBox imgLeftLine;

		private PictureBox imgClose;

		private PictureBox imgTitle;

		private Button btnSearch;

		private Panel pnlMain;

		private DataGridViewImageColumn dataGridViewImageColumn1;

		private Panel pnlDetail;

		private Button btnPrint;

		private DateTimePicker dtpToDate;

		private DateTimePicker dtpFromDate;

		private Label lblFromDate;

		private Label lblToDate;

		private ComboBox cmbLotNo;

		private Label label1;

		private CrystalReportViewer rptView;

		private crptDesignBarcode crptDesignBarcode1;

		public frmRptDesignBarcode()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// The form has no border, so these picture-box handlers replace the system minimize and
		/// close buttons.
		/// </summary>
		private void imgMin_Click(object sender, EventArgs e)
		{
			base.WindowState = FormWindowState.Minimized;
		}

		private void imgClose_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		private void frmRptDesignBarcodeMgmt_Load(object sender, EventArgs e)
		{
			try
			{
				// Fills the primary screen's working-area height less 5 pixels; for example, a
				// 1040-pixel working area gives a 1035-pixel form.
				this.Height = Screen.PrimaryScreen.WorkingArea.Height - 5;
				// Pinning the form to the top keeps the 5-pixel shortfall at the bottom of the
				// working area.
				this.Top = 0;
				FormNavigation.ClearControls(this.pnlMain.Controls);
				FormBgSettings.SetBg(this, "Barcode Report", UserMgmt.GetUserRightsforPage(GV.UserRights, 55), GV.LanguageID);
				// With imgTitle at its designer position (top 0, height 23), this gives a panel
				// top of 33.
				this.pnlMain.Top = this.imgTitle.Bottom + 10;
				this.dtpToDate.Value = DateTime.Now.Date;
				this.dtpFromDate.Value = DateTime.Now.AddMonths(-1).Date;
				// From the designer height of 551, this gives 578.
				this.pnlMain.Height = this.pnlMain.Height + 27;
				// Takes the width from a new instance, so this form's current size is ignored; a
				// borderless new form is 867 wide, giving 847.
				using (frmRptDesignBarcode sizeForm = new frmRptDesignBarcode())
				{
					// The second instance is only constructed, never shown, so its Load handler
					// does not run and there is no recursion. The using block disposes it while
					// its report field is still null.
					this.pnlMain.Width = sizeForm.Width - 20;
				}
				this.rptView.Visible = false;
				if (this.OnTheFly)
				{
					this.dtpFromDate.Value = DateTime.Now.AddYears(-20).Date;
					// Shrinking the detail panel leaves room only for the print button, which is
					// moved to its top edge below.
					this.pnlDetail.Height = 40;
					// Moves the viewer from the designer top of 84 up to the detail panel's top of
					// 4, into the space the hidden filters used.
					this.rptView.Top = this.pnlDetail.Top;
					// The search runs before the print so dtSearch is filled first. A lookup error
					// shows its own message box, and loading still goes on to print.
					this.btnSearch_Click(null, null);
					this.btnPrint.Top = 1;
					this.btnSearch.Visible = false;
					this.cmbLotNo.Visible = false;
					this.lblFromDate.Visible = false;
					this.dtpFromDate.Visible = false;
					this.lblToDate.Visible = false;
					this.dtpToDate.Visible = false;
					// Runs last, once the controls are hidden, so the first layout the user sees
					// already holds the label.
					this.btnPrint_Click(null, null);
				}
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

		private void pnlMain_Paint(object sender, PaintEventArgs e)
		{
			FormBgSettings.SetMandatoryFields(this, e);
		}

		private void btnPrint_Click(object sender, EventArgs e)
		{
			try
			{
				// The finally block restores the arrow cursor even when PrintReport throws.
				base.Cursor = Cursors.WaitCursor;
				// btnSearch_Click hides the viewer again, so the report only appears after a
				// print.
				this.rptView.Visible = true;
				this.PrintReport();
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

		/// <summary>
		/// Builds a fresh report on each call instead of changing the current one, so repeated
		/// prints never reuse an old formula value.
		/// </summary>
		private void PrintReport()
		{
			crptDesignBarcode component_crptDesignBarcode1 = new crptDesignBarcode();
			// The single quotes make the formula a string literal; for example, 12345 becomes
			// '12345'.
			component_crptDesignBarcode1.DataDefinition.FormulaFields["Barcode"].Text = "'" + this.Barcode.Replace("'", "''") + "'";
			// The old report stays alive until the viewer has its new source, so the viewer never
			// points at a disposed report. A quote inside the barcode is doubled for the formula,
			// so ab'c becomes 'ab''c'.
			crptDesignBarcode previousReport = this.crptDesignBarcode1;
			this.rptView.ReportSource = component_crptDesignBarcode1;
			this.crptDesignBarcode1 = component_crptDesignBarcode1;
			if (previousReport != null)
			{
				previousReport.Dispose();
			}
		}

		private void frmRptDesignBarcode_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\u001B')
			{
				// Escape goes through the same path as the close image, so both close the form the
				// same way.
				this.imgClose_Click(sender, e);
			}
		}

		private void dtpFromDate_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Both date pickers share this handler, so Enter in either one builds the report.
			if (e.KeyChar == '\r')
			{
				this.btnPrint_Click(sender, e);
			}
		}

		private void btnSearch_Click(object sender, EventArgs e)
		{
			try
			{
				base.Cursor = Cursors.WaitCursor;
				this.rptView.Visible = false;
				// The viewer is hidden before the call, so even a failed lookup leaves it hidden
				// until the next print.
				this.dtSearch = new DesignMaster().GetDesignByID(this.DesignID);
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

		private void grdReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// A RowIndex of -1 is the header row, so double-clicking the header does nothing.
			if (e.RowIndex >= 0)
			{
				(new frmRptMfgProcessWise()
				{
					OnTheFly = true
				}).ShowDialog();
			}
		}

		private void frmRptDesignBarcode_KeyDown(object sender, KeyEventArgs e)
		{
			// Both shortcuts act on the viewer's current report source through its own dialogs.
			if (e.Control && e.KeyCode == Keys.P)
			{
				this.rptView.PrintReport();
			}
			if (e.Control && e.KeyCode == Keys.E)
			{
				this.rptView.ExportReport();
			}
		}

		/// <summary>
		/// Releases only the report the viewer last received, because PrintReport already disposed
		/// the earlier ones. Setting the field to null stops a second Dispose call from disposing
		/// that report twice.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			if (disposing && this.crptDesignBarcode1 != null)
			{
				this.crptDesignBarcode1.Dispose();
				this.crptDesignBarcode1 = null;
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Most filter controls start hidden here, and KeyPreview is set so the form's key handlers
		/// run before the focused control's.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager item = new ComponentResourceManager(typeof(frmRptDesignBarcode));
			this.btnSearch = new Button();
			this.pnlMain = new Panel();
			this.rptView = new CrystalReportViewer();
			this.pnlDetail = new Panel();
			this.label1 = new Label();
			this.cmbLotNo = new ComboBox();
			this.dtpToDate = new DateTimePicker();
			this.dtpFromDate = new DateTimePicker();
			this.lblFromDate = new Label();
			this.lblToDate = new Label();
			this.btnPrint = new Button();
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
			this.pnlMain.SuspendLayout();
			this.pnlDetail.SuspendLayout();
			((ISupportInitialize)this.imgMin).BeginInit();
			((ISupportInitialize)this.imgIcon).BeginInit();
			((ISupportInitialize)this.imgBottomLine).BeginInit();
			((ISupportInitialize)this.imgRightLine).BeginInit();
			((ISupportInitialize)this.imgBottomRightCorner).BeginInit();
			((ISupportInitialize)this.imgBottomLeftCorner).BeginInit();
			((ISupportInitialize)this.imgLeftLine).BeginInit();
			((ISupportInitialize)this.imgClose).BeginInit();
			((ISupportInitialize)this.imgTitle).BeginInit();
			base.SuspendLayout();
			this.btnSearch.Location = new Point(682, 9);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(107, 23);
			this.btnSearch.TabIndex = 3;
			this.btnSearch.Tag = "3";
			this.btnSearch.Text = "Search";
			this.btnSearch.UseVisualStyleBackColor = true;
			this.btnSearch.Visible = false;
			this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
			this.pnlMain.Controls.Add(this.rptView);
			this.pnlMain.Controls.Add(this.pnlDetail);
			this.pnlMain.Location = new Point(3, 27);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(828, 551);
			this.pnlMain.TabIndex = 0;
			this.pnlMain.Paint += new PaintEventHandler(this.pnlMain_Paint);
			this.rptView.ActiveViewIndex = -1;
			this.rptView.BorderStyle = BorderStyle.FixedSingle;
			this.rptView.Cursor = Cursors.Default;
			this.rptView.Location = new Point(10, 84);
			this.rptView.Name = "rptView";
			this.rptView.Size = new System.Drawing.Size(815, 451);
			this.rptView.TabIndex = 1;
			this.rptView.ToolPanelView = ToolPanelViewType.None;
			this.pnlDetail.Controls.Add(this.label1);
			this.pnlDetail.Controls.Add(this.cmbLotNo);
			this.pnlDetail.Controls.Add(this.dtpToDate);
			this.pnlDetail.Controls.Add(this.dtpFromDate);
			this.pnlDetail.Controls.Add(this.btnSearch);
			this.pnlDetail.Controls.Add(this.lblFromDate);
			this.pnlDetail.Controls.Add(this.lblToDate);
			this.pnlDetail.Controls.Add(this.btnPrint);
			this.pnlDetail.Location = new Point(10, 4);
			this.pnlDetail.Name = "pnlDetail";
			this.pnlDetail.Size = new System.Drawing.Size(804, 73);
			this.pnlDetail.TabIndex = 0;
			this.label1.AutoSize = true;
			this.label1.Location = new Point(21, 18);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(45, 13);
			this.label1.TabIndex = 124;
			this.label1.Tag = "";
			this.label1.Text = "Lot No :";
			this.label1.TextAlign = ContentAlignment.TopRight;
			this.label1.Visible = false;
			this.cmbLotNo.AutoCompleteMode = AutoCompleteMode.Suggest;
			this.cmbLotNo.AutoCompleteSource = AutoCompleteSource.ListItems;
			this.cmbLotNo.FormattingEnabled = true;
			this.cmbLotNo.Location = new Point(153, 14);
			this.cmbLotNo.Name = "cmbLotNo";
			this.cmbLotNo.Size = new System.Drawing.Size(111, 21);
			this.cmbLotNo.TabIndex = 123;
			this.cmbLotNo.Tag = "1";
			this.cmbLotNo.Visible = false;
			this.dtpToDate.Checked = false;
			this.dtpToDate.CustomFormat = "dd/MM/yyyy";
			this.dtpToDate.Format = DateTimePickerFormat.Custom;
			this.dtpToDate.Location = new Point(487, 43);
			this.dtpToDate.Name = "dtpToDate";
			this.dtpToDate.Size = new System.Drawing.Size(101, 20);
			this.dtpToDate.TabIndex = 1;
			this.dtpToDate.Visible = false;
			this.dtpToDate.KeyPress += new KeyPressEventHandler(this.dtpFromDate_KeyPress);
			this.dtpFromDate.Checked = false;
			this.dtpFromDate.CustomFormat = "dd/MM/yyyy";
			this.dtpFromDate.Format = DateTimePickerFormat.Custom;
			this.dtpFromDate.Location = new Point(153, 43);
			this.dtpFromDate.Name = "dtpFromDate";
			this.dtpFromDate.Size = new System.Drawing.Size(111, 20);
			this.dtpFromDate.TabIndex = 0;
			this.dtpFromDate.Visible = false;
			this.dtpFromDate.KeyPress += new KeyPressEventHandler(this.dtpFromDate_KeyPress);
			this.lblFromDate.AutoSize = true;
			this.lblFromDate.Location = new Point(21, 47);
			this.lblFromDate.Name = "lblFromDate";
			this.lblFromDate.Size = new System.Drawing.Size(62, 13);
			this.lblFromDate.TabIndex = 117;
			this.lblFromDate.Tag = "";
			this.lblFromDate.Text = "From Date :";
			this.lblFromDate.TextAlign = ContentAlignment.TopRight;
			this.lblFromDate.Visible = false;
			this.lblToDate.AutoSize = true;
			this.lblToDate.Location = new Point(361, 47);
			this.lblToDate.Name = "lblToDate";
			this.lblToDate.Size = new System.Drawing.Size(52, 13);
			this.lblToDate.TabIndex = 118;
			this.lblToDate.Tag = "";
			this.lblToDate.Text = "To Date :";
			this.lblToDate.TextAlign = ContentAlignment.TopRight;
			this.lblToDate.Visible = false;
			this.btnPrint.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnPrint.Location = new Point(682, 42);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(107, 23);
			this.btnPrint.TabIndex = 2;
			this.btnPrint.Tag = "";
			this.btnPrint.Text = "&Print";
			this.btnPrint.UseVisualStyleBackColor = true;
			this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
			this.dataGridViewImageColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			this.dataGridViewImageColumn1.FillWeight = 20f;
			this.dataGridViewImageColumn1.HeaderText = "";
			this.dataGridViewImageColumn1.Image = Properties.Resources.Edit;
			this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
			this.dataGridViewImageColumn1.Width = 74;
			this.imgMin.BackgroundImageLayout = ImageLayout.Center;
			this.imgMin.Location = new Point(74, 0);
			this.imgMin.Margin = new Padding(0);
			this.imgMin.Name = "imgMin";
			this.imgMin.Size = new System.Drawing.Size(23, 23);
			this.imgMin.TabIndex = 58;
			this.imgMin.TabStop = false;
			this.imgMin.Click += new EventHandler(this.imgMin_Click);
			this.imgIcon.Image = Properties.Resources.Icon;
			this.imgIcon.Location = new Point(1, 0);
			this.imgIcon.Margin = new Padding(0);
			this.imgIcon.Name = "imgIcon";
			this.imgIcon.Size = new System.Drawing.Size(23, 23);
			this.imgIcon.TabIndex = 55;
			this.imgIcon.TabStop = false;
			this.lblFormCaption.AutoSize = true;
			this.lblFormCaption.Font = new Font("Verdana", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblFormCaption.ForeColor = Color.White;
			this.lblFormCaption.Image = Properties.Resources.TitleBar;
			this.lblFormCaption.Location = new Point(28, 4);
			this.lblFormCaption.Name = "lblFormCaption";
			this.lblFormCaption.Size = new System.Drawing.Size(52, 16);
			this.lblFormCaption.TabIndex = 64;
			this.lblFormCaption.Text = "label8";
			this.lblFormCaption.TextAlign = ContentAlignment.MiddleLeft;
			this.imgBottomLine.Location = new Point(10, 11);
			this.imgBottomLine.Margin = new Padding(0);
			this.imgBottomLine.Name = "imgBottomLine";
			this.imgBottomLine.Size = new System.Drawing.Size(5, 5);
			this.imgBottomLine.TabIndex = 63;
			this.imgBottomLine.TabStop = false;
			this.imgRightLine.Location = new Point(13, 1);
			this.imgRightLine.Margin = new Padding(0);
			this.imgRightLine.Name = "imgRightLine";
			this.imgRightLine.Size = new System.Drawing.Size(5, 23);
			this.imgRightLine.TabIndex = 62;
			this.imgRightLine.TabStop = false;
			this.imgBottomRightCorner.Location = new Point(24, 11);
			this.imgBottomRightCorner.Margin = new Padding(0);
			this.imgBottomRightCorner.Name = "imgBottomRightCorner";
			this.imgBottomRightCorner.Size = new System.Drawing.Size(5, 5);
			this.imgBottomRightCorner.TabIndex = 61;
			this.imgBottomRightCorner.TabStop = false;
			this.imgBottomLeftCorner.Location = new Point(1, 11);
			this.imgBottomLeftCorner.Margin = new Padding(0);
			this.imgBottomLeftCorner.Name = "imgBottomLeftCorner";
			this.imgBottomLeftCorner.Size = new System.Drawing.Size(5, 5);
			this.imgBottomLeftCorner.TabIndex = 60;
			this.imgBottomLeftCorner.TabStop = false;
			this.imgLeftLine.Location = new Point(1, 1);
			this.imgLeftLine.Margin = new Padding(0);
			this.imgLeftLine.Name = "imgLeftLine";
			this.imgLeftLine.Size = new System.Drawing.Size(5, 23);
			this.imgLeftLine.TabIndex = 59;
			this.imgLeftLine.TabStop = false;
			this.imgClose.BackgroundImageLayout = ImageLayout.Center;
			this.imgClose.Location = new Point(95, 0);
			this.imgClose.Margin = new Padding(0);
			this.imgClose.Name = "imgClose";
			this.imgClose.Size = new System.Drawing.Size(23, 23);
			this.imgClose.TabIndex = 57;
			this.imgClose.TabStop = false;
			this.imgClose.Click += new EventHandler(this.imgClose_Click);
			this.imgTitle.BackgroundImageLayout = ImageLayout.Stretch;
			this.imgTitle.ErrorImage = (Image)item.GetObject("imgTitle.ErrorImage");
			this.imgTitle.Location = new Point(24, 0);
			this.imgTitle.Margin = new Padding(0);
			this.imgTitle.Name = "imgTitle";
			this.imgTitle.Size = new System.Drawing.Size(335, 23);
			this.imgTitle.TabIndex = 56;
			this.imgTitle.TabStop = false;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(867, 613);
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
			base.KeyPreview = true;
			base.Name = "frmRptDesignBarcode";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Tag = "";
			this.Text = item.GetString("$this.Text");
			base.Load += new EventHandler(this.frmRptDesignBarcodeMgmt_Load);
			base.KeyDown += new KeyEventHandler(this.frmRptDesignBarcode_KeyDown);
			base.KeyPress += new KeyPressEventHandler(this.frmRptDesignBarcode_KeyPress);
			this.pnlMain.ResumeLayout(false);
			this.pnlDetail.ResumeLayout(false);
			this.pnlDetail.PerformLayout();
			((ISupportInitialize)this.imgMin).EndInit();
			((ISupportInitialize)this.imgIcon).EndInit();
			((ISupportInitialize)this.imgBottomLine).EndInit();
			((ISupportInitialize)this.imgRightLine).EndInit();
			((ISupportInitialize)this.imgBottomRightCorner).EndInit();
			((ISupportInitialize)this.imgBottomLeftCorner).EndInit();
			((ISupportInitialize)this.imgLeftLine).EndInit();
			((ISupportInitialize)this.imgClose).EndInit();
			((ISupportInitialize)this.imgTitle).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
