/*
 * Drives a staff form that lists login code requests in a grid and edits the selected one. Loading
 * fills the category and item check lists, binds the request table to the grid and, when a caller
 * set the on-the-fly fields, fills the editors for that contact. Double-clicking a row either
 * deletes the request or copies its status, expiry and the contact's assigned categories and items
 * into the editors. The update and send buttons then write the request and, through SaveData, the
 * contact back. Most handlers read ids from grdOtpShow.CurrentRow, so a row must be current before
 * they run.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FentaNia.CymeTro;
using FentaNia.CymeTroSilverPro;
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using FentaNia.LanvaRio;

namespace FentaNia.CymeTro
{
    public partial class frmOTPApproved : Form
    {
        /// <summary>
        /// Holds the value returned by the last request save or update, or the request id chosen
        /// for deletion; the send handlers only go on to send when it is above zero.
        /// </summary>
        public long ID;
        public string OTP = "";
        public int SMSID = 1;
        /// <summary>
        /// Set to false when the close button is pressed; nothing in this form sets it to true.
        /// </summary>
        public bool IsVerified;
        public string MobileNumber = "";
        public string Msg = "";
        /// <summary>
        /// Copied from the expiry picker by the send handlers, and set to null when the picker's
        /// check box is cleared.
        /// </summary>
        public DateTime? AttendedDate;
        /// <summary>
        /// Set by the caller before the form loads. When true, the update handlers take the request
        /// id from OnTheFlyFromCatalogCategoryOtpID, and SaveData and the double-click handler take
        /// the contact id from OnTheFlyFromCatalogCategoryReportID, instead of reading the grid's
        /// current row.
        /// </summary>
        public bool OnTheFlyFromCatalogCategoryReport = false;
        /// <summary>
        /// Contact id; load only fills the editors when this is non-zero and the flag is set.
        /// </summary>
        public long OnTheFlyFromCatalogCategoryReportID = 0;
        public long OnTheFlyFromCatalogCategoryOtpID = 0;
        /// <summary>
        /// Request table bound at load and reloaded by the newer update and send handlers;
        /// LocalSearch filters this table, not whatever the grid currently shows.
        /// </summary>
        DataTable dtDetail = new DataTable();


        #region Constructer
        public frmOTPApproved()
        {
            InitializeComponent();
        }
        #endregion


        /// <summary>
        /// Marks the dialog unverified before closing; it is wired to the Close button, which is
        /// also the form's CancelButton, so pressing Esc runs it too.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            IsVerified = false;
            Close();
        }
        #region EVENT
        /*------------------ Event Region Start Here ------------------*/
        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }
        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /*------------------ Event Region End Here ------------------*/
        #endregion
        private void frmOTPApproved_Load_1(object sender, EventArgs e)
        {

            // Applies the shared caption, background and user rights; the check lists are filled
            // before the grid is bound so FillControls can tick items by id.
            FentaNiaLib.Utilities.FormBgSettings.SetBg(this, "OTP Request", UserMgmt.GetUserRightsforPage(GV.UserRights, 9), GV.LanguageID);
            FillComboBoxe();
            dtDetail = new CatalogOtpRequest().GetOtpRequest(GV.CompanyID);
            grdOtpShow.DataSource = dtDetail;
            grdOtpShow.Refresh();
            // The editors are filled only when opened from the category report with a contact id;
            // otherwise they stay empty until a row is double-clicked.
            if(OnTheFlyFromCatalogCategoryReport && OnTheFlyFromCatalogCategoryReportID != 0)
            {
                FillControls(OnTheFlyFromCatalogCategoryReportID);
            }

        }
        /// <summary>
        /// Saves the request status, expiry text and a new creation time, then rewrites the
        /// contact's assigned categories and items; the request save runs first and its result is
        /// kept in ID.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            _CatalogContact objContact = new _CatalogContact();
            CatalogOtpRequest objRequestOtp = new CatalogOtpRequest();
            if(OnTheFlyFromCatalogCategoryReport == true)
            {
                objRequestOtp.Id = OnTheFlyFromCatalogCategoryOtpID;
            }
            else
            {
                objRequestOtp.Id = Convert.ToInt32(grdOtpShow.CurrentRow.Cells["gcID"].Value);
            }
            
            // CreationTime and ExpiryDate are sent as text; the expiry uses the picker's custom
            // format, day/month/year with a 12-hour time and AM/PM marker.
            objRequestOtp.CreationTime = System.DateTime.Now.ToString();
            objRequestOtp.Status = cmbStatus.Text;
            objRequestOtp.ExpiryDate = dtpExpiryDate.Text;
            ID = objRequestOtp.RequestOTPSave(objRequestOtp, null);
            SaveData(objContact);
            // Both update buttons are hidden after saving, so another double-click is needed
            // before the next update.
            btnUpdate.Visible = false;
            btnUpdateNew.Visible = false;
        }
        /// <summary>
        /// Rewrites one contact record: every field is copied back from the stored row except
        /// AssignProduct and AssignCategories, which come from the ticked items of the two check
        /// lists.
        /// </summary>
        private void SaveData(_CatalogContact obj)
        {
            // This local ID shadows the form's ID field, so the contact save result is not kept on
            // the form.
            long ID = 0;
            if(OnTheFlyFromCatalogCategoryReport == true)
            {
                ID = OnTheFlyFromCatalogCategoryReportID;
            }
            else
            {
                ID = Convert.ToInt32(grdOtpShow.CurrentRow.Cells["gcContactID"].Value);
            }
            // The lookup must return at least one row; with none, Rows[0] throws, after the
            // caller's request save has already run.
            DataTable dtDetail = obj.GetContactByID(ID);
            obj.CustID = Convert.ToInt64(dtDetail.Rows[0]["CustID"].ToString());
            obj.CompanyName = dtDetail.Rows[0]["CompanyName"].ToString();
            obj.ContactPersonName = dtDetail.Rows[0]["ContactPersonName"].ToString();
            obj.ContactNo = dtDetail.Rows[0]["ContactNo"].ToString();
            obj.Email = dtDetail.Rows[0]["Email"].ToString();
            obj.PAN = dtDetail.Rows[0]["PAN"].ToString();
            obj.GSTNumber = dtDetail.Rows[0]["GSTNumber"].ToString();
            obj.Field3 = dtDetail.Rows[0]["Field3"].ToString();
            obj.Field4 = dtDetail.Rows[0]["Field4"].ToString();
            obj.SelectGroup = dtDetail.Rows[0]["SelectGroup"].ToString();
            // The id strings made from the two check lists are what the double-click handler later
            // reads back and passes to CheckItemsInListBoxByIDs when the contact is opened.
            obj.AssignProduct = FentaNiaLib.Utilities.ComboUtils.GetIDStringFromChkList(clbAssignProduct).ToString();
            obj.AssignCategories = FentaNiaLib.Utilities.ComboUtils.GetIDStringFromChkList(clbAssignCategory).ToString();
            obj.Status = Convert.ToBoolean(dtDetail.Rows[0]["Status"]);
            obj.ShowNewArrivalProduct = Convert.ToBoolean(dtDetail.Rows[0]["ShowNewArrivalProduct"]);
            obj.CompID = Convert.ToInt64(dtDetail.Rows[0]["CompID"].ToString());
            ID = obj.SaveContact(obj, null);
        }
        /// <summary>
        /// Saves the request and contact like the update handler. It then looks up the request by
        /// mobile number and builds the login message from the stored company name and code. The
        /// message is sent by WhatsApp only when the trimmed number has 10 characters and the
        /// request save returned an id above zero.
        /// </summary>
        private void btnSendOtp_Click(object sender, EventArgs e)
        {

            _CatalogContact objContact = new _CatalogContact();
            CatalogOtpRequest objRequestOtp = new CatalogOtpRequest();
            // With an empty grid nothing is saved or sent and a message is shown instead.
            if (grdOtpShow.Rows.Count > 0)
            {
                objRequestOtp.Id = Convert.ToInt32(grdOtpShow.CurrentRow.Cells["gcID"].Value);
                objRequestOtp.CreationTime = System.DateTime.Now.ToString();
                objRequestOtp.Status = cmbStatus.Text;
                AttendedDate = dtpExpiryDate.Value;
                // The picker shows a check box; when it is cleared the chosen expiry is treated as
                // absent and AttendedDate becomes null.
                if (!dtpExpiryDate.Checked) AttendedDate = null;
                objRequestOtp.ExpiryDate = dtpExpiryDate.Text;
                // The request and contact are saved before the try block, so an exception from
                // these saves is not shown by the message box below.
                ID = objRequestOtp.RequestOTPSave(objRequestOtp, null);
                SaveData(objContact);

                DataSet dsEnqNo_Date;

                this.Cursor = Cursors.WaitCursor;
                try
                {
                    DataSet dsSiteSettings = new DataSet();
                    DataSet dsLogin = new Customer().getCustomerByID(0, GV.CompanyID, GV.ParentCompID);
                    MobileNumber = grdOtpShow.CurrentRow.Cells["gcContactNo"].Value.ToString();
                    // The lookup is by the grid's mobile number with id 0; only the first returned
                    // row supplies the company name and code.
                    dsEnqNo_Date = new CatalogOtpRequest().GetOtpRequestDate(0, MobileNumber);
                    if (dsEnqNo_Date.Tables[0].Rows.Count > 0)
                    {
                        string CompanyName= dsEnqNo_Date.Tables[0].Rows[0]["CompanyName"].ToString();
                        Msg = "Congratulations! " + CompanyName + " welcomes you to explore latest Jewellery Designs. Please use your mobile number and " + dsEnqNo_Date.Tables[0].Rows[0]["OTP"].ToString() + " as OTP to Login";
                        // Trim removes surrounding spaces before the length test, so a 10-digit
                        // number with a trailing space passes, while the same number prefixed with
                        // a two-digit country code (12 characters) fails.
                        if (MobileNumber.Trim().Length == 10)
                        {
                            if (Msg != "" && Msg != null)
                            {
                                // ID here is the result of RequestOTPSave above; a result of zero
                                // or less skips sending without any message.
                                if (ID > 0)
                                {
                                    /* Sent Contact Whatsapp Request START Here*/
                                    CommonFunctions objCommon = new CommonFunctions();

                                    this.Cursor = Cursors.WaitCursor;
                                    objCommon.WhatsAppSingleMessage(MobileNumber, Msg, "", "");
                                    this.Cursor = Cursors.Arrow;
                                }
                            }
                            else
                            {
                                MessageBox.Show("Otp Not Generated", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }


                    /* Sent Contact Whatsapp Request END Here*/
                }
                catch (Exception ex)
                {
                    // Any failure in the lookup or send is shown to the user; the finally block
                    // then restores the arrow cursor.
                    MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    this.Cursor = Cursors.Arrow;
                }
            }
            else
            {
                MessageBox.Show("Please First Otp Request After Send Otp", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Handles both deletion and loading: a double-click on the gcDel image column deletes the
        /// request after confirmation, and any other cell loads the request and its contact into
        /// the editors.
        /// </summary>
        private void grdOtpShow_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header double-clicks report RowIndex -1 and are ignored.
            if (e.RowIndex >= 0)
            {
                if (grdOtpShow.Columns[e.ColumnIndex].Name =="gcDel")
                {// Delete Request OTP
                    if (MessageBox.Show("Are You Sure Detail will Delete Permanentely?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        return;

                    CatalogOtpRequest obj = new CatalogOtpRequest();

                    // The id comes from CurrentRow, which the double-click has already moved to
                    // the clicked row.
                    ID = Convert.ToInt32(grdOtpShow.CurrentRow.Cells["gcID"].Value);
                    obj.DeleteOTPRequestByID(ID);
                    // The grid is rebound to a freshly loaded table so the deleted row disappears
                    // from the list.
                    DataTable dtDetail = new CatalogOtpRequest().GetOtpRequest(GV.CompanyID);
                    grdOtpShow.DataSource = dtDetail;
                }
                else
                {
                    long ID = 0;
                    _CatalogContact obj = new _CatalogContact();
                    if (OnTheFlyFromCatalogCategoryReport == true)
                    {
                        ID = OnTheFlyFromCatalogCategoryReportID;
                    }
                    else
                    {
                        ID = Convert.ToInt32(grdOtpShow.CurrentRow.Cells["gcContactID"].Value);
                    }
                    DataTable dtDetail = obj.GetContactByID(ID);
                    cmbStatus.Text = grdOtpShow.CurrentRow.Cells[7].Value.ToString();

                    // The expiry picker can be edited only for Pending or Expired requests;
                    // Approved and Rejected lock it.
                    if (cmbStatus.Text == "Pending" || cmbStatus.Text == "Expired")
                    {
                        dtpExpiryDate.Enabled = true;
                    }
                    else
                    {
                        dtpExpiryDate.Enabled = false;
                    }
                    string AssignProd = dtDetail.Rows[0]["AssignProduct"].ToString();

                    // Every item is unticked first so ticks from a previously opened contact do
                    // not carry over; an empty stored string leaves the list fully unticked.
                    ComboUtils.CheckAllItems(clbAssignProduct, false);
                    if (AssignProd != "")
                    {
                        ComboUtils.CheckItemsInListBoxByIDs(clbAssignProduct, AssignProd);
                    }
                    string AssignCat = dtDetail.Rows[0]["AssignCategories"].ToString();

                    ComboUtils.CheckAllItems(clbAssignCategory, false);
                    if (AssignCat != "")
                    {
                        ComboUtils.CheckItemsInListBoxByIDs(clbAssignCategory, AssignCat);
                    }
                    string MobileNo = dtDetail.Rows[0]["ContactNo"].ToString();
                    long OTPId = Convert.ToInt32(grdOtpShow.CurrentRow.Cells["gcID"].Value);
                    // Fill Expiry Date
                    DataTable dtOtpExpDate = new CatalogOtpRequest().GetOtpExpiryDate(OTPId, "Mobile");
                    DataSet dsCompAPISetting = new DataSet();
                    dsCompAPISetting = new CatalogItem().GetContactDetailsApi(Convert.ToInt64(GV.CompanyID).ToString(), MobileNo);
                    DateTime creatTime = Convert.ToDateTime(dtOtpExpDate.Rows[0]["CreationTime"].ToString());
                    int ExpDays = Convert.ToInt32(dsCompAPISetting.Tables[2].Rows[0]["DefaultExpiryDays"].ToString());
                    // The stored otpExpireDate is parsed and set as the picker's value; the
                    // picker then shows it in its own custom format.
                    DateTime dt = Convert.ToDateTime(dtOtpExpDate.Rows[0]["otpExpireDate"].ToString());
                    dtpExpiryDate.Value = Convert.ToDateTime(dt);
                    string cu_Otp = "";
                    cu_Otp = dtOtpExpDate.Rows[0]["otp"].ToString();
                    // The newer Update button only appears when the request already has a code,
                    // since btnUpdateNew reads the old code from the grid.
                    if (cu_Otp != "")
                        btnUpdateNew.Visible = true;
                    else
                        btnUpdateNew.Visible = false;
                }
                
            }
        }
        /// <summary>
        /// Does the same loading as a non-delete double-click, but for the contact id passed in
        /// from the category report, then highlights the first grid row whose hidden contact id
        /// matches it.
        /// </summary>
        private void FillControls(long CategoryReportID)
        {
            _CatalogContact obj = new _CatalogContact();
            DataTable dtDetail = obj.GetContactByID(CategoryReportID);
            cmbStatus.Text = grdOtpShow.CurrentRow.Cells[7].Value.ToString();

            if (cmbStatus.Text == "Pending" || cmbStatus.Text == "Expired")
            {
                dtpExpiryDate.Enabled = true;
            }
            else
            {
                dtpExpiryDate.Enabled = false;
            }
            string AssignProd = dtDetail.Rows[0]["AssignProduct"].ToString();

            ComboUtils.CheckAllItems(clbAssignProduct, false);
            if (AssignProd != "")
            {
                ComboUtils.CheckItemsInListBoxByIDs(clbAssignProduct, AssignProd);
            }
            string AssignCat = dtDetail.Rows[0]["AssignCategories"].ToString();

            ComboUtils.CheckAllItems(clbAssignCategory, false);
            if (AssignCat != "")
            {
                ComboUtils.CheckItemsInListBoxByIDs(clbAssignCategory, AssignCat);
            }
            string MobileNo = dtDetail.Rows[0]["ContactNo"].ToString();
            long OTPId = Convert.ToInt32(grdOtpShow.CurrentRow.Cells["gcID"].Value);
            // Fill Expiry Date
            DataTable dtOtpExpDate = new CatalogOtpRequest().GetOtpExpiryDate(OTPId, "Mobile");
            DataSet dsCompAPISetting = new DataSet();
            dsCompAPISetting = new CatalogItem().GetContactDetailsApi(Convert.ToInt64(GV.CompanyID).ToString(), MobileNo);
            DateTime creatTime = Convert.ToDateTime(dtOtpExpDate.Rows[0]["CreationTime"].ToString());
            int ExpDays = Convert.ToInt32(dsCompAPISetting.Tables[2].Rows[0]["DefaultExpiryDays"].ToString());
            DateTime dt = Convert.ToDateTime(dtOtpExpDate.Rows[0]["otpExpireDate"].ToString());
            dtpExpiryDate.Value = Convert.ToDateTime(dt);
            string cu_Otp = "";
            cu_Otp = dtOtpExpDate.Rows[0]["otp"].ToString();
            if (cu_Otp != "")
                btnUpdateNew.Visible = true;
            else
                btnUpdateNew.Visible = false;

            // Values are compared as strings because the cell's type comes from the bound table;
            // rows with a null contact id are skipped and the loop stops at the first match.
            foreach (DataGridViewRow row in grdOtpShow.Rows)
            {
                DataGridViewCell cell = row.Cells["gcContactID"];
                if (cell.Value != null &&
                    ((cell.Value.ToString()) == Convert.ToString(CategoryReportID)))
                {

                    row.Selected = true;
                    break;
                }
            }
        }
        /// <summary>
        /// Fills the category list from GetAllCatList and the item list from
        /// GM.GetItemListByCatIDs; each list gets a copy of its table, so filtering one source does
        /// not change another.
        /// </summary>
        private void FillComboBoxe()
        {
            DataTable dtAssignProduct = new DataTable();
            dtAssignProduct = new Category().GetAllCatList(GV.CompanyID);
            ComboUtils.FillCheckListBox(clbAssignCategory, dtAssignProduct.Copy(), true, "CatName", "CatID");
            DataTable dtItemList = new DataTable();
            dtItemList = GM.GetItemListByCatIDs(1, "", "", -1);
            DataView dv = new DataView(dtItemList);
            // Rows whose CatType is -1 are dropped before binding; ToTable turns the filtered view
            // into a new table, and if nothing remains the item list is left unfilled.
            dv.RowFilter = "CatType <> -1";
            dtItemList = dv.ToTable();
            if (dtItemList.Rows.Count > 0)
            {
                ComboUtils.FillCheckListBox(clbAssignProduct, dtItemList.Copy(), true, "ItemName", "ItemID");
            }
        }
        /// <summary>
        /// Filters the category list's own table by CatName on every key release; the ticked
        /// categories stay listed and ticked, since a filter clears the list's ticks and a save
        /// reads the ticked items listed. Quotes, square brackets, * and % are stripped so the typed
        /// text cannot break the filter expression; for example, ab'[c] filters on abc.
        /// </summary>
        private void txtSearchAssignCategory_KeyUp(object sender, KeyEventArgs e)
        {
            DataTable dt = (DataTable)clbAssignCategory.DataSource;
            string ticked = ComboUtils.GetIDStringFromChkList(clbAssignCategory);
            clbAssignCategory.DataSource = dt;
            string txt = txtSearchAssignCategory.Text.Trim();
            (clbAssignCategory.DataSource as DataTable).DefaultView.RowFilter = string.Format("CatName like '%{0}%' ",
                                                                                      txtSearchAssignCategory.Text.Trim().Replace("'", "").Replace("[", "").Replace("]", "").Replace("*", "").Replace("%", "")) + (ticked != "" ? "OR CatID IN (" + ticked + ")" : "");
            ComboUtils.CheckItemsInListBoxByIDs(clbAssignCategory, ticked);
            txtSearchAssignCategory.Text = txt;
        }

        /// <summary>
        /// Ticks or unticks every item now listed in the category list to match the Select all box;
        /// after a search this covers only the filtered items.
        /// </summary>
        private void checkBox4_CheckedChanged(object sender, EventArgs e)
        {
            bool check = ckhSelectAll.Checked;
            for (int i = 0; i < clbAssignCategory.Items.Count; ++i)
            {
                clbAssignCategory.SetItemChecked(i, check);
            }
        }

        /// <summary>
        /// Same search as the category list, over the item list's own table (table 1 of
        /// GV.dsInitial while the list is unfilled) and the ItemName column.
        /// </summary>
        private void txtSearchCheckList1_KeyUp(object sender, KeyEventArgs e)
        {
            DataTable dt = clbAssignProduct.DataSource as DataTable ?? GV.dsInitial.Tables[1];
            string ticked = ComboUtils.GetIDStringFromChkList(clbAssignProduct);
            clbAssignProduct.DataSource = dt;
            string txt = txtSearchCheckList1.Text.Trim();
            (clbAssignProduct.DataSource as DataTable).DefaultView.RowFilter = string.Format("ItemName like '%{0}%' ",
                                                                                      txtSearchCheckList1.Text.Trim().Replace("'", "").Replace("[", "").Replace("]", "").Replace("*", "").Replace("%", "")) + (ticked != "" ? "OR ItemID IN (" + ticked + ")" : "");
            ComboUtils.CheckItemsInListBoxByIDs(clbAssignProduct, ticked);
            txtSearchCheckList1.Text = txt;
        }

        /// <summary>
        /// Product counterpart of the category Select all handler, driven by chkSelectAll.
        /// </summary>
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            bool check = chkSelectAll.Checked;
            for (int i = 0; i < clbAssignProduct.Items.Count; ++i)
            {
                clbAssignProduct.SetItemChecked(i, check);
            }
        }

        /// <summary>
        /// Clears the status choice and the list highlights; SelectedIndex -1 removes only the
        /// highlight, so check marks and the picker's value are not changed here.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            cmbStatus.SelectedIndex = -1;
            clbAssignCategory.SelectedIndex = -1;
            clbAssignProduct.SelectedIndex = -1;
            dtpExpiryDate.Format = DateTimePickerFormat.Custom;
        }

        /// <summary>
        /// Saves the request and contact, builds the login message, checks the number and save
        /// result and sends the message by WhatsApp like btnSendOtp_Click. It then reloads the
        /// request table into dtDetail and the grid so the list shows the saved changes.
        /// </summary>
        private void btnSendOtpNew_Click(object sender, EventArgs e)
        {
            _CatalogContact objContact = new _CatalogContact();
            CatalogOtpRequest objRequestOtp = new CatalogOtpRequest();
            if (grdOtpShow.Rows.Count > 0)
            {
                objRequestOtp.Id = Convert.ToInt32(grdOtpShow.CurrentRow.Cells["gcID"].Value);
                objRequestOtp.CreationTime = System.DateTime.Now.ToString();
                objRequestOtp.Status = cmbStatus.Text;
                AttendedDate = dtpExpiryDate.Value;
                if (!dtpExpiryDate.Checked) AttendedDate = null;
                objRequestOtp.ExpiryDate = dtpExpiryDate.Text;
                ID = objRequestOtp.RequestOTPSave(objRequestOtp, null);
                SaveData(objContact);

                DataSet dsEnqNo_Date;

                this.Cursor = Cursors.WaitCursor;
                try
                {
                    DataSet dsSiteSettings = new DataSet();
                    DataSet dsLogin = new Customer().getCustomerByID(0, GV.CompanyID, GV.ParentCompID);
                    MobileNumber = grdOtpShow.CurrentRow.Cells["gcContactNo"].Value.ToString();
                    dsEnqNo_Date = new CatalogOtpRequest().GetOtpRequestDate(0, MobileNumber);
                    if (dsEnqNo_Date.Tables[0].Rows.Count > 0)
                    {
                        string CompanyName = dsEnqNo_Date.Tables[0].Rows[0]["CompanyName"].ToString();
                        Msg = "Congratulations! " + CompanyName + " welcomes you to explore latest Jewellery Designs. Please use your mobile number and " + dsEnqNo_Date.Tables[0].Rows[0]["OTP"].ToString() + " as OTP to Login";
                        if (MobileNumber.Trim().Length == 10)
                        {
                            if (Msg != "" && Msg != null)
                            {
                                if (ID > 0)
                                {
                                    CommonFunctions objCommon = new CommonFunctions();

                                    this.Cursor = Cursors.WaitCursor;
                                    objCommon.WhatsAppSingleMessage(MobileNumber, Msg, "", "");
                                    this.Cursor = Cursors.Arrow;
                                }
                            }
                            else
                            {
                                MessageBox.Show("Otp Not Generated", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    // Runs whether or not a message was built, as long as no exception occurred;
                    // dtDetail is replaced, so LocalSearch then filters the fresh rows.
                    dtDetail = new CatalogOtpRequest().GetOtpRequest(GV.CompanyID);
                    grdOtpShow.DataSource = dtDetail;
                    grdOtpShow.Refresh();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    this.Cursor = Cursors.Arrow;
                }
            }
            else
            {
                MessageBox.Show("Please First Otp Request After Send Otp", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Updates a request that already has a code: the old code from gcOtp is passed to
        /// RequestOTPUpdate with the new status and expiry, then the contact is saved and the grid
        /// reloaded.
        /// </summary>
        private void btnUpdateNew_Click(object sender, EventArgs e)
        {
            _CatalogContact objContact = new _CatalogContact();
            CatalogOtpRequest objRequestOtp = new CatalogOtpRequest();
            if (OnTheFlyFromCatalogCategoryReport == true)
            {
                objRequestOtp.Id = OnTheFlyFromCatalogCategoryOtpID;
            }
            else
            {
                objRequestOtp.Id = Convert.ToInt32(grdOtpShow.CurrentRow.Cells["gcID"].Value);
            }

            objRequestOtp.CreationTime = System.DateTime.Now.ToString();
            objRequestOtp.Status = cmbStatus.Text;
            objRequestOtp.ExpiryDate = dtpExpiryDate.Text;
            // Convert.ToInt32 needs a numeric code; a code with leading zeros such as 0123 is
            // passed as 123.
            int ol_otp = Convert.ToInt32(grdOtpShow.CurrentRow.Cells["gcOtp"].Value); 
            ID = objRequestOtp.RequestOTPUpdate(objRequestOtp, ol_otp, null);
            SaveData(objContact);
            btnUpdateNew.Visible = false;
            dtDetail = new CatalogOtpRequest().GetOtpRequest(GV.CompanyID);
            grdOtpShow.DataSource = dtDetail;
            grdOtpShow.Refresh();
        }

        private void pnladdedit_Paint(object sender, PaintEventArgs e)
        {

        }

        private void txtSearch_KeyUp(object sender, KeyEventArgs e)
        {
            LocalSearch();
        }

        /// <summary>
        /// Filters the form's dtDetail to rows whose company or contact person name contains the
        /// search text, then binds a new table of the matches, so the grid shows a snapshot until
        /// the next reload.
        /// </summary>
        private void LocalSearch()
        {
            DataView dv = new DataView(dtDetail);
            string SearchText = "";
            // Single quotes are doubled to stay literal inside the filter string, while brackets,
            // * and % are removed because they would act as wildcards or escapes. For example,
            // ab'c becomes ab''c and the filter reads (CompanyName like '%ab''c%')OR
            // (ContactPersonName like '%ab''c%'). An empty box matches every row with a non-null
            // name.
            string SearchValue = txtSearch.Text.Trim().Replace("'", "''").Replace("[", "").Replace("]", "").Replace("*", "").Replace("%", "");
            SearchText = "(" + string.Format("CompanyName like '%{0}%'",
                                   SearchValue) + ")";
            SearchText = SearchText + "OR ("+string.Format("ContactPersonName like '%{0}%'",
                                    SearchValue) + ")";
            dv.RowFilter = SearchText;

            DataTable dt = dv.ToTable();
            grdOtpShow.DataSource = dt;
        }
    }
}
