/*
 * Holds a capacity value in MW over the span From to To.
 */
using System;
using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto.V3
{
	[DataContract]
	public class CapacityInterval
	{
		[DataMember(Order = 1)]
		public DateTime From { get; set; }
		[DataMember(Order = 2)]
		public DateTime To { get; set; }

		[DataMember(Order = 3)]
		public double ValueMW { get; set; }

		public CapacityInterval(DateTime from, DateTime to, double valueMW)
		{
			// Rejects empty or reversed spans: 10:00 to 10:00 throws, 10:00 to 10:15 passes; the
			// empty constructor skips this check.
			if (from >= to) throw new ArgumentException("'from' cannot be greater than or equal to 'to'.");

			From = from;
			To = to;
			ValueMW = valueMW;
		}

		public CapacityInterval()
		{

		}
	}
}
