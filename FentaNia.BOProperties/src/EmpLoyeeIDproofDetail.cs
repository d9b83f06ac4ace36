/*
 * Pairs an Int32 proof ID with its card name string.
 */
using System;

namespace FentaNia.BOProperties
{
    public class EmpLoyeeIDproofDetail
    {
        public Int32 ProofID { get; set; }
        public string CardName { get; set; }
    }
}
