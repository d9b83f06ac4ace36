/*
 * Records and removes links between an export voucher and an import voucher, keyed by export
 * voucher ID and type. Each method packs its arguments into named DbParameters through GenericDAL
 * and hands them to dsExpImpMap with the caller's transaction. Neither method commits or rolls
 * back, so the caller owns the outcome of both writes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.Common;
using FentaNiaLib.DAL;
using FentaNia.DAL;

namespace FentaNia.BLL
{
    public class ExpImpMap : BOProperties.ExpImpMap
    {
        GenericDAL GenericDAL = new GenericDAL();
        dsExpImpMap objMB = new dsExpImpMap();

        public void SaveExpImpMap(Int64 ExpVouID, Int64 ImpVouID, int ExpVouType, DbTransaction dbTrans)
        {
            DataTable dt = new DataTable();
            int i = 0;
            DbParameter[] dbParameters = new DbParameter[3];
            dbParameters[i++] = GenericDAL.PrepareParameter("ExpVouID", DbType.Int64, ExpVouID);
            dbParameters[i++] = GenericDAL.PrepareParameter("ImpVouID", DbType.Int64, ImpVouID);
            dbParameters[i++] = GenericDAL.PrepareParameter("ExpVouType", DbType.Int32, ExpVouType);
            objMB.SaveExpImpMap(dbParameters, dbTrans);

        }
        public void DeleteExpImpMap(Int64 ExpVouID, short ExpVouType, DbTransaction dbTrans)
        {
            int i = 0;
            DbParameter[] dbParameters = new DbParameter[2];
            dbParameters[i++] = GenericDAL.PrepareParameter("ExpVouID", DbType.Int64, ExpVouID);
            // ExpVouType arrives as a short but is sent as Int32, the same DbType SaveExpImpMap
            // uses for this parameter.
            dbParameters[i++] = GenericDAL.PrepareParameter("ExpVouType", DbType.Int32, ExpVouType);

            objMB.DeleteExpImpMap(dbParameters, dbTrans);
        }

    }
}
