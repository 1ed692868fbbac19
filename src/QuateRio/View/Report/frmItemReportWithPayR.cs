/*
 * Builds a paid-sales report for a date range. Each order line's subtotal goes into a cash, card
 * or ID-card column; the rows are shown in a grid and written to a local report table. The two
 * date boxes drive everything: the calendar buttons and setCalendarAsToday write dates into them,
 * and the TextChanged and LocationChanged handlers call showReport, which parses both boxes,
 * queries the remote database and rebuilds the whole report. showReport walks the fetched lines in
 * OrderID order, keeps per-order state in locals (paid amounts, the remaining order amount and a
 * company-item flag), and asks checkMenu_IDCard_OK_Menu, which searches the serviceItemList taken
 * from Global.pos in the constructor, whether a line's menu item is a company item. After the loop
 * it appends a totals row, binds reportList to the grid, clears the local table and saves the rows
 * one by one, while getRefund sums the Other4 column of one order's PayHistory rows on a
 * connection of its own.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QuateRio.Common;
using QuateRio.Model;

namespace QuateRio.View.Report
{
    public partial class frmItemReportWithPayR : Form
    {
        /// <summary>
        /// Neither date picker reads this field: when its box does not parse, each falls back to
        /// DateTime.Today instead.
        /// </summary>
        DateTime today = DateTime.Now;
        /// <summary>
        /// dtFrom and dtTo are shared by setCalendarAsToday and showReport. showReport overwrites
        /// both from the box texts before it uses them, so the values setCalendarAsToday stores
        /// here never reach the query directly, only through the text it writes into the boxes.
        /// </summary>
        DateTime dtFrom;
        DateTime dtTo;

        /// <summary>
        /// Holds the rows of the current report, ending with the totals row. showReport swaps in a
        /// new list on every run and only later points the grid at it, so this field and the grid's
        /// data source are the same list only after a run reaches that assignment.
        /// </summary>
        System.Collections.Generic.List<Report1> reportList = new System.Collections.Generic.List<Report1>();

        /// <summary>
        /// The empty list created here is replaced in the constructor, and checkMenu_IDCard_OK_Menu
        /// searches whatever list this field refers to at the time of the call.
        /// </summary>
        System.Collections.Generic.List<ServiceItem> serviceItemList = new System.Collections.Generic.List<ServiceItem>();
        /// <summary>
        /// InitializeComponent has to run first so the controls exist before any handler can touch
        /// them; the service item list is read afterwards.
        /// </summary>
        public frmItemReportWithPayR()
        {
            InitializeComponent();

            // Read once, here. If Global.pos.serviceItemList is later pointed at a different list,
            // this form keeps searching the list it received now.
            serviceItemList = Global.pos.serviceItemList;
        }
        /// <summary>
        /// Fills both boxes with the same date. txtFrom is set before txtTo, so the run fired by
        /// txtFrom's TextChanged still sees txtTo's previous text; if txtTo is still empty at that
        /// point, that run clears the list and returns at once, and the run fired by txtTo does the
        /// real work.
        /// </summary>
        private void setCalendarAsToday()
        {
            // today holds the moment the form was constructed. Cutting it to midnight keeps that
            // same date even if the form stays open past midnight.
            today = new DateTime(today.Year, today.Month, today.Day, 0, 0, 0);
            dtFrom = today;
            // The 23:59:59 reaches only txtTo's date text. showReport parses the text back to
            // midnight and widens the range itself.
            dtTo = today.AddHours(23).AddMinutes(59).AddSeconds(59);

            // ToShortDateString writes the date in the current culture, and showReport reads it
            // back with Convert.ToDateTime in that same culture, so the text round-trips to the
            // same day. Only the date part is shown, so both boxes end up with the same text.
            txtFrom.Text = dtFrom.ToShortDateString();
            txtTo.Text = dtTo.ToShortDateString();
        }
        /// <summary>
        /// Every move of the form resets both boxes to today and runs the report again, so a chosen
        /// range is lost. Setting each box's text also fires TextChanged, so one move can run the
        /// report up to three times.
        /// </summary>
        private void frmUtilityZHiddenSales_LocationChanged(object sender, EventArgs e)
        {
            setCalendarAsToday();
            showReport(); 
        }
        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Opens the calendar at a spot worked out from the button, starts it on the box's current
        /// date, and writes the picked date back into txtFrom, which reruns the report.
        /// </summary>
        private void btnFrom_Click(object sender, EventArgs e)
        {
            // The button's position within its panel is turned into form client coordinates. The
            // calendar then opens 100 px to the left of the button, just below it.
            Point startPoint = btnFrom.FindForm().PointToClient(btnFrom.Parent.PointToScreen(btnFrom.Location)); 
            // When the button sits near the form's left edge, this can go below zero; the value is
            // passed to frmCalendar unchanged.
            int xPoint = startPoint.X - 100;
            int yPoint = startPoint.Y + btnFrom.Height;

            frmCalendar frm = new frmCalendar(xPoint, yPoint);
            // The box should hold a date that parses in the current culture. Other text opens the
            // calendar on today's date.
            DateTime fromDate;
            // TryParse uses the current culture, like the ToShortDateString that filled the box,
            // so a date this form wrote parses back to the same day. DateTime.Today carries no
            // time part.
            frm.SelectedDateTime = DateTime.TryParse(txtFrom.Text, out fromDate) ? fromDate : DateTime.Today;
            // ShowDialog blocks until the calendar closes. Its DialogResult is not read, so the
            // box receives SelectedDateTime however the dialog was closed.
            frm.ShowDialog();

            // Writing the box raises its TextChanged handler, which runs the whole query and
            // rebuilds the report.
            txtFrom.Text = frm.SelectedDateTime.ToShortDateString(); 
        }

        /// <summary>
        /// Same flow as btnFrom_Click, but for the To box; only the horizontal offset of the
        /// calendar differs.
        /// </summary>
        private void btnTo_Click(object sender, EventArgs e)
        {
            Point startPoint = btnTo.FindForm().PointToClient(btnTo.Parent.PointToScreen(btnTo.Location));
            // The calendar opens 250 px to the left of this button, just below it.
            int xPoint = startPoint.X - 250;
            int yPoint = startPoint.Y + btnTo.Height;

            frmCalendar frm = new frmCalendar(xPoint, yPoint);
            DateTime toDate;
            frm.SelectedDateTime = DateTime.TryParse(txtTo.Text, out toDate) ? toDate : DateTime.Today;
            frm.ShowDialog();

            // Only the date is written. showReport adds one day and four hours to it, so the whole
            // report day that starts on the chosen date is covered.
            txtTo.Text = frm.SelectedDateTime.ToShortDateString();
        }

        /// <summary>
        /// Any change to the text runs the whole query, including each keystroke. A date typed only
        /// partway fails to parse and shows the catch message.
        /// </summary>
        private void txtFrom_TextChanged(object sender, EventArgs e)
        {
            showReport(); 
        }

        private void txtTo_TextChanged(object sender, EventArgs e)
        {
            // Behaves like txtFrom: every change reruns the report, and while txtFrom is empty the
            // run clears the list and returns without querying.
            showReport(); 
        }

        /// <summary>
        /// Rebuilds the report for the dates in the two boxes, shows it, and writes it to the local
        /// report table.
        /// </summary>
        private void showReport()
        {
            // This empties the list the grid is still bound to from the previous run; a new list
            // is built in the try below. If a date box is empty, the return below leaves the grid bound to
            // that emptied list.
            reportList.Clear();
            // paidCash, paidCard and paidOther are loaded on the first row of each order and pick
            // the branch for every row of that order. The zero starting values are replaced as
            // soon as that first row is read.
            System.Decimal paidCash;
            paidCash = 0;

            System.Decimal paidCard;
            paidCard = 0;

            System.Decimal paidOther;
            paidOther = 0;

            // Both survive from one loop pass to the next. Only orderAmount carries information
            // from one line of an order to the next; tempMenuAmount is overwritten from Subtotal
            // on every row before it is used.
            System.Decimal orderAmount;
            orderAmount = 0;

            System.Decimal tempMenuAmount;
            tempMenuAmount = 0;

            // Report1.Value1 : OrderID
            System.String orderID;
            // Starting at "-1" makes the first fetched row count as a new order, unless its
            // OrderID text is also "-1".
            orderID = "-1";

            bool bMemo3Found;
            bMemo3Found = false;
            // The test is for exactly empty text. A box holding only spaces, or a partial date,
            // gets past this check and then fails in Convert.ToDateTime inside the try.
            if (txtFrom.Text.Equals("") || txtTo.Text.Equals(""))
                return;

            // i is set to 0 here and again before the loop and is never increased, so the catch
            // message always starts with "0 <- ".
            var i = 0;
            // minusFormat is reached through the Util type, so this change stays on that shared
            // object after the method returns. Value7 and Value8 are formatted with it, while
            // Value9–Value11 and the totals use the current culture's own currency format.
            QuateRio.Common.Util.minusFormat.CurrencyNegativePattern = 1;//(-$ n)  

            try
            {
                // The new list is filled while the grid still shows the previous one. The grid
                // switches to it only at the DataSource assignment after the totals row is added.
                reportList = new System.Collections.Generic.List<Report1>();

                // Convert.ToDateTime parses in the current culture and keeps any time typed into
                // the box. For example, a To box holding a date plus 18:00 moves the end of the
                // window to 22:00 on the following day, not 04:00.
                dtFrom = Convert.ToDateTime(txtFrom.Text);
                dtTo = Convert.ToDateTime(txtTo.Text);

                SqlConnection conn;
                conn = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO);

                // Rows come back sorted by OrderID, and the loop below spots a new order only when
                // OrderID differs from the row before it. Without the ORDER BY, one order's lines
                // could be split into several groups, and each group would reload the paid amounts
                // and restart orderAmount. Only lines that are not refunded and have an empty
                // Memo3 are fetched. An order must also have cash, card, check and PaidOther1
                // adding up to more than zero.
                var cmd = new SqlCommand(
                            "select Order_Details.MenuID as MenuID,  " +
                            "Orders.OrderID, \r\n" +
                            "Orders.PaidCash, \r\n" +
                            "Orders.PaidCard, \r\n" +
                            "Orders.PaidOther1, \r\n" +
                            "Orders.Tax as OrderTax, \r\n" +
                            "Orders.Amount - Orders.DiscAmount as OrderAmount, \r\n" +
                            "Orders.PaidCash+Orders.PaidCard+Orders.PaidOther1 - Orders.Tax as PaidTotal_NoTax, \r\n" +
                            "Orders.PaidDate as PaidDate, \r\n" +
                            "Order_Details.Name , \r\n" +
                            "Order_Details.MenuID, \r\n" +
                            "Order_Details.Subtotal,      " +
                            "Order_Details.Price,       " +
                            "Order_Details.Discount, \r\n" +
                            "Order_Details.Upcharge, \r\n" +
                            "Order_Details.Quantity, \r\n" +
                            "Order_Details.Quantity2, \r\n" +
                            "Order_Details.Quantity * Order_Details.Price - Order_Details.Discount + Order_Details.Tax as PriceXQty, \r\n" +
                            "Order_Details.Price * Order_Details.Quantity2 as PriceXQty2 \r\n" +
                        "from Orders                        \r\n" +
                            "inner join Order_Details on  Order_Details.OrderID = Orders.OrderID And Order_Details.Kind != 20 \r\n" +
                                           "And (  Orders.Status != 99 and Orders.Status != 1 and Orders.Status != 89 ) \r\n" +
                                           "And ( Order_Details.Refund = 'False' And (Order_Details.Memo3 is NULL Or Order_Details.Memo3 = '')   )\r\n" +
                                           "And ( orders.PaidCard + orders.PaidCash + orders.PaidCheck + orders.PaidOther1 > 0  )\r\n" +
                               "And Orders.PaidDate Between @dtFrom and @dtTo Order By Orders.OrderID ", conn)
                {
                    // Besides the filters listed in the comment above, the join condition also
                    // drops detail lines whose Kind is 20 and orders whose Status is 99, 1 or 89.
                    CommandType = System.Data.CommandType.Text
                };
                // The report day runs from 04:00 to 04:00 the next morning. From March 1 and To
                // March 1 query March 1 04:00 through March 2 04:00. From March 1 and To March 3
                // query March 1 04:00 through March 4 04:00. BETWEEN includes both ends.
                cmd.Parameters.AddWithValue("@dtFrom", dtFrom.AddHours(4));
                // If the To date comes before the From date, BETWEEN finds no rows, and the report
                // then holds only the zero totals row.
                cmd.Parameters.AddWithValue("@dtTo", dtTo.AddDays(1).AddHours(4));
                // r_temp is reused for every line row and for the totals row. Each assignment
                // builds a new Report1, so rows already in the list are left unchanged.
                Report1 r_temp;

                // Despite its name, dt is a DataSet. The single query fills one table, which is
                // read as Tables[0].
                var dt = new System.Data.DataSet();
                var adapter = new SqlDataAdapter(cmd);

                // Fill opens a closed connection itself and closes it again afterwards.
                adapter.Fill(dt);

                orderID = "-1";

                // lineNo starts at 0 and is raised before each row is handled, so the first row is
                // numbered 1.
                var lineNo = 0;
                // With no rows, the loop is skipped, but the totals row is still added with all
                // three totals at zero, bound to the grid and saved.
                if (dt.Tables[0].Rows.Count > 0)
                {
                    i = 0;
                    foreach (System.Data.DataRow r in dt.Tables[0].Rows)
                    {
                        // lineNo counts every fetched line, including lines that add no row,
                        // so the ID column can have gaps. It also labels the message boxes shown
                        // for lines that are skipped.
                        lineNo++;
                        // OrderID is compared as text. Both sides come from Convert.ToString of
                        // the same column, so equal IDs give equal strings.
                        if (Convert.ToString(r["OrderID"]) != orderID)
                        {
                            orderID = Convert.ToString(r["OrderID"]);
                            // Clearing the flag here is why the first-line branches below have no
                            // !bMemo3Found test: on an order's first line the flag is false.
                            bMemo3Found = false;

                            // paidOther is tested with > 0, but paidCash and paidCard are tested
                            // with == 0. So any nonzero cash or card amount, including a negative
                            // one, counts as paid, while a negative PaidOther1 counts as unpaid.
                            paidCash = Convert.ToDecimal(r["PaidCash"]);
                            paidCard = Convert.ToDecimal(r["PaidCard"]);
                            paidOther = Convert.ToDecimal(r["PaidOther1"]);
                            System.Decimal orderTax = Convert.ToDecimal(r["OrderTax"]);

                            orderAmount = Convert.ToDecimal(r["OrderAmount"]);
                            // Per order, orderAmount starts as Amount minus DiscAmount. Each line
                            // that does not cover what is left of it subtracts its Subtotal. Take
                            // an order of 30.00 with lines of 10.00 and 20.00. The first line does
                            // not match 30.00, so orderAmount drops to 20.00. The second line
                            // equals 20.00 and is taken without a further subtraction.
                            tempMenuAmount = Convert.ToDecimal(r["Subtotal"]);
                            // Each line's whole Subtotal goes into exactly one column: Value9
                            // (MenuCash), Value10 (MenuCard) or Value11 (MenuIDCard). PaidCash,
                            // PaidCard and PaidOther1 only choose the branch; none of their
                            // amounts is split across lines. So a column total can differ from the
                            // matching paid total. If an order has PaidOther1 plus both cash and
                            // card, neither inner branch matches and its lines add no row.
                            if (paidOther > 0)
                            {
                                // Column choice for a first line: PaidOther1 alone goes to ID
                                // card. PaidOther1 with card goes to ID card or card, depending on
                                // company item. PaidOther1 with cash goes to ID card or cash, the
                                // same way. Card alone goes to card, and cash alone goes to cash.
                                if (paidCash == 0)
                                {
                                    if (paidCard == 0)
                                    {
                                        // Only in the ID-card-only case is orderAmount never
                                        // reduced. A line is listed only when its Subtotal equals
                                        // the whole order amount, so a multi-line order paid only
                                        // by ID card shows no lines unless one Subtotal equals the
                                        // order total.
                                        if (orderAmount == tempMenuAmount)
                                        {
                                            // Value2–Value4 hold the order's raw paid amounts
                                            // without currency formatting. They repeat on every
                                            // line of the order. Value7 is Quantity × Price −
                                            // Discount + line Tax; for 2 × 4.50 − 1.00 + 0.70 it
                                            // shows 8.70.
                                            r_temp = new Report1
                                            {
                                                Value30 = lineNo.ToString(), // 190923 
                                                Date1 = Convert.ToDateTime(r["PaidDate"]),
                                                Value1 = Convert.ToString(r["OrderID"]),
                                                Value2 = Convert.ToString(r["PaidCash"]),
                                                Value3 = Convert.ToString(r["PaidCard"]),
                                                Value4 = Convert.ToString(r["PaidOther1"]),
                                                Value5 = Convert.ToString(r["Name"]).Replace("\n", ""),
                                                Value6 = Convert.ToString(r["MenuID"]),
                                                Value7 = (Convert.ToDecimal(r["PriceXQty"])).ToString("C", QuateRio.Common.Util.minusFormat),
                                                Value8 = (Convert.ToDecimal(r["OrderTax"])).ToString("C", QuateRio.Common.Util.minusFormat),
                                                Value11 = tempMenuAmount.ToString("C")
                                            };

                                            reportList.Add(r_temp);
                                        }

                                    }
                                    else
                                    {
                                        // Here PaidOther1 and card are both above zero and cash is
                                        // zero, so each line goes to either the ID-card column or
                                        // the card column.
                                        System.Int16 menuID;
                                        // A MenuID above 32767 does not fit Int16, so
                                        // Convert.ToInt16 throws. The catch then ends the whole
                                        // report with nothing bound or saved.
                                        menuID = Convert.ToInt16(r["MenuID"]);
                                        // Called once per line, each call scans serviceItemList
                                        // again. A line whose MenuID is missing from the list, or
                                        // is there without CompanyItem set, goes to the card
                                        // column.
                                        if (checkMenu_IDCard_OK_Menu(menuID))
                                        {
                                            // 아이디카드가능
                                            if (orderAmount == tempMenuAmount)
                                            {
                                                // A company line that equals what is left of the
                                                // order goes to the ID-card column without setting
                                                // bMemo3Found. A later company line of the same
                                                // order can therefore still land in the ID-card
                                                // column.
                                                r_temp = new Report1
                                                {
                                                    Value30 = lineNo.ToString(), // 190923 
                                                    Date1 = Convert.ToDateTime(r["PaidDate"]),
                                                    Value1 = Convert.ToString(r["OrderID"]),
                                                    Value2 = Convert.ToString(r["PaidCash"]),
                                                    Value3 = Convert.ToString(r["PaidCard"]),
                                                    Value4 = Convert.ToString(r["PaidOther1"]),
                                                    Value5 = Convert.ToString(r["Name"]).Replace("\n", ""),
                                                    Value6 = Convert.ToString(r["MenuID"]),
                                                    Value7 = (Convert.ToDecimal(r["PriceXQty"])).ToString("C", QuateRio.Common.Util.minusFormat),
                                                    Value8 = (Convert.ToDecimal(r["OrderTax"])).ToString("C", QuateRio.Common.Util.minusFormat),
                                                    Value11 = tempMenuAmount.ToString("C")
                                                };

                                                reportList.Add(r_temp);
                                            }
                                            else
                                            {
                                                orderAmount -= tempMenuAmount;

                                                r_temp = new Report1
                                                {
                                                    Value30 = lineNo.ToString(), // 190923 
                                                    Date1 = Convert.ToDateTime(r["PaidDate"]),
                                                    Value1 = Convert.ToString(r["OrderID"]),
                                                    Value2 = Convert.ToString(r["PaidCash"]),
                                                    Value3 = Convert.ToString(r["PaidCard"]),
                                                    Value4 = Convert.ToString(r["PaidOther1"]),
                                                    Value5 = Convert.ToString(r["Name"]).Replace("\n", ""),
                                                    Value6 = Convert.ToString(r["MenuID"]),
                                                    Value7 = (Convert.ToDecimal(r["PriceXQty"])).ToString("C", QuateRio.Common.Util.minusFormat),
                                                    Value8 = (Convert.ToDecimal(r["OrderTax"])).ToString("C", QuateRio.Common.Util.minusFormat),
                                                    Value11 = tempMenuAmount.ToString("C")
                                                };

                                                reportList.Add(r_temp);
                                                // The flag is set once a company item has gone to
                                                // the ID-card column while some of the order was
                                                // still left. Later company items of the same order
                                                // then fail the !bMemo3Found check and go to the
                                                // card or cash column. The flag is reset only when a
                                                // new OrderID starts.
                                                bMemo3Found = true;
                                            }
                                        }
                                        else
                                        {
                                            // A non-company line on a card-and-PaidOther1 order
                                            // follows the same match-or-subtract rule, but its
                                            // Subtotal goes to Value10, the card column.
                                            if (orderAmount == tempMenuAmount)
                                            {
                                                r_temp = new Report1
                                                {
                                                    Value30 = lineNo.ToString(), // 190923 
                                                    Date1 = Convert.ToDateTime(r["PaidDate"]),
                                                    Value1 = Convert.ToString(r["OrderID"]),
                                                    Value2 = Convert.ToString(r["PaidCash"]),
                                                    Value3 = Convert.ToString(r["PaidCard"]),
                                                    Value4 = Convert.ToString(r["PaidOther1"]),
                                                    Value5 = Convert.ToString(r["Name"]).Replace("\n", ""),
                                                    Value6 = Convert.ToString(r["MenuID"]),
                                                    Value7 = (Convert.ToDecimal(r["PriceXQty"])).ToString("C", QuateRio.Common.Util.minusFormat),
                                                    Value8 = (Convert.ToDecimal(r["OrderTax"])).ToString("C", QuateRio.Common.Util.minusFormat),
                                                    Value10 = tempMenuAmount.ToString("C")
                                                };

                                                reportList.Add(r_temp);
                                            }
                                            else
                                            {
                                                // 아이디카드 불가능
                                                orderAmount -= tempMenuAmount;

                                                // The subtraction happens before the row is built,
                                                // but the row shows the line's own Subtotal, not
                                                // what is left of the order.
                                                r_temp = new Report1
                                                {
                                                    Value30 = lineNo.ToString(), // 190923 
                                                    Date1 = Convert.ToDateTime(r["PaidDate"]),
                                                    Value1 = Convert.ToString(r["OrderID"]),
                                                    Value2 = Convert.ToString(r["PaidCash"]),
                                                    Value3 = Convert.ToString(r["PaidCard"]),
                                                    Value4 = Convert.ToString(r["PaidOther1"]),
                                                    Value5 = Convert.ToString(r["Name"]).Replace("\n", ""),
                                                    Value6 = Convert.ToString(r["MenuID"]),
                                                    Value7 = (Convert.ToDecimal(r["PriceXQty"])).ToString("C", QuateRio.Common.Util.minusFormat),
                                                    Value8 = (Convert.ToDecimal(r["OrderTax"])).ToString("C", QuateRio.Common.Util.minusFormat),
                                                    Value10 = tempMenuAmount.ToString("C")
                                                };

                                                reportList.Add(r_temp);
                                            }
                                        }
                                    }
                                }
                                else if (paidCard == 0)
                                {
                                    // The value comes from Convert.ToInt16 and is then widened to
                                    // int, so the same 32767 limit applies here as in the card
                                    // branch.
                                    int menuID;
                                    menuID = Convert.ToInt16(r["MenuID"]);
                                    // Here PaidOther1 and cash are both above zero and card is
                                    // zero, so each line goes to either the ID-card column or the
                                    // cash column.
                                    if (checkMenu_IDCard_OK_Menu(menuID))
                                    {
                                        // 아이디카드 가능
                                        if (orderAmount == tempMenuAmount)
                                        {
                                            r_temp = new Report1
                                            {
                                                Value30 = lineNo.ToString(), // 190923 
                                                Date1 = Convert.ToDateTime(r["PaidDate"]),
                                                Value1 = Convert.ToString(r["OrderID"]),
                                                Value2 = Convert.ToString(r["PaidCash"]),
                                                Value3 = Convert.ToString(r["PaidCard"]),
                                                Value4 = Convert.ToString(r["PaidOther1"]),
                                                Value5 = Convert.ToString(r["Name"]).Replace("\n", ""),
                                                Value6 = Convert.ToString(r["MenuID"]),
                                                Value7 = (Convert.ToDecimal(r["PriceXQty"])).ToString("C", QuateRio.Common.Util.minusFormat),
                                                Value8 = (Convert.ToDecimal(r["OrderTax"])).ToString("C", QuateRio.Common.Util.minusFormat),
                                                Value11 = tempMenuAmount.ToString("C")
                                            };

                                            reportList.Add(r_temp);
                                        }
                                        else
                                        {
                                            // Works as in the card branch, except that company
                                            // lines of this order reached after the flag is set go
                                            // to the cash column instead of the card column.
                                            orderAmount -= tempMenuAmount;

                                            r_temp = new Report1
                                            {
                                                Value30 = lineNo.ToString(), // 190923 
                                                Date1 = Convert.ToDateTime(r["PaidDate"]),
                                                Value1 = Convert.ToString(r["OrderID"]),
                                                Value2 = Convert.ToString(r["PaidCash"]),
                                                Value3 = Convert.ToString(r["PaidCard"]),
                                                Value4 = Convert.ToString(r["PaidOther1"]),
                                                Value5 = Convert.ToString(r["Name"]).Replace("\n", ""),
                                                Value6 = Convert.ToString(r["MenuID"]),
                                                Value7 = (Convert.ToDecimal(r["PriceXQty"])).ToString("C", QuateRio.Common.Util.minusFormat),
                                                Value8 = (Convert.ToDecimal(r["OrderTax"])).ToString("C", QuateRio.Common.Util.minusFormat),
                                                Value11 = tempMenuAmount.ToString("C")
                                            };

                                            reportList.Add(r_temp);
                                            bMemo3Found = true;
                                        }
                                    }
                                    else
                                    {
                                        // 아이디카드 불가능
                                        if (orderAmount == tempMenuAmount)
                                        {
                                            // A non-company line on an order paid by ID card and
                                            // cash goes to Value9, the cash column, whether or not
                                            // it matches the remaining amount.
                                            r_temp = new Report1
                                            {
                                                Value30 = lineNo.ToString(), // 190923 
                                                Date1 = Convert.ToDateTime(r["PaidDate"]),
                                                Value1 = Convert.ToString(r["OrderID"]),
                                                Value2 = Convert.ToString(r["PaidCash"]),
                                                Value3 = Convert.ToString(r["PaidCard"]),
                                                Value4 = Convert.ToString(r["PaidOther1"]),
                                                Value5 = Convert.ToString(r["Name"]).Replace("\n", ""),
                                                Value6 = Convert.ToString(r["MenuID"]),
                                                Value7 = (Convert.ToDecimal(r["PriceXQty"])).ToString("C", QuateRio.Common.Util.minusFormat),
                                                Value8 = (Convert.ToDecimal(r["OrderTax"])).ToString("C", QuateRio.Common.Util.minusFormat),
                                                Value9 = tempMenuAmount.ToString("C")
                                            };

                                            reportList.Add(r_temp);
                                        }
                                        else
                                        {
                                            // 아이디카드 불가능
                                            orderAmount -= tempMenuAmount;

                                            r_temp = new Report1
                                            {
                                                Value30 = lineNo.ToString(), // 190923 
                                                Date1 = Convert.ToDateTime(r["PaidDate"]),
                                                Value1 = Convert.ToString(r["OrderID"]),
                                                Value2 = Convert.ToString(r["PaidCash"]),
                                                Value3 = Convert.ToString(r["PaidCard"]),
                                                Value4 = Convert.ToString(r["PaidOther1"]),
                                                Value5 = Convert.ToString(r["Name"]).Replace("\n", ""),
                                                Value6 = Convert.ToString(r["MenuID"]),
                                                Value7 = (Convert.ToDecimal(r["PriceXQty"])).ToString("C", QuateRio.Common.Util.minusFormat),
                                                Value8 = (Convert.ToDecimal(r["OrderTax"])).ToString("C", QuateRio.Common.Util.minusFormat),
                                                Value9 = tempMenuAmount.ToString("C")
                                            };

                                            reportList.Add(r_temp);
                                        }
                                    }
                                }
                            }
                            else if (paidCash == 0)
                            {
                                if (paidCard == 0)
                                {
                                    // The query still lets through orders whose only payment is
                                    // PaidCheck. Such an order has no cash, card or PaidOther1, so
                                    // each of its lines shows this message and adds no row.
                                    System.Windows.Forms.MessageBox.Show(lineNo.ToString() + " : 0 0 0");
                                }
                                else
                                {
                                    // Card only: every line of the order lands in Value10 whether
                                    // it matches or not. The match test only decides whether
                                    // orderAmount is reduced.
                                    if (orderAmount == tempMenuAmount)
                                    {
                                        r_temp = new Report1
                                        {
                                            Value30 = lineNo.ToString(), // 190923 
                                            Date1 = Convert.ToDateTime(r["PaidDate"]),
                                            Value1 = Convert.ToString(r["OrderID"]),
                                            Value2 = Convert.ToString(r["PaidCash"]),
                                            Value3 = Convert.ToString(r["PaidCard"]),
                                            Value4 = Convert.ToString(r["PaidOther1"]),
                                            Value5 = Convert.ToString(r["Name"]).Replace("\n", ""),
                                            Value6 = Convert.ToString(r["MenuID"]),
                                            Value7 = (Convert.ToDecimal(r["PriceXQty"])).ToString("C", QuateRio.Common.Util.minusFormat),
                                            Value8 = (Convert.ToDecimal(r["OrderTax"])).ToString("C", QuateRio.Common.Util.minusFormat),
                                            Value10 = tempMenuAmount.ToString("C")
                                        };

                                        reportList.Add(r_temp);
                                    }
                                    else
                                    {
                                        // In this branch the reduced orderAmount is never shown.
                                        // It only feeds the comparison for later lines, which land
                                        // in the same column either way.
                                        orderAmount -= tempMenuAmount;

                                        r_temp = new Report1
                                        {
                                            Value30 = lineNo.ToString(), // 190923 
                                            Date1 = Convert.ToDateTime(r["PaidDate"]),
                                            Value1 = Convert.ToString(r["OrderID"]),
                                            Value2 = Convert.ToString(r["PaidCash"]),
                                            Value3 = Convert.ToString(r["PaidCard"]),
                                            Value4 = Convert.ToString(r["PaidOther1"]),
                                            Value5 = Convert.ToString(r["Name"]).Replace("\n", ""),
                                            Value6 = Convert.ToString(r["MenuID"]),
                                            Value7 = (Convert.ToDecimal(r["PriceXQty"])).ToString("C", QuateRio.Common.Util.minusFormat),
                                            Value8 = (Convert.ToDecimal(r["OrderTax"])).ToString("C", QuateRio.Common.Util.minusFormat),
                                            Value10 = tempMenuAmount.ToString("C")
                                        };
                                        reportList.Add(r_temp);
                                    }


                                }
                            }
                            else if (paidCard == 0)
                            {
                                // Cash only: every line lands in Value9. As with card only, the
                                // match test changes orderAmount but not the column.
                                if (orderAmount == tempMenuAmount)
                                {
                                    r_temp = new Report1
                                    {
                                        Value30 = lineNo.ToString(), // 190923 
                                        Date1 = Convert.ToDateTime(r["PaidDate"]),
                                        Value1 = Convert.ToString(r["OrderID"]),
                                        Value2 = Convert.ToString(r["PaidCash"]),
                                        Value3 = Convert.ToString(r["PaidCard"]),
                                        Value4 = Convert.ToString(r["PaidOther1"]),
                                        Value5 = Convert.ToString(r["Name"]).Replace("\n", ""),
                                        Value6 = Convert.ToString(r["MenuID"]),
                                        Value7 = (Convert.ToDecimal(r["PriceXQty"])).ToString("C", QuateRio.Common.Util.minusFormat),
                                        Value8 = (Convert.ToDecimal(r["OrderTax"])).ToString("C", QuateRio.Common.Util.minusFormat),
                                        Value9 = tempMenuAmount.ToString("C")
                                    };

                                    reportList.Add(r_temp);
                                }
                                else
                                {
                                    orderAmount -= tempMenuAmount;

                                    r_temp = new Report1
                                    {
                                        Value30 = lineNo.ToString(), // 190923 
                                        Date1 = Convert.ToDateTime(r["PaidDate"]),
                                        Value1 = Convert.ToString(r["OrderID"]),
                                        Value2 = Convert.ToString(r["PaidCash"]),
                                        Value3 = Convert.ToString(r["PaidCard"]),
                                        Value4 = Convert.ToString(r["PaidOther1"]),
                                        Value5 = Convert.ToString(r["Name"]).Replace("\n", ""),
                                        Value6 = Convert.ToString(r["MenuID"]),
                                        Value7 = (Convert.ToDecimal(r["PriceXQty"])).ToString("C", QuateRio.Common.Util.minusFormat),
                                        Value8 = (Convert.ToDecimal(r["OrderTax"])).ToString("C", QuateRio.Common.Util.minusFormat),
                                        Value9 = tempMenuAmount.ToString("C")
                                    };
                                    reportList.Add(r_temp);
                                }



                            }
                            else
                            {
                                // An order paid by both cash and card, with no PaidOther1, shows
                                // this message once per line and adds no row.
                                System.Windows.Forms.MessageBox.Show(lineNo.ToString() + " : 1 1 1");
                            }

                        }
                        else
                        {
                            // Rows after an order's first one keep the paid amounts and
                            // orderAmount loaded on that first row. Only Subtotal is read again.
                            tempMenuAmount = Convert.ToDecimal(r["Subtotal"]);

                            // This tree mirrors the first-line tree. The only difference is the
                            // !bMemo3Found test on the two company-item checks, because here an
                            // earlier line of the same order may already have set the flag.
                            if (paidOther > 0)
                            {
                                if (paidCash == 0)
                                {
                                    if (paidCard == 0)
                                    {
                                        if (orderAmount == tempMenuAmount)
                                        {
                                            r_temp = new Report1
                                            {
                                                Value30 = lineNo.ToString(), // 190923 
                                                Date1 = Convert.ToDateTime(r["PaidDate"]),
                                                Value1 = Convert.ToString(r["OrderID"]),
                                                Value2 = Convert.ToString(r["PaidCash"]),
                                                Value3 = Convert.ToString(r["PaidCard"]),
                                                Value4 = Convert.ToString(r["PaidOther1"]),
                                                Value5 = Convert.ToString(r["Name"]).Replace("\n", ""),
                                                Value6 = Convert.ToString(r["MenuID"]),
                                                Value7 = (Convert.ToDecimal(r["PriceXQty"])).ToString("C", QuateRio.Common.Util.minusFormat),
                                                Value8 = (Convert.ToDecimal(r["OrderTax"])).ToString("C", QuateRio.Common.Util.minusFormat),
                                                Value11 = tempMenuAmount.ToString("C")
                                            };

                                            reportList.Add(r_temp);
                                        }
                                    }
                                    else
                                    {
                                        System.Int16 menuID;
                                        menuID = Convert.ToInt16(r["MenuID"]);
                                        // A company item goes to the ID-card column only while no
                                        // earlier line of this order has set bMemo3Found. Every
                                        // other line lands in MenuCard.
                                        if (checkMenu_IDCard_OK_Menu(menuID) && !bMemo3Found)
                                        {
                                            // 아이디카드가능
                                            if (orderAmount == tempMenuAmount)
                                            {
                                                r_temp = new Report1
                                                {
                                                    Value30 = lineNo.ToString(), // 190923 
                                                    Date1 = Convert.ToDateTime(r["PaidDate"]),
                                                    Value1 = Convert.ToString(r["OrderID"]),
                                                    Value2 = Convert.ToString(r["PaidCash"]),
                                                    Value3 = Convert.ToString(r["PaidCard"]),
                                                    Value4 = Convert.ToString(r["PaidOther1"]),
                                                    Value5 = Convert.ToString(r["Name"]).Replace("\n", ""),
                                                    Value6 = Convert.ToString(r["MenuID"]),
                                                    Value7 = (Convert.ToDecimal(r["PriceXQty"])).ToString("C", QuateRio.Common.Util.minusFormat),
                                                    Value8 = (Convert.ToDecimal(r["OrderTax"])).ToString("C", QuateRio.Common.Util.minusFormat),
                                                    Value11 = tempMenuAmount.ToString("C")
                                                };

                                                reportList.Add(r_temp);

                                            }
                                            else
                                            {
                                                orderAmount -= tempMenuAmount;
                                                r_temp = new Report1
                                                {
                                                    Value30 = lineNo.ToString(), // 190923 
                                                    Date1 = Convert.ToDateTime(r["PaidDate"]),
                                                    Value1 = Convert.ToString(r["OrderID"]),
                                                    Value2 = Convert.ToString(r["PaidCash"]),
                                                    Value3 = Convert.ToString(r["PaidCard"]),
                                                    Value4 = Convert.ToString(r["PaidOther1"]),
                                                    Value5 = Convert.ToString(r["Name"]).Replace("\n", ""),
                                                    Value6 = Convert.ToString(r["MenuID"]),
                                                    Value7 = (Convert.ToDecimal(r["PriceXQty"])).ToString("C", QuateRio.Common.Util.minusFormat),
                                                    Value8 = (Convert.ToDecimal(r["OrderTax"])).ToString("C", QuateRio.Common.Util.minusFormat),
                                                    Value11 = tempMenuAmount.ToString("C")
                                                };

                                                reportList.Add(r_temp);
                                                bMemo3Found = true;
                                            }
                                        }
                                        else
                                        {
                                            if (orderAmount == tempMenuAmount)
                                            {
                                                r_temp = new Report1
                                                {
                                                    Value30 = lineNo.ToString(), // 190923 
                                                    Date1 = Convert.ToDateTime(r["PaidDate"]),
                                                    Value1 = Convert.ToString(r["OrderID"]),
                                                    Value2 = Convert.ToString(r["PaidCash"]),
                                                    Value3 = Convert.ToString(r["PaidCard"]),
                                                    Value4 = Convert.ToString(r["PaidOther1"]),
                                                    Value5 = Convert.ToString(r["Name"]).Replace("\n", ""),
                                                    Value6 = Convert.ToString(r["MenuID"]),
                                                    Value7 = (Convert.ToDecimal(r["PriceXQty"])).ToString("C", QuateRio.Common.Util.minusFormat),
                                                    Value8 = (Convert.ToDecimal(r["OrderTax"])).ToString("C", QuateRio.Common.Util.minusFormat),
                                                    Value10 = tempMenuAmount.ToString("C")
                                                };

                                                reportList.Add(r_temp);
                                            }
                                            else
                                            {
                                                // 아이디카드 불가능
                                                orderAmount -= tempMenuAmount;
                                                r_temp = new Report1
                                                {
                                                    Value30 = lineNo.ToString(), // 190923 
                                                    Date1 = Convert.ToDateTime(r["PaidDate"]),
                                                    Value1 = Convert.ToString(r["OrderID"]),
                                                    Value2 = Convert.ToString(r["PaidCash"]),
                                                    Value3 = Convert.ToString(r["PaidCard"]),
                                                    Value4 = Convert.ToString(r["PaidOther1"]),
                                                    Value5 = Convert.ToString(r["Name"]).Replace("\n", ""),
                                                    Value6 = Convert.ToString(r["MenuID"]),
                                                    Value7 = (Convert.ToDecimal(r["PriceXQty"])).ToString("C", QuateRio.Common.Util.minusFormat),
                                                    Value8 = (Convert.ToDecimal(r["OrderTax"])).ToString("C", QuateRio.Common.Util.minusFormat),
                                                    Value10 = tempMenuAmount.ToString("C")
                                                };

                                                reportList.Add(r_temp);
                                            }
                                        }

                                    }
                                }
                                else if (paidCard == 0)
                                {

                                    int menuID;
                                    menuID = Convert.ToInt16(r["MenuID"]);
                                    // This is the same rule for orders paid by ID card and cash.
                                    // After the flag is set, company items are handled like other
                                    // items.
                                    if (checkMenu_IDCard_OK_Menu(menuID) && !bMemo3Found)
                                    {
                                        // 아이디카드 가능
                                        if (orderAmount == tempMenuAmount)
                                        {
                                            r_temp = new Report1
                                            {
                                                Value30 = lineNo.ToString(), // 190923 
                                                Date1 = Convert.ToDateTime(r["PaidDate"]),
                                                Value1 = Convert.ToString(r["OrderID"]),
                                                Value2 = Convert.ToString(r["PaidCash"]),
                                                Value3 = Convert.ToString(r["PaidCard"]),
                                                Value4 = Convert.ToString(r["PaidOther1"]),
                                                Value5 = Convert.ToString(r["Name"]).Replace("\n", ""),
                                                Value6 = Convert.ToString(r["MenuID"]),
                                                Value7 = (Convert.ToDecimal(r["PriceXQty"])).ToString("C", QuateRio.Common.Util.minusFormat),
                                                Value8 = (Convert.ToDecimal(r["OrderTax"])).ToString("C", QuateRio.Common.Util.minusFormat),
                                                Value11 = tempMenuAmount.ToString("C")
                                            };

                                            reportList.Add(r_temp);

                                        }
                                        else
                                        {
                                            orderAmount -= tempMenuAmount;
                                            r_temp = new Report1
                                            {
                                                Value30 = lineNo.ToString(), // 190923 
                                                Date1 = Convert.ToDateTime(r["PaidDate"]),
                                                Value1 = Convert.ToString(r["OrderID"]),
                                                Value2 = Convert.ToString(r["PaidCash"]),
                                                Value3 = Convert.ToString(r["PaidCard"]),
                                                Value4 = Convert.ToString(r["PaidOther1"]),
                                                Value5 = Convert.ToString(r["Name"]).Replace("\n", ""),
                                                Value6 = Convert.ToString(r["MenuID"]),
                                                Value7 = (Convert.ToDecimal(r["PriceXQty"])).ToString("C", QuateRio.Common.Util.minusFormat),
                                                Value8 = (Convert.ToDecimal(r["OrderTax"])).ToString("C", QuateRio.Common.Util.minusFormat),
                                                Value11 = tempMenuAmount.ToString("C")
                                            };

                                            reportList.Add(r_temp);
                                            bMemo3Found = true;
                                        }
                                    }
                                    else
                                    {
                                        // 아이디카드 불가능
                                        if (orderAmount == tempMenuAmount)
                                        {
                                            r_temp = new Report1
                                            {
                                                Value30 = lineNo.ToString(), // 190923 
                                                Date1 = Convert.ToDateTime(r["PaidDate"]),
                                                Value1 = Convert.ToString(r["OrderID"]),
                                                Value2 = Convert.ToString(r["PaidCash"]),
                                                Value3 = Convert.ToString(r["PaidCard"]),
                                                Value4 = Convert.ToString(r["PaidOther1"]),
                                                Value5 = Convert.ToString(r["Name"]).Replace("\n", ""),
                                                Value6 = Convert.ToString(r["MenuID"]),
                                                Value7 = (Convert.ToDecimal(r["PriceXQty"])).ToString("C", QuateRio.Common.Util.minusFormat),
                                                Value8 = (Convert.ToDecimal(r["OrderTax"])).ToString("C", QuateRio.Common.Util.minusFormat),
                                                Value9 = tempMenuAmount.ToString("C")
                                            };

                                            reportList.Add(r_temp);
                                        }
                                        else
                                        {
                                            // 아이디카드 불가능
                                            orderAmount -= tempMenuAmount;
                                            r_temp = new Report1
                                            {
                                                Value30 = lineNo.ToString(), // 190923 
                                                Date1 = Convert.ToDateTime(r["PaidDate"]),
                                                Value1 = Convert.ToString(r["OrderID"]),
                                                Value2 = Convert.ToString(r["PaidCash"]),
                                                Value3 = Convert.ToString(r["PaidCard"]),
                                                Value4 = Convert.ToString(r["PaidOther1"]),
                                                Value5 = Convert.ToString(r["Name"]).Replace("\n", ""),
                                                Value6 = Convert.ToString(r["MenuID"]),
                                                Value7 = (Convert.ToDecimal(r["PriceXQty"])).ToString("C", QuateRio.Common.Util.minusFormat),
                                                Value8 = (Convert.ToDecimal(r["OrderTax"])).ToString("C", QuateRio.Common.Util.minusFormat),
                                                Value9 = tempMenuAmount.ToString("C")
                                            };

                                            reportList.Add(r_temp);
                                        }
                                    }

                                }
                            }
                            else if (paidCash == 0)
                            {
                                if (paidCard == 0)
                                {
                                    System.Windows.Forms.MessageBox.Show(lineNo.ToString() + " : 0 0 0 ");
                                }
                                else
                                {
                                    if (orderAmount == tempMenuAmount)
                                    {
                                        r_temp = new Report1
                                        {
                                            Value30 = lineNo.ToString(), // 190923 
                                            Date1 = Convert.ToDateTime(r["PaidDate"]),
                                            Value1 = Convert.ToString(r["OrderID"]),
                                            Value2 = Convert.ToString(r["PaidCash"]),
                                            Value3 = Convert.ToString(r["PaidCard"]),
                                            Value4 = Convert.ToString(r["PaidOther1"]),
                                            Value5 = Convert.ToString(r["Name"]).Replace("\n", ""),
                                            Value6 = Convert.ToString(r["MenuID"]),
                                            Value7 = (Convert.ToDecimal(r["PriceXQty"])).ToString("C", QuateRio.Common.Util.minusFormat),
                                            Value8 = (Convert.ToDecimal(r["OrderTax"])).ToString("C", QuateRio.Common.Util.minusFormat),
                                            Value10 = tempMenuAmount.ToString("C")
                                        };

                                        reportList.Add(r_temp);
                                    }
                                    else
                                    {
                                        orderAmount -= tempMenuAmount;
                                        r_temp = new Report1
                                        {
                                            Value30 = lineNo.ToString(), // 190923 
                                            Date1 = Convert.ToDateTime(r["PaidDate"]),
                                            Value1 = Convert.ToString(r["OrderID"]),
                                            Value2 = Convert.ToString(r["PaidCash"]),
                                            Value3 = Convert.ToString(r["PaidCard"]),
                                            Value4 = Convert.ToString(r["PaidOther1"]),
                                            Value5 = Convert.ToString(r["Name"]).Replace("\n", ""),
                                            Value6 = Convert.ToString(r["MenuID"]),
                                            Value7 = (Convert.ToDecimal(r["PriceXQty"])).ToString("C", QuateRio.Common.Util.minusFormat),
                                            Value8 = (Convert.ToDecimal(r["OrderTax"])).ToString("C", QuateRio.Common.Util.minusFormat),
                                            Value10 = tempMenuAmount.ToString("C")
                                        };

                                        reportList.Add(r_temp);
                                    }
                                }
                            }
                            else if (paidCard == 0)
                            {
                                if (orderAmount == tempMenuAmount)
                                {
                                    r_temp = new Report1
                                    {
                                        Value30 = lineNo.ToString(), // 190923 
                                        Date1 = Convert.ToDateTime(r["PaidDate"]),
                                        Value1 = Convert.ToString(r["OrderID"]),
                                        Value2 = Convert.ToString(r["PaidCash"]),
                                        Value3 = Convert.ToString(r["PaidCard"]),
                                        Value4 = Convert.ToString(r["PaidOther1"]),
                                        Value5 = Convert.ToString(r["Name"]).Replace("\n", ""),
                                        Value6 = Convert.ToString(r["MenuID"]),
                                        Value7 = (Convert.ToDecimal(r["PriceXQty"])).ToString("C", QuateRio.Common.Util.minusFormat),
                                        Value8 = (Convert.ToDecimal(r["OrderTax"])).ToString("C", QuateRio.Common.Util.minusFormat),
                                        Value9 = tempMenuAmount.ToString("C")
                                    };

                                    reportList.Add(r_temp);
                                }
                                else
                                {
                                    orderAmount -= tempMenuAmount;
                                    r_temp = new Report1
                                    {
                                        Value30 = lineNo.ToString(), // 190923 
                                        Date1 = Convert.ToDateTime(r["PaidDate"]),
                                        Value1 = Convert.ToString(r["OrderID"]),
                                        Value2 = Convert.ToString(r["PaidCash"]),
                                        Value3 = Convert.ToString(r["PaidCard"]),
                                        Value4 = Convert.ToString(r["PaidOther1"]),
                                        Value5 = Convert.ToString(r["Name"]).Replace("\n", ""),
                                        Value6 = Convert.ToString(r["MenuID"]),
                                        Value7 = (Convert.ToDecimal(r["PriceXQty"])).ToString("C", QuateRio.Common.Util.minusFormat),
                                        Value8 = (Convert.ToDecimal(r["OrderTax"])).ToString("C", QuateRio.Common.Util.minusFormat),
                                        Value9 = tempMenuAmount.ToString("C")
                                    };

                                    reportList.Add(r_temp);
                                }


                            }
                            else
                            {
                                // MessageBox.Show blocks the loop until the box is closed, so an
                                // order with many such lines keeps the report waiting on each
                                // message in turn.
                                System.Windows.Forms.MessageBox.Show(lineNo.ToString() + " : 1 1 1 ");
                            }


                        }
                    }
                }

                // Fill has already closed the connection, and closing a closed SqlConnection has
                // no effect. This line is skipped when an exception jumps to the catch.
                conn.Close();

                System.Decimal totalMenuIDCard;
                totalMenuIDCard = 0;

                System.Decimal totalMenuCard;
                totalMenuCard = 0;

                System.Decimal totalMenuCash;
                totalMenuCash = 0;

                // The three totals sum Value9 (MenuCash), Value10 (MenuCard) and Value11
                // (MenuIDCard). These columns were written with "C" in
                // the current culture, not with minusFormat. Only "$" is stripped before
                // Convert.ToDecimal parses the text. A different currency symbol, or a culture
                // that writes negatives in parentheses, makes the parse throw into the catch.
                for (var ii = 0; ii < reportList.Count; ii++)
                {
                    // The totals row is not in the list yet, so it is not counted, and rows with
                    // nothing in a column are passed over by the null-or-empty tests. For example,
                    // two cash rows of "$10.00" and "$5.50" give totalMenuCash 15.50.
                    if (reportList[ii].Value9 != null && !reportList[ii].Value9.Equals(""))
                        totalMenuCash += Convert.ToDecimal(reportList[ii].Value9.ToString().Replace("$", ""));

                    if (reportList[ii].Value10 != null && !reportList[ii].Value10.Equals(""))
                        totalMenuCard += Convert.ToDecimal(reportList[ii].Value10.ToString().Replace("$", ""));

                    if (reportList[ii].Value11 != null && !reportList[ii].Value11.Equals(""))
                        totalMenuIDCard += Convert.ToDecimal(reportList[ii].Value11.ToString().Replace("$", ""));
                }

                // The totals row puts the word "Total" in the Tax column and the grand total in
                // the MenuName column. With cash 10.00, card 20.00 and ID card 5.00, Value5 is
                // $35.00. Its Value1–Value4 stay null.
                r_temp = new Report1
                {
                    Value8 = "Total",
                    Value5 = (totalMenuCash + totalMenuCard + totalMenuIDCard).ToString("C"),
                    Value9 = totalMenuCash.ToString("C"),
                    Value10 = totalMenuCard.ToString("C"),
                    Value11 = totalMenuIDCard.ToString("C")
                };

                // Added last, so it is the final row in the grid and the final row saved.
                reportList.Add(r_temp);

                // The grid is bound before the save loop below. That loop edits these same Report1
                // objects, replacing "$" text with plain numbers.
                gcDiscount.DataSource = reportList;


                // reportT is used only to call deleteReport1ToDB_Local; each row below saves
                // itself through its own addReport1ToDB_Local.
                QuateRio.Model.Report1 reportT = new QuateRio.Model.Report1();
                // report1 clear
                reportT.deleteReport1ToDB_Local();

                // The local report table has been emptied just above, so it ends up holding only
                // this run's rows. Before each write, empty Value9–Value11 become "0", and others
                // lose their "$".
                foreach (var item in reportList)
                {
                    // For example, "$12.50" becomes "12.50", and a card-column line, whose Value9
                    // was never set, gets "0".
                    if (item.Value9 == null || item.Value9 == "")
                        item.Value9 = "0";
                    else
                        item.Value9 = item.Value9.Replace("$", "");

                    if (item.Value10 == null || item.Value10 == "")
                        item.Value10 = "0";
                    else
                        item.Value10 = item.Value10.Replace("$", "");

                    if (item.Value11 == null || item.Value11 == "")
                        item.Value11 = "0";
                    else
                        item.Value11 = item.Value11.Replace("$", "");
                    // Only rows whose Value4 text is not exactly "0" are written. The totals row
                    // has a null Value4, so it is always written.
                    if (item.Value4 != "0")
                    {
                        // The report never sets Date2–Date5, so each written row gets a fixed
                        // 2000-01-01 in them.
                        item.Date2 = new DateTime(2000, 1, 1);
                        item.Date3 = new DateTime(2000, 1, 1);
                        item.Date4 = new DateTime(2000, 1, 1);
                        item.Date5 = new DateTime(2000, 1, 1);

                        // An exception thrown while saving jumps to the catch, so its message
                        // replaces the "Done" box.
                        item.addReport1ToDB_Local(0);
                    }
                }
                // This shows after every successful run. Typing in a date box, picking a date, or
                // moving the form can each trigger a run.
                System.Windows.Forms.MessageBox.Show("Done");
            }
            catch (Exception ex)
            {
                // After a failure, reportList holds whatever was built before the exception. The
                // grid stays on its previous list unless the failure came after the DataSource
                // assignment.
                System.Windows.Forms.MessageBox.Show(i.ToString() + " <- " + ex.Message);
            }


        }
        /// <summary>
        /// Returns true only if serviceItemList has an item with this ID and CompanyItem set to
        /// true. If the list is null, Any throws; the catch shows a message and the result is
        /// false.
        /// </summary>
        private bool checkMenu_IDCard_OK_Menu(System.Int32 iMenuID)
        {
            // Starts false, so the catch path returns false and the line is handled as a
            // non-company item.
            bool isExist = false;

            try
            {
                // Any stops at the first item that has this ID and CompanyItem set to true. Other
                // items sharing the ID but with a different CompanyItem value do not change the
                // result.
                if (serviceItemList.Any(x => x.ID == iMenuID && x.CompanyItem == true))
                {
                    
                    isExist = true;
                }
                else
                {
                    isExist = false;
                }
                    
                   
            }
            catch (Exception ex)
            {
                // ex.ToString includes the stack trace. Once the box is closed, the method returns
                // false for this line.
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
            return isExist;
        }
        /////////// 190831 환불금액도 계산되도록 수정 /////////
        private decimal getRefund(string parOrderID)
        {
            // Sums Other4 over the PayHistory rows for this order whose Ext1 is '88'. It returns 0
            // when no row matches or when any step fails.
            decimal decReturnValue = 0;

            SqlConnection conn;
            // The connection is created outside the try, so the Close after the catch can still
            // reach it.
            conn = new SqlConnection(QuateRio.Common.Global.DB_REMOTE_CONNECT_INFO);

            try
            {
                var paymentCmd = new SqlCommand("Select * From PayHistory Where OrderID = @OrderID AND Ext1 = '88'", conn)
                {
                    CommandType = System.Data.CommandType.Text
                };
                // A null order ID is sent as DBNull. Under SQL Server's default ANSI_NULLS
                // setting, OrderID = NULL matches no row, so the result is 0.
                paymentCmd.Parameters.AddWithValue("@OrderID", (object)parOrderID ?? DBNull.Value);

                var dataSetPay = new System.Data.DataSet();
                var adapterPay = new SqlDataAdapter(paymentCmd);

                adapterPay.Fill(dataSetPay);

                decimal decTotalRefundAmount;
                decTotalRefundAmount = 0;

                if (dataSetPay.Tables[0].Rows.Count > 0)
                {
                    decTotalRefundAmount = 0;
                    foreach (System.Data.DataRow oRow in dataSetPay.Tables[0].Rows)
                    {
                        // A DBNull in Other4 makes Convert.ToDecimal throw, and the catch runs
                        // before decReturnValue is set. For example, rows of 3.00 and DBNull
                        // return 0, not 3.00.
                        decTotalRefundAmount += Convert.ToDecimal(oRow["Other4"]);
                    }
                }

                decReturnValue = decTotalRefundAmount;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }

            // Runs after both the normal path and the catch. Fill has already closed the
            // connection, so this call has no effect.
            conn.Close();
            return decReturnValue;
        }
    }
}
