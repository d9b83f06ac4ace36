/*
 * Passes fine deposit detail rows to the data layer. It saves one detail row from a
 * FineDepositDetails object, and it deletes the rows keyed by a deposit ID. Both methods pack
 * values into DbParameter arrays through GenericDAL. They then hand them, with the caller's
 * transaction, to a new dsFineDepositDetails, so committing or rolling back is left to the caller.
 */
using System;
using FentaNiaLib.DAL;
using FentaNia.DAL;
using System.Data;

namespace FentaNia.BLL
{
    public class FineDepositDetails : FentaNia.BOProperties.FineDepositDetails
    {
        private FentaNiaLib.DAL.GenericDAL GenericDAL = new FentaNiaLib.DAL.GenericDAL();

        public void SaveFineDepositDetails(FineDepositDetails obj, System.Data.Common.DbTransaction DbTrans)
        {
            dsFineDepositDetails objFDDetails = new dsFineDepositDetails();
            try
            {
                int iParamCounter = 0;
                // The array length must match the five slots filled below. iParamCounter is
                // post-incremented from 0 to 4, and the last assignment uses it without
                // incrementing, so Fine lands at index 4.
                System.Data.Common.DbParameter[] prmSaveFDDetails = new System.Data.Common.DbParameter[5];
                prmSaveFDDetails[iParamCounter++] = GenericDAL.PrepareParameter("DepositID", DbType.Int64, obj.DepositID);
                prmSaveFDDetails[iParamCounter++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, obj.ItemID);
                prmSaveFDDetails[iParamCounter++] = GenericDAL.PrepareParameter("Weight", DbType.Decimal, obj.Weight);
                prmSaveFDDetails[iParamCounter++] = GenericDAL.PrepareParameter("Touch", DbType.Decimal, obj.Touch);
                prmSaveFDDetails[iParamCounter] = GenericDAL.PrepareParameter("Fine", DbType.Decimal, obj.Fine);

                objFDDetails.SaveFineDepositDetails(prmSaveFDDetails, DbTrans);
            }
            catch (Exception Exp)
            {
                // Any failure from parameter preparation or the data layer goes back to the
                // caller, which can then roll back DbTrans.
                throw Exp;
            }
        }

        public void DeleteFineDepositDetailsByID(long DepositID, System.Data.Common.DbTransaction DbTrans)
        {
            dsFineDepositDetails objFDDetails = new dsFineDepositDetails();
            try
            {
                int iParamCounter = 0;
                System.Data.Common.DbParameter[] prmFineDepositDT = new System.Data.Common.DbParameter[1];
                prmFineDepositDT[iParamCounter] = GenericDAL.PrepareParameter("DepositID", DbType.Int64, DepositID);
                objFDDetails.DeleteFineDepositDetailsByID(prmFineDepositDT, DbTrans);
            }
            catch (Exception Exp)
            {
                throw Exp;
            }
        }
    }
}
