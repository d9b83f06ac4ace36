/*
 * Sets up the diamond fitting form when it loads and handles its grid, combo box and panel events.
 * The Load handler sizes the form to the primary screen's working area and applies the caption and
 * user rights when ProcessTypeID is 13. It then fills the combos, sets grid number formats and
 * places the SMS and WhatsApp buttons. It binds an issue table and builds the string and summary
 * tables. Last, it branches on the on-the-fly flags: show a saved record, open it for receipt,
 * start a new issue, or delete and close. The combo handlers autocomplete typed text, and F2 adds
 * a diamond size through the diamond master form and reloads the size list.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using System.Drawing;

namespace FentaNia.LanvaRio
{
    public partial class frmDiamondFitting : Form
    {
        #region Form Events

        private void frmBarcodeMasterMgmt_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                this.Width = Screen.PrimaryScreen.WorkingArea.Width;
                this.Height = Screen.PrimaryScreen.WorkingArea.Height;

                // Caption, background and ButtonUserRights are set only for process type 13; for
                // any other type ButtonUserRights keeps whatever values it already held.
                if (ProcessTypeID == 13)
                {
                    // LanguageID 0 picks the G name and 2 picks the H name; any other value falls
                    // back to the E name.
                    lblFormCaption.Text = GV.LanguageID == 0 ? GV.DiamondFittingProcessNameG : GV.LanguageID == 2 ? GV.DiamondFittingProcessNameH : GV.DiamondFittingProcessNameE;
                    FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, (int)FentaNia.FormNames.DiamondFitting), GV.LanguageID);
                    // The rights array is copied into ButtonUserRights, indexed as UserRights: 0
                    // add, 1 edit, 2 delete.
                    EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, (int)FentaNia.FormNames.DiamondFitting)));
                }

                FillComboBoxes();
                SetWtDecimals();

                if (GV.SMSService)
                {
                    btnSendSMS.Visible = true;
                    btnSendSMS.Top = btnPrint.Top;
                    btnSendSMS.Height = btnPrint.Height;
                    btnSendSMS.Left = btnPrint.Right + 5;
                }

                if (GV.IsDateWithTime == false)
                {
                    dtpDate.Format = DateTimePickerFormat.Custom;
                    dtpDate.CustomFormat = "dd/MM/yyyy";
                    dtpDate.Size = new System.Drawing.Size(123, 20);
                }

                // Editing starts switched off; only the on-the-fly issue branch below turns it
                // back on.
                FormNavigation.EnableEditing(this, false, ButtonUserRights);

                // Loading ID 0 gives the issue grid a table from the same call FillControls uses,
                // so the grid has its columns before any record is loaded.
                dtIssue = objDiaFitting.GetDiaFittingByID(0).Tables[1];
                grdIssue.DataSource = dtIssue;

                MakeDimFittingStringTable();
                MakeDimondSummaryTable();

                chkReturn.Checked = false;
                dtpFromDateSearch.Value = DateTime.Today.AddMonths(-1);
                // The search range runs from midnight one month back to 23:59:59 today, so entries
                // made later today still fall inside it.
                dtpToDateSearch.Value = DateTime.Today.AddHours(23).AddMinutes(59).AddSeconds(59);

                // Offsets are half the gap between working area and form size; after the resize
                // above that gap is zero unless the form's own size limits kept it smaller.
                this.Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2);

                if (OnTheFly)
                    FillControls();
                else
                {
                    // Receipt mode loads the saved record, then ticks the return box and dates the
                    // receipt now, ready for the returned item.
                    if (OnTheFlyReceipt)
                    {
                        FillControls();
                        chkReturn.Checked = true;
                        dtpDate.Value = System.DateTime.Now;
                        cmbItemNameR.Focus();
                    }
                    else if (OnTheFlyIssue)
                    {
                        FormNavigation.EnableEditing(this, true, ButtonUserRights);
                        // New issue: with DiaFittingID and RefProcessID at zero, SaveData sends a
                        // record with no existing IDs. The lot and item come from RefLotID and
                        // IssueItemID, and cmbItemName_Leave runs as if the user had left the item
                        // combo.
                        SetCode();

                        if (ButtonUserRights[(int)UserRights.Add])
                            btnSave.Enabled = true;

                        DiaFittingID = 0;
                        RefProcessID = 0;

                        chkReturn.Checked = false;
                        dtpDate.Value = System.DateTime.Now;
                        cmbLotNo.SelectedValue = RefLotID;
                        cmbItemNameI.SelectedValue = IssueItemID;
                        cmbItemName_Leave(null, null);
                    }
                    else if (OntheFlyDelete)
                    {
                        // The flag is cleared first; the form then closes whether or not the user
                        // had the delete right or confirmed.
                        OntheFlyDelete = false;
                        if (ButtonUserRights[(int)UserRights.Delete])
                        {
                            if (MessageBox.Show("Are You Sure, You Want To Delete " + ProcessNo + " ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // This local instance shadows the form's objDiaFitting field for
                                // the delete call only.
                                DiaFitting objDiaFitting = new DiaFitting();
                                string Narration = "Delete " + lblFormCaption.Text + " From Account";
                                objDiaFitting.DeleteDiaFittingByID(DiaFittingID, ProcessNo, DateTime.Now, Narration, GV.UserFullName, GV.CompanyID);

                                if (!ButtonUserRights[(int)UserRights.Edit])
                                    btnSave.Enabled = false;
                            }
                        }
                        this.Close();
                    }
                }
                // When the caller passed an issue or receipt table, the form goes straight into
                // add-new mode.
                if (DtIssueOnTheFly != null || DtReceiptOnTheFly != null)
                    btnAddNew_Click(null, null);

                btnWhatsapp.Visible = GV.WhatsAppInKarigar;
                btnWhatsapp.Top = btnPrint.Top;
                btnWhatsapp.Size = btnPrint.Size;
                // WhatsApp sits right of the SMS button when SMS is on, otherwise right of Print,
                // with a 5-pixel gap.
                if (GV.SMSService)
                    btnWhatsapp.Left = btnSendSMS.Right + 5;
                else
                    btnWhatsapp.Left = btnPrint.Right + 5;
            }
            catch (Exception ex)
            {
                // Any failure during load is only shown in a message; the finally block always
                // restores the arrow cursor.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// When IsMg is set, WtDecimal becomes "0.000"; otherwise it keeps its current value. The
        /// same string serves as the weight format here and as the fallback text SaveData parses
        /// for empty boxes. Diamond size weights always use four decimals and piece counts use "0".
        /// </summary>
        private void SetWtDecimals()
        {
            if (GV.IsMg)
                WtDecimal = "0.000";

            //Issue
            grdIssue.Columns["gcGross"].DefaultCellStyle.Format = WtDecimal;
            grdIssue.Columns["gcBag"].DefaultCellStyle.Format = WtDecimal;
            grdIssue.Columns["gcNet"].DefaultCellStyle.Format = WtDecimal;
            grdIssue.Columns["gcPcs"].DefaultCellStyle.Format = "0";
            grdIssue.Columns["gcDiamPc"].DefaultCellStyle.Format = "0";
            grdIssue.Columns["gcDiamonds"].DefaultCellStyle.Format = WtDecimal;

            //IR
            grdDiaIR.Columns["gcIssueWt"].DefaultCellStyle.Format = WtDecimal;
            grdDiaIR.Columns["gcIssuePcs"].DefaultCellStyle.Format = "0";
            grdDiaIR.Columns["DiamWt"].DefaultCellStyle.Format = "0.0000";
            grdDiaIR.Columns["ExtraWt"].DefaultCellStyle.Format = WtDecimal;
            grdDiaIR.Columns["ExtraPcs"].DefaultCellStyle.Format = "0";
            grdDiaIR.Columns["gcDiamBagWt"].DefaultCellStyle.Format = WtDecimal;
            grdDiaIR.Columns["gcReceiptWt"].DefaultCellStyle.Format = WtDecimal;
            grdDiaIR.Columns["gcReceiptPcs"].DefaultCellStyle.Format = "0";
            grdDiaIR.Columns["TotalWt"].DefaultCellStyle.Format = WtDecimal;

            //Size
            grdDiaWt.Columns["HiddenSizeWt"].DefaultCellStyle.Format = "0.0000";
            grdDiaWt.Columns["No"].DefaultCellStyle.Format = "0";
            grdDiaWt.Columns["Weight"].DefaultCellStyle.Format = WtDecimal;
            grdDiaWt.Columns["gcDiaBagWt"].DefaultCellStyle.Format = WtDecimal;
        }

        /// <summary>
        /// ButtonUserRights must be at least as long as buttonEnable, or the copy throws
        /// IndexOutOfRangeException.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }
     
        private void grdSearch_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only gcIsActive cells change: "true" in any letter case shows the active icon, and
            // any other non-null value shows the inactive icon. Null cells are left as they are.
            if (grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive" && e.Value != null)
                if (e.Value.ToString().ToLower() == "true")
                    e.Value = GM.ActiveIcon;
                else
                    e.Value = GM.InactiveIcon;
        }

        private void ComboSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);

            // F2 opens the diamond master in add mode. If it returns an ID above zero, the size
            // combo is refilled from table 2 of the stock list and the new size is selected.
            if (e.KeyCode == Keys.F2)
            {
                frmDiamondMaster frmDiamondMst = new frmDiamondMaster();
                frmDiamondMst.OntheFlyAdd = true;
                frmDiamondMst.ShowDialog();

                if (frmDiamondMst.ID > 0)
                {
                    DataSet dsItem = new ProcessNew().GetItemStockListForProcess(0, GV.CompanyID, ProcessTypeID, 0, GV.ParentCompID);

                    if (dsItem.Tables.Count > 2)
                    {
                        ComboUtils.FillComboBox(cmbDiaSize, dsItem.Tables[2].Copy(), true, "MetalFrom", "ItemID");
                        cmbDiaSize.SelectedValue = frmDiamondMst.ID;
                    }
                }
                frmDiamondMst.Dispose();
            }
        }

        private void ComboSearch_KeyLeave(object sender, EventArgs e)
        {
            // Text that does not match an entry in the list keeps focus in the combo until the
            // user picks a valid item or clears it.
            if (((ComboBox)sender).Text != "" && !ComboUtils.CanAutoCompleteCombo((ComboBox)sender))
            {
                MessageBox.Show("Please Select From List", GV.MsgTitle, MessageBoxButtons.OK);
                ((ComboBox)sender).Focus();
            }
        }

        #endregion

        #region Button Event

        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            // Mandatory-field marks are drawn on every repaint of the main panel; RefreshPanel
            // forces that repaint.
            FormBgSettings.SetMandatoryFields(this, e);
        }
        #endregion

        private void RefreshPanel(object sender, EventArgs e)
        {
            pnlMain.Refresh();
        }        
    }
}
