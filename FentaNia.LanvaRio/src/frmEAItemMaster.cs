/*
 * Maintains item master records: code, name, category, HSN code, sale and purchase touch and
 * labour, tax, opening stock and active state. Load fills the combos, copies the user's rights and
 * enters browse mode. Add New clears the panels, resets ID to 0 and generates the next item code.
 * Save runs ValidateData and then SaveData, which builds an EAItem and keeps the ID that it
 * returns. The search grid is filled by RefreshGrid, and double-clicking a row either toggles its
 * active state or loads it for editing through FillControls. Keyboard shortcuts reach
 * FunctionToAccessKeys only while KeyPreview is on, and entering the search panel turns it off.
 */
using FentaNia.BLL;
using FentaNia.BOProperties;
using FentaNiaLib;
using FentaNiaLib.Utilities;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EAUserMgmt = FentaNia.BLL.EAUserMgmt;

namespace FentaNia.LanvaRio
{
    public partial class frmEAItemMaster : Form
    {
        #region Member Variables

        /// <summary>
        /// The item being edited. It is 0 after Add New, the row's ItemID after a grid
        /// double-click, and the key returned by SaveRecord after a save. SaveData, FillControls
        /// and the duplicate check all read it.
        /// </summary>
        public long ID;
        /// <summary>
        /// Set by the caller to open straight into Add New. Save or Cancel then clears it and
        /// closes the form.
        /// </summary>
        public bool OnTheFly;
        private string ItemName;
        private string PurchaseTouch;
        private string PurchaseWastage;
        private string SaleTouch;
        private string SaleWastage;
        private string TouchMsgFor50;
        private string TouchMsgFor100;
        private string WastageMsgFor100;

        private string SaveMsg;
        private string ActiveMsg;
        private string DeactiveMsg;
        private string DeleteMsg;
        private string DuplicateMsg;
        private string SelectFromListMsg;
        private string EnterItemMsg;
        private string SearchMsg;
        private string Stock;
        private string Profit;
        private string LastSaleDate;
        private string No;        
        private string NoRecordMsg;

        /// <summary>
        /// Four flags indexed by GV.EumUserRights values; this form reads the Add, Modify and
        /// Remove slots. They are copied from the page rights at load.
        /// </summary>
        private bool[] ButtonUserRights = new bool[4];

        /// <summary>
        /// Stays "0" unless GV.IsMg is set, in which case it becomes "0.000". SaveData parses this
        /// text when Net or Fine is blank, and both forms give zero.
        /// </summary>
        private string WtDecimal = "0";
        #endregion

        #region Constructor

        public frmEAItemMaster()
        {
            InitializeComponent();
        }
        #endregion

        #region Min-Close-KeyDown-Load

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// A form opened on the fly closes on Cancel. In every case editing is then switched off
        /// and the detail panel is cleared.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (OnTheFly == true)
            {
                OnTheFly = false;
                Close();
            }
            FormNavigation.EnableEditing(this, false, ButtonUserRights);
            FormNavigation.ClearControls(pnlDetail.Controls);
        }

        /// <summary>
        /// Rights are looked up for the GV.EumPages.AddDepRec page and copied into ButtonUserRights
        /// before EnableEditing uses them. In on-the-fly mode Add New runs at once, with the load
        /// event's own sender and arguments.
        /// </summary>
        private void frmEAItemMasterMgmt_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                SetLabelText();

                FormBgSettings.SetBg(this, "Item Master", EAUserMgmt.GetUserRightsforPage(GV.UserRights, GV.EumPages.AddDepRec), GV.LanguageID);

                EnableDisableButtons(UserRightsMgmt.UserRights(EAUserMgmt.GetUserRightsforPage(GV.UserRights, GV.EumPages.AddDepRec)));

                FillComboBoxes();

                FormNavigation.EnableEditing(this, false, ButtonUserRights);

                SetWtDecimals();

                this.KeyPreview = true;

                if (OnTheFly == true)
                {
                    btnAddNew_Click(sender, e);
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

        /// <summary>
        /// Accepts only dates inside the company year, both ends included. A date outside it shows
        /// an error, puts focus back on the picker and returns false, which also stops
        /// ValidateData.
        /// </summary>
        private bool DateValidation()
        {
            if (dtpDate.Value < GV.CompanyYearStartDate || dtpDate.Value > GV.CompanyYearEndDate)
            {
                MessageBox.Show("Please Enter Date Between Financial Year Start Date And Financial Year End Date", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                dtpDate.Focus();
                return false;
            }
            return true;
        }
        private void SetWtDecimals()
        {
            if (GV.IsMg == true)
            {
                WtDecimal = "0.000";
            }
        }

        /// <summary>
        /// To Enable or Disable buttons as per user rights
        /// </summary>
        /// <param name="buttonEnable"></param>

        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }

        /// <summary>
        /// To format Image Column
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        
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

        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            FormBgSettings.SetMandatoryFields(this, e);
        }

        #endregion

        #region Functions

        private void RefreshPanel(object sender, EventArgs e)
        {
            pnlMain.Refresh();
        }

        /// <summary>
        /// To Save Data In database.
        /// </summary>

        private void SaveData()
        {
            FentaNia.BLL.EAItem Item = new FentaNia.BLL.EAItem();

            Item.ItemID =ID;
            Item.ItemNo = txtItemNo.Text.Trim();
            Item.ItemName = txtItemName.Text.Trim();
            Item.CategoryID = Convert.ToInt32(cmbCategory.SelectedValue);
            Item.HSNCode = txtHSNCode.Text.Trim();
            Item.SaleTouch = Convert.ToDecimal((txtSaleTouch.Text.Trim() == "") ? "0.00" : txtSaleTouch.Text.Trim());
            Item.LaborRs = Convert.ToDecimal((txtLaborRs.Text.Trim()=="")?"0.00":txtLaborRs.Text.Trim());
            Item.LaborRsUnit = Convert.ToInt32(cmbLaborRsUnit.SelectedValue);
            Item.PurchaseTouch = Convert.ToDecimal((txtPurchaseTouch.Text.Trim() == "") ? "0.00" : txtPurchaseTouch.Text.Trim());
            Item.PurchaseLaborRs = Convert.ToDecimal((txtPurchaseLabourRs.Text.Trim() == "") ? "0.00" : txtPurchaseLabourRs.Text.Trim());
            Item.PurchaseLaborRsUnit = Convert.ToInt32(cmbPurLabourRsUnit.SelectedValue);
            // The stored stock value is a rate per weight unit, not the total typed in txtValue;
            // see CalculateStockValue.
            Item.StockValue = CalculateStockValue();
            Item.NetWt = Convert.ToDecimal(((txtNet.Text.Trim() == "") ? WtDecimal : txtNet.Text.Trim()));
            Item.Fine = Convert.ToDecimal(((txtFine.Text.Trim() == "") ? WtDecimal : txtFine.Text.Trim()));
            Item.TaxID = Convert.ToInt32(cmbTax.SelectedValue);
            Item.StockMaintenance = ChkStockMaintanance.Checked;
            Item.IsActive = chkIsActive.Checked;
            Item.Date = dtpDate.Value.Date;
            // Company, creator and company year come from the session globals, not from the form.
            Item.CompanyID = GV.CompanyID;
            Item.CreatedBy = GV.UserID;
            Item.CompYearID = GV.CompanyYearID;
            ID = Item.SaveRecord();
        }
        /// <summary>
        /// Turns the total in txtValue into a rate per weight unit: value / net for categories 1
        /// and 7, and value / net × 1000 for every other category. Example: value 5000 and net 100
        /// give 50 for category 1 and 50000 otherwise. A zero or blank net divides by 1, so the
        /// total itself, or the total × 1000, is stored.
        /// </summary>
        private decimal CalculateStockValue()
        {
            decimal Value = 0;
            decimal TotalValue = Convert.ToDecimal((txtValue.Text.Trim()==""?"0":txtValue.Text.Trim()));
            decimal NetWt= Convert.ToDecimal((txtNet.Text.Trim() == "" ? "0" : txtNet.Text.Trim()));
            if (Convert.ToInt32(cmbCategory.SelectedValue)== 1 || Convert.ToInt32(cmbCategory.SelectedValue) == 7)
            {
                Value = TotalValue / (NetWt == 0 ? 1 : NetWt);
            }
            else
            {
                 Value = (TotalValue / (NetWt == 0 ? 1 : NetWt)) * 1000;
            }
            return Value;
        }
        /// <summary>
        /// Inverse of CalculateStockValue. It is used after loading, when txtValue holds the stored
        /// rate. Example: 50000 with net 100 in a category other than 1 or 7 gives 50000 × 100 /
        /// 1000 = 5000. With net 0 the result is 0.
        /// </summary>
        private decimal CalculateValue()
        {
            decimal Value = 0;
            decimal TotalValue = Convert.ToDecimal((txtValue.Text.Trim() == "" ? "0" : txtValue.Text.Trim()));
            decimal NetWt = Convert.ToDecimal((txtNet.Text.Trim() == "" ? "0" : txtNet.Text.Trim()));
            if (Convert.ToInt32(cmbCategory.SelectedValue) == 1 || Convert.ToInt32(cmbCategory.SelectedValue) == 7)
            {
                Value = (TotalValue * NetWt);
            }
            else
            {
                Value = (TotalValue * NetWt) / 1000;
            }
            return Value;
        }
        /// <summary>
        /// To fill textboxes with perticular record while update operation
        /// </summary>

        private void FillControls()
        {
            FentaNia.BLL.EAItem Item = new FentaNia.BLL.EAItem();

            DataTable dtblItem = Item.GetItemByID(ID, GV.CompanyYearID, DateTime.Now, null);
            txtItemNo.Text = dtblItem.Rows[0]["ItemNo"].ToString();
            txtItemName.Text = dtblItem.Rows[0]["ItemName"].ToString();
            cmbCategory.SelectedValue = Convert.ToInt32(dtblItem.Rows[0]["CategoryID"]);
            txtHSNCode.Text = dtblItem.Rows[0]["HSNCode"].ToString();
            txtSaleTouch.Text = dtblItem.Rows[0]["SaleTouch"].ToString();
            txtLaborRs.Text = dtblItem.Rows[0]["LaborRs"].ToString();
            cmbLaborRsUnit.SelectedValue = Convert.ToInt32(dtblItem.Rows[0]["LaborRsUnit"]);
            txtPurchaseTouch.Text = dtblItem.Rows[0]["PurchaseTouch"].ToString();
            txtPurchaseLabourRs.Text = dtblItem.Rows[0]["PurchaseLaborRs"].ToString();
            cmbPurLabourRsUnit.SelectedValue = Convert.ToInt32(dtblItem.Rows[0]["PurchaseLaborRsUnit"]);
            // txtValue holds the stored per-unit rate for now. It is converted back to a total
            // further down, only after the category and net weight are set, because CalculateValue
            // reads both.
            txtValue.Text = dtblItem.Rows[0]["StockValue"].ToString() == "" ? "0" : dtblItem.Rows[0]["StockValue"].ToString();
            txtNet.Text = dtblItem.Rows[0]["NetWt"].ToString()==""?"0":dtblItem.Rows[0]["NetWt"].ToString();
            txtFine.Text = dtblItem.Rows[0]["Fine"].ToString() == "" ? "0" : dtblItem.Rows[0]["Fine"].ToString();
            cmbTax.SelectedValue = Convert.ToInt32(dtblItem.Rows[0]["TaxID"]);
            ChkStockMaintanance.Checked = Convert.ToBoolean(dtblItem.Rows[0]["StockMaintenance"]);
            chkIsActive.Checked = Convert.ToBoolean(dtblItem.Rows[0]["IsActive"]);
            // A missing date falls back to the financial year start.
            dtpDate.Value = dtblItem.Rows[0]["Date"].ToString() == "" ? GV.FinStartDate : Convert.ToDateTime(dtblItem.Rows[0]["Date"]);
            txtValue.Text = CalculateValue().ToString("0");

            // Rows with CompanyID 0 get a disabled detail panel, matching the grid handler that
            // refuses to toggle such rows as default items. Add New re-enables the panel.
            if (Convert.ToInt32(dtblItem.Rows[0]["CompanyID"]) == 0)
            {
                pnlDetail.Enabled = false; ;
            }
            else
            {
                pnlDetail.Enabled = true;
            }
        }

        /// <summary>
        /// To fill combo as per list
        /// </summary>
        private void FillComboBoxes()
        {
            EAGM.GetItemListByCatIDs((int)GV.EumFilterType.WithoutStockItem);
            string strCatIDs = "4,6,";
            if (GV.Gold == true)
            {
                strCatIDs = strCatIDs + "," + Convert.ToInt32(GV.EumItemCategory.Gold);
            }
            if (GV.Silver == true)
            {
                strCatIDs = strCatIDs + "," + Convert.ToInt32(GV.EumItemCategory.Silver);
            }
            if (GV.Imitation == true)
            {
                strCatIDs = strCatIDs + "," + Convert.ToInt32(GV.EumItemCategory.Imitation);
            }

            DataTable dtblCat = new FentaNia.BLL.EAItemMaster().GetItemCategoryName(strCatIDs);
            DataTable dtblMU = EAGM.GetMUList();
            DataTable dtblTax = EAGM.GetTaxList();
            ComboUtils.FillComboBox(cmbCategory, dtblCat.Copy(), true, "CategoryName", "CatID");
            ComboUtils.FillComboBox(cmbLaborRsUnit, dtblMU.Copy(), true, "MUName", "MUID");
            ComboUtils.FillComboBox(cmbPurLabourRsUnit, dtblMU.Copy(), true, "MUName", "MUID");
            ComboUtils.FillComboBox(cmbTax, dtblTax.Copy(), true, "TaxName", "TaxID");
            RefreshCombo();
        }

        /// <summary>
        /// To refresh combo after each transaction        
        /// </summary>

        private void RefreshCombo()
        {
            dtpDate.Value = GV.CompanyYearStartDate.Date;
            DataTable dtblItem = EAGM.GetItemListByCatIDs((int)GV.EumFilterType.WithoutStockItem);
            string strCatIDs = "";
            if (GV.Gold == true)
            {
                strCatIDs = strCatIDs + "," + Convert.ToInt32(GV.EumItemCategory.Gold);
            }
            if (GV.Silver == true)
            {
                strCatIDs = strCatIDs + "," + Convert.ToInt32(GV.EumItemCategory.Silver);
            }
            if (GV.Imitation == true)
            {
                strCatIDs = strCatIDs + "," + Convert.ToInt32(GV.EumItemCategory.Imitation);
            }
            DataTable dtblCategory = new FentaNia.BLL.EAItemMaster().GetItemCategoryName(strCatIDs);            

            ComboUtils.FillComboBox(cmbItemNameSearch, dtblItem.Copy(), true, "ItemName", "ItemID");
            ComboUtils.FillComboBox(cmbCategorySearch,dtblCategory.Copy(), true, "CategoryName", "CatID");
            ComboUtils.FillComboBox(cmbItemNoSearch, new FentaNia.BLL.EAItem().GetItemNoList(GV.CompanyID), true, "ItemNo", "ItemID");
        }

        /// <summary>
        /// To validate data before save
        /// </summary>

        private bool ValidateData()
        {
            if (txtItemName.Text.Trim() == "")
            {
                MessageBox.Show("Please Enter the Item Name", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtItemName.Focus();
                return false;
            }
            if (cmbCategory.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Category From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbCategory.Focus();
                return false;
            }
            if (IsDuplicateItem())
            {
                MessageBox.Show("Item Name Already Exists", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtItemName.Focus();
                return false;
            }
            return DateValidation();
        }
        /// <summary>
        /// To validate duplicate data
        /// </summary>
        /// <returns></returns>
        private bool IsDuplicateItem()
        {
            EACommonFunctions Fun = new EACommonFunctions();
            bool NameDuplicate = Fun.CheckDuplicate(false, "tblEAItemMaster", "ItemName", txtItemName.Text.Trim(), "ItemID", ID, "CompanyID", new int?(GV.CompanyID));
            return NameDuplicate;
        }

        #endregion


        #region KeyDown

        private void frmEAItemMaster_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void frmEAItemMaster_KeyDown(object sender, KeyEventArgs e)
        {
            FunctionToAccessKeys(sender, e);
        }

        /// <summary>
        /// Uses one of two key maps, chosen by which button is usable. While Exit is visible and
        /// enabled: Alt+A adds, Alt+E or Escape closes, F3 toggles the search panel and focuses the
        /// item-number search, and Alt+F searches. Otherwise, while Cancel is usable: Alt+S saves,
        /// Alt+C or Escape cancels, and Enter moves focus to the next control. Add, search, save
        /// and cancel each first check that their own button is enabled.
        /// </summary>
        public void FunctionToAccessKeys(object sender, KeyEventArgs e)
        {
            if (btnExit.Visible == true && btnExit.Enabled == true)
            {
                if (e.Alt == true && e.KeyCode == Keys.A)
                {
                    if (btnAddNew.Enabled == true)
                    {
                        btnAddNew_Click(sender, e);
                    }
                }
                else if (e.Alt == true && e.KeyCode == Keys.E)
                {
                    if (btnExit.Enabled == true)
                    {
                        imgClose_Click(sender, e);
                    }
                }
                else if (e.KeyCode == Keys.F3)
                {
                    pnlSearch.Collapse = !pnlSearch.Collapse;
                    cmbItemNoSearch.Focus();
                    this.KeyPreview = true;
                }
                else if (e.Alt == true && e.KeyCode == Keys.F)
                {
                    if (btnSearch.Enabled == true)
                    {
                        btnSearch_Click(sender, e);
                    }
                }
                else if (e.KeyCode == Keys.Escape && btnExit.Enabled == true)
                {
                    imgClose_Click(sender, e);
                }                
            }
            else if (btnCancel.Visible == true && btnCancel.Enabled == true)
            {
                if (e.Alt == true && e.KeyCode == Keys.S)
                {
                    if (btnSave.Enabled == true)
                    {
                        btnSave_Click(sender, e);
                    }
                }
                else if (e.Alt == true && e.KeyCode == Keys.C)
                {
                    if (btnCancel.Enabled == true)
                    {
                        btnCancel_Click(sender, e);
                    }
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    if (btnCancel.Enabled == true)
                    {
                        btnCancel_Click(sender, e);
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {                   
                        SelectNextControl(this.ActiveControl, true, true, true, true);                    
                }
            }            
        }

        #endregion

        #region Button Events 

        /// <summary>
        /// To enable editing for Add New operation
        /// </summary>

        private void btnAddNew_Click(object sender, EventArgs e)
        {
            FormNavigation.ClearControls(pnlMain.Controls);
            FormNavigation.ClearControls(pnlDetail.Controls);
            FormNavigation.EnableEditing(this, true, ButtonUserRights);
            FillComboBoxes();
            cmbLaborRsUnit.SelectedIndex = 3;
            cmbPurLabourRsUnit.SelectedIndex = 3;
            ID = 0;
            ChkStockMaintanance.Checked = true;
            chkIsActive.Checked = true;
            SetCode();
            if (ButtonUserRights[(int)GV.EumUserRights.Add] == true)
            {
                btnSave.Enabled = true;
                
            }
            txtItemName.Focus();
            // Re-enables the detail panel, which FillControls disables for default items.
            pnlDetail.Enabled = true;
        }
        /// <summary>
        /// Asks EACommonFunctions.SetCode for the next code with prefix ITM in
        /// tblEAItemMaster.ItemNo. It passes a filter text built from the company ID and the first
        /// three characters of ItemNo.
        /// </summary>
        private void SetCode()
        {
            FentaNia.BLL.EACommonFunctions BLF = new FentaNia.BLL.EACommonFunctions();
            txtItemNo.Text = BLF.SetCode("ITM", "tblEAItemMaster", "ItemNo", "CompanyID=" + GV.CompanyID + "AND Left(tblEAItemMaster.ItemNo,3)='ITM'");
        }

        /// <summary>
        /// To validate data before save and call save method to save data into database 
        /// </summary>

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData() == true)
                {
                    Cursor = Cursors.WaitCursor;
                    SaveData();

                    if (OnTheFly == true)
                    {
                        OnTheFly = false;
                        Close();
                    }

                    RefreshCombo();
                    RefreshGrid();
                    EAGM.RefreshInitialTable(false, true, false, false, false);
                    MessageBox.Show("Record Saved Successfully", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    FormNavigation.EnableEditing(this, false, ButtonUserRights);
                    if (ButtonUserRights[(int)GV.EumUserRights.Add] == false)
                    {
                        btnAddNew.Enabled = false;
                    }
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// To Search Data
        /// </summary>

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                RefreshGrid();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }
        #endregion


        #region Refresh Grid Events 

        /// <summary>
        /// To Refresh Grid
        /// </summary>
        private void RefreshGrid()
        {
            try
            {
                DataTable dtbl = new DataTable();

                dtbl = new FentaNia.BLL.EAItem().GetItemForSearch(
                                                                Convert.ToString(cmbItemNameSearch.Text.Trim()),
                                                                Convert.ToString(cmbItemNoSearch.Text.Trim()),
                                                                Convert.ToString(cmbCategorySearch.Text.Trim()),
                                                                Convert.ToByte(cmbStatus.SelectedIndex == 0 ? 1 : cmbStatus.SelectedIndex == 1 ? 0 : 2),
                                                               GV.CompanyID
                                                                );

                grdSearch.DataSource = dtbl;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// To fill values in Controls while update operation 
        /// </summary>

        private void grdSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                if (e.RowIndex >= 0)
                {
                    if (grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive")
                    {
                        if (Convert.ToInt32(grdSearch.CurrentRow.Cells["gcCompanyID"].Value) == 0)
                        {
                            MessageBox.Show("Unable To Modify.It is Default Item.", GV.MsgTitle, MessageBoxButtons.OK);
                        }
                        else
                        {
                            if (Convert.ToBoolean(grdSearch.CurrentRow.Cells["gcIsActive"].Value) == true)
                            {
                                if (ButtonUserRights[(int)GV.EumUserRights.Remove] == true)
                                {
                                    if (MessageBox.Show("Are You Sure To Deactivate This Record", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        EACommonFunctions objComFun = new EACommonFunctions();
                                        objComFun.ActivateDeactivateRecord(false, "tblEAItemMaster", "ItemID", Convert.ToInt32(grdSearch.CurrentRow.Cells["gcItemID"].Value.ToString()));
                                    }
                                }
                            }
                            else
                            {
                                if (ButtonUserRights[(int)GV.EumUserRights.Modify] == true)
                                {
                                    if (MessageBox.Show("Are You Sure To Activate This Record", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        EACommonFunctions objComFun = new EACommonFunctions();
                                        objComFun.ActivateDeactivateRecord(true, "tblEAItemMaster", "ItemID", Convert.ToInt32(grdSearch.CurrentRow.Cells["gcItemID"].Value.ToString()));
                                    }
                                }
                            }
                            RefreshGrid();
                        }
                    }

                    else
                    {
                        ID = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcItemID"].Value);
                        FillControls();
                        FormNavigation.EnableEditing(this, true, ButtonUserRights);
                        txtItemName.Focus();
                        if (ButtonUserRights[(int)GV.EumUserRights.Modify] == false)
                        {
                            btnSave.Enabled = false;
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        #endregion


        #region Leave Events

        /// <summary>
        /// To format rate value in the form of x.99
        /// </summary>

        private void txtSaleTouch_Leave(object sender, EventArgs e)
        {
            // Each Leave handler here rewrites its box with two decimals, the x.99 form.
            txtSaleTouch.Text = NumChecking.GetFormattedValue(txtSaleTouch.Text, 2);
        }
        private void txtLaborRs_Leave(object sender, EventArgs e)
        {
            txtLaborRs.Text = NumChecking.GetFormattedValue(txtLaborRs.Text, 2);
        }
        /// <summary>
        /// Purchase touch feeds the fine, so the fine is recalculated after reformatting. Sale
        /// touch and labour do not affect it.
        /// </summary>
        private void txtPurchaseTouch_Leave(object sender, EventArgs e)
        {
            txtPurchaseTouch.Text = NumChecking.GetFormattedValue(txtPurchaseTouch.Text, 2);
            CalFine();
        }
        private void txtPurchaseLabourRs_Leave(object sender, EventArgs e)
        {
            txtPurchaseLabourRs.Text = NumChecking.GetFormattedValue(txtPurchaseLabourRs.Text, 2);
        }
        private void txtNet_Leave(object sender, EventArgs e)
        {
            txtNet.Text = NumChecking.GetFormattedValue(txtNet.Text, 3);
            CalFine();
        }
        /// <summary>
        /// Computes the fine from net weight and purchase touch with zero wastage and WGF 0. Blank
        /// boxes count as zero, and the result is reformatted to three decimals.
        /// </summary>
        public void CalFine()
        {
            txtFine.Text = CalculateFine(Convert.ToDecimal(txtNet.Text == "" ? "0" : txtNet.Text), Convert.ToDecimal(txtPurchaseTouch.Text == "" ? "0" : txtPurchaseTouch.Text), 0, 0);
            txtFine.Text = NumChecking.GetFormattedValue(txtFine.Text, 3);
        }
        /// <summary>
        /// WGF picks the formula. By wastage: net × (touch + wastage) / 100, for example 10 × (92 +
        /// 0) / 100 = 9.2. By weight, wastage is parts per 1000 of the weight: (10 + 10 × 5 / 1000)
        /// × 92 / 100 = 9.246. By fine, the wastage itself is returned. A WGF matching no member
        /// returns "0", so CalFine's result depends on which EumWastageWG member equals 0.
        /// </summary>
        private String CalculateFine(decimal NetWt, decimal Touch, decimal Wastage, int WGF)
        {

            decimal fine = 0;
            if (WGF == (int)GV.EumWastageWG.ByWastage)
            {
                fine = NetWt * ((Touch + Wastage) / 100);
            }
            else if (WGF == (int)GV.EumWastageWG.ByWeight)
            {
                fine = ((NetWt + NetWt * Wastage / 1000) * Touch) / 100;
            }
            else if (WGF == (int)GV.EumWastageWG.ByFine)
            {
                fine = Wastage;
            }
            return fine.ToString();
        }
        private void txtFine_Leave(object sender, EventArgs e)
        {
            txtFine.Text = NumChecking.GetFormattedValue(txtFine.Text, 3);
        }

        #endregion

        #region Search Enter-Leave-KeyUp

        /// <summary>
        /// KeyPreview is off while the search panel has focus, so its combos receive keys such as
        /// Enter and Escape directly instead of triggering the form shortcuts. Leaving the panel
        /// turns it back on.
        /// </summary>
        private void pnlSearch_Enter(object sender, EventArgs e)
        {
            KeyPreview = false;
        }

        private void pnlSearch_Leave(object sender, EventArgs e)
        {
            KeyPreview = true;
        }

        /// <summary>
        /// Autocomplete runs only when the combo has text; an empty combo is left alone. The other
        /// search and category combos below work the same way.
        /// </summary>
        private void cmbItemNoSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        private void cmbItemNameSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        private void cmbCategorySearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        private void cmbStatus_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        #endregion

        #region cmbCategory

        private void cmbCategory_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        #endregion

        #region ItemNo_KeyDown

        /// <summary>
        /// Enter moves focus to the next control. Any other key pressed while the search panel is
        /// collapsed sends focus to Add New.
        /// </summary>
        private void cmbItemNoSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            else
            {
                if (pnlSearch.Collapse == true)
                {
                    btnAddNew.Focus();
                }
            }
        }

        #endregion


        #region KeyPress For TextBox

        /// <summary>
        /// To allow only integer value
        /// </summary>

        private void TextBox_KeyPressForInt(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r')
            {
                if (((TextBox)sender).Name == "txtValue")
                {
                    NumChecking.HandleKeyPressForInteger((TextBox)sender, e, ((TextBox)sender).Text, true);
                }
                else
                {
                    NumChecking.HandleKeyPressForInteger(e);
                }
            }
        }

        /// <summary>
        /// To allow value with two digit decimal
        /// </summary>

        private void TextBox_KeyPressForTwoDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r')
            {
                NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 2);
            }
        }
        /// <summary>
        /// To allow value with three digit decimal
        /// </summary>

        private void TextBox_KeyPressForThreeDigit(object sender, KeyPressEventArgs e)
        {
            // With GV.IsMg set, these boxes accept three decimals; without it they accept whole
            // numbers only. Net and Fine use the overloads that receive the current text and true,
            // and other boxes use the basic ones.
            if (e.KeyChar != '\r')
            {
                if (GV.IsMg == true)
                {
                    if (((TextBox)sender).Name == "txtNet" || ((TextBox)sender).Name == "txtFine")
                    {
                        NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3, true);
                    }
                    else
                    {
                        NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
                    }                    
                }
                else
                {
                    if (((TextBox)sender).Name == "txtNet" || ((TextBox)sender).Name == "txtFine")
                    {
                        NumChecking.HandleKeyPressForInteger((TextBox)sender, e, ((TextBox)sender).Text, true);
                    }
                    else
                    {
                        NumChecking.HandleKeyPressForInteger(e);
                    }
                }
            }
        }

        #endregion       


        #region TextBox_Leave

        /// <summary>
        /// To format the value in a x.99 or x.00 format
        /// </summary>

        private void TextBox_LeaveForTwoDigit(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
        }
        private void TextBox_LeaveForThreeDigit(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 3);
        }

        private void cmbTax_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        /// <summary>
        /// The opening stock group is shown only for items that keep stock.
        /// </summary>
        private void ChkStockMaintanance_CheckedChanged(object sender, EventArgs e)
        {
            if (ChkStockMaintanance.Checked == true)
            {
                gbOpening.Visible = true;
            }
            else
            {
                gbOpening.Visible = false;                
            }
        }
        /// <summary>
        /// Warns when focus leaves the date, but does not hold focus there. ValidateData repeats
        /// the check at save time.
        /// </summary>
        private void dtpDate_Leave(object sender, EventArgs e)
        {
            DateValidation();
        }

        /// <summary>
        /// Silver and silver-stone items default both labour units to pieces. The rule runs both
        /// when the combo loses focus and when the selection changes.
        /// </summary>
        private void cmbCategory_Leave(object sender, EventArgs e)
        {
            if (cmbCategory.SelectedIndex >=0)
            {
                if (Convert.ToInt64(cmbCategory.SelectedValue)==(long)GV.EumItemCategory.Silver || Convert.ToInt64(cmbCategory.SelectedValue) == (long)GV.EumItemCategory.Silver_Stone)
                {
                    cmbLaborRsUnit.SelectedValue =(int) GV.EumMeasureUnit.Pcs;
                    cmbPurLabourRsUnit.SelectedValue = (int)GV.EumMeasureUnit.Pcs;
                }
            }
        }

        private void cmbCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbCategory.SelectedIndex >= 0)
            {
                if (Convert.ToInt64(cmbCategory.SelectedValue) == (long)GV.EumItemCategory.Silver || Convert.ToInt64(cmbCategory.SelectedValue) == (long)GV.EumItemCategory.Silver_Stone)
                {
                    cmbLaborRsUnit.SelectedValue = (int)GV.EumMeasureUnit.Pcs;
                    cmbPurLabourRsUnit.SelectedValue = (int)GV.EumMeasureUnit.Pcs;
                }
            }
        }
    }

    #endregion
}
