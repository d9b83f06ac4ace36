/*
 * An empty subclass of Notification that adds no members of its own.
 */
using FentaNia.BOProperties;
using FentaNiaLib.Utilities;
using System.Data.Common;

namespace FentaNia.BLL
{
    public class CommonDetails : BOProperties.Notification
    {
        public CommonDetails() { }
    }
}
