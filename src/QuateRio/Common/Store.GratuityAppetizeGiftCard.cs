/*
 * Static string settings shared across the program; getGratuity parses GratuityCharge as a percent
 * and GratuityNoOfCustomers as a minimum party size, and charges only when EnableGratuity is "1".
 */
namespace QuateRio.Common
{
    public partial class Store
    {
        public static string GratuityCharge { get; set; }
        public static string GratuityNoOfCustomers { get; set; }
        public static string EnableAppetize { get; set; }
        public static string AppetizeClientID { get; set; }
        public static string AppetizeSecret { get; set; }
        public static string EnableGratuity { get; set; }
        public static string EnableGiftCard { get; set; }
    }
}
