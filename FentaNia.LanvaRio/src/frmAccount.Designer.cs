using System;
using System.Data;
using System.Windows.Forms;

namespace FentaNia.LanvaRio
{
    partial class frmAccount
    {
        private void grdPayment_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (e != null && e.RowIndex < 0)
                    return;
                try
                {
                    rowIndex = e.RowIndex;
                    if (grdPayment.Columns[e.ColumnIndex].Name == "gcPPrint")
                    {
                        IsPrint = true;
                        OntheFlyIsPrint = true;
                    }
                }
                catch (Exception ex1)
                { }
                DeleteRefID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                DeleteRefNo = grdPayment.CurrentRow.Cells["gcPNarration"].Value.ToString();
                DeleteRefType = Convert.ToByte(grdPayment.CurrentRow.Cells["gcPRefType"].Value);
                DeleteRefDate = Convert.ToDateTime(grdPayment.CurrentRow.Cells["gcPRecDt"].Value);
                if (Convert.ToByte(grdPayment.CurrentRow.Cells["gcPRefType"].Value) == 5)
                {
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        LanvaRio.Reports.frmRptPaymentReceipt frm = new LanvaRio.Reports.frmRptPaymentReceipt();
                        frm.RecID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                        frm.PRType = 5;
                        frm.ShowOnlyReport = true;
                        DataSet ds = new FentaNia.BLL.Customer().getCustomerByID(AccID, GV.CompanyID, GV.ParentCompID);
                        frm.IsPrintClosingBalance = Convert.ToBoolean(ds.Tables[0].Rows[0]["PrintBal"]);
                        frm.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        if (GV.IsCombinePaymentReceipt)
                        {
                            if (IsDelete)
                            {
                                IsDelete = false;
                                bool[] rights = FentaNiaLib.Utilities.UserRightsMgmt.UserRights(GV.UserRights.Substring(15, 1));
                                if (rights[2] == true)
                                {
                                    bool IsEdit;
                                    IsEdit = Convert.ToBoolean(new FentaNia.BLL.Receipt().GetReceiptByID(DeleteRefID).Tables[0].Rows[0]["IsDelete"].ToString());
                                    if (!(IsEdit))
                                    {
                                        MessageBox.Show("You can not delete this record.", GV.MsgTitle, MessageBoxButtons.OK);
                                        return;
                                    }
                                    if (MessageBox.Show("Are you sure,you want to Delete " + DeleteRefNo, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        new FentaNia.BLL.Receipt().DeleteReceipt(DeleteRefID, DeleteRefType, 5, 6, GV.IsCombinePaymentReceipt, DeleteRefNo, DeleteRefDate, "Delete " + DeleteRefNo + " From Account", "", GV.UserFullName, GV.CompanyID);
                                        GV.IsChangePayment = true;
                                        GV.IsChangeReceipt = true;
                                        GV.IsChangeRateCut = true;
                                        GV.IsChangeStock = true;
                                        RefreshData();
                                    }
                                }
                            }
                            else
                            {
                                frmReceipt frmReceipt = new frmReceipt();
                                frmReceipt.OntheFly = true;
                                frmReceipt.ID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                                frmReceipt.ShowDialog();
                            }
                            return;
                        }


                        if (IsDelete)
                        {
                            IsDelete = false;
                            bool[] rights = FentaNiaLib.Utilities.UserRightsMgmt.UserRights(GV.UserRights.Substring(15, 1));
                            if (rights[2] == true)
                            {
                                bool IsEdit;
                                IsEdit = Convert.ToBoolean(new FentaNia.BLL.Receipt().GetReceiptByID(DeleteRefID).Tables[0].Rows[0]["IsDelete"].ToString());
                                if (!(IsEdit))
                                {
                                    MessageBox.Show("You can not delete this record.", GV.MsgTitle, MessageBoxButtons.OK);
                                    return;
                                }
                                if (MessageBox.Show("Are you sure,you want to Delete " + DeleteRefNo, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    new FentaNia.BLL.Receipt().DeleteReceipt(DeleteRefID, DeleteRefType, 5, 6, GV.IsCombinePaymentReceipt, DeleteRefNo, DeleteRefDate, "Delete " + DeleteRefNo + " From Account", "", GV.UserFullName, GV.CompanyID);
                                    GV.IsChangePayment = true;
                                    GV.IsChangeReceipt = true;
                                    GV.IsChangeRateCut = true;
                                    GV.IsChangeStock = true;
                                    RefreshData();
                                }
                            }
                        }
                        else
                        {
                            frmReceipt frm = new frmReceipt();
                            frm.PRType = 5;
                            frm.OntheFly = true;
                            frm.ID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                            frm.ShowDialog();
                        }
                    }
                }
                else if (Convert.ToByte(grdPayment.CurrentRow.Cells["gcPRefType"].Value) == 6)
                {
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        LanvaRio.Reports.frmRptPaymentReceipt frm = new LanvaRio.Reports.frmRptPaymentReceipt();
                        frm.RecID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                        frm.PRType = 6;
                        frm.ShowOnlyReport = true;
                        DataSet ds = new FentaNia.BLL.Customer().getCustomerByID(AccID, GV.CompanyID, GV.ParentCompID);
                        frm.IsPrintClosingBalance = Convert.ToBoolean(ds.Tables[0].Rows[0]["PrintBal"]);
                        frm.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        if (GV.IsCombinePaymentReceipt)
                        {
                            if (IsDelete)
                            {
                                IsDelete = false;
                                bool[] rights = FentaNiaLib.Utilities.UserRightsMgmt.UserRights(GV.UserRights.Substring(15, 1));
                                if (rights[2] == true)
                                {
                                    bool IsEdit;
                                    IsEdit = Convert.ToBoolean(new FentaNia.BLL.Receipt().GetReceiptByID(DeleteRefID).Tables[0].Rows[0]["IsDelete"].ToString());
                                    if (!(IsEdit))
                                    {
                                        MessageBox.Show("You can not delete this record.", GV.MsgTitle, MessageBoxButtons.OK);
                                        return;
                                    }
                                    if (MessageBox.Show("Are you sure,you want to Delete " + DeleteRefNo, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        new FentaNia.BLL.Receipt().DeleteReceipt(DeleteRefID, DeleteRefType, 5, 6, GV.IsCombinePaymentReceipt, DeleteRefNo, DeleteRefDate, "Delete " + DeleteRefNo + " From Account", "", GV.UserFullName, GV.CompanyID);
                                        GV.IsChangePayment = true;
                                        GV.IsChangeReceipt = true;
                                        GV.IsChangeRateCut = true;
                                        GV.IsChangeStock = true;
                                        RefreshData();
                                    }
                                }
                            }
                            else
                            {
                                frmReceipt frmReceipt = new frmReceipt();
                                frmReceipt.OntheFly = true;
                                frmReceipt.ID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                                frmReceipt.ShowDialog();
                            }
                            return;
                        }
                        frmReceipt frm1 = new frmReceipt();
                        frm1.PRType = 6;
                        frm1.OntheFly = true;
                        if (IsDelete == true)
                        {
                            frm1.OntheFly = false;
                            IsDelete = false;
                            frm1.RecNo = grdPayment.CurrentRow.Cells["gcPNarration"].Value.ToString();
                            frm1.OntheFlyDelete = true;
                        }
                        frm1.ID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                        frm1.ShowDialog();
                    }
                }
                else if (Convert.ToByte(grdPayment.CurrentRow.Cells["gcPRefType"].Value) == 21)
                {
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        LanvaRio.Reports.frmRptBill frm = new LanvaRio.Reports.frmRptBill();
                        frm.BillType = "Purchase Estimate";
                        frm.BillID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                        frm.ShowOnlyReport = true;
                        DataSet ds = new FentaNia.BLL.Customer().getCustomerByID(AccID, GV.CompanyID, GV.ParentCompID);
                        frm.PrintClosingBal = Convert.ToInt32(ds.Tables[0].Rows[0]["PrintBal"]);
                        frm.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        if (IsDelete)
                        {
                            IsDelete = false;
                            bool[] rights = FentaNiaLib.Utilities.UserRightsMgmt.UserRights(GV.UserRights.Substring(12, 1));
                            if (rights[2] == true)
                            {
                                DataSet dsBill = new FentaNia.BLL.Bill().GetBillByID(DeleteRefID, GV.RoundOffBase, false);
                                bool IsEdit = true;
                                if (dsBill.Tables[0].Rows.Count > 0)
                                {
                                    IsEdit = Convert.ToBoolean(dsBill.Tables[0].Rows[0]["IsEdit"]);
                                    if (!(IsEdit))
                                    {
                                        MessageBox.Show("You can not delete this record.", GV.MsgTitle, MessageBoxButtons.OK);
                                        return;
                                    }
                                }
                                if (MessageBox.Show("Are you sure,you want to Delete " + DeleteRefNo, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    new FentaNia.BLL.Bill().DeleteBill(DeleteRefID, DeleteRefType, DeleteRefNo, DeleteRefDate, "Delete " + DeleteRefNo + " From Account", "", DeleteRefDate, 0, GV.UserFullName, GV.CompanyID, GV.StockOnlyInPcAndGm);
                                    GV.IsChangeSales = true;
                                    GV.IsChangePurchase = true;
                                    GV.IsChangeReminder = true;
                                    GV.IsChangeRateCut = true;
                                    GV.IsChangeStock = true;
                                    RefreshData();
                                }
                            }
                        }
                        else
                        {
                            frmBill frm = new frmBill();
                            frm.BillType = 21;
                            frm.OntheFly = true;
                            frm.ID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                            frm.ShowDialog();
                        }
                    }
                }
                else if (Convert.ToByte(grdPayment.CurrentRow.Cells["gcPRefType"].Value) == 25)//Sales
                {
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        LanvaRio.Reports.frmRptBill frm = new LanvaRio.Reports.frmRptBill();
                        frm.BillType = "Bill";
                        frm.BillID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                        frm.ShowOnlyReport = true;
                        DataSet ds = new FentaNia.BLL.Customer().getCustomerByID(AccID, GV.CompanyID, GV.ParentCompID);
                        frm.PrintClosingBal = Convert.ToInt32(ds.Tables[0].Rows[0]["PrintBal"]);
                        frm.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        if (IsDelete)
                        {
                            IsDelete = false;
                            bool[] rights = FentaNiaLib.Utilities.UserRightsMgmt.UserRights(GV.UserRights.Substring(21, 1));
                            if (rights[2] == true)
                            {
                                DataSet dsBill = new FentaNia.BLL.Bill().GetBillByID(DeleteRefID, GV.RoundOffBase, false);
                                bool IsEdit = true;
                                if (dsBill.Tables[0].Rows.Count > 0)
                                {
                                    IsEdit = Convert.ToBoolean(dsBill.Tables[0].Rows[0]["IsEdit"]);
                                    if (!(IsEdit))
                                    {
                                        MessageBox.Show("You can not delete this record.", GV.MsgTitle, MessageBoxButtons.OK);
                                        return;
                                    }
                                }
                                if (MessageBox.Show("Are you sure,you want to Delete " + DeleteRefNo, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    new FentaNia.BLL.Bill().DeleteBill(DeleteRefID, DeleteRefType, DeleteRefNo, DeleteRefDate, "Delete " + DeleteRefNo + " From Account", "", DeleteRefDate, 0, GV.UserFullName, GV.CompanyID, GV.StockOnlyInPcAndGm);
                                    GV.IsChangeSales = true;
                                    GV.IsChangePurchase = true;
                                    GV.IsChangeReminder = true;
                                    GV.IsChangeRateCut = true;
                                    GV.IsChangeStock = true;
                                    RefreshData();
                                }
                            }
                        }
                        else
                        {
                            frmBill frm = new frmBill();
                            frm.BillType = 25;
                            frm.OntheFly = true;
                            frm.ID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                            frm.ShowDialog();
                        }
                    }
                }
                else if (Convert.ToByte(grdPayment.CurrentRow.Cells["gcPRefType"].Value) == 7)
                {
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        LanvaRio.Reports.frmRptCasting frm = new LanvaRio.Reports.frmRptCasting();
                        frm.CastingType = 7;
                        frm.CastID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                        frm.ShowOnlyReport = true;
                        frm.OnTheFlyFromBill = false;
                        frm.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        DataSet ds = new DataSet();
                        FentaNia.BLL.Casting casting = new FentaNia.BLL.Casting();
                        ds = casting.GetCastingByID(DeleteRefID, GV.RoundOffBase);
                        DataTable dt = new DataTable();
                        dtDetails = ds.Tables[1];
                        dt = ds.Tables[0];
                        decimal gross = Convert.ToDecimal(dtDetails.Rows[0]["Gross"].ToString());
                        decimal amount = Convert.ToDecimal(dtDetails.Rows[0]["Amount"].ToString());
                        decimal pairs = Convert.ToDecimal(dtDetails.Rows[0]["Pairs"].ToString());
                        int castingstatus = Convert.ToInt32(dt.Rows[0]["CastID"].ToString());
                        if (IsDelete)
                        {
                            IsDelete = false;
                            if (FentaNiaLib.Utilities.UserRightsMgmt.UserRights(GV.UserRights.Substring(26, 1))[2] && MessageBox.Show("Are you sure,you want to Delete " + DeleteRefNo, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                new FentaNia.BLL.Casting().DeleteCasting(DeleteRefID, DeleteRefType, GV.SilverItemID, GV.RoundOffBase, DeleteRefNo, DeleteRefDate, "Delete " + DeleteRefNo + " From Account", GV.UserFullName, GV.CompanyID, gross, amount, pairs);
                                GV.IsChangeReminder = true;
                                GV.IsChangeRateCut = true;
                                GV.IsChangeStock = true;
                                RefreshData();
                            }
                        }
                        else
                        {
                            frmCasting frm = new frmCasting();
                            frm.CastingType = 7;
                            frm.OntheFly = true;
                            frm.ID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                            frm.ShowDialog();
                        }
                    }
                }
                else if (Convert.ToByte(grdPayment.CurrentRow.Cells["gcPRefType"].Value) == 15)
                {
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        LanvaRio.Reports.frmRptCasting frm = new LanvaRio.Reports.frmRptCasting();
                        frm.CastingType = 15;
                        frm.CastID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                        frm.ShowOnlyReport = true;
                        frm.OnTheFlyFromBill = false;
                        frm.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        DataSet ds = new DataSet();
                        FentaNia.BLL.Casting casting = new FentaNia.BLL.Casting();
                        ds = casting.GetCastingByID(DeleteRefID, GV.RoundOffBase);
                        DataTable dt = new DataTable();
                        dtDetails = ds.Tables[1];
                        dt = ds.Tables[0];
                        decimal gross = Convert.ToDecimal(dtDetails.Rows[0]["Gross"].ToString());
                        decimal amount = Convert.ToDecimal(dtDetails.Rows[0]["Amount"].ToString());
                        decimal pairs = Convert.ToDecimal(dtDetails.Rows[0]["Pairs"].ToString());
                        int castingstatus = Convert.ToInt32(dt.Rows[0]["CastID"].ToString());
                        if (IsDelete)
                        {
                            IsDelete = false;
                            if (FentaNiaLib.Utilities.UserRightsMgmt.UserRights(GV.UserRights.Substring(14, 1))[2] && MessageBox.Show("Are you sure,you want to Delete " + DeleteRefNo, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                new FentaNia.BLL.Casting().DeleteCasting(DeleteRefID, DeleteRefType, GV.SilverItemID, GV.RoundOffBase, DeleteRefNo, DeleteRefDate, "Delete " + DeleteRefNo + " From Account", GV.UserFullName, GV.CompanyID, gross, amount, pairs);
                                GV.IsChangeReminder = true;
                                GV.IsChangeRateCut = true;
                                GV.IsChangeStock = true;
                                RefreshData();
                            }
                        }
                        else
                        {
                            frmCasting frm = new frmCasting();
                            frm.CastingType = 15;
                            frm.OntheFly = true;
                            frm.ID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                            frm.ShowDialog();
                        }
                    }
                }
                else if (Convert.ToByte(grdPayment.CurrentRow.Cells["gcPRefType"].Value) == 9 || Convert.ToByte(grdPayment.CurrentRow.Cells["gcPRefType"].Value) == 8) //KarigarIR
                {
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        LanvaRio.Reports.frmRptKarigarIR frm = new LanvaRio.Reports.frmRptKarigarIR();
                        frm.KarigarIRID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value); //ID
                        frm.ShowOnlyReport = true;
                        frm.IsPrintClosingBalance = true;
                        frm.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        if (Convert.ToInt32(grdPayment.CurrentRow.Cells["gcPPRTypeID"].Value.ToString()) == 1)
                        {
                            frmKarigarIR frm = new frmKarigarIR();
                            frm.OntheFly = true;
                            frm.KarigarIRTypeID = 1;
                            if (IsDelete)
                            {
                                frm.OntheFly = false;
                                IsDelete = false;
                                frm.KarigarIRNo = grdPayment.CurrentRow.Cells["gcPNarration"].Value.ToString();
                                frm.OntheFlyDelete = true;
                            }
                            frm.ID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value); //ID
                            frm.ShowDialog();
                        }
                        else if (Convert.ToInt32(grdPayment.CurrentRow.Cells["gcPPRTypeID"].Value.ToString()) == 2)
                        {
                            frmKarigarIR frm = new frmKarigarIR();
                            frm.OntheFly = true;
                            frm.KarigarIRTypeID = 0;
                            if (IsDelete)
                            {
                                frm.OntheFly = false;
                                IsDelete = false;
                                frm.KarigarIRNo = grdPayment.CurrentRow.Cells["gcPNarration"].Value.ToString();
                                frm.OntheFlyDelete = true;
                            }
                            frm.ID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value); //ID
                            frm.ShowDialog();
                        }
                        else
                        {
                            frmKarigarIRCombine frm = new frmKarigarIRCombine();
                            frm.OntheFly = true;
                            if (IsDelete)
                            {
                                frm.OntheFly = false;
                                IsDelete = false;
                                frm.KarigarIRNo = grdPayment.CurrentRow.Cells["gcPNarration"].Value.ToString();
                                frm.OntheFlyDelete = true;
                            }
                            frm.ID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value); //ID
                            frm.ShowDialog();
                        }
                    }
                }
                else if (Convert.ToByte(grdPayment.CurrentRow.Cells["gcPRefType"].Value) == 12) //Melting
                {
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        LanvaRio.Reports.frmRptMelting frm = new LanvaRio.Reports.frmRptMelting();
                        frm.LotID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value); //ID
                        frm.ShowOnlyReport = true;
                        frm.IsPrintClosingBalance = true;
                        frm.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        if (IsDelete)
                        {
                            IsDelete = false;
                            if (FentaNiaLib.Utilities.UserRightsMgmt.UserRights(GV.UserRights.Substring(25, 1))[2] && MessageBox.Show("Are you sure,you want to Delete " + DeleteRefNo, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                new FentaNia.BLL.Melting().DeleteMelting(DeleteRefID, GV.SilverItemID, GV.SilverItemID, GV.RoundOffBase, GV.IsMg, DeleteRefNo, DeleteRefDate, "Delete KarigarIR No. " + DeleteRefNo + " From Account", GV.UserFullName, GV.CompanyID);
                                GV.IsChangeReminder = true;
                                GV.IsChangeRateCut = true;
                                GV.IsChangeStock = true;
                                RefreshData();
                            }
                        }
                        else
                        {
                            frmMelting frm = new frmMelting();
                            frm.OntheFly = true;
                            frm.ID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                            frm.ShowDialog();
                        }
                    }
                }
                else if (Convert.ToByte(grdPayment.CurrentRow.Cells["gcPRefType"].Value) == 16 || Convert.ToByte(grdPayment.CurrentRow.Cells["gcPRefType"].Value) == 17)
                {
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        LanvaRio.Reports.frmRptVibratore frm = new LanvaRio.Reports.frmRptVibratore();
                        frm.VibratoreID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value); //ID
                        frm.ShowOnlyReport = true;
                        frm.IsPrintClosingBalance = true;
                        frm.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        if (IsDelete)
                        {
                            IsDelete = false;
                            bool[] rights = FentaNiaLib.Utilities.UserRightsMgmt.UserRights(GV.UserRights.Substring(24, 1));
                            if (rights[2] == true)
                            {
                                if (MessageBox.Show("Are you sure,you want to Delete " + DeleteRefNo, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    new FentaNia.BLL.Vibrator().DeleteVibratore(DeleteRefID, GV.SilverItemID, GV.RoundOffBase, DeleteRefNo, DeleteRefDate, "Delete " + DeleteRefNo + " From Account", GV.UserFullName, GV.CompanyID);
                                    GV.IsChangeReminder = true;
                                    GV.IsChangeRateCut = true;
                                    GV.IsChangeStock = true;
                                    RefreshData();
                                }
                            }
                        }
                        else
                        {
                            frmVibrator frm = new frmVibrator();
                            frm.OntheFly = true;
                            frm.ID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                            frm.ShowDialog();
                        }
                    }
                }
                else if (Convert.ToByte(grdPayment.CurrentRow.Cells["gcPRefType"].Value) == 26)//Sales Return
                {
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        LanvaRio.Reports.frmRptBill frm = new LanvaRio.Reports.frmRptBill();
                        frm.BillType = "Bill Return";
                        frm.BillID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                        frm.ShowOnlyReport = true;
                        DataSet ds = new FentaNia.BLL.Customer().getCustomerByID(AccID, GV.CompanyID, GV.ParentCompID);
                        frm.PrintClosingBal = Convert.ToInt32(ds.Tables[0].Rows[0]["PrintBal"]);
                        frm.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        if (IsDelete)
                        {
                            IsDelete = false;
                            bool[] rights = FentaNiaLib.Utilities.UserRightsMgmt.UserRights(GV.UserRights.Substring(13, 1));
                            if (rights[2] == true)
                            {
                                DataSet dsBill = new FentaNia.BLL.Bill().GetBillByID(DeleteRefID, GV.RoundOffBase, false);
                                bool IsEdit = true;
                                if (dsBill.Tables[0].Rows.Count > 0)
                                {
                                    IsEdit = Convert.ToBoolean(dsBill.Tables[0].Rows[0]["IsEdit"]);
                                    if (!(IsEdit))
                                    {
                                        MessageBox.Show("You can not delete this record.", GV.MsgTitle, MessageBoxButtons.OK);
                                        return;
                                    }
                                }
                                if (MessageBox.Show("Are you sure,you want to Delete " + DeleteRefNo, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    new FentaNia.BLL.Bill().DeleteBill(DeleteRefID, DeleteRefType, DeleteRefNo, DeleteRefDate, "Delete " + DeleteRefNo + " From Account", "", DeleteRefDate, 0, GV.UserFullName, GV.CompanyID, GV.StockOnlyInPcAndGm);
                                    GV.IsChangeSales = true;
                                    GV.IsChangePurchase = true;
                                    GV.IsChangeReminder = true;
                                    GV.IsChangeRateCut = true;
                                    GV.IsChangeStock = true;
                                    RefreshData();
                                }
                            }
                        }
                        else
                        {
                            frmBill frm = new frmBill();
                            frm.BillType = 26;
                            frm.OntheFly = true;
                            frm.ID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                            frm.ShowDialog();
                        }
                    }
                }
                else if (Convert.ToByte(grdPayment.CurrentRow.Cells["gcPRefType"].Value) == 22)
                {
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        LanvaRio.Reports.frmRptBill frm = new LanvaRio.Reports.frmRptBill();
                        frm.BillType = "Purchase Return";
                        frm.BillID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                        frm.ShowOnlyReport = true;
                        DataSet ds = new FentaNia.BLL.Customer().getCustomerByID(AccID, GV.CompanyID, GV.ParentCompID);
                        frm.PrintClosingBal = Convert.ToInt32(ds.Tables[0].Rows[0]["PrintBal"]);
                        frm.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        if (IsDelete)
                        {
                            IsDelete = false;
                            bool[] rights = FentaNiaLib.Utilities.UserRightsMgmt.UserRights(GV.UserRights.Substring(23, 1));
                            if (rights[2] == true)
                            {
                                DataSet dsBill = new FentaNia.BLL.Bill().GetBillByID(DeleteRefID, GV.RoundOffBase, false);
                                bool IsEdit = true;
                                if (dsBill.Tables[0].Rows.Count > 0)
                                {
                                    IsEdit = Convert.ToBoolean(dsBill.Tables[0].Rows[0]["IsEdit"]);
                                    if (!(IsEdit))
                                    {
                                        MessageBox.Show("You can not delete this record.", GV.MsgTitle, MessageBoxButtons.OK);
                                        return;
                                    }
                                }
                                if (MessageBox.Show("Are you sure,you want to Delete " + DeleteRefNo, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    new FentaNia.BLL.Bill().DeleteBill(DeleteRefID, DeleteRefType, DeleteRefNo, DeleteRefDate, "Delete " + DeleteRefNo + " From Account", "", DeleteRefDate, 0, GV.UserFullName, GV.CompanyID, GV.StockOnlyInPcAndGm);
                                    GV.IsChangeSales = true;
                                    GV.IsChangePurchase = true;
                                    GV.IsChangeReminder = true;
                                    GV.IsChangeRateCut = true;
                                    GV.IsChangeStock = true;
                                    RefreshData();
                                }
                            }
                        }
                        else
                        {
                            frmBill frm = new frmBill();
                            frm.BillType = 22;
                            frm.OntheFly = true;
                            frm.ID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                            frm.ShowDialog();
                        }
                    }
                }
                else if (Convert.ToByte(grdPayment.CurrentRow.Cells["gcPRefType"].Value) == 23)//Branch Transfer
                {
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        LanvaRio.Reports.frmRptBill frm = new LanvaRio.Reports.frmRptBill();
                        frm.BillType = "Branch Transfer";
                        frm.BillID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                        frm.ShowOnlyReport = true;
                        DataSet ds = new FentaNia.BLL.Customer().getCustomerByID(AccID, GV.CompanyID, GV.ParentCompID);
                        frm.PrintClosingBal = Convert.ToInt32(ds.Tables[0].Rows[0]["PrintBal"]);
                        frm.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        if (IsDelete)
                        {
                            DataSet dsBill = new FentaNia.BLL.Bill().GetBillByID(DeleteRefID, GV.RoundOffBase, false);
                            bool IsEdit = true;
                            if (dsBill.Tables[0].Rows.Count > 0)
                            {
                                IsEdit = Convert.ToBoolean(dsBill.Tables[0].Rows[0]["IsEdit"]);
                                if (!(IsEdit))
                                {
                                    MessageBox.Show("You can not delete this record.", GV.MsgTitle, MessageBoxButtons.OK);
                                    return;
                                }
                            }
                        }
                        frmBill frm = new frmBill();
                        frm.BillType = 23;
                        frm.OntheFly = true;
                        if (IsDelete)
                        {
                            frm.OntheFly = false;
                            IsDelete = false;
                            frm.BillNo = grdPayment.CurrentRow.Cells["gcPNarration"].Value.ToString();
                            frm.OntheFlyDelete = true;
                        }
                        frm.ID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                        frm.ShowDialog();
                    }
                }
                else if (Convert.ToByte(grdPayment.CurrentRow.Cells["gcPRefType"].Value) == 24)//Branch Purchase
                {
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        LanvaRio.Reports.frmRptBill frm = new LanvaRio.Reports.frmRptBill();
                        frm.BillType = "Branch Purchase";
                        frm.BillID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                        frm.ShowOnlyReport = true;
                        DataSet ds = new FentaNia.BLL.Customer().getCustomerByID(AccID, GV.CompanyID, GV.ParentCompID);
                        frm.PrintClosingBal = Convert.ToInt32(ds.Tables[0].Rows[0]["PrintBal"]);
                        frm.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        if (IsDelete)
                        {
                            IsDelete = false;
                            bool[] rights = FentaNiaLib.Utilities.UserRightsMgmt.UserRights(GV.UserRights.Substring(17, 1));
                            if (rights[2] == true)
                            {
                                DataSet dsBill = new FentaNia.BLL.Bill().GetBillByID(DeleteRefID, GV.RoundOffBase, false);
                                bool IsEdit = true;
                                if (dsBill.Tables[0].Rows.Count > 0)
                                {
                                    IsEdit = Convert.ToBoolean(dsBill.Tables[0].Rows[0]["IsEdit"]);
                                    if (!(IsEdit))
                                    {
                                        MessageBox.Show("You can not delete this record.", GV.MsgTitle, MessageBoxButtons.OK);
                                        return;
                                    }
                                }
                                if (MessageBox.Show("Are you sure,you want to Delete " + DeleteRefNo, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    new FentaNia.BLL.Bill().DeleteBill(DeleteRefID, DeleteRefType, DeleteRefNo, DeleteRefDate, "Delete " + DeleteRefNo + " From Account", "", DeleteRefDate, 0, GV.UserFullName, GV.CompanyID, GV.StockOnlyInPcAndGm);
                                    GV.IsChangeSales = true;
                                    GV.IsChangePurchase = true;
                                    GV.IsChangeReminder = true;
                                    GV.IsChangeRateCut = true;
                                    GV.IsChangeStock = true;
                                    RefreshData();
                                }
                            }
                        }
                        else
                        {
                            frmBill frm = new frmBill();
                            frm.BillType = 24;
                            frm.OntheFly = true;
                            frm.ID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                            frm.ShowDialog();
                        }
                    }
                }
                else if (Convert.ToByte(grdPayment.CurrentRow.Cells["gcPRefType"].Value) == 53)//Branch Transfer RM
                {
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        LanvaRio.Reports.frmRptBill frm = new LanvaRio.Reports.frmRptBill();
                        frm.BillType = "Branch Transfer RM";
                        frm.BillID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                        frm.ShowOnlyReport = true;
                        DataSet ds = new FentaNia.BLL.Customer().getCustomerByID(AccID, GV.CompanyID, GV.ParentCompID);
                        frm.PrintClosingBal = Convert.ToInt32(ds.Tables[0].Rows[0]["PrintBal"]);
                        frm.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        if (IsDelete)
                        {
                            DataSet dsBill = new FentaNia.BLL.Bill().GetBillByID(DeleteRefID, GV.RoundOffBase, false);
                            bool IsEdit = true;
                            if (dsBill.Tables[0].Rows.Count > 0)
                            {
                                IsEdit = Convert.ToBoolean(dsBill.Tables[0].Rows[0]["IsEdit"]);
                                if (!(IsEdit))
                                {
                                    MessageBox.Show("You can not delete this record.", GV.MsgTitle, MessageBoxButtons.OK);
                                    return;
                                }
                            }
                        }
                        frmRawMaterial frm = new frmRawMaterial();
                        frm.BillType = 53;
                        frm.OntheFly = true;
                        if (IsDelete)
                        {
                            frm.OntheFly = false;
                            IsDelete = false;
                            frm.BillNo = grdPayment.CurrentRow.Cells["gcPNarration"].Value.ToString();
                            frm.OntheFlyDelete = true;
                        }
                        frm.ID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                        frm.ShowDialog();
                    }
                }
                else if (Convert.ToByte(grdPayment.CurrentRow.Cells["gcPRefType"].Value) == 54)//Branch Purchase RM
                {
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        LanvaRio.Reports.frmRptBill frm = new LanvaRio.Reports.frmRptBill();
                        frm.BillType = "Branch Purchase RM";
                        frm.BillID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                        frm.ShowOnlyReport = true;
                        DataSet ds = new FentaNia.BLL.Customer().getCustomerByID(AccID, GV.CompanyID, GV.ParentCompID);
                        frm.PrintClosingBal = Convert.ToInt32(ds.Tables[0].Rows[0]["PrintBal"]);
                        frm.ShowDialog();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        if (IsDelete)
                        {
                            IsDelete = false;
                            bool[] rights = FentaNiaLib.Utilities.UserRightsMgmt.UserRights(GV.UserRights.Substring(17, 1));
                            if (rights[2] == true)
                            {
                                DataSet dsBill = new FentaNia.BLL.Bill().GetBillByID(DeleteRefID, GV.RoundOffBase, false);
                                bool IsEdit = true;
                                if (dsBill.Tables[0].Rows.Count > 0)
                                {
                                    IsEdit = Convert.ToBoolean(dsBill.Tables[0].Rows[0]["IsEdit"]);
                                    if (!(IsEdit))
                                    {
                                        MessageBox.Show("You can not delete this record.", GV.MsgTitle, MessageBoxButtons.OK);
                                        return;
                                    }
                                }
                                if (MessageBox.Show("Are you sure,you want to Delete " + DeleteRefNo, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    new FentaNia.BLL.Bill().DeleteBill(DeleteRefID, DeleteRefType, DeleteRefNo, DeleteRefDate, "Delete " + DeleteRefNo + " From Account", "", DeleteRefDate, 0, GV.UserFullName, GV.CompanyID, GV.StockOnlyInPcAndGm);
                                    GV.IsChangeSales = true;
                                    GV.IsChangePurchase = true;
                                    GV.IsChangeReminder = true;
                                    GV.IsChangeRateCut = true;
                                    GV.IsChangeStock = true;
                                    RefreshData();
                                }
                            }
                        }
                        else
                        {
                            frmRawMaterial frm = new frmRawMaterial();
                            frm.BillType = 54;
                            frm.OntheFly = true;
                            frm.ID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                            frm.ShowDialog();
                        }
                    }
                }
                else if (Convert.ToByte(grdPayment.CurrentRow.Cells["gcPRefType"].Value) == (int)GV.TransactionType.CustD)
                {
                    frmCustomer2 frmNewAcc = new frmCustomer2();
                    frmNewAcc.AccountTypeID = (byte)AccTypeID;
                    frmNewAcc.OnTheFly = true;
                    frmNewAcc.ID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                    frmNewAcc.ShowDialog();
                }

                else if (Convert.ToByte(grdPayment.CurrentRow.Cells["gcPRefType"].Value) == 38 || Convert.ToByte(grdPayment.CurrentRow.Cells["gcPRefType"].Value) == 39)
                {
                    DataSet dstemp = new DataSet();
                    FentaNia.BLL.ProcessNew PR = new FentaNia.BLL.ProcessNew();
                    dstemp = PR.GetProcessNewByID(Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value), false);
                    DataTable dt = dstemp.Tables[0];
                    int Type = Convert.ToInt32(dt.Rows[0]["ProcessTypeID"].ToString());
                    Int64 RefNo = Convert.ToInt32(dt.Rows[0]["RefID"].ToString());

                    if (Type == (int)GV.ProcessType.Melting)
                    {
                        if (IsPrint)
                        {
                            IsPrint = false;
                            this.Cursor = Cursors.WaitCursor;
                            LanvaRio.Reports.frmRptNewProcess frm = new LanvaRio.Reports.frmRptNewProcess();
                            frm.ProcessID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                            frm.ShowOnlyReport = true;
                            frm.IsPrintClosingBalance = true;
                            frm.ShowDialog();
                            this.Cursor = Cursors.Arrow;
                        }
                        else
                        {
                            int Status = Convert.ToInt32(dt.Rows[0]["Status"].ToString());
                            frmAdvMelting frm = new frmAdvMelting();
                            frm.OnTheFly = true;
                            frm.ProcessTypeID = Type;
                            frm.StatusID = Status;
                            if (IsDelete == true)
                            {
                                frm.OnTheFly = false;
                                IsDelete = false;
                                frm.ProcessNo = grdPayment.CurrentRow.Cells["gcPNarration"].Value.ToString();
                                frm.OntheFlyDelete = true;
                            }
                            frm.ID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value); //ID
                            frm.ShowDialog();
                        }

                    }
                    else if (Type == (int)GV.ProcessType.Casting)
                    {
                        if (IsPrint)
                        {
                            IsPrint = false;
                            this.Cursor = Cursors.WaitCursor;
                            LanvaRio.Reports.frmRptNewProcess frm = new LanvaRio.Reports.frmRptNewProcess();
                            frm.ProcessID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                            frm.RefID = RefNo;
                            frm.ShowOnlyReport = true;
                            frm.IsPrintClosingBalance = true;
                            frm.ShowDialog();
                            this.Cursor = Cursors.Arrow;
                        }
                        else
                        {
                            int Status = Convert.ToInt32(dt.Rows[0]["Status"].ToString());
                            frmProcessNew frm = new frmProcessNew();
                            frm.OnTheFly = true;
                            frm.ProcessTypeID = Type;
                            frm.StatusID = Status;
                            if (IsDelete == true)
                            {
                                frm.OnTheFly = false;
                                IsDelete = false;
                                frm.ProcessNo = grdPayment.CurrentRow.Cells["gcPNarration"].Value.ToString();
                                frm.OntheFlyDelete = true;
                            }
                            frm.ID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value); //ID
                            frm.ShowDialog();
                        }
                    }
                    else if (Type == (int)GV.ProcessType.Vibretor) //New Process Vibrator
                    {
                        if (IsPrint)
                        {
                            IsPrint = false;
                            this.Cursor = Cursors.WaitCursor;
                            LanvaRio.Reports.frmRptNewProcess frm = new LanvaRio.Reports.frmRptNewProcess();
                            frm.ProcessID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                            frm.ShowOnlyReport = true;
                            frm.IsPrintClosingBalance = true;
                            frm.ShowDialog();
                            this.Cursor = Cursors.Arrow;
                        }
                        else
                        {
                            int Status = Convert.ToInt32(dt.Rows[0]["Status"].ToString());
                            frmVibratorProcess frm = new frmVibratorProcess();
                            frm.OnTheFly = true;
                            frm.ProcessTypeID = Type;
                            frm.StatusID = Status;
                            if (IsDelete == true)
                            {
                                frm.OnTheFly = false;
                                IsDelete = false;
                                frm.ProcessNo = grdPayment.CurrentRow.Cells["gcPNarration"].Value.ToString();
                                frm.OntheFlyDelete = true;
                            }
                            frm.ID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value); //ID
                            frm.ShowDialog();
                        }
                    }
                    else
                    {
                        if (IsPrint)
                        {
                            IsPrint = false;
                            this.Cursor = Cursors.WaitCursor;
                            LanvaRio.Reports.frmRptNewProcess frm = new LanvaRio.Reports.frmRptNewProcess();
                            frm.ProcessID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value);
                            frm.ShowOnlyReport = true;
                            frm.IsPrintClosingBalance = true;
                            frm.ShowDialog();
                            this.Cursor = Cursors.Arrow;
                        }
                        else
                        {
                            int Status = Convert.ToInt32(dt.Rows[0]["Status"].ToString());
                            frmProcessNew frm = new frmProcessNew();
                            frm.OnTheFly = true;
                            frm.ProcessTypeID = Type;
                            frm.StatusID = Status;
                            if (IsDelete == true)
                            {
                                frm.OnTheFly = false;
                                IsDelete = false;
                                frm.ProcessNo = grdPayment.CurrentRow.Cells["gcPNarration"].Value.ToString();
                                frm.OntheFlyDelete = true;
                            }
                            frm.ID = Convert.ToInt64(grdPayment.CurrentRow.Cells["gcPRecID"].Value); //ID
                            frm.ShowDialog();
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
                IsPrint = false;
                this.Cursor = Cursors.Arrow;
            }
        }
    }
}
