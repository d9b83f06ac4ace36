// Company details of the logged-in company (GV.CompanyID): shown from Company.GetCompanyByID and saved through
// Company.SaveCompany with the row's other values unchanged.
using System;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNiaLib.Utilities;

namespace FentaNia.LanvaRio
{
    /// <summary>
    /// Builds its whole layout in InitializeComponent. It is a borderless window where a caption
    /// label and an "X" label stand in for the title bar. The X label closes the form through
    /// btnCancel_Click.
    /// </summary>
    public class frmCompany : Form
    {
        private Label lblFormCaption;
        private Label imgClose;
        private Panel pnlMain;
        private TextBox txtCompName;
        private TextBox txtAddress;
        private TextBox txtCity;
        private TextBox txtPin;
        private TextBox txtPhone;
        private TextBox txtMobile;
        private TextBox txtEmail;
        private TextBox txtGSTIN;
        private Button btnSave;
        private Button btnCancel;

        /// <summary>The company's row as GetCompanyByID returned it.</summary>
        private DataRow drCompany;

        public frmCompany()
        {
            InitializeComponent();
        }

        private void frmCompany_Load(object sender, EventArgs e)
        {
            FormBgSettings.SetBg(this, "Company Details",
                UserMgmt.GetUserRightsforPage(GV.UserRights, (int)GV.UserRight.MasterCompany7));
            try
            {
                DataSet ds = new Company().GetCompanyByID(GV.CompanyID);
                // If no company row comes back, the boxes stay blank and drCompany stays null, so
                // Save builds the company from the text boxes alone.
                if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                    return;
                drCompany = ds.Tables[0].Rows[0];
                txtCompName.Text = Col("CompName");
                txtAddress.Text = Col("Address");
                txtCity.Text = Col("City");
                // Col tries the names in order. Pin reads the "Pin" column, then "PinCode", and
                // falls back to "" when neither exists.
                txtPin.Text = Col("Pin", "PinCode");
                txtPhone.Text = Col("Phone");
                txtMobile.Text = Col("Mobile", "MobileNo");
                txtEmail.Text = Col("Email");
                txtGSTIN.Text = Col("GSTIN", "GSTNo");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtCompName.Text.Trim() == "")
            {
                MessageBox.Show("Please enter company name.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCompName.Focus();
                return;
            }
            try
            {
                Company objCompany = new Company();
                Setting objSetting = new Setting();
                // Copies every matching column into Company and Setting first, so values the form
                // does not show are saved as they were stored. The eight text boxes and CompID
                // then overwrite their fields.
                if (drCompany != null)
                {
                    Fill(objCompany, drCompany);
                    Fill(objSetting, drCompany);
                }
                // CompID comes from GV.CompanyID whether or not a row was loaded.
                objCompany.CompID = GV.CompanyID;
                objCompany.CompName = txtCompName.Text.Trim();
                objCompany.Address = txtAddress.Text.Trim();
                objCompany.City = txtCity.Text.Trim();
                objCompany.Pin = txtPin.Text.Trim();
                objCompany.Phone = txtPhone.Text.Trim();
                objCompany.Mobile = txtMobile.Text.Trim();
                objCompany.Email = txtEmail.Text.Trim();
                objCompany.GSTIN = txtGSTIN.Text.Trim();
                objCompany.SaveCompany(false, objCompany, objSetting);
                // GV.CompanyName is updated only after SaveCompany returns without throwing. On an
                // exception the form stays open with the typed values.
                GV.CompanyName = objCompany.CompName;
                MessageBox.Show("Record Saved Successfully.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>The first of the named columns the company row has, as text.</summary>
        private string Col(params string[] Names)
        {
            // drCompany must be set; only Load calls Col, and only after assigning it. A DBNull
            // value becomes "" through Convert.ToString.
            foreach (string name in Names)
                if (drCompany.Table.Columns.Contains(name))
                    return Convert.ToString(drCompany[name]);
            return "";
        }

        /// <summary>Sets each writable property of obj from the row's column of the same name.</summary>
        private static void Fill(object obj, DataRow dr)
        {
            // Skips properties that are read-only, have no matching column or hold DBNull. A
            // Nullable<T> property converts to T; for example, an int? property from a decimal
            // column goes through Convert.ChangeType(value, int). Object-typed properties take the
            // raw value. A failed conversion throws into btnSave_Click's catch.
            foreach (PropertyInfo p in obj.GetType().GetProperties())
            {
                if (!p.CanWrite || !dr.Table.Columns.Contains(p.Name) || dr[p.Name] == DBNull.Value)
                    continue;
                Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                p.SetValue(obj, t == typeof(object) ? dr[p.Name] : Convert.ChangeType(dr[p.Name], t), null);
            }
        }

        /// <summary>
        /// Address takes row 1 and is 50 px tall, so City starts at row 3 and row 2 stays empty.
        /// That puts City's box at y 12 + 3 × 30 = 102.
        /// </summary>
        private void InitializeComponent()
        {
            lblFormCaption = new Label { Name = "lblFormCaption", AutoSize = true, Location = new Point(30, 2), ForeColor = Color.White, BackColor = Color.Transparent };
            imgClose = new Label { Name = "imgClose", Text = "X", Size = new Size(20, 20), ForeColor = Color.White, BackColor = Color.Transparent };
            imgClose.Click += btnCancel_Click;
            pnlMain = new Panel { Name = "pnlMain", Location = new Point(5, 30), Size = new Size(440, 330), BorderStyle = BorderStyle.FixedSingle };
            txtCompName = AddField("Company Name", "txtCompName", 0);
            txtAddress = AddField("Address", "txtAddress", 1);
            txtAddress.Multiline = true;
            txtAddress.Height = 50;
            txtCity = AddField("City", "txtCity", 3);
            txtPin = AddField("Pin", "txtPin", 4);
            txtPhone = AddField("Phone", "txtPhone", 5);
            txtMobile = AddField("Mobile", "txtMobile", 6);
            txtEmail = AddField("Email", "txtEmail", 7);
            txtGSTIN = AddField("GSTIN", "txtGSTIN", 8);
            btnSave = new Button { Name = "btnSave", Text = "Save", Location = new Point(260, 290), Size = new Size(75, 28), TabIndex = 9 };
            btnSave.Click += btnSave_Click;
            btnCancel = new Button { Name = "btnCancel", Text = "Cancel", Location = new Point(350, 290), Size = new Size(75, 28), TabIndex = 10 };
            btnCancel.Click += btnCancel_Click;
            pnlMain.Controls.AddRange(new Control[] { btnSave, btnCancel });
            Controls.AddRange(new Control[] { lblFormCaption, imgClose, pnlMain });
            ClientSize = new Size(450, 365);
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            Name = "frmCompany";
            Text = "Company Details";
            Load += frmCompany_Load;
        }

        /// <summary>A caption and a text box on row Row of pnlMain.</summary>
        private TextBox AddField(string Caption, string CtlName, int Row)
        {
            // Each label sits 3 px below its box's top so the text lines up. TabIndex equals Row,
            // so tab order follows the rows, with Save at 9 and Cancel at 10.
            TextBox txt = new TextBox { Name = CtlName, Location = new Point(120, 12 + Row * 30), Size = new Size(300, 20), TabIndex = Row };
            pnlMain.Controls.Add(new Label { Text = Caption, Location = new Point(10, 15 + Row * 30), AutoSize = true });
            pnlMain.Controls.Add(txt);
            return txt;
        }
    }
}
