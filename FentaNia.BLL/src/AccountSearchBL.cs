/*
 * Business-layer type adding nothing to the inherited account search properties.
 */
namespace FentaNia.BLL
{
    public class AccountSearchBL : BOProperties.AccountSearchBO
    {
        public AccountSearchBL()
        {
        }
    }
}
