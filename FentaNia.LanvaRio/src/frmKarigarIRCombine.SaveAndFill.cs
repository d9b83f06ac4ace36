/*
 * Turns the form's text boxes and grids into a KarigarIR record with its detail, bag and
 * multiple-labour rows, and saves it. It also loads a saved record back into the controls and
 * works out the selected party's opening and closing balances. SaveData calls CalculateTotal
 * first, because the header totals are read from the text boxes that CalculateTotal fills. It adds
 * the Udhar grid's rows before the Jama grid's rows, so the Jama serial numbers continue after the
 * Udhar ones. CalculateRunningGrossAndCash sets the shared opening and closing fields, and
 * CalculateClosing then draws them in gbClosing. FillControls needs ID to be set first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FentaNia.BLL;
using System.Data;


namespace FentaNia.LanvaRio
{
    public partial class frmKarigarIRCombine : Form
    {
        /// <summary>
        /// Shows the gcIsActive column as an icon. A value whose text is "true" in any letter case
        /// shows GM.ActiveIcon, and any other non-null value shows GM.InactiveIcon. A null value is
        /// left as it is.
        /// </summary>
        private void grdSearch_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive" && e.Value != null)
            {
                if (e.Value.ToString().ToLower() == "true")
                {
                    e.Value = GM.ActiveIcon;
                }
                else
                {
                    e.Value = GM.InactiveIcon;
                }
            }
        }

        /// <summary>
        /// Hands the painting of the main panel to FormBgSettings.SetMandatoryFields for this form.
        /// </summary>
        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            FentaNiaLib.Utilities.FormBgSettings.SetMandatoryFields(this, e);
        }

        /// <summary>
        /// Recomputes the selected party's opening and closing balances and shows them in gbOpening
        /// and gbClosing. Both group boxes stay hidden when no party is selected. Each closing
        /// value is the opening value plus a difference text box. For example, opening cash 500
        /// with txtDiffAmount "120.50" gives ClosingCash 620.50. An empty box counts as zero, but
        /// text that isn't a number makes Convert throw.
        /// </summary>
        private void CalculateRunningGrossAndCash()
        {
            gbOpening.Visible = false;
            gbClosing.Visible = false;
            if (cmbKarigar.SelectedIndex >= 0)
            {
                frmHelp FH = new frmHelp();
                // frmHelp fills the gbOpening controls for the chosen date and party. It also
                // returns the opening figures in the first table of the DataSet.
                DataSet ds = FH.SetOpeningBalanceControlsInPanel(dtpDate.Value, gbOpening, Convert.ToInt64(cmbKarigar.SelectedValue), true, true);
                DataTable dt = ds.Tables[0];
                SetOpeningClosingPanle();
                gbOpening.Visible = true;
                gbOpening.Text = "";
                gbClosing.Visible = true;
                gbClosing.Text = "";

                // Every balance field is reset before reading, so a party with no opening row
                // starts at zero and does not keep the previous party's figures.
                OpeningCash = 0;
                OpeningBank = 0;
                OpeningAmount = 0;
                MobileNumber = "";
                OpeningGross = 0;
                OpeningQty = 0;
                ClosingCash = 0;
                ClosingGross = 0;
                ClosingQty = 0;

                // Only the first row is used. The print-closing-balance check box also takes its
                // state from that row.
                if (dt.Rows.Count > 0)
                {
                    OpeningCash = Convert.ToDecimal(dt.Rows[0]["Cash1"]);
                    OpeningBank = Convert.ToDecimal(dt.Rows[0]["Bank"]);
                    OpeningAmount = Convert.ToDecimal(dt.Rows[0]["Amount"]);
                    OpeningGross = Convert.ToDecimal(dt.Rows[0]["Gross"]);
                    OpeningQty = Convert.ToInt64(dt.Rows[0]["Qty"]);
                    chkPrintClosingBalance.Checked = Convert.ToBoolean(dt.Rows[0]["PrintBal"]);
                    MobileNumber = dt.Rows[0]["Mobile"].ToString();
                }
                // If the opening row gives no mobile number and a saved record is open (ID above
                // zero), the number is taken from GM.GetCustomerListByID for the selected party.
                if (MobileNumber == "" && ID > 0)
                {
                    DataTable dtM = GM.GetCustomerListByID(Convert.ToInt32(cmbKarigar.SelectedValue));
                    if (dtM.Rows.Count > 0)
                    {
                        MobileNumber = dtM.Rows[0]["Mobile"].ToString();
                    }
                }
                // Cash and amount both move by txtDiffAmount, bank stays at its opening value,
                // gross moves by txtDiffNet and qty moves by txtDiffQty.
                ClosingCash = OpeningCash + Convert.ToDecimal(txtDiffAmount.Text.Trim() == "" ? "0.00" : txtDiffAmount.Text.Trim());
                ClosingBank = OpeningBank;
                ClosingAmount = OpeningAmount + Convert.ToDecimal(txtDiffAmount.Text.Trim() == "" ? "0.00" : txtDiffAmount.Text.Trim());
                ClosingGross = OpeningGross + Convert.ToDecimal(txtDiffNet.Text.Trim() == "" ? "0" : txtDiffNet.Text.Trim());
                ClosingQty = OpeningQty + Convert.ToInt64(txtDiffQty.Text.Trim() == "" ? "0" : txtDiffQty.Text.Trim());
                CalculateClosing();
            }
        }
        /// <summary>
        /// Uses whatever values the closing fields last held, so CalculateRunningGrossAndCash
        /// should run first. When cmbAmountPer is on index 1, ClosingAmount is set back to the
        /// opening amount and the difference amount is dropped. For example, opening 1000 with
        /// difference 200 shows 1000, not 1200.
        /// </summary>
        private void CalculateClosing()
        {
            if (cmbAmountPer.SelectedIndex == 1)
                ClosingAmount = OpeningAmount;
            frmHelp FH = new frmHelp();
            FH.SetClosingBalanceControlsInPanelForAccount(gbClosing, ClosingAmount, ClosingCash, ClosingBank, ClosingGross, ClosingQty, true, true);
            SetOpeningClosingPanle();
        }

        /// <summary>
        /// Builds the header, detail rows, bag rows and multiple-labour JSON from the form and
        /// saves them all in one SaveRecord call. The ID that SaveRecord returns is stored back
        /// into ID, so a new record gets its ID after the first save.
        /// </summary>
        private void SaveData()
        {
            CalculateTotal();
            LotSeries cs = new LotSeries();
            // An unselected lot gives lot ID 0. If the lot is found, its ItemID becomes LotItemID
            // on every detail row; otherwise LotItemID is 0.
            DataTable dtL = cs.GetLotByLotID(Convert.ToInt64(cmbLotNo.SelectedIndex < 0 ? 0 : cmbLotNo.SelectedValue));
            long ItemIDVal = 0;
            if (dtL.Rows.Count > 0)
            {
                ItemIDVal = Convert.ToInt64(dtL.Rows[0]["ItemID"]);
            }

            // An empty text box becomes zero, and the weight fields fall back to WtDecimal. NetWt
            // and TotalNet both come from txtDiffNet, and Amount and TotalAmount both come from
            // txtDiffAmount. AmountPerID stores the combo's index rather than its selected value.
            // The issue totals come from the Udhar text boxes and the return totals from the Jama
            // ones.
            KarigarIR BSI = new KarigarIR()
            {
                KarigarIRID = ID,
                KarigarIRNo = txtNo.Text.Trim(),
                KarigarIRDate = dtpDate.Value,
                CustID = Convert.ToInt64(cmbKarigar.SelectedValue),
                LotID = Convert.ToInt64(cmbLotNo.SelectedIndex < 0 ? 0 : cmbLotNo.SelectedValue),
                ProcID = Convert.ToInt32(cmbProcess.SelectedIndex < 0 ? 0 : cmbProcess.SelectedValue),

                NetWt = Convert.ToDecimal(txtDiffNet.Text.Trim() == "" ? WtDecimal : txtDiffNet.Text.Trim()),
                Qty = Convert.ToInt64(txtDiffQty.Text.Trim() == "" ? "0" : txtDiffQty.Text.Trim()),
                Amount = Convert.ToDecimal(txtDiffAmount.Text.Trim() == "" ? "0.00" : txtDiffAmount.Text.Trim()),
                FirstDt = FirstDate.Value,
                LastDt = LastDate.Value,
                AmountPerID = cmbAmountPer.SelectedIndex < 0 ? 0 : cmbAmountPer.SelectedIndex,
                NetPerID = 1,
                QtyPerID = 1,
                KarigarTypeID = 0,
                IsActive = true,
                CompID = GV.CompanyID,
                Remarks = txtRemarks.Text.Trim(),
                KasarNet = Convert.ToDecimal(txtKasarNet.Text.Trim() == "" ? WtDecimal : txtKasarNet.Text.Trim()),
                KasarQty = Convert.ToInt64(txtKasarQty.Text.Trim() == "" ? "0" : txtKasarQty.Text.Trim()),
                KasarAmount = Convert.ToDecimal(txtKasarAmount.Text.Trim() == "" ? "0.00" : txtKasarAmount.Text.Trim()),
                ProcessCostAmount = ProcessCostAmount,
                ProcessStatusID = Convert.ToInt32(cmbProcessStatus.SelectedIndex < 0 ? 0 : cmbProcessStatus.SelectedValue),
                LotStatusID = Convert.ToInt32(cmbStatus.SelectedIndex < 0 ? 0 : cmbStatus.SelectedValue),
                DueDays = Convert.ToInt32(txtDueDays.Text.Trim() == "" ? "0" : txtDueDays.Text.Trim()),
                UserFullName = GV.UserFullName,
                TotalNet = Convert.ToDecimal(txtDiffNet.Text.Trim() == "" ? WtDecimal : txtDiffNet.Text.Trim()),
                TotalAmount = Convert.ToDecimal(txtDiffAmount.Text.Trim() == "" ? "0.00" : txtDiffAmount.Text.Trim()),
                LogNote = "KarigarIROf " + cmbKarigar.Text.Trim(),
                
                TotalNetIssue = Convert.ToDecimal(txtTotalUdharNet.Text.Trim() == "" ? WtDecimal : txtTotalUdharNet.Text.Trim()),
                TotalAmountIssue = Convert.ToDecimal(txtTotalUdharAmount.Text.Trim() == "" ? "0" : txtTotalUdharAmount.Text.Trim()),
                TotalQtyIssue = Convert.ToDecimal(txtTotalUdharQty.Text.Trim() == "" ? "0" : txtTotalUdharQty.Text.Trim()),
                TotalNetReturn = Convert.ToDecimal(txtTotalJamaNet.Text.Trim() == "" ? WtDecimal : txtTotalJamaNet.Text.Trim()),
                TotalAmountReturn = Convert.ToDecimal(txtTotalJamaAmount.Text.Trim() == "" ? "0" : txtTotalJamaAmount.Text.Trim()),
                TotalQtyReturn = Convert.ToDecimal(txtTotalJamaQty.Text.Trim() == "" ? WtDecimal : txtTotalJamaQty.Text.Trim())
            };


            List<KarigarIRDetail> ListDetail = new List<KarigarIRDetail>();
            List<KarigarIRBags> ListBag = new List<KarigarIRBags>();
            // The JSON table is cleared so that labour rows from an earlier save on the same form
            // are not sent again.
            dtMulLabourJson.Rows.Clear();
            int i, j;
            //************Saving Grid Details Udhar
            for (i = 0; i < grdDetailsUdhar.Rows.Count; i++)
            {
                // Each Udhar row becomes one detail, with SrNo 1, 2, 3 and so on in grid order.
                // UpdateCustRate passes GV.UpdateCustRate through only for a new record (ID 0) and
                // is false when an existing record is edited.
                KarigarIRDetail BSID = new KarigarIRDetail()
                {
                    KarigarIRID = ID,
                    SrNo = i + 1,
                    KarigarIRType = Convert.ToInt32(grdDetailsUdhar.Rows[i].Cells["gcTypeIDU"].Value),
                    KarigarIRDt = Convert.ToDateTime(grdDetailsUdhar.Rows[i].Cells["gcKarigarIRDateU"].Value),
                    ItemID = Convert.ToInt64(grdDetailsUdhar.Rows[i].Cells["gcItemIDU"].Value),
                    Gross = Convert.ToDecimal(grdDetailsUdhar.Rows[i].Cells["gcGrossU"].Value),
                    BagWt = Convert.ToDecimal(grdDetailsUdhar.Rows[i].Cells["gcBagWtU"].Value),
                    NetWt = Convert.ToDecimal(grdDetailsUdhar.Rows[i].Cells["gcNetWtU"].Value),
                    UnitID = Convert.ToInt32(grdDetailsUdhar.Rows[i].Cells["gcUnitIDU"].Value),
                    Pc = Convert.ToInt64(grdDetailsUdhar.Rows[i].Cells["gcPcU"].Value),
                    Weight = Convert.ToDecimal(grdDetailsUdhar.Rows[i].Cells["gcWeightU"].Value),
                    Qty = Convert.ToInt64(grdDetailsUdhar.Rows[i].Cells["gcQtyU"].Value),
                    Labor = Convert.ToDecimal(grdDetailsUdhar.Rows[i].Cells["gcLaborU"].Value),
                    LaborPer = Convert.ToInt32(grdDetailsUdhar.Rows[i].Cells["gcLaborPerIDU"].Value),
                    Amount = Convert.ToDecimal(grdDetailsUdhar.Rows[i].Cells["gcAmountU"].Value),
                    StockValue = Convert.ToDecimal(grdDetailsUdhar.Rows[i].Cells["gcStockValueU"].Value),
                    Remarks = Convert.ToString(grdDetailsUdhar.Rows[i].Cells["gcRemarksU"].Value),
                    BagInfo = Convert.ToString(grdDetailsUdhar.Rows[i].Cells["gcBagInfoU"].Value),
                    MulLabourString = Convert.ToString(grdDetailsUdhar.Rows[i].Cells["gcMulLabourStringU"].Value),
                    CustID = BSI.CustID,
                    LotID = Convert.ToInt64(cmbLotNo.SelectedIndex < 0 ? 0 : cmbLotNo.SelectedValue),
                    LotItemID = ItemIDVal,
                    RefType = 9,
                    Narration = "KarIR: " + txtNo.Text,
                    CompID = BSI.CompID,
                    UpdateCustRate = ID == 0 ? GV.UpdateCustRate : false,
                    Pack = Convert.ToDecimal(grdDetailsUdhar.Rows[i].Cells["gcPackU"].Value),
                    PackUnitID = Convert.ToInt32(grdDetailsUdhar.Rows[i].Cells["gcPackUnitIDU"].Value),
                    QtyPerPack = Convert.ToDecimal(grdDetailsUdhar.Rows[i].Cells["gcQtyPerPackU"].Value),
                    QtyPerPackID = Convert.ToInt32(grdDetailsUdhar.Rows[i].Cells["gcQtyPerPackIDU"].Value)
                };
                BagInfo = grdDetailsUdhar.Rows[i].Cells["gcBagInfoU"].Value.ToString();
                // MulLabourString holds entries separated by '#'. Each entry has eight '|' parts
                // in this order: ItemID, ItemName, Qty, Rate, Amount, Point, PerID, Per. For
                // example, "5|A|2|10|20|0|1|B" adds one row with Qty 2, Rate 10 and Amount 20. An
                // entry with fewer than eight parts throws an index error.
                if (BSID.MulLabourString != "")
                {
                    string[] MString = BSID.MulLabourString.Split('#');
                    foreach (string s1 in MString)
                    {
                        string[] strValues = s1.Split('|');
                        DataRow dr = dtMulLabourJson.NewRow();
                        dr["KarigarIRID"] = ID;
                        dr["SrNo"] = BSID.SrNo;
                        dr["ItemID"] = strValues[0];
                        dr["ItemName"] = strValues[1];
                        // An empty numeric part becomes WtDecimal, and an empty Per becomes a
                        // single space.
                        dr["Qty"] = Convert.ToDecimal(strValues[2] == "" ? WtDecimal : strValues[2]);
                        dr["Rate"] = Convert.ToDecimal(strValues[3] == "" ? WtDecimal : strValues[3]);
                        dr["Amount"] = Convert.ToDecimal(strValues[4] == "" ? WtDecimal : strValues[4]);
                        dr["Point"] = Convert.ToDecimal(strValues[5] == "" ? WtDecimal : strValues[5]);
                        dr["PerID"] = Convert.ToInt32(strValues[6] == "" ? "0" : strValues[6]);
                        dr["Per"] = Convert.ToString(strValues[7] == "" ? " " : strValues[7]);
                        dtMulLabourJson.Rows.Add(dr);
                    }
                }
                // BagInfo is split on both '|' and '#' and read in groups of four. The third part
                // of each group is the bag count and the fourth is the weight per bag. For
                // example, "1|x|3|2.5#2|y|4|1.0" gives eight parts, m = 2, and bags 3 at 2.5 and 4
                // at 1.0. Leftover parts beyond a multiple of four are dropped by the integer
                // division, and an empty BagInfo gives m = 0.
                string[] SplitArr = BagInfo.Split('|', '#');
                int k = 0; int m = 0;
                m = SplitArr.Length / 4;
                if (m != 0)
                {
                    for (j = 0; j < m; j++)
                    {
                        // A bag row takes the same SrNo as its detail row, which is what links the
                        // two.
                        KarigarIRBags BSIB = new KarigarIRBags
                        {
                            KarigarIRID = ID,
                            SrNo = i + 1,
                            Bags = Convert.ToInt32(SplitArr[k + 2]),
                            WtPerBag = Convert.ToDecimal(SplitArr[k + 3])
                        };
                        k = k + 4;
                        ListBag.Add(BSIB);
                    }
                }
                ListDetail.Add(BSID);
            }

            //***********Saving Grid Details Jama*******************
            for (i = 0; i < grdDetailsJama.Rows.Count; i++)
            {
                // A Jama row whose gross, qty and amount are all zero is skipped and adds no
                // detail, bag or labour row.
                if (Convert.ToDecimal(grdDetailsJama.Rows[i].Cells["gcGrossJ"].Value) != 0 || Convert.ToDecimal(grdDetailsJama.Rows[i].Cells["gcQtyJ"].Value) != 0 || Convert.ToDecimal(grdDetailsJama.Rows[i].Cells["gcAmountJ"].Value) != 0)
                {
                    KarigarIRDetail BSID = new KarigarIRDetail()
                    {
                        KarigarIRID = ID,
                        SrNo = grdDetailsUdhar.Rows.Count + (i + 1),
                        KarigarIRType = Convert.ToInt32(grdDetailsJama.Rows[i].Cells["gcTypeIDJ"].Value),
                        KarigarIRDt = Convert.ToDateTime(grdDetailsJama.Rows[i].Cells["gcKarigarIRDateJ"].Value),
                        ItemID = Convert.ToInt64(grdDetailsJama.Rows[i].Cells["gcItemIDJ"].Value),
                        Gross = Convert.ToDecimal(grdDetailsJama.Rows[i].Cells["gcGrossJ"].Value),
                        BagWt = Convert.ToDecimal(grdDetailsJama.Rows[i].Cells["gcBagWtJ"].Value),
                        NetWt = Convert.ToDecimal(grdDetailsJama.Rows[i].Cells["gcNetWtJ"].Value),
                        UnitID = Convert.ToInt32(grdDetailsJama.Rows[i].Cells["gcUnitIDJ"].Value),
                        Pc = Convert.ToInt64(grdDetailsJama.Rows[i].Cells["gcPcJ"].Value),
                        Weight = Convert.ToDecimal(grdDetailsJama.Rows[i].Cells["gcWeightJ"].Value),
                        Qty = Convert.ToInt64(grdDetailsJama.Rows[i].Cells["gcQtyJ"].Value),
                        Labor = Convert.ToDecimal(grdDetailsJama.Rows[i].Cells["gcLaborJ"].Value),
                        LaborPer = Convert.ToInt32(grdDetailsJama.Rows[i].Cells["gcLaborPerIDJ"].Value),
                        Amount = Convert.ToDecimal(grdDetailsJama.Rows[i].Cells["gcAmountJ"].Value),
                        StockValue = Convert.ToDecimal(grdDetailsJama.Rows[i].Cells["gcStockValueJ"].Value),
                        Remarks = Convert.ToString(grdDetailsJama.Rows[i].Cells["gcRemarksJ"].Value),
                        BagInfo = Convert.ToString(grdDetailsJama.Rows[i].Cells["gcBagInfoJ"].Value),
                        MulLabourString = Convert.ToString(grdDetailsJama.Rows[i].Cells["gcMulLabourStringJ"].Value),
                        CustID = BSI.CustID,
                        LotID = Convert.ToInt64(cmbLotNo.SelectedIndex < 0 ? 0 : cmbLotNo.SelectedValue),
                        LotItemID = ItemIDVal,
                        RefType = 9,
                        Narration = "KarIR: " + txtNo.Text,
                        CompID = BSI.CompID,
                        UpdateCustRate = ID == 0 ? GV.UpdateCustRate : false,
                        Pack = Convert.ToDecimal(grdDetailsJama.Rows[i].Cells["gcPackJ"].Value),
                        PackUnitID = Convert.ToInt32(grdDetailsJama.Rows[i].Cells["gcPackUnitIDJ"].Value),
                        QtyPerPack = Convert.ToDecimal(grdDetailsJama.Rows[i].Cells["gcQtyPerPackJ"].Value),
                        QtyPerPackID = Convert.ToInt32(grdDetailsJama.Rows[i].Cells["gcQtyPerPackIDJ"].Value)
                    };
                    BagInfo = grdDetailsJama.Rows[i].Cells["gcBagInfoJ"].Value.ToString();
                    if (BSID.MulLabourString != "")
                    {
                        string[] MString = BSID.MulLabourString.Split('#');
                        foreach (string s1 in MString)
                        {
                            string[] strValues = s1.Split('|');
                            DataRow drM = dtMulLabourJson.NewRow();
                            drM["KarigarIRID"] = ID;
                            drM["SrNo"] = BSID.SrNo;
                            drM["ItemID"] = strValues[0];
                            drM["ItemName"] = strValues[1];
                            // Here an empty part falls back to a fixed string rather than
                            // WtDecimal, and Per again becomes a single space.
                            drM["Qty"] = Convert.ToDecimal(strValues[2] == "" ? "0.000" : strValues[2]);
                            drM["Rate"] = Convert.ToDecimal(strValues[3] == "" ? "0.000" : strValues[3]);
                            drM["Amount"] = Convert.ToDecimal(strValues[4] == "" ? "0.00" : strValues[4]);
                            drM["Point"] = Convert.ToDecimal(strValues[5] == "" ? "0" : strValues[5]);
                            drM["PerID"] = Convert.ToInt32(strValues[6] == "" ? "0" : strValues[6]);
                            drM["Per"] = Convert.ToString(strValues[7] == "" ? " " : strValues[7]);
                            dtMulLabourJson.Rows.Add(drM);
                        }
                    }

                    string[] SplitArr = BagInfo.Split('|', '#');
                    int k = 0; int m = 0;
                    m = SplitArr.Length / 4;
                    if (m != 0)
                    {
                        for (j = 0; j < m; j++)
                        {
                            KarigarIRBags BSIB = new KarigarIRBags()
                            {
                                KarigarIRID = ID,
                                SrNo = grdDetailsUdhar.Rows.Count + (i + 1),
                                Bags = Convert.ToInt32(SplitArr[k + 2]),
                                WtPerBag = Convert.ToDecimal(SplitArr[k + 3])
                            };
                            k = k + 4;
                            ListBag.Add(BSIB);
                        }
                    }
                    ListDetail.Add(BSID);

                }
            }
            // All labour rows from both grids reach SaveRecord as one JSON string, which Json.NET
            // serializes from the DataTable.
            string MulLabourJsonString = Newtonsoft.Json.JsonConvert.SerializeObject(dtMulLabourJson);
            ID = BSI.SaveRecord(ListDetail, ListBag, GV.RoundOffBase, MulLabourJsonString);
        }

        /// <summary>
        /// Loads the record for the current ID. Table 0 is the header, table 1 holds the Udhar
        /// details and table 2 holds the Jama details. The detail tables are bound directly to the
        /// grids, so later edits change those same tables. Only row 0 of the header is read, so an
        /// ID with no header row throws.
        /// </summary>
        public void FillControls()
        {
            DataSet ds = new DataSet();
            KarigarIR BSI = new KarigarIR();
            ds = BSI.GetKarigarIRByID(ID, GV.RoundOffBase);
            DataTable dt = new DataTable();
            dt = ds.Tables[0];
            dtDetailsUdhar = ds.Tables[1];
            dtDetailsJama = ds.Tables[2];
            grdDetailsUdhar.DataSource = dtDetailsUdhar;
            grdDetailsJama.DataSource = dtDetailsJama;
            cmbProcessStatus.SelectedValue = Convert.ToInt32(dt.Rows[0]["ProcessStatusID"]);
            btnWhatsapp.Enabled = true;
            txtNo.Text = dt.Rows[0]["KarigarIRNo"].ToString();
            dtpDate.Value = Convert.ToDateTime(dt.Rows[0]["KarigarIRDate"]);
            // The process is selected, and its leave handler run, only when ProcID is above zero.
            // The handler runs as if the user had just left the combo.
            if (Convert.ToInt64(dt.Rows[0]["ProcID"]) > 0)
            {
                cmbProcess.SelectedValue = Convert.ToInt32(dt.Rows[0]["ProcID"]);
                cmbProcess_Leave(null, null);
            }
            cmbKarigar.SelectedValue = Convert.ToInt64(dt.Rows[0]["CustID"]);
            // The lot combo is refilled from GetProcessLotList, with the saved LotID passed in,
            // before that lot is selected.
            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbLotNo, new LotSeries().GetProcessLotList(GV.CompanyID, Convert.ToInt64(dt.Rows[0]["LotID"]), 0), true, "LotNo", "LotID");
            cmbLotNo.SelectedValue = Convert.ToInt64(dt.Rows[0]["LotID"]);
            cmbStatus.SelectedValue = Convert.ToInt32(dt.Rows[0]["LotStatusID"]);
            // AmountPerID is applied as an index, which matches how SaveData stores it.
            cmbAmountPer.SelectedIndex = Convert.ToInt32(dt.Rows[0]["AmountPerID"]);
            txtRemarks.Text = dt.Rows[0]["Remarks"].ToString();
            txtKasarNet.Text = dt.Rows[0]["KasarNet"].ToString();
            txtKasarQty.Text = dt.Rows[0]["KasarQty"].ToString();
            txtDueDays.Text = dt.Rows[0]["DueDays"].ToString();
            txtKasarAmount.Text = dt.Rows[0]["KasarAmount"].ToString();
            // Totals are computed both before and after cmbName_Leave runs and cmbType is reset,
            // so the totals shown reflect the final state.
            CalculateTotal();
            cmbName_Leave(null, null);
            cmbType.SelectedIndex = 0;
            CalculateTotal();
            chkPrintClosingBalance.Checked = Convert.ToBoolean(dt.Rows[0]["PrintBal"]);
            // Editing is turned on with the current rights. Save is then disabled if rights flag 1
            // is false or the record is inactive.
            FentaNiaLib.Utilities.FormNavigation.EnableEditing(this, true, ButtonUserRights);

            if (!ButtonUserRights[1] || !Convert.ToBoolean(dt.Rows[0]["IsActive"]))
            {
                btnSave.Enabled = false;
            }
            cmbType.Focus();

        }


    }
}
