/*
 * Describes a component by id and type, with time-period lists of its capacity in MW and of its
 * connected meter point.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto.V3
{
	[DataContract]
	public class ComponentV3
	{
		private ICollection<PeriodV3<Guid>> _connectedMeterPoint;

		[DataMember(Order = 1)]
		public Guid Id { get; set; }

		[DataMember(Order = 2)]
		public ComponentType Type { get; set; }

		[DataMember(Order = 3)]
		public ICollection<PeriodV3<double>> CapacityMw { get; set; }

		/// <summary>
		/// Reading while unset or after null was assigned yields a new empty List that is kept, so
		/// callers can add periods directly; CapacityMw has no such fallback and can be null.
		/// </summary>
		[DataMember(Order = 4)]
		public ICollection<PeriodV3<Guid>> ConnectedMeterPoint { get { return _connectedMeterPoint ?? (_connectedMeterPoint = new List<PeriodV3<Guid>>()); } set { _connectedMeterPoint = value; } }

		public ComponentV3()
		{

		}

		public ComponentV3(Guid id, ComponentType type, ICollection<PeriodV3<double>> capacityMw, ICollection<PeriodV3<Guid>> connectedMeterPoint)
		{
			Id = id;
			Type = type;
			CapacityMw = capacityMw;
			ConnectedMeterPoint = connectedMeterPoint;
		}
	}
}
