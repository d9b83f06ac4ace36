/*
 * Holds the state of a partial Windows Forms form: flags, strings, counters and many DataTables,
 * all set to fixed starting values when the form is created. The constructor only calls
 * InitializeComponent. The title-bar handlers minimize or close the window. Cancel asks for
 * confirmation, then either closes the form or turns editing off through
 * FormNavigation.EnableEditing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FentaNiaLib.Utilities;

namespace FentaNia.LanvaRio
{
    public partial class frmWaxSetting : Form
    {
        public string ProcessNo = "";
        string WtDecimal = "0";
        bool IsExternal = true;

        DataTable dtIssue = new DataTable();
        DataTable dtReturn = new DataTable();

        /// <summary>
        /// Both grid indexes start at -1, a value no valid row index takes.
        /// </summary>
        int OrderToIssueGridIndex = -1;
        int OrderToExReGridIndex = -1;
        /// <summary>
        /// Four flags, all false at start, handed to FormNavigation.EnableEditing when Cancel turns
        /// editing off.
        /// </summary>
        bool[] ButtonUserRights = new bool[4];
        string OrderDetailsIssue = "";
        string OrderDetailsReturn = "";

        DataTable dtOrder = new DataTable();
        DataTable dtOrderJSon = new DataTable();
        DataTable dtOrderAll = new DataTable();

        DataTable dtOrderToIssue = new DataTable();

        DataTable dtLessJSon = new DataTable();

        string IssueLessADString = "";
        DataTable dtIssueLessAD = new DataTable();

        string ReturnLessADString = "";
        DataTable dtReturnLessAD = new DataTable();

        string IssueLessString = "";
        DataTable dtIssueLess = new DataTable();

        string ReturnLessString = "";
        DataTable dtReturnLess = new DataTable();

        DataTable dtReturnItem = new DataTable();

        string MobileNumber = "";

        bool IsOrderFromIssue = true;

        string OldCustomer = "";

        int SrNoBarcode = 1;

        string MulLabourString = "";
        DataTable dtMulLabour = new DataTable();
        DataTable dtMulLabourJson = new DataTable();

        string FileName = "";

        public frmWaxSetting()
        {
            InitializeComponent();
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Answering No returns at once and leaves the form unchanged.
            if (MessageBox.Show("Are you sure you want to Cancel?", "Confirm exit",
                           MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            // If any of the three flags is set, the form closes, and the return keeps
            // EnableEditing from running afterwards.
            if (OnTheFly || OnTheFlyReceipt || OnTheFlyIssue)
            {
                this.Close();
                return;
            }
            FormNavigation.EnableEditing(this, false, ButtonUserRights);
        }

    }
}
