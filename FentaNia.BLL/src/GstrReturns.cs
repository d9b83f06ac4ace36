/*
 * Plain property classes forming a nested tree: a GSTR1 root holds b2b1 entries, each b2b1 holds
 * invoice records, each invoice holds itms1 lines and each itms1 holds itm_details values. None of
 * them has behaviour, and Newtonsoft.Json with default settings would use the lowercase property
 * names unchanged as JSON keys.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Net.Http;

#region Project using
using FentaNia.BOProperties;
using FentaNia.DAL;
using FentaNiaLib.DAL;
#endregion
namespace FentaNia.BLL
{
    public class GSTR1
    {
        public string gstin { get; set; }
        public string fp { get; set; }
        public string hash { get; set; }
        public List<b2b1> b2b { get; set; }
    }
    public class b2b1
    {
        public string ctin { get; set; }
        public List<invoice> inv { get; set; }
    }
    public class invoice
    {
        public string inum { get; set; }
        public string idt { get; set; }
        public string val { get; set; }
        public string pos { get; set; }
        public string rchrg { get; set; }
        public string inv_typ { get; set; }
        public List<itms1> itms { get; set; }
    }
    public class itms1
    {
        public string num { get; set; }
        public List<itm_details> itm_det { get; set; }
    }
    public class itm_details
    {
        /// <summary>
        /// Amounts and rates are strings, so their number format is whatever the filling code
        /// writes; nothing here parses or checks them.
        /// </summary>
        public string txval { get; set; }
        public string rt { get; set; }
        public string iamt { get; set; }
        public string csamt { get; set; }
    }
}
