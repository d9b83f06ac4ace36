using System;
using System.Windows.Forms;
using FentaNia.CymeTroSilverPro;

namespace FentaNia.LanvaRio
{
	public partial class frmMainPro : Form
	{
		private void AllShowHideMenu()
		{
			ToolStripMenuItem toolStripMenuItem = new ToolStripMenuItem("Acc");
			ToolStripMenuItem toolStripMenuItem2 = new ToolStripMenuItem("Sell");
			ToolStripMenuItem toolStripMenuItem3 = new ToolStripMenuItem("Pur");
			toolStripMenuItem.Name = "Acc";
			toolStripMenuItem2.Name = "Sell";
			toolStripMenuItem3.Name = "Pur";
			RightClickMenu.Items.RemoveByKey("Acc");
			RightClickMenu.Items.RemoveByKey("Sell");
			RightClickMenu.Items.RemoveByKey("Pur");
			if (new FentaNia.BLL.CommonFunctions().CheckCharInString(GV.WidgetRights, pnlAccountSummary.Tag.ToString(), ','))
			{
				RightClickMenu.Items.Add(toolStripMenuItem);
			}
			if (new FentaNia.BLL.CommonFunctions().CheckCharInString(GV.WidgetRights, pnlTodaysSell.Tag.ToString(), ','))
			{
				RightClickMenu.Items.Add(toolStripMenuItem2);
			}
			if (new FentaNia.BLL.CommonFunctions().CheckCharInString(GV.WidgetRights, pnlTodayPurchase.Tag.ToString(), ','))
			{
				RightClickMenu.Items.Add(toolStripMenuItem3);
			}
			ToolStripMenuItem toolStripMenuItem4 = new ToolStripMenuItem("Kar");
			ToolStripMenuItem toolStripMenuItem5 = new ToolStripMenuItem("Jama");
			ToolStripMenuItem toolStripMenuItem6 = new ToolStripMenuItem("Udhar");
			toolStripMenuItem4.Name = "Kar";
			toolStripMenuItem5.Name = "Jama";
			toolStripMenuItem6.Name = "Udhar";
			RightClickMenu.Items.RemoveByKey("Kar");
			RightClickMenu.Items.RemoveByKey("Jama");
			RightClickMenu.Items.RemoveByKey("Udhar");
			if (new FentaNia.BLL.CommonFunctions().CheckCharInString(GV.WidgetRights, pnlKarigarIssue.Tag.ToString(), ',') && GV.WithMfg)
			{
				RightClickMenu.Items.Add(toolStripMenuItem4);
			}
			if (new FentaNia.BLL.CommonFunctions().CheckCharInString(GV.WidgetRights, pnlTodaysJamas.Tag.ToString(), ','))
			{
				RightClickMenu.Items.Add(toolStripMenuItem5);
			}
			if (new FentaNia.BLL.CommonFunctions().CheckCharInString(GV.WidgetRights, pnlTodayUdhars.Tag.ToString(), ','))
			{
				RightClickMenu.Items.Add(toolStripMenuItem6);
			}
			ToolStripMenuItem toolStripMenuItem7 = new ToolStripMenuItem("RC");
			ToolStripMenuItem toolStripMenuItem8 = new ToolStripMenuItem("Note");
			ToolStripMenuItem toolStripMenuItem9 = new ToolStripMenuItem("Due");
			ToolStripMenuItem toolStripMenuItem10 = new ToolStripMenuItem("Rem");
			ToolStripMenuItem toolStripMenuItem11 = new ToolStripMenuItem("Stock");
			toolStripMenuItem7.Name = "RC";
			toolStripMenuItem8.Name = "Note";
			toolStripMenuItem9.Name = "Due";
			toolStripMenuItem10.Name = "Rem";
			toolStripMenuItem11.Name = "Stock";
			RightClickMenu.Items.RemoveByKey("RC");
			RightClickMenu.Items.RemoveByKey("Note");
			RightClickMenu.Items.RemoveByKey("Due");
			RightClickMenu.Items.RemoveByKey("Rem");
			RightClickMenu.Items.RemoveByKey("Stock");
			if (new FentaNia.BLL.CommonFunctions().CheckCharInString(GV.WidgetRights, pnlBranchTransfer.Tag.ToString(), ',') && GV.BranchEnabled)
			{
				RightClickMenu.Items.Add(toolStripMenuItem7);
			}
			if (new FentaNia.BLL.CommonFunctions().CheckCharInString(GV.WidgetRights, pnlNotes.Tag.ToString(), ','))
			{
				RightClickMenu.Items.Add(toolStripMenuItem8);
			}
			if (!GV.AgeWiseDueListNotShowWidgetMainScreen && new FentaNia.BLL.CommonFunctions().CheckCharInString(GV.WidgetRights, pnlDueList.Tag.ToString(), ',') && !GV.IsDoubleEntryAccounting && GV.SubType != 2)
			{
				RightClickMenu.Items.Add(toolStripMenuItem9);
			}
			if (new FentaNia.BLL.CommonFunctions().CheckCharInString(GV.WidgetRights, pnlReminder.Tag.ToString(), ','))
			{
				RightClickMenu.Items.Add(toolStripMenuItem10);
			}
			if (new FentaNia.BLL.CommonFunctions().CheckCharInString(GV.WidgetRights, pnlStockSummary.Tag.ToString(), ','))
			{
				RightClickMenu.Items.Add(toolStripMenuItem11);
			}
			ToolStripMenuItem toolStripMenuItem12 = new ToolStripMenuItem("S");
			ToolStripMenuItem toolStripMenuItem13 = new ToolStripMenuItem("H");
			toolStripMenuItem12.Name = "S";
			toolStripMenuItem13.Name = "H";
			RightClickMenu.Items.RemoveByKey("S");
			RightClickMenu.Items.RemoveByKey("H");
			RightClickMenu.Items.Add(toolStripMenuItem12);
			RightClickMenu.Items.Add(toolStripMenuItem13);
			pnlAccountSummary.Top = mnuMainMenu.Bottom + 5;
			if (!pnlAccountSummary.Visible)
			{
				pnlTodaysSell.Top = pnlAccountSummary.Top;
				pnlTodayPurchase.Top = pnlTodaysSell.Bottom;
				toolStripMenuItem.Text = AccountSummary;
				toolStripMenuItem.Checked = false;
				toolStripMenuItem.Click += imgAccountSummary_Click;
			}
			else
			{
				pnlTodaysSell.Top = pnlAccountSummary.Bottom;
				pnlTodayPurchase.Top = pnlTodaysSell.Bottom;
				toolStripMenuItem.Text = AccountSummary;
				toolStripMenuItem.Checked = true;
				toolStripMenuItem.Click += imgAccountSummary_Click;
			}
			if (!pnlTodaysSell.Visible)
			{
				pnlTodayPurchase.Top = pnlTodaysSell.Top;
				toolStripMenuItem2.Text = TodaysSalesEstimates;
				toolStripMenuItem2.Checked = false;
				toolStripMenuItem2.Click += imgTodaysSales_Click;
			}
			else
			{
				pnlTodayPurchase.Top = pnlTodaysSell.Bottom;
				toolStripMenuItem2.Text = TodaysSalesEstimates;
				toolStripMenuItem2.Checked = true;
				toolStripMenuItem2.Click += imgTodaysSales_Click;
			}
			if (!pnlTodayPurchase.Visible)
			{
				toolStripMenuItem3.Text = TodaysPurchaseEstimates;
				toolStripMenuItem3.Checked = false;
				toolStripMenuItem3.Click += imgTodaysPurchase_Click;
			}
			else
			{
				toolStripMenuItem3.Text = TodaysPurchaseEstimates;
				toolStripMenuItem3.Checked = true;
				toolStripMenuItem3.Click += imgTodaysPurchase_Click;
			}
			pnlKarigarIssue.Top = mnuMainMenu.Bottom + 5;
			if (!pnlKarigarIssue.Visible)
			{
				pnlTodaysJamas.Top = pnlKarigarIssue.Top;
				pnlTodayUdhars.Top = pnlTodaysJamas.Bottom;
				toolStripMenuItem4.Text = KarigarIssueReceipt;
				toolStripMenuItem4.Checked = false;
				toolStripMenuItem4.Click += imgKarigarIssue_Click;
			}
			else
			{
				pnlTodaysJamas.Top = pnlKarigarIssue.Bottom;
				pnlTodayUdhars.Top = pnlTodaysJamas.Bottom;
				toolStripMenuItem4.Text = KarigarIssueReceipt;
				toolStripMenuItem4.Checked = true;
				toolStripMenuItem4.Click += imgKarigarIssue_Click;
			}
			if (!pnlTodaysJamas.Visible)
			{
				pnlTodayUdhars.Top = pnlTodaysJamas.Top;
				toolStripMenuItem5.Text = TodaysJamas;
				toolStripMenuItem5.Checked = false;
				toolStripMenuItem5.Click += imgTodaysJamas_Click;
			}
			else
			{
				pnlTodayUdhars.Top = pnlTodaysJamas.Bottom;
				toolStripMenuItem5.Text = TodaysJamas;
				toolStripMenuItem5.Checked = true;
				toolStripMenuItem5.Click += imgTodaysJamas_Click;
			}
			if (!pnlTodayUdhars.Visible)
			{
				toolStripMenuItem6.Text = TodaysUdhar;
				toolStripMenuItem6.Checked = false;
				toolStripMenuItem6.Click += imgTodayUdhars_Click;
			}
			else
			{
				toolStripMenuItem6.Text = TodaysUdhar;
				toolStripMenuItem6.Checked = true;
				toolStripMenuItem6.Click += imgTodayUdhars_Click;
			}
			if (GV.AgeWiseDueListNotShowWidgetMainScreen)
			{
				pnlDueList.Visible = false;
			}
			pnlBranchTransfer.Top = mnuMainMenu.Bottom + 5;
			if (!pnlBranchTransfer.Visible)
			{
				pnlNotes.Top = pnlBranchTransfer.Top;
				pnlDueList.Top = pnlNotes.Bottom;
				pnlReminder.Top = pnlDueList.Bottom;
				pnlStockSummary.Top = pnlReminder.Bottom;
				toolStripMenuItem7.Text = BranchTransfer;
				toolStripMenuItem7.Checked = false;
				toolStripMenuItem7.Click += imgRateCutAverages_Click;
			}
			else
			{
				pnlNotes.Top = pnlBranchTransfer.Bottom;
				pnlDueList.Top = pnlNotes.Bottom;
				pnlReminder.Top = pnlDueList.Bottom;
				pnlStockSummary.Top = pnlReminder.Bottom;
				toolStripMenuItem7.Text = BranchTransfer;
				toolStripMenuItem7.Checked = true;
				toolStripMenuItem7.Click += imgRateCutAverages_Click;
			}
			if (!pnlNotes.Visible)
			{
				pnlDueList.Top = pnlNotes.Top;
				pnlReminder.Top = pnlDueList.Bottom;
				pnlStockSummary.Top = pnlReminder.Bottom;
				toolStripMenuItem8.Text = Notes;
				toolStripMenuItem8.Checked = false;
				toolStripMenuItem8.Click += imgNotes_Click;
			}
			else
			{
				pnlDueList.Top = pnlNotes.Bottom;
				pnlReminder.Top = pnlDueList.Bottom;
				pnlStockSummary.Top = pnlReminder.Bottom;
				toolStripMenuItem8.Text = Notes;
				toolStripMenuItem8.Checked = true;
				toolStripMenuItem8.Click += imgNotes_Click;
			}
			if (!pnlDueList.Visible)
			{
				pnlReminder.Top = pnlDueList.Top;
				pnlStockSummary.Top = pnlReminder.Bottom;
				toolStripMenuItem9.Text = "Age Wise Due List";
				toolStripMenuItem9.Checked = false;
				toolStripMenuItem9.Click += imgDueList_Click;
			}
			else
			{
				pnlReminder.Top = pnlDueList.Bottom;
				pnlStockSummary.Top = pnlReminder.Bottom;
				toolStripMenuItem9.Text = "Age Wise Due List";
				toolStripMenuItem9.Checked = true;
				toolStripMenuItem9.Click += imgDueList_Click;
			}
			if (!pnlReminder.Visible)
			{
				pnlStockSummary.Top = pnlReminder.Top;
				toolStripMenuItem10.Text = Reminder;
				toolStripMenuItem10.Checked = false;
				toolStripMenuItem10.Click += imgReminder_Click;
			}
			else
			{
				pnlStockSummary.Top = pnlReminder.Bottom;
				toolStripMenuItem10.Text = Reminder;
				toolStripMenuItem10.Checked = true;
				toolStripMenuItem10.Click += imgReminder_Click;
			}
			if (!pnlStockSummary.Visible)
			{
				toolStripMenuItem11.Text = "Cash And Bank Summary";
				toolStripMenuItem11.Checked = false;
				toolStripMenuItem11.Click += imgStockSummary_Click;
			}
			else
			{
				toolStripMenuItem11.Text = "Cash And Bank Summary";
				toolStripMenuItem11.Checked = true;
				toolStripMenuItem11.Click += imgStockSummary_Click;
			}
			toolStripMenuItem12.Text = ShowAllDisp;
			toolStripMenuItem12.Click += ShowAll;
			toolStripMenuItem13.Text = HideAllDisp;
			toolStripMenuItem13.Click += HideAll;
		}

		private void ShowAll(object sender, EventArgs e)
		{
			if (new FentaNia.BLL.CommonFunctions().CheckCharInString(GV.WidgetRights, pnlAccountSummary.Tag.ToString(), ','))
			{
				if (Convert.ToBoolean(Convert.ToInt32(GV.WidgetHideShow.Substring(0, 1))) || !IsWidgetShowHide)
				{
					pnlAccountSummary.Visible = true;
					if (!FentaNiaLib.Utilities.UserRightsMgmt.UserRights(GV.UserRights.Substring(31, 1))[3])
					{
						pnlAccountSummary.Visible = false;
					}
				}
			}
			if (new FentaNia.BLL.CommonFunctions().CheckCharInString(GV.WidgetRights, pnlTodaysSell.Tag.ToString(), ','))
			{
				if (Convert.ToBoolean(Convert.ToInt32(GV.WidgetHideShow.Substring(1, 1))) || !IsWidgetShowHide)
				{
					pnlTodaysSell.Visible = true;
					if (!FentaNiaLib.Utilities.UserRightsMgmt.UserRights(GV.UserRights.Substring(21, 1))[3])
					{
						pnlTodaysSell.Visible = false;
					}
				}
			}
			if (new FentaNia.BLL.CommonFunctions().CheckCharInString(GV.WidgetRights, pnlTodayPurchase.Tag.ToString(), ','))
			{
				if (Convert.ToBoolean(Convert.ToInt32(GV.WidgetHideShow.Substring(2, 1))) || !IsWidgetShowHide)
				{
					pnlTodayPurchase.Visible = true;
					if (!FentaNiaLib.Utilities.UserRightsMgmt.UserRights(GV.UserRights.Substring(12, 1))[3])
					{
						pnlTodayPurchase.Visible = false;
					}
				}
			}
			if (new FentaNia.BLL.CommonFunctions().CheckCharInString(GV.WidgetRights, pnlKarigarIssue.Tag.ToString(), ','))
			{
				if (Convert.ToBoolean(Convert.ToInt32(GV.WidgetHideShow.Substring(3, 1))) || !IsWidgetShowHide)
				{
					pnlKarigarIssue.Visible = true;
					if (!GV.WithMfg || !FentaNiaLib.Utilities.UserRightsMgmt.UserRights(GV.UserRights.Substring(32, 1))[3])
					{
						pnlKarigarIssue.Visible = false;
					}
				}
			}
			if (new FentaNia.BLL.CommonFunctions().CheckCharInString(GV.WidgetRights, pnlTodaysJamas.Tag.ToString(), ','))
			{
				if (Convert.ToBoolean(Convert.ToInt32(GV.WidgetHideShow.Substring(4, 1))) || !IsWidgetShowHide)
				{
					pnlTodaysJamas.Visible = true;
					if (!FentaNiaLib.Utilities.UserRightsMgmt.UserRights(GV.UserRights.Substring(15, 1))[3])
					{
						pnlTodaysJamas.Visible = false;
					}
				}
			}
			if (new FentaNia.BLL.CommonFunctions().CheckCharInString(GV.WidgetRights, pnlTodayUdhars.Tag.ToString(), ','))
			{
				if (Convert.ToBoolean(Convert.ToInt32(GV.WidgetHideShow.Substring(5, 1))) || !IsWidgetShowHide)
				{
					pnlTodayUdhars.Visible = true;
					if (!FentaNiaLib.Utilities.UserRightsMgmt.UserRights(GV.UserRights.Substring(15, 1))[3])
					{
						pnlTodayUdhars.Visible = false;
					}
				}
			}
			if (new FentaNia.BLL.CommonFunctions().CheckCharInString(GV.WidgetRights, pnlBranchTransfer.Tag.ToString(), ','))
			{
				if (Convert.ToBoolean(Convert.ToInt32(GV.WidgetHideShow.Substring(6, 1))) || !IsWidgetShowHide)
				{
					if (GV.BranchEnabled)
					{
						pnlBranchTransfer.Visible = true;
					}
					if (!FentaNiaLib.Utilities.UserRightsMgmt.UserRights(GV.UserRights.Substring(25, 1))[3])
					{
						pnlBranchTransfer.Visible = false;
					}
				}
			}
			if (new FentaNia.BLL.CommonFunctions().CheckCharInString(GV.WidgetRights, pnlNotes.Tag.ToString(), ','))
			{
				if (Convert.ToBoolean(Convert.ToInt32(GV.WidgetHideShow.Substring(7, 1))) || !IsWidgetShowHide)
				{
					pnlNotes.Visible = true;
					if (!FentaNiaLib.Utilities.UserRightsMgmt.UserRights(GV.UserRights.Substring(199, 1))[3])
					{
						pnlNotes.Visible = false;
					}
				}
			}
			if (new FentaNia.BLL.CommonFunctions().CheckCharInString(GV.WidgetRights, pnlDueList.Tag.ToString(), ','))
			{
				if (Convert.ToBoolean(Convert.ToInt32(GV.WidgetHideShow.Substring(11, 1))) || !IsWidgetShowHide)
				{
					if (!GV.IsDoubleEntryAccounting && GV.SubType != 2)
					{
						pnlDueList.Visible = true;
					}
					if (!FentaNiaLib.Utilities.UserRightsMgmt.UserRights(GV.UserRights.Substring(125, 1))[3])
					{
						pnlDueList.Visible = false;
					}
				}
			}
			if (new FentaNia.BLL.CommonFunctions().CheckCharInString(GV.WidgetRights, pnlReminder.Tag.ToString(), ','))
			{
				if (Convert.ToBoolean(Convert.ToInt32(GV.WidgetHideShow.Substring(8, 1))) || !IsWidgetShowHide)
				{
					if (GV.SubType != 2 || GV.IsReminderInNewImitationLite)
					{
						pnlReminder.Visible = true;
					}
					if (!FentaNiaLib.Utilities.UserRightsMgmt.UserRights(GV.UserRights.Substring(107, 1))[3])
					{
						pnlReminder.Visible = false;
					}
				}
			}
			if (new FentaNia.BLL.CommonFunctions().CheckCharInString(GV.WidgetRights, pnlStockSummary.Tag.ToString(), ','))
			{
				if (Convert.ToBoolean(Convert.ToInt32(GV.WidgetHideShow.Substring(9, 1))) || !IsWidgetShowHide)
				{
					pnlStockSummary.Visible = true;
				}
			}
			if (!FentaNiaLib.Utilities.UserRightsMgmt.UserRights(GV.UserRights.Substring(198, 1))[3])
			{
				pnlStockSummary.Visible = false;
			}
			IsWidgetShowHide = false;
			SetWidgetLocation();
			AllShowHideMenu();
			UpdateWidgetShowHide();
		}

		private void HideAll(object sender, EventArgs e)
		{
			pnlAccountSummary.Visible = false;
			pnlTodaysSell.Visible = false;
			pnlTodayPurchase.Visible = false;
			pnlKarigarIssue.Visible = false;
			pnlTodaysJamas.Visible = false;
			pnlTodayUdhars.Visible = false;
			pnlBranchTransfer.Visible = false;
			pnlNotes.Visible = false;
			pnlReminder.Visible = false;
			pnlStockSummary.Visible = false;
			pnlDueList.Visible = false;
			SetWidgetLocation();
			AllShowHideMenu();
			UpdateWidgetShowHide();
		}

		private void showAllToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SetLocation();
		}

		private void hideAllToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SetLocation();
		}

		private void sampleToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frmRegister frmRegister = new frmRegister();
			frmRegister.BillType = 21;
			frmRegister.Summory = true;
			frmRegister.ShowDialog();
		}

		private void mnuBalanceSheet_Click(object sender, EventArgs e)
		{
			frmRegister frmRegister = new frmRegister();
			frmRegister.BillType = 0;
			frmRegister.Summory = true;
			frmRegister.ShowDialog();
		}

		private void mnuCutting_Click(object sender, EventArgs e)
		{
		}

		private void mnuSoldering_Click(object sender, EventArgs e)
		{
		}

		private void mnuManualCasting_Click(object sender, EventArgs e)
		{
		}

		private void mnuWaxCasting_Click(object sender, EventArgs e)
		{
		}

		private void mnuFiling_Click(object sender, EventArgs e)
		{
		}

		private void mnuBuffing_Click(object sender, EventArgs e)
		{
		}

		private void mnuMeena_Click(object sender, EventArgs e)
		{
		}

		private void mnuMagnet_Click(object sender, EventArgs e)
		{
		}

		private void mnuPolish_Click(object sender, EventArgs e)
		{
		}

		private void mnuMachineCut_Click(object sender, EventArgs e)
		{
		}

		private void mnuSetting_Click(object sender, EventArgs e)
		{
		}

		private void mnuRepolish_Click(object sender, EventArgs e)
		{
		}

		private void mnuAccessaryWork_Click(object sender, EventArgs e)
		{
		}

		private void mnuGliding_Click(object sender, EventArgs e)
		{
		}

		private void companyProcessToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}

		private void toolStripMenuItem1_Click(object sender, EventArgs e)
		{
			frmUser frmUser = new frmUser();
			frmUser.ShowDialog();
		}

		private void accountLedgerToolStripMenuItem2_Click(object sender, EventArgs e)
		{
		}

		private void mnuAngadiaReceipt_Click(object sender, EventArgs e)
		{
			frmCasting frmCasting = new frmCasting();
			frmCasting.CastingType = 15;
			frmCasting.ShowDialog();
		}

		private void labOutToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}

		private void mnuLabOut_Click(object sender, EventArgs e)
		{
			frmMelting frmMelting = new frmMelting();
			frmMelting.ShowDialog();
		}

		private void balanceSheetToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}

		private void generalAccountToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frmAccount frmAccount = new frmAccount();
			frmAccount.ShowDialog();
		}

		private void karigarAccountToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}

		private void viewCustomer_Click_1(object sender, EventArgs e)
		{
			IsVisibleTodaysSellEstimates(true);
			SetLeftSideWidgetLocation();
		}

		private void viewSupplierKarigar_Click_1(object sender, EventArgs e)
		{
			IsVisibleAccountSummary(true);
		}

		private void imgAccountSummary_Click(object sender, EventArgs e)
		{
			if (pnlAccountSummary.Visible)
			{
				pnlAccountSummary.Visible = false;
			}
			else
			{
				pnlAccountSummary.Visible = true;
				if (!FentaNiaLib.Utilities.UserRightsMgmt.UserRights(GV.UserRights.Substring(31, 1))[3])
				{
					pnlAccountSummary.Visible = false;
				}
			}
			SetLeftSideWidgetLocation();
			UpdateWidgetShowHide();
		}

		private void imgTodaysEstimate_Click(object sender, EventArgs e)
		{
			IsVisibleTodaysPurchaseEstimate(false);
		}

		private void imgKarigarIssueReceipt_Click(object sender, EventArgs e)
		{
			IsVisibleKarigarIssue(false);
		}

		private void imgTodaysJamas_Click(object sender, EventArgs e)
		{
			if (pnlTodaysJamas.Visible)
			{
				pnlTodaysJamas.Visible = false;
			}
			else
			{
				pnlTodaysJamas.Visible = true;
			}
			if (!FentaNiaLib.Utilities.UserRightsMgmt.UserRights(GV.UserRights.Substring(15, 1))[3])
			{
				pnlTodaysJamas.Visible = false;
			}
			SetCenterWidgetLocation();
			UpdateWidgetShowHide();
		}

		private void imgTodayUdhars_Click(object sender, EventArgs e)
		{
			if (pnlTodayUdhars.Visible)
			{
				pnlTodayUdhars.Visible = false;
			}
			else
			{
				pnlTodayUdhars.Visible = true;
			}
			if (!FentaNiaLib.Utilities.UserRightsMgmt.UserRights(GV.UserRights.Substring(15, 1))[3])
			{
				pnlTodayUdhars.Visible = false;
			}
			SetCenterWidgetLocation();
			UpdateWidgetShowHide();
		}

		private void imgRateCutAverages_Click(object sender, EventArgs e)
		{
			if (pnlBranchTransfer.Visible)
			{
				pnlBranchTransfer.Visible = false;
			}
			else if (GV.BranchEnabled)
			{
				pnlBranchTransfer.Visible = true;
			}
			if (!FentaNiaLib.Utilities.UserRightsMgmt.UserRights(GV.UserRights.Substring(25, 1))[3])
			{
				pnlBranchTransfer.Visible = false;
			}
			SetRightWidgetLocation();
			UpdateWidgetShowHide();
		}

		private void imgNotes_Click(object sender, EventArgs e)
		{
			if (pnlNotes.Visible)
			{
				pnlNotes.Visible = false;
			}
			else
			{
				pnlNotes.Visible = true;
			}
			if (!FentaNiaLib.Utilities.UserRightsMgmt.UserRights(GV.UserRights.Substring(199, 1))[3])
			{
				pnlNotes.Visible = false;
			}
			SetRightWidgetLocation();
			UpdateWidgetShowHide();
		}

		private void imgReminder_Click(object sender, EventArgs e)
		{
			if (pnlReminder.Visible || (GV.SubType == 2 && !GV.IsReminderInNewImitationLite))
			{
				pnlReminder.Visible = false;
			}
			else
			{
				pnlReminder.Visible = true;
			}
			if (!FentaNiaLib.Utilities.UserRightsMgmt.UserRights(GV.UserRights.Substring(107, 1))[3])
			{
				pnlReminder.Visible = false;
			}
			SetRightWidgetLocation();
			UpdateWidgetShowHide();
		}

		private void imgStockSummary_Click(object sender, EventArgs e)
		{
			if (pnlStockSummary.Visible)
			{
				pnlStockSummary.Visible = false;
			}
			else
			{
				pnlStockSummary.Visible = true;
			}
			if (!FentaNiaLib.Utilities.UserRightsMgmt.UserRights(GV.UserRights.Substring(198, 1))[3])
			{
				pnlStockSummary.Visible = false;
			}
			SetRightWidgetLocation();
			UpdateWidgetShowHide();
		}

		private void mnuMaster_Click(object sender, EventArgs e)
		{
		}

		private void btnKarigarAccount_Click(object sender, EventArgs e)
		{
			if (GV.IsDoubleEntryAccounting)
			{
				frmAccountDetail frmAccountDetail = new frmAccountDetail();
				frmAccountDetail.ShowDialog();
			}
			else
			{
				frmAccountKarigar frmAccountKarigar = new frmAccountKarigar();
				frmAccountKarigar.AccTypeIDOntheFly = 3;
				frmAccountKarigar.ShowDialog();
			}
		}

		private void mnuLoginInfo_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
		}

		private void priceListToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frmPriceListNew frmPriceListNew = new frmPriceListNew();
			frmPriceListNew.ShowDialog();
		}

		private void mnuStockSummary_Click(object sender, EventArgs e)
		{
            Reports.frmRptStockSummaryNew frmRptStockSummaryNew = new Reports.frmRptStockSummaryNew();
            frmRptStockSummaryNew.IsNoBranch = true;
            frmRptStockSummaryNew.ShowDialog();
		}

		private void mnuDayBook_Click_1(object sender, EventArgs e)
		{
            Reports.frmRptDayBook frmRptDayBook = new Reports.frmRptDayBook();
			frmRptDayBook.IsNoBranch = false;
			frmRptDayBook.ShowDialog();
		}

		private void mnuCashBook_Click_1(object sender, EventArgs e)
		{
            Reports.frmRptCashBook frmRptCashBook = new Reports.frmRptCashBook();
			frmRptCashBook.CB = true;
			frmRptCashBook.IsBranch = false;
			frmRptCashBook.ShowDialog();
		}

		private void mnuMetalBook_Click_1(object sender, EventArgs e)
		{
            Reports.frmRptMetalBook frmRptMetalBook = new Reports.frmRptMetalBook();
			frmRptMetalBook.ReportType = 0;
			frmRptMetalBook.ShowDialog();
		}

		private void mnuOranamentBook_Click(object sender, EventArgs e)
		{
            Reports.frmRptMetalBook frmRptMetalBook = new Reports.frmRptMetalBook();
			frmRptMetalBook.ReportType = 1;
			frmRptMetalBook.ShowDialog();
		}

		private void companyMasterToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			new frmCompanySetting().ShowDialog();
		}

		private void mnuProfit_Click_1(object sender, EventArgs e)
		{
            Reports.frmRptProfitPro frmRptProfitPro = new Reports.frmRptProfitPro();
			frmRptProfitPro.ShowDialog();
		}

		private void companyToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frmCompany frmCompany = new frmCompany();
			frmCompany.ShowDialog();
		}

		private void userToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}

		private void logoutToolStripMenuItem_Click_1(object sender, EventArgs e)
		{
			DialogResult dialogResult;
			if ((dialogResult = new frmLogin{IsMain = true}.ShowDialog()).ToString().ToUpper() == "OK" & GV.IsResetPassword)
			{
				GV.IsChangeContact = true;
				GV.IsChangeProcess = true;
				GV.IsChangeSales = true;
				GV.IsChangePurchase = true;
				GV.IsChangeKarigar = true;
				GV.IsChangeReceipt = true;
				GV.IsChangePayment = true;
				GV.IsChangeRateCut = true;
				GV.IsChangeNote = true;
				GV.IsChangeReminder = true;
				GV.IsChangeStock = true;
				GV.IsChangeAgeWiseDueList = true;
				if (GV.SubType == 1)
				{
					Hide();
					GV.MsgTitle = "AEasy Imitation Lite";
					new frmMainPro().ShowDialog();
					Close();
				}
				else if (GV.SubType == 2)
				{
					Hide();
					GV.MsgTitle = "AEImitation Lite";
					new frmMainPro().ShowDialog();
					Close();
				}
				else if (GV.SubType == 3)
				{
					Hide();
					GV.MsgTitle = "AEImitation Pro";
					new frmMainPro().ShowDialog();
					Close();
				}
				else if (GV.SubType == 4)
				{
					Hide();
					GV.MsgTitle = "AEImitation Easy";
					new frmMainPro().ShowDialog();
					Close();
				}
				else if (GV.SubType == 5)
				{
					Hide();
					GV.MsgTitle = "AEImitation Ulti";
					new frmMainUltimate().ShowDialog();
					Close();
				}
			}
		}

		private void mnuChangeUser_Click_1(object sender, EventArgs e)
		{
			new frmChangePassword().ShowDialog();
		}

		private void mnuCompName_Click_1(object sender, EventArgs e)
		{
			frmCompany frmCompany = new frmCompany();
			frmCompany.ShowDialog();
		}

		private void mnuUserName_Click_1(object sender, EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			new frmUser{Onthefly = true}.ShowDialog();
			Cursor = Cursors.Arrow;
		}

		private void MnuAllSummary_Click(object sender, EventArgs e)
		{
            FentaNia.LanvaRio.Reports.frmRptAccountSummary frmRptAccountSummary = new FentaNia.LanvaRio.Reports.frmRptAccountSummary();
			frmRptAccountSummary.ShowOnlyReport = true;
			frmRptAccountSummary.CustTypeID = 0;
			frmRptAccountSummary.ReportType = 0;
			frmRptAccountSummary.AccID = 0L;
			DateTime? dateTime=null;
			frmRptAccountSummary.FromDate = dateTime;
			DateTime? dateTime2 = null;
			frmRptAccountSummary.ToDate = dateTime2;
			frmRptAccountSummary.IsBranch = true;
			frmRptAccountSummary.ShowDialog();
		}
	}
}
