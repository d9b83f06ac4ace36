/*
 * Loads an order by ID into header fields and a details grid, collects them back into an Order
 * plus one OrderDetail per grid row for saving, and lists past orders for a typed name in a search
 * grid. The form-level ID is shared: FillControls reads it, SaveData stamps it on the header and
 * every line and then replaces it with the value SaveRecord returns. Setting SelectedValue when
 * loading or starting an entry relies on the lists that FillComboBoxes binds. Key-press and leave
 * handlers keep numeric text boxes to fixed decimal places, and SetWtDecimals sets matching grid
 * display formats according to GV.WithLengthWidthThickness.
 */
namespace FentaNia.LanvaRio
{
    #region Namespaces
    using FentaNia.BLL;
    using FentaNia.Report;

    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using FentaNiaLib.Utilities;
    using System.Data;
    using Newtonsoft.Json;
    #endregion

    public partial class frmOrder : Form
    {
        #region Properties
        /// <summary>
        /// Enter (character 13) is passed over so it never reaches the numeric check; every other
        /// key is checked by NumChecking against a value with no decimal places.
        /// </summary>
        private void TextBox_KeyPressForZeroDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar!= (Char)13)
            NumChecking.HandleKeyPressForFloatDecimal(((TextBox)sender), e,((TextBox)sender).Text, 0);
        }
        /// <summary>
        /// Same Enter exception, but the typed value may have up to two decimal places.
        /// </summary>
        private void TextBox_KeyPressForTwoDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar!= (Char)13)
            NumChecking.HandleKeyPressForFloatDecimal(((TextBox)sender), e,((TextBox)sender).Text, 2);
        }
        /// <summary>
        /// Same Enter exception, allowing up to three decimal places.
        /// </summary>
        private void TextBox_KeyPressForThreeDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar!= (Char)13)
            NumChecking.HandleKeyPressForFloatDecimal(((TextBox)sender), e,((TextBox)sender).Text, 3);
        }
        /// <summary>
        /// On leaving the box, the text is rewritten through NumChecking.GetFormattedValue with two
        /// places, matching the two-digit key-press handler.
        /// </summary>
        private void TextBox_LeaveForTwoDigit(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
        }
        /// <summary>
        /// Three-place counterpart of the leave handler above, paired with the three-digit
        /// key-press handler.
        /// </summary>
        private void TextBox_LeaveForThreeDigit(object sender, EventArgs e)
        {
             ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 3);
        }
        /// <summary>
        /// Changes only how cells are displayed; the bound values keep their full precision.
        /// </summary>
        private void SetWtDecimals()
        {
             grdDetails.Columns["gcGross"].DefaultCellStyle.Format = "0";
             grdDetails.Columns["gcLess"].DefaultCellStyle.Format = "0";
             grdDetails.Columns["gcNet"].DefaultCellStyle.Format = "0";
             
             // With length/width/thickness on, pack and delivered-pack columns show four decimals
             // and both quantity columns three; otherwise all four show whole numbers.
             if (GV.WithLengthWidthThickness)
             {
                 grdDetails.Columns["gcPack"].DefaultCellStyle.Format = "0.0000";
                 grdDetails.Columns["gcDPack"].DefaultCellStyle.Format = "0.0000";
                 grdDetails.Columns["gcQty"].DefaultCellStyle.Format = "0.000";
                 grdDetails.Columns["gcDQty"].DefaultCellStyle.Format = "0.000";
             }
             else
             {
               grdDetails.Columns["gcPack"].DefaultCellStyle.Format = "0";
               grdDetails.Columns["gcDPack"].DefaultCellStyle.Format = "0";
               grdDetails.Columns["gcQty"].DefaultCellStyle.Format = "0";
               grdDetails.Columns["gcDQty"].DefaultCellStyle.Format = "0";
             }
             // Qty per pack, rate and amount formats are the same whichever way the flag is set.
             grdDetails.Columns["gcQtyPerPack"].DefaultCellStyle.Format = "0";
             grdDetails.Columns["gcRate"].DefaultCellStyle.Format = "0.00";
             grdDetails.Columns["gcAmount"].DefaultCellStyle.Format = "0.00";

             // Search-grid totals follow the same switch, so their precision matches the detail
             // columns.
             if (GV.WithLengthWidthThickness)
             {
                 grdSearch.Columns["gcTotalPack"].DefaultCellStyle.Format = "0.0000";
                 grdSearch.Columns["gcTotalQty"].DefaultCellStyle.Format = "0.000";
             }
             else
             {
                  grdSearch.Columns["gcTotalPack"].DefaultCellStyle.Format = "0";
                 grdSearch.Columns["gcTotalQty"].DefaultCellStyle.Format = "0";
             }
             grdSearch.Columns["gcTotalAmount"].DefaultCellStyle.Format = "0.00";
        }
        #endregion

        #region Methods
        private void Search()
        {
            try
            {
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
        /// <summary>
        /// Copies the flags into ButtonUserRights by position, so buttonEnable must be no longer
        /// than ButtonUserRights or the loop throws IndexOutOfRangeException. Index 0 gates saving
        /// a new entry and Add New after a save; index 1 gates saving a loaded order.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
                ButtonUserRights[i] = buttonEnable[i];
        }
        /// <summary>
        /// pnlMain's painting goes through FormBgSettings.SetMandatoryFields; RefreshPanel forces
        /// that paint to run again.
        /// </summary>
        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            FormBgSettings.SetMandatoryFields(this, e);
        }
        private void RefreshPanel(object sender, EventArgs e)
        {
            pnlMain.Refresh();
        }
        /// <summary>
        /// Lists orders of the form's OrderType in the current company for the trimmed text in
        /// cmbNameSearch. On error a message is shown and the grid keeps its previous rows.
        /// </summary>
        private void RefreshGrid()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataTable dtGrid = new DataTable();
                Order obj = new Order();
                dtGrid = obj.GetOrderForSearch(OrderType, cmbNameSearch.Text.Trim(), GV.CompanyID);
                // Binding the new table replaces whatever the search grid showed before.
                grdSearch.DataSource = dtGrid;
                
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
        /// Table 0 of the DataSet holds the header, and only its first row is read; table 1 holds
        /// the detail lines that become grdDetails' source.
        /// </summary>
        private void FillControls()
        {
            Order obj = new Order();
            DataSet DtSt = obj.GetOrderByID(ID);
            DtDetails = DtSt.Tables[1];

            // Without packs, the Qty and QtyPerPackUnit columns trade places. For example, Qty at
            // 5 and QtyPerPackUnit at 9 end up with Qty at 9 and QtyPerPackUnit at 5, and the
            // columns between them return to where they were.
            if (GV.WithPack == false)
            {
                int indexOfQtyPerPackUnit = 0;
                indexOfQtyPerPackUnit = DtDetails.Columns["Qty"].Ordinal;
                DtDetails.Columns["Qty"].SetOrdinal(DtDetails.Columns["QtyPerPackUnit"].Ordinal);
                DtDetails.Columns["QtyPerPackUnit"].SetOrdinal(indexOfQtyPerPackUnit);
            }
            if (GV.WithCatalogApplication == true)
            {
                // The column is found by index, so this depends on the grid's column order.
                grdDetails.Columns[43].Visible = true;
            }
            GM.RemoveExtraColumnsFromDataTableByGridView(DtDetails, grdDetails);

            grdDetails.DataSource = DtDetails;

            // After binding, Delete and Image are moved to the last two display positions.
            if (GV.WithPack == false)
            {
                grdDetails.Columns["gcDelete"].DisplayIndex = grdDetails.Columns.Count - 1;
                grdDetails.Columns["gcImage"].DisplayIndex = grdDetails.Columns.Count - 2;
            }
            txtNo.Text = DtSt.Tables[0].Rows[0]["OrderNo"].ToString();
            cmbAccountType.SelectedValue = Convert.ToInt32(DtSt.Tables[0].Rows[0]["GroupID"]);
            // The account-type leave handler is run by hand after the group is set in code, and
            // before CustID is selected.
            cmbAccountType_Leave(null, null);
            cmbName.SelectedValue = Convert.ToInt64(DtSt.Tables[0].Rows[0]["CustID"]);
            dtpDate.Value = Convert.ToDateTime(DtSt.Tables[0].Rows[0]["OrderDate"].ToString());
            txtRemarks.Text = DtSt.Tables[0].Rows[0]["Remarks"].ToString();
            txtAdtAmount.Text = DtSt.Tables[0].Rows[0]["AdvanceAmount"].ToString();
            // A null column turns into an empty string here, which Convert.ToBoolean rejects with
            // a FormatException.
            chkIsForceClose.Checked = Convert.ToBoolean(DtSt.Tables[0].Rows[0]["IsForceClose"].ToString());
            chkIsReadOnly.Checked = Convert.ToBoolean(DtSt.Tables[0].Rows[0]["IsReadOnly"].ToString());
            // The read-only box is made visible when an existing order is loaded.
            chkIsReadOnly.Visible = true;
            // Totals are recomputed from the bound lines; the header's saved totals are not read
            // back.
            CalculateTotal();
            FormNavigation.EnableEditing(this, true, ButtonUserRights);
            // A loaded order opens for editing, but without right index 1 the Save button stays
            // disabled.
            if (ButtonUserRights[1] == false) btnSave.Enabled = false;
        }
        /// <summary>
        /// Sends the header and the JSON of all grid lines to SaveRecord, and the returned value
        /// becomes the form's ID for later loads and saves.
        /// </summary>
        private void SaveData()
        {
            Order obj = new Order();
            obj.OrderID = ID;
            obj.OrderType = OrderType;
            obj.OrderNo = txtNo.Text.Trim();
            obj.OrderDate = dtpDate.Value;
            // A combo with no selection saves 0 instead of reading SelectedValue.
            obj.GroupID = Convert.ToInt32(cmbAccountType.SelectedIndex < 0 ? 0 : cmbAccountType.SelectedValue);
            obj.CustID = Convert.ToInt64(cmbName.SelectedIndex < 0 ? 0 : cmbName.SelectedValue);
            obj.CompID = GV.CompanyID;
            obj.Remarks = txtRemarks.Text.Trim();
            // A blank total box becomes "0"; any other non-numeric text makes Convert.ToDecimal
            // throw, and btnSave_Click catches the error and shows it.
            obj.PackTotal = Convert.ToDecimal(txtTotalBox.Text.Trim() == "" ? "0" : txtTotalBox.Text.Trim());
            obj.QtyTotal = Convert.ToDecimal(txtTotalQtyy.Text.Trim() == "" ? "0" : txtTotalQtyy.Text.Trim());
            obj.AmountTotal = Convert.ToDecimal(txtTotalAmt.Text.Trim() == "" ? "0" : txtTotalAmt.Text.Trim());
            obj.AdvanceAmount = Convert.ToDecimal(txtAdtAmount.Text.Trim() == "" ? "0" : txtAdtAmount.Text.Trim());
            obj.IsForceClose = chkIsForceClose.Checked;
            obj.IsCreatePO = this.IsCreatePO;
            // The form's IsReadOnly value is written into the checkbox and also saved, so the
            // box's current state is overwritten, not read.
            obj.IsReadOnly = IsReadOnly == false ? chkIsReadOnly.Checked = false : chkIsReadOnly.Checked = true;

            List<OrderDetail> LstDetails = new List<OrderDetail>();
            // Every grid row becomes one line, read by cell name, so renaming a grid column breaks
            // saving.
            for (int i = 0; i < grdDetails.Rows.Count; i++)
            {
                OrderDetail objD = new OrderDetail();
                objD.OrderID = ID;
                objD.OrderSrNo = Convert.ToInt32(grdDetails.Rows[i].Cells["gcOrderSrNo"].Value);
                objD.ItemID = Convert.ToInt64(grdDetails.Rows[i].Cells["gcItemID"].Value);
                objD.Barcode = Convert.ToString(grdDetails.Rows[i].Cells["gcBarcode"].Value);
                objD.Category = Convert.ToString(grdDetails.Rows[i].Cells["gcCategory"].Value);
                objD.Gross = Convert.ToDecimal(grdDetails.Rows[i].Cells["gcGross"].Value);
                objD.Less = Convert.ToDecimal(grdDetails.Rows[i].Cells["gcLess"].Value);
                objD.Net = Convert.ToDecimal(grdDetails.Rows[i].Cells["gcNet"].Value);
                objD.Pack = Convert.ToDecimal(grdDetails.Rows[i].Cells["gcPack"].Value);
                objD.PkgUnitID = Convert.ToInt32(grdDetails.Rows[i].Cells["gcPkgUnitID"].Value);
                objD.QtyPerPack = Convert.ToInt64(grdDetails.Rows[i].Cells["gcQtyPerPack"].Value);
                objD.QtyPerPackUnitID = Convert.ToInt32(grdDetails.Rows[i].Cells["gcQtyPerPackUnitID"].Value);
                objD.Qty = Convert.ToDecimal(grdDetails.Rows[i].Cells["gcQty"].Value);
                objD.Rate = Convert.ToDecimal(grdDetails.Rows[i].Cells["gcRate"].Value);
                objD.RatePer = Convert.ToInt32(grdDetails.Rows[i].Cells["gcRatePerID"].Value);
                objD.Amount = Convert.ToDecimal(grdDetails.Rows[i].Cells["gcAmount"].Value);
                // A null date cell converts to DateTime.MinValue rather than throwing; null
                // numeric cells likewise become 0.
                objD.DDate = Convert.ToDateTime(grdDetails.Rows[i].Cells["gcDDate"].Value);
                objD.ImagePath = Convert.ToString(grdDetails.Rows[i].Cells["gcImagePath"].Value);
                objD.Narration = Convert.ToString(grdDetails.Rows[i].Cells["gcNarration"].Value);
                objD.IsForceClose = Convert.ToBoolean(grdDetails.Rows[i].Cells["gcIsForceClose"].Value);
                objD.DPack = Convert.ToDecimal(grdDetails.Rows[i].Cells["gcDPack"].Value);
                objD.DPackP = Convert.ToDecimal(grdDetails.Rows[i].Cells["gcDPackP"].Value);
                objD.CPack = Convert.ToDecimal(grdDetails.Rows[i].Cells["gcCPack"].Value);
                objD.CPackP = Convert.ToDecimal(grdDetails.Rows[i].Cells["gcCPackP"].Value);
                objD.PPack = Convert.ToDecimal(grdDetails.Rows[i].Cells["gcPPack"].Value);
                objD.PPackP = Convert.ToDecimal(grdDetails.Rows[i].Cells["gcPPackP"].Value);
                objD.DQty = Convert.ToDecimal(grdDetails.Rows[i].Cells["gcDQty"].Value);
                objD.DQtyP = Convert.ToDecimal(grdDetails.Rows[i].Cells["gcDQtyP"].Value);
                objD.CQty = Convert.ToDecimal(grdDetails.Rows[i].Cells["gcCQty"].Value);
                objD.CQtyP = Convert.ToDecimal(grdDetails.Rows[i].Cells["gcCQtyP"].Value);
                objD.PQty = Convert.ToDecimal(grdDetails.Rows[i].Cells["gcPQty"].Value);
                objD.PQtyP = Convert.ToDecimal(grdDetails.Rows[i].Cells["gcPQtyP"].Value);
                // A force-closed header closes every line, overriding the per-line flag read
                // above; an unchecked header leaves each line's grid value as it is.
                if (obj.IsForceClose == true)
                {
                    objD.IsForceClose = true;
                }

                objD.IsPO = Convert.ToBoolean(grdDetails.Rows[i].Cells["gcIsPO"].Value);
                objD.AutoSrNo = Convert.ToInt32(grdDetails.Rows[i].Cells["gcAutoSrNo"].Value);
                objD.Length = Convert.ToDecimal(grdDetails.Rows[i].Cells["gcLength"].Value);
                objD.Width = Convert.ToDecimal(grdDetails.Rows[i].Cells["gcWidth"].Value);
                objD.Thickness = Convert.ToDecimal(grdDetails.Rows[i].Cells["gcThickness"].Value);
                objD.PNet= Convert.ToDecimal(grdDetails.Rows[i].Cells["gcPNet"].Value);
                objD.DNet = Convert.ToDecimal(grdDetails.Rows[i].Cells["gcDNet"].Value);
                objD.CNet = Convert.ToDecimal(grdDetails.Rows[i].Cells["gcCNet"].Value);
                // Status calls ToString on the cell directly, so a null value throws
                // NullReferenceException, unlike the Convert calls above.
                objD.Status = grdDetails.Rows[i].Cells["gcStatus"].Value.ToString();
                LstDetails.Add(objD);
            }
            // All lines travel as one JSON string, with property names taken from OrderDetail.
            String strCollectedItemsData = JsonConvert.SerializeObject(LstDetails);

            ID = obj.SaveRecord(obj, strCollectedItemsData);
        }
        /// <summary>
        /// Rebinds every list on the form, so it has to run before any SelectedValue is set on
        /// these combos.
        /// </summary>
        private void FillComboBoxes()
        {
            DataTable dtGroup = GM.GetCustomerTypeByTypeID(GV.WithMfg, GV.BranchEnabled);
            // An "ALL" row with ID 0 is put at index 0 ahead of the fetched account types.
            DataRow drow = dtGroup.NewRow();
            drow["AcTypeID"] = "0";
            drow["AcTypeNm"] = "ALL";
            dtGroup.Rows.InsertAt(drow, 0);
            ComboUtils.FillComboBox(cmbAccountType, dtGroup, true, "AcTypeNm", "AcTypeID");

            ComboUtils.FillComboBox(cmbName, GM.GetCustomerList(34, 0, "", GV.ShowCityWithAccName, 0), true, "CustName", "CustID");

            // OrderType 1 fetches items with a different category-ID argument from every other
            // type; in both cases dtItem keeps the fetched table and the combo is bound to a copy.
            if (this.OrderType == 1)
            {
                dtItem = GM.GetItemListByCatIDs(1, "1,24","",-1);
                ComboUtils.FillComboBox(cmbItemName, dtItem.Copy(), true, "ItemName", "ItemID");
            }
            else
            {
                dtItem = GM.GetItemListByCatIDs(1,"0","",-1);
                ComboUtils.FillComboBox(cmbItemName, dtItem.Copy(), true, "ItemName", "ItemID");
            }
            
            ComboUtils.FillComboBox(cmbCategory, new FentaNia.BLL.Category().GetCategory(0, GV.CompanyID, 1, GV.WithMfg, "0", ""), true, "CatName", "CatID");

            // The unit list is fetched once and bound to both unit combos as separate copies, so
            // the two combos don't share one data source.
            DataTable dtQtyPerPackUnit = GM.GetMUList(0);
            ComboUtils.FillComboBox(cmbQtyPerPackUnit, dtQtyPerPackUnit.Copy(), true, "MUName", "MUID");

            ComboUtils.FillComboBox(cmbPackUnit, dtQtyPerPackUnit.Copy(), true, "MUName", "MUID");
            ComboUtils.FillComboBox(cmbRatePer, GM.FillRateUnitByIDs("0,1").Copy(), true, "RateUnit", "RateUnitID");
        }
        /// <summary>
        /// Checks in order that a name is chosen, the grid has at least one row and read-only is
        /// unticked. The first failure shows a message, focuses the field concerned and returns
        /// false.
        /// </summary>
        private bool ValidateData()
        {
            if (this.cmbName.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Name From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbName.Focus();
                return false;
            }
            if (this.grdDetails.Rows.Count == 0)
            {
                MessageBox.Show("Please Enter At Least One Detail To Save", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbItemName.Focus();
                return false;
            }

            // An order that is marked read-only can't be saved until the box is cleared.
            if (chkIsReadOnly.Checked == true)
            {
                MessageBox.Show("Please Unchecked Is Readonly Checkbox To Save", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                chkIsReadOnly.Focus();
                return false;
            }
            
            return true;
        }
        /// <summary>
        /// Returns CheckDuplicate's result for the selected item on tblProcessRecipe, passing this
        /// ID under PRID and the company under CompID. cmbItemName must have a selection, or
        /// SelectedValue.ToString() throws.
        /// </summary>
        private bool IsDuplicateProcessRecipe()
        {
            bool success = false;
            CommonFunctions objCommon = new CommonFunctions();
            success = objCommon.CheckDuplicate("tblProcessRecipe", "ItemID", cmbItemName.SelectedValue.ToString(), "PRID", this.ID, "CompID", GV.CompanyID);
            return success;
        }
        #endregion
    }
}
