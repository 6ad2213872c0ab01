// Stand-in for the DevExpress scheduler: SchedulerControl, an owner-drawn timeline. Resources are rows, the
// cells of the smallest enabled time scale run left to right over the visible interval, appointments are
// boxes in their resource row. Painting raises the custom-draw events; mouse input goes through the
// IMouseHandlerService registered on the control; selecting, dragging, resizing, dropping, deleting and the
// popup menu raise the events the code handles and change the storage.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Services;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraScheduler.Drawing;

namespace DevExpress.XtraScheduler
{
    /// <summary>
    /// Layout is built lazily: EnsureLayout rebuilds the cell bounds, rows, lanes, headers and
    /// boxes only when the dirty flag is set or the string from LayoutKey changes, and painting,
    /// hit tests, tooltips and menus all read those lists afterwards. Mouse events go to whatever
    /// IMouseHandlerService GetService returns, which by default forwards to the Handle* methods.
    /// Those methods drive the MouseMode state, keep a preview box while dragging or resizing, and
    /// on mouse up raise the drop or resize events before changing the storage. Storage changes
    /// mark the layout dirty and remap the selection by appointment id.
    /// </summary>
    public class SchedulerControl : Control, ISupportInitialize, IServiceProvider
    {
        private const int ResourceHeaderWidth = 90;
        private const int HeaderRowHeight = 20;
        private const int RowPadding = 12;
        private const int EdgeGrip = 5;

        private static readonly TimeScale FallbackScale = new TimeScaleHour();

        private readonly Dictionary<Type, object> _services = new Dictionary<Type, object>();
        private readonly IMouseHandlerService _defaultMouseHandler;
        private readonly VScrollBar _vScroll = new VScrollBar { Dock = DockStyle.Right, Visible = false, SmallChange = 20 };
        private readonly HScrollBar _hScroll = new HScrollBar { Dock = DockStyle.Bottom, Visible = false, SmallChange = 20 };
        private readonly AppointmentBaseCollection _selected = new AppointmentBaseCollection();
        private readonly HashSet<ToolTipController> _attachedToolTips = new HashSet<ToolTipController>();

        private SchedulerStorage _storage;
        private ToolTipController _toolTipController;
        private SchedulerViewType _activeViewType = SchedulerViewType.Day;
        private DateTime _start = DateTime.Today;
        private TimeInterval _limitInterval = new TimeInterval(DateTime.MinValue, DateTime.MaxValue);
        private SchedulerGroupType _groupType;

        // Layout: the cell boundaries, the header and body rows and the appointment boxes.
        private readonly List<DateTime> _bounds = new List<DateTime>();
        private readonly List<Row> _rows = new List<Row>();
        private readonly List<TimeScaleHeader> _headers = new List<TimeScaleHeader>();
        private readonly List<SelectionBarCell> _selectionBar = new List<SelectionBarCell>();
        private readonly List<TimeLineAppointmentViewInfo> _appointmentInfos = new List<TimeLineAppointmentViewInfo>();
        private double _cellWidth;
        private int _headerBottom;
        private bool _layoutDirty = true;
        private bool _building;
        private string _layoutKey;

        // Mouse state.
        private MouseMode _mode;
        private Point _pressPoint;
        private Appointment _pressed;
        private int _pressedEdge;
        private TimeCell _anchorCell;
        private Appointment _dependencyParent;
        private TimeLineAppointmentViewInfo _preview;

        public SchedulerControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint
                     | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            AllowDrop = true;
            BackColor = Color.White;
            Views = new SchedulerViewRepository(this);
            _vScroll.ValueChanged += (s, e) => Invalidate();
            _hScroll.ValueChanged += (s, e) => Invalidate();
            Controls.Add(_vScroll);
            Controls.Add(_hScroll);
            _defaultMouseHandler = new DefaultMouseHandler(this);
            _services[typeof(IMouseHandlerService)] = _defaultMouseHandler;
        }

        private enum MouseMode
        {
            None,
            SelectCells,
            Pressed,
            Move,
            Resize
        }

        public event EventHandler<AppointmentConflictEventArgs> AllowAppointmentConflicts;
        public event EventHandler<AppointmentOperationEventArgs> AllowAppointmentCopy;
#pragma warning disable CS0067 // Declared for the code's handlers; the stand-in has no creation form and no in-place editor of its own.
        public event EventHandler<AppointmentOperationEventArgs> AllowAppointmentCreate;
        public event EventHandler<AppointmentOperationEventArgs> AllowAppointmentDelete;
        public event EventHandler<AppointmentOperationEventArgs> AllowAppointmentDrag;
        public event EventHandler<AppointmentOperationEventArgs> AllowAppointmentEdit;
        public event EventHandler<AppointmentOperationEventArgs> AllowInplaceEditor;
#pragma warning restore CS0067
        public event AppointmentDragEventHandler AppointmentDrop;
        public event AppointmentResizeEventHandler AppointmentResizing;
        public event AppointmentResizeEventHandler AppointmentResized;
        public event EventHandler<AppointmentViewInfoCustomizingEventArgs> AppointmentViewInfoCustomizing;
        public event CustomDrawObjectEventHandler CustomDrawAppointment;
        public event CustomDrawObjectEventHandler CustomDrawAppointmentBackground;
        public event CustomDrawObjectEventHandler CustomDrawDayHeader;
        public event CustomDrawObjectEventHandler CustomDrawTimeCell;
        public event CustomDrawObjectEventHandler CustomDrawWeekViewTopLeftCorner;
        public event EventHandler<AppointmentFormEventArgs> EditAppointmentFormShowing;
        public event EventHandler<PopupMenuShowingEventArgs> PopupMenuShowing;
        public event EventHandler SelectionChanged;

        public SchedulerViewRepository Views { get; }
        public TimelineView TimelineView => Views.TimelineView;
        public GanttView GanttView => Views.GanttView;
        public SchedulerViewBase ActiveView => Views[_activeViewType];
        public SchedulerAppearance Appearance { get; } = new SchedulerAppearance();
        public SchedulerOptionsCustomization OptionsCustomization { get; } = new SchedulerOptionsCustomization();
        public SchedulerOptionsView OptionsView { get; } = new SchedulerOptionsView();
        public SchedulerOptionsRangeControl OptionsRangeControl { get; } = new SchedulerOptionsRangeControl();
        public ResourceNavigator ResourceNavigator { get; } = new ResourceNavigator();

        public SchedulerViewType ActiveViewType
        {
            get { return _activeViewType; }
            set { _activeViewType = value; Invalidate(); }
        }

        public SchedulerGroupType GroupType
        {
            get { return _groupType; }
            set { _groupType = value; Invalidate(); }
        }

        /// <summary>First date shown; the view starts at the LimitInterval when Start lies before it.</summary>
        public DateTime Start
        {
            get { return _start; }
            set { _start = value; Invalidate(); }
        }

        public TimeInterval LimitInterval
        {
            get { return _limitInterval; }
            set { _limitInterval = value ?? new TimeInterval(DateTime.MinValue, DateTime.MaxValue); Invalidate(); }
        }

        public TimeInterval SelectedInterval { get; private set; } = new TimeInterval(DateTime.Today, DateTime.Today);
        public Resource SelectedResource { get; private set; }
        public AppointmentBaseCollection SelectedAppointments
        {
            get
            {
                var copy = new AppointmentBaseCollection();
                copy.AddRange(_selected);
                return copy;
            }
        }

        public SchedulerStorage Storage
        {
            get { return _storage; }
            set
            {
                if (_storage != null)
                {
                    _storage.Changed -= Storage_Changed;
                }

                _storage = value;
                if (_storage != null)
                {
                    _storage.Changed += Storage_Changed;
                }

                _selected.Clear();
                Storage_Changed(this, EventArgs.Empty);
            }
        }

        /// <summary>Shows the tip of the appointment, time cell or scale header under the mouse.</summary>
        public ToolTipController ToolTipController
        {
            get { return _toolTipController; }
            set
            {
                _toolTipController?.HideHint();
                _toolTipController = value;
                if (value != null && _attachedToolTips.Add(value))
                {
                    value.Attach(this, p => ToolTipController == value ? ToolTipInfoAt(p) : null);
                }
            }
        }

        public void AddService(Type serviceType, object service) => _services[serviceType] = service;

        public void RemoveService(Type serviceType) => _services.Remove(serviceType);

        public new object GetService(Type serviceType)
        {
            object service;
            return _services.TryGetValue(serviceType, out service) ? service : base.GetService(serviceType);
        }

        /// <summary>Reloads the storage from its data sources and lays the view out again.</summary>
        public void RefreshData()
        {
            _storage?.RefreshData();
            _layoutDirty = true;
            Invalidate();
        }

        public void DeleteAppointment(Appointment appointment)
        {
            if (appointment != null && _storage != null)
            {
                _storage.DeleteAppointments(new[] { appointment });
            }
        }

        /// <summary>Deletes the selected appointments that AllowAppointmentDelete lets go.</summary>
        public void DeleteSelectedAppointments()
        {
            var allowed = _selected.Where(a => Allow(AllowAppointmentDelete, a, OptionsCustomization.AllowAppointmentDelete)).ToList();
            _storage?.DeleteAppointments(allowed);
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit() => Invalidate();

        protected override void Dispose(bool disposing)
        {
            if (disposing && _storage != null)
            {
                _storage.Changed -= Storage_Changed;
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Any active view that is not a TimelineView falls back to the timeline view here, so Day,
        /// Week and Month views are drawn as a timeline, unlike the real control, which gives those
        /// views their own layouts.
        /// </summary>
        private TimelineView CurrentTimeline => ActiveView as TimelineView ?? Views.TimelineView;

        private void Storage_Changed(object sender, EventArgs e)
        {
            // A reload makes new appointment objects, so the selection follows them by id.
            var before = _selected.ToList();
            var items = _storage?.Appointments.Items ?? new AppointmentBaseCollection();
            for (var i = _selected.Count - 1; i >= 0; i--)
            {
                var old = _selected[i];
                var now = items.Contains(old) ? old : items.FirstOrDefault(a => old.Id != null && old.Id.Equals(a.Id));
                if (now == null)
                {
                    _selected.RemoveAt(i);
                }
                else
                {
                    _selected[i] = now;
                }
            }

            _layoutDirty = true;
            Invalidate();
            RaiseSelectionChanged(before);
        }

        private void RaiseSelectionChanged(List<Appointment> before)
        {
            if (!before.SequenceEqual(_selected))
            {
                SelectionChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private bool Allow(EventHandler<AppointmentOperationEventArgs> handler, Appointment appointment, UsedAppointmentType option)
        {
            var e = new AppointmentOperationEventArgs(appointment, option != UsedAppointmentType.None);
            handler?.Invoke(this, e);
            return e.Allow;
        }

        #region Layout

        private sealed class Row
        {
            public Resource Resource;
            public int Top;
            public int Height;
            public int Lanes = 1;
            public SchedulerViewCellContainer Cells;
            public readonly List<TimeLineAppointmentViewInfo> Appointments = new List<TimeLineAppointmentViewInfo>();
        }

        private string LayoutKey()
        {
            var view = CurrentTimeline;
            var key = new StringBuilder().Append(ClientSize).Append(_activeViewType).Append(_start.Ticks).Append(_limitInterval.Start.Ticks)
                .Append(_limitInterval.End.Ticks).Append(_groupType).Append(_vScroll.Value).Append(_hScroll.Value).Append(_storage?.Version).Append(view.VisibleLength.Ticks)
                .Append(view.SelectionBar.Visible).Append(view.SelectionBar.Height).Append(view.AppointmentDisplayOptions.AppointmentHeight)
                .Append(view.AppointmentDisplayOptions.AppointmentInterspacing).Append(view.AppointmentDisplayOptions.SnapToCellsMode);
            foreach (var scale in view.Scales)
            {
                key.Append('|').Append(scale.Enabled).Append(scale.Visible).Append(scale.Width).Append(scale.Length.Ticks);
            }

            return key.ToString();
        }

        /// <summary>Lays the view out again when anything it depends on changed since the last time.</summary>
        internal void EnsureLayout()
        {
            if (_building || (!_layoutDirty && _layoutKey == LayoutKey()))
            {
                return;
            }

            _building = true;
            try
            {
                BuildLayout();
            }
            finally
            {
                _building = false;
            }

            _layoutDirty = false;
            _layoutKey = LayoutKey();
        }

        private void BuildLayout()
        {
            var view = CurrentTimeline;
            var options = view.AppointmentDisplayOptions;
            var scales = view.Scales.Where(s => s.Enabled).OrderByDescending(s => s.Length).ToList();
            if (scales.Count == 0)
            {
                scales.Add(FallbackScale);
            }

            var baseScale = scales[scales.Count - 1];
            var bounded = _limitInterval.End < DateTime.MaxValue;
            var from = _start < _limitInterval.Start || (bounded && _start >= _limitInterval.End) ? _limitInterval.Start : _start;
            from = baseScale.Floor(from);
            var to = bounded ? _limitInterval.End : from + view.VisibleLength;
            if (to <= from)
            {
                to = from + view.VisibleLength;
            }

            _bounds.Clear();
            for (var t = from; _bounds.Count <= 2000; t = baseScale.Next(t))
            {
                _bounds.Add(t);
                if (t >= to)
                {
                    break;
                }
            }

            var visStart = _bounds[0];
            var visEnd = _bounds[_bounds.Count - 1];

            // Rows: one per resource, with the filtered appointments of that resource put into lanes.
            _rows.Clear();
            _appointmentInfos.Clear();
            var resources = _groupType == SchedulerGroupType.Resource && _storage != null && _storage.Resources.Items.Count > 0
                ? _storage.Resources.Items
                : new List<Resource> { null };
            var appointments = _storage == null
                ? new List<Appointment>()
                : _storage.Appointments.Items.ToList().Where(a => a.Start < visEnd && (a.End > visStart || (a.End == a.Start && a.Start >= visStart)))
                    .Where(a => !_storage.IsFiltered(a)).ToList();
            var boxHeight = options.AppointmentAutoHeight ? Font.Height + 10 : options.AppointmentHeight;
            foreach (var resource in resources)
            {
                var row = new Row { Resource = resource, Cells = new SchedulerViewCellContainer(resource) };
                foreach (var appointment in appointments.Where(a => resource == null || Equals(a.ResourceId, resource.Id)))
                {
                    var info = new TimeLineAppointmentViewInfo(appointment, resource) { ToolTipText = appointment.Subject };
                    AppointmentViewInfoCustomizing?.Invoke(this, new AppointmentViewInfoCustomizingEventArgs(info));
                    row.Appointments.Add(info);
                }

                var laneEnds = new List<DateTime>();
                foreach (var info in row.Appointments.OrderBy(i => i.Interval.Start).ThenBy(i => i.Interval.End))
                {
                    var end = info.Interval.End > info.Interval.Start ? info.Interval.End : info.Interval.Start.AddTicks(1);
                    info.Lane = laneEnds.FindIndex(e => e <= info.Interval.Start);
                    if (info.Lane < 0)
                    {
                        info.Lane = laneEnds.Count;
                        laneEnds.Add(end);
                    }
                    else
                    {
                        laneEnds[info.Lane] = end;
                    }
                }

                row.Lanes = Math.Max(1, laneEnds.Count);
                row.Height = row.Lanes * (boxHeight + options.AppointmentInterspacing) + RowPadding;
                _rows.Add(row);
                _appointmentInfos.AddRange(row.Appointments);
            }

            // Vertical space: header rows, the selection bar, then the resource rows under a scroll bar.
            var visibleScales = scales.Where(s => s.Visible).ToList();
            _headerBottom = visibleScales.Count * HeaderRowHeight + (view.SelectionBar.Visible ? view.SelectionBar.Height : 0);
            // The cells keep the base scale's width; the rows and the cells each get a scroll bar when they don't fit.
            var total = _rows.Sum(r => r.Height);
            var cellCount = _bounds.Count - 1;
            _cellWidth = Math.Max(2, baseScale.Width);
            var cellsWidth = (int)Math.Round(cellCount * _cellWidth);
            bool vertical = false, horizontal = false;
            for (var pass = 0; pass < 2; pass++)
            {
                // Each scroll bar takes room from the other direction.
                var height = ClientSize.Height - _headerBottom - (horizontal ? _hScroll.Height : 0);
                vertical = height > 0 && total > height;
                var width = ClientSize.Width - ResourceHeaderWidth - (vertical ? _vScroll.Width : 0);
                horizontal = width > 0 && cellsWidth > width;
            }

            SetScrollBar(_vScroll, vertical, total, ClientSize.Height - _headerBottom - (horizontal ? _hScroll.Height : 0));
            SetScrollBar(_hScroll, horizontal, cellsWidth, ClientSize.Width - ResourceHeaderWidth - (vertical ? _vScroll.Width : 0));

            _headers.Clear();
            var y = 0;
            foreach (var scale in visibleScales)
            {
                for (var t = scale.Floor(visStart); t < visEnd; t = scale.Next(t))
                {
                    var x1 = TimeToX(t < visStart ? visStart : t);
                    var next = scale.Next(t);
                    var x2 = TimeToX(next > visEnd ? visEnd : next);
                    _headers.Add(new TimeScaleHeader(scale, new TimeInterval(t, next), new Rectangle(x1, y, x2 - x1, HeaderRowHeight), scale.Caption(t)));
                }

                y += HeaderRowHeight;
            }

            _selectionBar.Clear();
            if (view.SelectionBar.Visible)
            {
                for (var i = 0; i < cellCount; i++)
                {
                    _selectionBar.Add(new SelectionBarCell(new TimeInterval(_bounds[i], _bounds[i + 1]), new Rectangle(X(i), y, X(i + 1) - X(i), view.SelectionBar.Height)));
                }
            }

            var top = _headerBottom - (_vScroll.Visible ? _vScroll.Value : 0);
            foreach (var row in _rows)
            {
                row.Top = top;
                row.Cells.Bounds = new Rectangle(X(0), top, X(cellCount) - X(0), row.Height);
                for (var i = 0; i < cellCount; i++)
                {
                    row.Cells.Cells.Add(new TimeCell(new TimeInterval(_bounds[i], _bounds[i + 1]), row.Resource, new Rectangle(X(i), top, X(i + 1) - X(i), row.Height)));
                }

                foreach (var info in row.Appointments)
                {
                    info.Bounds = AppointmentBounds(info.Interval, row, info.Lane);
                }

                top += row.Height;
            }

            var viewInfo = new TimelineViewInfo();
            viewInfo.Timelines.AddRange(_rows.Select(r => r.Cells));
            viewInfo.AppointmentViewInfos.AddRange(_appointmentInfos);
            Views.TimelineView.CurrentViewInfo = view == Views.TimelineView ? viewInfo : new TimelineViewInfo();
            Views.GanttView.CurrentViewInfo = view == Views.GanttView ? viewInfo : new TimelineViewInfo();
        }

        private static void SetScrollBar(ScrollBar bar, bool visible, int total, int page)
        {
            bar.Visible = visible;
            if (visible)
            {
                bar.Maximum = total;
                bar.LargeChange = page;
                bar.Value = Math.Min(bar.Value, total - page + 1);
            }
            else
            {
                bar.Value = 0;
            }
        }

        private int CellCount => Math.Max(0, _bounds.Count - 1);

        private int X(int boundary) => ResourceHeaderWidth + (int)Math.Round(boundary * _cellWidth) - _hScroll.Value;

        /// <summary>Index of the cell holding the time, kept inside the visible cells.</summary>
        private int CellIndex(DateTime t)
        {
            var i = _bounds.BinarySearch(t);
            i = i >= 0 ? i : ~i - 1;
            return Math.Max(0, Math.Min(CellCount - 1, i));
        }

        private int TimeToX(DateTime t)
        {
            if (CellCount == 0 || t <= _bounds[0])
            {
                return X(0);
            }

            if (t >= _bounds[CellCount])
            {
                return X(CellCount);
            }

            var i = CellIndex(t);
            var fraction = (t - _bounds[i]).Ticks / (double)(_bounds[i + 1] - _bounds[i]).Ticks;
            return X(i) + (int)Math.Round(fraction * (X(i + 1) - X(i)));
        }

        private DateTime XToTime(int x)
        {
            if (CellCount == 0)
            {
                return _bounds.Count > 0 ? _bounds[0] : _start;
            }

            var i = Math.Max(0, Math.Min(CellCount - 1, (int)((x - X(0)) / _cellWidth)));
            var fraction = Math.Max(0, Math.Min(1, (x - X(i)) / (double)Math.Max(1, X(i + 1) - X(i))));
            return _bounds[i].AddTicks((long)(fraction * (_bounds[i + 1] - _bounds[i]).Ticks));
        }

        /// <summary>The cell boundary nearest to the time.</summary>
        private DateTime Snap(DateTime t)
        {
            if (CellCount == 0)
            {
                return t;
            }

            var i = CellIndex(t);
            return t - _bounds[i] < _bounds[i + 1] - t ? _bounds[i] : _bounds[i + 1];
        }

        private Rectangle AppointmentBounds(TimeInterval interval, Row row, int lane)
        {
            var options = CurrentTimeline.AppointmentDisplayOptions;
            int x1 = TimeToX(interval.Start), x2 = TimeToX(interval.End);
            if (options.SnapToCellsMode == AppointmentSnapToCellsMode.ExtendToCells && CellCount > 0)
            {
                x1 = X(CellIndex(interval.Start));
                x2 = X(CellIndex(interval.End > interval.Start ? interval.End.AddTicks(-1) : interval.Start) + 1);
            }

            var height = (row.Height - RowPadding) / row.Lanes - options.AppointmentInterspacing;
            return new Rectangle(x1, row.Top + 2 + lane * (height + options.AppointmentInterspacing), Math.Max(4, x2 - x1), height);
        }

        private Row RowAt(int y) => y < _headerBottom ? null : _rows.FirstOrDefault(r => y >= r.Top && y < r.Top + r.Height);

        private TimeLineAppointmentViewInfo AppointmentAt(Point p) =>
            p.Y < _headerBottom || p.X < ResourceHeaderWidth ? null : _appointmentInfos.LastOrDefault(i => i.Bounds.Contains(p));

        private TimeCell CellAt(Point p)
        {
            var row = RowAt(p.Y);
            return row == null || p.X < Math.Max(ResourceHeaderWidth, X(0)) || p.X >= X(CellCount) ? null : (TimeCell)row.Cells.Cells[CellIndex(XToTime(p.X))];
        }

        private bool IsCellSelected(SchedulerViewCellBase cell) =>
            SelectedInterval.Duration > TimeSpan.Zero && Equals(cell.Resource?.Id, SelectedResource?.Id)
            && cell.Interval.Start >= SelectedInterval.Start && cell.Interval.End <= SelectedInterval.End;

        /// <summary>A box for an appointment that is being dragged, resized or dropped, drawn over the others.</summary>
        private TimeLineAppointmentViewInfo Preview(Appointment edited, Row row)
        {
            var info = new TimeLineAppointmentViewInfo(edited, row.Resource) { Selected = true };
            info.Bounds = AppointmentBounds(info.Interval, row, 0);
            return info;
        }

        private ToolTipControlInfo ToolTipInfoAt(Point p)
        {
            EnsureLayout();
            if (_mode != MouseMode.None || OptionsView.ToolTipVisibility == ToolTipVisibility.Never)
            {
                return null;
            }

            var appointment = AppointmentAt(p);
            if (appointment != null)
            {
                return new ToolTipControlInfo(appointment, appointment.ToolTipText);
            }

            var header = _headers.FirstOrDefault(h => h.Bounds.Contains(p));
            if (header != null)
            {
                return new ToolTipControlInfo(header, header.Caption);
            }

            var cell = CellAt(p);
            return cell != null && cell.ShouldShowToolTip ? new ToolTipControlInfo(cell, cell.ToolTipText) : null;
        }

        #endregion

        #region Painting

        protected override void OnPaint(PaintEventArgs pe)
        {
            EnsureLayout();
            var g = pe.Graphics;
            g.Clear(BackColor);

            // Cells scrolled to the left pass under the resource headers, drawn after them.
            var rows = _rows.Where(r => r.Top < ClientSize.Height && r.Top + r.Height > _headerBottom).ToList();
            g.SetClip(new Rectangle(ResourceHeaderWidth, _headerBottom, Math.Max(0, ClientSize.Width - ResourceHeaderWidth), Math.Max(0, ClientSize.Height - _headerBottom)));
            foreach (var row in rows)
            {
                foreach (TimeCell cell in row.Cells.Cells)
                {
                    cell.Selected = IsCellSelected(cell);
                    Raise(CustomDrawTimeCell, cell, g, cell.Bounds, () => DrawCell(g, cell));
                }
            }

            if (ActiveView is GanttView)
            {
                DrawDependencies(g);
            }

            foreach (var info in _appointmentInfos)
            {
                info.Selected = _selected.Contains(info.Appointment);
                DrawAppointment(g, info);
            }

            if (_preview != null)
            {
                DrawAppointment(g, _preview);
            }

            g.SetClip(new Rectangle(0, _headerBottom, ResourceHeaderWidth, Math.Max(0, ClientSize.Height - _headerBottom)));
            foreach (var row in rows)
            {
                var header = new Rectangle(0, row.Top, ResourceHeaderWidth - 1, row.Height - 1);
                g.FillRectangle(SystemBrushes.Control, header);
                g.DrawRectangle(SystemPens.ControlDark, header);
                TextRenderer.DrawText(g, row.Resource?.Caption ?? "", Font, header, ForeColor, TextFormatFlags.WordBreak | TextFormatFlags.VerticalCenter);
            }

            g.SetClip(new Rectangle(ResourceHeaderWidth, 0, Math.Max(0, ClientSize.Width - ResourceHeaderWidth), _headerBottom));
            foreach (var header in _headers)
            {
                header.Cache = new GraphicsCache(g);
                Raise(CustomDrawDayHeader, header, g, header.Bounds, () => DrawHeader(g, header));
                header.Cache = null;
            }

            foreach (var cell in _selectionBar)
            {
                cell.Selected = IsCellSelected(cell);
                Raise(CustomDrawTimeCell, cell, g, cell.Bounds, () => DrawSelectionBarCell(g, cell));
            }

            g.ResetClip();
            var corner = new Rectangle(0, 0, ResourceHeaderWidth, _headerBottom);
            Raise(CustomDrawWeekViewTopLeftCorner, null, g, corner, () => g.FillRectangle(SystemBrushes.Control, corner));
        }

        /// <summary>Raises a custom-draw event; the default drawing runs unless the handler drew the element.</summary>
        private void Raise(CustomDrawObjectEventHandler handler, object objectInfo, Graphics g, Rectangle bounds, Action drawDefault)
        {
            var e = new CustomDrawObjectEventArgs(objectInfo, g, bounds, drawDefault);
            if (handler != null)
            {
                var state = g.Save();
                try
                {
                    handler(this, e);
                }
                finally
                {
                    g.Restore(state);
                }
            }

            if (!e.Handled && !e.DefaultDrawn)
            {
                drawDefault();
            }
        }

        private void DrawAppointment(Graphics g, TimeLineAppointmentViewInfo info)
        {
            Raise(CustomDrawAppointmentBackground, info, g, info.Bounds, () =>
            {
                var labels = _storage?.Appointments.Labels;
                var label = labels != null && info.Appointment.LabelId >= 0 && info.Appointment.LabelId < labels.Count ? labels[info.Appointment.LabelId] : null;
                using (var brush = new SolidBrush(label?.Color ?? Color.LightSteelBlue))
                {
                    g.FillRectangle(brush, info.Bounds);
                }
            });
            Raise(CustomDrawAppointment, info, g, info.Bounds, () =>
            {
                var options = CurrentTimeline.AppointmentDisplayOptions;
                var text = info.Appointment.Subject;
                if (options.StartTimeVisibility == AppointmentTimeVisibility.Always || options.EndTimeVisibility == AppointmentTimeVisibility.Always)
                {
                    text = info.Appointment.Start.ToString("t") + "-" + info.Appointment.End.ToString("t") + " " + text;
                }

                TextRenderer.DrawText(g, text, Font, info.Bounds, Color.Black, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine);
                using (var pen = new Pen(info.Selected ? Color.Black : Color.DimGray, info.Selected ? 2 : 1))
                {
                    g.DrawRectangle(pen, info.Bounds.X, info.Bounds.Y, info.Bounds.Width - 1, info.Bounds.Height - 1);
                }
            });
        }

        private void DrawCell(Graphics g, TimeCell cell)
        {
            var selection = Appearance.Selection;
            var brush = !cell.Selected ? new SolidBrush(CurrentTimeline.WorkTime.Contains(cell.Interval.Start) ? Color.White : Color.FromArgb(242, 242, 242))
                : selection.BackColor.IsEmpty ? new SolidBrush(Color.LightSteelBlue) : selection.GetBackBrush(cell.Bounds);
            using (brush)
            {
                g.FillRectangle(brush, cell.Bounds);
            }

            g.DrawLine(Pens.Gainsboro, cell.Bounds.Right - 1, cell.Bounds.Top, cell.Bounds.Right - 1, cell.Bounds.Bottom - 1);
            g.DrawLine(Pens.Gainsboro, cell.Bounds.Left, cell.Bounds.Bottom - 1, cell.Bounds.Right - 1, cell.Bounds.Bottom - 1);
        }

        private void DrawSelectionBarCell(Graphics g, SelectionBarCell cell)
        {
            using (var brush = new SolidBrush(cell.Appearance.BackColor.IsEmpty ? SystemColors.Control : cell.Appearance.BackColor))
            {
                g.FillRectangle(brush, cell.Bounds);
            }

            g.DrawRectangle(SystemPens.ControlDark, cell.Bounds.X, cell.Bounds.Y, cell.Bounds.Width - 1, cell.Bounds.Height - 1);
        }

        private void DrawHeader(Graphics g, TimeScaleHeader header)
        {
            g.FillRectangle(SystemBrushes.Control, header.Bounds);
            g.DrawRectangle(SystemPens.ControlDark, header.Bounds.X, header.Bounds.Y, header.Bounds.Width - 1, header.Bounds.Height - 1);
            TextRenderer.DrawText(g, header.Caption, Font, header.Bounds, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine);
        }

        /// <summary>An arrow from the end of each parent box to the start of its dependent box.</summary>
        private void DrawDependencies(Graphics g)
        {
            if (_storage == null)
            {
                return;
            }

            using (var pen = new Pen(Color.DarkSlateGray, 1.5f) { CustomEndCap = new AdjustableArrowCap(4, 4) })
            {
                foreach (var dependency in _storage.AppointmentDependencies.Items)
                {
                    var parent = _appointmentInfos.FirstOrDefault(i => Equals(i.Appointment.Id, dependency.ParentId));
                    var child = _appointmentInfos.FirstOrDefault(i => Equals(i.Appointment.Id, dependency.DependentId));
                    if (parent == null || child == null)
                    {
                        continue;
                    }

                    int px = parent.Bounds.Right, py = parent.Bounds.Top + parent.Bounds.Height / 2, cy = child.Bounds.Top + child.Bounds.Height / 2;
                    g.DrawLines(pen, new[] { new Point(px, py), new Point(px + 6, py), new Point(px + 6, cy), new Point(child.Bounds.Left, cy) });
                }
            }
        }

        #endregion

        #region Mouse and keyboard

        /// <summary>The registered IMouseHandlerService gets the mouse input; the control's own handling sits behind it.</summary>
        private IMouseHandlerService MouseHandler => GetService(typeof(IMouseHandlerService)) as IMouseHandlerService ?? _defaultMouseHandler;

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            MouseHandler.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            MouseHandler.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            MouseHandler.OnMouseUp(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            MouseHandler.OnMouseWheel(e);
        }

        private sealed class DefaultMouseHandler : IMouseHandlerService
        {
            private readonly SchedulerControl _owner;

            public DefaultMouseHandler(SchedulerControl owner)
            {
                _owner = owner;
            }

            public void OnMouseDown(MouseEventArgs e) => _owner.HandleMouseDown(e);
            public void OnMouseMove(MouseEventArgs e) => _owner.HandleMouseMove(e);
            public void OnMouseUp(MouseEventArgs e) => _owner.HandleMouseUp(e);
            public void OnMouseWheel(MouseEventArgs e) => _owner.HandleMouseWheel(e);
        }

        private void HandleMouseDown(MouseEventArgs e)
        {
            Focus();
            EnsureLayout();
            var before = _selected.ToList();
            var info = AppointmentAt(e.Location);
            if (_dependencyParent != null)
            {
                if (info != null && info.Appointment != _dependencyParent && e.Button == MouseButtons.Left)
                {
                    _storage?.InsertDependency(_dependencyParent.Id, info.Appointment.Id);
                }

                _dependencyParent = null;
                Cursor = Cursors.Default;
            }

            if (info != null)
            {
                if (e.Button == MouseButtons.Left && (ModifierKeys & Keys.Control) != 0)
                {
                    if (!_selected.Remove(info.Appointment))
                    {
                        _selected.Add(info.Appointment);
                    }
                }
                else if (!_selected.Contains(info.Appointment))
                {
                    _selected.Clear();
                    _selected.Add(info.Appointment);
                }

                SelectedInterval = new TimeInterval(info.Interval.Start, info.Interval.End);
                SelectedResource = info.Resource;
                if (e.Button == MouseButtons.Left)
                {
                    _mode = MouseMode.Pressed;
                    _pressed = info.Appointment;
                    _pressPoint = e.Location;
                    _pressedEdge = EdgeAt(info, e.X);
                }
            }
            else
            {
                var cell = CellAt(e.Location);
                if (cell != null && !(e.Button == MouseButtons.Right && IsCellSelected(cell)))
                {
                    _selected.Clear();
                    SelectedInterval = new TimeInterval(cell.Interval.Start, cell.Interval.End);
                    SelectedResource = cell.Resource;
                }
                else if (cell == null && e.Y >= _headerBottom)
                {
                    _selected.Clear();
                    SelectedInterval = new TimeInterval(_start, _start);
                }

                if (cell != null && e.Button == MouseButtons.Left)
                {
                    _mode = MouseMode.SelectCells;
                    _anchorCell = cell;
                }
            }

            Invalidate();
            RaiseSelectionChanged(before);
        }

        /// <summary>-1 or 1 when the point is on the left or right edge of a box that may be resized, else 0.</summary>
        private int EdgeAt(AppointmentViewInfo info, int x)
        {
            if (OptionsCustomization.AllowAppointmentResize == UsedAppointmentType.None || info.Bounds.Width < 3 * EdgeGrip)
            {
                return 0;
            }

            return x < info.Bounds.Left + EdgeGrip ? -1 : x >= info.Bounds.Right - EdgeGrip ? 1 : 0;
        }

        private void HandleMouseMove(MouseEventArgs e)
        {
            switch (_mode)
            {
                case MouseMode.SelectCells:
                    var cell = CellAt(e.Location);
                    if (cell != null && Equals(cell.Resource?.Id, _anchorCell.Resource?.Id))
                    {
                        SelectedInterval = new TimeInterval(cell.Interval.Start < _anchorCell.Interval.Start ? cell.Interval.Start : _anchorCell.Interval.Start,
                            cell.Interval.End > _anchorCell.Interval.End ? cell.Interval.End : _anchorCell.Interval.End);
                        Invalidate();
                    }

                    break;
                case MouseMode.Pressed:
                    if (Math.Abs(e.X - _pressPoint.X) > SystemInformation.DragSize.Width / 2 || Math.Abs(e.Y - _pressPoint.Y) > SystemInformation.DragSize.Height / 2)
                    {
                        _mode = _pressedEdge != 0 ? MouseMode.Resize
                            : Allow(AllowAppointmentDrag, _pressed, OptionsCustomization.AllowAppointmentDrag) ? MouseMode.Move : MouseMode.None;
                    }

                    break;
                case MouseMode.Move:
                    var row = RowAt(e.Y) ?? _rows.FirstOrDefault(r => Equals(r.Resource?.Id, _pressed.ResourceId));
                    if (row != null)
                    {
                        var edited = _pressed.Copy();
                        edited.Start = _pressed.Start + (_bounds[CellIndex(XToTime(e.X))] - _bounds[CellIndex(XToTime(_pressPoint.X))]);
                        edited.End = edited.Start + _pressed.Duration;
                        edited.ResourceId = row.Resource != null ? row.Resource.Id : _pressed.ResourceId;
                        _preview = Preview(edited, row);
                        Invalidate();
                    }

                    break;
                case MouseMode.Resize:
                    var resized = _pressed.Copy();
                    var time = Snap(XToTime(e.X));
                    if (_pressedEdge < 0 && time < resized.End)
                    {
                        resized.Start = time;
                    }
                    else if (_pressedEdge > 0 && time > resized.Start)
                    {
                        resized.End = time;
                    }

                    var resizedRow = _rows.FirstOrDefault(r => r.Resource == null || Equals(r.Resource.Id, resized.ResourceId));
                    _preview = resizedRow == null ? null : Preview(resized, resizedRow);
                    Invalidate();
                    break;
                default:
                    var info = e.Button == MouseButtons.None && _dependencyParent == null ? AppointmentAt(e.Location) : null;
                    Cursor = _dependencyParent != null ? Cursors.Cross : info != null && EdgeAt(info, e.X) != 0 ? Cursors.SizeWE : Cursors.Default;
                    break;
            }
        }

        private void HandleMouseUp(MouseEventArgs e)
        {
            var mode = _mode;
            var preview = _preview;
            _mode = MouseMode.None;
            _preview = null;
            if (mode == MouseMode.Move && preview != null)
            {
                FinishMove(_pressed, preview.Appointment);
            }
            else if (mode == MouseMode.Resize && preview != null)
            {
                FinishResize(_pressed, preview.Appointment);
            }
            else if (e.Button == MouseButtons.Right)
            {
                ShowMenu(e.Location);
            }

            Invalidate();
        }

        private void HandleMouseWheel(MouseEventArgs e)
        {
            if (_vScroll.Visible)
            {
                var max = _vScroll.Maximum - _vScroll.LargeChange + 1;
                _vScroll.Value = Math.Max(0, Math.Min(max, _vScroll.Value - Math.Sign(e.Delta) * _vScroll.SmallChange * 3));
            }
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            EnsureLayout();
            var info = AppointmentAt(e.Location);
            if (info != null && Allow(AllowAppointmentEdit, info.Appointment, OptionsCustomization.AllowAppointmentEdit)
                && OptionsCustomization.AllowDisplayAppointmentForm != AllowDisplayAppointmentForm.Never)
            {
                // Only the event is raised here and no form is ever shown; the real control opens
                // its own appointment form when the handler leaves Handled false.
                EditAppointmentFormShowing?.Invoke(this, new AppointmentFormEventArgs(info.Appointment));
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // Only Delete and Escape are handled here; the real control also moves the cell
            // selection with the arrow keys.
            if (e.KeyCode == Keys.Delete && _selected.Count > 0)
            {
                DeleteSelectedAppointments();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                _mode = MouseMode.None;
                _preview = null;
                _dependencyParent = null;
                Invalidate();
            }
        }

        /// <summary>With Ctrl held and AllowAppointmentCopy, a copy is inserted; otherwise the appointment moves.</summary>
        private void FinishMove(Appointment source, Appointment edited)
        {
            if (_storage == null)
            {
                return;
            }

            // Allow starts as true whatever OptionsCustomization says, unlike the real control,
            // where OptionsCustomization.AllowAppointmentCopy gives the starting value for the
            // copy check.
            if ((ModifierKeys & Keys.Control) != 0 && Allow(AllowAppointmentCopy, source, UsedAppointmentType.All))
            {
                var copy = _storage.CreateAppointment(AppointmentType.Normal);
                // Only the time, resource, subject, description, label and status are carried to
                // the copy; any other property of the source stays at the new appointment's
                // default.
                copy.Start = edited.Start;
                copy.End = edited.End;
                copy.ResourceId = edited.ResourceId;
                copy.Subject = source.Subject;
                copy.Description = source.Description;
                copy.LabelId = source.LabelId;
                copy.StatusId = source.StatusId;
                _storage.Appointments.Add(copy);
                return;
            }

            var e = new AppointmentDragEventArgs(source, edited);
            AppointmentDrop?.Invoke(this, e);
            if (e.Allow && !e.Handled && ConflictsAllowed(source, edited))
            {
                _storage.ChangeAppointment(source, edited.Start, edited.End, edited.ResourceId);
            }
        }

        private void FinishResize(Appointment source, Appointment edited)
        {
            var e = new AppointmentResizeEventArgs(source, edited);
            // AppointmentResizing is raised only once here, at mouse up and just before
            // AppointmentResized; the real control raises it repeatedly while the edge is being
            // dragged.
            AppointmentResizing?.Invoke(this, e);
            if (!e.Allow)
            {
                return;
            }

            AppointmentResized?.Invoke(this, e);
            if (e.Allow && ConflictsAllowed(source, edited))
            {
                _storage?.ChangeAppointment(source, edited.Start, edited.End, source.ResourceId);
            }
        }

        /// <summary>Overlaps in the same resource pass when conflicts are allowed, or when the handler empties the list.</summary>
        private bool ConflictsAllowed(Appointment source, Appointment edited)
        {
            var mode = OptionsCustomization.AllowAppointmentConflicts;
            if (mode == AppointmentConflictsMode.Allowed || _storage == null)
            {
                return true;
            }

            var conflicts = new AppointmentBaseCollection();
            conflicts.AddRange(_storage.Appointments.Items.Where(a => a != source && Equals(a.ResourceId, edited.ResourceId) && a.Start < edited.End && a.End > edited.Start));
            if (mode == AppointmentConflictsMode.Custom)
            {
                var e = new AppointmentConflictEventArgs(source ?? edited, conflicts);
                AllowAppointmentConflicts?.Invoke(this, e);
                return e.Allow && e.Conflicts.Count == 0;
            }

            return conflicts.Count == 0;
        }

        /// <summary>
        /// A right click on an appointment shows the DefaultMenu (delete, and in the Gantt view create
        /// dependency); on the time cells the CellMenu. PopupMenuShowing may change either first.
        /// </summary>
        private void ShowMenu(Point p)
        {
            EnsureLayout();
            SchedulerPopupMenu menu;
            if (AppointmentAt(p) != null)
            {
                menu = new SchedulerPopupMenu(SchedulerMenuItemId.DefaultMenu);
                // The appointment menu holds only Delete, plus Create dependency in the Gantt
                // view; the real control's appointment menu also offers its own commands, such as
                // opening the appointment.
                menu.Items.Add(new SchedulerMenuItem("Delete", SchedulerMenuItemId.DeleteAppointment, (s, a) => DeleteSelectedAppointments()));
                if (ActiveView is GanttView)
                {
                    menu.Items.Add(new SchedulerMenuItem("Create dependency", SchedulerMenuItemId.CreateAppointmentDependency, (s, a) => CreateDependencies()));
                }
            }
            else if (RowAt(p.Y) != null)
            {
                // The cell menu starts empty here, so it shows only what PopupMenuShowing handlers
                // add; the real control fills its cell menu with its own commands, such as
                // creating an appointment.
                menu = new SchedulerPopupMenu(SchedulerMenuItemId.CellMenu);
            }
            else
            {
                return;
            }

            PopupMenuShowing?.Invoke(this, new PopupMenuShowingEventArgs(menu));
            menu.ShowPopup(this, p);
        }

        /// <summary>
        /// Several selected appointments: the earliest becomes the parent of the others. One: the next
        /// appointment clicked becomes its dependent.
        /// </summary>
        private void CreateDependencies()
        {
            var selected = _selected.OrderBy(a => a.Start).ToList();
            if (selected.Count == 1)
            {
                _dependencyParent = selected[0];
                Cursor = Cursors.Cross;
                return;
            }

            foreach (var dependent in selected.Skip(1))
            {
                _storage?.InsertDependency(selected[0].Id, dependent.Id);
            }
        }

        #endregion

        #region Drop of a SchedulerDragData

        protected override void OnDragEnter(DragEventArgs e)
        {
            base.OnDragEnter(e);
            UpdateDropPreview(e);
        }

        protected override void OnDragOver(DragEventArgs e)
        {
            base.OnDragOver(e);
            UpdateDropPreview(e);
        }

        protected override void OnDragLeave(EventArgs e)
        {
            base.OnDragLeave(e);
            _preview = null;
            Invalidate();
        }

        /// <summary>Shows the dragged appointment at the cell and resource under the mouse, keeping its length.</summary>
        private void UpdateDropPreview(DragEventArgs e)
        {
            var data = e.Data?.GetData(typeof(SchedulerDragData)) as SchedulerDragData;
            if (data?.PrimaryAppointment == null)
            {
                return;
            }

            EnsureLayout();
            var p = PointToClient(new Point(e.X, e.Y));
            var row = RowAt(p.Y);
            if (row == null || CellCount == 0 || p.X < X(0))
            {
                _preview = null;
                e.Effect = DragDropEffects.None;
            }
            else
            {
                var edited = data.PrimaryAppointment.Copy();
                edited.Start = _bounds[CellIndex(XToTime(p.X))];
                edited.End = edited.Start + data.PrimaryAppointment.Duration;
                edited.ResourceId = row.Resource != null ? row.Resource.Id : edited.ResourceId;
                _preview = Preview(edited, row);
                e.Effect = (e.AllowedEffect & DragDropEffects.Copy) != 0 ? DragDropEffects.Copy : e.AllowedEffect & DragDropEffects.Move;
            }

            Invalidate();
        }

        /// <summary>Drops the dragged appointment at the previewed place and adds it to the storage.</summary>
        protected override void OnDragDrop(DragEventArgs e)
        {
            base.OnDragDrop(e);
            var preview = _preview;
            _preview = null;
            Invalidate();
            // Only PrimaryAppointment is dropped and added to the storage; the real control drops
            // every appointment the SchedulerDragData holds.
            var appointment = (e.Data?.GetData(typeof(SchedulerDragData)) as SchedulerDragData)?.PrimaryAppointment;
            if (preview == null || appointment == null || _storage == null)
            {
                return;
            }

            var edited = preview.Appointment;
            var args = new AppointmentDragEventArgs(appointment, edited);
            AppointmentDrop?.Invoke(this, args);
            if (!args.Allow || args.Handled || !ConflictsAllowed(null, edited))
            {
                return;
            }

            appointment.Start = edited.Start;
            appointment.End = edited.End;
            appointment.ResourceId = edited.ResourceId;
            _storage.Appointments.Add(appointment);
        }

        #endregion
    }
}
