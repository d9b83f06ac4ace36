/*
 * Saves an employee as one database transaction and reads employee lookup data. Saverecord opens
 * the transaction and saves the account through the account business class. It then writes the
 * employee master, communication and bank detail rows through dsEmployeeMaster, passing the same
 * DbTransaction to every step so they commit or roll back together. The inherited AccID and EmpID
 * properties carry state between steps: SaveEmployeeMaster reads this.AccID, and the communication
 * and bank steps read objEmp.EmpID, so the order of calls in Saverecord matters. The read methods
 * each build a parameter array and return what the data set class gives back.
 */
using System;
using System.Data.Common;
using System.Data;
using FentaNia.DAL;

using FentaNiaLib.DAL;

namespace FentaNia.BLL
{
    public class EmployeeMaster : BOProperties.EmployeeMaster
    {
        /// <summary>
        /// One helper per instance, used to build every parameter and to begin the transaction in
        /// Saverecord.
        /// </summary>
        GenericDAL GenericDAL = new GenericDAL();
        /// <summary>
        /// Returns the new account ID on success. If the account save returns 0, it returns 0,
        /// nothing is committed and no employee rows are written. AddEdit true sends INSERT to each
        /// employee procedure and false sends UPDATE; the account save does not receive this flag
        /// here.
        /// </summary>
        public Int64 Saverecord(bool AddEdit, BOProperties.AccountMaster objAcc, BOProperties.AccountDetail objAccDetail, BOProperties.EmployeeMaster objEmp)
        {
            DbTransaction dbTrans = null;

            try
            {
                dbTrans = GenericDAL.BeginDBTransaction();
                BLL.AccountMaster objAccBLL = new BLL.AccountMaster();
                // The account must be saved first because SaveEmployeeMaster sends this.AccID as
                // the employee's AccID.
                this.AccID = objAccBLL.SaveAccountMaster(objAcc, dbTrans); //insert into accountMaster//
                // An ID of 0 is treated as a failed account save: the transaction is rolled back
                // and 0 is returned without calling any employee step.
                if (this.AccID == 0)
                {
                    dbTrans.Rollback();
                    return this.AccID;
                }

                this.EmpID = SaveEmployeeMaster(AddEdit, dbTrans, objEmp); //insert into employeeMaster//
                // Copies the returned ID onto objEmp so the communication and bank detail rows,
                // which read objEmp.EmpID, are tied to the employee just saved.
                objEmp.EmpID = this.EmpID;
                SaveEmployeeCommunication(AddEdit, dbTrans, objEmp); // insert to employeecommunicationdetail//
                SaveEmployeeBankDetail(AddEdit, dbTrans, objEmp); // insert to EmployeeBankDetails//
                // Commit happens only after all four writes succeed; any exception before this
                // goes to the catch below instead.
                dbTrans.Commit();
            }
            catch (Exception ex)
            {
                // dbTrans is null only when BeginDBTransaction itself failed, and then there is
                // nothing to roll back.
                if (dbTrans != null)
                    dbTrans.Rollback();
                throw ex;
            }

            return this.AccID;
        }

        /// <summary>
        /// Sends 13 input values plus one output parameter and returns the ID the procedure writes
        /// back, also storing it in this.EmpID. The AccID parameter comes from this object, not
        /// from objEmp, so this.AccID must already be set.
        /// </summary>
        public Int64 SaveEmployeeMaster(bool AddEdit, DbTransaction dbTrans, BOProperties.EmployeeMaster objEmp)
        {
            int iCount = 0;
            DbParameter[] param = new DbParameter[14];

            if (AddEdit)
                param[iCount++] = GenericDAL.PrepareParameter("OperationType", DbType.String, "INSERT");
            else
                param[iCount++] = GenericDAL.PrepareParameter("OperationType", DbType.String, "UPDATE");

            param[iCount++] = GenericDAL.PrepareParameter("EmpID", DbType.Int64, objEmp.EmpID);
            param[iCount++] = GenericDAL.PrepareParameter("AccID", DbType.Int64, this.AccID);
            param[iCount++] = GenericDAL.PrepareParameter("DateOfBirth", DbType.DateTime, objEmp.DateOfBirth);
            param[iCount++] = GenericDAL.PrepareParameter("DesignationID", DbType.Int32, objEmp.DesignationID);
            param[iCount++] = GenericDAL.PrepareParameter("DateOfJoining", DbType.DateTime, objEmp.DateOfJoining);
            param[iCount++] = GenericDAL.PrepareParameter("DateOfLeaving", DbType.DateTime, objEmp.DateOfleaving);
            param[iCount++] = GenericDAL.PrepareParameter("EmpImage", DbType.String, objEmp.EmpImage);
            param[iCount++] = GenericDAL.PrepareParameter("RefName", DbType.String, objEmp.RefName);
            param[iCount++] = GenericDAL.PrepareParameter("RefPhoneNo", DbType.String, objEmp.RefPhoneNo);
            param[iCount++] = GenericDAL.PrepareParameter("ProofID", DbType.Int32, objEmp.ProofID);
            param[iCount++] = GenericDAL.PrepareParameter("ProofIDNo", DbType.String, objEmp.ProofIDNo);
            param[iCount++] = GenericDAL.PrepareParameter("ProofScan", DbType.String, objEmp.ProofScan);            
            // After the 13 increments above iCount is 13, the last slot of the 14-element array,
            // so the output parameter goes there without incrementing and the same index reads it
            // back; adding an input above means enlarging the array.
            param[iCount] = GenericDAL.PrepareParameter("RetEmpID", DbType.Int64, ParameterDirection.Output, 0);

            dsEmployeeMaster objDS = new dsEmployeeMaster();
            objDS.SaveEmployeeMaster(param, dbTrans);
            // The output value can only be read after the procedure has run on the transaction.
            this.EmpID = Convert.ToInt32(GenericDAL.GetParameterValue(param[iCount], "RetEmpID"));
            return this.EmpID;
        }

        /// <summary>
        /// Fills all 14 slots: the operation flag, objEmp.EmpID, permanent and residence address
        /// fields, phone numbers and an emergency contact. It relies on objEmp.EmpID already being
        /// set, which Saverecord does before calling it.
        /// </summary>
        public void SaveEmployeeCommunication(bool AddEdit, DbTransaction dbTrans, BOProperties.EmployeeMaster objEmp)
        {
            int iCount = 0;
            DbParameter[] param = new DbParameter[14];

            if (AddEdit)
                param[iCount++] = GenericDAL.PrepareParameter("OperationType", DbType.String, "INSERT");
            else
                param[iCount++] = GenericDAL.PrepareParameter("OperationType", DbType.String, "UPDATE");

            param[iCount++] = GenericDAL.PrepareParameter("EmpID", DbType.Int64, objEmp.EmpID);
            param[iCount++] = GenericDAL.PrepareParameter("PerAddress", DbType.String, objEmp.PerAddress);
            param[iCount++] = GenericDAL.PrepareParameter("PerCity", DbType.String, objEmp.PerCity);
            param[iCount++] = GenericDAL.PrepareParameter("PerState", DbType.Int32, objEmp.PerState);
            param[iCount++] = GenericDAL.PrepareParameter("PerPin", DbType.String, objEmp.PerPin);
            param[iCount++] = GenericDAL.PrepareParameter("ResAddress", DbType.String, objEmp.ResAddress);
            param[iCount++] = GenericDAL.PrepareParameter("ResCity", DbType.String, objEmp.ResCity);
            param[iCount++] = GenericDAL.PrepareParameter("ResState", DbType.Int32, objEmp.ResState);
            param[iCount++] = GenericDAL.PrepareParameter("ResPin", DbType.String, objEmp.ResPin);
            param[iCount++] = GenericDAL.PrepareParameter("ResidenceNo", DbType.String, objEmp.ResNo);
            param[iCount++] = GenericDAL.PrepareParameter("MobileNo", DbType.String, objEmp.MobileNo);
            param[iCount++] = GenericDAL.PrepareParameter("EmergenceContactName", DbType.String, objEmp.EmergenceContactName);
            param[iCount++] = GenericDAL.PrepareParameter("EmergenceContactNo", DbType.String, objEmp.EmergenceContactNo);
            
            dsEmployeeMaster objDS = new dsEmployeeMaster();
            objDS.SaveEmployeeCommunicationDetail(param, dbTrans);
        }

        /// <summary>
        /// Fills all 8 slots with the operation flag, objEmp.EmpID and six bank fields; the City
        /// and Pin parameters take objEmp.BankCity and objEmp.BankPin, not the address fields.
        /// </summary>
        public void SaveEmployeeBankDetail(bool AddEdit, DbTransaction dbTrans, BOProperties.EmployeeMaster objEmp)
        {
            int iCount = 0;
            DbParameter[] param = new DbParameter[8];

            if (AddEdit)
                param[iCount++] = GenericDAL.PrepareParameter("OperationType", DbType.String, "INSERT");
            else
                param[iCount++] = GenericDAL.PrepareParameter("OperationType", DbType.String, "UPDATE");

            param[iCount++] = GenericDAL.PrepareParameter("EmpID", DbType.Int64, objEmp.EmpID);
            param[iCount++] = GenericDAL.PrepareParameter("Name", DbType.String, objEmp.Name);
            param[iCount++] = GenericDAL.PrepareParameter("BankName", DbType.String, objEmp.BankName);
            param[iCount++] = GenericDAL.PrepareParameter("Branch", DbType.String, objEmp.Branch);
            param[iCount++] = GenericDAL.PrepareParameter("City", DbType.String, objEmp.BankCity);
            param[iCount++] = GenericDAL.PrepareParameter("Pin", DbType.String, objEmp.BankPin);
            param[iCount++] = GenericDAL.PrepareParameter("BankAccNo", DbType.String, objEmp.BankAccNo);

            dsEmployeeMaster objDS = new dsEmployeeMaster();
            objDS.SaveEmployeeBankDetail(param, dbTrans);            

        }
        /// <summary>
        /// Unfiltered lookup; no parameters are sent.
        /// </summary>
        public DataTable GetBankName()
        {
            dsEmployeeMaster objAcc = new dsEmployeeMaster();
            return objAcc.GetBankName();
        }
        /// <summary>
        /// Single-parameter lookup filtered by company.
        /// </summary>
        public DataTable GetEmployeeName(int CompID)
        {
            int iCount = 0;
            DbParameter[] param = new DbParameter[1];
            param[iCount++] = GenericDAL.PrepareParameter("CompID", DbType.Int64, CompID);

            dsEmployeeMaster objAcc = new dsEmployeeMaster();
            return objAcc.GetEmployeeName(param);
        }
        /// <summary>
        /// The four filters are sent in this order, with Status travelling as a single byte.
        /// </summary>
        public DataTable GetEmployeeMaster(int CompID, Int64 AccID, byte Status,int AccTypeID)
        {
            int iCount = 0;
            DbParameter[] param = new DbParameter[4];

            param[iCount++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            param[iCount++] = GenericDAL.PrepareParameter("AccID", DbType.Int64, AccID);
            param[iCount++] = GenericDAL.PrepareParameter("Status", DbType.Byte, Status);
            param[iCount++] = GenericDAL.PrepareParameter("AccTypeID", DbType.Int32, AccTypeID);

            dsEmployeeMaster objAcc = new dsEmployeeMaster();
            return objAcc.GetEmployeeMaster(param);         
        }
        /// <summary>
        /// Returns a DataSet rather than a DataTable, so callers take the tables they need out of
        /// it.
        /// </summary>
        public DataSet GetEmployeeMasterByID(Int64 EmpID)
        {
            int iCount = 0;
            DbParameter[] param = new DbParameter[1];

            param[iCount++] = GenericDAL.PrepareParameter("EmpID", DbType.Int64, EmpID);            

            dsEmployeeMaster objAcc = new dsEmployeeMaster();
            return objAcc.GetEmployeeMasterByID(param);
        }
        /// <summary>
        /// Unfiltered lookup of ID proof entries, with no parameters.
        /// </summary>
        public DataTable GetIDProof()
        {
            dsEmployeeMaster objAcc = new dsEmployeeMaster();
            return objAcc.GetIDProof();
        }
    }
}
