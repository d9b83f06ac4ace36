/*
 * Extends the OrderDetail property class with a data-access helper.
 */
using FentaNia.DAL;
using FentaNiaLib.DAL;
using System.Data.Common;

namespace FentaNia.BLL
{
    public class OrderDetail: FentaNia.BOProperties.OrderDetail
    {
        /// <summary>
        /// Each instance creates its own separate GenericDAL on construction.
        /// </summary>
        GenericDAL GenericDAL = new GenericDAL();
    }
}
