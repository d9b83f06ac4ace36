/*
 * Shows one party's register rows in a grid. On load the form applies the shared window styling
 * and caption, then runs the same fetch that the Print button and Alt+P run. The fetch sends the
 * party combo's text, an empty string, today's date and the current time to KarigarIRDetail, and
 * binds the returned table to the grid. Escape closes the form and Enter moves focus onward; both
 * are caught at form level because key preview is on.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FentaNia.LanvaRio;
using FentaNia.BLL;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using FentaNiaLib.Utilities;

namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptKarigarRegister : Form
    {
        #region Variables

        /// <summary>
        /// Get or Set ShowOnlyReport
        /// </summary>
        public bool ShowOnlyReport = false;
        /// <summary>
        /// Get or Set ShowToolbar
        /// </summary>
        public bool IsShowToolbar = false;
        /// <summary>
        /// Get or Set BillType
        /// </summary>
        public int BillType = 0;
        public long BillID = 0;
        public long AccID = 0;
        public long ItemID = 0;
        public DateTime FromDate = new DateTime();
        public DateTime ToDate = new DateTime();
        ReportDocument report = new ReportDocument();
        /// <summary>
        /// Replaced on every fetch; holds the table currently bound to the grid.
        /// </summary>
        public DataTable dt = new DataTable();

        public bool Summory = true;

       

        string WtDecimal = "0";
        #endregion
        #region Functions

        public frmRptKarigarRegister()
        {
            InitializeComponent();
        }

        private void frmRptKarigarRegister_Load(object sender, EventArgs e)
        {
           
            pnlPrint.Visible = true;
            FillComboBoxes();
            FormBgSettings.SetBg(this, "Item Register", UserMgmt.GetUserRightsforPage(GV.UserRights, RightsMgmt.RightsFormID.ItemRegister), GV.LanguageID);
            lblFormCaption.Text = "Item Register";
            // The handler reads neither argument, so passing nulls fills the grid as soon as the
            // form opens, using whatever text the party combo holds then.
            btnPrint_Click(null, null);
        }

        private void FillComboBoxes()
        {
             
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The finally block restores the arrow cursor even when the fetch throws; the error's
            // message is shown in a box instead.
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // The hidden date pickers are not read: the range arguments are today at midnight
                // and the current moment.
                dt = new KarigarIRDetail().GetKarigarRegisterForReport(cmbPartyName.Text, "", DateTime.Today.Date, DateTime.Now);
                // Each grid column binds to the field named in its DataPropertyName, so the
                // returned table must keep those field names.
                GrdSearch.DataSource = dt;
                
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

        private void cmbAuto_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Blank or whitespace-only text skips autocompletion, and any error from it is
                // reported rather than thrown.
                if (((ComboBox)sender).Text.Trim() != "")
                {
                    ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }

        }

        private void cmbAuto_Leave(object sender, EventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                // Only non-empty text that the helper rejects keeps focus here; an empty combo can
                // be left freely.
                if (!ComboUtils.CanAutoCompleteCombo((ComboBox)sender))
                {
                    MessageBox.Show("Please Select from List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ((ComboBox)sender).Focus();
                }
            }
        }

        private void frmRptKarigarRegister_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 27 is the Escape character code, and closing goes through the same handler as the
            // close image.
            if (e.KeyChar == 27)
            {
                imgClose_Click(sender, e);
            }
        }

        private void frmRptKarigarRegister_KeyDown(object sender, KeyEventArgs e)
        {
            // Alt+P refreshes and returns early, so no focus move follows it.
            if (e.KeyCode == Keys.P && e.Alt == true)
            {
                btnPrint_Click(null, null);
                return;
            }
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
            {
                // Moves forward through tab-stop controls, entering nested containers and wrapping
                // past the last one.
                SelectNextControl(this.ActiveControl, true, true, true, true);
            }
           


        }

        private void cmbPartyName_KeyUp(object sender, KeyEventArgs e)
        {
            // This is the handler wired to the party combo; unlike cmbAuto_KeyUp it neither trims
            // the text nor catches exceptions.
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }
        #endregion
    }
}
