/*
 * Handles the saving side of a card payment on this form. SP30_Payment_Request sets up a TCP
 * connection on pg, and getEMVData pulls tagged values out of a terminal response into form
 * fields. saveTrToDB_New reads those fields (EntryKind, emvAID, emvTC, nameOnCard) to build and
 * save a CCTransaction. processPrint_SaveDB prints receipts and logs the approval, then either
 * inserts that row or, for ADJUST, rewrites the tip through direct SQL. The GUID from
 * saveTrToDB_New goes into CCTransactionsID, and updateTip and updateTipPrompt use it as the key
 * of the row they change. The cancel button can also run this save when a payment had already gone
 * through.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using QuateRio.Common;
using QuateRio.Model;
using POSLink;
using System;
using System.Configuration;
using System.Linq;
using System.Speech.Synthesis;
using System.Windows.Forms;
namespace QuateRio.View
{
    public partial class frmCreditcardNew2 : Form
    {
        public decimal ReqeustAmount { get; set; }
        public decimal ApprovedAmount { get; set; }
        private void saveDepositToIncomTB(decimal parAmount, string parInvoice, int parPayType, decimal parCash, decimal parCard, decimal parCheck, string AuthCode)
        {
        }
        private void SP30_Payment_Request()
        {
            try
            {
                CommSetting cs = new CommSetting();
                cs.DestPort = StationSetting.CreditCardPort;
                cs.TimeOut = StationSetting.CreditCardTimeOut;
                cs.CommType = "TCP";
                if (TipLater == "TipLater" && StationCCIP.Length > 7)
                {
                    cs.DestIP = StationCCIP;
                }
                else
                {
                    cs.DestIP = StationSetting.CreditCardIPAddress;
                }
                pg.CommSetting = cs;
            }
            catch (Exception ex)
            {
                // Any failure is only shown to the user and not rethrown, so pg keeps whatever
                // CommSetting it had before.
                MessageBox.Show("SP30_Payment_Request(): " + ex.ToString());
            }
        }
        /// <summary>
        /// Reads values out of tagged response text by splitting on the opening tag and keeping the
        /// text before the closing tag. Only the first occurrence of each tag counts. All output
        /// fields are reset first, so a value from an earlier transaction cannot survive when a tag
        /// is missing or parsing stops early.
        /// </summary>
        private void getEMVData(string parData)
        {
            try
            {
                tipPrompt = 0;
                string[] st;
                nameOnCard = "";
                appLaB = "";
                emvAID = "";
                emvATC = "";
                emvTC = "";
                emvTSI = "";
                emvTVR = "";
                // TipAmount comes in cents, so "250" becomes 2.50 in tipPrompt. When the tag is
                // missing, tipPrompt stays 0. Non-numeric text throws into the catch, which leaves
                // the remaining fields at their reset values.
                string[] previousTips = parData.Split(new string[] { "<TipAmount>" }, StringSplitOptions.None);
                if (previousTips.Count() < 2)
                {
                    tipPrompt = 0;
                }
                else
                {
                    // If the closing tag is missing, vv is the whole rest of the text, which will
                    // usually fail the decimal conversion.
                    string vv = previousTips[1].Split(new string[] { "</TipAmount>" }, StringSplitOptions.None)[0];
                    tipPrompt = Convert.ToDecimal(vv) * (decimal).01;
                }
                string[] names = parData.Split(new string[] { "<PLNameOnCard>" }, StringSplitOptions.None);
                if (names.Count() < 2)
                {
                    nameOnCard = "";
                }
                else
                {
                    // Unlike the other tags, the name is kept only when its closing tag is
                    // present; otherwise it stays empty.
                    st = names[1].Split(new string[] { "</PLNameOnCard>" }, StringSplitOptions.None);
                    if (st.Count() > 1)
                    {
                        nameOnCard = st[0];
                    }
                    else
                    {
                        nameOnCard = "";
                    }
                }
                // Maps the raw entry code to the stored kind: "0" becomes "3", "1" becomes "21",
                // "4" becomes "1", and any other code is prefixed with 99 (for example "2" becomes
                // "992"). A missing tag gives "99NoPL". PLEntryMode keeps the raw code.
                string[] entrys = parData.Split(new string[] { "<PLEntryMode>" }, StringSplitOptions.None);
                if (entrys.Count() < 2)
                {
                    EntryKind = "99NoPL";
                }
                else
                {
                    st = entrys[1].Split(new string[] { "</PLEntryMode>" }, StringSplitOptions.None);
                    EntryKind = PLEntryMode = st[0];
                    if (st[0] == "0") { EntryKind = "3"; }
                    else if (st[0] == "1") { EntryKind = "21"; }
                    else if (st[0] == "4") { EntryKind = "1"; }
                    else { EntryKind = "99" + st[0]; }
                }
                // Only kind "1" (raw entry code 4) goes on to read the EMV tags. For every other
                // kind, the EMV fields stay empty from the reset above.
                if (EntryKind != "1") { return; }
                // Each EMV tag follows the same rule: a missing tag gives an empty string, and a
                // missing closing tag gives all text after the opening tag.
                string[] TCs = parData.Split(new string[] { "<TC>" }, StringSplitOptions.None);
                if (TCs.Count() < 2)
                {
                    emvTC = "";
                }
                else
                {
                    st = TCs[1].Split(new string[] { "</TC>" }, StringSplitOptions.None);
                    emvTC = st[0];
                }
                string[] TVRs = parData.Split(new string[] { "<TVR>" }, StringSplitOptions.None);
                if (TVRs.Count() < 2)
                {
                    emvTVR = "";
                }
                else
                {
                    st = TVRs[1].Split(new string[] { "</TVR>" }, StringSplitOptions.None);
                    emvTVR = st[0];
                }
                string[] AIDss = parData.Split(new string[] { "<AID>" }, StringSplitOptions.None);
                if (AIDss.Count() < 2)
                {
                    emvAID = "";
                }
                else
                {
                    st = AIDss[1].Split(new string[] { "</AID>" }, StringSplitOptions.None);
                    emvAID = st[0];
                }
                string[] TSIs = parData.Split(new string[] { "<TSI>" }, StringSplitOptions.None);
                if (TSIs.Count() < 2)
                {
                    emvTSI = "";
                }
                else
                {
                    st = TSIs[1].Split(new string[] { "</TSI>" }, StringSplitOptions.None);
                    emvTSI = st[0];
                }
                string[] ATCs = parData.Split(new string[] { "<ATC>" }, StringSplitOptions.None);
                if (ATCs.Count() < 2)
                {
                    emvATC = "";
                }
                else
                {
                    st = ATCs[1].Split(new string[] { "</ATC>" }, StringSplitOptions.None);
                    emvATC = st[0];
                }

                // APPLAB
                string[] appLaBss = parData.Split(new string[] { "<APPLAB>" }, StringSplitOptions.None);
                if (appLaBss.Count() < 2)
                {
                    appLaB = "";
                }
                else
                {
                    st = appLaBss[1].Split(new string[] { "</APPLAB>" }, StringSplitOptions.None);
                    appLaB = st[0];
                    // The application label is cut to at most 10 characters, so a 14-character
                    // label keeps only its first 10.
                    if (appLaB.Length > 10)
                    {
                        appLaB = appLaB.Substring(0, 10);
                    }
                }
            }
            catch (Exception ex)
            {
                // The caption says NameOnCard() whichever tag failed to parse.
                MessageBox.Show("NameOnCard(): " + ex.ToString());
            }
        }
        /// <summary>
        /// Builds a CCTransaction from the terminal response plus the form's parsed fields and
        /// invoice, then saves it with saveCCTransactionToDB(0). It returns the new CCID as a
        /// string. An exception before the GUID is made returns ""; one after it still returns the
        /// GUID, even though the row may not have been saved.
        /// </summary>
        private string saveTrToDB_New(PaymentResponse paymentResponse, string parKinds)
        {
            string returnID = "";
            try
            {
                CCTransaction cc = new CCTransaction();
                cc.ProcessStatus = 1;
                // When Util.checkDouble accepts EntryKind, it is converted to Int16, so "21" is
                // stored as 21. "99NoPL" fails the check and is stored as 99.
                if (Util.checkDouble(EntryKind))
                {
                    cc.EntryMode = Convert.ToInt16(EntryKind);
                }
                else
                {
                    cc.EntryMode = 99;
                }

                // ThisTimeTip must already hold this payment's tip, because it is split out of the
                // approved total below.
                Decimal ccTip = ThisTimeTip;
                cc.AID = emvAID;
                cc.TC = emvTC;
                // ApprovedAmount is in cents and includes the tip. For example, 1250 with a 2.00
                // tip gives Amount 10.50 and Tip 2.00, and SOption3 then holds 12.50, the full
                // approved total.
                cc.Amount = (decimal).01 * Convert.ToDecimal(paymentResponse.ApprovedAmount) - ccTip;
                cc.Tip = ccTip;
                // Status is 2 when a tip is recorded and 1 otherwise; updateTip and
                // updateTipPrompt also set 2 when they write a tip.
                if (ccTip > Decimal.Zero)
                {
                    cc.Status = 2;
                }
                else
                {
                    cc.Status = 1;
                }
                cc.SOption2 = ZeropayAmount.ToString();
                cc.SOption3 = (cc.Amount + ccTip).ToString();
               
                //======All CC Option Setting check Start===========================
                if (StationSetting.CreditCardTipPrompt == true)
                {
                    if (TipLater != "TipLater" && invoice.PaidCardTip > Decimal.Zero)
                    {
                        cc.StrExt1 = "TipPrompt";
                    }
                    else
                    {
                        cc.StrExt1 = "";
                    }
                }
                else
                {
                    cc.StrExt1 = "";
                }
                //======All CC Option Setting check End===========================
                cc.StrExt2 = StationSetting.StationNo;
                cc.AuthCode = paymentResponse.AuthCode;
                cc.BatchNum = "-1";
                cc.BogusNum = paymentResponse.BogusAccountNum;

                cc.CardType = CardType == null ? "" : CardType;
                // This GUID is both the row key and the return value; processPrint_SaveDB stores
                // it in CCTransactionsID for later tip updates.
                cc.CCID = Guid.NewGuid();
                returnID = cc.CCID.ToString();
                cc.Comment = paymentResponse.Message == null ? "" : paymentResponse.Message;
                cc.CustomerID = -1;
                cc.ExpDate = "";
                cc.ID = 0;
                cc.InvoiceNos = invoice.OrderNoH;
                // An empty kind is treated as -1. A non-numeric kind is stored as 99, like the
                // entry mode. An out-of-range kind throws, and the record is not saved.
                if (parKinds == "")
                {
                    parKinds = "-1";
                }
                else if (!Util.checkDouble(parKinds))
                {
                    parKinds = "99";
                }
                cc.Kinds = Convert.ToInt16(parKinds);
                cc.Message = paymentResponse.ResultTxt;
                cc.Name = "";
                cc.NameOnCard = nameOnCard == null ? "" : nameOnCard;
                cc.OrderID = invoice.OrderID;
                cc.RefNum = paymentResponse.RefNum;
                cc.StationID = invoice.StationID;
                cc.TrDate = DateTime.Now;
                cc.Type = invoice.OrderTypeH;
                cc.SignFileName = paymentResponse.SigFileName;
                // The cloud upload is queued only when the local save returns "0", a cloud store
                // code is set (neither "-1" nor empty) and the worker is idle. If the worker is
                // busy, this row is not queued here.
                if (cc.saveCCTransactionToDB(0) == "0")
                {
                    if ((Store.CloudStoreCode != "-1" && Store.CloudStoreCode != "") && !cloudBGWorker_CreditCardTr.IsBusy)
                    {
                        cloudBGWorker_CreditCardTr.RunWorkerAsync(cc);
                    }

                }
            }
            catch (Exception ex)
            {
                // Only the message is shown; the caller still receives returnID as it stood when
                // the error happened.
                MessageBox.Show(" saveTrToDB() : " + ex.Message.ToString());
            }
            return returnID;
        }
        private void saveTrToDB(string parBogus, string parExpDate, string parAuthCode, string parRefNum, string parResultText, string parMessage, string parKinds, string parInvoiceNos)
        {
            
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(" saveTrToDB() : " + ex.Message.ToString());
            }
        }
        /// <summary>
        /// Sets the tip on the row keyed by CCTransactionsID to the number in txtPay and marks it
        /// Status 2. It then sums Tip over all card rows of the order and writes that total to
        /// orders and PayHistory. For example, tips of 2.00 and 3.00 with PaidCashTip 1.00 give
        /// PaidCardTip 5.00, PaidTip 6.00 and PaidTipType 9.
        /// </summary>
        private void updateTip()
        {
            
                try
                {
                    System.Data.SqlClient.SqlConnection mCon = new System.Data.SqlClient.SqlConnection(Global.DB_REMOTE_CONNECT_INFO);
                    mCon.Open();
                    System.Data.SqlClient.SqlCommand mCmd = mCon.CreateCommand();
                    mCmd.CommandText = "Update CCTransactions set Tip=@Tip, Status=@Status Where CCID = @CCID ";
                    mCmd.Parameters.Add("@Tip", System.Data.SqlDbType.Money);
                    mCmd.Parameters.Add("@Status", System.Data.SqlDbType.Int);
                    mCmd.Parameters.Add("@CCID", System.Data.SqlDbType.VarChar);
                    // A non-numeric txtPay throws here, before any statement runs, so nothing is
                    // written.
                    mCmd.Parameters["@Tip"].Value = Convert.ToDecimal(txtPay.Text);
                    mCmd.Parameters["@Status"].Value = 2;
                    mCmd.Parameters["@CCID"].Value = this.CCTransactionsID;
                    // The row update must run before the SUM below so the new tip is included in
                    // the order total. Each statement commits on its own, so an error in a later
                    // one leaves the earlier updates in place.
                    mCmd.ExecuteNonQuery();

                    //  update Orders
                    System.Data.SqlClient.SqlCommand sumCmd = new System.Data.SqlClient.SqlCommand(" select SUM(Tip) as TipTotal From CCTransactions Where OrderID = @OrderID", mCon);
                    sumCmd.CommandType = System.Data.CommandType.Text;
                    sumCmd.Parameters.AddWithValue("@OrderID", invoice.OrderID);
                    System.Data.SqlClient.SqlDataAdapter myCommand = new System.Data.SqlClient.SqlDataAdapter(sumCmd);
                    System.Data.DataSet ds = new System.Data.DataSet();
                    myCommand.Fill(ds);
                    Decimal TipTotal = 0;
                    // SUM returns NULL when the order has no card rows, which is kept as a total
                    // of 0.
                    if (ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["TipTotal"] != System.DBNull.Value)
                    {
                        TipTotal = Convert.ToDecimal(ds.Tables[0].Rows[0]["TipTotal"]);
                    }
                    System.Data.SqlClient.SqlCommand orderCmd = mCon.CreateCommand();
                    orderCmd.CommandText = "update orders set PaidCardTip =@Tip, PaidTip = PaidCashTip + @Tip,  PaidTipType = 9 Where OrderID = @OrderID  ";
                    orderCmd.Parameters.Add("@Tip", System.Data.SqlDbType.Money);
                    orderCmd.Parameters.Add("@OrderID", System.Data.SqlDbType.UniqueIdentifier);
                    orderCmd.Parameters["@Tip"].Value = TipTotal;
                    orderCmd.Parameters["@OrderID"].Value = invoice.OrderID;
                    orderCmd.ExecuteNonQuery();

                    //  update PayHistory
                    System.Data.SqlClient.SqlCommand historyCmd = mCon.CreateCommand();
                    historyCmd.CommandText = "update PayHistory set Tip =@Tip Where OrderID = @OrderID  ";
                    historyCmd.Parameters.Add("@Tip", System.Data.SqlDbType.Money);
                    historyCmd.Parameters.Add("@OrderID", System.Data.SqlDbType.UniqueIdentifier);
                    historyCmd.Parameters["@Tip"].Value = TipTotal;
                    historyCmd.Parameters["@OrderID"].Value = invoice.OrderID;
                    historyCmd.ExecuteNonQuery();

                    mCon.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("updateTip() : " + ex.Message.ToString());
                }
           
        }
        /// <summary>
        /// Does the same as updateTip with two differences. The orders update sets only
        /// PaidCardTip, leaving PaidTip and PaidTipType as they were. PayHistory gets the txtPay
        /// amount instead of the summed total. With tips 2.00 and 3.00 and txtPay 3.00, PaidCardTip
        /// becomes 5.00 but PayHistory.Tip becomes 3.00.
        /// </summary>
        private void updateTipPrompt()
        {
           
                try
                {
                    System.Data.SqlClient.SqlConnection mCon = new System.Data.SqlClient.SqlConnection(Global.DB_REMOTE_CONNECT_INFO);
                    mCon.Open();
                    System.Data.SqlClient.SqlCommand mCmd = mCon.CreateCommand();
                    mCmd.CommandText = "Update CCTransactions set Tip=@Tip, Status=@Status Where CCID = @CCID ";
                    mCmd.Parameters.Add("@Tip", System.Data.SqlDbType.Money);
                    mCmd.Parameters.Add("@Status", System.Data.SqlDbType.Int);
                    mCmd.Parameters.Add("@CCID", System.Data.SqlDbType.VarChar);
                    mCmd.Parameters["@Tip"].Value = Convert.ToDecimal(txtPay.Text);
                    mCmd.Parameters["@Status"].Value = 2;
                    mCmd.Parameters["@CCID"].Value = this.CCTransactionsID;
                    mCmd.ExecuteNonQuery();

                    //  update Orders
                    System.Data.SqlClient.SqlCommand sumCmd = new System.Data.SqlClient.SqlCommand(" select SUM(Tip) as TipTotal From CCTransactions Where OrderID = @OrderID", mCon);
                    sumCmd.CommandType = System.Data.CommandType.Text;
                    sumCmd.Parameters.AddWithValue("@OrderID", invoice.OrderID);
                    System.Data.SqlClient.SqlDataAdapter myCommand = new System.Data.SqlClient.SqlDataAdapter(sumCmd);
                    System.Data.DataSet ds = new System.Data.DataSet();
                    myCommand.Fill(ds);
                    Decimal TipTotal = 0;
                    if (ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["TipTotal"] != System.DBNull.Value)
                    {
                        TipTotal = Convert.ToDecimal(ds.Tables[0].Rows[0]["TipTotal"]);
                    }
                    System.Data.SqlClient.SqlCommand orderCmd = mCon.CreateCommand();
                    orderCmd.CommandText = "update orders set PaidCardTip =@Tip Where OrderID = @OrderID  ";
                    orderCmd.Parameters.Add("@Tip", System.Data.SqlDbType.Money);
                    orderCmd.Parameters.Add("@OrderID", System.Data.SqlDbType.UniqueIdentifier);
                    orderCmd.Parameters["@Tip"].Value = TipTotal;
                    orderCmd.Parameters["@OrderID"].Value = invoice.OrderID;
                    orderCmd.ExecuteNonQuery();

                    //  update PayHistory
                    System.Data.SqlClient.SqlCommand historyCmd = mCon.CreateCommand();
                    historyCmd.CommandText = "update PayHistory set Tip =@Tip Where OrderID = @OrderID  ";
                    historyCmd.Parameters.Add("@Tip", System.Data.SqlDbType.Money);
                    historyCmd.Parameters.Add("@OrderID", System.Data.SqlDbType.UniqueIdentifier);
                    historyCmd.Parameters["@Tip"].Value = Convert.ToDecimal(txtPay.Text);
                    historyCmd.Parameters["@OrderID"].Value = invoice.OrderID;
                    historyCmd.ExecuteNonQuery();

                    mCon.Close();
                }
                catch (Exception ex)
                {
                    // The caption reads updateTip() even though the error came from this method.
                    MessageBox.Show("updateTip() : " + ex.Message.ToString());
                }
            
        }
        /// <summary>
        /// Logs the click and calls pg.CancelTrans(). While the wait form is showing, it only
        /// changes the wait text and keeps the dialog open. Otherwise, an approved payment
        /// (bWentThru) is printed and saved and the dialog closes with OK; without one it closes
        /// with Cancel.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Month, day and year are joined without zero padding, so month 1 day 12 and month 11
            // day 2 both start the file name with 112.
            string cardLogFileName = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-CardLog.txt";
            QuateRio.Common.Util.writeLogToFile(" : Creditcard Cancel Button Clicked     : ************************************", cardLogFileName);
            pg.CancelTrans();
            if (waitform_sample1.Visible)
            {
                waitform_sample1.Info0.Text = "Processing is Cancelling, Please wait";

            }
            else
            {
                if (bWentThru)
                {
                    processPrint_SaveDB();
                    // Any open second-print question form is closed so it does not remain after
                    // this dialog ends.
                    frm2ndPrintQuestion frm2Ques = (frm2ndPrintQuestion)Application.OpenForms["frm2ndPrintQuestion"];
                    if (frm2Ques != null)
                    {
                        frm2Ques.Close();
                    }
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    this.DialogResult = DialogResult.Cancel;
                }
            }
            // Closes only the first open frmMessageOK. The break right after Close matters:
            // closing removes the form from Application.OpenForms, and going on with the foreach
            // over the changed collection would throw.
            foreach (Form fr in Application.OpenForms)
            {
                if (fr.Name == "frmMessageOK")
                {
                    fr.Close();
                    break;
                }
            }
        }
        /// <summary>
        /// Prints the card receipt according to the store settings, logs the approval, and then
        /// records it. When TransType is "ADJUST", only the tip is updated, so no new transaction
        /// row is created. Receipts are skipped for the PAX WIRELESS integration when
        /// NoCCReceiptToInvPrinter is set. A printing error is shown without skipping the save.
        /// </summary>
        private void processPrint_SaveDB()
        {
            try
            {
                // This inner try keeps a printing failure from skipping the logging and save that
                // follow.
                try
                {
                // With item printing on, AllowMergeModifierPrice chooses between the merged and
                // the separate item layouts.
                if (QuateRio.Common.Store.PrintingCreditcardWItems == "1")
                {
                    if (QuateRio.Common.Store.AllowMergeModifierPrice == "1")
                    {
                        if (!(StationSetting.NoCCReceiptToInvPrinter && StationSetting.CreditCardIntegrationOption == "PAX WIRELESS"))
                        {
                            if (Store.PrintMultiLanguage == "1")
                            {
                                printCCReceiptWithItems_MultiLang(paymentResponseBackup);
                            }
                            else
                            {
                                printCCReceiptWithItems_MultiLang(paymentResponseBackup);
                            }
                        }
                    }
                    else
                    {
                        if (!(StationSetting.NoCCReceiptToInvPrinter && StationSetting.CreditCardIntegrationOption == "PAX WIRELESS"))
                        {
                            if (Store.PrintMultiLanguage == "1")
                            {
                                printCCReceiptWithItems_Seperate_MultiLang(paymentResponseBackup);
                            }
                            else
                            {
                                printCCReceiptWithItems_Seperate_MultiLang(paymentResponseBackup);
                            }
                        }

                    }

                }
                else
                {
                    if (!(StationSetting.NoCCReceiptToInvPrinter && StationSetting.CreditCardIntegrationOption == "PAX WIRELESS"))
                    {
                        // Without item printing, the card receipt is printed and then the invoice
                        // receipt through receiptPrint_MultiLang.
                        printCCReceipt_New(paymentResponseBackup);
                        QuateRio.Common.Util.receiptPrint_MultiLang(false, invoiceItemList.ToList(), invoice, Decimal.Zero, false);
                    }

                }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
                // Log........per Bogus + 금액(total + tip)
                string cardLogFileName = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-CardLog.txt";
                // Records the masked account, requested and approved amounts, auth code, result
                // and reference for the approval; the "[Cancel Saved]" tag is written on every
                // call.
                string logString = " : Approved : [Cancel Saved] " + paymentResponseBackup.BogusAccountNum + " : " + paymentResponseBackup.RequestedAmount + "-" + paymentResponseBackup.ApprovedAmount + " " + paymentResponseBackup.AuthCode + " " + paymentResponseBackup.ResultCode + " " + paymentResponseBackup.ResultTxt + " " + paymentResponseBackup.RefNum + " " + paymentResponseBackup.ExtData;
                QuateRio.Common.Util.writeLogToFile(logString, cardLogFileName);
                //
                Approval = true;
                AuthCode = paymentResponseBackup.AuthCode;
                RefNum = paymentResponseBackup.RefNum;
                // ADJUST changes the tip on the row already named by CCTransactionsID, so that id
                // must have been set by an earlier save.
                if (TransType == "ADJUST")
                {
                    updateTip();
                }
                else
                {
                    if (ProcessedTotal > Convert.ToDecimal(Total))
                    {
                        // The returned GUID replaces CCTransactionsID, so later tip updates go to
                        // this new row.
                        CCTransactionsID = saveTrToDB_New(paymentResponseBackup, EntryKind);
                    }
                    else
                    {
                        CCTransactionsID = saveTrToDB_New(paymentResponseBackup, EntryKind);
                    }
                }
                

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Re-enables txtPay, the back button and the digit keys (b0–b9 and b00), so a new amount
        /// can be keyed into the field that updateTip and updateTipPrompt read.
        /// </summary>
        private void enableNumberPad()
        {
            txtPay.Enabled = true;
            btnBack.Enabled = true;
            b0.Enabled = true;
            b1.Enabled = true;
            b2.Enabled = true;
            b3.Enabled = true;
            b4.Enabled = true;
            b5.Enabled = true;
            b6.Enabled = true;
            b7.Enabled = true;
            b8.Enabled = true;
            b9.Enabled = true;
            b00.Enabled = true;
        }
    }
}
