namespace QuateRio.View.BackOffice
{
    partial class frmStation
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.SimpleButton btnOK;
        private System.Windows.Forms.TableLayoutPanel tlStationBottom;
        private System.Windows.Forms.TableLayoutPanel tlStation;
        private DevExpress.XtraTab.XtraTabControl tcControl;
        private DevExpress.XtraTab.XtraTabPage tpGeneral;
        private System.Windows.Forms.TableLayoutPanel tlGeneral;
        private System.Windows.Forms.TableLayoutPanel tlGeneralRight;
        private System.Windows.Forms.TableLayoutPanel tlGeneralLeft;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraTab.XtraTabPage tpHardware;
        private System.Windows.Forms.TableLayoutPanel tlMain;
        private System.Windows.Forms.TableLayoutPanel tlLeft;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox cbReceiptPrinter;
        private DevExpress.XtraTab.XtraTabPage tpCreditCard;
        private System.Windows.Forms.TableLayoutPanel tlTax;
        private System.Windows.Forms.TableLayoutPanel tlTaxRight;
        private System.Windows.Forms.TableLayoutPanel tlTaxLeft;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtMID;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtIpAddress;
        private System.Windows.Forms.TextBox txtPortNo;
        private System.Windows.Forms.TextBox txtTimeOut;
        private System.Windows.Forms.TextBox txtNoOfReceipt;
        private System.Windows.Forms.TextBox txtProcessor;
        private DevExpress.XtraTab.XtraTabPage tpOption1;
        private System.Windows.Forms.TableLayoutPanel tlOption1;
        private System.Windows.Forms.TableLayoutPanel tlOption1Left;
        private DevExpress.XtraEditors.CheckEdit chkAllowItemMerge;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraTab.XtraTabPage tpOption2;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox cbCreditcardOption;
        private DevExpress.XtraEditors.CheckEdit chkCreditcardIntegration;
        private System.Windows.Forms.TextBox txtStationNo;
        private System.Windows.Forms.TextBox txtStationName;
        private System.Windows.Forms.ComboBox cbOperationType;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txtDatabaseName;
        private System.Windows.Forms.TextBox txtDatabasePort;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private System.Windows.Forms.ComboBox cbPrinter2;
        private System.Windows.Forms.ComboBox cbPrinter3;
        private System.Windows.Forms.ComboBox cbPrinter4;
        private System.Windows.Forms.ComboBox cbPrinter5;
        private System.Windows.Forms.ComboBox cbPrinter6;
        private System.Windows.Forms.ComboBox cbPrinter7;
        private System.Windows.Forms.ComboBox cbPrinter8;
        private System.Windows.Forms.ComboBox cbPrinter9;
        private System.Windows.Forms.ComboBox cbPrinter10;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ComboBox cbPrinter1;
        private System.Windows.Forms.TableLayoutPanel tlRIght;
        private DevExpress.XtraEditors.CheckEdit chkForceCutPrinter;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TableLayoutPanel tlOption1Right;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.ComboBox cboCatButton1;
        private System.Windows.Forms.ComboBox cboCatButton2;
        private System.Windows.Forms.ComboBox cboCatButton3;
        private System.Windows.Forms.ComboBox cboCatButton4;
        private System.Windows.Forms.ComboBox cboCatButton5;
        private System.Windows.Forms.TableLayoutPanel tlFontSize;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.ComboBox cboTableFontSize;
        private System.Windows.Forms.ComboBox cboTakeoutButtonSize;
        private System.Windows.Forms.ComboBox cboMenuFontSize;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.tlStationBottom = new System.Windows.Forms.TableLayoutPanel();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.tlStation = new System.Windows.Forms.TableLayoutPanel();
            this.tcControl = new DevExpress.XtraTab.XtraTabControl();
            this.tpGeneral = new DevExpress.XtraTab.XtraTabPage();
            this.tlGeneral = new System.Windows.Forms.TableLayoutPanel();
            this.tlGeneralRight = new System.Windows.Forms.TableLayoutPanel();
            this.tlGeneralLeft = new System.Windows.Forms.TableLayoutPanel();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtStationNo = new System.Windows.Forms.TextBox();
            this.txtStationName = new System.Windows.Forms.TextBox();
            this.cbOperationType = new System.Windows.Forms.ComboBox();
            this.txtDatabaseName = new System.Windows.Forms.TextBox();
            this.txtDatabasePort = new System.Windows.Forms.TextBox();
            this.tpHardware = new DevExpress.XtraTab.XtraTabPage();
            this.tlMain = new System.Windows.Forms.TableLayoutPanel();
            this.tlRIght = new System.Windows.Forms.TableLayoutPanel();
            this.chkForceCutPrinter = new DevExpress.XtraEditors.CheckEdit();
            this.label27 = new System.Windows.Forms.Label();
            this.tlLeft = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cbReceiptPrinter = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.cbPrinter10 = new System.Windows.Forms.ComboBox();
            this.cbPrinter9 = new System.Windows.Forms.ComboBox();
            this.cbPrinter8 = new System.Windows.Forms.ComboBox();
            this.cbPrinter7 = new System.Windows.Forms.ComboBox();
            this.cbPrinter6 = new System.Windows.Forms.ComboBox();
            this.cbPrinter5 = new System.Windows.Forms.ComboBox();
            this.cbPrinter4 = new System.Windows.Forms.ComboBox();
            this.cbPrinter3 = new System.Windows.Forms.ComboBox();
            this.cbPrinter2 = new System.Windows.Forms.ComboBox();
            this.cbPrinter1 = new System.Windows.Forms.ComboBox();
            this.tpCreditCard = new DevExpress.XtraTab.XtraTabPage();
            this.tlTax = new System.Windows.Forms.TableLayoutPanel();
            this.tlTaxRight = new System.Windows.Forms.TableLayoutPanel();
            this.tlTaxLeft = new System.Windows.Forms.TableLayoutPanel();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txtMID = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtIpAddress = new System.Windows.Forms.TextBox();
            this.txtPortNo = new System.Windows.Forms.TextBox();
            this.txtTimeOut = new System.Windows.Forms.TextBox();
            this.txtNoOfReceipt = new System.Windows.Forms.TextBox();
            this.txtProcessor = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.cbCreditcardOption = new System.Windows.Forms.ComboBox();
            this.chkCreditcardIntegration = new DevExpress.XtraEditors.CheckEdit();
            this.tpOption1 = new DevExpress.XtraTab.XtraTabPage();
            this.tlOption1 = new System.Windows.Forms.TableLayoutPanel();
            this.tlOption1Right = new System.Windows.Forms.TableLayoutPanel();
            this.cboCatButton5 = new System.Windows.Forms.ComboBox();
            this.cboCatButton4 = new System.Windows.Forms.ComboBox();
            this.cboCatButton3 = new System.Windows.Forms.ComboBox();
            this.cboCatButton2 = new System.Windows.Forms.ComboBox();
            this.cboCatButton1 = new System.Windows.Forms.ComboBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.tlFontSize = new System.Windows.Forms.TableLayoutPanel();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.cboTableFontSize = new System.Windows.Forms.ComboBox();
            this.cboTakeoutButtonSize = new System.Windows.Forms.ComboBox();
            this.cboMenuFontSize = new System.Windows.Forms.ComboBox();
            this.tlOption1Left = new System.Windows.Forms.TableLayoutPanel();
            this.chkAllowItemMerge = new DevExpress.XtraEditors.CheckEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.tpOption2 = new DevExpress.XtraTab.XtraTabPage();
            this.tlStationBottom.SuspendLayout();
            this.tlStation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tcControl)).BeginInit();
            this.tcControl.SuspendLayout();
            this.tpGeneral.SuspendLayout();
            this.tlGeneral.SuspendLayout();
            this.tlGeneralLeft.SuspendLayout();
            this.tpHardware.SuspendLayout();
            this.tlMain.SuspendLayout();
            this.tlRIght.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkForceCutPrinter.Properties)).BeginInit();
            this.tlLeft.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tpCreditCard.SuspendLayout();
            this.tlTax.SuspendLayout();
            this.tlTaxLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCreditcardIntegration.Properties)).BeginInit();
            this.tpOption1.SuspendLayout();
            this.tlOption1.SuspendLayout();
            this.tlOption1Right.SuspendLayout();
            this.tlFontSize.SuspendLayout();
            this.tlOption1Left.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowItemMerge.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = System.Drawing.Color.Green;
            this.btnOK.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.btnOK.Appearance.Options.UseFont = true;
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOK.Location = new System.Drawing.Point(878, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(121, 62);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "Save && Return";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // tlStationBottom
            // 
            this.tlStationBottom.ColumnCount = 8;
            this.tlStationBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlStationBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlStationBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlStationBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlStationBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlStationBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlStationBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlStationBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlStationBottom.Controls.Add(this.btnCancel, 0, 0);
            this.tlStationBottom.Controls.Add(this.btnOK, 7, 0);
            this.tlStationBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlStationBottom.Location = new System.Drawing.Point(3, 658);
            this.tlStationBottom.Name = "tlStationBottom";
            this.tlStationBottom.RowCount = 1;
            this.tlStationBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlStationBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 68F));
            this.tlStationBottom.Size = new System.Drawing.Size(1002, 68);
            this.tlStationBottom.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.Red;
            this.btnCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.Location = new System.Drawing.Point(3, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(119, 62);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // tlStation
            // 
            this.tlStation.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.tlStation.ColumnCount = 1;
            this.tlStation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlStation.Controls.Add(this.tcControl, 0, 0);
            this.tlStation.Controls.Add(this.tlStationBottom, 0, 2);
            this.tlStation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlStation.Location = new System.Drawing.Point(0, 0);
            this.tlStation.Name = "tlStation";
            this.tlStation.RowCount = 3;
            this.tlStation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 89F));
            this.tlStation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 1F));
            this.tlStation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlStation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlStation.Size = new System.Drawing.Size(1008, 729);
            this.tlStation.TabIndex = 2;
            // 
            // tcControl
            // 
            this.tcControl.Appearance.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.tcControl.Appearance.Options.UseFont = true;
            this.tcControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcControl.Location = new System.Drawing.Point(3, 10);
            this.tcControl.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.tcControl.Name = "tcControl";
            this.tcControl.SelectedTabPage = this.tpGeneral;
            this.tcControl.Size = new System.Drawing.Size(1002, 635);
            this.tcControl.TabIndex = 4;
            this.tcControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpGeneral,
            this.tpHardware,
            this.tpCreditCard,
            this.tpOption1,
            this.tpOption2});
            // 
            // tpGeneral
            // 
            this.tpGeneral.Appearance.Header.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.tpGeneral.Appearance.Header.Options.UseFont = true;
            this.tpGeneral.Appearance.HeaderActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.tpGeneral.Appearance.HeaderActive.Options.UseBackColor = true;
            this.tpGeneral.Controls.Add(this.tlGeneral);
            this.tpGeneral.Name = "tpGeneral";
            this.tpGeneral.Size = new System.Drawing.Size(996, 587);
            this.tpGeneral.Text = " General ";
            // 
            // tlGeneral
            // 
            this.tlGeneral.ColumnCount = 3;
            this.tlGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 0.3F));
            this.tlGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.7F));
            this.tlGeneral.Controls.Add(this.tlGeneralRight, 2, 0);
            this.tlGeneral.Controls.Add(this.tlGeneralLeft, 0, 0);
            this.tlGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlGeneral.Location = new System.Drawing.Point(0, 0);
            this.tlGeneral.Name = "tlGeneral";
            this.tlGeneral.RowCount = 1;
            this.tlGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlGeneral.Size = new System.Drawing.Size(996, 587);
            this.tlGeneral.TabIndex = 0;
            // 
            // tlGeneralRight
            // 
            this.tlGeneralRight.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tlGeneralRight.ColumnCount = 1;
            this.tlGeneralRight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlGeneralRight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlGeneralRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlGeneralRight.Location = new System.Drawing.Point(503, 3);
            this.tlGeneralRight.Name = "tlGeneralRight";
            this.tlGeneralRight.RowCount = 4;
            this.tlGeneralRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlGeneralRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlGeneralRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlGeneralRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlGeneralRight.Size = new System.Drawing.Size(490, 581);
            this.tlGeneralRight.TabIndex = 0;
            // 
            // tlGeneralLeft
            // 
            this.tlGeneralLeft.BackColor = System.Drawing.SystemColors.Menu;
            this.tlGeneralLeft.ColumnCount = 2;
            this.tlGeneralLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlGeneralLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tlGeneralLeft.Controls.Add(this.label25, 0, 6);
            this.tlGeneralLeft.Controls.Add(this.label24, 0, 5);
            this.tlGeneralLeft.Controls.Add(this.panel1, 0, 0);
            this.tlGeneralLeft.Controls.Add(this.label2, 0, 1);
            this.tlGeneralLeft.Controls.Add(this.label3, 0, 2);
            this.tlGeneralLeft.Controls.Add(this.label4, 0, 3);
            this.tlGeneralLeft.Controls.Add(this.txtStationNo, 1, 1);
            this.tlGeneralLeft.Controls.Add(this.txtStationName, 1, 2);
            this.tlGeneralLeft.Controls.Add(this.cbOperationType, 1, 3);
            this.tlGeneralLeft.Controls.Add(this.txtDatabaseName, 1, 5);
            this.tlGeneralLeft.Controls.Add(this.txtDatabasePort, 1, 6);
            this.tlGeneralLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlGeneralLeft.Location = new System.Drawing.Point(3, 3);
            this.tlGeneralLeft.Name = "tlGeneralLeft";
            this.tlGeneralLeft.RowCount = 13;
            this.tlGeneralLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tlGeneralLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlGeneralLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlGeneralLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlGeneralLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 1F));
            this.tlGeneralLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlGeneralLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlGeneralLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlGeneralLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlGeneralLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlGeneralLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlGeneralLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlGeneralLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlGeneralLeft.Size = new System.Drawing.Size(492, 581);
            this.tlGeneralLeft.TabIndex = 1;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label25.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(3, 241);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(92, 46);
            this.label25.TabIndex = 119;
            this.label25.Text = "DB Port";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label24.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(3, 195);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(92, 46);
            this.label24.TabIndex = 117;
            this.label24.Text = "DB Server Name";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(92, 46);
            this.panel1.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(3, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(92, 46);
            this.label2.TabIndex = 1;
            this.label2.Text = "Station No";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(3, 98);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(92, 46);
            this.label3.TabIndex = 2;
            this.label3.Text = "Station Name";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(3, 144);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(92, 46);
            this.label4.TabIndex = 3;
            this.label4.Text = "Operation Type";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtStationNo
            // 
            this.txtStationNo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtStationNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtStationNo.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStationNo.Location = new System.Drawing.Point(101, 61);
            this.txtStationNo.Name = "txtStationNo";
            this.txtStationNo.Size = new System.Drawing.Size(382, 28);
            this.txtStationNo.TabIndex = 101;
            this.txtStationNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtStationName
            // 
            this.txtStationName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtStationName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtStationName.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStationName.Location = new System.Drawing.Point(101, 107);
            this.txtStationName.Name = "txtStationName";
            this.txtStationName.Size = new System.Drawing.Size(382, 27);
            this.txtStationName.TabIndex = 102;
            this.txtStationName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cbOperationType
            // 
            this.cbOperationType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOperationType.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbOperationType.FormattingEnabled = true;
            this.cbOperationType.Items.AddRange(new object[] {
            "Dine In",
            "Take Out",
            "Delivery",
            "Quick Order",
            "Bar"});
            this.cbOperationType.Location = new System.Drawing.Point(101, 154);
            this.cbOperationType.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.cbOperationType.Name = "cbOperationType";
            this.cbOperationType.Size = new System.Drawing.Size(382, 33);
            this.cbOperationType.TabIndex = 116;
            // 
            // txtDatabaseName
            // 
            this.txtDatabaseName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtDatabaseName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDatabaseName.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDatabaseName.Location = new System.Drawing.Point(101, 204);
            this.txtDatabaseName.Name = "txtDatabaseName";
            this.txtDatabaseName.Size = new System.Drawing.Size(382, 27);
            this.txtDatabaseName.TabIndex = 118;
            this.txtDatabaseName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtDatabasePort
            // 
            this.txtDatabasePort.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtDatabasePort.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDatabasePort.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDatabasePort.Location = new System.Drawing.Point(101, 250);
            this.txtDatabasePort.Name = "txtDatabasePort";
            this.txtDatabasePort.Size = new System.Drawing.Size(382, 27);
            this.txtDatabasePort.TabIndex = 120;
            this.txtDatabasePort.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tpHardware
            // 
            this.tpHardware.Appearance.Header.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.tpHardware.Appearance.Header.Options.UseFont = true;
            this.tpHardware.Appearance.HeaderActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.tpHardware.Appearance.HeaderActive.Options.UseBackColor = true;
            this.tpHardware.Controls.Add(this.tlMain);
            this.tpHardware.Name = "tpHardware";
            this.tpHardware.Size = new System.Drawing.Size(996, 587);
            this.tpHardware.Text = "  Hardware  ";
            // 
            // tlMain
            // 
            this.tlMain.ColumnCount = 3;
            this.tlMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 0.3F));
            this.tlMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.7F));
            this.tlMain.Controls.Add(this.tlRIght, 2, 0);
            this.tlMain.Controls.Add(this.tlLeft, 0, 0);
            this.tlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMain.Location = new System.Drawing.Point(0, 0);
            this.tlMain.Name = "tlMain";
            this.tlMain.RowCount = 1;
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlMain.Size = new System.Drawing.Size(996, 587);
            this.tlMain.TabIndex = 1;
            // 
            // tlRIght
            // 
            this.tlRIght.BackColor = System.Drawing.SystemColors.Menu;
            this.tlRIght.ColumnCount = 2;
            this.tlRIght.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlRIght.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tlRIght.Controls.Add(this.chkForceCutPrinter, 0, 1);
            this.tlRIght.Controls.Add(this.label27, 1, 1);
            this.tlRIght.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlRIght.Location = new System.Drawing.Point(503, 3);
            this.tlRIght.Name = "tlRIght";
            this.tlRIght.RowCount = 12;
            this.tlRIght.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlRIght.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlRIght.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlRIght.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlRIght.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlRIght.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlRIght.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlRIght.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlRIght.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlRIght.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlRIght.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlRIght.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlRIght.Size = new System.Drawing.Size(490, 581);
            this.tlRIght.TabIndex = 2;
            // 
            // chkForceCutPrinter
            // 
            this.chkForceCutPrinter.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkForceCutPrinter.Location = new System.Drawing.Point(45, 61);
            this.chkForceCutPrinter.Name = "chkForceCutPrinter";
            this.chkForceCutPrinter.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkForceCutPrinter.Properties.Appearance.Options.UseFont = true;
            this.chkForceCutPrinter.Properties.Caption = "";
            this.chkForceCutPrinter.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chkForceCutPrinter.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.chkForceCutPrinter.Size = new System.Drawing.Size(50, 40);
            this.chkForceCutPrinter.TabIndex = 30;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label27.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Bold);
            this.label27.Location = new System.Drawing.Point(101, 58);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(386, 46);
            this.label27.TabIndex = 31;
            this.label27.Text = "Force cut printer";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlLeft
            // 
            this.tlLeft.BackColor = System.Drawing.SystemColors.Menu;
            this.tlLeft.ColumnCount = 2;
            this.tlLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tlLeft.Controls.Add(this.panel2, 0, 0);
            this.tlLeft.Controls.Add(this.label5, 0, 1);
            this.tlLeft.Controls.Add(this.cbReceiptPrinter, 1, 1);
            this.tlLeft.Controls.Add(this.label22, 0, 11);
            this.tlLeft.Controls.Add(this.label21, 0, 10);
            this.tlLeft.Controls.Add(this.label20, 0, 9);
            this.tlLeft.Controls.Add(this.label19, 0, 8);
            this.tlLeft.Controls.Add(this.label16, 0, 7);
            this.tlLeft.Controls.Add(this.label9, 0, 6);
            this.tlLeft.Controls.Add(this.label8, 0, 5);
            this.tlLeft.Controls.Add(this.label7, 0, 4);
            this.tlLeft.Controls.Add(this.label6, 0, 3);
            this.tlLeft.Controls.Add(this.label26, 0, 2);
            this.tlLeft.Controls.Add(this.cbPrinter10, 1, 11);
            this.tlLeft.Controls.Add(this.cbPrinter9, 1, 10);
            this.tlLeft.Controls.Add(this.cbPrinter8, 1, 9);
            this.tlLeft.Controls.Add(this.cbPrinter7, 1, 8);
            this.tlLeft.Controls.Add(this.cbPrinter6, 1, 7);
            this.tlLeft.Controls.Add(this.cbPrinter5, 1, 6);
            this.tlLeft.Controls.Add(this.cbPrinter4, 1, 5);
            this.tlLeft.Controls.Add(this.cbPrinter3, 1, 4);
            this.tlLeft.Controls.Add(this.cbPrinter2, 1, 3);
            this.tlLeft.Controls.Add(this.cbPrinter1, 1, 2);
            this.tlLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlLeft.Location = new System.Drawing.Point(3, 3);
            this.tlLeft.Name = "tlLeft";
            this.tlLeft.RowCount = 13;
            this.tlLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.tlLeft.Size = new System.Drawing.Size(492, 581);
            this.tlLeft.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(141, 52);
            this.panel2.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(141, 52);
            this.label1.TabIndex = 0;
            this.label1.Text = "Printer";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(3, 58);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(141, 46);
            this.label5.TabIndex = 1;
            this.label5.Text = "Receipt Priner";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbReceiptPrinter
            // 
            this.cbReceiptPrinter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbReceiptPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbReceiptPrinter.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbReceiptPrinter.FormattingEnabled = true;
            this.cbReceiptPrinter.Location = new System.Drawing.Point(150, 68);
            this.cbReceiptPrinter.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.cbReceiptPrinter.Name = "cbReceiptPrinter";
            this.cbReceiptPrinter.Size = new System.Drawing.Size(339, 33);
            this.cbReceiptPrinter.TabIndex = 11;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label22.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.label22.Location = new System.Drawing.Point(3, 518);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(141, 46);
            this.label22.TabIndex = 10;
            this.label22.Text = "Kitchen #10";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label21.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.label21.Location = new System.Drawing.Point(3, 472);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(141, 46);
            this.label21.TabIndex = 9;
            this.label21.Text = "Kitchen #9";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label20.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.label20.Location = new System.Drawing.Point(3, 426);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(141, 46);
            this.label20.TabIndex = 8;
            this.label20.Text = "Kitchen #8";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label19.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.label19.Location = new System.Drawing.Point(3, 380);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(141, 46);
            this.label19.TabIndex = 7;
            this.label19.Text = "Kitchen #7";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label16.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.label16.Location = new System.Drawing.Point(3, 334);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(141, 46);
            this.label16.TabIndex = 6;
            this.label16.Text = "Kitchen #6";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label9.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(3, 288);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(141, 46);
            this.label9.TabIndex = 5;
            this.label9.Text = "Kitchen #5";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label8.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(3, 242);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(141, 46);
            this.label8.TabIndex = 4;
            this.label8.Text = "Kitchen #4";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(3, 196);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(141, 46);
            this.label7.TabIndex = 3;
            this.label7.Text = "Kitchen #3";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(3, 150);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(141, 46);
            this.label6.TabIndex = 2;
            this.label6.Text = "Kitchen #2";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label26.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.label26.Location = new System.Drawing.Point(3, 104);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(141, 46);
            this.label26.TabIndex = 22;
            this.label26.Text = "Kitchen #1";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbPrinter10
            // 
            this.cbPrinter10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbPrinter10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrinter10.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPrinter10.FormattingEnabled = true;
            this.cbPrinter10.Location = new System.Drawing.Point(150, 528);
            this.cbPrinter10.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.cbPrinter10.Name = "cbPrinter10";
            this.cbPrinter10.Size = new System.Drawing.Size(339, 33);
            this.cbPrinter10.TabIndex = 21;
            this.cbPrinter10.SelectedIndexChanged += new System.EventHandler(this.cbPrinter10_SelectedIndexChanged);
            // 
            // cbPrinter9
            // 
            this.cbPrinter9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbPrinter9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrinter9.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPrinter9.FormattingEnabled = true;
            this.cbPrinter9.Location = new System.Drawing.Point(150, 482);
            this.cbPrinter9.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.cbPrinter9.Name = "cbPrinter9";
            this.cbPrinter9.Size = new System.Drawing.Size(339, 33);
            this.cbPrinter9.TabIndex = 20;
            // 
            // cbPrinter8
            // 
            this.cbPrinter8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbPrinter8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrinter8.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPrinter8.FormattingEnabled = true;
            this.cbPrinter8.Location = new System.Drawing.Point(150, 436);
            this.cbPrinter8.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.cbPrinter8.Name = "cbPrinter8";
            this.cbPrinter8.Size = new System.Drawing.Size(339, 33);
            this.cbPrinter8.TabIndex = 19;
            // 
            // cbPrinter7
            // 
            this.cbPrinter7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbPrinter7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrinter7.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPrinter7.FormattingEnabled = true;
            this.cbPrinter7.Location = new System.Drawing.Point(150, 390);
            this.cbPrinter7.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.cbPrinter7.Name = "cbPrinter7";
            this.cbPrinter7.Size = new System.Drawing.Size(339, 33);
            this.cbPrinter7.TabIndex = 18;
            // 
            // cbPrinter6
            // 
            this.cbPrinter6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbPrinter6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrinter6.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPrinter6.FormattingEnabled = true;
            this.cbPrinter6.Location = new System.Drawing.Point(150, 344);
            this.cbPrinter6.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.cbPrinter6.Name = "cbPrinter6";
            this.cbPrinter6.Size = new System.Drawing.Size(339, 33);
            this.cbPrinter6.TabIndex = 17;
            // 
            // cbPrinter5
            // 
            this.cbPrinter5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbPrinter5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrinter5.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPrinter5.FormattingEnabled = true;
            this.cbPrinter5.Location = new System.Drawing.Point(150, 298);
            this.cbPrinter5.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.cbPrinter5.Name = "cbPrinter5";
            this.cbPrinter5.Size = new System.Drawing.Size(339, 33);
            this.cbPrinter5.TabIndex = 16;
            // 
            // cbPrinter4
            // 
            this.cbPrinter4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbPrinter4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrinter4.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPrinter4.FormattingEnabled = true;
            this.cbPrinter4.Location = new System.Drawing.Point(150, 252);
            this.cbPrinter4.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.cbPrinter4.Name = "cbPrinter4";
            this.cbPrinter4.Size = new System.Drawing.Size(339, 33);
            this.cbPrinter4.TabIndex = 15;
            // 
            // cbPrinter3
            // 
            this.cbPrinter3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbPrinter3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrinter3.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPrinter3.FormattingEnabled = true;
            this.cbPrinter3.Location = new System.Drawing.Point(150, 206);
            this.cbPrinter3.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.cbPrinter3.Name = "cbPrinter3";
            this.cbPrinter3.Size = new System.Drawing.Size(339, 33);
            this.cbPrinter3.TabIndex = 14;
            // 
            // cbPrinter2
            // 
            this.cbPrinter2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbPrinter2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrinter2.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPrinter2.FormattingEnabled = true;
            this.cbPrinter2.Location = new System.Drawing.Point(150, 160);
            this.cbPrinter2.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.cbPrinter2.Name = "cbPrinter2";
            this.cbPrinter2.Size = new System.Drawing.Size(339, 33);
            this.cbPrinter2.TabIndex = 13;
            // 
            // cbPrinter1
            // 
            this.cbPrinter1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbPrinter1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrinter1.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPrinter1.FormattingEnabled = true;
            this.cbPrinter1.Location = new System.Drawing.Point(150, 114);
            this.cbPrinter1.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.cbPrinter1.Name = "cbPrinter1";
            this.cbPrinter1.Size = new System.Drawing.Size(339, 33);
            this.cbPrinter1.TabIndex = 23;
            // 
            // tpCreditCard
            // 
            this.tpCreditCard.Appearance.Header.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.tpCreditCard.Appearance.Header.Options.UseFont = true;
            this.tpCreditCard.Appearance.HeaderActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.tpCreditCard.Appearance.HeaderActive.Options.UseBackColor = true;
            this.tpCreditCard.Controls.Add(this.tlTax);
            this.tpCreditCard.Name = "tpCreditCard";
            this.tpCreditCard.Size = new System.Drawing.Size(996, 587);
            this.tpCreditCard.Text = "   Creditcard     ";
            // 
            // tlTax
            // 
            this.tlTax.ColumnCount = 3;
            this.tlTax.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlTax.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1F));
            this.tlTax.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49F));
            this.tlTax.Controls.Add(this.tlTaxRight, 2, 0);
            this.tlTax.Controls.Add(this.tlTaxLeft, 0, 0);
            this.tlTax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlTax.Location = new System.Drawing.Point(0, 0);
            this.tlTax.Name = "tlTax";
            this.tlTax.RowCount = 1;
            this.tlTax.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlTax.Size = new System.Drawing.Size(996, 587);
            this.tlTax.TabIndex = 3;
            // 
            // tlTaxRight
            // 
            this.tlTaxRight.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tlTaxRight.ColumnCount = 1;
            this.tlTaxRight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlTaxRight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlTaxRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlTaxRight.Location = new System.Drawing.Point(510, 3);
            this.tlTaxRight.Name = "tlTaxRight";
            this.tlTaxRight.RowCount = 4;
            this.tlTaxRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlTaxRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlTaxRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlTaxRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlTaxRight.Size = new System.Drawing.Size(483, 581);
            this.tlTaxRight.TabIndex = 2;
            // 
            // tlTaxLeft
            // 
            this.tlTaxLeft.BackColor = System.Drawing.SystemColors.Menu;
            this.tlTaxLeft.ColumnCount = 2;
            this.tlTaxLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlTaxLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tlTaxLeft.Controls.Add(this.label11, 0, 1);
            this.tlTaxLeft.Controls.Add(this.label12, 0, 3);
            this.tlTaxLeft.Controls.Add(this.label15, 0, 6);
            this.tlTaxLeft.Controls.Add(this.label13, 0, 5);
            this.tlTaxLeft.Controls.Add(this.label17, 0, 4);
            this.tlTaxLeft.Controls.Add(this.label14, 0, 8);
            this.tlTaxLeft.Controls.Add(this.txtMID, 1, 8);
            this.tlTaxLeft.Controls.Add(this.label18, 0, 7);
            this.tlTaxLeft.Controls.Add(this.txtIpAddress, 1, 3);
            this.tlTaxLeft.Controls.Add(this.txtPortNo, 1, 4);
            this.tlTaxLeft.Controls.Add(this.txtTimeOut, 1, 5);
            this.tlTaxLeft.Controls.Add(this.txtNoOfReceipt, 1, 6);
            this.tlTaxLeft.Controls.Add(this.txtProcessor, 1, 7);
            this.tlTaxLeft.Controls.Add(this.label23, 0, 2);
            this.tlTaxLeft.Controls.Add(this.cbCreditcardOption, 1, 2);
            this.tlTaxLeft.Controls.Add(this.chkCreditcardIntegration, 1, 1);
            this.tlTaxLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlTaxLeft.Location = new System.Drawing.Point(0, 0);
            this.tlTaxLeft.Margin = new System.Windows.Forms.Padding(0);
            this.tlTaxLeft.Name = "tlTaxLeft";
            this.tlTaxLeft.RowCount = 12;
            this.tlTaxLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tlTaxLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlTaxLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlTaxLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlTaxLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlTaxLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlTaxLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlTaxLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlTaxLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlTaxLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlTaxLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlTaxLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlTaxLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlTaxLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlTaxLeft.Size = new System.Drawing.Size(498, 587);
            this.tlTaxLeft.TabIndex = 1;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(3, 29);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(93, 46);
            this.label11.TabIndex = 2;
            this.label11.Text = "Integration";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label12.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(3, 121);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(93, 46);
            this.label12.TabIndex = 3;
            this.label12.Text = "Ip address";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label15.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(3, 259);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(93, 46);
            this.label15.TabIndex = 6;
            this.label15.Text = "No. of Receipt";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label13.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(3, 213);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(93, 46);
            this.label13.TabIndex = 4;
            this.label13.Text = "Timeout";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label17.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(3, 167);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(93, 46);
            this.label17.TabIndex = 105;
            this.label17.Text = "Port No.";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label14.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(3, 351);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(93, 46);
            this.label14.TabIndex = 5;
            this.label14.Text = "MID No.";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtMID
            // 
            this.txtMID.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtMID.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMID.Location = new System.Drawing.Point(102, 360);
            this.txtMID.Name = "txtMID";
            this.txtMID.Size = new System.Drawing.Size(382, 27);
            this.txtMID.TabIndex = 103;
            this.txtMID.Text = "Sales Tax";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label18.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(3, 305);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(93, 46);
            this.label18.TabIndex = 108;
            this.label18.Text = "Processor";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtIpAddress
            // 
            this.txtIpAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtIpAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIpAddress.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIpAddress.Location = new System.Drawing.Point(102, 130);
            this.txtIpAddress.Name = "txtIpAddress";
            this.txtIpAddress.Size = new System.Drawing.Size(382, 27);
            this.txtIpAddress.TabIndex = 100;
            // 
            // txtPortNo
            // 
            this.txtPortNo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtPortNo.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPortNo.Location = new System.Drawing.Point(102, 176);
            this.txtPortNo.Name = "txtPortNo";
            this.txtPortNo.Size = new System.Drawing.Size(382, 27);
            this.txtPortNo.TabIndex = 104;
            this.txtPortNo.Text = "Sales Tax";
            // 
            // txtTimeOut
            // 
            this.txtTimeOut.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtTimeOut.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTimeOut.Location = new System.Drawing.Point(102, 222);
            this.txtTimeOut.Name = "txtTimeOut";
            this.txtTimeOut.Size = new System.Drawing.Size(382, 27);
            this.txtTimeOut.TabIndex = 111;
            this.txtTimeOut.Text = "Sales Tax";
            // 
            // txtNoOfReceipt
            // 
            this.txtNoOfReceipt.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtNoOfReceipt.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNoOfReceipt.Location = new System.Drawing.Point(102, 268);
            this.txtNoOfReceipt.Name = "txtNoOfReceipt";
            this.txtNoOfReceipt.Size = new System.Drawing.Size(382, 27);
            this.txtNoOfReceipt.TabIndex = 112;
            this.txtNoOfReceipt.Text = "Sales Tax";
            // 
            // txtProcessor
            // 
            this.txtProcessor.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtProcessor.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProcessor.Location = new System.Drawing.Point(102, 314);
            this.txtProcessor.Name = "txtProcessor";
            this.txtProcessor.Size = new System.Drawing.Size(382, 27);
            this.txtProcessor.TabIndex = 113;
            this.txtProcessor.Text = "Sales Tax";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label23.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(3, 75);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(93, 46);
            this.label23.TabIndex = 114;
            this.label23.Text = "Type";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbCreditcardOption
            // 
            this.cbCreditcardOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCreditcardOption.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbCreditcardOption.FormattingEnabled = true;
            this.cbCreditcardOption.Items.AddRange(new object[] {
            "PAX S300"});
            this.cbCreditcardOption.Location = new System.Drawing.Point(102, 85);
            this.cbCreditcardOption.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.cbCreditcardOption.Name = "cbCreditcardOption";
            this.cbCreditcardOption.Size = new System.Drawing.Size(382, 33);
            this.cbCreditcardOption.TabIndex = 115;
            // 
            // chkCreditcardIntegration
            // 
            this.chkCreditcardIntegration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkCreditcardIntegration.Location = new System.Drawing.Point(119, 32);
            this.chkCreditcardIntegration.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.chkCreditcardIntegration.Name = "chkCreditcardIntegration";
            this.chkCreditcardIntegration.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.chkCreditcardIntegration.Properties.Appearance.Options.UseFont = true;
            this.chkCreditcardIntegration.Properties.Caption = "Enable";
            this.chkCreditcardIntegration.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chkCreditcardIntegration.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.chkCreditcardIntegration.Size = new System.Drawing.Size(376, 40);
            this.chkCreditcardIntegration.TabIndex = 116;
            // 
            // tpOption1
            // 
            this.tpOption1.Appearance.Header.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.tpOption1.Appearance.Header.Options.UseFont = true;
            this.tpOption1.Appearance.HeaderActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.tpOption1.Appearance.HeaderActive.Options.UseBackColor = true;
            this.tpOption1.Controls.Add(this.tlOption1);
            this.tpOption1.Name = "tpOption1";
            this.tpOption1.Size = new System.Drawing.Size(996, 587);
            this.tpOption1.Text = " Option 1 ";
            // 
            // tlOption1
            // 
            this.tlOption1.ColumnCount = 3;
            this.tlOption1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlOption1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 0.3F));
            this.tlOption1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.7F));
            this.tlOption1.Controls.Add(this.tlOption1Right, 2, 0);
            this.tlOption1.Controls.Add(this.tlOption1Left, 0, 0);
            this.tlOption1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlOption1.Location = new System.Drawing.Point(0, 0);
            this.tlOption1.Name = "tlOption1";
            this.tlOption1.RowCount = 1;
            this.tlOption1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlOption1.Size = new System.Drawing.Size(996, 587);
            this.tlOption1.TabIndex = 2;
            // 
            // tlOption1Right
            // 
            this.tlOption1Right.BackColor = System.Drawing.SystemColors.Menu;
            this.tlOption1Right.ColumnCount = 2;
            this.tlOption1Right.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlOption1Right.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tlOption1Right.Controls.Add(this.cboCatButton5, 1, 5);
            this.tlOption1Right.Controls.Add(this.cboCatButton4, 1, 4);
            this.tlOption1Right.Controls.Add(this.cboCatButton3, 1, 3);
            this.tlOption1Right.Controls.Add(this.cboCatButton2, 1, 2);
            this.tlOption1Right.Controls.Add(this.cboCatButton1, 1, 1);
            this.tlOption1Right.Controls.Add(this.label33, 0, 5);
            this.tlOption1Right.Controls.Add(this.label32, 0, 4);
            this.tlOption1Right.Controls.Add(this.label31, 0, 3);
            this.tlOption1Right.Controls.Add(this.label30, 0, 2);
            this.tlOption1Right.Controls.Add(this.label29, 0, 1);
            this.tlOption1Right.Controls.Add(this.label28, 1, 0);
            this.tlOption1Right.Controls.Add(this.tlFontSize, 0, 6);
            this.tlOption1Right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlOption1Right.Location = new System.Drawing.Point(503, 3);
            this.tlOption1Right.Name = "tlOption1Right";
            this.tlOption1Right.RowCount = 12;
            this.tlOption1Right.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlOption1Right.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlOption1Right.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlOption1Right.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlOption1Right.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlOption1Right.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlOption1Right.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlOption1Right.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlOption1Right.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlOption1Right.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlOption1Right.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlOption1Right.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlOption1Right.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlOption1Right.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlOption1Right.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlOption1Right.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlOption1Right.Size = new System.Drawing.Size(490, 581);
            this.tlOption1Right.TabIndex = 2;
            // 
            // cboCatButton5
            // 
            this.cboCatButton5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboCatButton5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCatButton5.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCatButton5.FormattingEnabled = true;
            this.cboCatButton5.Items.AddRange(new object[] {
            "Dining",
            "Takeout",
            "Delivery"});
            this.cboCatButton5.Location = new System.Drawing.Point(101, 249);
            this.cboCatButton5.Margin = new System.Windows.Forms.Padding(3, 7, 20, 3);
            this.cboCatButton5.Name = "cboCatButton5";
            this.cboCatButton5.Size = new System.Drawing.Size(369, 32);
            this.cboCatButton5.TabIndex = 134;
            this.cboCatButton5.Visible = false;
            // 
            // cboCatButton4
            // 
            this.cboCatButton4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboCatButton4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCatButton4.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCatButton4.FormattingEnabled = true;
            this.cboCatButton4.Items.AddRange(new object[] {
            "Dining",
            "Takeout",
            "Delivery"});
            this.cboCatButton4.Location = new System.Drawing.Point(101, 203);
            this.cboCatButton4.Margin = new System.Windows.Forms.Padding(3, 7, 20, 3);
            this.cboCatButton4.Name = "cboCatButton4";
            this.cboCatButton4.Size = new System.Drawing.Size(369, 32);
            this.cboCatButton4.TabIndex = 133;
            this.cboCatButton4.Visible = false;
            // 
            // cboCatButton3
            // 
            this.cboCatButton3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboCatButton3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCatButton3.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCatButton3.FormattingEnabled = true;
            this.cboCatButton3.Items.AddRange(new object[] {
            "None",
            "Dining",
            "Takeout",
            "Quick Order"});
            this.cboCatButton3.Location = new System.Drawing.Point(101, 157);
            this.cboCatButton3.Margin = new System.Windows.Forms.Padding(3, 7, 20, 3);
            this.cboCatButton3.Name = "cboCatButton3";
            this.cboCatButton3.Size = new System.Drawing.Size(369, 32);
            this.cboCatButton3.TabIndex = 132;
            // 
            // cboCatButton2
            // 
            this.cboCatButton2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboCatButton2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCatButton2.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCatButton2.FormattingEnabled = true;
            this.cboCatButton2.Items.AddRange(new object[] {
            "None",
            "Dining",
            "Takeout",
            "Quick Order"});
            this.cboCatButton2.Location = new System.Drawing.Point(101, 111);
            this.cboCatButton2.Margin = new System.Windows.Forms.Padding(3, 7, 20, 3);
            this.cboCatButton2.Name = "cboCatButton2";
            this.cboCatButton2.Size = new System.Drawing.Size(369, 32);
            this.cboCatButton2.TabIndex = 131;
            // 
            // cboCatButton1
            // 
            this.cboCatButton1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboCatButton1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCatButton1.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCatButton1.FormattingEnabled = true;
            this.cboCatButton1.Items.AddRange(new object[] {
            "None",
            "Dining",
            "Takeout",
            "Quick Order"});
            this.cboCatButton1.Location = new System.Drawing.Point(101, 65);
            this.cboCatButton1.Margin = new System.Windows.Forms.Padding(3, 7, 20, 3);
            this.cboCatButton1.Name = "cboCatButton1";
            this.cboCatButton1.Size = new System.Drawing.Size(369, 32);
            this.cboCatButton1.TabIndex = 130;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label33.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(3, 242);
            this.label33.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(85, 46);
            this.label33.TabIndex = 129;
            this.label33.Text = "5th";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label33.Visible = false;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label32.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.Location = new System.Drawing.Point(3, 196);
            this.label32.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(85, 46);
            this.label32.TabIndex = 128;
            this.label32.Text = "4th";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label32.Visible = false;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label31.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.Location = new System.Drawing.Point(3, 150);
            this.label31.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(85, 46);
            this.label31.TabIndex = 127;
            this.label31.Text = "3rd";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label30.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(3, 104);
            this.label30.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(85, 46);
            this.label30.TabIndex = 126;
            this.label30.Text = "2nd";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label29.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(3, 58);
            this.label29.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(85, 46);
            this.label29.TabIndex = 125;
            this.label29.Text = "1st";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label28.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(101, 0);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(386, 58);
            this.label28.TabIndex = 124;
            this.label28.Text = "Catetory Buttons";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tlFontSize
            // 
            this.tlFontSize.ColumnCount = 2;
            this.tlOption1Right.SetColumnSpan(this.tlFontSize, 2);
            this.tlFontSize.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlFontSize.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlFontSize.Controls.Add(this.label40, 0, 2);
            this.tlFontSize.Controls.Add(this.label41, 0, 1);
            this.tlFontSize.Controls.Add(this.label39, 0, 0);
            this.tlFontSize.Controls.Add(this.cboTableFontSize, 1, 0);
            this.tlFontSize.Controls.Add(this.cboTakeoutButtonSize, 1, 1);
            this.tlFontSize.Controls.Add(this.cboMenuFontSize, 1, 2);
            this.tlFontSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlFontSize.Location = new System.Drawing.Point(0, 288);
            this.tlFontSize.Margin = new System.Windows.Forms.Padding(0);
            this.tlFontSize.Name = "tlFontSize";
            this.tlFontSize.RowCount = 3;
            this.tlOption1Right.SetRowSpan(this.tlFontSize, 3);
            this.tlFontSize.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.332F));
            this.tlFontSize.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.329F));
            this.tlFontSize.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.339F));
            this.tlFontSize.Size = new System.Drawing.Size(490, 138);
            this.tlFontSize.TabIndex = 135;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label40.Font = new System.Drawing.Font("Tahoma", 11.5F, System.Drawing.FontStyle.Bold);
            this.label40.Location = new System.Drawing.Point(3, 90);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(239, 48);
            this.label40.TabIndex = 125;
            this.label40.Text = "Menu Button Font Size";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label41.Font = new System.Drawing.Font("Tahoma", 11.5F, System.Drawing.FontStyle.Bold);
            this.label41.Location = new System.Drawing.Point(3, 45);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(239, 45);
            this.label41.TabIndex = 124;
            this.label41.Text = "Takeout Button Font Size";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label39.Font = new System.Drawing.Font("Tahoma", 11.5F, System.Drawing.FontStyle.Bold);
            this.label39.Location = new System.Drawing.Point(3, 0);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(239, 45);
            this.label39.TabIndex = 120;
            this.label39.Text = "Table Button Font Size";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboTableFontSize
            // 
            this.cboTableFontSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboTableFontSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTableFontSize.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTableFontSize.FormattingEnabled = true;
            this.cboTableFontSize.Items.AddRange(new object[] {
            "SS",
            "S",
            "M",
            "L",
            "XL"});
            this.cboTableFontSize.Location = new System.Drawing.Point(248, 7);
            this.cboTableFontSize.Margin = new System.Windows.Forms.Padding(3, 7, 20, 3);
            this.cboTableFontSize.Name = "cboTableFontSize";
            this.cboTableFontSize.Size = new System.Drawing.Size(222, 32);
            this.cboTableFontSize.TabIndex = 135;
            // 
            // cboTakeoutButtonSize
            // 
            this.cboTakeoutButtonSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboTakeoutButtonSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTakeoutButtonSize.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTakeoutButtonSize.FormattingEnabled = true;
            this.cboTakeoutButtonSize.Items.AddRange(new object[] {
            "SS",
            "S",
            "M",
            "L",
            "XL"});
            this.cboTakeoutButtonSize.Location = new System.Drawing.Point(248, 52);
            this.cboTakeoutButtonSize.Margin = new System.Windows.Forms.Padding(3, 7, 20, 3);
            this.cboTakeoutButtonSize.Name = "cboTakeoutButtonSize";
            this.cboTakeoutButtonSize.Size = new System.Drawing.Size(222, 32);
            this.cboTakeoutButtonSize.TabIndex = 136;
            // 
            // cboMenuFontSize
            // 
            this.cboMenuFontSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboMenuFontSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMenuFontSize.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboMenuFontSize.FormattingEnabled = true;
            this.cboMenuFontSize.Items.AddRange(new object[] {
            "SS",
            "S",
            "M",
            "L",
            "XL"});
            this.cboMenuFontSize.Location = new System.Drawing.Point(248, 97);
            this.cboMenuFontSize.Margin = new System.Windows.Forms.Padding(3, 7, 20, 3);
            this.cboMenuFontSize.Name = "cboMenuFontSize";
            this.cboMenuFontSize.Size = new System.Drawing.Size(222, 32);
            this.cboMenuFontSize.TabIndex = 137;
            // 
            // tlOption1Left
            // 
            this.tlOption1Left.BackColor = System.Drawing.SystemColors.Menu;
            this.tlOption1Left.ColumnCount = 2;
            this.tlOption1Left.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlOption1Left.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tlOption1Left.Controls.Add(this.chkAllowItemMerge, 0, 1);
            this.tlOption1Left.Controls.Add(this.label10, 1, 1);
            this.tlOption1Left.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlOption1Left.Location = new System.Drawing.Point(3, 3);
            this.tlOption1Left.Name = "tlOption1Left";
            this.tlOption1Left.RowCount = 12;
            this.tlOption1Left.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlOption1Left.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlOption1Left.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlOption1Left.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlOption1Left.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlOption1Left.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlOption1Left.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlOption1Left.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlOption1Left.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlOption1Left.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlOption1Left.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlOption1Left.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlOption1Left.Size = new System.Drawing.Size(492, 581);
            this.tlOption1Left.TabIndex = 1;
            // 
            // chkAllowItemMerge
            // 
            this.chkAllowItemMerge.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkAllowItemMerge.Location = new System.Drawing.Point(45, 61);
            this.chkAllowItemMerge.Name = "chkAllowItemMerge";
            this.chkAllowItemMerge.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkAllowItemMerge.Properties.Appearance.Options.UseFont = true;
            this.chkAllowItemMerge.Properties.Caption = "";
            this.chkAllowItemMerge.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chkAllowItemMerge.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.chkAllowItemMerge.Size = new System.Drawing.Size(50, 40);
            this.chkAllowItemMerge.TabIndex = 30;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label10.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(101, 58);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(388, 46);
            this.label10.TabIndex = 31;
            this.label10.Text = "Allow Item Merge";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tpOption2
            // 
            this.tpOption2.Appearance.Header.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.tpOption2.Appearance.Header.Options.UseFont = true;
            this.tpOption2.Appearance.HeaderActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.tpOption2.Appearance.HeaderActive.Options.UseBackColor = true;
            this.tpOption2.Name = "tpOption2";
            this.tpOption2.Size = new System.Drawing.Size(996, 587);
            this.tpOption2.Text = " Option 2 ";
            // 
            // frmStation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.ControlBox = false;
            this.Controls.Add(this.tlStation);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmStation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmStation";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmStation_Load);
            this.tlStationBottom.ResumeLayout(false);
            this.tlStation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tcControl)).EndInit();
            this.tcControl.ResumeLayout(false);
            this.tpGeneral.ResumeLayout(false);
            this.tlGeneral.ResumeLayout(false);
            this.tlGeneralLeft.ResumeLayout(false);
            this.tlGeneralLeft.PerformLayout();
            this.tpHardware.ResumeLayout(false);
            this.tlMain.ResumeLayout(false);
            this.tlRIght.ResumeLayout(false);
            this.tlRIght.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkForceCutPrinter.Properties)).EndInit();
            this.tlLeft.ResumeLayout(false);
            this.tlLeft.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.tpCreditCard.ResumeLayout(false);
            this.tlTax.ResumeLayout(false);
            this.tlTaxLeft.ResumeLayout(false);
            this.tlTaxLeft.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCreditcardIntegration.Properties)).EndInit();
            this.tpOption1.ResumeLayout(false);
            this.tlOption1.ResumeLayout(false);
            this.tlOption1Right.ResumeLayout(false);
            this.tlOption1Right.PerformLayout();
            this.tlFontSize.ResumeLayout(false);
            this.tlFontSize.PerformLayout();
            this.tlOption1Left.ResumeLayout(false);
            this.tlOption1Left.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowItemMerge.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
