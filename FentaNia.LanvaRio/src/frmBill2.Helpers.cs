/*
 * Supplies the bill form's support routines: handlers for close, minimise, search and numeric key
 * filtering, plus helpers that fill the next bill number, load customer lists and refresh the
 * search grid. btnSearch_Click shows a wait cursor around RefreshGrid, which reads the search
 * filters and binds the result of the Bill business object to grdSearch. btnAddItemName_Click
 * opens frmItem2 modally and, once that dialog reports a saved item, reloads dtItem and the item
 * combo. Form state such as ID, BillType, OntheFly flags and MobileNumber is read or set here.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNiaLib.Utilities;

namespace FentaNia.LanvaRio
{
    // Handlers and helpers of frmBill2, as frmBill has them.
    public partial class frmBill2
    {
        // Code lists frmBill2 names: bill types as FentaNia.BLL.Enumerations.ReferenceType numbers them
        // (the kinds it has no number for take numbers no bill uses), the estimate list type 45 as frmBill passes it, and
        // units as GV.MeasureUnit numbers them.
        private static class GE
        {
            public enum Bill { PurchaseReturn = 22, BranchTransfer = 23, Sale = 25, SaleReturn = 26, SaleOrder = 81, BarCode = 82 }
            public enum GrossType { BillPay = 45 }
            public enum Unit { Gram = 1, Kg = 2, Pcs = 3, Nag = 4 }
        }

        /// <summary>
        /// Only stores the selected customer's mobile number, taken from the first row of the
        /// lookup; with no selection or no rows, MobileNumber keeps its previous value.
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
            // Only a new bill (ID 0) gets a number here; for a loaded bill txtNo is left as it is.
            if (ID == 0)
            {
                FentaNia.BLL.CommonFunctions CommonFunctions = new FentaNia.BLL.CommonFunctions();
                // The filter limits the lookup to active bills of this bill type and company, so
                // each type and company is numbered on its own.
                txtNo.Text = CommonFunctions.SelectMaxCode("BillID", "Bill", "BillNo", "BillType=" + BillType + " AND IsActive=1 AND CompID=" + GV.CompanyID).ToString();
            }
        }

        private void SetInitialValues()
        {
            OldCustomer = "";
            // Called directly with null arguments to fill the name combo for the current account
            // type; cmbAccountType_Leave does not use sender or e.
            cmbAccountType_Leave(null, null);
            cmbAccTypeSearch_Leave(null, null);
        }

        private void TextBox_KeyPressForInt(object sender, KeyPressEventArgs e)
        {
            // Key code 13 is Enter, which skips the digit filter so it reaches other handlers
            // unchanged.
            if (e.KeyChar != 13)
            {
                FentaNiaLib.Utilities.NumChecking.HandleKeyPressForInteger(e);
            }
        }

        private void TextBox_KeyPressForTwoDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 13)
            {
                // The box's current text and the 2 let the check cap input at two decimal places.
                FentaNiaLib.Utilities.NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 2);
            }
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            // The flags are reset before Close, so code that runs while the form closes sees them
            // as false.
            if (OntheFly || OntheFlyAdd)
            {
                OntheFly = false;
                OntheFlyAdd = false;
            }
            Close();
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void btnAddItemName_Click(object sender, EventArgs e)
        {
            // Add works only when the typed name matches no combo entry; that typed text becomes
            // the new item's name.
            if (cmbItemName.SelectedIndex < 0)
            {
                OntheFlyAddFromBill = true; //一按Add Button Set True, after Record Save set False again
                frmItem2 frm = new frmItem2();
                frm.OnTheFlyAdd = true;
                frm.ItemName = cmbItemName.Text.Trim();
                frm.OntheFlyAddRefType = BillType;
                frm.ShowDialog();
                // An ID above 0 means the dialog saved an item; a cancelled dialog leaves the
                // combo as it was.
                if (frm.ID > 0)
                {
                    dtItem = GM.GetItemListByCatIDs(1, "", "", -1);
                    // The combo is bound to a copy, so dtItem is not the table the combo holds.
                    ComboUtils.FillComboBox(cmbItemName, dtItem.Copy(), true, "ItemName", "ItemID");
                    cmbItemName.SelectedValue = frm.ID;
                    cmbItemName.Focus();
                }
                OntheFlyAddFromBill = false;
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                RefreshGrid();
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

        private void RefreshGrid()
        {
            try
            {
                // An unchecked picker leaves its bound null. The end bound is the last second of
                // the chosen day: a picked 5th becomes the 6th at 00:00 less one second, which is
                // 23:59:59 on the 5th.
                DateTime? FromDt, ToDt;
                FromDt = ToDt = null;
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
                // RefreshGrid restores the cursor itself, so the arrow is back even before
                // btnSearch_Click reaches its finally.
                Cursor = Cursors.Arrow;
            }
        }

        private void cmbAccountType_Leave(object sender, EventArgs e)
        {
            // The name list is refilled only when no name is typed and an account type is
            // selected, so a name the user has typed is not cleared.
            if (cmbName.Text == "" && cmbAccountType.SelectedIndex >= 0)
                ComboUtils.FillComboBox(cmbName, GM.GetCustomerList(Convert.ToInt32(cmbAccountType.SelectedIndex < 0 ? 0 : cmbAccountType.SelectedValue), 0, "", false, 0), true, "CustName", "CustID");
        }
    }
}
