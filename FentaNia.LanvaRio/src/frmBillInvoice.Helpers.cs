/*
 * Keeps the form's party, item and search lists in step with the database. It reads the chosen
 * party's mobile number, fills the bill number for a new bill, and refills the name combos when an
 * account type is left. After an item is added from the form, it reloads the item list.
 * RefreshGrid loads matching bills into grdSearch from the search boxes and the optional date
 * range. SetInitialValues clears OldCustomer and StockValue, then runs both account-type Leave
 * handlers so the name lists are filled.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNiaLib.Utilities;

namespace FentaNia.LanvaRio
{
    // Helpers and handlers of frmBillInvoice: as frmBill has them, with the controls this form has
    // (it has no balance panel, history grid or bill-number prefix).
    public partial class frmBillInvoice
    {
        /// <summary>
        /// Stores the chosen party's Mobile value in MobileNumber. If nothing is selected or no row
        /// comes back, the field keeps its earlier value.
        /// </summary>
        private void CalculateOpeningFineAndCash()
        {
            if (cmbName.SelectedIndex >= 0)
            {
                DataTable dt = GM.GetCustomerListByID(Convert.ToInt32(cmbName.SelectedValue));
                if (dt.Rows.Count > 0)
                {
                    MobileNumber = dt.Rows[0]["Mobile"].ToString();
                }
            }
        }

        private void SetCode()
        {
            // Only a new bill (ID 0) gets a number here; a loaded bill keeps its own. The filter
            // limits the lookup to active bills of this BillType in the current company, so each
            // bill type is numbered on its own.
            if (ID == 0)
            {
                FentaNia.BLL.CommonFunctions CommonFunctions = new FentaNia.BLL.CommonFunctions();
                txtNo.Text = CommonFunctions.SelectMaxCode("BillID", "Bill", "BillNo", "BillType=" + BillType + " AND IsActive=1 AND CompID=" + GV.CompanyID).ToString();
            }
        }

        private void SetInitialValues()
        {
            OldCustomer = "";
            StockValue = 0;
            // The Leave handlers are called directly with null arguments; neither of them reads
            // sender or e.
            cmbAccountType_Leave(null, null);
            cmbAccTypeSearch_Leave(null, null);
        }

        private void btnAddItemName_Click(object sender, EventArgs e)
        {
            // The item form opens only when the typed text matches no list entry, and that text
            // becomes the new item's name.
            if (cmbItemName.SelectedIndex < 0)
            {
                OntheFlyAddFromBill = true; //一按Add Button Set True, after Record Save set False again
                frmItem2 frm = new frmItem2();
                frm.OnTheFlyAdd = true;
                frm.ItemName = cmbItemName.Text.Trim();
                frm.OntheFlyAddRefType = BillType;
                frm.ShowDialog();
                // A positive ID means the item was saved, so the list is reloaded and the new item
                // is selected. If the dialog was cancelled, the combo is left as it was.
                if (frm.ID > 0)
                {
                    dtItem = GM.GetItemListByCatIDs(1, "", "", -1);
                    ComboUtils.FillComboBox(cmbItemName, dtItem.Copy(), true, "ItemName", "ItemID");
                    cmbItemName.SelectedValue = frm.ID;
                    cmbItemName.Focus();
                }
                OntheFlyAddFromBill = false;
            }
        }

        private void RefreshGrid()
        {
            try
            {
                DateTime? FromDt, ToDt;
                FromDt = ToDt = null;
                // An unchecked picker leaves its bound null. ToDt is the last second of the chosen
                // day, so 5 March becomes 5 March 23:59:59 and that day's bills are included.
                if (dtpFromDate.Checked)
                    FromDt = dtpFromDate.Value.Date;
                if (dtpToDate.Checked)
                    ToDt = dtpToDate.Value.Date.AddDays(1).AddSeconds(-1);
                DataTable dt = new DataTable();
                dt = new FentaNia.BLL.Bill().GetBillForSearch(cmbNoSearch.Text.Trim(), BillType, cmbNameSearch.Text.Trim(), GV.RoundOffBase, FromDt, ToDt, GV.CompanyID, GV.UserID, IsRawMaterial); /*rawmaterial*/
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
        }

        private void cmbAccountType_Leave(object sender, EventArgs e)
        {
            // The party list is refilled only while no name is typed, so leaving the account type
            // does not wipe a party already chosen.
            if (cmbName.Text == "" && cmbAccountType.SelectedIndex >= 0)
                ComboUtils.FillComboBox(cmbName, GM.GetCustomerList(Convert.ToInt32(cmbAccountType.SelectedIndex < 0 ? 0 : cmbAccountType.SelectedValue), 0, "", false, 0), true, "CustName", "CustID");
        }
    }
}
