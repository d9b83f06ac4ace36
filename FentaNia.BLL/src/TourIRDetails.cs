/*
 * Reads, saves and deletes TourIR headers and their detail lines through dsToorIRDetails.
 * SaveRecord opens one transaction and saves the header with SaveTourIR. It then copies the
 * generated header ID onto every detail line, saves each line with SaveTourIRDetails and commits,
 * rolling back on any exception. The header ID passes between these steps through the obj field,
 * which SaveTourIR sets and SaveRecord reads, so SaveTourIR must run before the lines are saved.
 * Lookups and DeleteTourIR take no caller transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using FentaNia.DAL;
using System.Transactions;
using FentaNiaLib.DAL;
using System.Data.Common;

namespace FentaNia.BLL
{
    public class TourIRDetails : FentaNia.BOProperties.TourIRDetails
    {
        GenericDAL GenericDAL = new GenericDAL();
        /// <summary>
        /// Holds the ID produced by the latest SaveTourIR call on this instance. SaveRecord reads
        /// obj.TourIRID to stamp the detail lines and as its return value.
        /// </summary>
        FentaNia.BOProperties.TourIR obj = new BOProperties.TourIR();

        /// <summary>
        /// Returns whatever table GetTourIRNumber yields for the given company and user IDs. No
        /// tour ID is sent.
        /// </summary>
        public DataTable GetTourByIDurIRNumber(long CompID, long UserID)
        {
            int ParIndex = 0;
            dsToorIRDetails dsTToorIRDetails = new dsToorIRDetails();
            DbParameter[] parms = new DbParameter[2];
            parms[ParIndex++] = GenericDAL.PrepareParameter("CompID", DbType.Int64, CompID);
            parms[ParIndex++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);
            return dsTToorIRDetails.GetTourIRNumber(parms);
        }

        /// <summary>
        /// FromDate and ToDate are nullable and are handed to PrepareParameter as they are, so a
        /// missing bound is not replaced here. TourName goes out before TourIRNo, the reverse of
        /// the argument order.
        /// </summary>
        public DataTable GetTourIRDetailForSearch(string TourIRNO, string TourName, DateTime? FromDate, DateTime? ToDate, int CompanyID, int IRType, long UserID)
        {

            int ParIndex = 0;
            DbParameter[] parms = new DbParameter[7];
            parms[ParIndex++] = GenericDAL.PrepareParameter("TourName", DbType.String, TourName);
            parms[ParIndex++] = GenericDAL.PrepareParameter("TourIRNo", DbType.String, TourIRNO);
            parms[ParIndex++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            parms[ParIndex++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            parms[ParIndex++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            parms[ParIndex++] = GenericDAL.PrepareParameter("IRType", DbType.Int32, IRType);
            parms[ParIndex++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);

            dsToorIRDetails objDS = new dsToorIRDetails();
            return objDS.GetTourIRForSearch(parms);
        }

        /// <summary>
        /// The RoundOfBase argument is sent under the name RoundOffBase, unchanged. The result is a
        /// DataSet, so the caller picks the tables it needs from it.
        /// </summary>
        public DataSet GetTourByTourIRID(long TourIRID, long CompID, decimal RoundOfBase)
        {
            int ParIndex = 0;
            DbParameter[] parms = new DbParameter[3];
            parms[ParIndex++] = GenericDAL.PrepareParameter("TourIRID", DbType.Int64, TourIRID);
            parms[ParIndex++] = GenericDAL.PrepareParameter("CompID", DbType.Int64, CompID);
            parms[ParIndex++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOfBase);

            dsToorIRDetails objDS = new dsToorIRDetails();
            return objDS.GetTourByTourIRID(parms);
        }

        /// <summary>
        /// Runs without a transaction argument and returns the long from DeleteTourIRByID directly.
        /// RefType is placed before RoundOffBase, which differs from the argument order.
        /// </summary>
        public long DeleteTourIR(long TourID, long CustID, int CompID,decimal RoundOffBase,long TourIRID, bool IsTourEnd,int RefType)
        {
            try
            {
                int ParIndex = 0;
                DbParameter[] parms = new DbParameter[7];
                parms[ParIndex++] = GenericDAL.PrepareParameter("TourID", DbType.Int64, TourID);
                parms[ParIndex++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
                parms[ParIndex++] = GenericDAL.PrepareParameter("CompID", DbType.Int64, CompID);
                parms[ParIndex++] = GenericDAL.PrepareParameter("RefType", DbType.Int32, RefType);
                parms[ParIndex++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);
                parms[ParIndex++] = GenericDAL.PrepareParameter("TourIRID", DbType.Int64,TourIRID);
                parms[ParIndex++] = GenericDAL.PrepareParameter("IsTourEnd", DbType.Int64, IsTourEnd);
                dsToorIRDetails objDS = new dsToorIRDetails();
                return objDS.DeleteTourIRByID(parms);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the header ID only after the header and all lines are committed. An empty
        /// TourIRDetailList still saves and commits the header. A null list throws inside the try,
        /// so the header save is rolled back.
        /// </summary>
        public long SaveRecord(FentaNia.BOProperties.TourIR TIR, System.Collections.Generic.List<TourIRDetails> TourIRDetailList, decimal RoundOffBase)
        {
            DbTransaction dbTrans = null;
            {
                try
                {
                    // Begun inside the try, so a failure to open leaves dbTrans null and the
                    // rollback is skipped.
                    dbTrans=GenericDAL.BeginDBTransaction();
                    SaveTourIR(TIR, RoundOffBase, dbTrans);

                    for (int Index = 0; Index < TourIRDetailList.Count; Index++)
                    {
                        // Each line is stamped with the header ID just generated, replacing any
                        // TourIRID it arrived with, before it is saved.
                        TourIRDetailList[Index].TourIRID = obj.TourIRID;

                        SaveTourIRDetails(TourIRDetailList[Index], dbTrans);
                    }
                    dbTrans.Commit();
                    // The return comes after Commit, so the ID is handed back only once the whole
                    // header-and-lines unit is stored.
                    return obj.TourIRID;
                }
                catch (Exception ex)
                {
                    if (dbTrans != null)
                        dbTrans.Rollback();
                    throw ex;
                }
            }

        }

        /// <summary>
        /// Sends sixteen inputs plus one output. The header ID comes back through RetTourIRID and
        /// is both stored on obj and returned; SaveRecord depends on the stored copy.
        /// </summary>
        public long SaveTourIR(FentaNia.BOProperties.TourIR objT, decimal RoundOffBase, System.Data.Common.DbTransaction DbTrans)
        {
            int ParIndex = 0;
            DbParameter[] parms = new DbParameter[17];
            parms[ParIndex++] = GenericDAL.PrepareParameter("TourID", DbType.Int64, objT.TourID);
            parms[ParIndex++] = GenericDAL.PrepareParameter("TourIRID", DbType.Int64, objT.TourIRID);
            parms[ParIndex++] = GenericDAL.PrepareParameter("TourIRNo", DbType.String, objT.TourIRNo);
            parms[ParIndex++] = GenericDAL.PrepareParameter("IRType", DbType.Int32, objT.IRType);
            parms[ParIndex++] = GenericDAL.PrepareParameter("RefTypeRec", DbType.Int32, objT.RefTypeRec);
            parms[ParIndex++] = GenericDAL.PrepareParameter("RefTypePay", DbType.Int32, objT.RefTypePay);
            parms[ParIndex++] = GenericDAL.PrepareParameter("IRDate", DbType.DateTime, objT.Date);
            parms[ParIndex++] = GenericDAL.PrepareParameter("CompID", DbType.Int64, objT.CompID);
            parms[ParIndex++] = GenericDAL.PrepareParameter("ParcelCharge", DbType.Int32, objT.ParcelCharge);
            parms[ParIndex++] = GenericDAL.PrepareParameter("Remarks", DbType.String, objT.Remarks);
            parms[ParIndex++] = GenericDAL.PrepareParameter("Amount", DbType.Decimal, objT.Amount);
            parms[ParIndex++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, objT.CustID);
            parms[ParIndex++] = GenericDAL.PrepareParameter("Fine", DbType.Decimal, objT.Fine);
            parms[ParIndex++] = GenericDAL.PrepareParameter("IsActive", DbType.Boolean, objT.IsActive);
            parms[ParIndex++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);
            parms[ParIndex++] = GenericDAL.PrepareParameter("IsTourEnd", DbType.Boolean, objT.IsTourEnd);


            // ParIndex stops at 16 without being incremented, so parms[16] is the output slot that
            // is read after the save.
            parms[ParIndex] = GenericDAL.PrepareParameter("RetTourIRID", DbType.Int64,ParameterDirection.Output, 0);

            dsToorIRDetails objDS = new dsToorIRDetails();
            objDS.SaveTourIR(parms, DbTrans);
            obj.TourIRID = Convert.ToInt64(GenericDAL.GetParameterValue(parms[ParIndex], "RetTourIRID"));
            return obj.TourIRID;
        }

        /// <summary>
        /// The scalar is returned as an object without conversion, so converting it is left to the
        /// caller.
        /// </summary>
        public object GetItemID(long ISID)
        {
            int ParIndex = 0;
            DbParameter[] parms = new DbParameter[1];
            parms[ParIndex++] = GenericDAL.PrepareParameter("ISID", DbType.Int64, ISID);
            dsToorIRDetails objDS = new dsToorIRDetails();
            return objDS.GetItemID(parms);
        }

        /// <summary>
        /// The result is returned as a raw object, and the caller converts it.
        /// </summary>
        public object GetTouchByItemID(long ItemID, int CompID)
        {
            int ParIndex = 0;
            DbParameter[] parms = new DbParameter[2];
            parms[ParIndex++] = GenericDAL.PrepareParameter("ItemId", DbType.Int64, ItemID);
            parms[ParIndex++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            
            dsToorIRDetails objDS = new dsToorIRDetails();

            return objDS.GetTouchByItemID(parms);
        }

        /// <summary>
        /// Sends fifteen inputs and one output at index 15. The generated detail ID is written back
        /// onto objITDetails.TIRDetailsID.
        /// </summary>
        public long SaveTourIRDetails(TourIRDetails objITDetails, System.Data.Common.DbTransaction DbTrans)
        {

            int ParIndex = 0;
            DbParameter[] parms = new DbParameter[16];
            // Properties with the TIR prefix (TIRDetailsID, TIRType, TIRDate) are sent under the
            // TourIRDetailsID, IRType and IRDate names.
            parms[ParIndex++] = GenericDAL.PrepareParameter("TourIRDetailsID", DbType.Int64, objITDetails.TIRDetailsID);
            parms[ParIndex++] = GenericDAL.PrepareParameter("TourIRID", DbType.Int64, objITDetails.TourIRID);
            parms[ParIndex++] = GenericDAL.PrepareParameter("IRType", DbType.Int32, objITDetails.TIRType);
            parms[ParIndex++] = GenericDAL.PrepareParameter("ISID", DbType.Int64, objITDetails.ISID);
            parms[ParIndex++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, objITDetails.ItemID);
            parms[ParIndex++] = GenericDAL.PrepareParameter("IRDate", DbType.DateTime, objITDetails.TIRDate);
            parms[ParIndex++] = GenericDAL.PrepareParameter("Gross", DbType.Decimal, objITDetails.Gross);
            parms[ParIndex++] = GenericDAL.PrepareParameter("Less", DbType.Decimal, objITDetails.Less);
            parms[ParIndex++] = GenericDAL.PrepareParameter("Net", DbType.Decimal, objITDetails.Net);
            parms[ParIndex++] = GenericDAL.PrepareParameter("Touch", DbType.Decimal, objITDetails.Touch);
            parms[ParIndex++] = GenericDAL.PrepareParameter("Fine", DbType.Decimal, objITDetails.Fine);
            parms[ParIndex++] = GenericDAL.PrepareParameter("CompID", DbType.Int64, objITDetails.CompID);
            parms[ParIndex++] = GenericDAL.PrepareParameter("TourID", DbType.Int64, objITDetails.TourID);
            parms[ParIndex++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, objITDetails.CustID);
            parms[ParIndex++] = GenericDAL.PrepareParameter("TourNo", DbType.String, objITDetails.TourNo);
            parms[ParIndex] = GenericDAL.PrepareParameter("RetTourIRDetailsID", DbType.Int64, ParameterDirection.Output, 0);

            dsToorIRDetails objDS = new dsToorIRDetails();
            objDS.SaveTourIRDetails(parms, DbTrans);
            objITDetails.TIRDetailsID = Convert.ToInt64(GenericDAL.GetParameterValue(parms[ParIndex], "RetTourIRDetailsID"));
            return TIRDetailsID;
        }

        /// <summary>
        /// Convert.ToBoolean maps a numeric result to true when it is nonzero and a null result to
        /// false. A string result must read True or False.
        /// </summary>
        public bool GetEndTourStatusByTourID(long TourID,string Type,int CompID)
        {
            int ParIndex = 0;
            DbParameter[] parms = new DbParameter[3];
            parms[ParIndex++] = GenericDAL.PrepareParameter("TourID", DbType.Int64, TourID);
            parms[ParIndex++] = GenericDAL.PrepareParameter("Type", DbType.String, Type);
            parms[ParIndex++] = GenericDAL.PrepareParameter("CompId", DbType.String, CompID);
            dsToorIRDetails objDS = new dsToorIRDetails();
            return Convert.ToBoolean(objDS.GetEndTourByTourID(parms));
        }
    }



}
