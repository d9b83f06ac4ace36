/*
 * Lets the user browse catalogue categories in one grid, drill into a category's items in a second
 * grid at the same spot, and open frmImageUpload from an image cell to set the category picture or
 * one of an item's four photos. The grids are switched only through their Visible flags, and
 * btnSearch_Click and the reload code pick their query from whichever grid is showing. CatID is
 * set when a category row is opened and then drives the item combo, item searches and item
 * reloads. Escape steps back from the item view to the category view, or closes the form. Load
 * must fill the combos before the first search, because the search reads
 * cmbCategory.SelectedValue.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using FentaNiaLib.Utilities;
using FentaNia.CymeTro;
using FentaNia.BLL;

namespace FentaNia.LanvaRio
{
    public partial class frmRptCatalogImageUpload : System.Windows.Forms.Form
    {
        /// <summary>
        /// Reset to 0 by Add New and Save; btnPrint_Click returns early while it is 0.
        /// </summary>
        long ID = 0;
        /// <summary>
        /// Holds the stored path read from the grid for the upload dialog being opened; the
        /// category handler clears it once the dialog closes.
        /// </summary>
        public string ImagePath = "";
        /// <summary>
        /// Category of the item view; set when a category row is double-clicked and 0 until then,
        /// so item queries run before that pass 0.
        /// </summary>
        long CatID;

        public frmRptCatalogImageUpload()
        {
            InitializeComponent();
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Four permission flags filled by EnableDisableButtons and passed to FormNavigation; index
        /// 0 alone decides whether Save and Add New get enabled here.
        /// </summary>
        private bool[] ButtonUserRights = new bool[4];

        private void btnCancel_Click(object sender, EventArgs e)
        {
            FormNavigation.EnableEditing(this, false, ButtonUserRights);
        }

        /// <summary>
        /// Order matters: rights are loaded before FormNavigation uses ButtonUserRights, and the
        /// combos are filled before the closing search reads the category selection.
        /// </summary>
        private void frmRptCatalogImageUploadMgmt_Load(object sender, EventArgs e)
        {
            FormBgSettings.SetBg(this, "Update Catalog Image", UserMgmt.GetUserRightsforPage(GV.UserRights, 94));
            EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 94)));
            FillComboBoxes();
            FormNavigation.EnableEditing(this, true, ButtonUserRights);
            // The form has no border, so Width equals the client width: 1079 by 675 gives a panel
            // of 1054 by 625.
            pnlMain.Top = 25;
            pnlMain.Width = this.Width - 25;
            pnlMain.Height = this.Height - 50;

            // Gives both grids the same Top so toggling Visible swaps one for the other in place.
            grdItem.Top = grdCategory.Top;
            this.btnCancel.Visible = this.btnPrint.Visible = this.btnAddNew.Visible = false;
            // First search runs with the category grid visible, so it lists categories.
            btnSearch_Click(sender, e);
        }
        /// <summary>
        /// Copies flags one by one into the four-slot array; an input longer than four throws
        /// IndexOutOfRangeException, and a shorter one leaves the remaining flags false.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }

        }

        /// <summary>
        /// Autocomplete runs only once the combo has text, so clearing the box does nothing.
        /// </summary>
        private void ComboSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
                ComboUtils.AutoCompleteCombo((ComboBox)(sender), e);
        }
        /// <summary>
        /// Wired to cmbCategory's Leave event; typed text that ComboUtils cannot match to a list
        /// entry brings up a message and returns focus, and empty text is accepted.
        /// </summary>
        private void ComboSearch_KeyLeave(object sender, EventArgs e)
        {
            if (((ComboBox)sender).Text != "")
                if (!ComboUtils.CanAutoCompleteCombo((ComboBox)(sender)))
                {
                    MessageBox.Show("Please Select From List", GV.MsgTitle, MessageBoxButtons.OK);
                    ((ComboBox)(sender)).Focus();
                }
        }
        /// <summary>
        /// Repaints the marks on mandatory fields each time the panel paints.
        /// </summary>
        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            FormBgSettings.SetMandatoryFields(this, e);
        }

        #region User Functions

        void SaveData()
        {
        }
        private void FillControls()
        {
        }
        /// <summary>
        /// The item combo starts with category 0 and an empty name filter; each combo is bound to a
        /// copy of the table the query returns.
        /// </summary>
        private void FillComboBoxes()
        {
            DataTable dtCategory = new Category().GetAllCatList(GV.CompanyID);
            ComboUtils.FillComboBox(cmbCategory, dtCategory.Copy(), true, "CatName", "CatID");
            DataTable dtItem = new CatalogItem().GetCatelogeItemListList(0,"",GV.CompanyID);
            ComboUtils.FillComboBox(cmbItem, dtItem.Copy(), true, "Name", "ItemID");
        }

        /// <summary>
        /// Narrows the item combo to the current CatID, so CatID must be set before this call.
        /// </summary>
        private void RefressComboBoxes()
        {            
            DataTable dtItem = new CatalogItem().GetCatelogeItemListList(CatID, "", GV.CompanyID);
            ComboUtils.FillComboBox(cmbItem, dtItem.Copy(), true, "Name", "ItemID");
        }

        private bool ValidateData()
        {
            return true;
        }
        #endregion

        #region Button Events
        /// <summary>
        /// Clears the panel, re-enables editing and reloads both combos; Save is enabled only when
        /// the first right is granted.
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            ID = 0;
            FormNavigation.ClearControls(pnlMain.Controls);
            FormNavigation.EnableEditing(this, true, ButtonUserRights, ID);
            FillComboBoxes();
            if (ButtonUserRights[0])
                this.btnSave.Enabled = true;
        }
        /// <summary>
        /// Any exception is shown as a message, and the finally block restores the cursor on both
        /// the success and the error path.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {

                if (ValidateData())
                {
                    this.Cursor = Cursors.WaitCursor;
                    string msg = string.Empty;
                    SaveData();
                    ID = 0;
                    FormNavigation.EnableEditing(this, false, ButtonUserRights, ID);
                    if (!ButtonUserRights[0])
                    {
                        this.btnAddNew.Enabled = false;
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
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (ID == 0)
                return;


        }
        #endregion

        /// <summary>
        /// The visible grid picks the branch. On an empty result the empty table is still bound, so
        /// old rows are cleared before the warning.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            DataTable dtc;
            if (grdCategory.Visible)
            {
                // With no category selected (SelectedIndex -1) it passes 0 in place of a selected
                // value.
                dtc = new CatalogCategory().GetCatelogeCategoryList(GV.CompanyID, Convert.ToInt64(cmbCategory.SelectedIndex < 0 ? 0 : cmbCategory.SelectedValue));
                if (dtc.Rows.Count <= 0)
                {
                    grdCategory.DataSource = dtc;
                    MessageBox.Show("No Record Found", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                grdCategory.DataSource = dtc;
            }
            else
            {
                // Item branch: filters by CatID and the trimmed text typed in cmbItem.
                dtc = new CatalogItem().GetCatelogeItemListList(CatID, cmbItem.Text.Trim(), GV.CompanyID);
                if (dtc.Rows.Count <= 0)
                {
                    grdItem.DataSource = dtc;
                    MessageBox.Show("No Record Found", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                grdItem.DataSource = dtc;
            }

        }

        /// <summary>
        /// Row index -1 (the header) is ignored. The image column opens the uploader, and any other
        /// cell drills into that category's items.
        /// </summary>
        private void grdCategory_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (grdCategory.Columns[e.ColumnIndex].Name == "gcCateImage")
                {
                    // Reads the hidden path column; an empty string means the category has no
                    // picture yet.
                    ImagePath = grdCategory.CurrentRow.Cells["gcCategoryPhotoFullPath"].Value.ToString();
                    FentaNia.CymeTro.frmImageUpload f = new FentaNia.CymeTro.frmImageUpload();
                    f.ImageName = ImagePath;
                    f.ItemName = grdCategory.CurrentRow.Cells["gcCatName"].Value.ToString();
                    // The name is "SO_", the company ID, "_" and a 14-digit
                    // day-month-year-hour-minute-second stamp, so two uploads within the same
                    // second get the same name.
                    f.UniqueName = "SO_" + GV.CompanyID + "_" + DateTime.Now.ToString("ddMMyyyyHHmmss");
                    f.CatID = Convert.ToInt64(grdCategory.CurrentRow.Cells["gcCatID"].Value.ToString());
                    f.IsUploadImage = true;
                    f.IsCategory = true;
                    // Only an existing picture preloads its file name and full path into the
                    // dialog.
                    if (ImagePath != "")
                    {
                        f.txtCatagoryPhoto = Path.GetFileName(ImagePath);
                        f.CategoryPhotoFullPath = ImagePath;
                    }
                    // The dialog is modal, so the grid refresh below runs only after it closes.
                    f.ShowDialog();
                    f.Dispose();
                    btnSearch_Click(sender, e);
                    ImagePath = "";
                }
                else
                {
                    // Switches to item view: shows the item controls, hides the category grid and
                    // locks the category combo.
                    lblItem.Visible = cmbItem.Visible = grdItem.Visible = true;
                    cmbCategory.Enabled = grdCategory.Visible = false;
                    // Clears the item text first so the query below is not filtered by a name left
                    // over from an earlier category.
                    cmbItem.Text = "";
                    // CatID must be set before RefressComboBoxes and the item query, as both read
                    // it.
                    CatID = Convert.ToInt64(grdCategory.CurrentRow.Cells["gcCatID"].Value.ToString());
                    RefressComboBoxes();
                    DataTable dtc = new CatalogItem().GetCatelogeItemListList(CatID, cmbItem.Text.Trim(), GV.CompanyID);
                    if (dtc.Rows.Count <= 0)
                    {
                        grdItem.DataSource = dtc;
                        MessageBox.Show("No Record Found", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    grdItem.DataSource = dtc;
                }
            }
        }

        /// <summary>
        /// Fields shared by every photo slot are set before the column check. A double-click on a
        /// non-image column opens no dialog, but the grid is still reloaded below.
        /// </summary>
        private void grdItem_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                FentaNia.CymeTro.frmImageUpload f = new FentaNia.CymeTro.frmImageUpload();
                f.CatItemMasterItemID = Convert.ToInt64(grdItem.CurrentRow.Cells["gcCatItemMasterItemID"].Value.ToString());
                f.ItemSaleRate = Convert.ToDecimal(grdItem.CurrentRow.Cells["gcItemSaleRate"].Value.ToString());
                f.SalePackUnitID = Convert.ToInt32(grdItem.CurrentRow.Cells["gcSalePackUnitID"].Value.ToString());
                f.MUName = grdItem.CurrentRow.Cells["gcMUName"].Value.ToString();
                f.CatID2 = Convert.ToInt64(grdItem.CurrentRow.Cells["gcCatID2"].Value.ToString());
                f.categoryName = grdItem.CurrentRow.Cells["gccategoryName"].Value.ToString(); 
                // The four branches differ only in PhotoNo and the column names they read. In all
                // of them the dialog's CatID is the item's ID, not the category's.
                if (grdItem.Columns[e.ColumnIndex].Name == "gcSelectPhoto1PathImage")
                {
                    ImagePath = grdItem.CurrentRow.Cells["gcSelectPhoto1Path"].Value.ToString();
                    f.ImageName = ImagePath;
                    f.ItemName = grdItem.CurrentRow.Cells["gcItemName"].Value.ToString();
                    f.UniqueName = "SO_" + GV.CompanyID + "_" + DateTime.Now.ToString("ddMMyyyyHHmmss");
                    f.CatID = Convert.ToInt64(grdItem.CurrentRow.Cells["gcItemID"].Value.ToString());
                    f.IsUploadImage = true;
                    f.IsCategory = false;
                    f.PhotoNo = 1;
                    if (ImagePath != "")
                    {
                        f.txtCatagoryPhoto = Path.GetFileName(ImagePath);
                        f.CategoryPhotoFullPath = ImagePath;
                        // Each slot passes its own thumbnail column through the dialog's
                        // ThumbnailPhoto1Path property.
                        f.ThumbnailPhoto1Path = grdItem.CurrentRow.Cells["gcThumbnailPhoto1Path"].Value.ToString();
                    }
                    f.ShowDialog();
                    
                }
                else if (grdItem.Columns[e.ColumnIndex].Name == "gcSelectPhoto2PathImage")
                {
                    ImagePath = grdItem.CurrentRow.Cells["gcSelectPhoto2Path"].Value.ToString();
                    f.ImageName = ImagePath;
                    f.ItemName = grdItem.CurrentRow.Cells["gcItemName"].Value.ToString();
                    f.UniqueName = "SO_" + GV.CompanyID + "_" + DateTime.Now.ToString("ddMMyyyyHHmmss");
                    f.CatID = Convert.ToInt64(grdItem.CurrentRow.Cells["gcItemID"].Value.ToString());
                    f.IsUploadImage = true;
                    f.IsCategory = false;
                    f.PhotoNo = 2;
                    if (ImagePath != "")
                    {
                        f.txtCatagoryPhoto = Path.GetFileName(ImagePath);
                        f.CategoryPhotoFullPath = ImagePath;
                        f.ThumbnailPhoto1Path = grdItem.CurrentRow.Cells["gcThumbnailPhoto2Path"].Value.ToString();
                    }
                    f.ShowDialog();
                    
                }
                else if (grdItem.Columns[e.ColumnIndex].Name == "gcSelectPhoto3PathImage")
                {
                    ImagePath = grdItem.CurrentRow.Cells["gcSelectPhoto3Path"].Value.ToString();
                    f.ImageName = ImagePath;
                    f.ItemName = grdItem.CurrentRow.Cells["gcItemName"].Value.ToString();
                    f.UniqueName = "SO_" + GV.CompanyID + "_" + DateTime.Now.ToString("ddMMyyyyHHmmss");
                    f.CatID = Convert.ToInt64(grdItem.CurrentRow.Cells["gcItemID"].Value.ToString());
                    f.IsUploadImage = true;
                    f.IsCategory = false;
                    f.PhotoNo = 3;
                    if (ImagePath != "")
                    {
                        f.txtCatagoryPhoto = Path.GetFileName(ImagePath);
                        f.CategoryPhotoFullPath = ImagePath;
                        f.ThumbnailPhoto1Path = grdItem.CurrentRow.Cells["gcThumbnailPhoto3Path"].Value.ToString();
                    }
                    f.ShowDialog();
                    
                }
                else if (grdItem.Columns[e.ColumnIndex].Name == "gcSelectPhoto4PathImage")
                {
                    ImagePath = grdItem.CurrentRow.Cells["gcSelectPhoto4Path"].Value.ToString();
                    f.ImageName = ImagePath;
                    f.ItemName = grdItem.CurrentRow.Cells["gcItemName"].Value.ToString();
                    f.UniqueName = "SO_" + GV.CompanyID + "_" + DateTime.Now.ToString("ddMMyyyyHHmmss");
                    f.CatID = Convert.ToInt64(grdItem.CurrentRow.Cells["gcItemID"].Value.ToString());
                    f.IsUploadImage = true;
                    f.IsCategory = false;
                    f.PhotoNo = 4;
                    if (ImagePath != "")
                    {
                        f.txtCatagoryPhoto = Path.GetFileName(ImagePath);
                        f.CategoryPhotoFullPath = ImagePath;
                        f.ThumbnailPhoto1Path = grdItem.CurrentRow.Cells["gcThumbnailPhoto4Path"].Value.ToString();
                    }
                    f.ShowDialog();
                    
                }
                f.Dispose();
                // Requery with the current CatID and item text so the grid shows the state after
                // the upload.
                DataTable dtc = new CatalogItem().GetCatelogeItemListList(CatID, cmbItem.Text.Trim(), GV.CompanyID);
                if (dtc.Rows.Count <= 0)
                {
                    grdItem.DataSource = dtc;
                    MessageBox.Show("No Record Found", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                grdItem.DataSource = dtc;
            }
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form before the focused control.
        /// </summary>
        private void frmRptCatalogImageUpload_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter moves focus to the next tab-stop control and wraps around at the end.
                this.SelectNextControl(this.ActiveControl,
                    true, true, true, true);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Escape in the item view only swaps the grids back and does not re-run the
                // category search; in the category view it closes the form.
                if (grdItem.Visible)
                {
                    lblItem.Visible = cmbItem.Visible = grdItem.Visible = false;
                    cmbCategory.Enabled = grdCategory.Visible =  true;
                }
                else
                {
                    this.imgClose_Click(sender, e);
                }
            }
        }
    }
}
