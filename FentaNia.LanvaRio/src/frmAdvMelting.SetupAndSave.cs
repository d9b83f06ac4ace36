/*
 * Handles one melting job on a form: issue rows and return rows live in dtIssue and dtReturn,
 * which are bound to grdIssue and grdReturn, and the header fields live in text boxes and combos.
 * FillControls loads a saved job by ID into those tables and controls, then reruns the total
 * routines so the total boxes match the loaded rows. SaveData reads the same controls and tables
 * back into a ProcessNew header plus one ProcessDetailNew per row, then stores the ID that the
 * save returns. Return rows of RetTypeID 0 or 6 get their stock value from the issue and return
 * cost totals instead of from the row. The less tables must be built once before use, and
 * SetWtDecimals sets the weight format that both the grids and FillControls use.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using FentaNia.Report;
using Microsoft.Reporting.WinForms;

namespace FentaNia.LanvaRio
{
    public partial class frmAdvMelting : Form
    {
        /// <summary>
        /// Builds the column schemas for the less, order and bag tables. DataColumnCollection
        /// rejects a repeated column name, so this must run only once per table instance or it
        /// throws DuplicateNameException. The AD tables and the order tables share ItemID,
        /// ItemName, Weight and Pc, and the order tables also have Detail.
        /// </summary>
        public void MakeLessTables()     //used for keeping less details in data tables
        {
            dtIssueLessAD.Columns.Add("ItemID", typeof(long));
            dtIssueLessAD.Columns.Add("ItemName", typeof(string));
            dtIssueLessAD.Columns.Add("Weight", typeof(decimal));
            dtIssueLessAD.Columns.Add("Pc", typeof(long));

            dtReturnLessAD.Columns.Add("ItemID", typeof(long));
            dtReturnLessAD.Columns.Add("ItemName", typeof(string));
            dtReturnLessAD.Columns.Add("Weight", typeof(decimal));
            dtReturnLessAD.Columns.Add("Pc", typeof(long));

            //Order Details
            dtOrder.Columns.Add("ItemID", typeof(long));
            dtOrder.Columns.Add("ItemName", typeof(string));
            dtOrder.Columns.Add("Weight", typeof(decimal));
            dtOrder.Columns.Add("Pc", typeof(long));
            dtOrder.Columns.Add("Detail", typeof(string));

            dtOrderAll.Columns.Add("ItemID", typeof(long));
            dtOrderAll.Columns.Add("ItemName", typeof(string));
            dtOrderAll.Columns.Add("Weight", typeof(decimal));
            dtOrderAll.Columns.Add("Pc", typeof(long));
            dtOrderAll.Columns.Add("Detail", typeof(string));

            //this automatically contain less for each issue
            dtIssueLess.Columns.Add("Bags", typeof(int));
            dtIssueLess.Columns.Add("WtPerBag", typeof(decimal));
            dtIssueLess.Columns.Add("BagWt", typeof(decimal));

            dtReturnLess.Columns.Add("Bags", typeof(int));
            dtReturnLess.Columns.Add("WtPerBag", typeof(decimal));
            dtReturnLess.Columns.Add("BagWt", typeof(decimal));
        }

        #region Functions

        /// <summary>
        /// Puts the form back into a blank-entry state. It hides every context-menu entry for other
        /// process types, clears the cached less and order strings, and selects the first item of
        /// each combo, which needs each combo to have at least one item. FillControls calls it
        /// first, so saved values then overwrite these defaults.
        /// </summary>
        private void SetInitialValue()
        {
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

            // The search range starts one month before today.
            dtpFromDateSearch.Value = DateTime.Now.AddMonths(-1);
            OrderDetails = "";
            IssueLessADString = "";
            ReturnLessADString = "";
            IssueLessString = "";
            ReturnLessString = "";
            cmbTypeI.SelectedIndex = 0;
            cmbTypeR.SelectedIndex = 0;
            cmbAmountPer.SelectedIndex = 0;
            cmbStatus.SelectedIndex = 0;
            dtpDate.Value = DateTime.Now;
            dtpDateI.Value = DateTime.Now;
            dtpDateR.Value = DateTime.Now;
        }

        /// <summary>
        /// WtDecimal switches to three places only when GV.IsMg is set; otherwise it keeps whatever
        /// value it already holds. That one format then goes on every weight column of every grid.
        /// FillControls also formats KasarWt and TargetGross with WtDecimal, so a change made here
        /// after loading would not reach those boxes.
        /// </summary>
        private void SetWtDecimals()
        {
            if(GV.IsMg)
            {
                WtDecimal = "0.000";
            }
            grdSearch.Columns["gcTotalIssueWt"].DefaultCellStyle.Format = WtDecimal;
            grdSearch.Columns["gcTotalRetWt"].DefaultCellStyle.Format = WtDecimal;
            grdSearch.Columns["gcTotalAmount"].DefaultCellStyle.Format = "0";

            grdIssue.Columns["gcGrossI"].DefaultCellStyle.Format = WtDecimal;
            grdIssue.Columns["gcLessI"].DefaultCellStyle.Format = WtDecimal;
            grdIssue.Columns["gcNetI"].DefaultCellStyle.Format = WtDecimal;
            grdIssue.Columns["gcPcsI"].DefaultCellStyle.Format = "0";
            // Cost per gram keeps six places whatever GV.IsMg is, so a rate such as 0.004512 is
            // not rounded to the weight format.
            grdIssue.Columns["gcCPGI"].DefaultCellStyle.Format = "0.000000";

            grdReturn.Columns["gcGrossR"].DefaultCellStyle.Format = WtDecimal;
            grdReturn.Columns["gcLessR"].DefaultCellStyle.Format = WtDecimal;
            grdReturn.Columns["gcNetR"].DefaultCellStyle.Format = WtDecimal;
            grdReturn.Columns["gcPcsR"].DefaultCellStyle.Format = "0";
            grdReturn.Columns["gcGhatInMLR"].DefaultCellStyle.Format = "0";
            grdReturn.Columns["gcGhatR"].DefaultCellStyle.Format = WtDecimal;
            grdReturn.Columns["gcLabourR"].DefaultCellStyle.Format = "0.00";
            grdReturn.Columns["gcAmountR"].DefaultCellStyle.Format = "0";
            grdReturn.Columns["gcCPGR"].DefaultCellStyle.Format = "0.000000";    

            // The bag grids always show three decimals, whatever WtDecimal holds.
            grdIssueLess.Columns["gcBagsLessIssue"].DefaultCellStyle.Format = "0";
            grdIssueLess.Columns["gcWtPerBagLessIssue"].DefaultCellStyle.Format = "0.000";
            grdIssueLess.Columns["gcBagWtLessIssue"].DefaultCellStyle.Format = "0.000";

            grdReturnLess.Columns["gcBagsLessReturn"].DefaultCellStyle.Format = "0";
            grdReturnLess.Columns["gcWtPerBagLessReturn"].DefaultCellStyle.Format = "0.000";
            grdReturnLess.Columns["gcBagWtLessReturn"].DefaultCellStyle.Format = "0.000";

            grdOrder.Columns["gcWeightO"].DefaultCellStyle.Format = WtDecimal;
            grdOrder.Columns["gcPcO"].DefaultCellStyle.Format = "0";

            grdIssueAD.Columns["gcWeightLessIssue"].DefaultCellStyle.Format = WtDecimal;
            grdIssueAD.Columns["gcPcLessIssue"].DefaultCellStyle.Format = "0";

            grdReturnAD.Columns["gcWeightLessReturn"].DefaultCellStyle.Format = WtDecimal;
            grdReturnAD.Columns["gcPcLessReturn"].DefaultCellStyle.Format = "0";
        }

        /// <summary>
        /// Copies the flags into ButtonUserRights position by position. The target must be at least
        /// as long as the input or the copy throws IndexOutOfRangeException, and positions past the
        /// input's length keep their old values. FillControls reads index 1 to decide whether Save
        /// stays enabled.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }

        /// <summary>
        /// Repaints the panel through FormBgSettings.SetMandatoryFields, and RefreshPanel forces
        /// such a repaint from any event it is wired to.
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
        /// Autocomplete runs only when the combo holds text, so a key that empties the box triggers
        /// no lookup.
        /// </summary>
        private void ComboSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if(((ComboBox)sender).Text!="")
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }

        /// <summary>
        /// Enter (char 13) passes through unfiltered; every other key goes to the two-decimal
        /// check.
        /// </summary>
        private void TextBox_KeyPressForTwoDigit(object sender, KeyPressEventArgs e)
        {
            if(e.KeyChar != (char)13)
                NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 2);
        }

        /// <summary>
        /// Enter passes through. With GV.IsMg set, weights accept three decimals, otherwise only
        /// whole numbers. In both branches txtKasarWt and txtWeightSilver get an extra true
        /// argument that other boxes do not get.
        /// </summary>
        private void TextBox_KeyPressForThreeDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)13)
            {
                if (GV.IsMg)
                {
                    if( ((TextBox)sender).Name == "txtKasarWt" || ((TextBox)sender).Name =="txtWeightSilver")
                        NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3, true);
                    else
                        NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);       
                }
                else
                {
                    if (((TextBox)sender).Name == "txtKasarWt" || ((TextBox)sender).Name == "txtWeightSilver")
                        NumChecking.HandleKeyPressForInteger((TextBox)sender, e, ((TextBox)sender).Text, true);
                    else
                        NumChecking.HandleKeyPressForInteger(e);
                }
            }
        }

        /// <summary>
        /// Reformats the text to two decimals when focus leaves.
        /// </summary>
        private void TextBox_LeaveForTwoDigit(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
        }

        /// <summary>
        /// Non-numeric text, including an empty box, is replaced by a formatted zero, so the later
        /// Convert.ToDecimal calls in SaveData see a number.
        /// </summary>
        private void TextBox_LeaveForThreeDigit(object sender, EventArgs e)
        {
            if (NumChecking.IsNumeric(((TextBox)sender).Text))
                ((TextBox)sender).Text = CommonFunctions.FormatWt(Convert.ToDecimal(((TextBox)sender).Text), GV.IsMg);
            else
                ((TextBox)sender).Text = CommonFunctions.FormatWt(0, GV.IsMg);
        }

        /// <summary>
        /// Builds the header from the controls, then one detail with IRTypeID 0 per issue row and
        /// one with IRTypeID 1 per return row, and saves them together. SaveProcess returns an ID
        /// that is written back to ID, so later saves and reloads use it. Blank numeric boxes
        /// become 0, but non-numeric text makes Convert throw before anything is saved.
        /// </summary>
        private void SaveData()
        {
            ProcessNew p = new ProcessNew();
            p.ProcessID = ID;
            p.RefID = 0;
            p.ProcessNo = txtProcessNo.Text.Trim();
            p.ProcessDate = dtpDate.Value;
            p.DueDays = Convert.ToInt32(txtDueDays.Text.Trim() ==""? "0" : txtDueDays.Text.Trim());
            p.ProcessTypeID = ProcessTypeID;
            // A combo with no selection saves 0 instead of a null SelectedValue.
            p.RefLotID = Convert.ToInt64(cmbLotNo.SelectedIndex < 0 ? 0 : cmbLotNo.SelectedValue);
            p.LotNo = cmbLotNo.Text.Trim();
            p.AccountID = Convert.ToInt64(cmbKarigar.SelectedIndex < 0 ? 0 : cmbKarigar.SelectedValue);
            p.AdLess = false;
            p.Vadharo = 0;
            p.Status = Convert.ToInt32(cmbStatus.SelectedIndex < 0 ? 0 : cmbStatus.SelectedValue);
            p.Remarks = txtRemarks.Text.Trim();
            p.IsReturned = chkReturn.Checked;
            p.TotalIssueWt = Convert.ToDecimal(txtTotalIssueWeight.Text.Trim() =="" ? "0" : txtTotalIssueWeight.Text.Trim());
            p.TotalRetWt = Convert.ToDecimal(txtTotalReturnWeight.Text.Trim() == "" ? "0" : txtTotalReturnWeight.Text.Trim());
            p.TotalLoss = Convert.ToDecimal(txtTotalLoss.Text.Trim() == "" ? "0" : txtTotalLoss.Text.Trim());
            p.TotalWtDiff = Convert.ToDecimal(txtWeightDiff.Text.Trim() == "" ? "0" : txtWeightDiff.Text.Trim());
            p.WtDiffPerID = 1;
            p.KasarWt = Convert.ToDecimal(txtKasarWt.Text.Trim() == "" ? "0" : txtKasarWt.Text.Trim());
            p.IsProcessFinish = chkIsProcessFinish.Checked;
            p.TotalAmount = Convert.ToDecimal(txtTotalAmount.Text.Trim() == "" ? "0" : txtTotalAmount.Text.Trim());
            // AmountPer stores the combo's position, not a value, and FillControls restores it by
            // index, so the item order must stay fixed.
            p.AmountPer = cmbAmountPer.SelectedIndex;
            p.TargetGross = Convert.ToDecimal(txtTargetGross.Text.Trim() == "" ? "0" : txtTargetGross.Text.Trim());
            
            p.CompID = GV.CompanyID;
            p.CreatedBy = GV.UserID;
            p.RefType = 38;
            // Cash repeats TotalAmount, read from the same text box.
            p.Cash = Convert.ToDecimal(txtTotalAmount.Text.Trim() == "" ? "0" : txtTotalAmount.Text.Trim());
            p.Narration = lblFormCaption.Text + " No." + txtProcessNo.Text;
            p.KasarAccountID = GV.KasarAccountID;

            p.UserFullName = GV.UserFullName;
            p.TotalNet = Convert.ToDecimal(txtWeightDiff.Text.Trim() == "" ? WtDecimal : txtWeightDiff.Text.Trim());
            // The old amount, net and customer go along with the new values and LogNote, which is
            // built from the form caption and the karigar name.
            p.OldTotalAmount = OldTotalAmount;
            p.OldTotalNet = OldTotalNet;
            string LogNote = lblFormCaption.Text.Trim() + ", Karigar: " + cmbKarigar.Text.Trim(), NewCustomerDetail = cmbKarigar.Text.Trim();
            p.OldCustomer = OldCustomer;
            p.LogNote = LogNote;
            p.NewCustomer = NewCustomerDetail;

            decimal Cost = 0;
            decimal RetStockQty = 0;
            for (int i = 0; i < grdReturn.Rows.Count; i++)
                if (Convert.ToInt32(dtReturn.Rows[i]["RetTypeID"]) == 0 || Convert.ToInt32(dtReturn.Rows[i]["RetTypeID"]) == 6)
                    RetStockQty += Convert.ToInt32(dtReturn.Rows[i]["StockMUID"]) == 4 ? Convert.ToDecimal(dtReturn.Rows[i]["Net"]) : Convert.ToInt64(dtReturn.Rows[i]["Pcs"]);
            List<ProcessDetailNew> pd = new List<ProcessDetailNew>();
            // Row i of the grid is read from row i of dtIssue, so the grid must show dtIssue rows
            // in table order. Issue rows carry no labour, ghat or amount, so those fields are set
            // to zero.
            for (int i = 0; i < grdIssue.Rows.Count; i++)
            {
                ProcessDetailNew o = new ProcessDetailNew();

                o.ProcessID = ID;
                o.IssueTypeID = Convert.ToInt32(dtIssue.Rows[i]["IssueTypeID"]);
                o.IRTypeID = 0;
                o.IRDate = Convert.ToDateTime(dtIssue.Rows[i]["IRDate"]);
                o.ISID = Convert.ToInt64(dtIssue.Rows[i]["ISID"]);
                o.ItemID = Convert.ToInt64(dtIssue.Rows[i]["ItemID"]);
                o.RetTypeID= 0;
                o.Gross = Convert.ToDecimal(dtIssue.Rows[i]["Gross"]);
                o.Less = Convert.ToDecimal(dtIssue.Rows[i]["Less"]);
                o.LessString = dtIssue.Rows[i]["LessString"].ToString();
                o.Pcs = Convert.ToInt64(dtIssue.Rows[i]["Pcs"]);
                o.GhatInML = 0;
                o.UnitID = 0;
                o.Ghat = 0;
                o.Labour = 0;
                o.LabourPerID = 0;
                o.Amount = 0;
                o.RetISID = 0;
                o.OrderDetails = Convert.ToString(dtIssue.Rows[i]["OrderDetails"]);
                o.Note = Convert.ToString(dtIssue.Rows[i]["Note"]);
                o.CPG = Convert.ToDecimal(dtIssue.Rows[i]["CPG"]);
                o.MetalTypeID = 0;
                o.CatID = Convert.ToInt32(dtIssue.Rows[i]["CatID"]);
                o.CostUnitID = 0;
                o.ProcessNo = txtProcessNo.Text;
                o.ProcessDate = dtpDate.Value;
                o.RefType = 38;
                o.CompID = GV.CompanyID;
                o.AccID = Convert.ToInt64(cmbKarigar.SelectedValue);
                o.StatusID = Convert.ToInt64(cmbStatus.SelectedValue);
                o.ProcessTypeID = ProcessTypeID;
                o.FineItemID = GV.FineItemID;
                o.StockValue = Convert.ToDecimal(dtIssue.Rows[i]["StockValue"]);
                o.StockMUID = Convert.ToInt32(dtIssue.Rows[i]["StockMUID"]);
                Cost += o.CPG;
                pd.Add(o);
            }
            // Return rows take labour, ghat, unit and amount from dtReturn, but CPG, order details
            // and note are set to zero or empty.
            for (int i = 0; i < grdReturn.Rows.Count; i++)
            {
                ProcessDetailNew o = new ProcessDetailNew();
                o.ProcessID = ID;
                o.IssueTypeID = 0;
                o.IRTypeID = 1;
                o.IRDate = Convert.ToDateTime(dtReturn.Rows[i]["IRDate"]);
                o.ISID = 0;
                o.ItemID = Convert.ToInt64(dtReturn.Rows[i]["ItemID"]);
                o.RetTypeID = Convert.ToInt32(dtReturn.Rows[i]["RetTypeID"]);
                o.Gross = Convert.ToDecimal(dtReturn.Rows[i]["Gross"]);
                o.Less = Convert.ToDecimal(dtReturn.Rows[i]["Less"]);
                o.LessString = dtReturn.Rows[i]["LessString"].ToString();
                o.Pcs = Convert.ToInt64(dtReturn.Rows[i]["Pcs"]);
                o.GhatInML = Convert.ToDecimal(dtReturn.Rows[i]["GhatInML"]);
                o.UnitID = Convert.ToInt32(dtReturn.Rows[i]["UnitID"]);
                o.Ghat = Convert.ToDecimal(dtReturn.Rows[i]["Ghat"]);
                o.Labour = Convert.ToDecimal(dtReturn.Rows[i]["Labour"]);
                o.LabourPerID = Convert.ToInt32(dtReturn.Rows[i]["LabourPerID"]);
                o.Amount = Convert.ToDecimal(dtReturn.Rows[i]["Amount"]);
                o.RetISID = 0;
                o.OrderDetails = "";
                o.Note = "";
                o.CPG = 0;
                o.StockMUID = Convert.ToInt32(dtReturn.Rows[i]["StockMUID"]);
                // For RetTypeID 0 or 6 the stock value is the combined cost spread over the
                // returned quantity. The quantity is Net weight when StockMUID is 4 and Pcs
                // otherwise. Example: TotalIssueCost 1000, TotalReturnCost 200, TotalExRetCost 100
                // and Net 10 give StockValue (1000+200-100)/10 = 110, and ProcessCost 110*10-1000
                // = 100. A zero total quantity makes the decimal division throw. If several rows
                // qualify, the cost is spread over their combined quantity.
                if (o.RetTypeID == 0 || o.RetTypeID == 6)
                {
                    o.StockValue = (TotalIssueCost + TotalReturnCost - TotalExRetCost) / RetStockQty;
                    p.ProcessCost = o.StockValue * RetStockQty - TotalIssueCost;
                }
                else
                {
                    // Other return types keep the stock value already stored on their row.
                    o.StockValue = Convert.ToDecimal(dtReturn.Rows[i]["StockValue"]);
                }
                // Empty cells in these columns become "0" before the integer conversion, so a
                // blank does not throw.
                o.MetalTypeID = Convert.ToInt32(dtReturn.Rows[i]["MetalTypeID"].ToString() == "" ? "0" : dtReturn.Rows[i]["MetalTypeID"].ToString());
                o.CatID = Convert.ToInt32(dtReturn.Rows[i]["CatID"].ToString() == "" ? "0" : dtReturn.Rows[i]["CatID"].ToString());
                o.CostUnitID = Convert.ToInt32(dtReturn.Rows[i]["CostUnitID"].ToString() == "" ? "0" : dtReturn.Rows[i]["CostUnitID"].ToString());
                o.ProcessNo = txtProcessNo.Text;
                o.ProcessDate = dtpDate.Value;
                o.RefType = 38;
                o.CompID = GV.CompanyID;
                o.AccID = Convert.ToInt64(cmbKarigar.SelectedValue);
                o.StatusID = Convert.ToInt64(cmbStatus.SelectedValue);
                o.ProcessTypeID = ProcessTypeID;
                o.FineItemID = GV.FineItemID;
               
                pd.Add(o);
            }

            ID = p.SaveProcess(pd, "", "", "");
        }

        //it fills all controls with data of selected issue
        private void FillControls()
        {
            // The load reuses the reset defaults, then overwrites them with the header row: table
            // 0 is the header, and tables 1 and 2 replace dtIssue and dtReturn and are rebound to
            // the grids. Dates, flags and decimals are converted directly, so a null in those
            // header columns throws.
            SetInitialValue();

            DataSet ds = new DataSet();
            ProcessNew po = new ProcessNew();
            ds = po.GetProcessNewByID(ID, false);

            DataTable dt = ds.Tables[0];
            dtIssue = ds.Tables[1];
            dtReturn = ds.Tables[2];

            grdIssue.DataSource = dtIssue;
            grdReturn.DataSource = dtReturn;

            txtProcessNo.Text = dt.Rows[0]["ProcessNo"].ToString();
            dtpDate.Value = Convert.ToDateTime(dt.Rows[0]["ProcessDate"]);
            txtDueDays.Text = dt.Rows[0]["DueDays"].ToString();
            cmbLotNo.SelectedValue = Convert.ToInt64(dt.Rows[0]["RefLotID"]);
            cmbKarigar.SelectedValue = Convert.ToInt64(dt.Rows[0]["AccountID"]);
            txtKasarWt.Text = Convert.ToDecimal(dt.Rows[0]["KasarWt"]).ToString(WtDecimal);
            cmbStatus.SelectedValue = Convert.ToInt32(dt.Rows[0]["Status"]);
            txtRemarks.Text = dt.Rows[0]["Remarks"].ToString();
            chkReturn.Checked = Convert.ToBoolean(dt.Rows[0]["IsReturned"]);
            cmbAmountPer.SelectedIndex = Convert.ToInt32(dt.Rows[0]["AmountPer"].ToString());
            chkIsProcessFinish.Checked = Convert.ToBoolean(dt.Rows[0]["IsProcessFinish"]);
            txtTargetGross.Text = Convert.ToDecimal(dt.Rows[0]["TargetGross"]).ToString(WtDecimal);

            // The four total routines run after both tables are bound, so the total boxes reflect
            // the loaded rows, and SaveData later reads those boxes.
            CalculateTotalIssue();
            CalculateTotalIssueFinal();
            CalculateTotalReturn();
            CalculateFinal();

            // Calls the karigar leave handler directly with null arguments, so that handler must
            // not touch sender or e.
            cmbKarigar_Leave(null, null);
            FormNavigation.EnableEditing(this, true, ButtonUserRights);
            // Save stays disabled when the user lacks right 1 or the record's IsActive flag is
            // false, even though editing was just enabled.
            if(!ButtonUserRights[1] || !Convert.ToBoolean(dt.Rows[0]["IsActive"]))
                btnSave.Enabled = false;

            cmbTypeR.Focus();
        }
        #endregion
    }
}
