using System.Drawing;

namespace QuateRio.Common
{
    /// <summary>Fonts used to draw receipts, checks and reports on a print page.</summary>
    public static class Printing
    {
        public static Font drawFontArial7Regular = new Font("Arial", 7, FontStyle.Regular);
        public static Font drawFontArial8Regular = new Font("Arial", 8, FontStyle.Regular);
        public static Font drawFontArial9Regular = new Font("Arial", 9, FontStyle.Regular);
        public static Font drawFontArial10Regular = new Font("Arial", 10, FontStyle.Regular);
        public static Font drawFontArial12Regular = new Font("Arial", 12, FontStyle.Regular);
        public static Font drawFontArial13Regular = new Font("Arial", 13, FontStyle.Regular);
        public static Font drawFontArial14Regular = new Font("Arial", 14, FontStyle.Regular);
        public static Font drawFontArial15Regular = new Font("Arial", 15, FontStyle.Regular);
        public static Font drawFontArial16Regular = new Font("Arial", 16, FontStyle.Regular);
        public static Font drawFontArial17Regular = new Font("Arial", 17, FontStyle.Regular);
        public static Font drawFontArial19Regular = new Font("Arial", 19, FontStyle.Regular);
        public static Font drawFontArial21Regular = new Font("Arial", 21, FontStyle.Regular);
        public static Font drawFontArial9Bold = new Font("Arial", 9, FontStyle.Bold);
        public static Font drawFontArial11Bold = new Font("Arial", 11, FontStyle.Bold);
        public static Font drawFontArial12Bold = new Font("Arial", 12, FontStyle.Bold);
        public static Font drawFontArial13Bold = new Font("Arial", 13, FontStyle.Bold);
        public static Font drawFontArial14Bold = new Font("Arial", 14, FontStyle.Bold);
        public static Font drawFontArial15Bold = new Font("Arial", 15, FontStyle.Bold);
        public static Font drawFontArial16Bold = new Font("Arial", 16, FontStyle.Bold);
        public static Font drawFontArial17Bold = new Font("Arial", 17, FontStyle.Bold);
        public static Font drawFontArial19Bold = new Font("Arial", 19, FontStyle.Bold);
        public static Font drawFontArial21Bold = new Font("Arial", 21, FontStyle.Bold);
    }
}
