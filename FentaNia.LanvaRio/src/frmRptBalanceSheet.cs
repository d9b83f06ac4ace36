/*
 * Shows a balance-sheet report in an embedded ReportViewer on a borderless form. On load,
 * SetLabelText picks caption strings by GV.LanguageID into the labels and private fields. The form
 * then applies its background and rights settings, lays out the panels and calls PrintReport once.
 * The Print button, or Enter in either date picker, repeats that call. PrintReport binds a
 * DataTable as the report's DataSet1 and passes company details from GV, plus the stored captions,
 * as named report parameters. SetLabelText must run before PrintReport, because the captions and
 * the no-record message come from the fields it fills.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNia.BOProperties;
using FentaNia.Report;
using Microsoft.Reporting.WinForms;
using FentaNiaLib.Utilities;
using ItemMaster = FentaNia.BLL.ItemMaster;
using UserMgmt = FentaNia.BLL.UserMgmt;

namespace FentaNia.LanvaRio
{
    public partial class frmRptBalanceSheet : Form
    {
        /// <summary>
        /// Language-dependent captions filled by SetLabelText and sent to the report by
        /// PrintReport; NoRecord is the text of the empty-data warning.
        /// </summary>
        private string Date;
        private string No;
        private string Rs;
        private string Paid;
        private string Received;
        private string Narration;
        private string Total;
        private string GrandTotal;
        private string NoRecord;

        public frmRptBalanceSheet()
        {
            InitializeComponent();
        }

        #region Control Events

        private void imgMin_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmRptBalanceSheetMgmt_Load(object sender, EventArgs e)
        {
            try
            {
                // Fills the primary screen's working height less 5 pixels and pins the form to the
                // top edge.
                Height = Screen.PrimaryScreen.WorkingArea.Height - 5;
                Top = 0;

                #region Importent

                // Runs first because SetBg below reads lblFormCaption.Text and PrintReport reads
                // the caption fields, and both are set here.
                SetLabelText(GV.LanguageID);

                FormNavigation.ClearControls(pnlMain.Controls);

                FormBgSettings.SetBg(this, lblFormCaption.Text,
                   UserMgmt.GetUserRightsforPage(GV.UserRights, 48), GV.LanguageID);
                #endregion
                // pnlSearch is hidden in the designer, so the main panel moves up into its place
                // and grows by 27, the search panel's height. It goes from 570 to 597, which
                // leaves the viewer 597 - 90 (pnlDetail) - 15 = 492 pixels high; a panel width of
                // 810 leaves the viewer 790.
                pnlMain.Top = pnlSearch.Top;
                dtpToDate.Value = DateTime.Now.Date;
                dtpFromDate.Value = DateTime.Now.Date;

                pnlMain.Height = pnlMain.Height + 27;
                rptView.Height = pnlMain.Height - pnlDetail.Height - 15;
                pnlMain.Width = 810;
                rptView.Width = pnlMain.Width - 20;

                dtpFromDate.Focus();
                // Renders once as soon as the form opens, without waiting for the Print button.
                PrintReport();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally { Cursor = Cursors.Arrow; }
        }

        private void ComboSearch_KeyUp(object sender, KeyEventArgs e)
        {
            // Autocompletes only after something is typed; wired to cmbCompanySearch inside the
            // search panel.
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        private void ComboSearch_KeyLeave(object sender, EventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                // When focus leaves with text that matches no list item, warns and puts focus
                // back, so the user must pick an item or clear the box.
                if (ComboUtils.CanAutoCompleteCombo((ComboBox)sender) == false)
                {
                    MessageBox.Show("Please Select From List", GV.MsgTitle, MessageBoxButtons.OK);
                    ((ComboBox)sender).Focus();
                }
            }
        }

        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            FormBgSettings.SetMandatoryFields(this,e);
        }

        #endregion
        private void RefreshPanel(object sender, EventArgs e)
        {
            pnlMain.Refresh();
        }

        #region Methods

        /// <summary>
        /// Exceptions are not caught here; the Load and Print handlers catch them and show the
        /// message.
        /// </summary>
        private void PrintReport()
        {
            DataTable dt = new DataTable();
            ItemMaster oItemMaster = new ItemMaster();
            if (dt.Rows.Count <= 0)
            {
                MessageBox.Show(NoRecord, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Clearing first keeps repeated prints from stacking data sources on the same
            // LocalReport.
            rptView.LocalReport.DataSources.Clear();

            // The name DataSet1 must match the dataset declared in the embedded report, or the
            // viewer cannot bind the table.
            ReportDataSource source = new ReportDataSource("DataSet1", dt);
            rptView.LocalReport.DataSources.Add(source);

            // Each parameter name must match one defined in the embedded report, and the array
            // size must track the number of entries filled below.
            ReportParameter[] parameters = new ReportParameter[14];
            parameters[0] = new ReportParameter("CompName", GV.CompanyName);
            parameters[1] = new ReportParameter("Title", lblFormCaption.Text);
            parameters[2] = new ReportParameter("Header", GV.BillTitle);
            parameters[3] = new ReportParameter("CompAddress", GV.CompanyAddress);
            parameters[4] = new ReportParameter("Rs", Rs);
            parameters[5] = new ReportParameter("No", No);
            parameters[6] = new ReportParameter("Paid", Paid);
            parameters[7] = new ReportParameter("Received", Received);
            parameters[8] = new ReportParameter("Narration", Narration);
            parameters[9] = new ReportParameter("Total", Total);
            parameters[10] = new ReportParameter("GrandTotal", GrandTotal);
            parameters[11] = new ReportParameter("Date", Date);
            // Credit and Debit captions come straight from GV, not from SetLabelText.
            parameters[12] = new ReportParameter("Credit", GV.Credit);
            parameters[13] = new ReportParameter("Debit", GV.Debit);

            rptView.LocalReport.SetParameters(parameters);
            rptView.RefreshReport();
        }

        #endregion

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Wait cursor while the report renders; the finally block restores the arrow even
                // when PrintReport throws.
                Cursor = Cursors.WaitCursor;
                PrintReport();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally { Cursor = Cursors.Arrow; }
        }

        private void label2_Click(object sender, EventArgs e)
        {

        }


        #region Required Methods
        private void SetLabelText(byte LanguageID)
        {

            // 0 selects Gujarati, 1 English and 2 Hindi. Any other ID changes nothing, so the
            // labels keep their designer text and the caption fields stay null.
            if (LanguageID == 0)
            {
                lblFromDate.Text = GujaratiLabel._101;
                lblToDate.Text = GujaratiLabel._102;

                Date = GujaratiLabel._46;
                Rs = GujaratiLabel._57;
                No = GujaratiLabel._45;
                Paid = GujaratiLabel._132;
                Received = GujaratiLabel._133;
                Narration = GujaratiLabel._130;
                Total = GujaratiLabel._122;
                GrandTotal = GujaratiLabel._135;
                NoRecord = GujaratiLabel._134;
                lblFormCaption.Text = GujaratiLabel._BalSheetText;
            }
            else if (LanguageID == 1)
            {
                lblFromDate.Text = EnglishLabel._101;
                lblToDate.Text = EnglishLabel._102;

                Date = EnglishLabel._46;
                Rs = EnglishLabel._57;
                No = EnglishLabel._45;
                Paid = EnglishLabel._132;
                Received = EnglishLabel._133;
                Narration = EnglishLabel._130;
                Total = EnglishLabel._122;
                GrandTotal = EnglishLabel._135;
                NoRecord = EnglishLabel._134;
                lblFormCaption.Text = EnglishLabel._BalSheetText;
            }
            else if (LanguageID == 2)
            {
                lblFromDate.Text = HindiLabel._101;
                lblToDate.Text = HindiLabel._102;

                Date = HindiLabel._46;
                Rs = HindiLabel._57;
                No = HindiLabel._45;
                Paid = HindiLabel._132;
                Received = HindiLabel._133;
                Narration = HindiLabel._130;
                Total = HindiLabel._122;
                GrandTotal = HindiLabel._135;
                NoRecord = HindiLabel._134;
                lblFormCaption.Text = HindiLabel._BalSheetText;
            }
        }


        #endregion

        private void frmRptBalanceSheet_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview is on for this form, so Escape closes it whichever control has focus.
            if (e.KeyChar == (char)Keys.Escape)
            {
                imgClose_Click(sender, e);
            }
        }

        private void dtpFromDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Both date pickers use this handler, so Enter in either one prints as the button
            // would.
            if (e.KeyChar == (char)Keys.Enter)
            {
                btnPrint_Click(sender, e);
            }
        }

    }
}
