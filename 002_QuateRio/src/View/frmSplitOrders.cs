using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QuateRio.Model;
using QuateRio.Common;
using System.Data.SqlClient;

namespace QuateRio.View
{
    public partial class frmSplitOrders : Form
    {
        public Invoice invoice { get; set; }
        public string SplitOrderID { get; set; }
        public bool MergeAgain { get; set; }
        List<Invoice> splitInvoiceList = new List<Invoice>();
        /// <summary>
        /// Public and filled during merge with the items of every split processed.
        /// </summary>
        public List<InvoiceItem> splitInvoiceItemList = new List<InvoiceItem>();
        /// <summary>
        /// Scratch totals for calculateTotal, overwritten for each split.
        /// </summary>
        decimal decTotal = 0;
        decimal decDiscount = 0;
        decimal decTax = 0;
        decimal decTax1 = 0;
        decimal decTax2 = 0;
        decimal decTax3 = 0;
        decimal decSubtotal = 0;
        decimal decBalance = 0;
        decimal decUpcharge = 0;
        decimal decFinalPrice = 0;
        decimal decQratuity = 0;
        
        public frmSplitOrders()
        {
            InitializeComponent();
        }

        private void frmSplitOrders_Load(object sender, EventArgs e)
        {
            createSplitOrders();        //create buttons for splited invoice.
            // Reset after the buttons are built. Only a completed merge sets it true again.
            MergeAgain = false;
        }

        private void createSplitOrders()
        {
            Invoice invoiceObj = new Invoice();
            // Fills the list once per form load. Printing and merging both work from this list in
            // the order it was loaded.
            invoiceObj.GetSplitInvoicesInfo(splitInvoiceList, invoice.OrderID, 0);  //get splited invoices info from database.
            int i = 1;

            int j = 0;
            // The 5 by 5 loops add one button per split in list order; the FlowLayoutPanel does
            // the actual layout. The breaks stop as soon as every split has a button. An empty
            // list adds none.
            while (j < splitInvoiceList.Count)
            {
                for (int k = 0; k < 5; k++)
                {
                    for (int p = 0; p < 5; p++)
                    {
                        Invoice inv = new Invoice();
                        inv = splitInvoiceList[j];

                        DevExpress.XtraEditors.SimpleButton simpleButton = new DevExpress.XtraEditors.SimpleButton();
                        simpleButton.Click += new EventHandler(this.Button_Click);      //when clicked, happens below, Button_Click
                        simpleButton.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;     //this is for displaying new line.
                        simpleButton.Appearance.Font = new Font("Tahoma", 11F, FontStyle.Bold);
                        simpleButton.Appearance.Options.UseBorderColor = true;
                        simpleButton.Appearance.Options.UseFont = true;
                        simpleButton.Appearance.Options.UseTextOptions = true;
                        simpleButton.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                        simpleButton.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
                        simpleButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;

                        simpleButton.Name = "bMenu" + i++;
                        simpleButton.Size = new Size(175, 100);
                        simpleButton.TabIndex = 0;
                        // Button_Click reads the OrderID back from Tag as a string.
                        simpleButton.Tag = inv.OrderID.ToString();
                        // "<br>" only breaks the line because AllowHtmlDraw is on above.
                        simpleButton.Text = inv.OrderNo + "-" + inv.SplitNo.ToString() + "<br>" + inv.TotalH;

                        // Splits with Status 2 still show, but their button cannot be clicked.
                        if (inv.Status == 2)
                        {
                            simpleButton.Enabled = false;
                        }

                        this.flMainTop.Controls.Add(simpleButton);

                        j++;
                        if (!(j < splitInvoiceList.Count))
                        {
                            break;
                        }
                    }

                    if (!(j < splitInvoiceList.Count))
                    {
                        break;
                    }
                }
            }
        }

        private void Button_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.SimpleButton selectedButton = (DevExpress.XtraEditors.SimpleButton)sender;
            // Set before DialogResult so the caller can read the chosen split once ShowDialog
            // returns OK.
            this.SplitOrderID = selectedButton.Tag.ToString();
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                InvoiceItem invoiceItem = new InvoiceItem();
                // One receipt per split in list order. Each split gets a new item list, so items
                // never carry over between receipts. printCheck handles its own errors, so one bad
                // receipt does not stop the rest. An exception while loading items ends the loop.
                foreach (Invoice inv in splitInvoiceList)
                {
                    List<InvoiceItem> invoiceItemList = new List<InvoiceItem>();
                    invoiceItem.GetEditInvoiceItemsInfo(invoiceItemList, inv.OrderID.ToString());
                    calculateTotal(invoiceItemList, inv);
                    printCheck(invoiceItemList, inv.SplitNo);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        
        /// <summary>
        /// Sums the item rows of one split into the form-level dec fields and overwrites the
        /// previous split's values. For subtotal 20, upcharge 2, discount 3, tax 1.50 and gratuity
        /// 4: decTotal = 22 and decFinalPrice = 24.50.
        /// </summary>
        void calculateTotal(List<InvoiceItem> parInvoiceItemList, Invoice parSplitedInvoice)
        {
            try
            {
                decTotal = 0;
                decDiscount = 0;
                decTax = 0;
                decTax1 = 0;
                decTax2 = 0;
                decTax3 = 0;
                decSubtotal = 0;
                decBalance = 0;
                decUpcharge = 0;
                decFinalPrice = 0;
                // Gratuity comes from the split invoice itself, not from its items.
                decQratuity = parSplitedInvoice.PaidOther3Tip;

                foreach (InvoiceItem item in parInvoiceItemList)
                {
                    decDiscount += item.Discount;
                    decTax += item.Tax;
                    decTax1 += item.Tax1;
                    decTax2 += item.Tax2;
                    decTax3 += item.Tax3;
                    decSubtotal += item.Subtotal;
                    decBalance += item.Balance;
                    decUpcharge += item.Upcharge;
                }

                decTotal = decSubtotal + decUpcharge;

                decFinalPrice = decTotal - decDiscount + decTax + decQratuity;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Builds the same receipt, but prints each item's Subtotal and appends the cut escape to
        /// the text itself.
        /// </summary>
        private void printCheck_OLD(List<InvoiceItem> parInvoiceItemList, int parSplitNo)
        {
            try
            {
                string strSpace5 = "     ";
                string strSpace10 = "     ";
                
                string text = "";
                string strStoreName = this.reorganizedBusinessName();
                string strPhoneNo = "";

                if (Common.Store.PhoneNo.Length == 10)
                {
                    strPhoneNo = Common.Store.PhoneNo.Substring(0, 3) + "-" + Common.Store.PhoneNo.Substring(3, 3) + "-" + Common.Store.PhoneNo.Substring(6, 4);
                }
                else
                {
                    strPhoneNo = Common.Store.PhoneNo;
                }

                //Store Name.
                text = EscPrinterHelper.escClear + EscPrinterHelper.escCenter + EscPrinterHelper.escEmpOn + strStoreName + "\n";

                //Phone No.
                text = text + EscPrinterHelper.escBigCharOff + strPhoneNo + "\n";

                //Address
                text = text + EscPrinterHelper.escBigCharOff + Common.Store.Address + "\n" + Common.Store.City + " " + Common.Store.State + " " + Common.Store.Zipcode + "\n";

                text = text + "\n";

                //Order Type and Order No.
                text = text + EscPrinterHelper.escDoubleWidth + EscPrinterHelper.escEmpOn + getOrderTypeForPrint();

                text = text + "(#" + invoice.OrderNoH + "-" + parSplitNo.ToString() + ")";

                text = text + EscPrinterHelper.escBigCharOff + EscPrinterHelper.escLeft + "\n" + "\n" + "------------------------------------------" + "\n";

                string text2 = "";
                string name = "";
                string strModifiers = "";
                string strModifier5 = "";
                string strAddedDiscount = "";
                string strModWithDisc = "";

                foreach (InvoiceItem item in parInvoiceItemList)
                {
                    name = item.Name;
                    bool firstLine = true;

                    while (name.Length > 0)
                    {
                        if (firstLine)
                        {
                            text2 = text2 + item.Quantity.ToString().PadLeft(3, ' ') + " ";
                        }
                        else
                        {
                            text2 = text2 + strSpace5;
                        }

                        if (name.Length > 27)
                        {
                            if (firstLine)
                            {
                                text2 = text2 + name.Substring(0, 27).PadRight(28, ' ');
                                text2 = text2 + item.Subtotal.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(10, ' ') + ("\n");
                            }
                            else
                            {
                                if (name.Substring(0, 1) != " ")
                                {
                                    text2 = text2 + ("-" + name.Substring(0, 27)).PadRight(27, ' ') + ("\n");
                                }
                                else
                                {
                                    text2 = text2 + name.Substring(0, 27).PadRight(28, ' ') + ("\n");
                                }
                            }

                            name = name.Substring(27);
                        }
                        else
                        {
                            if (firstLine)
                            {
                                text2 += name.PadRight(28, ' ');
                                text2 = text2 + item.Subtotal.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(10, ' ') + ("\n");
                            }
                            else
                            {
                                if (name.Substring(0, 1) != " ")
                                {
                                    text2 += ("-" + name).PadRight(27, ' ');
                                }
                                else
                                {
                                    text2 += name.PadRight(28, ' ');
                                }
                                text2 += "          \n";
                                name = "";
                            }

                            name = "";
                        }

                        firstLine = false;
                    }

                    if (item.Modifiers != null)
                    {
                        strModifiers = "";
                        foreach (InvoiceItemModifier mod in item.Modifiers)
                        {
                            strModifier5 = mod.Name;
                            firstLine = true;

                            while (strModifier5.Length > 0)
                            {
                                if (firstLine)
                                {
                                    strModifiers = strModifiers + mod.Quantity.ToString().PadLeft(5, ' ') + " ";
                                }
                                else
                                {
                                    strModifiers = strModifiers + "       ";
                                }

                                if (strModifier5.Length > 24)
                                {
                                    if (firstLine)
                                    {
                                        strModifiers += strModifier5.Substring(0, 24).PadRight(26, ' ');
                                        if (mod.Price > 0)
                                        {
                                            strModifiers = strModifiers + mod.Price.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(10, ' ') + ("\n");
                                        }
                                        else
                                        {
                                            strModifiers += "          \n";
                                        }
                                    }
                                    else
                                    {
                                        if (strModifier5.Substring(0, 1) != " ")
                                        {
                                            strModifiers = strModifiers + ("-" + strModifier5.Substring(0, 24)).PadRight(25, ' ') + ("\n");
                                        }
                                        else
                                        {
                                            strModifiers = strModifiers + strModifier5.Substring(0, 24).PadRight(26, ' ') + ("\n");
                                        }
                                    }

                                    strModifier5 = strModifier5.Substring(24);
                                }
                                else
                                {
                                    if (firstLine)
                                    {
                                        strModifiers += strModifier5.PadRight(26, ' ');
                                        if (mod.Price > 0)
                                        {
                                            strModifiers = strModifiers + mod.Price.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(10, ' ') + ("\n");
                                        }
                                        else
                                        {
                                            strModifiers += "          \n";
                                        }
                                    }
                                    else
                                    {
                                        if (strModifier5.Substring(0, 1) != " ")
                                        {
                                            strModifiers += ("-" + strModifier5).PadRight(25, ' ');
                                        }
                                        else
                                        {
                                            strModifiers += strModifier5.PadRight(26, ' ');
                                        }
                                        strModifiers += "          \n";
                                    }

                                    strModifier5 = "";
                                }

                                firstLine = false;
                            }
                        }
                    }

                    text2 += strModifiers;
                    text = text + text2;
                    text2 = "";
                    strModifiers = "";
                }

                text2 = text2 + "------------------------------------------" + "\n" + "\n";

                text = text + text2;
                text = text + EscPrinterHelper.escEmpOn + "                      Subtotal:" + this.splitInvoiceList[parSplitNo - 1].Amount.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(11, ' ') + "\n";
                if (invoice.DiscAmount > 0)
                {
                    text = text + "                      Discount:" + this.splitInvoiceList[parSplitNo - 1].DiscAmount.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(11, ' ') + "\n";
                }
                if (invoice.Tax > 0)
                {
                    text = text + "                           Tax:" + this.splitInvoiceList[parSplitNo - 1].Tax.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(11, ' ') + "\n";
                }
                if (invoice.PaidOther3Tip > 0)
                {
                    text = text + "                      Gratuity:" + this.splitInvoiceList[parSplitNo - 1].PaidOther3Tip.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(11, ' ') + "\n";
                }
                text = text + "                         Total:" + this.splitInvoiceList[parSplitNo - 1].Total.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(11, ' ') + "\n" + "\n" + "\n";
                text = text + EscPrinterHelper.escBigCharOff + EscPrinterHelper.escCenter + "Thank you for your business." + "\n" + "\n";

                if (StationSetting.ForceCutPrinter == true)
                {
                    text = text + EscPrinterHelper.escCutPaperAfterFeed;
                    text = text + "\n";
                }

                EscPrinterHelper.PrintString(Common.StationSetting.ReceiptPrinter, text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Builds and sends one ESC/POS receipt for a split: store header, order type and split
        /// number, wrapped items and modifiers, then the split's totals. Item and modifier lines
        /// are 42 columns wide.
        /// </summary>
        private void printCheck(List<InvoiceItem> parInvoiceItemList, int parSplitNo)
        {
            try
            {
                string strSpace5 = "     ";
                string strSpace10 = "     ";

                string text = "";
                string strStoreName = this.reorganizedBusinessName();
                string strPhoneNo = "";

                // Ten-character numbers print as 3-3-4, so "1234567890" becomes "123-456-7890".
                // Any other length prints as stored.
                if (Common.Store.PhoneNo.Length == 10)
                {
                    strPhoneNo = Common.Store.PhoneNo.Substring(0, 3) + "-" + Common.Store.PhoneNo.Substring(3, 3) + "-" + Common.Store.PhoneNo.Substring(6, 4);
                }
                else
                {
                    strPhoneNo = Common.Store.PhoneNo;
                }

                //Store Name.
                text = EscPrinterHelper.escClear + EscPrinterHelper.escCenter + EscPrinterHelper.escEmpOn + strStoreName + "\n";

                //Phone No.
                text = text + EscPrinterHelper.escBigCharOff + strPhoneNo + "\n";

                //Address
                text = text + EscPrinterHelper.escBigCharOff + Common.Store.Address + "\n" + Common.Store.City + " " + Common.Store.State + " " + Common.Store.Zipcode + "\n";

                text = text + "\n";

                //Order Type and Order No.
                text = text + EscPrinterHelper.escDoubleWidth + EscPrinterHelper.escEmpOn + getOrderTypeForPrint();

                // Prints as (#OrderNoH-SplitNo), for example "-2" for the second split.
                text = text + "(#" + invoice.OrderNoH + "-" + parSplitNo.ToString() + ")";

                // The header and separator are centered; escLeft is sent again before each item
                // block.
                text = text + EscPrinterHelper.escBigCharOff + EscPrinterHelper.escCenter + "\n" + "\n" + "-----------------------------------------" + "\n";

                string text2 = "";
                string name = "";
                string strModifiers = "";
                string strModifier5 = "";
                string strAddedDiscount = "";
                string strModWithDisc = "";
                string strDiscount = "";

                foreach (InvoiceItem item in parInvoiceItemList)
                {
                    name = item.Name;

                    strAddedDiscount = "";
                    strModWithDisc = "";

                    //Check if there is discount. Discount will be display on next line.
                    //Print menu name and price if there is discount.
                    if (name.Contains("# Discount"))
                    {
                        strDiscount = System.Text.RegularExpressions.Regex.Replace(name, @"# Discount (.*)#", "");

                        //Get # Discount Item
                        string[] resDisc = System.Text.RegularExpressions.Regex.Split(name, "#");
                        strAddedDiscount = "# " + resDisc[1];

                        // A name over 34 characters is cut at "($". The text before it stays the
                        // item name and the "($..." part prints on its own line. Such a name needs
                        // "($" in it, or strModDisc[1] throws and the catch drops this receipt.
                        if (strDiscount.Length > 34)
                        {
                            string[] strModDisc = System.Text.RegularExpressions.Regex.Split(strDiscount, @"\(\$");

                            strModWithDisc = "($" + strModDisc[1];
                            name = strModDisc[0];
                            strModWithDisc = strModWithDisc.TrimEnd().TrimEnd('\n');
                        }
                        else
                        {
                            name = strDiscount.TrimEnd().TrimEnd('\n');
                            strModWithDisc = "";
                        }
                    }

                    bool firstLine = true;
                    // Each pass prints one chunk of up to 27 characters. A 60-character name
                    // prints as 27, 27 and 6 characters, with the price only on the first line.
                    // The quantity takes 4 columns, the name 28 and the price 10.
                    while (name.Length > 0)
                    {
                        if (firstLine)
                        {
                            text2 = text2 + item.Quantity.ToString().PadLeft(3, ' ') + " ";
                        }
                        else
                        {
                            text2 = text2 + strSpace5;
                        }

                        if (name.Length > 27)
                        {
                            if (firstLine)
                            {
                                text2 = text2 + name.Substring(0, 27).PadRight(28, ' ');
                                // InvariantCulture keeps '.' as the decimal mark whatever the
                                // station's locale.
                                text2 = text2 + item.Price.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(10, ' ') + ("\n");
                            }
                            else
                            {
                                // A continuation chunk gets a leading "-" unless it already starts
                                // with a space. It is indented 5 columns and padded with 10 blanks
                                // where the price would be.
                                if (name.Substring(0, 1) != " ")
                                {
                                    text2 = text2 + ("-" + name.Substring(0, 27)).PadRight(27, ' ')
                                        + "          \n";
                                }
                                else
                                {
                                    text2 = text2 + name.Substring(0, 27).PadRight(28, ' ')
                                        + "          \n";
                                }
                            }

                            name = name.Substring(27);
                        }
                        else
                        {
                            if (firstLine)
                            {
                                text2 += name.PadRight(28, ' ');
                                text2 = text2 + item.Price.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(10, ' ') + ("\n");
                            }
                            else
                            {
                                if (name.Substring(0, 1) != " ")
                                {
                                    text2 += ("-" + name).PadRight(27, ' ');
                                }
                                else
                                {
                                    text2 += name.PadRight(28, ' ');
                                }
                                text2 += "          \n";
                                name = "";
                            }

                            //Print Discount
                            if (strAddedDiscount.Length > 0)
                            {
                                if (strModWithDisc == "")
                                {
                                    text2 = text2 + "    " + strAddedDiscount + ("\n");
                                }
                                else
                                {
                                    // When the item fit on its first line, name still holds it
                                    // here. If that plus the "($" part exceeds 38 characters, a
                                    // blank line goes before the "($" part. After a continuation
                                    // line, name is already empty.
                                    if (name.Length + strModWithDisc.Length > 38)
                                    {
                                        text2 = text2 + "\n     " + strModWithDisc + ("\n");
                                        text2 = text2 + "     " + strAddedDiscount + ("\n");
                                    }
                                    else
                                    {
                                        text2 = text2 + "     " + strModWithDisc + ("\n");
                                        text2 = text2 + "     " + strAddedDiscount + ("\n");
                                    }
                                }

                                //reset
                                name = "";
                            }
                            else
                            {
                                name = "";
                            }
                        }

                        firstLine = false;
                    }

                    if (item.Modifiers != null)
                    {
                        strModifiers = ("");
                        // Modifier lines take 6 columns for the quantity, 26 for a 24-character
                        // name chunk and 10 for the price. Continuation lines indent 7.
                        foreach (InvoiceItemModifier mod in item.Modifiers)
                        {
                            strModifier5 = mod.Name;
                            firstLine = true;

                            while (strModifier5.Length > 0)
                            {
                                if (firstLine)
                                {
                                    strModifiers = strModifiers + mod.Quantity.ToString().PadLeft(5, ' ') + " ";
                                }
                                else
                                {
                                    strModifiers = strModifiers + "       ";
                                }

                                if (strModifier5.Length > 24)
                                {
                                    if (firstLine)
                                    {
                                        strModifiers += strModifier5.Substring(0, 24).PadRight(26, ' ');
                                        // Only positive modifier prices print; zero or negative
                                        // ones get 10 blanks so the line keeps its width.
                                        if (mod.Price > 0)
                                        {
                                            strModifiers = strModifiers + mod.Price.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(10, ' ') + ("\n");
                                        }
                                        else
                                        {
                                            strModifiers += "          \n";
                                        }
                                    }
                                    else
                                    {
                                        if (strModifier5.Substring(0, 1) != " ")
                                        {
                                            strModifiers = strModifiers + ("-" + strModifier5.Substring(0, 24)).PadRight(25, ' ') + ("\n");
                                        }
                                        else
                                        {
                                            strModifiers = strModifiers + strModifier5.Substring(0, 24).PadRight(26, ' ') + ("\n");
                                        }
                                    }

                                    strModifier5 = strModifier5.Substring(24);
                                }
                                else
                                {
                                    if (firstLine)
                                    {
                                        strModifiers += strModifier5.PadRight(26, ' ');
                                        if (mod.Price > 0)
                                        {
                                            strModifiers = strModifiers + mod.Price.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(10, ' ') + ("\n");
                                        }
                                        else
                                        {
                                            strModifiers += "          \n";
                                        }
                                    }
                                    else
                                    {
                                        if (strModifier5.Substring(0, 1) != " ")
                                        {
                                            strModifiers += ("-" + strModifier5).PadRight(25, ' ');
                                        }
                                        else
                                        {
                                            strModifiers += strModifier5.PadRight(26, ' ');
                                        }
                                        strModifiers += "          \n";
                                    }

                                    strModifier5 = "";
                                }

                                firstLine = false;
                            }
                        }
                    }

                    // text2 and strModifiers are cleared after each item so nothing repeats on the
                    // next one.
                    text2 += strModifiers;
                    text = text + EscPrinterHelper.escLeft + text2;
                    text2 = "";
                    strModifiers = "";
                }

                text2 = text2 + "-----------------------------------------" + "\n" + "\n";

                text = text + text2;
                // Every total below reads splitInvoiceList[parSplitNo - 1]. This relies on split
                // numbers running 1..Count in list order, so SplitNo 3 reads the third entry. A
                // SplitNo of 0 or above Count throws, and the catch skips this receipt.
                text = text + EscPrinterHelper.escEmpOn + "                      Subtotal:" + this.splitInvoiceList[parSplitNo - 1].Amount.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(11, ' ') + "\n";
                // Whether the Discount, Tax and Gratuity lines appear is decided by the parent
                // invoice, but the value printed comes from the split. A split with a discount
                // prints no Discount line when the parent's DiscAmount is 0. A split with none
                // prints 0.00 when the parent's is positive.
                if (invoice.DiscAmount > 0)
                {
                    text = text + "                      Discount:" + this.splitInvoiceList[parSplitNo - 1].DiscAmount.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(11, ' ') + "\n";
                }
                if (invoice.Tax > 0)
                {
                    text = text + "                           Tax:" + this.splitInvoiceList[parSplitNo - 1].Tax.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(11, ' ') + "\n";
                }
                if (invoice.PaidOther3Tip > 0)
                {
                    text = text + "                      Gratuity:" + this.splitInvoiceList[parSplitNo - 1].PaidOther3Tip.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(11, ' ') + "\n";
                }
                text = text + "                         Total:" + this.splitInvoiceList[parSplitNo - 1].Total.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(11, ' ') + "\n" + "\n" + "\n";
                text = text + EscPrinterHelper.escBigCharOff + EscPrinterHelper.escCenter + "Thank you for your business." + "\n" + "\n";

                EscPrinterHelper.PrintString(Common.StationSetting.ReceiptPrinter, text);
                // The cut is sent as a separate call after the receipt text.
                if (StationSetting.ForceCutPrinter == true)
                {
                    EscPrinterHelper.PartialCut(Common.StationSetting.ReceiptPrinter, 50);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }


        /// <summary>
        /// A store name over 40 characters is broken by word count. Two or three words break after
        /// the first word and four words after the second. Other counts print as stored. Split(' ')
        /// counts empty entries between double spaces as words.
        /// </summary>
        private string reorganizedBusinessName()
        {
            string str = "";
            try
            {
                if (Common.Store.Name.Length > 40)
                {
                    string[] word = Common.Store.Name.Split(' ');
                    if (word.Length == 2)
                    {
                        str = word[0].Trim() + "\n" + word[1].Trim();
                    }
                    else if (word.Length == 3)
                    {
                        str = word[0].Trim() + "\n" + word[1].Trim() + " " + word[2].Trim();
                    }
                    else if (word.Length == 4)
                    {
                        str = word[0].Trim() + " " + word[1].Trim() + "\n" + word[2].Trim() + " " + word[3].Trim();
                        str = str.Replace("\n\n", "\n");
                    }
                    else
                    {
                        str = Common.Store.Name;
                    }
                }
                else
                {
                    str = Common.Store.Name;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            return str;
        }

        private string getOrderTypeForPrint()
        {
            string strOrderTypeName = "";

            // Order types 1 to 5 have a label; any other code prints an empty label.
            switch (invoice.OrderType)
            {
                case 1:
                    strOrderTypeName = "Dining";
                    break;
                case 2:
                    strOrderTypeName = "Takeout";
                    break;
                case 3:
                    strOrderTypeName = "Delivery";
                    break;
                case 4:
                    strOrderTypeName = "Bar";
                    break;
                case 5:
                    strOrderTypeName = "Quick";
                    break;
            }

            try
            {
                // Only dine-in orders show their table number.
                if (strOrderTypeName == "Dining")
                    strOrderTypeName += " " + invoice.TableNo;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

            return strOrderTypeName;
        }

        private List<InvoiceItem> getTodayOrdersItemsList()
        {
            List<InvoiceItem> todayOrdersItems = new List<InvoiceItem>();
            try
            {
                InvoiceItem item = new InvoiceItem();
                // Covers midnight today to midnight tomorrow, passed as strings in the current
                // culture's date format.
                item.GetCurrentInvoicesItemsInfo(todayOrdersItems, splitInvoiceList, DateTime.Today.ToString(), DateTime.Today.AddDays(1).ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                // Returns null rather than an empty list on failure, so callers must check for it.
                todayOrdersItems = null;
            }

            return todayOrdersItems;
        }

        private void btnMergeAgain_Click(object sender, EventArgs e)
        {
            frmMessageYesNoSmall confirm = new frmMessageYesNoSmall();
            confirm.Message = "Do you want to merge ?";
            System.Windows.Forms.DialogResult result = confirm.ShowDialog();

            // Only an explicit No stops the merge; any other result from the confirm dialog
            // proceeds.
            if (result == DialogResult.No)
            { return; }
            else
            {
                Database db = new Database();

                try
                {
                    string query;

                    // This throws on an empty split list. The catch shows the message and the form
                    // still closes with Cancel, leaving MergeAgain false.
                    query = "Update Orders Set SplitCount = 0 Where SplitCount > 0 AND OrderID = '" + splitInvoiceList[0].OldOrderID + "'";
                    // A failed reset of SplitCount is reported, but the splits are still
                    // deactivated.
                    if (!db.updateDatawithQuery(query))
                    {
                        MessageBox.Show(db.ErrorMessage);
                    }

                    for (int j = 0; j < splitInvoiceList.Count; j++)
                    {
                        //Delete invoice.
                        query = "Update Orders Set Active = 'false' Where OrderID = '" + splitInvoiceList[j].OrderID + "'";
                        // If a split's order row cannot be deactivated, its items and modifiers
                        // are left active and the loop goes on to the next split.
                        if (!db.updateDatawithQuery(query))
                        {
                            MessageBox.Show(db.ErrorMessage);
                            continue;
                        }

                        //Delete invoice items.
                        InvoiceItem ii = new InvoiceItem();
                        // Items are read into the form-level splitInvoiceItemList, and their
                        // DetailsIDs drive the modifier updates below.
                        ii.GetEditInvoiceItemsInfo(splitInvoiceItemList, splitInvoiceList[j].OrderID.ToString());

                        query = "Update Order_Details Set Active = 'false' Where OrderID = '" + splitInvoiceList[j].OrderID + "'";
                        if (!db.updateDatawithQuery(query))
                        {
                            MessageBox.Show(db.ErrorMessage);
                            continue;
                        }

                        //Delete modifiers.
                        for (int i = 0; i < splitInvoiceItemList.Count; i++)
                        {
                            // The modifiers table uses IsActive where the other two tables use
                            // Active.
                            query = "Update Order_Details_Modifiers Set IsActive = 'false' Where OrderDetailsID = '" + splitInvoiceItemList[i].DetailsID + "'";
                            if (!db.updateDatawithQuery(query))
                            {
                                MessageBox.Show(db.ErrorMessage);
                            }
                        }
                    }

                    // Set only when the whole loop ran without an exception. Failures of single
                    // updates, reported above, still leave it true.
                    MergeAgain = true;

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

                // Merge always closes with Cancel, so the caller tells a merge apart from Return
                // through MergeAgain.
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                this.Close();
            }
        }
    }
}
