/*
 * Fine weight is weight times touch percentage over 100, unrounded: touch 91.6 and weight 10 give
 * 9.16.
 */
using FentaNiaLib.DAL;


namespace FentaNia.BLL
{
    /// <summary>
    /// Class EACalculation. Calculation Functions
    /// </summary>
    public static class EACalculation
    {
        #region Fine Calculation
        public static decimal CalculateFine(decimal Touch, decimal Weight)
        {
            decimal TotalFinewt = 0;
            TotalFinewt = ((Weight * Touch) / 100);
            return TotalFinewt;
        }
        #endregion Fine Calculation
    }
}
