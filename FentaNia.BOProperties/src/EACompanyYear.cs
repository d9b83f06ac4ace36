/*
 * Adds no members to CompanyYear, so it holds only base data.
 */
namespace FentaNia.BOProperties
{
    public class EACompanyYear : CompanyYear
    {
    }
}
