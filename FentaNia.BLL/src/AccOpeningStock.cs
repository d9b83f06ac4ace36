/*
 * Records opening balances for a batch of parties inside one database transaction. An entry whose
 * party has no ID yet first gets a customer record built from its name, type, city, pin code and
 * mobile. The new ID is written back onto the entry, and then the entry's fine and cash opening
 * balance is posted against that ID. If any step throws, the whole batch is rolled back and the
 * exception is rethrown.
 */
using System;
using System.Collections.Generic;
using FentaNiaLib.DAL;
using System.Data.Common;
using FentaNiaLib.Utilities;

namespace FentaNia.BLL
{
    public class AccOpeningStock : BOProperties.AccOpeningStock
    {
        GenericDAL objGenericDAL = new GenericDAL();

        public void SaveRecord(List<AccOpeningStock> list)
        {
            DbTransaction DbTrans = null;
            try
            {
                DbTrans = objGenericDAL.BeginDBTransaction();
                foreach (BOProperties.AccOpeningStock obj in list)
                {
                    // A CustID of zero marks a party that does not exist yet. It is created first
                    // so that UpdateOpeningBalance below receives a real customer ID.
                    if (obj.CustID == 0)
                    {
                        #region Save Parties
                        Customer objCust = new Customer();
                        objCust.CustName = obj.CustName;
                        objCust.CustType = obj.CustType;
                        objCust.Code = "";
                        objCust.SubCustType = 0;
                        objCust.ContPer = "";
                        objCust.Address1 = "";
                        objCust.Address2 = "";
                        objCust.Address3 = "";
                        objCust.City = obj.City;
                        objCust.PinCode = obj.PinCode;
                        objCust.Phone = "";
                        objCust.Mobile = obj.Mobile;
                        objCust.PrintBal = false;
                        objCust.ParcelExp = 0;
                        objCust.Ghat = 0;
                        objCust.CreditDays = 0;
                        objCust.IsAutoAdd = false;
                        objCust.PriceListID = 0;
                        objCust.IsActive = true;
                        objCust.Remarks = "";
                        objCust.UserFullName = "";
                        objCust.OldCustomer = "";
                        objCust.PriceListID = 0;

                        objCust.CompID = obj.CompID;
                        // The customer's group is set from its type, so both CustType and
                        // UnderGroupID carry obj.CustType.
                        objCust.UnderGroupID = obj.CustType;

                        // The saved customer's ID is stored on both the customer and the list
                        // entry, so the balance posting below and the caller's list both see the
                        // new ID.
                        obj.CustID = objCust.CustID = objCust.SaveCustomer(DbTrans);
                        #endregion
                    }
                    AccountTrans objAT = new AccountTrans();
                    objAT.UpdateOpeningBalance(obj.TransDate, obj.CustID, obj.Fine, obj.Cash, obj.CompID, DbTrans);
                }
                DbTrans.Commit();
            }
            catch (Exception ex)
            {
                // DbTrans is still null if BeginDBTransaction itself threw, and then there is
                // nothing to roll back.
                if (DbTrans != null)
                    DbTrans.Rollback();
                throw ex;
            }
        }
    }
}
