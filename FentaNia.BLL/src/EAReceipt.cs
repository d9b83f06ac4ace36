/*
 * Business-layer wrapper that turns widget query arguments into four typed database parameters. It
 * hands them to the receipt data-access class and returns whatever table that class produces.
 */
using FentaNia.DAL;
using FentaNiaLib.DAL;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;

namespace FentaNia.BLL
{
    public class EAReceipt : BOProperties.EAReceipt
    {
        GenericDAL GenericDAL = new GenericDAL();

        public DataTable GetPaymentReceiptDetailForWidgets(int CompID, byte PRType, int LoginUserType, int UserID)
        {
            DbParameter[] objParam = new DbParameter[4];
            objParam[0] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            objParam[1] = GenericDAL.PrepareParameter("PRType", DbType.Byte, PRType);
            objParam[2] = GenericDAL.PrepareParameter("UserType", DbType.Byte, LoginUserType);
            objParam[3] = GenericDAL.PrepareParameter("UserID", DbType.Int32, UserID);
            // A fresh data-access object is created on each call; the class keeps only the shared
            // GenericDAL helper as a field.
            dsEAReceipt objdsEAReceipt = new dsEAReceipt();
            return objdsEAReceipt.GetPaymentReceiptDetailForWidgets(objParam);
        }
    }
}
