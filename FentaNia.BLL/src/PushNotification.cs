/*
 * PushNotification inherits the notification properties and adds only an empty constructor.
 */
using FentaNia.DAL;
using FentaNia.BOProperties;
using System.Data.Common;

namespace FentaNia.BLL
{
    public class PushNotification : BOProperties.Notification
    {

        public PushNotification()
        {
        }
    }
}
