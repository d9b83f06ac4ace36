/*
 * Sets up a workshop form that records metal lots issued to workers for one production step and
 * taken back from them, with the step chosen by ProcessTypeID. On load it picks the caption and
 * page rights for that step, colours the issue and return grids, fills combos, sets weight formats
 * and default values, and builds the in-memory deduction, bag and order tables. It then binds
 * empty issue and return tables to the grids and opens in view mode. Finally it acts on one of the
 * on-the-fly flags (open a record, start a receipt, start an issue, or delete) before the user
 * takes over. ButtonUserRights, filled from the page rights, decides what each path may enable.
 */
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace FentaNia.LanvaRio
{
    public partial class frmCastingProcess : Form
    {
        #region Form Events

        /// <summary>
        /// Runs the whole setup in a fixed order, and the order matters. Rights must be copied
        /// before FormNavigation.EnableEditing reads ButtonUserRights. Combos must be filled before
        /// SetInitialValue selects their indexes. The tables must exist and be bound before any
        /// on-the-fly path fills or adds rows.
        /// </summary>
        private void frmCastingProcessMgmt_Load(object sender, EventArgs e)
        {
            try
            {
                // The form is sized to the primary screen's working area, so it covers the desktop
                // without the taskbar.
                Cursor = Cursors.WaitCursor;
                Width = Screen.PrimaryScreen.WorkingArea.Width;
                Height = Screen.PrimaryScreen.WorkingArea.Height;

                // Step 0 differs from the others. Its caption is fixed rather than taken from
                // per-language settings, and the external panel is always enabled. The return-type
                // combo, its label and its grid column are hidden. The return item combo then
                // takes over their space: it moves to the type combo's left edge and widens by the
                // type combo's width, so widths of 150 and 100 become 250.
                if (ProcessTypeID == 0)
                {
                    lblFormCaption.Text = "Casting Order";

                    // The rights string for page 19 is read twice, once to style the form and once
                    // to turn it into the bool array that EnableDisableButtons copies into
                    // ButtonUserRights.
                    FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 19), GV.LanguageID);
                    EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 19)));

                    pnlExternal.Enabled = true;
                    lblTypeR.Visible = cmbTypeR.Visible = grdReturn.Columns["gcRetTypeNameR"].Visible = false;
                    cmbItemNameR.Left = cmbTypeR.Left;
                    cmbItemNameR.Width = cmbItemNameR.Width + cmbTypeR.Width;
                }
                else if (ProcessTypeID == 7)
                {
                    // Each later branch follows one pattern. LanguageID 0 picks the ...G caption,
                    // 2 the ...H caption, and any other value the ...E caption. The rights for
                    // that step's page number then style the form and fill ButtonUserRights.
                    // pnlExternal is enabled only when the matching IsInternal setting is false.
                    lblFormCaption.Text = GV.LanguageID == 0 ? GV.RollPressProcessNameG : GV.LanguageID == 2 ? GV.RollPressProcessNameH : GV.RollPressProcessNameE;
                    FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 83), GV.LanguageID);
                    EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 83)));

                    // Only step 7 copies the GV.IsSameIssueReceiptCasting setting into
                    // IsSameIssueReceipt. For every other step the property keeps whatever value
                    // it already had.
                    IsSameIssueReceipt = GV.IsSameIssueReceiptCasting;
                    if (!GV.IsInternalRollPress) { pnlExternal.Enabled = true; }
                }
                else if (ProcessTypeID == 10)
                {
                    lblFormCaption.Text = GV.LanguageID == 0 ? GV.AcidDrumProcessNameG : GV.LanguageID == 2 ? GV.AcidDrumProcessNameH : GV.AcidDrumProcessNameE;
                    FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 85), GV.LanguageID);
                    EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 85)));

                    if (!GV.IsInternalAcidDrum) { pnlExternal.Enabled = true; }
                }
                else if (ProcessTypeID == 2)
                {
                    lblFormCaption.Text = GV.LanguageID == 0 ? GV.CuttingProcessNameG : GV.LanguageID == 2 ? GV.CuttingProcessNameH : GV.CuttingProcessNameE;
                    FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 87), GV.LanguageID);
                    EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 87)));

                    if (!GV.IsInternalCutting) { pnlExternal.Enabled = true; }
                }
                else if (ProcessTypeID == 5)
                {
                    lblFormCaption.Text = GV.LanguageID == 0 ? GV.CastingProcessNameG : GV.LanguageID == 2 ? GV.CastingProcessNameH : GV.CastingProcessNameE;
                    FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 93), GV.LanguageID);
                    EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 93)));

                    if (!GV.IsInternalCasting) { pnlExternal.Enabled = true; }
                }
                else if (ProcessTypeID == 6)
                {
                    lblFormCaption.Text = GV.LanguageID == 0 ? GV.NachakProcessNameG : GV.LanguageID == 2 ? GV.NachakProcessNameH : GV.NachakProcessNameE;
                    FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 86), GV.LanguageID);
                    EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 86)));

                    if (!GV.IsInternalNachak) { pnlExternal.Enabled = true; }
                }
                else if (ProcessTypeID == 9)
                {
                    lblFormCaption.Text = GV.LanguageID == 0 ? GV.CheckingProcessNameG : GV.LanguageID == 2 ? GV.CheckingProcessNameH : GV.CheckingProcessNameE;
                    FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 89), GV.LanguageID);
                    EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 89)));

                    if (!GV.IsInternalChecking) { pnlExternal.Enabled = true; }
                }
                else if (ProcessTypeID == 8)
                {
                    lblFormCaption.Text = GV.LanguageID == 0 ? GV.SolderingProcessNameG : GV.LanguageID == 2 ? GV.SolderingProcessNameH : GV.SolderingProcessNameE;
                    FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 90), GV.LanguageID);
                    EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 90)));

                    if (!GV.IsInternalSoldering) { pnlExternal.Enabled = true; }
                }
                else if (ProcessTypeID == 6)
                {
                    lblFormCaption.Text = GV.LanguageID == 0 ? GV.Soldering2ProcessNameG : GV.LanguageID == 2 ? GV.Soldering2ProcessNameH : GV.Soldering2ProcessNameE;
                    FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 86), GV.LanguageID);
                    EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 86)));

                    if (!GV.IsInternalSoldering2) { pnlExternal.Enabled = true; }
                }
                else if (ProcessTypeID == 10)
                {
                    lblFormCaption.Text = GV.LanguageID == 0 ? GV.AcidDrum4ProcessNameG : GV.LanguageID == 2 ? GV.AcidDrum4ProcessNameH : GV.AcidDrum4ProcessNameE;
                    FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 85), GV.LanguageID);
                    EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 85)));

                    if (!GV.IsInternalAcidDrum4) { pnlExternal.Enabled = true; }
                }
                else if (ProcessTypeID == 12)
                {
                    lblFormCaption.Text = GV.LanguageID == 0 ? GV.PairingJodiProcessNameG : GV.LanguageID == 2 ? GV.PairingJodiProcessNameH : GV.PairingJodiProcessNameE;
                    FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 88), GV.LanguageID);
                    EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 88)));

                    if (!GV.IsInternalPairingJodi) { pnlExternal.Enabled = true; }
                }
                else if (ProcessTypeID == 15)
                {
                    lblFormCaption.Text = GV.LanguageID == 0 ? GV.VibratoreProcessNameG : GV.LanguageID == 2 ? GV.VibratoreProcessNameH : GV.VibratoreProcessNameE;
                    FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 92), GV.LanguageID);
                    EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 92)));

                    if (!GV.IsInternalVibratore) { pnlExternal.Enabled = true; }
                }
                else if (ProcessTypeID == 14)
                {
                    lblFormCaption.Text = GV.LanguageID == 0 ? GV.ChholProcessNameG : GV.LanguageID == 2 ? GV.ChholProcessNameH : GV.ChholProcessNameE;
                    FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 95), GV.LanguageID);
                    EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 95)));

                    if (!GV.IsInternalChhol) { pnlExternal.Enabled = true; }
                }
                else if (ProcessTypeID == 16)
                {
                    lblFormCaption.Text = GV.LanguageID == 0 ? GV.PackingProcessNameG : GV.LanguageID == 2 ? GV.PackingProcessNameH : GV.PackingProcessNameE;
                    FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 96), GV.LanguageID);
                    EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 96)));

                    if (!GV.IsInternalPacking) { pnlExternal.Enabled = true; }
                }
                // Steps 13 and 11 are tested by separate if statements after the else-if chain.
                // Since ProcessTypeID equals one value, at most one caption block runs either way.
                if (ProcessTypeID == 13)
                {
                    lblFormCaption.Text = GV.LanguageID == 0 ? GV.DiamondFittingProcessNameG : GV.LanguageID == 2 ? GV.DiamondFittingProcessNameH : GV.DiamondFittingProcessNameE;
                    FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 84), GV.LanguageID);
                    EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 84)));

                    if (!GV.IsInternalDiamondFitting) { pnlExternal.Enabled = true; }
                }
                if (ProcessTypeID == 11)
                {
                    lblFormCaption.Text = GV.LanguageID == 0 ? GV.NickleProcessNameG : GV.LanguageID == 2 ? GV.NickleProcessNameH : GV.NickleProcessNameE;
                    FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 162), GV.LanguageID);
                    EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 162)));

                    if (!GV.IsInternalNickle) { pnlExternal.Enabled = true; }
                }
                // Issue rows get a light red background and return rows a light green one, on both
                // the empty grid area and the default cells, so the two grids are told apart at a
                // glance.
                grdIssue.BackgroundColor = Color.FromArgb(255, 192, 192);
                grdIssue.DefaultCellStyle.BackColor = Color.FromArgb(255, 192, 192);

                grdReturn.BackgroundColor = Color.FromArgb(192, 255, 192);
                grdReturn.DefaultCellStyle.BackColor = Color.FromArgb(192, 255, 192);

                // FillComboBoxes runs first because SetInitialValue sets SelectedIndex on combos.
                // MakeLessTables runs once only, since adding the same column names again throws
                // DuplicateNameException. SetDataTables comes last so the grids bind after their
                // column formats are set.
                FillComboBoxes();
                SetWtDecimals();
                SetInitialValue();
                MakeLessTables();
                SetDataTables();

                // When SMS is on, the send button is given the print button's top and height and
                // placed 5 pixels to its right. The WhatsApp button placed below relies on this
                // position.
                if (GV.SMSService)
                {
                    btnSendSMS.Visible = true;
                    btnSendSMS.Top = btnPrint.Top;
                    btnSendSMS.Height = btnPrint.Height;
                    btnSendSMS.Left = btnPrint.Right + 5;
                }

                // Without time in dates, the main picker shows day/month/year only and is narrowed
                // to 100 by 20 pixels, which is enough for that text.
                if (!GV.IsDateWithTime)
                {
                    dtpDate.Format = DateTimePickerFormat.Custom;
                    dtpDate.CustomFormat = "dd/MM/yyyy";
                    dtpDate.Size = new Size(100, 20);
                }

                // The form opens read-only. Only the on-the-fly issue path below switches editing
                // on by itself.
                FormNavigation.EnableEditing(this, false, ButtonUserRights);

                // At most one of these flags is acted on, in this order of precedence. OntheFly
                // just loads the record; the others load or start an entry and move focus or rows
                // on the user's behalf.
                if (OntheFly)
                {
                    FillControls();
                }
                else if (OnTheFlyReceipt)
                {
                    // For a quick receipt the record is loaded first, then the return check box is
                    // ticked and the return date set to now, so the user starts on the return item
                    // combo.
                    FillControls();
                    chkReturn.Checked = true;
                    dtpDateR.Value = System.DateTime.Now;
                    cmbItemNameR.Focus();
                }
                else if (OnTheFlyIssue)
                {
                    // Quick issue starts a new entry. It enables editing, assigns the next process
                    // number, resets defaults a second time, and sets ID to 0 for a new record.
                    // Saving is enabled only when ButtonUserRights[0] is true.
                    FormNavigation.EnableEditing(this, true, ButtonUserRights);
                    SetProcessNo();
                    SetInitialValue();
                    if (ButtonUserRights[0]) { btnSave.Enabled = true; }
                    ID = 0;

                    chkReturn.Checked = false;
                    dtpDate.Value = System.DateTime.Now;
                    // The lot and the issued item are selected by value from RefLotID and
                    // IssueItemID. The item's leave handler and the add-details click then run
                    // with null sender and args, so both must work without them; together they add
                    // the first issue line.
                    cmbLotNo.SelectedValue = RefLotID;
                    cmbTypeR.SelectedIndex = 0;
                    cmbItemNameI.SelectedValue = IssueItemID;
                    cmbItemNameI_Leave(null, null);
                    btnAddDetails_Click(null, null);
                }
                else if (OntheFlyDelete)
                {
                    // The flag is cleared before the prompt so the delete path cannot run twice.
                    // The confirmation appears only when ButtonUserRights[2] allows deletion, and
                    // the form closes whether or not anything was deleted.
                    OntheFlyDelete = false;
                    if (ButtonUserRights[2] && MessageBox.Show(("Are You Sure, You Want To Delete " + ProcessNo + " ?"), GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        CastingProcess processInfo = new CastingProcess();
                        var accMessage = "Delete " + lblFormCaption.Text + " From Account";
                        // The delete passes the record's ID, status and number, the current time,
                        // an account message built from the caption, and the current user and
                        // company.
                        processInfo.DeleteProcessNew(ID, 42, StatusID, ProcessNo, System.DateTime.Now, accMessage, GV.UserFullName, GV.CompanyID);

                        // After a delete, Save is disabled when ButtonUserRights[1] is false.
                        if (!ButtonUserRights[1]) { btnSave.Enabled = false; }
                    }
                    this.Close();
                }

                // When either on-the-fly issue or receipt table was supplied, the add-new handler
                // runs, again with null arguments. This check is separate from the flag chain, so
                // it runs after any of those paths.
                if (DtIssueOnTheFly != null || DtReceiptOnTheFly != null)
                {
                    btnAddNew_Click(null, null);
                }

                // The WhatsApp button copies the print button's top and size. It sits 5 pixels
                // right of the SMS button when SMS is on, otherwise 5 pixels right of print.
                btnWhatsapp.Visible = GV.WhatsAppInKarigar;
                btnWhatsapp.Top = btnPrint.Top;
                btnWhatsapp.Size = btnPrint.Size;
                if (GV.SMSService)
                    btnWhatsapp.Left = btnSendSMS.Right + 5;
                else
                    btnWhatsapp.Left = btnPrint.Right + 5;

            }
            catch (Exception ex)
            {
                // Any failure during setup is shown as a message and the form stays open with
                // whatever steps had already completed. The finally block always restores the
                // arrow cursor.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Loads the set for ID 0 and takes its second and third tables (indexes 1 and 2) as the
        /// issue and return tables. The set must hold at least three tables. Otherwise the index
        /// throws and the message box shows the error, leaving the grids unbound.
        /// </summary>
        private void SetDataTables()
        {
            try
            {
                DataSet ds = new DataSet();
                CastingProcess processInfo = new CastingProcess();

                ds = processInfo.GetCastingProcessNewByID(0, false);
                dtIssue = ds.Tables[1];
                dtReturn = ds.Tables[2];

                grdIssue.DataSource = dtIssue;
                grdReturn.DataSource = dtReturn;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Builds the columns of six in-memory tables. The issue and return AD tables share ItemID,
        /// ItemName, Weight and Pc. The two order tables add a Detail text column. The issue and
        /// return less tables hold Bags, WtPerBag and BagWt. Calling it a second time on the same
        /// instance throws because the columns already exist.
        /// </summary>
        public void MakeLessTables()
        {
            dtIssueLessAD.Columns.Add("ItemID", typeof(long));
            dtIssueLessAD.Columns.Add("ItemName", typeof(string));
            dtIssueLessAD.Columns.Add("Weight", typeof(decimal));
            dtIssueLessAD.Columns.Add("Pc", typeof(long));

            dtReturnLessAD.Columns.Add("ItemID", typeof(long));
            dtReturnLessAD.Columns.Add("ItemName", typeof(string));
            dtReturnLessAD.Columns.Add("Weight", typeof(decimal));
            dtReturnLessAD.Columns.Add("Pc", typeof(long));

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

            dtIssueLess.Columns.Add("Bags", typeof(int));
            dtIssueLess.Columns.Add("WtPerBag", typeof(decimal));
            dtIssueLess.Columns.Add("BagWt", typeof(decimal));

            dtReturnLess.Columns.Add("Bags", typeof(int));
            dtReturnLess.Columns.Add("WtPerBag", typeof(decimal));
            dtReturnLess.Columns.Add("BagWt", typeof(decimal));
        }

        private void SetInitialValue()
        {
            // The auto lot check box is hidden but still takes its ticked state from
            // GV.WithAutoLotNo, so code can read the setting without the user changing it.
            chkAuto.Visible = false;
            chkAuto.Checked = GV.WithAutoLotNo;

            // Every listed item of the receipt grid's context menu is hidden. Each name must exist
            // in the menu or the indexer returns null and the assignment throws.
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

            // The search range defaults to the last month. AddMonths keeps the day of the month
            // and clamps it to the last day of a shorter month.
            dtpFromDateSearch.Value = DateTime.Now.AddMonths(-1);
            dtpToDateSearch.Value = DateTime.Now;

            // The detail strings and the process cost are cleared so nothing from an earlier entry
            // is carried into a new one.
            OrderDetails = "";
            IssueLessADString = "";
            ReturnLessADString = "";
            IssueLessString = "";
            ReturnLessString = "";
            ProcessCostAmount = ReturnCostAmount = 0;

            cmbTypeR.SelectedIndex = 0;
            // SelectedIndex 2 needs at least three items in cmbGhatUnitR; fewer throw
            // ArgumentOutOfRangeException, which Load's catch reports.
            cmbGhatUnitR.SelectedIndex = 2;
            cmbLaborPerR.SelectedIndex = 0;
            cmbAmountPer.SelectedIndex = 0;
            cmbStatus.SelectedIndex = 0;
            dtpDate.Value = DateTime.Now;
            dtpDateI.Value = DateTime.Now;
            dtpDateR.Value = DateTime.Now;

            // The lot number controls (combo, add button, lot item and lot weight with their
            // labels) are shown together only when GV.IsLotNo is true, and hidden together
            // otherwise.
            lblLotCmb.Visible = cmbLotNo.Visible = btnAddLotNo.Visible =
            label23.Visible = cmbItemNameLot.Visible =
            label9.Visible = txtWeightLot.Visible =
                        (GV.IsLotNo ? true : false);
        }

        private void TextBox_KeyPressForTwoDigit(object sender, KeyPressEventArgs e)
        {
            // Enter is let through unchecked so it can still move focus or submit. Every other key
            // goes through NumChecking with a limit of two decimals.
            if (e.KeyChar != (char)Keys.Return)
            {
                NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 2);
            }
        }

        /// <summary>
        /// On leaving, the text is rewritten by NumChecking to two decimal places, so the box
        /// always shows the same number format.
        /// </summary>
        private void TextBox_LeaveForTwoDigit(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
        }

        /// <summary>
        /// Applies display formats to the weight, count, amount and rate columns of every grid.
        /// Weights use WtDecimal, which becomes three decimals when GV.IsMg is set and otherwise
        /// keeps its existing value. Counts and amounts use "0", so 12.6 shows as 13. Bag weights
        /// always use "0.000", and rate columns six decimals. Each column name must exist, or the
        /// indexer returns null and the assignment throws.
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
        /// Copies the rights array into ButtonUserRights position by position. A shorter input
        /// leaves the remaining entries unchanged. A longer one throws IndexOutOfRangeException,
        /// which the catch in Load reports.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }

        /// <summary>
        /// Sets mandatory panels/Fields color
        /// </summary>
        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            FormBgSettings.SetMandatoryFields(this, e);
        }

        #endregion

        #region Control Events

        /// <summary>
        /// Shared handler that forces pnlMain to repaint, so pnlMain_Paint applies the mandatory
        /// field colours again after a control changes.
        /// </summary>
        private void RefreshPanel(object Sender, EventArgs e)
        {
            pnlMain.Refresh();
        }

        /// <summary>
        /// Auto-complete runs only when the combo has text; with empty text the key is ignored and
        /// the list is left as it is.
        /// </summary>
        private void ComboSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }
        #endregion
    }
}
