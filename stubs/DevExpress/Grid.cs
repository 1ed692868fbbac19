// Stands in for DevExpress.XtraGrid (GridControl, GridView, GridColumn, format rules, hit and view info) on a WinForms DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    /// <summary>Shows its DataSource through its MainView; the rows are drawn by a DataGridView inside.</summary>
    public class GridControl : XtraEditors.Container.EditorContainer, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        public const int AutoFilterRowHandle = -2147483646;
        object dataSource;
        BaseView mainView;
        internal readonly GridDataView Grid;

        public GridControl()
        {
            Grid = new GridDataView
            {
                Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false, ReadOnly = true, BackgroundColor = SystemColors.Window, BorderStyle = BorderStyle.None,
            };
            Controls.Add(Grid);
            Grid.Click += (s, e) => OnClick(e);
            Grid.DoubleClick += (s, e) => OnDoubleClick(e);
        }

        public event EventHandler DataSourceChanged;
        public ViewCollection ViewCollection { get; } = new ViewCollection();

        public BaseView MainView
        {
            get => mainView;
            set
            {
                mainView = value;
                if (value != null) { value.GridControl = this; if (!ViewCollection.Contains(value)) ViewCollection.Add(value); value.Attach(); }
            }
        }

        public object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                mainView?.OnDataSourceChanged();
                DataSourceChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>The DataGridView inside a grid control; a MouseDown handled by the view skips the default click processing,
    /// and the view fits its rows' heights before they are drawn.</summary>
    internal class GridDataView : DataGridView
    {
        internal Func<MouseEventArgs, bool> MouseDownHandled;
        internal Action BeforePaint;
        protected override void OnPaint(PaintEventArgs e)
        {
            BeforePaint?.Invoke();
            base.OnPaint(e);
        }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (MouseDownHandled != null && MouseDownHandled(e)) return;
            base.OnMouseDown(e);
        }
    }

    public class ViewCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views) { foreach (var v in views) if (!Contains(v)) Add(v); }
    }

    public class GridFormatRule : FormatRuleBase
    {
        public bool ApplyToRow { get; set; }
        public GridColumn Column { get; set; }
        public GridColumn ColumnApplyTo { get; set; }
    }

    public class GridFormatRuleCollection : DXCollectionBase<GridFormatRule> { }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public DefaultBoolean AllowMerge { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;
        public bool ReadOnly { get; set; }
    }

    public class GridColumn : Component
    {
        string caption, fieldName;
        int visibleIndex = -1, width = 75;
        internal ColumnView View;

        public string Name { get; set; }
        public string FieldName { get => fieldName; set { fieldName = value; Changed(); } }
        public string Caption { get => caption; set { caption = value; Changed(); } }
        internal string GetCaption() => string.IsNullOrEmpty(caption) ? fieldName : caption;
        public int Width { get => width; set { width = value; Changed(); } }
        public int MinWidth { get; set; }
        public int MaxWidth { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();

        public int VisibleIndex { get => visibleIndex; set { visibleIndex = value < 0 ? -1 : value; Changed(); } }
        public bool Visible
        {
            get => visibleIndex >= 0;
            set
            {
                if (value == Visible) return;
                visibleIndex = value ? (View?.Columns.Count(c => c.Visible) ?? 0) : -1;
                Changed();
            }
        }

        void Changed() => View?.LayoutChanged();

        // The column's caption, as DevExpress gives it (the kiosk compares FocusedColumn.ToString() with "QTY").
        public override string ToString() => GetCaption();
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly ColumnView view;
        internal GridColumnCollection(ColumnView view) { this.view = view; }
        public GridColumn this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName) ?? this.FirstOrDefault(c => c.Name == fieldName);
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
        public GridColumn AddVisible(string fieldName, string caption) { var c = new GridColumn { FieldName = fieldName, Caption = caption }; Add(c); c.Visible = true; return c; }
        protected override void InsertItem(int index, GridColumn item)
        {
            item.View = view;
            base.InsertItem(index, item);
            view.LayoutChanged();
        }
        protected override void RemoveItem(int index) { base.RemoveItem(index); view.LayoutChanged(); }
        protected override void ClearItems() { base.ClearItems(); view.LayoutChanged(); }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ScrollVisibility { Never, Always, Auto }
    [Flags] public enum GridRowCellState { Default = 0, Focused = 1, Selected = 2, FocusedCell = 4, GridFocused = 8, FocusedAndGridFocused = 9, Dirty = 16, Hot = 32, Even = 64, Odd = 128 }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class RowObjectEventArgs : EventArgs
    {
        public RowObjectEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; }
        public int RowHandle { get; }
        public object Row { get; }
    }
    public delegate void RowObjectEventHandler(object sender, RowObjectEventArgs e);

    /// <summary>Drawing helper handed to custom draw handlers.</summary>
    public class GraphicsCache
    {
        public GraphicsCache(Graphics g) { Graphics = g; }
        public Graphics Graphics { get; }
        public void DrawLine(Pen pen, Point p1, Point p2) => Graphics.DrawLine(pen, p1, p2);
        public void FillRectangle(Brush brush, Rectangle r) => Graphics.FillRectangle(brush, r);
        public void DrawString(string s, Font font, Brush brush, Rectangle r, StringFormat f) => Graphics.DrawString(s, font, brush, r, f);
    }

    public class RowCellCustomDrawEventArgs : EventArgs
    {
        readonly DataGridViewCellPaintingEventArgs paint;
        readonly Func<DataGridViewCellPaintingEventArgs, bool> paintMemo;
        internal RowCellCustomDrawEventArgs(DataGridViewCellPaintingEventArgs p, int rowHandle, GridColumn column, GridCellInfo cell, AppearanceObject appearance, Func<DataGridViewCellPaintingEventArgs, bool> paintMemo)
        {
            paint = p; RowHandle = rowHandle; Column = column; Cell = cell; Appearance = appearance; this.paintMemo = paintMemo;
            Cache = new GraphicsCache(p.Graphics);
        }
        public Rectangle Bounds => paint.CellBounds;
        public GraphicsCache Cache { get; }
        public Graphics Graphics => paint.Graphics;
        public object Cell { get; }
        public GridColumn Column { get; }
        public int RowHandle { get; }
        public object CellValue => paint.Value;
        public AppearanceObject Appearance { get; }
        public bool Handled { get; set; }
        public void DefaultDraw()
        {
            if (!Appearance.BackColor.IsEmpty) paint.CellStyle.BackColor = paint.CellStyle.SelectionBackColor = Appearance.BackColor;
            if (!Appearance.ForeColor.IsEmpty) paint.CellStyle.ForeColor = paint.CellStyle.SelectionForeColor = Appearance.ForeColor;
            if (!paintMemo(paint)) paint.Paint(paint.ClipBounds, DataGridViewPaintParts.All);
        }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public class ColumnViewOptionsSelection
    {
        public bool MultiSelect { get; set; }
    }

    public class ColumnViewOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    public class BaseViewInfo
    {
        public Rectangle Bounds { get; internal set; }
    }

    /// <summary>A view of a grid control; the DoubleClick, Click and mouse events come from the grid's rows.</summary>
    public abstract class BaseView : Component, ISupportInitialize
    {
        public GridControl GridControl { get; set; }
        public string Name { get; set; }
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public void BeginInit() { }
        public virtual void EndInit() { }
        internal abstract void Attach();
        internal abstract void OnDataSourceChanged();
        public abstract void RefreshData();
        protected void RaiseClick(EventArgs e) => Click?.Invoke(this, e);
        protected void RaiseDoubleClick(EventArgs e) => DoubleClick?.Invoke(this, e);
        protected void RaiseMouseDown(MouseEventArgs e) => MouseDown?.Invoke(this, e);
        protected void RaiseMouseUp(MouseEventArgs e) => MouseUp?.Invoke(this, e);
    }

    /// <summary>Rows, columns, focus and selection over the grid control's data source list.</summary>
    public abstract class ColumnView : BaseView
    {
        protected IList list = new object[0];
        PropertyDescriptorCollection props = new PropertyDescriptorCollection(null);
        protected int focusedRow = GridControl.InvalidRowHandle;
        protected readonly SortedSet<int> selected = new SortedSet<int>();

        protected ColumnView() { Columns = new GridColumnCollection(this); }

        public GridColumnCollection Columns { get; }
        public GridFormatRuleCollection FormatRules { get; } = new GridFormatRuleCollection();
        public ColumnViewOptionsBehavior OptionsBehavior { get; } = new ColumnViewOptionsBehavior();
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event DevExpress.Data.SelectionChangedEventHandler SelectionChanged;
        public event RowObjectEventHandler RowUpdated;
        public GridColumn FocusedColumn { get; set; }
        public virtual bool MultiSelect => false;

        public int RowCount => list.Count;
        public bool IsValidRowHandle(int rowHandle) => rowHandle >= 0 && rowHandle < list.Count;
        public int GetRowHandle(int listSourceRowIndex) => IsValidRowHandle(listSourceRowIndex) ? listSourceRowIndex : GridControl.InvalidRowHandle;

        public object GetRow(int rowHandle) => IsValidRowHandle(rowHandle) ? list[rowHandle] : null;
        public DataRow GetDataRow(int rowHandle) => (GetRow(rowHandle) as DataRowView)?.Row;
        public object GetFocusedRow() => GetRow(focusedRow);
        public DataRow GetFocusedDataRow() => GetDataRow(focusedRow);

        PropertyDescriptor Prop(string fieldName) => fieldName == null ? null : props.Find(fieldName, true);
        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var row = GetRow(rowHandle);
            var p = Prop(fieldName);
            return row == null || p == null ? null : p.GetValue(row);
        }
        public object GetRowCellValue(int rowHandle, GridColumn column) => GetRowCellValue(rowHandle, column?.FieldName);

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            var row = GetRow(rowHandle);
            var p = Prop(fieldName);
            if (row == null || p == null) return;
            p.SetValue(row, value == null || value is DBNull || p.PropertyType.IsInstanceOfType(value) ? value : ConvertTo(value, p.PropertyType));
            (row as DataRowView)?.EndEdit();
            RefreshRow(rowHandle);
            RowUpdated?.Invoke(this, new RowObjectEventArgs(rowHandle, row));
        }
        public void SetRowCellValue(int rowHandle, GridColumn column, object value) => SetRowCellValue(rowHandle, column?.FieldName, value);

        static object ConvertTo(object value, Type t)
        {
            var u = Nullable.GetUnderlyingType(t) ?? t;
            return u.IsEnum ? Enum.ToObject(u, value) : Convert.ChangeType(value, u);
        }

        public int FocusedRowHandle
        {
            get => focusedRow;
            set
            {
                int v = list.Count == 0 || value < 0 ? GridControl.InvalidRowHandle : Math.Min(value, list.Count - 1);
                if (v == focusedRow) return;
                int prev = focusedRow;
                focusedRow = v;
                ShowFocus();
                if (!MultiSelect) { selected.Clear(); if (v >= 0) selected.Add(v); }
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, v));
            }
        }

        public void FocusInvalidRow() => FocusedRowHandle = GridControl.InvalidRowHandle;
        public void MoveLast() => FocusedRowHandle = list.Count - 1;
        public void MoveNext() { if (focusedRow < list.Count - 1) FocusedRowHandle = focusedRow + 1; }
        public void Focus() => GridControl?.Grid.Focus();

        public int SelectedRowsCount => GetSelectedRows().Length;
        public int[] GetSelectedRows() => MultiSelect ? selected.Where(IsValidRowHandle).ToArray() : (IsValidRowHandle(focusedRow) ? new[] { focusedRow } : new int[0]);
        public bool IsRowSelected(int rowHandle) => GetSelectedRows().Contains(rowHandle);
        public void SelectRow(int rowHandle)
        {
            if (!IsValidRowHandle(rowHandle)) return;
            if (!MultiSelect) { FocusedRowHandle = rowHandle; return; }
            if (selected.Add(rowHandle)) { ShowSelection(); RaiseSelectionChanged(CollectionChangeAction.Add, rowHandle); }
        }
        public void UnselectRow(int rowHandle)
        {
            if (selected.Remove(rowHandle)) { ShowSelection(); RaiseSelectionChanged(CollectionChangeAction.Remove, rowHandle); }
        }
        public void ClearSelection()
        {
            if (selected.Count == 0) return;
            selected.Clear(); ShowSelection(); RaiseSelectionChanged(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle);
        }
        protected void OnRowUpdated(int rowHandle) => RowUpdated?.Invoke(this, new RowObjectEventArgs(rowHandle, GetRow(rowHandle)));
        protected void RaiseSelectionChanged(CollectionChangeAction a, int row) => SelectionChanged?.Invoke(this, new DevExpress.Data.SelectionChangedEventArgs(a, row));

        /// <summary>Creates a visible column for each property of the data when the view has none.</summary>
        public void PopulateColumns()
        {
            foreach (PropertyDescriptor p in props)
                if (Columns[p.Name] == null) Columns.AddVisible(p.Name, p.DisplayName);
        }

        internal override void OnDataSourceChanged() => Reload(false);

        void Reload(bool keepFocus)
        {
            var ds = GridControl?.DataSource;
            object src = ds is DataTable t ? t.DefaultView : ds is DataSet s && s.Tables.Count > 0 ? s.Tables[0].DefaultView : ds;
            list = src == null ? new object[0] : ListBindingHelper.GetList(src) as IList ?? new object[0];
            props = ListBindingHelper.GetListItemProperties(list);
            if (Columns.Count == 0) PopulateColumns();
            int keep = focusedRow;
            if (keepFocus && keep >= 0 && keep < list.Count)
            {
                selected.RemoveWhere(r => r >= list.Count);
                Bind();
                ShowFocus();
                return;
            }
            // New rows: the first row takes the focus, and FocusedRowChanged tells that the focused row is another one.
            selected.Clear();
            focusedRow = GridControl.InvalidRowHandle;
            Bind();
            focusedRow = list.Count > 0 ? 0 : GridControl.InvalidRowHandle;
            if (!MultiSelect && focusedRow >= 0) selected.Add(focusedRow);
            ShowFocus();
            if (focusedRow >= 0 || keep != focusedRow) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(keep, focusedRow));
        }

        public override void RefreshData()
        {
            if (GridControl?.DataSource == null) return;
            int keep = focusedRow;
            Reload(true);
            if (focusedRow < 0 && keep >= 0 && list.Count > 0) FocusedRowHandle = Math.Min(keep, list.Count - 1);
        }

        public void RefreshRow(int rowHandle) => GridControl?.Grid.InvalidateRow(rowHandle >= 0 && rowHandle < (GridControl?.Grid.RowCount ?? 0) ? rowHandle : 0);

        internal abstract void LayoutChanged();
        protected abstract void Bind();
        protected abstract void ShowFocus();
        protected abstract void ShowSelection();
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus, RowIndicator }
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }

    public class GridOptionsSelection : ColumnViewOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
        public GridMultiSelectMode MultiSelectMode { get; set; }
    }

    public class GridOptionsView
    {
        public bool AllowCellMerge { get; set; }
        public DefaultBoolean ColumnHeaderAutoHeight { get; set; } = DefaultBoolean.Default;
        public bool RowAutoHeight { get; set; }
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowDetailButtons { get; set; } = true;
        public bool ShowGroupPanel { get; set; } = true;
        public DefaultBoolean ShowHorizontalLines { get; set; } = DefaultBoolean.Default;
        public bool ShowIndicator { get; set; } = true;
        public DefaultBoolean ShowVerticalLines { get; set; } = DefaultBoolean.Default;
    }

    public class GridOptionsCustomization
    {
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowSort { get; set; } = true;
    }

    public class GridOptionsDetail { public bool EnableMasterViewMode { get; set; } = true; }
    public class GridOptionsNavigation { public bool AutoMoveRowFocus { get; set; } public bool UseOfficePageNavigation { get; set; } = true; }

    public class GridViewAppearances
    {
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject FixedLine { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
    }

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public bool Handled { get; set; }
    }
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class RowCellClickEventArgs : MouseEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs e, int rowHandle, GridColumn column, object value) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; Column = column; CellValue = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public bool Handled { get; set; }
    }
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance) { RowHandle = rowHandle; Appearance = appearance; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, object value, AppearanceObject appearance) { RowHandle = rowHandle; Column = column; CellValue = value; Appearance = appearance; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class CustomRowCellEditEventArgs : EventArgs
    {
        public CustomRowCellEditEventArgs(int rowHandle, GridColumn column, RepositoryItem item) { RowHandle = rowHandle; Column = column; RepositoryItem = item; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public RepositoryItem RepositoryItem { get; set; }
    }
    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(GridHitInfo hitInfo, Point point) { HitInfo = hitInfo; Point = point; }
        public GridHitInfo HitInfo { get; }
        public Point Point { get; }
        public bool Allow { get; set; } = true;
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    /// <summary>A table of rows and columns shown by the grid control's DataGridView.</summary>
    public class GridView : ColumnView
    {
        bool attached, binding;
        int topRow;

        public GridView() { }
        public GridView(GridControl grid) { grid.MainView = this; }

        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridViewAppearances PaintAppearance => Appearance;
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public ScrollVisibility VertScrollVisibility { get; set; } = ScrollVisibility.Auto;
        public int ColumnPanelRowHeight { get; set; } = -1;
        public int RowHeight { get; set; } = -1;
        public System.Windows.Forms.Padding UserCellPadding { get; set; }
        public override bool MultiSelect => OptionsSelection.MultiSelect;

        public event RowClickEventHandler RowClick;
        public event RowCellClickEventHandler RowCellClick;
        public event RowStyleEventHandler RowStyle;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event EventHandler TopRowChanged;

        GridDataView G => GridControl?.Grid;

        public int TopRowIndex
        {
            get => G != null && G.RowCount > 0 ? Math.Max(0, G.FirstDisplayedScrollingRowIndex) : topRow;
            set
            {
                topRow = Math.Max(0, Math.Min(value, list.Count - 1));
                if (G != null && G.RowCount > 0) G.FirstDisplayedScrollingRowIndex = topRow;
            }
        }

        public override void EndInit() => LayoutChanged();

        int VisibleRowCount => G == null || G.RowCount == 0 ? 1 : Math.Max(1, G.DisplayedRowCount(false));
        public void MoveNextPage() => FocusedRowHandle = Math.Min(list.Count - 1, Math.Max(0, focusedRow) + VisibleRowCount);
        public void MovePrevPage() => FocusedRowHandle = Math.Max(0, focusedRow - VisibleRowCount);

        internal override void Attach()
        {
            if (attached || G == null) return;
            attached = true;
            var g = G;
            g.CellClick += (s, e) => { if (!binding && e.RowIndex >= 0) FocusedRowHandle = e.RowIndex; };
            g.CurrentCellChanged += (s, e) => { if (!binding && g.CurrentCell != null) FocusedRowHandle = g.CurrentCell.RowIndex; };
            g.CellMouseClick += (s, e) =>
            {
                if (e.RowIndex < 0) return;
                var me = Translate(g, e);
                if (MultiSelect && (Control.ModifierKeys & Keys.Control) != 0) { if (selected.Contains(e.RowIndex)) UnselectRow(e.RowIndex); else SelectRow(e.RowIndex); }
                else if (MultiSelect) { selected.Clear(); selected.Add(e.RowIndex); ShowSelection(); RaiseSelectionChanged(CollectionChangeAction.Refresh, e.RowIndex); }
                if (ColumnAt(e.ColumnIndex) != null) FocusedColumn = ColumnAt(e.ColumnIndex);
                RowCellClick?.Invoke(this, new RowCellClickEventArgs(me, e.RowIndex, ColumnAt(e.ColumnIndex), GetRowCellValue(e.RowIndex, ColumnAt(e.ColumnIndex))));
                RowClick?.Invoke(this, new RowClickEventArgs(me, e.RowIndex));
            };
            g.MouseDownHandled = e =>
            {
                var me = new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
                RaiseMouseDown(me);
                if (e.Button == MouseButtons.Right) PopupMenuShowing?.Invoke(this, new PopupMenuShowingEventArgs(CalcHitInfo(e.Location), e.Location));
                if (me.Handled) ShowSelection();
                return me.Handled;
            };
            g.MouseUp += (s, e) => RaiseMouseUp(new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta));
            g.MouseClick += (s, e) => RaiseClick(new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta));
            g.MouseDoubleClick += (s, e) => RaiseDoubleClick(new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta));
            g.Scroll += (s, e) => { if (e.ScrollOrientation == ScrollOrientation.VerticalScroll && e.NewValue != e.OldValue) TopRowChanged?.Invoke(this, EventArgs.Empty); };
            g.CellFormatting += OnCellFormatting;
            g.CellPainting += OnCellPainting;
            g.BeforePaint = FitRowHeights;
            g.CellValueChanged += (s, e) =>
            {
                if (!binding && e.RowIndex >= 0) OnRowUpdated(e.RowIndex);
            };
            LayoutChanged();
            if (GridControl.DataSource != null) OnDataSourceChanged();
        }

        static DXMouseEventArgs Translate(DataGridView g, DataGridViewCellMouseEventArgs e)
        {
            var r = g.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
            return new DXMouseEventArgs(e.Button, e.Clicks, r.X + e.X, r.Y + e.Y, e.Delta);
        }

        GridColumn ColumnAt(int index) => index >= 0 && G != null && index < G.Columns.Count ? G.Columns[index].Tag as GridColumn : null;

        void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0) return;
            var col = ColumnAt(e.ColumnIndex);
            CustomRowCellEdit?.Invoke(this, new CustomRowCellEditEventArgs(e.RowIndex, col, col?.ColumnEdit));
            var ap = new AppearanceObject();
            ap.Combine(col?.AppearanceCell);
            RowStyle?.Invoke(this, new RowStyleEventArgs(e.RowIndex, ap));
            RowCellStyle?.Invoke(this, new RowCellStyleEventArgs(e.RowIndex, col, GetRowCellValue(e.RowIndex, col), ap));
            if (!ap.BackColor.IsEmpty) e.CellStyle.BackColor = ap.BackColor;
            if (!ap.ForeColor.IsEmpty) e.CellStyle.ForeColor = ap.ForeColor;
            if (ap.HasFont) e.CellStyle.Font = ap.Font;
            if (col?.ColumnEdit is RepositoryItemMemoEdit memo) { e.Value = string.Join("\n", memo.Lines(e.Value)); e.FormattingApplied = true; }
        }

        void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            if (CustomDrawCell == null) { e.Handled = PaintMemo(e); return; }
            var state = GridRowCellState.Default;
            if (e.RowIndex == focusedRow) state |= GridRowCellState.Focused;
            if (IsRowSelected(e.RowIndex)) state |= GridRowCellState.Selected;
            var cell = new GridCellInfo(e.RowIndex, ColumnAt(e.ColumnIndex), e.CellBounds, state);
            var args = new RowCellCustomDrawEventArgs(e, e.RowIndex, cell.Column, cell, new AppearanceObject(), PaintMemo);
            CustomDrawCell(this, args);
            e.Handled = args.Handled;
        }

        IEnumerable<DataGridViewColumn> MemoColumns(DataGridView g) => g.Columns.Cast<DataGridViewColumn>().Where(c => (c.Tag as GridColumn)?.ColumnEdit is RepositoryItemMemoEdit);

        /// <summary>The height of a line in the memo cells: that of the largest of their fonts, so that the lines of
        /// two memo cells of a row (an item's description and its prices) stand beside each other.</summary>
        int MemoLineHeight(DataGridView g) => MemoColumns(g).Select(c => (c.DefaultCellStyle.Font ?? g.DefaultCellStyle.Font ?? g.Font).Height).DefaultIfEmpty(0).Max();

        /// <summary>A memo cell shows its lines one under another from the top, each aligned as the column says.</summary>
        bool PaintMemo(DataGridViewCellPaintingEventArgs e)
        {
            var g = G;
            var memo = ColumnAt(e.ColumnIndex)?.ColumnEdit as RepositoryItemMemoEdit;
            if (memo == null || g == null) return false;
            e.Paint(e.ClipBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.ContentForeground);
            var a = e.CellStyle.Alignment;
            var flags = TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine | TextFormatFlags.VerticalCenter
                | ((a & (DataGridViewContentAlignment.TopRight | DataGridViewContentAlignment.MiddleRight | DataGridViewContentAlignment.BottomRight)) != 0 ? TextFormatFlags.Right
                : (a & (DataGridViewContentAlignment.TopCenter | DataGridViewContentAlignment.MiddleCenter | DataGridViewContentAlignment.BottomCenter)) != 0 ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left);
            var color = (e.State & DataGridViewElementStates.Selected) != 0 ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor;
            string[] lines = Convert.ToString(e.FormattedValue).Split('\n');
            int h = MemoLineHeight(g), y = e.CellBounds.Y + memo.Padding.Top + 2;
            var clip = e.Graphics.Save();
            e.Graphics.IntersectClip(e.CellBounds);
            for (int i = 0; i < lines.Length; i++)
                TextRenderer.DrawText(e.Graphics, lines[i], e.CellStyle.Font, new Rectangle(e.CellBounds.X + 2, y + i * h, e.CellBounds.Width - 4, h), color, flags);
            e.Graphics.Restore(clip);
            return true;
        }

        /// <summary>With RowAutoHeight a row is as high as its tallest memo cell, and not lower than the row height.</summary>
        void FitRowHeights()
        {
            var g = G;
            if (g == null || binding || !OptionsView.RowAutoHeight) return;
            var columns = MemoColumns(g).Select(c => (GridColumn)c.Tag).ToList();
            if (columns.Count == 0) return;
            int line = MemoLineHeight(g), least = RowHeight > 0 ? RowHeight : g.RowTemplate.Height;
            for (int r = 0; r < g.RowCount; r++)
            {
                int h = least;
                foreach (var c in columns)
                {
                    var memo = (RepositoryItemMemoEdit)c.ColumnEdit;
                    h = Math.Max(h, memo.Lines(GetRowCellValue(r, c)).Length * line + memo.Padding.Vertical + 4);
                }
                if (g.Rows[r].Height != h) g.Rows[r].Height = h;
            }
        }

        /// <summary>Rebuilds the DataGridView columns from the visible columns, in VisibleIndex order.</summary>
        internal override void LayoutChanged()
        {
            var g = G;
            if (g == null || !attached) return;
            binding = true;
            try
            {
                g.Columns.Clear();
                foreach (var c in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
                {
                    var dc = new DataGridViewTextBoxColumn
                    {
                        DataPropertyName = c.FieldName, HeaderText = c.GetCaption(), Name = c.Name ?? c.FieldName, Tag = c,
                        Width = Math.Max(c.Width, 5), SortMode = DataGridViewColumnSortMode.NotSortable,
                        ReadOnly = !OptionsBehavior.Editable || !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly,
                    };
                    if (c.MinWidth > 0) dc.MinimumWidth = c.MinWidth;
                    if (c.AppearanceCell.HasFont) dc.DefaultCellStyle.Font = c.AppearanceCell.Font;
                    if (c.AppearanceCell.TextOptions.HAlignment != HorzAlignment.Default)
                        dc.DefaultCellStyle.Alignment = (DataGridViewContentAlignment)AppearanceObject.ToContentAlignment(c.AppearanceCell.TextOptions.HAlignment, VertAlignment.Center);
                    g.Columns.Add(dc);
                }
                if (g.Columns.Count > 0) g.Columns[g.Columns.Count - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                g.ReadOnly = !OptionsBehavior.Editable;
                g.MultiSelect = MultiSelect;
                g.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
                g.RowHeadersVisible = false;
                bool hl = OptionsView.ShowHorizontalLines != DefaultBoolean.False, vl = OptionsView.ShowVerticalLines != DefaultBoolean.False;
                g.CellBorderStyle = hl && vl ? DataGridViewCellBorderStyle.Single : hl ? DataGridViewCellBorderStyle.SingleHorizontal : vl ? DataGridViewCellBorderStyle.SingleVertical : DataGridViewCellBorderStyle.None;
                if (RowHeight > 0) g.RowTemplate.Height = RowHeight;
                if (ColumnPanelRowHeight > 0) { g.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing; g.ColumnHeadersHeight = ColumnPanelRowHeight; }
                if (Appearance.Row.HasFont) g.DefaultCellStyle.Font = Appearance.Row.Font;
                if (!Appearance.Row.BackColor.IsEmpty) g.DefaultCellStyle.BackColor = Appearance.Row.BackColor;
                if (!Appearance.Row.ForeColor.IsEmpty) g.DefaultCellStyle.ForeColor = Appearance.Row.ForeColor;
                if (!Appearance.Empty.BackColor.IsEmpty) g.BackgroundColor = Appearance.Empty.BackColor;
                var sel = !Appearance.FocusedRow.BackColor.IsEmpty ? Appearance.FocusedRow.BackColor : Appearance.SelectedRow.BackColor;
                if (!sel.IsEmpty) g.DefaultCellStyle.SelectionBackColor = sel;
                var selFore = !Appearance.FocusedRow.ForeColor.IsEmpty ? Appearance.FocusedRow.ForeColor : Appearance.SelectedRow.ForeColor;
                g.DefaultCellStyle.SelectionForeColor = selFore.IsEmpty ? g.DefaultCellStyle.ForeColor : selFore;
                if (Appearance.HeaderPanel.HasFont) { g.EnableHeadersVisualStyles = false; g.ColumnHeadersDefaultCellStyle.Font = Appearance.HeaderPanel.Font; }
                g.ScrollBars = VertScrollVisibility == ScrollVisibility.Never ? ScrollBars.Horizontal : ScrollBars.Both;
                if (g.DataSource == null && list.Count > 0) g.DataSource = list;
            }
            finally { binding = false; }
            ShowFocus();
        }

        protected override void Bind()
        {
            var g = G;
            if (g == null) return;
            if (!attached) Attach();
            binding = true;
            try
            {
                LayoutChanged();
                binding = true;
                g.DataSource = null;
                g.DataSource = list;
                g.ClearSelection();
            }
            finally { binding = false; }
        }

        protected override void ShowFocus()
        {
            var g = G;
            if (g == null || binding) return;
            binding = true;
            try
            {
                if (focusedRow >= 0 && focusedRow < g.RowCount && g.ColumnCount > 0)
                {
                    int col = g.CurrentCell != null ? g.CurrentCell.ColumnIndex : 0;
                    var firstVisible = g.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Visible);
                    if (firstVisible != null)
                    {
                        if (col < 0 || col >= g.ColumnCount) col = firstVisible.Index;
                        g.CurrentCell = g.Rows[focusedRow].Cells[col];
                    }
                }
                else if (focusedRow < 0) g.CurrentCell = null;
            }
            catch (InvalidOperationException) { }
            finally { binding = false; }
            ShowSelection();
        }

        protected override void ShowSelection()
        {
            var g = G;
            if (g == null) return;
            var rows = new HashSet<int>(GetSelectedRows());
            if (OptionsSelection.EnableAppearanceFocusedRow && focusedRow >= 0) rows.Add(focusedRow);
            for (int i = 0; i < g.RowCount; i++)
                if (g.Rows[i].Selected != rows.Contains(i)) g.Rows[i].Selected = rows.Contains(i);
        }

        public GridHitInfo CalcHitInfo(Point pt)
        {
            var info = new GridHitInfo();
            var g = G;
            if (g == null) return info;
            var h = g.HitTest(pt.X, pt.Y);
            info.Column = ColumnAt(h.ColumnIndex);
            if (h.Type == DataGridViewHitTestType.Cell) { info.RowHandle = h.RowIndex; info.HitTest = GridHitTest.RowCell; }
            else if (h.Type == DataGridViewHitTestType.ColumnHeader) info.HitTest = GridHitTest.Column;
            else if (h.Type == DataGridViewHitTestType.None) info.HitTest = GridHitTest.EmptyRow;
            return info;
        }

        public BaseViewInfo GetViewInfo()
        {
            var info = new GridViewInfo(this);
            var g = G;
            if (g == null) return info;
            info.Bounds = g.ClientRectangle;
            int first = g.RowCount > 0 ? Math.Max(0, g.FirstDisplayedScrollingRowIndex) : 0;
            int count = g.RowCount > 0 ? g.DisplayedRowCount(true) : 0;
            int bottom = g.ColumnHeadersVisible ? g.ColumnHeadersHeight : 0;
            for (int i = first; i < first + count && i < g.RowCount; i++)
            {
                var r = g.GetRowDisplayRectangle(i, true);
                info.RowsInfo.Add(new GridRowInfo { RowHandle = i, Bounds = r });
                bottom = Math.Max(bottom, r.Bottom);
            }
            info.ViewRects.EmptyRows = new Rectangle(0, bottom, g.ClientSize.Width, Math.Max(0, g.ClientSize.Height - bottom));
            return info;
        }

        internal Rectangle CellRect(int rowHandle, GridColumn column)
        {
            var g = G;
            if (g == null || rowHandle < 0 || rowHandle >= g.RowCount) return Rectangle.Empty;
            var dc = g.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Tag == column);
            return dc == null ? g.GetRowDisplayRectangle(rowHandle, true) : g.GetCellDisplayRectangle(dc.Index, rowHandle, true);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, Column, ColumnEdge, RowCell, Row, RowIndicator, EmptyRow, GroupPanel }

    public class GridHitInfo
    {
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; internal set; }
        public GridHitTest HitTest { get; internal set; }
        public bool InRow => HitTest == GridHitTest.RowCell || HitTest == GridHitTest.Row;
    }

    public class GridCellInfo
    {
        public GridCellInfo(int rowHandle, GridColumn column, Rectangle bounds, GridRowCellState state) { RowHandle = rowHandle; Column = column; Bounds = bounds; State = state; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public Rectangle Bounds { get; }
        public Rectangle CellValueRect => Bounds;
        public GridRowCellState State { get; }
    }

    public class GridRowInfo
    {
        public int RowHandle { get; internal set; }
        public Rectangle Bounds { get; internal set; }
    }

    public class GridViewRects
    {
        public Rectangle EmptyRows { get; internal set; }
    }

    public class GridViewInfo : BaseViewInfo
    {
        readonly GridView view;
        internal GridViewInfo(GridView view) { this.view = view; }
        public List<GridRowInfo> RowsInfo { get; } = new List<GridRowInfo>();
        public GridViewRects ViewRects { get; } = new GridViewRects();
        public GridCellInfo GetGridCellInfo(int rowHandle, GridColumn column)
        {
            var r = view.CellRect(rowHandle, column);
            if (r.IsEmpty) return null;
            var state = rowHandle == view.FocusedRowHandle ? GridRowCellState.Focused : GridRowCellState.Default;
            return new GridCellInfo(rowHandle, column, r, state);
        }
    }
}
