// Stands in for DevExpress.XtraCharts, XtraTab, XtraBars.Docking, XtraScheduler (DateNavigator) and XtraVerticalGrid on WinForms controls.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public class SeriesPoint
    {
        public SeriesPoint() { }
        public SeriesPoint(object argument, params double[] values) { Argument = argument; Values = values; }
        public object Argument { get; set; }
        public double[] Values { get; set; } = new double[0];
    }

    public class SeriesPointCollection : Collection<SeriesPoint>
    {
        internal event EventHandler Changed;
        public void AddRange(SeriesPoint[] points) { foreach (var p in points) Add(p); }
        public void RemoveRange(int index, int count) { for (int i = 0; i < count && index < Count; i++) RemoveAt(index); }
        protected override void InsertItem(int index, SeriesPoint item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }

    public abstract class SeriesViewBase { }
    public class SideBySideBarSeriesView : SeriesViewBase { }
    public class PieSeriesView : SeriesViewBase { }

    public enum ViewType { Bar, Pie, Line }

    public class Series : ISupportInitialize
    {
        public Series() { }
        public void BeginInit() { }
        public void EndInit() { }
        public Series(string name, ViewType viewType) { Name = name; View = viewType == ViewType.Pie ? new PieSeriesView() : new SideBySideBarSeriesView(); }
        public string Name { get; set; }
        public string LegendName { get; set; }
        public DefaultBoolean LabelsVisibility { get; set; }
        public SeriesViewBase View { get; set; } = new SideBySideBarSeriesView();
        public SeriesPointCollection Points { get; } = new SeriesPointCollection();
    }

    public class SeriesCollection : Collection<Series>
    {
        public void AddRange(Series[] items) { foreach (var i in items) Add(i); }
    }

    public class ChartTitle
    {
        public string Text { get; set; }
        public Font Font { get; set; }
    }

    public class ChartTitleCollection : Collection<ChartTitle>
    {
        public void AddRange(ChartTitle[] items) { foreach (var i in items) Add(i); }
    }

    public class Legend
    {
        public string Name { get; set; }
        public DefaultBoolean Visibility { get; set; }
    }

    public class AxisLabel { public Font Font { get; set; } }
    public class AxisTitle
    {
        public Font Font { get; set; }
        public string Text { get; set; }
        public Color TextColor { get; set; }
        public DefaultBoolean Visibility { get; set; }
        public bool WordWrap { get; set; }
    }
    public class Axis
    {
        public AxisLabel Label { get; } = new AxisLabel();
        public AxisTitle Title { get; } = new AxisTitle();
        public DefaultBoolean Visibility { get; set; }
        public string VisibleInPanesSerializable { get; set; }
    }

    public class Diagram : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XYDiagram : Diagram
    {
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
    }

    /// <summary>Draws its series as bars (or a pie) with the titles above.</summary>
    public class ChartControl : Control, ISupportInitialize
    {
        public ChartControl() { DoubleBuffered = true; BackColor = Color.White; }
        public SeriesCollection Series { get; } = new SeriesCollection();
        public Series[] SeriesSerializable { get => Series.ToArray(); set { Series.Clear(); Series.AddRange(value); } }
        public ChartTitleCollection Titles { get; } = new ChartTitleCollection();
        public Legend Legend { get; } = new Legend();
        public Diagram Diagram { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
        public void RefreshData() => Invalidate();

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            int top = 5;
            foreach (var t in Titles)
            {
                var f = t.Font ?? new Font(Font.FontFamily, 12, FontStyle.Bold);
                var size = g.MeasureString(t.Text ?? "", f);
                g.DrawString(t.Text ?? "", f, Brushes.Black, (Width - size.Width) / 2, top);
                top += (int)size.Height + 2;
            }
            var s = Series.FirstOrDefault();
            if (s == null || s.Points.Count == 0) return;
            var area = new Rectangle(40, top + 5, Width - 50, Height - top - 30);
            if (area.Width <= 0 || area.Height <= 0) return;
            double max = Math.Max(1e-9, s.Points.Max(p => p.Values.Length > 0 ? p.Values[0] : 0));
            if (s.View is PieSeriesView)
            {
                float start = 0, d = Math.Min(area.Width, area.Height);
                double sum = s.Points.Sum(p => p.Values.Length > 0 ? Math.Max(0, p.Values[0]) : 0);
                int i = 0;
                foreach (var p in s.Points)
                {
                    float sweep = sum > 0 ? (float)(360 * Math.Max(0, p.Values[0]) / sum) : 0;
                    using (var b = new SolidBrush(Color.FromArgb(255, (60 * i) % 256, (120 + 40 * i) % 256, 200))) g.FillPie(b, area.X, area.Y, d, d, start, sweep);
                    start += sweep; i++;
                }
                return;
            }
            float w = (float)area.Width / s.Points.Count;
            var small = new Font(Font.FontFamily, 7);
            for (int i = 0; i < s.Points.Count; i++)
            {
                var p = s.Points[i];
                double v = p.Values.Length > 0 ? p.Values[0] : 0;
                float h = (float)(area.Height * Math.Max(0, v) / max);
                g.FillRectangle(Brushes.SteelBlue, area.X + i * w + 1, area.Bottom - h, Math.Max(1, w - 2), h);
                g.DrawString(Convert.ToString(p.Argument), small, Brushes.Black, area.X + i * w, area.Bottom + 2);
            }
            g.DrawLine(Pens.Gray, area.X, area.Bottom, area.Right, area.Bottom);
        }
    }
}

namespace DevExpress.XtraTab
{
    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
    }

    public class XtraTabPage : TabPage
    {
        bool pageVisible = true;
        internal XtraTabControl Owner;
        public PageAppearance Appearance { get; } = new PageAppearance();
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        /// <summary>A hidden page leaves the tab strip but stays in TabPages.</summary>
        public bool PageVisible { get => pageVisible; set { pageVisible = value; Owner?.SyncPages(); } }
    }

    public class XtraTabPageCollection : Collection<XtraTabPage>
    {
        readonly XtraTabControl owner;
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }
        public void AddRange(XtraTabPage[] pages) { foreach (var p in pages) Add(p); }
        public XtraTabPage Add(string text) { var p = new XtraTabPage { Text = text }; Add(p); return p; }
        protected override void InsertItem(int index, XtraTabPage item) { item.Owner = owner; base.InsertItem(index, item); owner.SyncPages(); }
        protected override void RemoveItem(int index) { this[index].Owner = null; base.RemoveItem(index); owner.SyncPages(); }
        protected override void ClearItems() { base.ClearItems(); owner.SyncPages(); }
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }
        public new XtraTabPageCollection TabPages { get; }
        public new AppearanceObject Appearance { get; } = new AppearanceObject();
        public PageAppearance AppearancePage { get; } = new PageAppearance();
        public XtraTabPage SelectedTabPage
        {
            get => SelectedTab as XtraTabPage;
            set { if (value != null && base.TabPages.Contains(value)) SelectedTab = value; }
        }

        internal void SyncPages()
        {
            var sel = SelectedTabPage;
            var want = TabPages.Where(p => p.PageVisible).ToList();
            if (base.TabPages.Cast<TabPage>().SequenceEqual(want)) return;
            base.TabPages.Clear();
            foreach (var p in want) base.TabPages.Add(p);
            if (sel != null && want.Contains(sel)) SelectedTab = sel;
        }
    }
}

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }
    public enum DockVisibility { Visible, Hidden, AutoHide }

    public class DockPanelOptions
    {
        public bool AllowFloating { get; set; } = true;
        public bool ShowAutoHideButton { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowMaximizeButton { get; set; } = true;
    }

    public class ControlContainer : Panel { }

    public class DockPanelCancelEventArgs : CancelEventArgs
    {
        public DockPanelCancelEventArgs(DockPanel panel) { Panel = panel; }
        public DockPanel Panel { get; }
    }
    public delegate void DockPanelCancelEventHandler(object sender, DockPanelCancelEventArgs e);

    /// <summary>A panel of the manager's form; a floating one lives in its own small window over the form.</summary>
    public class DockPanel : Panel
    {
        Form floatForm;
        DockVisibility visibility = DockVisibility.Visible;
        internal DockManager Manager;

        public DockPanel()
        {
            ControlContainer = new ControlContainer { Dock = DockStyle.Fill };
            Controls.Add(ControlContainer);
        }
        public ControlContainer ControlContainer { get; }
        public DockPanelOptions Options { get; } = new DockPanelOptions();
        public DockingStyle DockingStyle { get; internal set; } = DockingStyle.Float;
        public Size FloatSize { get; set; } = new Size(200, 200);
        Point floatLocation;
        public override string Text { get => base.Text; set { base.Text = value; if (floatForm != null) floatForm.Text = value; } }

        public DockVisibility Visibility
        {
            get => visibility;
            set { visibility = value; ShowState(); }
        }

        public void MakeFloat(Point screenPoint)
        {
            floatLocation = screenPoint;
            DockingStyle = DockingStyle.Float;
            ShowState();
        }

        void ShowState()
        {
            if (DockingStyle != DockingStyle.Float) { Visible = visibility == DockVisibility.Visible; return; }
            if (floatForm == null)
            {
                floatForm = new Form
                {
                    FormBorderStyle = FormBorderStyle.FixedToolWindow, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual,
                    Text = Text, ControlBox = Options.ShowCloseButton, MinimizeBox = false, MaximizeBox = Options.ShowMaximizeButton,
                };
                floatForm.FormClosing += (s, e) => { if (e.CloseReason == CloseReason.UserClosing) { e.Cancel = true; Visibility = DockVisibility.Hidden; } };
                Dock = DockStyle.Fill;
                floatForm.Controls.Add(this);
            }
            floatForm.ClientSize = FloatSize;
            floatForm.Location = floatLocation;
            if (visibility == DockVisibility.Visible)
            {
                var owner = Manager?.Form as Form ?? Manager?.Form?.FindForm();
                if (!floatForm.Visible) { if (owner != null && owner != floatForm.Owner) floatForm.Owner = owner; floatForm.Show(); }
            }
            else floatForm.Hide();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && floatForm != null) { var f = floatForm; floatForm = null; f.Controls.Remove(this); f.Dispose(); }
            base.Dispose(disposing);
        }
    }

    public class DockManager : Component, ISupportInitialize
    {
        readonly List<DockPanel> panels = new List<DockPanel>();
        public DockManager() { }
        public DockManager(IContainer container) { container?.Add(this); }
        public ContainerControl Form { get; set; }
        public List<string> TopZIndexControls { get; } = new List<string>();
        public event DockPanelCancelEventHandler StartDocking;
        public void BeginInit() { }
        public void EndInit() { }

        public DockPanel AddPanel(DockingStyle dock)
        {
            var p = new DockPanel { Manager = this, DockingStyle = dock };
            panels.Add(p);
            if (dock != DockingStyle.Float && Form != null)
            {
                p.Dock = dock == DockingStyle.Top ? DockStyle.Top : dock == DockingStyle.Bottom ? DockStyle.Bottom : dock == DockingStyle.Left ? DockStyle.Left : dock == DockingStyle.Right ? DockStyle.Right : DockStyle.Fill;
                Form.Controls.Add(p);
            }
            return p;
        }

        /// <summary>Asks the StartDocking handlers whether a panel may be docked; true when none cancels.</summary>
        protected bool OnStartDocking(DockPanel panel)
        {
            var e = new DockPanelCancelEventArgs(panel);
            StartDocking?.Invoke(this, e);
            return !e.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) foreach (var p in panels) p.Dispose();
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.XtraScheduler
{
    public class CalendarAppearance
    {
        public AppearanceObject Button { get; } = new AppearanceObject();
        public AppearanceObject DayCell { get; } = new AppearanceObject();
        public AppearanceObject DayCellHoliday { get; } = new AppearanceObject();
        public AppearanceObject DayCellPressed { get; } = new AppearanceObject();
        public AppearanceObject DayCellSelected { get; } = new AppearanceObject();
        public AppearanceObject DayCellSpecial { get; } = new AppearanceObject();
        public AppearanceObject DayCellToday { get; } = new AppearanceObject();
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject WeekDay { get; } = new AppearanceObject();
    }

    public class CalendarTimeProperties : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public XtraEditors.Controls.EditorButtonCollection Buttons { get; } = new XtraEditors.Controls.EditorButtonCollection();
    }

    /// <summary>A month calendar; HotDate is the day under the mouse.</summary>
    public class DateNavigator : MonthCalendar, ISupportInitialize
    {
        public DateNavigator()
        {
            MaxSelectionCount = 1;
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
            DateSelected += (s, e) => SelectionChanged?.Invoke(this, EventArgs.Empty);
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public CalendarAppearance CalendarAppearance { get; } = new CalendarAppearance();
        public CalendarTimeProperties CalendarTimeProperties { get; } = new CalendarTimeProperties();
        public event EventHandler SelectionChanged;
        public new event EventHandler Click;
        public DateTime DateTime { get => SelectionStart; set => SetDate(value); }
        public new DayOfWeek FirstDayOfWeek { get; set; }
        public DefaultBoolean ShowMonthNavigationButtons { get; set; } = DefaultBoolean.Default;
        public bool ShowTodayButton { get; set; } = true;
        public new bool ShowWeekNumbers { get => base.ShowWeekNumbers; set => base.ShowWeekNumbers = value; }
        public DateTime? HotDate { get; private set; }
        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            var h = HitTest(e.Location);
            HotDate = h.HitArea == HitArea.Date ? h.Time.Date : null;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            var h = HitTest(e.Location);
            HotDate = h.HitArea == HitArea.Date ? h.Time.Date : null;
            Click?.Invoke(this, EventArgs.Empty);
        }
    }
}

namespace DevExpress.XtraVerticalGrid.Rows
{
    public class RowProperties
    {
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public bool AllowEdit { get; set; } = true;
        public Padding Padding { get; set; }
    }

    public class BaseRow : Component
    {
        public string Name { get; set; }
        public RowProperties Properties { get; } = new RowProperties();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class EditorRow : BaseRow { }
}

namespace DevExpress.XtraVerticalGrid
{
    public class VGridOptionsView
    {
        public int MaxRowAutoHeight { get; set; }
        public int MinRowAutoHeight { get; set; }
    }

    public class VGridRows : Collection<Rows.BaseRow>
    {
        internal event EventHandler Changed;
        public void AddRange(Rows.BaseRow[] rows) { foreach (var r in rows) Add(r); }
        protected override void InsertItem(int index, Rows.BaseRow item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>Records shown side by side: one line per row (its caption, then each record's value of its field).</summary>
    public class VGridControl : Control, ISupportInitialize
    {
        object dataSource;
        readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            ColumnHeadersVisible = false, RowHeadersVisible = false, BackgroundColor = SystemColors.Window,
        };
        public VGridControl()
        {
            Controls.Add(grid);
            Rows.Changed += (s, e) => Fill();
        }
        public VGridRows Rows { get; } = new VGridRows();
        public VGridOptionsView OptionsView { get; } = new VGridOptionsView();
        public XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public int RecordWidth { get; set; } = 100;
        public int RecordsInterval { get; set; }
        public int RowHeaderWidth { get; set; } = 100;
        public object DataSource { get => dataSource; set { dataSource = value; Fill(); } }
        public void BeginInit() { }
        public void EndInit() { }

        void Fill()
        {
            var list = dataSource == null ? null : ListBindingHelper.GetList(dataSource is System.Data.DataTable t ? t.DefaultView : dataSource) as System.Collections.IList;
            var props = list == null ? null : ListBindingHelper.GetListItemProperties(list);
            int records = list?.Count ?? 0;
            grid.Rows.Clear();
            grid.Columns.Clear();
            grid.Columns.Add(new DataGridViewTextBoxColumn { Width = RowHeaderWidth });
            for (int i = 0; i < records; i++) grid.Columns.Add(new DataGridViewTextBoxColumn { Width = RecordWidth });
            foreach (var row in Rows)
            {
                var values = new object[records + 1];
                values[0] = row.Properties.Caption;
                var p = props?.Find(row.Properties.FieldName ?? "", true);
                for (int i = 0; i < records; i++) values[i + 1] = p?.GetValue(list[i]);
                int index = grid.Rows.Add(values);
                if (row.Appearance.HasFont) grid.Rows[index].DefaultCellStyle.Font = row.Appearance.Font;
            }
        }
    }
}
