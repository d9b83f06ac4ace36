/*
 * Loads the app products and the current mapping rows for GV.AppCompID into two grids. Staff tick
 * app products and give them the desktop item chosen in the combo, clear links one at a time or in
 * bulk, then save. Both tables are form fields: dt backs the upper grid and dtdetail the lower
 * one. Every edit changes dtdetail in memory only, until Save sends all of its rows through
 * SaveRecord. Rows in the two tables are matched by productID, and Load must bind both tables
 * before the search filters run, because the filters cast each grid's DataSource to a DataTable.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using FentaNiaLib.Utilities;
using FentaNia.BLL;
using FentaNia.BOProperties;
using System.Data.SqlClient;
using AppItemMapping = FentaNia.BLL.AppItemMapping;
using UserMgmt = FentaNia.BLL.UserMgmt;

namespace FentaNia.LanvaRio
{
	public partial class frmAppItemMapping : Form
	{
        #region Variables

        /// <summary>
        /// Four permission flags filled by EnableDisableButtons and passed to every
        /// FormNavigation.EnableEditing call.
        /// </summary>
        bool[] ButtonUserRights = new bool[4];
        /// <summary>
        /// Mapping rows shown in grdItemMapping, one per app product, with productID, productName,
        /// DesktopItemID, ItemName and IsChk columns; savedata reads it to build the records it
        /// saves.
        /// </summary>
        DataTable dtdetail = new DataTable();
        public bool OntheFly;
        public long OntheFlyID;
        public int OntheGroupID, Type;
        public long OntheFlyItemID;
        /// <summary>
        /// App products shown in grdAppProduct; its IsChk column holds the ticks that btnAdd_Click
        /// reads and then resets.
        /// </summary>
        DataTable dt = new DataTable();
        public string OntheFlyRate = "";

        AppItemMapping obj = new AppItemMapping();
        ToolTip CancelToolTip = new ToolTip();
        #endregion

        public frmAppItemMapping()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Loads both tables for GV.AppCompID and binds them, replacing the field tables, so any
        /// unsaved edits to dtdetail are lost if this runs again.
        /// </summary>
        public void MakeDataTable() {
            AppItemMapping obj = new AppItemMapping();
            dt = obj.GetAppProduct(GV.AppCompID);
            grdAppProduct.DataSource = dt;
            dtdetail = obj.GetAppItemByBID(GV.AppCompID);
            grdItemMapping.DataSource = dtdetail;
        }

        #region SetLableCaption
        private void SetLabelText()
        {
            if (GV.LanguageID == (int)Language.English)
                return;
            else if (GV.LanguageID == (int)Language.Arabic)
                return;
            else if (GV.LanguageID == (int)Language.Hindi)
                return;

        }

        #endregion


        #region Functions
        /// <summary>
        /// Fills Combo Boxes
        /// </summary>
        private void FillComboBoxes()
        {
            // Fill Item ComboBox
            DataTable dtItems = GM.GetItemListByCatIDs(1, "", "", -1);
			// Shows ItemName and uses ItemID as the value, so SelectedValue is the id that
			// btnAdd_Click writes into DesktopItemID.
			ComboUtils.FillComboBox(cmbDesktopItem, dtItems, true, "ItemName", "ItemID");

        }

        /// <summary>
        /// Copies the flags by position, so the incoming array must have no more than four entries
        /// or the copy throws IndexOutOfRangeException.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
		{
			for (int i = 0; i < buttonEnable.Length; i++)
			{
                ButtonUserRights[i] = buttonEnable[i];
			}		            
		}
        #endregion


		#region Events

			#region BorderLabel

		private void imgMin_Click(object sender, EventArgs e)
		{
			this.WindowState = FormWindowState.Minimized;
		}

		private void imgClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		#endregion


		#region Buttons
		private void btnCancel_Click(object sender, EventArgs e)
		{
			// Closing happens only after the user answers Yes; a No leaves the form and its
			// unsaved edits as they are.
			if (MessageBox.Show("Are you sure you want to Cancel?", "Confirm exit", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
				return;
            Close();
			FormNavigation.EnableEditing(this, false, ButtonUserRights);
		}

		private void btnCancel_MouseHover(object sender, EventArgs e)
		{
			ToolTip ShortcutKey = CancelToolTip;
            ShortcutKey.SetToolTip(btnCancel, "Cancel(Alt+C)");
		}
		#endregion

		#region FormEvents

		/// <summary>
		/// KeyPreview is set on the form, so these keys reach it before the focused control; Enter
		/// moves focus forward, and Escape closes at once without the confirmation that Cancel asks
		/// for.
		/// </summary>
		private void frmAppItemMapping_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
				this.SelectNextControl(this.ActiveControl, true, true, true, true);
			else if (e.KeyCode == Keys.Escape)
				Close();
         
		}

		#endregion

		#endregion

        #region Utilities

        /// <summary>
        /// Validates the desktop item selection
        /// </summary>
        private bool ValidateDetails()
        {
            // SelectedIndex stays -1 when nothing has been picked, including when typed text
            // matches no list entry.
            if (cmbDesktopItem.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Desktop From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbDesktopItem.Focus();
                return false;
            }
            
            return true;
        }

        // Filter App Items For Local Search
        private void LocalSearch()
        {
            // An empty box rebinds the full table; the filter below is still applied and uses the
            // trimmed text with each quote doubled, so typing Ann's gives ProductName like
            // '%Ann''s%'.
            if (String.IsNullOrEmpty(txtAppItemSearch.Text))
                grdAppProduct.DataSource = dt;
            (grdAppProduct.DataSource as DataTable).DefaultView.RowFilter = string.Format("ProductName like '%{0}%' ", GM.LikeValue(txtAppItemSearch.Text.Trim()));
        }


          /// <summary>
          /// Same filtering as LocalSearch, applied to the mapping grid's view of dtdetail.
          /// </summary>
          private void LocalSearchMain()
        {
            if (String.IsNullOrEmpty(txtMainItemSearch.Text))
                grdItemMapping.DataSource = dtdetail;
            (grdItemMapping.DataSource as DataTable).DefaultView.RowFilter = string.Format("ProductName like '%{0}%' ", GM.LikeValue(txtMainItemSearch.Text.Trim()));
         
        }

           /// <summary>
           /// Wired to the desktop item combo's KeyUp, so typing into it completes against the list
           /// entries; an empty box is skipped.
           /// </summary>
           private void cmnItemToDelete_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
                ComboUtils.AutoCompleteCombo(((ComboBox)sender), e);
        }
        

       /// <summary>
       /// Walks dtdetail.Rows rather than its filtered view, so rows hidden by a search are saved
       /// too. Cleared links go out with DesktopItemID 0, and a DBNull id makes Convert.ToInt64
       /// throw, which btnUpdate_Click catches and shows.
       /// </summary>
       public void savedata() {
            AppItemMapping objAppItemMapping = new AppItemMapping();
            List<FentaNia.BOProperties.AppItemMapping> lstAppItemMapping = new List<FentaNia.BOProperties.AppItemMapping>();

                  for (int i = 0; i < dtdetail.Rows.Count; i++)
                {
                    FentaNia.BOProperties.AppItemMapping AppItemMapping = new FentaNia.BOProperties.AppItemMapping();
                    AppItemMapping.AppCompID=GV.AppCompID;
                    AppItemMapping.DesktopItemID=Convert.ToInt64(dtdetail.Rows[i]["DesktopItemID"]);
                    AppItemMapping.AppItemID=Convert.ToInt64(dtdetail.Rows[i]["productID"]);
                    lstAppItemMapping.Add(AppItemMapping);
                }
                    
             objAppItemMapping.SaveRecord(lstAppItemMapping);        // Save Details
       
        }
       

        #endregion

       
        #region Save & Update Item Mapping
        /// <summary>
        /// Bound to btnSave. The form closes only after SaveRecord returns; if it throws, the
        /// message is shown and the form stays open with the edits still in dtdetail.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                savedata();
                MessageBox.Show("Record Saved Successfully", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                FormNavigation.EnableEditing(this, false, ButtonUserRights);
                btnSave.Enabled = false;
                FormNavigation.ClearControls(pnlMain.Controls);
                Close();
                                                        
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

        private void frmAppItemMapping_Load(object sender, EventArgs e)
        {
            // The same page rights value sets the background and caption and, on the next line,
            // the button permission flags.
            FormBgSettings.SetBg(this, "App Item Mapping", UserMgmt.GetUserRightsforPage(GV.UserRights, (int)AModules.AppItemMapping));
            // Set User Rights
            EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, (int)AModules.AppItemMapping)));
            // imgTitle sits at y 2 with height 23, so its Bottom is 25 and the panel top becomes
            // 31; the panel then grows from 528 to 563, the buttons move down 35, and the grid
            // grows from 239 to 274.
            pnlMain.Top = imgTitle.Bottom + 6;
            pnlMain.Height += 35;
            btnSave.Top = btnSave.Top + 35;
            btnCancel.Top = btnCancel.Top  + 35;
            grdItemMapping.Height = grdItemMapping.Height + 35; 

            FormNavigation.EnableEditing(this, true, ButtonUserRights);
            
            // Order matters: the tables must be bound before LocalSearch and LocalSearchMain cast
            // each DataSource to a DataTable.
            FillComboBoxes(); // Fill ComboBoxes
            MakeDataTable();
            LocalSearch();
            LocalSearchMain();
        }

        /// <summary>
        /// For each ticked app product, every dtdetail row with the same productID gets the combo's
        /// value and text; for example, ticking product 12 with a desktop item of value 40 sets
        /// that row's DesktopItemID to 40 and copies the item's name into ItemName.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Validate Desktop Item
                if (ValidateDetails())
                {
                    // Map Checked App Items To The Selected Desktop Item
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (Convert.ToBoolean(dt.Rows[i]["IsChk"]))
                        {
                            // Ids are compared as Int64; a conversion error is shown by the
                            // catch below.
                            long productID = Convert.ToInt64(dt.Rows[i]["productID"]);
                            string productName = dt.Rows[i]["productName"].ToString();
                            for (int j = 0; j < dtdetail.Rows.Count; j++)
                            {
                                long detailProductID = Convert.ToInt64(dtdetail.Rows[j]["productID"]);
                                if (productID == detailProductID)
                                {
                                    dtdetail.Rows[j]["DesktopItemID"] = cmbDesktopItem.SelectedValue;
                                    dtdetail.Rows[j]["ItemName"] = cmbDesktopItem.Text;
                      
                                }
                            }

                            for (int j = 0; j < dtdetail.Rows.Count; j++)
                            {
                                long detailProductID = Convert.ToInt64(dtdetail.Rows[j]["productID"]);
                                if (productID == detailProductID)
                                {
                                    dtdetail.Rows[j]["DesktopItemID"] = cmbDesktopItem.SelectedValue;
                                    dtdetail.Rows[j]["ItemName"] = cmbDesktopItem.Text;
                                }
                            }
                        }
                        // Every app row is unticked, ticked or not, so the next Add starts with no
                        // selection; the loop reads dt.Rows, so rows hidden by the search are also
                        // mapped if ticked.
                        dt.Rows[i]["IsChk"] = false;
                        grdItemMapping.DataSource = dtdetail;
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

        private void txtAppItemSearch_KeyUp(object sender, KeyEventArgs e)
        {
            LocalSearch();
        }

        private void grdItemMapping_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Reads the hidden gcproductID cell instead of using the grid row index, because under
            // a search filter the grid row position differs from the table row position.
            if (e.RowIndex >= 0 && grdItemMapping.Columns[e.ColumnIndex].Name == "gcDel") {
                Int64 productID =Convert.ToInt64(grdItemMapping.Rows[e.RowIndex].Cells["gcproductID"].Value);
                for (int i = 0; i < dtdetail.Rows.Count; i++) {
                    Int64 detailProductID = Convert.ToInt64(dtdetail.Rows[i]["productID"]);
                    if (detailProductID == productID) {
                        // Zero and an empty name are what a cleared link looks like, and savedata
                        // sends them as they are.
                        dtdetail.Rows[i]["DesktopItemID"] =0;
                        dtdetail.Rows[i]["ItemName"] ="";
                    }
                }
            }
        }

        private void txtMainItemSearch_KeyUp(object sender, KeyEventArgs e)
        {
            LocalSearchMain();
        }

        /// <summary>
        /// Sets the tick on every dtdetail row, including rows hidden by the current search.
        /// </summary>
        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            Cursor = Cursors.Arrow;
            try
            {

                for (int i = 0; i < dtdetail.Rows.Count; i++)
                {
                    if (chkSelectAll.Checked)
                    {
                        dtdetail.Rows[i]["IsChk"] = 1;
                    }
                    else
                    {
                        dtdetail.Rows[i]["IsChk"] = 0;
                    }
                }
                grdItemMapping.DataSource = dtdetail;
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
        /// Clears the link on every ticked mapping row, visible or not; the ticks themselves stay
        /// set.
        /// </summary>
        private void btnUnMapped_Click(object sender, EventArgs e)
        {
            for (int j = 0; j < dtdetail.Rows.Count; j++)
            {
                if(Convert.ToBoolean(dtdetail.Rows[j]["IsChk"])){
                    dtdetail.Rows[j]["DesktopItemID"] =0;
                    dtdetail.Rows[j]["ItemName"] = "";
                }
            }
        }

        private void grdAppProduct_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            
        }

        /// <summary>
        /// gcChkmain is read-only, so the grid never toggles it by itself; this handler negates the
        /// current cell value and writes it to every dtdetail row with that productID.
        /// </summary>
        private void grdItemMapping_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && grdItemMapping.Columns[e.ColumnIndex].Name == "gcChkmain") {
                Int64 productID = Convert.ToInt64(grdItemMapping.Rows[e.RowIndex].Cells["gcproductID"].Value);
                bool IsChk = !(Convert.ToBoolean(grdItemMapping.Rows[e.RowIndex].Cells["gcChkmain"].Value));
                for (int i = 0; i < dtdetail.Rows.Count; i++) {
                    if (productID == Convert.ToInt64(dtdetail.Rows[i]["productID"]))
                    {
                        dtdetail.Rows[i]["IsChk"] =IsChk;
                    }
                }
            }
        }

        /// <summary>
        /// Repaints so values written straight into dtdetail show up in the grid at once.
        /// </summary>
        private void grdItemMapping_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            grdItemMapping.Refresh();
        }
    }
}
