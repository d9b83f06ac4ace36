/*
 * Business-layer wrapper for customer and account master data. Each method packs its arguments
 * into a DbParameter array in a fixed order, calls a dsCustomer or dsCustomerMasterExte method and
 * returns its table, data set or scalar. Save and delete methods take the caller's DbTransaction
 * and never commit it, so several can form one unit of work. SaveCustomerMasterExte stores the
 * resulting customer ID on this instance, and DeleteSupplierItemByCustID reads that same inherited
 * CustID. A few helpers turn vCard images into bytes and back, and write them under the site's
 * ~/VCard folder.
 */
using System;
using FentaNiaLib.DAL;
using FentaNia.DAL;
using FentaNia.BOProperties;
using System.Data;
using System.Data.Common;
using System.Web;
using System.IO;
using System.Web.Hosting;

/// <summary>
/// BusinessLayer's 'CustomerMasterExte' class.
/// </summary>
namespace FentaNia.BLL
{
    public class CustomerMasterExte : FentaNia.BOProperties.CustomerMasterExte
        {
                /// <summary>
                /// One GenericDAL per instance, used only to build parameters and read output
                /// values. The data classes are created fresh inside each method.
                /// </summary>
                private GenericDAL GenericDAL = new GenericDAL();

                #region SalesManMapping

                /// <summary>
                /// Sends a two-item array in the order CustID, UserID; the write joins the caller's
                /// transaction.
                /// </summary>
                public void SaveSalesManMapping(long CustID, int UserID, DbTransaction dbTrans)
                {
                    int index = 0;
                    DbParameter[] objParam = new DbParameter[2];
                    objParam[index++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
                    objParam[index++] = GenericDAL.PrepareParameter("UserID", DbType.Int32, UserID);
                    dsCustomer objCust = new dsCustomer();
                    objCust.SaveSalesManMapping(objParam, dbTrans);
                }

                /// <summary>
                /// The CustID parameter is filled from the inherited AccID property, not from an
                /// argument, so AccID must be set on this instance beforehand.
                /// </summary>
                public void DeleteSalesManMappingByCustID(DbTransaction dbTrans)
                {
                    int index = 0;
                    DbParameter[] objParam = new DbParameter[1];
                    objParam[index++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, base.AccID);
                    dsCustomer objCust = new dsCustomer();
                    objCust.DeleteSalesManMappingByCustID(objParam, dbTrans);

                }

                #endregion SalesManMapping

                #region Supplier

                /// <summary>
                /// Adds a single CustID and ItemID pair per call, inside the caller's transaction.
                /// </summary>
                public void SaveSupplierItem(long CustID, long ItemID,DbTransaction dbTrans)
                {
                    int index = 0;
                    DbParameter[] objParam = new DbParameter[2];
                    objParam[index++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
                    objParam[index++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);

                    dsCustomerMasterExte objCust = new dsCustomerMasterExte();
                    objCust.SaveSupplierItem(objParam, dbTrans);
                }

                #endregion

                #region Save

                /// <summary>
                /// AddEdit chooses the operation sent to the data layer: true sends "INSERT", false
                /// sends "UPDATE". The array holds 24 slots: the operation, 22 customer fields and
                /// the RetCustID output last.
                /// </summary>
                public Int64 SaveCustomerMasterExte(FentaNia.BOProperties.CustomerMasterExte objCust, bool AddEdit, DbTransaction dbTrans)
                {
                    int index = 0;
                    DbParameter[] objParam = new DbParameter[24];
                    if (AddEdit == true)
                    {
                        objParam[index++] = GenericDAL.PrepareParameter("OperationType", DbType.String, "INSERT");
                    }
                    else
                    {
                        objParam[index++] = GenericDAL.PrepareParameter("OperationType", DbType.String, "UPDATE");
                    }
                    objParam[index++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, objCust.CustID);
                    objParam[index++] = GenericDAL.PrepareParameter("AccID", DbType.Int64, objCust.AccID);
                    objParam[index++] = GenericDAL.PrepareParameter("Address", DbType.String, objCust.Address);
                    objParam[index++] = GenericDAL.PrepareParameter("City", DbType.String, objCust.City);
                    objParam[index++] = GenericDAL.PrepareParameter("PinCode", DbType.String, objCust.PinCode);
                    objParam[index++] = GenericDAL.PrepareParameter("StateID", DbType.Int32, objCust.StateID);
                    objParam[index++] = GenericDAL.PrepareParameter("ContactPerson", DbType.String, objCust.ContactPerson);
                    objParam[index++] = GenericDAL.PrepareParameter("DesignationID", DbType.String, objCust.DesignationID);
                    objParam[index++] = GenericDAL.PrepareParameter("Phone1", DbType.String, objCust.Phone1);
                    objParam[index++] = GenericDAL.PrepareParameter("Phone2", DbType.String, objCust.Phone2);
                    objParam[index++] = GenericDAL.PrepareParameter("Fax", DbType.String, objCust.Fax);
                    objParam[index++] = GenericDAL.PrepareParameter("Email", DbType.String, objCust.Email);
                    objParam[index++] = GenericDAL.PrepareParameter("Website", DbType.String, objCust.WebSite);
                    objParam[index++] = GenericDAL.PrepareParameter("MRName", DbType.Int32, objCust.MRName);
                    objParam[index++] = GenericDAL.PrepareParameter("MRPhone", DbType.String, objCust.MRPhone);

                    objParam[index++] = GenericDAL.PrepareParameter("BackImage", DbType.String, objCust.BackImage);
                    objParam[index++] = GenericDAL.PrepareParameter("FrontImage", DbType.String, objCust.FrontImage);
                    objParam[index++] = GenericDAL.PrepareParameter("Notes", DbType.String, objCust.Notes);

                    objParam[index++] = GenericDAL.PrepareParameter("HavaloCharge", DbType.String, objCust.HavaloCharge);
                    objParam[index++] = GenericDAL.PrepareParameter("VimoCharge", DbType.String, objCust.VimoCharge);
                    objParam[index++] = GenericDAL.PrepareParameter("Charge", DbType.String, objCust.Charge);
                    objParam[index++] = GenericDAL.PrepareParameter("Loss", DbType.String, objCust.Loss);

                    // index is not incremented here, so it stays at 23 and still points at this
                    // output slot when the value is read back below. Adding a field means growing
                    // the array and keeping this slot last.
                    objParam[index] = GenericDAL.PrepareParameter("RetCustID", DbType.Int64, ParameterDirection.Output, 0);

                    dsCustomerMasterExte objData = new dsCustomerMasterExte();
                    objData.SaveCustomerMasterExte(objParam, dbTrans);

                    // The ID returned by the data layer is stored on this instance, for later
                    // calls such as DeleteSupplierItemByCustID. It is also copied onto objCust and
                    // returned.
                    base.CustID = Convert.ToInt64(GenericDAL.GetParameterValue(objParam[index], "RetCustID"));

                    objCust.CustID = base.CustID;
                    return base.CustID;

                }

                #endregion Save

                /// <summary>
                /// Reads the inherited CustID, which SaveCustomerMasterExte sets. Running that save
                /// first on the same instance supplies the ID used here.
                /// </summary>
                public void DeleteSupplierItemByCustID(DbTransaction dbTrans)
                {
                    int index = 0;
                    DbParameter[] objParam = new DbParameter[1];
                    objParam[index++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, base.CustID);
                    dsCustomerMasterExte objCust = new dsCustomerMasterExte();
                    objCust.DeleteSupplierItemByCustID(objParam, dbTrans);
                }

                /// <summary>
                /// From here on, the lookups wrap their arguments in parameters, pass no
                /// transaction and return the data-class result unchanged.
                /// </summary>
                public DataTable GetAccountGroupNameByIsSystem(bool IsSystem, int CompID)
                {
                    int index = 0;
                    DbParameter[] objParam = new DbParameter[2];
                    objParam[index++] = GenericDAL.PrepareParameter("IsSystem", DbType.Boolean, IsSystem);
                    objParam[index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);

                    dsCustomerMasterExte objData = new dsCustomerMasterExte();
                    return objData.GetAccountGroupNameByIsSystem(objParam);
                }

                public DataTable GetAccGroupWithUnderGroup(int UnderGroup, int CompID)
                {
                    int index = 0;
                    DbParameter[] objParam = new DbParameter[2];
                    objParam[index++] = GenericDAL.PrepareParameter("UnderGroup", DbType.Int32, UnderGroup);
                    objParam[index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);

                    dsCustomerMasterExte objData = new dsCustomerMasterExte();
                    return objData.GetAccGroupWithUnderGroup(objParam);
                }

               public DataTable GetReportFormatList(int Type, string ReportFormat, int ReportType)
   {
       int index = 0;
       DbParameter[] objParam = new DbParameter[3];
       objParam[index++] = GenericDAL.PrepareParameter("Type", DbType.Int32, Type);
       objParam[index++] = GenericDAL.PrepareParameter("ReportFormat", DbType.String, ReportFormat);
       objParam[index++] = GenericDAL.PrepareParameter("ReportType", DbType.Int32, ReportType);

       dsCustomerMasterExte objData = new dsCustomerMasterExte();
       return objData.GetReportFormatList(objParam);
   }

        /// <summary>
        /// Any exception is caught and thrown again, so it still reaches the caller. dtbl is
        /// returned only after a successful call.
        /// </summary>
        public DataTable GetAccountGroupName(int CompID)
        {
            DataTable dtbl = new DataTable();
            try
            {
                int index = 0;
                DbParameter[] objParam = new DbParameter[1];
                objParam[index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID); 
                dsCustomerMasterExte objData = new dsCustomerMasterExte(); 
                dtbl = objData.GetAccountGroupName(objParam);
            }
            catch (Exception ex)
            {
                throw ex; 
            }
            return (dtbl);
        }

        public DataTable GetCustomerMaster(int CompID, int AccID, int Status, int AccTypeID)
        {
            int index = 0;
            DbParameter[] objParam = new DbParameter[4];
            objParam[index++] = GenericDAL.PrepareParameter("AccID", DbType.Int32, AccID);
            objParam[index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID); 
            objParam[index++] = GenericDAL.PrepareParameter("Status", DbType.Int32, Status);
            objParam[index++] = GenericDAL.PrepareParameter("AccTypeID", DbType.Int32, AccTypeID); 
            dsCustomerMasterExte objData = new dsCustomerMasterExte(); 
            return objData.GetCustomerMaster(objParam);
        }

        public DataTable GetState()
        {
            dsCustomerMasterExte objData = new dsCustomerMasterExte(); 
            return objData.GetState();
        }

        public DataTable GetStateForReport(int CompID)
        {
            int index = 0;
            DbParameter[] objParam = new DbParameter[1];
            objParam[index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            dsCustomerMasterExte objData = new dsCustomerMasterExte();
            return objData.GetStateForReport(objParam);
        }

        public DataTable GetDesignation()
        {
            dsCustomerMasterExte objData = new dsCustomerMasterExte(); 
            return objData.GetDesignation();
        }

        public DataTable GetItemWastageMakingCharges(int CompID, int AccountType)
        {
     
             int index = 0;
             DbParameter[] objParam = new DbParameter[2];
             objParam[index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
             objParam[index++] = GenericDAL.PrepareParameter("AccountType", DbType.Int32, AccountType);
             
             dsCustomerMasterExte objData = new dsCustomerMasterExte();
             return objData.GetItemWastageMakingCharges(objParam);
        }

        /// <summary>
        /// AccountTypeID goes out as DbType.Byte. The result is a DataSet rather than a single
        /// table.
        /// </summary>
        public DataSet GetCustomerByID(int CompID, long CustID, byte AccountTypeID)
        {
            DataSet dsData = new DataSet();
            try
            {
              int index = 0;
                DbParameter[] objParam = new DbParameter[3];
                objParam[index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID); 
                objParam[index++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
                objParam[index++] = GenericDAL.PrepareParameter("AccountTypeID", DbType.Byte, AccountTypeID); 
                dsCustomerMasterExte objData = new dsCustomerMasterExte();
                dsData = objData.GetCustomerByID(objParam);
            }
            catch (Exception ex)
            {
                throw ex; 
            }
            return dsData;
        }

        /// <summary>
        /// LoginUserType is an int but is sent as DbType.Byte under the name UserType, while the
        /// byte Status is sent as Int32. The data layer sees the parameter names, not these
        /// argument names.
        /// </summary>
        public DataTable GetCustomerName(int CompID, int AcTypeID, byte Status, int LoginUserType, int UserID)
        {
            int index = 0;
            DbParameter[] objParam = new DbParameter[5];
            objParam[index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            objParam[index++] = GenericDAL.PrepareParameter("AcTypeID", DbType.Int32, AcTypeID);
            objParam[index++] = GenericDAL.PrepareParameter("Status", DbType.Int32, Status);
            objParam[index++] = GenericDAL.PrepareParameter("UserType", DbType.Byte, LoginUserType);
            objParam[index++] = GenericDAL.PrepareParameter("UserID", DbType.Int32, UserID);
            dsCustomerMasterExte objData = new dsCustomerMasterExte(); 
            return objData.GetCustomerName(objParam);
        }

        /// <summary>
        /// Returns the data class's raw object result without conversion; the caller casts and
        /// checks it.
        /// </summary>
        public object GetContactNoByEmpID(long AccID)
        {
            int index = 0;
            DbParameter[] objSqlPara = new DbParameter[1];
            objSqlPara[index++] = GenericDAL.PrepareParameter("AccID", DbType.Int64, AccID);
            dsCustomerMasterExte objData = new dsCustomerMasterExte(); 
            object obj = objData.GetContactNoByEmpID(objSqlPara);
            return obj;
        }

        public object GetIsSystem(short AcTypeID)
        {
            int index = 0;
            DbParameter[] objSqlPara = new DbParameter[1];
            objSqlPara[index++] = GenericDAL.PrepareParameter("AcTypeID", DbType.Int16, AcTypeID);
            dsCustomerMasterExte objData = new dsCustomerMasterExte(); 
            object obj = objData.GetIsSystem(objSqlPara);
            return obj;
        }

        /// <summary>
        /// The ~/VCard folder is created if missing on every call, even when VCardByte is null,
        /// which returns null. Otherwise the bytes are decoded into an image held on a second
        /// CustomerMasterExte instance. It is saved under a new GUID name plus ".jpg", e.g.
        /// &lt;site&gt;/VCard/&lt;guid&gt;.jpg, and that physical path is returned.
        /// </summary>
        public String CreateFolder(byte[] VCardByte)
        {
            string Img = ".jpg";
            String VCardPath = null;
            CustomerMasterExte objBLL = new CustomerMasterExte();
            if (!Directory.Exists(HostingEnvironment.MapPath("~/VCard/")))
            {
                Directory.CreateDirectory(HostingEnvironment.MapPath("~/VCard/"));
            }
            if (VCardByte != null)
            {
                objBLL.VCardImg1 = objBLL.byteArrayToImage(VCardByte);
                Guid g = Guid.NewGuid();
                string VCard = g.ToString() + Img;
                string path = HostingEnvironment.MapPath(@"~/VCard");
                VCardPath = path + @"/" + VCard;

                // The image is disposed right after saving, so only the file remains. A new GUID
                // per call keeps file names apart.
                objBLL.VCardImg1.Save(VCardPath);
                objBLL.VCardImg1.Dispose();
            }
            return VCardPath;
        }

        public System.Drawing.Image byteArrayToImage(byte[] VCard)
        {
            // The MemoryStream is left open because Image.FromStream needs its source stream for
            // as long as the image is used.
            MemoryStream ms = new MemoryStream(VCard);
            System.Drawing.Image returnImage = System.Drawing.Image.FromStream(ms);
            return returnImage;
        }

        public byte[] imageToByteArray(System.Drawing.Image Vcard)
        {
            MemoryStream ms = new MemoryStream();
            // Encodes as JPEG whatever format the image came from.
            Vcard.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
            return ms.ToArray();
        }

        /// <summary>
        /// Returns true only when the first returned row's AcTypeID, compared as text, equals "8".
        /// An empty table or any other value gives false, and later rows are not looked at.
        /// </summary>
        public bool IsBankAccount(long AccID)
        {
            int index = 0;
            DbParameter[] objSqlPara = new DbParameter[1];
            objSqlPara[index++] = GenericDAL.PrepareParameter("AccID", DbType.Int64, AccID);
            dsCustomerMasterExte objData = new dsCustomerMasterExte();
            DataTable dtbl = objData.GetAccountGroupByAcID(objSqlPara);
            if (dtbl.Rows.Count > 0)
            {
                if (dtbl.Rows[0]["AcTypeID"].ToString() == "8")
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Filters by StateID, sent as Int64, and CompID, and returns the data-class table as is.
        /// </summary>
        public DataTable GetDisctrict(long StateID, int CompID)
        {
            int index = 0;
            DbParameter[] objParam = new DbParameter[2];
            objParam[index++] = GenericDAL.PrepareParameter("StateID", DbType.Int64, StateID);
            objParam[index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            dsCustomerMasterExte objData = new dsCustomerMasterExte();
            return objData.GetDisctrict(objParam);
        }
     }
}
