/*
 * Writes one contact row for an account through dsEAContacts. Every field is taken from the passed
 * EAContacts object rather than from this instance, and the write runs inside a transaction the
 * caller supplies.
 */
using System;
using System.Linq;

using System.Data.Common;
using FentaNiaLib.DAL;
using System.Data;
using FentaNiaLib.Utilities;
using FentaNia.DAL;
using System.Windows.Forms;

namespace FentaNia.BLL
{
    [Serializable]
    public class EAContacts : BOProperties.EAContacts
    {
        GenericDAL GenericDAL = new GenericDAL();        

        #region Save/Update

        /// <summary>
        /// Does not commit or roll back dbTrans; the caller owns it and decides the outcome
        /// together with its other writes.
        /// </summary>
        public void SaveContacts(int AccountID, EAContacts objCont, bool AddEdit,DbTransaction dbTrans)
        {
            int index = 0;
            DbParameter[] parms = new DbParameter[15];

            // OperationType tells the stored procedure which operation to run: "INSERT" when
            // AddEdit is true, "UPDATE" when it is false.
            if (AddEdit) //true for Add and false for Edit
                parms[index++] = GenericDAL.PrepareParameter("OperationType", DbType.String, "INSERT");
            else
                parms[index++] = GenericDAL.PrepareParameter("OperationType", DbType.String, "UPDATE");
            parms[index++] = GenericDAL.PrepareParameter("AccountID", DbType.Int32, AccountID);
            parms[index++] = GenericDAL.PrepareParameter("Address", DbType.String, objCont.Address);
            parms[index++] = GenericDAL.PrepareParameter("City", DbType.String, objCont.City);
            parms[index++] = GenericDAL.PrepareParameter("Zip", DbType.String, objCont.Zip);            
            // The State and Country properties are sent as the StateID and CountryID integers.
            parms[index++] = GenericDAL.PrepareParameter("StateID", DbType.Int32, objCont.State);
            parms[index++] = GenericDAL.PrepareParameter("CountryID", DbType.Int32, objCont.Country);            
            parms[index++] = GenericDAL.PrepareParameter("Phone", DbType.String, objCont.Phone);
            parms[index++] = GenericDAL.PrepareParameter("AlternatePhone", DbType.String, objCont.AlternatePhone);
            parms[index++] = GenericDAL.PrepareParameter("Mobile", DbType.String, objCont.Mobile);
            parms[index++] = GenericDAL.PrepareParameter("Email", DbType.String, objCont.Email);
            parms[index++] = GenericDAL.PrepareParameter("Tal", DbType.String, objCont.Tal);
            parms[index++] = GenericDAL.PrepareParameter("Dis", DbType.String, objCont.Dis);
            parms[index++] = GenericDAL.PrepareParameter("Fax", DbType.String, objCont.Fax);
            // This is the fifteenth parameter and fills the array exactly, so adding a field means
            // enlarging the array.
            parms[index++] = GenericDAL.PrepareParameter("ContactPerson", DbType.String, objCont.ContactPerson);

           dsEAContacts objconDS = new dsEAContacts();
            objconDS.SaveContacts(parms, dbTrans);
        }

        #endregion
    }
}
