/*
 * Serves pre-costing data: price lists, saved pre-cost records, search, gross profit and copy-from
 * lookups, along with saving, deleting and numbering records. Most methods pack their arguments
 * into a new DbParameter array and return what a new dsPreCosting gives back. SaveRecord and
 * DeletePreCosting each wrap their single data call in a transaction they begin, commit and roll
 * back themselves. MaxDesignNoNew is the only method with logic of its own: it reads the stored
 * design number for a prefix and length and builds the next one.
 */
using FentaNia.DAL;
using System;
using System.Linq;
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;

namespace FentaNia.BLL
{
    public class PreCosting : FentaNia.BOProperties.PreCosting
    {
        /// <summary>
        /// This field builds every parameter and starts the transactions used by SaveRecord and
        /// DeletePreCosting.
        /// </summary>
        FentaNiaLib.DAL.GenericDAL GenericDAL = new FentaNiaLib.DAL.GenericDAL();

        #region <PriceList>
        /// <summary>
        /// Sends ItemID, CompID and ParentCompID as three parameters, in that order.
        /// </summary>
        public DataSet GetPriceList(Int64 ItemID, Int32 CompID, Int32 ParentCompID)
        {
            DbParameter[] dbParam = new DbParameter[3];

            Int32 iCol = 0;
            dbParam[iCol++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
            dbParam[iCol++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            dbParam[iCol++] = GenericDAL.PrepareParameter("ParentCompID", DbType.Int32, ParentCompID);
            dsPreCosting objDS = new dsPreCosting();
            return objDS.GetPriceList(dbParam);
        }
        #endregion
        #region <GetPreCostingItemList>
        /// <summary>
        /// Status is the first argument but goes into the second parameter slot, after CompID.
        /// </summary>
        public DataSet GetPreCostingItemList(Int32 Status, Int32 CompID)
        {
            DbParameter[] dbParam = new DbParameter[2];

            Int32 iCol = 0;
            dbParam[iCol++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            dbParam[iCol++] = GenericDAL.PrepareParameter("Status", DbType.Int32, Status);

            dsPreCosting objDS = new dsPreCosting();
            return objDS.GetPreCostingItemList(dbParam);
        }
        #endregion

        /// <summary>
        /// Looks up one pre-cost record by its ID, limited to the given company.
        /// </summary>
        public DataSet GetPreCostByID(Int64 PreCostID, Int32 CompID)
        {
            DbParameter[] dbParam = new DbParameter[2];

            Int32 iCol = 0;
            dbParam[iCol++] = GenericDAL.PrepareParameter("PreCostID", DbType.Int64, PreCostID);
            dbParam[iCol++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);

            dsPreCosting objDS = new dsPreCosting();
            return objDS.GetPreCostByID(dbParam);
        }

        /// <summary>
        /// Takes the same two parameters as GetPreCostByID but calls the report query.
        /// </summary>
        public DataSet GetPreCostForReportByID(Int64 PreCostID, Int32 CompID)
        {
            DbParameter[] dbParam = new DbParameter[2];

            Int32 iCol = 0;
            dbParam[iCol++] = GenericDAL.PrepareParameter("PreCostID", DbType.Int64, PreCostID);
            dbParam[iCol++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);

            dsPreCosting objDS = new dsPreCosting();
            return objDS.GetPreCostForReportByID(dbParam);
        }

        /// <summary>
        /// Looks up pre-cost data by item instead of by pre-cost ID.
        /// </summary>
        public DataSet GetPreCostByItemID(Int64 ItemID, Int32 CompID)
        {
            DbParameter[] dbParam = new DbParameter[2];

            Int32 iCol = 0;
            dbParam[iCol++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
            dbParam[iCol++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);

            dsPreCosting objDS = new dsPreCosting();
            return objDS.GetPreCostByItemID(dbParam);
        }
        #region <SaveRecord>
        /// <summary>
        /// Saves one pre-cost header in a single dsPreCosting call, together with detail lines that
        /// arrive packed into the PreCostingTrans string. It returns the ID from the RetPreCostID
        /// output parameter and also stores that ID in PreCostID.
        /// </summary>
        public Int64 SaveRecord(String PreCostingTrans, PreCosting obj, Int32 CompID)
        {
            DbTransaction dbTrans = null;
            try
            {
                Int32 i = 0;
                DbParameter[] dbParam = new DbParameter[15];

                dbParam[i++] = GenericDAL.PrepareParameter("PreCostID", DbType.Int64, obj.PreCostID);
                dbParam[i++] = GenericDAL.PrepareParameter("PreCostNo", DbType.String, obj.PreCostNo);

              
                dbParam[i++] = GenericDAL.PrepareParameter("CatID", DbType.Int64, obj.CatID);
                dbParam[i++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, obj.ItemID);
                dbParam[i++] = GenericDAL.PrepareParameter("Total", DbType.Decimal, obj.Total);
                dbParam[i++] = GenericDAL.PrepareParameter("GrossProfit", DbType.Decimal, obj.GrossProfit);
                dbParam[i++] = GenericDAL.PrepareParameter("GrandTotal", DbType.Decimal, obj.GrandTotal);
                dbParam[i++] = GenericDAL.PrepareParameter("IsActive", DbType.Boolean, obj.IsActive);
                dbParam[i++] = GenericDAL.PrepareParameter("MinRatePer", DbType.Int32, obj.MinRatePer);

                dbParam[i++] = GenericDAL.PrepareParameter("PreCostingTrans", DbType.String, PreCostingTrans);
                dbParam[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                dbParam[i++] = GenericDAL.PrepareParameter("Unit", DbType.Int32, obj.Unit);
                dbParam[i++] = GenericDAL.PrepareParameter("RoundOff", DbType.Decimal, obj.RoundOff);
                dbParam[i++] = GenericDAL.PrepareParameter("SaleRate", DbType.Decimal, obj.SaleRate);

                // Slot 14 holds the output parameter and i is not incremented, so dbParam[i] below
                // reads it back. The array size of 15 covers 14 inputs plus this output.
                dbParam[i] = GenericDAL.PrepareParameter("RetPreCostID", DbType.Int64, ParameterDirection.Output, 0);

                dbTrans = GenericDAL.BeginDBTransaction();
                dsPreCosting objds = new dsPreCosting();

                objds.SavePreCostingWithDetails(dbParam, dbTrans);
                // Here the output is read before Commit, unlike in SaveMasterData. A failure while
                // reading it therefore still reaches the rollback in the catch.
                PreCostID = Convert.ToInt64(GenericDAL.GetParameterValue(dbParam[i], "RetPreCostID"));
                dbTrans.Commit();

                return PreCostID;
            }
            catch (Exception ex)
            {
                if (dbTrans != null) dbTrans.Rollback();
                throw ex;
            }
        }



        #endregion

    
        /// <summary>
        /// DesignNo and ItemName are passed exactly as given, including null or empty values.
        /// </summary>
        public DataTable GetPreCostingForSearch(String DesignNo, String ItemName, Int32 CompID)
        {
            DbParameter[] dbParam = new DbParameter[3];
            Int32 iCol = 0;
            dbParam[iCol++] = GenericDAL.PrepareParameter("DesignNo", DbType.String, DesignNo);
            dbParam[iCol++] = GenericDAL.PrepareParameter("ItemName", DbType.String, ItemName);
            dbParam[iCol++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            dsPreCosting objDS = new dsPreCosting();
            return objDS.GetPreCostingForSearch(dbParam);
        }

        /// <summary>
        /// Sends the same three parameters as GetPriceList but returns a single DataTable.
        /// </summary>
        public DataTable GetGrossProfit(Int64 ItemID,  Int32 CompID, Int32 ParentCompID)
        {
            DbParameter[] dbParam = new DbParameter[3];

            Int32 iCol = 0;
            dbParam[iCol++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
            dbParam[iCol++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            dbParam[iCol++] = GenericDAL.PrepareParameter("ParentCompID", DbType.Int32, ParentCompID);
            dsPreCosting objDS = new dsPreCosting();
            return objDS.GetGrossProfit(dbParam);
        }

        /// <summary>
        /// Lists the records that can be copied from, for a company and its ParentCompID.
        /// </summary>
        public DataTable GetCopyFrom(Int32 CompID, Int32 ParentCompID)
        {
            DbParameter[] dbParam = new DbParameter[2];

            Int32 iCol = 0;
            dbParam[iCol++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            dbParam[iCol++] = GenericDAL.PrepareParameter("ParentCompID", DbType.Int32, ParentCompID);
            dsPreCosting objDS = new dsPreCosting();
            return objDS.GetCopyFrom(dbParam);
        }

        /// <summary>
        /// Loads one pre-cost record by ID for the copy-from query.
        /// </summary>
        public DataSet GetPreCostByIDForCopyFrom(Int64 PreCostID, Int32 CompID)
        {
            DbParameter[] dbParam = new DbParameter[2];

            Int32 iCol = 0;
            dbParam[iCol++] = GenericDAL.PrepareParameter("PreCostID", DbType.Int64, PreCostID);
            dbParam[iCol++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);

            dsPreCosting objDS = new dsPreCosting();
            return objDS.GetPreCostByIDForCopyFrom(dbParam);
        }

       


        /// <summary>
        /// Fetches costing data for a single item. The catch only rethrows whatever dsPreCosting
        /// raises.
        /// </summary>
        public DataSet GetCostingDataByItemIDForUpdateRate(Int64 ItemID)
        {
            try
            {
                Int32 iCol = 0;
                DbParameter[] dbParam = new DbParameter[1];
                dbParam[iCol++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);

                dsPreCosting DSPreCosting = new dsPreCosting();
                return DSPreCosting.GetCostingDataByItemIDForUpdateRate(dbParam);
            }
            catch (Exception ex)
            {
                throw ex;

            }
        }

      /// <summary>
      /// Builds the next design number for Prefix, padded with zeros to BoxLength - BoxPreFixLength
      /// digits. It returns an empty string when the query returns no rows.
      /// </summary>
      public string  MaxDesignNoNew(String Prefix,Int32 CompID,Int32 BoxLength,Int32 BoxPreFixLength, byte IsGold)
        {
            Int32 i = 0;
            // If BoxPreFixLength is greater than BoxLength, ZeroCnt is negative and PadLeft throws
            // ArgumentOutOfRangeException.
            int ZeroCnt = BoxLength - BoxPreFixLength;
            // Zero is a string of ZeroCnt zeros that is used as a custom numeric format. With four
            // zeros, 1.ToString(Zero) gives 0001. When ZeroCnt is 0, Zero is empty and numbers are
            // written with no padding.
            string Zero = "".PadLeft(ZeroCnt, '0');
            string newBoxNo = "";
            // Prefix followed by the zero mask, of which only the length is sent as DesignLen. For
            // example, prefix AB with four zeros gives 6.
            string BoxNolen = Prefix + Zero;
            DbParameter[] DBParam = new DbParameter[3];
            DBParam[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            DBParam[i++] = GenericDAL.PrepareParameter("DesignPrefix", DbType.String, Prefix);
            DBParam[i++] = GenericDAL.PrepareParameter("DesignLen", DbType.Int32, BoxNolen.Length);

            dsCommonFunctions DScmn = new dsCommonFunctions();

            dsPreCosting objDesign = new dsPreCosting();
            DataTable dtblMaxBoxNo = objDesign.MaxDesignNoNew(DBParam);
            if (dtblMaxBoxNo.Rows.Count > 0)
            {
                // An empty BoxNo starts the sequence at 1, giving AB0001 for prefix AB. A DBNull
                // value counts as empty here because its ToString returns an empty string.
                if (dtblMaxBoxNo.Rows[0]["BoxNo"].ToString() == "")
                {
                    newBoxNo = Prefix + 1.ToString(Zero);
                }
                else
                {
                    BoxNolen = dtblMaxBoxNo.Rows[0]["BoxNo"].ToString();
                    // The prefix is re-read from the stored number instead of reusing Prefix.
                    // Substring throws if the stored number is shorter than Prefix.
                    string Getprefix = BoxNolen.Substring(0, Prefix.Length);
                    string GetBoxno = BoxNolen.Substring(Prefix.Length);
                    // A suffix made only of digits is incremented: AB0041 becomes AB0042 (41 + 1 =
                    // 42), and AB9999 becomes AB10000 because the format pads but never truncates.
                    // An empty suffix also passes All, and Int64.Parse then throws a
                    // FormatException.
                    if (GetBoxno.All(char.IsDigit))
                    {
                        Int64 iNewBoxNo = Int64.Parse(GetBoxno) + 1;
                        newBoxNo = Getprefix + iNewBoxNo.ToString(Zero);
                    }
                    else
                    {
                        // If the suffix contains any non-digit character, numbering restarts at 1
                        // under Prefix.
                        newBoxNo = Prefix + 1.ToString(Zero);
                    }
                }
            }
            return  newBoxNo;
        }


      /// <summary>
      /// The transaction is begun before the parameters are built, so any failure from that point
      /// on rolls it back.
      /// </summary>
      public void DeletePreCosting(Int64 PreCostingID, Int32 CompID)
      {
          DbTransaction dbTrans = null;
          try
          {
              dbTrans = GenericDAL.BeginDBTransaction();
              Int32 i = 0;
              DbParameter[] dbParam = new DbParameter[2];
              dbParam[i++] = GenericDAL.PrepareParameter("PreCostingID", DbType.Int64, PreCostingID);
              dbParam[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
              dsPreCosting objds = new dsPreCosting();
              objds.DeletePreCostingByID(dbParam, dbTrans);
              dbTrans.Commit();
          }
          catch (Exception ex)
          {
              if (dbTrans != null) dbTrans.Rollback();
              throw ex;
          }
      }
    }
}
