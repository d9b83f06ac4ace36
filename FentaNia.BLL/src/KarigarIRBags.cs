using System;
using System.Data.Common;
using FentaNiaLib.DAL;
using System.Data;
using FentaNia;

namespace FentaNia.BLL
{
    /// <remarks>
    /// This Business Object class is used to talk to the dataservices(Dataservice object) layer 
    /// and also provides an abstraction over the dataservice object.
    /// This object has all the methods needed to accomplish the operations 
    /// as required by the application.
    /// Calling Database Stored Procedures for operations. 
    /// Note: The methods in this Application are organized in the Order of the Database Table Operations
    /// </remarks>
    public class KarigarIRBags : FentaNia.BOProperties.KarigarIRBags
    {

        // Class level variable, instance of the GenericDataAccess class.
        // The GenericDataAccess is within the DataAccessLayer
        private GenericDAL GenericDAL=new GenericDAL();

        // Declare the Constructor of the class
        public KarigarIRBags()
        {
        }
        
        public void SaveKarigarIRBags(KarigarIRBags obj, DbTransaction DbTrans)
        {
            try
            {
                int intCounter = 0;
                DbParameter[] paramArray = new DbParameter[4];

                paramArray[intCounter++] = GenericDAL.PrepareParameter("KarigarIRID", DbType.Int64, obj.KarigarIRID);
                paramArray[intCounter++] = GenericDAL.PrepareParameter("SrNo", DbType.Int32, obj.SrNo);
                paramArray[intCounter++] = GenericDAL.PrepareParameter("Bags", DbType.Int32, obj.Bags);
                paramArray[intCounter++] = GenericDAL.PrepareParameter("WtPerBag", DbType.Decimal, obj.WtPerBag);

                FentaNia.DAL.dsKarigarIRBags dsKarigarIRBags = new FentaNia.DAL.dsKarigarIRBags();
                dsKarigarIRBags.SaveKarigarIRBags(paramArray,DbTrans);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void DeleteKarigarIRBags(long KarigarIRID,DbTransaction DbTrans)
        {
            try
            {
                int intCounter = 0;
                DbParameter[] paramArray = new DbParameter[1];

                paramArray[intCounter++] = GenericDAL.PrepareParameter("KarigarIRID", DbType.Int64, KarigarIRID);

                FentaNia.DAL.dsKarigarIRBags dsKarigarIRBags = new FentaNia.DAL.dsKarigarIRBags();
                dsKarigarIRBags.DeleteKarigarIRBags(paramArray,DbTrans);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
