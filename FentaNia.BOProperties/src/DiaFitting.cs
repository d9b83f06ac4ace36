/*
 * Carries one fitting lot's totals, receipt and labour figures as mutable auto-properties with no
 * computation, so TotalWt, NetJamaWt and the piece counts are stored values rather than sums.
 * Receipt state is IsReceived plus a non-nullable RecDt, which reads DateTime.MinValue when never
 * set.
 */
using System;

namespace FentaNia.BOProperties
{
    public class DiaFitting
    {
        public long DiaFittingID { get; set; }
        public string LotNo { get; set; }
        public long MainProcessLotID { get; set; }
        public long RefProcessID { get; set; }
        public DateTime Date { get; set; }
        public long PartyID { get; set; }
        public string Cast { get; set; }
        public string Mark { get; set; }
        public decimal TotalItemWt { get; set; }
        public decimal TotalDiaWt { get; set; }
        public decimal TotalWt { get; set; }
        /// <summary>
        /// Piece counts here are int while RetItemPcs is decimal, so copying RetItemPcs into an int
        /// needs an explicit cast, and that cast drops the fraction.
        /// </summary>
        public int TotalItemPcs { get; set; }
        public int TotalDiaPcs { get; set; }
        public bool IsReceived { get; set; }
        public DateTime RecDt { get; set; }
        public decimal JamaWt { get; set; }
        public decimal ReturnDiaWt { get; set; }
        public decimal NetJamaWt { get; set; }
        public int ReturnPcs { get; set; }
        public int VadhGhatPcs { get; set; }
        public int RejectionPcs { get; set; }
        public decimal MinaVadharo { get; set; }
        public decimal DiaVadharo { get; set; }
        public long ReturnItemID { get; set; }
        public int StatusID { get; set; }
        public decimal LaborPerPiece { get; set; }
        public decimal ChotadelaDia { get; set; }
        public decimal RetPcsWt { get; set; }
        public decimal RetItemPcs { get; set; }
        public int CompID { get; set; }
        public bool IsActive { get; set; }
        public string Note { get; set; }
        public decimal TotalLabor { get; set; }
        /// <summary>
        /// AmountPer is a plain int with no enum, so any value is accepted.
        /// </summary>
        public int AmountPer { get; set; }
    }   
}
