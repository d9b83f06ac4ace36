/*
 * Builds and shows a stock-box report for the current company. On load it checks the user's
 * rights, sets localized captions, applies the background and button rights, clears the inputs and
 * fills the box, barcode and item combos. If ShowOnlyReport is set, it then hides the filter panel
 * and prints at once; otherwise it waits for the Print button. Print fetches rows from
 * Box.GetBoxReport, binds them to the "DataSet1" source of the embedded RDLC report, and passes
 * the caption and company name as parameters. Callers must set BoxNo and ShowOnlyReport before the
 * form loads, because only the Load handler reads them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using FentaNia.Report.Reports;
using Microsoft.Reporting.WinForms;

namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptBox : Form
    {
        /// <summary>
        /// Four right flags, filled by EnableDisableButtons and then handed to
        /// FormNavigation.EnableEditing, so they must be set before that call in Load.
        /// </summary>
        bool[] ButtonUserRights = new bool[4];
        private bool AddEdit;
        int CompanyID;
       /// <summary>
       /// Public fields set by the caller before showing the form; BoxNo is written into cmbBox's
       /// text when the form opens in report-only mode.
       /// </summary>
       public string BoxNo =  "";
       public string Barcode = "";
       public bool ShowOnlyReport = false;
       public decimal Gross = 0,Less=0,Net=0;
        string Date, No, Rs, Paid, Received, Narration, Total, GrandTotal, NoRecord;

        public frmRptBox()
        {
            InitializeComponent();
        }
        #region Event
        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();

        }
        #endregion
        #region FormLoad
        private void frmEAAccountsummaryCMgmt_Load(object sender, EventArgs e)
        {
            try
            {
                // Checked before anything else so that a user without this flag gets the form
                // closed before any data is loaded; return stops the rest of Load.
                if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(58, 1))[3])
                {
                    Close();
                    return;
                }
                SetLabelText();
                FormBgSettings.SetBg(this, "Box", UserMgmt.GetUserRightsforPage(GV.UserRights, 59));
                EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 59)));
                FormNavigation.ClearControls(pnlMain.Controls);
                FormNavigation.EnableEditing(this, true, ButtonUserRights);
               FillComboBoxes();
               // In report-only mode the filter strip is hidden and the viewer moves up into its
               // place, from Top 50 to Top 4 inside pnlMain.
               if (ShowOnlyReport)
               {
                   pnlDetail.Visible = false;
                   rptView.Top = pnlDetail.Top;
                   cmbBox.Text = BoxNo;
                  
                   Print();
               }
            }
            catch (Exception ex)
            {
                // Any failure during load is only shown as a message, and the form stays open.
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
        #region Functions

        private void SetLabelText(byte LanguageID)
        {
            if (LanguageID == (byte)LanguageOptions.Gujarati)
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
            else if (LanguageID == (byte)LanguageOptions.English)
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
            else if (LanguageID == (byte)LanguageOptions.Hindi)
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

        /// <summary>
        /// Only Gujarati replaces the filter captions; English and Hindi keep the designer texts
        /// such as "Box  :" and "From  :".
        /// </summary>
        private void SetLabelText()
        {
            if (GV.LanguageID == (byte)LanguageOptions.Gujarati)
            {

                lblBox.Text = GujaratiLabel._830;
                lblFromCaption.Text = GujaratiLabel._831;
                lblToCaption.Text = GujaratiLabel._833;
                lblItem.Text = GujaratiLabel._208;
            }
            else if (GV.LanguageID == (byte)LanguageOptions.English)
            {
            }
            else if (GV.LanguageID == (byte)LanguageOptions.Hindi)
            {
            }
        }
        private void FillComboBoxes()
        {

            // The barcode list is fetched once and each barcode combo gets its own Copy, because
            // WinForms combos bound to the same DataTable share one currency manager, and picking
            // a barcode in one would change the other.
            DataTable dt = new Box().GetBarcodeList(0, GV.CompanyID);

            ComboUtils.FillComboBox(cmbBox, new Box().GetBoxList(GV.CompanyID), true, "BoxNo", "BoxID");
            ComboUtils.FillComboBox(cmbFromBarcode, dt.Copy(), true, "Barcode", "BoxDetailsID");
            ComboUtils.FillComboBox(cmbToBarcode, dt.Copy(), true, "Barcode", "BoxDetailsID");
            ComboUtils.FillComboBox(cmbItemName, new ItemMaster().GetItemForSale(GV.CompanyID, (byte)StockItem.Stock), true, "ItemName", "ItemID");
        }
        /// <summary>
        /// Copies the flags in order into ButtonUserRights; an array longer than four would throw
        /// IndexOutOfRangeException.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            //Button Rights Enable or Disable with initial value
            //((add, Edit, Delete,select))
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }
        /// <summary>
        /// Autocomplete runs only when the combo has text, so clearing the box is left alone.
        /// </summary>
        private void ComboSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }

        /// <summary>
        /// Empty text is allowed on leave; text that matches no list entry brings a warning and
        /// puts the focus back.
        /// </summary>
        private void ComboSearch_KeyLeave(object sender, EventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                if (!ComboUtils.CanAutoCompleteCombo((ComboBox)sender))
                {
                    MessageBox.Show("Please Select From List", GV.MsgTitle, MessageBoxButtons.OK);
                    ((ComboBox)sender).Focus();
                }
            }
        }

        private void RefreshPanel(object sender, EventArgs e)
        {
            this.pnlMain.Refresh();
        }
        private void Print()
        {
            DataTable dt = new DataTable();
            Box bx = new Box();
            // The filters are the combos' displayed text, trimmed, not their selected values, so
            // the barcode range is sent as barcode strings.
            dt = bx.GetBoxReport(GV.CompanyID, cmbItemName.Text.Trim() == null ? "" : cmbItemName.Text.Trim(), cmbFromBarcode.Text.Trim(), cmbToBarcode.Text.Trim());
            // The report-only flag is one-shot and is cleared before the empty check, so later
            // Print clicks behave normally even if the first run found nothing.
            if (ShowOnlyReport)
            {
                ShowOnlyReport = false;
            }
            // With no rows the viewer is left untouched, so it keeps showing whatever report it
            // last rendered.
            if (dt.Rows.Count <= 0)
            {
                MessageBox.Show("No Record Found", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DSBox dSBox = new DSBox();


            // Old sources are cleared before adding the new one, so the report sees only one
            // "DataSet1", and that name must match the dataset in rptBox.rdlc.
            rptView.LocalReport.DataSources.Clear();
            ReportDataSource DataSet1 = new ReportDataSource("DataSet1", dt);
            rptView.LocalReport.DataSources.Add(DataSet1);

            int i = 0;
            // Exactly two parameters; their names, Title and Header, must exist in the report or
            // SetParameters throws.
            ReportParameter[] RptParameters = new ReportParameter[2];
            RptParameters[i++] = new ReportParameter("Title", lblFormCaption.Text);
            RptParameters[i++] = new ReportParameter("Header", GV.CompanyName);
            rptView.LocalReport.SetParameters(RptParameters);

            rptView.RefreshReport();
        }
        #endregion
        #region Button Events
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is restored in finally, so it returns to the arrow even when
                // Print throws.
                Cursor = Cursors.WaitCursor;
                Print();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }
        #endregion
    }
}
