/*
 * Wraps stored-data access for process recipes: each query method packs its arguments into a
 * DbParameter array built with GenericDAL.PrepareParameter and passes it to a new dsProcessRecipe,
 * returning that object's DataSet or DataTable unchanged. The save methods take the recipe header
 * from the inherited properties (base.PRID, ItemID, UnitID, IsActive, CompID and, for
 * SaveProcessRecipe, ProcessID) and put an output RetPRID parameter last. They read it back into
 * base.PRID, so after a save this instance holds the stored id. SaveRecord with a detail list must
 * save the header first, then stamp that id on every detail and save each one through
 * ProcessRecipeDetail, all in one transaction. RevertBack reads a recipe by id and posts negated
 * profit figures for its item and metal rows inside a transaction the caller supplies.
 */
namespace FentaNia.BLL
{
    public class ProcessRecipe : FentaNia.BOProperties.ProcessRecipe
    {
        /// <summary>
        /// One GenericDAL per instance; every method uses it to build parameters, and the owning
        /// save and delete methods also use it to open their transaction and read output values.
        /// </summary>
        FentaNiaLib.DAL.GenericDAL GenericDAL = new FentaNiaLib.DAL.GenericDAL();

        public System.Data.DataSet GetProcessRecipeByID(long PRID)
        {
            // count always points at the next free slot; the array length must equal the number of
            // PrepareParameter calls that follow, or a call past the end throws
            // IndexOutOfRangeException and too few calls leave null slots at the end of the array.
            int count = 0;
            System.Data.Common.DbParameter[] Parameters = new System.Data.Common.DbParameter[1];
            Parameters[count++] = GenericDAL.PrepareParameter("PRID", System.Data.DbType.Int64, PRID);
            FentaNia.DAL.dsProcessRecipe DAL = new FentaNia.DAL.dsProcessRecipe();
            return DAL.GetProcessRecipeByID(Parameters);
        }

        /// <summary>
        /// Same lookup as GetProcessRecipeByID, but it also sends CompID, so the result can be
        /// limited to one company.
        /// </summary>
        public System.Data.DataSet GetProcessRecipeByIDNEW(long PRID,int CompID)
        {
            int count = 0;
            System.Data.Common.DbParameter[] Parameters = new System.Data.Common.DbParameter[2];
            Parameters[count++] = GenericDAL.PrepareParameter("PRID", System.Data.DbType.Int64, PRID);
            Parameters[count++] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompID);
            FentaNia.DAL.dsProcessRecipe DAL = new FentaNia.DAL.dsProcessRecipe();
            return DAL.GetProcessRecipeByIDNEW(Parameters);
        }

        public System.Data.DataSet GetProcessRecipeByItemIDAndProcessID(long ItemID, int ProcessID)
        {
            int count = 0;
            System.Data.Common.DbParameter[] Parameters = new System.Data.Common.DbParameter[2];
            Parameters[count++] = GenericDAL.PrepareParameter("ItemID", System.Data.DbType.Int64, ItemID);
            Parameters[count++] = GenericDAL.PrepareParameter("ProcessID", System.Data.DbType.Int32, ProcessID);
            FentaNia.DAL.dsProcessRecipe DAL = new FentaNia.DAL.dsProcessRecipe();
            return DAL.GetProcessRecipeByItemIDAndProcessID(Parameters);
        }

        /// <summary>
        /// Seven values are sent, so the array is sized 7.
        /// </summary>
        public System.Data.DataSet GetProcessRecipeByProcessIDAndItemIDForKarigar(int ProcessID, long ItemID, long CustID, decimal Weight, int CompID, long Qty, int TypeID)
        {
            int count = 0;
            System.Data.Common.DbParameter[] Parameters = new System.Data.Common.DbParameter[7];
            // The array order is ProcessID, CustID, ItemID, which differs from the argument order,
            // where ItemID comes before CustID; each value is labelled by the name given to
            // PrepareParameter.
            Parameters[count++] = GenericDAL.PrepareParameter("ProcessID", System.Data.DbType.Int32, ProcessID);
            Parameters[count++] = GenericDAL.PrepareParameter("CustID", System.Data.DbType.Int64, CustID);
            Parameters[count++] = GenericDAL.PrepareParameter("ItemID", System.Data.DbType.Int64, ItemID);
            Parameters[count++] = GenericDAL.PrepareParameter("Weight", System.Data.DbType.Decimal, Weight);
            Parameters[count++] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompID);
            Parameters[count++] = GenericDAL.PrepareParameter("Qty", System.Data.DbType.Int64, Qty);
            Parameters[count++] = GenericDAL.PrepareParameter("TypeID", System.Data.DbType.Int32, TypeID);
            FentaNia.DAL.dsProcessRecipe DAL = new FentaNia.DAL.dsProcessRecipe();
            return DAL.GetProcessRecipeByProcessIDAndItemIDForKarigar(Parameters);
        }

        /// <summary>
        /// Takes the same first five values as the Karigar variant but omits Qty and TypeID, and
        /// calls a different DAL method.
        /// </summary>
        public System.Data.DataSet GetProcessRecipeByProcessIDAndItemIDForMfg(int ProcessID, long ItemID, long CustID, decimal Weight, int CompID)
        {
            int count = 0;
            System.Data.Common.DbParameter[] Parameters = new System.Data.Common.DbParameter[5];
            Parameters[count++] = GenericDAL.PrepareParameter("ProcessID", System.Data.DbType.Int32, ProcessID);
            Parameters[count++] = GenericDAL.PrepareParameter("CustID", System.Data.DbType.Int64, CustID);
            Parameters[count++] = GenericDAL.PrepareParameter("ItemID", System.Data.DbType.Int64, ItemID);
            Parameters[count++] = GenericDAL.PrepareParameter("Weight", System.Data.DbType.Decimal, Weight);
            Parameters[count++] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompID);
            FentaNia.DAL.dsProcessRecipe DAL = new FentaNia.DAL.dsProcessRecipe();
            return DAL.GetProcessRecipeByProcessIDAndItemIDForMfg(Parameters);
        }

        public System.Data.DataTable GetProcessRecipeForWidget(long KarigarID, bool IsIncludeCompleted, long UserID)
        {
            int count = 0;
            System.Data.Common.DbParameter[] Parameters = new System.Data.Common.DbParameter[3];
            // The KarigarID argument is sent under the parameter name CustID.
            Parameters[count++] = GenericDAL.PrepareParameter("CustID", System.Data.DbType.Int64, KarigarID);
            Parameters[count++] = GenericDAL.PrepareParameter("IsIncludeCompleted", System.Data.DbType.Boolean, IsIncludeCompleted);
            Parameters[count++] = GenericDAL.PrepareParameter("UserID", System.Data.DbType.Int64, UserID);
            FentaNia.DAL.dsProcessRecipe DAL = new FentaNia.DAL.dsProcessRecipe();
            return DAL.GetProcessRecipeForWidget(Parameters);
        }

        public System.Data.DataSet GetItemStockTouchWise(long ItemID)
        {
            int count = 0;
            System.Data.Common.DbParameter[] Parameters = new System.Data.Common.DbParameter[1];
            Parameters[count++] = GenericDAL.PrepareParameter("ItemID", System.Data.DbType.Int64, ItemID);
            FentaNia.DAL.dsProcessRecipe DAL = new FentaNia.DAL.dsProcessRecipe();
            return DAL.GetItemStockTouchWise(Parameters);
        }

        /// <summary>
        /// IsMg and RoundOffBase are passed through untouched; any unit choice or rounding they
        /// control happens beyond this method.
        /// </summary>
        public System.Data.DataSet GetProcessRecipeByIDForReport(long ProcessRecipeID, bool IsMg, decimal RoundOffBase)
        {
            int count = 0;
            System.Data.Common.DbParameter[] Parameters = new System.Data.Common.DbParameter[3];
            Parameters[count++] = GenericDAL.PrepareParameter("ProcessRecipeID", System.Data.DbType.Int64, ProcessRecipeID);
            Parameters[count++] = GenericDAL.PrepareParameter("IsMg", System.Data.DbType.Boolean, IsMg);
            Parameters[count++] = GenericDAL.PrepareParameter("RoundOffBase", System.Data.DbType.Decimal, RoundOffBase);
            FentaNia.DAL.dsProcessRecipe DAL = new FentaNia.DAL.dsProcessRecipe();
            return DAL.GetProcessRecipeByIDForReport(Parameters);
        }


        /// <summary>
        /// The try/catch only rethrows, so any failure in parameter building or the DAL call
        /// reaches the caller.
        /// </summary>
        public System.Data.DataTable GetLastSale(long CustID, long ItemID, int ProcessRecipeType)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            try
            {
                int count = 0;
                System.Data.Common.DbParameter[] Parameters = new System.Data.Common.DbParameter[3];
                Parameters[count++] = GenericDAL.PrepareParameter("CustID", System.Data.DbType.Int64, CustID);
                Parameters[count++] = GenericDAL.PrepareParameter("ItemID", System.Data.DbType.Int64, ItemID);
                Parameters[count++] = GenericDAL.PrepareParameter("ProcessRecipeType", System.Data.DbType.Int32, ProcessRecipeType);
                FentaNia.DAL.dsProcessRecipe dsProcessRecipe = new FentaNia.DAL.dsProcessRecipe();
                dt = dsProcessRecipe.GetLastSale(Parameters);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            return dt;
        }

        /// <summary>
        /// Status is sent as a single byte, so callers must pass a value from 0 to 255.
        /// </summary>
        public System.Data.DataTable GetProcessRecipeForSearch(string ItemName, int CompID, byte Status, int SubType)
        {
            int count = 0;
            System.Data.Common.DbParameter[] Parameters = new System.Data.Common.DbParameter[4];
            Parameters[count++] = GenericDAL.PrepareParameter("ItemName", System.Data.DbType.String, ItemName);
            Parameters[count++] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompID);
            Parameters[count++] = GenericDAL.PrepareParameter("Status", System.Data.DbType.Byte, Status);
            Parameters[count++] = GenericDAL.PrepareParameter("SubType", System.Data.DbType.Int32, SubType);
            FentaNia.DAL.dsProcessRecipe DAL = new FentaNia.DAL.dsProcessRecipe();
            return DAL.GetProcessRecipeForSearch(Parameters);
        }

        public System.Data.DataSet GetProcessRecipeForReport(long ProcessRecipeID, string ProcessRecipeNo, string Name, string ProcessName, int CompID)
        {
            int count = 0;
            System.Data.Common.DbParameter[] Parameters = new System.Data.Common.DbParameter[5];
            Parameters[count++] = GenericDAL.PrepareParameter("ProcessRecipeID", System.Data.DbType.Int64, ProcessRecipeID);
            Parameters[count++] = GenericDAL.PrepareParameter("ProcessRecipeNo", System.Data.DbType.String, ProcessRecipeNo);
            Parameters[count++] = GenericDAL.PrepareParameter("Name", System.Data.DbType.String, Name);
            Parameters[count++] = GenericDAL.PrepareParameter("ProcessName", System.Data.DbType.String, ProcessName);
            Parameters[count++] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompID);
            FentaNia.DAL.dsProcessRecipe DAL = new FentaNia.DAL.dsProcessRecipe();
            return DAL.GetProcessRecipeForReport(Parameters);
        }

        public System.Data.DataTable GetMarkList(int CompID)
        {
            int count = 0;
            System.Data.Common.DbParameter[] Parameters = new System.Data.Common.DbParameter[1];
            Parameters[count++] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompID);
            FentaNia.DAL.dsProcessRecipe DAL = new FentaNia.DAL.dsProcessRecipe();
            return DAL.GetMarkList(Parameters);
        }

        public System.Data.DataTable GetProcessRecipeNoList(long CustID, int CompID)
        {
            int count = 0;
            System.Data.Common.DbParameter[] Parameters = new System.Data.Common.DbParameter[2];
            Parameters[count++] = GenericDAL.PrepareParameter("CustID", System.Data.DbType.Int64, CustID);
            Parameters[count++] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompID);
            FentaNia.DAL.dsProcessRecipe DAL = new FentaNia.DAL.dsProcessRecipe();
            return DAL.GetProcessRecipeNoList(Parameters);
        }

        /// <summary>
        /// Wrapped like GetLastSale: the result of the DAL call is returned, and exceptions are
        /// rethrown to the caller.
        /// </summary>
        public System.Data.DataTable GetLastProcessRecipeByDateAndAccountID(System.DateTime Date, long AccID, int ProcessRecipeTypeID)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            try
            {
                int count = 0;
                System.Data.Common.DbParameter[] Parameters = new System.Data.Common.DbParameter[3];
                Parameters[count++] = GenericDAL.PrepareParameter("Date", System.Data.DbType.DateTime, Date);
                Parameters[count++] = GenericDAL.PrepareParameter("AccID", System.Data.DbType.Int64, AccID);
                Parameters[count++] = GenericDAL.PrepareParameter("ProcessRecipeTypeID", System.Data.DbType.Int32, ProcessRecipeTypeID);
                FentaNia.DAL.dsProcessRecipe DAL = new FentaNia.DAL.dsProcessRecipe();
                dt = DAL.GetLastProcessRecipeByDateAndAccountID(Parameters);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            return dt;
        }

        /// <summary>
        /// The string RefTypes is passed as one value, so any list it carries must already be
        /// formatted by the caller.
        /// </summary>
        public System.Data.DataTable USP_GetLastTransByDateAccountIDAndRefTypes(System.DateTime Date, long AccID, string RefTypes)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            try
            {
                int count = 0;
                System.Data.Common.DbParameter[] Parameters = new System.Data.Common.DbParameter[3];
                Parameters[count++] = GenericDAL.PrepareParameter("Date", System.Data.DbType.DateTime, Date);
                Parameters[count++] = GenericDAL.PrepareParameter("AccID", System.Data.DbType.Int64, AccID);
                Parameters[count++] = GenericDAL.PrepareParameter("RefTypes", System.Data.DbType.String, RefTypes);
                FentaNia.DAL.dsProcessRecipe DAL = new FentaNia.DAL.dsProcessRecipe();
                // The DAL method name ends in RefType (singular) while this method ends in
                // RefTypes.
                dt = DAL.USP_GetLastTransByDateAccountIDAndRefType(Parameters);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            return dt;
        }

        /// <summary>
        /// PartyID is sent as CustID and CompanyID as CompID, the names the other methods in this
        /// class use.
        /// </summary>
        public System.Data.DataTable GetRegisterForReport(long PartyID, long ItemID, int ProcessRecipeType, long ProcessRecipeID, System.DateTime FromDate, System.DateTime ToDate, int CompanyID, decimal RoundOffBase)
        {
            int count = 0;
            System.Data.Common.DbParameter[] Parameters = new System.Data.Common.DbParameter[8];
            Parameters[count++] = GenericDAL.PrepareParameter("CustID", System.Data.DbType.Int64, PartyID);
            Parameters[count++] = GenericDAL.PrepareParameter("ItemID", System.Data.DbType.Int64, ItemID);
            Parameters[count++] = GenericDAL.PrepareParameter("FromDate", System.Data.DbType.DateTime, FromDate);
            Parameters[count++] = GenericDAL.PrepareParameter("ToDate", System.Data.DbType.DateTime, ToDate);
            Parameters[count++] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompanyID);
            Parameters[count++] = GenericDAL.PrepareParameter("ProcessRecipeType", System.Data.DbType.Int32, ProcessRecipeType);
            Parameters[count++] = GenericDAL.PrepareParameter("ProcessRecipeID", System.Data.DbType.Int64, ProcessRecipeID);
            Parameters[count++] = GenericDAL.PrepareParameter("RoundOffBase", System.Data.DbType.Decimal, RoundOffBase);
            FentaNia.DAL.dsProcessRecipe DAL = new FentaNia.DAL.dsProcessRecipe();
            return DAL.GetRegisterForReport(Parameters);
        }
        public System.Data.DataTable GetRegisterSummaryForReport(long PartyID, int ProcessRecipeType, long ProcessRecipeID, System.DateTime FromDate, System.DateTime ToDate, int CompanyID, decimal RoundOffBase)
        {
            int count = 0;
            System.Data.Common.DbParameter[] Parameters = new System.Data.Common.DbParameter[7];
            Parameters[count++] = GenericDAL.PrepareParameter("CustID", System.Data.DbType.Int64, PartyID);
            Parameters[count++] = GenericDAL.PrepareParameter("FromDate", System.Data.DbType.DateTime, FromDate);
            Parameters[count++] = GenericDAL.PrepareParameter("ToDate", System.Data.DbType.DateTime, ToDate);
            Parameters[count++] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompanyID);
            Parameters[count++] = GenericDAL.PrepareParameter("ProcessRecipeType", System.Data.DbType.Int32, ProcessRecipeType);
            Parameters[count++] = GenericDAL.PrepareParameter("ProcessRecipeID", System.Data.DbType.Int64, ProcessRecipeID);
            Parameters[count++] = GenericDAL.PrepareParameter("RoundOffBase", System.Data.DbType.Decimal, RoundOffBase);
            FentaNia.DAL.dsProcessRecipe DAL = new FentaNia.DAL.dsProcessRecipe();
            return DAL.GetRegisterSummaryForReport(Parameters);
        }

        /// <summary>
        /// Unlike most methods here, the company goes out under the name CompanyID, not CompID, and
        /// PartyID keeps its own name.
        /// </summary>
        public System.Data.DataTable GetItemRegisterForReport(long ProcessRecipeID, int CompanyID, int Type, long PartyID)
        {
            int count = 0;
            System.Data.Common.DbParameter[] Parameters = new System.Data.Common.DbParameter[4];
            Parameters[count++] = GenericDAL.PrepareParameter("ProcessRecipeID", System.Data.DbType.Int64, ProcessRecipeID);
            Parameters[count++] = GenericDAL.PrepareParameter("CompanyID", System.Data.DbType.Int32, CompanyID);
            Parameters[count++] = GenericDAL.PrepareParameter("PartyID", System.Data.DbType.Int64, PartyID);
            Parameters[count++] = GenericDAL.PrepareParameter("Type", System.Data.DbType.Int32, Type);
            FentaNia.DAL.dsProcessRecipe DAL = new FentaNia.DAL.dsProcessRecipe();
            return DAL.GetItemRegisterForReport(Parameters);
        }

        /// <summary>
        /// Nine filter values go out in a nine-slot array; the two booleans WithMfg and IsBranch
        /// are sent as Boolean parameters.
        /// </summary>
        public System.Data.DataSet GetListForProcessRecipe(int CompID, int Status, int CatID, int AccTypeID, bool WithMfg, bool IsBranch, long AccountID, int ProcessRecipeType, decimal RoundOffBase)
        {
            int count = 0;
            System.Data.Common.DbParameter[] Parameters = new System.Data.Common.DbParameter[9];
            Parameters[count++] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompID);
            Parameters[count++] = GenericDAL.PrepareParameter("Status", System.Data.DbType.Int32, Status);
            Parameters[count++] = GenericDAL.PrepareParameter("CatID", System.Data.DbType.Int32, CatID);
            Parameters[count++] = GenericDAL.PrepareParameter("AccTypeID", System.Data.DbType.Int32, AccTypeID);
            Parameters[count++] = GenericDAL.PrepareParameter("WithMfg", System.Data.DbType.Boolean, WithMfg);
            Parameters[count++] = GenericDAL.PrepareParameter("IsBranch", System.Data.DbType.Boolean, IsBranch);
            Parameters[count++] = GenericDAL.PrepareParameter("AccountID", System.Data.DbType.Int64, AccountID);
            Parameters[count++] = GenericDAL.PrepareParameter("ProcessRecipeType", System.Data.DbType.Int32, ProcessRecipeType);
            Parameters[count++] = GenericDAL.PrepareParameter("RoundOffBase", System.Data.DbType.Decimal, RoundOffBase);
            FentaNia.DAL.dsProcessRecipe DAL = new FentaNia.DAL.dsProcessRecipe();
            return DAL.GetListForProcessRecipe(Parameters);
        }

        /// <summary>
        /// StatusIDs is one string, not a collection; both barcode list methods send it unchanged.
        /// </summary>
        public System.Data.DataTable GetBarcodeListByStatusIDs(string StatusIDs)
        {
            int count = 0;
            System.Data.Common.DbParameter[] Parameters = new System.Data.Common.DbParameter[1];
            Parameters[count++] = GenericDAL.PrepareParameter("StatusIDs", System.Data.DbType.String, StatusIDs);
            FentaNia.DAL.dsProcessRecipe DAL = new FentaNia.DAL.dsProcessRecipe();
            return DAL.GetBarcodeListByStatusIDs(Parameters);
        }

        public System.Data.DataTable GetProcessRecipeBarcodeListByStatusIDs(string StatusIDs)
        {
            int count = 0;
            System.Data.Common.DbParameter[] Parameters = new System.Data.Common.DbParameter[1];
            Parameters[count++] = GenericDAL.PrepareParameter("StatusIDs", System.Data.DbType.String, StatusIDs);
            FentaNia.DAL.dsProcessRecipe DAL = new FentaNia.DAL.dsProcessRecipe();
            return DAL.GetProcessRecipeBarcodeListByStatusIDs(Parameters);
        }

        public System.Data.DataTable GetBarcodeDetailsByBarcode(string Barcode)
        {
            int count = 0;
            System.Data.Common.DbParameter[] Parameters = new System.Data.Common.DbParameter[1];
            Parameters[count++] = GenericDAL.PrepareParameter("Barcode", System.Data.DbType.String, Barcode);
            FentaNia.DAL.dsProcessRecipe DAL = new FentaNia.DAL.dsProcessRecipe();
            return DAL.GetBarcodeDetailsByBarcode(Parameters);
        }

        /// <summary>
        /// Owns its transaction: it begins one, saves the header together with the detail text in a
        /// single DAL call, commits and returns the stored id. Callers must not wrap it in another
        /// transaction from this class.
        /// </summary>
        public long SaveRecord(string ProcessRecipeDetail)
        {
            System.Data.Common.DbTransaction DbTrans = null;
            try
            {
                DbTrans = GenericDAL.BeginDBTransaction();
                int count = 0;
                System.Data.Common.DbParameter[] Parameters = new System.Data.Common.DbParameter[7];
                // A PRID from the inherited properties is sent as input; the stored id comes back
                // through RetPRID and replaces it.
                Parameters[count++] = GenericDAL.PrepareParameter("PRID", System.Data.DbType.Int64, base.PRID);
                Parameters[count++] = GenericDAL.PrepareParameter("ItemID", System.Data.DbType.Int64, base.ItemID);
                Parameters[count++] = GenericDAL.PrepareParameter("Unit", System.Data.DbType.Decimal, base.UnitID);
                Parameters[count++] = GenericDAL.PrepareParameter("IsActive", System.Data.DbType.Boolean, base.IsActive);
                Parameters[count++] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, base.CompID);
                Parameters[count++] = GenericDAL.PrepareParameter("ProcessRecipeDetail", System.Data.DbType.String, ProcessRecipeDetail);
                // The output parameter must stay last: the id is read from Parameters[count - 1],
                // which with seven entries is index 6.
                Parameters[count++] = GenericDAL.PrepareParameter("RetPRID", System.Data.DbType.Int64, System.Data.ParameterDirection.Output, 0);
                FentaNia.DAL.dsProcessRecipe DAL = new FentaNia.DAL.dsProcessRecipe();
                DAL.SaveProcessRecipeNew(Parameters, DbTrans);
                // base.PRID is updated before Commit, so a failed commit leaves this instance
                // holding an id that was rolled back.
                base.PRID = System.Convert.ToInt64(GenericDAL.GetParameterValue(Parameters[count - 1], "RetPRID"));
                DbTrans.Commit();
                return base.PRID;
            }
            catch (System.Exception ex)
            {
                // DbTrans stays null if BeginDBTransaction throws, so the check prevents a
                // NullReferenceException from hiding the original error.
                if (DbTrans != null)
                    DbTrans.Rollback();
                throw ex;
            }
        }

        /// <summary>
        /// Saves the header and every detail row in one transaction: if any detail fails,
        /// everything is rolled back and nothing is committed. An empty list still saves and
        /// commits the header alone.
        /// </summary>
        public long SaveRecord(System.Collections.Generic.List<ProcessRecipeDetail> ProcessRecipeDetailList)
        {
            System.Data.Common.DbTransaction dbtrans = null;
            try
            {
                // A single ProcessRecipeDetail serves only as the caller of
                // SaveProcessRecipeDetails; the row being saved is the list entry passed as its
                // argument.
                var ObjProcessRecipeDetail = new ProcessRecipeDetail();
                dbtrans = GenericDAL.BeginDBTransaction();
                // Must run before the loop, because it sets base.PRID to the id returned by the
                // DAL, which every detail row needs.
                SaveProcessRecipe(dbtrans);
                for (int i = 0; i < ProcessRecipeDetailList.Count; i++)
                {
                    // Overwrites whatever PRID each detail held, so all rows attach to the header
                    // just saved; the list's objects are modified in place.
                    ProcessRecipeDetailList[i].PRID = base.PRID;
                    ObjProcessRecipeDetail.SaveProcessRecipeDetails(ProcessRecipeDetailList[i], dbtrans);
                }
                dbtrans.Commit();
                return base.PRID;
            }
            catch (System.Exception ex)
            {
                if (dbtrans != null)
                    dbtrans.Rollback();
                throw ex;
            }
        }

        /// <summary>
        /// Runs inside the caller's transaction and neither commits nor rolls back; the caller must
        /// do that. After it returns, base.PRID holds the id from RetPRID.
        /// </summary>
        public void SaveProcessRecipe(System.Data.Common.DbTransaction DbTrans)
        {
            try
            {
                int count = 0;
                System.Data.Common.DbParameter[] Parameters = new System.Data.Common.DbParameter[7];
                Parameters[count++] = GenericDAL.PrepareParameter("PRID", System.Data.DbType.Int64, base.PRID);
                Parameters[count++] = GenericDAL.PrepareParameter("ItemID", System.Data.DbType.Int64, base.ItemID);
                // ProcessID is sent as Int64 here, while the query methods send it as Int32.
                Parameters[count++] = GenericDAL.PrepareParameter("ProcessID", System.Data.DbType.Int64, base.ProcessID);
                Parameters[count++] = GenericDAL.PrepareParameter("IsActive", System.Data.DbType.Boolean, base.IsActive);
                Parameters[count++] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, base.CompID);
                Parameters[count++] = GenericDAL.PrepareParameter("UnitID", System.Data.DbType.Int32, base.UnitID);
                // Kept last because the next step reads the id from Parameters[count - 1], index 6
                // of seven.
                Parameters[count++] = GenericDAL.PrepareParameter("RetPRID", System.Data.DbType.Int64, System.Data.ParameterDirection.Output, 0);
                FentaNia.DAL.dsProcessRecipe DAL = new FentaNia.DAL.dsProcessRecipe();
                DAL.SaveProcessRecipe(Parameters, DbTrans);
                base.PRID = System.Convert.ToInt64(GenericDAL.GetParameterValue(Parameters[count - 1], "RetPRID"));
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Opens and commits its own transaction around a single delete call by PRID; on failure it
        /// rolls back and rethrows.
        /// </summary>
        public void DeleteProcessRecipe(long PRID)
        {
            System.Data.Common.DbTransaction DbTrans = null;
            try
            {
                DbTrans = GenericDAL.BeginDBTransaction();
                int count = 0;
                System.Data.Common.DbParameter[] Parameters = new System.Data.Common.DbParameter[1];
                Parameters[count++] = GenericDAL.PrepareParameter("PRID", System.Data.DbType.Int64, PRID);
                FentaNia.DAL.dsProcessRecipe DAL = new FentaNia.DAL.dsProcessRecipe();
                DAL.DeleteProcessRecipeByID(Parameters, DbTrans);
                DbTrans.Commit();
            }
            catch (System.Exception ex)
            {
                if (DbTrans != null)
                    DbTrans.Rollback();
                throw ex;
            }
        }

        /// <summary>
        /// Runs inside the caller's transaction and does not commit or roll back. It loads the
        /// recipe, then for each item row and each metal row calls SaveItemStock and posts a Profit
        /// entry whose figures are the row's values negated.
        /// </summary>
        public void RevertBack(long ProcessRecipeID, long FineItemID, decimal RoundOffBase, System.Data.Common.DbTransaction DbTrans)
        {
            try
            {
                // Eight helper objects are created; each one used below is reused for every row.
                ProcessRecipe objProcessRecipe = new ProcessRecipe();
                ProcessRecipeDetail objProcessRecipeDetail = new ProcessRecipeDetail();
                ItemStock objItemStock = new ItemStock();
                AccountTrans objAccountTrans = new AccountTrans();
                MetalBook objMetalBook = new MetalBook();
                Profit objItemProfit = new Profit();
                CashBook objCashBook = new CashBook();
                Remainder objRemainder = new Remainder();


                System.Data.DataSet Ds;
                System.Data.DataTable ItemDt;
                System.Data.DataTable MetalDt;

                // The read uses a fresh ProcessRecipe and GetProcessRecipeByID, which takes no
                // transaction, so it runs outside DbTrans.
                Ds = objProcessRecipe.GetProcessRecipeByID(ProcessRecipeID);
                // Assumes the DataSet has at least three tables, with item rows at index 1 and
                // metal rows at index 2; fewer tables throw IndexOutOfRangeException before
                // anything is posted.
                ItemDt = Ds.Tables[1];
                MetalDt = Ds.Tables[2];

                for (int counter = 0; counter < ItemDt.Rows.Count; counter++)
                {
                    //***********ItemStock*****************//
                    objItemStock.ItemID = System.Convert.ToInt64(ItemDt.Rows[counter]["ItemID"]);
                    // Only ItemID is assigned on the shared objItemStock before each save.
                    objItemStock.SaveItemStock(objItemStock, DbTrans);

                    //*****Profit*************//
                    objItemProfit.ItemID = System.Convert.ToInt64(ItemDt.Rows[counter]["ItemID"]);
                    // Item rows reverse the sale side: for example NetWt 10.5 and Fine 9.2 post
                    // SaleGross -10.5 and SaleFine -9.2.
                    objItemProfit.SaleGross = System.Convert.ToDecimal((ItemDt.Rows[counter]["NetWt"])) * -1;
                    objItemProfit.SaleAmt = System.Convert.ToInt64(ItemDt.Rows[counter]["Amount"]) * -1;
                    objItemProfit.SaleFine = System.Convert.ToDecimal((ItemDt.Rows[counter]["Fine"])) * -1;
                    // The purchase fields are zeroed on every row because objItemProfit is shared;
                    // otherwise values from an earlier posting would be saved again.
                    objItemProfit.PurGross = 0;
                    objItemProfit.PurAmt = 0;
                    objItemProfit.PurFine = 0;
                    objItemProfit.SaveProfit(objItemProfit, DbTrans);
                }

                // Metal rows reverse the purchase side in the same way, for example NetWt 20 posts
                // PurGross -20, while the sale fields are set to zero.
                for (int counter = 0; counter < MetalDt.Rows.Count; counter++)
                {
                    //***********ItemStock*****************//
                    objItemStock.ItemID = System.Convert.ToInt64(MetalDt.Rows[counter]["ItemID"]);
                    objItemStock.SaveItemStock(objItemStock, DbTrans);
                    

                    //*****Profit*************//
                    objItemProfit.ItemID = System.Convert.ToInt64(MetalDt.Rows[counter]["ItemID"]);
                    // The sale fields are cleared so values from the item loop above do not carry
                    // into the metal postings.
                    objItemProfit.SaleGross = 0;
                    objItemProfit.SaleAmt = 0;
                    objItemProfit.SaleFine = 0;
                    objItemProfit.PurGross = System.Convert.ToDecimal((MetalDt.Rows[counter]["NetWt"])) * -1;
                    objItemProfit.PurAmt = System.Convert.ToInt64(MetalDt.Rows[counter]["Amount"]) * -1; ;
                    objItemProfit.PurFine = System.Convert.ToDecimal((MetalDt.Rows[counter]["Fine"])) * -1;
                    objItemProfit.SaveProfit(objItemProfit, DbTrans);
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
    }
}
