/*
 * Business layer for job-work receipts. Each method builds a typed DbParameter array from its
 * arguments or from the inherited receipt properties, then hands it to a new dsJobWorkReceipt.
 * Reads run without a transaction. SaveRecord and DeleteJobWork each open a transaction from
 * GenericDAL, pass it to every write, and commit or roll back as one unit. SaveRecord writes the
 * header first, stores the returned ID in JWID, then saves detail rows through
 * JobWorkReceiptDetail, which also adds profit figures; DeleteJobWork subtracts those figures
 * again before removing the header.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using FentaNia.DAL;
using FentaNia.BOProperties;

namespace FentaNia.BLL
{
    public class JobWorkReceipt : FentaNia.BOProperties.JobWorkReceipt
    {
        /// <summary>
        /// In this class GenericDAL prepares parameters, reads output values and begins
        /// transactions.
        /// </summary>
        private FentaNiaLib.DAL.GenericDAL GenericDAL = new FentaNiaLib.DAL.GenericDAL();

        /// <summary>
        /// PageCount is sent under the name PageNo; i advances once per parameter, so the six slots
        /// are filled in order.
        /// </summary>
        public DataTable GetJobWork(int CompID, long CustID, long AcTypeID, int PageCount, long JWID, Int16 LangID)
        {
            int i = 0;
            DbParameter[] paramArray = new DbParameter[6];

            paramArray[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            paramArray[i++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
            paramArray[i++] = GenericDAL.PrepareParameter("AcTypeID", DbType.Int64, AcTypeID);
            paramArray[i++] = GenericDAL.PrepareParameter("PageNo", DbType.Int32, PageCount);
            paramArray[i++] = GenericDAL.PrepareParameter("JWID", DbType.Int64, JWID);
            paramArray[i++] = GenericDAL.PrepareParameter("LangID", DbType.Int16, LangID);


            dsJobWorkReceipt objdsJobWorkReceipt = new dsJobWorkReceipt();
            return objdsJobWorkReceipt.GetJobWork(paramArray);

        }
        public DataSet GetMeasurementUnit()
        {
            dsJobWorkReceipt objdsJobWorkReceipt = new dsJobWorkReceipt();
            return objdsJobWorkReceipt.GetMeasurementUnit();
        }

        /// <summary>
        /// Saves the header and every row of objlist in one transaction and returns the receipt ID.
        /// With AddEdit false, the stored detail rows for the ID are deleted before the rows are
        /// written again; with true, no delete is done. An empty objlist saves only the header. On
        /// any exception the transaction is rolled back and the exception rethrown, so nothing
        /// partial is committed.
        /// </summary>
        public Int64 SaveRecord(bool AddEdit, List<JobWorkReceiptDetail> objlist, List<JobWorkMetalReceipt> objMetalList, Account objAcc)
        {
            DbTransaction dbTrans=null;

            try
            {
                dbTrans = GenericDAL.BeginDBTransaction();

                // The header must be saved first: its output ID replaces JWID, so the delete and
                // each detail row refer to the stored receipt, including a newly created one.
                JWID = SaveJobWork(dbTrans);
                if (AddEdit == false)
                {
                    DeleteJobWorkDetails(JWID, dbTrans);
                }
                for (int i = 0; i < objlist.Count; i++)
                {
                    JobWorkReceiptDetail objDetail = new JobWorkReceiptDetail();
                    objDetail.SaveJobWorkDetail(JWID, objlist[i], dbTrans, AddEdit);
                }
                // The caller's Account receives the saved receipt ID as its RefID.
                objAcc.RefID = JWID;

                dbTrans.Commit();
            }
            catch (Exception Ex)
            {
                // dbTrans is still null if BeginDBTransaction itself failed, so rollback is only
                // attempted when a transaction exists.
                if (dbTrans != null)
                    dbTrans.Rollback();
                throw Ex;
            }
            return JWID;
        }
        /// <summary>
        /// Writes the header from the inherited properties inside the caller's transaction and
        /// returns the ID reported in RetJWID.
        /// </summary>
        public Int64 SaveJobWork(DbTransaction dbTrans)
        {
            Int64 RetID = 0;

            int i = 0;
            // Sixteen inputs take indexes 0 to 15, which leaves i at 16, the last slot, for the
            // RetJWID output parameter.
            DbParameter[] paramArray = new DbParameter[17];
            paramArray[i++] = GenericDAL.PrepareParameter("JWID", DbType.Int64, JWID);
            paramArray[i++] = GenericDAL.PrepareParameter("JWNo", DbType.String, JWNo);
            paramArray[i++] = GenericDAL.PrepareParameter("JWType", DbType.Int16, JWType);
            paramArray[i++] = GenericDAL.PrepareParameter("VoucherID", DbType.Int16, VoucherID);
            paramArray[i++] = GenericDAL.PrepareParameter("JWDt", DbType.DateTime, JWDt);
            paramArray[i++] = GenericDAL.PrepareParameter("AcTypeID", DbType.Int64, AcTypeID);
            paramArray[i++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
            paramArray[i++] = GenericDAL.PrepareParameter("GrossWt", DbType.Decimal, GrossWt);
            paramArray[i++] = GenericDAL.PrepareParameter("FineWt", DbType.Decimal, FineWt);
            paramArray[i++] = GenericDAL.PrepareParameter("TotalRs", DbType.Decimal, TotalRs);
            paramArray[i++] = GenericDAL.PrepareParameter("RetFine", DbType.Decimal, RetFine);
            paramArray[i++] = GenericDAL.PrepareParameter("Rate", DbType.Decimal, Rate);
            // The TotRec property is sent under the name TotRecFine.
            paramArray[i++] = GenericDAL.PrepareParameter("TotRecFine", DbType.Decimal, TotRec);
            paramArray[i++] = GenericDAL.PrepareParameter("AmtRec", DbType.Decimal, AmtRec);
            paramArray[i++] = GenericDAL.PrepareParameter("Remarks", DbType.String, Remarks);
            paramArray[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);

            paramArray[i] = GenericDAL.PrepareParameter("RetJWID", DbType.Int64, ParameterDirection.Output, 0);

            dsJobWorkReceipt objdsJobWorkReceipt = new dsJobWorkReceipt();
            objdsJobWorkReceipt.SaveJobWork(paramArray, dbTrans);

            // The output value is read only after the call has run in SaveJobWork; Convert.ToInt64
            // turns the returned object into the ID.
            RetID = Convert.ToInt64(GenericDAL.GetParameterValue(paramArray[i], "RetJWID"));
            return RetID;
        }
        public DataSet GetJobWorkDetailByID(int CompID, Int64 JWID)
        {
            int i = 0;
            DbParameter[] paramArray = new DbParameter[2];

            paramArray[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            paramArray[i++] = GenericDAL.PrepareParameter("JWID", DbType.Int64, JWID);

            dsJobWorkReceipt objdsJobWorkReceipt = new dsJobWorkReceipt();
            return objdsJobWorkReceipt.GetJobWorkDetailByID(paramArray);
        }

        /// <summary>
        /// Runs inside the caller's transaction, so SaveRecord's rollback also undoes this delete.
        /// </summary>
        public void DeleteJobWorkDetails(Int64 JWID, DbTransaction DbTrans)
        {
            int i = 0;
            DbParameter[] paramArray = new DbParameter[1];

            paramArray[i++] = GenericDAL.PrepareParameter("JWID", DbType.Int64, JWID);

            dsJobWorkReceipt objdsJobWorkReceipt = new dsJobWorkReceipt();
            objdsJobWorkReceipt.DeleteJobWorkDetails(paramArray, DbTrans);
        }
        /// <summary>
        /// Deletes a receipt in its own transaction after reversing its profit entries; a failure
        /// rolls back both the reversals and the delete.
        /// </summary>
        public void DeleteJobWork(Int64 JWID)
        {
            DbTransaction DbTrans=null;
            try 
            { 
                DbTrans = GenericDAL.BeginDBTransaction();
                Purchase objPurchase = new Purchase();

                // Table index 1 of the DataSet returned by Purchase.GetPurchaseByID, called with
                // JWID and the inherited CompID, supplies the rows to reverse; CompID must be set
                // on this instance.
                DataTable dt = objPurchase.GetPurchaseByID(JWID, CompID).Tables[1];
                Profit objProfit = new Profit();

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Gross, LessWeight, Fine and TotalRs of each row are negated and passed with
                    // the same code 6 used when details are saved. A row that added 10.000 gross
                    // now adds -10.000.
                    objProfit.UpdateProfit(6, Convert.ToInt64(dt.Rows[i]["ItemID"]), (-1) * Convert.ToDecimal(dt.Rows[i]["Gross"]), (-1) * Convert.ToDecimal(dt.Rows[i]["LessWeight"]), (-1) * Convert.ToDecimal(dt.Rows[i]["Fine"]), (-1) * Convert.ToDecimal(dt.Rows[i]["TotalRs"]), DbTrans);
                }

                int j=0;
                DbParameter[] paramArray = new DbParameter[1];
                

                paramArray[j++] = GenericDAL.PrepareParameter("JWID", DbType.Int64, JWID);
                

                dsJobWorkReceipt objdsJobWorkReceipt = new dsJobWorkReceipt();
                // The header delete runs after all reversals, and commit is reached only if every
                // step succeeded.
                objdsJobWorkReceipt.DeleteJobWork(paramArray, DbTrans);
                DbTrans.Commit();
            }
            catch (Exception Ex)
            {
                if (DbTrans != null)
                    DbTrans.Rollback();
                throw Ex;
            }

        }

        public DataTable GetJobWorkDetailForWidgets(Int32 CompID, Int32 LoginUserType, Int32 UserID)
        {
            int i = 0;
            DbParameter[] paramArray = new DbParameter[3];

            paramArray[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            // The user type is declared as DbType.Byte, unlike the Int32 argument.
            paramArray[i++] = GenericDAL.PrepareParameter("UserType", DbType.Byte, LoginUserType);
            paramArray[i++] = GenericDAL.PrepareParameter("UserID", DbType.Int32, UserID);

            dsJobWorkReceipt objdsJobWorkReceipt = new dsJobWorkReceipt();
            return objdsJobWorkReceipt.GetJobWorkDetailForWidgets(paramArray);

        }


        public DataTable GetSalePurchaseType(Int16 Type)
        {
            int i = 0;
            DbParameter[] paramArray = new DbParameter[1];

            paramArray[i++] = GenericDAL.PrepareParameter("Type", DbType.Int16, Type);
            
            dsJobWorkReceipt objdsJobWorkReceipt = new dsJobWorkReceipt();
            return objdsJobWorkReceipt.GetSalePurchaseType(paramArray);
        

        }
        /// <summary>
        /// AcTypeID is sent as Int32 here, and the slots are filled by fixed index.
        /// </summary>
        public DataTable GetJWNOByCustID(int CompID, Int64 CustID, Int32 AcTypeID)
        {
            DbParameter[] paramArray = new DbParameter[3];

            paramArray[0] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            paramArray[1] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
            paramArray[2] = GenericDAL.PrepareParameter("AcTypeID", DbType.Int32, AcTypeID);
            dsJobWorkReceipt objdsJobWorkReceipt = new dsJobWorkReceipt();
            return objdsJobWorkReceipt.GetJWNOByCustID(paramArray);

        }

    }
}
