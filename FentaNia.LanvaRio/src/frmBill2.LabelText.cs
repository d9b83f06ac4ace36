/*
 * Sets the user-visible text of the bill form for the current language. It picks one label table
 * from GV.LanguageID (0 Gujarati, 1 English, 2 Hindi) and, within that branch, picks the form
 * caption from BillType. It then writes shared texts onto labels, check boxes, a panel header and
 * grid column headers, and fills the form's string fields used for prompts. The method reads
 * controls and grid columns by name, so it has to run after the designer has created them and
 * after BillType has been set.
 */
using FentaNia.BOProperties;
using System.Windows.Forms;

namespace FentaNia.LanvaRio
{
    public partial class frmBill2 : Form
    {
        #region SetLabelText
        /// <summary>
        /// Copies strings from a static label class into controls and fields, doing no other work.
        /// A LanguageID other than 0, 1 or 2 matches no branch, so every control and message field
        /// keeps its earlier text. The branches do not all set the same members, so a member left
        /// out of a branch keeps its designer or earlier value in that language.
        /// </summary>
        void SetLabelText()
        {
            // Gujarati branch; the English and Hindi branches follow the same order using their
            // own label classes with the same member names.
            if (GV.LanguageID == 0)
            {
                // The caption depends only on BillType; a type not listed here sets no caption,
                // and the label keeps its previous text.
                if (BillType == 21)
                {
                    lblFormCaption.Text = GujaratiLabel._328;
                }
                else if (BillType == 22)
                {
                    lblFormCaption.Text = GujaratiLabel._361;
                }
                else if (BillType == 26)
                {
                    lblFormCaption.Text = GujaratiLabel._360;
                }
                else if (BillType == 25)
                {
                    lblFormCaption.Text = GujaratiLabel._253;
                }
                else if (BillType == 23)
                {
                    // Bill types 23 and 53 both take caption _471 in this branch, so the caption
                    // cannot tell them apart.
                    lblFormCaption.Text = GujaratiLabel._471;
                }
                else if (BillType == 53)
                {
                    lblFormCaption.Text = GujaratiLabel._471;
                }
                else if (BillType == 24)
                {
                    lblFormCaption.Text = GujaratiLabel._472;
                }
                // Only the Gujarati branch sets this check box's text; in the other languages it
                // keeps its designer text.
                chkIsBarcode.Text = GujaratiLabel._822;
                //--Search Panel
                pnlSearch.HeaderText = GujaratiLabel._85;
                // C# assignment is right-associative, so one label string is written to the grid
                // header first and then passed leftward to both labels; all three show the same
                // text.
                lblNo.Text = lblNoSrch.Text = grdDetails.Columns["gcSrNo"].HeaderText = GujaratiLabel._398;
                lblDate.Text = grdHistory.Columns["gcDate"].HeaderText = GujaratiLabel._304;
                lblGroup.Text = lblGroupSearch.Text = GujaratiLabel._255;
                lblName.Text = lblNameSrch.Text = grdSearch.Columns["gcNameSearch"].HeaderText = GujaratiLabel._47;
                lblPhone.Text = GujaratiLabel._21;
                chkJangad.Text = GujaratiLabel._395;
                lblQtyUnit.Text = GujaratiLabel._288;
                // Grid columns are looked up by their designer names as strings, so renaming a
                // column in the designer without changing these keys breaks the lookup here.
                lblAmount.Text = grdHistory.Columns["dataGridViewTextBoxColumn2"].HeaderText = GujaratiLabel._57;
                lblNarration.Text = grdHistory.Columns["dataGridViewTextBoxColumn3"].HeaderText = GujaratiLabel._130;
                chkPrintClosingBalance.Text = GujaratiLabel._213;
                lblKasarAmount.Text = GujaratiLabel._353;
                lblBalanceAmt.Text = GujaratiLabel._272;
                lblFromDateSrch.Text = GujaratiLabel._101;
                lblToDateSrch.Text = GujaratiLabel._102;
                grdHistory.Columns["gcRefType"].HeaderText = GujaratiLabel._630;
                grdSearch.Columns["gcBillNoSearch"].HeaderText = GujaratiLabel._254;
                grdSearch.Columns["gcBillDate"].HeaderText = GujaratiLabel._488;
                grdSearch.Columns["gcTotalAmountSearch"].HeaderText = GujaratiLabel._61;
                // From here on, values go into string fields rather than controls; they are copies
                // taken at the time of this call, so they only follow a language change if this
                // method runs again.
                SearchMsg = GujaratiLabel._137;
                RecordSavedSuccessfullyYouWantToPrintThis = GujaratiLabel._470;
                ItemdoesnotExistDoyouwanttoAdd = GujaratiLabel._734;
                PleaseEnterFine = GujaratiLabel._69;
                PleaseSelectItemNameFromList = GujaratiLabel._67;
                PleaseEnterGrossOrQty = GujaratiLabel._492;
                PleaseSelectUnitFromList = GujaratiLabel._491;
                PleaseSelectPerFromList = GujaratiLabel._534;
                PleaseEnterFine = GujaratiLabel._69;
                PleaseSelectNameFromList = GujaratiLabel._65;
                PleaseEnterAtLeastOneRecordToSave = GujaratiLabel._91;
                PleaseEnterWeight = GujaratiLabel._336;
                PleaseEnterBags = GujaratiLabel._489;
                PleaseEnterPurity = GujaratiLabel._490;
                TotalBagWeightCannotbeMoreThanGrossWeight = GujaratiLabel._493;
                ItemAlreadyAdded = GujaratiLabel._602;
                Areyousure = GujaratiLabel._96;
                // QueMark joins _446 and _605 with two spaces and QuestionMark joins the same pair
                // with one space, so the two fields differ only in that spacing.
                QueMark = GujaratiLabel._446 + "  " + GujaratiLabel._605;
                // AreYouSurePrefix already contains the _254 text here, while the English branch
                // keeps _254 in a separate field.
                AreYouSurePrefix = GujaratiLabel._96 + " " + GujaratiLabel._254;
                QuestionMark = GujaratiLabel._446 + " " + GujaratiLabel._605;
            }
            else if (GV.LanguageID == 1)
            {
                // English branch; it uses the same caption mapping but has no case for bill type
                // 53.
                if (BillType == 21)
                {
                    lblFormCaption.Text = EnglishLabel._328;
                }
                else if (BillType == 22)
                {
                    lblFormCaption.Text = EnglishLabel._361;
                }
                else if (BillType == 26)
                {
                    lblFormCaption.Text = EnglishLabel._360;
                }
                else if (BillType == 25)
                {
                    lblFormCaption.Text = EnglishLabel._253;
                }
                else if (BillType == 23)
                {
                    lblFormCaption.Text = EnglishLabel._471;
                }
                else if (BillType == 24)
                {
                    lblFormCaption.Text = EnglishLabel._472;
                }
                // Same shared labels and grid headers as the Gujarati branch, taken from
                // EnglishLabel.
                lblNo.Text = lblNoSrch.Text = grdDetails.Columns["gcSrNo"].HeaderText = EnglishLabel._398;
                lblDate.Text = grdHistory.Columns["gcDate"].HeaderText = EnglishLabel._304;
                lblGroup.Text = lblGroupSearch.Text = EnglishLabel._255;
                lblName.Text = lblNameSrch.Text = grdSearch.Columns["gcNameSearch"].HeaderText = EnglishLabel._47;
                lblPhone.Text = EnglishLabel._21;
                chkJangad.Text = EnglishLabel._395;
                lblQtyUnit.Text = EnglishLabel._288;
                lblAmount.Text = grdHistory.Columns["dataGridViewTextBoxColumn2"].HeaderText = EnglishLabel._57;
                lblNarration.Text = grdHistory.Columns["dataGridViewTextBoxColumn3"].HeaderText = EnglishLabel._130;
                chkPrintClosingBalance.Text = EnglishLabel._213;
                lblKasarAmount.Text = EnglishLabel._353;
                lblBalanceAmt.Text = EnglishLabel._272;
                lblFromDateSrch.Text = EnglishLabel._101;
                lblToDateSrch.Text = EnglishLabel._102;
                grdHistory.Columns["gcRefType"].HeaderText = EnglishLabel._630;
                grdSearch.Columns["gcBillNoSearch"].HeaderText = EnglishLabel._254;
                grdSearch.Columns["gcBillDate"].HeaderText = EnglishLabel._488;
                SearchMsg = EnglishLabel._137;
                RecordSavedSuccessfullyYouWantToPrintThis = EnglishLabel._470;
                ItemdoesnotExistDoyouwanttoAdd = EnglishLabel._734;
                PleaseEnterFine = EnglishLabel._69;
                PleaseSelectItemNameFromList = EnglishLabel._67;
                PleaseEnterGrossOrQty = EnglishLabel._492;
                PleaseSelectUnitFromList = EnglishLabel._491;
                PleaseSelectPerFromList = EnglishLabel._534;
                PleaseSelectNameFromList = EnglishLabel._65;
                PleaseEnterAtLeastOneRecordToSave = EnglishLabel._91;
                PleaseEnterWeight = EnglishLabel._336;
                PleaseEnterBags = EnglishLabel._489;
                PleaseEnterPurity = EnglishLabel._490;
                TotalBagWeightCannotbeMoreThanGrossWeight = EnglishLabel._493;
                ItemAlreadyAdded = EnglishLabel._602;
                Areyousure = EnglishLabel._96;
                // Unlike the other two branches, English keeps _446 in youwanttoDelete and _254 in
                // BillNoDisplay, so QueMark, AreYouSurePrefix and QuestionMark hold single entries
                // instead of joined ones.
                youwanttoDelete = EnglishLabel._446;
                QueMark = EnglishLabel._605;
                AreYouSurePrefix = EnglishLabel._96;
                BillNoDisplay = EnglishLabel._254;
                QuestionMark = EnglishLabel._605;
            }
            else if (GV.LanguageID == 2)
            {
                // Hindi branch; its caption mapping matches the English one, with no case for type
                // 53.
                if (BillType == 21)
                {
                    lblFormCaption.Text = HindiLabel._328;
                }
                else if (BillType == 22)
                {
                    lblFormCaption.Text = HindiLabel._361;
                }
                else if (BillType == 26)
                {
                    lblFormCaption.Text = HindiLabel._360;
                }
                else if (BillType == 25)
                {
                    lblFormCaption.Text = HindiLabel._253;
                }
                else if (BillType == 23)
                {
                    lblFormCaption.Text = HindiLabel._471;
                }
                else if (BillType == 24)
                {
                    lblFormCaption.Text = HindiLabel._472;
                }
                // Same shared labels and grid headers as the Gujarati branch, with the same
                // chained assignments, taken from HindiLabel.
                lblNo.Text = lblNoSrch.Text = grdDetails.Columns["gcSrNo"].HeaderText = HindiLabel._398;
                lblDate.Text = grdHistory.Columns["gcDate"].HeaderText = HindiLabel._304;
                lblGroup.Text = lblGroupSearch.Text = HindiLabel._255;
                lblName.Text = lblNameSrch.Text = grdSearch.Columns["gcNameSearch"].HeaderText = HindiLabel._47;
                lblPhone.Text = HindiLabel._21;
                chkJangad.Text = HindiLabel._395;
                lblQtyUnit.Text = HindiLabel._288;
                lblAmount.Text = grdHistory.Columns["dataGridViewTextBoxColumn2"].HeaderText = HindiLabel._57;
                lblNarration.Text = grdHistory.Columns["dataGridViewTextBoxColumn3"].HeaderText = HindiLabel._130;
                chkPrintClosingBalance.Text = HindiLabel._213;
                lblKasarAmount.Text = HindiLabel._353;
                lblBalanceAmt.Text = HindiLabel._272;
                lblFromDateSrch.Text = HindiLabel._101;
                lblToDateSrch.Text = HindiLabel._102;
                grdHistory.Columns["gcRefType"].HeaderText = HindiLabel._630;
                grdSearch.Columns["gcBillNoSearch"].HeaderText = HindiLabel._254;
                grdSearch.Columns["gcBillDate"].HeaderText = HindiLabel._488;
                // The Hindi branch, like the Gujarati one, also sets the total-amount header of
                // the search grid.
                grdSearch.Columns["gcTotalAmountSearch"].HeaderText = HindiLabel._61;
                SearchMsg = HindiLabel._137;
                RecordSavedSuccessfullyYouWantToPrintThis = HindiLabel._470;
                ItemdoesnotExistDoyouwanttoAdd = HindiLabel._734;
                PleaseEnterFine = HindiLabel._69;
                PleaseSelectItemNameFromList = HindiLabel._67;
                PleaseEnterGrossOrQty = HindiLabel._492;
                PleaseSelectUnitFromList = HindiLabel._491;
                PleaseSelectPerFromList = HindiLabel._534;
                PleaseSelectNameFromList = HindiLabel._65;
                PleaseEnterAtLeastOneRecordToSave = HindiLabel._91;
                PleaseEnterWeight = HindiLabel._336;
                PleaseEnterBags = HindiLabel._489;
                PleaseEnterPurity = HindiLabel._490;
                TotalBagWeightCannotbeMoreThanGrossWeight = HindiLabel._493;
                ItemAlreadyAdded = HindiLabel._602;
                Areyousure = HindiLabel._96;
                // These three fields are built the same way as in the Gujarati branch: _446 and
                // _605 joined with two spaces or one, and _96 joined with _254 by a single space.
                QueMark = HindiLabel._446 + "  " + HindiLabel._605;
                AreYouSurePrefix = HindiLabel._96 + " " + HindiLabel._254;
                QuestionMark = HindiLabel._446 + " " + HindiLabel._605;
            }
        }
        #endregion
    }
}
