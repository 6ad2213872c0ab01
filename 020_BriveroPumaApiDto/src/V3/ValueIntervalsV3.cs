/*
 * Holds one typed value over a From to To span; From and To have private setters, so after
 * construction callers can change only Value.
 */
using System;
using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto.V3
{
	[DataContract]
	public class ValueIntervalsV3<T>
	{
		[DataMember(Order = 1)]
		public DateTime From { get; private set; }

		[DataMember(Order = 2)]
		public DateTime To { get; private set; }

		[DataMember(Order = 3)]
		public T Value { get; set; }

		public ValueIntervalsV3(DateTime from, DateTime to, T value)
		{
			From = from;
			To = to;
			Value = value;
		}
	}
}
