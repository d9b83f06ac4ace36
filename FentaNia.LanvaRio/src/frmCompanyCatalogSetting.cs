/*
 * Builds one label and text box per entry in Fields, reads the company's stored row into
 * objSetting by matching column names to property names, and shows the Fields properties in the
 * boxes. Save writes the trimmed box text back into the same properties by reflection and saves
 * the whole object. Load has to run first so that objSetting already holds the values this form
 * does not show.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CompanyCatalogSetting = FentaNia.BLL.CompanyCatalogSetting;

namespace FentaNia.LanvaRio
{
    /// <summary>
    /// Catalogue settings of the logged-in company: company code and contact details shown in the catalogue,
    /// image and thumbnail sizes and the default unit. Loaded through
    /// CompanyCatalogSetting.GetCatalogSettingByCatalogID(CompID) and saved through CompanyCatalogSetting.SaveCatalog;
    /// the other stored settings are read back into the object so a save keeps them.
    /// </summary>
    public partial class frmCompanyCatalogSetting : Form
    {
        /// <summary>
        /// Each entry is both the label text and the property name looked up by reflection, and its
        /// index ties it to txtFields. With 11 entries, row i sits at y = 15 + i*28, and the
        /// buttons sit at 20 + 308 = 328.
        /// </summary>
        private static readonly string[] Fields = { "CompanyCode", "CompanyName", "ContactPerson", "Mobile", "Email", "Website",
            "ImageWidth", "ImageHeight", "ThumbWidth", "ThumbHeight", "DefaultUnit" };
        private TextBox[] txtFields;
        private Button btnSave;
        private Button btnClose;
        private CompanyCatalogSetting objSetting = new CompanyCatalogSetting();

        public frmCompanyCatalogSetting()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.txtFields = new TextBox[Fields.Length];
            this.btnSave = new Button();
            this.btnClose = new Button();
            for (int i = 0; i < Fields.Length; i++)
            {
                Label lbl = new Label();
                lbl.Location = new System.Drawing.Point(12, 15 + i * 28);
                lbl.Size = new System.Drawing.Size(120, 20);
                lbl.Text = Fields[i];
                this.txtFields[i] = new TextBox();
                this.txtFields[i].Name = "txt" + Fields[i];
                this.txtFields[i].Location = new System.Drawing.Point(140, 12 + i * 28);
                this.txtFields[i].Size = new System.Drawing.Size(250, 20);
                this.Controls.Add(lbl);
                this.Controls.Add(this.txtFields[i]);
            }
            this.btnSave.Location = new System.Drawing.Point(234, 20 + Fields.Length * 28);
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnClose.Location = new System.Drawing.Point(315, 20 + Fields.Length * 28);
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.ClientSize = new System.Drawing.Size(404, 55 + Fields.Length * 28);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Company Catalog Setting";
            this.Load += new EventHandler(this.frmCompanyCatalogSetting_Load);
        }

        private void frmCompanyCatalogSetting_Load(object sender, EventArgs e)
        {
            DataSet ds = objSetting.GetCatalogSettingByCatalogID(GV.CompanyID);
            // With no row, the boxes stay empty and objSetting keeps its defaults.
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                return;
            DataRow dr = ds.Tables[0].Rows[0];
            // Every column named as a settable property is read back, so SaveCatalog keeps what this form does not show.
            foreach (DataColumn dc in ds.Tables[0].Columns)
            {
                System.Reflection.PropertyInfo p = typeof(CompanyCatalogSetting).GetProperty(dc.ColumnName);
                // DBNull columns are skipped, so those properties keep their defaults.
                // Convert.ChangeType turns the column value into the property's type.
                if (p != null && p.CanWrite && dr[dc] != DBNull.Value)
                    p.SetValue(objSetting, Convert.ChangeType(dr[dc], p.PropertyType), null);
            }
            for (int i = 0; i < Fields.Length; i++)
                txtFields[i].Text = Convert.ToString(typeof(CompanyCatalogSetting).GetProperty(Fields[i]).GetValue(objSetting, null));
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < Fields.Length; i++)
                typeof(CompanyCatalogSetting).GetProperty(Fields[i]).SetValue(objSetting, txtFields[i].Text.Trim(), null);
            // CompID is set on every save, so the save targets the logged-in company even when
            // Load found no row.
            objSetting.CompID = GV.CompanyID;
            objSetting.SaveCatalog(objSetting, null);
            MessageBox.Show("Catalog setting saved.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
