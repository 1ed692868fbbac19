/*
 * Carries one cashier drawer record: its store, station and drawer, the employees and times on the
 * In and Out side, a count for each In and Out denomination property, and the cash, check, card,
 * manual and extra money amounts. Every stored value is a plain field behind a getter and setter
 * with no validation, and no amount is calculated here from the counts. The read-only display
 * properties format InDate and OutDate for lists. They also turn InEmployeeID and OutEmployeeID
 * into names by searching Global.pos.employeeList on every read, so that list must be loaded
 * before they are used.
 */
using System;
using System.Linq;
using QuateRio.Common;

namespace QuateRio.Model
{
    /// <summary>
    /// No constructor sets defaults, so numbers start at 0, strings at null and dates at
    /// DateTime.MinValue until assigned.
    /// </summary>
    public class Cashier 
    {
        /// <summary>
        /// Backing fields for the properties below; each property reads and writes only its own
        /// field, so setting one never changes another.
        /// </summary>
        private int iD;
        private int storeID;
        private int stationNo;
        private int drawerID;
        private DateTime inDate;
        private int inEmployeeID;
        private DateTime outDate;
        private int outEmployeeID;
        /// <summary>
        /// Counts behind In1C through In100D; nothing in this class multiplies them into InAmount.
        /// </summary>
        private int in1C;
        private int in5C;
        private int in10C;
        private int in25C;
        private int in50C;
        private int in100C;
        private int in1D;
        private int in2D;
        private int in5D;
        private int in10D;
        private int in20D;
        private int in50D;
        private int in100D;
        /// <summary>
        /// Counts behind Out1C through Out100D, which are just as separate from OutAmount.
        /// </summary>
        private int out1C;
        private int out5C;
        private int out10C;
        private int out25C;
        private int out50C;
        private int out100C;
        private int out1D;
        private int out2D;
        private int out5D;
        private int out10D;
        private int out20D;
        private int out50D;
        private int out100D;
        /// <summary>
        /// Money values are decimal, so sums of cents stay exact.
        /// </summary>
        private decimal inManualTotal;
        private decimal outCheck;
        private decimal outCreditCard;
        private decimal inAmount;
        private decimal outAmount;
        private decimal differAmount;
        private bool active;
        private decimal outManualTotal;
        private decimal extMoney4;
        private decimal extMoney5;
        private decimal extMoney6;
        private decimal extMoney7;
        private decimal salesCashAmount;
        private decimal salesCardAmount;
        private decimal salesCheckAmount;
        private decimal extMoney1;
        private decimal extMoney2;
        private decimal extMoney3;
        private string ext1;
        private string ext2;
        private int extInt1;
        private int extInt2;

        /// <summary>
        /// Joins the current culture's short date with a 12-hour hh:mm tt time; hh pads the hour,
        /// so 14:05 shows as 02:05 PM under en-US.
        /// </summary>
        public string InDateH { get {return inDate.ToShortDateString() + " " + inDate.ToString("hh:mm tt"); } }
        /// <summary>
        /// Month and day without the year, and without padding for single digits, followed by the
        /// same padded 12-hour time as InDateH.
        /// </summary>
        public string InDateH2 { get { return inDate.Month.ToString() + "/" + InDate.Day.ToString() + " " + inDate.ToString("hh:mm tt"); } }
        /// <summary>
        /// An OutDate in the year 2000 is shown as an empty string. Any other year is formatted
        /// like InDateH, including an unassigned DateTime.MinValue in year 1.
        /// </summary>
        public string OutDateH { get { if (OutDate.Year == 2000) { return ""; } else { return outDate.ToShortDateString() + " " + outDate.ToString("hh:mm tt"); } } }
        /// <summary>
        /// Same year-2000 rule as OutDateH, using the shorter month/day form of InDateH2.
        /// </summary>
        public string OutDateH2 { get { if (OutDate.Year == 2000) { return ""; } else { return outDate.Month.ToString() + "/" + outDate.Day.ToString() + " " + OutDate.ToString("hh:mm tt"); } } }


        /// <summary>
        /// The plain properties from here on neither validate their values nor notify anyone when
        /// they change.
        /// </summary>
        public int ID
        {
            get
            {
                return iD;
            }

            set
            {
                iD = value;
            }
        }

        public int StoreID
        {
            get
            {
                return storeID;
            }

            set
            {
                storeID = value;
            }
        }

        public int StationNo
        {
            get
            {
                return stationNo;
            }

            set
            {
                stationNo = value;
            }
        }

        public int DrawerID
        {
            get
            {
                return drawerID;
            }

            set
            {
                drawerID = value;
            }
        }

        /// <summary>
        /// Read by InDateH and InDateH2, which both show its time of day.
        /// </summary>
        public DateTime InDate
        {
            get
            {
                return inDate;
            }

            set
            {
                inDate = value;
            }
        }

        public int InEmployeeID
        {
            get
            {
                return inEmployeeID;
            }

            set
            {
                inEmployeeID = value;
            }
        }

        /// <summary>
        /// Read by OutDateH and OutDateH2, which treat any value in the year 2000 as blank.
        /// </summary>
        public DateTime OutDate
        {
            get
            {
                return outDate;
            }

            set
            {
                outDate = value;
            }
        }

        public int OutEmployeeID
        {
            get
            {
                return outEmployeeID;
            }

            set
            {
                outEmployeeID = value;
            }
        }

        /// <summary>
        /// In1C through In100D hold whole-number counts, and negative values are accepted.
        /// </summary>
        public int In1C
        {
            get
            {
                return in1C;
            }

            set
            {
                in1C = value;
            }
        }

        public int In5C
        {
            get
            {
                return in5C;
            }

            set
            {
                in5C = value;
            }
        }

        public int In10C
        {
            get
            {
                return in10C;
            }

            set
            {
                in10C = value;
            }
        }

        public int In25C
        {
            get
            {
                return in25C;
            }

            set
            {
                in25C = value;
            }
        }

        public int In50C
        {
            get
            {
                return in50C;
            }

            set
            {
                in50C = value;
            }
        }

        public int In100C
        {
            get
            {
                return in100C;
            }

            set
            {
                in100C = value;
            }
        }

        public int In1D
        {
            get
            {
                return in1D;
            }

            set
            {
                in1D = value;
            }
        }

        public int In2D
        {
            get
            {
                return in2D;
            }

            set
            {
                in2D = value;
            }
        }

        public int In5D
        {
            get
            {
                return in5D;
            }

            set
            {
                in5D = value;
            }
        }

        public int In10D
        {
            get
            {
                return in10D;
            }

            set
            {
                in10D = value;
            }
        }

        public int In20D
        {
            get
            {
                return in20D;
            }

            set
            {
                in20D = value;
            }
        }

        public int In50D
        {
            get
            {
                return in50D;
            }

            set
            {
                in50D = value;
            }
        }

        public int In100D
        {
            get
            {
                return in100D;
            }

            set
            {
                in100D = value;
            }
        }

        /// <summary>
        /// The Out counts match the In counts one for one, with the same names after the prefix.
        /// </summary>
        public int Out1C
        {
            get
            {
                return out1C;
            }

            set
            {
                out1C = value;
            }
        }

        public int Out5C
        {
            get
            {
                return out5C;
            }

            set
            {
                out5C = value;
            }
        }

        public int Out10C
        {
            get
            {
                return out10C;
            }

            set
            {
                out10C = value;
            }
        }

        public int Out25C
        {
            get
            {
                return out25C;
            }

            set
            {
                out25C = value;
            }
        }

        public int Out50C
        {
            get
            {
                return out50C;
            }

            set
            {
                out50C = value;
            }
        }

        public int Out100C
        {
            get
            {
                return out100C;
            }

            set
            {
                out100C = value;
            }
        }

        public int Out1D
        {
            get
            {
                return out1D;
            }

            set
            {
                out1D = value;
            }
        }

        public int Out2D
        {
            get
            {
                return out2D;
            }

            set
            {
                out2D = value;
            }
        }

        public int Out5D
        {
            get
            {
                return out5D;
            }

            set
            {
                out5D = value;
            }
        }

        public int Out10D
        {
            get
            {
                return out10D;
            }

            set
            {
                out10D = value;
            }
        }

        public int Out20D
        {
            get
            {
                return out20D;
            }

            set
            {
                out20D = value;
            }
        }

        public int Out50D
        {
            get
            {
                return out50D;
            }

            set
            {
                out50D = value;
            }
        }

        public int Out100D
        {
            get
            {
                return out100D;
            }

            set
            {
                out100D = value;
            }
        }

        public decimal OutCheck
        {
            get
            {
                return outCheck;
            }

            set
            {
                outCheck = value;
            }
        }

        public decimal OutCreditCard
        {
            get
            {
                return outCreditCard;
            }

            set
            {
                outCreditCard = value;
            }
        }

        /// <summary>
        /// Stored as given; nothing here derives it from the In counts or compares it with
        /// OutAmount.
        /// </summary>
        public decimal InAmount
        {
            get
            {
                return inAmount;
            }

            set
            {
                inAmount = value;
            }
        }

        public decimal OutAmount
        {
            get
            {
                return outAmount;
            }

            set
            {
                outAmount = value;
            }
        }

        /// <summary>
        /// Set by the caller; this class does not work it out from InAmount and OutAmount.
        /// </summary>
        public decimal DifferAmount
        {
            get
            {
                return differAmount;
            }

            set
            {
                differAmount = value;
            }
        }

        public bool Active
        {
            get
            {
                return active;
            }

            set
            {
                active = value;
            }
        }

        public decimal InManualTotal
        {
            get
            {
                return inManualTotal;
            }

            set
            {
                inManualTotal = value;
            }
        }

        /// <summary>
        /// The sales amounts are stored apart from OutAmount and the counts, and nothing here ties
        /// them together.
        /// </summary>
        public decimal SalesCashAmount
        {
            get
            {
                return salesCashAmount;
            }

            set
            {
                salesCashAmount = value;
            }
        }

        public decimal SalesCardAmount
        {
            get
            {
                return salesCardAmount;
            }

            set
            {
                salesCardAmount = value;
            }
        }

        public decimal SalesCheckAmount
        {
            get
            {
                return salesCheckAmount;
            }

            set
            {
                salesCheckAmount = value;
            }
        }

        /// <summary>
        /// ExtMoney1 to ExtMoney7, Ext1, Ext2, ExtInt1 and ExtInt2 are not used inside this class;
        /// their meaning depends on the code that reads and writes them.
        /// </summary>
        public decimal ExtMoney1
        {
            get
            {
                return extMoney1;
            }

            set
            {
                extMoney1 = value;
            }
        }

        public decimal ExtMoney2
        {
            get
            {
                return extMoney2;
            }

            set
            {
                extMoney2 = value;
            }
        }

        public decimal ExtMoney3
        {
            get
            {
                return extMoney3;
            }

            set
            {
                extMoney3 = value;
            }
        }

        public string Ext1
        {
            get
            {
                return ext1;
            }

            set
            {
                ext1 = value;
            }
        }

        public string Ext2
        {
            get
            {
                return ext2;
            }

            set
            {
                ext2 = value;
            }
        }

        public int ExtInt1
        {
            get
            {
                return extInt1;
            }

            set
            {
                extInt1 = value;
            }
        }

        public int ExtInt2
        {
            get
            {
                return extInt2;
            }

            set
            {
                extInt2 = value;
            }
        }

        /// <summary>
        /// Searches Global.pos.employeeList for InEmployeeID with FirstOrDefault on every read and
        /// returns only the first name. An ID with no match gives an empty string, and if
        /// Global.pos or its list is null, the read throws.
        /// </summary>
        public string InCashierName
        {
            get
            {
                Employee emp = Global.pos.employeeList.FirstOrDefault(x => x.ID == inEmployeeID);
                if (emp == null) { return ""; }
                return emp.FirstName;
            }
        }

        /// <summary>
        /// Same lookup using OutEmployeeID; while that is still 0, the name is empty unless some
        /// employee has ID 0.
        /// </summary>
        public string OutCashierName
        {
            get
            {
                Employee emp = Global.pos.employeeList.FirstOrDefault(x => x.ID == outEmployeeID);
                if (emp == null) { return ""; }
                return emp.FirstName;
            }
        }

        /// <summary>
        /// Full-name form with first and last name joined by one space; a null LastName leaves a
        /// trailing space, because string concatenation treats null as empty.
        /// </summary>
        public string InCashierName2
        {
            get
            {
                Employee emp = Global.pos.employeeList.FirstOrDefault(x => x.ID == inEmployeeID);
                if (emp == null) { return ""; }
                return emp.FirstName + " " + emp.LastName;
            }
        }

        /// <summary>
        /// Full-name form of OutCashierName, with the same empty result when no employee matches.
        /// </summary>
        public string OutCashierName2
        {
            get
            {
                Employee emp = Global.pos.employeeList.FirstOrDefault(x => x.ID == outEmployeeID);
                if (emp == null) { return ""; }
                return emp.FirstName + " " + emp.LastName;
            }
        }

        /// <summary>
        /// Pairs with InManualTotal; both are plain values supplied by the caller.
        /// </summary>
        public decimal OutManualTotal
        {
            get
            {
                return outManualTotal;
            }

            set
            {
                outManualTotal = value;
            }
        }

        /// <summary>
        /// ExtMoney4 to ExtMoney7 follow the same plain pattern as ExtMoney1 to ExtMoney3.
        /// </summary>
        public decimal ExtMoney4
        {
            get
            {
                return extMoney4;
            }

            set
            {
                extMoney4 = value;
            }
        }

        public decimal ExtMoney5
        {
            get
            {
                return extMoney5;
            }

            set
            {
                extMoney5 = value;
            }
        }

        public decimal ExtMoney6
        {
            get
            {
                return extMoney6;
            }

            set
            {
                extMoney6 = value;
            }
        }

        /// <summary>
        /// Backed by extMoney7 like the others; the class has no auto-properties, so each new value
        /// needs both a field and a property.
        /// </summary>
        public decimal ExtMoney7
        {
            get
            {
                return extMoney7;
            }

            set
            {
                extMoney7 = value;
            }
        }
    }
}
