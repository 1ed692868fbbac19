using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QuateRio.Model;

namespace QuateRio.View.BackOffice
{
  public partial class frmMenu : System.Windows.Forms.Form
  {
    /// <summary>
    /// Item buttons start hidden and all share the same click, paint and leave handlers.
    /// </summary>
    private void InitializeComponentPart4()
    {
      bMenu15.Appearance.Options.UseBackColor = true;
      bMenu15.Appearance.Options.UseBorderColor = true;
      bMenu15.Appearance.Options.UseFont = true;
      bMenu15.Appearance.Options.UseTextOptions = true;
      bMenu15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      bMenu15.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      bMenu15.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
      bMenu15.Dock = System.Windows.Forms.DockStyle.Fill;
      bMenu15.Location = new System.Drawing.Point(413, 178);
      bMenu15.Margin = new System.Windows.Forms.Padding(1);
      bMenu15.Name = "bMenu15";
      bMenu15.ShowToolTips = false;
      bMenu15.Size = new System.Drawing.Size(103, 85);
      bMenu15.TabIndex = 14;
      bMenu15.Text = "simpleButton15";
      bMenu15.Visible = false;
      bMenu15.Click += new System.EventHandler(bMenu_Click);
      bMenu15.Paint += new System.Windows.Forms.PaintEventHandler(bMenu_Paint);
      bMenu15.Leave += new System.EventHandler(bMenu_Leave);
      // 
      // bMenu14
      // 
      bMenu14.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
      bMenu14.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      bMenu14.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      bMenu14.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      bMenu14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      bMenu14.Appearance.Options.UseBackColor = true;
      bMenu14.Appearance.Options.UseFont = true;
      bMenu14.Appearance.Options.UseTextOptions = true;
      bMenu14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      bMenu14.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      bMenu14.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
      bMenu14.Dock = System.Windows.Forms.DockStyle.Fill;
      bMenu14.Location = new System.Drawing.Point(310, 178);
      bMenu14.Margin = new System.Windows.Forms.Padding(1);
      bMenu14.Name = "bMenu14";
      bMenu14.ShowToolTips = false;
      bMenu14.Size = new System.Drawing.Size(101, 85);
      bMenu14.TabIndex = 13;
      bMenu14.Text = "simpleButton14";
      bMenu14.Visible = false;
      bMenu14.Click += new System.EventHandler(bMenu_Click);
      bMenu14.Paint += new System.Windows.Forms.PaintEventHandler(bMenu_Paint);
      bMenu14.Leave += new System.EventHandler(bMenu_Leave);
      // 
      // bMenu13
      // 
      bMenu13.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
      bMenu13.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      bMenu13.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      bMenu13.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      bMenu13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      bMenu13.Appearance.Options.UseBackColor = true;
      bMenu13.Appearance.Options.UseFont = true;
      bMenu13.Appearance.Options.UseTextOptions = true;
      bMenu13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      bMenu13.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      bMenu13.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
      bMenu13.Dock = System.Windows.Forms.DockStyle.Fill;
      bMenu13.Location = new System.Drawing.Point(207, 178);
      bMenu13.Margin = new System.Windows.Forms.Padding(1);
      bMenu13.Name = "bMenu13";
      bMenu13.ShowToolTips = false;
      bMenu13.Size = new System.Drawing.Size(101, 85);
      bMenu13.TabIndex = 12;
      bMenu13.Text = "simpleButton13";
      bMenu13.Visible = false;
      bMenu13.Click += new System.EventHandler(bMenu_Click);
      bMenu13.Paint += new System.Windows.Forms.PaintEventHandler(bMenu_Paint);
      bMenu13.Leave += new System.EventHandler(bMenu_Leave);
      // 
      // bMenu12
      // 
      bMenu12.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
      bMenu12.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      bMenu12.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      bMenu12.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      bMenu12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      bMenu12.Appearance.Options.UseBackColor = true;
      bMenu12.Appearance.Options.UseFont = true;
      bMenu12.Appearance.Options.UseTextOptions = true;
      bMenu12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      bMenu12.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      bMenu12.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
      bMenu12.Dock = System.Windows.Forms.DockStyle.Fill;
      bMenu12.Location = new System.Drawing.Point(104, 178);
      bMenu12.Margin = new System.Windows.Forms.Padding(1);
      bMenu12.Name = "bMenu12";
      bMenu12.ShowToolTips = false;
      bMenu12.Size = new System.Drawing.Size(101, 85);
      bMenu12.TabIndex = 11;
      bMenu12.Text = "simpleButton12";
      bMenu12.Visible = false;
      bMenu12.Click += new System.EventHandler(bMenu_Click);
      bMenu12.Paint += new System.Windows.Forms.PaintEventHandler(bMenu_Paint);
      bMenu12.Leave += new System.EventHandler(bMenu_Leave);
      // 
      // bMenu11
      // 
      bMenu11.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
      bMenu11.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      bMenu11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      bMenu11.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      bMenu11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      bMenu11.Appearance.Options.UseBackColor = true;
      bMenu11.Appearance.Options.UseFont = true;
      bMenu11.Appearance.Options.UseTextOptions = true;
      bMenu11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      bMenu11.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      bMenu11.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
      bMenu11.Dock = System.Windows.Forms.DockStyle.Fill;
      bMenu11.Location = new System.Drawing.Point(1, 178);
      bMenu11.Margin = new System.Windows.Forms.Padding(1);
      bMenu11.Name = "bMenu11";
      bMenu11.ShowToolTips = false;
      bMenu11.Size = new System.Drawing.Size(101, 85);
      bMenu11.TabIndex = 10;
      bMenu11.Text = "simpleButton11";
      bMenu11.Visible = false;
      bMenu11.Click += new System.EventHandler(bMenu_Click);
      bMenu11.Paint += new System.Windows.Forms.PaintEventHandler(bMenu_Paint);
      bMenu11.Leave += new System.EventHandler(bMenu_Leave);
      // 
      // bMenu10
      // 
      bMenu10.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
      bMenu10.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      bMenu10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      bMenu10.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      bMenu10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      bMenu10.Appearance.Options.UseBackColor = true;
      bMenu10.Appearance.Options.UseFont = true;
      bMenu10.Appearance.Options.UseTextOptions = true;
      bMenu10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      bMenu10.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      bMenu10.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
      bMenu10.Dock = System.Windows.Forms.DockStyle.Fill;
      bMenu10.Location = new System.Drawing.Point(413, 91);
      bMenu10.Margin = new System.Windows.Forms.Padding(1);
      bMenu10.Name = "bMenu10";
      bMenu10.ShowToolTips = false;
      bMenu10.Size = new System.Drawing.Size(103, 85);
      bMenu10.TabIndex = 9;
      bMenu10.Text = "simpleButton10";
      bMenu10.Visible = false;
      bMenu10.Click += new System.EventHandler(bMenu_Click);
      bMenu10.Paint += new System.Windows.Forms.PaintEventHandler(bMenu_Paint);
      bMenu10.Leave += new System.EventHandler(bMenu_Leave);
      // 
      // bMenu9
      // 
      bMenu9.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
      bMenu9.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      bMenu9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      bMenu9.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      bMenu9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      bMenu9.Appearance.Options.UseBackColor = true;
      bMenu9.Appearance.Options.UseFont = true;
      bMenu9.Appearance.Options.UseTextOptions = true;
      bMenu9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      bMenu9.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      bMenu9.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
      bMenu9.Dock = System.Windows.Forms.DockStyle.Fill;
      bMenu9.Location = new System.Drawing.Point(310, 91);
      bMenu9.Margin = new System.Windows.Forms.Padding(1);
      bMenu9.Name = "bMenu9";
      bMenu9.ShowToolTips = false;
      bMenu9.Size = new System.Drawing.Size(101, 85);
      bMenu9.TabIndex = 8;
      bMenu9.Text = "simpleButton9";
      bMenu9.Visible = false;
      bMenu9.Click += new System.EventHandler(bMenu_Click);
      bMenu9.Paint += new System.Windows.Forms.PaintEventHandler(bMenu_Paint);
      bMenu9.Leave += new System.EventHandler(bMenu_Leave);
      // 
      // bMenu8
      // 
      bMenu8.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
      bMenu8.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      bMenu8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      bMenu8.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      bMenu8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      bMenu8.Appearance.Options.UseBackColor = true;
      bMenu8.Appearance.Options.UseFont = true;
      bMenu8.Appearance.Options.UseTextOptions = true;
      bMenu8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      bMenu8.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      bMenu8.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
      bMenu8.Dock = System.Windows.Forms.DockStyle.Fill;
      bMenu8.Location = new System.Drawing.Point(207, 91);
      bMenu8.Margin = new System.Windows.Forms.Padding(1);
      bMenu8.Name = "bMenu8";
      bMenu8.ShowToolTips = false;
      bMenu8.Size = new System.Drawing.Size(101, 85);
      bMenu8.TabIndex = 7;
      bMenu8.Text = "simpleButton8";
      bMenu8.Visible = false;
      bMenu8.Click += new System.EventHandler(bMenu_Click);
      bMenu8.Paint += new System.Windows.Forms.PaintEventHandler(bMenu_Paint);
      bMenu8.Leave += new System.EventHandler(bMenu_Leave);
      // 
      // bMenu7
      // 
      bMenu7.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
      bMenu7.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      bMenu7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      bMenu7.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      bMenu7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      bMenu7.Appearance.Options.UseBackColor = true;
      bMenu7.Appearance.Options.UseFont = true;
      bMenu7.Appearance.Options.UseTextOptions = true;
      bMenu7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      bMenu7.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      bMenu7.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
      bMenu7.Dock = System.Windows.Forms.DockStyle.Fill;
      bMenu7.Location = new System.Drawing.Point(104, 91);
      bMenu7.Margin = new System.Windows.Forms.Padding(1);
      bMenu7.Name = "bMenu7";
      bMenu7.ShowToolTips = false;
      bMenu7.Size = new System.Drawing.Size(101, 85);
      bMenu7.TabIndex = 6;
      bMenu7.Text = "simpleButton7";
      bMenu7.Visible = false;
      bMenu7.Click += new System.EventHandler(bMenu_Click);
      bMenu7.Paint += new System.Windows.Forms.PaintEventHandler(bMenu_Paint);
      bMenu7.Leave += new System.EventHandler(bMenu_Leave);
      // 
      // bMenu6
      // 
      bMenu6.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
      bMenu6.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      bMenu6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      bMenu6.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      bMenu6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      bMenu6.Appearance.Options.UseBackColor = true;
      bMenu6.Appearance.Options.UseFont = true;
      bMenu6.Appearance.Options.UseTextOptions = true;
      bMenu6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      bMenu6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      bMenu6.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
      bMenu6.Dock = System.Windows.Forms.DockStyle.Fill;
      bMenu6.Location = new System.Drawing.Point(1, 91);
      bMenu6.Margin = new System.Windows.Forms.Padding(1);
      bMenu6.Name = "bMenu6";
      bMenu6.ShowToolTips = false;
      bMenu6.Size = new System.Drawing.Size(101, 85);
      bMenu6.TabIndex = 5;
      bMenu6.Text = "simpleButton6";
      bMenu6.Visible = false;
      bMenu6.Click += new System.EventHandler(bMenu_Click);
      bMenu6.Paint += new System.Windows.Forms.PaintEventHandler(bMenu_Paint);
      bMenu6.Leave += new System.EventHandler(bMenu_Leave);
      // 
      // bMenu5
      // 
      bMenu5.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
      bMenu5.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      bMenu5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      bMenu5.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      bMenu5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      bMenu5.Appearance.Options.UseBackColor = true;
      bMenu5.Appearance.Options.UseFont = true;
      bMenu5.Appearance.Options.UseTextOptions = true;
      bMenu5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      bMenu5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      bMenu5.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
      bMenu5.Dock = System.Windows.Forms.DockStyle.Fill;
      bMenu5.Location = new System.Drawing.Point(413, 4);
      bMenu5.Margin = new System.Windows.Forms.Padding(1);
      bMenu5.Name = "bMenu5";
      bMenu5.ShowToolTips = false;
      bMenu5.Size = new System.Drawing.Size(103, 85);
      bMenu5.TabIndex = 4;
      bMenu5.Text = "simpleButton5";
      bMenu5.Visible = false;
      bMenu5.Click += new System.EventHandler(bMenu_Click);
      bMenu5.Paint += new System.Windows.Forms.PaintEventHandler(bMenu_Paint);
      bMenu5.Leave += new System.EventHandler(bMenu_Leave);
      // 
      // bMenu4
      // 
      bMenu4.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
      bMenu4.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      bMenu4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      bMenu4.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      bMenu4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      bMenu4.Appearance.Options.UseBackColor = true;
      bMenu4.Appearance.Options.UseFont = true;
      bMenu4.Appearance.Options.UseTextOptions = true;
      bMenu4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      bMenu4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      bMenu4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
      bMenu4.Dock = System.Windows.Forms.DockStyle.Fill;
      bMenu4.Location = new System.Drawing.Point(310, 4);
      bMenu4.Margin = new System.Windows.Forms.Padding(1);
      bMenu4.Name = "bMenu4";
      bMenu4.ShowToolTips = false;
      bMenu4.Size = new System.Drawing.Size(101, 85);
      bMenu4.TabIndex = 3;
      bMenu4.Text = "simpleButton4";
      bMenu4.Visible = false;
      bMenu4.Click += new System.EventHandler(bMenu_Click);
      bMenu4.Paint += new System.Windows.Forms.PaintEventHandler(bMenu_Paint);
      bMenu4.Leave += new System.EventHandler(bMenu_Leave);
      // 
      // bMenu3
      // 
      bMenu3.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
      bMenu3.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      bMenu3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      bMenu3.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      bMenu3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      bMenu3.Appearance.Options.UseBackColor = true;
      bMenu3.Appearance.Options.UseFont = true;
      bMenu3.Appearance.Options.UseTextOptions = true;
      bMenu3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      bMenu3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      bMenu3.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
      bMenu3.Dock = System.Windows.Forms.DockStyle.Fill;
      bMenu3.Location = new System.Drawing.Point(207, 4);
      bMenu3.Margin = new System.Windows.Forms.Padding(1);
      bMenu3.Name = "bMenu3";
      bMenu3.ShowToolTips = false;
      bMenu3.Size = new System.Drawing.Size(101, 85);
      bMenu3.TabIndex = 2;
      bMenu3.Text = "simpleButton3";
      bMenu3.Visible = false;
      bMenu3.Click += new System.EventHandler(bMenu_Click);
      bMenu3.Paint += new System.Windows.Forms.PaintEventHandler(bMenu_Paint);
      bMenu3.Leave += new System.EventHandler(bMenu_Leave);
      // 
      // bMenu2
      // 
      bMenu2.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
      bMenu2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      bMenu2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      bMenu2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      bMenu2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      bMenu2.Appearance.Options.UseBackColor = true;
      bMenu2.Appearance.Options.UseFont = true;
      bMenu2.Appearance.Options.UseTextOptions = true;
      bMenu2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      bMenu2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      bMenu2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
      bMenu2.Dock = System.Windows.Forms.DockStyle.Fill;
      bMenu2.Location = new System.Drawing.Point(104, 4);
      bMenu2.Margin = new System.Windows.Forms.Padding(1);
      bMenu2.Name = "bMenu2";
      bMenu2.ShowToolTips = false;
      bMenu2.Size = new System.Drawing.Size(101, 85);
      bMenu2.TabIndex = 1;
      bMenu2.Tag = "";
      bMenu2.Text = "1<br>2<br>3<br>4<br>5<br>";
      bMenu2.Visible = false;
      bMenu2.Click += new System.EventHandler(bMenu_Click);
      bMenu2.Paint += new System.Windows.Forms.PaintEventHandler(bMenu_Paint);
      bMenu2.Leave += new System.EventHandler(bMenu_Leave);
      // 
      // bMenu1
      // 
      bMenu1.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
      bMenu1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      bMenu1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      bMenu1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      bMenu1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
      bMenu1.Appearance.Options.UseBackColor = true;
      bMenu1.Appearance.Options.UseFont = true;
      bMenu1.Appearance.Options.UseTextOptions = true;
      bMenu1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      bMenu1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      bMenu1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
      bMenu1.Dock = System.Windows.Forms.DockStyle.Fill;
      bMenu1.Location = new System.Drawing.Point(1, 4);
      bMenu1.Margin = new System.Windows.Forms.Padding(1);
      bMenu1.Name = "bMenu1";
      bMenu1.Size = new System.Drawing.Size(101, 85);
      bMenu1.TabIndex = 0;
      bMenu1.Text = "this a button test sadfasd asdfasd asdfasdf ";
      bMenu1.Visible = false;
      bMenu1.Click += new System.EventHandler(bMenu_Click);
      bMenu1.Paint += new System.Windows.Forms.PaintEventHandler(bMenu_Paint);
      bMenu1.Leave += new System.EventHandler(bMenu_Leave);
      // 
      // bMenu26
      // 
      bMenu26.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
      bMenu26.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      bMenu26.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      bMenu26.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      bMenu26.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      bMenu26.Appearance.Options.UseBackColor = true;
      bMenu26.Appearance.Options.UseFont = true;
      bMenu26.Appearance.Options.UseTextOptions = true;
      bMenu26.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      bMenu26.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      bMenu26.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
      bMenu26.Dock = System.Windows.Forms.DockStyle.Fill;
      bMenu26.Location = new System.Drawing.Point(1, 439);
      bMenu26.Margin = new System.Windows.Forms.Padding(1);
      bMenu26.Name = "bMenu26";
      bMenu26.ShowToolTips = false;
      bMenu26.Size = new System.Drawing.Size(101, 85);
      bMenu26.TabIndex = 25;
      bMenu26.Text = "simpleButton1";
      bMenu26.Visible = false;
      bMenu26.Click += new System.EventHandler(bMenu_Click);
      bMenu26.Paint += new System.Windows.Forms.PaintEventHandler(bMenu_Paint);
      bMenu26.Leave += new System.EventHandler(bMenu_Leave);
      // 
      // bMenu27
      // 
      bMenu27.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
      bMenu27.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      bMenu27.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      bMenu27.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      bMenu27.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      bMenu27.Appearance.Options.UseBackColor = true;
      bMenu27.Appearance.Options.UseFont = true;
      bMenu27.Appearance.Options.UseTextOptions = true;
      bMenu27.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      bMenu27.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      bMenu27.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
      bMenu27.Dock = System.Windows.Forms.DockStyle.Fill;
      bMenu27.Location = new System.Drawing.Point(104, 439);
      bMenu27.Margin = new System.Windows.Forms.Padding(1);
      bMenu27.Name = "bMenu27";
      bMenu27.ShowToolTips = false;
      bMenu27.Size = new System.Drawing.Size(101, 85);
      bMenu27.TabIndex = 26;
      bMenu27.Text = "simpleButton2";
      bMenu27.Visible = false;
      bMenu27.Click += new System.EventHandler(bMenu_Click);
      bMenu27.Paint += new System.Windows.Forms.PaintEventHandler(bMenu_Paint);
      bMenu27.Leave += new System.EventHandler(bMenu_Leave);
      // 
      // bMenu28
      // 
      bMenu28.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
      bMenu28.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      bMenu28.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      bMenu28.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      bMenu28.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      bMenu28.Appearance.Options.UseBackColor = true;
      bMenu28.Appearance.Options.UseFont = true;
      bMenu28.Appearance.Options.UseTextOptions = true;
      bMenu28.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      bMenu28.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      bMenu28.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
      bMenu28.Dock = System.Windows.Forms.DockStyle.Fill;
      bMenu28.Location = new System.Drawing.Point(207, 439);
      bMenu28.Margin = new System.Windows.Forms.Padding(1);
      bMenu28.Name = "bMenu28";
      bMenu28.ShowToolTips = false;
      bMenu28.Size = new System.Drawing.Size(101, 85);
      bMenu28.TabIndex = 27;
      bMenu28.Text = "simpleButton3";
      bMenu28.Visible = false;
      bMenu28.Click += new System.EventHandler(bMenu_Click);
      bMenu28.Paint += new System.Windows.Forms.PaintEventHandler(bMenu_Paint);
      bMenu28.Leave += new System.EventHandler(bMenu_Leave);
      // 
      // bMenu29
      // 
      bMenu29.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
      bMenu29.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      bMenu29.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      bMenu29.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      bMenu29.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      bMenu29.Appearance.Options.UseBackColor = true;
      bMenu29.Appearance.Options.UseFont = true;
      bMenu29.Appearance.Options.UseTextOptions = true;
      bMenu29.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      bMenu29.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      bMenu29.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
      bMenu29.Dock = System.Windows.Forms.DockStyle.Fill;
      bMenu29.Location = new System.Drawing.Point(310, 439);
      bMenu29.Margin = new System.Windows.Forms.Padding(1);
      bMenu29.Name = "bMenu29";
      bMenu29.ShowToolTips = false;
      bMenu29.Size = new System.Drawing.Size(101, 85);
      bMenu29.TabIndex = 28;
      bMenu29.Text = "simpleButton4";
      bMenu29.Visible = false;
      bMenu29.Click += new System.EventHandler(bMenu_Click);
      bMenu29.Paint += new System.Windows.Forms.PaintEventHandler(bMenu_Paint);
      bMenu29.Leave += new System.EventHandler(bMenu_Leave);
      // 
      // bMenu30
      // 
      bMenu30.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
      bMenu30.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      bMenu30.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      bMenu30.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      bMenu30.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      bMenu30.Appearance.Options.UseBackColor = true;
      bMenu30.Appearance.Options.UseFont = true;
      bMenu30.Appearance.Options.UseTextOptions = true;
      bMenu30.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      bMenu30.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      bMenu30.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
      bMenu30.Dock = System.Windows.Forms.DockStyle.Fill;
      bMenu30.Location = new System.Drawing.Point(413, 439);
      bMenu30.Margin = new System.Windows.Forms.Padding(1);
      bMenu30.Name = "bMenu30";
      bMenu30.ShowToolTips = false;
      bMenu30.Size = new System.Drawing.Size(103, 85);
      bMenu30.TabIndex = 29;
      bMenu30.Text = "simpleButton5";
      bMenu30.Visible = false;
      bMenu30.Click += new System.EventHandler(bMenu_Click);
      bMenu30.Paint += new System.Windows.Forms.PaintEventHandler(bMenu_Paint);
      bMenu30.Leave += new System.EventHandler(bMenu_Leave);
      // 
      // bMenu31
      // 
      bMenu31.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
      bMenu31.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      bMenu31.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      bMenu31.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      bMenu31.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      bMenu31.Appearance.Options.UseBackColor = true;
      bMenu31.Appearance.Options.UseFont = true;
      bMenu31.Appearance.Options.UseTextOptions = true;
      bMenu31.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      bMenu31.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      bMenu31.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
      bMenu31.Dock = System.Windows.Forms.DockStyle.Fill;
      bMenu31.Location = new System.Drawing.Point(1, 526);
      bMenu31.Margin = new System.Windows.Forms.Padding(1);
      bMenu31.Name = "bMenu31";
      bMenu31.ShowToolTips = false;
      bMenu31.Size = new System.Drawing.Size(101, 87);
      bMenu31.TabIndex = 30;
      bMenu31.Text = "simpleButton6";
      bMenu31.Visible = false;
      bMenu31.Click += new System.EventHandler(bMenu_Click);
      bMenu31.Paint += new System.Windows.Forms.PaintEventHandler(bMenu_Paint);
      bMenu31.Leave += new System.EventHandler(bMenu_Leave);
      // 
      // bMenu32
      // 
      bMenu32.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
      bMenu32.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      bMenu32.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      bMenu32.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      bMenu32.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      bMenu32.Appearance.Options.UseBackColor = true;
      bMenu32.Appearance.Options.UseFont = true;
      bMenu32.Appearance.Options.UseTextOptions = true;
      bMenu32.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      bMenu32.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      bMenu32.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
      bMenu32.Dock = System.Windows.Forms.DockStyle.Fill;
      bMenu32.Location = new System.Drawing.Point(104, 526);
      bMenu32.Margin = new System.Windows.Forms.Padding(1);
      bMenu32.Name = "bMenu32";
      bMenu32.ShowToolTips = false;
      bMenu32.Size = new System.Drawing.Size(101, 87);
      bMenu32.TabIndex = 31;
      bMenu32.Text = "simpleButton7";
      bMenu32.Visible = false;
      bMenu32.Click += new System.EventHandler(bMenu_Click);
      bMenu32.Paint += new System.Windows.Forms.PaintEventHandler(bMenu_Paint);
      bMenu32.Leave += new System.EventHandler(bMenu_Leave);
      // 
      // bMenu33
      // 
      bMenu33.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
      bMenu33.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      bMenu33.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      bMenu33.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      bMenu33.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      bMenu33.Appearance.Options.UseBackColor = true;
      bMenu33.Appearance.Options.UseFont = true;
      bMenu33.Appearance.Options.UseTextOptions = true;
      bMenu33.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      bMenu33.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      bMenu33.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
      bMenu33.Dock = System.Windows.Forms.DockStyle.Fill;
      bMenu33.Location = new System.Drawing.Point(207, 526);
      bMenu33.Margin = new System.Windows.Forms.Padding(1);
      bMenu33.Name = "bMenu33";
      bMenu33.ShowToolTips = false;
      bMenu33.Size = new System.Drawing.Size(101, 87);
      bMenu33.TabIndex = 32;
      bMenu33.Text = "simpleButton8";
      bMenu33.Visible = false;
      bMenu33.Click += new System.EventHandler(bMenu_Click);
      bMenu33.Paint += new System.Windows.Forms.PaintEventHandler(bMenu_Paint);
      bMenu33.Leave += new System.EventHandler(bMenu_Leave);
      // 
      // bMenu34
      // 
      bMenu34.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
      bMenu34.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      bMenu34.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      bMenu34.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      bMenu34.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      bMenu34.Appearance.Options.UseBackColor = true;
      bMenu34.Appearance.Options.UseFont = true;
      bMenu34.Appearance.Options.UseTextOptions = true;
      bMenu34.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      bMenu34.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      bMenu34.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
      bMenu34.Dock = System.Windows.Forms.DockStyle.Fill;
      bMenu34.Location = new System.Drawing.Point(310, 526);
      bMenu34.Margin = new System.Windows.Forms.Padding(1);
      bMenu34.Name = "bMenu34";
      bMenu34.ShowToolTips = false;
      bMenu34.Size = new System.Drawing.Size(101, 87);
      bMenu34.TabIndex = 33;
      bMenu34.Text = "simpleButton9";
      bMenu34.Visible = false;
      bMenu34.Click += new System.EventHandler(bMenu_Click);
      bMenu34.Paint += new System.Windows.Forms.PaintEventHandler(bMenu_Paint);
      bMenu34.Leave += new System.EventHandler(bMenu_Leave);
      // 
      // bMenuM
      // 
      bMenuM.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      bMenuM.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      bMenuM.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
      bMenuM.Appearance.ForeColor = System.Drawing.Color.Blue;
      bMenuM.Appearance.Options.UseBackColor = true;
      bMenuM.Appearance.Options.UseFont = true;
      bMenuM.Appearance.Options.UseForeColor = true;
      bMenuM.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
      bMenuM.Dock = System.Windows.Forms.DockStyle.Fill;
      bMenuM.Location = new System.Drawing.Point(412, 525);
      bMenuM.Margin = new System.Windows.Forms.Padding(0);
      bMenuM.Name = "bMenuM";
      bMenuM.Size = new System.Drawing.Size(105, 89);
      bMenuM.TabIndex = 34;
      bMenuM.Text = "Next";
    }
  }
}
