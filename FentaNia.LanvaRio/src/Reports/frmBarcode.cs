/*
 * Builds a barcode label preview for the current company. On load it checks the user's rights,
 * fills the box and barcode lists, and sets the captions. Print reads the box and barcode range
 * from the combo boxes and fetches matching rows through BLL.Box. It then pads the top of the
 * table with blank rows for the chosen start label and binds the table to the report viewer as
 * DataSet1. A caller can set ShowOnlyReport, BoxNo, Barcode and the weights before showing the
 * form, and the preview is then built during Load; the Print button reruns the same path with the
 * user's choices.
 */
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;


namespace FentaNia.LanvaRio.Reports
{
    public partial class frmBarcode : Form
    {


        bool AddEdit;
        int CompanyID;
        

      
        /// <summary>
        /// EnableDisableButtons fills this from the page rights and Load passes it to
        /// FormNavigation.EnableEditing; it has four slots.
        /// </summary>
        bool[] ButtonUserRights = new bool[4];
        /// <summary>
        /// The caller sets these before showing the form to open straight to one item. BoxNo and
        /// Barcode fill the combos, and when BoxNo is empty Print adds a row built from Barcode and
        /// the weights.
        /// </summary>
        public bool ShowOnlyReport = false;
        public string BoxNo = "";
        public string Barcode = "";

        /// <summary>
        /// Weights for the single-item row. Padding rows leave the weights empty.
        /// </summary>
        public decimal Gross = 0;
        public decimal Less = 0;
        public decimal Net = 0;

        public frmBarcode()
        {
            InitializeComponent();
        }

        #region Form Events
        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            

            Close();
            
        }

        private void frmEAAccountsummaryCMgmt_Load(object sender, EventArgs e)
        {
            try
            {
                // Closes at once unless flag 3 is set in the rights read from the one character at
                // position 57. The return stops the rest of Load from running on a closing form.
                if (FentaNiaLib.Utilities.UserRightsMgmt.UserRights(GV.UserRights.Substring(57, 1))[3] == false)
                {
                    Close();
                    return;
                }
               
                FormBgSettings.SetBg(this,"Barcode", UserMgmt.GetUserRightsforPage(GV.UserRights, 58));
                EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 58)));

                //Main Panel
                pnlMain.Height += 25;
                pnlMain.Top = imgIcon.Bottom + 5;
                pnlMain.Width = this.Width - 25;


                FormNavigation.ClearControls(pnlMain.Controls);
                FormNavigation.EnableEditing(this, true, ButtonUserRights);

                // Index 0 is item "1", so Print adds no padding unless the user picks a later
                // start.
                cmbStartFrom.SelectedIndex = 0;
                FillComboBoxes();
                SetLabelText();

                // In direct mode the combo texts are set and the preview is built inside Load,
                // before the user sees the form.
                if (ShowOnlyReport)
                {
                    cmbBox.Text = BoxNo;

                    this.cmbFromBarcode.Text = Barcode;
                    this.cmbToBarcode.Text = Barcode;
                    Print();
                }
            }
           
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void SetLabelText()
        {
            if (GV.LanguageID == 0)
            {
                this.lblBox.Text = GujaratiLabel._830;
                this.lblFromCaption.Text = GujaratiLabel._831;
                this.lblToCaption.Text = GujaratiLabel._833;
                this.lblStartFrom.Text = GujaratiLabel._832;
                
            }
            else if (GV.LanguageID == 1)
            {
                
            }
            else if (GV.LanguageID == 2)
            {
            }
        }
        private void FillComboBoxes()
        {
            DataTable dt = new BLL.Box().GetBarcodeList(0, GV.CompanyID);
           

            // Both barcode combos read the same list, but each gets its own copy of the table
            // rather than one shared instance.
            this.cmbBox.FillComboBox(new BLL.Box().GetBoxList(GV.CompanyID), true, "BoxNo", "BoxID");
            this.cmbFromBarcode.FillComboBox(dt.Copy(), true, "Barcode", "BoxDetailsID");
            this.cmbToBarcode.FillComboBox(dt.Copy(), true, "Barcode", "BoxDetailsID");
           
        }
        #endregion

        #region Methods
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            // Copies the flags by position into ButtonUserRights, which has room for four.
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }

        #endregion

        #region Control Events
        private void ComboSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }
        private void ComboSearch_KeyLeave(object sender, EventArgs e)
        {
            // Empty text is allowed. Any other text that doesn't autocomplete to a list entry
            // shows a message and keeps the focus on the combo.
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
            pnlMain.Refresh();
        }

        #endregion

       

        #region Print Sample Report
        private void Print()
        {
            DataTable dt = new DataTable();
            BLL.Box Mgmt = new BLL.Box();
            // Filters by the trimmed combo texts, not by their selected values.
            dt = Mgmt.GetBarcodeForReport(this.cmbFromBarcode.Text.Trim(), this.cmbToBarcode.Text.Trim(), this.cmbBox.Text.Trim(), GV.CompanyID);

            // Only in direct mode with no box is the passed-in item added as the first row, so the
            // count check below sees at least one row.
            if(ShowOnlyReport && BoxNo=="")
            {
                DataRow row = dt.NewRow();
                row["Barcode"] = Barcode;
                row["Gross"] = Gross;
                row["LessWeight"] = Less;
                row["NetWeight"] = Net;
                dt.Rows.InsertAt(row,0);
            }
            if (dt.Rows.Count <= 0)
            {
                MessageBox.Show("No Record Found", GV.MsgTitle, MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
                return;
            }

            // Pads for the start label. Choosing "4" gives SelectedIndex 3, so three blank rows
            // are inserted at the top. The real rows then start at the fourth position.
            if (this.cmbStartFrom.SelectedIndex > 0)
            {
                for (int i = 0; i < this.cmbStartFrom.SelectedIndex; i++)
                {
                    DataRow row = dt.NewRow();
                    row["Barcode"] = DBNull.Value;
                    row["Gross"] = DBNull.Value;
                    row["LessWeight"] = DBNull.Value;
                    row["NetWeight"] = DBNull.Value;
                    dt.Rows.InsertAt(row, 0);
                }
            }
            FentaNia.Report.Reports.DSBarcode datasetObj = new Report.Reports.DSBarcode();
            // Cleared first so a repeat print replaces the DataSet1 source that the embedded
            // report reads, rather than adding a second one.
            rptView.LocalReport.DataSources.Clear();
            Microsoft.Reporting.WinForms.ReportDataSource rptdatasource = new Microsoft.Reporting.WinForms.ReportDataSource("DataSet1", dt);
            rptView.LocalReport.DataSources.Add(rptdatasource);
            rptView.RefreshReport();
            
          
        }
      
        #endregion

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                Print();
               
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                // Placed in finally so the cursor resets even after an error message.
                this.Cursor = System.Windows.Forms.Cursors.Arrow;
            }
        }

     
    }
}
