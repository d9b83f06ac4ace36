/*
 * Writes and deletes the less-item rows attached to one box detail through dsBoxLessItem. Both
 * operations enlist in the caller's transaction and leave commit and rollback to that caller.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.Common;
using FentaNiaLib.DAL;
using FentaNia.DAL;
using FentaNia.BOProperties;

namespace FentaNia.BLL
{
    public class BoxLessItem : FentaNia.BOProperties.BoxLessItem
    {
        private FentaNiaLib.DAL.GenericDAL GenericDAL = new FentaNiaLib.DAL.GenericDAL();
        private FentaNia.DAL.dsBoxLessItem objds = new FentaNia.DAL.dsBoxLessItem();
        /// <summary>
        /// No try/catch here, so errors from the data layer propagate unchanged into the caller's
        /// transaction handling.
        /// </summary>
        public void DeleteBoxLessItem(long BoxDetailsID, DbTransaction dbTrans)
        {
            DbParameter[] par = new DbParameter[1];
            par[0] = GenericDAL.PrepareParameter("BoxDetailsID", System.Data.DbType.Int64, BoxDetailsID);
            objds.DeleteBoxLessItem(par, dbTrans);
        }

        /// <summary>
        /// Sends four input parameters and no output. The returned value is just the BoxDetailsID
        /// already on obj, not a new row id.
        /// </summary>
        public long SaveBoxLessItem(FentaNia.BOProperties.BoxLessItem obj, DbTransaction dbTrans)
        {
            try
            {
                int i = 0;
                DbParameter[] par = new DbParameter[4];
                par[i++] = GenericDAL.PrepareParameter("BoxDetailsID", System.Data.DbType.Int64, obj.BoxDetailsID);
                par[i++] = GenericDAL.PrepareParameter("LessItemID", System.Data.DbType.Int64, obj.LessItemID);
                par[i++] = GenericDAL.PrepareParameter("Piece", System.Data.DbType.Int32, obj.Piece);
                par[i++] = GenericDAL.PrepareParameter("Weight", System.Data.DbType.Decimal, obj.Weight);
                objds.SaveBoxLessItem(par, dbTrans);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return obj.BoxDetailsID;
        }
    }
}
