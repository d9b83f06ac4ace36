using System.Windows.Forms;
using System.Globalization;
using FentaNia.BLL;
using CrystalDecisions.Shared;
using System.Data.SqlClient;
using FentaNia.BOProperties;
using FentaNia.LanvaRio;
using FentaNiaLib.Utilities;
using System.Threading;
namespace FentaNia.LanvaRio
{
    public partial class frmCustomer2 : Form
    {



       
    }
}
