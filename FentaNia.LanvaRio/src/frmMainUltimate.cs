/*
 * Localizes the main form's menus, buttons, labels and grid headers and applies the signed-in
 * user's rights to them. SetLabelText picks one of three branches by GV.LanguageID and copies
 * strings from GujaratiLabel, EnglishLabel or HindiLabel and from GV into control Text properties
 * and into string members used as display text. SetMenuVisibility and SetChildMenuVisibility read
 * GV.UserRights one character at a time: a control's numeric Tag N selects the character at
 * zero-based index N-1, which goes to UserRightsMgmt.UserRights, and element 3 of the result
 * decides whether the control is enabled or visible. The menu walk is recursive and depth-first.
 * For some submenus it also calls SetProcessByUser with the item's current Text, so whatever
 * SetLabelText assigned before that call is what SetProcessByUser receives.
 */
using System;
using Microsoft.VisualBasic;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using System.Net.NetworkInformation;
using System.Data.SqlClient;
using FentaNiaLib.Utilities;

namespace FentaNia.LanvaRio
{
	public partial class frmMainUltimate : System.Windows.Forms.Form
	{
		/// <summary>
		/// A Windows Forms timer raises its Tick event on the UI thread, so a handler attached to
		/// it may touch the form's controls directly.
		/// </summary>
		System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
		/// <summary>
		/// Kept as text rather than a number; it starts as the single digit zero.
		/// </summary>
		string WtDecimal = "0";
		string LoadString = "";
		DataSet dsAllDetailsForWidgets = new DataSet();
		/// <summary>
		/// Has four flags, indexes 0 through 3. The rights lookups in this form read index 3 of the
		/// array that UserRightsMgmt.UserRights returns, so index 3 is the highest slot in use.
		/// </summary>
		bool[] ButtonUserRights = new bool[4];
		/// <summary>
		/// A context menu built in code rather than by the designer; it has no items until some are
		/// added.
		/// </summary>
		ContextMenuStrip RightClickMenu = new ContextMenuStrip();


		/// <summary>
		/// Public, so other classes can read or replace it. It starts as a single id followed by a
		/// trailing comma.
		/// </summary>
		public string ProcessTypeIDs = "16,";
		string btnText = "";
		string MobileNumber = "";

		/// <summary>
		/// InitializeComponent creates every control that SetLabelText and the visibility methods
		/// write to, so those methods can run only once the constructor has finished.
		/// </summary>
		public frmMainUltimate()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();

		}

		/// <summary>
		/// Chooses one branch by GV.LanguageID: 0 for Gujarati, 1 for English, 2 for Hindi. Any
		/// other value changes nothing, and the designer text stays. Each branch sets control text
		/// and also fills display strings such as ORLess, ORMore and StockSummary for later use.
		/// </summary>
		void SetLabelText()
		{
			// Process menu names come from GV properties ending in G. All other text comes from
			// numbered GujaratiLabel entries.
			if ((GV.LanguageID == 0))
			{


				manufacturingToolStripMenuItem.Text = GujaratiLabel._847;
				mnuDieCutting.Text = GV.DieCuttingProcessNameG;
				mnuWaxPiece.Text = GV.WaxPieceProcessNameG;
				mnuAdvMelting.Text = GV.MeltingProcessNameG;
				mnuCasting.Text = GV.CastingProcessNameG;
				mnuNachak.Text = GV.NachakProcessNameG;
				mnuRollPress.Text = GV.RollPressProcessNameG;
				mnuSoldering.Text = GV.SolderingProcessNameG;
				mnuRen.Text = GV.RenProcessNameG;
				mnuAcidDrum.Text = GV.AcidDrumProcessNameG;
				mnuNickle.Text = GV.NickleProcessNameG;
				mnuPairingJodi.Text = GV.PairingJodiProcessNameG;
				mnuDiamondFitting.Text = GV.DiamondFittingProcessNameG;
				mnuChhol.Text = GV.ChholProcessNameG;
				mnuVibratore.Text = GV.VibratoreProcessNameG;
				mnuProcess17.Text = GV.Process17ProcessNameG;
				mnuProcess18.Text = GV.Process18ProcessNameG;
				mnuProcess19.Text = GV.Process19ProcessNameG;
				mnuProcess20.Text = GV.Process20ProcessNameG;
				mnuProcess21.Text = GV.Process21ProcessNameG;
				mnuProcess22.Text = GV.Process22ProcessNameG;
				mnuProcess23.Text = GV.Process23ProcessNameG;
				mnuProcess25.Text = GV.Process25ProcessNameG;
				mnuProcess26.Text = GV.Process26ProcessNameG;
				mnuProcess27.Text = GV.Process27ProcessNameG;
				mnuProcess28.Text = GV.Process28ProcessNameG;
				mnuProcess29.Text = GV.Process29ProcessNameG;
				mnuProcess30.Text = GV.Process30ProcessNameG;
				mnuMaster.Text = GujaratiLabel._377;
				mnuItem.Text = btnItem.Text = GujaratiLabel._12;
				mnuItemCategory.Text = GujaratiLabel._654;
				mnuReminder.Text = GujaratiLabel._457;
				mnuMergeAccounts.Text = GujaratiLabel._776;
				mnuUser.Text = GujaratiLabel._385;
				mnuPriceList.Text = GujaratiLabel._430;
				mnuAccountSubGroup.Text = GujaratiLabel._463;
				mnuCarryForwardAll.Text = GujaratiLabel._777;
				mnuReceipt.Text = GujaratiLabel._14;
				// A chained assignment gives each target the same value: GujaratiLabel._14 goes to
				// btnAccountJama first and then to btnReceipt.
				btnReceipt.Text = btnAccountJama.Text = GujaratiLabel._14;
				mnuPurchase.Text = btnPurchase.Text = btnAccountPurchase.Text = GujaratiLabel._328;
				mnuSalesReturn.Text = GujaratiLabel._360;
				mnuSale.Text = btnSale.Text = btnAccountBill.Text = GujaratiLabel._359;
				mnuPayment.Text = GujaratiLabel._13;
				btnPayment.Text = btnAccountUdhar.Text = GujaratiLabel._13;
				mnuPurchaseReturn.Text = GujaratiLabel._361;
				mnuVibrator.Text = GujaratiLabel._693;
				mnuUtility.Text = GujaratiLabel._696;
				mnuHelp.Text = GujaratiLabel._388;
				templateMasterToolStripMenuItem.Text = GujaratiLabel._840;
				mnuReport.Text = btnReport.Text = GujaratiLabel._16;
				mnuReportsHome.Text = GujaratiLabel._497;
				mnuDueList.Text = GujaratiLabel._500;
				mnuStockSummary.Text = GujaratiLabel._414;
				mnuDayBook.Text = GujaratiLabel._107;
				mnuCashBook.Text = GujaratiLabel._104;
				mnuProfit.Text = GujaratiLabel._109;
				mnuSalesRegister.Text = GujaratiLabel._381;
				mnuPurchaseRegister.Text = GujaratiLabel._382;
				mnuItemRegister.Text = GujaratiLabel._632;
				mnuAccount.Text = btnAccount.Text = GujaratiLabel._15;
				mnuInward.Text = GujaratiLabel._379;
				mnuOutward.Text = GujaratiLabel._380;
				mnuOranamentBook.Text = GujaratiLabel._404;
				btnKarigarAccount.Text = GujaratiLabel._502;
				btnExit.Text = GujaratiLabel._666;
				lblBranchTransfer.Text = GujaratiLabel._680;
				mnuSettings.Text = GujaratiLabel._394;
				mnuCompany.Text = GujaratiLabel._386;
				mnuGeneralAccount.Text = GujaratiLabel._667;
				mnuKarigarJobWorkIssue.Text = GujaratiLabel._682;
				mnuChangeUser.Text = GujaratiLabel._685;
				logoutToolStripMenuItem.Text = GujaratiLabel._686;
				mnuMergeItems.Text = GujaratiLabel._689;
				mnuStockReconciliation.Text = GujaratiLabel._690;
				mnuKarigarAccount.Text = GujaratiLabel._687;
				mnuCompanySetting.Text = GujaratiLabel._684;
				mnuAccountSummary.Text = GujaratiLabel._668;


				lblAccount.Text = GujaratiLabel._100;
				// One string serves as both the label text and the matching grid column header.
				// Columns are looked up by name; if no column has that name the indexer yields
				// null, and setting HeaderText then throws.
				lblMobileSrch.Text = grdAccountSearch.Columns["gcShortCutKeySearch"].HeaderText = GujaratiLabel._20;
				lblContactPersonSrch.Text = grdAccountSearch.Columns["gcItemNameSearch"].HeaderText = GujaratiLabel._211;
				lblCitySrch.Text = grdAccountSearch.Columns["gcRateSearch"].HeaderText = GujaratiLabel._22;
				lblAccountSearch.Text = GujaratiLabel._669;
				lblSales.Text = GujaratiLabel._670;
				// The net column headers of the sale grid and the purchase grid share one label.
				grdTodaySale.Columns["gcBillNet"].HeaderText = grdTodayPurchase.Columns["gcPurchaseNet"].HeaderText = GujaratiLabel._259;
				lblPurchase.Text = GujaratiLabel._671;
				lblNotes.Text = GujaratiLabel._64;
				lblReminder.Text = grdReminder.Columns["gcReminderReminder"].HeaderText = GujaratiLabel._457;
				grdReminder.Columns["gcReminderDate"].HeaderText = GujaratiLabel._46;
				grdStockSummary.Columns["gcAmount"].HeaderText = GujaratiLabel._49;
				lblBranchTransfer.Text = GujaratiLabel._680;

				YouneedtoSale = GujaratiLabel._651;
				YouneedtoPurchase = GujaratiLabel._648;
				gmsFine = GujaratiLabel._649;
				// ORLess and ORMore each join two Gujarati entries with a space between them. The
				// English branch uses a single entry for each of these.
				ORLess = GujaratiLabel._653 + " " + GujaratiLabel._650;
				ORMore = GujaratiLabel._653 + " " + GujaratiLabel._652;
				AccountSummary = GujaratiLabel._100;
				KarigarIssueReceipt = GujaratiLabel._679;
				MetalInProcess = GujaratiLabel._673;
				BranchTransfer = GujaratiLabel._680;
				Notes = GujaratiLabel._64;
				Reminder = GujaratiLabel._457;
				StockSummary = GujaratiLabel._414;
				ShowAllDisp = GujaratiLabel._419;
				HideAllDisp = GujaratiLabel._420;
				FineDisp = GujaratiLabel._111;
				CashDisp = GujaratiLabel._148;
			}
			else if ((GV.LanguageID == 1))
			{
				// Process menu names come from GV properties ending in E. Later lines in this
				// branch overwrite several earlier assignments, and the last write to a control is
				// the one that shows.
				mnuDieCutting.Text = GV.DieCuttingProcessNameE;
				mnuWaxPiece.Text = GV.WaxPieceProcessNameE;
				mnuAdvMelting.Text = GV.MeltingProcessNameE;
				mnuCasting.Text = GV.CastingProcessNameE;
				mnuNachak.Text = GV.NachakProcessNameE;
				mnuRollPress.Text = GV.RollPressProcessNameE;
				mnuSoldering.Text = GV.SolderingProcessNameE;
				mnuRen.Text = GV.RenProcessNameE;
				mnuAcidDrum.Text = GV.AcidDrumProcessNameE;
				mnuNickle.Text = GV.NickleProcessNameE;
				mnuPairingJodi.Text = GV.PairingJodiProcessNameE;
				mnuDiamondFitting.Text = GV.DiamondFittingProcessNameE;
				mnuChhol.Text = GV.ChholProcessNameE;
				mnuVibratore.Text = GV.VibratoreProcessNameE;
				mnuProcess17.Text = GV.Process17ProcessNameE;
				mnuProcess18.Text = GV.Process18ProcessNameE;
				mnuProcess19.Text = GV.Process19ProcessNameE;
				mnuProcess20.Text = GV.Process20ProcessNameE;
				mnuProcess21.Text = GV.Process21ProcessNameE;
				mnuProcess22.Text = GV.Process22ProcessNameE;
				mnuProcess23.Text = GV.Process23ProcessNameE;
				mnuProcess25.Text = GV.Process25ProcessNameE;
				mnuProcess26.Text = GV.Process26ProcessNameE;
				mnuProcess27.Text = GV.Process27ProcessNameE;
				mnuProcess28.Text = GV.Process28ProcessNameE;
				mnuProcess29.Text = GV.Process29ProcessNameE;
				mnuProcess30.Text = GV.Process30ProcessNameE;
				mnuMaster.Text = EnglishLabel._377;
				// mnuContact and btnCustomer get their text here and in the Hindi branch.
				mnuContact.Text = btnCustomer.Text = EnglishLabel._11;
				mnuItem.Text = btnItem.Text = EnglishLabel._12;
				mnuItemCategory.Text = EnglishLabel._654;
				mnuReminder.Text = EnglishLabel._457;
				mnuMergeAccounts.Text = EnglishLabel._776;
				mnuCarryForwardAll.Text = EnglishLabel._777;
				mnuUser.Text = EnglishLabel._385;
				mnuPriceList.Text = EnglishLabel._430;
				mnuAccountSubGroup.Text = EnglishLabel._463;
				mnuReceipt.Text = EnglishLabel._14;
				btnReceipt.Text = btnAccountJama.Text = EnglishLabel._14;
				// mnuPurchase, btnPurchase and btnAccountPurchase are set to GV.PurchaseTerm again
				// further down, so EnglishLabel._328 does not stay on them. The same holds for the
				// sale controls on the next lines.
				mnuPurchase.Text = btnPurchase.Text = btnAccountPurchase.Text = EnglishLabel._328;
				mnuSalesReturn.Text = EnglishLabel._360;
				mnuSale.Text = btnSale.Text = btnAccountBill.Text = EnglishLabel._359;
				mnuPayment.Text = EnglishLabel._13;
				btnPayment.Text = btnAccountUdhar.Text = EnglishLabel._13;
				mnuPurchaseReturn.Text = EnglishLabel._361;
				mnuVibrator.Text = EnglishLabel._693;
				mnuUtility.Text = EnglishLabel._696;
				mnuHelp.Text = EnglishLabel._388;
				mnuReport.Text = btnReport.Text = EnglishLabel._16;
				mnuReportsHome.Text = EnglishLabel._497;
				mnuDueList.Text = EnglishLabel._500;
				mnuStockSummary.Text = EnglishLabel._414;
				mnuDayBook.Text = EnglishLabel._107;
				mnuCashBook.Text = EnglishLabel._104;
				mnuProfit.Text = EnglishLabel._109;
				mnuSalesRegister.Text = EnglishLabel._381;
				mnuPurchaseRegister.Text = EnglishLabel._382;
				mnuItemRegister.Text = EnglishLabel._632;
				mnuAccount.Text = btnAccount.Text = EnglishLabel._15;
				mnuInward.Text = EnglishLabel._379;
				mnuOutward.Text = EnglishLabel._380;
				mnuOranamentBook.Text = EnglishLabel._404;
				lblBranchTransfer.Text = EnglishLabel._680;
				btnKarigarAccount.Text = EnglishLabel._618;
				btnExit.Text = EnglishLabel._666;

				mnuSettings.Text = EnglishLabel._394;
				mnuCompany.Text = EnglishLabel._386;
				mnuGeneralAccount.Text = EnglishLabel._667;
				mnuKarigarJobWorkIssue.Text = EnglishLabel._682;
				mnuChangeUser.Text = EnglishLabel._685;
				logoutToolStripMenuItem.Text = EnglishLabel._686;
				mnuMergeItems.Text = EnglishLabel._689;
				mnuStockReconciliation.Text = EnglishLabel._690;
				mnuKarigarAccount.Text = EnglishLabel._687;
				mnuCompanySetting.Text = EnglishLabel._684;
				mnuAccountSummary.Text = EnglishLabel._668;

				// These lines match the label and grid-header block of the other language
				// branches, with English strings.
				lblAccount.Text = EnglishLabel._100;
				lblMobileSrch.Text = grdAccountSearch.Columns["gcShortCutKeySearch"].HeaderText = EnglishLabel._20;
				lblContactPersonSrch.Text = grdAccountSearch.Columns["gcItemNameSearch"].HeaderText = EnglishLabel._211;
				lblCitySrch.Text = grdAccountSearch.Columns["gcRateSearch"].HeaderText = EnglishLabel._22;
				lblAccountSearch.Text = EnglishLabel._669;
				lblSales.Text = EnglishLabel._670;
				grdTodaySale.Columns["gcBillNet"].HeaderText = grdTodayPurchase.Columns["gcPurchaseNet"].HeaderText = EnglishLabel._259;
				lblPurchase.Text = EnglishLabel._671;
				lblNotes.Text = EnglishLabel._64;
				lblReminder.Text = grdReminder.Columns["gcReminderReminder"].HeaderText = EnglishLabel._457;
				grdReminder.Columns["gcReminderDate"].HeaderText = EnglishLabel._46;
				grdStockSummary.Columns["gcAmount"].HeaderText = EnglishLabel._49;
				lblBranchTransfer.Text = EnglishLabel._680;

				YouneedtoSale = EnglishLabel._651;
				YouneedtoPurchase = EnglishLabel._648;
				gmsFine = EnglishLabel._649;
				// Unlike the Gujarati and Hindi branches, ORLess and ORMore each take one English
				// entry, with no leading word joined to them.
				ORLess = EnglishLabel._650;
				ORMore = EnglishLabel._652;
				AccountSummary = EnglishLabel._100;
				KarigarIssueReceipt = EnglishLabel._679;
				// Set as a literal here, while the other branches use label entry _673.
				MetalInProcess = "Metal In Process";
				BranchTransfer = EnglishLabel._680;
				Notes = EnglishLabel._64;
				Reminder = EnglishLabel._457;
				StockSummary = EnglishLabel._414;
				ShowAllDisp = EnglishLabel._419;
				HideAllDisp = EnglishLabel._420;
				FineDisp = EnglishLabel._111;
				CashDisp = EnglishLabel._148;
				// The six numbered master menus take their captions from names kept in GV. They
				// are assigned only in this branch.
				master1ToolStripMenuItem.Text = GV.JewelleryNameE;
				master2ToolStripMenuItem.Text = GV.ColorE;
				master3ToolStripMenuItem.Text = GV.DiaColorE;
				master4ToolStripMenuItem.Text = GV.MfgNameE;
				master5ToolStripMenuItem.Text = GV.IssuerE;
				master6ToolStripMenuItem.Text = GV.KarigarE;


				//1. Term
				btnPurchase.Text = btnAccountPurchase.Text = GV.PurchaseTerm;
				btnSale.Text = btnAccountBill.Text = GV.SaleTerm;


				//3. From BUTTON
				btnSale.Text = GV.SaleTerm;
				btnPurchase.Text = GV.PurchaseTerm;

				//4. From Label
				mnuPurchaseOrder.Text = GV.PurchaseTerm + " Order";
				mnuPurchase.Text = GV.PurchaseTerm;
				lblPurchase.Text = GV.PurchaseTerm;
				// lblSales is set three times in this branch: EnglishLabel._670 first, SaleTerm
				// here, then the "Today's … Estimates" text near the end, which is the one that
				// remains.
				lblSales.Text = GV.SaleTerm;



				//1 By Menu
				//1.1
				mnuPurchaseOrder.Text = GV.PurchaseTerm + " Order";
				mnuPurchase.Text = GV.PurchaseTerm;
				branchPurchaseToolStripMenuItem.Text = "Branch " + GV.PurchaseTerm;
				mnuSalesReturn.Text = GV.SaleTerm + " Return";
				purchaseWithWeightToolStripMenuItem.Text = GV.PurchaseTerm + " With Weight";
				// Joins both terms. With SaleTerm "Sale" and PurchaseTerm "Purchase", the item
				// reads "Sale Order to Purchase Order".
				purchaseOrderAnalysisToolStripMenuItem.Text = GV.SaleTerm + " Order to " + GV.PurchaseTerm + " Order";
				purchaseOrderToPOJWOrderToolStripMenuItem.Text = GV.PurchaseTerm + " Order to P.O. / JW Order";
				mnuSalesOrder.Text = GV.SaleTerm + " Order";
				salesEstimateToolStripMenuItem.Text = GV.SaleTerm + " Estimate";
				mnuSale.Text = GV.SaleTerm;
				mnuPurchaseReturn.Text = GV.PurchaseTerm + " Return";
				saleWithWeightToolStripMenuItem.Text = GV.SaleTerm + " With Weight";
				mnusalesPurchaseDetailsReport.Text = GV.SaleTerm + " / " + GV.PurchaseTerm + " Details Report";
				mnuSalesRegister.Text = GV.SaleTerm + " Register";
				mnuPurchaseRegister.Text = GV.PurchaseTerm + " Register";

				//1.3 Report
				//1.3.1 Transection
				itemSalesAnalyticToolStripMenuItem.Text = "Item " + GV.SaleTerm + " Analytic";
				itemPurchaseAnalyticToolStripMenuItem.Text = "Item " + GV.PurchaseTerm + " Analytic";
				itemWiseSaleToolStripMenuItem.Text = "Item Wise " + GV.SaleTerm;
				partyWiseSaleToolStripMenuItem.Text = "Party Wise " + GV.SaleTerm;
				partyItemWiseIssueDetailToolStripMenuItem.Text = "Party & Item Wise " + GV.SaleTerm + " Detail";
				partyWiseGroupWiseSalesToolStripMenuItem.Text = "Party Wise/Group Wise " + GV.SaleTerm;
				partyWiseMonthWiseToolStripMenuItem1.Text = "Party Wise Month Wise " + GV.SaleTerm;

				itemWisePurchaseToolStripMenuItem.Text = "Item Wise " + GV.PurchaseTerm;
				partyWisePurchaseToolStripMenuItem.Text = "Party Wise " + GV.PurchaseTerm;
				partyWiseMonthWisePurchaseToolStripMenuItem.Text = "Party Wise Month Wise " + GV.PurchaseTerm;
				partyItemWisePurchaseDetailToolStripMenuItem.Text = "Party & Item Wise " + GV.PurchaseTerm + " Detail";
				partyWiseGroupWisePurchaseToolStripMenuItem.Text = "Party Wise/Group Wise " + GV.PurchaseTerm;
				//1.3.2 Analytic
				salesAnalyticReportToolStripMenuItem.Text = GV.SaleTerm + " Analytic Report";
				purchaseAnalyticReportToolStripMenuItem.Text = GV.PurchaseTerm + " Analytic Report";
				itemWisePurchaseToolStripMenuItem1.Text = "Item Wise " + GV.PurchaseTerm;
				partyWisePurchaseToolStripMenuItem1.Text = "Party Wise " + GV.PurchaseTerm;
				partyItemWisePurchaseDetailToolStripMenuItem1.Text = "Party & Item Wise " + GV.PurchaseTerm + " Detail";
				partyWiseGroupWisePurchaseToolStripMenuItem1.Text = "Party Wise/Group Wise " + GV.PurchaseTerm;
				partyWiseMonthWisePurchaseToolStripMenuItem1.Text = "Party Wise Month Wise " + GV.PurchaseTerm;
				itemWiseSaleToolStripMenuItem1.Text = "Item Wise " + GV.SaleTerm;
				partyWiseSaleToolStripMenuItem1.Text = "Party Wise " + GV.SaleTerm;
				partyItemWiseSaleDetailToolStripMenuItem.Text = "Party & Item Wise " + GV.SaleTerm + " Detail";
				partyWiseGroupWiseSalesToolStripMenuItem1.Text = "Party Wise/Group Wise " + GV.SaleTerm;
				partyWiseMonthWiseSalesToolStripMenuItem.Text = "Party Wise Month Wise " + GV.SaleTerm;

				// GV.Casting replaces the process name given to mnuCasting earlier in this branch,
				// and it also names the casting issue and receipt items and btnAccountCasting.
				castingReceiptToolStripMenuItem.Text = GV.Casting + " Receipt";
				castingIssueToolStripMenuItem.Text = GV.Casting + " Issue";
				mnuCasting.Text = GV.Casting;
				btnAccountCasting.Text = GV.Casting;
				// mnuReceipt and mnuPayment are set again from GV.Receipt and GV.Payment, which
				// replace their EnglishLabel text.
				mnuReceipt.Text = GV.Receipt;
				mnuPaymentReceipt.Text = GV.Payment + " " + GV.Receipt;
				mnuPayment.Text = GV.Payment;
				paymentAnalysisReportToolStripMenuItem.Text = GV.Payment + " Analysis Report";
				// Built from the titles configured for the credit and debit buttons. With
				// CrButtonTitle "Jama", this label reads "Today's Jama".
				lblTodaysJamas.Text = "Today's " + GV.CrButtonTitle;
				lblTodaysUdhar.Text = "Today's " + GV.DbButtonTitle;

				// This final write to lblSales and lblPurchase is what English users see. With
				// SaleTerm "Sale" the label reads "Today's Sale Estimates".
				lblSales.Text = "Today's " + GV.SaleTerm + " Estimates";
				lblPurchase.Text = "Today's " + GV.PurchaseTerm + " Estimates";

			}
			else if ((GV.LanguageID == 2))
			{
				// Process names come from GV properties ending in H. The rest of the text comes
				// from HindiLabel, in the same pattern as the Gujarati branch.
				mnuDieCutting.Text = GV.DieCuttingProcessNameH;
				mnuWaxPiece.Text = GV.WaxPieceProcessNameH;
				mnuAdvMelting.Text = GV.MeltingProcessNameH;
				mnuCasting.Text = GV.CastingProcessNameH;
				mnuNachak.Text = GV.NachakProcessNameH;
				mnuRollPress.Text = GV.RollPressProcessNameH;
				mnuSoldering.Text = GV.SolderingProcessNameH;
				mnuRen.Text = GV.RenProcessNameH;
				mnuAcidDrum.Text = GV.AcidDrumProcessNameH;
				mnuNickle.Text = GV.NickleProcessNameH;
				mnuPairingJodi.Text = GV.PairingJodiProcessNameH;
				mnuDiamondFitting.Text = GV.DiamondFittingProcessNameH;
				mnuChhol.Text = GV.ChholProcessNameH;
				mnuVibratore.Text = GV.VibratoreProcessNameH;
				//New Process Menuss 
				mnuProcess17.Text = GV.Process17ProcessNameH;
				mnuProcess18.Text = GV.Process18ProcessNameH;
				mnuProcess19.Text = GV.Process19ProcessNameH;
				mnuProcess20.Text = GV.Process20ProcessNameH;
				mnuProcess21.Text = GV.Process21ProcessNameH;
				mnuProcess22.Text = GV.Process22ProcessNameH;
				mnuProcess23.Text = GV.Process23ProcessNameH;
				mnuProcess25.Text = GV.Process25ProcessNameH;
				mnuProcess26.Text = GV.Process26ProcessNameH;
				mnuProcess27.Text = GV.Process27ProcessNameH;
				mnuProcess28.Text = GV.Process28ProcessNameH;
				mnuProcess29.Text = GV.Process29ProcessNameH;
				mnuProcess30.Text = GV.Process30ProcessNameH;

				mnuMaster.Text = HindiLabel._377;
				mnuContact.Text = btnCustomer.Text = HindiLabel._11;
				mnuItem.Text = btnItem.Text = HindiLabel._12;
				mnuItemCategory.Text = HindiLabel._654;
				mnuReminder.Text = HindiLabel._457;
				mnuMergeAccounts.Text = HindiLabel._776;
				mnuCarryForwardAll.Text = HindiLabel._777;
				mnuUser.Text = HindiLabel._385;
				mnuPriceList.Text = HindiLabel._430;
				mnuAccountSubGroup.Text = HindiLabel._463;
				// This branch sets no receipt or payment text, so those controls keep whatever
				// text they had before.
				mnuPurchase.Text = btnPurchase.Text = btnAccountPurchase.Text = HindiLabel._328;
				mnuSalesReturn.Text = HindiLabel._360;
				mnuSale.Text = btnSale.Text = btnAccountBill.Text = HindiLabel._359;
				mnuPurchaseReturn.Text = HindiLabel._361;
				mnuVibrator.Text = HindiLabel._693;
				mnuUtility.Text = HindiLabel._696;
				mnuHelp.Text = HindiLabel._388;
				mnuReport.Text = btnReport.Text = HindiLabel._16;
				mnuReportsHome.Text = HindiLabel._497;
				mnuDueList.Text = HindiLabel._500;
				mnuStockSummary.Text = HindiLabel._414;
				mnuDayBook.Text = HindiLabel._107;
				mnuCashBook.Text = HindiLabel._104;
				mnuProfit.Text = HindiLabel._109;
				mnuSalesRegister.Text = HindiLabel._381;
				mnuPurchaseRegister.Text = HindiLabel._382;
				mnuItemRegister.Text = HindiLabel._632;
				mnuAccount.Text = btnAccount.Text = HindiLabel._15;
				mnuInward.Text = HindiLabel._379;
				mnuOutward.Text = HindiLabel._380;
				mnuOranamentBook.Text = HindiLabel._404;
				btnKarigarAccount.Text = HindiLabel._502;
				btnExit.Text = HindiLabel._666;
				lblBranchTransfer.Text = HindiLabel._680;
				mnuSettings.Text = HindiLabel._394;
				mnuCompany.Text = HindiLabel._386;
				mnuGeneralAccount.Text = HindiLabel._667;
				mnuKarigarJobWorkIssue.Text = HindiLabel._682;
				mnuChangeUser.Text = HindiLabel._685;
				logoutToolStripMenuItem.Text = HindiLabel._686;
				mnuMergeItems.Text = HindiLabel._689;
				mnuStockReconciliation.Text = HindiLabel._690;
				mnuKarigarAccount.Text = HindiLabel._687;
				mnuCompanySetting.Text = HindiLabel._684;
				mnuAccountSummary.Text = HindiLabel._668;


				lblAccount.Text = HindiLabel._100;
				lblMobileSrch.Text = grdAccountSearch.Columns["gcShortCutKeySearch"].HeaderText = HindiLabel._20;
				lblContactPersonSrch.Text = grdAccountSearch.Columns["gcItemNameSearch"].HeaderText = HindiLabel._211;
				lblCitySrch.Text = grdAccountSearch.Columns["gcRateSearch"].HeaderText = HindiLabel._22;
				lblAccountSearch.Text = HindiLabel._669;
				lblSales.Text = HindiLabel._670;
				grdTodaySale.Columns["gcBillNet"].HeaderText = grdTodayPurchase.Columns["gcPurchaseNet"].HeaderText = HindiLabel._259;
				lblPurchase.Text = HindiLabel._671;
				lblNotes.Text = HindiLabel._64;
				lblReminder.Text = grdReminder.Columns["gcReminderReminder"].HeaderText = HindiLabel._457;
				grdReminder.Columns["gcReminderDate"].HeaderText = HindiLabel._46;
				grdStockSummary.Columns["gcAmount"].HeaderText = HindiLabel._49;
				lblBranchTransfer.Text = HindiLabel._680;

				YouneedtoSale = HindiLabel._651;
				YouneedtoPurchase = HindiLabel._648;
				gmsFine = HindiLabel._649;
				// Like the Gujarati branch, it joins entry _653, a space, and _650 or _652.
				ORLess = HindiLabel._653 + " " + HindiLabel._650;
				ORMore = HindiLabel._653 + " " + HindiLabel._652;
				AccountSummary = HindiLabel._100;
				KarigarIssueReceipt = HindiLabel._679;
				MetalInProcess = HindiLabel._673;
				BranchTransfer = HindiLabel._680;
				Notes = HindiLabel._64;
				Reminder = HindiLabel._457;
				StockSummary = HindiLabel._414;
				ShowAllDisp = HindiLabel._419;
				HideAllDisp = HindiLabel._420;
				FineDisp = HindiLabel._111;
				CashDisp = HindiLabel._148;
			}

		}

		/// <summary>
		/// Enables or disables the controls on pnlButton, enables the company and user name items,
		/// and shows or hides the main menu tree. For a control whose Tag is N, the deciding
		/// character is GV.UserRights at zero-based index N-1, so Tag 5 reads the fifth character.
		/// A Tag of 0, or one past the length of the rights string, makes Substring throw
		/// ArgumentOutOfRangeException.
		/// </summary>
		void SetMenuVisibility()
		{

			Control C;


			foreach (Control currentC in pnlButton.Controls) {
				C = currentC;
				// Controls whose Tag fails NumChecking.IsNumeric are skipped and keep their
				// current Enabled state.
				if (NumChecking.IsNumeric(C.Tag))
				{
					// Only element 3 of the array that UserRightsMgmt.UserRights builds from the
					// character is checked; false disables the control.
					if ((UserRightsMgmt.UserRights(GV.UserRights.Substring(Convert.ToInt32(C.Tag) - 1, 1))[3] == false))
					{
						C.Enabled = false;
					}
					else
					{
						C.Enabled = true;
					}
				}
			}

			foreach (Control currentC1 in pnlButton.Controls) {
				C = currentC1;
				if (NumChecking.IsNumeric(C.Tag))
				{
					if ((UserRightsMgmt.UserRights(GV.UserRights.Substring(Convert.ToInt32(C.Tag) - 1, 1))[3] == false))
					{
						C.Enabled = false;
					}
					else
					{
						C.Enabled = true;
					}
				}
			}



			// These read fixed zero-based positions 65 and 64, the 66th and 65th characters. That
			// matches what a Tag of 66 or 65 would select.
			mnuCompName.Enabled = UserRightsMgmt.UserRights(GV.UserRights.Substring(65, 1))[3];
			mnuUserName.Enabled = UserRightsMgmt.UserRights(GV.UserRights.Substring(64, 1))[3];

			// Top-level items are not filtered by IsNumeric, so each one needs a Tag that converts
			// to an integer of at least 1 within the length of the rights string. The foreach
			// casts every entry to ToolStripMenuItem and throws InvalidCastException on any other
			// item type.
			foreach (ToolStripMenuItem mnu in mnuMainMenu.Items)
			{
				if ((UserRightsMgmt.UserRights(GV.UserRights.Substring(Convert.ToInt32(mnu.Tag) - 1, 1))[3] == false))
				{
					mnu.Visible = false;
				}
				else
				{
					mnu.Visible = true;
				}
				// The recursion runs even when the parent has just been hidden, so child
				// visibility is still worked out from the rights string.
				if ((mnu.HasDropDownItems == true))
				{
					SetChildMenuVisibility(mnu);
				}
			}
		}

		/// <summary>
		/// Walks one drop-down level and recurses into each child that has its own drop-down,
		/// depth-first. Unlike the button loop, a submenu whose Tag is not numeric is hidden rather
		/// than left unchanged. A separator or other non-menu-item entry breaks the foreach cast.
		/// </summary>
		void SetChildMenuVisibility(ToolStripMenuItem mnu)
		{
			foreach (ToolStripMenuItem subMnu in mnu.DropDownItems)
			{
				if (NumChecking.IsNumeric(subMnu.Tag))
				{
					// Uses the same rule as the buttons: the character at index Tag-1, element 3
					// of the rights array.
					if ((UserRightsMgmt.UserRights(GV.UserRights.Substring(Convert.ToInt32(subMnu.Tag) - 1, 1))[3] == false))
					{
						subMnu.Visible = false;
					}

					else
					{
						subMnu.Visible = true;
						// Only permitted items reach this test. Tags 82–106, 127–142 and 161–162
						// trigger SetProcessByUser; for example, Tag 130 falls in the second range
						// and Tag 110 in none. The non-short-circuit & and | operators evaluate
						// every Convert.ToInt32 call before the result is known.
						if ((Convert.ToInt32(subMnu.Tag) >= 82 & Convert.ToInt32(subMnu.Tag) <= 106) | (Convert.ToInt32(subMnu.Tag) >= 127 & Convert.ToInt32(subMnu.Tag) <= 142) | (Convert.ToInt32(subMnu.Tag) >= 161 & Convert.ToInt32(subMnu.Tag) <= 162))
						{
							// Passes the item's current Text, so for items SetLabelText changed,
							// the caller sees the localized name only if SetLabelText ran first.
							SetProcessByUser(subMnu.Text);
						}
					}
				}
				else
				{
					// A submenu with no usable numeric Tag is always hidden.
					subMnu.Visible = false;
				}

				// Children are visited even when this item was hidden, so their Visible values are
				// still set.
				if ((subMnu.HasDropDownItems == true))
				{
					SetChildMenuVisibility(subMnu);
				}
			}



		}

		void SetContextMenuStripContainVisibility()
		{
		}




	}
}
