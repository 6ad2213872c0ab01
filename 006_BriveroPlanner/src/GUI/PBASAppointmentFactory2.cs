/*
 * Scheduler appointment factory that builds every appointment as a PBASAppointment2 bound to the
 * storage given at construction, whatever appointment type is asked for.
 */
using Brivero.Planner.DataAndControllers.DataModel;
using DevExpress.XtraScheduler;
using PBASTypes;

namespace Brivero.Planner.GUI
{
    public class PBASAppointmentFactory2 : IAppointmentFactory
    {
        SchedulerStorage _storage;
        public PBASAppointmentFactory2(SchedulerStorage pStorage)
        {
            _storage = pStorage;
        }
        public Appointment CreateAppointment(AppointmentType type)
        {

            PBASAppointment2 pApp = new PBASAppointment2(_storage);

            return pApp;
        }

    }
}
