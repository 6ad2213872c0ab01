// Stand-in for the DevExpress scheduler: the option and kind enumerations the planner sets or reads.
namespace DevExpress.XtraScheduler
{
    public enum SchedulerViewType { Day, WorkWeek, Week, FullWeek, Month, Timeline, Gantt }

    public enum SchedulerGroupType { None, Resource }

    public enum AppointmentType { Normal }

    /// <summary>None refuses the operation, All allows it; the Allow* event of the control is raised either way.</summary>
    public enum UsedAppointmentType { None, All }

    public enum AppointmentConflictsMode { Allowed, Forbidden, Custom }

    public enum AllowDisplayAppointmentForm { Never, Custom }

    public enum AppointmentDependencyType { FinishToStart, StartToStart, FinishToFinish, StartToFinish }

    public enum AppointmentSnapToCellsMode { Never, ExtendToCells }

    public enum AppointmentContinueArrowDisplayType { Auto, Never }

    public enum AppointmentTimeVisibility { Auto, Always, Never }

    public enum AppointmentTimeDisplayType { Auto, Text }

    public enum NavigationButtonVisibility { Auto, Never }

    public enum ResourceNavigatorVisibility { Auto, Always, Never }

    public enum ToolTipVisibility { Standard, Always, Never }

    public enum FirstDayOfWeek { System, Sunday, Monday }

    /// <summary>Ids of the menus and menu items the control builds; items the code adds carry Custom (-1).</summary>
    public enum SchedulerMenuItemId
    {
        Custom = -1,
        /// <summary>The menu shown for a right click on an appointment.</summary>
        DefaultMenu = 0,
        /// <summary>The menu shown for a right click on the time cells.</summary>
        CellMenu = 1,
        DeleteAppointment = 2,
        CreateAppointmentDependency = 38
    }

    /// <summary>Kept because the planner aliases the name.</summary>
    public enum Day { }
}
