/*
 * Back-office utility form whose buttons run one-off maintenance jobs. The sales-summary button
 * opens a separate window. The sync button reads the date range typed into the two bottom text
 * boxes, loads the invoices in that range, and splits each invoice's Other1, card and cash totals
 * across its items. It writes the resulting per-item payment counts to the local Order_Details
 * table and then to the cloud copy, one item at a time. Other buttons restore the whole SQL Server
 * database from a .bak file, or rebuild one order from a pair of JSON files through
 * Util.restoreOrderData.
 */
using QuateRio.Common;
using QuateRio.Model;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace QuateRio.View.BackOffice
{
    public partial class frmZUtilityHidden : Form
    {
        /// <summary>
        /// Both are filled from textBox1 and textBox2 as raw text at the start of each sync handler
        /// and passed on unparsed to Invoice.GetCurrentInvoicesInfo.
        /// </summary>
        public string dateFrom { get; set; }
        public string dateTo { get; set; }
        List<MenuCategory> _categoryList = new List<MenuCategory>();
        List<ServiceItem> _menuList = new List<ServiceItem>();
        List<ModifierGroup> _modifierGroupList = new List<ModifierGroup>();
        List<Modifier> _modifierList = new List<Modifier>();
        public frmZUtilityHidden()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handler for the button captioned "Return"; closing the form is its only action.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Opens the sales window without blocking, so every click creates and shows another
        /// instance.
        /// </summary>
        private void btn1_Click(object sender, EventArgs e)
        {
            frmUtilityZHiddenSales utl = new frmUtilityZHiddenSales();
            utl.Show();
        }

        /// <summary>
        /// Runs the same per-item payment split as btn2_Click, but writes the money amounts
        /// (PaidCash, PaidCard, PaidOther1) instead of the unit counts, both locally and through
        /// updateLGPaymentCloud.
        /// </summary>
        private void btn2_Click_OLD(object sender, EventArgs e)
        {
            dateFrom = textBox1.Text;
            dateTo = textBox2.Text;
            List<Invoice> invoiceList = new List<Invoice>();
            Invoice invoice = new Invoice();
            invoice.GetCurrentInvoicesInfo(invoiceList, dateFrom, dateTo, "2");

            int total = invoiceList.Count();

            for (int m = 0; m < total; m++)   // invoice
            {
                List<InvoiceItem> invoiceItemList = new List<InvoiceItem>();
                InvoiceItem invoiceItem = new InvoiceItem();
                invoiceItem.GetEditInvoiceItemsInfo(invoiceItemList, invoiceList[m].OrderID.ToString(), null);

                if (invoiceItemList.Count > 0)
                {
                    decimal iOther1 = invoiceList[m].PaidOther1;
                    decimal iCash = invoiceList[m].PaidCash;
                    decimal iCard = invoiceList[m].PaidCard;
                    decimal percentVal = 0;
                    foreach (InvoiceItem item in invoiceItemList)
                    {
                        // Tax is cut, not rounded, to two decimals: a tax of 0.456 becomes 45.6,
                        // then 45, then 0.45.
                        percentVal = (Math.Truncate(item.Tax * 100)) / 100;
                        item.PaidCash = 0;
                        item.PaidCard = 0;
                        item.PaidOther1 = 0;
                        item.PaidCheck = 0;
                        item.PaidGift = 0;
                        item.PaidOther2 = 0;
                        // A single-line, single-unit invoice paid by "ID Card" is charged wholly
                        // to Other1 and leaves the running balances unchanged.
                        if (invoiceList[m].PaidMethod == "ID Card" && invoiceItemList.Count == 1 && item.Quantity == 1)
                        {
                            item.PaidOther1 = item.Price;
                        }
                        else if (iOther1 >= item.Price)
                        {
                            item.PaidOther1 = item.Price;
                            // The item's truncated tax is taken from the Other1 balance along with
                            // its price.
                            iOther1 = iOther1 - (item.PaidOther1 + percentVal);
                            if (item.Price != item.Subtotal)
                            {
                                if (iCash > 0)
                                {
                                    item.PaidCash = item.Subtotal - item.PaidOther1;
                                    iCash = iCash - item.PaidCash;
                                }
                                else if (iCard > 0)
                                {
                                    item.PaidCard = item.Subtotal - item.PaidOther1;
                                    iCard = iCard - item.PaidCard;
                                }
                            }
                        }
                        else if (iCard >= item.Price)
                        {
                            item.PaidCard = item.Subtotal;
                            iCard = iCard - (item.PaidCard + percentVal);
                        }
                        else if (iCash >= item.Price)
                        {
                            item.PaidCash = item.Subtotal;
                            iCash = iCash - (item.PaidCash + percentVal);
                        }

                        string stQuery = "Update Order_Details Set PaidCash = " + item.PaidCash + ", PaidCard = " + item.PaidCard + ", PaidOther1 = " + item.PaidOther1 + " Where DetailsID = '" + item.DetailsID + "'";

                        invoiceItem.updateInvoiceItemToDBwithQuery(stQuery);
                        updateLGPaymentCloud(item);
                    }
                }
            }
            MessageBox.Show("Done");
        }
        /// <summary>
        /// Rebuilds the per-item payment counts for every invoice in the typed date range. The
        /// amounts are worked out only to steer the running balances; just the C_ count columns are
        /// stored.
        /// </summary>
        private void btn2_Click(object sender, EventArgs e)
        {
            dateFrom = textBox1.Text;
            dateTo = textBox2.Text;
            List<Invoice> invoiceList = new List<Invoice>();
            Invoice invoice = new Invoice();
            invoice.GetCurrentInvoicesInfo(invoiceList, dateFrom, dateTo, "2");

            int total = invoiceList.Count();

            for (int m = 0; m < total; m++)   // invoice
            {
                List<InvoiceItem> invoiceItemList = new List<InvoiceItem>();
                InvoiceItem invoiceItem = new InvoiceItem();
                invoiceItem.GetEditInvoiceItemsInfo(invoiceItemList, invoiceList[m].OrderID.ToString(), null);

                if (invoiceItemList.Count > 0)
                {
                    // Running balances start at the invoice totals and shrink as items use them
                    // up, so items earlier in the list get first claim on Other1, then on card,
                    // then on cash.
                    decimal iOther1 = invoiceList[m].PaidOther1;
                    decimal iCash = invoiceList[m].PaidCash;
                    decimal iCard = invoiceList[m].PaidCard;
                    decimal percentVal = 0;
                    foreach (InvoiceItem item in invoiceItemList)
                    {
                        percentVal = (Math.Truncate(item.Tax * 100)) / 100;
                        item.PaidCash = 0;
                        item.PaidCard = 0;
                        item.PaidOther1 = 0;
                        item.PaidCheck = 0;
                        item.PaidGift = 0;
                        item.PaidOther2 = 0;
                        // Counts are zeroed first, so an item that matches no branch below is
                        // stored with all three counts at 0.
                        item.C_Cash = 0;
                        item.C_Card = 0;
                        item.C_Check = 0;
                        item.C_Gift = 0;
                        item.C_Other1 = 0;
                        item.C_Other2 = 0;
                        // In the ID Card case the item is one unit, so C_Other1 ends up as 1.
                        if (invoiceList[m].PaidMethod == "ID Card" && invoiceItemList.Count == 1 && item.Quantity == 1)
                        {
                            item.PaidOther1 = item.Price;
                            item.C_Other1 = item.Quantity;
                        }
                        else if (iOther1 >= item.Price)
                        {
                            // Other1 covers exactly one unit. Example: Other1 10, cash 20, item
                            // with price 5, subtotal 15, quantity 3 and tax 0.456. PaidOther1
                            // becomes 5, Other1 drops to 4.55, and C_Other1 is 1. The remaining 10
                            // goes to cash, which drops to 10, and C_Cash becomes 2.
                            item.PaidOther1 = item.Price;
                            iOther1 = iOther1 - (item.PaidOther1 + percentVal);
                            item.C_Other1 = 1;
                            // When the subtotal differs from the unit price, the other units go to
                            // cash if any cash is left, else to card if any card is left. This
                            // deduction does not include tax. If neither balance is positive, the
                            // extra units get no count.
                            if (item.Price != item.Subtotal)
                            {
                                if (iCash > 0)
                                {
                                    item.PaidCash = item.Subtotal - item.PaidOther1;
                                    iCash = iCash - item.PaidCash;
                                    item.C_Cash = item.Quantity-1;
                                }
                                else if (iCard > 0)
                                {
                                    item.PaidCard = item.Subtotal - item.PaidOther1;
                                    iCard = iCard - item.PaidCard;
                                    item.C_Card = item.Quantity - 1;
                                }
                            }
                        }
                        else if (iCard >= item.Price)
                        {
                            // Card is tried before cash. In both cases the whole subtotal and the
                            // full quantity go to a single method, and the balance is checked
                            // against the unit price, not the subtotal.
                            item.PaidCard = item.Subtotal;
                            iCard = iCard - (item.PaidCard + percentVal);
                            item.C_Card = item.Quantity;
                        }
                        else if (iCash >= item.Price)
                        {
                            item.PaidCash = item.Subtotal;
                            iCash = iCash - (item.PaidCash + percentVal);
                            item.C_Cash = item.Quantity;
                        }

                        // DetailsID is placed inside quotes in the text, while the count values
                        // are placed in it as numbers.
                        string stQuery = "Update Order_Details Set C_Cash = " + item.C_Cash + ", C_Card = " + item.C_Card + ", C_Other1 = " + item.C_Other1 + " Where DetailsID = '" + item.DetailsID + "'";

                        invoiceItem.updateInvoiceItemToDBwithQuery(stQuery);
                        // The cloud update runs after each local row update, and its true or false
                        // result is not checked.
                        updateLGPaymentCloud_Count(item);
                    }
                }
            }
            // Shown once, after every invoice in the range has been processed, even when the range
            // matched nothing.
            MessageBox.Show("Done");
        }
        /// <summary>
        /// Copies the item's three payment amounts to the cloud MySQL Order_Details row. Returns
        /// true only when the update command ran without an exception.
        /// </summary>
        private bool updateLGPaymentCloud(InvoiceItem parInvoiceItem)
        {
            bool success = false;
            // Stores whose cloud code is "-1" or empty are skipped, and the method returns false
            // without connecting.
            if (Store.CloudStoreCode == "-1" || Store.CloudStoreCode == "")
            {
                return success;
            }
            // SetInstanceToNull is called before Instance, so each call works with whatever
            // instance Instance returns after that reset, rather than one kept from an earlier
            // call.
            MySqlDB.SetInstanceToNull();
            MySqlDB myDB = MySqlDB.Instance();
            try
            {
                String stQuery = "";

                myDB.DatabaseName = Global.CloudDBName;

                // If IsConnect returns false, no command runs and the method returns false.
                if (myDB.IsConnect())
                {
                    MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(stQuery, myDB.Connection);

                    // The cloud table keys rows by OrderDetails_ID, which is matched against the
                    // local DetailsID.
                    stQuery = "Update Order_Details Set PaidCash = @paidCash, PaidCard = @paidCard, PaidOther1 = @paidOther1 Where OrderDetails_ID = @detailsID";

                    MySql.Data.MySqlClient.MySqlCommand cmdr = new MySql.Data.MySqlClient.MySqlCommand(stQuery, myDB.Connection);
                    cmdr.Parameters.AddWithValue("@paidCash", parInvoiceItem.PaidCash);
                    cmdr.Parameters.AddWithValue("@paidCard", parInvoiceItem.PaidCard);
                    cmdr.Parameters.AddWithValue("@paidOther1", parInvoiceItem.PaidOther1);
                    cmdr.Parameters.AddWithValue("@detailsID", parInvoiceItem.DetailsID);
                    cmdr.ExecuteNonQuery();

                    success = true;
                }
            }
            catch (Exception ex)
            {
                // Any database error is only turned into a false result; nothing is shown to the
                // user.
                success = false;
            }
            finally
            {
                // The connection is closed on every path that gets past the store-code check.
                myDB.Close();
            }
            return success;
        }
        /// <summary>
        /// Same connect, update and close sequence as updateLGPaymentCloud, but it writes the
        /// C_Cash, C_Card and C_Other1 unit counts instead of the amounts.
        /// </summary>
        private bool updateLGPaymentCloud_Count(InvoiceItem parInvoiceItem)
        {
            bool success = false;
            if (Store.CloudStoreCode == "-1" || Store.CloudStoreCode == "")
            {
                return success;
            }
            MySqlDB.SetInstanceToNull();
            MySqlDB myDB = MySqlDB.Instance();
            try
            {
                String stQuery = "";

                myDB.DatabaseName = Global.CloudDBName;

                if (myDB.IsConnect())
                {
                    MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(stQuery, myDB.Connection);

                    stQuery = "Update Order_Details Set C_Cash = @cCash, C_Card = @cCard, C_Other1 = @cOther1 Where OrderDetails_ID = @detailsID";

                    MySql.Data.MySqlClient.MySqlCommand cmdr = new MySql.Data.MySqlClient.MySqlCommand(stQuery, myDB.Connection);
                    cmdr.Parameters.AddWithValue("@cCash", parInvoiceItem.C_Cash);
                    cmdr.Parameters.AddWithValue("@cCard", parInvoiceItem.C_Card);
                    cmdr.Parameters.AddWithValue("@cOther1", parInvoiceItem.C_Other1);
                    cmdr.Parameters.AddWithValue("@detailsID", parInvoiceItem.DetailsID);
                    cmdr.ExecuteNonQuery();

                    success = true;
                }
            }
            catch (Exception ex)
            {
                success = false;
            }
            finally
            {
                myDB.Close();
            }
            return success;
        }
        /// <summary>
        /// Lets the user pick a .bak file and restores the local database from it. Cancelling the
        /// dialog does nothing. A failed restore has already shown its exception, so only success
        /// gets a message here.
        /// </summary>
        private void btn12_Click(object sender, EventArgs e)
        {
            OpenFileDialog theDialog = new OpenFileDialog();
            theDialog.InitialDirectory = @"d:\database\000000Restaurant\";
            theDialog.Filter = "bak files (*.bak)|*.bak|All files (*.*)|*.*";
            theDialog.FilterIndex = 1;
            theDialog.RestoreDirectory = true;

            if (theDialog.ShowDialog() != DialogResult.OK)
                return;

            if (RestoreSqlDatabase(Environment.MachineName, Global.DB_NAME, Global.DB_ID, Global.DB_PWD, theDialog.FileName))
            {
                Util.popupMessage("*                    Done                    *\n\n");
            }
        }
        /// <summary>
        /// Restores the ElriNor database from a .bak file through the connection in
        /// Global.DB_REMOTE_CONNECT_INFO. Returns false after showing the exception.
        /// </summary>
        public bool RestoreSqlDatabase(string serverName, string databaseName, string userName, string password, string filePath)
        {
            var conn = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO);
            try
            {
                // Single-user mode with ROLLBACK IMMEDIATE ends other sessions' open transactions,
                // so the restore can get exclusive use of the database.
                var query = new SqlCommand("ALTER DATABASE [ElriNor] SET SINGLE_USER WITH ROLLBACK IMMEDIATE ", conn);
                query.Connection.Open();
                query.ExecuteNonQuery();

                // USE MASTER moves this connection off the database being restored. WITH REPLACE
                // lets the backup overwrite the existing database.
                var sql = "USE MASTER RESTORE DATABASE [ElriNor] FROM DISK=@filePath WITH REPLACE";
                var restoreQuery = new SqlCommand(sql, conn);
                restoreQuery.Parameters.AddWithValue("@filePath", filePath);
                // A CommandTimeout of 0 lets the restore run with no time limit, however large the
                // backup is.
                restoreQuery.CommandTimeout = 0;
                restoreQuery.ExecuteNonQuery();

                // Runs only when the restore succeeded, and reopens the database to all users.
                var sql2 = "ALTER DATABASE [ElriNor] SET MULTI_USER";
                var restoreQuery2 = new SqlCommand(sql2, conn);
                restoreQuery2.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                try
                {
                    // Tries to undo single-user mode so the database is not left locked to one
                    // session. Any error from that attempt is dropped, so the original exception
                    // is the one shown.
                    if (conn.State == System.Data.ConnectionState.Open)
                        new SqlCommand("ALTER DATABASE [ElriNor] SET MULTI_USER", conn).ExecuteNonQuery();
                }
                catch (Exception)
                {
                }
                MessageBox.Show(ex.ToString());
                return false;
            }
            finally
            {
                // Runs on success and on failure alike, after any rollback attempt.
                conn.Close();
            }
            return true;
        }

        /// <summary>
        /// Rebuilds one order from a saved "&lt;name&gt;.invoice.json" file and the matching
        /// "&lt;name&gt;.invoiceItemList.json" file in the same folder.
        /// </summary>
        private void btn10_Click(object sender, EventArgs e)
        {
            string filePath = "";
            OpenFileDialog theDialog = new OpenFileDialog()
            {
                InitialDirectory = Directory.GetCurrentDirectory(),
                Title = "Order File",
                CheckFileExists = true,
                CheckPathExists = true,
                DefaultExt = "json",
                Filter = "json files (*.json)|*.json",
                FilterIndex = 2,
                RestoreDirectory = true,
                ReadOnlyChecked = true,
                ShowReadOnly = true
            };

            if (theDialog.ShowDialog() == DialogResult.OK)
            {
                filePath = theDialog.FileName;
            }
            else
            {
                return;
            }

            string fileName = Path.GetFileName(filePath);

            string lastDirName = new System.IO.DirectoryInfo(Path.GetDirectoryName(filePath)).Name;

            // Splitting "1234.invoice.json" on ".invoice.json" gives "1234", so the item file is
            // looked for as "1234.invoiceItemList.json". A name without that suffix is kept whole,
            // so "x.json" leads to "x.json.invoiceItemList.json".
            string[] arr = fileName.Split(new string[] { ".invoice.json" }, StringSplitOptions.None);

            string invoicePath = Path.GetDirectoryName(filePath) + "\\" + arr[0] + ".invoiceItemList.json";

            // Shows the derived item-file path before either file is read.
            MessageBox.Show(invoicePath);

            string orderJson = System.IO.File.ReadAllText(@filePath);
            string orderItemJson = System.IO.File.ReadAllText(@invoicePath);
            object json1 = Newtonsoft.Json.JsonConvert.DeserializeObject(orderJson);
            object json2 = Newtonsoft.Json.JsonConvert.DeserializeObject(orderItemJson);


            // The invoice file becomes one Invoice and the item file a List<InvoiceItem>, so each
            // file must hold a JSON object and an array respectively.
            Invoice invoice = Newtonsoft.Json.JsonConvert.DeserializeObject<Invoice>(orderJson);
            List<InvoiceItem> invoiceItemList = Newtonsoft.Json.JsonConvert.DeserializeObject<List<InvoiceItem>>(orderItemJson);

            // The success or failure message depends only on the bool that Util.restoreOrderData
            // returns.
            if (Util.restoreOrderData(invoice, invoiceItemList))
            {
                MessageBox.Show("*                    Success                    *\n");
            }
            else
            {
                MessageBox.Show("*                    Failed                    *\n");
            }
        }
    }
}
