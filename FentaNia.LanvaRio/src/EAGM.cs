/*
 * Keeps a cached DataSet of five lookup tables in GV.dsEAInitial and serves filtered views of
 * them. RefreshInitialTable fills or updates the cache, and the getters read it by position: 0
 * accounts, 1 items, 2 account types, 3 units, 4 tax. The getters assume the cache has been loaded
 * first. Filtered getters return new tables built from a DataView, while the plain getters return
 * the cached table itself.
 */
using System;
using System.Data;

namespace FentaNia.LanvaRio
{
    public class EAGM
    {
        public static void RefreshInitialTable(Boolean tblAccount, Boolean tblItem, Boolean tblAcType, Boolean tblUnit, Boolean tblTax)
        {
            if (tblAccount == true && tblItem == true && tblAcType == true && tblUnit == true && tblTax == true)
            {
                // The item type sent to the data layer is 0 when GV.Gold is set and 1 otherwise.
                byte ItemType = 0;
                if (GV.Gold == true)
                {
                    ItemType = 0;
                }
                else
                {
                    ItemType = 1;
                }
                GV.dsEAInitial = new FentaNia.BLL.EAAccounts().EAGetAllInitialDataList(GV.CompanyID, "11111", ItemType);
            }
            else
            {
                // A partial refresh rebuilds the cache from the current one, so GV.dsEAInitial
                // must already hold all five tables.
                byte ItemType = (byte)(GV.Gold == true ? 0 : 1);
                // Each flag adds one character in parameter order, so for example account and tax
                // only give "10001".
                string DataBit = (tblAccount ? "1" : "0") + (tblItem ? "1" : "0") + (tblAcType ? "1" : "0") + (tblUnit ? "1" : "0") + (tblTax ? "1" : "0");
                DataSet ds = new FentaNia.BLL.EAAccounts().EAGetAllInitialDataList(GV.CompanyID, DataBit, ItemType);

                // Each slot in the new set takes the fresh table when its flag is set and a copy
                // of the cached one otherwise. This keeps the positions 0 to 4 in order.
                DataSet ds1 = new DataSet();
                if (tblAccount == true)
                {
                    ds1.Tables.Add(ds.Tables[0].Copy());
                }
                else
                {
                    ds1.Tables.Add(GV.dsEAInitial.Tables[0].Copy());
                }
                if (tblItem == true)
                {
                    ds1.Tables.Add(ds.Tables[1].Copy());
                }
                else
                {
                    ds1.Tables.Add(GV.dsEAInitial.Tables[1].Copy());
                }
                if (tblAcType == true)
                {
                    ds1.Tables.Add(ds.Tables[2].Copy());
                }
                else
                {
                    ds1.Tables.Add(GV.dsEAInitial.Tables[2].Copy());
                }
                if (tblUnit == true)
                {
                    ds1.Tables.Add(ds.Tables[3].Copy());
                }
                else
                {
                    ds1.Tables.Add(GV.dsEAInitial.Tables[3].Copy());
                }
                if (tblTax == true)
                {
                    ds1.Tables.Add(ds.Tables[4].Copy());
                }
                else
                {
                    ds1.Tables.Add(GV.dsEAInitial.Tables[4].Copy());
                }
                GV.dsEAInitial = new DataSet();
                GV.dsEAInitial = ds1.Copy();
            }         
        }

        public static DataTable GetCustomerList(string GroupID)
        {
            DataTable dTbl = GV.dsEAInitial.Tables[0];
            try
            {
                DataView dv = new DataView(dTbl);
                // A GroupID of "0" gives the filter "CompanyID not in (0)". Any other value is
                // placed inside an IN list, so a comma list such as "3,5" selects several groups.
                if (GroupID == "0")
                {
                    dv.RowFilter = "(CompanyID not in (" + GroupID + "))";
                }
                else
                {
                    dv.RowFilter = "(GroupID in (" + GroupID + "))";
                }
                dTbl = dv.ToTable();
            }
            catch (Exception ex) { throw ex; }
            return dTbl;
        }
        public static DataTable GetCityListForAccount()
        {
            DataTable dTbl = GV.dsEAInitial.Tables[0];
            try
            {
                DataView dv = new DataView(dTbl);
                // Passing true keeps only distinct CityName values, giving one row per city.
                dTbl = dv.ToTable(true, "CityName");
            }
            catch (Exception ex) { throw ex; }
            return dTbl;
        }
        public static DataTable GetItemListByCatIDs(byte Status)
        {
            DataTable dTbl = GV.dsEAInitial.Tables[1];
            try
            {
                DataView dv = new DataView(dTbl);
                // Status 1 gives "(IsActive=True OR 1=2)", which keeps active items only. Status 0
                // keeps inactive items only. Status 2 gives "(IsActive=True OR 2=2)", which is
                // always true and keeps every item. Any other value behaves like 1.
                string Status1 = Status == 1 ? "True" : Status == 0 ? "False" : "True";
                string RowFilter = "(IsActive=" + Status1 + " OR " + Status + "=2)";     
                dv.RowFilter = RowFilter;
                dTbl = dv.ToTable();
            }
            catch (Exception ex) { throw ex; }
            return dTbl;
        }
        public static DataTable GetAccountGroupList()
        {
            // This returns the cached table itself, so changes made by a caller also change the
            // cache.
            return GV.dsEAInitial.Tables[2];
        }
        public static DataTable GetCustomerTypeByTypeID(Boolean WithMfg, Boolean IsBranch, Boolean OnlySystem)
        {
            DataTable dTbl = GV.dsEAInitial.Tables[2];
            try
            {
                DataView dv = new DataView(dTbl);
                
                // Type 3 is excluded without WithMfg and type 6 without IsBranch. When both flags
                // are true no filter is set, and all rows are returned, including those with a
                // nonzero UnderGroup.
                if (!WithMfg && !IsBranch)
                {
                    dv.RowFilter = "AcTypeID Not in (3,6) AND UnderGroup=0";
                }
                else if (!WithMfg && IsBranch ==true)
                {
                    dv.RowFilter = "AcTypeID Not in (3)AND UnderGroup=0";
                }
                else if (WithMfg && !IsBranch)
                {
                    dv.RowFilter = "AcTypeID Not in (6)AND UnderGroup=0";
                }
                dTbl = dv.ToTable();
            }
            catch (Exception ex) { throw ex; }
            return dTbl;
        }
        public static DataTable GetMUList()
        {
            return GV.dsEAInitial.Tables[3];
        }
        public static DataTable GetTaxList()
        {
            return GV.dsEAInitial.Tables[4];
        }
    }
}
