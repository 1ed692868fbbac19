/*
 * Plain mutable record for one Cashier entry: identifiers, in and out timestamps with employee
 * IDs, matching In and Out integer counts, decimal amounts, an Active flag and spare Ext fields.
 * It has no constructor or logic, so every member starts at its type's default and any caller may
 * set any value.
 */
using System;

namespace QuateRio.Model
{
    public class Cashier
    {
        public int ID { get; set; }

        public int StoreID { get; set; }

        public int StationNo { get; set; }

        public int DrawerID { get; set; }

        public DateTime InDate { get; set; }

        public int InEmployeeID { get; set; }

        /// <summary>
        /// OutDate is a non-nullable DateTime, so until it is set it holds DateTime.MinValue rather
        /// than an empty value.
        /// </summary>
        public DateTime OutDate { get; set; }

        public int OutEmployeeID { get; set; }

        /// <summary>
        /// The In and Out integer groups mirror each other one for one, and nothing here rejects
        /// negative counts.
        /// </summary>
        public int In1C { get; set; }

        public int In5C { get; set; }

        public int In10C { get; set; }

        public int In25C { get; set; }

        public int In50C { get; set; }

        public int In100C { get; set; }

        public int In1D { get; set; }

        public int In2D { get; set; }

        public int In5D { get; set; }

        public int In10D { get; set; }

        public int In20D { get; set; }

        public int In50D { get; set; }

        public int In100D { get; set; }

        public int Out1C { get; set; }

        public int Out5C { get; set; }

        public int Out10C { get; set; }

        public int Out25C { get; set; }

        public int Out50C { get; set; }

        public int Out100C { get; set; }

        public int Out1D { get; set; }

        public int Out2D { get; set; }

        public int Out5D { get; set; }

        public int Out10D { get; set; }

        public int Out20D { get; set; }

        public int Out50D { get; set; }

        public int Out100D { get; set; }

        public decimal InManualTotal { get; set; }

        public decimal OutCheck { get; set; }

        public decimal OutCreditCard { get; set; }

        /// <summary>
        /// InAmount, OutAmount and DifferAmount are stored as given; nothing in this class derives
        /// them from the counts or from each other.
        /// </summary>
        public decimal InAmount { get; set; }

        public decimal OutAmount { get; set; }

        public decimal DifferAmount { get; set; }

        public bool Active { get; set; }

        public decimal SalesCashAmount { get; set; }

        public decimal SalesCardAmount { get; set; }

        public decimal SalesCheckAmount { get; set; }

        public decimal ExtMoney1 { get; set; }

        public decimal ExtMoney2 { get; set; }

        public decimal ExtMoney3 { get; set; }

        /// <summary>
        /// Ext1 and Ext2 stay null until they are assigned.
        /// </summary>
        public string Ext1 { get; set; }

        public string Ext2 { get; set; }

        public int ExtInt1 { get; set; }

        public int ExtInt2 { get; set; }
    }
}
