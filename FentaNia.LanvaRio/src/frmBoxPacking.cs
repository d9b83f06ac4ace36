/*
 * Runs a box-packing screen: each scanned 8-character barcode is looked up, loaded into the entry
 * fields and appended as a row of dtDetails, the table behind grdItemStock, and txtQty is kept at
 * the sum of the row quantities. Saving builds one Packing header and one Packing per row that
 * carries only that row's PackingID, sends them to PackingItem, and keeps the returned id in
 * PackingID. Print and DirectPrint then hand that id to the label reports. The collapsible search
 * panel lists earlier boxes, and double-clicking a row reprints or deletes one. PackingID,
 * EditRowID and dtDetails are shared by the scan, edit and save handlers, so Load or Add New must
 * run before rows are added.
 */
using FentaNia.LanvaRio.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;

namespace FentaNia.LanvaRio
{
    public partial class frmBoxPacking : Form
    {
        #region [Private Declarations]
        /// <summary>
        /// Rows of scanned items for the box being built, written by FillItemStockGrid into the
        /// columns PackingID, PackingNo, ItemID, DesignNo, ItemName, Qty, UnitID and Unit; Load and
        /// Add New replace it with a freshly fetched table and rebind the grid rather than clearing
        /// rows.
        /// </summary>
        DataTable dtDetails = new DataTable();

        /// <summary>
        /// Result of the last barcode lookup in cmbBarcode_Leave; only its first row is ever read.
        /// </summary>
        DataTable dtPriceList = new DataTable();
        /// <summary>
        /// -1 means the next FillItemStockGrid call appends a row; any other value is the dtDetails
        /// index being overwritten, set by double-clicking a row and put back to -1 after the
        /// overwrite.
        /// </summary>
        int EditRowID = -1;
        /// <summary>
        /// Set by the caller before the form is shown: Load then starts a new box at once, and a
        /// completed save or a confirmed cancel closes the form.
        /// </summary>
        public bool OnTheFlyAdd = false;

        /// <summary>
        /// Weight format string, "0" by default and "0.000" when GV.IsMg is set (see
        /// SetWtDecimals).
        /// </summary>
        string WtDecimal = "0";
        /// <summary>
        /// While a box is being built this holds the PackingID of the last scanned barcode or
        /// edited row; SaveData then overwrites it with the id of the saved box, which the print
        /// routines pass to the reports. Reprint and delete from the search grid also load it.
        /// </summary>
        public long PackingID = 0;

        /// <summary>
        /// Four permission flags copied from the user's rights on load; index 0 gates Save and Add
        /// New, index 2 gates deleting from the search grid, and the whole array is passed to
        /// EnableEditing.
        /// </summary>
        private bool[] ButtonUserRights = new bool[4];
        /// <summary>
        /// Set to true when a reprint starts from the search grid; the print menu handlers test it.
        /// </summary>
        public bool PrintFromGrid = false;

        /// <summary>
        /// Tooltip for the search button, set on hover.
        /// </summary>
        private readonly ToolTip hoverToolTip = new ToolTip();
        #endregion

        #region [Form Events]
        public frmBoxPacking()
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

        /// <summary>
        /// Cancel only asks for confirmation and returns the form to read-only mode; the typed data
        /// stays until the next Add New clears pnlMain, and an on-the-fly session closes the form
        /// instead.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Are you sure you want to Cancel?", "Confirm exit", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
                FentaNiaLib.Utilities.FormNavigation.EnableEditing(this, false, ButtonUserRights);
                if (OnTheFlyAdd)
                {
                    OnTheFlyAdd = false;
                    Close();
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
        /// Load order matters: rights are read before EnableEditing uses ButtonUserRights, and
        /// dtDetails is fetched before any scan so FillItemStockGrid has the table it writes into.
        /// </summary>
        private void frmItem2MergeMgmt_Load(object sender, EventArgs e)
        {
            try
            {
                // Applies the title and background and reads the user's rights for page 164, then
                // copies them into ButtonUserRights.
                FentaNiaLib.Utilities.FormBgSettings.SetBg(this, "Box Packing", FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 164));
                EnableDisableButtons(FentaNiaLib.Utilities.UserRightsMgmt.UserRights(FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 164)));

                // Fetches the packing stock table for 0 and binds it, giving dtDetails the column
                // layout the grid and FillItemStockGrid rely on.
                dtDetails = new FentaNia.BLL.ItemMaster().GetItemStockForPacking(0);
                grdItemStock.DataSource = dtDetails;
                FillComboBoxes();
                SetWtDecimals();
                // The form opens read-only; Add New is what turns editing on.
                FentaNiaLib.Utilities.FormNavigation.EnableEditing(this, false, ButtonUserRights);

                // An on-the-fly caller skips the read-only state and lands straight in a new box.
                if (OnTheFlyAdd)
                {
                    btnAddNew_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;;
            }
        }

        /// <summary>
        /// Wired to txtQty and txtQtyIn. Enter is let through untouched so the KeyDown handlers can
        /// turn it into a Tab, and every other key goes through the integer-only filter.
        /// </summary>
        private void TextBox_KeyPressForInt(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13) return;
            FentaNiaLib.Utilities.NumChecking.HandleKeyPressForInteger(e);
        }

        #endregion

        #region [Set Editing]

        /// <summary>
        /// Sets display formats once at load: search-grid rates get three decimals when
        /// GV.IsDisplayRateWithThreeDigit is set, otherwise two (12.5 shows as "12.500" or
        /// "12.50"), and search quantities show no decimals (3 shows as "3"), replacing the
        /// designer's N3.
        /// </summary>
        private void SetWtDecimals()
        {
            if (GV.IsMg)
            {
                WtDecimal = "0.000";
            }
            if (GV.IsDisplayRateWithThreeDigit)
            {
                grdSearch.Columns["gcRate"].DefaultCellStyle.Format = "0.000";
            }
            else
            {
                grdSearch.Columns["gcRate"].DefaultCellStyle.Format = "0.00";
            }
            grdSearch.Columns["gcsQty"].DefaultCellStyle.Format = "0";
        }

        #endregion

        /// <summary>
        /// Copies the rights flags one by one into the four-element ButtonUserRights; buttonEnable
        /// must hold at most four entries, since a fifth index would throw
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
        /// For a column named gcIsActive, replaces the cell value with an icon: the text "true" in
        /// any letter case gives the active image, anything else the inactive image, and null cells
        /// are left as they are.
        /// </summary>
        private void grdSearch_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            string val = "";
            if (grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive")
            {
                if (e.Value != null)
                {
                    val = e.Value.ToString().ToLower();
                    if (val == "true")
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

        /// <summary>
        /// Runs list autocompletion only once something has been typed, so an empty combo is never
        /// matched against the list.
        /// </summary>
        private void ComboSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        /// <summary>
        /// Typed text that does not match a list entry is refused with a message and focus goes
        /// back to the combo; an empty combo passes.
        /// </summary>
        private void ComboSearch_KeyLeave(object sender, EventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                if (!FentaNiaLib.Utilities.ComboUtils.CanAutoCompleteCombo((ComboBox)sender))
                {
                    MessageBox.Show("Please Select From List", GV.MsgTitle, MessageBoxButtons.OK);
                    ((ComboBox)sender).Focus();
                }
            }
        }

        /// <summary>
        /// Redraws the mandatory-field markers every time the panel paints.
        /// </summary>
        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            FentaNiaLib.Utilities.FormBgSettings.SetMandatoryFields(this, e);
        }

        #region [CRUD]
        /// <summary>
        /// Builds the box header from the packing-item fields and one Packing per detail row, then
        /// makes a single PackingItem call with both plus an empty stock list and a new ItemStock.
        /// It needs at least one row in dtDetails, which ValidateData checks through the grid bound
        /// to it. Bad numbers in txtQty or txtRate throw from Convert, and btnSave_Click catches
        /// that before any printing starts.
        /// </summary>
        private void SaveData()
        {
            FentaNia.BLL.Packing objRepacking = new FentaNia.BLL.Packing();

            //Issue
            objRepacking.PackingNo = txtBoxNo.Text;
            objRepacking.PackingDate = dtpDate.Value;
            objRepacking.ItemID = Convert.ToInt64(cmbItemOut.SelectedValue);
            // An empty quantity is sent as 0; otherwise the trimmed text must parse as a whole
            // number.
            objRepacking.QtyInfo = Convert.ToInt64(txtQty.Text.Trim() == "" ? "0" : txtQty.Text.Trim());
            // The unit of the first scanned row is taken as the unit for the whole box.
            objRepacking.CostUnitIDInfo = Convert.ToInt32(dtDetails.Rows[0]["UnitID"]);
            // The box itself is recorded as quantity 1 with cost unit 12, while the typed total
            // travels in QtyInfo.
            objRepacking.Qty = 1;
             objRepacking.CostUnitID = 12;
            // An empty rate is sent as 0; parsing follows the current culture.
            objRepacking.Rate = Convert.ToDecimal(txtRate.Text.Trim() == "" ? "0" : txtRate.Text.Trim());
           
            objRepacking.CompID = GV.CompanyID;
            // The design number comes from cmbDesignOut, which cmbBarcode_Leave fills from each
            // lookup.
            objRepacking.DesignNo = cmbDesignOut.Text;
            objRepacking.Info= "";
            objRepacking.IsBox = true;
            objRepacking.Prefix = GV.Prefix;


            List<FentaNia.BLL.ItemStock> lstItemStock = new List<FentaNia.BLL.ItemStock>();
            List<FentaNia.BLL.Packing> lstRepacking = new List<FentaNia.BLL.Packing>();

            //Rec 
            for (int cntRow = 0; cntRow < dtDetails.Rows.Count; cntRow++)
            {
                FentaNia.BLL.Packing objIssue = new FentaNia.BLL.Packing();
                objIssue.PackingID = Convert.ToInt64(dtDetails.Rows[cntRow]["PackingID"]);
                objIssue.CompID = GV.CompanyID;
                lstRepacking.Add(objIssue);
            }

            long ItemID = Convert.ToInt64(cmbItemOut.SelectedValue);
            FentaNia.BLL.ItemStock objItemStock = new FentaNia.BLL.ItemStock();
    
            // The returned id replaces the field so that Print and DirectPrint, which run next in
            // btnSave_Click, target the box just saved.
            PackingID = new FentaNia.BLL.Packing().PackingItem(objRepacking, lstItemStock, objItemStock, lstRepacking);
        }

        /// <summary>
        /// Fills the three item combos from one item list and the two unit combos from one unit
        /// list; every combo receives its own Copy, so each binds to a separate table. Called on
        /// load and again on every Add New.
        /// </summary>
        private void FillComboBoxes()
        {
            // The arguments 2, "", "" and -1 pass straight through to GM.GetItemListByCatIDs.
            DataTable dtItem = GM.GetItemListByCatIDs(2, "", "", -1);      
	    FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbItemIn, dtItem.Copy(), true, "ItemName", "ItemID");
            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbItemOut, dtItem.Copy(), true, "ItemName", "ItemID");
            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbItemSearch, dtItem.Copy(), true, "ItemName", "ItemID");

            DataTable dtMU = new FentaNia.BLL.ItemMaster().GetMUList(0);
            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbUnitIn, dtMU.Copy(), true, "MUName", "MUID");
            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbUnitOut, dtMU.Copy(), true, "MUName", "MUID");
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, which shows a message, focuses the
        /// field and returns false: at least one scanned row, a packing item, a quantity, a unit,
        /// then a rate. Only emptiness of the quantity and rate is tested here; parsing happens in
        /// SaveData.
        /// </summary>
        private bool ValidateData()
        {
            // Rows.Count - 1 < 0 holds only when the grid has no rows; AllowUserToAddRows is
            // false, so there is no placeholder row to count.
            if (grdItemStock.Rows.Count - 1 < 0)
            {
                MessageBox.Show("Please Enter At Least One Record To Save", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbItemIn.Focus();
                return false;
            }
            if (cmbItemOut.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Item", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbItemOut.Focus();
                return false;
            }
            if (txtQty.Text.Trim() == "")
            {
                MessageBox.Show("Please Enter Qty", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtQty.Focus();
                return false;
            }
            if (cmbUnitOut.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Unit", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbUnitOut.Focus();
                return false;
            }
            if (txtRate.Text.Trim() == "")
            {
                MessageBox.Show("Please Enter Rate", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtRate.Focus();
                return false;
            }
            return true;
        }

        #endregion

        /// <summary>
        /// Starts a new box: clears pnlMain, enables editing, reloads the combos and fetches a
        /// fresh detail table, which drops any rows left from the previous box. Focus goes to the
        /// barcode combo so scanning can start at once.
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            try
            {
                FentaNiaLib.Utilities.FormNavigation.ClearControls(pnlMain.Controls);
                FentaNiaLib.Utilities.FormNavigation.EnableEditing(this, true, ButtonUserRights);
                FillComboBoxes();
                if (OnTheFlyAdd)
                {
                    dtDetails = new FentaNia.BLL.ItemMaster().GetItemStockForPacking(0);
                    grdItemStock.DataSource = dtDetails;
                }
                else
                {
                    dtDetails = new FentaNia.BLL.ItemMaster().GetItemStockForPacking(0);
                    grdItemStock.DataSource = dtDetails;
                }

                FentaNia.BLL.CommonFunctions objCommon = new FentaNia.BLL.CommonFunctions();

                cmbBarcode.Focus();

                // Save is enabled only for users holding right 0.
                if (ButtonUserRights[0])
                {
                    btnSave.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;;
            }

        }

        /// <summary>
        /// Saves only when ValidateData passes. When the grid holds fewer rows than GV.MinBoxQty
        /// the user must confirm; for example, with MinBoxQty 10 and 7 rows a question appears, and
        /// answering No saves nothing and leaves the form editable. After a save the user picks
        /// sheet or direct printing, the form locks again and GV.IsChangeStock is set.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {

                if (ValidateData())
                {
                    Cursor = Cursors.WaitCursor;
                    // Counts grid rows, which match dtDetails rows because the grid is bound to it
                    // and has no new-row placeholder.
                    int cnt = grdItemStock.Rows.Count;
                    if (GV.MinBoxQty > cnt)
                    {
                        if (MessageBox.Show("You  are enter Less  Barcode then" + GV.MinBoxQty + " ,Are You Sure To Save?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            SaveData();

                            // Printing must follow SaveData, because both report paths read the
                            // PackingID it just returned.
                            if (MessageBox.Show("You Want Print This Barcode with sheet?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                Print();
                            }
                            else
                            {
                                DirectPrint();              
                            }

                            FentaNiaLib.Utilities.FormNavigation.EnableEditing(this, false, ButtonUserRights);
                            if (!ButtonUserRights[0])
                            {
                                btnAddNew.Enabled = false;
                            }
                            // Sets the global stock-change flag after every successful save.
                            GV.IsChangeStock = true;
                            if (OnTheFlyAdd)
                            {
                                OnTheFlyAdd = false;
                                Close();
                            }
                        }
                    }
                    else
                    {
                        SaveData();


                        if (MessageBox.Show("You Want Print This Barcode with sheet?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            Print();
                        }
                        else
                        {
                            DirectPrint();   
                        }

                        FentaNiaLib.Utilities.FormNavigation.EnableEditing(this, false, ButtonUserRights);
                        if (!ButtonUserRights[0])
                        {
                            btnAddNew.Enabled = false;
                        }
                        GV.IsChangeStock = true;
                        if (OnTheFlyAdd)
                        {
                            OnTheFlyAdd = false;
                            Close();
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
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Opens the single-barcode report for the current PackingID as a box, showing only the
        /// report; ShowDialog blocks until it closes.
        /// </summary>
        private void DirectPrint()
        {
            FentaNia.LanvaRio.Reports.frmBarcodeSingle frmRep = new Reports.frmBarcodeSingle();
            frmRep.PackingID = this.PackingID;
            frmRep.IsBox = true;
            frmRep.ShowOnlyReport = true;
            frmRep.ShowDialog();
        }

        /// <summary>
        /// Replaces each digit with its letter, one digit at a time, so "045" becomes "KUV";
        /// non-digit characters pass through unchanged and an empty input returns "". The chained
        /// Replace calls do not disturb each other, because no replacement letter is a digit.
        /// </summary>
        public string RepString(string Rep)
        {
            string Conv = "";
            if (Rep != "")
            {
                Conv = Rep;
                Conv = Conv.Replace("0", "K");
                Conv = Conv.Replace("1", "R");
                Conv = Conv.Replace("2", "S");
                Conv = Conv.Replace("3", "T");
                Conv = Conv.Replace("4", "U");
                Conv = Conv.Replace("5", "V");
                Conv = Conv.Replace("6", "W");
                Conv = Conv.Replace("7", "X");
                Conv = Conv.Replace("8", "Y");
                Conv = Conv.Replace("9", "Z");
            }
            return Conv;
        }

        /// <summary>
        /// Fills the GV.UniqueNo template, returning "" when the template is empty. MM, YY and DD
        /// take the two-digit month, year and day of Date, RRR takes the whole rupees padded to
        /// three digits and letter-coded, and PP takes the paise as two coded digits. For example,
        /// Rate 125.40 gives "125", which becomes "RST", and 40, which becomes "UK"; Rate 7.05
        /// gives "KKX" and "KV". A rate of 1000 or more yields four or more letters, for example
        /// 1250 gives "RSVK".
        /// </summary>
        public string MRPString(decimal Rate, DateTime Date)
        {
            string MRP = "";
            if (GV.UniqueNo != "")
            {
                string MRate = "";
                MRate = Math.Floor(Rate).ToString("000");
                MRP = GV.UniqueNo;
                MRP = MRP.Replace("MM", Date.ToString("MM"));
                MRP = MRP.Replace("YY", Date.ToString("yy"));
                MRP = MRP.Replace("RRR", RepString(MRate));
                // (Rate - floor) * 100 gives the paise, for example 0.40 * 100 = 40.00, which
                // formats as "40".
                MRP = MRP.Replace("PP", RepString(((Rate - Math.Floor(Rate)) * 100).ToString("00")));
                MRP = MRP.Replace("DD", Date.ToString("dd"));
            }
            return MRP;
        }

        #region [Search]
        /// <summary>
        /// Queries saved boxes by the trimmed box number and the chosen item, where no selection
        /// sends item 0, for the current company, and rebinds the search grid with the result.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                long iItemID = Convert.ToInt64(cmbItemSearch.SelectedIndex >= 0 ? cmbItemSearch.SelectedValue : "0");

                DataTable dtRepack = new FentaNia.BLL.Packing().GetPackingForSearch(txtPackNo.Text.Trim(),iItemID,  GV.CompanyID, true);
                grdSearch.DataSource = dtRepack;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;;
            }
        }

        /// <summary>
        /// Header double-clicks (RowIndex -1) are ignored. ColumnIndex 0 loads the row's PackingID
        /// and reprints through btnPrint_Click, which asks for sheet or direct printing.
        /// ColumnIndex 1 deletes, but only with right 2 and a confirmation.
        /// </summary>
        private void grdSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    if (e.ColumnIndex == 0)
                    {
                        PackingID = Convert.ToInt32(grdSearch.CurrentRow.Cells["gcPackingID"].Value.ToString());
                        PrintFromGrid = true;
                        btnPrint_Click(null, null);
                    }
                    else if (e.ColumnIndex == 1)//Delete
                    {
                        if (ButtonUserRights[2])
                        {
                            if (MessageBox.Show("Are you sure, you want to Delete? ", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {

                                PackingID = Convert.ToInt32(grdSearch.CurrentRow.Cells["gcPackingID"].Value.ToString());
                                string BoxNo = grdSearch.CurrentRow.Cells["gcNo"].Value.ToString();
                                DateTime Date = Convert.ToDateTime(grdSearch.CurrentRow.Cells["gcDate"].Value.ToString());
                                FentaNia.BLL.Packing objP = new FentaNia.BLL.Packing();
                                // The delete call receives the box number, its date, an audit note
                                // made of GV.MacIds plus a fixed text, and the user's full name;
                                // the search then re-runs so the deleted row disappears.
                                objP.DeletePackingByID(PackingID, BoxNo, Date, GV.MacIds + ". Delete Packing Barcode.", GV.UserFullName);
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
        #endregion
        #region [Methods]
        /// <summary>
        /// Handles leaving cmbItemIn. Typed text must match the list, otherwise focus returns and
        /// nothing else happens; a valid item loads its stock panel and default unit through
        /// GetItemStock. An empty combo sends focus to the packing-item combo, and the pink entry
        /// highlight is always cleared.
        /// </summary>
        private void cmbItem_Leave(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                if (((ComboBox)sender).Text != "")
                {
                    pnlItemStock.Visible = false;
                    if (!FentaNiaLib.Utilities.ComboUtils.CanAutoCompleteCombo((ComboBox)sender))
                    {
                        MessageBox.Show("Select From List ", GV.MsgTitle, MessageBoxButtons.OK);
                        ((ComboBox)sender).Focus();
                        return;
                    }
                    GetItemStock();
                }
                else
                {
                    cmbItemOut.Focus();
                }
                cmbItemIn.BackColor = Color.White;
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
        /// Checks the entry fields before a row is added or overwritten: item, quantity and unit
        /// must be set. It then guards against scanning the same barcode twice: when a barcode is
        /// loaded (PackingID &gt; 0) and no row is being edited, any grid row with the same
        /// gcPackID is refused. For example, scanning a barcode whose PackingID already sits in row
        /// 2 shows "Barcode Already Added". An empty gcPackID cell counts as 0.
        /// </summary>
        private bool ValidateDetails()
        {
            if ((cmbItemIn.SelectedIndex < 0))
            {
                MessageBox.Show("Please Select Item.", Program.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                cmbItemIn.Focus();
                return false;
            }

            if (txtQtyIn.Text.Trim() == "")
            {
                MessageBox.Show("Please Enter Qty", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtQtyIn.Focus();
                return false;
            }
            if (cmbUnitIn.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Unit", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbUnitIn.Focus();
                return false;
            }
            if (PackingID > 0)
            {
                for (int iRec = 0; iRec < grdItemStock.Rows.Count; iRec++)
                {
                    // While a row is being edited its own PackingID is expected in the grid, so
                    // the duplicate test is skipped.
                    if (EditRowID == -1)
                    {
                        if (PackingID == Convert.ToInt64(grdItemStock.Rows[iRec].Cells["gcPackID"].Value.ToString() == "" ? "0" : grdItemStock.Rows[iRec].Cells["gcPackID"].Value))
                        {
                            MessageBox.Show("Barcode Already Added", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            cmbBarcode.Focus();
                            return false;
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// After the row is added or overwritten, txtQty is rebuilt as the sum of Qty over all
        /// dtDetails rows; rows of 1, 2 and 1 give "4". The barcode combo is then cleared and
        /// refocused for the next scan. cmbBarcode_Leave calls this handler directly after each
        /// successful lookup.
        /// </summary>
        private void btnAddDetail_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateDetails())
                {
                    FillItemStockGrid();
        
                       long Qty = 0;
                        for (int iRec = 0; iRec < dtDetails.Rows.Count; iRec++)
                        {
                        Qty = Qty + Convert.ToInt64(dtDetails.Rows[iRec]["Qty"]);
                        }
                        txtQty.Text = Qty.ToString("0");
             
    

                    cmbBarcode.Text = "";
                    cmbBarcode.Focus();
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
        /// Appends a new dtDetails row, or overwrites row EditRowID and resets it to -1, then
        /// resets the entry fields for the next scan. The designer binds the "Design No" column to
        /// ItemName and the "Item Name" column to DesignNo, so the item combo text stored in
        /// DesignNo shows under "Item Name" and the design text stored in ItemName shows under
        /// "Design No".
        /// </summary>
        private void FillItemStockGrid()
        {
            if (EditRowID == -1)
            {
                DataRow dRow = dtDetails.NewRow();
                dRow["PackingID"] = PackingID;
                dRow["PackingNo"] = cmbBarcode.Text;
                dRow["ItemID"] = Convert.ToInt64(cmbItemIn.SelectedValue);
                dRow["DesignNo"] = cmbItemIn.Text;
                dRow["ItemName"] = cmbDesignNo.Text;
                // An empty quantity is stored as 0; otherwise it is parsed as decimal.
                dRow["Qty"] = txtQtyIn.Text.Trim() == "" ? 0 : Convert.ToDecimal(txtQtyIn.Text.Trim());
                dRow["UnitID"] = Convert.ToInt64(cmbUnitIn.SelectedValue);
                dRow["Unit"] = cmbUnitIn.Text;           
                dtDetails.Rows.Add(dRow);
                grdItemStock.DataSource = dtDetails;
            }
            else
            {
                dtDetails.Rows[EditRowID]["PackingID"] = PackingID;
                dtDetails.Rows[EditRowID]["PackingNo"] = cmbBarcode.Text;
                dtDetails.Rows[EditRowID]["ItemID"] = cmbItemIn.SelectedValue;
                dtDetails.Rows[EditRowID]["DesignNo"] = cmbItemIn.Text;
                dtDetails.Rows[EditRowID]["ItemName"] = cmbDesignNo.Text;
                dtDetails.Rows[EditRowID]["Qty"] = txtQtyIn.Text.Trim() == "" ? 0 : Convert.ToDecimal(txtQtyIn.Text.Trim());
                dtDetails.Rows[EditRowID]["UnitID"] = Convert.ToInt64(cmbUnitIn.SelectedValue);
                dtDetails.Rows[EditRowID]["Unit"] = cmbUnitIn.Text;

                EditRowID = -1;
                grdItemStock.DataSource = dtDetails;                
            }

            //Set Issue Item
            if (grdItemStock.Rows.Count == 1)
            {
                // With exactly one row in the grid, the packing item defaults to that row's item
                // with quantity 1; btnAddDetail_Click then replaces the quantity with the row
                // total.
                cmbItemOut.SelectedValue = cmbItemIn.SelectedValue;
                cmbItemOut_Leave(null, null);
                txtQty.Text = "1";
            }

            // On every add the packing item follows the most recently scanned item, so it ends up
            // as the item of the last scan.
            cmbItemOut.SelectedValue = cmbItemIn.SelectedValue;
            cmbItemIn.SelectedIndex = -1;
            cmbUnitIn.SelectedIndex = -1;
            cmbDesignNo.Text = "";

            txtQtyIn.Text = "0";

            pnlItemStock.Visible = false;
        }

        /// <summary>
        /// Enter moves focus with a Tab; any other key goes through the decimal filter, which
        /// allows up to two decimal places.
        /// </summary>
        private void TextBox_KeyPressForTwoDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)13)
            {
                FentaNiaLib.Utilities.NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 2);
            }
            if (e.KeyChar == (char)13)
            {
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Enter moves focus with a Tab. Other keys allow three decimals when GV.IsMg is set, and
        /// whole numbers only otherwise; the three named boxes pass an extra true flag to the
        /// filter in either mode.
        /// </summary>
        private void TextBox_KeyPressForThreeDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)13)
            {
                if (GV.IsMg)
                {


                    if (((TextBox)sender).Name == "txtKasarFine" || ((TextBox)sender).Name == "txtWeightSilver" || ((TextBox)sender).Name == "txtRateCutFine")
                    {
                        FentaNiaLib.Utilities.NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3, true);
                    }
                    else
                    {
                        FentaNiaLib.Utilities.NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
                    }
                }
                else
                {
                    if (((TextBox)sender).Name == "txtKasarFine" || ((TextBox)sender).Name == "txtWeightSilver" || ((TextBox)sender).Name == "txtRateCutFine")
                    {
                        FentaNiaLib.Utilities.NumChecking.HandleKeyPressForInteger((TextBox)sender, e, ((TextBox)sender).Text, true);
                    }
                    else
                    {
                        FentaNiaLib.Utilities.NumChecking.HandleKeyPressForInteger(e);
                    }
                }
            }
            if (e.KeyChar == (char)13)
            {
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Handles double-clicks on grdItemStock. A click on the delete column removes that
        /// dtDetails row after confirmation. A click anywhere else loads the row into the entry
        /// fields and sets EditRowID and PackingID, so the next add overwrites this row instead of
        /// appending. A header double-click gives RowIndex -1, the row lookup then throws, and the
        /// catch shows the message.
        /// </summary>
        private void grdTouchLab_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == grdItemStock.Columns["gcDelete"].Index)
                {
                    if (grdItemStock.Columns[e.ColumnIndex].Name == "gcDelete")
                    {
                        if (MessageBox.Show("Are you sure you want to Delete this item?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            dtDetails.Rows.RemoveAt(e.RowIndex);
                            grdItemStock.DataSource = dtDetails;
                            long Qty = 0;
                            foreach (DataRow dr in dtDetails.Rows) Qty = Qty + Convert.ToInt64(dr["Qty"]);
                            txtQty.Text = Qty.ToString("0");
                        }
                    }
                    return;                    
                }
                else
                {
                    EditRowID = e.RowIndex;
                    cmbItemIn.SelectedValue = Convert.ToInt32(dtDetails.Rows[EditRowID]["ItemID"]);                    
                    txtQtyIn.Text = dtDetails.Rows[EditRowID]["Qty"].ToString().Trim() == "" ? "0" : dtDetails.Rows[EditRowID]["Qty"].ToString().Trim();
                    cmbUnitIn.SelectedValue = Convert.ToInt32(dtDetails.Rows[EditRowID]["UnitID"]);
                    cmbBarcode.Text = dtDetails.Rows[EditRowID]["PackingNo"].ToString();
                    PackingID = Convert.ToInt64(dtDetails.Rows[EditRowID]["PackingID"].ToString());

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

        #endregion

        /// <summary>
        /// Formats the box's weight text using GV.IsMg; an empty box is treated as 0, while any
        /// other text that is not a number throws from Convert.ToDecimal.
        /// </summary>
        private void txtGross_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = FentaNia.BLL.CommonFunctions.FormatWt(Convert.ToDecimal(((TextBox)sender).Text == "" ? "0" : ((TextBox)sender).Text), GV.IsMg);
        }

        /// <summary>
        /// Wired to txtQtyIn: formats it to no decimal places and clears the pink highlight set on
        /// Enter.
        /// </summary>
        private void txtTouch_Leave(object sender, EventArgs e)
        {
            txtQtyIn.Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(txtQtyIn.Text, 0);
            txtQtyIn.BackColor = Color.White;
        }

        private void txtRetGross_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = FentaNia.BLL.CommonFunctions.FormatWt(Convert.ToDecimal(((TextBox)sender).Text == "" ? "0" : ((TextBox)sender).Text), GV.IsMg);
        }

        /// <summary>
        /// Wired to txtQty: formats it to no decimal places and clears the green highlight.
        /// </summary>
        private void txtRetTouch_Leave(object sender, EventArgs e)
        {
            txtQty.Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(txtQty.Text, 0);
            txtQty.BackColor = Color.White;
        }

        /// <summary>
        /// Sets the hover tooltip that names the Alt+F search shortcut.
        /// </summary>
        private void btnSearch_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(btnSearch, "Search(Alt+F)");
        }

        /// <summary>
        /// Processes pending window messages each time the form is activated.
        /// </summary>
        private void frmItem2Merge_Activated(object sender, EventArgs e)
        {
            Application.DoEvents();
        }

        /// <summary>
        /// Autocompletes cmbItemIn only once text is present.
        /// </summary>
        private void cmbItem_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        /// <summary>
        /// Autocompletes cmbItemOut only once text is present.
        /// </summary>
        private void cmbItemOut_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        /// <summary>
        /// During editing (Cancel visible) a prefix shorter than three characters is refused with a
        /// message. Otherwise the next box number for the prefix and company is fetched into
        /// txtBoxNo.
        /// </summary>
        private void txtPrefix_Leave(object sender, EventArgs e)
        {
            if (txtPrefix.Text.Trim().Length < 3 && btnCancel.Visible)
            {
                MessageBox.Show("Please Enter 3 Character.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                txtBoxNo.Text = new FentaNia.BLL.Packing().MaxPackNo(txtPrefix.Text.Trim(), GV.CompanyID, null);
            }
            txtPrefix.BackColor = Color.White;
        }

        /// <summary>
        /// Enter in the prefix jumps straight to the barcode combo.
        /// </summary>
        private void txtPrefix_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmbBarcode.Focus();
            }
        }

        /// <summary>
        /// Enter moves on with a Tab.
        /// </summary>
        private void txtBoxNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Enter moves on with a Tab.
        /// </summary>
        private void dtpDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Enter moves on with a Tab.
        /// </summary>
        private void cmbItemIn_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Enter moves on with a Tab.
        /// </summary>
        private void cmbUnitIn_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Also wired to cmbBarcode, so Enter after a scan tabs off the combo and fires
        /// cmbBarcode_Leave, which runs the lookup.
        /// </summary>
        private void cmbItemOut_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Enter jumps straight to the rate box.
        /// </summary>
        private void cmbUnitOut_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                txtRate.Focus();
            }
        }

        /// <summary>
        /// Allows up to two decimals. Enter only moves focus to Save; it does not save.
        /// </summary>
        private void txtRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)13)
            {
                FentaNiaLib.Utilities.NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 2);
            }
            if (e.KeyChar == (char)13)
            {
                btnSave.Focus();
            }
        }

        /// <summary>
        /// KeyPreview is on, so the form sees each key before the focused control does.
        /// </summary>
        private void frmBoxPacking_KeyDown(object sender, KeyEventArgs e)
        {
            FunctionToAccessKeys(sender, e);
        }

        /// <summary>
        /// Shortcuts depend on the mode, judged by which buttons are visible and enabled. While
        /// browsing (Exit active): Alt+A starts a new box, Alt+E closes the form, F3 toggles the
        /// search panel, and Alt+F expands the panel if it is collapsed and then searches. While
        /// editing (Cancel active): Alt+S saves and Alt+C cancels. Each handled key returns at
        /// once, so one keystroke triggers only one action.
        /// </summary>
        private void FunctionToAccessKeys(object sender, KeyEventArgs e)
        {
            if (btnExit.Visible && btnExit.Enabled)
            {
                if (e.Alt && e.KeyCode == Keys.A)
                {
                    if (btnAddNew.Enabled)
                    {
                        btnAddNew.Focus();
                        btnAddNew_Click(sender, e);
                        return;
                    }
                }

                if (e.Alt && e.KeyCode == Keys.E)
                {
                    if (btnExit.Enabled)
                    {
                        imgClose_Click(sender, e);
                        return;
                    }
                }

                if (e.KeyCode == Keys.F3)
                {
                    pnlSearch.Collapse = !pnlSearch.Collapse;
                    return;
                }

                if (e.Alt && e.KeyCode == Keys.F)
                {
                    if (pnlSearch.Collapse)
                    {
                        pnlSearch.Collapse = !pnlSearch.Collapse;
                        btnSearch_Click(sender, e);
                        return;
                    }
                    btnSearch_Click(sender, e);
                    return;
                }
            }
            else if (btnCancel.Visible && btnCancel.Enabled)
            {
                if (e.Alt && e.KeyCode == Keys.S)
                {
                    btnSave.Focus();
                    btnSave_Click(sender, e);
                    return;
                }

                if (e.Alt && e.KeyCode == Keys.C)
                {
                    if (btnCancel.Enabled)
                    {
                        btnCancel_Click(sender, e);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Escape (27) cancels when Cancel is enabled, otherwise closes the form when Exit is
        /// enabled.
        /// </summary>
        private void frmBoxPacking_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27)
            {
                if (btnCancel.Enabled)
                {
                    btnCancel_Click(sender, e);
                    return;
                }
                if (btnExit.Enabled)
                {
                    imgClose_Click(sender, e);
                    return;
                }
            }
        }

        /// <summary>
        /// Entry fields for the scanned item get a pink background on focus; their Leave handlers
        /// set it back to white.
        /// </summary>
        private void txtPrefix_Enter(object sender, EventArgs e)
        {
            txtPrefix.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
        }

        private void cmbItemIn_Enter(object sender, EventArgs e)
        {

            cmbItemIn.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
        }

        private void txtQtyIn_Enter(object sender, EventArgs e)
        {
            txtQtyIn.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
        }

        private void cmbUnitIn_Enter(object sender, EventArgs e)
        {
            cmbUnitIn.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
        }

        /// <summary>
        /// Copies the chosen unit text to the packing unit; as a drop-down list, cmbUnitOut changes
        /// only if an entry with that text exists.
        /// </summary>
        private void cmbUnitIn_Leave(object sender, EventArgs e)
        {
            cmbUnitIn.BackColor = System.Drawing.Color.White;
            cmbUnitOut.Text = cmbUnitIn.Text;
        }

        /// <summary>
        /// Packing-item fields get a green background on focus.
        /// </summary>
        private void cmbItemOut_Enter(object sender, EventArgs e)
        {
            cmbItemOut.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
        }

        private void cmbItemOut_Leave(object sender, EventArgs e)
        {
            cmbItemOut.BackColor = Color.White;

        }

        /// <summary>
        /// When a packing item is selected, takes the rate from LaborRs and the unit from MUID in
        /// the first row of the item's first price-list table, and leaves the fields alone when
        /// that table is empty. It returns true in every case.
        /// </summary>
        private bool PriceList()
        {
            if(cmbItemOut.SelectedIndex>=0)
            {
            DataSet ds = new DataSet();

            ds = new FentaNia.BLL.PriceList().GetPriceListDetailsByItemIDForPacking(Convert.ToInt64(cmbItemOut.SelectedValue));
            if (ds.Tables[0].Rows.Count > 0)
            {
                txtRate.Text=  ds.Tables[0].Rows[0]["LaborRs"].ToString();
                cmbUnitOut.SelectedValue = Convert.ToInt32(ds.Tables[0].Rows[0]["MUID"].ToString());
            }
            }
            return true;
        }

        /// <summary>
        /// Green focus highlight for the packing quantity.
        /// </summary>
        private void txtQty_Enter(object sender, EventArgs e)
        {
            txtQty.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
        }

        private void cmbUnitOut_Enter(object sender, EventArgs e)
        {
            cmbUnitOut.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
        }

        private void cmbUnitOut_Leave(object sender, EventArgs e)
        {
            cmbUnitOut.BackColor = System.Drawing.Color.White;
        }

        private void txtRate_Enter(object sender, EventArgs e)
        {
            txtRate.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
        }

        private void txtRate_Leave(object sender, EventArgs e)
        {
            txtRate.BackColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// When the print started from the search grid, reads the selected row's number, date,
        /// quantity, rate, unit and item name; either way it then opens the label report for the
        /// current PackingID.
        /// </summary>
        private void format1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (PrintFromGrid)
            {

                string ItemCode = grdSearch.CurrentRow.Cells["gcNo"].Value.ToString();
                DateTime Date = Convert.ToDateTime(grdSearch.CurrentRow.Cells["gcDate"].Value.ToString());
                decimal Touch = Convert.ToDecimal(grdSearch.CurrentRow.Cells["gcsQty"].Value.ToString());
                decimal Rate = Convert.ToDecimal(grdSearch.CurrentRow.Cells["gcRate"].Value.ToString());
                string Size = grdSearch.CurrentRow.Cells["gcsUnit"].Value.ToString();
                string ItemName = grdSearch.CurrentRow.Cells["gcItem"].Value.ToString();
               
                Print();
            }
            else
            {
                Print();
            }
        }

        /// <summary>
        /// Same flow as the format menu handler: reads the selected search row when printing from
        /// the grid, then opens the label report for the current PackingID.
        /// </summary>
        private void fullBarcodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (PrintFromGrid)
            {

                string ItemCode = grdSearch.CurrentRow.Cells["gcNo"].Value.ToString();
                DateTime Date = Convert.ToDateTime(grdSearch.CurrentRow.Cells["gcDate"].Value.ToString());
                decimal Touch = Convert.ToDecimal(grdSearch.CurrentRow.Cells["gcsQty"].Value.ToString());
                decimal Rate = Convert.ToDecimal(grdSearch.CurrentRow.Cells["gcRate"].Value.ToString());
                string Size = grdSearch.CurrentRow.Cells["gcsUnit"].Value.ToString();
                string ItemName = grdSearch.CurrentRow.Cells["gcItem"].Value.ToString();

                Print();
            }
            else
            {
                Print();
            }
        }

        /// <summary>
        /// After an item is chosen, and only when GV.ShowStockInBill is set, shows its unit-wise
        /// stock in pnlItemStock: the first table fills the grid, the Total of the second table's
        /// first row fills the total box, and rows coloured "R" or "G" turn red or green. It then
        /// sets cmbUnitIn from the MUID of the item's first price-list row, if there is one.
        /// </summary>
        private void GetItemStock()
        {
            pnlItemStock.Visible = false;
            if (GV.ShowStockInBill)
            {
                DataSet ds = new FentaNia.BLL.Bill().GetItemStockUnitWise(Convert.ToInt64(cmbItemIn.SelectedValue));
                if (ds.Tables[0].Rows.Count > 0)
                {
                    pnlItemStock.Visible = true;
                    grdItemStock1.DataSource = ds.Tables[0];
                    txtItemStockTotal.Text = ds.Tables[1].Rows[0]["Total"].ToString();
                    // Clears the automatic selection of the first cell so no row appears
                    // highlighted.
                    grdItemStock1.Rows[0].Cells[0].Selected = false;

                    for (int iRec = 0; iRec < grdItemStock1.Rows.Count; iRec++)
                    {
                        if (grdItemStock1.Rows[iRec].Cells["gcItemStockColor"].Value.ToString() == "R")
                        {
                            grdItemStock1.Rows[iRec].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
                        }
                        else if (grdItemStock1.Rows[iRec].Cells["gcItemStockColor"].Value.ToString() == "G")
                        {
                            grdItemStock1.Rows[iRec].DefaultCellStyle.ForeColor = System.Drawing.Color.Green;
                        }
                    }
                }
            }
           
            if(Convert.ToInt64(cmbItemIn.SelectedIndex) >= 0)
            {
                DataSet ds = new DataSet();
                if (cmbItemIn.SelectedIndex >= 0)
                {
                    ds = new FentaNia.BLL.PriceList().GetPriceListDetailsByItemIDForPacking(Convert.ToInt64(cmbItemIn.SelectedValue));
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        cmbUnitIn.SelectedValue = Convert.ToInt32(ds.Tables[0].Rows[0]["MUID"].ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Sheet printing goes through Print, direct label printing through DirectPrint; both use
        /// the current PackingID.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do You Want Print Barcode With Sheet?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Print();
            }
            else
            {
                DirectPrint();
            }
        }

        /// <summary>
        /// GV.IsItemWiseBarcode picks the item-wise or the standard barcode report; both receive
        /// the box id and open modally.
        /// </summary>
        private void Print()
        {
            if (GV.IsItemWiseBarcode)
            {
                FentaNia.LanvaRio.Reports.frmRptPrintBarcodeItemWiseSingle frmRep = new Reports.frmRptPrintBarcodeItemWiseSingle();
                frmRep.BoxID = PackingID;
                frmRep.OnTheFlyPrint = true;
                frmRep.ShowDialog();
            }
            else
            {
                FentaNia.LanvaRio.Reports.frmRptPrintBarcode frmRep = new Reports.frmRptPrintBarcode();
                frmRep.BoxID = PackingID;
                frmRep.OnTheFlyPrint = true;
                frmRep.ShowDialog();
            }
        }

        /// <summary>
        /// Enter moves on with a Tab.
        /// </summary>
        private void txtQtyIn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Enter moves on with a Tab.
        /// </summary>
        private void txtQty_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Turns a scan into a detail row. An empty combo sends focus to the packing item.
        /// Otherwise the text is trimmed and upper-cased, it must be 8 characters long, and it is
        /// looked up for the company and date. A found barcode fills the entry and packing fields
        /// and calls btnAddDetail_Click, so each scan adds its row without a click. For example,
        /// "abc12345 " becomes "ABC12345" and passes the length check.
        /// </summary>
        private void cmbBarcode_Leave(object sender, EventArgs e)
        {
            try
            {
                if (cmbBarcode.Text.Trim() == "")
                {
                    cmbItemOut.Focus();                    
                }
                else
                {
                    cmbBarcode.Text = cmbBarcode.Text.Trim().ToUpper();

                    if (cmbBarcode.Text.Trim().Length == 8)
                    {
                        dtPriceList = new FentaNia.BLL.Packing().GetPriceListForBoxPacking(0, cmbBarcode.Text.Trim(), 0, GV.CompanyID, dtpDate.Value).Tables[0];

                        if (dtPriceList.Rows.Count > 0)
                        {

                            // PackingID must be set before the add so ValidateDetails can test it
                            // for duplicates and FillItemStockGrid can store it in the row.
                            PackingID = Convert.ToInt64(dtPriceList.Rows[0]["PackingID"]);

                            // A returned row carrying PackingID 0 is treated the same as no row at
                            // all.
                            if (PackingID == 0)
                            {
                                MessageBox.Show("Barcode Does Not Exists", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                            {
                                cmbItemIn.SelectedValue = Convert.ToInt64(dtPriceList.Rows[0]["ItemID"]);
                                // One design number fills both the entry design field and the
                                // packing design field that SaveData sends.
                                cmbDesignNo.Text = cmbDesignOut.Text = dtPriceList.Rows[0]["DesignNo"].ToString();
                                cmbUnitIn.SelectedValue = Convert.ToInt32(dtPriceList.Rows[0]["CostUnitIDInfo"]);
                                cmbUnitOut.SelectedValue = Convert.ToInt32(dtPriceList.Rows[0]["CostUnitIDInfo"]);
                                // Shows the quantity without decimals, so 2.000 becomes "2".
                                txtQtyIn.Text = Convert.ToDecimal(dtPriceList.Rows[0]["QtyInfo"]).ToString("0");
                                txtRate.Text =Convert.ToDecimal(dtPriceList.Rows[0]["Labor"]).ToString();
                                                          
                                btnAddDetail_Click(null, null);
   
                            }

                        }
                        else
                        {
                            MessageBox.Show("Barcode Does Not Exists", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            cmbBarcode.Focus();
                        }
                    }
                    else
                    {
                        MessageBox.Show("Please Enter Valid 6 Character Barcode", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        cmbBarcode.Focus();
                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

    }
}
