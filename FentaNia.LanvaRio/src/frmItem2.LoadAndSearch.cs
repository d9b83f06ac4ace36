/*
 * Drives the item master form. Load shapes the layout from the global settings in GV and the
 * user's page rights. Staff can then create or edit an item, while a search grid lists items and
 * its cells act as commands. Saving validates the input, checks new items for a duplicate name,
 * stores the item, reloads the shared initial tables and the grid, and then either closes the form
 * for on-the-fly callers or returns it to view mode. The ID field is shared state: zero means a
 * new item, and barcode generation and the save path branch on it. Grid double-clicks choose edit,
 * delete, activate or deactivate by the clicked column, and each is guarded by a ButtonUserRights
 * flag.
 */
using FentaNia.LanvaRio.Properties;
using FentaNia.BLL;
using FentaNia.BOProperties;
using FentaNia.CollapsiblePanel;
using FentaNiaLib.Utilities;
using CrystalDecisions.CrystalReports.Engine;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Convert = System.Convert;
using UserMgmt = FentaNia.BLL.UserMgmt;
using frmCategory = FentaNia.CymeTroSilverPro.frmCategory;

namespace FentaNia.LanvaRio
{
    public partial class frmItem2 : Form
    {
        /// <summary>
        /// Reloads the search grid from ItemMaster2 using the current filter controls. It only sets
        /// the wait cursor, so the callers restore the arrow cursor in their own finally blocks.
        /// </summary>
        private void RefreshGrid()
        {
            this.Cursor = Cursors.WaitCursor;

            DataTable dtItem = new DataTable();
            // The status combo index maps to the byte filter: index 0 sends 1, index 1 sends 0,
            // and any other index sends 2. That includes the index 2 set at load and -1 for no
            // selection. The barcode filter is sent as an empty string whenever no barcode entry
            // is selected, even if text was typed into the combo.
            dtItem = new FentaNia.BLL.ItemMaster2().GetItemForSearch(Convert.ToByte(((cmbStatus.SelectedIndex == 0) ? 1 : (cmbStatus.SelectedIndex == 1) ? 0 : 2)), cmbItemSearch.Text.Trim(),
                cmbCategorySearch.Text.Trim(), GV.CompanyID, (cmbBarcodeSearch.SelectedIndex < 0 ? "" : cmbBarcodeSearch.Text.Trim()));

            // Binding a new table replaces every grid row, so any earlier row selection is lost.
            grdSearch.DataSource = dtItem;
        }

        /// <summary>
        /// Saves the current item once ValidateData passes. For a new item (ID zero), the
        /// duplicate-name check decides whether SaveData runs. An existing item is saved directly.
        /// Afterwards, shared tables, the grid and the form mode are refreshed.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData())
                {
                    this.Cursor = Cursors.WaitCursor;

                    // stPrefix collects the duplicate-name message, which is shown only when it is
                    // non-empty.
                    string stPrefix = "";
                    string stItemName = string.Empty;
                    if (ID == 0)
                    {
                        int count = 0;
                        if (count <= 1)
                        {
                            // IsDuplicateItem is consulted only for new items, so saving changes
                            // to an existing item never passes through this check.
                            if (IsDuplicateItem() == false)
                            {
                                SaveData();
                            }
                            else
                            {
                                // For an item named Ring the message becomes "Item Already Exists:
                                // Ring". The other branch would append further names after a comma
                                // and a new line.
                                if (stPrefix == "")
                                    stPrefix = "Item Already Exists: " + txtItemName.Text.Trim();
                                else
                                    stPrefix = stPrefix + "," + Environment.NewLine + txtItemName.Text.Trim();
                            }
                        }
                        else
                        {
                            stItemName = txtItemName.Text.Trim();
                            txtItemName.Text.Trim();
                        }
                    }
                    else
                    {
                        // An existing item (ID non-zero) is saved without the duplicate check.
                        SaveData();
                    }
                    if (stPrefix != "")
                        MessageBox.Show(stPrefix, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    // Marks stock as changed and reloads the shared initial tables with only the
                    // second flag set, so that other screens see the new or changed item.
                    GV.IsChangeStock = true; GM.RefreshInitialTable(false, true, false, false, false, false);
                    // Clearing AddEdit records that the form has left add/edit mode.
                    AddEdit = false;

                    // DirectSave suppresses the success prompt for one save and is then reset, so
                    // the next save prompts as usual.
                    if (DirectSave)
                    {
                        DirectSave = false;

                    }
                    else if (GV.IsCreateMultipleItems)
                    {
                        // With multiple-item creation enabled, answering Yes opens
                        // frmMultiItemCreation. It receives this form's ID and trimmed item name
                        // as the master item.
                        if (MessageBox.Show("Record Saved Successfully Do You Want To Create Multiple Item ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            frmMultiItemCreation frmMultiItemCreation = new frmMultiItemCreation();
                            frmMultiItemCreation.MasterItemID = ID;
                            frmMultiItemCreation.MasterItemName = txtItemName.Text.Trim();
                            frmMultiItemCreation.ShowDialog();
                        }
                    }
                    else
                    {
                        MessageBox.Show("Record Saved Successfully", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    // CatID takes the selected category's value, or 0 when nothing is selected in
                    // the category combo.
                    CatID = Convert.ToInt64(cmbCategory.SelectedIndex < 0 ? 0 : cmbCategory.SelectedValue);
                    RefreshGrid();
                    // Callers that opened the form on the fly get their flags and reference type
                    // reset, and the form closes right after the save. The view-mode steps below
                    // are skipped for them.
                    if (OnTheFlyAdd || OnTheFly)
                    {
                        OnTheFlyAdd = false;
                        OnTheFly = false;
                        OntheFlyAddRefType = 0;
                        Close();
                        return;
                    }

                    // The catalog button becomes usable once a record has been saved. During load
                    // it is only shown, disabled.
                    if (GV.WithCatalogApplication == true)
                    {
                        btnCatalogItem.Visible = true;
                        btnCatalogItem.Enabled = true;
                    }
                    else
                    {
                        btnCatalogItem.Visible = false;
                    }
                    // Returns the controls to read-only view mode, using the rights array and the
                    // current ID.
                    FormNavigation.EnableEditing(this, false, ButtonUserRights, ID);
                    // Index 0 of ButtonUserRights is the add right. Without it, Add New stays
                    // disabled after saving.
                    if (ButtonUserRights[0] == false)
                        btnAddNew.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                // Any exception from validation or saving is shown as a plain message, and the
                // finally block still restores the arrow cursor.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Runs the search. When rows come back, it selects the first row and focuses the grid so
        /// that Enter opens it through grdSearch_KeyDown. Otherwise it shows the localized
        /// no-records text.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                RefreshGrid();
                if (grdSearch.Rows.Count > 0)
                {
                    grdSearch.Rows[0].Selected = true;
                    grdSearch.Focus();
                }
                else
                {
                    MessageBox.Show(NoRecordsFound, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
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

        private readonly ToolTip hoverToolTip = new ToolTip();

        private void btnAddNew_MouseHover(object sender, EventArgs e)
        {
            // The form's one ToolTip is used on every hover. This handler and the three below
            // each set the shortcut hint shown for their own button.
            hoverToolTip.SetToolTip(btnAddNew, "Add New(Alt+A)");
        }

        private void btnSave_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(btnSave, "Save(Alt+S)");
        }

        private void btnExit_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(btnExit, "Exit(Alt+E)");
        }

        private void btnCancel_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(btnCancel, "Cancel(Alt+C)");
        }

        /// <summary>
        /// Enter moves focus to the category combo. Any other key goes to the title-case helper,
        /// which needs the sender to be a TextBox, or the cast throws.
        /// </summary>
        private void btnCancel_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                cmbCategory.Focus();
            }
            else
                NumChecking.HandleKeyPressForTitleCase(e, (TextBox)sender);
        }

        /// <summary>
        /// F2 opens the add-category popup. Other keys run the auto-complete helper on the combo,
        /// which is skipped while the combo text is empty.
        /// </summary>
        private void cmbCategory_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                btnPopUpAddNewGroup_Click(sender, e);
            }
            else
            {
                if (((ComboBox)sender).Text != "")
                    ComboUtils.AutoCompleteCombo(((ComboBox)sender), e);
            }
        }

        private void txtItemName_Enter(object sender, EventArgs e)
        {
            // The pink background marks the focused field, and the Leave handler restores white.
            txtItemName.BackColor = Color.FromArgb(255, 192, 192);
        }

        /// <summary>
        /// Leaving the name field regenerates the barcode, because prefix type 3 builds it from the
        /// first three letters of the item name.
        /// </summary>
        private void txtItemName_Leave(object sender, EventArgs e)
        {

            txtItemName.BackColor = Color.White;

            SetNewBarcode();
        }

        /// <summary>
        /// An unknown typed category offers to create one through frmCategory, and refusing clears
        /// the selection and returns focus. A listed category goes through GetCategory to decide
        /// whether the length-width-thickness group shows. The barcode is regenerated either way,
        /// because prefix type 2 uses the category name.
        /// </summary>
        private void cmbCategory_Leave(object sender, EventArgs e)
        {
            cmbCategory.BackColor = Color.White;
            // The LWT group is hidden first, so it stays hidden unless GetCategory shows it for
            // the selected category.
            gbLWTCalculation.Visible = false;

            if (cmbCategory.SelectedIndex < 0)
            {
                if (cmbCategory.Text.Trim() != "")
                {
                    DialogResult result = MessageBox.Show("Category does not Exist Do you want to Add", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == System.Windows.Forms.DialogResult.Yes)
                    {
                        frmCategory frmCategory = new frmCategory();
                        frmCategory.IsItem = true;
                        frmCategory.ShowDialog();
                    }
                    else if (result == System.Windows.Forms.DialogResult.No)
                    {
                        MessageBox.Show("Please Select Category From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        // Setting the index to -1 clears the selection, so an unlisted category
                        // cannot remain chosen.
                        cmbCategory.SelectedIndex = -1;
                        cmbCategory.Focus();
                    }

                }
            }
            else
            {
                GetCategory();
            }

            SetNewBarcode();
        }

        private void cmbCategory_Enter(object sender, EventArgs e)
        {
            cmbCategory.BackColor = Color.FromArgb(255, 192, 192);
        }

        /// <summary>
        /// Builds the form in a fixed order. First come labels, rights and captions from GV, then
        /// view mode. Next, either a blank record is started for on-the-fly or edit callers, or the
        /// combos are filled for normal use. Visibility switches and the compact sub-type 2 layout
        /// follow, and the form is finally centred on the primary screen.
        /// </summary>
        private void frmItem21_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                SetLabelText();

                // The rate group is shown for sub-type 5. Sub-type 2 hides it again further down.
                if (GV.SubType == 5)
                {
                    gbRate.Visible = true;
                }

                if (GV.WithCatalogApplication == true)
                {
                    btnCatalogItem.Visible = true;
                    // The catalog button is visible but disabled until a record is saved or opened
                    // for editing.
                    btnCatalogItem.Enabled = false;
                }

                if (GV.SubType == 2)
                {
                    cmbOrderType.Visible = false;
                    label8.Visible = false;
                }

                // Background and title are applied here with the page-3 rights and again near the
                // end with the page-4 rights. The later call runs after all the layout changes.
                FormBgSettings.SetBg(this, GV.Item + " Master", UserMgmt.GetUserRightsforPage(GV.UserRights, 3), GV.LanguageID);
                EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 3)));

                // Captions come from GV so the labels follow the company's terminology. Several
                // labels are assigned twice and the later assignment wins. For example, lblQtyPack
                // ends as GV.QtyPerPkt, not "Qty/" plus the pack name.
                lblQtyPack.Text = "Qty/" + GV.Pack;
                lblPack.Text = GV.Pack;
                lblOpeningPack.Text = GV.Pack;
                lblBarcode.Text = GV.Barcode;

                lblExtraField1.Text = GV.IMExtraField1;
                lblExtraField2.Text = GV.IMExtraField2;
                lblExtraField3.Text = GV.IMExtraField3;
                lblExtraField4.Text = GV.IMExtraField4;
                lblItemType.Text = GV.ItemType;
                lblQtyUnit.Text = labelQtyUnit;
                lblQtyPerPack.Text = "Qty/" + GV.Pack;
                lblPC.Text = GV.Qty;

                // The chained assignment gives the grid header and both name labels the same text.
                // For example, if GV.Item is "Item", all three read "Item Name".
                gcItemName.HeaderText = lblItemName.Text = lblItemNameSrch.Text = GV.Item + " Name";
                lblBarcode.Text = GV.Barcode;
                lblCategorySrch.Text = gcCategory.HeaderText = GV.Category;
                lblItemType.Text = GV.ItemType;
                gbProfit.Text = GV.Pack + " And Rate";
                lblPack.Text = GV.Pack;
                lblQtyPack.Text = GV.QtyPerPkt;
                lblQtyUnit.Text = GV.QtyUnit;
                chkWithLess.Text = "With " + GV.Less;
                label21.Text = GV.Length;
                label20.Text = GV.Width;
                label22.Text = GV.Thickness;
                SetDecimals();
                // KeyPreview routes key events to the form before the focused control receives
                // them.
                this.KeyPreview = true;
                FormNavigation.EnableEditing(this, false, ButtonUserRights);
                dtpOpeningDt.Value = System.DateTime.Now;
                // Index 2 selects the status that RefreshGrid sends to the search as 2.
                cmbStatus.SelectedIndex = 2;

                // On-the-fly and edit callers start a blank new record through btnAddNew_Click,
                // which fills the combos. The passed ItemName is then copied in and cleared, so it
                // is used only once.
                if (OnTheFlyAdd == true || IsEdit == true)
                {
                    btnAddNew_Click(null, null);
                    txtItemName.Text = ItemName;
                    ItemName = "";
                    // Gold-fineness and refinery reference types preselect category value 1, and
                    // alloy and composite types preselect 10. An OntheFlyAddCatID above zero
                    // overrides either choice.
                    if (OntheFlyAddRefType == (int)GV.HelpReferenceType.Gold_Fineness_Plus || OntheFlyAddRefType == (int)GV.HelpReferenceType.Unpacking_Gold_Fine_Plus ||
                        OntheFlyAddRefType == (int)GV.HelpReferenceType.Ready_Purchase_GoldIssue_Fineness_Plus || OntheFlyAddRefType == (int)GV.HelpReferenceType.Ready_Purchase_GoldReceipt_Fineness_Plus
                         || OntheFlyAddRefType == (int)GV.HelpReferenceType.GSTOgGRPlus || OntheFlyAddRefType == (int)GV.HelpReferenceType.RefineryIR || OntheFlyAddRefType == (int)GV.HelpReferenceType.RefineryReceipt
                          || OntheFlyAddRefType == (int)GV.HelpReferenceType.RefineryPayment)
                    {
                        cmbCategory.SelectedValue = 1;
                    }
                    else if (OntheFlyAddRefType == (int)GV.HelpReferenceType.Sales_Alloy_Plus || OntheFlyAddRefType == (int)GV.HelpReferenceType.Tag_Sales_Alloy_Plus ||
                         OntheFlyAddRefType == (int)GV.HelpReferenceType.Ready_Purchase_Alloy_Plus
                         || OntheFlyAddRefType == (int)GV.HelpReferenceType.Packing_Alloy_Plus || OntheFlyAddRefType == (int)GV.HelpReferenceType.Tag_Alloy_Plus ||
                         OntheFlyAddRefType == (int)GV.HelpReferenceType.Alloy_Scraps_Plus || OntheFlyAddRefType == (int)GV.HelpReferenceType.CompositeItem)
                    {
                        cmbCategory.SelectedValue = 10;
                    }

                    if (OntheFlyAddCatID > 0)
                    {
                        cmbCategory.SelectedValue = OntheFlyAddCatID;
                    }

                }
                else
                {
                    // A normal opening fills the combos and default values here, because
                    // btnAddNew_Click was not called on this path.
                    FillComboBoxes();
                    SetInitialValue();
                }

                // The branch panel appears only when there is more than one branch in the list.
                if (chkBranchList.Items.Count > 1)
                {
                    pnlBranch.Visible = true;
                }

                if (OnTheFly == true)
                {
                    // FillControls runs only for OnTheFly callers, after the combos are filled by
                    // the block above.
                    FillControls();
                }

                // Each GV setting below shows or hides a caption together with its input, so a
                // hidden field never leaves a stray label.
                if (GV.ShowLegalPanelInItemMaster == true)
                {
                    lblGSTLocal.Visible = true;
                    cmbGSTLocal.Visible = true;
                    lblGstOs.Visible = true;
                    cmbGstOs.Visible = true;
                }

                if (GV.SupplierInItemMaster == false)
                {
                    lblSupplier.Visible = false;
                    cmbSupplierID.Visible = false;
                }

                if (GV.ShowPhotoInItemMaster == false)
                {
                    grbImg.Visible = false;
                }

                if (GV.ShowItemTypeinIM == false)
                {
                    lblItemType.Visible = false;
                    cmbItemType.Visible = false;
                    btnPopUpAddNewItemType.Visible = false;
                }

                // Without sale barcodes, the entry box and the barcode search are both hidden.
                // SetNewBarcode checks txtBarcode.Visible, so no barcode is generated either.
                if (GV.IsBarcodeForSale == false)
                {
                    lblBarcode.Visible = false;
                    txtBarcode.Visible = false;
                    lblBarcodeSearch.Visible = false;
                    cmbBarcodeSearch.Visible = false;
                }

                if (GV.ShowItemMasterExtraField1 == false)
                {
                    lblExtraField1.Visible = false;
                    txtExtraField1.Visible = false;
                }

                if (GV.ShowItemMasterExtraField2 == false)
                {
                    lblExtraField2.Visible = false;
                    txtExtraField2.Visible = false;
                }

                if (GV.ShowItemMasterExtraField3 == false)
                {
                    lblExtraField3.Visible = false;
                    txtExtraField3.Visible = false;
                }

                if (GV.ShowItemMasterExtraField4 == false)
                {
                    lblExtraField4.Visible = false;
                    txtExtraField4.Visible = false;
                }

                // The stock-mode checkboxes follow the company's enabled modes, and HSN is shown
                // only with double-entry accounting.
                this.chkWithQtyOnly.Visible = GV.WithQtyOnly;
                this.chkWithPack.Visible = GV.WithPack;
                this.chkWithWeight.Visible = GV.WithWeight;
                this.chkWithLess.Visible = GV.WithLess;
                if (GV.IsDoubleEntryAccounting)
                { this.lblHSN.Visible = this.txtHSN.Visible = true; }

                gbStockConversion.Visible = GV.WithStockConversion;

                btnCalculatePreCosing.Visible = btnCostingRate.Visible = GV.WithPreCosting;
                // Centres the pre-costing panel inside pnlMain. For example, a 1000-wide pnlMain
                // and a 400-wide pnlPreCossting give Left = 500 - 200 = 300.
                pnlPreCossting.Left = (pnlMain.Width / 2) - (pnlPreCossting.Width / 2);
                pnlPreCossting.Top = (pnlMain.Height / 2) - (pnlPreCossting.Height / 2);

                // GetCategory runs after the combos are filled and any category is preselected, so
                // the LWT group matches that category.
                GetCategory();
                FillPreCostingComboBoxes();

                // Sub-type 2 hides lead days, stock type and the rate groups, then packs the
                // stock-mode checkboxes into the freed space.
                if (GV.SubType == 2)
                {
                    label11.Visible = false;
                    txtPurLeadDays.Visible = false;
                    lblStockType.Visible = false;
                    cmbStockType.Visible = false;
                    this.gbRate.Visible = false;
                    this.groupBox1.Visible = false;
                    // The anchor starts at the lead-days box. If item type is hidden, the anchor
                    // moves up to the item-type slot and the form shrinks by 220. If supplier is
                    // hidden too, it moves to the supplier slot and the form shrinks by 20 more.
                    int top = txtPurLeadDays.Top;
                    int Left = txtPurLeadDays.Left;
                    if (!cmbItemType.Visible)
                    {
                        top = cmbItemType.Top;
                        Left = cmbItemType.Left;
                        pnlMain.Height = pnlMain.Height - 220;
                        this.Height -= 220;
                        if (!cmbSupplierID.Visible)
                        {
                            top = cmbSupplierID.Top;
                            Left = cmbSupplierID.Left;
                            this.Height -= 20;
                        }
                    }
                    this.chkWithPack.Top = this.chkWithWeight.Top = this.chkWithLess.Top = top;
                    this.chkWithPack.Left = Left;
                    // The checkboxes run left to right, 10 pixels apart, from the anchor. HSN sits
                    // 5 below them, and the profit group sits 5 below HSN, or below the checkboxes
                    // when HSN is hidden. The Active box goes under the profit group.
                    this.chkWithWeight.Left = this.chkWithPack.Right + 10;
                    this.chkWithLess.Left = this.chkWithWeight.Right + 10;
                    this.chkWithQtyOnly.Left = this.chkWithLess.Right + 10;
                    this.chkWithQtyOnly.Top = this.chkWithLess.Top;
                    this.lblHSN.Left = this.lblItemName.Left;
                    this.lblHSN.Top = this.chkWithWeight.Bottom + 5;
                    this.txtHSN.Left = Left;
                    this.txtHSN.Top = this.chkWithWeight.Bottom + 5;
                    this.gbProfit.Top = (this.txtHSN.Visible ? this.txtHSN.Bottom : this.chkWithWeight.Bottom) + 5;
                    this.chkIsActive.Top = this.gbProfit.Bottom;
                    this.chkIsActive.Left = this.gbProfit.Left;
                }
                FormBgSettings.SetBg(this, GV.Item + " Master", UserMgmt.GetUserRightsforPage(GV.UserRights, 4), GV.LanguageID);
                // Centres the form in the primary screen's working area. For example, a working
                // width of 1366 and a form width of 900 give X = (1366 - 900) / 2 = 233.
                this.Location = new System.Drawing.Point((Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2);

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
        /// Shows the LWT group when the selected category's WithLWT is true. It works only when
        /// pre-costing or LWT is enabled, and it reloads all categories from the database on each
        /// call before filtering by the selected CatID.
        /// </summary>
        private void GetCategory()
        {
            if (GV.WithPreCosting || GV.WithLengthWidthThickness)
            {
                DataTable dtCategory = new FentaNia.BLL.Category().GetCategory(0, GV.CompanyID, 1, GV.WithMfg, "0", "");
                DataView dv = new DataView(dtCategory);
                // Only an index above 0 is looked up. At 0 or -1 the group keeps whatever
                // visibility it already had.
                if (Convert.ToInt64(cmbCategory.SelectedIndex) > 0)
                {
                    dv.RowFilter = "CatID='" + cmbCategory.SelectedValue + "'";
                    DataTable Dt = dv.ToTable();
                    if (GV.WithLengthWidthThickness)
                    {
                        // Rows[0] requires the filtered view to contain the category. WithLWT is
                        // parsed from its text, so the value must read True or False.
                        if (Convert.ToBoolean(Dt.Rows[0]["WithLWT"].ToString()))
                        {
                            gbLWTCalculation.Visible = true;
                        }
                        else
                        {
                            gbLWTCalculation.Visible = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens frmCategory. If it returns a positive ID, the category list is reloaded with the
        /// rubber and wax category IDs passed as a comma-separated list, and a copy is bound to the
        /// combo. The new category is then selected and run through the Leave logic.
        /// </summary>
        private void btnPopUpAddNewGroup_Click(object sender, EventArgs e)
        {
            frmCategory fGroup = new frmCategory();
            fGroup.IsItem = true;
            fGroup.ShowDialog();
            if (fGroup.ID > 0)
            {
                dtCategory = new FentaNia.BLL.Category().GetCategory(0, GV.CompanyID, 1, GV.WithMfg, GV.RubberCatID + "," + GV.WaxCatID.ToString(), "");
                ComboUtils.FillComboBox(cmbCategory, dtCategory.Copy(), true, "CatName", "CatID");


                // CopyToDataTable throws on an empty row set, so dtCategoryWithSuffix is rebuilt
                // only when at least one category has a non-empty Prefix.
                DataRow[] dr = dtCategory.Select("Prefix <> ''");
                if (dr.Length > 0)
                {
                    dtCategoryWithSuffix = dtCategory.Select("Prefix <> ''").CopyToDataTable();
                }

                cmbCategory.SelectedValue = Convert.ToInt32(fGroup.ID);
                // Calling the Leave handler directly updates the LWT group and the barcode for the
                // newly added category.
                cmbCategory_Leave(null, null);
            }
        }

        /// <summary>
        /// Resets the form for a new item. It clears both panels, enables editing, sets ID to 0 so
        /// the save and barcode paths treat the item as new, refills the combos and defaults, and
        /// starts the dimensions at 1.
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                FormNavigation.ClearControls(pnlMain.Controls);
                FormNavigation.ClearControls(pnlExtraField.Controls);
                FormNavigation.EnableEditing(this, true, ButtonUserRights);
                ID = 0;
                // Index 0 is the default weight-per-quantity choice for a new item.
                cmbWtPerQty.SelectedIndex = 0;
                txtItemName.Focus();
                FillComboBoxes();
                SetInitialValue();
                // This call must follow the zeroing of ID and the combo fill, because
                // SetNewBarcode generates a barcode only when ID is 0.
                SetNewBarcode();
                cmbCategory.Focus();
                if (OnTheFlyAdd)
                {
                    cmbCategory.Focus();
                }
                chkIsActive.Checked = true;
                // Save is enabled only when the add right at index 0 is granted.
                if (ButtonUserRights[0] == true)
                    btnSave.Enabled = true;
                AddEdit = true;
                // A null ImageLocation clears the picture box.
                pbItemImage.ImageLocation = null;
                if (GV.WithPack)
                {
                    chkWithPack.Checked = true;
                }
                txtLenght.Text = "1";
                txtWidth.Text = "1";
                txtThickness.Text = "1";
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

        private void SetNewBarcode()
        {
            // Fills the barcode only for a new item with the barcode box visible. Prefix type 1
            // uses GV.Prefix, type 2 the first three letters of the category name, and type 3 the
            // first three letters of the item name. MaxPackNo is then asked for a number with that
            // prefix and the company ID.
            if (ID == 0 && txtBarcode.Visible)
            {
                if (GV.BarcodePrefixType == 1)
                {
                    txtBarcode.Text = new FentaNia.BLL.Packing().MaxPackNo(GV.Prefix, GV.CompanyID);
                }
                else if (GV.BarcodePrefixType == 2)
                {
                    // The text must be longer than three characters. For example, "Ring" gives
                    // prefix "Rin", but "Cap" leaves the barcode unchanged.
                    if (cmbCategory.Text.Trim().Length > 3)
                    {
                        txtBarcode.Text = new FentaNia.BLL.Packing().MaxPackNo(cmbCategory.Text.Trim().Substring(0, 3), GV.CompanyID);
                    }
                }
                else if (GV.BarcodePrefixType == 3)
                {
                    if (txtItemName.Text.Trim().Length > 3)
                    {
                        txtBarcode.Text = new FentaNia.BLL.Packing().MaxPackNo(txtItemName.Text.Trim().Substring(0, 3), GV.CompanyID);
                    }
                }
            }
        }

        private void btnBrowser_Click(object sender, EventArgs e)
        {
            OpenFileDialog opf = new OpenFileDialog();
            opf.Filter = "Image Files (*.jpg;*.jpeg;*.gif;)|*.jpg;*.jpeg;*.gif";
            if (opf.ShowDialog() == DialogResult.OK)
            {
                // Only the chosen file path is kept in ImageLocation, and the picture box loads
                // the image from that path.
                pbItemImage.ImageLocation = opf.FileName;
            }
        }

        /// <summary>
        /// Dispatches on the clicked column. gcPrint hands the row's ID to the print, gcDel deletes after
        /// checks, and gcIsActive toggles the active flag. Any other column opens the row for
        /// editing when the editing right allows it. Header clicks, with row index -1, are ignored.
        /// </summary>
        private void grdSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                    this.Cursor = Cursors.WaitCursor;
                    if (e.RowIndex >= 0)
                    {
                        if (grdSearch.Columns[e.ColumnIndex].Name == "gcPrint")
                        {
                            // The row's ID is lent to the print (as frmItem does; btnPrint_Click
                            // prints nothing yet), then the item open for editing gets its ID
                            // back, so a later save does not write over the clicked one.
                            long editID = ID;
                            ID = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcID"].Value.ToString());
                            btnPrint_Click(sender, e);
                            ID = editID;
                        }
                        else if (grdSearch.Columns[e.ColumnIndex].Name == "gcDel")
                        {
                            // Deletion requires the delete right and a Yes to the localized
                            // confirmation that names the item.
                            if (ButtonUserRights[GV.eButtonDelete] == true)
                            {
                                if (MessageBox.Show(Areyousure + "  " + youwanttoDelete + " " + grdSearch.CurrentRow.Cells["gcItemName"].Value.ToString() +
                                " " + QueMark, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    DataTable DtTrans = new DataTable();
                                    new FentaNia.BLL.ItemMaster2().CompID = GV.CompanyID;
                                    string PageName = "Item " + grdSearch.CurrentRow.Cells["gcItemName"].Value.ToString();
                                    OldCustomer = grdSearch.CurrentRow.Cells["gcItemName"].Value.ToString();
                                    // The row's name, sale rate and Qty are passed, with the page
                                    // name and user, to GetItemListForDelete. The Qty cell must
                                    // hold a whole number, or Convert.ToInt64 throws.
                                    OpeningOldAmount = Convert.ToDecimal((grdSearch.CurrentRow.Cells["gcSaleRate"].Value.ToString()));
                                    OldQtyTotal = Convert.ToInt64(grdSearch.CurrentRow.Cells["Qty"].Value.ToString());
                                    DtTrans = new FentaNia.BLL.ItemMaster2().GetItemListForDelete(Convert.ToInt64(grdSearch.CurrentRow.Cells["gcID"].Value), OldCustomer, OpeningOldAmount, OldQtyTotal, PageName, GV.UserFullName, GV.CompanyID);
                                    // Any returned row means the item is already used in a
                                    // transaction. The first row's TransType is named in the
                                    // refusal, and nothing is deleted.
                                    if (DtTrans.Rows.Count > 0)
                                    {
                                        MessageBox.Show(grdSearch.CurrentRow.Cells["gcItemName"].Value.ToString() + " Is Already Used In " + DtTrans.Rows[0]["TransType"].ToString() + " , You Can Not Delete  " + grdSearch.CurrentRow.Cells["gcItemName"].Value.ToString(), GV.MsgTitle, MessageBoxButtons.OK);
                                    }
                                    else
                                    {
                                        // With no usage found, the item's records are removed and
                                        // the combos, the search and the shared tables are
                                        // refreshed.
                                        new FentaNia.BLL.ItemMaster2().DeleteItemsFromDetails(Convert.ToInt64(grdSearch.CurrentRow.Cells["gcID"].Value));
                                        RefreshCombo();
                                        btnSearch_Click(sender, e);
                                        GM.RefreshInitialTable(false, true, false, false, false, false); GV.IsChangeStock = true;
                                    }
                                    // The grid, the combos and the search are refreshed once more,
                                    // whether or not the delete ran.
                                    RefreshGrid();
                                    RefreshCombo();
                                    btnSearch_Click(sender, e);
                                }
                            }
                        }
                        else if (grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive")
                        {
                            // An active item can be deactivated with the delete right, and an
                            // inactive one needs the activate right. Both paths call
                            // ActivateDeactivateRecord on ItemMaster keyed by ItemID, then search
                            // again and reload the shared tables.
                            if (Convert.ToBoolean(grdSearch.CurrentRow.Cells["gcIsActive"].Value) == true)
                            {
                                if (ButtonUserRights[GV.eButtonDelete] == true)
                                {
                                    if (MessageBox.Show((AreyousureyouwantoDeactivate + "  " + grdSearch.CurrentRow.Cells["gcItemName"].Value.ToString() + " " + QuestionMark
                                        + " " + AreyousureyouwanttoDeactivateLast), GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        CommonFunctions CommFunc = new FentaNia.BLL.CommonFunctions();
                                        CommFunc.ActivateDeactivateRecord(false, "ItemMaster", "ItemID", Convert.ToInt32(grdSearch.CurrentRow.Cells["gcID"].Value.ToString()));
                                        btnSearch_Click(sender, e); GV.IsChangeStock = true;
                                        GM.RefreshInitialTable(false, true, false, false, false, false);
                                    }
                                }
                            }
                            else
                            {
                                if (ButtonUserRights[GV.eButtonActivate] == true)
                                {
                                    if (MessageBox.Show((AreyousureyouwanttoActivate + "  " + grdSearch.CurrentRow.Cells["gcItemName"].Value.ToString() + " " + QuestionMark
                                        + " " + AreyousureyouwanttoActivatelast), GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        CommonFunctions CommFunc = new FentaNia.BLL.CommonFunctions();
                                        CommFunc.ActivateDeactivateRecord(true, "ItemMaster", "ItemID", Convert.ToInt32(grdSearch.CurrentRow.Cells["gcID"].Value.ToString()));
                                        btnSearch_Click(sender, e); GV.IsChangeStock = true;
                                        GM.RefreshInitialTable(false, true, false, false, false, false);
                                    }
                                }
                            }
                        }
                        else if (ButtonUserRights[GV.eButtonEditing] == true)
                        {
                            // ID is set before EditRecord, so the loaded record and any later save
                            // treat it as an existing item. The opening-balance button appears
                            // only for saved items.
                            ID = Convert.ToInt32(grdSearch.CurrentRow.Cells["gcID"].Value.ToString());
                            btnOpeningBalance.Visible = true;
                            EditRecord();
                            AddEdit = false;

                            if (GV.WithCatalogApplication == true)
                            {
                                btnCatalogItem.Visible = true;
                                btnCatalogItem.Enabled = true;
                            }
                            else
                            {
                                btnCatalogItem.Visible = false;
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

        /// <summary>
        /// Enter opens the current row through EditRecord. SuppressKeyPress stops the grid's
        /// default move to the next row.
        /// </summary>
        private void grdSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (grdSearch.CurrentRow != null)
                {
                    ID = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcID"].Value);
                    EditRecord();
                }
                e.SuppressKeyPress = true;
            }
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
               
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
            // Replaces the active flag's value with an icon, comparing its text
            // case-insensitively, so "True" and "true" both show the active image.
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
            // Copies each command column's tooltip onto its cells, so hovering any cell shows the
            // column's hint.
            if (grdSearch.Columns[e.ColumnIndex].Name == "gcItemRegister" || grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive" || grdSearch.Columns[e.ColumnIndex].Name == "gcEdit" || grdSearch.Columns[e.ColumnIndex].Name == "gcPrint")
                grdSearch.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = grdSearch.Columns[e.ColumnIndex].ToolTipText;
        }

        private void cmbPurchaseQtyUnit_Leave(object sender, EventArgs e)
        {
            // Choosing a purchase unit copies it to the sale unit, so both start the same. The
            // sale unit can still be changed afterwards.
            if (cmbPurchaseQtyUnit.SelectedIndex >= 0)
            {
                cmbSaleQtyUnit.SelectedValue = cmbPurchaseQtyUnit.SelectedValue;
            }
        }

        private void cmbPurchasePack_Leave(object sender, EventArgs e)
        {

            // Likewise copies the purchase pack and the per text to the sale side, but only when a
            // pack is selected.
            if (cmbPurchasePack.SelectedIndex >= 0)
            {
                cmbSalePack.SelectedValue = cmbPurchasePack.SelectedValue;
                cmbSalePer.Text = cmbPerchasePer.Text;
            }
        }

        private void cmbSalePack_Leave(object sender, EventArgs e)
        {

        }

        private void cmbSaleQtyUnit_Leave(object sender, EventArgs e)
        {

        }
        private void button1_Click(object sender, EventArgs e)
        { this.Close(); }



        private void btnClear_Click(object sender, EventArgs e)
        {
            // Clears only the displayed image path. The rest of the item stays unchanged.
            pbItemImage.ImageLocation = null;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
