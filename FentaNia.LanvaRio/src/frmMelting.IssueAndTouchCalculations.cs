/*
 * Drives a melting entry form in which issue lines (type, weight, touch, fine) are entered in the
 * input boxes, stored in dtDetails and shown in grdDetails, with every change ending in
 * CalculateTotal. CalculateTotal adds the copper weight to the issue weight, derives the final
 * fine and average touch, and adds the bag weights to give gross figures. When ChkReceived is
 * ticked it also compares the received fine and works out the labour, then refreshes the
 * required-fine label. SetCopper and CalculateCopperWithTouch give the copper needed to reach
 * txtRequireTouch, and CalcFineToAdd gives the fine to add when the batch already sits below that
 * touch. All shared state lives in the form's text boxes, so each step reads what the step before
 * it wrote.
 */
using System;
using System.Windows.Forms;
using System.Data;
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using FentaNia.CollapsiblePanel;
using System.Drawing;
using FentaNia.BOProperties;
using FentaNia.Report;

namespace FentaNia.LanvaRio
{
    public partial class frmMelting : Form
    {

        #region Button and Function

        /// <summary>
        /// Builds or updates one issue line from the input boxes. Fine is computed first so
        /// validation sees a current value, then a weight is derived for the chosen type, and then
        /// the row is written, rebound and totalled.
        /// </summary>
        private void btnAddIssue_Click(object sender, EventArgs e)
        {

            CalculateFine();
            if (ValidateDetails() == true)
            {


                // A negative index is clamped to 0 here, although ValidateDetails has already
                // rejected an empty selection. Type 0 stores its fine as the weight at 100.00
                // touch, so weight equals fine for that line.
                if (Convert.ToInt64(cmbType.SelectedIndex < 0 ? 0 : cmbType.SelectedIndex) == 0)
                {

                    txtIssueWeight.Text = txtIssueFine.Text.Trim();
                    txtIssueTouch.Text = "100.00";
                }
                else if (cmbType.SelectedIndex == 3 || cmbType.SelectedIndex == 4) //ALLOY
                {

                    // Shows the error only when both weight and percentage are empty, non-numeric
                    // or zero. The IsNumeric checks come first so that Convert.ToDecimal never
                    // sees bad text.
                    if ((NumChecking.IsNumeric(txtIssueWeight.Text) == false || Convert.ToDecimal(txtIssueWeight.Text) == 0) && (NumChecking.IsNumeric(txtIssueTouch.Text) == false || Convert.ToDecimal(txtIssueTouch.Text) == 0))
                    {
                        MessageBox.Show(PleaseEnterEitherWeightorPerofZinc, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtIssueTouch.Focus();
                    }
                    else if (Convert.ToDecimal(txtIssueWeight.Text.Trim() == "" ? "0" : txtIssueWeight.Text.Trim()) == 0)
                    {
                        if (Convert.ToDecimal(txtIssueTouch.Text.Trim() == "" ? "0" : txtIssueTouch.Text.Trim()) != 0)
                        {
                            // With no weight but a percentage entered, the weight becomes
                            // CommonFunctions.CalculateFine of txtCopperWeight at that percentage,
                            // formatted for the current unit.
                            txtIssueWeight.Text = CommonFunctions.FormatWt((new CommonFunctions().CalculateFine(Convert.ToDecimal(NumChecking.IsNumeric(txtCopperWeight.Text) == true ? txtCopperWeight.Text : "0"), 0, Convert.ToDecimal(NumChecking.IsNumeric(txtIssueTouch.Text) == true ? txtIssueTouch.Text : "0"), GV.RoundOffBase, GV.IsMg)), GV.IsMg); ;
                        }
                    }



                }
                else if (cmbType.SelectedIndex == 2)//Copper
                {
                    // A copper line with no weight but a touch gets its weight from
                    // CalculateCopperWithTouch. That method also runs the weight-leave handler, so
                    // the fine is recomputed for the new weight.
                    if (Convert.ToDecimal(txtIssueWeight.Text.Trim() == "" ? "0" : txtIssueWeight.Text.Trim()) == 0)
                    {
                        if (Convert.ToDecimal(txtIssueTouch.Text.Trim() == "" ? "0" : txtIssueTouch.Text.Trim()) != 0)
                        {
                            CalculateCopperWithTouch();
                        }
                    }
                }

                // GridDetailsIndex and IsEditDetails are set by a double-click on a grid row. The
                // existing row is then overwritten in place and edit mode is cleared.
                if (IsEditDetails == true)
                {
                    dtDetails.Rows[GridDetailsIndex]["ItemID"] = ItemID;
                    // TypeID stores the combo index itself, and grdDetails_CellDoubleClick uses it
                    // to restore cmbType.SelectedIndex, so the order of the combo items must stay
                    // fixed.
                    dtDetails.Rows[GridDetailsIndex]["TypeID"] = Convert.ToInt64(cmbType.SelectedIndex < 0 ? 0 : cmbType.SelectedIndex);
                    dtDetails.Rows[GridDetailsIndex]["Type"] = cmbType.Text.Trim();
                    dtDetails.Rows[GridDetailsIndex]["Weight"] = Convert.ToDecimal(txtIssueWeight.Text.Trim() == "" ? WtDecimal : txtIssueWeight.Text.Trim());
                    dtDetails.Rows[GridDetailsIndex]["Touch"] = Convert.ToDecimal(txtIssueTouch.Text.Trim() == "" ? "0.00" : txtIssueTouch.Text.Trim());
                    dtDetails.Rows[GridDetailsIndex]["Fine"] = Convert.ToDecimal(txtIssueFine.Text.Trim() == "" ? WtDecimal : txtIssueFine.Text.Trim());
                    IsEditDetails = false;
                }
                else
                {
                    // A new line is appended. Empty weight and fine fall back to the WtDecimal
                    // text, and an empty touch falls back to 0.00.
                    DataRow _dr = dtDetails.NewRow();
                    _dr["ItemID"] = ItemID;
                    _dr["TypeID"] = Convert.ToInt64(cmbType.SelectedIndex < 0 ? 0 : cmbType.SelectedIndex);
                    _dr["Type"] = cmbType.Text.Trim();
                    _dr["Weight"] = Convert.ToDecimal(txtIssueWeight.Text.Trim() == "" ? WtDecimal : txtIssueWeight.Text.Trim());
                    _dr["Touch"] = Convert.ToDecimal(txtIssueTouch.Text.Trim() == "" ? "0.00" : txtIssueTouch.Text.Trim());
                    _dr["Fine"] = Convert.ToDecimal(txtIssueFine.Text.Trim() == "" ? WtDecimal : txtIssueFine.Text.Trim());
                    dtDetails.Rows.Add(_dr);


                }
                // Rebinding refreshes the grid. The average touch is then recalculated before
                // CalculateTotal, because the totals read it.
                grdDetails.DataSource = dtDetails;
                CalcAvgTouch(); CalculateTotal();
                // Clears the inputs so the next line starts blank.
                cmbType.SelectedIndex = -1; txtIssueWeight.Text = ""; txtIssueTouch.Text = ""; txtIssueFine.Text = "";
                cmbType.Focus();
            }



            // These three steps run even when validation fails, so the stock panel is hidden and
            // the totals are refreshed on every click.
            pnlItemStock.Visible = false;
            CalculateTotal();
            DisplayLastRow(grdDetails);
        }




        #endregion
        #region User Define Function

        /// <summary>
        /// Finds the copper weight to issue so the batch reaches txtRequireTouch when the copper
        /// itself carries the touch typed in txtIssueTouch. The copper's own fine raises the touch,
        /// so the estimate is refined in two rounds. Here reqTouch holds the copper's touch and
        /// _reqTouch holds the target touch.
        /// </summary>
        private void CalculateCopperWithTouch()
        {
            decimal _requireTouch = Convert.ToDecimal(NumChecking.IsNumeric(txtIssueTouch.Text) == true ? txtIssueTouch.Text : "0");
            decimal _reqTouch = Convert.ToDecimal(NumChecking.IsNumeric(txtRequireTouch.Text) == true ? txtRequireTouch.Text : "0");
            // Both touches must be non-zero: the target is a divisor, and the copper touch drives
            // the added fine.
            if (_requireTouch == 0)
            { MessageBox.Show(PleaseEnterCopperTouchtoCalculateWeight, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error); txtIssueTouch.Focus(); return; }

            if (_reqTouch == 0)
            { MessageBox.Show(PleaseEnterRequiredTouchtoCalculateWeight, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error); txtIssueTouch.Focus(); return; }
            decimal reqTouch = _requireTouch;
            // These values are the batch totals for the lines already added, not the line being
            // entered.
            decimal wt = Convert.ToDecimal(NumChecking.IsNumeric(txtTotalIssueWeight.Text) == true ? txtTotalIssueWeight.Text : "0");
            decimal touchavg = Convert.ToDecimal(NumChecking.IsNumeric(txtAvgIssueTouch.Text) == true ? txtAvgIssueTouch.Text : "0");
            decimal fine = Convert.ToDecimal(NumChecking.IsNumeric(txtTotalIssueFine.Text) == true ? txtTotalIssueFine.Text : "0");
            // With no batch weight yet there is no touch to bring down, so no weight is derived.
            if (wt == 0) { return; }

            // This is the first estimate, which ignores the copper's fine. For 100 at 92.5 with a
            // target of 80, the base is 115.625, so 15.625 of copper is needed.
            decimal underTouchBaseWt = (wt * touchavg) / (_reqTouch);
            decimal underTouchWt = underTouchBaseWt - wt;
            decimal underTouchFine = fine;

            // The fine carried by that first copper estimate is added to the batch fine, and the
            // touch is then taken over the original weight.
            decimal AddWT = new CommonFunctions().CalculateFine(underTouchWt, 0, reqTouch, GV.RoundOffBase, GV.IsMg);
            underTouchFine = underTouchFine + AddWT;
            decimal Touch = (underTouchFine * 100) / wt;




            // Scales the original weight by the raised touch to get a second copper estimate.
            decimal FinalWT = (Touch * wt) / _reqTouch;

            decimal _copperWTNew = FinalWT - wt;

            FinalWT = wt + _copperWTNew;
            // The final fine is the batch fine plus the fine of the second copper estimate, and
            // its touch is rounded to 2 places over the new total weight.
            decimal finalFine = new CommonFunctions().CalculateFine(_copperWTNew, 0, reqTouch, GV.RoundOffBase, GV.IsMg) + fine;
            Touch = Math.Round((finalFine * 100) / FinalWT, 2);


            // The extra weight needed to bring that rounded touch down to the target is added to
            // the second copper estimate. That sum is the weight written to the issue box.
            decimal _finalWeight = (FinalWT * (Touch)) / _reqTouch;
            _finalWeight = (_finalWeight - FinalWT);
            decimal _weightToIssue = _copperWTNew + _finalWeight;
            txtIssueWeight.Text = CommonFunctions.FormatWt(_weightToIssue, GV.IsMg);
            // Calls the leave handler directly so the weight is formatted and the line's fine is
            // recomputed.
            txtIssueWeight_Leave(txtIssueWeight, null);
        }

        /// <summary>
        /// Returns the fine to add when the batch is already below the required touch. SetCopper
        /// shows this case as a negative copper weight. The result also sets lblFineToAdd and shows
        /// btnAddIssueFine only when the result is non-zero.
        /// </summary>
        private decimal CalcFineToAdd()
        {

            decimal _addFine = 0;
            decimal _reqTouch = Convert.ToDecimal(NumChecking.IsNumeric(txtRequireTouch.Text) == true ? txtRequireTouch.Text : "0");
            // The touch must lie strictly between 0 and 100. The lower bound keeps the division by
            // _reqTouch valid, and the upper bound keeps 100 - _reqTouch from being zero.
            if (NumChecking.IsNumeric(txtCopperWeight.Text) == true && Convert.ToDecimal(txtCopperWeight.Text) < 0 && _reqTouch > 0 && _reqTouch < 100)
            {
                // A negative copper weight cannot be issued, so the box is cleared. CalculateTotal
                // then counts no copper.
                txtCopperWeight.Text = "";
                if (NumChecking.IsNumeric(txtTargetGross.Text) == true && Convert.ToDecimal(txtTargetGross.Text) != 0)
                {
                    // When a target gross is set, the text comes from the required-fine label
                    // instead. The Replace matches only the exact prefix CalcReqFine writes, and
                    // _addFine stays 0, so the button is hidden.
                    lblFineToAdd.Text = lblReqFine.Text.Replace("Req. Fine: ", "Fine To Add: ");

                }
                else
                {
                    decimal _issueWeight = Convert.ToDecimal(NumChecking.IsNumeric(txtTotalIssueWeight.Text) == true ? txtTotalIssueWeight.Text : "0");
                    decimal _issueTouch = Convert.ToDecimal(NumChecking.IsNumeric(txtAvgIssueTouch.Text) == true ? txtAvgIssueTouch.Text : "0");
                    decimal _issueFine = Convert.ToDecimal(NumChecking.IsNumeric(txtTotalIssueFine.Text) == true ? txtTotalIssueFine.Text : "0");

                    // _finalWt is the weight beyond what the current fine supports at the target
                    // touch. With 100 weight and 70 fine at a target of 80, 70 / 0.8 = 87.5, which
                    // leaves 12.5.
                    decimal _finalWt = _issueWeight - (_issueFine / (_reqTouch / 100));
                    decimal _touch = 100 - _reqTouch;

                    // Each unit of fine added at the target needs (100 - target)% of other weight.
                    // Continuing the example, 12.5 / 0.2 - 12.5 = 50, and 150 weight with 120 fine
                    // gives 80%.
                    _addFine = (_finalWt / (_touch / 100)) - _finalWt;
                    lblFineToAdd.Text = "Fine To Add: " + CommonFunctions.FormatWt(_addFine, GV.IsMg);

                }

            }
            else { lblFineToAdd.Text = ""; }

            btnAddIssueFine.Visible = _addFine == 0 ? false : true;
            return _addFine;

        }


        /// <summary>
        /// Shows the fine still needed to reach the target gross at the required touch, measured
        /// against the final issue fine. The label turns dark green when fine is short and dark red
        /// when there is too much.
        /// </summary>
        private void CalcReqFine()
        {

            decimal reqFine = 0;

            if (NumChecking.IsNumeric(txtRequireTouch.Text) == true && Convert.ToDecimal(txtRequireTouch.Text) != 0)
            {
                // Without a non-zero required touch, reqFine stays 0, and the result is just the
                // negated final fine.
                reqFine = new CommonFunctions().CalculateFine(Convert.ToDecimal(NumChecking.IsNumeric(txtTargetGross.Text) == true ? txtTargetGross.Text : "0"), 0, Convert.ToDecimal(NumChecking.IsNumeric(txtRequireTouch.Text) == true ? txtRequireTouch.Text : "0"), GV.RoundOffBase, GV.IsMg);
            }

            // txtTotalIssueFineFinal is set by CalculateTotal before this method is called, so the
            // two must stay in that order.
            reqFine = reqFine - Convert.ToDecimal(txtTotalIssueFineFinal.Text.Trim() == "" ? "0" : txtTotalIssueFineFinal.Text.Trim());

            if (reqFine == 0) { lblReqFine.Text = "Req. Fine: 0"; lblReqFine.ForeColor = Color.Black; return; }
            if (reqFine > 0) { lblReqFine.Text = "Req. Fine: " + CommonFunctions.FormatWt(reqFine, GV.IsMg); lblReqFine.ForeColor = Color.DarkGreen; return; }
            if (reqFine < 0) { lblReqFine.Text = "Req. Fine: " + CommonFunctions.FormatWt(reqFine, GV.IsMg); lblReqFine.ForeColor = Color.DarkRed; return; }
        }

        /// <summary>
        /// Copper weight is the weight the batch fine would have at the required touch, minus the
        /// current weight. For 100 at 92.5 with a target of 80, that is 115.625 - 100 = 15.625. The
        /// result is negative when the average touch is below the target. Only the required touch
        /// is checked, so the total weight and average touch boxes must already hold numbers.
        /// </summary>
        private void SetCopper()
        {
            if (NumChecking.IsNumeric(txtRequireTouch.Text) == true && Convert.ToDecimal(txtRequireTouch.Text) != 0)
            {
                decimal baseWt = Convert.ToDecimal(txtTotalIssueWeight.Text) * Convert.ToDecimal(txtAvgIssueTouch.Text) / Convert.ToDecimal(txtRequireTouch.Text);
                txtCopperWeight.Text = CommonFunctions.FormatWt(Convert.ToDecimal(baseWt - Convert.ToDecimal(txtTotalIssueWeight.Text)), GV.IsMg);
            }
            else { txtCopperWeight.Text = ""; }
        }

        /// <summary>
        /// Central recalculation that every edit leads to. Each step writes a box that a later step
        /// reads, so the order of the steps matters.
        /// </summary>
        private void CalculateTotal()
        {


            decimal _recGross = Convert.ToDecimal(txtRecGross.Text.Trim() == "" ? "0" : txtRecGross.Text.Trim());
            decimal _recBagWt = Convert.ToDecimal(txtRecBagWt.Text.Trim() == "" ? "0" : txtRecBagWt.Text.Trim());
            // Net received equals received gross minus bag weight, formatted with WtDecimal.
            decimal _totRecWt = _recGross - _recBagWt;
            txtRecNet.Text = _totRecWt.ToString(WtDecimal);

            // The final issue weight includes the copper weight, but the final fine equals the
            // issue fine, so copper only lowers the touch. For example, 100 + 15.625 = 115.625
            // with 92.5 fine gives 80.00.
            txtTotalIssueWeightFinal.Text = CommonFunctions.FormatWt(Convert.ToDecimal(NumChecking.IsNumeric(txtTotalIssueWeight.Text) == true ? txtTotalIssueWeight.Text : "0") + Convert.ToDecimal(NumChecking.IsNumeric(txtCopperWeight.Text) == true ? txtCopperWeight.Text : "0"), GV.IsMg);

            txtTotalIssueFineFinal.Text = CommonFunctions.FormatWt(Convert.ToDecimal(NumChecking.IsNumeric(txtTotalIssueFine.Text) == true ? txtTotalIssueFine.Text : "0"), GV.IsMg);

            // A zero final weight would divide by zero, so the touch shows 0.00 instead.
            if (NumChecking.IsNumeric(txtTotalIssueWeightFinal.Text) == true && Convert.ToDecimal(txtTotalIssueWeightFinal.Text) != 0)
            {
                txtAvgIssueTouchFinal.Text = NumChecking.GetFormattedValue((Convert.ToDecimal(NumChecking.IsNumeric(txtTotalIssueFineFinal.Text) == true ? txtTotalIssueFineFinal.Text : "0") / Convert.ToDecimal(NumChecking.IsNumeric(txtTotalIssueWeightFinal.Text) == true ? txtTotalIssueWeightFinal.Text : "0") * 100), 2);
            }
            else { txtAvgIssueTouchFinal.Text = "0.00"; }

            decimal _issWt = Convert.ToDecimal(txtTotalIssueWeightFinal.Text.Trim() == "" ? "0" : txtTotalIssueWeightFinal.Text.Trim());
            decimal _issBagWt = Convert.ToDecimal(txtBagWtIssue.Text.Trim() == "" ? "0" : txtBagWtIssue.Text.Trim());
            // Gross issue equals the final issue weight plus the issue bag weight.
            decimal _totIssWt = _issWt + _issBagWt;
            txtGrossIssue.Text = _totIssWt.ToString(WtDecimal);

            // Received-side figures are computed only once receipt is ticked. CalcReqFine runs in
            // every case.
            if (ChkReceived.Checked == true)
            {
                CalcDiffFine();
                CalcLabor();
            }
            CalcReqFine();

        }

        /// <summary>
        /// Labour comes from the final issue weight per 1000 (unit index 0 or none), the received
        /// gross per 1000 (index 1), or a flat rate (any other index). It is formatted with no
        /// decimals. For example, 115.625 × 500 / 1000 = 57.8125.
        /// </summary>
        private void CalcLabor()
        {
            decimal _totIssWt = Convert.ToDecimal(NumChecking.IsNumeric(txtTotalIssueWeightFinal.Text) == true ? txtTotalIssueWeightFinal.Text : "0");
            decimal _laborRate = Convert.ToDecimal(NumChecking.IsNumeric(txtLaborRate.Text) == true ? txtLaborRate.Text : "0");
            decimal _recGross = Convert.ToDecimal(NumChecking.IsNumeric(txtRecGross.Text) == true ? txtRecGross.Text : "0");
            if (cmbLaborRateUnit.SelectedIndex <= 0)
            {
                txtTotalLabor.Text = NumChecking.GetFormattedValue(((_totIssWt * _laborRate) / 1000), 0);

            }
            else if (cmbLaborRateUnit.SelectedIndex == 1)
            {

                txtTotalLabor.Text = NumChecking.GetFormattedValue(((_recGross * _laborRate) / 1000), 0);
            }
            else
            {
                txtTotalLabor.Text = NumChecking.GetFormattedValue((_laborRate), 0);

            }
        }

        /// <summary>
        /// Received fine is taken from net plus scrap at the lab touch. When the lab touch is zero,
        /// the final issue touch is used instead. The difference is issue fine minus received fine,
        /// so a positive value means less fine came back.
        /// </summary>
        private void CalcDiffFine()
        {
            decimal _recNet = Convert.ToDecimal(NumChecking.IsNumeric(txtRecNet.Text) == true ? txtRecNet.Text : "0") + Convert.ToDecimal(NumChecking.IsNumeric(txtScrap.Text) == true ? txtScrap.Text : "0");
            decimal _recTouch = Convert.ToDecimal(NumChecking.IsNumeric(txtLabTouch.Text) == true ? txtLabTouch.Text : "0");
            decimal _issTouch = Convert.ToDecimal(NumChecking.IsNumeric(txtAvgIssueTouchFinal.Text) == true ? txtAvgIssueTouchFinal.Text : "0");
            txtReceivedFine.Text = CommonFunctions.FormatWt(new CommonFunctions().CalculateFine(_recNet, 0, (_recTouch == 0 ? _issTouch : _recTouch), GV.RoundOffBase, GV.IsMg), GV.IsMg);
            // Both boxes are converted with no numeric check. The first is written by
            // CalculateTotal and the second by the line above.
            txtFineDifference.Text = CommonFunctions.FormatWt(Convert.ToDecimal(txtTotalIssueFineFinal.Text) - Convert.ToDecimal(txtReceivedFine.Text), GV.IsMg);
        }

        /// <summary>
        /// A type is always required, but a non-zero fine is required only for types 0 and 1.
        /// Copper and alloy lines may carry zero fine.
        /// </summary>
        private bool ValidateDetails()
        {
            if (cmbType.SelectedIndex < 0)
            {
                MessageBox.Show(PleaseSelectTypeFromList, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbType.Focus();
                return false;
            }

            if (Convert.ToDecimal(txtIssueFine.Text.Trim() == "" ? "0" : txtIssueFine.Text.Trim()) == 0)
            {
                if (cmbType.SelectedIndex == 0 || cmbType.SelectedIndex == 1)
                {
                    MessageBox.Show(PleaseEnterFine, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtIssueFine.Focus();
                    return false;
                }
            }

            return true;
        }

        #endregion
        #region "Ctrl Events"

        /// <summary>
        /// Enter moves to the next control in tab order. Any other key sends focus to btnAddNew
        /// once the search panel is collapsed.
        /// </summary>
        private void cmbLotNoSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) { this.SelectNextControl(this.ActiveControl, true, true, true, true); }
            else { if (pnlSearch.Collapse == true) { btnAddNew.Focus(); } }
        }

        private void btnSearch_Leave(object sender, EventArgs e)
        {
            cmbLotNoSearch.Focus();
        }

        /// <summary>
        /// Formats the required touch to 2 places and refreshes the label through CalculateReqFine,
        /// not CalcReqFine.
        /// </summary>
        private void txtRequireTouch_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
            CalculateReqFine();
            if (txtOrderTouch.Visible == true) { txtOrderTouch.Focus(); }
        }

        /// <summary>
        /// Non-numeric text is replaced with a formatted zero, so later conversions of this box do
        /// not fail.
        /// </summary>
        private void txtTargetGross_Leave(object sender, EventArgs e)
        {
            if (NumChecking.IsNumeric(((TextBox)sender).Text))
            {
                ((TextBox)sender).Text = CommonFunctions.FormatWt(Convert.ToDecimal(((TextBox)sender).Text), GV.IsMg);
            }
            else { ((TextBox)sender).Text = CommonFunctions.FormatWt(0, GV.IsMg); }
            CalculateReqFine();
        }

        /// <summary>
        /// Formatting the weight before CalculateFine makes sure the fine is computed from the
        /// value the user sees.
        /// </summary>
        private void txtIssueWeight_Leave(object sender, EventArgs e)
        {

            if (NumChecking.IsNumeric(((TextBox)sender).Text))
            {
                ((TextBox)sender).Text = CommonFunctions.FormatWt(Convert.ToDecimal(((TextBox)sender).Text), GV.IsMg);
            }
            else { ((TextBox)sender).Text = CommonFunctions.FormatWt(0, GV.IsMg); }

            CalculateFine();
            pnlItemStock.Visible = false;
        }

        /// <summary>
        /// Type 0 is skipped, so its fine stays as typed. For other types the fine comes from
        /// weight and touch with zero wastage, and empty boxes fall back to WtDecimal and 0.00.
        /// </summary>
        private void CalculateFine()
        {
            if (cmbType.SelectedIndex > 0)
            {
                decimal _weight = Convert.ToDecimal(txtIssueWeight.Text.Trim() == "" ? WtDecimal : txtIssueWeight.Text.Trim());
                decimal _wastage = 0;
                decimal _touch = Convert.ToDecimal(txtIssueTouch.Text.Trim() == "" ? "0.00" : txtIssueTouch.Text.Trim());

                txtIssueFine.Text = new CommonFunctions().CalculateFine(_weight, _wastage, _touch, GV.RoundOffBase, GV.IsMg).ToString(WtDecimal);
            }
        }

        /// <summary>
        /// Computes the required fine directly as target × touch / 100 minus the total issue fine
        /// (the pre-copper total), with no colour change. For example, 150 at 80 minus 92.5 gives
        /// 27.5. The label prefix here is "Req. Fine : ", which differs from CalcReqFine's prefix.
        /// </summary>
        private void CalculateReqFine()
        {
            decimal _reqTouch = Convert.ToDecimal(txtRequireTouch.Text.Trim() == "" ? "0.00" : txtRequireTouch.Text.Trim());
            decimal _targetWt = Convert.ToDecimal(txtTargetGross.Text.Trim() == "" ? WtDecimal : txtTargetGross.Text.Trim());
            decimal _totIssFine = Convert.ToDecimal(txtTotalIssueFine.Text.Trim() == "" ? WtDecimal : txtTotalIssueFine.Text.Trim());

            decimal _reqFine = _targetWt * _reqTouch / 100 - _totIssFine;

            lblReqFine.Text = "Req. Fine : " + _reqFine.ToString(WtDecimal);


        }

        /// <summary>
        /// Takes the received fine from the received gross, not the net, at the lab touch. For
        /// example, 120 at 78 gives 93.6.
        /// </summary>
        private void CalculateRecFine()
        {
            decimal _recTouch = Convert.ToDecimal(txtLabTouch.Text.Trim() == "" ? "0.00" : txtLabTouch.Text.Trim());
            decimal _recWeight = Convert.ToDecimal(txtRecGross.Text.Trim() == "" ? WtDecimal : txtRecGross.Text.Trim());

            decimal _recFine = _recWeight * _recTouch / 100;
            txtReceivedFine.Text = _recFine.ToString(WtDecimal);
        }

        /// <summary>
        /// Clears a negative copper weight under the same touch bounds as CalcFineToAdd, then
        /// writes the same required fine as CalculateReqFine.
        /// </summary>
        private void CalculateFineToAdd()
        {
            decimal _reqTouch = Convert.ToDecimal(txtRequireTouch.Text.Trim() == "" ? "0.00" : txtRequireTouch.Text.Trim());
            decimal _copperWt = Convert.ToDecimal(txtCopperWeight.Text.Trim() == "" ? "0.00" : txtCopperWeight.Text.Trim());
            decimal _targetWt = Convert.ToDecimal(txtTargetGross.Text.Trim() == "" ? WtDecimal : txtTargetGross.Text.Trim());
            if (_copperWt < 0 && _reqTouch > 0 && _reqTouch < 100)
            {
                txtCopperWeight.Text = "";
            }

            decimal _targetWt1 = Convert.ToDecimal(txtTargetGross.Text.Trim() == "" ? WtDecimal : txtTargetGross.Text.Trim());
            decimal _totIssFine = Convert.ToDecimal(txtTotalIssueFine.Text.Trim() == "" ? WtDecimal : txtTotalIssueFine.Text.Trim());

            decimal _reqFine = _targetWt1 * _reqTouch / 100 - _totIssFine;

            lblReqFine.Text = "Req. Fine : " + _reqFine.ToString(WtDecimal);


        }

        /// <summary>
        /// Weight boxes share this pattern: numeric text is reformatted by CommonFunctions.FormatWt
        /// for the current unit, and anything else becomes a formatted zero.
        /// </summary>
        private void txtFine_Leave(object sender, EventArgs e)
        {
            if (NumChecking.IsNumeric(((TextBox)sender).Text))
            {
                ((TextBox)sender).Text = CommonFunctions.FormatWt(Convert.ToDecimal(((TextBox)sender).Text), GV.IsMg);
            }
            else { ((TextBox)sender).Text = CommonFunctions.FormatWt(0, GV.IsMg); }
            pnlItemStock.Visible = false;
        }

        /// <summary>
        /// Touch is formatted to 2 places before the line's fine is recomputed from it.
        /// </summary>
        private void txtTouch_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
            CalculateFine();
            pnlItemStock.Visible = false;
        }

        private void txtPureCopperWeight_Leave(object sender, EventArgs e)
        {
            if (NumChecking.IsNumeric(((TextBox)sender).Text))
            {
                ((TextBox)sender).Text = CommonFunctions.FormatWt(Convert.ToDecimal(((TextBox)sender).Text), GV.IsMg);
            }
            else { ((TextBox)sender).Text = CommonFunctions.FormatWt(0, GV.IsMg); }
        }

        private void txtTotalWeight_Leave(object sender, EventArgs e)
        {
            if (NumChecking.IsNumeric(((TextBox)sender).Text))
            {
                ((TextBox)sender).Text = CommonFunctions.FormatWt(Convert.ToDecimal(((TextBox)sender).Text), GV.IsMg);
            }
            else { ((TextBox)sender).Text = CommonFunctions.FormatWt(0, GV.IsMg); }
        }

        private void txtIssueTotalFine_Leave(object sender, EventArgs e)
        {
            if (NumChecking.IsNumeric(((TextBox)sender).Text))
            {
                ((TextBox)sender).Text = CommonFunctions.FormatWt(Convert.ToDecimal(((TextBox)sender).Text), GV.IsMg);
            }
            else { ((TextBox)sender).Text = CommonFunctions.FormatWt(0, GV.IsMg); }
        }

        private void txtFinalWeight_Leave(object sender, EventArgs e)
        {
            if (NumChecking.IsNumeric(((TextBox)sender).Text))
            {
                ((TextBox)sender).Text = CommonFunctions.FormatWt(Convert.ToDecimal(((TextBox)sender).Text), GV.IsMg);
            }
            else { ((TextBox)sender).Text = CommonFunctions.FormatWt(0, GV.IsMg); }
        }

        private void txtIssueAvgTouch_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
        }

        /// <summary>
        /// Received weight feeds net weight, fine difference and labour, so all the totals are
        /// recomputed.
        /// </summary>
        private void txtReceivedWeight_Leave(object sender, EventArgs e)
        {
            if (NumChecking.IsNumeric(((TextBox)sender).Text))
            {
                ((TextBox)sender).Text = CommonFunctions.FormatWt(Convert.ToDecimal(((TextBox)sender).Text), GV.IsMg);
            }
            else { ((TextBox)sender).Text = CommonFunctions.FormatWt(0, GV.IsMg); }

            CalculateTotal();
        }

        private void txtReceivedFine_Leave(object sender, EventArgs e)
        {
            if (NumChecking.IsNumeric(((TextBox)sender).Text))
            {
                ((TextBox)sender).Text = CommonFunctions.FormatWt(Convert.ToDecimal(((TextBox)sender).Text), GV.IsMg);
            }
            else { ((TextBox)sender).Text = CommonFunctions.FormatWt(0, GV.IsMg); }
        }

        private void txtFineDifference_Leave(object sender, EventArgs e)
        {
            if (NumChecking.IsNumeric(((TextBox)sender).Text))
            {
                ((TextBox)sender).Text = CommonFunctions.FormatWt(Convert.ToDecimal(((TextBox)sender).Text), GV.IsMg);
            }
            else { ((TextBox)sender).Text = CommonFunctions.FormatWt(0, GV.IsMg); }
        }

        /// <summary>
        /// A new lab touch changes the received fine and the difference, so the totals are
        /// recomputed.
        /// </summary>
        private void txtLabTouch_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
            CalculateTotal();
        }

        /// <summary>
        /// Labour is computed inside CalculateTotal, so a rate change goes through it.
        /// </summary>
        private void txtLaborRate_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
            CalculateTotal();
        }

        private void txtTotalLabor_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
        }
        #endregion

        private void txtRequireTouch_TextChanged(object sender, EventArgs e)
        {
        }

        private void cmbFineDiff_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cmbLaborUnit_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Double-clicking the delete column removes the line after confirmation. Any other column
        /// loads the line into the inputs for editing. The table row bound to the clicked grid row is
        /// removed, so a sorted grid removes the line clicked.
        /// </summary>
        private void grdDetails_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (grdDetails.Columns[e.ColumnIndex].Name == "gcDelete")
                {
                    if (MessageBox.Show(Areyousure + "  " + youwanttoDelete + " " + grdDetails.CurrentRow.Cells["gcType"].Value.ToString() + " " + QueMark, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // After removal the average touch and totals are rebuilt, and the shared
                        // change flags are set.
                        dtDetails.Rows.Remove(((DataRowView)grdDetails.Rows[e.RowIndex].DataBoundItem).Row); grdDetails.DataSource = dtDetails;
                        CalcAvgTouch(); CalculateTotal();
                        // With no rows left, any pending edit index would point nowhere, so edit
                        // mode is cleared.
                        if (dtDetails.Rows.Count == 0) { IsEditDetails = false; }
                        // Keeps a pending edit pointing at the same line after an earlier row is removed.
                        if (IsEditDetails == true) { if (GridDetailsIndex == e.RowIndex) { IsEditDetails = false; } else if (GridDetailsIndex > e.RowIndex) { GridDetailsIndex--; } }
                        GV.IsChangeReminder = true; GV.IsChangeRateCut = true; GV.IsChangeStock = true;
                    }
                }
                else
                {
                    // Restores the line exactly as it was stored. Weight and fine get 0 decimals
                    // when WtDecimal is "0" and 3 otherwise, and the next Add click overwrites row
                    // GridDetailsIndex.
                    cmbType.SelectedIndex = Convert.ToInt32(grdDetails.CurrentRow.Cells["gcTypeID"].Value.ToString());
                    txtIssueWeight.Text = NumChecking.GetFormattedValue(grdDetails.CurrentRow.Cells["gcWeight"].Value, (WtDecimal == "0" ? 0 : 3));
                    txtIssueTouch.Text = grdDetails.CurrentRow.Cells["gcTouch"].Value.ToString();
                    txtIssueFine.Text = NumChecking.GetFormattedValue(grdDetails.CurrentRow.Cells["gcFine"].Value, (WtDecimal == "0" ? 0 : 3));
                    IsEditDetails = true; GridDetailsIndex = e.RowIndex;
                }
            }
        }
    }
}
