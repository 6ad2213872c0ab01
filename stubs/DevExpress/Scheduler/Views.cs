// Stand-in for the DevExpress scheduler: the views with their time scales and display options, and the
// option objects of SchedulerControl.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraScheduler.Drawing;

namespace DevExpress.XtraScheduler
{
    /// <summary>One row of a timeline's header; the smallest enabled scale also gives the cells.</summary>
    public abstract class TimeScale
    {
        public bool Enabled { get; set; } = true;
        private int _width = 50;

        public bool Visible { get; set; } = true;

        public int Width
        {
            get { return _width; }
            set { _width = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        internal event EventHandler Changed;
        public virtual string DisplayName => GetType().Name.Replace("TimeScale", "");

        internal abstract TimeSpan Length { get; }
        internal abstract DateTime Floor(DateTime time);
        internal abstract DateTime Next(DateTime start);
        internal abstract string Caption(DateTime start);
    }

    public class TimeScaleYear : TimeScale
    {
        internal override TimeSpan Length => TimeSpan.FromDays(365);
        internal override DateTime Floor(DateTime t) => new DateTime(t.Year, 1, 1);
        internal override DateTime Next(DateTime t) => t.AddYears(1);
        internal override string Caption(DateTime t) => t.ToString("yyyy");
    }

    public class TimeScaleQuarter : TimeScale
    {
        internal override TimeSpan Length => TimeSpan.FromDays(91);
        internal override DateTime Floor(DateTime t) => new DateTime(t.Year, (t.Month - 1) / 3 * 3 + 1, 1);
        internal override DateTime Next(DateTime t) => t.AddMonths(3);
        internal override string Caption(DateTime t) => "Q" + ((t.Month - 1) / 3 + 1) + " " + t.Year;
    }

    public class TimeScaleMonth : TimeScale
    {
        internal override TimeSpan Length => TimeSpan.FromDays(30);
        internal override DateTime Floor(DateTime t) => new DateTime(t.Year, t.Month, 1);
        internal override DateTime Next(DateTime t) => t.AddMonths(1);
        internal override string Caption(DateTime t) => t.ToString("MMMM yyyy");
    }

    public class TimeScaleWeek : TimeScale
    {
        internal override TimeSpan Length => TimeSpan.FromDays(7);
        /// <summary>
        /// Weeks always start on Monday here, whatever the scheduler's FirstDayOfWeek option says,
        /// unlike the DevExpress week scale, which follows that option. Sunday, for example, gives
        /// (0 + 6) % 7 = 6 and goes back six days.
        /// </summary>
        internal override DateTime Floor(DateTime t) => t.Date.AddDays(-(((int)t.DayOfWeek + 6) % 7));
        internal override DateTime Next(DateTime t) => t.AddDays(7);
        internal override string Caption(DateTime t) => t.ToString("d") + " - " + t.AddDays(6).ToString("d");
    }

    public class TimeScaleDay : TimeScale
    {
        internal override TimeSpan Length => TimeSpan.FromDays(1);
        internal override DateTime Floor(DateTime t) => t.Date;
        internal override DateTime Next(DateTime t) => t.AddDays(1);
        internal override string Caption(DateTime t) => t.ToString("ddd d MMM");
    }

    public class TimeScaleHour : TimeScale
    {
        internal override TimeSpan Length => TimeSpan.FromHours(1);
        internal override DateTime Floor(DateTime t) => t.Date.AddHours(t.Hour);
        internal override DateTime Next(DateTime t) => t.AddHours(1);
        internal override string Caption(DateTime t) => t.ToString("HH");
    }

    public class TimeScale15Minutes : TimeScale
    {
        public override string DisplayName => "15 Minutes";
        internal override TimeSpan Length => TimeSpan.FromMinutes(15);
        internal override DateTime Floor(DateTime t) => t.Date.AddMinutes(t.Hour * 60 + t.Minute / 15 * 15);
        internal override DateTime Next(DateTime t) => t.AddMinutes(15);
        internal override string Caption(DateTime t) => t.ToString("HH:mm");
    }

    /// <summary>Steps of a fixed length, counted from midnight.</summary>
    public class TimeScaleFixedInterval : TimeScale
    {
        public TimeScaleFixedInterval(TimeSpan value)
        {
            Value = value;
        }

        public TimeSpan Value { get; set; }
        public override string DisplayName => Value.ToString();
        private long Step => Value.Ticks > 0 ? Value.Ticks : TimeSpan.TicksPerHour;
        internal override TimeSpan Length => new TimeSpan(Step);
        internal override DateTime Floor(DateTime t) => t.Date.AddTicks(t.TimeOfDay.Ticks / Step * Step);
        internal override DateTime Next(DateTime t) => t.AddTicks(Step);
        internal override string Caption(DateTime t) => t.ToString("HH:mm");
    }

    /// <summary>The scales of a view; a scale's new width shows at once.</summary>
    public class TimeScaleCollection : Collection<TimeScale>
    {
        private readonly SchedulerControl _owner;

        internal TimeScaleCollection(SchedulerControl owner)
        {
            _owner = owner;
        }

        protected override void InsertItem(int index, TimeScale item)
        {
            base.InsertItem(index, item);
            item.Changed += (s, e) => _owner.Invalidate();
        }
    }

    /// <summary>
    /// This stub's time ruler carries no settings, unlike the DevExpress TimeRuler, which has its
    /// own caption, time zone and visibility.
    /// </summary>
    public class TimeRuler
    {
    }

    public class TimeRulerCollection : List<TimeRuler>
    {
    }

    public class TimeOfDayInterval
    {
        public TimeSpan Start { get; set; }
        public TimeSpan Duration { get; set; } = TimeSpan.FromDays(1);

        internal bool Contains(DateTime t)
        {
            var offset = (t.TimeOfDay - Start).Ticks;
            if (offset < 0)
            {
                offset += TimeSpan.TicksPerDay;
            }

            return offset < Duration.Ticks;
        }
    }

    public class AppointmentDisplayOptions
    {
        public bool AppointmentAutoHeight { get; set; }
        public int AppointmentHeight { get; set; } = 20;
        public int AppointmentInterspacing { get; set; } = 2;
        public AppointmentSnapToCellsMode SnapToCellsMode { get; set; }
        public AppointmentContinueArrowDisplayType ContinueArrowDisplayType { get; set; }
        public AppointmentTimeVisibility StartTimeVisibility { get; set; }
        public AppointmentTimeVisibility EndTimeVisibility { get; set; }
        public AppointmentTimeDisplayType TimeDisplayType { get; set; }
        public bool ShowReminder { get; set; } = true;
    }

    public class CellsAutoHeightOptions
    {
        public bool Enabled { get; set; }
    }

    public class SelectionBarOptions
    {
        public bool Visible { get; set; } = true;
        public int Height { get; set; } = 12;
    }

    public abstract class SchedulerViewBase
    {
        internal readonly SchedulerControl Owner;
        internal SchedulerViewInfoBase CurrentViewInfo;

        internal SchedulerViewBase(SchedulerControl owner, SchedulerViewInfoBase emptyViewInfo)
        {
            Owner = owner;
            CurrentViewInfo = emptyViewInfo;
        }

        public bool Enabled { get; set; } = true;
        public bool DateTimeScrollbarVisible { get; set; }
        public NavigationButtonVisibility NavigationButtonVisibility { get; set; }

        /// <summary>The laid-out cells and appointments; reading it brings the layout up to date.</summary>
        public SchedulerViewInfoBase ViewInfo
        {
            get
            {
                Owner.EnsureLayout();
                return CurrentViewInfo;
            }
        }
    }

    public class DayView : SchedulerViewBase
    {
        internal DayView(SchedulerControl owner) : base(owner, new DayViewInfo())
        {
        }

        public TimeRulerCollection TimeRulers { get; } = new TimeRulerCollection();
        public new DayViewInfo ViewInfo => (DayViewInfo)base.ViewInfo;
    }

    public class WorkWeekView : DayView
    {
        internal WorkWeekView(SchedulerControl owner) : base(owner)
        {
        }
    }

    public class WeekView : SchedulerViewBase
    {
        internal WeekView(SchedulerControl owner) : base(owner, new WeekViewInfo())
        {
        }

        public new WeekViewInfo ViewInfo => (WeekViewInfo)base.ViewInfo;
    }

    public class MonthView : SchedulerViewBase
    {
        internal MonthView(SchedulerControl owner) : base(owner, new WeekViewInfo())
        {
        }
    }

    /// <summary>Resources as rows, time running left to right in cells of the smallest enabled scale.</summary>
    public class TimelineView : SchedulerViewBase
    {
        internal TimelineView(SchedulerControl owner) : base(owner, new TimelineViewInfo())
        {
            Scales = new TimeScaleCollection(owner);
        }

        public TimeScaleCollection Scales { get; }
        public AppointmentDisplayOptions AppointmentDisplayOptions { get; } = new AppointmentDisplayOptions();
        public CellsAutoHeightOptions CellsAutoHeightOptions { get; } = new CellsAutoHeightOptions();
        public SelectionBarOptions SelectionBar { get; } = new SelectionBarOptions();
        public TimeOfDayInterval WorkTime { get; } = new TimeOfDayInterval();
        public bool ShowMoreButtons { get; set; } = true;
        public bool TimelineScrollBarVisible { get; set; }
        public new TimelineViewInfo ViewInfo => (TimelineViewInfo)base.ViewInfo;

        /// <summary>Length shown when the control's LimitInterval leaves the end open.</summary>
        internal TimeSpan VisibleLength { get; private set; } = TimeSpan.FromDays(1);

        public void SetVisibleIntervals(TimeIntervalCollection intervals)
        {
            if (intervals == null || intervals.Count == 0)
            {
                return;
            }

            VisibleLength = intervals.Max(i => i.End) - intervals.Min(i => i.Start);
            Owner.Start = intervals.Min(i => i.Start);
        }
    }

    /// <summary>A timeline that also draws the dependencies between appointments.</summary>
    public class GanttView : TimelineView
    {
        internal GanttView(SchedulerControl owner) : base(owner)
        {
        }
    }

    public class SchedulerViewRepository
    {
        internal SchedulerViewRepository(SchedulerControl owner)
        {
            DayView = new DayView(owner);
            WorkWeekView = new WorkWeekView(owner);
            WeekView = new WeekView(owner);
            MonthView = new MonthView(owner);
            TimelineView = new TimelineView(owner);
            GanttView = new GanttView(owner);
        }

        public DayView DayView { get; }
        public WorkWeekView WorkWeekView { get; }
        public WeekView WeekView { get; }
        public MonthView MonthView { get; }
        public TimelineView TimelineView { get; }
        public GanttView GanttView { get; }

        internal SchedulerViewBase this[SchedulerViewType type]
        {
            get
            {
                switch (type)
                {
                    case SchedulerViewType.Day: return DayView;
                    case SchedulerViewType.WorkWeek: return WorkWeekView;
                    case SchedulerViewType.Week:
                    case SchedulerViewType.FullWeek: return WeekView;
                    case SchedulerViewType.Month: return MonthView;
                    case SchedulerViewType.Gantt: return GanttView;
                    default: return TimelineView;
                }
            }
        }
    }

    public class SchedulerOptionsCustomization
    {
        public UsedAppointmentType AllowAppointmentCreate { get; set; } = UsedAppointmentType.All;
        public UsedAppointmentType AllowAppointmentDelete { get; set; } = UsedAppointmentType.All;
        public UsedAppointmentType AllowAppointmentDrag { get; set; } = UsedAppointmentType.All;
        public UsedAppointmentType AllowAppointmentEdit { get; set; } = UsedAppointmentType.All;
        public UsedAppointmentType AllowAppointmentResize { get; set; } = UsedAppointmentType.All;
        public UsedAppointmentType AllowInplaceEditor { get; set; } = UsedAppointmentType.All;
        public AppointmentConflictsMode AllowAppointmentConflicts { get; set; }
        public AllowDisplayAppointmentForm AllowDisplayAppointmentForm { get; set; } = AllowDisplayAppointmentForm.Custom;
    }

    public class SchedulerOptionsView
    {
        public bool EnableAnimation { get; set; }
        public FirstDayOfWeek FirstDayOfWeek { get; set; }
        public ToolTipVisibility ToolTipVisibility { get; set; }
    }

    public class SchedulerOptionsRangeControl
    {
        public bool AllowChangeActiveView { get; set; }
        public bool AutoAdjustMode { get; set; }
        public bool AutoFormatScaleCaptions { get; set; }
    }

    public class ResourceNavigator
    {
        public ResourceNavigatorVisibility Visibility { get; set; }
    }

    public class SchedulerAppearance
    {
        public AppearanceObject Selection { get; } = new AppearanceObject();
    }
}
