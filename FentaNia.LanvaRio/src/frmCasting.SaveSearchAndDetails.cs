/*
 * Windows Forms screen for entering casting records. Each record has header fields (number, date,
 * account, lot), item detail rows held in the in-memory dtDetails table bound to grdDetails,
 * silver rows, and kasar and paid amounts, from which it derives totals and opening-to-closing
 * balances. The user fills the detail inputs and btnAddDetail_Click runs the calculation chain,
 * writes or overwrites a row, and calls CalculateTotal, which recomputes every row's fine and the
 * totals before CalculateFinalTotal works out the balances. The search grid is loaded by
 * RefreshGrid, and a double-click there prints, deletes, or loads a record through FillControls.
 * The shared ID field ties these together: 0 means a new entry, the only case in which SetCode
 * assigns a number, while printing, deleting and loading act on whatever ID holds.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

using FentaNia.BLL;
using FentaNia.BOProperties;
using FentaNia.LanvaRio.Reports;
using FentaNiaLib.Utilities;
using Bill = FentaNia.BLL.Bill;

namespace FentaNia.LanvaRio
{
    public partial class frmCasting : Form
    {
        /// <summary>
        /// Applies display formats to the search, detail, silver and bag-less grids so typed values
        /// and loaded values show with the same precision.
        /// </summary>
        private void SetWtDecimals()
        {
            // WtDecimal keeps its existing format unless milligram mode is on, in which case
            // weights show three decimals, e.g. 12.5 displays as 12.500.
            if (GV.IsMg == true)
                WtDecimal = "0.000";

            grdSearch.Columns["gcTotalGross"].DefaultCellStyle.Format = WtDecimal;
            grdSearch.Columns["gcTotalBagWt"].DefaultCellStyle.Format = WtDecimal;
            grdSearch.Columns["gcTotalNet"].DefaultCellStyle.Format = WtDecimal;
            grdSearch.Columns["gcTotalFine"].DefaultCellStyle.Format = WtDecimal;
            // Amounts in the search grid are shown as whole numbers, while weight totals follow
            // WtDecimal.
            grdSearch.Columns["gcTotalAmount"].DefaultCellStyle.Format = "0";

            grdDetails.Columns["gcGross"].DefaultCellStyle.Format = WtDecimal;
            grdDetails.Columns["gcBagWt"].DefaultCellStyle.Format = WtDecimal;
            grdDetails.Columns["gcNetWt"].DefaultCellStyle.Format = WtDecimal;
            grdDetails.Columns["gcGhatInKg"].DefaultCellStyle.Format = WtDecimal;
            grdDetails.Columns["gcGhat"].DefaultCellStyle.Format = WtDecimal;
            grdDetails.Columns["gcFine"].DefaultCellStyle.Format = WtDecimal;
            grdDetails.Columns["gcTouch"].DefaultCellStyle.Format = "0.00";
            grdDetails.Columns["gcWastage"].DefaultCellStyle.Format = "0.00";
            // Labour rate precision comes from GV.RateDigit rather than the weight format, so it
            // can differ from the weight columns.
            grdDetails.Columns["gcRate"].DefaultCellStyle.Format = GV.RateDigit;
            grdDetails.Columns["gcAmount"].DefaultCellStyle.Format = "0";

            grdSilver.Columns["gcWeightSilver"].DefaultCellStyle.Format = WtDecimal;
            grdSilver.Columns["gcFineSilver"].DefaultCellStyle.Format = WtDecimal;

            // Bag-less columns use fixed formats that ignore WtDecimal: bag count as an integer,
            // per-bag and total bag weight always with three decimals.
            grdBagWtLess.Columns["gcBagsLess"].DefaultCellStyle.Format = "0";
            grdBagWtLess.Columns["gcWtPerBagLess"].DefaultCellStyle.Format = "0.000";
            grdBagWtLess.Columns["gcBagWtLess"].DefaultCellStyle.Format = "0.000";

        }
        /// <summary>
        /// Fills the casting number only for a new record (ID == 0), so a loaded record keeps the
        /// number read from the database.
        /// </summary>
        private void SetCode()
        {
            if (ID == 0)
            {
                CommonFunctions Fn = new CommonFunctions();
                // When numbering is per client, the next number is taken only among active rows of
                // this casting type for the selected customer and company. Otherwise it is taken
                // across all customers of the company, so two customers never share a number
                // within one type.
                if (GV.BillNoClientWise)
                    txtCastingNo.Text = Fn.SelectMaxCode("CastID", "Casting", "CastNo", "CastType=" + CastingType + " AND IsActive=1 AND CustID=" + CustID + " AND CompID=" + GV.CompanyID).ToString();
                else
                    txtCastingNo.Text = Fn.SelectMaxCode("CastID", "Casting", "CastNo", "CastType=" + CastingType + " AND  IsActive=1 AND CompID=" + GV.CompanyID).ToString();
            }
        }
        /// <summary>
        /// Validates, saves and then decides whether the form stays open. Any exception from
        /// validation or saving is shown as a message, and the cursor is always restored.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData())
                {
                    this.Cursor = Cursors.WaitCursor;
                    SaveData();

                    // WhatsApp sending is enabled only after a successful save, because there is
                    // then a stored record to send.
                    btnWhatsapp.Enabled = true;

                    if (GV.IsPrintAfterSave)
                    {
                        if (MessageBox.Show("Record Saved Successfully, You Want To Print This ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            btnPrint_Click(null, null);
                    }
                    else
                    { 
                        MessageBox.Show("Record Saved Successfully", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    // These global flags are raised after every save so that other screens can see
                    // that sales, purchase and stock figures have changed.
                    GV.IsChangeSales = true;
                    GV.IsChangePurchase = true;
                    GV.IsChangeStock = true;

                    #region On the Fly Operation
                    // In on-the-fly mode the form closes right after saving. The one exception is
                    // when WhatsApp is enabled for casting and the user answers Yes, in which case
                    // the form stays open so the message can be sent.
                    if (OntheFly || OntheFlyAdd)
                    {
                        if (GV.WhatsAppInCasting)
                        {
                            if (MessageBox.Show("Do You Want To Send What's App Message?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                            {
                                OntheFly = false;
                                OntheFlyAdd = false;
                                this.Close();
                            }
                        }
                        else
                        {
                            OntheFly = false;
                            OntheFlyAdd = false;
                            this.Close();
                        }
                    }
                    #endregion

                    // Editing is locked after save. Add New stays disabled when the user lacks
                    // that right or when the form was opened on the fly.
                    FormNavigation.EnableEditing(this, false, ButtonUserRights, ID);
                    if (!ButtonUserRights[(int)FNEE.AddNew])
                        btnAddNew.Enabled = false;

                    if (OntheFly || OntheFlyAdd)
                        btnAddNew.Enabled = false;
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Reloads the search grid from the number, name and date filters. A date box that is
        /// unchecked passes null, so that side of the range is left open.
        /// </summary>
        private void RefreshGrid()
        {
            try
            {
                DateTime? FromDate = null;
                DateTime? ToDate = null;

                if (dtpFromDateSearch.Checked == true)
                    FromDate = dtpFromDateSearch.Value.Date;

                // The end date is stretched to the last second of the chosen day so entries
                // stamped later that day still match, e.g. 5th → 5th 00:00:00 + 1 day − 1 s = 5th
                // 23:59:59.
                if (dtpToDateSearch.Checked == true)
                    ToDate = dtpToDateSearch.Value.Date.AddDays(1).AddSeconds(-1);

                DataTable dtMain = new DataTable();
                // CastingType restricts the search to the current screen's type, and the company
                // and user IDs are passed along with the typed filters.
                dtMain = new BLL.Casting().GetCastingForSearch(cmbNoSearch.Text.Trim(), CastingType, cmbNameSearch.Text.Trim(), GV.RoundOffBase, FromDate, ToDate, GV.CompanyID, GV.UserID);
                grdSearch.DataSource = dtMain;
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                RefreshGrid();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Double-clicking the search grid does one of three things, chosen by column name: the
        /// print column prints, the delete column deletes after confirmation, and any other column
        /// loads the row into the form. Header clicks (RowIndex &lt; 0) are ignored.
        /// </summary>
        private void grdSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                if (e.RowIndex >= 0)
                {
                    // Print and delete lend the clicked record's ID and give the record being
                    // edited its ID back, so a later save still writes that record.
                    long editID = ID;
                    if (grdSearch.Columns[e.ColumnIndex].Name == "gcPrint")
                    {
                        // IsGridToReport marks the print as coming from the grid; btnPrint_Click
                        // reads it and resets it.
                        ID = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcCastID"].Value.ToString());
                        IsGridToReport = true;
                        btnPrint_Click(sender, e);
                        ID = editID;
                    }
                    else if (grdSearch.Columns[e.ColumnIndex].Name == "gcDeleteSearch")
                    {
                        // ID is set to the clicked row before the confirmation and given back
                        // after the branch, whether the user answers Yes or No.
                        ID = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcCastID"].Value.ToString());
                        if (MessageBox.Show(Areyousure + "  " + youwanttoDelete + " " + grdSearch.CurrentRow.Cells["gcCastNo"].Value.ToString() + " " + QueMark, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            BLL.Casting Fn = new BLL.Casting();
                            Fn.CompID = GV.CompanyID;
                            decimal DelAmount = Convert.ToDecimal(grdSearch.CurrentRow.Cells["gcTotalAmount"].Value.ToString());
                            decimal DelNet = Convert.ToDecimal(grdSearch.CurrentRow.Cells["gcTotalNet"].Value.ToString());
                            DataTable dtOld = Fn.GetCastingByID(ID, GV.RoundOffBase).Tables[1];
                            decimal DelQty = dtOld.Rows.Count == 0 ? 0 : Convert.ToDecimal(dtOld.Compute("SUM(Pairs)", ""));
                            // The delete comment is worded from the type: type 7 is described as
                            // an issue, every other type as a receipt, each followed by the row's
                            // name.
                            string comments = CastingType == (byte)BOUtilities.CastingType.Sales ? "Casting Issue Of " + grdSearch.CurrentRow.Cells["gcName"].Value.ToString() : "Casting Receipt Of " + grdSearch.CurrentRow.Cells["gcName"].Value.ToString();
                            // The deletion receives the row's number and date together with the
                            // net, amount and quantity taken from this row's record, not from the
                            // record loaded in the form.
                            Fn.DeleteCasting(ID, CastingType, GV.SilverItemID, GV.RoundOffBase, grdSearch.CurrentRow.Cells["gcCastNo"].Value.ToString(), Convert.ToDateTime(grdSearch.CurrentRow.Cells["gcCastDate"].Value.ToString()), comments, GV.UserFullName, GV.CompanyID, DelNet, DelAmount, DelQty);
                            RefreshGrid();
                            if (!ButtonUserRights[(int)FNEE.Save])
                                btnSave.Enabled = false;

                            GV.IsChangeSales = true;
                            GV.IsChangePurchase = true;
                        }
                        ID = editID;
                    }
                    else
                    {
                        // Before loading the chosen record, the controls are cleared and initial
                        // values are reset so that nothing from the previous entry remains.
                        FormNavigation.ClearControls(pnlMain.Controls);
                        SetInitialValues();
                        OldAmount = Convert.ToDecimal(grdSearch.CurrentRow.Cells["gcTotalAmount"].Value.ToString());
                        ID = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcCastID"].Value.ToString());
                        FillControls();
                    }
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Loads the record in ID into the form. It reads table 0 for the header, table 1 for
        /// detail rows and table 3 for silver rows of the returned DataSet, then recomputes totals
        /// and captures the Old* values.
        /// </summary>
        public void FillControls()
        {
            DataSet dsMain = new DataSet();
            BLL.Casting Fn = new BLL.Casting();
            dsMain = Fn.GetCastingByID(ID, GV.RoundOffBase);
            btnWhatsapp.Enabled = true;

            DataTable dtMain = new DataTable();
            dtMain = dsMain.Tables[0];

            // dtDetails is replaced by the loaded table, so rows added later through
            // btnAddDetail_Click go into this record's table.
            dtDetails = dsMain.Tables[1];
            grdDetails.DataSource = dtDetails;

            dtSilver = dsMain.Tables[3];
            grdSilver.DataSource = dtSilver;

            btnWhatsapp.Enabled = true;

            txtCastingNo.Text = dtMain.Rows[0]["CastNo"].ToString();
            dtpDate.Value = Convert.ToDateTime(dtMain.Rows[0]["CastDt"]);

            cmbAccountType.SelectedValue = Convert.ToInt32(dtMain.Rows[0]["AccTypeID"]);
            // The Leave handlers are called directly so the same follow-up work as a user leaving
            // the box runs after the account and name are set in code. The account is set first,
            // then the name.
            cmbAccountType_Leave(null, null);
            cmbName.SelectedValue = Convert.ToInt64(dtMain.Rows[0]["CustID"]);
            cmbName_Leave(null, null);

            // The lot list is filled before the saved LotID is selected, and the record's own
            // LotID is passed in when the list is built.
            ComboUtils.FillComboBox(cmbLotNo, new LotSeries().GetProcessLotList(GV.CompanyID, Convert.ToInt64(dtMain.Rows[0]["LotID"]), 0), true, "LotNo", "LotID");
            cmbLotNo.SelectedValue = Convert.ToInt64(dtMain.Rows[0]["LotID"]);
            cmbStatus.SelectedValue = Convert.ToInt32(dtMain.Rows[0]["LotStatusID"]);

            txtKasarFine.Text = dtMain.Rows[0]["KasarFine"].ToString();
            txtKasarAmount.Text = dtMain.Rows[0]["KasarAmount"].ToString();
            txtPaidAmount.Text = dtMain.Rows[0]["PaidAmount"].ToString();
            txtMainRemarks.Text = dtMain.Rows[0]["Remarks"].ToString();

            // Totals are rebuilt from the loaded rows rather than read from the header: the detail
            // totals first, then the silver, then the final balances, which depend on both.
            CalculateTotal();
            CalculateSilver();
            CalculateFinalTotal();

            chkPrintClosingBalance.Checked = Convert.ToBoolean(dtMain.Rows[0]["PrintBal"]);

            // These Old* values are captured after recalculation, so they reflect the totals as
            // displayed. Empty total boxes count as 0.
            OldAmount = Convert.ToDecimal(txtTotalAmt.Text.Trim() == "" ? "0" : txtTotalAmt.Text.Trim());
            OldNet = Convert.ToDecimal(txtTotalNetWt.Text.Trim() == "" ? "0" : txtTotalNetWt.Text.Trim());
            OldCustomer = cmbName.Text.ToString();
            // OldQty is the total quantity of all loaded detail rows.
            OldQty = Convert.ToDecimal(txtTotalQty.Text.Trim() == "" ? "0" : txtTotalQty.Text.Trim());

            FormNavigation.EnableEditing(this, true, ButtonUserRights);

            // A record that is inactive, or a user without the save right, gets a read-only view
            // with Save disabled.
            if (!ButtonUserRights[(int)FNEE.Save] || !Convert.ToBoolean((dtMain.Rows[0]["IsActive"])))
                btnSave.Enabled = false;

            cmbItemName.Focus();
        }

        /// <summary>
        /// Adds the entry fields as a new detail row, or overwrites the row being edited. The less,
        /// net weight, ghat, fine and amount values are calculated first so the derived boxes are
        /// up to date before validation and copying.
        /// </summary>
        private void btnAddDetail_Click(object sender, EventArgs e)
        {
            CalculateLess();
            CalculateNetWt();
            CalculateGhat();
            CalculateFine();
            CalculateAmount();

            if (ValidateDetails())
            {
                if (IsEditDetails)
                {
                    // In edit mode the row at GridDetailsIndex is overwritten in place and its
                    // SrNo is renumbered to its position, e.g. index 2 → SrNo 3.
                    dtDetails.Rows[GridDetailsIndex]["SrNo"] = (GridDetailsIndex + 1);
                    dtDetails.Rows[GridDetailsIndex]["ItemID"] = Convert.ToInt64(cmbItemName.SelectedIndex < 0 ? 0 : cmbItemName.SelectedValue);
                    dtDetails.Rows[GridDetailsIndex]["ItemName"] = cmbItemName.Text.Trim();
                    // An empty weight box falls back to the WtDecimal format string itself, which
                    // parses to zero, e.g. "0.000" → 0.
                    dtDetails.Rows[GridDetailsIndex]["Gross"] = Convert.ToDecimal(txtGross.Text.Trim() == "" ? WtDecimal : txtGross.Text.Trim());
                    dtDetails.Rows[GridDetailsIndex]["BagWt"] = Convert.ToDecimal(txtBagWt.Text.Trim() == "" ? WtDecimal : txtBagWt.Text.Trim());
                    dtDetails.Rows[GridDetailsIndex]["NetWt"] = Convert.ToDecimal(txtNetWt.Text.Trim() == "" ? WtDecimal : txtNetWt.Text.Trim());
                    dtDetails.Rows[GridDetailsIndex]["LessString"] = LessString;
                    dtDetails.Rows[GridDetailsIndex]["GhatInKg"] = Convert.ToDecimal(txtGhatInKg.Text.Trim() == "" ? WtDecimal : txtGhatInKg.Text.Trim());
                    dtDetails.Rows[GridDetailsIndex]["WastOrBadlo"] = cmbWastOrBadlo.Text;
                    dtDetails.Rows[GridDetailsIndex]["Ghat"] = Convert.ToDecimal(txtGhat.Text.Trim() == "" ? WtDecimal : txtGhat.Text.Trim());
                    dtDetails.Rows[GridDetailsIndex]["Touch"] = Convert.ToDecimal(txtTouch.Text.Trim() == "" ? "0.00" : txtTouch.Text.Trim());
                    dtDetails.Rows[GridDetailsIndex]["Wastage"] = Convert.ToDecimal(txtWastage.Text.Trim() == "" ? "0.00" : txtWastage.Text.Trim());
                    // IsBadlo stores the position of the wastage/badlo choice, and a missing
                    // selection (−1) is stored as 0.
                    dtDetails.Rows[GridDetailsIndex]["IsBadlo"] = (cmbWastOrBadlo.SelectedIndex < 0 ? 0 : cmbWastOrBadlo.SelectedIndex);
                    dtDetails.Rows[GridDetailsIndex]["Fine"] = Convert.ToDecimal(txtFine.Text.Trim() == "" ? WtDecimal : txtFine.Text.Trim());
                    dtDetails.Rows[GridDetailsIndex]["Pairs"] = Convert.ToDecimal(txtQty.Text.Trim() == "" ? "0" : txtQty.Text.Trim());
                    dtDetails.Rows[GridDetailsIndex]["Rate"] = Convert.ToDecimal(txtLabor.Text.Trim() == "" ? "0.000" : txtLabor.Text.Trim());
                    dtDetails.Rows[GridDetailsIndex]["PerID"] = Convert.ToInt32(cmbPer.SelectedIndex < 0 ? 0 : cmbPer.SelectedValue);
                    dtDetails.Rows[GridDetailsIndex]["Per"] = cmbPer.Text.Trim();
                    dtDetails.Rows[GridDetailsIndex]["Amount"] = Convert.ToDecimal(txtAmount.Text.Trim() == "" ? "0" : txtAmount.Text.Trim());
                    dtDetails.Rows[GridDetailsIndex]["Remarks"] = txtNarration.Text.Trim();
                    IsEditDetails = false;
                }
                else
                {
                    DataRow dr = dtDetails.NewRow();
                    // A new row's SrNo is one more than the current row count, e.g. 3 existing
                    // rows → SrNo 4.
                    dr["SrNo"] = (dtDetails.Rows.Count + 1);
                    dr["ItemID"] = Convert.ToInt64(cmbItemName.SelectedIndex < 0 ? 0 : cmbItemName.SelectedValue);
                    dr["ItemName"] = cmbItemName.Text.Trim();
                    dr["Gross"] = Convert.ToDecimal(txtGross.Text.Trim() == "" ? WtDecimal : txtGross.Text.Trim());
                    dr["BagWt"] = Convert.ToDecimal(txtBagWt.Text.Trim() == "" ? WtDecimal : txtBagWt.Text.Trim());
                    dr["LessString"] = LessString;
                    dr["NetWt"] = Convert.ToDecimal(txtNetWt.Text.Trim() == "" ? WtDecimal : txtNetWt.Text.Trim());
                    dr["GhatInKg"] = Convert.ToDecimal(txtGhatInKg.Text.Trim() == "" ? WtDecimal : txtGhatInKg.Text.Trim());
                    dr["WastOrBadlo"] = cmbWastOrBadlo.Text;
                    dr["Ghat"] = Convert.ToDecimal(txtGhat.Text.Trim() == "" ? WtDecimal : txtGhat.Text.Trim());
                    dr["Touch"] = Convert.ToDecimal(txtTouch.Text.Trim() == "" ? "0.00" : txtTouch.Text.Trim());
                    dr["Wastage"] = Convert.ToDecimal(txtWastage.Text.Trim() == "" ? "0.00" : txtWastage.Text.Trim());
                    // Unlike the edit branch, a new row stores SelectedIndex as it is, so no
                    // selection is stored as −1.
                    dr["IsBadlo"] = cmbWastOrBadlo.SelectedIndex;
                    dr["Fine"] = Convert.ToDecimal(txtFine.Text.Trim() == "" ? WtDecimal : txtFine.Text.Trim());
                    dr["Pairs"] = Convert.ToDecimal(txtQty.Text.Trim() == "" ? "0" : txtQty.Text.Trim());
                    dr["Rate"] = Convert.ToDecimal(txtLabor.Text.Trim() == "" ? "0.000" : txtLabor.Text.Trim());
                    dr["PerID"] = Convert.ToInt32(cmbPer.SelectedIndex < 0 ? 0 : cmbPer.SelectedValue);
                    dr["Per"] = cmbPer.Text.Trim();
                    dr["Amount"] = Convert.ToDecimal(txtAmount.Text.Trim() == "" ? "0" : txtAmount.Text.Trim());
                    dr["Remarks"] = txtNarration.Text.Trim();
                    dtDetails.Rows.Add(dr);
                }

                grdDetails.DataSource = dtDetails;

                // After a row is added, every item entry field is cleared so the next item starts
                // blank.
                cmbItemName.SelectedValue = -1;
                txtGross.Text = "";
                txtBagWt.Text = "";
                txtGhatInKg.Text = "";
                txtTouch.Text = "";
                txtWastage.Text = "";
                txtQty.Text = "";
                txtNetWt.Text = "";
                txtFine.Text = "";
                txtLabor.Text = "";
                txtAmount.Text = "";
                txtNarration.Text = "";

                cmbItemName.Focus();

                pnlItemStock.Visible = false;

                #region BagWt Less

                // The bag-weight-less state belongs to a single detail row. LessString, LessList
                // and the bag-less grid are cleared so the next item does not inherit them.
                pnllessBagWt.Visible = false;
                LessString = "";
                LessList.Clear();

                while (grdBagWtLess.Rows.Count > 0)
                    grdBagWtLess.Rows.RemoveAt(0);

                cmbItemName.Focus();

                #endregion
            }

            // Totals are recalculated even when validation fails, so the totals shown always match
            // the grid.
            CalculateTotal();
        }

        /// <summary>
        /// Recomputes every row's fine, then sums gross, bag weight, net, quantity, fine and amount
        /// into the total boxes and calls CalculateFinalTotal. The total boxes are blanked first,
        /// so if an exception is raised they stay empty.
        /// </summary>
        private void CalculateTotal()
        {
            try
            {
                txtTotalGrossWt.Text = "";
                txtTotalBagWt.Text = "";
                txtTotalNetWt.Text = "";
                txtTotalQty.Text = "";
                txtTotalFine.Text = "";
                txtTotalAmt.Text = "";

                decimal TotalGrossWt = 0, TotalBagWt = 0, TotalNetWt = 0, TotalQty = 0, TotalFine = 0, TotalAmount = 0;

                for (int i = 0; i <= grdDetails.Rows.Count - 1; i++)
                {
                    // Each row's fine is recalculated from net weight plus ghat, together with its
                    // wastage and touch. The fine total is therefore always rebuilt from current
                    // row values, not from the stored Fine.
                    grdDetails.Rows[i].Cells["gcFine"].Value = new CommonFunctions().CalculateFine(Convert.ToDecimal(grdDetails.Rows[i].Cells["gcNetWt"].Value) + Convert.ToDecimal(grdDetails.Rows[i].Cells["gcGhat"].Value), Convert.ToDecimal(grdDetails.Rows[i].Cells["gcWastage"].Value), Convert.ToDecimal(grdDetails.Rows[i].Cells["gcTouch"].Value), GV.RoundOffBase, GV.IsMg);

                    TotalGrossWt += Convert.ToDecimal(grdDetails.Rows[i].Cells["gcGross"].Value);
                    TotalBagWt += Convert.ToDecimal(grdDetails.Rows[i].Cells["gcBagWt"].Value);
                    TotalNetWt += Convert.ToDecimal(grdDetails.Rows[i].Cells["gcNetWt"].Value);
                    TotalQty += Convert.ToDecimal(grdDetails.Rows[i].Cells["gcPairs"].Value);
                    TotalFine += Convert.ToDecimal(grdDetails.Rows[i].Cells["gcFine"].Value);
                    TotalAmount += Convert.ToDecimal(grdDetails.Rows[i].Cells["gcAmount"].Value);
                }

                // The grid is bound to dtDetails again after its cells have been changed.
                grdDetails.DataSource = dtDetails;

                txtTotalGrossWt.Text = TotalGrossWt.ToString(WtDecimal);
                txtTotalBagWt.Text = TotalBagWt.ToString(WtDecimal);
                txtTotalNetWt.Text = TotalNetWt.ToString(WtDecimal);
                txtTotalQty.Text = TotalQty.ToString("0");
                txtTotalFine.Text = TotalFine.ToString(WtDecimal);
                // The total amount uses GV.AmountDigit, while the weight totals use WtDecimal and
                // quantity is always a whole number.
                txtTotalAmt.Text = TotalAmount.ToString(GV.AmountDigit);

                CalculateFinalTotal();
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        /// <summary>
        /// Works out the cash and fine balances of this entry and moves them onto the opening
        /// balances to get the closing fine, cash, gross and quantity. Every empty box counts as 0.
        /// </summary>
        private void CalculateFinalTotal()
        {
            decimal TotalFine = Convert.ToDecimal(txtTotalFine.Text.Trim() == "" ? "0" : txtTotalFine.Text.Trim());
            decimal TotalAmount = Convert.ToDecimal(txtTotalAmt.Text.Trim() == "" ? "0" : txtTotalAmt.Text.Trim());
            decimal KasarFine = Convert.ToDecimal(txtKasarFine.Text.Trim() == "" ? "0" : txtKasarFine.Text.Trim());
            decimal KasarAmount = Convert.ToDecimal(txtKasarAmount.Text.Trim() == "" ? "0" : txtKasarAmount.Text.Trim());

            decimal PaidFine = Convert.ToDecimal(txtPaidFine.Text.Trim() == "" ? "0" : txtPaidFine.Text.Trim());
            decimal PaidAmount = Convert.ToDecimal(txtPaidAmount.Text.Trim() == "" ? "0" : txtPaidAmount.Text.Trim());

            decimal FinalAmount = (TotalAmount + KasarAmount);
            // Balance amount = (total + kasar) − paid, e.g. 5000 + 100 − 3000 = 2100.
            decimal BalanceAmount = FinalAmount - PaidAmount;

            // Fine balance = (total fine + kasar fine) − paid fine, e.g. (1.250 + 0.010) − 0.500 =
            // 0.760.
            decimal FineBalance = (TotalFine + KasarFine) - PaidFine;

            txtBalanceAmount.Text = BalanceAmount.ToString("0");
            txtFineBalance.Text = FineBalance.ToString(WtDecimal);

            // Type 7 lowers the opening balances by this entry and every other type raises them.
            // For example, opening fine 10.000 with a fine balance of 0.760 closes at 9.240 for
            // type 7 and at 10.760 otherwise. Gross moves by the total net weight and quantity by
            // the total quantity.
            if (CastingType == (byte)BOUtilities.CastingType.Sales)
            {
                ClosingFine = OpeningFine - FineBalance;
                ClosingCash = OpeningCash - BalanceAmount;
                ClosingGross = OpeningGross - Convert.ToDecimal(txtTotalNetWt.Text.Trim() == "" ? "0" : txtTotalNetWt.Text.Trim());
                ClosingQty = (OpeningQty - Convert.ToInt64(txtTotalQty.Text.Trim() == "" ? "0" : txtTotalQty.Text.Trim()));
            }
            else
            {
                ClosingFine = OpeningFine + FineBalance;
                ClosingCash = OpeningCash + BalanceAmount;
                ClosingGross = OpeningGross + Convert.ToDecimal(txtTotalNetWt.Text.Trim() == "" ? "0" : txtTotalNetWt.Text.Trim());
                ClosingQty = (OpeningQty + Convert.ToInt64(txtTotalQty.Text.Trim() == "" ? "0" : txtTotalQty.Text.Trim()));
            }

            CalculateClosing();
        }

        /// <summary>
        /// Checks a detail entry before it is added. A name and an item must be chosen from their
        /// lists, and either gross or quantity must be non-zero. Each failure shows a message and
        /// moves focus to the field at fault.
        /// </summary>
        private bool ValidateDetails()
        {
            if (cmbName.SelectedIndex < 0)
            {
                MessageBox.Show(PleaseSelectNameFromList, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbName.Focus();
                return false;
            }

            if (cmbItemName.SelectedIndex < 0)
            {
                MessageBox.Show(PleaseSelectItemNameFromList, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbItemName.Focus();
                return false;
            }

            // A zero gross is accepted when a quantity is given, e.g. gross 0 with quantity 12
            // passes, while gross 0 with quantity 0 is rejected.
            if (Convert.ToDecimal(txtGross.Text.Trim() == "" ? "0" : txtGross.Text.Trim()) == 0)
            {
                if (Convert.ToInt64(txtQty.Text.Trim() == "" ? "0" : txtQty.Text.Trim()) == 0)
                {
                    MessageBox.Show("Please Enter Gross Or " + lblPcPairs.Text, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    txtGross.Focus();
                    return false;
                }
            }
            return true;
        }

        private readonly ToolTip hoverToolTip = new ToolTip();

        /// <summary>
        /// Each hover sets the button's tooltip text to show its keyboard shortcut.
        /// </summary>
        private void btnAddNew_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(btnAddNew, "Add New(Alt+A)");
        }

        private void btnSave_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(btnSave, "Save(Alt+S)");
        }

        private void btnExit_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(btnExit, "Exit(Alt+E)");
        }

        private void btnCancel_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(btnCancel, "Cancel(Alt+C)");
        }

        private void btnPrint_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(btnPrint, "Print(Alt+P)");
        }

        private void grdSearch_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Opens the casting report for the current ID and does nothing while ID is 0.
        /// IsPrintClosingBalance follows the checkbox.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (ID > 0)
            {
                frmRptCasting frm = new frmRptCasting();
                frm.CastID = ID;
                frm.CastingType = (byte)CastingType;
                frm.ShowOnlyReport = true;
                frm.OnTheFlyFromBill = true;
                // IsGridToReport is a one-time flag. A print started from the search grid sets
                // OnTheFlyFromBill to false and then clears the flag, so later prints go back to
                // true.
                if (IsGridToReport)
                {
                    IsGridToReport = false;
                    frm.OnTheFlyFromBill = false;
                }
                frm.IsPrintClosingBalance = chkPrintClosingBalance.Checked;
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Marks the Enter key as handled, which keeps the carriage return out of the remarks box.
        /// </summary>
        private void txtRemarks_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// When focus leaves the item box, the handler checks the entry. Free text that matches no
        /// item offers to add it, an empty box moves on to the silver weight field, and a valid
        /// item loads stock (type 7 only) and the price list.
        /// </summary>
        private void cmbItemName_Leave(object sender, EventArgs e)
        {
            // Pending window messages are processed before SelectedIndex is read, so the combo's
            // selection from typing has settled.
            Application.DoEvents();
            if (cmbItemName.SelectedIndex < 0)
            {
                pnlItemStock.Visible = false;

                if (cmbItemName.Text.Trim() != "")
                {
                    if (MessageBox.Show(ItemdoesnotExistDoyouwanttoAdd, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        btnAddItem_Click(null, null);
                    }
                    else
                    {
                        MessageBox.Show(PleaseSelectItemFromList, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        cmbItemName.Focus();
                    }
                }
                else
                {
                    txtWeightSilver.Focus();
                }
            }
            else
            {
                if (CastingType == (byte)BOUtilities.CastingType.Sales)
                {
                    GetItemStock();
                    GetItemStock();
                }
                PriceList();
            }
            // The item box's background is reset to white on every exit, whichever branch ran.
            cmbItemName.BackColor = Color.White;
        }

        /// <summary>
        /// Shows the stock of the selected item by unit in a side panel. The panel is hidden first,
        /// so it stays hidden when stock display is switched off or the item has no stock rows.
        /// </summary>
        private void GetItemStock()
        {
            pnlItemStock.Visible = false;
            if (GV.ShowStockInBill)
            {
                DataSet ds = new Bill().GetItemStockUnitWise(Convert.ToInt64(cmbItemName.SelectedValue));
                if (ds.Tables[0].Rows.Count > 0)
                {
                    pnlItemStock.Visible = true;
                    grdItemStock.DataSource = ds.Tables[0];

                    // The second table of the result holds a single row with the overall stock
                    // total.
                    txtItemStockTotal.Text = ds.Tables[1].Rows[0]["Total"].ToString();

                    // The first cell is deselected so no row shows as highlighted when the panel
                    // appears.
                    grdItemStock.Rows[0].Cells[0].Selected = false;

                    for (int i = 0; i < grdItemStock.Rows.Count; i++)
                    {
                        // Each row's color column sets its text color: "R" is shown in red, "G" in
                        // green, and any other value keeps the default color.
                        if (grdItemStock.Rows[i].Cells["gcItemStockColor"].Value.ToString() == "R")
                            grdItemStock.Rows[i].DefaultCellStyle.ForeColor = Color.Red;
                        else if (grdItemStock.Rows[i].Cells["gcItemStockColor"].Value.ToString() == "G")
                            grdItemStock.Rows[i].DefaultCellStyle.ForeColor = Color.Green;
                    }
                }
            }
        }
    }
}
