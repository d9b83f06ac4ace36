/*
 * Shows stock per karigar and item as issue, receipt and pending net weight and quantity. It
 * offers a drill-down to single transactions and a Crystal report of either view. Search fetches
 * the summary from AccountMaster.GetItemWiseKarigarStock into grdIssue, and CalculateTotal appends
 * a TOTAL row. Double-clicking a summary row fetches details for that item and karigar into
 * grdDetails, and double-clicking a detail row opens the source document in its own form. The date
 * bounds, dsAccount and DtIssue are shared fields that each handler overwrites before use, so the
 * grid that is showing decides what Print reports next.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FentaNiaLib.Utilities;
using System.IO.Ports;
using System.Management;
using FentaNia.BLL;
using FentaNia.BOProperties;
using System.Data.SqlClient;
using FentaNia.Report.Reports;
using FentaNia.Report;
using WhatsApp;
using SMSTemplateMaster = FentaNia.BLL.SMSTemplateMaster;
using AccountMaster = FentaNia.BLL.AccountMaster;
using Customer = FentaNia.BLL.Customer;
using ProcessNew = FentaNia.BLL.ProcessNew;
using UserMgmt = FentaNia.BLL.UserMgmt;

namespace FentaNia.LanvaRio
{
    public partial class frmItemWiseKarigarStock : Form
    {
        long ID;
        int SendSMSCount = 0, FailSMSCount = 0;
        /// <summary>
        /// dsAccount holds the dataset from whichever query ran last: summary, details or print.
        /// </summary>
        DataSet dsAccount, dsAccountPrint;
        /// <summary>
        /// DtIssue is the first table of that dataset and is bound to grdIssue or grdDetails.
        /// CalculateTotal adds its TOTAL row straight into this table.
        /// </summary>
        DataTable DtIssue, DtReceipt;
        /// <summary>
        /// Null leaves that bound open. Fromdate is midnight of its picked day, and Todate is the
        /// last second of its day, because Date.AddDays(1).AddSeconds(-1) turns day D into D
        /// 23:59:59. Both are recomputed from the picker check boxes before every query.
        /// </summary>
        public DateTime? Fromdate;
        public DateTime? Todate;
        decimal Cash, CashPayment, CashReceipt;
        decimal Net, NetPayment, NetReceipt;
        long Qty, QtyPayment, QtyReceipt;
        #region LabelText
        //-------------------------LabelText-------------------------
        private void SetLabelText()
        {
            if (GV.LanguageID == (byte)Language.Gujarati)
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
            else if (GV.LanguageID == (byte)Language.English)
            {
                lblFormCaption.Text = EnglishLabel._500;
                grdIssue.Columns["gcCFDate"].HeaderText = EnglishLabel._634;
                grdIssue.Columns["gcLastTransDate"].HeaderText = EnglishLabel._635;                
                grdIssue.Columns["gcUdharRs"].HeaderText = EnglishLabel._638;
                grdIssue.Columns["gcJamaRs"].HeaderText = EnglishLabel._639;
                grdIssue.Columns["gcContactNo"].HeaderText = EnglishLabel._235;
            }
            else if (GV.LanguageID == (byte)Language.Hindi)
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
        //---------------------------------------------------------------
        #endregion LabelText
        bool[] ButtonUserRights = new bool[4];
        /// <summary>
        /// WtDecimal is the format for the net weight columns and for the report's WtDecimal
        /// formula. It starts as "0", and Load switches it to "0.000" when GV.IsMg, so 12.3456
        /// shows as 12 or as 12.346.
        /// </summary>
        string TempateName = "",WtDecimal = "0";
        SMSTemplateMaster objTemp = new SMSTemplateMaster();

        
        public frmItemWiseKarigarStock()
        {
            InitializeComponent();
            // On close, the viewer is handed a null report through the same helper that Print uses
            // to show one.
            FormClosed += delegate { GM.ShowReport(rptViewer, null); };
        }

        private void frmItemWiseKarigarStock_Load(object sender, EventArgs e)
        {
            // One character of GV.UserRights is decoded by UserRightsMgmt.UserRights, and element
            // 3 is the view right. Without it the form closes and the rest of Load, including the
            // first query, is skipped.
            if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(48, 1))[3])//For View Rights
            {
                this.Close();
                return;
            }
            // The page rights for Menus.KarigarWiseStock are fetched here for the background setup
            // and fetched again below for EnableDisableButtons.
            FormBgSettings.SetBg(this,"Item Wise Karigar Stock", UserMgmt.GetUserRightsforPage(GV.UserRights, (int)Menus.KarigarWiseStock),GV.LanguageID);
            FormNavigation.EnableEditing(this, true, this.ButtonUserRights);
            EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, (int)Menus.KarigarWiseStock)));
           
            pnlMain.Width = this.Right - 20;
            FillComboBoxes();

            // Print is stacked 5 pixels below Search with the same width and left edge, replacing
            // the designer's placement.
            btnPrint.Width = btnSearch.Width;
            btnPrint.Top = btnSearch.Bottom + 5;
            btnPrint.Left = btnSearch.Left;
            if (GV.IsMg)
            {                
                this.WtDecimal = "0.000";
            }
            // This must run after WtDecimal is final, because it copies that value into the column
            // formats and replaces the designer's N0.
            SetWtDecimals();
            
            // Both date boxes start unchecked and the combos have no selection yet, so this first
            // search loads the unfiltered summary: 0 for karigar and item, null for both dates.
            btnSearch_Click(null, null);
            rptViewer.Visible = false;
            grdDetails.Visible = false;
            cmbName.Focus();
        }
        /// <summary>
        /// Copies the rights element by element into ButtonUserRights, so the array object already
        /// passed to FormNavigation.EnableEditing is kept rather than replaced.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                this.ButtonUserRights[i] = buttonEnable[i];
            }
        }
        /// <summary>
        /// Net columns follow WtDecimal, while quantity columns always show whole numbers. The
        /// names looked up here must match the designer's column Name values; otherwise the indexer
        /// returns null and setting the format throws.
        /// </summary>
        private void SetWtDecimals()
        {
            grdIssue.Columns["gcIssueNet"].DefaultCellStyle.Format = WtDecimal;
            grdIssue.Columns["gcRecieptNet"].DefaultCellStyle.Format = WtDecimal;
            grdIssue.Columns["gcPendingNet"].DefaultCellStyle.Format = WtDecimal;

            grdIssue.Columns["gcIssueQty"].DefaultCellStyle.Format = "0";
            grdIssue.Columns["gcReceiptQty"].DefaultCellStyle.Format = "0";
            grdIssue.Columns["gcPendingQty"].DefaultCellStyle.Format = "0";

            grdDetails.Columns["gcNet"].DefaultCellStyle.Format = WtDecimal;
            grdDetails.Columns["gcQty"].DefaultCellStyle.Format = "0";
        }
        private void FillComboBoxes()
        {
            // Karigar rows come from Customer.GetKarigarList, with company, user and display
            // settings taken from GV.
            DataTable dt = new Customer().GetKarigarList(GV.CompanyID, 3, GV.UserID, "", GV.ShowCityWithAccName, 0, GV.QtyUnitInAcc, GV.ParentCompID);

            // Both combos bind an ID as value member: ItemID for items and CustID for karigars.
            // The queries and the summary double-click read and set these through SelectedValue.
            ComboUtils.FillComboBox(cmbItemName, GM.GetItemListByCatIDs(1, "", "91,12,13,14"), true, "ItemName", "ItemID");
            ComboUtils.FillComboBox(cmbName, dt.Copy(), true,"CustName", "CustID");
        }
        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }
        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Reached from the Escape branch of the key handler. It closes through imgClose_Click
        /// under a wait cursor and shows any exception in a message box.
        /// </summary>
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
        /// KeyPreview is on, so these keys reach the form before the focused control sees them.
        /// </summary>
        private void frmItemWiseKarigarStock_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the next tab stop and wraps at the end, so the filters can be
            // filled from the keyboard.
            if (e.KeyCode == Keys.Return)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            // Escape first backs out of the detail grid to the summary. It closes the form only
            // when details are not showing, which includes while the report viewer is up.
            if (e.KeyCode == Keys.Escape)
            {
                if (grdDetails.Visible == true)
                {
                    grdDetails.Visible = false;
                    grdIssue.Visible = true;
                }
                else
                    btnExit_Click(sender, e);
            }
        }
        /// <summary>
        /// Autocomplete runs only when the combo has text, so a cleared combo is left alone.
        /// </summary>
        private void cmbName_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo(((ComboBox)sender), e);
            }
        }

        /// <summary>
        /// Uses the current filters but picks the report by which grid is visible: the summary
        /// while grdIssue shows, otherwise the details. Both grids are hidden at the end, so a
        /// second Print before Search or a double-click prints the details report.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The viewer is shown before the query runs, so an empty result returns with the
                // viewer still visible.
                rptViewer.Visible = true;
                //Setting FromDate
                if (dtpFromDate.Checked)
                    Fromdate = dtpFromDate.Value.Date;
                else
                    Fromdate = null;
                //Setting ToDate
                if (dtpToDate.Checked)
                    Todate = dtpToDate.Value.Date.AddDays(1).AddSeconds(-1);
                else
                    Todate = null;

                if (grdIssue.Visible)
                {
                    // A combo with no selection sends 0 for that filter; otherwise its
                    // SelectedValue is converted to the Int64 ID.
                    dsAccount = new AccountMaster().GetItemWiseKarigarStock(GV.CompanyID, Convert.ToInt64(cmbName.SelectedIndex<0 ? 0 : cmbName.SelectedValue), Fromdate, Todate, Convert.ToInt64(cmbItemName.SelectedIndex < 0 ? 0 : cmbItemName.SelectedValue));
                    DtIssue = dsAccount.Tables[0];

                    // An empty summary shows a message and returns; finally still restores the
                    // cursor.
                    if (DtIssue.Rows.Count <= 0)
                    {
                        MessageBox.Show("NoRecord", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    DSItemWiseKarigarStock ItemWiseKarigarStockRpaStock = new DSItemWiseKarigarStock();
                    // Rows are copied into the typed dataset table the report is built on. They
                    // come from this fresh query, so the grid's TOTAL row is not part of the
                    // report data.
                    ItemWiseKarigarStockRpaStock.tblItemWiseKarigarStock.Merge(DtIssue, false);

                    rptItemWiseKarigarStock rptItemWiseKarigarStockrpt = new rptItemWiseKarigarStock();
                    rptViewer.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                    // Crystal string formulas take single-quoted literals, so embedded quotes are
                    // doubled: a caption A's Stock becomes 'A''s Stock'.
                    rptItemWiseKarigarStockrpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text.Replace("'", "''") + "'";
                    rptItemWiseKarigarStockrpt.DataDefinition.FormulaFields["Header"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                    // The ToDate formula carries the day of printing, not the To Date picker.
                    rptItemWiseKarigarStockrpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + DateTime.Now.ToString("dd/MM/yyyy") + "'";
                    rptItemWiseKarigarStockrpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";

                    rptItemWiseKarigarStockrpt.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                    rptItemWiseKarigarStockrpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                    rptItemWiseKarigarStockrpt.SetDataSource(ItemWiseKarigarStockRpaStock);
                    GM.ShowReport(rptViewer, rptItemWiseKarigarStockrpt);                    
                }
                else
                {
                    // Details use the same filters. After a summary double-click, these are the
                    // combos that were set to that row's item and karigar.
                    dsAccount = new AccountMaster().GetItemWiseKarigarStockDetails(GV.CompanyID, Convert.ToInt64(cmbName.SelectedIndex<0 ? 0 : cmbName.SelectedValue), Fromdate, Todate, Convert.ToInt64(cmbItemName.SelectedIndex < 0 ? 0 : cmbItemName.SelectedValue));
                    DtIssue = dsAccount.Tables[0];
                    if (DtIssue.Rows.Count <= 0)
                    {
                        MessageBox.Show("NoRecord", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }

                    DSItemWiseKarigarStockDetails ItemWiseKarigarStockRpaStock = new DSItemWiseKarigarStockDetails();
                    ItemWiseKarigarStockRpaStock.tblItemWiseKarigarStock.Merge(DtIssue, false);

                    rptItemWiseKarigarStockDetails rptItemWiseKarigarStockDetails = new rptItemWiseKarigarStockDetails();
                    rptViewer.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                    rptItemWiseKarigarStockDetails.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text.Replace("'", "''") + "'";
                    rptItemWiseKarigarStockDetails.DataDefinition.FormulaFields["Header"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                    rptItemWiseKarigarStockDetails.DataDefinition.FormulaFields["ToDate"].Text = "'" + DateTime.Now.ToString("dd/MM/yyyy") + "'";
                    rptItemWiseKarigarStockDetails.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";

                    rptItemWiseKarigarStockDetails.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                    rptItemWiseKarigarStockDetails.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                    rptItemWiseKarigarStockDetails.SetDataSource(ItemWiseKarigarStockRpaStock);
                    GM.ShowReport(rptViewer, rptItemWiseKarigarStockDetails);
                }
                grdIssue.Visible = false;
                grdDetails.Visible = false;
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
        /// Always returns to the summary view before querying, so Search is also the way back from
        /// the report or the detail grid.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                rptViewer.Visible = false;
                grdDetails.Visible = false;
                grdIssue.Visible = true;

                //Setting FromDate
                if (dtpFromDate.Checked)
                    Fromdate = dtpFromDate.Value.Date;
                else
                    Fromdate = null;
                //Setting ToDate
                if (dtpToDate.Checked)
                    Todate = dtpToDate.Value.Date.AddDays(1).AddSeconds(-1);
                else
                    Todate = null;                

                // Fetches a fresh table on every search, so the TOTAL row CalculateTotal appends
                // never piles up across searches.
                dsAccount = new AccountMaster().GetItemWiseKarigarStock(GV.CompanyID, Convert.ToInt64(cmbName.SelectedIndex < 0 ? 0 : cmbName.SelectedValue), Fromdate, Todate, Convert.ToInt64(cmbItemName.SelectedIndex < 0 ? 0 : cmbItemName.SelectedValue));
                DtIssue = dsAccount.Tables[0];
                grdIssue.DataSource = DtIssue;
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
        /// <summary>
        /// Sums the bound grid cells, then appends one TOTAL row to DtIssue; with no rows nothing
        /// is added. Rows with Issue Net 10.5 and 4.25 give a TOTAL Issue Net of 14.75, and
        /// quantities are summed as Int64. A DBNull cell makes Convert throw, and btnSearch_Click's
        /// catch shows the message.
        /// </summary>
        public void CalculateTotal()
        {
            DataTable dt = DtIssue;
            if (grdIssue.Rows.Count > 0)
            {
                decimal IssueNet = 0, RecieptNet=0, PendingNet = 0;
                long IssueQty = 0,ReceiptQty=0, PendingQty = 0;
                for (int r = 0; r < grdIssue.Rows.Count; r++)
                {
                    IssueNet += Convert.ToDecimal(grdIssue.Rows[r].Cells["gcIssueNet"].Value);
                    RecieptNet += Convert.ToDecimal(grdIssue.Rows[r].Cells["gcRecieptNet"].Value);
                    PendingNet += Convert.ToDecimal(grdIssue.Rows[r].Cells["gcPendingNet"].Value);

                    IssueQty += Convert.ToInt64(grdIssue.Rows[r].Cells["gcIssueQty"].Value);
                    ReceiptQty += Convert.ToInt64(grdIssue.Rows[r].Cells["gcReceiptQty"].Value);
                    PendingQty += Convert.ToInt64(grdIssue.Rows[r].Cells["gcPendingQty"].Value);
                }
                // KarigarName is blanked and ItemID and CustID are left unset. That is how
                // grdIssue_CellDoubleClick tells this row apart and ignores it.
                DataRow Row = dt.NewRow();
                Row["KarigarName"] = "";
                Row["ItemName"] = "TOTAL";
                Row["IssueNet"] = IssueNet;
                Row["ReceiptNet"] = RecieptNet;
                Row["PendingNet"] = PendingNet;
                Row["IssueQty"] = IssueQty;
                Row["ReceiptQty"] = ReceiptQty;
                Row["PendingQty"] = PendingQty;
                dt.Rows.Add(Row);
                grdIssue.DataSource = dt;
                // The new row is the last grid row, so tinting the final row highlights the total.
                grdIssue.Rows[grdIssue.Rows.Count - 1].DefaultCellStyle.BackColor = Color.FromArgb(210, 205, 188);
                grdIssue.Refresh();
            }
        }
        void FillPnlSummary()
        {
            try
            {                
                Cash = 0;
                CashPayment = 0;
                CashReceipt = 0;
                Net = 0;
                NetPayment = 0;
                NetReceipt = 0;
                Qty = 0;
                QtyPayment = 0;
                QtyReceipt = 0;
                
                for (int i = 0; i <= dsAccount.Tables[0].Rows.Count - 1; i++)
                {
                    Net -= Math.Round(Convert.ToDecimal(dsAccount.Tables[0].Rows[i]["Net"]), 3);
                    Qty -= Convert.ToInt64(dsAccount.Tables[0].Rows[i]["Qty"]);

                    CashReceipt = Math.Round(CashReceipt + Convert.ToDecimal(dsAccount.Tables[0].Rows[i]["Amount"]), 2);
                    NetReceipt = Math.Round(NetReceipt + Convert.ToDecimal(dsAccount.Tables[0].Rows[i]["Net"]), 3);
                    QtyReceipt = QtyReceipt + Convert.ToInt64(dsAccount.Tables[0].Rows[i]["Qty"]);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Keeps both bounds in step with the pickers as soon as either one changes, using the same
        /// rules as the query handlers, which recompute them anyway.
        /// </summary>
        private void dtpFromDate_ValueChanged(object sender, EventArgs e)
        {
            if (dtpFromDate.Checked)
                Fromdate = dtpFromDate.Value.Date;
            else
                Fromdate = null;
            //Setting ToDate
            if (dtpToDate.Checked)
                Todate = dtpToDate.Value.Date.AddDays(1).AddSeconds(-1);
            else
                Todate = null;
        }

        /// <summary>
        /// Same recomputation as dtpFromDate_ValueChanged, so a change on either picker refreshes
        /// both bounds.
        /// </summary>
        private void dtpToDate_ValueChanged(object sender, EventArgs e)
        {
            if (dtpFromDate.Checked)
                Fromdate = dtpFromDate.Value.Date;
            else
                Fromdate = null;
            //Setting ToDate
            if (dtpToDate.Checked)
                Todate = dtpToDate.Value.Date.AddDays(1).AddSeconds(-1);
            else
                Todate = null;
        }

        private void grdIssue_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void grdIssue_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks (row index -1) and rows without an ItemID, such as the TOTAL row, do
            // nothing.
            if (e.RowIndex < 0 || Convert.IsDBNull(grdIssue.Rows[e.RowIndex].Cells["ItemID"].Value))
                return;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                rptViewer.Visible = false;
                grdIssue.Visible = false;
                grdDetails.Visible = true;
                // The detail grid takes the summary grid's place and size, because the designer
                // puts it lower on the panel.
                grdDetails.Location = grdIssue.Location;
                grdDetails.Size = grdIssue.Size;
                //Setting FromDate
                if (dtpFromDate.Checked)
                    Fromdate = dtpFromDate.Value.Date;
                else
                    Fromdate = null;
                //Setting ToDate
                if (dtpToDate.Checked)
                    Todate = dtpToDate.Value.Date.AddDays(1).AddSeconds(-1);
                else
                    Todate = null;

                long ItemID = Convert.ToInt64(grdIssue.Rows[e.RowIndex].Cells["ItemID"].Value);
                long CustID = Convert.ToInt64(grdIssue.Rows[e.RowIndex].Cells["CustID"].Value);

                // Setting the combos to the row's item and karigar feeds the detail query below,
                // and it leaves those filters in place for later Search and Print. If an ID is not
                // in a combo's list, SelectedIndex becomes -1 and 0 is sent.
                cmbItemName.SelectedValue = ItemID;
                cmbName.SelectedValue = CustID;

                dsAccount = new AccountMaster().GetItemWiseKarigarStockDetails(GV.CompanyID, Convert.ToInt64(cmbName.SelectedIndex < 0 ? 0 : cmbName.SelectedValue), Fromdate, Todate, Convert.ToInt64(cmbItemName.SelectedIndex < 0 ? 0 : cmbItemName.SelectedValue));
                // DtIssue now holds detail rows and no longer the summary table.
                DtIssue = dsAccount.Tables[0];
                grdDetails.DataSource = DtIssue;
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
        /// Opens the document behind a detail row in its own modal form, chosen by the row's
        /// RefType. Values not handled here open nothing.
        /// </summary>
        private void grdDetails_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Byte RefType = 0;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (e.RowIndex >= 0)
                {
                    // The row is read from CurrentRow, which the double-click has already made
                    // current. A null or non-numeric RefType throws into the catch below.
                    RefType = Convert.ToByte(grdDetails.CurrentRow.Cells["RefType"].Value.ToString());
                    // RefType 13 opens frmItem; 21 to 26 open frmBill with the RefType as
                    // BillType; 16 opens frmVibrator; 9 opens a karigar issue-receipt form. In
                    // each case RefID is the record to load, and the form is disposed after it
                    // closes.
                    if (RefType == 13)
                    {
                        frmItem frm = new frmItem();
                        frm.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["RefID"].Value.ToString());
                        frm.OnTheFly = true;
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                    else if (RefType == 21 || RefType == 22 || RefType == 23 || RefType == 24 || RefType == 25 || RefType == 26)
                    {
                        frmBill frm = new frmBill();
                        frm.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["RefID"].Value.ToString());
                        frm.BillType = RefType;
                        frm.OntheFly = true;
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                    else if (RefType == 16)
                    {
                        frmVibrator frm = new frmVibrator();
                        frm.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["RefID"].Value.ToString());
                        frm.OntheFly = true;
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                    else if (RefType == 9)
                    {
                        // For RefType 9 the hidden KarigarTypeID column picks the form. Jamdar
                        // passes that type, Karigar passes 0, and any other type opens
                        // frmKarigarIRCombine.
                        if (Convert.ToInt32(grdDetails.CurrentRow.Cells["gcKarigarTypeID"].Value.ToString()) == (byte)KarigarType.Jamdar)
                        {
                            frmKarigarIR frmKarigarIR = new frmKarigarIR();
                            frmKarigarIR.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["RefID"].Value.ToString());
                            frmKarigarIR.KarigarIRTypeID = (byte)KarigarType.Jamdar;
                            frmKarigarIR.OntheFly = true;
                            frmKarigarIR.ShowDialog();
                            frmKarigarIR.Dispose();
                        }
                        else if (Convert.ToInt32(grdDetails.CurrentRow.Cells["gcKarigarTypeID"].Value.ToString()) == (byte)KarigarType.Karigar)
                        {
                            frmKarigarIR frmKarigarIR = new frmKarigarIR();
                            frmKarigarIR.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["RefID"].Value.ToString());
                            frmKarigarIR.KarigarIRTypeID = 0;
                            frmKarigarIR.OntheFly = true;
                            frmKarigarIR.ShowDialog();
                            frmKarigarIR.Dispose();
                        }
                        else
                        {
                            frmKarigarIRCombine frmKarigarIR = new frmKarigarIRCombine();
                            frmKarigarIR.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["RefID"].Value.ToString());
                            frmKarigarIR.OntheFly = true;
                            frmKarigarIR.ShowDialog();
                            frmKarigarIR.Dispose();
                        }
                    }
                    
                    // This is a separate if, not another else-if, but 38 matches none of the
                    // earlier values, so only one form opens per double-click.
                    if (RefType == 38)
                    {
                        DataSet ds = new DataSet();

                        long ID = Convert.ToInt64(grdDetails.Rows[e.RowIndex].Cells["RefID"].Value);
                        // The process record is fetched first because its ProcessTypeID decides
                        // the form: 1 opens frmAdvMelting, and any other value opens
                        // frmProcessNew.
                        ds = new ProcessNew().GetProcessNewByID(ID, false);
                        Byte ProcessType = Convert.ToByte(ds.Tables[0].Rows[0]["ProcessTypeID"]);
                        if (ProcessType == 1)
                        {
                            // The using block disposes the dialog once ShowDialog returns.
                            using (frmAdvMelting dlg = new frmAdvMelting { OnTheFly = true, ID = ID, ProcessTypeID = ProcessType }) dlg.ShowDialog();
                        }
                        else
                        {
                            using (frmProcessNew dlg = new frmProcessNew { OnTheFly = true, ID = ID, ProcessTypeID = ProcessType }) dlg.ShowDialog();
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

    }
}
