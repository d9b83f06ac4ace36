/*
 * Localises the billing form and handles its window buttons, its cancel action and numeric entry
 * in its text boxes. SetLabelText reads the language ID and the bill type to pick captions, grid
 * headers and message strings from one of three label sets. When double-entry accounting is on, it
 * may also assign a default InvoiceType, and then lets InvoiceType override the form caption. The
 * close and cancel handlers share the OntheFly and OntheFlyAdd flags to decide whether to close
 * the form or return it to its non-editing state. The key-press handlers filter each keystroke,
 * and the leave handler reformats to two decimals and then recalculates the amount.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Web;
using System.Windows.Forms;
using FentaNia.LanvaRio;
using FentaNiaLib.Utilities;
using AEJewelSilverPro = FentaNia;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using WhatsApp;

namespace FentaNia.LanvaRio
{
    public partial class frmBill : Form
    {
        #region Variable

        string MobileNumber = "";
        string OldBarcode = "";
        string OldCustomer = "";
        public string CustName = "";
        public string BillNo = "";

        /// <summary>
        /// Four rights flags, all false at creation, handed to FormNavigation.EnableEditing when
        /// btnCancel_Click returns the form to its non-editing state.
        /// </summary>
        bool[] ButtonUserRights = new bool[4];
        DataView DVBarcode = new DataView();
        /// <summary>
        /// Captured once when the form object is constructed, as hours, minutes, seconds and
        /// milliseconds joined by colons; it keeps that value unless reassigned.
        /// </summary>
        string Time = DateTime.Now.ToString("HH:mm:ss:fff");
        string Narration = "";
        string CatIDs = "0";
        /// <summary>
        /// Both serial counters start at 1, not 0.
        /// </summary>
        int SrNoBarcode = 1;
        int SrNoItemWise = 1;
        DataSet dsDetails = new DataSet();
        DataTable dt = new DataTable();
        DataSet dsBTBill = new DataSet();
        DataTable dtPriceList = new DataTable();
        DataTable dtItemMultipleStock = new DataTable();
        DataTable dtUpdateRate = new DataTable();
        /// <summary>
        /// Public so a caller can choose the report type before showing the form; it defaults to
        /// "Original".
        /// </summary>
        public string ReportType = "Original";
        frmHelp objHelp = new frmHelp();
        DataTable dtSrNoWiseSticker = new DataTable();
        /// <summary>
        /// Connection settings start from fixed defaults and stay that way unless reassigned; inKg
        /// and WtDecimal are held as the text "0", not as numbers.
        /// </summary>
        string Port = "COM7";
        int BitRate = 9600;
        int Bit = 8;
        string inKg = "0";
        string parity = "None";
        bool IsComAvailable = true;
        string WtDecimal = "0";
        /// <summary>
        /// Public default of true, so A4 printing applies unless a caller sets it false.
        /// </summary>
        public bool IsPrintA4 = true;
        DataTable dtTCS = new DataTable();
        DataTable dtTax = new DataTable();
        string FileName = "";
        DataTable dtMultipleItemSearch = new DataTable();
        DataTable dtMulLabour = new DataTable();

        string LaborString = "";
        string IRNNo = "";
        string EWayBillNo = "";
        string EWayBillDate = "";
        string EWayBillValidUpto = "";
        string EWayBillAlert = "";
        string SignedQR = "";
        string IRNResponce = "";
        string EWayBillResponce = "";
        public string InvoiceNo = "";
        #endregion

        string Query = "";
        System.Data.DataTable dtm1 = new System.Data.DataTable();
        System.Data.DataTable dtm2 = new System.Data.DataTable();
        System.Data.DataTable dtm3 = new System.Data.DataTable();
        System.Data.DataTable dtm4 = new System.Data.DataTable();
        System.Data.DataTable dtm5 = new System.Data.DataTable();
        System.Data.DataTable dtm6 = new System.Data.DataTable();
        public System.Data.DataTable dtSize = new System.Data.DataTable();
        string ReportFormat = "";
        /// <summary>
        /// A public field that defaults to true; it is separate from the OntheFly and OntheFlyAdd
        /// flags that the close and cancel handlers test.
        /// </summary>
        public bool OnTheFlyBill = true;
        public frmBill()
        {
            // Creates the labels, grids and buttons; SetLabelText writes to these controls and
            // columns, so it can only run after this. SetLabelText is not called from the
            // constructor.
            InitializeComponent();
        }

        /// <summary>
        /// Applies language-specific text in three stages: a branch per language sets the caption
        /// by bill type, master labels, grid headers and message fields. Next, InvoiceType may
        /// replace the caption. Last, the weight and size headers are set from GV for every
        /// language. When the language ID matches none of the three, only the last two stages run.
        /// </summary>
        private void SetLabelText()
        {
            if (GV.LanguageID == (int)ELanguage.Gujarati)
            {
                if (BillType == (int)EBillType.Sale)
                {
                    lblFormCaption.Text = AEJewelSilverPro.GujaratiLabel._328;
                    // The default invoice type is assigned only while InvoiceType is still 0, so a
                    // value set earlier by a caller is kept. The same rule repeats in each
                    // language branch with the same numbers per bill type.
                    if (GV.IsDoubleEntryAccounting && InvoiceType == 0)
                    {
                        InvoiceType = 67;
                    }
                }
                else if (BillType == (int)EBillType.Purchase)
                {
                    lblFormCaption.Text = AEJewelSilverPro.GujaratiLabel._361;
                    if (GV.IsDoubleEntryAccounting && InvoiceType == 0)
                    {
                        InvoiceType = 64;
                    }
                }
                else if (BillType == (int)EBillType.SaleReturn)
                {
                    lblFormCaption.Text = AEJewelSilverPro.GujaratiLabel._360;
                    if (GV.IsDoubleEntryAccounting && InvoiceType == 0)
                    {
                        InvoiceType = 69;
                    }
                }
                else if (BillType == (int)EBillType.TravellingSale)
                {
                    lblFormCaption.Text = AEJewelSilverPro.GujaratiLabel._253;
                    if (GV.IsDoubleEntryAccounting && InvoiceType == 0)
                    {
                        InvoiceType = 62;
                    }
                }
                else if (BillType == (int)EBillType.NewPurchase)
                {
                    // NewPurchase and StockDeletion use the same label entry for the caption; only
                    // this Gujarati branch has a StockDeletion case.
                    lblFormCaption.Text = AEJewelSilverPro.GujaratiLabel._471;

                }
                else if (BillType == (int)EBillType.StockDeletion)
                {
                    lblFormCaption.Text = AEJewelSilverPro.GujaratiLabel._471;
                }
                else if (BillType == (int)EBillType.StockPack)
                {
                    lblFormCaption.Text = AEJewelSilverPro.GujaratiLabel._472;
                }
                // The six master captions come from GV's per-language names, with the G suffix
                // read here, E in the English branch and H in the Hindi branch.
                lblMaster1.Text = GV.JewelleryNameG;
                lblMaster2.Text = GV.ColorG;
                lblMaster3.Text = GV.DiaColorG;
                lblMaster4.Text = GV.MfgNameG;
                lblMaster5.Text = GV.IssuerG;
                lblMaster6.Text = GV.KarigarG;
                chkIsBarcode.Text = AEJewelSilverPro.GujaratiLabel._822;

                pnlSearch.HeaderText = AEJewelSilverPro.GujaratiLabel._85;
                // A chained assignment: one label entry fills both text labels and the grid column
                // header, so they always show identical text.
                lblNo.Text = lblNoSrch.Text = grdDetails.Columns["gcSrNo"].HeaderText = AEJewelSilverPro.GujaratiLabel._398;
                lblDate.Text = grdHistory.Columns["gcDate"].HeaderText = AEJewelSilverPro.GujaratiLabel._304;
                lblGroup.Text = lblGroupSearch.Text = AEJewelSilverPro.GujaratiLabel._255;
                lblName.Text = lblNameSrch.Text = grdSearch.Columns["gcNameSearch"].HeaderText = AEJewelSilverPro.GujaratiLabel._47;
                lblPhone.Text = AEJewelSilverPro.GujaratiLabel._21;
                chkJangad.Text = AEJewelSilverPro.GujaratiLabel._395;
                lblQtyPerPackUnit.Text = AEJewelSilverPro.GujaratiLabel._288;
                lblAmount.Text = grdHistory.Columns["dataGridViewTextBoxColumn2"].HeaderText = AEJewelSilverPro.GujaratiLabel._57;
                lblNarration.Text = grdHistory.Columns["dataGridViewTextBoxColumn3"].HeaderText = AEJewelSilverPro.GujaratiLabel._130;
                lblKasarAmount.Text = AEJewelSilverPro.GujaratiLabel._353;
                lblBalanceAmt.Text = AEJewelSilverPro.GujaratiLabel._272;

                lblFromDateSrch.Text = AEJewelSilverPro.GujaratiLabel._101;
                lblToDateSrch.Text = AEJewelSilverPro.GujaratiLabel._102;
                grdHistory.Columns["gcRefType"].HeaderText = AEJewelSilverPro.GujaratiLabel._630;
                grdSearch.Columns["gcBillNoSearch"].HeaderText = AEJewelSilverPro.GujaratiLabel._254;
                grdSearch.Columns["gcBillDate"].HeaderText = AEJewelSilverPro.GujaratiLabel._488;
                grdSearch.Columns["gcTotalAmountSearch"].HeaderText = AEJewelSilverPro.GujaratiLabel._61;
                // The message fields get their text here, so any prompt that reads them uses the
                // chosen language.
                SearchMsg = AEJewelSilverPro.GujaratiLabel._137;
                RecordSavedSuccessfullyYouWantToPrintThis = AEJewelSilverPro.GujaratiLabel._470;
                ItemdoesnotExistDoyouwanttoAdd = AEJewelSilverPro.GujaratiLabel._734;
                PleaseEnterFine = AEJewelSilverPro.GujaratiLabel._69;
                PleaseSelectItemNameFromList = AEJewelSilverPro.GujaratiLabel._67;
                PleaseEnterGrossOrQty = AEJewelSilverPro.GujaratiLabel._492;
                PleaseSelectUnitFromList = AEJewelSilverPro.GujaratiLabel._491;
                PleaseSelectPerFromList = AEJewelSilverPro.GujaratiLabel._534;
                PleaseEnterFine = AEJewelSilverPro.GujaratiLabel._69;
                PleaseSelectNameFromList = AEJewelSilverPro.GujaratiLabel._65;
                PleaseEnterAtLeastOneRecordToSave = AEJewelSilverPro.GujaratiLabel._91;
                PleaseEnterWeight = AEJewelSilverPro.GujaratiLabel._336;
                PleaseEnterBags = AEJewelSilverPro.GujaratiLabel._489;
                PleaseEnterPurity = AEJewelSilverPro.GujaratiLabel._490;
                TotalBagWeightCannotbeMoreThanGrossWeight = AEJewelSilverPro.GujaratiLabel._493;
                ItemAlreadyAdded = AEJewelSilverPro.GujaratiLabel._602;

                Areyousure = AEJewelSilverPro.GujaratiLabel._96;
                // Gujarati and Hindi build QueMark from two label entries joined by two spaces,
                // and QuestionMark from the same pair joined by one space. AreYouSurePrefix also
                // joins two entries.
                QueMark = AEJewelSilverPro.GujaratiLabel._446 + "  " + AEJewelSilverPro.GujaratiLabel._605;
                AreYouSurePrefix = AEJewelSilverPro.GujaratiLabel._96 + " " + AEJewelSilverPro.GujaratiLabel._254;
                QuestionMark = AEJewelSilverPro.GujaratiLabel._446 + " " + AEJewelSilverPro.GujaratiLabel._605;
            }
            else if (GV.LanguageID == (int)ELanguage.English)
            {
                if (BillType == (int)EBillType.Sale)
                {
                    lblFormCaption.Text = AEJewelSilverPro.EnglishLabel._328;
                    if (GV.IsDoubleEntryAccounting && InvoiceType == 0)
                    {
                        InvoiceType = 67;
                    }
                }
                else if (BillType == (int)EBillType.Purchase)
                {
                    lblFormCaption.Text = AEJewelSilverPro.EnglishLabel._361;
                    if (GV.IsDoubleEntryAccounting && InvoiceType == 0)
                    {
                        InvoiceType = 64;
                    }
                }
                else if (BillType == (int)EBillType.SaleReturn)
                {
                    lblFormCaption.Text = AEJewelSilverPro.EnglishLabel._360;
                    if (GV.IsDoubleEntryAccounting && InvoiceType == 0)
                    {
                        InvoiceType = 69;
                    }
                }
                else if (BillType == (int)EBillType.TravellingSale)
                {
                    lblFormCaption.Text = AEJewelSilverPro.EnglishLabel._253;
                    if (GV.IsDoubleEntryAccounting && InvoiceType == 0)
                    {
                        InvoiceType = 62;
                    }
                }
                else if (BillType == (int)EBillType.NewPurchase)
                {
                    lblFormCaption.Text = AEJewelSilverPro.EnglishLabel._471;

                }
                else if (BillType == (int)EBillType.StockPack)
                {
                    lblFormCaption.Text = AEJewelSilverPro.EnglishLabel._472;
                }
                lblMaster1.Text = GV.JewelleryNameE;
                lblMaster2.Text = GV.ColorE;
                lblMaster3.Text = GV.DiaColorE;
                lblMaster4.Text = GV.MfgNameE;
                lblMaster5.Text = GV.IssuerE;
                lblMaster6.Text = GV.KarigarE;
                // The English branch has no StockDeletion case, so for that bill type the caption
                // keeps whatever text it already had.
                lblNo.Text = lblNoSrch.Text = grdDetails.Columns["gcSrNo"].HeaderText = AEJewelSilverPro.EnglishLabel._398;
                lblDate.Text = grdHistory.Columns["gcDate"].HeaderText = AEJewelSilverPro.EnglishLabel._304;
                lblGroup.Text = lblGroupSearch.Text = AEJewelSilverPro.EnglishLabel._255;
                lblName.Text = lblNameSrch.Text = grdSearch.Columns["gcNameSearch"].HeaderText = AEJewelSilverPro.EnglishLabel._47;
                lblPhone.Text = AEJewelSilverPro.EnglishLabel._21;
                chkJangad.Text = AEJewelSilverPro.EnglishLabel._395;
                lblQtyPerPackUnit.Text = AEJewelSilverPro.EnglishLabel._288;

                // The English branch does not set the gcTotalAmountSearch header, so that column
                // keeps its designer text in English.
                lblAmount.Text = grdHistory.Columns["dataGridViewTextBoxColumn2"].HeaderText = AEJewelSilverPro.EnglishLabel._57;
                lblNarration.Text = grdHistory.Columns["dataGridViewTextBoxColumn3"].HeaderText = AEJewelSilverPro.EnglishLabel._130;
                lblKasarAmount.Text = AEJewelSilverPro.EnglishLabel._353;
                lblBalanceAmt.Text = AEJewelSilverPro.EnglishLabel._272;

                lblFromDateSrch.Text = AEJewelSilverPro.EnglishLabel._101;
                lblToDateSrch.Text = AEJewelSilverPro.EnglishLabel._102;
                grdHistory.Columns["gcRefType"].HeaderText = AEJewelSilverPro.EnglishLabel._630;
                grdSearch.Columns["gcBillNoSearch"].HeaderText = AEJewelSilverPro.EnglishLabel._254;
                grdSearch.Columns["gcBillDate"].HeaderText = AEJewelSilverPro.EnglishLabel._488;
                SearchMsg = AEJewelSilverPro.EnglishLabel._137;
                RecordSavedSuccessfullyYouWantToPrintThis = AEJewelSilverPro.EnglishLabel._470;
                ItemdoesnotExistDoyouwanttoAdd = AEJewelSilverPro.EnglishLabel._734;
                PleaseEnterFine = AEJewelSilverPro.EnglishLabel._69;
                PleaseSelectItemNameFromList = AEJewelSilverPro.EnglishLabel._67;
                PleaseEnterGrossOrQty = AEJewelSilverPro.EnglishLabel._492;
                PleaseSelectUnitFromList = AEJewelSilverPro.EnglishLabel._491;
                PleaseSelectPerFromList = AEJewelSilverPro.EnglishLabel._534;
                PleaseSelectNameFromList = AEJewelSilverPro.EnglishLabel._65;
                PleaseEnterAtLeastOneRecordToSave = AEJewelSilverPro.EnglishLabel._91;
                PleaseEnterWeight = AEJewelSilverPro.EnglishLabel._336;
                PleaseEnterBags = AEJewelSilverPro.EnglishLabel._489;
                PleaseEnterPurity = AEJewelSilverPro.EnglishLabel._490;
                TotalBagWeightCannotbeMoreThanGrossWeight = AEJewelSilverPro.EnglishLabel._493;
                ItemAlreadyAdded = AEJewelSilverPro.EnglishLabel._602;

                Areyousure = AEJewelSilverPro.EnglishLabel._96;
                // Only English fills youwanttoDelete and BillNoDisplay. It stores the
                // question-mark and prefix parts as single entries, where the other languages join
                // two entries into one string.
                youwanttoDelete = AEJewelSilverPro.EnglishLabel._446;
                QueMark = AEJewelSilverPro.EnglishLabel._605;
                AreYouSurePrefix = AEJewelSilverPro.EnglishLabel._96;
                BillNoDisplay = AEJewelSilverPro.EnglishLabel._254;
                QuestionMark = AEJewelSilverPro.EnglishLabel._605;
            }
            else if (GV.LanguageID == (int)ELanguage.Hindi)
            {
                if (BillType == (int)EBillType.Sale)
                {
                    lblFormCaption.Text = AEJewelSilverPro.HindiLabel._328;
                    if (GV.IsDoubleEntryAccounting && InvoiceType == 0)
                    {
                        InvoiceType = 67;
                    }
                }
                else if (BillType == (int)EBillType.Purchase)
                {
                    lblFormCaption.Text = AEJewelSilverPro.HindiLabel._361;
                    if (GV.IsDoubleEntryAccounting && InvoiceType == 0)
                    {
                        InvoiceType = 64;
                    }
                }
                else if (BillType == (int)EBillType.SaleReturn)
                {
                    lblFormCaption.Text = AEJewelSilverPro.HindiLabel._360;
                    if (GV.IsDoubleEntryAccounting && InvoiceType == 0)
                    {
                        InvoiceType = 69;
                    }
                }
                else if (BillType == (int)EBillType.TravellingSale)
                {
                    lblFormCaption.Text = AEJewelSilverPro.HindiLabel._253;
                    if (GV.IsDoubleEntryAccounting && InvoiceType == 0)
                    {
                        InvoiceType = 62;
                    }
                }
                else if (BillType == (int)EBillType.NewPurchase)
                {
                    lblFormCaption.Text = AEJewelSilverPro.HindiLabel._471;

                }
                else if (BillType == (int)EBillType.StockPack)
                {
                    lblFormCaption.Text = AEJewelSilverPro.HindiLabel._472;
                }
                lblMaster1.Text = GV.JewelleryNameH;
                lblMaster2.Text = GV.ColorH;
                lblMaster3.Text = GV.DiaColorH;
                lblMaster4.Text = GV.MfgNameH;
                lblMaster5.Text = GV.IssuerH;
                lblMaster6.Text = GV.KarigarH;
                lblNo.Text = lblNoSrch.Text = grdDetails.Columns["gcSrNo"].HeaderText = AEJewelSilverPro.HindiLabel._398;
                lblDate.Text = grdHistory.Columns["gcDate"].HeaderText = AEJewelSilverPro.HindiLabel._304;
                lblGroup.Text = lblGroupSearch.Text = AEJewelSilverPro.HindiLabel._255;
                lblName.Text = lblNameSrch.Text = grdSearch.Columns["gcNameSearch"].HeaderText = AEJewelSilverPro.HindiLabel._47;
                lblPhone.Text = AEJewelSilverPro.HindiLabel._21;
                chkJangad.Text = AEJewelSilverPro.HindiLabel._395;
                lblQtyPerPackUnit.Text = AEJewelSilverPro.HindiLabel._288;

                lblAmount.Text = grdHistory.Columns["dataGridViewTextBoxColumn2"].HeaderText = AEJewelSilverPro.HindiLabel._57;
                lblNarration.Text = grdHistory.Columns["dataGridViewTextBoxColumn3"].HeaderText = AEJewelSilverPro.HindiLabel._130;
                // Only the Hindi branch sets the closing-balance check box caption.
                chkPrintClosingBalance.Text = AEJewelSilverPro.HindiLabel._213;
                lblKasarAmount.Text = AEJewelSilverPro.HindiLabel._353;
                lblBalanceAmt.Text = AEJewelSilverPro.HindiLabel._272;

                lblFromDateSrch.Text = AEJewelSilverPro.HindiLabel._101;
                lblToDateSrch.Text = AEJewelSilverPro.HindiLabel._102;
                grdHistory.Columns["gcRefType"].HeaderText = AEJewelSilverPro.HindiLabel._630;
                grdSearch.Columns["gcBillNoSearch"].HeaderText = AEJewelSilverPro.HindiLabel._254;
                grdSearch.Columns["gcBillDate"].HeaderText = AEJewelSilverPro.HindiLabel._488;
                grdSearch.Columns["gcTotalAmountSearch"].HeaderText = AEJewelSilverPro.HindiLabel._61;
                SearchMsg = AEJewelSilverPro.HindiLabel._137;
                RecordSavedSuccessfullyYouWantToPrintThis = AEJewelSilverPro.HindiLabel._470;
                ItemdoesnotExistDoyouwanttoAdd = AEJewelSilverPro.HindiLabel._734;
                PleaseEnterFine = AEJewelSilverPro.HindiLabel._69;
                PleaseSelectItemNameFromList = AEJewelSilverPro.HindiLabel._67;
                PleaseEnterGrossOrQty = AEJewelSilverPro.HindiLabel._492;
                PleaseSelectUnitFromList = AEJewelSilverPro.HindiLabel._491;
                PleaseSelectPerFromList = AEJewelSilverPro.HindiLabel._534;
                PleaseSelectNameFromList = AEJewelSilverPro.HindiLabel._65;
                PleaseEnterAtLeastOneRecordToSave = AEJewelSilverPro.HindiLabel._91;
                PleaseEnterWeight = AEJewelSilverPro.HindiLabel._336;
                PleaseEnterBags = AEJewelSilverPro.HindiLabel._489;
                PleaseEnterPurity = AEJewelSilverPro.HindiLabel._490;
                TotalBagWeightCannotbeMoreThanGrossWeight = AEJewelSilverPro.HindiLabel._493;
                ItemAlreadyAdded = AEJewelSilverPro.HindiLabel._602;

                Areyousure = AEJewelSilverPro.HindiLabel._96;
                QueMark = AEJewelSilverPro.HindiLabel._446 + "  " + AEJewelSilverPro.HindiLabel._605;
                AreYouSurePrefix = AEJewelSilverPro.HindiLabel._96 + " " + AEJewelSilverPro.HindiLabel._254;
                QuestionMark = AEJewelSilverPro.HindiLabel._446 + " " + AEJewelSilverPro.HindiLabel._605;
            }
            // This runs after the language branch, so for these InvoiceType values the caption is
            // always fixed English text, whatever language is chosen. For example, with
            // double-entry accounting on, BillType TravellingSale and InvoiceType 0, the branch
            // above sets InvoiceType to 62, and this block then makes the caption "Sales Invoice".
            // Any other InvoiceType leaves the language caption in place.
            if (InvoiceType == 62)
            {
                lblFormCaption.Text = "Sales Invoice";
            }
            else if (InvoiceType == 63)
            {
                lblFormCaption.Text = "Sales Travelling Invoice";
            }
            else if (InvoiceType == 64)
            {
                lblFormCaption.Text = "Purchase Return";
            }
            else if (InvoiceType == 67)
            {
                lblFormCaption.Text = "Purchase Invoice";
            }
            else if (InvoiceType == 69)
            {
                lblFormCaption.Text = "Sales Return";
            }
            else if (InvoiceType == 70)
            {
                lblFormCaption.Text = "Purchase Travelling Invoice";
            }

            // These headers come from GV and do not depend on the language branch, so they are
            // applied even when no language matched. Each value goes to both the label and the
            // matching grdDetails column.
            lblGross.Text = grdDetails.Columns["gcGross"].HeaderText = GV.Gross;
            lblLess.Text = grdDetails.Columns["gcLess"].HeaderText = GV.Less;
            lblNet.Text = grdDetails.Columns["gcNet"].HeaderText = GV.Net;
            label12.Text = grdDetails.Columns["gcLength"].HeaderText = GV.Length;
            label20.Text = grdDetails.Columns["gcWidth"].HeaderText = GV.Width;
            label10.Text = grdDetails.Columns["gcThickness"].HeaderText = GV.Thickness;
        }

        #region Button Click/ Event and Its Function

        private void imgMin_Click(object sender, EventArgs e)
        {
            // Minimises only; no form state is changed.
            WindowState = FormWindowState.Minimized;
        }
        private void imgClose_Click(object sender, EventArgs e)
        {
            // Both on-the-fly flags are cleared before closing, so neither stays set after the
            // form is gone.
            if (OntheFly || OntheFlyAdd)
            {
                OntheFly = false;
                OntheFlyAdd = false;
            }
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // This is cleared before the confirmation prompt, so answering No still leaves
            // IsMakeBarcode false.
            IsMakeBarcode = false;
            if (MessageBox.Show("Are you sure you want to Cancel?", "Confirm exit", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            // When the form was opened on the fly, cancelling closes it and clears both flags
            // instead of resetting the screen.
            if (OntheFly || OntheFlyAdd)
            {
                OntheFly = false;
                OntheFlyAdd = false;
                Close();
                return;
            }
            // Otherwise the form stays open: editing is switched off using the stored rights, and
            // Exit, Add New and Print are shown again.
            FentaNiaLib.Utilities.FormNavigation.EnableEditing(this, false, ButtonUserRights);
            btnExit.Enabled = true;
            pnlOrder.Visible = false;
            btnAddNew.Visible = true;
            btnPrint.Visible = true;
            // The SMS and WhatsApp buttons reappear only when GV.SMSService and GV.WhatsAppInSale
            // are true.
            btnSendSMS.Visible = GV.SMSService;
            btnWhatsapp.Visible = GV.WhatsAppInSale;

            // The closing-balance check box is always shown again after a cancel.
            chkPrintClosingBalance.Visible = true;

        }
        #endregion

        #region KeyPress Event and Functions
        /// <summary>
        /// Filters keystrokes for whole-number text boxes. The sender is cast to TextBox, so
        /// attaching this to any other control type throws InvalidCastException.
        /// </summary>
        private void TextBox_KeyPressForInt(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Character 13 is Enter; it skips the filter and is left unhandled, so the key passes
            // through unchanged.
            if (e.KeyChar != 13)
            {
                // The kasar and paid amount boxes use the NumChecking overload that also takes the
                // box, its current text and true. Every other box uses the overload that takes
                // only the key event.
                if (((TextBox)sender).Name == "txtKasarAmount" || ((TextBox)sender).Name == "txtPaidAmount")
                {
                    FentaNiaLib.Utilities.NumChecking.HandleKeyPressForInteger((TextBox)sender, e, ((TextBox)sender).Text, true);
                }
                else
                {
                    FentaNiaLib.Utilities.NumChecking.HandleKeyPressForInteger(e);
                }
            }
        }

        private void TextBox_LeaveForThreeDigit(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Limits typing to a decimal number with at most 2 places by passing the box, its current
        /// text and 2 to NumChecking. Enter again bypasses the check.
        /// </summary>
        private void TextBox_KeyPressForTwoDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 13)
            {
                FentaNiaLib.Utilities.NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 2);
            }
        }
        /// <summary>
        /// On leaving a box, its text is rewritten with 2 decimal places.
        /// </summary>
        private void TextBox_LeaveForTwoDigit(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
            // The formatted text is written first and CalculateAmount runs after it, so the
            // recalculation reads the value as it now appears. This also means the amount is
            // recalculated each time any box with this handler loses focus.
            CalculateAmount();
        }
        #endregion
    }
}
