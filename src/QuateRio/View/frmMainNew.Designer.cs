using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuateRio.View
{
    partial class frmMainNew
    {
        private IContainer components;
        private TableLayoutPanel tlMain;
        private TableLayoutPanel tlTop;
        private TableLayoutPanel tlMenu2;
        private TableLayoutPanel tlBottom;
        private PictureBox pictureBox1;
        private Label lblHidden;
        private Label lblTime;
        private DevExpress.XtraEditors.SimpleButton btnOrder;
        private DevExpress.XtraEditors.SimpleButton btnBackOffice;
        private DevExpress.XtraEditors.SimpleButton btnReport;
        private DevExpress.XtraEditors.SimpleButton btnCreditCard;
        private DevExpress.XtraEditors.SimpleButton btnOpenDrawer;
        private DevExpress.XtraEditors.SimpleButton btnCashier;
        private DevExpress.XtraEditors.SimpleButton btnClock;
        private DevExpress.XtraEditors.SimpleButton btnKitchen;
        private DevExpress.XtraEditors.SimpleButton btnLgOrder;
        private DevExpress.XtraEditors.SimpleButton btnLgCharging;
        private DevExpress.XtraEditors.SimpleButton btnOrderStatus;
        private DevExpress.XtraEditors.SimpleButton btnBBQOrder;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private Timer timer1;
        private Timer mobileTimer;
        private Timer schedulerTimer;
        private Timer schedulerTimer10S;
        private BackgroundWorker cloudBackGroundWorker;
        private BackgroundWorker breakMessageWorker;
        private BackgroundWorker bgWorkerCloudUpload;
        private BackgroundWorker bgMonthlyReportCloud;
        private BackgroundWorker bgWorkerBackup;
        private BackgroundWorker bgWorkerEmailReport;

        private void InitializeComponent()
        {
            components = new Container();
            tlMain = new TableLayoutPanel();
            tlTop = new TableLayoutPanel();
            tlMenu2 = new TableLayoutPanel();
            tlBottom = new TableLayoutPanel();
            pictureBox1 = new PictureBox();
            lblHidden = new Label();
            lblTime = new Label();
            btnOrder = new DevExpress.XtraEditors.SimpleButton();
            btnBackOffice = new DevExpress.XtraEditors.SimpleButton();
            btnReport = new DevExpress.XtraEditors.SimpleButton();
            btnCreditCard = new DevExpress.XtraEditors.SimpleButton();
            btnOpenDrawer = new DevExpress.XtraEditors.SimpleButton();
            btnCashier = new DevExpress.XtraEditors.SimpleButton();
            btnClock = new DevExpress.XtraEditors.SimpleButton();
            btnKitchen = new DevExpress.XtraEditors.SimpleButton();
            btnLgOrder = new DevExpress.XtraEditors.SimpleButton();
            btnLgCharging = new DevExpress.XtraEditors.SimpleButton();
            btnOrderStatus = new DevExpress.XtraEditors.SimpleButton();
            btnBBQOrder = new DevExpress.XtraEditors.SimpleButton();
            btnExit = new DevExpress.XtraEditors.SimpleButton();
            timer1 = new Timer(components);
            mobileTimer = new Timer(components);
            schedulerTimer = new Timer(components);
            schedulerTimer10S = new Timer(components);
            cloudBackGroundWorker = new BackgroundWorker();
            breakMessageWorker = new BackgroundWorker();
            bgWorkerCloudUpload = new BackgroundWorker();
            bgMonthlyReportCloud = new BackgroundWorker();
            bgWorkerBackup = new BackgroundWorker();
            bgWorkerEmailReport = new BackgroundWorker();
            tlMain.SuspendLayout();
            tlTop.SuspendLayout();
            tlMenu2.SuspendLayout();
            tlBottom.SuspendLayout();
            SuspendLayout();
            // 
            // tlMain: header, menu buttons, status line
            // 
            tlMain.ColumnCount = 1;
            tlMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlMain.Controls.Add(tlTop, 0, 0);
            tlMain.Controls.Add(tlMenu2, 0, 1);
            tlMain.Controls.Add(tlBottom, 0, 2);
            tlMain.Dock = DockStyle.Fill;
            tlMain.Name = "tlMain";
            tlMain.RowCount = 3;
            tlMain.RowStyles.Add(new RowStyle(SizeType.Percent, 16F));
            tlMain.RowStyles.Add(new RowStyle(SizeType.Percent, 72F));
            tlMain.RowStyles.Add(new RowStyle(SizeType.Percent, 12F));
            tlMain.BackColor = Color.White;
            tlMain.Paint += new PaintEventHandler(tlMain_Paint);
            // 
            // tlTop: logo and the hidden back-office label (seven taps)
            // 
            tlTop.ColumnCount = 2;
            tlTop.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 80F));
            tlTop.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tlTop.Controls.Add(pictureBox1, 0, 0);
            tlTop.Controls.Add(lblHidden, 1, 0);
            tlTop.Dock = DockStyle.Fill;
            tlTop.Name = "tlTop";
            tlTop.RowCount = 1;
            tlTop.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            pictureBox1.Dock = DockStyle.Fill;
            pictureBox1.Name = "pictureBox1";
            pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox1.TabStop = false;
            pictureBox1.Click += new EventHandler(pictureBox1_Click);
            lblHidden.Dock = DockStyle.Fill;
            lblHidden.Name = "lblHidden";
            lblHidden.Text = "";
            lblHidden.Click += new EventHandler(lblHidden_Click);
            // 
            // tlMenu2: the job buttons, four by three
            // 
            tlMenu2.ColumnCount = 4;
            for (int i = 0; i < 4; i++) tlMenu2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tlMenu2.RowCount = 3;
            for (int i = 0; i < 3; i++) tlMenu2.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33F));
            tlMenu2.Dock = DockStyle.Fill;
            tlMenu2.Name = "tlMenu2";
            tlMenu2.Paint += new PaintEventHandler(tlMenu2_Paint);
            MenuButton(btnOrder, "btnOrder", "ORDER", 0, 0, btnOrder_Click);
            MenuButton(btnBackOffice, "btnBackOffice", "BACK OFFICE", 1, 0, btnBackOffice_Click);
            MenuButton(btnReport, "btnReport", "REPORT", 2, 0, btnReport_Click);
            MenuButton(btnCreditCard, "btnCreditCard", "CREDIT CARD", 3, 0, btnCreditCard_Click);
            MenuButton(btnOpenDrawer, "btnOpenDrawer", "OPEN DRAWER", 0, 1, btnOpenDrawer_Click);
            MenuButton(btnCashier, "btnCashier", "CASHIER IN/OUT", 1, 1, btnCashier_Click);
            MenuButton(btnClock, "btnClock", "CLOCK IN/OUT", 2, 1, btnClock_Click);
            MenuButton(btnKitchen, "btnKitchen", "KITCHEN", 3, 1, btnKitchen_Click);
            MenuButton(btnLgOrder, "btnLgOrder", "SELF ORDER", 0, 2, btnLgOrder_Click);
            MenuButton(btnLgCharging, "btnLgCharging", "ID CARD CHARGE", 1, 2, btnLgCharging_Click);
            MenuButton(btnOrderStatus, "btnOrderStatus", "ORDER STATUS", 2, 2, btnOrderStatus_Click);
            MenuButton(btnBBQOrder, "btnBBQOrder", "ONLINE ORDER", 3, 2, btnBBQOrder_Click);
            // 
            // tlBottom: clock and exit
            // 
            tlBottom.ColumnCount = 2;
            tlBottom.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 75F));
            tlBottom.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tlBottom.Controls.Add(lblTime, 0, 0);
            tlBottom.Controls.Add(btnExit, 1, 0);
            tlBottom.Dock = DockStyle.Fill;
            tlBottom.Name = "tlBottom";
            tlBottom.RowCount = 1;
            tlBottom.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            lblTime.Dock = DockStyle.Fill;
            lblTime.Font = new Font("Tahoma", 16F, FontStyle.Bold);
            lblTime.Name = "lblTime";
            lblTime.TextAlign = ContentAlignment.MiddleLeft;
            btnExit.Dock = DockStyle.Fill;
            btnExit.Font = new Font("Tahoma", 16F, FontStyle.Bold);
            btnExit.Name = "btnExit";
            btnExit.Text = "EXIT";
            btnExit.Click += new EventHandler(btnExit_Click);
            // 
            // timers: the clock label, the hidden-label tap window, the one-minute scheduler and
            // the start-up jobs ten seconds after the menu shows
            // 
            timer1.Interval = 1000;
            timer1.Tick += new EventHandler(timer1_Tick);
            mobileTimer.Interval = 5000;
            mobileTimer.Tick += new EventHandler(mobileTimer_Tick);
            schedulerTimer.Interval = 60000;
            schedulerTimer.Tick += new EventHandler(schedulerTimer_Tick);
            schedulerTimer10S.Interval = 10000;
            schedulerTimer10S.Tick += new EventHandler(schedulerTimer10S_Tick);
            // 
            // background workers
            // 
            cloudBackGroundWorker.DoWork += new DoWorkEventHandler(bw_DoCloudWork);
            breakMessageWorker.DoWork += new DoWorkEventHandler(bw_DoBreakMessageWorker);
            bgWorkerCloudUpload.DoWork += new DoWorkEventHandler(ExecutebgWorkerCloudUpload);
            bgMonthlyReportCloud.DoWork += new DoWorkEventHandler(ExecutebgMonthlyReportCloud);
            bgWorkerBackup.DoWork += new DoWorkEventHandler(ExecutebgWorkerBackup);
            bgWorkerEmailReport.DoWork += new DoWorkEventHandler(bw_DoEmailReport);
            // 
            // frmMainNew
            // 
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1024, 768);
            Controls.Add(tlMain);
            Name = "frmMainNew";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "QuateRio";
            FormClosing += new FormClosingEventHandler(frmMainNew_FormClosing);
            Load += new EventHandler(frmMainNew_Load);
            Shown += new EventHandler(frmMainNew_Shown);
            VisibleChanged += new EventHandler(frmMainNew_VisibleChanged);
            tlMain.ResumeLayout(false);
            tlTop.ResumeLayout(false);
            tlMenu2.ResumeLayout(false);
            tlBottom.ResumeLayout(false);
            ResumeLayout(false);
        }

        private void MenuButton(DevExpress.XtraEditors.SimpleButton b, string name, string text, int col, int row, EventHandler click)
        {
            b.Dock = DockStyle.Fill;
            b.Font = new Font("Tahoma", 18F, FontStyle.Bold);
            b.Margin = new Padding(8);
            b.Name = name;
            b.Text = text;
            b.Click += click;
            tlMenu2.Controls.Add(b, col, row);
        }
    }
}
