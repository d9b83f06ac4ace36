namespace FentaNia.LanvaRio
{
    public partial class frmBill2 : System.Windows.Forms.Form
    {
        private void btnRecAmtAdd_Click(object sender, System.EventArgs e)
        {
            if (tabControlPayment.Visible == true && tabControlPayment.SelectedIndex == 3)
            {
                tabControlPayment.Visible = false;
                
            }
            else
            {
                tabControlPayment.Visible = true;
                tabControlPayment.SelectedIndex = 3;

            }
        }
        private void btnBalAdd_Click(object sender, System.EventArgs e)
        {
            if (tabControlPayment.Visible == true && tabControlPayment.SelectedIndex == 4)
            {
                tabControlPayment.Visible = false;
            }
            else
            {
                tabControlPayment.Visible = true;
                tabControlPayment.SelectedIndex = 4;

            }
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
