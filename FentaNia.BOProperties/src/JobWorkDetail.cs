/*
 * Describes one job work line: piece, weight, melting, wastage and labor values, nested LessItem
 * rows, and the owning account's balance fields. LessItemList is not created here, so it is null
 * until a caller assigns it.
 */
using System;
using System.Collections.Generic;

namespace FentaNia.BOProperties
{
    public class JobWorkDetail
    {
        public int SrNo { get; set; }
        public Int64 ItemID { get; set; }
        public int Piece { get; set; }
        public Int64 MUID { get; set; }
        public decimal Weight { get; set; }
        public decimal LessWt { get; set; }
        public decimal Melting { get; set; }
        public decimal Wastage { get; set; }
        public bool Status { get; set; }
        public decimal Labor { get; set; }
        /// <summary>
        /// Per is a byte, so it holds only 0 to 255.
        /// </summary>
        public Byte Per { get; set; }
        public Int64 RefID { get; set; }
        public decimal TotalRs { get; set; }
        public List<LessItem> LessItemList { get; set; }
        public Boolean IsActive { get; set; }
        /// <summary>
        /// JWNo is Int64 here, while JobWorkReceipt.JWNo is a string.
        /// </summary>
        public Int64 JWNo { get; set; }
        public string AcTypeName { get; set; }
        public string Name { get; set; }
        public decimal BalanceFine { get; set; }
        public string FineCrDb { get; set; }
        public decimal BalanceAmount { get; set; }
        public string CashCrDb { get; set; }
        public long RowNo { get; set; }
        public long AccID { get; set; }
        public long JWID { get; set; }
    }
}
