// Stand-in for the DevExpress scheduler: appointments, dependencies, resources, labels and time intervals.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.XtraScheduler
{
    /// <summary>An object kept by a SchedulerStorage; bound ones know the data-source row they came from.</summary>
    public abstract class PersistentObject
    {
        internal SchedulerStorage Owner;
        internal object Row;

        /// <summary>The data-source row behind this object, when it is bound in the given storage.</summary>
        public object GetRow(SchedulerStorage storage) => storage != null && storage == Owner ? Row : null;

        public object GetSourceObject(SchedulerStorage storage) => GetRow(storage);
    }

    public interface IAppointmentFactory
    {
        Appointment CreateAppointment(AppointmentType type);
    }

    public class Appointment : PersistentObject
    {
        public object Id { get; internal set; }
        public AppointmentType Type { get; internal set; }
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public TimeSpan Duration => End - Start;
        public bool AllDay { get; set; }

        /// <summary>True when the appointment ends on the day it starts (an end at midnight belongs to that day).</summary>
        public bool SameDay => Start.Date == (End > Start ? End.AddTicks(-1) : End).Date;

        public string Subject { get; set; } = "";
        public string Description { get; set; } = "";
        public object ResourceId { get; set; }
        public int LabelId { get; set; }
        public int StatusId { get; set; }
        public bool HasReminder { get; set; }
        public List<object> Reminders { get; } = new List<object>();

        internal Appointment Copy() => (Appointment)MemberwiseClone();
    }

    public class AppointmentDependency : PersistentObject
    {
        private AppointmentDependencyType _type;

        internal AppointmentDependency(object parentId, object dependentId, AppointmentDependencyType type)
        {
            ParentId = parentId;
            DependentId = dependentId;
            _type = type;
        }

        public object ParentId { get; }
        public object DependentId { get; }

        /// <summary>A new type of a stored dependency goes to its row and raises AppointmentDependenciesChanged.</summary>
        public AppointmentDependencyType Type
        {
            get { return _type; }
            set
            {
                if (_type == value)
                {
                    return;
                }

                _type = value;
                Owner?.DependencyChanged(this);
            }
        }
    }

    public class AppointmentBaseCollection : List<Appointment>
    {
    }

    public class AppointmentLabel
    {
        public AppointmentLabel(Color color, string displayName)
        {
            Color = color;
            DisplayName = displayName;
        }

        public Color Color { get; set; }
        public string DisplayName { get; set; }
    }

    public class Resource
    {
        internal Resource(object id, string caption, object row)
        {
            Id = id;
            Caption = caption;
            Row = row;
        }

        public object Id { get; }
        public string Caption { get; }
        internal object Row { get; }
    }

    public class TimeInterval
    {
        public TimeInterval(DateTime start, DateTime end)
        {
            Start = start;
            End = end;
        }

        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public TimeSpan Duration => End - Start;

        internal bool Intersects(DateTime start, DateTime end) => Start < end && End > start;

        public override string ToString() => Start + " - " + End;
    }

    public class TimeIntervalCollection : List<TimeInterval>
    {
    }

    /// <summary>The appointments carried by a drag that is dropped on a SchedulerControl.</summary>
    public class SchedulerDragData
    {
        public SchedulerDragData(Appointment appointment)
        {
            PrimaryAppointment = appointment;
        }

        public Appointment PrimaryAppointment { get; }
    }
}
