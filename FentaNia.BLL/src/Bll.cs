using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;

namespace FentaNia.BLL
{
    /// <summary>
    /// Combo lists read from any table by its column names.
    /// </summary>
    public class Bll
    {
        GenericDAL GenericDAL = new GenericDAL();

        /// <summary>
        /// The valueColumn and displayColumn of the rows of table meeting where (the caller's own SQL condition; blank for
        /// all), ordered by displayColumn; n above 0 keeps the first n. The names must be plain identifiers.
        /// </summary>
        public object FillDataComboBo(string valueColumn, string displayColumn, string table, string where, int n)
        {
            int Index = 0;
            DbParameter[] param = new DbParameter[5];
            param[Index++] = GenericDAL.PrepareParameter("ValueColumn", DbType.String, valueColumn);
            param[Index++] = GenericDAL.PrepareParameter("DisplayColumn", DbType.String, displayColumn);
            param[Index++] = GenericDAL.PrepareParameter("TableName", DbType.String, table);
            param[Index++] = GenericDAL.PrepareParameter("WhereCond", DbType.String, where);
            param[Index++] = GenericDAL.PrepareParameter("TopRows", DbType.Int32, n);
            return GenericDAL.ExecuteDataTable("USP_FillDataComboBo", true, param);
        }
    }
}
