// Stand-in for the DevExpress scheduler: SchedulerStorage binds appointments, dependencies and resources
// to the code's lists through name mappings and raises the insert/change/delete events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace DevExpress.XtraScheduler
{
    /// <summary>
    /// Only six mappings exist in this stub, so appointments never read or write the other fields
    /// DevExpress maps, such as Location, AllDay, Label, Status, Type and recurrence.
    /// </summary>
    public class AppointmentMappingInfo
    {
        public string AppointmentId { get; set; }
        public string Start { get; set; }
        public string End { get; set; }
        public string Subject { get; set; }
        public string Description { get; set; }
        public string ResourceId { get; set; }
    }

    public class AppointmentDependencyMappingInfo
    {
        public string ParentId { get; set; }
        public string DependentId { get; set; }
        public string Type { get; set; }
    }

    /// <summary>
    /// Has no Image mapping, unlike the DevExpress class, so resource images are never bound in
    /// this stub.
    /// </summary>
    public class ResourceMappingInfo
    {
        public string Id { get; set; }
        public string Caption { get; set; }
        public string Color { get; set; }
    }

    public class AppointmentLabelCollection : List<AppointmentLabel>
    {
    }

    /// <summary>Common part of the three bound collections of a storage.</summary>
    public abstract class PersistentObjectStorage
    {
        private object _dataSource;
        internal readonly SchedulerStorage Owner;

        internal PersistentObjectStorage(SchedulerStorage owner)
        {
            Owner = owner;
        }

        public object DataSource
        {
            get { return _dataSource; }
            set { _dataSource = value; Owner.DataChanged(true); }
        }

        internal IEnumerable<object> Rows => (_dataSource as IEnumerable)?.Cast<object>().ToList() ?? new List<object>();

        /// <summary>Makes a new row in the bound list and returns it, or null when the list cannot take one.</summary>
        internal object AddRow(Action<object> fill)
        {
            var list = _dataSource as IList;
            var type = list?.GetType().GetInterfaces().FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IList<>))?.GetGenericArguments()[0];
            if (list == null || list.IsFixedSize || type == null || type.GetConstructor(Type.EmptyTypes) == null)
            {
                return null;
            }

            var row = Activator.CreateInstance(type);
            fill(row);
            list.Add(row);
            return row;
        }

        internal void RemoveRow(object row)
        {
            if (row != null && _dataSource is IList list && !list.IsFixedSize)
            {
                list.Remove(row);
            }
        }

        internal static object Read(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member))
            {
                return null;
            }

            return row.GetType().GetProperty(member, BindingFlags.Public | BindingFlags.Instance)?.GetValue(row, null);
        }

        internal static void Write(object row, string member, object value)
        {
            var property = string.IsNullOrEmpty(member) ? null : row.GetType().GetProperty(member, BindingFlags.Public | BindingFlags.Instance);
            if (property == null || !property.CanWrite || property.GetSetMethod() == null)
            {
                return;
            }

            var type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
            if (value != null && !type.IsInstanceOfType(value))
            {
                value = type.IsEnum ? Enum.ToObject(type, value) : Convert.ChangeType(value, type);
            }

            property.SetValue(row, value, null);
        }
    }

    public class AppointmentStorage : PersistentObjectStorage
    {
        internal AppointmentStorage(SchedulerStorage owner) : base(owner)
        {
        }

        public AppointmentMappingInfo Mappings { get; } = new AppointmentMappingInfo();
        /// <summary>
        /// Labels stays empty in this stub, unlike DevExpress, whose storage starts with a set of
        /// default labels.
        /// </summary>
        public AppointmentLabelCollection Labels { get; } = new AppointmentLabelCollection();
        public AppointmentBaseCollection Items { get; } = new AppointmentBaseCollection();

        public Appointment GetAppointmentById(object id) => Items.FirstOrDefault(a => a.Id != null && a.Id.Equals(id));

        /// <summary>Adds the appointment after AppointmentInserting; a bound storage also adds a row to its list.</summary>
        public void Add(Appointment appointment) => Owner.InsertAppointment(appointment);

        internal void Load(Appointment a, object row)
        {
            a.Owner = Owner;
            a.Row = row;
            a.Id = Read(row, Mappings.AppointmentId);
            a.Start = Read(row, Mappings.Start) as DateTime? ?? DateTime.MinValue;
            a.End = Read(row, Mappings.End) as DateTime? ?? a.Start;
            a.Subject = Read(row, Mappings.Subject)?.ToString() ?? "";
            a.Description = Read(row, Mappings.Description)?.ToString() ?? "";
            a.ResourceId = Read(row, Mappings.ResourceId);
        }

        internal void Save(Appointment a, object row)
        {
            Write(row, Mappings.Start, a.Start);
            Write(row, Mappings.End, a.End);
            Write(row, Mappings.Subject, a.Subject);
            Write(row, Mappings.Description, a.Description);
            Write(row, Mappings.ResourceId, a.ResourceId);
            if (a.Id != null)
            {
                Write(row, Mappings.AppointmentId, a.Id);
            }
        }
    }

    public class AppointmentDependencyStorage : PersistentObjectStorage
    {
        internal AppointmentDependencyStorage(SchedulerStorage owner) : base(owner)
        {
        }

        public AppointmentDependencyMappingInfo Mappings { get; } = new AppointmentDependencyMappingInfo();
        public List<AppointmentDependency> Items { get; } = new List<AppointmentDependency>();

        internal AppointmentDependency Load(object row)
        {
            var type = Read(row, Mappings.Type);
            return new AppointmentDependency(Read(row, Mappings.ParentId), Read(row, Mappings.DependentId),
                type == null ? AppointmentDependencyType.FinishToStart : (AppointmentDependencyType)Convert.ToInt32(type))
            {
                Owner = Owner,
                Row = row
            };
        }

        internal void Save(AppointmentDependency d, object row)
        {
            Write(row, Mappings.ParentId, d.ParentId);
            Write(row, Mappings.DependentId, d.DependentId);
            Write(row, Mappings.Type, (int)d.Type);
        }
    }

    public class ResourceStorage : PersistentObjectStorage
    {
        internal ResourceStorage(SchedulerStorage owner) : base(owner)
        {
        }

        public ResourceMappingInfo Mappings { get; } = new ResourceMappingInfo();
        public List<Resource> Items { get; } = new List<Resource>();
    }

    /// <summary>
    /// Holds the appointments, dependencies and resources of a scheduler, built from the bound lists
    /// each time a data source is set, the data are refreshed or an update ends.
    /// </summary>
    public class SchedulerStorage : Component, ISupportInitialize
    {
        private int _updateLock;
        private bool _pendingReload;
        private IAppointmentFactory _factory;

        public SchedulerStorage()
        {
            Appointments = new AppointmentStorage(this);
            AppointmentDependencies = new AppointmentDependencyStorage(this);
            Resources = new ResourceStorage(this);
        }

        public SchedulerStorage(IContainer container) : this()
        {
            container?.Add(this);
        }

        public AppointmentStorage Appointments { get; }
        public AppointmentDependencyStorage AppointmentDependencies { get; }
        public ResourceStorage Resources { get; }
        public bool IsUpdateLocked => _updateLock > 0;

        public event EventHandler<PersistentObjectCancelEventArgs> AppointmentInserting;
        public event EventHandler<PersistentObjectCancelEventArgs> AppointmentChanging;
        public event EventHandler<PersistentObjectsEventArgs> AppointmentsChanged;
        public event EventHandler<PersistentObjectsEventArgs> AppointmentsDeleted;
        public event EventHandler<PersistentObjectCancelEventArgs> FilterAppointment;
        public event EventHandler<PersistentObjectCancelEventArgs> AppointmentDependencyInserting;
        public event EventHandler<PersistentObjectsEventArgs> AppointmentDependenciesInserted;
        public event EventHandler<PersistentObjectsEventArgs> AppointmentDependenciesChanged;
        public event EventHandler<PersistentObjectsEventArgs> AppointmentDependenciesDeleted;

        /// <summary>Raised for the controls showing this storage whenever its content changed.</summary>
        internal event EventHandler Changed;

        /// <summary>Counts every rebuild and change, so a control can tell its layout is stale.</summary>
        internal int Version { get; private set; }

        public void SetAppointmentFactory(IAppointmentFactory factory) => _factory = factory;

        public Appointment CreateAppointment(AppointmentType type)
        {
            var appointment = _factory != null ? _factory.CreateAppointment(type) : new Appointment();
            appointment.Type = type;
            return appointment;
        }

        public void BeginUpdate() => _updateLock++;

        public void EndUpdate()
        {
            if (_updateLock > 0 && --_updateLock == 0 && _pendingReload)
            {
                DataChanged(true);
            }
        }

        public void RefreshData() => DataChanged(true);

        void ISupportInitialize.BeginInit() => BeginUpdate();

        void ISupportInitialize.EndInit() => EndUpdate();

        internal void DataChanged(bool reload)
        {
            if (IsUpdateLocked)
            {
                _pendingReload |= reload;
                return;
            }

            if (reload)
            {
                _pendingReload = false;
                Reload();
            }

            Version++;
            Changed?.Invoke(this, EventArgs.Empty);
        }

        private void Reload()
        {
            Resources.Items.Clear();
            foreach (var row in Resources.Rows)
            {
                // Each resource is built from its Id and Caption only; the Color mapping is never
                // read here, whereas DevExpress fills resource colors from it.
                Resources.Items.Add(new Resource(PersistentObjectStorage.Read(row, Resources.Mappings.Id),
                    PersistentObjectStorage.Read(row, Resources.Mappings.Caption)?.ToString() ?? "", row));
            }

            Appointments.Items.Clear();
            foreach (var row in Appointments.Rows)
            {
                var appointment = CreateAppointment(AppointmentType.Normal);
                Appointments.Load(appointment, row);
                Appointments.Items.Add(appointment);
            }

            AppointmentDependencies.Items.Clear();
            AppointmentDependencies.Items.AddRange(AppointmentDependencies.Rows.Select(AppointmentDependencies.Load));
        }

        /// <summary>True when the code's FilterAppointment handler hides the appointment.</summary>
        internal bool IsFiltered(Appointment appointment)
        {
            var e = new PersistentObjectCancelEventArgs(appointment);
            FilterAppointment?.Invoke(this, e);
            return e.Cancel;
        }

        /// <summary>
        /// No AppointmentsInserted event is raised after the add, unlike DevExpress, which raises
        /// it once an appointment is inserted.
        /// </summary>
        internal void InsertAppointment(Appointment appointment)
        {
            var e = new PersistentObjectCancelEventArgs(appointment);
            AppointmentInserting?.Invoke(this, e);
            if (e.Cancel)
            {
                return;
            }

            appointment.Owner = this;
            appointment.Row = Appointments.AddRow(row => Appointments.Save(appointment, row));
            if (appointment.Row != null)
            {
                appointment.Id = PersistentObjectStorage.Read(appointment.Row, Appointments.Mappings.AppointmentId) ?? appointment.Id;
            }

            Appointments.Items.Add(appointment);
            DataChanged(false);
        }

        /// <summary>
        /// Gives the appointment its new times and resource and raises AppointmentChanging, which sees
        /// the appointment changed and its row not yet; a cancel puts the old values back.
        /// </summary>
        internal bool ChangeAppointment(Appointment appointment, DateTime start, DateTime end, object resourceId)
        {
            var old = new TimeInterval(appointment.Start, appointment.End);
            var oldResource = appointment.ResourceId;
            appointment.Start = start;
            appointment.End = end;
            appointment.ResourceId = resourceId;

            var e = new PersistentObjectCancelEventArgs(appointment);
            AppointmentChanging?.Invoke(this, e);
            if (e.Cancel)
            {
                appointment.Start = old.Start;
                appointment.End = old.End;
                appointment.ResourceId = oldResource;
                DataChanged(false);
                return false;
            }

            if (appointment.Row != null)
            {
                Appointments.Save(appointment, appointment.Row);
            }

            AppointmentsChanged?.Invoke(this, new PersistentObjectsEventArgs(new AppointmentBaseCollection { appointment }));
            DataChanged(false);
            return true;
        }

        /// <summary>Removes the appointments and their rows, then the dependencies that name them.</summary>
        internal void DeleteAppointments(IList<Appointment> appointments)
        {
            // Appointments are removed without a cancelable AppointmentDeleting event first,
            // unlike DevExpress, which raises one before deleting.
            var deleted = new AppointmentBaseCollection();
            foreach (var appointment in appointments.Where(a => Appointments.Items.Contains(a)))
            {
                Appointments.Items.Remove(appointment);
                Appointments.RemoveRow(appointment.Row);
                deleted.Add(appointment);
            }

            if (deleted.Count == 0)
            {
                return;
            }

            var ids = deleted.Where(a => a.Id != null).Select(a => a.Id).ToList();
            var links = AppointmentDependencies.Items.Where(d => ids.Contains(d.ParentId) || ids.Contains(d.DependentId)).ToList();
            foreach (var link in links)
            {
                AppointmentDependencies.Items.Remove(link);
                AppointmentDependencies.RemoveRow(link.Row);
            }

            AppointmentsDeleted?.Invoke(this, new PersistentObjectsEventArgs(deleted));
            if (links.Count > 0)
            {
                AppointmentDependenciesDeleted?.Invoke(this, new PersistentObjectsEventArgs(links));
            }

            DataChanged(false);
        }

        /// <summary>Adds a dependency after AppointmentDependencyInserting, then raises AppointmentDependenciesInserted.</summary>
        internal void InsertDependency(object parentId, object dependentId)
        {
            var dependency = new AppointmentDependency(parentId, dependentId, AppointmentDependencyType.FinishToStart) { Owner = this };
            var e = new PersistentObjectCancelEventArgs(dependency);
            AppointmentDependencyInserting?.Invoke(this, e);
            if (e.Cancel)
            {
                return;
            }

            dependency.Row = AppointmentDependencies.AddRow(row => AppointmentDependencies.Save(dependency, row));
            AppointmentDependencies.Items.Add(dependency);
            AppointmentDependenciesInserted?.Invoke(this, new PersistentObjectsEventArgs(new List<AppointmentDependency> { dependency }));
            DataChanged(false);
        }

        internal void DependencyChanged(AppointmentDependency dependency)
        {
            if (dependency.Row == null || !AppointmentDependencies.Items.Contains(dependency))
            {
                return;
            }

            AppointmentDependencies.Save(dependency, dependency.Row);
            AppointmentDependenciesChanged?.Invoke(this, new PersistentObjectsEventArgs(new List<AppointmentDependency> { dependency }));
            DataChanged(false);
        }
    }
}
