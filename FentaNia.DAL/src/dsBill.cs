/*
 * Handles bill, invoice, barcode, stock, price list and register report reads, plus bill saves and
 * deletes, through one GenericDAL. Every method passes its DbParameter array untouched to one
 * named routine. It returns that routine's DataTable or DataSet, or for saves and deletes the
 * ExecuteNonQuery result as a long. Only SaveBill, SaveBillWithDetails and DeleteBillByID take a
 * DbTransaction, so a caller can group them with the detail, bag and reminder writes of the
 * sibling classes and commit once. USP_U_UpdateForCancelInvoiceOREWayBill writes without one.
 * Parameter names, types and order are not checked here and must match each routine.
 */
using FentaNiaLib.DAL;
using System.Data;
using System.Data.Common;

namespace FentaNia.DAL
{
    public class dsBill
    {
        /// <summary>
        /// One GenericDAL per dsBill object. Because the field shares its type's name, the
        /// GenericDAL calls below go through this instance.
        /// </summary>
        private GenericDAL GenericDAL = new GenericDAL();

        /// <summary>
        /// Returns a DataSet rather than a DataTable, so callers read the bill and any further
        /// result tables by index from one call.
        /// </summary>
        public DataSet GetBillByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetBillByID", true, param);
        }
        /// <summary>
        /// The method name and the routine differ: this runs USP_EAGetInvoiceWithDetailByIDJson.
        /// How the IDs are packed into param is set by that routine, not here.
        /// </summary>
        public DataSet GetInvoiceListByInvoiceIDs(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_EAGetInvoiceWithDetailByIDJson", true, param);
        }

        /// <summary>
        /// Runs USP_GetPriceListForPurchase; the method name adds Bill, the routine name does not.
        /// </summary>
        public DataSet GetPriceListForBillPurchase(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetPriceListForPurchase", true, param);
        }

        /// <summary>
        /// Both this method and GetTCSAccountList take no parameters and use the ExecuteDataTable
        /// overload without an array.
        /// </summary>
        public DataTable GetEAAccountSubGroupList()
        {
            return GenericDAL.ExecuteDataTable("USP_GetEAAccSubGroupList", true);
        }
        public DataTable GetTCSAccountList()
        {
            return GenericDAL.ExecuteDataTable("USP_GetTCSAccountList", true);
        }
        public DataSet GetPriceListByBarcodeOrItem(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetPriceListByBarcodeOrItem", true, param);
        }

        public DataSet GetPriceListForBill(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetPriceListForBill", true, param);
        }

        public DataSet GetItemStockUnithWise(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetItemStockUnitWise", true, param);
        }

        public DataSet GetItemStockForBill(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetItemStockForBill", true, param);
        }

        public DataSet GetMarko(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetMarko", true, param);
        }

        /// <summary>
        /// Report variant of GetBillByID that runs a separate routine, USP_GetBillForReportByID, so
        /// changing one routine does not change the other's result.
        /// </summary>
        public DataSet GetBillByIDForReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetBillForReportByID", true, param);
        }
        public DataSet GetInvoiceForReportByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetInvoiceForReportByID", true, param);
        }

        public DataTable GetBillForSearch(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetBillForSearch", true, param);
        }

        /// <summary>
        /// The barcode list goes in through param in whatever form the routine expects.
        /// GetBarcodeDetailsByBarcode, further down, runs a different routine; the two share no
        /// code here.
        /// </summary>
        public DataTable GetBarcodeDetailsByBarcodeList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetBarcodeDetailsByBarcodeList", true, param);
        }

        public DataTable GetMarkList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetMarkList", true, param);
        }

        public DataSet GetListForBill(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetListForBill", true, param);
        }

        public DataTable GetLastBillByDateAndAccountID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetLastBillByDateAndAccountID", true, param);
        }

        /// <summary>
        /// This method keeps the routine's USP_ prefix in its name, unlike the rest of the class;
        /// callers must use that name as written.
        /// </summary>
        public DataTable USP_GetLastTransByDateAccountIDAndRefType(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetLastTransByDateAccountIDAndRefType", true, param);
        }

        public DataSet GetLastSale(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetLastSale", true, param);
        }

        public DataTable GetRegisterForReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetRegisterforReport", true, param);
        }

        public DataTable GetRegisterforPartyWiseSaleOrPurchase(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetRegisterforPartyWiseSaleOrPurchase", true, param);
        }

        /// <summary>
        /// Returns a DataSet, like GetItemStockUnithWise and GetItemStockForBill, so callers may
        /// read more than one table.
        /// </summary>
        public DataSet GetItemStockTouchWise(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetItemStockTouchWise", true, param);
        }

        public DataTable GetSalesRegisterForItem(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetSalesRegisterForItem", true, param);
        }

        /// <summary>
        /// Runs USP_GetSalesRegisterForCustomer although the method name says Party.
        /// </summary>
        public DataTable GetSalesRegisterForParty(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetSalesRegisterForCustomer", true, param);
        }
        public DataTable GetSalesRegisterForPartyGroupByCustomer(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetSalesRegisterForPartyGroupByCustomer", true, param);
        }
        public DataTable GetPartyWiseGroupWiseMonthWise(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetPartyWiseGroupWiseMonthWise", true, param);
        }
        public DataTable GetPartyWiseIssueSummary(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetPartyWiseIssueSummary", true, param);
        }

        /// <summary>
        /// Branch variant that runs its own routine rather than filtering the rows of
        /// GetRegisterForReport in C#.
        /// </summary>
        public DataTable GetRegisterReportForBranch(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetRegisterReportForBranch", true, param);
        }

        /// <summary>
        /// This method and the GetRegisterSummary methods below differ only in the routine they
        /// run. Any grouping is done by the routine, since the C# passes param through and returns
        /// the table as is.
        /// </summary>
        public DataTable GetRegisterSummaryForReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetRegisterSummaryForReport", true, param);
        }

        public DataTable GetRegisterSummaryReportForBranch(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetRegisterSummaryReportForBranch", true, param);
        }

        public DataTable GetRegisterSummaryYear(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetRegisterSummaryYear", true, param);
        }

        public DataTable GetRegisterSummaryMonth(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetRegisterSummaryMonth", true, param);
        }

        public DataTable GetRegisterSummaryDate(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetRegisterSummaryDate", true, param);
        }

        public DataTable GetRegisterSummaryDay(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetRegisterSummaryDay", true, param);
        }

        public DataTable GetRegisterSummaryState(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetRegisterSummaryState", true, param);
        }

        public DataTable GetRegisterSummaryCity(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetRegisterSummaryCity", true, param);
        }

        public DataTable GetRegisterSummaryParty(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetRegisterSummaryParty", true, param);
        }

        public DataTable GetRegisterSummaryBillWise(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetRegisterSummaryBillWise", true, param);
        }

        public DataTable GetKasarForReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetKasarForReport", true, param);
        }

        public DataTable GetDueListForReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetDueListForReport", true, param);
        }

        public DataTable GetItemRegisterForReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetItemRegisterForReport", true, param);
        }
        /// <summary>
        /// GetBillList, GetEstimateList and GetBTList each run a separate list routine; none of
        /// them filters or sorts rows in C#.
        /// </summary>
        public DataTable GetBillList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetBillList", true, param);
        }
        public DataTable GetEstimateList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetEstimateList", true, param);
        }
        public DataTable GetBTList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetBTList", true, param);
        }
        public DataTable GetBranchTransferDetails(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetBrachTransferDetailsForBranch", true, param);
        }

        /// <summary>
        /// Status IDs go in through param; GetBillBarcodeListByStatusIDs below runs a different
        /// routine, USP_GetBillBarcodeListByStatus.
        /// </summary>
        public DataTable GetBarcodeListByStatusIDs(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetBarcodeListByStatus", true, param);
        }

        public DataTable GetBillNoByBillType(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetBillNoByBillType", true, param);
        }

        public DataTable GetItemListForPacking(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetItemListForPacking", true, param);
        }

        public DataTable GetBillBarcodeListByStatusIDs(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetBillBarcodeListByStatus", true, param);
        }

        public DataTable GetBarcodeDetailsByBarcode(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetBarcodeDetailsByBarcode", true, param);
        }

        /// <summary>
        /// Runs under the caller's transaction, so nothing is committed here; the ExecuteNonQuery
        /// result comes back as a long.
        /// </summary>
        public long SaveBill(DbParameter[] param, DbTransaction DbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_IU_Bill", true, param, DbTrans);
        }

        /// <summary>
        /// A separate routine from SaveBill; what it writes is decided by USP_SaveBillWithDetails
        /// and the param array, not by this method.
        /// </summary>
        public long SaveBillWithDetails(DbParameter[] param, DbTransaction DbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_SaveBillWithDetails", true, param, DbTrans);
        }

        /// <summary>
        /// Runs USP_DeleteBill under the caller's transaction and returns the ExecuteNonQuery
        /// result for the caller to check.
        /// </summary>
        public long DeleteBillByID(DbParameter[] param, DbTransaction DbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_DeleteBill", true, param, DbTrans);
        }

        public DataTable GetPartyWiseIssueSummaryForItem(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetPartyWiseIssueSummaryForItem", true, param);
        }
        /// <summary>
        /// Purchase counterpart of GetPartyWiseIssueSummaryForItem, run through its own routine.
        /// </summary>
        public DataTable GetPartyWiseIssueSummaryForItemPurchase(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetPartyWiseIssueSummaryForItemPurchase", true, param);
        }

        /// <summary>
        /// Runs USP_GetDetailsForTranspoter and returns its DataSet; the method name does not match
        /// the routine.
        /// </summary>
        public DataSet GetBillParcelReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetDetailsForTranspoter", true, param);
        }
        /// <summary>
        /// Runs USP_U_UpdateForCancel and discards the result; the method name keeps the USP_U_
        /// prefix.
        /// </summary>
        public void USP_U_UpdateForCancelInvoiceOREWayBill(DbParameter[] param)
        {
            GenericDAL.ExecuteNonQuery("USP_U_UpdateForCancel", true, param);
        }

        /// <summary>
        /// Another register summary variant with its own routine; the routine name string is used
        /// exactly as written.
        /// </summary>
        public DataTable GetRegisterSummaryDisctrict(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetRegisterSummaryDisctrict", true, param);
        }
    }
}
