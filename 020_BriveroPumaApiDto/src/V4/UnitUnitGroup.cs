/*
 * Links a unit id to the NamedUnitGroup entries exposed as UnitGroupInterval, which reads as an
 * empty List when unset; only the empty constructor exists.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto.V4
{
	[DataContract]
	public class UnitUnitGroup
	{
		private IEnumerable<NamedUnitGroup> _unitGroupInterval;

		[DataMember(Order = 1)]
		public Guid UnitId { get; set; }

		[DataMember(Order = 2)]
		public IEnumerable<NamedUnitGroup> UnitGroupInterval { get { return _unitGroupInterval ?? (_unitGroupInterval = new List<NamedUnitGroup>()); } set { _unitGroupInterval = value; } }


		public UnitUnitGroup()
		{

		}
	}
}
