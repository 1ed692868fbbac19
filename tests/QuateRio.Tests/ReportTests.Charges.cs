using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using QuateRio.Common;
using QuateRio.Model;
using Xunit;
using static QuateRio.Tests.TestProgram;

namespace QuateRio.Tests
{
    /// <summary>
    /// The ID Card group of a store whose ID cards are not of NFC type 1: paid history, RF
    /// charges, coupon charges and their count, meal types. The card transactions and orders are
    /// saved with the values the payment screen, the kiosk and the charging screen give them.
    /// </summary>
    public partial class ReportTests
    {
        /// <summary>An ID-card holder saved as the back office saves one, with a card of its own.</summary>
        private static CompanyMember CardMember(string csn, string lastName)
        {
            Scalar("Delete From CompanyMembers Where CSN = @p0", csn);
            var member = new CompanyMember { FirstName = "Ara", LastName = lastName, EmpID = "E" + csn, CSN = csn, Department = "LG", Company = "LG", Active = true };
            Assert.NotEqual(-1, member.saveCompanyMemberToDB(0));
            member.ID = member.NewID;
            return member;
        }

        /// <summary>A charge of the card as frmSalesSelfChargingMain saves it: kind 1 the first time, 3 after, the amount in SOption3.</summary>
        private static void Charged(CompanyMember member, DateTime at, int kind, decimal amount, decimal balance) =>
            Assert.NotEqual(0, new CompanyMemberMealCardTr { Action = 0, Active = true, Comment = "", MemberID = member.ID, EmpID = -1, SOption1 = member.CSN, OrderID = Guid.Empty,
                IOption1 = -1, StoreID = 1, TrDate = at, UsedAmount = 0m, SOption3 = amount.ToString(), TrKind = kind, RemainAmount = balance }.saveMealCardTrToDB(0));

        /// <summary>A meal paid from the card's balance as processingMichiganLGEmployee and the kiosk save it (kind 2, Action 1, the order's ID and number).</summary>
        private static void PaidFromCard(CompanyMember member, Invoice order, decimal used, decimal balance) =>
            Assert.NotEqual(0, new CompanyMemberMealCardTr { Action = 1, Active = true, Comment = "", MemberID = member.ID, EmpID = -1, SOption1 = member.CSN, OrderID = order.OrderID,
                IOption1 = order.OrderNo, StoreID = 1, TrDate = order.PaidDate, UsedAmount = used, TrKind = 2, RemainAmount = balance }.saveMealCardTrToDB(0));

        /// <summary>An order the member's ID card paid: by a coupon when coupon is given (PaidOther3, the coupon in IOption1, IOption2 1), else from the card's balance (PaidOther2).</summary>
        private static Invoice CardOrder(CompanyMember member, DateTime paid, decimal price, decimal tax, int coupon = -1, int station = 1)
        {
            int menu = NewMenu("Card cat " + paid.ToString("MMdd"), "Tango", price);
            return PaidOrder(o =>
            {
                o.StationID = o.PaidStationID = station;
                o.SOption2 = member.CSN;
                o.IOption1 = coupon;
                o.IOption2 = coupon > 0 ? 1 : -1;
                o.PaidMethod = coupon > 0 ? "Coupon" : "ID Card";
                if (coupon > 0) { o.PaidOther3 = o.CompanyPaid = price + tax; o.DepositAmount = tax; }
                else { o.PaidOther2 = price + tax; o.CustomerID = member.ID; }
            }, paid, 0, 0, tax, Line(menu, "Tango", 1, price, tax));
        }

        /// <summary>Opens a report of the ID Card group, for the day, as a store with the NFC card type given shows it; the settings are put back after.</summary>
        private static void IdCardReport(string nfcCardType, string caption, DateTime day, Action<Form> check)
        {
            string keycard = Setting("KeycardManagement"), nfc = Setting("NFCCardType");
            try
            {
                SetSetting("KeycardManagement", "1");
                SetSetting("NFCCardType", nfcCardType);
                Form report = Open("ID Card", caption);
                try
                {
                    PickRange(report, day, day);
                    check(report);
                }
                finally { Close(report); }
            }
            finally
            {
                SetSetting("KeycardManagement", keycard);
                SetSetting("NFCCardType", nfc);
                Store.readStoreInfo();
            }
        }

        private static DataRow[] Of(DataRow[] rows, CompanyMember member) => rows.Where(r => Convert.ToString(r["Member"]) == member.FirstName + " " + member.LastName).ToArray();

        [Fact]
        public void PaidHistory_ListsTheMealsPaidFromTheCard()
        {
            DateTime day = new DateTime(2017, 8, 20);
            CompanyMember member = CardMember("0820000001", "Cho0820");
            Charged(member, day.AddHours(8), 1, 40.00m, 40.00m);
            PaidFromCard(member, CardOrder(member, day.AddHours(12), 9.00m, 0.50m), 9.50m, 30.50m);
            IdCardReport("2", "Paid History", day, report =>
            {
                DataRow[] rows = Rows(report);
                DataRow paid = Of(rows, member).Single(r => Convert.ToDecimal(r["Used"]) != 0);
                Assert.Equal(9.50m, Convert.ToDecimal(paid["Used"]));
                Assert.Equal(30.50m, Convert.ToDecimal(paid["Remain"]));
            });
        }

        [Fact]
        public void RFChargeReport_ShowsTheChargeAndTheRecharge()
        {
            DateTime day = new DateTime(2017, 8, 21);
            CompanyMember member = CardMember("0821000001", "Cho0821");
            Charged(member, day.AddHours(8), 1, 30.00m, 30.00m);
            PaidFromCard(member, CardOrder(member, day.AddHours(12), 8.00m, 0), 8.00m, 22.00m);
            Charged(member, day.AddHours(17), 3, 20.00m, 42.00m);
            IdCardReport("2", "RF Charge Report", day, report =>
            {
                DataRow[] rows = Rows(report);
                DataRow[] charges = Of(rows, member);
                Assert.Equal(new[] { 30.00m, 20.00m }, charges.Select(r => Convert.ToDecimal(r["Amount"])).ToArray());
                Assert.Equal(42.00m, Convert.ToDecimal(charges[1]["Balance"]));
            });
        }

        /// <summary>A coupon the members of the store are given, saved as the coupon table keeps it.</summary>
        private static Coupon NewCoupon(string name, DateTime day)
        {
            var coupon = new Coupon { CouponName = name, IssueDate = day, ExpireDate = day.AddDays(30), InactiveDate = new DateTime(2000, 1, 1), CouponType = 2, Active = true };
            coupon.ID = coupon.saveCouponToDB(0);
            Assert.True(coupon.ID > 0, coupon.ErrorMessage);
            return coupon;
        }

        [Fact]
        public void CouponChargeReport_ListsTheOrdersPaidByCoupon()
        {
            DateTime day = new DateTime(2017, 8, 22);
            CompanyMember member = CardMember("0822000001", "Cho0822");
            Coupon coupon = NewCoupon("Tango 0822", day);
            Charged(member, day.AddHours(8), 1, 30.00m, 30.00m);
            CardOrder(member, day.AddHours(12), 8.00m, 0.56m, coupon.ID);
            PaidFromCard(member, CardOrder(member, day.AddHours(18), 9.00m, 0.54m), 9.54m, 20.46m);   // paid from the balance: no coupon
            IdCardReport("2", "Coupon Charge Report", day, report =>
            {
                DataRow[] rows = Rows(report);
                DataRow charge = Of(rows, member).Single();
                Assert.Equal("Tango 0822", Convert.ToString(charge["CouponName"]));
                Assert.Equal(8.56m, Convert.ToDecimal(charge["Amount"]));
            });
        }

        [Fact]
        public void CouponChargeCount_CountsEachMembersCouponPayments()
        {
            DateTime day = new DateTime(2017, 8, 23);
            CompanyMember member = CardMember("0823000001", "Cho0823");
            Coupon coupon = NewCoupon("Tango 0823", day);
            Charged(member, day.AddHours(8), 1, 30.00m, 30.00m);
            CardOrder(member, day.AddHours(12), 8.00m, 0.56m, coupon.ID);
            CardOrder(member, day.AddHours(18), 10.00m, 0.70m, coupon.ID);
            PaidFromCard(member, CardOrder(member, day.AddHours(19), 9.00m, 0.54m), 9.54m, 20.46m);
            IdCardReport("2", "Coupon Charge Count", day, report =>
            {
                DataRow[] rows = Rows(report);
                DataRow count = Of(rows, member).Single();
                Assert.Equal(2, Convert.ToInt32(count["Charges"]));
                Assert.Equal(19.26m, Convert.ToDecimal(count["Amount"]));
            });
        }

        [Fact]
        public void MealTypeCount_CountsTheCardMealsOfEachMealType()
        {
            DateTime day = new DateTime(2017, 8, 24);
            CompanyMember member = CardMember("0824000001", "Cho0824");
            Charged(member, day.AddHours(7), 1, 50.00m, 50.00m);
            PaidFromCard(member, CardOrder(member, day.AddHours(12), 8.00m, 0.56m), 8.56m, 41.44m);
            CardOrder(member, day.AddHours(12).AddMinutes(30), 9.00m, 0, NewCoupon("Tango 0824", day).ID);
            PaidFromCard(member, CardOrder(member, day.AddHours(19), 10.00m, 0), 10.00m, 31.44m);
            PaidFromCard(member, CardOrder(member, day.AddHours(12).AddMinutes(15), 5.00m, 0, station: 12), 5.00m, 26.44m);   // a snack station
            int menu = NewMenu("Guest cat 0824", "Tango", 7.00m);
            PaidOrder(o => o.SOption2 = "5551230824", day.AddHours(12), 7.00m, 0, 0, Line(menu, "Tango", 1, 7.00m));   // a guest's phone number, no card
            IdCardReport("2", "Meal Type Count", day, report =>
            {
                DataRow[] rows = Rows(report);
                Func<string, DataRow> meal = type => rows.Single(r => Convert.ToString(r["MealType"]) == type);
                Assert.Equal(2, Convert.ToInt32(meal("Lunch")["Meals"]));
                Assert.Equal(17.56m, Convert.ToDecimal(meal("Lunch")["Amount"]));
                Assert.Equal(1, Convert.ToInt32(meal("Dinner")["Meals"]));
                Assert.Equal(5.00m, Convert.ToDecimal(meal("Snack")["Amount"]));
                Assert.Equal(4, rows.Sum(r => Convert.ToInt32(r["Meals"])));
            });
        }
    }
}
