/*
 * Declares the state and the child controls of a Windows Forms login window, within one part of
 * the partial frmLogin class. The controls are text boxes for user name and password, login and
 * cancel buttons, combo boxes for language, company, company year and one more selection, and
 * picture boxes for the title bar, borders, corners and minimise and close images. The fields also
 * hold a SQL command, a transaction and a company-year table.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.Windows.Forms;
using FentaNia.BOProperties;
using System.Net.NetworkInformation;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using FentaNia.LanvaRio;

namespace FentaNia.LanvaRio
{
    public partial class frmLogin : Form
    {
        #region Global Variables

        public string Credit = "D", Debit = "C";
        /// <summary>
        /// Active, inactive and all labels are ordinary instance fields rather than const, so other
        /// code in the class may reassign them.
        /// </summary>
        string Active = "Active";
        string DeActive = "De-Active";
        string All = "All";
        /// <summary>
        /// Starts false and is public, so code outside the form can read or set it.
        /// </summary>
        public bool IsMain = false;
        /// <summary>
        /// Created empty with the form; it has no columns or rows until other code fills it.
        /// </summary>
        DataTable dtCompYear = new DataTable();
        int UserType = 0;

        public Int64 ID = 0;

        /// <summary>
        /// One SqlCommand is created per form, with no connection or command text yet, so it can be
        /// reused for several statements.
        /// </summary>
        System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
        /// <summary>
        /// Stays null until assigned; no transaction exists when the form is constructed.
        /// </summary>
        System.Data.SqlClient.SqlTransaction objTrans;


        #endregion

        #region Controls

        /// <summary>
        /// Designer container for components that need disposal; it is not created in these
        /// declarations.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnladdedit;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Button btnLogin;
        private System.Windows.Forms.TextBox txtPassword;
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
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbLanguage;
        private System.Windows.Forms.Label lblForgetPassword;
        private System.Windows.Forms.ComboBox cmbCompany;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbCompYear;
        private System.Windows.Forms.Label lblCompanyYear;
        private System.Windows.Forms.ComboBox cmbKadaliFor;
        private System.Windows.Forms.Label lblForKadali;

        #endregion
    }
}
