/*
 * Records one balancing period for a meter point, with a UTC begin and end pair and a separate
 * begin and end date pair, all set together by the full constructor.
 */
using System;
using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto.V3
{
	[DataContract]
	public class BalancingPeriodEntry
	{
		[DataMember(Order = 1)]
		public Guid Id { get; set; }

		[DataMember(Order = 2)]
		public Guid MeterPointId { get; set; }

		[DataMember(Order = 4)]
		public DateTime BeginTimeUTC { get; set; }

		[DataMember(Order = 5)]
		public DateTime EndTimeUTC { get; set; }

		[DataMember(Order = 6)]
		public DateTime BeginDate { get; set; }

		[DataMember(Order = 7)]
		public DateTime EndDate { get; set; }

		public BalancingPeriodEntry(Guid id, Guid meterPointId, DateTime beginTimeUtc, DateTime endTimeUtc, DateTime beginDate, DateTime endDate)
		{
			Id = id;
			MeterPointId = meterPointId;
			BeginTimeUTC = beginTimeUtc;
			EndTimeUTC = endTimeUtc;
			BeginDate = beginDate;
			EndDate = endDate;
		}

		/// <summary>
		/// Leaves every DateTime at DateTime.MinValue and both ids at Guid.Empty until they are
		/// set.
		/// </summary>
		public BalancingPeriodEntry()
		{

		}
	}
}
