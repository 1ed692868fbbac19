/*
 * Loads open invoices and their items for a date window ending at the start of tomorrow, then
 * turns them into DevExpress button captions for the takeout panel and the current dine-in table
 * page. getTodayYesterdayOrdersList fills the shared todayOrdersList, and
 * getTodayYesterdayOrdersItemsList takes that list as input, so orders must be loaded before
 * items. The panel methods read both lists and write each order's number, employee initials,
 * total, waiting time and guest details into button Text as size, color and line-break markup.
 * They encode order state in the button BackColor and store the OrderID in ToolTip (takeout) or
 * Tag (tables) for later lookup. setDefaultTableGroupButton selects a table group by clicking its
 * button.
 */
using QuateRio.Common;
using QuateRio.Model;
using System;
using DevExpress.XtraEditors;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraBars;
using System.Drawing;
using System.Threading;
using System.Data;
using System.Text.RegularExpressions;
using System.Net.Mail;

using System.Net.Mime;
using static QuateRio.Common.Enums;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.Dynamic;
using Zen.Barcode;
using MySql.Data.MySqlClient;
using System.Security.Policy;
using static QuateRio.Model.Discount;
using System.Runtime.InteropServices.ComTypes;
using System.Globalization;

namespace QuateRio.View {
    public partial class frmSales : Form {
        /// <summary>
        /// Returns the invoices for a window from the start of the day before a chosen date up to
        /// the start of tomorrow. The list is handed to GetCurrentInvoicesInfo and then returned.
        /// If anything throws, a message box is shown and whatever the list holds at that point is
        /// returned, so the caller gets a list, never null.
        /// </summary>
        List<Invoice> getTodayYesterdayOrdersList() {
            List<Invoice> listInvoiceToday = new List<Invoice>();
            try {
                Invoice invoice = new Invoice();
                // While the order-history panel is shown, the window starts one day before the
                // date in btnFromOH. Otherwise it starts at the start of yesterday. Both bounds
                // are passed as current-culture date strings.
                if (plOrderHistory.Visible == true) {
                    invoice.GetCurrentInvoicesInfo(listInvoiceToday, Convert.ToDateTime(btnFromOH.Text).AddDays(-1).ToString(), DateTime.Today.AddDays(1).ToString(), null);
                } else {
                    invoice.GetCurrentInvoicesInfo(listInvoiceToday, DateTime.Today.AddDays(-1).ToString(), DateTime.Today.AddDays(1).ToString(), null);
                }
                // Inventory.GetInventoryLatestMax is called only when
                // Global.pos.inventoryLatestQtyList already has entries.
                if (Global.pos.inventoryLatestQtyList.Count > 0) {
                    Inventory inventory = new Inventory();
                    inventory.GetInventoryLatestMax(Global.pos.inventoryLatestQtyList);
                }
            } catch (Exception ex) {
                MessageBox.Show(" getTodayOrdersList : " + ex.ToString());
            }
            return listInvoiceToday;
        }
        /// <summary>
        /// Returns the items for the same date window as getTodayYesterdayOrdersList and also
        /// passes todayOrdersList, so todayOrdersList should already be loaded for the same window.
        /// Unlike the orders method, this one returns null after an exception, and callers must
        /// allow for that.
        /// </summary>
        List<InvoiceItem> getTodayYesterdayOrdersItemsList() {
            List<InvoiceItem> listInvoiceItemToday = new List<InvoiceItem>();
            try {
                InvoiceItem invoiceItem = new InvoiceItem();
                if (plOrderHistory.Visible == true) {
                    invoiceItem.GetCurrentInvoicesItemsInfo(listInvoiceItemToday, todayOrdersList, Convert.ToDateTime(btnFromOH.Text).AddDays(-1).ToString(), DateTime.Today.AddDays(1).ToString());
                } else {
                    invoiceItem.GetCurrentInvoicesItemsInfo(listInvoiceItemToday, todayOrdersList, DateTime.Today.AddDays(-1).ToString(), DateTime.Today.AddDays(1).ToString());
                }
            } catch (Exception ex) {
                MessageBox.Show(" getTodayOrdersItemsList : " + ex.ToString());
                listInvoiceItemToday = null;
            }
            return listInvoiceItemToday;
        }

        /// <summary>
        /// Fills takeout buttons, in creation order, with the open takeout orders. Before that it
        /// enables btnOrder and the right-side buttons, and afterwards it disables the
        /// order/pay/print buttons. Button i gets the i-th order, so takeOutOrderButtons needs at
        /// least as many entries as there are matching orders. An index error is caught by the
        /// outer handler, which shows it and leaves the remaining orders without buttons.
        /// </summary>
        void showTakeOutPanel() {
            btnOrder.Enabled = true;
            List<Invoice> invoicesTakeout = new List<Invoice>(); ;
            try {
                enableRightSideButtons();
                // Only open, unsplit takeout orders (SplitNo 0) whose Memo3 is null or lacks
                // "VoidPayment" are kept. Ties on CreateDate are ordered by OrderNo.
                invoicesTakeout = todayOrdersList.FindAll(x => x.OrderType == (int)ModelEnum.OrderType.Takeout && x.Status == (int)ModelEnum.OrderStatus.Open && x.SplitNo == 0 && (x.Memo3 == null || x.Memo3.Contains("VoidPayment") == false))
                        .OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();
                // Orders with any VoidPaidDate after 1/1/2010 are dropped as well; the literal
                // reads the same in month-first and day-first cultures.
                invoicesTakeout.RemoveAll(x => x.VoidPaidDate > DateTime.Parse("1/1/2010"));
                // resetTakeOutButtons runs before the loop, and only buttons that receive an order
                // are made visible below.
                resetTakeOutButtons();
                int i = 0;
                string summaryItems = "";
                foreach (Invoice ii in invoicesTakeout) {
                    getItemSummary(ii.OrderID, ref summaryItems);
                    // Color priority: LightPink for orders with splits, else White. Plum then
                    // overrides either one when no item quantity has been printed, including
                    // orders with no items at all.
                    if (ii.SplitCount > 0) {
                        takeOutOrderButtons[i].Appearance.BackColor = Color.LightPink;
                    } else {
                        takeOutOrderButtons[i].Appearance.BackColor = Color.White;
                    }
                    // The header uses the station takeout font size plus 3 and the guest line uses
                    // plus 1; for example, a converted size of 10 gives 13 and 11.
                    int iDelta = convertFontSize(StationSetting.TakeoutFontSize) + 3;
                    List<InvoiceItem> invoiceItems = todayOrdersItemsList.FindAll(x => x.OrderID == ii.OrderID).ToList();
                    int countUnPair = 0;
                    int countPrinted = 0;
                    if (invoiceItems != null) {
                        if (invoiceItems.Count > 0) {
                            // Both counts sum Quantity rather than counting rows. For example,
                            // rows of 2 and 1, both with BOption1 false and only the first
                            // printed, give countUnPair 3 and countPrinted 2.
                            countUnPair = invoiceItems.Sum(x => x.BOption1 == false ? x.Quantity : 0);
                            countPrinted = invoiceItems.Sum(x => x.Printed == 1 ? x.Quantity : 0);
                        }
                    }
                    if (countPrinted == 0) {
                        takeOutOrderButtons[i].Appearance.BackColor = Color.Plum;
                    }
                    // Initials come from the first letter of each name with a dot after it. For
                    // example, "Ann" and "Lee" give "A.L.", and an empty first name with "Lee"
                    // gives "L.". Empty strings are tolerated, but a null name would throw.
                    string orderEmpName = "";
                    if (ii.OrderEmpFirstName.Length > 0) {
                        orderEmpName = ii.OrderEmpFirstName.Substring(0, 1) + ".";
                    } else {
                        orderEmpName = "";
                    }
                    if (ii.OrderEmpLastName.Length > 0) {
                        orderEmpName = orderEmpName + ii.OrderEmpLastName.Substring(0, 1) + ".";
                    } else {
                        orderEmpName = orderEmpName + "";
                    }
                    takeOutOrderButtons[i].Text = "<Size=" + iDelta + ">" + "#" + ii.OrderNo.ToString() + " [" + orderEmpName + "]";
                    // The red "P" is appended only when the order has both some printed quantity
                    // and some quantity with BOption1 false.
                    if (countUnPair > 0) {
                        if (countPrinted > 0) {
                            takeOutOrderButtons[i].Text = takeOutOrderButtons[i].Text + "<color='red'>P";
                        }
                    }
                    takeOutOrderButtons[i].Text = takeOutOrderButtons[i].Text + "<br><color='black'>" + ii.Total.ToString("C", CultureInfo.CurrentCulture);
                    // The waiting time gets its own line after a blank line, and the guest line is
                    // appended after the size tag closes.
                    takeOutOrderButtons[i].Text = takeOutOrderButtons[i].Text + "<br><br>" + getWaitingTime(ii.CreateDate) + "<br></Size>";
                    takeOutOrderButtons[i].Text = takeOutOrderButtons[i].Text + "<Size=" + (iDelta - 2) + "><color='red'>" + getGuestInfo(ii) + "</color></Size>";
                    {
                        // The OrderID in ToolTip is how a button is tied back to its order.
                        takeOutOrderButtons[i].ToolTip = ii.OrderID.ToString();
                        takeOutOrderButtons[i].Visible = true;
                        i++;
                    }
                }
                disableOrderPayPrintButtons();
            } catch (Exception ex) {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Builds the guest caption from CustomerName and SOption2, with the "!@#" and "@#$"
        /// sequences removed and trailing whitespace trimmed. It also stores the name, the cleaned
        /// phone and the result in form fields, so after a panel refresh those fields hold the last
        /// order processed. For example, "Ann" with a phone of "123" gives "Ann (123)", and a name
        /// alone or a phone alone is returned by itself. A null invoice returns "" and leaves the
        /// fields unchanged.
        /// </summary>
        string getGuestInfo(Invoice parInvoice) {
            string getGuestInfo = "";
            try {
                if (parInvoice == null) {
                    return "";
                }
                strTakeoutGuestName = parInvoice.CustomerName;
                strTakeoutGuestPhoneNo = parInvoice.SOption2.Replace("!@#", "").Replace("@#$", "")
                .TrimEnd();
                if (strTakeoutGuestName.Length > 0 && strTakeoutGuestPhoneNo.Length > 0) {
                    getGuestInfo = strTakeoutGuestName + " (" + strTakeoutGuestPhoneNo + ")";
                } else if (strTakeoutGuestName.Length > 0) {
                    getGuestInfo = strTakeoutGuestName;
                } else if (strTakeoutGuestPhoneNo.Length > 0) {
                    getGuestInfo = strTakeoutGuestPhoneNo;
                } else {
                    getGuestInfo = "";
                }
                strTakeoutCustomerNameOrPhoneNo = getGuestInfo;
                return getGuestInfo;
            } catch (Exception x) {
                MessageBox.Show(x.ToString());
            }
            return getGuestInfo;

        }
        /// <summary>
        /// Rebuilds the takeout buttons with the same filter, colors and captions as
        /// showTakeOutPanel. It does not change btnOrder, the right-side buttons or the
        /// order/pay/print buttons, so it can refresh captions without changing which actions are
        /// available.
        /// </summary>
        void refreshTakeOutPanel() {
            List<Invoice> invoicesTakeout = new List<Invoice>();
            try {
                invoicesTakeout = todayOrdersList.FindAll(x => x.OrderType == (int)ModelEnum.OrderType.Takeout && x.Status == (int)ModelEnum.OrderStatus.Open && x.SplitNo == 0 && (x.Memo3 == null || x.Memo3.Contains("VoidPayment") == false))
                        .OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();
                invoicesTakeout.RemoveAll(x => x.VoidPaidDate > DateTime.Parse("1/1/2010"));

                resetTakeOutButtons();
                int i = 0;
                string summaryItems = "";
                foreach (Invoice ii in invoicesTakeout) {
                    getItemSummary(ii.OrderID, ref summaryItems);
                    if (ii.SplitCount > 0) {
                        takeOutOrderButtons[i].Appearance.BackColor = Color.LightPink;
                    } else {
                        takeOutOrderButtons[i].Appearance.BackColor = Color.White;
                    }
                    int iDelta = convertFontSize(StationSetting.TakeoutFontSize) + 3;
                    List<InvoiceItem> invoiceItems = todayOrdersItemsList.FindAll(x => x.OrderID == ii.OrderID).ToList();
                    int countUnPair = 0;
                    int countPrinted = 0;
                    if (invoiceItems != null) {
                        if (invoiceItems.Count > 0) {
                            countUnPair = invoiceItems.Sum(x => x.BOption1 == false ? x.Quantity : 0);
                            countPrinted = invoiceItems.Sum(x => x.Printed == 1 ? x.Quantity : 0);
                        }
                    }
                    if (countPrinted == 0) {
                        takeOutOrderButtons[i].Appearance.BackColor = Color.Plum;
                    }
                    string orderEmpName = "";
                    if (ii.OrderEmpFirstName.Length > 0) {
                        orderEmpName = ii.OrderEmpFirstName.Substring(0, 1) + ".";
                    } else {
                        orderEmpName = "";
                    }
                    if (ii.OrderEmpLastName.Length > 0) {
                        orderEmpName = orderEmpName + ii.OrderEmpLastName.Substring(0, 1) + ".";
                    } else {
                        orderEmpName = orderEmpName + "";
                    }
                    takeOutOrderButtons[i].Text = "<Size=" + iDelta + ">" + "#" + ii.OrderNo.ToString() + " [" + orderEmpName + "]";
                    if (countUnPair > 0) {
                        if (countPrinted > 0) {
                            takeOutOrderButtons[i].Text = takeOutOrderButtons[i].Text + "<color='red'>P";
                        }
                    }
                    takeOutOrderButtons[i].Text = takeOutOrderButtons[i].Text + "<br><color='black'>" + ii.Total.ToString("C", CultureInfo.CurrentCulture);
                    takeOutOrderButtons[i].Text = takeOutOrderButtons[i].Text + "<br><br>" + getWaitingTime(ii.CreateDate) + "<br></Size>";
                    takeOutOrderButtons[i].Text = takeOutOrderButtons[i].Text + "<Size=" + (iDelta - 2) + "><color='red'>" + getGuestInfo(ii) + "</color></Size>";

                    {
                        takeOutOrderButtons[i].ToolTip = ii.OrderID.ToString();
                        takeOutOrderButtons[i].Visible = true;
                        i++;
                    }
                }
            } catch (Exception x) {
                MessageBox.Show(" refreshTakeOutPanel : " + x.ToString());
            }
        }
        /// <summary>
        /// Setting BackColor and BackColor2 to the same grey gives btnMoveTable a flat,
        /// non-gradient background.
        /// </summary>
        void returnMoveColorToNormal() {
            btnMoveTable.Appearance.BackColor = Color.FromArgb(209, 211, 212);
            btnMoveTable.Appearance.BackColor2 = Color.FromArgb(209, 211, 212);
        }
        /// <summary>
        /// Decorates the table buttons of the current page with open dine-in orders from the group
        /// PageTableGroupID. It does nothing when the page has no table buttons. Orders are matched
        /// to buttons by comparing each button's ToolTip with the order's TableID, so orders for
        /// tables not on this page are skipped.
        /// </summary>
        void showDiningPanel() {
            List<Invoice> invoicesDining = new List<Invoice>();

            if (tableButtons.Count == 0) {
                return;
            }

            btnOrder.Enabled = true;
            returnMoveColorToNormal();
            try {
                enableRightSideButtons();
                invoicesDining = todayOrdersList.FindAll(x => x.OrderType == (int)ModelEnum.OrderType.DineIn && x.Status == (int)ModelEnum.OrderStatus.Open
                && x.TableGroupID == PageTableGroupID && x.SplitNo == 0 && (x.Memo3 == null || x.Memo3.Contains("VoidPayment") == false))
                    .OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();
                // Borders and base captions are reset by returnTableButtonBorder and
                // fillTableButtons before any order text is appended.
                invoicesDining.RemoveAll(x => x.VoidPaidDate > DateTime.Parse("1/1/2010"));
                returnTableButtonBorder();
                fillTableButtons();

                int i = 0;
                string summaryItems = "";
                int index = 0;
                foreach (Invoice _invoice in invoicesDining) {

                    // index still holds the FindIndex result from the previous order, and it
                    // starts at 0.
                    if (index > tableButtons.Count - 1) {
                        i++;
                        continue;
                    }

                    getItemSummary(_invoice.OrderID, ref summaryItems);

                    index = tableButtons.FindIndex(x => x.ToolTip == _invoice.TableID.ToString());

                    if (index != -1) {
                        // Karaoke coloring: Red once getWaitingTime2 exceeds TimerSetPeriod,
                        // MediumPurple if prepaid, and Orange otherwise or when no timer is set. A
                        // non-numeric TimerSetPeriod throws, and the outer handler stops the whole
                        // loop.
                        if (_invoice.Karaoke) {
                            if (_invoice.Timer && _invoice.TimerSetPeriod != "") {
                                if (getWaitingTime2(_invoice) > Convert.ToInt16(_invoice.TimerSetPeriod)) {
                                    tableButtons[index].Appearance.BackColor = Color.Red;
                                } else if (_invoice.K_Prepaid == true) {
                                    tableButtons[index].Appearance.BackColor = Color.MediumPurple;
                                } else {
                                    tableButtons[index].Appearance.BackColor = Color.Orange;
                                }
                            } else {
                                tableButtons[index].Appearance.BackColor = Color.Orange;
                            }
                        }
                        // Splits override every color with LightPink. Otherwise non-karaoke colors
                        // are applied only if the button is not already purple, red or orange:
                        // LimeGreen when Memos contains "@CH1", else LightBlue.
                        if (_invoice.SplitCount > 0) {
                            tableButtons[index].Appearance.BackColor = Color.LightPink;
                        } else {
                            if (tableButtons[index].Appearance.BackColor != Color.MediumPurple && tableButtons[index].Appearance.BackColor != Color.Red && tableButtons[index].Appearance.BackColor != Color.Orange) {
                                if (_invoice.Memos.Contains("@CH1")) {
                                    tableButtons[index].Appearance.BackColor = Color.LimeGreen;
                                } else {
                                    tableButtons[index].Appearance.BackColor = Color.LightBlue;
                                }
                            }
                        }
                        tableButtons[index].Text = tableButtons[index].Text;
                        // Any "(digits)" group in the caption is replaced with the seat count, but
                        // only when Seats is positive. For example, "T4 (2)" with Seats 5 becomes
                        // "T4 (5)".
                        string pattern = @"\((\d+)\)";
                        if (_invoice.Seats > 0) {
                            tableButtons[index].Text = Regex.Replace(tableButtons[index].Text, pattern,
                                 "(" + _invoice.Seats + ")");
                        }

                        List<InvoiceItem> invoiceItems = todayOrdersItemsList.FindAll(x => x.OrderID == _invoice.OrderID).ToList();
                        int countUnPair = 0;

                        int countPrinted = 0;
                        if (invoiceItems != null) {
                            if (invoiceItems.Count > 0) {

                                countUnPair = invoiceItems.Sum(x => x.BOption1 == false ? x.Quantity : 0);
                                countPrinted = invoiceItems.Sum(x => x.Printed == 1 ? x.Quantity : 0);
                            }
                        }
                        // A non-karaoke order with no printed quantity turns the table Plum,
                        // overriding LightPink, LimeGreen and LightBlue.
                        if (countPrinted == 0 && _invoice.Karaoke == false) {
                            tableButtons[index].Appearance.BackColor = Color.Plum;
                        }
                        string orderEmpName = "";
                        if (_invoice.OrderEmpFirstName.Length > 0) {
                            orderEmpName = _invoice.OrderEmpFirstName.Substring(0, 1) + ".";
                        } else {
                            orderEmpName = "";
                        }
                        if (_invoice.OrderEmpLastName.Length > 0) {
                            orderEmpName = orderEmpName + _invoice.OrderEmpLastName.Substring(0, 1) + ".";
                        } else {
                            orderEmpName = orderEmpName + "";
                        }
                        // Negative-currency pattern 1 formats negative amounts with a leading
                        // minus sign instead of parentheses. This changes the shared
                        // Util.minusFormat for every later use.
                        Util.minusFormat.CurrencyNegativePattern = 1;
                        tableButtons[index].Text = tableButtons[index].Text + "<Size=" + convertFontSize(StationSetting.TableFontSize) + ">";
                        if (countPrinted != 0) {
                            // The red "P" needs printed quantity and a true result from
                            // Util.isThereOpenItems for this order's items.
                            if (Util.isThereOpenItems(invoiceItems)) {
                                tableButtons[index].Text = tableButtons[index].Text + "<color='red'> P";
                            }
                        }
                        tableButtons[index].Text = tableButtons[index].Text + "<br><b><color='black'>" + "#" + _invoice.OrderNo + " [" + orderEmpName + "]</b>";
                        // Karaoke tables show the total minus tax, with "$0.00" substituted when
                        // that is negative. Other tables show the full Total.
                        if (_invoice.Karaoke) {
                            if ((_invoice.Total - _invoice.Tax) < 0) {
                                tableButtons[index].Text = tableButtons[index].Text + "<br><b>$0.00</b>";
                            } else {
                                tableButtons[index].Text = tableButtons[index].Text + "<br><b>" + (_invoice.Total - _invoice.Tax).ToString("C", Util.minusFormat) + "</b>";
                            }

                            // Each "&gt;0H " in the waiting-time text is replaced with "&gt;",
                            // which removes a zero-hour part that directly follows a markup tag.
                            // Timed karaoke rooms also get the over/under minutes from
                            // getRemainingTime.
                            if (_invoice.Timer) {
                                tableButtons[index].Text = tableButtons[index].Text +
                                "<br><b>" + getWaitingTime(_invoice.CreateDate).Replace(">0H ", ">") + getRemainingTime(_invoice) + "</b>";
                            } else {
                                tableButtons[index].Text = tableButtons[index].Text +
                                "<br><b>" + getWaitingTime(_invoice.CreateDate).Replace(">0H ", ">") + "</b>";
                            }
                        } else {
                            tableButtons[index].Text = tableButtons[index].Text + "<br><b>" + _invoice.Total.ToString("C", Util.minusFormat) + "</b>";
                            tableButtons[index].Text = tableButtons[index].Text +
                                "<br><b>" + getWaitingTime(_invoice.CreateDate).Replace(">0H ", ">") + "</b>";
                        }
                        tableButtons[index].Text = tableButtons[index].Text + "<br><b>" + _invoice.OrderEmpFirstName + "</b></size>";
                        // Tag holds the OrderID. When several open orders share a table, each
                        // order's lines are appended in creation order and the last order's ID is
                        // kept.
                        tableButtons[index].Tag = _invoice.OrderID;
                    }
                }
                disableOrderPayPrintButtons();
            } catch (Exception x) {
                MessageBox.Show(x.ToString());
            }
        }
        /// <summary>
        /// Returns the elapsed whole minutes minus TimerSetPeriod, wrapped as "(nM)". With a period
        /// of 60, 45.7 minutes elapsed gives (60-45)*-1, so "(-15M)", and 70 minutes gives "(10M)".
        /// An empty period counts as 0. A non-numeric period throws, shows a message box and
        /// returns "".
        /// </summary>
        string getRemainingTime(Invoice parInvoice) {
            string Mins = "";
            try {
                string minutes = parInvoice.TimerSetPeriod;
                if (minutes == "") {
                    minutes = "0";
                }
                TimeSpan ts = DateTime.Now - parInvoice.CreateDate;
                Mins = ((Convert.ToInt32(minutes) - (int)ts.TotalMinutes) * -1).ToString();
                Mins = "(" + Mins + "M)";
            } catch (Exception x) {
                MessageBox.Show(x.ToString());
            }
            return Mins;
        }


        /// <summary>
        /// Walks tableGroupList and tableGroupButtons by the same index, which assumes the buttons
        /// were created in the list's order. PerformClick runs the button's own click handling, and
        /// the method returns after the first click.
        /// </summary>
        private void setDefaultTableGroupButton() {
            int iIndex = 0;
            try {
                foreach (TableGroup tg in tableGroupList) {
                    if (PageDefalutTableGroupID == 0 || PageDefalutTableGroupID == -1) {
                        //default to first group
                        if (tableGroupButtons.Count > 0 && iIndex == 0) {
                            tableGroupButtons[iIndex].PerformClick();
                            return;
                        }
                    }
                    // When the default ID matches no group, no button is clicked.
                    if (tg.ID == PageDefalutTableGroupID) {
                        tableGroupButtons[iIndex].PerformClick();
                        return;
                    }
                    iIndex++;
                }
            } catch (Exception x) {
                MessageBox.Show(x.ToString());
            }
        }
    }
}
