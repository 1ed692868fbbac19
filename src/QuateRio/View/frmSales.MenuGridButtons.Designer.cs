using System;
using System.Windows.Forms;
using QuateRio.Model;
using System.Data.SqlClient;
using Dapper;
using Twilio.Types;
using Twilio;
using Twilio.Rest.Api.V2010.Account;
using DocumentFormat.OpenXml.Presentation;
using SpreadsheetLight;
using Twilio.Rest.Api.V2010;
using Newtonsoft.Json.Linq;
using System.Data.OleDb;

namespace QuateRio.View
{
    public partial class frmSales : Form
    {
        /// <summary>
        /// Menu grid is 5 columns by 7 rows, 35 cells: bMenu1–34 fill row by row, bMenuN takes the
        /// last.
        /// </summary>
        private void InitializeComponentPart12()
        {
            bCat10.Click += new System.EventHandler(bCate_Click);
            // 
            // bCat7
            // 
            this.bCat7.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bCat7.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.bCat7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.bCat7.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bCat7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bCat7.Appearance.Options.UseBackColor = true;
            this.bCat7.Appearance.Options.UseFont = true;
            this.bCat7.Appearance.Options.UseTextOptions = true;
            this.bCat7.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bCat7.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bCat7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bCat7.Location = new System.Drawing.Point(0, 30);
            this.bCat7.Margin = new Padding(0, 0, 0, 1);
            this.bCat7.Name = "bCat7";
            this.bCat7.Size = new System.Drawing.Size(7, 4);
            this.bCat7.TabIndex = 6;
            bCat7.Click += new System.EventHandler(bCate_Click);
            // 
            // bCat8
            // 
            this.bCat8.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bCat8.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.bCat8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.bCat8.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bCat8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bCat8.Appearance.Options.UseBackColor = true;
            this.bCat8.Appearance.Options.UseFont = true;
            this.bCat8.Appearance.Options.UseTextOptions = true;
            this.bCat8.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bCat8.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bCat8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bCat8.Location = new System.Drawing.Point(0, 35);
            this.bCat8.Margin = new Padding(0, 0, 0, 1);
            this.bCat8.Name = "bCat8";
            this.bCat8.Size = new System.Drawing.Size(7, 4);
            this.bCat8.TabIndex = 7;
            bCat8.Click += new System.EventHandler(bCate_Click);
            // 
            // bCat9
            // 
            this.bCat9.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bCat9.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.bCat9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.bCat9.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bCat9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bCat9.Appearance.Options.UseBackColor = true;
            this.bCat9.Appearance.Options.UseFont = true;
            this.bCat9.Appearance.Options.UseTextOptions = true;
            this.bCat9.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bCat9.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bCat9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bCat9.Location = new System.Drawing.Point(0, 40);
            this.bCat9.Margin = new Padding(0, 0, 0, 1);
            this.bCat9.Name = "bCat9";
            this.bCat9.Size = new System.Drawing.Size(7, 4);
            this.bCat9.TabIndex = 8;
            bCat9.Click += new System.EventHandler(bCate_Click);
            // 
            // bCatN
            // 
            this.bCatN.Appearance.BackColor = System.Drawing.Color.White;
            this.bCatN.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bCatN.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.bCatN.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.bCatN.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.bCatN.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.bCatN.Appearance.Options.UseBackColor = true;
            this.bCatN.Appearance.Options.UseBorderColor = true;
            this.bCatN.Appearance.Options.UseFont = true;
            this.bCatN.Appearance.Options.UseForeColor = true;
            this.bCatN.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bCatN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bCatN.Location = new System.Drawing.Point(0, 51);
            this.bCatN.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.bCatN.Name = "bCatN";
            this.bCatN.Size = new System.Drawing.Size(7, 12);
            this.bCatN.TabIndex = 10;
            this.bCatN.Text = "Next";
            this.bCatN.Click += new System.EventHandler(this.bCatN_Click);
            // 
            // tlSalesMenuMain
            // 
            this.tlSalesMenuMain.BackColor = System.Drawing.Color.White;
            this.tlSalesMenuMain.ColumnCount = 5;
            this.tlSalesMenuMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlSalesMenuMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlSalesMenuMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlSalesMenuMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlSalesMenuMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlSalesMenuMain.Controls.Add(this.bMenu25, 4, 4);
            this.tlSalesMenuMain.Controls.Add(this.bMenu24, 3, 4);
            this.tlSalesMenuMain.Controls.Add(this.bMenu23, 2, 4);
            this.tlSalesMenuMain.Controls.Add(this.bMenu22, 1, 4);
            this.tlSalesMenuMain.Controls.Add(this.bMenu21, 0, 4);
            this.tlSalesMenuMain.Controls.Add(this.bMenu20, 4, 3);
            this.tlSalesMenuMain.Controls.Add(this.bMenu19, 3, 3);
            this.tlSalesMenuMain.Controls.Add(this.bMenu18, 2, 3);
            this.tlSalesMenuMain.Controls.Add(this.bMenu17, 1, 3);
            this.tlSalesMenuMain.Controls.Add(this.bMenu16, 0, 3);
            this.tlSalesMenuMain.Controls.Add(this.bMenu15, 4, 2);
            this.tlSalesMenuMain.Controls.Add(this.bMenu14, 3, 2);
            this.tlSalesMenuMain.Controls.Add(this.bMenu13, 2, 2);
            this.tlSalesMenuMain.Controls.Add(this.bMenu12, 1, 2);
            this.tlSalesMenuMain.Controls.Add(this.bMenu11, 0, 2);
            this.tlSalesMenuMain.Controls.Add(this.bMenu10, 4, 1);
            this.tlSalesMenuMain.Controls.Add(this.bMenu9, 3, 1);
            this.tlSalesMenuMain.Controls.Add(this.bMenu8, 2, 1);
            this.tlSalesMenuMain.Controls.Add(this.bMenu7, 1, 1);
            this.tlSalesMenuMain.Controls.Add(this.bMenu6, 0, 1);
            this.tlSalesMenuMain.Controls.Add(this.bMenu5, 4, 0);
            this.tlSalesMenuMain.Controls.Add(this.bMenu4, 3, 0);
            this.tlSalesMenuMain.Controls.Add(this.bMenu3, 2, 0);
            this.tlSalesMenuMain.Controls.Add(this.bMenu2, 1, 0);
            this.tlSalesMenuMain.Controls.Add(this.bMenu1, 0, 0);
            this.tlSalesMenuMain.Controls.Add(this.bMenu26, 0, 5);
            this.tlSalesMenuMain.Controls.Add(this.bMenu27, 1, 5);
            this.tlSalesMenuMain.Controls.Add(this.bMenu28, 2, 5);
            this.tlSalesMenuMain.Controls.Add(this.bMenu29, 3, 5);
            this.tlSalesMenuMain.Controls.Add(this.bMenu30, 4, 5);
            this.tlSalesMenuMain.Controls.Add(this.bMenu31, 0, 6);
            this.tlSalesMenuMain.Controls.Add(this.bMenu32, 1, 6);
            this.tlSalesMenuMain.Controls.Add(this.bMenu33, 2, 6);
            this.tlSalesMenuMain.Controls.Add(this.bMenu34, 3, 6);
            this.tlSalesMenuMain.Controls.Add(this.bMenuN, 4, 6);
            this.tlSalesMenuMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlSalesMenuMain.Location = new System.Drawing.Point(8, 0);
            this.tlSalesMenuMain.Margin = new Padding(0);
            this.tlSalesMenuMain.Name = "tlSalesMenuMain";
            this.tlSalesMenuMain.RowCount = 7;
            this.tlSalesMenuMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28143F));
            this.tlSalesMenuMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.29143F));
            this.tlSalesMenuMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28143F));
            this.tlSalesMenuMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.29143F));
            this.tlSalesMenuMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28143F));
            this.tlSalesMenuMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.29143F));
            this.tlSalesMenuMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28143F));
            this.tlSalesMenuMain.Size = new System.Drawing.Size(49, 64);
            this.tlSalesMenuMain.TabIndex = 1;
            this.tlSalesMenuMain.Paint += new System.Windows.Forms.PaintEventHandler(this.tlSalesMenuMain_Paint);
            // 
            // bMenu25
            // 
            this.bMenu25.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu25.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu25.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu25.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu25.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bMenu25.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu25.Appearance.Options.UseBackColor = true;
            this.bMenu25.Appearance.Options.UseBorderColor = true;
            this.bMenu25.Appearance.Options.UseFont = true;
            this.bMenu25.Appearance.Options.UseTextOptions = true;
            this.bMenu25.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bMenu25.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bMenu25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu25.Location = new System.Drawing.Point(36, 36);
            this.bMenu25.Margin = new Padding(0, 0, 1, 2);
            this.bMenu25.Name = "bMenu25";
            this.bMenu25.Size = new System.Drawing.Size(12, 7);
            this.bMenu25.TabIndex = 24;
            this.bMenu25.Click += new System.EventHandler(this.bMenu_Click);
            // 
            // bMenu24
            // 
            this.bMenu24.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu24.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu24.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu24.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu24.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bMenu24.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu24.Appearance.Options.UseBackColor = true;
            this.bMenu24.Appearance.Options.UseBorderColor = true;
            this.bMenu24.Appearance.Options.UseFont = true;
            this.bMenu24.Appearance.Options.UseTextOptions = true;
            this.bMenu24.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bMenu24.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bMenu24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu24.Location = new System.Drawing.Point(27, 36);
            this.bMenu24.Margin = new Padding(0, 0, 2, 2);
            this.bMenu24.Name = "bMenu24";
            this.bMenu24.Size = new System.Drawing.Size(7, 7);
            this.bMenu24.TabIndex = 23;
            this.bMenu24.Click += new System.EventHandler(this.bMenu_Click);
            // 
            // bMenu23
            // 
            this.bMenu23.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu23.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu23.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu23.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu23.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bMenu23.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu23.Appearance.Options.UseBackColor = true;
            this.bMenu23.Appearance.Options.UseBorderColor = true;
            this.bMenu23.Appearance.Options.UseFont = true;
            this.bMenu23.Appearance.Options.UseTextOptions = true;
            this.bMenu23.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bMenu23.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bMenu23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu23.Location = new System.Drawing.Point(18, 36);
            this.bMenu23.Margin = new Padding(0, 0, 2, 2);
            this.bMenu23.Name = "bMenu23";
            this.bMenu23.Size = new System.Drawing.Size(7, 7);
            this.bMenu23.TabIndex = 22;
            this.bMenu23.Click += new System.EventHandler(this.bMenu_Click);
            // 
            // bMenu22
            // 
            this.bMenu22.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu22.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu22.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu22.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu22.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bMenu22.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu22.Appearance.Options.UseBackColor = true;
            this.bMenu22.Appearance.Options.UseBorderColor = true;
            this.bMenu22.Appearance.Options.UseFont = true;
            this.bMenu22.Appearance.Options.UseTextOptions = true;
            this.bMenu22.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bMenu22.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bMenu22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu22.Location = new System.Drawing.Point(9, 36);
            this.bMenu22.Margin = new Padding(0, 0, 2, 2);
            this.bMenu22.Name = "bMenu22";
            this.bMenu22.Size = new System.Drawing.Size(7, 7);
            this.bMenu22.TabIndex = 21;
            this.bMenu22.Click += new System.EventHandler(this.bMenu_Click);
            // 
            // bMenu21
            // 
            this.bMenu21.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu21.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu21.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu21.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu21.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bMenu21.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu21.Appearance.Options.UseBackColor = true;
            this.bMenu21.Appearance.Options.UseBorderColor = true;
            this.bMenu21.Appearance.Options.UseFont = true;
            this.bMenu21.Appearance.Options.UseTextOptions = true;
            this.bMenu21.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bMenu21.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bMenu21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu21.Location = new System.Drawing.Point(0, 36);
            this.bMenu21.Margin = new Padding(0, 0, 2, 2);
            this.bMenu21.Name = "bMenu21";
            this.bMenu21.Size = new System.Drawing.Size(7, 7);
            this.bMenu21.TabIndex = 20;
            this.bMenu21.Click += new System.EventHandler(this.bMenu_Click);
            // 
            // bMenu20
            // 
            this.bMenu20.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu20.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu20.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu20.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu20.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bMenu20.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu20.Appearance.Options.UseBackColor = true;
            this.bMenu20.Appearance.Options.UseBorderColor = true;
            this.bMenu20.Appearance.Options.UseFont = true;
            this.bMenu20.Appearance.Options.UseTextOptions = true;
            this.bMenu20.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bMenu20.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bMenu20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu20.Location = new System.Drawing.Point(36, 27);
            this.bMenu20.Margin = new Padding(0, 0, 1, 2);
            this.bMenu20.Name = "bMenu20";
            this.bMenu20.Size = new System.Drawing.Size(12, 7);
            this.bMenu20.TabIndex = 19;
            this.bMenu20.Click += new System.EventHandler(this.bMenu_Click);
            // 
            // bMenu19
            // 
            this.bMenu19.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu19.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu19.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu19.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu19.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bMenu19.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu19.Appearance.Options.UseBackColor = true;
            this.bMenu19.Appearance.Options.UseBorderColor = true;
            this.bMenu19.Appearance.Options.UseFont = true;
            this.bMenu19.Appearance.Options.UseTextOptions = true;
            this.bMenu19.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bMenu19.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bMenu19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu19.Location = new System.Drawing.Point(27, 27);
            this.bMenu19.Margin = new Padding(0, 0, 2, 2);
            this.bMenu19.Name = "bMenu19";
            this.bMenu19.Size = new System.Drawing.Size(7, 7);
            this.bMenu19.TabIndex = 18;
            this.bMenu19.Click += new System.EventHandler(this.bMenu_Click);
            // 
            // bMenu18
            // 
            this.bMenu18.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu18.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu18.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu18.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu18.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bMenu18.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu18.Appearance.Options.UseBackColor = true;
            this.bMenu18.Appearance.Options.UseBorderColor = true;
            this.bMenu18.Appearance.Options.UseFont = true;
            this.bMenu18.Appearance.Options.UseTextOptions = true;
            this.bMenu18.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bMenu18.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bMenu18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu18.Location = new System.Drawing.Point(18, 27);
            this.bMenu18.Margin = new Padding(0, 0, 2, 2);
            this.bMenu18.Name = "bMenu18";
            this.bMenu18.Size = new System.Drawing.Size(7, 7);
            this.bMenu18.TabIndex = 17;
            this.bMenu18.Click += new System.EventHandler(this.bMenu_Click);
            // 
            // bMenu17
            // 
            this.bMenu17.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu17.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu17.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu17.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu17.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bMenu17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu17.Appearance.Options.UseBackColor = true;
            this.bMenu17.Appearance.Options.UseBorderColor = true;
            this.bMenu17.Appearance.Options.UseFont = true;
            this.bMenu17.Appearance.Options.UseTextOptions = true;
            this.bMenu17.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bMenu17.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bMenu17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu17.Location = new System.Drawing.Point(9, 27);
            this.bMenu17.Margin = new Padding(0, 0, 2, 2);
            this.bMenu17.Name = "bMenu17";
            this.bMenu17.Size = new System.Drawing.Size(7, 7);
            this.bMenu17.TabIndex = 16;
            this.bMenu17.Click += new System.EventHandler(this.bMenu_Click);
            // 
            // bMenu16
            // 
            this.bMenu16.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu16.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu16.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu16.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu16.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bMenu16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu16.Appearance.Options.UseBackColor = true;
            this.bMenu16.Appearance.Options.UseBorderColor = true;
            this.bMenu16.Appearance.Options.UseFont = true;
            this.bMenu16.Appearance.Options.UseTextOptions = true;
            this.bMenu16.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bMenu16.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bMenu16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu16.Location = new System.Drawing.Point(0, 27);
            this.bMenu16.Margin = new Padding(0, 0, 2, 2);
            this.bMenu16.Name = "bMenu16";
            this.bMenu16.Size = new System.Drawing.Size(7, 7);
            this.bMenu16.TabIndex = 15;
            this.bMenu16.Click += new System.EventHandler(this.bMenu_Click);
            // 
            // bMenu15
            // 
            this.bMenu15.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu15.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu15.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu15.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bMenu15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu15.Appearance.Options.UseBackColor = true;
            this.bMenu15.Appearance.Options.UseBorderColor = true;
            this.bMenu15.Appearance.Options.UseFont = true;
            this.bMenu15.Appearance.Options.UseTextOptions = true;
            this.bMenu15.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bMenu15.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bMenu15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu15.Location = new System.Drawing.Point(36, 18);
            this.bMenu15.Margin = new Padding(0, 0, 1, 2);
            this.bMenu15.Name = "bMenu15";
            this.bMenu15.Size = new System.Drawing.Size(12, 7);
            this.bMenu15.TabIndex = 14;
            this.bMenu15.Click += new System.EventHandler(this.bMenu_Click);
            // 
            // bMenu14
            // 
            this.bMenu14.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu14.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu14.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu14.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu14.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bMenu14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu14.Appearance.Options.UseBackColor = true;
            this.bMenu14.Appearance.Options.UseBorderColor = true;
            this.bMenu14.Appearance.Options.UseFont = true;
            this.bMenu14.Appearance.Options.UseTextOptions = true;
            this.bMenu14.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bMenu14.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bMenu14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu14.Location = new System.Drawing.Point(27, 18);
            this.bMenu14.Margin = new Padding(0, 0, 2, 2);
            this.bMenu14.Name = "bMenu14";
            this.bMenu14.Size = new System.Drawing.Size(7, 7);
            this.bMenu14.TabIndex = 13;
            this.bMenu14.Click += new System.EventHandler(this.bMenu_Click);
            // 
            // bMenu13
            // 
            this.bMenu13.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu13.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu13.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu13.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu13.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bMenu13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu13.Appearance.Options.UseBackColor = true;
            this.bMenu13.Appearance.Options.UseBorderColor = true;
            this.bMenu13.Appearance.Options.UseFont = true;
            this.bMenu13.Appearance.Options.UseTextOptions = true;
            this.bMenu13.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bMenu13.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bMenu13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu13.Location = new System.Drawing.Point(18, 18);
            this.bMenu13.Margin = new Padding(0, 0, 2, 2);
            this.bMenu13.Name = "bMenu13";
            this.bMenu13.Size = new System.Drawing.Size(7, 7);
            this.bMenu13.TabIndex = 12;
            this.bMenu13.Click += new System.EventHandler(this.bMenu_Click);
            // 
            // bMenu12
            // 
            this.bMenu12.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu12.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu12.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu12.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu12.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bMenu12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu12.Appearance.Options.UseBackColor = true;
            this.bMenu12.Appearance.Options.UseBorderColor = true;
            this.bMenu12.Appearance.Options.UseFont = true;
            this.bMenu12.Appearance.Options.UseTextOptions = true;
            this.bMenu12.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bMenu12.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bMenu12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu12.Location = new System.Drawing.Point(9, 18);
            this.bMenu12.Margin = new Padding(0, 0, 2, 2);
            this.bMenu12.Name = "bMenu12";
            this.bMenu12.Size = new System.Drawing.Size(7, 7);
            this.bMenu12.TabIndex = 11;
            this.bMenu12.Click += new System.EventHandler(this.bMenu_Click);
            // 
            // bMenu11
            // 
            this.bMenu11.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu11.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu11.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu11.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));

            this.bMenu11.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bMenu11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu11.Appearance.Options.UseBackColor = true;
            this.bMenu11.Appearance.Options.UseBorderColor = true;
            this.bMenu11.Appearance.Options.UseFont = true;
            this.bMenu11.Appearance.Options.UseTextOptions = true;
            this.bMenu11.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bMenu11.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bMenu11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu11.Location = new System.Drawing.Point(0, 18);
            this.bMenu11.Margin = new Padding(0, 0, 2, 2);
            this.bMenu11.Name = "bMenu11";
            this.bMenu11.Size = new System.Drawing.Size(7, 7);
            this.bMenu11.TabIndex = 10;
            this.bMenu11.Click += new System.EventHandler(this.bMenu_Click);
            // 
            // bMenu10
            // 
            this.bMenu10.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu10.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu10.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu10.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bMenu10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu10.Appearance.Options.UseBackColor = true;
            this.bMenu10.Appearance.Options.UseBorderColor = true;
            this.bMenu10.Appearance.Options.UseFont = true;
            this.bMenu10.Appearance.Options.UseTextOptions = true;
            this.bMenu10.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bMenu10.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bMenu10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu10.Location = new System.Drawing.Point(36, 9);
            this.bMenu10.Margin = new Padding(0, 0, 1, 2);
            this.bMenu10.Name = "bMenu10";
            this.bMenu10.Size = new System.Drawing.Size(12, 7);
            this.bMenu10.TabIndex = 9;
            this.bMenu10.Click += new System.EventHandler(this.bMenu_Click);
            // 
            // bMenu9
            // 
            this.bMenu9.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu9.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu9.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu9.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bMenu9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu9.Appearance.Options.UseBackColor = true;
            this.bMenu9.Appearance.Options.UseBorderColor = true;
            this.bMenu9.Appearance.Options.UseFont = true;
            this.bMenu9.Appearance.Options.UseTextOptions = true;
            this.bMenu9.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bMenu9.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bMenu9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu9.Location = new System.Drawing.Point(27, 9);
            this.bMenu9.Margin = new Padding(0, 0, 2, 2);
            this.bMenu9.Name = "bMenu9";
            this.bMenu9.Size = new System.Drawing.Size(7, 7);
            this.bMenu9.TabIndex = 8;
            this.bMenu9.Click += new System.EventHandler(this.bMenu_Click);
            // 
            // bMenu8
            // 
            this.bMenu8.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu8.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu8.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu8.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bMenu8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu8.Appearance.Options.UseBackColor = true;
            this.bMenu8.Appearance.Options.UseBorderColor = true;
            this.bMenu8.Appearance.Options.UseFont = true;
            this.bMenu8.Appearance.Options.UseTextOptions = true;
            this.bMenu8.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bMenu8.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bMenu8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu8.Location = new System.Drawing.Point(18, 9);
            this.bMenu8.Margin = new Padding(0, 0, 2, 2);
            this.bMenu8.Name = "bMenu8";
            this.bMenu8.Size = new System.Drawing.Size(7, 7);
            this.bMenu8.TabIndex = 7;
            this.bMenu8.Click += new System.EventHandler(this.bMenu_Click);
            // 
            // bMenu7
            // 
            this.bMenu7.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu7.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu7.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu7.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bMenu7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu7.Appearance.Options.UseBackColor = true;
            this.bMenu7.Appearance.Options.UseBorderColor = true;
            this.bMenu7.Appearance.Options.UseFont = true;
            this.bMenu7.Appearance.Options.UseTextOptions = true;
            this.bMenu7.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bMenu7.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bMenu7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu7.Location = new System.Drawing.Point(9, 9);
            this.bMenu7.Margin = new Padding(0, 0, 2, 2);
            this.bMenu7.Name = "bMenu7";
            this.bMenu7.Size = new System.Drawing.Size(7, 7);
            this.bMenu7.TabIndex = 6;
            this.bMenu7.Click += new System.EventHandler(this.bMenu_Click);
            // 
            // bMenu6
            // 
            this.bMenu6.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu6.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu6.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu6.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bMenu6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu6.Appearance.Options.UseBackColor = true;
            this.bMenu6.Appearance.Options.UseBorderColor = true;
            this.bMenu6.Appearance.Options.UseFont = true;
            this.bMenu6.Appearance.Options.UseTextOptions = true;
            this.bMenu6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bMenu6.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bMenu6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu6.Location = new System.Drawing.Point(0, 9);
            this.bMenu6.Margin = new Padding(0, 0, 2, 2);
            this.bMenu6.Name = "bMenu6";
            this.bMenu6.Size = new System.Drawing.Size(7, 7);
            this.bMenu6.TabIndex = 5;
            this.bMenu6.Click += new System.EventHandler(this.bMenu_Click);
            this.bMenu6.Paint += new System.Windows.Forms.PaintEventHandler(bMenu_Paint);
            // 
            // bMenu5
            // 
            this.bMenu5.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu5.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu5.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu5.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bMenu5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu5.Appearance.Options.UseBackColor = true;
            this.bMenu5.Appearance.Options.UseBorderColor = true;
            this.bMenu5.Appearance.Options.UseFont = true;
            this.bMenu5.Appearance.Options.UseTextOptions = true;
            this.bMenu5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bMenu5.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bMenu5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu5.Location = new System.Drawing.Point(36, 0);
            this.bMenu5.Margin = new Padding(0, 0, 1, 2);
            this.bMenu5.Name = "bMenu5";
            this.bMenu5.Size = new System.Drawing.Size(12, 7);
            this.bMenu5.TabIndex = 4;
            this.bMenu5.Click += new System.EventHandler(this.bMenu_Click);
            // 
            // bMenu4
            // 
            this.bMenu4.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu4.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu4.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu4.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bMenu4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu4.Appearance.Options.UseBackColor = true;
            this.bMenu4.Appearance.Options.UseBorderColor = true;
            this.bMenu4.Appearance.Options.UseFont = true;
            this.bMenu4.Appearance.Options.UseTextOptions = true;
            this.bMenu4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bMenu4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bMenu4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu4.Location = new System.Drawing.Point(27, 0);
            this.bMenu4.Margin = new Padding(0, 0, 2, 2);
            this.bMenu4.Name = "bMenu4";
            this.bMenu4.Size = new System.Drawing.Size(7, 7);
            this.bMenu4.TabIndex = 3;
            this.bMenu4.Click += new System.EventHandler(this.bMenu_Click);
            // 
            // bMenu3
            // 
            this.bMenu3.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu3.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu3.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
        }
    }
}
