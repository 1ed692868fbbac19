/*
 * Parses the payment terminal's tagged reply text into form fields (tip, name on card, entry mode
 * and EMV values), saves an approved reply as a CCTransaction row and later rewrites tips on it.
 * The card-holder fields set by getEMVData (EntryKind, emvAID, emvTC, nameOnCard) are read by
 * saveTrToDB_New, so they must be filled from the same reply before a save. saveTrToDB_New returns
 * the new row's CCID, which processPrint_SaveDB keeps in CCTransactionsID so that updateTip and
 * updateTipPrompt can target that row. The cancel button finishes an approved payment by printing
 * and saving through processPrint_SaveDB before closing the form.
 */
using QuateRio.Common;
using QuateRio.Model;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace QuateRio.View
{
    public partial class frmCreditcardNew : Form
    {
        /// <summary>
        /// Reads each tag by splitting the whole reply on the opening tag and then on the closing
        /// tag, so only the first occurrence of a tag is used. For
        /// "&lt;TipAmount&gt;150&lt;/TipAmount&gt;", the first split gives ["",
        /// "150&lt;/TipAmount&gt;"] and the second gives "150".
        /// </summary>
        private void getEMVData(String parData)
        {
            try
            {

                // Resets every output first, so no value from an earlier reply survives a missing
                // tag or the early return below.
                tipPrompt = 0m;
                nameOnCard = "";
                appLaB = "";
                emvAID = "";
                emvATC = "";
                emvTC = "";
                emvTSI = "";
                emvTVR = "";
                // Fewer than two parts means the tag is absent. If the closing tag is missing, the
                // rest of the reply is converted and the exception is caught below.
                string[] tipPrompt_A = parData.Split(new string[] { "<TipAmount>" }, StringSplitOptions.None);
                if (tipPrompt_A.Count() < 2) {
                    tipPrompt = 0m;
                }
                else {
                    string[] tipPrompt_B = tipPrompt_A[1].Split(new string[] { "</TipAmount>" }, StringSplitOptions.None);
                    // The terminal sends the tip in cents: "150" becomes 1.50m.
                    tipPrompt = Convert.ToDecimal(tipPrompt_B[0]) * 0.01m;
                }


                string[] VNameOnCard_A = parData.Split(new string[] { "<PLNameOnCard>" }, StringSplitOptions.None);

                if (VNameOnCard_A.Count() < 2)
                {
                    nameOnCard = "";
                }
                else
                {
                    string[] VNameOnCard_B = VNameOnCard_A[1].Split(new string[] { "</PLNameOnCard>" }, StringSplitOptions.None);
                    // Unlike the EMV tags below, the name is kept only when its closing tag is
                    // present. Otherwise it stays empty.
                    if (VNameOnCard_B.Count() > 1)
                    {
                        nameOnCard = VNameOnCard_B[0];
                    }
                    else
                    {
                        nameOnCard = "";
                    }
                }
                // Maps the terminal's entry mode onto the codes saveTrToDB_New stores. No tag
                // gives "99NoPL".
                string[] VEntryMode_A = parData.Split(new string[] { "<PLEntryMode>" }, StringSplitOptions.None);

                if (VEntryMode_A.Count() < 2)
                {
                    EntryKind = "99NoPL";
                }
                else
                {
                    string[] VEntryMode_B = VEntryMode_A[1].Split(new string[] { "</PLEntryMode>" }, StringSplitOptions.None);
                    // PLEntryMode keeps the raw terminal value. It is assigned only when the tag
                    // is present, so without the tag it keeps its earlier value.
                    EntryKind = PLEntryMode = VEntryMode_B[0];
                    if (VEntryMode_B[0] == "0")
                    {
                        EntryKind = "3";
                    }
                    else if (VEntryMode_B[0] == "1")
                    {
                        EntryKind = "21";
                    }
                    else if (VEntryMode_B[0] == "4")
                    {
                        EntryKind = "1";
                    }
                    else
                    {
                        // Any other mode is prefixed with 99, so "2" becomes "992".
                        EntryKind = "99" + VEntryMode_B[0];
                    }
                }
                // EMV values are read only for entry kind "1" (terminal mode "4"). For every other
                // kind they stay empty from the reset above.
                if (EntryKind != "1")
                {
                    return;
                }

                // A missing closing tag here leaves the rest of the reply as the value, not an
                // empty string. The same holds for TVR, AID, TSI, ATC and APPLAB.
                string[] emvTC_A = parData.Split(new string[] { "<TC>" }, StringSplitOptions.None);

                if (emvTC_A.Count() < 2)
                {
                    emvTC = "";
                }
                else
                {
                    string[] emvTC_B = emvTC_A[1].Split(new string[] { "</TC>" }, StringSplitOptions.None);
                    emvTC = emvTC_B[0];
                }

                string[] emvTVR_A = parData.Split(new string[] { "<TVR>" }, StringSplitOptions.None);

                if (emvTVR_A.Count() < 2)
                {
                    emvTVR = "";
                }
                else
                {
                    string[] emvTVR_B = emvTVR_A[1].Split(new string[] { "</TVR>" }, StringSplitOptions.None);
                    emvTVR = emvTVR_B[0];
                }
               

                string[] emvAID_A = parData.Split(new string[] { "<AID>" }, StringSplitOptions.None);

                if (emvAID_A.Count() < 2)
                {
                    emvAID = "";
                }
                else
                {
                    string[] emvAID_B = emvAID_A[1].Split(new string[] { "</AID>" }, StringSplitOptions.None);
                    emvAID = emvAID_B[0];
                }

                string[] emvTSI_A = parData.Split(new string[] { "<TSI>" }, StringSplitOptions.None);

                if (emvTSI_A.Count() < 2)
                {
                    emvTSI = "";
                }
                else
                {
                    string[] emvTSI_B = emvTSI_A[1].Split(new string[] { "</TSI>" }, StringSplitOptions.None);
                    emvTSI = emvTSI_B[0];
                }

                string[] emvATC_A = parData.Split(new string[] { "<ATC>" }, StringSplitOptions.None);

                if (emvATC_A.Count() < 2)
                {
                    emvATC = "";
                }
                else
                {
                    string[] emvATC_B = emvATC_A[1].Split(new string[] { "</ATC>" }, StringSplitOptions.None);
                    emvATC = emvATC_B[0];
                }
          

                string[] emvAppLAB_A = parData.Split(new string[] { "<APPLAB>" }, StringSplitOptions.None);

                if (emvAppLAB_A.Count() < 2)
                {
                    appLaB = "";
                }
                else
                {
                    string[] emvAppLAB_B = emvAppLAB_A[1].Split(new string[] { "</APPLAB>" }, StringSplitOptions.None);
                    appLaB = emvAppLAB_B[0];
                    // Keeps at most the first 10 characters, so a 14-character label is stored as
                    // its first 10.
                    if (appLaB.Length > 10)
                    {
                        appLaB = appLaB.Substring(0, 10);
                    }
                }

            }
            catch (Exception ex)
            {
                // Any parse error, such as a non-numeric tip, ends parsing here. Fields not yet
                // reached keep the reset values.
                MessageBox.Show("NameOnCard(): " + ex.ToString());
            }
        }
        /// <summary>
        /// Builds a CCTransaction from the terminal reply, the current invoice and the fields
        /// getEMVData filled, saves it locally, and returns the new CCID as a string.
        /// </summary>
        private String saveTrToDB_New(POSLink.PaymentResponse paymentResponse, string parKinds)
        {
            // Stays empty if an exception occurs before the CCID is assigned. After that point the
            // CCID is returned even if saving fails.
            string cCIDS = ""; 
            try
            {
                CCTransaction ccTransaction = new CCTransaction();
                ccTransaction.ProcessStatus = 1;
                // When Util.checkDouble accepts EntryKind it is stored as an Int16, for example
                // "21" becomes 21. Otherwise 99 is stored.
                if (Util.checkDouble(EntryKind))
                {
                    ccTransaction.EntryMode = (Int16)Convert.ToInt16(EntryKind);
                }
                else
                {
                    ccTransaction.EntryMode = (Int16)99;
                }

                ccTransaction.AID = emvAID;
                ccTransaction.TC = emvTC;
                // ApprovedAmount is in cents and includes the tip. For "2350" with PaidCardTip
                // 3.50, Amount = 23.50 - 3.50 = 20.00, Tip = 3.50, and SOption3 is "23.50".
                ccTransaction.Amount = (0.01m) * Convert.ToDecimal(paymentResponse.ApprovedAmount) - invoice.PaidCardTip;
                ccTransaction.Tip = invoice.PaidCardTip;                
                // Status is 2 when the invoice already carries a card tip and 1 otherwise.
                // updateTip and updateTipPrompt also set 2 when they write a tip.
                if (invoice.PaidCardTip > 0)
                {
                    ccTransaction.Status = 2;
                }
                else
                {
                    ccTransaction.Status = 1;
                }
                ccTransaction.SOption3 = (ccTransaction.Amount+ccTransaction.Tip).ToString();
                // "TipPrompt" is set only when the station prompts for tips, TipLater is not
                // "TipLater" and the tip is above zero. Every other case stores an empty string.
                if (StationSetting.CreditCardTipPrompt)
                {
                    if (TipLater != "TipLater" && invoice.PaidCardTip> 0)
                    {
                        ccTransaction.StrExt1 = "TipPrompt";
                    }
                    else
                    {
                        ccTransaction.StrExt1 = "";
                    }
                }
                else
                {
                    ccTransaction.StrExt1 = "";
                }
                ccTransaction.StrExt2 = StationSetting.StationNo;
                ccTransaction.AuthCode = paymentResponse.AuthCode;
                ccTransaction.BatchNum = "-1";
                ccTransaction.BogusNum = paymentResponse.BogusAccountNum;
                ccTransaction.CardType = (CardType == null) ? "" : CardType;
                // A fresh GUID for each call, so saving the same reply twice creates two rows.
                ccTransaction.CCID = Guid.NewGuid();
                cCIDS = ccTransaction.CCID.ToString();
                ccTransaction.Comment = (paymentResponse.Message == null) ? "" : paymentResponse.Message;
                ccTransaction.CustomerID = -1;
                ccTransaction.ExpDate = "";
                ccTransaction.ID = 0;
                ccTransaction.InvoiceNos = invoice.OrderNoH;
                // An empty or non-numeric kind is stored as -1.
                short parsedKinds;
                if (parKinds == "" || !Int16.TryParse(parKinds, out parsedKinds))
                {
                    parKinds = "-1";
                }
                ccTransaction.Kinds = Convert.ToInt16(parKinds);
                ccTransaction.Message = paymentResponse.ResultTxt;
                ccTransaction.Name = "";
                ccTransaction.NameOnCard = (nameOnCard == null) ? "" : nameOnCard;
                ccTransaction.OrderID = invoice.OrderID;
                ccTransaction.RefNum = paymentResponse.RefNum;              
                ccTransaction.StationID = invoice.StationID;
                ccTransaction.TrDate = DateTime.Now;
                ccTransaction.Type = invoice.OrderTypeH;              
                ccTransaction.SignFileName = paymentResponse.SigFileName;

                // The cloud copy is sent only when the local save returns "0" and the store has a
                // cloud code other than "-1" or empty.
                if (ccTransaction.saveCCTransactionToDB(0) == "0")
                {
                    if (Store.CloudStoreCode !="-1" && Store.CloudStoreCode!="")
                    {
                        ccTransaction.addCCTransactionToCloudDB();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are shown rather than thrown, so the caller still receives cCIDS and
                // cannot tell that saving failed.
                MessageBox.Show(" saveTrToDB() : " + ex.Message.ToString());
            }
            return cCIDS;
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
        /// Writes the tip typed in txtPay onto the transaction named by CCTransactionsID, then
        /// copies the order's summed card tips to orders and PayHistory. All statements share one
        /// connection with no transaction, so a failure part way leaves the earlier updates in
        /// place.
        /// </summary>
        private void updateTip()
        {
            try
            {

                SqlConnection sqlConnection = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO);
                sqlConnection.Open();

                SqlCommand cmdUpdate = sqlConnection.CreateCommand();
                // This update must run before the SUM below, so the total includes the new tip.
                cmdUpdate.CommandText = "Update CCTransactions set Tip=@Tip, Status=@Status Where CCID = @CCID ";
                cmdUpdate.Parameters.Add("@Tip", System.Data.SqlDbType.Money);
                cmdUpdate.Parameters.Add("@Status", System.Data.SqlDbType.Int);
                cmdUpdate.Parameters.Add("@CCID", System.Data.SqlDbType.VarChar);
                // A non-numeric entry in txtPay throws here, before any row is changed, and ends
                // in the message box.
                cmdUpdate.Parameters["@Tip"].Value = Convert.ToDecimal(txtPay.Text);
                cmdUpdate.Parameters["@Status"].Value = 2;
                cmdUpdate.Parameters["@CCID"].Value = CCTransactionsID;
                cmdUpdate.ExecuteNonQuery();

                // SUM yields one row, whose value is NULL when the order has no transactions.
                // TipTotal then stays 0. Two transactions with tips 2 and 3 give 5.
                string oSql = " select SUM(Tip) as TipTotal From CCTransactions Where OrderID = @OrderID";
                SqlCommand cmdSelect = new SqlCommand(oSql, sqlConnection) { CommandType = System.Data.CommandType.Text };
                cmdSelect.Parameters.AddWithValue("@OrderID", invoice.OrderID);
                SqlDataAdapter ccTrans = new SqlDataAdapter(cmdSelect);
                DataSet dsTrans = new DataSet();
                ccTrans.Fill(dsTrans);
                decimal TipTotal = 0;
                if (dsTrans.Tables[0].Rows.Count > 0)
                {
                    if (dsTrans.Tables[0].Rows[0]["TipTotal"] != DBNull.Value)
                    {
                        TipTotal = Convert.ToDecimal(dsTrans.Tables[0].Rows[0]["TipTotal"]);
                    }
                }

                SqlCommand cmdUpdate1 = sqlConnection.CreateCommand();
                // Replaces the order's PaidCardTip with the total rather than adding to it, so
                // repeating the call for the same entry gives the same result.
                cmdUpdate1.CommandText = "update orders set PaidCardTip =@Tip Where OrderID = @OrderID  ";
                cmdUpdate1.Parameters.Add("@Tip", System.Data.SqlDbType.Money);
                cmdUpdate1.Parameters.Add("@OrderID", System.Data.SqlDbType.UniqueIdentifier);
                cmdUpdate1.Parameters["@Tip"].Value = TipTotal;
                cmdUpdate1.Parameters["@OrderID"].Value = invoice.OrderID;
                cmdUpdate1.ExecuteNonQuery();

                SqlCommand cmdUpdate2 = sqlConnection.CreateCommand();
                // Every PayHistory row for the order receives the same total.
                cmdUpdate2.CommandText = "update PayHistory set Tip =@Tip Where OrderID = @OrderID  ";
                cmdUpdate2.Parameters.Add("@Tip", System.Data.SqlDbType.Money);
                cmdUpdate2.Parameters.Add("@OrderID", System.Data.SqlDbType.UniqueIdentifier);
                cmdUpdate2.Parameters["@Tip"].Value = TipTotal;
                cmdUpdate2.Parameters["@OrderID"].Value = invoice.OrderID;
                cmdUpdate2.ExecuteNonQuery();

                sqlConnection.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("updateTip() : " + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Same as updateTip, except that PayHistory gets the amount typed in txtPay instead of the
        /// summed total. Its error message carries the updateTip() label.
        /// </summary>
        private void updateTipPrompt()
        {
            try
            {

                SqlConnection sqlConnection = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO);
                sqlConnection.Open();

                SqlCommand cmdUpdate = sqlConnection.CreateCommand();
                cmdUpdate.CommandText = "Update CCTransactions set Tip=@Tip, Status=@Status Where CCID = @CCID ";
                cmdUpdate.Parameters.Add("@Tip", System.Data.SqlDbType.Money);
                cmdUpdate.Parameters.Add("@Status", System.Data.SqlDbType.Int);
                cmdUpdate.Parameters.Add("@CCID", System.Data.SqlDbType.VarChar);
                cmdUpdate.Parameters["@Tip"].Value = Convert.ToDecimal(txtPay.Text);
                cmdUpdate.Parameters["@Status"].Value = 2;
                cmdUpdate.Parameters["@CCID"].Value = CCTransactionsID;
                cmdUpdate.ExecuteNonQuery();

                string oSql = " select SUM(Tip) as TipTotal From CCTransactions Where OrderID = @OrderID";
                SqlCommand cmdSelect = new SqlCommand(oSql, sqlConnection) { CommandType = System.Data.CommandType.Text };
                cmdSelect.Parameters.AddWithValue("@OrderID", invoice.OrderID);
                SqlDataAdapter ccTrans = new SqlDataAdapter(cmdSelect);
                DataSet dsTrans = new DataSet();
                ccTrans.Fill(dsTrans);
                decimal TipTotal = 0;
                if (dsTrans.Tables[0].Rows.Count > 0)
                {
                    if (dsTrans.Tables[0].Rows[0]["TipTotal"] != DBNull.Value)
                    {
                        TipTotal = Convert.ToDecimal(dsTrans.Tables[0].Rows[0]["TipTotal"]);
                    }
                }

                SqlCommand cmdUpdate1 = sqlConnection.CreateCommand();
                cmdUpdate1.CommandText = "update orders set PaidCardTip =@Tip Where OrderID = @OrderID  ";
                cmdUpdate1.Parameters.Add("@Tip", System.Data.SqlDbType.Money);
                cmdUpdate1.Parameters.Add("@OrderID", System.Data.SqlDbType.UniqueIdentifier);
                cmdUpdate1.Parameters["@Tip"].Value = TipTotal;
                cmdUpdate1.Parameters["@OrderID"].Value = invoice.OrderID;
                cmdUpdate1.ExecuteNonQuery();

                SqlCommand cmdUpdate2 = sqlConnection.CreateCommand();
                cmdUpdate2.CommandText = "update PayHistory set Tip =@Tip Where OrderID = @OrderID  ";
                cmdUpdate2.Parameters.Add("@Tip", System.Data.SqlDbType.Money);
                cmdUpdate2.Parameters.Add("@OrderID", System.Data.SqlDbType.UniqueIdentifier);
                // With two transactions tipped 2 and 3 and 3 typed last, orders holds 5 while
                // PayHistory holds 3.
                cmdUpdate2.Parameters["@Tip"].Value = Convert.ToDecimal(txtPay.Text);
                cmdUpdate2.Parameters["@OrderID"].Value = invoice.OrderID;
                cmdUpdate2.ExecuteNonQuery();

                sqlConnection.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("updateTip() : " + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Logs the click, then closes the form. If a payment was approved (bWentThru), it prints
        /// and saves first and returns OK; otherwise it returns Cancel.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            #region Log For Check
            // The log file name joins month, day and year with no zero padding.
            String parM = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-CardLog.txt";
            Util.writeLogToFile(" : Creditcard Cancel Button Clicked     : ************************************", parM);

            #endregion


            // While the wait form is visible, no DialogResult is set, so the form stays open
            // during a terminal exchange.
            if (!this.waitform_sample1.Visible)
            {
                if (bWentThru)
                {
                    // Saving here sets CCTransactionsID and Approval before the form returns OK to
                    // its caller.
                    processPrint_SaveDB();
                    frm2ndPrintQuestion printQuestion = (frm2ndPrintQuestion)Application.OpenForms["frm2ndPrintQuestion"];
                    if (printQuestion != null)
                    {
                        printQuestion.Close();
                    }
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
                else
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                }
            }

            // Closes the first open frmMessageOK. The return right after Close stops the loop from
            // enumerating OpenForms after it has changed.
            foreach (Form itm in Application.OpenForms)
            {
                if (itm.Name == "frmMessageOK")
                {
                    itm.Close();
                    return;
                }
            }
            
            
        }
        /// <summary>
        /// Prints the card receipt (and the order receipt in the non-itemized case), then saves the
        /// approved reply held in paymentResponseBackup. Printing comes first, and a printing
        /// error is shown without skipping the save.
        /// </summary>
        private void processPrint_SaveDB()
        {

            try
            {
                #region //Credit Card Print  
                try
                {
                // In each branch, a receipt prints unless the station has NoCCReceiptToInvPrinter
                // set and uses the "PAX WIRELESS" integration.
                if (Store.PrintingCreditcardWItems == "1")
                {
                    if (Store.AllowMergeModifierPrice == "1")
                    {
                        if (StationSetting.NoCCReceiptToInvPrinter == false || StationSetting.CreditCardIntegrationOption != "PAX WIRELESS")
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
                    else // Seperated with modifier Price into  one line each
                    {
                        if (StationSetting.NoCCReceiptToInvPrinter == false || StationSetting.CreditCardIntegrationOption != "PAX WIRELESS")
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
                    // Without itemized card receipts, the card slip and the order receipt print
                    // one after the other.
                    if (StationSetting.NoCCReceiptToInvPrinter == false || StationSetting.CreditCardIntegrationOption != "PAX WIRELESS")
                    {
                        printCCReceipt_New(paymentResponseBackup);
                        // Receipt Print
                        Util.receiptPrint_MultiLang(false, invoiceItemList.ToList(), invoice, 0, false);
                    }
                }
                }
                catch (Exception ex)
                {
                    // Print errors are caught here, so the save below still runs.
                    MessageBox.Show(ex.ToString());
                }
                #endregion Credit Card Print

                //to Save DB.
                String parM = paymentResponseBackup.BogusAccountNum + " : " + paymentResponseBackup.RequestedAmount + "-" + paymentResponseBackup.ApprovedAmount + " " + paymentResponseBackup.AuthCode + " " + paymentResponseBackup.ResultCode + " " + paymentResponseBackup.ResultTxt + " " + paymentResponseBackup.RefNum + " " + paymentResponseBackup.ExtData;
                // Logs the approved reply to the same dated card log as the cancel click.
                String parN = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-CardLog.txt";
                Util.writeLogToFile(" : Approved : [Cancel Saved] " + parM, parN);

                // The approval, auth code and reference number are set before saving, so they are
                // set even if the save below fails.
                Approval = true;
                AuthCode = paymentResponseBackup.AuthCode;
                RefNum = paymentResponseBackup.RefNum;

                // An ADJUST changes the tip on the existing row identified by CCTransactionsID.
                // Any other type inserts a new row and stores its CCID for later tip updates.
                if (TransType == "ADJUST")
                {
                    updateTip();
                }
                else
                {
                    if (ProcessedTotal > Convert.ToDecimal(Total))
                    {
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
        /// Turns the amount box, the digit keys, back and cancel on again.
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
            btnCancel.Enabled = true;
        }
    }
}
