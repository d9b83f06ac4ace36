/*
 * Drives the account master form's event handlers. Choosing an account group changes which tabs
 * and rate controls are shown. The opening-balance panel totals cash and bank amounts into the
 * opening amount, and the print menu opens the address report in label, envelope or list mode. The
 * branch-mapping section loads branches and existing mappings from GetBranchList and lets the user
 * queue branch/account pairs in grdBranchMap through the dtMap copy. Those pairs are then saved as
 * JSON with the account or deleted one at a time. The form-wide ID is 0 until a save returns the
 * new key, and many handlers branch on it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FentaNia.CymeTro;
using FentaNia.BLL;
using FentaNia.BOProperties;
using FentaNia.Report;
using FentaNiaLib.Utilities;
using CrystalDecisions.CrystalReports.Engine;
using Newtonsoft.Json;
using PdfSharp.Pdf;
using FentaNia.LanvaRio;
using FentaNia.LanvaRio.Reports;

namespace FentaNia.LanvaRio
{
    public partial class frmCustomer2 : Form
    {
        /// <summary>
        /// Rebuilds the group-dependent layout on every group change, starting from a fixed base
        /// state. The base state hides grbProcess and takes the transport and salesman tabs off.
        /// Each tab goes back on, with its controls cleared, only when its GV flag allows it.
        /// Because a re-added page is appended, both tabs always end up at the right-hand end of
        /// tbctrl in that order.
        /// </summary>
        private void cmbGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            grbProcess.Visible = false;
            tbctrl.TabPages.Remove(tabTransportation);
            if (GV.ShowTransportationTab)
            {
                FormNavigation.ClearControls(tabTransportation.Controls);
                tbctrl.TabPages.Add(tabTransportation);
            }
            tbctrl.TabPages.Remove(tabSalesman);
            if (GV.ShowSalesManTab)
            {
                FormNavigation.ClearControls(tabSalesman.Controls);
                tbctrl.TabPages.Add(tabSalesman);
            }

            // The diamond-rate checks only run with a real selection. They only ever hide
            // lblDiaRate and txtDiaRate and never show them again here. Value 34 hides them unless
            // GV.WithSaleDiamond is set, and 33 hides them unless GV.WithPurDiamond is set.
            if (cmbGroup.SelectedIndex >= 0)
            {
                if (Convert.ToInt32(cmbGroup.SelectedValue) == 34)
                {
                    if (!GV.WithSaleDiamond)
                    {
                        lblDiaRate.Visible = false;
                        txtDiaRate.Visible = false;
                    }
                }
                else if (Convert.ToInt32(cmbGroup.SelectedValue) == 33)
                {
                    if (!GV.WithPurDiamond)
                    {
                        lblDiaRate.Visible = false;
                        txtDiaRate.Visible = false;
                    }
                }
                else if (Convert.ToInt32(cmbGroup.SelectedValue) == 44)
                {
                    pnlMapping.Visible = false;
                    grbProcess.Visible = true;
                }
            }
            // This test runs even with nothing selected. Convert.ToInt32 of a null SelectedValue
            // yields 0, so an empty group hides all price-list and special-rate controls. Values
            // 34, 44, 33 and 42 show them.
            if (Convert.ToInt32(cmbGroup.SelectedValue) == 34 || Convert.ToInt32(cmbGroup.SelectedValue) == 44 || Convert.ToInt32(cmbGroup.SelectedValue) == 33 || Convert.ToInt32(cmbGroup.SelectedValue) == 42)
            {
                lblPriceList.Visible = true; lblSpecialRate.Visible = true; cmbPriceList.Visible = true; btnAddPriceList.Visible = true; btnItemWiseRate.Visible = true;
            }
            else
            {
                lblPriceList.Visible = false; lblSpecialRate.Visible = false; cmbPriceList.Visible = false; btnAddPriceList.Visible = false; btnItemWiseRate.Visible = false;
            }
            // Values 45 and 46 remove both tabs again, overriding the GV flags applied above, so
            // these groups never show transport or salesman details.
            if (Convert.ToInt32(cmbGroup.SelectedValue) == 45 || Convert.ToInt32(cmbGroup.SelectedValue) == 46)
            {
                tbctrl.TabPages.Remove(tabSalesman);
                tbctrl.TabPages.Remove(tabTransportation);
            }
        }
        private void btnSearch_Leave(object sender, EventArgs e)
        {
            // Moving off the search button sends focus straight back to the name search combo.
            cmbNameSearch.Focus();
        }
        private ToolTip hoverToolTip;
        private void btnSearch_MouseHover(object sender, EventArgs e)
        {
            if (hoverToolTip == null)
            {
                hoverToolTip = new ToolTip();
            }
            hoverToolTip.SetToolTip(this.btnSearch, "Search(Alt+F)");
        }
        private void imgParcelCharge_Click_1(object sender, EventArgs e)
        {
            pnlCashBank.Visible = false;
        }
        /// <summary>
        /// Commits the cash/bank breakdown panel. The computed total becomes the opening amount,
        /// and the credit/debit choice is copied by index, so both combos must list their entries
        /// in the same order. Focus then moves to the opening date.
        /// </summary>
        private void btnOpningsave_Click_1(object sender, EventArgs e)
        {
            txtOpeningAmt.Text = txtTotal.Text;
            cmbAmtudharjma.SelectedIndex = cmbtotalUdharJama.SelectedIndex;
            pnlCashBank.Visible = false;
            dtpOpeningAmtDate.Focus();
        }
        /// <summary>
        /// Each leave handler on the cash and bank amount and type fields recomputes the total, so
        /// txtTotal is current before btnOpningsave copies it.
        /// </summary>
        private void txtOpeningCashAmt_Leave(object sender, EventArgs e)
        {
            CalculateTotalOpening();
        }
        private void txtOpeningBankAmt_Leave_1(object sender, EventArgs e)
        {
            CalculateTotalOpening();
        }
        private void cmbcash_Leave_1(object sender, EventArgs e)
        {
            CalculateTotalOpening();
        }
        private void txtTotal_TextChanged(object sender, EventArgs e)
        {
        }
        private void cmbbank_Leave_1(object sender, EventArgs e)
        {
            CalculateTotalOpening();
        }
        /// <summary>
        /// Item-wise special rates need a saved account key. For a new account the user is asked to
        /// save first. The rate dialog opens only if btnSave_Click actually set ID to a non-zero
        /// value, so a failed or cancelled save shows nothing.
        /// </summary>
        private void btnItemWiseRate_Click(object sender, EventArgs e)
        {
            if (ID == 0)
            {
                if (MessageBox.Show("Are you sure you want to Save Contact?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    btnSave_Click(sender, e);
                    if (ID != 0)
                    {
                        // The dialog runs in on-the-fly mode for this account and its current
                        // group value, so the rates it edits belong to this record.
                        frmUpdateSpecialRate objSpecialRate = new frmUpdateSpecialRate();
                        objSpecialRate.OntheFly = true;
                        objSpecialRate.OntheFlyID = ID;
                        objSpecialRate.OntheGroupID = Convert.ToInt32(cmbGroup.SelectedValue);
                        objSpecialRate.ShowDialog();
                    }
                }
            }
            else
            {
                frmUpdateSpecialRate objSpecialRate = new frmUpdateSpecialRate();
                objSpecialRate.OntheFly = true;
                objSpecialRate.OntheFlyID = ID;
                objSpecialRate.OntheGroupID = Convert.ToInt32(cmbGroup.SelectedValue);
                objSpecialRate.ShowDialog();
            }
        }
        private void txtEmail_Leave_1(object sender, EventArgs e)
        {
            txtEmail.BackColor = Color.White;
        }
        private void txtEmail_Enter_1(object sender, EventArgs e)
        {
            txtEmail.BackColor = Color.FromArgb(255, 192, 192);
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The print menu pops up at the mouse only when the fourth flag decoded from character
            // 49 of GV.UserRights is set; otherwise the click does nothing.
            if (UserRightsMgmt.UserRights(GV.UserRights.Substring(49, 1))[3])
            {
                contextMenuStripPrint.Show(Control.MousePosition);
            }
        }
        /// <summary>
        /// The list reports pass ID 0 with a CustType filter: this item uses 0, the customer item 1
        /// and the supplier item 2. The single-record items instead pass the current ID and leave
        /// CustType untouched.
        /// </summary>
        private void allToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frmadd = new frmRptAddress();
            frmadd.ID = 0;
            frmadd.ShowOnlyReport = true;
            frmadd.IsWithCompName = true;
            frmadd.CustType = 0;
            frmadd.ShowDialog();
        }
        /// <summary>
        /// The two parcel-label items differ only in IsWithCompName. Both print the current
        /// account, so with ID still 0 they print for key 0.
        /// </summary>
        private void parcelLabelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frmadd = new frmRptAddress();
            frmadd.ID = ID;
            frmadd.ShowOnlyReport = true;
            frmadd.IsWithCompName = false;
            frmadd.ShowDialog();

        }

        private void parcelLabelWithNameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frmadd = new frmRptAddress();
            frmadd.ID = ID;
            frmadd.ShowOnlyReport = true;
            frmadd.IsWithCompName = true;
            frmadd.ShowDialog();


        }

        private void customerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frmadd = new frmRptAddress();
            frmadd.ID = 0;
            frmadd.ShowOnlyReport = true;
            frmadd.IsWithCompName = true;
            frmadd.CustType = 1;
            frmadd.ShowDialog();

        }

        private void supplierToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frmadd = new frmRptAddress();
            frmadd.ID = 0;
            frmadd.ShowOnlyReport = true;
            frmadd.IsWithCompName = true;
            frmadd.CustType = 2;
            frmadd.ShowDialog();
        }

        private void envelopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The envelope layout is selected by IsEnvelope on top of the same single-account
            // settings as the plain parcel label.
            var frmadd = new frmRptAddress();
            frmadd.ID = ID;
            frmadd.IsEnvelope = true;
            frmadd.ShowOnlyReport = true;
            frmadd.IsWithCompName = false;
            frmadd.ShowDialog();
        }

        #region *********************************tabMapping**************************

        /// <summary>
        /// Collapses the mapping panel to a one-line strip holding just the checkbox.
        /// btnDone_Click_1 repeats these exact coordinates, so a layout change must be made in both
        /// places.
        /// </summary>
        private void SmallPanel()
        {
            lblBranchMappingtitle.Visible = false;
            chkBranchMapping.Location = new Point(1, 0);
            pnlMapping.Location = new Point(520, 7);
            pnlMapping.Size = new System.Drawing.Size(200, 22);
        }

        /// <summary>
        /// Expands the mapping panel and reloads it from the database. GetBranchList is called with
        /// the current company. Table 2 fills the branch combo, and table 3 becomes the grid's data
        /// source with the existing mappings for AccountID. Any pairs queued but not yet saved are
        /// lost on reload.
        /// </summary>
        private void IsBranchMapping()
        {
            DataSet ds = new DataSet();
            ds = new Customer2().GetBranchList(Convert.ToInt64(GV.CompanyID), AccountID);
            DataTable dtBranch = ds.Tables[2];
            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbBranchList, dtBranch, true, "CompName", "CompID");
            DataTable dtMapp = ds.Tables[3];
            grdBranchMap.DataSource = dtMapp;
            lblBranchMappingtitle.Visible = true;
            chkBranchMapping.Location = new Point(10, 24);
            pnlMapping.Location = new Point(285, 6);
            pnlMapping.Size = new System.Drawing.Size(437, 270);
        }

        /// <summary>
        /// Checking the box loads and expands the mapping area, and unchecking collapses it without
        /// touching the grid contents.
        /// </summary>
        public void chkBranchMapping_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBranchMapping.Checked)
            {
                IsBranchMapping();
            }
            else
            {
                SmallPanel();
            }

        }

        /// <summary>
        /// Queues one branch/account pair in the grid without saving it. Both combos need a
        /// selection. A branch may appear only once, so a second account for a branch already
        /// listed is refused with a message.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            bool IsRecordSel = true;
            if (cmbBranchList.SelectedIndex < 0 || cmbMapCustList.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Both BranchName or AccountName From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if ((cmbBranchList.SelectedIndex >= 0) || (cmbMapCustList.SelectedIndex >= 0))
            {

                // The scan compares the chosen branch against every grid row's BranchCompID and
                // stops at the first match. For example, with branch 7 already mapped, choosing 7
                // again clears IsRecordSel and nothing is added.
                for (int i = 0; i < grdBranchMap.Rows.Count; i++)
                {
                    long SelectBranch = Convert.ToInt64(cmbBranchList.SelectedValue);
                    if (SelectBranch == Convert.ToInt64(grdBranchMap.Rows[i].Cells["BranchCompID"].Value))
                    {
                        MessageBox.Show(" One Account Already Mapped In" + cmbBranchList.Text, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        IsRecordSel = false;
                        break;
                    }
                }


                if (IsRecordSel)
                {
                    // The grid's current table is copied into dtMap, the new row is appended, and
                    // the copy is rebound. dtMap is therefore the live source of the grid from
                    // this point. The double-click handler removes rows from dtMap for unsaved
                    // accounts.
                    dtMap = ((DataTable)grdBranchMap.DataSource).Copy();
                    DataRow newrow = dtMap.NewRow();
                    newrow["BranchCompID"] = cmbBranchList.SelectedValue;
                    newrow["CompName"] = cmbBranchList.Text;
                    newrow["BranchAccountID"] = cmbMapCustList.SelectedValue;
                    newrow["CustName"] = cmbMapCustList.Text;
                    dtMap.Rows.Add(newrow);
                    grdBranchMap.DataSource = dtMap;
                    // Both combos are cleared after adding, so the next pair must be chosen
                    // afresh.
                    cmbMapCustList.SelectedIndex = -1;
                    cmbBranchList.SelectedIndex = -1;
                }
            }
        }

        /// <summary>
        /// Removal depends on whether the account is saved. For a saved account (ID non-zero),
        /// double-clicking the Delete column deletes that mapping in the database at once and then
        /// reloads the panel through IsBranchMapping. For a new account nothing is stored yet, so
        /// double-clicking any cell drops that row from the grid's table only.
        /// </summary>
        private void grdBranchMap_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (ID != 0)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    if (e.RowIndex >= 0)
                    {
                        if (grdBranchMap.Columns[e.ColumnIndex].Name == "Delete")
                        {
                            if (MessageBox.Show("Are you sure you want to Delete This Account Mapping ?? ", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.Yes)
                            {
                                FentaNia.BOProperties.Customer objCustInfo = new FentaNia.BOProperties.Customer();
                                objCustInfo.ParentCompID = GV.CompanyID;
                                // The keys are read from CurrentRow, the row the grid has made
                                // current, and are passed through string to Int32.
                                objCustInfo.CompID = Convert.ToInt32(grdBranchMap.CurrentRow.Cells["BranchCompID"].Value.ToString());
                                objCustInfo.BranchAccountID = Convert.ToInt32((grdBranchMap.CurrentRow.Cells["BranchAccountID"].Value).ToString());
                                Customer2 objSaveCust = new Customer2();
                                objSaveCust.DeleteMappingCustomer(objCustInfo);
                                MessageBox.Show("Delete Mapping SuccessFully", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                IsBranchMapping();
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    this.Cursor = Cursors.Arrow;
                }
            }
            else
            {
                // AcceptChanges makes the removal final in the grid's table, so the row is gone
                // from the table rather than left marked as deleted.
                if (e.RowIndex >= 0)
                {
                    DataRowView drv = grdBranchMap.Rows[e.RowIndex].DataBoundItem as DataRowView;
                    if (drv != null)
                    {
                        DataTable dtGrid = drv.Row.Table;
                        dtGrid.Rows.Remove(drv.Row);
                        dtGrid.AcceptChanges();
                    }
                }
            }
        }

        private void btnAddCust_Click(object sender, EventArgs e)
        {
            SaveMappCust();
        }

        /// <summary>
        /// Creates this account in the branch chosen in cmbBranchList after a confirmation and the
        /// CheckData checks. Afterwards the branch's account combo is reloaded through
        /// cmbBranchList_Leave, so it includes the new entry. Any exception from the save is shown
        /// as a message rather than passed on.
        /// </summary>
        private void SaveMappCust()
        {
            if (MessageBox.Show("Create Customer " + txtName.Text + " Into " + cmbBranchList.Text + " Branch ", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                try
                {
                    if (CheckData())
                    {
                        this.Cursor = Cursors.WaitCursor;
                        SaveData();
                        MessageBox.Show("Account : " + txtName.Text + " Created  Successfully in " + cmbBranchList.Text + " Branch", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        DataSet ds = new DataSet();
                        cmbBranchList_Leave(null, null);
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
        }

        /// <summary>
        /// Validation stops at the first failure, in this order: group, non-blank name, branch, and
        /// finally the duplicate test. The duplicate test is last because it needs the branch
        /// value.
        /// </summary>
        private bool CheckData()
        {
            if (cmbGroup.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Account Type", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (txtName.Text.Trim() == "")
            {
                MessageBox.Show("Please Enter Name", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (cmbBranchList.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Branch", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (CheckDuplicate())
            {
                MessageBox.Show(txtName.Text + "  Already Exits in " + cmbBranchList.Text + " Branch", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Looks for another Customer row with the same trimmed CustName within the selected
        /// branch's CompID, excluding CustID equal to the current ID. A true result means the name
        /// is already taken there.
        /// </summary>
        private bool CheckDuplicate()
        {
            CommonFunctions objCommon = new CommonFunctions();
            return objCommon.CheckDuplicate("Customer", "CustName", txtName.Text.Trim(), "CustID", ID, "CompID", Convert.ToInt32(cmbBranchList.SelectedValue));
        }

        /// <summary>
        /// Saves the grid's pairs for an already stored account. Each row becomes a Customer2 with
        /// the parent company, the parent account ID and the branch keys, and the whole list goes
        /// to SaveOnlyMappingCustomer as one JSON array. When ID is 0 or the grid is empty, nothing
        /// is sent. New accounts carry their mappings through SaveDataSaveMappData instead.
        /// </summary>
        private void btnDone_Click_1(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Customer2 objCust = new Customer2();
                if (ID != 0 && grdBranchMap.Rows.Count > 0)
                {
                    List<Customer2> lst = new List<Customer2>();
                    if (grdBranchMap.Rows.Count > 0)
                    {
                        for (int i = 0; i < grdBranchMap.Rows.Count; i++)
                        {
                            Customer2 objt = new Customer2();
                            objt.ParentCompID = GV.CompanyID;
                            objt.ParentAccID = ID;
                            objt.BranchCompID = Convert.ToInt64(grdBranchMap.Rows[i].Cells["BranchCompID"].Value.ToString());
                            objt.BranchAccountID = Convert.ToInt64(grdBranchMap.Rows[i].Cells["BranchAccountID"].Value.ToString());
                            lst.Add(objt);
                        }
                    }

                    string ssCustList = JsonConvert.SerializeObject(lst);

                    objCust.SaveOnlyMappingCustomer(ssCustList, ID, GV.CompanyID);
                    MessageBox.Show("Save Mapping SuccessFully", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // The finally block always collapses the panel to the SmallPanel layout and clears
                // both combos, even after a failed save. Setting Checked to false fires
                // CheckedChanged when the box was checked, which collapses the panel again.
                this.Cursor = Cursors.Arrow;
                lblBranchMappingtitle.Visible = false;
                chkBranchMapping.Location = new Point(1, 0);
                pnlMapping.Location = new Point(520, 7);
                pnlMapping.Size = new System.Drawing.Size(200, 22);
                chkBranchMapping.Checked = false;
                cmbMapCustList.SelectedIndex = -1;
                cmbBranchList.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Reloads the account combo whenever focus leaves the branch combo. GetBranchList is
        /// called with the selected branch as the company, and table 1 supplies that branch's
        /// accounts. A null SelectedValue converts to 0.
        /// </summary>
        private void cmbBranchList_Leave(object sender, EventArgs e)
        {
            DataSet ds = new DataSet();
            ds = new Customer2().GetBranchList(Convert.ToInt64(cmbBranchList.SelectedValue), AccountID);
            DataTable dtBranch = ds.Tables[1];
            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbMapCustList, dtBranch, true, "CustName", "CustID");
        }

        /// <summary>
        /// Gathers every field on the form into one Customer2 and saves it together with the
        /// opening transaction and the user, process and branch mappings in a single SaveRecord
        /// call. The returned key replaces ID, so a new account is stored under its real key
        /// afterwards.
        /// </summary>
        private void SaveDataSaveMappData()
        {
            Customer2 objSaveCust = new Customer2();
            objSaveCust.CompID = GV.CompanyID;
            objSaveCust.CustID = ID;
            // An unselected group gives 0 for both UnderGroupID and CustType. The group value
            // itself is stored as CustType, while UnderGroupID is looked up from it through GM.
            objSaveCust.UnderGroupID = GM.GetCustomerGroupTypeTypeID(Convert.ToInt32(cmbGroup.SelectedIndex < 0 ? 0 : cmbGroup.SelectedValue));
            objSaveCust.Code = txtCode.Text.Trim();
            objSaveCust.CustName = txtName.Text.Trim();
            objSaveCust.CustType = Convert.ToInt32(cmbGroup.SelectedIndex < 0 ? 0 : cmbGroup.SelectedValue);
            objSaveCust.AccountNickname = txtNickName.Text.Trim();
            objSaveCust.ContPer = txtContactPerson.Text.Trim();
            objSaveCust.Mobile = txtMobile.Text.Trim();
            objSaveCust.Email = txtEmail.Text.Trim();
            objSaveCust.Phone = txtPhone.Text.Trim();
            objSaveCust.Address1 = txtAddress1.Text.Trim();
            objSaveCust.Address2 = txtAddress2.Text.Trim();
            objSaveCust.Address3 = txtAddress3.Text.Trim();
            objSaveCust.City = cmbCity.Text.Trim();
            objSaveCust.PinCode = txtPin.Text.Trim();
            objSaveCust.StateID = Convert.ToInt64(cmbState.SelectedValue);
            objSaveCust.Remarks = txtRemarks.Text.Trim();
            objSaveCust.IsActive = chkIsActive.Checked;
            objSaveCust.GSTIN = txtGSTIN.Text.Trim();
            objSaveCust.PANNo = txtPAN.Text.Trim();
            objSaveCust.TDSID = Convert.ToInt64(cmbTdsType.SelectedIndex < 0 ? 0 : cmbTdsType.SelectedValue);
            objSaveCust.TDSAccID = Convert.ToInt64(cmbTdsType.SelectedIndex < 0 ? 0 : cmbTdsAc.SelectedValue);
            // Blank numeric text is replaced by "0" before conversion. For example, an empty
            // txtCreditLimit gives 0m and "1500.50" gives 1500.50. Non-numeric text makes Convert
            // throw a FormatException, which ends the save.
            objSaveCust.TDSPer = Convert.ToDecimal(txtTdsPercent.Text.Trim() == "" ? "0" : txtTdsPercent.Text.Trim());
            objSaveCust.CreditLimit = Convert.ToDecimal(txtCreditLimit.Text.Trim() == "" ? "0" : txtCreditLimit.Text.Trim());
            objSaveCust.CreditDays = Convert.ToInt32(txtCreditDays.Text.Trim() == "" ? "0" : txtCreditDays.Text.Trim());
            objSaveCust.ROI = Convert.ToDecimal(txtRateOfInt.Text.Trim() == "" ? "0" : txtRateOfInt.Text.Trim());
            // ROIPer, UnitID and CalBase store the combo's position rather than its value, so the
            // item order in these combos is part of the stored data. PaymodeID takes SelectedIndex
            // directly, so it is -1 when nothing is chosen.
            objSaveCust.ROIPer = Convert.ToInt32(cmbRatePerOfInt.SelectedIndex < 0 ? 0 : cmbRatePerOfInt.SelectedIndex);
            objSaveCust.TransporNameID = Convert.ToInt64(cmbTransporter.SelectedIndex < 0 ? 0 : cmbTransporter.SelectedValue);
            objSaveCust.ParcelExp = Convert.ToDecimal(txtParcelRate.Text.Trim() == "" ? "0" : txtParcelRate.Text.Trim());
            objSaveCust.UnitID = Convert.ToInt32(cmbParcelRatePer.SelectedIndex < 0 ? 0 : cmbParcelRatePer.SelectedIndex);
            objSaveCust.PaymodeID = cmbPayMode.SelectedIndex;
            objSaveCust.AddToBill = chkTobebilled.Checked;
            objSaveCust.SalesmanID = Convert.ToInt64(cmbSalesmanName.SelectedIndex < 0 ? 0 : cmbSalesmanName.SelectedValue);
            objSaveCust.CommPer = Convert.ToDecimal(txtsalesmanComm.Text.Trim() == "" ? "0" : txtsalesmanComm.Text.Trim());
            objSaveCust.AfterSalesAmt = Convert.ToDecimal(txtAftersaleAmt.Text.Trim() == "" ? "0" : txtAftersaleAmt.Text.Trim());
            objSaveCust.CalBase = Convert.ToInt16(cmbCalBase.SelectedIndex < 0 ? 0 : cmbCalBase.SelectedIndex);
            objSaveCust.Extra1 = txtExtra1.Text.Trim();
            objSaveCust.Extra2 = txtExtra2.Text.Trim();
            objSaveCust.Extra3 = txtExtra3.Text.Trim();
            objSaveCust.Extra4 = txtExtra4.Text.Trim();
            objSaveCust.Extra5 = txtExtra5.Text.Trim();
            objSaveCust.Extra6 = txtExtra6.Text.Trim();
            objSaveCust.Extra7 = txtExtra7.Text.Trim();
            objSaveCust.CustDisc = Convert.ToDecimal(txtDiscount.Text.Trim() == "" ? "0" : txtDiscount.Text.Trim());
            objSaveCust.PriceListID = Convert.ToInt64(cmbPriceList.SelectedIndex < 0 ? 0 : cmbPriceList.SelectedValue);
            objSaveCust.PrintBal = chkprintclosingbalance.Checked;
            objSaveCust.DiaRate = Convert.ToDecimal(txtDiaRate.Text.Trim() == "" ? "0.00" : txtDiaRate.Text.Trim());
            objSaveCust.IsAutoAdd = chkAddReminderAutomatically.Checked;

            // The opening transaction is sent with Cash, Bank and Cash1 at 0. It carries only the
            // date and narration; the amounts travel on the customer object as OpeningNewAmount
            // and OpeningOldAmount.
            FentaNia.BLL.AccountTrans objSaveTrx = new FentaNia.BLL.AccountTrans();
            objSaveTrx.Cash = 0;
            objSaveTrx.Bank = 0;
            objSaveTrx.Cash1 = 0;
            objSaveTrx.TransDt = dtpOpeningAmtDate.Value;
            objSaveTrx.Narration = Narration;

            List<FentaNia.BLL.CustRate> lstCustRate = new List<FentaNia.BLL.CustRate>();

            // The current user is always mapped first, and every checked user in chkUsers follows.
            // If the current user is also checked, the list holds that user twice. CustID is the
            // current ID, which is 0 for a new account.
            List<FentaNia.BLL.UserCustMap> lstCustUserMap = new List<FentaNia.BLL.UserCustMap>();
            FentaNia.BLL.UserCustMap objUserCustMap = new FentaNia.BLL.UserCustMap();
            objUserCustMap.CustID = ID;
            objUserCustMap.UserID = GV.UserID;
            lstCustUserMap.Add(objUserCustMap);
            foreach (var item in chkUsers.CheckedItems)
            {
                FentaNia.BLL.UserCustMap objUserCust = new FentaNia.BLL.UserCustMap();
                DataRowView dr = item as DataRowView;
                objUserCust.CustID = ID;
                objUserCust.UserID = Convert.ToInt32(dr["UserID"]);
                lstCustUserMap.Add(objUserCust);
            }

            // Process links are collected only for group value 44. For every other group an empty
            // list is passed.
            List<FentaNia.BLL.ProcessCustMap> lstCustPrs = new List<FentaNia.BLL.ProcessCustMap>();
            if (Convert.ToInt32(cmbGroup.SelectedValue) == 44)
            {
                foreach (var item in chkProcess.CheckedItems)
                {
                    FentaNia.BLL.ProcessCustMap objUserCust = new FentaNia.BLL.ProcessCustMap();
                    DataRowView dr = item as DataRowView;
                    objUserCust.CustID = ID;
                    objUserCust.ProcessID = Convert.ToInt32(dr["ProcID"]);
                    lstCustPrs.Add(objUserCust);
                }
            }

            List<FentaNia.BLL.Customer> lstCust = new List<FentaNia.BLL.Customer>();
            // Branch pairs from the grid are sent only when the account is new. For a stored
            // account the serialized list is an empty JSON array, and mappings are saved through
            // btnDone_Click_1 instead.
            if (ID == 0)
            {
                if (grdBranchMap.Rows.Count > 0)
                {
                    for (int i = 0; i < grdBranchMap.Rows.Count; i++)
                    {
                        FentaNia.BLL.Customer objt = new FentaNia.BLL.Customer();
                        objt.ParentCompID = GV.CompanyID;
                        objt.BranchCompID = Convert.ToInt64(grdBranchMap.Rows[i].Cells["BranchCompID"].Value.ToString());
                        objt.BranchAccountID = Convert.ToInt64(grdBranchMap.Rows[i].Cells["BranchAccountID"].Value.ToString());
                        lstCust.Add(objt);
                    }
                }
            }
            string ssCustList = JsonConvert.SerializeObject(lstCust);

            objSaveCust.UserFullName = GV.UserFullName;
            // The log note joins the form caption and the trimmed name. OldCustomer and
            // OpeningOldAmount are passed along with it so the save can compare against the values
            // loaded earlier.
            string strNote = lblFormCaption.Text.Trim() + ", Account Of: " + txtName.Text.Trim();
            objSaveCust.OldCustomer = OldCustomer;
            objSaveCust.LogNote = strNote;
            objSaveCust.OpeningNewAmount = Convert.ToDecimal(txtOpeningAmt.Text.Trim() == "" ? "0.00" : txtOpeningAmt.Text.Trim());
            objSaveCust.OpeningOldAmount = OpeningOldAmount;
            ID = objSaveCust.SaveRecord(objSaveTrx, lstCustRate, lstCustUserMap, lstCustPrs, ssCustList, Narration);

        }

        #endregion *******************************tabMapping*************************

        /// <summary>
        /// Both rate radio buttons share one handler, so any change between price list and special
        /// rates runs the same logic.
        /// </summary>
        private void rbSpecialRates_CheckedChanged(object sender, EventArgs e)
        {
            rbPriceList_CheckedChanged(null, null);
        }

        private void chkProcess_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// After the contact dialog closes, the form is put back into edit mode under
        /// ButtonUserRights. Save stays disabled when flag 1 is off, and AddEdit is reset to false.
        /// </summary>
        private void btnContact_Click(object sender, EventArgs e)
        {
            frm_CatalogContact fContact = new frm_CatalogContact();
            fContact.OnTheFlyAdd = true;
            fContact.CustName = txtName.Text.Trim();
            fContact.CustID = ID;
            fContact.OnTheFlyAdd = true;
            fContact.ShowDialog();

            FormNavigation.EnableEditing(this, true, ButtonUserRights);
            if (!ButtonUserRights[1])
            {
                btnSave.Enabled = false;
            }
            AddEdit = false;
        }

        /// <summary>
        /// A search panel 27 pixels tall or less counts as collapsed, and focus moves to Add New.
        /// Any taller panel hides the contact button.
        /// </summary>
        private void pnlSearch_SizeChanged(object sender, EventArgs e)
        {
            if (pnlSearch.Height <= 27)
            {
                btnAddNew.Focus();
            }
            else
            {
                btnContact.Visible = false;
            }
        }

        private void label1_Click_1(object sender, EventArgs e)
        {
        }

        private void txtSaleMargin_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Every key except Enter goes through the two-decimal numeric filter, so Enter can still
        /// move on.
        /// </summary>
        private void txtSaleMargin_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Enter)
            {
                NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 2);
            }
        }

        /// <summary>
        /// On leaving, the text is reformatted to two decimal places and the highlight set in the
        /// Enter handler is cleared.
        /// </summary>
        private void txtSaleMargin_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
            txtSaleMargin.BackColor = Color.White;
        }

        private void txtSaleMargin_Enter(object sender, EventArgs e)
        {
            txtSaleMargin.BackColor = Color.FromArgb(255, 192, 192);
        }

        /// <summary>
        /// Releases the designer's component container only when disposing managed resources, then
        /// lets the base Form finish.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            if (disposing && hoverToolTip != null)
            {
                hoverToolTip.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
