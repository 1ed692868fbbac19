/*
 * Runs the point-of-sale payment steps: charging the whole due amount on a card for the
 * non-benefit case, and recording a deposit paid in full. The card path resets the form's benefit
 * fields, takes the amount from the lDueAmount label and opens the card dialog. On approval it
 * adds one payment detail, then saves the payment and the card transaction and can queue the order
 * for cloud upload. The deposit path checks that the tendered amount covers the balance, sets the
 * deposit fields, saves the invoice and its first item, then replaces the order's PayHistory rows
 * with one deposit row. Small helpers read the payment-type settings by button name, page the
 * paid-history buttons and total the gift-card payments.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using QuateRio.Model;
namespace QuateRio.View
{
    public partial class frmPayment : Form
    {
        /// <summary>
        /// Charges the full due amount on one card. Returns true only after approval and saving,
        /// and false on an empty item list, a cancelled dialog, a partial approval or any
        /// exception.
        /// </summary>
        private bool processingMichiganNonLGEmployee(string strText, string strName)
        {
            try
            {

                try
                {
                    // Checked before any state is reset, so an empty sale leaves the earlier
                    // benefit figures and transaction untouched.
                    if (this.invoiceItemList.Count == 0)
                    {
                        frmMessageOKSmall MessageOKSmall = new frmMessageOKSmall
                        {
                            Message = " Please scan a item first. ",
                            Title = "Information"
                        };
                        MessageOKSmall.ShowDialog();

                        return false;
                    }
                    // Clears the benefit split so the whole amount is treated as not covered; the
                    // covered and tax fields stay zero on this path.
                    ccTransaction = new CCTransaction();

                    dBenefitCovered = 0;

                    dBenefitCoveredRest = 0;

                    dNotBenefitCovered = 0;

                    dBenefitCoveredTax = 0;

                    dBenefitRestTax = 0;

                    // Reads the label through totalAmountDueLG, so a shown "$12.50" becomes 12.50;
                    // a label that cannot be parsed throws into the inner catch below.
                    dNotBenefitCovered = totalAmountDueLG();


                    frmSalesSelfPayCreditCard objSelfPayCrediCard = new frmSalesSelfPayCreditCard();
                    objSelfPayCrediCard.Amount = dNotBenefitCovered;
                    objSelfPayCrediCard.invoice = invoice;
                    objSelfPayCrediCard.ShowDialog();

                    // Cancelling returns before anything is added to payDetailsList or saved.
                    if (objSelfPayCrediCard.DialogResult == DialogResult.Cancel)
                    {
                        return false;
                    }
                    else if (objSelfPayCrediCard.BPartialApproved == true)
                    {
                        // The shortfall shown is requested minus approved, e.g. 20.00 requested
                        // and 15.00 approved shows "$5.00"; the approved part is then voided
                        // automatically by reference number, and false lets the cashier retry with
                        // another card.
                        frmMessageOKSmall ms2 = new frmMessageOKSmall
                        {
                            FontColor = "RED",
                            Message = @"Insufficient Balance : " + (objSelfPayCrediCard.ReqeustAmount - objSelfPayCrediCard.ApprovedAmount).ToString("C") + "\nPartial approved amount will be voided."
                        };
                        ms2.ShowDialog();

                        frmCreditVoidNew cv = new frmCreditVoidNew
                        {
                            Total = objSelfPayCrediCard.ApprovedAmount.ToString(),
                            CustomerName = "",
                            InvoiceNos = invoice.OrderNoH,
                            RefNum = objSelfPayCrediCard.RefNo,
                            Type = 1,
                            invoice = invoice,
                            AutoPerform = "Auto"
                        };
                        cv.ShowDialog();

                        frmMessageOKSmall ok2 = new frmMessageOKSmall
                        {
                            Message =
                                @"Please try paying again with a different card."
                        };
                        ok2.ShowDialog();
                        return false;

                    }
                    // PaidCard comes from the approved transaction's amount and decides below
                    // whether that transaction is stored.
                    ccTransaction = objSelfPayCrediCard.CCTransaction_OK;
                    invoice.PaidCard = ccTransaction.Amount;
                    // A single detail records the whole amount as a card payment with no tax or
                    // change, so the form's payment history shows one entry for this sale.
                    PaymentDetails pd = new PaymentDetails();
                    pd.AmountDue = dNotBenefitCovered;
                    pd.Paid = dNotBenefitCovered;
                    pd.Change = 0;
                    pd.Tax = 0;
                    pd.Subtotal = dNotBenefitCovered;
                    pd.Ext3 = "Non SELSALIO Credit";
                    pd.PayType = (int)PaymentKind.Card;
                    pd.PayType2 = 0;

                    this.payDetailsList.Add(pd);

                    payAllDone_LG();
                    savePaymentToDB();
                    // The transaction is tagged with the invoice's order number before it is
                    // saved, which links the card record to this order.
                    if (invoice.PaidCard > 0)
                    {
                        ccTransaction.InvoiceNos = invoice.OrderNoH;
                        ccTransaction.saveCCTransactionToDB(1);
                    }


                    // Cloud upload runs only when the store code is set to something other than
                    // "-1", "" or "0". If the background worker is already busy, this order is not
                    // queued at all.
                    if (QuateRio.Common.Store.CloudStoreCode != "-1" && QuateRio.Common.Store.CloudStoreCode != "" && QuateRio.Common.Store.CloudStoreCode != "0")
                    {
                        Model.Invoice tempInvoice = Common.Util.DeepClone(invoice);
                        List<InvoiceItem> tempInvoiceItems = Common.Util.DeepClone(invoiceItemList.ToList());
                        object[] MyGenericObject = new object[] { tempInvoice, tempInvoiceItems };
                        if (!cloudBGWorker_Order.IsBusy)
                        {
                            cloudBGWorker_Order.RunWorkerAsync(argument: MyGenericObject);
                        }
                    }

                    // The spoken and timed confirmation is skipped on stations set up as charging
                    // stations.
                    if (!QuateRio.Common.StationSetting.ChargingStation)
                    {
                        frmMessageOKSmall ok2 = new frmMessageOKSmall
                        {
                            ShowSecond = 9004,
                            sayWords = 9000,
                            Message =
                      @"Charged : " + dNotBenefitCovered.ToString("C") + "\n Thank you."
                        };
                        ok2.ShowDialog();
                    }
                    return true;

                }
                catch (Exception exx)
                {
                    // The inner catch reports the full exception text and fails the payment. The
                    // finally block re-activates the form on every exit, including the early
                    // returns above.
                    MessageBox.Show(exx.ToString());

                    return false;
                }
                finally
                {
                    Activate();
                }

            }
            catch (Exception exx)
            {
                MessageBox.Show(exx.ToString());

                return false;
            }
        }
        /// <summary>
        /// Calcuate the due Amount for SELSALIO
        /// return decimal
        /// </summary>


        private decimal totalAmountDueLG()
        {
            decimal totalDue = 0;
            try
            {
                // An empty label is treated as zero and written back, so the parse below does not
                // fail on an empty string.
                if (lDueAmount.Text == "")
                {
                    lDueAmount.Text = "0.00";
                }

                // Only the "$" sign is removed before parsing; any other text throws, and the
                // catch rethrows it to the caller.
                totalDue = Convert.ToDecimal(lDueAmount.Text.ToString().Replace("$", ""));
            }
            catch (Exception objE)
            {
                throw;
            }

            return totalDue;
        }
        /// <summary>
        /// Records a deposit that must cover the whole remaining balance. Returns false when the
        /// tendered amount is short, the invoice save fails or a card is only partly approved.
        /// </summary>
        private bool processDeposit(string parPayType)
        {
            decimal total = 0;
            decimal invoicebalance = Convert.ToDecimal(lRemaining.Text);
            total = Convert.ToDecimal(lPrice.Text);
            // Partial deposits are refused, e.g. a remaining balance of 50.00 with 40.00 tendered
            // shows the message and returns false.
            if (total < invoicebalance)
            {
                Common.Util.popupMessage("Partial payment is not acceptable for DEPOSIT.");

                return false;
            }
            // Maps the payment name to a deposit type code of 1 to 4. An unknown name leaves the
            // invoice's DepositType as it was.
            switch (parPayType)
            {
                case "Cash":
                    invoice.DepositType = 1;
                    break;
                case "Creditcard":
                    invoice.DepositType = 2;
                    break;
                case "Check":
                    invoice.DepositType = 3;
                    break;
                case "Giftcard":
                    invoice.DepositType = 4;
                    invoice.DepositAmount = 0;
                    invoice.DepositGiftAmount = total;
                    break;

            }
            // Smaller totals returned earlier, so this always holds here. The deposit is therefore
            // set to the remaining balance, not the tendered amount: 50.00 remaining with 60.00
            // tendered stores 50.00.
            if (total >= invoicebalance)
            {
                invoice.DepositAmount = invoicebalance;
            }
            if (parPayType == "2" && QuateRio.Common.StationSetting.CreditCardIntegration)
            {
                frmCreditcardNew2 f = new frmCreditcardNew2
                {
                    Total = lPrice.Text.ToString().Replace("$", ""),
                    invoice = this.invoice,
                    invoiceItemList = this.invoiceItemList,
                    NoReceipt = chkNoReceipt.Checked,
                    PaidGift = giftCardTotal(),
                    payDetailsList = this.payDetailsList,
                    ThisTimeTip = invoice.TotalTipAmount() - invoice.PaidTipAccumulate  // The Tip Just paid(not paid before)!!!!
                };
                // The tip is added to the paid total before the dialog opens and taken off again
                // if the dialog is not confirmed.
                invoice.PaidTipAccumulate += f.ThisTimeTip; //Tolal Paid Tip!!!!
                f.ShowDialog();

                if (f.DialogResult != DialogResult.OK)
                {
                    invoice.PaidTipAccumulate -= f.ThisTimeTip;// Cancel Paid, need minus Tip!!!!
                    lPrice.Text = "0.00";

                    return true;
                }
                else
                {
                    if (f.BPartialApproved == true)
                    {
                        frmMessageOKSmall ms = new frmMessageOKSmall
                        {
                            Message = @"Insufficient Balance : " + f.ApprovedAmount.ToString("C") + "\nPlease process the rest amount."
                        };
                        ms.ShowDialog();
                        // On partial approval the remaining balance drops by the approved amount,
                        // e.g. 50.00 less 30.00 shows "20.00". The method then returns false
                        // before any invoice save, so the rest can be paid.
                        total = f.ApprovedAmount;
                        lRemaining.Text = (invoicebalance - total).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                        lRemaining.Visible = true;
                        lRemaining2.Visible = true;
                        lPrice.Text = "0.00";
                        return false;
                    }
                }
            }
            // "0" means the save succeeded. The deposit fields are then copied onto the first item
            // and saved, so the item list must hold at least one entry here.
            string returnMessahe = invoice.saveInvoiceToDB(1, false, true, -1, false);
            if (returnMessahe == "0")
            {
                invoiceItemList[0].DepositAmount = invoice.DepositAmount;
                invoiceItemList[0].DepositGiftAmount = invoice.DepositGiftAmount;
                invoiceItemList[0].DepositType = invoice.DepositType;
                invoiceItemList[0].DepositTax = invoice.Tax;
                invoiceItemList[0].saveInvoiceItemsToDB(1);

            }
            else
            {
                MessageBox.Show(invoice.ErrorMessage);
                return false;
            }
            PayHistory ph = new PayHistory();
            // Marks every existing PayHistory row for this order inactive. Single quotes in the
            // order ID are doubled before the ID is put into the SQL text.
            string query = "Update PayHistory Set Active = 'false' Where OrderID = '" + Convert.ToString(invoice.OrderID).Replace("'", "''") + "'";
            ph.updatePayHistoryToDBwithQuery(query);

            // Adds one new active PayHistory row through the stored procedure. It carries zero
            // amounts, with the deposit amount as text in Ext3 and the deposit type in Ext4.
            Database db = new Database();
            try
            {

                // If the connection cannot be made, no row is written and the method still goes
                // on. An error during the call is only shown, not returned, and the connection is
                // closed in finally either way.
                if (db.DbConnect())
                {
                    db.DbOpen();
                    var p = new DynamicParameters();
                    p.Add("@ID", 0);
                    p.Add("@OrderID", invoice.OrderID);
                    p.Add("@OrderDate", invoice.OrderDate);
                    p.Add("@CreateDate", DateTime.Now);
                    p.Add("@StationID", invoice.StationID);
                    p.Add("@OrderEmp", invoice.OrderEmp);
                    p.Add("@CustomerID", invoice.CustomerID);
                    p.Add("@Paid", 0m);
                    p.Add("@PayType", 0);
                    p.Add("@CCTrID", "");
                    p.Add("@Void", false);
                    p.Add("@Tendered", 0m);
                    p.Add("@Change", 0m);
                    p.Add("@Tip", 0m);
                    p.Add("@Balance", 0m);
                    p.Add("@OrderNo", invoice.OrderNo);
                    p.Add("@SerialNo", 0);
                    p.Add("@Ext1", "");
                    p.Add("@Ext2", "71");
                    p.Add("@Ext3", invoice.DepositAmount.ToString());
                    p.Add("@Ext4", invoice.DepositType);
                    p.Add("@Ext5", 0);
                    p.Add("@Ext6", 0);
                    p.Add("@Other1", 0m);
                    p.Add("@Other2", 0m);
                    p.Add("@Other3", 0m);
                    p.Add("@Other4", 0m);
                    p.Add("@Other5", 0m);
                    p.Add("@Active", true);
                    db.conn.Execute("PayHistoryAddOrEdit", param: p, commandType: CommandType.StoredProcedure);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                db.DbClose();
            }
            // Gift cards used in this payment are updated only after the deposit rows are written.
            if (UsedGiftCardList.Count > 0)
            {
                this.updateGiftcard();
            }

            return true;


        }

        /// <summary>
        /// Fill the tendered amount with the remaining amount when the payment type skips tendering
        /// </summary>

        private void checkSkipTenderAmount(string parButtonName, string parButtonText)
        {
            try
            {
                // Takes the ninth character of the button name as a 1-based slot, e.g. "btnOther3"
                // gives index 2. A shorter name or a slot past the list end throws into the catch.
                int paymentIndex = Convert.ToInt16(parButtonName.Substring(8, 1)) - 1; // SkipToAmount 

                // A button showing "Gift Certificate" is looked up by name, using the last
                // matching entry, instead of by its slot.
                if (parButtonText == "Gift Certificate")
                {
                    CDictionary dict2nd = customPaymentTypeList.FindLast(x => x.Name == "Gift Certificate");
                    if (dict2nd != null)
                    {
                        if (dict2nd.IntExt2 == 1)
                        {
                            lPrice.Text = lRemaining.Text;
                        }
                    }


                }
                else
                {
                    if (customPaymentTypeList[paymentIndex].IntExt2 == 1)
                    {
                        lPrice.Text = lRemaining.Text;
                    }
                }
            }
            catch (Exception objE)
            {
                MessageBox.Show(objE.ToString());
            }

        }
        /// <summary>
        /// Check whether the payment type is enabled for the 2nd tip / receipt step
        /// </summary>
        /// <param name="parButtonName"></param>
        /// <returns></returns>
        private bool checkEnable2ndTip_Receipt(string parButtonName)
        {
            bool ret = true;
            string paymentName = "";
            bool farOTher = false;
            switch (parButtonName)
            {
                case "btnCash":
                    paymentName = "Cash";
                    break;
                case "btnCreditcard":
                    paymentName = "Creditcard";
                    break;
                case "btnCheck":
                    paymentName = "Check";
                    break;
                case "btnGiftcard":
                    paymentName = "Giftcard";
                    break;
                case "btnAccount":
                    paymentName = "Account";
                    break;
                default:
                    paymentName = parButtonName;
                    farOTher = true;
                    break;

            }
            try
            {
                //list of 1st row of payment
                foreach (CDictionary d in Common.Global.pos.dictionaryList.FindAll(x => x.GroupName == "PaymentType" && x.DisplayOrder < 6).ToList())
                {
                    if (d.Name == paymentName)
                    {
                        if (d.Ext1 == "-1")
                        {
                            return false;
                        }
                        return true;
                    }
                }

                // Only button names outside the five fixed ones reach here, and their slot is read
                // from the ninth character of the name.
                if (farOTher)
                {
                    int paymentIndex = Convert.ToInt16(parButtonName.Substring(8, 1)) - 1;
                    // The fourth slot showing "Gift Certificate" is matched by name and is
                    // disabled when Ext1 is "1". If no entry is found, the resulting exception
                    // lands in the catch and the method returns true.
                    if (paymentIndex == 3 && btnOther4.Text == "Gift Certificate")
                    {
                        CDictionary d2nd = customPaymentTypeList.FindLast(x => x.Name == "Gift Certificate");
                        if (d2nd.Ext1 == "1")
                        {
                            return false;
                        }
                        return true;
                    }
                    else
                    {
                        if (customPaymentTypeList[paymentIndex].Ext1 == "-1")
                        {
                            return false;
                        }
                        return true;
                    }

                }

            }
            catch (Exception objE)
            {
                MessageBox.Show(objE.ToString());


            }
            return ret;

        }
        /// <summary>
        /// Check the enabled or  NFC/Tap/ Smart Payment
        /// </summary>
        /// <param name="parButtonName"></param>
        /// <returns></returns>
        private bool checkNFCOption(string parButtonName)
        {

            try
            {
                int paymentIndex = Convert.ToInt16(parButtonName.Substring(8, 1)) - 1;
                if (customPaymentTypeList[paymentIndex].Kind == "9")
                {
                    return true;
                }

            }
            catch (Exception objE)
            {
                MessageBox.Show(objE.ToString());

            }
            return false;

        }

        /// <summary>
        /// Display up to 8 payment buttons of the last page of paymentDetail history, also controling the NEXT button
        /// </summary>
        void showPaidHistory()
        {
            try
            {
                for (int i = 0; i < 8; i++)
                {
                    payDetailHistoryButtons[i].Visible = false;
                }
                // The page index is (count - 1) / 8, e.g. 11 details give page index 1 and fill
                // buttons 0 to 2 with details 8 to 10. With no details, C# division truncates -1/8
                // to 0, so nothing is shown and Next stays hidden.
                int iT = (payDetailsList.Count - 1) / 8;

                int PayCount = iT * 8;
                int i2 = 0;
                while (PayCount < payDetailsList.Count)
                {
                    payDetailHistoryButtons[i2].Text = payDetailsList[PayCount].Paid.ToString("C");
                    payDetailHistoryButtons[i2].Text += "<br>";
                    payDetailHistoryButtons[i2].Text += getPayType(payDetailsList[PayCount].PayType);

                    payDetailHistoryButtons[i2].Visible = true;
                    PayCount += 1;
                    i2 += 1;
                }
                // The page number is one-based, so 11 details show "2/2" on the Next button.
                PageNo = iT + 1;
                if (PageNo > 1)
                {
                    btnNext.Text = PageNo.ToString() + "/" + PageNo.ToString();
                    btnNext.Visible = true;
                }
                else
                {
                    btnNext.Visible = false;
                }
            }
            catch (Exception objE)
            {
                MessageBox.Show(objE.Message);
            }

        }
        /// <summary>
        /// Sums the net amount, paid minus change, of every detail with PayType 4, e.g. 20.00 paid
        /// with 5.00 change adds 15.00. The deposit card dialog receives this total as PaidGift.
        /// </summary>
        private decimal giftCardTotal()
        {
            decimal bankTotal=0;
            try
            {
                foreach (PaymentDetails pd in this.payDetailsList)
                {
                    switch (pd.PayType)
                    {
                        case 4:
                            bankTotal = bankTotal + (pd.Paid - pd.Change);
                            break;
                       

                    }

                }

            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
            return bankTotal;

        }

    }
}
