/*
 * Turns coin and bill counts typed at the start and end of a cashier shift into money totals, and
 * stores them in the Cashier table. Each count box's TextChanged handler multiplies the count by a
 * fixed face value and writes a currency subtotal to a label. The in-side handlers then call
 * calculateInTotal, which adds the thirteen in-side labels and the manual amount into lTotal.
 * saveInData builds a new shared cashier object from the opening counts and inserts a row.
 * saveOutData adds the closing counts, sales and difference to that same object and updates the
 * row, so the cashier field must already be set when saveOutData runs.
 */
using System;
using System.Windows.Forms;

namespace QuateRio.View
{
    public partial class frmCashierIn : Form
    {
        /// <summary>
        /// Builds a fresh Cashier from the current store, station, employee and opening counts,
        /// then inserts it as a new row. Out-side columns are written as zeros or fixed values here
        /// so the row is complete until saveOutData fills them.
        /// </summary>
        private void saveInData()
        {
            try
            {
                // Replaces the shared cashier field; saveOutData later reads and changes this same
                // object, including its InAmount.
                cashier = new Model.Cashier();
                // Both conversions throw if the setting text is not numeric or does not fit the
                // target type; the catch at the end shows the message and nothing is inserted.
                cashier.StoreID = Convert.ToInt32(Common.Store.StoreID);
                cashier.StationNo = Convert.ToInt16(Common.StationSetting.StationNo);
                cashier.DrawerID = 1;
                cashier.InDate = DateTime.Now;
                cashier.InEmployeeID = this.EmployeeID;
                // OutDate and OutEmployeeID get fixed values at open time; saveOutData overwrites
                // both when the shift is closed.
                cashier.OutDate = new DateTime(2000, 1, 1);
                cashier.OutEmployeeID = -1;

                // A blank box counts as 0; any other text must parse as an Int16 (-32768 to
                // 32767), otherwise FormatException or OverflowException jumps to the catch and no
                // row is written.
                cashier.In1C = t1.Text == "" ? 0 : Convert.ToInt16(t1.Text);
                cashier.In5C = t5.Text == "" ? 0 : Convert.ToInt16(t5.Text);
                cashier.In10C = t10.Text == "" ? 0 : Convert.ToInt16(t10.Text);
                cashier.In25C = t25.Text == "" ? 0 : Convert.ToInt16(t25.Text);
                cashier.In50C = t50.Text == "" ? 0 : Convert.ToInt16(t50.Text);
                // Box t100C feeds In100C and box t100 feeds In1D; both handlers multiply by 1, so
                // both hold counts of one-unit items.
                cashier.In100C = t100C.Text == "" ? 0 : Convert.ToInt16(t100C.Text);
                cashier.In1D = t100.Text == "" ? 0 : Convert.ToInt16(t100.Text);
                cashier.In2D = t200.Text == "" ? 0 : Convert.ToInt16(t200.Text);
                cashier.In5D = t500.Text == "" ? 0 : Convert.ToInt16(t500.Text);
                cashier.In10D = t1000.Text == "" ? 0 : Convert.ToInt16(t1000.Text);
                cashier.In20D = t2000.Text == "" ? 0 : Convert.ToInt16(t2000.Text);
                cashier.In50D = t5000.Text == "" ? 0 : Convert.ToInt16(t5000.Text);
                cashier.In100D = t10000.Text == "" ? 0 : Convert.ToInt16(t10000.Text);



                // All thirteen closing counts start at zero in the inserted row.
                cashier.Out1C = 0;
                cashier.Out5C = 0;
                cashier.Out10C = 0;
                cashier.Out25C = 0;
                cashier.Out50C = 0;
                cashier.Out100C = 0;
                cashier.Out1D = 0;
                cashier.Out2D = 0;
                cashier.Out5D = 0;
                cashier.Out10D = 0;
                cashier.Out20D = 0;
                cashier.Out50D = 0;
                cashier.Out100D = 0;

                // The manual amount is stored on its own here, and is also already part of lTotal,
                // which calculateInTotal builds.
                cashier.InManualTotal = tTotal.Text == "" ? 0 : Convert.ToDecimal(tTotal.Text);
                // InAmount is read back from the formatted lTotal label with "$" removed, so it is
                // only right if calculateInTotal has run since the last edit. For example,
                // "$15.75" becomes 15.75.
                cashier.InAmount = Convert.ToDecimal(lTotal.Text.Replace("$", ""));

                // Closing money fields are zero at open; saveOutData computes DifferAmount from
                // the real values later.
                cashier.OutCheck = 0;
                cashier.OutCreditCard = 0;
                cashier.OutAmount = 0;
                cashier.DifferAmount = 0;
                cashier.Active = true;

                // The column list and the value list must stay in the same order, 40 entries each.
                // Values are spliced in as text: dates go through DateTime.ToString inside quotes,
                // decimals through their default ToString, and Active becomes 'True'. Adding a
                // column means editing both lists together.
                string sql = "Insert into Cashier ( StoreID ,StationNo ,DrawerID, InDate, InEmployeeID, OutDate, OutEmployeeID, " +
                                " In1C, In5C, In10C, In25C, In50C, In100C, In1D, In2D, In5D, In10D, In20D, " +
                                " In50D, In100D, InManualTotal, " +

                                " Out1C, Out5C, Out10C, Out25C, Out50C, Out100C, Out1D, Out2D, Out5D, Out10D, Out20D, Out50D, Out100D, " +
                                " OutCheck, OutCreditCard, InAmount, OutAmount , DifferAmount, Active) " +

                            " Values ( " + cashier.StoreID + "," + cashier.StationNo + "," + cashier.DrawerID + ",'" + cashier.InDate + "'," + cashier.InEmployeeID + ",'" + cashier.OutDate +
                                    "'," + cashier.OutEmployeeID + "," + cashier.In1C + "," + cashier.In5C + "," + cashier.In10C + "," + cashier.In25C + "," + cashier.In50C + "," + cashier.In100C + 
                                    "," + cashier.In1D + "," + cashier.In2D + "," + cashier.In5D + "," + cashier.In10D + "," + cashier.In20D + "," + cashier.In50D + "," + cashier.In100D + 
                                    "," + cashier.InManualTotal + 

                                    "," + cashier.Out1C + "," + cashier.Out5C + "," + cashier.Out10C + "," + cashier.Out25C + "," + cashier.Out50C + "," + cashier.Out100C + 
                                    "," + cashier.Out1D + "," + cashier.Out2D + "," + cashier.Out5D + "," + cashier.Out10D + "," + cashier.Out20D + "," + cashier.Out50D + "," + cashier.Out100D + 
                                    "," + cashier.OutCheck + "," + cashier.OutCreditCard + "," + cashier.InAmount + "," + cashier.OutAmount + "," + cashier.DifferAmount + 
                                    ", '" + cashier.Active.ToString() + "' )";


                // A new database helper is made for each save; nothing is shared between calls.
                Model.SqlServerDB db = new Model.SqlServerDB();

                // The command runs only when DbConnect reports success. A false result from
                // DbCommand shows the helper's ErrorMessage instead of throwing.
                if (db.DbConnect())
                {
                    db.DbOpen();
                    if (!db.DbCommand(sql))
                    {
                        MessageBox.Show(db.ErrorMessage);
                    }
                }
                // DbClose is called whether or not the connection succeeded.
                db.DbClose();
            }
            catch (Exception ex)
            {
                // Any exception becomes a message box, and the method returns normally. Callers
                // cannot tell a failed insert from a good one.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Completes the shared cashier object with closing counts, non-cash amounts, sales figures
        /// and the computed difference, then updates the row with matching ID. If cashier is still
        /// null, the first assignment throws and the catch shows the message.
        /// </summary>
        private void saveOutData()
        {
            try
            {
                // Close time and closing employee replace the fixed values set by saveInData.
                cashier.OutDate = DateTime.Now;
                cashier.OutEmployeeID = this.EmployeeID;

                // Same rule as the opening counts: blank is 0, otherwise the text must parse as an
                // Int16 or the whole save stops in the catch.
                cashier.Out1C = to1.Text == "" ? 0 : Convert.ToInt16(to1.Text);
                cashier.Out5C = to5.Text == "" ? 0 : Convert.ToInt16(to5.Text);
                cashier.Out10C = to10.Text == "" ? 0 : Convert.ToInt16(to10.Text);
                cashier.Out25C = to25.Text == "" ? 0 : Convert.ToInt16(to25.Text);
                cashier.Out50C = to50.Text == "" ? 0 : Convert.ToInt16(to50.Text);
                cashier.Out100C = to100C.Text == "" ? 0 : Convert.ToInt16(to100C.Text);
                // As on the in side, box to100 feeds Out1D and box to100C feeds Out100C.
                cashier.Out1D = to100.Text == "" ? 0 : Convert.ToInt16(to100.Text);
                cashier.Out2D = to200.Text == "" ? 0 : Convert.ToInt16(to200.Text);
                cashier.Out5D = to500.Text == "" ? 0 : Convert.ToInt16(to500.Text);
                cashier.Out10D = to1000.Text == "" ? 0 : Convert.ToInt16(to1000.Text);
                cashier.Out20D = to2000.Text == "" ? 0 : Convert.ToInt16(to2000.Text);
                cashier.Out50D = to5000.Text == "" ? 0 : Convert.ToInt16(to5000.Text);
                cashier.Out100D = to10000.Text == "" ? 0 : Convert.ToInt16(to10000.Text);

                // The manual total, check and card entries are decimals, so fractional amounts
                // such as 12.50 are accepted; blank means 0.
                cashier.OutManualTotal = tTotalOut.Text == "" ? 0 : Convert.ToDecimal(tTotalOut.Text);
                cashier.OutCheck = toCheck.Text == "" ? 0 : Convert.ToDecimal(toCheck.Text);
                cashier.OutCreditCard = toCard.Text == "" ? 0 : Convert.ToDecimal(toCard.Text);

                // OutAmount comes from the formatted loTotal label, so it holds whatever the
                // closing-total code last wrote there.
                cashier.OutAmount = Convert.ToDecimal(loTotal.Text.Replace("$", ""));

                // Sales amounts are read from labels with "$" removed; each label must hold
                // parseable numeric text or a FormatException ends the save.
                cashier.SalesCashAmount = Convert.ToDecimal(lblCashPay.Text.Replace("$", ""));
                cashier.SalesCardAmount = Convert.ToDecimal(lblCardPay.Text.Replace("$", ""));
                cashier.SalesCheckAmount = Convert.ToDecimal(lblCheckPay.Text.Replace("$", ""));

                // ExtMoney1 to ExtMoney3 take the payout, cash-tip and card-tip labels in that
                // order. They are stored but not used in the difference below.
                cashier.ExtMoney1 = Convert.ToDecimal(lblPayout.Text.Replace("$", ""));
                cashier.ExtMoney2 = Convert.ToDecimal(lblCashPayTip.Text.Replace("$", ""));
                cashier.ExtMoney3 = Convert.ToDecimal(lblCardPayTip.Text.Replace("$", ""));

                // totalIn is the sum of recorded sales by payment type.
                decimal totalIn = cashier.SalesCashAmount + cashier.SalesCardAmount + cashier.SalesCheckAmount;

                // totalOut is the cash gained in the drawer (closing minus opening) plus the card
                // and check amounts shown on the out side.
                decimal totalOut = cashier.OutAmount - cashier.InAmount + Convert.ToDecimal(loCreditcard.Text.Replace("$", "")) + Convert.ToDecimal(loCheck.Text.Replace("$", ""));

                // Example: sales 100 cash + 50 card + 0 check give totalIn 150. Closing 300,
                // opening 150, card 50, check 0 give totalOut 200. DifferAmount is 200 - 150 = 50;
                // a negative value means less was counted than sold.
                cashier.DifferAmount = totalOut - totalIn;

                cashier.Active = true;

                // Updates only the row whose ID equals cashier.ID and whose Active column is
                // 'true'. This method never sets ID, so the object must already carry the row's
                // key; if no row matches, nothing changes and no error is raised.
                string sql = "update Cashier " +
                         " Set OutDate =  '" + cashier.OutDate + "' , OutEmployeeID = " + cashier.OutEmployeeID +
                         ", Out1C = " + cashier.Out1C + ", Out5C = " + cashier.Out5C + ", Out10C = " + cashier.Out10C +
                         ", Out25C = " + cashier.Out25C + ", Out50C = " + cashier.Out50C + ", Out100C = " + cashier.Out100C +
                         ", Out1D = " + cashier.Out1D + ", Out2D = " + cashier.Out2D + ", Out5D = " + cashier.Out5D +
                         ", Out10D = " + cashier.Out10D + ", Out20D = " + cashier.Out20D + ", Out50D = " + cashier.Out50D + ", Out100D = " + cashier.Out100D +
                         ", OutCheck = " + cashier.OutCheck + ", OutCreditCard = " + cashier.OutCreditCard + ", OutAmount = " + cashier.OutAmount +
                         ", DifferAmount  = " + cashier.DifferAmount +
                         ", SalesCashAmount  = " + cashier.SalesCashAmount +
                         ", SalesCardAmount  = " + cashier.SalesCardAmount +
                         ", SalesCheckAmount  = " + cashier.SalesCheckAmount +
                         ", OutManualTotal  = " + cashier.OutManualTotal +
                         ", ExtMoney1  = " + cashier.ExtMoney1 +
                         ", ExtMoney2  = " + cashier.ExtMoney2 +
                         ", ExtMoney3  = " + cashier.ExtMoney3 +
                         " Where Active = 'true' AND  ID = " + cashier.ID + "";


                // Same connect, open, run and close sequence as the insert, with the same error
                // handling.
                Model.SqlServerDB db = new Model.SqlServerDB();

                if (db.DbConnect())
                {
                    db.DbOpen();
                    if (!db.DbCommand(sql))
                    {
                        MessageBox.Show(db.ErrorMessage);
                    }
                }
                // Closed even when DbConnect failed.
                db.DbClose();
            }
            catch (Exception ex)
            {
                // Failures are only shown to the user; the method still returns normally.
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Records the last text box that lost focus in the shared _recentTextBox field, so other
        /// code in the form can act on the box the user just left. Any control wired here must be a
        /// TextBox or the cast throws.
        /// </summary>
        private void TextBox_Leave(object sender, EventArgs e)
        {
            _recentTextBox = (TextBox)sender;
        }

        #region InData
        /// <summary>
        /// Shared pattern for every in-side count handler: blank text means 0, otherwise the text
        /// is parsed as a decimal, multiplied by this box's face value, and written as currency to
        /// its paired label. Then the in total is recalculated.
        /// </summary>
        private void t1_TextChanged(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;
            decimal nCount = 0, nTotal = 0;

            try
            {
                if (t.Text == "") nCount = 0;
                else
                    nCount = Convert.ToDecimal(t.Text);

                // Example: 7 in the box gives 7 × 0.01 = 0.07, shown as "$0.07" under a dollar
                // culture. The double literal is converted to an exact decimal before multiplying.
                nTotal = nCount * Convert.ToDecimal(0.01);

                l1.Text = nTotal.ToString("C");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            // Runs outside the try, so the total is recalculated even after a parse error, using
            // the unchanged label.
            calculateInTotal();
        }

        private void t5_TextChanged(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;
            decimal nCount = 0, nTotal = 0;

            try
            {
                if (t.Text == "") nCount = 0;
                else
                    nCount = Convert.ToDecimal(t.Text);

                // Example: 4 × 0.05 = 0.20, shown as "$0.20".
                nTotal = nCount * Convert.ToDecimal(0.05);

                l5.Text = nTotal.ToString("C");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            calculateInTotal();
        }

        private void t10_TextChanged(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;
            decimal nCount = 0, nTotal = 0;

            try
            {
                if (t.Text == "") nCount = 0;
                else
                    nCount = Convert.ToDecimal(t.Text);

                // Example: 13 × 0.1 = 1.3, shown as "$1.30".
                nTotal = nCount * Convert.ToDecimal(0.1);

                l10.Text = nTotal.ToString("C");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            calculateInTotal();
        }

        private void t25_TextChanged(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;
            decimal nCount = 0, nTotal = 0;

            try
            {
                if (t.Text == "") nCount = 0;
                else
                    nCount = Convert.ToDecimal(t.Text);

                // Example: 3 × 0.25 = 0.75, shown as "$0.75".
                nTotal = nCount * Convert.ToDecimal(0.25);

                l25.Text = nTotal.ToString("C");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            calculateInTotal();
        }

        private void t50_TextChanged(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;
            decimal nCount = 0, nTotal = 0;

            try
            {
                if (t.Text == "") nCount = 0;
                else
                    nCount = Convert.ToDecimal(t.Text);

                // Example: 5 × 0.5 = 2.5, shown as "$2.50".
                nTotal = nCount * Convert.ToDecimal(0.5);

                l50.Text = nTotal.ToString("C");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            calculateInTotal();
        }

        private void t100C_TextChanged(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;
            decimal nCount = 0, nTotal = 0;

            try
            {
                if (t.Text == "") nCount = 0;
                else
                    nCount = Convert.ToDecimal(t.Text);

                // Multiplier 1, the same as the t100 handler; the label shows the count as a
                // currency amount.
                nTotal = nCount * Convert.ToDecimal(1);

                l100C.Text = nTotal.ToString("C");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            calculateInTotal();
        }

        private void t100_TextChanged(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;
            decimal nCount = 0, nTotal = 0;

            try
            {
                if (t.Text == "") nCount = 0;
                else
                    nCount = Convert.ToDecimal(t.Text);

                // Example: 12 × 1 = 12, shown as "$12.00"; this count is saved as In1D.
                nTotal = nCount * Convert.ToDecimal(1);

                l100.Text = nTotal.ToString("C");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            calculateInTotal();
        }
        private void t200_TextChanged(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;
            decimal nCount = 0, nTotal = 0;

            try
            {
                if (t.Text == "") nCount = 0;
                else
                    nCount = Convert.ToDecimal(t.Text);

                // Example: 6 × 2 = 12, shown as "$12.00".
                nTotal = nCount * Convert.ToDecimal(2);

                l200.Text = nTotal.ToString("C");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            calculateInTotal();
        }

        private void t500_TextChanged(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;
            decimal nCount = 0, nTotal = 0;

            try
            {
                if (t.Text == "") nCount = 0;
                else
                    nCount = Convert.ToDecimal(t.Text);

                // Example: 2 × 5 = 10, shown as "$10.00".
                nTotal = nCount * Convert.ToDecimal(5);

                l500.Text = nTotal.ToString("C");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            calculateInTotal();
        }

        private void t1000_TextChanged(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;
            decimal nCount = 0, nTotal = 0;

            try
            {
                if (t.Text == "") nCount = 0;
                else
                    nCount = Convert.ToDecimal(t.Text);

                // Example: 4 × 10 = 40, shown as "$40.00".
                nTotal = nCount * Convert.ToDecimal(10);

                l1000.Text = nTotal.ToString("C");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            calculateInTotal();
        }

        private void t2000_TextChanged(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;
            decimal nCount = 0, nTotal = 0;

            try
            {
                if (t.Text == "") nCount = 0;
                else
                    nCount = Convert.ToDecimal(t.Text);

                // Example: 5 × 20 = 100, shown as "$100.00".
                nTotal = nCount * Convert.ToDecimal(20);

                l2000.Text = nTotal.ToString("C");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            calculateInTotal();
        }

        private void t5000_TextChanged(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;
            decimal nCount = 0, nTotal = 0;

            try
            {
                if (t.Text == "") nCount = 0;
                else
                    nCount = Convert.ToDecimal(t.Text);

                // Example: 2 × 50 = 100, shown as "$100.00".
                nTotal = nCount * Convert.ToDecimal(50);

                l5000.Text = nTotal.ToString("C");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            calculateInTotal();
        }

        private void t10000_TextChanged(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;
            decimal nCount = 0, nTotal = 0;

            try
            {
                if (t.Text == "") nCount = 0;
                else
                    nCount = Convert.ToDecimal(t.Text);

                // Example: 3 × 100 = 300, shown as "$300.00".
                nTotal = nCount * Convert.ToDecimal(100);

                l10000.Text = nTotal.ToString("C");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            calculateInTotal();
        }

        #endregion

        #region OutData

        /// <summary>
        /// Shared pattern for every out-side count handler: parse the count (blank is 0), multiply
        /// by the face value, and show the subtotal. Then recalculate the closing total and the
        /// difference, in that order so the difference sees the new total.
        /// </summary>
        private void to1_TextChanged(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;
            decimal nCount = 0, nTotal = 0;

            try
            {
                if (t.Text == "") nCount = 0;
                else
                    nCount = Convert.ToDecimal(t.Text);

                nTotal = nCount * Convert.ToDecimal(0.01);

                lo1.Text = nTotal.ToString("C");

                // These calls sit inside the try, so unlike the in-side handlers a parse error
                // skips both recalculations and the totals keep their old values.
                calculateOutTotal();
                calculateDifference();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void to5_TextChanged(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;
            decimal nCount = 0, nTotal = 0;

            try
            {
                if (t.Text == "") nCount = 0;
                else
                    nCount = Convert.ToDecimal(t.Text);

                // Example: 10 × 0.05 = 0.50, shown as "$0.50".
                nTotal = nCount * Convert.ToDecimal(0.05);

                lo5.Text = nTotal.ToString("C");

                calculateOutTotal();
                calculateDifference();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void to10_TextChanged(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;
            decimal nCount = 0, nTotal = 0;

            try
            {
                if (t.Text == "") nCount = 0;
                else
                    nCount = Convert.ToDecimal(t.Text);

                // Example: 25 × 0.1 = 2.5, shown as "$2.50".
                nTotal = nCount * Convert.ToDecimal(0.1);

                lo10.Text = nTotal.ToString("C");

                calculateOutTotal();
                calculateDifference();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void to25_TextChanged(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;
            decimal nCount = 0, nTotal = 0;

            try
            {
                if (t.Text == "") nCount = 0;
                else
                    nCount = Convert.ToDecimal(t.Text);

                // Example: 40 × 0.25 = 10, shown as "$10.00".
                nTotal = nCount * Convert.ToDecimal(0.25);

                lo25.Text = nTotal.ToString("C");

                calculateOutTotal();
                calculateDifference();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void to50_TextChanged(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;
            decimal nCount = 0, nTotal = 0;

            try
            {
                if (t.Text == "") nCount = 0;
                else
                    nCount = Convert.ToDecimal(t.Text);

                // Example: 3 × 0.5 = 1.5, shown as "$1.50".
                nTotal = nCount * Convert.ToDecimal(0.5);

                lo50.Text = nTotal.ToString("C");

                calculateOutTotal();
                calculateDifference();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void to100C_TextChanged(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;
            decimal nCount = 0, nTotal = 0;

            try
            {
                if (t.Text == "") nCount = 0;
                else
                    nCount = Convert.ToDecimal(t.Text);

                // Multiplier 1, as for to100; the count is saved as Out100C.
                nTotal = nCount * Convert.ToDecimal(1);

                lo100C.Text = nTotal.ToString("C");

                calculateOutTotal();
                calculateDifference();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void to100_TextChanged(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;
            decimal nCount = 0, nTotal = 0;

            try
            {
                if (t.Text == "") nCount = 0;
                else
                    nCount = Convert.ToDecimal(t.Text);

                // Multiplier 1; the count is saved as Out1D.
                nTotal = nCount * Convert.ToDecimal(1);

                lo100.Text = nTotal.ToString("C");

                calculateOutTotal();
                calculateDifference();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void to200_TextChanged(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;
            decimal nCount = 0, nTotal = 0;

            try
            {
                if (t.Text == "") nCount = 0;
                else
                    nCount = Convert.ToDecimal(t.Text);

                // Example: 8 × 2 = 16, shown as "$16.00".
                nTotal = nCount * Convert.ToDecimal(2);

                lo200.Text = nTotal.ToString("C");

                calculateOutTotal();
                calculateDifference();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void to500_TextChanged(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;
            decimal nCount = 0, nTotal = 0;

            try
            {
                if (t.Text == "") nCount = 0;
                else
                    nCount = Convert.ToDecimal(t.Text);

                // Example: 7 × 5 = 35, shown as "$35.00".
                nTotal = nCount * Convert.ToDecimal(5);

                lo500.Text = nTotal.ToString("C");

                calculateOutTotal();
                calculateDifference();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void to1000_TextChanged(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;
            decimal nCount = 0, nTotal = 0;

            try
            {
                if (t.Text == "") nCount = 0;
                else
                    nCount = Convert.ToDecimal(t.Text);

                // Example: 9 × 10 = 90, shown as "$90.00".
                nTotal = nCount * Convert.ToDecimal(10);

                lo1000.Text = nTotal.ToString("C");

                calculateOutTotal();
                calculateDifference();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void to2000_TextChanged(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;
            decimal nCount = 0, nTotal = 0;

            try
            {
                if (t.Text == "") nCount = 0;
                else
                    nCount = Convert.ToDecimal(t.Text);

                // Example: 11 × 20 = 220, shown as "$220.00".
                nTotal = nCount * Convert.ToDecimal(20);

                lo2000.Text = nTotal.ToString("C");

                calculateOutTotal();
                calculateDifference();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void to5000_TextChanged(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;
            decimal nCount = 0, nTotal = 0;

            try
            {
                if (t.Text == "") nCount = 0;
                else
                    nCount = Convert.ToDecimal(t.Text);

                // Example: 1 × 50 = 50, shown as "$50.00".
                nTotal = nCount * Convert.ToDecimal(50);

                lo5000.Text = nTotal.ToString("C");

                calculateOutTotal();
                calculateDifference();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void to10000_TextChanged(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;
            decimal nCount = 0, nTotal = 0;

            try
            {
                if (t.Text == "") nCount = 0;
                else
                    nCount = Convert.ToDecimal(t.Text);

                // Example: 2 × 100 = 200, shown as "$200.00".
                nTotal = nCount * Convert.ToDecimal(100);

                lo10000.Text = nTotal.ToString("C");

                calculateOutTotal();
                calculateDifference();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion

        /// <summary>
        /// Adds the thirteen in-side subtotal labels and the manual amount, and writes the sum to
        /// lTotal. saveInData later reads lTotal back as InAmount.
        /// </summary>
        private void calculateInTotal()
        {
            decimal lAmt = 0, lAmt5 = 0, lAmt10 = 0, lAmt25 = 0, lAmt50 = 0, lAmt100C = 0, lAmt100 = 0, lAmt200 = 0, lAmt500 = 0, lAmt1000 = 0, lAmt2000 = 0, lAmt5000 = 0, lAmt10000 = 0, lAmtManual = 0;

            // A blank manual box is set to "0" first, so the parse below does not fail.
            if (tTotal.Text == "")
            {
                tTotal.Text = "0";
            }

            try
            {
                // Each label is parsed back after removing "$". This works only while the labels
                // hold text in the format the handlers wrote with "C"; any other text throws, the
                // error is shown, and lTotal keeps its old value.
                lAmt = Convert.ToDecimal(l1.Text.Replace("$", "")); 
                lAmt5 = Convert.ToDecimal(l5.Text.Replace("$", "")); 
                lAmt10 = Convert.ToDecimal(l10.Text.Replace("$", ""));
                lAmt25 = Convert.ToDecimal(l25.Text.Replace("$", ""));
                lAmt50 = Convert.ToDecimal(l50.Text.Replace("$", ""));
                lAmt100C = Convert.ToDecimal(l100C.Text.Replace("$", ""));
                lAmt100 = Convert.ToDecimal(l100.Text.Replace("$", ""));
                lAmt200 = Convert.ToDecimal(l200.Text.Replace("$", ""));
                lAmt500 = Convert.ToDecimal(l500.Text.Replace("$", ""));
                lAmt1000 = Convert.ToDecimal(l1000.Text.Replace("$", ""));
                lAmt2000 = Convert.ToDecimal(l2000.Text.Replace("$", ""));
                lAmt5000 = Convert.ToDecimal(l5000.Text.Replace("$", ""));
                lAmt10000 = Convert.ToDecimal(l10000.Text.Replace("$", ""));
                lAmtManual = Convert.ToDecimal(tTotal.Text.Replace("$", ""));

                // Example: quarters "$0.75" + fives "$10.00" + manual 5 gives 15.75, shown as
                // "$15.75".
                lTotal.Text = (lAmt + lAmt5 + lAmt10 + lAmt25 + lAmt50 + lAmt100C + lAmt100 + lAmt200 + lAmt500 + lAmt1000 + lAmt2000 + lAmt5000 + lAmt10000 + lAmtManual).ToString("C");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
