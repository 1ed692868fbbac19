using System;
using System.Drawing;
using System.Windows.Forms;

namespace QuateRio.View.BackOffice
{
    partial class frmStation
    {
        /// <summary>
        /// The slide folder button, the text-receipt and slide-show switches of Option 1, the
        /// Option 2 page (order-type buttons and font sizes) and the form itself.
        /// </summary>
        void InitializeComponentPart4()
        {
            Font font = new Font("Tahoma", 14F, FontStyle.Bold);
            this.txtSlideFolder.Name = "txtSlideFolder";
            this.btnSlideFolder.Name = "btnSlideFolder";
            this.btnSlideFolder.Text = "...";
            this.btnSlideFolder.Dock = DockStyle.Fill;
            this.btnSlideFolder.Click += new EventHandler(this.btnSlideFolder_Click);

            Action<TableLayoutPanel, string, Control[]> row = (panel, name, controls) =>
            {
                panel.Name = name;
                panel.Dock = DockStyle.Fill;
                panel.ColumnCount = controls.Length;
                panel.RowCount = 1;
                foreach (Control c in controls)
                {
                    panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F / controls.Length));
                    panel.Controls.Add(c);
                }
            };
            Action<Label, string, string> caption = (l, name, text) =>
            {
                l.Name = name; l.Text = text; l.Font = font; l.Dock = DockStyle.Fill; l.TextAlign = ContentAlignment.MiddleRight;
            };
            this.chkTextReceipt.Name = "chkTextReceipt";
            this.chkTextReceipt.Dock = DockStyle.Fill;
            caption(this.label39, "label39", "Text Receipt");
            row(this.tableLayoutPanel6, "tableLayoutPanel6", new Control[] { this.chkTextReceipt, this.label39 });
            this.chkSlideShow.Name = "chkSlideShow";
            this.chkSlideShow.Dock = DockStyle.Fill;
            caption(this.label52, "label52", "Slide Show");
            row(this.tableLayoutPanel7, "tableLayoutPanel7", new Control[] { this.chkSlideShow, this.label52 });

            // Option 2: the order-type buttons of the order screen and the font sizes.
            caption(this.label28, "label28", "Order Type Buttons");
            ComboBox[] catButtons = { cboCatButton1, cboCatButton2, cboCatButton3, cboCatButton4, cboCatButton5 };
            Label[] catLabels = { label30, label31, label32, label33, label57 };
            string[] catLabelNames = { "label30", "label31", "label32", "label33", "label57" };
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.Controls.Add(this.label28, 0, 0);
            for (int i = 0; i < 5; i++)
            {
                caption(catLabels[i], catLabelNames[i], "Button " + (i + 1));
                catButtons[i].Name = "cboCatButton" + (i + 1);
                catButtons[i].Font = font;
                catButtons[i].Dock = DockStyle.Fill;
                catButtons[i].Items.AddRange(new object[] { "", "Dining", "Takeout", "Quick Order", "Delivery", "Bar", "Order History" });
                this.tableLayoutPanel2.Controls.Add(catLabels[i], 0, i + 1);
                this.tableLayoutPanel2.Controls.Add(catButtons[i], 1, i + 1);
            }

            ComboBox[] sizes = { cboTableFontSize, cboTakeoutButtonSize, cboMenuFontSize };
            Label[] sizeLabels = { label29, label40, label41 };
            string[] sizeTexts = { "Table Font Size", "Takeout Button Size", "Menu Font Size" };
            string[] sizeNames = { "cboTableFontSize", "cboTakeoutButtonSize", "cboMenuFontSize" };
            string[] sizeLabelNames = { "label29", "label40", "label41" };
            this.tlFontSize.Name = "tlFontSize";
            this.tlFontSize.Dock = DockStyle.Fill;
            this.tlFontSize.ColumnCount = 2;
            for (int i = 0; i < 3; i++)
            {
                caption(sizeLabels[i], sizeLabelNames[i], sizeTexts[i]);
                sizes[i].Name = sizeNames[i];
                sizes[i].Font = font;
                sizes[i].Dock = DockStyle.Fill;
                sizes[i].Items.AddRange(new object[] { "SS", "S", "M", "L", "XL" });
                this.tlFontSize.Controls.Add(sizeLabels[i], 0, i);
                this.tlFontSize.Controls.Add(sizes[i], 1, i);
            }
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.Dock = DockStyle.Fill;
            this.tlOption2.Name = "tlOption2";
            this.tlOption2.Dock = DockStyle.Fill;
            this.tlOption2.ColumnCount = 3;
            for (int i = 0; i < 3; i++) this.tlOption2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F / 3));
            this.tlOption2.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tlOption2.Controls.Add(this.tlFontSize, 1, 0);
            this.tlOption2.Controls.Add(this.tableLayoutPanel4, 2, 0);
            this.tpOption2.Name = "tpOption2";
            this.tpOption2.Text = " Option 2 ";
            this.tpOption2.Appearance.Header.Font = new Font("Century Gothic", 20F, FontStyle.Bold);
            this.tpOption2.Appearance.Header.Options.UseFont = true;
            this.tpOption2.Controls.Add(this.tlOption2);

            this.ClientSize = new Size(1008, 729);
            this.Controls.Add(this.tlStation);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "frmStation";
            this.Text = "Station Setting";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.frmStation_Load);
            // End of the layout and initialisation begun in InitializeComponent.
            foreach (object init in new object[] {
                chk2ndDisp.Properties, chkAllowItemMerge.Properties, chkCashCopyOnNoReceipt.Properties, chkChargingStatioin.Properties, chkCreditcardIntegration.Properties, chkDisableScreenKeyboard.Properties, chkDisableTimeClock.Properties, chkForceCutKitchen1.Properties, chkForceCutKitchen10.Properties, chkForceCutKitchen2.Properties, chkForceCutKitchen3.Properties, chkForceCutKitchen4.Properties, chkForceCutKitchen5.Properties, chkForceCutKitchen6.Properties, chkForceCutKitchen7.Properties, chkForceCutKitchen8.Properties, chkForceCutKitchen9.Properties, chkForceCutOrderSheet1.Properties, chkForceCutOrderSheet2.Properties, chkForceCutOrderSheet3.Properties, chkForceCutPrinter.Properties, chkMerchantCopyOnNoReceipt.Properties, chkNoCCReceiptToInvPrinter.Properties, chkOffReceiptPrompt.Properties, chkPolling.Properties, chkScreenReceipt.Properties, chkScreenTip.Properties, chkServer.Properties, chkSignature.Properties, chkSlideShow.Properties, chkTextReceipt.Properties, chkTipGuideCCard.Properties, slideBox1, slideBox2, slideBox3, slideBox4, tcControl })
                ((System.ComponentModel.ISupportInitialize)init).EndInit();
            foreach (Control c in new Control[] {
                panel2, tableLayoutPanel1, tableLayoutPanel10, tableLayoutPanel2, tableLayoutPanel26, tableLayoutPanel3, tableLayoutPanel5, tableLayoutPanel6, tableLayoutPanel7, tableLayoutPanel8, tableLayoutPanel9, tcControl, tlBackupFolder, tlFontSize, tlGeneral, tlGeneralLeft, tlLeft, tlMain, tlOption1, tlOption1Left, tlOption1Right, tlOption2, tlRIght, tlScreenReceipt, tlStation, tlStationBottom, tlTax, tlTaxLeft, tlTaxRight, tpCreditCard, tpGeneral, tpOption1, tpOption2, tpPrinter })
                c.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
