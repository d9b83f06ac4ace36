/*
 * Defines a public class with no state, whose only member is a constructor that does nothing.
 */
using System.Data.Odbc;
namespace FentaNia.LanvaRio.Reports
{
    public class DSBoxDetails
    {
        public DSBoxDetails()
        { 
        
        }
    }
}
