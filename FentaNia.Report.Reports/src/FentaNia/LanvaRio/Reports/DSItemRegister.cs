/*
 * Declares an empty public class whose parameterless constructor sets no state and does no work.
 */
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace FentaNia.LanvaRio.Reports
{
    public class DSItemRegister
    {
        public DSItemRegister()
        {
            
        }
    }
}
