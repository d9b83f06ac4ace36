using System.Data;

namespace FentaNia.LanvaRio
{
    // frmBillInvoice's fields, as frmBill declares them, and its code lists.
    // Bill types are those of FentaNia.BLL.Enumerations.ReferenceType (21 purchase, 22 purchase return,
    // 24 branch purchase, 25 sale, 26 sale return, 45 estimate, 55 debit note, 56 credit note); the kinds no bill
    // of this program has take numbers no bill uses.
    public partial class frmBillInvoice
    {
        string MobileNumber = "";
        string OldCustomer = "";
        bool[] ButtonUserRights = new bool[4];
        string Narration = "";
        int SrNoBarcode = 1;
        int SrNoItemWise = 1;
        DataTable dtPriceList = new DataTable();
        DataTable dtItemMultipleStock = new DataTable();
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
        string FileName = "";

        private static class DayBook
        {
            public static class BillTypes
            {
                public const byte Purchase = 21, PurchaseReturn = 22, BranchPurchase = 24, Sales = 25, SalesReturn = 26,
                    OrderReceipt = 45, DebitNote = 55, CreditNote = 56;
            }
        }
        private enum BillTypes { PurchaseBill = 21, SaleBill = 25, Estimate = 45, MaterialIssue = 74, MaterialReceive = 75 }
        private enum Bill_Type { Purchase = 21, Sale = 25, PurchaseOrder = 76, DeliveryChallan = 77, Quotation = 78, STaxInvoice = 79, Scrap = 80 }
    }
}
