/*
 * Lists transport-charge bills from AccountMaster.GetTransporterforRegister using the filter
 * controls, binds them to grdDetails and appends a TOTAL row to the same table. Ticks in the
 * check-box column feed CalculateSelected, which rebuilds the shared fields TrasporterID,
 * TrasporterName and BillIDs and the selected-amount box. btnPayment_Click and
 * btnUpdateStatus_Click act only on those fields, so selection must be recalculated after any
 * change to ticks or data. After either action the search reruns and the grid is reloaded from the
 * data layer. Printing hands the current table, TOTAL row included, to
 * frmRptRegisterForTransportRegister.
 */
using System;
using System.Windows.Forms;
using FentaNia.BLL;
using System.Data;
using FentaNiaLib.Utilities;
using System.Drawing.Imaging;
using CrystalDecisions.CrystalReports.Engine;
using System.Collections.Generic;

namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptTransporterRegister : Form
    {
        public frmRptTransporterRegister()
        {
            InitializeComponent();
        }

        /// <summary>
        /// When true, Load shows the report viewer path instead of running the search, and Esc then
        /// closes the form outright.
        /// </summary>
        public bool ShowOnlyReport = false;
        /// <summary>
        /// FromDate and ToDate are copied into the pickers only when IsPrintFromReportsHome or
        /// ShowOnlyReport is set.
        /// </summary>
        public DateTime FromDate = DateTime.Now.Date;
        public DateTime ToDate = DateTime.Now.Date;
        public bool IsShowToolbar = false;
        public bool IsBranch;
        long ID;
        byte Type;
        byte AccTypeID;
        public bool IsGold;
        /// <summary>
        /// Preselected in cmbCustName on load only when IsPrintFromReportsHome is true.
        /// </summary>
        public long CustID;

        #region Variable
        public bool IsPrintFromReportsHome = false;

        /// <summary>
        /// Transporter of the first ticked unpaid row, or 0 when no row is ticked or the ticks span
        /// more than one transporter; payment is refused while it is 0.
        /// </summary>
        long TrasporterID;
        /// <summary>
        /// Null means the matching picker is unticked, so no bound is passed on that side.
        /// </summary>
        DateTime? FromDt = null, ToDt = null;
        private string NoRecordMatcheswithSelectedCriteria;
        private string ReportFormatNotAvailable;
        #endregion Variable

        #region Function

        #region SetLabelText
        private void SetLabelText()
        {
        }
        #endregion SetLabelText

        ReportDocument report = new ReportDocument();
        ReportDocument rpt = new ReportDocument();
        string WtDecimal = "0";
        /// <summary>
        /// Holds the last search result; CalculateTotal adds its TOTAL row here, and printing reads
        /// it.
        /// </summary>
        DataSet ds = new DataSet();
        string Chorsha = "";
        string Silli = "";

        CommonFunctions ComObj = new CommonFunctions();
        string Title = "Day Book Report";
        /// <summary>
        /// Comma-separated RefIDs of ticked unpaid rows, e.g. "12,15"; empty when none are ticked.
        /// </summary>
        string BillIDs = "";
        string TrasporterName = "";

        /// <summary>
        /// The amount column is shown with format "0", so an amount of 1250.60 displays as 1251.
        /// </summary>
        private void SetWeightDecimals()
        {
            if (GV.IsMg || IsGold)
            {
                WtDecimal = "0.000";
            }
            grdDetails.Columns["gcAmount"].DefaultCellStyle.Format = "0";
        }
        #region Events
        private void frmRptTransporterRegister_Load(object sender, EventArgs e)
        {
            FormBgSettings.SetBg(this, "Transporter Register", UserMgmt.GetUserRightsforPage(GV.UserRights, (int)Modules.Reports));
            dtpFromDateSearch.Value = DateTime.Now.Date;
            // Only the date part of this value reaches the query, because the search rebuilds the
            // end of day itself.
            dtpToDateSearch.Value = DateTime.Now.Date.AddHours(23).AddMinutes(59).AddSeconds(59);
            cmbPayMode.SelectedIndex = 0;
            cmbAddToBill.SelectedIndex = 0;
            cmbPainUnpaid.SelectedIndex = 0;
            cmbType.SelectedIndex = 0;

            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;

            // Must run before cmbCustName.SelectedValue is set below, or CustID has no list item
            // to match.
            FillComboBoxes();
            SetWeightDecimals();
            if (GV.IsMg)
            {
                WtDecimal = "0.000";
            }
            // Report-home path: shows the filter panel, takes the caller's dates and customer, and
            // runs the search straight away.
            if (IsPrintFromReportsHome)//called from reports home page
            {
                pnlPrint.Visible = true;
                dtpFromDateSearch.Value = FromDate;
                dtpToDateSearch.Value = ToDate;
                grdDetails.Width = rptView.Width - 10;
                rptView.Visible = false;
                grdDetails.Visible = true;
                this.cmbCustName.SelectedValue = CustID;
                button1_Click(null, null);
            }

            // Hides both the grid and the filter panel; btnPrint_Click only switches the viewer
            // on, so no search runs on this path.
            if (ShowOnlyReport)
            {
                pnlPrint.Visible = true;
                dtpFromDateSearch.Value = FromDate;
                dtpToDateSearch.Value = ToDate;
                grdDetails.Visible = false;
                pnlPrint.Visible = false;
                btnPrint_Click(null, null);

            }
            else
            {
                // The grid takes the viewer's width and the search runs with the default filters.
                grdDetails.Width = rptView.Width - 10;
                rptView.Visible = false;
                grdDetails.Visible = true;
                button1_Click(null, null);
            }

            if (IsBranch)
            {
                grdDetails.Columns["gcBranchnm"].Visible = true;
            }

            // Aligns the Search button with the Print button that sits beside it.
            btnSearch.Top = btnPrint.Top;
            btnSearch.Width = btnPrint.Width;
        }

        /// <summary>
        /// All three lists come from GM.GetCustomerList with different first arguments and bind
        /// CustName as text and CustID as value, which the search and payment read through
        /// SelectedValue.
        /// </summary>
        void FillComboBoxes()
        {
            ComboUtils.FillComboBox(cmbCustName, GM.GetCustomerList(0, 0, "", false, 0), true, "CustName", "CustID");
            ComboUtils.FillComboBox(cmbTransporterName, GM.GetCustomerList(46, 0, "", false, 0), true, "CustName", "CustID");
            ComboUtils.FillComboBox(cmbBank, GM.GetCustomerList(4, 0, "", false, 0), true, "CustName", "CustID");
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();

        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Reached only from Load; the Print button itself is wired to btnPrint_Click_1.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                rptView.Visible = true;
                grdDetails.Visible = false;
                this.Cursor = Cursors.WaitCursor;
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

            // Text that matches no list item is rejected and focus returns to the combo until a
            // listed entry is chosen.
            if (((ComboBox)sender).Text != "" && !ComboUtils.CanAutoCompleteCombo((ComboBox)sender))
            {
                MessageBox.Show("Please Select from List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ((ComboBox)sender).Focus();
            }
        }

        private void frmRptTransporterRegister_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview on the form lets Esc arrive here first: it closes a report-only form,
            // steps back from the viewer to the grid, or else closes the form.
            if (e.KeyChar == 27)
            {
                if (this.rptView.Visible == true && ShowOnlyReport == true)
                {
                    imgClose_Click(sender, e);
                }
                else if (this.rptView.Visible == true)
                {
                    rptView.Visible = false;
                    this.grdDetails.Visible = true;
                }
                else
                {
                    imgClose_Click(sender, e);
                }
            }
        }

        private void frmRptTransporterRegister_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+P prints and Ctrl+E exports whatever the viewer holds; Enter moves focus to the
            // next control.
            if (e.Control && e.KeyCode == Keys.P)
            {
                rptView.PrintReport();
            }
            if (e.Control && e.KeyCode == Keys.E)
            {
                rptView.ExportReport();
            }
            else if (e.KeyCode == Keys.Enter)
            {
                this.SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        private void cmbAccountTypeSearch_Leave(object sender, EventArgs e)
        {
            // Binds an empty table with Name and AccID members, which leaves cmbCustName with no
            // items.
            DataTable dt = new DataTable();
            AccountMaster accTypes = new AccountMaster();
            ComboUtils.FillComboBox(cmbCustName, dt, true, "Name", "AccID");
        }

        private void cmbAccountNameSearch_KeyUp(object sender, KeyEventArgs e)
        {
            // Wired to cmbCustName; autocomplete runs only once some text has been typed.
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }
        #endregion Events

        #endregion Functions

        private void pnlPrint_Paint(object sender, PaintEventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Search: an unticked picker leaves its bound null; a To date of 05/03 becomes 05/03
            // 23:59:59, so that whole day is included.
            FromDt = ToDt = null;
            if (dtpFromDateSearch.Checked)
            {
                FromDt = dtpFromDateSearch.Value.Date;
            }
            if (dtpToDateSearch.Checked)
            {
                ToDt = dtpToDateSearch.Value.Date.AddDays(1).AddSeconds(-1);
            }
            rptView.Visible = false;
            grdDetails.Visible = true;

            // A combo with no selection passes 0. The three status filters pass their index in the
            // designer item order: All, Cash, Credit; All, Add To Bill, Not Add To Bill; All,
            // Paid, Unpaid.
            ds = new AccountMaster().GetTransporterforRegister(Convert.ToInt64(cmbCustName.SelectedIndex < 0 ? 0 : cmbCustName.SelectedValue), Convert.ToInt64(cmbTransporterName.SelectedIndex < 0 ? 0 : cmbTransporterName.SelectedValue), cmbPayMode.SelectedIndex, cmbAddToBill.SelectedIndex, cmbPainUnpaid.SelectedIndex, FromDt, ToDt, GV.CompanyID, GV.UserID, false);
            grdDetails.DataSource = ds.Tables[0];

            if (grdDetails.Rows.Count > 0)
            {
                grdDetails.Rows[0].Selected = true;
                grdDetails.Focus();
            }
            // CalculateTotal must run first: CalculateSelected skips the last grid row on the
            // assumption that it is the TOTAL row.
            CalculateTotal();
            CalculateSelected();
        }

        private void grdDetails_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Skips header clicks (RowIndex -1) and the last row, which is the TOTAL row and
                // has no bill behind it.
                if (e.RowIndex >= 0 && e.RowIndex != (grdDetails.Rows.Count - 1))
                {
                    this.Cursor = Cursors.WaitCursor;
                    ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value.ToString());
                    Type = Convert.ToByte(grdDetails.Rows[e.RowIndex].Cells["gcRefType"].Value);

                    // Clicks on the tick column only toggle selection in CellClick; any other
                    // column opens the bill modally by its RefType and RefID.
                    if (grdDetails.Columns[e.ColumnIndex].Name != "gcIsPaidID")
                    {
                        frmBill objBill = new frmBill();
                        objBill.BillType = Type;
                        objBill.OntheFly = true;
                        objBill.ID = ID;
                        objBill.ShowDialog();
                        objBill.Dispose();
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

        public void CalculateTotal()
        {
            // Sums every row before the TOTAL row exists, e.g. 500 + 750 gives a TOTAL row with
            // Amount 1250 and Transporter "TOTAL". Each call appends another row, so it runs only
            // right after the table is refetched.
            if (grdDetails.Rows.Count > 0)
            {
                decimal TotalAmt = 0;

                for (int i = 0; i <= grdDetails.Rows.Count - 1; i++)
                {
                    TotalAmt += Convert.ToDecimal(grdDetails.Rows[i].Cells["gcAmount"].Value);
                }

                
                // The row goes into the DataTable itself, so the printed register also receives
                // it.
                System.Data.DataRow Dr = ds.Tables[0].NewRow();
                Dr["Transporter"] = "TOTAL";
                Dr["Amount"] = TotalAmt;
                ds.Tables[0].Rows.Add(Dr);
                grdDetails.DataSource = ds.Tables[0];


                // Tints the last row, the TOTAL row, so it stands apart from bill rows.
                grdDetails.Rows[(grdDetails.Rows.Count - 1)].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(210, 205, 188);

                grdDetails.Refresh();

            }
        }

        private void frmRptTransporterRegister_FormClosing(object sender, FormClosingEventArgs e)
        {

            // Releases the Crystal viewer when the form closes and then forces a collection.
            this.rptView.Dispose();
            GC.Collect();


        }

        private void btnSearch_Leave(object sender, EventArgs e)
        {
            grdDetails.Focus();

        }

        private void grdDetails_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && grdDetails.CurrentRow != null)
            {
                // Enter replays a double-click on the current cell; suppressing the key keeps the
                // grid from moving down a row, and row i is reselected afterwards.
                e.SuppressKeyPress = true;
                int i = grdDetails.CurrentCell.RowIndex;
                int j = grdDetails.CurrentCell.ColumnIndex;
                DataGridViewCellEventArgs ev = new DataGridViewCellEventArgs(j, i);
                grdDetails_CellDoubleClick(sender, ev);
                grdDetails.ClearSelection();
                grdDetails.Focus();
                grdDetails.Rows[i].Selected = true;

            }
        }

        private void chkCheckAll_CheckedChanged(object sender, EventArgs e)
        {
            if (grdDetails.Rows.Count > 0)
            {
                // Stops before the TOTAL row and sets ticks only on Unpaid rows; ticks on paid
                // rows keep their value.
                for (int i = 0; i < grdDetails.Rows.Count-1; i++)
                {
                    if (grdDetails.Rows[i].Cells["gcIsPaid"].Value.ToString() == "Unpaid")
                    {
                        grdDetails.Rows[i].Cells["gcIsPaidID"].Value = chkCheckAll.Checked;
                    }
                }
            }
            else
            {
                MessageBox.Show("No Records Found.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            CalculateSelected();
        }

        void CalculateSelected()
        {
            TrasporterID = 0;
            TrasporterName = "";
            decimal amtsele = 0;
            BillIDs = "";
            bool firstrow = true;
            // Example: ticked unpaid rows with transporter 7 (RefID 12, 500) and 7 (RefID 15,
            // 300.4) give TrasporterID 7, BillIDs "12,15" and text "800". A further ticked row
            // with transporter 9 sets TrasporterID to 0, and 0 then never matches a later row, so
            // it stays 0.
            for (int i = 0; i < grdDetails.Rows.Count - 1; i++)
            {
                if (Convert.ToBoolean(grdDetails.Rows[i].Cells["gcIsPaidID"].Value) && grdDetails.Rows[i].Cells["gcIsPaid"].Value.ToString() == "Unpaid")
                {
                    // The name is taken only from the first ticked row and is not cleared when the
                    // transporters differ.
                    if(firstrow)
                    {
                        firstrow = false;
                        TrasporterID = Convert.ToInt64(grdDetails.Rows[i].Cells["gcBillTranspoterID"].Value);
                        TrasporterName = grdDetails.Rows[i].Cells["gcTransporter"].Value.ToString();
                    }

                    if( TrasporterID != Convert.ToInt64(grdDetails.Rows[i].Cells["gcBillTranspoterID"].Value))
                    {
                        TrasporterID = 0;
                    }

                    amtsele = amtsele + Convert.ToDecimal(grdDetails.Rows[i].Cells["gcAmount"].Value);
                    if (BillIDs == "")
                    {
                        BillIDs = grdDetails.Rows[i].Cells["gcRefID"].Value.ToString();
                    }
                    else
                    {
                        BillIDs = BillIDs + "," + grdDetails.Rows[i].Cells["gcRefID"].Value.ToString();
                    }

                }               
            }

            // The total is rounded to whole units here, and payment reads back this rounded text.
            txtTotalAmountSelected.Text = amtsele.ToString("0");
        }

        private void grdDetails_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The grid is read-only, so ticks are flipped by hand here, only on Unpaid rows other
            // than the TOTAL row. Selection is recalculated after a click on any cell.
            if(e.ColumnIndex >= 0 && e.RowIndex >= 0 && grdDetails.Columns[e.ColumnIndex].Name == "gcIsPaidID" && e.RowIndex != (grdDetails.Rows.Count - 1) && grdDetails.CurrentRow.Cells["gcIsPaid"].Value.ToString() == "Unpaid")
            {
                if(Convert.ToBoolean(grdDetails.CurrentRow.Cells["gcIsPaidID"].Value))
                {
                    grdDetails.CurrentRow.Cells["gcIsPaidID"].Value = false;
                }
                else
                {
                    grdDetails.CurrentRow.Cells["gcIsPaidID"].Value = true;
                }
            }
            CalculateSelected();
        }

        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Shows the bank label and combo only for the Bank choice (index 1, after Cash).
            lblBank.Visible = cmbType.SelectedIndex == 1;
            cmbBank.Visible = cmbType.SelectedIndex == 1;
        }

        private void btnPayment_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // An empty box counts as 0. The zero check comes before the transporter check, so
                // an empty selection gets the first message.
                if (Convert.ToDecimal(txtTotalAmountSelected.Text.Trim() == "" ? "0" : txtTotalAmountSelected.Text.Trim()) == 0)
                {
                    MessageBox.Show("Please Select Atleast One Unpaid Bill", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if(TrasporterID == 0)
                {
                    MessageBox.Show("Multiple Trasporter Payment Not Allow ", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The amount is the rounded figure from the box, e.g. a selection worth 800.4 pays
                // 800.
                decimal amtsele = Convert.ToDecimal(txtTotalAmountSelected.Text.Trim() == "" ? "0" : txtTotalAmountSelected.Text.Trim());

                if (MessageBox.Show("Are You Sure,You Want To Payment " + amtsele.ToString("0") + " To "+TrasporterName+"  ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Both branches set up frmReceipt the same way and call its load handler
                    // directly instead of showing it; only the second sets PRType. The type index
                    // follows the designer order Cash, Bank.
                    if (GV.IsCombinePaymentReceipt)
                    {
                        frmReceipt objReceipt = new frmReceipt();
                        objReceipt.CustID = TrasporterID;
                        objReceipt.OntheFlyPayment = true;
                        objReceipt.OntheFlyPaymentTypeID = cmbType.SelectedIndex;
                        objReceipt.OntheFlyPaymentBankID = Convert.ToInt64(cmbBank.SelectedIndex < 0 ? 0 : cmbBank.SelectedValue);
                        objReceipt.OntheFlyPaymentAmount = Convert.ToDecimal(txtTotalAmountSelected.Text.Trim() == "" ? "0" : txtTotalAmountSelected.Text.Trim());
                        objReceipt.OntheFlyPaymentBillIDs = BillIDs;
                        objReceipt.frmReceiptMgmt_Load(null, null);
                    }
                    else
                    {
                        frmReceipt objReceipt = new frmReceipt();
                        objReceipt.CustID = TrasporterID;
                        objReceipt.PRType = ((byte)EnumPRType.PaymentTransporter);
                        objReceipt.OntheFlyPayment = true;
                        objReceipt.OntheFlyPaymentTypeID = cmbType.SelectedIndex;
                        objReceipt.OntheFlyPaymentBankID = Convert.ToInt64(cmbBank.SelectedIndex < 0 ? 0 : cmbBank.SelectedValue);
                        objReceipt.OntheFlyPaymentAmount = Convert.ToDecimal(txtTotalAmountSelected.Text.Trim() == "" ? "0" : txtTotalAmountSelected.Text.Trim());
                        objReceipt.OntheFlyPaymentBillIDs = BillIDs;
                        objReceipt.frmReceiptMgmt_Load(null, null);
                    }

                    // The search reruns so the grid shows the new payment status and the selection
                    // is rebuilt from fresh data.
                    button1_Click(null, null);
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

        private void grdDetails_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // AllowUserToAddRows is false, so NewRowIndex is -1, the same index as the header row.
            // The match is therefore the header cell of column 0, which gets only its background
            // painted.
            if (e.ColumnIndex == 0 && e.RowIndex == this.grdDetails.NewRowIndex)
            {
                e.PaintBackground(e.ClipBounds, true);
                e.Handled = true;
            }
        }

        private void btnUpdateStatus_Click(object sender, EventArgs e)
        {
            // Acts on BillIDs from the last CalculateSelected, so only ticked unpaid rows change.
            // The index follows Pending, Dispatch, Delivered, and no selection sends 0.
            new AccountMaster().UpdateBillDeliveryStatusByBillID(BillIDs, GV.CompanyID,(cmbDeliveryStatus.SelectedIndex==-1?0:cmbDeliveryStatus.SelectedIndex));
            button1_Click(null,null);
        }

        private void btnPrint_Click_1(object sender, EventArgs e)
        {

            // The dates are read from the pickers now, while the table passed below comes from the
            // last search. An unticked picker sends an empty date string to the register form.
            FromDt = ToDt = null;
            if (dtpFromDateSearch.Checked)
            {
                FromDt = dtpFromDateSearch.Value.Date;
            }
            if (dtpToDateSearch.Checked)
            {
                ToDt = dtpToDateSearch.Value.Date.AddDays(1).AddSeconds(-1);
            }



            frmRptRegisterForTransportRegister frm = new frmRptRegisterForTransportRegister();
            frm.dt = ds.Tables[0];

            frm.FromDate = FromDt == null ? "" : FromDt.Value.ToString("dd/MM/yyyy");
            frm.Todate = ToDt == null ? "" : ToDt.Value.ToString("dd/MM/yyyy");            

            frm.ShowDialog();
        }
    }
}
