/*
 * Partial of the member edit form that handles closing a member's card account with an optional
 * refund, loading order history for a date range, and several input helpers. processRefundBalance
 * reads the latest card balance, confirms with the user, then writes a closing card transaction
 * and a pay history row, each locally and to the cloud. The txtFrom and txtTo boxes drive history
 * loading: any change to either text calls fillHistory for a saved member or fillHistoryGuest
 * otherwise. The remaining handlers fill fields from the member record, open date and keyboard
 * dialogs, read an NFC card number into txtMemberNo and rebuild the department list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using QuateRio.Common;
using QuateRio.Model;
using HidGlobal.OK.Readers;
using MySql.Data.MySqlClient;

namespace QuateRio.View
{
    public partial class frmCompanyMemberAdd02 : Form
    {
        /// <summary>
        /// Returns true when the caller may close the account: a zero balance, a completed refund,
        /// or a confirmed close without refund. Returns false when the user cancels any prompt or
        /// the card void dialog. Exceptions are rethrown to the caller.
        /// </summary>
        private bool processRefundBalance()
        {
            bool result = false;

            try
            {
                frmMessageYesNoSmall f = new frmMessageYesNoSmall();
                f.Message = "This account will be closed permanently.\nDo you want to proceed?";
                if (f.ShowDialog() != DialogResult.Yes)
                {
                    return false;
                }

                decimal refundAmount = 0;
                List<CompanyMemberMealCardTr> tr = new List<CompanyMemberMealCardTr>();
                CompanyMemberMealCardTr mctr = new CompanyMemberMealCardTr();
                // The helper fills tr, and the balance is taken from the last entry's
                // RemainAmount; with no entries the balance is treated as zero.
                mctr.GetMearCardMaxTrInfo(tr, MemberID);
                if (tr != null && tr.Count > 0)
                {
                    refundAmount = tr[tr.Count - 1].RemainAmount;
                }
                else
                {
                    refundAmount = 0;
                }

                // Nothing is left to refund, so the close goes ahead without further prompts.
                if(refundAmount == 0)
                {
                    return true;
                }

                frmMessageYesNoSmall f2 = new frmMessageYesNoSmall();
                f2.Message = "Do you want to refund RF Balance (" + refundAmount.ToString("C") + ")?";
                if (f2.ShowDialog() == DialogResult.Yes)
                {
                    frmMutipleChoice f3 = new frmMutipleChoice();
                    f3.Choice1 = "Cash";
                    f3.Choice2 = "CreditCard";
                    if (f3.ShowDialog() == DialogResult.OK)
                    {
                        // If the chooser returns neither choice, payType stays 0, so the card step
                        // is skipped and the rows below record a pay type of 0.
                        int payType = 0;
                        switch (f3.Result)
                        {
                            case "Choice1":
                                payType = 1;
                                break;
                            case "Choice2":
                                payType = 2;
                                break;
                            default:
                                break;
                        }

                        // A card refund must pass the void dialog first; if it does not end with
                        // OK, nothing is written and the close is cancelled.
                        if (payType == 2)
                        {
                            frmCreditVoidNew fVoid = new frmCreditVoidNew();
                            fVoid.Total = refundAmount.ToString();
                            fVoid.Type = 2;
                            fVoid.invoice = null;
                            fVoid.LGOptions = 999;
                            fVoid.ShowDialog();
                            if (fVoid.DialogResult != DialogResult.OK)
                            {
                                return false;
                            }
                        }

                        // The closing card transaction zeroes the balance. Failures in the local
                        // save or the cloud push only show a message, and the method still goes on
                        // to write the pay history.
                        CompanyMemberMealCardTr mc = new CompanyMemberMealCardTr();
                        mc.Action = 999;
                        mc.Active = true;
                        mc.Comment = "";
                        mc.MemberID = MemberID;
                        mc.EmpID = -1;
                        mc.SOption1 = txtMemberNo.Text;
                        mc.OrderID = Guid.Empty;
                        mc.IOption1 = -1;
                        // BOption3 is true only for a cash refund.
                        mc.BOption3 = payType == 1 ? true : false;
                        mc.StoreID = Convert.ToInt32(Store.StoreID);
                        mc.TrDate = DateTime.Now;
                        // UsedAmount carries the refund as a negative value; for a balance of
                        // 25.00 it is -25.00, SOption3 holds "25.00" and RemainAmount is 0.
                        mc.UsedAmount = refundAmount * -1;
                        mc.SOption3 = refundAmount.ToString();
                        mc.SOption2 = "";
                        mc.TrKind = 999;
                        mc.RemainAmount = 0;
                        if (mc.saveMealCardTrToDB(0) == 0)
                        {
                            MessageBox.Show(mc.ErrorMessage);
                        }

                        List<CompanyMemberMealCardTr> mctrL = new List<CompanyMemberMealCardTr>();
                        mctrL.Add(mc);
                        if (!mc.addMealCardTrToCloudDB(mctrL))
                        {
                            MessageBox.Show(mc.ErrorMessage);
                        }

                        // payHistory only performs the saves; the row actually stored is pay,
                        // placed in PayL.
                        PayHistory payHistory = new PayHistory();
                        List<PayHistory> PayL = new List<PayHistory>();
                        PayHistory pay = new PayHistory();
                        pay.ID = 0;
                        pay.OrderID = Guid.Empty;
                        pay.OrderDate = DateTime.Now;
                        pay.CreateDate = DateTime.Now;
                        pay.StationID = Convert.ToInt32(StationSetting.StationNo);
                        pay.OrderEmp = -1;
                        pay.CustomerID = MemberID;
                        // Paid and Tendered both equal the refund amount, and Change and Balance
                        // are 0.
                        pay.Paid = refundAmount;
                        pay.PayType = payType;
                        pay.CCTrID = "";
                        pay.Void = false;
                        pay.Tendered = refundAmount;
                        pay.Change = 0;
                        pay.Tip = 0;
                        pay.Balance = 0;
                        pay.OrderNo = 0;
                        pay.SerialNo = 1;
                        pay.Ext1 = "";
                        pay.Ext1 = "86";
                        pay.Ext2 = "";
                        pay.Ext3 = "";
                        pay.Ext4 = 0;
                        pay.Ext5 = 0;
                        pay.Ext6 = 0;
                        pay.Other1 = 0;
                        pay.Other2 = 0;
                        pay.Other3 = 0;
                        pay.Other4 = 0;
                        pay.Other5 = 0;
                        pay.Active = true;
                        PayL.Add(pay);

                        // The local save reports success with the string "0". The cloud copy is
                        // attempted only after a successful local save, and only when a cloud
                        // server is configured and the store code is not "-1".
                        if (payHistory.SavePayHistoryToDB(PayL, null) != "0")
                        {
                            MessageBox.Show(payHistory.ErrorMessage);
                        }
                        else if (Store.CloudServer.Length > 5 && Store.CloudStoreCode != "-1")
                        {
                            Invoice invoice = new Invoice();
                            if (!payHistory.addPayHistoryToCloudDB(PayL, invoice, 0))
                            {
                                MessageBox.Show(payHistory.ErrorMessage);
                            }
                        }
                       
                        result = true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    // The user refused the refund, so a second confirmation decides whether the
                    // account closes without one.
                    if(new frmMessageYesNoSmall() { Message = "Do you want to close this account with NO REFUND ?" }.ShowDialog() == DialogResult.Yes)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            catch (Exception)
            {
                result = false;
                throw;
            }

            return result;
        }

        /// <summary>
        /// Copies the loaded member record into the name, phone, email and first-address boxes.
        /// </summary>
        private void fillInfo()
        {
            txtFirstName.Text = MemberInformation.FirstName;
            txtLastName.Text = MemberInformation.LastName;
            txtPhoneNo1.Text = MemberInformation.PhoneNo1;
            txtEmail.Text = MemberInformation.Email;
            txtAddr1_Street1.Text = MemberInformation.StreetA1;
            txtAddr1_Street2.Text = MemberInformation.StreetA2;
            txtAddr1_City.Text = MemberInformation.CityA;
            txtAddr1_State.Text = MemberInformation.StateA;
            txtAddr1_Zip.Text = MemberInformation.ZipcodeA;
        }

        /// <summary>
        /// Loads the saved member's invoices between txtFrom and txtTo, matched on txtMemberNo, and
        /// shows them ordered by OrderDate, oldest first. Both date boxes must have text; otherwise
        /// the grid is left unchanged.
        /// </summary>
        private void fillHistory()
        {
            if (txtFrom.Text == "" || txtTo.Text == "")
            {
                return;
            }

            List<Invoice> historyList = new List<Invoice>();
            Invoice invoice = new Invoice();
            invoice.GetCustomerInvoicesInfo(historyList, "", 1, txtFrom.Text, txtTo.Text, -99, txtMemberNo.Text);
            // An empty result is bound as is, so the grid is cleared.
            if (historyList.Count == 0)
            {
                gcOrderHistory.DataSource = historyList;
                return;
            }

            // Because each date box fires this method on change, setting txtFrom before txtTo
            // first queries with the new start date and the old end date.
            gcOrderHistory.DataSource = historyList.OrderBy(x => x.OrderDate);
            gvOrderHistory.ClearSelection();
        }
        /// <summary>
        /// Loads walk-in orders for the date range and keeps those whose CustomerName equals the
        /// last name, whose SOption2 equals the phone number, and whose CustomerID is -1. All three
        /// must match exactly, so an empty box only matches empty fields.
        /// </summary>
        private void fillHistoryGuest()
        {
            if (txtFrom.Text == "" || txtTo.Text == "")
            {
                return;
            }
            // At least one of last name or phone is needed before a query is made.
            if(txtLastName.Text == "" && txtPhoneNo1.Text == "")
            {
                return;
            }

            List<Invoice> historyList = new List<Invoice>();
            Invoice invoice = new Invoice();
            // The end date is moved forward one day and written as MM/dd/yy, so a To date of the
            // 15th is sent as the 16th. Convert.ToDateTime throws if txtTo is not a date.
            invoice.GetCurrentInvoicesInfo(historyList, txtFrom.Text, Convert.ToDateTime(txtTo.Text).AddDays(1).ToString("MM/dd/yy"), "1");
            historyList = historyList.FindAll(x => x.CustomerName == txtLastName.Text && x.SOption2 == txtPhoneNo1.Text && x.CustomerID == -1);

            // As in fillHistory, an empty list is bound here, so the grid is cleared.
            gcOrderHistory.DataSource = historyList;
            gvOrderHistory.ClearSelection();
        }
        /// <summary>
        /// Sets the range from the first of the current month to today. Each text assignment fires
        /// a TextChanged handler and so reloads the history.
        /// </summary>
        private void setCalendarFor1Month()
        {
            DateTime now = DateTime.Now;

            firstDayMonth = new DateTime(now.Year, now.Month, 1, 0, 0, 0);
            dtFrom = firstDayMonth;
            // dtTo is the current time plus 23:59:59, and txtTo gets only its date part; at 09:00
            // the sum falls at 08:59:59 on the following day.
            dtTo = now.AddHours(23).AddMinutes(59).AddSeconds(59);

            txtFrom.Text = dtFrom.ToShortDateString();
            txtTo.Text = dtTo.ToShortDateString();
        }
        /// <summary>
        /// Same as the one-month setup, but the start moves back five months from the first of this
        /// month, so it covers six calendar months including the current one.
        /// </summary>
        private void setCalendarFor6Month()
        {
            DateTime now = DateTime.Now;

            firstDayMonth = new DateTime(now.Year, now.Month, 1, 0, 0, 0);

            dtFrom = firstDayMonth.AddMonths(-5);
            dtTo = now.AddHours(23).AddMinutes(59).AddSeconds(59);

            txtFrom.Text = dtFrom.ToShortDateString();
            txtTo.Text = dtTo.ToShortDateString();
        }

        private void btnFrom_Click(object sender, EventArgs e)
        {
            // Converts the button's position into form client coordinates so the calendar opens
            // just below the button, shifted 100 pixels to the left.
            Point pt = btnFrom.FindForm().PointToClient(btnFrom.Parent.PointToScreen(btnFrom.Location));
            int x = pt.X - 100;
            int y = pt.Y + btnFrom.Height;

            QuateRio.View.Report.frmCalendar f = new Report.frmCalendar(x, y);
            // Convert.ToDateTime throws if txtFrom does not hold a date.
            f.SelectedDateTime = Convert.ToDateTime(txtFrom.Text);
            f.ShowDialog();
            // The calendar's SelectedDateTime is written back whatever the dialog result, and the
            // text change reloads the history.
            txtFrom.Text = f.SelectedDateTime.ToShortDateString();
        }
        private void btnTo_Click(object sender, EventArgs e)
        {
            Point pt = btnTo.FindForm().PointToClient(btnTo.Parent.PointToScreen(btnTo.Location));
            // Same placement as the From picker, shifted 250 pixels to the left.
            int x = pt.X - 250;
            int y = pt.Y + btnTo.Height;

            QuateRio.View.Report.frmCalendar f = new Report.frmCalendar(x, y);
            f.SelectedDateTime = Convert.ToDateTime(txtTo.Text);
            f.ShowDialog();
            txtTo.Text = f.SelectedDateTime.ToShortDateString();
        }

        private void txtFrom_TextChanged(object sender, EventArgs e)
        {
            // A MemberID of -1 or 0 means no saved member, so the guest lookup by last name and
            // phone is used.
            if (MemberID != -1 && MemberID != 0)
            {
                fillHistory();
            }
            else
            {
                fillHistoryGuest();
            }
        }
        private void txtTo_TextChanged(object sender, EventArgs e)
        {
            if (MemberID != -1 && MemberID != 0)
            {
                fillHistory();
            }
            else
            {
                fillHistoryGuest();
            }
        }

        /// <summary>
        /// Shared click handler for text editors. It highlights the box and opens the on-screen
        /// keyboard, centred horizontally and raised iKeyboardTopMargin pixels above the bottom of
        /// the primary screen's working area. The text is replaced only when the keyboard returns
        /// OK.
        /// </summary>
        private void Textbox_Click(object sender, EventArgs e)
        {
            try
            {
                TextEdit txt = (TextEdit)sender;
                txt.BackColor = Color.PaleGreen;

                frmKeyboard dlg = new frmKeyboard();
                int formX = (System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Right - dlg.Size.Width) / 2;
                int formY = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Bottom - dlg.Size.Height - iKeyboardTopMargin;
                dlg.StartPosition = FormStartPosition.Manual;
                dlg.Location = new Point(formX, formY);
                dlg.TopMost = true;
                dlg.Owner = this;
                dlg.InputString = txt.Text;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    txt.Text = dlg.InputString;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Restores the white background set aside by Textbox_Click once focus leaves the box.
        /// </summary>
        private void Textbox_Leave(object sender, EventArgs e)
        {
            try
            {
                TextEdit txt = (TextEdit)sender;
                txt.BackColor = Color.White;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Reads the card number of an NFC card into txtMemberNo, using the first smart card reader
        /// found.
        /// </summary>
        private void btnReadNFC_Click(object sender, EventArgs e)
        {
            // The first PC/SC pass only gets a reader name; the context is released in finally
            // before the reader is opened by name.
            GS.SCard.WinSCard scard = new GS.SCard.WinSCard();
            string readerName = "";

            try
            {
                scard.EstablishContext();
                scard.ListReaders();
                // With no reader, indexing ReaderNames throws, the error is shown, and readerName
                // stays empty, which triggers the "No reader found" popup.
                readerName = scard.ReaderNames[0];
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                scard.Disconnect();
                scard.ReleaseContext();
            }

            if (readerName == "")
            {
                Util.popupMessage("\n*                         No reader found                         *\n\n");
                return;
            }
            // The member number is cleared before reading, so it stays empty after a failed read
            // or a duplicate card.
            txtMemberNo.Text = "";
            String csn = "";

            SmartCardReader reader = new SmartCardReader(readerName);

            try
            {
                // Connect to the RFID card.
                HidGlobal.OK.SampleCodes.Utilities.ReaderHelper.ConnectToReaderWithCard(reader);
                HidGlobal.OK.SampleCodes.Utilities.ReaderHelper.GetDataCommand(reader, "Get Data Command", HidGlobal.OK.Readers.AViatoR.Components.GetDataCommand.Type.Default);

                // The first four UID bytes, read as hex pairs, form two 16-bit values. Each is
                // padded to five digits and the two are joined into a ten-digit number. For
                // example, "0A1B2C3D" gives 10*256+27=2587 and 44*256+61=11325, so the result is
                // "0258711325".
                int i1 = Convert.ToInt32(HidGlobal.OK.SampleCodes.Utilities.ReaderHelper.UID_Output.Substring(0, 2), 16);
                int i2 = Convert.ToInt32(HidGlobal.OK.SampleCodes.Utilities.ReaderHelper.UID_Output.Substring(2, 2), 16);
                int i3 = Convert.ToInt32(HidGlobal.OK.SampleCodes.Utilities.ReaderHelper.UID_Output.Substring(4, 2), 16);
                int i4 = Convert.ToInt32(HidGlobal.OK.SampleCodes.Utilities.ReaderHelper.UID_Output.Substring(6, 2), 16);
                int k1 = i1 * 256 + i2;
                int k2 = i3 * 256 + i4;
                csn = k1.ToString().PadLeft(5, '0') + k2.ToString().PadLeft(5, '0');

                System.Media.SystemSounds.Beep.Play();

                // A card already assigned to any member in the loaded list is rejected rather than
                // reused.
                List<CompanyMember> dd = Global.pos.companyMemberList.FindAll(x => x.CSN == csn);
                if (dd.Count >= 1)
                {
                    Util.popupMessage("*\n                    Already exists with same number                    *\n\n");
                    return;
                }
                else if (dd.Count == 0)
                {
                    txtMemberNo.Text = csn;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                // Disconnect from current card.
                if (reader.IsConnected)
                {
                    reader.Disconnect(HidGlobal.OK.Readers.Components.CardDisposition.Unpower);
                }
            }
        }

        private void btnCompanyInfo_Click(object sender, EventArgs e)
        {
            BackOffice.frmCompanyAdd f = new BackOffice.frmCompanyAdd();
            f.ShowDialog();
        }

        private void btnLevel_Click(object sender, EventArgs e)
        {
            BackOffice.frmCompanyMemberLevel f = new BackOffice.frmCompanyMemberLevel();
            f.ShowDialog();
        }

        /// <summary>
        /// Rebuilds the department list from the active departments of the selected company.
        /// SelectedItem is read through dynamic, so an item without a Key member fails at run time.
        /// </summary>
        private void cboCompanyName_SelectedIndexChanged(object sender, EventArgs e)
        {
            int companyID = ((dynamic)cboCompanyName.SelectedItem).Key;

            List<CompanyInfo> list = new List<CompanyInfo>();
            list = Global.pos.companyDepartmentList.FindAll(x => x.Active == true && x.CompanyID == companyID).ToList();

            Dictionary<int, string> dictionary = new Dictionary<int, string>();
            foreach (var item in list)
            {
                // Dictionary.Add throws if two departments share an ID.
                dictionary.Add(item.ID, item.Name);
            }

            // A company with no active departments leaves the department box with no data source.
            if (list.Count == 0)
            {
                cboDepartment.DataSource = null;
                return;
            }

            cboDepartment.DataSource = new BindingSource(dictionary, null);
            // The combo binds to the dictionary's pairs, showing the department name and using its
            // ID as the selected value.
            cboDepartment.DisplayMember = "Value";
            cboDepartment.ValueMember = "Key";
        }

        /// <summary>
        /// Disposes the designer container's components along with the form when disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
