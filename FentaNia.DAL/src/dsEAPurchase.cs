/*
 * Reads purchase bill details for widgets as a single DataTable; no write or transaction is
 * involved.
 */
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using FentaNiaLib.DAL;
using FentaNiaLib;

namespace FentaNia.DAL
{
    public class dsEAPurchase
    {
        GenericDAL GenericDAL = new GenericDAL();
        public DataTable GetPurchaseBillDetailForWidgets(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_EAGetPurchaseBillDetailForWidgets", true, param);
        }
    }
}
