/*
 * Groups capacity intervals by meter point, online data interface, site, production group or unit,
 * and adds a small descriptor for a derate data interface. Four of the wrappers keep their
 * intervals in a private list behind an IEnumerable property that copies on set and creates an
 * empty list on the first read of null, so reading Intervals on them never yields null. The site
 * wrapper instead holds separate producing and consuming lists exactly as passed in. Identifiers
 * have private setters and are filled only by a constructor or by the serializer, and the
 * parameterless constructors leave every member at its default.
 */
using System.Runtime.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Brivero.Puma.Api.Dto
{
    [DataContract]
    public class MeterPointCapacityIntervalsV1
    {
        [DataMember(Order = 1)]
        public Guid MeterPointId { get; private set; }

        /// <summary>
        /// Backing list that is not itself a data member; all serialized interval data passes
        /// through Intervals.
        /// </summary>
        List<CapacityInterval> _dataPoints { get; set; }
        [DataMember(Order = 2)]
        public IEnumerable<CapacityInterval> Intervals
        {
            // Replaces null with an empty list and stores it, so a new object or one whose
            // intervals were set to null reads as an empty sequence, and later reads return that
            // same list instance.
            get { return _dataPoints ?? (_dataPoints = new List<CapacityInterval>()); }
            // Copies the incoming sequence into a new list, so later changes to the caller's
            // collection are not seen; a null value clears the intervals.
            set { _dataPoints = value?.ToList(); }
        }

        [DataMember(Order = 3)]
        public string DataId { get; private set; }

        /// <summary>
        /// Assigns through the Intervals setter rather than the field, so a null argument ends up
        /// as an empty list on the first read.
        /// </summary>
        public MeterPointCapacityIntervalsV1(Guid meterPointId, string dataId, IEnumerable<CapacityInterval> intervals)
        {
            MeterPointId = meterPointId;
            DataId = dataId;
            Intervals = intervals;
        }

        public MeterPointCapacityIntervalsV1()
        {
        }
    }
    /// <summary>
    /// Same copy-on-set, empty-on-null interval handling as the meter point wrapper, keyed by an
    /// integer interface id instead of a Guid.
    /// </summary>
    [DataContract]
    public class OnlineDataInterfaceCapacityIntervalsV1
    {
        [DataMember(Order = 1)]
        public int OnlineDataInterfaceId { get; private set; }

        List<CapacityInterval> _dataPoints { get; set; }
        [DataMember(Order = 2)]
        public IEnumerable<CapacityInterval> Intervals
        {
            get { return _dataPoints ?? (_dataPoints = new List<CapacityInterval>()); }
            set { _dataPoints = value?.ToList(); }
        }

        public OnlineDataInterfaceCapacityIntervalsV1(int onlineDataInterfaceId, IEnumerable<CapacityInterval> intervals)
        {
            OnlineDataInterfaceId = onlineDataInterfaceId;
            Intervals = intervals;
        }

        public OnlineDataInterfaceCapacityIntervalsV1()
        {
        }
    }
    [DataContract]
    public class SiteCapacityIntervalsV1
    {
        [DataMember(Order = 1)]
        public Guid SiteId { get; private set; }

        /// <summary>
        /// Stores both lists by reference without copying, so later changes the caller makes to
        /// them show through, and a null list stays null because there is no lazy default.
        /// </summary>
        public SiteCapacityIntervalsV1(Guid siteId, List<CapacityInterval> producing, List<CapacityInterval> consuming)
        {
            SiteId = siteId;
            Producing = producing;
            Consuming = consuming;
        }

        public SiteCapacityIntervalsV1()
        {
        }

        [DataMember(Order = 2)]
        public List<CapacityInterval> Producing { get; private set; }
        [DataMember(Order = 3)]
        public List<CapacityInterval> Consuming { get; private set; }
    }

    /// <summary>
    /// Production group counterpart of the interval wrappers, keyed by an int id.
    /// </summary>
    [DataContract]
    public class ProductionGroupCapacityIntervalsV1
    {
        [DataMember(Order = 1)]
        public int ProductionGroupId { get; private set; }

        List<CapacityInterval> _intervals { get; set; }
        [DataMember(Order = 2)]
        public IEnumerable<CapacityInterval> Intervals
        {
            get { return _intervals ?? (_intervals = new List<CapacityInterval>()); }
            set { _intervals = value?.ToList(); }
        }

        public ProductionGroupCapacityIntervalsV1(int productionGroupId, IEnumerable<CapacityInterval> intervals)
        {
            ProductionGroupId = productionGroupId;
            Intervals = intervals;
        }

        public ProductionGroupCapacityIntervalsV1()
        {
        }
    }

    /// <summary>
    /// Unit counterpart of the interval wrappers, keyed by a Guid.
    /// </summary>
    [DataContract]
    public class UnitCapacityIntervalsV1
    {
        [DataMember(Order = 1)]
        public Guid UnitId { get; private set; }

        List<CapacityInterval> _intervals { get; set; }
        [DataMember(Order = 2)]
        public IEnumerable<CapacityInterval> Intervals
        {
            get { return _intervals ?? (_intervals = new List<CapacityInterval>()); }
            set { _intervals = value?.ToList(); }
        }

        public UnitCapacityIntervalsV1(Guid unitId, IEnumerable<CapacityInterval> intervals)
        {
            UnitId = unitId;
            Intervals = intervals;
        }

        public UnitCapacityIntervalsV1()
        {
        }
    }

    /// <summary>
    /// Descriptor of a derate data interface whose three values can be set only by the constructor
    /// or during deserialization.
    /// </summary>
    [DataContract]
    public class DerateDataInterface
    {
        [DataMember(Order = 1)]
        public int Id { get; private set; }
        [DataMember(Order = 2)]
        public string Name { get; private set; }
        [DataMember(Order = 3)]
        public DerateUpdateType UpdateType { get; private set; }

        public DerateDataInterface(int id, string name, DerateUpdateType updateType)
        {
            Id = id;
            Name = name;
            UpdateType = updateType;
        }

        public DerateDataInterface()
        {
        }
    }
}
