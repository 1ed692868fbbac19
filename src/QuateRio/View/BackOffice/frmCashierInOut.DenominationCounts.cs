/*
 * Handles the count-out side of a cashier session on a WinForms form. Each denomination text box
 * has a TextChanged handler that multiplies the typed count by a fixed face value and writes the
 * result, currency-formatted, into a matching label. The handler then calls calculateInTotal or
 * calculateOutTotal, which parse those labels back and sum them into lTotal or loTotal.
 * saveOutData reads the out counts, the out total and the sales labels into the shared cashier
 * object, works out the over/short amount, and writes it all to the Cashier table with one UPDATE.
 * TextBox_Leave records the text box that most recently lost focus.
 */
using System;
using System.Windows.Forms;
using QuateRio.Model;

namespace QuateRio.View.BackOffice
{
    public partial class frmCashierInOut : Form
    {
        #region Save
        /// <summary>
        /// Copies the closing counts and totals from the form into cashier and stores them with one
        /// UPDATE. It reads loTotal, so calculateOutTotal must already have run for the current
        /// counts. It also reads cashier.InAmount and cashier.ID, which must be set before this is
        /// called.
        /// </summary>
        private void saveOutData()
        {
            try
            {
                // The close time is taken at save time, not when the counts were typed.
                cashier.OutDate = DateTime.Now;
                cashier.OutEmployeeID = EmployeeID;
                // An empty box counts as zero. Text that is not a whole number, or that falls
                // outside the Int16 range of -32768 to 32767, throws here. The catch at the end
                // then reports it, and no UPDATE is sent.
                cashier.Out1C = to1.Text == "" ? 0 : Convert.ToInt16(to1.Text);
                cashier.Out5C = to5.Text == "" ? 0 : Convert.ToInt16(to5.Text);
                cashier.Out10C = to10.Text == "" ? 0 : Convert.ToInt16(to10.Text);
                cashier.Out25C = to25.Text == "" ? 0 : Convert.ToInt16(to25.Text);
                cashier.Out50C = to50.Text == "" ? 0 : Convert.ToInt16(to50.Text);
                cashier.Out100C = to100C.Text == "" ? 0 : Convert.ToInt16(to100C.Text);
                // Box to100 feeds Out1D and to200 feeds Out2D. The to-box names do not match the
                // Out property names one to one.
                cashier.Out1D = to100.Text == "" ? 0 : Convert.ToInt16(to100.Text);
                cashier.Out2D = to200.Text == "" ? 0 : Convert.ToInt16(to200.Text);
                cashier.Out5D = to500.Text == "" ? 0 : Convert.ToInt16(to500.Text);
                cashier.Out10D = to1000.Text == "" ? 0 : Convert.ToInt16(to1000.Text);
                cashier.Out20D = to2000.Text == "" ? 0 : Convert.ToInt16(to2000.Text);
                cashier.Out50D = to5000.Text == "" ? 0 : Convert.ToInt16(to5000.Text);
                cashier.Out100D = to10000.Text == "" ? 0 : Convert.ToInt16(to10000.Text);

                // Check and card amounts are parsed as decimals, not Int16 counts, so they can
                // hold cents.
                cashier.OutCheck = toCheck.Text == "" ? 0 : Convert.ToDecimal(toCheck.Text);
                cashier.OutCreditCard = toCard.Text == "" ? 0 : Convert.ToDecimal(toCard.Text);
                // loTotal holds text made by ToString("C") in calculateOutTotal. Stripping "$"
                // leaves a number Convert.ToDecimal can read. Unlike the boxes above, an empty
                // label is not defaulted to zero.
                cashier.OutAmount = Convert.ToDecimal(loTotal.Text.Replace("$", ""));

                // The three sales figures come straight from labels on the form. Like loTotal,
                // they are expected to hold "$"-prefixed currency text.
                cashier.SalesCashAmount = Convert.ToDecimal(lblCashPay.Text.Replace("$", ""));
                cashier.SalesCardAmount = Convert.ToDecimal(lblCardPay.Text.Replace("$", ""));
                cashier.SalesCheckAmount = Convert.ToDecimal(lblCheckPay.Text.Replace("$", ""));

                // Total takings from sales across cash, card and check.
                decimal SalesAmount = cashier.SalesCashAmount + cashier.SalesCardAmount + cashier.SalesCheckAmount;
                // Cash gained over the session plus the card and check label amounts. Example:
                // InAmount 100, OutAmount 350, loCreditcard $50, loCheck $0 gives 250 + 50 + 0 =
                // 300.
                decimal Amount = (cashier.OutAmount - cashier.InAmount) + Convert.ToDecimal(loCreditcard.Text.Replace("$", "")) + Convert.ToDecimal(loCheck.Text.Replace("$", ""));

                // Continuing the example, sales of 200 cash + 50 card + 0 check = 250 give
                // DifferAmount 300 − 250 = 50. A positive value means more was counted than sold,
                // and a negative value means less.
                cashier.DifferAmount = Amount - SalesAmount;


                // Active is set only on the object and is not part of the SQL below.
                cashier.Active = true;
                // Values are joined into the SQL text with their default ToString. OutDate is the
                // only one wrapped in quotes.
                string query = "update Cashier "
                               + " Set OutDate =  '" + cashier.OutDate
                               + "' , OutEmployeeID = " + cashier.OutEmployeeID
                               + ", Out1C = " + cashier.Out1C
                               + ", Out5C = " + cashier.Out5C
                               + ", Out10C = " + cashier.Out10C
                               + ", Out25C = " + cashier.Out25C
                               + ", Out50C = " + cashier.Out50C
                               + ", Out100C = " + cashier.Out100C
                               + ", Out1D = " + cashier.Out1D
                               + ", Out2D = " + cashier.Out2D
                               + ", Out5D = " + cashier.Out5D
                               + ", Out10D = " + cashier.Out10D
                               + ", Out20D = " + cashier.Out20D
                               + ", Out50D = " + cashier.Out50D
                               + ", Out100D = " + cashier.Out100D
                               + ", OutCheck = " + cashier.OutCheck
                               + ", OutCreditCard = " + cashier.OutCreditCard
                               + ", OutAmount = " + cashier.OutAmount
                               + ", DifferAmount  = " + cashier.DifferAmount
                               + ", SalesCashAmount  = " + cashier.SalesCashAmount
                               + ", SalesCardAmount  = " + cashier.SalesCardAmount
                               + ", SalesCheckAmount  = " + cashier.SalesCheckAmount


                               + " Where Active = 'true' AND  ID = " + cashier.ID;

                // Connect, open and run the command in that order. When DbConnect returns false,
                // the command is skipped silently.
                SqlServerDB db = new SqlServerDB();
                if (db.DbConnect())
                {
                    db.DbOpen();
                    // A false return from DbCommand is treated as failure, and the database
                    // object's ErrorMessage is shown.
                    if (!db.DbCommand(query))
                    {
                        MessageBox.Show(db.ErrorMessage);
                    }
                }
                // Close is called whether or not the connect succeeded.
                db.DbClose();
            }
            catch (Exception ex)
            {
                // Any parse or database exception lands here and is shown. Properties of cashier
                // assigned before the failing line keep their new values.
                MessageBox.Show(ex.Message);
            }
        }

        #endregion

        /// <summary>
        /// Keeps in _recentTextBox the box that just lost focus. The cast throws
        /// InvalidCastException if this handler is wired to a control that is not a TextBox.
        /// </summary>
        private void TextBox_Leave(object sender, EventArgs e)
        {
            _recentTextBox = (TextBox)sender;
        }


        #region In Evenrt
        /// <summary>
        /// Face value 0.01: a count of 7 gives 0.07, shown in l1 as currency. Non-numeric text
        /// throws, the message is shown, and l1 keeps its previous value.
        /// </summary>
        private void t1_TextChanged(object sender, EventArgs e)
        {
            TextBox sen = (TextBox)sender;
            decimal num = 0;
            decimal Out = 0;
            try
            {
                // An empty box (for example, after the user deletes the count) is read as zero, so
                // the label drops to $0.00.
                if (sen.Text == "") num = 0; else num = Convert.ToDecimal(sen.Text);
                Out = num * (decimal).01;
                l1.Text = Out.ToString("C");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            // The in-side handlers refresh the total outside the try. The total is recalculated
            // even after a parse failure, using whatever the label last held.
            calculateInTotal();

        }
        /// <summary>
        /// Face value 0.05: a count of 4 gives 0.20 in l5.
        /// </summary>
        private void t5_TextChanged(object sender, EventArgs e)
        {
            TextBox sen = (TextBox)sender;
            decimal num = 0;
            decimal Out = 0;
            try
            {
                if (sen.Text == "") num = 0; else num = Convert.ToDecimal(sen.Text);
                Out = num * (decimal).05;
                l5.Text = Out.ToString("C");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            calculateInTotal();

        }
        /// <summary>
        /// Face value 0.1: a count of 3 gives 0.30 in l10.
        /// </summary>
        private void t10_TextChanged(object sender, EventArgs e)
        {
            TextBox sen = (TextBox)sender;
            decimal num = 0;
            decimal Out = 0;
            try
            {
                if (sen.Text == "") num = 0; else num = Convert.ToDecimal(sen.Text);
                Out = num * (decimal).1;
                l10.Text = Out.ToString("C");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            calculateInTotal();

        }
        /// <summary>
        /// Face value 0.25: a count of 6 gives 1.50 in l25.
        /// </summary>
        private void t25_TextChanged(object sender, EventArgs e)
        {
            TextBox sen = (TextBox)sender;
            decimal num = 0;
            decimal Out = 0;
            try
            {
                if (sen.Text == "") num = 0; else num = Convert.ToDecimal(sen.Text);
                Out = num * (decimal).25;
                l25.Text = Out.ToString("C");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            calculateInTotal();

        }
        /// <summary>
        /// Face value 0.5: a count of 5 gives 2.50 in l50.
        /// </summary>
        private void t50_TextChanged(object sender, EventArgs e)
        {
            TextBox sen = (TextBox)sender;
            decimal num = 0;
            decimal Out = 0;
            try
            {
                if (sen.Text == "") num = 0; else num = Convert.ToDecimal(sen.Text);
                Out = num * (decimal).5;
                l50.Text = Out.ToString("C");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            calculateInTotal();

        }
        /// <summary>
        /// Uses a multiplier of 1, the same as t100: a count of 8 gives 8.00 in l100C.
        /// </summary>
        private void t100C_TextChanged(object sender, EventArgs e)
        {
            TextBox sen = (TextBox)sender;
            decimal num = 0;
            decimal Out = 0;
            try
            {
                if (sen.Text == "") num = 0; else num = Convert.ToDecimal(sen.Text);
                Out = num * 1;
                l100C.Text = Out.ToString("C");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            calculateInTotal();

        }
        /// <summary>
        /// Multiplier 1: a count of 12 gives 12.00 in l100.
        /// </summary>
        private void t100_TextChanged(object sender, EventArgs e)
        {
            TextBox sen = (TextBox)sender;
            decimal num = 0;
            decimal Out = 0;
            try
            {
                if (sen.Text == "") num = 0; else num = Convert.ToDecimal(sen.Text);
                Out = num * 1;
                l100.Text = Out.ToString("C");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            calculateInTotal();
        }
        /// <summary>
        /// Multiplier 2: a count of 3 gives 6.00 in l200.
        /// </summary>
        private void t200_TextChanged(object sender, EventArgs e)
        {
            TextBox sen = (TextBox)sender;
            decimal num = 0;
            decimal Out = 0;
            try
            {
                if (sen.Text == "") num = 0; else num = Convert.ToDecimal(sen.Text);
                Out = num * 2;
                l200.Text = Out.ToString("C");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            calculateInTotal();
        }
        /// <summary>
        /// Multiplier 5: a count of 4 gives 20.00 in l500.
        /// </summary>
        private void t500_TextChanged(object sender, EventArgs e)
        {
            TextBox sen = (TextBox)sender;
            decimal num = 0;
            decimal Out = 0;
            try
            {
                if (sen.Text == "") num = 0; else num = Convert.ToDecimal(sen.Text);
                Out = num * 5;
                l500.Text = Out.ToString("C");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            calculateInTotal();
        }
        /// <summary>
        /// Multiplier 10: a count of 2 gives 20.00 in l1000.
        /// </summary>
        private void t1000_TextChanged(object sender, EventArgs e)
        {
            TextBox sen = (TextBox)sender;
            decimal num = 0;
            decimal Out = 0;
            try
            {
                if (sen.Text == "") num = 0; else num = Convert.ToDecimal(sen.Text);
                Out = num * 10;
                l1000.Text = Out.ToString("C");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            calculateInTotal();
        }
        /// <summary>
        /// Multiplier 20: a count of 5 gives 100.00 in l2000.
        /// </summary>
        private void t2000_TextChanged(object sender, EventArgs e)
        {
            TextBox sen = (TextBox)sender;
            decimal num = 0;
            decimal Out = 0;
            try
            {
                if (sen.Text == "") num = 0; else num = Convert.ToDecimal(sen.Text);
                Out = num * 20;
                l2000.Text = Out.ToString("C");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            calculateInTotal();
        }
        /// <summary>
        /// Multiplier 50: a count of 2 gives 100.00 in l5000.
        /// </summary>
        private void t5000_TextChanged(object sender, EventArgs e)
        {
            TextBox sen = (TextBox)sender;
            decimal num = 0;
            decimal Out = 0;
            try
            {
                if (sen.Text == "") num = 0; else num = Convert.ToDecimal(sen.Text);
                Out = num * 50;
                l5000.Text = Out.ToString("C");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            calculateInTotal();
        }
        /// <summary>
        /// Multiplier 100: a count of 3 gives 300.00 in l10000.
        /// </summary>
        private void t10000_TextChanged(object sender, EventArgs e)
        {
            TextBox sen = (TextBox)sender;
            decimal num = 0;
            decimal Out = 0;
            try
            {
                if (sen.Text == "") num = 0; else num = Convert.ToDecimal(sen.Text);
                Out = num * 100;
                l10000.Text = Out.ToString("C");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            calculateInTotal();
        }
        #endregion
        #region Out Event
        /// <summary>
        /// Mirrors t1_TextChanged for the out side, writing into lo1. Here calculateOutTotal sits
        /// inside the try, so a count that fails to parse leaves loTotal unchanged.
        /// </summary>
        private void to1_TextChanged(object sender, EventArgs e)
        {
            TextBox sen = (TextBox)sender;
            decimal num = 0;
            decimal Out = 0;
            try
            {
                if (sen.Text == "") num = 0; else num = Convert.ToDecimal(sen.Text);
                Out = num * (decimal).01;
                lo1.Text = Out.ToString("C");
                calculateOutTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Face value 0.05 into lo5: a count of 10 gives 0.50.
        /// </summary>
        private void to5_TextChanged(object sender, EventArgs e)
        {
            TextBox sen = (TextBox)sender;
            decimal num = 0;
            decimal Out = 0;
            try
            {
                if (sen.Text == "") num = 0; else num = Convert.ToDecimal(sen.Text);
                Out = num * (decimal).05;
                lo5.Text = Out.ToString("C");
                calculateOutTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Face value 0.1 into lo10: a count of 7 gives 0.70.
        /// </summary>
        private void to10_TextChanged(object sender, EventArgs e)
        {
            TextBox sen = (TextBox)sender;
            decimal num = 0;
            decimal Out = 0;
            try
            {
                if (sen.Text == "") num = 0; else num = Convert.ToDecimal(sen.Text);
                Out = num * (decimal).1;
                lo10.Text = Out.ToString("C");
                calculateOutTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Face value 0.25 into lo25: a count of 8 gives 2.00.
        /// </summary>
        private void to25_TextChanged(object sender, EventArgs e)
        {
            TextBox sen = (TextBox)sender;
            decimal num = 0;
            decimal Out = 0;
            try
            {
                if (sen.Text == "") num = 0; else num = Convert.ToDecimal(sen.Text);
                Out = num * (decimal).25;
                lo25.Text = Out.ToString("C");
                calculateOutTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Face value 0.5 into lo50: a count of 3 gives 1.50.
        /// </summary>
        private void to50_TextChanged(object sender, EventArgs e)
        {
            TextBox sen = (TextBox)sender;
            decimal num = 0;
            decimal Out = 0;
            try
            {
                if (sen.Text == "") num = 0; else num = Convert.ToDecimal(sen.Text);
                Out = num * (decimal).5;
                lo50.Text = Out.ToString("C");
                calculateOutTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Multiplier 1 into lo100C, the same as to100.
        /// </summary>
        private void to100C_TextChanged(object sender, EventArgs e)
        {
            TextBox sen = (TextBox)sender;
            decimal num = 0;
            decimal Out = 0;
            try
            {
                if (sen.Text == "") num = 0; else num = Convert.ToDecimal(sen.Text);
                Out = num * 1;
                lo100C.Text = Out.ToString("C");
                calculateOutTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Multiplier 1 into lo100: a count of 15 gives 15.00.
        /// </summary>
        private void to100_TextChanged(object sender, EventArgs e)
        {
            TextBox sen = (TextBox)sender;
            decimal num = 0;
            decimal Out = 0;
            try
            {
                if (sen.Text == "") num = 0; else num = Convert.ToDecimal(sen.Text);
                Out = num * 1;
                lo100.Text = Out.ToString("C");
                calculateOutTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Multiplier 2 into lo200: a count of 6 gives 12.00.
        /// </summary>
        private void to200_TextChanged(object sender, EventArgs e)
        {
            TextBox sen = (TextBox)sender;
            decimal num = 0;
            decimal Out = 0;
            try
            {
                if (sen.Text == "") num = 0; else num = Convert.ToDecimal(sen.Text);
                Out = num * 2;
                lo200.Text = Out.ToString("C");
                calculateOutTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Multiplier 5 into lo500: a count of 3 gives 15.00.
        /// </summary>
        private void to500_TextChanged(object sender, EventArgs e)
        {
            TextBox sen = (TextBox)sender;
            decimal num = 0;
            decimal Out = 0;
            try
            {
                if (sen.Text == "") num = 0; else num = Convert.ToDecimal(sen.Text);
                Out = num * 5;
                lo500.Text = Out.ToString("C");
                calculateOutTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Multiplier 10 into lo1000: a count of 4 gives 40.00.
        /// </summary>
        private void to1000_TextChanged(object sender, EventArgs e)
        {
            TextBox sen = (TextBox)sender;
            decimal num = 0;
            decimal Out = 0;
            try
            {
                if (sen.Text == "") num = 0; else num = Convert.ToDecimal(sen.Text);
                Out = num * 10;
                lo1000.Text = Out.ToString("C");
                calculateOutTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Multiplier 20 into lo2000: a count of 5 gives 100.00.
        /// </summary>
        private void to2000_TextChanged(object sender, EventArgs e)
        {
            TextBox sen = (TextBox)sender;
            decimal num = 0;
            decimal Out = 0;
            try
            {
                if (sen.Text == "") num = 0; else num = Convert.ToDecimal(sen.Text);
                Out = num * 20;
                lo2000.Text = Out.ToString("C");
                calculateOutTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
        /// <summary>
        /// Multiplier 50 into lo5000: a count of 1 gives 50.00.
        /// </summary>
        private void to5000_TextChanged(object sender, EventArgs e)
        {
            TextBox sen = (TextBox)sender;
            decimal num = 0;
            decimal Out = 0;
            try
            {
                if (sen.Text == "") num = 0; else num = Convert.ToDecimal(sen.Text);
                Out = num * 50;
                lo5000.Text = Out.ToString("C");
                calculateOutTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
        /// <summary>
        /// Multiplier 100 into lo10000: a count of 2 gives 200.00.
        /// </summary>
        private void to10000_TextChanged(object sender, EventArgs e)
        {
            TextBox sen = (TextBox)sender;
            decimal num = 0;
            decimal Out = 0;
            try
            {
                if (sen.Text == "") num = 0; else num = Convert.ToDecimal(sen.Text);
                Out = num * 100;
                lo10000.Text = Out.ToString("C");
                calculateOutTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
        #endregion

        #region Calucate
        /// <summary>
        /// Rebuilds lTotal from the thirteen in-side labels, not from the text boxes. Each label
        /// must already hold "$"-prefixed currency text written by its handler.
        /// </summary>
        private void calculateInTotal()
        {
            // Zeroing the locals only satisfies definite assignment. A failed parse skips the sum
            // entirely rather than counting that label as zero.
            decimal Lo1, Lo5, Lo10, Lo25, Lo50, Lo100C, Lo100, Lo200, Lo500, Lo1000, Lo2000, Lo5000, Lo10000;
            Lo1 = 0;
            Lo5 = 0;
            Lo10 = 0;
            Lo25 = 0;
            Lo50 = 0;
            Lo100C = 0;
            Lo100 = 0;
            Lo200 = 0;
            Lo500 = 0;
            Lo1000 = 0;
            Lo2000 = 0;
            Lo5000 = 0;
            Lo10000 = 0;
            try
            {
                // Each label is parsed after its "$" is removed. If a label is blank or was never
                // set, Convert.ToDecimal throws, and lTotal keeps its old text.
                Lo1 = Convert.ToDecimal(l1.Text.Replace("$", ""));
                Lo5 = Convert.ToDecimal(l5.Text.Replace("$", ""));
                Lo10 = Convert.ToDecimal(l10.Text.Replace("$", ""));
                Lo25 = Convert.ToDecimal(l25.Text.Replace("$", ""));
                Lo50 = Convert.ToDecimal(l50.Text.Replace("$", ""));
                Lo100C = Convert.ToDecimal(l100C.Text.Replace("$", ""));
                Lo100 = Convert.ToDecimal(l100.Text.Replace("$", ""));
                Lo200 = Convert.ToDecimal(l200.Text.Replace("$", ""));
                Lo500 = Convert.ToDecimal(l500.Text.Replace("$", ""));
                Lo1000 = Convert.ToDecimal(l1000.Text.Replace("$", ""));
                Lo2000 = Convert.ToDecimal(l2000.Text.Replace("$", ""));
                Lo5000 = Convert.ToDecimal(l5000.Text.Replace("$", ""));
                Lo10000 = Convert.ToDecimal(l10000.Text.Replace("$", ""));

                // Example: labels of 0.07, 0.20 and 20.00 with the rest at 0 sum to 20.27, shown
                // as currency.
                lTotal.Text = (Lo1 + Lo5 + Lo10 + Lo25 + Lo50 + Lo100C + Lo100 + Lo200 + Lo500 + Lo1000 + Lo2000 + Lo5000 + Lo10000).ToString("C");
            }
            catch (Exception ex)
            {
                // A parse failure is only reported. The total label is not cleared.
                MessageBox.Show(ex.Message);
            }

        }
        /// <summary>
        /// Same steps as calculateInTotal, but over the lo labels into loTotal, which saveOutData
        /// later reads as OutAmount.
        /// </summary>
        private void calculateOutTotal()
        {
            decimal Lo1, Lo5, Lo10, Lo25, Lo50, Lo100C, Lo100, Lo200, Lo500, Lo1000, Lo2000, Lo5000, Lo10000;
            Lo1 = 0;
            Lo5 = 0;
            Lo10 = 0;
            Lo25 = 0;
            Lo50 = 0;
            Lo100C = 0;
            Lo100 = 0;
            Lo200 = 0;
            Lo500 = 0;
            Lo1000 = 0;
            Lo2000 = 0;
            Lo5000 = 0;
            Lo10000 = 0;
            try
            {
                // Parsing relies on each lo label holding "$"-prefixed currency text. Any label
                // that cannot be parsed aborts the sum.
                Lo1 = Convert.ToDecimal(lo1.Text.Replace("$", ""));
                Lo5 = Convert.ToDecimal(lo5.Text.Replace("$", ""));
                Lo10 = Convert.ToDecimal(lo10.Text.Replace("$", ""));
                Lo25 = Convert.ToDecimal(lo25.Text.Replace("$", ""));
                Lo50 = Convert.ToDecimal(lo50.Text.Replace("$", ""));
                Lo100C = Convert.ToDecimal(lo100C.Text.Replace("$", ""));
                Lo100 = Convert.ToDecimal(lo100.Text.Replace("$", ""));
                Lo200 = Convert.ToDecimal(lo200.Text.Replace("$", ""));
                Lo500 = Convert.ToDecimal(lo500.Text.Replace("$", ""));
                Lo1000 = Convert.ToDecimal(lo1000.Text.Replace("$", ""));
                Lo2000 = Convert.ToDecimal(lo2000.Text.Replace("$", ""));
                Lo5000 = Convert.ToDecimal(lo5000.Text.Replace("$", ""));
                Lo10000 = Convert.ToDecimal(lo10000.Text.Replace("$", ""));

                // This is the only place loTotal is written. Its value at save time reflects the
                // last successful recalculation.
                loTotal.Text = (Lo1 + Lo5 + Lo10 + Lo25 + Lo50 + Lo100C + Lo100 + Lo200 + Lo500 + Lo1000 + Lo2000 + Lo5000 + Lo10000).ToString("C");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
    }
}
