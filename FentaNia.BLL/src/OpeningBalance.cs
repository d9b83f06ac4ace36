/*
 * Business-layer wrapper for item opening balances. Each method packs its arguments into a named
 * DbParameter array through GenericDAL.PrepareParameter and passes it to a DAL object, either
 * dsItemStock or dsItemMaster2, which runs the database call. SaveData is the write path: it opens
 * one transaction, calls DeleteItemByID with the given string, then calls SaveOpeningBalance for
 * each list entry. As a result, the delete and every save commit or roll back together. The read
 * methods return DataTable or DataSet results and do not use a transaction.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.Common;
using System.Data;
using FentaNiaLib.DAL;
using FentaNia.DAL;

namespace FentaNia.BLL
{
    public class OpeningBalance:FentaNia.BOProperties.OpeningBalance
    {
        /// <summary>
        /// A single GenericDAL per instance, shared by every method for parameter building and
        /// transaction start.
        /// </summary>
        GenericDAL GenericDAL = new GenericDAL();
        StringBuilder WhereClause = new StringBuilder();

        /// <summary>
        /// Any exception from the delete or from any row rolls back all work done so far and is
        /// rethrown. An empty list still runs the delete and then commits. The return value is this
        /// instance's ItemID inherited from the base class, not a value produced by the saves.
        /// </summary>
        public Int64 SaveData(List<OpeningBalance> ObjOB, string St)
        {
            // Stays null until BeginDBTransaction succeeds, so the catch block only rolls back a
            // transaction that actually exists.
            DbTransaction dbTrans = null;
            try
            {
                dbTrans = GenericDAL.BeginDBTransaction();
                DeleteItemByID(St, dbTrans);
                for (int i = 0; i < ObjOB.Count; i++)
                {
                    // Each row receives the same dbTrans, so its save joins the one transaction.
                    // The per-row IDs returned here are not kept.
                    SaveOpeningBalance(ObjOB[i], dbTrans);
                }
                dbTrans.Commit();
            }
            catch (Exception ex)
            {
                if (dbTrans != null) dbTrans.Rollback();
                throw ex;
            }
            return base.ItemID;
        }
        /// <summary>
        /// Builds 14 parameters, which are 13 inputs taken from obj plus the RetISID output, and
        /// runs ds.SaveItemStock on the caller's transaction. Returns whatever the DAL writes into
        /// RetISID, read after the call completes.
        /// </summary>
        public Int64 SaveOpeningBalance(OpeningBalance obj, DbTransaction dbTrans)
        {
            Int64 RetISID = 0;
            try
            {
                int Idx = 0;
                DbParameter[] DBParameters = new DbParameter[14];
                DBParameters[Idx++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, obj.ItemID);
                DBParameters[Idx++] = GenericDAL.PrepareParameter("Gross", DbType.Decimal, obj.Qty);
                DBParameters[Idx++] = GenericDAL.PrepareParameter("Less", DbType.Decimal, obj.Qty);
                DBParameters[Idx++] = GenericDAL.PrepareParameter("Pcs", DbType.Decimal, obj.Qty);
                DBParameters[Idx++] = GenericDAL.PrepareParameter("CostUnitID", DbType.Int32, obj.per);
                DBParameters[Idx++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, obj.CompID);
                DBParameters[Idx++] = GenericDAL.PrepareParameter("Pack", DbType.Decimal, obj.OpeningPack);
                DBParameters[Idx++] = GenericDAL.PrepareParameter("QtyPerPack", DbType.Decimal, obj.QtyPerPack);
                DBParameters[Idx++] = GenericDAL.PrepareParameter("Per", DbType.Int16, obj.per);
                DBParameters[Idx++] = GenericDAL.PrepareParameter("Amount", DbType.Decimal, obj.Amount);
                DBParameters[Idx++] = GenericDAL.PrepareParameter("Date", DbType.DateTime, obj.dtOpeningDate);
                DBParameters[Idx++] = GenericDAL.PrepareParameter("LocationID", DbType.Int64, obj.LocationID);
                DBParameters[Idx++] = GenericDAL.PrepareParameter("CompYearID", DbType.Int32, obj.CompYearID);
                // Idx is not incremented here, so it still points at this output parameter, index
                // 13, when its value is read back below. This fills the 14-slot array exactly.
                DBParameters[Idx] = GenericDAL.PrepareParameter("RetISID", DbType.Int64, ParameterDirection.Output, 0);
                dsItemStock ds = new dsItemStock();
                ds.SaveItemStock(DBParameters, dbTrans);
                RetISID = Convert.ToInt64(GenericDAL.GetParameterValue(DBParameters[Idx], "RetISID"));
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return RetISID;
        }

        /// <summary>
        /// CompID is sent twice, once as CompID and once as ParentCompID, alongside the Status
        /// filter.
        /// </summary>
        public DataTable GetItemList(int CompID, byte Status)
        {
            int Idx = 0;
            DbParameter[] DBParameters = new DbParameter[3];
            DBParameters[Idx++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            DBParameters[Idx++] = GenericDAL.PrepareParameter("Status", DbType.Byte, Status);
            DBParameters[Idx++] = GenericDAL.PrepareParameter("ParentCompID", DbType.Int32, CompID);
            dsItemMaster2 ds = new dsItemMaster2();
            return ds.GetItemList(DBParameters);
        }

        public DataSet GetItemOpeningByID(Int64 ItemID, int CompID)
        {
            int Idx = 0;
            DbParameter[] DBParameters = new DbParameter[2];
            DBParameters[Idx++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
            DBParameters[Idx++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            dsItemMaster2 ds = new dsItemMaster2();
            return ds.GetItemOpeningByID(DBParameters);
        }

        public DataTable GetItemRateDetail(long ItemID)
        {
            int Idx = 0;
            DbParameter[] DBParameters = new DbParameter[1];
            DBParameters[Idx++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
            dsItemMaster2 ds = new dsItemMaster2();
            return ds.GetItemRateDetail(DBParameters);
        }

        /// <summary>
        /// The string is passed unchanged as one String parameter named St. What it selects for
        /// deletion is decided by dsItemMaster2.DeleteItemByID. The call runs on the supplied
        /// transaction so SaveData can undo it.
        /// </summary>
        public void DeleteItemByID(string st, DbTransaction dbtrans)
        {
            int Idx = 0;
            DbParameter[] DBParameters = new DbParameter[1];
            DBParameters[Idx++] = GenericDAL.PrepareParameter("St", DbType.String, st);
            dsItemMaster2 ds = new dsItemMaster2();
            ds.DeleteItemByID(DBParameters, dbtrans);
        }

        /// <summary>
        /// Unlike the other methods, this one sets its only parameter at index 0 directly rather
        /// than through an Idx counter.
        /// </summary>
        public DataTable GetEALocationList(int CompID)
        {
            DbParameter[] DBParameters = new DbParameter[1];
            DBParameters[0] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            dsItemMaster2 ds = new dsItemMaster2();
            return ds.GetItemLocationList(DBParameters);
        }
    }
}
