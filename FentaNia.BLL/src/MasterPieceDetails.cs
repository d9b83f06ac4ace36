/*
 * Writes and reads the detail rows that belong to a master-piece header through the data-access
 * layer. SaveMasterDetails is designed to run inside a transaction supplied by the caller, such as
 * MasterPiece.SaveMasterPiece, which sets each row's ProcessID beforehand. The delete and
 * metal-transaction lookup methods use the dsProcessDetailsNew data-access class instead of
 * dsMasterPieceDetails.
 */
using System;
using System.Data;
using FentaNiaLib.DAL;
using System.Data.Common;
using FentaNia.DAL;

namespace FentaNia.BLL
{
    public class MasterPieceDetails : BOProperties.MasterPieceDetails
    {
        GenericDAL GenericDAL = new GenericDAL();
        /// <summary>
        /// Saves the values of the obj argument, not of this instance. The row's ProcessID must
        /// already refer to a stored header. The supplied transaction is neither committed nor
        /// rolled back here; the caller owns it.
        /// </summary>
        public void SaveMasterDetails(BOProperties.MasterPieceDetails obj, DbTransaction dbTrans)
        {
            try
            {
                int i = 0;
                // Nineteen slots filled positionally; the array size must match the number of
                // parameters prepared below.
                DbParameter[] myParam = new DbParameter[19];

                myParam[i++] = GenericDAL.PrepareParameter("ProcessID", DbType.Int64, obj.ProcessID);
                myParam[i++] = GenericDAL.PrepareParameter("IRTypeID", DbType.Int32, obj.IRTypeID);
                myParam[i++] = GenericDAL.PrepareParameter("RetTypeID", DbType.Int32, obj.RetTypeID);
                myParam[i++] = GenericDAL.PrepareParameter("LessString", DbType.String, obj.LessString);
                myParam[i++] = GenericDAL.PrepareParameter("IRDate", DbType.DateTime, obj.IRDate);
                myParam[i++] = GenericDAL.PrepareParameter("CatID", DbType.Int64, obj.CatID);
                myParam[i++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, obj.ItemID);
                myParam[i++] = GenericDAL.PrepareParameter("SglDbl", DbType.Int32, obj.SglDbl);
                myParam[i++] = GenericDAL.PrepareParameter("Pcs", DbType.Int64, obj.Pcs);
                myParam[i++] = GenericDAL.PrepareParameter("Amount", DbType.Decimal, obj.Amount);
                myParam[i++] = GenericDAL.PrepareParameter("Rate", DbType.Decimal, obj.Rate);
                myParam[i++] = GenericDAL.PrepareParameter("MinWt", DbType.Decimal, obj.MinWt);
                myParam[i++] = GenericDAL.PrepareParameter("MinRate", DbType.Decimal, obj.MinRate);
                // The property MinAmt is sent under the parameter name MinAmount.
                myParam[i++] = GenericDAL.PrepareParameter("MinAmount", DbType.Decimal, obj.MinAmt);
                myParam[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int64, obj.CompID);
                myParam[i++] = GenericDAL.PrepareParameter("Note", DbType.String, obj.Note);
                myParam[i++] = GenericDAL.PrepareParameter("IssRecDesign", DbType.Int64, obj.IssRecDesign);
                myParam[i++] = GenericDAL.PrepareParameter("IssRecDesignRet", DbType.Int64, obj.IssRecDesignRet);
                myParam[i++] = GenericDAL.PrepareParameter("ISID", DbType.Int64, obj.ISID);

                dsMasterPieceDetails dsDet = new dsMasterPieceDetails();
                dsDet.SaveMasterPieceDetails(myParam, dbTrans);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Participates in the caller's transaction, so the delete takes effect only when that
        /// caller commits.
        /// </summary>
        public void DeleteProcessDetails(long LotID, DbTransaction dbTrans)
        {
            int i = 0;
            DbParameter[] myParam = new DbParameter[1];
            myParam[i++] = GenericDAL.PrepareParameter("LotID", DbType.Int32, LotID);

            dsProcessDetailsNew dsDet = new dsProcessDetailsNew();
            dsDet.DeleteProcessDetailsNew(myParam, dbTrans);
        }
        /// <summary>
        /// The MetalFormID argument is sent as the MetalTransID parameter and returned as a
        /// DataTable.
        /// </summary>
        public DataTable GetMetalTransByID(long MetalFormID)
        {
            int i = 0;
            DbParameter[] myParam = new DbParameter[1];
            myParam[i++] = GenericDAL.PrepareParameter("MetalTransID", DbType.Int64, MetalFormID);

            dsProcessDetailsNew dsDet = new dsProcessDetailsNew();
            return dsDet.GetMetalTransByID(myParam);
        }
    }
}
