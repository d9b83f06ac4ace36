/*
 * Deletes a bill's detail rows. It wraps the bill id in a single parameter built by GenericDAL and
 * passes it to the detail data-access set within the caller's transaction.
 */
using System;
using FentaNiaLib.Utilities;
using FentaNiaLib.DAL;
using FentaNia.BOProperties;
using System.Data;
using System.Data.SqlClient;
using System.Data.Odbc;
using System.Data.Common;

namespace FentaNia.BLL
{
    public class BillDetail : BOProperties.BillDetail
    {
        private GenericDAL GenericDAL = new GenericDAL();
        
        public void DeleteBillDetails(Int64 BillID, DbTransaction DbTrans)
        {
            try
            {
                DbParameter[] sqlParam = new DbParameter[1];
                int i = 0;
                sqlParam[i++] = GenericDAL.PrepareParameter("BillID", DbType.Int64, BillID);
                FentaNia.DAL.dsBillDetail dalBillDetail = new FentaNia.DAL.dsBillDetail();
                // The caller's DbTrans is passed through, so this delete is committed or rolled
                // back together with the caller's other steps.
                dalBillDetail.DeleteBillDetails(sqlParam, DbTrans);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
