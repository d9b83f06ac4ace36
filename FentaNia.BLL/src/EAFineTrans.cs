/*
 * Turns a fine-transaction record into twelve parameters for saving, or a reference key into three
 * parameters for deleting. It passes them with the caller's DbTransaction to a new dsEAFineTrans
 * object. Nothing here catches exceptions, commits or rolls back.
 */
using FentaNia.DAL;
using System.Data;
using System.Data.Common;

namespace FentaNia.BLL
{
    public class EAFineTrans: FentaNia.BOProperties.EAFineTrans
    {
        FentaNiaLib.DAL.GenericDAL GenericDAL = new FentaNiaLib.DAL.GenericDAL();

        public void SaveFineTrans(EAFineTrans obj, DbTransaction dbTrans)
        {
            int index = 0;
            // There are twelve slots. The last write uses index without ++, so it lands at 11, the
            // final slot. Adding a parameter means growing the array and moving that plain write
            // to the new last entry.
            DbParameter[] objParam = new DbParameter[12];

            objParam[index++] = GenericDAL.PrepareParameter("FineTransID", DbType.Int64, obj.FineTransID);
            objParam[index++] = GenericDAL.PrepareParameter("TransDate", DbType.DateTime, obj.TransDate);
            objParam[index++] = GenericDAL.PrepareParameter("AccountID", DbType.Int64, obj.AccountID);
            objParam[index++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, obj.ItemID);
            objParam[index++] = GenericDAL.PrepareParameter("FineWeight", DbType.Decimal, obj.FineWeight);

            objParam[index++] = GenericDAL.PrepareParameter("Remarks", DbType.String, obj.Remarks);
            objParam[index++] = GenericDAL.PrepareParameter("InOut", DbType.Boolean, obj.InOut);
            // RefID and RefType, together with CompanyYearID, are the only values DeleteFineTrans
            // takes, so they are what a later delete can match a saved row by.
            objParam[index++] = GenericDAL.PrepareParameter("RefID", DbType.Int64, obj.RefID);
            objParam[index++] = GenericDAL.PrepareParameter("RefDetID", DbType.Int64, obj.RefDetID);
            objParam[index++] = GenericDAL.PrepareParameter("RefType", DbType.Int32, obj.RefType);

            // CompanyID is saved but is not part of the delete key.
            objParam[index++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, obj.CompanyID);
            objParam[index] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int32, obj.CompanyYearID);

            FentaNia.DAL.dsEAFineTrans objDAL = new FentaNia.DAL.dsEAFineTrans();
            objDAL.SaveFineTrans(objParam, dbTrans);
        }

        /// <summary>
        /// The key is the reference, not FineTransID, so the caller needs no transaction ID to
        /// delete.
        /// </summary>
        public void DeleteFineTrans(long RefID, int RefType, int CompanyYearID, DbTransaction dbTrans)
        {
            int index = 0;
            DbParameter[] objParam = new DbParameter[3];

            objParam[index++] = GenericDAL.PrepareParameter("RefID", DbType.Int64, RefID);
            objParam[index++] = GenericDAL.PrepareParameter("RefType", DbType.Int32, RefType);
            // The same plain-index pattern is used here: index is 2, the last of three slots.
            objParam[index] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);

            FentaNia.DAL.dsEAFineTrans objDAL = new FentaNia.DAL.dsEAFineTrans();
            
            objDAL.DeleteFineTrans(objParam, dbTrans);
        }
    }
}
