/*
 * Turns a casting-process record into named, typed database parameters and passes them to
 * dsCastingProcessDetails, which does the actual database work. The class inherits its properties
 * from a business-object class. Saving reads from the object it is given, not from this instance.
 * Deleting works on a whole lot, and a lookup returns metal transactions as a DataTable. The save
 * and delete calls run inside a transaction owned by the caller. Each call creates its own
 * dsCastingProcessDetails, and the only shared state is the GenericDAL field used to build
 * parameters.
 */
using System;
using FentaNia.DAL;
using System.Data;
using FentaNiaLib.Utilities;
using FentaNiaLib.DAL;
using System.Data.Common;

namespace FentaNia.BLL
{
    public class CastingProcessDetails : FentaNia.BOProperties.CastingProcessDetails
    {
        /// <summary>
        /// All three methods use this field to build parameters, so each parameter's name, DbType
        /// and value come from one place.
        /// </summary>
        GenericDAL GenericDAL = new GenericDAL();

        /// <summary>
        /// The insert runs inside dbTrans, so it commits or rolls back together with the caller's
        /// other steps, such as deleting a lot's details and then saving them again.
        /// </summary>
        public void SaveProcessDetailsNew(CastingProcessDetails obj, DbTransaction dbTrans)
        {
            try
            {
                int c = 0;
                // The array size of 36 must match the number of PrepareParameter calls below. If a
                // field is added without raising this size, the extra c++ assignment throws
                // IndexOutOfRangeException.
                DbParameter[] para = new DbParameter[36];
                // c moves forward after each assignment, so the array follows line order:
                // ProcessID is at index 0 and LotItemID at index 35.
                para[c++] = GenericDAL.PrepareParameter("ProcessID", DbType.Int64, obj.ProcessID);
                para[c++] = GenericDAL.PrepareParameter("IssueTypeID", DbType.Int32, obj.IssueTypeID);
                para[c++] = GenericDAL.PrepareParameter("IRTypeID", DbType.Int32, obj.IRTypeID);
                para[c++] = GenericDAL.PrepareParameter("IRDate", DbType.DateTime, obj.IRDate);
                para[c++] = GenericDAL.PrepareParameter("ISID", DbType.Int64, obj.ISID);
                para[c++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, obj.ItemID);
                para[c++] = GenericDAL.PrepareParameter("RetTypeID", DbType.Int32, obj.RetTypeID);
                // The parameter named "Weight" is filled from the Gross property.
                para[c++] = GenericDAL.PrepareParameter("Weight", DbType.Decimal, obj.Gross);
                para[c++] = GenericDAL.PrepareParameter("Less", DbType.Decimal, obj.Less);
                para[c++] = GenericDAL.PrepareParameter("MinRate", DbType.Decimal, obj.MinRate);
                para[c++] = GenericDAL.PrepareParameter("MinAmount", DbType.Decimal, obj.MinAmount);
                para[c++] = GenericDAL.PrepareParameter("LessString", DbType.String, obj.LessString);
                para[c++] = GenericDAL.PrepareParameter("Pcs", DbType.Int64, obj.Pcs);
                para[c++] = GenericDAL.PrepareParameter("GhatInML", DbType.Decimal, obj.GhatInML);
                para[c++] = GenericDAL.PrepareParameter("UnitID", DbType.Int32, obj.UnitID);
                para[c++] = GenericDAL.PrepareParameter("Ghat", DbType.Decimal, obj.Ghat);
                para[c++] = GenericDAL.PrepareParameter("Labour", DbType.Decimal, obj.Labour);
                para[c++] = GenericDAL.PrepareParameter("LabourPerID", DbType.Int32, obj.LabourPerID);
                para[c++] = GenericDAL.PrepareParameter("Amount", DbType.Decimal, obj.Amount);
                para[c++] = GenericDAL.PrepareParameter("OrderDetails", DbType.String, obj.OrderDetails);
                para[c++] = GenericDAL.PrepareParameter("Note", DbType.String, obj.Note);
                para[c++] = GenericDAL.PrepareParameter("CPG", DbType.Decimal, obj.CPG);
                para[c++] = GenericDAL.PrepareParameter("MetalTypeID", DbType.Int64, obj.MetalTypeID);
                para[c++] = GenericDAL.PrepareParameter("CatID", DbType.Int32, obj.CatID);
                para[c++] = GenericDAL.PrepareParameter("CostUnitID", DbType.Int32, obj.CostUnitID);
                para[c++] = GenericDAL.PrepareParameter("ProcessNo", DbType.String, obj.ProcessNo);
                para[c++] = GenericDAL.PrepareParameter("ProcessDate", DbType.DateTime, obj.ProcessDate);
                para[c++] = GenericDAL.PrepareParameter("RefType", DbType.Int32, obj.RefType);
                para[c++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, obj.CompID);
                para[c++] = GenericDAL.PrepareParameter("AccID", DbType.Int64, obj.AccID);
                para[c++] = GenericDAL.PrepareParameter("StatusID", DbType.Int32, obj.StatusID);
                para[c++] = GenericDAL.PrepareParameter("ProcessTypeID", DbType.Int32, obj.ProcessTypeID);
                para[c++] = GenericDAL.PrepareParameter("StockValue", DbType.Decimal, obj.StockValue);
                para[c++] = GenericDAL.PrepareParameter("StockMUID", DbType.Int32, obj.StockMUID);
                para[c++] = GenericDAL.PrepareParameter("LotID", DbType.Int64, obj.LotID);
                para[c++] = GenericDAL.PrepareParameter("LotItemID", DbType.Int64, obj.LotItemID);

                dsCastingProcessDetails dsCastingProcessDetails = new dsCastingProcessDetails();
                dsCastingProcessDetails.SaveProcessDetailsNew(para, dbTrans);
            }
            catch (Exception ex)
            {
                // Any failure while building parameters or saving goes back to the caller, which
                // decides what happens to dbTrans.
                throw ex;
            }
        }

        /// <summary>
        /// Removes process details by LotID alone, within the caller's transaction. There is no
        /// try/catch here, so exceptions reach the caller directly.
        /// </summary>
        public void DeleteProcessDetails(long LotID, DbTransaction dbTrans)
        {
            int c = 0;
            DbParameter[] para = new DbParameter[1];
            para[c++] = GenericDAL.PrepareParameter("LotID", DbType.Int64, LotID);

            dsCastingProcessDetails dsCastingProcessDetails = new dsCastingProcessDetails();
            dsCastingProcessDetails.DeleteProcessDetailsNew(para, dbTrans);

        }

        /// <summary>
        /// The argument is sent under the parameter name MetalTransID. This lookup takes no
        /// transaction.
        /// </summary>
        public DataTable GetMetalTransByID(long MetalFormID)
        {
            int c = 0;
            DbParameter[] para = new DbParameter[1];
            para[c++] = GenericDAL.PrepareParameter("MetalTransID", DbType.Int64, MetalFormID);
            dsCastingProcessDetails dsCastingProcessDetails = new dsCastingProcessDetails();
            return dsCastingProcessDetails.GetMetalTransByID(para);
        }
    }
}
