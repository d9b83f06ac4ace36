/*
 * Builds and saves a master-piece process record with its issue and return lines, and runs the
 * form's add, load, validate, save and search flow. A record is started by btnAddNew_Click, which
 * binds fresh issue and return tables, fills the lookup combos and resets ID to 0. A stored record
 * is loaded by FillControls, which binds the stored tables and recomputes the totals. The dtIssue
 * and dtReturn tables and the ID field are shared state: the grids display the tables,
 * ValidateData checks them and SaveData copies them into detail objects before calling
 * SaveMasterPiece. Keyboard shortcuts route to the same handlers, and which set applies depends on
 * whether the Exit or the Cancel button is active.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNia.BOProperties;
using FentaNiaLib.Utilities;
using System.Collections.Generic;

using FentaNia.LanvaRio.Properties;
using Newtonsoft.Json;

namespace FentaNia.LanvaRio
{
    public partial class frmMasterPiece : Form
    {
        #region Save\Update
        /// <summary>
        /// Save Data In Data Base
        /// </summary>
        private void SaveData()
        {
            //Global Operations
            FentaNia.BLL.MasterPiece objMasterPieceBLL = new FentaNia.BLL.MasterPiece();

            // Copies every header field from the controls into one MasterPiece object; ProcessID
            // is the current ID, so 0 is sent for a record that has not been stored yet.
            objMasterPieceBLL.ProcessID = ID;
            objMasterPieceBLL.ProcessNo = txtProcessNo.Text.Trim();
            objMasterPieceBLL.ProcessDate = dtpDate.Value;
            objMasterPieceBLL.ProcessTypeID = ProcessTypeID;
            // Blank text boxes become "0" before conversion, so empty fields save as zero; text
            // that is not a number makes Convert throw, and btnSave_Click catches that and shows
            // the message instead of finishing the save.
            objMasterPieceBLL.DueDays = Convert.ToInt32(txtDueDays.Text.Trim() == "" ? "0" : txtDueDays.Text.Trim());
            // With no karigar selected, SelectedIndex is -1 and 0 is stored; otherwise
            // SelectedValue, the CustID bound in FillComboBoxes, is converted.
            objMasterPieceBLL.AccountID = Convert.ToInt64(cmbKarigar.SelectedIndex < 0 ? 0 : cmbKarigar.SelectedValue);
            objMasterPieceBLL.IsReturned = chkReturn.Checked;
            objMasterPieceBLL.IsProcessFinish = chkIsProcessFinish.Checked;
            objMasterPieceBLL.Remarks = txtRemarks.Text.Trim();
            objMasterPieceBLL.CompID = GV.CompanyID;
            objMasterPieceBLL.CreatedBy = GV.UserID;
            objMasterPieceBLL.CatID = 0;
            objMasterPieceBLL.ItemID = ItemID;
            // The wax text boxes feed the rubber-named properties: issue and return weight, rate
            // and amount each go to the matching IssRubber or RetRubber field.
            objMasterPieceBLL.IssRubberWt = Convert.ToDecimal(txtIssWaxWt.Text.Trim() == "" ? "0" : txtIssWaxWt.Text.Trim());
            objMasterPieceBLL.RetRubberWt = Convert.ToDecimal(txtRetWaxWt.Text.Trim() == "" ? "0" : txtRetWaxWt.Text.Trim());
            objMasterPieceBLL.IssRubberRate = Convert.ToDecimal(txtIssWaxRate.Text.Trim() == "" ? "0" : txtIssWaxRate.Text.Trim());
            objMasterPieceBLL.RetRubberRate = Convert.ToDecimal(txtRetWaxRate.Text.Trim() == "" ? "0" : txtRetWaxRate.Text.Trim());
            objMasterPieceBLL.IssRubberAmt = Convert.ToDecimal(txtIssWaxAmt.Text.Trim() == "" ? "0" : txtIssWaxAmt.Text.Trim());
            objMasterPieceBLL.RetRubberAmt = Convert.ToDecimal(txtRetWaxAmt.Text.Trim() == "" ? "0" : txtRetWaxAmt.Text.Trim());
            objMasterPieceBLL.TotalAmount = Convert.ToDecimal(txtTotalAmountR.Text.Trim() == "" ? "0" : txtTotalAmountR.Text.Trim());
            objMasterPieceBLL.IssTotalQty = Convert.ToDecimal(txtTotalPcI.Text.Trim() == "" ? "0" : txtTotalPcI.Text.Trim());
            objMasterPieceBLL.RetTotalQty = Convert.ToDecimal(txtTotalPcR.Text.Trim() == "" ? "0" : txtTotalPcR.Text.Trim());
            objMasterPieceBLL.IssTotalDie = Convert.ToDecimal(txtTotaiDieIssue.Text.Trim() == "" ? "0" : txtTotaiDieIssue.Text.Trim());
            objMasterPieceBLL.RetTotalDie = Convert.ToDecimal(txtTotalDieReturn.Text.Trim() == "" ? "0" : txtTotalDieReturn.Text.Trim());
            objMasterPieceBLL.QtyDiff = Convert.ToDecimal(txtQtyDiff.Text.Trim() == "" ? "0" : txtQtyDiff.Text.Trim());
            objMasterPieceBLL.WtDiff = Convert.ToDecimal(txtWtDiff.Text.Trim() == "" ? "0" : txtWtDiff.Text.Trim());
            objMasterPieceBLL.AmtDiff = Convert.ToDecimal(txtAmtDiff.Text.Trim() == "" ? "0" : txtAmtDiff.Text.Trim());
            // Lot defaults to 0 when nothing is chosen in cmbLotNo, the same rule used for the
            // karigar.
            objMasterPieceBLL.RefLotID = Convert.ToInt32(cmbLotNo.SelectedIndex < 0 ? 0 : cmbLotNo.SelectedValue);

            // The log note joins the form caption and the karigar name; for example, caption Wax
            // and karigar K1 give "Wax, Karigar: K1".
            string m1 = (lblFormCaption.Text.Trim() + ", Karigar: " + cmbKarigar.Text.Trim());
            string m2 = (cmbKarigar.Text.Trim());

            // Log
            objMasterPieceBLL.OldTotalAmount = OldTotalAmount;
            // The Old values are fields set outside this method, and they are passed beside the
            // new karigar name held in m2.
            objMasterPieceBLL.OldTotalNet = OldTotalNet;
            objMasterPieceBLL.OldCustomer = OldCustomer;
            objMasterPieceBLL.LogNote = m1;
            objMasterPieceBLL.NewCustomer = m2;
            // TotalMinWt takes the same return wax weight text that RetRubberWt uses.
            objMasterPieceBLL.TotalMinWt = Convert.ToDecimal(txtRetWaxWt.Text.Trim() == "" ? "0" : txtRetWaxWt.Text.Trim());
            objMasterPieceBLL.RefType = 41;
            objMasterPieceBLL.Remarks = txtRemarks.Text;
            objMasterPieceBLL.UserFullName = GV.UserFullName;
            // Issue and return lines go into one list; IRTypeID 0 or 1 is what separates them in
            // the call to SaveMasterPiece.
            List<FentaNia.BOProperties.MasterPieceDetails> objLst = new List<FentaNia.BOProperties.MasterPieceDetails>();

            #region Issue Details

            // The loop bound comes from the issue grid's row count while values are read from
            // dtIssue at the same index, so the grid and the table must have matching rows in the
            // same order.
            for (int i = 0; i < grdIssueDetails.Rows.Count; i++)
            {
                FentaNia.BLL.MasterPieceDetails objMasterPieceDetailsBLL = new FentaNia.BLL.MasterPieceDetails();

                objMasterPieceDetailsBLL.ProcessID = ID;
                // Issue lines carry no money: Amount, Rate and the Min values are fixed at 0, and
                // only item, pieces, date, SglDbl, note and the two design counts come from the
                // row.
                objMasterPieceDetailsBLL.IRTypeID = 0;
                objMasterPieceDetailsBLL.IRDate = Convert.ToDateTime(dtIssue.Rows[i]["IRDate"]);
                // ISID and ItemID are both filled from the row's ItemID column.
                objMasterPieceDetailsBLL.ISID = Convert.ToInt64(dtIssue.Rows[i]["ItemID"]);
                objMasterPieceDetailsBLL.ItemID = Convert.ToInt64(dtIssue.Rows[i]["ItemID"]);
                objMasterPieceDetailsBLL.Pcs = Convert.ToInt64(dtIssue.Rows[i]["Pcs"]);
                objMasterPieceDetailsBLL.Amount = 0;
                objMasterPieceDetailsBLL.SglDbl = Convert.ToInt32(dtIssue.Rows[i]["SglDbl"]);
                objMasterPieceDetailsBLL.Rate = 0;
                objMasterPieceDetailsBLL.MinAmt = 0;
                objMasterPieceDetailsBLL.MinRate = 0;
                objMasterPieceDetailsBLL.MinWt = 0;
                objMasterPieceDetailsBLL.CatID = 0;
                objMasterPieceDetailsBLL.Note = Convert.ToString(dtIssue.Rows[i]["Note"]);
                objMasterPieceDetailsBLL.CompID = GV.CompanyID;
                objMasterPieceDetailsBLL.IssRecDesign = Convert.ToInt64(dtIssue.Rows[i]["IssRecDesign"]);
                objMasterPieceDetailsBLL.IssRecDesignRet = Convert.ToInt64(dtIssue.Rows[i]["IssRecDesignRet"]);

                objLst.Add(objMasterPieceDetailsBLL);
            }

            #endregion

            #region Return Details

            // Return lines follow the same index rule against dtReturn and are marked with
            // IRTypeID 1.
            for (int i = 0; i < grdReturnDetails.Rows.Count; i++)
            {
                FentaNia.BLL.MasterPieceDetails objMasterPieceDetailsBLL = new FentaNia.BLL.MasterPieceDetails();

                objMasterPieceDetailsBLL.ProcessID = ID;
                objMasterPieceDetailsBLL.IRTypeID = 1;
                objMasterPieceDetailsBLL.IRDate = Convert.ToDateTime(dtReturn.Rows[i]["IRDate"]);
                objMasterPieceDetailsBLL.ISID = Convert.ToInt64(dtReturn.Rows[i]["ItemID"]);
                objMasterPieceDetailsBLL.ItemID = Convert.ToInt64(dtReturn.Rows[i]["ItemID"]);
                objMasterPieceDetailsBLL.Pcs = Convert.ToInt64(dtReturn.Rows[i]["Pcs"]);
                // Return lines keep their own Amount, Rate, MinRate and MinAmount values from the
                // table.
                objMasterPieceDetailsBLL.Amount = Convert.ToDecimal(dtReturn.Rows[i]["Amount"]);
                objMasterPieceDetailsBLL.SglDbl = Convert.ToInt32(dtReturn.Rows[i]["SglDbl"]);
                objMasterPieceDetailsBLL.Rate = Convert.ToDecimal(dtReturn.Rows[i]["Rate"]);
                objMasterPieceDetailsBLL.MinRate = Convert.ToDecimal(dtReturn.Rows[i]["MinRate"]);
                // MinWt is read from the row only while txtWaxWt is visible; when the box is
                // hidden, 0 is saved whatever the row holds.
                objMasterPieceDetailsBLL.MinWt = txtWaxWt.Visible ? Convert.ToDecimal(dtReturn.Rows[i]["MinWt"]) : 0;
                objMasterPieceDetailsBLL.MinAmt = Convert.ToDecimal(dtReturn.Rows[i]["MinAmount"]);
                objMasterPieceDetailsBLL.Note = Convert.ToString(dtReturn.Rows[i]["Note"]);
                objMasterPieceDetailsBLL.CatID = 0;
                objMasterPieceDetailsBLL.CompID = GV.CompanyID;

                objLst.Add(objMasterPieceDetailsBLL);
            }

            #endregion

            // SaveMasterPiece returns the stored process ID, which replaces ID so the form now
            // points at the saved record; later saves pass it as ProcessID.
            ID = objMasterPieceBLL.SaveMasterPiece(objLst);
        }
        #endregion

        #region Get Data\Fill Controls
        /// <summary>
        /// Get Process Details From Base On Process ID
        /// </summary>
        private void FillControls()
        {
            DataSet myDs = new DataSet();
            FentaNia.BLL.MasterPiece objMasterPieceBLL = new FentaNia.BLL.MasterPiece();

            // Table 0 is the header row, table 1 holds the issue lines and table 2 the return
            // lines; the IsSameIssueReceipt flag is passed through to the query.
            myDs = objMasterPieceBLL.GetMasterPieceByID(ID, IsSameIssueReceipt);
            DataTable dtMain = myDs.Tables[0];
            // The issue and return tables become the shared fields that the grids bind to and that
            // SaveData later reads, so edits made in the bound grids land in these tables.
            dtIssue = myDs.Tables[1];
            dtReturn = myDs.Tables[2];

            #region Grid Data Loading

            grdIssueDetails.DataSource = dtIssue;
            grdReturnDetails.DataSource = dtReturn;

            #endregion

            btnWhatsapp.Enabled = true;

            // Every header read uses Rows[0], which throws IndexOutOfRangeException when no header
            // row comes back.
            txtProcessNo.Text = dtMain.Rows[0]["ProcessNo"].ToString();
            dtpDate.Value = Convert.ToDateTime(dtMain.Rows[0]["ProcessDate"]);
            txtDueDays.Text = dtMain.Rows[0]["DueDays"].ToString();

            // The lot list is refilled from GetProcessLotList with the record's RefLotID before
            // SelectedValue is set, so the stored lot can be among the items the selection is
            // matched against.
            ComboUtils.FillComboBox(cmbLotNo, new FentaNia.BLL.LotSeries().GetProcessLotList(GV.CompanyID, Convert.ToInt64(dtMain.Rows[0]["RefLotID"].ToString()), 0), true, "LotNo", "LotID");
            cmbLotNo.SelectedValue = Convert.ToInt64(dtMain.Rows[0]["RefLotID"]);
            cmbKarigar.SelectedValue = Convert.ToInt64(dtMain.Rows[0]["AccountID"]);

            txtRemarks.Text = dtMain.Rows[0]["Remarks"].ToString();

            // Weights use the WtDecimal format, rates two decimals and amounts none; for example,
            // an amount of 152.6 shows as "153".
            txtIssWaxWt.Text = Convert.ToDecimal(dtMain.Rows[0]["IssRubberWt"]).ToString(WtDecimal);
            txtIssWaxRate.Text = Convert.ToDecimal(dtMain.Rows[0]["IssRubberRate"]).ToString("0.00");
            txtIssWaxAmt.Text = Convert.ToDecimal(dtMain.Rows[0]["IssRubberAmt"]).ToString("0");

            //Rubber
            txtRetWaxWt.Text = Convert.ToDecimal(dtMain.Rows[0]["RetRubberWt"]).ToString(WtDecimal);
            txtRetWaxRate.Text = Convert.ToDecimal(dtMain.Rows[0]["RetRubberRate"]).ToString("0.00");
            txtRetWaxAmt.Text = Convert.ToDecimal(dtMain.Rows[0]["RetRubberAmt"]).ToString("0");

            chkReturn.Checked = Convert.ToBoolean(dtMain.Rows[0]["IsReturned"]);
            chkIsProcessFinish.Checked = Convert.ToBoolean(dtMain.Rows[0]["IsProcessFinish"]);

            // When return wax is not kept per detail line, the total return wax amount is
            // rewritten from the loaded weight and rate.
            if (!GV.ReturnWaxDetailWise)
            {
                CalculateTotalReturnWaxAmount();
            }

            // The karigar leave handler is run by hand with null arguments, and then the issue,
            // return and final totals are recomputed in that order from the newly bound tables.
            cmbKarigar_Leave(null, null);
            CalculateTotalIssue();
            CalculateTotalReturn();
            CalculateFinal();

            // When issue and receipt are the same, Return is forced on after loading, whatever the
            // stored IsReturned value was.
            if (IsSameIssueReceipt)
            {
                chkReturn.Checked = true;
            }

            FormNavigation.EnableEditing(this, true, ButtonUserRights);

            // Save stays disabled when the user lacks ButtonUserRights[1] or the stored IsActive
            // flag is false, even though editing was just enabled.
            if (!ButtonUserRights[1] || Convert.ToBoolean(dtMain.Rows[0]["IsActive"]) != true)
            {
                btnSave.Enabled = false;
            }

            cmbItemNameR.Focus();
        }
        #endregion

        #region Binding

        /// <summary>
        /// Fill ComboBox Keys
        /// </summary>
        private void FillComboBoxes()
        {
            FentaNia.BLL.MasterPiece objMasterPieceBLL = new FentaNia.BLL.MasterPiece();

            // The lot combo gets the main lot list here; FillControls replaces it with a process
            // lot list when a stored record is loaded.
            ComboUtils.FillComboBox(cmbLotNo, new FentaNia.BLL.LotSeries().GetMainLotList(GV.CompanyID), true, "LotNo", "LotID");
            // Karigars are limited to those returned for this ProcessTypeID, company and user, and
            // they are bound with CustID as the value that SaveData stores as AccountID.
            ComboUtils.FillComboBox(cmbKarigar, new FentaNia.BLL.ProcessMaster().GetKarigarListByProcessID(ProcessTypeID, GV.CompanyID, GV.UserID), true, "CustName", "CustID");
            FillItem();
        }

        private void FillItem()
        {
            // Item lists are chosen by category string, and the new-lot list always uses "1".
            ComboUtils.FillComboBox(cmbItemNameNewLot, GM.GetItemListByCatIDs(1, "1", "", -1), true, "ItemName", "ItemID");

            DataTable dtStd; DataTable dtInRange;
            // For ProcessTypeID 2, the issue combo lists category "13" and the return combo "11";
            // every other type uses "11" for issue and "12" for return.
            if (ProcessTypeID == 2)
            {
                dtStd = GM.GetItemListByCatIDs(1, "13", "", -1).Copy();
                dtInRange = GM.GetItemListByCatIDs(1, "11", "", -1).Copy();
                // Wrapping each table in a DataView with no filter or sort and calling ToTable
                // gives another copy with all rows, and a further Copy is what gets bound to the
                // combo.
                DataView dv = new DataView(dtStd);
                dtStd = dv.ToTable();
                ComboUtils.FillComboBox(cmbItemNameI, dtStd.Copy(), true, "ItemName", "ItemID");

                DataView dv2 = new DataView(dtInRange);
                dtInRange = dv2.ToTable();
                ComboUtils.FillComboBox(cmbItemNameR, dtInRange.Copy(), true, "ItemName", "ItemID");
            }
            else
            {
                dtStd = GM.GetItemListByCatIDs(1, "11", "", -1).Copy();
                dtInRange = GM.GetItemListByCatIDs(1, "12", "", -1).Copy();
                DataView dv = new DataView(dtStd);
                dtStd = dv.ToTable();
                ComboUtils.FillComboBox(cmbItemNameI, dtStd.Copy(), true, "ItemName", "ItemID");

                DataView dv2 = new DataView(dtInRange);
                dtInRange = dv2.ToTable();
                ComboUtils.FillComboBox(cmbItemNameR, dtInRange.Copy(), true, "ItemName", "ItemID");
            }
        }

        #endregion

        #region Refresh Grid

        /// <summary>
        /// Refresh Grid
        /// </summary>
        private void RefreshGrid()
        {
            try
            {
                // An unchecked date picker leaves its bound null in the search call.
                DateTime? FromDate = null;
                DateTime? ToDate = null;

                if (dtpFromDateSearch.Checked)
                {
                    FromDate = dtpFromDateSearch.Value.Date;
                }
                if (dtpToDateSearch.Checked)
                {
                    // The upper bound is pushed to the last second of the chosen day: a day D
                    // becomes D at 23:59:59, so records later that day still match.
                    ToDate = dtpToDateSearch.Value.Date.AddDays(1).AddSeconds(-1);
                }
                DataTable dt1 = new DataTable();
                // The search passes the combo text rather than the selected value, so typed text
                // goes through as it stands.
                dt1 = new FentaNia.BLL.MasterPiece().GetMasterPieceForSearch(cmbNoSearch.Text.Trim(), cmbKarigarSearch.Text.Trim(), ProcessTypeID, FromDate, ToDate, GV.LanguageID, GV.CompanyID, GV.UserID);
                grdSearch.DataSource = dt1;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally { this.Cursor = Cursors.Arrow; }
        }
        #endregion


        #region New User Defined Method

        /// <summary>
        /// Set Blank Data Table Source To Grid
        /// </summary>
        private void SetDataTables()
        {
            try
            {
                DataSet myDs = new DataSet();
                FentaNia.BLL.MasterPiece objMasterPieceBLL = new FentaNia.BLL.MasterPiece();

                #region Data Locading

                // Asks for process ID 0 only to get tables 1 and 2, which become the issue and
                // return tables for a new record; table 0 is ignored here.
                myDs = objMasterPieceBLL.GetMasterPieceByID(0, false);
                dtIssue = myDs.Tables[1];
                dtReturn = myDs.Tables[2];
                #endregion

                #region Grid Data Loading

                grdIssueDetails.DataSource = dtIssue;
                grdReturnDetails.DataSource = dtReturn;

                #endregion
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally { this.Cursor = Cursors.Arrow; }

        }
        /// <summary>
        /// Validation Of Issue Detail Data
        /// </summary>
        private bool ValidateIssue()
        {
            // An issue line needs a chosen item; SelectedIndex is -1 when the text matches nothing
            // in the list.
            if (cmbItemNameI.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Item From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbItemNameI.Focus();
                return false;
            }

            // The nested checks pass when any one of die, issue design or return design is
            // non-zero. For example, a blank die with issue design 2 passes, while all three blank
            // or 0 fails and sends focus back to the die box.
            if (Convert.ToDecimal((txtDieI.Text.Trim() == "") ? "0" : txtDieI.Text.Trim()) == 0)
            {
                if (Convert.ToDecimal((txtIssDesign.Text.Trim() == "") ? "0" : txtIssDesign.Text.Trim()) == 0)
                {
                    if (Convert.ToDecimal((txtRetDesign.Text.Trim() == "") ? "0" : txtRetDesign.Text.Trim()) == 0)
                    {
                        MessageBox.Show("Please Enter Pcs/Issue Die/Ret Die ", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtDieI.Focus();
                        return false;
                    }
                }
            }



            return true;
        }

        /// <summary>
        /// Validation Of Return Detail Data
        /// </summary>
        private bool ValidateReturn()
        {
            if (cmbItemNameR.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Item From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbItemNameR.Focus();
                return false;
            }

            // A return line accepts only a non-zero txtDieR value; blank counts as 0 and fails.
            if (Convert.ToDecimal((txtDieR.Text.Trim() == "") ? "0" : txtDieR.Text.Trim()) == 0)
            {
                MessageBox.Show("Please Enter Pcs", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtDieR.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Validation
        /// </summary>
        private bool ValidateData()
        {
            // These whole-record checks run from btnSave_Click before SaveData: a karigar must be
            // chosen, at least one issue row must exist, and return rows are required only when
            // Return is ticked.
            if (cmbKarigar.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Karigar From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbKarigar.Focus();
                return false;
            }
            if (dtIssue.Rows.Count == 0)
            {
                MessageBox.Show("Please Add At Least One Item To Issue", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbItemNameI.Focus();
                return false;
            }

            // Without the Return tick, an empty return table is allowed.
            if (chkReturn.Checked)
            {
                if (dtReturn.Rows.Count == 0)
                {
                    MessageBox.Show("Please Add At Least One Item To Return", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cmbItemNameR.Focus();
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// The amount is weight times rate divided by 1000, rounded to a whole number for display;
        /// weight 250 and rate 400 give 100000 / 1000 = 100, shown as "100", and then
        /// CalculateFinal is called.
        /// </summary>
        private void CalculateTotalIssueRubberAmount()
        {
            decimal Qty = Convert.ToDecimal((txtIssWaxWt.Text.Trim() == "") ? WtDecimal : txtIssWaxWt.Text.Trim());
            decimal Rate = Convert.ToDecimal((txtIssWaxRate.Text.Trim() == "") ? WtDecimal : txtIssWaxRate.Text.Trim());

            decimal Amount = Qty * Rate / 1000;
            txtIssWaxAmt.Text = Amount.ToString("0");

            CalculateFinal();
        }
        /// <summary>
        /// Uses the same weight times rate over 1000 for the per-line wax boxes, but the amount is
        /// written unformatted and no total is recomputed, so 12.5 at 30 shows "0.375".
        /// </summary>
        private void CalculateWaxAmountReturn()
        {
            decimal Qty = Convert.ToDecimal((txtWaxWt.Text.Trim() == "") ? WtDecimal : txtWaxWt.Text.Trim());
            decimal Rate = Convert.ToDecimal((txtWaxRate.Text.Trim() == "") ? WtDecimal : txtWaxRate.Text.Trim());

            decimal Amount = Qty * Rate / 1000;
            txtWaxAmt.Text = Amount.ToString();
        }
        /// <summary>
        /// The header return amount is recomputed, and the return totals refreshed, only when
        /// return wax is not kept per line; CalculateFinal is called in both cases.
        /// </summary>
        private void CalculateTotalReturnWaxAmount()
        {
            if (!GV.ReturnWaxDetailWise)
            {
                decimal Qty = Convert.ToDecimal((txtRetWaxWt.Text.Trim() == "") ? WtDecimal : txtRetWaxWt.Text.Trim());
                decimal Rate = Convert.ToDecimal((txtRetWaxRate.Text.Trim() == "") ? WtDecimal : txtRetWaxRate.Text.Trim());

                decimal Amount = Qty * Rate / 1000;

                txtRetWaxAmt.Text = Amount.ToString("0");
                CalculateTotalReturn();
            }

            CalculateFinal();
        }
        #endregion

        #region Form Event

        /// <summary>
        /// On Form Key Press
        /// </summary>
        private void frmIRDetails_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Escape cancels the current edit when Cancel is enabled; otherwise it closes the form
            // through imgClose_Click if Exit is enabled.
            if (e.KeyChar == (char)Keys.Escape && btnCancel.Enabled)
            {
                btnCancel_Click(sender, e);
            }
            else if (e.KeyChar == (char)Keys.Escape && btnExit.Enabled)
            {
                imgClose_Click(sender, e);
            }
        }

        /// <summary>
        /// On Form Key Press
        /// </summary>
        private void frmIRDetails_KeyDown(object sender, KeyEventArgs e)
        {
            FunctionToAccessKeys(sender, e);
        }

        /// <summary>
        /// Function For Added Key Command  
        /// </summary>
        private void FunctionToAccessKeys(object sender, KeyEventArgs e)
        {
            // Shortcuts split by mode. While Exit is visible and enabled, Alt+A, Alt+E, F3 and
            // Alt+F act; otherwise, when Cancel is visible and enabled, the editing keys apply.
            if (btnExit.Visible && btnExit.Enabled)
            {
                if (e.Alt && (e.KeyCode == Keys.A))
                {

                    if (btnAddNew.Enabled)
                    {
                        btnAddNew.Focus();
                        btnAddNew_Click(sender, e);
                    }
                }
                else if (e.Alt && e.KeyCode == Keys.E)
                {
                    if (btnExit.Enabled)
                    {
                        imgClose_Click(sender, e);
                    }
                }
                else if (e.KeyCode == Keys.F3)
                {
                    cmbKarigarSearch.Focus();
                    // F3 focuses the karigar search box and toggles the search panel between open
                    // and collapsed.
                    pnlSearch.Collapse = !pnlSearch.Collapse;
                }
                else if (e.Alt && e.KeyCode == Keys.F)
                {
                    if (btnSearch.Enabled)
                    {
                        btnSearch_Click(sender, e);
                    }
                }

            }
            else if (btnCancel.Visible && btnCancel.Enabled)
            {
                if (e.Alt && e.KeyCode == Keys.S)
                {
                    btnSave.Focus();
                    if (btnSave.Enabled)
                    {
                        btnSave_Click(sender, e);
                    }
                }
                else if (e.Alt && e.KeyCode == Keys.C)
                {
                    if (btnCancel.Enabled)
                    {
                        btnCancel_Click(sender, e);
                    }
                }
                else if (e.Alt && e.KeyCode == Keys.Enter)
                {
                    // Alt+Enter adds a line only while Add New is disabled. It goes to the issue
                    // grid when focus is inside the issue group, or to the return grid when focus
                    // is inside the return group and Return is ticked.
                    if (!btnAddNew.Enabled)
                    {
                        if (grbIssue.ContainsFocus)
                        {
                            btnAddI_Click(sender, e);
                        }
                        else if (grbReturn.ContainsFocus && chkReturn.Checked)
                        {
                            btnAdd1_Click(sender, e);
                        }
                    }
                }
                else if ((e.KeyCode == Keys.Enter))
                {
                    // Plain Enter moves focus to the next tab stop, wrapping at the end, like Tab.
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                }
                else if (e.Alt && e.KeyCode == Keys.R)
                {
                    // Alt+R adds the current issue line, then sets the issue item combo to the
                    // item of the last issue grid row, so that item stays selected for the next
                    // entry.
                    btnAddI_Click(sender, e);
                    cmbItemNameI.SelectedValue = Convert.ToInt64(grdIssueDetails.Rows[grdIssueDetails.RowCount - 1].Cells["gcItemId"].Value);
                }
            }
        }

        /// <summary>
        /// On Click Event Of Adding New Setting And Assign  Dataset For Saving 
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            try
            {
                // Clears the main panel and turns on editing before the tables and combos are
                // rebuilt.
                FormNavigation.ClearControls(pnlMain.Controls);
                FormNavigation.EnableEditing(this, true, ButtonUserRights);

                btnWhatsapp.Enabled = false;

                // The date picker gets focus whenever GV.FocusOnDate is set; only a normal add
                // falls back to focusing the karigar combo.
                if (OnTheFlyAdd)
                {
                    if (GV.FocusOnDate)
                    {
                        dtpDate.Focus();
                    }
                }
                else
                {
                    if (GV.FocusOnDate)
                    {
                        dtpDate.Focus();
                    }
                    else
                    {
                        cmbKarigar.Focus();
                    }
                }

                // Save is enabled only when ButtonUserRights[0] is granted.
                if (ButtonUserRights[0])
                {
                    btnSave.Enabled = true;
                }

                // Fresh grid tables are bound before the combos are refilled, and then ID is set
                // to 0 so that SaveData sends ProcessID 0 instead of the last record's ID.
                SetDataTables();
                FillComboBoxes();
                ID = 0;
                chkAuto.Visible = false;
                chkAuto.Checked = GV.WithAutoLotNo;
                dtpDate.Value = DateTime.Now;
                // The search range defaults from one month before today to today at 23:59:59.
                dtpFromDateSearch.Value = DateTime.Today.AddMonths(-1);
                dtpToDateSearch.Value = DateTime.Today.AddHours(23).AddMinutes(59).AddSeconds(59);

                cmbSglDblR.SelectedIndex = 0;
                cmbSglDblI.SelectedIndex = 0;
                // SetProcessNo runs last, after ID and the date have been reset.
                SetProcessNo();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally { this.Cursor = Cursors.Arrow; }

        }

        /// <summary>
        /// On Click Of Save To Save A Data
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is saved unless ValidateData passes; a save that throws goes to the
                // catch, which skips the steps below and leaves editing on.
                if (ValidateData())
                {
                    this.Cursor = Cursors.WaitCursor;
                    SaveData();
                    btnWhatsapp.Enabled = true;
                    // With print-after-save on, the user is asked, and on Yes btnPrint_Click runs
                    // with null arguments; otherwise a plain success message is shown.
                    if (GV.IsPrintAfterSave)
                    {
                        if (MessageBox.Show("Save Record Successfully, You Want To Print This ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            btnPrint_Click(null, null);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Save Record Successfully", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    GV.IsChangeReminder = true;
                    // A form opened for on-the-fly adding clears both flags and closes after the
                    // first save.
                    if (OnTheFlyAdd || OntheFly)
                    {
                        OntheFly = false;
                        OnTheFlyAdd = false;
                        this.Close();
                    }

                    // Editing is turned off, and Add New is disabled for users without
                    // ButtonUserRights[0].
                    FormNavigation.EnableEditing(this, false, ButtonUserRights);
                    if (!ButtonUserRights[0])
                    {
                        btnAddNew.Enabled = false;
                    }
                    // A search runs when the issue item combo still has text, and the search grid
                    // is refreshed again afterwards.
                    if (cmbItemNameI.Text.Trim() != "")
                    {
                        btnSearch_Click(sender, e);
                    }

                    btnAddI.Focus();
                    RefreshGrid();
                    SetWhatsAppEnableDisableButton();
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally { this.Cursor = Cursors.Arrow; }

        }

        /// <summary>
        /// On Click Of Search To Get Specified Data
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                RefreshGrid();

            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally { this.Cursor = Cursors.Arrow; }
        }

        /// <summary>
        /// One ToolTip instance serves all the hover handlers, and each handler sets the text for
        /// its own button.
        /// </summary>
        private readonly ToolTip hoverToolTip = new ToolTip();

        /// <summary>
        /// Show Tool Tips Of Add New Button
        /// </summary>
        private void btnAddNew_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(btnAddNew, "Add New(Alt+A)");
        }

        /// <summary>
        /// Show Tool Tips Of Save Button
        /// </summary>
        private void btnSave_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(btnSave, "Save(Alt+S)");
        }

        /// <summary>
        /// Show Tool Tips Of Exit Button
        /// </summary>
        private void btnExit_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(btnExit, "Exit(Alt+E)");
        }

        /// <summary>
        /// Show Tool Tips Of Cancel Button
        /// </summary>
        private void btnCancel_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(btnCancel, "Cancel(Alt+C)");
        }
        /// <summary>
        /// To Collapse Search Panel
        /// </summary>
        private void btnSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 here only collapses the search panel, while the form-level F3 toggles it.
            if (e.KeyCode == Keys.F3)
                pnlSearch.Collapse = true;
        }

        #endregion

        private void btnSearch_Leave(object sender, EventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {

        }
    }
}
