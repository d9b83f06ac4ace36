/*
 * Models a box, its numbered detail rows and each row's less items as three mutable classes tied
 * only by matching BoxID and BoxDetailsID values. BoxDetails keeps less items twice, as
 * LessItemString and as the LessItems list, and nothing here keeps the two in step or derives
 * NetWeight from Gross and BagsWt.
 */
using System;
using System.Collections.Generic;

namespace FentaNia.BOProperties
{
    public class Box
    {
        public long BoxID { get; set; }
        public long ItemID  { get; set; }
        public bool IsChecked  { get; set; }
        public DateTime Date  { get; set; }
        public string BoxNo  { get; set; }
        public decimal BoxWeight  { get; set; }
        public int CompID  { get; set; }
    }

    public class BoxDetails
    {
        public long BoxDetailsID { get; set; }
        public long BoxID { get; set; }
        public int SrNo { get; set; }
        public string Barcode { get; set; }
        public long ItemID { get; set; }
        public decimal Gross { get; set; }
        public int Bags { get; set; }
        public decimal WeightPerBag { get; set; }
        public decimal BagsWt { get; set; }
        public decimal NetWeight { get; set; }
        public decimal Touch { get; set; }
        public int Qty { get; set; }
        public int Unit { get; set; }
        public bool IsSold { get; set; }
        public bool IsDelete { get; set; }     
        public string LessItemString { get; set; }
        /// <summary>
        /// Null until a caller assigns a list, so code that iterates it has to check for null
        /// first.
        /// </summary>
        public List<BoxLessItem> LessItems { get; set; }

    }
    public class BoxLessItem
    {
        public long BoxDetailsID { get; set; }
        public long LessItemID { get; set; }
        public int Piece { get; set; }
        public decimal Weight { get; set; }
    }

}
