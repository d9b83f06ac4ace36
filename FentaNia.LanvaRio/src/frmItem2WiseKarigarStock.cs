/*
 * Shows, for each karigar and item, the net weight and quantity issued, received and pending, and
 * lets the user drill into the transactions, open their documents and print. Search fills grdIssue
 * from GetItemWiseKarigarStock and appends a TOTAL row. Double-clicking a summary row selects that
 * karigar and item in the combos and swaps in grdDetails, filled from
 * GetItemWiseKarigarStockDetails. Double-clicking a detail row opens the document named by its
 * RefType and RefID, and Print builds a Crystal report from whichever grid is showing. Fromdate
 * and Todate are rebuilt from the checked pickers before every query, and every query overwrites
 * DtIssue.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;

namespace FentaNia.LanvaRio
{
    public partial class frmItem2WiseKarigarStock : Form
    {
        public frmItem2WiseKarigarStock()
        {
            this.InitializeComponent();
            this.FormClosed += delegate { GM.ShowReport(this.rptViewer, null); };
        }

        private long ID;
        private int SendSMSCount;
        private int FailSMSCount;
        string TempateName = "";
        /// <summary>
        /// Pattern passed to the report's WtDecimal formula and used by the grid's net weight
        /// columns: "0" by default and "0.000" when GV.IsMg is set.
        /// </summary>
        string WtDecimal = "0";
        /// <summary>
        /// Four flags, copied in by EnableDisableButtons and handed to
        /// FormNavigation.EnableEditing.
        /// </summary>
        bool[] ButtonUserRights = new bool[4];
        FentaNia.BLL.SMSTemplateMaster objTemp = new FentaNia.BLL.SMSTemplateMaster();

        private void frmItem2WiseKarigarStock_Load(object sender, EventArgs e)
        {
            // Reads the single character at position 48 of GV.UserRights and closes the form
            // before any setup unless flag 3 of the decoded rights is true.
            if (!FentaNiaLib.Utilities.UserRightsMgmt.UserRights(GV.UserRights.Substring(48, 1))[3])
            {
                this.Close();
                return;
            }
            FentaNiaLib.Utilities.FormBgSettings.SetBg(this, "Item Wise Karigar Stock", FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 49), GV.LanguageID);
            FentaNiaLib.Utilities.FormNavigation.EnableEditing(this, true, this.ButtonUserRights);
            this.EnableDisableButtons(FentaNiaLib.Utilities.UserRightsMgmt.UserRights(FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 49)));
            // Stretches the panel so its width is the form's Right less 20.
            this.pnlMain.Width = (this.Right - 20);
            this.FillComboBoxes();
            // Places the print button 5 pixels under the search button and gives it the same width
            // and left edge.
            this.btnPrint.Width = this.btnSearch.Width;
            this.btnPrint.Top = this.btnSearch.Bottom + 5;
            this.btnPrint.Left = this.btnSearch.Left;
            if (GV.IsMg)
            {
                this.WtDecimal = "0.000";
            }
            // Applies WtDecimal to the net weight columns and "0" to the quantity columns, which
            // replaces the designer's "N0".
            this.SetWtDecimals();
            // Runs a first search with no karigar or item selected, so SelectedIndex is -1 and
            // both ids go to the query as 0. The lines after it re-hide the viewer and the details
            // grid, which the search has already hidden.
            this.btnSearch_Click(null, null);
            this.rptViewer.Visible = false;
            this.grdDetails.Visible = false;
            this.cmbName.Focus();
        }
        /// <summary>
        /// Copies the flags one by one into the existing ButtonUserRights array, so the array
        /// object passed to EnableEditing above now holds these values.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                this.ButtonUserRights[i] = buttonEnable[i];
            }
        }
        private void SetWtDecimals()
        {
            this.grdIssue.Columns["gcIssueNet"].DefaultCellStyle.Format = this.WtDecimal;
            this.grdIssue.Columns["gcRecieptNet"].DefaultCellStyle.Format = this.WtDecimal;
            this.grdIssue.Columns["gcPendingNet"].DefaultCellStyle.Format = this.WtDecimal;
            this.grdIssue.Columns["gcIssueQty"].DefaultCellStyle.Format = "0";
            this.grdIssue.Columns["gcReceiptQty"].DefaultCellStyle.Format = "0";
            this.grdIssue.Columns["gcPendingQty"].DefaultCellStyle.Format = "0";
            this.grdDetails.Columns["gcNet"].DefaultCellStyle.Format = this.WtDecimal;
            this.grdDetails.Columns["gcQty"].DefaultCellStyle.Format = "0";
        }
        private void FillComboBoxes()
        {
            // The karigar list is copied before binding, so the combo gets its own table and not
            // the one returned here.
            DataTable dtCustomer = new FentaNia.BLL.Customer().GetKarigarList(GV.CompanyID, 44, GV.UserID, "", GV.ShowCityWithAccName, 0, GV.QtyUnitInAcc, GV.ParentCompID,false);
            FentaNiaLib.Utilities.ComboUtils.FillComboBox(this.cmbItemName, GM.GetItemListByCatIDs(1,"","91,12,13,14", -1L), true, "ItemName", "ItemID");
            FentaNiaLib.Utilities.ComboUtils.FillComboBox(this.cmbName, dtCustomer.Copy(), true, "CustName", "CustID");
        }
        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
            return;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
            return;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                this.imgClose_Click(sender, e);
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
        /// Fires before child controls see the key because the designer sets KeyPreview. Enter
        /// moves focus to the next tab stop, taking nested controls and wrapping at the end.
        /// </summary>
        private void frmItem2WiseKarigarStock_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            if (e.KeyCode == Keys.Escape)
            {
                // Escape first backs out of the details grid to the summary grid. Only a second
                // Escape, or one pressed while the summary is showing, closes the form.
                if (this.grdDetails.Visible)
                {
                    this.grdDetails.Visible = false;
                    this.grdIssue.Visible = true;
                }
                else
                {
                    this.btnExit_Click(sender, e);
                }
            }
        }

        private void cmbName_KeyUp(object sender, KeyEventArgs e)
        {
            // Autocomplete runs only once the combo has some text, so clearing it with Backspace
            // does not trigger a lookup.
            if (((ComboBox)sender).Text != "")
            {
                FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
            return;
        }
        /// <summary>
        /// Holds the dataset from the latest query: the summary search, the drill-down or the
        /// print. DtIssue is its first table, and CalculateTotal appends to whatever DtIssue refers
        /// to.
        /// </summary>
        DataSet dsAccount;
        DataSet dsAccountPrint;
        DataTable DtIssue;
        DataTable DtReceipt;
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The viewer is shown before the query, so when the result is empty it stays
                // visible behind the message.
                this.rptViewer.Visible = true;
                if (this.dtpFromDate.Checked)
                {
                    this.Fromdate = new DateTime?(this.dtpFromDate.Value.Date);
                }
                else
                {
                    this.Fromdate = null;
                }
                if (this.dtpToDate.Checked)
                {
                    // The to-date becomes the last second of the picked day: day D becomes D at
                    // 23:59:59, so transactions made during that day fall inside the range.
                    this.Todate = new DateTime?(this.dtpToDate.Value.Date.AddDays(1.0).AddSeconds(-1.0));
                }
                else
                {
                    this.Todate = null;
                }
                // The report type follows the visible grid: the summary report while grdIssue
                // shows, otherwise the details report for the karigar and item now in the combos.
                // Both grids are hidden at the end, so a second Print without a Search takes the
                // details branch.
                if (grdIssue.Visible)
                {
                    // Fetches the data again instead of reusing the grid's table, so the report
                    // has no TOTAL row. A combo with no selection sends 0 for its id.
                    dsAccount = new FentaNia.BLL.AccountMaster().GetItemWiseKarigarStock(GV.CompanyID, Convert.ToInt64(this.cmbName.SelectedIndex < 0 ? 0 : this.cmbName.SelectedValue), Fromdate, Todate, Convert.ToInt64(this.cmbItemName.SelectedIndex < 0 ? 0 : this.cmbItemName.SelectedValue));
                    this.DtIssue = dsAccount.Tables[0];
                

                    if (this.DtIssue.Rows.Count <= 0)
                    {
                        MessageBox.Show("NoRecord", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }

                    FentaNia.Report.Reports.DSItemWiseKarigarStock MyDataSetPrint = new FentaNia.Report.Reports.DSItemWiseKarigarStock();
                    // Constraints are switched off before the merge, so fetched rows that break
                    // the typed table's constraints do not stop the load.
                    MyDataSetPrint.EnforceConstraints = false;
                    MyDataSetPrint.tblItemWiseKarigarStock.Merge(DtIssue, false);
                    FentaNia.Report.Reports.rptItemWiseKarigarStock MyReport = new FentaNia.Report.Reports.rptItemWiseKarigarStock();
                    this.rptViewer.ToolPanelView = ToolPanelViewType.None;
                    // Each formula value is wrapped in single quotes so Crystal reads it as a
                    // string literal. ToDate receives today's date in dd/MM/yyyy, not the picked
                    // range.
                    MyReport.DataDefinition.FormulaFields["Title"].Text = "'" + this.lblFormCaption.Text.Replace("'", "''") + "'";
                    MyReport.DataDefinition.FormulaFields["Header"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                    MyReport.DataDefinition.FormulaFields["ToDate"].Text = "'" + DateTime.Now.ToString("dd/MM/yyyy") + "'";
                    MyReport.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                    MyReport.DataDefinition.FormulaFields["Header2"].Text="'"+ GV.BillTitle2 + "'";
                    MyReport.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                    // The report is bound to the typed dataset filled above and then handed to the
                    // viewer, which draws it in place of the grids.
                    MyReport.SetDataSource(MyDataSetPrint);
                    GM.ShowReport(this.rptViewer, MyReport);
                }
                else
                {
                    dsAccount = new FentaNia.BLL.AccountMaster().GetItemWiseKarigarStockDetails(GV.CompanyID, Convert.ToInt64(this.cmbName.SelectedIndex < 0 ? 0 : this.cmbName.SelectedValue), Fromdate, Todate, Convert.ToInt64(this.cmbItemName.SelectedIndex < 0 ? 0 : this.cmbItemName.SelectedValue));
                    this.DtIssue = dsAccount.Tables[0];


                    if (this.DtIssue.Rows.Count <= 0)
                    {
                        MessageBox.Show("NoRecord", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }

                    FentaNia.Report.Reports.DSItemWiseKarigarStockDetails MyDataSetPrint = new FentaNia.Report.Reports.DSItemWiseKarigarStockDetails();
                    // Copies the detail rows into the typed table the details report is built on.
                    MyDataSetPrint.tblItemWiseKarigarStock.Merge(DtIssue, false);
                    MyDataSetPrint.EnforceConstraints = false;
                    FentaNia.Report.Reports.rptItemWiseKarigarStockDetails MyReport = new FentaNia.Report.Reports.rptItemWiseKarigarStockDetails();
                    this.rptViewer.ToolPanelView = ToolPanelViewType.None;
                    MyReport.DataDefinition.FormulaFields["Title"].Text = "'" + this.lblFormCaption.Text.Replace("'", "''") + "'";
                    MyReport.DataDefinition.FormulaFields["Header"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                    MyReport.DataDefinition.FormulaFields["ToDate"].Text = "'" + DateTime.Now.ToString("dd/MM/yyyy") + "'";
                    MyReport.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                    MyReport.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                    MyReport.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                    MyReport.SetDataSource(MyDataSetPrint);
                    GM.ShowReport(this.rptViewer, MyReport);
                }
                this.grdIssue.Visible = false;
                this.grdDetails.Visible= false;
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
        /// Switches back to the summary grid, fetches the data with the current date range and
        /// combo selections, binds it, and then adds the totals.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                this.rptViewer.Visible = false;
                this.grdDetails.Visible = false;
                this.grdIssue.Visible = true;

                if (this.dtpFromDate.Checked)
                {
                    this.Fromdate = new DateTime?(this.dtpFromDate.Value.Date);
                }
                else
                {
                    this.Fromdate = null;
                }
                if (this.dtpToDate.Checked)
                {
                    this.Todate = new DateTime?(this.dtpToDate.Value.Date.AddDays(1.0).AddSeconds(-1.0));
                }
                else
                {
                    this.Todate = null;
                }
                dsAccount = new FentaNia.BLL.AccountMaster().GetItemWiseKarigarStock(GV.CompanyID, Convert.ToInt64(this.cmbName.SelectedIndex < 0 ? 0 : this.cmbName.SelectedValue), Fromdate, Todate, Convert.ToInt64(this.cmbItemName.SelectedIndex < 0 ? 0 : this.cmbItemName.SelectedValue));
                this.DtIssue = dsAccount.Tables[0];
                // The grid must be bound before CalculateTotal runs, because CalculateTotal reads
                // its sums from the grid cells, not from the table.
                this.grdIssue.DataSource = this.DtIssue;
                this.CalculateTotal();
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
        /// Does nothing when the grid has no rows, so an empty result gets no TOTAL row. Otherwise
        /// it sums the six issue, receipt and pending columns over every visible grid row.
        /// </summary>
        public void CalculateTotal()
        {
            // BindGridTable is the same table the grid is bound to, so the row added below becomes
            // the grid's last row. This method should therefore run only right after fresh data
            // has been bound.
            DataTable BindGridTable = DtIssue;
            if (this.grdIssue.Rows.Count > 0)
            {
                decimal Net = 0, ReceiptNet=0, Pendingnet=0;  long quantity = 0, quantity2=0, quantity3=0;
                for (int i = 0; i <= this.grdIssue.Rows.Count - 1; i++)
                {
                    Net += Convert.ToDecimal(this.grdIssue.Rows[i].Cells["gcIssueNet"].Value);
                    ReceiptNet += Convert.ToDecimal(this.grdIssue.Rows[i].Cells["gcRecieptNet"].Value);
                    Pendingnet += Convert.ToDecimal(this.grdIssue.Rows[i].Cells["gcPendingNet"].Value);
                    quantity += Convert.ToInt64(this.grdIssue.Rows[i].Cells["gcIssueQty"].Value);
                    quantity2 += Convert.ToInt64(this.grdIssue.Rows[i].Cells["gcReceiptQty"].Value);
                    quantity3 += Convert.ToInt64(this.grdIssue.Rows[i].Cells["gcPendingQty"].Value);
                }
                // The new row leaves KarigarName blank and shows "TOTAL" under ItemName. Its
                // ItemID and CustID are left unset.
                DataRow NewRow = BindGridTable.NewRow();
                NewRow["KarigarName"] = "";
                NewRow["ItemName"] = "TOTAL";
                NewRow["IssueNet"] = Net;
                NewRow["ReceiptNet"] = ReceiptNet;
                NewRow["PendingNet"] = Pendingnet;
                NewRow["IssueQty"] = quantity;
                NewRow["ReceiptQty"] = quantity2;
                NewRow["PendingQty"] = quantity3;
                BindGridTable.Rows.Add(NewRow);
                this.grdIssue.DataSource = BindGridTable;
                // Tints the last grid row, which is the row just added, so the total stands out
                // from the data rows.
                this.grdIssue.Rows[this.grdIssue.Rows.Count - 1].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(210,205,188);
                this.grdIssue.Refresh();
            }
        }
        /// <summary>
        /// Resets the nine summary counters and walks the first table of dsAccount. Net and Qty
        /// collect the negated sums, while NetReceipt, QtyReceipt and CashReceipt collect positive
        /// sums. Weights are rounded to 3 places and amounts to 2 after each addition, and any
        /// error is shown in a message box.
        /// </summary>
        private void FillPnlSummary()
        {
            try
            {
                this.Cash = 0.0M;
                this.CashPayment = 0.0M;
                this.CashReceipt = 0.0M;
                this.Net = 0.0M;
                this.NetPayment = 0.0M;
                this.NetReceipt = 0.0M;
                this.Qty = 0L;
                this.QtyPayment = 0L;
                this.QtyReceipt = 0L;
                for (int i = 0; i <= this.dsAccount.Tables[0].Rows.Count - 1; i++)
                {
                    this.Net -= Math.Round(Convert.ToDecimal(this.dsAccount.Tables[0].Rows[i]["Net"]), 3);
                    this.Qty -= Convert.ToInt64(this.dsAccount.Tables[0].Rows[i]["Qty"]);
                        this.CashReceipt = Math.Round(this.CashReceipt + Convert.ToDecimal(this.dsAccount.Tables[0].Rows[i]["Amount"]), 2);
                        this.NetReceipt = Math.Round(this.NetReceipt + Convert.ToDecimal(this.dsAccount.Tables[0].Rows[i]["Net"]), 3);
                        this.QtyReceipt += Convert.ToInt64(this.dsAccount.Tables[0].Rows[i]["Qty"]);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Both date handlers rebuild both fields, so a change in either picker keeps Fromdate and
        /// Todate in step. Every query path also rebuilds them before use.
        /// </summary>
        private void dtpFromDate_ValueChanged(object sender, EventArgs e)
        {
            if (this.dtpFromDate.Checked)
            {
                this.Fromdate = new DateTime?(this.dtpFromDate.Value.Date);
            }
            else
            {
                this.Fromdate = null;
            }
            if (this.dtpToDate.Checked)
            {
                this.Todate = new DateTime?(this.dtpToDate.Value.Date.AddDays(1.0).AddSeconds(-1.0));
            }
            else
            {
                this.Todate = null;
            }
        }

        private void dtpToDate_ValueChanged(object sender, EventArgs e)
        {
            if (this.dtpFromDate.Checked)
            {
                this.Fromdate = new DateTime?(this.dtpFromDate.Value.Date);
            }
            else
            {
                this.Fromdate = null;
            }
            if (this.dtpToDate.Checked)
            {
                this.Todate = new DateTime?(this.dtpToDate.Value.Date.AddDays(1.0).AddSeconds(-1.0));
            }
            else
            {
                this.Todate = null;
            }
        }
        /// <summary>
        /// Null means the picker's box is unchecked and that end of the range is left open. The
        /// value is passed to the queries as a nullable DateTime.
        /// </summary>
        public DateTime? Fromdate;
        public DateTime? Todate;
        /// <summary>
        /// These running totals are written by FillPnlSummary.
        /// </summary>
        decimal Cash;
        decimal CashPayment;
        decimal CashReceipt;
        decimal Net;
        decimal NetPayment;
        decimal NetReceipt;
        long Qty;
        long QtyPayment;
        long QtyReceipt;
        private void grdIssue_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void grdIssue_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
                // A double-click on the column header reports row -1 and is ignored, as is the TOTAL
                // row, which has no item.
                if (e.RowIndex < 0 || Convert.IsDBNull(grdIssue.Rows[e.RowIndex].Cells["ItemID"].Value))
                {
                    return;
                }
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    this.rptViewer.Visible = false;
                    this.grdIssue.Visible = false;
                    grdDetails.Visible = true;
                    // The details grid takes the summary grid's place and size, so both appear in
                    // the same spot.
                    grdDetails.Location = grdIssue.Location;
                    grdDetails.Size = grdIssue.Size;
                    if (this.dtpFromDate.Checked)
                    {
                        this.Fromdate = new DateTime?(this.dtpFromDate.Value.Date);
                    }
                    else
                    {
                        this.Fromdate = null;
                    }
                    if (this.dtpToDate.Checked)
                    {
                        this.Todate = new DateTime?(this.dtpToDate.Value.Date.AddDays(1.0).AddSeconds(-1.0));
                    }
                    else
                    {
                        this.Todate = null;
                    }
                    // Takes the ids from the hidden ItemID and CustID columns of the clicked row.
                    long ItemID = Convert.ToInt64(grdIssue.Rows[e.RowIndex].Cells["ItemID"].Value);
                    long CustID = Convert.ToInt64(grdIssue.Rows[e.RowIndex].Cells["CustID"].Value);

                    // The ids are set into the combos so the query below, and any later Print,
                    // read them from there. The combos keep this selection after Escape, so the
                    // next Search is filtered to this karigar and item.
                    cmbItemName.SelectedValue = ItemID;
                    cmbName.SelectedValue = CustID;
                    dsAccount = new FentaNia.BLL.AccountMaster().GetItemWiseKarigarStockDetails(GV.CompanyID, Convert.ToInt64(this.cmbName.SelectedIndex < 0 ? 0 : this.cmbName.SelectedValue), Fromdate, Todate, Convert.ToInt64(this.cmbItemName.SelectedIndex < 0 ? 0 : this.cmbItemName.SelectedValue));
                    this.DtIssue = dsAccount.Tables[0];
                    this.grdDetails.DataSource = this.DtIssue;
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

        private void grdDetails_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The target form depends on the RefType of the current row. 13 opens frmItem2, 21 to
            // 26 open frmBill with BillType set to the RefType, 16 opens frmVibrator, 9 opens a
            // karigar form, and 38 opens a process form. Every form is opened modally with its
            // on-the-fly flag set and ID set from RefID. Any other value opens nothing.
            byte RefType = 0;
            try
            {
                this.Cursor = Cursors.WaitCursor;

                if (e.RowIndex >= 0)
                {
                    // Reads from CurrentRow, which the double-click has already moved to the
                    // clicked row.
                    RefType = Convert.ToByte(grdDetails.CurrentRow.Cells["RefType"].Value.ToString());
                    if (RefType == 13)
                    {
                        frmItem2 frm = new frmItem2(); frm.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["RefID"].Value.ToString()); 
                        frm.OnTheFly=true; frm.ShowDialog(); frm.Dispose();

                    }
                    else if (((RefType == 21 || RefType == 22) || RefType == 23 || RefType == 24) || RefType == 25 || RefType == 26)
                    {
                        frmBill frm = new frmBill(); frm.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["RefID"].Value.ToString()); frm.BillType = RefType; frm.OntheFly=true; frm.ShowDialog(); frm.Dispose();

                    }
                    else if (RefType == 16)
                    {
                        frmVibrator frm = new frmVibrator(); frm.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["RefID"].Value.ToString()); frm.OntheFly=true; frm.ShowDialog(); frm.Dispose();

                    }
                    else if (RefType == 9)
                    {
                        // For RefType 9 the hidden KarigarTypeID column picks the form: 1 opens
                        // frmKarigarIR with KarigarIRTypeID 1, 2 opens it with KarigarIRTypeID 0,
                        // and any other value opens frmKarigarIRCombine.
                        if (Convert.ToInt32(grdDetails.CurrentRow.Cells["gcKarigarTypeID"].Value.ToString()) == 1)
                        {
                            frmKarigarIR frm1 = new frmKarigarIR();
                            frm1.ID = Convert.ToInt64(this.grdDetails.CurrentRow.Cells["RefID"].Value.ToString());
                            frm1.KarigarIRTypeID = 1; frm1.OntheFly = true; frm1.ShowDialog(); frm1.Dispose();
                        }
                        else if (Convert.ToInt32(grdDetails.CurrentRow.Cells["gcKarigarTypeID"].Value.ToString()) == 2)
                        {
                            frmKarigarIR frm1 = new frmKarigarIR();
                            frm1.ID = Convert.ToInt64(this.grdDetails.CurrentRow.Cells["RefID"].Value.ToString());
                            frm1.KarigarIRTypeID = 0; frm1.OntheFly = true; frm1.ShowDialog(); frm1.Dispose();
                        }
                        else
                        {
                            frmKarigarIRCombine frm1 = new frmKarigarIRCombine();
                            frm1.ID = Convert.ToInt64(this.grdDetails.CurrentRow.Cells["RefID"].Value.ToString()); frm1.OntheFly = true; frm1.ShowDialog(); frm1.Dispose();
                        }
                    }
                    // This check stands apart from the chain above, but 38 matches none of those
                    // branches, so only one form opens per double-click.
                    if (RefType == 38)
                    {
                        DataSet dsProcessNew = new DataSet();
                        long CurrentRefNo = Convert.ToInt64(grdDetails.Rows[e.RowIndex].Cells["RefID"].Value);
                        // Loads the process record by RefID and reads ProcessTypeID from its first
                        // row. A type of 1 opens frmAdvMelting, and any other type opens
                        // frmProcessNew, both given that same type.
                        dsProcessNew = new FentaNia.BLL.ProcessNew().GetProcessNewByID(CurrentRefNo, false);
                        int currentPTypeID = Convert.ToByte(dsProcessNew.Tables[0].Rows[0]["ProcessTypeID"]);
                        if (currentPTypeID == 1)
                        {
                            using (frmAdvMelting dlg = new frmAdvMelting() { OnTheFly = true, ID = CurrentRefNo, ProcessTypeID = currentPTypeID }) dlg.ShowDialog();
                        }
                        else
                        {
                            using (frmProcessNew dlg = new frmProcessNew() { OnTheFly = true, ID = CurrentRefNo, ProcessTypeID = currentPTypeID }) dlg.ShowDialog();
                        }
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

        #region Set Label Text
        /// <summary>
        /// Chooses the caption and column header texts by GV.LanguageID: 0 takes GujaratiLabel, 1
        /// takes EnglishLabel and 2 takes HindiLabel. Any other value keeps the designer's text.
        /// </summary>
        private void SetLabelText()
        {
            if (GV.LanguageID == 0)
            {
                lblFormCaption.Text = GujaratiLabel._500;

                grdIssue.Columns["gcCFDate"].HeaderText = GujaratiLabel._634;
                grdIssue.Columns["gcLastTransDate"].HeaderText = GujaratiLabel._635;
                grdIssue.Columns["gcUdharFine"].HeaderText = GujaratiLabel._636;

                grdIssue.Columns["gcJamaFine"].HeaderText = GujaratiLabel._637;
                grdIssue.Columns["gcUdharRs"].HeaderText = GujaratiLabel._638;
                grdIssue.Columns["gcJamaRs"].HeaderText = GujaratiLabel._639;

                grdIssue.Columns["gcContactNo"].HeaderText = GujaratiLabel._235;
                grdIssue.Columns["gcCity"].HeaderText = GujaratiLabel._22;

            }
            if (GV.LanguageID == 1)
            {
                // The English branch sets fewer headers than the other two, so the columns it
                // skips keep their designer text.
                lblFormCaption.Text = EnglishLabel._500;

                grdIssue.Columns["gcCFDate"].HeaderText = EnglishLabel._634;
                grdIssue.Columns["gcLastTransDate"].HeaderText = EnglishLabel._635;
                grdIssue.Columns["gcUdharRs"].HeaderText = EnglishLabel._638;
                grdIssue.Columns["gcJamaRs"].HeaderText = EnglishLabel._639;

                grdIssue.Columns["gcContactNo"].HeaderText = EnglishLabel._235;

            }
            if (GV.LanguageID == 2)
            {
                lblFormCaption.Text = HindiLabel._500;

                grdIssue.Columns["gcCFDate"].HeaderText = HindiLabel._634;
                grdIssue.Columns["gcLastTransDate"].HeaderText = HindiLabel._635;
                grdIssue.Columns["gcUdharFine"].HeaderText = HindiLabel._636;

                grdIssue.Columns["gcJamaFine"].HeaderText = HindiLabel._637;
                grdIssue.Columns["gcUdharRs"].HeaderText = HindiLabel._638;
                grdIssue.Columns["gcJamaRs"].HeaderText = HindiLabel._639;

                grdIssue.Columns["gcContactNo"].HeaderText = HindiLabel._235;

            }

        }
        #endregion
   }
}
