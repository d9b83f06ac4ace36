/*
 * Turns catalog settings and lookup arguments into named database parameters and passes them to
 * dsCompanyCatalogSetting, which runs the queries. SaveCatalog writes one company's full catalog
 * configuration on a transaction the caller supplies, then reads the new catalog ID back from an
 * output parameter. GetCatalogFetures begins, commits or rolls back, and disposes its own
 * transaction. The remaining methods, DaleteRecord among them, each build a one- or two-element
 * parameter array keyed on a company ID, catalog ID, company code, company name or contact number.
 * Every method goes through the one GenericDAL instance the object holds.
 */
using System;
using System.Data;
using FentaNiaLib.DAL;
using FentaNia.BOProperties;
using FentaNia.DAL;

namespace FentaNia.BLL
{
    /// <summary>
    /// Derives from CatalogSetting, so an instance both carries the catalog fields that SaveCatalog
    /// reads and receives the saved ID in its inherited CatalogID.
    /// </summary>
    public class CompanyCatalogSetting : CatalogSetting
    {
        /// <summary>
        /// Each CompanyCatalogSetting gets its own GenericDAL, which every method uses to build
        /// parameters and which GetCatalogFetures also uses to begin its transaction.
        /// </summary>
        GenericDAL GenericDAL = new GenericDAL();

        /// <summary>
        /// Writes obj's settings through dsCompanyCatalogSetting on the caller's DbTrans, which
        /// this method neither commits nor rolls back, so the caller decides the outcome. The
        /// returned ID is stored in this instance's CatalogID, not in obj, so x.SaveCatalog(y, t)
        /// leaves y.CatalogID as it was unless x and y are the same object.
        /// </summary>
        public long SaveCatalog(CompanyCatalogSetting obj, System.Data.Common.DbTransaction DbTrans)
        {
            try
            {
                int i = 0;
                // Sized exactly: 70 input parameters fill indexes 0 to 69, and the RetCatalogID
                // output takes index 70, the last slot. If an input is added without growing this
                // array, the output assignment throws IndexOutOfRangeException.
                System.Data.Common.DbParameter[] arr = new System.Data.Common.DbParameter[71];
                arr[i++] = GenericDAL.PrepareParameter("CatalogID", DbType.Int64, obj.CatalogID);
                arr[i++] = GenericDAL.PrepareParameter("CompanyCode", DbType.String, obj.CompanyCode);
                arr[i++] = GenericDAL.PrepareParameter("CompanyName", DbType.String, obj.CompanyName);
                arr[i++] = GenericDAL.PrepareParameter("ContactPerson", DbType.String, obj.ContactPerson);
                arr[i++] = GenericDAL.PrepareParameter("Address1", DbType.String, obj.Address1);
                arr[i++] = GenericDAL.PrepareParameter("Address2", DbType.String, obj.Address2);
                arr[i++] = GenericDAL.PrepareParameter("Address3", DbType.String, obj.Address3);
                arr[i++] = GenericDAL.PrepareParameter("State", DbType.String, obj.State);
                arr[i++] = GenericDAL.PrepareParameter("StateID", DbType.Int32, obj.StateID);
                arr[i++] = GenericDAL.PrepareParameter("City", DbType.String, obj.City);
                arr[i++] = GenericDAL.PrepareParameter("CompanyLogo", DbType.String, obj.CompanyLogo);
                arr[i++] = GenericDAL.PrepareParameter("HeaderLogo", DbType.String, obj.HeaderLogo);
                arr[i++] = GenericDAL.PrepareParameter("BannerLogo", DbType.String, obj.BannerLogo);
                arr[i++] = GenericDAL.PrepareParameter("CompanyProfile", DbType.String, obj.CompanyProfile);
                arr[i++] = GenericDAL.PrepareParameter("Mobile", DbType.String, obj.Mobile);
                arr[i++] = GenericDAL.PrepareParameter("Email", DbType.String, obj.Email);
                arr[i++] = GenericDAL.PrepareParameter("Website", DbType.String, obj.Website);
                arr[i++] = GenericDAL.PrepareParameter("Phone", DbType.String, obj.Phone);
                arr[i++] = GenericDAL.PrepareParameter("Username", DbType.String, obj.Username);
                arr[i++] = GenericDAL.PrepareParameter("Password", DbType.String, obj.Password);
                arr[i++] = GenericDAL.PrepareParameter("ConformPassword", DbType.String, obj.ConformPassword);
                arr[i++] = GenericDAL.PrepareParameter("Subscription", DbType.DateTime, obj.Subscription);
                arr[i++] = GenericDAL.PrepareParameter("CopyConfigurationFrom", DbType.String, obj.CopyConfigurationFrom);
                arr[i++] = GenericDAL.PrepareParameter("ThumbWidth", DbType.String, obj.ThumbWidth);
                arr[i++] = GenericDAL.PrepareParameter("ThumbHeight", DbType.String, obj.ThumbHeight);
                arr[i++] = GenericDAL.PrepareParameter("ImageWidth", DbType.String, obj.ImageWidth);
                arr[i++] = GenericDAL.PrepareParameter("ImageHeight", DbType.String, obj.ImageHeight);
                arr[i++] = GenericDAL.PrepareParameter("ProductSpace1", DbType.String, obj.ProductSpace1);
                arr[i++] = GenericDAL.PrepareParameter("ProductSpace2", DbType.String, obj.ProductSpace2);
                arr[i++] = GenericDAL.PrepareParameter("DefaultUnit", DbType.String, obj.DefaultUnit);
                arr[i++] = GenericDAL.PrepareParameter("DescriptionTamplate", DbType.String, obj.DescriptionTamplate);
                arr[i++] = GenericDAL.PrepareParameter("Tax", DbType.Decimal, obj.Tax);
                arr[i++] = GenericDAL.PrepareParameter("TaxLabel", DbType.String, obj.TaxLabel);
                arr[i++] = GenericDAL.PrepareParameter("DiscountLabel", DbType.String, obj.DiscountLabel);
                arr[i++] = GenericDAL.PrepareParameter("TotalLabel", DbType.String, obj.TotalLabel);
                arr[i++] = GenericDAL.PrepareParameter("GrandTotalLabel", DbType.String, obj.GrandTotalLabel);
                arr[i++] = GenericDAL.PrepareParameter("DefaultExpiryDays", DbType.Int32, obj.DefaultExpiryDays);
                arr[i++] = GenericDAL.PrepareParameter("Time", DbType.String, obj.Time);
                arr[i++] = GenericDAL.PrepareParameter("StartShowingTimer", DbType.String, obj.StartShowingTimer);
                arr[i++] = GenericDAL.PrepareParameter("StartRedHeighlighetedTimer", DbType.String, obj.StartRedHeighlighetedTimer);
                arr[i++] = GenericDAL.PrepareParameter("TimeBlinkingMiniute", DbType.String, obj.TimeBlinkingMiniute);
                arr[i++] = GenericDAL.PrepareParameter("AssignedMessage", DbType.String, obj.AssignedMessage);
                arr[i++] = GenericDAL.PrepareParameter("UsedMessage", DbType.String, obj.UsedMessage);
                arr[i++] = GenericDAL.PrepareParameter("RemaningMessage", DbType.String, obj.RemaningMessage);
                arr[i++] = GenericDAL.PrepareParameter("SMSUrl", DbType.String, obj.SMSUrl);
                // The data-layer names differ from the properties here: ServiceSMSUsername is fed
                // from ServiceUserName and ServiceSMSPassword from ServicePassword, so renaming
                // either side means checking the other.
                arr[i++] = GenericDAL.PrepareParameter("ServiceSMSUsername", DbType.String, obj.ServiceUserName);
                arr[i++] = GenericDAL.PrepareParameter("ServiceSMSPassword", DbType.String, obj.ServicePassword);

                //Whatsapp
                arr[i++] = GenericDAL.PrepareParameter("APIKey", DbType.String, obj.APIKey);
                arr[i++] = GenericDAL.PrepareParameter("UnlimitedWhatsApp", DbType.Boolean, obj.UnlimitedWhatsApp);
                arr[i++] = GenericDAL.PrepareParameter("WhatsAppBusiness", DbType.Boolean, obj.WhatsAppBusiness);


                // Four custom field slots, each sent as a label with its mandatory flag, followed
                // by each slot's ShowFieldOnGrid and ShowField flags, all in slot order 1 to 4.
                arr[i++] = GenericDAL.PrepareParameter("FieldLabel1", DbType.String, obj.FieldLabel1);
                arr[i++] = GenericDAL.PrepareParameter("FieldLabel1IsMandatory", DbType.Boolean, obj.FieldLabel1IsMandatory);
                arr[i++] = GenericDAL.PrepareParameter("FieldLabel2", DbType.String, obj.FieldLabel2);
                arr[i++] = GenericDAL.PrepareParameter("FieldLabel2IsMandatory", DbType.Boolean, obj.FieldLabel2IsMandatory);
                arr[i++] = GenericDAL.PrepareParameter("FieldLabel3", DbType.String, obj.FieldLabel3);
                arr[i++] = GenericDAL.PrepareParameter("FieldLabel3IsMandatory", DbType.Boolean, obj.FieldLabel3IsMandatory);
                arr[i++] = GenericDAL.PrepareParameter("FieldLabel4", DbType.String, obj.FieldLabel4);
                arr[i++] = GenericDAL.PrepareParameter("FieldLabel4IsMandatory", DbType.Boolean, obj.FieldLabel4IsMandatory);
                arr[i++] = GenericDAL.PrepareParameter("ShowFieldOnGrid1", DbType.Boolean, obj.ShowFieldOnGrid1);
                arr[i++] = GenericDAL.PrepareParameter("ShowField1", DbType.Boolean, obj.ShowField1);
                arr[i++] = GenericDAL.PrepareParameter("ShowFieldOnGrid2", DbType.Boolean, obj.ShowFieldOnGrid2);
                arr[i++] = GenericDAL.PrepareParameter("ShowField2", DbType.Boolean, obj.ShowField2);
                arr[i++] = GenericDAL.PrepareParameter("ShowFieldOnGrid3", DbType.Boolean, obj.ShowFieldOnGrid3);
                arr[i++] = GenericDAL.PrepareParameter("ShowField3", DbType.Boolean, obj.ShowField3);
                arr[i++] = GenericDAL.PrepareParameter("ShowFieldOnGrid4", DbType.Boolean, obj.ShowFieldOnGrid4);
                arr[i++] = GenericDAL.PrepareParameter("ShowField4", DbType.Boolean, obj.ShowField4);
                // CompID ties the catalog to its owning company; CatalogFeature travels as a
                // single string.
                arr[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int64, obj.CompID);
                arr[i++] = GenericDAL.PrepareParameter("CatalogFeature", DbType.String, obj.CatalogFeature);
                arr[i++] = GenericDAL.PrepareParameter("TotalLogin", DbType.Int32, obj.TotalLogin);
                arr[i++] = GenericDAL.PrepareParameter("CalculateAmount", DbType.Boolean, obj.CalculateAmount);
                
                // No i++ here, so i stays at 70 and the same index is used below to read the value
                // back; the Output direction lets the executed command write the saved catalog ID
                // into this parameter.
                arr[i] = GenericDAL.PrepareParameter("RetCatalogID", DbType.Int64, ParameterDirection.Output, 0);
                dsCompanyCatalogSetting dsObj = new dsCompanyCatalogSetting();
                dsObj.SaveCatalog(arr, DbTrans);
                // Read only after SaveCatalog returns, because the output value exists only once
                // the command has run; Convert.ToInt64 would turn a null result into 0.
                CatalogID = Convert.ToInt64(GenericDAL.GetParameterValue(arr[i], "RetCatalogID"));
            }
            catch (Exception ex)
            {
                // Rethrows without undoing anything, leaving rollback to the caller that owns
                // DbTrans.
                throw ex;
            }

            // Reached only when both the save and the read-back succeeded, so this is the ID just
            // set in the try block.
            return CatalogID;
        }

        /// <summary>
        /// Fetches catalog features for a company under fifteen In... flags, inside a transaction
        /// this method begins and ends itself, so callers pass none.
        /// </summary>
        public DataSet GetCatalogFetures(int CompID, bool InFree, bool InSilverLite,
            bool InSilverPro, bool InAEasySilver, bool InSilverUlti, bool InCasting, bool Inkadli, bool IngoldPro,
            bool InGoldUlti, bool InSilverWithGold, bool InAEJewelRetail, bool InAEBullionLite, bool InAEGoldTradeLite,
            bool InAEJewelLite, bool InAECastingOrder)
        {
            System.Data.Common.DbTransaction trans = null;
            try
            {
                trans = GenericDAL.BeginDBTransaction();

                int i = 0;
                // Sixteen slots: CompID followed by the fifteen flags, filled in the order the
                // parameters are declared.
                System.Data.Common.DbParameter[] arr = new System.Data.Common.DbParameter[16];

                arr[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                arr[i++] = GenericDAL.PrepareParameter("InFree", DbType.Int32, InFree);
                arr[i++] = GenericDAL.PrepareParameter("InSilverLite", DbType.String, InSilverLite);
                arr[i++] = GenericDAL.PrepareParameter("InSilverPro", DbType.String, InSilverPro);
                arr[i++] = GenericDAL.PrepareParameter("InAEasySilver", DbType.String, InAEasySilver);
                arr[i++] = GenericDAL.PrepareParameter("InSilverUlti", DbType.String, InSilverUlti);
                arr[i++] = GenericDAL.PrepareParameter("InCasting", DbType.String, InCasting);
                arr[i++] = GenericDAL.PrepareParameter("Inkadli", DbType.String, Inkadli);
                arr[i++] = GenericDAL.PrepareParameter("IngoldPro", DbType.String, IngoldPro);
                arr[i++] = GenericDAL.PrepareParameter("InGoldUlti", DbType.String, InGoldUlti);
                arr[i++] = GenericDAL.PrepareParameter("InSilverWithGold", DbType.String, InSilverWithGold);
                arr[i++] = GenericDAL.PrepareParameter("InAEJewelRetail", DbType.String, InAEJewelRetail);
                arr[i++] = GenericDAL.PrepareParameter("InAEBullionLite", DbType.String, InAEBullionLite);
                arr[i++] = GenericDAL.PrepareParameter("InAEGoldTradeLite", DbType.String, InAEGoldTradeLite);
                arr[i++] = GenericDAL.PrepareParameter("InAEJewelLite", DbType.String, InAEJewelLite);
                arr[i++] = GenericDAL.PrepareParameter("InAECastingOrder", DbType.String, InAECastingOrder);


                dsCompanyCatalogSetting objds = new dsCompanyCatalogSetting();
                DataSet ds = objds.GetCatalogFetures(arr);
                // Committed only after the DataSet has come back, so an exception from the read
                // goes to the catch and is rolled back instead.
                trans.Commit();
                return ds;
                
            }
            catch (Exception ex)
            {
                // trans is still null if BeginDBTransaction itself failed, and then there is
                // nothing to roll back.
                if (trans != null)
                    trans.Rollback();
                throw ex;
            }
            finally
            {
                // Runs on success and failure alike, after Commit or Rollback, so the transaction
                // is released on every path where one was begun.
                if (trans != null)
                    trans.Dispose();
            }
        }

        /// <summary>
        /// Despite the method name, the only filter sent is the company's CompID, not a catalog ID.
        /// </summary>
        public DataSet GetCatalogSettingByCatalogID(int CompID)
        {
            System.Data.Common.DbParameter[] arr = new System.Data.Common.DbParameter[1];
            arr[0] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);

            dsCompanyCatalogSetting objds = new dsCompanyCatalogSetting();
            return objds.GetCatalogSettingByCatalogID(arr);
        }

        /// <summary>
        /// Sends the name before the company ID, the reverse of the order in GetCompanyNamesBy.
        /// </summary>
        public DataTable GetCatalogForSearch(long CompanyID, string CompanyName)
        {
            int i = 0;
            System.Data.Common.DbParameter[] arr = new System.Data.Common.DbParameter[2];
            arr[i++] = GenericDAL.PrepareParameter("CompanyName ", DbType.String, CompanyName);
            arr[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int64, CompanyID);

            dsCompanyCatalogSetting objds = new dsCompanyCatalogSetting();
            return objds.GetCatalogForSearch(arr);
        }

        /// <summary>
        /// Keyed on the same catalog ID that SaveCatalog returns, so a freshly saved catalog can be
        /// reloaded with that return value.
        /// </summary>
        public DataTable GetCatalogByID(long CatalogID)
        {
            System.Data.Common.DbParameter[] arr = new System.Data.Common.DbParameter[1];
            arr[0] = GenericDAL.PrepareParameter("CatalogID", DbType.Int64, CatalogID);

            dsCompanyCatalogSetting objds = new dsCompanyCatalogSetting();
            return objds.GetCatalogByID(arr);
        }

        /// <summary>
        /// Passes only CompID, as Int64; the table is returned exactly as the data layer gives it.
        /// </summary>
        public DataTable GetCompanyNameByCount(long CompID)
        {
            System.Data.Common.DbParameter[] arr = new System.Data.Common.DbParameter[1];
            arr[0] = GenericDAL.PrepareParameter("CompID", DbType.Int64, CompID);

            dsCompanyCatalogSetting objds = new dsCompanyCatalogSetting();
            return objds.GetCompanyNameByCount(arr);
        }

        /// <summary>
        /// Company ID first, then the name, both passed through unchanged.
        /// </summary>
        public DataTable GetCompanyNamesBy(long CompID, string CompanyName)
        {
            int i = 0;
            System.Data.Common.DbParameter[] arr = new System.Data.Common.DbParameter[2];

            arr[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int64, CompID);
            arr[i++] = GenericDAL.PrepareParameter("CompanyName", DbType.String, CompanyName);

            dsCompanyCatalogSetting objds = new dsCompanyCatalogSetting();
            return objds.GetCompanyNamesBy(arr);
        }

        /// <summary>
        /// Sends ID as the CatalogID parameter and returns the long that
        /// dsCompanyCatalogSetting.DaleteRecord reports; no transaction is begun here.
        /// </summary>
        public long DaleteRecord(long ID)
        {
            System.Data.Common.DbParameter[] arr = new System.Data.Common.DbParameter[1];
            arr[0] = GenericDAL.PrepareParameter("CatalogID", DbType.Int64, ID);

            dsCompanyCatalogSetting objds = new dsCompanyCatalogSetting();
            return objds.DaleteRecord(arr);
        }

        /// <summary>
        /// Keyed on a contact number rather than an ID: the phone number goes in as the ContactNo
        /// string. GetCompanyIDByAPI builds the identical parameter and differs only in the
        /// data-layer method it calls.
        /// </summary>
        public DataTable GetCompanyApiByID(string companyPhoneNumber)
        {
            int i = 0;
            System.Data.Common.DbParameter[] arr = new System.Data.Common.DbParameter[1];

            arr[i++] = GenericDAL.PrepareParameter("ContactNo", DbType.String, companyPhoneNumber);
            dsCompanyCatalogSetting objds = new dsCompanyCatalogSetting();
            return objds.GetCompanyApiByID(arr);
        }

        /// <summary>
        /// Looks up by the CompanyCode string, the same value SaveCatalog writes as its CompanyCode
        /// parameter.
        /// </summary>
        public DataTable GetCompanyCodeByID(string CompanyCode)
        {
            int i = 0;
            System.Data.Common.DbParameter[] arr = new System.Data.Common.DbParameter[1];

            arr[i++] = GenericDAL.PrepareParameter("CompanyCode", DbType.String, CompanyCode);
            dsCompanyCatalogSetting objds = new dsCompanyCatalogSetting();
            return objds.GetCompanyCodeByID(arr);
        }

        /// <summary>
        /// Same ContactNo input as GetCompanyApiByID, answered by the data layer's
        /// GetCompanyIDByAPI.
        /// </summary>
        public DataTable GetCompanyIDByAPI(string companyPhoneNumber)
        {
            int i = 0;
            System.Data.Common.DbParameter[] arr = new System.Data.Common.DbParameter[1];

            arr[i++] = GenericDAL.PrepareParameter("ContactNo", DbType.String, companyPhoneNumber);
            dsCompanyCatalogSetting objds = new dsCompanyCatalogSetting();
            return objds.GetCompanyIDByAPI(arr);
        }
    }
}
