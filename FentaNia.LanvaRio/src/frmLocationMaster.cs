/*
 * Runs a Windows Forms screen for adding, editing, searching and activating locations for
 * GV.CompanyID. Load reads the page's access rights once into ButtonUserRights, and each add,
 * edit, activate and deactivate step checks its slot. The field ID holds the record being worked
 * on: 0 after Add New, the row's LocationID after a grid double-click or Enter, and the stored
 * LocationID after SaveData. Saving runs ValidateData, then SaveData, then FillComboBoxes, and
 * every status change rebinds the grid through RefreshGridSearch. A caller can set OnTheFly before
 * showing the form so it opens in add mode, and can read OTFID once the form closes.
 */
using FentaNia.BLL;
using FentaNia.BOProperties;
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using FentaNiaLib.Utilities;
using FentaNia.LanvaRio.Properties;
using UserMgmt = FentaNia.BLL.UserMgmt;

namespace FentaNia.LanvaRio
{
  public partial class frmLocationMaster : Form
  {
    /// <summary>
    /// True from Add New until Save or Cancel, and false while an existing record is loaded for
    /// editing.
    /// </summary>
    bool AddEdit;
    /// <summary>
    /// LocationID of the record being edited. 0 means a new record, and SaveData replaces it with
    /// the ID that SaveRecord leaves on the Location object.
    /// </summary>
    long ID;
    /// <summary>
    /// Rights slots as the code reads them: [0] gates Save on a new record and Add New after a
    /// save, [1] gates activating and saving an edit, and [2] gates deactivating. The remaining
    /// slot is passed on inside the array.
    /// </summary>
    readonly bool[] ButtonUserRights = new bool[4];
    /// <summary>
    /// When the caller sets this, Load goes straight into Add New, and a successful Save or a
    /// Cancel closes the form.
    /// </summary>
    public bool OnTheFly;
    /// <summary>
    /// Stays 0 unless an on-the-fly save succeeds, so a caller that reads 0 after the form closes
    /// knows nothing was saved.
    /// </summary>
    public long OTFID=0;

    public frmLocationMaster()
    {
      this.InitializeComponent();
    }
    public void SetLableText()
    {

    }
    private void frmLocationMaster_Load(object sender, EventArgs e)
    {
      try
      {
        Cursor = Cursors.WaitCursor;
        // The same rights value feeds both the caption setup and EnableDisableButtons. It must be
        // copied into ButtonUserRights before EnableEditing below reads that array.
        FormBgSettings.SetBg(this, "Location Master", UserMgmt.GetUserRightsforPage(GV.UserRights, GV.Master.LocationMaster));   //Sets Caption and Image on top left
        EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, GV.Master.LocationMaster)));
        SetLableText();
        FillComboBoxes();
        FormNavigation.EnableEditing(this, false, ButtonUserRights);

        btnAddNew.Focus();

        KeyPreview = true;

        if (OnTheFly)
        {
          // Calls the handler directly with Load's arguments, so the form opens with cleared
          // controls, ID 0 and the text box focused.
          btnAddNew_Click(sender, e);
        }
        else
        {
          btnAddNew.Focus();
        }
      }
      catch (Exception ex)
      {
        // Any failure during setup is shown as a message, and the form still opens.
        MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
      }
      finally
      {
        Cursor = Cursors.Default;
      }
    }
    private void Combo_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      // Skips auto-complete on an empty combo, for example after every character has been deleted
      // with Backspace.
      if (((ComboBox)sender).Text != string.Empty)
      {
        ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
      }
    }
    private void Combo_Leave(object sender, EventArgs e)
    {
      // Part of a focus chain: the location combo leads to the status combo, then btnSearch, then
      // the grid.
      cmbStatusSearch.Focus();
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
    /// Copies the values element by element into the fixed four-slot readonly array, so the same
    /// array reference stays in use.
    /// </summary>
    private void EnableDisableButtons(bool[] buttonEnable)
    {
      for (int i = 0; i < buttonEnable.Length; i++)
      {
        ButtonUserRights[i] = buttonEnable[i];
      }
    }
    private void btnCancel_Click(object sender, EventArgs e)
    {
      if (OnTheFly)
      {
        // The flag is cleared before Close, so OTFID keeps its default 0 and tells the caller
        // nothing was saved.
        OnTheFly = false;
        Close();
      }
      FormNavigation.EnableEditing(this, false, ButtonUserRights);
      AddEdit = false;
    }
    private void grdSearch_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
    {
      //Cell Formatting to Show Image in Gridview based on the textvalue of the column
      if (grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive" && e.Value != null)
      {
        // Compares the value's text case-insensitively, so "True" and "true" both show the active
        // image. Any other non-null value shows the inactive image.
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
    private void pnlMain_Paint(object sender, PaintEventArgs e)
    {
      FormBgSettings.SetMandatoryFields(this, e);           //Paint Red Rectangle on Controls in Label Which are Mandatory
    }
    private void RefreshPanel(object sender, EventArgs e)
    {
      // Forces a repaint, which runs pnlMain_Paint again and redraws the mandatory-field markers.
      pnlMain.Refresh();
    }
    private void FillComboBoxes()
    {
      Location branch = new Location();

      // Refilled after every save so that newly added or renamed locations appear in the search
      // list.
      ComboUtils.FillComboBox(cmbLocationSearch, branch.GetLocationList(2, GV.CompanyID), true, "LocationName", "LocationID");
    }
    private void SaveData()
    {
      // A new record is sent with LocationID 0. After SaveRecord, the object's LocationID is
      // copied back into ID, so a second Save updates that record instead of adding another one.
      Location location = new Location();

      location.LocationID = ID;
      
      // Trimmed before storing, so "  Vault " is saved as "Vault". This matches the trimmed text
      // that the duplicate check uses.
      location.LocationName = txtLocation.Text.Trim();
     

      location.IsActive = chkIsActive.Checked;
      location.CompID = GV.CompanyID;

     
      location.SaveRecord();

      ID = location.LocationID;
    }
    private bool IsDuplicateLocation()
    {
      CommonFunctions com = new CommonFunctions();
      // Passes the current ID and GV.CompanyID along with the trimmed name, so the check covers
      // the record being edited (ID 0 for a new one) within this company only.
      return com.CheckDuplicate("tblLocation", "LocationName", txtLocation.Text.Trim(), "LocationID", ID, "CompID", GV.CompanyID);

    }
    private bool ValidateData()
    {
      // Whitespace-only input counts as empty, because the text is trimmed before the comparison.
      if (txtLocation.Text.Trim() == string.Empty)
      {
        MessageBox.Show("Please Enter Location Name.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        txtLocation.Focus();
        return false;
      }
      else
      {
        // Runs only when the name is non-empty. Either failure focuses txtLocation and blocks the
        // save.
        if (IsDuplicateLocation())
        {
          MessageBox.Show("This Location is Already Exists.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
          txtLocation.Focus();
          return false;
        }
      }
      
      return true;
    }
    private void FillControls()
    {
      Location location = new Location();
      // Reads only row 0, so the lookup is assumed to return the row for ID.
      DataTable dtbl = location.GetLocationByID(ID);

      txtLocation.Text = dtbl.Rows[0]["LocationName"].ToString();
      chkIsActive.Checked = Convert.ToBoolean(dtbl.Rows[0]["IsActive"]);
    }
    public void RefreshGridSearch()
    {
      DataTable dtbl = new DataTable();
      Location Location = new Location();

      // Maps the combo position to a status code. Index 0 ("Active") sends 1, index 1 ("Inactive")
      // sends 0, and index 2 ("All") or -1 (nothing selected) sends 2. The name filter is the
      // combo's free text.
      dtbl = Location.LocatinForSearch(cmbLocationSearch.Text, Convert.ToByte(cmbStatusSearch.SelectedIndex == 0 ? 1 : cmbStatusSearch.SelectedIndex == 1 ? 0 : 2), GV.CompanyID);
      // The grid columns bind by DataPropertyName, so the table needs the columns LocationID,
      // CompID, IsActive and LocationName.
      this.grdSearch.DataSource = dtbl;
      
    }
    private void frmLocationMaster_KeyPress(object sender, KeyPressEventArgs e)
    {
      // Escape cancels editing while Cancel is enabled; otherwise it closes the form through Exit.
      // Return moves focus to the next control in tab order.
      if ((e.KeyChar == (char)Keys.Escape) && btnCancel.Enabled)
      {
        btnCancel_Click(sender, e);
      }
      else if ((e.KeyChar == (char)Keys.Escape) && btnExit.Enabled)
      {
        imgClose_Click(sender, e);
      }
      else if ((e.KeyChar == (char)Keys.Return))
      {
        Control nextControl = GetNextControl(ActiveControl, true);
        if (nextControl != null)
          nextControl.Focus();
      }

    }
    private void btnAddNew_Click(object sender, EventArgs e)
    {
      try
      {
        Cursor = Cursors.WaitCursor;  
        // Clears the panel before enabling it, so no values from a previously loaded record carry
        // into the new one.
        FormNavigation.ClearControls(pnlMain.Controls);

        FormNavigation.EnableEditing(this, true, ButtonUserRights);
        FillComboBoxes();

        ID = 0;
        txtLocation.Focus();

        // Save becomes enabled only when the user has the add right.
        if (ButtonUserRights[0])//Add
          btnSave.Enabled = true;

        AddEdit = true;
      }
      catch (Exception ex)
      {

        MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);

      }
      finally
      {
        Cursor = Cursors.Default;
      }
    }
    private void btnSave_Click(object sender, EventArgs e)
    {
      try
      {
        // Nothing is written or reset when validation fails. ValidateData has already shown its
        // message and focused the text box.
        if (ValidateData())
        {
          Cursor = Cursors.WaitCursor; 
          SaveData();

          FillComboBoxes();

          AddEdit = false;
          FormNavigation.EnableEditing(this, false, ButtonUserRights);

            MessageBox.Show("Record Saved Sucessfully.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            if (OnTheFly)
          {
            OnTheFly = false;
            // Sets OTFID after SaveData has updated ID, so the caller receives the stored
            // LocationID.
            OTFID = ID;
            Close();
          }
          // Without the add right, Add New stays disabled after the save has re-enabled
          // navigation.
          if (!ButtonUserRights[0])//Add
          btnAddNew.Enabled = false;

        }
      }
      catch (Exception ex)
      {

        MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);

      }
      finally
      {
        Cursor = Cursors.Default;
      }

    }
    private void btnSearch_Click(object sender, EventArgs e)
    {
      try
      {
        Cursor = Cursors.WaitCursor;

        RefreshGridSearch();

        grdSearch.Focus();


      }
      catch (Exception ex)
      {

        MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);

      }
      finally
      {
        Cursor = Cursors.Default;
      }
    }
    private void grdSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
      try
      {
        Cursor = Cursors.WaitCursor;  
        if (e.RowIndex >= 0)
        {
          if (e.ColumnIndex == 2)
          {
            // A double-click in the active column (index 2) toggles the row's IsActive flag, and a double-click
            // in any other column opens the row for editing. Deactivating needs right [2] and
            // activating needs right [1]; without the right the click does nothing.
            if (Convert.ToBoolean(grdSearch.CurrentRow.Cells["gcIsActive"].Value))//Deactivating
            {
              if (ButtonUserRights[2])
              {
                if (MessageBox.Show("Are you sure, you want to Deactivate " + grdSearch.CurrentRow.Cells["gcLocationName"].Value + "?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                  CommonFunctions com = new CommonFunctions();
                  // Rebinds the grid afterwards, because the active filter can hide the row whose
                  // status just changed.
                  com.ActivateDeactivateRecord(false, "tblLocation", "LocationID", Convert.ToInt32(grdSearch.CurrentRow.Cells["gcID"].Value.ToString()));



                  RefreshGridSearch();
                }
              }
            }
            else
            {
              if (ButtonUserRights[1])//Activating
              {
                if (MessageBox.Show("Are you sure, you want to Activate " + grdSearch.CurrentRow.Cells["gcLocationName"].Value + "?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                  CommonFunctions com = new CommonFunctions();
                  com.ActivateDeactivateRecord(true, "tblLocation", "LocationID", Convert.ToInt32(grdSearch.CurrentRow.Cells["gcID"].Value.ToString()));

                  RefreshGridSearch();
                }
              }
            }

          }
          else
          {
            FormNavigation.ClearControls(pnlMain.Controls);

            ID = Convert.ToInt32(grdSearch.CurrentRow.Cells["gcID"].Value.ToString());
            FillControls();
            
            // Collapses the search panel so the edit panel is in view.
            pnlSearch.Collapse = true;

            FormNavigation.EnableEditing(this, true, ButtonUserRights);

            // Opening a record enables editing, and Save is then disabled again when the edit
            // right is missing, so the record can be viewed but not saved.
            if (!ButtonUserRights[1])//Edit
              btnSave.Enabled = false;
            

            // False because this is an edit, not an add.
            AddEdit = false;
          }
        }

      }
      catch (Exception ex)
      {

        MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);

      }
      finally
      {
        Cursor = Cursors.Default;
      }
    }
    private readonly ToolTip hoverToolTip = new ToolTip();

    private void btnAddNew_MouseHover(object sender, EventArgs e)
    {
      hoverToolTip.SetToolTip(this.btnAddNew, "Add New(Alt+A)");

    }
    private void btnSave_MouseHover(object sender, EventArgs e)
    {
      hoverToolTip.SetToolTip(this.btnSave, "Save(Alt+S)");
    }
    private void btnExit_MouseHover(object sender, EventArgs e)
    {
      hoverToolTip.SetToolTip(this.btnExit, "Exit(Escape)");
    }
    private void btnCancel_MouseHover(object sender, EventArgs e)
    {
      hoverToolTip.SetToolTip(this.btnCancel, "Cancel(Alt+C)");
    }
    private void frmLocationMaster_KeyDown(object sender, KeyEventArgs e)
    {
    }


    private void FunctionToAccessKeys(object sender, KeyEventArgs e)
    {
      // The key set depends on the mode. While Exit is available the form is browsing (Alt+A, F3,
      // Alt+F, Escape); while Cancel is available it is editing (Alt+S, Alt+C, Escape, Return).
      if (btnExit.Visible && btnExit.Enabled)
      {
        if (e.Alt && e.KeyCode == Keys.A)
        {
          if (btnAddNew.Enabled)
          {
            btnAddNew_Click(sender, e);
          }
        }
        else if (e.KeyCode == Keys.F3)
        {
          // F3 toggles the search panel and puts focus on the combo when no grid cell is current,
          // or on the grid when a row is selected.
          if (grdSearch.CurrentCell == null)
          {
            cmbLocationSearch.Focus();
            pnlSearch.Collapse = !pnlSearch.Collapse;
          }
          else if (grdSearch.CurrentRow != null)
          {
            grdSearch.Focus();
            pnlSearch.Collapse = !pnlSearch.Collapse;
          }
        }
        else if (e.Alt && e.KeyCode == Keys.F)
        {
          if (btnSearch.Enabled)
          {
            btnSearch_Click(sender, e);
          }
        }
        else if (e.KeyCode == Keys.Escape)
        {
          if (btnExit.Enabled)
          {
            imgClose_Click(sender, e);
          }
        }
        else if (e.KeyCode == Keys.Return)
        {
        }
      }
      else if (btnCancel.Visible && btnCancel.Enabled)
      {
        if (e.Alt && e.KeyCode == Keys.S)
        {
          if (btnSave.Enabled)
          {
            btnSave_Click(sender, e);
          }
        }
        else if (e.Alt && e.KeyCode == Keys.C)
        {
          if (btnCancel.Enabled)
          {
            btnCancel_Click(sender, e);
          }
        }
        else if (e.KeyCode == Keys.Escape)
        {
          if (btnExit.Enabled)
          {
            imgClose_Click(sender, e);
          }
        }
        else if (e.KeyCode == Keys.Return)
        {
          SelectNextControl(ActiveControl, true, true, true, true);
        }
      }
      else if (!btnAddNew.Enabled && btnSave.Enabled && e.Alt && e.KeyCode == Keys.F4)
      {

        imgClose_Click(sender, e);
      }
    }
    private void grdSearch_KeyDown(object sender, KeyEventArgs e)
    {
      try
      {
        if (e.KeyCode == Keys.Return)
        {
          // Enter opens the current row the same way a double-click on a non-zero column does.
          if (grdSearch.CurrentRow != null)
          {
            FormNavigation.ClearControls(pnlMain.Controls);

            ID = Convert.ToInt32(grdSearch.CurrentRow.Cells["gcID"].Value.ToString());
            FillControls();
            
            pnlSearch.Collapse = true;

            FormNavigation.EnableEditing(this, true, ButtonUserRights);

            if (!ButtonUserRights[1])//Edit
              btnSave.Enabled = false;
           
            AddEdit = false;
          }
          // Suppressing the key press stops the form's KeyPress Return branch from also moving
          // focus away from the grid.
          e.SuppressKeyPress = true;
        }
      }
      catch (Exception ex)
      {

        MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);

      }
      finally
      {
        Cursor = Cursors.Default;
      }

    }

    private void btnLoadMore_Click(object sender, EventArgs e)
    {

    }

    private void btnSearch_Leave(object sender, EventArgs e)
    {
      grdSearch.Focus();
    }

    private void cmbStatusSearch_Leave(object sender, EventArgs e)
    {
      btnSearch.Focus();
    }

    private void grdSearch_CellContentClick(object sender, DataGridViewCellEventArgs e)
    {

    }
  }
}
