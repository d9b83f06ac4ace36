/*
 * Part of the main form class, holding the click handler for its main image.
 */
using FentaNiaLib.Utilities;
using System;
using System.Windows.Forms;
using System.Management;
using FentaNia.BOProperties;
using FentaNia.BLL;
using CrystalDecisions.CrystalReports.Engine;
using System.Drawing.Imaging;

namespace FentaNia.LanvaRio
{
    public partial class frmMainPro : Form
    {
        /// <summary>
        /// Empty handler: clicking the image runs no code.
        /// </summary>
        private void imgMain_Click(object sender, EventArgs e)
        {

        }
    }
}
