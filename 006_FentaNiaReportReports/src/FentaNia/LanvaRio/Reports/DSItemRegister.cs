using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using FentaNia.BaseHelpHandler;
using FentaNia.DataConfMsg;

namespace FentaNia.LanvaRio.Reports
{
    public class DSItemRegister
    {
        public DSItemRegister()
        {
            
        }
    }
}
