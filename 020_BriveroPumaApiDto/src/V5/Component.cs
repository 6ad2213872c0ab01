/*
 * Serializable component with an id, a type and two time-period collections, capacity in MW and
 * connected meter point. Both collections are created lazily, so reading them never returns null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto.V5
{
    [DataContract]
    public class Component
    {
        [DataMember(Order = 1)]
        public Guid Id { get; set; }

        [DataMember(Order = 2)]
        public ComponentType Type { get; set; }

        private ICollection<Period<double>> _capacityMw;
        
        [DataMember(Order = 3)]
        public ICollection<Period<double>> CapacityMw
        {
            get
            {
                // A null field, whether never set or set to null, is replaced by an empty List on
                // first read, and that list is then kept.
                return _capacityMw ?? (_capacityMw = new List<Period<double>>());
            }

            set
            {
                _capacityMw = value;
            }
        }

        private ICollection<Period<Guid>> _connectedMeterPoint;
        
        [DataMember(Order = 4)]
        public ICollection<Period<Guid>> ConnectedMeterPoint
        {
            get
            {
                return _connectedMeterPoint ?? (_connectedMeterPoint = new List<Period<Guid>>());
            }

            set
            {
                _connectedMeterPoint = value;
            }
        }

        public Component()
        {
        }

        /// <summary>
        /// Null collections may be passed here; the getters then supply empty lists on first read.
        /// </summary>
        public Component(Guid id, ComponentType type, ICollection<Period<double>> capacityMw, ICollection<Period<Guid>> connectedMeterPoint)
        {
            this.Id = id;
            this.Type = type;
            this.CapacityMw = capacityMw;
            this.ConnectedMeterPoint = connectedMeterPoint;
        }
    }
}
