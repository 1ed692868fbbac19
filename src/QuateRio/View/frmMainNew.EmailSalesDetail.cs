/*
 * Builds the daily sales-detail report file, mails report attachments over SMTP, redefines a
 * stored procedure that queries orders, and holds two background-worker handlers.
 * createEmailReportSalesDetail picks a 24-hour window and reuses today's file if one already
 * exists. Otherwise it reads active menu items and their modifiers, matches them against the
 * period's sales, totals quantities per category and writes the report as PDF or XLS. It stores
 * the file path in emailDetailName and sets emailReady on the form and in Util. sendEmailReport
 * attaches the files named by emailSummaryName and emailDetailName, so those must be set before it
 * runs, and it clears both flags afterwards.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Data.SqlClient;
using System.Data;
using QuateRio.Common;
using QuateRio.Model;
using MailKit.Net.Smtp;
using MimeKit;
namespace QuateRio.View
{
    public partial class frmMainNew : Form
    {
        /// <summary>
        /// All steps after the early checks run in one try block. Any exception, such as a failed
        /// database call or a sales quantity that is not an integer, ends the build with a message
        /// box that names this method.
        /// </summary>
        private void createEmailReportSalesDetail()
        {
            string strSavePath;

            // The window depends on the text of EmailReportHour from index 6 on. "AM" selects the
            // previous day from midnight to midnight, and anything else selects the current day.
            // In both cases dtTo is exactly 24 hours after dtFrom.
            if (Store.EmailReportHour.Substring(6) == "AM")
            {
                this.dtFrom = Convert.ToDateTime(DateTime.Today.AddDays(-1).ToShortDateString() + " 12:00 AM");
                this.dtTo = this.dtFrom.AddHours(24);
            }
            else
            { 
                this.dtFrom = Convert.ToDateTime(DateTime.Today.ToShortDateString() + " 12:00 AM");
                this.dtTo = this.dtFrom.AddHours(24);
            }

            // These short-date strings are only checked for emptiness below, while the sales
            // queries use dtFrom and dtTo.
            this.txtFromText = this.dtFrom.ToShortDateString();
            this.txtToText = this.dtTo.ToShortDateString();

            // Report files go into a PDF folder under the process's current working directory,
            // which is created on first use.
            strSavePath = Directory.GetCurrentDirectory() + "\\PDF";

            if (!System.IO.Directory.Exists(strSavePath))
            {
                System.IO.Directory.CreateDirectory(strSavePath);
            }

            // The name is built from today's month, day and year without zero padding, so there is
            // one file per calendar day. For XLS only the extension is swapped.
            strSavePath = strSavePath + "\\" + DateTime.Today.Month.ToString() + "." + DateTime.Today.Day.ToString() + "." + DateTime.Today.Year + "Detail.pdf";
            if (Store.EmailReportExportFormat == "XLS")
            {
                strSavePath = strSavePath.Replace(".pdf", ".xls");
            }

            // A file already present for today is reused as it is. The path and ready flags are
            // set and every query is skipped, so a second call on the same day neither rebuilds
            // nor refreshes the report.
            if (System.IO.File.Exists(strSavePath))
            {
                emailDetailName = strSavePath;
                emailReady = true;
                Util.emailReady = true;
                return;
            }

            emailDetailName = strSavePath;
            emailReady = true;
            Util.emailReady = true;

            try
            {
                reportList = new List<Report1>();
                salesItemList = new List<SalesReport>();
                salesItemModifierList = new List<SalesReport>();

                // deleteReport1ToDB is called before any rows are saved with addReport1ToDB_Local
                // further down.
                Report1 report1 = new Report1();
                report1.deleteReport1ToDB();

                if (this.txtFromText == "" || this.txtToText == "")
                {
                    return;
                }

                SalesReport salesReport = new SalesReport();
                // Both sales loaders fill the list passed in and return "0" on success. Any other
                // result shows the loader's ErrorMessage and stops before a file is written.
                if (salesReport.GetSalesItemInfo(salesItemList, this.dtFrom, this.dtTo, 0) != "0")
                {
                    MessageBox.Show(salesReport.ErrorMessage);
                    return;
                }

                if (salesReport.GetSalesItemModifierInfo(salesItemModifierList, this.dtFrom, this.dtTo, 0) != "0")
                {
                    MessageBox.Show(salesReport.ErrorMessage);
                    return;
                }

                System.Data.DataSet ds = new System.Data.DataSet();

                SqlConnection con = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO);

                // Only active items in active categories are read, ordered by category display
                // order and then item display order. This keeps each category's rows next to each
                // other, which the category totalling below depends on.
                SqlDataAdapter adpt = new SqlDataAdapter(new SqlCommand(
                                    " select Category_Name, Menu.Name As Menu_Name, Menu.ID As Menu_ID, CategoryID as CatID from Menu " +
                                    " inner join Menu_Category on Menu.CategoryID = Menu_Category.ID and Menu_Category.Active = 1 and Menu.Active = 1 " +
                                    " order by Menu_Category.DispOrder, Menu.DispOrder " +
                                    " ", con) {CommandType = CommandType.Text });
                System.Data.DataSet dset = new System.Data.DataSet();
                adpt.Fill(dset);

                if (dset.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow drow in dset.Tables[0].Rows)
                    {
                        // A menu row leaves Value3 and Value11 empty. An empty Value11 is how
                        // later steps tell menu rows apart from modifier rows.
                        Report1 report = new Report1();

                        report.Value1 = drow["Category_Name"].ToString();

                        report.Value2 = drow["Menu_Name"].ToString();
                        report.Value3 = "";

                        report.Value10 = drow["Menu_ID"].ToString();
                        report.Value11 = "";
                        report.Value12 = drow["CatID"].ToString();

                        reportList.Add(report);

                        // One parameterized query per menu item fetches its modifiers. Each
                        // modifier becomes a row right after its menu row, carrying the category
                        // and menu ID plus the modifier's own name and ID, with an empty Value2.
                        SqlCommand modifierCommand = new SqlCommand(" Select * From Menu_Modifier Where MenuID = @MenuID", con) { CommandType = CommandType.Text };
                        modifierCommand.Parameters.AddWithValue("@MenuID", report.Value10);
                        SqlDataAdapter adpt2 = new SqlDataAdapter(modifierCommand);
                        ds = new System.Data.DataSet();
                        adpt2.Fill(ds);
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow drow_modi in ds.Tables[0].Rows)
                            {
                                Report1 report_modi = new Report1();

                                report_modi.Value1 = drow["Category_Name"].ToString();
                                report_modi.Value2 = "";
                                report_modi.Value3 = drow_modi["Name"].ToString();

                                report_modi.Value10 = drow["Menu_ID"].ToString();
                                report_modi.Value11 = drow_modi["ID"].ToString();
                                report_modi.Value12 = drow["CatID"].ToString();

                                reportList.Add(report_modi);
                            }
                        }
                    }
                }

                // i is the index of the current row and j is the first index of the current
                // category run. When a row's category differs from the one before, rows j to i-1
                // get that run's quantity total in Value6 and the counters reset. Example: A menu
                // (quantity 3), its modifier, then B menu (quantity 2). At i = 2, rows 0 and 1 get
                // "3", and after the loop row 2 gets "2".
                string catID_oldone = "-1";
                int i = -1;
                int j = 0;
                int catSum = 0;
                decimal catAmountSum = 0;

                foreach (Report1 report1Item in reportList)
                {
                    i++;

                    // The first row (i = 0) goes to the else branch, which only records its
                    // category, so the starting "-1" is never compared.
                    if (i > 0 && report1Item.Value12 != null && catID_oldone != report1Item.Value12)
                    {
                        if (j >= 0)
                        {
                            for (int ii = j; ii < i; ii++)
                            {
                                reportList[ii].Value6 = catSum.ToString();
                            }
                        }

                        catID_oldone = report1Item.Value12;
                        catSum = 0;
                        catAmountSum = 0;
                        j = i;
                    }
                    else
                    {
                        catID_oldone = report1Item.Value12;
                    }

                    // Every row, modifier rows included, is first matched by menu ID. A menu with
                    // no sales in the window gets quantity "0" and amount "0.00".
                    SalesReport resultSalesReportItem = this.salesItemList.Find(x => x.MenuID == report1Item.Value10);

                    if (resultSalesReportItem == null)
                    {
                        report1Item.Value4 = "0";
                        report1Item.Value5 = "0.00";
                    }
                    else
                    {
                        report1Item.Value4 = resultSalesReportItem.OrderDetailsQuantity2;
                        report1Item.Value5 = resultSalesReportItem.OrderDetailsPrice.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);

                        // Only menu rows add to the category total, so modifier quantities never
                        // enter catSum. Convert.ToInt32 throws if the quantity text is not an
                        // integer.
                        if (report1Item.Value11 == "")
                        {
                            catSum += Convert.ToInt32(resultSalesReportItem.OrderDetailsQuantity2);
                            catAmountSum += resultSalesReportItem.OrderDetailsPrice;
                            
                        }
                    }

                    // For a modifier row, the modifier's own sales replace the menu values set
                    // above, falling back to zero when the modifier has no sales in the window.
                    if (report1Item.Value11 != "")
                    {
                        resultSalesReportItem = this.salesItemModifierList.Find(x => x.MenuModifierID == report1Item.Value11);

                        if (resultSalesReportItem == null)
                        {
                            report1Item.Value4 = "0";
                            report1Item.Value5 = "0.00";
                        }
                        else
                        {
                            report1Item.Value4 = resultSalesReportItem.ModifiersQuantity2;
                            report1Item.Value5 = resultSalesReportItem.ModifiersPrice.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                        }
                    }                    
                }

                // The last category run has no later row to trigger its write, so it is filled
                // here. When the list has two rows or fewer, this block is skipped and the final
                // run gets no Value6.
                if (i > 1) 
                {                    
                    for (int k = j; k < this.reportList.Count; k++)
                    {
                        this.reportList[k].Value6 = catSum.ToString();
                    }
                }
                // Fill opens and closes a connection that starts closed, so the connection is not
                // held open between the per-menu queries.
                con.Close();

                decimal totalSales = 0;

                // Only rows whose quantity is not "0" are saved. totalSales adds every nonzero
                // amount, modifier rows included, and parses it with the invariant culture used
                // when the amounts were formatted.
                foreach (Report1 report1Item in reportList)
                {
                    if (report1Item.Value4 != "0")
                    {
                        report1Item.Date1 = new DateTime(2000, 1, 1);
                        report1Item.Date2 = new DateTime(2000, 1, 1);
                        report1Item.Date3 = new DateTime(2000, 1, 1);
                        report1Item.Date4 = new DateTime(2000, 1, 1);
                        report1Item.Date5 = new DateTime(2000, 1, 1);
                        report1Item.addReport1ToDB_Local(0);
                    }

                    if (report1Item.Value5 != null && report1Item.Value5 != "" && report1Item.Value5 != "0.00")
                    {
                        totalSales += Convert.ToDecimal(report1Item.Value5, System.Globalization.CultureInfo.InvariantCulture);
                    }
                }
                
                // totalSales is handed to the report before CreateDocument builds it. The export
                // format picks the writer, and a format other than PDF or XLS writes no file even
                // though the path and flags are already set.
                SalesItems rptSalesItems = new SalesItems();
                rptSalesItems.InitData (totalSales);
                rptSalesItems.CreateDocument();

                if (Store.EmailReportExportFormat == "PDF")
                {
                    rptSalesItems.ExportToPdf(strSavePath);
                }
                else if(Store.EmailReportExportFormat == "XLS")
                {
                    rptSalesItems.ExportToXls(strSavePath);
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(" createEmailReportSalesDetail : " + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Attachments are the files the summary and detail builders named. A missing file is skipped without notice, so
        /// a message with no attachments can still be sent.
        /// </summary>
        private void sendEmailReport()
        {
            try
            {
                var email = new MimeMessage();
                var bodyBuilder = new BodyBuilder();
                // Sender and recipient are single addresses from Store with empty display names.
                // The text body is empty, so the attachments carry all the content.
                email.From.Add(new MailboxAddress("", Store.EmailReportSender));
                email.To.Add(new MailboxAddress("", Store.EmailReportRecipient));
                email.Subject = "Landevio Email Report";

                bodyBuilder.TextBody = "";

                // Each attachment needs both its setting to be "1" and its file to exist on disk.
                if (Store.EmailReportSalesSummary == "1")
                {
                    if (File.Exists(emailSummaryName))
                    {
                        bodyBuilder.Attachments.Add(emailSummaryName);
                    }                    
                }

                if (Store.EmailReportSalesDetail == "1")
                {
                    if (File.Exists(emailDetailName))
                    {
                        bodyBuilder.Attachments.Add(emailDetailName);
                    }                    
                }

                email.Body = bodyBuilder.ToMessageBody();

                var smtpClient = new SmtpClient();

                // SmtpPort is converted with Convert.ToInt32, so a non-numeric setting throws and
                // ends in the catch block.
                int tryPort = Convert.ToInt32(Store.SmtpPort);

                // SslOnConnect starts TLS as soon as the socket connects, so the configured port
                // must expect an implicit TLS handshake rather than STARTTLS.
                smtpClient.Connect(Store.SmtpServer, tryPort, MailKit.Security.SecureSocketOptions.SslOnConnect);

                smtpClient.Authenticate(Store.SmtpID, Store.SmtpPwd);
                smtpClient.Send(email);
                // Disconnect(true) sends QUIT before closing the connection.
                smtpClient.Disconnect(true);

                // The ready flags are cleared here on success and also in the catch block, so a
                // failed send leaves them cleared as well.
                emailReady = false;
                Util.emailReady = false;
            }
            catch (Exception ex)
            {
                Util.emailReady = false;
                emailReady = false;
                MessageBox.Show(" sendEmailReport: " + ex.Message.ToString());
            }

        }

        private void alterSP()
        {
            try
            {
                string sqlCommandText = @"ALTER PROC [dbo].[GetCurrentOpenOrders]
@orderDateBegin datetime,
@orderDateEnd datetime,
@Kind int = null
AS
BEGIN
    IF ( @Kind IS NULL )   /* 값이 없으면  오늘의 모든 오더 + 최근 5일간의 Open Order*/
        BEGIN
            SELECT Orders.*, Employees.FirstName as OrderEmpFirstName, Employees.LastName as OrderEmpLastName FROM Orders inner Join Employees on ( Employees.ID = Orders.OrderEmp ) AND
			                                                  (   ( Orders.OrderDate between @orderDateBegin and @orderDateEnd ) Or    /* Today :Every Orders */
		                                                      (   ( Orders.OrderDate between DATEADD(DD,-1,@orderDateBegin) and @orderDateBegin )   and Orders.Status = 1 )	)/* Past : Only Open Orders */
			                                                Order by OrderNo
        END
    ELSE IF( @Kind = 1 )   /* 값이 1 이면 주어진 From - End 사이의 모든 Order  */
        BEGIN
            SELECT Orders.*, Employees.FirstName as OrderEmpFirstName, Employees.LastName as OrderEmpLastName FROM Orders Inner Join Employees On Employees.ID = Orders.OrderEmp AND
            ( OrderDate between @orderDateBegin and @orderDateEnd ) 
            Order by OrderDate, OrderNo
        END
    ELSE IF( @Kind = 11 )   /* 값이 11 이면 주어진 From - End 사이의 모든 Open Order  */
        BEGIN
            SELECT Orders.*, Employees.FirstName as OrderEmpFirstName, Employees.LastName as OrderEmpLastName FROM Orders Inner Join Employees On Employees.ID = Orders.OrderEmp AND
            (   ( OrderDate between @orderDateBegin and @orderDateEnd ) And Orders.Status = 1   )
            Order by OrderDate, OrderNo
        END
    ELSE IF( @Kind = 2 )   /* 값이 2 이면 Paid status인 것들만  */
        BEGIN
            SELECT Orders.* FROM Orders Where ( OrderDate between @orderDateBegin and @orderDateEnd And Status = 2 )
            Order by PaidDate, OrderNo
        END
    ELSE IF( @Kind = 2889 )   /* 값이 2889 이면 Paid && Partial Refund && Full Refund인 것들만  */
		BEGIN
			SELECT Orders.* FROM Orders Where ( OrderDate between @orderDateBegin and @orderDateEnd And ( Status = 2 or Status = 88 or Status = 89 ) )
			Order by PaidDate, OrderNo
		END
    ELSE IF( @Kind = 287889 )   /* 값이 287889 이면 Paid && Open Refund && Partial Refund && Full Refund인 것들만 for Cloud Sync */
		BEGIN
			SELECT Orders.* FROM Orders Where ( OrderDate between @orderDateBegin and @orderDateEnd And ( Status = 2 or Status = 87 or Status = 88 or Status = 89 ) )
			Order by PaidDate, OrderNo
		END
END";

                SqlConnection sqlConnectionLocal = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO);
                sqlConnectionLocal.Open();
                SqlCommand command = sqlConnectionLocal.CreateCommand();
                command.CommandText = sqlCommandText;
                command.ExecuteNonQuery();
                sqlConnectionLocal.Close();
            }
            catch (Exception)
            {
                // The rethrow passes any connection or SQL error to the caller unchanged.
                throw;
            }
        }

        /// <summary>
        /// Errors from checkBreakMessage are swallowed, so the worker always finishes without an
        /// error reported to RunWorkerCompleted.
        /// </summary>
        private void bw_DoBreakMessageWorker(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                Util.checkBreakMessage();                
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// The worker argument must be a boxed int, because the cast throws otherwise. A
        /// CloudStoreCode of "1113" runs only cloudSyncMissingData, and any other code runs
        /// cloudSyncAllData.
        /// </summary>
        internal void bw_DoCloudWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            if (Store.CloudStoreCode == "1113")
            {
                cloudSyncMissingData((int)e.Argument);
            }
            else
            {
                cloudSyncAllData((int)e.Argument);
            }            
        }
    }
}
