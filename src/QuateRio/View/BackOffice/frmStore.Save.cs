using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using QuateRio.Common;
using QuateRio.Model;

namespace QuateRio.View.BackOffice
{
    public partial class frmStore : Form
    {
        private System.ComponentModel.IContainer components = null;
        private BackgroundWorker _bgWorkerSelfOrder;

        // Totals of the e-mailed sales summary (createEmailSalesSummary).
        DateTime dtFrom, dtTo;
        decimal pAmount, pAmtCollect, pAveTicketAmount, pBarTotal, pCCardPayAmount, pCCardPayTip, pCCardPayTotal, pCCardRefillAmount,
            pCCardRefundBeforeTax, pCCardRefundTax, pCCardRefundTip, pCCardRefundWithTax, pCashPayAmount, pCashPayTip, pCashPayTotal,
            pCashRefundBeforeTax, pCashRefundTax, pCashRefundTip, pCashRefundWithTax, pCheckPayAmount, pCheckPayTip, pCheckPayTotal,
            pCheckRefundBeforeTax, pCheckRefundTax, pCheckRefundTip, pCheckRefundWithTax, pDeliveryFee, pDeliveryTotal, pDiningTotal,
            pDiscountTotal, pGiftCardAmount, pGiftCardSold, pGiftCardTax, pGiftCardTip, pGiftCardTotal, pGiftRefundBeforeTax, pGiftRefundTax,
            pGiftRefundTip, pGiftRefundWithTax, pGrossSalesAmount, pGrossSalesTip, pGrossSalesTotal, pNetSalesAmount, pNetSalesTip,
            pNetSalesTotal, pOtherPay1Amount, pOtherPay1Tax, pOtherPay1Tip, pOtherPay2Amount, pOtherPay2Tax, pOtherPay2Tip, pOtherPay3Amount,
            pOtherPay3Tax, pOtherPay3Tip, pOtherPay4Amount, pOtherPay4Tax, pOtherPay4Tip, pOtherPayAmount, pOtherPayRefundBeforeTax,
            pOtherPayRefundTax, pOtherPayRefundTip, pOtherPayRefundWithTax, pOtherPayTip, pOtherRefundBeforeTax, pOtherRefundTax,
            pOtherRefundTip, pOtherRefundWithTax, pPayoutTotal, pQuickTotal, pRefundTax, pRefundTipTotal, pRefundTotalBeforeTax,
            pRefundTotalWithTax, pServiceFee, pTakeoutCharge, pTakeoutTotal, pTaxAmount, pTaxTip, pTaxTotal, pTipTotal, pTotalPayAmount,
            pTotalPayTip, pTotalPayTotal, pVoidTotal, pZeropayFees;
        int pSelforderNoOfOrders = 0;

        /// <summary>
        /// The reverse of frmStore_Load: copies every control back into the Store settings and
        /// writes them with Store.saveStoreInfo.
        /// </summary>
        private void saveStoreToDB()
        {
            try
            {
                Store.Name = txtBizName.Text;
                Store.Address = txtBizAddress.Text;
                Store.City = txtBizCity.Text;
                Store.State = txtBizState.Text;
                Store.Zipcode = txtBizZipcode.Text;
                Store.PhoneNo = txtBizPhoneNo.Text;
                Store.Email = txtBizEmail.Text;
                Store.Website = txtBizWebsite.Text;
                Store.StoreID = txtStoreID.Text;

                Store.BusinessStart = cboBusinessStart.Text;
                Store.LunchStart = cboLunchStart.Text;
                Store.DinnerStart = cboDinnerStart.Text;

                Store.EmailReportSender = txtSenderEmail.Text;
                Store.EmailReportRecipient = txtRecipientEmail.Text;
                Store.EmailReportHour = assembleEmailHourSetting();
                Store.EmailReportExportFormat = cboEmailFormat.Text.Trim();
                Store.EmailReportAuto = flag(chkAutoEmailReport);
                Store.EmailReportSalesSummary = flag(chkEmailSalesSummary);
                Store.EmailReportSalesDetail = flag(chkEmailSalesDetails);

                Store.AllowMergeItem = flag(chkAllowMergeItem);
                Store.AllowMergeModifier = flag(chkAllowMergeModifier);
                Store.AllowMergeModifierPrice = flag(chkAllowMergeModifierPrice);

                Store.EnableSaveFunction = flag(chkUseSave);
                Store.RequirePasswordOrdering = flag(chkRequirePassword);
                Store.KeepPasswordTillLogout = flag(chkKeepPassword);
                Store.RequirePasswordItemDelete = flag(chkPasswordItemDelete);
                Store.EnableDefaultCashierInAmt = flag(chkDefaultCashierInAmt);
                Store.DefaultCashierInAmout = txtDefaultCashierInAmt.Text;
                Store.AskNameOnTakingOutBefore = flag(chkAskNameOnTakingOutBefore);
                Store.AskNameOnTakingOutAfter = flag(chkAskNameOnTakingOutAfter);
                Store.AskNameOnTakingOutSmart = flag(chkAskNameSmart);
                Store.TableLockByServer = flag(chkTableLock);
                Store.AskNameOnQuickAfter = flag(chkAskNameOnQuickAfter);
                Store.UseTimecardMainScreen = flag(chkUseTimecardMainScreen);
                Store.CashdrawerOnlyCash = flag(chkCashDrawerOnlyCash);
                Store.DeletePermanently = flag(chkDeletePermanently);
                Store.ChangePriceTogether = flag(chkChangePriceTogether);
                Store.DisableParitalApproval = flag(chkDisableParitalApproval);

                Store.Tax1Name = txtTax1Name.Text;
                Store.Tax2Name = txtTax2Name.Text;
                Store.Tax3Name = txtTax3Name.Text;
                Store.Tax1Rate = number(txtTax1Rate.Text);
                Store.Tax2Rate = number(txtTax2Rate.Text);
                Store.Tax3Rate = number(txtTax3Rate.Text);
                Store.Tip1 = number(txtTip1.Text);
                Store.Tip2 = number(txtTip2.Text);
                Store.Tip3 = number(txtTip3.Text);
                Store.TipD1 = number(txtTipD1.Text);
                Store.TipD2 = number(txtTipD2.Text);
                Store.TipD3 = number(txtTipD3.Text);
                if (cbTipGuideOption.SelectedIndex >= 0)
                {
                    Store.TipGuideOption = cbTipGuideOption.SelectedIndex;
                }
                Store.Tax1Rule = rgTax1.SelectedIndex == 0 ? "%" : "$";
                Store.Tax2Rule = rgTax2.SelectedIndex == 0 ? "%" : "$";
                Store.Tax3Rule = rgTax3.SelectedIndex == 0 ? "%" : "$";

                Store.Tax1Table = chkTax1Table.Checked;
                Store.Tax1Takeout = chkTax1Takeout.Checked;
                Store.Tax1Delivery = chkTax1Delivery.Checked;
                Store.Tax1Bar = chkTax1Bar.Checked;
                Store.Tax1QuickOrder = chkTax1Quick.Checked;
                Store.Tax2Table = chkTax2Table.Checked;
                Store.Tax2Takeout = chkTax2Takeout.Checked;
                Store.Tax2Delivery = chkTax2Delivery.Checked;
                Store.Tax2Bar = chkTax2Bar.Checked;
                Store.Tax2QuickOrder = chkTax2Quick.Checked;
                Store.Tax3Table = chkTax3Table.Checked;
                Store.Tax3Takeout = chkTax3Takeout.Checked;
                Store.Tax3Delivery = chkTax3Delivery.Checked;
                Store.Tax3Bar = chkTax3Bar.Checked;
                Store.Tax3QuickOrder = chkTax3Quick.Checked;

                Store.AskNoOfCustomers = flag(chkAskCustomerNo);
                Store.EnableGratuity = flag(chkEnableGratuity);
                Store.GratuityNoOfCustomers = txtGratuityCustomers.Text;
                Store.GratuityCharge = txtGratuityCharge.Text;

                Store.OrderByGuest = flag(chkOrderByGuest);
                Store.AskVoidReason = flag(chkAskVoidReason);
                Store.AskReasonItemDelete = flag(chkAskReasonItemDelete);
                Store.Enable2ndDispDollarTip = flag(chk2ndDispDollarTip);
                Store.SimpleTaxExemption = flag(chkSimpleTaxExempt);
                Store.DisableTip2ForTakeout = flag(chkDisableTip2ForTakeout);
                Store.HideAddTip = flag(chkHideAddTip);
                Store.HideDiscount = flag(chkHideDiscount);
                Store.CheckValidEmpForCardTip = flag(chkValidEmpCardTip);

                Store.KitchenTopMargin = cboTopMarginKitchenPtr.Text;
                Store.KitchenFontTopOrder = cboFontTopOrderKitchenPtr.Text;
                Store.KitchenFontBoldTopOrder = flag(chkBoldFontTopOrderKitchenPtr);
                Store.KitchenFontSize = cboFontSizeKitchenPtr.Text;
                Store.KitchenFontSizeOrderType = cboOrderTypeFontSizeKitchenPtr.Text;
                Store.KitchenPrintVoidPlusItems = flag(chkPrintVoidandLiveItem);
                Store.KitchenSortByCategory = flag(chkSortCategory);
                Store.KitchenPrintTotalQuantity = flag(chkPrintTotalQuantity);

                Store.PrintingCreditcardWItems = flag(chkCreditcardReceiptWItems);
                Store.AskCustomerReceipt = flag(chkAskCustomerReceipt);
                Store.AskHereOrToGo = flag(chkAskHereOrToGo);
                Store.NoCustmoerReceipt_CC = flag(chkNoCustomerReceiptCC);
                Store.PhoneNoOnCheck = flag(chkPhoneNoOnCheck);
                Store.PrintMultiLanguage = flag(chkPrintMultiLang);
                Store.ShowSugTipCCReceipt = flag(chkTipSuggestCCReceipt);
                Store.PrintPriceOrderSheet = flag(chkPrintPriceOrderSheet);
                Store.AskCCReceipt = flag(chkAskCCReceipt);
                Store.AskCCVoidReceipt = flag(chkAskCCVoidReceipt);
                Store.NoOfCreditReceipt = txtNoOfCreditReceipt.Text;
                Store.PrintCashierName = txtPrintCashierName.Text;

                Store.NoVoidKitchenTicket = flag(chkNoVoidKitchenTicket);
                Store.AskSendingVoidKitchenTicket = flag(chkAskSendingVoidTicket);
                Store.SendKitchenBeforePayment = flag(chkKitchenBeforePay);
                Store.PrintSignCustomerCopy = flag(chkPrintSignCustomerCopy);
                Store.AskPrintKitchenBarTapOrders = flag(chkAskPrintBarTap);
                Store.NoKitchenOnDeleteItem = flag(chkNoKitchenOnDeleteItem);
                Store.PrintCreateDate = flag(chkPrintCreateDate);
                Store.PrintTotalGuestNo = flag(chkPrintTotalGuestNo);
                Store.PrintExtraTipLine = flag(chkPrintExtraTipLine);
                Store.NoPrintTipLine = flag(chkNoPrintTipLine);

                Store.NoOfReceipt = txtNoOfReceipt.Text;
                Store.NoOfKitchenTicket = txtNoOfKitchenTicket.Text;
                Store.NoOfOrderReceiptTO = txtNoOfOrderReceipt.Text;
                Store.NoOfOrderReceiptQuick = txtNoOfOrderReceiptQuick.Text;
                Store.NoOfOrderReceiptOnline = txtNoOfOrderReceiptOnline.Text;

                Store.AskResendOrdersheet = flag(chkAskResendOrdersheet);

                // Each message goes back into its three stored parts, 200 characters each (the
                // size of a setting value).
                Store.ThankYouMessage = part(txtReceiptThankyouMsg.Text, 0);
                Store.ThankYouMessage2 = part(txtReceiptThankyouMsg.Text, 1);
                Store.ThankYouMessage3 = part(txtReceiptThankyouMsg.Text, 2);
                Store.EventMessage = part(txtEventNote.Text, 0);
                Store.EventMessage2 = part(txtEventNote.Text, 1);
                Store.EventMessage3 = part(txtEventNote.Text, 2);
                Store.CheckMessage = part(txtCheckBottomMsg.Text, 0);
                Store.CheckMessage2 = part(txtCheckBottomMsg.Text, 1);
                Store.CheckMessage3 = part(txtCheckBottomMsg.Text, 2);

                Store.BoldEventMessage = flag(chkEnableBoldEventNoe);
                Store.SizeEventMessage = flag(chkDoubleHeightEventNoe);
                Store.BoldThankYouMessage = flag(chkEnableBoldThankyou);
                Store.BoldCheckMessage = flag(chkEnableBoldCheckMsg);
                Store.EnableCashierInReport = flag(chkEnableCashierInReport);
                Store.CombineSameItemReceipt = flag(chkCombineSameItemReceipt);
                Store.CombineSameModifiersReceipt = flag(chkCombineSameModifiersReceipt);
                Store.ForceEvent2ndNoReceipt = flag(chkForceEvent2ndNoReceipt);
                Store.PreventCashierkOut = flag(chkPreventCashierOut);
                Store.PreventClockOut = flag(chkPreventClockOut);
                Store.AutoPrintClockOut = flag(chkAutoPrintClockOut);
                Store.AutoPrintDiningCheck = flag(chkAutoPrintDiningCheck);
                Store.LockCashierInOutPass = flag(chkLockCashierInOutPass);
                Store.RequireClockInBefStart = flag(chkRequireClockInBefStart);

                Store.BackupFolder = txtBackupFolder.Text;
                Store.BackupTime = cboBackupTime.Text;

                Store.RequireCoinsBills = flag(chkRequireCoinsBills);

                // Checked is "2", as frmStore_Load reads it.
                Store.ShowButtonNameOption = chkShowNameButton.Checked ? "2" : "1";
                Store.ShowCustomerPayScreen = flag(chkShowCustomerPayScreen);
                Store.ForceCashierIn = flag(chkForceCashierIn);
                Store.PrintKitchenNameOption = txtKitchenPrintName.Text;
                Store.PrintReceiptNameOption = txtReceiptPrintName.Text;
                Store.BusinessOption = cboBusinessOption.Text;

                Store.UseSelfOrder = flag(chkSelfOrder);
                Store.SelfOrderUrl = txtSelfOrderUrl.Text;
                Store.SelfOrderUsername = txtSelfUsername.Text;
                Store.SelfOrderPassword = txtSelfPassword.Text;

                Store.SMS_SendTextNotifyMessage = txtNotifyMsg.Text;
                Store.SMS_SendTextNotifyMessageOnlineOrder = txtNotifyMsgOnlineOrder.Text;
                Store.StorePayDay = cboStorePayDay.Text;
                Store.DefaultGuestInfo = Math.Max(cboDefaultGuestInfo.SelectedIndex, 0).ToString();
                Store.RoundUp = Math.Max(cboRoundUp.SelectedIndex, 0);
                Store.DefaultTableGroup = cboDefaultTableGroup.SelectedItem is DefaultTalbeGroup dtg ? Convert.ToInt32(dtg.TableGroupID) : -1;

                Store.ReceiptFontSizeOrderNo = cboOrderNoFontSizeReceiptPtr.Text;
                Store.CustomerRegistration = flag(chkCustomerRegisteration);

                Store.AllowDuplicateUPC = flag(chkInv_AllowDoubleUPC);
                Store.KDS_OrderNoSymbol = txtOrderNoPrefix.Text;
                Store.KDS_PriorityWay = cboPriority.Text;
                Store.KDS_Option1 = cboLanguage.Text;
                Store.KDS_SortByCategory = flag(chkKDS_SortByCategory);
                Store.KDS_ApplyPriority = flag(chkApplyPriority);
                Store.KDS_DoneWithTablePay = flag(chkKDS_DoneWithDinePay);
                Store.KDS_ShowChangePriority = flag(chkShowChangePriority);
                Store.KDS_DisableCloseTable = flag(chkKDS_DisableTableClose);
                Store.KDS_SoundTimes = cboSoundTimes.Text;
                Store.KDS_ClearPaidTakeout = flag(chkKDS_ClearPaidTakeout);
                Store.KDS_HowDoneItem = Math.Max(cboHowDoneItem.SelectedIndex, 0);
                Store.KDS_AutoClear = flag(chkAutoClearKDS);
                Store.KDS_AutoClearHour = assembleAutoClearKDSHourSetting();

                Store.EnableAutoClockout = flag(chkAutoClockout);
                // "09 PM 30": the hour with AM/PM, then the minute, as Util.autoClockoutHour reads it.
                Store.AutoClockHour = cboAutoClockHour.Text + " " + cboAutoClockMin.Text;

                Store.EnableChangePrice = flag(chkEnableChangePrice);
                Store.EnableChangeQty = flag(chkEnableChangeQty);

                Store.NotifyBeforeBreak = flag(chkNotifyBreakMessage);
                Store.NotifyBeforeMinutes = cbNotifyBreakMinutes.Text;
                Store.NotifyBreakMessage = txtNotifyBreakMessage.Text;

                savePlatformReport();

                if (!Store.saveStoreInfo())
                {
                    MessageBox.Show("Error - saveStoreInfo");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private static string flag(DevExpress.XtraEditors.CheckEdit chk)
        {
            return chk.Checked ? "1" : "0";
        }

        private static decimal number(string text)
        {
            decimal value;
            return decimal.TryParse(text, out value) ? value : 0m;
        }

        private static string part(string text, int index)
        {
            int start = index * 200;
            return text.Length > start ? text.Substring(start, Math.Min(200, text.Length - start)) : "";
        }

        // frmStore shows no kitchen assignments of its own; the ones loaded are written back.
        private void hardware_Load()
        {
            Hardware.readHardwareInfo();
        }

        private void saveHardwareToDB()
        {
            Hardware.saveHardwareInfo();
        }

        /// <summary>
        /// Cancel drops the edits. The slip counts were written straight into Store as they were
        /// typed, so the values saved at load time are put back.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Store.NoOfKitchen01 = NoOfKitchen01_Backup;
            Store.NoOfKitchen02 = NoOfKitchen02_Backup;
            Store.NoOfKitchen03 = NoOfKitchen03_Backup;
            Store.NoOfKitchen04 = NoOfKitchen04_Backup;
            Store.NoOfKitchen05 = NoOfKitchen05_Backup;
            Store.NoOfKitchen06 = NoOfKitchen06_Backup;
            Store.NoOfKitchen07 = NoOfKitchen07_Backup;
            Store.NoOfKitchen08 = NoOfKitchen08_Backup;
            Store.NoOfKitchen09 = NoOfKitchen09_Backup;
            Store.NoOfKitchen10 = NoOfKitchen10_Backup;

            frmBackOffice formBackOffice = new frmBackOffice();
            formBackOffice.Closed += (s, args) => this.Close();
            formBackOffice.Show();
            this.Hide();
        }

        // Enter moves through the business-information boxes in order.
        private void txtBizName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
            {
                return;
            }
            Control[] order = { txtBizName, txtBizAddress, txtBizCity, txtBizState, txtBizZipcode, txtBizPhoneNo, txtBizEmail, txtBizWebsite };
            int i = Array.IndexOf(order, sender);
            if (i >= 0 && i < order.Length - 1)
            {
                order[i + 1].Focus();
            }
            e.SuppressKeyPress = true;
        }

        private void TaxRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && e.KeyChar != '.';
        }

        // Pasted text is not filtered by KeyPress: anything but digits and the point is dropped.
        private void TaxRate_TextChanged(object sender, EventArgs e)
        {
            TextBox box = (TextBox)sender;
            string clean = string.Concat(Array.FindAll(box.Text.ToCharArray(), c => char.IsDigit(c) || c == '.'));
            if (clean != box.Text)
            {
                box.Text = clean;
                box.SelectionStart = clean.Length;
            }
        }

        /// <summary>
        /// "Apply TaxN to all menu items": every menu item takes the rate and rule shown for that tax.
        /// </summary>
        private void CopyButton_Clicked(object sender, EventArgs e)
        {
            int n = sender == btnCopyTax1 ? 1 : sender == btnCopyTax2 ? 2 : 3;
            TextBox rate = n == 1 ? txtTax1Rate : n == 2 ? txtTax2Rate : txtTax3Rate;
            DevExpress.XtraEditors.RadioGroup rule = n == 1 ? rgTax1 : n == 2 ? rgTax2 : rgTax3;
            Database db = new Database();
            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();
                    Dapper.SqlMapper.Execute(db.conn, "Update Menu Set Tax" + n + " = @Rate, Tax" + n + "Rule = @Rule",
                        new { Rate = number(rate.Text), Rule = rule.SelectedIndex == 0 ? "%" : "$" });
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
        }

        // Choosing one take-out naming moment clears the other.
        private void chkAskNameOnTakingOutBefore_Click(object sender, EventArgs e)
        {
            chkAskNameOnTakingOutAfter.Checked = false;
        }

        private void chkAskNameOnTakingOutAfter_Click(object sender, EventArgs e)
        {
            chkAskNameOnTakingOutBefore.Checked = false;
        }

        private void btnBackupFolder_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.SelectedPath = txtBackupFolder.Text;
            if (fbd.ShowDialog() == DialogResult.OK)
            {
                txtBackupFolder.Text = fbd.SelectedPath;
            }
        }

        // The drive of the chosen backup folder must be there before a manual backup.
        private void checkBackupFolder()
        {
            string pathRoot = Path.GetPathRoot(txtBackupFolder.Text + "\\" + "Backup");
            if (pathRoot == "" || pathRoot == "\\" || !Directory.Exists(pathRoot))
            {
                MessageBox.Show("                    Please check backup device.                    " + "\n\n");
            }
        }

        /// <summary>
        /// "Send Email Now": builds the reports the boxes select for today and mails them.
        /// </summary>
        private void btnSendEmail_Click(object sender, EventArgs e)
        {
            if (chkEmailSalesSummary.Checked)
            {
                createEmailSalesSummary();
            }
            if (chkEmailSalesDetails.Checked)
            {
                createEmailReportSalesDetail();
            }
            sendEmailReport();
        }
    }
}
