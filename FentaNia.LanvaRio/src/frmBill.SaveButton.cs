/*
 * Runs the bill form's Save button. After ValidateData passes, the bill is saved first. If the IRN
 * or e-way bill boxes are ticked, the handler gets a token, loads the stored invoice data by ID
 * and calls the e-invoice API. Each result is written to the form's fields and to GV, and the bill
 * is saved again with SaveData. Next it raises GV change flags for the bill type. Then it takes
 * one of three post-save paths: the popup panel, SMS and print prompts, or a plain message,
 * closing the form when it was opened on the fly. Last, it sets which buttons and fields stay
 * enabled, locking the bill once it has an IRN.
 */
using System;
using System.Windows.Forms;
using FentaNiaLib;
using FentaNiaLib.Utilities;
using System.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using WhatsApp;
namespace FentaNia.LanvaRio
{
    public partial class frmBill : Form
    {
        #region EVENTS

        /// <summary>
        /// The inner try catches failures from saving, the API calls and the post-save flow, and
        /// the outer try catches failures from ValidateData. The finally block resets the cursor on
        /// every exit, including the early returns inside the API steps.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // When validation fails nothing is saved and no message comes from here; only the
                // cursor reset in finally runs.
                if (ValidateData())
                {
                    #region New Save
                    // Set before the first save and reset only in the finally block, so it stays
                    // in place through the API calls and any message boxes.
                    this.Cursor = Cursors.WaitCursor;
                    try
                    {
                        string Message = string.Empty;
                        // The user is asked only for a sale estimate that has an existing entry
                        // chosen in cmbBTNo (index 0 or more). Answering Yes passes true to
                        // SaveData, and the prompt text ties true to permanently deleting the
                        // estimate.
                        if (cmbBTNo.SelectedIndex >= 0 && BillType == (byte)EnItemType.gfSaleEstimate)
                        {
                            if (MessageBox.Show("Do You Want Permanently Delete Estimate ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                SaveData(true);
                            }
                            else
                            {
                                SaveData(false);
                            }
                        }
                        else
                        {
                            // Every other bill type, and a sale estimate with nothing chosen in
                            // cmbBTNo, saves with false and no prompt.
                            SaveData(false);
                        }

                        //EInvoice GST Implementation

                        if (chkGenerateIRN.Checked || chkGenerateEWayBill.Checked)
                        {
                            #region Get Token 

                            // The token step runs once, before either API call, and both calls use
                            // the same token. GetToken receives the cached GV.Token and
                            // GV.TokenExpDate together with the bill date and number. Its result
                            // replaces both globals, so later saves pass the newest token and
                            // expiry.
                            BLL.CommonFunctions cf = new BLL.CommonFunctions();
                            FentaNia.BOProperties.Authentication Auth = new FentaNia.BOProperties.Authentication();
                            Auth = cf.GetToken(Convert.ToDateTime(dtpDate.Value), txtNo.Text.Trim(), GV.EInvoiceAuthoURL, GV.EinvoiceTokenEmailID, GV.Token, GV.TokenExpDate, GV.CymeTroCommonConnectionString, GV.CompanyID, GV.UserID);
                            // The chained assignment updates the local Token and GV.Token in one
                            // step.
                            string Token = GV.Token = Auth.Token;
                            GV.TokenExpDate = Auth.ExpiryDate;
                            #endregion

                            DataSet ds;

                            // The invoice data is loaded from storage by the bill's ID after the
                            // first save. The same DataSet feeds both the IRN JSON and the e-way
                            // bill JSON builders.
                            ds = new BLL.Bill().GetInvoiceListByInvoiceIDs(ID.ToString(), GV.CompanyID, 1);
                            if (chkGenerateIRN.Checked)
                            {
                                // An IRN is requested only when the form does not already hold
                                // one. A bill that already has an IRN skips to the e-way bill
                                // step.
                                if (IRNNo == "")
                                {
                                    #region Generate Invoice

                                    FentaNia.BOProperties.IRNResponse IRNRes = new FentaNia.BOProperties.IRNResponse();
                                    FentaNia.CymeTro.frmEAInvoiceJson EAInvoiceJson = new FentaNia.CymeTro.frmEAInvoiceJson();
                                    string InvoiceJson = EAInvoiceJson.GenerateInvoiceJson(ds);
                                    // An empty JSON string ends the whole handler here, with focus
                                    // on cmbName. The first save has already happened, but no
                                    // change flags are set, no prompts are shown and no buttons
                                    // are adjusted.
                                    if (InvoiceJson == "")
                                    {
                                        cmbName.Focus();
                                        return;
                                    }
                                    object responseGenerate = cf.GenerateInvoice(GV.EInvoiceAPIURL, InvoiceJson, Token, GV.GSTIN, GV.GSTUserID, GV.GSTUserPSWD, GV.ORG_ID, Convert.ToDateTime(dtpDate.Value), txtNo.Text.Trim(), GV.TokenExpDate, GV.CompanyID, Convert.ToInt64(GV.UserID));
                                    // The response is cast straight to JObject. A response of any
                                    // other kind throws, and the inner catch at 403 shows the
                                    // message.
                                    JObject outputGenerate = (JObject)responseGenerate;

                                    JToken errorsGenerate = outputGenerate["error"];
                                    // A missing "error" key and a JSON null under "error" both
                                    // count as success. For example, {"error":null,"data":{...}}
                                    // takes this branch.
                                    if (errorsGenerate == null || errorsGenerate.Type == JTokenType.Null)
                                    {
                                        // Irn and SignedQRCode are read from "data", and the whole
                                        // "data" object is kept as its text in IRNResponce.
                                        IRNRes.IRNNo = outputGenerate["data"]["Irn"].ToString();
                                        IRNRes.SignedQR = outputGenerate["data"]["SignedQRCode"].ToString();
                                        IRNRes.IRNResponce = outputGenerate["data"].ToString();
                                        IRNNo = IRNRes.IRNNo;
                                        SignedQR = IRNRes.SignedQR;
                                        IRNResponce = IRNRes.IRNResponce;
                                        // The flag is raised only for this second SaveData call,
                                        // which stores the new IRN values, and is lowered right
                                        // after so later saves start with it off.
                                        IsGenerateEInvoiceIRN = true;
                                        SaveData(false);
                                        IsGenerateEInvoiceIRN = false;

                                        // The globals hold copies of the IRN values;
                                        // GV.IRNResponce is copied again after an e-way bill is
                                        // generated.
                                        GV.IRNNo = IRNNo;
                                        GV.SignedQR = SignedQR;
                                        GV.IRNResponce = IRNResponce;

                                        // The QR is built from the signed QR text and the IRN that
                                        // were just stored.
                                        cf.GenerateQR(SignedQR, IRNNo);
                                    }
                                    else
                                    {

                                        FentaNia.BOProperties.EInvoiceError EIRes = new FentaNia.BOProperties.EInvoiceError();
                                        // Any error response is mapped onto EInvoiceError so its
                                        // fields can be tested.
                                        EIRes = outputGenerate.ToObject<FentaNia.BOProperties.EInvoiceError>();

                                        // Error code "2150" is handled as a duplicate IRN, as the
                                        // message shows. The existing IRN is taken from
                                        // info[0].InfoDesc, or from info[0].Desc when InfoDesc is
                                        // null. Its signed QR is then fetched with
                                        // GetEInvoiceDetailsByIRN, so the bill takes over the IRN
                                        // already registered. details[0] and info[0] are read
                                        // without a count check, so an empty list throws and ends
                                        // in the catch at 403.
                                        if (EIRes.error.args.IrpErr != null && EIRes.error.args.IrpErr.details[0].ErrorCode == "2150")
                                        {
                                            MessageBox.Show("Duplicate IRN", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);

                                            if (EIRes.error.args.IrpErr.info[0].InfoDesc != null)
                                            {
                                                IRNRes.IRNNo = EIRes.error.args.IrpErr.info[0].InfoDesc.Irn;
                                            }
                                            else
                                            {
                                                IRNRes.IRNNo = EIRes.error.args.IrpErr.info[0].Desc.Irn;
                                            }

                                            FentaNia.BOProperties.GetEInvoiceDetailsByIRN getDetailByIRN = cf.GetEInvoiceDetailsByIRN(GV.EInvoiceAPIURL, Token, GV.GSTIN, GV.GSTUserID, GV.GSTUserPSWD, GV.ORG_ID, IRNRes.IRNNo);

                                            IRNRes.SignedQR = getDetailByIRN.SignedQRCode;
                                            // On this path IRNResponce keeps the full error
                                            // response text, not a "data" object. SaveData runs
                                            // without IsGenerateEInvoiceIRN raised, unlike the
                                            // success path.
                                            IRNRes.IRNResponce = outputGenerate.ToString();
                                            IRNNo = IRNRes.IRNNo;
                                            SignedQR = IRNRes.SignedQR;
                                            IRNResponce = IRNRes.IRNResponce;
                                            SaveData(false);

                                            GV.IRNNo = IRNNo;
                                            GV.SignedQR = SignedQR;
                                            GV.IRNResponce = IRNResponce;

                                            cf.GenerateQR(SignedQR, IRNNo);
                                        }
                                        else if (EIRes.error.args.errors != null && EIRes.error.args.errors.Count > 0)
                                        {
                                            string ErrorMessage = string.Empty;
                                            foreach (var item in EIRes.error.args.errors)
                                            {
                                                ErrorMessage += "==> " + item.ToString() + Environment.NewLine;
                                            }
                                            MessageBox.Show(ErrorMessage, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);

                                        }
                                        else
                                        {
                                            // Any other error shape shows the raw JSON response as
                                            // the message.
                                            MessageBox.Show(outputGenerate.ToString(), GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        }
                                    }
                                    #endregion

                                }
                            }

                            #region Generate EWay Bill 

                            // This step runs only when an IRN exists, either from before or just
                            // generated. If IRN generation failed, IRNNo is still empty and the
                            // step is skipped with no message. The test sits outside the IRN
                            // block, so ticking only the e-way box works for a bill that already
                            // has an IRN.
                            if (chkGenerateEWayBill.Checked && IRNNo != "")
                            {
                                // Whether an e-way bill exists is judged from GV.EWayBillNo, not
                                // from the form's EWayBillNo field. GV.EWayBillNo is set at 185
                                // after a successful generation.
                                if (GV.EWayBillNo == "")
                                {
                                    FentaNia.BOProperties.EWayBillResponse EWayRes = new FentaNia.BOProperties.EWayBillResponse();
                                    FentaNia.CymeTro.frmEAInvoiceJson EAInvoiceJson = new FentaNia.CymeTro.frmEAInvoiceJson();
                                    // The e-way JSON is built from the same DataSet as the IRN
                                    // JSON. An empty result ends the handler in the same way as at
                                    // 68.
                                    string EWayBillJson = EAInvoiceJson.GenerateEWayBillJson(ds);
                                    if (EWayBillJson == "")
                                    {
                                        cmbName.Focus();
                                        return;
                                    }

                                    // The call takes the same arguments as GenerateInvoice, except
                                    // the JSON body.
                                    object responseGenerate = cf.GenerateEWayBill(GV.EInvoiceAPIURL, EWayBillJson, Token, GV.GSTIN, GV.GSTUserID, GV.GSTUserPSWD, GV.ORG_ID, Convert.ToDateTime(dtpDate.Value), txtNo.Text.Trim(), GV.TokenExpDate, GV.CompanyID, Convert.ToInt64(GV.UserID));
                                    JObject outputGenerate = (JObject)responseGenerate;

                                    JToken errorsGenerate = outputGenerate["error"];
                                    if (errorsGenerate == null || errorsGenerate.Type == JTokenType.Null)
                                    {
                                        // EwbNo, EwbDt and EwbValidTill are read from "data", and
                                        // "alert" from the top level. The whole response text is
                                        // kept in EWayBillResponce.
                                        EWayRes.EWayBillNo = outputGenerate["data"]["EwbNo"].ToString();
                                        EWayRes.EWayBillDate = outputGenerate["data"]["EwbDt"].ToString();
                                        EWayRes.EWayBillValidUpto = outputGenerate["data"]["EwbValidTill"].ToString();
                                        EWayRes.EWayBillAlert = outputGenerate["alert"].ToString();
                                        EWayRes.EWayBillResponce = outputGenerate.ToString();
                                        EWayBillNo = EWayRes.EWayBillNo;
                                        EWayBillDate = EWayRes.EWayBillDate;
                                        EWayBillValidUpto = EWayRes.EWayBillValidUpto;
                                        EWayBillAlert = EWayRes.EWayBillAlert;
                                        EWayBillResponce = EWayRes.EWayBillResponce;
                                        // Both flags are raised only for this SaveData call and
                                        // are lowered right after it.
                                        IsGenerateEWayBill = true;
                                        IsGenerateEInvoiceIRN = true;
                                        SaveData(false);
                                        IsGenerateEWayBill = false;
                                        IsGenerateEInvoiceIRN = false;
                                        // GV.EWayBillNo is updated so that a later save in the
                                        // same session reaches the "already generated" message at
                                        // 239.
                                        GV.EWayBillNo = EWayBillNo;
                                        GV.IRNResponce = IRNResponce;
                                    }
                                    else
                                    {
                                        FentaNia.BOProperties.EInvoiceError EIRes = new FentaNia.BOProperties.EInvoiceError();
                                        EIRes = outputGenerate.ToObject<FentaNia.BOProperties.EInvoiceError>();

                                        // The duplicate-IRN code gets the same lookup of the
                                        // registered IRN as in the IRN step: info[0].InfoDesc,
                                        // then info[0].Desc, then GetEInvoiceDetailsByIRN.
                                        if (EIRes.error.args.IrpErr != null && EIRes.error.args.IrpErr.details[0].ErrorCode == "2150")
                                        {
                                            MessageBox.Show("Duplicate IRN", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            #region Duplicate IRN

                                            FentaNia.BOProperties.IRNResponse IRNRes = new FentaNia.BOProperties.IRNResponse();
                                            if (EIRes.error.args.IrpErr.info[0].InfoDesc != null)
                                            {
                                                IRNRes.IRNNo = EIRes.error.args.IrpErr.info[0].InfoDesc.Irn;
                                            }
                                            else
                                            {
                                                IRNRes.IRNNo = EIRes.error.args.IrpErr.info[0].Desc.Irn;
                                            }


                                            FentaNia.BOProperties.GetEInvoiceDetailsByIRN getDetailByIRN = cf.GetEInvoiceDetailsByIRN(GV.EInvoiceAPIURL, Token, GV.GSTIN, GV.GSTUserID, GV.GSTUserPSWD, GV.ORG_ID, IRNRes.IRNNo);
                                            #endregion

                                            #region Generate EWAYBILL

                                            // The full error response text is stored as
                                            // EWayBillResponce before SaveData runs without either
                                            // generate flag raised.
                                            EWayRes.EWayBillResponce = outputGenerate.ToString();
                                            EWayBillNo = EWayRes.EWayBillNo;
                                            EWayBillResponce = EWayRes.EWayBillResponce;
                                            SaveData(false);

                                            #endregion
                                        }
                                        else if (EIRes.error.args.errors != null && EIRes.error.args.errors.Count > 0)
                                        {
                                            string ErrorMessage = string.Empty;
                                            foreach (var item in EIRes.error.args.errors)
                                            {
                                                ErrorMessage += "==> " + item.ToString() + Environment.NewLine;
                                            }
                                            MessageBox.Show(ErrorMessage, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);

                                        }
                                        else
                                        {
                                            MessageBox.Show(outputGenerate.ToString(), GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        }
                                    }
                                }
                                else
                                {
                                    // This message is reached when GV.EWayBillNo already holds a
                                    // number.
                                    MessageBox.Show("E Way Bill Is Already Generated", GV.BillTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                            #endregion
                        }
                        // These steps run after the save whether or not the API steps succeeded,
                        // unless an early return at 71 or 161 ended the handler.
                        btnWhatsapp.Enabled = true;
                        IsMakeBarcode = false;
                        // The sales flag is set for sale, sale challan and sale estimate bills,
                        // and the purchase flag for purchase, purchase estimate and purchase
                        // challan bills. The reminder, rate cut and stock flags are set after
                        // every save.
                        if ((BillType == (byte)EnItemType.gfSale) || (BillType == (byte)EnItemType.gfSaleChallan) || (BillType == (byte)EnItemType.gfSaleEstimate))
                        {
                            GV.IsChangeSales = true;
                        }
                        if ((BillType == (byte)EnItemType.gfPurchase) || (BillType == (byte)EnItemType.gfPurchaseEstimate) || (BillType == (byte)EnItemType.gfPurchaseChallan))
                        {
                            GV.IsChangePurchase = true;
                        }
                        GV.IsChangeReminder = true;
                        GV.IsChangeRateCut = true;
                        GV.IsChangeStock = true;

                        // With the popup setting on, no prompts are shown and the form never
                        // closes on this path. The panel appears only when messaging or SMS is
                        // enabled; otherwise nothing visible happens here.
                        if (GV.PopupForPrintWhatsappAfterSaveInBill)
                        {
                            chkAddNew.Checked = GV.IsCheckedForClickAddNewButtonAfterSavePopup;
                            if (GV.WhatsAppInSale || GV.SMSService)
                            {
                                pnlSave.Visible = true;
                                // Each button in the panel follows its own service setting, and
                                // editing is switched off while the panel shows.
                                btnWhatsapp1.Enabled = GV.WhatsAppInSale;
                                btnWhatsAppAndPrint.Enabled = GV.WhatsAppInSale;
                                btnSendPdf.Enabled = GV.WhatsAppInSale;
                                btnSendSMS2.Enabled = GV.SMSService;
                                FormNavigation.EnableEditing(this, false, ButtonUserRights, ID);
                            }
                        }
                        else if (this.OntheFlyTour == false)
                        {
                            // This path runs only when OntheFlyTour is false. The SMS prompt comes
                            // first, then the print prompt if IsPrintAfterSave is on. The form
                            // closes for OntheFly or OntheFlyAdd only when the user declines to
                            // print or printing is off; after printing, the form stays open.
                            if (GV.SMSService)
                            {
                                if (MessageBox.Show("Record Saved Successfully, You Want To Send SMS ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    btnSendSMS_Click(null, null);
                                }
                                if (GV.IsPrintAfterSave)
                                {
                                    if (MessageBox.Show("You Want To Print This ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        btnPrint_Click_1(null, null);
                                    }
                                    else
                                    {
                                        // Both on-the-fly flags are cleared before Close, and the
                                        // same pattern repeats in every closing branch below.
                                        if ((OntheFly) || (OntheFlyAdd))
                                        {
                                            OntheFly = false;
                                            OntheFlyAdd = false;
                                            this.Close();
                                        }
                                    }
                                }
                                else
                                {
                                    if ((OntheFly) || (OntheFlyAdd))
                                    {
                                        OntheFly = false;
                                        OntheFlyAdd = false;
                                        this.Close();
                                    }
                                }
                            }
                            else if (GV.IsPrintAfterSave)
                            {
                                // When DirectPrintWithoutPreview is on, DirectPrint is set true
                                // and left set. If DirectPrintInBill_Purchase is off,
                                // btnPrint_Click_1 then runs with DirectPrint still true.
                                if (MessageBox.Show("Record Saved Successfully, You Want To Print This ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    if (GV.DirectPrintWithoutPreview)
                                    {
                                        DirectPrint = true;
                                    }
                                    // With DirectPrintInBill_Purchase on, purchase bills print
                                    // through cmPrintThisKOT_Click and every other type through
                                    // btnPrint_Click. DirectPrint is true only for the length of
                                    // that call.
                                    if (GV.DirectPrintInBill_Purchase)
                                    {
                                        if (BillType != (byte)EnItemType.gfPurchase)
                                        {
                                            DirectPrint = true;
                                            btnPrint_Click(null, null);
                                            DirectPrint = false;
                                        }
                                        else
                                        {
                                            DirectPrint = true;
                                            cmPrintThisKOT_Click(null, null);
                                            DirectPrint = false;
                                        }
                                    }
                                    else
                                    {
                                        btnPrint_Click_1(null, null);
                                    }
                                }
                                else
                                {
                                    if ((OntheFly) || (OntheFlyAdd))
                                    {
                                        OntheFly = false;
                                        OntheFlyAdd = false;
                                        this.Close();
                                    }
                                }
                            }
                            else
                            {
                                if ((OntheFly) || (OntheFlyAdd))
                                {
                                    OntheFly = false;
                                    OntheFlyAdd = false;
                                    this.Close();
                                }
                            }
                        }
                        else
                        {
                            // When OntheFlyTour is true, both values of GV.IsGenerateEWayBill lead
                            // to the same message and the same close when the form was opened on
                            // the fly.
                            if (GV.IsGenerateEWayBill)
                            {
                                MessageBox.Show("Record Saved Successfully", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                if ((OntheFly) || (OntheFlyAdd))
                                {
                                    OntheFly = false;
                                    OntheFlyAdd = false;
                                    this.Close();
                                }
                            }
                            else
                            {
                                MessageBox.Show("Record Saved Successfully", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                if ((OntheFly) || (OntheFlyAdd))
                                {
                                    OntheFly = false;
                                    OntheFlyAdd = false;
                                    this.Close();
                                }
                            }
                        }
                        // The messaging buttons are reset only when the popup is off; the popup
                        // path at 263 set its own panel buttons.
                        if (GV.PopupForPrintWhatsappAfterSaveInBill == false)
                        {
                            SetWhatsAppButtonEnableDisable();
                        }
                        // Entry 0 of ButtonUserRights controls Add New, so a user without that
                        // right finds it disabled after saving.
                        if (ButtonUserRights[0] == false)
                        {
                            btnAddNew.Enabled = false;
                        }
                        // Once an IRN exists, DisableControls runs and the account type and both
                        // date pickers are locked too.
                        if (IRNNo != "")
                        {
                            DisableControls();
                            cmbAccountType.Enabled = false;
                            dtpDate.Enabled = false;
                            dtpRefDate.Enabled = false;
                        }
                        // Editing is switched off and Exit is enabled when the IRN and the e-way
                        // number are both empty or both set. When only one is set, for example an
                        // IRN generated with no e-way number yet, this step is skipped.
                        if ((IRNNo == "" && EWayBillNo == "") || (IRNNo != "" && EWayBillNo != ""))
                        {
                            FormNavigation.EnableEditing(this, false, ButtonUserRights, ID);
                            btnExit.Enabled = true;
                        }
                        // A form opened on the fly keeps Add New disabled whatever the user's
                        // rights.
                        if ((OntheFly) || (OntheFlyAdd))
                        {
                            btnAddNew.Enabled = false;
                        }
                    }
                    catch (Exception ex)
                    {
                        // This shows failures from saving, the API steps and the post-save flow;
                        // the cursor is still reset by the outer finally.
                        MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // This reports exceptions thrown by ValidateData, which sits outside the inner
                // try.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                // This runs on every exit, so the wait cursor set at 23 never stays after the
                // handler ends.
                this.Cursor = Cursors.Arrow;
            }
        }
        #endregion
    }
}
