/*
 * Shows one of three views in the same panel: a bill summary grid, a bill-line register grid, or
 * an item stock summary. The view depends on BillType and the Summory flag. Load arranges the
 * controls for the given BillType, fills the combos and dates, then SetLocation makes the right
 * grid visible. btnSearch_Click copies the filter controls into the public fields and loads data
 * from Bill or ItemStock into the visible grid, and CalculateTotal sums its amounts.
 * Double-clicking a summary or stock row clears Summory to drill into lines. Close or Escape from
 * the register sets it again, and Print reruns the search before handing the same fields to the
 * report form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Linq;

using System.Collections.Generic;
using System.Text;

using FentaNia.BLL;
using FentaNia.BOProperties;
using FentaNiaLib.Utilities;
using Bill = FentaNia.BLL.Bill;
using ItemStock = FentaNia.BLL.ItemStock;
using UserMgmt = FentaNia.BLL.UserMgmt;





namespace FentaNia.LanvaRio
{
    public partial class frmRegisterForBranch : Form
    {
        public frmRegisterForBranch()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load and SetLabelText read this, so it must be set before the form is shown: 21 and 25
        /// get the bill layout, 0 gets the stock summary, and any other value gets the full filter
        /// layout with a bill summary.
        /// </summary>
        public int BillType ;
        /// <summary>
        /// Bill filter passed to both Bill queries and to the report; SetLocation sets it to 0 each
        /// time the register view is shown.
        /// </summary>
        public Int64 BillID;
        public Int64 AccID;
        /// <summary>
        /// 0 when cmbSearchType is on its first entry ("Contains"), otherwise 1; btnSearch_Click
        /// refreshes it from the combo.
        /// </summary>
        public Int64 SearchType;
        public Int64 ItemID;
        public System.DateTime FromDate;
        public System.DateTime ToDate;
        /// <summary>
        /// True shows grdSummary or grdStockSummary; false shows the line register in grdRegister.
        /// Every view switch sets this flag and then calls SetLocation.
        /// </summary>
        public bool Summory =true;
        /// <summary>
        /// Holds the table last bound to grdRegister or grdSummary; the stock summary is bound to
        /// its own local table instead.
        /// </summary>
        public DataTable dt = new DataTable();
        /// <summary>
        /// Weight format: "0" by default, and SetWtDecimals switches it to "0.000" when GV.IsMg is
        /// true.
        /// </summary>
        string WtDecimal = "0";

        private void frmSalesRegister_Load(object sender, EventArgs e)
        {
            // Captions are set first, so the caption text is already in place when SetBg receives
            // lblFormCaption.Text.
            SetLabelText();

            chkAll.Visible = false;

            if (BillType == 21)
            {
                FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 5), GV.LanguageID);

                lblItemName.Visible = false;
                cmbItemName.Visible = false;

                // Widening happens once per load, 1020 + 60 = 1080. The register grid is then
                // stacked exactly over the summary grid so that switching views only toggles
                // visibility.
                grdSummary.Width = grdSummary.Width + 60;
                grdRegister.Top = grdSummary.Top;
                grdRegister.Left = grdSummary.Left;
                grdRegister.Width = grdSummary.Width;
                PnlSearch.Visible = false;

                txtItemFilter.Visible = false;
                lblItemFilter.Visible = false;

                txtTotalAmount.Visible = true;

                cmbType.Visible = false;
                lblType.Visible = false;
            }
            else if (BillType == 25)
            {
                FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 5), GV.LanguageID);

                lblItemName.Visible = false;
                cmbItemName.Visible = false;

                grdSummary.Width = grdSummary.Width + 60;
                grdRegister.Top = grdSummary.Top;
                grdRegister.Left = grdSummary.Left;
                grdRegister.Width = grdSummary.Width;
                PnlSearch.Visible = false;

                txtItemFilter.Visible = false;
                lblItemFilter.Visible = false;

                txtTotalAmount.Visible = true;

                cmbType.Visible = false;
                lblType.Visible = false;
            }
            else
            {
                FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 5), GV.LanguageID);

                lblItemName.Visible = true;
                cmbItemName.Visible = true;

                cmbType.Visible = true;
                lblType.Visible = true;

                grdSummary.Width = grdSummary.Width + 60;
                grdRegister.Top = grdSummary.Top;
                grdRegister.Left = grdSummary.Left;
                grdRegister.Width = grdSummary.Width;

                // Starting the stock grid one search-group height higher and making it taller by
                // the same amount lets it fill the space grbSearch leaves when SetLocation hides
                // it. With grdSummary at top 56, height 289 and grbSearch height 52, the grid gets
                // top 4 and height 341.
                grdStockSummary.Top = grdSummary.Top - grbSearch.Height;
                grdStockSummary.Height = grdSummary.Height + grbSearch.Height;
                grdStockSummary.Left = grdSummary.Left;
                grdStockSummary.Width = grdSummary.Width;

                txtItemFilter.Visible = true;
                lblItemFilter.Visible = true;

                PnlSearch.Visible = true;
                // PnlSearch belongs to the form, not to pnlMain, so it is positioned relative to
                // pnlMain's top of 29, which gives 0.
                PnlSearch.Top = pnlMain.Top - 29;
                PnlSearch.Width = grdStockSummary.Width + 20;

                cmbSearchType.SelectedIndex = 0;
                // This first search runs before FillComboBoxes and before the date pickers are set
                // below. Unfilled combos have index -1, so AccID and ItemID become 0 and the
                // search uses the pickers' current dates.
                btnSearch_Click(null, null);
                txtTotalAmount.Visible = false;
                lblTotalNetWt.Visible = false;
            }

            // Keys are the type codes handed to GetRegisterReportForBranch, and values are the
            // display text. The "Sale" entry uses key 7 when GV.SubType is 6 and key 25 otherwise.
            Dictionary<int, string> dict = new Dictionary<int, string>();

            dict[0] = "All";

            dict[05] = "Issue";
            dict[21] = "Purchase";

            dict[06] = "Receipt";

            if (GV.SubType == 6)
            {
                dict[07] = "Sale";
            }
            else
            {
                dict[25] = "Sale";
            }

            // BindingSource lists the dictionary's KeyValuePair items, so DisplayMember "Value"
            // shows the text and ValueMember "Key" gives the code.
            cmbType.DataSource = new BindingSource(dict, null);
            cmbType.DisplayMember = "Value";
            cmbType.ValueMember = "Key";

            pnlMain.Width = 1100;
            // Any change of the selected category reruns the whole search through
            // cmbCategoryNameSearch_SelectedValueChanged_1.
            FillComboBoxes();

            // The range runs from midnight one month back to 23:59:59 today, so bills stamped
            // later today still fall inside the range.
            dtpFromDate.Value = System.DateTime.Now.Date.AddMonths(-1);
            dtpToDate.Value = System.DateTime.Now.Date.AddHours(23).AddMinutes(59).AddSeconds(59);

            SetWtDecimals();
            SetLocation();
        }

        /// <summary>
        /// The amount formats set here replace the designer's "N0" for gcAmount, so register
        /// amounts show two decimals.
        /// </summary>
        private void SetWtDecimals()
        {
            if (GV.IsMg)
            {
                WtDecimal = "0.000";
            }

            grdRegister.Columns["gcAmount"].DefaultCellStyle.Format = "0.00";
            grdSummary.Columns["gcTotalAmount"].DefaultCellStyle.Format = "0.00";
        }

        /// <summary>
        /// Makes one of three states visible and recomputes the total. Summary with BillType not 0
        /// shows grdSummary; summary with BillType 0 shows grdStockSummary and its filter panel;
        /// otherwise grdRegister with the search group.
        /// </summary>
        private void SetLocation()
        {
            if (Summory)
            {
                if (BillType != 0)
                {
                    grdRegister.Visible = false;
                    grdSummary.Visible = true;
                    grdStockSummary.Visible = false;

                    txtItemFilter.Visible = false;
                    lblItemFilter.Visible = false;
                    PnlSearch.Visible = false;

                    // After Load widens the grid, grdSummary has left 9 and width 1080, so its
                    // Right is 1089 and the box lands at 1089 - 88 - 460 = 541.
                    txtTotalAmount.Left = grdSummary.Right - txtTotalAmount.Width - 460;
                }
                else
                {
                    // The search group is hidden in the stock view because the stock query ignores
                    // dates, customer and item.
                    grdRegister.Visible = false;
                    grdSummary.Visible = false;
                    grdStockSummary.Visible = true;
                    grbSearch.Visible = false;

                    txtItemFilter.Visible = true;
                    lblItemFilter.Visible = true;
                    PnlSearch.Visible = true;
                }
            }
            else
            {
                lblItemName.Visible = true;
                cmbItemName.Visible = true;
                grdRegister.Visible = true;
                grdSummary.Visible = false;
                grdStockSummary.Visible = false;

                txtItemFilter.Visible = false;
                lblItemFilter.Visible = false;
                PnlSearch.Visible = false;

                BillID = 0;

                grbSearch.Visible = true;
                // Bills show quantity, labor, per and amount. A register reached from the stock
                // summary (BillType 0) shows date, customer and narration instead, and hides
                // amount and quantity.
                if (BillType != 0)
                {
                    grdRegister.Columns["gcNarration1"].Visible = false;
                    grdRegister.Columns["gcCustName"].Visible = false;
                    grdRegister.Columns["gcDate"].Visible = false;
                    grdRegister.Columns["gcAmount"].Visible = true;
                    grdRegister.Columns["dataGridViewTextBoxColumn10"].Visible = true;
                    grdRegister.Columns["dataGridViewTextBoxColumn9"].Visible = true;
                    grdRegister.Columns["dataGridViewTextBoxColumn8"].Visible = false;
                    grdRegister.Columns["gcMUID"].Visible = false;
                    grdRegister.Columns["gcQty"].Visible = true;


                    // With grdRegister at left 9 and width 1080, the box is placed at 1089 - 88 -
                    // 20 = 981, right-aligned with the amount column.
                    txtTotalAmount.Left = grdRegister.Right - txtTotalAmount.Width - 20;
                }
                else
                {
                    grdRegister.Columns["gcNarration1"].Visible = true;
                    grdRegister.Columns["gcCustName"].Visible = true;
                    grdRegister.Columns["gcDate"].Visible = true;
                    grdRegister.Columns["gcAmount"].Visible = false;
                    grdRegister.Columns["dataGridViewTextBoxColumn10"].Visible = false;
                    grdRegister.Columns["dataGridViewTextBoxColumn9"].Visible = false;
                    grdRegister.Columns["dataGridViewTextBoxColumn8"].Visible = false;
                    grdRegister.Columns["gcMUID"].Visible = false;
                    grdRegister.Columns["gcQty"].Visible = false;
                }
            }

            // In both summary states this writes "0.00", because CalculateTotal sums only in the
            // register view.
            CalculateTotal();
        }

        private void FillComboBoxes()
        {
            // The true arguments and the Name/ID column pairs go to ComboUtils.FillComboBox. The
            // SelectedValue later read by btnSearch_Click comes from the "CatID", "CustID" and
            // "ItemID" columns.
            ComboUtils.FillComboBox(cmbCategoryNameSearch, new FentaNia.BLL.Category().GetCategory(0, GV.CompanyID, 1,GV.WithMfg, GV.RubberCatID + "," + GV.WaxCatID.ToString(),"" ), true, "CatName", "CatID");

            ComboUtils.FillComboBox(cmbName, GM.GetCustomerList(0, 0, "",false,0), true, "CustName", "CustID");
            ComboUtils.FillComboBox(cmbItemName, GM.GetItemListByCatIDs(1, "", "91",-1), true, "ItemName", "ItemID");
        }


        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// The designer also wires btnExit's Click here. From the register view this returns to the
        /// summary view, and from any other view it closes the form.
        /// </summary>
        private void imgClose_Click(object sender, EventArgs e)
        {
      

            if (grdRegister.Visible == true)
            {
                BillID = 0;
                Summory = true;
                SetLocation();
            }
            else
            {
                Summory = false;
                this.Close();

            }

            
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            // Reads the rights flag at position 49 of GV.UserRights and splits it with
            // UserRightsMgmt.UserRights.
            bool[] str = FentaNiaLib.Utilities.UserRightsMgmt.UserRights(GV.UserRights.Substring(49, 1));
            if (str[(int)FentaNiaLib.Utilities.UserRightsMgmt.Rights.Show])
            {

            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            try
            {

                this.Cursor = Cursors.WaitCursor;

                imgClose_Click(sender, e);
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
        /// KeyPreview is set on the form, so these shortcuts fire before the focused control sees
        /// the key. Alt+E reaches btnExit_Click, which wraps the same close logic in a wait cursor.
        /// </summary>
        private void frmSalesRegister_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Alt && e.KeyCode == Keys.E)
            {
                btnExit_Click(sender, e);
                return;
            }
            if (e.Alt && e.KeyCode == Keys.P)
            {
                btnPreview_Click(sender, e);
                return;
            }
            if (e.KeyCode == Keys.Return)
            {
                // Enter acts like Tab, moving focus forward through tab-stop controls and wrapping
                // at the end.
                SelectNextControl(this.ActiveControl, true, true, true, true);
            }


        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Rerunning the search first makes the fields copied below match the current filter
            // controls, even if the user never pressed Search.
            btnSearch_Click(null,null);
            Reports.frmRptRegisterForBranch frmRptReport = new Reports.frmRptRegisterForBranch();
            frmRptReport.BillType = BillType;
            frmRptReport.SearchType = SearchType;
            frmRptReport.ItemName = cmbItemName.Text.Trim();
            frmRptReport.BillID = BillID;
            frmRptReport.Summory = Summory;
            frmRptReport.AccID = AccID;
            frmRptReport.ItemID = ItemID;
            frmRptReport.FromDate = FromDate;
            frmRptReport.ToDate = ToDate;

            frmRptReport.ShowOnlyReport = true;
            frmRptReport.ShowDialog();
            frmRptReport.Dispose();
            
        }

        private void grdDetails_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Colors each register row by its quantity: below zero gets pink (255,192,192), and zero
        /// or above gets green (192,255,192). A null Qty converts to 0 and shows green; a DBNull
        /// Qty makes Convert.ToDecimal throw.
        /// </summary>
        public void GridRowColor()
        {
            for (int i = 0; i <= grdRegister.Rows.Count - 1; i++)
            {

                decimal Qty = Convert.ToDecimal(grdRegister.Rows[i].Cells["gcQty"].Value);

                if (Qty < 0)
                {
                    grdRegister.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(255, 192, 192);
                }
                else
                {
                    grdRegister.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(192, 255, 192);
                }

            }
        }

        /// <summary>
        /// Copies the filters into the public fields, then loads one of three sources based on
        /// Summory and BillType. Any exception is shown in a message box, and the cursor is
        /// restored in finally.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {

            try
            {

                this.Cursor = Cursors.WaitCursor;



                // An index of -1 (no selection) sends 0 instead of a null SelectedValue.
                AccID = Convert.ToInt64(cmbName.SelectedIndex >= 0 ? cmbName.SelectedValue : 0);
                ItemID = Convert.ToInt64(cmbItemName.SelectedIndex >= 0 ? cmbItemName.SelectedValue : 0);

                FromDate = dtpFromDate.Value;
                ToDate = dtpToDate.Value;

                // Only index 0 maps to 0. Both "StartsWith" and an unselected combo (index -1) map
                // to 1.
                SearchType = Convert.ToInt64(cmbSearchType.SelectedIndex == 0 ? 0 : 1);

                if (!Summory)
                {
                    // The type filter is the dictionary key chosen in cmbType, or 0 when nothing
                    // is selected. The typed item name is passed along with ItemID.
                    dt = new Bill().GetRegisterReportForBranch(AccID, ItemID, cmbItemName.Text.Trim(), BillType, BillID, FromDate, ToDate, GV.CompanyID, GV.RoundOffBase, Convert.ToInt32(cmbType.SelectedIndex >= 0 ? cmbType.SelectedValue : 0), Convert.ToInt64(GV.UserID), SearchType);


                    grdRegister.DataSource = dt;
                    // Colors are applied after binding because the rows only exist once DataSource
                    // is set.
                    GridRowColor();

                    CalculateTotal();
                }
                else
                {
                    if (BillType != 0)
                    {
                        // The summary query reads the date pickers directly. These hold the same
                        // values just copied to FromDate and ToDate.
                        dt = new Bill().GetRegisterSummaryReportForBranch(Convert.ToInt64(cmbName.SelectedIndex >= 0 ? cmbName.SelectedValue : 0),
                            BillType, BillID, dtpFromDate.Value, dtpToDate.Value, GV.CompanyID, GV.RoundOffBase, Convert.ToInt64(GV.UserID));

                        grdSummary.DataSource = dt;
                        CalculateTotal();
                    }
                    else
                    {

                        DataTable dtStockSummary = new DataTable();
                        ItemStock objItemStock = new ItemStock();
                        // The stock summary is filtered only by category (0 when none is selected)
                        // plus GV flags. Dates, customer and item are not passed.
                        dtStockSummary = objItemStock.GetItemStockForStockSummaryReport(GV.CompanyID, 0, Convert.ToInt32(cmbCategoryNameSearch.SelectedIndex >= 0 ? cmbCategoryNameSearch.SelectedValue : 0),GV.IsItemWiseBarcode, GV.StockOnlyInPcAndGm);
                        grdStockSummary.DataSource = dtStockSummary;

                        CalculateTotal();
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

        /// <summary>
        /// Sums gcAmount over every register row, including rows hidden by nothing but scrolling.
        /// For amounts 1200.50 and -200 the box shows "1000.50". Exceptions go to the caller;
        /// btnSearch_Click shows them.
        /// </summary>
        private void CalculateTotal()
        {
            try
            {
                txtTotalAmount.Text = "";

                decimal totalAmount = 0;
                
                
                // Summary views keep the total at 0, so the box shows "0.00" there.
                if (Summory == false)
                {
                   
                    for (int i = 0; i <= grdRegister.Rows.Count - 1; i++)
                    {
                        totalAmount = totalAmount + Convert.ToDecimal(grdRegister.Rows[i].Cells["gcAmount"].Value);
                    }
                    
                }

                txtTotalAmount.Text = totalAmount.ToString("0.00");
               
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void grdSummary_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row; it is ignored here.
            if (e.RowIndex >= 0)
            {
                // Switching to the register view before searching makes btnSearch_Click take the
                // !Summory branch and fill grdRegister.
                Summory = false;
                SetLocation();
                BillID = Convert.ToInt64(grdSummary.CurrentRow.Cells["gcBillID"].Value.ToString());
                btnSearch_Click(null, null);
            }
        }

      

        

        private void frmRegisterForBranch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Escape (character 27) uses the same two-way rule as imgClose_Click: back to the
            // summary from the register, otherwise close.
            if (e.KeyChar == 27)
            {
                if (grdRegister.Visible == true)
                {
                    BillID = 0;
                    Summory = true;
                    SetLocation();
                }
                else
                {
                    Summory = false;
                    this.Close();
                }
            }
        }

        /// <summary>
        /// chkAll is hidden on load, so this reset only happens if the box is shown and toggled.
        /// </summary>
        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            BillID = 0;
        }

        private void grdStockSummary_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || grdStockSummary.CurrentRow == null)
                return;
            Summory = false;
            // The item name from the row's ItemName column becomes the combo text, and
            // btnSearch_Click passes it as the item name filter. ItemID still comes from the
            // combo's SelectedIndex.
            cmbItemName.Text = Convert.ToString(grdStockSummary.CurrentRow.Cells["dataGridViewTextBoxColumn3"].Value);

            txtItemFilter.Visible = false;
            lblItemFilter.Visible = false;
            PnlSearch.Visible = false;

            SetLocation();
            btnSearch_Click(null, null);
        }

        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {

        }

        private void cmbName_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void lblCustomer_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Filters the bound stock table in place through its DefaultView with LIKE '%text%'. This
        /// requires grdStockSummary to be bound to a DataTable. Empty text gives '%%', which keeps
        /// every row with a non-null ItemName.
        /// </summary>
        private void txtSearch_KeyUp(object sender, KeyEventArgs e)
        {
            (grdStockSummary.DataSource as DataTable).DefaultView.RowFilter =
             string.Format("ItemName like '%{0}%' ", EscapeLikeValue(txtItemFilter.Text.Trim()));
        }

        /// <summary>
        /// Makes user text literal inside a DataColumn expression LIKE. The wildcards and brackets
        /// are wrapped in brackets, and a single quote is doubled so it cannot end the string
        /// literal. For example, 50% o'clock becomes 50[%] o''clock.
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                if (c == '[' || c == ']' || c == '%' || c == '*')
                    sb.Append('[').Append(c).Append(']');
                else if (c == '\'')
                    sb.Append("''");
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        private void grdStockSummary_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        /// <summary>
        /// Picks the caption and the control and column texts for GV.LanguageID. The caption
        /// depends on BillType, and every other language keeps the designer texts.
        /// </summary>
        private void SetLabelText()
        {
            
                if (GV.LanguageID == (byte)(Language.Gujarati))
                {


                    if (BillType == 21 )
                    {
                        lblFormCaption.Text = GujaratiLabel._655;
                    }
                 
                    else if (BillType == 25)
                    {
                        lblFormCaption.Text = GujaratiLabel._656;

                    }
                    else
                    {
                        lblFormCaption.Text = GujaratiLabel._632;
                    }
                    
                    lblFromDate.Text = GujaratiLabel._101;
                    lblToDate.Text = GujaratiLabel._102;
                    lblCustomer.Text = GujaratiLabel._19;
                    lblItemName.Text = GujaratiLabel._12;
                    chkAll.Text = GujaratiLabel._419;
                   
                    lblItemFilter.Text = GujaratiLabel._827;
                    lblCategory.Text = GujaratiLabel._190;
                    lblTotalNetWt.Text = GujaratiLabel._122; 

            

                    grdSummary.Columns["Column1"].HeaderText = GujaratiLabel._398;
                    grdSummary.Columns["gcBillDate"].HeaderText = GujaratiLabel._304;
                    grdSummary.Columns["gcPartyName"].HeaderText = GujaratiLabel._19;
                    grdSummary.Columns["gcTotalAmount"].HeaderText = GujaratiLabel._57;
                    grdSummary.Columns["gcNarration"].HeaderText = GujaratiLabel._130;

                    grdRegister.Columns["dataGridViewTextBoxColumn5"].HeaderText = GujaratiLabel._36;
                    grdRegister.Columns["gcDate"].HeaderText = GujaratiLabel._304;
                    grdRegister.Columns["dataGridViewTextBoxColumn8"].HeaderText = GujaratiLabel._288;//"Diamonds";
                    grdRegister.Columns["dataGridViewTextBoxColumn9"].HeaderText = GujaratiLabel._433;//"Polish";
                    grdRegister.Columns["dataGridViewTextBoxColumn10"].HeaderText = GujaratiLabel._276;//"Setting";
                    grdRegister.Columns["gcAmount"].HeaderText = GujaratiLabel._57;
                    grdRegister.Columns["gcNarration1"].HeaderText = GujaratiLabel._130;//"Narration";
                    grdRegister.Columns["gcQty"].HeaderText = GujaratiLabel._186;  //"QTY";
                
                    
                   
                }
                else if (GV.LanguageID == (byte)(Language.English))
                {



                    // Only the English captions cover BillType 23 and 24, using literal text.
                    // Gujarati and Hindi fall back to the _632 caption for those types.
                    if (BillType == 21)
                    {
                        lblFormCaption.Text = EnglishLabel._655; 
                    }
                    else if (BillType == 23)
                    {
                        lblFormCaption.Text = " Branch Transfer Register " ;
                    }
                    else if (BillType == 24)
                    {
                        lblFormCaption.Text  = "Branch Purchase Register" ;
                    }


                    else if (BillType == 25)
                    {
                        lblFormCaption.Text = EnglishLabel._656; ;
                    }

                    else
                    {
                        lblFormCaption.Text = EnglishLabel._632;
                    }
                    
                    lblFromDate.Text = EnglishLabel._101;
                    lblToDate.Text = EnglishLabel._102;
                    lblCustomer.Text = EnglishLabel._19;
                    lblItemName.Text = EnglishLabel._12;
                    chkAll.Text = EnglishLabel._419;
                    lblTotalNetWt.Text = EnglishLabel._122;


                    grdSummary.Columns["Column1"].HeaderText = EnglishLabel._398;
                    grdSummary.Columns["gcBillDate"].HeaderText = EnglishLabel._304;
                    grdSummary.Columns["gcPartyName"].HeaderText = EnglishLabel._19;
                    grdSummary.Columns["gcNarration"].HeaderText = EnglishLabel._130;

                    grdRegister.Columns["dataGridViewTextBoxColumn5"].HeaderText = EnglishLabel._36;
                    grdRegister.Columns["gcDate"].HeaderText = EnglishLabel._304;
                    grdRegister.Columns["gcQty"].HeaderText = EnglishLabel._176; // "QTY";
                    grdRegister.Columns["dataGridViewTextBoxColumn8"].HeaderText = EnglishLabel._288; // "Diamonds";
                    grdRegister.Columns["dataGridViewTextBoxColumn9"].HeaderText = EnglishLabel._433;// "Polish";
                    grdRegister.Columns["dataGridViewTextBoxColumn10"].HeaderText = EnglishLabel._276;// "Setting";
                    grdRegister.Columns["gcAmount"].HeaderText = EnglishLabel._57;// "Amount";
                    grdRegister.Columns["gcNarration1"].HeaderText = EnglishLabel._130;// "Narration";




                }
                else if (GV.LanguageID == (byte)(Language.Hindi))
                {
                    if (BillType == 21)
                    {

                        lblFormCaption.Text = HindiLabel._655;
                    }
                  
                    else if (BillType == 25)
                    {
                        lblFormCaption.Text = HindiLabel._656; ;

                    }
                    else
                    {
                        lblFormCaption.Text = HindiLabel._632;
                    }


                    lblFromDate.Text = HindiLabel._101; 
                    lblToDate.Text = HindiLabel._102; 
                    lblCustomer.Text = HindiLabel._19; 
                    lblItemName.Text = HindiLabel._12; 
                    chkAll.Text = HindiLabel._419; 
                    
                    
                    grdSummary.Columns["Column1"].HeaderText = HindiLabel._398; 
                    grdSummary.Columns["gcBillDate"].HeaderText = HindiLabel._304; 
                    grdSummary.Columns["gcPartyName"].HeaderText = HindiLabel._19; 
                    grdSummary.Columns["gcTotalAmount"].HeaderText = HindiLabel._57; 
                    grdSummary.Columns["gcNarration"].HeaderText = HindiLabel._130;

                    grdRegister.Columns["dataGridViewTextBoxColumn5"].HeaderText = HindiLabel._36;
                    grdRegister.Columns["gcDate"].HeaderText = HindiLabel._304;
                    grdRegister.Columns["dataGridViewTextBoxColumn8"].HeaderText = HindiLabel._288; 
                    grdRegister.Columns["dataGridViewTextBoxColumn9"].HeaderText = HindiLabel._433;//"Polish";
                    grdRegister.Columns["dataGridViewTextBoxColumn10"].HeaderText = HindiLabel._276;//"Setting";
                    grdRegister.Columns["gcAmount"].HeaderText = HindiLabel._57; 
                    grdRegister.Columns["gcNarration1"].HeaderText = HindiLabel._130;





                }
            }

        

        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Every category change reruns the full search, so the stock grid reloads from ItemStock.
        /// Any row filter typed in txtItemFilter applies only to the earlier table until the next
        /// key-up.
        /// </summary>
        private void cmbCategoryNameSearch_SelectedValueChanged_1(object sender, EventArgs e)
        {
            btnSearch_Click(null, null);
        }

        private void cmbName_KeyUp(object sender, KeyEventArgs e)
        {
            // Autocomplete is skipped while the text is empty, so clearing the box leaves the list
            // as it is.
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo(((ComboBox)sender), e);
            }
        }

        private void cmbItemName_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo(((ComboBox)sender), e);
            }
        }

        private void cmbCategoryNameSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo(((ComboBox)sender), e);
            }
        }

        private void grdRegister_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            byte RefType = 0;

            try
            {
                // Drill-through works only when the caption text equals the literal "Item
                // Register". A caption set to other text by SetLabelText never opens a document
                // here.
                if (e.RowIndex >= 0 && lblFormCaption.Text == "Item Register")
                {
                    RefType = Convert.ToByte(grdRegister.CurrentRow.Cells["RefType"].Value.ToString());

                    // Opening stock rows uses frmItem2, and sale, purchase, return, transfer and
                    // PrCs rows use frmBill with RefType as its BillType. Any other RefType opens
                    // nothing.
                    if (RefType == (int)FentaNia.BOProperties.vouchertype.StockOP)
                    {
                        frmItem2 frm = new frmItem2();

                        // gcRefID and RefType are hidden columns bound to the RefID and RefType
                        // fields of the register query.
                        frm.ID = Convert.ToInt64(grdRegister.CurrentRow.Cells["gcRefID"].Value.ToString());
                        frm.OnTheFly = true;
                        frm.ShowDialog();
                    }
                    else if (RefType == (int)FentaNia.BOProperties.vouchertype.Sale || RefType == (int)FentaNia.BOProperties.vouchertype.SaleReturn || RefType == (int)FentaNia.BOProperties.vouchertype.Purchase || RefType == (int)FentaNia.BOProperties.vouchertype.PurchaseReturn || RefType == (int)FentaNia.BOProperties.vouchertype.Transfer || RefType == (int)FentaNia.BOProperties.vouchertype.PrCs)
                    {
                        frmBill frm = new frmBill();
                        frm.ID = Convert.ToInt64(grdRegister.CurrentRow.Cells["gcRefID"].Value.ToString());
                        frm.BillType =RefType;
                        frm.OntheFly = true;
                        frm.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }
    }
}
