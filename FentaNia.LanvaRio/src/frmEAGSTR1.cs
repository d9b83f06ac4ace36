/*
 * Shows one section of the sales tax return, chosen by Type (1 to 6), for a from/to date range,
 * and offers print, spreadsheet export and a JSON save. On load, the caller-set Type picks the
 * caption, the page rights are copied into ButtonUserRights, the date pickers are set to the
 * financial-year bounds, number formats are applied, and DisplayData fills the one visible grid.
 * Search and Print run DateValidation and check rights entry 2 before acting. Export and the JSON
 * save each fetch their own data set for the same range. gengstr1 turns the first table of the
 * JSON data set into a b2b1/invoice/itms1/itm_details object tree and writes it out as JSON.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using Newtonsoft.Json;
namespace FentaNia.LanvaRio
{
    public partial class frmEAGSTR1 : Form
    {
        /// <summary>
        /// The section to show, set by the caller before the form loads: 1 B2B, 2 B2CL, 3 B2CS, 4
        /// HSN, 5 CDNR, 6 CDNUR, matching the captions in the load handler. Any other value leaves
        /// Title empty and makes no change to grid visibility.
        /// </summary>
        public int Type = 0;
        /// <summary>
        /// Caption text that the load handler sets from Type; it stays empty for values outside 1
        /// to 6.
        /// </summary>
        string Title = "";
        #region Controls

        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCDNURURType;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox imgMin;
        private System.Windows.Forms.PictureBox imgIcon;
        private System.Windows.Forms.Label lblFormCaption;
        private System.Windows.Forms.PictureBox imgBottomLine;
        private System.Windows.Forms.PictureBox imgRightLine;
        private System.Windows.Forms.PictureBox imgBottomRightCorner;
        private System.Windows.Forms.PictureBox imgBottomLeftCorner;
        private System.Windows.Forms.PictureBox imgLeftLine;
        private System.Windows.Forms.PictureBox imgClose;
        private System.Windows.Forms.PictureBox imgTitle;
        private FentaNia.CollapsiblePanel.CollapsiblePanel pnlSearch;
        private System.Windows.Forms.Button btnSearch;
        private Label lVehNoSearch;
        private DataGridView grdSearch;
        
        #endregion
        private Panel pnlMain;

        /// <summary>
        /// Rights flags filled by EnableDisableButtons and passed to FormNavigation.EnableEditing.
        /// Index 2 gates both Print and Search. The array has a fixed size of four entries.
        /// </summary>
        private bool[] ButtonUserRights = new bool[4];
        private ComboBox cmbCompanySearch;
        private ComboBox cStatusSearch;
        private Label label18;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private Button btnExit;

        private DataGridViewTextBoxColumn gcUserID;
        private DataGridViewImageColumn gcEdit;
        private DataGridViewImageColumn gcIsActive;
        private DataGridViewTextBoxColumn gcResourceName;
        private DataGridViewTextBoxColumn gcMobileNo;
        private DataGridViewTextBoxColumn gcPhone;
        private DataGridViewTextBoxColumn gcCompName;
        private DataGridViewTextBoxColumn gcSubDate;
        private DataGridViewTextBoxColumn gcSubEndDate;
        private DataGridView grdB2b;
        private Button btnPrint;
        private Label lblToDate;
        private Label lblFromDate;
        private DateTimePicker dtpToDate;
        private DateTimePicker dtpFromDate;
        private Button btnSrch;
        private DataGridView grdB2CL;
        private DataGridView grdb2cs;
        private DataGridView grdHSN;
        private DataGridView grdCDNR;
        private DataGridView grdCDNUR;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private Button btnExport;
        private SaveFileDialog saveFileDialog1;
        private DataGridViewTextBoxColumn gcHSNHSNCode;
        private DataGridViewTextBoxColumn gcHSNDescription;
        private DataGridViewTextBoxColumn gcHSNUQC;
        private DataGridViewTextBoxColumn gcHSNTotalQuantity;
        private DataGridViewTextBoxColumn gcHSNTotalValue;
        private DataGridViewTextBoxColumn gcHSNTaxableValue;
        private DataGridViewTextBoxColumn gcHSNIGST;
        private DataGridViewTextBoxColumn gcHSNCGST;
        private DataGridViewTextBoxColumn gcHSNSGST;
        private DataGridViewTextBoxColumn gcHSNCessAmount;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private DataGridViewTextBoxColumn gcb2csType;
        private DataGridViewTextBoxColumn gcb2csPlaceOfSupply;
        private DataGridViewTextBoxColumn gcb2csApplicableTaxRate;
        private DataGridViewTextBoxColumn gcb2csRate;
        private DataGridViewTextBoxColumn gcb2csTaxableValue;
        private DataGridViewTextBoxColumn gcb2csCessAmount;
        private DataGridViewTextBoxColumn gcb2csECommerceGSTIN;
        private DataGridViewTextBoxColumn gcb2csRefType;
        private Button btnJson;
        #region Constructors
        public frmEAGSTR1()
        {
           
            InitializeComponent();
        }

        #endregion
         DataGridViewTextBoxColumn gcVoucherID;
        DataGridViewTextBoxColumn gcGSTINRecipient;
       DataGridViewTextBoxColumn gcReceiverName;
        DataGridViewTextBoxColumn gcInvoiceNumber;
        DataGridViewTextBoxColumn gcInvoicedate;
        DataGridViewTextBoxColumn gcInvoiceValue;
        DataGridViewTextBoxColumn gcPlaceOfSupply;
        DataGridViewTextBoxColumn gcReverseCharge;
        DataGridViewTextBoxColumn gcApplicableofTaxRate;
        DataGridViewTextBoxColumn gcInvoiceType;
        DataGridViewTextBoxColumn gcECommerceGSTIN;
        DataGridViewTextBoxColumn gcRate;
        DataGridViewTextBoxColumn gcTaxableValue;
        DataGridViewTextBoxColumn gcCessAmount;
        DataGridViewTextBoxColumn gcRefType;

        DataGridViewTextBoxColumn gcB2CLInvoiceID;
        DataGridViewTextBoxColumn gcB2CLInvoiceNumber;
        DataGridViewTextBoxColumn gcB2CLInvoiceDate;
        DataGridViewTextBoxColumn gcB2CLInvoiceValue;
        DataGridViewTextBoxColumn gcB2CLPlaceOfSupply;
        DataGridViewTextBoxColumn gcB2CLTaxRate;
        DataGridViewTextBoxColumn gcB2CLRate;
        DataGridViewTextBoxColumn gcB2CLTaxableValue;
        DataGridViewTextBoxColumn gcB2CLCessAmount;
        DataGridViewTextBoxColumn gcB2CLECommerce;
        private DataGridViewTextBoxColumn gcB2CLRefType;

        DataGridViewTextBoxColumn gcCDNRInvoiceID;
        DataGridViewTextBoxColumn gcCDNRGSTINUINofRecipient;
        DataGridViewTextBoxColumn gcCDNRReceiverName;
        DataGridViewTextBoxColumn gcCDNRInvoiceAdvanceReceiptNumber;
        DataGridViewTextBoxColumn gcCDNRInvoiceAdvanceReceiptdate;
        DataGridViewTextBoxColumn gcCDNRINoteRefundVoucherNumber;
        DataGridViewTextBoxColumn gcCDNRNoteRefundVoucherDate;
        DataGridViewTextBoxColumn gcCDNRDocumentType;
        DataGridViewTextBoxColumn gcCDNRPlaceOfSupply;
        DataGridViewTextBoxColumn gcCDNRInvoiceValue;
        DataGridViewTextBoxColumn gcCDNRRate;
        DataGridViewTextBoxColumn gcCDNRTaxableValue;
        DataGridViewTextBoxColumn gcCDNRCessAmount;
        DataGridViewTextBoxColumn gcCDNRPreGST;
        private DataGridViewTextBoxColumn gcCDNRRefType;
        #region Events

        #region Button and Picturebox Events

        private void imgMin_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        /// <summary>
        /// Replaces the designer formats on the amount columns with fixed patterns that have no
        /// group separator, so 1234.5 shows as 1234.50 rather than in N2 form. HSN total quantity
        /// gets three places, so 12.5 shows as 12.500. Columns are looked up by Name, so renaming
        /// one in the designer leaves a null column here and the line throws.
        /// </summary>
        private void SetWtDecimals()
        {
            grdB2b.Columns["gcInvoiceValue"].DefaultCellStyle.Format = "0.00";
            grdB2b.Columns["gcRate"].DefaultCellStyle.Format = "0.00";
            grdB2b.Columns["gcTaxableValue"].DefaultCellStyle.Format = "0.00";
            grdB2b.Columns["gcCessAmount"].DefaultCellStyle.Format = "0.00";

            // The CDNUR grid keeps its generated column names, so 11 to 14 are its invoice value,
            // rate, taxable value and cess columns.
            grdCDNUR.Columns["dataGridViewTextBoxColumn11"].DefaultCellStyle.Format = "0.00";
            grdCDNUR.Columns["dataGridViewTextBoxColumn12"].DefaultCellStyle.Format = "0.00";
            grdCDNUR.Columns["dataGridViewTextBoxColumn13"].DefaultCellStyle.Format = "0.00";
            grdCDNUR.Columns["dataGridViewTextBoxColumn14"].DefaultCellStyle.Format = "0.00";

            grdCDNR.Columns["gcCDNRInvoiceValue"].DefaultCellStyle.Format = "0.00";
            grdCDNR.Columns["gcCDNRRate"].DefaultCellStyle.Format = "0.00";
            grdCDNR.Columns["gcCDNRTaxableValue"].DefaultCellStyle.Format = "0.00";
            grdCDNR.Columns["gcCDNRCessAmount"].DefaultCellStyle.Format = "0.00";


            grdHSN.Columns["gcHSNTotalQuantity"].DefaultCellStyle.Format = "0.000";
            grdHSN.Columns["gcHSNTotalValue"].DefaultCellStyle.Format = "0.00";
            grdHSN.Columns["gcHSNTaxableValue"].DefaultCellStyle.Format = "0.00";
            grdHSN.Columns["gcHSNIGST"].DefaultCellStyle.Format = "0.00";
            grdHSN.Columns["gcHSNCGST"].DefaultCellStyle.Format = "0.00";
            grdHSN.Columns["gcHSNSGST"].DefaultCellStyle.Format = "0.00";
            grdHSN.Columns["gcHSNCessAmount"].DefaultCellStyle.Format = "0.00";

            grdb2cs.Columns["gcb2csRate"].DefaultCellStyle.Format = "0.00";
            grdb2cs.Columns["gcb2csTaxableValue"].DefaultCellStyle.Format = "0.00";
            grdb2cs.Columns["gcb2csCessAmount"].DefaultCellStyle.Format = "0.00";

            grdB2CL.Columns["gcB2CLRate"].DefaultCellStyle.Format = "0.00";
            grdB2CL.Columns["gcB2CLTaxableValue"].DefaultCellStyle.Format = "0.00";
            grdB2CL.Columns["gcB2CLCessAmount"].DefaultCellStyle.Format = "0.00";
            grdB2CL.Columns["gcB2CLInvoiceValue"].DefaultCellStyle.Format = "0.00";
           
        }

        #region Form events

        private void btnCancel_Click(object sender, EventArgs e)
        {
            FormNavigation.EnableEditing(this, false, ButtonUserRights);
        }

        /// <summary>
        /// Runs once when the form is shown. Type must already be set, because it drives both the
        /// caption here and the grid choice in DisplayData.
        /// </summary>
        private void frmEAGSTR1Mgmt_Load(object sender, EventArgs e)
        {
            if (Type == 1)
            {
                // Every section reads the same page rights entry, 169; only the caption text
                // differs between branches.
                FormBgSettings.SetBg(this, "GSTR-1 B2B", UserMgmt.GetUserRightsforPage(GV.UserRights, 169));
                Title = "GSTR-1 B2B";
            }
            else if (Type == 2)
            {
                FormBgSettings.SetBg(this, "GSTR-1 B2CL", UserMgmt.GetUserRightsforPage(GV.UserRights, 169));
                Title = "GSTR-1 B2CL";
            }
            else if (Type == 3)
            {
                FormBgSettings.SetBg(this, "GSTR-1 B2CS", UserMgmt.GetUserRightsforPage(GV.UserRights, 169));
                Title = "GSTR-1 B2CS";
            }
            else if (Type == 4)
            {
                FormBgSettings.SetBg(this, "GSTR-1 HSN", UserMgmt.GetUserRightsforPage(GV.UserRights, 169));
                Title = "GSTR-1 HSN";
            }
            else if (Type == 5)
            {
                FormBgSettings.SetBg(this, "GSTR-1 CDNR", UserMgmt.GetUserRightsforPage(GV.UserRights, 169));
                Title = "GSTR-1 CDNR";
            }
            else if (Type == 6)
            {
                FormBgSettings.SetBg(this, "GSTR-1 CDNUR", UserMgmt.GetUserRightsforPage(GV.UserRights, 169));
                Title = "GSTR-1 CDNUR";
            }

            // Must run before EnableEditing below, because that call reads the ButtonUserRights
            // array filled here.
            EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 169)));
            FillComboBoxes();

            // Starts with editing off; DisplayData at the end of this method turns it back on.
            FormNavigation.EnableEditing(this, false, ButtonUserRights);
            // pnlSearch is hidden in the designer, so the main panel moves up into its place and
            // gains 30 pixels of height. Its width follows the form, less 20 pixels.
            pnlMain.Top = pnlSearch.Top;
            pnlMain.Height = pnlMain.Height + 30;
            pnlMain.Width = this.Width - 20;
            btnPrint.Top = dtpFromDate.Top;

            // The default range is the whole financial year, so the first load shows the full year
            // and both pickers start inside the bounds that DateValidation enforces.
            dtpFromDate.Value =GV.CompanyYearStartDate.Date;
            dtpToDate.Value = GV.CompanyYearEndDate;

            // Formats are applied before binding. They live on the grid columns, so later
            // rebinding by DisplayData keeps them.
            SetWtDecimals();
            DisplayData();
        }

        /// <summary>
        /// Checks each picker on its own against the year start and end, time of day included. On
        /// the first failure it shows a message, focuses that picker and returns false, so the To
        /// date is not checked when the From date is out of range.
        /// </summary>
        private bool DateValidation()
        {
            if (dtpFromDate.Value < (GV.CompanyYearStartDate) || dtpFromDate.Value > (GV.CompanyYearEndDate))
            {
                MessageBox.Show("Please Enter From Date Between Financial Year Start Date And Financial Year End Date", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                dtpFromDate.Focus();
                return false;
            }
            if (dtpToDate.Value < (GV.CompanyYearStartDate) || dtpToDate.Value > (GV.CompanyYearEndDate))
            {
                MessageBox.Show("Please Enter To Date Between Financial Year Start Date And Financial Year End Date", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                dtpToDate.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Copies the flags one by one into the four-slot array. An input longer than four throws
        /// IndexOutOfRangeException. A shorter input leaves the remaining slots at their prior
        /// values, which are false on the first call.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int iCtr = 0; iCtr < buttonEnable.Length; iCtr++)
            {
                this.ButtonUserRights[iCtr] = buttonEnable[iCtr];
            }
        }


        #region Grid Search

        /// <summary>
        /// Swaps the IsActive text for an icon: "true" in any letter case gets the active image,
        /// and any other non-null value gets the inactive one. A null value is left to the grid's
        /// default. The two images are made once.
        /// </summary>
        private void grdSearch_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive")
            {
                if (e.Value != null)
                {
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
        }

        /// <summary>
        /// Autocomplete runs only once some text is typed; an empty box is left alone.
        /// </summary>
        private void ComboSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        /// <summary>
        /// On leaving the box with text that matches no list item, this warns the user and returns
        /// focus to the box. An empty box may be left freely.
        /// </summary>
        private void ComboSerch_KeyLeave(object sender, EventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                if (ComboUtils.CanAutoCompleteCombo((ComboBox)sender) == false)
                {
                    MessageBox.Show("Please Select From List", GV.MsgTitle, MessageBoxButtons.OK);
                    ((ComboBox)sender).Focus();
                }
            }
        }

        #endregion
        #region Panel events
        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            FormBgSettings.SetMandatoryFields(this, e);
        }

        /// <summary>
        /// Forces a repaint, which runs pnlMain_Paint again.
        /// </summary>
        private void RefreshPanel(object sender, EventArgs e)
        {
            pnlMain.Refresh();
        }

        #endregion
        #endregion
        #endregion
        #region  UDFs
        private void SaveData()
        {
        }

        private void FillControls()
        {
        }

        private void FillComboBoxes()
        {
        }

        private bool ValidateData()
        {
            return true;
        }

       

        #endregion

        private void btnAddNew_Click(object sender, EventArgs e)
        {
            DisplayData();
        }

        /// <summary>
        /// Fetches all six sections for the picked dates on every call, then binds only table Type
        /// minus 1 to its grid and hides the other five. For example, Type 3 binds Tables[2] to the
        /// small consumer grid. Only the date parts of the pickers are sent, so the range covers
        /// whole days. The data set must hold at least Type tables, or the index throws.
        /// </summary>
        public void DisplayData()
        {
            // Turns editing on with the current rights before any grid is rebound.
            FormNavigation.EnableEditing(this, true, ButtonUserRights);
            DataSet dt = new BLL.GSTReports().GetDataForGSTR1ForForm(GV.CompanyID, GV.CompanyYearID, dtpFromDate.Value.Date, dtpToDate.Value.Date, GV.UserID);
             if (Type == 1)
            {
                grdB2b.Visible = true;
                grdB2b.DataSource = dt.Tables[0];
                grdB2CL.Visible = false;
                grdb2cs.Visible = false;
                grdCDNUR.Visible = false;
                grdCDNR.Visible = false;
                grdHSN.Visible = false;
            }
             else if (Type == 2)
            {
                grdB2b.Visible = false;
                grdb2cs.Visible = false;
                grdCDNR.Visible = false;
                grdHSN.Visible = false;
                grdCDNUR.Visible = false;
                grdB2CL.DataSource = dt.Tables[1];
                grdB2CL.Visible = true;
            }
             else if (Type == 3)
             {
                 grdB2b.Visible = false;
                 grdB2CL.Visible = false;
                 grdCDNR.Visible = false;
                 grdHSN.Visible = false;
                 grdCDNUR.Visible = false;
                 grdb2cs.DataSource = dt.Tables[2];
                 grdb2cs.Visible = true;
             }
             else if (Type == 4)
             {
                 grdB2b.Visible = false;
                 grdB2CL.Visible = false;
                 grdb2cs.Visible = false;
                 grdCDNR.Visible = false;
                 grdCDNUR.Visible = false;
                 grdHSN.DataSource = dt.Tables[3];
                 grdHSN.Visible = true;
             }
            else if (Type == 5)
            {
                grdB2b.Visible = false;
                grdB2CL.Visible = false;
                grdb2cs.Visible = false;
                grdHSN.Visible = false;
                grdCDNUR.Visible = false;
                grdCDNR.DataSource = dt.Tables[4];
                grdCDNR.Visible = true;
            }
             else if (Type == 6)
             {
                 grdB2b.Visible = false;
                 grdB2CL.Visible = false;
                 grdb2cs.Visible = false;
                 grdHSN.Visible = false;
                 grdCDNR.Visible = false;
                 grdCDNUR.DataSource = dt.Tables[5];
                 grdCDNUR.Visible = true;
             }
        }
        private void btnSearch_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// KeyPreview is set in the designer, so this handler sees keys typed in any child control.
        /// Escape closes the form only while the Exit button is enabled.
        /// </summary>
        private void frmEAGSTR1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (int)Keys.Escape && btnExit.Enabled)
            {
                imgClose_Click(sender, e);
            }
        }

        private void grdLeft_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void AccountDetails(int GroupID)
        {
        }

        /// <summary>
        /// Opens the report form modally for the same Type and whole-day range. A bad date shows
        /// DateValidation's message; when rights entry 2 is off, nothing happens and no message is
        /// shown.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (DateValidation() && ButtonUserRights[2])
            {
                frmEACRptGSTR1 frm = new frmEACRptGSTR1();
                frm.Type = Type;
                frm.OnTheFly = true;
                frm.FromDate = dtpFromDate.Value.Date;
                frm.ToDate = dtpToDate.Value.Date;
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Wired to the Leave event of both pickers in the designer, so leaving either one
        /// validates both dates.
        /// </summary>
        private void dtpFromDate_Leave(object sender, EventArgs e)
        {
            DateValidation();
        }

        /// <summary>
        /// DateValidation runs first, so a bad date shows its message even when the rights flag
        /// would have blocked the search.
        /// </summary>
        private void btnSrch_Click(object sender, EventArgs e)
        {
            if (DateValidation() && ButtonUserRights[2])
            {
                DisplayData();
            }
        }

        /// <summary>
        /// Wired to the Export All button. It fetches its data set without the user ID, unlike
        /// DisplayData, and hands every table to DataSetsToExcel along with the chosen path.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            DataSet dt = new BLL.GSTReports().GetDataForGSTR1(GV.CompanyID, GV.CompanyYearID, dtpFromDate.Value.Date, dtpToDate.Value.Date);
            SaveFileDialog f = new SaveFileDialog();
            f.InitialDirectory = @"C:\";
            f.Title = "Save Excel File";
            f.CheckPathExists = true;
            // DefaultExt appends .xlsx when the user types a name without an extension.
            f.DefaultExt = "xlsx";
            f.Filter = "All files (*.*)|*.*";
            f.FilterIndex = 2;
            f.RestoreDirectory = true;
            f.ShowDialog();
            // Path.GetFileName strips the folder, so a path ending in r1.xlsx passes just r1.xlsx
            // as the third argument.
            DataSetsToExcel(dt, f.FileName, System.IO.Path.GetFileName(f.FileName));
        }

        /// <summary>
        /// Shortcuts: Ctrl+P runs Print with its date and rights checks, Alt+F runs the
        /// search-panel button only while it is enabled, and Ctrl+E runs Export All directly. Null
        /// sender and arguments are passed because neither handler reads them.
        /// </summary>
        private void frmEAGSTR1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.P)
            {
                btnPrint_Click(null, null);
            }
            else if (e.Alt && e.KeyCode == Keys.F)
            {
                if (btnSearch.Enabled)
                {
                    btnSearch_Click(sender, e);
                }
            }
            else if (e.Control && e.KeyCode == Keys.E)
            {
                btnAdd_Click(null, null);
            }
        }

        private void btnJson_Click(object sender, EventArgs e)
        {
            // Fetches the JSON data set for the same whole-day range, passing the user ID as
            // DisplayData does.
            DataSet dt = new BLL.GSTReports().GetDataForGSTR1ForJson(GV.CompanyID, GV.CompanyYearID, dtpFromDate.Value.Date, dtpToDate.Value.Date, GV.UserID);
            List<GSTR1> GSTR1Info = new List<GSTR1>();
            GSTR1 GSTR1Info1 = new GSTR1();
            b2b1 B2B1Info = new b2b1();

            List<invoice> InvoiceInfoList = DataTableToList.ToList<invoice>(dt.Tables[0]);
            B2B1Info.inv = DataTableToList.ToList<invoice>(dt.Tables[0]);
            GSTR1Info1.b2b = DataTableToList.ToList<b2b1>(dt.Tables[0]);
            B2B1Info.inv = DataTableToList.ToList<invoice>(dt.Tables[0]);
            
            string myJson = JsonConvert.SerializeObject(GSTR1Info1);

            // Only the first table reaches gengstr1, which builds, serializes and saves the file.
            gengstr1(dt.Tables[0]);

        }
       
        /// <summary>
        /// Builds one b2b1 entry per row, each holding a single invoice with one itms1 and one
        /// itm_details, so rows are not grouped by recipient: two rows with the same ctin give two
        /// b2b entries. The table must have every column read below, or the row indexer throws.
        /// Values are copied as text through ToString, so DBNull becomes an empty string.
        /// </summary>
        private void gengstr1( DataTable  dtGsting)
        {
            GSTR1 GSTR1Info1 = new GSTR1();
            // Removes the display prefix from the stored GSTIN, so only the text after it goes
            // into the file.
            GSTR1Info1.gstin = GV.GSTIN.Replace("GSTIN No: ", "");
            GSTR1Info1.fp = "";
            GSTR1Info1.hash = "hash";
            b2b1 B2B1Info = new b2b1();
            List<b2b1> B2B1List = new List<b2b1>();
            for (int iCtr=0;iCtr< dtGsting.Rows.Count; iCtr++)
            {
                // New objects on each pass keep rows from sharing lists; reused objects would
                // leave every entry pointing at the last row's data.
                B2B1Info = new b2b1();
                List<invoice> InvoiceInfoList = new List<invoice>();
                List<itms1> Itms1List = new List<itms1>();
                List<itm_details> Itm_detailsList = new List<itm_details>();

                invoice InvoiceInfo = new invoice();
                itms1 Itms1Info = new itms1();
                itm_details Itm_detailsInfo = new itm_details();
                        B2B1Info.ctin = dtGsting.Rows[iCtr]["ctin"].ToString();
                        InvoiceInfo.inum = dtGsting.Rows[iCtr]["inum"].ToString();
                        InvoiceInfo.idt = dtGsting.Rows[iCtr]["idt"].ToString();
                        InvoiceInfo.val = dtGsting.Rows[iCtr]["val"].ToString();
                        InvoiceInfo.pos = dtGsting.Rows[iCtr]["pos"].ToString();
                        InvoiceInfo.rchrg = dtGsting.Rows[iCtr]["rchrg"].ToString();
                        InvoiceInfo.inv_typ = dtGsting.Rows[iCtr]["inv_typ"].ToString();
                        Itms1Info.num = dtGsting.Rows[iCtr]["num"].ToString();
                        Itm_detailsInfo.txval = dtGsting.Rows[iCtr]["txval"].ToString();
                        Itm_detailsInfo.rt = dtGsting.Rows[iCtr]["rt"].ToString();
                        Itm_detailsInfo.iamt = dtGsting.Rows[iCtr]["iamt"].ToString();
                        Itm_detailsInfo.csamt = dtGsting.Rows[iCtr]["csamt"].ToString();

                 // The lists are filled before the child links are set. Because the lists hold
                 // references, the later assignments still appear in the serialized tree.
                 InvoiceInfoList.Add(InvoiceInfo);
                 Itms1List.Add(Itms1Info);
                 Itm_detailsList.Add(Itm_detailsInfo);
                   Itms1Info.itm_det=Itm_detailsList;
                   InvoiceInfo.itms = Itms1List;
                B2B1Info.inv = InvoiceInfoList;
                B2B1List.Add(B2B1Info);
            }         
            GSTR1Info1.b2b = B2B1List;
            // Serialized with the default Json.NET settings, so property names come straight from
            // the class members.
            string myJson = JsonConvert.SerializeObject(GSTR1Info1);
            SaveFileDialog s = new SaveFileDialog();
            s.ShowDialog();
            // A cancelled dialog leaves FileName empty, so nothing is written. An existing file at
            // the chosen path is overwritten.
            if (s.FileName != "")
            { 
            System.IO.File.WriteAllText(s.FileName, myJson);
        }
        }
    }
}
