/*
 * Builds the sales form's table-map buttons for the selected table group, and marks each table
 * that has an open dine-in order with a colour, order number, server initials, amount and elapsed
 * time. fillTableButtons hides every button, then labels and shows one button per switched-on
 * table. refreshDiningPanel relabels the same buttons and overlays the invoice details. A button's
 * ToolTip holds its table ID, which is how invoices are matched back to buttons. Its Tag holds the
 * open OrderID, or an empty string for a free table. Group selection, border resets and the Paint
 * handlers share BorderColor, so the selected group and table get a drawn outline.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Dapper;
using QuateRio.Common;
using QuateRio.Model;
using MySql.Data.MySqlClient;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Drawing;
using DevExpress.XtraGrid.Views.Grid;
using POSLink;

namespace QuateRio.View
{
    public partial class frmSales : Form
    {
        /// <summary>
        /// Returns at once when no buttons exist. Otherwise it first resets the label, colour,
        /// ToolTip and Tag of every button that has a table, then walks the open invoices and
        /// decorates the matching buttons.
        /// </summary>
        void refreshDiningPanel()
        {
            if (tableButtons.Count == 0)
            {
                return;
            }

            List<Invoice> invoiceListCurrent = new List<Invoice>();

            try
            {
                // Keeps only dine-in orders in the ClosedButUnpaid status for the current group,
                // excluding split parts and any order whose Memo3 mentions VoidPayment. They are
                // sorted by creation time, then order number, so a later invoice on the same table
                // is drawn over an earlier one.
                invoiceListCurrent = todayOrdersList.FindAll(x => x.OrderType == (int)OrderType.DineIn && x.Status == (int)TableStatus.ClosedButUnpaid && x.TableGroupID == PageTableGroupID && x.SplitNo == 0 && (x.Memo3 == null || !x.Memo3.Contains("VoidPayment"))).OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();
                // Drops any invoice whose VoidPaidDate is after the fixed cutoff parsed here. The
                // string is parsed with the current culture.
                invoiceListCurrent.RemoveAll(x => x.VoidPaidDate > System.DateTime.Parse("1/1/2010"));

                int i = 0;
                currentTablesList = tableList.Where(X => X.GroupID == PageTableGroupID).ToList();

                // If any table name in the group is longer than two characters, every button in
                // the group gets the smaller font, so the labels stay the same size.
                bool longNameCheck = false;
                foreach (Table _table in currentTablesList)
                {
                    if (_table.TableName.Length > 2)
                    {
                        longNameCheck = true;
                        break;
                    }
                }

                foreach (Table _table in currentTablesList)
                {
                    // Tables beyond the number of available buttons are skipped, so a group with
                    // more tables than buttons shows only the first ones.
                    if (i > tableButtons.Count - 1)
                    {
                        i++;
                        continue;
                    }
                    string label = _table.TableName;
                    if (_table.BarTap)
                    {
                        label = ">" + label;
                    }

                    // Screens up to 850 pixels high use name sizes 15 or 18. Taller screens use 18
                    // or 22. The seat count is always size 12 and sits in parentheses, which the
                    // Seats regex below relies on.
                    if (!(Util.screenHeight > 850))
                    {
                        if (longNameCheck)
                            tableButtons[i].Text = "<size=15>" + label + "</size> <size=12>(" + _table.Seats.ToString() + ")</size>";
                        else
                            tableButtons[i].Text = "<size=18>" + label + "</size> <size=12>(" + _table.Seats.ToString() + ")</size>";

                        tableButtons[i].Appearance.BackColor = Color.White;
                    }
                    else
                    {
                        if (longNameCheck)
                            tableButtons[i].Text = "<size=18>" + label + "</size> <size=12>(" + _table.Seats.ToString() + ")</size>";
                        else
                            tableButtons[i].Text = "<size=22>" + label + "</size> <size=12>(" + _table.Seats.ToString() + ")</size>";
                        tableButtons[i].Appearance.BackColor = Color.White;
                    }
                    // The table ID stored in ToolTip is the only link between a button and an
                    // invoice's TableID in the loop below.
                    tableButtons[i].ToolTip = _table.ID.ToString();
                    tableButtons[i].Tag = "";

                    i++;
                }

                i = 0;

                string totalItemCount = "";
                int tableNoIndex = 0;
                foreach (Invoice _invoice in invoiceListCurrent)
                {
                    getItemSummary(_invoice.OrderID, ref totalItemCount);
                    // Finds the first button whose ToolTip equals the invoice's table ID. An
                    // invoice for a table that has no button in this group is skipped.
                    tableNoIndex = tableButtons.FindIndex(x => x.ToolTip == _invoice.TableID.ToString());
                    if (tableNoIndex == -1)
                    {
                        continue;
                    }

                    if (_invoice.Karaoke)
                    {
                        // For a karaoke order with a timer, it is Red when the adjusted minutes
                        // from getWaitingTime2 exceed TimerSetPeriod, otherwise MediumPurple if
                        // prepaid, otherwise Orange. A TimerSetPeriod that is not a number makes
                        // Convert.ToInt16 throw, and the outer catch ends the whole refresh.
                        if (_invoice.Timer && _invoice.TimerSetPeriod != "")
                        {
                            if (getWaitingTime2(_invoice) > (Convert.ToInt16(_invoice.TimerSetPeriod)))
                                tableButtons[tableNoIndex].Appearance.BackColor = Color.Red;
                            else if (_invoice.K_Prepaid)
                                tableButtons[tableNoIndex].Appearance.BackColor = Color.MediumPurple;
                            else
                                tableButtons[tableNoIndex].Appearance.BackColor = Color.Orange;
                        }
                        else
                        {
                            tableButtons[tableNoIndex].Appearance.BackColor = Color.Orange;
                        }
                    }

                    // A split order is LightPink, even over a karaoke colour. Otherwise LimeGreen
                    // (Memos containing @CH1) or LightBlue is applied only if no karaoke colour
                    // was set earlier in this pass.
                    if (_invoice.SplitCount > 0)
                    {
                        tableButtons[tableNoIndex].Appearance.BackColor = Color.LightPink;
                    }
                    else
                    {
                        if ((tableButtons[tableNoIndex].Appearance.BackColor != Color.MediumPurple) &&
                            (tableButtons[tableNoIndex].Appearance.BackColor != Color.Red) &&
                            (tableButtons[tableNoIndex].Appearance.BackColor != Color.Orange))
                        {
                            if (_invoice.Memos.Contains("@CH1"))
                            {
                                tableButtons[tableNoIndex].Appearance.BackColor = Color.LimeGreen;
                            }
                            else
                            {
                                tableButtons[tableNoIndex].Appearance.BackColor = Color.LightBlue;
                            }
                        }
                    }

                    // Pattern 1 formats negative currency with a leading minus, for example -$5.00
                    // instead of ($5.00).
                    Util.minusFormat.CurrencyNegativePattern = 1;
                    if (_invoice.Seats > 0)
                    {
                        // Replaces the table's default seat count with the invoice's. For example,
                        // "(4)" becomes "(6)" when the order has 6 seats. Every parenthesised
                        // number in the text is replaced.
                        tableButtons[tableNoIndex].Text = Regex.Replace(tableButtons[tableNoIndex].Text, @"\((\d+)\)", "(" + _invoice.Seats.ToString() + ")");
                    }

                    if (_invoice.Karaoke)
                    {
                        checkKaraoke();
                    }

                    List<InvoiceItem> invoiceItems = todayOrdersItemsList.FindAll(x => x.OrderID == _invoice.OrderID).ToList();
                    int Printed = 0;
                    if (invoiceItems != null && invoiceItems.Count > 0)
                    {
                        // Counts only the quantities of items flagged Printed == 1. For example, 2
                        // printed plus 1 unprinted gives Printed = 2.
                        Printed = invoiceItems.Sum(x => x.Printed == 1 ? x.Quantity : 0);
                    }

                    // A non-karaoke order with nothing printed yet turns Plum, which overrides
                    // LightPink, LimeGreen and LightBlue.
                    if (Printed == 0 && _invoice.Karaoke == false) tableButtons[tableNoIndex].Appearance.BackColor = Color.Plum;

                    string serverInitials = "";
                    // Builds initials from the first letters of the server's names. For example,
                    // first and last names give "J.S.", and an empty first name leaves only the
                    // last initial, "S.". A null name would throw here.
                    if (_invoice.OrderEmpFirstName.Length > 0)
                    {
                        serverInitials = _invoice.OrderEmpFirstName.Substring(0, 1) + ".";
                    }
                    else
                    {
                        serverInitials = "";
                    }
                    if (_invoice.OrderEmpLastName.Length > 0)
                    {
                        serverInitials = serverInitials + _invoice.OrderEmpLastName.Substring(0, 1) + ".";
                    }
                    else
                    {
                        serverInitials = serverInitials ?? "";
                    }
                    Util.minusFormat.CurrencyNegativePattern = 1;

                    // Opens a size tag for the order details, using the station's configured table
                    // font size. The matching </size> is appended at the end of this iteration.
                    tableButtons[tableNoIndex].Text = tableButtons[tableNoIndex].Text + "<Size=" + convertFontSize(StationSetting.TableFontSize) + ">";
                    // The red P is shown only when some items are printed and
                    // Util.isThereOpenItems reports open items on the same list.
                    if (Printed != 0 && Util.isThereOpenItems(invoiceItems))
                    {
                        tableButtons[tableNoIndex].Text = tableButtons[tableNoIndex].Text + "<color='red'> P";
                    }

                    tableButtons[tableNoIndex].Text = tableButtons[tableNoIndex].Text + "<br><b><color='black'>#" + _invoice.OrderNo.ToString() + " [" + serverInitials + "]</b>";
                    if (_invoice.Karaoke)
                    {
                        // Karaoke buttons show the amount before tax, shown as $0.00 instead of a
                        // negative value. For example, Total 10.80 and Tax 0.80 show $10.00.
                        if (_invoice.Total - _invoice.Tax < 0)
                        {
                            tableButtons[tableNoIndex].Text += "<br><b>$0.00</b>";
                        }
                        else
                        {
                            tableButtons[tableNoIndex].Text = tableButtons[tableNoIndex].Text + "<br><b>" + (_invoice.Total - _invoice.Tax).ToString("C", Util.minusFormat) + "</b>";
                        }
                        if (_invoice.Timer)
                        {
                            // With a timer, the remaining time from getRemainingTime is appended
                            // straight after the elapsed time.
                            tableButtons[tableNoIndex].Text += "<br><b>" + getWaitingTime(_invoice.CreateDate).Replace(">0H ", ">") + getRemainingTime(_invoice) + "</b>";
                        }
                        else
                        {
                            tableButtons[tableNoIndex].Text += "<br><b>" + getWaitingTime(_invoice.CreateDate).Replace(">0H ", ">") + "</b>";
                        }
                    }
                    else
                    {
                        tableButtons[tableNoIndex].Text = tableButtons[tableNoIndex].Text + "<br><b>" + _invoice.Total.ToString("C", Util.minusFormat) + "</b>";
                        tableButtons[tableNoIndex].Text = tableButtons[tableNoIndex].Text + "<br><b>" + getWaitingTime(_invoice.CreateDate).Replace(">0H ", ">") + "</b>";
                    }

                    tableButtons[tableNoIndex].Text = tableButtons[tableNoIndex].Text + "<br><b>" + _invoice.OrderEmpFirstName + "</b></size>";
                    // Storing the OrderID marks the button as occupied. Buttons without an invoice
                    // keep the empty Tag set in the first loop.
                    tableButtons[tableNoIndex].Tag = _invoice.OrderID;
                }

            }
            catch (Exception x)
            {
                // Any failure during the refresh is reported in a message box, and the buttons are
                // left partly updated.
                MessageBox.Show(" refreshDiningPanel : " + x.ToString());
            }
        }

        /// <summary>
        /// Only disables the three buttons. Unlike enableOrderPayPrintButtons, it leaves the
        /// payment button visible.
        /// </summary>
        void disableOrderPayPrintButtons()
        {
            btnOrder.Enabled = false;
            bPayment.Enabled = false;
            btnPrintCheck.Enabled = false;
        }

        void enableOrderPayPrintButtons()
        {
            btnOrder.Enabled = true;
            bPayment.Enabled = true;
            bPayment.Visible = true;
            btnPrintCheck.Enabled = true;
        }

        /// <summary>
        /// Takes today's orders, including split parts, and binds the grid to a copy sorted newest
        /// first by OrderDate.
        /// </summary>
        void showOrderHistoryPanel()
        {
            // The field is replaced before the query, so it stays an empty list if the query
            // throws.
            gridOrderHistoryinvoiceList = new List<Invoice>();

            try
            {
                gridOrderHistoryinvoiceList = todayOrdersList.FindAll(x => x.CreateDate.Date == DateTime.Today).OrderBy(p => p.OrderDate).ThenBy(p => p.OrderNo).ThenBy(x => x.SplitNo).ToList();

                gcOrderHistory.DataSource = gridOrderHistoryinvoiceList.OrderByDescending(x => x.OrderDate).ToList();

            }
            catch (Exception x)
            {
                MessageBox.Show(x.ToString());
            }
        }

        /// <summary>
        /// Clears, whitens and hides the first PageTOButtonNos take-out buttons. A count larger
        /// than the button list throws, and the message box shows it.
        /// </summary>
        void resetTakeOutButtons()
        {
            try
            {
                for (int i = 0; i < PageTOButtonNos; i++)
                {
                    takeOutOrderButtons[i].Text = "";
                    takeOutOrderButtons[i].Appearance.BackColor = Color.White;
                    takeOutOrderButtons[i].Visible = false;
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
            }
        }

        /// <summary>
        /// Returns the first item of the order as "quantity name&lt;br&gt;", with the name cut to
        /// 15 characters. For example, "Chicken Teriyaki Bowl" becomes "Chicken Teriyak". The total
        /// quantity of all the order's items is passed back through the ref argument.
        /// </summary>
        string getItemSummary(Guid parOrderID, ref string parTotalMenuCount)
        {
            string orderMenuList = "";
            List<InvoiceItem> list = todayOrdersItemsList.FindAll(x => x.OrderID == parOrderID).ToList();
            try
            {
                if (list.Count == 0)
                {
                    // An order without items returns two line breaks, so the button text keeps the
                    // same height.
                    orderMenuList = "<br><br>";
                }
                else if (list.Count >= 1)
                {
                    string temp1 = (list[0].Name.Length <= 15) ? list[0].Name : list[0].Name.Substring(0, 15);
                    orderMenuList = list[0].Quantity.ToString() + " " + temp1 + "<br>";
                }

                parTotalMenuCount = list.Sum(x => x.Quantity).ToString();
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
                orderMenuList = "<br><br>";
            }
            return orderMenuList;
        }

        /// <summary>
        /// Same as getItemSummary, but lists up to two items, one per line. A single item is padded
        /// with an extra &lt;br&gt; so the result always takes two lines.
        /// </summary>
        string getItemSummary_2Lines(Guid parOrderID, ref string parTotalMenuCount)
        {
            string orderMenuList = "";
            List<InvoiceItem> list = todayOrdersItemsList.FindAll(x => x.OrderID == parOrderID).ToList();
            try
            {
                if (list.Count == 0)
                {
                    orderMenuList = "<br><br>";
                }
                else if (list.Count == 1)
                {
                    string temp1 = (list[0].Name.Length <= 15) ? list[0].Name : list[0].Name.Substring(0, 15);
                    orderMenuList = list[0].Quantity.ToString() + " " + temp1 + "<br><br>";
                }
                else if (list.Count >= 2)
                {

                    string temp1 = (list[0].Name.Length <= 15) ? list[0].Name : list[0].Name.Substring(0, 15);
                    string temp2 = (list[1].Name.Length <= 15) ? list[1].Name : list[1].Name.Substring(0, 15);
                    orderMenuList = list[0].Quantity.ToString() + " " + temp1 + "<br>";
                    orderMenuList = orderMenuList + list[1].Quantity.ToString() + " " + temp2 + "<br>";
                }

                parTotalMenuCount = list.Sum(x => x.Quantity).ToString();
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
                orderMenuList = "<br><br>";
            }
            return orderMenuList;
        }

        /// <summary>
        /// Formats the time since parCreateTime as "2H 5M", adding days once a full day has passed.
        /// For example, 26 hours and 5 minutes gives "1D 2H 5M". Minutes are not zero-padded.
        /// </summary>
        string getWaitingTime(DateTime parCreateTime)
        {
            string time = "";
            try
            {
                TimeSpan span = DateTime.Now.Subtract(parCreateTime);
                if (span.Days > 0)
                {
                    time = span.Days.ToString() + "D " + span.Hours.ToString() + "H " + span.Minutes.ToString() + "M";
                }
                else
                {
                    time = span.Hours.ToString() + "H " + span.Minutes.ToString() + "M";
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
                time = "0H 00M";
            }
            return time;
        }

        /// <summary>
        /// Returns whole minutes since the invoice was created. For a reserved-hours karaoke item
        /// on this station, the item's warm-up minutes are subtracted. For example, 95 minutes with
        /// K_WarmMinute 10 returns 85. It returns 0 if anything throws.
        /// </summary>
        int getWaitingTime2(Invoice parInvoice)
        {
            int minutesIn = 0;
            try
            {
                DateTime currTime = DateTime.Now;
                TimeSpan span = currTime.Subtract(parInvoice.CreateDate);
                minutesIn = (int)span.TotalMinutes;

                List<InvoiceItem> itemList = new List<InvoiceItem>();
                // Loads the invoice's items into itemList through InvoiceItem, instead of using
                // todayOrdersItemsList.
                new InvoiceItem().GetEditInvoiceItemsInfo(itemList, parInvoice.OrderID.ToString());

                // Overwrites the form's invoiceItemList field, so each call during a refresh
                // replaces whatever item list the form held.
                invoiceItemList = new BindingList<InvoiceItem>(itemList);
                foreach (InvoiceItem item in invoiceItemList)
                {
                    if (item.K_AskReservedHours)
                    {
                        // Only the first reserved-hours item is used, and only when the invoice
                        // was created at this station. Otherwise the raw elapsed minutes are
                        // returned.
                        if (parInvoice.StationID.ToString() == StationSetting.StationNo)
                        {
                            return (minutesIn = minutesIn - item.K_WarmMinute);
                        }
                    }
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
                minutesIn = 0;
            }
            return minutesIn;
        }

        /// <summary>
        /// Handles a table-group button click. It resets all group and table borders, outlines the
        /// clicked group, sets the page's group index and ID, and then shows either the join-table
        /// panel or the normal dining panel.
        /// </summary>
        private void TableGroup_Click(object sender, EventArgs e)
        {
            SimpleButton button = (SimpleButton)sender;

            returnGroupButtonBorder();

            try
            {
                button.Appearance.BorderColor = Color.DarkBlue;

                // The characters from position 8 onward of the button name are read as a one-based
                // group number and turned into a zero-based index. A name whose tail is not a
                // number throws into the catch.
                PageTableGroupIndex = Convert.ToInt16(button.Name.Substring(8));
                PageTableGroupIndex = PageTableGroupIndex - 1;

                // A button with an empty ToolTip selects group ID -1. Otherwise the ToolTip holds
                // the group's numeric ID.
                if (button.ToolTip == "")
                {
                    PageTableGroupID = -1;
                }
                else
                {
                    PageTableGroupID = Convert.ToInt32(button.ToolTip);
                }

                // In join-table mode, the join panel is shown instead of the normal dining panel,
                // and the method returns early.
                if (PageJoinTable)
                {
                    PageDefalutTableGroupID = PageTableGroupID;
                    showDiningPanelforJoin();

                    return;
                }

                PageDefalutTableGroupID = PageTableGroupID;

                showDiningPanel();
            }
            catch (System.Exception x)
            {
                MessageBox.Show(x.ToString());
            }
        }

        /// <summary>
        /// Hides and clears exactly 70 table buttons. If there are fewer, the buttons before the
        /// missing index are still cleared before the exception is shown.
        /// </summary>
        void hideTableButtons()
        {
            try
            {
                for (int i = 0; i < 70; i++)
                {
                    tableButtons[i].Visible = false;
                    tableButtons[i].Text = "";
                    tableButtons[i].ToolTip = "";
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
            }
        }

        /// <summary>
        /// Does nothing when there are no tables at all. Otherwise every button is hidden first, so
        /// buttons beyond the group's table count stay hidden.
        /// </summary>
        void fillTableButtons()
        {
            if (tableList.Count < 1)
            {
                return;
            }

            try
            {
                hideTableButtons();

                int i = 0;
                currentTablesList = tableList.Where(X => X.GroupID == PageTableGroupID).ToList();

                bool longNameCheck = false;
                foreach (Table _table in currentTablesList)
                {
                    if (_table.TableName.Length > 2)
                    {
                        longNameCheck = true;
                        break;
                    }
                }
                // Uses the same labelling and font rules as refreshDiningPanel, and also sets
                // visibility from OnOff. A switched-off table keeps its slot but is hidden and
                // marked DarkGray, so later tables do not shift position.
                foreach (Table _table in currentTablesList)
                {
                    if (i > tableButtons.Count - 1)
                    {
                        i++;
                        continue;
                    }
                    string label = _table.TableName;
                    if (_table.BarTap)
                    {
                        label = ">" + label;
                    }

                    if (!(Util.screenHeight > 850))
                    {
                        if (longNameCheck)
                            tableButtons[i].Text = "<size=15>" + label + "</size> <size=12>(" + _table.Seats.ToString() + ")</size>";
                        else
                            tableButtons[i].Text = "<size=18>" + label + "</size> <size=12>(" + _table.Seats.ToString() + ")</size>";
                    }
                    else
                    {
                        if (longNameCheck)
                            tableButtons[i].Text = "<size=18>" + label + "</size> <size=12>(" + _table.Seats.ToString() + ")</size>";
                        else
                            tableButtons[i].Text = "<size=22>" + label + "</size> <size=12>(" + _table.Seats.ToString() + ")</size>";
                    }
                    tableButtons[i].ToolTip = _table.ID.ToString();
                    tableButtons[i].Tag = "";
                    if (_table.OnOff)
                    {
                        tableButtons[i].Appearance.BackColor = Color.White;
                        tableButtons[i].Visible = true;
                    }
                    else
                    {
                        tableButtons[i].Appearance.BackColor = Color.DarkGray;
                        tableButtons[i].Visible = false;
                    }

                    i++;
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
            }
        }

        /// <summary>
        /// Resets the border colour of 70 table buttons to white, which clears the selection
        /// outline drawn by the Paint handlers.
        /// </summary>
        void returnTableButtonBorder()
        {
            try
            {
                for (int i = 0; i < 70; i++)
                {
                    tableButtons[i].Appearance.BorderColor = Color.White;
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
            }
        }

        void returnTakeoutBorder()
        {
            try
            {
                for (int i = 0; i < PageTOButtonNos; i++)
                {
                    takeOutOrderButtons[i].Appearance.BorderColor = Color.White;
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
            }
        }

        /// <summary>
        /// Resets the table borders first, then the first 8 group buttons, so a group change leaves
        /// no table outlined.
        /// </summary>
        void returnGroupButtonBorder()
        {
            try
            {
                returnTableButtonBorder();
                for (int i = 0; i < 8; i++)
                {
                    tableGroupButtons[i].Appearance.BorderColor = Color.White;
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
            }
        }

        /// <summary>
        /// Draws a one-pixel outline, inset by one pixel, in the button's current border colour.
        /// This is how the DarkBlue group selection becomes visible.
        /// </summary>
        private void TableGroup_Paint(object sender, PaintEventArgs e)
        {
            SimpleButton button = (SimpleButton)sender;
            Graphics g = e.Graphics;
            try
            {
                Rectangle rectR;
                rectR = new Rectangle(new Point(e.ClipRectangle.Location.X + 1,
                    e.ClipRectangle.Location.Y + 1), new System.Drawing.Size(e.ClipRectangle.Width - 3, e.ClipRectangle.Height - 3));

                g.DrawRectangle(new Pen(button.Appearance.BorderColor), rectR);
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
            }
        }

        /// <summary>
        /// Draws two nested outlines, giving a two-pixel border in the button's border colour.
        /// </summary>
        private void Table_Paint(object sender, PaintEventArgs e)
        {
            SimpleButton button = (SimpleButton)sender;
            Graphics g = e.Graphics;
            try
            {
                Rectangle rect;
                rect = new Rectangle(new Point(e.ClipRectangle.Location.X + 1,
                    e.ClipRectangle.Location.Y + 1), new System.Drawing.Size(e.ClipRectangle.Width - 3, e.ClipRectangle.Height - 3));

                g.DrawRectangle(new Pen(button.Appearance.BorderColor), rect);

                Rectangle rect1;
                rect1 = new Rectangle(new Point(e.ClipRectangle.Location.X + 2,
                    e.ClipRectangle.Location.Y + 2), new System.Drawing.Size(e.ClipRectangle.Width - 5, e.ClipRectangle.Height - 5));

                g.DrawRectangle(new Pen(button.Appearance.BorderColor), rect1);
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
            }
        }

        /// <summary>
        /// Draws three nested outlines, giving a three-pixel border. It has no try/catch, unlike
        /// the other Paint handlers.
        /// </summary>
        private void bTO_Paint(object sender, PaintEventArgs e)
        {
            SimpleButton button = (SimpleButton)sender;
            Graphics g = e.Graphics;

            Rectangle rect;
            rect = new Rectangle(new Point(e.ClipRectangle.Location.X + 1,
                e.ClipRectangle.Location.Y + 1), new System.Drawing.Size(e.ClipRectangle.Width - 3, e.ClipRectangle.Height - 3));

            g.DrawRectangle(new Pen(button.Appearance.BorderColor), rect);

            Rectangle rect1;
            rect1 = new Rectangle(new Point(e.ClipRectangle.Location.X + 2,
                e.ClipRectangle.Location.Y + 2), new System.Drawing.Size(e.ClipRectangle.Width - 5, e.ClipRectangle.Height - 5));

            g.DrawRectangle(new Pen(button.Appearance.BorderColor), rect1);

            Rectangle rect2;
            rect2 = new Rectangle(new Point(e.ClipRectangle.Location.X + 3,
                e.ClipRectangle.Location.Y + 3), new System.Drawing.Size(e.ClipRectangle.Width - 7, e.ClipRectangle.Height - 7));

            g.DrawRectangle(new Pen(button.Appearance.BorderColor), rect2);
        }

        private void bTO2_DoubleClick(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// The counter assumes the timer fires every 100 ms. For example, with a 500 ms system
        /// double-click time, the click is decided on the fifth tick.
        /// </summary>
        private void doubleClickTimerTO_Tick(object sender, System.EventArgs e)
        {
            // Increment the counter   
            millisecondsTO += 100;

            // Verify if the specified milliseconds has passed   
            if (millisecondsTO >= System.Windows.Forms.SystemInformation.DoubleClickTime)
            {
                // Disable the timer   
                doubleClickTimerTO.Stop();

                // Do something with the information depending if it was a single click or double click   
                if (isDoubleClickTO)
                {
                    // The double-click flag is expected to be set by the take-out click handler
                    // while the timer runs.
                    takeoutButton_DoubleClicked();
                }
                else
                {
                    takeoutButton_SingleClicked();
                }

                // Allow the timer to run again   
                isFirstClickTO = true;
                // Clearing both the flag and the counter is needed so the next click starts a
                // fresh measurement.
                isDoubleClickTO = false;
                millisecondsTO = 0;

            }
        }
    }
}
