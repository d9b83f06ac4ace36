/*
 * Writes and deletes CastingMetRec rows inside a transaction that the caller supplies. Both
 * methods pack their arguments into DbParameter arrays and pass them, with the transaction, to
 * dsCastingMetRec. Neither method commits or rolls back, so the caller decides the outcome.
 */
using FentaNia.DAL;
using FentaNiaLib.DAL;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace FentaNia.BLL
{
    public class CastingMetRec : BOProperties.CastingMetRec
    {
        private GenericDAL GenericDAL = new GenericDAL();

        /// <summary>
        /// Reads every value from obj rather than from this, so any CastingMetRec can be saved
        /// through any instance.
        /// </summary>
        public void SaveCastingMetRec(CastingMetRec obj, DbTransaction DbTrans)
        { try { int i = 0; 
            // Eleven inputs and no output parameter, so nothing is returned and no id is written
            // back to obj.
            DbParameter[] dbParam = new DbParameter[11];
            dbParam[i++] = GenericDAL.PrepareParameter("CastingID", System.Data.DbType.Int64, obj.CastingID);
            dbParam[i++] = GenericDAL.PrepareParameter("RecWt", System.Data.DbType.Decimal, obj.RecWt);
            dbParam[i++] = GenericDAL.PrepareParameter("Purity", System.Data.DbType.Decimal, obj.Purity);
            dbParam[i++] = GenericDAL.PrepareParameter("Fine", System.Data.DbType.Decimal, obj.Fine);
            dbParam[i++] = GenericDAL.PrepareParameter("FineItemID", System.Data.DbType.Int64, obj.FineItemID);
            dbParam[i++] = GenericDAL.PrepareParameter("TransDt", System.Data.DbType.DateTime, obj.TransDt);
            dbParam[i++] = GenericDAL.PrepareParameter("CustID", System.Data.DbType.Int64, obj.CustID);
            dbParam[i++] = GenericDAL.PrepareParameter("RefType", System.Data.DbType.Int32, obj.RefType);
            dbParam[i++] = GenericDAL.PrepareParameter("Narration", System.Data.DbType.String, obj.Narration);
            dbParam[i++] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, obj.CompID);
            dbParam[i++] = GenericDAL.PrepareParameter("TourID", System.Data.DbType.Int32, obj.TourID);

            dsCastingMetRec objDb = new dsCastingMetRec(); 
            objDb.SaveCastingMetRec(dbParam, DbTrans);
        }
            catch (Exception ex)
            {
                // Exceptions pass straight on to the caller, which holds DbTrans and must roll it
                // back.
                throw ex;
            }
    }
        public void DeleteCastingMetRec(long CastingID, DbTransaction DbTrans)
        {
            try
            {
                int i = 0;
                DbParameter[] dbParam = new DbParameter[1];
                // Takes only the casting id; passing DbTrans lets the delete share one transaction
                // with other work, such as a following SaveCastingMetRec.
                dbParam[i++] = GenericDAL.PrepareParameter("CastingID", System.Data.DbType.Int64, CastingID);
                dsCastingMetRec objDb = new dsCastingMetRec();
                objDb.DeleteCastingMetRec(dbParam, DbTrans);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
