/*
 * Shows one of three grids in a single borderless form: a per-bill summary, a line-level register,
 * or an item stock summary. BillType and the Summory flag decide which one. Callers set the public
 * fields before the form is shown. Load applies language and GV settings, binds the combos, runs a
 * first query and then uses SetLocation to show the right grid. btnSearch_Click is the one path
 * that copies the filter controls into the fields and reloads data; each Calculate*Total method
 * then appends a "TOTAL :" row to the bound table. Double-clicks drill from summary to detail or
 * open a source document, while close or Escape steps back from detail to summary before closing
 * the form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
using CrystalDecisions.CrystalReports.Engine;
using FentaNia.BOProperties;
using System.Drawing.Printing;
using DateTime = System.DateTime;
using System.Data.Common;
using FentaNia.LanvaRio;

namespace FentaNia.LanvaRio
{
    /// <summary>
    /// Keeps one set of filter fields that act three ways: as inputs a caller sets before Load, as
    /// the arguments of each query, and as the values the print button hands to the report dialog.
    /// A reload reads the combos and pickers into those fields, runs one BLL query, binds the
    /// resulting DataTable to one grid and then appends a totals row to that same table; for the
    /// two bill queries that table is also held in the dt field. Every drill-down changes mode in a
    /// fixed order: set Summory, call SetLocation, then call btnSearch_Click, which picks its query
    /// from Summory and BillType rather than from the visible grid. Totals rows are told apart from
    /// data only by their "TOTAL :" text, so the in-memory stock filter strips that row from its
    /// snapshot before filtering and rebuilds it afterwards.
    /// </summary>
    public class frmRegister : Form
    {
        /// <summary>
        /// Selects the register. Load and SetLabelText branch on 21, 23, 24 and 25. When Summory is
        /// true, 0 sends both SetLocation and btnSearch_Click to the stock summary. The value is
        /// also passed to the queries and to the print form.
        /// </summary>
        public int BillType;
       
        
        /// <summary>
        /// Passed to both register queries and to the print form. Every return to the summary grid
        /// resets it to 0, and so does chkAll.
        /// </summary>
        public long BillID;
        /// <summary>
        /// Load uses it to preselect a party and then clears it to 0. btnSearch_Click overwrites it
        /// from cmbName on every search.
        /// </summary>
        public long AccID;
        /// <summary>
        /// 0 when cmbSearchType shows nothing or its first item (Contains), and 1 for its second
        /// item (StartsWith). It is recomputed on each search.
        /// </summary>
        public long SearchType;
        /// <summary>
        /// Caller-set item to preselect. Load writes it into cmbItemName.SelectedValue before the
        /// first query and then recomputes it from the combo. Each search overwrites it from
        /// cmbItemName, so it is 0 whenever the combo has no selection, and btnPrint_Click hands
        /// that value to the report.
        /// </summary>
        public long ItemID;
        /// <summary>
        /// Copies of the date pickers taken at search time. btnPrint_Click searches first, so the
        /// report gets the dates now on screen.
        /// </summary>
        public DateTime FromDate;
        /// <summary>
        /// End of the searched range, copied from dtpToDate. Load sets that picker to 23:59:59 of
        /// the chosen day, so a row stamped at 18:30 today still falls inside a range that ends
        /// today.
        /// </summary>
        public DateTime ToDate;
       
        /// <summary>
        /// True shows the bill summary grid, or the stock summary when BillType is 0; false shows
        /// the line register. Drill-downs set it false, and closing from detail sets it back to
        /// true.
        /// </summary>
        public bool Summory = true;
        /// <summary>
        /// Set by the caller to load today only and search at once when the form loads.
        /// </summary>
        public bool OnTheFly = false;
        /// <summary>
        /// Set by the caller to open straight in detail mode for OnTheFlyFromStockItemID over the
        /// last ten years. It also makes close and Escape shut the form instead of returning to a
        /// summary.
        /// </summary>
        public bool OnTheFlyFromStock = false;
        /// <summary>
        /// Item to select when OnTheFlyFromStock is set. Load assigns it to
        /// cmbItemName.SelectedValue only in that case, so the default 0 has no effect in the other
        /// modes.
        /// </summary>
        public long OnTheFlyFromStockItemID = 0;
        /// <summary>
        /// When not empty, Load copies it into txtItemFilter and applies that filter to the stock
        /// grid.
        /// </summary>
        public string ItemName = "";
        /// <summary>
        /// The table last bound to grdRegister or grdSummary. The Calculate*Total methods append
        /// their totals row to this same table in place.
        /// </summary>
        public DataTable dt = new DataTable();
        /// <summary>
        /// Format string for the weight columns. It stays "0" unless GV.IsMg is set, and then
        /// SetWtDecimals switches it to "0.000"; a weight of 12.345 shows as 12 under the first and
        /// as 12.345 under the second.
        /// </summary>
        private string WtDecimal = "0";
        /// <summary>
        /// Snapshot of the last searched table, taken before its totals row is added.
        /// txtSearch_KeyUp refilters it without querying again.
        /// </summary>
        private DataTable DtStockSummary = new DataTable();
        /// <summary>
        /// Mirrors the cmbSPType key on each search; 0 when nothing is selected.
        /// </summary>
        public int SPTypeID = 1;

        /// <summary>
        /// Sets a header only when the grid has a column of that name. The Columns string indexer
        /// returns null for an unknown name, so a direct lookup would throw on HeaderText.
        /// SetLabelText sends the names a grid may lack through here.
        /// </summary>
        private void SetColumnHeader(DataGridView grid, string columnName, string text)
        {
            if (grid.Columns.Contains(columnName))
                grid.Columns[columnName].HeaderText = text;
        }

        /// <summary>
        /// Sets the caption and grid headers from the label class chosen by GV.LanguageID. A
        /// LanguageID outside 0 to 2 leaves the designer text, and the last three lines apply to
        /// every language. Load calls this first and then overwrites several of the same labels
        /// with GV terms, so those GV values are what the user sees.
        /// </summary>
        private void SetLabelText()
        {

            //languageid 0 -> gujarati ; 1 -> english ; 2 -> HINDI
            if (GV.LanguageID == 0)
            {
                // The caption chosen here for 25 is replaced later in Load by the SaleTerm
                // estimation caption.
                if (BillType == 21)
                {
                    lblFormCaption.Text = GujaratiLabel._655;
                }
                else if (BillType == 25)
                {
                    lblFormCaption.Text = GujaratiLabel._656;
                }
                else
                {
                    // In the Gujarati branch every BillType other than 21 and 25, including 0, 23
                    // and 24, gets this caption.
                    lblFormCaption.Text = GujaratiLabel._632;
                }
                // The date, party and item labels use the same numbered constants in all three
                // branches, so the branches stay parallel line by line.
                lblFromDate.Text = GujaratiLabel._101;
                lblToDate.Text = GujaratiLabel._102;
                lblCustomer.Text = GujaratiLabel._19;
                lblItemName.Text = GujaratiLabel._12;
                chkAll.Text = GujaratiLabel._419;
                // Only this branch sets lblItemFilter and lblCategory. In the English and Hindi
                // branches they keep their designer text, although Load later replaces lblCategory
                // with GV.Category in every language.
                lblItemFilter.Text = GujaratiLabel._827;
                lblCategory.Text = GujaratiLabel._190;


                // Direct indexer lookups like this one are used only for columns the designer adds
                // to the grid. If one of them is renamed there, the indexer returns null and this
                // line throws during Load.
                grdSummary.Columns["Column1"].HeaderText = GujaratiLabel._398;
                grdSummary.Columns["gcBillDate"].HeaderText = GujaratiLabel._304;
                grdSummary.Columns["gcPartyName"].HeaderText = GujaratiLabel._19;
                // Names that may not be columns of grdSummary go through the guarded helper, so an
                // absent one is skipped instead of throwing.
                SetColumnHeader(grdSummary, "gcTotalFine", GujaratiLabel._48);
                SetColumnHeader(grdSummary, "gcTotalNetWt", GujaratiLabel._259);
                // gcTotalAmount is bound to TotalAmount, while the Balance column gcTotal is bound
                // to Amount. The headers set here follow the grid column names, not the data
                // fields.
                grdSummary.Columns["gcTotalAmount"].HeaderText = GujaratiLabel._57;
                grdSummary.Columns["gcNarration"].HeaderText = GujaratiLabel._130;

                // dataGridViewTextBoxColumn5 is the register's ItemName column, and Load later
                // overwrites this header with GV.Item.
                grdRegister.Columns["dataGridViewTextBoxColumn5"].HeaderText = GujaratiLabel._36;
                grdRegister.Columns["gcDate"].HeaderText = GujaratiLabel._304;
                SetColumnHeader(grdRegister, "gcGross", GujaratiLabel._52);
                SetColumnHeader(grdRegister, "gcBagWt", GujaratiLabel._479);
                SetColumnHeader(grdRegister, "gcNetWt", GujaratiLabel._259);
                SetColumnHeader(grdRegister, "gcTouch", GujaratiLabel._53);
                SetColumnHeader(grdRegister, "gcWast", GujaratiLabel._397);
                SetColumnHeader(grdRegister, "gcFine", GujaratiLabel._48);
                SetColumnHeader(grdRegister, "dataGridViewTextBoxColumn7", GujaratiLabel._176);
                // dataGridViewTextBoxColumn8 is bound to Unit, and Load replaces its header with
                // GV.QtyUnit.
                grdRegister.Columns["dataGridViewTextBoxColumn8"].HeaderText = GujaratiLabel._288;
                // dataGridViewTextBoxColumn9 is bound to Labor and dataGridViewTextBoxColumn10 to
                // Per. SetWtDecimals sets the number format of the Labor column.
                grdRegister.Columns["dataGridViewTextBoxColumn9"].HeaderText = GujaratiLabel._433;
                grdRegister.Columns["dataGridViewTextBoxColumn10"].HeaderText = GujaratiLabel._276;
                SetColumnHeader(grdRegister, "gcDiamonds", GujaratiLabel._485);
                SetColumnHeader(grdRegister, "gcDiaRate", GujaratiLabel._110);
                SetColumnHeader(grdRegister, "gcVibRate", GujaratiLabel._486);
                grdRegister.Columns["gcAmount"].HeaderText = GujaratiLabel._57;
                grdRegister.Columns["gcNarration1"].HeaderText = GujaratiLabel._130;
                // Load replaces this header with GV.Qty whichever language set it, and does the
                // same for the quantity columns of the other two grids.
                grdRegister.Columns["gcQty"].HeaderText = GujaratiLabel._186;

            }
            else if (GV.LanguageID == 1)
            {
                // Only the English branch has distinct captions for 23 and 24. It sets fewer grid
                // headers than the other two languages, so the columns it skips keep their
                // designer text.
                if (BillType == 21)
                    lblFormCaption.Text = EnglishLabel._655;
                else if (BillType == 23)
                    lblFormCaption.Text = " Branch Transfer Register ";
                else if (BillType == 24)
                    lblFormCaption.Text = "Branch Purchase Register";
                else if (BillType == 25)
                {
                    lblFormCaption.Text = EnglishLabel._656;
                }
                else
                    lblFormCaption.Text = EnglishLabel._632;
                lblFromDate.Text = EnglishLabel._101;
                lblToDate.Text = EnglishLabel._102;
                lblCustomer.Text = EnglishLabel._19;
                lblItemName.Text = EnglishLabel._12;
                // Unlike the Gujarati branch, English leaves lblItemFilter and lblCategory to the
                // designer text and to Load.
                chkAll.Text = EnglishLabel._419;


                grdSummary.Columns["Column1"].HeaderText = EnglishLabel._398;
                grdSummary.Columns["gcBillDate"].HeaderText = EnglishLabel._304;
                grdSummary.Columns["gcPartyName"].HeaderText = EnglishLabel._19;
                grdSummary.Columns["gcNarration"].HeaderText = EnglishLabel._130;

                grdRegister.Columns["dataGridViewTextBoxColumn5"].HeaderText = EnglishLabel._36;
                grdRegister.Columns["gcDate"].HeaderText = EnglishLabel._304;
                grdRegister.Columns["gcQty"].HeaderText = EnglishLabel._176;
                grdRegister.Columns["dataGridViewTextBoxColumn8"].HeaderText = EnglishLabel._288;
                grdRegister.Columns["dataGridViewTextBoxColumn9"].HeaderText = EnglishLabel._433;
                grdRegister.Columns["dataGridViewTextBoxColumn10"].HeaderText = EnglishLabel._276;
                grdRegister.Columns["gcAmount"].HeaderText = EnglishLabel._57;
                grdRegister.Columns["gcNarration1"].HeaderText = EnglishLabel._130;
            }
            else if (GV.LanguageID == 2)
            {
                // The Hindi branch follows the Gujarati one constant for constant. It does not set
                // the item filter label, the category label or the gcQty header.
                if (BillType == 21)
                {
                    lblFormCaption.Text = HindiLabel._655;
                }
                else if (BillType == 25)
                {
                    lblFormCaption.Text = HindiLabel._656;
                }
                else
                {
                    lblFormCaption.Text = HindiLabel._632;
                }
                lblFromDate.Text = HindiLabel._101;
                lblToDate.Text = HindiLabel._102;
                lblCustomer.Text = HindiLabel._19;
                lblItemName.Text = HindiLabel._12;
                chkAll.Text = HindiLabel._419;


                grdSummary.Columns["Column1"].HeaderText = HindiLabel._398;
                grdSummary.Columns["gcBillDate"].HeaderText = HindiLabel._304;
                grdSummary.Columns["gcPartyName"].HeaderText = HindiLabel._19;
                SetColumnHeader(grdSummary, "gcTotalFine", HindiLabel._48);
                SetColumnHeader(grdSummary, "gcTotalNetWt", HindiLabel._259);
                grdSummary.Columns["gcTotalAmount"].HeaderText = HindiLabel._57;
                grdSummary.Columns["gcNarration"].HeaderText = HindiLabel._130;

                grdRegister.Columns["dataGridViewTextBoxColumn5"].HeaderText = HindiLabel._36;
                grdRegister.Columns["gcDate"].HeaderText = HindiLabel._304;
                SetColumnHeader(grdRegister, "gcGross", HindiLabel._52);
                SetColumnHeader(grdRegister, "gcBagWt", HindiLabel._479);
                SetColumnHeader(grdRegister, "gcNetWt", HindiLabel._259);
                SetColumnHeader(grdRegister, "gcTouch", HindiLabel._53);
                SetColumnHeader(grdRegister, "gcWast", HindiLabel._397);
                SetColumnHeader(grdRegister, "gcFine", HindiLabel._48);
                SetColumnHeader(grdRegister, "dataGridViewTextBoxColumn7", HindiLabel._176);
                grdRegister.Columns["dataGridViewTextBoxColumn8"].HeaderText = HindiLabel._288;
                grdRegister.Columns["dataGridViewTextBoxColumn9"].HeaderText = HindiLabel._433;
                grdRegister.Columns["dataGridViewTextBoxColumn10"].HeaderText = HindiLabel._276;
                SetColumnHeader(grdRegister, "gcDiamonds", HindiLabel._485);
                SetColumnHeader(grdRegister, "gcDiaRate", HindiLabel._110);
                SetColumnHeader(grdRegister, "gcVibRate", HindiLabel._486);
                grdRegister.Columns["gcAmount"].HeaderText = HindiLabel._57;
                grdRegister.Columns["gcNarration1"].HeaderText = HindiLabel._130;
            }

            // Runs after whichever language branch ran. The weight columns of all three grids take
            // GV.Gross, and the stock grid's Less and Net columns take GV.Less and GV.Net.
            Weight.HeaderText = RWeight.HeaderText = gcGross.HeaderText = GV.Gross;
            // GV.Less and GV.Net name only the stock grid's columns. The register's own Less and
            // Net columns are hidden in the designer and keep their text.
            gcLess.HeaderText = GV.Less;
            gcNet.HeaderText = GV.Net;
        }


        /// <summary>
        /// Only builds the controls; nothing is queried until Load, so callers can still set the
        /// public fields after construction.
        /// </summary>
        public frmRegister()
        {
            // Creates the three grids with fixed column sets and wires every event handler.
            // SetLabelText, SetWtDecimals and the totals methods address those columns by name, so
            // a rename in the designer must be carried into them.
            InitializeComponent();
        }
        
        /// <summary>
        /// The order of steps matters here. It runs labels first, then FillComboBoxes, because the
        /// combos must be bound before any SelectedValue is set. Next come the per-BillType layout,
        /// column visibility from GV flags, a first register query, the cmbType list, the date
        /// range and the on-the-fly modes, and last the grid layout. Several steps call
        /// btnSearch_Click, so data can be loaded more than once during one Load.
        /// </summary>
        private void frmSalesRegister_Load(object sender, EventArgs e)
        {
           
            SetLabelText();
            // Replaces the item and category labels set by SetLabelText with GV terms, so these
            // texts are the same in every language.
            lblItemName.Text = dataGridViewTextBoxColumn5.HeaderText = gcItemName.HeaderText = GV.Item;
            // The checkbox caption is built from GV.Qty; for example, "With Pcs" when GV.Qty is
            // "Pcs".
            ChkWithQty.Text = "With " + GV.Qty;
            lblCategory.Text = lblCategorySearch.Text = GV.Category;

            chkIncludingZero.Text = "Including Zero " + GV.Qty;
            // The pack column has a different name in each grid: gcBoxS in the summary, Box in the
            // register and gcPack in the stock grid. All three take GV.Pack.
            gcBoxS.HeaderText = Box.HeaderText = gcPack.HeaderText = GV.Pack;
            // In the same way, Qty, gcQty and dataGridViewTextBoxColumn1 are the quantity columns
            // of the summary, register and stock grids.
            Qty.HeaderText = gcQty.HeaderText = dataGridViewTextBoxColumn1.HeaderText = GV.Qty;
            dataGridViewTextBoxColumn8.HeaderText = GV.QtyUnit;
            // Must run before the SelectedValue assignments below and in the AccID block, because
            // a combo has no list to match against until it is bound.
            FillComboBoxes();
            // Hidden when GV.WithQtyOnly is set; in that case the summary query and the print form
            // always behave as if it were checked.
            ChkWithQty.Visible = GV.WithQtyOnly ? false : true;
            // chkAll stays hidden in every mode, because SetLocation never shows it; its handler
            // only clears BillID.
            chkAll.Visible = false;
            // Preselects the caller's ItemID. The first query below reads the item back from the
            // combo, not from the field.
            cmbItemName.SelectedValue = ItemID;

            // The keys of each dictionary become cmbSPType values and later SPTypeID; the display
            // text comes from GV.PurchaseTerm or GV.SaleTerm. Both branches hide the item-level
            // filters and keep Summory at its default, so these registers open on the bill summary
            // grid.
            if (BillType == 21 || BillType == 24)
            {
                // Every branch makes the same user-rights lookup with index 5 to set the form
                // background; only the caption passed to it differs.
                FentaNiaLib.Utilities.FormBgSettings.SetBg(this, lblFormCaption.Text, FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 5), GV.LanguageID);
                // Bill registers filter by party, date and transaction type, so the item combo,
                // the match-type combo, the stock filter panel and cmbType are hidden.
                lblItemName.Visible = false;
                cmbItemName.Visible = false;
                cmbSearchType.Visible = false;
                PnlSrh.Visible = false;
                txtItemFilter.Visible = false;
                lblItemFilter.Visible = false;
                cmbType.Visible = false;
                lblType.Visible = false;
                // Starts checked, so the Qty columns show on the first load of a bill register.
                ChkWithQty.Checked = true;

                // A BindingSource over a Dictionary exposes KeyValuePair items, so DisplayMember
                // Value and ValueMember Key pick the two parts. The key stays a string, and
                // Convert.ToInt32 turns it into a number when it is read.
                Dictionary<string, string> values = new Dictionary<string, string>
                        {
                            { "2", "Both" },
                            { "21", GV.PurchaseTerm },
                            { "22", GV.PurchaseTerm + " Return" }
                        };

                BindingSource bindingSource = new BindingSource(values, null);
                // Binding selects the first entry, so searches start with the key of the Both
                // entry until the user picks another.
                cmbSPType.DataSource = bindingSource;
                cmbSPType.DisplayMember = "Value";
                cmbSPType.ValueMember = "Key";
            }
            else if (BillType == 25 || BillType == 23)
            {
                // Overrides the caption that SetLabelText chose for 23 and 25.
                lblFormCaption.Text = GV.SaleTerm + " Estimation Register";
                // Makes the same background call as the purchase branch, but passes the replaced
                // estimation caption.
                FentaNiaLib.Utilities.FormBgSettings.SetBg(this, lblFormCaption.Text, FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 5), GV.LanguageID);
                lblItemName.Visible = false;
                cmbItemName.Visible = false;
                cmbSearchType.Visible = false;
                PnlSrh.Visible = false;
                txtItemFilter.Visible = false;
                lblItemFilter.Visible = false;
                cmbType.Visible = false;
                lblType.Visible = false;
                ChkWithQty.Checked = true;

                // The Both entry is keyed 1 here and 2 in the purchase branch. The chosen key goes
                // to the queries unchanged as SPTypeID.
                Dictionary<string, string> values = new Dictionary<string, string>
                        {
                            { "1", "Both" },
                            { "25", GV.SaleTerm },
                            {"26", GV.SaleTerm + " Return"}
                        };
                BindingSource bindingSource = new BindingSource(values, null);
                cmbSPType.DataSource = bindingSource;
                cmbSPType.DisplayMember = "Value";
                cmbSPType.ValueMember = "Key";
            }
            else
            {
                // Any other BillType, including 0, opens the item register directly. Summory is
                // forced false, and a search runs at once over the last month before the
                // transaction-type controls are hidden.
                FentaNiaLib.Utilities.FormBgSettings.SetBg(this, GV.Item + " Register", FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 5), GV.LanguageID);
                // The item register shows the item and type filters that the bill branches hide.
                lblItemName.Visible = true;
                cmbItemName.Visible = true;
                cmbSearchType.Visible = true;
                cmbType.Visible = true;
                lblType.Visible = true;
                Summory = false;
                dtpFromDate.Value = System.DateTime.Now.Date.AddMonths(-1);  
                dtpToDate.Value = System.DateTime.Now.Date.AddHours(23).AddMinutes(59).AddSeconds(59);
                txtItemFilter.Visible = true;
                lblItemFilter.Visible = true;
                PnlSrh.Visible = true;
                // Index 0 is Contains, so this first search uses SearchType 0.
                cmbSearchType.SelectedIndex = 0;

                // This search runs before cmbType is bound further down. cmbType.SelectedIndex is
                // therefore -1 and the type filter passed is 0.
                btnSearch_Click(null, null);
                // Hidden only after the search has run with Contains selected, so the item
                // register keeps that match mode for later searches.
                cmbSearchType.Visible = false;
                lblTransactionType.Visible = false;
                // cmbSPType gets no list for these BillTypes, so it is hidden and its key reads as
                // 0 in every query.
                cmbSPType.Visible = false;
            }


            // Column visibility follows the GV feature flags, and a later flag can undo an earlier
            // one. For example, WithQtyOnly turns the pack columns back on even when WithPack is
            // false.
            if (!GV.WithLess)
                grdStockSummary.Columns["gcLess"].Visible = grdStockSummary.Columns["gcNet"].Visible = false;

            // With weight off, the stock grid's gross, less and net columns are hidden, and so are
            // the weight columns of the other two grids.
            if (!GV.WithWeight)
            {
                grdStockSummary.Columns["gcLess"].Visible = grdStockSummary.Columns["gcNet"].Visible = grdStockSummary.Columns["gcGross"].Visible = false;
                grdRegister.Columns["RWeight"].Visible = grdSummary.Columns["Weight"].Visible = false;
            }

            // With pack off, the stock grid's pack and per-pack columns are hidden, and so are the
            // pack columns of the register and summary.
            if (!GV.WithPack)
            {
                grdStockSummary.Columns["gcPack"].Visible = grdStockSummary.Columns["gcPackUnit"].Visible = grdStockSummary.Columns["gcQtyPerPack"].Visible = grdStockSummary.Columns["gcQtyPerPackUnit"].Visible = false;
                grdRegister.Columns["Box"].Visible = grdSummary.Columns["gcBoxS"].Visible = false;
            }

            if (GV.WithQtyOnly)
            {
                // Qty-only mode hides every weight column, the per-pack columns and the stock
                // quantity column, but forces the pack columns back on.
                grdStockSummary.Columns["gcGross"].Visible = grdStockSummary.Columns["gcLess"].Visible = grdStockSummary.Columns["gcNet"].Visible = grdStockSummary.Columns["gcQtyPerPack"].Visible = grdStockSummary.Columns["gcQtyPerPackUnit"].Visible = grdStockSummary.Columns["dataGridViewTextBoxColumn1"].Visible = false;
                grdStockSummary.Columns["gcPack"].Visible = grdStockSummary.Columns["gcPackUnit"].Visible = true;
                grdRegister.Columns["Box"].Visible = grdSummary.Columns["gcBoxS"].Visible = true;
                
                // The register and summary quantity columns are hidden as well, so pack is the
                // only measure left on screen.
                grdRegister.Columns["RWeight"].Visible = grdSummary.Columns["Weight"].Visible = false;
                grdRegister.Columns["gcQty"].Visible = grdSummary.Columns["Qty"].Visible = false;
            }

            // The transport and discount columns of the summary grid follow the bill settings.
            if (!GV.TransportInBill)
                grdSummary.Columns["gcTransportAmt"].Visible = false;
            
            if (!GV.DiscountInBill)
                grdSummary.Columns["gcDiscount"].Visible = false;

            if (!GV.TransportInBill)
                grdSummary.Columns["gcTransportAmt"].Visible = false;

            // A preselected party is applied once and AccID is cleared, so the query below runs
            // with AccID 0. Later searches read the party from cmbName.
            if (AccID != 0)
            {
                cmbName.SelectedValue = AccID;
                AccID = 0;
            }


           
            // This first query always fills the line register grid, whatever Summory is;
            // SetLocation later decides whether grdRegister is shown. A combo with SelectedIndex
            // -1 contributes 0.
            ItemID = Convert.ToInt64(cmbItemName.SelectedIndex >= 0 ? cmbItemName.SelectedValue : 0);
            FromDate = dtpFromDate.Value;
            ToDate = dtpToDate.Value;
            SearchType = Convert.ToInt64(cmbSearchType.SelectedIndex <= 0 ? 0 : 1);
            // The item is passed twice, as its ID and as the trimmed combo text, and cmbCategory
            // adds a third filter. This call sends no cmbSPType value, unlike the one in
            // btnSearch_Click.
            dt = (new FentaNia.BLL.Bill()).GetRegisterForReport(AccID, Convert.ToInt64(cmbItemName.SelectedIndex >= 0 ? cmbItemName.SelectedValue : 0), cmbItemName.Text.Trim(), BillType, BillID, FromDate, ToDate, GV.CompanyID, GV.RoundOffBase, Convert.ToInt32(cmbType.SelectedIndex >= 0 ? cmbType.SelectedValue : 0), GV.UserID, SearchType,Convert.ToInt32(cmbCategory.SelectedIndex>=0 ? cmbCategory.SelectedValue : 0));
            // Bound before totalling, because CalculateRegisterTotal counts and reads grdRegister
            // rows rather than the table.
            grdRegister.DataSource = dt;
            // This path does not call GridRowColor, so after this first query only the totals row
            // is coloured.
            CalculateRegisterTotal(dt);

            // The nested if has no braces, so the else belongs to the inner if. With WithQtyOnly
            // set, the Qty column keeps the visibility set above.
            if (!GV.WithQtyOnly)
                if (ChkWithQty.Checked)
                    grdRegister.Columns["gcQty"].Visible = true;
                else
                    grdRegister.Columns["gcQty"].Visible = false;

            // Values for cmbType. The Sale entry is keyed 7 when GV.SubType is 6 and 25 otherwise,
            // and the chosen key is passed to GetRegisterForReport as the type.
            Dictionary<int, string> values1 = new Dictionary<int, string>
                        {
                            { 0, "All" },
                            { 5, "Issue" }, 
                            { 21, "Purchase" }, 
                            { 6, "Receipt"}
                        };
            if (GV.SubType == 6)
                values1[7] = "Sale";
            else
                values1[25] = "Sale";

            // Each entry is a KeyValuePair<int, string>, so SelectedValue is the int key. Binding
            // selects the first entry, All with key 0, so later searches pass 0 until the user
            // picks another type.
            cmbType.DataSource = new BindingSource(values1, null);
            cmbType.DisplayMember = "Value";
            cmbType.ValueMember = "Key";


            // Default range runs from one month back at midnight to today at 23:59:59, so rows
            // stamped any time today are included. These assignments replace the range used by the
            // searches made earlier in Load.
            dtpFromDate.Value = System.DateTime.Now.Date.AddMonths(-1);  
            dtpToDate.Value = System.DateTime.Now.Date.AddHours(23).AddMinutes(59).AddSeconds(59);

            // OnTheFly narrows the range to today and searches again with it.
            if (OnTheFly)
            {
                // Covers today from midnight to 23:59:59. The search below replaces whatever the
                // earlier searches in Load bound.
                dtpFromDate.Value = System.DateTime.Today;
                dtpToDate.Value = System.DateTime.Today.AddHours(23).AddMinutes(59).AddSeconds(59);
                btnSearch_Click(null, null);
            }

            // Stock drill-in sets a ten-year range, selects the requested item and switches to
            // detail mode. SetLocation runs before the search, so grdRegister is visible when it
            // fills.
            if (OnTheFlyFromStock)
            {
                dtpFromDate.Value = System.DateTime.Today.AddYears(-10);
                dtpToDate.Value = System.DateTime.Today.AddHours(23).AddMinutes(59).AddSeconds(59);
                // Set after FillComboBoxes bound the list, so the search below reads this item's
                // ID back from the combo.
                cmbItemName.SelectedValue = OnTheFlyFromStockItemID;
                Summory = false;
                // The item filter panel is hidden here directly and again by SetLocation's detail
                // branch.
                txtItemFilter.Visible = false;
                lblItemFilter.Visible = false;
                PnlSrh.Visible = false;
                SetLocation();
                btnSearch_Click(null, null);
            }
            // SetLocation runs again so that grid and filter visibility match the final Summory
            // value, whichever branch above set it.
            SetWtDecimals();
            SetLocation();

            // txtSearch_KeyUp ignores its arguments, so it can be called with nulls to apply the
            // filter to the stock grid.
            if (ItemName != "")
            {
                txtItemFilter.Text = ItemName;
                txtSearch_KeyUp(null, null);
            }

            // Manual layout: the panel spans the form width less 20 pixels, and the three grids
            // share grdSummary's size at the same spot. The stock grid starts 20 pixels higher
            // than the others and is 20 pixels taller.
            pnlMain.Width = this.Right - 20;
            // grbSearch sits 5 pixels below the panel top, and PnlSrh 15 pixels below grbSearch.
            // With the designer pnlMain.Top of 29, they land at 34 and 49.
            grbSearch.Top = pnlMain.Top + 5;
            PnlSrh.Top = grbSearch.Top + 15;
            btnPrint.Top = pnlMain.Top - 43;

            // The grids are children of pnlMain but are placed from pnlMain.Top. With the designer
            // value 29, grdStockSummary goes to 19 and the other two grids go to 39 inside the
            // panel.
            grdStockSummary.Top = pnlMain.Top - 10;
            grdRegister.Top = grdSummary.Top = pnlMain.Top + 10;
            // All three take grdSummary's size, 1331 by 556 in the designer, so they overlap and
            // only visibility decides which one shows. The stock grid then grows to 576 pixels
            // high.
            grdStockSummary.Height = grdRegister.Height = grdSummary.Height;
            grdStockSummary.Width =   grdRegister.Width = grdSummary.Width;
            grdStockSummary.Height = grdStockSummary.Height + 20;
            // Recolours the last row, which is the totals row when CalculateStockSummaryTotal has
            // run.
            if (grdStockSummary.Rows.Count > 0)
            {
                grdStockSummary.Rows[grdStockSummary.Rows.Count - 1].DefaultCellStyle.BackColor = Color.FromArgb(210, 205, 188);
            }
            grdStockSummary.Refresh();
        }

        /// <summary>
        /// Shows one of three layouts from Summory and BillType. The first is the bill summary grid
        /// with the item filters hidden. The second, when BillType is 0, is the stock summary with
        /// the item filter panel and no print button. The third is the line register with the
        /// search group and, for BillType other than 0, the category filter. It only toggles
        /// controls; callers run btnSearch_Click afterwards to load matching data.
        /// </summary>
        private void SetLocation()
        {
            // Print is shown by default and hidden only in the stock summary branch below.
            btnPrint.Visible = true;
            if (Summory)
            {
                if (BillType != 0)
                {
                    grdRegister.Visible = false;
                    grdSummary.Visible = true;
                    cmbSearchType.Visible = true;
                    lblTransactionType.Visible = true;
                    // This is the bill summary position of cmbSPType; grdSummary_CellDoubleClick
                    // moves it left for detail mode.
                    cmbSPType.Location = new System.Drawing.Point(905, 18);
                    grdStockSummary.Visible = false;
                    txtItemFilter.Visible = false;
                    lblItemFilter.Visible = false;
                    PnlSrh.Visible = false;
                    cmbItemName.Visible = false;
                    cmbSearchType.Visible = false;
                    lblItemName.Visible = false;
                    lblCategorySearch.Visible = false;
                    // The category filter belongs only to detail mode, so the summary layout hides
                    // it.
                    cmbCategory.Visible = false;
                }
                else
                {
                    // Stock summary mode hides the print button and the whole search group; its
                    // only filters are the item text and category in PnlSrh.
                    btnPrint.Visible = false;
                    grdRegister.Visible = false;
                    grdSummary.Visible = false;
                    grdStockSummary.Visible = true;
                    // Only the detail branch below sets grbSearch visible again, and both
                    // drill-downs reach that branch.
                    grbSearch.Visible = false;
                    txtItemFilter.Visible = true;
                    lblItemFilter.Visible = true;
                    PnlSrh.Visible = true;
                    cmbItemName.Visible = false;
                    cmbSearchType.Visible = false;
                    lblItemName.Visible = false;
                }
            }
            else
            {
                lblItemName.Visible = true;
                cmbItemName.Visible = true;
                grdRegister.Visible = true;
                grdSummary.Visible = false;
                grdStockSummary.Visible = false;
                txtItemFilter.Visible = false;
                lblItemFilter.Visible = false;
                PnlSrh.Visible = false;
                // Detail mode needs the date and party search group, which stock summary mode
                // hides.
                grbSearch.Visible = true;
                
                if (BillType != 0)
                {
                    lblCategorySearch.Visible = true;
                    cmbCategory.Visible = true;

                    // cmbCategory takes cmbType's place: the label starts at cmbType.Left and the
                    // combo follows it after a 5-pixel gap.
                    lblCategorySearch.Left = cmbType.Left;
                    // For example, with cmbType.Left at its designer 947 and a 49-pixel label, the
                    // label spans 947 to 996 and cmbCategory starts at 1001.
                    cmbCategory.Left = lblCategorySearch.Right + 5;
                    lblCategorySearch.Top = cmbCategory.Top = cmbType.Top;
                }
                else
                {

                    // The combo is hidden here, but btnSearch_Click still reads its selection, if
                    // any, and passes it to the register query.
                    lblCategorySearch.Visible = false;
                    cmbCategory.Visible = false;
                }
            }
        }

        /// <summary>
        /// Each category combo gets its own copy of the table. Two combos bound to one DataTable
        /// would share a currency manager and move their selections together. The customer and item
        /// lists are loaded once here, and searches do not refresh them.
        /// </summary>
        private void FillComboBoxes()
        {
            // One category query feeds both category combos. GV.RubberCatID and GV.WaxCatID go in
            // as a comma-joined list.
            DataTable dtCategory = new DataTable();
            dtCategory = (new FentaNia.BLL.Category()).GetCategory(0, GV.CompanyID, 1, GV.WithMfg, GV.RubberCatID + "," + GV.WaxCatID.ToString(), "");
            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbCategoryNameSearch, dtCategory.Copy(), true, "CatName", "CatID");
            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbCategory, dtCategory.Copy(), true, "CatName", "CatID");
            
            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbName, GM.GetCustomerList(0, 0, "",false,0), true, "CustName", "CustID");
            // cmbItemName's entries carry ItemName as text and ItemID as value, which
            // grdStockSummary_CellDoubleClick relies on when it selects an item by name.
            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbItemName, GM.GetItemListByCatIDs(1, "", "91",-1), true, "ItemName", "ItemID");
           
            
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Sets the numeric display formats, and later lines override earlier ones. With
        /// WithLengthWidthThickness off and QtyIn3Digit on, gcQty is first set to 0 and then to
        /// 0.000. With IsDisplayRateWithThreeDigit on and QtyIn3Digit off, the Labor column ends
        /// with GV.RateDigit rather than 0.000.
        /// </summary>
        private void SetWtDecimals()
        {
            // This only raises the precision; nothing in the form sets WtDecimal back to "0".
            if (GV.IsMg)
            {
                WtDecimal = "0.000";
            }
            grdRegister.Columns["RWeight"].DefaultCellStyle.Format = WtDecimal;

            // Both branches give the pack columns GV.PackDigit and the summary amount
            // GV.AmountDigit. They differ only in quantity precision, 0.000 against 0.
            if (GV.WithLengthWidthThickness)
            {
                grdRegister.Columns["Box"].DefaultCellStyle.Format = GV.PackDigit;
                grdStockSummary.Columns["gcPack"].DefaultCellStyle.Format = GV.PackDigit;
                grdSummary.Columns["gcBoxS"].DefaultCellStyle.Format = GV.PackDigit;
                grdRegister.Columns["gcQty"].DefaultCellStyle.Format = "0.000";
                grdSummary.Columns["Qty"].DefaultCellStyle.Format = "0.000";
                grdStockSummary.Columns["dataGridViewTextBoxColumn1"].DefaultCellStyle.Format = "0.000";
                grdSummary.Columns["gcTotalAmount"].DefaultCellStyle.Format = GV.AmountDigit;
            }
            else
            {
                grdRegister.Columns["Box"].DefaultCellStyle.Format = GV.PackDigit;
                grdStockSummary.Columns["gcPack"].DefaultCellStyle.Format = GV.PackDigit;
                grdSummary.Columns["gcBoxS"].DefaultCellStyle.Format = GV.PackDigit;
                grdRegister.Columns["gcQty"].DefaultCellStyle.Format = "0";
                grdSummary.Columns["Qty"].DefaultCellStyle.Format = "0";
                grdStockSummary.Columns["dataGridViewTextBoxColumn1"].DefaultCellStyle.Format = "0";
                grdSummary.Columns["gcTotalAmount"].DefaultCellStyle.Format = GV.AmountDigit;
            }

            if (GV.IsDisplayRateWithThreeDigit)
            {
                grdRegister.Columns["dataGridViewTextBoxColumn9"].DefaultCellStyle.Format = "0.000";
            }

            if (GV.QtyIn3Digit)
            {
                grdRegister.Columns["gcQty"].DefaultCellStyle.Format = "0.000";
            }
            else
                grdRegister.Columns["dataGridViewTextBoxColumn9"].DefaultCellStyle.Format = GV.RateDigit;

            // The register amount always has two places, so 1234.5 shows as 1234.50 whatever
            // GV.AmountDigit holds.
            grdRegister.Columns["gcAmount"].DefaultCellStyle.Format =  "0.00";
            grdSummary.Columns["Weight"].DefaultCellStyle.Format = WtDecimal;

            // The stock grid's weight columns share WtDecimal with RWeight and Weight, so one flag
            // changes all five weight columns.
            grdStockSummary.Columns["gcGross"].DefaultCellStyle.Format = WtDecimal;
            grdStockSummary.Columns["gcLess"].DefaultCellStyle.Format = WtDecimal;
            grdStockSummary.Columns["gcNet"].DefaultCellStyle.Format = WtDecimal;
            // Per-pack quantity and both value columns show whole numbers, which matches the long
            // sums the stock totals row stores.
            grdStockSummary.Columns["gcQtyPerPack"].DefaultCellStyle.Format = "0";
            grdStockSummary.Columns["gcValue"].DefaultCellStyle.Format = "0";
            grdStockSummary.Columns["gcStockValue"].DefaultCellStyle.Format = "0";
        }

        /// <summary>
        /// Acts as a back button. From the line register of a bill register (BillType not 0, not
        /// opened from stock), it clears BillID and returns to the summary without querying again.
        /// In every other state it closes the form. frmRegister_KeyPress repeats this test for
        /// Escape, so the two must change together.
        /// </summary>
        private void imgClose_Click(object sender, EventArgs e)
        {
            if (grdRegister.Visible == true && OnTheFlyFromStock == false && BillType != 0)
            {
                // Returning only switches grids; grdSummary still holds the data from the last
                // summary search.
                BillID = 0;
                Summory = true;
                SetLocation();

            }
            else
            {
                Summory = false;
                this.Close();
            }
        }

        private bool Validation()
        {
          
            return true;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
           
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {
        }
        

        private void btnPreview_Click(object sender, EventArgs e)
        {
            bool Print = FentaNiaLib.Utilities.UserRightsMgmt.UserRights(GV.UserRights.Substring(49, 1))[3];
        }

        /// <summary>
        /// Shows the wait cursor around imgClose_Click and reports any exception in a message box,
        /// so it does not escape the handler.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                imgClose_Click(sender, e);
            }
            catch (System.Exception Exc)
            {
                MessageBox.Show(Exc.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// The designer sets KeyPreview, so these keys reach the form before the focused control.
        /// Enter moves focus to the next tab stop instead of acting on the control.
        /// </summary>
        private void frmSalesRegister_KeyDown(object sender, KeyEventArgs e)
        {
            // Alt+E takes the same back-or-close path as the close image.
            if (e.Alt == true && e.KeyCode == Keys.E)
            {
                btnExit_Click(sender, e);

            }
            else if (e.Alt == true && e.KeyCode == Keys.P)
            {
                btnPreview_Click(sender, e);

            }
            else if (e.KeyCode == Keys.Enter)
            {
                // The arguments are forward, tab stops only, nested controls included and wrap at
                // the end, so Enter moves through the filters the way Tab does.
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
           
        }

        /// <summary>
        /// Searches first, so FromDate, ToDate, AccID, ItemID and SearchType hold the values now on
        /// screen, then passes them to frmRptRegister as a modal dialog. Nothing opens in stock
        /// summary mode (BillType 0 with Summory true), where SetLocation also hides the button.
        /// IncludingQty is forced true when GV.WithQtyOnly is set.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            btnSearch_Click(null, null);
            if (BillType != 0 || Summory == false)
            {
                new FentaNia.LanvaRio.Reports.frmRptRegister()
                {
                    // Most values come from the fields the search just refreshed. ItemName,
                    // Category, IncludingQty and SPTypeID are read from the controls directly.
                    BillType = BillType,
                    SearchType = SearchType,
                    ItemName = cmbItemName.Text.Trim(),
                    BillID = BillID,
                    Summory = Summory,
                    AccID = AccID,
                    ItemID = ItemID,
                    FromDate = FromDate,
                    ToDate = ToDate,
                    ShowOnlyReport = true,
                    IncludingQty = GV.WithQtyOnly ? true : ChkWithQty.Checked,
                    Category = Convert.ToInt32(cmbCategory.SelectedIndex >= 0 ?
                    cmbCategory.SelectedValue : 0),
                    SPTypeID = Convert.ToInt32(cmbSPType.SelectedIndex < 0 ? 0 : cmbSPType.SelectedValue)
                }.ShowDialog();
            }
        }

        private void grdDetails_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            
        }

        /// <summary>
        /// Colours every row by its hidden RefType. Values 25, 22 and 0 get one back colour, and
        /// all other values get the other. The totals row has RefType 0, but CalculateRegisterTotal
        /// recolours it afterwards.
        /// </summary>
        public void GridRowColor()
        {
            // Reads grid rows, so it must run after binding; btnSearch_Click calls it between
            // binding and totalling.
            for (int i = 0; i <= grdRegister.Rows.Count - 1; i++)
            {

                int RefType = Convert.ToInt32(grdRegister.Rows[i].Cells["RefType"].Value);
                if (RefType == 25 || RefType == 22 || RefType == 0)
                {
                    grdRegister.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(255, 192, 192);
                }
                else
                {
                    grdRegister.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(192, 255, 192);
                }
            }
        }

        /// <summary>
        /// The single reload path. It first copies every filter control into the public fields,
        /// then loads one of three tables. Summory false loads the line register, BillType other
        /// than 0 loads the bill summary, and otherwise it loads the item stock summary. Each path
        /// binds its grid and appends a totals row. A failing query shows its message and leaves
        /// the grid on its previous data.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // A combo with SelectedIndex -1 gives 0 for its ID; the same rule applies to every
                // combo read in this method.
                AccID = Convert.ToInt64(cmbName.SelectedIndex >= 0 ? cmbName.SelectedValue : 0);
                ItemID = Convert.ToInt64(cmbItemName.SelectedIndex >= 0 ? cmbItemName.SelectedValue : 0);
                // Recomputed from cmbSPType on every search, so any value the caller set before
                // Load is replaced.
                SPTypeID = Convert.ToInt32(cmbSPType.SelectedIndex < 0 ? 0 : cmbSPType.SelectedValue);
                FromDate = dtpFromDate.Value;
                ToDate = dtpToDate.Value;
                // Worked values: nothing selected or Contains (index 0) gives 0, and StartsWith
                // (index 1) gives 1.
                SearchType = Convert.ToInt64(cmbSearchType.SelectedIndex <= 0 ? 0 : 1);
                // Summory is tested first and BillType second, which is why stock mode needs both
                // Summory true and BillType 0.
                if (!Summory)
                {
                    // This is the same query as in Load, with cmbSPType's key added as the last
                    // argument. cmbType supplies the type and cmbCategory the category, each 0
                    // when nothing is selected.
                    dt = (new FentaNia.BLL.Bill()).GetRegisterForReport(AccID, Convert.ToInt64(cmbItemName.SelectedIndex >= 0 ? cmbItemName.SelectedValue : 0), cmbItemName.Text.Trim(), BillType, BillID, FromDate, ToDate, GV.CompanyID, GV.RoundOffBase, Convert.ToInt32(cmbType.SelectedIndex >= 0 ? cmbType.SelectedValue : 0), GV.UserID, SearchType, Convert.ToInt32(cmbCategory.SelectedIndex >= 0 ? cmbCategory.SelectedValue : 0), Convert.ToInt32(cmbSPType.SelectedIndex < 0 ? 0 : cmbSPType.SelectedValue));

                    // The copy is taken before CalculateRegisterTotal adds its totals row, so the
                    // snapshot holds only data rows.
                    DtStockSummary = dt.Copy();
                    grdRegister.DataSource = dt;
                    GridRowColor();
                    CalculateRegisterTotal(dt);
                }
                else if (BillType != 0)
                {
                    // The summary query reads cmbName and the pickers directly instead of the
                    // fields set above; the values are the same. The qty flag is forced true when
                    // GV.WithQtyOnly is set.
                    dt = (new FentaNia.BLL.Bill()).GetRegisterSummaryForReport(Convert.ToInt64(cmbName.SelectedIndex >= 0 ? cmbName.SelectedValue : 0), BillType, BillID, dtpFromDate.Value, dtpToDate.Value, GV.CompanyID, GV.RoundOffBase, GV.UserID, GV.WithQtyOnly ? true: ChkWithQty.Checked,
                        Convert.ToInt32(cmbSPType.SelectedIndex < 0 ? 0 : cmbSPType.SelectedValue));

                    // Bound before CalculateSummaryTotal, which reads grdSummary rows.
                    grdSummary.DataSource = dt;
                    CalculateSummaryTotal(dt);

                    if (!GV.WithQtyOnly)
                        if (ChkWithQty.Checked)
                            grdSummary.Columns["Qty"].Visible = true;
                        else
                            grdSummary.Columns["Qty"].Visible = false;
                }
                else
                {
                    DataTable St = new DataTable();
                    FentaNia.BLL.ItemStock I = new FentaNia.BLL.ItemStock();
                    // The category goes in as the string form of its ID, which is 0 when no
                    // category is selected.
                    St = I.GetItemStockForStockSummaryReportNew(GV.CompanyID, Convert.ToInt32(cmbItemName.SelectedIndex >= 0 ? cmbItemName.SelectedValue : 0), Convert.ToInt32(cmbCategoryNameSearch.SelectedIndex >= 0 ? cmbCategoryNameSearch.SelectedValue : 0).ToString(), true, GV.StockOnlyInPcAndGm, 0, true, false, 0);

                    // The rate format is applied again on every bind of the stock grid: here, in
                    // CalculateStockSummaryTotal and in txtSearch_KeyUp.
                    grdStockSummary.Columns["gcRate"].DefaultCellStyle.Format = GV.RateDigit;
                    grdStockSummary.DataSource = St;
                    // Snapshot without the totals row; txtSearch_KeyUp filters this copy.
                    DtStockSummary = St.Copy();
                    CalculateStockSummaryTotal(St);
                    
                }
                
                
            }
            catch (System.Exception Exc)
            {
                // The message covers an exception from either the query or the totals, and finally
                // restores the cursor in both cases.
                MessageBox.Show(Exc.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Sums the bound grid rows, appends a row named "TOTAL :" to St, then rebinds and colours
        /// it. An empty grid skips everything, so an empty result gets no totals row. The label
        /// must stay exactly "TOTAL :", because txtSearch_KeyUp and grdStockSummary_CellDoubleClick
        /// find the totals row by that text.
        /// </summary>
        private void CalculateStockSummaryTotal(DataTable St)
        {
            // Counts grid rows, so St must already be bound to grdStockSummary; both callers bind
            // before they call.
            if (grdStockSummary.Rows.Count > 0)
            {
                long Gross = 0;
                long Less = 0;
                long Net = 0;
                long Pack = 0;
                long StockQty = 0;
                long QtyPerPack = 0;
                long StockValue = 0;

                // Convert.ToInt64 rounds each cell to the nearest whole number, with ties to even,
                // before adding. For example, cells 2.5 and 3.5 add up to 2 + 4 = 6.
                for (int I = 0; I <= grdStockSummary.Rows.Count - 1; I++)
                {
                    Gross += Convert.ToInt64(grdStockSummary.Rows[I].Cells["gcGross"].Value);
                    Less += Convert.ToInt64(grdStockSummary.Rows[I].Cells["gcLess"].Value);
                    Net += Convert.ToInt64(grdStockSummary.Rows[I].Cells["gcNet"].Value);
                    Pack += Convert.ToInt64(grdStockSummary.Rows[I].Cells["gcPack"].Value);
                    StockQty += Convert.ToInt64(grdStockSummary.Rows[I].Cells["dataGridViewTextBoxColumn1"].Value);
                    QtyPerPack += Convert.ToInt64(grdStockSummary.Rows[I].Cells["gcQtyPerPack"].Value);
                    // The sum of the Value column is stored in the StockValue field of the totals
                    // row; the row's Value and Rate fields are not set.
                    StockValue += Convert.ToInt64(grdStockSummary.Rows[I].Cells["gcValue"].Value);
                }



                DataRow Row;

                // Columns this method does not set, such as CatName, the unit names, Rate and
                // Value, stay empty in the totals row.
                Row = St.NewRow();
                Row["ItemID"] = 0;
                Row["ItemName"] = "TOTAL :";
                Row["Gross"] = Gross;
                Row["Less"] = Less;
                Row["Net"] = Net;
                Row["Pack"] = Pack;
                Row["PackUnitID"] = 0;
                Row["QtyPerPack"] = QtyPerPack;
                Row["QtyPerPackUnitID"] = 0;
                Row["Qty"] = StockQty;

                Row["StockValue"] = StockValue;
                
                St.Rows.Add(Row);
                // Rebinding to St shows the appended row, which is then coloured by index as the
                // last grid row.
                grdStockSummary.Columns["gcRate"].DefaultCellStyle.Format = GV.RateDigit;
                grdStockSummary.DataSource = St;
                grdStockSummary.Rows[grdStockSummary.Rows.Count - 1].DefaultCellStyle.BackColor = Color.FromArgb(210, 205, 188);
                grdStockSummary.Refresh();
            }
        }

        /// <summary>
        /// Appends a totals row to the register table, using decimal sums of weight, pack, qty and
        /// amount. RWeight is bound to the Gross data column, which is why the weight sum goes into
        /// Row["Gross"]. The row has RefType 0, so grdRegister_CellDoubleClick matches no branch
        /// and opens nothing for it.
        /// </summary>
        private void CalculateRegisterTotal(DataTable St)
        {
            // The same rule applies: the count and the sums come from grdRegister, so the table
            // must be bound to it first.
            if (grdRegister.Rows.Count > 0)
            {
                decimal BoxS = 0;
                decimal Qt = 0;
                decimal Amt = 0;
                
                decimal Weight = 0;
                // Sums grid cells rather than table rows; a sum does not depend on order, so a
                // user sort does not change it.
                for (int I = 0; I <= grdRegister.Rows.Count - 1; I++)
                {
                    // A DBNull cell in any of the four summed columns makes Convert.ToDecimal
                    // throw. When this runs from btnSearch_Click, that catch shows the message.
                    Weight += Convert.ToDecimal(grdRegister.Rows[I].Cells["RWeight"].Value);
                    BoxS += Convert.ToDecimal(grdRegister.Rows[I].Cells["Box"].Value);
                    Qt += Convert.ToDecimal(grdRegister.Rows[I].Cells["gcQty"].Value);
                    Amt += Convert.ToDecimal(grdRegister.Rows[I].Cells["gcAmount"].Value);
                }


                DataRow Row;

                Row = St.NewRow();
                Row["ItemName"] = "TOTAL :";
                Row["BillNo"] = 0;
                // The totals row shows the current date in the Date column.
                Row["Date"] = DateTime.Now;
                Row["RefType"] = 0;
                Row["RefID"] = 0;
                Row["CustName"] = "";
                Row["ItemName"] = "TOTAL :";
                Row["Gross"] = Weight;
                Row["Box"] = BoxS;
                Row["Qty"] = Qt;
                // The remaining key and text fields get zeros and empty strings, so none of these
                // columns is left null in the totals row.
                Row["MUID"] = 0;
                Row["Unit"] = "";
                Row["Labor"] = 0;
                Row["Per"] = "";
                Row["Amount"] = Amt;
                Row["Narration"] = "";
                Row["PRTypeID"] = 0;

                // Adding the row changes the caller's table in place, because St is the same table
                // the caller bound and stored.
                St.Rows.Add(Row);

                grdRegister.DataSource = St;
                // Colours the totals row after binding, overriding whatever colour GridRowColor
                // gave it.
                grdRegister.Rows[grdRegister.Rows.Count - 1].DefaultCellStyle.BackColor = Color.FromArgb(210, 205, 188);
                grdRegister.Refresh();
            }
        }

        /// <summary>
        /// Follows the same pattern for the bill summary grid. Each grid column is summed into the
        /// data column it is bound to, for example gcParcelExp into ParcelExp and gcTotal into
        /// Amount. The totals row carries "TOTAL :" as its PartyName. Qty visibility is applied
        /// again after the rebind, with the same rule btnSearch_Click uses.
        /// </summary>
        private void CalculateSummaryTotal(DataTable St)
        {
            // Reads grdSummary cells, so St must be bound to that grid first, as btnSearch_Click
            // does.
            if (grdSummary.Rows.Count > 0)
            {
                decimal Weight = 0;
                decimal BoxS = 0;
                decimal Qt = 0;
                decimal Amt = 0;
                decimal Discount = 0;
                decimal TaxAmt = 0;
                decimal RecAmt = 0;
                decimal Balance = 0;
                decimal TransportAmt = 0;
                decimal KasarAmt = 0;
                
                for (int I = 0; I <= grdSummary.Rows.Count - 1; I++)
                {
                    // RecAmt collects gcParcelExp, headed Received Amt, and Balance collects
                    // gcTotal, headed Balance.
                    Weight += Convert.ToDecimal(grdSummary.Rows[I].Cells["Weight"].Value);
                    BoxS += Convert.ToDecimal(grdSummary.Rows[I].Cells["gcBoxS"].Value);
                    Qt += Convert.ToDecimal(grdSummary.Rows[I].Cells["Qty"].Value);
                    Amt += Convert.ToDecimal(grdSummary.Rows[I].Cells["gcTotalAmount"].Value);
                    // Hidden columns such as discount and transport are still summed, because cell
                    // access does not depend on visibility.
                    Discount += Convert.ToDecimal(grdSummary.Rows[I].Cells["gcDiscount"].Value);
                    TaxAmt += Convert.ToDecimal(grdSummary.Rows[I].Cells["gcTaxAmount"].Value);
                    RecAmt += Convert.ToDecimal(grdSummary.Rows[I].Cells["gcParcelExp"].Value);
                    Balance += Convert.ToDecimal(grdSummary.Rows[I].Cells["gcTotal"].Value);
                    TransportAmt += Convert.ToDecimal(grdSummary.Rows[I].Cells["gcTransportAmt"].Value);
                    KasarAmt += Convert.ToDecimal(grdSummary.Rows[I].Cells["gcKasarAmt"].Value);
                }


                DataRow Row;

                Row = St.NewRow();
                Row["BillID"] = 0;
                Row["BillNo"] = 0;
                // BillDate gets the current time, and the dd/MM/yyyy format shows it as today's
                // date.
                Row["BillDate"] = DateTime.Now;
                Row["PartyName"] = "TOTAL :";
                Row["TotalAmount"] = Amt;
                Row["Gross"] = Weight;
                Row["Box"] = BoxS;
                Row["Qty"] = Qt;
                Row["Discount"] = Discount;
                Row["TaxAmount"] = TaxAmt;
                Row["ParcelExp"] = RecAmt;
                Row["TransportAmt"] = TransportAmt;
                Row["KasarAmount"] = KasarAmt;
                Row["Amount"] = Balance;
                Row["Narration"] = "";
                // BillType 0 and BillID 0 set the totals row apart from the real bill rows.
                Row["BillType"] = 0;
                Row["Footer"] = "";

                St.Rows.Add(Row);

                grdSummary.DataSource = St;
                grdSummary.Rows[grdSummary.Rows.Count - 1].DefaultCellStyle.BackColor = Color.FromArgb(210, 205, 188);
                grdSummary.Refresh();

                if (!GV.WithQtyOnly)
                    if (ChkWithQty.Checked)
                        grdSummary.Columns["Qty"].Visible = true;
                    else
                        grdSummary.Columns["Qty"].Visible = false;
            }
        }
        
        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            // Only clears BillID. The grids stay as they are until the next search passes 0 to the
            // query.
            BillID = 0;
        }

        /// <summary>
        /// Drills from a stock row into that item's line register. The item is chosen by setting
        /// cmbItemName.Text to the row's name, and then detail mode and a search follow. Header
        /// clicks (RowIndex -1) and the "TOTAL :" row are ignored. The date range stays as it is in
        /// the pickers.
        /// </summary>
        private void grdStockSummary_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (e.RowIndex >= 0)
                {
                    string SelectedItemName = Convert.ToString(grdStockSummary.CurrentRow.Cells["gcItemName"].Value);
                    if (SelectedItemName != "TOTAL :")
                    {
                        Summory = false;
                        // Setting Text selects the list entry with that exact name, and
                        // btnSearch_Click then reads its ItemID from SelectedValue.
                        cmbItemName.Text = Convert.ToString(grdStockSummary.CurrentRow.Cells["gcItemName"].Value);
                        txtItemFilter.Visible = false;
                        lblItemFilter.Visible = false;
                        PnlSrh.Visible = false;
                        SetLocation();
                        // With Summory false, the search runs the line-register query for the
                        // selected item, whatever BillType is.
                        btnSearch_Click(null, null);
                    }
                }
                
            }
            catch (System.Exception Exc)
            {
                MessageBox.Show(Exc.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Drills from a bill summary row into the line register for that party. BillID is cleared,
        /// cmbName is set by party name, and btnSearch_Click reads AccID from cmbName. The last
        /// three lines run even on a header click; they hide the search-type controls and move
        /// cmbSPType left.
        /// </summary>
        private void grdSummary_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

            if (e.RowIndex >= 0)
            {
                // BillID goes to the detail query as 0, so no earlier bill value carries over.
                BillID = 0;
                // The party is chosen by display name, and btnSearch_Click then reads its ID
                // through cmbName.SelectedValue.
                cmbName.Text = Convert.ToString(grdSummary.CurrentRow.Cells["gcPartyName"].Value);
                Summory = false;
                SetLocation();
                btnSearch_Click(null, null);
            }
            cmbSearchType.Visible = false;
            lblTransactionType.Visible = false;
            // 817 is the designer x position of cmbSearchType, which is hidden in detail mode, so
            // cmbSPType takes its place.
            cmbSPType.Location = new System.Drawing.Point(817, 19);

        }

        /// <summary>
        /// KeyChar 27 is Escape; it follows the same back-or-close rule as imgClose_Click.
        /// </summary>
        private void frmRegister_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27)
            {
                if (grdRegister.Visible == true && OnTheFlyFromStock == false && BillType != 0)
                {
                    BillID = 0;
                    Summory = true;
                    SetLocation();
                    
                }
                else
                {
                    Summory = false;
                    this.Close();
                }
            }
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        

        private void cmbName_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void lblCustomer_Click(object sender, EventArgs e)
        {

        }

        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Refilters the stock grid on every key release without a new query. It copies the
        /// snapshot, deletes any "TOTAL :" rows, filters by item name and recomputes the totals on
        /// what remains.
        /// </summary>
        private void txtSearch_KeyUp(object sender, KeyEventArgs e)
        {
            // Works on a copy, so the snapshot keeps every row for the next key press.
            DataTable St = DtStockSummary.Copy();
            // Both snapshot assignments in btnSearch_Click happen before totals are added, so this
            // finds nothing for them. It still removes a totals row from any table that has one.
            DataRow[] totalSelectFilter = St.Select("ItemName ='TOTAL :'");
            foreach (var row in totalSelectFilter)
            {
                row.Delete();
            }
            // AcceptChanges removes the rows marked by Delete; without it they would stay in the
            // table in the Deleted state.
            St.AcceptChanges();
            // This first bind shows the unfiltered copy; the filtered table replaces it a few
            // lines further down.
            grdStockSummary.Columns["gcRate"].DefaultCellStyle.Format = GV.RateDigit;
            grdStockSummary.DataSource = St;

            // Create the data source.
            DataView dv = new DataView(St);
            // Set a data filter string.
            string FilterText = txtItemFilter.Text.Trim().Replace("'", "''");
            // Single quotes are doubled so the text stays inside the string literal. Typing ring
            // yields ItemName LIKE '%' + 'ring' + '%' or 'ring'='', which keeps names containing
            // ring. An empty box makes the second test ''='' true, so every row passes.
            string Filter = "(ItemName LIKE '%' + '" + FilterText + "' + '%' or '" + FilterText + "'='')" ;
            // RowFilter uses DataColumn expression syntax, where % in a LIKE pattern matches any
            // run of characters on that side.
            dv.RowFilter = Filter;

            // This local dt hides the field dt, so the field keeps the table from the last search.
            DataTable dt = dv.ToTable();

            grdStockSummary.Columns["gcRate"].DefaultCellStyle.Format = GV.RateDigit;
            grdStockSummary.DataSource = dt;
            // Totals are recomputed from the filtered rows only, so the totals row always matches
            // the rows on screen.
            this.CalculateStockSummaryTotal(dt);
        }

        private void grdStockSummary_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void cmbCategoryNameSearch_SelectedValueChanged(object sender, EventArgs e)
        {
            btnSearch_Click(null, null);
        }

        /// <summary>
        /// Opens the source document of the double-clicked line as a modal form, chosen by the
        /// hidden RefType, with its ID taken from gcRefID. RefType values not listed here,
        /// including 0 on the totals row, do nothing. The register is not reloaded after the dialog
        /// closes.
        /// </summary>
        private void grdRegister_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Byte RefType = 0;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (e.RowIndex >= 0)
                {
                    // Convert.ToByte accepts only 0 to 255. A larger value or a non-numeric cell
                    // throws, and the catch below shows the message.
                    RefType = Convert.ToByte(grdRegister.CurrentRow.Cells["RefType"].Value.ToString());

                    // PRTypeID is converted to a byte before it is widened to int, so it must fall
                    // in the range 0 to 255. An empty or null cell throws into the catch even for
                    // RefTypes that do not use it.
                    int ProcessType = Convert.ToByte(grdRegister.CurrentRow.Cells["gcPRTypeID"].Value.ToString());

                    if (RefType == 13)
                    {
                        // Each target form gets the row's RefID as its ID plus an on-the-fly flag.
                        // It is shown modally inside using, so it is disposed when it closes.
                        using (Form f = new frmItem2() { ID = Convert.ToInt64(grdRegister.CurrentRow.Cells["gcRefID"].Value.ToString()), OnTheFly = true }) f.ShowDialog();
                    }
                    else if (RefType == 15)
                    {
                        // RefType 15 and RefType 7 open the same form and differ only in the
                        // CastingType passed.
                        using (Form f = new frmCasting() { ID = Convert.ToInt64(grdRegister.CurrentRow.Cells["gcRefID"].Value.ToString()), CastingType = 15, OntheFly = true }) f.ShowDialog();
                    }
                    else if (RefType == 7)
                    {
                        using (Form f = new frmCasting() { ID = Convert.ToInt64(grdRegister.CurrentRow.Cells["gcRefID"].Value.ToString()), CastingType = 7, OntheFly = true }) f.ShowDialog();
                    }
                    else if (RefType == 21 || RefType == 22 || RefType == 23 || RefType == 24 || RefType == 25 || RefType == 26)
                    {
                        // For 21 to 26, the RefType itself is passed to frmBill as its bill type.
                        using (Form f = new frmBill() { ID = Convert.ToInt64(grdRegister.CurrentRow.Cells["gcRefID"].Value.ToString()), BillType = RefType, OntheFly = true }) f.ShowDialog();
                    }
                    else if (RefType == 16)
                    {
                        using (Form f = new frmVibrator() { ID = Convert.ToInt64(grdRegister.CurrentRow.Cells["gcRefID"].Value.ToString()), OntheFly = true }) f.ShowDialog();
                    }
                    else if (RefType == 38)
                    {
                        // RefType 38 passes the row's PRTypeID on as the process type.
                        using (Form f = new frmProcessNew() { ID = Convert.ToInt64(grdRegister.CurrentRow.Cells["gcRefID"].Value.ToString()),ProcessTypeID = ProcessType, OnTheFly = true }) f.ShowDialog();
                    }
                    else if (RefType == 42)
                    {
                        // RefType 42 passes process type 0 whatever the row's PRTypeID is.
                        using (Form f = new frmCastingProcess() { ID = Convert.ToInt64(grdRegister.CurrentRow.Cells["gcRefID"].Value.ToString()), ProcessTypeID = 0, OntheFly = true }) f.ShowDialog();
                    }
                    else if (RefType == 9)
                    {
                        // RefType 9 splits on PRTypeID: 1 opens frmKarigarIR with type 1, 2 opens
                        // it with type 0, and any other value opens frmKarigarIRCombine.
                        if (Convert.ToInt32(grdRegister.CurrentRow.Cells["gcPRTypeID"].Value.ToString()) == 1)
                        {
                            using (Form f = new frmKarigarIR() { ID = Convert.ToInt64(grdRegister.CurrentRow.Cells["gcRefID"].Value.ToString()), KarigarIRTypeID = 1, OntheFly = true }) f.ShowDialog();
                        }
                        else if (Convert.ToInt32(grdRegister.CurrentRow.Cells["gcPRTypeID"].Value.ToString()) == 2)
                        {
                            using (Form f = new frmKarigarIR() { ID = Convert.ToInt64(grdRegister.CurrentRow.Cells["gcRefID"].Value.ToString()), KarigarIRTypeID = 0, OntheFly = true }) f.ShowDialog();
                        }
                        else
                        {
                            using (Form f = new frmKarigarIRCombine() { ID = Convert.ToInt64(grdRegister.CurrentRow.Cells["gcRefID"].Value.ToString()), OntheFly = true }) f.ShowDialog();
                        }
                    }
                }
            }
            catch (System.Exception Exc)
            {
                MessageBox.Show(Exc.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Autocompletes only when the box has text, so clearing it does not run the helper.
        /// </summary>
        private void cmbCategoryNameSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        private void cmbCategoryNameSearch_Leave(object sender, EventArgs e)
        {
        }

        private void cmbCategoryNameSearch_SelectedValueChanged_1(object sender, EventArgs e)
        {
        }

        private void cmbName_KeyUp(object sender, KeyEventArgs e)
        {
            // The party combo uses the same non-empty guard and autocomplete helper as the
            // category combo.
            if (((ComboBox)sender).Text != "")
            {
                FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        private void cmbItemName_KeyUp(object sender, KeyEventArgs e)
        {
            // The item combo does the same; the item register search reads its selection.
            if (((ComboBox)sender).Text != "")
            {
                FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Every key press reloads the stock summary. KeyPress fires before the typed character
        /// changes the combo, so the search uses the selection from before this key.
        /// </summary>
        private void cmbCategoryNameSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            btnSearch_Click(null, null);
        }

        private void grbSearch_Enter(object sender, EventArgs e)
        {

        }

        private void grdRegister_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        #region Designer Generated Code
        /// <summary>
        /// Holds the components added by the designer; Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components are released only on a managed dispose; base.Dispose then frees the
            // form's controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRegister));
            DataGridViewCellStyle dataGridViewCellStyle29 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle30 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle31 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle32 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle33 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle34 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle35 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle36 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle37 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle38 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle39 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle40 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle41 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle42 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle43 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle44 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle45 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle46 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle47 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle48 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle49 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle50 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle51 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle52 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle53 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle54 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle55 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle56 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle57 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle58 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle59 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle60 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle61 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle62 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle63 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle64 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle65 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle66 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle67 = new DataGridViewCellStyle();
            this.imgMin = new System.Windows.Forms.PictureBox();
            this.imgIcon = new System.Windows.Forms.PictureBox();
            this.lblFormCaption = new System.Windows.Forms.Label();
            this.imgBottomLine = new System.Windows.Forms.PictureBox();
            this.imgRightLine = new System.Windows.Forms.PictureBox();
            this.imgBottomRightCorner = new System.Windows.Forms.PictureBox();
            this.imgBottomLeftCorner = new System.Windows.Forms.PictureBox();
            this.imgLeftLine = new System.Windows.Forms.PictureBox();
            this.imgClose = new System.Windows.Forms.PictureBox();
            this.imgTitle = new System.Windows.Forms.PictureBox();
            this.btnPrint = new System.Windows.Forms.Button();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.grdStockSummary = new System.Windows.Forms.DataGridView();
            this.gcCatID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCatName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcGross = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcLess = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcNet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPack = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPackUnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPackUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQtyPerPack = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQtyPerPackUnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQtyPerPackUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRateUnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRateUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcStockValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcStockUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdRegister = new System.Windows.Forms.DataGridView();
            this.gcBillNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RefType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRefID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCustName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gItemID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gLess = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Net = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pack = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PackUnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QtyPerPack = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QtyPerPackUnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StockValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Box = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPackDigit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRateDigit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcLabourDigit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPackUnitName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcMUID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPerID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcNarration1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPRTypeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdSummary = new System.Windows.Forms.DataGridView();
            this.gcBillID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBillDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPartyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Weight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBoxS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTotalAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDiscount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTaxAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTransportAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcParcelExp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcKasarAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcNarration = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBillType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcFooter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPackD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcAmountDigit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSearch = new System.Windows.Forms.Button();
            this.PnlSrh = new System.Windows.Forms.Panel();
            this.chkIncludingZero = new System.Windows.Forms.CheckBox();
            this.chkWithAmount = new System.Windows.Forms.CheckBox();
            this.lblCategory = new System.Windows.Forms.Label();
            this.cmbCategoryNameSearch = new System.Windows.Forms.ComboBox();
            this.lblItemFilter = new System.Windows.Forms.Label();
            this.txtItemFilter = new System.Windows.Forms.TextBox();
            this.lblCustomer = new System.Windows.Forms.Label();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.dtpToDate = new System.Windows.Forms.DateTimePicker();
            this.lblToDate = new System.Windows.Forms.Label();
            this.cmbName = new System.Windows.Forms.ComboBox();
            this.dtpFromDate = new System.Windows.Forms.DateTimePicker();
            this.chkAll = new System.Windows.Forms.CheckBox();
            this.lblItemName = new System.Windows.Forms.Label();
            this.cmbItemName = new System.Windows.Forms.ComboBox();
            this.lblType = new System.Windows.Forms.Label();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.cmbSearchType = new System.Windows.Forms.ComboBox();
            this.ChkWithQty = new System.Windows.Forms.CheckBox();
            this.cmbCategory = new System.Windows.Forms.ComboBox();
            this.lblCategorySearch = new System.Windows.Forms.Label();
            this.grbSearch = new System.Windows.Forms.GroupBox();
            this.lblTransactionType = new System.Windows.Forms.Label();
            this.cmbSPType = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.imgMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdStockSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdRegister)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSummary)).BeginInit();
            this.PnlSrh.SuspendLayout();
            this.grbSearch.SuspendLayout();
            this.SuspendLayout();
            // 
            // imgMin
            // 
            this.imgMin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgMin.Location = new System.Drawing.Point(79, 2);
            this.imgMin.Margin = new System.Windows.Forms.Padding(0);
            this.imgMin.Name = "imgMin";
            this.imgMin.Size = new System.Drawing.Size(23, 23);
            this.imgMin.TabIndex = 47;
            this.imgMin.TabStop = false;
            this.imgMin.Click += new System.EventHandler(this.imgMin_Click);
            // 
            // imgIcon
            // 
            this.imgIcon.Image = global::FentaNia.AlveVoPro.Properties.Resources.Icon;
            this.imgIcon.Location = new System.Drawing.Point(6, 2);
            this.imgIcon.Margin = new System.Windows.Forms.Padding(0);
            this.imgIcon.Name = "imgIcon";
            this.imgIcon.Size = new System.Drawing.Size(23, 23);
            this.imgIcon.TabIndex = 44;
            this.imgIcon.TabStop = false;
            // 
            // lblFormCaption
            // 
            this.lblFormCaption.AutoSize = true;
            this.lblFormCaption.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblFormCaption.ForeColor = System.Drawing.Color.White;
            this.lblFormCaption.Image = global::FentaNia.AlveVoPro.Properties.Resources.TitleBar;
            this.lblFormCaption.Location = new System.Drawing.Point(33, 6);
            this.lblFormCaption.Name = "lblFormCaption";
            this.lblFormCaption.Size = new System.Drawing.Size(52, 16);
            this.lblFormCaption.TabIndex = 53;
            this.lblFormCaption.Text = "label8";
            this.lblFormCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // imgBottomLine
            // 
            this.imgBottomLine.Location = new System.Drawing.Point(15, 13);
            this.imgBottomLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomLine.Name = "imgBottomLine";
            this.imgBottomLine.Size = new System.Drawing.Size(5, 5);
            this.imgBottomLine.TabIndex = 52;
            this.imgBottomLine.TabStop = false;
            // 
            // imgRightLine
            // 
            this.imgRightLine.Location = new System.Drawing.Point(18, 3);
            this.imgRightLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgRightLine.Name = "imgRightLine";
            this.imgRightLine.Size = new System.Drawing.Size(5, 23);
            this.imgRightLine.TabIndex = 51;
            this.imgRightLine.TabStop = false;
            // 
            // imgBottomRightCorner
            // 
            this.imgBottomRightCorner.Location = new System.Drawing.Point(29, 13);
            this.imgBottomRightCorner.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomRightCorner.Name = "imgBottomRightCorner";
            this.imgBottomRightCorner.Size = new System.Drawing.Size(5, 5);
            this.imgBottomRightCorner.TabIndex = 50;
            this.imgBottomRightCorner.TabStop = false;
            // 
            // imgBottomLeftCorner
            // 
            this.imgBottomLeftCorner.Location = new System.Drawing.Point(6, 13);
            this.imgBottomLeftCorner.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomLeftCorner.Name = "imgBottomLeftCorner";
            this.imgBottomLeftCorner.Size = new System.Drawing.Size(5, 5);
            this.imgBottomLeftCorner.TabIndex = 49;
            this.imgBottomLeftCorner.TabStop = false;
            // 
            // imgLeftLine
            // 
            this.imgLeftLine.Location = new System.Drawing.Point(6, 3);
            this.imgLeftLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgLeftLine.Name = "imgLeftLine";
            this.imgLeftLine.Size = new System.Drawing.Size(5, 23);
            this.imgLeftLine.TabIndex = 48;
            this.imgLeftLine.TabStop = false;
            // 
            // imgClose
            // 
            this.imgClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgClose.Location = new System.Drawing.Point(100, 2);
            this.imgClose.Margin = new System.Windows.Forms.Padding(0);
            this.imgClose.Name = "imgClose";
            this.imgClose.Size = new System.Drawing.Size(23, 23);
            this.imgClose.TabIndex = 46;
            this.imgClose.TabStop = false;
            this.imgClose.Click += new System.EventHandler(this.imgClose_Click);
            // 
            // imgTitle
            // 
            this.imgTitle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.imgTitle.ErrorImage = ((System.Drawing.Image)(resources.GetObject("imgTitle.ErrorImage")));
            this.imgTitle.Location = new System.Drawing.Point(29, 2);
            this.imgTitle.Margin = new System.Windows.Forms.Padding(0);
            this.imgTitle.Name = "imgTitle";
            this.imgTitle.Size = new System.Drawing.Size(335, 23);
            this.imgTitle.TabIndex = 45;
            this.imgTitle.TabStop = false;
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(1231, 16);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 1;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.grdStockSummary);
            this.pnlMain.Controls.Add(this.btnPrint);
            this.pnlMain.Controls.Add(this.grdRegister);
            this.pnlMain.Controls.Add(this.grdSummary);
            this.pnlMain.Controls.Add(this.btnSearch);
            this.pnlMain.Location = new System.Drawing.Point(8, 29);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1339, 690);
            this.pnlMain.TabIndex = 0;
            this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
            // 
            // grdStockSummary
            // 
            this.grdStockSummary.AllowUserToAddRows = false;
            this.grdStockSummary.AllowUserToDeleteRows = false;
            this.grdStockSummary.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle29.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle29.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle29.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle29.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle29.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdStockSummary.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle29;
            this.grdStockSummary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdStockSummary.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcCatID,
            this.gcCatName,
            this.gcItemID,
            this.gcItemName,
            this.gcGross,
            this.gcLess,
            this.gcNet,
            this.gcPack,
            this.gcPackUnitID,
            this.gcPackUnit,
            this.gcQtyPerPack,
            this.gcQtyPerPackUnitID,
            this.gcQtyPerPackUnit,
            this.dataGridViewTextBoxColumn1,
            this.gcRate,
            this.gcRateUnitID,
            this.gcRateUnit,
            this.gcStockValue,
            this.gcStockUnit,
            this.gcValue});
            this.grdStockSummary.Location = new System.Drawing.Point(10, 90);
            this.grdStockSummary.Name = "grdStockSummary";
            this.grdStockSummary.ReadOnly = true;
            this.grdStockSummary.RowHeadersVisible = false;
            this.grdStockSummary.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdStockSummary.Size = new System.Drawing.Size(919, 601);
            this.grdStockSummary.TabIndex = 307;
            this.grdStockSummary.TabStop = false;
            this.grdStockSummary.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdStockSummary_CellDoubleClick);
            // 
            // gcCatID
            // 
            this.gcCatID.HeaderText = "CatID";
            this.gcCatID.Name = "gcCatID";
            this.gcCatID.ReadOnly = true;
            this.gcCatID.Visible = false;
            // 
            // gcCatName
            // 
            this.gcCatName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCatName.DataPropertyName = "CatName";
            this.gcCatName.HeaderText = "Cat Name";
            this.gcCatName.Name = "gcCatName";
            this.gcCatName.ReadOnly = true;
            this.gcCatName.Width = 130;
            // 
            // gcItemID
            // 
            this.gcItemID.DataPropertyName = "ItemID";
            this.gcItemID.HeaderText = "ItemID";
            this.gcItemID.Name = "gcItemID";
            this.gcItemID.ReadOnly = true;
            this.gcItemID.Visible = false;
            // 
            // gcItemName
            // 
            this.gcItemName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcItemName.DataPropertyName = "ItemName";
            this.gcItemName.HeaderText = "Item Name";
            this.gcItemName.Name = "gcItemName";
            this.gcItemName.ReadOnly = true;
            // 
            // gcGross
            // 
            this.gcGross.DataPropertyName = "Gross";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcGross.DefaultCellStyle = dataGridViewCellStyle30;
            this.gcGross.HeaderText = "Gross";
            this.gcGross.Name = "gcGross";
            this.gcGross.ReadOnly = true;
            // 
            // gcLess
            // 
            this.gcLess.DataPropertyName = "Less";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcLess.DefaultCellStyle = dataGridViewCellStyle31;
            this.gcLess.HeaderText = "Less";
            this.gcLess.Name = "gcLess";
            this.gcLess.ReadOnly = true;
            // 
            // gcNet
            // 
            this.gcNet.DataPropertyName = "Net";
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcNet.DefaultCellStyle = dataGridViewCellStyle32;
            this.gcNet.HeaderText = "Net";
            this.gcNet.Name = "gcNet";
            this.gcNet.ReadOnly = true;
            // 
            // gcPack
            // 
            this.gcPack.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPack.DataPropertyName = "Pack";
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcPack.DefaultCellStyle = dataGridViewCellStyle33;
            this.gcPack.HeaderText = "Pack";
            this.gcPack.Name = "gcPack";
            this.gcPack.ReadOnly = true;
            this.gcPack.Width = 70;
            // 
            // gcPackUnitID
            // 
            this.gcPackUnitID.DataPropertyName = "PackUnitID";
            this.gcPackUnitID.HeaderText = "PackUnitID";
            this.gcPackUnitID.Name = "gcPackUnitID";
            this.gcPackUnitID.ReadOnly = true;
            this.gcPackUnitID.Visible = false;
            // 
            // gcPackUnit
            // 
            this.gcPackUnit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPackUnit.DataPropertyName = "PackUnit";
            dataGridViewCellStyle34.Format = "dd/MM/yyyy";
            this.gcPackUnit.DefaultCellStyle = dataGridViewCellStyle34;
            this.gcPackUnit.HeaderText = "Pack Unit";
            this.gcPackUnit.Name = "gcPackUnit";
            this.gcPackUnit.ReadOnly = true;
            this.gcPackUnit.Width = 70;
            // 
            // gcQtyPerPack
            // 
            this.gcQtyPerPack.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcQtyPerPack.DataPropertyName = "QtyPerPack";
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle35.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcQtyPerPack.DefaultCellStyle = dataGridViewCellStyle35;
            this.gcQtyPerPack.HeaderText = "Qty Per Pack";
            this.gcQtyPerPack.Name = "gcQtyPerPack";
            this.gcQtyPerPack.ReadOnly = true;
            this.gcQtyPerPack.Width = 65;
            // 
            // gcQtyPerPackUnitID
            // 
            this.gcQtyPerPackUnitID.DataPropertyName = "QtyPerPackUnitID";
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcQtyPerPackUnitID.DefaultCellStyle = dataGridViewCellStyle36;
            this.gcQtyPerPackUnitID.HeaderText = "QtyPerPackUnitID";
            this.gcQtyPerPackUnitID.Name = "gcQtyPerPackUnitID";
            this.gcQtyPerPackUnitID.ReadOnly = true;
            this.gcQtyPerPackUnitID.Visible = false;
            // 
            // gcQtyPerPackUnit
            // 
            this.gcQtyPerPackUnit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcQtyPerPackUnit.DataPropertyName = "QtyPerPackUnit";
            this.gcQtyPerPackUnit.HeaderText = "Qty Per Pack Unit";
            this.gcQtyPerPackUnit.Name = "gcQtyPerPackUnit";
            this.gcQtyPerPackUnit.ReadOnly = true;
            this.gcQtyPerPackUnit.Width = 65;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Qty";
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle37;
            this.dataGridViewTextBoxColumn1.HeaderText = "Qty";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 75;
            // 
            // gcRate
            // 
            this.gcRate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcRate.DataPropertyName = "Rate";
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcRate.DefaultCellStyle = dataGridViewCellStyle38;
            this.gcRate.HeaderText = "Rate";
            this.gcRate.Name = "gcRate";
            this.gcRate.ReadOnly = true;
            this.gcRate.Visible = false;
            this.gcRate.Width = 70;
            // 
            // gcRateUnitID
            // 
            this.gcRateUnitID.DataPropertyName = "RateUnitID";
            this.gcRateUnitID.HeaderText = "RateUnitID";
            this.gcRateUnitID.Name = "gcRateUnitID";
            this.gcRateUnitID.ReadOnly = true;
            this.gcRateUnitID.Visible = false;
            // 
            // gcRateUnit
            // 
            this.gcRateUnit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcRateUnit.DataPropertyName = "RateUnit";
            this.gcRateUnit.HeaderText = "Rate Unit";
            this.gcRateUnit.Name = "gcRateUnit";
            this.gcRateUnit.ReadOnly = true;
            this.gcRateUnit.Visible = false;
            this.gcRateUnit.Width = 70;
            // 
            // gcStockValue
            // 
            this.gcStockValue.DataPropertyName = "StockValue";
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcStockValue.DefaultCellStyle = dataGridViewCellStyle39;
            this.gcStockValue.HeaderText = "StockValue";
            this.gcStockValue.Name = "gcStockValue";
            this.gcStockValue.ReadOnly = true;
            this.gcStockValue.Visible = false;
            // 
            // gcStockUnit
            // 
            this.gcStockUnit.DataPropertyName = "StockUnit";
            this.gcStockUnit.HeaderText = "StockUnit";
            this.gcStockUnit.Name = "gcStockUnit";
            this.gcStockUnit.ReadOnly = true;
            this.gcStockUnit.Visible = false;
            // 
            // gcValue
            // 
            this.gcValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcValue.DataPropertyName = "Value";
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcValue.DefaultCellStyle = dataGridViewCellStyle40;
            this.gcValue.HeaderText = "Value";
            this.gcValue.Name = "gcValue";
            this.gcValue.ReadOnly = true;
            this.gcValue.Visible = false;
            this.gcValue.Width = 90;
            // 
            // grdRegister
            // 
            this.grdRegister.AllowUserToAddRows = false;
            this.grdRegister.AllowUserToDeleteRows = false;
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle41.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle41.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle41.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle41.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle41.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle41.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdRegister.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle41;
            this.grdRegister.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdRegister.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcBillNo,
            this.gcDate,
            this.RefType,
            this.gcRefID,
            this.gcCustName,
            this.dataGridViewTextBoxColumn5,
            this.gItemID,
            this.RWeight,
            this.gLess,
            this.Net,
            this.Pack,
            this.PackUnitID,
            this.QtyPerPack,
            this.QtyPerPackUnitID,
            this.StockValue,
            this.Box,
            this.gcPackDigit,
            this.gcRateDigit,
            this.gcLabourDigit,
            this.gcPackUnitName,
            this.gcQty,
            this.gcMUID,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10,
            this.gcPerID,
            this.gcAmount,
            this.gcNarration1,
            this.gcPRTypeID});
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle42.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle42.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle42.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle42.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle42.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle42.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdRegister.DefaultCellStyle = dataGridViewCellStyle42;
            this.grdRegister.Location = new System.Drawing.Point(10, 81);
            this.grdRegister.Name = "grdRegister";
            this.grdRegister.ReadOnly = true;
            this.grdRegister.RowHeadersVisible = false;
            this.grdRegister.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdRegister.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdRegister.Size = new System.Drawing.Size(1300, 545);
            this.grdRegister.TabIndex = 155;
            this.grdRegister.TabStop = false;
            this.grdRegister.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdRegister_CellContentDoubleClick);
            this.grdRegister.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdRegister_CellDoubleClick);
            // 
            // gcBillNo
            // 
            this.gcBillNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcBillNo.DataPropertyName = "BillNo";
            dataGridViewCellStyle43.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcBillNo.DefaultCellStyle = dataGridViewCellStyle43;
            this.gcBillNo.HeaderText = "BillNo";
            this.gcBillNo.Name = "gcBillNo";
            this.gcBillNo.ReadOnly = true;
            this.gcBillNo.Visible = false;
            this.gcBillNo.Width = 80;
            // 
            // gcDate
            // 
            this.gcDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDate.DataPropertyName = "Date";
            dataGridViewCellStyle44.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle44.Format = "dd/MM/yyyy";
            dataGridViewCellStyle44.NullValue = "dd/MM/yyyy";
            this.gcDate.DefaultCellStyle = dataGridViewCellStyle44;
            this.gcDate.HeaderText = "Date";
            this.gcDate.Name = "gcDate";
            this.gcDate.ReadOnly = true;
            // 
            // RefType
            // 
            this.RefType.DataPropertyName = "RefType";
            this.RefType.HeaderText = "RefType";
            this.RefType.Name = "RefType";
            this.RefType.ReadOnly = true;
            this.RefType.Visible = false;
            // 
            // gcRefID
            // 
            this.gcRefID.DataPropertyName = "RefID";
            this.gcRefID.HeaderText = "RefID";
            this.gcRefID.Name = "gcRefID";
            this.gcRefID.ReadOnly = true;
            this.gcRefID.Visible = false;
            // 
            // gcCustName
            // 
            this.gcCustName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCustName.DataPropertyName = "CustName";
            dataGridViewCellStyle45.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcCustName.DefaultCellStyle = dataGridViewCellStyle45;
            this.gcCustName.HeaderText = "Name";
            this.gcCustName.Name = "gcCustName";
            this.gcCustName.ReadOnly = true;
            this.gcCustName.Width = 150;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn5.DataPropertyName = "ItemName";
            dataGridViewCellStyle46.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle46.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle46;
            this.dataGridViewTextBoxColumn5.HeaderText = "Item Name";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Width = 150;
            // 
            // gItemID
            // 
            this.gItemID.DataPropertyName = "ItemID";
            this.gItemID.HeaderText = "ItemID";
            this.gItemID.Name = "gItemID";
            this.gItemID.ReadOnly = true;
            this.gItemID.Visible = false;
            // 
            // RWeight
            // 
            this.RWeight.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.RWeight.DataPropertyName = "Gross";
            dataGridViewCellStyle47.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.RWeight.DefaultCellStyle = dataGridViewCellStyle47;
            this.RWeight.HeaderText = "Weight";
            this.RWeight.Name = "RWeight";
            this.RWeight.ReadOnly = true;
            // 
            // gLess
            // 
            this.gLess.DataPropertyName = "Less";
            this.gLess.HeaderText = "Less";
            this.gLess.Name = "gLess";
            this.gLess.ReadOnly = true;
            this.gLess.Visible = false;
            // 
            // Net
            // 
            this.Net.DataPropertyName = "Net";
            this.Net.HeaderText = "Net";
            this.Net.Name = "Net";
            this.Net.ReadOnly = true;
            this.Net.Visible = false;
            // 
            // Pack
            // 
            this.Pack.DataPropertyName = "Pack";
            this.Pack.HeaderText = "Pack";
            this.Pack.Name = "Pack";
            this.Pack.ReadOnly = true;
            this.Pack.Visible = false;
            // 
            // PackUnitID
            // 
            this.PackUnitID.DataPropertyName = "PackUnitID";
            this.PackUnitID.HeaderText = "PackUnitID";
            this.PackUnitID.Name = "PackUnitID";
            this.PackUnitID.ReadOnly = true;
            this.PackUnitID.Visible = false;
            // 
            // QtyPerPack
            // 
            this.QtyPerPack.DataPropertyName = "QtyPerPack";
            this.QtyPerPack.HeaderText = "QtyPerPack";
            this.QtyPerPack.Name = "QtyPerPack";
            this.QtyPerPack.ReadOnly = true;
            this.QtyPerPack.Visible = false;
            // 
            // QtyPerPackUnitID
            // 
            this.QtyPerPackUnitID.DataPropertyName = "QtyPerPackUnitID";
            this.QtyPerPackUnitID.HeaderText = "QtyPerPackUnitID";
            this.QtyPerPackUnitID.Name = "QtyPerPackUnitID";
            this.QtyPerPackUnitID.ReadOnly = true;
            this.QtyPerPackUnitID.Visible = false;
            // 
            // StockValue
            // 
            this.StockValue.DataPropertyName = "StockValue";
            this.StockValue.HeaderText = "StockValue";
            this.StockValue.Name = "StockValue";
            this.StockValue.ReadOnly = true;
            this.StockValue.Visible = false;
            // 
            // Box
            // 
            this.Box.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Box.DataPropertyName = "Box";
            dataGridViewCellStyle48.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Box.DefaultCellStyle = dataGridViewCellStyle48;
            this.Box.HeaderText = "Box";
            this.Box.Name = "Box";
            this.Box.ReadOnly = true;
            // 
            // gcPackDigit
            // 
            this.gcPackDigit.DataPropertyName = "PackDigit";
            this.gcPackDigit.HeaderText = "PackDigit";
            this.gcPackDigit.Name = "gcPackDigit";
            this.gcPackDigit.ReadOnly = true;
            this.gcPackDigit.Visible = false;
            // 
            // gcRateDigit
            // 
            this.gcRateDigit.DataPropertyName = "RateDigit";
            this.gcRateDigit.HeaderText = "RateDigit";
            this.gcRateDigit.Name = "gcRateDigit";
            this.gcRateDigit.ReadOnly = true;
            this.gcRateDigit.Visible = false;
            // 
            // gcLabourDigit
            // 
            this.gcLabourDigit.DataPropertyName = "LabourDigit";
            this.gcLabourDigit.HeaderText = "LabourDigit";
            this.gcLabourDigit.Name = "gcLabourDigit";
            this.gcLabourDigit.ReadOnly = true;
            this.gcLabourDigit.Visible = false;
            // 
            // gcPackUnitName
            // 
            this.gcPackUnitName.DataPropertyName = "PackUnit";
            this.gcPackUnitName.HeaderText = "Pack Unit";
            this.gcPackUnitName.Name = "gcPackUnitName";
            this.gcPackUnitName.ReadOnly = true;
            // 
            // gcQty
            // 
            this.gcQty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcQty.DataPropertyName = "Qty";
            dataGridViewCellStyle49.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle49.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle49.NullValue = null;
            this.gcQty.DefaultCellStyle = dataGridViewCellStyle49;
            this.gcQty.HeaderText = "Qty";
            this.gcQty.Name = "gcQty";
            this.gcQty.ReadOnly = true;
            // 
            // gcMUID
            // 
            this.gcMUID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcMUID.DataPropertyName = "MUID";
            this.gcMUID.HeaderText = "MUID";
            this.gcMUID.Name = "gcMUID";
            this.gcMUID.ReadOnly = true;
            this.gcMUID.Visible = false;
            this.gcMUID.Width = 57;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn8.DataPropertyName = "Unit";
            dataGridViewCellStyle50.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle50.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.dataGridViewTextBoxColumn8.DefaultCellStyle = dataGridViewCellStyle50;
            this.dataGridViewTextBoxColumn8.HeaderText = "Unit";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.Width = 60;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn9.DataPropertyName = "Labor";
            dataGridViewCellStyle51.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle51.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle51.NullValue = null;
            this.dataGridViewTextBoxColumn9.DefaultCellStyle = dataGridViewCellStyle51;
            this.dataGridViewTextBoxColumn9.HeaderText = "Labor";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn10.DataPropertyName = "Per";
            dataGridViewCellStyle52.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle52.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.dataGridViewTextBoxColumn10.DefaultCellStyle = dataGridViewCellStyle52;
            this.dataGridViewTextBoxColumn10.HeaderText = "Per";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.Width = 60;
            // 
            // gcPerID
            // 
            this.gcPerID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPerID.DataPropertyName = "PerID";
            this.gcPerID.HeaderText = "PerID";
            this.gcPerID.Name = "gcPerID";
            this.gcPerID.ReadOnly = true;
            this.gcPerID.Visible = false;
            // 
            // gcAmount
            // 
            this.gcAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcAmount.DataPropertyName = "Amount";
            dataGridViewCellStyle53.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle53.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle53.NullValue = null;
            this.gcAmount.DefaultCellStyle = dataGridViewCellStyle53;
            this.gcAmount.HeaderText = "Amount";
            this.gcAmount.Name = "gcAmount";
            this.gcAmount.ReadOnly = true;
            // 
            // gcNarration1
            // 
            this.gcNarration1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcNarration1.DataPropertyName = "Narration";
            dataGridViewCellStyle54.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gcNarration1.DefaultCellStyle = dataGridViewCellStyle54;
            this.gcNarration1.HeaderText = "Narration";
            this.gcNarration1.Name = "gcNarration1";
            this.gcNarration1.ReadOnly = true;
            // 
            // gcPRTypeID
            // 
            this.gcPRTypeID.DataPropertyName = "PRTypeID";
            this.gcPRTypeID.HeaderText = "PRTypeID";
            this.gcPRTypeID.Name = "gcPRTypeID";
            this.gcPRTypeID.ReadOnly = true;
            this.gcPRTypeID.Visible = false;
            // 
            // grdSummary
            // 
            this.grdSummary.AllowUserToAddRows = false;
            this.grdSummary.AllowUserToDeleteRows = false;
            this.grdSummary.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle55.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle55.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle55.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle55.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle55.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle55.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle55.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdSummary.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle55;
            this.grdSummary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdSummary.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcBillID,
            this.Column1,
            this.gcBillDate,
            this.gcPartyName,
            this.Weight,
            this.gcBoxS,
            this.Qty,
            this.gcTotalAmount,
            this.gcDiscount,
            this.gcTaxAmount,
            this.gcTransportAmt,
            this.gcParcelExp,
            this.gcKasarAmt,
            this.gcTotal,
            this.gcNarration,
            this.gcBillType,
            this.gcFooter,
            this.gcPackD,
            this.gcAmountDigit});
            dataGridViewCellStyle56.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle56.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle56.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle56.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle56.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle56.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle56.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdSummary.DefaultCellStyle = dataGridViewCellStyle56;
            this.grdSummary.Location = new System.Drawing.Point(4, 62);
            this.grdSummary.Name = "grdSummary";
            this.grdSummary.ReadOnly = true;
            this.grdSummary.RowHeadersVisible = false;
            this.grdSummary.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdSummary.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdSummary.Size = new System.Drawing.Size(1331, 556);
            this.grdSummary.TabIndex = 154;
            this.grdSummary.TabStop = false;
            this.grdSummary.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetails_CellContentClick);
            this.grdSummary.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdSummary_CellDoubleClick);
            // 
            // gcBillID
            // 
            this.gcBillID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcBillID.DataPropertyName = "BillID";
            this.gcBillID.HeaderText = "BillID";
            this.gcBillID.Name = "gcBillID";
            this.gcBillID.ReadOnly = true;
            this.gcBillID.Visible = false;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column1.DataPropertyName = "BillNo";
            this.Column1.HeaderText = "No";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 50;
            // 
            // gcBillDate
            // 
            this.gcBillDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcBillDate.DataPropertyName = "BillDate";
            dataGridViewCellStyle57.Format = "dd/MM/yyyy";
            dataGridViewCellStyle57.NullValue = null;
            this.gcBillDate.DefaultCellStyle = dataGridViewCellStyle57;
            this.gcBillDate.HeaderText = "Date";
            this.gcBillDate.Name = "gcBillDate";
            this.gcBillDate.ReadOnly = true;
            this.gcBillDate.Width = 120;
            // 
            // gcPartyName
            // 
            this.gcPartyName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPartyName.DataPropertyName = "PartyName";
            this.gcPartyName.HeaderText = "Name";
            this.gcPartyName.Name = "gcPartyName";
            this.gcPartyName.ReadOnly = true;
            this.gcPartyName.Width = 150;
            // 
            // Weight
            // 
            this.Weight.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Weight.DataPropertyName = "Gross";
            dataGridViewCellStyle58.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Weight.DefaultCellStyle = dataGridViewCellStyle58;
            this.Weight.HeaderText = "Weight";
            this.Weight.Name = "Weight";
            this.Weight.ReadOnly = true;
            this.Weight.Width = 75;
            // 
            // gcBoxS
            // 
            this.gcBoxS.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcBoxS.DataPropertyName = "Box";
            dataGridViewCellStyle59.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcBoxS.DefaultCellStyle = dataGridViewCellStyle59;
            this.gcBoxS.HeaderText = "Pack";
            this.gcBoxS.Name = "gcBoxS";
            this.gcBoxS.ReadOnly = true;
            this.gcBoxS.Width = 75;
            // 
            // Qty
            // 
            this.Qty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Qty.DataPropertyName = "Qty";
            dataGridViewCellStyle60.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Qty.DefaultCellStyle = dataGridViewCellStyle60;
            this.Qty.HeaderText = "Qty";
            this.Qty.Name = "Qty";
            this.Qty.ReadOnly = true;
            this.Qty.Width = 75;
            // 
            // gcTotalAmount
            // 
            this.gcTotalAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTotalAmount.DataPropertyName = "TotalAmount";
            dataGridViewCellStyle61.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle61.NullValue = null;
            this.gcTotalAmount.DefaultCellStyle = dataGridViewCellStyle61;
            this.gcTotalAmount.HeaderText = "Amount";
            this.gcTotalAmount.Name = "gcTotalAmount";
            this.gcTotalAmount.ReadOnly = true;
            // 
            // gcDiscount
            // 
            this.gcDiscount.DataPropertyName = "Discount";
            dataGridViewCellStyle62.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcDiscount.DefaultCellStyle = dataGridViewCellStyle62;
            this.gcDiscount.HeaderText = "Discount";
            this.gcDiscount.Name = "gcDiscount";
            this.gcDiscount.ReadOnly = true;
            this.gcDiscount.Width = 75;
            // 
            // gcTaxAmount
            // 
            this.gcTaxAmount.DataPropertyName = "TaxAmount";
            dataGridViewCellStyle63.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcTaxAmount.DefaultCellStyle = dataGridViewCellStyle63;
            this.gcTaxAmount.HeaderText = "TaxAmount";
            this.gcTaxAmount.Name = "gcTaxAmount";
            this.gcTaxAmount.ReadOnly = true;
            // 
            // gcTransportAmt
            // 
            this.gcTransportAmt.DataPropertyName = "TransportAmt";
            dataGridViewCellStyle64.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcTransportAmt.DefaultCellStyle = dataGridViewCellStyle64;
            this.gcTransportAmt.HeaderText = "Transport Amt";
            this.gcTransportAmt.Name = "gcTransportAmt";
            this.gcTransportAmt.ReadOnly = true;
            // 
            // gcParcelExp
            // 
            this.gcParcelExp.DataPropertyName = "ParcelExp";
            dataGridViewCellStyle65.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcParcelExp.DefaultCellStyle = dataGridViewCellStyle65;
            this.gcParcelExp.HeaderText = "Received Amt";
            this.gcParcelExp.Name = "gcParcelExp";
            this.gcParcelExp.ReadOnly = true;
            // 
            // gcKasarAmt
            // 
            this.gcKasarAmt.DataPropertyName = "KasarAmount";
            dataGridViewCellStyle66.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcKasarAmt.DefaultCellStyle = dataGridViewCellStyle66;
            this.gcKasarAmt.HeaderText = "Kasar Amt";
            this.gcKasarAmt.Name = "gcKasarAmt";
            this.gcKasarAmt.ReadOnly = true;
            // 
            // gcTotal
            // 
            this.gcTotal.DataPropertyName = "Amount";
            dataGridViewCellStyle67.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcTotal.DefaultCellStyle = dataGridViewCellStyle67;
            this.gcTotal.HeaderText = "Balance";
            this.gcTotal.Name = "gcTotal";
            this.gcTotal.ReadOnly = true;
            this.gcTotal.Width = 75;
            // 
            // gcNarration
            // 
            this.gcNarration.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcNarration.DataPropertyName = "Narration";
            this.gcNarration.HeaderText = "Narration";
            this.gcNarration.Name = "gcNarration";
            this.gcNarration.ReadOnly = true;
            // 
            // gcBillType
            // 
            this.gcBillType.DataPropertyName = "BillType";
            this.gcBillType.HeaderText = "BillType";
            this.gcBillType.Name = "gcBillType";
            this.gcBillType.ReadOnly = true;
            this.gcBillType.Visible = false;
            // 
            // gcFooter
            // 
            this.gcFooter.DataPropertyName = "Footer";
            this.gcFooter.HeaderText = "Footer";
            this.gcFooter.Name = "gcFooter";
            this.gcFooter.ReadOnly = true;
            this.gcFooter.Visible = false;
            // 
            // gcPackD
            // 
            this.gcPackD.DataPropertyName = "PackDigit";
            this.gcPackD.HeaderText = "PackDigit";
            this.gcPackD.Name = "gcPackD";
            this.gcPackD.ReadOnly = true;
            this.gcPackD.Visible = false;
            // 
            // gcAmountDigit
            // 
            this.gcAmountDigit.DataPropertyName = "AmountDigit";
            this.gcAmountDigit.HeaderText = "AmountDigit";
            this.gcAmountDigit.Name = "gcAmountDigit";
            this.gcAmountDigit.ReadOnly = true;
            this.gcAmountDigit.Visible = false;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(1132, 22);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(72, 23);
            this.btnSearch.TabIndex = 5;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // PnlSrh
            // 
            this.PnlSrh.Controls.Add(this.chkIncludingZero);
            this.PnlSrh.Controls.Add(this.chkWithAmount);
            this.PnlSrh.Controls.Add(this.lblCategory);
            this.PnlSrh.Controls.Add(this.cmbCategoryNameSearch);
            this.PnlSrh.Controls.Add(this.lblItemFilter);
            this.PnlSrh.Controls.Add(this.txtItemFilter);
            this.PnlSrh.Location = new System.Drawing.Point(185, 80);
            this.PnlSrh.Name = "PnlSrh";
            this.PnlSrh.Size = new System.Drawing.Size(667, 30);
            this.PnlSrh.TabIndex = 520;
            this.PnlSrh.Visible = false;
            // 
            // chkIncludingZero
            // 
            this.chkIncludingZero.AutoSize = true;
            this.chkIncludingZero.Location = new System.Drawing.Point(353, 7);
            this.chkIncludingZero.Name = "chkIncludingZero";
            this.chkIncludingZero.Size = new System.Drawing.Size(113, 17);
            this.chkIncludingZero.TabIndex = 524;
            this.chkIncludingZero.Text = "Including Zero Qty";
            this.chkIncludingZero.UseVisualStyleBackColor = true;
            this.chkIncludingZero.Visible = false;
            // 
            // chkWithAmount
            // 
            this.chkWithAmount.AutoSize = true;
            this.chkWithAmount.Checked = true;
            this.chkWithAmount.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkWithAmount.Location = new System.Drawing.Point(200, 7);
            this.chkWithAmount.Name = "chkWithAmount";
            this.chkWithAmount.Size = new System.Drawing.Size(87, 17);
            this.chkWithAmount.TabIndex = 523;
            this.chkWithAmount.Text = "With Amount";
            this.chkWithAmount.UseVisualStyleBackColor = true;
            this.chkWithAmount.Visible = false;
            // 
            // lblCategory
            // 
            this.lblCategory.AutoSize = true;
            this.lblCategory.Location = new System.Drawing.Point(340, 9);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(49, 13);
            this.lblCategory.TabIndex = 522;
            this.lblCategory.Text = "Category";
            // 
            // cmbCategoryNameSearch
            // 
            this.cmbCategoryNameSearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbCategoryNameSearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCategoryNameSearch.FormattingEnabled = true;
            this.cmbCategoryNameSearch.Location = new System.Drawing.Point(405, 4);
            this.cmbCategoryNameSearch.Name = "cmbCategoryNameSearch";
            this.cmbCategoryNameSearch.Size = new System.Drawing.Size(204, 21);
            this.cmbCategoryNameSearch.TabIndex = 521;
            this.cmbCategoryNameSearch.Tag = "1";
            this.cmbCategoryNameSearch.SelectedValueChanged += new System.EventHandler(this.cmbCategoryNameSearch_SelectedValueChanged_1);
            this.cmbCategoryNameSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbCategoryNameSearch_KeyPress);
            this.cmbCategoryNameSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbCategoryNameSearch_KeyUp);
            this.cmbCategoryNameSearch.Leave += new System.EventHandler(this.cmbCategoryNameSearch_Leave);
            // 
            // lblItemFilter
            // 
            this.lblItemFilter.AutoSize = true;
            this.lblItemFilter.Location = new System.Drawing.Point(7, 8);
            this.lblItemFilter.Name = "lblItemFilter";
            this.lblItemFilter.Size = new System.Drawing.Size(52, 13);
            this.lblItemFilter.TabIndex = 520;
            this.lblItemFilter.Text = "Item Filter";
            // 
            // txtItemFilter
            // 
            this.txtItemFilter.Location = new System.Drawing.Point(88, 5);
            this.txtItemFilter.Name = "txtItemFilter";
            this.txtItemFilter.Size = new System.Drawing.Size(187, 20);
            this.txtItemFilter.TabIndex = 519;
            this.txtItemFilter.Tag = "*";
            this.txtItemFilter.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyUp);
            // 
            // lblCustomer
            // 
            this.lblCustomer.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblCustomer.AutoSize = true;
            this.lblCustomer.Location = new System.Drawing.Point(347, 23);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(35, 13);
            this.lblCustomer.TabIndex = 101;
            this.lblCustomer.Tag = "*";
            this.lblCustomer.Text = "Name";
            this.lblCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCustomer.Click += new System.EventHandler(this.lblCustomer_Click);
            // 
            // lblFromDate
            // 
            this.lblFromDate.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.Location = new System.Drawing.Point(13, 23);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(56, 13);
            this.lblFromDate.TabIndex = 99;
            this.lblFromDate.Tag = "*";
            this.lblFromDate.Text = "From Date";
            this.lblFromDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtpToDate
            // 
            this.dtpToDate.CustomFormat = "dd/MM/yyyy";
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new System.Drawing.Point(250, 19);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(94, 20);
            this.dtpToDate.TabIndex = 1;
            // 
            // lblToDate
            // 
            this.lblToDate.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblToDate.AutoSize = true;
            this.lblToDate.Location = new System.Drawing.Point(188, 23);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(46, 13);
            this.lblToDate.TabIndex = 93;
            this.lblToDate.Tag = "*";
            this.lblToDate.Text = "To Date";
            this.lblToDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbName
            // 
            this.cmbName.FormattingEnabled = true;
            this.cmbName.Location = new System.Drawing.Point(395, 19);
            this.cmbName.Name = "cmbName";
            this.cmbName.Size = new System.Drawing.Size(216, 21);
            this.cmbName.TabIndex = 2;
            this.cmbName.SelectedIndexChanged += new System.EventHandler(this.cmbName_SelectedIndexChanged);
            this.cmbName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbName_KeyUp);
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new System.Drawing.Point(91, 19);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(94, 20);
            this.dtpFromDate.TabIndex = 0;
            // 
            // chkAll
            // 
            this.chkAll.AutoSize = true;
            this.chkAll.Location = new System.Drawing.Point(1027, 14);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(67, 17);
            this.chkAll.TabIndex = 4;
            this.chkAll.Text = "Show All";
            this.chkAll.UseVisualStyleBackColor = true;
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // lblItemName
            // 
            this.lblItemName.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblItemName.AutoSize = true;
            this.lblItemName.Location = new System.Drawing.Point(613, 23);
            this.lblItemName.Name = "lblItemName";
            this.lblItemName.Size = new System.Drawing.Size(27, 13);
            this.lblItemName.TabIndex = 145;
            this.lblItemName.Tag = "*";
            this.lblItemName.Text = "Item";
            this.lblItemName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbItemName
            // 
            this.cmbItemName.DropDownWidth = 500;
            this.cmbItemName.FormattingEnabled = true;
            this.cmbItemName.Location = new System.Drawing.Point(651, 19);
            this.cmbItemName.Name = "cmbItemName";
            this.cmbItemName.Size = new System.Drawing.Size(160, 21);
            this.cmbItemName.TabIndex = 3;
            this.cmbItemName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbItemName_KeyUp);
            // 
            // lblType
            // 
            this.lblType.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(912, 23);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(31, 13);
            this.lblType.TabIndex = 147;
            this.lblType.Tag = "*";
            this.lblType.Text = "Type";
            this.lblType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblType.Visible = false;
            // 
            // cmbType
            // 
            this.cmbType.DropDownWidth = 150;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Location = new System.Drawing.Point(947, 19);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(72, 21);
            this.cmbType.TabIndex = 146;
            this.cmbType.Visible = false;
            this.cmbType.SelectedIndexChanged += new System.EventHandler(this.cmbType_SelectedIndexChanged);
            // 
            // cmbSearchType
            // 
            this.cmbSearchType.FormattingEnabled = true;
            this.cmbSearchType.Items.AddRange(new object[] {
            "Contains",
            "StartsWith"});
            this.cmbSearchType.Location = new System.Drawing.Point(817, 19);
            this.cmbSearchType.Name = "cmbSearchType";
            this.cmbSearchType.Size = new System.Drawing.Size(96, 21);
            this.cmbSearchType.TabIndex = 148;
            // 
            // ChkWithQty
            // 
            this.ChkWithQty.AutoSize = true;
            this.ChkWithQty.Checked = true;
            this.ChkWithQty.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkWithQty.Location = new System.Drawing.Point(1021, 21);
            this.ChkWithQty.Name = "ChkWithQty";
            this.ChkWithQty.Size = new System.Drawing.Size(67, 17);
            this.ChkWithQty.TabIndex = 149;
            this.ChkWithQty.Text = "With Qty";
            this.ChkWithQty.UseVisualStyleBackColor = true;
            // 
            // cmbCategory
            // 
            this.cmbCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCategory.DropDownWidth = 150;
            this.cmbCategory.FormattingEnabled = true;
            this.cmbCategory.Location = new System.Drawing.Point(788, 31);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Size = new System.Drawing.Size(103, 21);
            this.cmbCategory.TabIndex = 523;
            this.cmbCategory.Tag = "1";
            this.cmbCategory.Visible = false;
            // 
            // lblCategorySearch
            // 
            this.lblCategorySearch.AutoSize = true;
            this.lblCategorySearch.Location = new System.Drawing.Point(723, 36);
            this.lblCategorySearch.Name = "lblCategorySearch";
            this.lblCategorySearch.Size = new System.Drawing.Size(49, 13);
            this.lblCategorySearch.TabIndex = 524;
            this.lblCategorySearch.Text = "Category";
            this.lblCategorySearch.Visible = false;
            // 
            // grbSearch
            // 
            this.grbSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbSearch.Controls.Add(this.lblTransactionType);
            this.grbSearch.Controls.Add(this.cmbSPType);
            this.grbSearch.Controls.Add(this.lblCategorySearch);
            this.grbSearch.Controls.Add(this.cmbCategory);
            this.grbSearch.Controls.Add(this.lblType);
            this.grbSearch.Controls.Add(this.cmbType);
            this.grbSearch.Controls.Add(this.ChkWithQty);
            this.grbSearch.Controls.Add(this.cmbItemName);
            this.grbSearch.Controls.Add(this.lblItemName);
            this.grbSearch.Controls.Add(this.chkAll);
            this.grbSearch.Controls.Add(this.dtpFromDate);
            this.grbSearch.Controls.Add(this.cmbName);
            this.grbSearch.Controls.Add(this.lblToDate);
            this.grbSearch.Controls.Add(this.dtpToDate);
            this.grbSearch.Controls.Add(this.lblFromDate);
            this.grbSearch.Controls.Add(this.lblCustomer);
            this.grbSearch.Controls.Add(this.cmbSearchType);
            this.grbSearch.Location = new System.Drawing.Point(19, 27);
            this.grbSearch.Name = "grbSearch";
            this.grbSearch.Size = new System.Drawing.Size(1117, 52);
            this.grbSearch.TabIndex = 0;
            this.grbSearch.TabStop = false;
            this.grbSearch.Enter += new System.EventHandler(this.grbSearch_Enter);
            // 
            // lblTransactionType
            // 
            this.lblTransactionType.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblTransactionType.AutoSize = true;
            this.lblTransactionType.Location = new System.Drawing.Point(849, 22);
            this.lblTransactionType.Name = "lblTransactionType";
            this.lblTransactionType.Size = new System.Drawing.Size(31, 13);
            this.lblTransactionType.TabIndex = 532;
            this.lblTransactionType.Tag = "*";
            this.lblTransactionType.Text = "Type";
            this.lblTransactionType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbSPType
            // 
            this.cmbSPType.DropDownWidth = 200;
            this.cmbSPType.FormattingEnabled = true;
            this.cmbSPType.Location = new System.Drawing.Point(905, 18);
            this.cmbSPType.Name = "cmbSPType";
            this.cmbSPType.Size = new System.Drawing.Size(114, 21);
            this.cmbSPType.TabIndex = 531;
            // 
            // frmRegister
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1370, 724);
            this.Controls.Add(this.PnlSrh);
            this.Controls.Add(this.imgMin);
            this.Controls.Add(this.imgIcon);
            this.Controls.Add(this.lblFormCaption);
            this.Controls.Add(this.grbSearch);
            this.Controls.Add(this.imgBottomLine);
            this.Controls.Add(this.imgRightLine);
            this.Controls.Add(this.imgBottomRightCorner);
            this.Controls.Add(this.imgBottomLeftCorner);
            this.Controls.Add(this.imgLeftLine);
            this.Controls.Add(this.imgClose);
            this.Controls.Add(this.imgTitle);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmRegister";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Login";
            this.Load += new System.EventHandler(this.frmSalesRegister_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSalesRegister_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmRegister_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.imgMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdStockSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdRegister)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSummary)).EndInit();
            this.PnlSrh.ResumeLayout(false);
            this.PnlSrh.PerformLayout();
            this.grbSearch.ResumeLayout(false);
            this.grbSearch.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #endregion

        private PictureBox imgMin;
        private PictureBox imgIcon;
        /// <summary>
        /// Caption label set by SetLabelText and the Load branches. The bill branches pass its text
        /// to the background helper, while other BillTypes pass GV.Item plus " Register".
        /// </summary>
        private Label lblFormCaption;
        private PictureBox imgBottomLine;
        private PictureBox imgRightLine;
        private PictureBox imgBottomRightCorner;
        private PictureBox imgBottomLeftCorner;
        private PictureBox imgLeftLine;
        private PictureBox imgClose;
        private PictureBox imgTitle;
        /// <summary>
        /// Hidden only in stock summary mode; its click runs a search before printing.
        /// </summary>
        private Button btnPrint;
        /// <summary>
        /// Holds the three grids, btnPrint and btnSearch. Load widens it and places the grids
        /// relative to its Top.
        /// </summary>
        private Panel pnlMain;
        /// <summary>
        /// Line register grid bound to dt. Its hidden RefType, gcRefID and gcPRTypeID columns drive
        /// the row colours and the drill-down.
        /// </summary>
        private DataGridView grdRegister;
        /// <summary>
        /// The control through which the user runs btnSearch_Click; Load, the drill-downs, print
        /// and the category combo call that handler directly with nulls.
        /// </summary>
        private Button btnSearch;
        /// <summary>
        /// Bill summary grid; double-clicking a row drills into the line register for that party.
        /// </summary>
        private DataGridView grdSummary;
        /// <summary>
        /// Filter strip with the item text box and the stock category combo; SetLocation shows it
        /// only in stock summary mode.
        /// </summary>
        private Panel PnlSrh;
        private Label lblCategory;
        /// <summary>
        /// Stock summary category filter. Each key press in it reruns the stock query, and its ID
        /// goes to that query as a string.
        /// </summary>
        private ComboBox cmbCategoryNameSearch;
        private Label lblItemFilter;
        /// <summary>
        /// Text matched against ItemName with LIKE on each key release; Load can prefill it from
        /// ItemName.
        /// </summary>
        private TextBox txtItemFilter;
        private CheckBox chkIncludingZero;
        private CheckBox chkWithAmount;
        /// <summary>
        /// Item stock summary grid, filtered in memory by txtItemFilter against DtStockSummary.
        /// </summary>
        private DataGridView grdStockSummary;
        private Label lblCustomer;
        private Label lblFromDate;
        /// <summary>
        /// Shows dd/MM/yyyy only, while Load sets its time to 23:59:59, which the display does not
        /// show.
        /// </summary>
        private DateTimePicker dtpToDate;
        private Label lblToDate;
        /// <summary>
        /// Party filter read on every search. Load can preselect it from AccID, and
        /// grdSummary_CellDoubleClick sets it by name.
        /// </summary>
        private ComboBox cmbName;
        private DateTimePicker dtpFromDate;
        private CheckBox chkAll;
        private Label lblItemName;
        /// <summary>
        /// Item filter. Both its SelectedValue and its trimmed text go to the register query.
        /// </summary>
        private ComboBox cmbItemName;
        private Label lblType;
        /// <summary>
        /// Transaction type filter for the item register, bound in Load to int keys with 0 for All.
        /// </summary>
        private ComboBox cmbType;
        /// <summary>
        /// Holds the two designer items; index 1 gives SearchType 1, and any other index gives 0.
        /// </summary>
        private ComboBox cmbSearchType;
        /// <summary>
        /// Drives the Qty columns of the register and summary, the qty flag of the summary query
        /// and the report's IncludingQty, unless GV.WithQtyOnly forces them.
        /// </summary>
        private CheckBox ChkWithQty;
        private DataGridViewTextBoxColumn gcCatID;
        private DataGridViewTextBoxColumn gcCatName;
        private DataGridViewTextBoxColumn gcItemID;
        /// <summary>
        /// Bound to ItemName; the stock drill-down copies its cell text into cmbItemName.
        /// </summary>
        private DataGridViewTextBoxColumn gcItemName;
        private DataGridViewTextBoxColumn gcGross;
        private DataGridViewTextBoxColumn gcLess;
        private DataGridViewTextBoxColumn gcNet;
        private DataGridViewTextBoxColumn gcPack;
        private DataGridViewTextBoxColumn gcPackUnitID;
        private DataGridViewTextBoxColumn gcPackUnit;
        private DataGridViewTextBoxColumn gcQtyPerPack;
        private DataGridViewTextBoxColumn gcQtyPerPackUnitID;
        private DataGridViewTextBoxColumn gcQtyPerPackUnit;
        /// <summary>
        /// Stock grid column bound to Qty; CalculateStockSummaryTotal and SetWtDecimals use this
        /// name.
        /// </summary>
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        /// <summary>
        /// Hidden in the designer; its format is taken from GV.RateDigit again on every rebind.
        /// </summary>
        private DataGridViewTextBoxColumn gcRate;
        private DataGridViewTextBoxColumn gcRateUnitID;
        private DataGridViewTextBoxColumn gcRateUnit;
        private DataGridViewTextBoxColumn gcStockValue;
        private DataGridViewTextBoxColumn gcStockUnit;
        private DataGridViewTextBoxColumn gcValue;
        private Label lblCategorySearch;
        /// <summary>
        /// Register category filter. SetLocation shows it in detail mode for bill registers, in the
        /// place where cmbType sits.
        /// </summary>
        private ComboBox cmbCategory;
        private GroupBox grbSearch;
        /// <summary>
        /// Transaction-type filter whose list Load builds only for BillType 21, 23, 24 and 25; its
        /// selected key becomes SPTypeID.
        /// </summary>
        private ComboBox cmbSPType;
        /// <summary>
        /// Label for cmbSPType. SetLocation shows it in bill summary mode, and Load and the summary
        /// drill-down hide it.
        /// </summary>
        private Label lblTransactionType;
        private DataGridViewTextBoxColumn gcBillID;
        /// <summary>
        /// Summary bill number column, bound to BillNo.
        /// </summary>
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn gcBillDate;
        private DataGridViewTextBoxColumn gcPartyName;
        /// <summary>
        /// Summary weight column bound to the Gross data column; its sum goes into the totals row's
        /// Gross.
        /// </summary>
        private DataGridViewTextBoxColumn Weight;
        private DataGridViewTextBoxColumn gcBoxS;
        /// <summary>
        /// Summary quantity column, shown or hidden after each summary search according to
        /// ChkWithQty.
        /// </summary>
        private DataGridViewTextBoxColumn Qty;
        /// <summary>
        /// Bound to TotalAmount and formatted with GV.AmountDigit.
        /// </summary>
        private DataGridViewTextBoxColumn gcTotalAmount;
        private DataGridViewTextBoxColumn gcDiscount;
        private DataGridViewTextBoxColumn gcTaxAmount;
        private DataGridViewTextBoxColumn gcTransportAmt;
        /// <summary>
        /// Bound to ParcelExp, with the designer header Received Amt.
        /// </summary>
        private DataGridViewTextBoxColumn gcParcelExp;
        private DataGridViewTextBoxColumn gcKasarAmt;
        /// <summary>
        /// Bound to Amount, with the header Balance.
        /// </summary>
        private DataGridViewTextBoxColumn gcTotal;
        private DataGridViewTextBoxColumn gcNarration;
        private DataGridViewTextBoxColumn gcBillType;
        private DataGridViewTextBoxColumn gcFooter;
        private DataGridViewTextBoxColumn gcPackD;
        private DataGridViewTextBoxColumn gcAmountDigit;
        /// <summary>
        /// Hidden register bill number; the totals row sets BillNo to 0.
        /// </summary>
        private DataGridViewTextBoxColumn gcBillNo;
        /// <summary>
        /// Register date column; its dd/MM/yyyy format also shows the totals row's current time as
        /// today's date.
        /// </summary>
        private DataGridViewTextBoxColumn gcDate;
        /// <summary>
        /// Hidden and bound to RefType; GridRowColor and grdRegister_CellDoubleClick read it under
        /// the name RefType.
        /// </summary>
        private DataGridViewTextBoxColumn RefType;
        /// <summary>
        /// Hidden ID that the drill-down passes as ID to the form it opens.
        /// </summary>
        private DataGridViewTextBoxColumn gcRefID;
        private DataGridViewTextBoxColumn gcCustName;
        /// <summary>
        /// Register item column bound to ItemName, where the totals row puts "TOTAL :".
        /// </summary>
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn gItemID;
        /// <summary>
        /// Bound to the Gross data column despite its name; CalculateRegisterTotal relies on that
        /// when it writes the weight sum to Gross.
        /// </summary>
        private DataGridViewTextBoxColumn RWeight;
        private DataGridViewTextBoxColumn gLess;
        private DataGridViewTextBoxColumn Net;
        private DataGridViewTextBoxColumn Pack;
        private DataGridViewTextBoxColumn PackUnitID;
        private DataGridViewTextBoxColumn QtyPerPack;
        private DataGridViewTextBoxColumn QtyPerPackUnitID;
        private DataGridViewTextBoxColumn StockValue;
        /// <summary>
        /// Register pack column bound to Box and formatted with GV.PackDigit.
        /// </summary>
        private DataGridViewTextBoxColumn Box;
        private DataGridViewTextBoxColumn gcPackDigit;
        private DataGridViewTextBoxColumn gcRateDigit;
        private DataGridViewTextBoxColumn gcLabourDigit;
        private DataGridViewTextBoxColumn gcPackUnitName;
        /// <summary>
        /// Register quantity column; QtyIn3Digit or WithLengthWidthThickness gives it three decimal
        /// places.
        /// </summary>
        private DataGridViewTextBoxColumn gcQty;
        private DataGridViewTextBoxColumn gcMUID ;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        /// <summary>
        /// Register Labor column; its format comes from the rate and quantity settings in
        /// SetWtDecimals.
        /// </summary>
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private DataGridViewTextBoxColumn gcPerID ;
        /// <summary>
        /// Register amount column, fixed at two decimal places.
        /// </summary>
        private DataGridViewTextBoxColumn gcAmount;
        private DataGridViewTextBoxColumn gcNarration1;
        /// <summary>
        /// Hidden and bound to PRTypeID; it sets the process type for RefType 38 and chooses the
        /// form opened for RefType 9.
        /// </summary>
        private DataGridViewTextBoxColumn gcPRTypeID;
    }
}
