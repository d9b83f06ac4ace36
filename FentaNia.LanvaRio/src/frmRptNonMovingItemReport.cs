/*
 * Shows a non-moving item report in a Crystal Reports viewer that fills the whole form. The caller
 * sets the public fields before showing the form, because Load goes straight to the print path.
 * Load checks the user's right, sizes the form to the screen, applies the background, picks the
 * weight decimal format and then calls btnPrint_Click, which runs PrintReport. PrintReport gets
 * the rows from the business layer, fills the report's formula fields and binds the rows to the
 * viewer. From the keyboard, Escape closes the form, Enter reruns the report, Ctrl+P prints and
 * Ctrl+E exports.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Data;
using FentaNia.Report;
using FentaNia.Report.Reports;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using FentaNia.BLL;
using FentaNiaLib.Utilities;

namespace FentaNia.LanvaRio
{
    public class frmRptNonMovingItemReport : Form
    {
        private System.ComponentModel.IContainer components;
        #region "Variable Declaration "
        /// <summary>
        /// Replaced on every PrintReport call and bound as the report's data source.
        /// </summary>
        public DataTable dtSearch;
        /// <summary>
        /// Only ToDate is passed to the query, as its reference date; FromDate appears only in the
        /// report header formula.
        /// </summary>
        public DateTime FromDate, ToDate;
        public long ItemID;
        /// <summary>
        /// PDays is passed to GetNonMovingItemReport as its day count.
        /// </summary>
        public int PDays, BDays, ReportType;
        public int CatID;
        public Boolean ShowOnlyReport;
        public int PriseListID;
        /// <summary>
        /// The number format sent to the report's WtDecimal formula: "0" by default, or "0.000"
        /// when GV.IsMg is set, so a weight of 12.5 shows as 13 or 12.500.
        /// </summary>
        string WtDecimal = "0";
        #endregion
        #region "Form Level Events"
        public frmRptNonMovingItemReport()
        {
            //This call is required by the designer.
            InitializeComponent();
            FormClosed += delegate { GM.ShowReport(rptView, null); };
        }

        private void imgMin_Click(Object sender, System.EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }
        private void imgClose_Click(Object sender, System.EventArgs e)
        {
            this.Close();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if ((components != null))
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        private void frmRptNonMovingItemReportMgmt_Load(System.Object sender, System.EventArgs e)
        {
            try
            {
                // Takes the single character at zero-based index 159 of the user's rights string;
                // if element 3 of the flags built from it is false, the form closes before any
                // layout or query work.
                if (!UserRightsMgmt.UserRights(FentaNia.LanvaRio.GV.UserRights.Substring(159, 1))[3]) { Close(); return; }
                // Only the height and the panel follow the screen's working area, 5 pixels
                // smaller; the form's width stays at its designed size.
                this.Height = Screen.PrimaryScreen.WorkingArea.Height - 5;
                pnlMain.Width = Screen.PrimaryScreen.WorkingArea.Width - 5;
                pnlMain.Height = Screen.PrimaryScreen.WorkingArea.Height - 5;
                this.Top = 0;
                SetLabelText();
                FormNavigation.ClearControls(this.pnlMain.Controls);
                FormBgSettings.SetBg(this, "Non-Moving Item Detail", UserMgmt.GetUserRightsforPage(GV.UserRights, 160), GV.LanguageID);
                FillCombo();
                // Must run before btnPrint_Click, because PrintReport reads WtDecimal when it
                // fills the formula fields.
                SetWtDecimals();
                // Called with null arguments, so the report is built as soon as the form loads,
                // with no user action.
                btnPrint_Click(null, null);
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
        private void SetWtDecimals()
        {
            if (GV.IsMg)
            {
                WtDecimal = "0.000";
            }
        }
        private void FillCombo()
        {
        }
        private void ComboSearch_KeyUp(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Autocomplete runs only once the combo has text.
            if (((ComboBox)sender).Text != "") ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }
        private void ComboSearch_KeyLeave(System.Object sender, System.EventArgs e)
        {
            // Leaving a combo with text that isn't in its list shows a message and puts the focus
            // back on it; an empty combo passes.
            if (((ComboBox)sender).Text != "")
            {
                if (!ComboUtils.CanAutoCompleteCombo((ComboBox)sender))
                {
                    MessageBox.Show("Please Select From List", GV.MsgTitle, MessageBoxButtons.OK);
                    ((ComboBox)sender).Focus();
                }
            }
        }
        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            //Common painting and redraw for whole form
            FormBgSettings.SetMandatoryFields(this, e);
        }
        #endregion
        #region "Search Button Code"
        private void btnPrint_Click(object sender, System.EventArgs e)
        {
            // Errors from the query or the report load are shown as a message, and the finally
            // block restores the cursor even after PrintReport's early "No Record Found" return.
            try
            {
                this.Cursor = Cursors.WaitCursor;
                rptView.Visible = true;
                PrintReport();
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
        #endregion
        private void SetLabelText()
        {
            if (FentaNia.LanvaRio.GV.LanguageID == 0)
            {
                return;
            }
            if (FentaNia.LanvaRio.GV.LanguageID == 1)
            {
                return;
            }
            if (FentaNia.LanvaRio.GV.LanguageID == 2)
            {
                return;
            }
            if (FentaNia.LanvaRio.GV.LanguageID == 3)
            {
                return;
            }
        }

        #region "Other Functions "
        private void PrintReport()
        {
            this.Cursor = Cursors.WaitCursor;
            FentaNia.BLL.Customer objLastBill = new FentaNia.BLL.Customer();
            // Sends the company and parent company IDs from GV together with ToDate, PDays, CatID
            // and PriseListID.
            dtSearch = objLastBill.GetNonMovingItemReport(FentaNia.LanvaRio.GV.CompanyID, Convert.ToDateTime(ToDate), PDays, CatID, FentaNia.LanvaRio.GV.ParentCompID, PriseListID);
            // With no rows, the method returns before any report is created, so the viewer keeps
            // whatever source it had before.
            if (dtSearch.Rows.Count <= 0)
            {
                MessageBox.Show("No Record Found", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // A relative path, looked up in the current working directory; if the file is there,
            // it is used instead of the built-in crptNonMovingItemReport. Both branches fill the
            // same formula names, so both layouts must define them.
            if ((File.Exists("NonMovingItemReport.rpt") == true))
            {
                ReportDocument rDoc;
                rDoc = new ReportDocument();

                rDoc.Load("NonMovingItemReport.rpt");
                rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                // Each value is wrapped in single quotes so Crystal reads it as a string literal;
                // the dates are turned into text by DateTime's default ToString.
                rDoc.DataDefinition.FormulaFields["Title"].Text = "'Non-Moving Item Detail'";
                rDoc.DataDefinition.FormulaFields["FromDate"].Text = "'" + FromDate + "'";
                rDoc.DataDefinition.FormulaFields["ToDate"].Text = "'" + ToDate + "'";
                rDoc.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                rDoc.DataDefinition.FormulaFields["CompanyName"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                rDoc.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                // The DataTable's columns must match the fields that the loaded layout expects.
                rDoc.SetDataSource(dtSearch);
                GM.ShowReport(rptView, rDoc);
            }

            else
            {
                // Built-in report class, used when no external .rpt file is found.
                crptNonMovingItemReport rDoc = new crptNonMovingItemReport();
                rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                rDoc.DataDefinition.FormulaFields["Title"].Text = "'Non-Moving Item Detail'";
                rDoc.DataDefinition.FormulaFields["FromDate"].Text = "'" + FromDate + "'";
                rDoc.DataDefinition.FormulaFields["ToDate"].Text = "'" + ToDate + "'";
                rDoc.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                rDoc.DataDefinition.FormulaFields["CompanyName"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                rDoc.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                rDoc.SetDataSource(dtSearch);
                GM.ShowReport(rptView, rDoc);
            }
        }
        #endregion
        #region "KeyBoard Events"
        private void frmRptNonMovingItemReport_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // The form has KeyPreview set, so Escape closes it whichever control has focus.
            if (e.KeyChar == (int)Keys.Escape)
            { imgClose_Click(sender, e); }
        }
        private void dtpFromDate_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Enter reruns the whole query and report build.
            if (e.KeyChar == (int)Keys.Enter)
            { btnPrint_Click(sender, e); }
        }
        private void cmbUser_KeyUp(Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }
        private void cmbOperation_KeyUp(Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }
        private void frmRptNonMovingItemReport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.P)
            {
                // Prints or exports whatever the viewer is showing now, without running the query
                // again.
                rptView.PrintReport();
            }
            if (e.Control && e.KeyCode == Keys.E)
            {
                rptView.ExportReport();
            }
        }
        #endregion

        #region Windows Form Designer generated code




        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRptNonMovingItemReport));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.rptView = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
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
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.rptView);
            this.pnlMain.Location = new System.Drawing.Point(3, 27);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1019, 721);
            this.pnlMain.TabIndex = 0;
            this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
            // 
            // rptView
            // 
            this.rptView.ActiveViewIndex = -1;
            this.rptView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rptView.Cursor = System.Windows.Forms.Cursors.Default;
            this.rptView.Location = new System.Drawing.Point(10, 7);
            this.rptView.Name = "rptView";
            this.rptView.Size = new System.Drawing.Size(996, 707);
            this.rptView.TabIndex = 1;
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewImageColumn1.FillWeight = 20F;
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.Image = global::FentaNia.LanvaRio.Properties.Resources.Edit;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Width = 74;
            // 
            // imgMin
            // 
            this.imgMin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgMin.Location = new System.Drawing.Point(74, 0);
            this.imgMin.Margin = new System.Windows.Forms.Padding(0);
            this.imgMin.Name = "imgMin";
            this.imgMin.Size = new System.Drawing.Size(23, 23);
            this.imgMin.TabIndex = 58;
            this.imgMin.TabStop = false;
            this.imgMin.Click += new System.EventHandler(this.imgMin_Click);
            // 
            // imgIcon
            // 
            this.imgIcon.Image = global::FentaNia.LanvaRio.Properties.Resources.Icon;
            this.imgIcon.Location = new System.Drawing.Point(1, 0);
            this.imgIcon.Margin = new System.Windows.Forms.Padding(0);
            this.imgIcon.Name = "imgIcon";
            this.imgIcon.Size = new System.Drawing.Size(23, 23);
            this.imgIcon.TabIndex = 55;
            this.imgIcon.TabStop = false;
            // 
            // lblFormCaption
            // 
            this.lblFormCaption.AutoSize = true;
            this.lblFormCaption.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFormCaption.ForeColor = System.Drawing.Color.White;
            this.lblFormCaption.Image = global::FentaNia.LanvaRio.Properties.Resources.TitleBar;
            this.lblFormCaption.Location = new System.Drawing.Point(28, 4);
            this.lblFormCaption.Name = "lblFormCaption";
            this.lblFormCaption.Size = new System.Drawing.Size(52, 16);
            this.lblFormCaption.TabIndex = 64;
            this.lblFormCaption.Text = "label8";
            this.lblFormCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // imgBottomLine
            // 
            this.imgBottomLine.Location = new System.Drawing.Point(10, 11);
            this.imgBottomLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomLine.Name = "imgBottomLine";
            this.imgBottomLine.Size = new System.Drawing.Size(5, 5);
            this.imgBottomLine.TabIndex = 63;
            this.imgBottomLine.TabStop = false;
            // 
            // imgRightLine
            // 
            this.imgRightLine.Location = new System.Drawing.Point(13, 1);
            this.imgRightLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgRightLine.Name = "imgRightLine";
            this.imgRightLine.Size = new System.Drawing.Size(5, 23);
            this.imgRightLine.TabIndex = 62;
            this.imgRightLine.TabStop = false;
            // 
            // imgBottomRightCorner
            // 
            this.imgBottomRightCorner.Location = new System.Drawing.Point(24, 11);
            this.imgBottomRightCorner.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomRightCorner.Name = "imgBottomRightCorner";
            this.imgBottomRightCorner.Size = new System.Drawing.Size(5, 5);
            this.imgBottomRightCorner.TabIndex = 61;
            this.imgBottomRightCorner.TabStop = false;
            // 
            // imgBottomLeftCorner
            // 
            this.imgBottomLeftCorner.Location = new System.Drawing.Point(1, 11);
            this.imgBottomLeftCorner.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomLeftCorner.Name = "imgBottomLeftCorner";
            this.imgBottomLeftCorner.Size = new System.Drawing.Size(5, 5);
            this.imgBottomLeftCorner.TabIndex = 60;
            this.imgBottomLeftCorner.TabStop = false;
            // 
            // imgLeftLine
            // 
            this.imgLeftLine.Location = new System.Drawing.Point(1, 1);
            this.imgLeftLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgLeftLine.Name = "imgLeftLine";
            this.imgLeftLine.Size = new System.Drawing.Size(5, 23);
            this.imgLeftLine.TabIndex = 59;
            this.imgLeftLine.TabStop = false;
            // 
            // imgClose
            // 
            this.imgClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgClose.Location = new System.Drawing.Point(95, 0);
            this.imgClose.Margin = new System.Windows.Forms.Padding(0);
            this.imgClose.Name = "imgClose";
            this.imgClose.Size = new System.Drawing.Size(23, 23);
            this.imgClose.TabIndex = 57;
            this.imgClose.TabStop = false;
            this.imgClose.Click += new System.EventHandler(this.imgClose_Click);
            // 
            // imgTitle
            // 
            this.imgTitle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.imgTitle.ErrorImage = ((System.Drawing.Image)(resources.GetObject("imgTitle.ErrorImage")));
            this.imgTitle.Location = new System.Drawing.Point(24, 0);
            this.imgTitle.Margin = new System.Windows.Forms.Padding(0);
            this.imgTitle.Name = "imgTitle";
            this.imgTitle.Size = new System.Drawing.Size(335, 23);
            this.imgTitle.TabIndex = 56;
            this.imgTitle.TabStop = false;
            // 
            // frmRptNonMovingItemReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1034, 752);
            this.Controls.Add(this.pnlMain);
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
            this.Name = "frmRptNonMovingItemReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "";
            this.Text = resources.GetString("$this.Text");
            this.Load += new System.EventHandler(this.frmRptNonMovingItemReportMgmt_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRptNonMovingItemReport_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmRptNonMovingItemReport_KeyPress);
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// Holds the viewer; Load resizes it to the screen and its Paint handler draws the
        /// mandatory-field marks.
        /// </summary>
        private Panel pnlMain;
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
        private DataGridViewImageColumn dataGridViewImageColumn1;

        #endregion
        private CrystalReportViewer rptView;
    }
}
