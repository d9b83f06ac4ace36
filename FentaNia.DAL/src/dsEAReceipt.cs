/*
 * Reads payment receipt details for widgets as a single DataTable, with no transaction.
 */
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using FentaNiaLib.DAL;
using FentaNiaLib;

namespace FentaNia.DAL
{
    public class dsEAReceipt
    {
        GenericDAL GenericDAL = new GenericDAL();
        public DataTable GetPaymentReceiptDetailForWidgets(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_EAGetPaymentReceiptDetailForWidgets", true, param);
        }
    }
}
