/*
 * Runs inquiry searches, reads by ID, user lookups by referral code, saves and deletes, each
 * through the class's own GenericDAL. Saves and deletes join the transaction the caller passes in,
 * while reads take only parameters. DeleteInquiry returns ExecuteNonQuery's value, while
 * SaveInquiry drops it.
 */
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;

namespace FentaNia.DAL
{
    public class dsInquiry
    {
        GenericDAL GenericDAL = new GenericDAL();

        public DataTable GetInquiryForSearch(DbParameter[] param)
        {
            return (GenericDAL.ExecuteDataTable("USP_GetInquiryForSearch", true, param));
        }

        public void SaveInquiry(DbParameter[] param, DbTransaction Trans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_Inquiry", true, param, Trans);
        }

        public long DeleteInquiry(DbParameter[] param, DbTransaction DbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_DeleteInquiry", true, param, DbTrans);
        }

        public DataTable GetUserNameByReferCode(DbParameter[] param)
        {
            // Only param reaches the procedure; this method adds no check on the referral code.
            return (GenericDAL.ExecuteDataTable("USP_GetUserNameByReferCode", true, param));
        }

        public DataTable GetInquiryByID(DbParameter[] param)
        {
            return (GenericDAL.ExecuteDataTable("USP_GetInquiryByID", true, param));
        }
    }
}
