/*
 * Holds a meter-point group in light form for data-contract serialization: its id, group type,
 * time-period custom data keyed by name, plain static custom data and the meter points under it.
 * Both dictionaries are created lazily as empty ConcurrentDictionary instances the first time they
 * are read while unset, so readers never get null from them.
 */
using Brivero.Puma.Api.Dto.V3;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto.Light.V3
{
	[DataContract]
	public class MeterpointGroupTreeV3Light
	{
		private IDictionary<string, IEnumerable<PeriodV3<string>>> _customData;
		private IDictionary<string, string> _staticCustomData;

		[DataMember(Order = 1)]
		public Guid Id { get; set; }

		[DataMember(Order = 4)]
		public MeterPointGroupType TypeV3 { get; set; }

		[DataMember(Order = 5)]
		public IDictionary<string, IEnumerable<PeriodV3<string>>> CustomData { get { return _customData ?? (_customData = new ConcurrentDictionary<string, IEnumerable<PeriodV3<string>>>()); } set { _customData = value; } }

		[DataMember(Order = 6)]
		public ICollection<MeterPointTreeV3Light> MeterPoints { get; set; }

		[DataMember(Order = 8)]
		public IDictionary<string, string> StaticCustomData { get { return _staticCustomData ?? (_staticCustomData = new ConcurrentDictionary<string, string>()); } set { _staticCustomData = value; } }

		public MeterpointGroupTreeV3Light(Guid id, int revision, string dataControlledBy,
			MeterPointGroupType typeV3, IDictionary<string, IEnumerable<PeriodV3<string>>> customData, ICollection<MeterPointTreeV3Light> meterPoints, string sourceSystemId,
			IDictionary<string, string> staticCustomData)
		{
			Id = id;
			TypeV3 = typeV3;
			// Assigning null here is allowed, because the getter later replaces it with an empty
			// dictionary.
			CustomData = customData;
			MeterPoints = meterPoints;
			StaticCustomData = staticCustomData;
		}

		public MeterpointGroupTreeV3Light()
		{

		}
	}
}
