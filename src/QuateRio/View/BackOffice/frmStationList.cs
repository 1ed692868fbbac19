/*
 * Shows the station records from Global.pos.stationInfoList in a DevExpress grid and writes
 * changes back through StationInfo.SaveStationInfoToDB. On load and after each write,
 * displayTerminalList reloads the list and binds a copy sorted by StationID. A mouse press on a
 * row copies that row into the editor boxes and sets update mode. New clears the boxes and sets
 * insert mode. Save then inserts or updates according to the mode, and Delete asks for
 * confirmation first. The mode field and the stored row handle are shared between the mouse
 * handler and the buttons; SaveStationInfoToDB gets 0 for an insert, the row's ID for an update
 * and -999 for a delete.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using QuateRio.Common;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
 
namespace QuateRio.View.BackOffice
{
    /// <summary>
    /// Back-office list of checkout stations, sorted by station number, where a clicked row's
    /// number, card-terminal IP and active flag can be changed or the station deleted.
    /// </summary>
    public class frmTerminalList : Form
    {
        /// <summary>
        /// Sorted copy of Global.pos.stationInfoList that the grid is bound to; the view's row
        /// handles point into this list, and it is replaced on every reload.
        /// </summary>
        List<Model.StationInfo> stationListTemp = new List<Model.StationInfo>();

        /// <summary>
        /// Grid row handle captured on mouse down; updateTerminal reads the row at this handle, not
        /// the focused row. displayTerminalList moves it to the same station's row in the
        /// re-sorted list.
        /// </summary>
        int SelectedRowHandle = -1;

        /// <summary>
        /// Edit mode: 0 = nothing picked, 1 = set by btnNew (Save adds a station), 2 = a row was
        /// clicked (Save changes it).
        /// </summary>
        int bInsertOrUpdate = 0;

        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tlMain;
        private Label label3;
        private DevExpress.XtraGrid.GridControl gcTerminalList;
        private GridView gvTerminalList;
        private GridColumn ID;
        private GridColumn StationID;
        private GridColumn CreditcardIP;
        private TableLayoutPanel tableLayoutPanel1;
        private TextBox txtStationNo;
        private TextBox txtIPAddress;
        private TableLayoutPanel tableLayoutPanel2;
        private SimpleButton btnReturn;
        private SimpleButton btnSave;
        private SimpleButton btnDelete;
        private SimpleButton btnNew;
        private GridColumn gridVersionDate;
        private GridColumn gridRunDate;
        private GridColumn gridActive;
        private TextBox txtRunDate;
        private TextBox txtVersionDate;
        private CheckEdit chkActive;
        private Label label2;

        public frmTerminalList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Starts in mode 0, so Save does nothing but refresh until New or a row click sets a mode.
        /// </summary>
        private void frmTerminalList_Load(object sender, EventArgs e)
        {
            try
            {
                bInsertOrUpdate = 0;
                displayTerminalList();
                // Leaves no row focused after loading, so nothing looks picked until a row is
                // clicked.
                gvTerminalList.FocusInvalidRow();
                gvTerminalList.FocusedRowHandle = -1;
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        void displayTerminalList()
        {
            try
            {
                // Read before the reload, while SelectedRowHandle still points into the old list,
                // so the clicked station can be found again by ID after sorting; when picked is
                // null the handle keeps its value.
                Model.StationInfo picked = (Model.StationInfo)gvTerminalList.GetRow(SelectedRowHandle);
                Model.StationInfo SI = new Model.StationInfo();
                // Fills Global.pos.stationInfoList; the grid then binds to a sorted copy, so row
                // handles follow StationID order, not load order.
                SI.GetStationInfo(Global.pos.stationInfoList, 0);

                // 정렬
                stationListTemp = Global.pos.stationInfoList.OrderBy(x => x.StationID).ToList();

                // Clearing the source first makes the grid rebind even when the same list type is
                // assigned again.
                gcTerminalList.DataSource = null;
                gcTerminalList.DataSource = stationListTemp;
                // FindIndex gives the station's position in the sorted list, e.g. ID 7 now at
                // index 2, and GetRowHandle turns that index into the grid's row handle.
                if (picked != null) SelectedRowHandle = gvTerminalList.GetRowHandle(stationListTemp.FindIndex(x => x.ID == picked.ID));
                gvTerminalList.FocusInvalidRow();
                gvTerminalList.ClearSelection();

                // Shrinks the grid to the rows actually drawn, e.g. bounds 353 minus empty area
                // 200 gives 153.
                gcTerminalList.Height = GetRealViewHeight(gvTerminalList);
            }
            catch (Exception)
            {
                // Rethrows unchanged, so a reload failure reaches the caller; during Load it ends
                // in the Load handler's message box.
                throw;
            }
        }

        /// <summary>
        /// Height of the drawn rows only: the view's full bounds less the empty area below the last
        /// row.
        /// </summary>
        private int GetRealViewHeight(GridView view) //Get the real view height 
        {
            GridViewInfo info = view.GetViewInfo() as GridViewInfo;
            // Assumes the main view is a GridView; otherwise info is null and this throws.
            return info.Bounds.Height - info.ViewRects.EmptyRows.Height;
        }

        private void gvTerminalList_Click(object sender, EventArgs e)
        {

        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Both fields are required; with either empty nothing is written and the list is
                // not refreshed.
                if (txtIPAddress.Text == "" || txtStationNo.Text == "")
                {
                    XtraMessageBoxArgs args = new XtraMessageBoxArgs();
                    args.Caption = "Information";
                    args.Text = "*          Please enter the station No & Ip Address.          *\n\n";
                    args.Buttons = new DialogResult[] { DialogResult.OK };
                    args.Showing += Util.Args_Showing_OK;
                    XtraMessageBox.Show(args).ToString();
                    return;
                }

                // Mode 0 matches neither branch, so nothing is written, but the list below is
                // still reloaded.
                if (bInsertOrUpdate == 1)
                    insertTerminal();
                else if (bInsertOrUpdate == 2)
                    updateTerminal();

                // insertTerminal and updateTerminal catch their own errors, so the list reloads
                // even after a failed write; the mode is not reset, so a second Save in mode 1
                // inserts again.
                displayTerminalList();
            }
            catch (Exception)
            {
                throw;
            }
        }

        void insertTerminal()
        {
            try
            {
                Model.StationInfo SI = new Model.StationInfo();
                // Non-numeric text throws FormatException, which is caught below and shown, so
                // nothing is saved.
                SI.StationID = Convert.ToInt32(txtStationNo.Text);
                SI.CreditcardIP = txtIPAddress.Text;
                SI.RegisterDate = DateTime.Now;
                // Unused date, text and number slots get fixed defaults; DatExt1 and DatExt2 are
                // what this form shows as version date and run date.
                SI.DatExt1 = SI.DatExt2 = SI.DatExt3 = new DateTime(2000, 1, 1);
                SI.StrExt1 = SI.StrExt2 = SI.StrExt3 = SI.StrExt4=SI.StrExt5=SI.StrExt6 = "";
                SI.IntExt1 = SI.IntExt2 = SI.IntExt3 = SI.IntExt4 = SI.IntExt5 = -1;
                // New stations are saved active whatever chkActive shows; only updateTerminal
                // reads the toggle.
                SI.Active = true;
                SI.SaveStationInfoToDB(0);       
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        void updateTerminal()
        {
            try
            {
                Model.StationInfo SI = (Model.StationInfo)gvTerminalList.GetRow(SelectedRowHandle);
                // Non-numeric text throws FormatException here, which is caught below, so the row
                // is not saved.
                SI.StationID = Convert.ToInt32(txtStationNo.Text);
                SI.CreditcardIP = txtIPAddress.Text;
                SI.Active = chkActive.Checked;
                // Passing the row's own ID targets the existing station record.
                SI.SaveStationInfoToDB(SI.ID);         
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty station number, or a mode other than a clicked row, means no row has
                // been picked, so there is nothing to delete.
                if (txtStationNo.Text == "" || bInsertOrUpdate != 2)
                    return;

                XtraMessageBoxArgs args = new XtraMessageBoxArgs();
                args.Caption = "Information";
                args.Text = "*     Do you want to delete selected station's information?     *";
                args.Buttons = new DialogResult[] { DialogResult.Yes, DialogResult.No };
                args.Showing += Util.Args_Showing_YesNo;

                // Only Yes continues; No leaves the editors, mode and grid as they were.
                if (XtraMessageBox.Show(args) == DialogResult.Yes)
                {
                    // Uses the clicked row, as updateTerminal does; a Save leaves no row focused.
                    Model.StationInfo SI = (Model.StationInfo)gvTerminalList.GetRow(SelectedRowHandle);
                    // -999 is the argument this form passes for a delete.
                    SI.SaveStationInfoToDB(-999);

                    displayTerminalList();

                    // Back to mode 0 so a later Save cannot write to the deleted row's handle.
                    bInsertOrUpdate = 0;
                    txtStationNo.Text = "";
                    txtVersionDate.Text = "";
                    txtIPAddress.Text = "";
                    txtRunDate.Text = "";
                    chkActive.Checked = false;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // Only the number and IP are cleared; the date boxes and toggle keep the last clicked
            // row's values, which insertTerminal does not read.
            txtStationNo.Text = "";
            txtIPAddress.Text = "";
            txtStationNo.Focus();

            // Mode 1 makes the next Save insert; SelectedRowHandle is left as it was, and Delete
            // is blocked by its mode check instead.
            bInsertOrUpdate = 1;
        }

        private void gvTerminalList_MouseDown(object sender, MouseEventArgs e)
        {
            // The handler is attached to the grid view, so sender is that view, and CalcHitInfo
            // maps the mouse point to a row.
            GridView view = sender as GridView;
            GridHitInfo info = view.CalcHitInfo(e.Location);

            // A click outside a row gives int.MinValue, and group rows have negative handles, so
            // both are ignored.
            int selectedRowHandle = info.InRow ? info.RowHandle : int.MinValue;
            if (selectedRowHandle < 0)
            {
                return;
            }

            // Copies the pressed row into the editors on mouse down, so the boxes show the values
            // Save would change.
            Model.StationInfo SI = (Model.StationInfo)gvTerminalList.GetRow((selectedRowHandle));
            txtStationNo.Text = SI.StationID.ToString();
            txtIPAddress.Text = SI.CreditcardIP;
            txtVersionDate.Text = SI.DatExt1.ToString();
            txtRunDate.Text = SI.DatExt2.ToString();
            chkActive.Checked = SI.Active;

            // Mode 2 and the handle are set together; Save and Delete both read the row through
            // this handle.
            bInsertOrUpdate = 2;
            SelectedRowHandle = selectedRowHandle;
        }

        private void gvTerminalList_MouseUp(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then runs the base form's
        /// dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a four-row table: the title, the grid, the editor row and the button row. The
        /// view is read-only with multi-select on. Load is attached here, so the list fills when
        /// the form first opens.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            FormatConditionRuleExpression formatConditionRuleExpression1 = new FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            FormatConditionRuleExpression formatConditionRuleExpression2 = new FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule3 = new DevExpress.XtraGrid.GridFormatRule();
            FormatConditionRuleExpression formatConditionRuleExpression3 = new FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule4 = new DevExpress.XtraGrid.GridFormatRule();
            FormatConditionRuleExpression formatConditionRuleExpression4 = new FormatConditionRuleExpression();
            this.tlMain = new TableLayoutPanel();
            this.gcTerminalList = new DevExpress.XtraGrid.GridControl();
            this.gvTerminalList = new GridView();
            this.ID = new GridColumn();
            this.StationID = new GridColumn();
            this.gridVersionDate = new GridColumn();
            this.gridRunDate = new GridColumn();
            this.CreditcardIP = new GridColumn();
            this.gridActive = new GridColumn();
            this.label3 = new Label();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.chkActive = new CheckEdit();
            this.txtRunDate = new TextBox();
            this.txtVersionDate = new TextBox();
            this.txtStationNo = new TextBox();
            this.txtIPAddress = new TextBox();
            this.label2 = new Label();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.btnNew = new SimpleButton();
            this.btnDelete = new SimpleButton();
            this.btnSave = new SimpleButton();
            this.btnReturn = new SimpleButton();
            this.tlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTerminalList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTerminalList)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkActive.Properties)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlMain
            // 
            this.tlMain.BackColor = SystemColors.Control;
            this.tlMain.ColumnCount = 1;
            this.tlMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlMain.Controls.Add(this.gcTerminalList, 0, 1);
            this.tlMain.Controls.Add(this.label3, 0, 0);
            this.tlMain.Controls.Add(this.tableLayoutPanel1, 0, 2);
            this.tlMain.Controls.Add(this.tableLayoutPanel2, 0, 3);
            this.tlMain.Dock = DockStyle.Fill;
            this.tlMain.Location = new Point(7, 7);
            this.tlMain.Name = "tlMain";
            this.tlMain.Padding = new Padding(0, 3, 0, 0);
            this.tlMain.RowCount = 4;
            this.tlMain.RowStyles.Add(new RowStyle(SizeType.Percent, 10.20408F));
            this.tlMain.RowStyles.Add(new RowStyle(SizeType.Percent, 61.22449F));
            this.tlMain.RowStyles.Add(new RowStyle(SizeType.Percent, 15.30612F));
            this.tlMain.RowStyles.Add(new RowStyle(SizeType.Percent, 13.26531F));
            this.tlMain.Size = new Size(886, 586);
            this.tlMain.TabIndex = 1;
            // 
            // gcTerminalList
            // 
            this.gcTerminalList.Dock = DockStyle.Fill;
            this.gcTerminalList.Location = new Point(3, 62);
            this.gcTerminalList.MainView = this.gvTerminalList;
            this.gcTerminalList.Margin = new Padding(3, 0, 3, 3);
            this.gcTerminalList.Name = "gcTerminalList";
            this.gcTerminalList.Size = new Size(880, 353);
            this.gcTerminalList.TabIndex = 3;
            this.gcTerminalList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTerminalList});
            // 
            // gvTerminalList
            // 
            this.gvTerminalList.Appearance.FixedLine.Font = new Font("Tahoma", 15F);
            this.gvTerminalList.Appearance.FixedLine.Options.UseFont = true;
            this.gvTerminalList.Appearance.FocusedRow.BackColor = Color.FromArgb(192, 255, 255);
            this.gvTerminalList.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvTerminalList.Appearance.HeaderPanel.Font = new Font("Tahoma", 13F);
            this.gvTerminalList.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvTerminalList.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvTerminalList.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;
            this.gvTerminalList.Appearance.HeaderPanel.TextOptions.VAlignment = VertAlignment.Center;
            this.gvTerminalList.Appearance.Row.Font = new Font("Courier New", 20F, FontStyle.Bold);
            this.gvTerminalList.Appearance.Row.Options.UseFont = true;
            this.gvTerminalList.Appearance.SelectedRow.BackColor = Color.FromArgb(192, 255, 255);
            this.gvTerminalList.Appearance.SelectedRow.BackColor2 = Color.FromArgb(192, 255, 255);
            this.gvTerminalList.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gvTerminalList.ColumnPanelRowHeight = 25;
            this.gvTerminalList.Columns.AddRange(new GridColumn[] {
            this.ID,
            this.StationID,
            this.gridVersionDate,
            this.gridRunDate,
            this.CreditcardIP,
            this.gridActive});
            this.gvTerminalList.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleExpression1.Appearance.ForeColor = Color.Red;
            formatConditionRuleExpression1.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression1.Expression = "StartsWith([StatusH], 'O')";
            gridFormatRule1.Rule = formatConditionRuleExpression1;
            gridFormatRule2.Name = "Format1";
            formatConditionRuleExpression2.Appearance.ForeColor = Color.DarkGreen;
            formatConditionRuleExpression2.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression2.Expression = "StartsWith([StatusH], 'P')";
            gridFormatRule2.Rule = formatConditionRuleExpression2;
            gridFormatRule3.Name = "Format2";
            formatConditionRuleExpression3.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            formatConditionRuleExpression3.Appearance.ForeColor = Color.Red;
            formatConditionRuleExpression3.Appearance.Options.UseFont = true;
            formatConditionRuleExpression3.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression3.Expression = "StartsWith([TotalH], '-')";
            gridFormatRule3.Rule = formatConditionRuleExpression3;
            gridFormatRule4.ApplyToRow = true;
            gridFormatRule4.Name = "Format3";
            formatConditionRuleExpression4.Appearance.BackColor = Color.MistyRose;
            formatConditionRuleExpression4.Appearance.BackColor2 = Color.MistyRose;
            formatConditionRuleExpression4.Appearance.ForeColor = Color.Red;
            formatConditionRuleExpression4.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression4.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression4.Expression = "StartsWith([StatusH], 'V')";
            gridFormatRule4.Rule = formatConditionRuleExpression4;
            this.gvTerminalList.FormatRules.Add(gridFormatRule1);
            this.gvTerminalList.FormatRules.Add(gridFormatRule2);
            this.gvTerminalList.FormatRules.Add(gridFormatRule3);
            this.gvTerminalList.FormatRules.Add(gridFormatRule4);
            this.gvTerminalList.GridControl = this.gcTerminalList;
            this.gvTerminalList.Name = "gvTerminalList";
            this.gvTerminalList.OptionsBehavior.Editable = false;
            this.gvTerminalList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvTerminalList.OptionsSelection.MultiSelect = true;
            this.gvTerminalList.OptionsView.ShowGroupPanel = false;
            this.gvTerminalList.OptionsView.ShowIndicator = false;
            this.gvTerminalList.RowHeight = 33;
            this.gvTerminalList.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gvTerminalList.MouseDown += new MouseEventHandler(this.gvTerminalList_MouseDown);
            this.gvTerminalList.MouseUp += new MouseEventHandler(this.gvTerminalList_MouseUp);
            this.gvTerminalList.Click += new EventHandler(this.gvTerminalList_Click);
            // 
            // ID
            // 
            this.ID.Caption = "ID";
            this.ID.FieldName = "ID";
            this.ID.MinWidth = 80;
            this.ID.Name = "ID";
            this.ID.Width = 80;
            // 
            // StationID
            // 
            this.StationID.AppearanceCell.Font = new Font("Courier New", 13F, FontStyle.Bold);
            this.StationID.AppearanceCell.Options.UseFont = true;
            this.StationID.AppearanceCell.Options.UseTextOptions = true;
            this.StationID.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.StationID.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            this.StationID.AppearanceHeader.BackColor = Color.FromArgb(28, 117, 188);
            this.StationID.AppearanceHeader.Options.UseBackColor = true;
            this.StationID.Caption = "Station No.";
            this.StationID.FieldName = "StationID";
            this.StationID.MinWidth = 150;
            this.StationID.Name = "StationID";
            this.StationID.OptionsColumn.AllowEdit = false;
            this.StationID.OptionsColumn.ReadOnly = true;
            this.StationID.Visible = true;
            this.StationID.VisibleIndex = 0;
            this.StationID.Width = 150;
            // 
            // gridVersionDate
            // 
            this.gridVersionDate.AppearanceCell.Font = new Font("Courier New", 13F, FontStyle.Bold);
            this.gridVersionDate.AppearanceCell.Options.UseFont = true;
            this.gridVersionDate.AppearanceCell.Options.UseTextOptions = true;
            this.gridVersionDate.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridVersionDate.AppearanceHeader.BackColor = Color.FromArgb(28, 117, 188);
            this.gridVersionDate.AppearanceHeader.Options.UseBackColor = true;
            this.gridVersionDate.Caption = "Version Date";
            this.gridVersionDate.FieldName = "VerSionString";
            this.gridVersionDate.MinWidth = 210;
            this.gridVersionDate.Name = "gridVersionDate";
            this.gridVersionDate.Visible = true;
            this.gridVersionDate.VisibleIndex = 1;
            this.gridVersionDate.Width = 210;
            // 
            // gridRunDate
            // 
            this.gridRunDate.AppearanceCell.Font = new Font("Courier New", 13F, FontStyle.Bold);
            this.gridRunDate.AppearanceCell.Options.UseFont = true;
            this.gridRunDate.AppearanceCell.Options.UseTextOptions = true;
            this.gridRunDate.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridRunDate.AppearanceHeader.BackColor = Color.FromArgb(28, 117, 188);
            this.gridRunDate.AppearanceHeader.Options.UseBackColor = true;
            this.gridRunDate.Caption = "Run Date";
            this.gridRunDate.FieldName = "DatExt2";
            this.gridRunDate.MinWidth = 210;
            this.gridRunDate.Name = "gridRunDate";
            this.gridRunDate.Visible = true;
            this.gridRunDate.VisibleIndex = 2;
            this.gridRunDate.Width = 210;
            // 
            // CreditcardIP
            // 
            this.CreditcardIP.AppearanceCell.Font = new Font("Courier New", 14F, FontStyle.Bold);
            this.CreditcardIP.AppearanceCell.Options.UseFont = true;
            this.CreditcardIP.AppearanceCell.Options.UseTextOptions = true;
            this.CreditcardIP.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.CreditcardIP.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            this.CreditcardIP.AppearanceHeader.BackColor = Color.FromArgb(28, 117, 188);
            this.CreditcardIP.AppearanceHeader.Options.UseBackColor = true;
            this.CreditcardIP.Caption = "Credit Card";
            this.CreditcardIP.FieldName = "CreditcardIP";
            this.CreditcardIP.MinWidth = 200;
            this.CreditcardIP.Name = "CreditcardIP";
            this.CreditcardIP.OptionsColumn.AllowEdit = false;
            this.CreditcardIP.OptionsColumn.ReadOnly = true;
            this.CreditcardIP.Visible = true;
            this.CreditcardIP.VisibleIndex = 3;
            this.CreditcardIP.Width = 200;
            // 
            // gridActive
            // 
            this.gridActive.AppearanceCell.Font = new Font("Courier New", 13F, FontStyle.Bold);
            this.gridActive.AppearanceCell.Options.UseFont = true;
            this.gridActive.AppearanceCell.Options.UseTextOptions = true;
            this.gridActive.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridActive.AppearanceHeader.BackColor = Color.FromArgb(28, 117, 188);
            this.gridActive.AppearanceHeader.Options.UseBackColor = true;
            this.gridActive.Caption = "Active";
            this.gridActive.FieldName = "Active";
            this.gridActive.MinWidth = 90;
            this.gridActive.Name = "gridActive";
            this.gridActive.Visible = true;
            this.gridActive.VisibleIndex = 4;
            this.gridActive.Width = 91;
            // 
            // label3
            // 
            this.label3.BackColor = Color.FromArgb(28, 117, 188);
            this.label3.Dock = DockStyle.Fill;
            this.label3.Font = new Font("Microsoft Sans Serif", 20F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.label3.ForeColor = Color.White;
            this.label3.Location = new Point(3, 3);
            this.label3.Name = "label3";
            this.label3.Size = new Size(880, 59);
            this.label3.TabIndex = 2;
            this.label3.Text = "Station Information";
            this.label3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 210F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 210F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.chkActive, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtRunDate, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtVersionDate, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtStationNo, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtIPAddress, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Top;
            this.tableLayoutPanel1.Location = new Point(0, 418);
            this.tableLayoutPanel1.Margin = new Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new Size(886, 83);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // chkActive
            // 
            this.chkActive.Dock = DockStyle.Top;
            this.chkActive.Location = new Point(815, 5);
            this.chkActive.Margin = new Padding(45, 5, 3, 3);
            this.chkActive.Name = "chkActive";
            this.chkActive.Properties.Appearance.Font = new Font("Tahoma", 20F, FontStyle.Bold);
            this.chkActive.Properties.Appearance.Options.UseFont = true;
            this.chkActive.Properties.Caption = "";
            this.chkActive.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chkActive.Properties.CheckBoxOptions.SvgImageSize = new Size(25, 25);
            this.chkActive.Size = new Size(68, 29);
            this.chkActive.TabIndex = 208;
            // 
            // txtRunDate
            // 
            this.txtRunDate.Dock = DockStyle.Fill;
            this.txtRunDate.Enabled = false;
            this.txtRunDate.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.txtRunDate.Location = new Point(363, 10);
            this.txtRunDate.Margin = new Padding(3, 10, 3, 3);
            this.txtRunDate.Name = "txtRunDate";
            this.txtRunDate.Size = new Size(204, 26);
            this.txtRunDate.TabIndex = 3;
            this.txtRunDate.TextAlign = HorizontalAlignment.Center;
            // 
            // txtVersionDate
            // 
            this.txtVersionDate.Dock = DockStyle.Fill;
            this.txtVersionDate.Enabled = false;
            this.txtVersionDate.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.txtVersionDate.Location = new Point(153, 10);
            this.txtVersionDate.Margin = new Padding(3, 10, 3, 3);
            this.txtVersionDate.Name = "txtVersionDate";
            this.txtVersionDate.Size = new Size(204, 26);
            this.txtVersionDate.TabIndex = 2;
            this.txtVersionDate.TextAlign = HorizontalAlignment.Center;
            // 
            // txtStationNo
            // 
            this.txtStationNo.Dock = DockStyle.Fill;
            this.txtStationNo.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.txtStationNo.Location = new Point(3, 10);
            this.txtStationNo.Margin = new Padding(3, 10, 3, 3);
            this.txtStationNo.Name = "txtStationNo";
            this.txtStationNo.Size = new Size(144, 26);
            this.txtStationNo.TabIndex = 0;
            this.txtStationNo.TextAlign = HorizontalAlignment.Center;
            // 
            // txtIPAddress
            // 
            this.txtIPAddress.Dock = DockStyle.Fill;
            this.txtIPAddress.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.txtIPAddress.Location = new Point(573, 10);
            this.txtIPAddress.Margin = new Padding(3, 10, 3, 3);
            this.txtIPAddress.Name = "txtIPAddress";
            this.txtIPAddress.Size = new Size(194, 26);
            this.txtIPAddress.TabIndex = 1;
            this.txtIPAddress.TextAlign = HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.label2, 3);
            this.label2.Dock = DockStyle.Fill;
            this.label2.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.label2.ForeColor = Color.Red;
            this.label2.Location = new Point(10, 41);
            this.label2.Margin = new Padding(10, 0, 3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(557, 42);
            this.label2.TabIndex = 209;
            this.label2.Text = "* You must delete unused stations";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            this.tableLayoutPanel2.Controls.Add(this.btnNew, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnDelete, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnSave, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnReturn, 5, 0);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new Point(3, 510);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new Size(880, 73);
            this.tableLayoutPanel2.TabIndex = 5;
            // 
            // btnNew
            // 
            this.btnNew.Appearance.BackColor = Color.FromArgb(28, 117, 188);
            this.btnNew.Appearance.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold);
            this.btnNew.Appearance.ForeColor = Color.White;
            this.btnNew.Appearance.Options.UseBackColor = true;
            this.btnNew.Appearance.Options.UseFont = true;
            this.btnNew.Appearance.Options.UseForeColor = true;
            this.btnNew.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnNew.Dock = DockStyle.Right;
            this.btnNew.Location = new Point(398, 3);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new Size(127, 67);
            this.btnNew.TabIndex = 11;
            this.btnNew.Text = "New";
            this.btnNew.Visible = true;
            this.btnNew.Click += new EventHandler(this.btnNew_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Appearance.BackColor = Color.FromArgb(190, 30, 45);
            this.btnDelete.Appearance.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold);
            this.btnDelete.Appearance.ForeColor = Color.White;
            this.btnDelete.Appearance.Options.UseBackColor = true;
            this.btnDelete.Appearance.Options.UseFont = true;
            this.btnDelete.Appearance.Options.UseForeColor = true;
            this.btnDelete.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnDelete.Dock = DockStyle.Right;
            this.btnDelete.Location = new Point(222, 3);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(127, 67);
            this.btnDelete.TabIndex = 10;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = Color.FromArgb(28, 117, 188);
            this.btnSave.Appearance.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold);
            this.btnSave.Appearance.ForeColor = Color.White;
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Appearance.Options.UseForeColor = true;
            this.btnSave.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnSave.Dock = DockStyle.Right;
            this.btnSave.Location = new Point(46, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(127, 67);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.Appearance.BackColor = Color.FromArgb(28, 117, 188);
            this.btnReturn.Appearance.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold);
            this.btnReturn.Appearance.ForeColor = Color.White;
            this.btnReturn.Appearance.Options.UseBackColor = true;
            this.btnReturn.Appearance.Options.UseFont = true;
            this.btnReturn.Appearance.Options.UseForeColor = true;
            this.btnReturn.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnReturn.Dock = DockStyle.Fill;
            this.btnReturn.Location = new Point(707, 3);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new Size(170, 67);
            this.btnReturn.TabIndex = 8;
            this.btnReturn.Text = "Return";
            this.btnReturn.Click += new EventHandler(this.btnReturn_Click);
            // 
            // frmTerminalList
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(28, 117, 188);
            this.ClientSize = new Size(900, 600);
            this.ControlBox = false;
            this.Controls.Add(this.tlMain);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "frmTerminalList";
            this.Padding = new Padding(7);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "frmTerminalList";
            this.TopMost = true;
            this.Load += new EventHandler(this.frmTerminalList_Load);
            this.tlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcTerminalList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTerminalList)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkActive.Properties)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
