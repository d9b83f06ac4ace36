/*
 * Builds a printable report of customer special rates for the global company. On load, the form
 * sizes itself to the screen, applies the sale-order page rights, sets language texts, and then
 * runs the print path at once. Print queries the rates for the current ItemID and copies the rows
 * into a typed dataset. It then binds that dataset to the per-customer report when ItemID is zero
 * and to the per-item report otherwise. When no rows come back it shows the localized warning
 * instead, so SetLabelText has to run before the first Print.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FentaNia.BLL;
using System.Resources;
using FentaNiaLib.Utilities;
using FentaNia.Report.Reports;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;

namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptUpdateSpecialRate : Form
    {
        bool AddEdit;
        int CompanyID;
        public long CatID;
        /// <summary>
        /// Read only inside Print, where zero selects the per-customer layout. To affect the report
        /// built during Load, it has to be set before the form is shown.
        /// </summary>
        public long ItemID;
        public int GrpID;
        public long AccountID;

        /// <summary>
        /// Stays null until SetLabelText runs, and keeps its previous value when GV.LanguageID
        /// matches none of the three languages.
        /// </summary>
        private string NoRecord;

        private void SetLabelText()
        {
            if (GV.LanguageID == (Int32)Language.Gujarati)
            {
                lblFromDate.Text = GujaratiLabel._101;
                lblToDate.Text = GujaratiLabel._102;
                NoRecord = GujaratiLabel._134;
            }
            else if (GV.LanguageID == (Int32)Language.English)
            {
                lblFromDate.Text = EnglishLabel._101;
                lblToDate.Text = EnglishLabel._102;
                NoRecord = EnglishLabel._134;               
            }
            else if (GV.LanguageID == (Int32)Language.Hindi)
            {
                lblFromDate.Text = HindiLabel._101;
                lblToDate.Text = HindiLabel._102;
                NoRecord = HindiLabel._134;
            }
        }

        /// <summary>
        /// Holds four rights flags, filled from the page rights by EnableDisableButtons and passed
        /// to FormNavigation.EnableEditing.
        /// </summary>
        public bool[] ButtonUserRights = new bool[4];
        public DataSet ds = new DataSet();

        public frmRptUpdateSpecialRate()
        {
            InitializeComponent();
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmRptSampleMgmt_Load(object sender, EventArgs e)
        {
            // The form takes the working-area height minus 5 pixels and is pinned to the top edge.
            Height = Screen.PrimaryScreen.WorkingArea.Height - 5;

            Top = 0;
            FentaNiaLib.Utilities.FormBgSettings.SetBg(this, "Update Special Rate", UserMgmt.GetUserRightsforPage(GV.UserRights, (int)Pages.SaleOrder));
            EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, (int)Pages.SaleOrder)));

            // pnlMain moves up to the collapsed search panel's top and grows by 27 pixels, for
            // example from 547 to 574. The viewer then takes that full height.
            pnlMain.Top = pnlSearch.Top;
            FormNavigation.EnableEditing(this, true, ButtonUserRights);
            pnlMain.Top = pnlSearch.Top;
            pnlMain.Height = pnlMain.Height + 27;
            rptView.Height = pnlMain.Height;
            pnlMain.Width = this.Width - 15;
            FillComboBoxes();
            // Must come before the print call below, because Print uses NoRecord when there are no
            // rows.
            SetLabelText();

            FormNavigation.EnableEditing(this, true, ButtonUserRights);
            // Produces the first report during Load with whatever ItemID the caller set.
            btnPrint_Click(sender, e);
                   
        }
        /// <summary>
        /// Copies by index into the four-slot ButtonUserRights, so the incoming array must not have
        /// more than four entries.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }
        private void grdSearch_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only IsActive cells with a value are replaced. Null cells are left as they are.
            if (grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive" && (e.Value != null))
            {
                // The comparison is case-insensitive, so a bool true ("True") gets the active
                // image. Every other value, including "false", gets the inactive image.
                if (e.Value.ToString().ToLower() == "true")
                {
                    e.Value = GM.ActiveIcon;
                }
                else
                {
                    e.Value = GM.InactiveIcon;
                }
            }
        }

        private void ComboSearch_KeyUp(object sender, KeyEventArgs e)
        {
            // Autocomplete runs only when the box has text, so clearing it does not trigger a
            // lookup.
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        private void ComboSearch_KeyLeave(object sender, EventArgs e)
        {
            // Empty text may leave the box. Text that ComboUtils cannot match to a list item shows
            // a warning and puts focus back.
            if (((ComboBox)sender).Text != "")
            {
                if (!ComboUtils.CanAutoCompleteCombo((ComboBox)sender))
                {
                    MessageBox.Show("Please Select From List", GV.MsgTitle, MessageBoxButtons.OK);
                    ((ComboBox)sender).Focus();
                    return;
                }
            }
        }

        //Sets Mandatory Fields
        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            FentaNiaLib.Utilities.FormBgSettings.SetMandatoryFields(this, e);
        }

        private void RefreshPanel(object sender, EventArgs e)
        {
            pnlMain.Refresh();
        }

        //---------------------------- Save Data ----------------------------\\
        private void SaveData()
        {
        }
        //---------------------------- Ended Save Data ----------------------------\\

        //---------------------------- Fill Data ----------------------------\\
        private void FillControls()
        {
        }
        //---------------------------- Ended Fill Data ----------------------------\\

        //---------------------------- Fill Combo Method ----------------------------\\
        private void FillComboBoxes()
        {
        }
        //---------------------------- Ended Fill Combo Method ----------------------------\\

        //---------------------------- Validate Data ----------------------------\\
        private bool ValidateData()
        {
            return true;
        }

        //---------------------------- Ended Validate Data ----------------------------\\

        //---------------------------- Print Method ----------------------------\\
        private void Print()
        {
            DataTable dtblRptUpdateFixedRate = new DataTable();

            // Rates are fetched by ItemID and GV.CompanyID; the last two arguments are always
            // passed as zero.
            dtblRptUpdateFixedRate = new Customer().GetCustRateForUpdateSpecialRate(ItemID, GV.CompanyID, 0, 0);
            if (dtblRptUpdateFixedRate.Rows.Count > 0)
            {
                ReportDocument prevRpt = rptView.ReportSource as ReportDocument;
                if (ItemID == 0)
                {
                    DSUpdateSpecialRate DsCust = new DSUpdateSpecialRate();
                    // Merge with MissingSchemaAction.Ignore drops any returned column that the
                    // typed table does not define. Passing false means the incoming values
                    // overwrite existing ones.
                    DsCust.tblGetCustRateForUpdateSpecialRate.Merge(dtblRptUpdateFixedRate, false, MissingSchemaAction.Ignore);
                    crptUpdateSpecialRateCust rptCust = new crptUpdateSpecialRateCust();
                    rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                    rptCust.SetDataSource(DsCust);
                    rptView.ReportSource = rptCust;
                }
                else
                {
                    DSUpdateSpecialRate DsItem = new DSUpdateSpecialRate();
                    DsItem.tblGetCustRateForUpdateSpecialRate.Merge(dtblRptUpdateFixedRate, false, MissingSchemaAction.Ignore);
                    crptUpdateSpecialRateItem rptItem = new crptUpdateSpecialRateItem();
                    rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                    rptItem.SetDataSource(DsItem);
                    rptView.ReportSource = rptItem; 
                }
                if (prevRpt != null)
                {
                    prevRpt.Close();
                    prevRpt.Dispose();
                }
            
               

            }
            else
            {
                // The viewer keeps whatever report source it already had, so an earlier report
                // stays visible.
                MessageBox.Show(NoRecord, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
        }
        //---------------------------- Eded Print Method ----------------------------\\

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception from the query or the report binding is shown as a message box.
                // The finally block always restores the arrow cursor.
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

        private void frmRptPriceList_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer enables KeyPreview, so Escape reaches the form from any control and
            // closes it through the same handler as the close image.
            if (e.KeyCode == Keys.Escape)
            { imgClose_Click(sender, e); }
        }

        public Int64 GroupID { get; set; }
    }
}
