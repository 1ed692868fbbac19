using DevExpress.XtraEditors;
using DPUruNet;
using QuateRio.Common;
using QuateRio.Model;
using HidGlobal.OK.Readers;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using POSLink;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Media;
using System.Windows.Forms;

namespace QuateRio.View
{
    public partial class frmPayment : Form
    {
        private void PayKind_Click(object sender, EventArgs e)
        {
            // A positive invoice discount is re-applied through calculateTotal(1) before any label
            // is read, so the amounts read below already include it.
            if (PageInvoiceDiscountHowMuch > 0)
                calculateTotal(1);

            // The button's Text is the pay kind matched below ("Cash", "Creditcard", "Check",
            // "Giftcard", "Account", "Coupon"), and its Name selects the btnOther1 to btnOther4
            // overrides. The cast throws if this handler is wired to anything other than a
            // SimpleButton.
            var sBtn = (SimpleButton)sender;
            string payKind = sBtn.Text;
            string btnNAme = sBtn.Name;
            
            // With NFCCardType 2 the normal payment flow is never reached: every path in this
            // block returns, either after starting an NFC read or after
            // processingMichiganNonLGEmployee, closing the form with OK only when that call
            // returns true.
            if (Store.NFCCardType == 2)
            {
                // Button names are compared by their first seven characters, so every button wired
                // here needs a name at least seven characters long or Substring throws. "btnOthe"
                // matches all of btnOther1 to btnOther4.
                if (btnNAme.Substring(0, 7) == "btnOthe")
                {
                    // The clicked button's second gradient colour turns gray before the NFC check
                    // runs.
                    sBtn.Appearance.BackColor2 = Color.Gray;
                    // When checkNFCOption returns true for this button name, the reader is started
                    // and the click returns without recording anything; an open customer display
                    // is forced to pop up a card-scan message.
                    if (checkNFCOption(btnNAme))
                    {
                        readNFCReady();
                        // The customer display is looked up by form name among the open forms, and
                        // the cast assumes a form with that name is a frm2ndDisplayNew.
                        var screenForm = (frm2ndDisplayNew)Application.OpenForms.Cast<Form>().Where(x => x.Name == "frm2ndDisplayNew").FirstOrDefault();
                        if (screenForm != null)
                        {
                            screenForm.ForcePopup = true;
                            screenForm.MessageFromMain = "   PLEASE SCAN YOUR EMPLOYEE CARD.  ";
                        }
                        return;
                    }

                    // Other-tender buttons without the NFC option call
                    // processingMichiganNonLGEmployee with an empty kind and name, while every
                    // other button passes its own text and name in the else branch below.
                    if (processingMichiganNonLGEmployee("",""))
                    {
                        DialogResult = DialogResult.OK;
                        Close();
                        return;
                    }
                    return;
                }
                else
                {
                    if (processingMichiganNonLGEmployee(payKind, btnNAme))
                    {
                        DialogResult = DialogResult.OK;
                        Close();
                        return;
                    }
                    return;
                }
            }

            // LogOptions "10" turns on the debug log, written to a file whose name is built from
            // the current month, day and year.
            if (Store.LogOptions == "10")
            {
                string _filenameLog = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "--debug.txt";
                Util.writeLogToFile2("[" + payKind + "] Clicked ", _filenameLog);
            }

            // dPayment and dDueAmount feed only the card-amount guard below. These two parses sit
            // outside both try blocks, so an exception here is not logged by their catch handlers.
            decimal dPayment = Convert.ToDecimal(lPrice.Text.ToString().Replace("$", ""));
            decimal dDueAmount = Convert.ToDecimal(lDueAmount.Text.ToString().Replace("$", ""));
            decimal OverPaymentLimitAmt = 0;

            // Card-amount guard: with BlockMistakeCreditcard "1", a non-zero card tender that
            // differs from the due amount is replaced by the due amount when no
            // CreditcardMinAmount is set, or needs confirmation when below that minimum. Example:
            // minimum 10.00, tender 5.00, due 40.00 gives a prompt, and any answer but Yes resets
            // the tender to 0.00 and ends the click; a 15.00 tender passes unchanged.
            if (payKind == "Creditcard")
            {
                // An empty CreditcardMinAmount leaves the limit at 0, which selects the
                // replace-with-due branch below.
                if (Store.CreditcardMinAmount != "")
                    OverPaymentLimitAmt = Convert.ToDecimal(Store.CreditcardMinAmount.Replace("$", ""));

                if (Store.BlockMistakeCreditcard == "1" && dPayment != dDueAmount && dPayment != 0)
                {
                    if (OverPaymentLimitAmt == 0)
                    {
                        lPrice.Text = lDueAmount.Text;
                    }
                    else if (dPayment < OverPaymentLimitAmt)
                    {
                        frmMessageYesNoSmall mes = new frmMessageYesNoSmall();
                        mes.Message = " Do you want to PROCEED? " + dPayment.ToString("C");
                        mes.Title = "Question";
                        if (mes.ShowDialog() != DialogResult.Yes)
                        {
                            lPrice.Text = "0.00";
                            return;
                        }
                    }
                }
            }

            // Cleared on every click; it is set only when the second-screen tip prompt runs, and
            // the card-cancel paths read it to decide whether to restore the tip, total and label
            // backups.
            bRun2ndTipScreen = false;

            // With NFCCardType 1, a card payment stops the background NFC reader: the card
            // connection is dropped first, then the worker is asked to cancel.
            if (Store.NFCCardType == 1 && payKind == "Creditcard" && bgNFCReader_1 != null && bgNFCReader_1.IsBusy)
            {
                scard.Disconnect();
                bgNFCReader_1.CancelAsync();
            }

            // PaidEmp is set to the logged-in employee on every click that gets past the guards
            // above, even if the payment is later cancelled.
            invoice.PaidEmp = LoginEmployee.ID;

            // The logs folder under the working directory is created if needed before the card log
            // is written.
            string folderPath = Directory.GetCurrentDirectory() + "\\logs";
            if ((!Directory.Exists(folderPath)))
            {
                Directory.CreateDirectory(folderPath);
            }
            // Each click is logged to the daily card log with the order type, invoice number, due
            // amount, pay kind, tendered and remaining amounts as they stand before the
            // adjustments below.
            string _filenameCardLoger = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-CardLog.txt";
            string messageRecord = " : Payment Processing     : " + Comment;
            messageRecord += ", Order Type : " + invoice.OrderTypeH + ", Invoice # :" + invoice.OrderNo + ", Amount Due:" + lDueAmount.Text + ", ***Pay Type :" + payKind + ", Tendered:" + lPrice.Text + ", Remain:" + lRemaining.Text;
            Util.writeLogToFile(messageRecord, _filenameCardLoger);
            // Reset on each click; only the non-integrated receipt-prompt block below sets it back
            // to true.
            bAlreadyPrintedReceipt = false;
            // A "Gift Certificate" button name is kept between clicks; any other value is cleared
            // here and refilled by the btnOther switch.
            if (strPayTypButtonName != "Gift Certificate")
                strPayTypButtonName = "";

            decimal dPayAmount = 0;
            // dRemainAmount is the remaining balance before this payment and is the base for
            // Change and for the new remaining label. It is parsed without removing a dollar sign,
            // so lRemaining must hold plain decimal text.
            decimal dRemainAmount = Convert.ToDecimal(lRemaining.Text);
            // decZeropayAmount is a form field reset on each click and set only for the first card
            // payment of an invoice; it reaches the card dialog, the payment entry's Other1 and
            // invoice.Fee3.
            decZeropayAmount = 0;
            // The local rate stays 0 when the store has no ZeropayRate text, which turns off the
            // surcharge below even when EnableZeropay is on.
            decimal dZeropayRateLocal = 0;
            try
            {
                if (Store.ZeropayRate != "")
                    dZeropayRateLocal = dZeropayRate;
                // Card and check tenders are capped at the remaining balance, and a 0.00 tender
                // means pay all of it; for example, remaining 42.00 with 50.00 typed becomes
                // 42.00. Cash keeps an over-tender so change can be given, and only a zero cash
                // tender is replaced by the remaining balance.
                if (payKind == "Creditcard" || payKind == "Check")
                {
                    if (Convert.ToDecimal(lPrice.Text.Replace("$", "")) > Convert.ToDecimal(lRemaining.Text.Replace("$", "")))
                        lPrice.Text = lRemaining.Text;
                    else if (lPrice.Text == "0.00")
                        lPrice.Text = lRemaining.Text;
                }
                else if (payKind == "Cash" && Convert.ToDecimal(lPrice.Text.Replace("$", "")) == 0)
                {
                    lPrice.Text = lRemaining.Text;
                }

                // The tip label is read only to take the tip out of the surcharge base.
                decimal dTipAmounti = Convert.ToDecimal(lblTipAmt.Text.Replace("$", ""));
                // Zeropay surcharge, only on the first card payment (payDetailsList empty): the
                // rate applies to the tender minus the tip, is rounded half away from zero, and is
                // added to the tender. Example: tender 50.00, tip 5.00, rate 0.035 gives 45.00 x
                // 0.035 = 1.575, rounded to 1.58, so lPrice becomes 51.58.
                if (payKind == "Creditcard" && Store.EnableZeropay && dZeropayRateLocal > 0 && payDetailsList.Count == 0)
                {
                    decZeropayAmount = (Convert.ToDecimal(lPrice.Text.Replace("$", "")) - dTipAmounti) * dZeropayRateLocal;
                    decZeropayAmount = Math.Round(decZeropayAmount, 2, MidpointRounding.AwayFromZero);
                    // The new tender is written as plain two-decimal text with no dollar sign, the
                    // form the later parses of lPrice expect.
                    lPrice.Text = (Convert.ToDecimal(lPrice.Text.Replace("$", "")) + decZeropayAmount).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                }
                else
                {
                    decZeropayAmount = 0;
                }

                // For other-tender buttons: with the NFC option, and when the button is not "Gift
                // Certificate", the tender comes from a scanned employee ID card; otherwise
                // checkSkipTenderAmount is called with the button name and kind.
                if (btnNAme.Substring(0, 7) == "btnOthe")
                {
                    if (payKind != "Gift Certificate" && checkNFCOption(btnNAme))
                    {
                        // This exact CSN value is handled as a failed read: it is shown in the
                        // title, the error sound plays, and the cashier is told to cancel and pay
                        // again.
                        if (CSN_Number == "2560000000")
                        {
                            lblTitle.Text = CSN_Number;
                            SoundPlayer spErr = new SoundPlayer(Properties.Resources.chord);
                            spErr.Play();
                            Util.popupMessage("\n*                              Reading Failed                        *\n\n                    Please [Cancel] and [Pay] again.                    \n\n");
                            return;
                        }

                        // A missing or empty CSN means no card was read, and the click ends after
                        // the error sound.
                        if (CSN_Number == null || CSN_Number.Length == 0)
                        {
                            SoundPlayer spErr = new SoundPlayer(Properties.Resources.chord);
                            spErr.Play();
                            Util.popupMessage("\n*                    Please [Cancel] and [Pay] again.                    *\n\n");
                            return;
                        }

                        // The confirmation sound plays as soon as a CSN is present, before the
                        // checks that can still reject the card.
                        SoundPlayer spChk = new SoundPlayer(Properties.Resources.Speech_On);
                        spChk.Play();

                        // Only one ID-card payment is allowed per invoice: an earlier entry
                        // carrying PayType2 77 stops this one.
                        if (payDetailsList.Any(x => x.PayType2 == 77))
                        {
                            Util.popupMessage("\n*                    ID Card already Scanned.                    *\n\n");
                            return;
                        }

                        if (CSN_Number == null || CSN_Number.Length == 0)
                        {
                            Util.popupMessage("\n*                    Please [Cancel] and [Pay] again.                    *\n\n");
                            return;
                        }
                        // Accepted CSNs are exactly ten characters long; any other length shows
                        // the value in the title and rejects the card.
                        if (CSN_Number.Length != 10)
                        {
                            lblTitle.Text = CSN_Number;
                            Util.popupMessage("\n*                         Wrong Card.                         *\n\n");
                            return;
                        }
                        if (CSN_Number.Length == 10)
                        {
                            // FindLast takes the matching entry nearest the end of
                            // companyMemberList, so when a CSN is registered more than once, that
                            // entry decides the active check and the company and name shown.
                            CompanyMember cm = Global.pos.companyMemberList.FindLast(x => x.CSN == CSN_Number);
                            // A registered but inactive member is shown in the title and rejected.
                            if (cm != null && !cm.Active)
                            {
                                lblTitle.Text = cm.Company + " >> " + cm.LastName;
                                Util.popupMessage("\n*                         Inactive Card                         *\n\n");
                                return;
                            }
                            // Unregistered card: the CSN is appended to the daily IDCard log and
                            // the cashier may register it now. On Yes the background reader is
                            // cancelled when a reader name is set, the member-add form opens with
                            // the CSN, and the Cancel button is clicked; either way the click ends
                            // without a payment.
                            if (cm == null)
                            {
                                lblTitle.Text = "?" + CSN_Number;
                                string folderPath1 = Directory.GetCurrentDirectory() + "\\logs";
                                if ((!Directory.Exists(folderPath1)))
                                {
                                    Directory.CreateDirectory(folderPath1);
                                }
                                string idCardLog = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-IDCard.txt";
                                Util.writeLogToFile2(CSN_Number + " : Not Registered", idCardLog);

                                frmMessageYesNoSmall mes = new frmMessageYesNoSmall();
                                mes.Message = " This card is not registered. Do you want to register it now? ";
                                mes.Title = "Question";
                                if (mes.ShowDialog() == DialogResult.Yes)
                                {
                                    if (readerName1 != "") { bgNFCReader_1.CancelAsync(); }
                                    new frmCompanyMemberAdd() { Kind = 0, CSN_Number_FromParent = CSN_Number }.ShowDialog();
                                    bCancel.PerformClick();
                                }
                                return;
                            }

                            lblTitle.Text = cm.Company + " >> " + cm.LastName;
                            // Util.checkTodayUsed rejects a card already used today; the member's
                            // company and last name stay in the title either way.
                            if (Util.checkTodayUsed(cm.CSN))
                            {
                                Util.popupMessage("\n*                    Already used today.                    *\n\n");
                                return;
                            }

                            // Only the first invoice item flagged CompanyItem is paid by the card:
                            // its price plus tax, rounded to cents half away from zero, becomes
                            // CompanyPaid and the tender. Example: price 8.50 and tax 0.555 give
                            // 9.055, rounded to 9.06. The CSN goes into SOption2 and the item gets
                            // IOption1 77; with no flagged item the tender is left unchanged.
                            foreach (var ii in invoiceItemList)
                            {
                                if (ii.CompanyItem)
                                {
                                    decimal a = ii.Price + ii.Tax;
                                    invoice.CompanyPaid = Math.Round(a, 2, MidpointRounding.AwayFromZero);
                                    invoice.SOption2 = cm.CSN;
                                    ii.IOption1 = 77;
                                    lPrice.Text = invoice.CompanyPaid.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                                    break;
                                }
                            }

                            // Once set, ID_Card_Used gives the payment entry built below PayType2
                            // 77, the marker the duplicate check above looks for on later clicks.
                            ID_Card_Used = true;
                        }

                        // After a successful read the background reader is released (once: a second
                        // tender with the same card finds it released). A later scan then needs the
                        // reader to be set up again.
                        if (readerName1 != "" && bgNFCReader_1 != null)
                        {
                            bgNFCReader_1.CancelAsync();
                            bgNFCReader_1.Dispose();
                            bgNFCReader_1 = null;
                        }
                    }
                    else
                    {
                        checkSkipTenderAmount(btnNAme, payKind);
                    }
                }

                // Gift card: a zero tender becomes the remaining balance before the dialog opens
                // at this form's position. On OK, a card with GiftcardID 0 ends the click without
                // a payment; otherwise the card is added to UsedGiftCardList and the tender
                // becomes the amount used on it this time. Any other result resets the tender to
                // 0.00.
                if (payKind == "Giftcard")
                {
                    if (lPrice.Text == "0.00")
                        lPrice.Text = lRemaining.Text;
                    frmGiftcardPay fgp = new frmGiftcardPay();
                    fgp.StartPosition = FormStartPosition.Manual;
                    fgp.Left = this.Left;
                    fgp.Top = this.Top;
                    fgp.AmountDue = Convert.ToDecimal(lPrice.Text);
                    fgp.ShowDialog();
                    if (fgp.DialogResult == DialogResult.OK)
                    {
                        UsedGiftCard ug = new UsedGiftCard();
                        ug = fgp.GiftCardThisTime;
                        if (ug.GiftcardID == 0)
                            return;

                        // UsedGiftCardList.Last() later supplies the card number for the Giftcard
                        // entry, and a non-empty list makes the completion step call
                        // updateGiftcard.
                        UsedGiftCardList.Add(ug);
                        dPayAmount = ug.ThistimeUsedAmount;
                        lPrice.Text = dPayAmount.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        lPrice.Text = "0.00";
                        return;
                    }
                }

                // In prepaid mode with no deposit recorded yet, processDeposit takes the whole
                // payment. On success the change (tender minus remaining) is shown and the form
                // closes with OK; on failure the click simply ends.
                if (PayKinds == "Prepaid" && (invoice.DepositAmount + invoice.DepositGiftAmount) == 0)
                {
                    if (processDeposit(payKind))
                    {
                        decimal dPayment1 = Convert.ToDecimal(lPrice.Text);
                        decimal dDue1 = Convert.ToDecimal(lRemaining.Text);
                        // Example: a 60.00 tender against 45.00 remaining shows 15.00, formatted
                        // as currency.
                        new frmMessageOKSmall { Message = "Change : " + (dPayment1 - dDue1).ToString("C"), Title = "Change", invoice = (Invoice)Util.DeepClone(invoice) }.ShowDialog();
                        DialogResult = DialogResult.OK;
                        Close();
                        return;
                    }
                    else
                        return;
                }
            }
            catch (Exception ex)
            {
                string _filenameCardLoger1 = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-CardLog.txt";
                string messageRecord1 = " : @@@@@ Payment Error #1     : " + ex.ToString();
                Util.writeLogToFile(messageRecord1, _filenameCardLoger1);
                MessageBox.Show(ex.ToString());
                return;
            }

            try
            {
                // bPaidNextStep records whether pd was already appended to payDetailsList on one
                // of the paths below, so the completion step does not add it a second time.
                bool bPaidNextStep = false;
                
                PaymentDetails pd = new PaymentDetails();
                // From here on, lPrice after all adjustments above is the amount of this payment.
                dPayAmount = Convert.ToDecimal(lPrice.Text);

                pd.AmountDue = dRemainAmount;
                pd.Paid = dPayAmount;
                // Change is the tender minus the Zeropay surcharge minus the remaining balance,
                // and its sign picks the path below. Example: remaining 42.35 and cash 50.00 give
                // 7.65 (full payment with change); card 30.00 against 80.00 gives -50.00 (partial
                // payment); the Zeropay case 51.58 - 1.58 - 50.00 gives 0 (full payment).
                pd.Change = dPayAmount - decZeropayAmount - dRemainAmount;
                pd.Tax = DueTax;
                pd.Subtotal = DueSubtotal;
                // Other1 carries the surcharge, which is 0 unless the Zeropay step above applied.
                pd.Other1 = decZeropayAmount;
                if (ID_Card_Used) pd.PayType2 = 77;

                // Pay kinds map to PayType codes 1 to 6, and any other text leaves PayType unset
                // by this switch. For "Giftcard", Ext3 gets the number of the most recently used
                // gift card.
                switch (payKind)
                {
                    case "Cash":
                        pd.PayType = 1;
                        break;
                    case "Creditcard":
                        pd.PayType = 2;
                        break;
                    case "Check":
                        pd.PayType = 3;
                        break;
                    case "Giftcard": //manual giftcard
                        pd.PayType = 4;
                        pd.Ext3 = UsedGiftCardList.Last().GiftcardNo; //manual number give
                        break;
                    case "Account":
                        pd.PayType = 5;
                        break;
                    case "Coupon":
                        pd.PayType = 6;
                        break;
                }

                // Other-tender buttons then override the code with 31 to 34 depending on the
                // button, store the button text in Ext3, and remember it in strPayTypButtonName.
                switch (btnNAme)
                {
                    case "btnOther1":
                        pd.PayType = 31;
                        pd.Ext3 = btnOther1.Text;
                        strPayTypButtonName = btnOther1.Text;
                        break;
                    case "btnOther2":
                        pd.PayType = 32;
                        pd.Ext3 = btnOther2.Text;
                        strPayTypButtonName = btnOther2.Text;
                        break;
                    case "btnOther3":
                        pd.PayType = 33;
                        pd.Ext3 = btnOther3.Text;
                        strPayTypButtonName = btnOther3.Text;
                        break;
                    case "btnOther4":
                        pd.PayType = 34;
                        pd.Ext3 = btnOther4.Text;
                        strPayTypButtonName = btnOther4.Text;
                        break;
                }
                // A negative tender is a refund, and the cashier must confirm it; any answer but
                // Yes leaves everything unchanged.
                if (dPayAmount < 0) //Return
                {
                    XtraMessageBoxArgs args1 = new XtraMessageBoxArgs();
                    args1.Caption = "  Information";
                    args1.Text = "*                    Do you want to refund ?                   *\n\n";
                    args1.Buttons = new DialogResult[] { DialogResult.Yes, DialogResult.No };
                    args1.Showing += Util.Args_Showing_YesNo;
                    if (XtraMessageBox.Show(args1) == DialogResult.Yes)
                    {
                        //Credit Void
                        if (pd.PayType == 2 && StationSetting.CreditCardIntegration)
                        {
                            // For integrated card refunds the void dialog gets the positive amount
                            // (tender times -1) with Type 2, and the refund stops before anything
                            // is recorded unless the dialog returns OK.
                            frmCreditVoidNew2 foo = new frmCreditVoidNew2
                            {
                                Total = (Convert.ToDecimal(lPrice.Text) * -1).ToString(),
                                Type = 2,
                                invoice = invoice

                            };
                            foo.ShowDialog();
                            if (foo.DialogResult != DialogResult.OK) //Card declined.
                                return;
                        }
                        // Recording order: the entry is appended, payAllDone runs, and then
                        // saveRefundToPayHistoryDB writes the refund.
                        payDetailsList.Add(pd); bPaidNextStep = true;
                        payAllDone();
                        saveRefundToPayHistoryDB();
                        frmMessageOKSmall finish;
                        // After a refund, a cloud upload is queued when CloudStoreCode is not
                        // "-1": always for a closed invoice, and for other non-suspended invoices
                        // only when the total is not negative or at least one item has a
                        // non-negative subtotal. DeepClone results of the invoice and items are
                        // passed to the worker as an object array, and nothing is queued while the
                        // worker is busy.
                        if (Store.CloudStoreCode != "-1")
                        {
                            if (InvoiceStatus == (int)QuateRio.Data.InvStatus.Closed)
                            {
                                Invoice inv = (Invoice)Util.DeepClone(invoice);
                                List<InvoiceItem> invI = (List<InvoiceItem>)Util.DeepClone(invoiceItemList.ToList());
                                object[] bww = { inv, invI };
                                if (!cloudBGWorker_Order.IsBusy)
                                    cloudBGWorker_Order.RunWorkerAsync(bww);
                            }
                            else if (InvoiceStatus != (int)QuateRio.Data.InvStatus.Suspended)
                            {
                                int quantity = invoiceItemList.Where(x => x.Subtotal >= 0).Count();
                                if (invoice.Total >= 0 || quantity > 0)
                                {
                                    Invoice inv = (Invoice)Util.DeepClone(invoice);
                                    List<InvoiceItem> invI = (List<InvoiceItem>)Util.DeepClone(invoiceItemList.ToList());
                                    object[] bww = { inv, invI };
                                    if (!cloudBGWorker_Order.IsBusy)
                                        cloudBGWorker_Order.RunWorkerAsync(bww);
                                }
                            }
                        }

                        finish = new frmMessageOKSmall();
                        // Return-paid, no-sale-receive-cash and closed invoices show the due
                        // amount as a refund, after Util.minusFormat is switched to negative
                        // pattern 1; any other status shows pd.Change.
                        if (invoice.Status == (int)Data.InvStatus.ReturnPaid //Return Paid
                            || invoice.Status == (int)Data.InvStatus.NoSaleReceiveCash
                            || invoice.Status == (int)Data.InvStatus.Closed)
                        {
                            Util.minusFormat.CurrencyNegativePattern = 1;
                            finish.Message = "Refund : " + lDueAmount.Text;
                            finish.Title = "Refund";
                        }
                        else
                        {

                            finish.Message = "Change : " + pd.Change.ToString("C");
                            finish.Title = "Change";
                        }

                        finish.ShowDialog();
                        // Close does not leave the method, so after a refund execution continues
                        // to the success log at the end.
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                }
                else if (DueAmount == dPayAmount || dPayAmount > 0)
                {
                    if (pd.Change < 0)
                    {
                        // Partial card payment with integration: the card dialog receives the
                        // tender, the invoice and its items, the gift card total, the existing
                        // payments and the surcharge.
                        if (pd.PayType == 2 && StationSetting.CreditCardIntegration)
                        {
                            frmCreditcardNew2 f_2 = new frmCreditcardNew2();
                            invoice.Fee3 = decZeropayAmount;
                            f_2.Total = lPrice.Text.ToString().Replace("$", "");
                            f_2.invoice = invoice;
                            f_2.invoiceItemList = invoiceItemList;
                            f_2.NoReceipt = chkNoReceipt.Checked;
                            f_2.PaidGift = giftCardTotal();
                            f_2.payDetailsList = payDetailsList;
                            f_2.ZeropayAmount = decZeropayAmount;
                            // The whole unpaid tip goes with this partial charge only when the
                            // charge is larger than that unpaid tip; otherwise none of it does.
                            // Example: a 6.00 tip with nothing paid yet and a 30.00 charge sends
                            // 6.00, while a 4.00 charge sends 0.
                            if (dPayAmount > (invoice.TotalTipAmount() - invoice.PaidTipAccumulate))
                                f_2.ThisTimeTip = invoice.TotalTipAmount() - invoice.PaidTipAccumulate;
                            else
                                f_2.ThisTimeTip = 0;
                            pd.Other3 = f_2.ThisTimeTip; //Prepaid + Journey Case 
                            // PaidTipAccumulate is raised before the dialog opens and lowered by
                            // the same amount if the dialog does not return OK, so a cancelled
                            // charge leaves the tip unpaid.
                            invoice.PaidTipAccumulate += f_2.ThisTimeTip;
                            f_2.ShowDialog();
                            if (f_2.DialogResult != DialogResult.OK)
                            {
                                invoice.PaidTipAccumulate = invoice.PaidTipAccumulate - f_2.ThisTimeTip;
                                // When bRun2ndTipScreen is set, the tip, tip type and total go
                                // back to invoiceBackup, the labels go back to their saved text,
                                // and the tip label is recomputed.
                                if (bRun2ndTipScreen)
                                {
                                    invoice.PaidTipType = invoiceBackup.PaidTipType;
                                    invoice.PaidTip = invoiceBackup.PaidTip;
                                    invoice.Total = invoiceBackup.Total;
                                    lRemaining.Text = lRemainBackup;
                                    lDueAmount.Text = lDueAmountBackup;
                                    lblTipAmt.Text = invoice.CalculateTipAmount().ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                                    lPrice.Text = "0.00";
                                    updateTipToScreenReceipt(invoice.PaidTip);

                                }
                                return;
                            }

                            // After approval the entry records no change plus the card transaction
                            // ID and is appended; the remaining label drops by the charge minus
                            // the surcharge. Example: remaining 80.00 and a 30.00 charge leave
                            // 50.00, and the tender resets to 0.00 for the next click.
                            pd.Change = 0;
                            pd.CCTrID = f_2.CCTransactionsID;
                            
                            payDetailsList.Add(pd); bPaidNextStep = true;
                            showPaidHistory();
                            lRemaining.Text = (dRemainAmount - (dPayAmount - decZeropayAmount)).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                            lRemaining.Visible = true; lRemaining2.Visible = true;
                            lPrice.Text = "0.00";
                        }
                        else
                        {
                            // A partial payment by any other means needs Yes on the APPLY prompt;
                            // the remaining label then drops by the whole tender, with no
                            // surcharge subtracted, and the form stays open. Any other answer
                            // records nothing.
                            frmMessageYesNoSmall fmys = new frmMessageYesNoSmall();
                            fmys.Message = "APPLY (" + payKind + ") " + dPayAmount.ToString("C");
                            fmys.Title = "Information";
                            if (fmys.ShowDialog() == DialogResult.Yes)
                            {
                                payDetailsList.Add(pd); bPaidNextStep = true;
                                pd.Change = 0;
                                showPaidHistory();
                                lRemaining.Text = (dRemainAmount - dPayAmount).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                                lRemaining.Visible = true; lRemaining2.Visible = true;
                                lPrice.Text = "0.00";
                            }
                        }
                    }
                    else //Change if apply
                    {
                        // Full payment with an integrated card: Change is set to 0, and
                        // pricipalFor2ndScreen keeps the charge amount as read at this point.
                        if (pd.PayType == 2 && StationSetting.CreditCardIntegration)
                        {
                            pd.Change = 0;
                            pricipalFor2ndScreen = Convert.ToDecimal(lPrice.Text.ToString().Replace("$", ""));
                            // The customer tip prompt needs the second display, ScreenTipPrompt
                            // on, and checkEnable2ndTip_Receipt true for this button; takeouts
                            // skip it when DisableTip2ForTakeout is "1". The remaining and due
                            // labels are saved and bRun2ndTipScreen set before the prompt, so a
                            // cancelled card charge can undo the tip.
                            if (StationSetting.SecondDisplay == "1" && StationSetting.ScreenTipPrompt == "1" && checkEnable2ndTip_Receipt(btnNAme))
                            {
                                if (!(invoice.OrderTypeH == "Takeout" && Store.DisableTip2ForTakeout == "1"))
                                {
                                    var forms1tip = (frm2ndTipPropmpt)Application.OpenForms["frm2ndTipPropmpt"];
                                    lRemainBackup = lRemaining.Text;
                                    lDueAmountBackup = lDueAmount.Text;
                                    bRun2ndTipScreen = true;
                                    // A tip prompt that is already open is not opened again; a new
                                    // one opens maximised on the second screen, and only when more
                                    // than one screen exists.
                                    if (forms1tip == null)
                                    {
                                        totalMinusTip = originalAmountDue;
                                        if (Screen.AllScreens.Count() > 1)
                                        {
                                            frm2ndTipPropmpt f = new frm2ndTipPropmpt
                                            {
                                                Total = Convert.ToDecimal(lPrice.Text.ToString().Replace("$", "")),
                                                invoice = invoice,
                                                Location = Screen.AllScreens[1].WorkingArea.Location,
                                                WindowState = FormWindowState.Maximized
                                            };
                                            lblMessage.Text = ">>>WAITING FOR CUSTOMER<<<";
                                            DialogResult res = f.ShowDialog();
                                            lblMessage.Text = "";
                                            // Cancelling the tip prompt clears the tender,
                                            // restores the tip, tip type and total from
                                            // invoiceBackup, and ends the click before any charge.
                                            if (res == DialogResult.Cancel)
                                            {
                                                lPrice.Text = "0.00";
                                                invoice.PaidTipType = invoiceBackup.PaidTipType;
                                                invoice.PaidTip = invoiceBackup.PaidTip;
                                                invoice.Total = invoiceBackup.Total;
                                                return;
                                            }
                                            else
                                            {
                                                // Phone-number prompt for text notifications, shown
                                                // on the second screen only while lblPhoneNo is
                                                // empty. The number goes into invoice.SOption2 and
                                                // into the Orders row, with single quotes doubled in
                                                // the query, and the label shows it with the "!@#"
                                                // marker removed. A failed update shows
                                                // invoice.ErrorMessage but does not stop the
                                                // payment.
                                                if (StationSetting.SecondDisplay == "1" && Store.SMS_SendTextNotify == "1" && lblPhoneNo.Text == "" && (frm2ndPhoneNoEntry)Application.OpenForms["frm2ndPhoneNoEntry"] == null && Screen.AllScreens.Count() > 1)
                                                {
                                                    frm2ndPhoneNoEntry f1 = new frm2ndPhoneNoEntry();
                                                    f1.Location = Screen.AllScreens[1].WorkingArea.Location;
                                                    f1.WindowState = FormWindowState.Maximized;
                                                    lblMessage.Text = ">>>WAITING FOR ORDER READY<<< >>>PHONE NO.<<<";
                                                    DialogResult res1 = f1.ShowDialog();
                                                    lblMessage.Text = "";
                                                    if (res1 != DialogResult.Cancel)
                                                    {
                                                        invoice.SOption2 = f1.PhoneNo;
                                                        lblPhoneNo.Text = f1.PhoneNo.Replace("!@#", "");
                                                        string phn = f1.PhoneNo;
                                                        string squery = "Update Orders Set SOption2 = '" + (phn ?? "").Replace("'", "''") + "' Where OrderID = '" + invoice.OrderID.ToString() + "'";
                                                        if (!invoice.updateInvoiceToDBwithQuery(squery))
                                                        {
                                                            MessageBox.Show(invoice.ErrorMessage);
                                                        }
                                                    }
                                                }

                                                lblMessage.Text = "";
                                                // The customer display is switched to the finished
                                                // state and given the tip the customer chose, if one
                                                // was chosen.
                                                if (Util.checkIfFormIsOpen("frm2ndDisplayNew"))
                                                {
                                                    var screenForm = (frm2ndDisplayNew)Application.OpenForms.Cast<Form>().Where(x => x.Name == "frm2ndDisplayNew").FirstOrDefault();
                                                    if (screenForm != null)
                                                    {
                                                        screenForm.Order = (int)emOrder.Finish;
                                                        if (f.bChosedTip)
                                                        {
                                                            screenForm.Tip = f.Tip;
                                                        }
                                                    }
                                                    else if (invoiceItemList == null)
                                                        screenForm.Order = (int)emOrder.Closed;
                                                }

                                                // AmountDue and Paid are both read again from
                                                // lPrice, so they equal the tender as it stands
                                                // after the prompts.
                                                pd.AmountDue = Convert.ToDecimal(lPrice.Text.ToString().Replace("$", ""));
                                                pd.Paid = Convert.ToDecimal(lPrice.Text.ToString().Replace("$", ""));
                                            }

                                        }
                                    }
                                }
                            }

                            // The full-payment card dialog always carries the whole unpaid tip,
                            // unlike the partial path above.
                            frmCreditcardNew2 f_2 = new frmCreditcardNew2();
                            invoice.Fee3 = decZeropayAmount;
                            f_2.Total = lPrice.Text.ToString().Replace("$", "");
                            f_2.invoice = invoice;
                            f_2.invoiceItemList = invoiceItemList;
                            f_2.NoReceipt = chkNoReceipt.Checked;
                            f_2.PaidGift = giftCardTotal();
                            f_2.payDetailsList = payDetailsList;
                            f_2.ZeropayAmount = decZeropayAmount;
                            f_2.ThisTimeTip = invoice.TotalTipAmount() - invoice.PaidTipAccumulate;
                            invoice.PaidTipAccumulate += f_2.ThisTimeTip;
                            f_2.ShowDialog();
                            if (f_2.DialogResult != DialogResult.OK)
                            {
                                // A charge that does not return OK undoes the tip accumulation.
                                // After a second-screen tip, the tip, tip type and total come back
                                // from invoiceBackup, the saved labels are reduced by
                                // dPaymentAddTip (saved remaining 55.00 with 5.00 gives 50.00),
                                // dPaymentAddTip becomes the recomputed tip, and Zeropay figures
                                // are refreshed when enabled.
                                invoice.PaidTipAccumulate -= f_2.ThisTimeTip;
                                if (bRun2ndTipScreen)
                                {
                                    decimal minusAmount = dPaymentAddTip;
                                    invoice.PaidTipType = invoiceBackup.PaidTipType;
                                    invoice.PaidTip = invoiceBackup.PaidTip;
                                    invoice.Total = invoiceBackup.Total;
                                    lRemaining.Text = (Convert.ToDecimal(lRemainBackup.Replace("$", "")) - minusAmount).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                                    lDueAmount.Text = (Convert.ToDecimal(lDueAmountBackup.Replace("$", "")) - minusAmount).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                                    lblTipAmt.Text = invoice.CalculateTipAmount().ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                                    dPaymentAddTip = invoice.CalculateTipAmount();
                                    lPrice.Text = "0.00";
                                    if (Store.EnableZeropay)
                                        refreshZeropayAmount();
                                    updateTipToScreenReceipt(invoice.PaidTip);

                                }
                                else
                                    lPrice.Text = "0.00";
                                return;
                            }
                            else
                            {
                                // A partial approval is always reported to the cashier. With
                                // DisableParitalApproval "1", the approved amount is voided
                                // automatically by reference number, the tip and total come back
                                // from invoiceBackup, and DueAmount becomes originalAmountDue plus
                                // the current tip in both the due and remaining labels; for
                                // example, 40.00 with a 4.00 tip gives 44.00.
                                if (f_2.BPartialApproved)
                                {
                                    frmMessageOKSmallWarning f1_tip2 = new frmMessageOKSmallWarning();
                                    f1_tip2.Message = "Insufficient Balance \nPlease remove card and press OK to void this transaction.\n\nPlease retry with different card.";
                                    f1_tip2.ShowDialog();

                                    if (Store.DisableParitalApproval == "1")
                                    {
                                        frmCreditVoidNew r = new frmCreditVoidNew
                                        {
                                            Total = f_2.ApprovedAmount.ToString(),
                                            CustomerName = "",
                                            InvoiceNos = invoice.OrderNoH,
                                            RefNum = f_2.RefNo,
                                            Type = 1,
                                            invoice = invoice,
                                            AutoPerform = "Auto"
                                        };
                                        r.ShowDialog();
                                        invoice.PaidTipType = invoiceBackup.PaidTipType;
                                        invoice.PaidTip = invoiceBackup.PaidTip;
                                        invoice.Total = invoiceBackup.Total;
                                        DueAmount = originalAmountDue + invoice.CalculateTipAmount();
                                        lDueAmount.Text = lRemaining.Text = DueAmount.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                                        lblTipAmt.Text = invoice.CalculateTipAmount().ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                                        lPrice.Text = "0.00";
                                        updateTipToScreenReceipt(invoice.PaidTip);
                                        return;
                                    }

                                    // Otherwise the approved amount is kept as a partial payment:
                                    // the entry is rebuilt around it and the remaining label drops
                                    // by it, so 30.00 approved against 50.00 leaves 20.00. The
                                    // click ends here, so the form stays open and the success log
                                    // is not written.
                                    dPayAmount = f_2.ApprovedAmount;
                                    pd.AmountDue = dRemainAmount;
                                    pd.Paid = dPayAmount;
                                    pd.Change = dPayAmount - dRemainAmount;
                                    pd.Tax = DueTax;
                                    pd.Subtotal = DueSubtotal;
                                    payDetailsList.Add(pd);
                                    bPaidNextStep = true;
                                    pd.Change = 0;
                                    showPaidHistory();
                                    lRemaining.Text = (dRemainAmount - dPayAmount).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                                    lRemaining.Visible = true; lRemaining2.Visible = true;
                                    lPrice.Text = "0.00";
                                    return;
                                }
                                // Full approval: the transaction ID is stored, and when the
                                // invoice carries a card tip, PaidCard is reduced by that tip.
                                pd.CCTrID = f_2.CCTransactionsID;
                                if (invoice.PaidCardTip > 0) invoice.PaidCard = invoice.PaidCard - invoice.PaidCardTip;

                                //for tip testing
                                if (Store.LogOptions == "10")
                                {
                                    string _filenameLog3 = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "--debug.txt";
                                    Util.writeLogToFile2("PayKind_Click : Invoice.PaidTip:" + invoice.PaidTip.ToString("C") + "   Invoice.PaidTipType:" + invoice.PaidTipType.ToString() + "     Invoice.PaidCard:" + invoice.PaidCard.ToString("C") + "  invoice.PaidCardTip:" + invoice.PaidCardTip.ToString("C"), _filenameLog3);
                                }

                            }

                        }
                        else //not integration
                        {
                            // Full payment without card integration: an optional phone-number
                            // prompt comes first, then the receipt question on the second screen.
                            bAlreadyPrintedReceipt = false;
                            if (StationSetting.SecondDisplay == "1" && Store.SMS_SendTextNotify == "1" && lblPhoneNo.Text == "" && (frm2ndPhoneNoEntry)Application.OpenForms["frm2ndPhoneNoEntry"] == null && Screen.AllScreens.Count() > 1)
                            {
                                frm2ndPhoneNoEntry f1 = new frm2ndPhoneNoEntry();
                                f1.Location = Screen.AllScreens[1].WorkingArea.Location;
                                f1.WindowState = FormWindowState.Maximized;
                                lblMessage.Text = ">>>WAITING FOR ORDER READY<<< >>>PHONE NO.<<<";
                                DialogResult res1 = f1.ShowDialog();
                                lblMessage.Text = "";
                                if (res1 != DialogResult.Cancel)
                                {
                                    invoice.SOption2 = f1.PhoneNo;
                                    lblPhoneNo.Text = f1.PhoneNo.Replace("!@#", "");
                                    string phn = f1.PhoneNo;
                                    string squery = "Update Orders Set SOption2 = '" + (phn ?? "").Replace("'", "''") + "' Where OrderID = '" + invoice.OrderID.ToString() + "'";
                                    if (!invoice.updateInvoiceToDBwithQuery(squery))
                                        MessageBox.Show(invoice.ErrorMessage);
                                }
                            }

                            if (StationSetting.SecondDisplay == "1")
                            {
                                // The receipt prompt runs when the second display is on and either
                                // OffReceiptPrompt is "0" or text receipts are enabled, and only
                                // if checkEnable2ndTip_Receipt allows it for this button and no
                                // receipt form is open; the form is created but shown only when
                                // more than one screen exists.
                                if (StationSetting.OffReceiptPrompt == "0" || Store.SMS_SendTextReceipt == "1")
                                {
                                    if (checkEnable2ndTip_Receipt(btnNAme) && (frm2ndPrintQuestion)Application.OpenForms["frm2ndPrintQuestion"] == null)
                                    {
                                        frm2ndPrintQuestion f = new frm2ndPrintQuestion();
                                        if (Screen.AllScreens.Count() > 1)
                                        {
                                            f.Location = Screen.AllScreens[1].WorkingArea.Location;
                                            f.WindowState = FormWindowState.Maximized;
                                            f.invoice = invoice;
                                            lblMessage.Text = ">>>WAITING FOR CUSTOMER<<<";
                                            DialogResult res = f.ShowDialog();
                                            lblMessage.Text = "";
                                            // OK appends the entry, computes the receipt figures,
                                            // and prints NoOfReceipt copies, then NoOfEventMessage
                                            // event copies unless card-paid invoices are set to
                                            // skip customer receipts. AllowMergeModifierPrice
                                            // chooses between the merged and separate-price
                                            // receipt routines.
                                            if (res == DialogResult.OK)
                                            {
                                                payDetailsList.Add(pd); bPaidNextStep = true;
                                                calculatePaymentForReceipt();
                                                lblMessage.Text = "";
                                                for (int i = 0; i < Convert.ToInt16(Store.NoOfReceipt); i++)
                                                {
                                                    if (Store.AllowMergeModifierPrice == "1")
                                                    {
                                                        if (Store.PrintMultiLanguage == "1")
                                                            Util.receiptPrint_MultiLang(chkNoReceipt.Checked, invoiceItemList, invoice, 0, false);
                                                        else
                                                            Util.receiptPrint_MultiLang(chkNoReceipt.Checked, invoiceItemList, invoice, 0, false);
                                                    }
                                                    else
                                                    {
                                                        if (Store.PrintMultiLanguage == "1")
                                                            Util.receiptPrint_SeperatePrice_MultiLang(chkNoReceipt.Checked, invoiceItemList, invoice, 0, false);
                                                        else
                                                            Util.receiptPrint_SeperatePrice_MultiLang(chkNoReceipt.Checked, invoiceItemList, invoice, 0, false);
                                                    }
                                                }
                                                if (Store.NoOfEventMessage != "0" && Store.EventMessage.Length > 0)
                                                {
                                                    for (int i = 0; i < Convert.ToInt16(Store.NoOfEventMessage); i++)
                                                    {
                                                        if (!(Store.NoCustmoerReceipt_CC == "1" && invoice.PaidCard > 0))
                                                        {
                                                            if (Store.AllowMergeModifierPrice == "1")
                                                                Util.receiptPrint_MultiLang(chkNoReceipt.Checked, invoiceItemList, invoice, 0, true);
                                                            else
                                                                Util.receiptPrint_SeperatePrice_MultiLang(chkNoReceipt.Checked, invoiceItemList, invoice, 0, true);
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // Declining prints one copy only when
                                                // CashCopyOnNoReceipt is "1", and the event copies
                                                // only when ForceEvent2ndNoReceipt is "1". pd is not
                                                // appended here, so the completion step below adds
                                                // it.
                                                lblMessage.Text = "";
                                                if (StationSetting.CashCopyOnNoReceipt == "1")
                                                {
                                                    if (Store.AllowMergeModifierPrice == "1")
                                                    {
                                                        if (Store.PrintMultiLanguage == "1")
                                                            Util.receiptPrint_MultiLang(chkNoReceipt.Checked, invoiceItemList, invoice, 0, false);
                                                        else
                                                            Util.receiptPrint_MultiLang(chkNoReceipt.Checked, invoiceItemList, invoice, 0, false);
                                                    }
                                                    else
                                                    {
                                                        if (Store.PrintMultiLanguage == "1")
                                                            Util.receiptPrint_SeperatePrice_MultiLang(chkNoReceipt.Checked, invoiceItemList, invoice, 0, false);
                                                        else
                                                            Util.receiptPrint_SeperatePrice_MultiLang(chkNoReceipt.Checked, invoiceItemList, invoice, 0, false);
                                                    }
                                                }
                                                if (Store.ForceEvent2ndNoReceipt == "1" && Store.NoOfEventMessage != "0" && Store.EventMessage.Length > 0)
                                                {
                                                    for (int i = 0; i < Convert.ToInt16(Store.NoOfEventMessage); i++)
                                                    {
                                                        if (!(Store.NoCustmoerReceipt_CC == "1" && invoice.PaidCard > 0))
                                                        {
                                                            if (Store.AllowMergeModifierPrice == "1")
                                                                Util.receiptPrint_MultiLang(chkNoReceipt.Checked, invoiceItemList, invoice, 0, true);
                                                            else
                                                                Util.receiptPrint_SeperatePrice_MultiLang(chkNoReceipt.Checked, invoiceItemList, invoice, 0, true);
                                                        }
                                                    }
                                                }

                                            }
                                        }
                                    }

                                    // Set whenever this receipt-prompt block is entered, whether
                                    // or not the form was actually shown.
                                    bAlreadyPrintedReceipt = true;
                                }
                            }

                        }

                        // Completion for every full payment, integrated or not: gift card balances
                        // are updated when any were used, pd is appended unless a branch already
                        // did, then payAllDone and savePaymentToDB run in that order.
                        if (UsedGiftCardList.Count > 0)
                        {
                            updateGiftcard();                           
                        }

                        if (!bPaidNextStep)
                            payDetailsList.Add(pd);
                        payAllDone();
                        savePaymentToDB();
                        // The cloud upload here also needs a non-empty CloudStoreCode; DeepClone
                        // results are passed to the worker, and nothing is queued while it is
                        // busy.
                        if (Store.CloudStoreCode != "-1" && Store.CloudStoreCode != "")
                        {
                            Invoice inv = (Invoice)Util.DeepClone(invoice);
                            List<InvoiceItem> invI = (List<InvoiceItem>)Util.DeepClone(invoiceItemList.ToList());
                            object[] bww = { inv, invI };
                            if (!cloudBGWorker_Order.IsBusy)
                                cloudBGWorker_Order.RunWorkerAsync(bww);
                        }

                        // The pole display and the change dialog both show pd.Change, which
                        // integrated card payments set to 0 above.
                        if(StationSetting.PoleDisplay != "None")
                            Util.showPoleDisplay(2, pd.Change.ToString("C"),"");
                        new frmMessageOKSmall { Message = "Change : " + pd.Change.ToString("C"), Title = "Change",
                            invoice = (Invoice)Util.DeepClone(invoice)
                        }.ShowDialog();
                        // Close does not return, so execution continues to the success log below.
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                }
                else
                {
                    // Reached only when the tender is zero and DueAmount is not; the cashier is
                    // asked to enter an amount and nothing is recorded.
                    if (dPayAmount == 0)
                    {
                        XtraMessageBoxArgs args1 = new XtraMessageBoxArgs();
                        args1.Caption = "Information";
                        args1.Text = "*               Please enter amount first.               *\n\n";
                        args1.Buttons = new DialogResult[] { DialogResult.OK };
                        args1.Showing += Util.Args_Showing_OK;
                        XtraMessageBox.Show(args1).ToString();
                    }
                    return;
                }

                // Written after refunds, partial payments and full payments alike; paths that
                // return earlier skip both this log and the Zeropay refresh.
                string _filenameCardLoger2 = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-CardLog.txt";
                string messageRecord2 = " :*****Payment Succeeded     : ************************************\n\n";
                Util.writeLogToFile(messageRecord2, _filenameCardLoger2);
                if(Store.LogOptions == "10")
                {
                    string _filenameLog2 = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "--debug.txt";
                    Util.writeLogToFile2("\n============================================================\n", _filenameLog2);
                }
                // refreshZeropayAmount runs after each recorded payment that reaches this point,
                // once this click's decZeropayAmount has been used.
                refreshZeropayAmount();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                string _filenameCardLoger1 = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-CardLog.txt";
                string messageRecord1 = " : @@@@@ Payment Error #2     : " + ex.ToString();
                Util.writeLogToFile(messageRecord1, _filenameCardLoger1);
            }
        }
    }
}
