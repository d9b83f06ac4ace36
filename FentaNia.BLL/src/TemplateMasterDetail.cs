/*
 * Saves one template item row, sending only the row's TemplateID and ItemID to
 * dsTemplateMasterDetail inside the caller's transaction, which it neither commits nor rolls back.
 */
using System;
using System.Data;
using System.Data.Common;
namespace FentaNia.BLL
{
    public class TemplateMasterDetail : FentaNia.BOProperties.TemplateMasterDetail
    {
        FentaNiaLib.DAL.GenericDAL GenericDAL = new FentaNiaLib.DAL.GenericDAL();
        /// <summary>
        /// obj.TemplateID must already hold the header id; TemplateMaster.SaveRecord sets it just
        /// before each call.
        /// </summary>
        public void SaveTemplateDetail(FentaNia.BLL.TemplateMasterDetail obj, DbTransaction DbTrans)
        {
            try
            {
                int intCount = 0;
                DbParameter[] dbParam = new DbParameter[2];

                dbParam[intCount++] = GenericDAL.PrepareParameter("TemplateID", DbType.Int64, obj.TemplateID);
                dbParam[intCount++] = GenericDAL.PrepareParameter("ItemID", DbType.Int32, obj.ItemID);
                
                FentaNia.DAL.dsTemplateMasterDetail objTemplateMaster = new DAL.dsTemplateMasterDetail();
                objTemplateMaster.SaveTemplateDetail(dbParam, DbTrans);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }    
       
    }
}
