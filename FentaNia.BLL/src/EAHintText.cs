/*
 * Reads and saves hint texts per company through dsEAHintText. SaveRecord wraps SaveHintText in
 * its own transaction, and SaveHintText writes the new or updated ID back into HintTextID.
 */
using FentaNia.BOProperties;
using System;
using FentaNiaLib.DAL;
using System.Data;
using System.Data.Common;
using FentaNia.DAL;

namespace FentaNia.BLL
{
   public class EAHintText: FentaNia.BOProperties.EAHintText
    {
        GenericDAL GenericDAL = new GenericDAL();
        #region public Methods

        /// <summary>
        /// IsActive is sent as a single byte here, while SaveHintText sends IsActive as a Boolean.
        /// </summary>
        public DataTable GetHintTextList(Byte IsActive, int CompanyID)
        {
            DbParameter[] DbParam = new DbParameter[2];

            DbParam[0] = GenericDAL.PrepareParameter("IsActive", System.Data.DbType.Byte, IsActive);
            DbParam[1] = GenericDAL.PrepareParameter("CompanyID", System.Data.DbType.Int32, CompanyID);
            dsEAHintText HintTextDAL = new dsEAHintText();
            return HintTextDAL.GetHintTextList(DbParam);
        }

        /// <summary>
        /// The name filter goes out under the parameter name HintText, and Status is sent as a
        /// byte.
        /// </summary>
        public DataTable GetHintTextForSearch(string HintTextName, Byte Status, int CompanyID)
        {
            DbParameter[] DbParam = new DbParameter[3];

            DbParam[0] = GenericDAL.PrepareParameter("HintText", System.Data.DbType.String, HintTextName);
            DbParam[1] = GenericDAL.PrepareParameter("Status", System.Data.DbType.Byte, Status);
            DbParam[2] = GenericDAL.PrepareParameter("CompanyID", System.Data.DbType.Int32, CompanyID);

            dsEAHintText HintTextDAL = new dsEAHintText();
            return HintTextDAL.GetHintTextForSearch(DbParam);
        }

        public DataTable GetHintTextByID(long HintTextID)
        {
            DbParameter[] DbParam = new DbParameter[1];

            DbParam[0] = GenericDAL.PrepareParameter("HintTextID", System.Data.DbType.Int64, HintTextID);

            dsEAHintText HintTextDAL = new dsEAHintText();
            return HintTextDAL.GetHintTextByID(DbParam);
        }

        /// <summary>
        /// Commits only after SaveHintText has stored the output ID, then returns that ID. Any
        /// failure rolls back and rethrows, so nothing partial is kept.
        /// </summary>
        public long SaveRecord()
        {
            DbTransaction DbTrans = null;
            try
            {
                DbTrans = GenericDAL.BeginDBTransaction();
                SaveHintText(DbTrans);
            
                DbTrans.Commit();
           
                return this.HintTextID;
            }
            catch (Exception e)
            {
                if (DbTrans != null)
                    DbTrans.Rollback();
                throw e;
            }
        }

        /// <summary>
        /// Takes the caller's transaction and neither commits nor rolls it back, so it can be
        /// combined with other writes; SaveRecord is the standalone entry point.
        /// </summary>
        public void SaveHintText(DbTransaction DbTrans)
        {
            dsEAHintText EAGenericDAL = new dsEAHintText();

            try
            {
                int IParam = 0;
                DbParameter[] DbParam = new DbParameter[6];

                DbParam[IParam++] = GenericDAL.PrepareParameter("HintTextID", System.Data.DbType.Int64, this.HintTextID);
                DbParam[IParam++] = GenericDAL.PrepareParameter("HintText", System.Data.DbType.String, this.HintText);
                DbParam[IParam++] = GenericDAL.PrepareParameter("UsedAt", System.Data.DbType.Int32, this.UsedAt);
                DbParam[IParam++] = GenericDAL.PrepareParameter("IsActive", System.Data.DbType.Boolean, this.IsActive);
                DbParam[IParam++] = GenericDAL.PrepareParameter("CompanyID", System.Data.DbType.Int32, this.CompanyID);
                // IParam is 5 after five inputs, so the output occupies the last of the six slots
                // and is read back from that same index.
                DbParam[IParam] = GenericDAL.PrepareParameter("RetHintTextID", System.Data.DbType.Int64, ParameterDirection.Output, 0);

                EAGenericDAL.SaveHintText(DbParam, DbTrans);
                // Overwrites HintTextID, which SaveRecord returns after committing.
                this.HintTextID = Convert.ToInt64(GenericDAL.GetParameterValue(DbParam[IParam], "RetHintTextID"));

            }

            catch (Exception e)
            {
                throw e;
            }
        }

        #endregion
    }
}
