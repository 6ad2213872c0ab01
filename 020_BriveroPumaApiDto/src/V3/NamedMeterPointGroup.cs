/*
 * Holds one dated entry linking to a meter point group, as a data contract: the group's id, name
 * and type, plus a From and To time.
 */
using System;
using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto.V3
{
    /// <summary>
    /// NamedMeterPointGroup
    /// </summary>
    [DataContract]
    public class NamedMeterPointGroup
    {
        /// <summary>
        /// MeterPointGroupId
        /// </summary>
        [DataMember(Order = 1)]
        public Guid MeterPointGroupId { get; set; }

        /// <summary>
        /// Name
        /// </summary>
        [DataMember(Order = 2)]
        public string Name { get; set; }

        /// <summary>
        /// From
        /// </summary>
        [DataMember(Order = 3)]
        public DateTime From { get; set; }

        /// <summary>
        /// To
        /// </summary>
        [DataMember(Order = 4)]
        public DateTime To { get; set; }

        /// <summary>
        /// Type
        /// </summary>
        [DataMember(Order = 5)]
        public MeterPointGroupType Type { get; set; }

        /// <summary>
        /// NamedMeterPointGroup
        /// </summary>
        public NamedMeterPointGroup(Guid meterPointGroupId, string name, DateTime from, DateTime to, MeterPointGroupType type)
        {
            MeterPointGroupId = meterPointGroupId;
            Name = name;
            // SpecifyKind changes only the Kind label and leaves the clock value as it is, so a
            // Local 08:00 stays 08:00 but is now read as 08:00 UTC. Only this constructor applies
            // it; the property setters and the parameterless constructor keep whatever Kind they
            // are given.
            From = DateTime.SpecifyKind(from, DateTimeKind.Utc);
            To = DateTime.SpecifyKind(to, DateTimeKind.Utc);
            Type = type;
        }

        /// <summary>
        /// NamedMeterPointGroup
        /// </summary>
        public NamedMeterPointGroup()
        {

        }
    }
}
