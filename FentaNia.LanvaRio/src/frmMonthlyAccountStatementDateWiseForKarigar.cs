/*
 * Lists a karigar's transactions between two dates and lets the user open each one. On load the
 * form checks the user's rights, sets the range to the last month ending at 23:59:59 today, and
 * fills the process and party combos. Search fetches rows through
 * ProcessNew.GetMonthlyAccountSummaryForKarigar into the shared dtSummary table, binds it to
 * grdDetails, and lets CalculateTotal append a highlighted TOTAL row. Preview fetches the same
 * data again and hands it to a Crystal report in rptView, which replaces the grid until Escape or
 * close switches back. Double-clicking a row dispatches on its hidden RefType and RefID to the
 * matching document form, or to that document's report while IsPrint is set.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FentaNiaLib.Utilities;
namespace FentaNia.LanvaRio
{
	public partial class frmMonthlyAccountStatementDateWiseForKarigar: Form
	{
		public frmMonthlyAccountStatementDateWiseForKarigar()
		{
			this.InitializeComponent();
			FormClosed += delegate { GM.ShowReport(rptView, null); };
		}

        /// <summary>
        /// Chooses between the two outcomes of a grid double-click: when true, the row's document
        /// opens as a report only; when false, it opens in its own entry form. Each print branch
        /// clears the flag before opening the report, and the end of grdDetails_CellDoubleClick
        /// clears it again, so it applies to at most one double-click.
        /// </summary>
        bool IsPrint=false;
        /// <summary>
        /// Number format passed to the report's WtDecimal formula field. It stays "0" unless
        /// SetWeightDecimals switches it to "0.000" because GV.IsMg is set; the grid columns do not
        /// read it.
        /// </summary>
        private string WtDecimal="0";
        private void SetLabelText()
        {
            if (GV.LanguageID== LV.Language_enus_English)
            {
            }
            else if (GV.LanguageID== LV.Language_gujIN_Gujarati)
            {

            }
            else if (GV.LanguageID == LV.Language_hinIN_Hindi)
            {

            }
        }
        /// <summary>
        /// Called once from Load after FillComboBoxes. GV.IsMg sets WtDecimal, used by the report
        /// and the grid's weight column, while the box and amount columns get the format "0".
        /// </summary>
        private void SetWeightDecimals()
        {
            if (GV.IsMg)
                WtDecimal = "0.000";
            // Without GV.IsMg a bound Weight of 12.345 displays as 12 in the grid, while the value
            // stored in dtSummary keeps its decimals for the totals.
            grdDetails.Columns["gcPayGross"].DefaultCellStyle.Format = WtDecimal;
            grdDetails.Columns["gcBox"].DefaultCellStyle.Format = "0";
            grdDetails.Columns["gcUdharFine"].DefaultCellStyle.Format = "0";
        }
        private long SaveData()
		{
		return 0;
		}
		private bool ValidateData()
		{
            return true;
		}
		/// <summary>
		/// Load runs a rights check first, then labels and background, the default date range, the
		/// combo lists, the number formats and finally the sizing of the report viewer against the
		/// grid.
		/// </summary>
		private void frmMonthlyAccountStatementDateWiseForKarigar_Load(object sender, EventArgs e)
		{
            // One character of GV.UserRights at a fixed position is expanded by UserRights, and
            // element 3 of the result decides whether the screen may open. If it is false the form
            // closes, and the return stops the remaining setup from running on a closing form.
            if (FentaNiaLib.Utilities.UserRightsMgmt.UserRights(GV.UserRights.Substring(158, 1))[3] == false)
            {
                this.Close();
                return;
            }
            SetLabelText();

            // Applies the shared form background and caption, passing the page rights that
            // GetUserRightsforPage reads for this screen along with the current language.
            FentaNiaLib.Utilities.FormBgSettings.SetBg(this, "Monthly Account Statement Date Wise", FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 159), GV.LanguageID);
            // The from date starts at midnight one month back, for example 15 March 00:00 when
            // today is 15 April.
            dtpFromDateSearch.Value = System.DateTime.Now.Date.AddMonths(-1);
            // The to date is pushed to 23:59:59 today so that rows stamped later in the current
            // day still fall inside the range; a plain Date value would stop at 00:00 and leave
            // them out.
            dtpToDateSearch.Value = DateTime.Now.Date.AddHours(23).AddMinutes(59).AddSeconds(59);
			FillComboBoxes();
            SetWeightDecimals();
            //Report
            rptView.Width = grdDetails.Width;
            btnPreview.Width = btnSearch.Width;
            grdDetails.Visible = true;
				}
		/// <summary>
		/// Both combos are bound through ComboUtils.FillComboBox, with ProcessNameE/ProcessTypeID
		/// as display and value members for processes and CustName/CustID for parties. The process
		/// list is given as a copy of the returned table.
		/// </summary>
		private void FillComboBoxes()
		{
            FentaNia.BLL.CompanyProcess CMGrp = new FentaNia.BLL.CompanyProcess();
            DataTable dt = CMGrp.GetProcessTypeList(GV.CompanyID, GV.LanguageID);
            // btnSearch_Click and btnPreview_Click_1 read cmbProcess.Text, not its SelectedValue,
            // so the process filter is sent to the query as the displayed name.
            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbProcess, dt.Copy(), true, "ProcessNameE", "ProcessTypeID");

            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbName, GM.GetCustomerList(0, 0, "", GV.ShowCityWithAccName, 0), true, "CustName", "CustID");


        }
		private void imgMin_Click(object sender, EventArgs e)
		{
			this.WindowState = FormWindowState.Minimized;
		}
		/// <summary>
		/// Works as a two-level back action: if the report viewer is showing, it is hidden and the
		/// grid restored; only when the grid is already showing does the form close. btnExit,
		/// btnCancel, the imgClose picture and the Escape handlers all route here.
		/// </summary>
		private void imgClose_Click(object sender, EventArgs e)
		{
            if (rptView.Visible)
            {
                rptView.Visible = false;
                grdDetails.Visible = true;
            }
            else
                this.Close();
        }
        private bool Validation()
        {
    
            return true;
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Wraps imgClose_Click in a wait cursor and shows any exception text in a message box; the
        /// finally block always restores the arrow cursor.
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
        /// Keyboard shortcuts: Alt+E exits, Alt+P previews, Enter moves focus forward, and Escape
        /// behaves like exit.
        /// </summary>
        private void frmMonthlyAccountStatementDateWiseForKarigar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Alt && e.KeyCode == Keys.E)
            {
                btnExit_Click(sender, e);
            }
            else if (e.Alt && e.KeyCode == Keys.P)
            {
                // This routes to btnPreview_Click, whereas the Preview button's Click event is
                // wired to btnPreview_Click_1.
                btnPreview_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Enter)
            {
                // Moves to the next tab-stop control in forward order, including nested controls
                // and wrapping back to the first after the last.
                SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            // This is a separate if rather than part of the else-if chain, so Escape is checked on
            // every key regardless of the branches above.
            if (e.KeyCode == Keys.Escape)
            {
                btnExit_Click(sender, e);
            }

        }
        private void btnPrint_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Turns form-level KeyPreview back on so the form's key handlers see keystrokes first,
        /// then rebinds cmbName to the full customer list.
        /// </summary>
        private void cmbAccountType_Leave(object sender, EventArgs e)
        {

            this.KeyPreview = true;



            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbName, GM.GetCustomerList(0, 0, "", GV.ShowCityWithAccName, 0), true, "CustName", "CustID");
            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbName, GM.GetCustomerList(0, 0, "", GV.ShowCityWithAccName, 0), true, "CustName", "CustID");

        }

        /// <summary>
        /// Character 27 is Escape. Pressing it here restores KeyPreview so the form-level Escape
        /// handling applies again.
        /// </summary>
        private void cmbAccountType_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)27)
            {
                this.KeyPreview = true;
            }
        }
        private void cmbAccountType_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shared between search, preview and CalculateTotal. Each search or preview replaces it
        /// with a fresh table, and CalculateTotal appends its totals row to it, so the grid's
        /// DataSource and this field always point to the same table.
        /// </summary>
        DataTable dtSummary = new DataTable();
        /// <summary>
        /// Shows the grid and hides the viewer before loading, so a search made while the report is
        /// visible switches back to the grid. Any exception from the query or from totalling goes
        /// to a message box, and the cursor is restored in finally.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                grdDetails.Visible = true;
                rptView.Visible = false;
                FentaNia.BLL.ProcessNew prcNew = new FentaNia.BLL.ProcessNew();
                // When no party is selected (SelectedIndex -1), 0 is passed as the party ID
                // instead of SelectedValue. The dates go to the query with their full time parts,
                // including the 23:59:59 end set on load.
                dtSummary = prcNew.GetMonthlyAccountSummaryForKarigar(cmbProcess.Text.Trim(), Convert.ToInt64(cmbName.SelectedIndex < 0 ? 0 : cmbName.SelectedValue), dtpFromDateSearch.Value, dtpToDateSearch.Value, GV.LanguageID, GV.CompanyID, GV.UserID);


                grdDetails.DataSource = dtSummary;

                // Must run after the DataSource is set, because it sums the grid's rows and
                // appends the TOTAL row to dtSummary.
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
        /// Runs the shared auto-complete on every key release while the combo holds text; with
        /// empty text it does nothing.
        /// </summary>
        private void cmbName_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
                FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }

        /// <summary>
        /// Opens the document behind the double-clicked row. The hidden gcRefType cell selects the
        /// document kind and the hidden gcRefID cell, bound to ProcessID, gives its ID. Every kind
        /// except the tour, Aadat RFID and AadatReceive cases has a print branch that opens a
        /// report form with ShowOnlyReport set while IsPrint is true, and an edit branch that opens
        /// the entry form with OntheFly set and ID filled in. All forms are shown modally, so this
        /// method waits until they close.
        /// </summary>
        private void grdDetails_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Uses the grid's current row, not e.RowIndex; a double-click on a header, or with no
            // rows at all, returns here.
            if (e.RowIndex < 0 || grdDetails.CurrentRow == null)
                return;

            if (Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value) == (byte)LM.Payment)
            {
                // Print path: clears IsPrint first, then shows the payment report with the closing
                // balance switched on, keeping a wait cursor until the dialog returns.
                if (IsPrint)
                {
                    IsPrint = false;
                    this.Cursor = Cursors.WaitCursor;
                    FentaNia.LanvaRio.Reports.frmRptPaymentReceipt frmPR = new FentaNia.LanvaRio.Reports.frmRptPaymentReceipt();
                    frmPR.RecID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                    frmPR.PRType = (byte)LM.Payment;
                    frmPR.ShowOnlyReport = true;
                    frmPR.IsPrintClosingBalance = true;
                    frmPR.ShowDialog();
                    frmPR.Dispose();
                    this.Cursor = Cursors.Arrow;
                }
                else
                {
                    // With combined payment/receipt entry, frmReceipt opens without a PRType;
                    // otherwise PRType is set to Payment so the form opens the payment side.
                    if (GV.IsCombinePaymentReceipt)
                    {
                        frmReceipt frmL1 = new frmReceipt();
                        frmL1.OntheFly = true;
                        frmL1.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        frmL1.ShowDialog();
                        frmL1.Dispose();
                    }
                    else
                    {
                        frmReceipt frmL = new frmReceipt();
                        frmL.PRType = (int)LM.Payment;
                        frmL.OntheFly = true;
                        frmL.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        frmL.ShowDialog();
                        frmL.Dispose();
                    }
                }
            }
            else if (Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value) == (byte)LM.Receipt)
            {
                if (IsPrint)
                {
                    IsPrint = false;
                    this.Cursor = Cursors.WaitCursor;
                    FentaNia.LanvaRio.Reports.frmRptPaymentReceipt frmPR = new FentaNia.LanvaRio.Reports.frmRptPaymentReceipt();
                    frmPR.RecID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                    frmPR.PRType = (byte)LM.Receipt;
                    frmPR.ShowOnlyReport = true;
                    frmPR.IsPrintClosingBalance = true;
                    frmPR.ShowDialog();
                    frmPR.Dispose();
                    this.Cursor = Cursors.Arrow;
                }
                else
                {
                    // Same split as the payment branch, except that in separate mode PRType is set
                    // to Receipt.
                    if (GV.IsCombinePaymentReceipt)
                    {
                        frmReceipt frmR1 = new frmReceipt();
                        frmR1.OntheFly = true;
                        frmR1.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        frmR1.ShowDialog();
                        frmR1.Dispose();
                    }
                    else
                    {
                        frmReceipt frmR = new frmReceipt();
                        frmR.PRType = (int)LM.Receipt;
                        frmR.OntheFly = true;
                        frmR.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        frmR.ShowDialog();
                        frmR.Dispose();
                    }
                }
            }
            else if (Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value) == (byte)LM.PurchaseEstimate)
            {
                if (IsPrint)
                {
                    IsPrint = false;
                    this.Cursor = Cursors.WaitCursor;
                    // Bill-like documents print through frmRptBill, which takes a text label for
                    // the bill kind ("Purchase Estimate" here), while the entry form frmBill takes
                    // the numeric LM code.
                    FentaNia.LanvaRio.Reports.frmRptBill frmJV = new FentaNia.LanvaRio.Reports.frmRptBill();
                    frmJV.BillType = "Purchase Estimate";
                    frmJV.BillID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                    frmJV.ShowOnlyReport = true;
                    frmJV.PrintClosingBal = 1;
                    frmJV.ShowDialog();
                    frmJV.Dispose();
                    this.Cursor = Cursors.Arrow;
                }
                else
                {
                    frmBill frmItemBill = new frmBill();
                    frmItemBill.BillType = (int)LM.PurchaseEstimate;
                    frmItemBill.OntheFly = true;
                    frmItemBill.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                    frmItemBill.ShowDialog();
                    frmItemBill.Dispose();
                }
            }
            else if (Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value) == (byte)LM.PurchaseInvoice)
            {
                if (IsPrint)
                {
                    IsPrint = false;
                    this.Cursor = Cursors.WaitCursor;
                    FentaNia.LanvaRio.Reports.frmRptBill frmJV = new FentaNia.LanvaRio.Reports.frmRptBill();
                    frmJV.BillType = "Bill";
                    frmJV.BillID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                    frmJV.ShowOnlyReport = true;
                    frmJV.PrintClosingBal = 1;
                    frmJV.ShowDialog();
                    frmJV.Dispose();
                    this.Cursor = Cursors.Arrow;
                }
                else
                {
                    frmBill frmItemBill = new frmBill();
                    frmItemBill.BillType = (int)LM.PurchaseInvoice;
                    frmItemBill.OntheFly = true;
                    frmItemBill.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                    frmItemBill.ShowDialog();
                    frmItemBill.Dispose();
                }

            }
            else if (Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value) == (byte)LM.RoughBill)
            {

                if (IsPrint)
                {
                    IsPrint = false;
                    this.Cursor = Cursors.WaitCursor;
                    // Rough bills open the casting report or casting form with CastingType set to
                    // the row's LM kind. OnTheFlyFromBill is set false for the report.
                    FentaNia.LanvaRio.Reports.frmRptCasting frmPCast = new FentaNia.LanvaRio.Reports.frmRptCasting();
                    frmPCast.CastingType = (byte)LM.RoughBill;
                    frmPCast.CastID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                    frmPCast.ShowOnlyReport = true;
                    frmPCast.OnTheFlyFromBill = false;
                    frmPCast.ShowDialog();
                    frmPCast.Dispose();
                    this.Cursor = Cursors.Arrow;
                }
                else
                {

                    frmCasting frmP1 = new frmCasting();
                    frmP1.CastingType = (int)LM.RoughBill;
                    frmP1.OntheFly = true;
                    frmP1.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                    frmP1.ShowDialog();
                    frmP1.Dispose();
                }


            }
            else if (Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value) == (byte)LM.ChemicalRoughBill)
            {
                if (IsPrint)
                {
                    IsPrint = false;
                    this.Cursor = Cursors.WaitCursor;
                    FentaNia.LanvaRio.Reports.frmRptCasting frmPCast = new FentaNia.LanvaRio.Reports.frmRptCasting();
                    frmPCast.CastingType = (byte)LM.ChemicalRoughBill;
                    frmPCast.CastID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                    frmPCast.ShowOnlyReport = true;
                    frmPCast.OnTheFlyFromBill = false;
                    frmPCast.ShowDialog();
                    frmPCast.Dispose();
                    this.Cursor = Cursors.Arrow;
                }
                else
                {

                    frmCasting frmP1 = new frmCasting();
                    frmP1.CastingType = (int)LM.ChemicalRoughBill;
                    frmP1.OntheFly = true;
                    frmP1.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                    frmP1.ShowDialog();
                    frmP1.Dispose();
                }


            }
            else if (Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value) == (byte)LM.KarigarIssue || Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value) == (byte)LM.KarigarAadatIssue)
            {
                if (IsPrint)
                {
                    IsPrint = false;
                    this.Cursor = Cursors.WaitCursor;
                    FentaNia.LanvaRio.Reports.frmRptKarigarIR frmKR = new FentaNia.LanvaRio.Reports.frmRptKarigarIR();
                    frmKR.KarigarIRID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                    frmKR.ShowOnlyReport = true;
                    frmKR.IsPrintClosingBalance = true;
                    frmKR.ShowDialog();
                    frmKR.Dispose();
                    this.Cursor = Cursors.Arrow;
                }
                else
                {
                    // gcRPRTypeID picks the karigar IR form: 1 opens frmKarigarIR as LossType, 2
                    // opens it as GainType, and any other value opens frmKarigarIRCombine.
                    if (Convert.ToInt32(grdDetails.CurrentRow.Cells["gcRPRTypeID"].Value.ToString()) == 1)
                    {
                        frmKarigarIR frmK = new frmKarigarIR();
                        frmK.OntheFly = true;
                        frmK.KarigarIRTypeID = (int)LV.KarigarIRType.LossType;
                        frmK.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        frmK.ShowDialog();
                        frmK.Dispose();
                    }
                    else if (Convert.ToInt32(grdDetails.CurrentRow.Cells["gcRPRTypeID"].Value.ToString()) == 2)
                    {
                        frmKarigarIR frmK = new frmKarigarIR();
                        frmK.OntheFly = true;
                        frmK.KarigarIRTypeID = (int)LV.KarigarIRType.GainType;
                        frmK.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        frmK.ShowDialog();
                        frmK.Dispose();
                    }

                    else
                    {
                        frmKarigarIRCombine frmKR = new frmKarigarIRCombine();
                        frmKR.OntheFly = true;
                        frmKR.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        frmKR.ShowDialog();
                        frmKR.Dispose();
                    }
                }
            }
            else if (Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value) == (byte)LM.BranchPurchase)
            {
                if (IsPrint)
                {
                    IsPrint = false;
                    this.Cursor = Cursors.WaitCursor;
                    FentaNia.LanvaRio.Reports.frmRptBill frmJV = new FentaNia.LanvaRio.Reports.frmRptBill();
                    frmJV.BillType = "Branch Purchase";
                    frmJV.BillID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                    frmJV.ShowOnlyReport = true;
                    frmJV.PrintClosingBal = 1;
                    frmJV.ShowDialog();
                    frmJV.Dispose();
                    this.Cursor = Cursors.Arrow;
                }
                else
                {
                    frmBill frmItemBill = new frmBill();
                    frmItemBill.BillType = (int)LM.BranchPurchase;
                    frmItemBill.OntheFly = true;
                    frmItemBill.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                    frmItemBill.ShowDialog();
                    frmItemBill.Dispose();
                }
            }
            else if (Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value) == (byte)LM.BranchTransfer)
            {

                if (IsPrint)
                {
                    IsPrint = false;
                    this.Cursor = Cursors.WaitCursor;
                    FentaNia.LanvaRio.Reports.frmRptBill frmJV = new FentaNia.LanvaRio.Reports.frmRptBill();
                    frmJV.BillType = "Branch Transfer";
                    frmJV.BillID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                    frmJV.ShowOnlyReport = true;
                    frmJV.PrintClosingBal = 1;
                    frmJV.ShowDialog();
                    frmJV.Dispose();
                    this.Cursor = Cursors.Arrow;
                }
                else
                {
                    frmBill frmItemBill = new frmBill();
                    frmItemBill.BillType = (int)LM.BranchTransfer;
                    frmItemBill.OntheFly = true;
                    frmItemBill.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                    frmItemBill.ShowDialog();
                    frmItemBill.Dispose();
                }
            }
            else if (Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value) == (byte)LM.BranchPurchaseRawMaterial)
            {
                if (IsPrint)
                {
                    IsPrint = false;
                    this.Cursor = Cursors.WaitCursor;
                    FentaNia.LanvaRio.Reports.frmRptBill frmJV = new FentaNia.LanvaRio.Reports.frmRptBill();
                    frmJV.BillType = "Branch Purchase RM";
                    frmJV.BillID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                    frmJV.ShowOnlyReport = true;
                    frmJV.PrintClosingBal = 1;
                    frmJV.ShowDialog();
                    frmJV.Dispose();
                    this.Cursor = Cursors.Arrow;
                }
                else
                {

                    // Raw-material branch and transfer rows are edited in frmRawMaterial but
                    // printed through frmRptBill with a "Branch Purchase RM" or "Branch Transfer
                    // RM" label.
                    frmRawMaterial frmItemBill = new frmRawMaterial();
                    frmItemBill.BillType = (int)LM.BranchPurchaseRawMaterial;
                    frmItemBill.OntheFly = true;
                    frmItemBill.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                    frmItemBill.ShowDialog();
                    frmItemBill.Dispose();
                }
            }
            else if (Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value) == (byte)LM.BranchTransferRawMaterial)
            {
                if (IsPrint)
                {
                    IsPrint = false;
                    this.Cursor = Cursors.WaitCursor;
                    FentaNia.LanvaRio.Reports.frmRptBill frmJV = new FentaNia.LanvaRio.Reports.frmRptBill();
                    frmJV.BillType = "Branch Transfer RM";
                    frmJV.BillID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                    frmJV.ShowOnlyReport = true;
                    frmJV.PrintClosingBal = 1;
                    frmJV.ShowDialog();
                    frmJV.Dispose();
                    this.Cursor = Cursors.Arrow;
                }
                else
                {

                    frmRawMaterial frmItemBill = new frmRawMaterial();
                    frmItemBill.BillType = (int)LM.BranchTransferRawMaterial;
                    frmItemBill.OntheFly = true;
                    frmItemBill.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                    frmItemBill.ShowDialog();
                    frmItemBill.Dispose();
                }
            }
            else if (Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value) == (byte)LM.Melting)
            {
                if (IsPrint)
                {
                    IsPrint = false;
                    this.Cursor = Cursors.WaitCursor;
                    // Melting rows pass the row ID to the report as LotID.
                    FentaNia.LanvaRio.Reports.frmRptMelting frmHR = new FentaNia.LanvaRio.Reports.frmRptMelting();
                    frmHR.LotID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                    frmHR.ShowOnlyReport = true;
                    frmHR.IsPrintClosingBalance = true;
                    frmHR.ShowDialog();
                    frmHR.Dispose();
                    this.Cursor = Cursors.Arrow;
                }
                else
                {
                    frmMelting frmM = new frmMelting();
                    frmM.OntheFly = true;
                    frmM.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                    frmM.ShowDialog();
                    frmM.Dispose();
                }
            }
            else if (Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value) == (byte)LM.ReArrangementRFIDIssue || Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value) == (byte)LM.ReArrangementRFIDReceive)
            {

                if (IsPrint)
                {
                    IsPrint = false;
                    this.Cursor = Cursors.WaitCursor;
                    FentaNia.LanvaRio.Reports.frmRptVibratore frmVRep = new FentaNia.LanvaRio.Reports.frmRptVibratore();
                    frmVRep.VibratoreID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                    frmVRep.ShowOnlyReport = true;
                    frmVRep.IsPrintClosingBalance = true;
                    frmVRep.ShowDialog();
                    frmVRep.Dispose();
                    this.Cursor = Cursors.Arrow;
                }
                else
                {
                    frmVibrator frmV = new frmVibrator();
                    frmV.OntheFly = true;
                    frmV.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                    frmV.ShowDialog();
                    frmV.Dispose();
                }
            }
            else if (Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value) == (byte)LM.BillReturn)
            {
                if (IsPrint)
                {
                    IsPrint = false;
                    this.Cursor = Cursors.WaitCursor;
                    FentaNia.LanvaRio.Reports.frmRptBill frmJV = new FentaNia.LanvaRio.Reports.frmRptBill();
                    frmJV.BillType = "Bill Return";
                    frmJV.BillID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                    frmJV.ShowOnlyReport = true;
                    frmJV.PrintClosingBal = 1;
                    frmJV.ShowDialog();
                    frmJV.Dispose();
                    this.Cursor = Cursors.Arrow;
                }
                else
                {
                    frmBill frmItemBill = new frmBill();
                    frmItemBill.BillType = (int)LM.BillReturn;
                    frmItemBill.OntheFly = true;
                    frmItemBill.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                    frmItemBill.ShowDialog();
                    frmItemBill.Dispose();
                }

            }
            else if (Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value) == (byte)LM.PurchaseReturn)
            {
                if (IsPrint)
                {
                    IsPrint = false;
                    this.Cursor = Cursors.WaitCursor;
                    FentaNia.LanvaRio.Reports.frmRptBill frmJV = new FentaNia.LanvaRio.Reports.frmRptBill();
                    frmJV.BillType = "Purchase Return";
                    frmJV.BillID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                    frmJV.ShowOnlyReport = true;
                    frmJV.PrintClosingBal = 1;
                    frmJV.ShowDialog();
                    frmJV.Dispose();
                    this.Cursor = Cursors.Arrow;
                }
                else
                {
                    frmBill frmItemBill = new frmBill();
                    frmItemBill.BillType = (int)LM.PurchaseReturn;
                    frmItemBill.OntheFly = true;
                    frmItemBill.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                    frmItemBill.ShowDialog();
                    frmItemBill.Dispose();
                }
            }
            else if (Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value) == (byte)LM.AadatReceive)
            {
            }
            else if (Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value) == (byte)LM.TourGatePassIssue)
            {
                frmTourIR frmT = new frmTourIR();
                frmT.OntheFly = true;
                frmT.IRType = Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value);
                frmT.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                frmT.ShowDialog();
                frmT.Dispose();
            }
            else if (Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value) == (byte)LM.ReceiveAadatRFID)
            {
                frmTourIR frmT = new frmTourIR();
                frmT.OntheFly = true;
                frmT.IRType = Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value);
                frmT.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                frmT.ShowDialog();
                frmT.Dispose();
            }
            else if (Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value) == (byte)LM.Process)
            {
                DataSet DSProcess = new DataSet();
                FentaNia.BLL.ProcessNew PR = new FentaNia.BLL.ProcessNew();
                DSProcess = PR.GetProcessNewByID(Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value), false);
                DataTable dtProcess = DSProcess.Tables[0];
                int ProcessTypeID = Convert.ToInt32(dtProcess.Rows[0]["ProcessTypeID"].ToString());
                long RefID = Convert.ToInt32(dtProcess.Rows[0]["RefID"].ToString());
                // ProcessTypeID 4 edits through frmAdvMelting; ChemicalPurification through
                // frmProcessNew; ReArrangementRFID through frmVibratorProcess; every other type
                // through frmProcessNew. All of them print through frmRptNewProcess.
                if (ProcessTypeID == 4)
                {
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        FentaNia.LanvaRio.Reports.frmRptNewProcess frmPR = new FentaNia.LanvaRio.Reports.frmRptNewProcess();
                        frmPR.ProcessID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        frmPR.ShowOnlyReport = true;
                        frmPR.IsPrintClosingBalance = true;
                        frmPR.ShowDialog();
                        frmPR.Dispose();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        int StatusID = Convert.ToInt32(dtProcess.Rows[0]["Status"].ToString());
                        frmAdvMelting frmAdvMeltingRecovery = new frmAdvMelting();
                        frmAdvMeltingRecovery.OnTheFly = true;
                        // The editing form gets the process type and its current Status as well as
                        // the ID, so it can open in the matching mode.
                        frmAdvMeltingRecovery.ProcessTypeID = ProcessTypeID;
                        frmAdvMeltingRecovery.StatusID = StatusID;
                        frmAdvMeltingRecovery.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        frmAdvMeltingRecovery.ShowDialog();
                        frmAdvMeltingRecovery.Dispose();
                    }
                }
                else if (ProcessTypeID == (int)LM.ChemicalPurification)
                {
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        FentaNia.LanvaRio.Reports.frmRptNewProcess frmPR = new FentaNia.LanvaRio.Reports.frmRptNewProcess();
                        frmPR.ProcessID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        // Only the chemical purification report also receives the RefID read from
                        // the process record.
                        frmPR.RefID = RefID;
                        frmPR.ShowOnlyReport = true;
                        frmPR.IsPrintClosingBalance = true;
                        frmPR.ShowDialog();
                        frmPR.Dispose();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        int StatusID = Convert.ToInt32(dtProcess.Rows[0]["Status"].ToString());
                        frmProcessNew frmNewProcessChemicalPurification = new frmProcessNew();
                        frmNewProcessChemicalPurification.OnTheFly = true;
                        frmNewProcessChemicalPurification.ProcessTypeID = ProcessTypeID;
                        frmNewProcessChemicalPurification.StatusID = StatusID;
                        frmNewProcessChemicalPurification.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        frmNewProcessChemicalPurification.ShowDialog();
                        frmNewProcessChemicalPurification.Dispose();
                    }
                }
                else if (ProcessTypeID == (int)LM.ReArrangementRFID)
                {
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        FentaNia.LanvaRio.Reports.frmRptNewProcess frmPR = new FentaNia.LanvaRio.Reports.frmRptNewProcess();
                        frmPR.ProcessID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        frmPR.ShowOnlyReport = true;
                        frmPR.IsPrintClosingBalance = true;
                        frmPR.ShowDialog();
                        frmPR.Dispose();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        int StatusID = Convert.ToInt32(dtProcess.Rows[0]["Status"].ToString());
                        frmVibratorProcess frmVibProcess = new frmVibratorProcess();
                        frmVibProcess.OnTheFly = true;
                        frmVibProcess.ProcessTypeID = ProcessTypeID;
                        frmVibProcess.StatusID = StatusID;
                        frmVibProcess.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        frmVibProcess.ShowDialog();
                        frmVibProcess.Dispose();
                    }
                }
                else
                {
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        FentaNia.LanvaRio.Reports.frmRptNewProcess frmPR = new FentaNia.LanvaRio.Reports.frmRptNewProcess();
                        frmPR.ProcessID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        frmPR.ShowOnlyReport = true;
                        frmPR.IsPrintClosingBalance = true;
                        frmPR.ShowDialog();
                        frmPR.Dispose();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        int StatusID = Convert.ToInt32(dtProcess.Rows[0]["Status"].ToString());
                        frmProcessNew frmNewProcess = new frmProcessNew();
                        frmNewProcess.OnTheFly = true;
                        frmNewProcess.ProcessTypeID = ProcessTypeID;
                        frmNewProcess.StatusID = StatusID;
                        frmNewProcess.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        frmNewProcess.ShowDialog();
                        frmNewProcess.Dispose();
                    }

                }
            }
            // Clears the flag for every path, including kinds with no print branch, so a later
            // double-click opens the entry form again.
            IsPrint = false;

        }

        private void cmbItem_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Handler for the Preview button. It runs the same query as search with the same filters
        /// into dtSummary, then builds the Crystal statement from that table. The grid is hidden
        /// before the query, so on an empty result the message shows and the viewer stays visible
        /// until Escape or close switches back.
        /// </summary>
        private void btnPreview_Click_1(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                grdDetails.Visible = false;
                rptView.Visible = true;
                FentaNia.BLL.ProcessNew prcNew = new FentaNia.BLL.ProcessNew();
                // The table is fetched fresh instead of reusing the grid's, so the report never
                // contains the TOTAL row that CalculateTotal adds to the grid.
                dtSummary = prcNew.GetMonthlyAccountSummaryForKarigar(cmbProcess.Text.Trim(), Convert.ToInt64(cmbName.SelectedIndex < 0 ? 0 : cmbName.SelectedValue), dtpFromDateSearch.Value, dtpToDateSearch.Value, GV.LanguageID, GV.CompanyID, GV.UserID);

                if (dtSummary.Rows.Count <= 0)
                {
                    MessageBox.Show("No Record Found", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;

                }
                FentaNia.Report.Reports.crptMonthlyAccountStatementForKarigar rptMonAccStatement = new FentaNia.Report.Reports.crptMonthlyAccountStatementForKarigar();
                // Hides the viewer's side tool panel so the report page uses the full viewer area.
                rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                // Formula fields take Crystal formula text, so each value is wrapped in single quotes
                // to become a string literal; for example the from date becomes '15/03/2024'.
                rptMonAccStatement.DataDefinition.FormulaFields["Title"].Text = "'Monthly Account Statement Date Wise'";
                rptMonAccStatement.DataDefinition.FormulaFields["FromDate"].Text = "'" + dtpFromDateSearch.Value.ToString("dd/MM/yyyy") + "'";
                rptMonAccStatement.DataDefinition.FormulaFields["ToDate"].Text = "'" + dtpToDateSearch.Value.ToString("dd/MM/yyyy") + "'";
                rptMonAccStatement.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                rptMonAccStatement.DataDefinition.FormulaFields["CompanyName"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                // Passes "0" or "0.000" from SetWeightDecimals so the report can format weights, as
                // the grid's weight column does.
                rptMonAccStatement.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";

                // The report is bound to the DataTable directly, so its columns must match the fields
                // the report expects.
                rptMonAccStatement.SetDataSource(dtSummary);
                GM.ShowReport(rptView, rptMonAccStatement);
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
        /// Sums the grid's Weight, Pcs and Amount columns over all rows present and appends one row
        /// labelled TOTAL to dtSummary. With an empty grid no row is added. Every call adds another
        /// row and counts any earlier total among the rows it sums, so it is meant to run once
        /// after a fresh DataSource, as btnSearch_Click does.
        /// </summary>
        public void CalculateTotal()
        {
            if (grdDetails.Rows.Count > 0)
            {
                decimal DecTUdharFine = 0;
                decimal DecTPayGross = 0;
                decimal DecTBox = 0;


              
                // Column mapping: gcUdharFine reads Amount, gcPayGross reads Weight and gcBox
                // reads IssuePcs. A DBNull cell makes Convert throw, and btnSearch_Click then
                // reports the error in a message box.
                for (int i = 0; i <= grdDetails.Rows.Count - 1; i++)
                {
                    // Amount, Pcs and weight keep their decimals; amounts of 100.4 and 200.6 add up
                    // to 301.0, and 1.250 + 2.5 gives 3.750.
                    DecTUdharFine += Convert.ToDecimal(grdDetails.Rows[i].Cells["gcUdharFine"].Value);
                    DecTPayGross += Convert.ToDecimal(grdDetails.Rows[i].Cells["gcPayGross"].Value);
                    DecTBox += Convert.ToDecimal(grdDetails.Rows[i].Cells["gcBox"].Value);
                }

                // The new row gets values for the columns the grid shows plus ProcessID and
                // RefType, both 0; IssueDate is set to the current time so the column is not
                // empty.
                DataRow dr = dtSummary.NewRow();
                dr["ProcessID"] = 0;
                dr["IssueDate"] = DateTime.Now;
                dr["Type"] = "";
                dr["ProcessName"] = "";
                dr["ProcessNo"] = "";
                dr["ItemName"] = "";
                dr["Karigar"] = "TOTAL";
                dr["Weight"] =DecTPayGross;
                dr["IssuePcs"] = DecTBox;

                dr["Amount"] = DecTUdharFine;

                dr["RefType"] =0;
                dtSummary.Rows.Add(dr);
                // Rebinding to the same table refreshes the grid so the appended row appears as
                // its last row, which the next line colours.
                grdDetails.DataSource = dtSummary;
                // The colour is applied by position, on the assumption that the new row is
                // displayed last.
                grdDetails.Rows[grdDetails.Rows.Count - 1].DefaultCellStyle.BackColor = Color.FromArgb(210, 205, 188);
                grdDetails.Refresh();

            }
        }

        /// <summary>
        /// The form-level Escape handler, active because KeyPreview is true. It returns from the
        /// report to the grid if the report is showing; otherwise it calls imgClose_Click, which
        /// closes the form since the grid is then visible.
        /// </summary>
        private void frmMonthlyAccountStatementDateWiseForKarigar_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)27)
            {
                if (rptView.Visible)
                {
                    rptView.Visible = false;
                    grdDetails.Visible = true;
                }
                else
                    imgClose_Click(sender,e);
            }
        }
    }
}
