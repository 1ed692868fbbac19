/*
 * Helpers for the sales form. One opens an on-screen keyboard to edit an invoice item's memo, and
 * one draws a fixed sample receipt page with GDI+. The rest build ESC/POS printer byte sequences
 * for a paper cut and a raster logo. GetLogo depends on GetBitmapData, which scales an image to
 * 570 dots wide and turns it into a row-major array of dark/light dots; GetLogo then packs that
 * array into 24-dot bands.
 */
using DevExpress.XtraEditors;
using QuateRio.Model;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Zen.Barcode;
#pragma warning disable IDE0009, IDE1006
namespace QuateRio.View
{
    public partial class frmSales : Form
    {
        /// <summary>
        /// Stops with a notice while intCurrentMenuID is -1. When newItemOrEditItem is 0 it edits
        /// the last invoice item; otherwise it edits the grid's focused row, using the row handle
        /// directly as the invoiceItemList index, so grid order must match the list. Last() on an
        /// empty list throws, and the catch shows that message.
        /// </summary>
        private void itemMemo_OLD()
        {
            try
            {
                QuateRio.Model.InvoiceItem m = null;
                if (this.intCurrentMenuID == -1)
                {
                    DevExpress.XtraEditors.XtraMessageBoxArgs args = new DevExpress.XtraEditors.XtraMessageBoxArgs();
                    args.Caption = "Information";
                    args.Text = "Please select an item.";
                    args.Buttons = new System.Windows.Forms.DialogResult[] { System.Windows.Forms.DialogResult.OK };
                    args.Showing += QuateRio.Common.Util.Args_Showing_OK;
                    DevExpress.XtraEditors.XtraMessageBox.Show(args).ToString();
                    return;
                }

                if (this.newItemOrEditItem == 0)
                {
                    m = this.invoiceItemList.Last();
                    this.currentItem = this.serviceItemList.FindLast(x => x.ID == this.intCurrentMenuID);
                    escapedCurrentInvoiceItemModifierList = currentInvoiceItemModifierList;
                }
                else
                {
                    int rowhandle = (this.gcSales.MainView as DevExpress.XtraGrid.Views.Grid.GridView).FocusedRowHandle;
                    m = this.invoiceItemList[rowhandle];
                    this.currentItem = this.serviceItemList.FindLast(x => x.ID == m.MenuID);
                    this.currentInvoiceItemModifierList = m.Modifiers;
                }

                string memo = showKeyboard(m.Memo1);
                // showKeyboard returns this sentinel on cancel, so a memo typed as exactly
                // "-9999999999" is also treated as a cancel and discarded.
                if (memo != "-9999999999")
                {
                    m.Memo1 = memo;
                    m.Description = m.Description;
                    // Re-renders the invoice so the changed memo shows.
                    showVirtualInvoice(this.invoiceItemList, "Sales");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens a modal keyboard owned by this form and prefilled with strString. It returns the
        /// edited text on OK and "-9999999999" for any other dialog result.
        /// </summary>
        private string showKeyboard(string strString)
        {
            string Result = "";
            QuateRio.Common.frmKeyboard fmKeyboard = new QuateRio.Common.frmKeyboard();
            fmKeyboard.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            fmKeyboard.TopMost = true;
            fmKeyboard.Owner = this;
            fmKeyboard.InputString = strString;
            DialogResult result = fmKeyboard.ShowDialog();
            if (result == DialogResult.OK)
            {
                Result = fmKeyboard.InputString;
            }
            else
            {
                Result = "-9999999999";
            }

            return Result;
        }
        /// <summary>
        /// PrintPage handler that lays out fixed placeholder lines top-down, moving the y cursor by
        /// each line's measured height. A layout height of 0 puts no vertical limit on the text,
        /// while the width of 270 sets the band used for left, centre and right alignment.
        /// </summary>
        private void PrintReceiptPage(object sender, PrintPageEventArgs e)
        {
            float x = 10;
            float y = 5;
            float width = 270;
            float height = 0F;

            Font drawFontArialBold12 = new Font("Arial", 12, FontStyle.Bold);
            Font drawFontArial10 = new Font("Arial", 10, FontStyle.Regular);
            SolidBrush drawBrush = new SolidBrush(Color.Black);
            StringFormat strFormatCenter = new StringFormat();
            strFormatCenter.Alignment = StringAlignment.Center;

            StringFormat strFormatLeft = new StringFormat();
            strFormatLeft.Alignment = StringAlignment.Near; 

            StringFormat strFormatRight = new StringFormat();
            strFormatRight.Alignment = StringAlignment.Far;


            String sOut = "Company Name";

            e.Graphics.DrawString(sOut, drawFontArialBold12, drawBrush, new RectangleF(x, y, width, height), strFormatLeft);
            // Drawn at the same y as the header, so "12.00" sits right-aligned on the header's
            // line.
            e.Graphics.DrawString("12.00", drawFontArialBold12, drawBrush, new RectangleF(x, y, width, height), strFormatRight);
            // Only the header's height is added, so it must be at least as tall as "12.00" in the
            // same font.
            y += e.Graphics.MeasureString(sOut, drawFontArialBold12).Height;

            sOut = "Address";
            e.Graphics.DrawString(sOut, drawFontArial10, drawBrush, new RectangleF(x, y, width, height), strFormatCenter);
            y += e.Graphics.MeasureString(sOut, drawFontArial10).Height;

            sOut = "Address";
            e.Graphics.DrawString(sOut, drawFontArial10, drawBrush, new RectangleF(x, y, width, height), strFormatCenter);
            y += e.Graphics.MeasureString(sOut, drawFontArial10).Height;

            sOut = "Address";
            e.Graphics.DrawString(sOut, drawFontArial10, drawBrush, new RectangleF(x, y, width, height), strFormatCenter);
            y += e.Graphics.MeasureString(sOut, drawFontArial10).Height;

            // Renders a Code128 barcode 60 units tall and scales it into a 170x60 box; the y step
            // of 65 below leaves a 5-unit gap.
            Image barcodeImage = BarcodeDrawFactory.GetSymbology(BarcodeSymbology.Code128).Draw("QRE123456", 60);
            Console.WriteLine(x + " " + y + " " + width + " " + height);
            e.Graphics.DrawImage(barcodeImage, new RectangleF(x, y, 170, 60));

            y += 65;

            sOut = "Address";
            e.Graphics.DrawString(sOut, drawFontArial10, drawBrush, new RectangleF(x, y, width, height), strFormatCenter);
            y += e.Graphics.MeasureString(sOut, drawFontArial10).Height;

            sOut = "Address";
            e.Graphics.DrawString(sOut, drawFontArial10, drawBrush, new RectangleF(x, y, width, height), strFormatCenter);
            y += e.Graphics.MeasureString(sOut, drawFontArial10).Height;

            sOut = "Address";
            e.Graphics.DrawString(sOut, drawFontArial10, drawBrush, new RectangleF(x, y, width, height), strFormatCenter);
            y += e.Graphics.MeasureString(sOut, drawFontArial10).Height;
        }
        public string ConvertToString(byte[] bytes)
        {
            var t = bytes.Select(Convert.ToChar).ToArray();

            return new string(t);
        }

        /// <summary>
        /// GS 'V' with mode 66 and n = 3 is the ESC/POS feed-and-cut form, which feeds n units
        /// before cutting.
        /// </summary>
        public byte[] CutPage()
        {
            List<byte> tList = new List<byte>();
            tList.Add(Convert.ToByte(Convert.ToChar(0x1D)));
            tList.Add(Convert.ToByte('V'));
            tList.Add((byte)66);
            tList.Add(0x03);
            return tList.ToArray();
        }
        /// <summary>
        /// Returns null when the file is missing, so callers must check for it. ESC @ resets the
        /// printer, and ESC 3 24 sets 24-dot line spacing so that consecutive 24-dot bands print
        /// with no gap between them.
        /// </summary>
        public byte[] GetLogo(string LogoPath)
        {
            List<byte> blist = new List<byte>();
            if (!File.Exists(LogoPath))
            {
                return null;
            }
            BitmapData data = GetBitmapData(LogoPath);
            BitArray dots = data.Dots;
            // On a little-endian machine, width[0] and width[1] are the low and high bytes that
            // ESC * expects; e.g. a width of 570 (0x23A) gives 0x3A and 0x02.
            byte[] width = BitConverter.GetBytes(data.Width);

            int offset = 0;
            blist.Add(Convert.ToByte(Convert.ToChar(0x1B)));
            blist.Add(Convert.ToByte('@'));
            blist.Add(Convert.ToByte(Convert.ToChar(0x1B)));
            blist.Add(Convert.ToByte('3'));
            blist.Add((byte)24);
            // Each pass emits one band of 24 rows. E.g. a height of 100 gives offsets 0, 24, 48,
            // 72 and 96, so 5 bands; the last band covers rows 96–119, and rows past the image
            // read as blank.
            while (offset < data.Height)
            {
                blist.Add(Convert.ToByte(Convert.ToChar(0x1B)));
                blist.Add(Convert.ToByte('*'));         // bit-image mode
                blist.Add((byte)33);          // 24-dot double-density
                blist.Add(width[0]);  // width low byte
                blist.Add(width[1]);  // width high byte

                for (int x = 0; x < data.Width; ++x)
                {
                    for (int k = 0; k < 3; ++k)
                    {
                        byte slice = 0;
                        for (int b = 0; b < 8; ++b)
                        {
                            // offset is a multiple of 24, so offset / 8 + k picks the k-th byte
                            // row of the band, and b is the bit within it, with the top pixel in
                            // the most significant bit. E.g. offset 24, k 2, b 5 gives y = 45.
                            int y = (((offset / 8) + k) * 8) + b;
                            // Calculate the location of the pixel we want in the bit array.
                            // It'll be at (y * width) + x.
                            int i = (y * data.Width) + x;

                            // If the image is shorter than 24 dots, pad with zero.
                            bool v = false;
                            if (i < dots.Length)
                            {
                                v = dots[i];
                            }
                            slice |= (byte)((v ? 1 : 0) << (7 - b));
                        }
                        blist.Add(slice);
                    }
                }
                offset += 24;
                // The line feed prints the band and advances by the 24-dot spacing set above.
                blist.Add((byte)0x0A);
            }

            // Restore the line spacing to 30 dots.
            blist.Add(Convert.ToByte(0x1B));
            blist.Add(Convert.ToByte('3'));
            blist.Add((byte)30);

            return blist.ToArray();
        }
        /// <summary>
        /// Scales the image to 570 dots wide, keeping the aspect ratio, with nearest-neighbour
        /// sampling. E.g. a 285x100 image has scale 2 and becomes 570x200, and output dot (x, y)
        /// samples source pixel (x/2, y/2). Dots are stored row by row at y * width + x, the order
        /// GetLogo reads them in.
        /// </summary>
        public BitmapData GetBitmapData(string bmpFileName)
        {
            using (var bitmap = (Bitmap)Image.FromFile(bmpFileName))
            {
                var threshold = 127;
                var index = 0;
                double multiplier = 570; // this depends on your printer model
                double scale = (double)(multiplier / (double)bitmap.Width);
                // The int casts truncate, and the returned Height and Width repeat the same
                // expressions, so they always match the size of the dot array.
                int xheight = (int)(bitmap.Height * scale);
                int xwidth = (int)(bitmap.Width * scale);
                var dimensions = xwidth * xheight;
                var dots = new BitArray(dimensions);

                for (var y = 0; y < xheight; y++)
                {
                    for (var x = 0; x < xwidth; x++)
                    {
                        var _x = (int)(x / scale);
                        var _y = (int)(y / scale);
                        var color = bitmap.GetPixel(_x, _y);
                        var luminance = (int)(color.R * 0.3 + color.G * 0.59 + color.B * 0.11);
                        // Luminance uses 0.3/0.59/0.11 weights; anything darker than 127 becomes a
                        // printed dot (true).
                        dots[index] = (luminance < threshold);
                        index++;
                    }
                }

                return new BitmapData()
                {
                    Dots = dots,
                    Height = (int)(bitmap.Height * scale),
                    Width = (int)(bitmap.Width * scale)
                };
            }
        }
    }
}
