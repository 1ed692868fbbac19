namespace QuateRio.View
{
    partial class frmDiscount_Item
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void SetupDiscountButton(DevExpress.XtraEditors.SimpleButton button, string name, int x, int y, int width, int tabIndex, bool blankText)
        {
            button.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            button.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            button.Appearance.Options.UseFont = true;
            button.Appearance.Options.UseTextOptions = true;
            button.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            button.Dock = System.Windows.Forms.DockStyle.Fill;
            button.Location = new System.Drawing.Point(x, y);
            button.Name = name;
            button.Size = new System.Drawing.Size(width, 79);
            button.TabIndex = tabIndex;
            if (blankText)
            {
                button.Text = " ";
            }
            button.Click += new System.EventHandler(this.Button_Click);
        }

        private void SetupKeypadButton(DevExpress.XtraEditors.SimpleButton button, string text, int x, int y, int width, int height, int tabIndex)
        {
            button.Appearance.BackColor = System.Drawing.Color.FromArgb(241, 242, 242);
            button.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            button.Appearance.Options.UseBackColor = true;
            button.Appearance.Options.UseFont = true;
            button.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            button.Dock = System.Windows.Forms.DockStyle.Fill;
            button.Location = new System.Drawing.Point(x, y);
            button.Name = "b" + text;
            button.Size = new System.Drawing.Size(width, height);
            button.TabIndex = tabIndex;
            button.Text = text;
            button.Click += new System.EventHandler(this.Number_Clicked);
        }

        private void SetupBottomButton(DevExpress.XtraEditors.SimpleButton button, string name, string text, System.Drawing.Color foreColor, int x, int tabIndex)
        {
            button.Appearance.BackColor = System.Drawing.Color.FromArgb(241, 242, 242);
            button.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            button.Appearance.ForeColor = foreColor;
            button.Appearance.Options.UseBackColor = true;
            button.Appearance.Options.UseFont = true;
            button.Appearance.Options.UseForeColor = true;
            button.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            button.Location = new System.Drawing.Point(x, 14);
            button.Name = name;
            button.Size = new System.Drawing.Size(120, 90);
            button.TabIndex = tabIndex;
            button.Text = text;
        }

        private void InitializeComponent()
        {
            this.tlMain = new System.Windows.Forms.TableLayoutPanel();
            this.plKeypad = new System.Windows.Forms.Panel();
            this.tlMainMiddle = new System.Windows.Forms.TableLayoutPanel();
            this.tlDicsountMain = new System.Windows.Forms.TableLayoutPanel();
            this.btnDiscount16 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDiscount17 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDiscount18 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDiscount1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDiscount2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDiscount3 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDiscount4 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDiscount5 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDiscount6 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDiscount7 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDiscount8 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDiscount9 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDiscount10 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDiscount11 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDiscount15 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDiscount12 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDiscount13 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDiscount14 = new DevExpress.XtraEditors.SimpleButton();
            this.tlRightKeypad = new System.Windows.Forms.TableLayoutPanel();
            this.tlKeypad = new System.Windows.Forms.TableLayoutPanel();
            this.b7 = new DevExpress.XtraEditors.SimpleButton();
            this.b00 = new DevExpress.XtraEditors.SimpleButton();
            this.b0 = new DevExpress.XtraEditors.SimpleButton();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.b8 = new DevExpress.XtraEditors.SimpleButton();
            this.b9 = new DevExpress.XtraEditors.SimpleButton();
            this.b4 = new DevExpress.XtraEditors.SimpleButton();
            this.b3 = new DevExpress.XtraEditors.SimpleButton();
            this.b5 = new DevExpress.XtraEditors.SimpleButton();
            this.b2 = new DevExpress.XtraEditors.SimpleButton();
            this.b6 = new DevExpress.XtraEditors.SimpleButton();
            this.b1 = new DevExpress.XtraEditors.SimpleButton();
            this.tlNumberDisplay = new System.Windows.Forms.TableLayoutPanel();
            this.rgHow = new DevExpress.XtraEditors.RadioGroup();
            this.lHowMuch = new System.Windows.Forms.Label();
            this.plBottom = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.lblValue = new System.Windows.Forms.Label();
            this.lblDiscountName = new System.Windows.Forms.Label();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.plTitle = new System.Windows.Forms.Panel();
            this.lTitle = new System.Windows.Forms.Label();
            this.btnRemoveDiscount = new DevExpress.XtraEditors.SimpleButton();
            this.tlMain.SuspendLayout();
            this.plKeypad.SuspendLayout();
            this.tlMainMiddle.SuspendLayout();
            this.tlDicsountMain.SuspendLayout();
            this.tlRightKeypad.SuspendLayout();
            this.tlKeypad.SuspendLayout();
            this.tlNumberDisplay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgHow.Properties)).BeginInit();
            this.plBottom.SuspendLayout();
            this.plTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlMain
            // 
            this.tlMain.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tlMain.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tlMain.ColumnCount = 1;
            this.tlMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlMain.Controls.Add(this.plKeypad, 0, 1);
            this.tlMain.Controls.Add(this.plBottom, 0, 2);
            this.tlMain.Controls.Add(this.plTitle, 0, 0);
            this.tlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMain.Location = new System.Drawing.Point(0, 0);
            this.tlMain.Name = "tlMain";
            this.tlMain.RowCount = 3;
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 78F));
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 17F));
            this.tlMain.Size = new System.Drawing.Size(970, 700);
            this.tlMain.TabIndex = 3;
            // 
            // plKeypad
            // 
            this.plKeypad.BackColor = System.Drawing.Color.LightBlue;
            this.plKeypad.Controls.Add(this.tlMainMiddle);
            this.plKeypad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plKeypad.Location = new System.Drawing.Point(4, 39);
            this.plKeypad.Name = "plKeypad";
            this.plKeypad.Size = new System.Drawing.Size(962, 536);
            this.plKeypad.TabIndex = 0;
            // 
            // tlMainMiddle
            // 
            this.tlMainMiddle.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tlMainMiddle.ColumnCount = 2;
            this.tlMainMiddle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 65F));
            this.tlMainMiddle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tlMainMiddle.Controls.Add(this.tlDicsountMain, 0, 0);
            this.tlMainMiddle.Controls.Add(this.tlRightKeypad, 1, 0);
            this.tlMainMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMainMiddle.Location = new System.Drawing.Point(0, 0);
            this.tlMainMiddle.Name = "tlMainMiddle";
            this.tlMainMiddle.RowCount = 1;
            this.tlMainMiddle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlMainMiddle.Size = new System.Drawing.Size(962, 536);
            this.tlMainMiddle.TabIndex = 109;
            // 
            // tlDicsountMain
            // 
            this.tlDicsountMain.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tlDicsountMain.ColumnCount = 3;
            this.tlDicsountMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlDicsountMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tlDicsountMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tlDicsountMain.Controls.Add(this.btnDiscount16, 0, 6);
            this.tlDicsountMain.Controls.Add(this.btnDiscount17, 0, 6);
            this.tlDicsountMain.Controls.Add(this.btnDiscount18, 0, 6);
            this.tlDicsountMain.Controls.Add(this.btnDiscount1, 0, 1);
            this.tlDicsountMain.Controls.Add(this.btnDiscount2, 1, 1);
            this.tlDicsountMain.Controls.Add(this.btnDiscount3, 2, 1);
            this.tlDicsountMain.Controls.Add(this.btnDiscount4, 0, 2);
            this.tlDicsountMain.Controls.Add(this.btnDiscount5, 1, 2);
            this.tlDicsountMain.Controls.Add(this.btnDiscount6, 2, 2);
            this.tlDicsountMain.Controls.Add(this.btnDiscount7, 0, 3);
            this.tlDicsountMain.Controls.Add(this.btnDiscount8, 1, 3);
            this.tlDicsountMain.Controls.Add(this.btnDiscount9, 2, 3);
            this.tlDicsountMain.Controls.Add(this.btnDiscount10, 0, 4);
            this.tlDicsountMain.Controls.Add(this.btnDiscount11, 1, 4);
            this.tlDicsountMain.Controls.Add(this.btnDiscount15, 2, 5);
            this.tlDicsountMain.Controls.Add(this.btnDiscount12, 2, 4);
            this.tlDicsountMain.Controls.Add(this.btnDiscount13, 0, 5);
            this.tlDicsountMain.Controls.Add(this.btnDiscount14, 1, 5);
            this.tlDicsountMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlDicsountMain.Location = new System.Drawing.Point(0, 0);
            this.tlDicsountMain.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.tlDicsountMain.Name = "tlDicsountMain";
            this.tlDicsountMain.RowCount = 8;
            this.tlDicsountMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.tlDicsountMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tlDicsountMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tlDicsountMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tlDicsountMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tlDicsountMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tlDicsountMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tlDicsountMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.tlDicsountMain.Size = new System.Drawing.Size(620, 536);
            this.tlDicsountMain.TabIndex = 3;
            // 
            // discount buttons
            // 
            SetupDiscountButton(this.btnDiscount16, "btnDiscount16", 3, 438, 200, 21, true);
            SetupDiscountButton(this.btnDiscount17, "btnDiscount17", 209, 438, 200, 20, true);
            SetupDiscountButton(this.btnDiscount18, "btnDiscount18", 415, 438, 202, 19, true);
            SetupDiscountButton(this.btnDiscount1, "btnDiscount1", 3, 13, 200, 0, false);
            SetupDiscountButton(this.btnDiscount2, "btnDiscount2", 209, 13, 200, 1, true);
            SetupDiscountButton(this.btnDiscount3, "btnDiscount3", 415, 13, 202, 2, true);
            SetupDiscountButton(this.btnDiscount4, "btnDiscount4", 3, 98, 200, 4, true);
            SetupDiscountButton(this.btnDiscount5, "btnDiscount5", 209, 98, 200, 5, true);
            SetupDiscountButton(this.btnDiscount6, "btnDiscount6", 415, 98, 202, 6, true);
            SetupDiscountButton(this.btnDiscount7, "btnDiscount7", 3, 183, 200, 8, true);
            SetupDiscountButton(this.btnDiscount8, "btnDiscount8", 209, 183, 200, 9, true);
            SetupDiscountButton(this.btnDiscount9, "btnDiscount9", 415, 183, 202, 10, true);
            SetupDiscountButton(this.btnDiscount10, "btnDiscount10", 3, 268, 200, 12, true);
            SetupDiscountButton(this.btnDiscount11, "btnDiscount11", 209, 268, 200, 13, true);
            SetupDiscountButton(this.btnDiscount15, "btnDiscount15", 415, 353, 202, 14, true);
            SetupDiscountButton(this.btnDiscount12, "btnDiscount12", 415, 268, 202, 15, true);
            SetupDiscountButton(this.btnDiscount13, "btnDiscount13", 3, 353, 200, 17, true);
            SetupDiscountButton(this.btnDiscount14, "btnDiscount14", 209, 353, 200, 18, true);
            // 
            // tlRightKeypad
            // 
            this.tlRightKeypad.ColumnCount = 1;
            this.tlRightKeypad.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlRightKeypad.Controls.Add(this.tlKeypad, 0, 1);
            this.tlRightKeypad.Controls.Add(this.tlNumberDisplay, 0, 0);
            this.tlRightKeypad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlRightKeypad.Location = new System.Drawing.Point(628, 3);
            this.tlRightKeypad.Name = "tlRightKeypad";
            this.tlRightKeypad.RowCount = 2;
            this.tlRightKeypad.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlRightKeypad.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 85F));
            this.tlRightKeypad.Size = new System.Drawing.Size(331, 530);
            this.tlRightKeypad.TabIndex = 0;
            // 
            // tlKeypad
            // 
            this.tlKeypad.ColumnCount = 3;
            this.tlKeypad.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tlKeypad.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tlKeypad.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.34F));
            this.tlKeypad.Controls.Add(this.b7, 0, 0);
            this.tlKeypad.Controls.Add(this.b00, 2, 3);
            this.tlKeypad.Controls.Add(this.b0, 1, 3);
            this.tlKeypad.Controls.Add(this.btnClear, 0, 3);
            this.tlKeypad.Controls.Add(this.b8, 1, 0);
            this.tlKeypad.Controls.Add(this.b9, 2, 0);
            this.tlKeypad.Controls.Add(this.b4, 0, 1);
            this.tlKeypad.Controls.Add(this.b3, 2, 2);
            this.tlKeypad.Controls.Add(this.b5, 1, 1);
            this.tlKeypad.Controls.Add(this.b2, 1, 2);
            this.tlKeypad.Controls.Add(this.b6, 2, 1);
            this.tlKeypad.Controls.Add(this.b1, 0, 2);
            this.tlKeypad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlKeypad.Location = new System.Drawing.Point(3, 82);
            this.tlKeypad.Name = "tlKeypad";
            this.tlKeypad.RowCount = 4;
            this.tlKeypad.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlKeypad.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlKeypad.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlKeypad.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlKeypad.Size = new System.Drawing.Size(325, 445);
            this.tlKeypad.TabIndex = 0;
            // 
            // keypad buttons
            // 
            SetupKeypadButton(this.b7, "7", 3, 3, 102, 105, 31);
            SetupKeypadButton(this.b00, "00", 219, 336, 103, 106, 108);
            SetupKeypadButton(this.b0, "0", 111, 336, 102, 106, 40);
            // 
            // btnClear
            // 
            this.btnClear.Appearance.BackColor = System.Drawing.Color.FromArgb(241, 242, 242);
            this.btnClear.Appearance.Font = new System.Drawing.Font("Tahoma", 30F, System.Drawing.FontStyle.Bold);
            this.btnClear.Appearance.ForeColor = System.Drawing.Color.FromArgb(190, 30, 45);
            this.btnClear.Appearance.Options.UseBackColor = true;
            this.btnClear.Appearance.Options.UseFont = true;
            this.btnClear.Appearance.Options.UseForeColor = true;
            this.btnClear.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnClear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnClear.Location = new System.Drawing.Point(3, 336);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(102, 106);
            this.btnClear.TabIndex = 29;
            this.btnClear.Text = "C";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            SetupKeypadButton(this.b8, "8", 111, 3, 102, 105, 32);
            SetupKeypadButton(this.b9, "9", 219, 3, 103, 105, 33);
            SetupKeypadButton(this.b4, "4", 3, 114, 102, 105, 34);
            SetupKeypadButton(this.b3, "3", 219, 225, 103, 105, 39);
            SetupKeypadButton(this.b5, "5", 111, 114, 102, 105, 35);
            SetupKeypadButton(this.b2, "2", 111, 225, 102, 105, 38);
            SetupKeypadButton(this.b6, "6", 219, 114, 103, 105, 36);
            SetupKeypadButton(this.b1, "1", 3, 225, 102, 105, 37);
            // 
            // tlNumberDisplay
            // 
            this.tlNumberDisplay.ColumnCount = 2;
            this.tlNumberDisplay.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlNumberDisplay.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlNumberDisplay.Controls.Add(this.rgHow, 1, 0);
            this.tlNumberDisplay.Controls.Add(this.lHowMuch, 0, 0);
            this.tlNumberDisplay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlNumberDisplay.Location = new System.Drawing.Point(3, 3);
            this.tlNumberDisplay.Name = "tlNumberDisplay";
            this.tlNumberDisplay.RowCount = 1;
            this.tlNumberDisplay.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlNumberDisplay.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 73F));
            this.tlNumberDisplay.Size = new System.Drawing.Size(325, 73);
            this.tlNumberDisplay.TabIndex = 1;
            // 
            // rgHow
            // 
            this.rgHow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rgHow.Location = new System.Drawing.Point(165, 3);
            this.rgHow.Name = "rgHow";
            this.rgHow.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.rgHow.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.rgHow.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.rgHow.Properties.Appearance.Options.UseBackColor = true;
            this.rgHow.Properties.Appearance.Options.UseFont = true;
            this.rgHow.Properties.Appearance.Options.UseForeColor = true;
            this.rgHow.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Percent(%)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Amount($)")});
            this.rgHow.Properties.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.Flow;
            this.rgHow.Size = new System.Drawing.Size(157, 67);
            this.rgHow.TabIndex = 107;
            // 
            // lHowMuch
            // 
            this.lHowMuch.BackColor = System.Drawing.Color.White;
            this.lHowMuch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lHowMuch.Font = new System.Drawing.Font("Microsoft Sans Serif", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lHowMuch.Location = new System.Drawing.Point(3, 3);
            this.lHowMuch.Margin = new System.Windows.Forms.Padding(3);
            this.lHowMuch.Name = "lHowMuch";
            this.lHowMuch.Size = new System.Drawing.Size(156, 67);
            this.lHowMuch.TabIndex = 30;
            this.lHowMuch.Text = "0";
            this.lHowMuch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // plBottom
            // 
            this.plBottom.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.plBottom.Controls.Add(this.btnRemoveDiscount);
            this.plBottom.Controls.Add(this.label2);
            this.plBottom.Controls.Add(this.lblValue);
            this.plBottom.Controls.Add(this.lblDiscountName);
            this.plBottom.Controls.Add(this.btnOK);
            this.plBottom.Controls.Add(this.btnCancel);
            this.plBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plBottom.Location = new System.Drawing.Point(4, 582);
            this.plBottom.Name = "plBottom";
            this.plBottom.Size = new System.Drawing.Size(962, 114);
            this.plBottom.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label2.Location = new System.Drawing.Point(145, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 20);
            this.label2.TabIndex = 4;
            this.label2.Text = "Description";
            // 
            // lblValue
            // 
            this.lblValue.BackColor = System.Drawing.Color.White;
            this.lblValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblValue.Location = new System.Drawing.Point(519, 47);
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new System.Drawing.Size(104, 38);
            this.lblValue.TabIndex = 3;
            this.lblValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDiscountName
            // 
            this.lblDiscountName.BackColor = System.Drawing.Color.White;
            this.lblDiscountName.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblDiscountName.Location = new System.Drawing.Point(145, 47);
            this.lblDiscountName.Name = "lblDiscountName";
            this.lblDiscountName.Size = new System.Drawing.Size(358, 38);
            this.lblDiscountName.TabIndex = 2;
            this.lblDiscountName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnOK
            // 
            SetupBottomButton(this.btnOK, "btnOK", "OK", System.Drawing.Color.FromArgb(28, 117, 188), 833, 1);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            SetupBottomButton(this.btnCancel, "btnCancel", "Cancel", System.Drawing.Color.FromArgb(190, 30, 45), 8, 0);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // plTitle
            // 
            this.plTitle.BackColor = System.Drawing.Color.DarkBlue;
            this.plTitle.Controls.Add(this.lTitle);
            this.plTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plTitle.Location = new System.Drawing.Point(1, 1);
            this.plTitle.Margin = new System.Windows.Forms.Padding(0);
            this.plTitle.Name = "plTitle";
            this.plTitle.Size = new System.Drawing.Size(968, 34);
            this.plTitle.TabIndex = 2;
            // 
            // lTitle
            // 
            this.lTitle.BackColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.lTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lTitle.ForeColor = System.Drawing.Color.White;
            this.lTitle.Location = new System.Drawing.Point(0, 0);
            this.lTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lTitle.Name = "lTitle";
            this.lTitle.Size = new System.Drawing.Size(968, 34);
            this.lTitle.TabIndex = 0;
            this.lTitle.Text = "Item Discount";
            this.lTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnRemoveDiscount
            // 
            SetupBottomButton(this.btnRemoveDiscount, "btnRemoveDiscount", "Remove Discount", System.Drawing.Color.FromArgb(190, 30, 45), 651, 5);
            this.btnRemoveDiscount.Appearance.Options.UseTextOptions = true;
            this.btnRemoveDiscount.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnRemoveDiscount.Click += new System.EventHandler(this.btnRemoveDiscount_Click);
            // 
            // frmDiscount_Item
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(970, 700);
            this.ControlBox = false;
            this.Controls.Add(this.tlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmDiscount_Item";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Item Discount";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmDiscount_Item_Load);
            this.tlMain.ResumeLayout(false);
            this.plKeypad.ResumeLayout(false);
            this.tlMainMiddle.ResumeLayout(false);
            this.tlDicsountMain.ResumeLayout(false);
            this.tlRightKeypad.ResumeLayout(false);
            this.tlKeypad.ResumeLayout(false);
            this.tlNumberDisplay.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgHow.Properties)).EndInit();
            this.plBottom.ResumeLayout(false);
            this.plBottom.PerformLayout();
            this.plTitle.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tlMain;
        private System.Windows.Forms.Panel plKeypad;
        private System.Windows.Forms.TableLayoutPanel tlMainMiddle;
        private System.Windows.Forms.TableLayoutPanel tlDicsountMain;
        private DevExpress.XtraEditors.SimpleButton btnDiscount16;
        private DevExpress.XtraEditors.SimpleButton btnDiscount17;
        private DevExpress.XtraEditors.SimpleButton btnDiscount18;
        private DevExpress.XtraEditors.SimpleButton btnDiscount1;
        private DevExpress.XtraEditors.SimpleButton btnDiscount2;
        private DevExpress.XtraEditors.SimpleButton btnDiscount3;
        private DevExpress.XtraEditors.SimpleButton btnDiscount4;
        private DevExpress.XtraEditors.SimpleButton btnDiscount5;
        private DevExpress.XtraEditors.SimpleButton btnDiscount6;
        private DevExpress.XtraEditors.SimpleButton btnDiscount7;
        private DevExpress.XtraEditors.SimpleButton btnDiscount8;
        private DevExpress.XtraEditors.SimpleButton btnDiscount9;
        private DevExpress.XtraEditors.SimpleButton btnDiscount10;
        private DevExpress.XtraEditors.SimpleButton btnDiscount11;
        private DevExpress.XtraEditors.SimpleButton btnDiscount15;
        private DevExpress.XtraEditors.SimpleButton btnDiscount12;
        private DevExpress.XtraEditors.SimpleButton btnDiscount13;
        private DevExpress.XtraEditors.SimpleButton btnDiscount14;
        private System.Windows.Forms.TableLayoutPanel tlRightKeypad;
        private System.Windows.Forms.TableLayoutPanel tlKeypad;
        private DevExpress.XtraEditors.SimpleButton b7;
        private DevExpress.XtraEditors.SimpleButton b00;
        private DevExpress.XtraEditors.SimpleButton b0;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.SimpleButton b8;
        private DevExpress.XtraEditors.SimpleButton b9;
        private DevExpress.XtraEditors.SimpleButton b4;
        private DevExpress.XtraEditors.SimpleButton b3;
        private DevExpress.XtraEditors.SimpleButton b5;
        private DevExpress.XtraEditors.SimpleButton b2;
        private DevExpress.XtraEditors.SimpleButton b6;
        private DevExpress.XtraEditors.SimpleButton b1;
        private System.Windows.Forms.TableLayoutPanel tlNumberDisplay;
        private DevExpress.XtraEditors.RadioGroup rgHow;
        private System.Windows.Forms.Label lHowMuch;
        private System.Windows.Forms.Panel plBottom;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblValue;
        private System.Windows.Forms.Label lblDiscountName;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private System.Windows.Forms.Panel plTitle;
        private System.Windows.Forms.Label lTitle;
        private DevExpress.XtraEditors.SimpleButton btnRemoveDiscount;
    }
}
