/*
 * Runs a full-screen kiosk menu where a member scans an ID card to see a meal-card balance or to
 * add money to it by card, with two hidden staff tap-spots for leaving to the main screen and for
 * a cash top-up. Each action first fills CSN_Number from up to three scans, then calls
 * checkBalanceFromDB. That call refreshes currentCompanyMember and newBalance, and the rest of the
 * action depends on both. A top-up writes one CompanyMemberMealCardTr locally, then uploads it to
 * the cloud and flags the local row as uploaded, and then shows the new balance. On a charging
 * station a confirmed balance screen also closes the form and prints a receipt. iExitCount is the
 * one tap counter shared by both hotspots, and loginEmployee must be set by the password prompt
 * before chargeCash runs.
 */
using DevExpress.XtraEditors;
using QuateRio.Common;
using QuateRio.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuateRio.View
{
    /// <summary>
    /// Kiosk start screen offering Check Balance and Recharge ID Card. Two unlabelled labels act as
    /// staff hotspots for leaving the kiosk and for cash top-ups.
    /// </summary>
    public class frmSalesSelfChargingMain : Form
    {
        /// <summary>
        /// Set to the scan dialog's Result when its ResultCode is 1000, and used as the lookup key
        /// by checkBalanceFromDB.
        /// </summary>
        private string CSN_Number;
        /// <summary>
        /// Filled by checkBalanceFromDB from the member's FullName and handed to both charging
        /// dialogs as the customer name.
        /// </summary>
        private string CustomerName;
        /// <summary>
        /// Cleared to an empty string when the Check Balance action starts and when either top-up
        /// starts.
        /// </summary>
        private string Balance;
        /// <summary>
        /// True when the member has no meal-card transaction yet. Set by checkBalanceFromDB and
        /// read when building the next transaction.
        /// </summary>
        private bool newBalance;
        /// <summary>
        /// Tap counter shared by the exit and cash hotspots.
        /// </summary>
        private int iExitCount;

        private int ICashCount;


        /// <summary>
        /// Replaced by a new empty Employee before each cash password prompt, then by the prompt's
        /// CurrentEmployee. Its ID becomes EmpID on cash transactions.
        /// </summary>
        private Employee loginEmployee;

        /// <summary>
        /// Disposed by Dispose when it is not null.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Five-by-five percentage grid that fills the form and holds both main buttons and both
        /// hotspot cells.
        /// </summary>
        private TableLayoutPanel tlMain;

        /// <summary>
        /// Wired to btnCharge_Click, the card top-up flow.
        /// </summary>
        private SimpleButton btnCharge;

        /// <summary>
        /// Wired to btnCheck_Click, the read-only balance lookup.
        /// </summary>
        private SimpleButton btnCheck;

        private TableLayoutPanel tableLayoutPanel1;

        /// <summary>
        /// Label with no text in the bottom-left nested panel. Both its Click and its DoubleClick
        /// add to iExitCount toward the five-tap exit.
        /// </summary>
        private Label lblExit;

        /// <summary>
        /// Made visible by the Load handler only when StationSetting.ChargingStation is true.
        /// </summary>
        private SimpleButton btnReturn;

        private TableLayoutPanel tableLayoutPanel2;

        /// <summary>
        /// Label with no text in the top-left cell of tlMain. Both its Click and its DoubleClick
        /// add to iExitCount toward the three-tap cash entry.
        /// </summary>
        private Label lblChargeCash;

        /// <summary>
        /// Starts as an empty CompanyMember and is replaced by the first lookup result in
        /// checkBalanceFromDB. Its ID, CSN, FullName and MealCardBalance then feed the transaction,
        /// the balance screen and the receipt.
        /// </summary>
        private CompanyMember currentCompanyMember = new CompanyMember();

        /// <summary>
        /// Builds the controls only. Button visibility is decided later, in the Load handler.
        /// </summary>
        public frmSalesSelfChargingMain()
        {
            InitializeComponent();
        }

        private void frmSalesSelfChargingMain_Load(object sender, EventArgs e)
        {
            try
            {
                // The Exit button is offered only on a charging station. Elsewhere the screen is
                // left through the hidden exit hotspot.
                if (StationSetting.ChargingStation)
                {
                    this.btnReturn.Visible = true;
                }
                else
                {
                    this.btnReturn.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // Shows the full exception text, and the form keeps loading with btnReturn at its
                // designer state.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Hidden exit: lblExit has no text. Five taps, then a level-1 staff password, open the
        /// main screen. The counter resets before the password prompt, so a cancelled prompt needs
        /// five more taps.
        /// </summary>
        private void lblExit_Click(object sender, EventArgs e)
        {
            // Taps on the cash label add to this same counter. For example, two cash taps leave it
            // at 2, so three taps here reach 5 and open the prompt.
            this.iExitCount++;
            if (this.iExitCount < 5)
            {
                return;
            }
            this.iExitCount = 0;
            frmPassword frmPassword = new frmPassword();
            frmPassword.WhatLevelCheck = 1;
            frmPassword.ShowDialog();
            // Only Cancel stops here. Any other dialog result opens the main screen.
            if (frmPassword.DialogResult == DialogResult.Cancel)
            {
                return;
            }
            frmMainNew frmMainNew = new frmMainNew();
            // This form stays hidden behind frmMainNew and closes when that form closes.
            frmMainNew.Closed += delegate(object s, EventArgs args)
            {
                base.Close();
            };
            // Show is modeless, so this handler returns at once. Hide keeps this form alive, so
            // the Closed handler above can still close it later.
            frmMainNew.Show();
            base.Hide();
        }

        /// <summary>
        /// Quick taps reach WinForms as DoubleClick rather than a second Click. This handler counts
        /// them the same way, so every tap adds to the five.
        /// </summary>
        private void lblExit_DoubleClick(object sender, EventArgs e)
        {
            // The same five-tap rule and counter as lblExit_Click, so mixed single and double taps
            // add up.
            this.iExitCount++;
            if (this.iExitCount < 5)
            {
                return;
            }
            this.iExitCount = 0;
            frmPassword frmPassword = new frmPassword();
            frmPassword.WhatLevelCheck = 1;
            frmPassword.ShowDialog();
            if (frmPassword.DialogResult == DialogResult.Cancel)
            {
                return;
            }
            // Hands over to frmMainNew the same way as lblExit_Click: this form hides and closes
            // when frmMainNew closes.
            frmMainNew frmMainNew = new frmMainNew();
            frmMainNew.Closed += delegate(object s, EventArgs args)
            {
                base.Close();
            };
            frmMainNew.Show();
            base.Hide();
        }

        /// <summary>
        /// Looks up the scanned member and shows the name and balance. It writes no transaction and
        /// prints nothing.
        /// </summary>
        private void btnCheck_Click(object sender, EventArgs e)
        {
            try
            {
                this.CSN_Number = "";
                this.CustomerName = "";
                this.Balance = "";
                int scanAttempts = 0;
                // Up to three scans are offered. Cancel ends the action, -1111 ends it without a
                // message, and 1000 takes Result as the CSN. Any other code offers the next scan.
                for (int i = 0; i < 3; i++)
                {
                    frmSalesSelfScanIDCard frmSalesSelfScanIDCard = new frmSalesSelfScanIDCard();
                    frmSalesSelfScanIDCard.ShowDialog();
                    if (frmSalesSelfScanIDCard.DialogResult == DialogResult.Cancel)
                    {
                        if (StationSetting.ChargingStation)
                        {
                            // When this form was opened with ShowDialog, setting DialogResult
                            // closes it. On a charging station every finished or cancelled action
                            // therefore returns to the caller.
                            base.DialogResult = DialogResult.Cancel;
                        }
                        return;
                    }
                    if (frmSalesSelfScanIDCard.ResultCode == -1111)
                    {
                        return;
                    }
                    if (frmSalesSelfScanIDCard.ResultCode == 1000)
                    {
                        // Result is taken only with code 1000 and becomes the key for
                        // checkBalanceFromDB.
                        this.CSN_Number = frmSalesSelfScanIDCard.Result;
                        break;
                    }
                    scanAttempts = i + 1;
                }
                if (scanAttempts == 4)
                {
                    return;
                }
                // checkBalanceFromDB gives the member ID or -1, and only -1 counts as not
                // registered. The same call also refreshes currentCompanyMember and newBalance.
                if (this.checkBalanceFromDB() == -1)
                {
                    new frmMessageOKSmall
                    {
                        Message = " This CSN# not registered. ",
                        Title = "Information"
                    }.ShowDialog();
                }
                else
                {
                    frmSalesSelfCheckBalance frmSalesSelfCheckBalance = new frmSalesSelfCheckBalance();
                    frmSalesSelfCheckBalance.CustomerName = this.currentCompanyMember.FullName;
                    // MealCardBalance is the RemainAmount of the last transaction entry, or 0 for
                    // a member with no transaction yet.
                    frmSalesSelfCheckBalance.Balance = this.currentCompanyMember.MealCardBalance;
                    frmSalesSelfCheckBalance.ShowDialog();
                    // On a charging station, confirming the balance screen closes this form.
                    if (frmSalesSelfCheckBalance.DialogResult == DialogResult.OK && StationSetting.ChargingStation)
                    {
                        base.DialogResult = DialogResult.Cancel;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from a scan, the lookup or any dialog land here and show as full
                // exception text. The form stays open.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Looks up the member by CSN_Number. Returns the member ID, or -1 when no member is found
        /// or the ID is not positive. On success currentCompanyMember holds the member, with
        /// MealCardBalance set to the RemainAmount of the last entry from GetMearCardMaxTrInfo, or
        /// 0 with newBalance set when there is none.
        /// </summary>
        private int checkBalanceFromDB()
        {
            // Starts at -1, so every early exit before the ID check reports not registered.
            int result = -1;
            try
            {
                // Cleared on every call, so a flag left by an earlier member does not carry over
                // to this lookup.
                this.newBalance = false;
                List<CompanyMember> list = new List<CompanyMember>();
                CompanyMember companyMember = new CompanyMember();
                // GetCompanyMembersInfo fills the passed list for the CSN. When it holds several
                // members, only the first is used.
                companyMember.GetCompanyMembersInfo(list, this.CSN_Number);
                if (list != null && list.Count > 0)
                {
                    // Replacing the field drops any MealCardBalance that an earlier lookup set on
                    // the previous object.
                    this.currentCompanyMember = list[0];
                }
                else
                {
                    result = -1;
                    return result;
                }
                // An ID of 0 or below counts as not registered, the same as an empty result.
                if (this.currentCompanyMember.ID > 0)
                {
                    this.CustomerName = this.currentCompanyMember.FullName;
                    result = this.currentCompanyMember.ID;
                }
                else
                {
                    result = -1;
                    return result;
                }
                List<CompanyMemberMealCardTr> list2 = new List<CompanyMemberMealCardTr>();
                CompanyMemberMealCardTr companyMemberMealCardTr = new CompanyMemberMealCardTr();
                // Fills list2 with meal-card transaction entries for this member ID. Only the last
                // entry is read below.
                companyMemberMealCardTr.GetMearCardMaxTrInfo(list2, this.currentCompanyMember.ID);
                if (list2 != null && list2.Count > 0)
                {
                    // For example, if the last entry's RemainAmount is 12.50, MealCardBalance
                    // becomes 12.50 and newBalance stays false.
                    this.currentCompanyMember.MealCardBalance = list2[list2.Count - 1].RemainAmount;
                }
                else
                {
                    this.currentCompanyMember.MealCardBalance = 0m;
                    this.newBalance = true;
                }
            }
            catch (Exception)
            {
                // Errors go up to the caller's handler, which shows them in a message box.
                throw;
            }
            // On success this is the member's ID, which the check above proves positive.
            return result;
        }

        /// <summary>
        /// Card top-up: scan, lookup, payment dialog, then the same save, upload and flag steps as
        /// chargeCash, with EmpID -1 and no pay-history row.
        /// </summary>
        private void btnCharge_Click(object sender, EventArgs e)
        {
            try
            {
                this.CSN_Number = "";
                this.Name = "";
                this.Balance = "";
                int scanAttempts = 0;
                for (int i = 0; i < 3; i++)
                {
                    frmSalesSelfScanIDCard frmSalesSelfScanIDCard = new frmSalesSelfScanIDCard();
                    frmSalesSelfScanIDCard.ShowDialog();
                    if (frmSalesSelfScanIDCard.DialogResult == DialogResult.Cancel)
                    {
                        if (StationSetting.ChargingStation)
                        {
                            base.DialogResult = DialogResult.Cancel;
                        }
                        return;
                    }
                    if (frmSalesSelfScanIDCard.ResultCode == -1111)
                    {
                        return;
                    }
                    if (frmSalesSelfScanIDCard.ResultCode == 1000)
                    {
                        this.CSN_Number = frmSalesSelfScanIDCard.Result;
                        break;
                    }
                    scanAttempts = i + 1;
                }
                if (scanAttempts == 4)
                {
                    return;
                }
                if (this.checkBalanceFromDB() == -1)
                {
                    new frmMessageOKSmall
                    {
                        Message = "This CSN# not registered.",
                        Title = "Information"
                    }.ShowDialog();
                }
                else
                {
                    frmSalesSelfCharging frmSalesSelfCharging;
                    frmSalesSelfCharging = new frmSalesSelfCharging();
                    frmSalesSelfCharging.invoice = null;
                    frmSalesSelfCharging.CustomerName = this.CustomerName;
                    frmSalesSelfCharging.Balance = this.currentCompanyMember.MealCardBalance;
                    // Only this card path passes the CSN to its dialog. The cash dialog gets just
                    // the name and balance.
                    frmSalesSelfCharging.CSN = this.CSN_Number;
                    frmSalesSelfCharging.ShowDialog();
                    // Any result other than OK goes to the else branch at the end and records
                    // nothing.
                    if (frmSalesSelfCharging.DialogResult == DialogResult.OK)
                    {
                        // On a partial card approval nothing is recorded. The approved part is
                        // voided, and the member is asked to pay with another card. For example, a
                        // request of 50.00 approved at 30.00 shows a shortfall of $20.00 and voids
                        // 30.00.
                        if (frmSalesSelfCharging.BPartialApproved)
                        {
                            new frmMessageOKSmall
                            {
                                FontColor = "RED",
                                Message = "Insufficient Balance : " + (frmSalesSelfCharging.ReqeustAmount - frmSalesSelfCharging.ApprovedAmount).ToString("C") + "\nPartial approved amount will be voided."
                            }.ShowDialog();
                            // The void uses the approved amount and the RefNo returned by the
                            // charging dialog.
                            new frmCreditVoidNew
                            {
                                Total = frmSalesSelfCharging.ApprovedAmount.ToString(),
                                CustomerName = "",
                                InvoiceNos = "",
                                RefNum = frmSalesSelfCharging.RefNo,
                                Type = 1,
                                invoice = null,
                                AutoPerform = "Auto"
                            }.ShowDialog();
                            new frmMessageOKSmall
                            {
                                Message = "Please try paying again with a different card."
                            }.ShowDialog();
                            // DialogResult is not set on this path, so the form stays open even on
                            // a charging station.
                            return;
                        }
                        this.checkRFHistory();
                        CompanyMemberMealCardTr companyMemberMealCardTr = new CompanyMemberMealCardTr();
                        companyMemberMealCardTr.Action = 0;
                        companyMemberMealCardTr.Active = true;
                        companyMemberMealCardTr.Comment = "";
                        companyMemberMealCardTr.MemberID = this.currentCompanyMember.ID;
                        // -1 marks a self-service top-up with no staff member. The cash path
                        // stores the employee who passed the password check.
                        companyMemberMealCardTr.EmpID = -1;
                        companyMemberMealCardTr.SOption1 = this.currentCompanyMember.CSN;
                        companyMemberMealCardTr.OrderID = Guid.Empty;
                        companyMemberMealCardTr.IOption1 = -1;
                        // A non-numeric Store.StoreID throws here, before anything is saved, and
                        // the outer catch shows it.
                        companyMemberMealCardTr.StoreID = Convert.ToInt32(Store.StoreID);
                        DateTime now = DateTime.Now;
                        // Trimmed to whole seconds because the BOption2 update below matches on
                        // TrDate as text. For example, 14:05:09.734 is stored as 14:05:09.
                        DateTime trDate = new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, now.Second);
                        companyMemberMealCardTr.TrDate = trDate;
                        companyMemberMealCardTr.UsedAmount = 0m;
                        // The top-up amount is also kept as text in SOption3.
                        companyMemberMealCardTr.SOption3 = frmSalesSelfCharging.Amount.ToString();
                        // newBalance is set by checkBalanceFromDB when the member has no prior
                        // transaction. The first record is then TrKind 1 holding just the amount.
                        // Later ones are TrKind 3 and add the amount to the last RemainAmount.
                        if (this.newBalance)
                        {
                            companyMemberMealCardTr.TrKind = 1;
                            // First record for this member: with a 20.00 top-up, TrKind is 1 and
                            // RemainAmount is 20.00.
                            companyMemberMealCardTr.RemainAmount = frmSalesSelfCharging.Amount;
                        }
                        else
                        {
                            companyMemberMealCardTr.TrKind = 3;
                            // With a previous balance of 12.50 and a 20.00 top-up, TrKind is 3 and
                            // RemainAmount is 32.50.
                            companyMemberMealCardTr.RemainAmount = this.currentCompanyMember.MealCardBalance + frmSalesSelfCharging.Amount;
                        }
                        // A return of 0 shows the error, but the flow still goes on to the cloud
                        // upload and the balance screen.
                        if (companyMemberMealCardTr.saveMealCardTrToDB(0) == 0)
                        {
                            MessageBox.Show(companyMemberMealCardTr.ErrorMessage);
                        }
                        List<CompanyMemberMealCardTr> list = new List<CompanyMemberMealCardTr>();
                        // The cloud call takes a list, and here it holds just this one
                        // transaction.
                        list.Add(companyMemberMealCardTr);
                        // The cloud upload happens only after the local save. A failed upload is
                        // written to ZLog with the transaction's error message, and the local row
                        // keeps its unflagged state.
                        if (!companyMemberMealCardTr.addMealCardTrToCloudDB(list))
                        {
                            ZLog zLog = new ZLog();
                            zLog.ID = 0;
                            zLog.OrderID = Guid.Empty;
                            zLog.Type = 0;
                            zLog.LogDate = DateTime.Now;
                            // The log row records Global.EmployeeBackOfficeLogged as the employee,
                            // not the transaction's EmpID.
                            zLog.EmployeeID = Global.EmployeeBackOfficeLogged;
                            zLog.LogContent = companyMemberMealCardTr.ErrorMessage;
                            // A non-numeric StationNo throws here, after the local save, and the
                            // outer catch shows it.
                            zLog.StationID = Convert.ToInt32(StationSetting.StationNo);
                            zLog.OrderNo = "";
                            zLog.Extra2 = "addMealCardTrToCloudDB Error";
                            zLog.saveZLogToDB(0);
                        }
                        else
                        {
                            // The local row is flagged as uploaded by matching the member and the
                            // TrDate text. A row whose stored TrDate differs from that text is
                            // left unflagged.
                            string cmdText = string.Concat(new object[]
					{
						"Update CompanyMemberTrans Set BOption2 = 'true' Where TrDate ='",
						companyMemberMealCardTr.TrDate,
						"' And MemberID = ",
						companyMemberMealCardTr.MemberID
					});
                            // string.Concat calls ToString on the DateTime and on the int, so
                            // TrDate enters the SQL text in the current culture's default date
                            // format.
                            SqlServerDB sqlServerDB = new SqlServerDB();
                            // A failure while flagging the row is swallowed, so the member still
                            // reaches the balance screen. DbClose runs in every case.
                            try
                            {
                                // DbOpen and DbCommand run only when DbConnect returns true.
                                // Otherwise the row stays unflagged and no error is shown.
                                if (sqlServerDB.DbConnect())
                                {
                                    sqlServerDB.DbOpen();
                                    sqlServerDB.DbCommand(cmdText);
                                }
                            }
                            catch (Exception)
                            {
                            }
                            finally
                            {
                                sqlServerDB.DbClose();
                            }
                        }
                        frmSalesSelfCheckBalance frmSalesSelfCheckBalance = new frmSalesSelfCheckBalance();
                        frmSalesSelfCheckBalance.CustomerName = this.currentCompanyMember.FullName;
                        // Shows the transaction's new RemainAmount, not MealCardBalance, so a
                        // 12.50 balance topped up by 20.00 shows 32.50.
                        frmSalesSelfCheckBalance.Balance = companyMemberMealCardTr.RemainAmount;
                        frmSalesSelfCheckBalance.ShowDialog();
                        if (frmSalesSelfCheckBalance.DialogResult == DialogResult.OK && StationSetting.ChargingStation)
                        {
                            base.DialogResult = DialogResult.Cancel;
                            // MealCardBalance still holds the balance from before this top-up,
                            // because only the transaction's RemainAmount was raised. So the
                            // receipt reads previous 12.50, refilled 20.00, new 32.50. The receipt
                            // prints only when the balance screen returns OK on a charging
                            // station.
                            this.printRecharge(this.currentCompanyMember.MealCardBalance, frmSalesSelfCharging.Amount, this.currentCompanyMember.FullName);
                        }
                    }
                    else
                    {
                        if (StationSetting.ChargingStation)
                        {
                            // A cancelled or failed payment still closes this form on a charging
                            // station.
                            base.DialogResult = DialogResult.Cancel;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Builds the receipt as one string of ESC control codes and text and sends it to the
        /// configured receipt printer. New Bal is computed here as parBefore plus parCharged, not
        /// read from the transaction.
        /// </summary>
        private void printRecharge(decimal parBefore, decimal parCharged, string parCustomerName)
        {
            // Five spaces placed before each amount label.
            string str = "     ";
            // Five spaces placed after the date and time on the right-aligned line.
            string str2 = "     ";
            string receiptText = "";
            // Printing is skipped entirely when no receipt printer is configured. A configured
            // printer that fails the check shows a warning instead.
            if (StationSetting.ReceiptPrinter == "None")
            {
                return;
            }
            try
            {
                // The header block is centred and emphasised, and starts with escClear so earlier
                // print modes do not carry into it.
                receiptText = receiptText + ESCph.escClear + ESCph.escCenter + ESCph.escEmpOn + Util.reorganizedBusinessName() + "\n";
                receiptText = receiptText + ESCph.escBigCharOff + "" + "\n";
                receiptText = receiptText + ESCph.escBigCharOff + Store.Address + "\n" + Store.City + " " + Store.State + " " + Store.Zipcode + "\n";
                receiptText += "\n";
                // {0:d} and {0:T} give the current culture's short date and long time.
                receiptText = receiptText + ESCph.escClear + ESCph.escRight + string.Format("{0:d}", DateTime.Now) + " " + string.Format("{0:T}", DateTime.Now) + str2 + "\n";
                receiptText = receiptText + ESCph.escLeft + " Customer : " + parCustomerName + "\n";
                // CSN must be at least five characters long, or Substring throws. The receipt
                // shows everything after the first five characters followed by five asterisks. For
                // example, a 12-character CSN prints its last 7 characters and "*****".
                receiptText = receiptText + ESCph.escLeft + " No : " + this.currentCompanyMember.CSN.Substring(5) + "*****\n";
                receiptText += "------------------------------------------\n\n";
                // PadLeft(10) right-aligns each amount in a ten-character column, so "$32.50"
                // prints as four spaces and "$32.50".
                receiptText = receiptText + ESCph.escEmpOn + ESCph.escRight + str + "Previous Bal : " + parBefore.ToString("C", Util.minusFormat).PadLeft(10) + "\n";
                receiptText = receiptText + ESCph.escEmpOn + ESCph.escRight + str + "Refilled : " + parCharged.ToString("C", Util.minusFormat).PadLeft(10) + "\n";
                // The sum is formed here, so 12.50 plus 20.00 prints as $32.50.
                receiptText = receiptText + ESCph.escEmpOn + ESCph.escRight + str + "New Bal : " + (parBefore + parCharged).ToString("C", Util.minusFormat).PadLeft(10) + "\n\n";
                // Only the exact string "0" prints the thank-you lines plain. Any other value adds
                // emphasis.
                if (Store.BoldThankYouMessage == "0")
                {
                    // The three thank-you strings are joined with no separator between them.
                    receiptText = receiptText + ESCph.escBigCharOff + ESCph.escLeft + Store.ThankYouMessage + Store.ThankYouMessage2 + Store.ThankYouMessage3 + "\n\n";
                }
                else
                {
                    receiptText = receiptText + ESCph.escBigCharOff + ESCph.escEmpOn + ESCph.escLeft + Store.ThankYouMessage + Store.ThankYouMessage2 + Store.ThankYouMessage3 + "\n\n";
                }
                receiptText += ESCph.escClear;
                receiptText += "\n";
                // Util.checkIfPrinter decides whether the named printer is usable before anything
                // is sent.
                if (Util.checkIfPrinter(StationSetting.ReceiptPrinter))
                {
                    // With ForceCutPrinter the cut command travels in the same print string.
                    // Otherwise the text is sent first and a separate partial cut follows.
                    if (StationSetting.ForceCutPrinter)
                    {
                        receiptText = receiptText + ESCph.escClear + ESCph.escCutPaperAfterFeed;
                        receiptText += "\n\n\n";
                        ESCph.PrintString(StationSetting.ReceiptPrinter, receiptText);
                    }
                    else
                    {
                        ESCph.PrintString(StationSetting.ReceiptPrinter, receiptText);
                        ESCph.PartialCut(StationSetting.ReceiptPrinter, 50);
                    }
                }
                else
                {
                    MyMessageBox.ShowMessage("Please check the receipt printer!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning!");
                }
            }
            catch (Exception)
            {
                // Print errors go to the calling handler. By then the transaction is already saved
                // and DialogResult is already set.
                throw;
            }
        }

        /// <summary>
        /// Setting DialogResult closes the form when it was opened with ShowDialog.
        /// </summary>
        private void btnReturn_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
        }

        private void btnReturn_MouseDown(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Always returns 0 and changes no state. Both top-up paths call it before they build the
        /// transaction.
        /// </summary>
        private int checkRFHistory()
        {
            int result;
            result = 0;
            return result;
        }

        /// <summary>
        /// Hidden cash top-up: three taps on the unlabelled top-left label, only on station 11. It
        /// shares iExitCount with the exit label, so taps on either spot add up. Off station 11 the
        /// counter is not reset.
        /// </summary>
        private void lblCash_Click(object sender, EventArgs e)
        {
            // The counter rises before the try, so a tap still counts even when the station check
            // below throws.
            this.iExitCount++;
            try
            {
                // The cash hotspot needs three taps, while the exit hotspot needs five on the same
                // counter.
                if (this.iExitCount < 3)
                {
                    return;
                }
                // A StationNo that is not numeric throws here, and the exception is shown in the
                // message box below.
                if (Convert.ToInt16(StationSetting.StationNo) != 11)
                {
                    return;
                }
                // Reset only after the station check passes, so the counter keeps growing on any
                // other station.
                this.iExitCount = 0;
                // A cancelled prompt leaves this new empty Employee, not the staff member from an
                // earlier cash top-up.
                this.loginEmployee = new Employee();
                frmPassword frmPassword = new frmPassword();
                frmPassword.WhatLevelCheck = 1;
                frmPassword.ShowDialog();
                if (frmPassword.DialogResult == DialogResult.Cancel)
                {
                    return;
                }
                // This employee's ID becomes EmpID in chargeCash, so the prompt must succeed
                // before that call.
                this.loginEmployee = frmPassword.CurrentEmployee;
                // Exceptions thrown by chargeCash, including print errors, are caught and shown
                // just below.
                this.chargeCash();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Staff cash top-up for a scanned card. Needs loginEmployee set by the password dialog
        /// before the call. Exceptions go up to the tap handler.
        /// </summary>
        private void chargeCash()
        {
            try
            {
                this.CSN_Number = "";
                this.Name = "";
                this.Balance = "";
                int scanAttempts = 0;
                frmSalesSelfChargingCash frmSalesSelfChargingCash;
                for (int i = 0; i < 3; i++)
                {
                    frmSalesSelfScanIDCard frmSalesSelfScanIDCard = new frmSalesSelfScanIDCard();
                    frmSalesSelfScanIDCard.ShowDialog();
                    if (frmSalesSelfScanIDCard.DialogResult == DialogResult.Cancel)
                    {
                        if (StationSetting.ChargingStation)
                        {
                            // Cancelling the scan closes this form on a charging station, even
                            // though the action began at the hidden hotspot.
                            base.DialogResult = DialogResult.Cancel;
                        }
                        return;
                    }
                    if (frmSalesSelfScanIDCard.ResultCode == -1111)
                    {
                        return;
                    }
                    if (frmSalesSelfScanIDCard.ResultCode == 1000)
                    {
                        this.CSN_Number = frmSalesSelfScanIDCard.Result;
                        break;
                    }
                    scanAttempts = i + 1;
                }
                if (scanAttempts == 4)
                {
                    return;
                }
                if (this.checkBalanceFromDB() == -1)
                {
                    new frmMessageOKSmall
                    {
                        Message = "This CSN# not registered.",
                        Title = "Information"
                    }.ShowDialog();
                }
                else
                {
                    frmSalesSelfChargingCash = new frmSalesSelfChargingCash();
                    frmSalesSelfChargingCash.invoice = null;
                    frmSalesSelfChargingCash.CustomerName = this.CustomerName;
                    frmSalesSelfChargingCash.Balance = this.currentCompanyMember.MealCardBalance;
                    frmSalesSelfChargingCash.ShowDialog();
                    if (frmSalesSelfChargingCash.DialogResult == DialogResult.OK)
                    {
                        this.checkRFHistory();
                        CompanyMemberMealCardTr companyMemberMealCardTr = new CompanyMemberMealCardTr();
                        companyMemberMealCardTr.Action = 0;
                        companyMemberMealCardTr.Active = true;
                        companyMemberMealCardTr.Comment = "";
                        companyMemberMealCardTr.MemberID = this.currentCompanyMember.ID;
                        // Unlike the card path's -1, this stores the ID of the staff member who
                        // passed the password prompt.
                        companyMemberMealCardTr.EmpID = this.loginEmployee.ID;
                        companyMemberMealCardTr.SOption1 = this.currentCompanyMember.CSN;
                        companyMemberMealCardTr.OrderID = Guid.Empty;
                        companyMemberMealCardTr.IOption1 = -1;
                        // BOption3 is set only on cash top-ups. The card path leaves it at its
                        // default.
                        companyMemberMealCardTr.BOption3 = true;
                        companyMemberMealCardTr.StoreID = Convert.ToInt32(Store.StoreID);
                        DateTime now = DateTime.Now;
                        // TrDate is trimmed to whole seconds. The BOption2 update below matches on
                        // TrDate rendered as text, and the default DateTime text has no fraction
                        // of a second.
                        DateTime trDate = new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, now.Second);
                        companyMemberMealCardTr.TrDate = trDate;
                        companyMemberMealCardTr.UsedAmount = 0m;
                        companyMemberMealCardTr.SOption3 = frmSalesSelfChargingCash.Amount.ToString();
                        if (this.newBalance)
                        {
                            companyMemberMealCardTr.TrKind = 1;
                            companyMemberMealCardTr.RemainAmount = frmSalesSelfChargingCash.Amount;
                        }
                        else
                        {
                            companyMemberMealCardTr.TrKind = 3;
                            // Same balance rule as the card path: 12.50 plus 20.00 cash gives
                            // RemainAmount 32.50 with TrKind 3.
                            companyMemberMealCardTr.RemainAmount = this.currentCompanyMember.MealCardBalance + frmSalesSelfChargingCash.Amount;
                        }
                        if (companyMemberMealCardTr.saveMealCardTrToDB(0) == 0)
                        {
                            MessageBox.Show(companyMemberMealCardTr.ErrorMessage);
                        }
                        List<CompanyMemberMealCardTr> list = new List<CompanyMemberMealCardTr>();
                        list.Add(companyMemberMealCardTr);
                        // The cloud upload, the ZLog on failure and the BOption2 flag on success
                        // repeat the card path's steps.
                        if (!companyMemberMealCardTr.addMealCardTrToCloudDB(list))
                        {
                            ZLog zLog = new ZLog();
                            zLog.ID = 0;
                            zLog.OrderID = Guid.Empty;
                            zLog.Type = 0;
                            zLog.LogDate = DateTime.Now;
                            zLog.EmployeeID = Global.EmployeeBackOfficeLogged;
                            zLog.LogContent = companyMemberMealCardTr.ErrorMessage;
                            zLog.StationID = Convert.ToInt32(StationSetting.StationNo);
                            zLog.OrderNo = "";
                            zLog.Extra2 = "addMealCardTrToCloudDB Error";
                            zLog.saveZLogToDB(0);
                        }
                        else
                        {
                            string cmdText = string.Concat(new object[]
					{
						"Update CompanyMemberTrans Set BOption2 = 'true' Where TrDate ='",
						companyMemberMealCardTr.TrDate,
						"' And MemberID = ",
						companyMemberMealCardTr.MemberID
					});
                            SqlServerDB sqlServerDB = new SqlServerDB();
                            try
                            {
                                if (sqlServerDB.DbConnect())
                                {
                                    sqlServerDB.DbOpen();
                                    sqlServerDB.DbCommand(cmdText);
                                }
                            }
                            catch (Exception)
                            {
                            }
                            finally
                            {
                                sqlServerDB.DbClose();
                            }
                        }
                        // The cash taken is also written to pay history as PayType 51 with "Cash
                        // Refill". Tendered equals Paid, and Change is 0.
                        List<PayHistory> list2 = new List<PayHistory>();
                        PayHistory payHistory = new PayHistory();
                        payHistory.ID = 0;
                        payHistory.OrderID = Guid.Empty;
                        payHistory.OrderDate = DateTime.Now;
                        payHistory.CreateDate = DateTime.Now;
                        // Convert.ToInt16 throws for a non-numeric StationNo, after the
                        // transaction steps above have run, and lblCash_Click shows the error.
                        payHistory.StationID = Convert.ToInt16(StationSetting.StationNo);
                        payHistory.OrderEmp = LoginEmployee.ID;
                        payHistory.CustomerID = this.currentCompanyMember.ID;
                        payHistory.Paid = frmSalesSelfChargingCash.Amount;
                        payHistory.PayType = 51;
                        payHistory.CCTrID = "";
                        payHistory.Void = false;
                        payHistory.Tendered = frmSalesSelfChargingCash.Amount;
                        payHistory.Change = 0m;
                        payHistory.Tip = 0m;
                        payHistory.Balance = 0m;
                        payHistory.OrderNo = 0;
                        payHistory.SerialNo = 1;
                        payHistory.Ext1 = "";
                        payHistory.Ext2 = "";
                        payHistory.Ext3 = "Cash Refill";
                        payHistory.Ext4 = 0;
                        payHistory.Ext5 = 0;
                        payHistory.Ext6 = 0;
                        payHistory.Other1 = 0m;
                        payHistory.Other2 = 0m;
                        payHistory.Other3 = 0m;
                        payHistory.Other4 = 0m;
                        payHistory.Other5 = 0m;
                        payHistory.Active = true;
                        list2.Add(payHistory);
                        PayHistory payHistory2 = new PayHistory();
                        // SavePayHistoryToDB returns "0" on success. Any other string shows the
                        // error, but the balance screen still follows.
                        if (payHistory2.SavePayHistoryToDB(list2, null) != "0")
                        {
                            MessageBox.Show(payHistory2.ErrorMessage);
                        }
                        frmSalesSelfCheckBalance frmSalesSelfCheckBalance = new frmSalesSelfCheckBalance();
                        frmSalesSelfCheckBalance.CustomerName = this.currentCompanyMember.FullName;
                        // Shows the new RemainAmount, which includes the cash just taken.
                        frmSalesSelfCheckBalance.Balance = companyMemberMealCardTr.RemainAmount;
                        frmSalesSelfCheckBalance.ShowDialog();
                        if (frmSalesSelfCheckBalance.DialogResult == DialogResult.OK && StationSetting.ChargingStation)
                        {
                            base.DialogResult = DialogResult.Cancel;
                            // As with the card path, MealCardBalance is still the pre-top-up
                            // balance here. The receipt's "New Bal" line adds the cash amount to
                            // it itself.
                            this.printRecharge(this.currentCompanyMember.MealCardBalance, frmSalesSelfChargingCash.Amount, this.currentCompanyMember.FullName);
                        }
                    }
                    else
                    {
                        if (StationSetting.ChargingStation)
                        {
                            base.DialogResult = DialogResult.Cancel;
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Mirrors lblCash_Click so that quick taps arriving as DoubleClick also count toward the
        /// three.
        /// </summary>
        private void lblChargeCash_DoubleClick(object sender, EventArgs e)
        {
            // Same three-tap threshold, station 11 check and password prompt as lblCash_Click, on
            // the shared counter.
            this.iExitCount++;
            try
            {
                if (this.iExitCount < 3)
                {
                    return;
                }
                if (Convert.ToInt16(StationSetting.StationNo) != 11)
                {
                    return;
                }
                this.iExitCount = 0;
                this.loginEmployee = new Employee();
                frmPassword frmPassword = new frmPassword();
                frmPassword.WhatLevelCheck = 1;
                frmPassword.ShowDialog();
                if (frmPassword.DialogResult == DialogResult.Cancel)
                {
                    return;
                }
                this.loginEmployee = frmPassword.CurrentEmployee;
                this.chargeCash();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Disposes components when disposing is true, then lets the base Form release the
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a maximized, borderless form with a five-by-five grid. Check Balance and
        /// Recharge sit in the middle row, the cash hotspot in the top-left cell, and the exit
        /// hotspot and Exit button in small nested panels in the bottom row.
        /// </summary>
        private void InitializeComponent()
        {
            this.tlMain = new System.Windows.Forms.TableLayoutPanel();
            this.btnCharge = new DevExpress.XtraEditors.SimpleButton();
            this.btnCheck = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblExit = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnReturn = new DevExpress.XtraEditors.SimpleButton();
            this.lblChargeCash = new System.Windows.Forms.Label();
            this.tlMain.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            base.SuspendLayout();
            this.tlMain.BackColor = System.Drawing.SystemColors.Control;
            this.tlMain.ColumnCount = 5;
            this.tlMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15f));
            this.tlMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33f));
            this.tlMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4f));
            this.tlMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33f));
            this.tlMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15f));
            this.tlMain.Controls.Add(this.btnCharge, 3, 2);
            this.tlMain.Controls.Add(this.btnCheck, 1, 2);
            this.tlMain.Controls.Add(this.tableLayoutPanel1, 0, 4);
            this.tlMain.Controls.Add(this.tableLayoutPanel2, 1, 4);
            this.tlMain.Controls.Add(this.lblChargeCash, 0, 0);
            this.tlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMain.Location = new System.Drawing.Point(11, 11);
            this.tlMain.Margin = new System.Windows.Forms.Padding(6);
            this.tlMain.Name = "tlMain";
            this.tlMain.RowCount = 5;
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15f));
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20f));
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30f));
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15f));
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20f));
            this.tlMain.Size = new System.Drawing.Size(841, 573);
            this.tlMain.TabIndex = 2;
            this.btnCharge.Appearance.BackColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.btnCharge.Appearance.BackColor2 = System.Drawing.Color.FromArgb(28, 117, 188);
            this.btnCharge.Appearance.Font = new System.Drawing.Font("Segoe UI", 30f);
            this.btnCharge.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnCharge.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnCharge.Appearance.Options.UseBackColor = true;
            this.btnCharge.Appearance.Options.UseFont = true;
            this.btnCharge.Appearance.Options.UseForeColor = true;
            this.btnCharge.Appearance.Options.UseTextOptions = true;
            this.btnCharge.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnCharge.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.btnCharge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCharge.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnCharge.Location = new System.Drawing.Point(436, 199);
            this.btnCharge.Margin = new System.Windows.Forms.Padding(0);
            this.btnCharge.Name = "btnCharge";
            this.btnCharge.Size = new System.Drawing.Size(277, 171);
            this.btnCharge.TabIndex = 8;
            this.btnCharge.Text = "Recharge ID Card";
            this.btnCharge.Click += new System.EventHandler(this.btnCharge_Click);
            this.btnCheck.Appearance.BackColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.btnCheck.Appearance.BackColor2 = System.Drawing.Color.FromArgb(28, 117, 188);
            this.btnCheck.Appearance.Font = new System.Drawing.Font("Segoe UI", 30f);
            this.btnCheck.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnCheck.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnCheck.Appearance.Options.UseBackColor = true;
            this.btnCheck.Appearance.Options.UseFont = true;
            this.btnCheck.Appearance.Options.UseForeColor = true;
            this.btnCheck.Appearance.Options.UseTextOptions = true;
            this.btnCheck.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnCheck.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.btnCheck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCheck.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnCheck.Location = new System.Drawing.Point(126, 199);
            this.btnCheck.Margin = new System.Windows.Forms.Padding(0);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(277, 171);
            this.btnCheck.TabIndex = 9;
            this.btnCheck.Text = "Check Balance";
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30f));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70f));
            this.tableLayoutPanel1.Controls.Add(this.lblExit, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 458);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 70f));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30f));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(120, 112);
            this.tableLayoutPanel1.TabIndex = 10;
            this.lblExit.BackColor = System.Drawing.SystemColors.Control;
            this.lblExit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblExit.Location = new System.Drawing.Point(0, 78);
            this.lblExit.Margin = new System.Windows.Forms.Padding(0);
            this.lblExit.Name = "lblExit";
            this.lblExit.Size = new System.Drawing.Size(36, 34);
            this.lblExit.TabIndex = 3;
            this.lblExit.Click += new System.EventHandler(this.lblExit_Click);
            this.lblExit.DoubleClick += new System.EventHandler(this.lblExit_DoubleClick);
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
            this.tableLayoutPanel2.Controls.Add(this.btnReturn, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(129, 458);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30f));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 70f));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(271, 112);
            this.tableLayoutPanel2.TabIndex = 12;
            this.btnReturn.Appearance.BackColor = System.Drawing.Color.LightCoral;
            this.btnReturn.Appearance.BackColor2 = System.Drawing.Color.LightCoral;
            this.btnReturn.Appearance.Font = new System.Drawing.Font("Segoe UI", 21f);
            this.btnReturn.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnReturn.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnReturn.Appearance.Options.UseBackColor = true;
            this.btnReturn.Appearance.Options.UseFont = true;
            this.btnReturn.Appearance.Options.UseForeColor = true;
            this.btnReturn.Appearance.Options.UseTextOptions = true;
            this.btnReturn.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnReturn.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.btnReturn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnReturn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnReturn.Location = new System.Drawing.Point(0, 33);
            this.btnReturn.Margin = new System.Windows.Forms.Padding(0);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(135, 79);
            this.btnReturn.TabIndex = 11;
            this.btnReturn.Text = "Exit";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            this.btnReturn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnReturn_MouseDown);
            this.lblChargeCash.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblChargeCash.Location = new System.Drawing.Point(3, 0);
            this.lblChargeCash.Name = "lblChargeCash";
            this.lblChargeCash.Size = new System.Drawing.Size(120, 85);
            this.lblChargeCash.TabIndex = 13;
            this.lblChargeCash.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblChargeCash.Click += new System.EventHandler(this.lblCash_Click);
            this.lblChargeCash.DoubleClick += new System.EventHandler(this.lblChargeCash_DoubleClick);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(28, 117, 188);
            base.ClientSize = new System.Drawing.Size(863, 595);
            this.ControlBox = false;
            base.Controls.Add(this.tlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            base.Name = "frmSalesSelfChargingMain";
            base.Padding = new System.Windows.Forms.Padding(11);
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmSalesSelfChargingMain";
            base.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            base.Load += new System.EventHandler(this.frmSalesSelfChargingMain_Load);
            this.tlMain.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
