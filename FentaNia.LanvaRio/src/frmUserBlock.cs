/*
 * Lets an administrator either block every user or block and unblock users picked from a
 * checklist, and passes that choice to UserMgmt.SaveBlockUser. Load copies the rights for page 63
 * into ButtonUserRights, switches the form into editing, fills the checklist and pre-ticks the
 * user IDs returned with it, then defaults to blocking all users with admins included. The two
 * radio buttons show or hide the group that holds the checklist. Saving calls SaveData and then
 * exits the whole application when admins are included, otherwise closes only this form.
 * KeyPreview routes keys through the form first: KeyDown goes to FunctionToAccessKeys and Escape
 * is handled in KeyPress.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FentaNiaLib.Utilities;
using FentaNia.BLL;

namespace FentaNia.LanvaRio
{
    public partial class frmUserBlock : Form
    {
        long ID;
        bool IsEditDetails;
        DataTable dtDetail;
        int GridDetailsIndex;
        DataSet dsUsers = new DataSet();
        string SaveMsg, DeleteMsg, DuplicateMsg, EnterItemMsg, NoRecordMsg;

        /// <summary>
        /// Four flags indexed by the Rights enum (Rights.Add is read in btnAddNew_Click); all stay
        /// false until EnableDisableButtons copies in the page rights during Load.
        /// </summary>
        bool[] ButtonUserRights = new bool[4];
        TemplateMaster objTemp = new TemplateMaster();

        public frmUserBlock()
        {
            InitializeComponent();
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            FormNavigation.EnableEditing(this, false, ButtonUserRights);
        }

        private void frmProcessMgmt_Load(object sender, EventArgs e)
        {
            try
            {
                ID = 0;
                btnSave.Enabled = true;
                Cursor = Cursors.WaitCursor;
                lblFormCaption.Text = "User Block Master";
                FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights,63), GV.LanguageID);
                // This must run before EnableEditing on the next line, which reads
                // ButtonUserRights.
                EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 63))); 
                FormNavigation.EnableEditing(this, true, ButtonUserRights);
                FillComboBoxes();
                // No radio button is checked in the designer, so setting this fires
                // rbtBlockAllUser_CheckedChanged and the checklist group starts hidden.
                chkIncludingMe.Checked = true;
                rbtBlockAllUser.Checked = true;
                 
                // With no border the form is 631 wide, so the panel becomes 611; with its Left of
                // 3 its Right is 614, giving Cancel and Exit a Left of 614 - 115 = 499 and Save a
                // Left of 614 - 215 = 399.
                pnlMain.Width = this.Width - 20;
               
                btnCancel.Left = btnExit.Left = pnlMain.Right - (btnExit.Width + 20);
                btnSave.Left = pnlMain.Right - (btnSave.Width + 120); 
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                // Runs even after a caught exception, so the wait cursor never sticks.
                Cursor = Cursors.Arrow;
            }

        }
        
        //functions
        private void MakeDataTables()
        {
            // Keeps the second table of the template record with ID 0 as dtDetail; only
            // btnAddNew_Click calls this.
            DataSet dsResult = new TemplateMaster().GetTemplateMasterByID(0);
            dtDetail = dsResult.Tables[1];
        }

        private void SetLabelText()
        {
            switch (GV.LanguageID)
            {
                case 1: //English
                    break;
                default: // 2 - Gujarati
                    break;
            }
        }

        /// <summary>
        /// Copies element by element into the four-slot array, so the source must hold at most four
        /// flags; a shorter one leaves the remaining rights false.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
                ButtonUserRights[i] = buttonEnable[i];
        }

        private void grdSearch_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

        }

        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            FormBgSettings.SetMandatoryFields(this, e);
        }

        private void RefreshPanel(object sender, EventArgs e)
        {
            pnlMain.Refresh();
        }

        private void SaveData()
        {
            // An error is passed on, so btnSave_Click shows it once and does not exit or close
            // after a failed save.
            // The checked users are sent even when Block All Users is selected, because hiding
            // the group does not clear its ticks.
            string IDs = ComboUtils.GetIDStringFromChkList(chkUserList);
            UserMgmt objUser = new UserMgmt();
            objUser.SaveBlockUser(chkIncludingMe.Checked, rbtBlockAllUser.Checked, IDs, GV.CompanyID); 
        }

        private void FillControls()
        {
           
        }

        private void FillComboBoxes()
        {
            UserMgmt objUser = new UserMgmt();
            // Table 0 must carry FullName and UserID columns for the list; table 1 must have at
            // least one row, or Rows[0] below throws and Load reports the error.
            dsUsers = objUser.GetUsers(0, 2, GV.CompanyID); 
            ComboUtils.FillCheckListBox(chkUserList, dsUsers.Tables[0].Copy(), true, "FullName", "UserID");
            // Ticks the users whose IDs appear in the IDs field, so the list opens showing the
            // stored selection.
            ComboUtils.CheckItemsInListBoxByIDs(chkUserList, dsUsers.Tables[1].Rows[0]["IDs"].ToString());
        }

        private void RefreshComboBoxes()
        {
        }

        private bool ValidateData()
        {
            return true;   
        }

        private bool ValidateDetail()
        {
            return true; 
        }

        //key press function

        private void frmProcess_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Escape cancels editing while Cancel is enabled; otherwise it closes the form when
            // Exit is enabled.
            if (e.KeyChar == (char)(Keys.Escape) && btnCancel.Enabled == true)
            {
                btnCancel_Click(sender, e);
            }
            else if (e.KeyChar == (char)(Keys.Escape) && btnExit.Enabled == true)
            {
                imgClose_Click(sender, e);
            }
        }

        private void frmProcess_KeyDown(object sender, KeyEventArgs e)
        {
            this.FunctionToAccessKeys(sender, e);
        }
        
        
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            FormNavigation.ClearControls(pnlMain.Controls);
            FormNavigation.EnableEditing(this, true, ButtonUserRights);
            // Refilling reloads the stored ticks, so ClearControls on the line above does not
            // leave the list empty.
            FillComboBoxes();
            ID = 0;
            // Save is re-enabled only when the page grants the Add right.
            if (ButtonUserRights[(int)Rights.Add] == true)
                btnSave.Enabled = true;
            MakeDataTables();
        }


        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData() == false)
                    return;
                    
                Cursor = Cursors.WaitCursor;
                string saveMessage = string.Empty;
                 
                SaveData(); 

                // Application.Exit ends every open form, not just this one, when admins are part
                // of the block.
                if (chkIncludingMe.Checked == true)
                {
                    Application.Exit();
                    return;
                }
                else this.Close();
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
       
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (sender.GetType().ToString() == "System.Windows.Forms.Button")
                {
                    Button btn = (Button)sender;
                    if (btn.Name == "btnSearch")
                    {
                        RefreshGrid();
                    }
                    else
                    {
                        RefreshGrid();
                    }
                }
                else
                {
                    RefreshGrid();
                }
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

        private void RefreshGrid()
        {
      
        }

        private void grdSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
          

        }

        private void grdSearch_KeyDown(object sender, KeyEventArgs e)
        {
          

        }

        /// <summary>
        /// The mode is chosen by which button is visible and enabled; Exit is tested first, so when
        /// both qualify only Alt+A and Alt+E are live.
        /// </summary>
        private void FunctionToAccessKeys(object sender, KeyEventArgs e)
        {
            if (btnExit.Visible == true && btnExit.Enabled == true)
            {

                if (e.Alt == true && e.KeyCode == Keys.A)
                {
                    if (btnAddNew.Enabled == true)
                    {
                        btnAddNew.Focus();
                        btnAddNew_Click(sender, e);
                        return;
                    }
                }
                else if (e.Alt == true && e.KeyCode == Keys.E)
                {
                    if (btnExit.Enabled == true)
                    {
                        imgClose_Click(sender, e);
                        return;
                    }
                }
                else if (e.KeyCode == Keys.F3)
                {


                }

                else if (e.Alt == true && e.KeyCode == Keys.F)
                {
                 
                }
                
            }
            else if (btnCancel.Visible == true && btnCancel.Enabled == true)
            {
                if (e.Alt == true && e.KeyCode == Keys.S)
                {
                    // Focus moves to Save before the enabled check, so Alt+S shifts focus even
                    // when Save is disabled.
                    btnSave.Focus();

                    if (btnSave.Enabled == true)
                    {
                        btnSave_Click(sender, e);
                        return;
                    }
                }
                else if (e.Alt == true && e.KeyCode == Keys.C)
                {
                    if (btnCancel.Enabled == true)
                    {
                        btnCancel_Click(sender, e);
                        return;
                    }
                }
                else if (e.KeyCode == Keys.Enter)
                {

                    // Enter moves forward to the next tab-stop control, searching nested controls
                    // and wrapping past the last one.
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                }
            }
        }

        private void cmbItemSearch_KeyUp(object sender, KeyEventArgs e)
        {
            // Autocomplete is skipped while the combo box text is empty.
            if (((ComboBox)sender).Text != "")
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }

        private void cmbProcessName_KeyDown(object sender, KeyEventArgs e)
        {
        }
        
        private void btnSearch_Leave(object sender, EventArgs e)
        {
           
        }

        private void btnSearch_MouseHover(object sender, EventArgs e)
        {
            
        }

        private void btnAddItem_Click(object sender, EventArgs e)
        {
          

        }

        private void grdItem_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
          
        }

        private void rbtUnBlock_CheckedChanged(object sender, EventArgs e)
        {
            // Runs whenever this radio button's state changes, checked or unchecked, and shows the
            // checklist group for manual blocking.
            grbUser.Visible = true;
        }

        private void rbtBlockAllUser_CheckedChanged(object sender, EventArgs e)
        {
            // Hides the checklist group when this radio button's state changes; its ticks stay in
            // place and SaveData still sends them.
            grbUser.Visible = false;
        }
    }
}
