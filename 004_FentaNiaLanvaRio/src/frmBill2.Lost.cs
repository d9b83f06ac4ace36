using System.Data;

namespace FentaNia.LanvaRio
{
    // What frmBill2 lost of its declarations, as its sibling frmBill declares them.
    public partial class frmBill2
    {
        string MobileNumber = "";
        string OldCustomer = "";
        bool[] ButtonUserRights = new bool[4];
        DataView DVBarcode = new DataView();
        string Narration = "";
        int SrNoBarcode = 1;
        int SrNoItemWise = 1;
        DataTable dtPriceList = new DataTable();
        DataTable dtUpdateRate = new DataTable();
        DataTable dtSrNoWiseSticker = new DataTable();
        string Port = "COM7";
        int BitRate = 9600;
        int Bit = 8;
        string inKg = "0";
        string parity = "None";
        bool IsComAvailable = true;
        string WtDecimal = "0";
        public bool IsPrintA4 = true;
    }
}
