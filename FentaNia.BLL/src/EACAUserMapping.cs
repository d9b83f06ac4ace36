/*
 * Stores, removes and reads per-user rights rows. The class extends the property type, so a
 * mapping object carries its own UserID, CompID and rights strings. The save reads these from the
 * passed object, not from this instance. All three methods turn values into typed parameters and
 * call the one dsEACAUserMapping field created with the instance.
 */
using System;
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;

namespace FentaNia.BLL
{
    public class EACAUserMapping : FentaNia.BOProperties.EACAUserMapping
    {
        GenericDAL GenericDAL = new GenericDAL();
        FentaNia.DAL.dsEACAUserMapping objMB = new FentaNia.DAL.dsEACAUserMapping();

        public void SaveCAUserMapping(EACAUserMapping obj, DbTransaction dbTrans)
        {
            DataTable dt = new DataTable();
            int index = 0;
            DbParameter[] prmArr = new DbParameter[4];

            prmArr[index++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, obj.UserID);
            prmArr[index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, obj.CompID);
            prmArr[index++] = GenericDAL.PrepareParameter("UserRights", DbType.String, obj.UserRights);
            prmArr[index++] = GenericDAL.PrepareParameter("WidgetRights", DbType.String, obj.WidgetRights);

            objMB.SaveCAUserMapping(prmArr, dbTrans);
        }

        /// <summary>
        /// Only the user ID is sent, with no company ID, inside the caller's transaction.
        /// </summary>
        public void DeleteCAUserMapping(long UserID, DbTransaction dbTrans)
        {
            int index = 0;
            DbParameter[] prmArr = new DbParameter[1];

            prmArr[index++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);

            objMB.DeleteCAUserMapping(prmArr, dbTrans);
        }

        /// <summary>
        /// Takes no transaction, unlike the save and delete.
        /// </summary>
        public DataTable GetDetailsByUserID(long UserID)
        {
            int index = 0;
            DbParameter[] prmArr = new DbParameter[1];

            prmArr[index++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);

            return objMB.GetDetailsByUserID(prmArr);
        }
    }
}
