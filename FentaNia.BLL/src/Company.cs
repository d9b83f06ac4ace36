/*
 * Business-layer facade over dsCompany: each public method packs its arguments into an array of
 * named DbParameters through the shared GenericDAL helper, calls the matching dsCompany method and
 * returns its DataTable or DataSet unchanged. Most write operations open a transaction from
 * GenericDAL, commit after the data call, and roll back and rethrow on any exception, while the
 * lookups run without one. SaveCompany chains two writes in one transaction: it saves the company,
 * reads the new ID from an output parameter, stamps it on the settings object and saves those
 * settings before committing. SaveLog comes in two overloads, so a log row can be written alone or
 * inside a transaction the caller already holds.
 */
using System;
using System.Data;
using System.Data.Common;
using FentaNia.DAL;
using FentaNia.BOProperties;
using FentaNiaLib.Utilities;

namespace FentaNia.BLL
{
    /// <summary>
    /// CompID, read and assigned in SaveCompany, is not declared in this class, so it comes from
    /// the BOProperties base of the same name.
    /// </summary>
    public class Company : BOProperties.Company
    {
        #region Public Methods
        /// <summary>
        /// Read-only lookup with no transaction. SubType is sent as Int32 under the name SubType,
        /// and the names sent are the ones dsCompany reads.
        /// </summary>
        public DataTable GetCompanyNamesBySubType(int SubType)
        {
            int ParamIdx = 0;
            DbParameter[] parameters = new DbParameter[1];
            parameters[ParamIdx++] = GenericDAL.PrepareParameter("SubType", System.Data.DbType.Int32, SubType);
            var objCompany = new dsCompany();
            return objCompany.GetCompanyNamesBySubType(parameters);
        }

        /// <summary>
        /// Takes no parameters; any filtering happens inside dsCompany.GetAppCompany.
        /// </summary>
        public DataTable GetAppCompany()
        {
           
            var objCompany = new dsCompany();
            return objCompany.GetAppCompany();
        }


        /// <summary>
        /// Lists companies for the given ParentCompID through a single Int32 parameter, without a
        /// transaction.
        /// </summary>
        public DataTable GetCompanyListByParentID(int ParentCompID)
        {
            int ParamIdx = 0;
            DbParameter[] parameters = new DbParameter[1];
            parameters[ParamIdx++] = GenericDAL.PrepareParameter("ParentCompID", System.Data.DbType.Int32, ParentCompID);
            var objCompany = new dsCompany();
            return objCompany.GetCompanyListByParentID(parameters);
        }

        /// <summary>
        /// Deletes one company's data in its own transaction. The four flags are forwarded as
        /// Boolean parameters, and the data layer uses them to decide what else is removed. Either
        /// the whole call is committed, or on an exception it is rolled back and the exception is
        /// rethrown.
        /// </summary>
        public void DeleteCompanyData(int CompID, bool WithCustomer, bool WithItem, bool WithCompany, bool WithBarcode)
        {
            DbTransaction dbTrans = null;
            try
            {
                // The transaction begins before the parameters are built, so a failure while
                // preparing them still goes through the rollback path.
                dbTrans = GenericDAL.BeginDBTransaction();
                // Slots 0 to 4 are filled by fixed index rather than a running counter. The array
                // length must equal the number of assignments, or an element stays null.
                DbParameter[] parameters = new DbParameter[5];
                parameters[0] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompID);
                parameters[1] = GenericDAL.PrepareParameter("WithCustomer", System.Data.DbType.Boolean, WithCustomer);
                parameters[2] = GenericDAL.PrepareParameter("WithItem", System.Data.DbType.Boolean, WithItem);
                parameters[3] = GenericDAL.PrepareParameter("WithCompany", System.Data.DbType.Boolean, WithCompany);
                parameters[4] = GenericDAL.PrepareParameter("WithBarcode", System.Data.DbType.Boolean, WithBarcode);
                var objCompany = new dsCompany();
                objCompany.DeleteCompanyData(parameters, dbTrans);
                // The commit happens only after DeleteCompanyData returns, so nothing is committed
                // if that call throws.
                dbTrans.Commit();
            }
            catch (Exception ex)
            {
                // dbTrans is still null when BeginDBTransaction itself throws, and then there is
                // nothing to roll back.
                if (dbTrans != null)
                    dbTrans.Rollback();
                throw ex;
            }
        }
        //Lite|LiteEasy|Pro|ProEasy|Ultimate|UltimateEasy
        public DataSet GetCompanyFetures(int CompID, bool InLite, bool InLiteEasy, bool InPro, bool InProEasy, bool InUlti, bool InUltiEasy)
        {
            // Returns the DataSet from dsCompany as is. The commit runs before the return, and on
            // error the transaction is rolled back and the exception rethrown.
            DbTransaction dbTrans = null;
            try
            {
                dbTrans = GenericDAL.BeginDBTransaction();
                int ParamIdx = 0;
                // Seven slots: CompID first, then the six edition flags in the order given by the
                // comment above the method.
                DbParameter[] parameters = new DbParameter[7];
                parameters[ParamIdx++] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompID);
                parameters[ParamIdx++] = GenericDAL.PrepareParameter("InLite", System.Data.DbType.Int32, InLite);
                parameters[ParamIdx++] = GenericDAL.PrepareParameter("InLiteEasy", System.Data.DbType.String, InLiteEasy);
                parameters[ParamIdx++] = GenericDAL.PrepareParameter("InPro", System.Data.DbType.String, InPro);
                parameters[ParamIdx++] = GenericDAL.PrepareParameter("InProEasy", System.Data.DbType.String, InProEasy);
                parameters[ParamIdx++] = GenericDAL.PrepareParameter("InUlti", System.Data.DbType.String, InUlti);
                parameters[ParamIdx++] = GenericDAL.PrepareParameter("InUltiEasy", System.Data.DbType.String, InUltiEasy);
                var objCompany = new dsCompany();
                // The result is held in a local so the transaction can be committed before it is
                // returned.
                DataSet dsFeatures = objCompany.GetCompanyFetures(parameters);
                dbTrans.Commit();
                return dsFeatures;
            }
            catch (Exception ex)
            {
                if (dbTrans != null)
                    dbTrans.Rollback();
                throw ex;
            }
        }
        /// <summary>
        /// Saves a company together with its settings as one unit and returns the company ID read
        /// back from the database. On success the same ID is also stored in this instance's CompID
        /// and in objSetting.CompID. On failure the transaction is rolled back and the exception
        /// rethrown, so neither the company nor its settings are kept.
        /// </summary>
        public int SaveCompany(bool AddEdit, Company objDetails, Setting objSetting)
        {
            DbTransaction dbTrans = null;
            try
            {
                int ParamIdx = 0;
                // 38 slots: 37 input values from objDetails, then the output RetCompID in the last
                // slot. Adding a field means raising this size and keeping RetCompID last, because
                // the ID is read back from parameters[parameters.Length - 1].
                DbParameter[] parameters = new DbParameter[38];
                parameters[ParamIdx++] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, objDetails.CompID);
                parameters[ParamIdx++] = GenericDAL.PrepareParameter("CompName", System.Data.DbType.String, objDetails.CompName);
                parameters[ParamIdx++] = GenericDAL.PrepareParameter("Address", System.Data.DbType.String, objDetails.Address);
                parameters[ParamIdx++] = GenericDAL.PrepareParameter("City", System.Data.DbType.String, objDetails.City);
                parameters[ParamIdx++] = GenericDAL.PrepareParameter("StateID", System.Data.DbType.Int32, objDetails.StateID);
                parameters[ParamIdx++] = GenericDAL.PrepareParameter("Pin", System.Data.DbType.String, objDetails.Pin);
                parameters[ParamIdx++] = GenericDAL.PrepareParameter("Phone", System.Data.DbType.String, objDetails.Phone);
                parameters[ParamIdx++] = GenericDAL.PrepareParameter("Mobile", System.Data.DbType.String, objDetails.Mobile);
                parameters[ParamIdx++] = GenericDAL.PrepareParameter("SubType", System.Data.DbType.Byte, objDetails.SubType);
                parameters[ParamIdx++] = GenericDAL.PrepareParameter("SubUsers", System.Data.DbType.Byte, objDetails.SubUsers);
                parameters[ParamIdx++] = GenericDAL.PrepareParameter("SubStartDate", System.Data.DbType.DateTime, objDetails.SubStartDate);
                parameters[ParamIdx++] = GenericDAL.PrepareParameter("SubEndDate", System.Data.DbType.DateTime, objDetails.SubEndDate);
                parameters[ParamIdx++] = GenericDAL.PrepareParameter("IsActive", System.Data.DbType.Boolean, objDetails.IsActive);
                parameters[ParamIdx++] = GenericDAL.PrepareParameter("HeaderLaguageID", System.Data.DbType.Int32, objDetails.HeaderLaguageID);
                parameters[ParamIdx++] = GenericDAL.PrepareParameter("HeaderTerm", System.Data.DbType.String, objDetails.HeaderTerm);
                parameters[ParamIdx++] = GenericDAL.PrepareParameter("SubscriptionType", System.Data.DbType.String, objDetails.SubscriptionType);
                parameters[ParamIdx++] = GenericDAL.PrepareParameter("Email", System.Data.DbType.String, objDetails.Email);
                parameters[ParamIdx++] = GenericDAL.PrepareParameter("ExtraFieldForBill", System.Data.DbType.String, objDetails.ExtraFieldForBill);
                parameters[ParamIdx++] = GenericDAL.PrepareParameter("ExtraFieldForPurchase", System.Data.DbType.Boolean, objDetails.ExtraFieldForPurchase);
                parameters[ParamIdx++] = GenericDAL.PrepareParameter("ConvertRtoF", System.Data.DbType.Boolean, objDetails.ConvertRtoF);
                parameters[ParamIdx++] = GenericDAL.PrepareParameter("IsExtraInDecimal", System.Data.DbType.Boolean, objDetails.IsExtraInDecimal);
                parameters[ParamIdx++] = GenericDAL.PrepareParameter("IsLessIsExtra", System.Data.DbType.Boolean, objDetails.IsLessIsExtra);
                parameters[ParamIdx++] = GenericDAL.PrepareParameter("ParentCompID", System.Data.DbType.Int32, objDetails.ParentCompID);
                parameters[ParamIdx++] = GenericDAL.PrepareParameter("CompPrefix", System.Data.DbType.String, objDetails.CompPrefix);
                parameters[ParamIdx++] = GenericDAL.PrepareParameter("LiveRateURL1", System.Data.DbType.String, objDetails.LiveRateURL1);
                parameters[ParamIdx++] = GenericDAL.PrepareParameter("LiveRateURL2", System.Data.DbType.String, objDetails.LiveRateURL2);
                parameters[ParamIdx++] = GenericDAL.PrepareParameter("AppCompID", System.Data.DbType.Int32, objDetails.AppCompID);
                parameters[ParamIdx++] = GenericDAL.PrepareParameter("CompCode", System.Data.DbType.String, objDetails.CompCode);
                parameters[ParamIdx++] = GenericDAL.PrepareParameter("AMC", System.Data.DbType.String,objDetails.AMC);
                parameters[ParamIdx++] = GenericDAL.PrepareParameter("ORGID", System.Data.DbType.String, objDetails.ORG_ID);
                parameters[ParamIdx++] = GenericDAL.PrepareParameter("GSTIN", System.Data.DbType.String, objDetails.GSTIN);
                parameters[ParamIdx++] = GenericDAL.PrepareParameter("GSTUserID", System.Data.DbType.String, objDetails.GSTUserID);
                parameters[ParamIdx++] = GenericDAL.PrepareParameter("GSTUserPSWD", System.Data.DbType.String, objDetails.GSTUserPSWD);
                parameters[ParamIdx++] = GenericDAL.PrepareParameter("QRImageHeight", System.Data.DbType.Int64, objDetails.QRImageHeight);
                parameters[ParamIdx++] = GenericDAL.PrepareParameter("QRImageWidth", System.Data.DbType.Int64, objDetails.QRImageWidth);
                parameters[ParamIdx++] = GenericDAL.PrepareParameter("EInvoiceAPIURL", System.Data.DbType.String, objDetails.EInvoiceAPIURL);
                parameters[ParamIdx++] = GenericDAL.PrepareParameter("EInvoiceAuthoURL", System.Data.DbType.String, objDetails.EInvoiceAuthoURL);
                // ParamIdx is not incremented because this is the final slot. The output parameter
                // starts at 0 and is read back after dsCompany.SaveCompany returns.
                parameters[ParamIdx] = GenericDAL.PrepareParameter("RetCompID", System.Data.DbType.Int32, ParameterDirection.Output, 0);
                var objCompany = new dsCompany();
                CompTerms objComp = new CompTerms();

                // The transaction starts only after all 38 parameters are built. If building them
                // throws, dbTrans is still null and the rollback is skipped.
                dbTrans = GenericDAL.BeginDBTransaction();
                objCompany.SaveCompany(parameters, dbTrans);
                // The output value becomes this instance's CompID, which is also the return value.
                // For example, if the database reports 42, objSetting.CompID becomes 42 and the
                // method returns 42.
                CompID = Convert.ToInt32(GenericDAL.GetParameterValue(parameters[parameters.Length - 1], "RetCompID"));
                objSetting.CompID = CompID;
                // Settings are saved through a new Setting instance on the same dbTrans. They
                // become permanent only at the Commit below, together with the company row, and
                // are rolled back with it on failure.
                new Setting().SaveSettings(objSetting, dbTrans);
                dbTrans.Commit();
            }
            catch (Exception ex)
            {
                if (dbTrans != null)
                    dbTrans.Rollback();
                throw ex;
            }
            // Reached only after a successful commit, because the catch block always rethrows.
            return CompID;
        }
        /// <summary>
        /// Saves two header strings and a details text for one company in its own transaction. It
        /// commits after dsCompany.SavePoojan returns and rolls back and rethrows on any exception.
        /// </summary>
        public void SavePoojan(int CompID, string Header1, string Header2, string Details)
        {
            DbTransaction dbTrans = null;
            try
            {
                int ParamIdx = 0;
                DbParameter[] parameters = new DbParameter[4];
                parameters[ParamIdx++] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompID);
                parameters[ParamIdx++] = GenericDAL.PrepareParameter("Header1", System.Data.DbType.String, Header1);
                parameters[ParamIdx++] = GenericDAL.PrepareParameter("Header2", System.Data.DbType.String, Header2);
                parameters[ParamIdx++] = GenericDAL.PrepareParameter("Details", System.Data.DbType.String, Details);
                var objCompany = new dsCompany();
                CompTerms objComp = new CompTerms();

                // The transaction is opened only after the four parameters are ready, so a failure
                // while building them skips the rollback.
                dbTrans = GenericDAL.BeginDBTransaction();
                objCompany.SavePoojan(parameters, dbTrans);
                dbTrans.Commit();
            }
            catch (Exception ex)
            {
                if (dbTrans != null)
                    dbTrans.Rollback();
                throw ex;
            }
        
        }
        /// <summary>
        /// Company search with eight filters passed straight through, without a transaction. How an
        /// unused filter or a null expiry date is treated is decided in dsCompany, not here.
        /// </summary>
        public DataTable GetCompanyForSearch(int CompID, int Status, int SubType, string MobileNo, string UserName, DateTime? ExipreFromDate, DateTime? ExpireToDate, int ExpireStatus)
        {
            int ParamIdx = 0;
            DbParameter[] parameters = new DbParameter[8];
            // Some names sent differ from the argument names: CompID goes out as CompanyID and
            // ExpireToDate as ExipreToDate. The names sent are the ones dsCompany reads.
            parameters[ParamIdx++] = GenericDAL.PrepareParameter("CompanyID", System.Data.DbType.Int32, CompID);
            parameters[ParamIdx++] = GenericDAL.PrepareParameter("Status", System.Data.DbType.Int32, Status);
            parameters[ParamIdx++] = GenericDAL.PrepareParameter("SubType", System.Data.DbType.Int32, SubType);
            parameters[ParamIdx++] = GenericDAL.PrepareParameter("MobileNo", System.Data.DbType.String, MobileNo);
            parameters[ParamIdx++] = GenericDAL.PrepareParameter("UserName", System.Data.DbType.String, UserName);
            parameters[ParamIdx++] = GenericDAL.PrepareParameter("ExipreFromDate", System.Data.DbType.DateTime, ExipreFromDate);
            parameters[ParamIdx++] = GenericDAL.PrepareParameter("ExipreToDate", System.Data.DbType.DateTime, ExpireToDate);
            parameters[ParamIdx++] = GenericDAL.PrepareParameter("ExpireStatus", System.Data.DbType.Int32, ExpireStatus);
            var objCompany = new dsCompany();
            return objCompany.GetCompanyForSearch(parameters);
        }
        #region Poojan
        /// <summary>
        /// Reads back, without a transaction, the header and details rows that SavePoojan writes
        /// for one company.
        /// </summary>
        public DataTable GetPoojanByCompID(int CompID)
        {
            int ParamIdx = 0;
            DbParameter[] parameters = new DbParameter[1];
            parameters[ParamIdx++] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompID);
            var objCompany = new dsCompany();
            return objCompany.GetPoojanByCompID(parameters);
        }
        #endregion

        /// <summary>
        /// CompID is sent under the name CompanyID, as in GetCompanyForSearch. The result is a
        /// DataSet rather than a single table.
        /// </summary>
        public DataSet GetCompanyByID(int CompID)
        {
            int ParamIdx = 0;
            DbParameter[] parameters = new DbParameter[1];
            parameters[ParamIdx++] = GenericDAL.PrepareParameter("CompanyID", System.Data.DbType.Int32, CompID);
            var objCompany = new dsCompany();
            return objCompany.GetCompanyByID(parameters);
        }
        /// <summary>
        /// LanguageID is a byte and is sent as DbType.Byte, while GetTermsBtLanguage takes and
        /// sends its LanguageID as Int32.
        /// </summary>
        public DataTable GetCreditDebitTermsByCompID(int CompID, byte LanguageID)
        {
            DbParameter[] Parameters = new DbParameter[2];
            Parameters[0] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompID);
            Parameters[1] = GenericDAL.PrepareParameter("LanguageID", System.Data.DbType.Byte, LanguageID);
            dsCompany ds = new dsCompany();
            DataTable dt = ds.GetCreditDebitTermsByCompID(Parameters);
            return dt;
        }
        /// <summary>
        /// Both IDs are sent as Int32, and the DataSet from dsCompany is returned unchanged.
        /// </summary>
        public DataSet GetTermsBtLanguage(int LanguageID, int TermTypeID)
        {
            DbParameter[] Parameters = new DbParameter[2];
            Parameters[0] = GenericDAL.PrepareParameter("LanguageID", System.Data.DbType.Int32, LanguageID);
            Parameters[1] = GenericDAL.PrepareParameter("TermTypeID", System.Data.DbType.Int32, TermTypeID);
            dsCompany ds = new dsCompany();
            DataSet dt = ds.GetTermsBtLanguage(Parameters);
            return dt;
        }

        /// <summary>
        /// Date is sent as DbType.Date, so only its date part is passed for the check. The caller
        /// inspects the returned table to see whether a matching row exists.
        /// </summary>
        public DataTable GetBackUpExistOrNot(int CompID, DateTime Date)
        {
            DbParameter[] Parameters = new DbParameter[2];
            Parameters[0] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompID);
            Parameters[1] = GenericDAL.PrepareParameter("Date", System.Data.DbType.Date, Date);
            dsCompany ds = new dsCompany();
            DataTable dt = ds.GetBackUpExistOrNot(Parameters);
            return dt;
        }

        /// <summary>
        /// Updates one company's email in its own transaction. The commit follows the data call,
        /// and any exception triggers a rollback and is rethrown.
        /// </summary>
        public void UpdateEmailAddress(int CompID, string EmailID)
        {
            DbTransaction dbTrans = null;
            try
            {
                dbTrans = GenericDAL.BeginDBTransaction();
                int ParamIdx = 0;
                DbParameter[] parameters = new DbParameter[2];
                parameters[ParamIdx++] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompID);
                parameters[ParamIdx++] = GenericDAL.PrepareParameter("EmailID", System.Data.DbType.String, EmailID);
                dsCompany objcompany = new dsCompany();
                objcompany.UpdateEmailAddress(parameters, dbTrans);
                dbTrans.Commit();
            }
            catch (Exception ex)
            {
                if (dbTrans != null)
                    dbTrans.Rollback();
                throw ex;
            }
        }
        /// <summary>
        /// Standalone overload: opens its own transaction, delegates to the two-argument overload
        /// and commits, so one log entry is saved on its own.
        /// </summary>
        public void SaveLog(Log log)
        {
            DbTransaction dbTrans = null;
            try
            {
                dbTrans = GenericDAL.BeginDBTransaction();
                SaveLog(log, dbTrans);
                dbTrans.Commit();
            }
            catch (Exception ex)
            {
                if (dbTrans != null)
                    dbTrans.Rollback();
                throw ex;
            }
        }
        /// <summary>
        /// Transaction-sharing overload: builds sixteen parameters from the Log and writes them on
        /// the caller's dbTrans without committing, so the entry joins the caller's unit of work
        /// and is kept or discarded with it.
        /// </summary>
        public void SaveLog(Log log, System.Data.Common.DbTransaction dbTrans)
        {
            int ParamIdx = 0;
            DbParameter[] parameters = new DbParameter[16];
            parameters[ParamIdx++] = GenericDAL.PrepareParameter("Operation", System.Data.DbType.String, log.Operation);
            parameters[ParamIdx++] = GenericDAL.PrepareParameter("VocherNo", System.Data.DbType.String, log.VocherNo);
            parameters[ParamIdx++] = GenericDAL.PrepareParameter("VoucherDate", System.Data.DbType.DateTime, log.VoucherDate);
            parameters[ParamIdx++] = GenericDAL.PrepareParameter("OldFine", System.Data.DbType.Decimal, log.OldFine);
            parameters[ParamIdx++] = GenericDAL.PrepareParameter("NewFine", System.Data.DbType.Decimal, log.NewFine);
            parameters[ParamIdx++] = GenericDAL.PrepareParameter("OldNet", System.Data.DbType.Decimal, log.OldNet);
            parameters[ParamIdx++] = GenericDAL.PrepareParameter("NewNet", System.Data.DbType.Decimal, log.NewNet);
            parameters[ParamIdx++] = GenericDAL.PrepareParameter("OldAmount", System.Data.DbType.Decimal, log.OldAmount);
            parameters[ParamIdx++] = GenericDAL.PrepareParameter("NewAmount", System.Data.DbType.Decimal, log.NewAmount);
            parameters[ParamIdx++] = GenericDAL.PrepareParameter("NewTotalQty", System.Data.DbType.Int64, log.NewTotalQty);
            parameters[ParamIdx++] = GenericDAL.PrepareParameter("OldTotalQty", System.Data.DbType.Int64, log.OldTotalQty);
            parameters[ParamIdx++] = GenericDAL.PrepareParameter("OldCustomer", System.Data.DbType.String, log.OldCustomer);
            parameters[ParamIdx++] = GenericDAL.PrepareParameter("NewCustomer", System.Data.DbType.String, log.NewCustomer);
            parameters[ParamIdx++] = GenericDAL.PrepareParameter("Note", System.Data.DbType.String, log.Note);
            parameters[ParamIdx++] = GenericDAL.PrepareParameter("UserName", System.Data.DbType.String, log.UserName);
            parameters[ParamIdx++] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int64, log.CompID);
            dsCompany objCompany = new dsCompany();
            CompTerms objComp = new CompTerms();
            objCompany.SaveLog(parameters, dbTrans);
        }
        #region Attributes
        /// <summary>
        /// Shared per instance by every method, both to build parameters and to begin transactions.
        /// </summary>
        private FentaNiaLib.DAL.GenericDAL GenericDAL = new FentaNiaLib.DAL.GenericDAL();
        #endregion
        #region 
        /// <summary>
        /// Plain auto-property of type object, declared here rather than on the base. SaveCompany
        /// sends objDetails.CompCode as a String parameter.
        /// </summary>
        public object CompCode
        {
            get;
            set;
        }
        #endregion

        #region De-Activate

        /// <summary>
        /// Read-only fetch of one company by CompID, with no transaction.
        /// </summary>
        public DataTable GetCompanyForDeactivate(int CompID)
        {
            DbParameter[] Parameters = new DbParameter[1];
            Parameters[0] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompID);
            dsCompany ObjCompany = new dsCompany();
            return ObjCompany.GetCompanyForDeactivate(Parameters);
        }

        /// <summary>
        /// Sends the company ID with a note and a user name to dsCompany.DeactivateCompany. No
        /// transaction is opened or passed here, unlike the transactional write methods above, so
        /// how the call is grouped depends on dsCompany alone.
        /// </summary>
        public void DeactivateCompany(int CompID,string Note,string UserName)
        {
            DbParameter[] Parameters = new DbParameter[3];
            Parameters[0] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompID);
            Parameters[1] = GenericDAL.PrepareParameter("Note", System.Data.DbType.String, Note);
            Parameters[2] = GenericDAL.PrepareParameter("UserName", System.Data.DbType.String, UserName);
            dsCompany ObjCompany = new dsCompany();
            ObjCompany.DeactivateCompany(Parameters);
        }

        /// <summary>
        /// Takes no arguments and returns the table from dsCompany as is.
        /// </summary>
        public DataTable GetPaidFeaturesList()
        {
            dsCompany ObjCompany = new dsCompany();
            return ObjCompany.GetPaidFeaturesList();
        }
        #endregion
        #endregion
    }
}
