using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QuateRio.Common;
using QuateRio.Model;
using QuateRio.View;
using Xunit;
using static QuateRio.Tests.TestProgram;

namespace QuateRio.Tests
{
    /// <summary>
    /// The ID Card group of a store whose ID cards are of NFC type 1: daily ID card sales,
    /// sales by customer, the card list and payment by item (and payment by item of a store of no
    /// NFC type, from the card's balance). Members and their card payments are saved with the
    /// values the member screen, the payment screen and the kiosk give them.
    /// </summary>
    public partial class ReportTests
    {
        /// <summary>
        /// A company lunch (9.00, tax 0.72) paid with the member's ID card as the payment screen of a
        /// store of NFC card type 1 saves it: the company item marked 77, the company's share (price
        /// + tax) in CompanyPaid, the card in SOption2; other lines are paid in cash.
        /// </summary>
        private static Invoice IdCardMeal(CompanyMember member, int meal, DateTime at, params InvoiceItem[] others)
        {
            InvoiceItem line = Line(meal, "Company lunch", 1, 9.00m, 0.72m);
            line.CompanyItem = true;
            line.IOption1 = 77;
            return PaidOrder(o => { o.CompanyPaid = o.PaidOther1 = 9.72m; o.SOption2 = member.CSN; o.PaidMethod = "ID Card"; }, at, others.Sum(x => x.Subtotal), 0, 0.72m, new[] { line }.Concat(others).ToArray());
        }

        [Fact]
        public void DailyIDCardSales_SumsTheCardPaymentsOfEachDay()
        {
            DateTime day = new DateTime(2018, 12, 3);
            CompanyMember mina = CardMember("1203000001", "Han1203"), joon = CardMember("1203000002", "Seo1203");
            int meal = NewMenu("ID meal 1203", "Company lunch", 9.00m);
            // Three meals on the day, one the day after, and one paid in cash by a card holder.
            IdCardMeal(mina, meal, day.AddHours(12));
            IdCardMeal(joon, meal, day.AddHours(12.5));
            IdCardMeal(mina, meal, day.AddHours(18));
            IdCardMeal(mina, meal, day.AddDays(1).AddHours(12));
            PaidOrder(o => o.SOption2 = joon.CSN, day.AddHours(19), 9.72m, 0, 0.72m, Line(meal, "Company lunch", 1, 9.00m, 0.72m));
            IdCardReport("1", "Daily ID Card Sales", day, report =>
            {
                DataRow r = Rows(report).Single();
                Assert.Equal(day, Convert.ToDateTime(r["Day"]));
                Assert.Equal(3, Convert.ToInt32(r["Payments"]));
                Assert.Equal(29.16m, Convert.ToDecimal(r["Amount"]));
            });
        }

        [Fact]
        public void IDCardSalesDetailsByCustomer_SumsWhatTheCompanyPaidForEachCard()
        {
            DateTime day = new DateTime(2018, 12, 4);
            CompanyMember member = CardMember("1204000001", "Kang1204");
            int meal = NewMenu("ID meal 1204", "Company lunch", 9.00m);
            IdCardMeal(member, meal, day.AddHours(12));
            IdCardMeal(member, meal, day.AddHours(18));
            IdCardMeal(member, meal, day.AddDays(1).AddHours(12));                                             // the next day
            PaidOrder(o => o.SOption2 = member.CSN, day.AddHours(13), 9.72m, 0, 0.72m, Line(meal, "Company lunch", 1, 9.00m, 0.72m));   // paid in cash
            IdCardReport("1", "ID Card Sales Details By Customer", day, report =>
            {
                Assert.Equal(new[] { "CSN", "Name", "EmpID", "Company", "CompanyPaid" }, Columns(report));
                DataRow r = Row(report, "CSN", member.CSN);
                Assert.Equal(19.44m, Convert.ToDecimal(r["CompanyPaid"]));
                Assert.Equal("Kang1204", r["Name"]);
                Assert.Equal("E1204000001", r["EmpID"]);
            });
        }

        [Fact]
        public void IDCardList_ListsTheCardHolderAddedOnTheMemberScreen()
        {
            const string csn = "1205000001";
            Scalar("Delete From CompanyMembers Where CSN = @p0", csn);
            Global.pos.companyMemberList.RemoveAll(x => x.CSN == csn);
            Global.pos.companyInfoList.RemoveAll(x => x.ID == 91205);
            Global.pos.companyInfoList.Add(new CompanyInfo { ID = 91205, Name = "Dongbu 1205", CompanyID = 0, Active = true });
            try
            {
                // The member screen's Add, as the back office opens it.
                using (var add = new frmCompanyMemberAdd { Kind = 0, CSN_Number_FromParent = csn })
                {
                    add.Show();
                    Field<TextEdit>(add, "txtLastName").Text = "Yoon1205";
                    Field<TextEdit>(add, "txtMemberID").Text = "E-1205";
                    Field<TextEdit>(add, "txtMemberNo").Text = csn;
                    Field<ComboBox>(add, "cboCompanyName").Text = "Dongbu 1205";
                    ClosingModals(() => Field<SimpleButton>(add, "btnOK").PerformClick());
                }
            }
            finally { Global.pos.companyInfoList.RemoveAll(x => x.ID == 91205); }
            IdCardReport("1", "ID Card List", DateTime.Today, report =>
            {
                DataRow r = Row(report, "CSN", csn);
                Assert.Equal("Yoon1205", Convert.ToString(r["Name"]).Trim());
                Assert.Equal("Dongbu 1205", Convert.ToString(r["Company"]));
            });
        }

        [Fact]
        public void PaymentByItem_SumsTheCompanyItemsEachMemberPaidWithTheCard()
        {
            DateTime day = new DateTime(2018, 12, 7);
            CompanyMember member = CardMember("1207000001", "Lim1207");
            int meal = NewMenu("ID meal 1207", "Company lunch", 9.00m), soup = NewMenu("ID soup 1207", "Miso 1207", 3.00m);
            // Two lunches paid with the card, the second with a soup paid in cash, and a lunch paid in cash.
            IdCardMeal(member, meal, day.AddHours(12));
            IdCardMeal(member, meal, day.AddHours(18), Line(soup, "Miso 1207", 1, 3.00m));
            PaidOrder(o => o.SOption2 = member.CSN, day.AddHours(13), 9.72m, 0, 0.72m, Line(meal, "Company lunch", 1, 9.00m, 0.72m));
            IdCardReport("1", "Payment by Item", day, report =>
            {
                Assert.IsType<View.Report.frmSalesItemPayment>(report);
                DataRow lunch = Row(report, "Member", "Ara Lim1207");
                Assert.Equal("Company lunch", Convert.ToString(lunch["Item"]));
                Assert.Equal(2, Convert.ToInt32(lunch["Qty"]));
                Assert.Equal(19.44m, Convert.ToDecimal(lunch["Amount"]));
            });
        }

        [Fact]
        public void PaymentByItem_SumsTheItemsEachMemberPaidFromTheCardsBalance()
        {
            DateTime day = new DateTime(2018, 12, 6);
            CompanyMember member = CardMember("1206000001", "Lim1206");
            int rice = NewMenu("ID rice 1206", "Bibimbap 1206", 8.00m), soup = NewMenu("ID soup 1206", "Miso 1206", 3.00m);
            // Two kiosk orders paid from the card's balance and one paid in cash.
            Invoice first = PaidOrder(o => { o.PaidOther2 = 11.00m; o.SOption2 = member.CSN; o.PaidMethod = "ID Card"; }, day.AddHours(12), 0, 0, 0,
                Line(rice, "Bibimbap 1206", 1, 8.00m), Line(soup, "Miso 1206", 1, 3.00m));
            Invoice second = PaidOrder(o => { o.PaidOther2 = 16.00m; o.SOption2 = member.CSN; o.PaidMethod = "ID Card"; }, day.AddHours(18), 0, 0, 0, Line(rice, "Bibimbap 1206", 2, 8.00m));
            PaidOrder(day.AddHours(13), 8.00m, 0, 0, Line(rice, "Bibimbap 1206", 1, 8.00m));
            PaidFromCard(member, first, 11.00m, 39.00m);
            PaidFromCard(member, second, 16.00m, 23.00m);
            IdCardReport("0", "Payment by Item", day, report =>
            {
                Assert.IsType<View.Report.frmSalesItemPayment>(report);
                DataRow[] mine = Rows(report).Where(r => Convert.ToString(r["Member"]) == "Ara Lim1206").ToArray();
                DataRow bibimbap = mine.Single(r => Convert.ToString(r["Item"]) == "Bibimbap 1206");
                Assert.Equal(3, Convert.ToInt32(bibimbap["Qty"]));
                Assert.Equal(24.00m, Convert.ToDecimal(bibimbap["Amount"]));
                Assert.Equal(3.00m, Convert.ToDecimal(mine.Single(r => Convert.ToString(r["Item"]) == "Miso 1206")["Amount"]));
            });
        }
    }
}
