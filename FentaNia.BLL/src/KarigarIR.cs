/*
 * Business layer over FentaNia.DAL.dsKarigarIR. Each read method turns its arguments into named
 * DbParameters and returns the DataTable or DataSet the DAL gives back, while SaveRecord and
 * DeleteKarigarIR open, commit and roll back their own transactions. Every method fills an array
 * whose length must equal its count of index assignments: one assignment too many throws
 * IndexOutOfRangeException, and one too few leaves a null slot. SaveRecord calls SaveKarigarIR
 * first, so the header ID it reads back from the output parameter can be stamped onto each detail
 * and bag row before they are saved.
 */
using FentaNiaLib.DAL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;


namespace FentaNia.BLL
{
    /// <summary>
    /// The header values saved by SaveKarigarIR are read through this from the properties inherited
    /// from FentaNia.BOProperties.KarigarIR. Callers set those properties before calling
    /// SaveRecord.
    /// </summary>
    public class KarigarIR : FentaNia.BOProperties.KarigarIR
    {
        /// <summary>
        /// Each KarigarIR object holds its own GenericDAL. It is used to build parameters, to open
        /// the transaction in the save and delete paths, and to read the output parameter back
        /// after the header save.
        /// </summary>
        GenericDAL GenericDAL = new GenericDAL();

        #region Methods
        /// <summary>
        /// Returns the DataSet the DAL builds for this ID. RoundOffBase is sent alongside as
        /// Decimal and is not applied to any value here.
        /// </summary>
        public DataSet GetKarigarIRByID(long KarigarIRID, decimal RoundOffBase)
        {
            int index = 0;
            System.Data.Common.DbParameter[] PrmList = new System.Data.Common.DbParameter[2];
            PrmList[index++] = GenericDAL.PrepareParameter("KarigarIRID", System.Data.DbType.Int64, KarigarIRID);
            PrmList[index++] = GenericDAL.PrepareParameter("RoundOffBase", System.Data.DbType.Decimal, RoundOffBase);

            FentaNia.DAL.dsKarigarIR ObjData = new FentaNia.DAL.dsKarigarIR();
            return ObjData.GetKarigarIRByID(PrmList);
        }

        /// <summary>
        /// Filters by process type, company and status, each sent as Int32. No transaction is
        /// passed.
        /// </summary>
        public DataTable GetProcessNoListByProcessTypeIDForPro(long ProcessTypeID, int CompID, int Status)
        {
            int index = 0;
            System.Data.Common.DbParameter[] PrmList = new System.Data.Common.DbParameter[3];
            PrmList[index++] = GenericDAL.PrepareParameter("ProcessTypeID", System.Data.DbType.Int32, ProcessTypeID);
            PrmList[index++] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompID);
            PrmList[index++] = GenericDAL.PrepareParameter("Status", System.Data.DbType.Int32, Status);

            FentaNia.DAL.dsKarigarIR ObjData = new FentaNia.DAL.dsKarigarIR();
            return ObjData.GetProcessNoListByProcessTypeIDForPro(PrmList);
        }

        /// <summary>
        /// ProcessID is placed before CompID in the array, the reverse of the argument order. The
        /// catch rethrows, so a DAL failure still reaches the caller.
        /// </summary>
        public DataTable GetReceiptItemsByRetProcessID(int CompID, long ProcessID)
        {
            try
            {
                int index = 0;
                System.Data.Common.DbParameter[] PrmList = new System.Data.Common.DbParameter[2];
                PrmList[index++] = GenericDAL.PrepareParameter("ProcessID", System.Data.DbType.Int64, ProcessID);
                PrmList[index++] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompID);

                FentaNia.DAL.dsKarigarIR ObjData = new FentaNia.DAL.dsKarigarIR();
                return ObjData.GetReceiptItemsByRetProcessID(PrmList);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The KarigarID argument travels under the parameter name CustID. IsIncludeCompleted goes
        /// as a Boolean and UserID as Int64.
        /// </summary>
        public DataTable GetKarigarIRForWidget(long KarigarID, bool IsIncludeCompleted, long UserID)
        {
            int index = 0;
            System.Data.Common.DbParameter[] PrmList = new System.Data.Common.DbParameter[3];
            PrmList[index++] = GenericDAL.PrepareParameter("CustID", System.Data.DbType.Int64, KarigarID);
            PrmList[index++] = GenericDAL.PrepareParameter("IsIncludeCompleted", System.Data.DbType.Boolean, IsIncludeCompleted);
            PrmList[index++] = GenericDAL.PrepareParameter("UserID", System.Data.DbType.Int64, UserID);

            FentaNia.DAL.dsKarigarIR ObjData = new FentaNia.DAL.dsKarigarIR();
            return ObjData.GetKarigarIRForWidget(PrmList);
        }

        /// <summary>
        /// A single ItemID lookup that returns the DataSet from GetItemStockTouchWise.
        /// </summary>
        public DataSet GetItemStockTouchWise(long ItemID)
        {
            int index = 0;
            System.Data.Common.DbParameter[] PrmList = new System.Data.Common.DbParameter[1];
            PrmList[index++] = GenericDAL.PrepareParameter("ItemID", System.Data.DbType.Int64, ItemID);

            FentaNia.DAL.dsKarigarIR ObjData = new FentaNia.DAL.dsKarigarIR();
            return ObjData.GetItemStockTouchWise(PrmList);
        }

        /// <summary>
        /// Sends the same ID and RoundOffBase as GetKarigarIRByID, with the Boolean IsMg placed
        /// between them.
        /// </summary>
        public DataSet GetKarigarIRByIDForReport(long KarigarIRID, bool IsMg, decimal RoundOffBase)
        {
            int index = 0;
            System.Data.Common.DbParameter[] PrmList = new System.Data.Common.DbParameter[3];
            PrmList[index++] = GenericDAL.PrepareParameter("KarigarIRID", System.Data.DbType.Int64, KarigarIRID);
            PrmList[index++] = GenericDAL.PrepareParameter("IsMg", System.Data.DbType.Boolean, IsMg);
            PrmList[index++] = GenericDAL.PrepareParameter("RoundOffBase", System.Data.DbType.Decimal, RoundOffBase);

            FentaNia.DAL.dsKarigarIR ObjData = new FentaNia.DAL.dsKarigarIR();
            return ObjData.GetKarigarIRByIDForReport(PrmList);
        }

        /// <summary>
        /// On success the table comes straight from GetLastSale. The catch rethrows any failure, so
        /// no partial result is returned.
        /// </summary>
        public DataTable GetLastSale(long CustID, long ItemID, int KarigarIRType)
        {
            DataTable dtReturn = new DataTable();
            try
            {
                int index = 0;
                System.Data.Common.DbParameter[] PrmList = new System.Data.Common.DbParameter[3];
                PrmList[index++] = GenericDAL.PrepareParameter("CustID", System.Data.DbType.Int64, CustID);
                PrmList[index++] = GenericDAL.PrepareParameter("ItemID", System.Data.DbType.Int64, ItemID);
                PrmList[index++] = GenericDAL.PrepareParameter("KarigarIRType", System.Data.DbType.Int32, KarigarIRType);

                FentaNia.DAL.dsKarigarIR ObjData = new FentaNia.DAL.dsKarigarIR();
                dtReturn = ObjData.GetLastSale(PrmList);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dtReturn;
        }

        /// <summary>
        /// All five filters are sent as given. The string filters are not trimmed or checked for
        /// null or empty here, so how a blank value matches is settled by the DAL call.
        /// </summary>
        public DataTable GetKarigarIRForSearch(string KarigarIRNo, string Name, string ProcessName, int CompID, long UserID)
        {
            int index = 0;
            System.Data.Common.DbParameter[] PrmList = new System.Data.Common.DbParameter[5];
            PrmList[index++] = GenericDAL.PrepareParameter("KarigarIRNo", System.Data.DbType.String, KarigarIRNo);
            PrmList[index++] = GenericDAL.PrepareParameter("Name", System.Data.DbType.String, Name);
            PrmList[index++] = GenericDAL.PrepareParameter("ProcessName", System.Data.DbType.String, ProcessName);
            PrmList[index++] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompID);
            PrmList[index++] = GenericDAL.PrepareParameter("UserID", System.Data.DbType.Int64, UserID);

            FentaNia.DAL.dsKarigarIR ObjData = new FentaNia.DAL.dsKarigarIR();
            return ObjData.GetKarigarIRForSearch(PrmList);
        }

        /// <summary>
        /// Uses the same filters as GetKarigarIRForSearch, with KarigarIRID added first and UserID
        /// dropped, and returns a DataSet instead of a DataTable.
        /// </summary>
        public DataSet GetKarigarIRForReport(long KarigarIRID, string KarigarIRNo, string Name, string ProcessName, int CompID)
        {
            int index = 0;
            System.Data.Common.DbParameter[] PrmList = new System.Data.Common.DbParameter[5];
            PrmList[index++] = GenericDAL.PrepareParameter("KarigarIRID", System.Data.DbType.Int64, KarigarIRID);
            PrmList[index++] = GenericDAL.PrepareParameter("KarigarIRNo", System.Data.DbType.String, KarigarIRNo);
            PrmList[index++] = GenericDAL.PrepareParameter("Name", System.Data.DbType.String, Name);
            PrmList[index++] = GenericDAL.PrepareParameter("ProcessName", System.Data.DbType.String, ProcessName);
            PrmList[index++] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompID);

            FentaNia.DAL.dsKarigarIR ObjData = new FentaNia.DAL.dsKarigarIR();
            return ObjData.GetKarigarIRForReport(PrmList);
        }




        /// <summary>
        /// Only CompID is sent, as Int32.
        /// </summary>
        public DataTable GetMarkList(int CompID)
        {
            int index = 0;
            System.Data.Common.DbParameter[] PrmList = new System.Data.Common.DbParameter[1];
            PrmList[index++] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompID);

            FentaNia.DAL.dsKarigarIR ObjData = new FentaNia.DAL.dsKarigarIR();
            return ObjData.GetMarkList(PrmList);
        }

        /// <summary>
        /// FromDate and ToDate are nullable and go to PrepareParameter unchanged, null included, so
        /// an open-ended range reaches the DAL as a null parameter value.
        /// </summary>
        public DataTable GetKarigarIssueReport(long CustID, int CompID, DateTime? FromDate, DateTime? ToDate)
        {
            int index = 0;
            System.Data.Common.DbParameter[] PrmList = new System.Data.Common.DbParameter[4];
            PrmList[index++] = GenericDAL.PrepareParameter("CustID", System.Data.DbType.Int64, CustID);
            PrmList[index++] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompID);
            PrmList[index++] = GenericDAL.PrepareParameter("FromDate", System.Data.DbType.DateTime, FromDate);
            PrmList[index++] = GenericDAL.PrepareParameter("ToDate", System.Data.DbType.DateTime, ToDate);

            FentaNia.DAL.dsKarigarIR ObjData = new FentaNia.DAL.dsKarigarIR();
            return ObjData.GetKarigarIssueReport(PrmList);
        }

        /// <summary>
        /// Sends CustTypeID and then CompID, both as Int32.
        /// </summary>
        public DataTable GetKarigarReceiptReport(int CustTypeID, int CompID)
        {
            int index = 0;
            System.Data.Common.DbParameter[] PrmList = new System.Data.Common.DbParameter[2];
            PrmList[index++] = GenericDAL.PrepareParameter("CustTypeID", System.Data.DbType.Int32, CustTypeID);
            PrmList[index++] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompID);

            FentaNia.DAL.dsKarigarIR ObjData = new FentaNia.DAL.dsKarigarIR();
            return ObjData.GetKarigarReceiptReport(PrmList);
        }

        /// <summary>
        /// Sends the same two parameters as GetKarigarReceiptReport, but to
        /// GetPackingPendingBarcodeReport.
        /// </summary>
        public DataTable GetPackingPendingBarcodeReport(int CustTypeID, int CompID)
        {
            int index = 0;
            System.Data.Common.DbParameter[] PrmList = new System.Data.Common.DbParameter[2];
            PrmList[index++] = GenericDAL.PrepareParameter("CustTypeID", System.Data.DbType.Int32, CustTypeID);
            PrmList[index++] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompID);

            FentaNia.DAL.dsKarigarIR ObjData = new FentaNia.DAL.dsKarigarIR();
            return ObjData.GetPackingPendingBarcodeReport(PrmList);
        }

        /// <summary>
        /// Sends one CustID as Int64 together with the company, as Int32.
        /// </summary>
        public DataTable GetKarigarIRNoList(long CustID, int CompID)
        {
            int index = 0;
            System.Data.Common.DbParameter[] PrmList = new System.Data.Common.DbParameter[2];
            PrmList[index++] = GenericDAL.PrepareParameter("CustID", System.Data.DbType.Int64, CustID);
            PrmList[index++] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompID);

            FentaNia.DAL.dsKarigarIR ObjData = new FentaNia.DAL.dsKarigarIR();
            return ObjData.GetKarigarIRNoList(PrmList);
        }

        /// <summary>
        /// Date, AccID and KarigarIRTypeID are sent in that order. The DAL's table is returned as
        /// it comes, and the catch rethrows any failure.
        /// </summary>
        public DataTable GetLastKarigarIRByDateAndAccountID(DateTime Date, long AccID, int KarigarIRTypeID)
        {
            DataTable dtReturn = new DataTable();
            try
            {
                int index = 0;
                System.Data.Common.DbParameter[] PrmList = new System.Data.Common.DbParameter[3];
                PrmList[index++] = GenericDAL.PrepareParameter("Date", System.Data.DbType.DateTime, Date);
                PrmList[index++] = GenericDAL.PrepareParameter("AccID", System.Data.DbType.Int64, AccID);
                PrmList[index++] = GenericDAL.PrepareParameter("KarigarIRTypeID", System.Data.DbType.Int32, KarigarIRTypeID);

                FentaNia.DAL.dsKarigarIR ObjData = new FentaNia.DAL.dsKarigarIR();
                dtReturn = ObjData.GetLastKarigarIRByDateAndAccountID(PrmList);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dtReturn;
        }

        /// <summary>
        /// The public name differs from the DAL method it calls,
        /// USP_GetLastTransByDateAccountIDAndRefType. RefTypes is a single string and is sent
        /// without being split or checked.
        /// </summary>
        public DataTable USP_GetLastTransByDateAccountIDAndRefTypes(DateTime Date, long AccID, string RefTypes)
        {
            DataTable dtReturn = new DataTable();
            try
            {
                int index = 0;
                System.Data.Common.DbParameter[] PrmList = new System.Data.Common.DbParameter[3];
                PrmList[index++] = GenericDAL.PrepareParameter("Date", System.Data.DbType.DateTime, Date);
                PrmList[index++] = GenericDAL.PrepareParameter("AccID", System.Data.DbType.Int64, AccID);
                PrmList[index++] = GenericDAL.PrepareParameter("RefTypes", System.Data.DbType.String, RefTypes);

                FentaNia.DAL.dsKarigarIR ObjData = new FentaNia.DAL.dsKarigarIR();
                dtReturn = ObjData.USP_GetLastTransByDateAccountIDAndRefType(PrmList);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dtReturn;
        }

        /// <summary>
        /// PartyID goes out under the name CustID. The array order is CustID, ItemID, FromDate,
        /// ToDate, CompID, KarigarIRType, KarigarIRID, RoundOffBase, which differs from the
        /// argument order, so keep the two in step by name when adding a parameter.
        /// </summary>
        public DataTable GetRegisterForReport(long PartyID, long ItemID, int KarigarIRType, long KarigarIRID, DateTime FromDate, DateTime ToDate, int CompanyID, decimal RoundOffBase)
        {
            int index = 0;
            System.Data.Common.DbParameter[] PrmList = new System.Data.Common.DbParameter[8];
            PrmList[index++] = GenericDAL.PrepareParameter("CustID", System.Data.DbType.Int64, PartyID);
            PrmList[index++] = GenericDAL.PrepareParameter("ItemID", System.Data.DbType.Int64, ItemID);
            PrmList[index++] = GenericDAL.PrepareParameter("FromDate", System.Data.DbType.DateTime, FromDate);
            PrmList[index++] = GenericDAL.PrepareParameter("ToDate", System.Data.DbType.DateTime, ToDate);
            PrmList[index++] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompanyID);
            PrmList[index++] = GenericDAL.PrepareParameter("KarigarIRType", System.Data.DbType.Int32, KarigarIRType);
            PrmList[index++] = GenericDAL.PrepareParameter("KarigarIRID", System.Data.DbType.Int64, KarigarIRID);
            PrmList[index++] = GenericDAL.PrepareParameter("RoundOffBase", System.Data.DbType.Decimal, RoundOffBase);

            FentaNia.DAL.dsKarigarIR ObjData = new FentaNia.DAL.dsKarigarIR();
            return ObjData.GetRegisterForReport(PrmList);
        }

        /// <summary>
        /// Sends the same values as GetRegisterForReport without ItemID, so the array has seven
        /// slots instead of eight. PartyID again travels as CustID.
        /// </summary>
        public DataTable GetRegisterSummaryForReport(long PartyID, int KarigarIRType, long KarigarIRID, DateTime FromDate, DateTime ToDate, int CompanyID, decimal RoundOffBase)
        {
            int index = 0;
            System.Data.Common.DbParameter[] PrmList = new System.Data.Common.DbParameter[7];
            PrmList[index++] = GenericDAL.PrepareParameter("CustID", System.Data.DbType.Int64, PartyID);
            PrmList[index++] = GenericDAL.PrepareParameter("FromDate", System.Data.DbType.DateTime, FromDate);
            PrmList[index++] = GenericDAL.PrepareParameter("ToDate", System.Data.DbType.DateTime, ToDate);
            PrmList[index++] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompanyID);
            PrmList[index++] = GenericDAL.PrepareParameter("KarigarIRType", System.Data.DbType.Int32, KarigarIRType);
            PrmList[index++] = GenericDAL.PrepareParameter("KarigarIRID", System.Data.DbType.Int64, KarigarIRID);
            PrmList[index++] = GenericDAL.PrepareParameter("RoundOffBase", System.Data.DbType.Decimal, RoundOffBase);

            FentaNia.DAL.dsKarigarIR ObjData = new FentaNia.DAL.dsKarigarIR();
            return ObjData.GetRegisterSummaryForReport(PrmList);
        }

        /// <summary>
        /// The array order is KarigarIRID, CompanyID, PartyID, Type, with PartyID ahead of Type,
        /// unlike the arguments. The company parameter is named CompanyID here, not CompID as
        /// elsewhere.
        /// </summary>
        public DataTable GetItemRegisterForReport(long KarigarIRID, int CompanyID, int Type, long PartyID)
        {
            int index = 0;
            System.Data.Common.DbParameter[] PrmList = new System.Data.Common.DbParameter[4];
            PrmList[index++] = GenericDAL.PrepareParameter("KarigarIRID", System.Data.DbType.Int64, KarigarIRID);
            PrmList[index++] = GenericDAL.PrepareParameter("CompanyID", System.Data.DbType.Int32, CompanyID);
            PrmList[index++] = GenericDAL.PrepareParameter("PartyID", System.Data.DbType.Int64, PartyID);
            PrmList[index++] = GenericDAL.PrepareParameter("Type", System.Data.DbType.Int32, Type);

            FentaNia.DAL.dsKarigarIR ObjData = new FentaNia.DAL.dsKarigarIR();
            return ObjData.GetItemRegisterForReport(PrmList);
        }

        /// <summary>
        /// Nine filters fill nine slots. WithMfg and IsBranch go as Boolean, AccountID as Int64,
        /// RoundOffBase as Decimal, and the rest as Int32.
        /// </summary>
        public DataSet GetListForKarigarIR(int CompID, int Status, int CatID, int AccTypeID, bool WithMfg, bool IsBranch, long AccountID, int KarigarIRType, decimal RoundOffBase)
        {
            int index = 0;
            System.Data.Common.DbParameter[] PrmList = new System.Data.Common.DbParameter[9];
            PrmList[index++] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompID);
            PrmList[index++] = GenericDAL.PrepareParameter("Status", System.Data.DbType.Int32, Status);
            PrmList[index++] = GenericDAL.PrepareParameter("CatID", System.Data.DbType.Int32, CatID);
            PrmList[index++] = GenericDAL.PrepareParameter("AccTypeID", System.Data.DbType.Int32, AccTypeID);
            PrmList[index++] = GenericDAL.PrepareParameter("WithMfg", System.Data.DbType.Boolean, WithMfg);
            PrmList[index++] = GenericDAL.PrepareParameter("IsBranch", System.Data.DbType.Boolean, IsBranch);
            PrmList[index++] = GenericDAL.PrepareParameter("AccountID", System.Data.DbType.Int64, AccountID);
            PrmList[index++] = GenericDAL.PrepareParameter("KarigarIRType", System.Data.DbType.Int32, KarigarIRType);
            PrmList[index++] = GenericDAL.PrepareParameter("RoundOffBase", System.Data.DbType.Decimal, RoundOffBase);

            FentaNia.DAL.dsKarigarIR ObjData = new FentaNia.DAL.dsKarigarIR();
            return ObjData.GetListForKarigarIR(PrmList);
        }

        /// <summary>
        /// StatusIDs is one string and is passed as is, without being split into separate IDs.
        /// </summary>
        public DataTable GetBarcodeListByStatusIDs(String StatusIDs)
        {
            int index = 0;
            System.Data.Common.DbParameter[] PrmList = new System.Data.Common.DbParameter[1];
            PrmList[index++] = GenericDAL.PrepareParameter("StatusIDs", System.Data.DbType.String, StatusIDs);

            FentaNia.DAL.dsKarigarIR ObjData = new FentaNia.DAL.dsKarigarIR();
            return ObjData.GetBarcodeListByStatusIDs(PrmList);
        }

        /// <summary>
        /// Takes the same StatusIDs string as GetBarcodeListByStatusIDs but sends it to
        /// GetKarigarIRBarcodeListByStatusIDs.
        /// </summary>
        public DataTable GetKarigarIRBarcodeListByStatusIDs(String StatusIDs)
        {
            int index = 0;
            System.Data.Common.DbParameter[] PrmList = new System.Data.Common.DbParameter[1];
            PrmList[index++] = GenericDAL.PrepareParameter("StatusIDs", System.Data.DbType.String, StatusIDs);

            FentaNia.DAL.dsKarigarIR ObjData = new FentaNia.DAL.dsKarigarIR();
            return ObjData.GetKarigarIRBarcodeListByStatusIDs(PrmList);
        }

        /// <summary>
        /// Looks up by the barcode string exactly as given.
        /// </summary>
        public DataTable GetBarcodeDetailsByBarcode(String Barcode)
        {
            int index = 0;
            System.Data.Common.DbParameter[] PrmList = new System.Data.Common.DbParameter[1];
            PrmList[index++] = GenericDAL.PrepareParameter("Barcode", System.Data.DbType.String, Barcode);

            FentaNia.DAL.dsKarigarIR ObjData = new FentaNia.DAL.dsKarigarIR();
            return ObjData.GetBarcodeDetailsByBarcode(PrmList);
        }
        #endregion

        #region Manupulation Methods
        /// <summary>
        /// Saves the header, then every detail row, then every bag row, all in one transaction, and
        /// returns the header ID. Empty lists save the header alone. A null list throws
        /// NullReferenceException at Count, which rolls back the transaction and is rethrown.
        /// </summary>
        public long SaveRecord(List<KarigarIRDetail> KarigarIRDetailList, List<KarigarIRBags> KarigarIRBagsList, decimal RoundOffBase, String KarigarIRLaborString)
        {
            System.Data.Common.DbTransaction DbTrans = null;
            try
            {
                // Both helpers are created once and reused for every row in the loops below.
                BLL.KarigarIRDetail ObjKarigarIRDetail = new KarigarIRDetail();
                BLL.KarigarIRBags ObjKarigarIRBags = new KarigarIRBags();

                // If BeginDBTransaction throws, DbTrans stays null, so the catch skips Rollback
                // and only rethrows.
                DbTrans = GenericDAL.BeginDBTransaction();

                // This call sets this.KarigarIRID from the output parameter. It must run before
                // the loops, or the rows would be stamped with whatever ID the object held before.
                SaveKarigarIR(KarigarIRLaborString, DbTrans);

                for (int i = 0; i < KarigarIRDetailList.Count; i++)
                {
                    // Overwrites the ID on the caller's own objects, so after the call the
                    // passed-in lists carry the header ID.
                    KarigarIRDetailList[i].KarigarIRID = this.KarigarIRID;
                    ObjKarigarIRDetail.SaveKarigarIRDetails(KarigarIRDetailList[i], DbTrans);
                }

                for (int i = 0; i < KarigarIRBagsList.Count; i++)
                {
                    KarigarIRBagsList[i].KarigarIRID = this.KarigarIRID;
                    ObjKarigarIRBags.SaveKarigarIRBags(KarigarIRBagsList[i], DbTrans);
                }

                // The commit runs only after every row is saved. Any exception before this point
                // leaves nothing committed.
                DbTrans.Commit();
                // Returns the ID that SaveKarigarIR read back, which is also left in
                // this.KarigarIRID.
                return this.KarigarIRID;
            }
            catch (Exception ex)
            {
                // The rollback undoes the database writes, but this.KarigarIRID and any rows
                // already stamped keep the ID read back before the failure.
                if (DbTrans != null) DbTrans.Rollback();
                throw ex;
            }
        }

        /// <summary>
        /// Sends 37 input values and one output slot inside the caller's transaction, then stores
        /// the returned ID on this. It does not commit or roll back, so it is meant to run within
        /// SaveRecord or another caller that owns DbTrans.
        /// </summary>
        public void SaveKarigarIR(String KarigarIRLaborString, System.Data.Common.DbTransaction DbTrans)
        {
            try
            {
                int index = 0;
                System.Data.Common.DbParameter[] PrmList = new System.Data.Common.DbParameter[38];
                PrmList[index++] = GenericDAL.PrepareParameter("KarigarIRID", System.Data.DbType.Int64, this.KarigarIRID);
                PrmList[index++] = GenericDAL.PrepareParameter("KarigarIRNo", System.Data.DbType.String, this.KarigarIRNo);
                PrmList[index++] = GenericDAL.PrepareParameter("KarigarIRDate", System.Data.DbType.DateTime, this.KarigarIRDate);
                PrmList[index++] = GenericDAL.PrepareParameter("CustID", System.Data.DbType.Int64, this.CustID);
                PrmList[index++] = GenericDAL.PrepareParameter("LotID", System.Data.DbType.Int64, this.LotID);
                PrmList[index++] = GenericDAL.PrepareParameter("ProcID", System.Data.DbType.Int32, this.ProcID);
                PrmList[index++] = GenericDAL.PrepareParameter("NetWt", System.Data.DbType.Decimal, this.NetWt);
                PrmList[index++] = GenericDAL.PrepareParameter("Qty", System.Data.DbType.Int64, this.Qty);
                PrmList[index++] = GenericDAL.PrepareParameter("Amount", System.Data.DbType.Decimal, this.Amount);
                PrmList[index++] = GenericDAL.PrepareParameter("FirstDt", System.Data.DbType.DateTime, this.FirstDt);
                PrmList[index++] = GenericDAL.PrepareParameter("LastDt", System.Data.DbType.DateTime, this.LastDt);
                PrmList[index++] = GenericDAL.PrepareParameter("AmountPerID", System.Data.DbType.Int32, this.AmountPerID);
                PrmList[index++] = GenericDAL.PrepareParameter("NetPerID", System.Data.DbType.Int32, this.NetPerID);
                PrmList[index++] = GenericDAL.PrepareParameter("QtyPerID", System.Data.DbType.Int32, this.QtyPerID);
                PrmList[index++] = GenericDAL.PrepareParameter("KarigarTypeID", System.Data.DbType.Int32, this.KarigarTypeID);
                // RefType is fixed at 9, the same value DeleteKarigarIR sends.
                PrmList[index++] = GenericDAL.PrepareParameter("RefType", System.Data.DbType.Int32, 9);
                PrmList[index++] = GenericDAL.PrepareParameter("IsActive", System.Data.DbType.Boolean, this.IsActive);
                PrmList[index++] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, this.CompID);
                PrmList[index++] = GenericDAL.PrepareParameter("UserFullName", System.Data.DbType.String, this.UserFullName);
                PrmList[index++] = GenericDAL.PrepareParameter("Remarks", System.Data.DbType.String, this.Remarks);
                PrmList[index++] = GenericDAL.PrepareParameter("TotalNet", System.Data.DbType.Decimal, this.TotalNet);
                PrmList[index++] = GenericDAL.PrepareParameter("TotalAmount", System.Data.DbType.Decimal, this.TotalAmount);
                PrmList[index++] = GenericDAL.PrepareParameter("LogNote", System.Data.DbType.String, this.LogNote);
                PrmList[index++] = GenericDAL.PrepareParameter("KasarNet", System.Data.DbType.Decimal, this.KasarNet);
                PrmList[index++] = GenericDAL.PrepareParameter("KasarQty", System.Data.DbType.Int64, this.KasarQty);
                PrmList[index++] = GenericDAL.PrepareParameter("KasarAmount", System.Data.DbType.Decimal, this.KasarAmount);
                PrmList[index++] = GenericDAL.PrepareParameter("ProcessCostAmount", System.Data.DbType.Decimal, this.ProcessCostAmount);
                // The only header value taken from an argument rather than from this. The labor
                // string is sent as one String parameter.
                PrmList[index++] = GenericDAL.PrepareParameter("KarigarIRLaborString", System.Data.DbType.String, KarigarIRLaborString);
                PrmList[index++] = GenericDAL.PrepareParameter("LotStatusID", System.Data.DbType.Int32, this.LotStatusID);
                PrmList[index++] = GenericDAL.PrepareParameter("ProcessStatusID", System.Data.DbType.Int32, this.ProcessStatusID);
                PrmList[index++] = GenericDAL.PrepareParameter("DueDays", System.Data.DbType.Int32, this.DueDays);
                PrmList[index++] = GenericDAL.PrepareParameter("TotalNetIssue", System.Data.DbType.Decimal, this.TotalNetIssue);
                PrmList[index++] = GenericDAL.PrepareParameter("TotalAmountIssue", System.Data.DbType.Decimal, this.TotalAmountIssue);
                PrmList[index++] = GenericDAL.PrepareParameter("TotalNetReturn", System.Data.DbType.Decimal, this.TotalNetReturn);
                PrmList[index++] = GenericDAL.PrepareParameter("TotalAmountReturn", System.Data.DbType.Decimal, this.TotalAmountReturn);
                PrmList[index++] = GenericDAL.PrepareParameter("TotalQtyIssue", System.Data.DbType.Decimal, this.TotalQtyIssue);
                PrmList[index++] = GenericDAL.PrepareParameter("TotalQtyReturn", System.Data.DbType.Decimal, this.TotalQtyReturn);
                // No index++ here, so index stays on this slot and can be used again to read the
                // output. For example, the 37 inputs fill slots 0–36, which leaves index at 37,
                // the last of the 38 slots. The output starts at 0.
                PrmList[index] = GenericDAL.PrepareParameter("RetKarigarIRID", System.Data.DbType.Int64, System.Data.ParameterDirection.Output, 0);

                FentaNia.DAL.dsKarigarIR ObjData = new FentaNia.DAL.dsKarigarIR();
                ObjData.SaveKarigarIR(PrmList, DbTrans);

                // Replaces this.KarigarIRID with the value the DAL wrote into the output
                // parameter. SaveRecord relies on this to stamp the detail and bag rows.
                this.KarigarIRID = Convert.ToInt64(GenericDAL.GetParameterValue(PrmList[index], "RetKarigarIRID"));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Opens its own transaction, sends the ID with the fixed RefType, the voucher number and
        /// date, the log note, the user name and the company, then commits. It cannot join a
        /// transaction the caller already holds.
        /// </summary>
        public void DeleteKarigarIR(long KarigarIRID, long FineItemID, decimal RoundOffBase, String VoucherNo, DateTime VoucherDt, String LogNote, String UserFullName, int CompID)
        {
            System.Data.Common.DbTransaction DbTrans = null;
            try
            {
                DbTrans = GenericDAL.BeginDBTransaction();

                

                // Seven values fill the seven slots. FineItemID and RoundOffBase are not among
                // them.
                int index = 0;
                System.Data.Common.DbParameter[] PrmList = new System.Data.Common.DbParameter[7];
                PrmList[index++] = GenericDAL.PrepareParameter("KarigarIRID", System.Data.DbType.Int64, KarigarIRID);
                PrmList[index++] = GenericDAL.PrepareParameter("RefType", System.Data.DbType.Int32, 9);
                PrmList[index++] = GenericDAL.PrepareParameter("VoucherNo", System.Data.DbType.String, VoucherNo);
                PrmList[index++] = GenericDAL.PrepareParameter("VoucherDt", System.Data.DbType.DateTime, VoucherDt);
                PrmList[index++] = GenericDAL.PrepareParameter("LogNote", System.Data.DbType.String, LogNote);
                PrmList[index++] = GenericDAL.PrepareParameter("UserFullName", System.Data.DbType.String, UserFullName);
                PrmList[index++] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompID);

                FentaNia.DAL.dsKarigarIR ObjData = new FentaNia.DAL.dsKarigarIR();
                ObjData.DeleteKarigarIRByID(PrmList, DbTrans);

                // The commit is reached only if DeleteKarigarIRByID returns without throwing.
                DbTrans.Commit();
            }
            catch (Exception ex)
            {
                // Rolls back only when the transaction was actually opened, then rethrows to the
                // caller.
                if (DbTrans != null) DbTrans.Rollback();
                throw ex;
            }
        }
        #endregion

    }
}
