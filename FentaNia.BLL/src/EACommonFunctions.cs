/*
 * Holds shared business helpers. The duplicate check, the activation toggle and the next-code
 * generators pack named parameters with GenericDAL.PrepareParameter and pass them to a data-access
 * object; the rest is pure computation. Amt2Wrds spells a rupee amount in crore, lakh, thousand
 * and hundred groups. Wgt2Wrds splits a gram weight into kg, gram and mg and spells each part
 * through Amt2Wrds2 on a fresh instance. Both spellers first fill the instance array mNos with
 * words for 0 to 99, and AmtCnvrt and AmtCnvrt2 read that array, so they work only after one of
 * the spellers has run on the same instance.
 */
using System;
using System.Linq;

using FentaNiaLib.DAL;
using System.Data.Common;
using System.Data;
using FentaNiaLib.Utilities;
using FentaNia.DAL;
using System.Windows.Forms;
using FentaNia.BOProperties;

namespace FentaNia.BLL
{
    /// <summary>
    /// Each instance owns its own data-access helpers and its own mNos word table; only the
    /// FormatWt overloads are static.
    /// </summary>
    [Serializable]
    public class EACommonFunctions
    {
        /// <summary>
        /// Checks for duplicate entries
        /// AddEditMode is true for Add and false for Edit
        /// FldValue is cast to string for comparison
        /// IDFldName and IDFldValue are only required when AddEditMode is false
        /// CompFldName and CompYearID is only required when checking for duplicate company name
        /// </summary>
        /// <param name="AddEditMode"></param>
        /// <param name="tblName"></param>
        /// <param name="FldName"></param>
        /// <param name="FldValue"></param>
        /// <param name="IDFldName"></param>
        /// <param name="IDFldValue"></param>
        /// <param name="CompFldName"></param>
        /// <param name="CompYearID"></param>
        /// <returns></returns>

        public bool CheckDuplicate(bool AddEditMode, string tblName, string FldName, string FldValue, string IDFldName, long IDFldValue, string CompFldName, int? CompYearID)
        {
            // The data layer receives eight parameters in this fixed order; the add/edit flag
            // travels as the one-letter code "A" or "E", not as a boolean.
            DbParameter[] parms = new DbParameter[8];
            int index = 0;
            parms[index++] = GenericDAL.PrepareParameter("AddEditMode", DbType.String, AddEditMode ? "A" : "E"); //'A' or 'E'
            parms[index++] = GenericDAL.PrepareParameter("TBLNM", DbType.String, tblName);
            parms[index++] = GenericDAL.PrepareParameter("FLDNM", DbType.String, FldName);
            parms[index++] = GenericDAL.PrepareParameter("FLDVALUE", DbType.String, FldValue);
            // In add mode there is no existing row to leave out of the check, so the ID field name
            // is sent as an empty string and the ID as 0, whatever the caller passed.
            parms[index++] = GenericDAL.PrepareParameter("IDFLDNM", DbType.String, AddEditMode ? "" : IDFldName);
            parms[index++] = GenericDAL.PrepareParameter("IDVAL", DbType.Int32, AddEditMode ? 0 : IDFldValue);
            // A null company-year field name becomes an empty string and a null CompYearID becomes
            // 0, so neither parameter is ever null.
            parms[index++] = GenericDAL.PrepareParameter("CompYearFld", DbType.String, CompFldName == null ? "" : CompFldName);
            parms[index++] = GenericDAL.PrepareParameter("CompYearID", DbType.Int32, !CompYearID.HasValue ? 0 : CompYearID);

            // The boolean is returned exactly as GenericDbFunctions.CheckForDuplicateValue gives
            // it.
            return obj.CheckForDuplicateValue(parms);
        }
        /// <summary>
        /// Parameter factory shared by every database-facing method in this class.
        /// </summary>
        GenericDAL GenericDAL = new GenericDAL();
        /// <summary>
        /// Runs the duplicate check, the activation toggle and the max-code lookup of
        /// SetCodeForVoucherAndInvoice; SetCode queries through its own dsEACommonFunctions
        /// instead.
        /// </summary>
        GenericDbFunctions obj = new GenericDbFunctions();
        dsEACommonFunctions objcommon = new dsEACommonFunctions();
        /// <summary>
        /// Used to Activate/Deactivate any reference value
        /// IsActive is true passed for active and false passed for inactive process
        /// </summary>
        /// <param name="IsActive"></param>
        /// <param name="tblName"></param>
        /// <param name="FldName"></param>
        /// <param name="FldValue"></param>
        /// <returns></returns>
        public void ActivateDeactivateRecord(bool IsActive, string tblName, string FldName, int FldValue)
        {
            DbParameter[] parms = new DbParameter[4];
            int index = 0;
            // Unlike the mode letter in CheckDuplicate, the flag here is sent as a real Boolean.
            parms[index++] = GenericDAL.PrepareParameter("IsActive", DbType.Boolean, IsActive);
            parms[index++] = GenericDAL.PrepareParameter("TBLNM", DbType.String, tblName);
            parms[index++] = GenericDAL.PrepareParameter("FLDNM", DbType.String, FldName);
            // FldValue is an int but is declared to the data layer as DbType.String, the same type
            // CheckDuplicate uses for its FLDVALUE.
            parms[index++] = GenericDAL.PrepareParameter("FLDVALUE", DbType.String, FldValue);

            obj.ActivateDeactivateRecord(parms);
        }

        /// <summary>
        /// Word table for 0 to 99, indexed by the number itself; it stays null until Amt2Wrds or
        /// Amt2Wrds2 fills it, and both rebuild it on every call.
        /// </summary>
        string[] mNos;

        public string AmtCnvrt(string Rs, int pNo, string pStr)
        {
            // With Rs empty, pNo 23 and pStr "Lakh " this gives " Twenty Three Lakh ", leading
            // space included; pNo must lie in 0 to 99 or the index is out of range.
            return Rs + " " + mNos[pNo] + " " + pStr;
        }

        public string Amt2Wrds(decimal Amount)
        {
            string Amt = "";
            // Filled before any AmtCnvrt call so the lookups below find it; because it holds only
            // 0 to 99, every digit group handed to AmtCnvrt must stay below 100.
            mNos = new string[100];
            mNos[0] = "Zero"; mNos[1] = "One"; mNos[2] = "Two";
            mNos[3] = "Three"; mNos[4] = "Four"; mNos[5] = "Five";
            mNos[6] = "Six"; mNos[7] = "Seven"; mNos[8] = "Eight";
            mNos[9] = "Nine"; mNos[10] = "Ten"; mNos[11] = "Eleven";
            mNos[12] = "Twelve"; mNos[13] = "Thirteen"; mNos[14] = "Fourteen";
            mNos[15] = "Fifteen"; mNos[16] = "Sixteen"; mNos[17] = "Seventeen";
            mNos[18] = "Eighteen"; mNos[19] = "Nineteen"; mNos[20] = "Twenty";
            mNos[21] = "Twenty One"; mNos[22] = "Twenty Two"; mNos[23] = "Twenty Three";
            mNos[24] = "Twenty Four"; mNos[25] = "Twenty Five"; mNos[26] = "Twenty Six";
            mNos[27] = "Twenty Seven"; mNos[28] = "Twenty Eight"; mNos[29] = "Twenty Nine";
            mNos[30] = "Thirty"; mNos[31] = "Thirty One"; mNos[32] = "Thirty Two";
            mNos[33] = "Thirty Three"; mNos[34] = "Thirty Four"; mNos[35] = "Thirty Five";
            mNos[36] = "Thirty Six"; mNos[37] = "Thirty Seven"; mNos[38] = "Thirty Eight";
            mNos[39] = "Thirty Nine"; mNos[40] = "Forty"; mNos[41] = "Forty One";
            mNos[42] = "Forty Two"; mNos[43] = "Forty Three"; mNos[44] = "Forty Four";
            mNos[45] = "Forty Five"; mNos[46] = "Forty Six"; mNos[47] = "Forty Seven";
            mNos[48] = "Forty Eight"; mNos[49] = "Forty Nine"; mNos[50] = "Fifty";
            mNos[51] = "Fifty One"; mNos[52] = "Fifty Two"; mNos[53] = "Fifty Three";
            mNos[54] = "Fifty Four"; mNos[55] = "Fifty Five"; mNos[56] = "Fifty Six";
            mNos[57] = "Fifty Seven"; mNos[58] = "Fifty Eight"; mNos[59] = "Fifty Nine";
            mNos[60] = "Sixty"; mNos[61] = "Sixty One"; mNos[62] = "Sixty Two";
            mNos[63] = "Sixty Three"; mNos[64] = "Sixty Four"; mNos[65] = "Sixty Five";
            mNos[66] = "Sixty Six"; mNos[67] = "Sixty Seven"; mNos[68] = "Sixty Eight";
            mNos[69] = "Sixty Nine"; mNos[70] = "Seventy"; mNos[71] = "Seventy One";
            mNos[72] = "Seventy Two"; mNos[73] = "Seventy Three"; mNos[74] = "Seventy Four";
            mNos[75] = "Seventy Five"; mNos[76] = "Seventy Six"; mNos[77] = "Seventy Seven";
            mNos[78] = "Seventy Eight"; mNos[79] = "Seventy Nine"; mNos[80] = "Eighty";
            mNos[81] = "Eighty One"; mNos[82] = "Eighty Two"; mNos[83] = "Eighty Three";
            mNos[84] = "Eighty Four"; mNos[85] = "Eighty Five"; mNos[86] = "Eighty Six";
            mNos[87] = "Eighty Seven"; mNos[88] = "Eighty Eight"; mNos[89] = "Eighty Nine";
            mNos[90] = "Ninety"; mNos[91] = "Ninety One"; mNos[92] = "Ninety Two";
            mNos[93] = "Ninety Three"; mNos[94] = "Ninety Four"; mNos[95] = "Ninety Five";
            mNos[96] = "Ninety Six"; mNos[97] = "Ninety Seven"; mNos[98] = "Ninety Eight";
            mNos[99] = "Ninety Nine";

            string szAmount;
            string szDecimal;

            // The custom format rounds to two decimals, keeps at least one integer digit and adds
            // no group separators, so the last three characters are the decimal separator and the
            // two paise digits.
            szAmount = Amount.ToString("######0.00");
            int nLength = szAmount.Length;
            int nNum;
            // The integer part is everything before those three characters, and szDecimal keeps
            // the two paise digits as text, for example "50" from 1234.50.
            nNum = Int32.Parse(szAmount.Substring(0, nLength - 3));
            szDecimal = szAmount.Substring(nLength - 2);


            int n = nNum.ToString().Length;

            // A zero integer part skips digit grouping altogether and is handled by the zero
            // branch.
            if (nNum == 0)
            {
                n = 0;
            }

            if (n == 0)
            {
                // For 0.75 this yields "Zero Rupees And  Seventy Five Paise Only."; for 0 it
                // yields just "Zero ".
                Amt += Int32.Parse(szDecimal) > 0 ? "Zero Rupees And " + AmtCnvrt("", Int32.Parse(szDecimal), "Paise Only.") : "Zero ";
            }
            else
            {
                // Ten or more digits would leave a crore group above 99, which the table cannot
                // name, so such amounts return an empty string; integer parts beyond
                // Int32.MaxValue already fail in Int32.Parse with an OverflowException.
                if (n > 9)
                {
                    return "";
                }

                // Groups are peeled off from the left in Indian order: 12345678 gives One Crore,
                // then 2345678 gives Twenty Three Lakh, then 45678 gives Forty Five Thousand, then
                // 678 gives Six Hundred and 78 gives Seventy Eight.
                if (n > 7)
                {
                    Amt += AmtCnvrt("", Int32.Parse(nNum.ToString().Substring(0, nNum.ToString().Length - 7)), "Crore ");
                    // Re-parsing the remaining digits drops leading zeros and the length is
                    // recomputed, so an empty group is skipped: 100000 leaves 0 after the lakh
                    // step and no further words are added.
                    nNum = Int32.Parse(nNum.ToString().Substring(nNum.ToString().Length - 7));
                    n = nNum.ToString().Length;
                }
                if (n > 5)
                {
                    Amt += AmtCnvrt("", Int32.Parse(nNum.ToString().Substring(0, nNum.ToString().Length - 5)), "Lakh ");
                    nNum = Int32.Parse(nNum.ToString().Substring(nNum.ToString().Length - 5));
                    n = nNum.ToString().Length;
                }
                if (n > 3)
                {
                    Amt += AmtCnvrt("", Int32.Parse(nNum.ToString().Substring(0, nNum.ToString().Length - 3)), "Thousand ");
                    nNum = Int32.Parse(nNum.ToString().Substring(nNum.ToString().Length - 3));
                    n = nNum.ToString().Length;
                }
                // Exactly three digits left means the hundreds digit is nonzero; 1050 leaves 50
                // after the thousand step, so no Hundred is written.
                if (n == 3)
                {
                    Amt += AmtCnvrt("", Int32.Parse(nNum.ToString().Substring(0, nNum.ToString().Length - 2)), "Hundred ");
                    nNum = Int32.Parse(nNum.ToString().Substring(nNum.ToString().Length - 2));
                    n = nNum.ToString().Length;
                }
                // The zero test stops a trailing "Zero" for round amounts such as 200.
                if ((n < 3) && (nNum != 0))
                {
                    Amt += AmtCnvrt("", nNum, "");
                }

                // Only the paise case puts Rupees after the number words: 5.50 becomes " Five
                // Rupees And  Fifty Paise Only.", while 5.00 becomes "Rupees Five Only.".
                if (Int32.Parse(szDecimal) > 0)
                {
                    Amt += "Rupees And ";
                    Amt += AmtCnvrt("", Int32.Parse(szDecimal), "Paise Only.");
                }
                else
                {
                    Amt = "Rupees" + Amt + "Only.";
                }
            }
            return Amt;
        }

        /// <summary>
        /// Formats the weight with three decimals when IsMg is true,
        /// otherwise rounded to a whole number
        /// </summary>
        /// <param name="Weight"></param>
        /// <returns></returns>

        public static string FormatWt(decimal Weight, bool IsMg)
        {
            // Math.Round on a decimal rounds midpoints to even, so 2.5 becomes 2 and 3.5 becomes 4
            // before formatting; the second argument sets three decimals or none.
            if (IsMg)
                return NumChecking.GetFormattedValue(Math.Round(Weight, 3), 3);
            else
                return NumChecking.GetFormattedValue(Math.Round(Weight, 0), 0);
        }

        /// <summary>
        /// Formats the weight rounded to a whole number
        /// </summary>
        /// <param name="Weight"></param>
        /// <returns></returns>
        public static string FormatWt(decimal Weight)
        {
                // Same whole-number path as the IsMg false case of the overload above,
                // midpoint-to-even rounding included.
                return NumChecking.GetFormattedValue(Math.Round(Weight, 0), 0);
        }

        /// <summary>
        /// Calculates the Labor Amount
        /// </summary>
        /// <param name="Pair"></param>
        /// <param name="Weight"></param>
        /// <param name="Labor"></param>
        /// <param name="Per"></param>
        /// <returns></returns>
        public decimal CalculateAmount(decimal Pair, decimal Weight, decimal Labor, int Per)
        {
            decimal Amount = 0;
            try
            {
                // Per selects the pricing basis: 1, 2, 7 and 8 multiply by Pair, 4 by Weight, 6 by
                // Weight in thousandths, and 5 takes Labor as a flat amount.
                if (Per == 1 || Per == 2)  //Per Pair
                {
                    Amount = Pair * Labor;
                }
                else if (Per == 4) //Per Wt
                {
                    Amount = Weight * Labor;
                }
                else if (Per == 6) //Per Kg Changed on 01-Jan-2012
                {
                    // Weight 2500 with Labor 40 gives 2500 × 40 / 1000 = 100.
                    Amount = Weight * Labor / 1000;
                }
                else if (Per == 5) //Per Unit
                {
                    Amount = Labor;
                }
                else if (Per == 7) //Per Pcs
                {
                    Amount = Pair * Labor;
                }
                else if (Per == 8) //Per Dz
                {
                    Amount = Pair * Labor;
                }
                // Any other Per value, 3 for example, matches no branch and returns 0.
                return Amount;
            }
            catch (Exception Ex) { throw Ex; }
        }

        /// <summary>
        /// Returns the Voucher No after incrementing the Max Number of that perticular Year
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="fieldName"></param>
        /// <param name="ExtraCond"></param>
        /// <returns></returns>
        public string SetCodeForVoucherAndInvoice(string CodePrefix, int FirstNo, string tableName, string fieldName, string ExtraCond, int SrNoLength)
        {
            // Get the last code from the database and return a new value for the next insert
            int index = 0;
            string SrNo = "";
            DbParameter[] parms = new DbParameter[3];
            parms[index++] = GenericDAL.PrepareParameter("tableName", DbType.String, tableName);
            parms[index++] = GenericDAL.PrepareParameter("fieldName", DbType.String, fieldName);
            // An empty ExtraCond is replaced with the always-true condition "1=1" so the lookup is
            // not narrowed.
            parms[index++] = GenericDAL.PrepareParameter("ExtraCond", DbType.String, ExtraCond == "" ? "1=1" : ExtraCond);

            // SrNo becomes a run of zeros, one per digit left after the prefix, and serves as the
            // numeric format: prefix "INV" with SrNoLength 8 gives "00000", so 42 prints as
            // "00042".
            for (int i = 0; i < SrNoLength - CodePrefix.Length; i++)
                SrNo += "0";

            object strGetMax = new object();
            strGetMax = obj.getMaxCodeFromDB(parms);
            // With no stored code, or one shorter than SrNoLength, numbering starts at FirstNo:
            // "INV" with FirstNo 1 gives "INV00001".
            if (strGetMax != null)
            {
                if (Convert.ToString(strGetMax).Length >= SrNoLength)
                {
                    string strMax = strGetMax.ToString();
                    // The prefix is removed by length alone without checking its text, and the
                    // remaining characters must all be digits for Convert.ToInt32: "INV00041"
                    // yields 41.
                    int MaxVal = Convert.ToInt32(strMax.Substring(CodePrefix.Length, Convert.ToString(strGetMax).Length - (CodePrefix.Length)));
                    MaxVal++;
                    // 41 becomes "INV00042"; a zero-pattern format widens rather than truncates,
                    // so 99999 + 1 gives "INV100000", one character longer than SrNoLength.
                    return (CodePrefix + MaxVal.ToString(SrNo));
                }
                else
                    return (CodePrefix + FirstNo.ToString(SrNo));
            }
            else
                return (CodePrefix + FirstNo.ToString(SrNo));
        }

        /// <summary>
        /// Same numbering scheme with a fixed layout: a stored code of eight or more characters
        /// loses its first three characters, the rest is incremented and padded to six digits, and
        /// anything shorter or absent yields CodePrefix + "000001".
        /// </summary>
        public string SetCode(string CodePrefix, string tableName, string fieldName, string ExtraCond)
        {
            // Get the last code from the database and return a new value for the next insert
            int index = 0;
            DbParameter[] parms = new DbParameter[3];
            parms[index++] = GenericDAL.PrepareParameter("tableName", DbType.String, tableName);
            parms[index++] = GenericDAL.PrepareParameter("fieldName", DbType.String, fieldName);
            parms[index++] = GenericDAL.PrepareParameter("ExtraCond", DbType.String, ExtraCond == "" ? "1=1" : ExtraCond);

            object strGetMax = new object();
            // Queries through a new dsEACommonFunctions on each call rather than through the obj
            // field.
            dsEACommonFunctions objdsew = new dsEACommonFunctions();
            strGetMax = objdsew.getMaxCodeFromDB(parms);
            if (strGetMax != null)
            {
                if (Convert.ToString(strGetMax).Length >= 8)
                {
                    string strMax = strGetMax.ToString();
                    // A stored "CUS000123" yields 123, so the result is CodePrefix + "000124"; a
                    // CodePrefix of another length still gets exactly six padded digits.
                    int MaxVal = Convert.ToInt32(strMax.Substring(3, Convert.ToString(strGetMax).Length - 3));
                    MaxVal++;
                    return (CodePrefix + MaxVal.ToString("000000"));
                }
                else
                    return (CodePrefix + "000001");
            }
            else
                return (CodePrefix + "000001");
        }

        /// <summary>
        /// Treats Amount as grams: 2350.125 reads "Two kg And Three Hundred Fifty gram And One
        /// Hundred Twenty Five mg Only" once the doubled spaces around each unit are ignored.
        /// </summary>
        public string Wgt2Wrds(decimal Amount)
        {
            string KgWords = "";
            string GramWords = "";
            string MgWords = "";
            // Three fixed decimals make the fraction part exactly the milligram count, so "050"
            // parses to 50 mg.
            string[] strWt = Amount.ToString("0.000").Split('.');
            int wResult = Enumerable.Count<string>(strWt);
            decimal ActWt, MgWt;
            int intWt, intGramWt;

            if (wResult > 0)
            {
                ActWt = Convert.ToDecimal(strWt[0]);
                MgWt = Convert.ToDecimal(strWt[1]);

                if (ActWt > 0)
                {
                    // The whole grams split into kilograms and leftover grams: 2350 gives 2 kg and
                    // 350 gram.
                    intWt = Convert.ToInt32(Math.Floor(ActWt / 1000));
                    intGramWt = Convert.ToInt32(ActWt % 1000);
                    // Each part is spelled by a fresh EACommonFunctions, whose Amt2Wrds2 fills
                    // that instance's own mNos; parts of zero are left as empty strings.
                    if (intWt > 0)
                    { KgWords = new EACommonFunctions().Amt2Wrds2(Convert.ToInt32(intWt)); }
                    if (intGramWt > 0)
                    { GramWords = new EACommonFunctions().Amt2Wrds2(Convert.ToInt32(intGramWt)); }
                }
                else
                {
                    KgWords = "";
                    GramWords = "";
                }
                if (MgWt > 0)
                {
                    MgWords = new EACommonFunctions().Amt2Wrds2(Convert.ToInt32(MgWt));
                }
            }

            string Transit1, Transit2;
            Transit1 = Transit2 = "";
            // An "And" goes only between adjacent non-empty parts, so 2000.125 gives kg and mg
            // words with no "And" between them, and a zero weight leaves only spaces and "Only".
            if (KgWords != "" && GramWords != "")
                Transit1 = " And ";
            if (GramWords != "" && MgWords != "")
                Transit2 = " And ";

            // A missing gram part becomes a single space rather than an empty string; missing kg
            // and mg parts simply drop out.
            string FnlAmt = (KgWords == "" ? "" : KgWords + " kg ") + Transit1
                 + (GramWords == "" ? " " : GramWords + " gram ") + Transit2
                 + (MgWords == "" ? "" : MgWords + " mg ") + " Only";

            return FnlAmt;
        }

        /// <summary>
        /// Unlike AmtCnvrt, Rs is ignored and no leading space is added: pNo 3 with "Hundred "
        /// gives "Three Hundred ".
        /// </summary>
        private string AmtCnvrt2(string Rs, int pNo, string pStr)
        {
            return mNos[pNo] + " " + pStr;
        }

        /// <summary>
        /// Same digit grouping as Amt2Wrds, but with no Rupees or Paise wording; a zero integer
        /// part gives "Zero " and more than nine digits give an empty string.
        /// </summary>
        private string Amt2Wrds2(decimal Amount)
        {
            string Amt = "";
            mNos = new string[100];
            mNos[0] = "Zero"; mNos[1] = "One"; mNos[2] = "Two";
            mNos[3] = "Three"; mNos[4] = "Four"; mNos[5] = "Five";
            mNos[6] = "Six"; mNos[7] = "Seven"; mNos[8] = "Eight";
            mNos[9] = "Nine"; mNos[10] = "Ten"; mNos[11] = "Eleven";
            mNos[12] = "Twelve"; mNos[13] = "Thirteen"; mNos[14] = "Fourteen";
            mNos[15] = "Fifteen"; mNos[16] = "Sixteen"; mNos[17] = "Seventeen";
            mNos[18] = "Eighteen"; mNos[19] = "Nineteen"; mNos[20] = "Twenty";
            mNos[21] = "Twenty One"; mNos[22] = "Twenty Two"; mNos[23] = "Twenty Three";
            mNos[24] = "Twenty Four"; mNos[25] = "Twenty Five"; mNos[26] = "Twenty Six";
            mNos[27] = "Twenty Seven"; mNos[28] = "Twenty Eight"; mNos[29] = "Twenty Nine";
            mNos[30] = "Thirty"; mNos[31] = "Thirty One"; mNos[32] = "Thirty Two";
            mNos[33] = "Thirty Three"; mNos[34] = "Thirty Four"; mNos[35] = "Thirty Five";
            mNos[36] = "Thirty Six"; mNos[37] = "Thirty Seven"; mNos[38] = "Thirty Eight";
            mNos[39] = "Thirty Nine"; mNos[40] = "Forty"; mNos[41] = "Forty One";
            mNos[42] = "Forty Two"; mNos[43] = "Forty Three"; mNos[44] = "Forty Four";
            mNos[45] = "Forty Five"; mNos[46] = "Forty Six"; mNos[47] = "Forty Seven";
            mNos[48] = "Forty Eight"; mNos[49] = "Forty Nine"; mNos[50] = "Fifty";
            mNos[51] = "Fifty One"; mNos[52] = "Fifty Two"; mNos[53] = "Fifty Three";
            mNos[54] = "Fifty Four"; mNos[55] = "Fifty Five"; mNos[56] = "Fifty Six";
            mNos[57] = "Fifty Seven"; mNos[58] = "Fifty Eight"; mNos[59] = "Fifty Nine";
            mNos[60] = "Sixty"; mNos[61] = "Sixty One"; mNos[62] = "Sixty Two";
            mNos[63] = "Sixty Three"; mNos[64] = "Sixty Four"; mNos[65] = "Sixty Five";
            mNos[66] = "Sixty Six"; mNos[67] = "Sixty Seven"; mNos[68] = "Sixty Eight";
            mNos[69] = "Sixty Nine"; mNos[70] = "Seventy"; mNos[71] = "Seventy One";
            mNos[72] = "Seventy Two"; mNos[73] = "Seventy Three"; mNos[74] = "Seventy Four";
            mNos[75] = "Seventy Five"; mNos[76] = "Seventy Six"; mNos[77] = "Seventy Seven";
            mNos[78] = "Seventy Eight"; mNos[79] = "Seventy Nine"; mNos[80] = "Eighty";
            mNos[81] = "Eighty One"; mNos[82] = "Eighty Two"; mNos[83] = "Eighty Three";
            mNos[84] = "Eighty Four"; mNos[85] = "Eighty Five"; mNos[86] = "Eighty Six";
            mNos[87] = "Eighty Seven"; mNos[88] = "Eighty Eight"; mNos[89] = "Eighty Nine";
            mNos[90] = "Ninety"; mNos[91] = "Ninety One"; mNos[92] = "Ninety Two";
            mNos[93] = "Ninety Three"; mNos[94] = "Ninety Four"; mNos[95] = "Ninety Five";
            mNos[96] = "Ninety Six"; mNos[97] = "Ninety Seven"; mNos[98] = "Ninety Eight";
            mNos[99] = "Ninety Nine";

            string szAmount;
            string szDecimal;

            szAmount = Amount.ToString("######0.00");
            int nLength = szAmount.Length;
            int nNum;
            nNum = Int32.Parse(szAmount.Substring(0, nLength - 3));
            szDecimal = szAmount.Substring(nLength - 2);


            int n = nNum.ToString().Length;

            if (nNum == 0)
            {
                n = 0;
            }

            if (n == 0)
            {
                Amt += "Zero ";
            }
            else
            {
                if (n > 9)
                {
                    return "";
                }

                if (n > 7)
                {
                    Amt += AmtCnvrt2("", Int32.Parse(nNum.ToString().Substring(0, nNum.ToString().Length - 7)), "Crore ");
                    nNum = Int32.Parse(nNum.ToString().Substring(nNum.ToString().Length - 7));
                    n = nNum.ToString().Length;
                }
                if (n > 5)
                {
                    Amt += AmtCnvrt2("", Int32.Parse(nNum.ToString().Substring(0, nNum.ToString().Length - 5)), "Lakh ");
                    nNum = Int32.Parse(nNum.ToString().Substring(nNum.ToString().Length - 5));
                    n = nNum.ToString().Length;
                }
                if (n > 3)
                {
                    Amt += AmtCnvrt2("", Int32.Parse(nNum.ToString().Substring(0, nNum.ToString().Length - 3)), "Thousand ");
                    nNum = Int32.Parse(nNum.ToString().Substring(nNum.ToString().Length - 3));
                    n = nNum.ToString().Length;
                }
                if (n == 3)
                {
                    Amt += AmtCnvrt2("", Int32.Parse(nNum.ToString().Substring(0, nNum.ToString().Length - 2)), "Hundred ");
                    nNum = Int32.Parse(nNum.ToString().Substring(nNum.ToString().Length - 2));
                    n = nNum.ToString().Length;
                }
                if ((n < 3) && (nNum != 0))
                {
                    Amt += AmtCnvrt2("", nNum, "");
                }

                // Only the first decimal digit is tested: 3.50 gives "Three Fifty ", but 3.05
                // gives just "Three "; the whole numbers passed by Wgt2Wrds always have "00" here.
                if (Int32.Parse(szDecimal.Substring(0, 1)) > 0)
                {
                    Amt += AmtCnvrt2("", Int32.Parse(szDecimal), "");
                }
            }
            return Amt;
        }
    }
}
