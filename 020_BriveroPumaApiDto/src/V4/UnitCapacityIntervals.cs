using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto.V4
{
	/// <summary>
	/// Capacity intervals for one unit.
	/// </summary>
	[DataContract]
	public class UnitCapacityIntervals
	{
		[DataMember(Order = 1)]
		public Guid UnitId { get; set; }

		/// <summary>
		/// The backing field is a property, not a field. Only Intervals carries a DataMember.
		/// </summary>
		List<CapacityInterval> _intervals { get; set; }
		/// <summary>
		/// The setter copies the input with ToList, so the caller's sequence is read once. Passing
		/// null clears the intervals.
		/// </summary>
		[DataMember(Order = 2)]
		public IEnumerable<CapacityInterval> Intervals { get { return _intervals ?? (_intervals = new List<CapacityInterval>()); } set { _intervals = value?.ToList(); } }

		public UnitCapacityIntervals(Guid unitId, IEnumerable<CapacityInterval> intervals)
		{
			UnitId = unitId;
			Intervals = intervals;
		}

		public UnitCapacityIntervals()
		{

		}
	}
}
