/*
 * Loads a per-item purchase and sale profit data set for the chosen category, item, customer and
 * date range, shows its first table in grdProcess with an appended total row, and derives net
 * profit and a percentage from the summary tables that come back with it. btnSearch_Click stores
 * the result in the ds and dt fields, and CalculateTotal reads both, so the search must always run
 * before the totals are computed. Double-clicking an item row swaps grdProcess for grdRegister
 * with that item's transactions, and double-clicking a transaction opens its bill. Escape swaps
 * back. Print re-runs the search and then binds a fresh fetch to a Crystal report in rptView.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptReturnOfInvestment : Form
    {
        public frmRptReturnOfInvestment()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Sums nine numeric columns of dt, appends the sums as a "TOTAL :" row and fills the
        /// net-profit panel. Discount, expenses and kasar come from the first row of ds tables 1, 2
        /// and 3. Each of those tables needs at least one row, and every summed cell must convert
        /// to decimal, or the call throws to its caller.
        /// </summary>
        public void CalculateTotal()
        {
            // Skips all totals when the search returned no rows, so the panel keeps its previous
            // values.
            if (grdProcess.Rows.Count > 0)
            {
                decimal PurchaseAmountTotal = 0, PurchaseGrossTotal = 0, PurchaseQtyTotal = 0, PurchaseCostTotal = 0, SaleAmountTotal = 0, SaleGrossTotal = 0
                    , SaleQtyTotal = 0, SaleCostTotal = 0,GrossCostTotal=0, DiscountTotal = 0, NetProfitTotal = 0,   kasarTotal=0, ExpensesTotal=0;

                int i;
                for(i=0;i<=dt.Rows.Count-1;i++)
                {
                    PurchaseAmountTotal += Convert.ToDecimal( dt.Rows[i]["PurchaseAmount"]);
                    PurchaseGrossTotal += Convert.ToDecimal(dt.Rows[i]["PurchaseGross"]);
                    PurchaseQtyTotal += Convert.ToDecimal(dt.Rows[i]["PurchaseQty"]);
                    PurchaseCostTotal += Convert.ToDecimal(dt.Rows[i]["PurchaseCost"]);
                    SaleAmountTotal += Convert.ToDecimal(dt.Rows[i]["SaleAmount"]);
                    SaleGrossTotal += Convert.ToDecimal(dt.Rows[i]["SaleGross"]);
                    SaleQtyTotal += Convert.ToDecimal(dt.Rows[i]["SaleQty"]);
                    SaleCostTotal += Convert.ToDecimal(dt.Rows[i]["SaleCost"]);
                    GrossCostTotal += Convert.ToDecimal(dt.Rows[i]["GrossProfit"]);
                }
                System.Data.DataRow dr= dt.NewRow();
                // The total row sets no ItemID, so its hidden ItemID cell stays empty;
                // grdProcess_CellDoubleClick relies on that to ignore it.
                dr["ItemName"] = "TOTAL :";
                dr["PurchaseAmount"] = PurchaseAmountTotal;
                dr["PurchaseGross"] = PurchaseGrossTotal;
                dr["PurchaseQty"] = PurchaseQtyTotal;
                dr["PurchaseCost"] = PurchaseCostTotal;
                dr["SaleAmount"] = SaleAmountTotal;
                dr["SaleGross"] = SaleGrossTotal;
                dr["SaleQty"] = SaleQtyTotal;
                dr["SaleCost"] = SaleCostTotal;
                dr["GrossProfit"] = GrossCostTotal;
                dt.Rows.Add(dr);
                grdProcess.DataSource = dt;
                // AllowUserToAddRows is false, so the last grid row is the total row just added
                // and not a new-row placeholder.
                grdProcess.Rows[grdProcess.Rows.Count - 1].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(210,205,188);
                grdProcess.Refresh();

                kasarTotal = Convert.ToDecimal(ds.Tables[3].Rows[0]["KasarAmount"]);
                DiscountTotal = Convert.ToDecimal(ds.Tables[1].Rows[0]["Discount"]); 
                ExpensesTotal = Convert.ToDecimal(ds.Tables[2].Rows[0]["Expenses"]);

                txtTotalGrossProfit.Text = GrossCostTotal.ToString("0.00");
                // Example: gross profit 500, discount 50, expenses 30, kasar 20 gives net profit
                // 400.
                NetProfitTotal = GrossCostTotal - DiscountTotal - ExpensesTotal-kasarTotal;
                // The percentage base is total sale quantity times total purchase cost. With 10
                // and 40 the base is 400, and a net profit of 400 gives 100.00.
                decimal Qty = (SaleQtyTotal * PurchaseCostTotal);
                decimal Per = new decimal(0);
                // A zero base leaves the percentage at 0 instead of dividing by zero.
                if (Qty != 0)
                    Per=(NetProfitTotal / Qty) * 100;
                txtTotalDiscount.Text = DiscountTotal.ToString("0.00");
                txtTotalKasar.Text = kasarTotal.ToString("0.00");
                txtExpenses.Text = ExpensesTotal.ToString("0.00");
                txtTotalNetProfit.Text = NetProfitTotal.ToString("0.00");
                txtPer.Text = Per.ToString("0.00");
            }
        }
        /// <summary>
        /// Closes the form before any setup when the rights flag at index 3, decoded from the
        /// character at position 50 of GV.UserRights, is false.
        /// </summary>
        private void frmRptBarcodeAndOtherStock_Load(object sender, EventArgs e)
        {
            if (!FentaNiaLib.Utilities.UserRightsMgmt.UserRights(GV.UserRights.Substring(50, 1))[3])
            {
                this.Close(); return;
            }
            SetLabelText();
            SetWtDecimals();
            FentaNiaLib.Utilities.FormBgSettings.SetBg(this, "Return Of Investment Report", FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 51));
            pnlPrint.Visible = true;
            // Moves grdRegister onto grdProcess's position and enlarges it, overriding the
            // designer layout, so the two grids swap in place.
            grdRegister.Size = new System.Drawing.Size(919, 535);
            grdRegister.Location = new System.Drawing.Point(5, 123);
            if (ShowOnlyReport)
            {
                // Report-only mode hides the filter panel and moves the viewer up into its space.
                pnlPrint.Visible = false;
                rptView.Top = pnlPrint.Top;
                rptView.Height = rptView.Height + 70;
            }
            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            // Must run before SelectedIndex is set to 0 below, because the "ALL" category entry
            // exists only after this fill.
            FillComboBoxes();
            if (GV.IsMg)
            {
                // WtDecimal only feeds the report's WtDecimal formula. The grid formats come from
                // SetWtDecimals.
                WtDecimal = "0.000";
            }
            rptView.Visible = false;
            dtpToDate.Value = System.DateTime.Now.Date;
            // The default range runs from one month ago to today. Both pickers have check boxes,
            // and an unchecked one sends no bound.
            dtpFromDate.Value = System.DateTime.Today.AddMonths(-1);
            // Places Print directly below Search with the same size.
            btnPrint.Size = btnSearch.Size;
            btnPrint.Left = btnSearch.Left;
            btnPrint.Top = dtpToDate.Top;
            cmbCategory.SelectedIndex = 0;
            // Runs the first search at once, so the form opens with data for the default filters.
            btnSearch_Click(null,null);
            cmbCategory.Focus();
        }

        /// <summary>
        /// Fixes every numeric grdProcess column at two decimal places, whatever WtDecimal holds.
        /// </summary>
        private void SetWtDecimals()
        {
            grdProcess.Columns["gcPurchaseAmount"].DefaultCellStyle.Format = "0.00";
            grdProcess.Columns["gcPurchaseGross"].DefaultCellStyle.Format = "0.00";
            grdProcess.Columns["gcPurchaseQty"].DefaultCellStyle.Format = "0.00";
            grdProcess.Columns["gcPurchaseCost"].DefaultCellStyle.Format = "0.00";
            grdProcess.Columns["gcSaleAmount"].DefaultCellStyle.Format = "0.00";
            grdProcess.Columns["gcSaleGross"].DefaultCellStyle.Format = "0.00";
            grdProcess.Columns["gcSaleQty"].DefaultCellStyle.Format = "0.00";
            grdProcess.Columns["gcSaleCost"].DefaultCellStyle.Format = "0.00";
            grdProcess.Columns["gcGrossProfit"].DefaultCellStyle.Format = "0.00";
        }

        private void FillComboBoxes()
        {
            DataTable dtCategories = new FentaNia.BLL.Category().GetCategory(0, GV.CompanyID, 1, GV.WithMfg,"0");
            // Inserts "ALL" with CatID 0 at the top. The searches also send 0 when nothing is
            // selected, so "ALL" and no selection filter the same way.
            DataRow dr = dtCategories.NewRow(); dr["CatID"] = 0; dr["CatName"] = "ALL"; dtCategories.Rows.InsertAt(dr, 0);
            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbCategory, dtCategories.Copy(), true, "CatName", "CatID");
            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbItemNameSearch, GM.GetItemListByCatIDs(1,"","11,91").Copy(), true, "ItemName", "ItemID");
            // The customer list fills cmbName, whose value is passed as the party filter to both
            // searches.
            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbName, GM.GetCustomerList(0, 0, "", GV.ShowCityWithAccName, 0), true, "CustName", "CustID");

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
            try
            {
                // The cursor stays busy until the finally block resets it, even when the fetch
                // throws.
                this.Cursor = Cursors.WaitCursor;
                DateTime? dtFromDate = null, dtTodate = null;
                if (dtpFromDate.Checked == true)
                    dtFromDate = dtpFromDate.Value.Date;
                if (dtpToDate.Checked)
                    dtTodate = dtpToDate.Value.Date.AddDays(1).AddSeconds(-1);

                // Refreshes the grid, ds and totals first, then hides them in favour of the
                // viewer. The report data below is fetched again separately.
                btnSearch_Click(null, null);
                grdProcess.Visible = false;
                pnlNetProfit.Visible = false;
                grdRegister.Visible = false;
                rptView.Visible = true;
                this.Cursor = Cursors.WaitCursor;
                DataSet dsResult = new DataSet();
                DataTable dtResult = new DataTable();
                FentaNia.BLL.ItemStock objIS = new FentaNia.BLL.ItemStock();
                // A negative SelectedIndex means nothing is chosen, and 0 is passed for that
                // filter.
                dsResult = objIS.GetReturnOfInvestmentForReport(GV.CompanyID, Convert.ToInt32(cmbItemNameSearch.SelectedIndex < 0 ? 0 : cmbItemNameSearch.SelectedValue), Convert.ToInt32(cmbCategory.SelectedIndex < 0 ? 0 : cmbCategory.SelectedValue), Convert.ToInt64(cmbName.SelectedIndex < 0 ? 0 : cmbName.SelectedValue), dtFromDate, dtTodate);
                dtResult = dsResult.Tables[0];

                if (dtResult.Rows.Count == 0)
                {
                    MessageBox.Show(NoRecordMatcheswithSelectedCriteria, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // In report-only mode an empty result closes the form after the message, since
                    // there is no filter panel to retry with.
                    if (ShowOnlyReport)
                        imgClose_Click(null, null);
                }
                else
                {
                    FentaNia.Report.Reports.DSReturnOfInvestment objReturnOfInvestment = new FentaNia.Report.Reports.DSReturnOfInvestment();
                    // Merges the result tables into the typed report data set by position: table 0
                    // holds the rows, table 1 the discount and table 2 the expenses.
                    objReturnOfInvestment.tblReturnOfInvestment.Merge(dtResult, false);
                    objReturnOfInvestment.tblDiscount.Merge(dsResult.Tables[1], false);
                    objReturnOfInvestment.tblExpenses.Merge(dsResult.Tables[2], false);
                    // Detaches and disposes the previously shown report before binding a new one,
                    // so each print does not keep an extra document alive.
                    CrystalDecisions.CrystalReports.Engine.ReportDocument oldDocument = rptView.ReportSource as CrystalDecisions.CrystalReports.Engine.ReportDocument;
                    rptView.ReportSource = null;
                    if (oldDocument != null)
                        oldDocument.Dispose();
                    // Looks for a report file in the working directory first and falls back to the
                    // compiled report class when it is absent.
                    if (System.IO.File.Exists("ReturnOfInvestment.rpt"))
                    {
                        CrystalDecisions.CrystalReports.Engine.ReportDocument rptDocument = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                        rptDocument.Load("ReturnOfInvestment.rpt");
                        rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                        // Formula values are sent as single-quoted string literals. The GV texts
                        // have embedded quotes doubled so the literal stays valid.
                        rptDocument.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                        rptDocument.DataDefinition.FormulaFields["Header"].Text = "'" + (GV.BillTitle ?? "").Replace("'", "''") + "'";
                        // The ToDate formula always receives the current date, not the picked end
                        // date.
                        rptDocument.DataDefinition.FormulaFields["ToDate"].Text = "'" + DateTime.Now.ToString("dd/MM/yyyy") + "'";
                        rptDocument.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                        rptDocument.DataDefinition.FormulaFields["Header2"].Text = "'" + (GV.BillTitle2 ?? "").Replace("'", "''") + "'";
                        rptDocument.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + (GV.LogoImgUrl ?? "").Replace("'", "''") + "'";
                        rptDocument.SetDataSource(objReturnOfInvestment);
                        rptView.ReportSource = rptDocument;
                    }
                    else
                    {
                        FentaNia.Report.Reports.rptReturnOfInvestment rptReport = new FentaNia.Report.Reports.rptReturnOfInvestment();
                        rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                        rptReport.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                        rptReport.DataDefinition.FormulaFields["Header"].Text = "'" + (GV.BillTitle ?? "").Replace("'", "''") + "'";
                        rptReport.DataDefinition.FormulaFields["ToDate"].Text = "'" + DateTime.Now.ToString("dd/MM/yyyy") + "'";
                        rptReport.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                        rptReport.DataDefinition.FormulaFields["Header2"].Text = "'" + (GV.BillTitle2 ?? "").Replace("'", "''") + "'";
                        rptReport.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + (GV.LogoImgUrl ?? "").Replace("'", "''") + "'";
                        rptReport.SetDataSource(objReturnOfInvestment);
                        rptView.ReportSource = rptReport;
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
        /// Rejects typed text that matches no list entry and returns focus to the same combo. Empty
        /// text is allowed, which means no filter.
        /// </summary>
        private void cmbAuto_Leave(object sender, EventArgs e)
        {
            if (((ComboBox)sender).Text != "" && FentaNiaLib.Utilities.ComboUtils.CanAutoCompleteCombo((ComboBox)sender) == false)
            {
                MessageBox.Show("Please Select from List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                ((ComboBox)sender).Focus();
            }
        }

        private void frmRptBarcodeAndOtherStock_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape. From the register view it returns to the summary grid and
            // panel; otherwise it closes the form. KeyDown handles Escape the same way.
            if (e.KeyChar == 27)
            {
                if (grdRegister.Visible)
                {
                    grdRegister.Visible = false;
                    grdProcess.Visible = true;
                    pnlNetProfit.Visible = true;
                }
                else
                    imgClose_Click(sender, e);
            }
        }

        private void frmRptBarcodeAndOtherStock_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so these shortcuts work from any control. Alt+P
            // prints, and Enter moves focus to the next control in tab order.
            if (e.Alt && e.KeyCode == Keys.P)
                btnPrint_Click(null, null);
            else if (e.KeyCode == Keys.Escape)
            {
                if (grdRegister.Visible)
                {
                    grdProcess.Visible = true;
                    grdRegister.Visible = false;
                    pnlNetProfit.Visible = true;
                }
                else
                    imgClose_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Return)
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
        }

        private void cmbItemNameSearch_KeyUp(object sender, KeyEventArgs e)
        {
            // Auto-completion runs only while the combo has text.
            if (((ComboBox)sender).Text != "")
                FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }

        private void chkCheckAll_CheckedChanged(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Re-queries with the current filters, replaces the ds and dt fields, rebinds grdProcess
        /// and recomputes totals. It also resets the view to the summary grid with the report
        /// hidden. Any failure is shown as a message rather than thrown.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DateTime? FromDate = null, ToDate = null;

                // An unchecked picker leaves its bound null, so that side of the range is open.
                if (dtpFromDate.Checked == true)
                    FromDate = dtpFromDate.Value.Date;
                if (dtpToDate.Checked)
                    ToDate = dtpToDate.Value.Date.AddDays(1).AddSeconds(-1);
                pnlNetProfit.Visible = true;
                rptView.Visible = false;grdProcess.Visible = true; grdRegister.Visible = false; 
                BLL.ItemStock objIS =new BLL.ItemStock();
             ds = objIS.GetReturnOfInvestmentForReport(GV.CompanyID, Convert.ToInt32(cmbItemNameSearch.SelectedIndex <0 ? 0 :cmbItemNameSearch.SelectedValue) , Convert.ToInt32(cmbCategory.SelectedIndex <0 ? 0 : cmbCategory.SelectedValue),Convert.ToInt64(cmbName.SelectedIndex <0 ? 0 :cmbName.SelectedValue),FromDate, ToDate);
                dt = ds.Tables[0];
                grdProcess.DataSource = dt;
                CalculateTotal();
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

        private void pnlPrint_Paint(object sender, PaintEventArgs e)
        {

        }

        private void cmbPriceList_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
                FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }

        private void cmbCategory_Leave(object sender, EventArgs e)
        {
            // Reloads the item list limited to the selected category, or all categories for 0.
            // This is skipped while the register grid is showing.
            if (!grdRegister.Visible)
            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbItemNameSearch, GM.GetItemListByCatIDs(1, Convert.ToInt32(cmbCategory.SelectedIndex<0 ? "0" :cmbCategory.SelectedValue).ToString(), "11,91").Copy(), true, "ItemName", "ItemID");
        }

        private void grdProcess_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Ignores the total row and clicks with no current row, because the total row's ItemID
            // cell is empty.
            if (grdProcess.CurrentRow == null || Convert.ToString(grdProcess.CurrentRow.Cells["gcItemID"].Value) == "")
                return;
            DateTime? fromDate = null,toDate=null;

            if (dtpFromDate.Checked == true)
                fromDate = dtpFromDate.Value.Date;
            if (dtpToDate.Checked)
                toDate = dtpToDate.Value.Date.AddDays(1).AddSeconds(-1);
            grdProcess.Visible = false;
            pnlNetProfit.Visible = false;
            grdRegister.Visible = true;
            BLL.ItemStock objIS = new BLL.ItemStock();
            // This local table shadows the dt field, so the summary data used by CalculateTotal is
            // left untouched.
            DataTable dt = new DataTable();
            long ItemID =Convert.ToInt64(grdProcess.CurrentRow.Cells["gcItemID"].Value.ToString());
            // Loads the transactions of the clicked item for the same date range into grdRegister,
            // which replaces the summary grid and profit panel on screen.
            dt =new FentaNia.BLL.ItemStock().GetSalePurchaseForReturnOfInvestment(0, 25, 0, fromDate, toDate, GV.CompanyID, GV.RoundOffBase, GV.UserID,true, ItemID);
            grdRegister.DataSource = dt;
        }

        private void grdRegister_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                byte BillType = 0;
                // A negative row index means the header was clicked, so no bill is opened.
                if (e.RowIndex >= 0)
                {
                    // The hidden RefType column holds the BillType value, and gcRefID holds the
                    // bill's ID. Together they tell frmBill which bill to open.
                    BillType = Convert.ToByte(grdRegister.CurrentRow.Cells["RefType"].Value.ToString());
                    frmBill bBill = new frmBill() { ID = Convert.ToInt64(grdRegister.CurrentRow.Cells["gcRefID"].Value.ToString()), BillType = BillType, OntheFly = true };
                    // The bill opens modally, and its form is disposed only after it closes.
                    bBill.ShowDialog();
                    bBill.Dispose();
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

        private void cmbCategory_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
                FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }

        /// <summary>
        /// Same auto-completion rule as the other combos: it is skipped while the text is empty.
        /// </summary>
        private void cmbName_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
                FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }

      
       
    }
}
