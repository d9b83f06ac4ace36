/*
 * Wraps the customer-rate data calls in dsCustRate by packing arguments into DbParameter arrays.
 * DeleteCustRate and SaveCustRate take the caller's transaction and neither commit nor roll back.
 * A delete and any number of saves can therefore succeed or fail together under the caller's
 * control. UpdateCustRateALL instead opens its own transaction, commits it, and rolls it back on
 * failure.
 */
using FentaNia.DAL;
using System;
using System.Data.Common;
using FentaNiaLib.DAL;

namespace FentaNia.BLL
{
    public class CustRate:BOProperties.CustRate
    {
        GenericDAL GenericDAL = new GenericDAL();

        /// <summary>
        /// Passes CustID and CompID to dsCustRate.DeleteCustRate inside the caller's transaction.
        /// If it throws, the caller decides whether to roll back.
        /// </summary>
        public void DeleteCustRate(long CustID, int CompID, DbTransaction dbTrans)
        {
            DbParameter[] dbParams ={   GenericDAL.PrepareParameter("CustID", System.Data.DbType.Int64, CustID), 
                                       GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompID),
                                       };
            dsCustRate ds = new dsCustRate();
            ds.DeleteCustRate(dbParams, dbTrans);
        }
        
        /// <summary>
        /// Sends one customer-and-item set of rate values. WastType goes as an int alongside the
        /// decimal Labor, Touch, Wastage and DiaRate values.
        /// </summary>
        public void SaveCustRate(long CustID, long ItemID, decimal Labor, decimal Touch, decimal Wastage, int WastType,decimal DiaRate, int CompID, DbTransaction dbTrans)
        {
            DbParameter[] dbParams ={   
                                        GenericDAL.PrepareParameter("CustID", System.Data.DbType.Int64, CustID), 
                                        GenericDAL.PrepareParameter("ItemID", System.Data.DbType.Int64, ItemID),
                                        GenericDAL.PrepareParameter("Labor", System.Data.DbType.Decimal, Labor),
                                        GenericDAL.PrepareParameter("Touch", System.Data.DbType.Decimal, Touch),
                                        GenericDAL.PrepareParameter("Wastage", System.Data.DbType.Decimal, Wastage),
                                        GenericDAL.PrepareParameter("WastType", System.Data.DbType.Int32, WastType),
                                        GenericDAL.PrepareParameter("DiaRate", System.Data.DbType.Decimal, DiaRate),
                                        GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompID),
                                        };
            dsCustRate ds = new dsCustRate();
            ds.SaveCustRate(dbParams, dbTrans);
        }
        
        /// <summary>
        /// The whole set of rates arrives as the single string CustRateDetail. CompID is sent under
        /// the name CompanyID here, not CompID as in the other two methods.
        /// </summary>
        public void UpdateCustRateALL(string CustRateDetail, int CompID ,string UserFullName,string LogNote)
        {
            DbTransaction dbTrans = null;
            try
            {
                // Begun before the parameters are built, so dbTrans is already set if building
                // them throws, and the catch rolls it back.
                dbTrans = GenericDAL.BeginDBTransaction();
                DbParameter[] dbParams ={   GenericDAL.PrepareParameter("CustRateDetail", System.Data.DbType.String, CustRateDetail), 
                                           GenericDAL.PrepareParameter("CompanyID", System.Data.DbType.Int32, CompID),
                                           GenericDAL.PrepareParameter("UserFullName", System.Data.DbType.String, UserFullName),
                                           GenericDAL.PrepareParameter("LogNote", System.Data.DbType.String, LogNote),
                                           };
                dsCustRate ds = new dsCustRate();

                ds.UpdateCustRateALL(dbParams, dbTrans);
                dbTrans.Commit();
            }
            catch (Exception ex)
            {
                // dbTrans is null only if BeginDBTransaction itself threw. Otherwise the update is
                // rolled back before the exception is rethrown.
                if (dbTrans != null)
                    dbTrans.Rollback();
                throw ex;
            }
        }
    }
}
