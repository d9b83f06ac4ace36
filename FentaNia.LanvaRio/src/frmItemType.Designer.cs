using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNiaLib.Utilities;
namespace FentaNia.LanvaRio
{
    public partial class frmItemType
    {
        public frmItemType()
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
                if (MessageBox.Show( "Are you sure you want to Cancel?", "Confirm exit", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)                  
                return;

            if (IsItem)
            {
                this.Close();
            }

            FormNavigation.EnableEditing(this, false, ButtonUserRights);
                AddEdit = false;
        }


        private void TextBox_KeyPressForInt(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13) { return; }
            NumChecking.HandleKeyPressForInteger(e);
        }

        private void TextBox_KeyPressForTwoDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13) { return; }
            NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 2);
        }

        private void TextBox_KeyPressForThreeDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13) { return; }
            NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
        }

        private void TextBox_LeaveForTwoDigit(Object sender, EventArgs e)
        {

            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
        }

        private void TextBox_LeaveForThreeDigit(Object sender, EventArgs e)
        {

            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 3);
        }

        private void frmItemType_Load(object sender, EventArgs e)
        {
            FormBgSettings.SetBg(this, GV.ItemType, UserMgmt.GetUserRightsforPage(GV.UserRights, 4), GV.LanguageID);
            this.EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 4)));
            FillComboBoxes();
            cmbStatusSearch.SelectedIndex = 2;
            grdSearch.Columns["gcCategory"].HeaderText = lblItemTypeNm.Text = lblCategoryNameSrch.Text = GV.ItemType+" Name";
            grdSearch.Columns["gcCatType"].HeaderText = lblItemType.Text =GV.ItemType;

                this.KeyPreview = true;
                FormNavigation.EnableEditing(this, false, ButtonUserRights);


            if(IsItem||OnTheFlyAdd)
            {
                btnAddNew_Click(sender,e);
                btnAddNew.Enabled = false;
                txtCatagoryName.Text = CatName;
                txtCatagoryName.Focus();
            }

        }

        bool[] ButtonUserRights = new bool[4];
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }

        private void ComboSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        private void ComboSearch_KeyLeave(object sender, EventArgs e)
        {
            if (((ComboBox)sender).Text != "" && !ComboUtils.CanAutoCompleteCombo((ComboBox)sender))
            {
                MessageBox.Show("Please Select From List", GV.MsgTitle, MessageBoxButtons.OK);
                ((ComboBox)sender).Focus();
            }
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
            ItemType CO = new ItemType();
            BOProperties.ItemType BO = new ItemType();

            BO.ItemTypeID = ID;
            BO.ItemTypeName = txtCatagoryName.Text.Trim();
            BO.ParentItemTypeID = Convert.ToInt64(cmbCategoryType.SelectedValue);
            BO.IsActive = Convert.ToBoolean(chkIsActive.Checked);
            BO.IsStockMaintenance = Convert.ToBoolean(false);
            BO.CompID = GV.CompanyID;
            BO.ParentCompID = GV.CompanyID;

            ID = CO.SaveCategory(BO);
        }


        private void FillComboBoxes()
        {
            ItemType CO = new ItemType();
            ComboUtils.FillComboBox(cmbCategoryType, CO.GetItemTypeNameList(1, GV.CompanyID), true, "ItemTypeName", "ItemTypeID");
            RefreshCombo();
        }

        private void RefreshCombo() 
        {
            ItemType  CO = new ItemType();
            ComboUtils.FillComboBox(cmbCategorySearch, CO.GetItemTypeNameList(1, GV.CompanyID), true, "ItemTypeName", "ItemTypeID");

        }

        private bool ValidateData()
        {
            if (txtCatagoryName.Text.Trim() == "")
            {
                MessageBox.Show("Please Enter " + lblItemTypeNm.Text, GV.MsgTitle, MessageBoxButtons.OK,MessageBoxIcon.Hand);
                txtCatagoryName.Focus();
                return false;
            }
            
            if (IsDuplicateItem())
            {
                MessageBox.Show("Duplicate " + lblItemTypeNm.Text +" NotAllowed", GV.MsgTitle, MessageBoxButtons.OK);               
                return false;
            }

            return true;
        }

        private bool IsDuplicateItem()
        {
            CommonFunctions CU = new CommonFunctions();
            return CU.CheckDuplicate("tblItemType", "ItemTypeName", txtCatagoryName.Text.Trim(), "ItemTypeID", ID, "CompID", GV.CompanyID);
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {
            ID = 0;
            FormNavigation.ClearControls(pnlMain.Controls);
            FormNavigation.EnableEditing(this, true, ButtonUserRights, ID);
                txtCatagoryName.Focus();
                chkIsActive.Checked = true;
                this.FillComboBoxes();

                if (ButtonUserRights[0] == true)
                    btnSave.Enabled = true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData())
                {
                    this.Cursor = Cursors.WaitCursor;
                    SaveData();
                    if (ID != 0)
                    {
                        MessageBox.Show("Record Save Successfully.", "Conformation", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    RefreshCombo();

                    FormNavigation.EnableEditing(this, false, ButtonUserRights);
                        IsSave = true;

                        if (IsItem)
                        {
                            Close();
                        }
                        else
                        {
                            AddEdit = false;
                            if (ButtonUserRights[0] == false)
                                btnAddNew.Enabled = false;

                            FillComboBoxes();

                            RefreshGrid();
                        }
                   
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

        private void RefreshGrid()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                ItemType Cat =new ItemType();
                DataTable dt=new DataTable();
                dt = Cat.GetCategoryForSearch(cmbCategorySearch.SelectedIndex < 0 ? "" : cmbCategorySearch.Text.Trim(), Convert.ToByte(cmbStatusSearch.SelectedIndex == 0 ? 1 : cmbStatusSearch.SelectedIndex == 1 ? 0 : 2), GV.CompanyID);
                grdSearch.DataSource = dt;
                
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
        private void EditRecord()
        {
            ItemType Cat=new ItemType();
            DataTable dt=Cat.GetCategoryByID(ID, GV.CompanyID);
            if (dt.Rows.Count > 0)
            {
                txtCatagoryName.Text = dt.Rows[0]["ItemTypeName"].ToString();
                cmbCategoryType.SelectedValue = Convert.ToInt64(dt.Rows[0]["ParentItemTypeID"]);
                chkIsActive.Checked = Convert.ToBoolean(dt.Rows[0]["IsActive"]);
            }

            pnlSearch.Collapse = true;
            FormNavigation.EnableEditing(this, true, ButtonUserRights);

                if (ButtonUserRights[1] == true)
                    btnSave.Enabled = true;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                
                this.RefreshGrid();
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

        private readonly ToolTip hoverToolTip = new ToolTip();

        private void btnSearch_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(btnSearch, "Search(Alt+F)");
        }

        private void grdSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (e.RowIndex >= 0)
                {
                    if (grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive")
                    {
                        if (Convert.ToBoolean (grdSearch.CurrentRow.Cells["gcIsActive"].Value))
                        {
                            if (ButtonUserRights[2] == true) 
                            {
                                if (MessageBox.Show("Are you sure you wan to Deactivate " + grdSearch.CurrentRow.Cells["gcCategory"].Value.ToString() + "?", "Conformation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    CommonFunctions CAD = new CommonFunctions();
                                    CAD.ActivateDeactivateRecord(false, "tblItemType", "ItemTypeID", Convert.ToInt32(grdSearch.CurrentRow.Cells["gcID"].Value.ToString()));
                                    btnSearch_Click(sender, e);
                                }
                            }
                        }
                        else
                        {
                            if (ButtonUserRights[1] == true) 
                            {
                                if (MessageBox.Show("Are you sure you want to Activate " + grdSearch.CurrentRow.Cells["gcCategory"].Value.ToString() + "?", "Conformation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    CommonFunctions CAD = new CommonFunctions();
                                    CAD.ActivateDeactivateRecord(true, "tblItemType", "ItemTypeID", Convert.ToInt32(grdSearch.CurrentRow.Cells["gcID"].Value.ToString()));
                                    btnSearch_Click(sender, e);
                                }
                            }
                        }
                    }
                    else
                    {
                        FormNavigation.ClearControls(pnlMain.Controls);
                        ID = Convert.ToInt32(grdSearch.CurrentRow.Cells["gcID"].Value.ToString());
                        int Compid = Convert.ToInt32(grdSearch.CurrentRow.Cells["gcCompID"].Value.ToString());
                        if (Compid == 0)
                        {
                            MessageBox.Show("System Generated Category,can't update", "Warring", MessageBoxButtons.OK);
                        }
                        else
                        {
                            EditRecord();
                        }
                    }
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


        private void grdSearch_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive" && e.Value != null)
            {
                if (e.Value.ToString().ToLower() == "true")
                    e.Value = GM.ActiveIcon;
                else
                    e.Value = GM.InactiveIcon;
            }

        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        #region Command Keys
        private void frmItemType_KeyDown(object sender, KeyEventArgs e)
        {
            FunctionToAccessKeys(sender, e);
        }

        private void FunctionToAccessKeys(object sender, KeyEventArgs e)
        {
            if (btnExit.Visible == true && btnExit.Enabled == true)
            {
                if (e.Alt && (e.KeyCode == Keys.A))
                {
                        if (btnAddNew.Enabled)
                        {
                            btnAddNew.Focus();
                            btnAddNew_Click(sender, e);
                            return;
                        }
                }
                if ((e.Alt && (e.KeyCode == Keys.E)))
                {
                    if (btnExit.Enabled)
                    {
                        imgClose_Click(sender, e);
                        return;
                    }
                }
                if (e.KeyCode == Keys.F3)
                {
                        cmbCategoryType.Focus();
                        pnlSearch.Collapse = pnlSearch.Collapse == true ? false : true;
                        return;
                }
                if ((e.Alt && (e.KeyCode == Keys.F)))
                {
                        if (btnSearch.Enabled)
                        {
                            btnSearch_Click(sender, e);
                            return;
                        }
                }
                if (e.KeyCode == Keys.Return)
                {
                    this.SelectNextControl(this.ActiveControl,true, true, true, true);
                    return;
                }
            }
            else if (btnCancel.Visible == true && btnCancel.Enabled == true)
            {
                if ((e.Alt && e.KeyCode == Keys.S))
                {
                    btnSave.Focus();
                    if (btnSave.Enabled)
                    {
                        if (IsDuplicateItem())
                        {
                            MessageBox.Show(DuplicateItemNameNotAllowed, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            txtCatagoryName.Focus();
                            return;
                        }
                        btnSave_Click(sender, e);
                    }
                    return;
                }
                if ((e.Alt && (e.KeyCode == Keys.C)))
                {
                    if (btnCancel.Enabled)
                    {
                        btnCancel_Click(sender, e);
                        return;
                    }
                }
                else
                {
                    if (e.KeyCode == Keys.Return)
                    {
                        this.SelectNextControl(this.ActiveControl, true, true, true, true);
                        return;
                    }

                    if (e.KeyCode == Keys.Escape)
                    {
                        this.imgClose_Click(sender, e);
                        return;
                    }
                    
                }
            }
        }
        #endregion

        private void txtCatagoryName_Enter(object sender, EventArgs e)
        {
            txtCatagoryName.BackColor = Color.FromArgb(255, 192, 192);
        }
        private void txtCatagoryName_Leave(object sender, EventArgs e)
        {
            txtCatagoryName.BackColor = Color.White;
        }
          
    }
}
