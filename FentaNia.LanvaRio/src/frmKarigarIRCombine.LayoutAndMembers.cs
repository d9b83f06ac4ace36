/*
 * Holds one karigar issue/receipt voucher on screen. The private fields keep the state that the
 * form's handlers share: the lines' tables, the edit indexes, the process flags, the running
 * totals and the scale port. Choosing a process loads its flags and labour and refills the karigar
 * list. Choosing a karigar sets CustID and recomputes the balances. The line being entered is
 * turned into a quantity and a less weight, checked by ValidateDetails, and emptied by
 * clearALLItemIssueItemRecieve once it is added. InitializeComponent builds every control, flows
 * the controls into rows through LayOut with the innermost containers first, and wires the
 * handlers last.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNiaLib.Utilities;

namespace FentaNia.LanvaRio
{
    // The designer part and members of frmKarigarIRCombine: the controls, fields and messages the form uses, created
    // and laid out in plain rows in their panels; the grid columns bound to the columns USP_GetKarigarIRByID (lines),
    // USP_GetKarigarIRForSearch and the screen's own tables return; the form's handlers wired; and the process, karigar,
    // line, weighing-scale, print and recipe handlers and helpers.
    public partial class frmKarigarIRCombine
    {
        // Set by the screens that open an entry (account ledgers, registers, main forms, next-process issue).
        public long ID = 0;
        /// <summary>
        /// cmbName_Leave overwrites this with the selected karigar's value as an Int64 each time a
        /// karigar is chosen from the list.
        /// </summary>
        public long CustID = 0;
        public long ProcessID = 0;
        public long LotID = 0;
        public bool OntheFly = false;
        public bool OntheFlyAdd = false;
        public bool OntheFlyDelete = false;
        public bool OntheFlyNextProcess = false;
        /// <summary>
        /// True only while btnAddItem_Click_1 has the item master open as a dialog; it is set back
        /// to false as soon as that dialog closes.
        /// </summary>
        public bool FromTheFly = false;
        /// <summary>
        /// Starts as null rather than an empty table, so any reader has to check it before touching
        /// its rows.
        /// </summary>
        public DataTable OntheFlydtIssue = null;
        /// <summary>
        /// btnPrint_Click ORs this with GV.SubType 8 or 9, so the report prints as gold if any of
        /// the three holds.
        /// </summary>
        public bool IsGold = false;

        private DataTable dtDetailsUdhar = new DataTable();
        private DataTable dtDetailsJama = new DataTable();
        private DataTable dtFilter = new DataTable();
        private DataTable dtNextProcess = new DataTable();
        /// <summary>
        /// Replaced by btnAddItem_Click_1 after an item is added; only a copy of it is bound to
        /// cmbItemName.
        /// </summary>
        private DataTable DtItem = new DataTable();
        /// <summary>
        /// Replaced whole by each GetProcessRecipe call, which reads only table 0 of the result.
        /// </summary>
        private DataSet DsProcessRecipe = new DataSet();
        /// <summary>
        /// Null until InitialWeightScalePort runs; unticking the scale box closes it only when it
        /// was created, and timer1_Tick reads one line from it per tick.
        /// </summary>
        private System.IO.Ports.SerialPort _serialPort = null;
        /// <summary>
        /// These four row indexes start at -1, which is not a valid grid row index.
        /// </summary>
        private int GridDetailsIndexUdhar = -1;
        private int GridDetailsIndexJama = -1;
        private int GridBagsIndex = -1;
        private int MulLabourIndex = -1;
        private int GridEditSrNo = 0;
        private bool IsEditDetailsUdhar = false;
        private bool IsEditDetailsJama = false;
        private bool IsEditDetailsMulLabour = false;
        private bool IsEditBags = false;
        /// <summary>
        /// Read once and then reset by btnPrint_Click; while it is false the report is told to
        /// print the form itself.
        /// </summary>
        private bool IsGridToReport = false;
        private bool IsRoundOffAmountPopup = false;
        /// <summary>
        /// Emptied together with the rest of the line by clearALLItemIssueItemRecieve.
        /// </summary>
        private string BagInfo = "";
        private int ProcessTypeID = 0;
        private long ItemID = 0;
        private decimal ProcessCostAmount = 0;
        // The process's own labour and its unit (ProcMaster.Labour, Per), used when the labour is not from special rates.
        private decimal Labour = 0;
        private int Per = 0;
        private int SI = 0;
        private int SL = 0;
        private decimal KasarQtyTemp = 0, KasarNetTemp = 0, KasarAmountTemp = 0;
        private long DiffQty = 0;
        private decimal DiffGross = 0, DiffNet = 0, DiffAmount = 0;
        private decimal OpeningCash = 0, OpeningBank = 0, OpeningAmount = 0, OpeningGross = 0;
        private long OpeningQty = 0;
        private decimal ClosingCash = 0, ClosingBank = 0, ClosingAmount = 0, ClosingGross = 0;
        private long ClosingQty = 0;

        // Messages; SetLabelText puts them in the chosen language.
        private string RecordSavedSuccessfully = "Record Saved Successfully";
        private string SearchMsg = "No Record Found";
        private string PleaseSelectInOutTypeFromList = "Please Select Type From List";
        private string PleaseSelectProcessFromList = "Please Select Process From List";
        private string PleaseSelectNameFromList = "Please Select Name From List";
        private string PleaseEnterAtLeastOneDetail = "Please Enter At Least One Detail";
        private string PleaseSelectItemNameFromList = "Please Select Item Name From List";
        private string PleaseEnterGrossOrQty = "Please Enter Gross Or Qty";
        private string PleaseSelectWastagePerFromList = "Please Select Wastage Per From List";
        private string PleaseSelectLabourPerFromList = "Please Select Labour Per From List";
        private string PleaseEnterBags = "Please Enter Bags";
        private string PleaseEnterWeight = "Please Enter Weight";
        private string TotalBagWeightCannotbeMoreThanGrossWeight = "Total Bag Weight Cannot be More Than Gross Weight";
        private string ItemdoesnotExistDoyouwanttoAdd = "Item does not Exist, Do you want to Add?";
        private string PleaseSelectItemFromList = "Please Select Item From List";
        private string Areyousure = "Are you sure";
        private string youwanttoDelete = "you want to Delete";
        private string QueMark = "?";

        /// <summary>
        /// timer1 and both context menus are created with this container, so disposing it releases
        /// them too.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// grdDetailsUdhar and grdDetailsJama get the same columns in the same order, bound to the
        /// same data property names and differing only by a U or J suffix. Their ID columns are
        /// hidden, and each has an image column for the item's picture and one for delete.
        /// </summary>
        private System.Windows.Forms.DataGridView grdDetailsUdhar;
        private System.Windows.Forms.DataGridView grdDetailsJama;
        private System.Windows.Forms.ComboBox cmbItemName;
        private System.Windows.Forms.TextBox txtLabor;
        private System.Windows.Forms.ComboBox cmbLotNo;
        private System.Windows.Forms.ComboBox cmbLabourPer;
        /// <summary>
        /// Read-only. Its record ID column is hidden, and its two trailing image columns are
        /// unbound print and delete icons.
        /// </summary>
        private System.Windows.Forms.DataGridView grdSearch;
        /// <summary>
        /// Its three bound columns are Bags, WtPerBag and BagWt, followed by a delete image column.
        /// </summary>
        private System.Windows.Forms.DataGridView grdBagWtLess;
        /// <summary>
        /// A DropDownList holding "Receipt" at index 0 and "Issue" at index 1. Because nothing can
        /// be typed into it, its text is never free input.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.TextBox txtQty;
        private System.Windows.Forms.TextBox txtGross;
        private System.Windows.Forms.TextBox txtStockValue;
        private System.Windows.Forms.TextBox txtPack;
        private System.Windows.Forms.TextBox txtBagWt;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.TextBox txtMLQty;
        private System.Windows.Forms.ComboBox cmbKarigar;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.ComboBox cmbUnit;
        private System.Windows.Forms.ComboBox cmbMLItemName;
        private System.Windows.Forms.TextBox txtNetWt;
        private System.Windows.Forms.ComboBox cmbProcess;
        private System.Windows.Forms.TextBox txtQtyPerPack;
        private System.Windows.Forms.TextBox txtMLRate;
        private System.Windows.Forms.TextBox txtNo;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.ComboBox cmbQtyPerPackUnit;
        private System.Windows.Forms.ComboBox cmbPackUnit;
        private System.Windows.Forms.TextBox txtWeight;
        private System.Windows.Forms.TextBox txtTotalUdharNet;
        private System.Windows.Forms.TextBox txtPc;
        private System.Windows.Forms.TextBox txtLotNo;
        private System.Windows.Forms.ComboBox cmbMLPer;
        private System.Windows.Forms.TextBox txtDiffAmount;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.TextBox txtKasarQty;
        private System.Windows.Forms.TextBox txtKasarNet;
        private System.Windows.Forms.ComboBox cmbItemNameNewLot;
        private System.Windows.Forms.TextBox txtMLPoint;
        private System.Windows.Forms.TextBox txtKasarAmount;
        private System.Windows.Forms.TextBox txtDiffNet;
        private System.Windows.Forms.ComboBox cmbProcessStatus;
        private System.Windows.Forms.Label lblFormCaption;
        private System.Windows.Forms.DataGridView grdRecipe;
        private System.Windows.Forms.DataGridView grdItemStock;
        private System.Windows.Forms.DateTimePicker dtpDateDetails;
        private System.Windows.Forms.TextBox txtWeightLotNew;
        private System.Windows.Forms.TextBox txtTotalUdharAmount;
        private System.Windows.Forms.TextBox txtTotalJamaNet;
        private System.Windows.Forms.TextBox txtTotalJamaAmount;
        private System.Windows.Forms.Panel pnlLot;
        private System.Windows.Forms.Button btnWhatsapp;
        private System.Windows.Forms.TextBox txtMLAmount;
        private System.Windows.Forms.Panel pnllessBagWt;
        private System.Windows.Forms.Panel pnlMulLabour;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.TextBox txtTotalUdharGross;
        private System.Windows.Forms.TextBox txtTotalJamaGross;
        private System.Windows.Forms.TextBox txtDiffQty;
        private System.Windows.Forms.TextBox txtBagsLess;
        private System.Windows.Forms.Panel pnlReceipe;
        private System.Windows.Forms.Panel pnlItemStock;
        private System.Windows.Forms.ComboBox cmbStatus;
        /// <summary>
        /// A DropDownList holding "Add To Balance" at index 0 and "Not In Balance" at index 1.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbAmountPer;
        private System.Windows.Forms.CheckBox chkPrintClosingBalance;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TextBox txtWtPerBagsLess;
        private System.Windows.Forms.TextBox txtTotalUdharQty;
        private System.Windows.Forms.TextBox txtQtyLotNew;
        /// <summary>
        /// Starts collapsed. LayOut starts its first row 32 pixels down so the rows clear its
        /// header.
        /// </summary>
        private FentaNia.CollapsiblePanel.CollapsiblePanel pnlSearch;
        private System.Windows.Forms.Panel pnlLabor;
        /// <summary>
        /// The only grid whose AutoGenerateColumns ends up true, so a bound table adds its own
        /// columns next to the delete column.
        /// </summary>
        private System.Windows.Forms.DataGridView grdMulLabour;
        private System.Windows.Forms.GroupBox gbOpening;
        private System.Windows.Forms.GroupBox gbClosing;
        private System.Windows.Forms.ComboBox cmbItemStock;
        private System.Windows.Forms.Button btnpopupQty;
        private System.Windows.Forms.Button btnSendSMS;
        private System.Windows.Forms.Button btnImage;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.TextBox txtTotalJamaQty;
        private System.Windows.Forms.TextBox txtDiffGross;
        private System.Windows.Forms.Panel pnlSave;
        private System.Windows.Forms.Panel pnlPack;
        private System.Windows.Forms.Label lblItemName;
        private System.Windows.Forms.ComboBox cmbNextProcess;
        private System.Windows.Forms.ComboBox cmbNameNextProcess;
        private System.Windows.Forms.CheckBox chkAuto;
        private System.Windows.Forms.TextBox txtDueDays;
        private System.Windows.Forms.Panel pnlQty;
        private System.Windows.Forms.Label lblUddharNet;
        private System.Windows.Forms.Label lblUddharAmount;
        private System.Windows.Forms.Label lblTotalJama;
        private System.Windows.Forms.Label lblRemarks;
        private System.Windows.Forms.Label lblProcessSearch;
        private System.Windows.Forms.Label lblProcess;
        private System.Windows.Forms.Label lblPayRecDate;
        private System.Windows.Forms.Label lblNoSearch;
        private System.Windows.Forms.Label lblNo;
        private System.Windows.Forms.Label lblNet;
        private System.Windows.Forms.Label lblNameSearch;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblLotWeightText;
        private System.Windows.Forms.Label lblLotQtyText;
        private System.Windows.Forms.Label lblLessWt;
        private System.Windows.Forms.Label lblLaborPer;
        private System.Windows.Forms.Label lblLabor;
        private System.Windows.Forms.Label lblJamaNet;
        private System.Windows.Forms.Label lblJamaAmount;
        private System.Windows.Forms.Label lblInOut;
        private System.Windows.Forms.Label lblGross;
        private System.Windows.Forms.Label lblDiffNet;
        private System.Windows.Forms.Label lblDiffGrossWt;
        private System.Windows.Forms.Label lblDiffAmount;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label lblAmount;
        private System.Windows.Forms.Button btnIssuePopup;
        private System.Windows.Forms.Button btnAddNew;
        private System.Windows.Forms.Label LBLRUNNINGCASHCRDB;
        private System.Windows.Forms.TextBox txtRemarks;
        private System.Windows.Forms.TextBox txtBagWtLess;
        private System.Windows.Forms.RadioButton rbIssue;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlImage;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label lblRunningCash1CrDb;
        private System.Windows.Forms.Label lblRunningCash1;
        private System.Windows.Forms.Label lblReqWtText;
        private System.Windows.Forms.Label lblReqQtyText;
        private System.Windows.Forms.Label lblLotItem;
        private System.Windows.Forms.Label lblItemImage;
        private System.Windows.Forms.ComboBox cmbNameSearch;
        private System.Windows.Forms.Button btnWhatsapp1;
        private System.Windows.Forms.Button btnWhatsAppAndPrint;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnAddMulLab;
        private System.Windows.Forms.Button btnAddItemLot;
        private System.Windows.Forms.Label LBLRUNNINGCASH;
        private System.Windows.Forms.Label LBLOPENINGCASH;
        private System.Windows.Forms.Label LBLOPENINGAMOUNTCRDB;
        private System.Windows.Forms.Label LBLOPENINGAMOUNT;
        private System.Windows.Forms.TextBox txtTotalWeight;
        private System.Windows.Forms.TextBox txtTotalQty;
        private System.Windows.Forms.TextBox txtMLTotalLabour;
        private System.Windows.Forms.TextBox txtItemStockTotalNet;
        private System.Windows.Forms.TextBox txtItemStockTotal;
        private System.Windows.Forms.TextBox txtDifferenceWt;
        private System.Windows.Forms.TextBox txtDifferenceQty;
        /// <summary>
        /// Ticks every 1000 ms, so the scale is read at most once a second while
        /// chkUseWeightScale_CheckedChanged keeps it enabled.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Panel pnlNextProcess;
        private System.Windows.Forms.PictureBox pbItemImage;
        private System.Windows.Forms.Panel panelLessItem;
        private System.Windows.Forms.Label lblStockValue;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblRunningBankCrDb;
        private System.Windows.Forms.Label lblRunningBank;
        private System.Windows.Forms.Label lblProcessStatus;
        private System.Windows.Forms.Label lblProcessShortcut;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox gbPayRecDetail;
        private System.Windows.Forms.DateTimePicker dtpLotDate;
        private System.Windows.Forms.ComboBox cmbProcessSearch;
        private System.Windows.Forms.ComboBox cmbNoSearch;
        /// <summary>
        /// Holds five items: only issue, only receipt, both, PDF and for parcel. cmSMS holds only
        /// the first two of these choices.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cmSendWhatsApp;
        private System.Windows.Forms.ContextMenuStrip cmSMS;
        private System.Windows.Forms.CheckBox chkUseWeightScale;
        private System.Windows.Forms.CheckBox chkAddNew;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnpopupLesswt;
        private System.Windows.Forms.Button btnSendSMS2;
        private System.Windows.Forms.Button btnSendPdf;
        private System.Windows.Forms.Button btnLessBagWtSave;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Label LBLOPENINGCASHCRDB;
        private System.Windows.Forms.Label LBLOPENINGBANKCRDB;
        private System.Windows.Forms.Label LBLOPENINGBANK;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcSrNoU;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcTypeIDU;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcTypeU;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcKarigarIRDateU;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemIDU;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemNameU;
        /// <summary>
        /// An unbound image column that shows the Barcode resource in every row. gcRecItemImage
        /// does the same in the other grid.
        /// </summary>
        private System.Windows.Forms.DataGridViewImageColumn gcIssueItemImage;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcGrossU;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcBagWtU;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcNetWtU;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcUnitIDU;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPcU;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcWeightU;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcQtyU;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcLaborU;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcLaborPerIDU;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcLabourPerU;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcAmountU;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcStockValueU;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRemarksU;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcBagInfoU;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcMulLabourStringU;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPackU;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPackUnitIDU;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcQtyPerPackU;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcQtyPerPackIDU;
        private System.Windows.Forms.DataGridViewImageColumn gcDeleteU;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcSrNoJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcTypeIDJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcTypej;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcKarigarIRDateJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemIDJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemNameJ;
        private System.Windows.Forms.DataGridViewImageColumn gcRecItemImage;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcGrossJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcBagWtJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcNetWtJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcUnitIDJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPcJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcWeightJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcQtyJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcLaborJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcLaborPerIDJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcLaborPerJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcAmountJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcStockValueJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRemarksJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcBagInfoJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcMulLabourStringJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPackJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPackUnitIDJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcQtyPerPackJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcQtyPerPackIDJ;
        private System.Windows.Forms.DataGridViewImageColumn gcDeleteJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcKarigarIRID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcKarigarIRNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcKarigarDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcProcessName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcNet;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcAmount;
        private System.Windows.Forms.DataGridViewImageColumn gcPrint;
        private System.Windows.Forms.DataGridViewImageColumn gcDelete;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcBagsLess;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcWtPerBagLess;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcBagWtLess;
        private System.Windows.Forms.DataGridViewImageColumn gcDeleteLess;
        /// <summary>
        /// The recipe grid's tick box, bound to IsActive in the recipe rows.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn gcChk;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemGross;
        /// <summary>
        /// Shows the recipe row's UsedWeight column, despite its name.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn gcGross1;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcUsedQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemNet;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemStockColor;
        private System.Windows.Forms.DataGridViewImageColumn gcDeleteMulLabour;
        private System.Windows.Forms.Button btnQtySave;
        private System.Windows.Forms.Button btnQtyClose;
        private System.Windows.Forms.Button btnLotSave;
        private System.Windows.Forms.Button btnLotClose;
        private System.Windows.Forms.Button btnItemStockSave;
        private System.Windows.Forms.Button btnItemStockSaveAndClose;
        private System.Windows.Forms.Button btnItemStockClose;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.Button btnAddML;
        private System.Windows.Forms.Button btnLessBagWtClose;
        private System.Windows.Forms.Button btnAddProcessRecipe;
        private System.Windows.Forms.Button btnAddItemNewLot;
        private System.Windows.Forms.Button btnUpdateTouch;
        private System.Windows.Forms.PictureBox imgMin;
        private System.Windows.Forms.PictureBox imgClose;
        private System.Windows.Forms.PictureBox imgQty;
        private System.Windows.Forms.PictureBox imgPack;
        private System.Windows.Forms.PictureBox imgLot;
        private System.Windows.Forms.PictureBox imgItemStock;
        private System.Windows.Forms.PictureBox imgCloseItemStock;
        private System.Windows.Forms.PictureBox imgNextProcess;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.ToolStripMenuItem onlyIssueToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem onlyReceiptToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bothToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuPDF;
        private System.Windows.Forms.ToolStripMenuItem forParcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cmOnlyIssue;
        private System.Windows.Forms.ToolStripMenuItem cmOnlyReceipt;

        // The "person type" of the SMS templates GV.GetSMSMessage reads: the karigar's is the karigar voucher's RefType.
        private static class ComboUtil
        {
            public enum PersonType { KARIGAR = 9 }
        }

        /// <summary>
        /// Disposes the container's components and then lets the base form dispose its child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is left null until InitializeComponent runs, so this check guards a
            // dispose that happens before it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // A process chosen: its settings (less details, quantity popup, multiple labour, labour in issue, labour from special
        // rates, its own labour and unit) and the karigars mapped to it (the chosen one stays chosen when he is among them).
        private void cmbProcess_Leave(object sender, EventArgs e)
        {
            // With nothing selected, the error shows only for a real event with non-blank text. A
            // call with a null sender, or an emptied box, returns quietly and leaves the process
            // settings as they were.
            if (cmbProcess.SelectedIndex < 0)
            {
                if (sender != null && cmbProcess.Text.Trim() != "")
                {
                    MessageBox.Show(PleaseSelectProcessFromList, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cmbProcess.Focus();
                }
                return;
            }
            // SelectedValue is the process ID bound by the fill of cmbProcess, converted to Int32
            // for the BLL call.
            int ProcID = Convert.ToInt32(cmbProcess.SelectedValue);
            DataTable dt = new FentaNia.BLL.ProcessMaster().GetProcessMasterByID(ProcID).Tables[0];
            // When the process row is missing, the flags and labour keep the earlier process's
            // values, and the button states below are still worked out from them.
            if (dt.Rows.Count > 0)
            {
                IsLessDetails = Convert.ToBoolean(dt.Rows[0]["IsLessDetails"]);
                IsQty = Convert.ToBoolean(dt.Rows[0]["IsQty"]);
                IsMultipleLabor = Convert.ToBoolean(dt.Rows[0]["IsMultipleLabor"]);
                IsLaborInIssue = Convert.ToBoolean(dt.Rows[0]["IsLaborInIssue"]);
                IsLabourFromSpecialRate = Convert.ToBoolean(dt.Rows[0]["IsLabourFromSpecialRate"]);
                Labour = Convert.ToDecimal(dt.Rows[0]["Labour"]);
                Per = Convert.ToInt32(dt.Rows[0]["Per"]);
            }
            // Both conditions must hold for the less-weight button: the company setting
            // GV.IsLessWtInProcess and the process's own IsLessDetails. For example, true and
            // false leaves the button disabled.
            btnpopupLesswt.Enabled = GV.IsLessWtInProcess && IsLessDetails;
            // The quantity button shows when the process counts quantity and the company has not
            // turned the calculator off through GV.NotShowQtyCal.
            btnpopupQty.Visible = IsQty && !GV.NotShowQtyCal;
            // The list depends on the company and the user as well as the process.
            DataTable dtKarigar = new FentaNia.BLL.ProcessMaster().GetKarigarListByProcessID(ProcID, GV.CompanyID, GV.UserID).Tables[0];
            // An empty list leaves cmbKarigar with its earlier items, so a process with no mapped
            // karigars does not blank the name box.
            if (dtKarigar.Rows.Count > 0)
            {
                // The earlier choice is kept before the refill so it can be put back after the
                // combo is rebound.
                object Karigar = cmbKarigar.SelectedValue;
                ComboUtils.FillComboBox(this.cmbKarigar, dtKarigar, true, "CustName", "CustID");
                if (Karigar != null) cmbKarigar.SelectedValue = Karigar;
            }
        }

        // A karigar chosen: his opening balance, and the closing balance with this voucher.
        private void cmbName_Leave(object sender, EventArgs e)
        {
            // Follows the same rule as the process box: the message shows only for a real event
            // with non-blank text.
            if (cmbKarigar.SelectedIndex < 0)
            {
                if (sender != null && cmbKarigar.Text.Trim() != "")
                {
                    MessageBox.Show(PleaseSelectNameFromList, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cmbKarigar.Focus();
                }
                return;
            }
            CustID = Convert.ToInt64(cmbKarigar.SelectedValue);
            // Runs only after CustID has been updated to the newly chosen karigar.
            CalculateRunningGrossAndCash();
        }

        // Issue (1) or receipt (0) chosen for the line being entered.
        private void cmbInOut_Leave(object sender, EventArgs e)
        {
            if (cmbType.SelectedIndex < 0)
            {
                // Any real event with no selection shows the error, even with blank text, since
                // the DropDownList allows no typed text anyway.
                if (sender != null)
                {
                    MessageBox.Show(PleaseSelectInOutTypeFromList, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cmbType.Focus();
                }
                return;
            }
            // The item stock popup is hidden once a type is chosen, so a popup opened for the
            // other type does not stay on screen.
            pnlItemStock.Visible = false;
        }

        // Pieces counted by weight: Pc pieces weigh Weight, so the net weight holds NetWt × Pc / Weight pieces; else packs ×
        // quantity per pack when packs are entered.
        private void CalculateQty()
        {
            // A blank box counts as 0. Any other non-numeric text makes Convert.ToDecimal throw a
            // FormatException, which this method does not catch.
            decimal NetWt = Convert.ToDecimal(txtNetWt.Text.Trim() == "" ? "0" : txtNetWt.Text.Trim());
            decimal Pc = Convert.ToDecimal(txtPc.Text.Trim() == "" ? "0" : txtPc.Text.Trim());
            decimal Weight = Convert.ToDecimal(txtWeight.Text.Trim() == "" ? "0" : txtWeight.Text.Trim());
            decimal Pack = Convert.ToDecimal(txtPack.Text.Trim() == "" ? "0" : txtPack.Text.Trim());
            decimal QtyPerPack = Convert.ToDecimal(txtQtyPerPack.Text.Trim() == "" ? "0" : txtQtyPerPack.Text.Trim());
            // The pieces rule wins over packs whenever both Pc and Weight are positive. For
            // example, NetWt 500, Pc 10 and Weight 25 give 500 × 10 / 25 = 200.
            if (Pc > 0 && Weight > 0)
            {
                // Math.Round uses banker's rounding by default, so 12.5 pieces becomes 12 and 13.5
                // becomes 14.
                txtQty.Text = Math.Round(NetWt * Pc / Weight, 0).ToString("0");
            }
            else if (Pack > 0 && QtyPerPack > 0)
            {
                // For example, 4 packs × 12 per pack gives 48. If neither rule applies, txtQty
                // keeps whatever it already held.
                txtQty.Text = (Pack * QtyPerPack).ToString("0");
            }
        }

        // The less (bag) weight of the line: the bags entered, each Bags × WtPerBag.
        private void CalculateLess()
        {
            // Rebuilt from LessList on every call, so the result reflects only the bags currently
            // in the list.
            decimal Less = 0;
            for (int i = 0; i < LessList.Count; i++)
            {
                // For example, 3 bags × 0.250 plus 2 bags × 0.500 gives a less weight of 1.750.
                Less += LessList[i].Bags * LessList[i].WtPerBag;
            }
            // An empty list writes 0, formatted according to GV.IsMg.
            txtBagWt.Text = CommonFunctions.FormatWt(Less, GV.IsMg);
        }

        /// <summary>
        /// The checks run in screen order and stop at the first failure, which shows its message
        /// and focuses that box. The method returns true only when every check passes.
        /// </summary>
        private bool ValidateDetails()
        {
            if (cmbType.SelectedIndex < 0)
            {
                MessageBox.Show(PleaseSelectInOutTypeFromList, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbType.Focus();
                return false;
            }
            if (cmbItemName.SelectedIndex < 0)
            {
                MessageBox.Show(PleaseSelectItemNameFromList, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbItemName.Focus();
                return false;
            }
            // The line needs a gross or a quantity but not both; for example, gross 0 with qty 5
            // passes. Non-numeric text throws instead of failing the check.
            if (Convert.ToDecimal(txtGross.Text.Trim() == "" ? "0" : txtGross.Text.Trim()) == 0 && Convert.ToDecimal(txtQty.Text.Trim() == "" ? "0" : txtQty.Text.Trim()) == 0)
            {
                MessageBox.Show(PleaseEnterGrossOrQty, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtGross.Focus();
                return false;
            }
            // A labour rate needs its unit. A zero or blank labour passes with no unit chosen.
            if (Convert.ToDecimal(txtLabor.Text.Trim() == "" ? "0" : txtLabor.Text.Trim()) != 0 && cmbLabourPer.SelectedIndex < 0)
            {
                MessageBox.Show(PleaseSelectLabourPerFromList, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbLabourPer.Focus();
                return false;
            }
            return true;
        }

        // Empties the line being entered (as after a line is added) and the bags of it.
        private void clearALLItemIssueItemRecieve()
        {
            txtGross.Text = ""; txtBagWt.Text = ""; txtNetWt.Text = ""; txtWeight.Text = "";
            txtPc.Text = ""; txtQty.Text = ""; txtLabor.Text = ""; txtAmount.Text = "";
            txtStockValue.Text = ""; txtRemark.Text = ""; txtPack.Text = ""; txtQtyPerPack.Text = "";
            // Clears the item choice, so ValidateDetails rejects the next line until an item is
            // picked again.
            cmbItemName.SelectedIndex = -1;
            BagInfo = "";
            // The multiple-labour text and the bag list belong to a single line and are cleared
            // here with it.
            MulLabourString = "";
            // Emptying LessList makes the next CalculateLess call start from 0 for the new line.
            LessList.Clear();
        }

        // The weighing scale (company setting IsWeightScaleInProcess): ticked, the port of the App.config settings opens and
        // the timer puts each reading into the gross weight, as the bill screens' scale does.
        private void chkUseWeightScale_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUseWeightScale.Checked)
                InitialWeightScalePort();
            else if (_serialPort != null)
                _serialPort.Close();
            // The timer runs only when the box is ticked and IsComAvailable is still true.
            // timer1_Tick clears IsComAvailable on any failure, so the timer stays off after an
            // error until something sets it true again.
            timer1.Enabled = chkUseWeightScale.Checked && IsComAvailable;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                // SerialPort.ReadLine waits for the port's NewLine text, or throws a
                // TimeoutException when a read timeout is set and passes.
                string Weight = _serialPort.ReadLine().Trim();
                char[] w = Weight.ToCharArray();
                // Every character outside '.' through '9' is replaced by '0', including all other
                // copies of it. For example, "+12.345kg" becomes "012.34500", which still reads as
                // 12.345.
                for (int i = 0; i < w.Length; i++)
                {
                    if (w[i] < 46 || w[i] > 57)
                    {
                        Weight = Weight.Replace(w[i].ToString(), "0");
                    }
                }
                // The cleaned text is passed through NumChecking.GetFormattedValue with 3 and then
                // scaled by WeightMultiplier.
                decimal Wt = Convert.ToDecimal(NumChecking.GetFormattedValue(Weight, 3)) * WeightMultiplier;
                // When inKg is "1" the reading is multiplied by 1000; for example, 1.234 becomes
                // 1234 before formatting with WtDecimal.
                txtGross.Text = (inKg == "1" ? Wt * 1000 : Wt).ToString(WtDecimal);
                // The net weight is recomputed after every reading so it follows the new gross.
                CalculateNetWt();
            }
            catch (Exception ex)
            {
                // The timer is stopped before the message box so further ticks do not raise more
                // errors while the modal box is open.
                timer1.Enabled = false;
                IsComAvailable = false;
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // The voucher's print.
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // An unsaved voucher, with ID 0, has nothing to print.
            if (ID <= 0)
                return;
            FentaNia.LanvaRio.Reports.frmRptKarigarIR frm = new FentaNia.LanvaRio.Reports.frmRptKarigarIR();
            frm.KarigarIRID = this.ID;
            frm.ShowOnlyReport = true;
            frm.IsGold = GV.SubType == 8 || GV.SubType == 9 || IsGold;
            // A print started from the search grid sets IsGridToReport first, and this keeps such
            // a print from being treated as a form print. The flag is reset straight after, so the
            // next button press prints the form again.
            if (!IsGridToReport)
                frm.IsFormToPrint = true;
            IsGridToReport = false;
            frm.IsPrintClosingBalance = chkPrintClosingBalance.Checked;
            frm.AccName = cmbKarigar.Text.Trim();
            // Shown modally, so this screen waits until the report window closes.
            frm.ShowDialog();
        }

        // Closes the after-save popup; a new entry starts when chkAddNew is ticked.
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            pnlSave.Visible = false;
            // With chkAddNew ticked, closing the popup also starts a fresh voucher by calling the
            // Add New handler with null arguments.
            if (chkAddNew.Checked)
            {
                btnAddNew_Click(null, null);
            }
        }

        // Adds the item typed in the item combo through the item master, then selects it.
        private void btnAddItem_Click_1(object sender, EventArgs e)
        {
            // Runs only when the typed text matches no item in the list; a selected item needs no
            // adding.
            if (cmbItemName.SelectedIndex < 0)
            {
                FromTheFly = true;
                frmItem2 frm = new frmItem2();
                frm.OnTheFlyAdd = true;
                frm.ItemName = cmbItemName.Text.Trim();
                frm.ShowDialog();
                // A positive ID from the dialog means an item was saved. Otherwise the list and
                // the selection are left untouched.
                if (frm.ID > 0)
                {
                    // The whole item list is reloaded, so the new item appears among the others.
                    DtItem = GM.GetItemListByCatIDs(1, "", "91", -1);
                    // A copy is bound to the combo, so DtItem itself stays unbound.
                    ComboUtils.FillComboBox(this.cmbItemName, DtItem.Copy(), true, "ItemName", "ItemID");
                    cmbItemName.SelectedValue = frm.ID;
                }
                FromTheFly = false;
                cmbItemName.Focus();
            }
        }

        // The recipe of the process for the lot's item and weight: the items it uses (table 0: ItemID, UsedWeight, UsedQty ...).
        private void GetProcessRecipe()
        {
            // Each unselected combo and each blank box passes 0. The last argument is
            // cmbType.SelectedIndex, which is 0 for receipt, 1 for issue and -1 when nothing is
            // chosen.
            DsProcessRecipe = new FentaNia.BLL.ProcessRecipe().GetProcessRecipeByProcessIDAndItemIDForKarigar(
                Convert.ToInt32(cmbProcess.SelectedIndex < 0 ? 0 : cmbProcess.SelectedValue),
                Convert.ToInt64(cmbItemNameNewLot.SelectedIndex < 0 ? 0 : cmbItemNameNewLot.SelectedValue),
                Convert.ToInt64(cmbKarigar.SelectedIndex < 0 ? 0 : cmbKarigar.SelectedValue),
                Convert.ToDecimal(txtWeightLotNew.Text.Trim() == "" ? "0" : txtWeightLotNew.Text.Trim()), GV.CompanyID,
                Convert.ToInt64(txtQtyLotNew.Text.Trim() == "" ? "0" : txtQtyLotNew.Text.Trim()), cmbType.SelectedIndex);
            // When no table comes back, cmbItemStock keeps its earlier items.
            if (DsProcessRecipe.Tables.Count > 0)
            {
                // ToTable(true, ...) keeps distinct ItemID and ItemName pairs, so an item listed
                // on several recipe rows appears only once in the combo.
                ComboUtils.FillComboBox(this.cmbItemStock, DsProcessRecipe.Tables[0].DefaultView.ToTable(true, "ItemID", "ItemName"), true, "ItemName", "ItemID");
            }
        }

        /// <summary>
        /// Creates and names every control, then gives the grids fixed columns bound by
        /// DataPropertyName with their ID columns hidden, and hides all the popups. LayOut then
        /// places the controls innermost first, so a panel already has its size before its parent
        /// flows it. The popups get hand-set locations and are added first, which puts them at the
        /// front of the z-order above the grids. ClientSize is taken from pnlMain.Bottom only after
        /// the last LayOut, and the event handlers are wired at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grdDetailsUdhar = new System.Windows.Forms.DataGridView();
            this.grdDetailsUdhar.Name = "grdDetailsUdhar";
            this.grdDetailsJama = new System.Windows.Forms.DataGridView();
            this.grdDetailsJama.Name = "grdDetailsJama";
            this.cmbItemName = new System.Windows.Forms.ComboBox();
            this.cmbItemName.Name = "cmbItemName";
            this.txtLabor = new System.Windows.Forms.TextBox();
            this.txtLabor.Name = "txtLabor";
            this.cmbLotNo = new System.Windows.Forms.ComboBox();
            this.cmbLotNo.Name = "cmbLotNo";
            this.cmbLabourPer = new System.Windows.Forms.ComboBox();
            this.cmbLabourPer.Name = "cmbLabourPer";
            this.grdSearch = new System.Windows.Forms.DataGridView();
            this.grdSearch.Name = "grdSearch";
            this.grdBagWtLess = new System.Windows.Forms.DataGridView();
            this.grdBagWtLess.Name = "grdBagWtLess";
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.cmbType.Name = "cmbType";
            this.txtQty = new System.Windows.Forms.TextBox();
            this.txtQty.Name = "txtQty";
            this.txtGross = new System.Windows.Forms.TextBox();
            this.txtGross.Name = "txtGross";
            this.txtStockValue = new System.Windows.Forms.TextBox();
            this.txtStockValue.Name = "txtStockValue";
            this.txtPack = new System.Windows.Forms.TextBox();
            this.txtPack.Name = "txtPack";
            this.txtBagWt = new System.Windows.Forms.TextBox();
            this.txtBagWt.Name = "txtBagWt";
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.dtpDate.Name = "dtpDate";
            this.txtMLQty = new System.Windows.Forms.TextBox();
            this.txtMLQty.Name = "txtMLQty";
            this.cmbKarigar = new System.Windows.Forms.ComboBox();
            this.cmbKarigar.Name = "cmbKarigar";
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.txtRemark.Name = "txtRemark";
            this.cmbUnit = new System.Windows.Forms.ComboBox();
            this.cmbUnit.Name = "cmbUnit";
            this.cmbMLItemName = new System.Windows.Forms.ComboBox();
            this.cmbMLItemName.Name = "cmbMLItemName";
            this.txtNetWt = new System.Windows.Forms.TextBox();
            this.txtNetWt.Name = "txtNetWt";
            this.cmbProcess = new System.Windows.Forms.ComboBox();
            this.cmbProcess.Name = "cmbProcess";
            this.txtQtyPerPack = new System.Windows.Forms.TextBox();
            this.txtQtyPerPack.Name = "txtQtyPerPack";
            this.txtMLRate = new System.Windows.Forms.TextBox();
            this.txtMLRate.Name = "txtMLRate";
            this.txtNo = new System.Windows.Forms.TextBox();
            this.txtNo.Name = "txtNo";
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.txtAmount.Name = "txtAmount";
            this.cmbQtyPerPackUnit = new System.Windows.Forms.ComboBox();
            this.cmbQtyPerPackUnit.Name = "cmbQtyPerPackUnit";
            this.cmbPackUnit = new System.Windows.Forms.ComboBox();
            this.cmbPackUnit.Name = "cmbPackUnit";
            this.txtWeight = new System.Windows.Forms.TextBox();
            this.txtWeight.Name = "txtWeight";
            this.txtTotalUdharNet = new System.Windows.Forms.TextBox();
            this.txtTotalUdharNet.Name = "txtTotalUdharNet";
            this.txtPc = new System.Windows.Forms.TextBox();
            this.txtPc.Name = "txtPc";
            this.txtLotNo = new System.Windows.Forms.TextBox();
            this.txtLotNo.Name = "txtLotNo";
            this.cmbMLPer = new System.Windows.Forms.ComboBox();
            this.cmbMLPer.Name = "cmbMLPer";
            this.txtDiffAmount = new System.Windows.Forms.TextBox();
            this.txtDiffAmount.Name = "txtDiffAmount";
            this.btnSave = new System.Windows.Forms.Button();
            this.btnSave.Name = "btnSave";
            this.txtKasarQty = new System.Windows.Forms.TextBox();
            this.txtKasarQty.Name = "txtKasarQty";
            this.txtKasarNet = new System.Windows.Forms.TextBox();
            this.txtKasarNet.Name = "txtKasarNet";
            this.cmbItemNameNewLot = new System.Windows.Forms.ComboBox();
            this.cmbItemNameNewLot.Name = "cmbItemNameNewLot";
            this.txtMLPoint = new System.Windows.Forms.TextBox();
            this.txtMLPoint.Name = "txtMLPoint";
            this.txtKasarAmount = new System.Windows.Forms.TextBox();
            this.txtKasarAmount.Name = "txtKasarAmount";
            this.txtDiffNet = new System.Windows.Forms.TextBox();
            this.txtDiffNet.Name = "txtDiffNet";
            this.cmbProcessStatus = new System.Windows.Forms.ComboBox();
            this.cmbProcessStatus.Name = "cmbProcessStatus";
            this.lblFormCaption = new System.Windows.Forms.Label();
            this.lblFormCaption.Name = "lblFormCaption";
            this.grdRecipe = new System.Windows.Forms.DataGridView();
            this.grdRecipe.Name = "grdRecipe";
            this.grdItemStock = new System.Windows.Forms.DataGridView();
            this.grdItemStock.Name = "grdItemStock";
            this.dtpDateDetails = new System.Windows.Forms.DateTimePicker();
            this.dtpDateDetails.Name = "dtpDateDetails";
            this.txtWeightLotNew = new System.Windows.Forms.TextBox();
            this.txtWeightLotNew.Name = "txtWeightLotNew";
            this.txtTotalUdharAmount = new System.Windows.Forms.TextBox();
            this.txtTotalUdharAmount.Name = "txtTotalUdharAmount";
            this.txtTotalJamaNet = new System.Windows.Forms.TextBox();
            this.txtTotalJamaNet.Name = "txtTotalJamaNet";
            this.txtTotalJamaAmount = new System.Windows.Forms.TextBox();
            this.txtTotalJamaAmount.Name = "txtTotalJamaAmount";
            this.pnlLot = new System.Windows.Forms.Panel();
            this.pnlLot.Name = "pnlLot";
            this.btnWhatsapp = new System.Windows.Forms.Button();
            this.btnWhatsapp.Name = "btnWhatsapp";
            this.txtMLAmount = new System.Windows.Forms.TextBox();
            this.txtMLAmount.Name = "txtMLAmount";
            this.pnllessBagWt = new System.Windows.Forms.Panel();
            this.pnllessBagWt.Name = "pnllessBagWt";
            this.pnlMulLabour = new System.Windows.Forms.Panel();
            this.pnlMulLabour.Name = "pnlMulLabour";
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnPrint.Name = "btnPrint";
            this.txtTotalUdharGross = new System.Windows.Forms.TextBox();
            this.txtTotalUdharGross.Name = "txtTotalUdharGross";
            this.txtTotalJamaGross = new System.Windows.Forms.TextBox();
            this.txtTotalJamaGross.Name = "txtTotalJamaGross";
            this.txtDiffQty = new System.Windows.Forms.TextBox();
            this.txtDiffQty.Name = "txtDiffQty";
            this.txtBagsLess = new System.Windows.Forms.TextBox();
            this.txtBagsLess.Name = "txtBagsLess";
            this.pnlReceipe = new System.Windows.Forms.Panel();
            this.pnlReceipe.Name = "pnlReceipe";
            this.pnlItemStock = new System.Windows.Forms.Panel();
            this.pnlItemStock.Name = "pnlItemStock";
            this.cmbStatus = new System.Windows.Forms.ComboBox();
            this.cmbStatus.Name = "cmbStatus";
            this.cmbAmountPer = new System.Windows.Forms.ComboBox();
            this.cmbAmountPer.Name = "cmbAmountPer";
            this.chkPrintClosingBalance = new System.Windows.Forms.CheckBox();
            this.chkPrintClosingBalance.Name = "chkPrintClosingBalance";
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnCancel.Name = "btnCancel";
            this.txtWtPerBagsLess = new System.Windows.Forms.TextBox();
            this.txtWtPerBagsLess.Name = "txtWtPerBagsLess";
            this.txtTotalUdharQty = new System.Windows.Forms.TextBox();
            this.txtTotalUdharQty.Name = "txtTotalUdharQty";
            this.txtQtyLotNew = new System.Windows.Forms.TextBox();
            this.txtQtyLotNew.Name = "txtQtyLotNew";
            this.pnlSearch = new FentaNia.CollapsiblePanel.CollapsiblePanel();
            this.pnlSearch.Name = "pnlSearch";
            this.pnlLabor = new System.Windows.Forms.Panel();
            this.pnlLabor.Name = "pnlLabor";
            this.grdMulLabour = new System.Windows.Forms.DataGridView();
            this.grdMulLabour.Name = "grdMulLabour";
            this.gbOpening = new System.Windows.Forms.GroupBox();
            this.gbOpening.Name = "gbOpening";
            this.gbClosing = new System.Windows.Forms.GroupBox();
            this.gbClosing.Name = "gbClosing";
            this.cmbItemStock = new System.Windows.Forms.ComboBox();
            this.cmbItemStock.Name = "cmbItemStock";
            this.btnpopupQty = new System.Windows.Forms.Button();
            this.btnpopupQty.Name = "btnpopupQty";
            this.btnSendSMS = new System.Windows.Forms.Button();
            this.btnSendSMS.Name = "btnSendSMS";
            this.btnImage = new System.Windows.Forms.Button();
            this.btnImage.Name = "btnImage";
            this.btnExit = new System.Windows.Forms.Button();
            this.btnExit.Name = "btnExit";
            this.txtTotalJamaQty = new System.Windows.Forms.TextBox();
            this.txtTotalJamaQty.Name = "txtTotalJamaQty";
            this.txtDiffGross = new System.Windows.Forms.TextBox();
            this.txtDiffGross.Name = "txtDiffGross";
            this.pnlSave = new System.Windows.Forms.Panel();
            this.pnlSave.Name = "pnlSave";
            this.pnlPack = new System.Windows.Forms.Panel();
            this.pnlPack.Name = "pnlPack";
            this.lblItemName = new System.Windows.Forms.Label();
            this.lblItemName.Name = "lblItemName";
            this.cmbNextProcess = new System.Windows.Forms.ComboBox();
            this.cmbNextProcess.Name = "cmbNextProcess";
            this.cmbNameNextProcess = new System.Windows.Forms.ComboBox();
            this.cmbNameNextProcess.Name = "cmbNameNextProcess";
            this.chkAuto = new System.Windows.Forms.CheckBox();
            this.chkAuto.Name = "chkAuto";
            this.txtDueDays = new System.Windows.Forms.TextBox();
            this.txtDueDays.Name = "txtDueDays";
            this.pnlQty = new System.Windows.Forms.Panel();
            this.pnlQty.Name = "pnlQty";
            this.lblUddharNet = new System.Windows.Forms.Label();
            this.lblUddharNet.Name = "lblUddharNet";
            this.lblUddharAmount = new System.Windows.Forms.Label();
            this.lblUddharAmount.Name = "lblUddharAmount";
            this.lblTotalJama = new System.Windows.Forms.Label();
            this.lblTotalJama.Name = "lblTotalJama";
            this.lblRemarks = new System.Windows.Forms.Label();
            this.lblRemarks.Name = "lblRemarks";
            this.lblProcessSearch = new System.Windows.Forms.Label();
            this.lblProcessSearch.Name = "lblProcessSearch";
            this.lblProcess = new System.Windows.Forms.Label();
            this.lblProcess.Name = "lblProcess";
            this.lblPayRecDate = new System.Windows.Forms.Label();
            this.lblPayRecDate.Name = "lblPayRecDate";
            this.lblNoSearch = new System.Windows.Forms.Label();
            this.lblNoSearch.Name = "lblNoSearch";
            this.lblNo = new System.Windows.Forms.Label();
            this.lblNo.Name = "lblNo";
            this.lblNet = new System.Windows.Forms.Label();
            this.lblNet.Name = "lblNet";
            this.lblNameSearch = new System.Windows.Forms.Label();
            this.lblNameSearch.Name = "lblNameSearch";
            this.lblName = new System.Windows.Forms.Label();
            this.lblName.Name = "lblName";
            this.lblLotWeightText = new System.Windows.Forms.Label();
            this.lblLotWeightText.Name = "lblLotWeightText";
            this.lblLotQtyText = new System.Windows.Forms.Label();
            this.lblLotQtyText.Name = "lblLotQtyText";
            this.lblLessWt = new System.Windows.Forms.Label();
            this.lblLessWt.Name = "lblLessWt";
            this.lblLaborPer = new System.Windows.Forms.Label();
            this.lblLaborPer.Name = "lblLaborPer";
            this.lblLabor = new System.Windows.Forms.Label();
            this.lblLabor.Name = "lblLabor";
            this.lblJamaNet = new System.Windows.Forms.Label();
            this.lblJamaNet.Name = "lblJamaNet";
            this.lblJamaAmount = new System.Windows.Forms.Label();
            this.lblJamaAmount.Name = "lblJamaAmount";
            this.lblInOut = new System.Windows.Forms.Label();
            this.lblInOut.Name = "lblInOut";
            this.lblGross = new System.Windows.Forms.Label();
            this.lblGross.Name = "lblGross";
            this.lblDiffNet = new System.Windows.Forms.Label();
            this.lblDiffNet.Name = "lblDiffNet";
            this.lblDiffGrossWt = new System.Windows.Forms.Label();
            this.lblDiffGrossWt.Name = "lblDiffGrossWt";
            this.lblDiffAmount = new System.Windows.Forms.Label();
            this.lblDiffAmount.Name = "lblDiffAmount";
            this.lblDate = new System.Windows.Forms.Label();
            this.lblDate.Name = "lblDate";
            this.lblAmount = new System.Windows.Forms.Label();
            this.lblAmount.Name = "lblAmount";
            this.btnIssuePopup = new System.Windows.Forms.Button();
            this.btnIssuePopup.Name = "btnIssuePopup";
            this.btnAddNew = new System.Windows.Forms.Button();
            this.btnAddNew.Name = "btnAddNew";
            this.LBLRUNNINGCASHCRDB = new System.Windows.Forms.Label();
            this.LBLRUNNINGCASHCRDB.Name = "LBLRUNNINGCASHCRDB";
            this.txtRemarks = new System.Windows.Forms.TextBox();
            this.txtRemarks.Name = "txtRemarks";
            this.txtBagWtLess = new System.Windows.Forms.TextBox();
            this.txtBagWtLess.Name = "txtBagWtLess";
            this.rbIssue = new System.Windows.Forms.RadioButton();
            this.rbIssue.Name = "rbIssue";
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlMain.Name = "pnlMain";
            this.pnlImage = new System.Windows.Forms.Panel();
            this.pnlImage.Name = "pnlImage";
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblTotal.Name = "lblTotal";
            this.lblRunningCash1CrDb = new System.Windows.Forms.Label();
            this.lblRunningCash1CrDb.Name = "lblRunningCash1CrDb";
            this.lblRunningCash1 = new System.Windows.Forms.Label();
            this.lblRunningCash1.Name = "lblRunningCash1";
            this.lblReqWtText = new System.Windows.Forms.Label();
            this.lblReqWtText.Name = "lblReqWtText";
            this.lblReqQtyText = new System.Windows.Forms.Label();
            this.lblReqQtyText.Name = "lblReqQtyText";
            this.lblLotItem = new System.Windows.Forms.Label();
            this.lblLotItem.Name = "lblLotItem";
            this.lblItemImage = new System.Windows.Forms.Label();
            this.lblItemImage.Name = "lblItemImage";
            this.cmbNameSearch = new System.Windows.Forms.ComboBox();
            this.cmbNameSearch.Name = "cmbNameSearch";
            this.btnWhatsapp1 = new System.Windows.Forms.Button();
            this.btnWhatsapp1.Name = "btnWhatsapp1";
            this.btnWhatsAppAndPrint = new System.Windows.Forms.Button();
            this.btnWhatsAppAndPrint.Name = "btnWhatsAppAndPrint";
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnSearch.Name = "btnSearch";
            this.btnAddMulLab = new System.Windows.Forms.Button();
            this.btnAddMulLab.Name = "btnAddMulLab";
            this.btnAddItemLot = new System.Windows.Forms.Button();
            this.btnAddItemLot.Name = "btnAddItemLot";
            this.LBLRUNNINGCASH = new System.Windows.Forms.Label();
            this.LBLRUNNINGCASH.Name = "LBLRUNNINGCASH";
            this.LBLOPENINGCASH = new System.Windows.Forms.Label();
            this.LBLOPENINGCASH.Name = "LBLOPENINGCASH";
            this.LBLOPENINGAMOUNTCRDB = new System.Windows.Forms.Label();
            this.LBLOPENINGAMOUNTCRDB.Name = "LBLOPENINGAMOUNTCRDB";
            this.LBLOPENINGAMOUNT = new System.Windows.Forms.Label();
            this.LBLOPENINGAMOUNT.Name = "LBLOPENINGAMOUNT";
            this.txtTotalWeight = new System.Windows.Forms.TextBox();
            this.txtTotalWeight.Name = "txtTotalWeight";
            this.txtTotalQty = new System.Windows.Forms.TextBox();
            this.txtTotalQty.Name = "txtTotalQty";
            this.txtMLTotalLabour = new System.Windows.Forms.TextBox();
            this.txtMLTotalLabour.Name = "txtMLTotalLabour";
            this.txtItemStockTotalNet = new System.Windows.Forms.TextBox();
            this.txtItemStockTotalNet.Name = "txtItemStockTotalNet";
            this.txtItemStockTotal = new System.Windows.Forms.TextBox();
            this.txtItemStockTotal.Name = "txtItemStockTotal";
            this.txtDifferenceWt = new System.Windows.Forms.TextBox();
            this.txtDifferenceWt.Name = "txtDifferenceWt";
            this.txtDifferenceQty = new System.Windows.Forms.TextBox();
            this.txtDifferenceQty.Name = "txtDifferenceQty";
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pnlNextProcess = new System.Windows.Forms.Panel();
            this.pnlNextProcess.Name = "pnlNextProcess";
            this.pbItemImage = new System.Windows.Forms.PictureBox();
            this.pbItemImage.Name = "pbItemImage";
            this.panelLessItem = new System.Windows.Forms.Panel();
            this.panelLessItem.Name = "panelLessItem";
            this.lblStockValue = new System.Windows.Forms.Label();
            this.lblStockValue.Name = "lblStockValue";
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblStatus.Name = "lblStatus";
            this.lblRunningBankCrDb = new System.Windows.Forms.Label();
            this.lblRunningBankCrDb.Name = "lblRunningBankCrDb";
            this.lblRunningBank = new System.Windows.Forms.Label();
            this.lblRunningBank.Name = "lblRunningBank";
            this.lblProcessStatus = new System.Windows.Forms.Label();
            this.lblProcessStatus.Name = "lblProcessStatus";
            this.lblProcessShortcut = new System.Windows.Forms.Label();
            this.lblProcessShortcut.Name = "lblProcessShortcut";
            this.label1 = new System.Windows.Forms.Label();
            this.label1.Name = "label1";
            this.gbPayRecDetail = new System.Windows.Forms.GroupBox();
            this.gbPayRecDetail.Name = "gbPayRecDetail";
            this.dtpLotDate = new System.Windows.Forms.DateTimePicker();
            this.dtpLotDate.Name = "dtpLotDate";
            this.cmbProcessSearch = new System.Windows.Forms.ComboBox();
            this.cmbProcessSearch.Name = "cmbProcessSearch";
            this.cmbNoSearch = new System.Windows.Forms.ComboBox();
            this.cmbNoSearch.Name = "cmbNoSearch";
            this.cmSendWhatsApp = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmSendWhatsApp.Name = "cmSendWhatsApp";
            this.cmSMS = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmSMS.Name = "cmSMS";
            this.chkUseWeightScale = new System.Windows.Forms.CheckBox();
            this.chkUseWeightScale.Name = "chkUseWeightScale";
            this.chkAddNew = new System.Windows.Forms.CheckBox();
            this.chkAddNew.Name = "chkAddNew";
            this.button1 = new System.Windows.Forms.Button();
            this.button1.Name = "button1";
            this.btnpopupLesswt = new System.Windows.Forms.Button();
            this.btnpopupLesswt.Name = "btnpopupLesswt";
            this.btnSendSMS2 = new System.Windows.Forms.Button();
            this.btnSendSMS2.Name = "btnSendSMS2";
            this.btnSendPdf = new System.Windows.Forms.Button();
            this.btnSendPdf.Name = "btnSendPdf";
            this.btnLessBagWtSave = new System.Windows.Forms.Button();
            this.btnLessBagWtSave.Name = "btnLessBagWtSave";
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnAdd.Name = "btnAdd";
            this.LBLOPENINGCASHCRDB = new System.Windows.Forms.Label();
            this.LBLOPENINGCASHCRDB.Name = "LBLOPENINGCASHCRDB";
            this.LBLOPENINGBANKCRDB = new System.Windows.Forms.Label();
            this.LBLOPENINGBANKCRDB.Name = "LBLOPENINGBANKCRDB";
            this.LBLOPENINGBANK = new System.Windows.Forms.Label();
            this.LBLOPENINGBANK.Name = "LBLOPENINGBANK";
            this.gcSrNoU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTypeIDU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTypeU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcKarigarIRDateU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemIDU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemNameU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcIssueItemImage = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcGrossU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBagWtU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcNetWtU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcUnitIDU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPcU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcWeightU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQtyU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcLaborU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcLaborPerIDU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcLabourPerU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcAmountU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcStockValueU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRemarksU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBagInfoU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcMulLabourStringU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPackU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPackUnitIDU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQtyPerPackU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQtyPerPackIDU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDeleteU = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcSrNoJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTypeIDJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTypej = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcKarigarIRDateJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemIDJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemNameJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRecItemImage = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcGrossJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBagWtJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcNetWtJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcUnitIDJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPcJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcWeightJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQtyJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcLaborJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcLaborPerIDJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcLaborPerJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcAmountJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcStockValueJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRemarksJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBagInfoJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcMulLabourStringJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPackJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPackUnitIDJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQtyPerPackJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQtyPerPackIDJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDeleteJ = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcKarigarIRID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcKarigarIRNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcKarigarDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcProcessName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcNet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPrint = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcDelete = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcBagsLess = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcWtPerBagLess = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcBagWtLess = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDeleteLess = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcChk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.gcItemGross = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcGross1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcUsedQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemNet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemStockColor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDeleteMulLabour = new System.Windows.Forms.DataGridViewImageColumn();
            this.btnQtySave = new System.Windows.Forms.Button();
            this.btnQtySave.Name = "btnQtySave";
            this.btnQtyClose = new System.Windows.Forms.Button();
            this.btnQtyClose.Name = "btnQtyClose";
            this.btnLotSave = new System.Windows.Forms.Button();
            this.btnLotSave.Name = "btnLotSave";
            this.btnLotClose = new System.Windows.Forms.Button();
            this.btnLotClose.Name = "btnLotClose";
            this.btnItemStockSave = new System.Windows.Forms.Button();
            this.btnItemStockSave.Name = "btnItemStockSave";
            this.btnItemStockSaveAndClose = new System.Windows.Forms.Button();
            this.btnItemStockSaveAndClose.Name = "btnItemStockSaveAndClose";
            this.btnItemStockClose = new System.Windows.Forms.Button();
            this.btnItemStockClose.Name = "btnItemStockClose";
            this.btnSend = new System.Windows.Forms.Button();
            this.btnSend.Name = "btnSend";
            this.btnAddML = new System.Windows.Forms.Button();
            this.btnAddML.Name = "btnAddML";
            this.btnLessBagWtClose = new System.Windows.Forms.Button();
            this.btnLessBagWtClose.Name = "btnLessBagWtClose";
            this.btnAddProcessRecipe = new System.Windows.Forms.Button();
            this.btnAddProcessRecipe.Name = "btnAddProcessRecipe";
            this.btnAddItemNewLot = new System.Windows.Forms.Button();
            this.btnAddItemNewLot.Name = "btnAddItemNewLot";
            this.btnUpdateTouch = new System.Windows.Forms.Button();
            this.btnUpdateTouch.Name = "btnUpdateTouch";
            this.imgMin = new System.Windows.Forms.PictureBox();
            this.imgMin.Name = "imgMin";
            this.imgClose = new System.Windows.Forms.PictureBox();
            this.imgClose.Name = "imgClose";
            this.imgQty = new System.Windows.Forms.PictureBox();
            this.imgQty.Name = "imgQty";
            this.imgPack = new System.Windows.Forms.PictureBox();
            this.imgPack.Name = "imgPack";
            this.imgLot = new System.Windows.Forms.PictureBox();
            this.imgLot.Name = "imgLot";
            this.imgItemStock = new System.Windows.Forms.PictureBox();
            this.imgItemStock.Name = "imgItemStock";
            this.imgCloseItemStock = new System.Windows.Forms.PictureBox();
            this.imgCloseItemStock.Name = "imgCloseItemStock";
            this.imgNextProcess = new System.Windows.Forms.PictureBox();
            this.imgNextProcess.Name = "imgNextProcess";
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox2.Name = "pictureBox2";
            this.onlyIssueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.onlyIssueToolStripMenuItem.Name = "onlyIssueToolStripMenuItem";
            this.onlyReceiptToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.onlyReceiptToolStripMenuItem.Name = "onlyReceiptToolStripMenuItem";
            this.bothToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bothToolStripMenuItem.Name = "bothToolStripMenuItem";
            this.toolStripMenuPDF = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuPDF.Name = "toolStripMenuPDF";
            this.forParcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.forParcelToolStripMenuItem.Name = "forParcelToolStripMenuItem";
            this.cmOnlyIssue = new System.Windows.Forms.ToolStripMenuItem();
            this.cmOnlyIssue.Name = "cmOnlyIssue";
            this.cmOnlyReceipt = new System.Windows.Forms.ToolStripMenuItem();
            this.cmOnlyReceipt.Name = "cmOnlyReceipt";
            this.gcSrNoU.Name = "gcSrNoU";
            this.gcSrNoU.DataPropertyName = "SrNo";
            this.gcSrNoU.HeaderText = "SrNoU";
            this.gcTypeIDU.Name = "gcTypeIDU";
            this.gcTypeIDU.DataPropertyName = "TypeID";
            this.gcTypeIDU.HeaderText = "TypeIDU";
            this.gcTypeU.Name = "gcTypeU";
            this.gcTypeU.DataPropertyName = "Type";
            this.gcTypeU.HeaderText = "TypeU";
            this.gcKarigarIRDateU.Name = "gcKarigarIRDateU";
            this.gcKarigarIRDateU.DataPropertyName = "KarigarIRDate";
            this.gcKarigarIRDateU.HeaderText = "KarigarIRDateU";
            this.gcItemIDU.Name = "gcItemIDU";
            this.gcItemIDU.DataPropertyName = "ItemID";
            this.gcItemIDU.HeaderText = "ItemIDU";
            this.gcItemNameU.Name = "gcItemNameU";
            this.gcItemNameU.DataPropertyName = "ItemName";
            this.gcItemNameU.HeaderText = "ItemNameU";
            this.gcIssueItemImage.Name = "gcIssueItemImage";
            this.gcIssueItemImage.HeaderText = "IssueItemImage";
            this.gcIssueItemImage.Image = global::FentaNia.LanvaRio.Properties.Resources.Barcode;
            this.gcGrossU.Name = "gcGrossU";
            this.gcGrossU.DataPropertyName = "Gross";
            this.gcGrossU.HeaderText = "GrossU";
            this.gcBagWtU.Name = "gcBagWtU";
            this.gcBagWtU.DataPropertyName = "BagWt";
            this.gcBagWtU.HeaderText = "BagWtU";
            this.gcNetWtU.Name = "gcNetWtU";
            this.gcNetWtU.DataPropertyName = "NetWt";
            this.gcNetWtU.HeaderText = "NetWtU";
            this.gcUnitIDU.Name = "gcUnitIDU";
            this.gcUnitIDU.DataPropertyName = "UnitID";
            this.gcUnitIDU.HeaderText = "UnitIDU";
            this.gcPcU.Name = "gcPcU";
            this.gcPcU.DataPropertyName = "Pc";
            this.gcPcU.HeaderText = "PcU";
            this.gcWeightU.Name = "gcWeightU";
            this.gcWeightU.DataPropertyName = "Weight";
            this.gcWeightU.HeaderText = "WeightU";
            this.gcQtyU.Name = "gcQtyU";
            this.gcQtyU.DataPropertyName = "Qty";
            this.gcQtyU.HeaderText = "QtyU";
            this.gcLaborU.Name = "gcLaborU";
            this.gcLaborU.DataPropertyName = "Labor";
            this.gcLaborU.HeaderText = "LaborU";
            this.gcLaborPerIDU.Name = "gcLaborPerIDU";
            this.gcLaborPerIDU.DataPropertyName = "LaborPerID";
            this.gcLaborPerIDU.HeaderText = "LaborPerIDU";
            this.gcLabourPerU.Name = "gcLabourPerU";
            this.gcLabourPerU.DataPropertyName = "LaborPer";
            this.gcLabourPerU.HeaderText = "LabourPerU";
            this.gcAmountU.Name = "gcAmountU";
            this.gcAmountU.DataPropertyName = "Amount";
            this.gcAmountU.HeaderText = "AmountU";
            this.gcStockValueU.Name = "gcStockValueU";
            this.gcStockValueU.DataPropertyName = "StockValue";
            this.gcStockValueU.HeaderText = "StockValueU";
            this.gcRemarksU.Name = "gcRemarksU";
            this.gcRemarksU.DataPropertyName = "Remarks";
            this.gcRemarksU.HeaderText = "RemarksU";
            this.gcBagInfoU.Name = "gcBagInfoU";
            this.gcBagInfoU.DataPropertyName = "BagInfo";
            this.gcBagInfoU.HeaderText = "BagInfoU";
            this.gcMulLabourStringU.Name = "gcMulLabourStringU";
            this.gcMulLabourStringU.DataPropertyName = "MulLabourString";
            this.gcMulLabourStringU.HeaderText = "MulLabourStringU";
            this.gcPackU.Name = "gcPackU";
            this.gcPackU.DataPropertyName = "Pack";
            this.gcPackU.HeaderText = "PackU";
            this.gcPackUnitIDU.Name = "gcPackUnitIDU";
            this.gcPackUnitIDU.DataPropertyName = "PackUnitID";
            this.gcPackUnitIDU.HeaderText = "PackUnitIDU";
            this.gcQtyPerPackU.Name = "gcQtyPerPackU";
            this.gcQtyPerPackU.DataPropertyName = "QtyPerPack";
            this.gcQtyPerPackU.HeaderText = "QtyPerPackU";
            this.gcQtyPerPackIDU.Name = "gcQtyPerPackIDU";
            this.gcQtyPerPackIDU.DataPropertyName = "QtyPerPackID";
            this.gcQtyPerPackIDU.HeaderText = "QtyPerPackIDU";
            this.gcDeleteU.Name = "gcDeleteU";
            this.gcDeleteU.HeaderText = "DeleteU";
            this.gcDeleteU.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.grdDetailsUdhar.AutoGenerateColumns = false;
            this.grdDetailsUdhar.AllowUserToAddRows = false;
            this.grdDetailsUdhar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.gcSrNoU, this.gcTypeIDU, this.gcTypeU, this.gcKarigarIRDateU, this.gcItemIDU, this.gcItemNameU, this.gcIssueItemImage, this.gcGrossU, this.gcBagWtU, this.gcNetWtU, this.gcUnitIDU, this.gcPcU, this.gcWeightU, this.gcQtyU, this.gcLaborU, this.gcLaborPerIDU, this.gcLabourPerU, this.gcAmountU, this.gcStockValueU, this.gcRemarksU, this.gcBagInfoU, this.gcMulLabourStringU, this.gcPackU, this.gcPackUnitIDU, this.gcQtyPerPackU, this.gcQtyPerPackIDU, this.gcDeleteU });
            this.gcSrNoJ.Name = "gcSrNoJ";
            this.gcSrNoJ.DataPropertyName = "SrNo";
            this.gcSrNoJ.HeaderText = "SrNoJ";
            this.gcTypeIDJ.Name = "gcTypeIDJ";
            this.gcTypeIDJ.DataPropertyName = "TypeID";
            this.gcTypeIDJ.HeaderText = "TypeIDJ";
            this.gcTypej.Name = "gcTypej";
            this.gcTypej.DataPropertyName = "Type";
            this.gcTypej.HeaderText = "Typej";
            this.gcKarigarIRDateJ.Name = "gcKarigarIRDateJ";
            this.gcKarigarIRDateJ.DataPropertyName = "KarigarIRDate";
            this.gcKarigarIRDateJ.HeaderText = "KarigarIRDateJ";
            this.gcItemIDJ.Name = "gcItemIDJ";
            this.gcItemIDJ.DataPropertyName = "ItemID";
            this.gcItemIDJ.HeaderText = "ItemIDJ";
            this.gcItemNameJ.Name = "gcItemNameJ";
            this.gcItemNameJ.DataPropertyName = "ItemName";
            this.gcItemNameJ.HeaderText = "ItemNameJ";
            this.gcRecItemImage.Name = "gcRecItemImage";
            this.gcRecItemImage.HeaderText = "RecItemImage";
            this.gcRecItemImage.Image = global::FentaNia.LanvaRio.Properties.Resources.Barcode;
            this.gcGrossJ.Name = "gcGrossJ";
            this.gcGrossJ.DataPropertyName = "Gross";
            this.gcGrossJ.HeaderText = "GrossJ";
            this.gcBagWtJ.Name = "gcBagWtJ";
            this.gcBagWtJ.DataPropertyName = "BagWt";
            this.gcBagWtJ.HeaderText = "BagWtJ";
            this.gcNetWtJ.Name = "gcNetWtJ";
            this.gcNetWtJ.DataPropertyName = "NetWt";
            this.gcNetWtJ.HeaderText = "NetWtJ";
            this.gcUnitIDJ.Name = "gcUnitIDJ";
            this.gcUnitIDJ.DataPropertyName = "UnitID";
            this.gcUnitIDJ.HeaderText = "UnitIDJ";
            this.gcPcJ.Name = "gcPcJ";
            this.gcPcJ.DataPropertyName = "Pc";
            this.gcPcJ.HeaderText = "PcJ";
            this.gcWeightJ.Name = "gcWeightJ";
            this.gcWeightJ.DataPropertyName = "Weight";
            this.gcWeightJ.HeaderText = "WeightJ";
            this.gcQtyJ.Name = "gcQtyJ";
            this.gcQtyJ.DataPropertyName = "Qty";
            this.gcQtyJ.HeaderText = "QtyJ";
            this.gcLaborJ.Name = "gcLaborJ";
            this.gcLaborJ.DataPropertyName = "Labor";
            this.gcLaborJ.HeaderText = "LaborJ";
            this.gcLaborPerIDJ.Name = "gcLaborPerIDJ";
            this.gcLaborPerIDJ.DataPropertyName = "LaborPerID";
            this.gcLaborPerIDJ.HeaderText = "LaborPerIDJ";
            this.gcLaborPerJ.Name = "gcLaborPerJ";
            this.gcLaborPerJ.DataPropertyName = "LaborPer";
            this.gcLaborPerJ.HeaderText = "LaborPerJ";
            this.gcAmountJ.Name = "gcAmountJ";
            this.gcAmountJ.DataPropertyName = "Amount";
            this.gcAmountJ.HeaderText = "AmountJ";
            this.gcStockValueJ.Name = "gcStockValueJ";
            this.gcStockValueJ.DataPropertyName = "StockValue";
            this.gcStockValueJ.HeaderText = "StockValueJ";
            this.gcRemarksJ.Name = "gcRemarksJ";
            this.gcRemarksJ.DataPropertyName = "Remarks";
            this.gcRemarksJ.HeaderText = "RemarksJ";
            this.gcBagInfoJ.Name = "gcBagInfoJ";
            this.gcBagInfoJ.DataPropertyName = "BagInfo";
            this.gcBagInfoJ.HeaderText = "BagInfoJ";
            this.gcMulLabourStringJ.Name = "gcMulLabourStringJ";
            this.gcMulLabourStringJ.DataPropertyName = "MulLabourString";
            this.gcMulLabourStringJ.HeaderText = "MulLabourStringJ";
            this.gcPackJ.Name = "gcPackJ";
            this.gcPackJ.DataPropertyName = "Pack";
            this.gcPackJ.HeaderText = "PackJ";
            this.gcPackUnitIDJ.Name = "gcPackUnitIDJ";
            this.gcPackUnitIDJ.DataPropertyName = "PackUnitID";
            this.gcPackUnitIDJ.HeaderText = "PackUnitIDJ";
            this.gcQtyPerPackJ.Name = "gcQtyPerPackJ";
            this.gcQtyPerPackJ.DataPropertyName = "QtyPerPack";
            this.gcQtyPerPackJ.HeaderText = "QtyPerPackJ";
            this.gcQtyPerPackIDJ.Name = "gcQtyPerPackIDJ";
            this.gcQtyPerPackIDJ.DataPropertyName = "QtyPerPackID";
            this.gcQtyPerPackIDJ.HeaderText = "QtyPerPackIDJ";
            this.gcDeleteJ.Name = "gcDeleteJ";
            this.gcDeleteJ.HeaderText = "DeleteJ";
            this.gcDeleteJ.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.grdDetailsJama.AutoGenerateColumns = false;
            this.grdDetailsJama.AllowUserToAddRows = false;
            this.grdDetailsJama.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.gcSrNoJ, this.gcTypeIDJ, this.gcTypej, this.gcKarigarIRDateJ, this.gcItemIDJ, this.gcItemNameJ, this.gcRecItemImage, this.gcGrossJ, this.gcBagWtJ, this.gcNetWtJ, this.gcUnitIDJ, this.gcPcJ, this.gcWeightJ, this.gcQtyJ, this.gcLaborJ, this.gcLaborPerIDJ, this.gcLaborPerJ, this.gcAmountJ, this.gcStockValueJ, this.gcRemarksJ, this.gcBagInfoJ, this.gcMulLabourStringJ, this.gcPackJ, this.gcPackUnitIDJ, this.gcQtyPerPackJ, this.gcQtyPerPackIDJ, this.gcDeleteJ });
            this.gcKarigarIRID.Name = "gcKarigarIRID";
            this.gcKarigarIRID.DataPropertyName = "KarigarIRID";
            this.gcKarigarIRID.HeaderText = "KarigarIRID";
            this.gcKarigarIRNo.Name = "gcKarigarIRNo";
            this.gcKarigarIRNo.DataPropertyName = "KarigarIRNo";
            this.gcKarigarIRNo.HeaderText = "KarigarIRNo";
            this.gcKarigarDate.Name = "gcKarigarDate";
            this.gcKarigarDate.DataPropertyName = "KarigarIRDate";
            this.gcKarigarDate.HeaderText = "KarigarDate";
            this.gcName.Name = "gcName";
            this.gcName.DataPropertyName = "Name";
            this.gcName.HeaderText = "Name";
            this.gcProcessName.Name = "gcProcessName";
            this.gcProcessName.DataPropertyName = "ProcessName";
            this.gcProcessName.HeaderText = "ProcessName";
            this.gcNet.Name = "gcNet";
            this.gcNet.DataPropertyName = "Net";
            this.gcNet.HeaderText = "Net";
            this.gcAmount.Name = "gcAmount";
            this.gcAmount.DataPropertyName = "Amount";
            this.gcAmount.HeaderText = "Amount";
            this.gcPrint.Name = "gcPrint";
            this.gcPrint.HeaderText = "Print";
            this.gcPrint.Image = global::FentaNia.LanvaRio.Properties.Resources.print;
            this.gcDelete.Name = "gcDelete";
            this.gcDelete.HeaderText = "Delete";
            this.gcDelete.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.grdSearch.AutoGenerateColumns = false;
            this.grdSearch.AllowUserToAddRows = false;
            this.grdSearch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.gcKarigarIRID, this.gcKarigarIRNo, this.gcKarigarDate, this.gcName, this.gcProcessName, this.gcNet, this.gcAmount, this.gcPrint, this.gcDelete });
            this.gcBagsLess.Name = "gcBagsLess";
            this.gcBagsLess.DataPropertyName = "Bags";
            this.gcBagsLess.HeaderText = "BagsLess";
            this.gcWtPerBagLess.Name = "gcWtPerBagLess";
            this.gcWtPerBagLess.DataPropertyName = "WtPerBag";
            this.gcWtPerBagLess.HeaderText = "WtPerBagLess";
            this.gcBagWtLess.Name = "gcBagWtLess";
            this.gcBagWtLess.DataPropertyName = "BagWt";
            this.gcBagWtLess.HeaderText = "BagWtLess";
            this.gcDeleteLess.Name = "gcDeleteLess";
            this.gcDeleteLess.HeaderText = "DeleteLess";
            this.gcDeleteLess.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.grdBagWtLess.AutoGenerateColumns = false;
            this.grdBagWtLess.AllowUserToAddRows = false;
            this.grdBagWtLess.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.gcBagsLess, this.gcWtPerBagLess, this.gcBagWtLess, this.gcDeleteLess });
            this.gcChk.Name = "gcChk";
            this.gcChk.DataPropertyName = "IsActive";
            this.gcChk.HeaderText = "Chk";
            this.gcItemGross.Name = "gcItemGross";
            this.gcItemGross.DataPropertyName = "ItemGross";
            this.gcItemGross.HeaderText = "ItemGross";
            this.gcGross1.Name = "gcGross1";
            this.gcGross1.DataPropertyName = "UsedWeight";
            this.gcGross1.HeaderText = "Gross1";
            this.gcQty.Name = "gcQty";
            this.gcQty.DataPropertyName = "Qty";
            this.gcQty.HeaderText = "Qty";
            this.gcUsedQty.Name = "gcUsedQty";
            this.gcUsedQty.DataPropertyName = "UsedQty";
            this.gcUsedQty.HeaderText = "UsedQty";
            this.grdRecipe.AutoGenerateColumns = false;
            this.grdRecipe.AllowUserToAddRows = false;
            this.grdRecipe.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.gcChk, this.gcItemGross, this.gcGross1, this.gcQty, this.gcUsedQty });
            this.gcItemQty.Name = "gcItemQty";
            this.gcItemQty.DataPropertyName = "Qty";
            this.gcItemQty.HeaderText = "ItemQty";
            this.gcItemNet.Name = "gcItemNet";
            this.gcItemNet.DataPropertyName = "Net";
            this.gcItemNet.HeaderText = "ItemNet";
            this.gcItemStockColor.Name = "gcItemStockColor";
            this.gcItemStockColor.DataPropertyName = "StockColor";
            this.gcItemStockColor.HeaderText = "ItemStockColor";
            this.grdItemStock.AutoGenerateColumns = false;
            this.grdItemStock.AllowUserToAddRows = false;
            this.grdItemStock.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.gcItemQty, this.gcItemNet, this.gcItemStockColor });
            this.gcDeleteMulLabour.Name = "gcDeleteMulLabour";
            this.gcDeleteMulLabour.HeaderText = "DeleteMulLabour";
            this.gcDeleteMulLabour.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.grdMulLabour.AutoGenerateColumns = false;
            this.grdMulLabour.AllowUserToAddRows = false;
            this.grdMulLabour.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.gcDeleteMulLabour });
            this.cmSendWhatsApp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.onlyIssueToolStripMenuItem, this.onlyReceiptToolStripMenuItem, this.bothToolStripMenuItem, this.toolStripMenuPDF, this.forParcelToolStripMenuItem });
            this.cmSMS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.cmOnlyIssue, this.cmOnlyReceipt });
            this.grdMulLabour.AutoGenerateColumns = true;
            this.onlyIssueToolStripMenuItem.Text = "Only Issue";
            this.onlyReceiptToolStripMenuItem.Text = "Only Receipt";
            this.bothToolStripMenuItem.Text = "Both";
            this.toolStripMenuPDF.Text = "PDF";
            this.forParcelToolStripMenuItem.Text = "For Parcel";
            this.cmOnlyIssue.Text = "Only Issue";
            this.cmOnlyReceipt.Text = "Only Receipt";
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.Items.AddRange(new object[] { "Receipt", "Issue" });
            this.cmbAmountPer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAmountPer.Items.AddRange(new object[] { "Add To Balance", "Not In Balance" });
            this.gcKarigarIRID.Visible = false;
            this.gcSrNoU.Visible = false;
            this.gcTypeIDU.Visible = false;
            this.gcItemIDU.Visible = false;
            this.gcUnitIDU.Visible = false;
            this.gcLaborPerIDU.Visible = false;
            this.gcBagInfoU.Visible = false;
            this.gcMulLabourStringU.Visible = false;
            this.gcPackUnitIDU.Visible = false;
            this.gcQtyPerPackIDU.Visible = false;
            this.gcSrNoJ.Visible = false;
            this.gcTypeIDJ.Visible = false;
            this.gcItemIDJ.Visible = false;
            this.gcUnitIDJ.Visible = false;
            this.gcLaborPerIDJ.Visible = false;
            this.gcBagInfoJ.Visible = false;
            this.gcMulLabourStringJ.Visible = false;
            this.gcPackUnitIDJ.Visible = false;
            this.gcQtyPerPackIDJ.Visible = false;
            this.grdSearch.ReadOnly = true;
            this.grdItemStock.ReadOnly = true;
            this.pnlQty.Visible = false;
            this.pnlPack.Visible = false;
            this.pnllessBagWt.Visible = false;
            this.pnlMulLabour.Visible = false;
            this.pnlItemStock.Visible = false;
            this.pnlLot.Visible = false;
            this.pnlReceipe.Visible = false;
            this.pnlNextProcess.Visible = false;
            this.pnlSave.Visible = false;
            this.pnlImage.Visible = false;
            this.btnImage.Visible = false;
            this.btnSendSMS.Visible = false;
            this.chkUseWeightScale.Visible = false;
            this.timer1.Interval = 1000;
            this.Text = "Karigar Issue / Receipt";
            this.KeyPreview = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.btnSave.Text = "Save";
            this.btnAddNew.Text = "Add New";
            this.btnCancel.Text = "Cancel";
            this.btnPrint.Text = "Print";
            this.btnSendSMS.Text = "Send SMS";
            this.btnWhatsapp.Text = "WhatsApp";
            this.btnExit.Text = "Exit";
            this.btnSearch.Text = "Search";
            this.pnlSearch.HeaderText = "Search";
            this.pnlSearch.Collapse = true;
            this.label1.Text = "Lot No";
            this.btnAddItemLot.Text = "+";
            this.lblStatus.Text = "Status";
            this.lblProcessStatus.Text = "Process Status";
            this.lblProcessShortcut.Text = "Process Shortcut";
            this.gbPayRecDetail.Text = "Pay Rec Detail";
            this.btnIssuePopup.Text = "...";
            this.btnpopupLesswt.Text = "...";
            this.btnpopupQty.Text = "Qty";
            this.btnAddMulLab.Text = "+";
            this.lblStockValue.Text = "Stock Value";
            this.btnImage.Text = "Image";
            this.lblItemImage.Text = "Image";
            this.btnAdd.Text = "Add";
            this.chkPrintClosingBalance.Text = "Print Closing Balance";
            this.chkUseWeightScale.Text = "Use Weight Scale";
            this.LBLOPENINGAMOUNT.Text = this.LBLRUNNINGCASH.Text = "Amount";
            this.LBLOPENINGCASH.Text = this.lblRunningCash1.Text = "Cash";
            this.LBLOPENINGBANK.Text = this.lblRunningBank.Text = "Bank";
            this.btnQtySave.Text = this.btnLessBagWtSave.Text = this.btnLotSave.Text = this.btnItemStockSave.Text = "Save";
            this.btnQtyClose.Text = this.btnLessBagWtClose.Text = this.btnLotClose.Text = this.btnItemStockClose.Text = "Close";
            this.btnItemStockSaveAndClose.Text = "Save And Close";
            this.btnAddML.Text = "Add";
            this.button1.Text = "Done";
            this.btnAddItemNewLot.Text = "Add Item";
            this.chkAuto.Text = "Auto";
            this.btnUpdateTouch.Text = "Update Touch";
            this.btnAddProcessRecipe.Text = "Add Process Recipe";
            this.btnSend.Text = "Send";
            this.rbIssue.Text = "Issue";
            this.chkAddNew.Text = "Click Add New Button";
            this.btnWhatsapp1.Text = "WhatsApp";
            this.btnWhatsAppAndPrint.Text = "WhatsApp And Print";
            this.btnSendSMS2.Text = "Send SMS";
            this.btnSendPdf.Text = "Send PDF";
            this.btnExit.Tag = this.btnSendSMS.Tag = this.btnWhatsapp.Tag = "*";
            this.chkPrintClosingBalance.AutoSize = this.chkUseWeightScale.AutoSize = true;
            this.cmbProcess.Width = this.cmbProcessSearch.Width = 150;
            this.cmbKarigar.Width = this.cmbNameSearch.Width = this.txtRemarks.Width = 250;
            this.LBLOPENINGAMOUNT.Width = this.LBLOPENINGCASH.Width = this.LBLOPENINGBANK.Width = this.LBLRUNNINGCASH.Width = this.lblRunningCash1.Width = this.lblRunningBank.Width = 60;
            this.grdSearch.Size = new System.Drawing.Size(1178, 300);
            this.grdDetailsUdhar.Size = this.grdDetailsJama.Size = new System.Drawing.Size(1178, 118);
            this.grdBagWtLess.Size = new System.Drawing.Size(320, 120);
            this.grdMulLabour.Size = new System.Drawing.Size(600, 120);
            this.grdItemStock.Size = new System.Drawing.Size(500, 150);
            this.grdRecipe.Size = new System.Drawing.Size(580, 120);
            // The line being entered: each caption over its box, the boxes in one row at the places the screen's Load moves
            // them to (the quantity at 573 without its popup button, the remark after the labour panel).
            this.lblInOut.AutoSize = this.lblPayRecDate.AutoSize = this.lblItemName.AutoSize = this.lblGross.AutoSize = this.lblLessWt.AutoSize = this.lblNet.AutoSize = this.lblStockValue.AutoSize = this.lblRemarks.AutoSize = this.lblItemImage.AutoSize = true;
            this.lblLabor.AutoSize = this.lblLaborPer.AutoSize = this.lblAmount.AutoSize = true;
            this.lblInOut.Location = new System.Drawing.Point(6, 24);
            this.cmbType.Location = new System.Drawing.Point(6, 44);
            this.cmbType.Width = 70;
            this.lblPayRecDate.Location = new System.Drawing.Point(80, 24);
            this.dtpDateDetails.Location = new System.Drawing.Point(80, 44);
            this.dtpDateDetails.Width = 95;
            this.dtpDateDetails.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateDetails.CustomFormat = "dd/MM/yyyy";
            this.lblItemName.Location = new System.Drawing.Point(179, 24);
            this.btnIssuePopup.Location = new System.Drawing.Point(179, 43);
            this.btnIssuePopup.Width = 22;
            this.cmbItemName.Location = new System.Drawing.Point(203, 44);
            this.cmbItemName.Width = 150;
            this.lblGross.Location = new System.Drawing.Point(357, 24);
            this.txtGross.Location = new System.Drawing.Point(357, 44);
            this.txtGross.Width = 65;
            this.lblLessWt.Location = new System.Drawing.Point(426, 24);
            this.btnpopupLesswt.Location = new System.Drawing.Point(426, 43);
            this.btnpopupLesswt.Width = 22;
            this.txtBagWt.Location = new System.Drawing.Point(450, 44);
            this.txtBagWt.Width = 60;
            this.lblNet.Location = new System.Drawing.Point(514, 24);
            this.txtNetWt.Location = new System.Drawing.Point(514, 44);
            this.txtNetWt.Width = 55;
            this.btnpopupQty.Location = new System.Drawing.Point(573, 43);
            this.btnpopupQty.Width = 34;
            this.txtQty.Location = new System.Drawing.Point(609, 44);
            this.txtQty.Width = 52;
            this.cmbUnit.Location = new System.Drawing.Point(665, 44);
            this.cmbUnit.Width = 60;
            this.btnAddMulLab.Location = new System.Drawing.Point(0, 19);
            this.btnAddMulLab.Size = new System.Drawing.Size(23, 23);
            this.btnAddMulLab.Visible = false;
            this.txtLabor.Location = new System.Drawing.Point(0, 20);
            this.txtLabor.Width = 55;
            this.lblLaborPer.Location = new System.Drawing.Point(59, 0);
            this.cmbLabourPer.Location = new System.Drawing.Point(59, 20);
            this.cmbLabourPer.Width = 65;
            this.lblAmount.Location = new System.Drawing.Point(128, 0);
            this.txtAmount.Location = new System.Drawing.Point(128, 20);
            this.txtAmount.Width = 72;
            this.pnlLabor.Controls.AddRange(new System.Windows.Forms.Control[] { this.btnAddMulLab, this.lblLabor, this.txtLabor, this.lblLaborPer, this.cmbLabourPer, this.lblAmount, this.txtAmount });
            this.pnlLabor.Location = new System.Drawing.Point(729, 24);
            this.pnlLabor.Size = new System.Drawing.Size(200, 42);
            this.lblStockValue.Location = new System.Drawing.Point(933, 24);
            this.txtStockValue.Location = new System.Drawing.Point(933, 44);
            this.txtStockValue.Width = 80;
            this.lblRemarks.Location = new System.Drawing.Point(934, 24);
            this.txtRemark.Location = new System.Drawing.Point(1017, 44);
            this.txtRemark.Width = 100;
            this.lblItemImage.Location = new System.Drawing.Point(1060, 24);
            this.btnImage.Location = new System.Drawing.Point(1060, 43);
            this.btnImage.Width = 55;
            this.btnAdd.Location = new System.Drawing.Point(1121, 43);
            this.btnAdd.Width = 55;
            this.gbPayRecDetail.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblInOut, this.cmbType, this.lblPayRecDate, this.dtpDateDetails, this.lblItemName, this.btnIssuePopup, this.cmbItemName, this.lblGross, this.txtGross, this.lblLessWt, this.btnpopupLesswt, this.txtBagWt, this.lblNet, this.txtNetWt, this.btnpopupQty, this.txtQty, this.cmbUnit, this.pnlLabor, this.lblStockValue, this.txtStockValue, this.lblRemarks, this.txtRemark, this.lblItemImage, this.btnImage, this.btnAdd });
            this.gbPayRecDetail.Size = new System.Drawing.Size(1180, 74);
            LayOut(this.pnlSearch, new System.Windows.Forms.Control[] { this.lblNoSearch, this.cmbNoSearch, this.lblProcessSearch, this.cmbProcessSearch, this.lblNameSearch, this.cmbNameSearch, this.btnSearch, null, this.grdSearch }, 1190);
            LayOut(this.pnlQty, new System.Windows.Forms.Control[] { this.imgQty, null, this.txtPc, this.txtWeight, null, this.btnQtySave, this.btnQtyClose }, 230);
            LayOut(this.pnlPack, new System.Windows.Forms.Control[] { this.imgPack, null, this.txtPack, this.cmbPackUnit, null, this.txtQtyPerPack, this.cmbQtyPerPackUnit }, 250);
            LayOut(this.panelLessItem, new System.Windows.Forms.Control[] { this.txtBagsLess, this.txtWtPerBagsLess, this.txtBagWtLess }, 330);
            LayOut(this.pnllessBagWt, new System.Windows.Forms.Control[] { this.panelLessItem, null, this.grdBagWtLess, null, this.btnLessBagWtSave, this.btnLessBagWtClose }, 340);
            LayOut(this.pnlMulLabour, new System.Windows.Forms.Control[] { this.cmbMLItemName, this.txtMLQty, this.txtMLPoint, this.txtMLRate, this.cmbMLPer, this.txtMLAmount, this.btnAddML, null, this.grdMulLabour, null, this.txtMLTotalLabour, this.button1 }, 620);
            LayOut(this.pnlItemStock, new System.Windows.Forms.Control[] { this.imgItemStock, this.imgCloseItemStock, null, this.grdItemStock, null, this.txtItemStockTotal, this.txtItemStockTotalNet, null, this.btnItemStockSave, this.btnItemStockSaveAndClose, this.btnItemStockClose }, 520);
            LayOut(this.pnlReceipe, new System.Windows.Forms.Control[] { this.cmbItemStock, this.lblLotItem, this.lblLotWeightText, this.lblLotQtyText, this.lblReqWtText, this.lblReqQtyText, null, this.grdRecipe, null, this.txtTotalWeight, this.txtTotalQty, this.txtDifferenceWt, this.txtDifferenceQty, null, this.btnUpdateTouch, this.btnAddProcessRecipe }, 600);
            LayOut(this.pnlLot, new System.Windows.Forms.Control[] { this.imgLot, null, this.cmbItemNameNewLot, this.btnAddItemNewLot, this.txtLotNo, this.dtpLotDate, null, this.txtWeightLotNew, this.txtQtyLotNew, this.chkAuto, this.btnLotSave, this.btnLotClose, null, this.pnlReceipe }, 620);
            LayOut(this.pnlNextProcess, new System.Windows.Forms.Control[] { this.imgNextProcess, null, this.cmbNextProcess, this.cmbNameNextProcess, this.btnSend }, 340);
            LayOut(this.pnlSave, new System.Windows.Forms.Control[] { this.pictureBox2, null, this.btnWhatsapp1, this.btnWhatsAppAndPrint, null, this.btnSendSMS2, this.btnSendPdf, null, this.rbIssue, this.chkAddNew }, 300);
            this.pbItemImage.Location = new System.Drawing.Point(5, 5);
            this.pbItemImage.Size = new System.Drawing.Size(200, 200);
            this.pnlImage.Controls.Add(this.pbItemImage);
            this.pnlImage.Size = new System.Drawing.Size(210, 210);
            LayOut(this.gbOpening, new System.Windows.Forms.Control[] { this.LBLOPENINGAMOUNT, this.LBLOPENINGAMOUNTCRDB, null, this.LBLOPENINGCASH, this.LBLOPENINGCASHCRDB, null, this.LBLOPENINGBANK, this.LBLOPENINGBANKCRDB }, 180);
            LayOut(this.gbClosing, new System.Windows.Forms.Control[] { this.LBLRUNNINGCASH, this.LBLRUNNINGCASHCRDB, null, this.lblRunningCash1, this.lblRunningCash1CrDb, null, this.lblRunningBank, this.lblRunningBankCrDb }, 180);
            // The popups over the lines' grids: each shows where the screen's code leaves it (the lot box under the lot
            // number, the pack box moved to the line's row).
            this.pnlQty.BorderStyle = this.pnlPack.BorderStyle = this.pnllessBagWt.BorderStyle = this.pnlMulLabour.BorderStyle = this.pnlItemStock.BorderStyle = this.pnlLot.BorderStyle = this.pnlNextProcess.BorderStyle = this.pnlSave.BorderStyle = this.pnlImage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlQty.Location = new System.Drawing.Point(560, 140);
            this.pnlPack.Location = new System.Drawing.Point(560, 140);
            this.pnllessBagWt.Location = new System.Drawing.Point(420, 140);
            this.pnlMulLabour.Location = new System.Drawing.Point(500, 140);
            this.pnlItemStock.Location = new System.Drawing.Point(200, 140);
            this.pnlLot.Location = new System.Drawing.Point(110, 118);
            this.pnlNextProcess.Location = new System.Drawing.Point(420, 300);
            this.pnlImage.Location = new System.Drawing.Point(950, 140);
            this.pnlSave.Location = new System.Drawing.Point(445, 250);
            LayOut(this.pnlMain, new System.Windows.Forms.Control[] { this.pnlQty, this.pnlPack, this.pnllessBagWt, this.pnlMulLabour, this.pnlItemStock, this.pnlLot, this.pnlNextProcess, this.pnlImage, this.lblNo, this.txtNo, this.lblDate, this.dtpDate, this.lblProcess, this.cmbProcess, this.lblName, this.cmbKarigar, null, this.label1, this.cmbLotNo, this.btnAddItemLot, this.lblStatus, this.cmbStatus, this.lblProcessStatus, this.cmbProcessStatus, this.lblProcessShortcut, null, this.gbPayRecDetail, null, this.grdDetailsUdhar, null, this.lblTotal, this.txtTotalUdharGross, this.lblUddharNet, this.txtTotalUdharNet, this.txtTotalUdharQty, this.lblUddharAmount, this.txtTotalUdharAmount, null, this.grdDetailsJama, null, this.lblTotalJama, this.txtTotalJamaGross, this.lblJamaNet, this.txtTotalJamaNet, this.txtTotalJamaQty, this.lblJamaAmount, this.txtTotalJamaAmount, null, this.lblDiffGrossWt, this.txtDiffGross, this.lblDiffNet, this.txtDiffNet, this.txtDiffQty, this.lblDiffAmount, this.txtDiffAmount, this.cmbAmountPer, this.txtDueDays, null, this.txtKasarNet, this.txtKasarQty, this.txtKasarAmount, this.txtRemarks, this.gbOpening, this.gbClosing, null, this.btnSave, this.btnAddNew, this.btnCancel, this.btnExit, this.btnPrint, this.btnSendSMS, this.btnWhatsapp, this.chkPrintClosingBalance, this.chkUseWeightScale }, 1190);
            this.pnlSearch.Location = new System.Drawing.Point(4, 27);
            this.pnlMain.Location = new System.Drawing.Point(4, 56);
            this.lblFormCaption.Location = new System.Drawing.Point(28, 4);
            this.lblFormCaption.AutoSize = true;
            LayOut(this, new System.Windows.Forms.Control[] { this.pnlSave, this.lblFormCaption, this.imgClose, this.imgMin, this.pnlSearch, this.pnlMain }, 1198);
            this.ClientSize = new System.Drawing.Size(1198, this.pnlMain.Bottom + 4);
            this.imgMin.Click += new System.EventHandler(this.imgMin_Click);
            this.imgClose.Click += new System.EventHandler(this.imgClose_Click);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.Load += new System.EventHandler(this.frmKarigarIssueMgmt_Load);
            this.grdSearch.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.grdSearch_CellFormatting);
            this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmKarigarIssue_KeyPress);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmKarigarIssue_KeyDown);
            this.pnlSearch.SizeChanged += new System.EventHandler(this.pnlSearch_SizeChanged);
            this.btnAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.grdSearch.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdSearch_CellDoubleClick);
            this.txtWtPerBagsLess.Leave += new System.EventHandler(this.txtWtPerBagsLess_Leave);
            this.txtBagsLess.Leave += new System.EventHandler(this.txtBagsLess_Leave);
            this.btnLessBagWtSave.Click += new System.EventHandler(this.btnLessBagWtSave_Click);
            this.cmbLabourPer.Leave += new System.EventHandler(this.cmbLabourPer_Leave);
            this.cmbItemName.Leave += new System.EventHandler(this.cmbItemName_Leave);
            this.cmbItemName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbItemName_KeyUp);
            this.grdBagWtLess.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdBagWtLess_CellDoubleClick);
            this.grdDetailsUdhar.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetailsUdhar_CellDoubleClick);
            this.grdDetailsJama.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetailsJama_CellDoubleClick);
            this.btnLessBagWtClose.Click += new System.EventHandler(this.btnLessBagWtClose_Click);
            this.btnUpdateTouch.Click += new System.EventHandler(this.btnUpdateTouch_Click);
            this.cmbNameSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbNameSearch_KeyUp);
            this.cmbProcessSearch.SelectedIndexChanged += new System.EventHandler(this.cmbProcessSearch_SelectedIndexChanged);
            this.cmbProcessSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbProcessSearch_KeyUp);
            this.cmbNoSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbNoSearch_KeyUp);
            this.cmbAmountPer.SelectedIndexChanged += new System.EventHandler(this.cmbAmountPer_SelectedIndexChanged);
            this.cmbAmountPer.Leave += new System.EventHandler(this.cmbAmountPer_Leave_1);
            this.gbPayRecDetail.Enter += new System.EventHandler(this.gbPayRecDetail_Enter);
            this.lblAmount.Click += new System.EventHandler(this.lblAmount_Click);
            this.dtpDateDetails.ValueChanged += new System.EventHandler(this.dtpDateDetails_ValueChanged);
            this.pnllessBagWt.Paint += new System.Windows.Forms.PaintEventHandler(this.pnllessBagWt_Paint);
            this.Activated += new System.EventHandler(this.frmKarigarIRCombine_Activated);
            this.cmbProcess.SelectedIndexChanged += new System.EventHandler(this.cmbProcess_SelectedIndexChanged);
            this.btnSearch.MouseHover += new System.EventHandler(this.btnSearch_MouseHover_1);
            this.txtWtPerBagsLess.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtWtPerBagsLess_KeyPress);
            this.grdDetailsJama.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetailsJama_CellEndEdit);
            this.grdDetailsJama.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grdDetailsJama_DataError);
            this.btnSendSMS.Click += new System.EventHandler(this.btnSendSMS_Click);
            this.cmOnlyIssue.Click += new System.EventHandler(this.cmOnlyIssue_Click);
            this.cmOnlyReceipt.Click += new System.EventHandler(this.cmOnlyReceipt_Click);
            this.forParcelToolStripMenuItem.Click += new System.EventHandler(this.forParcelToolStripMenuItem_Click);
            this.dtpDate.Leave += new System.EventHandler(this.dtpDate_Leave);
            this.txtQty.Leave += new System.EventHandler(this.txtQty_Leave_1);
            this.imgLot.Click += new System.EventHandler(this.imgLot_Click);
            this.btnLotClose.Click += new System.EventHandler(this.btnLotClose_Click);
            this.btnAddItemLot.Click += new System.EventHandler(this.btnAddItemLot_Click);
            this.btnLotSave.Click += new System.EventHandler(this.btnLotSave_Click);
            this.cmbLotNo.Leave += new System.EventHandler(this.cmbLotNo_Leave);
            this.cmbLotNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbLotNo_KeyUp);
            this.grdDetailsUdhar.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetailsUdhar_CellEndEdit);
            this.btnAddItemNewLot.Click += new System.EventHandler(this.btnAddItemNewLot_Click);
            this.cmbItemNameNewLot.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbItemNameNewLot_KeyUp);
            this.btnAddProcessRecipe.Click += new System.EventHandler(this.btnAddProcessRecipe_Click);
            this.txtPc.Leave += new System.EventHandler(this.txtPc_Leave);
            this.txtWeight.Leave += new System.EventHandler(this.txtWeight_Leave);
            this.btnpopupQty.Click += new System.EventHandler(this.btnpopupQty_Click);
            this.btnQtySave.Click += new System.EventHandler(this.btnQtySave_Click);
            this.btnQtyClose.Click += new System.EventHandler(this.btnQtyClose_Click);
            this.imgQty.Click += new System.EventHandler(this.imgQty_Click);
            this.cmbType.SelectedIndexChanged += new System.EventHandler(this.cmbType_SelectedIndexChanged);
            this.cmbItemName.Enter += new System.EventHandler(this.cmbItemName_Enter);
            this.cmbItemName.DropDownClosed += new System.EventHandler(this.cmbItemName_DropDownClosed);
            this.txtLabor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLabor_KeyPress);
            this.txtWeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtWeight_KeyPress);
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            this.imgNextProcess.Click += new System.EventHandler(this.imgNextProcess_Click);
            this.cmbMLItemName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbMLItemName_KeyDown);
            this.txtMLQty.Leave += new System.EventHandler(this.txtMLQty_Leave);
            this.txtMLPoint.Leave += new System.EventHandler(this.txtMLPoint_Leave);
            this.txtMLRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMLRate_KeyPress);
            this.txtMLRate.Leave += new System.EventHandler(this.txtMLRate_Leave);
            this.btnAddML.Click += new System.EventHandler(this.btnAddML_Click);
            this.grdMulLabour.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdMulLabour_CellDoubleClick);
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.txtLabor.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtLabor_KeyUp);
            this.txtMLQty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMLQty_KeyPress);
            this.cmbMLPer.SelectedIndexChanged += new System.EventHandler(this.cmbMLPer_SelectedIndexChanged);
            this.cmbMLItemName.Leave += new System.EventHandler(this.cmbMLItemName_Leave);
            this.txtKasarNet.Leave += new System.EventHandler(this.txtKasarNet_Leave);
            this.txtKasarQty.Leave += new System.EventHandler(this.txtKasarQty_Leave);
            this.txtKasarAmount.Leave += new System.EventHandler(this.txtKasarAmount_Leave);
            this.grdDetailsUdhar.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetailsUdhar_CellContentClick);
            this.lblStockValue.Click += new System.EventHandler(this.lblStockValue_Click);
            this.txtRemark.TextChanged += new System.EventHandler(this.txtRemark_TextChanged);
            this.txtStockValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtStockValue_KeyPress);
            this.txtStockValue.Leave += new System.EventHandler(this.txtStockValue_Leave);
            this.pnlSearch.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlSearch_Paint);
            this.grdDetailsJama.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetailsJama_CellContentClick);
            this.btnAddMulLab.Click += new System.EventHandler(this.btnAddMulLab_Click);
            this.btnWhatsapp.Click += new System.EventHandler(this.btnWhatsapp_Click);
            this.onlyIssueToolStripMenuItem.Click += new System.EventHandler(this.onlyIssueToolStripMenuItem_Click);
            this.onlyReceiptToolStripMenuItem.Click += new System.EventHandler(this.onlyReceiptToolStripMenuItem_Click);
            this.bothToolStripMenuItem.Click += new System.EventHandler(this.bothToolStripMenuItem_Click);
            this.toolStripMenuPDF.Click += new System.EventHandler(this.toolStripMenuPDF_Click);
            this.btnIssuePopup.Click += new System.EventHandler(this.btnIssuePopup_Click);
            this.grdRecipe.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdRecipe_CellClick);
            this.cmbItemStock.SelectedValueChanged += new System.EventHandler(this.cmbItemStock_SelectedValueChanged);
            this.cmbItemStock.Leave += new System.EventHandler(this.cmbItemStock_Leave);
            this.imgItemStock.Click += new System.EventHandler(this.imgItemStock_Click);
            this.btnItemStockClose.Click += new System.EventHandler(this.btnItemStockClose_Click);
            this.btnItemStockSaveAndClose.Click += new System.EventHandler(this.btnItemStockSaveAndClose_Click);
            this.grdRecipe.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdRecipe_CellValueChanged);
            this.btnItemStockSave.Click += new System.EventHandler(this.btnItemStockSave_Click);
            this.pnlQty.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlQty_Paint);
            this.cmbProcessStatus.SelectedIndexChanged += new System.EventHandler(this.cmbProcessStatus_SelectedIndexChanged);
            this.chkAuto.CheckedChanged += new System.EventHandler(this.chkAuto_CheckedChanged);
            this.imgCloseItemStock.Click += new System.EventHandler(this.imgCloseItemStock_Click);
            this.imgPack.Click += new System.EventHandler(this.imgPack_Click);
            this.btnAdd.Click += new System.EventHandler(this.btnAddDetail_Click);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.chkUseWeightScale.CheckedChanged += new System.EventHandler(this.chkUseWeightScale_CheckedChanged);
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            this.txtWeightLotNew.Leave += new System.EventHandler(this.txtWeightLot_Leave);
            this.cmbProcess.Leave += new System.EventHandler(this.cmbProcess_Leave);
            this.cmbKarigar.Leave += new System.EventHandler(this.cmbName_Leave);
            this.cmbType.Leave += new System.EventHandler(this.cmbInOut_Leave);
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
        }

        // Places a container's controls one after another in rows of the given width (a null starts a new row, one placed
        // by hand keeps its place), a picture as a 23-pixel icon and a label, button or check box at least as wide as its
        // caption, and sizes the container to hold them.
        private static void LayOut(System.Windows.Forms.Control parent, System.Windows.Forms.Control[] children, int width = 600)
        {
            // The first row starts 20 pixels down in a GroupBox to clear its caption, 32 pixels
            // down in the collapsible panel to clear its header, and 6 pixels down anywhere else.
            int x = 6, y = parent is System.Windows.Forms.GroupBox ? 20 : parent is FentaNia.CollapsiblePanel.CollapsiblePanel ? 32 : 6, rowHeight = 0;
            foreach (System.Windows.Forms.Control c in children)
            {
                // A control that already has a location is added where it stands, without moving
                // the flow. A new control's location is (0, 0), so only a control placed at (0, 0)
                // by hand would be flowed anyway.
                if (c != null && !c.Location.IsEmpty) { parent.Controls.Add(c); continue; }
                // Pictures are forced to 23 × 23 before their width is used for the row.
                if (c is System.Windows.Forms.PictureBox) c.Size = new System.Drawing.Size(23, 23);
                // Labels, buttons and check boxes are never narrowed. They are widened to their
                // caption plus 4 pixels for a label, or plus 24 for the others.
                if (c is System.Windows.Forms.ButtonBase || c is System.Windows.Forms.Label) c.Width = System.Math.Max(c.Width, System.Windows.Forms.TextRenderer.MeasureText(c.Text, c.Font).Width + (c is System.Windows.Forms.Label ? 4 : 24));
                // A null, or a control that would pass the row width, starts a new row below the
                // tallest control so far plus 6 pixels. The x > 6 test puts a control wider than
                // the row alone on its own row instead of looping.
                if (c == null || x + c.Width > width && x > 6) { x = 6; y += rowHeight + 6; rowHeight = 0; }
                // A null only breaks the row and places nothing.
                if (c == null) continue;
                c.Location = new System.Drawing.Point(x, y);
                // Controls sit 6 pixels apart. For example, a 65-pixel box at x = 6 moves the next
                // control to x = 77.
                x += c.Width + 6;
                // The row's height follows its tallest control, so the next row clears it.
                rowHeight = System.Math.Max(rowHeight, c.Height);
                parent.Controls.Add(c);
            }
            // The container takes the given width and the last row's bottom plus 8 pixels; for
            // example, one 23-pixel row in a GroupBox gives 20 + 23 + 8 = 51. A Form or TabPage is
            // not resized here, which is why the form's ClientSize is set by hand.
            if (!(parent is System.Windows.Forms.Form) && !(parent is System.Windows.Forms.TabPage)) parent.Size = new System.Drawing.Size(width, y + rowHeight + 8);
        }
    }
}
