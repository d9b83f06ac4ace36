/*
 * Business-layer access to touch lab tests: reading job work numbers and details, saving a test
 * header with its item lines, listing tests by filter, and deleting a test. Each method packs its
 * arguments into an ordered DbParameter array through GenericDAL and passes it to a new
 * dsTouchLab, which makes the database calls. Saving and deleting each run in their own
 * transaction, committed on success and rolled back on failure. The read methods use no
 * transaction. GetDetailByJWNo reads JWID from the instance, so that property must be set before
 * the call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;
using FentaNia.DAL;

namespace FentaNia.BLL
{
    /// <summary>
    /// Extends the TouchLab property object, so JWID and other fields set on an instance are
    /// available to its methods.
    /// </summary>
    public class TouchLab : FentaNia.BOProperties.TouchLab
    {
        private GenericDAL GenericDAL = new GenericDAL();

        #region User Defined Functions
        /// <summary>
        /// Returns the DataSet that dsTouchLab builds for the company. The empty DataSet created
        /// first is replaced on success and is never returned on failure, because the exception is
        /// rethrown.
        /// </summary>
        public DataSet GetJWNo(int CompID)
        {
            DataSet ds = new DataSet();

            try
            {
                int i = 0;
                DbParameter[] param = new DbParameter[1];
                param[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                
                dsTouchLab ds1 = new dsTouchLab();
                ds = ds1.GetJWNo(param);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return ds;
        }

        /// <summary>
        /// Although it takes only CompID, the job work is chosen by this.JWID. A caller must set
        /// JWID on the instance first, otherwise whatever value the property holds is sent.
        /// </summary>
        public DataTable GetDetailByJWNo(int CompID)
        {
            DataTable dt = new DataTable();
            try
            {
                int i = 0;
                DbParameter[] param = new DbParameter[2];
                param[i++] = GenericDAL.PrepareParameter("JWID", DbType.Int64, this.JWID);
                param[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                dsTouchLab ds = new dsTouchLab();
                dt = ds.GetDetailByJWNo(param);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dt;
        }

        //Save Test Touch
        public Int64 SaveTouchLabTest(FentaNia.BOProperties.TouchLab objBo, List<FentaNia.BOProperties.TouchLabDetail> objTouchLab, bool AddEdit)
        {
            // Saves one test header and its detail lines as a single unit. The transaction begins
            // before the try block, so a failure to open it reaches the caller directly, with
            // nothing to roll back.
            DbTransaction dbTrans = null;
            dbTrans = GenericDAL.BeginDBTransaction();
            // Stays 0 until the header save reports the stored ID, and is returned only after the
            // commit succeeds.
            Int64 TestTouchLabID = 0;
            try
            {
                int i = 0;
                DbParameter[] param = new DbParameter[Convert.ToInt32(9)];
                param[i++] = GenericDAL.PrepareParameter("TouchLabTestID", DbType.Int64, objBo.TouchLabTestID);
                param[i++] = GenericDAL.PrepareParameter("TouchLabTestNo", DbType.String, objBo.TouchLabTestNo);
                param[i++] = GenericDAL.PrepareParameter("TouchLabDate", DbType.DateTime, objBo.JWDate);
                param[i++] = GenericDAL.PrepareParameter("JWID", DbType.Int64, objBo.JWID);
                param[i++] = GenericDAL.PrepareParameter("AcTypeID", DbType.Int32, objBo.AcTypeID);
                param[i++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, objBo.CustID);
                param[i++] = GenericDAL.PrepareParameter("TouchLabID", DbType.Int64, objBo.TouchLabID);
                param[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, objBo.CompID);
                // The ninth slot is an output parameter. i is left at 8 so that the same index
                // reads the value back after the call.
                param[i] = GenericDAL.PrepareParameter("RetTouchLabTestID", DbType.Int64, ParameterDirection.Output, 0);

                dsTouchLab ds = new dsTouchLab();
                ds.SaveTouchLab(param, dbTrans);
                // The ID comes back from the database rather than from objBo, so every detail row
                // below is linked to the ID that the header save reports, for new and edited tests
                // alike.
                TestTouchLabID = Convert.ToInt64(GenericDAL.GetParameterValue(param[i], "RetTouchLabTestID"));

                // When AddEdit is false, the existing detail rows for this test are deleted before
                // the current list is inserted, so the lines are replaced instead of duplicated.
                // When AddEdit is true, nothing is deleted.
                if (!AddEdit)
                {
                    int j = 0;
                    DbParameter[] deltaram = new DbParameter[1];
                    deltaram[j++] = GenericDAL.PrepareParameter("TouchLabTestID", DbType.Int64, TestTouchLabID);
                    ds.DeleteTouchLabDetail(deltaram, dbTrans);
                }

                // Makes one SaveTouchLabDetail call per list item, all in the same transaction. An
                // empty list saves the header alone, and a null list throws, which rolls the
                // header back.
                for (int k = 0; k < objTouchLab.Count; k++)
                {
                    int j = 0;
                    DbParameter[] detaram = new DbParameter[Convert.ToInt32(12)];
                    detaram[j++] = GenericDAL.PrepareParameter("TouchLabTestID", DbType.Int64, TestTouchLabID);
                    detaram[j++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, objTouchLab[k].ItemID);
                    detaram[j++] = GenericDAL.PrepareParameter("Gross", DbType.Decimal, objTouchLab[k].Gross);
                    detaram[j++] = GenericDAL.PrepareParameter("Less", DbType.Decimal, objTouchLab[k].Less);
                    detaram[j++] = GenericDAL.PrepareParameter("Touch", DbType.Decimal, objTouchLab[k].Touch);
                    detaram[j++] = GenericDAL.PrepareParameter("Wastage", DbType.Decimal, objTouchLab[k].Wastage);
                    detaram[j++] = GenericDAL.PrepareParameter("IssuedGross", DbType.Decimal, objTouchLab[k].IssuedGross);
                    detaram[j++] = GenericDAL.PrepareParameter("LabTouch", DbType.Decimal, objTouchLab[k].LabTouch);
                    detaram[j++] = GenericDAL.PrepareParameter("ReceivedScrap", DbType.Decimal, objTouchLab[k].ReceivedScrap);
                    detaram[j++] = GenericDAL.PrepareParameter("ReceivedFine", DbType.Decimal, objTouchLab[k].ReceivedFine);
                    detaram[j++] = GenericDAL.PrepareParameter("TouchCharge", DbType.Decimal, objTouchLab[k].TouchCharge);
                    // TouchFormNo takes the twelfth and last slot, so j is not incremented.
                    detaram[j] = GenericDAL.PrepareParameter("TouchFormNo", DbType.String, objTouchLab[k].TouchFormNo);
                    ds.SaveTouchLabDetail(detaram, dbTrans);
                }
                dbTrans.Commit();
            }
            catch (Exception ex)
            {
                // Rollback undoes the header, the deletion and any detail rows already written. A
                // failure on the last detail line therefore leaves the stored test as it was
                // before the call.
                dbTrans.Rollback();
                throw ex;
            }
            return TestTouchLabID;
        }

        /// <summary>
        /// Has no try block, so any error from dsTouchLab reaches the caller directly. JobWorkID is
        /// sent under the parameter name JWID.
        /// </summary>
        public DataTable GetTouchDetailByID(Int64 ItemID, Int64 JobWorkID, Int64 PurchaseTransID)
        {
            int i = 0;
            DataTable dt = new DataTable();
            DbParameter[] param = new DbParameter[Convert.ToInt32(3)];
            param[i++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
            param[i++] = GenericDAL.PrepareParameter("JWID", DbType.Int64, JobWorkID);
            param[i++] = GenericDAL.PrepareParameter("PurchaseTransID", DbType.Int64, PurchaseTransID);
            dsTouchLab ds = new dsTouchLab();
            dt = ds.GetTouchDetailByID(param);
            return dt;
        }


        /// <summary>
        /// Both dates are nullable and are passed to PrepareParameter as given. How a missing date
        /// affects the filter is decided by dsTouchLab or the database.
        /// </summary>
        public DataSet GetTouchLabTestDetailList(int CompID, Int64 TouchLabID, Int64 GrouID, Int64 AccID, Int64 TouchTestID, DateTime?  FromDate, DateTime? ToDate)
        {
            DataSet ds = new DataSet();

            try
            {
                int i = 0;
                DbParameter[] param = new DbParameter[Convert.ToInt32(7)];
                param[i++] = GenericDAL.PrepareParameter("TouchLabID", DbType.Int64, TouchLabID);
                param[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                param[i++] = GenericDAL.PrepareParameter("GroupID", DbType.Int64, GrouID);
                param[i++] = GenericDAL.PrepareParameter("AccID", DbType.Int64, AccID);
                param[i++] = GenericDAL.PrepareParameter("TouchLabTestID", DbType.Int64, TouchTestID);
                param[i++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
                param[i] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);

                dsTouchLab ds1 = new dsTouchLab();
                ds = ds1.GetTouchLabTestDetailList(param);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return ds;
        }


        /// <summary>
        /// Parameters are built before the transaction starts, so dbTrans can still be null in the
        /// catch. The null check keeps Rollback from throwing and hiding the original error.
        /// </summary>
        public void DeleteTouchLab(Int64 TouchLabTestID, int CompID)
        {
            DbTransaction dbTrans = null;
            try
            {
                int i = 0;
                DbParameter[] param = new DbParameter[Convert.ToInt32(2)];
                param[i++] = GenericDAL.PrepareParameter("TouchLabTestID", DbType.Int64, TouchLabTestID);
                param[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                dbTrans = GenericDAL.BeginDBTransaction();

                dsTouchLab ds = new dsTouchLab();
                ds.DeleteTouchLab(param, dbTrans);
                dbTrans.Commit();
            }
            catch (Exception ex)
            {
                if (dbTrans != null)
                    dbTrans.Rollback();
                throw ex;
            }
        }
        #endregion
    }
}
