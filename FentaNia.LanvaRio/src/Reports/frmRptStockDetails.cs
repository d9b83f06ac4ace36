/*
 * Builds the stock details report screen: on load it sizes the borderless form, fills the customer
 * and item lists, and then waits for Print. Print reads the item text, the customer and the
 * optional dates, asks ItemMaster for matching rows, merges them into the report's typed dataset
 * and hands the report to the viewer. Header text, today's date and the logo path reach the report
 * as quoted formula-field strings. Because the designer turns on KeyPreview, the form sees
 * keystrokes first, so Esc closes it and Ctrl+P and Ctrl+E print and export whatever the viewer
 * holds.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FentaNiaLib.Utilities;
using FentaNia.BLL;

namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptStockDetails : Form
    {
        #region Declarations

        public string Barcode = "0";
        public string FromNo = "0";
        public string ToNo = "0";
        public string PrintStartFrom = "0";
        public DataTable dtDetails;
        public long BillID = 0;
        public int SrNo = 0;
        public bool OnTheFly = false;
        
        #endregion

        public frmRptStockDetails()
        {
            InitializeComponent();
        }

        #region ctrlFunctions

        private void imgMin_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }
        private void imgClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmRptStockDetailsMgmt_Load(object sender, EventArgs e)
        {
            try
            {
                // Stretches the form to the primary screen's working-area height less 5 pixels and
                // pins it to the top edge. Horizontal centring is still left to the CenterScreen
                // start position.
                this.Height = Screen.PrimaryScreen.WorkingArea.Height - 5;
                this.Top = 0;

                FormNavigation.ClearControls(pnlMain.Controls);
                FormBgSettings.SetBg(this, "Stock Details", UserMgmt.GetUserRightsforPage(GV.UserRights, 4), GV.LanguageID);
                // Both lists are filled before any user input, so PrintReport can read
                // SelectedIndex and SelectedValue from them.
                ComboUtils.FillComboBox(cmbItemName, GM.GetItemListByCatIDs(1, "", "", -1), true, "ItemName", "ItemID");

                ComboUtils.FillComboBox(cmbCustomer, GM.GetCustomerList(0, 0, "", false, 0), true, "CustName", "CustID");

                pnlMain.Top = imgTitle.Bottom + 10;
                pnlMain.Height = pnlMain.Height + 27;
                rptView.Height = pnlMain.Height - 80;
                // Builds a fresh instance only to read its designer width, so the panel width does
                // not depend on this form's current size.
                using (frmRptStockDetails frmSize = new frmRptStockDetails())
                {
                    pnlMain.Width = frmSize.Width - 20;
                }
               
                if (OnTheFly)
                {
                    cmbPurchaseNo_Leave(null, null);
                }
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

        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            FormBgSettings.SetMandatoryFields(this, e);
        }

        private bool ValidateDetail()
        {
            return true;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateDetail())
                {
                    this.Cursor = Cursors.WaitCursor;
                    rptView.Visible = true;
                    PrintReport();
                }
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
        /// Builds a tag from the template in GV.UniqueNo, and returns an empty string when that
        /// template is empty. The date tokens are replaced first because RepString can emit Y. A
        /// rupee part of 88 gives "YY", which a later YY replacement would then overwrite with the
        /// year.
        /// </summary>
        public string MRPString(decimal Rate, DateTime Date)
        {
            string MRPTag= "";
            if (GV.UniqueNo != "")
            {
                string sRupees;
                // Takes the whole-rupee part, padded to at least three digits. For example, 125.50
                // gives "125", which RepString turns into "RST", and 7.25 gives "007", which
                // becomes "KKX".
                decimal Rupees = Math.Floor(Rate);
                sRupees = Rupees.ToString("000");
                MRPTag = GV.UniqueNo;
                MRPTag = MRPTag.Replace("MM", Date.ToString("MM"));
                MRPTag = MRPTag.Replace("YY", Date.ToString("yy"));
                MRPTag = MRPTag.Replace("DD", Date.ToString("dd"));
                MRPTag = MRPTag.Replace("RRR", RepString(sRupees));
                // Takes the fractional part times 100 as two digits. For example, 125.50 gives
                // "50", which becomes "VK".
                MRPTag = MRPTag.Replace("PP", RepString(((Rate - Math.Floor(Rate)) * 100).ToString("00")));
            }
            return MRPTag;
        }

        /// <summary>
        /// Swaps every digit 0 through 9 for the letters K and R through Z in that order and leaves
        /// other characters as they are. An empty input returns an empty string.
        /// </summary>
        public string RepString(string Rep)
        {
            string RepString = "";
            if (Rep != "")
            {
                RepString = Rep;
                RepString = RepString.Replace("0", "K");
                RepString = RepString.Replace("1", "R");
                RepString = RepString.Replace("2", "S");
                RepString = RepString.Replace("3", "T");
                RepString = RepString.Replace("4", "U");
                RepString = RepString.Replace("5", "V");
                RepString = RepString.Replace("6", "W");
                RepString = RepString.Replace("7", "X");
                RepString = RepString.Replace("8", "Y");
                RepString = RepString.Replace("9", "Z");
            }
            return RepString;
        }

        private void PrintReport()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // When no customer is picked, 0 is passed as the customer id.
                long CustID = Convert.ToInt64(cmbCustomer.SelectedIndex >= 0 ? cmbCustomer.SelectedValue : "0");
            
                DateTime? FromDate = null;
                DateTime? ToDate = null;

                // An unticked picker gives null, so either end of the date range can be left open.
                FromDate = dtpFromDate.Checked ? dtpFromDate.Value : null;
                ToDate = dtpToDate.Checked ? dtpToDate.Value : null;

                DataTable dt = null;


                // The item is filtered by its typed text, trimmed, rather than by the selected id.
                // A blank box therefore passes an empty string.
                dt = new ItemMaster().GetStockDetails(cmbItemName.Text.Trim()
                       , CustID, FromDate, ToDate, GV.CompanyID);

                // When there are no rows, only a message is shown. The viewer's ReportSource is
                // left unchanged, so any earlier report stays on screen.
                if (dt.Rows.Count <= 0)
                {
                    MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                else
                {
                    Report.Reports.DSStockDetails ds = new Report.Reports.DSStockDetails();
                    // Merges the rows into the typed dataset's table with preserveChanges false.
                    // The column names returned must match that table's columns for the data to
                    // reach the report.
                    ds.table.Merge(dt, false);

                    Report.Reports.rptStockDetails objRpt = new Report.Reports.rptStockDetails();

                    rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                    // Crystal formula text must be a valid expression, so each value is wrapped in
                    // single quotes to make it a string literal.
                    objRpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text.Replace("'", "''") + "'";
                    objRpt.DataDefinition.FormulaFields["Header"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                    objRpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + System.DateTime.Now.ToString("dd/MM/yyyy") + "'";
                    objRpt.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                    objRpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";

                    // The data source is attached after the formula fields are set, and only then
                    // is the report given to the viewer.
                    objRpt.SetDataSource(ds);
                    CrystalDecisions.CrystalReports.Engine.ReportDocument oldRpt = rptView.ReportSource as CrystalDecisions.CrystalReports.Engine.ReportDocument;
                    rptView.ReportSource = objRpt;
                    if (oldRpt != null)
                    {
                        oldRpt.Close();
                        oldRpt.Dispose();
                    }
                }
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
    

        private void frmRptStockDetails_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape. KeyPreview lets this handler fire even while a combo box or
            // picker has focus.
            if (e.KeyChar == (char)27)//Esc
                imgClose_Click(sender, e);
        }
        private DataTable GetData()
        {
            DataTable dt = new DataTable();
            try
            {
                SrNo = Convert.ToInt32(cmbItemName.SelectedIndex >= 0 ? cmbItemName.SelectedValue : "0");
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DateTime dtPackingDate = Convert.ToDateTime(dt.Rows[i]["PackingDate"].ToString());

                    decimal dRate = Convert.ToDecimal(dt.Rows[i]["Rate"].ToString());

                    dt.Rows[i]["MRP"] = MRPString(dRate, dtPackingDate);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dt;
        }

        private void pnlDetail_Paint(object sender, PaintEventArgs e)
        {

        }

        #endregion
        #region Function

        private void cmbPurchaseNo_Leave(object sender, EventArgs e)
        {
        }
        #endregion

        private void frmRptStockDetails_KeyDown(object sender, KeyEventArgs e)
        {
            // Both shortcuts act on the viewer's current report, whatever criteria are on screen
            // now.
            if (e.Control && e.KeyCode == Keys.P)
            {
                rptView.PrintReport();
            }
            if (e.Control && e.KeyCode == Keys.E)
            {
                rptView.ExportReport();
            }
        }


    }
}
