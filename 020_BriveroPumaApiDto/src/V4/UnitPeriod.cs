/*
 * Pairs a unit id with its list of Period values; the constructor may pass null, after which the
 * getter supplies and keeps a new empty list.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Brivero.Puma.Api.Dto.V5;

namespace Brivero.Puma.Api.Dto.V4
{
	[DataContract]
	public class UnitPeriod
	{
		private List<Period> _periods;

		[DataMember(Order = 1)]
		public Guid Id { get; set; }

		[DataMember(Order = 2)]
		public List<Period> Periods { get { return _periods ?? (_periods = new List<Period>()); } set { _periods = value; } }

		public UnitPeriod(Guid id, List<Period> periods)
		{
			Id = id;
			Periods = periods;
		}
	}
}
