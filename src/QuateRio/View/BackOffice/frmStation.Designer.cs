namespace QuateRio.View.BackOffice
{
    partial class frmStation
    {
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
            this.lblChargingStation = new System.Windows.Forms.Label();
            this.chkChargingStatioin = new DevExpress.XtraEditors.CheckEdit();
            this.label65 = new System.Windows.Forms.Label();
            this.chkPolling = new DevExpress.XtraEditors.CheckEdit();
            this.label61 = new System.Windows.Forms.Label();
            this.cbKitchenDName = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.chkServer = new DevExpress.XtraEditors.CheckEdit();
            this.tlBackupFolder = new System.Windows.Forms.TableLayoutPanel();
            this.txtBackupFolder = new System.Windows.Forms.TextBox();
            this.btnBackupFolder = new DevExpress.XtraEditors.SimpleButton();
            this.label48 = new System.Windows.Forms.Label();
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
            this.tpPrinter = new DevExpress.XtraTab.XtraTabPage();
            this.tlMain = new System.Windows.Forms.TableLayoutPanel();
            this.tlRIght = new System.Windows.Forms.TableLayoutPanel();
            this.cbLabel3Kind = new System.Windows.Forms.ComboBox();
            this.cbLabel2Kind = new System.Windows.Forms.ComboBox();
            this.cbLabel1Kind = new System.Windows.Forms.ComboBox();
            this.label69 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.cbLabel3 = new System.Windows.Forms.ComboBox();
            this.cbLabel2 = new System.Windows.Forms.ComboBox();
            this.cbLabel1 = new System.Windows.Forms.ComboBox();
            this.label44 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.cbOrderSheet1 = new System.Windows.Forms.ComboBox();
            this.cbOrderSheet2 = new System.Windows.Forms.ComboBox();
            this.cbOrderSheet3 = new System.Windows.Forms.ComboBox();
            this.chkForceCutOrderSheet1 = new DevExpress.XtraEditors.CheckEdit();
            this.chkForceCutOrderSheet2 = new DevExpress.XtraEditors.CheckEdit();
            this.chkForceCutOrderSheet3 = new DevExpress.XtraEditors.CheckEdit();
            this.label38 = new System.Windows.Forms.Label();
            this.tlLeft = new System.Windows.Forms.TableLayoutPanel();
            this.chkForceCutPrinter = new DevExpress.XtraEditors.CheckEdit();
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
            this.chkForceCutKitchen1 = new DevExpress.XtraEditors.CheckEdit();
            this.chkForceCutKitchen2 = new DevExpress.XtraEditors.CheckEdit();
            this.chkForceCutKitchen3 = new DevExpress.XtraEditors.CheckEdit();
            this.chkForceCutKitchen4 = new DevExpress.XtraEditors.CheckEdit();
            this.chkForceCutKitchen5 = new DevExpress.XtraEditors.CheckEdit();
            this.chkForceCutKitchen6 = new DevExpress.XtraEditors.CheckEdit();
            this.chkForceCutKitchen7 = new DevExpress.XtraEditors.CheckEdit();
            this.chkForceCutKitchen8 = new DevExpress.XtraEditors.CheckEdit();
            this.chkForceCutKitchen9 = new DevExpress.XtraEditors.CheckEdit();
            this.chkForceCutKitchen10 = new DevExpress.XtraEditors.CheckEdit();
            this.label35 = new System.Windows.Forms.Label();
            this.tpCreditCard = new DevExpress.XtraTab.XtraTabPage();
            this.tlTax = new System.Windows.Forms.TableLayoutPanel();
            this.tlTaxRight = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel26 = new System.Windows.Forms.TableLayoutPanel();
            this.btnCreditcardTerminal = new DevExpress.XtraEditors.SimpleButton();
            this.cboAutoBatchTime = new System.Windows.Forms.ComboBox();
            this.label138 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.tlTaxLeft = new System.Windows.Forms.TableLayoutPanel();
            this.chkNoCCReceiptToInvPrinter = new DevExpress.XtraEditors.CheckEdit();
            this.chkSignature = new DevExpress.XtraEditors.CheckEdit();
            this.label47 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.chkTipGuideCCard = new DevExpress.XtraEditors.CheckEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txtMID = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtIpAddress = new System.Windows.Forms.TextBox();
            this.txtPortNo = new System.Windows.Forms.TextBox();
            this.txtTimeOut = new System.Windows.Forms.TextBox();
            this.txtProcessor = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.cbCreditcardOption = new System.Windows.Forms.ComboBox();
            this.chkCreditcardIntegration = new DevExpress.XtraEditors.CheckEdit();
            this.tpOption1 = new DevExpress.XtraTab.XtraTabPage();
            this.tlOption1 = new System.Windows.Forms.TableLayoutPanel();
            this.tlOption1Right = new System.Windows.Forms.TableLayoutPanel();
            this.label66 = new System.Windows.Forms.Label();
            this.chkDisableScreenKeyboard = new DevExpress.XtraEditors.CheckEdit();
            this.label63 = new System.Windows.Forms.Label();
            this.cboFingerReader = new System.Windows.Forms.ComboBox();
            this.label62 = new System.Windows.Forms.Label();
            this.chkDisableTimeClock = new DevExpress.XtraEditors.CheckEdit();
            this.cboNFCReader = new System.Windows.Forms.ComboBox();
            this.label46 = new System.Windows.Forms.Label();
            this.cboCallerIdPort = new System.Windows.Forms.ComboBox();
            this.cboPoleDisplay = new System.Windows.Forms.ComboBox();
            this.cboCallerID = new System.Windows.Forms.ComboBox();
            this.label49 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.chkAllowItemMerge = new DevExpress.XtraEditors.CheckEdit();
            this.tlOption1Left = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.label60 = new System.Windows.Forms.Label();
            this.chkCashCopyOnNoReceipt = new DevExpress.XtraEditors.CheckEdit();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.label59 = new System.Windows.Forms.Label();
            this.chkMerchantCopyOnNoReceipt = new DevExpress.XtraEditors.CheckEdit();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.chkOffReceiptPrompt = new DevExpress.XtraEditors.CheckEdit();
            this.label58 = new System.Windows.Forms.Label();
            this.txtInterval = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.chkScreenTip = new DevExpress.XtraEditors.CheckEdit();
            this.label45 = new System.Windows.Forms.Label();
            this.tlScreenReceipt = new System.Windows.Forms.TableLayoutPanel();
            this.chkScreenReceipt = new DevExpress.XtraEditors.CheckEdit();
            this.label55 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.chk2ndDisp = new DevExpress.XtraEditors.CheckEdit();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteSlide2 = new DevExpress.XtraEditors.SimpleButton();
            this.slideBox4 = new System.Windows.Forms.PictureBox();
            this.slideBox3 = new System.Windows.Forms.PictureBox();
            this.slideBox2 = new System.Windows.Forms.PictureBox();
            this.slideBox1 = new System.Windows.Forms.PictureBox();
            this.btnDeleteSlide1 = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.txtSlideFolder = new System.Windows.Forms.TextBox();
            this.btnSlideFolder = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.chkTextReceipt = new DevExpress.XtraEditors.CheckEdit();
            this.label39 = new System.Windows.Forms.Label();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.label52 = new System.Windows.Forms.Label();
            this.chkSlideShow = new DevExpress.XtraEditors.CheckEdit();
            this.tpOption2 = new DevExpress.XtraTab.XtraTabPage();
            this.tlOption2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.cboCatButton5 = new System.Windows.Forms.ComboBox();
            this.cboCatButton4 = new System.Windows.Forms.ComboBox();
            this.cboCatButton3 = new System.Windows.Forms.ComboBox();
            this.cboCatButton2 = new System.Windows.Forms.ComboBox();
            this.tlFontSize = new System.Windows.Forms.TableLayoutPanel();
            this.label29 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.cboTableFontSize = new System.Windows.Forms.ComboBox();
            this.cboTakeoutButtonSize = new System.Windows.Forms.ComboBox();
            this.cboMenuFontSize = new System.Windows.Forms.ComboBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.cboCatButton1 = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.tlStationBottom.SuspendLayout();
            this.tlStation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tcControl)).BeginInit();
            this.tcControl.SuspendLayout();
            this.tpGeneral.SuspendLayout();
            this.tlGeneral.SuspendLayout();
            this.tlGeneralLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkChargingStatioin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPolling.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkServer.Properties)).BeginInit();
            this.tlBackupFolder.SuspendLayout();
            this.tpPrinter.SuspendLayout();
            this.tlMain.SuspendLayout();
            this.tlRIght.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkForceCutOrderSheet1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkForceCutOrderSheet2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkForceCutOrderSheet3.Properties)).BeginInit();
            this.tlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkForceCutPrinter.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkForceCutKitchen1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkForceCutKitchen2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkForceCutKitchen3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkForceCutKitchen4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkForceCutKitchen5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkForceCutKitchen6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkForceCutKitchen7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkForceCutKitchen8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkForceCutKitchen9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkForceCutKitchen10.Properties)).BeginInit();
            this.tpCreditCard.SuspendLayout();
            this.tlTax.SuspendLayout();
            this.tlTaxRight.SuspendLayout();
            this.tableLayoutPanel26.SuspendLayout();
            this.tlTaxLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoCCReceiptToInvPrinter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSignature.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTipGuideCCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCreditcardIntegration.Properties)).BeginInit();
            this.tpOption1.SuspendLayout();
            this.tlOption1.SuspendLayout();
            this.tlOption1Right.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDisableScreenKeyboard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDisableTimeClock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowItemMerge.Properties)).BeginInit();
            this.tlOption1Left.SuspendLayout();
            this.tableLayoutPanel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCashCopyOnNoReceipt.Properties)).BeginInit();
            this.tableLayoutPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkMerchantCopyOnNoReceipt.Properties)).BeginInit();
            this.tableLayoutPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkOffReceiptPrompt.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkScreenTip.Properties)).BeginInit();
            this.tlScreenReceipt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkScreenReceipt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk2ndDisp.Properties)).BeginInit();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slideBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slideBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slideBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slideBox1)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkTextReceipt.Properties)).BeginInit();
            this.tableLayoutPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSlideShow.Properties)).BeginInit();
            this.tpOption2.SuspendLayout();
            this.tlOption2.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tlFontSize.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnOK.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.btnOK.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.btnOK.Appearance.Options.UseFont = true;
            this.btnOK.Appearance.Options.UseForeColor = true;
            this.btnOK.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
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
            this.tlStationBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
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
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(30)))), ((int)(((byte)(45)))));
            this.btnCancel.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.btnCancel.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.Appearance.Options.UseForeColor = true;
            this.btnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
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
            this.tlStation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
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
            this.tpPrinter,
            this.tpCreditCard,
            this.tpOption1,
            this.tpOption2});
            // 
            // tpGeneral
            // 
            this.tpGeneral.Appearance.Header.Font = new System.Drawing.Font("Century Gothic", 20F, System.Drawing.FontStyle.Bold);
            this.tpGeneral.Appearance.Header.Options.UseFont = true;
            this.tpGeneral.Appearance.HeaderActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.tpGeneral.Appearance.HeaderActive.Options.UseBackColor = true;
            this.tpGeneral.Controls.Add(this.tlGeneral);
            this.tpGeneral.Name = "tpGeneral";
            this.tpGeneral.Size = new System.Drawing.Size(996, 588);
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
            this.tlGeneral.Size = new System.Drawing.Size(996, 588);
            this.tlGeneral.TabIndex = 0;
            // 
            // tlGeneralRight
            // 
            this.tlGeneralRight.BackColor = System.Drawing.SystemColors.Menu;
            this.tlGeneralRight.ColumnCount = 2;
            this.tlGeneralRight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlGeneralRight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tlGeneralRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlGeneralRight.Location = new System.Drawing.Point(503, 3);
            this.tlGeneralRight.Name = "tlGeneralRight";
            this.tlGeneralRight.RowCount = 13;
            this.tlGeneralRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tlGeneralRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlGeneralRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlGeneralRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlGeneralRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlGeneralRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlGeneralRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlGeneralRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlGeneralRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlGeneralRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlGeneralRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlGeneralRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlGeneralRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3F));
            this.tlGeneralRight.Size = new System.Drawing.Size(490, 582);
            this.tlGeneralRight.TabIndex = 0;
            // 
            // tlGeneralLeft
            // 
            this.tlGeneralLeft.BackColor = System.Drawing.SystemColors.Menu;
            this.tlGeneralLeft.ColumnCount = 2;
            this.tlGeneralLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlGeneralLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tlGeneralLeft.Controls.Add(this.lblChargingStation, 1, 9);
            this.tlGeneralLeft.Controls.Add(this.chkChargingStatioin, 0, 9);
            this.tlGeneralLeft.Controls.Add(this.label65, 1, 2);
            this.tlGeneralLeft.Controls.Add(this.chkPolling, 0, 2);
            this.tlGeneralLeft.Controls.Add(this.label61, 0, 12);
            this.tlGeneralLeft.Controls.Add(this.cbKitchenDName, 1, 12);
            this.tlGeneralLeft.Controls.Add(this.label34, 1, 1);
            this.tlGeneralLeft.Controls.Add(this.chkServer, 0, 1);
            this.tlGeneralLeft.Controls.Add(this.tlBackupFolder, 1, 13);
            this.tlGeneralLeft.Controls.Add(this.label48, 0, 13);
            this.tlGeneralLeft.Controls.Add(this.label25, 0, 11);
            this.tlGeneralLeft.Controls.Add(this.label24, 0, 10);
            this.tlGeneralLeft.Controls.Add(this.panel1, 0, 0);
            this.tlGeneralLeft.Controls.Add(this.label2, 0, 3);
            this.tlGeneralLeft.Controls.Add(this.label3, 0, 5);
            this.tlGeneralLeft.Controls.Add(this.label4, 0, 6);
            this.tlGeneralLeft.Controls.Add(this.txtStationNo, 1, 3);
            this.tlGeneralLeft.Controls.Add(this.txtStationName, 1, 5);
            this.tlGeneralLeft.Controls.Add(this.cbOperationType, 1, 6);
            this.tlGeneralLeft.Controls.Add(this.txtDatabaseName, 1, 10);
            this.tlGeneralLeft.Controls.Add(this.txtDatabasePort, 1, 11);
            this.tlGeneralLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlGeneralLeft.Location = new System.Drawing.Point(3, 3);
            this.tlGeneralLeft.Name = "tlGeneralLeft";
            this.tlGeneralLeft.RowCount = 14;
            this.tlGeneralLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tlGeneralLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlGeneralLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlGeneralLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlGeneralLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 1F));
            this.tlGeneralLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlGeneralLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlGeneralLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlGeneralLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.tlGeneralLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlGeneralLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlGeneralLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlGeneralLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlGeneralLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlGeneralLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlGeneralLeft.Size = new System.Drawing.Size(492, 582);
            this.tlGeneralLeft.TabIndex = 1;
            // 
            // lblChargingStation
            // 
            this.lblChargingStation.AutoSize = true;
            this.lblChargingStation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblChargingStation.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.lblChargingStation.Location = new System.Drawing.Point(101, 344);
            this.lblChargingStation.Name = "lblChargingStation";
            this.lblChargingStation.Size = new System.Drawing.Size(388, 46);
            this.lblChargingStation.TabIndex = 130;
            this.lblChargingStation.Text = "Self Market Station";
            this.lblChargingStation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblChargingStation.Visible = false;
            // 
            // chkChargingStatioin
            // 
            this.chkChargingStatioin.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkChargingStatioin.Location = new System.Drawing.Point(45, 347);
            this.chkChargingStatioin.Name = "chkChargingStatioin";
            this.chkChargingStatioin.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkChargingStatioin.Properties.Appearance.Options.UseFont = true;
            this.chkChargingStatioin.Properties.Caption = "";
            this.chkChargingStatioin.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chkChargingStatioin.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.chkChargingStatioin.Size = new System.Drawing.Size(50, 40);
            this.chkChargingStatioin.TabIndex = 129;
            this.chkChargingStatioin.Visible = false;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label65.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label65.Location = new System.Drawing.Point(101, 98);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(388, 46);
            this.label65.TabIndex = 128;
            this.label65.Text = "  Polling Station for Online Orders";
            this.label65.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkPolling
            // 
            this.chkPolling.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkPolling.Location = new System.Drawing.Point(45, 101);
            this.chkPolling.Name = "chkPolling";
            this.chkPolling.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkPolling.Properties.Appearance.Options.UseFont = true;
            this.chkPolling.Properties.Caption = "";
            this.chkPolling.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chkPolling.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.chkPolling.Size = new System.Drawing.Size(50, 40);
            this.chkPolling.TabIndex = 127;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label61.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label61.Location = new System.Drawing.Point(3, 482);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(92, 46);
            this.label61.TabIndex = 126;
            this.label61.Text = "Kitchen Display";
            this.label61.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbKitchenDName
            // 
            this.cbKitchenDName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKitchenDName.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbKitchenDName.FormattingEnabled = true;
            this.cbKitchenDName.Items.AddRange(new object[] {
            "None",
            "Display1",
            "Display2",
            "Display3",
            "Display4",
            "Display5"});
            this.cbKitchenDName.Location = new System.Drawing.Point(101, 492);
            this.cbKitchenDName.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.cbKitchenDName.Name = "cbKitchenDName";
            this.cbKitchenDName.Size = new System.Drawing.Size(382, 31);
            this.cbKitchenDName.TabIndex = 125;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label34.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label34.Location = new System.Drawing.Point(101, 52);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(388, 46);
            this.label34.TabIndex = 124;
            this.label34.Text = "  Database Server";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkServer
            // 
            this.chkServer.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkServer.Location = new System.Drawing.Point(45, 55);
            this.chkServer.Name = "chkServer";
            this.chkServer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkServer.Properties.Appearance.Options.UseFont = true;
            this.chkServer.Properties.Caption = "";
            this.chkServer.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chkServer.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.chkServer.Size = new System.Drawing.Size(50, 40);
            this.chkServer.TabIndex = 123;
            // 
            // tlBackupFolder
            // 
            this.tlBackupFolder.ColumnCount = 2;
            this.tlBackupFolder.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tlBackupFolder.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlBackupFolder.Controls.Add(this.txtBackupFolder, 0, 0);
            this.tlBackupFolder.Controls.Add(this.btnBackupFolder, 1, 0);
            this.tlBackupFolder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlBackupFolder.Location = new System.Drawing.Point(99, 529);
            this.tlBackupFolder.Margin = new System.Windows.Forms.Padding(1);
            this.tlBackupFolder.Name = "tlBackupFolder";
            this.tlBackupFolder.RowCount = 1;
            this.tlBackupFolder.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlBackupFolder.Size = new System.Drawing.Size(392, 52);
            this.tlBackupFolder.TabIndex = 122;
            // 
            // txtBackupFolder
            // 
            this.txtBackupFolder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBackupFolder.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBackupFolder.Location = new System.Drawing.Point(3, 10);
            this.txtBackupFolder.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.txtBackupFolder.Name = "txtBackupFolder";
            this.txtBackupFolder.Size = new System.Drawing.Size(307, 30);
            this.txtBackupFolder.TabIndex = 44;
            this.txtBackupFolder.Text = "0";
            this.txtBackupFolder.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBackupFolder.Visible = false;
            // 
            // btnBackupFolder
            // 
            this.btnBackupFolder.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnBackupFolder.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnBackupFolder.Appearance.Options.UseFont = true;
            this.btnBackupFolder.Appearance.Options.UseTextOptions = true;
            this.btnBackupFolder.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnBackupFolder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnBackupFolder.Location = new System.Drawing.Point(316, 3);
            this.btnBackupFolder.Name = "btnBackupFolder";
            this.btnBackupFolder.Size = new System.Drawing.Size(73, 46);
            this.btnBackupFolder.TabIndex = 0;
            this.btnBackupFolder.Text = "Choose Folder";
            this.btnBackupFolder.Visible = false;
            this.btnBackupFolder.Click += new System.EventHandler(this.btnBackupFolder_Click);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label48.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label48.Location = new System.Drawing.Point(3, 528);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(92, 54);
            this.label48.TabIndex = 121;
            this.label48.Text = "Local Backup Folder";
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label48.Visible = false;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label25.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(3, 436);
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
            this.label24.Location = new System.Drawing.Point(3, 390);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(92, 46);
            this.label24.TabIndex = 117;
            this.label24.Text = "Server Name";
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
            this.label2.Location = new System.Drawing.Point(3, 144);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(92, 46);
            this.label2.TabIndex = 1;
            this.label2.Text = "Station No.";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(3, 195);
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
            this.label4.Location = new System.Drawing.Point(3, 241);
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
            this.txtStationNo.Location = new System.Drawing.Point(101, 153);
            this.txtStationNo.Name = "txtStationNo";
            this.txtStationNo.Size = new System.Drawing.Size(382, 28);
            this.txtStationNo.TabIndex = 101;
            this.txtStationNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtStationNo.Click += new System.EventHandler(this.TextBox_Click);
            this.txtStationNo.Enter += new System.EventHandler(this.TextBox_Enter);
            this.txtStationNo.Leave += new System.EventHandler(this.txtStationNo_Leave);
            // 
            // txtStationName
            // 
            this.txtStationName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtStationName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtStationName.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStationName.Location = new System.Drawing.Point(101, 204);
            this.txtStationName.Name = "txtStationName";
            this.txtStationName.Size = new System.Drawing.Size(382, 27);
            this.txtStationName.TabIndex = 102;
            this.txtStationName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtStationName.Click += new System.EventHandler(this.TextBox_Click);
            this.txtStationName.Enter += new System.EventHandler(this.TextBox_Enter);
            this.txtStationName.Leave += new System.EventHandler(this.TextBox_Leave);
            // 
            // cbOperationType
            // 
            this.cbOperationType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOperationType.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbOperationType.FormattingEnabled = true;
            this.cbOperationType.Items.AddRange(new object[] {
            "Regular",
            "Self POS(Contoso Power)",
            "Notification",
            "Mobile Mode"});
            this.cbOperationType.Location = new System.Drawing.Point(101, 251);
            this.cbOperationType.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.cbOperationType.Name = "cbOperationType";
            this.cbOperationType.Size = new System.Drawing.Size(382, 31);
            this.cbOperationType.TabIndex = 116;
            this.cbOperationType.SelectedIndexChanged += new System.EventHandler(this.cbOperationType_SelectedIndexChanged);
            // 
            // txtDatabaseName
            // 
            this.txtDatabaseName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtDatabaseName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDatabaseName.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDatabaseName.Location = new System.Drawing.Point(101, 399);
            this.txtDatabaseName.Name = "txtDatabaseName";
            this.txtDatabaseName.Size = new System.Drawing.Size(382, 27);
            this.txtDatabaseName.TabIndex = 118;
            this.txtDatabaseName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDatabaseName.Click += new System.EventHandler(this.TextBox_Click);
            this.txtDatabaseName.Enter += new System.EventHandler(this.TextBox_Enter);
            this.txtDatabaseName.Leave += new System.EventHandler(this.TextBox_Leave);
            // 
            // txtDatabasePort
            // 
            this.txtDatabasePort.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtDatabasePort.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDatabasePort.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDatabasePort.Location = new System.Drawing.Point(101, 445);
            this.txtDatabasePort.Name = "txtDatabasePort";
            this.txtDatabasePort.Size = new System.Drawing.Size(382, 27);
            this.txtDatabasePort.TabIndex = 120;
            this.txtDatabasePort.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDatabasePort.Click += new System.EventHandler(this.TextBox_Click);
            this.txtDatabasePort.Enter += new System.EventHandler(this.TextBox_Enter);
            this.txtDatabasePort.Leave += new System.EventHandler(this.TextBox_Leave);
            // 
            // tpPrinter
            // 
            this.tpPrinter.Appearance.Header.Font = new System.Drawing.Font("Century Gothic", 20F, System.Drawing.FontStyle.Bold);
            this.tpPrinter.Appearance.Header.Options.UseFont = true;
            this.tpPrinter.Appearance.HeaderActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.tpPrinter.Appearance.HeaderActive.Options.UseBackColor = true;
            this.tpPrinter.Controls.Add(this.tlMain);
            this.tpPrinter.Name = "tpPrinter";
            this.tpPrinter.Size = new System.Drawing.Size(996, 588);
            this.tpPrinter.Text = "  Printer   ";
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
            this.tlMain.Size = new System.Drawing.Size(996, 588);
            this.tlMain.TabIndex = 1;
            // 
            // tlRIght
            // 
            this.tlRIght.BackColor = System.Drawing.SystemColors.Menu;
            this.tlRIght.ColumnCount = 3;
            this.tlRIght.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlRIght.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tlRIght.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlRIght.Controls.Add(this.cbLabel3Kind, 1, 11);
            this.tlRIght.Controls.Add(this.cbLabel2Kind, 1, 9);
            this.tlRIght.Controls.Add(this.cbLabel1Kind, 1, 7);
            this.tlRIght.Controls.Add(this.label69, 0, 11);
            this.tlRIght.Controls.Add(this.label68, 0, 9);
            this.tlRIght.Controls.Add(this.label67, 0, 7);
            this.tlRIght.Controls.Add(this.cbLabel3, 1, 10);
            this.tlRIght.Controls.Add(this.cbLabel2, 1, 8);
            this.tlRIght.Controls.Add(this.cbLabel1, 1, 6);
            this.tlRIght.Controls.Add(this.label44, 0, 10);
            this.tlRIght.Controls.Add(this.label43, 0, 8);
            this.tlRIght.Controls.Add(this.label42, 0, 6);
            this.tlRIght.Controls.Add(this.label27, 0, 2);
            this.tlRIght.Controls.Add(this.label36, 0, 3);
            this.tlRIght.Controls.Add(this.label37, 0, 4);
            this.tlRIght.Controls.Add(this.cbOrderSheet1, 1, 2);
            this.tlRIght.Controls.Add(this.cbOrderSheet2, 1, 3);
            this.tlRIght.Controls.Add(this.cbOrderSheet3, 1, 4);
            this.tlRIght.Controls.Add(this.chkForceCutOrderSheet1, 2, 2);
            this.tlRIght.Controls.Add(this.chkForceCutOrderSheet2, 2, 3);
            this.tlRIght.Controls.Add(this.chkForceCutOrderSheet3, 2, 4);
            this.tlRIght.Controls.Add(this.label38, 2, 0);
            this.tlRIght.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlRIght.Location = new System.Drawing.Point(503, 3);
            this.tlRIght.Name = "tlRIght";
            this.tlRIght.RowCount = 13;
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
            this.tlRIght.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlRIght.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.tlRIght.Size = new System.Drawing.Size(490, 582);
            this.tlRIght.TabIndex = 2;
            // 
            // cbLabel3Kind
            // 
            this.cbLabel3Kind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbLabel3Kind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLabel3Kind.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbLabel3Kind.FormattingEnabled = true;
            this.cbLabel3Kind.Items.AddRange(new object[] {
            "Thermal",
            "Brother"});
            this.cbLabel3Kind.Location = new System.Drawing.Point(150, 528);
            this.cbLabel3Kind.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.cbLabel3Kind.Name = "cbLabel3Kind";
            this.cbLabel3Kind.Size = new System.Drawing.Size(288, 33);
            this.cbLabel3Kind.TabIndex = 46;
            // 
            // cbLabel2Kind
            // 
            this.cbLabel2Kind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbLabel2Kind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLabel2Kind.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbLabel2Kind.FormattingEnabled = true;
            this.cbLabel2Kind.Items.AddRange(new object[] {
            "Thermal",
            "Brother"});
            this.cbLabel2Kind.Location = new System.Drawing.Point(150, 436);
            this.cbLabel2Kind.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.cbLabel2Kind.Name = "cbLabel2Kind";
            this.cbLabel2Kind.Size = new System.Drawing.Size(288, 33);
            this.cbLabel2Kind.TabIndex = 45;
            // 
            // cbLabel1Kind
            // 
            this.cbLabel1Kind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbLabel1Kind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLabel1Kind.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbLabel1Kind.FormattingEnabled = true;
            this.cbLabel1Kind.Items.AddRange(new object[] {
            "Thermal",
            "Brother"});
            this.cbLabel1Kind.Location = new System.Drawing.Point(150, 344);
            this.cbLabel1Kind.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.cbLabel1Kind.Name = "cbLabel1Kind";
            this.cbLabel1Kind.Size = new System.Drawing.Size(288, 33);
            this.cbLabel1Kind.TabIndex = 44;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Dock = System.Windows.Forms.DockStyle.Right;
            this.label69.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label69.Location = new System.Drawing.Point(38, 518);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(106, 46);
            this.label69.TabIndex = 43;
            this.label69.Text = "Label #3 Type";
            this.label69.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Dock = System.Windows.Forms.DockStyle.Right;
            this.label68.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label68.Location = new System.Drawing.Point(38, 426);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(106, 46);
            this.label68.TabIndex = 42;
            this.label68.Text = "Label #2 Type";
            this.label68.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Dock = System.Windows.Forms.DockStyle.Right;
            this.label67.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label67.Location = new System.Drawing.Point(38, 334);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(106, 46);
            this.label67.TabIndex = 41;
            this.label67.Text = "Label #1 Type";
            this.label67.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbLabel3
            // 
            this.cbLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbLabel3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
    }
}
