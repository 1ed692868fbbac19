/*
 * Fills the store settings form from the static Store values when the form loads. Most check boxes
 * are checked when their stored flag string is exactly "1", text boxes get the stored strings as
 * they are, numeric rates are formatted, and the tax rules become radio group indices. The load
 * step then builds the default table group list from Global.pos.tableGroupList, creates the
 * self-order background worker, sets the platform report boxes from a fixed-position flag string,
 * and finally calls hardware_Load. Any exception during load, including one rethrown by
 * loadPlatformReport, ends in a single message box, and every step after the failure is skipped.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using QuateRio.Common;
using QuateRio.Model;
using SpreadsheetLight;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace QuateRio.View.BackOffice
{
    public partial class frmStore : Form
    {
        #region Variables
        /// <summary>
        /// Per-kitchen counts taken from Store at load time, before any control is set. They start
        /// at 1 and keep that value only if loading fails before they are copied.
        /// </summary>
        private int NoOfKitchen01_Backup = 1;
        private int NoOfKitchen02_Backup = 1;
        private int NoOfKitchen03_Backup = 1;
        private int NoOfKitchen04_Backup = 1;
        private int NoOfKitchen05_Backup = 1;
        private int NoOfKitchen06_Backup = 1;
        private int NoOfKitchen07_Backup = 1;
        private int NoOfKitchen08_Backup = 1;
        private int NoOfKitchen09_Backup = 1;
        private int NoOfKitchen10_Backup = 1;
        private Timer idleTimer = new Timer();

        /// <summary>
        /// Names for the four extra payment types. They start empty rather than null, so code can
        /// concatenate or compare them before they are filled.
        /// </summary>
        private string pOtherPay1Name = "";
        private string pOtherPay2Name = "";
        private string pOtherPay3Name = "";
        private string pOtherPay4Name = "";

        /// <summary>
        /// Customer and invoice counts are kept as strings starting at "0", not as numbers, so any
        /// arithmetic on them needs a parse first.
        /// </summary>
        private string pNoOfCustomers = "0";
        private string pNoOfInvoices = "0";

        /// <summary>
        /// The report and sales lists are created empty when the form is constructed, so code can
        /// add to them or loop over them without a null check.
        /// </summary>
        private List<Report1> reportList = new List<Report1>();
        private List<SalesReport> salesItemList = new List<SalesReport>();
        private List<SalesReport> salesItemModifierList = new List<SalesReport>();
        private string txtFromText = "";
        private string txtToText = "";

        /// <summary>
        /// Names of the summary and detail email reports. They start as empty strings.
        /// </summary>
        private string emailSummaryName = "";
        private string emailDetailName = "";
        private List<CDictionary> labelList = new List<CDictionary>();
        #endregion

        #region Constructors
        public frmStore()
        {
            // Only builds the designer controls. Store values are read later in frmStore_Load, so
            // constructing the form does not touch Store.
            InitializeComponent();
        }
        #endregion

        #region Methods
        /// <summary>
        /// The order matters. The kitchen backups are copied first, then the controls are filled,
        /// then the table groups, the worker, the platform flags and finally the hardware settings.
        /// A failure stops the sequence at that point.
        /// </summary>
        private void frmStore_Load(object sender, EventArgs e)
        {
            // The catch shows the full exception text, and every control after the failing line
            // keeps its designer default, so the form can open half-filled.
            try
            {
                // The backups are copied before the kitchen combo selection is set below, so they
                // hold the Store values as they were before anything on the form changed.
                NoOfKitchen01_Backup = Store.NoOfKitchen01;
                NoOfKitchen02_Backup = Store.NoOfKitchen02;
                NoOfKitchen03_Backup = Store.NoOfKitchen03;
                NoOfKitchen04_Backup = Store.NoOfKitchen04;
                NoOfKitchen05_Backup = Store.NoOfKitchen05;
                NoOfKitchen06_Backup = Store.NoOfKitchen06;
                NoOfKitchen07_Backup = Store.NoOfKitchen07;
                NoOfKitchen08_Backup = Store.NoOfKitchen08;
                NoOfKitchen09_Backup = Store.NoOfKitchen09;
                NoOfKitchen10_Backup = Store.NoOfKitchen10;

                // Selects the first kitchen entry. If the combo has no items, this assignment
                // throws, and the rest of loading is skipped through the catch.
                cboNoOfKitchen.SelectedIndex = 0;

                // Adds a second line to the designer label text listing the allowed values 1, 2
                // and 3. The text is appended once per form instance because Load runs once.
                lblNoOfCreditReceipt.Text = lblNoOfCreditReceipt.Text + "\n  1:Customer only, 2:Merchant only, 3:All )";
                lblPrintCashierName.Text = lblPrintCashierName.Text + "\n  2:Receipt + Kitchen )";

                txtBizName.Text = Store.Name;
                txtBizAddress.Text = Store.Address;
                txtBizCity.Text = Store.City;
                txtBizState.Text = Store.State;
                txtBizZipcode.Text = Store.Zipcode;
                txtBizPhoneNo.Text = Store.PhoneNo;
                txtBizEmail.Text = Store.Email;
                txtBizWebsite.Text = Store.Website;
                txtStoreID.Text = Store.StoreID;

                cboBusinessStart.Text = Store.BusinessStart;
                cboLunchStart.Text = Store.LunchStart;
                cboDinnerStart.Text = Store.DinnerStart;

                txtSenderEmail.Text = Store.EmailReportSender;
                txtRecipientEmail.Text = Store.EmailReportRecipient;
                getEmailHourSetting();
                // The stored format gets ten leading spaces before it becomes the combo text, so
                // code that reads cboEmailFormat.Text back gets the padded string and has to trim
                // it.
                cboEmailFormat.Text = "          " + Store.EmailReportExportFormat;

                // Flags are stored as strings. Only "1" checks the box; "0", "" or any other value
                // leaves it unchecked. A null value also compares unequal to "1", so it gives
                // false and does not throw.
                chkAutoEmailReport.Checked = (Store.EmailReportAuto == "1" ? true : false);
                chkEmailSalesSummary.Checked = (Store.EmailReportSalesSummary == "1" ? true : false);
                chkEmailSalesDetails.Checked = (Store.EmailReportSalesDetail == "1" ? true : false);

                chkAllowMergeItem.Checked = (Store.AllowMergeItem == "1" ? true : false);
                chkAllowMergeModifier.Checked = (Store.AllowMergeModifier == "1" ? true : false);
                chkAllowMergeModifierPrice.Checked = (Store.AllowMergeModifierPrice == "1" ? true : false);

                chkUseSave.Checked = (Store.EnableSaveFunction == "1" ? true : false);
                chkRequirePassword.Checked = (Store.RequirePasswordOrdering == "1" ? true : false);
                chkKeepPassword.Checked = (Store.KeepPasswordTillLogout == "1" ? true : false);
                chkPasswordItemDelete.Checked = (Store.RequirePasswordItemDelete == "1" ? true : false);
                chkDefaultCashierInAmt.Checked = (Store.EnableDefaultCashierInAmt == "1" ? true : false);
                // The default cashier-in amount is shown exactly as stored, with no number
                // formatting or validation.
                txtDefaultCashierInAmt.Text = Store.DefaultCashierInAmout;
                chkAskNameOnTakingOutBefore.Checked = (Store.AskNameOnTakingOutBefore == "1" ? true : false);
                chkAskNameOnTakingOutAfter.Checked = (Store.AskNameOnTakingOutAfter == "1" ? true : false);
                chkAskNameSmart.Checked = (Store.AskNameOnTakingOutSmart == "1" ? true : false);
                chkTableLock.Checked = (Store.TableLockByServer == "1" ? true : false);
                chkAskNameOnQuickAfter.Checked = (Store.AskNameOnQuickAfter == "1" ? true : false);
                chkUseTimecardMainScreen.Checked = (Store.UseTimecardMainScreen == "1" ? true : false);
                chkCashDrawerOnlyCash.Checked = (Store.CashdrawerOnlyCash == "1" ? true : false);
                chkDeletePermanently.Checked = (Store.DeletePermanently == "1" ? true : false);
                chkChangePriceTogether.Checked = (Store.ChangePriceTogether == "1" ? true : false);
                chkDisableParitalApproval.Checked = (Store.DisableParitalApproval == "1" ? true : false);

                txtTax1Name.Text = Store.Tax1Name;
                txtTax2Name.Text = Store.Tax2Name;
                txtTax3Name.Text = Store.Tax3Name;
                // The "0.####" format shows at most four decimal places and drops trailing zeros.
                // For example, 6.25 shows as "6.25" and 7 shows as "7". Digits past the fourth
                // decimal place are rounded away in the displayed text.
                txtTax1Rate.Text = Store.Tax1Rate.ToString("0.####");
                txtTax2Rate.Text = Store.Tax2Rate.ToString("0.####");
                txtTax3Rate.Text = Store.Tax3Rate.ToString("0.####");
                txtTip1.Text = Store.Tip1.ToString("0.####");
                txtTip2.Text = Store.Tip2.ToString("0.####");
                txtTip3.Text = Store.Tip3.ToString("0.####");
                // Unlike the tip percentages above, the TipD values use plain ToString with no
                // format, so they show the default text of their type.
                txtTipD1.Text = Store.TipD1.ToString();
                txtTipD2.Text = Store.TipD2.ToString();
                txtTipD3.Text = Store.TipD3.ToString();

                // Only the values 0, 1 and 2 are mapped. Any other stored value leaves the combo
                // at whatever selection it already had.
                if (Store.TipGuideOption == 0)
                {
                    cbTipGuideOption.SelectedIndex = 0;
                }
                else if (Store.TipGuideOption == 1)
                {
                    cbTipGuideOption.SelectedIndex = 1;
                }
                else if (Store.TipGuideOption == 2)
                {
                    cbTipGuideOption.SelectedIndex = 2;
                }

                // Only an exact "%" selects the first option. Any other rule string, including
                // empty or null, selects index 1. For example, "$" gives index 1.
                if (Store.Tax1Rule == "%")
                {
                    rgTax1.SelectedIndex = 0;
                }
                else
                {
                    rgTax1.SelectedIndex = 1;
                }

                if (Store.Tax2Rule == "%")
                {
                    rgTax2.SelectedIndex = 0;
                }
                else
                {
                    rgTax2.SelectedIndex = 1;
                }

                if (Store.Tax3Rule == "%")
                {
                    rgTax3.SelectedIndex = 0;
                }
                else
                {
                    rgTax3.SelectedIndex = 1;
                }

                // The tax applicability flags are booleans rather than "1"/"0" strings, so each
                // box mirrors its stored value directly.
                chkTax1Table.Checked = (Store.Tax1Table == true ? true : false);
                chkTax1Takeout.Checked = (Store.Tax1Takeout == true ? true : false);
                chkTax1Delivery.Checked = (Store.Tax1Delivery == true ? true : false);
                chkTax1Bar.Checked = (Store.Tax1Bar == true ? true : false);
                chkTax1Quick.Checked = (Store.Tax1QuickOrder == true ? true : false);
                chkTax2Table.Checked = (Store.Tax2Table == true ? true : false);
                chkTax2Takeout.Checked = (Store.Tax2Takeout == true ? true : false);
                chkTax2Delivery.Checked = (Store.Tax2Delivery == true ? true : false);
                chkTax2Bar.Checked = (Store.Tax2Bar == true ? true : false);
                chkTax2Quick.Checked = (Store.Tax2QuickOrder == true ? true : false);
                chkTax3Table.Checked = (Store.Tax3Table == true ? true : false);
                chkTax3Takeout.Checked = (Store.Tax3Takeout == true ? true : false);
                chkTax3Delivery.Checked = (Store.Tax3Delivery == true ? true : false);
                chkTax3Bar.Checked = (Store.Tax3Bar == true ? true : false);
                chkTax3Quick.Checked = (Store.Tax3QuickOrder == true ? true : false);

                chkAskCustomerNo.Checked = (Store.AskNoOfCustomers == "1" ? true : false);
                chkEnableGratuity.Checked = (Store.EnableGratuity == "1" ? true : false);
                txtGratuityCustomers.Text = Store.GratuityNoOfCustomers;
                txtGratuityCharge.Text = Store.GratuityCharge;

                chkOrderByGuest.Checked = (Store.OrderByGuest == "1" ? true : false);
                chkAskVoidReason.Checked = (Store.AskVoidReason == "1" ? true : false);
                chkAskReasonItemDelete.Checked = (Store.AskReasonItemDelete == "1" ? true : false);
                chk2ndDispDollarTip.Checked = (Store.Enable2ndDispDollarTip == "1" ? true : false);
                chkSimpleTaxExempt.Checked = (Store.SimpleTaxExemption == "1" ? true : false);
                chkDisableTip2ForTakeout.Checked = (Store.DisableTip2ForTakeout == "1" ? true : false);
                chkHideAddTip.Checked = (Store.HideAddTip == "1" ? true : false);
                chkHideDiscount.Checked = (Store.HideDiscount == "1" ? true : false);
                chkValidEmpCardTip.Checked = (Store.CheckValidEmpForCardTip == "1" ? true : false);

                cboTopMarginKitchenPtr.Text = Store.KitchenTopMargin;
                cboFontTopOrderKitchenPtr.Text = Store.KitchenFontTopOrder;
                chkBoldFontTopOrderKitchenPtr.Checked = (Store.KitchenFontBoldTopOrder == "1" ? true : false);
                cboFontSizeKitchenPtr.Text = Store.KitchenFontSize;
                cboOrderTypeFontSizeKitchenPtr.Text = Store.KitchenFontSizeOrderType;
                chkPrintVoidandLiveItem.Checked = (Store.KitchenPrintVoidPlusItems == "1" ? true : false);
                chkSortCategory.Checked = (Store.KitchenSortByCategory == "1" ? true : false);
                chkPrintTotalQuantity.Checked = (Store.KitchenPrintTotalQuantity == "1" ? true : false);

                chkCreditcardReceiptWItems.Checked = (Store.PrintingCreditcardWItems == "1" ? true : false);
                chkAskCustomerReceipt.Checked = (Store.AskCustomerReceipt == "1" ? true : false);
                chkAskHereOrToGo.Checked = (Store.AskHereOrToGo == "1" ? true : false);
                chkNoCustomerReceiptCC.Checked = (Store.NoCustmoerReceipt_CC == "1" ? true : false);
                chkPhoneNoOnCheck.Checked = (Store.PhoneNoOnCheck == "1" ? true : false);
                chkPrintMultiLang.Checked = (Store.PrintMultiLanguage == "1" ? true : false);
                chkTipSuggestCCReceipt.Checked = (Store.ShowSugTipCCReceipt == "1" ? true : false);
                chkPrintPriceOrderSheet.Checked = (Store.PrintPriceOrderSheet == "1" ? true : false);
                chkAskCCReceipt.Checked = (Store.AskCCReceipt == "1" ? true : false);
                chkAskCCVoidReceipt.Checked = (Store.AskCCVoidReceipt == "1" ? true : false);
                txtNoOfCreditReceipt.Text = Store.NoOfCreditReceipt;
                txtPrintCashierName.Text = Store.PrintCashierName;

                chkNoVoidKitchenTicket.Checked = (Store.NoVoidKitchenTicket == "1" ? true : false);
                chkAskSendingVoidTicket.Checked = (Store.AskSendingVoidKitchenTicket == "1" ? true : false);
                chkKitchenBeforePay.Checked = (Store.SendKitchenBeforePayment == "1" ? true : false);
                chkPrintSignCustomerCopy.Checked = (Store.PrintSignCustomerCopy == "1" ? true : false);
                // The merchant copy box is always checked, whatever is stored.
                chkPrintSignMerchantCopy.Checked = true;
                chkAskPrintBarTap.Checked = (Store.AskPrintKitchenBarTapOrders == "1" ? true : false);
                chkNoKitchenOnDeleteItem.Checked = (Store.NoKitchenOnDeleteItem == "1" ? true : false);
                chkPrintCreateDate.Checked = (Store.PrintCreateDate == "1" ? true : false);
                chkPrintTotalGuestNo.Checked = (Store.PrintTotalGuestNo == "1" ? true : false);
                chkPrintExtraTipLine.Checked = (Store.PrintExtraTipLine == "1" ? true : false);
                chkNoPrintTipLine.Checked = (Store.NoPrintTipLine == "1" ? true : false);

                txtNoOfReceipt.Text = Store.NoOfReceipt;
                txtNoOfKitchenTicket.Text = Store.NoOfKitchenTicket;
                txtNoOfOrderReceipt.Text = Store.NoOfOrderReceiptTO;
                txtNoOfOrderReceiptQuick.Text = Store.NoOfOrderReceiptQuick;
                txtNoOfOrderReceiptOnline.Text = Store.NoOfOrderReceiptOnline;

                chkAskResendOrdersheet.Checked = (Store.AskResendOrdersheet == "1" ? true : false);

                // The three parts of each message are joined with no separator. For example,
                // "Thank " + "you" + "" becomes "Thank you". A null part counts as empty in string
                // concatenation.
                txtReceiptThankyouMsg.Text = Store.ThankYouMessage + Store.ThankYouMessage2 + Store.ThankYouMessage3;
                txtEventNote.Text = Store.EventMessage + Store.EventMessage2 + Store.EventMessage3;
                txtCheckBottomMsg.Text = Store.CheckMessage + Store.CheckMessage2 + Store.CheckMessage3;

                chkEnableBoldEventNoe.Checked = (Store.BoldEventMessage == "1" ? true : false);
                chkDoubleHeightEventNoe.Checked = (Store.SizeEventMessage == "1" ? true : false);
                chkEnableBoldThankyou.Checked = (Store.BoldThankYouMessage == "1" ? true : false);
                chkEnableBoldCheckMsg.Checked = (Store.BoldCheckMessage == "1" ? true : false);
                chkEnableCashierInReport.Checked = (Store.EnableCashierInReport == "1" ? true : false);
                chkCombineSameItemReceipt.Checked = (Store.CombineSameItemReceipt == "1" ? true : false);
                chkCombineSameModifiersReceipt.Checked = (Store.CombineSameModifiersReceipt == "1" ? true : false);
                chkForceEvent2ndNoReceipt.Checked = (Store.ForceEvent2ndNoReceipt == "1" ? true : false);
                chkPreventCashierOut.Checked = (Store.PreventCashierkOut == "1" ? true : false);
                chkPreventClockOut.Checked = (Store.PreventClockOut == "1" ? true : false);
                chkAutoPrintClockOut.Checked = (Store.AutoPrintClockOut == "1" ? true : false);
                chkAutoPrintDiningCheck.Checked = (Store.AutoPrintDiningCheck == "1" ? true : false);
                chkLockCashierInOutPass.Checked = (Store.LockCashierInOutPass == "1" ? true : false);
                chkRequireClockInBefStart.Checked = (Store.RequireClockInBefStart == "1" ? true : false);

                txtBackupFolder.Text = Store.BackupFolder;
                cboBackupTime.Text = Store.BackupTime;

                chkRequireCoinsBills.Checked = (Store.RequireCoinsBills == "1" ? true : false);

                // This flag is checked only for "2", unlike the "1" test used elsewhere. A stored
                // "1" leaves the box unchecked.
                chkShowNameButton.Checked = (Store.ShowButtonNameOption == "2" ? true : false);
                chkShowCustomerPayScreen.Checked = (Store.ShowCustomerPayScreen == "1" ? true : false);
                chkForceCashierIn.Checked = (Store.ForceCashierIn == "1" ? true : false);
                txtKitchenPrintName.Text = Store.PrintKitchenNameOption;
                txtReceiptPrintName.Text = Store.PrintReceiptNameOption;
                cboBusinessOption.Text = Store.BusinessOption;

                chkSelfOrder.Checked = (Store.UseSelfOrder == "1" ? true : false);
                txtSelfOrderUrl.Text = Store.SelfOrderUrl;
                txtSelfUsername.Text = Store.SelfOrderUsername;
                txtSelfPassword.Text = Store.SelfOrderPassword;
                lSelfSyncDate.Text = Store.SelfSinceDateFromSync;

                txtNotifyMsg.Text = Store.SMS_SendTextNotifyMessage;
                txtNotifyMsgOnlineOrder.Text = Store.SMS_SendTextNotifyMessageOnlineOrder;
                cboStorePayDay.Text = Store.StorePayDay;
                // Convert.ToInt16 turns a null string into 0 and index 0. Non-numeric text throws
                // FormatException, and a number outside the item range throws when assigned as the
                // index. Either exception aborts the rest of loading.
                cboDefaultGuestInfo.SelectedIndex = Convert.ToInt16(Store.DefaultGuestInfo);

                //Rounding
                cboRoundUp.SelectedIndex = Store.RoundUp;

                //Default Table Group
                bool selected = false;
                // The list is created even when no table groups exist. In that case DataSource is
                // never assigned, the matching loop below runs over an empty list, and the
                // selection is cleared.
                ArrayList aSource = new ArrayList();
                if (Global.pos.tableGroupList.Count > 0)
                {
                    // "NONE" with ID "-1" comes first, so a stored DefaultTableGroup of -1 matches
                    // this entry.
                    aSource.Add(new DefaultTalbeGroup("NONE", "-1"));
                    foreach (TableGroup tg in Global.pos.tableGroupList)
                    {
                        // Group IDs are stored as strings because the match below compares them
                        // with Store.DefaultTableGroup.ToString(). For example, a group with ID 3
                        // becomes "3", and a stored value of 3 matches it.
                        aSource.Add(new DefaultTalbeGroup(tg.GroupName, tg.ID.ToString()));
                    }
                    // The display and value members are set before DataSource, so the binding uses
                    // them as soon as the list is attached.
                    cboDefaultTableGroup.DisplayMember = "tableGroupName";
                    cboDefaultTableGroup.ValueMember = "tableGroupID";
                    cboDefaultTableGroup.DataSource = aSource;
                }

                //set selected item
                selected = false;
                // The loop does not stop at the first match. If several entries share an ID, the
                // last match stays selected.
                foreach (DefaultTalbeGroup dtg in aSource)
                {
                    if (dtg.TableGroupID == Store.DefaultTableGroup.ToString())
                    {
                        cboDefaultTableGroup.SelectedItem = dtg;
                        selected = true;
                    }
                }
                // With no match, including the case where there are no groups, the combo is left
                // with nothing selected instead of defaulting to its first entry.
                if (!selected)
                {
                    cboDefaultTableGroup.SelectedIndex = -1;
                }

                // The receipt order-number font size is set as combo text, so the stored string is
                // shown as it is.
                cboOrderNoFontSizeReceiptPtr.Text = Store.ReceiptFontSizeOrderNo;

                chkCustomerRegisteration.Checked = (Store.CustomerRegistration == "1" ? true : false);

                chkInv_AllowDoubleUPC.Checked = (Store.AllowDuplicateUPC == "1" ? true : false);
                // The KDS order-number prefix, priority mode and option text are copied straight
                // into their text and combo controls.
                txtOrderNoPrefix.Text = Store.KDS_OrderNoSymbol;
                cboPriority.Text = Store.KDS_PriorityWay;
                cboLanguage.Text = Store.KDS_Option1;
                chkKDS_SortByCategory.Checked = (Store.KDS_SortByCategory == "1" ? true : false);
                chkApplyPriority.Checked = (Store.KDS_ApplyPriority == "1" ? true : false);
                chkKDS_DoneWithDinePay.Checked = (Store.KDS_DoneWithTablePay == "1" ? true : false);
                chkShowChangePriority.Checked = (Store.KDS_ShowChangePriority == "1" ? true : false);
                chkKDS_DisableTableClose.Checked = (Store.KDS_DisableCloseTable == "1" ? true : false);
                cboSoundTimes.Text = Store.KDS_SoundTimes;
                chkKDS_ClearPaidTakeout.Checked = (Store.KDS_ClearPaidTakeout == "1" ? true : false);
                // The done-item mode is used directly as an index. A stored value outside the
                // combo's item range throws and aborts loading.
                cboHowDoneItem.SelectedIndex = Store.KDS_HowDoneItem;
                chkAutoClearKDS.Checked = (Store.KDS_AutoClear == "1" ? true : false);
                getAutoClearKDSHourSetting();

                chkAutoClockout.Checked = (Store.EnableAutoClockout == "1" ? true : false);
                // The hour and minute come from Util helpers rather than directly from Store, and
                // are set as combo text.
                cboAutoClockHour.Text = Util.autoClockoutHour();
                cboAutoClockMin.Text = Util.autoClockoutMinute();

                // Change Price / Qty
                chkEnableChangePrice.Checked = (Store.EnableChangePrice == "1" ? true : false);
                chkEnableChangeQty.Checked = (Store.EnableChangeQty == "1" ? true : false);

                //Break
                chkNotifyBreakMessage.Checked = (Store.NotifyBeforeBreak == "1" ? true : false);
                // The break notice minutes are set as combo text, so a value that is not in the
                // list still appears as typed text.
                cbNotifyBreakMinutes.Text = Store.NotifyBeforeMinutes;
                txtNotifyBreakMessage.Text = Store.NotifyBreakMessage;

                // Creates the self-order worker and attaches its work and completion handlers, but
                // does not start it. If any earlier line throws, the worker is never created here.
                _bgWorkerSelfOrder = new System.ComponentModel.BackgroundWorker();
                _bgWorkerSelfOrder.DoWork += new DoWorkEventHandler(ExecuteWorkerSelfOrder);
                _bgWorkerSelfOrder.RunWorkerCompleted += new RunWorkerCompletedEventHandler(CompleteWorkerSelfOrder);

                // The platform flags are loaded after all other settings. If this throws, the
                // error goes to the catch above and hardware_Load is not reached.
                loadPlatformReport();

                hardware_Load();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Reads one character per platform from Store.PlatformReport, using positions 0 to 11 in
        /// the order of the table below. Only "1" checks a box. For example, "100000000001" checks
        /// the POS and last-position boxes. A string shorter than twelve characters throws once a
        /// position passes its end, after the earlier boxes are already set. A null string throws
        /// on the first read.
        /// </summary>
        private void loadPlatformReport()
        {
            try
            {
                //  0  1  2  3  4  5  6  7  8  9  10 11
                // POS SL OK AG UE GH DO PM CA SE KD KT

                if (Store.PlatformReport.Substring(0, 1) == "1") { chkPR_POS.Checked = true; } else { chkPR_POS.Checked = false; }
                if (Store.PlatformReport.Substring(1, 1) == "1") { chkPR_SelfOrder.Checked = true; } else { chkPR_SelfOrder.Checked = false; }
                if (Store.PlatformReport.Substring(2, 1) == "1") { chkPR_OnlineKitchen.Checked = true; } else { chkPR_OnlineKitchen.Checked = false; }
                if (Store.PlatformReport.Substring(3, 1) == "1") { chkPR_Aggregator.Checked = true; } else { chkPR_Aggregator.Checked = false; }
                if (Store.PlatformReport.Substring(4, 1) == "1") { chkPR_Ubereats.Checked = true; } else { chkPR_Ubereats.Checked = false; }
                if (Store.PlatformReport.Substring(5, 1) == "1") { chkPR_Grubhub.Checked = true; } else { chkPR_Grubhub.Checked = false; }
                if (Store.PlatformReport.Substring(6, 1) == "1") { chkPR_Doordash.Checked = true; } else { chkPR_Doordash.Checked = false; }
                if (Store.PlatformReport.Substring(7, 1) == "1") { chkPR_Postmates.Checked = true; } else { chkPR_Postmates.Checked = false; }
                if (Store.PlatformReport.Substring(8, 1) == "1") { chkPR_Caviar.Checked = true; } else { chkPR_Caviar.Checked = false; }
                if (Store.PlatformReport.Substring(9, 1) == "1") { chkPR_Seamless.Checked = true; } else { chkPR_Seamless.Checked = false; }
                if (Store.PlatformReport.Substring(10, 1) == "1") { chkPR_DalmeRia.Checked = true; } else { chkPR_DalmeRia.Checked = false; }
                if (Store.PlatformReport.Substring(11, 1) == "1") { chkPR_Ktown.Checked = true; } else { chkPR_Ktown.Checked = false; }
            }
            catch (Exception)
            {
                // A bare throw keeps the original stack trace and hands the error to
                // frmStore_Load's catch, which shows it.
                throw;
            }
        }
        #endregion
    }
}
