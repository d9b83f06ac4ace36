/*
 * Saves, deletes and looks up inquiry records through dsInquiry. SaveInquiry takes its values from
 * the object's inherited properties rather than from arguments, so callers set those first.
 * SaveInquiry and DeleteInquiry each wrap one procedure call in a transaction that is committed on
 * success and rolled back on error. The lookups build a small parameter array and return the
 * DataTable the data set class gives back, and every method lets exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using FentaNia.DAL;

using FentaNiaLib.DAL;

namespace FentaNia.BLL
{
    public class Inquiry : BOProperties.Inquiry
    {
        GenericDAL GenericDAL = new GenericDAL();

        #region Save Inquiry Master
        /// <summary>
        /// Returns the ID the procedure writes to RetInquiryID. Unlike the employee saves, no
        /// operation flag is sent; only InquiryID and the field values reach the procedure.
        /// </summary>
        public int SaveInquiry()
        {
            DbTransaction dbTrans = null;
            Int32 RetID = 0;

            try
            {
                int iCount = 0;

                DbParameter[] param = new DbParameter[16];

                param[iCount++] = GenericDAL.PrepareParameter("InquiryID", DbType.Int32, this.InquiryID);
                param[iCount++] = GenericDAL.PrepareParameter("CompanyName", DbType.String, this.CompanyName);
                param[iCount++] = GenericDAL.PrepareParameter("Name", DbType.String, this.Name);
                param[iCount++] = GenericDAL.PrepareParameter("Address", DbType.String, this.Address);
                param[iCount++] = GenericDAL.PrepareParameter("City", DbType.String, this.City);
                param[iCount++] = GenericDAL.PrepareParameter("Pin", DbType.String, this.Pin);
                param[iCount++] = GenericDAL.PrepareParameter("Phone", DbType.String, this.Phone);
                param[iCount++] = GenericDAL.PrepareParameter("Mobile", DbType.String, this.Mobile);
                param[iCount++] = GenericDAL.PrepareParameter("Email", DbType.String, this.Email);
                param[iCount++] = GenericDAL.PrepareParameter("ReferBy", DbType.Int32, this.ReferBy);
                param[iCount++] = GenericDAL.PrepareParameter("CreatedBy", DbType.Int32, this.CreatedBy);
                param[iCount++] = GenericDAL.PrepareParameter("ModifiedBy", DbType.Int32, this.ModifiedBy);
                param[iCount++] = GenericDAL.PrepareParameter("IsMobile", DbType.Boolean, this.IsMobile);
                param[iCount++] = GenericDAL.PrepareParameter("IsDesktop", DbType.Boolean, this.IsDesktop);
                param[iCount++] = GenericDAL.PrepareParameter("IsBoth", DbType.Boolean, this.IsBoth);
                // Fifteen inputs fill slots 0 to 14, leaving iCount at 15 for the output
                // parameter, which is read back from the same index after the call.
                param[iCount] = GenericDAL.PrepareParameter("RetInquiryID", DbType.Int64, ParameterDirection.Output, 0);

                // The transaction starts only after the parameters are built, so a failure while
                // preparing them leaves dbTrans null and the catch skips the rollback.
                dbTrans = GenericDAL.BeginDBTransaction();

                dsInquiry objDS = new dsInquiry();
                objDS.SaveInquiry(param, dbTrans);

                // The output is read before Commit, so if the conversion throws, the save is
                // rolled back.
                RetID = Convert.ToInt32(GenericDAL.GetParameterValue(param[iCount], "RetInquiryID"));

                dbTrans.Commit();

            }
            catch (Exception ex)
            {
                if (dbTrans != null)
                    dbTrans.Rollback();
                throw ex;
            }

            return RetID;
        }
        #endregion

        #region Delete Inquiry
        /// <summary>
        /// Wraps the single delete call in its own transaction so that a failure rolls it back.
        /// </summary>
        public void DeleteInquiry(int InquiryID)
        {
            DbTransaction dbTrans = null;

            dsInquiry objDS = new dsInquiry();

            try
            {
                DbParameter[] param = new DbParameter[1];

                param[0] = GenericDAL.PrepareParameter("InquiryID", DbType.String, InquiryID);

                dbTrans = GenericDAL.BeginDBTransaction();

                objDS.DeleteInquiry(param, dbTrans);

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

        #region Get Inquiry List
        /// <summary>
        /// Both filters are sent as given; how empty or null values match is decided in the data
        /// layer.
        /// </summary>
        public DataTable GetInquiryForSearch(string CompanyName, string Name)
        {
            DataTable dtb = new DataTable();
            dsInquiry objDS = new dsInquiry();
            try
            {
                int iCount = 0;
                DbParameter[] param = new DbParameter[2];

                param[iCount++] = GenericDAL.PrepareParameter("CompanyName", DbType.String, CompanyName);
                param[iCount++] = GenericDAL.PrepareParameter("Name", DbType.String, Name);

                dtb = objDS.GetInquiryForSearch(param);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return dtb;
        }
        #endregion

        #region Get UserName By Refer Code
        /// <summary>
        /// Sends the refer code as the only parameter and returns the table as received.
        /// </summary>
        public DataTable GetUserNameByReferCode(string ReferCode)
        {
            try
            {

                DbParameter[] param = new DbParameter[1];

                param[0] = GenericDAL.PrepareParameter("ReferCode", DbType.String, ReferCode);
                dsInquiry Ds = new dsInquiry();
                DataTable dtb = Ds.GetUserNameByReferCode(param);


                return dtb;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        /// <summary>
        /// Sends InquiryID as a 32-bit integer and returns the table the data set class gives for
        /// it.
        /// </summary>
        public DataTable GetInquiryByID(int InquiryID)
        {
            try
            {

                DbParameter[] param = new DbParameter[1];

                param[0] = GenericDAL.PrepareParameter("InquiryID", DbType.Int32, InquiryID);
                dsInquiry Ds = new dsInquiry();
                DataTable dtb = Ds.GetInquiryByID(param);


                return dtb;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
