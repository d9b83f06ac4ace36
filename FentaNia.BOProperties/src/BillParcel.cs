/*
 * Records parcel charges for a bill. ParcelAmount is stored rather than computed from ParcelRate,
 * ParcelQty or ParcelWt, and AddToBill is a plain flag.
 */
namespace FentaNia.BOProperties
{
    public class BillParcel
    {
        public long BillID { get; set; }
        public long TranspoterID { get; set; }
        public decimal ParcelWt { get; set; }
        public decimal ParcelRate { get; set; }
        public decimal ParcelQty { get; set; }
        public int ParcelUnitID { get; set; }
        public int PayModeID { get; set; }
        public decimal ParcelAmount { get; set; }//09-04-2019
        public bool AddToBill { get; set; }//13-04-2019
     }
}
