/*
 * Holds the state of a Windows Forms window as fields and declares no methods. Public fields such
 * as the on-the-fly flags, the issue and receipt IDs, weights and touches, CustID and the two
 * DataTables can be read and set by any code that holds the form. Private flag-and-index pairs and
 * decimal running totals sit beside them, and the issue and receipt sides mostly mirror each other
 * through matching I/Issue and R/Return suffixes. The rest of the fields reference controls and
 * grid columns, and each of these is null until an instance is assigned.
 */
using System.Data;
using System.Drawing.Printing;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Net.Mail;
using System.Data.SqlTypes;
using System.Drawing.Text;

using System.Management;



using FentaNia.BOProperties;
using FentaNia.BLL;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

using FentaNia.LanvaRio.Reports;
using FentaNiaLib.Utilities;

namespace FentaNia.LanvaRio
{
    public partial class frmWaxSetting : Form
    {
        /// <summary>
        /// Both flags start false and are public, so any code that holds a reference to the form
        /// can switch them before or after the form is shown.
        /// </summary>
        public bool OntheFlyAdd = false;
        public bool OntheFlyDelete = false;

        /// <summary>
        /// StatusID and ID have no initializer, so they read 0 until assigned. ID is a long, so it
        /// can hold values beyond the int range that StatusID is limited to.
        /// </summary>
        public int StatusID;
        public long ID;
        /// <summary>
        /// CompanyID has no access modifier, so it is private to this class, unlike the public ID
        /// declared above it.
        /// </summary>
        long CompanyID;

        /// <summary>
        /// OnTheFly differs from OntheFly, declared further down, only by letter case. C# is
        /// case-sensitive, so these are two separate fields, and setting one leaves the other at
        /// false.
        /// </summary>
        public bool OnTheFly = false;
        public int ProcessTypeID;

        /// <summary>
        /// The issue group is a flag plus an item id, a lot id, a weight and a touch. Weight and
        /// touch are decimal, so base-10 values such as 0.125 are held exactly, which a double
        /// would not guarantee.
        /// </summary>
        public bool OnTheFlyIssue = false;
        public long IssueItemID;
        public long RefLotID;
        public decimal IssueWeight;
        public decimal IssueTouch;

        /// <summary>
        /// The receipt group mirrors the issue group with a Ret prefix, but it has no counterpart
        /// to RefLotID.
        /// </summary>
        public bool OnTheFlyReceipt = false;
        public long RetItemID;
        public decimal RetWeight;
        public decimal RetTouch;
        /// <summary>
        /// Unlike the on-the-fly flags, OrderToIssue is private, so only this class's own code can
        /// change it from false.
        /// </summary>
        private bool OrderToIssue = false;

        #region Issue Variable Declaration
        /// <summary>
        /// Both fields are private by default and start at false and 0. Index 0 is also the index
        /// of the first row in a DataGridView, so the index alone cannot show that no row has been
        /// picked.
        /// </summary>
        bool IsEditIssue;
        int GridIssueIndex;
        #endregion

        #region Receipt Variable declaration
        /// <summary>
        /// The explicit false is the same value a bool field receives by default, and
        /// GridReturnIndex starts at 0.
        /// </summary>
        private bool IsEditReturn = false;
        private int GridReturnIndex;
        #endregion

        #region Order
        /// <summary>
        /// This is another flag-and-index pair, private and starting at false and 0, kept apart
        /// from the issue and return pairs.
        /// </summary>
        private bool IsEditOrder;
        private int GridOrderIndex;
        #endregion

        #region Order Issue Retunr
        /// <summary>
        /// This pair has the same shape, with the flag and index names in the reverse order from
        /// the order pair above it.
        /// </summary>
        private bool IsEditOrderIR;
        private int GridIndexOrderIR;
        #endregion

        /// <summary>
        /// IsNextProcess has no initializer, so it reads false until set.
        /// </summary>
        bool IsNextProcess;

        #region Stock StockMUIDI Variable Declaration
        /// <summary>
        /// This issue-side pair holds a decimal value and an int id, and both start at 0.
        /// </summary>
        decimal StockValueI;
        int StockMUIDI;
        #endregion

        #region Stock StockMUIDR Variable Declaration
        /// <summary>
        /// This is the receipt-side twin of the pair above, with the same types and the R suffix.
        /// </summary>
        decimal StockValueR;
        int StockMUIDR;
        #endregion

        #region Cost Variable declaration
        /// <summary>
        /// The three totals start at 0. Decimal arithmetic throws OverflowException past about
        /// 7.9e28 rather than wrapping, so an oversized sum fails loudly instead of turning
        /// negative.
        /// </summary>
        decimal TotalIssueCost;
        decimal TotalExRetCost;
        decimal TotalReturnCost;
        #endregion



        /// <summary>
        /// GridCalC is explicitly false, and availableWeight is a decimal that starts at 0.
        /// </summary>
        bool GridCalC = false;
        decimal availableWeight;

        #region Issue Less Variable Declaration
        /// <summary>
        /// This index-and-flag pair is private and starts at 0 and false. It is kept separate from
        /// the plain issue-less pair further down.
        /// </summary>
        int GridIssueLessADIndex;
        bool IsEditDetailsIssueLessAD;
        #endregion

        #region Receipt Wt Less Variable Declaration
        /// <summary>
        /// This is the return-side twin of the pair above.
        /// </summary>
        int GridReturnLessADIndex;
        bool IsEditDetailsReturnLessAD;
        #endregion

        #region Issue Less Variable Declaration
        /// <summary>
        /// The issue-less pair starts at 0 and false, independent of the AD pair above.
        /// </summary>
        int GridIssueLessIndex;
        bool IsEditDetailsIssueLess;
        #endregion

        #region Receipt Variable declaration
        /// <summary>
        /// ProcessGrossI and CurrentGrossI are set to 0 explicitly. GridReturnLessIndex and
        /// IsEditDetailsReturnLess rely on the defaults of 0 and false.
        /// </summary>
        decimal ProcessGrossI = 0;
        decimal CurrentGrossI = 0;
        private int GridReturnLessIndex;
        private bool IsEditDetailsReturnLess;
        #endregion


        /// <summary>
        /// These two decimals keep a previous gross value for each side, and both start at 0.
        /// </summary>
        private decimal OldGrossI = 0;
        private decimal OldGrossR = 0;

        /// <summary>
        /// These two decimals hold previous less amounts for the issue and return sides, and both
        /// start at 0.
        /// </summary>
        private decimal OldLessADI = 0;
        private decimal OldLessADR = 0;

        /// <summary>
        /// Neither table is initialized, so both stay null until assigned. Reading Rows or Columns
        /// on them before that throws NullReferenceException, unlike the two on-the-fly tables
        /// declared below.
        /// </summary>
        DataTable DtMetal;
        DataTable DtMetalReturn;
        /// <summary>
        /// CustID is public and starts at 0, and as a long it can take any 64-bit id a caller sets.
        /// </summary>
        public long CustID = 0;


        /// <summary>
        /// Both tables are created when the form is constructed and start with no columns and no
        /// rows, so Rows.Count reads 0 instead of throwing. Because the fields are public, a caller
        /// can also replace either instance outright.
        /// </summary>
        public DataTable DtIssueOnTheFly = new DataTable();
        public DataTable DtReceiptOnTheFly = new DataTable();

        /// <summary>
        /// OntheFly and FromTheFly are two independent public flags that both start false. See the
        /// case-only difference from OnTheFly noted above.
        /// </summary>
        public bool OntheFly = false;
        public bool FromTheFly = false;


        /// <summary>
        /// These two public decimals start at 0 and can be preset by callers that hold the form.
        /// </summary>
        public decimal OldTotalAmount = 0;
        public decimal OldTotalNet = 0;


        /// <summary>
        /// Several fields share one declaration per line, and each gets its own 0 initializer. Item
        /// ids and piece counts are long, sr-no and type ids are int, and weights are decimal.
        /// </summary>
        int RecipeSrNoIssue = 0, RecipeTypeIDIssue = 0;
        long RecipeItemIDIssue = 0, RecipePcIssue = 0;
        decimal RecipeWtIssue = 0;
        /// <summary>
        /// The recipe-on values are plain ints that start at 0, one for the issue item and one for
        /// the return item of the issue side.
        /// </summary>
        int IssueRecipeOnIssue = 0;
        /// <summary>
        /// The return item, piece count and weight on the issue side use the same long, long and
        /// decimal types as the recipe fields above.
        /// </summary>
        long ReturnItemIDIssue = 0, ReturnPcIssue = 0;
        decimal ReturnWtIssue = 0;
        int ReturnRecipeOnIssue = 0;
        /// <summary>
        /// Quantity is a long and weight a decimal, so counts stay whole numbers while weights keep
        /// their fraction digits.
        /// </summary>
        long QtyStockCIssue = 0;
        decimal WeightStockCIssue = 0;
        /// <summary>
        /// The id is an int, while the weight per quantity is a decimal starting at 0.
        /// </summary>
        int WtPerQtyIDIssue = 0;
        decimal WtPerQtyIssue = 0;


        /// <summary>
        /// This return-side block repeats the issue-side recipe fields name for name with the
        /// suffix swapped, using the same types and zero starts.
        /// </summary>
        int RecipeSrNoReturn = 0, RecipeTypeIDReturn = 0;
        long RecipeItemIDReturn = 0, RecipePcReturn = 0;
        decimal RecipeWtReturn = 0;
        int IssueRecipeOnReturn = 0;
        long ReturnItemIDReturn = 0, ReturnPcReturn = 0;
        decimal ReturnWtReturn = 0;
        int ReturnRecipeOnReturn = 0;
        /// <summary>
        /// These match QtyStockCIssue and WeightStockCIssue in type.
        /// </summary>
        long QtyStockCReturn = 0;
        decimal WeightStockCReturn = 0;
        /// <summary>
        /// These match WtPerQtyIDIssue and WtPerQtyIssue in type.
        /// </summary>
        int WtPerQtyIDReturn = 0;
        decimal WtPerQtyReturn = 0;
        /// <summary>
        /// These two fields exist only on the return side and have no Issue counterparts. The
        /// quantity is a long and the weight a decimal, both 0.
        /// </summary>
        long ExRQtyReturn = 0;
        decimal ExRWtReturn = 0;

        /// <summary>
        /// IsSameIssueReceipt is public, so callers can set it, and it starts false.
        /// </summary>
        public bool IsSameIssueReceipt = false;
        /// <summary>
        /// LotID is private and separate from the public RefLotID, so assigning one does not change
        /// the other.
        /// </summary>
        private long LotID;
        /// <summary>
        /// This index-and-flag pair starts at 0 and false.
        /// </summary>
        private int MulLabourIndex;
        private bool IsEditDetailsMulLabour;

        /// <summary>
        /// The DataSet and the filter table are both null until assigned, so any member access on
        /// them before that throws.
        /// </summary>
        private DataSet DsProcessRecipe;
        private DataTable dtFilter;

        /// <summary>
        /// ProcessCostAmount is a decimal that reads 0 until assigned.
        /// </summary>
        private decimal ProcessCostAmount;

        /// <summary>
        /// The field is typed as the IContainer interface and reads null until an instance is
        /// assigned.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The control fields from here on use fully qualified System.Windows.Forms type names.
        /// Each one is only a reference and stays null until a control instance is created and
        /// stored in it.
        /// </summary>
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
        /// <summary>
        /// dataGridViewImageColumn1 keeps a default-style numbered name, and the name says nothing
        /// about which grid holds it.
        /// </summary>
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Button btnAddLotNo;
        private System.Windows.Forms.GroupBox grbIssue;
        private System.Windows.Forms.TextBox txtCatIDI;
        private System.Windows.Forms.TextBox txtItemIDI;
        private System.Windows.Forms.Panel pnlIssueAD;
        private System.Windows.Forms.Button btnIssueADWtSave;
        private System.Windows.Forms.Panel panelIssueADItem;
        private System.Windows.Forms.ComboBox cmbIssueADItem;
        private System.Windows.Forms.Button btnAddADIssue;
        private System.Windows.Forms.TextBox txtIssueADWeight;
        private System.Windows.Forms.TextBox txtIssueADPc;
        private System.Windows.Forms.DataGridView grdIssueAD;
        private System.Windows.Forms.Button btnIssueADWtClose;
        private System.Windows.Forms.TextBox txtTotalNetI;
        private System.Windows.Forms.Button btnAddWeightIssue;
        private System.Windows.Forms.Label lblBagWt;
        private System.Windows.Forms.TextBox txtLessI;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtNetI;
        private System.Windows.Forms.TextBox txtCpgI;
        private System.Windows.Forms.Panel pnlOrder;
        private System.Windows.Forms.Button btnDoneOrderSave;
        private System.Windows.Forms.TextBox txtDetailO;
        private System.Windows.Forms.ComboBox cmbItemNameO;
        private System.Windows.Forms.Button btnAddDetail;
        private System.Windows.Forms.TextBox txtWeightO;
        private System.Windows.Forms.TextBox txtPcO;
        private System.Windows.Forms.DataGridView grdOrder;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtRemarkI;
        private System.Windows.Forms.Label lblWeight;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.DateTimePicker dtpDateI;
        private System.Windows.Forms.TextBox txtTotalPcI;
        private System.Windows.Forms.Button btnAddDetails;
        private System.Windows.Forms.TextBox txtGrossI;
        private System.Windows.Forms.Label lblIssuePc;
        private System.Windows.Forms.TextBox txtPcI;
        private System.Windows.Forms.DataGridView grdIssue;
        private System.Windows.Forms.ComboBox cmbItemNameI;
        private System.Windows.Forms.TextBox txtTotalGrossI;
        private System.Windows.Forms.Label lblMeltingMetal;
        private System.Windows.Forms.GroupBox grbTotalSummary;
        private System.Windows.Forms.ComboBox cmbAmountPer;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtTotalAmount;
        private System.Windows.Forms.TextBox txtTotalReturnWeight;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtTotalIssueWeight;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtWeightDiff;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtTotalADScrap;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtTotalScrap;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtTotalRepairWeight;
        private System.Windows.Forms.Label lblTotalIssueTouch;
        private System.Windows.Forms.TextBox txtTotalExReturnWeight;
        private System.Windows.Forms.Label lblTotalReturnWeight;
        private System.Windows.Forms.TextBox txtTotalLoss;
        private System.Windows.Forms.Label lblTotalIssueWeight;
        private System.Windows.Forms.TextBox txtTotalItemWeight;
        private System.Windows.Forms.Button btnAddKarigar;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.ComboBox cmbStatus;
        private System.Windows.Forms.TextBox txtRemarks;
        private System.Windows.Forms.Label lblLotCmb;
        private System.Windows.Forms.ComboBox cmbLotNo;
        private System.Windows.Forms.GroupBox grbReturn;
        private System.Windows.Forms.Label lblGhatSujj;
        private System.Windows.Forms.Panel pnlReturnAD;
        private System.Windows.Forms.Button btnReturnADWtSave;
        private System.Windows.Forms.Panel panelReturnADItem;
        private System.Windows.Forms.ComboBox cmbReturnADItem;
        private System.Windows.Forms.TextBox txtReturnADWeight;
        private System.Windows.Forms.TextBox txtReturnADPc;
        private System.Windows.Forms.Button btnAddADReturn;
        private System.Windows.Forms.DataGridView grdReturnAD;
        private System.Windows.Forms.Button btnReturnADWtClose;
        private System.Windows.Forms.TextBox txtTotalNetR;
        private System.Windows.Forms.Button btnAddWeightReturn;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtLessR;
        private System.Windows.Forms.Label lblNet;
        private System.Windows.Forms.TextBox txtNetR;
        private System.Windows.Forms.TextBox txtCatIDR;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.DateTimePicker dtpDateR;
        private System.Windows.Forms.TextBox txtTotalAmountR;
        private System.Windows.Forms.TextBox txtTotalGhatR;
        private System.Windows.Forms.TextBox txtTotalPcR;
        private System.Windows.Forms.ComboBox cmbTypeR;
        private System.Windows.Forms.Label lblItem;
        private System.Windows.Forms.ComboBox cmbItemNameR;
        private System.Windows.Forms.TextBox txtPcR;
        private System.Windows.Forms.Panel pnlExternal;
        private System.Windows.Forms.Label lblPerLabor;
        private System.Windows.Forms.TextBox txtAmountR;
        private System.Windows.Forms.Label lblReceiptAmount;
        private System.Windows.Forms.ComboBox cmbLaborPerR;
        private System.Windows.Forms.TextBox txtLaborR;
        private System.Windows.Forms.Label lblLabor;
        private System.Windows.Forms.Label lblPcR;
        private System.Windows.Forms.Button btnAddReturn;
        private System.Windows.Forms.Label lblGhat;
        private System.Windows.Forms.TextBox txtGhatR;
        private System.Windows.Forms.Label lblGhatUnit;
        private System.Windows.Forms.ComboBox cmbGhatUnitR;
        private System.Windows.Forms.Label lblGhatMg;
        private System.Windows.Forms.TextBox txtGhatInMgR;
        private System.Windows.Forms.TextBox txtTotalGrossR;
        private System.Windows.Forms.DataGridView grdReturn;
        private System.Windows.Forms.Label lblRecDate;
        private System.Windows.Forms.TextBox txtGrossR;
        private System.Windows.Forms.Label lblRetWeight;
        private System.Windows.Forms.ComboBox cmbKarigar;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.TextBox txtProcessNo;
        private System.Windows.Forms.Label lblKarigar;
        private System.Windows.Forms.Label lblLotDate;
        private System.Windows.Forms.Label lblLotNo;
        private System.Windows.Forms.Label lblRemarks;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnAddNew;
        private System.Windows.Forms.Button btnExit;
        /// <summary>
        /// The ToolStripMenuItem fields that follow are items that can be placed under this context
        /// menu strip. The declaration alone does not attach them.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cmReceiptGridMenu;
        private System.Windows.Forms.ToolStripMenuItem cmMelting;
        private System.Windows.Forms.ToolStripMenuItem cmCutting;
        private System.Windows.Forms.ToolStripMenuItem cmManualCasting;
        private System.Windows.Forms.ToolStripMenuItem cmWaxCasting;
        private System.Windows.Forms.ToolStripMenuItem cmFiling;
        private System.Windows.Forms.ToolStripMenuItem cmBuffing;
        private System.Windows.Forms.ToolStripMenuItem cmSoldering;
        private System.Windows.Forms.ToolStripMenuItem cmMeena;
        private System.Windows.Forms.ToolStripMenuItem cmMagnet;
        private System.Windows.Forms.ToolStripMenuItem cmPolish;
        private System.Windows.Forms.ToolStripMenuItem cmMachineCut;
        private System.Windows.Forms.ToolStripMenuItem cmSetting;
        private System.Windows.Forms.ToolStripMenuItem cmRepolish;
        private System.Windows.Forms.ToolStripMenuItem cmAccesaryWork;
        private System.Windows.Forms.ToolStripMenuItem cmGilding;
        private System.Windows.Forms.ToolStripMenuItem cmAcid;
        private System.Windows.Forms.ToolStripMenuItem cmTar;
        private System.Windows.Forms.ToolStripMenuItem cmRhodium;
        /// <summary>
        /// pnlSearch is the only control typed from FentaNia.CollapsiblePanel rather than
        /// System.Windows.Forms.
        /// </summary>
        private FentaNia.CollapsiblePanel.CollapsiblePanel pnlSearch;
        private System.Windows.Forms.DataGridView grdSearch;
        private System.Windows.Forms.DateTimePicker dtpToDateSearch;
        private System.Windows.Forms.Label lblToDateSearch;
        private System.Windows.Forms.DateTimePicker dtpFromDateSearch;
        private System.Windows.Forms.Label lblFromDateSearch;
        private System.Windows.Forms.ComboBox cmbKarigarSearch;
        private System.Windows.Forms.Label lblKarigarSearch;
        private System.Windows.Forms.ComboBox cmbProcessNoSearch;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label lblLotNoSearch;
        private System.Windows.Forms.TextBox txtKasarWt;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button btnAddIssueWt;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtBagWtI;
        private System.Windows.Forms.Panel pnlIssueBagWt;
        private System.Windows.Forms.Button btnIssueLessBagWtSave;
        private System.Windows.Forms.Panel panelIssueLessItem;
        private System.Windows.Forms.TextBox txtIssueBagsLess;
        private System.Windows.Forms.Button btnAddLessIssue;
        private System.Windows.Forms.TextBox txtIssueWtPerBagsLess;
        private System.Windows.Forms.TextBox txtIssueBagWtLess;
        private System.Windows.Forms.DataGridView grdIssueLess;
        private System.Windows.Forms.Button btnIssueLessBagWtClose;
        private System.Windows.Forms.Button btnAddRetWt;
        private System.Windows.Forms.Label lblRetBagWt;
        private System.Windows.Forms.TextBox txtBagWtR;
        private System.Windows.Forms.Panel pnlReturnLess;
        private System.Windows.Forms.DataGridView grdReturnLess;
        private System.Windows.Forms.Button btnReturnLessWtSave;
        private System.Windows.Forms.Panel panelReturnLessItem;
        private System.Windows.Forms.TextBox txtReturnBagsLess;
        private System.Windows.Forms.Button btnAddLessReturn;
        private System.Windows.Forms.TextBox txtReturnWtPerBagsLess;
        private System.Windows.Forms.TextBox txtReturnBagWtLess;
        private System.Windows.Forms.Button btnReturnLessWtClose;
        /// <summary>
        /// From here the fields are grid columns. Text-box columns hold the values, and the image
        /// columns carry a picture in each cell.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn gcBagsLessIssue;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcWtPerBagLessIssue;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcBagWtLessIssue;
        private System.Windows.Forms.DataGridViewImageColumn gcDeleteIssueLess;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcBagsLessReturn;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcWtPerBagLessReturn;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcBagWtLessReturn;
        private System.Windows.Forms.DataGridViewImageColumn gcDeleteReturnLess;
        /// <summary>
        /// These less-column fields pair an id, a name, a weight and a piece count with an image
        /// column, once with Issue and once with Return naming.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemIDLessIssue;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemNameLessIssue;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcWeightLessIssue;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPcLessIssue;
        private System.Windows.Forms.DataGridViewImageColumn gcDeleteIssueAD;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemIDLessAD;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemNameLessReturn;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcWeightLessReturn;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPcLessReturn;
        private System.Windows.Forms.DataGridViewImageColumn gcDeleteReturnAD;
        private System.Windows.Forms.CheckBox chkReturn;
        /// <summary>
        /// cmSMS is a second context menu strip, and the three menu item fields after it are
        /// declared next to it.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cmSMS;
        private System.Windows.Forms.ToolStripMenuItem cmOnlyIssue;
        private System.Windows.Forms.ToolStripMenuItem cmOnlyReceipt;
        private System.Windows.Forms.ToolStripMenuItem forParcelToolStripMenuItem;
        private System.Windows.Forms.Button btnSendSMS;
        private System.Windows.Forms.Label lblDueDays;
        private System.Windows.Forms.TextBox txtDueDays;
        private System.Windows.Forms.TextBox txtTotalBags;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtWeightLot;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cmbItemNameLot;
        private System.Windows.Forms.TextBox txtStockValueI;
        private System.Windows.Forms.Label lblStockValueI;
        private System.Windows.Forms.TextBox txtAmountI;
        private System.Windows.Forms.Label lblAmountI;
        private System.Windows.Forms.TextBox txtTotalAmountI;
        private System.Windows.Forms.CheckBox chkIsProcessFinish;
        private System.Windows.Forms.Label label21;
        /// <summary>
        /// These search columns put two image columns first, then text columns, then a trailing
        /// gcPrint image column.
        /// </summary>
        private System.Windows.Forms.DataGridViewImageColumn gcEdit;
        private System.Windows.Forms.DataGridViewImageColumn gcDeleteSearch;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcProcessID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcProcessDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcProcessNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcLotNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcTotalIssueWt;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcTotalRetWt;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcTotalAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcReqTouch;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcReqWeight;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcStatusID;
        private System.Windows.Forms.DataGridViewImageColumn gcPrint;
        private System.Windows.Forms.TextBox txtItemIDR;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox cmbUnitI;
        private System.Windows.Forms.Label lblUnit;
        private System.Windows.Forms.ComboBox cmbUnitR;
        private System.Windows.Forms.Panel pnlMulLabour;
        private System.Windows.Forms.TextBox txtMLTotalLabour;
        private System.Windows.Forms.DataGridView grdMulLabour;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemIDLess;
        /// <summary>
        /// dataGridViewTextBoxColumn20 and dataGridViewTextBoxColumn21 keep numbered default names
        /// between the named gc columns.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcQtyL;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPoint;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPerID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPer;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcMulLabAmount;
        private System.Windows.Forms.DataGridViewImageColumn gcDeleteMulLabour;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ComboBox cmbMLPer;
        private System.Windows.Forms.ComboBox cmbMLItemName;
        private System.Windows.Forms.TextBox txtMLPoint;
        private System.Windows.Forms.TextBox txtMLQty;
        private System.Windows.Forms.Button btnAddML;
        private System.Windows.Forms.TextBox txtMLRate;
        private System.Windows.Forms.TextBox txtMLAmount;
        private System.Windows.Forms.Button btnAddMulLab;
        private System.Windows.Forms.Panel pnlLot;
        private System.Windows.Forms.Button btnAddItemNewLot;
        private System.Windows.Forms.PictureBox imgLot;
        private System.Windows.Forms.Label lblLot;
        private System.Windows.Forms.Button btnLotSave;
        private System.Windows.Forms.Button btnLotClose;
        private System.Windows.Forms.DateTimePicker dtpLotDate;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtLotNo;
        private System.Windows.Forms.Label lblOrderWeight;
        private System.Windows.Forms.TextBox txtWeightLotNew;
        private System.Windows.Forms.Label lblReqWeight;
        private System.Windows.Forms.ComboBox cmbItemNameNewLot;
        private System.Windows.Forms.TextBox txtAPcR;
        private System.Windows.Forms.Label lblAPcR;
        private System.Windows.Forms.TextBox txtTotalAPcR;
        /// <summary>
        /// cmSendWhatsApp is another context menu strip, and the four menu item fields below it are
        /// declared next to it.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cmSendWhatsApp;
        private System.Windows.Forms.ToolStripMenuItem onlyIssueToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem onlyReceiptToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bothToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuPDF;
        private System.Windows.Forms.Button btnWhatsapp;
        private System.Windows.Forms.Label lblOrderQty;
        private System.Windows.Forms.TextBox txtQtyLotNew;
        private System.Windows.Forms.Button btnIssuePopup;
        private System.Windows.Forms.Panel pnlPack;
        private System.Windows.Forms.Label lblPackUnit;
        private System.Windows.Forms.ComboBox cmbPackUnit;
        private System.Windows.Forms.TextBox txtPack;
        private System.Windows.Forms.Label lblPack;
        private System.Windows.Forms.TextBox txtQtyPerPack;
        private System.Windows.Forms.Label lblQtyPerPack;
        private System.Windows.Forms.Panel pnlReceipe;
        private System.Windows.Forms.Button btnItemStockSaveAndClose;
        private System.Windows.Forms.TextBox txtDifferenceQty;
        private System.Windows.Forms.TextBox txtTotalQty;
        private System.Windows.Forms.TextBox txtDifferenceWt;
        private System.Windows.Forms.TextBox txtTotalWeight;
        private System.Windows.Forms.Label lblTotalIssueWt;
        private System.Windows.Forms.Label lblDiffIssueWt;
        private System.Windows.Forms.Label lblReqQtyText;
        private System.Windows.Forms.Label lblReqWtText;
        private System.Windows.Forms.Label lblReqQty;
        private System.Windows.Forms.ComboBox cmbItemStock;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label lblReqItem;
        private System.Windows.Forms.Label lblLotQtyText;
        private System.Windows.Forms.Label lblLotWeightText;
        private System.Windows.Forms.Label lblLotQty;
        private System.Windows.Forms.Label lblLotWeight;
        private System.Windows.Forms.Label lblLotItem;
        private System.Windows.Forms.Label lblMfg;
        private System.Windows.Forms.Button btnItemStockSave;
        private System.Windows.Forms.Button btnItemStockClose;
        private System.Windows.Forms.PictureBox imgItemStock;
        private System.Windows.Forms.Label lblItemStock;
        private System.Windows.Forms.DataGridView grdRecipe;
        private System.Windows.Forms.TextBox txtTotalPack;
        private System.Windows.Forms.TextBox txtTotalWeightO;
        private System.Windows.Forms.TextBox txtTotalPcO;
        private System.Windows.Forms.Button btnLoadRecipe;
        private System.Windows.Forms.TextBox txtIssueWeightO;
        private System.Windows.Forms.TextBox txtIssuePcO;
        private System.Windows.Forms.ComboBox cmbCategoryO;
        private System.Windows.Forms.GroupBox grbRecipeCalc;
        private System.Windows.Forms.Label lblTotalQtyO;
        private System.Windows.Forms.Label lblTotalWeightO;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label lblDetailO;
        private System.Windows.Forms.Label lblIssueWeightO;
        private System.Windows.Forms.Label lblIssuePcO;
        /// <summary>
        /// The two radio buttons are plain fields here, and any grouping between them comes from
        /// the container they are placed in.
        /// </summary>
        private System.Windows.Forms.RadioButton rbSelectedItem;
        private System.Windows.Forms.RadioButton rbLotItem;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox txtWeightOrder;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox txtPcOrder;
        private System.Windows.Forms.ComboBox cmbRecipeOn;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Button btnOrderUpdateAndSave;
        /// <summary>
        /// gcChk is a check-box column, so its cells hold bool-style values rather than text.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn gcChk;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcISID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemGross;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcLess;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCatID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcGross1;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcUsedQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcColor;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcUnitID;
        private System.Windows.Forms.Label lblWeightOrderReturn;
        private System.Windows.Forms.TextBox txtWeightOrderReturn;
        private System.Windows.Forms.Label lblPcOrderReturn;
        private System.Windows.Forms.TextBox txtPcOrderReturn;
        private System.Windows.Forms.ComboBox cmbRecipeOnReturn;
        private System.Windows.Forms.Label lblRecipeOnReturn;
        private System.Windows.Forms.Label lblItemNameOrderReturn;
        private System.Windows.Forms.ComboBox cmbItemNameOrderReturn;
        /// <summary>
        /// These receipt columns carry the R suffix. The recipe and return columns from
        /// gcRecipeSrNoR to gcReturnRecipeOnR match the Return recipe fields declared earlier name
        /// for name.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn gcSRNoR;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcIRDateR;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRetTypeIDR;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcISIDR;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRetTypeNameR;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemIDR;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemNameR;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcGrossR;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcLessR;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcLessStringR;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcNetR;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPack;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPkgUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPkgUnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcQtyPerPack;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPcsR;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcAPcsR;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCostUnitIDR;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCostUnitR;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcGhatInMLR;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcUnitIDR;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcUnitR;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcGhatR;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcLabourR;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcLabourPerIDR;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcLabourPerR;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcAmountR;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCPGR;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCatIDR;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcMetalTypeIDR;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcUsedWtR;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcStockValueR;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcStockMUIDR;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcSrNoBarcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcMulLabourStringR;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcOrderDetailsR;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRecipeSrNoR;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRecipeTypeIDR;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRecipeItemIDR;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRecipePcR;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRecipeWtR;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcIssueRecipeOnR;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcReturnItemIDR;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcReturnPcR;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcReturnWtR;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcReturnRecipeOnR;
        /// <summary>
        /// Three image columns close the receipt column list.
        /// </summary>
        private System.Windows.Forms.DataGridViewImageColumn gcOrderR;
        private System.Windows.Forms.DataGridViewImageColumn gcPrintBarcode;
        private System.Windows.Forms.DataGridViewImageColumn gcDeleteR;
        private System.Windows.Forms.ComboBox cmbItemNameOrder;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcSRNoI;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcIRDateI;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcISIDI;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcIssueTypeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcIssueTypeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemIDI;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemNameI;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcGrossI;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcLessI;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcBags;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcLessStringI;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcNetI;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPcsI;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCostUnitIDI;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCostUnitI;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcAmountI;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcOrderDetailsI;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcNoteI;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCPGI;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCatIDI;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcStockValueI;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcStockMUIDI;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRecipeSrNoI;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRecipeTypeIDI;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRecipeItemIDI;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRecipePcI;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRecipeWtI;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcIssueRecipeOnI;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcReturnItemIDI;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcReturnPcI;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcReturnWtI;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcReturnRecipeOnI;
        /// <summary>
        /// Three image columns close the issue column list.
        /// </summary>
        private System.Windows.Forms.DataGridViewImageColumn gcRetI;
        private System.Windows.Forms.DataGridViewImageColumn gcOrderI;
        private System.Windows.Forms.DataGridViewImageColumn gcDeleteI;
        private System.Windows.Forms.Button btnAddIssueFromOrder;
        private System.Windows.Forms.Button btnAddRecipeI;
        private System.Windows.Forms.Button btnAddRecipeR;
        /// <summary>
        /// chkAutoExR is a form-level check box, separate from the gcAutoExRO check-box column
        /// declared below.
        /// </summary>
        private System.Windows.Forms.CheckBox chkAutoExR;
        /// <summary>
        /// These order columns use the O suffix. gcQtyStockCO through gcExRWtO match the QtyStockC,
        /// WeightStockC, WtPerQtyID, WtPerQty, ExRQty and ExRWt fields declared earlier.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemIDO;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemNameO;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPcO;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcWeightO;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcTotalPcO;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcTotalWeightO;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcIssuePcO;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcIssueWeightO;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcDetailO;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRecipeSrNoO;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcIRTypeIDO;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcQtyStockCO;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcWeightStockCO;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcWtPerQtyIDO;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcWtPerQtyO;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcExRQtyO;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcExRWtO;
        /// <summary>
        /// gcAutoExRO is a check-box column, so each row carries its own flag, independent of
        /// chkAutoExR.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn gcAutoExRO;
        /// <summary>
        /// Two image columns close the order column list.
        /// </summary>
        private System.Windows.Forms.DataGridViewImageColumn gcAddO;
        private System.Windows.Forms.DataGridViewImageColumn gcDeleteO;
        /// <summary>
        /// chkAuto is a separate check box from chkAutoExR.
        /// </summary>
        private System.Windows.Forms.CheckBox chkAuto;
        private System.Windows.Forms.Label lblQtyDiff;
        /// <summary>
        /// The quantity-difference box sits next to the total issue and total return quantity boxes
        /// declared after it.
        /// </summary>
        private System.Windows.Forms.TextBox txtQtyDiff;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtTotalReturnQty;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtTotalIssueQty;
        /// <summary>
        /// txtKasarQty is the quantity counterpart of the txtKasarWt text box declared earlier.
        /// </summary>
        private System.Windows.Forms.TextBox txtKasarQty;
        private System.Windows.Forms.Label label23;
    }
}
