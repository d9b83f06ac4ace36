/*
 * Writes and removes account transaction rows for a referenced document. Each method packs its
 * arguments into typed, named parameters through the GenericDAL field. It then passes them, with
 * the caller's DbTransaction, to a new dsEAAccountTrans. No commit or rollback happens here, so
 * the caller owns the transaction's outcome.
 */
using System;
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;
using FentaNiaLib.Utilities;
using FentaNia.BOProperties;

namespace FentaNia.BLL
{
public class EAAccountTrans
{

    GenericDAL GenericDAL = new GenericDAL();

    public void SaveAccountTrans(DateTime TransDt, int AccID, decimal Amount,
                                byte RefType, long RefID, string Narration,
                                int CompanyID,int CompanyYearID, DbTransaction dbTrans)
    {	
        int index = 0;
        // Sized to exactly the eight parameters assigned below; adding one without enlarging the
        // array throws IndexOutOfRangeException.
        DbParameter[] prmArr = new DbParameter[8];

            index = 0;
            prmArr[index++] = GenericDAL.PrepareParameter("TransDt", DbType.DateTime, TransDt);
            prmArr[index++] = GenericDAL.PrepareParameter("AccID", DbType.Int32, AccID);
            prmArr[index++] = GenericDAL.PrepareParameter("Amount", DbType.Decimal, Amount);
            prmArr[index++] = GenericDAL.PrepareParameter("RefType", DbType.Byte, RefType);
            prmArr[index++] = GenericDAL.PrepareParameter("RefID", DbType.Int64, RefID);
            prmArr[index++] = GenericDAL.PrepareParameter("Narration", DbType.String, Narration);
            prmArr[index++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            prmArr[index++] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);

            // A fresh data-set object is created per call, so nothing carries over between saves.
            FentaNia.DAL.dsEAAccountTrans ds = new FentaNia.DAL.dsEAAccountTrans();
            ds.SaveAccountTrans(prmArr, dbTrans);
    }
    
    /// <summary>
    /// Identifies what to delete by reference ID, reference type and company year alone; unlike the
    /// save, no account, amount or company ID is passed.
    /// </summary>
    public void DeleteAccountTrans(long RefID, byte RefType, int CompanyYearID, DbTransaction dbTrans)
    {
        int index = 0;
        DbParameter[] prmArr = new DbParameter[3];
        prmArr[index++] = GenericDAL.PrepareParameter("RefID", DbType.Int64, RefID);
        prmArr[index++] = GenericDAL.PrepareParameter("RefType", DbType.Byte, RefType);
        prmArr[index++] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);

        FentaNia.DAL.dsEAAccountTrans ds = new FentaNia.DAL.dsEAAccountTrans();
        ds.DeleteAccountTrans(prmArr, dbTrans);
    }
}
}
