/*
 * Job work metal receipt type: inherits the job work metal detail properties and creates its own
 * GenericDAL helper, with no methods of its own.
 */
using System.Data.Common;
using FentaNiaLib.Utilities;
using FentaNia.BOProperties;

namespace FentaNia.BLL
{
    public class JobWorkMetalReceipt : FentaNia.BOProperties.JobWorkMetalDetail
    {
        private FentaNiaLib.DAL.GenericDAL GenericDAL = new FentaNiaLib.DAL.GenericDAL();

        public JobWorkMetalReceipt()
        { }
    }
}
