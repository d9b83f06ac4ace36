/*
 * Drives one issue or receipt voucher for a casting worker: it collects item rows, bag deductions
 * and silver settlement rows, checks them and passes them to BLL.Casting to be saved or deleted.
 * The Load handler picks issue or receipt mode from CastingType, applies the user rights for that
 * page, fills the combos and then either shows a record, starts a new one, deletes one, or loads
 * an empty record. The weight, ghat, fine and amount helpers each read text boxes, treat an empty
 * box as zero and write a formatted result back. SaveData turns grdDetails, dtDetails, the packed
 * less string of each row and dtSilver into lists for one SaveRecord call, whose returned ID is
 * kept for later saves. The key handlers map Alt shortcuts onto the buttons, and which set is
 * active depends on whether the form is browsing or editing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FentaNiaLib;
using FentaNiaLib.Utilities;
using FentaNia.LanvaRio.Properties;

namespace FentaNia.LanvaRio
{
    public partial class frmCasting : System.Windows.Forms.Form
    {
        #region **********************Events**************************
        /// <summary>
        /// Setup order matters: labels and mode come first, editing is switched off, and the combos
        /// and the less table exist before any path below fills controls or starts a new record.
        /// Any exception is shown in a message box, and the cursor is always reset in finally.
        /// </summary>
        private void frmCastingMgmt_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                SetLabelText();
                // CastingType 7 sets the issue captions and takes rights from page 27. CastingType
                // 15 sets the receipt captions and takes rights from page 15. Any other value
                // changes no captions, colours or rights here.
                if (CastingType == (byte)BOUtilities.CastingType.Sales)
                {
                    lblFormCaption.Text = GV.Casting + " Issue";

                    gbPaidReceivedSilver.Text = "Received Silver";
                    lblPaidAmount.Text = "Received Amount";
                    lblPaidFine.Text = "Received Silver";

                    // The same rights array from GetUserRightsforPage feeds both the background
                    // settings and ButtonUserRights through EnableDisableButtons.
                    FormBgSettings.SetBg(this, lblFormCaption.Text, global::FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 27), GV.LanguageID);
                    EnableDisableButtons(UserRightsMgmt.UserRights(global::FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 27)));

                    // The detail and silver grid colours swap between issue and receipt, so the
                    // two modes look different on screen.
                    grdDetails.BackgroundColor = Color.FromArgb(255, 192, 192);
                    grdDetails.DefaultCellStyle.BackColor = Color.FromArgb(255, 192, 192);

                    grdSilver.BackgroundColor = Color.FromArgb(192, 255, 192);
                    grdSilver.DefaultCellStyle.BackColor = Color.FromArgb(192, 255, 192);
                }
                else if (CastingType == (byte)BOUtilities.CastingType.Purchase)
                {
                    lblFormCaption.Text = GV.Casting + " Receipt";

                    gbPaidReceivedSilver.Text = "Paid Silver";
                    lblPaidAmount.Text = "Paid Amount";
                    lblPaidFine.Text = "Paid Silver";

                    FormBgSettings.SetBg(this, lblFormCaption.Text, global::FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 15), GV.LanguageID);
                    EnableDisableButtons(UserRightsMgmt.UserRights(global::FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 15)));

                    grdDetails.BackgroundColor = Color.FromArgb(192, 255, 192);
                    grdDetails.DefaultCellStyle.BackColor = Color.FromArgb(192, 255, 192);

                    grdSilver.BackgroundColor = Color.FromArgb(255, 192, 192);
                    grdSilver.DefaultCellStyle.BackColor = Color.FromArgb(255, 192, 192);
                }

                // The SMS button is placed just right of Print and takes its height. The WhatsApp
                // button below is then placed relative to whichever of these two buttons is
                // visible.
                if (GV.SMSService)
                {
                    btnSendSMS.Visible = true;
                    btnSendSMS.Top = btnPrint.Top;
                    btnSendSMS.Height = btnPrint.Height;
                    btnSendSMS.Left = btnPrint.Right + 5;
                }

                // Without time-of-day entry the picker shows only the date and is narrowed to fit.
                if (!GV.IsDateWithTime)
                {
                    dtpDate.Format = DateTimePickerFormat.Custom;
                    dtpDate.CustomFormat = "dd/MM/yyyy";
                    dtpDate.Size = new System.Drawing.Size(124, 20);
                }

                // This passes ID to the editing switch before any record is loaded, so the form
                // opens read-only.
                FentaNiaLib.Utilities.FormNavigation.EnableEditing(this, false, ButtonUserRights, ID);
                lblCastingJama.Text = lblFormCaption.Text;
                lblCastingJama.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Bold);

                this.FillComboBoxes();

                // MakeLessTable adds named columns to dtLess. A second call on the same table
                // would throw for duplicate column names, so it runs once per form.
                this.MakeLessTable();
                this.SetWtDecimals();
                // Only the first true flag among OntheFly, OntheFlyAdd and OntheFlyDelete is acted
                // on. If none is set, an empty record is loaded for the current ID.
                if (OntheFly)
                {
                    this.FillControls();
                }
                else if (OntheFlyAdd)
                {
                    btnAddNew_Click(null, null);
                }
                else if (OntheFlyDelete)
                {
                    // The delete flag is cleared before the prompt, so it does not fire again.
                    // Entry 2 of ButtonUserRights acts as the delete right.
                    OntheFlyDelete = false;
                    if (ButtonUserRights[2])
                    {
                        // The prompt shows CastNo, and the delete passes the stored old net,
                        // amount and quantity along with the type.
                        if (MessageBox.Show(Areyousure + " " + youwanttoDelete + " " + CastNo + QueMark, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            global::FentaNia.BLL.Casting clsCasting = new global::FentaNia.BLL.Casting();
                            clsCasting.CompID = GV.CompanyID;
                            // The log text depends on the mode: type 7 logs as issue, and anything
                            // else logs as receipt.
                            string strLog = CastingType == (byte)BOUtilities.CastingType.Sales ? "Delete Casting Issue From Account" : "Delete Casting Receipt From Account";

                            clsCasting.DeleteCasting(ID, CastingType, GV.SilverItemID, GV.RoundOffBase, CastNo, DateTime.Now, strLog, GV.UserFullName, GV.CompanyID, OldNet, OldAmount, OldQty);
                        }
                    }
                    // The form closes whether the user confirmed, declined or lacked the right, so
                    // this path never shows the form for editing.
                    this.Close();
                }
                else
                {
                    this.MakeDateTables();
                    this.SetInitialValues();
                }

                // The WhatsApp button is shown only when GV.WhatsAppInCasting is set. It is sized
                // like Print and sits to the right of the last visible button.
                btnWhatsapp.Visible = GV.WhatsAppInCasting;
                btnWhatsapp.Top = btnPrint.Top;
                btnWhatsapp.Size = btnPrint.Size;

                if (GV.SMSService)
                {
                    btnWhatsapp.Left = btnSendSMS.Right + 5;
                }
                else
                {
                    btnWhatsapp.Left = btnPrint.Right + 5;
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

        /// <summary>
        /// The columns match the four fields of one bag group: serial number, bag count, weight per
        /// bag and total bag weight.
        /// </summary>
        public void MakeLessTable()
        {
            dtLess.Columns.Add("SrNo", typeof(int));
            dtLess.Columns.Add("Bags", typeof(int));
            dtLess.Columns.Add("WtPerBag", typeof(decimal));
            dtLess.Columns.Add("BagWt", typeof(decimal));
        }

        /// <summary>
        /// Loads the stored record for the current ID and binds table 1 to the detail grid and
        /// table 3 to the silver grid. SaveData later reads SrNo and the silver values straight
        /// from these same tables.
        /// </summary>
        private void MakeDateTables()
        {
            DataSet ds = new global::FentaNia.BLL.Casting().GetCastingByID(ID, GV.RoundOffBase);
            dtDetails = ds.Tables[1];
            dtSilver = ds.Tables[3];
            grdDetails.DataSource = dtDetails;
            grdSilver.DataSource = dtSilver;
        }
        /// <summary>
        /// Copies the rights by index into ButtonUserRights, which must be at least as long as the
        /// incoming array. Index 0 is used as the save right and index 2 as the delete right.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                this.ButtonUserRights[i] = buttonEnable[i];
            }
        }
        /// <summary>
        /// Swaps the active column's value for an icon. Any text equal to "true", in any case, gets
        /// the active bitmap; every other non-null value gets the inactive one; null is left as it
        /// is.
        /// </summary>
        private void grdSearch_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (this.grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive" && e.Value != null)
            {
                if (e.Value.ToString().ToLower() == "true")
                {
                    e.Value = GM.ActiveIcon;//indicates that member is Active
                }
                else
                { e.Value = GM.InactiveIcon; }//indicates that member is Inactive
            }
        }
        /// <summary>
        /// An empty box is read as zero, the net weight through the WtDecimal string. Touch and
        /// wastage are added together and passed as one value to CommonFunctions.CalculateFine.
        /// </summary>
        private void CalculateFine()
        {
            decimal NetWt = Convert.ToDecimal(this.txtNetWt.Text.Trim() == "" ? WtDecimal : this.txtNetWt.Text.Trim());
            decimal Ghat = Convert.ToDecimal(this.txtGhatInKg.Text.Trim() == "" ? "0.00" : this.txtGhatInKg.Text.Trim());
            decimal Wastage = Convert.ToDecimal(this.txtWastage.Text.Trim() == "" ? "0.00" : this.txtWastage.Text.Trim());
            decimal Touch = Convert.ToDecimal(this.txtTouch.Text.Trim() == "" ? "0.00" : this.txtTouch.Text.Trim());
            // The ghat rate from txtGhatInKg is passed, not the derived txtGhat amount. The result
            // is formatted with WtDecimal.
            txtFine.Text = (new BLL.CommonFunctions().CalculateFine(NetWt, Ghat, (Touch + Wastage), GV.RoundOffBase, 1,GV.IsMg)).ToString(WtDecimal);
        }
        /// <summary>
        /// Net weight is gross minus bag weight with no lower bound. For example, 1200 gross and 50
        /// bag give 1150; a bag weight above the gross gives a negative net.
        /// </summary>
        private void CalculateNetWt()
        {
            decimal Gross = Convert.ToDecimal(this.txtGross.Text.Trim() == "" ? WtDecimal : this.txtGross.Text.Trim());
            decimal Bag = Convert.ToDecimal(this.txtBagWt.Text.Trim() == "" ? WtDecimal : this.txtBagWt.Text.Trim());
            decimal NetWt = Gross - Bag;
            this.txtNetWt.Text = NetWt.ToString(WtDecimal);
        }
        /// <summary>
        /// The ghat rate is applied per 1000 units of net weight. For example, a net of 2500 and a
        /// rate of 4 give (2500 / 1000) * 4 = 10.
        /// </summary>
        private void CalculateGhat()
        {
            decimal NetWt = Convert.ToDecimal(this.txtNetWt.Text.Trim() == "" ? WtDecimal : this.txtNetWt.Text.Trim());
            decimal Ghat = Convert.ToDecimal(this.txtGhatInKg.Text.Trim() == "" ? WtDecimal : this.txtGhatInKg.Text.Trim());
            decimal Result = ((NetWt / 1000) * Ghat);
            this.txtGhat.Text = Result.ToString(WtDecimal);
        }
        /// <summary>
        /// Quantity, labour and gross are read with zero for empty boxes. The charge basis comes
        /// from cmbPer's value, and CommonFunctions.CalculateAmount picks which of quantity or
        /// gross the labour applies to.
        /// </summary>
        private void CalculateAmount()
        {
            decimal Qty = System.Convert.ToDecimal(this.txtQty.Text.Trim() == "" ? "0" : this.txtQty.Text.Trim());
            decimal Gross = Convert.ToDecimal(this.txtGross.Text.Trim() == "" ? WtDecimal : this.txtGross.Text.Trim());
            decimal Labor = Convert.ToDecimal(this.txtLabor.Text.Trim() == "" ? "0.000" : this.txtLabor.Text.Trim());

            // The amount is formatted with GV.AmountDigit, whereas the weights use WtDecimal.
            txtAmount.Text = (new BLL.CommonFunctions().CalculateAmount(Qty, Labor, GV.RoundOffBase, Gross, Convert.ToInt32(cmbPer.SelectedValue))).ToString(GV.AmountDigit);
        }
        #endregion

        #region **********************Methods*************************
        /// <summary>
        /// Enter is let through untouched so the form-level key handler can move focus.
        /// txtKasarAmount uses the overload that also takes the current text and a true flag; other
        /// boxes get the plain integer filter.
        /// </summary>
        private void TextBox_KeyPressForInt(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)(int)System.Windows.Forms.Keys.Enter)
                if (((TextBox)sender).Name == "txtKasarAmount")
                    NumChecking.HandleKeyPressForInteger((TextBox)sender, e, ((TextBox)sender).Text, true);
                else
                    NumChecking.HandleKeyPressForInteger(e);
        }
        /// <summary>
        /// Allows a decimal value with up to 2 places, checked against the box's current text.
        /// Enter is not filtered.
        /// </summary>
        private void TextBox_KeyPressForTwoDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)(int)System.Windows.Forms.Keys.Enter)
                NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 2);
        }
        /// <summary>
        /// With GV.IsMg set, 3 decimal places are allowed; otherwise only whole numbers are. In
        /// both cases txtKasarFine and txtWeightSilver use the overload with the extra true flag.
        /// </summary>
        private void TextBox_KeyPressForThreeDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)(int)System.Windows.Forms.Keys.Enter)
                if (GV.IsMg)
                {
                    if (((TextBox)sender).Name == "txtKasarFine" || ((TextBox)sender).Name == "txtWeightSilver")
                        NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3, true);
                    else
                        NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
                }
                else
                {
                    if (((TextBox)sender).Name == "txtKasarFine" || ((TextBox)sender).Name == "txtWeightSilver")
                        NumChecking.HandleKeyPressForInteger((TextBox)sender, e, ((TextBox)sender).Text, true);
                    else
                        NumChecking.HandleKeyPressForInteger(e);
                }
        }
        /// <summary>
        /// On leave, the text is rewritten to 2 decimals by NumChecking.GetFormattedValue.
        /// </summary>
        private void TextBox_LeaveForTwoDigit(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
        }
        /// <summary>
        /// Leaving a weight box always leaves a formatted weight in it. Text that is not numeric is
        /// replaced by a formatted zero, so the calculations never parse a bad entry.
        /// </summary>
        private void TextBox_LeaveForThreeDigit(object sender, EventArgs e)
        {
            if (NumChecking.IsNumeric(((TextBox)sender).Text))
            {
                ((TextBox)sender).Text = BLL.CommonFunctions.FormatWt(System.Convert.ToDecimal(((TextBox)sender).Text),GV.IsMg);
            }
            else
                ((TextBox)sender).Text = BLL.CommonFunctions.FormatWt(0M,GV.IsMg);
        }
        /// <summary>
        /// The form library draws the markers for mandatory fields during the panel's paint.
        /// </summary>
        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            FentaNiaLib.Utilities.FormBgSettings.SetMandatoryFields(this, e);
        }
        /// <summary>
        /// Forces pnlMain to repaint so the mandatory-field markers drawn in pnlMain_Paint are
        /// redrawn after a control changes.
        /// </summary>
        private void RefreshPanel(object sender, EventArgs e)
        {
            pnlMain.Refresh();
        }
        /// <summary>
        /// Builds one header object, a detail and bag list from grdDetails, and a silver list from
        /// grdSilver, then saves them all in one SaveRecord call. Empty header boxes count as zero.
        /// An unselected lot or status sends 0.
        /// </summary>
        private void SaveData()
        {
            global::FentaNia.BLL.Casting clsCast = new global::FentaNia.BLL.Casting();
            clsCast.CastID = ID;
            clsCast.CastNo = this.txtCastingNo.Text.Trim();
            clsCast.CastType = CastingType;
            clsCast.CastDt = dtpDate.Value;
            clsCast.AccTypeID = Convert.ToInt32(cmbAccountType.SelectedValue);
            clsCast.CustID = Convert.ToInt64(cmbName.SelectedValue);
            clsCast.Remarks = this.txtMainRemarks.Text.Trim();
            clsCast.KasarFine = Convert.ToDecimal(txtKasarFine.Text.Trim() == "" ? WtDecimal : txtKasarFine.Text.Trim());
            clsCast.KasarAmount = Convert.ToDecimal(txtKasarAmount.Text.Trim() == "" ? "0" : txtKasarAmount.Text.Trim());
            clsCast.PaidAmount = Convert.ToDecimal(txtPaidAmount.Text.Trim() == "" ? "0" : txtPaidAmount.Text.Trim());
            clsCast.PaidFine = Convert.ToDecimal(txtPaidFine.Text.Trim() == "" ? "0" : txtPaidFine.Text.Trim());
            clsCast.IsActive = true;
            clsCast.CompID = GV.CompanyID;
            clsCast.UserFullName = GV.UserFullName;
            clsCast.TotalNet = Convert.ToDecimal(txtTotalNetWt.Text.Trim() == "" ? WtDecimal : txtTotalNetWt.Text.Trim());
            clsCast.TotalFine = Convert.ToDecimal(txtTotalFine.Text.Trim() == "" ? WtDecimal : txtTotalFine.Text.Trim());
            clsCast.TotalAmount = Convert.ToDecimal(txtTotalAmt.Text.Trim() == "" ? "0" : txtTotalAmt.Text.Trim());
            // The old totals and customer stored when the record was loaded go with the new
            // values, so SaveRecord gets both the previous and the new figures.
            clsCast.OldTotalAmount = OldAmount;
            clsCast.OldNet = OldNet;
            clsCast.OldQty = OldQty;
            clsCast.OldCustomer = OldCustomer;
            clsCast.LotID = Convert.ToInt64(cmbLotNo.SelectedIndex < 0 ? 0 : cmbLotNo.SelectedValue);
            clsCast.LotStatusID = Convert.ToInt32(cmbStatus.SelectedIndex < 0 ? 0 : cmbStatus.SelectedValue);

            string strLog = CastingType == (byte)BOUtilities.CastingType.Sales ? "Casting Issue Of " + cmbName.Text.Trim() : "Casting Receipt Of " + cmbName.Text.Trim();
            clsCast.LogNote = strLog;

            List<global::FentaNia.BLL.CastingDetail> lstDetail = new List<global::FentaNia.BLL.CastingDetail>();

            List<global::FentaNia.BLL.CastingBags> CastingBags = new List<global::FentaNia.BLL.CastingBags>();
            // The values are read from grid row i, but SrNo is read from dtDetails row i. This
            // depends on the grid showing the table's rows in the same order, without sorting.
            for (int i = 0; i < this.grdDetails.Rows.Count; i++)
            {
                global::FentaNia.BLL.CastingDetail clsCastDetail = new global::FentaNia.BLL.CastingDetail();

                clsCastDetail.CastID = ID;
                clsCastDetail.SrNo = Convert.ToInt32(dtDetails.Rows[i]["SrNo"]);

                clsCastDetail.ItemID = Convert.ToInt64(grdDetails.Rows[i].Cells["gcItemID"].Value);
                clsCastDetail.Gross = Convert.ToDecimal(grdDetails.Rows[i].Cells["gcGross"].Value);

                clsCastDetail.BagWt = Convert.ToDecimal(grdDetails.Rows[i].Cells["gcBagWt"].Value);
                clsCastDetail.Ghat = Convert.ToDecimal(grdDetails.Rows[i].Cells["gcGhat"].Value);
                clsCastDetail.Touch = Convert.ToDecimal(grdDetails.Rows[i].Cells["gcTouch"].Value);
                clsCastDetail.Wastage = Convert.ToDecimal(grdDetails.Rows[i].Cells["gcWastage"].Value);
                clsCastDetail.IsBadlo = Convert.ToBoolean(grdDetails.Rows[i].Cells["gcIsBadlo"].Value);

                clsCastDetail.Fine = Convert.ToDecimal(grdDetails.Rows[i].Cells["gcFine"].Value);
                clsCastDetail.Pairs = Convert.ToInt32(grdDetails.Rows[i].Cells["gcPairs"].Value);
                // GV.RateDigit is mapped to a decimal count: "0.0000" gives 4, "0.000" gives 3 and
                // so on down to "0.0", and any other pattern gives 0. The rate is rounded to that
                // count before it is stored.
                clsCastDetail.Rate = Convert.ToDecimal(NumChecking.GetFormattedValue(grdDetails.Rows[i].Cells["gcRate"].Value.ToString(), GV.RateDigit == "0.0000" ? 4 : GV.RateDigit == "0.000" ? 3 : GV.RateDigit == "0.00" ? 2 : GV.RateDigit == "0.0" ? 1 : 0));
                clsCastDetail.LaborPer = Convert.ToInt32(grdDetails.Rows[i].Cells["gcPerID"].Value);
                clsCastDetail.Amount = Convert.ToDecimal(grdDetails.Rows[i].Cells["gcAmount"].Value);
                clsCastDetail.Remarks = Convert.ToString(grdDetails.Rows[i].Cells["gcRemarks"].Value);
                clsCastDetail.CompID = GV.CompanyID;

                // The row's packed less string goes into the LessString field. A null cell value
                // would throw here.
                this.LessString = grdDetails.Rows[i].Cells["gcLessString"].Value.ToString();
                // Qty is added to on every row, so after the loop it holds the Pairs of all
                // detail rows.
                clsCast.Qty += clsCastDetail.Pairs;

                // Groups are parsed four fields at a time; fields 3 and 4 of each group are the
                // bag count and the weight per bag. For example, "1|2|3|0.500#2|1|4|0.250" gives 8
                // fields and two bags entries: 3 bags at 0.500 and 4 bags at 0.250.
                string[] LessArray = LessString.Split('|', '#');
                int rowIndexLess = 0;
                int lessRows = 0;
                // Integer division drops any trailing fragment; for example, a final '#' adds an
                // empty fifth field that is ignored. A string with fewer than four fields adds no
                // bag rows.
                lessRows = LessArray.Length / 4;
                if (lessRows != 0)
                {
                    for (int j = 0; j < lessRows; j++)
                    {
                        global::FentaNia.BLL.CastingBags CastBags = new global::FentaNia.BLL.CastingBags();
                        CastBags.CastingID = ID;
                        CastBags.SrNo = Convert.ToInt32(dtDetails.Rows[i]["SrNo"]);
                        CastBags.Bags = Convert.ToInt32(LessArray[rowIndexLess + 2]);
                        CastBags.WtPerBag = Convert.ToDecimal(LessArray[rowIndexLess + 3]);

                        rowIndexLess += 4;
                        CastingBags.Add(CastBags);
                    }
                }

                lstDetail.Add(clsCastDetail);
            }

            List<global::FentaNia.BLL.CastingMetRec> lstMetRec = new List<global::FentaNia.BLL.CastingMetRec>();
            // The row count comes from grdSilver and the values from dtSilver, which is the grid's
            // data source. Each silver row is stamped with the header's date, party, casting
            // number and CastingType as reference type.
            for (int i = 0; i < grdSilver.Rows.Count; i++)
            {
                global::FentaNia.BLL.CastingMetRec clsMetRec = new global::FentaNia.BLL.CastingMetRec();
                clsMetRec.CastingID = ID;

                clsMetRec.RecWt = Convert.ToDecimal(dtSilver.Rows[i]["Weight"]);
                clsMetRec.Purity = Convert.ToDecimal(dtSilver.Rows[i]["Purity"]);
                clsMetRec.FineItemID = GV.SilverItemID;
                clsMetRec.Fine = Convert.ToDecimal(dtSilver.Rows[i]["Fine"]);

                clsMetRec.TransDt = clsCast.CastDt;
                clsMetRec.CustID = clsCast.CustID;
                clsMetRec.Narration = "Casting: " + this.txtCastingNo.Text.Trim();
                clsMetRec.RefType = CastingType;
                clsMetRec.CompID = GV.CompanyID;
                clsMetRec.TourID = 0;

                lstMetRec.Add(clsMetRec);
            }

            // SaveRecord's return value replaces ID, so a later save or delete on this form
            // targets the stored record.
            ID = clsCast.SaveRecord(lstDetail, CastingBags, lstMetRec, GV.SilverItemID, GV.RoundOffBase, GV.KasarAccountID);
        }
        /// <summary>
        /// DoEvents first handles pending window messages so the form can repaint before the
        /// lookups run. Each combo is then bound to its display and value columns.
        /// </summary>
        private void FillComboBoxes()
        {
            System.Windows.Forms.Application.DoEvents();
            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbAccountType, GM.GetCustomerTypeByTypeID(GV.WithMfg, GV.BranchEnabled), true, "AcTypeNm", "AcTypeID");
            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbName, GM.GetCustomerList(0, 0, "", GV.ShowCityWithAccName,0), true, "CustName", "CustID");
            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbItemName, GM.GetItemListByCatIDs(1, "", "", -1), true, "ItemName", "ItemID");
            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbPer, GM.GetMUList(0), true, "MUName", "MUID");
            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbLotNo, new global::FentaNia.BLL.LotSeries().GetProcessLotList(GV.CompanyID, 0, 0), true, "LotNo", "LotID");
            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbStatus, new BLL.ProcessNew().GetProcessStatus(GV.LanguageID), true, "Status", "StatusID");
            // The new-lot item combo gets a copy of its item table, so it does not share a
            // DataTable with cmbItemName.
            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbItemNameNewLot, GM.GetItemListByCatIDs(1, "","91",-1).Copy(), true, "ItemName", "ItemID");
        }
        /// <summary>
        /// Checks run in order and stop at the first failure, which shows a message, focuses the
        /// control to fix and returns false. A detail grid with zero rows is rejected.
        /// </summary>
        private bool ValidateData()
        {
            if (cmbAccountType.SelectedIndex < 0)
            {
                MessageBox.Show(PleaseSelectGroupFromList, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbAccountType.Focus();
                return false;
            }
            else if (cmbName.SelectedIndex < 0)
            {
                MessageBox.Show(PleaseSelectNameFromList, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbName.Focus();
                return false;
            }
            else if ((grdDetails.Rows.Count - 1) < 0)
            {
                MessageBox.Show(PleaseEnterAtLeastOneRecordToSave, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbItemName.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Escape cancels the edit while Cancel is enabled; otherwise it closes the form if Exit is
        /// enabled.
        /// </summary>
        private void frmCasting_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)System.Windows.Forms.Keys.Escape && btnCancel.Enabled)
                btnCancel_Click(sender, e);
            else if (e.KeyChar == (char)System.Windows.Forms.Keys.Escape && btnExit.Enabled)
                imgClose_Click(sender, e);
        }
        private void frmCasting_KeyDown(object sender, KeyEventArgs e)
        {
            FunctionToAccessKeys(sender, e);
        }
        /// <summary>
        /// A visible and enabled Exit button marks browse mode, which has the add, exit,
        /// search-pane, search and print keys. Any other state is edit mode, which has save,
        /// cancel, add detail, Enter navigation and Alt+R, but only while Cancel is visible and
        /// enabled. Alt+F searches in both modes.
        /// </summary>
        private void FunctionToAccessKeys(object sender, KeyEventArgs e)
        {
            if (btnExit.Visible && btnExit.Enabled)
            {
                if (e.Alt && e.KeyCode == System.Windows.Forms.Keys.A)//add
                {
                    if (btnAddNew.Enabled)
                        this.btnAddNew_Click(sender, e);
                }
                else if (e.Alt && e.KeyCode == System.Windows.Forms.Keys.E)//exit
                {
                    if (btnExit.Enabled)
                        imgClose_Click(sender, e);
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.F3)//Open Search Pane
                {
                    // F3 toggles the search pane whatever its state and moves focus to the number
                    // search box.
                    pnlSearch.Collapse = !pnlSearch.Collapse;
                    cmbNoSearch.Focus();
                }
                else if (e.Alt && e.KeyCode == System.Windows.Forms.Keys.F)//search
                {
                    if (btnSearch.Enabled)
                        btnSearch_Click(sender, e);
                }
                else if (e.Alt && e.KeyCode == System.Windows.Forms.Keys.P)//print
                {
                    if (btnPrint.Enabled)
                        btnPrint_Click(sender, e);
                }
            }
            else
            {
                if (e.Alt && e.KeyCode == System.Windows.Forms.Keys.F)//search
                {
                    // When the pane is collapsed, it is expanded first and then searched;
                    // otherwise the search runs directly.
                    if (pnlSearch.Collapse)//expanded
                    {
                        pnlSearch.Collapse = !pnlSearch.Collapse;
                        btnSearch_Click(sender, e);
                    }
                    else
                        btnSearch_Click(sender, e);
                }
                else if (btnCancel.Visible && btnCancel.Enabled)
                {
                    if (e.Alt && e.KeyCode == System.Windows.Forms.Keys.S)//save
                    {
                        if (btnSave.Enabled)
                            btnSave_Click(sender, e);
                    }
                    else if (e.Alt && e.KeyCode == System.Windows.Forms.Keys.C)//cancel
                    {
                        if (btnCancel.Enabled)
                            btnCancel_Click(sender, e);
                    }
                    else if (e.Alt && e.KeyCode == System.Windows.Forms.Keys.Enter)//add detail
                    {
                        if (btnAddDetail.Enabled)
                            btnAddDetail_Click(sender, e);
                    }
                    else if (e.KeyCode == System.Windows.Forms.Keys.Enter)
                    {
                        // Plain Enter moves focus to the next tab stop, wrapping around and
                        // including nested controls. This is why the KeyPress filters let Enter
                        // through.
                        this.SelectNextControl(ActiveControl, true, true, true, true);

                    }
                    else if (e.Alt && e.KeyCode == System.Windows.Forms.Keys.R)
                    {
                        // Alt+R adds the current detail and then puts the item from the last grid
                        // row back in the item combo with focus on quantity, ready for another row
                        // of the same item.
                        if (this.ValidateDetails())
                        {
                            btnAddDetail_Click(sender, e);
                            this.cmbItemName.SelectedValue = Convert.ToInt64(this.grdDetails.Rows[this.grdDetails.RowCount - 1].Cells[this.gcItemID.Name].Value);
                            this.txtQty.Focus();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// When the search pane's height becomes exactly 27, focus moves to the Add New button.
        /// </summary>
        private void pnlSearch_SizeChanged(object sender, EventArgs e)
        {
            if (pnlSearch.Height == 27)
            {
                btnAddNew.Focus();
            }
        }
        #endregion

        /// <summary>
        /// Resets the form to a blank, editable voucher and loads empty tables for ID 0. The party
        /// is either preset from CustTypeID and CustID on the add path, or a code is generated and
        /// the user picks a party.
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                FentaNiaLib.Utilities.FormNavigation.ClearControls(pnlMain.Controls);
                FentaNiaLib.Utilities.FormNavigation.EnableEditing(this, true, ButtonUserRights);
                btnWhatsapp.Enabled = false;
                ID = 0;
                // SetInitialValues selects account type 3, but this line sets 44 afterwards, so 44
                // is the value a new voucher starts with.
                SetInitialValues();
                this.MakeDateTables();
                cmbAccountType.SelectedValue = 44;
                cmbWastOrBadlo.SelectedIndex = 0;
                cmbName.Focus();                
                if (OntheFlyAdd)
                {
                    if (GV.FocusOnDate)
                    {
                        dtpDate.Focus();
                    }

                    // A non-zero CustTypeID overrides the default account type before the name
                    // combo is refilled.
                    if (CustTypeID != 0)
                        cmbAccountType.SelectedValue = CustTypeID;

                    // The party combo has to be refilled for the chosen account type before CustID
                    // is selected. Reversing these steps would leave CustID unmatched in the list.
                    cmbAccountType_Leave(null, null); //To Fill PartyName Combo

                    cmbName.SelectedValue = CustID;
                    cmbName_Leave(null, null);
                }
                else
                {
                    SetCode();
                    cmbAccountType_Leave(null, null);//To Fill PartyName Combo

                    if (GV.FocusOnDate)
                        dtpDate.Focus();
                    else
                        cmbName.Focus();
                }
                // Save is enabled only when entry 0 of the rights array allows it.
                if (this.ButtonUserRights[0])
                    this.btnSave.Enabled = true;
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
        #region ***********Initial Values Sets Method**********
        /// <summary>
        /// Returns the header, search dates, bag-less state and lot controls to their defaults. It
        /// is called on load and from Add New before the tables are reloaded.
        /// </summary>
        private void SetInitialValues()
        {
            chkAuto.Visible = false;
            OldAmount = 0;
            OldNet = 0;
            // The auto lot-number check follows GV.WithAutoLotNo but stays hidden.
            chkAuto.Checked = GV.WithAutoLotNo;
            this.dtpDate.Value = System.DateTime.Now;

            // The search range runs from one month before today at midnight to 23:59:59 today. For
            // example, on the 15th it runs from the 15th of the previous month at 00:00 to the
            // 15th at 23:59:59.
            dtpFromDateSearch.Value = DateTime.Today.AddMonths(-1);
            dtpToDateSearch.Value = DateTime.Today.AddHours(23).AddMinutes(59).AddSeconds(59);
            dtpFromDateSearch.Checked = true;
            dtpToDateSearch.Checked = true;
            cmbAccountType.Enabled = true;
            cmbName.Enabled = true;

            pnlItemStock.Visible = false;

            gbOpening.Visible = false;
            gbClosing.Visible = false;

            cmbAccountType.SelectedValue = 3;
            this.LessList.Clear();
            this.pnllessBagWt.Visible = false;
            cmbWastOrBadlo.SelectedIndex = 0;
            lblOpeningCash.Font = new Font(this.lblOpeningCash.Font, FontStyle.Bold);
            lblOpeningCashCrDb.Font = new Font(this.lblOpeningCashCrDb.Font, FontStyle.Bold);
            lblClosingCash.Font = new Font(this.lblClosingCash.Font, FontStyle.Bold);
            lblClosingCashCrDb.Font = new Font(this.lblClosingCashCrDb.Font, FontStyle.Bold);
            chkPrintClosingBalance.Font = new Font(this.chkPrintClosingBalance.Font, FontStyle.Bold);

            // The packed less string, the less list and every row of the bag grid are cleared, so
            // no bag groups carry over into a new voucher.
            LessString = "";
            LessList.Clear();
            while (grdBagWtLess.Rows.Count > 0)
                this.grdBagWtLess.Rows.RemoveAt(0);

            // The lot number and status controls, and the button to add an item lot, are shown and
            // enabled only when GV.IsLotNo is set. Status value 1 is preselected.
            lblStatus.Visible = cmbStatus.Visible = cmbLotNo.Visible = label1.Visible = btnAddItemLot.Visible = GV.IsLotNo;
            btnAddItemLot.Enabled = GV.IsLotNo;
            cmbStatus.SelectedValue = 1;
        }
        #endregion


    }
}
