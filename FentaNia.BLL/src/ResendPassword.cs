/*
 * Business-layer class that inherits its ResendPassword properties and adds no behavior.
 */
using FentaNia.BOProperties;

namespace FentaNia.BLL
{
    public class ResendPassword : BOProperties.ResendPassword
    {
        public ResendPassword()
        {
        }

    }
}
