/*
 * Builds the melting form's controls, adds grid columns through Column, lays each container out
 * with Place and wires the event handlers. Place sets each container's size, so inner containers
 * are placed before the ones holding them, and pnlMain comes last so the form's height can follow
 * its bottom edge.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FentaNia.LanvaRio
{
    // The designer part of frmMelting: creates the declared controls in plain form, puts them in their panels and
    // group boxes in rows, binds the grid columns to the columns the melting procedures return, and wires the handlers.
    public partial class frmMelting
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.imgMin = new PictureBox(); this.imgIcon = new PictureBox(); this.lblFormCaption = new Label();
            this.imgBottomLine = new PictureBox(); this.imgRightLine = new PictureBox(); this.imgBottomRightCorner = new PictureBox();
            this.imgBottomLeftCorner = new PictureBox(); this.imgLeftLine = new PictureBox(); this.imgClose = new PictureBox(); this.imgTitle = new PictureBox();
            this.pnlSearch = new FentaNia.CollapsiblePanel.CollapsiblePanel(); this.btnSearch = new Button(); this.pnlMain = new Panel();
            this.btnSave = new Button(); this.btnAddNew = new Button(); this.btnCancel = new Button(); this.btnExit = new Button();
            this.dataGridViewImageColumn1 = new DataGridViewImageColumn();
            this.txtLotNo = new TextBox(); this.lblLotNo = new Label(); this.cmbKarigar = new ComboBox(); this.lblKarigar = new Label();
            this.txtTargetGross = new TextBox(); this.lblTargetLoss = new Label(); this.txtRequireTouch = new TextBox(); this.lblReqTouch = new Label();
            this.dtpDate = new DateTimePicker(); this.lblDate = new Label(); this.gbIssue = new GroupBox(); this.gbReceived = new GroupBox();
            this.pnlReceived = new Panel(); this.cmbLaborUnit = new ComboBox(); this.txtTotalLabor = new TextBox(); this.lblTotalLabor = new Label();
            this.cmbLaborRateUnit = new ComboBox(); this.txtLaborRate = new TextBox(); this.lblLaborRate = new Label(); this.cmbFineDiff = new ComboBox();
            this.txtFineDifference = new TextBox(); this.lblFineDifference = new Label(); this.txtReceivedFine = new TextBox(); this.lblReceivedFine = new Label();
            this.txtLabTouch = new TextBox(); this.lblLabTouch = new Label(); this.txtRecGross = new TextBox(); this.lblReceivedWeight = new Label();
            this.dtpReceivedDate = new DateTimePicker(); this.lblReceivedDate = new Label(); this.ChkReceived = new CheckBox(); this.lblFinalTotal = new Label();
            this.txtCopperWeight = new TextBox(); this.lblPureCoperWeight = new Label(); this.lblTotal = new Label(); this.lblType = new Label();
            this.cmbType = new ComboBox(); this.txtTotalIssueFine = new TextBox(); this.txtAvgIssueTouch = new TextBox(); this.txtTotalIssueWeight = new TextBox();
            this.grdDetails = new DataGridView(); this.txtIssueFine = new TextBox(); this.txtIssueTouch = new TextBox(); this.txtIssueWeight = new TextBox();
            this.btnAddIssue = new Button(); this.lblFine = new Label(); this.lblTouch = new Label(); this.lblWeight = new Label();
            this.grdSearch = new DataGridView(); this.dtpToDateSearch = new DateTimePicker(); this.lblToDateSearch = new Label();
            this.dtpFromDateSearch = new DateTimePicker(); this.lblFromDateSearch = new Label(); this.cmbKarigarSearch = new ComboBox();
            this.lblKarigarSearch = new Label(); this.cmbLotNoSearch = new ComboBox(); this.lblLotNoSearch = new Label(); this.lblReqFine = new Label();
            this.txtRemarks = new TextBox(); this.lblRemarks = new Label(); this.pnlWeightAndTouch = new Panel(); this.btnPrint = new Button();
            this.txtTotalIssueFineFinal = new TextBox(); this.txtAvgIssueTouchFinal = new TextBox(); this.txtTotalIssueWeightFinal = new TextBox();
            this.lblFineToAdd = new Label(); this.pnlItemStock = new Panel(); this.label10 = new Label(); this.txtItemStockTotal = new TextBox();
            this.grdItemStock = new DataGridView(); this.btnAddIssueFine = new Button(); this.txtScrap = new TextBox(); this.label1 = new Label();
            this.label2 = new Label(); this.cmbReturnItem = new ComboBox(); this.txtBagWtIssue = new TextBox(); this.lblBagWt = new Label();
            this.txtRecNet = new TextBox(); this.label5 = new Label(); this.txtRecBagWt = new TextBox(); this.label4 = new Label();
            this.lblGross = new Label(); this.txtGrossIssue = new TextBox(); this.cmSMS = new ContextMenuStrip(this.components);
            this.cmOnlyIssue = new ToolStripMenuItem(); this.cmOnlyReceipt = new ToolStripMenuItem(); this.forParcelToolStripMenuItem = new ToolStripMenuItem();
            this.btnSendSMS = new Button(); this.txtOrderTouch = new TextBox(); this.lblOrderTouch = new Label();

            // Grid columns: search rows of USP_GetMeltingForSearch, metal lines of MeltingLines, item stock of the bill's stock list.
            this.gcEdit = new DataGridViewImageColumn(); this.gcDeleteSearch = new DataGridViewImageColumn(); this.gcPrint = new DataGridViewImageColumn();
            this.gcLotID = Column("gcLotID", "LotID", "LotID", false); this.gcLotNo = Column("gcLotNo", "LotNo", "Lot No", true);
            this.gcLotDate = Column("gcLotDate", "LotDate", "Date", true); this.gcKarigar = Column("gcKarigar", "Karigar", "Karigar", true);
            this.gcReqTouch = Column("gcReqTouch", "ReqTouch", "Req. Touch", true); this.gcReqWeight = Column("gcReqWeight", "ReqWt", "Req. Weight", true);
            this.gcEdit.Name = "gcEdit"; this.gcDeleteSearch.Name = "gcDeleteSearch"; this.gcPrint.Name = "gcPrint";
            this.grdSearch.Columns.AddRange(new DataGridViewColumn[] { this.gcEdit, this.gcDeleteSearch, this.gcLotID, this.gcLotNo, this.gcLotDate, this.gcKarigar, this.gcReqTouch, this.gcReqWeight, this.gcPrint });
            this.gcItemID = Column("gcItemID", "ItemID", "ItemID", false); this.gcTypeID = Column("gcTypeID", "TypeID", "TypeID", false);
            this.gcType = Column("gcType", "Type", "Type", true); this.gcWeight = Column("gcWeight", "Weight", "Weight", true);
            this.gcTouch = Column("gcTouch", "Touch", "Touch", true); this.gcFine = Column("gcFine", "Fine", "Fine", true);
            this.gcDelete = new DataGridViewImageColumn(); this.gcDelete.Name = "gcDelete";
            this.grdDetails.Columns.AddRange(new DataGridViewColumn[] { this.gcItemID, this.gcTypeID, this.gcType, this.gcWeight, this.gcTouch, this.gcFine, this.gcDelete });
            this.gcItemTouch = Column("gcItemTouch", "ItemName", "Item", true); this.gcItemGross = Column("gcItemGross", "Gross", "Gross", true);
            this.gcItemStockColor = Column("gcItemStockColor", "Color", "Color", false);
            this.grdItemStock.Columns.AddRange(new DataGridViewColumn[] { this.gcItemTouch, this.gcItemGross, this.gcItemStockColor });
            foreach (DataGridView grd in new DataGridView[] { this.grdSearch, this.grdDetails, this.grdItemStock })
            {
                grd.AutoGenerateColumns = false; grd.AllowUserToAddRows = false; grd.AllowUserToDeleteRows = false; grd.ReadOnly = true;
                grd.RowHeadersVisible = false; grd.SelectionMode = DataGridViewSelectionMode.FullRowSelect; grd.Size = new Size(560, 150);
            }
            this.cmSMS.Items.AddRange(new ToolStripItem[] { this.cmOnlyIssue, this.cmOnlyReceipt, this.forParcelToolStripMenuItem });
            this.cmOnlyIssue.Text = "Only Issue"; this.cmOnlyReceipt.Text = "Only Receipt"; this.forParcelToolStripMenuItem.Text = "For Parcel";
            this.btnSave.Text = "&Save"; this.btnAddNew.Text = "&Add New"; this.btnCancel.Text = "&Cancel"; this.btnExit.Text = "E&xit";
            this.btnSearch.Text = "Search"; this.btnAddIssue.Text = "Add"; this.btnPrint.Text = "&Print"; this.btnAddIssueFine.Text = "Add Fine";
            this.btnSendSMS.Text = "SMS"; this.ChkReceived.Text = "Received"; this.gbIssue.Text = "Issue"; this.gbReceived.Text = "Received";
            this.pnlSearch.HeaderText = "Search"; this.pnlItemStock.Visible = false;
            this.cmbType.Items.AddRange(new object[] { "Silver", "Roopu", "Copper", "Zink", "Cadium", "Scrap" });
            // By position as the code reads them: labour per kg of issue / per kg received / fixed (CalcLabor), the fine
            // difference left off or posted to the karigar (DiffMode), the labour added to his account or paid in cash (AmtMode).
            this.cmbLaborRateUnit.Items.AddRange(new object[] { "Per Kg Issue", "Per Kg Rec.", "Fix" });
            this.cmbFineDiff.Items.AddRange(new object[] { "No", "Yes" });
            this.cmbLaborUnit.Items.AddRange(new object[] { "Add", "Paid" });

            Place(this.pnlSearch, 1100, this.lblLotNoSearch, this.cmbLotNoSearch, this.lblKarigarSearch, this.cmbKarigarSearch, this.lblFromDateSearch,
                this.dtpFromDateSearch, this.lblToDateSearch, this.dtpToDateSearch, this.btnSearch, this.grdSearch);
            Place(this.pnlItemStock, 580, this.grdItemStock, this.label10, this.txtItemStockTotal);
            Place(this.pnlWeightAndTouch, 560, this.lblFinalTotal, this.txtTotalIssueWeightFinal, this.txtAvgIssueTouchFinal, this.txtTotalIssueFineFinal,
                this.lblPureCoperWeight, this.txtCopperWeight, this.lblFineToAdd, this.btnAddIssueFine, this.lblReqFine);
            Place(this.gbIssue, 580, this.lblType, this.cmbType, this.lblWeight, this.txtIssueWeight, this.lblTouch, this.txtIssueTouch, this.lblFine,
                this.txtIssueFine, this.btnAddIssue, this.grdDetails, this.lblTotal, this.txtTotalIssueWeight, this.txtAvgIssueTouch, this.txtTotalIssueFine,
                this.lblBagWt, this.txtBagWtIssue, this.lblGross, this.txtGrossIssue, this.pnlWeightAndTouch);
            Place(this.pnlReceived, 500, this.lblReceivedDate, this.dtpReceivedDate, this.lblReceivedWeight, this.txtRecGross, this.label4, this.txtRecBagWt,
                this.label5, this.txtRecNet, this.lblLabTouch, this.txtLabTouch, this.lblReceivedFine, this.txtReceivedFine, this.lblFineDifference,
                this.txtFineDifference, this.cmbFineDiff, this.lblLaborRate, this.txtLaborRate, this.cmbLaborRateUnit, this.lblTotalLabor, this.txtTotalLabor,
                this.cmbLaborUnit, this.label1, this.txtScrap, this.label2, this.cmbReturnItem);
            Place(this.gbReceived, 520, this.ChkReceived, this.pnlReceived);
            Place(this.pnlMain, 1120, this.pnlSearch, this.lblLotNo, this.txtLotNo, this.lblDate, this.dtpDate, this.lblKarigar, this.cmbKarigar,
                this.lblTargetLoss, this.txtTargetGross, this.lblReqTouch, this.txtRequireTouch, this.lblOrderTouch, this.txtOrderTouch, this.gbIssue,
                this.gbReceived, this.pnlItemStock, this.lblRemarks, this.txtRemarks, this.btnAddNew, this.btnSave, this.btnCancel, this.btnPrint,
                this.btnSendSMS, this.btnExit);
            this.pnlMain.Location = new Point(0, 30);
            this.lblFormCaption.AutoSize = true; this.lblFormCaption.Location = new Point(30, 6);
            this.imgMin.Size = this.imgClose.Size = new Size(20, 20);
            this.imgMin.Location = new Point(1080, 4); this.imgClose.Location = new Point(1102, 4);
            this.Controls.AddRange(new Control[] { this.imgMin, this.imgClose, this.imgIcon, this.lblFormCaption, this.imgTitle, this.imgBottomLine,
                this.imgRightLine, this.imgBottomRightCorner, this.imgBottomLeftCorner, this.imgLeftLine, this.pnlMain });
            this.ClientSize = new Size(1130, this.pnlMain.Bottom);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.KeyPreview = true;
            this.Name = "frmMelting";

            this.Load += new EventHandler(this.frmMeltingMgmt_Load);
            this.Activated += new EventHandler(this.frmMelting_Activated);
            this.KeyPress += new KeyPressEventHandler(this.frmItem2Group_KeyPress);
            this.KeyDown += new KeyEventHandler(this.frmItem2Group_KeyDown);
            this.imgMin.Click += new EventHandler(this.imgMin_Click);
            this.imgClose.Click += new EventHandler(this.imgClose_Click);
            this.btnExit.Click += new EventHandler(this.imgClose_Click);
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnAddNew.Click += new EventHandler(this.btnAddNew_Click);
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            this.btnSearch.Leave += new EventHandler(this.btnSearch_Leave);
            this.btnSearch.MouseHover += new EventHandler(this.btnSearch_MouseHover);
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            this.btnAddIssue.Click += new EventHandler(this.btnAddIssue_Click);
            this.btnAddIssueFine.Click += new EventHandler(this.btnAddIssueFine_Click);
            this.btnSendSMS.Click += new EventHandler(this.btnSendSMS_Click);
            this.cmOnlyIssue.Click += new EventHandler(this.cmOnlyIssue_Click);
            this.cmOnlyReceipt.Click += new EventHandler(this.cmOnlyReceipt_Click);
            this.forParcelToolStripMenuItem.Click += new EventHandler(this.forParcelToolStripMenuItem_Click);
            this.grdSearch.CellDoubleClick += new DataGridViewCellEventHandler(this.grdSearch_CellDoubleClick);
            this.grdDetails.CellDoubleClick += new DataGridViewCellEventHandler(this.grdDetails_CellDoubleClick);
            this.cmbLotNoSearch.KeyDown += new KeyEventHandler(this.cmbLotNoSearch_KeyDown);
            this.cmbKarigar.Leave += new EventHandler(this.cmbKarigar_Leave);
            this.cmbType.SelectedIndexChanged += new EventHandler(this.cmbType_SelectedIndexChanged);
            this.cmbType.Leave += new EventHandler(this.cmbType_Leave);
            this.cmbFineDiff.SelectedIndexChanged += new EventHandler(this.cmbFineDiff_SelectedIndexChanged);
            this.cmbLaborUnit.SelectedIndexChanged += new EventHandler(this.cmbLaborUnit_SelectedIndexChanged);
            this.cmbLaborRateUnit.SelectedIndexChanged += new EventHandler(this.cmbLaborRateUnit_SelectedIndexChanged);
            this.cmbLaborRateUnit.Leave += new EventHandler(this.cmbLaborRateUnit_Leave);
            this.cmbReturnItem.KeyUp += new KeyEventHandler(this.cmbReturnItem_KeyUp);
            this.dtpDate.Leave += new EventHandler(this.dtpDate_Leave);
            this.ChkReceived.CheckedChanged += new EventHandler(this.ChkReceived_CheckedChanged);
            this.pnlSearch.Paint += new PaintEventHandler(this.pnlSearch_Paint);
            this.pnlMain.Paint += new PaintEventHandler(this.pnlMain_Paint);
            this.txtRequireTouch.Leave += new EventHandler(this.txtRequireTouch_Leave);
            this.txtRequireTouch.TextChanged += new EventHandler(this.txtRequireTouch_TextChanged);
            this.txtTargetGross.Leave += new EventHandler(this.txtTargetGross_Leave);
            this.txtTargetGross.TextChanged += new EventHandler(this.txtTargetGross_TextChanged);
            this.txtIssueWeight.Leave += new EventHandler(this.txtIssueWeight_Leave);
            this.txtIssueWeight.Enter += new EventHandler(this.txtIssueWeight_Enter);
            this.txtIssueFine.Leave += new EventHandler(this.txtFine_Leave);
            this.txtIssueTouch.Leave += new EventHandler(this.txtTouch_Leave);
            this.txtCopperWeight.Leave += new EventHandler(this.txtPureCopperWeight_Leave);
            this.txtTotalIssueWeight.Leave += new EventHandler(this.txtTotalWeight_Leave);
            this.txtTotalIssueFine.Leave += new EventHandler(this.txtIssueTotalFine_Leave);
            this.txtTotalIssueWeightFinal.Leave += new EventHandler(this.txtFinalWeight_Leave);
            this.txtAvgIssueTouch.Leave += new EventHandler(this.txtIssueAvgTouch_Leave);
            this.txtRecGross.Leave += new EventHandler(this.txtReceivedWeight_Leave);
            this.txtReceivedFine.Leave += new EventHandler(this.txtReceivedFine_Leave);
            this.txtFineDifference.Leave += new EventHandler(this.txtFineDifference_Leave);
            this.txtLabTouch.Leave += new EventHandler(this.txtLabTouch_Leave);
            this.txtLaborRate.Leave += new EventHandler(this.txtLaborRate_Leave);
            this.txtTotalLabor.Leave += new EventHandler(this.txtTotalLabor_Leave);
            this.txtScrap.Leave += new EventHandler(this.txtScrap_Leave);
            this.txtBagWtIssue.Leave += new EventHandler(this.txtBagWtIssue_Leave);
            this.txtRecBagWt.Leave += new EventHandler(this.txtRecBagWt_Leave);
        }

        private static DataGridViewTextBoxColumn Column(string name, string property, string header, bool visible)
        {
            DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
            col.Name = name; col.DataPropertyName = property; col.HeaderText = header; col.Visible = visible;
            return col;
        }

        // Adds the controls to the container in rows from left to right, wrapping at the given width, and sizes it to fit.
        private static void Place(Control parent, int width, params Control[] controls)
        {
            // Rows start lower in a group box, to clear its caption, and in a collapsible panel,
            // to clear its header.
            int x = 8, y = parent is GroupBox ? 20 : (parent is FentaNia.CollapsiblePanel.CollapsiblePanel ? FentaNia.CollapsiblePanel.CollapsiblePanel.HeaderHeight + 4 : 8), rowHeight = 0;
            foreach (Control c in controls)
            {
                if (c is Label) c.Width = 110;
                // A row wraps only when it already holds a control, so a control wider than the
                // width gets a row of its own.
                if (x + c.Width > width && x > 8) { x = 8; y += rowHeight + 6; rowHeight = 0; }
                c.Location = new Point(x, y);
                parent.Controls.Add(c);
                x += c.Width + 6;
                rowHeight = Math.Max(rowHeight, c.Height);
            }
            // The height takes in the last row plus an 8-pixel margin.
            parent.Size = new Size(width, y + rowHeight + 8);
        }
    }
}
