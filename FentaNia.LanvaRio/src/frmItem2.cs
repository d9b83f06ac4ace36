/*
 * A Windows Forms window for item master records: it holds the item's fields, sale and purchase
 * pricing, opening stock, stock conversion, pre-costing and image controls, plus a search grid.
 * SetLabelText picks caption and message strings by GV.LanguageID, SetDecimals picks rate formats
 * from GV settings, and FillControls loads one item by ID through ItemMaster2.GetItemByID and
 * copies every column into its control. EnableDisableButtons fills the shared ButtonUserRights
 * array, which FillControls and btnCancel_Click hand to FormNavigation.EnableEditing, so rights
 * should be set before either runs. The combo boxes, including those FillPreCostingComboBoxes
 * fills from copies of dtMU, need their lists bound before FillControls sets their values.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Security.Permissions;
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using System.Drawing.Imaging;



namespace FentaNia.LanvaRio
{
    public partial class frmItem2 : Form
    {
        /// <summary>
        /// Private flag that both btnCancel_Click and FillControls set to false; neither sets it to
        /// true.
        /// </summary>
        bool AddEdit;
        public bool DirectSave;

        /// <summary>
        /// Key of the item to load; FillControls passes it to ItemMaster2, and it starts at 0 until
        /// a caller sets it.
        /// </summary>
        public long ID = 0;
        /// <summary>
        /// OnTheFlyAdd and OnTheFly, together with OntheFlyAddRefType, are reset by
        /// btnCancel_Click, which then closes the form when either flag was set.
        /// </summary>
        public bool OnTheFlyAdd = false;
        public bool IsEdit = false;
        public bool OnTheFly = false;
        public int OntheFlyAddRefType = 0;
        public int OntheFlyAddCatID = 0;
        public bool IsAcc = false;
        public long CatID = 0;
        public bool IsRefFlag=false;
        decimal OpeningOldAmount = 0;
        long OldQtyTotal = 0;
        public bool IsLegal = false;
        decimal ItemSaleRate = 0;

        /// <summary>
        /// Message and prompt strings filled by SetLabelText; for a GV.LanguageID other than 0, 1
        /// or 2 they stay null, and several are set only in some language branches.
        /// </summary>
        string SaveMsg;
        string SearchMsg;
        string AreyousureyouwantoDeactivate;
        string AreyousureyouwanttoActivate;
        string AreyousureyouwanttoDeactivateLast;
        string AreyousureyouwanttoActivatelast;
        string QuestionMark;
        string PleaseEnterItemName;
        string PleaseSelectItemCategory;
        string NoRecordsFound;
        string DuplicateItemNameNotAllowed;
        string PleaseSelecttheItemtoDelete;
        string Areyousure;
        string youwanttoDelete;
        string QueMark;
        string AtleastOne;
        string ExistsForThisItem;
        string cannotbedeleted;

        private System.ComponentModel.IContainer components;
        private PictureBox imgMin;
        private PictureBox imgIcon;
        private Label lblFormCaption;
        private PictureBox imgBottomLine;
        private PictureBox imgRightLine;
        private PictureBox imgBottomRightCorner;
        private PictureBox imgBottomLeftCorner;
        private PictureBox imgLeftLine;
        private PictureBox imgClose;
        private PictureBox imgTitle;
        private FentaNia.CollapsiblePanel.CollapsiblePanel pnlSearch;
        private Button btnSearch;
        private Label lblItemNameSrch;
        private DataGridView grdSearch;
        private Panel pnlMain;
        private Button btnSave;
        private Button btnCancel;
        private ComboBox cmbItemSearch;
        private ComboBox cmbStatus;
        private Label lblStatusSrch;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private Label lblItemName;
        private TextBox txtItemName;
        private TextBox txtOpeningPack;
        private Label lblOpeningPack;
        private Label lblSupplier;
        private OpenFileDialog openFileDialog1;
        private ComboBox cmbCategory;
        private Label lblItemCategory;
        private Button btnPopUpAddNewGroup;
        private DateTimePicker dtpOpeningDt;
        private GroupBox gbOpening;
        private Label lblOpeningDt;
        private GroupBox gbProfit;
        private TextBox txtBarcode;
        private Label lblBarcode;
        private ComboBox cmbCategorySearch;
        private Label lblCategorySrch;
        private Button btnPrint;
        private ComboBox cmbLocation;
        private TextBox txtAmt;
        private Label label1;
        private TextBox txtQtyN;
        private Label lblPC;
        private Label label7;
        private ComboBox cmbStockUnit;
        private GroupBox grbImg;
        private PictureBox pbItemImage;
        private Button btnClear;
        private Button btnBrowser;
        private Label lblItemType;
        private ComboBox cmbItemType;
        private Label lblSale;
        private Label lblPurchase;
        private Label label6;
        private Label label4;
        private TextBox txtSaleRate;
        private TextBox txtPurcahseRate;
        private ComboBox cmbSalePer;
        private ComboBox cmbSaleQtyUnit;
        private ComboBox cmbPurchaseQtyUnit;
        private TextBox txtSaleQtyPack;
        private TextBox txtPurchaseQtyPack;
        private ComboBox cmbSalePack;
        private ComboBox cmbPurchasePack;
        private Label lblPer;
        private Label lblRate;
        private Label lblQtyUnit;
        private Label lblPack;
        private GroupBox gblegal;
        private TextBox txtMinimumStock;
        private ComboBox cmbMinStock;
        private Label lblLocation;
        private Label lblHSN;
        private TextBox txtHSN;
        private ComboBox cmbGSTLocal;
        private Label lblGSTLocal;
        private ComboBox cmbGstOs;
        private Label lblGstOs;
        private Button btnAddNew;
        private Panel pnlExtraField;
        private Label lblExtraField4;
        private TextBox txtExtraField4;
        private TextBox txtExtraField3;
        private Label lblExtraField3;
        private Label lblExtraField2;
        private TextBox txtExtraField2;
        private TextBox txtExtraField1;
        private Label lblExtraField1;
        private Button btnUpdatePriceList;
        private Label lblMinStock;
        private Label lblQtyPack;
        private ComboBox cmbPerchasePer;
        private CheckBox chkIsActive;
        private Button btnExit;
        private Label lblQtyPerPack;
        private TextBox txtQtyPerPack;
        private ComboBox cmbSupplierID;
        private TextBox txtPaidLabor;
        private Label label2;
        private Panel pnlBranch;
        private Label lblCompanyList;
        private CheckedListBox chkBranchList;
        private GroupBox gbRate;
        private TextBox txtPcRate;
        private TextBox txtMinRate;
        private Label label3;
        private Label lblMinRate;
        private Label lblMaxStock;
        private TextBox txtMaximumStock;
        private ComboBox cmbMaxStock;
        private Button btnPopUpAddNewItemType;
        private Panel pnlAddButton;
        private Button btnOpeningBalance;
        private ComboBox cmbprofit;
        private Label lblProfit;
        private TextBox txtProfit;
        private ComboBox cmbMinRate;
        private Label lblStockType;
        private ComboBox cmbStockType;
        private ComboBox CmbOpeningQty;
        private GroupBox groupBox1;
        private CheckBox chkWithLess;
        private CheckBox chkWithWeight;
        private CheckBox chkWithPack;
        private GroupBox gbStockConversion;
        private Label label9;
        private TextBox txtWeightStockC;
        private Label label5;
        private TextBox txtQtyStockC;
        private Label label10;
        private ComboBox cmbWtPerQty;
        private TextBox txtWtPerQty;
        private Label label11;
        private TextBox txtPurLeadDays;
        private Panel pnlPreCossting;
        private ComboBox cmbPreCostRateUnit;
        private TextBox txtPreCostRate;
        private Label label14;
        private Label label13;
        private Label label12;
        private ComboBox cmbPreCostCostUnit;
        private ComboBox cmbPreCostLaborUnit;
        private TextBox txtPreCostCost;
        private TextBox txtPreCostLabor;
        private Label label18;
        private Label label17;
        private Label label16;
        private Label label15;
        private Label imgPreCosting;
        private Button btnCalculatePreCosing;
        private Button btnCostingRate;
        private PictureBox imgClosepnlPreCosting;
        private DataGridViewImageColumn dataGridViewImageColumn2;
        private DataGridViewImageColumn dataGridViewImageColumn3;
        private DataGridViewImageColumn dataGridViewImageColumn4;
        private GroupBox gbLWTCalculation;
        private Label label22;
        private TextBox txtThickness;
        private TextBox txtWidth;
        private Label label20;
        private Label label21;
        private TextBox txtLenght;
        private CheckBox chkWithQtyOnly;
        private TextBox txtItemCode;
        private Label lblItemCode;
        private Label label8;
        private ComboBox cmbOrderType;
        private Button btnCatalogItem;
        private ComboBox cmbBarcodeSearch;
        private Label lblBarcodeSearch;
        private DataGridViewImageColumn gcEdit;
        private DataGridViewImageColumn gcDel;
        private DataGridViewImageColumn gcIsActive;
        private DataGridViewTextBoxColumn gcID;
        private DataGridViewTextBoxColumn gcItemName;
        private DataGridViewTextBoxColumn gcCategory;
        private DataGridViewTextBoxColumn gcSaleRate;
        private DataGridViewTextBoxColumn Qty;
        private DataGridViewImageColumn gcItemRegister;
        private DataGridViewImageColumn gcPrint;

        /// <summary>
        /// Table whose MUName and MUID columns supply the display and value members of the three
        /// pre-costing unit combos.
        /// </summary>
        DataTable dtMU = new DataTable();
        public string ItemName = "";
        DataTable dtItemList = new DataTable();
        ItemMaster2 objItem1 = new ItemMaster2();
        /// <summary>
        /// Four permission flags copied in by EnableDisableButtons and passed to
        /// FormNavigation.EnableEditing; FillControls also reads index 1 to decide whether Save
        /// stays enabled after a load.
        /// </summary>
        bool[] ButtonUserRights = new bool[4];
        /// <summary>
        /// Weight format string, "0" unless SetDecimals finds GV.IsMg set, which changes it to
        /// "0.000".
        /// </summary>
        string WtDecimal = "0";
        string OldCustomer = "";

        /// <summary>
        /// Read from GV.Pack once, when the form object is constructed, so a later change to
        /// GV.Pack does not reach this field.
        /// </summary>
        public string labelPack = GV.Pack;
        public string labelPC = "Qty";
        public string labelItemType = "Item Type";
        public string labelBarcode = "Barcode";
        public string labelExtraField1 = "Extra Field1";
        public string labelExtraField2 = "Extra Field2";
        public string labelExtraField3 = "Extra Field3";
        public string labelExtraField4 = "Extra Field4";
        public string labelQtyUnit = "Qty/Unit";

        DataTable dtCategory = new DataTable();
        DataTable dtCategoryWithSuffix = new DataTable();

        /// <summary>
        /// The constructor calls only InitializeComponent, so the localized text from SetLabelText
        /// and the grid formats from SetDecimals are not applied here.
        /// </summary>
        public frmItem2()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Copies caption, header and message text for the active language from GujaratiLabel (0),
        /// EnglishLabel (1) or HindiLabel (2); any other GV.LanguageID changes nothing and leaves
        /// the message fields unset.
        /// </summary>
        private void SetLabelText()
        {
            if (GV.LanguageID == 0)
            {
                lblFormCaption.Text = GujaratiLabel._438;
                // Only the language 0 branch renames the gcDel column header in the search grid.
                grdSearch.Columns["gcDel"].HeaderText = GujaratiLabel._76;
                lblOpeningDt.Text = GujaratiLabel._304;
                pnlSearch.HeaderText = GujaratiLabel._85;
                lblStatusSrch.Text = GujaratiLabel._44;
                SaveMsg = GujaratiLabel._32;
                SearchMsg = GujaratiLabel._137;
                AreyousureyouwantoDeactivate = GujaratiLabel._96;
                AreyousureyouwanttoDeactivateLast = GujaratiLabel._97;
                AreyousureyouwanttoActivate = GujaratiLabel._96;
                AreyousureyouwanttoActivatelast = GujaratiLabel._434;
                Areyousure = GujaratiLabel._96;
                // Languages 0 and 2 build QueMark from two entries joined by two spaces, while the
                // English branch keeps entry _605 alone in QueMark and stores _446 separately in
                // youwanttoDelete.
                QueMark = GujaratiLabel._446 + "  " + GujaratiLabel._605;
                PleaseEnterItemName = GujaratiLabel._41;
                PleaseSelectItemCategory = GujaratiLabel._320;
                NoRecordsFound = GujaratiLabel._134;
                DuplicateItemNameNotAllowed = GujaratiLabel._445;
                PleaseSelecttheItemtoDelete = GujaratiLabel._447;
                AtleastOne = GujaratiLabel._448;
                ExistsForThisItem = GujaratiLabel._449;
                cannotbedeleted = GujaratiLabel._450;
            }
            else if (GV.LanguageID == 1)
            {
                // Only the English branch sets the purchase and sale captions, taking them from
                // GV.PurchaseTerm and GV.SaleTerm instead of a label table.
                lblPurchase.Text = GV.PurchaseTerm;
                lblSale.Text = GV.SaleTerm;
                lblFormCaption.Text = EnglishLabel._438;
                lblOpeningDt.Text = EnglishLabel._304;
                pnlSearch.HeaderText = EnglishLabel._85;
                lblStatusSrch.Text = EnglishLabel._44;
                SaveMsg = EnglishLabel._32;
                SearchMsg = EnglishLabel._137;
                // English joins entries _96 and _97, and _96 and _434, into single prompts,
                // whereas languages 0 and 2 keep the second parts in the ...Last fields and leave
                // the first prompts holding _96 only.
                AreyousureyouwantoDeactivate = EnglishLabel._96 + EnglishLabel._97;
                AreyousureyouwanttoActivate = EnglishLabel._96 + EnglishLabel._434;
                QuestionMark = EnglishLabel._605;
                PleaseEnterItemName = EnglishLabel._41;
                PleaseSelectItemCategory = EnglishLabel._320;
                NoRecordsFound = EnglishLabel._134;
                DuplicateItemNameNotAllowed = EnglishLabel._445;
                PleaseSelecttheItemtoDelete = EnglishLabel._447;
                AtleastOne = EnglishLabel._448;
                ExistsForThisItem = EnglishLabel._449;
                cannotbedeleted = EnglishLabel._450;
                Areyousure = EnglishLabel._96;
                youwanttoDelete = EnglishLabel._446;
                QueMark = EnglishLabel._605;
            }
            else if (GV.LanguageID == 2)
            {
                lblFormCaption.Text = HindiLabel._438;
                lblOpeningDt.Text = HindiLabel._304;
                pnlSearch.HeaderText = HindiLabel._85;
                lblStatusSrch.Text = HindiLabel._44;
                SaveMsg = HindiLabel._32;
                SearchMsg = HindiLabel._137;
                AreyousureyouwantoDeactivate = HindiLabel._96;
                AreyousureyouwanttoDeactivateLast = HindiLabel._97;
                AreyousureyouwanttoActivate = HindiLabel._96;
                AreyousureyouwanttoActivatelast = HindiLabel._434;
                AtleastOne = HindiLabel._448;
                ExistsForThisItem = HindiLabel._449;
                cannotbedeleted = HindiLabel._450;
                Areyousure = HindiLabel._96;
                QueMark = HindiLabel._446 + "  " + HindiLabel._605;
                PleaseEnterItemName = HindiLabel._41;
                PleaseSelectItemCategory = HindiLabel._320;
                NoRecordsFound = HindiLabel._134;
                DuplicateItemNameNotAllowed = HindiLabel._445;
                PleaseSelecttheItemtoDelete = HindiLabel._447;
            }
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Answering No returns at once, leaving the flags and the editing state untouched.
            if (System.Windows.Forms.MessageBox.Show("Are you sure you want to Cancel?", "Confirm exit",
            System.Windows.Forms.MessageBoxButtons.YesNo,
            System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
            {
                return;
            }
            // When the form was opened on the fly, the flags and the reference type are reset
            // before Close so they do not carry over.
            if (this.OnTheFlyAdd || this.OnTheFly)
            {
                this.OnTheFlyAdd = false;
                this.OnTheFly = false;
                OntheFlyAddRefType = 0;
                this.Close();
            }

            // These two lines run in every case where the user answers Yes, including right after
            // Close was called above.
            FormNavigation.EnableEditing(this, false, ButtonUserRights);
            AddEdit = false;
        }

        /// <summary>
        /// Sets WtDecimal and the display format of the gcSaleRate column from global settings.
        /// </summary>
        private void SetDecimals()
        {
            if (GV.IsMg)
            {
                WtDecimal = "0.000";
            }

            // GV.IsDisplayRateWithThreeDigit takes priority over GV.RateDigit; otherwise only
            // "0.000", "0.0000" and "0.00" are recognized, and any other RateDigit, for example
            // "0.0", falls through to "0", which shows no decimals.
            if (GV.IsDisplayRateWithThreeDigit)
            {
                grdSearch.Columns["gcSaleRate"].DefaultCellStyle.Format = "0.000";
            }
            else if (GV.RateDigit == "0.000")
            {
                grdSearch.Columns["gcSaleRate"].DefaultCellStyle.Format = "0.000";
            }
            else if (GV.RateDigit == "0.0000")
            {
                grdSearch.Columns["gcSaleRate"].DefaultCellStyle.Format = "0.0000";
            }
            else if (GV.RateDigit == "0.00")
            {
                grdSearch.Columns["gcSaleRate"].DefaultCellStyle.Format = "0.00";
            }
            else
            {
                grdSearch.Columns["gcSaleRate"].DefaultCellStyle.Format = "0";
            }

        }

        /// <summary>
        /// Copies the caller's flags into ButtonUserRights one index at a time; an array shorter
        /// than four leaves the remaining flags unchanged, and one longer than four throws
        /// IndexOutOfRangeException.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }

        /// <summary>
        /// Each repaint of pnlMain hands its PaintEventArgs to FormBgSettings.SetMandatoryFields
        /// for this form.
        /// </summary>
        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            FormBgSettings.SetMandatoryFields(this, e);
        }

        /// <summary>
        /// Event handler that forces pnlMain to repaint, so pnlMain_Paint runs again.
        /// </summary>
        private void RefreshPanel(object sender, EventArgs e)
        {
            this.pnlMain.Refresh();
        }

        /// <summary>
        /// Loads the item whose key is in ID and puts every stored column into its control, then
        /// switches the form to editing. Any failure, such as a DBNull column given to a Convert
        /// call, is reported in a message box and not rethrown.
        /// </summary>
        private void FillControls()
        {
            try
            {
                FentaNia.BLL.ItemMaster2 objItem = new FentaNia.BLL.ItemMaster2();
                new FentaNia.BLL.ItemMaster2().GetMetalBookDetailByID(ID);
                // The current value of dtpOpeningDt is passed as a query argument, and further
                // down it is overwritten with the Date column of the result.
                DataSet dt = objItem.GetItemByID(ID, GV.CompanyID, dtpOpeningDt.Value);

                DataTable dt1 = dt.Tables[0];
                // When no row comes back, no control is changed and no message is shown; only the
                // cursor is reset in finally.
                if (dt1.Rows.Count > 0)
                {
                    cmbCategory.SelectedValue = Convert.ToInt32(dt1.Rows[0]["CatID"]);
                    txtItemName.Text = dt1.Rows[0]["ItemName"].ToString();
                    txtItemCode.Text = dt1.Rows[0]["ItemCode"].ToString();
                    cmbItemType.SelectedValue = Convert.ToInt64(dt1.Rows[0]["ItemTypeID"]);
                    cmbSupplierID.SelectedValue = Convert.ToInt64(dt1.Rows[0]["SupplierID"]);
                    txtBarcode.Text = dt1.Rows[0]["Barcode"].ToString();
                    chkIsActive.Checked = Convert.ToBoolean(dt1.Rows[0]["IsActive"]);
                    this.txtProfit.Text = dt1.Rows[0]["Profit"].ToString();
                    this.cmbprofit.Text = dt1.Rows[0]["ProfitPer"].ToString();

                    this.cmbPurchasePack.SelectedValue = Convert.ToInt32(dt1.Rows[0]["PurPackUnitID"]);
                    this.txtPurchaseQtyPack.Text = NumChecking.GetFormattedValue(dt1.Rows[0]["PurQtyPerPack"].ToString(), 0).ToString(); ;
                    this.cmbPurchaseQtyUnit.SelectedValue = Convert.ToInt32(dt1.Rows[0]["PurQtyUnitID"]);
                    // Rates follow the same priority as SetDecimals: with three-digit display the
                    // stored value is shown as it is, otherwise it is fixed to the digits in
                    // GV.RateDigit.
                    if (GV.IsDisplayRateWithThreeDigit)
                    {
                        txtPurcahseRate.Text = dt1.Rows[0]["PurRate"].ToString();
                    }
                    else if (GV.RateDigit == "0.00")
                    {
                        txtPurcahseRate.Text = Convert.ToDecimal(dt1.Rows[0]["PurRate"]).ToString("0.00");
                    }
                    else if (GV.RateDigit == "0.000")
                    {
                        txtPurcahseRate.Text = Convert.ToDecimal(dt1.Rows[0]["PurRate"]).ToString("0.000");
                    }
                    else if (GV.RateDigit == "0.0000")
                    {
                        txtPurcahseRate.Text = Convert.ToDecimal(dt1.Rows[0]["PurRate"]).ToString("0.0000");
                    }
                    else
                    {
                        // Convert.ToInt64 rounds a decimal to the nearest whole number, and halves
                        // go to the even one, so a stored 12.5 shows as 12 and 13.5 as 14.
                        txtPurcahseRate.Text = Convert.ToInt64(dt1.Rows[0]["PurRate"]).ToString();
                    }
                    // The Leave handlers are called directly with null arguments once pack and
                    // quantity unit hold the loaded values, and before cmbPerchasePer is set.
                    this.cmbPurchasePack_Leave(null, null);
                    this.cmbPurchaseQtyUnit_Leave(null, null);
                    this.cmbPerchasePer.SelectedValue = Convert.ToInt32(dt1.Rows[0]["PurPer"]);

                    this.cmbSalePack.SelectedValue = Convert.ToInt32(dt1.Rows[0]["SalePackUnitID"]);
                    this.txtSaleQtyPack.Text = NumChecking.GetFormattedValue(dt1.Rows[0]["SaleQtyPerPack"].ToString(), 0).ToString();
                    this.cmbSaleQtyUnit.SelectedValue = Convert.ToInt32(dt1.Rows[0]["SaleQtyUnitID"]);

                    if (GV.IsDisplayRateWithThreeDigit)
                    {
                        txtSaleRate.Text = Convert.ToDecimal(dt1.Rows[0]["ItemSaleRate"]).ToString();
                    }
                    else if (GV.RateDigit == "0.00")
                    {
                        txtSaleRate.Text = Convert.ToDecimal(dt1.Rows[0]["ItemSaleRate"]).ToString("0.00");
                    }
                    else if (GV.RateDigit == "0.000")
                    {
                        txtSaleRate.Text = Convert.ToDecimal(dt1.Rows[0]["ItemSaleRate"]).ToString("0.000");
                    }
                    else if (GV.RateDigit == "0.0000")
                    {
                        txtSaleRate.Text = Convert.ToDecimal(dt1.Rows[0]["ItemSaleRate"]).ToString("0.0000");
                    }
                    else
                    {
                        txtSaleRate.Text = Convert.ToInt64(dt1.Rows[0]["ItemSaleRate"]).ToString();
                    }

                    // Same as for purchase: the Leave handlers run after pack and unit are set and
                    // before cmbSalePer is assigned.
                    this.cmbSalePack_Leave(null, null);
                    this.cmbSaleQtyUnit_Leave(null, null);
                    this.cmbSalePer.SelectedValue = Convert.ToInt32(dt1.Rows[0]["SalePer"]);


                    cmbStockUnit.SelectedValue = Convert.ToInt32(dt1.Rows[0]["StockUnitID"]);
                    // These combos are set by SelectedIndex, so the stored number is used as a
                    // list position; their item order must match the stored IDs, and a number past
                    // the end throws.
                    cmbStockType.SelectedIndex = Convert.ToInt32(dt1.Rows[0]["StockTypeID"]);

                    cmbMinRate.SelectedIndex = Convert.ToInt32(dt1.Rows[0]["MinRatePer"]);

                    txtOpeningPack.Text = dt1.Rows[0]["Pack"].ToString();
                    txtQtyPerPack.Text = dt1.Rows[0]["QtyPerPack"].ToString();
                    txtQtyN.Text = dt1.Rows[0]["OpQty"].ToString();
                    txtAmt.Text = dt1.Rows[0]["Value"].ToString();
                    this.dtpOpeningDt.Value = Convert.ToDateTime(dt1.Rows[0]["Date"]);

                    // LocationID goes through ToString before conversion, so a DBNull value
                    // becomes an empty string, and converting an empty string throws.
                    this.cmbLocation.SelectedValue = Convert.ToInt64(dt1.Rows[0]["LocationID"].ToString());
                    txtMinimumStock.Text = dt1.Rows[0]["MinStock"].ToString();
                    cmbMinStock.SelectedValue = Convert.ToInt32(dt1.Rows[0]["MinStockPer"]);
                    txtMaximumStock.Text = dt1.Rows[0]["MaxStock"].ToString();
                    cmbMaxStock.SelectedValue = Convert.ToInt32(dt1.Rows[0]["MaxStockPer"]);
                    txtMinRate.Text = dt1.Rows[0]["MinRate"].ToString();

                    if (GV.IsDisplayRateWithThreeDigit)
                    {
                        txtPcRate.Text = dt1.Rows[0]["PcRate"].ToString();
                    }
                    else if (GV.RateDigit == "0.00")
                    {
                        txtPcRate.Text = Convert.ToDecimal(dt1.Rows[0]["PcRate"]).ToString("0.00");
                    }
                    else if (GV.RateDigit == "0.000")
                    {
                        txtPcRate.Text = Convert.ToDecimal(dt1.Rows[0]["PcRate"]).ToString("0.000");
                    }
                    else if (GV.RateDigit == "0.0000")
                    {
                        txtPcRate.Text = Convert.ToDecimal(dt1.Rows[0]["PcRate"]).ToString("0.0000");
                    }
                    else
                    {
                        txtPcRate.Text = Convert.ToInt64(dt1.Rows[0]["PcRate"]).ToString();
                    }



                    CmbOpeningQty.SelectedValue = Convert.ToInt32(dt1.Rows[0]["CoStUnitID"]);
                    txtExtraField1.Text = dt1.Rows[0]["ExtraField1"].ToString();
                    txtExtraField2.Text = dt1.Rows[0]["ExtraField2"].ToString();
                    txtExtraField3.Text = dt1.Rows[0]["ExtraField3"].ToString();
                    txtExtraField4.Text = dt1.Rows[0]["ExtraField4"].ToString();

                    txtHSN.Text = dt1.Rows[0]["HSNCode"].ToString();
                    this.cmbGSTLocal.SelectedValue = Convert.ToInt32(dt1.Rows[0]["GSTLocalID"].ToString());
                    this.cmbGstOs.SelectedValue = Convert.ToInt32(dt1.Rows[0]["GSTOSID"].ToString());
                    string img = dt1.Rows[0]["ImageName"].ToString();

                    chkWithPack.Checked = Convert.ToBoolean(dt1.Rows[0]["WithPackIM"]);
                    chkWithLess.Checked = Convert.ToBoolean(dt1.Rows[0]["WithLessIM"]);
                    chkWithWeight.Checked = Convert.ToBoolean(dt1.Rows[0]["WithWeightIM"]);
                    chkWithQtyOnly.Checked = Convert.ToBoolean(dt1.Rows[0]["WithQtyOnlyIM"]);

                    txtQtyStockC.Text = dt1.Rows[0]["QtyStockC"].ToString();
                    txtWeightStockC.Text = dt1.Rows[0]["WeightStockC"].ToString();
                    // WtPerQtyID is also a list position, as are the pre-costing units and
                    // OrderTypeID further down.
                    cmbWtPerQty.SelectedIndex = Convert.ToInt32(dt1.Rows[0]["WtPerQtyID"].ToString());

                    txtPurLeadDays.Text = dt1.Rows[0]["MfgOrPurchaseLeadDays"].ToString();


                    // Called only after the stock conversion boxes and cmbWtPerQty hold the loaded
                    // values.
                    CalculateWtPerPc();

                    // GV.PreCostRateDigits maps to decimal places as "0.00" to 2, "0.000" to 3 and
                    // "0.0000" to 4; any other setting also gives 3.
                    txtPreCostRate.Text = NumChecking.GetFormattedValue(dt1.Rows[0]["PreCostRate"].ToString(), GV.PreCostRateDigits == "0.000" ? 3 : GV.PreCostRateDigits == "0.0000" ? 4 : GV.PreCostRateDigits == "0.00" ? 2 : 3).ToString();
                    txtPreCostLabor.Text = NumChecking.GetFormattedValue(dt1.Rows[0]["PreCostLabor"].ToString(), GV.PreCostRateDigits == "0.000" ? 3 : GV.PreCostRateDigits == "0.0000" ? 4 : GV.PreCostRateDigits == "0.00" ? 2 : 3).ToString();
                    txtPreCostCost.Text = NumChecking.GetFormattedValue(dt1.Rows[0]["PreCostCost"].ToString(), GV.PreCostRateDigits == "0.000" ? 3 : GV.PreCostRateDigits == "0.0000" ? 4 : GV.PreCostRateDigits == "0.00" ? 2 : 3).ToString();
                    cmbPreCostRateUnit.SelectedIndex = Convert.ToInt32(dt1.Rows[0]["PreCostRateUnit"].ToString());
                    cmbPreCostLaborUnit.SelectedIndex = Convert.ToInt32(dt1.Rows[0]["PreCostLaborUnit"].ToString());
                    cmbPreCostCostUnit.SelectedIndex = Convert.ToInt32(dt1.Rows[0]["PreCostCostUnit"].ToString());


                    txtLenght.Text = dt1.Rows[0]["Length"].ToString();
                    txtWidth.Text = dt1.Rows[0]["Width"].ToString();
                    txtThickness.Text = dt1.Rows[0]["Thickness"].ToString();
                    cmbOrderType.SelectedIndex = Convert.ToInt32(dt1.Rows[0]["OrderTypeID"]);

                    // The search panel is collapsed so the loaded item's fields are in view.
                    pnlSearch.Collapse = true;

                    // An empty ImageName clears the picture; otherwise the file name is joined to
                    // GV.ImagesPath with a backslash, and the PictureBox loads from that path.
                    if (img == "")
                    {
                        pbItemImage.ImageLocation = null;
                    }
                    else
                    {
                        pbItemImage.ImageLocation = GV.ImagesPath + "\\" + img;
                    }

                    // Editing is switched on with the user's rights, and then Save is switched off
                    // again when right index 1 is false, so a user can view a record but not
                    // change it.
                    FormNavigation.EnableEditing(this, true, ButtonUserRights);
                    if (!ButtonUserRights[1])
                    {
                        btnSave.Enabled = false;
                    }
                    AddEdit = false;
                    txtItemName.Focus();


                }
            }
            catch (Exception ex)
            {
                // Any exception from the query or from the conversions above ends the load at that
                // point, and the controls already filled keep their new values.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            { this.Cursor = Cursors.Arrow; }
        }

        /// <summary>
        /// Each pre-costing unit combo gets its own copy of dtMU. Binding all three to one table
        /// would make them share a position in the form's BindingContext, so choosing a unit in one
        /// would move the others as well.
        /// </summary>
        private void FillPreCostingComboBoxes()
        {
            ComboUtils.FillComboBox(cmbPreCostLaborUnit, dtMU.Copy(), true, "MUName", "MUID");
            ComboUtils.FillComboBox(cmbPreCostCostUnit, dtMU.Copy(), true, "MUName", "MUID");
            ComboUtils.FillComboBox(cmbPreCostRateUnit, dtMU.Copy(), true, "MUName", "MUID");
        }
    }
}
