/*
 * Saves terminology entries, each with a type ID, a type name and four TermName variants, through
 * the dsTerminology data class. Entries are read back by ID, by name search or as a
 * status-filtered list. A shared GenericDAL instance builds every parameter. Only the save opens a
 * transaction, and it commits or rolls back that transaction itself. The save takes its values
 * from the obj argument rather than from this instance, and it writes the returned key back into
 * that argument.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using FentaNia.DAL;

namespace FentaNia.BLL
{
    public class Terminology : FentaNia.BOProperties.Terminology
    {
        #region Methods

        /// <summary>
        /// The seven inputs leave paramCount at 7, so the output parameter fills index 7, the last
        /// of eight slots, and the value is read back from that index after the save. The value
        /// read always replaces obj.TermTypeID, whatever it held before. On failure the transaction
        /// is rolled back if it was opened, and the exception is rethrown.
        /// </summary>
        public Int64 SaveTerminology(Terminology obj)
        {
            DbTransaction dbTrans = null;
            try
            {
                int paramCount = 0;
                DbParameter[] parameters = new DbParameter[8];

                parameters[paramCount++] = GenericDAL.PrepareParameter("TermTypeID", DbType.Int64, obj.TermTypeID);
                parameters[paramCount++] = GenericDAL.PrepareParameter("TermTypeName", DbType.String, obj.TermTypeName);
                parameters[paramCount++] = GenericDAL.PrepareParameter("TermNameE", DbType.String, obj.TermNameE);
                parameters[paramCount++] = GenericDAL.PrepareParameter("TermNameH", DbType.String, obj.TermNameH);
                parameters[paramCount++] = GenericDAL.PrepareParameter("TermNameG", DbType.String, obj.TermNameG);
                parameters[paramCount++] = GenericDAL.PrepareParameter("TermNameM", DbType.String, obj.TermNameM);
                parameters[paramCount++] = GenericDAL.PrepareParameter("IsActive", DbType.Boolean, obj.IsActive);
                parameters[paramCount] = GenericDAL.PrepareParameter("RetTermTypeID", DbType.Int64, ParameterDirection.Output, 0);

                // Opening the transaction only after the parameters are built means an error while
                // building them leaves dbTrans null, so no rollback is attempted.
                dbTrans = GenericDAL.BeginDBTransaction();

                dsTerminology data = new dsTerminology();
                data.SaveTerminology(parameters, dbTrans);

                obj.TermTypeID = Convert.ToInt64(GenericDAL.GetParameterValue(parameters[paramCount], "RetTermTypeID"));

                dbTrans.Commit();
            }
            catch (Exception ex)
            {
                if (dbTrans != null)
                    dbTrans.Rollback();
                throw ex;
            }

            return obj.TermTypeID;
        }


        public DataTable GetTerminologyByID(Int64 CatID)
        {
            DbParameter[] parameters = new DbParameter[1];
            parameters[0] = GenericDAL.PrepareParameter("TermTypeID", DbType.Int64, CatID);
            dsTerminology data = new dsTerminology();
            return data.GetTerminologyByID(parameters);
        }


        /// <summary>
        /// Status is sent as DbType.Int32 here, while GetTerminologyList sends the same byte as
        /// DbType.Byte.
        /// </summary>
        public DataTable GetTerminologyForSearch(string TermName, byte Status)
        {
            DbParameter[] parameters = new DbParameter[2];
            parameters[0] = GenericDAL.PrepareParameter("TermName", DbType.String, TermName);
            parameters[1] = GenericDAL.PrepareParameter("Status", DbType.Int32, Status);
            dsTerminology data = new dsTerminology();
            return data.GetTerminologyForSearch(parameters);
        }


        public DataTable GetTerminologyList(Byte Status)
        {
            DbParameter[] parameters = new DbParameter[1];
            parameters[0] = GenericDAL.PrepareParameter("Status", DbType.Byte, Status);

            DataTable dt = new DataTable();
            dt = new dsTerminology().GetTerminologyList(parameters);
            return dt;
        }


        #endregion

        #region "Initialisation"

        private FentaNiaLib.DAL.GenericDAL GenericDAL = new FentaNiaLib.DAL.GenericDAL();

        #endregion
    }
}
