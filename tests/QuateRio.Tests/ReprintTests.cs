using System;
using System.Collections.Generic;
using System.IO;
using QuateRio.Common;
using QuateRio.Model;
using Xunit;

namespace QuateRio.Tests
{
    /// <summary>Card-slip reprints of the order history (frmSales reprint button, Util.printCCReceipt*).</summary>
    public class ReprintTests
    {
        public ReprintTests()
        {
            TestProgram.Ensure();
        }

        static string Printed(Action print)
        {
            string file = Path.Combine(Environment.GetEnvironmentVariable("QUATERIO_PRINT_DIR") ?? "print", StationSetting.ReceiptPrinter + ".prn");
            long before = File.Exists(file) ? new FileInfo(file).Length : 0;
            Assert.Empty(TestProgram.ClosingModals(print));
            return File.ReadAllText(file).Substring((int)before);
        }

        static CCTransaction Card(string refNum, decimal amount, decimal tip) =>
            new CCTransaction { RefNum = refNum, AuthCode = "A" + refNum, BogusNum = "4242", CardType = "VISA", Amount = amount, Tip = tip, EntryMode = 1, NameOnCard = "KIM/MINA" };

        [Fact]
        public void StoreCopyReprint_ListsTheItemsAndEveryCardOfTheOrder()
        {
            var invoice = new Invoice { OrderID = Guid.NewGuid(), OrderNo = 7311, CustomerName = "", OrderType = 2, Amount = 30m, Total = 30m };
            var items = new List<InvoiceItem> { new InvoiceItem { Name = "Japchae", Quantity = 2, Price = 15m } };
            string printed = Printed(() => Util.printCCReceiptWithItems_Seperate_MultiLang_New(
                new List<CCTransaction> { Card("5101", 20m, 0m), Card("5102", 10m, 0m) }, invoice, items, "Store"));
            Assert.Contains("Japchae", printed);
            Assert.Contains("30.00", printed);
            Assert.Contains("5101", printed);
            Assert.Contains("5102", printed);
            Assert.Contains("Signature", printed);
            Assert.Contains("MERCHANT COPY", printed);
        }

        [Fact]
        public void MergedPriceReprint_FoldsModifierPricesIntoTheItemLine()
        {
            var invoice = new Invoice { OrderID = Guid.NewGuid(), OrderNo = 7312, CustomerName = "", OrderType = 2, Amount = 21m, Total = 21m };
            var item = new InvoiceItem { Name = "Bulgogi", Quantity = 2, Price = 10m };
            item.Modifiers = new List<InvoiceItemModifier> { new InvoiceItemModifier { Name = "Extra egg", Price = 1m, Quantity = "2" } };
            string printed = Printed(() => Util.printCCReceiptWithItems_MultiLang(Card("5201", 21m, 3m), invoice, new List<InvoiceItem> { item }, "Customer"));
            Assert.Contains("Bulgogi", printed);
            Assert.Contains("22.00", printed);
            Assert.Contains("Extra egg", printed);
            Assert.Contains("CUSTOMER COPY", printed);
            Assert.DoesNotContain("Signature", printed);
            Assert.Equal(10m, item.Price);
        }
    }
}
