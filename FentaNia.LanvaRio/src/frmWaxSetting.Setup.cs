/*
 * Sets up the screen for one production process. PackingReturnDefaultLayout and SetTotalsLocation
 * arrange the return entry row and its totals. SetDataTables loads the issue and return tables and
 * binds them to their grids. MakeLessTables builds the columns of the form's in-memory tables for
 * less, bag, order and labour rows, and SetInitialValue resets controls and the form's detail
 * strings to their defaults. SetWtDecimals formats grid columns from the form's WtDecimal field,
 * and the small handlers check numeric input, repaint the main panel and autocomplete combos.
 */
using FentaNiaLib.Utilities;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FentaNia.BLL;
using Newtonsoft.Json;
using CrystalDecisions.Shared;
using System.Data.SqlClient;

namespace FentaNia.LanvaRio
{
    public partial class frmWaxSetting : Form
    {

        /// <summary>
        /// Returns the return row to its plain layout: the pack panel is hidden and the total-pack
        /// box shown, gross and pieces are editable again, and the pack fields are cleared. The
        /// controls are then chained left to right from a 470-pixel item combo.
        /// </summary>
        private void PackingReturnDefaultLayout()
        {
            txtTotalPack.Visible = true;
            pnlPack.Visible = false;
            txtGrossR.Enabled = true;
            txtGrossR.ReadOnly = false;
            btnAddRetWt.Enabled = true;
            txtPcR.Enabled = true;
            txtPcR.ReadOnly = false;
            txtPack.Text = "";
            txtQtyPerPack.Text = "";
            cmbItemNameR.Width = 470;
            // Each control is placed 2 pixels past the Right edge of the one before it, so these
            // lines must run in this order. Moving one above the line it depends on would place it
            // from a stale position.
            txtGrossR.Left = cmbItemNameR.Right + 2;
            btnAddRetWt.Left = txtGrossR.Right + 2;
            txtBagWtR.Left =  btnAddRetWt.Right + 2;
            txtNetR.Left = txtBagWtR.Right + 2;
            txtPcR.Left = txtNetR.Right + 2;
            cmbUnitR.Left = txtPcR.Right + 2;
            // Pieces gets tab index 8 and unit gets 9, so tabbing reaches pieces before the unit
            // combo.
            cmbUnitR.TabIndex = 9;
            txtPcR.TabIndex = 8;
            // The external panel sits flush against the unit combo, with no 2-pixel gap.
            pnlExternal.Left = cmbUnitR.Right;
            cmbPackUnit.SelectedValue = 4;
            cmbUnitR.SelectedValue = 1;
            // Labels are placed only after all the boxes have moved, so each one is aligned
            // against its box's final location.
            GM.LablePosition(lblUnit, cmbUnitR);
            GM.LablePosition(lblPcR, txtPcR);
            GM.LablePosition(lblRetWeight, txtGrossR);
            GM.LablePosition(lblRetBagWt, txtBagWtR);
            GM.LablePosition(lblNet, txtNetR);
            // Runs last because it copies the Left values that were just set.
            SetTotalsLocation();
        }

        /// <summary>
        /// Lines the totals row up under the entry boxes by copying their current Left values, so
        /// it must follow any layout change. The pack total follows pnlPack, even though the
        /// default layout hides that panel.
        /// </summary>
        private void SetTotalsLocation()
        {
            txtTotalGrossR.Left = txtGrossR.Left;
            txtTotalNetR.Left = txtNetR.Left;
            txtTotalPack.Left = pnlPack.Left;
            txtTotalPcR.Left = txtPcR.Left;
        }

        /// <summary>
        /// Asks ProcessNew for ID 0 and binds the second and third tables of the result as the
        /// issue and return grids' data sources; the first table is not used here.
        /// </summary>
        private void SetDataTables()
        {

            try
            {
                DataSet dsProcessNew = new DataSet();
                ProcessNew pr = new ProcessNew();
                dsProcessNew = pr.GetProcessNewByID(0, false);
                // If the set has fewer than three tables, the indexing throws and the catch shows
                // the message. dtIssue may already be replaced at that point while dtReturn keeps
                // its old value.
                dtIssue = dsProcessNew.Tables[1];
                dtReturn = dsProcessNew.Tables[2];
                grdIssue.DataSource = dtIssue;
                grdReturn.DataSource = dtReturn;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                // Resets the cursor on success and on failure alike; this method never sets a wait
                // cursor itself.
                this.Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Adds the column layout to each in-memory table. DataTable throws DuplicateNameException
        /// when a column name is added twice, so this method must run only once for each table
        /// instance.
        /// </summary>
        public void MakeLessTables() {

            //For Issue Less
            dtIssueLessAD.Columns.Add("ItemID", typeof(Int64));
            // Each issue less row holds an item, its weight and its piece count; the return less
            // table below has the same four columns.
            dtIssueLessAD.Columns.Add("ItemName", typeof(String));
            dtIssueLessAD.Columns.Add("Weight", typeof(decimal));
            dtIssueLessAD.Columns.Add("Pc", typeof(Int64));

            //For Return Less
            dtReturnLessAD.Columns.Add("ItemID", typeof(Int64));
            dtReturnLessAD.Columns.Add("ItemName", typeof(String));
            dtReturnLessAD.Columns.Add("Weight", typeof(decimal));
            dtReturnLessAD.Columns.Add("Pc", typeof(Int64));

            //For Order Details 
            dtOrderAll.Columns.Add("ItemID", typeof(Int64));
            // Same columns as the less tables, plus a free-text Detail column.
            dtOrderAll.Columns.Add("ItemName", typeof(String));
            dtOrderAll.Columns.Add("Weight", typeof(decimal));
            dtOrderAll.Columns.Add("Pc", typeof(Int64));
            dtOrderAll.Columns.Add("Detail", typeof(String));

            // The issue and return bag tables have the same three columns: bag count, weight per
            // bag and bag weight.
            dtIssueLess.Columns.Add("Bags", typeof(Int32));
            dtIssueLess.Columns.Add("WtPerBag", typeof(decimal));
            dtIssueLess.Columns.Add("BagWt", typeof(decimal));

            dtReturnLess.Columns.Add("Bags", typeof(Int32));
            dtReturnLess.Columns.Add("WtPerBag", typeof(decimal));
            dtReturnLess.Columns.Add("BagWt", typeof(decimal));

            // Has the three bag columns plus ProcessID and SrNo.
            dtLessJSon.Columns.Add("Bags", typeof(Int32));
            dtLessJSon.Columns.Add("WtPerBag", typeof(decimal));
            dtLessJSon.Columns.Add("BagWt", typeof(decimal));
            dtLessJSon.Columns.Add("ProcessID", typeof(Int64));
            dtLessJSon.Columns.Add("SrNo", typeof(Int32));

            //For Second Gride Order To Issue
            dtOrder.Columns.Add("ItemID", typeof(Int64));
            dtOrder.Columns.Add("ItemName", typeof(String));
            dtOrder.Columns.Add("Pc", typeof(Int64));
            dtOrder.Columns.Add("Weight", typeof(decimal));
            dtOrder.Columns.Add("TotalPc", typeof(Int64));
            dtOrder.Columns.Add("TotalWeight", typeof(decimal));
            dtOrder.Columns.Add("IssuePc", typeof(Int64));
            dtOrder.Columns.Add("IssueWeight", typeof(decimal));
            dtOrder.Columns.Add("Detail", typeof(String));
            dtOrder.Columns.Add("RecipeSrNo", typeof(Int32));
            dtOrder.Columns.Add("IRTypeID", typeof(Int32));
            dtOrder.Columns.Add("QtyStockC", typeof(Int64));
            dtOrder.Columns.Add("WeightStockC", typeof(decimal));
            dtOrder.Columns.Add("WtPerQtyID", typeof(Int32));
            dtOrder.Columns.Add("WtPerQty", typeof(decimal));
            dtOrder.Columns.Add("ExRQty", typeof(Int64));
            dtOrder.Columns.Add("ExRWt", typeof(decimal));
            dtOrder.Columns.Add("AutoExR", typeof(Int32));

            // These handlers are called with null sender and args, so they must not rely on either
            // argument. At this point the order table has its columns, but the order JSON, labour
            // and order-to-issue tables still have none.
            btnpopupLesswt_Click(null, null);

            btnOrderSave_Click(null, null);

            //For Order Details Json
            dtOrderJSon.Columns.Add("ItemID", typeof(Int64));
            dtOrderJSon.Columns.Add("ItemName", typeof(String));
            dtOrderJSon.Columns.Add("Pc", typeof(Int64));
            dtOrderJSon.Columns.Add("Weight", typeof(decimal));
            dtOrderJSon.Columns.Add("TotalPc", typeof(Int64));
            dtOrderJSon.Columns.Add("TotalWeight", typeof(decimal));
            dtOrderJSon.Columns.Add("IssuePc", typeof(Int64));
            dtOrderJSon.Columns.Add("IssueWeight", typeof(decimal));
            dtOrderJSon.Columns.Add("Detail", typeof(String));
            dtOrderJSon.Columns.Add("ProcessID", typeof(Int64));
            dtOrderJSon.Columns.Add("SrNo", typeof(Int32));
            dtOrderJSon.Columns.Add("RecipeSrNo", typeof(Int32));
            dtOrderJSon.Columns.Add("IRTypeID", typeof(Int32));
            dtOrderJSon.Columns.Add("QtyStockC", typeof(Int64));
            dtOrderJSon.Columns.Add("WeightStockC", typeof(decimal));
            dtOrderJSon.Columns.Add("WtPerQtyID", typeof(Int32));
            dtOrderJSon.Columns.Add("WtPerQty", typeof(decimal));
            dtOrderJSon.Columns.Add("ExRQty", typeof(Int64));
            dtOrderJSon.Columns.Add("ExRWt", typeof(decimal));
            dtOrderJSon.Columns.Add("AutoExR", typeof(Int32));

            //For Mul Labour Table
            dtMulLabour.Columns.Add("ItemID", typeof(Int64));
            dtMulLabour.Columns.Add("ItemName", typeof(String));
            dtMulLabour.Columns.Add("Qty", typeof(decimal));
            dtMulLabour.Columns.Add("Point", typeof(Int64));
            dtMulLabour.Columns.Add("Rate", typeof(decimal));
            dtMulLabour.Columns.Add("PerID", typeof(Int32));
            dtMulLabour.Columns.Add("Per", typeof(String));
            dtMulLabour.Columns.Add("Amount", typeof(String));

            //For Mul Labour Table Json
            dtMulLabourJson.Columns.Add("ItemID", typeof(Int64));
            dtMulLabourJson.Columns.Add("ItemName", typeof(String));
            dtMulLabourJson.Columns.Add("Qty", typeof(decimal));
            dtMulLabourJson.Columns.Add("Point", typeof(Int64));
            dtMulLabourJson.Columns.Add("Rate", typeof(decimal));
            dtMulLabourJson.Columns.Add("PerID", typeof(Int32));
            dtMulLabourJson.Columns.Add("Per", typeof(String));
            dtMulLabourJson.Columns.Add("Amount", typeof(String));
            // Adds ProcessID and SrNo after the labour columns, which keep the same names, types
            // and order as dtMulLabour.
            dtMulLabourJson.Columns.Add("ProcessID", typeof(Int64));
            dtMulLabourJson.Columns.Add("SrNo", typeof(Int32));

            //For Order To Issue
            dtOrderToIssue.Columns.Add("IsActive", typeof(Boolean));
            dtOrderToIssue.Columns.Add("ISID", typeof(Int64));
            dtOrderToIssue.Columns.Add("ItemID", typeof(Int64));
            dtOrderToIssue.Columns.Add("ItemName", typeof(String));
            dtOrderToIssue.Columns.Add("Gross", typeof(decimal));
            dtOrderToIssue.Columns.Add("Pcs", typeof(Int64));
            dtOrderToIssue.Columns.Add("Less", typeof(decimal));
            dtOrderToIssue.Columns.Add("CatID", typeof(Int32));
            dtOrderToIssue.Columns.Add("UsedWeight", typeof(decimal));
            dtOrderToIssue.Columns.Add("UsedQty", typeof(Int64));
            dtOrderToIssue.Columns.Add("Color", typeof(String));
            dtOrderToIssue.Columns.Add("UnitID", typeof(Int32));


        }

        /// <summary>
        /// Resets the controls and the form's fields to their starting state. Items["name"] returns
        /// null for a name the menu lacks, so each of these lines throws if that entry is missing.
        /// </summary>
        private void SetInitialValue()
        {
            chkAuto.Visible = false;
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
            // The barcode column is only ever shown here, for process type 16; this method never
            // hides it.
            if (ProcessTypeID == 16)
            {
                gcPrintBarcode.Visible = true;
            }
            // The search starts one month back. AddMonths clamps the day, so a date of 31 March
            // becomes the last day of February.
            dtpFromDateSearch.Value = DateTime.Now.AddMonths(-1);
            // The order and less strings start empty, as do the four less strings below.
            OrderDetailsIssue = "";
            OrderDetailsReturn = "";
            IssueLessADString = "";
            ReturnLessADString = "";
            IssueLessString = "";
            ReturnLessString = "";
            cmbTypeR.SelectedIndex = 0;
            // Index 2 selects the third entry; SelectedIndex throws ArgumentOutOfRangeException if
            // the combo holds fewer than three items.
            cmbGhatUnitR.SelectedIndex = 2;
            cmbLaborPerR.SelectedIndex = 0;
            cmbAmountPer.SelectedIndex = 0;
            cmbStatus.SelectedIndex = 0;
            dtpDate.Value = DateTime.Now;
            dtpDateI.Value = DateTime.Now;
            dtpDateR.Value = DateTime.Now;
            cmbUnitI.SelectedValue = 1;
            cmbUnitR.SelectedValue = 1;
            cmbPackUnit.SelectedValue = 4;
            chkIsProcessFinish.Visible = false;
            // All of these lot controls share one visibility value, taken from GV.IsLotNo.
            cmbLotNo.Visible = lblLotCmb.Visible = btnAddLotNo.Visible = label10.Visible = cmbItemNameLot.Visible = label5.Visible = txtWeightLot.Visible = GV.IsLotNo;
            rbLotItem.Checked = true;
            cmbRecipeOn.SelectedIndex = 0;
            cmbRecipeOnReturn.SelectedIndex = 0;
            IsOrderFromIssue = false;
        }

        // This function is for Text Boxes which are used for  "00.00" format
        private void TextBox_KeyPressForTwoDigit(object sender, KeyPressEventArgs e)
        {
            // Enter passes through unchecked. Every other key goes to NumChecking with a limit of
            // 2 decimal places.
            if (e.KeyChar != (char)Keys.Enter)
            {
                NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 2);
            }
        }
        /// <summary>
        /// Rewrites the box text through NumChecking with 2 decimals when focus leaves it.
        /// </summary>
        private void TextBox_LeaveForTwoDigit(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
        }

        /// <summary>
        /// WtDecimal becomes "0.000" only when GV.IsMg is set; otherwise it keeps whatever value it
        /// already had. With "0.000", 12.3456 displays as 12.346. The bag, order and recipe columns
        /// below stay at "0.000" whatever WtDecimal is.
        /// </summary>
        private void SetWtDecimals()
        {
            if (GV.IsMg)
                WtDecimal = "0.000";

            // Columns["name"] returns null for an unknown name, so a renamed grid column makes the
            // line that formats it throw.
            grdSearch.Columns["gcTotalIssueWt"].DefaultCellStyle.Format = WtDecimal;
            grdSearch.Columns["gcTotalRetWt"].DefaultCellStyle.Format = WtDecimal;
            grdSearch.Columns["gcTotalAmount"].DefaultCellStyle.Format = "0";

            grdIssue.Columns["gcGrossI"].DefaultCellStyle.Format = WtDecimal;
            grdIssue.Columns["gcLessI"].DefaultCellStyle.Format = WtDecimal;
            grdIssue.Columns["gcNetI"].DefaultCellStyle.Format = WtDecimal;
            grdIssue.Columns["gcPcsI"].DefaultCellStyle.Format = "0";
            // The CPG columns show six decimals; piece, pack and amount columns are formatted as
            // whole numbers.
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
            grdReturn.Columns["gcAmountR"].DefaultCellStyle.Format = "0";
            grdReturn.Columns["gcCPGR"].DefaultCellStyle.Format = "0.000000";

            grdIssueLess.Columns["gcBagsLessIssue"].DefaultCellStyle.Format = "0";
            grdIssueLess.Columns["gcWtPerBagLessIssue"].DefaultCellStyle.Format = "0.000";
            grdIssueLess.Columns["gcBagWtLessIssue"].DefaultCellStyle.Format = "0.000";

            grdReturnLess.Columns["gcBagsLessReturn"].DefaultCellStyle.Format = "0";
            grdReturnLess.Columns["gcWtPerBagLessReturn"].DefaultCellStyle.Format = "0.000";
            grdReturnLess.Columns["gcBagWtLessReturn"].DefaultCellStyle.Format = "0.000";

            grdOrder.Columns["gcWeightO"].DefaultCellStyle.Format = "0.000";
            grdOrder.Columns["gcPcO"].DefaultCellStyle.Format = "0";
            grdOrder.Columns["gcTotalWeightO"].DefaultCellStyle.Format ="0.000";
            grdOrder.Columns["gcTotalPcO"].DefaultCellStyle.Format ="0";

            grdIssueAD.Columns["gcWeightLessIssue"].DefaultCellStyle.Format = WtDecimal;
            grdIssueAD.Columns["gcPcLessIssue"].DefaultCellStyle.Format = "0";

            grdReturnAD.Columns["gcWeightLessReturn"].DefaultCellStyle.Format = WtDecimal;
            grdReturnAD.Columns["gcPcLessReturn"].DefaultCellStyle.Format = "0";

            grdRecipe.Columns["gcGross1"].DefaultCellStyle.Format = "0.000";
            grdRecipe.Columns["gcItemGross"].DefaultCellStyle.Format = "0.000";
        }

        /// <summary>
        /// Copies each flag into ButtonUserRights at the same index. If the array is longer than
        /// ButtonUserRights, the copy fails partway; if it is shorter, the later entries keep their
        /// old values.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                this.ButtonUserRights[i] = buttonEnable[i];
            }
        }

        /// <summary>
        /// Each repaint of the main panel hands the panel's paint arguments to
        /// FormBgSettings.SetMandatoryFields.
        /// </summary>
        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            FormBgSettings.SetMandatoryFields(this, e);
        }

        /// <summary>
        /// Forces the main panel to repaint, which raises its Paint event and so runs pnlMain_Paint
        /// again.
        /// </summary>
        private void RefreshPanel(object sender, EventArgs e)
        {
            this.pnlMain.Refresh();
        }
        private void ComboSearch_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Autocomplete runs only when the combo has text, so clearing the box does not trigger
            // a lookup.
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

    }
}
