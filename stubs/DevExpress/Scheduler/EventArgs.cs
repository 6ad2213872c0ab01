// Stand-in for the DevExpress scheduler: the arguments of the events the storage and the control raise.
using System;
using System.Collections;
using System.Drawing;
using DevExpress.XtraScheduler.Drawing;

namespace DevExpress.XtraScheduler
{
    /// <summary>
    /// Each argument class only stores what its constructor is given and exposes settable Allow,
    /// Cancel or Handled flags for the handler. Allow starts at the constructor's value for
    /// operations and conflicts, and at true for drag and resize. DrawDefault records that it ran,
    /// so the control does not draw the element a second time.
    /// </summary>
    public delegate void AppointmentDragEventHandler(object sender, AppointmentDragEventArgs e);

    public delegate void AppointmentResizeEventHandler(object sender, AppointmentResizeEventArgs e);

    public delegate void CustomDrawObjectEventHandler(object sender, CustomDrawObjectEventArgs e);

    public class PersistentObjectCancelEventArgs : EventArgs
    {
        public PersistentObjectCancelEventArgs(PersistentObject obj)
        {
            Object = obj;
        }

        public PersistentObject Object { get; }
        public bool Cancel { get; set; }
    }

    public class PersistentObjectsEventArgs : EventArgs
    {
        public PersistentObjectsEventArgs(IList objects)
        {
            Objects = objects;
        }

        public IList Objects { get; }
    }

    public class AppointmentOperationEventArgs : EventArgs
    {
        public AppointmentOperationEventArgs(Appointment appointment, bool allow)
        {
            Appointment = appointment;
            Allow = allow;
        }

        public Appointment Appointment { get; }
        public bool Allow { get; set; }
    }

    public class AppointmentConflictEventArgs : AppointmentOperationEventArgs
    {
        public AppointmentConflictEventArgs(Appointment appointment, AppointmentBaseCollection conflicts) : base(appointment, true)
        {
            Conflicts = conflicts;
        }

        public AppointmentBaseCollection Conflicts { get; }
    }

    public class AppointmentFormEventArgs : EventArgs
    {
        public AppointmentFormEventArgs(Appointment appointment)
        {
            Appointment = appointment;
        }

        public Appointment Appointment { get; }
        public bool Handled { get; set; }
    }

    /// <summary>SourceAppointment is the stored one, EditedAppointment a copy holding the new times.</summary>
    public class AppointmentResizeEventArgs : EventArgs
    {
        public AppointmentResizeEventArgs(Appointment source, Appointment edited)
        {
            SourceAppointment = source;
            EditedAppointment = edited;
        }

        public Appointment SourceAppointment { get; }
        public Appointment EditedAppointment { get; }
        public bool Allow { get; set; } = true;
        public bool Handled { get; set; }
    }

    public class AppointmentDragEventArgs : EventArgs
    {
        public AppointmentDragEventArgs(Appointment source, Appointment edited)
        {
            SourceAppointment = source;
            EditedAppointment = edited;
        }

        public Appointment SourceAppointment { get; }
        public Appointment EditedAppointment { get; }
        public bool Allow { get; set; } = true;
        public bool Handled { get; set; }
    }

    public class AppointmentViewInfoCustomizingEventArgs : EventArgs
    {
        public AppointmentViewInfoCustomizingEventArgs(AppointmentViewInfo viewInfo)
        {
            ViewInfo = viewInfo;
        }

        public AppointmentViewInfo ViewInfo { get; }
    }

    /// <summary>
    /// One element being painted. A handler may draw it itself and set Handled, or call DrawDefault to
    /// have the control draw it first; otherwise the control draws it after the handler.
    /// </summary>
    public class CustomDrawObjectEventArgs : EventArgs
    {
        private readonly Action _drawDefault;

        public CustomDrawObjectEventArgs(object objectInfo, Graphics graphics, Rectangle bounds, Action drawDefault)
        {
            ObjectInfo = objectInfo;
            Graphics = graphics;
            Bounds = bounds;
            _drawDefault = drawDefault;
        }

        public object ObjectInfo { get; }
        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public bool Handled { get; set; }
        internal bool DefaultDrawn { get; private set; }

        public void DrawDefault()
        {
            DefaultDrawn = true;
            _drawDefault?.Invoke();
        }
    }

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(SchedulerPopupMenu menu)
        {
            Menu = menu;
        }

        public SchedulerPopupMenu Menu { get; }
    }
}
