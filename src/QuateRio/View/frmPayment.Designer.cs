using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;



using System.Data.SqlClient;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraCharts;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;


namespace QuateRio.View
{
    public partial class frmPayment : Form
    {
        /// <summary>
        /// Tender buttons share PayKind_Click and bPay1–bPay8 share PaidButton_Clicked, so handlers
        /// must tell senders apart; many controls start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPayment));
            this.btnCash = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreditcard = new DevExpress.XtraEditors.SimpleButton();
            this.btnCheck = new DevExpress.XtraEditors.SimpleButton();
            this.btnGiftcard = new DevExpress.XtraEditors.SimpleButton();
            this.btnAccount = new DevExpress.XtraEditors.SimpleButton();
            this.btnD5 = new DevExpress.XtraEditors.SimpleButton();
            this.btnD100 = new DevExpress.XtraEditors.SimpleButton();
            this.btnD50 = new DevExpress.XtraEditors.SimpleButton();
            this.btnD20 = new DevExpress.XtraEditors.SimpleButton();
            this.btnD10 = new DevExpress.XtraEditors.SimpleButton();
            this.b9 = new DevExpress.XtraEditors.SimpleButton();
            this.b7 = new DevExpress.XtraEditors.SimpleButton();
            this.b8 = new DevExpress.XtraEditors.SimpleButton();
            this.b6 = new DevExpress.XtraEditors.SimpleButton();
            this.b5 = new DevExpress.XtraEditors.SimpleButton();
            this.b4 = new DevExpress.XtraEditors.SimpleButton();
            this.b3 = new DevExpress.XtraEditors.SimpleButton();
            this.b2 = new DevExpress.XtraEditors.SimpleButton();
            this.b1 = new DevExpress.XtraEditors.SimpleButton();
            this.b00 = new DevExpress.XtraEditors.SimpleButton();
            this.b0 = new DevExpress.XtraEditors.SimpleButton();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.lPrice = new System.Windows.Forms.Label();
            this.bCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnPay = new DevExpress.XtraEditors.SimpleButton();
            this.plMain = new System.Windows.Forms.Panel();
            this.btnReadyNotification = new DevExpress.XtraEditors.SimpleButton();
            this.lRemaining2 = new System.Windows.Forms.Label();
            this.lRemaining = new System.Windows.Forms.Label();
            this.lDueAmount2 = new System.Windows.Forms.Label();
            this.lDueAmount = new System.Windows.Forms.Label();
            this.lZeropayName = new System.Windows.Forms.Label();
            this.btnRemoveZeropay = new DevExpress.XtraEditors.SimpleButton();
            this.lZeropayAmount = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnTipCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.btnOther4 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.btnOther3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnOther2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnOther1 = new DevExpress.XtraEditors.SimpleButton();
            this.lOrderNo = new System.Windows.Forms.Label();
            this.btnSplit = new DevExpress.XtraEditors.SimpleButton();
            this.lAccount = new System.Windows.Forms.Label();
            this.lGiftcard = new System.Windows.Forms.Label();
            this.lCheck = new System.Windows.Forms.Label();
            this.lCreditcard = new System.Windows.Forms.Label();
            this.lCash = new System.Windows.Forms.Label();
            this.plPayHistory = new System.Windows.Forms.Panel();
            this.lblPhoneNo = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.chkNoReceipt = new DevExpress.XtraEditors.CheckEdit();
            this.lblTipAmt = new System.Windows.Forms.Label();
            this.bPay1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddTip = new DevExpress.XtraEditors.SimpleButton();
            this.btnNext = new DevExpress.XtraEditors.SimpleButton();
            this.bPay8 = new DevExpress.XtraEditors.SimpleButton();
            this.bPay7 = new DevExpress.XtraEditors.SimpleButton();
            this.bPay6 = new DevExpress.XtraEditors.SimpleButton();
            this.bPay5 = new DevExpress.XtraEditors.SimpleButton();
            this.bPay4 = new DevExpress.XtraEditors.SimpleButton();
            this.bPay3 = new DevExpress.XtraEditors.SimpleButton();
            this.bPay2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnCustomer = new DevExpress.XtraEditors.SimpleButton();
            this.tlPayment = new System.Windows.Forms.TableLayoutPanel();
            this.tlTitle = new System.Windows.Forms.TableLayoutPanel();
            this.btnDiscount = new DevExpress.XtraEditors.SimpleButton();
            this.tlDiscount = new System.Windows.Forms.TableLayoutPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.lblDiscount = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblMessage = new System.Windows.Forms.Label();
            this.plMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.plPayHistory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoReceipt.Properties)).BeginInit();
            this.tlPayment.SuspendLayout();
            this.tlTitle.SuspendLayout();
            this.tlDiscount.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCash
            // 
            this.btnCash.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnCash.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.btnCash.Appearance.Font = new System.Drawing.Font("Tahoma", 3F, System.Drawing.FontStyle.Bold);
            this.btnCash.Appearance.ForeColor = System.Drawing.Color.Transparent;
            this.btnCash.Appearance.Options.UseBackColor = true;
            this.btnCash.Appearance.Options.UseBorderColor = true;
            this.btnCash.Appearance.Options.UseFont = true;
            this.btnCash.Appearance.Options.UseForeColor = true;
            this.btnCash.Appearance.Options.UseTextOptions = true;
            this.btnCash.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCash.BackgroundImage")));
            this.btnCash.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCash.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.btnCash.Location = new System.Drawing.Point(631, 392);
            this.btnCash.Name = "btnCash";
            this.btnCash.Size = new System.Drawing.Size(95, 91);
            this.btnCash.TabIndex = 0;
            this.btnCash.Text = "Cash";
            this.btnCash.Click += new System.EventHandler(this.PayKind_Click);
            this.btnCash.Paint += new PaintEventHandler(this.ButtonSelect_Paint);
            // 
            // btnCreditcard
            // 
            this.btnCreditcard.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnCreditcard.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.btnCreditcard.Appearance.Font = new System.Drawing.Font("Tahoma", 3F, System.Drawing.FontStyle.Bold);
            this.btnCreditcard.Appearance.ForeColor = System.Drawing.Color.Transparent;
            this.btnCreditcard.Appearance.Options.UseBackColor = true;
            this.btnCreditcard.Appearance.Options.UseBorderColor = true;
            this.btnCreditcard.Appearance.Options.UseFont = true;
            this.btnCreditcard.Appearance.Options.UseForeColor = true;
            this.btnCreditcard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCreditcard.BackgroundImage")));
            this.btnCreditcard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCreditcard.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.btnCreditcard.Location = new System.Drawing.Point(511, 392);
            this.btnCreditcard.Name = "btnCreditcard";
            this.btnCreditcard.Size = new System.Drawing.Size(95, 91);
            this.btnCreditcard.TabIndex = 1;
            this.btnCreditcard.Text = "Creditcard";
            this.btnCreditcard.Click += new System.EventHandler(this.PayKind_Click);
            this.btnCreditcard.Paint += new PaintEventHandler(this.ButtonSelect_Paint);
            // 
            // btnCheck
            // 
            this.btnCheck.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnCheck.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.btnCheck.Appearance.Font = new System.Drawing.Font("Tahoma", 3F, System.Drawing.FontStyle.Bold);
            this.btnCheck.Appearance.ForeColor = System.Drawing.Color.Transparent;
            this.btnCheck.Appearance.Options.UseBackColor = true;
            this.btnCheck.Appearance.Options.UseBorderColor = true;
            this.btnCheck.Appearance.Options.UseFont = true;
            this.btnCheck.Appearance.Options.UseForeColor = true;
            this.btnCheck.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCheck.BackgroundImage")));
            this.btnCheck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCheck.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.btnCheck.Location = new System.Drawing.Point(388, 392);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(95, 91);
            this.btnCheck.TabIndex = 2;
            this.btnCheck.Text = "Check";
            this.btnCheck.Click += new System.EventHandler(this.PayKind_Click);
            this.btnCheck.Paint += new PaintEventHandler(this.ButtonSelect_Paint);
            // 
            // btnGiftcard
            // 
            this.btnGiftcard.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnGiftcard.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.btnGiftcard.Appearance.Font = new System.Drawing.Font("Tahoma", 3F, System.Drawing.FontStyle.Bold);
            this.btnGiftcard.Appearance.ForeColor = System.Drawing.Color.Transparent;
            this.btnGiftcard.Appearance.Options.UseBackColor = true;
            this.btnGiftcard.Appearance.Options.UseBorderColor = true;
            this.btnGiftcard.Appearance.Options.UseFont = true;
            this.btnGiftcard.Appearance.Options.UseForeColor = true;
            this.btnGiftcard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnGiftcard.BackgroundImage")));
            this.btnGiftcard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGiftcard.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.btnGiftcard.Location = new System.Drawing.Point(268, 392);
            this.btnGiftcard.Name = "btnGiftcard";
            this.btnGiftcard.Size = new System.Drawing.Size(95, 91);
            this.btnGiftcard.TabIndex = 3;
            this.btnGiftcard.Text = "Giftcard";
            this.btnGiftcard.Click += new System.EventHandler(this.PayKind_Click);
            this.btnGiftcard.Paint += new PaintEventHandler(this.ButtonSelect_Paint);
            // 
            // btnAccount
            // 
            this.btnAccount.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnAccount.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.btnAccount.Appearance.Font = new System.Drawing.Font("Tahoma", 3F, System.Drawing.FontStyle.Bold);
            this.btnAccount.Appearance.ForeColor = System.Drawing.Color.Transparent;
            this.btnAccount.Appearance.Options.UseBackColor = true;
            this.btnAccount.Appearance.Options.UseBorderColor = true;
            this.btnAccount.Appearance.Options.UseFont = true;
            this.btnAccount.Appearance.Options.UseForeColor = true;
            this.btnAccount.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAccount.BackgroundImage")));
            this.btnAccount.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAccount.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.btnAccount.Location = new System.Drawing.Point(147, 392);
            this.btnAccount.Name = "btnAccount";
            this.btnAccount.Size = new System.Drawing.Size(95, 91);
            this.btnAccount.TabIndex = 6;
            this.btnAccount.Text = "Account";
            this.btnAccount.Click += new System.EventHandler(this.PayKind_Click);
            this.btnAccount.Paint += new PaintEventHandler(this.ButtonSelect_Paint);
            // 
            // btnD5
            // 
            this.btnD5.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnD5.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.btnD5.Appearance.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnD5.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnD5.Appearance.Options.UseBackColor = true;
            this.btnD5.Appearance.Options.UseBorderColor = true;
            this.btnD5.Appearance.Options.UseFont = true;
            this.btnD5.Appearance.Options.UseForeColor = true;
            this.btnD5.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnD5.Location = new System.Drawing.Point(146, 89);
            this.btnD5.Name = "btnD5";
            this.btnD5.Size = new System.Drawing.Size(200, 57);
            this.btnD5.TabIndex = 10;
            this.btnD5.Text = "$5";
            this.btnD5.Click += new System.EventHandler(this.DollarButtons_Clicked);
            // 
            // btnD100
            // 
            this.btnD100.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnD100.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.btnD100.Appearance.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnD100.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnD100.Appearance.Options.UseBackColor = true;
            this.btnD100.Appearance.Options.UseBorderColor = true;
            this.btnD100.Appearance.Options.UseFont = true;
            this.btnD100.Appearance.Options.UseForeColor = true;
            this.btnD100.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnD100.Location = new System.Drawing.Point(146, 329);
            this.btnD100.Name = "btnD100";
            this.btnD100.Size = new System.Drawing.Size(200, 57);
            this.btnD100.TabIndex = 11;
            this.btnD100.Text = "$100";
            this.btnD100.Click += new System.EventHandler(this.DollarButtons_Clicked);
            // 
            // btnD50
            // 
            this.btnD50.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnD50.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.btnD50.Appearance.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnD50.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnD50.Appearance.Options.UseBackColor = true;
            this.btnD50.Appearance.Options.UseBorderColor = true;
            this.btnD50.Appearance.Options.UseFont = true;
            this.btnD50.Appearance.Options.UseForeColor = true;
            this.btnD50.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnD50.Location = new System.Drawing.Point(146, 269);
            this.btnD50.Name = "btnD50";
            this.btnD50.Size = new System.Drawing.Size(200, 57);
            this.btnD50.TabIndex = 12;
            this.btnD50.Text = "$50";
            this.btnD50.Click += new System.EventHandler(this.DollarButtons_Clicked);
            // 
            // btnD20
            // 
            this.btnD20.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnD20.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.btnD20.Appearance.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnD20.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnD20.Appearance.Options.UseBackColor = true;
            this.btnD20.Appearance.Options.UseBorderColor = true;
            this.btnD20.Appearance.Options.UseFont = true;
            this.btnD20.Appearance.Options.UseForeColor = true;
            this.btnD20.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnD20.Location = new System.Drawing.Point(146, 209);
            this.btnD20.Name = "btnD20";
            this.btnD20.Size = new System.Drawing.Size(200, 57);
            this.btnD20.TabIndex = 13;
            this.btnD20.Text = "$20";
            this.btnD20.Click += new System.EventHandler(this.DollarButtons_Clicked);
            // 
            // btnD10
            // 
            this.btnD10.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnD10.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.btnD10.Appearance.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnD10.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnD10.Appearance.Options.UseBackColor = true;
            this.btnD10.Appearance.Options.UseBorderColor = true;
            this.btnD10.Appearance.Options.UseFont = true;
            this.btnD10.Appearance.Options.UseForeColor = true;
            this.btnD10.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnD10.Location = new System.Drawing.Point(146, 149);
            this.btnD10.Name = "btnD10";
            this.btnD10.Size = new System.Drawing.Size(200, 57);
            this.btnD10.TabIndex = 14;
            this.btnD10.Text = "$10";
            this.btnD10.Click += new System.EventHandler(this.DollarButtons_Clicked);
            // 
            // b9
            // 
            this.b9.Appearance.BackColor = System.Drawing.Color.White;
            this.b9.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.b9.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b9.Appearance.ForeColor = System.Drawing.Color.Black;
            this.b9.Appearance.Options.UseBackColor = true;
            this.b9.Appearance.Options.UseBorderColor = true;
            this.b9.Appearance.Options.UseFont = true;
            this.b9.Appearance.Options.UseForeColor = true;
            this.b9.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.b9.Location = new System.Drawing.Point(612, 152);
            this.b9.Name = "b9";
            this.b9.Size = new System.Drawing.Size(115, 57);
            this.b9.TabIndex = 17;
            this.b9.Text = "9";
            this.b9.Click += new System.EventHandler(this.Number_Clicked);
            // 
            // b7
            // 
            this.b7.Appearance.BackColor = System.Drawing.Color.White;
            this.b7.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.b7.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b7.Appearance.ForeColor = System.Drawing.Color.Black;
            this.b7.Appearance.Options.UseBackColor = true;
            this.b7.Appearance.Options.UseBorderColor = true;
            this.b7.Appearance.Options.UseFont = true;
            this.b7.Appearance.Options.UseForeColor = true;
            this.b7.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.b7.Location = new System.Drawing.Point(380, 152);
            this.b7.Name = "b7";
            this.b7.Size = new System.Drawing.Size(115, 57);
            this.b7.TabIndex = 15;
            this.b7.Text = "7";
            this.b7.Click += new System.EventHandler(this.Number_Clicked);
            // 
            // b8
            // 
            this.b8.Appearance.BackColor = System.Drawing.Color.White;
            this.b8.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.b8.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b8.Appearance.ForeColor = System.Drawing.Color.Black;
            this.b8.Appearance.Options.UseBackColor = true;
            this.b8.Appearance.Options.UseBorderColor = true;
            this.b8.Appearance.Options.UseFont = true;
            this.b8.Appearance.Options.UseForeColor = true;
            this.b8.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.b8.Location = new System.Drawing.Point(496, 152);
            this.b8.Name = "b8";
            this.b8.Size = new System.Drawing.Size(115, 57);
            this.b8.TabIndex = 16;
            this.b8.Text = "8";
            this.b8.Click += new System.EventHandler(this.Number_Clicked);
            // 
            // b6
            // 
            this.b6.Appearance.BackColor = System.Drawing.Color.White;
            this.b6.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.b6.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b6.Appearance.ForeColor = System.Drawing.Color.Black;
            this.b6.Appearance.Options.UseBackColor = true;
            this.b6.Appearance.Options.UseBorderColor = true;
            this.b6.Appearance.Options.UseFont = true;
            this.b6.Appearance.Options.UseForeColor = true;
            this.b6.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.b6.Location = new System.Drawing.Point(612, 211);
            this.b6.Name = "b6";
            this.b6.Size = new System.Drawing.Size(115, 57);
            this.b6.TabIndex = 20;
            this.b6.Text = "6";
            this.b6.Click += new System.EventHandler(this.Number_Clicked);
            // 
            // b5
            // 
            this.b5.Appearance.BackColor = System.Drawing.Color.White;
            this.b5.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.b5.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b5.Appearance.ForeColor = System.Drawing.Color.Black;
            this.b5.Appearance.Options.UseBackColor = true;
            this.b5.Appearance.Options.UseBorderColor = true;
            this.b5.Appearance.Options.UseFont = true;
            this.b5.Appearance.Options.UseForeColor = true;
            this.b5.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.b5.Location = new System.Drawing.Point(496, 211);
            this.b5.Name = "b5";
            this.b5.Size = new System.Drawing.Size(115, 57);
            this.b5.TabIndex = 19;
            this.b5.Text = "5";
            this.b5.Click += new System.EventHandler(this.Number_Clicked);
            // 
            // b4
            // 
            this.b4.Appearance.BackColor = System.Drawing.Color.White;
            this.b4.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.b4.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b4.Appearance.ForeColor = System.Drawing.Color.Black;
            this.b4.Appearance.Options.UseBackColor = true;
            this.b4.Appearance.Options.UseBorderColor = true;
            this.b4.Appearance.Options.UseFont = true;
            this.b4.Appearance.Options.UseForeColor = true;
            this.b4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.b4.Location = new System.Drawing.Point(380, 211);
            this.b4.Name = "b4";
            this.b4.Size = new System.Drawing.Size(115, 57);
            this.b4.TabIndex = 18;
            this.b4.Text = "4";
            this.b4.Click += new System.EventHandler(this.Number_Clicked);
            // 
            // b3
            // 
            this.b3.Appearance.BackColor = System.Drawing.Color.White;
            this.b3.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.b3.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.b3.Appearance.Options.UseBackColor = true;
            this.b3.Appearance.Options.UseBorderColor = true;
            this.b3.Appearance.Options.UseFont = true;
            this.b3.Appearance.Options.UseForeColor = true;
            this.b3.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.b3.Location = new System.Drawing.Point(612, 270);
            this.b3.Name = "b3";
            this.b3.Size = new System.Drawing.Size(115, 57);
            this.b3.TabIndex = 23;
            this.b3.Text = "3";
            this.b3.Click += new System.EventHandler(this.Number_Clicked);
            // 
            // b2
            // 
            this.b2.Appearance.BackColor = System.Drawing.Color.White;
            this.b2.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.b2.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.b2.Appearance.Options.UseBackColor = true;
            this.b2.Appearance.Options.UseBorderColor = true;
            this.b2.Appearance.Options.UseFont = true;
            this.b2.Appearance.Options.UseForeColor = true;
            this.b2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.b2.Location = new System.Drawing.Point(496, 270);
            this.b2.Name = "b2";
            this.b2.Size = new System.Drawing.Size(115, 57);
            this.b2.TabIndex = 22;
            this.b2.Text = "2";
            this.b2.Click += new System.EventHandler(this.Number_Clicked);
            // 
            // b1
            // 
            this.b1.Appearance.BackColor = System.Drawing.Color.White;
            this.b1.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.b1.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.b1.Appearance.Options.UseBackColor = true;
            this.b1.Appearance.Options.UseBorderColor = true;
            this.b1.Appearance.Options.UseFont = true;
            this.b1.Appearance.Options.UseForeColor = true;
            this.b1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.b1.Location = new System.Drawing.Point(380, 270);
            this.b1.Name = "b1";
            this.b1.Size = new System.Drawing.Size(115, 57);
            this.b1.TabIndex = 21;
            this.b1.Text = "1";
            this.b1.Click += new System.EventHandler(this.Number_Clicked);
            // 
            // b00
            // 
            this.b00.Appearance.BackColor = System.Drawing.Color.White;
            this.b00.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.b00.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b00.Appearance.ForeColor = System.Drawing.Color.Black;
            this.b00.Appearance.Options.UseBackColor = true;
            this.b00.Appearance.Options.UseBorderColor = true;
            this.b00.Appearance.Options.UseFont = true;
            this.b00.Appearance.Options.UseForeColor = true;
            this.b00.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.b00.Location = new System.Drawing.Point(496, 329);
            this.b00.Name = "b00";
            this.b00.Size = new System.Drawing.Size(231, 57);
            this.b00.TabIndex = 26;
            this.b00.Text = "00";
            this.b00.Click += new System.EventHandler(this.Number_Clicked);
            // 
            // b0
            // 
            this.b0.Appearance.BackColor = System.Drawing.Color.White;
            this.b0.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.b0.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b0.Appearance.ForeColor = System.Drawing.Color.Black;
            this.b0.Appearance.Options.UseBackColor = true;
            this.b0.Appearance.Options.UseBorderColor = true;
            this.b0.Appearance.Options.UseFont = true;
            this.b0.Appearance.Options.UseForeColor = true;
            this.b0.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.b0.Location = new System.Drawing.Point(380, 329);
            this.b0.Name = "b0";
            this.b0.Size = new System.Drawing.Size(115, 57);
            this.b0.TabIndex = 24;
            this.b0.Text = "0";
            this.b0.Click += new System.EventHandler(this.Number_Clicked);
            // 
            // btnClear
            // 
            this.btnClear.Appearance.BackColor = System.Drawing.Color.White;
            this.btnClear.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnClear.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.Appearance.ForeColor = System.Drawing.Color.DarkRed;
            this.btnClear.Appearance.Options.UseBackColor = true;
            this.btnClear.Appearance.Options.UseBorderColor = true;
            this.btnClear.Appearance.Options.UseFont = true;
            this.btnClear.Appearance.Options.UseForeColor = true;
            this.btnClear.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnClear.Location = new System.Drawing.Point(380, 93);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(115, 57);
            this.btnClear.TabIndex = 27;
            this.btnClear.Text = "C";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // lPrice
            // 
            this.lPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.lPrice.Font = new System.Drawing.Font("Segoe UI", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lPrice.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lPrice.Location = new System.Drawing.Point(495, 92);
            this.lPrice.Name = "lPrice";
            this.lPrice.Size = new System.Drawing.Size(232, 57);
            this.lPrice.TabIndex = 28;
            this.lPrice.Text = "0.00";
            this.lPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bCancel
            // 
            this.bCancel.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.bCancel.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.bCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.bCancel.Appearance.ForeColor = System.Drawing.Color.White;
            this.bCancel.Appearance.Options.UseBackColor = true;
            this.bCancel.Appearance.Options.UseBorderColor = true;
            this.bCancel.Appearance.Options.UseFont = true;
            this.bCancel.Appearance.Options.UseForeColor = true;
            this.bCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.bCancel.Location = new System.Drawing.Point(147, 490);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(95, 91);
            this.bCancel.TabIndex = 29;
            this.bCancel.Text = "Cancel";
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            // 
            // btnPay
            // 
            this.btnPay.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnPay.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnPay.Appearance.Options.UseBackColor = true;
            this.btnPay.Appearance.Options.UseFont = true;
            this.btnPay.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnPay.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPay.ImageOptions.Image")));
            this.btnPay.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnPay.Location = new System.Drawing.Point(734, 423);
            this.btnPay.Name = "btnPay";
            this.btnPay.Size = new System.Drawing.Size(38, 39);
            this.btnPay.TabIndex = 30;
            this.btnPay.Text = "Pay";
            this.btnPay.Visible = false;
            // 
            // plMain
            // 
            this.plMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.plMain.Controls.Add(this.btnReadyNotification);
            this.plMain.Controls.Add(this.lRemaining2);
            this.plMain.Controls.Add(this.lRemaining);
            this.plMain.Controls.Add(this.lDueAmount2);
            this.plMain.Controls.Add(this.lDueAmount);
            this.plMain.Controls.Add(this.lZeropayName);
            this.plMain.Controls.Add(this.btnRemoveZeropay);
            this.plMain.Controls.Add(this.lZeropayAmount);
            this.plMain.Controls.Add(this.pictureBox1);
            this.plMain.Controls.Add(this.btnTipCancel);
            this.plMain.Controls.Add(this.btnAccount);
            this.plMain.Controls.Add(this.btnGiftcard);
            this.plMain.Controls.Add(this.btnCheck);
            this.plMain.Controls.Add(this.btnCreditcard);
            this.plMain.Controls.Add(this.btnCash);
            this.plMain.Controls.Add(this.simpleButton4);
            this.plMain.Controls.Add(this.btnOther4);
            this.plMain.Controls.Add(this.simpleButton3);
            this.plMain.Controls.Add(this.btnOther3);
            this.plMain.Controls.Add(this.simpleButton2);
            this.plMain.Controls.Add(this.btnOther2);
            this.plMain.Controls.Add(this.simpleButton1);
            this.plMain.Controls.Add(this.btnOther1);
            this.plMain.Controls.Add(this.lOrderNo);
            this.plMain.Controls.Add(this.btnSplit);
            this.plMain.Controls.Add(this.lAccount);
            this.plMain.Controls.Add(this.lGiftcard);
            this.plMain.Controls.Add(this.lCheck);
            this.plMain.Controls.Add(this.lCreditcard);
            this.plMain.Controls.Add(this.lCash);
            this.plMain.Controls.Add(this.lPrice);
            this.plMain.Controls.Add(this.btnPay);
            this.plMain.Controls.Add(this.btnClear);
            this.plMain.Controls.Add(this.bCancel);
            this.plMain.Controls.Add(this.b00);
            this.plMain.Controls.Add(this.b0);
            this.plMain.Controls.Add(this.b3);
            this.plMain.Controls.Add(this.b2);
            this.plMain.Controls.Add(this.b1);
            this.plMain.Controls.Add(this.b6);
            this.plMain.Controls.Add(this.b5);
            this.plMain.Controls.Add(this.b4);
            this.plMain.Controls.Add(this.b9);
            this.plMain.Controls.Add(this.b8);
            this.plMain.Controls.Add(this.b7);
            this.plMain.Controls.Add(this.btnD10);
            this.plMain.Controls.Add(this.btnD20);
            this.plMain.Controls.Add(this.btnD50);
            this.plMain.Controls.Add(this.btnD100);
            this.plMain.Controls.Add(this.btnD5);
            this.plMain.Controls.Add(this.plPayHistory);
            this.plMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plMain.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)), true);
            this.plMain.Location = new System.Drawing.Point(0, 51);
            this.plMain.Margin = new System.Windows.Forms.Padding(0);
            this.plMain.Name = "plMain";
            this.plMain.Size = new System.Drawing.Size(792, 589);
            this.plMain.TabIndex = 31;
            // 
            // btnReadyNotification
            // 
            this.btnReadyNotification.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnReadyNotification.Appearance.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnReadyNotification.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnReadyNotification.Appearance.Options.UseBackColor = true;
            this.btnReadyNotification.Appearance.Options.UseFont = true;
            this.btnReadyNotification.Appearance.Options.UseForeColor = true;
            this.btnReadyNotification.Appearance.Options.UseTextOptions = true;
            this.btnReadyNotification.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnReadyNotification.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnReadyNotification.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnReadyNotification.Location = new System.Drawing.Point(727, 0);
            this.btnReadyNotification.Margin = new System.Windows.Forms.Padding(11, 3, 3, 3);
            this.btnReadyNotification.Name = "btnReadyNotification";
            this.btnReadyNotification.Size = new System.Drawing.Size(65, 48);
            this.btnReadyNotification.TabIndex = 66;
            this.btnReadyNotification.Text = "Ready Notice";
            this.btnReadyNotification.Visible = false;
            this.btnReadyNotification.Click += new System.EventHandler(this.btnReadyNotification_Click);
            // 
            // lRemaining2
            // 
            this.lRemaining2.AutoSize = true;
            this.lRemaining2.BackColor = System.Drawing.Color.Transparent;
            this.lRemaining2.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lRemaining2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lRemaining2.Location = new System.Drawing.Point(455, 57);
            this.lRemaining2.Name = "lRemaining2";
            this.lRemaining2.Size = new System.Drawing.Size(74, 12);
            this.lRemaining2.TabIndex = 42;
            this.lRemaining2.Text = "Remaining";
            this.lRemaining2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lRemaining2.Visible = false;
            // 
            // lRemaining
            // 
            this.lRemaining.BackColor = System.Drawing.Color.Transparent;
            this.lRemaining.Font = new System.Drawing.Font("Segoe UI", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lRemaining.ForeColor = System.Drawing.Color.Black;
            this.lRemaining.Location = new System.Drawing.Point(374, 9);
            this.lRemaining.Name = "lRemaining";
            this.lRemaining.Size = new System.Drawing.Size(165, 45);
            this.lRemaining.TabIndex = 41;
            this.lRemaining.Text = "0.00";
            this.lRemaining.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lRemaining.Visible = false;
            this.lRemaining.Click += new System.EventHandler(this.lRemaining_Click);
            // 
            // lDueAmount2
            // 
            this.lDueAmount2.AutoSize = true;
            this.lDueAmount2.BackColor = System.Drawing.Color.Transparent;
            this.lDueAmount2.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lDueAmount2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lDueAmount2.Location = new System.Drawing.Point(630, 57);
            this.lDueAmount2.Name = "lDueAmount2";
            this.lDueAmount2.Size = new System.Drawing.Size(84, 12);
            this.lDueAmount2.TabIndex = 39;
            this.lDueAmount2.Text = "Amount Due";
            this.lDueAmount2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lDueAmount
            // 
            this.lDueAmount.BackColor = System.Drawing.Color.Transparent;
            this.lDueAmount.Font = new System.Drawing.Font("Segoe UI", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lDueAmount.ForeColor = System.Drawing.Color.Black;
            this.lDueAmount.Location = new System.Drawing.Point(560, 9);
            this.lDueAmount.Name = "lDueAmount";
            this.lDueAmount.Size = new System.Drawing.Size(165, 45);
            this.lDueAmount.TabIndex = 38;
            this.lDueAmount.Text = "0.00";
            this.lDueAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lDueAmount.Click += new System.EventHandler(this.lDueAmount_Click);
            // 
            // lZeropayName
            // 
            this.lZeropayName.AutoSize = true;
            this.lZeropayName.BackColor = System.Drawing.Color.Transparent;
            this.lZeropayName.Font = new System.Drawing.Font("Arial Narrow", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lZeropayName.ForeColor = System.Drawing.Color.Black;
            this.lZeropayName.Location = new System.Drawing.Point(631, 81);
            this.lZeropayName.Name = "lZeropayName";
            this.lZeropayName.Size = new System.Drawing.Size(79, 11);
            this.lZeropayName.TabIndex = 63;
            this.lZeropayName.Text = "Credit Card";
            this.lZeropayName.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.lZeropayName.Visible = false;
            // 
            // btnRemoveZeropay
            // 
            this.btnRemoveZeropay.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnRemoveZeropay.Appearance.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.btnRemoveZeropay.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnRemoveZeropay.Appearance.Options.UseBackColor = true;
            this.btnRemoveZeropay.Appearance.Options.UseFont = true;
            this.btnRemoveZeropay.Appearance.Options.UseForeColor = true;
            this.btnRemoveZeropay.Appearance.Options.UseTextOptions = true;
            this.btnRemoveZeropay.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnRemoveZeropay.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnRemoveZeropay.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnRemoveZeropay.Location = new System.Drawing.Point(727, 48);
            this.btnRemoveZeropay.Margin = new System.Windows.Forms.Padding(11, 3, 3, 3);
            this.btnRemoveZeropay.Name = "btnRemoveZeropay";
            this.btnRemoveZeropay.Size = new System.Drawing.Size(65, 45);
            this.btnRemoveZeropay.TabIndex = 65;
            this.btnRemoveZeropay.Text = "Remove Card Fee";
            this.btnRemoveZeropay.Visible = false;
            this.btnRemoveZeropay.Click += new System.EventHandler(this.btnRemoveZeropay_Click);
            // 
            // lZeropayAmount
            // 
            this.lZeropayAmount.BackColor = System.Drawing.Color.Transparent;
            this.lZeropayAmount.Font = new System.Drawing.Font("Segoe UI", 28F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lZeropayAmount.ForeColor = System.Drawing.Color.Black;
            this.lZeropayAmount.Location = new System.Drawing.Point(560, 38);
            this.lZeropayAmount.Name = "lZeropayAmount";
            this.lZeropayAmount.Size = new System.Drawing.Size(165, 45);
            this.lZeropayAmount.TabIndex = 64;
            this.lZeropayAmount.Text = "999.99";
            this.lZeropayAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lZeropayAmount.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(316, 16);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(100, 50);
            this.pictureBox1.TabIndex = 60;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // btnTipCancel
            // 
            this.btnTipCancel.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnTipCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnTipCancel.Appearance.Options.UseBackColor = true;
            this.btnTipCancel.Appearance.Options.UseFont = true;
            this.btnTipCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnTipCancel.Location = new System.Drawing.Point(727, 152);
            this.btnTipCancel.Margin = new System.Windows.Forms.Padding(11, 3, 3, 3);
            this.btnTipCancel.Name = "btnTipCancel";
            this.btnTipCancel.Size = new System.Drawing.Size(65, 45);
            this.btnTipCancel.TabIndex = 62;
            this.btnTipCancel.Text = "Cancel Tip";
            this.btnTipCancel.Visible = false;
            this.btnTipCancel.Click += new System.EventHandler(this.btnTipCancel_Click);
            // 
            // simpleButton4
            // 
            this.simpleButton4.Appearance.BackColor = System.Drawing.Color.White;
            this.simpleButton4.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.simpleButton4.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.simpleButton4.Appearance.ForeColor = System.Drawing.Color.Black;
            this.simpleButton4.Appearance.Options.UseBackColor = true;
            this.simpleButton4.Appearance.Options.UseBorderColor = true;
            this.simpleButton4.Appearance.Options.UseFont = true;
            this.simpleButton4.Appearance.Options.UseForeColor = true;
            this.simpleButton4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.simpleButton4.Location = new System.Drawing.Point(1087, 351);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(105, 57);
            this.simpleButton4.TabIndex = 58;
            this.simpleButton4.Text = "Other4";
            this.simpleButton4.Visible = false;
            this.simpleButton4.Click += new System.EventHandler(this.PayKind_Click);
            // 
            // btnOther4
            // 
            this.btnOther4.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnOther4.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.btnOther4.Appearance.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOther4.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnOther4.Appearance.Options.UseBackColor = true;
            this.btnOther4.Appearance.Options.UseBorderColor = true;
            this.btnOther4.Appearance.Options.UseFont = true;
            this.btnOther4.Appearance.Options.UseForeColor = true;
            this.btnOther4.Appearance.Options.UseTextOptions = true;
            this.btnOther4.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.btnOther4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnOther4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOther4.BackgroundImage")));
            this.btnOther4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.btnOther4.Location = new System.Drawing.Point(268, 490);
            this.btnOther4.Name = "btnOther4";
            this.btnOther4.Size = new System.Drawing.Size(95, 91);
            this.btnOther4.TabIndex = 58;
            this.btnOther4.Text = "OTHER4";
            this.btnOther4.Visible = false;
            this.btnOther4.Click += new System.EventHandler(this.PayKind_Click);
            // 
            // simpleButton3
            // 
            this.simpleButton3.Appearance.BackColor = System.Drawing.Color.White;
            this.simpleButton3.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.simpleButton3.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.simpleButton3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.simpleButton3.Appearance.Options.UseBackColor = true;
            this.simpleButton3.Appearance.Options.UseBorderColor = true;
            this.simpleButton3.Appearance.Options.UseFont = true;
            this.simpleButton3.Appearance.Options.UseForeColor = true;
            this.simpleButton3.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.simpleButton3.Location = new System.Drawing.Point(1204, 351);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(105, 57);
            this.simpleButton3.TabIndex = 57;
            this.simpleButton3.Text = "Other3";
            this.simpleButton3.Visible = false;
            this.simpleButton3.Click += new System.EventHandler(this.PayKind_Click);
            // 
            // btnOther3
            // 
            this.btnOther3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnOther3.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.btnOther3.Appearance.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOther3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnOther3.Appearance.Options.UseBackColor = true;
            this.btnOther3.Appearance.Options.UseBorderColor = true;
            this.btnOther3.Appearance.Options.UseFont = true;
            this.btnOther3.Appearance.Options.UseForeColor = true;
            this.btnOther3.Appearance.Options.UseTextOptions = true;
            this.btnOther3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.btnOther3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnOther3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOther3.BackgroundImage")));
            this.btnOther3.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.btnOther3.Location = new System.Drawing.Point(388, 490);
            this.btnOther3.Name = "btnOther3";
            this.btnOther3.Size = new System.Drawing.Size(95, 91);
            this.btnOther3.TabIndex = 57;
            this.btnOther3.Text = "OTHER3";
            this.btnOther3.Visible = false;
            this.btnOther3.Click += new System.EventHandler(this.PayKind_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Appearance.BackColor = System.Drawing.Color.White;
            this.simpleButton2.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.simpleButton2.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.simpleButton2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.simpleButton2.Appearance.Options.UseBackColor = true;
            this.simpleButton2.Appearance.Options.UseBorderColor = true;
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.Appearance.Options.UseForeColor = true;
            this.simpleButton2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.simpleButton2.Location = new System.Drawing.Point(1321, 351);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(105, 57);
            this.simpleButton2.TabIndex = 56;
            this.simpleButton2.Text = "Other2";
            this.simpleButton2.Visible = false;
            this.simpleButton2.Click += new System.EventHandler(this.PayKind_Click);
            // 
            // btnOther2
            // 
            this.btnOther2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnOther2.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.btnOther2.Appearance.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOther2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnOther2.Appearance.Options.UseBackColor = true;
            this.btnOther2.Appearance.Options.UseBorderColor = true;
            this.btnOther2.Appearance.Options.UseFont = true;
            this.btnOther2.Appearance.Options.UseForeColor = true;
            this.btnOther2.Appearance.Options.UseTextOptions = true;
            this.btnOther2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.btnOther2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnOther2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOther2.BackgroundImage")));
            this.btnOther2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.btnOther2.Location = new System.Drawing.Point(511, 490);
            this.btnOther2.Name = "btnOther2";
            this.btnOther2.Size = new System.Drawing.Size(95, 91);
            this.btnOther2.TabIndex = 56;
            this.btnOther2.Text = "OTHER2";
            this.btnOther2.Visible = false;
            this.btnOther2.Click += new System.EventHandler(this.PayKind_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.BackColor = System.Drawing.Color.White;
            this.simpleButton1.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.simpleButton1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.simpleButton1.Appearance.Options.UseBackColor = true;
            this.simpleButton1.Appearance.Options.UseBorderColor = true;
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Appearance.Options.UseForeColor = true;
            this.simpleButton1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.simpleButton1.Location = new System.Drawing.Point(1438, 351);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(105, 57);
            this.simpleButton1.TabIndex = 55;
            this.simpleButton1.Text = "Other1";
            this.simpleButton1.Visible = false;
            this.simpleButton1.Click += new System.EventHandler(this.PayKind_Click);
            // 
            // btnOther1
            // 
            this.btnOther1.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnOther1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnOther1.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.btnOther1.Appearance.Font = new System.Drawing.Font("Arial Narrow", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOther1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnOther1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnOther1.Appearance.Options.UseBackColor = true;
            this.btnOther1.Appearance.Options.UseBorderColor = true;
            this.btnOther1.Appearance.Options.UseFont = true;
            this.btnOther1.Appearance.Options.UseForeColor = true;
            this.btnOther1.Appearance.Options.UseTextOptions = true;
            this.btnOther1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.btnOther1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnOther1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOther1.BackgroundImage")));
            this.btnOther1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOther1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.btnOther1.Location = new System.Drawing.Point(631, 490);
            this.btnOther1.Name = "btnOther1";
            this.btnOther1.Size = new System.Drawing.Size(95, 91);
            this.btnOther1.TabIndex = 55;
            this.btnOther1.Text = "OTHER1";
            this.btnOther1.Visible = false;
            this.btnOther1.Click += new System.EventHandler(this.PayKind_Click);
            // 
            // lOrderNo
            // 
            this.lOrderNo.BackColor = System.Drawing.Color.Transparent;
            this.lOrderNo.Font = new System.Drawing.Font("Segoe UI", 39.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lOrderNo.ForeColor = System.Drawing.Color.Black;
            this.lOrderNo.Location = new System.Drawing.Point(146, 8);
            this.lOrderNo.Name = "lOrderNo";
            this.lOrderNo.Size = new System.Drawing.Size(200, 69);
            this.lOrderNo.TabIndex = 54;
            this.lOrderNo.Text = "#0";
            this.lOrderNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSplit
            // 
            this.btnSplit.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(108)))), ((int)(((byte)(182)))));
            this.btnSplit.Appearance.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSplit.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnSplit.Appearance.Options.UseBackColor = true;
            this.btnSplit.Appearance.Options.UseFont = true;
            this.btnSplit.Appearance.Options.UseForeColor = true;
            this.btnSplit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnSplit.Location = new System.Drawing.Point(145, 72);
            this.btnSplit.Name = "btnSplit";
            this.btnSplit.Size = new System.Drawing.Size(201, 15);
            this.btnSplit.TabIndex = 43;
            this.btnSplit.Text = "Split";
            this.btnSplit.Visible = false;
            // 
            // lAccount
            // 
            this.lAccount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lAccount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lAccount.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lAccount.Location = new System.Drawing.Point(733, 220);
            this.lAccount.Name = "lAccount";
            this.lAccount.Size = new System.Drawing.Size(38, 36);
            this.lAccount.TabIndex = 37;
            this.lAccount.Text = "0.00";
            this.lAccount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lAccount.Visible = false;
            // 
            // lGiftcard
            // 
            this.lGiftcard.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lGiftcard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lGiftcard.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lGiftcard.Location = new System.Drawing.Point(733, 261);
            this.lGiftcard.Name = "lGiftcard";
            this.lGiftcard.Size = new System.Drawing.Size(41, 36);
            this.lGiftcard.TabIndex = 34;
            this.lGiftcard.Text = "0.00";
            this.lGiftcard.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lGiftcard.Visible = false;
            // 
            // lCheck
            // 
            this.lCheck.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lCheck.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lCheck.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lCheck.Location = new System.Drawing.Point(733, 302);
            this.lCheck.Name = "lCheck";
            this.lCheck.Size = new System.Drawing.Size(41, 36);
            this.lCheck.TabIndex = 33;
            this.lCheck.Text = "0.00";
            this.lCheck.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lCheck.Visible = false;
            // 
            // lCreditcard
            // 
            this.lCreditcard.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lCreditcard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lCreditcard.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lCreditcard.Location = new System.Drawing.Point(733, 340);
            this.lCreditcard.Name = "lCreditcard";
            this.lCreditcard.Size = new System.Drawing.Size(41, 36);
            this.lCreditcard.TabIndex = 32;
            this.lCreditcard.Text = "0.00";
            this.lCreditcard.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lCreditcard.Visible = false;
            // 
            // lCash
            // 
            this.lCash.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lCash.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lCash.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lCash.Location = new System.Drawing.Point(734, 376);
            this.lCash.Name = "lCash";
            this.lCash.Size = new System.Drawing.Size(40, 36);
            this.lCash.TabIndex = 31;
            this.lCash.Text = "0.00";
            this.lCash.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lCash.Visible = false;
            // 
            // plPayHistory
            // 
            this.plPayHistory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.plPayHistory.Controls.Add(this.lblPhoneNo);
            this.plPayHistory.Controls.Add(this.lblName);
            this.plPayHistory.Controls.Add(this.chkNoReceipt);
            this.plPayHistory.Controls.Add(this.lblTipAmt);
            this.plPayHistory.Controls.Add(this.bPay1);
            this.plPayHistory.Controls.Add(this.btnAddTip);
            this.plPayHistory.Controls.Add(this.btnNext);
            this.plPayHistory.Controls.Add(this.bPay8);
            this.plPayHistory.Controls.Add(this.bPay7);
            this.plPayHistory.Controls.Add(this.bPay6);
            this.plPayHistory.Controls.Add(this.bPay5);
            this.plPayHistory.Controls.Add(this.bPay4);
            this.plPayHistory.Controls.Add(this.bPay3);
            this.plPayHistory.Controls.Add(this.bPay2);
            this.plPayHistory.Location = new System.Drawing.Point(0, 0);
            this.plPayHistory.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.plPayHistory.Name = "plPayHistory";
            this.plPayHistory.Size = new System.Drawing.Size(139, 582);
            this.plPayHistory.TabIndex = 53;
            // 
            // lblPhoneNo
            // 
            this.lblPhoneNo.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPhoneNo.Location = new System.Drawing.Point(9, 98);
            this.lblPhoneNo.Name = "lblPhoneNo";
            this.lblPhoneNo.Size = new System.Drawing.Size(120, 18);
            this.lblPhoneNo.TabIndex = 64;
            this.lblPhoneNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPhoneNo.TextChanged += new System.EventHandler(this.lblPhoneNo_TextChanged);
            // 
            // lblName
            // 
            this.lblName.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.Location = new System.Drawing.Point(9, 76);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(120, 19);
            this.lblName.TabIndex = 63;
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblName.TextChanged += new System.EventHandler(this.lblName_TextChanged);
            // 
            // chkNoReceipt
            // 
            this.chkNoReceipt.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkNoReceipt.Location = new System.Drawing.Point(13, 548);
            this.chkNoReceipt.Name = "chkNoReceipt";
            this.chkNoReceipt.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.chkNoReceipt.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.chkNoReceipt.Properties.Appearance.Options.UseFont = true;
            this.chkNoReceipt.Properties.Appearance.Options.UseForeColor = true;
            this.chkNoReceipt.Properties.Appearance.Options.UseTextOptions = true;
            this.chkNoReceipt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.chkNoReceipt.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.chkNoReceipt.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.chkNoReceipt.Properties.Caption = " NO RECEIPT";
            this.chkNoReceipt.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chkNoReceipt.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.White;
            this.chkNoReceipt.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.White;
            this.chkNoReceipt.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.chkNoReceipt.Properties.GlyphVerticalAlignment = DevExpress.Utils.VertAlignment.Center;
            this.chkNoReceipt.Size = new System.Drawing.Size(125, 25);
            this.chkNoReceipt.TabIndex = 61;
            // 
            // lblTipAmt
            // 
            this.lblTipAmt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(244)))));
            this.lblTipAmt.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblTipAmt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.lblTipAmt.Location = new System.Drawing.Point(16, 1);
            this.lblTipAmt.Margin = new System.Windows.Forms.Padding(15, 0, 15, 0);
            this.lblTipAmt.Name = "lblTipAmt";
            this.lblTipAmt.Size = new System.Drawing.Size(102, 22);
            this.lblTipAmt.TabIndex = 62;
            this.lblTipAmt.Text = "0.00";
            this.lblTipAmt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // bPay1
            // 
            this.bPay1.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bPay1.Appearance.BackColor = System.Drawing.Color.White;
            this.bPay1.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.bPay1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.bPay1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.bPay1.Appearance.Options.UseBackColor = true;
            this.bPay1.Appearance.Options.UseBorderColor = true;
            this.bPay1.Appearance.Options.UseFont = true;
            this.bPay1.Appearance.Options.UseForeColor = true;
            this.bPay1.Appearance.Options.UseTextOptions = true;
            this.bPay1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bPay1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bPay1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bPay1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bPay1.Location = new System.Drawing.Point(14, 116);
            this.bPay1.Name = "bPay1";
            this.bPay1.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.bPay1.Size = new System.Drawing.Size(105, 52);
            this.bPay1.TabIndex = 53;
            this.bPay1.Text = "1";
            this.bPay1.Visible = false;
            this.bPay1.Click += new System.EventHandler(this.PaidButton_Clicked);
            // 
            // btnAddTip
            // 
            this.btnAddTip.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(244)))));
            this.btnAddTip.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.btnAddTip.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnAddTip.Appearance.Options.UseBackColor = true;
            this.btnAddTip.Appearance.Options.UseFont = true;
            this.btnAddTip.Appearance.Options.UseForeColor = true;
            this.btnAddTip.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnAddTip.Location = new System.Drawing.Point(15, 23);
            this.btnAddTip.Margin = new System.Windows.Forms.Padding(15, 1, 15, 0);
            this.btnAddTip.Name = "btnAddTip";
            this.btnAddTip.Size = new System.Drawing.Size(104, 53);
            this.btnAddTip.TabIndex = 61;
            this.btnAddTip.Text = "TIP";
            this.btnAddTip.Click += new System.EventHandler(this.btnAddTip_Click);
            // 
            // btnNext
            // 
            this.btnNext.Appearance.BackColor = System.Drawing.Color.White;
            this.btnNext.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.btnNext.Appearance.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.btnNext.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnNext.Appearance.Options.UseBackColor = true;
            this.btnNext.Appearance.Options.UseBorderColor = true;
            this.btnNext.Appearance.Options.UseFont = true;
            this.btnNext.Appearance.Options.UseForeColor = true;
            this.btnNext.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnNext.Location = new System.Drawing.Point(14, 499);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(105, 50);
            this.btnNext.TabIndex = 61;
            this.btnNext.Visible = false;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // bPay8
            // 
            this.bPay8.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bPay8.Appearance.BackColor = System.Drawing.Color.White;
            this.bPay8.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.bPay8.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bPay8.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.bPay8.Appearance.Options.UseBackColor = true;
            this.bPay8.Appearance.Options.UseBorderColor = true;
            this.bPay8.Appearance.Options.UseFont = true;
            this.bPay8.Appearance.Options.UseForeColor = true;
            this.bPay8.Appearance.Options.UseTextOptions = true;
            this.bPay8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bPay8.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bPay8.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bPay8.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bPay8.Location = new System.Drawing.Point(14, 480);
            this.bPay8.Name = "bPay8";
            this.bPay8.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.bPay8.Size = new System.Drawing.Size(105, 19);
            this.bPay8.TabIndex = 60;
            this.bPay8.Text = "1";
            this.bPay8.Visible = false;
            this.bPay8.Click += new System.EventHandler(this.PaidButton_Clicked);
            // 
            // bPay7
            // 
            this.bPay7.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bPay7.Appearance.BackColor = System.Drawing.Color.White;
            this.bPay7.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.bPay7.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bPay7.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.bPay7.Appearance.Options.UseBackColor = true;
            this.bPay7.Appearance.Options.UseBorderColor = true;
            this.bPay7.Appearance.Options.UseFont = true;
            this.bPay7.Appearance.Options.UseForeColor = true;
            this.bPay7.Appearance.Options.UseTextOptions = true;
            this.bPay7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bPay7.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bPay7.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bPay7.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bPay7.Location = new System.Drawing.Point(14, 428);
            this.bPay7.Name = "bPay7";
            this.bPay7.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.bPay7.Size = new System.Drawing.Size(105, 52);
            this.bPay7.TabIndex = 59;
            this.bPay7.Text = "1";
            this.bPay7.Visible = false;
            this.bPay7.Click += new System.EventHandler(this.PaidButton_Clicked);
            // 
            // bPay6
            // 
            this.bPay6.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bPay6.Appearance.BackColor = System.Drawing.Color.White;
            this.bPay6.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.bPay6.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bPay6.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.bPay6.Appearance.Options.UseBackColor = true;
            this.bPay6.Appearance.Options.UseBorderColor = true;
            this.bPay6.Appearance.Options.UseFont = true;
            this.bPay6.Appearance.Options.UseForeColor = true;
            this.bPay6.Appearance.Options.UseTextOptions = true;
            this.bPay6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bPay6.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bPay6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bPay6.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bPay6.Location = new System.Drawing.Point(14, 376);
            this.bPay6.Name = "bPay6";
            this.bPay6.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.bPay6.Size = new System.Drawing.Size(105, 52);
            this.bPay6.TabIndex = 58;
            this.bPay6.Text = "1";
            this.bPay6.Visible = false;
            this.bPay6.Click += new System.EventHandler(this.PaidButton_Clicked);
            // 
            // bPay5
            // 
            this.bPay5.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bPay5.Appearance.BackColor = System.Drawing.Color.White;
            this.bPay5.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.bPay5.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bPay5.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.bPay5.Appearance.Options.UseBackColor = true;
            this.bPay5.Appearance.Options.UseBorderColor = true;
            this.bPay5.Appearance.Options.UseFont = true;
            this.bPay5.Appearance.Options.UseForeColor = true;
            this.bPay5.Appearance.Options.UseTextOptions = true;
            this.bPay5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bPay5.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bPay5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bPay5.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bPay5.Location = new System.Drawing.Point(14, 324);
            this.bPay5.Name = "bPay5";
            this.bPay5.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.bPay5.Size = new System.Drawing.Size(105, 52);
            this.bPay5.TabIndex = 57;
            this.bPay5.Text = "1";
            this.bPay5.Visible = false;
            this.bPay5.Click += new System.EventHandler(this.PaidButton_Clicked);
            // 
            // bPay4
            // 
            this.bPay4.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bPay4.Appearance.BackColor = System.Drawing.Color.White;
            this.bPay4.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.bPay4.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bPay4.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.bPay4.Appearance.Options.UseBackColor = true;
            this.bPay4.Appearance.Options.UseBorderColor = true;
            this.bPay4.Appearance.Options.UseFont = true;
            this.bPay4.Appearance.Options.UseForeColor = true;
            this.bPay4.Appearance.Options.UseTextOptions = true;
            this.bPay4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bPay4.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bPay4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bPay4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bPay4.Location = new System.Drawing.Point(14, 272);
            this.bPay4.Name = "bPay4";
            this.bPay4.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.bPay4.Size = new System.Drawing.Size(105, 52);
            this.bPay4.TabIndex = 56;
            this.bPay4.Text = "1";
            this.bPay4.Visible = false;
            this.bPay4.Click += new System.EventHandler(this.PaidButton_Clicked);
            // 
            // bPay3
            // 
            this.bPay3.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bPay3.Appearance.BackColor = System.Drawing.Color.White;
            this.bPay3.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.bPay3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bPay3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.bPay3.Appearance.Options.UseBackColor = true;
            this.bPay3.Appearance.Options.UseBorderColor = true;
            this.bPay3.Appearance.Options.UseFont = true;
            this.bPay3.Appearance.Options.UseForeColor = true;
            this.bPay3.Appearance.Options.UseTextOptions = true;
            this.bPay3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bPay3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bPay3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bPay3.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bPay3.Location = new System.Drawing.Point(14, 220);
            this.bPay3.Name = "bPay3";
            this.bPay3.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.bPay3.Size = new System.Drawing.Size(105, 52);
            this.bPay3.TabIndex = 55;
            this.bPay3.Text = "1";
            this.bPay3.Visible = false;
            this.bPay3.Click += new System.EventHandler(this.PaidButton_Clicked);
            // 
            // bPay2
            // 
            this.bPay2.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bPay2.Appearance.BackColor = System.Drawing.Color.White;
            this.bPay2.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.bPay2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bPay2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.bPay2.Appearance.Options.UseBackColor = true;
            this.bPay2.Appearance.Options.UseBorderColor = true;
            this.bPay2.Appearance.Options.UseFont = true;
            this.bPay2.Appearance.Options.UseForeColor = true;
            this.bPay2.Appearance.Options.UseTextOptions = true;
            this.bPay2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bPay2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bPay2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bPay2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bPay2.Location = new System.Drawing.Point(14, 168);
            this.bPay2.Name = "bPay2";
            this.bPay2.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.bPay2.Size = new System.Drawing.Size(105, 52);
            this.bPay2.TabIndex = 54;
            this.bPay2.Text = "1";
            this.bPay2.Visible = false;
            this.bPay2.Click += new System.EventHandler(this.PaidButton_Clicked);
            // 
            // btnCustomer
            // 
            this.btnCustomer.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnCustomer.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnCustomer.Appearance.Options.UseBackColor = true;
            this.btnCustomer.Appearance.Options.UseFont = true;
            this.btnCustomer.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnCustomer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCustomer.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCustomer.ImageOptions.Image")));
            this.btnCustomer.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnCustomer.Location = new System.Drawing.Point(3, 3);
            this.btnCustomer.Margin = new System.Windows.Forms.Padding(3, 3, 5, 3);
            this.btnCustomer.Name = "btnCustomer";
            this.btnCustomer.Size = new System.Drawing.Size(125, 45);
            this.btnCustomer.TabIndex = 61;
            this.btnCustomer.Click += new System.EventHandler(this.btnCustomer_Click);
            // 
            // tlPayment
            // 
            this.tlPayment.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.tlPayment.ColumnCount = 1;
            this.tlPayment.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlPayment.Controls.Add(this.plMain, 0, 1);
            this.tlPayment.Controls.Add(this.tlTitle, 0, 0);
            this.tlPayment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlPayment.Location = new System.Drawing.Point(12, 20);
            this.tlPayment.Name = "tlPayment";
            this.tlPayment.RowCount = 2;
            this.tlPayment.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlPayment.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 92F));
            this.tlPayment.Size = new System.Drawing.Size(792, 640);
            this.tlPayment.TabIndex = 32;
            // 
            // tlTitle
            // 
            this.tlTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.tlTitle.ColumnCount = 5;
            this.tlTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17F));
            this.tlTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19F));
            this.tlTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 42F));
            this.tlTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13F));
            this.tlTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tlTitle.Controls.Add(this.btnCustomer, 0, 0);
            this.tlTitle.Controls.Add(this.btnDiscount, 4, 0);
            this.tlTitle.Controls.Add(this.tlDiscount, 3, 0);
            this.tlTitle.Controls.Add(this.lblTitle, 1, 0);
            this.tlTitle.Controls.Add(this.lblMessage, 2, 0);
            this.tlTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlTitle.Location = new System.Drawing.Point(5, 0);
            this.tlTitle.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.tlTitle.Name = "tlTitle";
            this.tlTitle.RowCount = 1;
            this.tlTitle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlTitle.Size = new System.Drawing.Size(787, 51);
            this.tlTitle.TabIndex = 32;
            // 
            // btnDiscount
            // 
            this.btnDiscount.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnDiscount.Appearance.Options.UseBackColor = true;
            this.btnDiscount.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnDiscount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDiscount.Location = new System.Drawing.Point(717, 3);
            this.btnDiscount.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.btnDiscount.Name = "btnDiscount";
            this.btnDiscount.Size = new System.Drawing.Size(70, 45);
            this.btnDiscount.TabIndex = 63;
            this.btnDiscount.Text = "Discount";
            this.btnDiscount.Click += new System.EventHandler(this.btnDiscount_Click);
            // 
            // tlDiscount
            // 
            this.tlDiscount.ColumnCount = 1;
            this.tlDiscount.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlDiscount.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlDiscount.Controls.Add(this.label3, 0, 1);
            this.tlDiscount.Controls.Add(this.lblDiscount, 0, 0);
            this.tlDiscount.Location = new System.Drawing.Point(612, 0);
            this.tlDiscount.Margin = new System.Windows.Forms.Padding(0);
            this.tlDiscount.Name = "tlDiscount";
            this.tlDiscount.RowCount = 2;
            this.tlDiscount.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tlDiscount.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlDiscount.Size = new System.Drawing.Size(99, 50);
            this.tlDiscount.TabIndex = 64;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Right;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(48, 35);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 15);
            this.label3.TabIndex = 0;
            this.label3.Text = "Discount";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDiscount
            // 
            this.lblDiscount.AutoSize = true;
            this.lblDiscount.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblDiscount.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblDiscount.ForeColor = System.Drawing.Color.White;
            this.lblDiscount.Location = new System.Drawing.Point(25, 0);
            this.lblDiscount.Name = "lblDiscount";
            this.lblDiscount.Size = new System.Drawing.Size(71, 35);
            this.lblDiscount.TabIndex = 1;
            this.lblDiscount.Text = "000.00";
            this.lblDiscount.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(135, 0);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(147, 51);
            this.lblTitle.TabIndex = 60;
            this.lblTitle.Text = "PAYMENT";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblMessage.ForeColor = System.Drawing.Color.White;
            this.lblMessage.Location = new System.Drawing.Point(285, 0);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(324, 51);
            this.lblMessage.TabIndex = 65;
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmPayment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(244)))));
            this.ClientSize = new System.Drawing.Size(814, 680);
            this.ControlBox = false;
            this.Controls.Add(this.tlPayment);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ForeColor = System.Drawing.Color.Transparent;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmPayment";
            this.Padding = new System.Windows.Forms.Padding(12, 20, 10, 20);
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPayment_FormClosing);
            this.Load += new System.EventHandler(this.frmPayment_Load);
            this.Shown += new System.EventHandler(this.frmPayment_Shown);
            this.plMain.ResumeLayout(false);
            this.plMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.plPayHistory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkNoReceipt.Properties)).EndInit();
            this.tlPayment.ResumeLayout(false);
            this.tlTitle.ResumeLayout(false);
            this.tlTitle.PerformLayout();
            this.tlDiscount.ResumeLayout(false);
            this.tlDiscount.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
