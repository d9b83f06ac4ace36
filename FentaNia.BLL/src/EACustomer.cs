/*
 * Fetches customer and supplier account lists for a company. GetCreditorsDebitors packs company,
 * language, account type, user type and user ID into five named parameters and returns the
 * DataTable produced by a new dsEACustomer. The Type string picks creditors or debtors, as the
 * method's summary describes.
 */
using System;
using System.Data;
using System.Data.Common;
using FentaNia.BOProperties;
using FentaNiaLib.DAL;
using FentaNia.DAL;
using FentaNiaLib.Utilities;
using System.Windows.Forms;

namespace FentaNia.BLL
{
    [Serializable]
    public class EACustomer : EAContactMaster
    {
         GenericDAL GenericDAL = new GenericDAL();
        /// <summary>
        /// Get Creditors Debitors
        /// Passing type supplier for creditor and 
        /// Customer for Debitors
        /// </summary>
        /// <param name="CompID"></param>
        /// <param name="LanguageID"></param>
        /// <returns></returns>
        public DataTable GetCreditorsDebitors(int CompID, byte LanguageID, string Type, int LoginUserType, int UserID)
        {
            int index = 0;
            DbParameter[] parms = new DbParameter[5];
            parms[index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            parms[index++] = GenericDAL.PrepareParameter("LangID", DbType.Byte, LanguageID);
            parms[index++] = GenericDAL.PrepareParameter("Type", DbType.String, Type);
            // LoginUserType is an int but is declared as DbType.Byte, as LanguageID is.
            parms[index++] = GenericDAL.PrepareParameter("UserType", DbType.Byte, LoginUserType);
            parms[index++] = GenericDAL.PrepareParameter("UserID", DbType.Int32, UserID);

            dsEACustomer CustDS = new dsEACustomer();
            return CustDS.GetCreditorsDebitors(parms);
        }
      
    }
}
