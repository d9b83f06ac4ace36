/*
 * Business-layer wrapper that turns a company ID into one named DbParameter and hands it, with the
 * caller's transaction, to the dsCompTerms data-access object to save or delete that company's
 * terms.
 */
using System;
using System.Data;
using System.Data.Common;
using FentaNia.DAL;
using FentaNia.BOProperties;
using FentaNiaLib.Utilities;


namespace FentaNia.BLL
{
    public class CompTerms :BOProperties.CompTerms
    {
        #region Public Methods
        #region SaveCompTerms

        /// <summary>
        /// Runs inside the caller's transaction and neither commits nor rolls back, so dbTrans must
        /// be open and the caller decides the outcome. Only CompID is read from objCompTerms; no
        /// other field of that object is sent by this method.
        /// </summary>
        public void SaveCompTerms(CompTerms objCompTerms, DbTransaction dbTrans)
        {
            try
            {
                int ParamIdx = 0;
                DbParameter[] parameters = new DbParameter[1];
                parameters[ParamIdx++] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.String, objCompTerms.CompID);
                dsCompTerms objCompTrms = new dsCompTerms();
                objCompTrms.SaveCompTerms(parameters, dbTrans);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same shape as SaveCompTerms, but the ID is passed directly. The caller owns dbTrans and
        /// must commit or roll it back.
        /// </summary>
        public void DeleteCompTerms(int CompID, DbTransaction dbTrans)
        {
            try
            {
                int ParamIdx = 0;
                DbParameter[] parameters = new DbParameter[1];
                parameters[ParamIdx++] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.String, CompID);
                dsCompTerms objCompTrms = new dsCompTerms();
                objCompTrms.DeleteCompTerms(parameters, dbTrans);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #endregion
        #region Attributes
        /// <summary>
        /// Per-instance helper, used here only to build the named parameters.
        /// </summary>
        private FentaNiaLib.DAL.GenericDAL GenericDAL = new FentaNiaLib.DAL.GenericDAL();
        #endregion
    }
}
