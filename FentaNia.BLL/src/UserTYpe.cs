/*
 * Numbers the user roles; NetworkAdmin and ClientAdmin reuse the values of SuperAdmin and
 * CompanyAdmin.
 */
namespace FentaNia.BLL
{
    public enum UserType
    {
        SuperAdmin = 1,
        CompanyAdmin = 2,
        Customer = 3,
        User = 4,
        CA = 5,
        Accountant = 6,
        Sales = 7,
        NetworkAdmin = 1,
        ClientAdmin = 2
    }
}
