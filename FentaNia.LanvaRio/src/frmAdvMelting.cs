/*
 * Sets up a melting-process form whose caller fills public fields before showing it. Load sizes
 * the form to the primary screen's working area and picks the caption by language. It applies the
 * rights of page 82 and tints the issue grid red and the return grid green. It then binds empty
 * issue and return tables and turns editing off. Next it checks the on-the-fly flags in a fixed
 * order, and at most one branch runs. The delete branch always closes the form, and the close
 * button clears the flags again.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Web;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNia.BOProperties;
using UserMgmt = FentaNia.BLL.UserMgmt;
using FentaNia.Report;
using FentaNiaLib.Utilities;
using CrystalDecisions.Shared;
using Newtonsoft.Json;

namespace FentaNia.LanvaRio
{
    public partial class frmAdvMelting : Form
    {
        /// <summary>
        /// Index 0 is checked before Save is enabled for an on-the-fly issue. Index 2 gates the
        /// on-the-fly delete, and index 1 is checked after it to decide whether Save stays enabled.
        /// </summary>
        bool[] ButtonUserRights = new bool[4];
        public string ProcessNo = "";
        public bool OntheFlyAdd;
        public bool OntheFlyDelete;
        public int StatusID;
        /// <summary>
        /// When OntheFlyDelete is set, the caller must fill ID, StatusID and ProcessNo before Load,
        /// because Load passes all three unchanged to DeleteProcessNew.
        /// </summary>
        public long ID;
        public decimal OldTotalAmount;
        public decimal OldTotalNet;
        String WtDecimal = "0";
        bool IsExternal = true;
        public DataTable dtIssue = new DataTable();
        public DataTable dtReturn = new DataTable();
        private long CompanyID;
        string TotalIssueGross = "";
        string OldCustomer = "";
        public bool OnTheFly;
        public int ProcessTypeID;
        public bool OnTheFlyIssue, OnTheFlyReceipt;
        /// <summary>
        /// Load reads these only in the on-the-fly issue branch, where they preselect the lot and
        /// issue item combos.
        /// </summary>
        public long IssueItemID, RefLotID;
        public decimal IssueWeight, IssueTouch;
        public long RetItemID;
        public decimal RetWeight, RetTouch;
        decimal StockValueI = 0;
        int StockMUIDI = 0;
        decimal StockValueR = 0;
        int StockMUIDR = 0;
        /// <summary>
        /// Only the last declarator has an initializer, but fields start at zero anyway, so all
        /// three totals begin at 0.
        /// </summary>
        decimal TotalIssueCost, TotalExRetCost, TotalReturnCost = 0;
        bool IsEditIssue, IsEditReturn, IsEditOrder, IsEditIssueOrder = false;
        /// <summary>
        /// Only GridIssueIndexOrder starts at -1. The other three indexes are fields without
        /// initializers, so they start at 0.
        /// </summary>
        int GridIssueIndex, GridReturnIndex, GridOrderIndex, GridIssueIndexOrder = -1;
        string OrderDetails = "";
        DataTable dtOrder = new DataTable();
        DataTable dtOrderAll = new DataTable();
        bool IsNextProcess = false;
        decimal availableWeight = 0;
        string IssueLessADString = "";
        DataTable dtIssueLessAD = new DataTable();
        int GridIssueLessADIndex;
        bool IsEditDetailsIssueLessAD;
        string ReturnLessADString = "";
        DataTable dtReturnLessAD = new DataTable();
        int GridReturnLessADIndex;
        bool IsEditDetailsReturnLessAD;
        string IssueLessString = "";
        DataTable dtIssueLess = new DataTable();
        int GridIssueLessIndex;
        bool IsEditDetailsIssueLess;
        string ReturnLessString = "";
        DataTable dtReturnLess = new DataTable();
        int GridReturnLessIndex;
        bool IsEditDetailsReturnLess;
        DataTable dtReturnItem = new DataTable();
        DataTable dtIssueItem = new DataTable();
        decimal OldGrossI;
        decimal OldGrossR;
        decimal OldLessADI;
        decimal OldLessADR;
        DataTable DtMetal;
        public long CustID = 0;
        String MobileNumber = "";
        public DataTable DtIssueOnTheFly;
        public DataTable DtReceiptOnTheFly;
        string FileName = "";      

        public frmAdvMelting()
        {
            InitializeComponent();
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            // The three flags are cleared before closing. OntheFlyDelete isn't among them because
            // Load clears that flag itself as soon as its branch starts.
            if (OnTheFly || OnTheFlyIssue || OnTheFlyReceipt)
            {
                OnTheFly = false;
                OnTheFlyIssue = false;
                OnTheFlyReceipt = false;
            }
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to Cancel?", "Confirm exit", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }

            // In an on-the-fly mode Cancel closes the form. Otherwise the form stays open and
            // editing is turned off.
            if (OnTheFly || OnTheFlyReceipt || OnTheFlyIssue)
            {
                Close();
                return;
            }
            FormNavigation.EnableEditing(this, false, ButtonUserRights);

        }
        private void frmAdvMeltingMgmt_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                this.Width = Screen.PrimaryScreen.WorkingArea.Width;
                this.Height = Screen.PrimaryScreen.WorkingArea.Height;
                // LanguageID 0 picks the G name and 2 picks the H name. Any other value, 1
                // included, falls through to the E name.
                lblFormCaption.Text = GV.LanguageID == 0 ? GV.MeltingProcessNameG : GV.LanguageID == 2 ? GV.MeltingProcessNameH : GV.MeltingProcessNameE;
                FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 82), GV.LanguageID);
                // The same page-82 rights string feeds both the background settings and the rights
                // copy, so both agree on what the user may do.
                EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 82)));

                grdIssue.BackgroundColor = Color.FromArgb(255, 192, 192);//Light red grid
                grdIssue.DefaultCellStyle.BackColor = Color.FromArgb(255, 192, 192);
                grdReturn.BackgroundColor = Color.FromArgb(192, 255, 192);//Light green grid
                grdReturn.DefaultCellStyle.BackColor = Color.FromArgb(192, 255, 192);

                cmbKarigar.Enabled = true;
                // The external panel is enabled only when melting isn't internal. Otherwise it
                // keeps the state it was given in the designer.
                if (!GV.IsInternalMelting)
                {
                    pnlExternal.Enabled = true;
                }

                // These setup calls run before the on-the-fly branches below, which set
                // SelectedValue on combos and call FillControls.
                FillComboBoxes();
                SetWtDecimals();
                SetInitialValue();
                MakeLessTables();
                SetDataTables();


                // When SMS is on, the SMS button is placed 5 px right of Print, with Print's top
                // and height.
                if (GV.SMSService)
                {
                    btnSendSMS.Visible = true;
                    btnSendSMS.Top = btnPrint.Top;
                    btnSendSMS.Height = btnPrint.Height;
                    btnSendSMS.Left = btnPrint.Right + 5;
                }
                // Without time, the picker shows only day, month and year and shrinks to 123 by
                // 20.
                if (!GV.IsDateWithTime)
                {
                    dtpDate.Format = DateTimePickerFormat.Custom;
                    dtpDate.CustomFormat = "dd/MM/yyyy";
                    dtpDate.Size = new Size(123, 20);
                }


                // Every mode starts read-only. Only the on-the-fly issue branch turns editing back
                // on.
                FormNavigation.EnableEditing(this, false, ButtonUserRights);

                // The branches are tested in this order: OnTheFly, OnTheFlyReceipt, OnTheFlyIssue,
                // then OntheFlyDelete. Only the first true flag acts, so a receipt request that
                // also has OnTheFly set is handled as OnTheFly.
                if (OnTheFly)
                {
                    FillControls();
                }
                else if (OnTheFlyReceipt)
                {
                    FillControls();
                    chkReturn.Checked = true;
                    dtpDateR.Value = DateTime.Now;
                    cmbItemNameR.Focus();
                }
                else if (OnTheFlyIssue)
                {
                    FormNavigation.EnableEditing(this, true, ButtonUserRights);
                    SetProcessNo();
                    SetInitialValue();
                    if (ButtonUserRights[0])
                    {
                        btnSave.Enabled = true;
                    }

                    // ID 0 marks the record as new. The lot and item values the caller passed are
                    // then pushed into the combos.
                    ID = 0;
                    chkReturn.Checked = false;
                    dtpDate.Value = DateTime.Now;
                    cmbLotNo.SelectedValue = RefLotID;
                    cmbTypeR.SelectedIndex = 0;
                    cmbItemNameI.SelectedValue = IssueItemID;
                    // The Leave handler is called by hand with null arguments, so its work for the
                    // chosen item runs without focus moving.
                    cmbItemNameI_Leave(null, null);
                }
                else if (OntheFlyDelete)
                {
                    // The flag is cleared first, so a later Load on this instance won't repeat the
                    // delete.
                    OntheFlyDelete = false;
                    if (ButtonUserRights[2])
                    {
                        if (MessageBox.Show("Are You Sure, You Want To Delete " + ProcessNo + " ?", GV.MsgTitle,
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            var processNew = new FentaNia.BLL.ProcessNew();
                            // The transaction text is built from the caption chosen above, so it
                            // follows the current language.
                            var tranType = "Delete " + lblFormCaption.Text + " From Account";
                            // The name and total come from grdSearch's current row. If that grid
                            // has no current row, CurrentRow is null and the catch below shows the
                            // error.
                            OldCustomer = grdSearch.CurrentRow.Cells["gcName"].Value.ToString();
                            OldTotalAmount = Convert.ToDecimal(grdSearch.CurrentRow.Cells["gcTotalAmount"].Value.ToString());
                            processNew.DeleteProcessNew(ID, 38, StatusID, ProcessNo, DateTime.Now, tranType, OldCustomer, OldTotalAmount, GV.UserFullName, GV.CompanyID);
                            if (!ButtonUserRights[1])
                            {
                                btnSave.Enabled = false;
                            }

                        }
                    }
                    // The form closes whether the user confirmed or not and whether delete rights
                    // were granted.
                    Close();
                }
                // A non-null DtIssueOnTheFly makes Load start a new record through the Add New
                // handler, whichever branch ran above.
                if (DtIssueOnTheFly != null)
                {
                    btnAddNew_Click(null, null);
                }
                // The WhatsApp button copies Print's size and top. It sits after the SMS button
                // when SMS is on, and after Print otherwise.
                btnWhatsapp.Visible = GV.WhatsAppInKarigar;
                btnWhatsapp.Top = btnPrint.Top;
                btnWhatsapp.Size = btnPrint.Size;
                if (GV.SMSService)
                {
                    btnWhatsapp.Left = btnSendSMS.Right + 5;
                }
                else
                {
                    btnWhatsapp.Left = btnPrint.Right + 5;
                }
            }
            catch (Exception ex)
            {
                // Any failure during setup is shown as a message and the form stays open. The
                // finally block puts the arrow cursor back.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        void SetDataTables()
        {
            try
            {
                DataSet ds = new DataSet();
                var processNew = new FentaNia.BLL.ProcessNew();
                // The set fetched for ID 0 supplies its second and third tables as dtIssue and
                // dtReturn. Its first table isn't used here.
                ds = processNew.GetProcessNewByID(0, false);
                dtIssue = ds.Tables[1];
                dtReturn = ds.Tables[2];
                // The fields are bound after they are replaced, so the grids and dtIssue or
                // dtReturn share one table each, and rows added to the fields show in the grids.
                grdIssue.DataSource = dtIssue;
                grdReturn.DataSource = dtReturn;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                // Resets the cursor here too, because this method can run outside Load, whose
                // finally would otherwise do it.
                Cursor = Cursors.Arrow;
            }
        }
    }
}
