/*
 * Runs the design-order screen: staff pick a customer, build a list of design codes (series plus
 * number, or a scanned code) in the details table, and the form derives the design count and total
 * from that list, the quantity and the extra percentage. dtDetails is the shared working list; it
 * is the grid's data source, and SetSerialNo, CalculateTotal, ValidateData and SaveData all read
 * it or the grid bound to it. DOID is the other shared state: 0 means a new order, and Save,
 * FillControls, delete and print all read or set it. Whether Add New, Save or Delete is allowed
 * comes from the rights copied into ButtonUserRights at load. Keyboard shortcuts are handled at
 * form level, switching between browse and edit behaviour depending on which of Exit or Cancel is
 * active.
 */
using System;
using System.Drawing;
using FentaNia.BLL;
using System.Data;
using FentaNiaLib.Utilities;
using System.Windows.Forms;
using FentaNia.BOProperties;
using FentaNia.LanvaRio.Properties;
using System.IO.Ports;
using UserMgmt = FentaNia.BLL.UserMgmt;
namespace FentaNia.LanvaRio
{
    public partial class frmDesignOrder : Form
    {
        #region Decleration
        public decimal LessWeight = 0;
        private bool CheckBtnCancel;
        bool IsComAvailable = true;
        /// <summary>
        /// Closed in imgClose_Click when set, before the form itself closes.
        /// </summary>
        SerialPort _serialPort;
        #endregion
        #region Constructor
        public frmDesignOrder()
        {
            InitializeComponent();
        }
        #endregion

        #region Events
        private void imgMin_Click(object sender, EventArgs e) { WindowState = FormWindowState.Minimized; }
        /// <summary>
        /// Also handles the Exit button, Alt+E and Escape in browse mode, so every way out closes
        /// the serial port first if one exists.
        /// </summary>
        private void imgClose_Click(object sender, EventArgs e) {
            if (_serialPort != null)
            {
                _serialPort.Close();
            }
            Close(); 
        }

        /// <summary>
        /// Escape in edit mode also lands here, so the confirmation appears for the key as well as
        /// the button; answering No leaves the entry as it is.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to Cancel?", "Confirm exit", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            CheckBtnCancel = false;
            // Printing is disabled because after a cancel the form no longer shows a saved order.
            btnPrint.Enabled = false;
            FormNavigation.EnableEditing(this, false, ButtonUserRights);
        }

        /// <summary>
        /// Shared by the touch and extra-percentage boxes; Enter is let through unfiltered so the
        /// form-level handler can move focus to the next control.
        /// </summary>
        private void TextBox_KeyPressForTwoDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Enter)
                NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 2);
        }
        #endregion

        #region Form Events
        private void frmDesignOrderMgmt_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                //Set form back ground
                FormBgSettings.SetBg(this, "Design Order", UserMgmt.GetUserRightsforPage(GV.UserRights, 141));
                // Rights for page 141 must be copied into ButtonUserRights before EnableEditing
                // below, which receives that array.
                EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 141)));
                FillComboBoxes();
                FormNavigation.EnableEditing(this, false, ButtonUserRights);
                // WtDecimal becomes the fallback text for empty touch and total in SaveData, so
                // with this flag an empty box saves as 0.000.
                if (GV.IsMg)
                    WtDecimal = "0.000";
                dtpOrderDate.Value = System.DateTime.Now;
                SetLabelText();
                // Loads the details table for DOID 0 so dtDetails has the SrNo and DesignIDs
                // columns before the first design is added.
                MakeDatatable();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }//Method ends

        /// <summary>
        /// ButtonUserRights has four slots, so the rights array passed in must have at most four
        /// entries or the copy throws. Index 0 gates Save for new orders and Add New after a save,
        /// 1 gates Save when editing, 2 gates delete.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }

        /// <summary>
        /// Turns a text "true"/"false" cell value into the active or inactive image, matching
        /// case-insensitively; a null value is left unchanged.
        /// </summary>
        private void grdSearch_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive")
            {
                if (e.Value != null)
                {
                    if (e.Value.ToString().ToLower() == "true")
                        e.Value = GM.ActiveIcon;
                    else
                        e.Value = GM.InactiveIcon;
                }
            }
        }//Mehod Ends

        #endregion

        #region Methods

        #region Function
        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            FormBgSettings.SetMandatoryFields(this, e);
        }

        private void RefreshPanel(object sender, EventArgs e)
        {
            pnlMain.Refresh();
        }

        /// <summary>
        /// Copies the form into objDO and saves it; only reached after ValidateData, which
        /// guarantees at least one design row.
        /// </summary>
        private void SaveData()
        {
            objDO.DOID = DOID;
            objDO.OrderNo = txtOrderNo.Text;
            objDO.OrderDate = dtpOrderDate.Value;
            objDO.CompID = GV.CompanyID;
            objDO.CustName = cmbCustName.Text;
            // An empty touch box saves as WtDecimal, either 0 or 0.000 depending on GV.IsMg.
            objDO.Touch = Convert.ToDecimal(txtTouch.Text.Trim() == "" ? WtDecimal : txtTouch.Text.Trim());
            string Designs = "";
            for (int i = 0; i < grdDetails.Rows.Count; i++)
            {
                // Builds a comma-separated list from the grid, e.g. rows AB123 and AB124 give
                // "AB123,AB124," before the trailing comma is dropped.
                Designs += grdDetails.Rows[i].Cells["gcDesignIDs"].Value.ToString() + ",";

            }
            // Drops the final comma; with no rows this would throw, which is why ValidateData
            // checks the row count first.
            Designs = Designs.Remove(Designs.Length - 1);
            objDO.DesignIDs = Designs;
            objDO.NOD = Convert.ToInt32(txtNOD.Text.Trim() == "" ? "0" : txtNOD.Text.Trim());
            objDO.Qty = Convert.ToInt32(txtQty.Text.Trim() == "" ? "0" : txtQty.Text.Trim());
            objDO.Per = Convert.ToDecimal(txtPer.Text.Trim() == "" ? "0" : txtPer.Text.Trim());
            objDO.Total = Convert.ToDecimal(txtTotal.Text.Trim() == "" ? WtDecimal : txtTotal.Text.Trim());
            objDO.Remarks = txtRemarks.Text;

            objDO.SaveDesignOrder(objDO);
            // Reads back the id the save assigned, so a new order becomes an existing one and a
            // later Print or Save uses it.
            DOID = objDO.DOID;
        }//Method ends

        /// <summary>
        /// Table 0 holds the order header and table 1 its design rows; an empty header table leaves
        /// the header fields as ClearControls left them, but the details are still bound.
        /// </summary>
        private void FillControls()
        {
            try
            {
                DataSet ds = objDO.GetDesignOrderByID(DOID);
                DataTable dt = ds.Tables[0];
                if (dt.Rows.Count > 0)
                {
                    txtOrderNo.Text = dt.Rows[0]["OrderNo"].ToString();
                    dtpOrderDate.Value = Convert.ToDateTime(dt.Rows[0]["OrderDate"]);
                    cmbCustName.Text = dt.Rows[0]["CustName"].ToString();
                    txtTouch.Text = Convert.ToDecimal(dt.Rows[0]["Touch"]).ToString();
                    txtNOD.Text = Convert.ToInt32(dt.Rows[0]["NOD"]).ToString();
                    txtQty.Text = Convert.ToInt32(dt.Rows[0]["Qty"]).ToString();
                    txtPer.Text = Convert.ToDecimal(dt.Rows[0]["Per"]).ToString();
                    txtTotal.Text = Convert.ToDecimal(dt.Rows[0]["Total"]).ToString();
                    txtRemarks.Text = dt.Rows[0]["Remarks"].ToString();
                }
                dtDetails = ds.Tables[1];


                grdDetails.DataSource = dtDetails;
                SetSerialNo();
                // Recomputes the design count and total from the loaded rows, quantity and
                // percentage, so the shown total reflects the current formula and not only the
                // stored Total.
                CalculateTotal();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Total = designs × quantity plus the percentage on top, rounded to a whole number.
        /// Example: 3 rows, quantity 2, 10% gives 6 + 0.6 = 6.6, shown as 7. The design count
        /// written to txtNOD is always the grid's row count.
        /// </summary>
        private void CalculateTotal()
        {
            try
            {
                // Empty quantity and percentage count as 0; non-numeric text makes Convert throw,
                // and the exception is passed to the caller.
                long qty = Convert.ToInt32(txtQty.Text.Trim() == "" ? "0" : txtQty.Text.Trim());
                long Nod = 0;
                decimal per = 0;
                decimal amt = 0;
                decimal wt = Convert.ToDecimal(txtPer.Text.Trim() == "" ? "0" : txtPer.Text.Trim());


                Nod = grdDetails.Rows.Count;
                txtNOD.Text = Nod.ToString();

                per = (((Nod * qty) * wt) / 100);
                amt = (Nod * qty) + per;

                txtTotal.Text = amt.ToString("0");


            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        #region ComboBox Filling

        private void FillComboBoxes()
        {
            var obj = new FentaNia.BLL.DesignOrder();
            DataTable dt = obj.GetDesignOrderCustList(GV.CompanyID);
            ComboUtils.FillComboBox(cmbCustName, dt, false, "CustName", "CustName");
            // The search combo gets a separate copy of the same customer rows, so the two combos
            // don't share one data source.
            ComboUtils.FillComboBox(cmbNameSearch, dt.Copy(), false, "CustName", "CustName");
        }

        #endregion

        #region Validation
        /// <summary>
        /// Checked before saving: a customer name must be present and the details table must have
        /// at least one design.
        /// </summary>
        private bool ValidateData()
        {
            if (cmbCustName.Text == "")
            {
                MessageBox.Show("Please Select Customer", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbCustName.Focus();
                return false;
            }
            if (dtDetails.Rows.Count <= 0)
            {
                MessageBox.Show("Please enter at least one Design", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtDesignNo.Focus();
                return false;
            }
            return true;
        }
        #endregion

        /// <summary>
        /// Only a new order (DOID 0) gets a fresh order number, taken from the highest OrderNo for
        /// the current company; an edited order keeps its own.
        /// </summary>
        private void SetCode()
        {
            if (DOID == 0)
            {
                CommonFunctions cmn = new CommonFunctions();
                txtOrderNo.Text = cmn.SelectMaxCode("DOID", "tblDesignOrder", "OrderNo", "CompID=" + GV.CompanyID).ToString();
            }
        }

        /// <summary>
        /// The rows returned depend on DOID; with DOID 0 the table serves as an empty list with the
        /// detail columns.
        /// </summary>
        private void MakeDatatable()
        {
            DataSet ds = objDO.GetDesignOrderByID(DOID);
            dtDetails = ds.Tables[1];
        }

        #endregion

        #region KeyDown

        /// <summary>
        /// Runs on every key because the form previews keys. When Exit is visible and enabled the
        /// form is browsing: Alt+A adds, Alt+E exits, F3 toggles the search panel, Alt+F searches.
        /// Otherwise, while Cancel is active, Alt+S saves, Alt+Enter adds a design, Alt+C cancels
        /// and Enter moves to the next control.
        /// </summary>
        private void FunctionToAccessKeys(object sender, KeyEventArgs e)
        {
            if (btnExit.Visible && btnExit.Enabled)
            {
                if (e.Alt && e.KeyCode == (System.Windows.Forms.Keys.A))
                {
                    if (btnAddNew.Enabled)
                    {
                        btnAddNew_Click(sender, e);
                    }
                }
                else if (e.Alt && e.KeyCode == (System.Windows.Forms.Keys.E))
                {
                    if (btnExit.Enabled)
                        imgClose_Click(sender, e);
                }
                else if (e.KeyCode == (System.Windows.Forms.Keys.F3))
                {
                    pnlSearch.Collapse = !(pnlSearch.Collapse);
                    cmbBarcodeSearch.Focus();
                }
                else if (e.Alt && e.KeyCode == (System.Windows.Forms.Keys.F))
                {
                    // Alt+F expands the search panel if it is collapsed and then runs the search
                    // either way.
                    if (pnlSearch.Collapse)
                    {
                        pnlSearch.Collapse = !(pnlSearch.Collapse);
                        btnSearch_Click(sender, e);
                    }
                    else
                    {
                        btnSearch_Click(sender, e);
                    }
                }
            }
            else if (btnCancel.Visible && btnCancel.Enabled)
            {
                if (e.Alt && e.KeyCode == (System.Windows.Forms.Keys.S))
                {
                    if (btnSave.Enabled)
                    {
                        btnSave_Click(sender, e);
                    }
                }
                else if (e.Alt && e.KeyCode == (System.Windows.Forms.Keys.Enter))
                {
                    btnAdd_Click(sender, e);
                }
                else if (e.Alt && e.KeyCode == (System.Windows.Forms.Keys.C))
                {
                    if (btnCancel.Enabled)
                    {
                        btnCancel_Click(sender, e);
                    }
                }
                // Runs after any Alt combination as well, so plain Enter in edit mode always
                // advances focus.
                if (e.KeyCode == Keys.Enter)
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }//Method Ends

        /// <summary>
        /// DOID must be reset to 0 before SetCode and MakeDatatable, since both read it: SetCode to
        /// issue a new number, MakeDatatable to fetch an empty detail list.
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                FormNavigation.ClearControls(pnlMain.Controls);
                FormNavigation.EnableEditing(this, true, ButtonUserRights);
                DOID = 0;
                dtDetails = null;
                cmbCustName.Focus();

                SetCode();
                MakeDatatable();
                grdDetails.DataSource = dtDetails;
                FillComboBoxes();

                // Save is only enabled for a new order when the first rights flag allows it.
                if (ButtonUserRights[0])
                {
                    btnSave.Enabled = true;
                }
                dtpOrderDate.Value = System.DateTime.Now;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }//Function Ends

        /// <summary>
        /// Nothing is saved unless ValidateData passes; any exception from saving is shown to the
        /// user and the form stays in edit mode.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                //Validating all panels 
                if (ValidateData())
                {
                    SaveData();
                    MessageBox.Show("Record Save Successfully.", Program.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);

                    FormNavigation.EnableEditing(this, false, ButtonUserRights);

                    // Without the first rights flag the user cannot start another new order after
                    // this save.
                    if (!ButtonUserRights[0])
                    {
                        btnAddNew.Enabled = false;
                    }

                    btnPrint.Focus();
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
        }//Method Ends

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                RefreshGridSearch();

                if (grdSearch.Rows.Count > 0)
                {
                    grdSearch.Rows[0].Selected = true;
                    grdSearch.Focus();
                }
                else
                {
                    MessageBox.Show("No Records Found.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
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
        }//Method Ends

        /// <summary>
        /// Unchecked date pickers send null, so that end of the range is open.
        /// </summary>
        private void RefreshGridSearch()
        {
            try
            {
                DateTime? DateFrom = null, DateTo = null;

                if (dtpFromDateSearch.Checked)
                {
                    DateFrom = dtpFromDateSearch.Value.Date;
                }
                if (dtpToDateSearch.Checked)
                {
                    // Extends the To date to the last second of that day, e.g. 15th becomes 15th
                    // 23:59:59, so orders later that day still match.
                    DateTo = dtpToDateSearch.Value.Date.AddDays(1).AddSeconds(-1);
                }
                DataTable dt = new DataTable();


                dt = objDO.GetOrderDesignForSearch(Convert.ToString(cmbBarcodeSearch.SelectedValue), cmbNameSearch.Text.Trim(), DateFrom, DateTo, GV.CompanyID, GV.UserID);

                grdSearch.DataSource = dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }//Method Ends

        /// <summary>
        /// Double-click acts by column: the print icon opens the barcode report, the delete icon
        /// deletes after confirmation, and any other cell loads the order for editing. Header
        /// clicks (row index below 0) are ignored.
        /// </summary>
        private void grdSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    if (grdSearch.Columns[e.ColumnIndex].Name == "gcPrintSearch")
                    {
                        try
                        {
                            Cursor = Cursors.WaitCursor;

                            long printID = Convert.ToInt64((grdSearch.CurrentRow.Cells[gcDOID.Name].Value).ToString());
                            // The report is only opened for a positive id.
                            if (printID > 0)
                            {
                                FentaNia.LanvaRio.Reports.frmRptDesignOrderBarcode frm = new FentaNia.LanvaRio.Reports.frmRptDesignOrderBarcode();
                                frm.DOID = printID;
                                frm.ShowOnlyReport = true;
                                frm.ShowDialog();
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
                    else if (grdSearch.Columns[e.ColumnIndex].Name == "gcDel")
                    {
                        long delID = Convert.ToInt64((grdSearch.CurrentRow.Cells[gcDOID.Name].Value).ToString());

                        // Delete needs the third rights flag; without it the double-click does
                        // nothing.
                        if (ButtonUserRights[2])
                        {
                            if (MessageBox.Show("Are You Sure   You Want To Delete " + grdSearch.CurrentRow.Cells["gcCustName"].Value.ToString() + " ", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                objDO.DeleteDesignOrder(delID);
                                // The search grid is reloaded so the deleted order disappears.
                                RefreshGridSearch();

                                if (!ButtonUserRights[1])
                                {
                                    btnSave.Enabled = false;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Fields are cleared first so values from a previous order don't remain
                        // where the loaded header is missing.
                        FormNavigation.ClearControls(pnlMain.Controls);
                        DOID = Convert.ToInt32(grdSearch.CurrentRow.Cells[gcDOID.Name].Value.ToString());
                        FillControls();
                        pnlSearch.Collapse = true;

                        FormNavigation.EnableEditing(this, true, ButtonUserRights);

                        // An existing order can be opened but not saved without the second rights
                        // flag.
                        if (!ButtonUserRights[1])
                        {
                            btnSave.Enabled = false;
                        }
                        cmbCustName.Focus();
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }//Method Ends

        private void frmDesignOrder_KeyDown(object sender, KeyEventArgs e)
        {
            FunctionToAccessKeys(sender, e);
        }//Method Ends

        /// <summary>
        /// Enter moves to the next control; any other key sends focus to Add New when the search
        /// panel is collapsed.
        /// </summary>
        private void cmbBoxNoSrch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            else
                if (pnlSearch.Collapse)
                btnAddNew.Focus();
        }//Method Ends


        private void btnSearch_Leave(object sender, EventArgs e)
        {
            cmbBarcodeSearch.Focus();
        }

        #region Detail
        /// <summary>
        /// This method will validate the entries in detail.
        /// </summary>
        /// <returns></returns>
        private bool ValidateDetail()
        {
            if (cmbCustName.Text == "")
            {
                MessageBox.Show("Please Select Customer", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbCustName.Focus();
                return false;
            }
            // In manual mode the series must be two characters; in scan mode the series box is
            // disabled and only the scanned code is used.
            if (chkIsScan.Checked == false)
            {
                if (txtSeries.Text.Trim().Length < 2)
                {
                    MessageBox.Show("Please Enter Valid Series", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtDesignNo.Focus();
                    return false;
                }
            }
            return true;
        }//Method Ends

        /// <summary>
        /// This Method will check for the duplicate entry.
        /// </summary>
        /// <returns></returns>
        private bool IsDuplicateBarcode()
        {
            // Compares the trimmed series plus number against every existing row, so the same code
            // can't be listed twice.
            for (int i = 0; i < dtDetails.Rows.Count; i++)
            {
                if (dtDetails.Rows[i]["DesignIDs"].ToString() == (txtSeries.Text.Trim() + txtDesignNo.Text.Trim()))
                {
                    return true;
                }
            }
            return false;
        } //Method Ends

        /// <summary>
        /// This method will bind the grid with the parameters given
        /// </summary>
        private void BindGrid()
        {
            if (!IsDuplicateBarcode())
            {
                DataRow dr = dtDetails.NewRow();
                // SrNo here is provisional; SetSerialNo renumbers all rows straight after.
                dr["SrNo"] = grdDetails.Rows.Count + 1;
                // Manual entry joins series and number, e.g. "AB" and "123" give "AB123"; in scan
                // mode the series is empty, so the scanned code is stored as is.
                dr["DesignIDs"] = txtSeries.Text.Trim() + txtDesignNo.Text.Trim();
                dtDetails.Rows.Add(dr);
            }
            else
            {
                MessageBox.Show("Barcode Already Exists.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            grdDetails.DataSource = dtDetails;
        }//Method Ends
        #endregion

        /// <summary>
        /// The order matters: the row is added first, then numbers and total are recalculated,
        /// since CalculateTotal counts grid rows.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (ValidateDetail())
                {
                    BindGrid();
                    SetSerialNo();
                    CalculateTotal();
                    // Only the number is cleared, so several designs from the same series can be
                    // entered one after another.
                    txtDesignNo.Text = "";
                    txtDesignNo.Focus();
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
        /// Escape cancels while editing; when Cancel is disabled it closes the form instead.
        /// </summary>
        private void frmDesignOrder_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape && btnCancel.Enabled)
            {
                btnCancel_Click(sender, e);
            }
            else if (e.KeyChar == (char)Keys.Escape && btnExit.Enabled)
            {
                imgClose_Click(sender, e);
            }
        }

        private void grdDetail_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {

                if (e.RowIndex >= 0)
                {
                    if (grdDetails.Columns[e.ColumnIndex].Name == "gcDelete")
                    {
                        if (MessageBox.Show("Are you sure want to delete this row?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // AcceptChanges makes the removal final in the table, after which rows
                            // are renumbered and the total recomputed for the smaller count.
                            dtDetails.Rows.Remove(((DataRowView)grdDetails.Rows[e.RowIndex].DataBoundItem).Row);
                            dtDetails.AcceptChanges();
                            grdDetails.DataSource = dtDetails;
                            SetSerialNo();
                            CalculateTotal();
                        }
                    }
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        private void frmDesignOrder_Activated(object sender, EventArgs e)
        {
            Application.DoEvents();
        }

        /// <summary>
        /// Prints whatever order DOID currently points to, i.e. the last one saved or loaded.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            FentaNia.LanvaRio.Reports.frmRptDesignOrderBarcode frm = new FentaNia.LanvaRio.Reports.frmRptDesignOrderBarcode();
            frm.DOID = DOID;
            frm.ShowOnlyReport = true;
            frm.ShowDialog();
            this.Cursor = Cursors.Arrow;
        }

        private void txtTouch_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
        }

        /// <summary>
        /// Also handles leaving the percentage box, but it tests the quantity box: with no
        /// quantity, focus jumps to Total so a total can be typed and quantity derived from it.
        /// </summary>
        private void txtQty_Leave(object sender, EventArgs e)
        {
            if (txtQty.Text.Trim() == "")
            {
                txtTotal.Focus();
            }
            else
            {
                CalculateTotal();
            }
        }

        /// <summary>
        /// Enter on an empty number moves on to Quantity; otherwise it adds the design, letting a
        /// scanner's Enter add each code.
        /// </summary>
        private void txtDesignNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtDesignNo.Text.Trim() == "")
                {
                    txtQty.Focus();
                }
                else
                {
                    btnAdd_Click(null, null);
                }
            }
        }

        private void txtRemarks_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                btnSave.Focus();
            }
        }

        /// <summary>
        /// F2 opens the customer form; any other key autocompletes the combo while it has text.
        /// </summary>
        private void cmbCustName_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                btnAddCustomer_Click(sender, e);
            }
            else if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo(((ComboBox)sender), e);
            }
        }

        private void btnAddCustomer_Click(object sender, EventArgs e)
        {
            frmCustomer2 frm = new frmCustomer2();
            frm.OnTheFlyAdd = true;
            frm.ShowDialog();
            // A positive id means a customer was added; the list is reloaded and the new customer
            // selected.
            if (frm.ID > 0)
            {
                ComboUtils.FillComboBox(cmbCustName, GM.GetCustomerList(0, 0, "", GV.ShowCityWithAccName, 0), true, "CustName", "CustID");
                cmbCustName.SelectedValue = frm.ID;
            }
        }

        private void txtQty_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChecking.HandleKeyPressForInteger(e);
        }

        private void txtSeries_Leave(object sender, EventArgs e)
        {

        }

        private void cmbCustName_Leave(object sender, EventArgs e)
        {
            // The customer name is saved in upper case.
            cmbCustName.Text = cmbCustName.Text.ToUpper();
        }
        #endregion

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Both code boxes are cleared on a mode switch so a half-typed entry isn't combined
            // across modes.
            txtDesignNo.Text = "";
            txtSeries.Text = "";
            if (chkIsScan.Checked == true)
            {
                // A scanned code may be up to 7 characters with no separate series; manual entry
                // is a 2-character series plus up to 5 digits.
                txtDesignNo.MaxLength = 7;
                txtSeries.Enabled = false;
                txtDesignNo.Focus();
            }
            else
            {
                txtDesignNo.MaxLength = 5;
                txtSeries.Enabled = true;
                txtSeries.Focus();
            }
        }

        private void txtDesignNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Manual numbers accept digits only; in scan mode any characters are allowed.
            if (chkIsScan.Checked == false)
            {
                NumChecking.HandleKeyPressForInteger(e);
            }
        }

        /// <summary>
        /// Works the quantity back from a typed total when no quantity is given: total 12 with 4
        /// design rows gives quantity 3. With no rows it divides by 1; integer division drops any
        /// remainder.
        /// </summary>
        private void txtTotal_Leave(object sender, EventArgs e)
        {

            long Amt = Convert.ToInt64(txtTotal.Text.Trim() == "" ? "0" : txtTotal.Text.Trim());
            long qty = Convert.ToInt64(txtQty.Text.Trim() == "" ? "0" : txtQty.Text.Trim());
            if (Amt > 0 && qty <= 0)
            {
                txtQty.Text = (Amt / (grdDetails.Rows.Count > 0 ? grdDetails.Rows.Count : 1)).ToString("0"); txtRemarks.Focus(); ;
            }
        }
    }//Class Ends
}//Namespace ends
