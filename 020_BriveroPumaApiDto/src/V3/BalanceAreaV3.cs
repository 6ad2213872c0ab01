/*
 * Describes a balance area by integer id, name, price area, trade interval in minutes, time zone
 * text and country id; only the empty constructor exists, so callers set each property.
 */
using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto.V3
{
	[DataContract]
	public class BalanceAreaV3
	{
		[DataMember(Order = 1)]
		public int Id { get; set; }

		[DataMember(Order = 2)]
		public string Name { get; set; }

		[DataMember(Order = 3)]
		public PriceArea PriceArea { get; set; }

		[DataMember(Order = 5)]
		public int TradeIntervalMinutes { get; set; }

		[DataMember(Order = 6)]
		public string TimeZone { get; set; }

		[DataMember(Order = 7)]
		public int CountryId { get; set; }

		public BalanceAreaV3()
		{

		}
	}
}
