/*
 * Drives one master-record maintenance form. On load, it reads the current user's rights for the
 * masters menu into a four-flag array, and every later change of editing state goes through
 * FormNavigation.EnableEditing with those flags. The record being edited is held in ID, which is 0
 * for a new entry and otherwise the key read from the grid's CompID column. Double-clicking a grid
 * row either loads that record for editing or switches its active state in tblCompany and reruns
 * the search. Add New, Save and Cancel move the form between editing and non-editing states.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FentaNiaLib.Utilities;
using FentaNia.BLL;

namespace FentaNia.LanvaRio
{
    public partial class frmSample : Form
    {
        /// <summary>
        /// Key of the record being edited; 0 means a new entry, and the value is passed to
        /// EnableEditing alongside the rights flags.
        /// </summary>
        long ID = 0;
        public frmSample()
        {
            InitializeComponent();
        }

        #region Form Navigation Buttons

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            FormNavigation.EnableEditing(this, false, ButtonUserRights);
        }

        #endregion

        #region Formload & Buttons Enable/Disable

        private void frmSampleMgmt_Load(object sender, EventArgs e)
        {
            // The background setup and the rights flags both come from the same masters-menu
            // lookup, and the flags are stored before the EnableEditing call below reads
            // ButtonUserRights.
            FormBgSettings.SetBg(this, "Company Master", UserMgmt.GetUserRightsforPage(GV.UserRights, (int)MainMenu.Masters));
            EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, (int)MainMenu.Masters)));
            FillComboBoxes();
            FormNavigation.EnableEditing(this, false, ButtonUserRights);
        }

        /// <summary>
        /// Rights flags in the order returned by UserRightsMgmt.UserRights: index 0 gates Add New
        /// and saving a new entry, index 1 gates saving an existing record and activation, and
        /// index 2 gates deactivation.
        /// </summary>
        bool[] ButtonUserRights = new bool[4];
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            // Copies element by element into the fixed four slots, so an input longer than four
            // throws IndexOutOfRangeException and a shorter one leaves the remaining flags false.
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }

        #endregion

        #region Search

        /// <summary>
        /// Swaps the bound IsActive value for an icon: "true" in any letter case shows the active
        /// image and any other value the inactive one, while null cells are left untouched.
        /// </summary>
        private void grdSearch_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive")
            {
                if (e.Value != null)
                {
                    if (e.Value.ToString().ToLower() == "true")
                    {
                        e.Value = GM.ActiveIcon;
                    }
                    else
                    {
                        e.Value = GM.InactiveIcon;
                    }
                }
            }
        }

        #endregion

        private void ComboSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }
        /// <summary>
        /// Non-empty text that matches no list item triggers a prompt and returns focus to the
        /// combo, so the user cannot leave with a free-typed value.
        /// </summary>
        private void ComboSearch_KeyLeave(object sender, EventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                if (!ComboUtils.CanAutoCompleteCombo((ComboBox)sender))
                {
                    MessageBox.Show("Please Select From List", GV.MsgTitle, MessageBoxButtons.OK);
                    ((ComboBox)sender).Focus();
                }
            }
        }

        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            // Redraws the mandatory-field markers on every paint of the panel; RefreshPanel
            // triggers this repaint.
            FormBgSettings.SetMandatoryFields(this, e);
        }

        private void RefreshPanel(object sender, EventArgs e)
        {
            pnlMain.Refresh();
        }

        void SaveData()
        {
        }
        void FillControls()
        {
        }
        void FillComboBoxes()
        {
        }
        bool ValidateData()
        {
            return true;
        }
        #region button Events

        private void btnAddNew_Click(object sender, EventArgs e)
        {
            // ID is reset to 0 before the controls are cleared and EnableEditing is called, so the
            // form opens as a new entry.
            ID = 0;
            FormNavigation.ClearControls(pnlMain.Controls);
            FormNavigation.EnableEditing(this, true, ButtonUserRights,ID);
            FillComboBoxes();
            if (ButtonUserRights[0]) { btnSave.Enabled = true; }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData())
                {
                    // The wait cursor is set only after validation passes, and finally always
                    // restores the arrow, even when SaveData throws and its message is shown.
                    this.Cursor = Cursors.WaitCursor;
                    string strFmtType = string.Empty;

                    SaveData();
                    // After a save, ID returns to 0 and editing closes; Add New stays disabled
                    // without flag 0.
                    ID = 0;
                    FormNavigation.EnableEditing(this, false, ButtonUserRights, ID);
                    if (!ButtonUserRights[0]) btnAddNew.Enabled = false;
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

        private void btnSearch_Click(object sender, EventArgs e)
        {
            DataTable dt=new DataTable();
            grdSearch.DataSource = dt;
        }

        private void grdSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // RowIndex -1 is the header row and is ignored.
                if (e.RowIndex >= 0)
                {
                    if (e.ColumnIndex == 0)
                    {
                        FormNavigation.ClearControls(pnlMain.Controls);

                        // The key must be set before FillControls runs; Save is then disabled when
                        // flag 1 is missing.
                        ID = Convert.ToInt32(grdSearch.CurrentRow.Cells["gcUserID"].Value.ToString());
                        FillControls();
                        pnlSearch.Collapse = true;
                        FormNavigation.EnableEditing(this, true, ButtonUserRights, ID);
                        if (!ButtonUserRights[1]) btnSave.Enabled = false;

                    }
                    else if (e.ColumnIndex == 2)
                    {
                        // For example, an active row with flag 2 and a Yes answer calls
                        // ActivateDeactivateRecord(false, "tblCompany", "CompID", key), then
                        // reruns the search so the grid shows the new state; an inactive row needs
                        // flag 1 instead.
                        if (Convert.ToBoolean(grdSearch.CurrentRow.Cells["gcIsActive"].Value) == true)
                        {
                            if ((ButtonUserRights[2]) && (MessageBox.Show("Are you sure, you want to Deactivate " + grdSearch.CurrentRow.Cells["gcResourceName"].Value.ToString() + "?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
                            {
                                CommonFunctions cf = new CommonFunctions();
                                cf.ActivateDeactivateRecord(false, "tblCompany", "CompID", Convert.ToInt32(grdSearch.CurrentRow.Cells["gcUserID"].Value.ToString()));
                                btnSearch_Click(sender, e);
                            }
                        }
                        else
                        {
                            if ((ButtonUserRights[1]) && (MessageBox.Show("Are you sure, you want to Activate " + grdSearch.CurrentRow.Cells["gcResourceName"].Value.ToString() + "?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
                            {
                                CommonFunctions cf = new CommonFunctions();
                                cf.ActivateDeactivateRecord(true, "tblCompany", "CompID", Convert.ToInt32(grdSearch.CurrentRow.Cells["gcUserID"].Value.ToString()));
                                btnSearch_Click(sender, e);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }

        private readonly ToolTip hoverToolTip = new ToolTip();

        private void btnSearch_MouseHover(object sender, EventArgs e)
        {
            ToolTip tool = hoverToolTip;
            // Attaches the Alt+F shortcut hint to the search button when the pointer hovers over
            // it.
            tool.SetToolTip(this.btnSearch, "Search(Alt+F)");
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            long id = ID;
        }

        #endregion
    }
}
