/*
 * Declares the controls of the process master screen. These are a collapsible search area with
 * process-name and status filters, a search button and a result grid, and a main panel. The panel
 * holds the process name, the active flag, setting check boxes, labour with its per-unit combo,
 * checked lists of karigars and next processes, and the Save, Cancel, Add New and Exit buttons.
 * Picture boxes draw the window frame, and a private nested frmMain supplies the page number as an
 * enum.
 */
namespace FentaNia.LanvaRio
{
    // Members of frmProcessMaster: the controls its designer part creates, and the page number of the process
    // master in the user-rights string (a number no other page uses).
    partial class frmProcessMaster
    {
        /// <summary>
        /// Its type comes from FentaNia.CollapsiblePanel, not from Windows Forms.
        /// </summary>
        private FentaNia.CollapsiblePanel.CollapsiblePanel pnlSearch;
        private System.Windows.Forms.Label lblProcess;
        private System.Windows.Forms.ComboBox cmbStatus;
        private System.Windows.Forms.Label lblStatusSearch;
        private System.Windows.Forms.ComboBox cmbProcessNameSearch;
        private System.Windows.Forms.DataGridView grdSearch;
        /// <summary>
        /// The search grid has two image columns and two text columns, for the process ID and name.
        /// </summary>
        private System.Windows.Forms.DataGridViewImageColumn gcEdit;
        private System.Windows.Forms.DataGridViewImageColumn gcIsActive;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcProcID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcProcName;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Panel pnlMain;
        /// <summary>
        /// These check boxes and the two CheckedListBox fields hold the editable process settings.
        /// All of them are private, so only this form's own code reads them.
        /// </summary>
        private System.Windows.Forms.CheckBox chkIsLabourFromSpecialRate;
        private System.Windows.Forms.ComboBox cmbPer;
        private System.Windows.Forms.Label lblLabour;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtLabour;
        private System.Windows.Forms.CheckBox chkIsLaborInIssue;
        private System.Windows.Forms.CheckBox chkIsMultipleLabor;
        private System.Windows.Forms.CheckBox chkIsQty;
        private System.Windows.Forms.CheckBox chkIsLessDetails;
        private System.Windows.Forms.CheckBox chkCosting;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckedListBox chkNextProcess;
        private System.Windows.Forms.CheckBox chkIsSameItemIssueReceipt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckedListBox chkKarigar;
        private System.Windows.Forms.CheckBox chkIsCombineIssueReceipt;
        private System.Windows.Forms.TextBox txtProcName;
        private System.Windows.Forms.CheckBox chkIsActive;
        private System.Windows.Forms.Label lblProcessName;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnAddNew;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        /// <summary>
        /// These picture boxes draw the window's title bar, edges and corners and its minimise and
        /// close images.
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
        private System.Windows.Forms.Button btnExit;

        /// <summary>
        /// Because it is nested, private and static, this frmMain is what the bare name frmMain
        /// means inside frmProcessMaster, ahead of any type with that name elsewhere in the
        /// namespace.
        /// </summary>
        private static class frmMain
        {
            /// <summary>
            /// The only member is pinned to 7, so casting enumPageName.Process to int gives 7.
            /// </summary>
            public enum enumPageName { Process = 7 }
        }
    }
}
