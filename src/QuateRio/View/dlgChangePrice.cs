using System;
using System.Globalization;
using System.Windows.Forms;

namespace QuateRio.View
{
    /// <summary>
    /// Asks for a money amount (open price, price change, cash tip). Digits come in as cents,
    /// so 1-2-5 gives 1.25. With ResetChange a Reset key puts back OriginalPrice.
    /// </summary>
    public class dlgChangePrice : KeypadDialog
    {
        public decimal Price { get; set; }
        public decimal OriginalPrice { get; set; }
        public bool ResetChange { get; set; }

        public dlgChangePrice()
        {
            Name = "dlgChangePrice";
            Text = "Price";
            if (string.IsNullOrEmpty(Title)) Title = "Enter Price";
            var btnReset = new Button { Name = "btnReset", Text = "Reset", Dock = DockStyle.Fill, Font = btnCancel.Font, Visible = false };
            btnReset.Click += (s, e) => { input = ((long)(OriginalPrice * 100)).ToString(); ShowValue(); };
            tlMain.SetColumnSpan(btnOK, 1);
            tlMain.Controls.Add(btnReset, 2, 6);
            Load += (s, e) => btnReset.Visible = ResetChange;
        }

        decimal typed => input == "" ? Price : Convert.ToDecimal(input) / 100;

        protected override void ShowValue() { lblValue.Text = typed.ToString("0.00", CultureInfo.InvariantCulture); }

        protected override bool Accept()
        {
            Price = typed;
            return true;
        }
    }
}
