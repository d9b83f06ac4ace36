/*
 * Saves a list of prefix settings in one database transaction and reads prefix rows by company and
 * type. EAPrefixMaster extends the property class whose TypeID, Prefix, FNo and CompanyID values
 * it sends to dsEAPrefixMaster. Each list item therefore serves both as a data carrier and as this
 * service type.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace FentaNia.BLL
{
    public class EAPrefixMaster : FentaNia.BOProperties.EAPrefixMaster
    {
        FentaNiaLib.DAL.GenericDAL GenericDAL = new FentaNiaLib.DAL.GenericDAL();

        #region Public Methods

        /// <summary>
        /// Each item is sent to UpdatePrefixMaster under the same transaction, so either every item
        /// is committed or, on any exception, all are rolled back. An empty list commits a
        /// transaction with no updates. A null list throws inside the try and is rolled back.
        /// </summary>
        public void SaveEAPrefixMaster(System.Collections.Generic.List<EAPrefixMaster> objVouTaxMapList)
        {

            System.Data.Common.DbTransaction objDbTranc = null;

            try
            {
                objDbTranc = GenericDAL.BeginDBTransaction();
                for (int i = 0; i <= objVouTaxMapList.Count - 1; i++)
                {
                    int j = 0;
                    DbParameter[] arrpara = new DbParameter[4];
                    arrpara[j++] = GenericDAL.PrepareParameter("TypeID", DbType.Int32, (objVouTaxMapList[i].TypeID));
                    arrpara[j++] = GenericDAL.PrepareParameter("Prefix", DbType.String, (objVouTaxMapList[i].Prefix));
                    arrpara[j++] = GenericDAL.PrepareParameter("FNo", DbType.Int32, (objVouTaxMapList[i].FNo));
                    arrpara[j++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, (objVouTaxMapList[i].CompanyID));
                    FentaNia.DAL.dsEAPrefixMaster ds = new FentaNia.DAL.dsEAPrefixMaster();
                    ds.UpdatePrefixMaster(arrpara, objDbTranc);
                }

                objDbTranc.Commit();
            }
            catch (System.Exception ex)
            {
                // This is null when BeginDBTransaction itself failed, and then there is nothing to
                // roll back.
                if (objDbTranc != null)
                    objDbTranc.Rollback();
                throw ex;
            }
        }

        /// <summary>
        /// Passes both CompanyID and TypeID and returns the data-set object's DataTable as it comes
        /// back.
        /// </summary>
        public DataTable GetPrefixMasterByCompanyID(int CompanyID, int TypeID)
        {
            DbParameter[] arrpara = new DbParameter[2];
            arrpara[0] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            arrpara[1] = GenericDAL.PrepareParameter("TypeID", DbType.Int32, TypeID);
            FentaNia.DAL.dsEAPrefixMaster ds = new FentaNia.DAL.dsEAPrefixMaster();
            return ds.GetPrefixMasterByCompanyID(arrpara);
        }
        #endregion

        public EAPrefixMaster()
        {
           
        }
    }
}
