/*
 * The single karigar issue/receipt screen that registers, day books and account
 * statements open for one entry (ID, KarigarIRNo, KarigarIRTypeID 1 issue / 0 receipt, set by the caller).
 * It shows the stored entry (its header and its lines, as KarigarIR.GetKarigarIRByID returns them); with
 * OntheFlyDelete it asks and deletes the entry as frmKarigarIRCombine does, then closes.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace FentaNia.LanvaRio
{
    public class frmKarigarIR : Form
    {
        public long ID = 0;
        public bool OntheFly = false;
        public bool OntheFlyDelete = false;
        public int KarigarIRTypeID = 0;
        public string KarigarIRNo = "";

        private readonly DataGridView grdMaster = new DataGridView { Dock = DockStyle.Top, Height = 80, ReadOnly = true, AllowUserToAddRows = false };
        private readonly DataGridView grdDetails = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };

        public frmKarigarIR()
        {
            Text = "Karigar Issue / Receipt";
            Width = 900;
            Height = 500;
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(grdDetails);
            Controls.Add(grdMaster);
            Load += frmKarigarIR_Load;
        }

        private void frmKarigarIR_Load(object sender, EventArgs e)
        {
            if (OntheFlyDelete)
            {
                OntheFlyDelete = false;
                if (MessageBox.Show("Are you sure you want to delete " + KarigarIRNo + "?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    FentaNia.BLL.KarigarIR Karigar = new FentaNia.BLL.KarigarIR();
                    Karigar.CompID = GV.CompanyID;
                    Karigar.DeleteKarigarIR(ID, GV.SilverItemID, GV.RoundOffBase, KarigarIRNo, DateTime.Now, "Delete KarigarIR From Account", GV.UserFullName, GV.CompanyID);
                }
                Close();
                return;
            }
            Text = (KarigarIRTypeID == 1 ? "Karigar Issue" : "Karigar Receipt") + (KarigarIRNo.Length > 0 ? " - " + KarigarIRNo : "");
            DataSet ds = new FentaNia.BLL.KarigarIR().GetKarigarIRByID(ID, GV.RoundOffBase);
            if (ds.Tables.Count > 0) grdMaster.DataSource = ds.Tables[0];
            if (ds.Tables.Count > 1) grdDetails.DataSource = ds.Tables[1];
        }
    }
}
