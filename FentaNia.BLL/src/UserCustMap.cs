/*
 * Writes and removes links between users and customers through dsUserCustMap, always inside a
 * transaction supplied by the caller, which must commit or roll it back. A link is saved one pair
 * at a time. Deletion takes a single key, either a customer ID or a user ID.
 */
using System;
using System.Data .Common;
using System.Data;
using System.Windows.Forms;
using FentaNiaLib.DAL;
using FentaNia.DAL;

namespace FentaNia.BLL
{
    public class UserCustMap : BOProperties.UserCustMap
    {
        GenericDAL GenericDAL = new GenericDAL();

        public void SaveUserCustMap(Int64 CustID, int UserID, DbTransaction dbTrans)
        {

            int i = 0;
            DbParameter[] dbParameters = new DbParameter[2];
            dbParameters[i++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
            dbParameters[i++] = GenericDAL.PrepareParameter("UserID", DbType.Int32, UserID);

            DAL.dsUserCustMap objMB = new DAL.dsUserCustMap();
            // Nothing here checks for an existing link with the same pair; a repeated call passes
            // the same parameters to the data layer again.
            objMB.SaveUserCustMap(dbParameters, dbTrans);

        }

        public void DeleteUserCustMapByCustID(Int64 CustID, DbTransaction dbTrans)
        {

            int i = 0;
            DbParameter[] dbParameters = new DbParameter[1];
            dbParameters[i++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);

            DAL.dsUserCustMap objMB = new DAL.dsUserCustMap();

            objMB.DeleteUserCustMapByCustID(dbParameters, dbTrans);

        }

        public void DeleteUserCustMapByUserID(Int64 UserID, DbTransaction dbTrans)
        {
            int i = 0;
            DbParameter[] dbParameters = new DbParameter[1];
            dbParameters[i++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);
            DAL.dsUserCustMap objMB = new DAL.dsUserCustMap();

            objMB.DeleteUserCustMapByUserID(dbParameters, dbTrans);

        }

    }
}
