// Stand-in for the DevExpress scheduler: the view-info objects of a laid-out view (cells, scale headers,
// appointment boxes) that the custom-draw, tool-tip and customizing events hand to the code.
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraScheduler.Drawing
{
    public interface ISelectableIntervalViewInfo
    {
        TimeInterval Interval { get; }
        Resource Resource { get; }
        bool Selected { get; }
    }

    public class SchedulerViewCellBase : ISelectableIntervalViewInfo
    {
        internal SchedulerViewCellBase(TimeInterval interval, Resource resource, Rectangle bounds)
        {
            Interval = interval;
            Resource = resource;
            Bounds = bounds;
        }

        public Rectangle Bounds { get; internal set; }
        public TimeInterval Interval { get; }
        public Resource Resource { get; }
        public bool Selected { get; set; }
        public bool ShouldShowToolTip { get; set; }
        public string ToolTipText { get; set; } = "";
    }

    public class TimeCell : SchedulerViewCellBase
    {
        internal TimeCell(TimeInterval interval, Resource resource, Rectangle bounds) : base(interval, resource, bounds)
        {
        }
    }

    public class SelectionBarCell : SchedulerViewCellBase
    {
        internal SelectionBarCell(TimeInterval interval, Rectangle bounds) : base(interval, null, bounds)
        {
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class SchedulerViewCellBaseCollection : List<SchedulerViewCellBase>
    {
    }

    /// <summary>The cells of one resource row of a timeline.</summary>
    public class SchedulerViewCellContainer
    {
        internal SchedulerViewCellContainer(Resource resource)
        {
            Resource = resource;
        }

        public Resource Resource { get; }
        public Rectangle Bounds { get; internal set; }
        public SchedulerViewCellBaseCollection Cells { get; } = new SchedulerViewCellBaseCollection();
    }

    public class SchedulerViewCellContainerCollection : List<SchedulerViewCellContainer>
    {
    }

    public class TimeScaleHeader
    {
        internal TimeScaleHeader(TimeScale scale, TimeInterval interval, Rectangle bounds, string caption)
        {
            Scale = scale;
            Interval = interval;
            Bounds = bounds;
            Caption = caption;
        }

        public TimeScale Scale { get; }
        public TimeInterval Interval { get; }
        public Rectangle Bounds { get; }
        public string Caption { get; set; }

        /// <summary>Set while the header is being painted.</summary>
        public GraphicsCache Cache { get; internal set; }
    }

    public class AppointmentViewInfo
    {
        internal AppointmentViewInfo(Appointment appointment, Resource resource)
        {
            Appointment = appointment;
            Resource = resource;
            Interval = new TimeInterval(appointment.Start, appointment.End);
        }

        public Appointment Appointment { get; }
        public Resource Resource { get; }
        public TimeInterval Interval { get; }
        public Rectangle Bounds { get; internal set; }
        public bool Selected { get; internal set; }
        public string ToolTipText { get; set; } = "";
        internal int Lane;
    }

    public class TimeLineAppointmentViewInfo : AppointmentViewInfo, ISelectableIntervalViewInfo
    {
        internal TimeLineAppointmentViewInfo(Appointment appointment, Resource resource) : base(appointment, resource)
        {
        }
    }

    public class AppointmentViewInfoCollection : List<AppointmentViewInfo>
    {
    }

    public class SchedulerViewInfoBase
    {
        public AppointmentViewInfoCollection AppointmentViewInfos { get; } = new AppointmentViewInfoCollection();
    }

    public class DayViewInfo : SchedulerViewInfoBase
    {
        public SchedulerViewCellContainerCollection Columns { get; } = new SchedulerViewCellContainerCollection();
    }

    public class WeekViewInfo : SchedulerViewInfoBase
    {
        public SchedulerViewCellContainerCollection Weeks { get; } = new SchedulerViewCellContainerCollection();
    }

    public class TimelineViewInfo : SchedulerViewInfoBase
    {
        public SchedulerViewCellContainerCollection Timelines { get; } = new SchedulerViewCellContainerCollection();
    }
}
