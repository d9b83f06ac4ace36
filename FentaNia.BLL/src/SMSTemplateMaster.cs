/*
 * Saves an SMS template and reads templates back by company and status through the
 * dsSMSTemplateMaster data class. The save maps this object's own inherited properties onto named
 * parameters. It runs in a transaction opened and closed here, and it writes the key returned by
 * the database back into TemplateID. After a successful save the instance therefore holds the
 * stored record's ID. Reads use the same GenericDAL field but no transaction.
 */
using System;
using System.Data;
using System.Data.Common;

namespace FentaNia.BLL
{
    public class SMSTemplateMaster : FentaNia.BOProperties.SMSTemplateMaster
    {
        public long SaveSMSTemplateMaster()
        {
            DbTransaction dbTrans = null;
            try
            {
                int paramCount = 0;
                dbTrans = GenericDAL.BeginDBTransaction();
                System.Data.Common.DbParameter[] parameters = new System.Data.Common.DbParameter[6];

                parameters[paramCount++] = GenericDAL.PrepareParameter("TemplateID", DbType.Int64, TemplateID);                
                parameters[paramCount++] = GenericDAL.PrepareParameter("TemplateName", DbType.String, TemplateName);
                parameters[paramCount++] = GenericDAL.PrepareParameter("TemplateDetails", DbType.String, TemplateDetails);
                parameters[paramCount++] = GenericDAL.PrepareParameter("IsActive", DbType.Boolean, IsActive);
                parameters[paramCount++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
                parameters[paramCount] = GenericDAL.PrepareParameter("RetTemplateID", DbType.Int32, ParameterDirection.Output, 0);

                FentaNia.DAL.dsSMSTemplateMaster data = new FentaNia.DAL.dsSMSTemplateMaster();
                data.SaveSMSTemplateDetail(parameters, dbTrans);

                // This read must follow the DAL call, which fills the output parameter.
                // Convert.ToInt64 widens the value into the Int64 property.
                TemplateID = Convert.ToInt64(GenericDAL.GetParameterValue(parameters[paramCount], "RetTemplateID"));

                dbTrans.Commit();
            }
            catch (Exception ex)
            {
                if (dbTrans != null)
                    dbTrans.Rollback();
                throw ex;
            }

            return TemplateID;
        }

        public DataTable GetSMSTemplate(int CompID, byte Status)
        {
            int paramCount = 0;
            System.Data.Common.DbParameter[] parameters = new System.Data.Common.DbParameter[2];
            parameters[paramCount++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            parameters[paramCount++] = GenericDAL.PrepareParameter("Status", DbType.Byte, Status);


            FentaNia.DAL.dsSMSTemplateMaster data = new FentaNia.DAL.dsSMSTemplateMaster();
            return data.GetSMSTemplate(parameters);
        }

        public DataTable GetSMSTemplateDetails(long TemplateID, int CompID)
        {
            int paramCount = 0;
            System.Data.Common.DbParameter[] parameters = new System.Data.Common.DbParameter[2];
            parameters[paramCount++] = GenericDAL.PrepareParameter("TemplateID", DbType.Int64, TemplateID);
            parameters[paramCount++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);


            FentaNia.DAL.dsSMSTemplateMaster data = new FentaNia.DAL.dsSMSTemplateMaster();
            return data.GetSMSTemplateDetails(parameters);
        }

        #region Initialisation

        private FentaNiaLib.DAL.GenericDAL GenericDAL = new FentaNiaLib.DAL.GenericDAL();

        #endregion
    }
}
