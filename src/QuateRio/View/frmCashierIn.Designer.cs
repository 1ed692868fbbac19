using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace QuateRio.View
{
    partial class frmCashierIn
    {
        /// <summary>
        /// Cashier In (left) and Cashier Out (middle) counts per coin and bill, each with its
        /// amount; the day's sales (right); keypad; OK / Cancel at the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            tlMain = new TableLayoutPanel(); tlMainTop = new TableLayoutPanel(); tlMainMiddle = new TableLayoutPanel();
            tlIn = new TableLayoutPanel(); tlOut = new TableLayoutPanel(); tlSales = new TableLayoutPanel();
            tableLayoutPanel3 = new TableLayoutPanel(); tableLayoutPanel4 = new TableLayoutPanel(); tlBottom = new TableLayoutPanel();
            lTitleLeft = new Label(); lTitleRight = new Label();

            Label[] inCaptions = { label1 = new Label(), label2 = new Label(), label3 = new Label(), label4 = new Label(), label5 = new Label(), label6 = new Label(), label7 = new Label(), label8 = new Label(), label9 = new Label(), label11 = new Label(), label12 = new Label(), label13 = new Label(), label14 = new Label() };
            TextBox[] inCounts = { t1 = new TextBox(), t5 = new TextBox(), t10 = new TextBox(), t25 = new TextBox(), t50 = new TextBox(), t100C = new TextBox(), t100 = new TextBox(), t200 = new TextBox(), t500 = new TextBox(), t1000 = new TextBox(), t2000 = new TextBox(), t5000 = new TextBox(), t10000 = new TextBox() };
            Label[] inAmounts = { l1 = new Label(), l5 = new Label(), l10 = new Label(), l25 = new Label(), l50 = new Label(), l100C = new Label(), l100 = new Label(), l200 = new Label(), l500 = new Label(), l1000 = new Label(), l2000 = new Label(), l5000 = new Label(), l10000 = new Label() };
            Label[] outCaptions = { label36 = new Label(), label37 = new Label(), label38 = new Label(), label39 = new Label(), label40 = new Label(), label41 = new Label(), label42 = new Label(), label43 = new Label(), label44 = new Label(), label45 = new Label(), label46 = new Label(), label47 = new Label(), label48 = new Label() };
            TextBox[] outCounts = { to1 = new TextBox(), to5 = new TextBox(), to10 = new TextBox(), to25 = new TextBox(), to50 = new TextBox(), to100C = new TextBox(), to100 = new TextBox(), to200 = new TextBox(), to500 = new TextBox(), to1000 = new TextBox(), to2000 = new TextBox(), to5000 = new TextBox(), to10000 = new TextBox() };
            Label[] outAmounts = { lo1 = new Label(), lo5 = new Label(), lo10 = new Label(), lo25 = new Label(), lo50 = new Label(), lo100C = new Label(), lo100 = new Label(), lo200 = new Label(), lo500 = new Label(), lo1000 = new Label(), lo2000 = new Label(), lo5000 = new Label(), lo10000 = new Label() };
            string[] names = { "1¢", "5¢", "10¢", "25¢", "50¢", "$1 Coin", "$1", "$2", "$5", "$10", "$20", "$50", "$100" };
            EventHandler[] inChanged = { t1_TextChanged, t5_TextChanged, t10_TextChanged, t25_TextChanged, t50_TextChanged, t100C_TextChanged, t100_TextChanged, t200_TextChanged, t500_TextChanged, t1000_TextChanged, t2000_TextChanged, t5000_TextChanged, t10000_TextChanged };
            EventHandler[] outChanged = { to1_TextChanged, to5_TextChanged, to10_TextChanged, to25_TextChanged, to50_TextChanged, to100C_TextChanged, to100_TextChanged, to200_TextChanged, to500_TextChanged, to1000_TextChanged, to2000_TextChanged, to5000_TextChanged, to10000_TextChanged };

            label15 = new Label(); tTotal = new TextBox(); lManual = new Label(); lTotal = new Label(); lblDateIn = new Label();
            label49 = new Label(); tTotalOut = new TextBox(); label26 = new Label(); label55 = new Label(); toCard = new TextBox(); loCreditcard = new Label();
            label57 = new Label(); toCheck = new TextBox(); loCheck = new Label(); label61 = new Label(); loTotal = new Label(); label62 = new Label(); lblDateOut = new Label();
            label10 = new Label(); label16 = new Label(); label17 = new Label(); label18 = new Label(); label19 = new Label(); label20 = new Label();
            label21 = new Label(); label22 = new Label(); label23 = new Label(); label24 = new Label(); label25 = new Label();
            lblCashPay = new Label(); lblCardPay = new Label(); lblCheckPay = new Label(); lblCashPayTip = new Label(); lblCardPayTip = new Label();
            lblCashTotal = new Label(); lblCardTotal = new Label(); lblExpectedCash = new Label(); lblPayout = new Label(); lblDifference = new Label();
            btnCreditTip = new SimpleButton(); btnOpenDrawer = new SimpleButton(); btnOK = new SimpleButton(); btnCancel = new SimpleButton();
            b1 = new SimpleButton(); b2 = new SimpleButton(); simpleButton9 = new SimpleButton(); b4 = new SimpleButton(); b5 = new SimpleButton(); b6 = new SimpleButton();
            b7 = new SimpleButton(); b8 = new SimpleButton(); b9 = new SimpleButton(); simpleButton11 = new SimpleButton(); bClear = new SimpleButton(); bEnter = new SimpleButton();
            SuspendLayout();

            // tlMain: title, counts, buttons
            Grid(tlMain, "tlMain", 1, new float[] { 100 }, new float[] { 8, 82, 10 });
            tlMain.Controls.Add(tlMainTop, 0, 0); tlMain.Controls.Add(tlMainMiddle, 0, 1); tlMain.Controls.Add(tlBottom, 0, 2);
            Grid(tlMainTop, "tlMainTop", 2, new float[] { 60, 40 }, new float[] { 100 });
            Caption(lTitleLeft, "lTitleLeft", "Cashier In", 0); Caption(lTitleRight, "lTitleRight", "", 0);
            lTitleLeft.Font = lTitleRight.Font = new Font("Tahoma", 18F, FontStyle.Bold);
            tlMainTop.Controls.Add(lTitleLeft, 0, 0); tlMainTop.Controls.Add(lTitleRight, 1, 0);
            Grid(tlMainMiddle, "tlMainMiddle", 4, new float[] { 27, 27, 26, 20 }, new float[] { 100 });
            tlMainMiddle.Controls.Add(tlIn, 0, 0); tlMainMiddle.Controls.Add(tlOut, 1, 0); tlMainMiddle.Controls.Add(tlSales, 2, 0); tlMainMiddle.Controls.Add(tableLayoutPanel3, 3, 0);

            // tlIn / tlOut: one row per coin and bill, then manual total, card, check and total
            Grid(tlIn, "tlIn", 3, new float[] { 35, 30, 35 }, Rows(17));
            Grid(tlOut, "tlOut", 3, new float[] { 35, 30, 35 }, Rows(17));
            for (int i = 0; i < names.Length; i++)
            {
                Caption(inCaptions[i], "inCaption" + i, names[i], 0); tlIn.Controls.Add(inCaptions[i], 0, i);
                CountBox(inCounts[i], inChanged[i], In_KeyDown); tlIn.Controls.Add(inCounts[i], 1, i);
                Caption(inAmounts[i], null, "$0.00", 2); tlIn.Controls.Add(inAmounts[i], 2, i);
                Caption(outCaptions[i], "outCaption" + i, names[i], 0); tlOut.Controls.Add(outCaptions[i], 0, i);
                CountBox(outCounts[i], outChanged[i], Out_KeyDown); tlOut.Controls.Add(outCounts[i], 1, i);
                Caption(outAmounts[i], null, "$0.00", 2); tlOut.Controls.Add(outAmounts[i], 2, i);
            }
            inCounts[0].Name = "t1"; inCounts[1].Name = "t5"; inCounts[2].Name = "t10"; inCounts[3].Name = "t25"; inCounts[4].Name = "t50"; inCounts[5].Name = "t100C"; inCounts[6].Name = "t100";
            inCounts[7].Name = "t200"; inCounts[8].Name = "t500"; inCounts[9].Name = "t1000"; inCounts[10].Name = "t2000"; inCounts[11].Name = "t5000"; inCounts[12].Name = "t10000";
            for (int i = 0; i < 13; i++) outCounts[i].Name = "to" + inCounts[i].Name.Substring(1);

            Caption(label15, "label15", "Manual", 0); CountBox(tTotal, tTotal_TextChanged, In_KeyDown); tTotal.Name = "tTotal"; tTotal.Text = "0.00"; Caption(lManual, "lManual", "0.00", 2);
            tlIn.Controls.Add(label15, 0, 13); tlIn.Controls.Add(tTotal, 1, 13); tlIn.Controls.Add(lManual, 2, 13);
            Caption(lTotal, "lTotal", "$0.00", 2); lTotal.Font = new Font("Tahoma", 14F, FontStyle.Bold);
            tlIn.Controls.Add(lTotal, 2, 16); Caption(lblDateIn, "lblDateIn", "", 0); tlIn.Controls.Add(lblDateIn, 0, 16); tlIn.SetColumnSpan(lblDateIn, 2);

            Caption(label49, "label49", "Manual", 0); CountBox(tTotalOut, tTotalOut_TextChanged, Out_KeyDown); tTotalOut.Name = "tTotalOut"; tTotalOut.Text = "0.00"; Caption(label26, "label26", "", 2);
            tlOut.Controls.Add(label49, 0, 13); tlOut.Controls.Add(tTotalOut, 1, 13); tlOut.Controls.Add(label26, 2, 13);
            Caption(label55, "label55", "Credit Card", 0); CountBox(toCard, txtCard_TextChanged, Out_KeyDown); toCard.Name = "toCard"; toCard.Text = "0.00"; Caption(loCreditcard, "loCreditcard", "0.00", 2);
            tlOut.Controls.Add(label55, 0, 14); tlOut.Controls.Add(toCard, 1, 14); tlOut.Controls.Add(loCreditcard, 2, 14);
            Caption(label57, "label57", "Check", 0); CountBox(toCheck, txtCheck_TextChanged, Out_KeyDown); toCheck.Name = "toCheck"; toCheck.Text = "0.00"; Caption(loCheck, "loCheck", "0.00", 2);
            tlOut.Controls.Add(label57, 0, 15); tlOut.Controls.Add(toCheck, 1, 15); tlOut.Controls.Add(loCheck, 2, 15);
            Caption(label61, "label61", "Cash Total", 0); Caption(loTotal, "loTotal", "0.00", 2); loTotal.Font = new Font("Tahoma", 14F, FontStyle.Bold);
            loTotal.TextChanged += new EventHandler(loTotal_TextChanged);
            Caption(label62, "label62", "", 0); Caption(lblDateOut, "lblDateOut", "", 0);
            tlOut.Controls.Add(lblDateOut, 0, 16); tlOut.Controls.Add(label61, 1, 16); tlOut.Controls.Add(loTotal, 2, 16);

            // tlSales: the day's payments since cashier in
            Grid(tlSales, "tlSales", 2, new float[] { 55, 45 }, Rows(12));
            Label[] salesCaptions = { label10, label16, label17, label18, label19, label20, label21, label22, label23, label24 };
            Label[] salesValues = { lblCashPay, lblCashPayTip, lblCashTotal, lblCardPay, lblCardPayTip, lblCardTotal, lblCheckPay, lblExpectedCash, lblPayout, lblDifference };
            string[] salesNames = { "Cash Sales", "Cash Tip", "Cash Total", "Card Sales", "Card Tip", "Card Total", "Check Sales", "Expected Cash", "Payout", "Difference" };
            for (int i = 0; i < salesCaptions.Length; i++)
            {
                Caption(salesCaptions[i], "sales" + i, salesNames[i], 0); tlSales.Controls.Add(salesCaptions[i], 0, i);
                Caption(salesValues[i], null, "$0.00", 2); tlSales.Controls.Add(salesValues[i], 1, i);
            }
            lblCashPay.Name = "lblCashPay"; lblCashPayTip.Name = "lblCashPayTip"; lblCashTotal.Name = "lblCashTotal"; lblCardPay.Name = "lblCardPay"; lblCardPayTip.Name = "lblCardPayTip";
            lblCardTotal.Name = "lblCardTotal"; lblCheckPay.Name = "lblCheckPay"; lblExpectedCash.Name = "lblExpectedCash"; lblPayout.Name = "lblPayout"; lblDifference.Name = "lblDifference";
            Caption(label25, "label25", "", 0); tlSales.Controls.Add(label25, 0, 10);
            Key(btnCreditTip, "btnCreditTip", "CREDIT TIP", btnCreditTip_Click); tlSales.Controls.Add(btnCreditTip, 0, 11); tlSales.SetColumnSpan(btnCreditTip, 2);

            // keypad: digits go to the last box left (TextBox_Leave)
            Grid(tableLayoutPanel3, "tableLayoutPanel3", 1, new float[] { 100 }, new float[] { 100 });
            tableLayoutPanel3.Controls.Add(tableLayoutPanel4, 0, 0);
            Grid(tableLayoutPanel4, "tableLayoutPanel4", 3, new float[] { 33.3F, 33.3F, 33.4F }, Rows(4));
            SimpleButton[] keys = { b7, b8, b9, b4, b5, b6, b1, b2, simpleButton9, bClear, simpleButton11, bEnter };
            string[] keyNames = { "b7", "b8", "b9", "b4", "b5", "b6", "b1", "b2", "simpleButton9", "bClear", "simpleButton11", "bEnter" };
            string[] keyTexts = { "7", "8", "9", "4", "5", "6", "1", "2", "3", "CLR", "0", "ENTER" };
            for (int i = 0; i < keys.Length; i++)
            {
                EventHandler click = keys[i] == bClear ? bClear_Click : keys[i] == bEnter ? (EventHandler)bEnter_Click : Number_Clicked;
                Key(keys[i], keyNames[i], keyTexts[i], click);
                tableLayoutPanel4.Controls.Add(keys[i], i % 3, i / 3);
            }

            // tlBottom
            Grid(tlBottom, "tlBottom", 3, new float[] { 34, 33, 33 }, new float[] { 100 });
            Key(btnOpenDrawer, "btnOpenDrawer", "OPEN DRAWER", btnOpenDrawer_Click); Key(btnCancel, "btnCancel", "CANCEL", btnCancel_Click); Key(btnOK, "btnOK", "OK", btnOK_Click);
            tlBottom.Controls.Add(btnOpenDrawer, 0, 0); tlBottom.Controls.Add(btnCancel, 1, 0); tlBottom.Controls.Add(btnOK, 2, 0);

            ClientSize = new Size(1280, 860);
            Controls.Add(tlMain);
            Name = "frmCashierIn";
            StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Cashier In / Out";
            Load += new EventHandler(frmCashierIn_Load);
            ResumeLayout(false);
        }

        private static float[] Rows(int n)
        {
            float[] r = new float[n];
            for (int i = 0; i < n; i++) r[i] = 100F / n;
            return r;
        }

        private static void Grid(TableLayoutPanel t, string name, int columns, float[] colPercents, float[] rowPercents)
        {
            t.Name = name;
            t.Dock = DockStyle.Fill;
            t.ColumnCount = columns;
            foreach (float c in colPercents) t.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, c));
            t.RowCount = rowPercents.Length;
            foreach (float r in rowPercents) t.RowStyles.Add(new RowStyle(SizeType.Percent, r));
        }

        // align: 0 left, 2 right
        private static void Caption(Label l, string name, string text, int align)
        {
            if (name != null) l.Name = name;
            l.Dock = DockStyle.Fill;
            l.Font = new Font("Tahoma", 11F);
            l.Text = text;
            l.TextAlign = align == 2 ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
        }

        private void CountBox(TextBox t, EventHandler changed, KeyEventHandler keyDown)
        {
            t.Dock = DockStyle.Fill;
            t.Font = new Font("Tahoma", 11F);
            t.TextAlign = HorizontalAlignment.Right;
            t.TextChanged += changed;
            t.KeyDown += keyDown;
            t.Leave += new EventHandler(TextBox_Leave);
        }

        private static void Key(SimpleButton b, string name, string text, EventHandler click)
        {
            b.Name = name;
            b.Dock = DockStyle.Fill;
            b.Font = new Font("Tahoma", 14F, FontStyle.Bold);
            b.Text = text;
            b.Click += click;
        }
    }
}
