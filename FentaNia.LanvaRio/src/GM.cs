/*
 * Static helpers for a WinForms client, most of which read GV.dsInitial, a DataSet cached from the
 * business layer's GetAllInitialDataList. The lookups address that cache only by table position: 0
 * holds CustID rows, 1 ItemID rows, 2 AcTypeID rows, 3 MUID rows, 4 ProcID rows, 5 and 6 are
 * returned whole, 7 holds tax rows, 8 RateUnitID rows and 9 CatID rows. Each lookup builds a
 * DataView RowFilter string from its arguments and returns a new table from ToTable, so a full
 * refresh must have filled all ten positions before any lookup runs. The rest covers sale-rate
 * rounding, label placement, report swapping, desktop shortcut cleanup and escaping text for CSV,
 * Crystal formulas and LIKE patterns.
 */
using System;
using System.Collections.Generic;
using FentaNia.BLL;
using System.Data;
using Shell32;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.IO;
using System.Management;
using Microsoft.Win32;
using FentaNiaLib.Utilities;

namespace FentaNia.LanvaRio
{
    /// <summary>
    /// Every member is static except FillVoucherTypeCombo, so most state lives in GV and is shared
    /// by all callers.
    /// </summary>
    public class GM
    {
        /// <summary>
        /// Marks a rate up by GV.SaleRatePer percent, then rounds only the fractional part:
        /// RoundOffUnitID 1 rounds to the nearest quarter, 2 to the nearest half, and 0 or any
        /// other value leaves it unrounded.
        /// </summary>
        public static decimal CalSaleRate(decimal Rate)
        {
            // Example: Rate 12.30 with SaleRatePer 5 gives 12.30 + 0.615 = 12.915.
            decimal tmpSaleRate = Rate + (Rate * GV.SaleRatePer / 100);
            if (GV.RoundOffUnitID != 0)
            {
                if (GV.RoundOffUnitID == 1)
                {
                    // The whole part is split off so that rounding cannot change it by more than
                    // the one unit a fraction rounding up to 1 adds.
                    decimal reminder = tmpSaleRate - Math.Floor(tmpSaleRate);
                    // 0.915 × 4 = 3.66 rounds to 4, and 4 / 4 = 1, so 12.915 becomes 13.
                    // Math.Round on decimal rounds midpoints to even by default, so a fraction of
                    // 0.125 (× 4 = 0.5) drops to 0, while 0.375 (× 4 = 1.5) goes to 2, giving 0.5.
                    decimal quaterRoundOff = Math.Round((reminder * 4), 0) / 4;
                    tmpSaleRate = Math.Floor(tmpSaleRate) + quaterRoundOff;
                }
                else if (GV.RoundOffUnitID == 2)
                {
                    decimal reminder = tmpSaleRate - Math.Floor(tmpSaleRate);
                    // Same split with halves: 0.915 × 2 = 1.83 rounds to 2, then 2 / 2 = 1, so
                    // 12.915 again becomes 13.
                    decimal quaterRoundOff = Math.Round((reminder * 2), 0) / 2;
                    tmpSaleRate = Math.Floor(tmpSaleRate) + quaterRoundOff;
                }
            }

            return tmpSaleRate;
        }

        /// <summary>
        /// Reloads GV.dsInitial, either whole or only the tables whose flags are true, while
        /// keeping the same ten table positions that every lookup in this class depends on.
        /// </summary>
        public static void RefreshInitialTable(bool tblAccount, bool tblItem, bool tblAcType, bool tblUnit, bool tblProcess, bool Category = false)
        {
            // When all five main flags are true, the whole cache is replaced by a fresh load,
            // including positions 5 to 9, and Category makes no difference.
            if (tblAccount && tblItem && tblAcType && tblUnit && tblProcess)
            {
                GV.dsInitial = new FentaNia.BLL.Customer().GetAllInitialDataList(GV.CompanyID, 0, GV.UserID, GV.UserType, GV.SubType, "11111", GV.ParentCompID);
            }
            else
            {
                // The flag string follows the order Account, Item, AcType, Unit, Process.
                // Refreshing only items gives "01000", and the full load above uses "11111".
                string reftable = (tblAccount ? "1" : "0") + (tblItem ? "1" : "0") + (tblAcType ? "1" : "0") + (tblUnit ? "1" : "0") + (tblProcess ? "1" : "0");
                DataSet ds = new FentaNia.BLL.Customer().GetAllInitialDataList(GV.CompanyID, 0, GV.UserID, GV.UserType, GV.SubType, reftable, GV.ParentCompID);
                // The new set is built table by table in position order, because lookups use
                // indexes and a table added out of order would move every later one.
                DataSet tmpDS = new DataSet();
                
                if (tblAccount)
                {
                    // Copy is needed because a DataTable can belong to only one DataSet; adding
                    // ds.Tables[0] itself would throw.
                    tmpDS.Tables.Add(ds.Tables[0].Copy());
                }
                else
                {
                    // Any table whose flag is false is copied from the current cache, so
                    // GV.dsInitial must already hold tables 0 to 9 when this branch runs.
                    tmpDS.Tables.Add(GV.dsInitial.Tables[0].Copy());
                }
                if (tblItem)
                {
                    tmpDS.Tables.Add(ds.Tables[1].Copy());
                }
                else
                {
                    tmpDS.Tables.Add(GV.dsInitial.Tables[1].Copy());
                }
                if (tblAcType)
                {
                    tmpDS.Tables.Add(ds.Tables[2].Copy());
                }
                else
                {
                    tmpDS.Tables.Add(GV.dsInitial.Tables[2].Copy());
                }
                if (tblUnit)
                {
                    tmpDS.Tables.Add(ds.Tables[3].Copy());
                }
                else
                {
                    tmpDS.Tables.Add(GV.dsInitial.Tables[3].Copy());
                }
                if (tblProcess)
                {
                    tmpDS.Tables.Add(ds.Tables[4].Copy());
                }
                else
                {
                    tmpDS.Tables.Add(GV.dsInitial.Tables[4].Copy());
                }
                // Positions 5, 6 and 8 always come from the current cache, never from the new
                // load.
                tmpDS.Tables.Add(GV.dsInitial.Tables[5].Copy());
                tmpDS.Tables.Add(GV.dsInitial.Tables[6].Copy());
                // Position 7 is always taken from the new load, whatever the flags, so the
                // returned set must have at least eight tables.
                tmpDS.Tables.Add(ds.Tables[7].Copy());
                tmpDS.Tables.Add(GV.dsInitial.Tables[8].Copy());
                // Category decides position 9: the new load when true, the cached table when
                // false.
                if(Category)
                {
                    tmpDS.Tables.Add(ds.Tables[9].Copy());
                }
                else
                {
                    tmpDS.Tables.Add(GV.dsInitial.Tables[9].Copy());
                }
                GV.dsInitial = new DataSet();
                // tmpDS is copied once more, so the cache holds its own tables and not those added
                // to tmpDS.
                GV.dsInitial = tmpDS.Copy();
            }
        }

        /// <summary>
        /// Uses the same flag string, table order and position rules as RefreshInitialTable, with
        /// Category required rather than optional.
        /// </summary>
        public static void RefreshInitialTable1(bool tblAccount, bool tblItem, bool tblAcType, bool tblUnit, bool tblProcess,bool Branch,bool Category,bool CustItem,bool LessItem)
        {
            if (tblAccount && tblItem && tblAcType && tblUnit && tblProcess)
            {
                GV.dsInitial = new FentaNia.BLL.Customer().GetAllInitialDataList(GV.CompanyID, 0, GV.UserID, GV.UserType, GV.SubType, "11111", GV.ParentCompID);
            }
            else
            {
                string reftable = (tblAccount ? "1" : "0") + (tblItem ? "1" : "0") + (tblAcType ? "1" : "0") + (tblUnit ? "1" : "0") + (tblProcess ? "1" : "0");
                DataSet ds = new FentaNia.BLL.Customer().GetAllInitialDataList(GV.CompanyID, 0, GV.UserID, GV.UserType, GV.SubType, reftable, GV.ParentCompID);
                DataSet tmpDS = new DataSet();

                if (tblAccount)
                {
                    tmpDS.Tables.Add(ds.Tables[0].Copy());
                }
                else
                {
                    tmpDS.Tables.Add(GV.dsInitial.Tables[0].Copy());
                }
                if (tblItem)
                {
                    tmpDS.Tables.Add(ds.Tables[1].Copy());
                }
                else
                {
                    tmpDS.Tables.Add(GV.dsInitial.Tables[1].Copy());
                }
                if (tblAcType)
                {
                    tmpDS.Tables.Add(ds.Tables[2].Copy());
                }
                else
                {
                    tmpDS.Tables.Add(GV.dsInitial.Tables[2].Copy());
                }
                if (tblUnit)
                {
                    tmpDS.Tables.Add(ds.Tables[3].Copy());
                }
                else
                {
                    tmpDS.Tables.Add(GV.dsInitial.Tables[3].Copy());
                }
                if (tblProcess)
                {
                    tmpDS.Tables.Add(ds.Tables[4].Copy());
                }
                else
                {
                    tmpDS.Tables.Add(GV.dsInitial.Tables[4].Copy());
                }
                tmpDS.Tables.Add(GV.dsInitial.Tables[5].Copy());
                tmpDS.Tables.Add(GV.dsInitial.Tables[6].Copy());
                // As in RefreshInitialTable, position 7 always comes from the new load and
                // positions 5, 6 and 8 from the cache.
                tmpDS.Tables.Add(ds.Tables[7].Copy());
                tmpDS.Tables.Add(GV.dsInitial.Tables[8].Copy());
                if (Category)
                {
                    tmpDS.Tables.Add(ds.Tables[9].Copy());
                }
                else
                {
                    tmpDS.Tables.Add(GV.dsInitial.Tables[9].Copy());
                }
                
                GV.dsInitial = new DataSet();
                GV.dsInitial = tmpDS.Copy();
            }
        }
        /// <summary>
        /// Builds a fixed two-column table (RefTypeID, VoucherType) of six voucher types for a
        /// combo box. It is the one instance member, so it needs a GM object.
        /// </summary>
        public DataTable FillVoucherTypeCombo()
        {
            DataTable dt = new DataTable();
            try
            {   dt.Columns.Add("RefTypeID", typeof(int));
                dt.Columns.Add("VoucherType");

                // Rows keep the order they are added in, so the list shows Payment first and
                // CastingReceipt last. Each RefTypeID is the literal number set here.
                DataRow dr = dt.NewRow(); dr["VoucherType"] = "Payment"; dr["RefTypeID"] = 5;
                dt.Rows.Add(dr);

                dr = dt.NewRow(); dr["VoucherType"] = "Receipt/Voucher"; dr["RefTypeID"] = 6;
                dt.Rows.Add(dr);

                dr = dt.NewRow(); dr["VoucherType"] = "Bill/Pur/Ret"; dr["RefTypeID"] = 25;
                dt.Rows.Add(dr);

                dr = dt.NewRow(); dr["VoucherType"] = "KarigarIR"; dr["RefTypeID"] = 9;
                dt.Rows.Add(dr);

                dr = dt.NewRow(); dr["VoucherType"] = "CastingIssue"; dr["RefTypeID"] = 7;
                dt.Rows.Add(dr);

                dr = dt.NewRow(); dr["VoucherType"] = "CastingReceipt"; dr["RefTypeID"] = 15;
                dt.Rows.Add(dr);
            }
            catch (Exception ex)
            {

                throw ex;
            }

            return dt;
        }

        /// <summary>
        /// Convenience overload that passes IsSystem true, so rows are not filtered on CompID.
        /// </summary>
        public static DataTable GetCustomerList(int CustomerTypeID, int ProcessID, string AccountName, bool ShowCityWithAccName, int CustomerNotTypeID = 0)
        {
            return GetCustomerList(CustomerTypeID, ProcessID, AccountName, ShowCityWithAccName, CustomerNotTypeID, true);
        }


        /// <summary>
        /// Returns distinct CustID, name and CompID rows from cache table 0 that match an account
        /// type (or its group), a process, and two exclusions.
        /// </summary>
        public static DataTable GetCustomerList(int CustomerTypeID, int ProcessID, string AccountName, bool ShowCityWithAccName, int CustomerNotTypeID, bool IsSystem)
        {
            // If building the filter or the table fails, the exception is rethrown. There is no
            // fallback result.
            DataTable dt = GV.dsInitial.Tables[0];
            try
            {
                DataView dv = new DataView(dt);
                // A 0 for CustomerTypeID or ProcessID acts as "any" through the "(x=0)" terms. For
                // type 5, process 0, CompAccID 1 and CustomerNotTypeID 0 the filter is "(AccTypeID
                // in (5) OR UnderGroupID in (5) OR(5=0)) AND(ProcessID in (0) OR (0=0)) AND
                // (CustID <> 1) AND (AccTypeID <> 0)". The company's own account is always left
                // out, and with the default CustomerNotTypeID 0 so are rows whose AccTypeID is 0.
                dv.RowFilter = "(AccTypeID in (" + CustomerTypeID + ") OR UnderGroupID in (" + CustomerTypeID + ") OR(" + CustomerTypeID + "=0) ) AND" +
                    "(ProcessID in (" + ProcessID + ") OR (" + ProcessID + "=0) ) AND (CustID <> " + GV.CompAccID + ") " +
                    "AND (AccTypeID <> " + CustomerNotTypeID + ")";

                // The true argument makes ToTable return distinct rows over the listed columns
                // only. The name column is chosen by ShowCityWithAccName.
                dt = dv.ToTable(true, "CustID", (ShowCityWithAccName ? "CustNameWithCity" : "CustName"), "CompID");

                if (ShowCityWithAccName)
                {
                    // Renaming the column lets callers bind to CustName whichever name column was
                    // picked.
                    dt.Columns["CustNameWithCity"].ColumnName = "CustName";
                }
                // With IsSystem false, only rows whose CompID is not 0 remain.
                if(IsSystem==false)
                {
                    dt = new DataView(dt)
                    {
                        RowFilter = "(CompID not in (0))"
                    }.ToTable();
                }

            }
            catch (Exception ex)
            {

                throw ex;
            }
            return dt;
        }
        /// <summary>
        /// Same as the int overload above, except that it matches AccTypeID only (not
        /// UnderGroupID), omits CompID from the result, and adds an IsActive test. Status 2 means
        /// any state.
        /// </summary>
        public static DataTable GetCustomerList(int CustomerTypeID, int ProcessID, string AccountName, bool ShowCityWithAccName, int CustomerNotTypeID, int Status)
        {
            DataTable dt = GV.dsInitial.Tables[0];
            try
            {
                DataView dv = new DataView(dt);
                dv.RowFilter = "(AccTypeID in (" + CustomerTypeID + ") OR (" + CustomerTypeID + "=0) ) AND" +
                    "(ProcessID in (" + ProcessID + ") OR (" + ProcessID + "=0) ) AND (CustID <> " + GV.CompAccID + ") " +
                    "AND (AccTypeID <> " + CustomerNotTypeID + ") " +
                    "AND (IsActive = " + Status + " OR " + Status + "=2)";

                dt = dv.ToTable(true, "CustID", (ShowCityWithAccName ? "CustNameWithCity" : "CustName"));

                if (ShowCityWithAccName)
                {
                    dt.Columns["CustNameWithCity"].ColumnName = "CustName";
                }

            }
            catch (Exception ex)
            {

                throw ex;
            }
            return dt;
        }
        /// <summary>
        /// Accepts a comma list of account types. There is no "=0" wildcard here, so "" (turned
        /// into "0") matches only AccTypeID 0, and those rows are then dropped when
        /// CustomerNotTypeID is also 0, which leaves an empty table.
        /// </summary>
        public static DataTable GetCustomerList(string CustomerTypeIDs, int ProcessID, string AccountName, bool ShowCityWithAccName, int CustomerNotTypeID)
        {
            DataTable dt = GV.dsInitial.Tables[0];
            try
            {
                // An empty list would make "in ()", which is not a valid filter, so it is replaced
                // by "0".
                CustomerTypeIDs = CustomerTypeIDs == "" ? "0" : CustomerTypeIDs;
                DataView dv = new DataView(dt);
                dv.RowFilter = "(AccTypeID in (" + CustomerTypeIDs + ")) AND (ProcessID in (" + ProcessID + ") OR (" + ProcessID + "=0) ) AND (CustID <> " + GV.CompAccID + ") " +
                    "AND (AccTypeID <> " + CustomerNotTypeID + ")";

                dt = dv.ToTable(true, "CustID", (ShowCityWithAccName ? "CustNameWithCity" : "CustName"));

                if (ShowCityWithAccName)
                {
                    dt.Columns["CustNameWithCity"].ColumnName = "CustName";
                }

            }
            catch (Exception ex)
            {

                throw ex;
            }
            return dt;
        }
        /// <summary>
        /// Filters cache table 0 by a comma list of UnderGroupID values. Note that the company's
        /// own account is not excluded here.
        /// </summary>
        public static DataTable GetCustomerListByGroupID(string GroupIDs, bool ShowCityWithAccName)
        {
            DataTable dt = GV.dsInitial.Tables[0];
            try
            {
                DataView dv = new DataView(dt);
                string QStr = "(UnderGroupID in (" + GroupIDs + "))";
                // For "" or "0" no filter is set, so every row in table 0 is returned, still made
                // distinct over the id and name columns.
                if (GroupIDs != "" && GroupIDs != "0")
                {
                    dv.RowFilter = QStr;
                }
                dt = dv.ToTable(true, "CustID", (ShowCityWithAccName ? "CustNameWithCity" : "CustName"));

                if (ShowCityWithAccName)
                {
                    dt.Columns["CustNameWithCity"].ColumnName = "CustName";
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
            return dt;
        }
        /// <summary>
        /// Fixes ProcessID and CustomerNotTypeID at 0. So CustomerTypeID 0 returns every account
        /// except the company's own and those with AccTypeID 0, with five columns.
        /// </summary>
        public static DataTable GetCustomerList(int CustomerTypeID)
        {
            DataTable dt = GV.dsInitial.Tables[0];
            try
            {
                int ProcessID = 0;
                int CustomerNotTypeID = 0;
                DataView dv = new DataView(dt);
                dv.RowFilter = "(AccTypeID in (" + CustomerTypeID + ") OR (" + CustomerTypeID + "=0) ) AND (ProcessID in (" + ProcessID + ") OR (" + ProcessID + "=0) ) AND (CustID <> " + GV.CompAccID + ") " +
                    "AND (AccTypeID <> " + CustomerNotTypeID + ") ";
                dt = dv.ToTable(true, "CustID", "CustName", "AccTypeID", "IsShow", "Mobile");
            }
            catch (Exception ex)
            {

                throw ex;
            }
            return dt;
        }
        // Update Special Rate By Contact: the items with the contact's special rates (the screen saves them for that contact).
        public static DataTable GetCustRateForUpdateSpecialRateNew(long CustID, int CompID)
        {
            // Goes straight to the business layer with the given customer and company. Nothing is
            // read from the cached tables.
            return new FentaNia.BLL.Customer().GetCustRateForUpdateSpecialRate(0, CompID, CustID, 0);
        }
        /// <summary>
        /// Returns the row for one CustID, or every row of table 0 when CustID is 0, with no
        /// exclusion of the company account.
        /// </summary>
        public static DataTable GetCustomerListByID(int CustID)
        {
            DataTable dt = GV.dsInitial.Tables[0];
            try
            {
                DataView dv = new DataView(dt);
                dv.RowFilter = "(CustID in (" + CustID + ") OR (" + CustID + "=0))";
                dt = dv.ToTable(true, "CustID", "CustName", "AccTypeID", "IsShow", "Mobile");
            }
            catch (Exception ex)
            {

                throw ex;
            }
            return dt;
        }
        public static DataTable GetCityListForAccount()
        {
            DataTable dt = GV.dsInitial.Tables[0];
            try
            {
                DataView dv = new DataView(dt);
                // Distinct over CityName alone, so each city appears once however many accounts
                // share it.
                dt = dv.ToTable(true, "CityName");
            }
            catch (Exception ex)
            {

                throw ex;
            }
            return dt;
        }
        /// <summary>
        /// Filters category table 9 by active state and by a set of CatID/CatType values chosen
        /// from GV.SubType, then IsWithMfg, and only after those from IsGold and IsSilver.
        /// </summary>
        public static DataTable GetCategoryListByCatIDs(byte Status, bool IsWithMfg, bool IsGold, int CatType, bool IsSilver, bool FromItemMaster = false)
        {
            DataTable dt = GV.dsInitial.Tables[9];
            try
            {
                DataView dv = new DataView(dt);
                // Status 1 maps to True and 0 to False. Any other value maps to True, but only 2
                // also turns on the "Status=2" term that matches every row, so Status 3 returns
                // active rows only.
                string isactive = (Status == 1) ? "True" : ((Status == 0) ? "False" : "True");
                string QStr = "(IsActive=" + isactive + " OR " + Status + "=2)";

                if (GV.SubType == 2 || GV.SubType == 3|| GV.SubType == 6 || GV.SubType == 12)
                {
                    // For SubType 2 the list is fixed and IsWithMfg and CatType are not consulted.
                    if (GV.SubType == 2)
                    {
                        QStr += "AND (CatType in (1,2,15,10,129)OR  CatID in (1,2,15,10,129))";
                    }
                    else if (IsWithMfg == true)
                    {
                        QStr += "AND (CatID in (1,2,4,10,91,129,15)OR  CatType in (1,2,4,10,91,129,15))";
                        // Only the IsWithMfg branches narrow further by CatType, where a CatType
                        // argument of 0 means any.
                        QStr += "AND (CatType =" + CatType + " OR " + CatType + "=0)";
                    }
                    else
                    {
                        QStr += "AND (CatType in (1,2,15)OR  CatID in (1,2,15))";
                    }
                }
                else if (GV.SubType == 5)
                {

                    if (IsWithMfg == true)
                    {
                        QStr += "AND (CatID in (1,2,4,10,91,129,3,12,300,17,18,15)OR  CatType in (1,2,4,10,91,129,3,12,300,17,18,15))";
                        QStr += "AND (CatType =" + CatType + " OR " + CatType + "=0)";
                    }
                    else
                    {
                        QStr += "AND (CatType in (1,2,15)OR  CatID in (1,2,15))";
                    }
                }
                else if (GV.SubType == 8 || GV.SubType == 13)
                {
                    if (IsWithMfg == true)
                    {
                        QStr += "AND (CatID in (1,4,10,13,14,15,91,129)OR  CatType in (1,4,10,13,14,15,91,129))";
                        QStr += "AND (CatType =" + CatType + " OR " + CatType + "=0)";
                    }
                    else
                    {
                        QStr += "AND (CatType in (1,13,14,15)OR  CatID in (1,13,14,15))";
                    }
                }
                else if (GV.SubType == 9)
                {
                    if (IsWithMfg == true)
                    {
                        QStr += "AND (CatID in (1,4,10,13,14,15,91,129,18)OR  CatType in (1,4,10,13,14,15,91,129,18))";
                        QStr += "AND (CatType =" + CatType + " OR " + CatType + "=0)";
                    }
                    else
                    {
                        QStr += "AND (CatType in (1,13,14,15)OR  CatID in (1,13,14,15))";
                    }
                }
                else if (IsGold == true)
                {
                    // IsGold and IsSilver are read only when GV.SubType is none of 2, 3, 5, 6, 8,
                    // 9, 12 or 13. IsGold wins when both are true.
                    QStr += "AND (CatType in (13,14,15)OR  CatID in (13,14,15))";
                }
                else if (IsSilver == true)
                {
                    QStr += "AND (CatType in (1,2,15)OR  CatID in (1,2,15))";
                }
                else
                {
                    QStr += "AND (CatType in (1,2,13,14,15)OR  CatID in (1,2,13,14,15))";
                }
                dv.RowFilter = QStr;
                dt = dv.ToTable();
                // FromItemMaster applies a second, active-only filter on top of the first, even
                // when Status asked for inactive or all rows.
                if (FromItemMaster == true)
                {
                    string qryStr = "Isactive = 1";
                    dt = new DataView(dt)
                    {
                        RowFilter = qryStr
                    }.ToTable();
                }
            }
            catch (Exception ex)
            {
                // Unlike the other lookups, a failure here is shown in a message box instead of
                // rethrown. If the filter itself failed, dt is still the cached table 9, and that
                // table is returned.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return dt;
        }
        /// <summary>
        /// Stores the rights string and derives GV.NotShowAccountBalance from its character at
        /// index 144. The string must be at least 145 characters long, or Substring throws.
        /// </summary>
        public static void SetUserRights(string UserRights)
        {
            GV.UserRights = UserRights;
            // The single character is passed to UserRightsMgmt.UserRights, and the element at
            // index 3 of its result is kept.
            GV.NotShowAccountBalance = UserRightsMgmt.UserRights(GV.UserRights.Substring(144, 1))[3];
        }
        /// <summary>
        /// Returns distinct item names from table 1 filtered by active state, item type and
        /// category lists. If nothing matches, it falls back to the broader GetItemListByCatIDs.
        /// </summary>
        public static DataTable GetDistinctItemListByCatIDs(byte Status, string CatIDs, string NotInCatIDs, byte ItemTypeID)
        {
            DataTable dt = GV.dsInitial.Tables[1];
            try
            {
                DataView dv = new DataView(dt);
                string isactive = (Status == 1) ? "True" : ((Status == 0) ? "False" : "True");
                // ItemTypeID follows the same mapping as Status: 1 is True, 0 is False and 2 means
                // any.
                string isactiveIT = (ItemTypeID == 1) ? "True" : ((ItemTypeID == 0) ? "False" : "True");
                string QStr = "(IsActive=" + isactive + " OR " + Status + "=2)" + " AND " + "(ItemTypeID=" + isactiveIT + " OR " + ItemTypeID + "=2)";

                // "0", "-1" and "" all mean no category filter. A row matches when either its
                // CatID or its CatType is in the list.
                if (CatIDs != "0" && CatIDs.Trim() != "-1" && CatIDs.Trim() != "") { QStr += "AND (CatID in (" + CatIDs + ")OR  CatType in (" + CatIDs + "))"; }

                // Because the two "Not in" tests are joined with OR, a row is dropped only when
                // both its CatID and its CatType are in the list.
                if (NotInCatIDs != "0" && NotInCatIDs != "-1" && NotInCatIDs != "") { QStr += "AND (CatID Not in (" + NotInCatIDs + ")OR  CatType Not in (" + NotInCatIDs + "))"; }
                dv.RowFilter = QStr;
                dt = dv.ToTable();
                if (dt.Rows.Count == 0)
                {
                    // The fallback ignores ItemTypeID and expands CatIDs to their subcategories,
                    // so it can return items the first filter left out.
                    dt = GetItemListByCatIDs(Status, CatIDs, NotInCatIDs);
                }

                DataView distinctView = new DataView(dt);
                // Only the ItemName column survives, made distinct, so two items with the same
                // name give one row.
                dt = distinctView.ToTable(true, "ItemName");
            }
            catch (Exception ex)
            {

                throw ex;
            }
            return dt;
        }
        /// <summary>
        /// Filters item table 1 by active state, categories including all their descendants,
        /// excluded categories (also expanded), and optionally one MasterItemID.
        /// </summary>
        public static DataTable GetItemListByCatIDs(byte Status, string CatIDs, string NotInCatIDs, long MasterItemID = -1)
        {
            DataTable dt = GV.dsInitial.Tables[1];
            try
            {
                string ItemIDs = "";

                DataView dv = new DataView(dt);
                string isactive = (Status == 1) ? "True" : ((Status == 0) ? "False" : "True");
                string QStr = "(IsActive=" + isactive + " OR " + Status + "=2)";
                if (CatIDs != "0" && CatIDs.Trim() != "")
                {
                    // Expands the list, for example "1" into "1,5,7" when 5 sits under 1 and 7
                    // under 5, so that items in subcategories match too.
                    CatIDs = GetUnderCatIDsByCatID(CatIDs, "");
                    QStr += "AND (CatID in (" + CatIDs + ")OR  CatType in (" + CatIDs + "))";

                }

                if (NotInCatIDs != "0" && NotInCatIDs != "")
                {
                    NotInCatIDs = GetUnderCatIDsByCatID(NotInCatIDs, "");
                    QStr += "AND (CatID Not in (" + NotInCatIDs + ")OR  CatType Not in (" + NotInCatIDs + "))";

                }
                if (ItemIDs != "" && ItemIDs != "0,0")
                {
                    QStr += "AND (ItemID Not in (" + ItemIDs + "))";
                }
                // -1 means no MasterItemID filter. Any other value keeps only items with that
                // MasterItemID.
                if (MasterItemID != -1)
                {
                    QStr += "AND (MasterItemID in (" + MasterItemID + "))";
                }

                dv.RowFilter = QStr;
                dt = dv.ToTable();

            }
            catch (Exception ex)
            {

                throw ex;
            }
            return dt;
        }
        /// <summary>
        /// Collects a category list plus every category below it, depth first, by following CatType
        /// links in table 9. CatIDs is the list to expand, and AllCatIDs is the text gathered so
        /// far.
        /// </summary>
        public static string GetUnderCatIDsByCatID(string CatIDs, string AllCatIDs)
        {
            DataTable dt = GV.dsInitial.Tables[9];

            try
            {
                // The children of the given ids are the rows whose CatType is one of them.
                dt = new DataView(dt)
                {
                    RowFilter = "(CatType in (" + CatIDs + "))"
                }
                .ToTable();
                // The ids being expanded are appended before their children. With a multi-id list,
                // the whole list is appended at once.
                if (AllCatIDs == "") { AllCatIDs = CatIDs.ToString(); } else { AllCatIDs += "," + CatIDs.ToString(); }

                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; ++i)
                    {
                        // Each child is expanded in turn, and the growing text is passed along.
                        // The CatType links must form no cycle, and no category may point to
                        // itself, or this recursion never ends.
                        AllCatIDs = GetUnderCatIDsByCatID(dt.Rows[i]["CatID"].ToString(), AllCatIDs);
                    }
                }

            }
            catch (Exception ex)
            {

                throw ex;
            }
            // Trace with rows (CatID 5, CatType 1) and (CatID 7, CatType 5): ("1","") gives "1",
            // then ("5","1") gives "1,5", then ("7","1,5") gives "1,5,7", and 7 has no children,
            // so the result is "1,5,7".
            return AllCatIDs;
        }

        /// <summary>
        /// Returns a new table holding the rows of table 1 with this ItemID, empty when none match.
        /// </summary>
        public static DataTable GetItemDetailsByItemID(long ItemID)
        {
            DataTable dt = GV.dsInitial.Tables[1];
            try
            {
                dt = new DataView(dt)
                {
                    RowFilter = "(ItemID =" + ItemID + ")"
                }
                .ToTable();
            }
            catch (Exception ex)
            {

                throw ex;
            }
            return dt;
        }
        /// <summary>
        /// Exact match on ItemCode. The code is placed inside single quotes as given.
        /// </summary>
        public static DataTable GetItemDetailsByItemCode(string ItemCode)
        {
            DataTable dt = GV.dsInitial.Tables[1];
            try
            {
                dt = new DataView(dt)
                {
                    RowFilter = "(ItemCode ='" + ItemCode + "')"
                }.ToTable();
            }
            catch (Exception ex)
            {

                throw ex;
            }
            return dt;
        }
        /// <summary>
        /// Picks the entry mode from the item's flags in a fixed priority: qty-only, then
        /// with-less, then with-weight, else weight only. An unknown item also gives OnlyWeight.
        /// </summary>
        public static int GetItemEntryTypeByItemID(long ItemID)
        {
            int EntryType = (int)GV.ItemEntryTypeD.OnlyWeight;

            DataTable dt = GetItemDetailsByItemID(ItemID);
            try
            {
                if (dt.Rows.Count > 0)
                {
                    // Convert.ToBoolean throws on a DBNull flag, so the three flag columns need
                    // values for a found item.
                    if (  Convert.ToBoolean(dt.Rows[0]["WithQtyOnlyIM"]))
                        EntryType = (int)GV.ItemEntryTypeD.OnlyQty;
                    else if (Convert.ToBoolean(dt.Rows[0]["WithLessIM"]))
                        EntryType = (int)GV.ItemEntryTypeD.Pc_Weight_Less;

                     else if (Convert.ToBoolean(dt.Rows[0]["WithWeightIM"]))
                        EntryType = (int)GV.ItemEntryTypeD.Pc_with_Weight;
                    else
                        EntryType = (int)GV.ItemEntryTypeD.OnlyWeight;
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
            return EntryType;
        }
        /// <summary>
        /// Converts between pieces and weight using the item's stock ratio QtyStockC :
        /// WeightStockC. An item that is not found gives 0.
        /// </summary>
        public static decimal GetStockCovertionByItemID(long ItemID, long Qty, decimal Weight, int ResultTypeID)
        {
            decimal Resultvalue = 0;
            long stockQty = 0;
            decimal stockWeight = 0;

            DataTable dt = GetItemDetailsByItemID(ItemID);
            try
            {
                if (dt.Rows.Count > 0)
                {
                    stockQty = Convert.ToInt64(dt.Rows[0]["QtyStockC"]);
                    stockWeight = Convert.ToDecimal(dt.Rows[0]["WeightStockC"]);

                    if (ResultTypeID == 0)
                    {
                        // ResultTypeID 0 turns weight into quantity. With QtyStockC 10 and
                        // WeightStockC 2.5, Weight 5 gives 10 × 5 / 2.5 = 20. A zero stock weight
                        // gives 0 instead of a divide error.
                        Resultvalue = (stockWeight == 0) ? 0 : ((stockQty * Weight) / stockWeight);
                    }
                    else
                    {
                        // Any other ResultTypeID turns quantity into weight. With the same stock,
                        // Qty 4 gives 2.5 × 4 / 10 = 1.0, and a zero stock quantity gives 0.
                        Resultvalue = (stockQty == 0) ? 0 : ((stockWeight * Qty) / stockQty);
                    }
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
            return Resultvalue;
        }
        public static DataTable GetAccountGroupList()
        {
            // Returns the cached table itself, not a copy, so a change made to it changes
            // GV.dsInitial.
            return GV.dsInitial.Tables[6];
        }
        /// <summary>
        /// Filters account-type table 2 by two switches. When WithMfg and IsBranch are both true,
        /// no filter is set and every row is returned.
        /// </summary>
        public static DataTable GetCustomerTypeByTypeID(bool WithMfg, bool IsBranch)
        {
            DataTable dt = GV.dsInitial.Tables[2];
            try
            {
                DataView dv = new DataView(dt);
                if (!WithMfg && !IsBranch)
                {
                    dv.RowFilter = "AcTypeID Not in (44,42)";
                }
                else if (!WithMfg && IsBranch)
                {
                    dv.RowFilter = "AcTypeID Not in (44)";
                }
                else if (WithMfg && !IsBranch)
                {
                    dv.RowFilter = "AcTypeID Not in (42)";
                }
                // ToTable returns a new table even when no filter was set, so the cache is not
                // shared with the caller.
                dt = dv.ToTable();
            }
            catch (Exception ex)
            {

                throw ex;
            }
            return dt;
        }
        /// <summary>
        /// Returns AcTypeIDEasy from the first row of table 2 with this AcTypeID, or 0 when there
        /// is no such row.
        /// </summary>
        public static int GetCustomerGroupTypeTypeID(int AcTypeID)
        {
            DataTable dt = GV.dsInitial.Tables[2];
            int Result = 0;
            try
            {
                dt = new DataView(dt)
                {
                    RowFilter = "AcTypeID in (" + AcTypeID + ")"
                }
                .ToTable();

                if (dt.Rows.Count > 0)
                {
                    Result = Convert.ToInt32(dt.Rows[0]["AcTypeIDEasy"]);
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
            return Result;
        }
        /// <summary>
        /// Returns the rows of table 3 whose MUType equals the argument.
        /// </summary>
        public static DataTable GetMUList(int MUType)
        {
            DataTable dt = GV.dsInitial.Tables[3];
            try
            {
                dt = new DataView(dt)
                {
                    RowFilter = "MUType=" + MUType
                }
                .ToTable();
            }
            catch (Exception ex)
            {

                throw ex;
            }
            return dt;
        }
        /// <summary>
        /// MUIDs is a comma list, which must not be empty, because it is placed straight into "in
        /// (...)".
        /// </summary>
        public static DataTable GetMUListByIDs(string MUIDs)
        {
            DataTable dt = GV.dsInitial.Tables[3];
            try
            {
                dt = new DataView(dt)
                {
                    RowFilter = "MUID in (" + MUIDs + ")"
                }
                .ToTable();
            }
            catch (Exception ex)
            {

                throw ex;
            }
            return dt;
        }
        /// <summary>
        /// Filters process table 4. Status 2 means any state, and ProcessIds "" or "0" means every
        /// process.
        /// </summary>
        public static DataTable GetProcessList(int Status, string ProcessIds)
        {
            DataTable dt = GV.dsInitial.Tables[4];
            try
            {
                DataView dv = new DataView(dt);
                string isactive = (Status == 1) ? "True" : ((Status == 0) ? "False" : "True");
                string QStr = "(IsActive=" + isactive + " OR " + Status + "=2)";
                if (ProcessIds != "0" && ProcessIds != "") { QStr += "AND (ProcID in (" + ProcessIds + "))"; }
                dv.RowFilter = QStr;
                dt = dv.ToTable();
            }
            catch (Exception ex)
            {

                throw ex;
            }
            return dt;
        }
        public static DataTable GetBranchList()
        {
            // Returns the cached table itself, so changes made by the caller reach GV.dsInitial.
            return GV.dsInitial.Tables[5];
        }
        /// <summary>
        /// Positions a label horizontally over a text box: 1 aligns their left edges, 2 aligns
        /// their right edges, and any other value centres the label.
        /// </summary>
        public static void LablePosition(Control Lable, Control TextBox, int Position = 0)
        {
            if (Position == 1)
            {
                Lable.Left = TextBox.Left;
            }
            else if (Position == 2)
            {
                Lable.Left = (TextBox.Right - Lable.Width);
            }
            else
            {
                // With a text box at Left 100 and Width 80 (Right 180) and a label of Width 40,
                // the label's Left is (180 − 40) − 20 = 120, the same as 100 + 80/2 − 40/2.
                // Integer division drops odd half pixels.
                Lable.Left = (TextBox.Right - (TextBox.Width / 2)) - (Lable.Width / 2);
            }
        }
        public static DataTable GetCustomerListByGroupID(string GroupID)
        {
            DataTable Dt1 = GV.dsInitial.Tables[0];
            try
            {
                // Delegates with no excluded groups and IsSystem true. The table assigned before
                // the call is replaced by its result.
                Dt1 = GetCustomerListGroupID(GroupID, "", true);
            }
            catch (Exception ex)
            {

                throw ex;
            }
            return Dt1;
        }
        /// <summary>
        /// Returns full rows of table 0 under the listed groups, minus the company's own account,
        /// minus the GroupIDNotIN groups, and, when IsSystem is false, minus rows whose CompanyID
        /// is 0.
        /// </summary>
        public static DataTable GetCustomerListGroupID(string GroupID, string GroupIDNotIN, bool IsSystem)
        {
            DataTable Dt1 = GV.dsInitial.Tables[0];
            try
            {
                DataView dv = new DataView(Dt1);
                // "0" or "" means all groups. The company account is still left out.
                if (GroupID == "0" || GroupID == "")
                {
                    dv.RowFilter = "(CustID <> " + GV.CompAccID + ")";
                }
                else
                {
                    dv.RowFilter = "(UnderGroupID in (" + GroupID + ") OR UnderGroupID in (" + GroupID + ")) AND (CustID <> " + GV.CompAccID + ")";
                }
                Dt1 = dv.ToTable();

                // The exclusion is applied as a second filter on the already filtered rows. It is
                // skipped when the list is empty.
                if (GroupIDNotIN != "")
                {
                    Dt1 = new DataView(Dt1)
                    {
                        RowFilter = "(UnderGroupID not in (" + GroupIDNotIN + ") and UnderGroupID not in (" + GroupIDNotIN + "))"
                    }
                        .ToTable();
                }
                if (IsSystem==false)
                {
                    Dt1 = new DataView(Dt1)
                    {
                        RowFilter = "(CompanyID not in (0))"
                    }.ToTable();
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
            return Dt1;
        }
        public static DataTable GetTaxList()
        {
            DataTable dt = GV.dsInitial.Tables[7];
            DataView dv = new DataView(dt);
            // Distinct over the three listed columns, so other columns in table 7 are dropped.
            dt = dv.ToTable(true, "TaxID", "TaxName", "EffectiveTax");
            return dt;
        }
        /// <summary>
        /// TaxID is a comma list placed straight into "in (...)". Full rows of table 7 are
        /// returned.
        /// </summary>
        public static DataTable GetTaxByID(string TaxID)
        {
            DataTable dt = GV.dsInitial.Tables[7];
            dt = new DataView(dt)
            {
                RowFilter = "TaxID in (" + TaxID + ")"
            }
            .ToTable();
            return dt;
        }
        public static DataTable FillRateUnitByIDs(string RateUnitIDs)
        {
            DataTable dt = GV.dsInitial.Tables[8];
            try
            {
                // An empty list skips the filter and returns the cached table 8 itself, not a
                // copy.
                if (RateUnitIDs != "")
                {
                    dt = new DataView(dt)
                    {
                        RowFilter = "RateUnitID in (" + RateUnitIDs + ")"
                    }
                    .ToTable();
                }


            }
            catch (Exception ex)
            {

                throw ex;
            }
            return dt;
        }
        /// <summary>
        /// Starts Uninstall.exe with a switch set chosen by GV.DeactivateAction 1 to 4. Any other
        /// value exits the application instead. For 1 to 4 nothing here ends the running
        /// application.
        /// </summary>
        public static void DeactivateAction()
        {
            if (GV.DeactivateAction == 1)
            { System.Diagnostics.Process.Start("Uninstall.exe", "-S"); }
            else if (GV.DeactivateAction == 2)
            { System.Diagnostics.Process.Start("Uninstall.exe", "-R"); }
            else if (GV.DeactivateAction == 3)
            { System.Diagnostics.Process.Start("Uninstall.exe", "-S -D"); }
            else if (GV.DeactivateAction == 4)
            { System.Diagnostics.Process.Start("Uninstall.exe", "-R -D"); }
            else
            {
                Application.Exit();
            }
        }
        /// <summary>
        /// Deletes the .lnk files directly on the current user's desktop whose target ends with
        /// this AppDomain's friendly name. Subfolders are not searched.
        /// </summary>
        public static void DeleteStartupFolderShortcuts()
        {
            string fileName = System.AppDomain.CurrentDomain.FriendlyName;

            string startupFolder = System.Environment.GetFolderPath(Environment.SpecialFolder.Desktop);

            DirectoryInfo infos = new DirectoryInfo(startupFolder);

            //With this method we use only .lnk files
            FileInfo[] shortcutFiles = infos.GetFiles("*.lnk");

            foreach (FileInfo info in shortcutFiles)
            {
                // Each shortcut is resolved through the Shell, and one that cannot be found gives
                // an empty string, which matches no name.
                string shortcutTargetFile = GetShortcutTargetFile(info.FullName);
                // This is a case-insensitive suffix test, so any target path whose end spells the
                // same name counts as a match.
                if (shortcutTargetFile.EndsWith(fileName, StringComparison.InvariantCultureIgnoreCase))
                {
                    System.IO.File.Delete(info.FullName);
                }
            }
        }
        /// <summary>
        /// Resolves a shortcut's target path through the Shell32 COM objects, using the shortcut's
        /// folder and file name separately.
        /// </summary>
        public static string GetShortcutTargetFile(string shortcutFilename)
        {
            string pathOnly = Path.GetDirectoryName(shortcutFilename);
            string filenameOnly = Path.GetFileName(shortcutFilename);

            Shell shell = new Shell32.ShellClass();
            Folder folder = shell.NameSpace(pathOnly);
            FolderItem folderItem = folder.ParseName(filenameOnly);
            // ParseName gives null when the file is not in that folder, and the method then
            // returns an empty string.
            if (folderItem != null)
            {
                ShellLinkObject link = (ShellLinkObject)folderItem.GetLink;
                return link.Path;
            }

            return String.Empty; // Not found
        }
        /// <summary>
        /// Filters item table 1 like GetItemListByCatIDs, but the category lists are used as given,
        /// without expanding subcategories.
        /// </summary>
        public static DataTable GetItemListByParentCatIDs(byte Status, string CatIDs, string NotInCatIDs, string ParentCatIDs)
        {
            DataTable dt = GV.dsInitial.Tables[1];
            try
            {
                string ItemIDs = "";

                DataView dv = new DataView(dt);
                string isactive = (Status == 1) ? "True" : ((Status == 0) ? "False" : "True");
                string QStr = "(IsActive=" + isactive + " OR " + Status + "=2)";
                if (CatIDs != "0" && CatIDs.Trim() != "") { QStr += "AND (CatID in (" + CatIDs + ")OR  CatType in (" + CatIDs + "))"; }

                if (NotInCatIDs != "0" && NotInCatIDs != "") { QStr += "AND (CatID Not in (" + NotInCatIDs + ")OR  CatType Not in (" + NotInCatIDs + "))"; }
                if (ItemIDs != "" && ItemIDs != "0,0")
                {
                    QStr += "AND (ItemID Not in (" + ItemIDs + "))";
                }

                dv.RowFilter = QStr;
                dt = dv.ToTable();

            }
            catch (Exception ex)
            {

                throw ex;
            }
            return dt;
        }
        /// <summary>
        /// Removes from the given table, in place, every column that no grid column binds to
        /// through DataPropertyName. Names are compared without regard to case.
        /// </summary>
        public static void RemoveExtraColumnsFromDataTableByGridView(DataTable DataTable, DataGridView GridView)
        {
            // The loop walks a copy so that removing columns from the real table does not shift
            // the indexes being iterated.
            DataTable dt = DataTable.Copy();
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                string ColumnName = dt.Columns[i].ColumnName;
                bool RemoveCol = true;
                for (int j = 0; j < GridView.ColumnCount; j++)
                {
                    if (GridView.Columns[j].DataPropertyName.ToUpper() == ColumnName.ToUpper())
                    {
                        RemoveCol = false;
                    }
                }
                if (RemoveCol)
                {
                    // Removing by name works because the copy and the original start with the same
                    // column names.
                    DataTable.Columns.Remove(ColumnName);
                }
            }
        }
        /// <summary>
        /// Marks a rate up by GV.SaleRatePer percent, then rounds according to
        /// GV.ItemRateRoundOffMethodID. Other method values return the raw result.
        /// </summary>
        public static decimal CalItemSaleRate(decimal Rate)
        {
            decimal tmpSaleRate = Rate + (Rate * GV.SaleRatePer / 100);

            if (GV.ItemRateRoundOffMethodID == (int)GV.ItemRateRoundOffMethodEnum.Next_level)
            {
                decimal reminder = tmpSaleRate - Math.Floor(tmpSaleRate);
                // Next_level rounds the fraction to one decimal place, so 12.915 becomes 12 + 0.9
                // = 12.9. A fraction above 0.95 rounds to 1.0 and moves the whole part up.
                decimal quaterRoundOff = Math.Round(reminder, 1);
                tmpSaleRate = Math.Floor(tmpSaleRate) + quaterRoundOff;
            }
            else if (GV.ItemRateRoundOffMethodID == (int)GV.ItemRateRoundOffMethodEnum.Quarter)
            {
                decimal reminder = tmpSaleRate - Math.Floor(tmpSaleRate);
                // Quarter and Half follow CalSaleRate: 12.915 becomes 13 for both.
                decimal quaterRoundOff = Math.Round((reminder * 4), 0) / 4;
                tmpSaleRate = Math.Floor(tmpSaleRate) + quaterRoundOff;
            }
            else if (GV.ItemRateRoundOffMethodID == (int)GV.ItemRateRoundOffMethodEnum.Half)
            {
                decimal reminder = tmpSaleRate - Math.Floor(tmpSaleRate);
                decimal quaterRoundOff = Math.Round((reminder * 2), 0) / 2;
                tmpSaleRate = Math.Floor(tmpSaleRate) + quaterRoundOff;
            }
            else if (GV.ItemRateRoundOffMethodID == (int)GV.ItemRateRoundOffMethodEnum.Ceiling)
            {
                // Rounds the whole value to the nearest integer with midpoint-to-even: 12.4 gives
                // 12, 12.5 gives 12, 13.5 gives 14.
                tmpSaleRate = Math.Round(tmpSaleRate, 0);
            }

            return tmpSaleRate;
        }

        /// <summary>
        /// Shows rpt in the viewer and closes and disposes the report it replaces; null releases the
        /// shown report when the form closes.
        /// </summary>
        public static void ShowReport(CrystalDecisions.Windows.Forms.CrystalReportViewer viewer, CrystalDecisions.CrystalReports.Engine.ReportDocument rpt)
        {
            CrystalDecisions.CrystalReports.Engine.ReportDocument old = viewer.ReportSource as CrystalDecisions.CrystalReports.Engine.ReportDocument;
            viewer.ReportSource = rpt;
            // The old report is closed only after the viewer stops pointing at it. Skipping it
            // when old == rpt keeps the report on screen from being disposed when the same one is
            // shown again.
            if (old != null && old != rpt) { old.Close(); old.Dispose(); }
        }

        /// <summary>The search grids' status icons, made once for every grid and cell.</summary>
        public static readonly System.Drawing.Bitmap ActiveIcon = Properties.Resources.IsActive;
        /// <summary>
        /// Both bitmaps are single shared instances, so disposing either would break every grid
        /// that draws it.
        /// </summary>
        public static readonly System.Drawing.Bitmap InactiveIcon = Properties.Resources.Inactive;

        /// <summary>A value as one CSV field: in double quotes, a quote inside it doubled, when it holds a comma, quote or line break (a,b gives "a,b").</summary>
        public static string CsvField(string value)
        {
            // A field with no comma, quote or line break is returned unchanged, and a null value
            // throws.
            return value.IndexOfAny(new char[] { ',', '"', '\r', '\n' }) >= 0 ? "\"" + value.Replace("\"", "\"\"") + "\"" : value;
        }

        /// <summary>A value as a Crystal formula string literal: in single quotes, a quote inside it doubled (A'B gives 'A''B'; null gives '').</summary>
        public static string FormulaText(object value)
        {
            // Convert.ToString turns null into an empty string, which gives ''.
            return "'" + Convert.ToString(value).Replace("'", "''") + "'";
        }

        /// <summary>Typed text as the inside of a DataView LIKE pattern: a quote doubled, and *, %, [ and ] in brackets so they match as
        /// themselves (50%'s gives 50[%]''s).</summary>
        public static string LikeValue(string value)
        {
            // The builder starts at the input's length and grows when escaping adds characters. A
            // null value throws.
            System.Text.StringBuilder sb = new System.Text.StringBuilder(value.Length);
            foreach (char c in value)
            {
                // Bracketing turns a wildcard into a plain character. The result has no
                // surrounding quotes or wildcards of its own.
                if (c == '*' || c == '%' || c == '[' || c == ']')
                    sb.Append('[').Append(c).Append(']');
                else if (c == '\'')
                    sb.Append("''");
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }
    }
}
