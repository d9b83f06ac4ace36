/*
 * Reads and maintains master records, each carrying text, a code, a type, a parent, an active flag
 * and a company. Every method builds named parameters and passes them to dsMainMaster. Read
 * methods use the shared objds instance and return its DataTable or DataSet directly.
 * SaveMasterData and DeleteMasterData each begin their own transaction, commit on success, and
 * roll back before rethrowing any failure.
 */
using FentaNia.DAL;
using FentaNia.BOProperties;
using FentaNiaLib.DAL;
using System;
using System.Data;
using System.Data.Common;


namespace FentaNia.BLL
{
    public class MainMaster : BOProperties.MainMaster
    {


        /// <summary>
        /// This field builds the parameters and starts the transaction for each write method.
        /// </summary>
        FentaNiaLib.DAL.GenericDAL GenericDAL = new FentaNiaLib.DAL.GenericDAL();

       /// <summary>
       /// One dsMainMaster is shared by every method except SaveMasterData, which creates its own
       /// local instance.
       /// </summary>
       dsMainMaster objds = new dsMainMaster();
      #region <GetTypeName>
        /// <summary>
        /// Takes no parameters. The empty DataTable created first is replaced by whatever
        /// dsMainMaster returns.
        /// </summary>
        public DataTable GetTypeName()
        {
            DataTable objDT = new DataTable();
            try
            {
                objDT = objds.GetTypeName();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return objDT;

        }
        #endregion
        #region <GetMasterTypeID>
        /// <summary>
        /// Only the parameter building sits inside the try. A failure in the dsMainMaster call
        /// after it does not pass through the catch.
        /// </summary>
        public DataSet GetMasterTypeID(Int64 TypeID)
        {
            DbParameter[] dbParam = new DbParameter[1];
            try
            {
                dbParam[0] = GenericDAL.PrepareParameter("TypeID", DbType.Int64, TypeID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return objds.GetMasterTypeID(dbParam);
        }
        #endregion
        #region <SaveMasterData>

        /// <summary>
        /// Saves one master record and returns the ID that the data layer reports back in the RetID
        /// output parameter.
        /// </summary>
        public Int64 SaveMasterData(MainMaster obj)
        {
            DbTransaction objDbTrans = null;
            try
            {
                Int32 iCol = 0;
                DbParameter[] dbParam = new DbParameter[8];

                dbParam[iCol++] = GenericDAL.PrepareParameter("FieldID", DbType.Int64, obj.FieldID);
                dbParam[iCol++] = GenericDAL.PrepareParameter("TypeID", DbType.Int64, obj.TypeID);
                dbParam[iCol++] = GenericDAL.PrepareParameter("FieldText", DbType.String, obj.FieldText);
                dbParam[iCol++] = GenericDAL.PrepareParameter("FieldCode", DbType.String, obj.FieldCode);
                dbParam[iCol++] = GenericDAL.PrepareParameter("ParentID", DbType.Int64, obj.ParentIDData);
                dbParam[iCol++] = GenericDAL.PrepareParameter("IsActive", DbType.Boolean, obj.IsActiveData);
                dbParam[iCol++] = GenericDAL.PrepareParameter("CompID", DbType.Int64, obj.CompID);
                // This output slot is assigned without iCol++, so iCol stays at 7 and the later
                // dbParam[iCol] reads this same parameter back.
                dbParam[iCol] = GenericDAL.PrepareParameter("RetID", DbType.Int64, ParameterDirection.Output, 0);



                objDbTrans = GenericDAL.BeginDBTransaction();
                // This local dsMainMaster hides the objds field for the duration of this method.
                dsMainMaster objds = new dsMainMaster();
                objds.SaveMasterData(dbParam, objDbTrans);

                // Commit happens before RetID is read, so the value is taken after the transaction
                // has ended. The value is also kept in RateID on this instance.
                objDbTrans.Commit();
                RateID = Convert.ToInt64(GenericDAL.GetParameterValue(dbParam[iCol], "RetID"));


                return RateID;

            }
            catch (Exception ex)
            {
                // objDbTrans is still null if building the parameters or starting the transaction
                // failed, and in that case there is nothing to roll back.
                if (objDbTrans != null)
                    objDbTrans.Rollback();
                throw ex;
            }

        }


        #endregion
        #region <GetParentFromMaster> 
        public DataSet GetParentFromMaster(Int64 ParentID)
        {
            DbParameter[] dbParam = new DbParameter[1];
            try
            {
                dbParam[0] = GenericDAL.PrepareParameter("ParentID", DbType.Int64, ParentID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return objds.GetParentFromMaster(dbParam);
        }
        #endregion
        #region <GetMasterDataForSearch>
        /// <summary>
        /// Status is sent as an Int32 alongside the search text. How a null or empty FieldText is
        /// matched is left to dsMainMaster.
        /// </summary>
        public DataTable GetMasterDataForSearch(Int64 CompID, String FieldText, Int64 TypeID, Int32 Status)
        {
            Int32 iCol = 0;
            DbParameter[] dbParam = new DbParameter[4];
            DataTable objDT = new DataTable();
            try
            {

                dbParam[iCol++] = GenericDAL.PrepareParameter("CompID", DbType.Int64, CompID);
                dbParam[iCol++] = GenericDAL.PrepareParameter("FieldText", DbType.String, FieldText);
                dbParam[iCol++] = GenericDAL.PrepareParameter("TypeID", DbType.Int64, TypeID);
                dbParam[iCol++] = GenericDAL.PrepareParameter("Status", DbType.Int32, Status);



                objDT = objds.GetMasterDataForSearch(dbParam);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return objDT;
        }

        #endregion
        #region <GetMasterDataByID>
        public DataSet GetMasterDataByID(Int64 FieldID)
        {
            DbParameter[] dbParam = new DbParameter[1];
            try
            {
                dbParam[0] = GenericDAL.PrepareParameter("FieldID", DbType.Int64, FieldID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return objds.GetMasterDataByID(dbParam);
        }

        #endregion

        #region <DeleteMasterData>
        /// <summary>
        /// Removes one record for a company inside its own transaction, sending CompID first and
        /// then FieldID.
        /// </summary>
        public void DeleteMasterData(Int64 FieldID,Int64 CompID)
        {
            DbTransaction objDbTrans = null;
            try
            {
                Int32 iCol = 0;

                DbParameter[] dbParam = new DbParameter[2];

               dbParam[iCol++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
               dbParam[iCol++] = GenericDAL.PrepareParameter("FieldID", DbType.Int64, FieldID);
               
                objDbTrans =GenericDAL.BeginDBTransaction();
                objds.DeleteMasterData(dbParam,objDbTrans);

                objDbTrans.Commit();
            }
            catch (Exception ex)
            {
                if (objDbTrans != null)
                    objDbTrans.Rollback();
                throw ex;
            }

        }
        #endregion
        #region <GetFieldName>
        /// <summary>
        /// Lists the fields for one company and type, returning the DataTable from dsMainMaster in
        /// place of the empty one created at the start.
        /// </summary>
        public DataTable GetFieldName(Int32 CompID,Int64 TypeID)
        {
            Int32 iCol = 0;
            DbParameter[] dbParam = new DbParameter[2];
            DataTable objDT = new DataTable();
            try
            {
                dbParam[iCol++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                dbParam[iCol++] = GenericDAL.PrepareParameter("TypeID", DbType.Int64, TypeID);

                objDT = objds.GetFieldName(dbParam);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return objDT;
        }

        #endregion
    }
}
