/*
 * Declares a Windows Forms window that keeps the state of one process record, and handles three of
 * its buttons. Public fields let a caller set flags, identifiers, weights and touch values before
 * it shows the form. Private fields are grouped by region: issue, return, order, details totals,
 * and four "less" sections. Most of these groups pair an edit flag and a row index with a
 * DataTable that starts empty. The constructor builds the controls, the image buttons minimize or
 * close the window, and btnCancel_Click either closes the form or passes the rights array to
 * FormNavigation.EnableEditing, depending on three flags.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using FentaNia.BLL;
using FentaNia.BOProperties;
using FentaNiaLib.Utilities;

namespace FentaNia.LanvaRio
{
    public partial class frmCastingProcess : Form
    {
        /// <summary>
        /// OntheFlyAdd and OntheFlyDelete both start false. They are separate from the OntheFly
        /// field declared near the end of the class, and btnCancel_Click does not test either of
        /// them.
        /// </summary>
        public bool OntheFlyAdd = false;
        public bool OntheFlyDelete = false;
        /// <summary>
        /// StatusID and ID have no initializer, so they start at 0. ProcessNo starts as an empty
        /// string rather than null, so string members can be called on it without a null check.
        /// </summary>
        public int StatusID;
        public long ID;
        public String ProcessNo = "";
        /// <summary>
        /// CompanyID is private, unlike the public fields around it, so only code inside this class
        /// can assign it.
        /// </summary>
        private long CompanyID;
        public int ProcessTypeID;

        /// <summary>
        /// OnTheFlyIssue is one of the three flags btnCancel_Click checks. When it is true, a
        /// confirmed cancel closes the form instead of leaving it open. The public issue values
        /// after it have no initializer, so the ids start at 0 and the decimals at 0m until a
        /// caller assigns them.
        /// </summary>
        public bool OnTheFlyIssue = false;
        public long IssueItemID;
        public long RefLotID;
        public decimal IssueWeight;
        public decimal IssueTouch;

        /// <summary>
        /// OnTheFlyReceipt is the second flag btnCancel_Click checks, and it has the same
        /// close-on-cancel effect as OnTheFlyIssue. The three Ret values after it mirror the issue
        /// values: a long id and two decimals, all 0 until set.
        /// </summary>
        public bool OnTheFlyReceipt = false;
        public long RetItemID;
        public decimal RetWeight;
        public decimal RetTouch;

        /// <summary>
        /// WtDecimal is held as text starting at "0", not as a number, so any arithmetic with it
        /// needs a parse first.
        /// </summary>
        private string WtDecimal = "0";

        /// <summary>
        /// IsExternal is the only private flag in the class that starts true. Code that reads it
        /// sees true until something sets it to false.
        /// </summary>
        private bool IsExternal = true;

        #region Issue Structure & Variable Declaration

        /// <summary>
        /// The issue group follows a pattern repeated for return, order and the four less sections:
        /// a bool edit flag, an int row index and a DataTable. The index starts at 0, and 0 is also
        /// the index of a first grid row, so the int alone cannot show whether a row is chosen; the
        /// paired bool is the field that can.
        /// </summary>
        private bool IsEditIssue = false;
        private int GridIssueIndex;
        /// <summary>
        /// dtIssue is created here with no columns. Columns must be added to it before any row can
        /// hold values.
        /// </summary>
        DataTable dtIssue = new DataTable();

        #endregion

        #region Return Structure & Variable Declaration

        /// <summary>
        /// These are the return counterparts of the issue fields: the edit flag starts false, the
        /// index at 0, and dtReturn starts as an empty table with no columns.
        /// </summary>
        private bool IsEditReturn = false;
        private int GridReturnIndex;
        DataTable dtReturn = new DataTable();

        #endregion

        #region Order Structure & Variable Declaration

        /// <summary>
        /// The order group holds two flag/index pairs instead of one. The second pair is named for
        /// the issue grid, so edit state for the order grid and for the issue grid can be kept
        /// apart.
        /// </summary>
        private bool IsEditOrder = false;
        private int GridOrderIndex;
        private bool IsEditIssueOrder = false;
        private int GridIssueIndexOrder;
        /// <summary>
        /// OrderDetails starts as an empty string, not null.
        /// </summary>
        private string OrderDetails = "";
        /// <summary>
        /// dtOrder and dtOrderAll are two separate empty tables, so rows added to one do not appear
        /// in the other.
        /// </summary>
        DataTable dtOrder = new DataTable();
        DataTable dtOrderAll = new DataTable();

        #endregion

        #region Process Type Structure & Variable Declaration

        /// <summary>
        /// ButtonUserRights has a fixed length of four, and C# sets every element to false when the
        /// array is created. btnCancel_Click passes this array unchanged to
        /// FormNavigation.EnableEditing.
        /// </summary>
        bool[] ButtonUserRights = new bool[4];

        #endregion

        #region Details Variable Declaration

        private bool IsNextProcess = false;
        private decimal StockValueI = 0;
        private int StockMUIDI = 0;
        private decimal StockValueR = 0;
        private int StockMUIDR = 0;
        /// <summary>
        /// The three cost totals and ProcessCostAmount are decimals starting at 0. Decimal keeps
        /// exact base-ten amounts, so repeated sums do not build up binary rounding error the way
        /// double would.
        /// </summary>
        private decimal TotalIssueCost = 0;
        private decimal TotalExRetCost = 0;
        private decimal TotalReturnCost = 0;
        private decimal ProcessCostAmount = 0;
        /// <summary>
        /// availableWeight starts at 0 and, unlike the other fields in this region, uses a
        /// lowercase name.
        /// </summary>
        private decimal availableWeight = 0;

        #endregion

        #region IssueLessAD Variable Declaration

        /// <summary>
        /// This is the first of four less sections: IssueLessAD, ReturnLessAD, IssueLess and
        /// ReturnLess. Each one holds a string that starts empty, an empty DataTable, a row index
        /// at 0 and an edit flag at false.
        /// </summary>
        private string IssueLessADString = "";
        DataTable dtIssueLessAD = new DataTable();
        private int GridIssueLessADIndex;
        private bool IsEditDetailsIssueLessAD = false;

        #endregion

        #region ReturnLessAD Variable Declaration

        /// <summary>
        /// These are the return counterparts of the IssueLessAD fields, with the same starting
        /// values.
        /// </summary>
        private string ReturnLessADString = "";
        DataTable dtReturnLessAD = new DataTable();
        private int GridReturnLessADIndex;
        private bool IsEditDetailsReturnLessAD = false;

        #endregion

        #region IssueLess Variable Declaration

        /// <summary>
        /// These are the IssueLess fields. Like the AD sections, the string is set to "" so it is
        /// never null before first use.
        /// </summary>
        private string IssueLessString = "";
        DataTable dtIssueLess = new DataTable();
        private int GridIssueLessIndex;
        private bool IsEditDetailsIssueLess = false;

        #endregion

        #region ReturnLess Variable Declaration

        /// <summary>
        /// In the ReturnLess section, the region also declares dtReturnItem, an extra empty table
        /// that has no flag or index paired with it.
        /// </summary>
        private string ReturnLessString = "";
        DataTable dtReturnLess = new DataTable();
        private int GridReturnLessIndex;
        private bool IsEditDetailsReturnLess = false;
        DataTable dtReturnItem = new DataTable();


        #endregion

        #region Adlute Control Variable Declaration

        private decimal OldGrossI;
        private decimal OldGrossR;
        private decimal OldLessADI;
        private decimal OldLessADR;
        /// <summary>
        /// DtMetal and DtMetalReturn have no initializer, so they stay null until assigned. The
        /// DataTables declared above are each created as soon as the form is, but these two must be
        /// assigned before any member access on them.
        /// </summary>
        DataTable DtMetal;
        DataTable DtMetalReturn;

        #endregion

        /// <summary>
        /// CustID is public and starts at 0. MobileNumber and FileName are private and start as
        /// empty strings.
        /// </summary>
        public long CustID;
        private string MobileNumber = "";
        private string FileName = "";

        #region Controls

        /// <summary>
        /// components is the IContainer field of the standard Windows Forms designer pattern, which
        /// holds non-visual components. It has no initializer in this declaration.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private PictureBox imgMin;
        private PictureBox imgIcon;
        private Label lblFormCaption;
        private PictureBox imgBottomLine;
        private PictureBox imgRightLine;
        private PictureBox imgBottomRightCorner;
        private PictureBox imgBottomLeftCorner;
        private PictureBox imgLeftLine;
        private PictureBox imgClose;
        private PictureBox imgTitle;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private Panel pnlMain;
        private Button btnAddLotNo;
        private GroupBox grbIssue;
        private TextBox txtCatIDI;
        private TextBox txtItemIDI;
        private Panel pnlIssueAD;
        private Button btnIssueADWtSave;
        private Panel panelIssueADItem;
        private ComboBox cmbIssueADItem;
        private Button btnAddADIssue;
        private TextBox txtIssueADWeight;
        private TextBox txtIssueADPc;
        private DataGridView grdIssueAD;
        private Button btnIssueADWtClose;
        private Button btnAddWeightIssue;
        private Label lblBagWt;
        private TextBox txtLessI;
        private Label label11;
        private TextBox txtNetI;
        private TextBox txtCpgI;
        private Panel pnlOrder;
        private Button btnOrderSave;
        private Button btnCloseOrder;
        private Button btnLessItemSave;
        private Panel panelOrderItem;
        private TextBox txtDetailO;
        private ComboBox cmbItemNameO;
        private Button btnAddDetail;
        private TextBox txtWeightO;
        private TextBox txtPcO;
        private DataGridView grdOrder;
        private Button btnLessItemClose;
        private Button btnpopupLesswt;
        private Label label1;
        private TextBox txtRemarkI;
        private Label lblWeight;
        private Label label12;
        private DateTimePicker dtpDateI;
        private TextBox txtTotalPcI;
        private Button btnAddDetails;
        private TextBox txtGrossI;
        private Label lblIssuePc;
        private TextBox txtPcI;
        private DataGridView grdIssue;
        private ComboBox cmbItemNameI;
        private TextBox txtTotalGrossI;
        private Label lblMeltingMetal;
        private GroupBox grbTotalSummary;
        private Panel pnlAdLess;
        private CheckBox chkAdLess;
        private Panel pnlVadharo;
        private TextBox txtVadharo;
        private Label label8;
        private ComboBox cmbAmountPer;
        private Label label13;
        private TextBox txtTotalReturnWeight;
        private Label label14;
        private TextBox txtTotalIssueWeight;
        private Label label6;
        private TextBox txtWeightDiff;
        private Label label3;
        private TextBox txtTotalADScrap;
        private Label label4;
        private TextBox txtTotalScrap;
        private Label label2;
        private TextBox txtTotalRepairWeight;
        private Label lblTotalIssueTouch;
        private TextBox txtTotalExReturnWeight;
        private Label lblTotalReturnWeight;
        private TextBox txtTotalLoss;
        private Label lblTotalIssueWeight;
        private TextBox txtTotalItemWeight;
        private Button btnAddKarigar;
        private Label lblStatus;
        private ComboBox cmbStatus;
        private TextBox txtRemarks;
        private Label lblLotCmb;
        private ComboBox cmbLotNo;
        private GroupBox grbReturn;
        private Label lblGhatSujj;
        private Panel pnlReturnAD;
        private Button btnReturnADWtSave;
        private Panel panelReturnADItem;
        private ComboBox cmbReturnADItem;
        private TextBox txtReturnADWeight;
        private TextBox txtReturnADPc;
        private Button btnAddADReturn;
        private DataGridView grdReturnAD;
        private Button btnReturnADWtClose;
        private TextBox txtTotalNetR;
        private Button btnAddWeightReturn;
        private Label label15;
        private TextBox txtLessR;
        private Label label16;
        private TextBox txtNetR;
        private TextBox txtCostUnitID;
        private TextBox txtCatIDR;
        private Label lblTypeR;
        private DateTimePicker dtpDateR;
        private TextBox txtTotalAmountR;
        private TextBox txtTotalGhatR;
        private TextBox txtTotalPcR;
        private ComboBox cmbTypeR;
        private Label lblItem;
        private ComboBox cmbItemNameR;
        private TextBox txtPcR;
        private Panel pnlExternal;
        private Label lblPerLabor;
        private TextBox txtAmountR;
        private Label lblReceiptAmount;
        private ComboBox cmbLaborPerR;
        private TextBox txtLaborR;
        private Label lblLabor;
        private Label lblPc;
        private Button btnAddReturn;
        private Label lblGhat;
        private TextBox txtGhatR;
        private Label lblGhatUnit;
        private ComboBox cmbGhatUnitR;
        private Label lblGhatMg;
        private TextBox txtGhatInMgR;
        private TextBox txtTotalGrossR;
        private DataGridView grdReturn;
        private Label lblRecDate;
        private TextBox txtGrossR;
        private Label lblRetWeight;
        private ComboBox cmbKarigar;
        private DateTimePicker dtpDate;
        private TextBox txtProcessNo;
        private Label lblKarigar;
        private Label lblLotDate;
        private Label lblLotNo;
        private Label lblRemarks;
        private Button btnCancel;
        private Button btnSave;
        private Button btnPrint;
        private Button btnAddNew;
        private Button btnExit;
        /// <summary>
        /// cmReceiptGridMenu is a context menu whose items are declared in the lines that follow,
        /// one ToolStripMenuItem field for each entry.
        /// </summary>
        private ContextMenuStrip cmReceiptGridMenu;
        private ToolStripMenuItem cmMelting;
        private ToolStripMenuItem cmCutting;
        private ToolStripMenuItem cmManualCasting;
        private ToolStripMenuItem cmWaxCasting;
        private ToolStripMenuItem cmFiling;
        private ToolStripMenuItem cmBuffing;
        private ToolStripMenuItem cmSoldering;
        private ToolStripMenuItem cmMeena;
        private ToolStripMenuItem cmMagnet;
        private ToolStripMenuItem cmPolish;
        private ToolStripMenuItem cmMachineCut;
        private ToolStripMenuItem cmSetting;
        private ToolStripMenuItem cmRepolish;
        private ToolStripMenuItem cmAccesaryWork;
        private ToolStripMenuItem cmGilding;
        private ToolStripMenuItem cmAcid;
        private ToolStripMenuItem cmTar;
        private ToolStripMenuItem cmRhodium;
        /// <summary>
        /// pnlSearch uses the CollapsiblePanel type from the FentaNia.CollapsiblePanel namespace,
        /// not a standard Panel. The search grid, date pickers and combo boxes are declared after
        /// it.
        /// </summary>
        private FentaNia.CollapsiblePanel.CollapsiblePanel pnlSearch;
        private DataGridView grdSearch;
        private DateTimePicker dtpToDateSearch;
        private Label lblToDateSearch;
        private DateTimePicker dtpFromDateSearch;
        private Label lblFromDateSearch;
        private ComboBox cmbKarigarSearch;
        private Label lblKarigarSearch;
        private ComboBox cmbProcessNoSearch;
        private Button btnSearch;
        private Label lblLotNoSearch;
        private TextBox txtKasarWt;
        private Label label17;
        private Button btnAddIssueWt;
        private Label label18;
        private TextBox txtBagWtI;
        private Panel pnlIssueBagWt;
        private Button btnIssueLessBagWtSave;
        private Panel panelIssueLessItem;
        private TextBox txtIssueBagsLess;
        private Button btnAddLessIssue;
        private TextBox txtIssueWtPerBagsLess;
        private TextBox txtIssueBagWtLess;
        private DataGridView grdIssueLess;
        private Button btnIssueLessBagWtClose;
        private Button btnAddRetWt;
        private Label lblRetBagWt;
        private TextBox txtBagWtR;
        private Panel pnlReturnLess;
        private DataGridView grdReturnLess;
        private Button btnReturnLessWtSave;
        private Panel panelReturnLessItem;
        private TextBox txtReturnBagsLess;
        private Button btnAddLessReturn;
        private TextBox txtReturnWtPerBagsLess;
        private TextBox txtReturnBagWtLess;
        private Button btnReturnLessWtClose;
        /// <summary>
        /// The grid column fields from here on are typed as text or image columns. The image
        /// columns carry names such as Delete, Edit, Order and Print.
        /// </summary>
        private DataGridViewTextBoxColumn gcBagsLessIssue;
        private DataGridViewTextBoxColumn gcWtPerBagLessIssue;
        private DataGridViewTextBoxColumn gcBagWtLessIssue;
        private DataGridViewImageColumn gcDeleteIssueLess;
        private DataGridViewTextBoxColumn gcBagsLessReturn;
        private DataGridViewTextBoxColumn gcWtPerBagLessReturn;
        private DataGridViewTextBoxColumn gcBagWtLessReturn;
        private DataGridViewImageColumn gcDeleteReturnLess;
        private DataGridViewTextBoxColumn gcItemIDLessIssue;
        private DataGridViewTextBoxColumn gcItemNameLessIssue;
        private DataGridViewTextBoxColumn gcWeightLessIssue;
        private DataGridViewTextBoxColumn gcPcLessIssue;
        private DataGridViewImageColumn gcDeleteIssueAD;
        private DataGridViewTextBoxColumn gcItemIDO;
        private DataGridViewTextBoxColumn gcItemNameO;
        private DataGridViewTextBoxColumn gcWeightO;
        private DataGridViewTextBoxColumn gcPcO;
        private DataGridViewTextBoxColumn gcDetailO;
        private DataGridViewImageColumn gcDeleteO;
        private DataGridViewTextBoxColumn gcItemIDLessAD;
        private DataGridViewTextBoxColumn gcItemNameLessReturn;
        private DataGridViewTextBoxColumn gcWeightLessReturn;
        private DataGridViewTextBoxColumn gcPcLessReturn;
        private DataGridViewImageColumn gcDeleteReturnAD;
        private DataGridViewImageColumn gcEdit;
        private DataGridViewImageColumn gcDeleteSearch;
        private DataGridViewTextBoxColumn gcProcessID;
        private DataGridViewTextBoxColumn gcProcessDate;
        private DataGridViewTextBoxColumn gcProcessNo;
        private DataGridViewTextBoxColumn gcLotNo;
        private DataGridViewTextBoxColumn gcName;
        private DataGridViewTextBoxColumn gcTotalIssueWt;
        private DataGridViewTextBoxColumn gcTotalRetWt;
        private DataGridViewTextBoxColumn gcTotalAmount;
        private DataGridViewTextBoxColumn gcReqTouch;
        private DataGridViewTextBoxColumn gcReqWeight;
        private DataGridViewTextBoxColumn gcStatus;
        private DataGridViewTextBoxColumn gcStatusID;
        private DataGridViewImageColumn gcPrint;
        private CheckBox chkReturn;
        private ContextMenuStrip cmSMS;
        private ToolStripMenuItem cmOnlyIssue;
        private ToolStripMenuItem cmOnlyReceipt;
        private ToolStripMenuItem forParcelToolStripMenuItem;
        private Button btnSendSMS;
        private Label lblDueDays;
        private TextBox txtDueDays;
        private TextBox txtTotalBags;
        private Panel pnlLot;
        private Button btnAddItemNewLot;
        private Label label19;
        private TextBox txtLotNo;
        private Label lblTouch;
        private TextBox txtWeightLotNew;
        private Label label20;
        private ComboBox cmbItemNameNewLot;
        private PictureBox imgLot;
        private Label lblLot;
        private Button btnLotSave;
        private Button btnLotClose;
        private DataGridViewTextBoxColumn gcIRDateR;
        private DataGridViewTextBoxColumn gcRetTypeIDR;
        private DataGridViewTextBoxColumn gcRetTypeNameR;
        private DataGridViewTextBoxColumn gcItemIDR;
        private DataGridViewTextBoxColumn gcItemNameR;
        private DataGridViewTextBoxColumn gcGrossR;
        private DataGridViewTextBoxColumn gcLessR;
        private DataGridViewTextBoxColumn gcLessStringR;
        private DataGridViewTextBoxColumn gcNetR;
        private DataGridViewTextBoxColumn gcPcsR;
        private DataGridViewTextBoxColumn gcGhatInMLR;
        private DataGridViewTextBoxColumn gcUnitIDR;
        private DataGridViewTextBoxColumn gcUnitR;
        private DataGridViewTextBoxColumn gcGhatR;
        private DataGridViewTextBoxColumn gcLabourR;
        private DataGridViewTextBoxColumn gcLabourPerIDR;
        private DataGridViewTextBoxColumn gcLabourPerR;
        private DataGridViewTextBoxColumn gcAmountR;
        private DataGridViewTextBoxColumn gcCPGR;
        private DataGridViewTextBoxColumn gcCatIDR;
        private DataGridViewTextBoxColumn gcCostUnitIDR;
        private DataGridViewTextBoxColumn gcMetalTypeIDR;
        private DataGridViewTextBoxColumn gcUsedWtR;
        private DataGridViewTextBoxColumn gcStockValueR;
        private DataGridViewTextBoxColumn gcStockMUIDR;
        private DataGridViewImageColumn gcDeleteR;
        private TextBox txtAmountI;
        private Label lblAmountI;
        private TextBox txtTotalAmountI;
        private TextBox txtTotalNetI;
        private Label lblNetAmount;
        private Label lblNetRate;
        private TextBox txtNetRate;
        private TextBox txtNetAmount;
        private Label lblPcRate;
        private TextBox txtPcRate;
        private TextBox txtRejectionPc;
        private Label label5;
        private Label label10;
        private TextBox txtRejectionRate;
        private TextBox txt;
        private TextBox txtRejectionAmt;
        private Label label21;
        private TextBox txtGayanu;
        private Label label22;
        private Label label7;
        private TextBox txtTotalAmount;
        private CheckBox chkIsProcessFinish;
        private DataGridViewTextBoxColumn gcIRDateI;
        private DataGridViewTextBoxColumn gcISIDI;
        private DataGridViewTextBoxColumn gcIssueTypeID;
        private DataGridViewTextBoxColumn gcIssueTypeName;
        private DataGridViewTextBoxColumn gcItemIDI;
        private DataGridViewTextBoxColumn gcItemNameI;
        private DataGridViewTextBoxColumn gcGrossI;
        private DataGridViewTextBoxColumn gcLessI;
        private DataGridViewTextBoxColumn gcBags;
        private DataGridViewTextBoxColumn gcLessStringI;
        private DataGridViewTextBoxColumn gcNetI;
        private DataGridViewTextBoxColumn gcNetRate;
        private DataGridViewTextBoxColumn gcNetAmount;
        private DataGridViewTextBoxColumn gcPcsI;
        private DataGridViewTextBoxColumn gcPcRate;
        private DataGridViewTextBoxColumn gcAmountI;
        private DataGridViewTextBoxColumn gcOrderDetailsI;
        private DataGridViewTextBoxColumn gcNoteI;
        private DataGridViewTextBoxColumn gcCPGI;
        private DataGridViewTextBoxColumn gcCatIDI;
        private DataGridViewTextBoxColumn gcCostUnitIDI;
        private DataGridViewTextBoxColumn gcStockValueI;
        private DataGridViewTextBoxColumn gcStockMUIDI;
        private DataGridViewImageColumn gcOrderI;
        private DataGridViewImageColumn gcDeleteI;
        private ContextMenuStrip cmSendWhatsApp;
        private ToolStripMenuItem onlyIssueToolStripMenuItem;
        private ToolStripMenuItem onlyReceiptToolStripMenuItem;
        private ToolStripMenuItem bothToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuPDF;
        private Button btnWhatsapp;
        private Label label9;
        private TextBox txtWeightLot;
        private Label label23;
        private ComboBox cmbItemNameLot;
        private CheckBox chkAuto;

        #endregion

        /// <summary>
        /// Field initializers run before the constructor body, so every DataTable created above
        /// already exists when InitializeComponent is called.
        /// </summary>
        public frmCastingProcess()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets WindowState to Minimized. The form is neither hidden nor closed, so its fields and
        /// tables stay as they are.
        /// </summary>
        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Calls Close at once with no confirmation, unlike btnCancel_Click, which asks first.
        /// </summary>
        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        
        /// <summary>
        /// A confirmed cancel takes one of two paths. If any of OntheFly, OnTheFlyReceipt or
        /// OnTheFlyIssue is true, the form closes. Otherwise FormNavigation.EnableEditing is called
        /// with false and the rights array. For example, a form opened with OnTheFlyReceipt set to
        /// true closes once the user answers Yes.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Answering No returns before any flag is read, so nothing on the form changes.
            if (MessageBox.Show("Are you sure you want to Cancel?", "Confirm exit", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            // Only these three flags are tested. OntheFlyAdd, OntheFlyDelete and FromTheFly have
            // no effect on this path.
            if (this.OntheFly == true || OnTheFlyReceipt == true || OnTheFlyIssue == true)
            {
                this.Close();
                // This return stops the method after Close, so EnableEditing is never called on a
                // form that has just been closed.
                return;
            }
            // The form is passed as this together with the four-element rights array. The false
            // argument is the only value that changes between calls from this handler.
            FormNavigation.EnableEditing(this, false, ButtonUserRights);
        }

        /// <summary>
        /// DtIssueOnTheFly and DtReceiptOnTheFly are public and have no initializer, so they are
        /// null until a caller or other code assigns them.
        /// </summary>
        public DataTable DtIssueOnTheFly;
        public DataTable DtReceiptOnTheFly;
        /// <summary>
        /// OntheFly is declared here, after btnCancel_Click, which already reads it. C# resolves
        /// members across the whole class, so the order of declaration does not matter.
        /// </summary>
        public bool OntheFly = false;
        public bool FromTheFly = false;
        /// <summary>
        /// LotID is private and starts at 0, while IsSameIssueReceipt and FromTheFly are public
        /// flags that start false.
        /// </summary>
        private long LotID = 0;
        public bool IsSameIssueReceipt = false;
    }
}
