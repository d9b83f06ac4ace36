/*
 * Handles closing the stock panel and toggling automatic lot numbering, which locks the lot number
 * box and fills it with a generated code while the lot is unsaved.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using FentaNia.LanvaRio;
using FentaNia.BLL;

namespace FentaNia.LanvaRio
{
    public partial class frmCasting : Form
    {
        private void imgCloseItemStock_Click(object sender, EventArgs e)
        {
            pnlItemStock.Visible = false;
        }

        private void chkAuto_CheckedChanged(object sender, EventArgs e)
        {
            // A LotID of 0 marks an unsaved lot; for a saved lot the checkbox changes nothing, so
            // its number stays as it is.
            if (LotID == 0)
            {
                if (chkAuto.Checked == true)
                {
                    txtLotNo.Enabled = false;
                    txtLotNo.ReadOnly = true;
                    CommonFunctions fun = new CommonFunctions();
                    // The filter limits the generated code to this company's automatic series rows
                    // starting with LOT.
                    txtLotNo.Text = fun.SetCode("LOT", "tblLotSeries", "LotNo", "CompanyID=" + GV.CompanyID + " AND IsAuto=1 AND  Left(tblLotSeries.LotNo,3)='LOT'");
                }
                else
                {
                    // Unchecking leaves any generated number in the box but makes it editable.
                    txtLotNo.Enabled = true;
                    txtLotNo.ReadOnly = false;
                }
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
