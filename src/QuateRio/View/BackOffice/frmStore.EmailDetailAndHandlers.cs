/*
 * Builds the daily sales-detail report file and emails it, and handles many of the store settings
 * form's controls. createEmailReportSalesDetail fills the shared fields dtFrom, dtTo,
 * emailDetailName, reportList and the two sales lists, then writes a PDF or XLS file.
 * sendEmailReport attaches emailDetailName and emailSummaryName, so the detail file must be
 * created before the email is sent. The other handlers keep paired check boxes consistent and copy
 * kitchen slip counts between the text box and the Common.Store fields. They also run SQL updates
 * or deletes on Orders and its detail tables, start backups and open dialogs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Net.Mail;
using System.Data.SqlClient;
using System.Linq;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using HidGlobal.OK;
using Dapper;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraScheduler;
using DevExpress.XtraVerticalGrid.Rows;
using QuateRio.View.BackOffice;
using QuateRio.Common;
using QuateRio.Model;
using MailKit.Net.Smtp;
using MailKit.Security;
using MimeKit;
using MimeKit.Text;

using System.Net.NetworkInformation;
using System.Security.Policy;
using Checkbox = System.Windows.Forms.CheckBox;
using System.Globalization;
using System.Drawing.Drawing2D;
using System.Security.Cryptography;

namespace QuateRio.View.BackOffice
{
    public partial class frmStore : Form
    {
        #region method email

        /// <summary>
        /// Makes one row per active menu item, followed by one row per modifier of that item. It
        /// fills each row with sold quantity (Value4) and amount (Value5), and writes the category
        /// item quantity into Value6. Rows with a nonzero quantity go to the local table, and the
        /// summed amount is passed to the SalesItems report before export. Any exception is shown
        /// in a message box and not rethrown.
        /// </summary>
        private void createEmailReportSalesDetail()
        {
            try
            {
                // The window runs from today at midnight to 24 hours later. The midnight value is
                // found by parsing the current culture's short date text with " 12:00 AM"
                // appended.
                dtFrom = Convert.ToDateTime(DateTime.Today.ToShortDateString() + " 12:00 AM");
                dtTo = dtFrom.AddHours(24);

                txtFromText = dtFrom.ToShortDateString();
                txtToText = dtTo.ToShortDateString();

                // Output goes to a PDF subfolder of the current working directory, which is
                // created when it does not exist.
                string emailReportPath = Directory.GetCurrentDirectory() + "\\PDF";

                if (!Directory.Exists(emailReportPath))
                {
                    Directory.CreateDirectory(emailReportPath);
                }
                // Month and day are written without leading zeros, then the year and "Detail.pdf",
                // so the name changes every day and overwrites only that day's file.
                emailReportPath = emailReportPath + "\\" + DateTime.Today.Month.ToString() + "." + DateTime.Today.Day.ToString() + "." + DateTime.Today.Year + "Detail.pdf";
               // The format is compared case-sensitively. A value other than "PDF" or "XLS" keeps
               // the .pdf name, but no file is exported at the end.
               if (Common.Store.EmailReportExportFormat == "XLS")
                {
                    emailReportPath = emailReportPath.Replace(".pdf", ".xls");
                }
                // sendEmailReport attaches the file at this path when the sales details check box
                // is checked.
                emailDetailName = emailReportPath;
                reportList = new List<Report1>();
                salesItemList = new List<QuateRio.Model.SalesReport>();
                salesItemModifierList = new List<QuateRio.Model.SalesReport>();

                Report1 getReport = new Report1();
                getReport.deleteReport1ToDB();

                if (txtFromText == "" || txtToText == "")
                {
                    return;
                }

                QuateRio.Model.SalesReport salesItemReport = new QuateRio.Model.SalesReport();
                // Both sales queries must return "0". Any other result shows ErrorMessage and
                // returns before any file is written.
                if (salesItemReport.GetSalesItemInfo(salesItemList, dtFrom, dtTo, 0) != "0")
                {
                    MessageBox.Show(salesItemReport.ErrorMessage);
                    return;
                }

                if (salesItemReport.GetSalesItemModifierInfo(salesItemModifierList, dtFrom, dtTo, 0) != "0")
                {
                    MessageBox.Show(salesItemReport.ErrorMessage);
                    return;
                }

                DataSet ds = new DataSet();
                SqlConnection sqlConn;
                // One connection serves the item query and every per-item modifier query.
                // SqlDataAdapter.Fill opens a closed connection and closes it again after filling.
                sqlConn = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO);

                SqlCommand sqlCmd = new SqlCommand();
                sqlCmd.Connection = sqlConn;
                sqlCmd.CommandType = CommandType.Text;
                // The join keeps only active menus in active categories. Ordering by category
                // display order first keeps each category's rows together, which the grouping pass
                // below depends on.
                sqlCmd.CommandText =
                    " select Category_Name, Menu.Name As Menu_Name, Menu.ID As Menu_ID, CategoryID as CatID from Menu " +
                    " inner join Menu_Category on Menu.CategoryID = Menu_Category.ID and Menu_Category.Active = 1 and Menu.Active = 1 " +
                    " order by Menu_Category.DispOrder, Menu.DispOrder " +
                    "";

                DataSet itemds = new DataSet();
                SqlDataAdapter itemda = new SqlDataAdapter(sqlCmd);

                itemda.Fill(itemds);

                if (itemds.Tables[0].Rows.Count > 0)
                {
                    // Each item row is added before its modifiers, so reportList reads item, its
                    // modifiers, next item, and so on.
                    foreach (DataRow item in itemds.Tables[0].Rows) // this for added Item only
                    {
                        
                        // Value11 empty marks an item row. Modifier rows instead carry the
                        // modifier ID in Value11 and leave the menu name in Value2 empty. Value10
                        // always holds the menu ID and Value12 the category ID.
                        Report1 report = new Report1();
                        // Item should be default and not modifier
                        report.Value1 = item["Category_Name"].ToString();
                        report.Value2 = item["Menu_Name"].ToString();
                        report.Value3 = "";
                        report.Value10 = item["Menu_ID"].ToString();
                        report.Value11 = "";
                        report.Value12 = item["CatID"].ToString();
                        reportList.Add(report);

                        SqlCommand mdsqlCmd = new SqlCommand();
                        mdsqlCmd.Connection = sqlConn;
                        mdsqlCmd.CommandType = CommandType.Text;
                        // The modifier query is parameterized by the menu ID and runs once for
                        // each item row.
                        mdsqlCmd.CommandText = " Select * From Menu_Modifier Where MenuID = @MenuID";
                        mdsqlCmd.Parameters.AddWithValue("@MenuID", report.Value10);
                        ds = new DataSet();
                        SqlDataAdapter mdda = new SqlDataAdapter(mdsqlCmd);

                        mdda.Fill(ds);

                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow dt in ds.Tables[0].Rows)
                            {
                                Report1 mdreport = new Report1();
                                mdreport.Value1 = item["Category_Name"].ToString();
                                mdreport.Value2 = "";
                                mdreport.Value3 = dt["Name"].ToString();
                                mdreport.Value10 = item["Menu_ID"].ToString();
                                mdreport.Value11 = dt["ID"].ToString();
                                mdreport.Value12 = item["CatID"].ToString();
                                reportList.Add(mdreport);
                            } // end of modifier
                        }
                    } // end of Items
                }
               
                // CatID tracks the current category, iStart is the first index of its run and i
                // the current index. When the category changes at index i, rows iStart to i-1 get
                // the accumulated quantity and the counters restart. Example: rows 0 to 2 in
                // category A with item quantities 3 and 2, and row 3 in category B. At i=3, rows
                // 0, 1 and 2 all get Value6 "5".
                string CatID = "-1";
                int i = -1;
                int iStart = 0;
              
                int CatItemQty = 0;
                decimal CatItemAmount = 0;
                foreach (Report1 report1 in reportList)
                {
                    i++;
                    if (i > 0)
                    {
                        // A null category ID never starts a new group.
                        if (report1.Value12 != null  && CatID != report1.Value12)
                        {
                            if (iStart >= 0)
                            {
                                for (int x = iStart; x < i; x++)
                                {
                                    reportList[x].Value6 = CatItemQty.ToString();
                                }
                            }

                            CatID = report1.Value12;
                            CatItemQty = 0;
                            CatItemAmount = 0;
                            iStart = i;
                        }
                        else
                        {
                            CatID = report1.Value12;
                        }
                    }
                    else
                    {
                        CatID = report1.Value12;
                    }

                    // item
                    var ItemInfo = salesItemList.Find(x => x.MenuID == report1.Value10);
                    // Find returns the first sales entry for the menu ID. Modifier rows also match
                    // here through Value10, but the modifier block below overwrites their values.
                    if (ItemInfo == null)
                    {
                        report1.Value4 = "0";
                        report1.Value5 = "0.00";
                        
                    }
                    else
                    {
                        report1.Value4 = ItemInfo.OrderDetailsQuantity2;
                        // Amounts use two decimals in the invariant culture so the
                        // Convert.ToDecimal call with InvariantCulture below parses them back
                        // exactly.
                        report1.Value5 = ItemInfo.OrderDetailsPrice.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);

                        // Only item rows add to the category quantity. The quantity text goes
                        // through Convert.ToInt32, so non-numeric text ends the whole method in
                        // the catch.
                        if (report1.Value11 == "")
                        {
                            CatItemQty = CatItemQty + Convert.ToInt32(ItemInfo.OrderDetailsQuantity2);
                            CatItemAmount = CatItemAmount + ItemInfo.OrderDetailsPrice;
                        }

                    }

                    // modifier
                    if (report1.Value11 != "")
                    {
                        // A modifier's sales are matched only by the modifier ID in Value11. A
                        // modifier with no sales gets "0" and "0.00" even when its menu item sold.
                        var ModifierInfo = salesItemModifierList.Find(x => x.MenuModifierID == report1.Value11);
                        if (ModifierInfo == null)
                        {
                            report1.Value4 = "0";
                            report1.Value5 = "0.00";
                            
                        }
                        else
                        {
                            report1.Value4 = ModifierInfo.ModifiersQuantity2;
                            report1.Value5 = ModifierInfo.ModifiersPrice.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                        }
                    }
                } // end of foreach

                // The rows of the last category run get their quantity here. This happens only
                // when i exceeds 1, that is when reportList has at least three rows.
                if (i > 1)
                {
                    for (int x = iStart; x < reportList.Count; x++)
                    {
                        reportList[x].Value6 = CatItemQty.ToString();
                    }
                }
                sqlConn.Close();

                decimal totalSalesAmt = 0;
                foreach (Report1 report1 in reportList)
                {
                    // Only rows whose quantity text is not "0" are written. Their five date fields
                    // all get the same fixed value first.
                    if (report1.Value4 != "0")
                    {
                        report1.Date1 = new DateTime(2000, 1, 1);
                        report1.Date2 = new DateTime(2000, 1, 1);
                        report1.Date3 = new DateTime(2000, 1, 1);
                        report1.Date4 = new DateTime(2000, 1, 1);
                        report1.Date5 = new DateTime(2000, 1, 1);
                        report1.addReport1ToDB_Local(0);
                    }
                    // The total adds every row's amount, item and modifier rows alike. Example: an
                    // item at 12.50 and its modifier at 1.00 give 13.50.
                    if (report1.Value5 != null && report1.Value5 != "" && report1.Value5 != "0.00")
                    {
                        totalSalesAmt = totalSalesAmt + Convert.ToDecimal(report1.Value5, CultureInfo.InvariantCulture);
                    }
                }

                // sales detail = menu,        1 parameter - Sales Report detail / not summary
                SalesItems salesItemsReport = new SalesItems();
                // InitData receives the total before CreateDocument builds the pages that the
                // export calls write.
                salesItemsReport.InitData(totalSalesAmt);
                salesItemsReport.CreateDocument();

                if (Common.Store.EmailReportExportFormat == "PDF")
                {
                    salesItemsReport.ExportToPdf(emailReportPath);
                }
                else if (Common.Store.EmailReportExportFormat == "XLS")
                {
                    salesItemsReport.ExportToXls(emailReportPath);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(" error : " + e.Message.ToString());
            }
        }
        /// <summary>
        /// Builds a MIME message from the sender and recipient text boxes. It attaches the summary
        /// and detail files that their check boxes select, then sends through the store's SMTP
        /// settings. Attachments.Add reads each file from disk, so a missing file throws, and any
        /// failure is shown in a message box.
        /// </summary>
        private void sendEmailReport()
        {
            try
            {
                MimeMessage message = new MimeMessage();
                BodyBuilder builder = new BodyBuilder();

                message.From.Add(new MailboxAddress("", txtSenderEmail.Text));
                message.To.Add(new MailboxAddress("", txtRecipientEmail.Text));
                message.Subject = "Landevio Email Report";

                BodyBuilder body = new BodyBuilder();
                body.TextBody = "";
                if (chkEmailSalesSummary.Checked)
                {
                    body.Attachments.Add(emailSummaryName);
                }
                if (chkEmailSalesDetails.Checked)
                {
                    body.Attachments.Add(emailDetailName);
                }
                message.Body = body.ToMessageBody();

                MailKit.Net.Smtp.SmtpClient client = new MailKit.Net.Smtp.SmtpClient();

                // The port text must convert to an integer. SslOnConnect starts TLS as soon as the
                // connection opens, before any SMTP command.
                int port = Convert.ToInt32(Common.Store.SmtpPort);
                client.Connect(Common.Store.SmtpServer, port, SecureSocketOptions.SslOnConnect);

                client.Authenticate(Common.Store.SmtpID, Common.Store.SmtpPwd);

                client.Send(message);
                client.Disconnect(true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion


        /// <summary>
        /// After a Yes answer, saves a StationInfo with the current time as RegisterDate and one
        /// fixed value in the three extra dates. It passes -99999 to SaveStationInfoToDB and then
        /// shows a Done box.
        /// </summary>
        private void btnStations_Click(object sender, EventArgs e)
        {
            frmMessageYesNoSmall view = new frmMessageYesNoSmall();
            view.FontColor = "Red";
            view.Message = "You must restart all stations to reset. Do you want to reset station IDs?";
            if (view.ShowDialog() != DialogResult.Yes)
            {
                return;
            }

            Model.StationInfo si = new StationInfo();
            si.RegisterDate = DateTime.Now;
            DateTime dt = new DateTime(2000, 1, 1);
            si.DatExt3 = si.DatExt2 = si.DatExt1 = dt;
            si.SaveStationInfoToDB(-99999);

            XtraMessageBoxArgs args = new XtraMessageBoxArgs();
            args.Caption = "Information";
            args.Text = "*                              Done.                              *" + "\n\n";
            args.Buttons = new DialogResult[] { DialogResult.OK };
            args.Showing += new EventHandler<XtraMessageShowingArgs>(Util.Args_Showing_OK);
            XtraMessageBox.Show(args).ToString();
        }

        private void cboStorePayDay_DrawItem(object sender, DrawItemEventArgs e)
        {

        }

        private void frmStore_Shown(object sender, EventArgs e)
        {
        }


        private void cboDefaultEmpOnlineOrder_SelectedValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Unchecking the smart option also clears both before and after options. Checking it
        /// leaves them as they are.
        /// </summary>
        private void chkAskNameSmart_Click(object sender, EventArgs e)
        {
            if (!chkAskNameSmart.Checked)
            {
                chkAskNameOnTakingOutBefore.Checked = false;
                chkAskNameOnTakingOutAfter.Checked = false;
            }
        }

        /// <summary>
        /// Turning self order off clears its URL. Turning it on leaves the box empty for entry.
        /// </summary>
        private void chkSelfOrder_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSelfOrder.Checked == false)
            {
                txtSelfOrderUrl.Text = "";
            }
        }

        private void chkOnlineOrder_CheckedChanged(object sender, EventArgs e)
        {
            
        }

    
        /// <summary>
        /// Index 0 shows "1". Indexes 1 to 10 show the stored slip count for that kitchen. Setting
        /// Text raises txtNoOfKitchenSlip_TextChanged, which writes the same value back, and for
        /// index 0 writes nothing.
        /// </summary>
        private void cboNoOfKitchen_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cboNoOfKitchen.SelectedIndex)
            {
                case 0:
                    txtNoOfKitchenSlip.Text = "1";
                    break;
                case 1:
                    txtNoOfKitchenSlip.Text = Common.Store.NoOfKitchen01.ToString();
                    break;
                case 2:
                    txtNoOfKitchenSlip.Text = Common.Store.NoOfKitchen02.ToString();
                    break;
                case 3:
                    txtNoOfKitchenSlip.Text = Common.Store.NoOfKitchen03.ToString();
                    break;
                case 4:
                    txtNoOfKitchenSlip.Text = Common.Store.NoOfKitchen04.ToString();
                    break;
                case 5:
                    txtNoOfKitchenSlip.Text = Common.Store.NoOfKitchen05.ToString();
                    break;
                case 6:
                    txtNoOfKitchenSlip.Text = Common.Store.NoOfKitchen06.ToString();
                    break;
                case 7:
                    txtNoOfKitchenSlip.Text = Common.Store.NoOfKitchen07.ToString();
                    break;
                case 8:
                    txtNoOfKitchenSlip.Text = Common.Store.NoOfKitchen08.ToString();
                    break;
                case 9:
                    txtNoOfKitchenSlip.Text = Common.Store.NoOfKitchen09.ToString();
                    break;
                case 10:
                    txtNoOfKitchenSlip.Text = Common.Store.NoOfKitchen10.ToString();
                    break;
            }
        }

        /// <summary>
        /// Empty text stores 0. Other text goes through Convert.ToInt16, so it must be digits
        /// within the Int16 range. The value goes to the Common.Store field for the kitchen
        /// selected in cboNoOfKitchen.
        /// </summary>
        private void txtNoOfKitchenSlip_TextChanged(object sender, EventArgs e)
        {
            int ikitchenSlip = 0;
            if (txtNoOfKitchenSlip.Text == "")
            {
                ikitchenSlip = 0;
            }
            else
            {
                ikitchenSlip = Convert.ToInt16(txtNoOfKitchenSlip.Text);
            }
            switch (cboNoOfKitchen.SelectedIndex)
            {
                case 1:
                    Common.Store.NoOfKitchen01 = ikitchenSlip;
                    break;
                case 2:
                    Common.Store.NoOfKitchen02 = ikitchenSlip;
                    break;
                case 3:
                    Common.Store.NoOfKitchen03 = ikitchenSlip;
                    break;
                case 4:
                    Common.Store.NoOfKitchen04 = ikitchenSlip;
                    break;
                case 5:
                    Common.Store.NoOfKitchen05 = ikitchenSlip;
                    break;
                case 6:
                    Common.Store.NoOfKitchen06 = ikitchenSlip;
                    break;
                case 7:
                    Common.Store.NoOfKitchen07 = ikitchenSlip;
                    break;
                case 8:
                    Common.Store.NoOfKitchen08 = ikitchenSlip;
                    break;
                case 9:
                    Common.Store.NoOfKitchen09 = ikitchenSlip;
                    break;
                case 10:
                    Common.Store.NoOfKitchen10 = ikitchenSlip;
                    break;
            }
        }

        private void chkShowNameButton_Click(object sender, EventArgs e)
        {
          
        }

        private void txtBizPhoneNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digit and control keys such as Backspace reach the box. This filters typed
            // keys, not pasted text.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);

        }


        /// <summary>
        /// checkBackupFolder runs on every station. Only a server station then checks the folder
        /// named for today's weekday and opens the backup dialog.
        /// </summary>
        private void btnManualBackup_Click(object sender, EventArgs e)
        {
            checkBackupFolder();
            
            if (StationSetting.ServerFlag)
            {
                DateTime currentDate = DateTime.Now;
                switch (currentDate.DayOfWeek)
                {
                    case DayOfWeek.Sunday:
                        Util.checkFolder("Sunday");
                        break;
                    case DayOfWeek.Monday:
                        Util.checkFolder("Monday");
                        break;
                    case DayOfWeek.Tuesday:
                        Util.checkFolder("Tuesday");
                        break;
                    case DayOfWeek.Wednesday:
                        Util.checkFolder("Wednesday");
                        break;
                    case DayOfWeek.Thursday:
                        Util.checkFolder("Thursday");
                        break;
                    case DayOfWeek.Friday:
                        Util.checkFolder("Friday");
                        break;
                    case DayOfWeek.Saturday:
                        Util.checkFolder("Saturday");
                        break;
                }

                dlgBackup eds = new dlgBackup();
                eds.ShowDialog();
            }
        }

        private void DoneItem_Checked(object sender, EventArgs e)
        {

        }

        private void cboDefaultGuestInfo_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void txtReceiptPrintName_TextChanged(object sender, EventArgs e)
        {

        }

        private void btnClearKDSOrders_Click(object sender, EventArgs e)
        {
            XtraMessageBoxArgs args = new XtraMessageBoxArgs();
            args.Caption = "  Question";
            args.Text = "*          Do you want to clear orders in KDS ?         *" + "\n\n";
            args.Buttons = new DialogResult[] { DialogResult.Yes, DialogResult.No };
            args.Showing += new EventHandler<XtraMessageShowingArgs>(Util.Args_Showing_YesNo);
            // ClearKDSOrders runs only after Yes, and the DONE message appears even if the update
            // reported an error.
            if (XtraMessageBox.Show(args) == DialogResult.Yes)
            {
                ClearKDSOrders();
                MessageBox.Show("*                         DONE                         *\n");
            }
        }

        private void btnClearKDSOrderHistory_Click(object sender, EventArgs e)
        {
            XtraMessageBoxArgs args = new XtraMessageBoxArgs();
            args.Caption = "  Question";
            args.Text = "*          Do you want to clear History in KDS ?         *" + "\n\n";
            args.Buttons = new DialogResult[] { DialogResult.Yes, DialogResult.No };
            args.Showing += new EventHandler<XtraMessageShowingArgs>(Util.Args_Showing_YesNo);
            // ClearKDSHistory runs only after Yes, and DONE is shown afterward in every case.
            if (XtraMessageBox.Show(args) == DialogResult.Yes)
            {
                ClearKDSHistory();
                MessageBox.Show("*                         DONE                         *\n");
            }

        }

        /// <summary>
        /// Sets KitchenDisplayDone to 99 on orders created in the last 48 hours, counted back from
        /// now. Rows already at 9 are left alone. The dates are written as yyyyMMdd HH:mm:ss, which
        /// the database reads the same whatever its language.
        /// </summary>
        private void ClearKDSOrders()
        {
            SqlServerDB db = new SqlServerDB();

            string query = "Update Orders Set KitchenDisplayDone = 99 " +
                "Where CreateDate Between '" + DateTime.Now.AddDays(-2).ToString("yyyyMMdd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "' And '" + DateTime.Now.ToString("yyyyMMdd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "' And KitchenDisplayDone != 9";
            try
            {
                // If DbConnect returns false, nothing runs and no message is shown. The finally
                // block calls DbClose on every path, including the early return.
                if (db.DbConnect())
                {
                    db.DbOpen();

                    bool isSuccess = db.DbCommand(query);

                    if (!isSuccess)
                    {
                        MessageBox.Show(db.ErrorMessage);
                        return;
                    }

                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
            finally
            {
                db.DbClose();
            }
        }
        /// <summary>
        /// Sets KitchenDisplayDone to 99 on orders created in the last 48 hours. It uses the same
        /// invariant date format as ClearKDSOrders, but also covers rows already at 9.
        /// </summary>
        private void ClearKDSHistory()
        {
            SqlServerDB db = new SqlServerDB();
            string query = "Update Orders Set KitchenDisplayDone = 99 Where CreateDate Between '" + DateTime.Now.AddDays(-2).ToString("yyyyMMdd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "' And '" + DateTime.Now.ToString("yyyyMMdd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "'";

            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();

                    bool isSuccess = db.DbCommand(query);

                    if (!isSuccess)
                    {
                        MessageBox.Show(db.ErrorMessage);
                        return;
                    }

                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
            finally
            {
                db.DbClose();
            }
        }

        private void tableLayoutPanel10_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Shared handler for both password check boxes. It acts only when the sender becomes
        /// checked and then unchecks the other, so at most one is checked, while both may be
        /// unchecked. The unchecking raises this handler again, which then does nothing because
        /// that box is unchecked.
        /// </summary>
        private void Password_CheckedChanged(object sender, EventArgs e)
        {
            CheckEdit oButton = sender as CheckEdit;
            try
            {
                if (oButton.Checked)
                {
                    if (oButton.Name == "chkRequirePassword")
                    {
                        chkKeepPassword.Checked = !chkRequirePassword.Checked;
                    }
                    else if (oButton.Name == "chkKeepPassword")
                    {
                        chkRequirePassword.Checked = !chkKeepPassword.Checked;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void label137_Click(object sender, EventArgs e)
        {

        }

        private void label73_Click(object sender, EventArgs e)
        {

        }

        private void btnCreditcardTerminal_Click(object sender, EventArgs e)
        {
            var view = new frmTerminalList();
            view.ShowDialog();
        }

        private void cboBusinessStart_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cbTipGuideOption_TextChanged(object sender, EventArgs e)
        { 
        }

        private void txtNotifyMsg_TextChanged(object sender, EventArgs e)
        {

        }

        private void chkForceCashierIn_CheckedChanged(object sender, EventArgs e)
        {
            // Prevent cashier out is usable only while force cashier in is checked. Unchecking the
            // latter also clears and disables it.
            if (chkForceCashierIn.Checked)
            {
                chkPreventCashierOut.Enabled =true;
            }
            else
            {
                chkPreventCashierOut.Checked = false;
                chkPreventCashierOut.Enabled = false;
            }
        }

        

        private void chkRequireClockInBefStart_CheckedChanged(object sender, EventArgs e)
        {

            try
            {
                // Prevent clock out follows the same rule as the cashier boxes. It is cleared and
                // disabled whenever clock-in before start is unchecked.
                if (chkRequireClockInBefStart.Checked)
                {
                    chkPreventClockOut.Enabled = true;
                }
                else
                {
                    chkPreventClockOut.Checked = false;
                    chkPreventClockOut.Enabled = false;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void btnSyncSelfOrder_Click(object sender, EventArgs e)
        {
            // The sync starts only while the setting reads "None". RunWorkerAsync throws
            // InvalidOperationException if the worker is still busy.
            if (Common.Store.SelfSinceDateFromSync != "None")
            {
                return;
            }

            _bgWorkerSelfOrder.RunWorkerAsync();
        }

        private void ExecuteWorkerSelfOrder(object sender, DoWorkEventArgs e)
        {
        }

        /// <summary>
        /// After the worker finishes, stores today's date plus one year in the
        /// SelfSinceDateFromSync row of zSetting. The date is written as text in the current
        /// culture's default DateTime format.
        /// </summary>
        private void CompleteWorkerSelfOrder(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                Database db = new Database();

                string query = "Update zSetting Set Value = '" + DateTime.Today.AddYears(1) + "' " + 
                    "where Description = 'SelfSinceDateFromSync'";

                if (!db.updateDatawithQuery(query))
                {
                    MessageBox.Show(db.ErrorMessage);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Deletes rows for StationID 8888888 whose OrderDate lies between parSince and today, with
        /// dates written as current-culture short dates. Order_Details and Order_Details_Modifiers
        /// go first, because they are found through the join on Orders and would no longer match
        /// once the parent rows are deleted.
        /// </summary>
        private void deleteSelfOrderFromPOS(DateTime parSince)
        {
            try
            {
                Database db = new Database();

                string query = "DELETE FROM child FROM Order_Details AS child INNER JOIN Orders AS parent ON child.OrderID = parent.OrderID " +
                    "WHERE parent.StationID = 8888888 and parent.OrderDate between '" + parSince.ToShortDateString() + "' AND '" + DateTime.Today.ToShortDateString() + "'; " + 
                                "DELETE FROM child FROM Order_Details_Modifiers AS child INNER JOIN Orders AS parent ON child.OrderID = parent.OrderID " +
                    "WHERE parent.StationID = 8888888 and parent.OrderDate between '" + parSince.ToShortDateString() + "' AND '" + DateTime.Today.ToShortDateString() + "'; " + 
                                "DELETE FROM parent FROM Orders AS parent WHERE parent.StationID = 8888888 and parent.OrderDate between '" + parSince.ToShortDateString() + "' AND '" + DateTime.Today.ToShortDateString() + "';" ;

                if (!db.updateDatawithQuery(query))
                {
                    MessageBox.Show(db.ErrorMessage);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }


        private void tlPrintingRight_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Disposes the form's component container only when called with disposing true, then lets
        /// the base Form release its own resources.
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
