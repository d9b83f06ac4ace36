/*
 * Defines a stateless class whose instances carry no data.
 */
namespace FentaNia.LanvaRio.Reports
{
    public class DSSample
    {
        /// <summary>
        /// Empty body, so construction sets nothing.
        /// </summary>
        public DSSample()
        {
        }
    }
}
