/*
 * Prints barcode labels through a Crystal Reports viewer, using rows fetched by a From/To barcode
 * range and a box. On load the form closes at once unless the user has view rights. Otherwise it
 * copies the page's button rights, fills the combo lists and sets captions. If a caller has set
 * ShowOnlyReport, BoxNo, Barcode and the weight fields beforehand, it then prints straight away.
 * Print reads the combos' text, may put the caller's own label first, and pads the front with
 * filler rows to skip used positions on the sheet before binding the result to the viewer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using FentaNiaLib.Utilities;
using FentaNia.BLL;
using FentaNia.BOProperties;
using FentaNia.Report.Reports;
using CrystalDecisions.CrystalReports.Engine;
using System.Data.SqlClient;
using Box = FentaNia.BLL.Box;
using UserMgmt = FentaNia.BLL.UserMgmt;


namespace FentaNia.LanvaRio.Reports
{
    public partial class frmCrptBarcode : Form
    {
        public frmCrptBarcode()
        {
            InitializeComponent();
            FormClosed += delegate { GM.ShowReport(rptView, null); };
        }

        #region Variable

        private bool AddEdit;
        private int CompanyID;
       
        /// <summary>
        /// Rights flags for the editing buttons, filled by EnableDisableButtons and passed to
        /// FormNavigation.EnableEditing; it holds four entries.
        /// </summary>
        bool[] ButtonUserRights = new bool[4];

        /// <summary>
        /// A caller sets this before the form loads so that it prints at once from BoxNo and
        /// Barcode, without waiting for the Print button.
        /// </summary>
        public bool ShowOnlyReport = false;
        public string BoxNo = "";
        public string Barcode = "";

        /// <summary>
        /// Weights written into the caller's own row when printing directly; filler rows added for a
        /// skipped position stay blank.
        /// </summary>
        public decimal Gross = 0;
        public decimal Less = 0;
        public decimal Net = 0;

        #endregion

        #region Label Text

        string Date;
        string No;
        string Rs;

        string Paid;
        string Received;
        string Narration;
        string Total;
        string GrandTotal;
        string NoRecord;

        /// <summary>
        /// Sets the range captions, the form caption and the text fields from the label class that
        /// matches the language; any other ID leaves them as they are.
        /// </summary>
        private void SetLabelText(byte LanguageID)
        {
            if (LanguageID == (byte)LanguageConstants.Gujarati)
            {
                lblFromCaption.Text = GujaratiLabel._101;
                lblToCaption.Text = GujaratiLabel._102;

                Date = GujaratiLabel._46;
                Rs = GujaratiLabel._57;
                No = GujaratiLabel._45;

                Paid = GujaratiLabel._132;
                Received = GujaratiLabel._133;
                Narration = GujaratiLabel._130;
                Total = GujaratiLabel._122;
                GrandTotal = GujaratiLabel._135;
                NoRecord = GujaratiLabel._134;

                lblFormCaption.Text = GujaratiLabel._104;
            }
            else if (LanguageID == (Byte)LanguageConstants.English)
            {
                lblFromCaption.Text = EnglishLabel._101;
                lblToCaption.Text = EnglishLabel._102;

                Date = EnglishLabel._46;
                Rs = EnglishLabel._57;
                No = EnglishLabel._45;

                Paid = EnglishLabel._132;
                Received = EnglishLabel._133;
                Narration = EnglishLabel._130;
                Total = EnglishLabel._122;
                GrandTotal = EnglishLabel._135;
                NoRecord = EnglishLabel._134;

                lblFormCaption.Text = EnglishLabel._104;
            }
            else if (LanguageID == (Byte)LanguageConstants.Hindi)
            {
                lblFromCaption.Text = HindiLabel._101;
                lblToCaption.Text = HindiLabel._102;

                Date = HindiLabel._46;
                Rs = HindiLabel._57;
                No = HindiLabel._45;

                Paid = HindiLabel._132;
                Received = HindiLabel._133;
                Narration = HindiLabel._130;
                Total = HindiLabel._122;
                GrandTotal = HindiLabel._135;
                NoRecord = HindiLabel._134;

                lblFormCaption.Text = HindiLabel._104;
            }
        }

        #endregion


        #region Border Edge Code

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        private void frmEAAccountsummaryCMgmt_Load(object sender, EventArgs e)
        {
            try
            {
                // Without the view right the form closes before any setup runs.
                if (UserRightsMgmt.UserRights(GV.UserRights.Substring(57, 1))[(byte)UserRights.ViewData] == false)
                {
                    this.Close();
                }
                else
                {
                    FormBgSettings.SetBg(this, "Barcode", UserMgmt.GetUserRightsforPage(GV.UserRights, 58));
                    // Copies the page's rights into ButtonUserRights, which EnableEditing reads
                    // just below, so this call must come first.
                    EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 58)));
                    // Grows the panel by 25 pixels, places it 5 pixels under the icon and keeps it
                    // 25 pixels narrower than the form.
                    this.pnlMain.Height = pnlMain.Height + 25;
                    this.pnlMain.Top = imgIcon.Bottom + 5;
                    this.pnlMain.Width = this.Width - 25;

                    FormNavigation.ClearControls(pnlMain.Controls);
                    FormNavigation.EnableEditing(this, true, ButtonUserRights);

                    // Index 0 is the item "1", so by default labels start at the first position
                    // and no filler rows are added.
                    cmbStartFrom.SelectedIndex = 0;
                    FillComboBoxes();
                    SetLabelText();

                    // The combo text is set directly, and Print reads Text rather than the
                    // selection, so values that are not in the lists still reach the query.
                    if (ShowOnlyReport)
                    {
                        cmbBox.Text = BoxNo;
                        cmbFromBarcode.Text = Barcode;
                        cmbToBarcode.Text = Barcode;
                        Print();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Only Gujarati replaces the designer captions; for English and Hindi they stay as
        /// designed.
        /// </summary>
        private void SetLabelText()
        {
            if (GV.LanguageID == (byte)LanguageConstants.Gujarati)
            {
                lblBox.Text = GujaratiLabel._830;
                lblFromCaption.Text = GujaratiLabel._831; lblToCaption.Text = GujaratiLabel._833;
                lblStartFrom.Text = GujaratiLabel._832;
            }
            else if (GV.LanguageID == (byte)LanguageConstants.English)
            {
            }
            else if (GV.LanguageID == (byte)LanguageConstants.Hindi)
            {
            }
        }

        private void FillComboBoxes()
        {
            // Each barcode combo gets its own copy of the table, so the From and To lists are not
            // bound to one shared table.
            DataTable dt = new FentaNia.BLL.Box().GetPackingBarcodeList(GV.CompanyID);
            ComboUtils.FillComboBox(cmbBox, new FentaNia.BLL.Box().GetBoxList(GV.CompanyID), true, "PackingNo", "PackingID");
            ComboUtils.FillComboBox(cmbFromBarcode, dt.Copy(), true, "PackingNo", "PackingID");
            ComboUtils.FillComboBox(cmbToBarcode, dt.Copy(), true, "PackingNo", "PackingID");
        }

        /// <summary>
        /// Expects no more than four flags, the length of ButtonUserRights.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++) ButtonUserRights[i] = buttonEnable[i];
        }

        
        #region Send To Grid

        private void ComboSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        /// <summary>
        /// Leaving a combo whose typed text matches no list entry shows a warning and puts focus
        /// back; empty text is allowed.
        /// </summary>
        private void ComboSearch_KeyLeave(object sender, EventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                if (ComboUtils.CanAutoCompleteCombo((ComboBox)sender) == false)
                {
                    MessageBox.Show("Please Select From List", GV.MsgTitle, MessageBoxButtons.OK);
                    ((ComboBox)sender).Focus();
                }
            }
        }

        #endregion

        
        private void RefreshPanel(object sender, EventArgs e)
        {
            pnlMain.Refresh();
        }

        private void Print()
        {
            DataTable dtMain = new DataTable();
            Box bl = new FentaNia.BLL.Box();
            dtMain = bl.GetBarcodeForReport(cmbFromBarcode.Text.Trim(), cmbToBarcode.Text.Trim(),cmbBox.Text.Trim(), GV.CompanyID);
           
            // A direct print with no box adds the caller's barcode and weights as the first row,
            // so the empty check below cannot stop it.
            if (ShowOnlyReport && BoxNo == "")
            {
                DataRow dr = dtMain.NewRow();
                dr["Barcode"] = Barcode;
                dr["Gross"] = Gross;
                dr["LessWeight"] = Less;
                dr["NetWeight"] = Net;
                dtMain.Rows.InsertAt(dr,0);
            }

            if (dtMain.Rows.Count <= 0)
            {
                MessageBox.Show("No Record Found", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Adds one blank filler row at the front for each skipped position. Choosing "4" gives
            // index 3, so three blank rows are inserted at the top, and printing begins at the
            // fourth position.
            if (cmbStartFrom.SelectedIndex > 0)
            {
                for (int i = 0; i < cmbStartFrom.SelectedIndex; i++)
                {
                    DataRow dr = dtMain.NewRow();
                    dr["Barcode"] = DBNull.Value;
                    dr["Gross"] = DBNull.Value;
                    dr["LessWeight"] = DBNull.Value;
                    dr["NetWeight"] = DBNull.Value;
                    dtMain.Rows.InsertAt(dr, 0);
                }
            }
            // The rows are merged into the typed dataset table the report is built on, then the
            // report is shown in the viewer.
            DSBarcode DS = new DSBarcode();
            DS.tbl_GetBarcodeForReport.Merge(dtMain, false);
            crptBarcode_New crpt = new crptBarcode_New();
            crpt.SetDataSource(DS);
            GM.ShowReport(rptView, crpt);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // The finally block restores the arrow cursor even when Print throws.
                this.Cursor = Cursors.WaitCursor;
                Print();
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
        /// Reloads both barcode lists with the barcodes of the chosen box, or of box 0 when nothing
        /// is selected.
        /// </summary>
        private void cmbBox_Leave(object sender, EventArgs e)
        {
            DataTable dt = new FentaNia.BLL.Box().GetBarcodeList(Convert.ToInt64((cmbBox.SelectedIndex >= 0 ? cmbBox.SelectedValue : "0")), GV.CompanyID);
            ComboUtils.FillComboBox(cmbFromBarcode, dt.Copy(), true, "Barcode", "BoxDetailsID");
            ComboUtils.FillComboBox(cmbToBarcode, dt.Copy(), true, "Barcode", "BoxDetailsID");
        }

        private void frmCrptBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape, which closes the form the same way as the close image.
            if (e.KeyChar == 27)
            {
                imgClose_Click(sender, e);
            }
        }

        private void frmCrptBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+P prints and Ctrl+E exports the report currently in the viewer.
            if ((e.Control & e.KeyCode == Keys.P))
            {
                rptView.PrintReport();
            }

            if ((e.Control & e.KeyCode == Keys.E))
            {
                rptView.ExportReport();
            }
        }
    }
}
