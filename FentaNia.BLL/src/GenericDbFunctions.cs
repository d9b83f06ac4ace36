using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;
using FentaNia.DAL;

namespace FentaNia.BLL
{
    /// <summary>
    /// The data calls of EACommonFunctions: those of dsCommonFunctions, with the duplicate check given no extra
    /// condition ("1=1") and activation of a record added.
    /// </summary>
    public class GenericDbFunctions : dsCommonFunctions
    {
        GenericDAL GenericDAL = new GenericDAL();

        public new bool CheckForDuplicateValue(DbParameter[] param)
        {
            DbParameter[] parms = new DbParameter[param.Length + 1];
            param.CopyTo(parms, 0);
            parms[param.Length] = GenericDAL.PrepareParameter("ExtraCond", DbType.String, "1=1");
            return base.CheckForDuplicateValue(parms);
        }

        public void ActivateDeactivateRecord(DbParameter[] param)
        {
            GenericDAL.ExecuteNonQuery("USP_ActivateDeactivateRecord", true, param);
        }
    }
}
