// Stand-in for the DevExpress scheduler: namespaces the planner imports without using a type from them.
// Each needs one public type, or its using directive fails.

namespace DevExpress.XtraScheduler.Localization { public static class SchedulerLocalizationNamespace { } }
namespace DevExpress.XtraScheduler.Localization.Internal { public static class SchedulerLocalizationInternalNamespace { } }
namespace DevExpress.XtraScheduler.Native { public static class SchedulerNativeNamespace { } }
namespace DevExpress.XtraScheduler.Outlook { public static class SchedulerOutlookNamespace { } }
namespace DevExpress.XtraScheduler.Services.Implementation { public static class SchedulerServicesImplementationNamespace { } }
namespace DevExpress.XtraScheduler.UI { public static class SchedulerUINamespace { } }
namespace DevExpress.XtraScheduler.iCalendar.Components { public static class SchedulerICalendarNamespace { } }
