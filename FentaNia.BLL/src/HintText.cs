/*
 * Saves and looks up hint text records for a company. SaveRecord wraps SaveHintText in its own
 * transaction and returns the id written back to HintTextID. SaveHintText can also join a
 * transaction the caller already holds. The read methods turn their arguments into parameters for
 * the data layer and return its tables.
 */
using System;
using System.Data;
using FentaNia.DAL;
using FentaNiaLib.DAL;

namespace FentaNia.BLL
{
   public class HintText : FentaNia.BOProperties.BOHintText
    {
        GenericDAL GenericDAL = new GenericDAL();

        /// <summary>
        /// IsActive is passed as a byte here, while SaveHintText sends it as a Boolean.
        /// </summary>
        public DataTable GetHintTextList(byte IsActive,int CompanyID)
        {
            System.Data.Common.DbParameter[] dpc = new System.Data.Common.DbParameter[2];
            dpc[0] = GenericDAL.PrepareParameter("IsActive", DbType.Byte, IsActive);
            dpc[1] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            FentaNia.DAL.dsHintText objHint = new DAL.dsHintText();
            return objHint.GetHintTextList(dpc);
        }

        public DataTable GetHintTextForSearch(string HintTextName, byte Status, int CompanyID)
        {
            System.Data.Common.DbParameter[] dpc = new System.Data.Common.DbParameter[3];
            dpc[0] = GenericDAL.PrepareParameter("HintText", DbType.String, HintTextName);
            dpc[1] = GenericDAL.PrepareParameter("Status", DbType.Byte, Status);
            dpc[2] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);

            FentaNia.DAL.dsHintText objHint = new DAL.dsHintText();
            return objHint.GetHintTextForSearch(dpc);    
        }

        public DataTable GetHintTextByID(Int64 HintTextID)
        {
            System.Data.Common.DbParameter[] dpc = new System.Data.Common.DbParameter[1];
            dpc[0] = GenericDAL.PrepareParameter("HintTextID", DbType.Int64, HintTextID);

            FentaNia.DAL.dsHintText objHint = new DAL.dsHintText();
            return objHint.GetHintTextByID(dpc);   
        }

        /// <summary>
        /// Commits only after SaveHintText has set HintTextID from the output parameter, so the
        /// returned id is the one the save produced. Any failure rolls back and rethrows.
        /// </summary>
        public Int64 SaveRecord()
        {
            System.Data.Common.DbTransaction DbTrans = null;

            try
            {
                DbTrans = GenericDAL.BeginDBTransaction();
                SaveHintText(DbTrans);
                DbTrans.Commit();
                return this.HintTextID;
            }
            catch (Exception ex)
            {
                if (DbTrans != null)
                    DbTrans.Rollback();
                throw ex;
            }
        }

        /// <summary>
        /// Does not commit; the caller's transaction decides. On success, HintTextID is replaced by
        /// the RetHintTextID output value, so a new record's object carries its id afterwards.
        /// </summary>
        public void SaveHintText(System.Data.Common.DbTransaction DbTrans)
        {
            FentaNia.DAL.dsHintText objdsHint = new FentaNia.DAL.dsHintText();

            try
            {
                int i = 0;
                System.Data.Common.DbParameter[] objParams = new System.Data.Common.DbParameter[6];
                objParams[i++] = GenericDAL.PrepareParameter("HintTextID", DbType.Int64, this.HintTextID);
                objParams[i++] = GenericDAL.PrepareParameter("HintText", DbType.String, this.HintText);
                objParams[i++] = GenericDAL.PrepareParameter("UsedAt", DbType.Int32, this.UsedAt);
                objParams[i++] = GenericDAL.PrepareParameter("IsActive", DbType.Boolean, this.IsActive);
                objParams[i++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, this.CompanyID);
                // The output parameter sits in the last slot, 5. i is not advanced, so the same
                // index reads it back after the save.
                objParams[i] = GenericDAL.PrepareParameter("RetHintTextID", DbType.Int64, ParameterDirection.Output, 0);
                objdsHint.SaveHintText(objParams, DbTrans);
                this.HintTextID = Convert.ToInt64(GenericDAL.GetParameterValue(objParams[i], "RetHintTextID"));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
