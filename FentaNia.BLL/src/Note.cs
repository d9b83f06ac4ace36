/*
 * Saves a company's note text through FentaNia.DAL.dsNote, with no transaction and no exception
 * handling of its own.
 */
using FentaNiaLib.DAL;
using System.Data;

namespace FentaNia.BLL
{
    public class Note
    {
        GenericDAL GenericDAL = new GenericDAL();

        #region Save and Delete Methods
        /// <summary>
        /// Note and CompID are the only values sent. Any DAL failure reaches the caller unchanged.
        /// </summary>
        public void UpdateNote(string Note, int CompID)
        {
            int index = 0;
            System.Data.Common.DbParameter[] PrmList = new System.Data.Common.DbParameter[2];
            PrmList[index++] = GenericDAL.PrepareParameter("Note", DbType.String, Note);
            PrmList[index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
          
            FentaNia.DAL.dsNote ObjData = new FentaNia.DAL.dsNote();
            ObjData.UpdateNote(PrmList);
        }
        #endregion

       
    }
}
