/*
 * Fetches purchase bill details for dashboard widgets, filtered by company, user type, user ID and
 * reference type, by passing four parameters to a new dsEAPurchase.
 */
using System;
using FentaNiaLib.DAL;
using System.Data.Common;
using System.Data;
using FentaNia.DAL;
using FentaNiaLib.Utilities;
using CrystalDecisions.CrystalReports.Engine;
using System.Transactions;

namespace FentaNia.BLL
{
    public class EAPurchase : FentaNia.BOProperties.EAPurchase
    {
        GenericDAL GenericDAL = new GenericDAL();
        ItemMaster objItem = new ItemMaster();

        public DataTable GetPurchaseBillDetailForWidgets(int CompID, int LoginUserType, int UserID, int RefType)
        {
            // Slots are filled by fixed index rather than a counter, so adding a parameter means
            // updating both the array size and the indices.
            DbParameter[] arrPara = new DbParameter[4];
            arrPara[0] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            arrPara[1] = GenericDAL.PrepareParameter("UserType", DbType.Byte, LoginUserType);
            arrPara[2] = GenericDAL.PrepareParameter("UserID", DbType.Int32, UserID);
            arrPara[3] = GenericDAL.PrepareParameter("RefType", DbType.Int32, RefType);
            dsEAPurchase obj = new dsEAPurchase();
            return (obj.GetPurchaseBillDetailForWidgets(arrPara));
        }

    }
    
}
