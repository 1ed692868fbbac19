using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace QuateRio.View.BackOffice
{
    partial class frmTable
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Font font = new Font("Tahoma", 14F, FontStyle.Bold);
            Func<string, string, SimpleButton> button = (name, text) =>
            {
                SimpleButton b = new SimpleButton { Name = name, Text = text, Dock = DockStyle.Fill, Margin = new Padding(2) };
                b.Appearance.Font = font;
                return b;
            };
            Func<string, string, Label> label = (name, text) => new Label { Name = name, Text = text, Font = font, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleRight };

            // Table groups: eight group buttons, then the group editing controls.
            this.tlTop = new TableLayoutPanel { Name = "tlTop", Dock = DockStyle.Fill, ColumnCount = 8, RowCount = 1 };
            SimpleButton[] groups = new SimpleButton[8];
            for (int i = 0; i < 8; i++)
            {
                groups[i] = button("btnDineM" + (i + 1), "");
                groups[i].Visible = false;
                groups[i].Click += new EventHandler(this.TableGroup_Click);
                groups[i].Paint += new PaintEventHandler(this.TableGroup_Paint);
                this.tlTop.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.5F));
                this.tlTop.Controls.Add(groups[i], i, 0);
            }
            this.btnDineM1 = groups[0]; this.btnDineM2 = groups[1]; this.btnDineM3 = groups[2]; this.btnDineM4 = groups[3];
            this.btnDineM5 = groups[4]; this.btnDineM6 = groups[5]; this.btnDineM7 = groups[6]; this.btnDineM8 = groups[7];

            this.btnGroupAdd = button("btnGroupAdd", "Add Group");
            this.btnGroupEdit = button("btnGroupEdit", "Edit Group");
            this.btnGroupDelete = button("btnGroupDelete", "Delete Group");
            this.lblGroupName = label("lblGroupName", "Group Name");
            this.txtGroupName = new TextBox { Name = "txtGroupName", Font = font, Dock = DockStyle.Fill, Visible = false };
            this.lblOrder = label("lblOrder", "Order");
            this.lblOrder.Visible = false;
            this.cboGroupOrder = new ComboBox { Name = "cboGroupOrder", Font = font, Dock = DockStyle.Fill, Visible = false };
            this.cboGroupOrder.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8" });
            this.btnCreate = button("btnCreate", "Create");
            this.btnGroupEdit.Enabled = this.btnGroupDelete.Enabled = this.btnCreate.Enabled = false;
            this.btnGroupAdd.Click += new EventHandler(this.btnGroupAdd_Click);
            this.btnGroupEdit.Click += new EventHandler(this.btnGroupEdit_Click);
            this.btnGroupDelete.Click += new EventHandler(this.btnGroupDelete_Click);
            this.btnCreate.Click += new EventHandler(this.btnCreate_Click);
            this.txtGroupName.TextChanged += new EventHandler(this.txtGroupName_TextChanged);
            this.txtGroupName.Leave += new EventHandler(this.txtGroupName_Leave);
            this.tlTopMenu = new TableLayoutPanel { Name = "tlTopMenu", Dock = DockStyle.Fill, ColumnCount = 8, RowCount = 1 };
            foreach (Control c in new Control[] { btnGroupAdd, btnGroupEdit, btnGroupDelete, lblGroupName, txtGroupName, lblOrder, cboGroupOrder, btnCreate })
            {
                this.tlTopMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.5F));
                this.tlTopMenu.Controls.Add(c);
            }

            // 70 table buttons, ten to a row.
            this.tlTableMain = new TableLayoutPanel { Name = "tlTableMain", Dock = DockStyle.Fill, ColumnCount = 10, RowCount = 7 };
            for (int i = 0; i < 10; i++) this.tlTableMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            for (int i = 0; i < 7; i++) this.tlTableMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F / 7));
            SimpleButton[] tables = new SimpleButton[70];
            for (int i = 0; i < 70; i++)
            {
                tables[i] = button("bT" + (i + 1), "");
                tables[i].Click += new EventHandler(this.Table_Click);
                tables[i].Paint += new PaintEventHandler(this.Table_Paint);
                this.tlTableMain.Controls.Add(tables[i], i % 10, i / 10);
            }
            this.bT1 = tables[0]; this.bT2 = tables[1]; this.bT3 = tables[2]; this.bT4 = tables[3]; this.bT5 = tables[4];
            this.bT6 = tables[5]; this.bT7 = tables[6]; this.bT8 = tables[7]; this.bT9 = tables[8]; this.bT10 = tables[9];
            this.bT11 = tables[10]; this.bT12 = tables[11]; this.bT13 = tables[12]; this.bT14 = tables[13]; this.bT15 = tables[14];
            this.bT16 = tables[15]; this.bT17 = tables[16]; this.bT18 = tables[17]; this.bT19 = tables[18]; this.bT20 = tables[19];
            this.bT21 = tables[20]; this.bT22 = tables[21]; this.bT23 = tables[22]; this.bT24 = tables[23]; this.bT25 = tables[24];
            this.bT26 = tables[25]; this.bT27 = tables[26]; this.bT28 = tables[27]; this.bT29 = tables[28]; this.bT30 = tables[29];
            this.bT31 = tables[30]; this.bT32 = tables[31]; this.bT33 = tables[32]; this.bT34 = tables[33]; this.bT35 = tables[34];
            this.bT36 = tables[35]; this.bT37 = tables[36]; this.bT38 = tables[37]; this.bT39 = tables[38]; this.bT40 = tables[39];
            this.bT41 = tables[40]; this.bT42 = tables[41]; this.bT43 = tables[42]; this.bT44 = tables[43]; this.bT45 = tables[44];
            this.bT46 = tables[45]; this.bT47 = tables[46]; this.bT48 = tables[47]; this.bT49 = tables[48]; this.bT50 = tables[49];
            this.bT51 = tables[50]; this.bT52 = tables[51]; this.bT53 = tables[52]; this.bT54 = tables[53]; this.bT55 = tables[54];
            this.bT56 = tables[55]; this.bT57 = tables[56]; this.bT58 = tables[57]; this.bT59 = tables[58]; this.bT60 = tables[59];
            this.bT61 = tables[60]; this.bT62 = tables[61]; this.bT63 = tables[62]; this.bT64 = tables[63]; this.bT65 = tables[64];
            this.bT66 = tables[65]; this.bT67 = tables[66]; this.bT68 = tables[67]; this.bT69 = tables[68]; this.bT70 = tables[69];

            // The selected table: name, seats, timer, enable and bar tab.
            this.label1 = label("label1", "Table Name");
            this.txtTableName = new TextBox { Name = "txtTableName", Font = font, Dock = DockStyle.Fill };
            this.txtTableName.Leave += new EventHandler(this.txtTableName_Leave);
            this.label2 = label("label2", "Seats");
            this.cboSeats = new ComboBox { Name = "cboSeats", Font = font, Dock = DockStyle.Fill, DrawMode = DrawMode.OwnerDrawFixed };
            for (int i = 1; i <= 20; i++) this.cboSeats.Items.Add(i.ToString());
            this.cboSeats.DrawItem += new DrawItemEventHandler(this.cboSeats_DrawItem);
            this.cboSeats.TextChanged += new EventHandler(this.cboSeats_TextChanged);
            this.label3 = label("label3", "Timer");
            this.cboTimer = new ComboBox { Name = "cboTimer", Font = font, Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };
            this.cboTimer.TextChanged += new EventHandler(this.cboTimer_TextChanged);
            this.chkTableEnable = new CheckEdit { Name = "chkTableEnable", Text = "Enable", Dock = DockStyle.Fill };
            this.chkTableEnable.Properties.Caption = "Enable";
            this.chkTableEnable.CheckedChanged += new EventHandler(this.chkTableEnable_CheckedChanged_1);
            this.chkBarTap = new CheckEdit { Name = "chkBarTap", Text = "Bar Tab", Dock = DockStyle.Fill };
            this.chkBarTap.Properties.Caption = "Bar Tab";
            this.chkBarTap.CheckedChanged += new EventHandler(this.chkBarTap_CheckedChanged);
            this.chkTableEnable2 = new CheckBox { Name = "chkTableEnable2", Text = "Enable", Visible = false };
            this.chkTableEnable2.CheckedChanged += new EventHandler(this.chkTableEnable_CheckedChanged);
            this.tableLayoutPanel3 = new TableLayoutPanel { Name = "tableLayoutPanel3", Dock = DockStyle.Fill, ColumnCount = 3, RowCount = 1 };
            this.tableLayoutPanel3.Controls.AddRange(new Control[] { chkTableEnable, chkBarTap, chkTableEnable2 });
            this.tlTableEdit = new TableLayoutPanel { Name = "tlTableEdit", Dock = DockStyle.Fill, ColumnCount = 7, RowCount = 1 };
            foreach (Control c in new Control[] { label1, txtTableName, label2, cboSeats, label3, cboTimer, tableLayoutPanel3 })
            {
                this.tlTableEdit.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F / 7));
                this.tlTableEdit.Controls.Add(c);
            }

            // Cancel and Save && Return.
            this.btnCancel = button("btnCancel", "Cancel");
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnOK = button("btnOK", "Save && Return");
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.tlMenuLeftBottom = new TableLayoutPanel { Name = "tlMenuLeftBottom", Dock = DockStyle.Fill, ColumnCount = 1, RowCount = 1 };
            this.tlMenuLeftBottom.Controls.Add(btnCancel);
            this.tableLayoutPanel2 = new TableLayoutPanel { Name = "tableLayoutPanel2", Dock = DockStyle.Fill, ColumnCount = 1, RowCount = 1 };
            this.tableLayoutPanel2.Controls.Add(btnOK);
            this.tableLayoutPanel1 = new TableLayoutPanel { Name = "tableLayoutPanel1", Dock = DockStyle.Fill, ColumnCount = 3, RowCount = 1 };
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel1.Controls.Add(tlMenuLeftBottom, 0, 0);
            this.tableLayoutPanel1.Controls.Add(tableLayoutPanel2, 2, 0);
            this.plTableBottom = new Panel { Name = "plTableBottom", Dock = DockStyle.Fill };
            this.plTableBottom.Controls.Add(tableLayoutPanel1);

            this.tlTable = new TableLayoutPanel { Name = "tlTable", Dock = DockStyle.Fill, ColumnCount = 1, RowCount = 5 };
            foreach (float h in new[] { 10F, 8F, 64F, 8F, 10F }) this.tlTable.RowStyles.Add(new RowStyle(SizeType.Percent, h));
            this.tlTable.Controls.Add(tlTop, 0, 0);
            this.tlTable.Controls.Add(tlTopMenu, 0, 1);
            this.tlTable.Controls.Add(tlTableMain, 0, 2);
            this.tlTable.Controls.Add(tlTableEdit, 0, 3);
            this.tlTable.Controls.Add(plTableBottom, 0, 4);

            this.ClientSize = new Size(1024, 768);
            this.Controls.Add(this.tlTable);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "frmTable";
            this.Text = "Tables";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.frmTable_Load);
        }
    }
}
