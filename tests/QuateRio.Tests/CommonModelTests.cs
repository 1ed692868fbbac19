using System;
using System.Collections.Generic;
using System.IO;
using QuateRio.Common;
using QuateRio.Model;
using Xunit;

namespace QuateRio.Tests
{
    public class LocalConfigTests
    {
        private static string WriteConfig(string body)
        {
            string path = Path.Combine(Path.GetTempPath(), "localConfig-" + Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(path, "<?xml version=\"1.0\" encoding=\"utf-8\"?><ROOT>" + body + "</ROOT>");
            return path;
        }

        [Fact]
        public void DatabaseElementBuildsTheConnectionString()
        {
            string path = WriteConfig("<Database><Type>MSSQL</Type><Server>127.0.0.1</Server><Port>18033</Port><Name>ElriNor</Name></Database>");
            Assert.True(Util.ReadXmlDatabase(path));
            Assert.Equal("127.0.0.1", Global.DB_SERVER);
            Assert.Equal("18033", StationSetting.DBPortNo);
            Assert.Equal("Data Source=127.0.0.1,18033;Initial Catalog=ElriNor;User ID=<DB_USER>;Password=<DB_PASSWORD>; MultipleActiveResultSets = True;", Global.DB_REMOTE_CONNECT_INFO);
        }

        [Fact]
        public void MissingFileOrElementFails()
        {
            Assert.False(Util.ReadXmlDatabase(Path.Combine(Path.GetTempPath(), "no-such-localConfig.xml")));
            string path = WriteConfig("<Database><Type>MSSQL</Type><Server>127.0.0.1</Server><Name>ElriNor</Name></Database>");
            Assert.Throws<NullReferenceException>(() => Util.ReadXmlDatabase(path));
        }
    }

    public class PriceRuleTests
    {
        [Fact]
        public void PercentageTipIsTakenAfterDiscountsAndRounded()
        {
            Invoice invoice = new Invoice { Amount = 50.00m, DiscAmount = 5.00m, DiscRateAmt = 5.00m, PaidTip = 15, PaidTipType = 8 };
            Assert.Equal(6.00m, invoice.CalculateTipAmount());
            invoice.PaidTip = 2.345m; invoice.PaidTipType = 9;
            Assert.Equal(2.35m, invoice.CalculateTipAmount());
            invoice.PaidTipType = 1;
            Assert.Equal(0m, invoice.CalculateTipAmount());
        }

        [Fact]
        public void MergedModifierPriceTakesDiscountPerUnit()
        {
            Store.AllowMergeModifierPrice = "1";
            InvoiceItem item = new InvoiceItem { Quantity = 2, Price = 5.00m, Discount = 0.50m, Upcharge = 1.00m };
            Assert.Equal("10.00", item.SubtotalS);
        }

        [Fact]
        public void LineTaxIsTakenOnTheLinesSubtotal()
        {
            TestProgram.Ensure();
            string rule = Store.Tax1Rule;
            Store.Tax1Rule = "%";
            ServiceItem menu = new ServiceItem { ID = -4461, Tax1 = 10 };
            Global.pos.serviceItemList.Add(menu);
            try
            {
                // Two at 5.00 with a 1.00 upcharge and a 0.50 discount on the line: 10.50, taxed at 10%.
                InvoiceItem item = new InvoiceItem { MenuID = menu.ID, Quantity = 2, Price = 5.00m, Upcharge = 1.00m, Discount = 0.50m };
                Invoice invoice = Util.calculateTotal(new Invoice(), new List<InvoiceItem> { item });
                Assert.Equal(10.50m, item.Subtotal);
                Assert.Equal(1.05m, item.Tax1);
                Assert.Equal(1.05m, invoice.Tax);
            }
            finally
            {
                Global.pos.serviceItemList.Remove(menu);
                Store.Tax1Rule = rule;
            }
        }
    }
}
