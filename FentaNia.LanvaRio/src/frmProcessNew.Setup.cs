/*
 * Prepares the process entry screen before use: it fetches the issue and return grid tables,
 * builds the in-memory tables for bag and item deductions, orders and labour, and sets default
 * selections, dates, number formats and control positions. Several members read or write
 * form-level fields (the data tables, WtDecimal, ButtonUserRights), so the methods that create or
 * fill those fields must run before the ones that read them. The remaining members are shared
 * event handlers for numeric text boxes, searchable combo boxes and the main panel's painting.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using FentaNia.BLL;
using FentaNia.BOProperties;
using ProcessNew = FentaNia.BLL.ProcessNew;
using FentaNiaLib.Utilities;
using FentaNia.Report;
using Newtonsoft.Json.Linq;
using System.Data.OleDb;
using System.Data.SqlClient;
using Newtonsoft.Json;
using CrystalDecisions.CrystalReports.Engine;

namespace FentaNia.LanvaRio
{
    public partial class frmProcessNew : Form
    {
        /// <summary>
        /// Resets the return-entry row to its plain layout with the pack panel hidden. Each
        /// control's Left is derived from the Right of the one before it with a 2 pixel gap, so the
        /// width must be set first and the order kept. Example: with cmbItemNameR.Left at 10, width
        /// 470 gives Right 480, so txtGrossR.Left becomes 482.
        /// </summary>
        private void PackingReturnDefaultLayout()
        {
            txtTotalPack.Visible = true;
            pnlPack.Visible = false;
            txtGrossR.Enabled = true; txtGrossR.ReadOnly = false;
            btnAddRetWt.Enabled=true; txtPcR.Enabled=true; txtPcR.ReadOnly=false;
            txtPack.Text = ""; txtQtyPerPack.Text = "";
            cmbItemNameR.Width = 470;
            txtGrossR.Left = cmbItemNameR.Right + 2;
            btnAddRetWt.Left = txtGrossR.Right + 2;
            txtBagWtR.Left = btnAddRetWt.Right + 2;
            txtNetR.Left = txtBagWtR.Right + 2;
            txtPcR.Left = txtNetR.Right + 2;
            cmbUnitR.Left = txtPcR.Right + 2;
            // Tab order is set so the piece count is reached before the unit.
            cmbUnitR.TabIndex = 9;
            txtPcR.TabIndex = 8;
            // No gap here, unlike the other controls, so pnlExternal touches the unit combo.
            pnlExternal.Left = cmbUnitR.Right; 
            cmbPackUnit.SelectedValue =Convert.ToInt32(WeightUnit.Piece);
            cmbUnitR.SelectedValue = Convert.ToInt32(WeightUnit.Gram);
            // Labels are placed only after their controls have moved, because their positions are
            // taken from the controls.
            GM.LablePosition(lblUnit, cmbUnitR, 0);
            GM.LablePosition(lblPcR, txtPcR, 0);
            GM.LablePosition(lblRetWeight, txtGrossR, 0);
            GM.LablePosition(lblRetBagWt, txtBagWtR, 0);
            GM.LablePosition(lblNet, txtNetR, 0);
            // Runs last because it reads the Left values set above.
            SetTotalsLocation();
        }
        /// <summary>
        /// Lines each totals box up under its entry column, so it must run after any change to the
        /// entry controls' positions.
        /// </summary>
        private void SetTotalsLocation()
        {
            txtTotalGrossR.Left = txtGrossR.Left;
            txtTotalNetR.Left = txtNetR.Left;
            // Follows pnlPack even while that panel is hidden.
            txtTotalPack.Left = pnlPack.Left;
            txtTotalPcR.Left = txtPcR.Left;
        }
        /// <summary>
        /// Only tables 1 and 2 of the returned set are used, as the issue and return grid sources;
        /// table 0 is ignored.
        /// </summary>
        private void SetDataTables()
        {
            try
            {
                DataSet ds = new DataSet();
                ProcessNew ProcessNewB = new ProcessNew();
                ds = ProcessNewB.GetProcessNewByID(0, false);
                dtIssue = ds.Tables[1];
                dtReturn = ds.Tables[2];
                grdIssue.DataSource = dtIssue;
                grdReturn.DataSource = dtReturn;
            }
            catch (Exception ex)
            {
                // On failure the message is shown and dtIssue and dtReturn keep whatever they held
                // before.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                // The cursor is reset on both success and failure.
                this.Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Adds the column schema to each form-level table. DataColumnCollection.Add throws on a
        /// duplicate name, so this can run only once for each table instance.
        /// </summary>
        public void MakeLessTables()
        {
            // The deduction tables for issue and return share one item layout: item, weight and
            // piece count.
            dtIssueLessAD.Columns.Add("ItemID", typeof(long));
            dtIssueLessAD.Columns.Add("ItemName", typeof(string));
            dtIssueLessAD.Columns.Add("Weight", typeof(decimal));
            dtIssueLessAD.Columns.Add("Pc", typeof(long));

            dtReturnLessAD.Columns.Add("ItemID", typeof(long));
            dtReturnLessAD.Columns.Add("ItemName", typeof(string));
            dtReturnLessAD.Columns.Add("Weight", typeof(decimal));
            dtReturnLessAD.Columns.Add("Pc", typeof(long));

            dtOrderAll.Columns.Add("ItemID", typeof(long));
            dtOrderAll.Columns.Add("ItemName", typeof(string));
            dtOrderAll.Columns.Add("Weight", typeof(decimal));
            dtOrderAll.Columns.Add("Pc", typeof(long));
            dtOrderAll.Columns.Add("Detail", typeof(string));

            // Bag deductions hold bag count, weight per bag and total bag weight.
            dtIssueLess.Columns.Add("Bags", typeof(int));
            dtIssueLess.Columns.Add("WtPerBag", typeof(decimal));
            dtIssueLess.Columns.Add("BagWt", typeof(decimal));

            dtReturnLess.Columns.Add("Bags", typeof(int));
            dtReturnLess.Columns.Add("WtPerBag", typeof(decimal));
            dtReturnLess.Columns.Add("BagWt", typeof(decimal));

            // Same bag columns plus ProcessID and SrNo, which tie each row to a process record.
            dtLessJSon.Columns.Add("Bags",typeof(int));
            dtLessJSon.Columns.Add("WtPerBag",typeof(decimal));
            dtLessJSon.Columns.Add("BagWt",typeof(decimal));
            dtLessJSon.Columns.Add("ProcessID",typeof(long));
            dtLessJSon.Columns.Add("SrNo",typeof(int));

            // Order lines keep the ordered, total and already-issued quantities side by side, plus
            // stock and per-quantity weight fields.
            dtOrder.Columns.Add("ItemID", typeof(long));
            dtOrder.Columns.Add("ItemName", typeof(string));
            dtOrder.Columns.Add("Pc", typeof(long));
            dtOrder.Columns.Add("Weight", typeof(decimal));
            dtOrder.Columns.Add("TotalPc", typeof(long));
            dtOrder.Columns.Add("TotalWeight", typeof(decimal));
            dtOrder.Columns.Add("IssuePc", typeof(long));
            dtOrder.Columns.Add("IssueWeight", typeof(decimal));
            dtOrder.Columns.Add("Detail", typeof(string));
            dtOrder.Columns.Add("RecipeSrNo", typeof(int));
            dtOrder.Columns.Add("IRTypeID", typeof(int));
            dtOrder.Columns.Add("QtyStockC", typeof(long));
            dtOrder.Columns.Add("WeightStockC", typeof(decimal));
            dtOrder.Columns.Add("WtPerQtyID", typeof(int));
            dtOrder.Columns.Add("WtPerQty", typeof(decimal));
            dtOrder.Columns.Add("ExRQty", typeof(long));
            dtOrder.Columns.Add("ExRWt", typeof(decimal));
            dtOrder.Columns.Add("AutoExR", typeof(int));
            // Both handlers are called directly with null sender and event args. They run after
            // the deduction, dtOrderAll and dtOrder tables have columns but before dtOrderJSon,
            // the labour tables and dtOrderToIssue do, so moving these calls changes which tables
            // have a schema when they run.
            btnpopupLesswt_Click(null, null);
            btnOrderSave_Click(null, null);

            // Mirrors dtOrder with ProcessID and SrNo inserted after Detail, so the two column
            // orders differ and rows must be copied by column name, not position.
            dtOrderJSon.Columns.Add("ItemID", typeof(long));
            dtOrderJSon.Columns.Add("ItemName", typeof(string));
            dtOrderJSon.Columns.Add("Pc", typeof(long));
            dtOrderJSon.Columns.Add("Weight", typeof(decimal));
            dtOrderJSon.Columns.Add("TotalPc", typeof(long));
            dtOrderJSon.Columns.Add("TotalWeight", typeof(decimal));
            dtOrderJSon.Columns.Add("IssuePc", typeof(long));
            dtOrderJSon.Columns.Add("IssueWeight", typeof(decimal));
            dtOrderJSon.Columns.Add("Detail", typeof(string));
            dtOrderJSon.Columns.Add("ProcessID", typeof(long));
            dtOrderJSon.Columns.Add("SrNo", typeof(int));
            dtOrderJSon.Columns.Add("RecipeSrNo", typeof(int));
            dtOrderJSon.Columns.Add("IRTypeID", typeof(int));
            dtOrderJSon.Columns.Add("QtyStockC", typeof(long));
            dtOrderJSon.Columns.Add("WeightStockC", typeof(decimal));
            dtOrderJSon.Columns.Add("WtPerQtyID", typeof(int));
            dtOrderJSon.Columns.Add("WtPerQty", typeof(decimal));
            dtOrderJSon.Columns.Add("ExRQty", typeof(long));
            dtOrderJSon.Columns.Add("ExRWt", typeof(decimal));
            dtOrderJSon.Columns.Add("AutoExR", typeof(int));

            // Labour lines; Amount is typed as string in both labour tables, unlike Rate and Qty.
            dtMulLabour.Columns.Add("ItemID", typeof(long));
            dtMulLabour.Columns.Add("ItemName", typeof(string));
            dtMulLabour.Columns.Add("Qty", typeof(decimal));
            dtMulLabour.Columns.Add("Point", typeof(long));
            dtMulLabour.Columns.Add("Rate", typeof(decimal));
            dtMulLabour.Columns.Add("PerID", typeof(int));
            dtMulLabour.Columns.Add("Per", typeof(string));
            dtMulLabour.Columns.Add("Amount", typeof(string));

            // Same layout as dtMulLabour with ProcessID and SrNo appended at the end.
            dtMulLabourJson.Columns.Add("ItemID", typeof(long));
            dtMulLabourJson.Columns.Add("ItemName", typeof(string));
            dtMulLabourJson.Columns.Add("Qty", typeof(decimal));
            dtMulLabourJson.Columns.Add("Point", typeof(long));
            dtMulLabourJson.Columns.Add("Rate", typeof(decimal));
            dtMulLabourJson.Columns.Add("PerID", typeof(int));
            dtMulLabourJson.Columns.Add("Per", typeof(string));
            dtMulLabourJson.Columns.Add("Amount", typeof(string));
            dtMulLabourJson.Columns.Add("ProcessID", typeof(long));
            dtMulLabourJson.Columns.Add("SrNo", typeof(int));

            // IsActive is the boolean first column, ahead of the stock columns (gross, pieces,
            // deduction, used weight and quantity, colour, unit).
            dtOrderToIssue.Columns.Add("IsActive", typeof(bool));
            dtOrderToIssue.Columns.Add("ISID", typeof(long));
            dtOrderToIssue.Columns.Add("ItemID", typeof(long));
            dtOrderToIssue.Columns.Add("ItemName", typeof(string));
            dtOrderToIssue.Columns.Add("Gross", typeof(decimal));
            dtOrderToIssue.Columns.Add("Pcs", typeof(long));
            dtOrderToIssue.Columns.Add("Less", typeof(decimal));
            dtOrderToIssue.Columns.Add("CatID", typeof(int));
            dtOrderToIssue.Columns.Add("UsedWeight", typeof(decimal));
            dtOrderToIssue.Columns.Add("UsedQty", typeof(long));
            dtOrderToIssue.Columns.Add("Color", typeof(string));
            dtOrderToIssue.Columns.Add("UnitID", typeof(int));
        }
        /// <summary>
        /// Puts the screen into its new-entry state. The string indexer on a
        /// ToolStripItemCollection returns null for an unknown key, so renaming any of these menu
        /// items makes the matching line throw.
        /// </summary>
        private void SetInitialValue()
        {
            chkAuto.Visible = false;
            // The checkbox is hidden but its state still follows GV.WithAutoLotNo.
            chkAuto.Checked = GV.WithAutoLotNo;
            cmReceiptGridMenu.Items["cmMelting"].Visible = false;
            cmReceiptGridMenu.Items["cmCutting"].Visible = false;
            cmReceiptGridMenu.Items["cmManualCasting"].Visible = false;
            cmReceiptGridMenu.Items["cmWaxCasting"].Visible = false;
            cmReceiptGridMenu.Items["cmFiling"].Visible = false;
            cmReceiptGridMenu.Items["cmBuffing"].Visible = false;
            cmReceiptGridMenu.Items["cmSoldering"].Visible = false;
            cmReceiptGridMenu.Items["cmMeena"].Visible = false;
            cmReceiptGridMenu.Items["cmMagnet"].Visible = false;
            cmReceiptGridMenu.Items["cmPolish"].Visible = false;
            cmReceiptGridMenu.Items["cmMachineCut"].Visible = false;
            cmReceiptGridMenu.Items["cmSetting"].Visible = false;
            cmReceiptGridMenu.Items["cmRepolish"].Visible = false;
            cmReceiptGridMenu.Items["cmAccesaryWork"].Visible = false;
            cmReceiptGridMenu.Items["cmGilding"].Visible = false;
            cmReceiptGridMenu.Items["cmAcid"].Visible = false;
            cmReceiptGridMenu.Items["cmTar"].Visible = false;
            cmReceiptGridMenu.Items["cmRhodium"].Visible = false;

            if (ProcessTypeID == (int)ProcessType.Sampling)
            {
                // The barcode print column is switched on only for the Sampling process type and
                // is never switched off here.
                gcPrintBarcode.Visible = true;
            }
            // Search starts one month back from today.
            dtpFromDateSearch.Value = System.DateTime.Now.AddMonths(-1);
            OrderDetailsIssue = "";
            OrderDetailsReturn = "";
            IssueLessADString = "";
            ReturnLessADString = "";
            IssueLessString = "";
            ReturnLessString = "";

            cmbTypeR.SelectedIndex = 0;
            // Needs at least three items in cmbGhatUnitR, or setting index 2 throws
            // ArgumentOutOfRangeException.
            cmbGhatUnitR.SelectedIndex = 2;
            cmbLaborPerR.SelectedIndex = 0; cmbAmountPer.SelectedIndex = 0;
            cmbStatus.SelectedIndex = 0;
            dtpDate.Value = System.DateTime.Now;
            dtpDateI.Value = System.DateTime.Now;
            dtpDateR.Value = System.DateTime.Now;
            cmbUnitI.SelectedValue =Convert.ToInt32( WeightUnit.Gram);
            cmbUnitR.SelectedValue = Convert.ToInt32(WeightUnit.Gram);
            cmbPackUnit.SelectedValue = Convert.ToInt32(WeightUnit.Gram);
            chkIsProcessFinish.Visible = false;
            // Chained assignment gives every lot-related control the same visibility, GV.IsLotNo.
            cmbLotNo.Visible = lblLotCmb.Visible = btnAddLotNo.Visible = label10.Visible = cmbItemNameLot.Visible = label5.Visible = txtWeightLot.Visible = GV.IsLotNo;
            rbLotItem.Checked = true;
            cmbRecipeOn.SelectedIndex = 0;
            cmbRecipeOnReturn.SelectedIndex = 0;
            IsOrderFromIssue = false;
        }
        /// <summary>
        /// Shared KeyPress handler for numeric boxes: Enter is passed through untouched, and every
        /// other key is filtered to allow at most two decimal places. The cast means it must be
        /// wired only to TextBox controls.
        /// </summary>
        private void TextBox_KeyPressForTwoDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Enter)
            {
                NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 2);
            }
        } 
        /// <summary>
        /// On leaving the box the text is normalised to two decimals, which also formats values
        /// that were pasted in.
        /// </summary>
        private void TextBox_LeaveForTwoDigit(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
        }
        /// <summary>
        /// Sets grid display formats. These only change how cells are shown, not the stored values.
        /// WtDecimal is replaced only when GV.IsMg is true; otherwise it keeps its current value.
        /// The column names must exist in each grid, since the indexer returns null for a missing
        /// name.
        /// </summary>
        private void SetWtDecimals()
        {
            if (GV.IsMg) { WtDecimal = "0.000"; }

            grdSearch.Columns["gcTotalIssueWt"].DefaultCellStyle.Format = WtDecimal;
            grdSearch.Columns["gcTotalRetWt"].DefaultCellStyle.Format = WtDecimal;
            grdSearch.Columns["gcTotalAmount"].DefaultCellStyle.Format = "0";

            grdIssue.Columns["gcGrossI"].DefaultCellStyle.Format = WtDecimal;
            grdIssue.Columns["gcLessI"].DefaultCellStyle.Format = WtDecimal;
            grdIssue.Columns["gcNetI"].DefaultCellStyle.Format = WtDecimal;
            grdIssue.Columns["gcPcsI"].DefaultCellStyle.Format = "0";
            // Six decimals for the CPG columns of both grids.
            grdIssue.Columns["gcCPGI"].DefaultCellStyle.Format = "0.000000";

            grdReturn.Columns["gcGrossR"].DefaultCellStyle.Format = WtDecimal;
            grdReturn.Columns["gcLessR"].DefaultCellStyle.Format = WtDecimal;
            grdReturn.Columns["gcNetR"].DefaultCellStyle.Format = WtDecimal;
            grdReturn.Columns["gcPack"].DefaultCellStyle.Format = "0";
            grdReturn.Columns["gcQtyPerPack"].DefaultCellStyle.Format = "0";
            grdReturn.Columns["gcPcsR"].DefaultCellStyle.Format = "0";
            grdReturn.Columns["gcAPcsR"].DefaultCellStyle.Format = "0";
            grdReturn.Columns["gcGhatInMLR"].DefaultCellStyle.Format = "0";
            grdReturn.Columns["gcGhatR"].DefaultCellStyle.Format = WtDecimal;
            grdReturn.Columns["gcLabourR"].DefaultCellStyle.Format = "0.00";
            grdReturn.Columns["gcAmountR"].DefaultCellStyle.Format ="0";
            grdReturn.Columns["gcCPGR"].DefaultCellStyle.Format = "0.000000";

            // Bag deduction weights always show three decimals, whatever WtDecimal is.
            grdIssueLess.Columns["gcBagsLessIssue"].DefaultCellStyle.Format = "0";
            grdIssueLess.Columns["gcWtPerBagLessIssue"].DefaultCellStyle.Format = "0.000";
            grdIssueLess.Columns["gcBagWtLessIssue"].DefaultCellStyle.Format = "0.000";

            grdReturnLess.Columns["gcBagsLessReturn"].DefaultCellStyle.Format = "0";
            grdReturnLess.Columns["gcWtPerBagLessReturn"].DefaultCellStyle.Format = "0.000";
            grdReturnLess.Columns["gcBagWtLessReturn"].DefaultCellStyle.Format = "0.000";

            grdOrder.Columns["gcWeightO"].DefaultCellStyle.Format = "0.000";
            grdOrder.Columns["gcPcO"].DefaultCellStyle.Format = "0";
            grdOrder.Columns["gcTotalWeightO"].DefaultCellStyle.Format = "0.000";
            grdOrder.Columns["gcTotalPcO"].DefaultCellStyle.Format = "0";

            grdIssueAD.Columns["gcWeightLessIssue"].DefaultCellStyle.Format = WtDecimal;
            grdIssueAD.Columns["gcPcLessIssue"].DefaultCellStyle.Format = "0";

            grdReturnAD.Columns["gcWeightLessReturn"].DefaultCellStyle.Format = WtDecimal;
            grdReturnAD.Columns["gcPcLessReturn"].DefaultCellStyle.Format = "0";

            grdRecipe.Columns["gcGross1"].DefaultCellStyle.Format = "0.000";
            grdRecipe.Columns["gcItemGross"].DefaultCellStyle.Format = "0.000";
        }
        /// <summary>
        /// Copies the rights flags one by one into ButtonUserRights. That array must be at least as
        /// long as the input or an IndexOutOfRangeException is thrown, and any extra entries keep
        /// their old values.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }
        /// <summary>
        /// The mandatory-field marking is redrawn on every paint of the main panel.
        /// </summary>
        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            FormBgSettings.SetMandatoryFields(this, e);
        }
        /// <summary>
        /// Shared handler that forces pnlMain to repaint, so pnlMain_Paint redraws the
        /// mandatory-field marking.
        /// </summary>
        private void RefreshPanel(object sender, EventArgs e)
        {
            pnlMain.Refresh();
        }
        /// <summary>
        /// Auto-completion is skipped when the combo text is empty.
        /// </summary>
        private void ComboSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }
    }
}
