/*
 * Shows per-item sales, purchases, current stock, stock rate and profit for the chosen item,
 * category and rate source, either in a grid with a summed total row or as a Crystal report. Load
 * checks the user's rights, sets captions, fills the three filter lists, selects the first rate
 * source and runs a search, so the grid is populated on opening. Search and Print each fetch the
 * same figures through ItemStock.GetProfitReport. Search keeps its table in the shared field dt,
 * which CalculateTotal then extends with the total row. Print uses its own local table, merged
 * into a typed dataset that feeds the report. Only one of the grid and the report viewer is
 * visible at a time: each button shows its own and hides the other.
 */
using FentaNia.BLL;
using FentaNia.Report.Reports;
using FentaNiaLib.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace FentaNia.LanvaRio.Reports
{
    public class frmRptProfit : System.Windows.Forms.Form
    {
        /// <summary>
        /// When true, Load hides the filter panel, and an empty print result closes the form.
        /// </summary>
        public bool ShowOnlyReport = false;
        public bool IsShowToolbar = false;
        public bool IsNoBranch = false;
        private string NoRecordMatcheswithSelectedCriteria;
        private string ReportFormatNotAvailable;
        private System.ComponentModel.IContainer components;

        private BindingSource dtECRBindingSource;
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
        private Panel pnlPrint;
        private Button btnPrint;
        private Label lblItemName;
        private ComboBox cmbItemNameSearch;
        private BindingSource tableBindingSource;
        private Button btnSearch;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer rptView;
        private rptStockSummary rptStockSummary1;
        private Label lblCategory;
        private ComboBox cmbCategory;
        private CrystalDecisions.CrystalReports.Engine.ReportDocument report = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
        public long FineItemID = 2;
        DataGridView grdProcess;
        /// <summary>
        /// Number format passed to the printed report's WtDecimal formula. It stays "0" unless
        /// GV.IsMg is set during Load, and the grid never uses it.
        /// </summary>
        string WtDecimal = "0";
        string Title = "Profit Report";
        /// <summary>
        /// Table bound to grdProcess by the Search handler. CalculateTotal appends the total row to
        /// this same table.
        /// </summary>
        DataTable dt = new DataTable();
        DataGridViewTextBoxColumn ItemName;
        DataGridViewTextBoxColumn Sale;
        DataGridViewTextBoxColumn Purchase;
        DataGridViewTextBoxColumn CurrentStock;
        DataGridViewTextBoxColumn LastPurRate;
        DataGridViewTextBoxColumn LastPurUnit;
        DataGridViewTextBoxColumn Profit;
        private ComboBox cmbPriceList;
        private Label lblPriceList;
        DataGridViewImageColumn gcPrint;
        DataGridViewTextBoxColumn gcPackDigit;
        DataGridViewTextBoxColumn gcRateDigit;
        DataGridViewTextBoxColumn gcLabourDigit;
        public frmRptProfit()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Chooses the caption and the two message texts by GV.LanguageID (0, 1 or 2). Only the
        /// branch for 0 also relabels the item-name label. Any other value leaves the designer
        /// texts as they are.
        /// </summary>
        void SetLabelText()
        {
            if (GV.LanguageID == 0)
            {
                lblFormCaption.Text = GujaratiLabel._414;
                lblItemName.Text = GujaratiLabel._36;
                NoRecordMatcheswithSelectedCriteria = GujaratiLabel._643;
                ReportFormatNotAvailable = GujaratiLabel._644;
            }
            else if (GV.LanguageID == 1)
            {
                lblFormCaption.Text = EnglishLabel._414;
                NoRecordMatcheswithSelectedCriteria = EnglishLabel._643;
                ReportFormatNotAvailable = EnglishLabel._644;
            }
            else if (GV.LanguageID == 2)
            {
                lblFormCaption.Text = HindiLabel._414;
                NoRecordMatcheswithSelectedCriteria = HindiLabel._643;
                ReportFormatNotAvailable = HindiLabel._644;
            }
        }
        private void frmRptBarcodeAndOtherStock_Load(object sender, System.EventArgs e)
        {
            // Reads the flag at index 3 of the rights built from the character at position 50 of
            // GV.UserRights. When that flag is false, the form closes before any data is loaded.
            if (UserRightsMgmt.UserRights(GV.UserRights.Substring(50, 1))[3] == false)
            {
                Close();
                return;
            }

            SetLabelText();
            SetWtDecimals();
            FormBgSettings.SetBg(this, "Profit Report", BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 51));
            {
                pnlPrint.Visible = true;
                // In report-only mode, the viewer moves up into the hidden panel's place and grows
                // by 70 pixels.
                if (ShowOnlyReport)
                {
                    pnlPrint.Visible = false;
                    rptView.Top = pnlPrint.Top;
                    rptView.Height = rptView.Height + 70;
                }

                rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;

                // The lists must be filled before SelectedIndex is set and before the first
                // search, because the search reads all three selected values.
                FillComboBoxes();
                cmbPriceList.SelectedIndex = 0;
                if(GV.IsMg)
                {
                    WtDecimal = "0.000";
                }
                // Gives the print button the search button's width and row so the two line up.
                btnPrint.Width = btnSearch.Width;
                btnPrint.Top = btnSearch.Top;
                // Runs the Search handler directly, so the grid shows data as soon as the form
                // opens.
                button1_Click(null, null);
            }
        }

        /// <summary>
        /// Sets every numeric grid column to two decimals. This applies whatever WtDecimal is later
        /// set to.
        /// </summary>
        void SetWtDecimals()
        {
            grdProcess.Columns[Sale.Name].DefaultCellStyle.Format = "0.00";
            grdProcess.Columns[Purchase.Name].DefaultCellStyle.Format = "0.00";
            grdProcess.Columns[CurrentStock.Name].DefaultCellStyle.Format = "0.00";
            grdProcess.Columns[LastPurRate.Name].DefaultCellStyle.Format = "0.00";
            grdProcess.Columns[Profit.Name].DefaultCellStyle.Format = "0.00";
        }
        void FillComboBoxes()
        {
            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbCategory, new Category().GetCategory(0, GV.CompanyID, 1, GV.WithMfg, "0",""), true, "CatName", "CatID");
            // The arguments to GetItemListByCatIDs are passed exactly as written. The list shows
            // ItemName and returns ItemID as its value.
            ComboUtils.FillComboBox(cmbItemNameSearch, GM.GetItemListByCatIDs(1, "", "11,91", -1), true, "ItemName", "ItemID");
            DataTable dtSale = new PriceList().GetPriceList(1, GV.CompanyID);
            // Each fixed rate source is inserted at index 0, so the one added last ends up first.
            // The resulting order is PURCHASE AVG RATE (0), then LAST PURCHASE RATE (-1), LAST
            // SALE RATE (-2), ITEM MASTER PURCHASE RATE (-3), ITEM MASTER SALE RATE (-4), and then
            // the stored price lists.
            DataRow drSale = dtSale.NewRow();
            drSale["PriceListID"] = "-4";
            drSale["PriceListName"] = "ITEM MASTER SALE RATE";
            dtSale.Rows.InsertAt(drSale, 0);

            DataRow drEstRate = dtSale.NewRow();
            drEstRate["PriceListID"] = "-3";
            drEstRate["PriceListName"] = "ITEM MASTER PURCHASE RATE";
            dtSale.Rows.InsertAt(drEstRate, 0);

            DataRow drLastSaleRate = dtSale.NewRow();
            drLastSaleRate["PriceListID"] = "-2";
            drLastSaleRate["PriceListName"] = "LAST SALE RATE";
            dtSale.Rows.InsertAt(drLastSaleRate, 0);

            DataRow drLastEstRate = dtSale.NewRow();
            drLastEstRate["PriceListID"] = "-1";
            drLastEstRate["PriceListName"] = "LAST PURCHASE RATE";
            dtSale.Rows.InsertAt(drLastEstRate, 0);







            DataRow drAvgRate = dtSale.NewRow();
            drAvgRate["PriceListID"] = "0";
            drAvgRate["PriceListName"] = "PURCHASE AVG RATE";
            dtSale.Rows.InsertAt(drAvgRate, 0);
          
            // The selected PriceListID, 0 or a negative code for a fixed source, is what both
            // fetches pass as the last argument to GetProfitReport.
            ComboUtils.FillComboBox(cmbPriceList, dtSale.Copy(), true, "PriceListName", "PriceListID");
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
            try{
                // Swaps the visible area from the grid to the report viewer before the fetch.
                grdProcess.Visible = false;
                rptView.Visible = true;
                Cursor = Cursors.WaitCursor;
            
                // This local table shadows the field dt, so the grid's table and its total row are
                // left untouched. The report therefore gets no TOTAL row from CalculateTotal.
                DataTable dt = new DataTable();
                ItemStock aItemStock = new ItemStock();

                // A list with no selection (index -1) is sent as 0 for that filter. The same rule
                // applies in the Search handler.
                dt = aItemStock.GetProfitReport(GV.CompanyID, Convert.ToInt32(cmbItemNameSearch.SelectedIndex >= 0 ? cmbItemNameSearch.SelectedValue : 0),
                                                Convert.ToInt32(cmbCategory.SelectedIndex >= 0 ? cmbCategory.SelectedValue : 0), GV.IsItemWiseBarcode, Convert.ToInt32(cmbPriceList.SelectedIndex >= 0 ? cmbPriceList.SelectedValue : 0));
        
                if (dt.Rows.Count <= 0)
                {
                    MessageBox.Show(NoRecordMatcheswithSelectedCriteria, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // In report-only mode there is nothing else on screen, so an empty result
                    // closes the form after the warning.
                    if (ShowOnlyReport == true) imgClose_Click(null, null);
                }
                else
                {
                    DSProfitNew dst = new DSProfitNew();
                    // Constraint checks are switched off so the merge does not throw when the
                    // fetched rows break the typed table's keys or non-null rules.
                    dst.EnforceConstraints = false;
                    dst.tblProfit.Merge(dt, false);
                    rptProfitNew rptDaySummary = new rptProfitNew();
                    
                    rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                    // Formula fields take Crystal formula text, so each value is wrapped in single
                    // quotes to form a string literal.
                    rptDaySummary.DataDefinition.FormulaFields["Title"].Text = GM.FormulaText(lblFormCaption.Text);
                    rptDaySummary.DataDefinition.FormulaFields["Header"].Text = GM.FormulaText(GV.BillTitle);
                    rptDaySummary.DataDefinition.FormulaFields["ToDate"].Text = "'" + DateTime.Now.ToString("dd/MM/yyyy") + "'";
                    rptDaySummary.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                    rptDaySummary.DataDefinition.FormulaFields["Header2"].Text = GM.FormulaText(GV.BillTitle2);
                    rptDaySummary.DataDefinition.FormulaFields["LogoImgUrl"].Text = GM.FormulaText(GV.LogoImgUrl);
                    // Concatenating a bool gives the text 'True', because bool.ToString returns
                    // "True".
                    rptDaySummary.DataDefinition.FormulaFields["WithAmount"].Text = "'" + true + "'";
                    rptDaySummary.DataDefinition.FormulaFields["WithZeroQty"].Text = "'" + true + "'";



                    rptDaySummary.SetDataSource(dst);
                    rptView.ReportSource = rptDaySummary;
                    report.Close();
                    report.Dispose();
                    report = rptDaySummary;

                }
            }
            catch (Exception ex)
            {
                // Any failure in the fetch or the report setup is shown as its message. The
                // finally block still restores the cursor.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }


        }

        private void cmbAuto_Leave(object sender, EventArgs e)
        {
            // An empty box is accepted. Typed text that CanAutoCompleteCombo rejects brings up a
            // message and puts focus back on the box.
            if (((ComboBox)sender).Text != "")
                if (!FentaNiaLib.Utilities.ComboUtils.CanAutoCompleteCombo((ComboBox)sender))
                {
                    MessageBox.Show("Please Select from List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ((ComboBox)sender).Focus();
                }
        }
        private void frmRptBarcodeAndOtherStock_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Character 27 is Escape. Because KeyPreview is set, the form sees the key whichever
            // control has focus.
            if (e.KeyChar == 27)
            {
                imgClose_Click(sender, e);
            }
        }

        private void frmRptBarcodeAndOtherStock_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Alt && e.KeyCode == Keys.P)
            {
                // Alt+P runs the same path as the Print button.
                btnPrint_Click(null, null);
            }

            if (e.KeyCode == Keys.Return)
            {
                // Enter moves focus forward through tab stops, including nested controls, and
                // wraps from the last control back to the first.
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            
        }


        private void cmbItemNameSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
                FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo((ComboBox)sender, e);

        }


        private void chkCheckAll_CheckedChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Sums every grid row into a new table row labelled "TOTAL :". For example, Sale values
        /// 100.50 and 200 give 300.50. The Search handler fetches a fresh table before each call,
        /// so the sum never includes an earlier total row. With no rows, no total row is added.
        /// </summary>
        public void CalculateTotal()
        {
            if (grdProcess.Rows.Count > 0)
            {
                decimal decSale = 0, decPurchase = 0,decCurrentStock = 0, decLastPurRate = 0, decProfit = 0;
                for (int i = 0; i <= grdProcess.Rows.Count - 1; i++)
                {
                    // A null cell adds 0 through Convert.ToDecimal.
                    decSale = decSale + Convert.ToDecimal(grdProcess.Rows[i].Cells["Sale"].Value);
                    decPurchase = decPurchase + Convert.ToDecimal(grdProcess.Rows[i].Cells["Purchase"].Value);
                    decCurrentStock = decCurrentStock + Convert.ToDecimal(grdProcess.Rows[i].Cells["CurrentStock"].Value);
                    decLastPurRate = decLastPurRate + Convert.ToDecimal(grdProcess.Rows[i].Cells["LastPurRate"].Value);
                    decProfit = decProfit + Convert.ToDecimal(grdProcess.Rows[i].Cells["Profit"].Value);
                }
                DataRow dr = dt.NewRow();
                dr["ItemName"] = "TOTAL :";
                dr["Sale"] = decSale;
                dr["Purchase"] = decPurchase;
                // The data column is spelled "CurruntStock", because that is the DataPropertyName
                // of the CurrentStock grid column. The grid column's own Name is spelled
                // differently.
                dr["CurruntStock"] = decCurrentStock;
                dr["LastPurRate"] = decLastPurRate;
                dr["Profit"] = decProfit;
                dr["LastPurUnit"] = "";
                // The row is added to the bound table rather than to the grid, so it appears as
                // the grid's last row, which the next line tints.
                dt.Rows.Add(dr);
                grdProcess.DataSource = dt;
                grdProcess.Rows[grdProcess.Rows.Count - 1].DefaultCellStyle.BackColor = Color.FromArgb(210,205,188);
                grdProcess.Refresh();
            }
        }
        /// <summary>
        /// Handler of the Search button. It shows the grid, refetches into the shared dt, then
        /// appends the total row.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                rptView.Visible = false;
                grdProcess.Visible = true;
                ItemStock aItemStock = new ItemStock();

                dt = aItemStock.GetProfitReport(GV.CompanyID, Convert.ToInt32(cmbItemNameSearch.SelectedIndex >= 0 ? cmbItemNameSearch.SelectedValue : 0),
                                                Convert.ToInt32(cmbCategory.SelectedIndex >= 0 ? cmbCategory.SelectedValue : 0), GV.IsItemWiseBarcode, Convert.ToInt32(cmbPriceList.SelectedIndex >= 0 ? cmbPriceList.SelectedValue : 0));

                // The table must be bound before CalculateTotal runs, because the sums read the
                // grid's rows, not the table.
                grdProcess.DataSource = dt;
                CalculateTotal();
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

        private void pnlPrint_Paint(object sender, PaintEventArgs e)
        {

        }

        private void cmbPriceList_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
                FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container only on an explicit dispose, not during
            // finalization.
            if (disposing)
            {
                report.Close();
                report.Dispose();
                if (components != null) 
				{
					components.Dispose();
				}
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRptProfit));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            this.tableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pnlPrint = new System.Windows.Forms.Panel();
            this.cmbPriceList = new System.Windows.Forms.ComboBox();
            this.lblPriceList = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.lblCategory = new System.Windows.Forms.Label();
            this.cmbCategory = new System.Windows.Forms.ComboBox();
            this.lblItemName = new System.Windows.Forms.Label();
            this.cmbItemNameSearch = new System.Windows.Forms.ComboBox();
            this.btnPrint = new System.Windows.Forms.Button();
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
            this.dtECRBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rptView = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.grdProcess = new System.Windows.Forms.DataGridView();
            this.ItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sale = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Purchase = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CurrentStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LastPurRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LastPurUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Profit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPrint = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcPackDigit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRateDigit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcLabourDigit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.tableBindingSource)).BeginInit();
            this.pnlPrint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtECRBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdProcess)).BeginInit();
            this.SuspendLayout();
            // 
            // tableBindingSource
            // 
            this.tableBindingSource.DataMember = "table";
            // 
            // pnlPrint
            // 
            this.pnlPrint.Controls.Add(this.cmbPriceList);
            this.pnlPrint.Controls.Add(this.lblPriceList);
            this.pnlPrint.Controls.Add(this.btnSearch);
            this.pnlPrint.Controls.Add(this.lblCategory);
            this.pnlPrint.Controls.Add(this.cmbCategory);
            this.pnlPrint.Controls.Add(this.lblItemName);
            this.pnlPrint.Controls.Add(this.cmbItemNameSearch);
            this.pnlPrint.Controls.Add(this.btnPrint);
            this.pnlPrint.Location = new System.Drawing.Point(5, 26);
            this.pnlPrint.Name = "pnlPrint";
            this.pnlPrint.Size = new System.Drawing.Size(919, 58);
            this.pnlPrint.TabIndex = 2;
            this.pnlPrint.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlPrint_Paint);
            // 
            // cmbPriceList
            // 
            this.cmbPriceList.FormattingEnabled = true;
            this.cmbPriceList.Items.AddRange(new object[] {
            "Jama",
            "Udhar"});
            this.cmbPriceList.Location = new System.Drawing.Point(114, 34);
            this.cmbPriceList.Name = "cmbPriceList";
            this.cmbPriceList.Size = new System.Drawing.Size(222, 21);
            this.cmbPriceList.TabIndex = 440;
            this.cmbPriceList.Tag = "!*";
            this.cmbPriceList.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbPriceList_KeyUp);
            // 
            // lblPriceList
            // 
            this.lblPriceList.AutoSize = true;
            this.lblPriceList.Location = new System.Drawing.Point(7, 37);
            this.lblPriceList.Name = "lblPriceList";
            this.lblPriceList.Size = new System.Drawing.Size(87, 13);
            this.lblPriceList.TabIndex = 441;
            this.lblPriceList.Text = "Stock Rate From";
            this.lblPriceList.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(659, 6);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(107, 23);
            this.btnSearch.TabIndex = 307;
            this.btnSearch.Tag = "3";
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.button1_Click);
            // 
            // lblCategory
            // 
            this.lblCategory.AutoSize = true;
            this.lblCategory.Location = new System.Drawing.Point(337, 9);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(55, 13);
            this.lblCategory.TabIndex = 305;
            this.lblCategory.Text = "Category :";
            this.lblCategory.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbCategory
            // 
            this.cmbCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCategory.FormattingEnabled = true;
            this.cmbCategory.Location = new System.Drawing.Point(431, 4);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Size = new System.Drawing.Size(222, 21);
            this.cmbCategory.TabIndex = 304;
            // 
            // lblItemName
            // 
            this.lblItemName.AutoSize = true;
            this.lblItemName.Location = new System.Drawing.Point(7, 8);
            this.lblItemName.Name = "lblItemName";
            this.lblItemName.Size = new System.Drawing.Size(64, 13);
            this.lblItemName.TabIndex = 301;
            this.lblItemName.Text = "Item Name :";
            this.lblItemName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbItemNameSearch
            // 
            this.cmbItemNameSearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbItemNameSearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbItemNameSearch.FormattingEnabled = true;
            this.cmbItemNameSearch.Location = new System.Drawing.Point(114, 4);
            this.cmbItemNameSearch.Name = "cmbItemNameSearch";
            this.cmbItemNameSearch.Size = new System.Drawing.Size(222, 21);
            this.cmbItemNameSearch.TabIndex = 3;
            this.cmbItemNameSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbItemNameSearch_KeyUp);
            this.cmbItemNameSearch.Leave += new System.EventHandler(this.cmbAuto_Leave);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(773, 3);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 6;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // imgMin
            // 
            this.imgMin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgMin.Location = new System.Drawing.Point(73, 1);
            this.imgMin.Margin = new System.Windows.Forms.Padding(0);
            this.imgMin.Name = "imgMin";
            this.imgMin.Size = new System.Drawing.Size(23, 23);
            this.imgMin.TabIndex = 68;
            this.imgMin.TabStop = false;
            this.imgMin.Click += new System.EventHandler(this.imgMin_Click);
            // 
            // imgIcon
            // 
            this.imgIcon.Image = global::FentaNia.LanvaRio.Properties.Resources.Icon;
            this.imgIcon.Location = new System.Drawing.Point(0, 1);
            this.imgIcon.Margin = new System.Windows.Forms.Padding(0);
            this.imgIcon.Name = "imgIcon";
            this.imgIcon.Size = new System.Drawing.Size(23, 23);
            this.imgIcon.TabIndex = 65;
            this.imgIcon.TabStop = false;
            // 
            // lblFormCaption
            // 
            this.lblFormCaption.AutoSize = true;
            this.lblFormCaption.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFormCaption.ForeColor = System.Drawing.Color.White;
            this.lblFormCaption.Image = global::FentaNia.LanvaRio.Properties.Resources.TitleBar;
            this.lblFormCaption.Location = new System.Drawing.Point(27, 5);
            this.lblFormCaption.Name = "lblFormCaption";
            this.lblFormCaption.Size = new System.Drawing.Size(52, 16);
            this.lblFormCaption.TabIndex = 0;
            this.lblFormCaption.Text = "label8";
            this.lblFormCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // imgBottomLine
            // 
            this.imgBottomLine.Location = new System.Drawing.Point(9, 12);
            this.imgBottomLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomLine.Name = "imgBottomLine";
            this.imgBottomLine.Size = new System.Drawing.Size(5, 5);
            this.imgBottomLine.TabIndex = 73;
            this.imgBottomLine.TabStop = false;
            // 
            // imgRightLine
            // 
            this.imgRightLine.Location = new System.Drawing.Point(12, 2);
            this.imgRightLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgRightLine.Name = "imgRightLine";
            this.imgRightLine.Size = new System.Drawing.Size(5, 23);
            this.imgRightLine.TabIndex = 72;
            this.imgRightLine.TabStop = false;
            // 
            // imgBottomRightCorner
            // 
            this.imgBottomRightCorner.Location = new System.Drawing.Point(23, 12);
            this.imgBottomRightCorner.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomRightCorner.Name = "imgBottomRightCorner";
            this.imgBottomRightCorner.Size = new System.Drawing.Size(5, 5);
            this.imgBottomRightCorner.TabIndex = 71;
            this.imgBottomRightCorner.TabStop = false;
            // 
            // imgBottomLeftCorner
            // 
            this.imgBottomLeftCorner.Location = new System.Drawing.Point(0, 12);
            this.imgBottomLeftCorner.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomLeftCorner.Name = "imgBottomLeftCorner";
            this.imgBottomLeftCorner.Size = new System.Drawing.Size(5, 5);
            this.imgBottomLeftCorner.TabIndex = 70;
            this.imgBottomLeftCorner.TabStop = false;
            // 
            // imgLeftLine
            // 
            this.imgLeftLine.Location = new System.Drawing.Point(0, 2);
            this.imgLeftLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgLeftLine.Name = "imgLeftLine";
            this.imgLeftLine.Size = new System.Drawing.Size(5, 23);
            this.imgLeftLine.TabIndex = 69;
            this.imgLeftLine.TabStop = false;
            // 
            // imgClose
            // 
            this.imgClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgClose.Location = new System.Drawing.Point(94, 1);
            this.imgClose.Margin = new System.Windows.Forms.Padding(0);
            this.imgClose.Name = "imgClose";
            this.imgClose.Size = new System.Drawing.Size(23, 23);
            this.imgClose.TabIndex = 67;
            this.imgClose.TabStop = false;
            this.imgClose.Click += new System.EventHandler(this.imgClose_Click);
            // 
            // imgTitle
            // 
            this.imgTitle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.imgTitle.ErrorImage = ((System.Drawing.Image)(resources.GetObject("imgTitle.ErrorImage")));
            this.imgTitle.Location = new System.Drawing.Point(23, 1);
            this.imgTitle.Margin = new System.Windows.Forms.Padding(0);
            this.imgTitle.Name = "imgTitle";
            this.imgTitle.Size = new System.Drawing.Size(335, 23);
            this.imgTitle.TabIndex = 66;
            this.imgTitle.TabStop = false;
            // 
            // dtECRBindingSource
            // 
            this.dtECRBindingSource.DataMember = "dsECR";
            // 
            // rptView
            // 
            this.rptView.ActiveViewIndex = -1;
            this.rptView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rptView.Cursor = System.Windows.Forms.Cursors.Default;
            this.rptView.DisplayStatusBar = false;
            this.rptView.Location = new System.Drawing.Point(5, 85);
            this.rptView.Name = "rptView";
            this.rptView.Size = new System.Drawing.Size(915, 640);
            this.rptView.TabIndex = 74;
            this.rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            this.rptView.Visible = false;
            // 
            // grdProcess
            // 
            this.grdProcess.AllowUserToAddRows = false;
            this.grdProcess.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdProcess.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdProcess.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdProcess.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ItemName,
            this.Sale,
            this.Purchase,
            this.CurrentStock,
            this.LastPurRate,
            this.LastPurUnit,
            this.Profit,
            this.gcPrint,
            this.gcPackDigit,
            this.gcRateDigit,
            this.gcLabourDigit});
            this.grdProcess.Location = new System.Drawing.Point(5, 87);
            this.grdProcess.Name = "grdProcess";
            this.grdProcess.ReadOnly = true;
            this.grdProcess.RowHeadersVisible = false;
            this.grdProcess.RowHeadersWidth = 10;
            this.grdProcess.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdProcess.Size = new System.Drawing.Size(915, 638);
            this.grdProcess.TabIndex = 75;
            // 
            // ItemName
            // 
            this.ItemName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ItemName.DataPropertyName = "ItemName";
            this.ItemName.HeaderText = "ItemName";
            this.ItemName.Name = "ItemName";
            this.ItemName.ReadOnly = true;
            // 
            // Sale
            // 
            this.Sale.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Sale.DataPropertyName = "Sale";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Sale.DefaultCellStyle = dataGridViewCellStyle2;
            this.Sale.HeaderText = "Sale";
            this.Sale.Name = "Sale";
            this.Sale.ReadOnly = true;
            this.Sale.Width = 120;
            // 
            // Purchase
            // 
            this.Purchase.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Purchase.DataPropertyName = "Purchase";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Purchase.DefaultCellStyle = dataGridViewCellStyle3;
            this.Purchase.HeaderText = "Purchase";
            this.Purchase.Name = "Purchase";
            this.Purchase.ReadOnly = true;
            // 
            // CurrentStock
            // 
            this.CurrentStock.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.CurrentStock.DataPropertyName = "CurruntStock";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.CurrentStock.DefaultCellStyle = dataGridViewCellStyle4;
            this.CurrentStock.HeaderText = "Current Stock";
            this.CurrentStock.Name = "CurrentStock";
            this.CurrentStock.ReadOnly = true;
            this.CurrentStock.Width = 120;
            // 
            // LastPurRate
            // 
            this.LastPurRate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.LastPurRate.DataPropertyName = "LastPurRate";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.LastPurRate.DefaultCellStyle = dataGridViewCellStyle5;
            this.LastPurRate.HeaderText = "Stock Rate";
            this.LastPurRate.Name = "LastPurRate";
            this.LastPurRate.ReadOnly = true;
            // 
            // LastPurUnit
            // 
            this.LastPurUnit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.LastPurUnit.DataPropertyName = "LastPurUnit";
            this.LastPurUnit.HeaderText = "Stock Unit";
            this.LastPurUnit.Name = "LastPurUnit";
            this.LastPurUnit.ReadOnly = true;
            // 
            // Profit
            // 
            this.Profit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Profit.DataPropertyName = "Profit";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Profit.DefaultCellStyle = dataGridViewCellStyle6;
            this.Profit.HeaderText = "Profit";
            this.Profit.Name = "Profit";
            this.Profit.ReadOnly = true;
            // 
            // gcPrint
            // 
            this.gcPrint.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPrint.HeaderText = "";
            this.gcPrint.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.gcPrint.Name = "gcPrint";
            this.gcPrint.ReadOnly = true;
            this.gcPrint.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gcPrint.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.gcPrint.Width = 25;
            // 
            // gcPackDigit
            // 
            this.gcPackDigit.DataPropertyName = "PackDigit";
            this.gcPackDigit.HeaderText = "PackDigit";
            this.gcPackDigit.Name = "gcPackDigit";
            this.gcPackDigit.ReadOnly = true;
            this.gcPackDigit.Visible = false;
            // 
            // gcRateDigit
            // 
            this.gcRateDigit.DataPropertyName = "RateDigit";
            this.gcRateDigit.HeaderText = "RateDigit";
            this.gcRateDigit.Name = "gcRateDigit";
            this.gcRateDigit.ReadOnly = true;
            this.gcRateDigit.Visible = false;
            // 
            // gcLabourDigit
            // 
            this.gcLabourDigit.DataPropertyName = "LabourDigit";
            this.gcLabourDigit.HeaderText = "LabourDigit";
            this.gcLabourDigit.Name = "gcLabourDigit";
            this.gcLabourDigit.ReadOnly = true;
            this.gcLabourDigit.Visible = false;
            // 
            // frmRptProfit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(933, 728);
            this.Controls.Add(this.grdProcess);
            this.Controls.Add(this.rptView);
            this.Controls.Add(this.pnlPrint);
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
            this.Name = "frmRptProfit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmRptECR";
            this.Load += new System.EventHandler(this.frmRptBarcodeAndOtherStock_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRptBarcodeAndOtherStock_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmRptBarcodeAndOtherStock_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.tableBindingSource)).EndInit();
            this.pnlPrint.ResumeLayout(false);
            this.pnlPrint.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtECRBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdProcess)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
